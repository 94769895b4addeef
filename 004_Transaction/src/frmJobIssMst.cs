/*
 * A Windows Forms master-detail entry screen for job issue documents. A JobIssMst header is bound
 * through bindingSource, and its MillSentMst lines are shown in grdPurc through bindingSourceDet,
 * which is chained to the header source. On load the Entry and Code pair is fixed, from ParamCombo
 * when one is passed. The list of existing documents is then filled, and the newest one becomes
 * the default nSearchId. FilterJobIssMst loads the document for nSearchId through
 * JobIssMstService, or builds a blank one, and rebinds both sources. The insert and edit handlers
 * unlock the grid, and grid keys fill detail lines from a production selection list (F2) or from a
 * challan list (space).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.JobIssMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmJobIssMst : frmNavigation
    {
        /// <summary>
        /// Book of the most recent document with the same Entry and Code, read during Load; when
        /// above zero it is preselected on every insert.
        /// </summary>
        private int LastBookId = 0;

        private IContainer components;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox txtSerialChr;
        private ZalverioTextBox txtSerialNo;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMaskTextBox txtSerialDt;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioDataGridView grdPurc;
        private ZalverioMultiCombo cboAccId;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox TextAddress;
        private ZalverioLabel zalverioLabel12;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioLabel zalverioLabel28;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel4;
        private ZalverioTextBox txtChlNo;
        private ZalverioLabel zalverioLabel8;
        private ZalverioTextBox txtChlChr;
        private ZalverioTextBox txteBillNo;
        private ZalverioLabel zalverioLabel33;
        private ZalverioLabel zalverioLabel32;
        private ZalverioMaskTextBox txteBillDt;
        private ZalverioMultiCombo cboVehicleId;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMultiCombo cboBookID;
        private ZalverioLabel zalverioLabel9;
        private ZalverioTextBoxColumn ColChl;
        private ZalverioTextBoxColumn ColPChlNo;
        private ZalverioComboColumn ColItemCode;
        private ZalverioComboColumn colItemId;
        private ZalverioTextBoxColumn ColLotNo;
        private ZalverioTextBoxColumn ColLotChr;
        private ZalverioComboColumn ColLotId;
        private ZalverioComboColumn ColGradeId;
        private ZalverioComboColumn ColProcessId;
        private ZalverioComboColumn ColDesignId;
        private ZalverioComboColumn ColScreenId;
        private ZalverioComboColumn ColType;
        private ZalverioTextBoxColumn colsPcs;
        private ZalverioTextBoxColumn ColsMtr;
        private ZalverioTextBoxColumn ColsWt;
        private ZalverioTextBoxColumn ColCut;
        private ZalverioTextBoxColumn ColPcs;
        private ZalverioTextBoxColumn ColItemRate;
        private ZalverioComboColumn ColRateApp;
        private ZalverioTextBoxColumn colAmt;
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
        private ZalverioTextBoxColumn ColPRate;
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioTextBoxColumn ColPurcId;
        private DataGridViewTextBoxColumn ColMillRcvdDetId;
        private ZalverioTextBoxColumn ColPurcChlnDetId;
        private ZalverioTextBoxColumn ColPurcDetId;

        /// <summary>
        /// Detail source: its DataSource is bindingSource with DataMember "MillSentMst", so it
        /// always shows the list of the current header.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();

        /// <summary>
        /// Id of the document FilterJobIssMst loads: 0 means take the last row of TblJobIssMst, and
        /// any value below 1 that remains ends in a blank new document.
        /// </summary>
        protected int nSearchId
        {
            get;
            set;
        }

        /// <summary>
        /// Entry and Code filter every query on JobIssMst; they default to "JBIS" and
        /// Param_NewInstance, and the first two items of ParamCombo override them.
        /// </summary>
        private string Entry = "";
        private string Code = "";

        /// <summary>
        /// Starts as the current time, so on insert its year passes the after-2000 check and it is
        /// copied into the new header's SerialDt.
        /// </summary>
        private DateTime LastDate = DateTime.Now;

        protected JobIssMstService JobIssmstService = new JobIssMstService();

        /// <summary>
        /// Documents for this Entry and Code, ordered by date and then serial number, so the last
        /// row is the latest and supplies the default nSearchId.
        /// </summary>
        protected DataTable TblJobIssMst = new DataTable();

        /// <summary>
        /// Header currently bound to the form; each FilterJobIssMst call replaces it.
        /// </summary>
        protected JobIssMst JobIssmst = new JobIssMst();

        /// <summary>
        /// Empty detail line added to a blank header, so a new document opens with one grid row.
        /// </summary>
        protected Models.MillSentMst.MillSentMst MillSentmst = new Models.MillSentMst.MillSentMst();

        /// <summary>
        /// One (column name, data property, formula) entry for each grid column whose Tag holds a
        /// non-empty string, collected in Load.
        /// </summary>
        private List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();

        #region Construction
        public frmJobIssMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// Overload taking a combo whose first two items carry the entry and code; when one is
        /// given, Load opens the document view straight away.
        /// </summary>
        public frmJobIssMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }
        #endregion

        /// <summary>
        /// Resolves Entry and Code, then binds an empty header before the document list is read.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            lEntityCore = true;
            Entry = "JBIS";
            Code = Param_NewInstance.Tostring();
            if (ParamCombo != null)
            {
                // Items[0] is taken as the entry and Items[1] as the code; Param_NewInstance falls
                // back to the code when it is blank.
                Entry = ParamCombo.Items[0].Tostring().Trim();
                Code = ParamCombo.Items[1].Tostring().Trim();
                if (Param_NewInstance.Trim() == "")
                {
                    Param_NewInstance = Code;
                }
            }
            // For the "JBOP" code the form is retitled and the date box's CurrentDateTime and
            // FYValidating options are turned off.
            if (Code == "JBOP")
            {
                this.Text = "OPENING JOB ISSUE";
                txtSerialDt.CurrentDateTime = false;
                txtSerialDt.FYValidating = false;
            }
            FillControlCenterArray();
            grdPurc.AutoGenerateColumns = false;
            // Positions are reset to -1 before the sources are rebound; FilterJobIssMst uses the
            // same order.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = JobIssmst;
            bindingNavigator.BindingSource = bindingSource;
            // Chaining the detail source to the header source, rather than to the header object,
            // lets it follow header changes without being rebound.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "MillSentMst";
            grdPurc.DataSource = bindingSourceDet;
            // Fills TblJobIssMst and, when it has rows, sets nSearchId to the latest document.
            FillViewTable();
        }

        /// <summary>
        /// When the grid has focus and shows exactly as many rows as the source holds, the last
        /// item is removed before the new one is added, so the count stays the same; for example,
        /// with 3 items and 3 rows, item index 2 is dropped.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused && grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }

        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "SerialNo";
            }
            if (Param_NewInstance.Tostring().Trim() == "" && Code != "")
            {
                Param_NewInstance = Code;
            }
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                // A serial number that reads as zero is treated as no document loaded, and the
                // account selection is cleared.
                cboAccId.SelectedIndex = cboAccId.SelectedIndex = -1;
            }
            // Grid and form layouts are restored from XML stored under this form's name.
            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
            BaseClass.SetFormFromXML(this.Name, this);
            // Wires the rate-apply column to the pieces, metres, weight and cut columns, then adds
            // the grid footer.
            BaseClass.FillRateApp(ColRateApp, ColPcs, colsPcs, ColsMtr, ColsWt, ColCut, null);
            BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "MillSentMst", "MillSentId");
            BaseClass.CreateFooter(this, grdPurc);
            // Formulas are read from column Tags after the XML layout has been applied.
            foreach (DataGridViewColumn DgC in grdPurc.Columns)
            {
                string aColFormula = DgC.Tag.Tostring().Trim();
                if (aColFormula != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(DgC.Name, DgC.DataPropertyName, aColFormula));
                }
            }
            using (DataTable dt = new DataTable())
            {
                // Top 1 ordered by JobIssId descending takes the highest-id document; a null
                // BookId reads as 0, which leaves LastBookId at 0.
                string sSql = "Select Top 1 isnull(JobIssMst.BookId,0) BookId " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.JobIssMst" +
                    " where isnull(JobIssMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(JobIssMst.Code,'') = " + BaseClass.v2c(Code, "C") + " Order By JobIssId Desc";
                BaseClass.FillTable(dt, sSql);
                if (dt.Rows.Count > 0)
                {
                    LastBookId = dt.Rows[0]["BookId"].ToInt32();
                }
            }
            // Focus starts on the Add button; with a ParamCombo the view opens at once and Edit is
            // selected.
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();
            if (ParamCombo != null)
            {
                frmMillSentMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
        }

        /// <summary>
        /// Builds the document list for navigation and view.
        /// </summary>
        private void FillViewTable()
        {
            // SumDet totals the detail pieces, metres and weight per JobIssId; the date is
            // formatted with style 3 (dd/mm/yy) for display.
            string sSql = "Select isnull(JobIssMst.SerialNo,0) SerialNo," +
                " isnull(JobIssMst.SerialChr,'') SerialChr, convert(varchar(10),JobIssMst.SerialDt,3) SerialDt, " +
                " isnull(AccMst.AccName,'') AccName, isnull(JobIssMst.JobIssId,0) JobIssId " +
                " From " + GlobalVars.gCurDatabase + ".dbo.JobIssMst" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = JobIssMst.AccId " +
                " Left Join ( Select isnull(MillSentMst.JobIssId,0) JobIssId, isnull(Sum(MillSentMst.Pcs),0) Pcs, " +
                " isnull(Sum(MillSentMst.sPcs),0) sPcs, " +
                " isnull(Sum(MillSentMst.sMtr),0) sMtr, isnull(Sum(MillSentMst.sWt),0) sWt" +
                " from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst " +
                " group By isnull(MillSentMst.JobIssId,0) ) SumDet on SumDet.JobIssId = JobIssMst.JobIssId " +
                " where isnull(JobIssMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(JobIssMst.Code,'') = " + BaseClass.v2c(Code, "C") + " Order By JobIssMst.SerialDt, isnull(JobIssMst.SerialNo,0) ";
            BaseClass.FillTable(TblJobIssMst, sSql);
            // On an empty table nRow is -1 and nSearchId keeps its value.
            int nRow = TblJobIssMst.Rows.Count - 1;
            if (nRow > -1)
            {
                nSearchId = TblJobIssMst.Rows[nRow]["JobIssId"].ToInt32();
            }
        }

        /// <summary>
        /// Loads the header for nSearchId and rebinds the form to it.
        /// </summary>
        protected async Task FilterJobIssMst()
        {
            if (nSearchId == 0)
            {
                int nRow = TblJobIssMst.Rows.Count - 1;
                if (nRow > -1)
                {
                    nSearchId = TblJobIssMst.Rows[nRow]["JobIssId"].ToInt32();
                }
            }
            // The previous header is kept so that a branch mismatch can restore it.
            JobIssMst oPrevJobIssmst = JobIssmst;
            if (nSearchId > 0)
            {
                JobIssmst = await JobIssmstService.Details(nSearchId);
            }
            // Covers both a missing document and a deliberate blank one (nSearchId set to -1 by
            // insert).
            if (JobIssmst == null || nSearchId < 1)
            {
                JobIssmst = new JobIssMst();
                MillSentmst = new Models.MillSentMst.MillSentMst();
                JobIssmst.MillSentMst.Add(MillSentmst);
            }
            // The branch check runs only when both the global branch and the document branch are
            // positive; on a mismatch the old header is restored and the bindings are left
            // untouched.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && JobIssmst != null && JobIssmst.BranchId.ToInt32() > 0 && JobIssmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                JobIssmst = oPrevJobIssmst;
                return;
            }
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = JobIssmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "MillSentMst";
            grdPurc.DataSource = bindingSourceDet;
        }

        /// <summary>
        /// Prepares a new document; it does nothing while the Save or Cancel button is checked.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            // -1 skips the lookup and the newest-row fallback, so FilterJobIssMst builds a blank
            // header.
            nSearchId = -1;
            await FilterJobIssMst();
            grdPurc.ReadOnly = false;
            // Id link columns are hidden while editing.
            ColPurcId.Visible = ColPurcChlnDetId.Visible = ColPurcDetId.Visible = ColMillRcvdDetId.Visible = false;
            TextAddress.Enabled = txtNetAmt.Enabled = false;
            if (cboAccId.Items.Count > 0) { cboAccId.SelectedIndex = 0; }
            // The date goes into both the text box and the bound header, so the model holds it
            // even before the box is validated.
            if (LastDate.Year > 2000)
            {
                txtSerialDt.Text = LastDate.ToShortDateString();
                ((JobIssMst)bindingSource.Current).SerialDt = LastDate;
            }
            // The last book is written to the current header the same way as the date.
            if (LastBookId > 0)
            {
                cboBookID.SelectedValue = LastBookId;
                ((JobIssMst)bindingSource.Current).BookId = LastBookId;
            }
            // The footer is recalculated for the freshly bound blank lines.
            CallFooterTotal();
            cboBookID.Focus();
        }

        /// <summary>
        /// Unlocks the grid for editing the loaded document, with the same guards and hidden
        /// columns as insert.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            grdPurc.ReadOnly = false;
            ColPurcId.Visible = ColPurcChlnDetId.Visible = ColPurcDetId.Visible = ColMillRcvdDetId.Visible = false;
            TextAddress.Enabled = txtNetAmt.Enabled = false;
            txtSerialNo.Focus();
        }

        /// <summary>
        /// F2 in the challan column opens a list of production entries that still have a balance to
        /// issue.
        /// </summary>
        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (nAddEditMode == (int)AddEditMode.View) { return; }

            string sWhere = "";
            // When IsApprove is "Y" or "N", production is limited by approval date; otherwise it
            // is limited by serial date. Both are compared with this form's serial date.
            if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
            {
                sWhere += " And isnull(ProdMst.Code,'') = 'PROD' And convert(date,ProdMst.ApprovalDt,106) <= " + BaseClass.v2c(txtSerialDt.Text.Tostring(), "D");
            }
            else
            {
                sWhere += " And isnull(ProdMst.Code,'') = 'PROD' And convert(date,ProdMst.SerialDt,106) <= " + BaseClass.v2c(txtSerialDt.Text.Tostring(), "D");
            }

            if (grdPurc.CurrentRow != null && grdPurc.CurrentCell.OwningColumn.Name == ColChl.Name && e.KeyCode == Keys.F2)
            {
                // The list is placed at the screen position of the current cell.
                Point gridloc = grdPurc.PointToScreen(grdPurc.GetCellDisplayRectangle(grdPurc.CurrentCell.ColumnIndex, grdPurc.CurrentRow.Index, false).Location);
                // MillSentMst is summed per ProdId, and rows are kept only where NetQty exceeds
                // both the summed weight and the summed metres already sent.
                frmSelectionList frmSR = new frmSelectionList($" Select isnull(ProdMst.SerialNo,0) SerialNo, isnull(ItemMst.ItemName,'') ItemName," +
                    $"isnull(LotMst.LotNo,'') LotNo, isnull(ProdMst.NetQty,0) InwQty," +
                    $"isnull(MillSentMst.SMtr,0) IssQty, isnull(ProdMst.NetQty,0) - " +
                    $"case when isnull(MillSentMst.Swt,0) = '' then " +
                    $"isnull(MillSentMst.Smtr,0) else isnull(MillSentMst.Swt,0) end as BalQty, " +
                    $"isnull(ProdMst.ProdId,0) ProdId, " +
                    $" isnull(ProdMst.ItemId,0) ItemId,isnull(ProdMst.LotId,0) LotId, ProdMst.SerialDt " +
                     "From " + GlobalVars.gCurDatabase + ".dbo.ProdMst " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = ProdMst.ItemId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = ProdMst.LotId " +
                    "left join ( select isnull(ProdId,0) ProdId, isnull(sum(Swt),0) Swt, isnull(sum(Smtr),0) Smtr" +
                    $"            From {GlobalVars.gCurDatabase}.dbo.MillSentMst group by isnull(ProdId,0))" +
                    $"            MillSentMst on MillSentMst.ProdId = ProdMst.ProdId where 1 =1 {sWhere}" +
                    $" And (isnull(ProdMst.NetQty,0) - isnull(MillSentMst.Swt,0)) > 0 " +
                     "And ( (isnull(ProdMst.NetQty, 0 ) - (isnull(MillSentMst.sMtr,0) ))  > 0 ) " +
                     " order by isnull(ProdMst.SerialNo,0),isnull(ItemMst.ItemName,'')",
                    Name, Code, grdPurc.CurrentCell.OwningColumn.Name, null, '\0', gridloc);
                frmSR.ShowDialog();
                // Only the first selected row is used, and only when its ProdId is positive.
                if (frmSR.Result != null && frmSR.Result.Count > 0)
                {
                    int id = frmSR.Result[0]["ProdId"].ToInt32();
                    if (id > 0)
                    {
                        ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).ProdId = id;
                        ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).ItemId = frmSR.Result[0]["ItemId"].ToInt32();
                        ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).LotId = frmSR.Result[0]["LotId"].ToInt32();
                        ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).SMtr = frmSR.Result[0]["BalQty"].ToDouble();
                        ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).RefNo = frmSR.Result[0]["SerialNo"].Tostring();
                        ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).SerialNo = frmSR.Result[0]["SerialNo"].ToInt32();
                        ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).SerialDt = frmSR.Result[0]["SerialDt"].ToDateTime();
                        ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).Entry = Entry;
                        ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).Code = Code;
                        // UpdateValues recalculates the line after the fields are set; the Tab
                        // then moves on from the challan cell.
                        UpdateValues();
                        SendKeys.Send("{Tab}");
                    }
                }
            }
        }

        /// <summary>
        /// A space in the challan column fills lines through ListFromChallan, refreshes the current
        /// header and redraws the grid before tabbing forward twice.
        /// </summary>
        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (nAddEditMode == (int)AddEditMode.View) { return; }

            if (grdPurc.CurrentRow != null && grdPurc.CurrentCell.OwningColumn.Name == ColChl.Name && e.KeyChar == ' ')
            {
                ListFromChallan();
                bindingSource.ResetCurrentItem();
                grdPurc.Invalidate();
                SendKeys.Send("{TAB}");
                SendKeys.Send("{TAB}");
            }
        }

    }
}
