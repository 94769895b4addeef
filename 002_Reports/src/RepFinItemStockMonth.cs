/*
 * Builds a month-by-month stock summary for the chosen items, placing each stock movement in a
 * fiscal month that runs from April (1) to March (12). On load, the filter combos are filled and
 * the dates are set to the financial year. The Show button then runs one aggregate SQL query over
 * View_ItemStock and can also load last purchase rates. It walks the month rows in order so that
 * each month's closing pieces, metres and weight become the next month's opening. The rows are
 * then filtered, titled and bound to gridControl1 with total rows. Pressing Enter on a purchase,
 * sale or return cell opens the matching detail report for that item and month, then reruns this
 * report and returns to the same cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;
using System.Data.SqlClient;
using System.Data;
using System.Diagnostics.Eventing.Reader;

namespace Reports
{
    /// <summary>
    /// Report form built on RepOptions, from which gridControl1, btnShow, splitContainer1, the
    /// title and total-row lists and the layout helpers are inherited.
    /// </summary>
    public class RepFinItemStockMonth : Liabrary.RepOptions
    {
        /// <summary>
        /// Report period parsed from the two date boxes; btnShow_Click re-reads both before
        /// building SQL, and the drill-down uses their years to turn a fiscal month back into a
        /// calendar month.
        /// </summary>
        private DateTime FDate, TDate;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel4;
        /// <summary>
        /// Keeps only months whose BalPcs is not zero, and also turns on the month-range filter.
        /// </summary>
        private ZalverioRadioButton rboWZeroBal;
        /// <summary>
        /// Keeps only months whose BalPcs is exactly zero, and also turns on the month-range
        /// filter.
        /// </summary>
        private ZalverioRadioButton rboZeroBal;
        /// <summary>
        /// Default choice; with it no balance filter and no month-range filter is applied, so every
        /// month row stays visible.
        /// </summary>
        private ZalverioRadioButton rboAll;
        private ZalverioLabel zalverioLabel3;
        /// <summary>
        /// Only the typed text LASTPURC, compared after trimming and upper-casing, turns on
        /// purchase rates; its list holds just Standard, which leaves every PRate at 0.
        /// </summary>
        private ZalverioCombo cboPRate;
        private ZalverioLabel zalverioLabel7;
        /// <summary>
        /// Item filter whose ids go into an IN list; a caller-supplied item id replaces whatever it
        /// returns.
        /// </summary>
        private ZalverioMultiCombo cboItemId;
        private ZalverioMultiCombo cboItemGrpId;
        /// <summary>
        /// Id lists taken from the combos on each Show click, each placed as-is inside a SQL IN
        /// (...) clause; an empty string means no filter on that key.
        /// </summary>
        private String ItemIds = "", ItemGrpIds = "", ProdTypeIds = "", ScreenIds = "";
        private ZalverioMultiCombo cboProdTypeId;
        private ZalverioLabel zalverioLabel6;
        private Button btnUpdateStock;
        /// <summary>
        /// Combo handed in by a caller; when it is set, Load clicks Show at once.
        /// </summary>
        private ZalverioMultiCombo ParamCombo;
        /// <summary>
        /// Item id read from the first entry of ParamCombo, or 0 with the default constructor; a
        /// positive value overrides the item combo and is what the drill-down uses.
        /// </summary>
        private int nParamItemId;
        /// <summary>
        /// Screen filter; its ids reach only the CASE conditions of the monthly query, not the
        /// item-master or rate queries.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboScreenId;
        private Liabrary.ZalverioLabel zalverioLabel8;
        /// <summary>
        /// Container owning the designer-created components, released in Dispose.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Plain open: nParamItemId stays 0, so the item combo alone decides the item filter and
        /// the report waits for Show.
        /// </summary>
        public RepFinItemStockMonth()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opening with a combo runs the report for one item. Items[0] must convert to an int id,
        /// for example a first entry of 25 limits the report to item 25. Later entries, such as the
        /// dates the drill-down adds, are not read here.
        /// </summary>
        public RepFinItemStockMonth(ZalverioMultiCombo COMBO)
        {
            InitializeComponent();
            ParamCombo = COMBO;
            // The cast reaches the ComboBox Items list; an empty list makes Items[0] throw, so a
            // caller must add the id first.
            nParamItemId = ((ComboBox)ParamCombo).Items[0].ToInt32();
        }

        /// <summary>
        /// Order matters here: the filter combos and the dates must be filled before the automatic
        /// Show click, because btnShow_Click reads them.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            base.FillComboFromXml(false);
            RepOptionsLoad();
            // The grid key handler is attached on load and drives the drill-down from grid cells.
            gridControl1.KeyDown += GridControl1_KeyDown;
            // Only a caller-supplied combo runs the report straight away; a plain open waits for
            // the user.
            if (ParamCombo != null)
            {
                btnShow.PerformClick();
            }
        }

        /// <summary>
        /// Fills the four multi-select filters and sets defaults. Each lookup returns ColChk fixed
        /// at 0 beside the name and id, sorted by name with null names read as empty, and
        /// SelectedIndex -1 leaves each combo with no current row after binding.
        /// </summary>
        private void RepOptionsLoad()
        {
            // All is the default, so a first run applies neither the balance filter nor the month
            // range.
            rboAll.Checked = true;
            DataTable dtItemGrp = new DataTable();
            // Tables are named as database.dbo.table using GlobalVars.gCurDatabase, so every query
            // follows whichever database that variable names when it runs.
            string qry = "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId From " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dtItemGrp, qry);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dtItemGrp;
            cboItemGrpId.SelectedIndex = -1;
            ////itemgroup end

            DataTable dtItem = new DataTable();
            qry = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtItem, qry);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dtItem;
            cboItemId.SelectedIndex = -1;
            ////item end

            DataTable dtproduct = new DataTable();
            qry = "select 0 as ColChk,isnull(ProdTypeMst.ProdTypeName,'') ProdTypeName,isnull(ProdTypeMst.ProdTypeId,0) ProdTypeId from " + GlobalVars.gCurDatabase + ".dbo.ProdTypeMst  order by isnull(ProdTypeMst.ProdTypeName,'')";
            BaseClass.FillTable(dtproduct, qry);
            cboProdTypeId.DisplayMember = "ProdTypeName";
            cboProdTypeId.ValueMember = "ProdTypeId";
            cboProdTypeId.DataSource = dtproduct;
            cboProdTypeId.SelectedIndex = -1;
            ////prodtype end

            DataTable dtscreen = new DataTable();
            qry = "select 0 as ColChk,isnull(ScreenMst.ScreenName,'') ScreenName,isnull(ScreenMst.ScreenId,0) ScreenId from " + GlobalVars.gCurDatabase + ".dbo.ScreenMst  order by isnull(ScreenMst.ScreenName,'')";
            BaseClass.FillTable(dtscreen, qry);
            cboScreenId.DisplayMember = "ScreenName";
            cboScreenId.ValueMember = "ScreenId";
            cboScreenId.DataSource = dtscreen;
            cboScreenId.SelectedIndex = -1;
            ////screen end

            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            // FDate and TDate are parsed back from the boxes rather than taken from the
            // fiscal-year values, so they match what the boxes display.
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Runs the whole report: it checks the dates, builds filter clauses, runs the monthly
        /// aggregate, derives openings and balances in C#, applies the row filter and binds the
        /// grid. Load and the drill-down both call it through PerformClick, so it runs repeatedly
        /// on the same form.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            // A year before 1911 stops the run with a message before any query is sent, so the
            // grid keeps what it showed before.
            if (FDate.ToDateTime().Year < 1911 || TDate.ToDateTime().Year < 1911)
            {
                MessageBox.Show("Invalid date period", "Alert Box");
                return;
            }
            // Three filter strings feed different places. strWhereCond becomes the WHERE of the
            // monthly aggregate, and strWhereCondInfo the WHERE of the item-master and
            // purchase-rate queries. strWhereCondII is spliced into every CASE WHEN of the
            // aggregate, so it has no 'where' and each part starts with And. 'where 1 = 1' lets
            // each filter append And without checking whether it is first.
            string strWhereCond = " where 1 = 1";
            string strWhereCondInfo = " where 1 = 1";
            string strWhereCondII = " ";
            string strWhereCondSM = " where 1 = 1";
            ItemIds = GetIds(cboItemId);
            // A caller's item id replaces the combo's list and is also shown as the combo's
            // selected value.
            if (nParamItemId > 0)
            {
                ItemIds = nParamItemId.Tostring();
                cboItemId.SelectedValue = nParamItemId;
            }
            // An empty id string adds no condition, so all items pass.
            if (ItemIds != "")
            {
                // The same item condition goes into all three clauses, so the monthly rows, the
                // master opening stock and the purchase rates cover the same items.
                strWhereCond = strWhereCond + " And ItemMst.ItemId in (" + ItemIds + ")";
                strWhereCondInfo = strWhereCondInfo + " And ItemMst.ItemId in (" + ItemIds + ")";
                strWhereCondII = strWhereCondII + " And ItemMst.ItemId in (" + ItemIds + ")";
            }

            // Group and product type are ItemMst columns, so the aggregate and the item-master
            // queries can apply them alike.
            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                strWhereCond = strWhereCond + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
                strWhereCondInfo = strWhereCondInfo + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
                strWhereCondII = strWhereCondII + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }

            ProdTypeIds = GetIds(cboProdTypeId);
            if (ProdTypeIds != "")
            {
                strWhereCond = strWhereCond + " And ItemMst.ProdTypeId in (" + ProdTypeIds + ")";
                strWhereCondInfo = strWhereCondInfo + " And ItemMst.ProdTypeId in (" + ProdTypeIds + ")";
                strWhereCondII = strWhereCondII + " And ItemMst.ProdTypeId in (" + ProdTypeIds + ")";
            }

            // Screen ids reach only the CASE conditions. Rows from other screens still join and
            // can form month groups, but every sum they feed adds 0. The master opening stock and
            // the rates ignore this filter.
            ScreenIds = GetIds(cboScreenId);
            if (ScreenIds != "")
            {
                strWhereCondSM = strWhereCondSM + " And ScreenMst.ScreenId in (" + ScreenIds + ")";
                strWhereCondII = strWhereCondII + " And ScreenMst.ScreenId in (" + ScreenIds + ")";
            }

            // A null date gives Year 0 after isnull and the row is dropped, so every aggregate row
            // belongs to a real month.
            strWhereCond = strWhereCond + " And isnull(Year(sDate),0) > 0";

            // Outer query over the monthly sums. Each Op column is the movement before FDate: P,
            // Srtn, MRcv and JRcv add (plus ProdMtr for metres), while S, Prtn, MSent, JIss and
            // Cons subtract (plus WQty for metres). Each Bal column is that opening plus the same
            // movement inside the period. PRate, PRateValue and StockAmt come back as zero
            // placeholders. SAmt sums only the period. The loop below rewrites every Bal value, so
            // these Bal expressions only seed the columns.
            string strQry = "Select " +
                                " ItmStk.MthName, " +
                                " ( " +
                                " isnull(ItmStk.PrevPPcs,0) + isnull(ItmStk.PrevSrtnPcs,0) + isnull(ItmStk.PrevMRcvPcs,0) + isnull(ItmStk.PrevJRcvPcs,0) - " +
                                " ( isnull(ItmStk.PrevSPcs,0) + isnull(ItmStk.PrevPrtnPcs,0) + isnull(ItmStk.PrevMsentPcs,0) + isnull(ItmStk.PrevJIssPcs,0) + isnull(ItmStk.PrevConsPcs,0)) " +
                                " ) as OpPcs, " +
                                " isnull(ItmStk.PPcs,0) PPcs,isnull(ItmStk.SrtnPcs,0) SrtnPcs, " +
                                " isnull(ItmStk.MrcvPcs,0) MRcvPcs,isnull(ItmStk.JRcvPcs,0) JRcvPcs, " +
                                " isnull(ItmStk.ConsPcs,0) ConsPcs,isnull(ItmStk.SPcs,0) SPcs,isnull(ItmStk.PrtnPcs,0) PrtnPcs,isnull(ItmStk.MSentPcs,0) MSentPcs,isnull(ItmStk.JIssPcs,0) JIssPcs, " +
                                " ( " +
                                " isnull(ItmStk.PrevPPcs,0) + isnull(ItmStk.PrevSrtnPcs,0) +  " +
                                " isnull(ItmStk.PrevMRcvPcs,0) + isnull(ItmStk.PrevJRcvPcs,0)  - " +
                                " ( isnull(ItmStk.PrevSPcs,0) + isnull(ItmStk.PrevPrtnPcs,0) + isnull(ItmStk.PrevMSentPcs,0) + isnull(ItmStk.PrevJIssPcs,0) + isnull(ItmStk.PrevConsPcs,0) ) " +
                                " ) " +
                                " + " +
                                " ( isnull(ItmStk.PPcs,0) + isnull(ItmStk.SrtnPcs,0) + isnull(ItmStk.MRcvPcs,0) + isnull(ItmStk.JRcvPcs,0) +  " +
                                " - ( isnull(ItmStk.SPcs,0) + isnull(ItmStk.PrtnPcs,0) + isnull(ItmStk.MSentPcs,0) + isnull(ItmStk.JIssPcs,0) + isnull(ItmStk.ConsPcs,0) ) " +
                                " ) as BalPcs, " +
                                " ( " +
                                " isnull(ItmStk.PrevPMtr,0) + isnull(ItmStk.PrevSrtnMtr,0) +  isnull(ItmStk.PrevMRcvMtr,0) + isnull(ItmStk.PrevJRcvMtr,0) + isnull(ItmStk.PrevProdMtr,0)  - " +
                                " ( isnull(ItmStk.PrevSMtr,0) + isnull(ItmStk.PrevPrtnMtr,0) + isnull(ItmStk.PrevMsentMtr,0) + isnull(ItmStk.PrevJIssMtr,0) + isnull(ItmStk.PrevConsMtr,0) + isnull(ItmStk.PrevWQty,0) ) " +
                                " ) as OpMtr, " +
                                " isnull(ItmStk.PMtr,0) PMtr,isnull(ItmStk.SrtnMtr,0) SrtnMtr,isnull(ItmStk.MRcvMtr,0) MRcvMtr,isnull(ItmStk.JRcvMtr,0) JRcvMtr,isnull(ItmStk.ProdMtr,0) ProdMtr, " +
                                " isnull(ItmStk.ConsMtr,0) ConsMtr,isnull(ItmStk.WQty,0) WQty,isnull(ItmStk.SMtr,0) SMtr, " +
                                " isnull(ItmStk.PrtnMtr,0) PrtnMtr,isnull(ItmStk.MSentMtr,0) MSentMtr,isnull(ItmStk.JIssMtr,0) JIssMtr, " +
                                " ( " +
                                " isnull(ItmStk.PrevPMtr,0) + isnull(ItmStk.PrevSrtnMtr,0) +  isnull(ItmStk.PrevMRcvMtr,0) + isnull(ItmStk.PrevJRcvMtr,0)  + isnull(ItmStk.PrevProdMtr,0)  - " +
                                " ( isnull(ItmStk.PrevSMtr,0) + isnull(ItmStk.PrevPrtnMtr,0) + isnull(ItmStk.PrevMSentMtr,0) + isnull(ItmStk.PrevJIssMtr,0) + isnull(ItmStk.PrevConsMtr,0) + isnull(ItmStk.PrevWQty,0) ) " +
                                " ) " +
                                " + " +
                                " ( isnull(ItmStk.PMtr,0) + isnull(ItmStk.SrtnMtr,0) + isnull(ItmStk.MRcvMtr,0) + isnull(ItmStk.JRcvMtr,0)  + isnull(ItmStk.ProdMtr,0) - " +
                                " ( isnull(ItmStk.SMtr,0) + isnull(ItmStk.PrtnMtr,0) + isnull(ItmStk.MSentMtr,0) + isnull(ItmStk.JIssMtr,0) + isnull(ItmStk.ConsMtr,0) ) " +
                                " ) as BalMtr, " +
                                " ( " +
                                " isnull(ItmStk.PrevPWt,0) + isnull(ItmStk.PrevSrtnWt,0) +  isnull(ItmStk.PrevMRcvWt,0) + isnull(ItmStk.PrevJRcvWt,0)  - " +
                                " ( isnull(ItmStk.PrevSWt,0) + isnull(ItmStk.PrevPrtnWt,0) + isnull(ItmStk.PrevMSentWt,0) + isnull(ItmStk.PrevJIssWt,0) + isnull(ItmStk.PrevConsWt,0) ) " +
                                " ) as OpWt, " +
                                " isnull(ItmStk.PWt,0) PWt,isnull(ItmStk.SrtnWt,0) SrtnWt,isnull(ItmStk.MRcvWt,0) MRcvWt,isnull(ItmStk.JRcvWt,0) JRcvWt, isnull(ItmStk.ConsWt,0) ConsWt, " +
                                " isnull(ItmStk.SWt,0) SWt, isnull(ItmStk.PrtnWt,0) PrtnWt,isnull(ItmStk.MSentWt,0) MSentWt,isnull(ItmStk.JIssWt,0) JIssWt, " +
                                " ( " +
                                " isnull(ItmStk.PrevPWt,0) + isnull(ItmStk.PrevSrtnWt,0) +  isnull(ItmStk.PrevMRcvWt,0) + isnull(ItmStk.PrevJRcvWt,0)  - " +
                                " ( isnull(ItmStk.PrevSWt,0) + isnull(ItmStk.PrevPrtnWt,0) + isnull(ItmStk.PrevMSentWt,0) + isnull(ItmStk.PrevJIssWt,0) + isnull(ItmStk.PrevConsWt,0) ) " +
                                " ) " +
                                " + " +
                                " ( isnull(ItmStk.PWt,0) + isnull(ItmStk.SrtnWt,0) + isnull(ItmStk.MrcvWt,0) + isnull(ItmStk.JRcvWt,0)  - " +
                                " ( isnull(ItmStk.SWt,0) + isnull(ItmStk.PrtnWt,0) + isnull(ItmStk.MSentWt,0) + isnull(ItmStk.JIssWt,0) + isnull(ItmStk.ConsWt,0) ) " +
                                " ) as BalWt, " +
                                " 0.00 PRate, " +
                                " 0.00 as PRateValue, " +
                                "  0.00 StockAmt, " +
                                " isnull(ItmStk.SAmt,0) SAmt,ItmStk.MthNo " +
                                " from " +
                                " ( " +
                            " select Replace(STR(convert(nvarchar,case when Month(View_ItemStock.sDate) > 3 then (Month(View_ItemStock.sDate) - 3) else (Month(View_ItemStock.sDate) + 9) end ),2),space(1),'0') + '-' + DateName(month,View_ItemStock.sDate) as MthName, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then PPcs else 0 end),0) PrevPPcs, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then PPcs else 0 end),0) PPcs, " +
                                " isnull(Sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then SrtnPcs else 0 end),0) SrtnPcs, " +
                                " isnull(Sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then SrtnPcs else 0 end),0) PrevSrtnPcs, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then SPcs else 0 end),0) SPcs, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then SPcs else 0 end),0) PrevSPcs, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then PrtnPcs else 0 end),0) PrtnPcs, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then PrtnPcs else 0 end),0) PrevPrtnPcs, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then MRcvPcs else 0 end),0) MRcvPcs, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then MRcvPcs else 0 end),0) PrevMRcvPcs, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then MSentPcs else 0 end),0) MSentPcs, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then MSentPcs else 0 end),0) PrevMSentPcs, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then JRcvPcs else 0 end),0) JRcvPcs, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then JRcvPcs else 0 end),0) PrevJRcvPcs, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then ConsPcs else 0 end),0) ConsPcs, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then ConsPcs else 0 end),0) PrevConsPcs, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then JIssPcs else 0 end),0) JIssPcs, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then JIssPcs else 0 end),0) PrevJIssPcs, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then PMtr else 0 end),0) PrevPMtr, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then PMtr else 0 end),0) PMtr, " +
                                " isnull(Sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then SrtnMtr else 0 end),0) SrtnMtr, " +
                                " isnull(Sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then SrtnMtr else 0 end),0) PrevSrtnMtr, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then SMtr else 0 end),0) SMtr, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then SMtr else 0 end),0) PrevSMtr, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then PrtnMtr else 0 end),0) PrtnMtr, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then PrtnMtr else 0 end),0) PrevPrtnMtr, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then MRcvMtr else 0 end),0) MRcvMtr, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then MRcvMtr else 0 end),0) PrevMRcvMtr, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then MSentMtr else 0 end),0) MSentMtr, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then MSentMtr else 0 end),0) PrevMSentMtr, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then JRcvMtr else 0 end),0) JRcvMtr, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then ProdMtr else 0 end),0) ProdMtr, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then JRcvMtr else 0 end),0) PrevJRcvMtr, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then ProdMtr else 0 end),0) PrevProdMtr, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then ConsMtr else 0 end),0) ConsMtr, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then ConsMtr else 0 end),0) PrevConsMtr, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then WQty else 0 end),0) WQty, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then WQty else 0 end),0) PrevWQty, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then JIssMtr else 0 end),0) JIssMtr, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then JIssMtr else 0 end),0) PrevJIssMtr, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then PWt else 0 end),0) PrevPWt, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then PWt else 0 end),0) PWt, " +
                                " isnull(Sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then SrtnWt else 0 end),0) SrtnWt, " +
                                " isnull(Sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then SrtnWt else 0 end),0) PrevSrtnWt, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then SWt else 0 end),0) SWt, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then SWt else 0 end),0) PrevSWt, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then PrtnWt else 0 end),0) PrtnWt, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then PrtnWt else 0 end),0) PrevPrtnWt, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then MRcvWt else 0 end),0) MRcvWt, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then MRcvWt else 0 end),0) PrevMRcvWt, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then MSentWt else 0 end),0) MSentWt, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then MSentWt else 0 end),0) PrevMSentWt, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then JRcvWt else 0 end),0) JRcvWt, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then JRcvWt else 0 end),0) PrevJRcvWt, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then ConsWt else 0 end),0) ConsWt, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then ConsWt else 0 end),0) PrevConsWt, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then JIssWt else 0 end),0) JIssWt, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + strWhereCondII + " then JIssWt else 0 end),0) PrevJIssWt, " +
                                " isnull(sum(case when convert(date,View_ItemStock.sDate,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + strWhereCondII + " then SAmt else 0 end),0) SAmt, " +
                                " case when Month(View_ItemStock.sDate) > 3 then (Month(View_ItemStock.sDate) - 3) else (Month(View_ItemStock.sDate) + 9) end MthNo " +
                                " From " + GlobalVars.gCurDatabase + ".dbo.View_ItemStock " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = View_ItemStock.ItemId " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst on ScreenMst.ScreenId = View_ItemStock.ScreenId " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.ProdTypeMst on ProdTypeMst.ProdTypeId = ItemMst.ProdTypeId " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.VatMst on VatMst.VatId = ItemMst.VatId" +
                                strWhereCond +
                                " group by  Replace(STR(convert(nvarchar,case when Month(View_ItemStock.sDate) > 3 then (Month(View_ItemStock.sDate) - 3) else (Month(View_ItemStock.sDate) + 9) end ),2),space(1),'0') + '-' + DateName(month,View_ItemStock.sDate), " +
                                " case when Month(View_ItemStock.sDate) > 3 then (Month(View_ItemStock.sDate) - 3) else (Month(View_ItemStock.sDate) + 9) end " +
                                " ) " +
                                " as ItmStk order by ItmStk.MthNo";

            // The inner query groups View_ItemStock by fiscal month number, which is the calendar
            // month minus 3, or plus 9 for January to March, so May is 2 and January is 10. It
            // groups by that number and the month name only, so the same month of different years
            // merges. Rows dated before FDate sum into the Prev columns and rows between FDate and
            // TDate into the plain ones. MthName is the number padded to two digits plus the month
            // name, such as 02-May, which the drill-down reads back.
            var dtInfo = new DataTable();
            BaseClass.FillTable(dtInfo, strQry);

            // Base-class hook called on the raw month rows before any opening or balance is
            // derived from them.
            GetCustomFields(dtInfo);

            var dtRate = new DataTable();
            // Purchase rates are loaded only when the rate box reads LASTPURC, ignoring case and
            // surrounding spaces, and only for items that pass the item, group and product type
            // filters.
            if (cboPRate.Text.Trim().ToUpper() == "LASTPURC")
            {
                // One row for each purchase detail line with a positive item id, limited only by
                // the item, group and product type filters, with no date condition. Any purchase
                // whose invoice falls in a given calendar month therefore counts toward that
                // fiscal month. Within a month the lines sort by PurcDetId descending, so the line
                // with the highest PurcDetId comes first, and the loop takes that one. Its MthName
                // is not padded; only MthNo is used for matching.
                string strRateQuery = " select isnull(PurcDet.Rate,0) Rate,convert(nvarchar,case when Month(PurcMst.InvDt) > 3 then (Month(PurcMst.InvDt) - 3) else (Month(PurcMst.InvDt) + 9) end ) + '-' + DateName(month,PurcMst.InvDt) MthName, case when Month(PurcMst.InvDt) > 3 then (Month(PurcMst.InvDt) - 3) else (Month(PurcMst.InvDt) + 9) end MthNo from " +
                                        " " + GlobalVars.gCurDatabase + ".dbo.PurcDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId" + strWhereCondInfo + " And isnull(PurcDet.ItemId,0) > 0" +
                                        " order by convert(nvarchar,case when Month(PurcMst.InvDt) > 3 then (Month(PurcMst.InvDt) - 3) else (Month(PurcMst.InvDt) + 9) end ) + '-' + DateName(month,PurcMst.InvDt) desc,PurcDet.PurcDetId desc";
                BaseClass.FillTable(dtRate, strRateQuery);
            }
            // Sorting by MthNo fixes the order the balance loop walks, and all row access below
            // goes through DefaultView. A month with no stock rows has no row, so a view index and
            // a MthNo can differ.
            dtInfo.DefaultView.Sort = "MthNo";
            int i = dtInfo.DefaultView.Count;
            int j = 0;
            // OpPcs, OpMtr and OpWt hold the item-master opening stock. The PrevOp values sum the
            // pre-period movement of the months before the from-date month. nCount is how many
            // such month rows exist.
            double OpPcs = 0, OpMtr = 0, OpWt = 0, PrevOpPcs = 0, PrevOpMtr = 0, PrevOpWt = 0;
            int nCount = 0;
            using (var dt = new DataTable())
            {
                // Opening stock comes from the item master's OpPcs, OpBox and OpCase, summed over
                // the items that pass the item, group and product type filters; no matching item
                // gives 0 through isnull.
                string str = " select isnull(sum(ItemMst.OpPcs),0) OpPcs,isnull(sum(ItemMst.OpBox),0) OpMtr,isnull(sum(ItemMst.OpCase),0) OpWt from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.ProdTypeMst on ProdTypeMst.ProdTypeId = ItemMst.ProdTypeId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.VatMst on VatMst.VatId = ItemMst.VatId" +
                            strWhereCondInfo;
                BaseClass.FillTable(dt, str);
                if (dt.Rows.Count > 0)
                {
                    OpPcs = dt.Rows[0]["OpPcs"].ToDouble();
                    OpMtr = dt.Rows[0]["OpMtr"].ToDouble();
                    OpWt = dt.Rows[0]["OpWt"].ToDouble();
                }
                // Fiscal number of the from-date's month, using the same mapping as the SQL; a
                // from-date in June gives 3, so the April and May rows are counted.
                int nMthNo = (FDate.Month > 3 ? FDate.Month - 3 : FDate.Month + 9);
                // While this filter is on, the view holds only earlier months and keeps its MthNo
                // sort; it is cleared afterwards because the main loop needs the full view.
                dtInfo.DefaultView.RowFilter = " MthNo < " + nMthNo;
                int nFilterCount = dtInfo.DefaultView.Count;
                for (int k = 0; k < nFilterCount; k++)
                {
                    PrevOpPcs = PrevOpPcs + dtInfo.DefaultView[k]["OpPcs"].ToDouble();
                    PrevOpMtr = PrevOpMtr + dtInfo.DefaultView[k]["OpMtr"].ToDouble();
                    PrevOpWt = PrevOpWt + dtInfo.DefaultView[k]["OpWt"].ToDouble();
                }
                // With the MthNo sort, the earlier months are exactly view rows 0 to nCount-1, so
                // view row nCount is the first month at or after the from-date month.
                nCount = nFilterCount;
                dtInfo.DefaultView.RowFilter = null;
            }

            // Walks the month rows in order and carries each closing balance into the next row's
            // opening. Each pass finishes row j, then prepares row j+1's opening and balance; the
            // rate and value steps for that row run on the next pass.
            while (j < i)
            {
                if (cboPRate.Text.Trim().ToUpper() == "LASTPURC")
                {
                    int nValue = dtInfo.DefaultView[j]["MthNo"].ToInt32();
                    // Keeps only this month's purchase lines; the first in query order gives the
                    // rate, and a month with no purchases keeps PRate 0.
                    dtRate.DefaultView.RowFilter = "MthNo = " + nValue;
                    if (dtRate.DefaultView.Count > 0)
                    {
                        dtInfo.DefaultView[j]["PRate"] = dtRate.DefaultView[0]["Rate"].ToDouble();
                    }
                }
                double dCurPcs = 0, dCurMtr = 0, dCurWt = 0;
                // The first row has no earlier month to carry from, so it starts from its own
                // pre-period movement plus the master opening. For example, master OpPcs 100 and
                // an April Op of 10 with no period movement give Op 110 and Bal 110.
                if (j == 0)
                {
                    // OPPcs reaches the OpPcs column because DataTable column lookup falls back to
                    // a case-insensitive match.
                    dtInfo.DefaultView[j]["OPPcs"] = dtInfo.DefaultView[j]["OPPcs"].ToDouble() + OpPcs;
                    dtInfo.DefaultView[j]["OPMtr"] = dtInfo.DefaultView[j]["OPMtr"].ToDouble() + OpMtr;
                    dtInfo.DefaultView[j]["OPWt"] = dtInfo.DefaultView[j]["OPWt"].ToDouble() + OpWt;
                    // The closing balance is rebuilt in C# from the row's columns; for metres, the
                    // period's WQty is subtracted along with the other outgoing columns.
                    dCurPcs = dtInfo.DefaultView[j]["OpPcs"].ToDouble() + dtInfo.DefaultView[j]["PPcs"].ToDouble() + dtInfo.DefaultView[j]["SrtnPcs"].ToDouble() + dtInfo.DefaultView[j]["MRcvPcs"].ToDouble() + dtInfo.DefaultView[j]["JRcvPcs"].ToDouble() -
                        (dtInfo.DefaultView[j]["ConsPcs"].ToDouble() + dtInfo.DefaultView[j]["SPcs"].ToDouble() + dtInfo.DefaultView[j]["PrtnPcs"].ToDouble() + dtInfo.DefaultView[j]["MSentPcs"].ToDouble() + dtInfo.DefaultView[j]["JIssPcs"].ToDouble());
                    dCurMtr = dtInfo.DefaultView[j]["OpMtr"].ToDouble() + dtInfo.DefaultView[j]["PMtr"].ToDouble() + dtInfo.DefaultView[j]["ProdMtr"].ToDouble() + dtInfo.DefaultView[j]["SrtnMtr"].ToDouble() + dtInfo.DefaultView[j]["MRcvMtr"].ToDouble() + dtInfo.DefaultView[j]["JRcvMtr"].ToDouble() -
                        (dtInfo.DefaultView[j]["ConsMtr"].ToDouble() + dtInfo.DefaultView[j]["WQty"].ToDouble() + dtInfo.DefaultView[j]["SMtr"].ToDouble() + dtInfo.DefaultView[j]["PrtnMtr"].ToDouble() + dtInfo.DefaultView[j]["MSentMtr"].ToDouble() + dtInfo.DefaultView[j]["JIssMtr"].ToDouble());
                    dCurWt = dtInfo.DefaultView[j]["OpWt"].ToDouble() + dtInfo.DefaultView[j]["PWt"].ToDouble() + dtInfo.DefaultView[j]["SrtnWt"].ToDouble() + dtInfo.DefaultView[j]["MRcvWt"].ToDouble() + dtInfo.DefaultView[j]["JRcvWt"].ToDouble() -
                        (dtInfo.DefaultView[j]["ConsWt"].ToDouble() + dtInfo.DefaultView[j]["SWt"].ToDouble() + dtInfo.DefaultView[j]["PrtnWt"].ToDouble() + dtInfo.DefaultView[j]["MSentWt"].ToDouble() + dtInfo.DefaultView[j]["JIssWt"].ToDouble());
                    dtInfo.DefaultView[j]["BalPcs"] = dCurPcs;
                    dtInfo.DefaultView[j]["BalMtr"] = dCurMtr;
                    dtInfo.DefaultView[j]["BalWt"] = dCurWt;
                }
                // Stock value is the rate times BalPcs converted to int, rounded to a whole number
                // with halves away from zero. A rate of 12.5 and BalPcs 7 give 87.5, stored as 88.
                // Without LASTPURC the rate is 0, so the value is 0.
                dtInfo.DefaultView[j]["PRateValue"] = Math.Round(dtInfo.DefaultView[j]["PRate"].ToDouble() * dtInfo.DefaultView[j]["BalPcs"].ToInt32(), 0, MidpointRounding.AwayFromZero);
                // StockAmt rounds the already-rounded PRateValue again, so both columns hold the
                // same number.
                dtInfo.DefaultView[j]["StockAmt"] = Math.Round(dtInfo.DefaultView[j]["PRateValue"].ToDouble(), 0, MidpointRounding.AwayFromZero);
                
                // The row's finished balance becomes the carry for the next row; reading it back
                // from the view picks up the value just written.
                dCurPcs = dtInfo.DefaultView[j]["BalPcs"].ToDouble();
                dCurMtr = dtInfo.DefaultView[j]["BalMtr"].ToDouble();
                dCurWt = dtInfo.DefaultView[j]["BalWt"].ToDouble();
                j = j + 1;

                // The last row has no row after it, so the carry stops there.
                if (j < i)
                {
                    // At the first month on or after the from-date month, the opening is not
                    // carried from the row above. It is rebuilt from the months before plus the
                    // master opening stock. With nCount 0 this never fires, and row 0 takes the
                    // master opening instead.
                    if (j == nCount)
                    {
                        dCurPcs = PrevOpPcs + OpPcs;
                        dCurMtr = PrevOpMtr + OpMtr;
                        dCurWt = PrevOpWt + OpWt;
                    }
                    // A month row up to the from-date month adds its own pre-period movement, held
                    // in its Op columns, to the carried opening.
                    if (j <= nCount)
                    {
                        dCurPcs += dtInfo.DefaultView[j]["OpPcs"].ToDouble();
                        dCurMtr += dtInfo.DefaultView[j]["OpMtr"].ToDouble();
                        dCurWt += dtInfo.DefaultView[j]["OpWt"].ToDouble();
                    }
                    // The chosen opening overwrites the row's SQL pre-period movement; for rows
                    // after nCount that movement is dropped and only the carry is kept. Continuing
                    // the example with nCount 2: May's Op of -5 makes 110 - 5 = 105. June is row
                    // nCount, so it restarts at PrevOp (10 - 5) plus 100 = 105, adds its own 3 to
                    // reach 108, and then adds its period movement to give its Bal.
                    dtInfo.DefaultView[j]["OpPcs"] = dCurPcs;
                    dtInfo.DefaultView[j]["OpMtr"] = dCurMtr;
                    dtInfo.DefaultView[j]["OpWt"] = dCurWt;
                    // Closing balance for this row, using the same incoming and outgoing columns
                    // as the first row.
                    dCurPcs = dtInfo.DefaultView[j]["OpPcs"].ToDouble() + dtInfo.DefaultView[j]["PPcs"].ToDouble() + dtInfo.DefaultView[j]["SrtnPcs"].ToDouble() + dtInfo.DefaultView[j]["MRcvPcs"].ToDouble() + dtInfo.DefaultView[j]["JRcvPcs"].ToDouble() -
                        (dtInfo.DefaultView[j]["ConsPcs"].ToDouble() + dtInfo.DefaultView[j]["SPcs"].ToDouble() + dtInfo.DefaultView[j]["PrtnPcs"].ToDouble() + dtInfo.DefaultView[j]["MSentPcs"].ToDouble() + dtInfo.DefaultView[j]["JIssPcs"].ToDouble());
                    dCurMtr = dtInfo.DefaultView[j]["OpMtr"].ToDouble() + dtInfo.DefaultView[j]["PMtr"].ToDouble() + dtInfo.DefaultView[j]["ProdMtr"].ToDouble() + dtInfo.DefaultView[j]["SrtnMtr"].ToDouble() + dtInfo.DefaultView[j]["MRcvMtr"].ToDouble() + dtInfo.DefaultView[j]["JRcvMtr"].ToDouble() -
                        (dtInfo.DefaultView[j]["ConsMtr"].ToDouble() + dtInfo.DefaultView[j]["WQty"].ToDouble() + dtInfo.DefaultView[j]["SMtr"].ToDouble() + dtInfo.DefaultView[j]["PrtnMtr"].ToDouble() + dtInfo.DefaultView[j]["MSentMtr"].ToDouble() + dtInfo.DefaultView[j]["JIssMtr"].ToDouble());
                    dCurWt = dtInfo.DefaultView[j]["OpWt"].ToDouble() + dtInfo.DefaultView[j]["PWt"].ToDouble() + dtInfo.DefaultView[j]["SrtnWt"].ToDouble() + dtInfo.DefaultView[j]["MRcvWt"].ToDouble() + dtInfo.DefaultView[j]["JRcvWt"].ToDouble() -
                        (dtInfo.DefaultView[j]["ConsWt"].ToDouble() + dtInfo.DefaultView[j]["SWt"].ToDouble() + dtInfo.DefaultView[j]["PrtnWt"].ToDouble() + dtInfo.DefaultView[j]["MSentWt"].ToDouble() + dtInfo.DefaultView[j]["JIssWt"].ToDouble());
                    dtInfo.DefaultView[j]["BalPcs"] = dCurPcs;
                    dtInfo.DefaultView[j]["BalMtr"] = dCurMtr;
                    dtInfo.DefaultView[j]["BalWt"] = dCurWt;
                }
            }
            // Every PRate is set by now; when LASTPURC was not chosen this is an empty table.
            dtRate.Dispose();

            // Columns that get a sum in the total rows, each given as field, aggregate and number
            // format; the Op and Bal columns are not listed, so they get no total.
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

            string filter = "";
            // Balance options test only BalPcs, so a month with zero pieces but nonzero metres or
            // weight counts as a zero balance.
            if (rboZeroBal.Checked == true)
            {
                filter = filter + "BalPcs = 0";
            }
            else if (rboWZeroBal.Checked == true)
            {
                filter = filter + "BalPcs <> 0";
            }
            // The month range is added only when a balance option is chosen; with All, months
            // before the from-date month stay visible. A period from June to March gives MthNo 3
            // to 12.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                int nFmthNo = (FDate.Month > 3 ? FDate.Month - 3 : FDate.Month + 9);
                int nEmthNo = (TDate.Month > 3 ? TDate.Month - 3 : TDate.Month + 9);
                if (filter != "")
                {
                    filter = filter + " And ( MthNo >= " + nFmthNo + " And MthNo <= " + nEmthNo + ")";
                }
            }

            if (filter != "")
            {
                // The filter applies to the same view the grid binds to; rows it hides have
                // already fed the running balances.
                dtInfo.DefaultView.RowFilter = filter;
            }

            // Three title lines: the company name upper-cased, both address lines, and the period;
            // each entry gives text, font, size, colour, an empty field and style.
            string Line1 = GlobalVars.gcCompName.ToUpper();
            string Line2 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2; ;
            string Line3 = "Monthwise Stock For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            TitleRows.Add(new string[] { Line1, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Line2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Line3, "Arial New", "10", "Black", "", "" });
            // Base-class helpers run in this order: reset grouping, apply the layout with true,
            // bind the filtered view, set number formats, apply the layout with false, then add
            // the grand total row.
            ResetGroupBy(ref dtInfo, null);
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dtInfo.DefaultView, string.Empty);

            // Each Op and Bal column is shown with two decimals; the null check skips any such
            // column the grid does not have.
            if (gridControl1.Columns["OpMtr"] != null)
            {
                gridControl1.Columns["OpMtr"].FormatSpecifier = "0.00";
            }
            if (gridControl1.Columns["OpPcs"] != null)
            {
                gridControl1.Columns["OpPcs"].FormatSpecifier = "0.00";
            }
            if (gridControl1.Columns["OpWt"] != null)
            {
                gridControl1.Columns["OpWt"].FormatSpecifier = "0.00";
            }
            if (gridControl1.Columns["BalMtr"] != null)
            {
                gridControl1.Columns["BalMtr"].FormatSpecifier = "0.00";
            }
            if (gridControl1.Columns["BalPcs"] != null)
            {
                gridControl1.Columns["BalPcs"].FormatSpecifier = "0.00";
            }
            if (gridControl1.Columns["BalWt"] != null)
            {
                gridControl1.Columns["BalWt"].FormatSpecifier = "0.00";
            }

            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }
        /// <summary>
        /// Enter on a row drills into the detail report behind the current cell for one item and
        /// one month, then reruns this report and puts focus back on the same cell, marked red. It
        /// needs either an ItemName column in the grid or a caller's item id.
        /// </summary>
        private void GridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && gridControl1.CurrentRow != null)
            {
                if (gridControl1.Columns["ItemName"] != null || nParamItemId > 0)
                {
                    int nItemId = 0;
                    string sItemName = "";
                    // Without a caller's item, the row's trimmed ItemName text identifies the
                    // item; with one, the name stays empty and the caller's id is used.
                    if (nParamItemId == 0)
                    {
                        sItemName = gridControl1.CurrentCell.ParentRow.Cells["ItemName"].Value.Tostring().Trim();
                    }
                    else
                    {
                        nItemId = nParamItemId;
                    }
                    using (var dt = new DataTable())
                    {
                        // Exact match on the item name; a matching row's id replaces nItemId,
                        // while no match keeps the prior value, so an unknown name leaves 0 and
                        // nothing opens.
                        string str = "Select isnull(ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst Where isnull(ItemName,'') = " + BaseClass.v2c(sItemName, "C");
                        BaseClass.FillTable(dt, str);
                        if (dt.Rows.Count > 0)
                        {
                            nItemId = dt.Rows[0]["ItemId"].ToInt32();
                        }
                    }
                    // A MthName column is needed to know the month. The combo passed on carries
                    // item id, first day and last day as its first three entries, the layout the
                    // second constructor reads its id from.
                    if (nItemId > 0 && gridControl1.Columns["MthName"] != null)
                    {
                        string sFieldName = gridControl1.CurrentCell.FieldName;
                        var _combo = new ZalverioMultiCombo();
                        _combo.Items.Add(nItemId.Tostring());

                        // The first two characters of MthName are the padded fiscal month number,
                        // for example 10 from 10-January.
                        int nMonth = gridControl1.CurrentCell.ParentRow.Cells["MthName"].Value.Tostring().Trim().Left(2).ToInt32();
                        // Converts back to a calendar month: numbers above 9 subtract 9 and the
                        // rest add 3, so 10 gives January and 2 gives May.
                        int Month = ((nMonth > 9) ? (nMonth - 9) : (nMonth + 3));
                        // January to March take the to-date's year and the other months the
                        // from-date's year, so the period is expected to span one April-to-March
                        // year.
                        int Year = FDate.Year;
                        if (Month <= 3)
                        {
                            Year = TDate.Year;
                        }

                        // Last day of that month in that year, so February follows leap years.
                        int Day = DateTime.DaysInMonth(Year, Month);

                        // The dates are built as day/month/year text and parsed by ToDateTime,
                        // which must read that order.
                        DateTime dFrom = ("01" + "/" + Month.ToString().PadLeft(2, '0') + "/" + Year).ToDateTime();
                        DateTime dTo = (Day.ToString().PadLeft(2, '0') + "/" + Month.ToString().PadLeft(2, '0') + "/" + Year).ToDateTime();
                        _combo.Items.Add(dFrom.Tostring());
                        _combo.Items.Add(dTo.Tostring());

                        // Saves the row index before the rerun so focus can return to the same
                        // row.
                        int Currow = ((Xceed.Grid.DataRow)gridControl1.CurrentCell.ParentRow).Index;
                        // The field name, compared case-insensitively, picks the report: P columns
                        // open RepPurcBillDet, S columns RepSaleBillDet, Prtn columns
                        // RepPurcRtnDet and Srtn columns RepSaleRtnDet. Any other column opens
                        // nothing but still reruns the report.
                        if (sFieldName.Trim().ToUpper() == "PPCS" || sFieldName.Trim().ToUpper() == "PMTR" || sFieldName.Trim().ToUpper() == "PWT")
                        {
                            BaseClass.OpenForm("Reports.RepPurcBillDet", _combo);
                        }
                        else if (sFieldName.Trim().ToUpper() == "SPCS" || sFieldName.Trim().ToUpper() == "SMTR" || sFieldName.Trim().ToUpper() == "SWT")
                        {
                            BaseClass.OpenForm("Reports.RepSaleBillDet", _combo);
                        }
                        else if (sFieldName.Trim().ToUpper() == "PRTNPCS" || sFieldName.Trim().ToUpper() == "PRTNMTR" || sFieldName.Trim().ToUpper() == "PRTNWT")
                        {
                            BaseClass.OpenForm("Reports.RepPurcRtnDet", _combo);
                        }
                        else if (sFieldName.Trim().ToUpper() == "SRTNPCS" || sFieldName.Trim().ToUpper() == "SRTNMTR" || sFieldName.Trim().ToUpper() == "SRTNWT")
                        {
                            BaseClass.OpenForm("Reports.RepSaleRtnDet", _combo);
                        }
                        // Rerunning rebuilds dtInfo and rebinds the grid, which replaces its rows,
                        // so the current row and cell must be set again afterwards.
                        btnShow.PerformClick();
                        // When the saved index equals the new last data row's index, the selection
                        // moves up one row.
                        if (gridControl1.DataRows.Count - 1 == Currow)
                            Currow = Currow - 1;
                        // The bounds check covers a rerun that returns fewer rows; the red cell
                        // marks where the user was.
                        if (Currow >= 0 && Currow < gridControl1.DataRows.Count)
                        {
                            gridControl1.CurrentRow = gridControl1.DataRows[Currow];
                            gridControl1.CurrentCell = gridControl1.DataRows[Currow].Cells[sFieldName];
                            gridControl1.CurrentCell.BackColor = Color.Red;
                            gridControl1.CurrentRow.BringIntoView();
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Releases the designer components before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer-generated layout. It creates the filter controls, places them in
        /// splitContainer1.Panel1, orders tabbing from the dates through the combos and rate box to
        /// Show, and wires btnShow's Click and the form's Load. cboPRate lists only Standard and
        /// autocompletes from list items, so LASTPURC has to be typed in full.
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
            // splitContainer1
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
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4);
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
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4);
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
            this.rboWZeroBal.Margin = new System.Windows.Forms.Padding(4);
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
            this.rboZeroBal.Margin = new System.Windows.Forms.Padding(4);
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
            this.rboAll.Margin = new System.Windows.Forms.Padding(4);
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
            "Standard"});
            this.cboPRate.Location = new System.Drawing.Point(769, 12);
            this.cboPRate.Margin = new System.Windows.Forms.Padding(4);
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
            this.cboItemGrpId.Margin = new System.Windows.Forms.Padding(4);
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
            this.cboItemId.Margin = new System.Windows.Forms.Padding(4);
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
            this.cboProdTypeId.Margin = new System.Windows.Forms.Padding(4);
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
            this.btnUpdateStock.Margin = new System.Windows.Forms.Padding(4);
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
            this.cboScreenId.Margin = new System.Windows.Forms.Padding(4);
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
            // RepFinItemStockMonth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RepFinItemStockMonth";
            this.Text = "Item Stock Month Summary";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
