/*
 * Keeps opening sale bills: SaleMst rows whose Entry is "SALE" and Code is "OPEN", each with
 * amounts already received, returned, added and deducted. On navigation load the form binds an
 * empty Salemst and fills TblSaleMst, the list of such bills, which also points nSearchId at the
 * last bill. View and InsertAfter set nSearchId, and FilterSaleMst loads that bill through
 * SalemstService and rebinds it. SaveBefore checks and stamps the bound record; SaveAfter then
 * stores it, writes a matching AdjBillMst row with the previous amounts, and rebuilds the list.
 * updateBal recomputes the balance box whenever the binding position moves or an amount box is
 * validated.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Data;
using System.Data.SqlClient;
using Transaction.Models.SaleMst;
using Transaction.Models.Services;
using Liabrary;
using System.Collections.Generic;
using System.Linq;



namespace Transaction
{
    public partial class frmSaleBillOpening : frmNavigation
    {
        #region Default Constructor...
        /// <summary>
        /// Account id of the last saved bill, taken in SaveBefore and used by InsertAfter to
        /// prefill the account of the next new bill; 0 means none yet.
        /// </summary>
        int nLastAccId = 0;
        /// <summary>
        /// Entry and Code restrict every list, view and duplicate query, and are stamped onto each
        /// saved SaleMst and AdjBillMst row.
        /// </summary>
        string Entry = "SALE", Code = "OPEN";
        protected SaleMstService SalemstService = new SaleMstService();
        /// <summary>
        /// List rows for the selection dialog, refilled by FillViewTable; its CurrSaleId column is
        /// where nSearchId comes from.
        /// </summary>
        protected DataTable TblSaleMst = new DataTable();
        /// <summary>
        /// The bill currently bound to bindingSource; FilterSaleMst replaces it and SaveAfter
        /// persists it.
        /// </summary>
        protected Transaction.Models.SaleMst.SaleMst Salemst = new Transaction.Models.SaleMst.SaleMst();
        /// <summary>
        /// Id of the bill FilterSaleMst will load: 0 falls back to the last list row, and a
        /// negative value (InsertAfter sets -1) gives a new empty bill.
        /// </summary>
        protected int nSearchId { get; set; }

        public frmSaleBillOpening()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// The PositionChanged handler is attached before the position and data source are set, so
        /// the balance box is recomputed as the empty bill is bound.
        /// </summary>
        private void frmPurcBillOpening_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            bindingSource.PositionChanged += new System.EventHandler(this.bindingSource_PositionChanged);
            bindingSource.Position = -1;
            bindingSource.DataSource = Salemst;
            bindingNavigator.BindingSource = bindingSource;
            FillViewTable();
        }

        private void frmSaleBillOpening_Load(object sender, EventArgs e)
        {
            // Records are navigated by InvNo unless a navigation field was already set.
            if (Extension.Tostring(this.NavigationField).Trim() == "")
            {
                this.NavigationField = "InvNo";
            }
            BaseClass.SetFormFromXML(this.Name, this);
            bindingNavigator.Focus();
            (bindingNavigator.Items["btnAdd"]).Select();
        }

        /// <summary>
        /// Builds the list shown by View; BalAmt is NetAmt less PrevReturnAmt, PrevRecAmt and
        /// LessAmt plus AddAmt, rounded to whole units, e.g. 1000 - 100 - 300 - 50 + 20 = 570.
        /// </summary>
        private void FillViewTable()
        {
            string strBranchCond = "";
            // The branch condition is added only when a branch id above zero is set; otherwise
            // bills of every branch are listed.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                strBranchCond = " And SaleMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            }
            string strsql = "Select isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr,SaleMst.InvDt InvDt," +
                   " isnull(AccMst.AccName,'') AccName, isnull(SaleMst.NetAmt,0) FinalAmt," +
                   " Round(isnull(SaleMst.NetAmt,0)  - isnull(SaleMst.PrevReturnAmt,0) - " +
                   " isnull(SaleMst.PrevRecAmt,0) - isnull(SaleMst.LessAmt,0)  + isnull(SaleMst.AddAmt,0),0) as BalAmt," +
                   " isnull(SaleMst.SaleId,0) CurrSaleId,isnull(SaleMst.PrevSaleId,0) LastYrSaleId " +
                   " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId" +
                   " where isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + strBranchCond +
                   " Order By SaleMst.InvDt, isnull(SaleMst.InvNo,0) ";

            BaseClass.FillTable(TblSaleMst, strsql);
            // Rows are ordered by InvDt then InvNo, so the last row is the latest bill; an empty
            // result leaves nSearchId as it was.
            int nLastRecord = TblSaleMst.Rows.Count - 1;
            if (nLastRecord > -1)
            {
                nSearchId = TblSaleMst.Rows[nLastRecord]["CurrSaleId"].ToInt32();
            }

        }

        /// <summary>
        /// Resolves nSearchId to a bill, loads it through the service, rejects a bill of another
        /// branch, and rebinds the form to the result.
        /// </summary>
        protected async System.Threading.Tasks.Task FilterSaleMst()
        {
            if (nSearchId == 0)
            {
                int nLastRecord = TblSaleMst.Rows.Count - 1;
                if (nLastRecord > -1)
                {
                    nSearchId = TblSaleMst.Rows[nLastRecord]["CurrSaleId"].ToInt32();
                }
            }
            // Kept so a branch mismatch can put the earlier bill back.
            Transaction.Models.SaleMst.SaleMst oPrevSalemst = Salemst;
            if (nSearchId > 0)
            {
                Salemst = await SalemstService.Details(nSearchId);
            }
            // A null from Details or a non-positive id gives a fresh empty bill, which is how a
            // new entry starts.
            if (Salemst == null || nSearchId < 1)
            {
                Salemst = new Transaction.Models.SaleMst.SaleMst();
            }
            // Checked only when both the session branch and the bill's branch are above zero; on
            // mismatch the earlier bill is restored and no rebinding happens, so the form keeps
            // showing it.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && Salemst != null && Salemst.BranchId.ToInt32() > 0 && Salemst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                Salemst = oPrevSalemst;
                return;
            }
            // Resetting the position before rebinding raises PositionChanged, which runs updateBal
            // for the new bill.
            bindingSource.Position = -1;
            bindingSource.DataSource = Salemst;
            bindingNavigator.BindingSource = bindingSource;
        }

        private void bindingSource_PositionChanged(System.Object sender, System.EventArgs e)
        {
            updateBal();
        }

        /// <summary>
        /// Cancels the save on a zero bill amount, a date whose year is before 1911, or a book or
        /// account whose selected value converts to 0; otherwise stamps Entry, Code and both total
        /// amounts from the bill amount box.
        /// </summary>
        private void frmPurcBillOpening_SaveBefore_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtFinalAmt.Text.ToDouble() == 0 || txtInvDt.Text.ToDateTime().Year < 1911)
            {
                MessageBox.Show("Invalid Amount or Date", "Saving not possible");
                e.Cancel = true;
                return;
            }

            if (cboAccId.SelectedValue.ToInt32() == 0 || cboBookId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Invalid Book or Account", "Saving not possible");
                e.Cancel = true;
                return;
            }
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Entry = Entry;
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Code = Code;
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TAmt = txtFinalAmt.Text.ToDouble();
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TGAmt = txtFinalAmt.Text.ToDouble();
            // Remembered so the next new bill can start with the same account.
            nLastAccId = ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AccId.ToInt32();
        }

        /// <summary>
        /// Runs after the save: sets the creator or modifier by mode, then stores the bill and
        /// writes its AdjBillMst row.
        /// </summary>
        private void frmPurcBillOpening_SaveAfter_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Salemst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Salemst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Salemst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Salemst.MdfBy = GlobalVars.gnUserID;
            }

            // A non-zero SaleId means the bill already exists, so it is edited; otherwise it is
            // created.
            if (Salemst.SaleId != 0)
            {
                SalemstService.Edit(Salemst);
            }
            else
            {
                SalemstService.Create(Salemst);
            }
            string strStatus = txtStatus.Text.Tostring().Trim().ToUpper();
            // A blank status is stored as "P".
            if (strStatus == "") { strStatus = "P"; }
            int nItemId = ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).ItemId.ToInt32();
            double nPcs = ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Pcs.ToDouble();
            double nWt = ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Wt.ToDouble();
            double nMeter = ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Meter.ToDouble();
            double nBillDtl = 0;
            double nIgst_Per = 0;
            // Writes the adjustment row keyed by SaleId with Entry, Code and "RCPT", using
            // FinalAmt as the bill amount; the values are read from bindingSource.Current.
            BaseClass.AddToAdjBillMst(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId, Entry, Code, "RCPT",
                                          ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
                                          ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(),
                                          ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(),
                                          ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AccId.ToInt32(),
                                          ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
                                          ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).FinalAmt.ToDouble(),
                                          "", strStatus, "", "", "Transaction.frmSaleMst", "", nItemId,
                                          nPcs, nWt, nMeter, nBillDtl, nIgst_Per, 0, 0, 0, 0, 0, 0);

            // The AdjBillMst row just written is matched by RecordId = SaleId plus Entry and Code,
            // and given the four previous amounts typed in the form.
            BaseClass.ExecuteSQL(" Update " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst " +
                " set PrevRecAmt = " + txtPrevRecAmt.Text.ToDouble().ToString() +
                ",  PrevReturnAmt  = " + txtPrevReturnAmt.Text.ToDouble().ToString() +
                ",  PrevTotAdd     = " + txtPrevTotAdd.Text.ToDouble().ToString() +
                ",  PrevTotLess    = " + txtPrevTotLess.Text.ToDouble().ToString() +
                " where RecordId = " + ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToString() +
                " And Entry = " + BaseClass.v2c(Entry, "C") + " And Code  = " + BaseClass.v2c(Code, "C") + "");
           
            FillViewTable();
            // FillViewTable points nSearchId at the last row of the list; the saved bill's id is
            // put back so the next view or filter reloads this bill.
            nSearchId = Salemst.SaleId.ToInt32();
        }

        private void txtNetAmt_KeyDown(System.Object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// The date must fall before FyStartDate; if the year starts on the first day of a month,
        /// the last day of the month before is the latest date accepted.
        /// </summary>
        private void txtInvDt_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ZalverioMaskTextBox)sender).Text.ToDateTime() > GlobalVars.FyStartDate.AddDays(-1))
            {
                MessageBox.Show("Date must be less than finnancial year", "Date Alert");
                e.Cancel = true;
                return;
            }
        }

        private void txtPrevReturnAmt_KeyDown(System.Object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Returns while Save or Cancel is checked; otherwise loads an empty bill (nSearchId -1),
        /// selects the first book, sets status "P" and prefills the last saved account.
        /// </summary>
        private async void frmSaleBillOpening_InsertAfter_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }
            nSearchId = -1;
            await FilterSaleMst();
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
            }
            cboBookId.Focus();
            txtStatus.Text = "P";
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Status = "P";
            if (nLastAccId > 0)
            {
                cboAccId.SelectedValue = nLastAccId;
                ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AccId = nLastAccId;
            }

        }

        private void txtInvDt_Enter(System.Object sender, System.EventArgs e)
        {
            // An empty or early date is prefilled with the day before FyStartDate when the field gains focus.
            if (txtInvDt.Text.ToDateTime().Year < 1911)
            {
                txtInvDt.Text = GlobalVars.FyStartDate.AddDays(-1).ToShortDateString();
            }
        }

        /// <summary>
        /// Space toggles status between "P" and "C" in both the box and the bound record, since the
        /// record is set directly here; Return moves focus to the Save button.
        /// </summary>
        private void txtStatus_KeyDown(System.Object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;

            if (e.KeyCode == Keys.Space)
            {
                if (txt.Text.Trim() == "P")
                {
                    txt.Text = "C";
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Status = "C";
                }
                else
                {
                    txt.Text = "P";
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Status = "P";
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                bindingNavigator.Focus();
                (bindingNavigator.Items["btnSave"]).Select();
            }
        }

        /// <summary>
        /// Every key except space is swallowed, so status can change only through the toggle in
        /// KeyDown.
        /// </summary>
        private void txtStatus_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != ' ')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Balance is bill amount plus added amount less received, returned and deducted amounts,
        /// rounded to two places; e.g. 1000 + 20 - (300 + 100 + 50) = 570.00.
        /// </summary>
        private void updateBal()
        {
            double nBalAmt = Math.Round(txtFinalAmt.Text.ToDouble() + txtPrevTotAdd.Text.ToDouble() -
                            (txtPrevRecAmt.Text.ToDouble() + txtPrevReturnAmt.Text.ToDouble() + txtPrevTotLess.Text.ToDouble()), 2);
            TextBalAmt.Text = nBalAmt.ToDouble().ToString("0.00");

        }

        /// <summary>
        /// Shared Validated handler of the bill, received, returned, added and deducted amount
        /// boxes.
        /// </summary>
        private void txtNetAmt_Validated(System.Object sender, System.EventArgs e)
        {
            updateBal();
        }

        /// <summary>
        /// With no sender or a filter in the View button's Tag, the id comes from ParamCombo's
        /// third item or from a filtered query; otherwise the user picks a row of TblSaleMst in a
        /// selection list.
        /// </summary>
        private async void frmSaleBillOpening_View_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            string strFilter = ((ToolStripButton)(bindingNavigator.Items["btnView"])).Tag.Tostring().Trim();
            if (sender == null || strFilter != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = ((ComboBox)ParamCombo).Items[2].ToInt32();
                }
                else
                {
                    if (strFilter != "")
                    {
                        // A filter ending in ")" gets the Code condition inserted before that
                        // closing parenthesis, so it stays inside the caller's bracketed group.
                        if (strFilter.Substring(strFilter.Trim().Length - 1) == ")")
                        {
                            strFilter = strFilter.Remove(strFilter.Trim().Length - 1);
                            strFilter = strFilter + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                        }
                    }
                    using (DataTable TblQry = new DataTable())
                    {
                        string strsql;
                        string Str = "";
                        if (GlobalVars.gnBranchId > 0)
                        {
                            Str = Str + " And isnull(SaleMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        }
                        strsql = "Select isnull(SaleMst.SaleId,0) SaleId " +
                            " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where 1 = 1 " +
                            " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + Str + strFilter + "" +
                            " Order By isnull(SaleMst.InvNo,0)";
                        BaseClass.FillTable(TblQry, strsql);

                        // The first match by InvNo is taken; no match leaves nSearchId unchanged.
                        if (TblQry.Rows.Count > 0)
                        {
                            nSearchId = TblQry.Rows[0]["SaleId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                frmSelectionList obj = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, (char)0, new System.Drawing.Point(0, 0), null, TblSaleMst, null, "", null, true);
                obj.ShowDialog();
                // Closing the list without a choice leaves nSearchId unchanged, so the same bill
                // is reloaded.
                if (obj.Result != null && obj.Result.Count > 0)
                {
                    nSearchId = obj.Result[0]["CurrSaleId"].ToInt32();
                }
            }
            await FilterSaleMst();
            updateBal();
            bindingNavigator.Focus();
            (bindingNavigator.Items["btnEdit"]).Select();
        }

        private void frmSaleBillOpening_InsertBefore_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// While the suffix box has focus and InvNo is above zero, cancels if another bill with the
        /// same Entry, Code, InvChr and InvNo exists; the current SaleId is excluded so a bill does
        /// not clash with itself.
        /// </summary>
        private void txtInvChr_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }
            string strval = ((ZalverioTextBox)sender).Text.Tostring().Trim();
            if (txtInvChr.Focused && txtInvNo.Text.ToInt32() > 0)
            {
                string strFilter = " And isnull(Entry,'') =   " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(InvChr,'') = " + BaseClass.v2c(strval, "C") + " And isnull(InvNo,0) = " + txtInvNo.Text.ToInt32().ToString() + " And isnull(SaleId,0) <>  " + (((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32());
                if (BaseClass.FindByPrimKey("SaleMst", "InvNo", txtInvNo.Text.ToInt32(), GlobalVars.gCurDatabase, strFilter) != null)
                {
                    MessageBox.Show("Same Invoice No alreay exists...", "Contoso Traders : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Only while the account combo has focus: a blacklisted account ("Y") needs a Yes to
        /// continue, and blank text blocks leaving the field.
        /// </summary>
        private void cboAccId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }
            if (cboAccId.Focused)
            {
                System.Data.DataRowView Tbl = (System.Data.DataRowView)(cboAccId.SelectedItem);
                if (Tbl != null)
                {
                    if (Extension.Tostring(Tbl["BlackList"]).Trim().ToUpper() == "Y")
                    {
                        if (System.Windows.Forms.MessageBox.Show(this, "This party is Black listed" + "\n" +
                                                                       "Do you want to continue ?",
                                                                       "Alert Message!", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                                                                       System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                if (Extension.Tostring(cboAccId.Text) == "")
                {

                    MessageBox.Show(this, "Customer should not be blank...",
                                        "Alert Message!", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                        System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Validated cannot cancel, so a blank book is reported and focus is moved back to the
        /// combo instead.
        /// </summary>
        private void cboBookId_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }
            if (cboBookId.Focused)
            {
                if (Extension.Tostring(cboBookId.Text) == "")
                {

                    MessageBox.Show(this, "Sales book should not be blank...",
                                        "Alert Message!", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                        System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    cboBookId.Focus();
                }
            }
        }


        private void txtRemarks_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        private void zalverioLabel12_Click(System.Object sender, System.EventArgs e)
        {

        }

        private void txtPrevTotLess_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        private void zalverioLabel11_Click(System.Object sender, System.EventArgs e)
        {

        }

        private void txtPrevTotAdd_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        private void txtStatus_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        private void txtPrevReturnAmt_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        private void TextBalAmt_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        private void txtPrevRecAmt_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        private void txtNetAmt_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        private void cboAgentId_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {

        }

        private void zalverioLabel7_Click(System.Object sender, System.EventArgs e)
        {

        }

        private void txtInvDt_MaskInputRejected(System.Object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void txtInvChr_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        private void txtInvNo_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        private void cboAccId_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {

        }

        private void cboBookId_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the bound bill by SaleId on a worker thread, then rebuilds the list, which moves
        /// nSearchId to the last remaining bill.
        /// </summary>
        private async void FrmSaleBillOpening_DeleteAfter_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }


            await Task.Run(() =>
            {
                SalemstService.Delete(Salemst.SaleId.ToInt32());
            });
            FillViewTable();

        }

    }

}
