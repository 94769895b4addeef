/*
 * Builds an item stock summary for a chosen period and shows it in the inherited grid. It can also
 * write the resulting balances into the next year's database as opening stock. On load the filter
 * combos are filled from master tables and the date boxes are set to the financial year.
 * btnShow_Click then turns the ticked combo rows into a shared SQL condition, collects one
 * database per selected company, and runs one UNION ALL query that splits each stock movement into
 * sums before the period and sums inside it. A C# pass over the result fills rate, value and
 * shortfall, applies the zero-balance filter and binds the grid. TransferToNextYear works on the
 * filtered view that btnShow_Click leaves behind, and pressing Return on a grid row opens the
 * Reports.RepFinItemStockMonth form for that item and then reruns the report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    public partial class RepFinItemStock : RepOptions
    {
        /// <summary>
        /// InitializeComponent builds the controls declared in the designer part. All data loading
        /// waits for the Load event, so nothing here touches the database.
        /// </summary>
        public RepFinItemStock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Report period parsed from the two date boxes. It is set on load and again on every Show,
        /// and it feeds both the SQL text and the printed title, so both always use the same dates.
        /// </summary>
        DateTime FDate, TDate;

        /// <summary>
        /// Sets the defaults before the user can press Show. The quantity basis, the zero-balance
        /// option and the rate source chosen here decide which balance column drives value,
        /// shortfall and filtering.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            // Picks the radio button labelled StockOnQty, so BalMtr rather than BalPcs or BalWt
            // becomes the default balance used for value, DiffQty and the zero-balance filters.
            chkStkOnMtr.Checked = true;
            FillComboFromXml(false);
            RepOptionsLoad();
            // The key handler is attached once per load, so a Return in the grid triggers the
            // drill-down and rerun logic in GridControl1_KeyDown.
            gridControl1.KeyDown += GridControl1_KeyDown;
            // The designer fills this combo with Standard, LastPurc and AvgRate in that order.
            // Index 1 therefore makes last-purchase rates the default valuation.
            cboPRate.SelectedIndex = 1;
        }

        /// <summary>
        /// Hold the comma-joined ids ticked in each multi-select combo. They are refreshed from the
        /// combos on every Show, and an empty string means that field adds nothing to the WHERE
        /// condition.
        /// </summary>
        string ItemIds = "", ItemGrpIds = "", ProdTypeIds = "",
               ScreenIds = "", LotIds = "", BranchIds = "";

        /// <summary>
        /// Fills every lookup combo from its master table. Each query returns a ColChk column fixed
        /// at 0 beside the display and value columns. btnShow_Click reads ColChk = 1 on the company
        /// table to find ticked rows, so that column name has to stay the same in these queries.
        /// SelectedIndex = -1 after each binding leaves every combo showing no selection.
        /// </summary>
        void RepOptionsLoad()
        {

            // No Zero Balance is the default. It is also the only option under which
            // TransferToNextYear is allowed to run.
            rboWZeroBal.Checked = true;

            DataTable dt = new DataTable();
            // Item groups come from the current database, named through GlobalVars.gCurDatabase,
            // and are ordered by name with nulls shown as empty text.
            string Qry = "Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,"
                        + " isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId From "
                        + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dt, Qry);
            cboItemGrpId.DisplayMember = "ItemGrpName"; cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dt; cboItemGrpId.SelectedIndex = -1;

            DataTable dt2 = new DataTable();
            // Items are listed by name. The value member ItemId is what the item filter in
            // btnShow_Click compares against ItemMst.ItemId.
            Qry = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from "
                    + GlobalVars.gCurDatabase + ".dbo.ItemMst "
                    + " order by isnull(ItemMst.ItemName,'')";

            BaseClass.FillTable(dt2, Qry);
            cboItemId.DisplayMember = "ItemName"; cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dt2; cboItemId.SelectedIndex = -1;

            DataTable dt3 = new DataTable();
            // Product types are loaded here, and their ids are later matched against
            // ItemMst.ProdTypeId.
            Qry = "select 0 as ColChk,isnull(ProdTypeMst.ProdTypeName,'') ProdTypeName,isnull(ProdTypeMst.ProdTypeId,0) ProdTypeId from "
                    + GlobalVars.gCurDatabase + ".dbo.ProdTypeMst "
                    + " order by isnull(ProdTypeMst.ProdTypeName,'')";

            BaseClass.FillTable(dt3, Qry);
            cboProdTypeId.DisplayMember = "ProdTypeName"; cboProdTypeId.ValueMember = "ProdTypeId";
            cboProdTypeId.DataSource = dt3; cboProdTypeId.SelectedIndex = -1;

            DataTable dt4 = new DataTable();
            // Screens are loaded here, and their ids are later matched against ScreenMst.ScreenId
            // in every union branch.
            Qry = "select 0 as ColChk,isnull(ScreenMst.ScreenName,'') ScreenName,isnull(ScreenMst.ScreenId,0) ScreenId from "
                    + GlobalVars.gCurDatabase + ".dbo.ScreenMst "
                    + " order by isnull(ScreenMst.ScreenName,'')";

            BaseClass.FillTable(dt4, Qry);
            cboScreenId.DisplayMember = "ScreenName"; cboScreenId.ValueMember = "ScreenId";
            cboScreenId.DataSource = dt4; cboScreenId.SelectedIndex = -1;

            DataTable dt6 = new DataTable();
            // Lots are loaded here. They are displayed by LotNo but filtered by LotId.
            Qry = "select 0 as ColChk,isnull(LotMst.LotNo,'') LotNo,isnull(LotMst.LotId,0) LotId from "
                    + GlobalVars.gCurDatabase + ".dbo.LotMst "
                    + " order by isnull(LotMst.LotNo,'')";
            BaseClass.FillTable(dt6, Qry);
            cboLotId.DisplayMember = "LotNo";
            cboLotId.ValueMember = "LotId";
            cboLotId.DataSource = dt6; cboLotId.SelectedIndex = -1;

            DataTable dt7 = new DataTable();
            // Companies are read from the common database instead of the current one. Only rows
            // whose FromDate falls in the same calendar year as the financial year start are kept.
            // For example, with FyStartDate in year Y, a CompMst row whose FromDate is in year Y-1
            // is left out of the list.
            Qry = "Select 0 as ColChk,isnull(CompMst.CompName,'') CompName,"
                      + "isnull(CompMst.CompId,0) CompId From "
                      + GlobalVars.gComDatabase
                      + ".dbo.CompMst "
                      + " where year(FromDate) = " + GlobalVars.FyStartDate.Year.ToString()
                      + " order by isnull(CompMst.CompName,'')";
            // The CompName and CompId columns named here are the ones btnShow_Click reads back
            // from the bound DataTable, together with ColChk.
            BaseClass.FillTable(dt7, Qry);
            cboCompId.DisplayMember = "CompName";
            cboCompId.ValueMember = "CompId";
            cboCompId.DataSource = dt7;

            cboCompId.SelectedIndex = -1;

            DataTable dt8 = new DataTable();

            // Branches come from the current database. Their ids filter ItmStk.BranchId, the
            // branch column carried up from View_ItemStock.
            Qry = "Select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,"
                      + "isnull(BranchMst.BranchId,0) BranchId From "
                      + GlobalVars.gCurDatabase
                      + ".dbo.BranchMst order by isnull(BranchMst.BranchName,'')";
            BaseClass.FillTable(dt8, Qry);
            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = dt8;
            cboBranchId.SelectedIndex = -1;

            // The dates are written as short-date text and then parsed back. This way FDate and
            // TDate hold exactly what the masked boxes display.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = Extension.ToDateTime(txtFDate.Text);
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = Extension.ToDateTime(txtTDate.Text);
        }

        /// <summary>
        /// Runs the whole report. It validates dates, builds the filter condition, decides which
        /// databases to query, runs the stock query and an optional rate query, computes per-row
        /// values, filters and binds the grid, and may then start the year transfer.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // The dates are re-read from the boxes here because the user may have edited them
            // since load.
            FDate = Extension.ToDateTime(txtFDate.Text);
            TDate = Extension.ToDateTime(txtTDate.Text);

            // Either date earlier than 01/01/1911 stops the report with a message before any query
            // runs.
            if (Extension.ToDateTime(FDate) < Extension.ToDateTime("01/01/1911")
                || Extension.ToDateTime(TDate) < Extension.ToDateTime("01/01/1911"))
            {
                MessageBox.Show("Invalid date period", "Alert Box");
                return;
            }

            // Starting with "where 1 = 1" lets each optional filter be appended as " And ...", and
            // the clause stays valid when no filter is ticked.
            string Condition = " where 1 = 1";

            // Every filter below is added only when GetIds returns a non-empty string. If it
            // returned "5,9", the text " And ItemMst.ItemId in (5,9)" would be appended.
            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
                Condition += " And ItemMst.ItemId in (" + ItemIds + ")";

            // Branch filtering uses ItmStk, the derived stock table. Items that have no stock rows
            // carry a null BranchId and so drop out once a branch is ticked.
            BranchIds = GetIds(cboBranchId);
            if (BranchIds != "")
                Condition += " And ItmStk.BranchId In (" + BranchIds + ")";


            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
                Condition += " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";

            ProdTypeIds = GetIds(cboProdTypeId);
            if (ProdTypeIds != "")
                Condition += " And ItemMst.ProdTypeId in (" + ProdTypeIds + ")";

            ScreenIds = GetIds(cboScreenId);
            // ScreenMst and LotMst are joined in every union branch below. That lets the same
            // Condition string be appended to each database's SELECT unchanged.
            if (ScreenIds != "")
                Condition += " And ScreenMst.ScreenId in (" + ScreenIds + ")";

            LotIds = GetIds(cboLotId);
            if (LotIds != "")
                Condition += " And LotMst.LotId in (" + LotIds + ")";

            // Each entry is {DbName, FromDate text, CompSymbol}. Only index 0 and index 2 are read
            // later, as database name and company code.
            List<string[]> DbNameList = new List<string[]>();
            bool IsCompSelected = false;
            // Walks the company combo's DataTable directly and treats rows whose ColChk equals 1
            // as ticked.
            foreach (DataRow Sr in ((DataTable)cboCompId.DataSource).Rows)
            {
                if (Extension.ToInt32(Sr["ColChk"]) == 1)
                {
                    IsCompSelected = true;
                    string CompName = Extension.Tostring(Sr["CompName"]).Trim(),
                           CompCondition = "";
                    // Without Multi Year, only the ticked row's own CompId is matched. With Multi
                    // Year, every CompMst row that has the same company name is returned, so each
                    // year's database for that company joins the union.
                    if (!chkMultiYear.Checked)
                        CompCondition = " And CompMst.CompId = " + Extension.ToInt32(Sr["CompId"]).ToString();
                    using (DataTable TblComp = new DataTable())
                    {
                        string Qry = "Select isnull(DbName,'') DbName,FromDate,isnull(CompSymbol,'') CompSymbol from "
                                    + GlobalVars.gComDatabase + ".dbo.CompMst "
                                    + " Where isnull(CompMst.CompName,'') = " + BaseClass.v2c(CompName, "C")
                                    + CompCondition;
                        BaseClass.FillTable(TblComp, Qry);
                        foreach (DataRow Sr1 in TblComp.Rows)
                        {
                            string[] DbName = { Extension.Tostring(Sr1["DbName"]).Trim(),
                                                Extension.Tostring(Sr1["FromDate"]),
                                                Extension.Tostring(Sr1["CompSymbol"]).Trim()
                                              };
                            DbNameList.Add(DbName);
                        }
                    }
                }
            }
            // Multi Year reads several years of one company, so it needs at least one ticked
            // company. The report stops here if none is ticked.
            if (chkMultiYear.Checked && !IsCompSelected)
            {
                MessageBox.Show("Please select company for multi year", "Alert Message!");
                return;
            }

            // When no company is ticked, the report runs against the current database alone,
            // tagged with GlobalVars.gcCompCode.
            if (DbNameList.Count == 0)
            {
                string[] DbName = { GlobalVars.gCurDatabase, Extension.Tostring(GlobalVars.FyStartDate), GlobalVars.gcCompCode };
                DbNameList.Add(DbName);
            }
            // IsFirst keeps " UNION ALL " from being written before the first database branch.
            bool IsFirst = true;

            // The outer query sums every movement column across union branches for each
            // descriptive grouping. DiffQty, PRateValue and StockAmt come out as 0.00 placeholders
            // that the C# loop fills in later. isnull(ExpDt,0) turns a missing expiry into SQL
            // Server's base date in 1900, and the year < 2000 test then shows it as null.
            string Qry2 = "select A.ItemCode,A.ItemName,A.ScreenName,A.BranchName,A.UnitName,A.DesignName,A.LotNo,"
                           + " A.MinStkWt MinStock,case when year(isnull(A.ExpDt,0)) < 2000 then null else A.ExpDt end ExpDt,"
                           + " A.ProdType,A.ProdCompany,"
                           + " A.PRate,A.Mrp,"
                           + " sum(A.OpPcs) OpPcs,sum(A.PPcs) PPcs,sum(A.SrtnPcs) SrtnPcs,"
                           + " sum(A.MRcvPcs) MRcvPcs,sum(A.JRcvPcs) JRcvPcs,sum(A.ConsPcs) ConsPcs,sum(A.SPcs) SPcs,"
                           + " sum(A.PrtnPcs) PrtnPcs,sum(A.MSentPcs) MSentPcs,sum(A.JIssPcs) JIssPcs,"
                           + " sum(A.IssPcs) IssPcs,sum(A.RecPcs) RecPcs,"
                           + " sum(A.BalPcs) BalPcs, 0.00 DiffQty, "
                           + " sum(A.OpMtr) OpMtr,sum(A.PMtr) PMtr,sum(A.ProdPcs) ProdPcs,sum(A.ProdMtr) ProdMtr,sum(A.SrtnMtr) SrtnMtr,"
                           + " sum(A.MRcvMtr) MRcvMtr,sum(A.JRcvMtr) JRcvMtr,sum(A.ConsMtr) ConsMtr,sum(A.SMtr) SMtr,"
                           + " sum(A.PrtnMtr) PrtnMtr,sum(A.MSentMtr) MSentMtr,sum(A.JIssMtr) JIssMtr,"
                           + " sum(A.IssMtr) IssMtr,sum(A.RecMtr) RecMtr,"
                           + " sum(A.BalMtr) BalMtr, "
                           + " sum(A.OpWt) OpWt,sum(A.PWt) PWt,sum(A.SrtnWt) SrtnWt,"
                           + " sum(A.MRcvWt) MRcvWt,sum(A.JRcvWt) JRcvWt,sum(A.ConsWt) ConsWt,sum(A.WQty) WQty,sum(A.SWt) SWt,"
                           + " sum(A.PrtnWt) PrtnWt,sum(A.MSentWt) MSentWt,sum(A.JIssWt) JIssWt,"
                           + " sum(A.IssWt) IssWt,sum(A.RecWt) RecWt,"
                           + " sum(A.BalWt) BalWt, "
                           + " sum(A.PRateValue) PRateValue,sum(A.StockAmt) StockAmt, sum(A.SAmt) SAmt,"
                           + " A.ItemId,A.ItemGrpId,A.ScreenId,A.DesignId,A.LotId,A.CompCode "
                           + " From ( ";
            // Adds one SELECT per database in DbNameList. Every table name is prefixed with that
            // database, and every row is tagged with its company code.
            foreach (string[] Dr in DbNameList)
            {
                string DbName = Extension.Tostring(Dr[0]).Trim();
                string CompCode = Extension.Tostring(Dr[2]).Trim();
                // Branches are joined with UNION ALL so identical rows from different years or
                // companies are kept. The outer GROUP BY then adds them up.
                if (!IsFirst)
                {
                    Qry2 = Qry2 + " UNION ALL ";
                }
                IsFirst = false;
                // Each movement column from View_ItemStock is summed twice: as a Prev value when
                // sDate is before FDate, and as a period value when sDate is between FDate and
                // TDate inclusive. The opening figure is the ItemMst opening plus earlier inflows
                // minus earlier outflows, and the balance adds period inflows and takes off period
                // outflows. For example, OpPcs 10 with PrevPPcs 5 and PrevSPcs 3 gives opening 12,
                // and PPcs 4 with SPcs 6 then gives BalPcs 10. ItemMst is the left side, so items
                // with no movement still appear.
                Qry2 = Qry2 + " Select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName,'') ItemName,"
                           + " isnull(ScreenMst.ScreenName,'') ScreenName,"
                           + " isnull(ItmStk.BranchName,'') BranchName,"
                           + " isnull(UnitMst.UnitName,'') UnitName,isnull(DesignMst.DesignName,'') DesignName,"
                           + " isnull(LotMst.LotNo,'') LotNo, isnull(ItemMst.MinStkWt,0) MinStkWt, "
                           + " isnull(ProdTypeMst.ProdTypeName,'') ProdType,isnull(ItemGrpMst.ItemGrpName,'') ProdCompany, "
                           + " isnull(ItemMst.PurchRate,0) PRate,isnull(ItemMst.Mrp,0) Mrp, "
                           + " ( isnull(ItemMst.OpPcs,0) + isnull(ItmStk.PrevPPcs,0) + isnull(ItmStk.PrevSrtnPcs,0) "
                                   + " + isnull(ItmStk.PrevMRcvPcs,0) "
                                   + " + isnull(ItmStk.PrevProdPcs,0) + isnull(ItmStk.PrevRecPcs,0) "
                                   + " - ( isnull(ItmStk.PrevSPcs,0) + isnull(ItmStk.PrevPrtnPcs,0) "
                                   + " + isnull(ItmStk.PrevMsentPcs,0) "
                                   + " + isnull(ItmStk.PrevIssPcs,0) + isnull(ItmStk.PrevConsPcs,0))) as OpPcs,"
                           + " isnull(ItmStk.PPcs,0) PPcs,isnull(ItmStk.SrtnPcs,0) SrtnPcs,"
                           + " isnull(ItmStk.MrcvPcs,0) MRcvPcs,isnull(ItmStk.JRcvPcs,0) JRcvPcs,"
                           + " isnull(ItmStk.ConsPcs,0) ConsPcs,isnull(ItmStk.SPcs,0) SPcs, "
                           + " isnull(ItmStk.PrtnPcs,0) PrtnPcs,isnull(ItmStk.MSentPcs,0) MSentPcs,isnull(ItmStk.JIssPcs,0) JIssPcs, "
                           + " isnull(ItmStk.IssPcs,0) IssPcs,isnull(ItmStk.RecPcs,0) RecPcs,"
                           + " isnull(ItmStk.ProdPcs,0) ProdPcs, "
                           + " ( ( isnull(ItemMst.OpPcs,0) + isnull(ItmStk.PrevPPcs,0) + isnull(ItmStk.PrevSrtnPcs,0) +  "
                               + " isnull(ItmStk.PrevMRcvPcs,0) "
                               + " + isnull(ItmStk.PrevProdPcs,0) + isnull(ItmStk.PrevRecPcs,0) "
                               + " - ( isnull(ItmStk.PrevSPcs,0) + isnull(ItmStk.PrevPrtnPcs,0) "
                               + " + isnull(ItmStk.PrevMSentPcs,0) "
                               + " + isnull(ItmStk.PrevIssPcs,0) + isnull(ItmStk.PrevConsPcs,0) "
                               + "  ) "
                               + " )  + isnull(ItmStk.PPcs,0) + isnull(ItmStk.SrtnPcs,0) + isnull(ItmStk.MRcvPcs,0) + isnull(ItmStk.JRcvPcs,0) + isnull(ItmStk.ProdPcs,0) +  "
                                   + " isnull(ItmStk.RecPcs,0) "
                                   + " +  - ( isnull(ItmStk.SPcs,0) + isnull(ItmStk.PrtnPcs,0) "
                               + " + isnull(ItmStk.MSentPcs,0) + isnull(ItmStk.JIssPcs,0) + isnull(ItmStk.IssPcs,0) "
                               + " + isnull(ItmStk.ConsPcs,0) "
                               + ") ) as BalPcs, "
                           + " ( isnull(ItemMst.OpBox,0) + isnull(ItmStk.PrevPMtr,0) + isnull(ItmStk.PrevSrtnMtr,0) "
                               + " +  isnull(ItmStk.PrevMRcvMtr,0) "
                               + " + isnull(ItmStk.PrevProdMtr,0) + isnull(ItmStk.PrevRecQty,0)"
                               + " - ( isnull(ItmStk.PrevSMtr,0) + isnull(ItmStk.PrevPrtnMtr,0) + isnull(ItmStk.PrevMsentMtr,0) "
                               + " + isnull(ItmStk.PrevIssQty,0) + isnull(ItmStk.PrevConsMtr,0) + isnull(ItmStk.PrevWQty,0) )  ) as OpMtr,"
                           + " isnull(ItmStk.PMtr,0) PMtr,isnull(ItmStk.SrtnMtr,0) SrtnMtr,isnull(ItmStk.MRcvMtr,0) MRcvMtr,"
                           + " isnull(ItmStk.JRcvMtr,0) JRcvMtr,isnull(ItmStk.RecQty,0) RecMtr,"
                           + " isnull(ItmStk.ProdMtr,0) ProdMtr,isnull(ItmStk.ConsMtr,0) ConsMtr,isnull(ItmStk.SMtr,0) SMtr,"
                           + " isnull(ItmStk.PrtnMtr,0) PrtnMtr,isnull(ItmStk.MSentMtr,0) MSentMtr,isnull(ItmStk.JIssMtr,0) JIssMtr,"
                           + " isnull(ItmStk.IssQty,0) IssMtr, "
                           + " ( ( isnull(ItemMst.OpBox,0) + isnull(ItmStk.PrevPMtr,0) + isnull(ItmStk.PrevSrtnMtr,0) "
                               + " + "
                               + " + isnull(ItmStk.PrevMRcvMtr,0) "
                                   + " + isnull(ItmStk.PrevProdMtr,0) + isnull(ItmStk.PrevRecQty,0) "
                               + " - ( isnull(ItmStk.PrevSMtr,0) + isnull(ItmStk.PrevPrtnMtr,0) + isnull(ItmStk.PrevMSentMtr,0)  "
                               + " + isnull(ItmStk.PrevIssQty,0) + isnull(ItmStk.PrevConsMtr,0) + isnull(ItmStk.PrevWQty,0) ) )  "
                               + " + isnull(ItmStk.PMtr,0) + isnull(ItmStk.SrtnMtr,0) + isnull(ItmStk.MRcvMtr,0) + isnull(ItmStk.JRcvMtr,0) "
                               + "  + isnull(ItmStk.ProdMtr,0) + isnull(ItmStk.RecQty,0) "
                               + " - ( isnull(ItmStk.SMtr,0) + isnull(ItmStk.PrtnMtr,0) + isnull(ItmStk.MSentMtr,0) "
                               + " + isnull(ItmStk.JIssMtr,0) + isnull(ItmStk.IssQty,0) + isnull(ItmStk.ConsMtr,0) + isnull(ItmStk.WQty,0) "
                               + " ) ) as BalMtr,"
                           + " ( isnull(ItemMst.OpCase,0) + isnull(ItmStk.PrevPWt,0) + isnull(ItmStk.PrevSrtnWt,0) "
                               + " +  isnull(ItmStk.PrevMRcvWt,0) "
                               + " + isnull(ItmStk.PrevRecWeight,0) "
                               + " - ( isnull(ItmStk.PrevSWt,0) + isnull(ItmStk.PrevPrtnWt,0) + isnull(ItmStk.PrevMSentWt,0) "
                               + " + isnull(ItmStk.PrevIssWeight,0) + isnull(ItmStk.PrevConsWt,0)) ) as OpWt,"
                           + " isnull(ItmStk.PWt,0) PWt,isnull(ItmStk.SrtnWt,0) SrtnWt,isnull(ItmStk.MRcvWt,0) MRcvWt,"
                           + " isnull(ItmStk.JRcvWt,0) JRcvWt,isnull(ItmStk.RecWeight,0) RecWt,"
                           + " isnull(ItmStk.ConsWt,0) ConsWt,isnull(ItmStk.WQty,0) WQty, "
                           + " isnull(ItmStk.SWt,0) SWt, isnull(ItmStk.PrtnWt,0) PrtnWt,"
                           + " isnull(ItmStk.MSentWt,0) MSentWt,isnull(ItmStk.JIssWt,0) JIssWt,isnull(ItmStk.IssWeight,0) IssWt, "
                           + " ( ( isnull(ItemMst.OpCase,0) + isnull(ItmStk.PrevPWt,0) + isnull(ItmStk.PrevSrtnWt,0) "
                               + " + isnull(ItmStk.PrevMRcvWt,0) "
                               + " + isnull(ItmStk.PrevRecWeight,0) - ( isnull(ItmStk.PrevSWt,0) + isnull(ItmStk.PrevPrtnWt,0) "
                               + " + isnull(ItmStk.PrevMSentWt,0) "
                               + " + isnull(ItmStk.PrevIssWeight,0) + isnull(ItmStk.PrevConsWt,0)) ) "
                               + " + isnull(ItmStk.PWt,0) + isnull(ItmStk.SrtnWt,0) + isnull(ItmStk.MrcvWt,0) + isnull(ItmStk.JRcvWt,0) "
                               + " + isnull(ItmStk.RecWeight,0) - ( isnull(ItmStk.SWt,0) + isnull(ItmStk.PrtnWt,0) "
                               + " + isnull(ItmStk.MSentWt,0) + isnull(ItmStk.JIssWt,0) + isnull(ItmStk.IssWeight,0) "
                               + " + isnull(ItmStk.ConsWt,0) + isnull(ItmStk.WQty,0) "
                               + ") ) as BalWt,"

                           + " 0.00 as PRateValue, "
                            + "  0.00 StockAmt, isnull(ItmStk.SAmt,0) SAmt, "
                           + " isnull(ItemMst.ItemId,0) ItemId,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId,"
                           + " isnull(ScreenMst.ScreenId,0) ScreenId,"
                           + " isnull(DesignMst.DesignId,0) DesignId,isnull(ItmStk.BranchId,0) BranchId, "
                           + " ItmStk.ExpDt, isnull(LotMst.LotId,0) LotId,"
                           + BaseClass.v2c(CompCode, "C") + " As CompCode From " + DbName + ".dbo.ItemMst "
                           + " left join " + DbName + ".dbo.ItemGrpMst "
                           + " on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId "
                           + " left join " + DbName + ".dbo.ProdTypeMst "
                           + " on ProdTypeMst.ProdTypeId = ItemMst.ProdTypeId "
                           + " left join " + DbName + ".dbo.VatMst "
                           + " on VatMst.VatId = ItemMst.VatId "
                           + " left join " + DbName + ".dbo.UnitMst "
                           + " on UnitMst.UnitId = ItemMst.UnitId"
                           + " left join (select isnull(ItemId,0) ItemId,isnull(ScreenId,0) ScreenId,"
                           + " isnull(DesignId,0) DesignId, ExpDt, isnull(LotId,0) LotId,"
                           + " isnull(BranchMst.BranchId,0) BranchId, isnull(BranchMst.BranchName,'') BranchName, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + "  then PPcs else 0 end),0) PrevPPcs, isnull(sum(case when convert(date,sDate,106) between "
                               + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then PPcs else 0 end),0) PPcs, "
                           + " isnull(Sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then SrtnPcs else 0 end),0) SrtnPcs, isnull(Sum(case when convert(date,sDate,106) < "
                               + BaseClass.v2c(FDate.ToString(), "D")
                               + " then SrtnPcs else 0 end),0) PrevSrtnPcs, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then SPcs else 0 end),0) SPcs, isnull(sum(case when convert(date,sDate,106) < "
                               + BaseClass.v2c(FDate.ToString(), "D")
                               + " then SPcs else 0 end),0) PrevSPcs, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then PrtnPcs else 0 end),0) PrtnPcs, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then PrtnPcs else 0 end),0) PrevPrtnPcs, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then MRcvPcs else 0 end),0) MRcvPcs, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then MRcvPcs else 0 end),0) PrevMRcvPcs, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then MSentPcs else 0 end),0) MSentPcs, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then MSentPcs else 0 end),0) PrevMSentPcs, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then JRcvPcs else 0 end),0) JRcvPcs, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then JRcvPcs else 0 end),0) PrevJRcvPcs, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then ConsPcs else 0 end),0) ConsPcs, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then ConsPcs else 0 end),0) PrevConsPcs, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then JIssPcs else 0 end),0) JIssPcs, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then JIssPcs else 0 end),0) PrevJIssPcs, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D") + " then IssPcs else 0 end),0) IssPcs, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then IssPcs else 0 end),0) PrevIssPcs,  "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D") + " then RecPcs else 0 end),0) RecPcs,  "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then RecPcs else 0 end),0) PrevRecPcs,  "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then PMtr else 0 end),0) PrevPMtr, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then PMtr else 0 end),0) PMtr, "
                           + " isnull(Sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " Then SrtnMtr else 0 end),0) SrtnMtr, "
                           + " isnull(Sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " Then SrtnMtr else 0 end),0) PrevSrtnMtr, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D") + " then SMtr else 0 end),0) SMtr, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then SMtr else 0 end),0) PrevSMtr, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then PrtnMtr else 0 end),0) PrtnMtr, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then PrtnMtr else 0 end),0) PrevPrtnMtr, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then MRcvMtr else 0 end),0) MRcvMtr, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                           + " then MRcvMtr else 0 end),0) PrevMRcvMtr, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D") + " then MSentMtr else 0 end),0) MSentMtr, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then MSentMtr else 0 end),0) PrevMSentMtr, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then JRcvMtr else 0 end),0) JRcvMtr, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then JRcvMtr else 0 end),0) PrevJRcvMtr, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then ProdMtr else 0 end),0) ProdMtr, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then ProdMtr else 0 end),0) PrevProdMtr, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then ProdPcs else 0 end),0) ProdPcs, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then ProdPcs else 0 end),0) PrevProdPcs, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then ConsMtr else 0 end),0) ConsMtr, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then ConsMtr else 0 end),0) PrevConsMtr, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then JIssMtr else 0 end),0) JIssMtr, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                           + " then JIssMtr else 0 end),0) PrevJIssMtr, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then IssQty else 0 end),0) IssQty, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then IssQty else 0 end),0) PrevIssQty, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                           + " And " + BaseClass.v2c(TDate.ToString(), "D") + " then RecQty else 0 end),0) RecQty, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then RecQty else 0 end),0) PrevRecQty,  "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then PWt else 0 end),0) PrevPWt, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then PWt else 0 end),0) PWt, "
                           + " isnull(Sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then SrtnWt else 0 end),0) SrtnWt, "
                           + " isnull(Sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then SrtnWt else 0 end),0) PrevSrtnWt, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D") + " then SWt else 0 end),0) SWt, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then SWt else 0 end),0) PrevSWt, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then PrtnWt else 0 end),0) PrtnWt, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then PrtnWt else 0 end),0) PrevPrtnWt, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then MRcvWt else 0 end),0) MRcvWt, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then MRcvWt else 0 end),0) PrevMRcvWt, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then MSentWt else 0 end),0) MSentWt, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then MSentWt else 0 end),0) PrevMSentWt, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then JRcvWt else 0 end),0) JRcvWt, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then JRcvWt else 0 end),0) PrevJRcvWt, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then ConsWt else 0 end),0) ConsWt, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then ConsWt else 0 end),0) PrevConsWt, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then WQty else 0 end),0) WQty, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then WQty else 0 end),0) PrevWQty, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then JIssWt else 0 end),0) JIssWt, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then JIssWt else 0 end),0) PrevJIssWt, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then IssWeight else 0 end),0) IssWeight, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then IssWeight else 0 end),0) PrevIssWeight, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                               + " then RecWeight else 0 end),0) RecWeight, "
                           + " isnull(sum(case when convert(date,sDate,106) < " + BaseClass.v2c(FDate.ToString(), "D")
                               + " then RecWeight else 0 end),0) PrevRecWeight, "
                           + " isnull(sum(case when convert(date,sDate,106) between " + BaseClass.v2c(FDate.ToString(), "D")
                               + " And " + BaseClass.v2c(TDate.ToString(), "D")
                           + " then SAmt else 0 end),0) SAmt "
                            + "            From " + DbName + ".dbo.View_ItemStock "
                            + "            left join " + DbName + ".dbo.BranchMst on BranchMst.BranchId = View_ItemStock.BranchId"
                            + " group by isnull(ItemId,0),isnull(ScreenId,0),isnull(DesignId,0),isnull(LotId,0),ExpDt, "
                            + " isnull(BranchMst.BranchId,0),isnull(BranchMst.BranchName,'') ) "
                            + "            ItmStk on ItmStk.ItemId = ItemMst.ItemId"
                            + " left join " + DbName + ".dbo.ScreenMst on ScreenMst.ScreenId = ItmStk.ScreenId left "
                            + " join " + DbName + ".dbo.DesignMst on DesignMst.DesignId = ItmStk.DesignId "
                            + " left join " + DbName + ".dbo.LotMst on LotMst.LotId = ItmStk.LotId" + Condition;
            }
            // Closes the derived table and regroups by every descriptive column plus CompCode, so
            // rows from different companies stay separate. The ORDER BY ItemId matters because the
            // loop below expects all rows of one item to be next to each other.
            Qry2 = Qry2
                + ") A group by A.ItemCode,A.ItemName,A.ScreenName,A.BranchName,"
                + " A.UnitName,A.DesignName,A.LotNo,A.MinStkWt,A.ExpDt,A.ProdType, A.ProdCompany,"
                + " A.PRate,A.Mrp,"
                + " A.ItemId,A.ItemGrpId,A.ScreenId,A.DesignId,A.LotId,A.CompCode"
                + " order by A.ItemId ";
            // Tbl holds one row per item, screen, branch, design, lot, expiry and company
            // combination, with balances in pieces, quantity and weight.
            DataTable Tbl = new DataTable();
            BaseClass.FillTable(Tbl, Qry2);
            // Tbl2 receives alternative rates. It stays empty for the Standard choice, so PRate
            // keeps ItemMst.PurchRate.
            DataTable Tbl2 = new DataTable();

            // LastPurc collects rates from three sources in each database: purchase invoice lines
            // (excluding code JBIL), purchase challan lines and production entries. The rows are
            // sorted newest date first, so after filtering by item and company the first remaining
            // row holds the latest rate.
            if (cboPRate.Text.Trim().ToUpper() == "LASTPURC")
            {
                string Qry = "select A.ItemId,A.Rate,A.InvDt,A.CompCode From ( ";
                bool IsF1 = true;
                foreach (string[] Dr in DbNameList)
                {
                    string DbName = Extension.Tostring(Dr[0]).Trim();
                    string CompCode = Extension.Tostring(Dr[2]).Trim();
                    // A Union All is placed between database branches only; IsF1 is cleared after
                    // the first one is written.
                    if (Qry != "" && !IsF1)
                    {
                        Qry = Qry + " Union All ";
                    }
                    IsF1 = false;
                    Qry = Qry + " select PurcDet.ItemId,isnull(PurcDet.Rate,0) Rate, PurcMst.InvDt,"
                        + BaseClass.v2c(CompCode, "C") + " as CompCode from " + DbName + ".dbo.PurcDet"
                        + " left join " + DbName + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId where "
                        + " isnull(PurcDet.ItemId,0) > 0  And isnull(PurcMst.Code,'') <> 'JBIL'"
                        + " Union All"
                        + " select PurcChlnDet.ItemId,isnull(PurcChlnDet.Rate,0) Rate,"
                        + " PurcChlnMst.SerialDt InvDt," + BaseClass.v2c(CompCode, "C")
                        + " as CompCode from " + DbName + ".dbo.PurcChlnDet"
                        + " left join " + DbName + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId "
                        + " = PurcChlnDet.PurcChlnId where "
                        + " isnull(PurcChlnDet.ItemId,0) > 0"
                        + " Union All"
                        + " select ProdMst.ItemId,isnull(ProdMst.Rate,0) Rate,"
                        + " ProdMst.SerialDt InvDt," + BaseClass.v2c(CompCode, "C")
                        + " as CompCode"
                        + " from " + DbName + ".dbo.ProdMst where "
                        + "isnull(ProdMst.ItemId,0) > 0";
                }
                if (Qry != "")
                {
                    Qry = Qry + " ) as A order by A.InvDt desc,A.ItemId desc";
                }

                BaseClass.FillTable(Tbl2, Qry);
            }
            else if (cboPRate.Text.Trim().ToUpper() == "AVGRATE")
            {
                // AvgRate takes the average PurcDet rate per item over purchase invoices dated
                // inside the report period, one row per item per database. Items with no purchase
                // in the period get no row and keep the master rate.
                string Qry = "select A.ItemId,A.Rate,A.InvDt,A.CompCode From ( ";
                bool IsF1 = true;
                foreach (string[] Dr in DbNameList)
                {
                    string DbName = Extension.Tostring(Dr[0]).Trim();
                    string CompCode = Extension.Tostring(Dr[2]).Trim();
                    if (Qry != "" && !IsF1)
                    {
                        Qry = Qry + " Union All ";
                    }
                    IsF1 = false;
                    Qry = Qry + " select null as InvDt, PurcDet.ItemId,isnull(Avg(PurcDet.Rate),0) Rate,"
                        + BaseClass.v2c(CompCode, "C") + " As CompCode from "
                        + DbName + ".dbo.PurcDet left join " + DbName
                        + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId where "
                        + " isnull(PurcDet.ItemId,0) > 0"
                        + " And convert(date,PurcMst.InvDt,106) between "
                        + BaseClass.v2c(FDate.ToString(), "D") + " And " + BaseClass.v2c(TDate.ToString(), "D")
                        + " group by PurcDet.ItemId ";
                }
                if (Qry != "")
                {
                    Qry = Qry + " ) A order by A.ItemId";
                }

                BaseClass.FillTable(Tbl2, Qry);
            }
            // This sort only affects how the view is displayed. The loop below walks Tbl.Rows in
            // the order the query returned.
            Tbl.DefaultView.Sort = "ItemId";
            int n = Tbl.Rows.Count;
            int j = 0;
            // The outer while starts a run of rows sharing one ItemId. The inner for advances j
            // through that run, so every row is visited exactly once and j ends at n.
            while (j < n)
            {
                int tItemId = Extension.ToInt32(Tbl.Rows[j]["ItemId"]);
                for (; j < n && tItemId == Extension.ToInt32(Tbl.Rows[j]["ItemId"]); j++)
                {
                    // The rate lookup runs only for LastPurc or AvgRate. When Standard is chosen,
                    // PRate keeps the value from the query.
                    if (cboPRate.Text.Trim().ToUpper() == "LASTPURC"
                        || cboPRate.Text.Trim().ToUpper() == "AVGRATE")
                    {
                        int tId = Extension.ToInt32(Tbl.Rows[j]["ItemId"]);
                        string tCompCode = Extension.Tostring(Tbl.Rows[j]["CompCode"]).Trim();
                        // The rate is filtered on both item and company code so each company's row
                        // takes the rate from its own database. For example, ItemId 7 and CompCode
                        // C1 match only Tbl2 rows with those same two values.
                        Tbl2.DefaultView.RowFilter = "ItemId = " + tItemId.ToString() + " And CompCode = "
                                                    + BaseClass.v2c(tCompCode, "C");
                        // When no rate row matches, the row keeps its master PurchRate instead of
                        // falling to zero.
                        if (Tbl2.DefaultView.Count > 0)
                        {
                            Tbl.Rows[j]["PRate"] = Extension.ToDouble(Tbl2.DefaultView[0]["Rate"]);
                        }
                    }
                    // Chooses the balance that drives value: BalPcs by default, BalMtr for
                    // StockOnQty, or BalWt for StockOnWt.
                    double x = Extension.ToDouble(Tbl.Rows[j]["BalPcs"]);
                    if (chkStkOnMtr.Checked)
                        x = Extension.ToDouble(Tbl.Rows[j]["BalMtr"]);
                    else if (chkStkOnWt.Checked)
                        x = Extension.ToDouble(Tbl.Rows[j]["BalWt"]);
                    // Value is the rate times the chosen balance, rounded to whole units with
                    // halves rounded away from zero. For example, 12.5 × 3 = 37.5 becomes 38, and
                    // -37.5 becomes -38. StockAmt receives the same rounded figure.
                    Tbl.Rows[j]["PRateValue"] = Math.Round(Extension.ToDouble(Tbl.Rows[j]["PRate"]) * x, 0,
                                                    MidpointRounding.AwayFromZero);
                    Tbl.Rows[j]["StockAmt"] = Math.Round(Extension.ToDouble(Tbl.Rows[j]["PRateValue"]), 0,
                                                MidpointRounding.AwayFromZero);
                    // DiffQty is set only when the minimum stock is above the balance on the
                    // chosen basis, and it is rounded to two decimals. For example, MinStock 50
                    // with BalMtr 42.25 gives 7.75. Otherwise DiffQty keeps the query's 0.00.
                    if (ChkStkOnPcs.Checked && Extension.ToDouble(Tbl.Rows[j]["MinStock"])
                        > Extension.ToDouble(Tbl.Rows[j]["BalPcs"]))
                    {
                        Tbl.Rows[j]["DiffQty"]
                            = Math.Round(Extension.ToDouble(Tbl.Rows[j]["MinStock"])
                                - Extension.ToDouble(Tbl.Rows[j]["BalPcs"]), 2);
                    }
                    else if (chkStkOnMtr.Checked && Extension.ToDouble(Tbl.Rows[j]["MinStock"])
                        > Extension.ToDouble(Tbl.Rows[j]["BalMtr"]))
                    {
                        Tbl.Rows[j]["DiffQty"]
                            = Math.Round(Extension.ToDouble(Tbl.Rows[j]["MinStock"])
                                - Extension.ToDouble(Tbl.Rows[j]["BalMtr"]), 2);
                    }
                    else if (chkStkOnWt.Checked && Extension.ToDouble(Tbl.Rows[j]["MinStock"])
                        > Extension.ToDouble(Tbl.Rows[j]["BalWt"]))
                    {
                        Tbl.Rows[j]["DiffQty"]
                            = Math.Round(Extension.ToDouble(Tbl.Rows[j]["MinStock"])
                                - Extension.ToDouble(Tbl.Rows[j]["BalWt"]), 2);
                    }
                }
            }
            // The rate table is only needed inside the loop above, so it is released here.
            Tbl2.Dispose();
            GetCustomFields(Tbl);
            // Each SumRowFieldNames entry gives a field name, the aggregate "Sum" and a display
            // format. Pieces use "0", quantity uses "0.00" and weight uses "0.000" for the main
            // columns.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "OpPcs", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "PPcs", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "SrtnPcs", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "SPcs", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "PrtnPcs", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "BalPcs", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "OpMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SrtnMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PrtnMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "OpWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SrtnWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PrtnWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "BalWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PRateValue", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "StockAmt", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "SAmt", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "ProdMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ProdPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ConsPcs", "Sum", "0" });
            SumRowFieldNames.Add(new string[] { "ConsMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ConsWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "WQty", "Sum", "0.000" });

            SumRowFieldNames.Add(new string[] { "MRcvPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "JRcvPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "RecPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "MSentPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "JISSPcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "IssPcs", "Sum", "0.000" });

            SumRowFieldNames.Add(new string[] { "MRcvMtr", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "JRcvMtr", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "RecMtr", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "MSentMtr", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "JISSMtr", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "IssMtr", "Sum", "0.000" });

            SumRowFieldNames.Add(new string[] { "MRcvWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "JRcvWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "RecWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "MSentWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "JISSWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "IssWt", "Sum", "0.000" });

            // Only Zero Balance keeps rows whose balance on the chosen basis equals 0, and No Zero
            // Balance keeps the rest. All leaves the fresh table's view unfiltered.
            if (rboZeroBal.Checked)
            {
                if (ChkStkOnPcs.Checked)
                {
                    Tbl.DefaultView.RowFilter = "BalPcs = 0";
                }
                else if (chkStkOnMtr.Checked)
                {
                    Tbl.DefaultView.RowFilter = "BalMtr = 0";
                }
                else if (chkStkOnWt.Checked)
                {
                    Tbl.DefaultView.RowFilter = "BalWt = 0";
                }
            }
            else if (rboWZeroBal.Checked)
            {
                if (ChkStkOnPcs.Checked)
                {
                    Tbl.DefaultView.RowFilter = "BalPcs <> 0";
                }
                else if (chkStkOnMtr.Checked)
                {
                    Tbl.DefaultView.RowFilter = "BalMtr <> 0";
                }
                else if (chkStkOnWt.Checked)
                {
                    Tbl.DefaultView.RowFilter = "BalWt <> 0";
                }
            }


            // The first title row is the company name in upper case, and the second joins both
            // address lines with a space.
            string CompanyName = GlobalVars.gcCompName.ToUpper();
            string CompanyAddress = Extension.Tostring( GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
            string Title = "Item Stock For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row gives text, font, size, colour, an empty slot and a style, in that
            // order.
            TitleRows.Add(new string[] { CompanyName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { CompanyAddress, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Title, "Arial New", "10", "Black", "", "" });


            // The zero-balance filter is saved as DefaultFilter before the view is bound.
            DefaultFilter = Extension.Tostring(Tbl.DefaultView.RowFilter).Trim();
            // Grid layout is applied in two calls around SetDataBinding, with true before the
            // binding and false after. The grand total row is set only once the data is bound.
            ResetGroupBy(ref Tbl, null);
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(Tbl.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();

            // A transfer runs only with a blank report style and with No Zero Balance selected.
            // The view handed over therefore already excludes zero balances on the chosen basis.
            if (ChkTransfer.Checked)
            {
                if (Extension.Tostring(cboStyle.Text).Trim().ToUpper() != "")
                {
                    MessageBox.Show("To Transfer please make style Blank");
                }
                else
                {
                    if (rboWZeroBal.Checked)
                    {
                        // Tbl.DefaultView is the same view the grid is bound to, so any filter the
                        // transfer adds also changes what the grid shows.
                        TransferToNextYear(Tbl.DefaultView);
                    }
                    else
                        MessageBox.Show("Please select No Zero Balance Option to Stock Transfer",
                                        "Alert Message!");
                }
            }
        }

        /// <summary>
        /// Writes the rows visible in the view as one opening purchase challan in the next year's
        /// database. It asks for confirmation, may drop negative balances, refuses if an opening
        /// already exists, creates the needed accounts, runs the master import dialog, and then
        /// inserts a header and one detail line per row.
        /// </summary>
        private void TransferToNextYear(DataView TblView)
        {
            // Answering No to the first question leaves without any database change.
            if (MessageBox.Show(this, "Sure to Tranfer Stock to Next Year ?", "Alert Box",
                MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            // Answering No adds a "> 0" test on the chosen basis to the existing filter. For
            // example, "BalMtr <> 0" becomes "BalMtr <> 0 And  BalMtr > 0", which leaves out
            // negative balances as well as zero ones.
            if (MessageBox.Show(this, "Transfer Minus Stock ?", "Alert Message!",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                == DialogResult.No)
            {
                string Cond = Extension.Tostring(TblView.RowFilter).Trim();
                if (Cond != "")
                    Cond = Cond + " And ";
                if (chkStkOnMtr.Checked)
                {
                    Cond = Cond + " BalMtr > 0";
                }
                else if (ChkStkOnPcs.Checked)
                {
                    Cond = Cond + " BalPcs > 0";
                }
                else if (chkStkOnWt.Checked)
                {
                    Cond = Cond + " BalWt > 0";
                }
                TblView.RowFilter = Cond;
            }

            // Entry and Code mark the opening challan. The same pair is used for the
            // existing-opening check and for reading back the new challan id.
            string Entry = "POPN";
            string Code = "FOPN";
            string CompName = GlobalVars.gcCompName;
            string CurrentDbName = GlobalVars.gCurDatabase;
            int CurrentCompId = GlobalVars.gnCompId;
            int CurrentFYear = GlobalVars.gnCompId;
            string NextYearDbName = "", NextYrPrefix = "";
            using (DataTable Tbl = new DataTable())
            {
                // The current company's CompMst row supplies the next year's database name. A
                // blank name means the next year has not been created, and the transfer stops.
                string Qry = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId from "
                            + GlobalVars.gComDatabase
                            + ".dbo.CompMst Where isnull(CompId,0) = " + CurrentCompId.ToString();
                BaseClass.FillTable(Tbl, Qry);
                if (Extension.Tostring(Tbl.Rows[0]["NextYrDbName"]).Trim() == "")
                {
                    MessageBox.Show("Next year Not created  for company\n" + CompName + "\nData transfer not possible",
                                    "Alert Message!");
                    return;
                }
                NextYearDbName = Extension.Tostring(Tbl.Rows[0]["NextYrDbName"]).Trim().ToUpper();
                NextYrPrefix = Extension.ToInt32(Tbl.Rows[0]["NextYrId"]).ToString();
            }
            using (DataTable Tbl = new DataTable())
            {
                // Any challan in the next year with this Entry and Code counts as an existing
                // opening. That blocks a second transfer until the opening is deleted there.
                string Qry = " Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId from "
                        + NextYearDbName + ".dbo.PurcChlnMst"
                        + " where isnull(PurcChlnMst.Entry,'') = " + BaseClass.v2c(Entry, "C")
                        + " And isnull(PurcChlnMst.Code,'') = " + BaseClass.v2c(Code, "C")
                        + " Group by isnull(PurcChlnMst.PurcChlnId,0) ";
                BaseClass.FillTable(Tbl, Qry);
                if (Tbl.Rows.Count > 0)
                {
                    MessageBox.Show("Opening found in New Year.\nPlease delete Purchase challan opening from  New Year",
                                    "Alert Message!");
                    return;
                }
            }

            // The two returned account ids become the challan header's BookId and AccId.
            int NewYrPurchAccId = BaseClass.AddNewAccount("PURCHASE OPENING", "PURCHASE BOOK", "TRADING EXPENSE", "");
            int NewYrGodownAccId = BaseClass.AddNewAccount("GODOWN OPENING", "PURCHASE", "SUNDRY CREDITORS FOR GOODS", "");

            // The master import dialog is modal and targets the next year's database. It is closed
            // before any challan row is inserted.
            frmImportMasters objImport = new frmImportMasters("T");
            objImport.Param_NewInstance = NextYearDbName;
            objImport.ShowDialog();

            // The inner loop below consumes every remaining row, so this outer body runs at most
            // once and writes one header. An empty view writes nothing.
            int nCnt = TblView.Count;
            int Cnt1 = 0;
            while (Cnt1 < nCnt)
            {
                DataRowView TblViewRow = TblView[Cnt1];
                int SlNo = 1;
                string Entry1 = "O";
                // The opening challan is dated on the current financial year's last day, and it
                // carries serial 1 with character "O" for both serial and challan number.
                DateTime ChlnDt = GlobalVars.FyEndDate.AddDays(0);
                BaseClass.ExecuteSQL("Insert into " + NextYearDbName +
                    ".dbo.PurcChlnMst(Entry, Code, BookId, AccId, SerialNo, SerialChr, SerialDt, ChlNo, ChlChr, ChlDt )"
                    + " Values ( " + BaseClass.v2c(Entry, "C") + ", " + BaseClass.v2c(Code, "C") + ","
                    + BaseClass.v2c(NewYrPurchAccId.ToString(), "N") + ","
                    + BaseClass.v2c(NewYrGodownAccId.ToString(), "N") + ","
                    + SlNo.ToString() + "," + BaseClass.v2c(Entry1, "C") + ","
                    + BaseClass.v2c(ChlnDt.ToString().Trim(), "D") + "," + SlNo.ToString() + ","
                    + BaseClass.v2c(Entry1, "C") + ","
                    + BaseClass.v2c(ChlnDt.ToString().Trim(), "D") + ")");
                int ChlnId = 0;
                using (DataTable TblX = new DataTable())
                {
                    // The new header's id is read back by Entry, Code, SerialNo 1 and SerialChr
                    // "O". ChlnId stays 0 when no row matches.
                    string Qry = "Select isnull(PurcChlnId,0) PurcChlnId from " + NextYearDbName + ".dbo.PurcChlnMst" +
                                " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") +
                                " And isnull(SerialNo,0) = " + SlNo.ToString() + " And isnull(SerialChr,'') = " + BaseClass.v2c(Entry1, "C");
                    BaseClass.FillTable(TblX, Qry);
                    if (TblX.Rows.Count > 0)
                    {
                        ChlnId = Extension.ToInt32(TblX.Rows[0]["PurcChlnId"]);
                    }
                }
                // nSrNo numbers the detail lines from 1 in the order the view shows them.
                int nSrNo = 0;
                while (Cnt1 < nCnt)
                {
                    nSrNo = nSrNo + 1;
                    int ItemId = 0, ItemGrpId = 0, Design = 0, ScreenId = 0,
                        LotId = 0;
                    double BalPcs = 0, BalMtr = 0,
                        BalWt = 0, PRate = 0, MRP = 0;
                    // Each value is read only when its column exists in the table. A missing
                    // column leaves the value at 0.
                    if (TblView.Table.Columns["ItemId"] != null)
                    {
                        ItemId = Extension.ToInt32(TblView[Cnt1]["ItemId"]);
                    }
                    if (TblView.Table.Columns["ItemGrpId"] != null)
                    {
                        ItemGrpId = Extension.ToInt32(TblView[Cnt1]["ItemGrpId"]);

                    }
                    if (TblView.Table.Columns["LotId"] != null)
                    {
                        LotId = Extension.ToInt32(TblView[Cnt1]["LotId"]);
                    }
                    if (TblView.Table.Columns["ScreenId"] != null)
                    {
                        ScreenId = Extension.ToInt32(TblView[Cnt1]["ScreenId"]);
                    }
                    if (TblView.Table.Columns["BalPcs"] != null)
                    {
                        BalPcs = Extension.ToDouble(TblView[Cnt1]["BalPcs"]);
                    }
                    if (TblView.Table.Columns["BalMtr"] != null)
                    {
                        BalMtr = Extension.ToDouble(TblView[Cnt1]["BalMtr"]);
                    }
                    if (TblView.Table.Columns["BalWt"] != null)
                    {
                        BalWt = Extension.ToDouble(TblView[Cnt1]["BalWt"]);
                    }
                    if (TblView.Table.Columns["PRate"] != null)
                    {
                        PRate = Extension.ToDouble(TblView[Cnt1]["PRate"]);
                    }
                    if (TblView.Table.Columns["Mrp"] != null)
                    {
                        MRP = Extension.ToDouble(TblView[Cnt1]["Mrp"]);
                    }
                    // Balances map to challan columns: BalPcs to Pcs, BalMtr to Qty and BalWt to
                    // Weight. The rate written is PRate as the loop in btnShow_Click left it, so
                    // it is the last-purchase or average rate when one was found.
                    BaseClass.ExecuteSQL("Insert into " + NextYearDbName + ".dbo.PurcChlnDet(PurcChlnId, " +
                                    " SrNo, ItemId, ScreenId,LotId, Pcs,Qty,Weight,Rate,Mrp ) " +
                                    "Values ( " + ChlnId.ToString() + "," + nSrNo.ToString() + ","
                                    + BaseClass.v2c(Extension.Tostring(ItemId), "N") + ","
                                    + BaseClass.v2c(Extension.Tostring(ScreenId), "N") + ","
                                    + BaseClass.v2c(Extension.Tostring(LotId), "N") + ","
                                    + Extension.ToDouble(BalPcs).ToString() + ","
                                    + Extension.ToDouble(BalMtr).ToString() + ","
                                    + Extension.ToDouble(BalWt).ToString() + ","
                                    + PRate.ToString() + ","
                                    + Extension.ToDouble(MRP).ToString() + ")");
                    Cnt1 = Cnt1 + 1;
                }
            }
        }

        private void btnUpdateStock_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Return on a grid row with an ItemName column starts a drill-down. It finds the item's id
        /// by name, opens RepFinItemStockMonth for it, then reruns the report and puts the cursor
        /// back near the same row.
        /// </summary>
        private void GridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (gridControl1.CurrentRow != null && gridControl1.Columns["ItemName"] != null)
                {
                    // The item name is taken from the current cell's row. The id comes from the
                    // first ItemMst row with exactly that name in the current database, and an
                    // unmatched name does nothing.
                    string strItemName = Extension.Tostring(gridControl1.CurrentCell.ParentRow.Cells["ItemName"].Value).Trim();
                    int nItemId = 0;
                    using (DataTable dbTbl8 = new DataTable())
                    {
                        string Qry = "Select isnull(ItemId,0) ItemId from " + GlobalVars.gCurDatabase
                                   + ".dbo.ItemMst Where isnull(ItemName,'') = " + BaseClass.v2c(strItemName, "C");
                        BaseClass.FillTable(dbTbl8, Qry);
                        if (dbTbl8.Rows.Count > 0)
                        {
                            nItemId = Extension.ToInt32(dbTbl8.Rows[0]["ItemId"]);
                        }
                    }
                    if (nItemId > 0)
                    {
                        // The field name and row index are captured now because
                        // btnShow.PerformClick rebinds the grid and loses the current cell.
                        string curCellFldName = gridControl1.CurrentCell.FieldName;
                        // A new combo carrying the item id as its only item is the parameter
                        // handed to OpenForm.
                        ZalverioMultiCombo ccombo = new ZalverioMultiCombo();
                        ccombo.Items.Add(Extension.Tostring(nItemId));
                        int rowIndex = ((Xceed.Grid.DataRow)gridControl1.CurrentCell.ParentRow).Index;
                        BaseClass.OpenForm("Reports.RepFinItemStockMonth", ccombo);
                        EventArgs e1 = new EventArgs();
                        // Reruns the report with the current filters so the grid reflects any
                        // change made in the opened form.
                        btnShow.PerformClick();

                        // If the row was the last one, the index moves up by one. For example,
                        // with 10 rows a cursor on index 9 comes back on index 8.
                        if ((rowIndex == gridControl1.DataRows.Count - 1))
                            rowIndex--;
                        // The bounds check guards against the rerun returning fewer rows than
                        // before. The restored cell is coloured red and scrolled into view.
                        if (rowIndex >= 0 && rowIndex < gridControl1.DataRows.Count)
                        {
                            gridControl1.CurrentRow = gridControl1.DataRows[rowIndex];
                            gridControl1.CurrentCell = gridControl1.DataRows[rowIndex].Cells[curCellFldName];
                            gridControl1.CurrentCell.BackColor = Color.Red;
                            gridControl1.CurrentRow.BringIntoView();
                        }
                    }

                }

            }
        }
    }
}
