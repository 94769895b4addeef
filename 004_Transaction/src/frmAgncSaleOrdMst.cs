/*
 * Runs a master–detail entry screen for sale orders. On navigation load, the current SaleOrdMst is
 * bound to bindingSource, and its SaleOrdDet lines are bound through bindingSourceDet to the grid.
 * TblSaleOrdMst is then filled with the orders for the current Entry and Code, and for the branch
 * when one is set. FilterSaleOrdMst loads the order named by nSearchId through SaleOrdMstService,
 * or builds a blank order with one empty line, and rebinds both sources; Insert calls it with -1
 * to get the blank order. Before saving, a zero order number is replaced by the current maximum,
 * and Entry and Code are written onto the record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Threading.Tasks;
using Transaction.Models.Services;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
using Transaction.Models;
using Liabrary;
using Transaction.Models.SaleOrdMst;

namespace Transaction
{
    public partial class frmAgncSaleOrdMst : frmNavigation
    {
        private System.ComponentModel.IContainer components;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccId;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioDataGridView grdPurc;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtOrdDt;
        private ZalverioTextBox txtOrdChr;
        private ZalverioTextBox txtOrdNo;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMultiCombo cboBookId;
        private ZalverioTextBox txtTGAmt;
        private ZalverioLabel zalverioLabel13;
        private ZalverioTextBox txtLessPer;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtLessAmt;
        private ZalverioTextBox txtAddAmt;
        private ZalverioTextBox txtAddPer;
        private ZalverioLabel zalverioLabel15;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel16;
        private ZalverioCombo cboTransportId;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox TextAddress;
        private ZalverioLabel zalverioLabel12;
        private ZalverioCombo cboCashCredit;
        private ZalverioLabel zalverioLabel18;
        private ZalverioTextBox textAddress1;
        private ZalverioTextBox txtSerialNo;
        private ZalverioLabel zalverioLabel5;
        private ZalverioCombo cboStationId;
        private ZalverioLabel zalverioLabel19;
        private ZalverioCombo cboisAdv;
        private ZalverioLabel zalverioLabel6;
        private ZalverioCombo cboChqBankId;
        private ZalverioLabel zalverioLabel9;
        private ZalverioTextBox txtChqNo;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel11;
        private ZalverioMaskTextBox txtChqDt;
        private ZalverioTextBox txtAdvAmt;
        private ZalverioLabel zalverioLabel20;
        /// <summary>
        /// The detail grid columns; the two id columns at the end are hidden on navigation load and
        /// again on every insert.
        /// </summary>
        private ZalverioComboColumn colItemId;
        private ZalverioComboColumn ColLotId;
        private ZalverioComboColumn ColGradeId;
        private ZalverioTextBoxColumn colPcs;
        private ZalverioTextBoxColumn ColQty;
        private ZalverioTextBoxColumn ColWeight;
        private ZalverioTextBoxColumn ColRate;
        private ZalverioComboColumn ColRateApp;
        private ZalverioTextBoxColumn colAmount;
        private ZalverioTextBoxColumn ColAddPer;
        private ZalverioTextBoxColumn ColAddAmt;
        private ZalverioTextBoxColumn ColDiscPer;
        private ZalverioTextBoxColumn ColDiscAmt;
        private ZalverioTextBoxColumn ColDisc1Per;
        private ZalverioTextBoxColumn ColDisc1Amt;
        private ZalverioTextBoxColumn ColDisc2Per;
        private ZalverioTextBoxColumn ColDisc2Amt;
        private ZalverioTextBoxColumn ColSGstPer;
        private ZalverioTextBoxColumn ColSGstAmt;
        private ZalverioTextBoxColumn ColCGstPer;
        private ZalverioTextBoxColumn ColCGstAmt;
        private ZalverioTextBoxColumn ColIGstPer;
        private ZalverioTextBoxColumn ColIGstAmt;
        private ZalverioTextBoxColumn ColGAmt;
        private ZalverioTextBoxColumn ColGstGAmt;
        private ZalverioTextBoxColumn ColBale;
        private ZalverioTextBoxColumn ColRemark;
        private ZalverioTextBoxColumn ColSaleChlnDetId;
        private ZalverioTextBoxColumn ColSaleOrdDetId;


        /// <summary>
        /// Entry defaults to empty. FillViewTable and the save step compare isnull(Entry,'') with
        /// it, so an empty value selects orders whose Entry is empty or null.
        /// </summary>
        public frmAgncSaleOrdMst(string ENTRY = "")
        {
            lEntityCore = true;
            InitializeComponent();
            Entry = ENTRY;
        }

        /// <summary>
        /// Code must be set before FillViewTable runs, because the list query filters on it. The
        /// value "AOPN" changes only the window title.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            Code = Extension.Tostring(Param_NewInstance);

            if (Code == "AOPN")
            {
                this.Text = "Agency Sale Order Opening Module";
            }



            // With automatic generation off, only the designer's columns appear, each bound
            // through its DataPropertyName.
            grdPurc.AutoGenerateColumns = false;

            bindingNavigator.KeyDown += bindingNavigator_KeyDown;
            // Positions are reset before the data sources are swapped, so neither source is left
            // pointing at a row of the old object.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = SaleOrdmst;
            bindingNavigator.BindingSource = bindingSource;
            // Chaining the detail source to the master source with DataMember "SaleOrdDet" makes
            // the grid follow the lines of whichever master is current.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleOrdDet";
            grdPurc.DataSource = bindingSourceDet;
            FillViewTable();

            ColSaleChlnDetId.Visible = false;
            ColSaleOrdDetId.Visible = false;
        }


        /// <summary>
        /// Drops the last detail item before a new one is created, but only when the grid has
        /// focus, its row count equals the source count, and the source is not empty. For example,
        /// with 3 rows in both, the third item is removed first.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused == true && grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }

        /// <summary>
        /// F8 builds an Excel sheet from the column names of GetPrintTable(0, 0, ""), each wrapped
        /// in '#', placed one per position numbered from 1. For example, a column OrdNo becomes
        /// "#OrdNo#". The second button is the default, so pressing Enter answers No.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Alert Message!", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    var dtbl = GetPrintTable(0, 0, "");
                    var excelReport = new ExcelReport();
                    int nCol = 1;
                    foreach (DataColumn dc in dtbl.Columns)
                    {
                        var str = "#" + dc.ColumnName + "#";
                        excelReport.addData(nCol, 1, str);
                        nCol = nCol + 1;
                    }
                    excelReport.Open();
                }

                // Returns after F8 whatever the answer, so no other handling in this method
                // follows it.
                return;
            }
        }

        /// <summary>
        /// Sets navigation defaults and restores the grid and form layouts before the footer is
        /// built. It then collects every column whose Tag holds text into aFormulas as (column
        /// name, DataPropertyName, Tag text); columns with an empty Tag are skipped.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            if (Extension.Tostring(NavigationField).Trim() == "")
                NavigationField = "SerialNo";

            // With no serial number yet, the account, book and agent combos start with nothing
            // selected instead of their first entry.
            if (Extension.ToInt32(txtSerialNo.Text) == 0)
            {
                cboAccId.SelectedIndex = cboBookId.SelectedIndex = cboAgentId.SelectedIndex = -1;
            }


            BaseClass.SetGridFromXML(Name, grdPurc.Name, grdPurc);
            BaseClass.SetFormFromXML(Name, this);
            BaseClass.FillRateApp(ColRateApp, colPcs, ColQty, ColWeight);
            BaseClass.CreateFooter(this, grdPurc);


            foreach (DataGridViewColumn gitem in grdPurc.Columns)
            {
                string strCall = Extension.Tostring(gitem.Tag).Trim();
                if (strCall != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(gitem.Name, gitem.DataPropertyName, strCall));
                }
            }
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

        }


        /// <summary>
        /// Fills the order list used for navigation. The branch condition is added only when the
        /// global branch id is positive. Dates use SQL Server style 3 (dd/mm/yy), and rows are
        /// sorted by order date and then serial number.
        /// </summary>
        void FillViewTable()
        {
            string QryBranchCond = "";
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
                QryBranchCond = " And SaleOrdMst.BranchId = " + GlobalVars.gnBranchId.ToString();

            string strSql = "Select isnull(SaleOrdMst.SerialNo,0) SerialNo, isnull(SaleOrdMst.OrdNo,0) OrdNo," +
                "isnull(SaleOrdMst.OrdChr,'') OrdChr,convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDt, " +
                "isnull(AccMst.AccNAme,'') as Buyer, isnull(BookMst.AccName, '') as Seller, " +
                "isnull(SaleOrdMst.SaleOrdId,0) SaleOrdId, " +
                " isnull(TransportName, '') as Transport" +
                " From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst " +
                " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleOrdMst.AccID " +
                " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleOrdMst.BookID " +
                " Left Join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleOrdMst.TransportId " +
                " where isnull(SaleOrdMst.Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(SaleOrdMst.Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") + QryBranchCond +
                " Order By SaleOrdMst.OrdDt, isnull(SaleOrdMst.SerialNo,0) ";

            Liabrary.BaseClass.FillTable(TblSaleOrdMst, strSql);

            // The last row is the latest order date. Its SaleOrdId becomes nSearchId, while an
            // empty table gives -1 here and leaves nSearchId unchanged.
            int nMaxLedgerId = TblSaleOrdMst.Rows.Count - 1;
            if (nMaxLedgerId > -1)
            {
                nSearchId = Extension.ToInt32(TblSaleOrdMst.Rows[nMaxLedgerId]["SaleOrdId"]);
            }
        }

        /// <summary>
        /// A zero nSearchId falls back to the last listed order. A positive one is fetched from the
        /// service, and -1 skips both the fallback and the fetch, giving a new order with one blank
        /// line. A fetch that returns null also gives a new order.
        /// </summary>
        protected async Task FilterSaleOrdMst()
        {

            if (nSearchId == 0)
            {
                int nMaxLedgerId = TblSaleOrdMst.Rows.Count - 1;
                if (nMaxLedgerId > -1)
                {
                    nSearchId = Extension.ToInt32(TblSaleOrdMst.Rows[nMaxLedgerId]["SaleOrdId"]);
                }
            }

            // The previous object is kept so that a branch mismatch can restore it.
            SaleOrdMst oPrevSaleOrdmst = SaleOrdmst;
            if (nSearchId > 0)
            {
                SaleOrdmst = await SaleOrdmstService.Details(this.nSearchId);
            }

            if (SaleOrdmst == null || nSearchId < 1)
            {
                SaleOrdmst = new SaleOrdMst();
                SaleOrddet = new SaleOrdDet();
                SaleOrdmst.SaleOrdDet.Add(SaleOrddet);
            }
            // An order is rejected only when both branch ids are positive and differ. For example,
            // global 2 with order 5 is refused, while global 2 with order 0 is accepted. On
            // rejection the method returns before rebinding, so the screen keeps showing the
            // previous order.
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0 && SaleOrdmst != null && Extension.ToInt32(SaleOrdmst.BranchId) > 0
            && Extension.ToInt32(SaleOrdmst.BranchId) != Extension.ToInt32(GlobalVars.gnBranchId))
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                SaleOrdmst = oPrevSaleOrdmst;
                return;
            }

            // This is the same binding sequence as on load, applied to the newly chosen object.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = SaleOrdmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleOrdDet";
            grdPurc.DataSource = bindingSourceDet;

        }

        /// <summary>
        /// Ignored while Save or Cancel is checked. Setting nSearchId to -1 makes FilterSaleOrdMst
        /// bind a blank order. The steps after the await then act on that new order: the grid
        /// becomes editable, the total and address boxes are locked, the advance flag is set to
        /// "N", and the cheque and advance fields are disabled.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            nSearchId = -1;
            await FilterSaleOrdMst();

            grdPurc.ReadOnly = false;
            ColSaleChlnDetId.Visible = false;
            ColSaleOrdDetId.Visible = false;
            txtTGAmt.Enabled = txtNetAmt.Enabled = TextAddress.Enabled = textAddress1.Enabled = false; ;
            cboChqBankId.SelectedIndex = -1;
            ((SaleOrdMst)bindingSource.Current).isAdv = "N";

            cboChqBankId.Enabled = txtChqDt.Enabled = txtChqNo.Enabled = txtAdvAmt.Enabled = false;

            // Recomputes the footer so it shows the totals of the blank order rather than the
            // previous one.
            CallFooterTotal();
            txtSerialNo.Focus();

        }

        /// <summary>
        /// Unlike insert, this keeps the current record bound and only unlocks the grid, with the
        /// same Save/Cancel guard.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            grdPurc.ReadOnly = false;

            txtTGAmt.Enabled = txtNetAmt.Enabled = TextAddress.Enabled = textAddress1.Enabled = false;


            txtSerialNo.Focus();

        }




        private void cboFromOrder_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Writes onto the current master. Entry and Code are stamped on each save so the record
        /// matches the filter FillViewTable applies.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            // The next order number is fetched only while the order number box is zero, so a
            // typed or saved number is never replaced. The maximum is taken within the same Entry
            // and Code, so each pair keeps its own sequence.
            if (Extension.ToInt32(txtOrdNo.Text) == 0)
            {
                string strCondition = " Where isnull(Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + Liabrary.BaseClass.v2c(Code, "C");
                int nOrdNo = Liabrary.BaseClass.GetMaxNumber("SaleOrdMst", "OrdNo", strCondition);
                ((SaleOrdMst)bindingSource.Current).OrdNo = nOrdNo;
            }

            ((SaleOrdMst) bindingSource.Current).Entry = Entry;
            ((SaleOrdMst) bindingSource.Current).Code = Code;
        }

        /// <summary>
        /// Visits each newly added row. For example, RowIndex 2 with RowCount 3 visits rows 2, 3
        /// and 4, skipping the grid's new-row placeholder. Moving the position leaves
        /// bindingSourceDet on the last row visited.
        /// </summary>
        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
            {
                bindingSourceDet.Position = i;
                if (bindingSourceDet.Position > -1 && ((SaleOrdDet)bindingSourceDet.Current) != null &&
                    !grdPurc.Rows[i].IsNewRow)
                {
                    DisplayUnBindFields(i);
                }
            }
        }

        private void CallFooterTotal()
        {
            // Footer totals are kept for pieces, quantity, weight and amount only.
            string[] aStr = { colPcs.Name, ColQty.Name, ColWeight.Name, colAmount.Name };

            BaseClass.UpdateFooterTotalNew(grdPurc, aStr);
        }

        private void DisplayUnBindFields(int nIndex)
        {
        }

        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Zero means "take the latest listed order", -1 means "bind a blank order", and a positive
        /// value is the SaleOrdId to load.
        /// </summary>
        protected int nSearchId { get; set; }

        protected SaleOrdMstService SaleOrdmstService = new SaleOrdMstService();
        /// <summary>
        /// Holds the list rows from FillViewTable; FilterSaleOrdMst reads its last row when
        /// nSearchId is zero.
        /// </summary>
        protected DataTable TblSaleOrdMst = new DataTable();
        /// <summary>
        /// The object bound to bindingSource; FilterSaleOrdMst replaces it on each navigation or
        /// insert.
        /// </summary>
        protected SaleOrdMst SaleOrdmst = new SaleOrdMst();
        protected SaleOrdDet SaleOrddet = new SaleOrdDet();
        private BindingSource bindingSourceDet = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Entry comes from the constructor and Code from Param_NewInstance. Together they select
        /// which orders are listed and numbered.
        /// </summary>
        string Entry = "", Code = "";

        /// <summary>
        /// Filled once per form load from the grid column Tags.
        /// </summary>
        List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
    }
}
