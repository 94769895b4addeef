/*
 * Builds a day-wise stock report with one row per date, item name and item group. Each row carries
 * opening and balance figures for pieces, Mtr and Wt, plus every movement column, and is shown in
 * the base report grid. On load, four multi-select filters are filled from the item group, item,
 * product type and screen masters, and the period is set from GlobalVars.FyStartDate to
 * GlobalVars.FyEndDate. On Show, the code builds SQL filter fragments, runs one grouped query over
 * View_ItemStock and one opening query over ItemMst, then walks the date-sorted rows to chain each
 * opening from the balance before it. Rates, a balance filter, titles, summary fields and column
 * formats are then applied, and the table is bound.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using Liabrary;

namespace Reports
{
    /// <summary>
    /// Report form built on RepOptions, whose members supply the grid, its buttons, title and
    /// summary lists and the layout helpers used here; this class only adds the filter controls and
    /// the query and balance logic.
    /// </summary>
    public class RepFinItemStockDay : RepOptions
    {
        /// <summary>
        /// Period bounds, parsed from txtFDate and txtTDate on load and again at the start of every
        /// Show, so the SQL, the opening split and the title always use what the boxes currently
        /// hold.
        /// </summary>
        DateTime FDate, TDate;
        /// <summary>
        /// Comma-separated id lists returned by GetIds for each multi-combo and pasted into SQL IN
        /// clauses; an empty string means nothing was ticked, and that filter is then left out
        /// entirely.
        /// </summary>
        string ItemIds = "", ItemGrpIds = "", ProdTypeIds = "", ScreenIds = "";
        /// <summary>
        /// Container that owns the Liabrary controls created in InitializeComponent; Dispose
        /// releases it together with them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel4;
        /// <summary>
        /// The three radio buttons choose the balance filter applied to the view after all balances
        /// are computed: rboAll adds none, rboZeroBal keeps BalPcs = 0, rboWZeroBal keeps BalPcs
        /// &lt;&gt; 0.
        /// </summary>
        private ZalverioRadioButton rboWZeroBal;
        private ZalverioRadioButton rboZeroBal;
        private ZalverioRadioButton rboAll;
        private ZalverioLabel zalverioLabel3;
        /// <summary>
        /// Rate source; only the text LastPurc, compared case-insensitively after trimming,
        /// triggers the purchase-rate lookup, and any other text leaves PRate at 0.00.
        /// </summary>
        private ZalverioCombo cboPRate;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMultiCombo cboItemId;
        private ZalverioMultiCombo cboItemGrpId;
        private ZalverioMultiCombo cboProdTypeId;
        private ZalverioLabel zalverioLabel6;
        private System.Windows.Forms.Button btnUpdateStock;
        private ZalverioMultiCombo cboScreenId;
        private ZalverioLabel zalverioLabel8;

        /// <summary>
        /// Only builds the controls; the master lists and the default period are loaded later by
        /// the Load handler, once the base form is ready.
        /// </summary>
        public RepFinItemStockDay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent; the base combo setup runs before
        /// RepOptionsLoad so the master lists and dates are applied after it.
        /// </summary>
        private void frmGridLedger_Load(object sender, System.EventArgs e)
        {
            base.FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Fills the four multi-combos the same way: a query returns a ColChk column fixed at 0, a
        /// display name and an id, with isnull turning missing names into '' and missing ids into
        /// 0, ordered by name; then display and value members are set before DataSource, and
        /// SelectedIndex -1 leaves no entry chosen.
        /// </summary>
        private void RepOptionsLoad()
        {
            // Defaults the balance filter to All, so a first Show lists every row without
            // restricting BalPcs or the date range.
            rboAll.Checked = true;

            DataTable DTab9 = new DataTable();
            // The database name from GlobalVars.gCurDatabase prefixes every table here and in the
            // report queries, so all lookups read the currently selected database.
            string S9 = "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId From " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(DTab9, S9);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = DTab9;
            // With SelectedIndex -1 and every ColChk at 0, GetIds is expected to return an empty
            // list until the user ticks entries, so the item group filter starts off.
            cboItemGrpId.SelectedIndex = -1;

            DataTable DTab5 = new DataTable();
            S9 = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(DTab5, S9);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = DTab5;
            cboItemId.SelectedIndex = -1;

            DataTable DTab15 = new DataTable();
            S9 = "select 0 as ColChk,isnull(ProdTypeMst.ProdTypeName,'') ProdTypeName,isnull(ProdTypeMst.ProdTypeId,0) ProdTypeId from " + GlobalVars.gCurDatabase + ".dbo.ProdTypeMst  order by isnull(ProdTypeMst.ProdTypeName,'')";
            BaseClass.FillTable(DTab15, S9);
            cboProdTypeId.DisplayMember = "ProdTypeName";
            cboProdTypeId.ValueMember = "ProdTypeId";
            cboProdTypeId.DataSource = DTab15;
            cboProdTypeId.SelectedIndex = -1;

            // Screen choices are loaded the same way, but they filter differently at Show time:
            // they narrow only the CASE sums, not the row set or the master opening.
            DataTable DTab41 = new DataTable();
            S9 = "select 0 as ColChk,isnull(ScreenMst.ScreenName,'') ScreenName,isnull(ScreenMst.ScreenId,0) ScreenId from " + GlobalVars.gCurDatabase + ".dbo.ScreenMst  order by isnull(ScreenMst.ScreenName,'')";
            BaseClass.FillTable(DTab41, S9);
            cboScreenId.DisplayMember = "ScreenName";
            cboScreenId.ValueMember = "ScreenId";
            cboScreenId.DataSource = DTab41;
            cboScreenId.SelectedIndex = -1;

            //Date Range
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            // FDate and TDate are read back from the text boxes instead of taken straight from
            // GlobalVars, so the fields hold the value as the masked text box renders it.
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Runs the whole report in a fixed order: validate the period, build filters, run the
        /// grouped query, load optional rates, compute the master opening and the pre-period total,
        /// chain balances row by row, then set the view filter, titles and layout and bind the
        /// grid.
        /// </summary>
        private void btnShow_Click(object sender, System.EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            // A year below 1911 in either date stops the report with a message before any query or
            // grid change, leaving the previous result on screen.
            if (FDate.Year < 1911 || TDate.Year < 1911)
            {
                System.Windows.Forms.MessageBox.Show("Invalid date period", "Alert Box");
                return;
            }

            // Fltr1 is the WHERE of the inner grouped query and Fltr2 the WHERE of the ItemMst
            // opening query; Fltr2A has no WHERE because it is appended inside every CASE WHEN
            // after the date test. Starting from 1 = 1 lets every selection append with And
            // without checking whether it comes first.
            string Fltr1 = " where 1 = 1", Fltr2 = " where 1 = 1", Fltr2A = " ", Fltr3 = " where 1 = 1";

            // GetIds output goes straight into IN (...), so a selection such as 3,7 turns Fltr1
            // into " where 1 = 1 And ItemMst.ItemId in (3,7)", and the same text is added to Fltr2
            // and Fltr2A.
            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                Fltr1 += " And ItemMst.ItemId in (" + ItemIds + ")";
                Fltr2 += " And ItemMst.ItemId in (" + ItemIds + ")";
                Fltr2A += " And ItemMst.ItemId in (" + ItemIds + ")";
            }

            // Item group, like item and product type, goes into all three fragments, so it narrows
            // the grouped rows, their CASE sums and the master opening alike.
            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                Fltr1 += " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
                Fltr2 += " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
                Fltr2A += " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }

            ProdTypeIds = GetIds(cboProdTypeId);
            if (ProdTypeIds != "")
            {
                Fltr1 += " And ItemMst.ProdTypeId in (" + ProdTypeIds + ")";
                Fltr2 += " And ItemMst.ProdTypeId in (" + ProdTypeIds + ")";
                Fltr2A += " And ItemMst.ProdTypeId in (" + ProdTypeIds + ")";
            }

            // Screen ids reach the CASE conditions through Fltr2A but not Fltr1 or Fltr2: a date
            // and item with only other-screen movements still produces a grouped row whose sums
            // are all zero, and the ItemMst opening is not narrowed by screen.
            ScreenIds = GetIds(cboScreenId);
            if (ScreenIds != "")
            {
                Fltr3 += " And ScreenMst.ScreenId in (" + ScreenIds + ")";
                Fltr2A += " And ScreenMst.ScreenId in (" + ScreenIds + ")";
            }

            // isnull maps a missing sDate to year 0, so this drops rows with no date as well as
            // any dated 1900 or earlier. The WHERE has no upper date bound, so dates after TDate
            // come back with zero Prev and period sums.
            Fltr1 += " And isnull(Year(sDate),0) > 1900";

            // The inner query groups View_ItemStock by date, item name and group. It splits
            // each movement into a Prev sum (before FDate) and a period sum
            // (FDate to TDate). The outer query builds the Op columns from the Prev sums and the
            // Bal columns as Op plus period movements. PRate, PRateValue and StockAmt start at
            // 0.00 and are filled in code.
            string SQuery1 = "Select  ItmStk.sDate, isnull(ItmStk.ItemName,'') ItemName,isnull(ItmStk.ItemGrpName,'') ItemGrpName, " +
                "( isnull(ItmStk.PrevPPcs,0) + isnull(ItmStk.PrevSrtnPcs,0) + isnull(ItmStk.PrevMRcvPcs,0) + isnull(ItmStk.PrevJRcvPcs,0)" +
                " - ( isnull(ItmStk.PrevSPcs,0) + isnull(ItmStk.PrevPrtnPcs,0) + isnull(ItmStk.PrevMsentPcs,0) + isnull(ItmStk.PrevJIssPcs,0) + isnull(ItmStk.PrevConsPcs,0)) ) as OpPcs, " +
                "isnull(ItmStk.PPcs,0) PPcs, isnull(ItmStk.IssQty, 0) IssQty,isnull(ItmStk.IssWeight, 0) IssWeight,isnull(ItmStk.IssPcs, 0) IssPcs, isnull(ItmStk.RecQty, 0) RecQty,isnull(ItmStk.RecWeight, 0) RecWeight,isnull(ItmStk.RecPcs, 0) RecPcs, isnull(ItmStk.SrtnPcs,0) SrtnPcs, isnull(ItmStk.MrcvPcs,0) MRcvPcs," +
                "isnull(ItmStk.JRcvPcs,0) JRcvPcs, isnull(ItmStk.ConsPcs,0) ConsPcs,isnull(ItmStk.SPcs,0) SPcs,isnull(ItmStk.PrtnPcs,0) PrtnPcs,isnull(ItmStk.MSentPcs,0) MSentPcs,isnull(ItmStk.JIssPcs,0) JIssPcs, " +
                "(  isnull(ItmStk.PrevPPcs,0) + isnull(ItmStk.PrevSrtnPcs,0) +  isnull(ItmStk.PrevMRcvPcs,0) + isnull(ItmStk.PrevJRcvPcs,0) " +
                " - ( isnull(ItmStk.PrevSPcs,0) + isnull(ItmStk.PrevPrtnPcs,0) + isnull(ItmStk.PrevMSentPcs,0) + isnull(ItmStk.PrevJIssPcs,0) " +
                " ) )  + ( isnull(ItmStk.PPcs,0) + isnull(ItmStk.SrtnPcs,0) + isnull(ItmStk.MRcvPcs,0) + isnull(ItmStk.JRcvPcs,0) + isnull(ItmStk.RecPcs, 0) +" +
                "  - ( isnull(ItmStk.SPcs,0) + isnull(ItmStk.PrtnPcs,0) + isnull(ItmStk.MSentPcs,0) + isnull(ItmStk.JIssPcs,0) + isnull(ItmStk.ConsPcs,0) + isnull(ItmStk.IssPcs, 0) )" +
                " ) as BalPcs, " +
                "( isnull(ItmStk.PrevPMtr,0) + isnull(ItmStk.PrevSrtnMtr,0) +  isnull(ItmStk.PrevMRcvMtr,0) + isnull(ItmStk.PrevJRcvMtr,0) + isnull(ItmStk.PrevProdMtr,0) " +
                " - ( isnull(ItmStk.PrevSMtr,0) + isnull(ItmStk.PrevPrtnMtr,0) + isnull(ItmStk.PrevMsentMtr,0) + isnull(ItmStk.PrevJIssMtr,0) + isnull(ItmStk.PrevConsMtr,0) + isnull(ItmStk.PrevWQty,0) ) " +
                ") as OpMtr, " +
                "isnull(ItmStk.PMtr,0) PMtr,isnull(ItmStk.SrtnMtr,0) SrtnMtr,isnull(ItmStk.MRcvMtr,0) MRcvMtr,isnull(ItmStk.JRcvMtr,0) JRcvMtr,isnull(ItmStk.ProdMtr,0) ProdMtr, " +
                "isnull(ItmStk.ConsMtr,0) ConsMtr,isnull(ItmStk.WQty,0) WQty,isnull(ItmStk.SMtr,0) SMtr, isnull(ItmStk.PrtnMtr,0) PrtnMtr,isnull(ItmStk.MSentMtr,0) MSentMtr,isnull(ItmStk.JIssMtr,0) JIssMtr, " +
                "( isnull(ItmStk.PrevPMtr,0) + isnull(ItmStk.PrevSrtnMtr,0) +  isnull(ItmStk.PrevMRcvMtr,0) + isnull(ItmStk.PrevJRcvMtr,0)  + isnull(ItmStk.PrevProdMtr,0) " +
                " - ( isnull(ItmStk.PrevSMtr,0) + isnull(ItmStk.PrevPrtnMtr,0) + isnull(ItmStk.PrevMSentMtr,0) + isnull(ItmStk.PrevJIssMtr,0) " +
                " ) )  + ( isnull(ItmStk.PMtr,0) + isnull(ItmStk.SrtnMtr,0) + isnull(ItmStk.MRcvMtr,0) + isnull(ItmStk.JRcvMtr,0)  + isnull(ItmStk.ProdMtr,0) + isnull(ItmStk.RecQty, 0) " +
                " - ( isnull(ItmStk.SMtr,0) + isnull(ItmStk.PrtnMtr,0) + isnull(ItmStk.MSentMtr,0) + isnull(ItmStk.JIssMtr,0) + isnull(ItmStk.ConsMtr,0) + isnull(ItmStk.WQty,0) + isnull(ItmStk.IssQty, 0) )" +
                " ) as BalMtr, " +
                "( isnull(ItmStk.PrevPWt,0) + isnull(ItmStk.PrevSrtnWt,0) +  isnull(ItmStk.PrevMRcvWt,0) + isnull(ItmStk.PrevJRcvWt,0) " +
                " - ( isnull(ItmStk.PrevSWt,0) + isnull(ItmStk.PrevPrtnWt,0) + isnull(ItmStk.PrevMSentWt,0) + isnull(ItmStk.PrevJIssWt,0) + isnull(ItmStk.PrevConsWt,0) ) " +
                ") as OpWt, " +
                "isnull(ItmStk.PWt,0) PWt,isnull(ItmStk.SrtnWt,0) SrtnWt,isnull(ItmStk.MRcvWt,0) MRcvWt,isnull(ItmStk.JRcvWt,0) JRcvWt, isnull(ItmStk.ConsWt,0) ConsWt,isnull(ItmStk.SWt,0) SWt, " +
                "isnull(ItmStk.PrtnWt,0) PrtnWt,isnull(ItmStk.MSentWt,0) MSentWt,isnull(ItmStk.JIssWt,0) JIssWt, " +
                "(  isnull(ItmStk.PrevPWt,0) + isnull(ItmStk.PrevSrtnWt,0) +  isnull(ItmStk.PrevMRcvWt,0) + isnull(ItmStk.PrevJRcvWt,0) " +
                " - ( isnull(ItmStk.PrevSWt,0) + isnull(ItmStk.PrevPrtnWt,0) + isnull(ItmStk.PrevMSentWt,0) + isnull(ItmStk.PrevJIssWt,0) " +
                ") )  + ( isnull(ItmStk.PWt,0) + isnull(ItmStk.SrtnWt,0) + isnull(ItmStk.MrcvWt,0) + isnull(ItmStk.JRcvWt,0) + isnull(ItmStk.RecWeight,0)  " +
                " - ( isnull(ItmStk.SWt,0) + isnull(ItmStk.PrtnWt,0) + isnull(ItmStk.MSentWt,0) + isnull(ItmStk.JIssWt,0) + isnull(ItmStk.ConsWt,0) + isnull(ItmStk.IssWeight, 0) )" +
                " ) as BalWt," +
                "0.00 PRate,0.00 as PRateValue, " +
                " 0.00 StockAmt, isnull(ItmStk.SAmt,0) SAmt " +
                "from " +
                " ( " +
                "select View_ItemStock.sDate, isnull(View_ItemStock.ItemName,'') ItemName, isnull(View_ItemStock.ItemGrpName,'') ItemGrpName, " +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then isnull(IssQty, 0) else 0 end),0) IssQty, " +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then isnull(IssWeight, 0) else 0 end),0) IssWeight, " +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then isnull(IssPcs, 0) else 0 end),0) IssPcs, " +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then isnull(RecQty, 0) else 0 end),0) RecQty, " +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then isnull(RecWeight, 0) else 0 end),0) RecWeight, " +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then isnull(RecPcs, 0) else 0 end),0) RecPcs, " +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then PPcs else 0 end),0) PrevPPcs, " +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then PPcs else 0 end),0) PPcs," +
                "isnull(Sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then SrtnPcs else 0 end),0) SrtnPcs," +
                "isnull(Sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then SrtnPcs else 0 end),0) PrevSrtnPcs," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then SPcs else 0 end),0) SPcs, " +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then SPcs else 0 end),0) PrevSPcs, " +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then PrtnPcs else 0 end),0) PrtnPcs," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then PrtnPcs else 0 end),0) PrevPrtnPcs," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then MRcvPcs else 0 end),0) MRcvPcs," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then MRcvPcs else 0 end),0) PrevMRcvPcs," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then MSentPcs else 0 end),0) MSentPcs," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then MSentPcs else 0 end),0) PrevMSentPcs," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then JRcvPcs else 0 end),0) JRcvPcs," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then JRcvPcs else 0 end),0) PrevJRcvPcs," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then ConsPcs else 0 end),0) ConsPcs," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then ConsPcs else 0 end),0) PrevConsPcs," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then JIssPcs else 0 end),0) JIssPcs," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then JIssPcs else 0 end),0) PrevJIssPcs ," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then PMtr else 0 end),0) PrevPMtr," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then PMtr else 0 end),0) PMtr," +
                "isnull(Sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then SrtnMtr else 0 end),0) SrtnMtr," +
                "isnull(Sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then SrtnMtr else 0 end),0) PrevSrtnMtr," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then SMtr else 0 end),0) SMtr,isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then SMtr else 0 end),0) PrevSMtr," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then PrtnMtr else 0 end),0) PrtnMtr," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then PrtnMtr else 0 end),0) PrevPrtnMtr," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then MRcvMtr else 0 end),0) MRcvMtr," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then MRcvMtr else 0 end),0) PrevMRcvMtr," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then MSentMtr else 0 end),0) MSentMtr," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then MSentMtr else 0 end),0) PrevMSentMtr," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then JRcvMtr else 0 end),0) JRcvMtr," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then ProdMtr else 0 end),0) ProdMtr," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then JRcvMtr else 0 end),0) PrevJRcvMtr," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then ProdMtr else 0 end),0) PrevProdMtr," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then ConsMtr else 0 end),0) ConsMtr," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then ConsMtr else 0 end),0) PrevConsMtr," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then WQty else 0 end),0) WQty," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then WQty else 0 end),0) PrevWQty," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then JIssMtr else 0 end),0) JIssMtr," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then JIssMtr else 0 end),0) PrevJIssMtr ," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then PWt else 0 end),0) PrevPWt," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then PWt else 0 end),0) PWt," +
                "isnull(Sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then SrtnWt else 0 end),0) SrtnWt," +
                "isnull(Sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then SrtnWt else 0 end),0) PrevSrtnWt," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then SWt else 0 end),0) SWt," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then SWt else 0 end),0) PrevSWt, " +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then PrtnWt else 0 end),0) PrtnWt," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then PrtnWt else 0 end),0) PrevPrtnWt," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then MRcvWt else 0 end),0) MRcvWt," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then MRcvWt else 0 end),0) PrevMRcvWt," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then MSentWt else 0 end),0) MSentWt," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then MSentWt else 0 end),0) PrevMSentWt," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then JRcvWt else 0 end),0) JRcvWt," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then JRcvWt else 0 end),0) PrevJRcvWt," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then ConsWt else 0 end),0) ConsWt," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then ConsWt else 0 end),0) PrevConsWt," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then JIssWt else 0 end),0) JIssWt," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + Fltr2A + " then JIssWt else 0 end),0) PrevJIssWt," +
                "isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + Fltr2A + " then SAmt else 0 end),0) SAmt " +
                "From " + GlobalVars.gCurDatabase + ".dbo.View_ItemStock" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = View_ItemStock.ItemId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst on ScreenMst.ScreenId = View_ItemStock.ScreenId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ProdTypeMst on ProdTypeMst.ProdTypeId = ItemMst.ProdTypeId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.VatMst on VatMst.VatId = ItemMst.VatId " +
                Fltr1 +
                " group by sDate,isnull(View_ItemStock.ItemName,''),isnull(View_ItemStock.ItemGrpName,'') ) " +
                " as ItmStk order by ItmStk.sDate";

            // DT1 receives every grouped row, including dates before FDate, whose movements sit
            // entirely in the Op columns because the inner query counts them as Prev.
            DataTable DT1 = new DataTable();
            BaseClass.FillTable(DT1, SQuery1);

            // The raw query result is handed to the base class before any Op, Bal or rate column
            // is rewritten below.
            base.GetCustomFields(DT1);

            // DTPRate is always created and disposed after the row loop, but it is filled only for
            // LastPurc; for other rate choices it stays empty and is never filtered.
            DataTable DTPRate = new DataTable();
            // Trim and ToUpper make the match tolerant of case and surrounding spaces, so the
            // combo item LastPurc, or the same text typed, selects the lookup.
            if (cboPRate.Text.Trim().ToUpper() == "LASTPURC")
            {
                // Rows are ordered by newest invoice date, then highest detail id. After the date
                // and item filter, row 0 is therefore the detail line with the highest id for that
                // date and item.
                string S9 = " select isnull(PurcDet.Rate,0) Rate,PurcMst.InvDt,isnull(ItemMst.ItemName,'') ItemName " +
                    " from " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId " +
                    " where isnull(PurcDet.ItemId,0) > 0 order by PurcMst.InvDt desc,PurcDet.PurcDetId desc";
                BaseClass.FillTable(DTPRate, S9);
            }

            // Every index used below refers to the DefaultView in sDate order. The i3 boundary and
            // the running chain both depend on all rows before FDate sorting ahead of the rest.
            // Rows sharing a date keep no guaranteed order among themselves.
            DT1.DefaultView.Sort = "sDate";
            // i9 is taken while no RowFilter is set; the temporary filter at the opening step is
            // cleared again before the main loop, so the view count is back to i9 when rows are
            // indexed.
            int i9 = DT1.DefaultView.Count;
            int i1 = 0;

            // d5, d6 and d7 hold the ItemMst opening for pieces, Mtr and Wt; d8, d9 and d10 the
            // summed Op of rows dated before FDate; i3 ends as the count of those rows, which
            // marks where the period starts in the sorted view.
            double d5 = 0.00;
            double d6 = 0.00;
            double d7 = 0.00;
            double d8 = 0.00;
            double d9 = 0.00;
            double d10 = 0.00;
            int i3 = 0;

            using (DataTable DTXX = new DataTable())
            {
                // Sums the opening stock stored on ItemMst, with OpBox aliased as OpMtr and OpCase
                // as OpWt so the names line up with the report columns. It is filtered by Fltr2,
                // so item, group and product type selections apply here but screen does not.
                string SXX = " select isnull(sum(ItemMst.OpPcs),0) OpPcs,isnull(sum(ItemMst.OpBox),0) OpMtr,isnull(sum(ItemMst.OpCase),0) OpWt " +
                    " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ProdTypeMst on ProdTypeMst.ProdTypeId = ItemMst.ProdTypeId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.VatMst on VatMst.VatId = ItemMst.VatId " + Fltr2;
                BaseClass.FillTable(DTXX, SXX);

                // An aggregate without GROUP BY returns a single row, and isnull turns an empty
                // item set into 0, so the opening stays 0 when no item matches.
                if (DTXX.Rows.Count > 0)
                {
                    d5 = DTXX.Rows[0]["OpPcs"].ToDouble();
                    d6 = DTXX.Rows[0]["OpMtr"].ToDouble();
                    d7 = DTXX.Rows[0]["OpWt"].ToDouble();
                }

                // Temporarily narrows the sorted view to rows dated before FDate, using the same
                // v2c date value as the query, so their Op values can be totalled.
                DT1.DefaultView.RowFilter = " sDate < " + BaseClass.v2c(FDate.Tostring(), "D");
                // i3 is declared outside the loop, so it keeps its final value, the number of rows
                // before FDate. With no such rows it stays 0, and the restart branch in the main
                // loop is never taken.
                for (int i8 = DT1.DefaultView.Count; i3 < i8; i3++)
                {
                    // For a row before FDate every movement fell into the Prev sums, so its Op
                    // column is that day's net movement; adding them gives the net change from the
                    // first dated row up to FDate.
                    d8 += DT1.DefaultView[i3]["OpPcs"].ToDouble();
                    d9 += DT1.DefaultView[i3]["OpMtr"].ToDouble();
                    d10 += DT1.DefaultView[i3]["OpWt"].ToDouble();
                }
                // Clearing the filter restores the full sorted view so indexes 0 to i9 - 1 address
                // every row again, in the same order used to count i3.
                DT1.DefaultView.RowFilter = null;
            }

            // Walks the rows in date order as one single chain across all items: each row's
            // opening comes from the previous row's balance, except the first row and the first
            // row dated on or after FDate.
            while (i1 < i9)
            {
                DateTime D1 = DT1.DefaultView[i1]["sDate"].ToDateTime();

                if (cboPRate.Text.Trim().ToUpper() == "LASTPURC")
                {
                    DateTime D9 = DT1.DefaultView[i1]["sDate"].ToDateTime();
                    // DataView expressions take dates between # signs in invariant month/day/year
                    // form, and the time part is included, so only an invoice whose InvDt equals
                    // this row's sDate exactly supplies a rate. Doubling single quotes keeps item
                    // names with an apostrophe valid in the expression.
                    DTPRate.DefaultView.RowFilter = "InvDt = #" + D9.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "# And ItemName = '" + DT1.DefaultView[i1]["ItemName"].ToString().Replace("'", "''") + "'";

                    if (DTPRate.DefaultView.Count > 0)
                    {
                        // When no invoice matches, PRate keeps the 0.00 from the query, which
                        // makes PRateValue and StockAmt 0 for that row.
                        DT1.DefaultView[i1]["PRate"] = DTPRate.DefaultView[0]["Rate"].ToDouble();
                    }
                }

                double d15 = 0.00, d16 = 0.00, d17 = 0.00;

                // Row 0 opens the chain: the master opening is added to whatever the query put in
                // its Op columns, which is 0 for a row dated on or after FDate. DataTable column
                // names are looked up case-insensitively, so OPPcs here reaches the OpPcs column.
                if (i1 == 0)
                {
                    DT1.DefaultView[i1]["OPPcs"] = DT1.DefaultView[i1]["OPPcs"].ToDouble() + d5;
                    DT1.DefaultView[i1]["OPMtr"] = DT1.DefaultView[i1]["OPMtr"].ToDouble() + d6;
                    DT1.DefaultView[i1]["OPWt"] = DT1.DefaultView[i1]["OPWt"].ToDouble() + d7;

                    // Balance in code is Op plus PPcs, SrtnPcs, MRcvPcs, JRcvPcs and RecPcs, minus
                    // ConsPcs, SPcs, PrtnPcs, MSentPcs, JIssPcs and IssPcs. Mtr also adds ProdMtr
                    // and RecQty and subtracts WQty and IssQty, and Wt uses RecWeight and
                    // IssWeight.
                    d15 = DT1.DefaultView[i1]["OpPcs"].ToDouble() + DT1.DefaultView[i1]["PPcs"].ToDouble() + DT1.DefaultView[i1]["SrtnPcs"].ToDouble() + DT1.DefaultView[i1]["MRcvPcs"].ToDouble() + DT1.DefaultView[i1]["JRcvPcs"].ToDouble() + DT1.DefaultView[i1]["RecPcs"].ToDouble() - (DT1.DefaultView[i1]["ConsPcs"].ToDouble() + DT1.DefaultView[i1]["SPcs"].ToDouble() + DT1.DefaultView[i1]["PrtnPcs"].ToDouble() + DT1.DefaultView[i1]["MSentPcs"].ToDouble() + DT1.DefaultView[i1]["JIssPcs"].ToDouble() + DT1.DefaultView[i1]["IssPcs"].ToDouble());
                    d16 = DT1.DefaultView[i1]["OpMtr"].ToDouble() + DT1.DefaultView[i1]["PMtr"].ToDouble() + DT1.DefaultView[i1]["ProdMtr"].ToDouble() + DT1.DefaultView[i1]["SrtnMtr"].ToDouble() + DT1.DefaultView[i1]["MRcvMtr"].ToDouble() + DT1.DefaultView[i1]["JRcvMtr"].ToDouble() + DT1.DefaultView[i1]["RecQty"].ToDouble() - (DT1.DefaultView[i1]["ConsMtr"].ToDouble() + DT1.DefaultView[i1]["WQty"].ToDouble() + DT1.DefaultView[i1]["SMtr"].ToDouble() + DT1.DefaultView[i1]["PrtnMtr"].ToDouble() + DT1.DefaultView[i1]["MSentMtr"].ToDouble() + DT1.DefaultView[i1]["JIssMtr"].ToDouble() + DT1.DefaultView[i1]["IssQty"].ToDouble());
                    d17 = DT1.DefaultView[i1]["OpWt"].ToDouble() + DT1.DefaultView[i1]["PWt"].ToDouble() + DT1.DefaultView[i1]["SrtnWt"].ToDouble() + DT1.DefaultView[i1]["MRcvWt"].ToDouble() + DT1.DefaultView[i1]["JRcvWt"].ToDouble() + DT1.DefaultView[i1]["RecWeight"].ToDouble() - (DT1.DefaultView[i1]["ConsWt"].ToDouble() + DT1.DefaultView[i1]["SWt"].ToDouble() + DT1.DefaultView[i1]["PrtnWt"].ToDouble() + DT1.DefaultView[i1]["MSentWt"].ToDouble() + DT1.DefaultView[i1]["JIssWt"].ToDouble() + DT1.DefaultView[i1]["IssWeight"].ToDouble());

                    // Every row's Bal columns are written either here or in the chain step below,
                    // so the Bal values computed by the SQL are always replaced whenever DT1 has
                    // rows.
                    DT1.DefaultView[i1]["BalPcs"] = d15;
                    DT1.DefaultView[i1]["BalMtr"] = d16;
                    DT1.DefaultView[i1]["BalWt"] = d17;
                }

                // PRateValue is PRate times BalPcs taken as an integer, rounded to a whole number
                // with halves away from zero; for example a rate of 12.5 and BalPcs 3 give 37.5,
                // stored as 38.
                DT1.DefaultView[i1]["PRateValue"] = Math.Round(DT1.DefaultView[i1]["PRate"].ToDouble() * DT1.DefaultView[i1]["BalPcs"].ToInt32(), 0, MidpointRounding.AwayFromZero);
                // PRateValue is already whole after the rounding above, so StockAmt ends up with
                // the same value.
                DT1.DefaultView[i1]["StockAmt"] = Math.Round(DT1.DefaultView[i1]["PRateValue"].ToDouble(), 0, MidpointRounding.AwayFromZero);

                // Carries this row's balance into the next iteration, where it becomes the next
                // row's opening unless the row is the period's first.
                d15 = DT1.DefaultView[i1]["BalPcs"].ToDouble();
                d16 = DT1.DefaultView[i1]["BalMtr"].ToDouble();
                d17 = DT1.DefaultView[i1]["BalWt"].ToDouble();

                // i1 now points at the next row, which the block below fills before the loop comes
                // back to apply its rate and value.
                i1++;

                // The last row gets no successor step, so its Op and Bal stay as computed when it
                // was the current row.
                if (i1 < i9)
                {
                    // Index i3 is the first row dated on or after FDate. The counting loop left i3
                    // at the number of earlier rows, and the view is sorted by date. At this row
                    // the running chain restarts from the master opening plus the sum of every
                    // earlier row's Op values, instead of taking the previous row's balance.
                    // A row dated before FDate adds its own day movement, held in its Op columns,
                    // to the carried balance.
                    if (i1 < i3)
                    {
                        d15 += DT1.DefaultView[i1]["OpPcs"].ToDouble();
                        d16 += DT1.DefaultView[i1]["OpMtr"].ToDouble();
                        d17 += DT1.DefaultView[i1]["OpWt"].ToDouble();
                    }

                    if (i1 == i3)
                    {
                        d15 = d8 + d5;
                        d16 = d9 + d6;
                        d17 = d10 + d7;
                    }

                    // Example: master opening 100; row 0 before FDate nets +20 and row 1 nets -5,
                    // so i3 = 2 and d8 = 15. Row 0 gets Op 120 and Bal 120, row 1 gets Op 115 and
                    // Bal 115, and row 2 restarts at 15 + 100 = 115, with PPcs 10 and SPcs 4
                    // giving Bal 121.
                    DT1.DefaultView[i1]["OpPcs"] = d15;
                    DT1.DefaultView[i1]["OpMtr"] = d16;
                    DT1.DefaultView[i1]["OpWt"] = d17;

                    // Uses the same formula as row 0. For a row before FDate every period column
                    // is 0, so its Bal equals the Op just written.
                    d15 = DT1.DefaultView[i1]["OpPcs"].ToDouble() + DT1.DefaultView[i1]["PPcs"].ToDouble() + DT1.DefaultView[i1]["SrtnPcs"].ToDouble() + DT1.DefaultView[i1]["MRcvPcs"].ToDouble() + DT1.DefaultView[i1]["JRcvPcs"].ToDouble() + DT1.DefaultView[i1]["RecPcs"].ToDouble() - (DT1.DefaultView[i1]["ConsPcs"].ToDouble() + DT1.DefaultView[i1]["SPcs"].ToDouble() + DT1.DefaultView[i1]["PrtnPcs"].ToDouble() + DT1.DefaultView[i1]["MSentPcs"].ToDouble() + DT1.DefaultView[i1]["JIssPcs"].ToDouble() + DT1.DefaultView[i1]["IssPcs"].ToDouble());
                    d16 = DT1.DefaultView[i1]["OpMtr"].ToDouble() + DT1.DefaultView[i1]["PMtr"].ToDouble() + DT1.DefaultView[i1]["ProdMtr"].ToDouble() + DT1.DefaultView[i1]["SrtnMtr"].ToDouble() + DT1.DefaultView[i1]["MRcvMtr"].ToDouble() + DT1.DefaultView[i1]["JRcvMtr"].ToDouble() + DT1.DefaultView[i1]["RecQty"].ToDouble() - (DT1.DefaultView[i1]["ConsMtr"].ToDouble() + DT1.DefaultView[i1]["WQty"].ToDouble() + DT1.DefaultView[i1]["SMtr"].ToDouble() + DT1.DefaultView[i1]["PrtnMtr"].ToDouble() + DT1.DefaultView[i1]["MSentMtr"].ToDouble() + DT1.DefaultView[i1]["JIssMtr"].ToDouble() + DT1.DefaultView[i1]["IssQty"].ToDouble());
                    d17 = DT1.DefaultView[i1]["OpWt"].ToDouble() + DT1.DefaultView[i1]["PWt"].ToDouble() + DT1.DefaultView[i1]["SrtnWt"].ToDouble() + DT1.DefaultView[i1]["MRcvWt"].ToDouble() + DT1.DefaultView[i1]["JRcvWt"].ToDouble() + DT1.DefaultView[i1]["RecWeight"].ToDouble() - (DT1.DefaultView[i1]["ConsWt"].ToDouble() + DT1.DefaultView[i1]["SWt"].ToDouble() + DT1.DefaultView[i1]["PrtnWt"].ToDouble() + DT1.DefaultView[i1]["MSentWt"].ToDouble() + DT1.DefaultView[i1]["JIssWt"].ToDouble() + DT1.DefaultView[i1]["IssWeight"].ToDouble());

                    DT1.DefaultView[i1]["BalPcs"] = d15;
                    DT1.DefaultView[i1]["BalMtr"] = d16;
                    DT1.DefaultView[i1]["BalWt"] = d17;
                }
            }
            // Only the rate table is disposed here; DT1 stays alive because its view is bound to
            // the grid at the end.
            DTPRate.Dispose();

            // Define summary row configuration
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "PPcs", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "SrtnPcs", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "SPcs", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "PrtnPcs", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "PMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SrtnMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PrtnMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SrtnWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PrtnWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PRateValue", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "StockAmt", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "SAmt", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "ProdMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ConsPcs", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "ConsMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "WQty", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "ConsWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "MRcvMtr", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "JRcvMtr", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "MSentMtr", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "JIssMtr", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "IssQty", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "RecQty", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "MRcvPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "JRcvPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "MSentPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "JIssPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "IssPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Recpcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "MRcvWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "JRcvWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "MSentWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "JIssWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "IssWeight", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "RecWeight", "Sum", "0.000" });

            // S2 collects a RowFilter expression on BalPcs from the radio buttons; it stays empty
            // for All.
            string S2 = "";
            if (rboZeroBal.Checked)
            {
                S2 += "BalPcs = 0";
            }
            else if (rboWZeroBal.Checked)
            {
                S2 += "BalPcs <> 0";
            }

            // The date range is added only with a balance filter, so All shows every row the query
            // returned, including dates before FDate and after TDate.
            if (FDate.Year > 1911 && TDate.Year > 1911 && S2 != "")
            {
                S2 += " And ( sDate >= " + Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And sDate <= " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + ")";
            }

            if (S2 != "")
            {
                // Filtering the view after the chain has run hides rows without changing any
                // carried balance, since every Op and Bal was already computed from the full row
                // set.
                DT1.DefaultView.RowFilter = S2;
            }

            // Title texts: the upper-cased company name, the two address lines joined by a space,
            // and the period in short date form.
            string S3 = GlobalVars.gcCompName.ToUpper();
            string S4 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string S5 = "Day Stock For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row holds text, font name, size, colour, an empty fifth entry and a
            // style, passed to the base report as they stand.
            TitleRows.Add(new string[] { S3, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { S4, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { S5, "Arial New", "10", "Black", "", "" });

            // Passes DT1 by reference to the base class before binding, so the table bound below
            // is the one the base leaves in DT1.
            base.ResetGroupBy(ref DT1, null);

            // The binding and the number formats sit between the two layout calls, so the saved
            // layout is applied around them.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(DT1.DefaultView, string.Empty);
            // Each format is set only when the grid has that column, which keeps the step from
            // failing when a saved layout has dropped it; Op and Bal columns show two decimals.
            if (gridControl1.Columns["OpMtr"] != null) { gridControl1.Columns["OpMtr"].FormatSpecifier = "0.00"; }
            if (gridControl1.Columns["OpPcs"] != null) { gridControl1.Columns["OpPcs"].FormatSpecifier = "0.00"; }
            if (gridControl1.Columns["OpWt"] != null) { gridControl1.Columns["OpWt"].FormatSpecifier = "0.00"; }
            if (gridControl1.Columns["BalMtr"] != null) { gridControl1.Columns["BalMtr"].FormatSpecifier = "0.00"; }
            if (gridControl1.Columns["BalPcs"] != null) { gridControl1.Columns["BalPcs"].FormatSpecifier = "0.00"; }
            if (gridControl1.Columns["BalWt"] != null) { gridControl1.Columns["BalWt"].FormatSpecifier = "0.00"; }
            SetGridLayoutFromXMLString(false);

            // Set column total row
            SetGrandTotalRow();
        }

        /// <summary>
        /// Releases the designer container, and the Liabrary controls created with it, before
        /// handing over to the base class's own Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: creates the filter controls inside components, adds them to
        /// splitContainer1.Panel1, gives both date boxes the mask 00/00/0000, fills cboPRate with
        /// Standard and LastPurc, and wires btnShow.Click to btnShow_Click and the form's Load to
        /// frmGridLedger_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.rboWZeroBal = new Liabrary.ZalverioRadioButton(this.components);
            this.rboZeroBal = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.cboPRate = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboProdTypeId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.btnUpdateStock = new System.Windows.Forms.Button();
            this.cboScreenId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 7;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 10;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 8;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 9;
            // 
            // cboStyle
            // 
            this.cboStyle.Size = new System.Drawing.Size(191, 26);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 11;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 12;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboScreenId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.btnUpdateStock);
            this.splitContainer1.Panel1.Controls.Add(this.cboProdTypeId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.cboPRate);
            this.splitContainer1.Panel1.Controls.Add(this.rboWZeroBal);
            this.splitContainer1.Panel1.Controls.Add(this.rboZeroBal);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 119;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(260, 12);
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(104, 27);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(229, 16);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(29, 17);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To ";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(23, 17);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel1.TabIndex = 50;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(113, 12);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(113, 27);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(15, 56);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(89, 17);
            this.zalverioLabel4.TabIndex = 54;
            this.zalverioLabel4.Text = "Item Group";
            // 
            // rboWZeroBal
            // 
            this.rboWZeroBal.AutoSize = true;
            this.rboWZeroBal.Location = new System.Drawing.Point(960, 89);
            this.rboWZeroBal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboWZeroBal.Name = "rboWZeroBal";
            this.rboWZeroBal.Size = new System.Drawing.Size(141, 22);
            this.rboWZeroBal.TabIndex = 59;
            this.rboWZeroBal.TabStop = true;
            this.rboWZeroBal.Text = "No Zero Balance";
            this.rboWZeroBal.UseVisualStyleBackColor = true;
            // 
            // rboZeroBal
            // 
            this.rboZeroBal.AutoSize = true;
            this.rboZeroBal.Location = new System.Drawing.Point(798, 88);
            this.rboZeroBal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboZeroBal.Name = "rboZeroBal";
            this.rboZeroBal.Size = new System.Drawing.Size(151, 22);
            this.rboZeroBal.TabIndex = 58;
            this.rboZeroBal.TabStop = true;
            this.rboZeroBal.Text = "Only Zero Balance";
            this.rboZeroBal.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(739, 88);
            this.rboAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(44, 22);
            this.rboAll.TabIndex = 57;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // cboPRate
            // 
            this.cboPRate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPRate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPRate.BackColor = System.Drawing.Color.Turquoise;
            this.cboPRate.Database = Liabrary.enumDatabase.Current;
            this.cboPRate.EntityName = "";
            this.cboPRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboPRate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPRate.FormattingEnabled = true;
            this.cboPRate.Items.AddRange(new object[] {
            "Standard",
            "LastPurc"});
            this.cboPRate.Location = new System.Drawing.Point(769, 12);
            this.cboPRate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboPRate.Name = "cboPRate";
            this.cboPRate.Size = new System.Drawing.Size(103, 26);
            this.cboPRate.TabIndex = 6;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(710, 19);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(51, 17);
            this.zalverioLabel3.TabIndex = 61;
            this.zalverioLabel3.Text = "P.Rate";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(372, 58);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(84, 17);
            this.zalverioLabel7.TabIndex = 63;
            this.zalverioLabel7.Text = "Item Name";
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(113, 50);
            this.cboItemGrpId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(251, 26);
            this.cboItemGrpId.TabIndex = 2;
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = Liabrary.enumDatabase.Current;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(467, 50);
            this.cboItemId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(241, 26);
            this.cboItemId.TabIndex = 4;
            // 
            // cboProdTypeId
            // 
            this.cboProdTypeId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProdTypeId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProdTypeId.BackColor = System.Drawing.Color.White;
            this.cboProdTypeId.ColsToDisp = 0;
            this.cboProdTypeId.Database = Liabrary.enumDatabase.Current;
            this.cboProdTypeId.EntityName = "";
            this.cboProdTypeId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProdTypeId.FormattingEnabled = true;
            this.cboProdTypeId.Location = new System.Drawing.Point(467, 84);
            this.cboProdTypeId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboProdTypeId.Name = "cboProdTypeId";
            this.cboProdTypeId.Size = new System.Drawing.Size(241, 26);
            this.cboProdTypeId.TabIndex = 5;
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(374, 90);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(83, 17);
            this.zalverioLabel6.TabIndex = 65;
            this.zalverioLabel6.Text = "Prod. Type";
            // 
            // btnUpdateStock
            // 
            this.btnUpdateStock.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUpdateStock.Location = new System.Drawing.Point(1124, 86);
            this.btnUpdateStock.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnUpdateStock.Name = "btnUpdateStock";
            this.btnUpdateStock.Size = new System.Drawing.Size(246, 29);
            this.btnUpdateStock.TabIndex = 66;
            this.btnUpdateStock.Text = "Update Next Year Stock";
            // 
            // cboScreenId
            // 
            this.cboScreenId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboScreenId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboScreenId.BackColor = System.Drawing.Color.White;
            this.cboScreenId.ColsToDisp = 0;
            this.cboScreenId.Database = Liabrary.enumDatabase.Current;
            this.cboScreenId.EntityName = "";
            this.cboScreenId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboScreenId.FormattingEnabled = true;
            this.cboScreenId.Location = new System.Drawing.Point(467, 12);
            this.cboScreenId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboScreenId.Name = "cboScreenId";
            this.cboScreenId.Size = new System.Drawing.Size(241, 26);
            this.cboScreenId.TabIndex = 3;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(388, 18);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(67, 17);
            this.zalverioLabel8.TabIndex = 68;
            this.zalverioLabel8.Text = "Screen :";
            // 
            // RepFinItemStockDay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "RepFinItemStockDay";
            this.Text = "Item Stock Day Summary";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
