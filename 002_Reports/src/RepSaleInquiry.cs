/*
 * Shows a sale inquiry register in the inherited report grid and can copy its rows into the next
 * year's database as opening orders. On load, eight multi-select filter lists are filled from the
 * order database and the dates default to the financial year. Each Show click turns the selections
 * into an SQL where clause, reads inquiry detail lines with already-ordered quantities subtracted,
 * and applies a Close or Pending row filter before binding. When the transfer box is ticked and no
 * report style is chosen, TransferToNextYear walks the filtered view grouped by SaleInqId and
 * writes one header plus its balance lines for each inquiry.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

using Liabrary;
namespace Reports
{
    /// <summary>
    /// Members used here but not declared here, such as gridControl1, cboStyle, GetIds,
    /// SumRowFieldNames and TitleRows, come from RepOptions or its ancestors.
    /// </summary>
    public class RepSaleInquiry : RepOptions
    {
        /// <summary>
        /// Designer container; every Zalverio control is created with it, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboCategoryId;
        private ZalverioLabel zalverioLabel11;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioLabel zalverioLabel12;
        private ZalverioMultiCombo cboCityId;
        private ZalverioLabel zalverioLabel13;
        private System.Windows.Forms.CheckBox ChkTransfer;
        private ZalverioCheckBox chkOpening;
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;

        /// <summary>
        /// Each Ids string is pasted as-is inside an SQL In (...) list by btnShow_Click. An empty
        /// string adds no condition for that filter. The strings are refreshed from the combos on
        /// every Show click.
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string CityIds = "";
        string AreaIds = "";
        string CategoryIds = "";
        /// <summary>
        /// Parsed from the masked date boxes, first in RepOptionsLoad and again at the start of
        /// every Show click, so they always match what the last report used.
        /// </summary>
        DateTime FDate;
        DateTime TDate;
        string CostProIds = "";
        /// <summary>
        /// Set once in the constructor. OrdDatabase is the prefix for every order-side table in the
        /// list, report and transfer queries.
        /// </summary>
        string ProdDatabase = "";
        string OrdDatabase = "";
        /// <summary>
        /// A blank global database name falls back to gCurDatabase, so both fields always name some
        /// database.
        /// </summary>
        public RepSaleInquiry()
        {
            InitializeComponent();
            if (GlobalVars.gProdDatabase.Tostring().Trim() != "")
            {
                ProdDatabase = GlobalVars.gProdDatabase;
            }
            else
            {
                ProdDatabase = GlobalVars.gCurDatabase;
            }

            if (GlobalVars.gOrdDatabase.Tostring().Trim() != "")
            {
                OrdDatabase = GlobalVars.gOrdDatabase;
            }
            else
            {
                OrdDatabase = GlobalVars.gCurDatabase;
            }
        }

        /// <summary>
        /// FillComboFromXml(false) runs before RepOptionsLoad, so the lists and dates set by
        /// RepOptionsLoad are applied last.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Every list query returns a ColChk column fixed at 0, then a name and an id. These match
        /// the DisplayMember and ValueMember set right after. SelectedIndex -1 leaves each list
        /// with nothing chosen at start.
        /// </summary>
        void RepOptionsLoad()
        {
            // All is the default, so no balance row filter is applied until Close or Pending is
            // picked.
            rboAll.Checked = true;
            DataTable Table = new DataTable();
            // Sales books are AccMst rows whose AccType is 'SALES BOOK'. The agent list at the
            // Agent query reads the same table with AccType 'Agent'.
            string sqlText = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + OrdDatabase + ".dbo.AccMst  where isnull(AccMst.AccType,'') = 'SALES BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Table, sqlText);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = Table;
            cboBookId.SelectedIndex = -1;

            DataTable TableAccount = new DataTable();
            // The address joins five parts with single spaces, and each missing part becomes ''.
            // An account with only a city therefore shows four leading spaces before the city
            // name.
            sqlText = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + OrdDatabase + ".dbo.AccMst  left join " + OrdDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + OrdDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(TableAccount, sqlText);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = TableAccount;
            cboAccId.SelectedIndex = -1;

            DataTable TableGroupName = new DataTable();
            sqlText = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + OrdDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(TableGroupName, sqlText);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = TableGroupName;
            cboAcGrpId.SelectedIndex = -1;

            DataTable TableAgent = new DataTable();
            sqlText = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + OrdDatabase + ".dbo.AccMst  where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(TableAgent, sqlText);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = TableAgent;
            cboAgentId.SelectedIndex = -1;

            DataTable TableCity = new DataTable();
            sqlText = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + OrdDatabase + ".dbo.CityMst  order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(TableCity, sqlText);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = TableCity;
            cboCityId.SelectedIndex = -1;

            DataTable TableArea = new DataTable();
            sqlText = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + OrdDatabase + ".dbo.AreaMst  order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(TableArea, sqlText);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = TableArea;
            cboAreaId.SelectedIndex = -1;

            DataTable TableCategory = new DataTable();
            sqlText = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + OrdDatabase + ".dbo.CategoryMst  order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(TableCategory, sqlText);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = TableCategory;
            cboCategoryId.SelectedIndex = -1;

            DataTable TableCostPro = new DataTable();
            sqlText = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,isnull(CostProMst.CostProId,0) CostProId from " + OrdDatabase + ".dbo.CostProMst  order by isnull(CostProMst.CostProName,'')";
            BaseClass.FillTable(TableCostPro, sqlText);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = TableCostPro;
            cboCostProId.SelectedIndex = -1;

            // The text boxes are filled from the financial year bounds and then parsed back. FDate
            // and TDate therefore hold exactly what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Dates are re-read here, so edits made after load take effect.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // The always-true 1 = 1 lets each optional condition below be appended with a leading
            // And, whichever filters are set.
            string filter = " where 1 = 1";
            if (AccIds != "")
                filter = filter + " And AccMst.AccId In (" + AccIds + ")";

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
                filter = filter + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
                filter = filter + " And SaleInqMst.AgentId In (" + AgentIds + ")";

            // BookIds is read here but appended further down. The order of And terms does not
            // change the result.
            BookIds = GetIds(cboBookId);

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
                filter = filter + " And AccMst.CityId In (" + CityIds + ")";

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
                filter = filter + " And AccMst.AreaId In (" + AreaIds + ")";

            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
                filter = filter + " And AccMst.CategoryId In (" + CategoryIds + ")";

            if (BookIds != "")
                filter = filter + " And SaleInqMst.BookId In (" + BookIds + ")";

            CostProIds = GetIds(cboCostProId);
            if (CostProIds != "")
                filter = filter + " And SaleInqMst.CostProId In (" + CostProIds + ")";

            // The date range is applied only when both parsed years are above 1911. Otherwise no
            // date condition is added and every date passes.
            if ((FDate.Year > 1911 && TDate.Year > 1911))
            {
                if(chkOpening.Checked)
                {
                    // With Opening ticked, headers whose Code is GOPN or SORD are kept whatever
                    // their OrdDt. Every other row must still fall in the date range. GOPN is the
                    // Code that TransferToNextYear writes on its headers.
                    filter = filter + " And ( isnull(SaleInqMst.Code,'') In ('GOPN','SORD') or  convert(date,SaleInqMst.OrdDt,106) between "
                              + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                }
                else
                {
                    filter = filter + " And convert(date,SaleInqMst.OrdDt,106) between "
                              + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                }
            }

            // Each result row is one group of inquiry detail lines. Lines of one header sharing
            // the same item, remarks, Amount and GAmt are summed together. SOrdDet adds up
            // SaleOrdDet quantities per SaleInqDetId, and each Bal column is inquiry total minus
            // ordered total. Example: Qty 100 with orders of 60 and 30 gives BalQty 10. UserMst is
            // read from the common database, not OrdDatabase.
            string sqlText = "Select isnull(BookMst.AccName,'') BookName,isnull(SaleInqMst.OrdNo,0) OrdNo, isnull(SaleInqMst.OrdChr,'') OrdChr,isnull(SaleInqMst.PtyRefNo,'') PtyRefNo, SaleInqMst.OrdDt OrdDate, SaleInqMst.ApprovalDt ApprovalDt,SaleInqMst.ProdApprovalDt ProdApprovalDt, isnull(AccMst.AccName,'') AccName, isnull(CostProMst.CostProName,'') ProjectName, isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.CstNo,'') CstNo, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName,  isnull(CityMst.CityName,'') City, isnull(AreaMst.AreaName,'') AreaName,isnull(CategoryMst.CategoryName,'') CategoryName, isnull(HasteMst.HasteName,'') HasteName, isnull(SaleInqDet.ItemId,0) ItemId,isnull(sum(SaleInqDet.Pcs),0) Pcs,isnull(sum(SaleInqDet.Qty),0) Qty, " +
            " isnull(sum(SaleInqDet.Weight),0) Weight,isnull(Sum(SaleInqDet.Amount),0) Amount, isnull(SaleInqDet.Remarks,'') GridRemarks," +
            " isnull(sum(SaleInqDet.Pcs),0) - isnull(sum(SOrdDet.OrdPcs),0) BalPcs, isnull(sum(SaleInqDet.Qty),0) - isnull(sum(SOrdDet.OrdQty),0) BalQty, isnull(sum(SaleInqDet.Weight),0) - isnull(sum(SOrdDet.OrdWeight),0) BalWeight, isnull(SaleInqMst.Remarks,'') Remarks,isnull(SaleInqMst.Lrno,'') LrNo, " +
            " isnull(SaleInqMst.LocalOgs,'') LocalOgs,isnull(TransportMst.TransportName,'') TransportName, isnull(UserMst.Username,'') Username, isnull(SaleInqMst.BookId,0) BookId,isnull(SaleInqMst.AccId,0) AccId, " +
            " isnull(SaleInqMst.AgentId,0) AgentId, isnull(SaleInqMst.TransportId,0) TransportId,  isnull(SaleInqMst.HasteId,0) HasteId, " +
            " isnull(sum(SaleInqDet.AddAmt),0) AddAmt, isnull(sum(SaleInqDet.DiscAmt),0) DiscAmt,  isnull(sum(SaleInqDet.Disc1Amt),0) Disc1Amt, isnull(sum(SaleInqDet.Disc2Amt),0) Disc2Amt, isnull(sum(SaleInqDet.VatAmt),0) VatAmt, isnull(sum(SaleInqDet.CessAmt),0) CessAmt, isnull(sum(SaleInqDet.VatGAmt),0) VatGAmt, isnull(sum(SaleInqDet.SGstAmt),0) SGstAmt,  isnull(sum(SaleInqDet.CGstAmt),0) CGstAmt,  isnull(sum(SaleInqDet.IGstAmt),0) IGstAmt,  isnull(sum(SaleInqDet.Amount),0) Amount, isnull(sum(SaleInqDet.GAmt),0) GAmt, isnull(SaleInqMst.StationId,0) StationId " +
            " From "+OrdDatabase+".dbo.SaleInqDet left join "+OrdDatabase+".dbo.SaleInqMst on SaleInqMst.SaleInqId = SaleInqDet.SaleInqId left join "+OrdDatabase+".dbo.AccMst on AccMst.AccId = SaleInqMst.AccId left join "+OrdDatabase+".dbo.CostProMst on CostProMst.CostProId = SaleInqMst.CostProId left join (select distinct RecordId from "+OrdDatabase+".dbo.AttachDocMst) AttachDocMst on AttachDocMst.RecordId = SaleInqMst.SaleInqId left join "+OrdDatabase+".dbo.ItemMst on ItemMst.ItemId = SaleInqDet.ItemId left join "+OrdDatabase+".dbo.CityMst on CityMst.CityId = AccMst.CityId left join "+OrdDatabase+".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join "+OrdDatabase+".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId left join "+OrdDatabase+".dbo.AccMst BookMst on BookMst.AccId = SaleInqMst.BookId left join "+OrdDatabase+".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId left join "+OrdDatabase+".dbo.AccMst AgentMst on AgentMst.AccId = SaleInqMst.AgentId left join "+OrdDatabase+".dbo.HasteMst on HasteMst.HasteId = SaleInqMst.HasteId left join "+OrdDatabase+".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleInqMst.TransportId left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleInqMst.CrtBy" +
            " left join ( select isnull(SaleOrdDet.SaleInqDetId,0) SaleInqDetId,isnull(Sum(SaleOrdDet.Pcs),0) OrdPcs, isnull(Sum(SaleOrdDet.Qty),0) OrdQty, isnull(Sum(SaleOrdDet.Weight),0) OrdWeight from "+OrdDatabase+".dbo.SaleOrdDet group by isnull(SaleOrdDet.SaleInqDetId,0) ) SOrdDet on SOrdDet.SaleInqDetId = SaleInqDet.SaleInqDetId" +
            filter + " group by isnull(SaleInqMst.OrdNo,0),isnull(SaleInqMst.OrdChr,''),isnull(SaleInqMst.PtyRefNo,''), SaleInqMst.OrdDt, SaleInqMst.ApprovalDt,SaleInqMst.ProdApprovalDt, isnull(BookMst.AccName,''),isnull(AccMst.AccName,''), isnull(CostProMst.CostProName,''),isnull(AccMst.GstNo,''),isnull(AccMst.CstNo,''), isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(SaleInqMst.Remarks,''), isnull(CityMst.CityName,'') , isnull(AreaMst.AreaName,'') ,isnull(CategoryMst.CategoryName,''), isnull(SaleInqMst.Lrno,''),isnull(SaleInqMst.LocalOgs,''),isnull(TransportMst.TransportName,''),  isnull(HasteMst.HasteName,''), isnull(SaleInqDet.ItemId,0), isnull(UserMst.Username,''), isnull(SaleInqMst.BookId,0),isnull(SaleInqMst.AccId,0), isnull(SaleInqMst.AgentId,0), isnull(SaleInqMst.TransportId,0), isnull(SaleInqMst.HasteId,0), isnull(SaleInqDet.Remarks,''), isnull(SaleInqDet.Amount,0),isnull(SaleInqDet.GAmt,0), isnull(SaleInqMst.StationId,0) order by isnull(SaleInqMst.OrdNo,0)";

            DataTable Table = new DataTable();
            // The table holds all matching rows. The filters below act only on its DefaultView,
            // which is what gets bound and transferred.
            BaseClass.FillTable(Table, sqlText);

            // Close keeps rows where all three balances are exactly 0. Pending keeps rows where
            // any balance is above 0. A row with BalPcs -1 and the rest 0 matches neither, so it
            // shows only under All.
            if (rboClose.Checked == true)
                Table.DefaultView.RowFilter = " BalPcs = 0 And  BalQty = 0 And BalWeight = 0";

            if (rboPending.Checked == true)
                Table.DefaultView.RowFilter = " BalPcs > 0 or  BalQty > 0 or BalWeight >  0";

            // GetCustomFields runs on the table before sum rows, grouping and binding.
            GetCustomFields(Table);

            // Each SumRowFieldNames entry gives a column name, the aggregate and a number format.
            // Group sum rows use the LightBlue colour.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amount", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ChlnPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ChlnQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ChlnWeight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillWeight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalWeight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ProdQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ProdBalQty", "Sum", "0.00" });

            // The period line uses the parsed FDate and TDate, so it shows the dates actually
            // used, even when the date filter was skipped.
            string title1 = GlobalVars.gcCompName.ToUpper();
            string title2 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string title3 = "Sale Order For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row gives text, font name, size, colour, an empty slot and a style.
            TitleRows.Add(new string[] { title1, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { title2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { title3, "Arial New", "10", "Black", "", "" });

            // Table is passed by ref, so the binding below uses whatever table ResetGroupBy leaves
            // in the variable.
            ResetGroupBy(ref Table, null);

            // The binding sits between the true and false layout calls; keep that order when
            // changing either step.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(Table.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);

            // The grand total row is set after the data is bound.
            SetGrandTotalRow();

            // This check runs after the grid is already filled, so the report still shows when the
            // transfer is refused.
            if (ChkTransfer.Checked == true && cboStyle.Text.ToString().Trim() != "")
            {
                MessageBox.Show("Please make report style blank to stock transfer", "Alert Message!");
                return;
            }

            // The transfer gets the DefaultView, so only the rows left by the Close or Pending
            // filter are copied.
            if (ChkTransfer.Checked == true)
            {
                TransferToNextYear(Table.DefaultView);
            }
        }

        /// <summary>
        /// Copies each inquiry in the view into the next year's order database as a new header with
        /// Entry SORD and Code GOPN. Its detail lines carry only the remaining balances. It returns
        /// without writing anything if the user declines, the view lacks SaleInqId, or either
        /// company's next-year database is not set.
        /// </summary>
        private void TransferToNextYear(DataView TblView)
        {
            // Answering No stops here, before any query runs.
            if (MessageBox.Show(this, "Sure to Tranfer Pending Order to Next Year ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            // SaleInqId is not in the report query itself. The view must carry it, because the
            // loop sorts and groups on it.
            if (TblView.Table.Columns["SaleInqId"] == null)
            {
                MessageBox.Show("Please visible true SaleInqId field from setting to transfer stock", "Alert Message!");
                return;
            }

            // First check: the production company of the same financial year and group, flagged
            // IsProdCompany, or the current company if there is none, must have a next-year
            // database. If several companies match, the first row returned is used.
            using (DataTable tbl = new DataTable())
            {
                int CompId = 0;
                string CompName = "";
                string sqlText = "Select isnull(DbName,'') DbName,isnull(CompId,0) CompId,isnull(CompName,'') CompName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where FromDate = " + BaseClass.v2c(GlobalVars.FyStartDate.Tostring(), "D") + " And   ToDate = " + BaseClass.v2c(GlobalVars.FyEndDate.Tostring(), "D") +
                    " And isnull(CompId,0) <> " + GlobalVars.gnCompId + " And isnull(CompGroup,'') = " + BaseClass.v2c(GlobalVars.gCompGroup.Tostring(), "C") + " And isnull(IsProdCompany,'') = 'Y'";
                BaseClass.FillTable(tbl, sqlText);
                if (tbl.Rows.Count > 0)
                {
                    CompId = tbl.Rows[0]["CompId"].ToInt32();
                    CompName = tbl.Rows[0]["CompName"].Tostring().Trim();
                }
                else
                {
                    CompName = GlobalVars.gcCompName;
                    CompId = GlobalVars.gnCompId;
                }

                using (DataTable Nexttbl = new DataTable())
                {
                    sqlText = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + CompId;
                    BaseClass.FillTable(Nexttbl, sqlText);
                    // An empty NextYrDbName ends the transfer before any delete or insert.
                    if (Nexttbl.Rows[0]["NextYrDbName"].Tostring().Trim() == "")
                    {
                        MessageBox.Show("Next year Not created  for company" + "\n" + CompName + "\n" + "Data transfer not possible", "Alert Message!");
                        return;
                    }
                }
            }

            // Filled only by the block below. If that block returns early, it stays empty but is
            // never used.
            string NextYearDatabase = "";
            // The target is the order company, which is any other company of the same financial
            // year and group flagged IsOrdCompany, else the current one. Its NextYrDbName,
            // upper-cased, is where all rows are written.
            using (DataTable tbl = new DataTable())
            {
                int CompId = 0;
                string CompName = "";
                string sqlText = "Select isnull(DbName,'') DbName,isnull(CompId,0) CompId,isnull(CompName,'') CompName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where FromDate = " + BaseClass.v2c(GlobalVars.FyStartDate.Tostring(), "D") + " And   ToDate = " + BaseClass.v2c(GlobalVars.FyEndDate.Tostring(), "D") +
                    " And isnull(CompId,0) <> " + GlobalVars.gnCompId + " And isnull(CompGroup,'') = " + BaseClass.v2c(GlobalVars.gCompGroup.Tostring(), "C") + " And isnull(IsOrdCompany,'') = 'Y'";
                BaseClass.FillTable(tbl, sqlText);
                if (tbl.Rows.Count > 0)
                {
                    CompId = tbl.Rows[0]["CompId"].ToInt32();
                    CompName = tbl.Rows[0]["CompName"].Tostring().Trim();
                }
                else
                {
                    CompName = GlobalVars.gcCompName;
                    CompId = GlobalVars.gnCompId;
                }

                using (DataTable Nexttbl = new DataTable())
                {
                    sqlText = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + CompId;
                    BaseClass.FillTable(Nexttbl, sqlText);
                    if (Nexttbl.Rows[0]["NextYrDbName"].Tostring().Trim() == "")
                    {
                        MessageBox.Show("Next year Not created  for company" + "\n" + CompName + "\n" + "Data transfer not possible", "Alert Message!");
                        return;
                    }
                    NextYearDatabase = Nexttbl.Rows[0]["NextYrDbName"].Tostring().Trim().ToUpper();
                }
            }

            // The same Entry and Code pair tags the headers written below and selects the older
            // ones deleted next.
            string Entry = "SORD";
            string Code = "GOPN";
            using (DataTable Tbl = new DataTable())
            {
                // Finds next-year headers tagged SORD/GOPN that point back to a previous-year
                // inquiry (PrevSaleOrdId above 0). A joined row passes only when its detail has no
                // matching SaleChlnDet row. Headers are then listed once each through the group
                // by.
                string sqlText = " Select isnull(SaleInqMst.SaleInqId,0) SaleInqId from " + NextYearDatabase + ".dbo.SaleInqMst " +
                    " left join " + NextYearDatabase + ".dbo.SaleInqDet on SaleInqDet.SaleInqId = SaleInqMst.SaleInqId " +
                    " left join " + NextYearDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleInqDetId = SaleInqDet.SaleInqDetId " +
                    " where isnull(SaleInqMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleInqMst.Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(SaleChlnDet.SaleInqDetId,0) = 0 And (isnull(SaleInqMst.PrevSaleOrdId,0) > 0 )" +
                    " Group by isnull(SaleInqMst.SaleInqId,0) ";
                BaseClass.FillTable(Tbl, sqlText);
                foreach (DataRow Dr in Tbl.Rows)
                {
                    int SaleInqId = Dr["SaleInqId"].ToInt32();
                    // Each matched header is removed by id before the new copies are inserted, so
                    // earlier transferred orders not linked to challans are replaced rather than
                    // kept beside the new ones.
                    BaseClass.ExecuteSQL("Delete from " + NextYearDatabase + ".dbo.SaleInqMst Where isnull(SaleInqId,0) = " + SaleInqId);
                }
            }
            // The progress form is released in the finally block below.
            frmProgBar frm = new frmProgBar("Please Wait");
            frm.BringToFront();
            frm.progressBar1.Step = 1;
            int TotalRecords;
            int TotRows;
            int i;

            // One step per view row, so the bar reaches its Maximum after the last detail line.
            TotalRecords = TblView.Count;
            frm.progressBar1.Maximum = TotalRecords;
            frm.progressBar1.Value = 0;
            frm.Show();
            frm.BringToFront();
            try
            {

            TotRows = TblView.Count;
            // Sorting puts all lines of one inquiry next to each other, which the nested loop
            // below depends on.
            TblView.Sort = "SaleInqId";
            // The outer loop never increments i itself. The inner loop advances it past every row
            // of the current SaleInqId. Example: sorted ids 5,5,7 give one header with two lines,
            // then one header with one line.
            for (i = 0; i < TotRows; )
            {
                // The header fields are taken from the first row of each SaleInqId run.
                int SaleInqId = TblView[i]["SaleInqId"].ToInt32();
                DataRowView Row = TblView[i];
                int AccId = Row["AccId"].ToInt32();

                // A row with no account gets the account returned by AddNewAccount for GODOWN
                // OPENING, and that id is used in the header.
                if (AccId == 0)
                    AccId = BaseClass.AddNewAccount("GODOWN OPENING", "COMMON", "SUNDRY DEBTORS", "");

                // An O is appended to the order character, so "A" becomes "AO" and "" becomes "O".
                string OrdChr = Row["OrdChr"].Tostring().Trim() + "O";

                // PrevSaleOrdId stores the source SaleInqId. The lookup below uses it to find the
                // new header's id.
                BaseClass.ExecuteSQL("Insert into " + NextYearDatabase + ".dbo.SaleInqMst(Entry, Code, PrevSaleOrdId,   BookId, AccId, AgentId, HasteId, TransportId, StationId, OrdNo, OrdChr, OrdDt, PtyRefNo, Remarks   ) " +
                    " Values ( " + BaseClass.v2c(Entry, "C") + ", " + BaseClass.v2c(Code, "C") + "," + SaleInqId + "," + BaseClass.v2c(Row["BookId"].Tostring(), "N") + "," + BaseClass.v2c(AccId.Tostring(), "N") + "," + BaseClass.v2c(Row["AgentId"].Tostring(), "N") + "," + BaseClass.v2c(Row["HasteId"].Tostring(), "N") + "," + BaseClass.v2c(Row["TransportId"].Tostring(), "N") + "," +
                    BaseClass.v2c(Row["StationId"].Tostring(), "N") + "," + Row["OrdNo"].ToInt32() + "," + BaseClass.v2c(OrdChr, "C") + "," + BaseClass.v2c(Row["OrdDate"].Tostring().Trim(), "D") + "," +
                    BaseClass.v2c(Row["PtyRefNo"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Row["Remarks"].Tostring().Trim(), "C") + ")");

                // The new header's id is found again through PrevSaleOrdId. If several headers
                // point to the same source, the one with the highest id, the newest, is used.
                int PrevSaleOrdId = 0;
                using (DataTable Table = new DataTable())
                {
                    string sqlText = "Select isnull(SaleInqId,0) SaleInqId from " + NextYearDatabase + ".dbo.SaleInqMst Where isnull(PrevSaleOrdId,0) = " + SaleInqId + " order by isnull(SaleInqId,0) desc";
                    BaseClass.FillTable(Table, sqlText);
                    if (Table.Rows.Count > 0)
                        PrevSaleOrdId = Table.Rows[0]["SaleInqId"].ToInt32();
                }

                // Restarts at 0 for each header, so SrNo runs 1, 2, 3 within every new inquiry.
                int DetailRecs = 0;
                // Stops at the first row whose SaleInqId differs, leaving i on it for the next
                // header.
                for (; i < TotRows && SaleInqId == TblView[i]["SaleInqId"].ToInt32(); i++)
                {
                    DetailRecs = DetailRecs + 1;

                    double BalPcs = TblView[i]["BalPcs"].ToDouble();
                    double BalQty = TblView[i]["BalQty"].ToDouble();
                    double BalWeight = TblView[i]["BalWeight"].ToDouble();

                    // Negative balances, from ordering more than the inquiry held, are written as
                    // 0. Example: BalQty -3 becomes 0.
                    if (TblView[i]["BalPcs"].ToDouble() < 0)
                        BalPcs = 0;

                    if (TblView[i]["BalQty"].ToDouble() < 0)
                        BalQty = 0;

                    if (TblView[i]["BalWeight"].ToDouble() < 0)
                        BalWeight = 0;

                    // Pcs, Qty and Weight are the remaining balances, not the ordered amounts.
                    // Rates, amounts, tax values and DispDate are copied unchanged from the row.
                    BaseClass.ExecuteSQL("Insert into " + NextYearDatabase + ".dbo.SaleInqDet(SaleInqId, SrNo, ItemId,  GradeId, LotId, Pcs, Qty, Weight,  Rate, RateApp, Amount,Mrp,GAmt, AddPer,AddAmt, DiscPer,DiscAmt, Disc1Per,Disc1Amt, Disc2Per,Disc2Amt, VatPer,VatAmt, CessPer,CessAmt, VatGAmt, SGstPer,SGstAmt, CGstPer,CGstAmt, IGstPer,IGstAmt, DispDate, Remarks) " +
                          " Values ( " + PrevSaleOrdId.ToString() + "," + DetailRecs + "," + BaseClass.v2c(TblView[i]["ItemId"].Tostring(), "N") + "," + BaseClass.v2c(TblView[i]["GradeId"].Tostring().Trim(), "N") + "," +
                          BaseClass.v2c(TblView[i]["LotId"].Tostring(), "N") + "," + BalPcs + "," + BalQty + "," + BalWeight + "," + TblView[i]["Rate"].ToDouble() + "," +
                          BaseClass.v2c(TblView[i]["RateApp"].Tostring().Trim(), "C") + "," + TblView[i]["Amt"].ToDouble() + "," +
                          TblView[i]["Mrp"].ToDouble() + "," + TblView[i]["GAmt"].ToDouble() + "," +
                          TblView[i]["AddPer"].ToDouble() + "," + TblView[i]["AddAmt"].ToDouble() + "," +
                          TblView[i]["DiscPer"].ToDouble() + "," + TblView[i]["DiscAmt"].ToDouble() + "," +
                          TblView[i]["Disc1Per"].ToDouble() + "," + TblView[i]["Disc1Amt"].ToDouble() + "," +
                          TblView[i]["Disc2Per"].ToDouble() + "," + TblView[i]["Disc2Amt"].ToDouble() + "," +
                          TblView[i]["VatPer"].ToDouble() + "," + TblView[i]["VatAmt"].ToDouble() + "," +
                          TblView[i]["CessPer"].ToDouble() + "," + TblView[i]["CessAmt"].ToDouble() + "," + TblView[i]["VatGAmt"].ToDouble() + "," +
                          TblView[i]["SGstPer"].ToDouble() + "," + TblView[i]["SGstAmt"].ToDouble() + "," +
                          TblView[i]["CGstPer"].ToDouble() + "," + TblView[i]["CGstAmt"].ToDouble() + "," +
                          TblView[i]["IGstPer"].ToDouble() + "," + TblView[i]["IGstAmt"].ToDouble() + "," +
                          BaseClass.v2c(TblView[i]["DispDate"].Tostring().Trim(), "D") + "," +
                          BaseClass.v2c(TblView[i]["GridRemarks"].Tostring().Trim(), "C") + ")");
                    // Advanced once per detail row written.
                    frm.progressBar1.PerformStep();
                }
            }
            }
            finally
            {
                // On an early return above nothing has been shown yet.
                frm.Dispose();
            }
        }

        /// <summary>
        /// Releases the designer container before the base form cleans up.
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
        /// Designer setup: it places the filter controls in splitContainer1.Panel1, wires btnShow
        /// to btnShow_Click and the form's Load to frmGridLedger_Load, and binds the project
        /// combo's edit form to Liabrary.frmCostProMst.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rboPending = new ZalverioRadioButton(this.components);
            this.rboClose = new ZalverioRadioButton(this.components);
            this.rboAll = new ZalverioRadioButton(this.components);
            this.cboAgentId = new ZalverioMultiCombo(this.components);
            this.cboAccId = new ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new ZalverioMultiCombo(this.components);
            this.cboBookId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.cboCategoryId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel11 = new ZalverioLabel(this.components);
            this.cboAreaId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel12 = new ZalverioLabel(this.components);
            this.cboCityId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel13 = new ZalverioLabel(this.components);
            this.ChkTransfer = new System.Windows.Forms.CheckBox();
            this.chkOpening = new ZalverioCheckBox(this.components);
            this.cboCostProId = new ZalverioMultiCombo(this.components);
            this.lblProject = new ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 9;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 12;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 10;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 11;
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(1430, 54);
            this.cboStyle.Margin = new System.Windows.Forms.Padding(4);
            this.cboStyle.Size = new System.Drawing.Size(191, 26);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 13;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 14;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboCostProId);
            this.splitContainer1.Panel1.Controls.Add(this.lblProject);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.ChkTransfer);
            this.splitContainer1.Panel1.Controls.Add(this.cboCategoryId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 143;
            // 
            // rboPending
            // 
            this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(1270, 88);
            this.rboPending.Margin = new System.Windows.Forms.Padding(4);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(82, 22);
            this.rboPending.TabIndex = 59;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(1188, 88);
            this.rboClose.Margin = new System.Windows.Forms.Padding(4);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(68, 22);
            this.rboClose.TabIndex = 58;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(1130, 88);
            this.rboAll.Margin = new System.Windows.Forms.Padding(4);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(44, 22);
            this.rboAll.TabIndex = 57;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = default(enumDatabase);
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(458, 72);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(410, 26);
            this.cboAgentId.TabIndex = 5;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = default(enumDatabase);
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(458, 40);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(410, 26);
            this.cboAccId.TabIndex = 4;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = System.Drawing.Color.White;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = default(enumDatabase);
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(103, 72);
            this.cboAcGrpId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(251, 26);
            this.cboAcGrpId.TabIndex = 3;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = default(enumDatabase);
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(103, 40);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(251, 26);
            this.cboBookId.TabIndex = 2;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(388, 48);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(65, 17);
            this.zalverioLabel7.TabIndex = 195;
            this.zalverioLabel7.Text = "Account";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(28, 79);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(69, 17);
            this.zalverioLabel4.TabIndex = 194;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(53, 46);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel6.TabIndex = 193;
            this.zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(14, 13);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel1.TabIndex = 192;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(103, 8);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(113, 27);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(404, 78);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(50, 17);
            this.zalverioLabel3.TabIndex = 191;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(249, 8);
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
            this.zalverioLabel2.Location = new System.Drawing.Point(219, 13);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(29, 17);
            this.zalverioLabel2.TabIndex = 190;
            this.zalverioLabel2.Text = "To ";
            // 
            // cboCategoryId
            // 
            this.cboCategoryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCategoryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCategoryId.BackColor = System.Drawing.Color.White;
            this.cboCategoryId.ColsToDisp = 0;
            this.cboCategoryId.Database = default(enumDatabase);
            this.cboCategoryId.EntityName = "";
            this.cboCategoryId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategoryId.FormattingEnabled = true;
            this.cboCategoryId.Location = new System.Drawing.Point(703, 107);
            this.cboCategoryId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(165, 26);
            this.cboCategoryId.TabIndex = 8;
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(621, 114);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(72, 17);
            this.zalverioLabel11.TabIndex = 201;
            this.zalverioLabel11.Text = "Category";
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = default(enumDatabase);
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(458, 107);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(147, 26);
            this.cboAreaId.TabIndex = 7;
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(411, 114);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel12.TabIndex = 200;
            this.zalverioLabel12.Text = "Area";
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.White;
            this.cboCityId.ColsToDisp = 0;
            this.cboCityId.Database = default(enumDatabase);
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(103, 106);
            this.cboCityId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(251, 26);
            this.cboCityId.TabIndex = 6;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(57, 113);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(35, 17);
            this.zalverioLabel13.TabIndex = 199;
            this.zalverioLabel13.Text = "City";
            // 
            // ChkTransfer
            // 
            this.ChkTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkTransfer.AutoSize = true;
            this.ChkTransfer.Location = new System.Drawing.Point(1136, 114);
            this.ChkTransfer.Margin = new System.Windows.Forms.Padding(4);
            this.ChkTransfer.Name = "ChkTransfer";
            this.ChkTransfer.Size = new System.Drawing.Size(175, 22);
            this.ChkTransfer.TabIndex = 237;
            this.ChkTransfer.Text = "Transfer To Next Year";
            this.ChkTransfer.UseVisualStyleBackColor = true;
            // 
            // chkOpening
            // 
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(885, 82);
            this.chkOpening.Margin = new System.Windows.Forms.Padding(4);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(119, 22);
            this.chkOpening.TabIndex = 238;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // cboCostProId
            // 
            this.cboCostProId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCostProId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCostProId.BackColor = System.Drawing.Color.White;
            this.cboCostProId.ColsToDisp = 1;
            this.cboCostProId.Database = default(enumDatabase);
            this.cboCostProId.DisplayMember = "CostProName";
            this.cboCostProId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCostProId.EntityName = "CostProMst";
            this.cboCostProId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCostProId.FormattingEnabled = true;
            this.cboCostProId.FormName_WithDll = "Liabrary.frmCostProMst";
            this.cboCostProId.Location = new System.Drawing.Point(961, 106);
            this.cboCostProId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCostProId.Name = "cboCostProId";
            this.cboCostProId.Size = new System.Drawing.Size(167, 30);
            this.cboCostProId.TabIndex = 244;
            this.cboCostProId.Tag = "";
            this.cboCostProId.ValueMember = "CostProId";
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.BackColor = System.Drawing.Color.Transparent;
            this.lblProject.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProject.Location = new System.Drawing.Point(883, 112);
            this.lblProject.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(73, 17);
            this.lblProject.TabIndex = 245;
            this.lblProject.Text = "Project  :";
            // 
            // RepSaleInquiry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RepSaleInquiry";
            this.Text = "Sale Inquiry Register";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
