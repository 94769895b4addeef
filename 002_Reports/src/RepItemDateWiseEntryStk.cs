/*
 * Builds a date-wise item stock report with running balances in pieces, meters and weight. On load
 * it binds the group, item, product type, screen and account pickers from master tables and sets
 * the period to the financial year. Show turns the picked ids into SQL filter fragments and runs
 * one query over the stock view that splits every movement column into a before-period part and an
 * in-period part. It then walks the date-sorted rows in C#, carrying each row's closing balance
 * into the next row's opening, and can price rows at a last purchase rate. Finally it registers
 * sum and title rows, applies an optional zero-balance filter and binds the view to the inherited
 * grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Liabrary;


namespace Reports
{
    public partial class RepItemDateWiseEntryStk : RepOptions
    {
        /// <summary>
        /// Only builds the controls. The pickers and dates are filled later by the Load handler,
        /// which InitializeComponent wires to frmGridLedger_Load.
        /// </summary>
        public RepItemDateWiseEntryStk()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Id lists returned by GetIds for each picker at the last Show. Each non-empty list is
        /// spliced into an SQL IN (...) clause, and an empty string means no filter on that field.
        /// </summary>
        string ItemIds = "";
        string AccIds = "";
        string ItemGrpIds = "";
        string ProdTypeIds = "";
        string ScreenIds = "";
        /// <summary>
        /// Period bounds. They are set on load from the financial year and re-read from the text
        /// boxes on every Show. They feed the SQL date literals, the DataView filters and the third
        /// title line.
        /// </summary>
        DateTime FDate;
        DateTime TDate;

        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            // Runs before RepOptionsLoad, so the pickers are bound and the default dates set after
            // the base-class step has run.
            FillComboFromXml(false);
            RepOptionsLoad();
        }
        /// <summary>
        /// Sets the defaults and binds the pickers. Each picker query returns a constant ColChk of
        /// 0, a display name and an id, sorted by name. The queries name the current database
        /// explicitly through GlobalVars.gCurDatabase.
        /// </summary>
        private void RepOptionsLoad()
        {
            // With All checked, Show builds no balance filter, so every row stays visible until
            // the user picks a zero-balance option.
            rboAll.Checked = true;
            DataTable DT = new DataTable();
            // isnull turns a missing group name into '' and a missing id into 0, so the bound
            // table never hands the picker a null display or value.
            String SQry = "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId From " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(DT, SQry);
            // Display and value members are set before DataSource, so the binding uses the name
            // and id columns from the start.
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = DT;
            // Index -1 leaves the picker with no current row after binding.
            cboItemGrpId.SelectedIndex = -1;

            DataTable DT2 = new DataTable();
            // Lists every item, not only those of a chosen group. Group and item picks are applied
            // as separate filters in Show.
            SQry = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(DT2, SQry);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = DT2;
            cboItemId.SelectedIndex = -1;

            DataTable DT3 = new DataTable();
            SQry = "select 0 as ColChk,isnull(ProdTypeMst.ProdTypeName,'') ProdTypeName,isnull(ProdTypeMst.ProdTypeId,0) ProdTypeId from " + GlobalVars.gCurDatabase + ".dbo.ProdTypeMst  order by isnull(ProdTypeMst.ProdTypeName,'')";
            BaseClass.FillTable(DT3, SQry);
            cboProdTypeId.DisplayMember = "ProdTypeName";
            cboProdTypeId.ValueMember = "ProdTypeId";
            cboProdTypeId.DataSource = DT3;
            cboProdTypeId.SelectedIndex = -1;

            DataTable DT4 = new DataTable();
            SQry = "select 0 as ColChk,isnull(ScreenMst.ScreenName,'') ScreenName,isnull(ScreenMst.ScreenId,0) ScreenId from "+ GlobalVars.gCurDatabase + ".dbo.ScreenMst  order by isnull(ScreenMst.ScreenName,'')";
            BaseClass.FillTable(DT4, SQry);
            cboScreenId.DisplayMember = "ScreenName";
            cboScreenId.ValueMember = "ScreenId";
            cboScreenId.DataSource = DT4;
            cboScreenId.SelectedIndex = -1;

            // The date goes into the masked box as text and is parsed back, so FDate holds the
            // value the box shows rather than the raw financial-year value.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();


            DataTable DT5 = new DataTable();
            // Left joins keep accounts with no area or city, and those parts become ''. The
            // Address column joins block, landmark, street, area and city with single spaces, e.g.
            // '' + ' ' + 'Main Rd' gives ' Main Rd'. It travels in the bound table with the name
            // and id.
            SQry = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' " +
                    " + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                     " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(DT5, SQry);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = DT5;
            cboAccId.SelectedIndex = -1;
        }
        /// <summary>
        /// Runs the report. It validates the dates, builds filter fragments, runs the stock query,
        /// computes running balances, optionally applies last purchase rates, registers totals and
        /// titles, and binds the result to the grid.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Re-read because the user may have edited either box since load or since the last
            // Show.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            // If either year is below 1911, a message is shown and nothing is queried or bound.
            // The fields still hold the rejected dates afterwards.
            if (FDate.ToDateTime().Year < 1911 || TDate.ToDateTime().Year < 1911)
            {
                MessageBox.Show("Invalid date period", "Alert Box");
                return;
            }
            // AccWhere filters the rows of the main stock query, and ScreenWhere filters the
            // master opening query. PurcChlWhere has no WHERE because it is appended inside every
            // CASE condition after the date test. The two WHERE fragments start with 1 = 1, so
            // every later filter can be appended with a leading And.
            string AccWhere = " where 1 = 1";
            string ScreenWhere = " where 1 = 1";
            string PurcChlWhere = " ";
            string ItemWhere = " where 1 = 1";

            // An item list such as 5,7 would give " And ItemMst.ItemId in (5,7)" in all three
            // fragments. In PurcChlWhere it only zeroes the movement columns of other items.
            // AccWhere removes those rows outright.
            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                AccWhere += " And ItemMst.ItemId in (" + ItemIds + ")";
                ScreenWhere += " And ItemMst.ItemId in (" + ItemIds + ")";
                PurcChlWhere += " And ItemMst.ItemId in (" + ItemIds + ")";
            }

            // A group filter narrows the main rows, the CASE columns and the master opening sums
            // alike, through ItemMst.ItemGrpId.
            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                AccWhere += " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
                ScreenWhere += " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
                PurcChlWhere += " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }

            // Product type works the same way through ItemMst.ProdTypeId. Both the main query and
            // the opening query join ItemMst, so the column resolves in each.
            ProdTypeIds = GetIds(cboProdTypeId);
            if (ProdTypeIds != "")
            {
                AccWhere += " And ItemMst.ProdTypeId in (" + ProdTypeIds + ")";
                ScreenWhere += " And ItemMst.ProdTypeId in (" + ProdTypeIds + ")";
                PurcChlWhere += " And ItemMst.ProdTypeId in (" + ProdTypeIds + ")";
            }

            // The screen filter reaches the main query only inside the CASE conditions. Rows from
            // other screens still come back, with every CASE-derived column at 0 but their issue
            // and receive columns intact.
            ScreenIds = GetIds(cboScreenId);
            if (ScreenIds != "")
            {
                ItemWhere += " And ScreenMst.ScreenId in ("+ScreenIds+")";
                PurcChlWhere += " And ScreenMst.ScreenId in (" + ScreenIds + ")";
            }

            // The account filter goes into AccWhere only, so the master opening sums in SQry2 are
            // not narrowed by account.
            AccIds = GetIds(cboAccId);
            if (AccIds != "")
            {
                AccWhere += " And AccId In (" + AccIds + ")";
            }

            // isnull(Year(sDate),0) turns a null date into 0, which fails the > 1900 test. Rows
            // with no date or an earlier year are therefore dropped.
            AccWhere += " And isnull(Year(sDate),0) > 1900";

            // The inner query ItmStk gives each view row two copies of most movement columns. The
            // Prev copy holds the value when the date is before FDate, and the plain copy holds it
            // when the date is between FDate and TDate inclusive. Rows after TDate get 0 in both.
            // The outer query derives OpPcs, OpMtr and OpWt from the Prev copies and a Bal column
            // from Op plus in-period ins minus outs. PRate, PRateValue and StockAmt start at 0.00
            // for C# to fill. The issue, receive and SAmt-free detail columns are not date-split.
            String SQry = "Select  ItmStk.sDate, isnull(ItmStk.Inv_Chln,'') Inv_Chln," +
                " isnull(ItmStk.BookName,'') BookName,isnull(ItmStk.AccName,'') AccName,isnull(ItmStk.AccId,0) AccId," +
                " isnull(ItmStk.ItemName,'') ItemName,isnull(ItmStk.ItemGrpName,'') ItemGrpName, isnull(ItmStk.PChlDetAmt,0) PChlDetAmt,isnull(ItmStk.PDetAmt,0) PDetAmt, isnull(ItmStk.PRtDetAmt,0) PRtDetAmt,isnull(ItmStk.MRcvDetAmt,0) MRcvDetAmt,  isnull(ItmStk.ProdDetAmt,0) ProdDetAmt,isnull(ItmStk.SChlDetAmt,0) SChlDetAmt, isnull(ItmStk.SDetAmt,0) SDetAmt,isnull(ItmStk.IssDetAmt,0) IssDetAmt, isnull(ItmStk.RcvDetAmt,0) RcvDetAmt, isnull(ItmStk.IssQty, 0) IssQty,isnull(ItmStk.IssWeight, 0) IssWeight,isnull(ItmStk.IssPcs, 0) IssPcs, isnull(ItmStk.RecQty, 0) RecQty,isnull(ItmStk.RecWeight, 0) RecWeight,isnull(ItmStk.RecPcs, 0) RecPcs, isnull(ItmStk.Code,'') Code,isnull(ItmStk.Entry,'') Entry,isnull(ItmStk.OrdBy,0) OrdBy, " +
                " ( isnull(ItmStk.PrevPPcs,0) + isnull(ItmStk.PrevSrtnPcs,0) + isnull(ItmStk.PrevMRcvPcs,0) + isnull(ItmStk.PrevJRcvPcs,0) - " +
                " ( isnull(ItmStk.PrevSPcs,0) + isnull(ItmStk.PrevPrtnPcs,0) + isnull(ItmStk.PrevMsentPcs,0) + isnull(ItmStk.PrevJIssPcs,0) + isnull(ItmStk.PrevConsPcs,0)) ) as OpPcs, " +
                " isnull(ItmStk.PPcs,0) PPcs, isnull(ItmStk.PPcsAmt, 0) PPcsAmt,isnull(ItmStk.PMtrAmt, 0) PMtrAmt, isnull(ItmStk.PWeightAmt, 0) PWtAmt, " +
                " isnull(ItmStk.SrtnPcs,0) SrtnPcs, isnull(ItmStk.MrcvPcs,0) MRcvPcs,isnull(ItmStk.JRcvPcs,0) JRcvPcs, isnull(ItmStk.ConsPcs,0) ConsPcs,isnull(ItmStk.SPcs,0) SPcs,isnull(ItmStk.PrtnPcs,0) PrtnPcs,isnull(ItmStk.MSentPcs,0) MSentPcs,isnull(ItmStk.JIssPcs,0) JIssPcs, " +
                " (  isnull(ItmStk.PrevPPcs,0) + isnull(ItmStk.PrevSrtnPcs,0) +  isnull(ItmStk.PrevMRcvPcs,0) + isnull(ItmStk.PrevJRcvPcs,0) " +
                " - ( isnull(ItmStk.PrevSPcs,0) + isnull(ItmStk.PrevPrtnPcs,0) + isnull(ItmStk.PrevMSentPcs,0) + isnull(ItmStk.PrevJIssPcs,0) ) ) " +
                " + ( isnull(ItmStk.PPcs,0) + isnull(ItmStk.SrtnPcs,0) + isnull(ItmStk.MRcvPcs,0) + isnull(ItmStk.JRcvPcs,0) + isnull(ItmStk.RecPcs, 0) - " +
                " ( isnull(ItmStk.SPcs,0) + isnull(ItmStk.PrtnPcs,0) + isnull(ItmStk.MSentPcs,0) + isnull(ItmStk.JIssPcs,0) + isnull(ItmStk.ConsPcs,0)+ isnull(ItmStk.IssPcs, 0) ) ) as BalPcs, " +
                " ( isnull(ItmStk.PrevPMtr,0) + isnull(ItmStk.PrevSrtnMtr,0) +  isnull(ItmStk.PrevMRcvMtr,0) + isnull(ItmStk.PrevJRcvMtr,0) + isnull(ItmStk.PrevProdMtr,0) " +
                "  - ( isnull(ItmStk.PrevSMtr,0) + isnull(ItmStk.PrevPrtnMtr,0) + isnull(ItmStk.PrevMsentMtr,0) + isnull(ItmStk.PrevJIssMtr,0) + isnull(ItmStk.PrevConsMtr,0) + isnull(ItmStk.PrevWQty,0) ) ) as OpMtr, " +    
                " isnull(ItmStk.PMtr,0) PMtr,isnull(ItmStk.SrtnMtr,0) SrtnMtr,isnull(ItmStk.MRcvMtr,0) MRcvMtr,isnull(ItmStk.JRcvMtr,0) JRcvMtr,isnull(ItmStk.ProdMtr,0) ProdMtr, isnull(ItmStk.ConsMtr,0) ConsMtr,isnull(ItmStk.WQty,0) WQty,isnull(ItmStk.SMtr,0) SMtr, isnull(ItmStk.PrtnMtr,0) PrtnMtr,isnull(ItmStk.MSentMtr,0) MSentMtr,isnull(ItmStk.JIssMtr,0) JIssMtr, " +
                " ( isnull(ItmStk.PrevPMtr,0) + isnull(ItmStk.PrevSrtnMtr,0) +  isnull(ItmStk.PrevMRcvMtr,0) + isnull(ItmStk.PrevJRcvMtr,0)  + isnull(ItmStk.PrevProdMtr,0) " +
                " - ( isnull(ItmStk.PrevSMtr,0) + isnull(ItmStk.PrevPrtnMtr,0) + isnull(ItmStk.PrevMSentMtr,0) + isnull(ItmStk.PrevJIssMtr,0) ) ) " +
                " + ( isnull(ItmStk.PMtr,0) + isnull(ItmStk.SrtnMtr,0) + isnull(ItmStk.MRcvMtr,0) + isnull(ItmStk.JRcvMtr,0) " +
                " + isnull(ItmStk.ProdMtr,0) + isnull(ItmStk.RecQty, 0) - " +
                " ( isnull(ItmStk.SMtr,0) + isnull(ItmStk.PrtnMtr,0) + isnull(ItmStk.MSentMtr,0) + isnull(ItmStk.JIssMtr,0) + isnull(ItmStk.ConsMtr,0) + isnull(ItmStk.WQty,0) + isnull(ItmStk.IssQty, 0) ) ) as BalMtr, " +  
                " ( isnull(ItmStk.PrevPWt,0) + isnull(ItmStk.PrevSrtnWt,0) +  isnull(ItmStk.PrevMRcvWt,0) + isnull(ItmStk.PrevJRcvWt,0) " +
                " - ( isnull(ItmStk.PrevSWt,0) + isnull(ItmStk.PrevPrtnWt,0) + isnull(ItmStk.PrevMSentWt,0) + isnull(ItmStk.PrevJIssWt,0) + isnull(ItmStk.PrevConsWt,0) ) ) as OpWt, isnull(ItmStk.PWt,0) PWt,isnull(ItmStk.SrtnWt,0) SrtnWt,isnull(ItmStk.MRcvWt,0) MRcvWt,isnull(ItmStk.JRcvWt,0) JRcvWt, isnull(ItmStk.ConsWt,0) ConsWt,isnull(ItmStk.SWt,0) SWt, isnull(ItmStk.PrtnWt,0) PrtnWt,isnull(ItmStk.MSentWt,0) MSentWt,isnull(ItmStk.JIssWt,0) JIssWt, " +
                " (  isnull(ItmStk.PrevPWt,0) + isnull(ItmStk.PrevSrtnWt,0) +  isnull(ItmStk.PrevMRcvWt,0) + isnull(ItmStk.PrevJRcvWt,0) " +
                " - ( isnull(ItmStk.PrevSWt,0) + isnull(ItmStk.PrevPrtnWt,0) + isnull(ItmStk.PrevMSentWt,0) + isnull(ItmStk.PrevJIssWt,0) ) ) " +
                " + ( isnull(ItmStk.PWt,0) + isnull(ItmStk.SrtnWt,0) + isnull(ItmStk.MrcvWt,0) + isnull(ItmStk.JRcvWt,0) + isnull(ItmStk.RecWeight,0) " +
                " - ( isnull(ItmStk.SWt,0) + isnull(ItmStk.PrtnWt,0) + isnull(ItmStk.MSentWt,0) + isnull(ItmStk.JIssWt,0) + isnull(ItmStk.ConsWt,0) + isnull(ItmStk.IssWeight, 0) ) ) as BalWt," +
                " 0.00 PRate,0.00 as PRateValue,  0.00 StockAmt, isnull(ItmStk.SAmt,0) SAmt from " +
                " ( select View_ItemStock.sDate, isnull(Inv_Chln,'') Inv_Chln, isnull(BookName,'') BookName,isnull(AccName,'') AccName,isnull(AccId,0) AccId,"+
                " isnull(View_ItemStock.ItemName,'') ItemName, isnull(View_ItemStock.ItemGrpName,'') ItemGrpName, " +
                " isnull(IssQty, 0) IssQty,isnull(IssWeight, 0) IssWeight,isnull(IssPcs, 0) IssPcs, isnull(RecQty, 0) RecQty,isnull(RecWeight, 0) RecWeight,isnull(RecPcs, 0) RecPcs, " +
                " isnull(PChlDetAmt,0) PChlDetAmt,isnull(PDetAmt,0) PDetAmt,isnull(PRtDetAmt,0) PRtDetAmt,  isnull(MRcvDetAmt,0) MRcvDetAmt,isnull(ProdDetAmt,0) ProdDetAmt,"+
                " isnull(SChlDetAmt,0) SChlDetAmt,isnull(SDetAmt,0) SDetAmt, isnull(IssDetAmt,0) IssDetAmt,isnull(RcvDetAmt,0) RcvDetAmt,"+
                " isnull(Code,'') Code,isnull(Entry,'') Entry,isnull(OrdBy,0) OrdBy,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then PPcs else 0 end,0) PrevPPcs,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then PPcs else 0 end,0) PPcs,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then PMtr else 0 end,0) PMeter,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then PWt else 0 end,0) PWeight,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then PPcsAmt else 0 end,0) PPcsAmt,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then PMtrAmt else 0 end,0) PMtrAmt,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then PWeightAmt else 0 end,0) PWeightAmt,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then SrtnPcs else 0 end,0) SrtnPcs,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then SrtnPcs else 0 end,0) PrevSrtnPcs,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then SPcs else 0 end,0) SPcs,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then SPcs else 0 end,0) PrevSPcs,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then PrtnPcs else 0 end,0) PrtnPcs,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then PrtnPcs else 0 end,0) PrevPrtnPcs,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then MRcvPcs else 0 end,0) MRcvPcs,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then MRcvPcs else 0 end,0) PrevMRcvPcs,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then MSentPcs else 0 end,0) MSentPcs,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then MSentPcs else 0 end,0) PrevMSentPcs,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then JRcvPcs else 0 end,0) JRcvPcs,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then JRcvPcs else 0 end,0) PrevJRcvPcs,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then ConsPcs else 0 end,0) ConsPcs,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then ConsPcs else 0 end,0) PrevConsPcs,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then JIssPcs else 0 end,0) JIssPcs,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then JIssPcs else 0 end,0) PrevJIssPcs,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then PMtr else 0 end,0) PrevPMtr,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then PMtr else 0 end,0) PMtr,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then SrtnMtr else 0 end,0) SrtnMtr,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then SrtnMtr else 0 end,0) PrevSrtnMtr,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then SMtr else 0 end,0) SMtr,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then SMtr else 0 end,0) PrevSMtr,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then PrtnMtr else 0 end,0) PrtnMtr,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then PrtnMtr else 0 end,0) PrevPrtnMtr,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then MRcvMtr else 0 end,0) MRcvMtr,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then MRcvMtr else 0 end,0) PrevMRcvMtr,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then MSentMtr else 0 end,0) MSentMtr,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then MSentMtr else 0 end,0) PrevMSentMtr,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then JRcvMtr else 0 end,0) JRcvMtr,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then ProdMtr else 0 end,0) ProdMtr,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then JRcvMtr else 0 end,0) PrevJRcvMtr,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then ProdMtr else 0 end,0) PrevProdMtr,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then ConsMtr else 0 end,0) ConsMtr,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then ConsMtr else 0 end,0) PrevConsMtr,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then WQty else 0 end,0) WQty,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then WQty else 0 end,0) PrevWQty,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then JIssMtr else 0 end,0) JIssMtr,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then JIssMtr else 0 end,0) PrevJIssMtr,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then PWt else 0 end,0) PrevPWt,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then PWt else 0 end,0) PWt,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then SrtnWt else 0 end,0) SrtnWt,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then SrtnWt else 0 end,0) PrevSrtnWt,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then SWt else 0 end,0) SWt,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then SWt else 0 end,0) PrevSWt,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then PrtnWt else 0 end,0) PrtnWt,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then PrtnWt else 0 end,0) PrevPrtnWt,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then MRcvWt else 0 end,0) MRcvWt,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then MRcvWt else 0 end,0) PrevMRcvWt,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then MSentWt else 0 end,0) MSentWt,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then MSentWt else 0 end,0) PrevMSentWt,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then JRcvWt else 0 end,0) JRcvWt,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then JRcvWt else 0 end,0) PrevJRcvWt,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then ConsWt else 0 end,0) ConsWt,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then ConsWt else 0 end,0) PrevConsWt,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then JIssWt else 0 end,0) JIssWt,"+
                " isnull(case when convert(date,View_ItemStock.sDate,106) < " + FDate.Tostring().v2c("D") + PurcChlWhere + " then JIssWt else 0 end,0) PrevJIssWt, "+
                " isnull(case when convert(date,View_ItemStock.sDate,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + PurcChlWhere + " then SAmt else 0 end,0) SAmt "+
                " From " + GlobalVars.gCurDatabase + ".dbo.View_ItemStock" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = View_ItemStock.ItemId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst on ScreenMst.ScreenId = View_ItemStock.ScreenId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ProdTypeMst on ProdTypeMst.ProdTypeId = ItemMst.ProdTypeId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.VatMst on VatMst.VatId = ItemMst.VatId" + AccWhere + "" +
                " ) as ItmStk " +
                " order by ItmStk.sDate,OrdBy";
            // Every Bal column this query returns is overwritten by the loop below. The Op columns
            // are read from SQL only for the pre-period sum and for the first row.
            DataTable DT = new DataTable();
            BaseClass.FillTable(DT, SQry);
            GetCustomFields(DT);

            // Created unconditionally so the Dispose after the loop works whether or not the rate
            // query ran.
            DataTable DT1 = new DataTable();
            // Fetches every purchase line rate with its invoice date and item name, newest date
            // first and, within a date, the highest line id first. It is only fetched when the rate
            // option is LastPurc. For any other text, DT1 stays empty and PRate stays 0.
            if (cboPRate.Text.Trim().ToUpper() == "LASTPURC")
            {
                // The join brings in ItemName because the match below is by item name rather than
                // id. Items sharing a name share these rates.
                String SQry1 = " select isnull(PurcDet.Rate,0) Rate,PurcMst.InvDt,isnull(ItemMst.ItemName,'') ItemName from " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                         " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId " +
                         " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId where isnull(PurcDet.ItemId,0) > 0 " +
                         " order by PurcMst.InvDt desc,PurcDet.PurcDetId desc";
                BaseClass.FillTable(DT1, SQry1);
            }

            // The running balance walks DefaultView in date order. Cnt is taken while no row
            // filter is set, so the loop visits every returned row.
            DT.DefaultView.Sort = "sDate";
            int Cnt = DT.DefaultView.Count;
            int i = 0;

            // OPPcs, OPMtr and OPWt hold the master opening totals from ItemMst. The TotOp values
            // hold the sum of the pre-period rows' own movements. DTRow ends up as the count of
            // rows dated before FDate. Because the view is sorted by date, those rows are exactly
            // the first DTRow rows, so DTRow is also the index where the period starts.
            double OPPcs = 0;
            double OPMtr = 0;
            double OPWt = 0;
            double TotOpPcs = 0;
            double TotOpMtr = 0;
            double TotOpWt = 0;
            int DTRow = 0;

            // The using block disposes the opening-sum table as soon as its three numbers are
            // read.
            using (DataTable DT2 = new DataTable())
            {
                // Sums over all items that pass ScreenWhere's item, group and type filters into
                // one row. OpBox is read as OpMtr and OpCase as OpWt.
                String SQry2 = " select isnull(sum(ItemMst.OpPcs),0) OpPcs,isnull(sum(ItemMst.OpBox),0) OpMtr,isnull(sum(ItemMst.OpCase),0) OpWt from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ProdTypeMst on ProdTypeMst.ProdTypeId = ItemMst.ProdTypeId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.VatMst on VatMst.VatId = ItemMst.VatId" + ScreenWhere;
                BaseClass.FillTable(DT2, SQry2);
                // An aggregate with no GROUP BY returns one row even when no item matches, and
                // isnull turns its sums into 0.
                if (DT2.Rows.Count > 0)
                {
                    OPPcs = DT2.Rows[0]["OpPcs"].ToDouble();
                    OPMtr = DT2.Rows[0]["OpMtr"].ToDouble();
                    OPWt = DT2.Rows[0]["OpWt"].ToDouble();
                }

                // The filter is temporary. It keeps only pre-period rows so their Op columns can
                // be summed. For example, three such rows with OpPcs 5, 4 and 6 give TotOpPcs 15
                // and leave DTRow at 3.
                DT.DefaultView.RowFilter = " sDate < " + FDate.Tostring().v2c("D");
                int DT1Cnt = DT.DefaultView.Count;
                for (; DTRow < DT1Cnt; DTRow++)
                {
                    TotOpPcs += DT.DefaultView[DTRow]["OpPcs"].ToDouble();
                    TotOpMtr += DT.DefaultView[DTRow]["OpMtr"].ToDouble();
                    TotOpWt += DT.DefaultView[DTRow]["OpWt"].ToDouble();
                }
                // Cleared again so the main loop indexes the full sorted view, matching Cnt.
                DT.DefaultView.RowFilter = null;
            }

            DateTime Sdate;
            while (i < Cnt)
            {
                Sdate = DT.DefaultView[i]["sDate"].ToDateTime();
                //PRate in (Standard, LastPurc)
                if (cboPRate.Text.Trim().ToUpper() == "LASTPURC")
                {
                    // The row's own date is used as the invoice date to look for, so the rate is
                    // only picked up from a purchase on the same day.
                    DateTime InvDt = DT.DefaultView[i]["sDate"].ToDateTime();
                    // Matches a purchase of the row's item by invoice date equal to the row date,
                    // formatted in invariant month/day/year so the DataView filter parses it
                    // whatever the culture. With no sort set, the filtered view keeps the table's
                    // order, so [0] is the first line of that date and item in the fetched order.
                    // When no purchase of the item falls on that date, PRate keeps its 0.
                    DT1.DefaultView.RowFilter = "InvDt = #" + InvDt.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "# And ItemName = '" + DT.DefaultView[i]["ItemName"].ToString().Replace("'", "''") + "'";
                    if (DT1.DefaultView.Count > 0)
                    {
                        DT.DefaultView[i]["PRate"] = DT1.DefaultView[0]["Rate"].ToDouble();
                    }
                }

                // For rows after the first, these are overwritten by the row's stored balances
                // before they are carried forward.
                double cPcs = 0;
                double cMtr = 0;
                double cWt = 0;
                // The first row has no previous balance. Its opening is its SQL opening plus the
                // master opening, and its balance is that opening plus ins minus outs. For
                // example, OpPcs 0, OPPcs 10, PPcs 4 and SPcs 1 give an opening of 10 and BalPcs
                // 13.
                if (i == 0)
                {
                    // DataTable column lookup falls back to ignoring case, so OPPcs here writes
                    // the OpPcs column read on the next lines.
                    DT.DefaultView[i]["OPPcs"] = DT.DefaultView[i]["OPPcs"].ToDouble() + OPPcs;
                    DT.DefaultView[i]["OPMtr"] = DT.DefaultView[i]["OPMtr"].ToDouble() + OPMtr;
                    DT.DefaultView[i]["OPWt"] = DT.DefaultView[i]["OPWt"].ToDouble() + OPWt;
                    cPcs = DT.DefaultView[i]["OpPcs"].ToDouble() + DT.DefaultView[i]["PPcs"].ToDouble() + DT.DefaultView[i]["SrtnPcs"].ToDouble() + DT.DefaultView[i]["MRcvPcs"].ToDouble() + DT.DefaultView[i]["JRcvPcs"].ToDouble() + DT.DefaultView[i]["RecPcs"].ToDouble() - (DT.DefaultView[i]["ConsPcs"].ToDouble() + DT.DefaultView[i]["SPcs"].ToDouble() + DT.DefaultView[i]["PrtnPcs"].ToDouble() + DT.DefaultView[i]["MSentPcs"].ToDouble() + DT.DefaultView[i]["JIssPcs"].ToDouble() + DT.DefaultView[i]["IssPcs"].ToDouble());
                    // Meters take ProdMtr and RecQty as ins, and ConsMtr, WQty and IssQty as outs.
                    // Pieces and weight use RecPcs/IssPcs and RecWeight/IssWeight instead.
                    cMtr = DT.DefaultView[i]["OpMtr"].ToDouble() + DT.DefaultView[i]["PMtr"].ToDouble() + DT.DefaultView[i]["ProdMtr"].ToDouble() + DT.DefaultView[i]["SrtnMtr"].ToDouble() + DT.DefaultView[i]["MRcvMtr"].ToDouble() + DT.DefaultView[i]["JRcvMtr"].ToDouble() + DT.DefaultView[i]["RecQty"].ToDouble() - (DT.DefaultView[i]["ConsMtr"].ToDouble() + DT.DefaultView[i]["WQty"].ToDouble() + DT.DefaultView[i]["SMtr"].ToDouble() + DT.DefaultView[i]["PrtnMtr"].ToDouble() + DT.DefaultView[i]["MSentMtr"].ToDouble() + DT.DefaultView[i]["JIssMtr"].ToDouble() + DT.DefaultView[i]["IssQty"].ToDouble());
                    cWt = DT.DefaultView[i]["OpWt"].ToDouble() + DT.DefaultView[i]["PWt"].ToDouble() + DT.DefaultView[i]["SrtnWt"].ToDouble() + DT.DefaultView[i]["MRcvWt"].ToDouble() + DT.DefaultView[i]["JRcvWt"].ToDouble() + DT.DefaultView[i]["RecWeight"].ToDouble() - (DT.DefaultView[i]["ConsWt"].ToDouble() + DT.DefaultView[i]["SWt"].ToDouble() + DT.DefaultView[i]["PrtnWt"].ToDouble() + DT.DefaultView[i]["MSentWt"].ToDouble() + DT.DefaultView[i]["JIssWt"].ToDouble() + DT.DefaultView[i]["IssWeight"].ToDouble());
                    DT.DefaultView[i]["BalPcs"] = cPcs;
                    DT.DefaultView[i]["BalMtr"] = cMtr;
                    DT.DefaultView[i]["BalWt"] = cWt;
                }
                // The row's BalPcs is final by now, set in the first-row block or at the end of
                // the previous pass. The rate times BalPcs, as converted by ToInt32, is rounded to
                // a whole number with halves away from zero. For example, rate 12.5 and 3 pieces
                // give 37.5, which becomes 38. StockAmt rounds that already-whole value again, so
                // the two columns hold the same number.
                DT.DefaultView[i]["PRateValue"] = Math.Round(DT.DefaultView[i]["PRate"].ToDouble() * DT.DefaultView[i]["BalPcs"].ToInt32(), 0, MidpointRounding.AwayFromZero);
                DT.DefaultView[i]["StockAmt"] = Math.Round(DT.DefaultView[i]["PRateValue"].ToDouble(), 0, MidpointRounding.AwayFromZero);
                
                // Reloads the current row's closing balances as the carry into the next row.
                cPcs = DT.DefaultView[i]["BalPcs"].ToDouble();
                cMtr = DT.DefaultView[i]["BalMtr"].ToDouble();
                cWt = DT.DefaultView[i]["BalWt"].ToDouble();

               
                // The next row's opening and balance are computed here, ahead of its own pass. Its
                // pass then only prices it and carries its balance on.
                i += 1;
                if (i < Cnt)
                {
                    // At the first in-period row, the carried balance is replaced with the
                    // pre-period total plus the master opening. This way the period opens at the
                    // same figure whatever order the earlier rows summed in. For example, TotOpPcs
                    // 15 plus OPPcs 10 gives an opening of 25 for that row.
                    // A row dated before FDate adds its own movement, held in its Op columns,
                    // to the carried balance.
                    if (i < DTRow)
                    {
                        // Rows after DTRow take neither branch, so their opening is simply the
                        // previous row's closing. For example, BalPcs 13 on one row gives OpPcs 13
                        // on the next.
                        cPcs += DT.DefaultView[i]["OpPcs"].ToDouble();
                        cMtr += DT.DefaultView[i]["OpMtr"].ToDouble();
                        cWt += DT.DefaultView[i]["OpWt"].ToDouble();
                    }
                    if (i == DTRow)
                    {
                        cPcs = TotOpPcs + OPPcs;
                        cMtr = TotOpMtr + OPMtr;
                        cWt = TotOpWt + OPWt;
                    }
                    // The SQL opening is replaced with the carried figure, so the grid shows a
                    // continuous run from row to row.
                    DT.DefaultView[i]["OpPcs"] = cPcs;
                    DT.DefaultView[i]["OpMtr"] = cMtr;
                    DT.DefaultView[i]["OpWt"] = cWt;
                    // The same in-minus-out formula as the first row, applied to the carried
                    // opening.
                    cPcs = DT.DefaultView[i]["OpPcs"].ToDouble() + DT.DefaultView[i]["PPcs"].ToDouble() + DT.DefaultView[i]["SrtnPcs"].ToDouble() + DT.DefaultView[i]["MRcvPcs"].ToDouble() + DT.DefaultView[i]["JRcvPcs"].ToDouble() + DT.DefaultView[i]["RecPcs"].ToDouble() - (DT.DefaultView[i]["ConsPcs"].ToDouble() + DT.DefaultView[i]["SPcs"].ToDouble() + DT.DefaultView[i]["PrtnPcs"].ToDouble() + DT.DefaultView[i]["MSentPcs"].ToDouble() + DT.DefaultView[i]["JIssPcs"].ToDouble() + DT.DefaultView[i]["IssPcs"].ToDouble());
                    cMtr = DT.DefaultView[i]["OpMtr"].ToDouble() + DT.DefaultView[i]["PMtr"].ToDouble() + DT.DefaultView[i]["ProdMtr"].ToDouble() + DT.DefaultView[i]["SrtnMtr"].ToDouble() + DT.DefaultView[i]["MRcvMtr"].ToDouble() + DT.DefaultView[i]["JRcvMtr"].ToDouble() + DT.DefaultView[i]["RecQty"].ToDouble() - (DT.DefaultView[i]["ConsMtr"].ToDouble() + DT.DefaultView[i]["WQty"].ToDouble() + DT.DefaultView[i]["SMtr"].ToDouble() + DT.DefaultView[i]["PrtnMtr"].ToDouble() + DT.DefaultView[i]["MSentMtr"].ToDouble() + DT.DefaultView[i]["JIssMtr"].ToDouble() + DT.DefaultView[i]["IssQty"].ToDouble());
                    cWt = DT.DefaultView[i]["OpWt"].ToDouble() + DT.DefaultView[i]["PWt"].ToDouble() + DT.DefaultView[i]["SrtnWt"].ToDouble() + DT.DefaultView[i]["MRcvWt"].ToDouble() + DT.DefaultView[i]["JRcvWt"].ToDouble() + DT.DefaultView[i]["RecWeight"].ToDouble() - (DT.DefaultView[i]["ConsWt"].ToDouble() + DT.DefaultView[i]["SWt"].ToDouble() + DT.DefaultView[i]["PrtnWt"].ToDouble() + DT.DefaultView[i]["MSentWt"].ToDouble() + DT.DefaultView[i]["JIssWt"].ToDouble() + DT.DefaultView[i]["IssWeight"].ToDouble());
                    DT.DefaultView[i]["BalPcs"] = cPcs;
                    DT.DefaultView[i]["BalMtr"] = cMtr;
                    DT.DefaultView[i]["BalWt"] = cWt;
                }                               
            }

            // Releases the rate table, whether or not it was filled.
            DT1.Dispose();
            // Each entry added to the inherited sum list gives a column name, the word Sum and a
            // number format. Pieces mostly use 0, meters 0.00, and weights and most amounts 0.000.
            this.SumRowGroupColorName = "LightBlue";
            this.SumRowFieldNames.Add(new string[] { "PPcs", "Sum", "0" });
            this.SumRowFieldNames.Add(new string[] { "SrtnPcs", "Sum", "0" });
            this.SumRowFieldNames.Add(new string[] { "SPcs", "Sum", "0" });
            this.SumRowFieldNames.Add(new string[] { "PrtnPcs", "Sum", "0" });
            this.SumRowFieldNames.Add(new string[] { "PMtr", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "SrtnMtr", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "SMtr", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "PrtnMtr", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "PWt", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "SrtnWt", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "SWt", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "PrtnWt", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "PRateValue", "Sum", "0" });
            this.SumRowFieldNames.Add(new string[] { "StockAmt", "Sum", "0" });
            this.SumRowFieldNames.Add(new string[] { "SAmt", "Sum", "0" });
            this.SumRowFieldNames.Add(new string[] { "ProdMtr", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "ConsPcs", "Sum", "0" });
            this.SumRowFieldNames.Add(new string[] { "ConsMtr", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "WQty", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "ConsWt", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "MRcvMtr", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "JRcvMtr", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "MSentMtr", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "JIssMtr", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "IssQty", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "RecQty", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "MRcvPcs", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "JRcvPcs", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "MSentPcs", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "JIssPcs", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "IssPcs", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "Recpcs", "Sum", "0.000" }); 
            this.SumRowFieldNames.Add(new string[] { "MRcvWt", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "JRcvWt", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "MSentWt", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "JIssWt", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "IssWeight", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "RecWeight", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "PChlDetAmt", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "PDetAmt", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "PRtDetAmt", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "MRcvDetAmt", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "ProdDetAmt", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "SChlDetAmt", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "SDetAmt", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "IssDetAmt", "Sum", "0.000" });
            this.SumRowFieldNames.Add(new string[] { "RcvDetAmt", "Sum", "0.000" });


            // Only the pieces balance decides zero or non-zero. Meters and weight are ignored.
            // With All checked, the string stays empty and no filter is set.
            String MMRowFilter = "";
            if (rboZeroBal.Checked)
            {
                MMRowFilter += "BalPcs = 0";
            }
            else if (rboWZeroBal.Checked)
            {
                MMRowFilter += "BalPcs <> 0";
            }
            // The date window is added only alongside a balance filter. With All, pre-period rows
            // remain visible. With either zero option they are hidden, e.g. a row dated before
            // FDate with BalPcs 0 does not show under Only Zero.
            if (this.FDate.Year > 1911 && this.TDate.Year > 1911 && MMRowFilter != "")
            {
                MMRowFilter += " And ( sDate >= " + FDate.Tostring().v2c("D") + " And sDate <= " + TDate.Tostring().v2c("D") + ")";
            }
            if (MMRowFilter != "")
            {
                // The filter is applied to the same DefaultView that is bound below, so it decides
                // which rows the grid shows.
                DT.DefaultView.RowFilter = MMRowFilter;
            }
            // Each title entry gives its text, font, size, colour, an empty field and a style. The
            // company name is upper-cased, and the period line uses the short-date form of FDate
            // and TDate.
            String TitleRow1 = GlobalVars.gcCompName.ToUpper();
            String TitleRow2 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            String TitleRow3 = "Day Stock For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            this.TitleRows.Add(new string[] { TitleRow1, "verdana", "20", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { TitleRow2, "Arial New", "15", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { TitleRow3, "Arial New", "10", "Black", "", "" });
            ResetGroupBy(ref DT);
            // Called with true before binding and with false after it, so the format settings
            // between the two calls apply to the columns just bound.
            SetGridLayoutFromXMLString(true);
            // Binding the DefaultView carries its date sort and balance filter into the grid.
            this.gridControl1.SetDataBinding(DT.DefaultView, string.Empty);
            // Each column is checked for null before its format is set, so a layout without that
            // column is skipped. Openings and balances all show two decimals.
            if (this.gridControl1.Columns["OpMtr"] != null)
            {
                this.gridControl1.Columns["OpMtr"].FormatSpecifier = "0.00";
            }
            if (this.gridControl1.Columns["OpPcs"] != null)
            {
                this.gridControl1.Columns["OpPcs"].FormatSpecifier = "0.00";
            }
            if (this.gridControl1.Columns["OpWt"] != null)
            {
                this.gridControl1.Columns["OpWt"].FormatSpecifier = "0.00";
            }
            if (this.gridControl1.Columns["BalMtr"] != null)
            {
                this.gridControl1.Columns["BalMtr"].FormatSpecifier = "0.00";
            }
            if (this.gridControl1.Columns["BalPcs"] != null)
            {
                this.gridControl1.Columns["BalPcs"].FormatSpecifier = "0.00";
            }
            if (this.gridControl1.Columns["BalWt"] != null)
            {
                this.gridControl1.Columns["BalWt"].FormatSpecifier = "0.00";
            }
            SetGridLayoutFromXMLString(false);
            // Runs last, after binding and formatting, so the grand total row is built over the
            // rows and formats now in the grid.
            SetGrandTotalRow();
        }
    }
}
