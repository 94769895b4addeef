/*
 * Edits PassMst records one at a time on the frmNavigation form, loading each through
 * PassMstService and binding it to bindingSource. On load it lists the records for the current
 * Entry and Code, shows the newest, and reads defaults from the last saved pass; insert copies
 * those defaults into a fresh record. Person, Rate and AddRate edits recompute NetAmt, SaveBefore
 * validates and numbers the record, and SaveAfter stores it, rewrites its journal entry between
 * the book and the account, and can print it. nSearchId is the shared choice of which record
 * FilterPassMst loads next, and Entry and Code scope the PassMst queries.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Drawing;

namespace Liabrary
{
    public partial class frmPassMst : frmNavigation
    {
        /// <summary>
        /// Second binding source; in the code shown its only use is having its position reset to -1
        /// together with bindingSource whenever FilterPassMst binds a record.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Remembered defaults: OnLoadNav seeds them from the newest PassMst row and SaveBefore
        /// refreshes them from each saved record, and InsertAfter copies each one that is above
        /// zero into a new record, so zero means "no default".
        /// </summary>
        int nSamvatId = 0;
        int nTithiId = 0;
        int nRecTypeId = 0;
        int nAccId = 0;
        /// <summary>
        /// Set by SaveAfter from the AccMst row matching the selected book and passed as the first
        /// account to AddToJournal; if that lookup finds no row it keeps its previous value.
        /// </summary>
        int nCashId = 0;
        /// <summary>
        /// Held as Double because rates carry decimals; UpdateValues declares a local of the same
        /// name, so it never reads or changes this field.
        /// </summary>
        Double nRate = 0;

        /// <summary>
        /// Entry becomes "PASS" and Code comes from Param_NewInstance or the calling combo in
        /// OnLoadNav; both stay empty until then, so FillViewTable and serial numbering must not
        /// run earlier.
        /// </summary>
        string Entry = "";
        string Code = "";

        /// <summary>
        /// Which PassId FilterPassMst loads: 0 takes the last row of TblPassMst, a positive value
        /// is fetched through the service, and a negative value (InsertAfter uses -1) yields a
        /// blank record.
        /// </summary>
        protected int nSearchId { get; set; }

        protected Models.Services.PassMstService PassmstService = new Models.Services.PassMstService();

        /// <summary>
        /// Rows for the View selection list, ordered by SerialDt then SerialNo, so its last row is
        /// the newest pass.
        /// </summary>
        protected DataTable TblPassMst = new DataTable();

        /// <summary>
        /// The record currently bound to bindingSource; SaveAfter and the delete handler act on
        /// this object.
        /// </summary>
        protected Models.PassMst.PassMst Passmst = new Models.PassMst.PassMst();

        public frmPassMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }
        /// <summary>
        /// Opening the form with a combo: OnLoadNav takes Code from the combo's Items[1], and the
        /// View handler loads the PassId in Items[2].
        /// </summary>
        public frmPassMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }
        /// <summary>
        /// Order matters here: Entry and Code are set before FillViewTable because its query
        /// filters on them, and FillViewTable sets nSearchId before FilterPassMst reads it.
        /// </summary>
        async void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();

            Entry = "PASS";
            Code = Param_NewInstance.Tostring();

            // A calling combo overrides the Code from Param_NewInstance, so the list and serial
            // numbers follow the caller's code.
            if (ParamCombo != null)
            {
                Code = ParamCombo.Items[1].Tostring().Trim();
            }

            // Adds the F8 handler to the navigator; each load of the form's navigation attaches it
            // once more.
            bindingNavigator.KeyDown += new KeyEventHandler(bindingNavigator_KeyDown);

            FillViewTable();
            await FilterPassMst();

            DataTable Tbl = new DataTable();
            // Reads the newest PassMst row by PassId over the whole table, with no Entry, Code or
            // branch filter; isnull turns missing values into 0.
            string CmdStr = "Select top 1 isnull(PassMst.SamvatId,0) SamvatId,isnull(PassMst.TithiId,0) TithiId, isnull(PassMst.RecTypeId,0) RecTypeId,isnull(PassMst.Rate,0) Rate,isnull(PassMst.AccId,0) AccId From " +
                GlobalVars.gCurDatabase + ".dbo.PassMst order by PassMst.PassId Desc";

            BaseClass.FillTable(Tbl, CmdStr);
            // Each value is copied only when above zero, so a null or zero column keeps the field
            // at what it held before, which is 0 on a fresh form.
            if (Tbl.Rows.Count > 0)
            {
                if (Tbl.Rows[0]["SamvatId"].ToInt32() > 0)
                {
                    nSamvatId = Tbl.Rows[0]["SamvatId"].ToInt32();
                }
                if (Tbl.Rows[0]["TithiId"].ToInt32() > 0)
                {
                    nTithiId = Tbl.Rows[0]["TithiId"].ToInt32();
                }
                if (Tbl.Rows[0]["RecTypeId"].ToInt32() > 0)
                {
                    nRecTypeId = Tbl.Rows[0]["RecTypeId"].ToInt32();
                }
                if (Tbl.Rows[0]["Rate"].ToDouble() > 0)
                {
                    nRate = Tbl.Rows[0]["Rate"].ToDouble();
                }
                if (Tbl.Rows[0]["AccId"].ToInt32() > 0)
                {
                    nAccId = Tbl.Rows[0]["AccId"].ToInt32();
                }
            }
            Tbl.Dispose();

            double n = ((Liabrary.Models.PassMst.PassMst)bindingSource.Current).NetAmt.ToDouble();
        }

        /// <summary>
        /// F8 on the navigator writes the print table's column names as "#Name#" placeholders
        /// across row 1 of a new sheet, for example "#PassId#" in column 1 and "#CompanyName#" in
        /// column 2; the question defaults to No.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Contoso Works", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // A serial range of 0 to 0 is used only to get the column layout of the print
                    // table; the rows are not written to the sheet.
                    DataTable TblPrint = GetPrintTable(0, 0, "");
                    ExcelReport ReportObj = new ExcelReport(false);
                    int TblRcnt = TblPrint.Rows.Count;

                    int nCol = 1;
                    foreach (DataColumn Dc in TblPrint.Columns)
                    {
                        string cFieldText = "#" + Dc.ColumnName + "#";
                        ReportObj.addData(nCol, 1, cFieldText, null, enumAlign.Left,
                                            "White", "Black", false, false,
                                            10, "Arial New", false, false, "", false);
                        nCol += 1;
                    }
                    ReportObj.Open();
                }
                // F8 is handled whether the answer is Yes or No; other keys fall through
                // unhandled.
                return;
            }
        }

        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            // Defaults the navigation field to SerialNo only when none was set.
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "SerialNo";
            }

            // Clears the three lookup combos so none shows its first item before a record is
            // bound.
            cboRecTypeId.SelectedIndex = cboTithiId.SelectedIndex = cboSamvatId.SelectedIndex = -1;
            // With a calling combo, the null sender sends the View handler down its ParamCombo
            // branch, so the form opens on the caller's PassId.
            if (ParamCombo != null)
            {
                frmPurcMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
        }

        void FillViewTable()
        {
            // The branch condition is added only when a branch is set; with gnBranchId 0 every
            // branch's passes are listed.
            string cBranchCndt = "";
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                cBranchCndt = " And PassMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            }
            // SerialDt is converted with style 3 so the list shows dd/mm/yy text rather than a
            // date value.
            string CmdStr = "Select isnull(PassMst.SerialNo,0) SerialNo,convert(varchar(10),PassMst.SerialDt,3) SerialDt, isnull(SamvatMst.Samvat,0) Samvat,isnull(TithiMst.TithiName,'') TithiName," +
                                   "isnull(AccMst.AccName,'') AccName, isnull(PassMst.NetAmt,0) NetAmt, isnull(PassMst.PassId,0) PassId From " +
                           GlobalVars.gCurDatabase + ".dbo.PassMst " +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PassMst.AccId " +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.SamvatMst on SamvatMst.SamvatId = PassMst.SamvatId " +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.TithiMst on TithiMst.TithiId = PassMst.TithiId " +
                           "where isnull(PassMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(PassMst.Code,'') = " + BaseClass.v2c(Code, "C") +
                           cBranchCndt +
                           " Order By PassMst.SerialDt, isnull(PassMst.SerialNo,0) ";

            BaseClass.FillTable(TblPassMst, CmdStr);
            // cnt is the index of the last row; an empty list gives -1 and so nSearchId 0.
            int cnt = TblPassMst.Rows.Count - 1;
            if (cnt > -1)
            {
                nSearchId = TblPassMst.Rows[cnt]["PassId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }
        }

        /// <summary>
        /// Loads the record picked by nSearchId and binds it; on a branch mismatch the previous
        /// record stays in place.
        /// </summary>
        protected async Task FilterPassMst()
        {
            // Kept so a record from another branch can be rejected without losing what was shown.
            var oPrevPassmst = Passmst;
            if (nSearchId == 0)
            {
                int cnt = TblPassMst.Rows.Count - 1;
                if (cnt > -1)
                {
                    nSearchId = TblPassMst.Rows[cnt]["PassId"].ToInt32();
                }
            }
            if (nSearchId > 0)
            {
                Passmst = await PassmstService.Details(nSearchId);
            }
            // The nSearchId < 1 test also catches the -1 set by InsertAfter, which skipped the
            // fetch above; a null result from Details gives a blank record as well.
            if (Passmst == null || nSearchId < 1)
            {
                Passmst = new Models.PassMst.PassMst();
            }

            // Rejects only when both the global branch and the record's branch are above zero and
            // differ; a record with no branch loads anywhere.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && Passmst != null && Passmst.BranchId.ToInt32() > 0 && Passmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                Passmst = oPrevPassmst;
                return;
            }

            // The positions are reset before the data source is swapped, then the navigator is
            // rebound to the single PassMst object.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = Passmst;
            bindingNavigator.BindingSource = bindingSource;
        }
        /// <summary>
        /// Starts a new record; like most handlers below it does nothing while the navigator's Save
        /// or Cancel button is checked.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // -1 makes FilterPassMst skip the fetch and bind a blank PassMst.
            nSearchId = -1;
            await FilterPassMst();

            // New passes default to Cash mode, written to the model as well as the combo.
            cboMode.Text = "Cash";
            ((Models.PassMst.PassMst)bindingSource.Current).Mode = cboMode.Text.Trim();
            // NetAmt is computed by UpdateValues, so the box is not editable.
            txtNetAmt.Enabled = false;
            ((Models.PassMst.PassMst)bindingSource.Current).SinglePrint = "N";

            // Each remembered default is applied only when above zero, so a form with no earlier
            // pass leaves these fields blank.
            if (nTithiId > 0)
            {
                ((Models.PassMst.PassMst)bindingSource.Current).TithiId = nTithiId;
            }
            if (nSamvatId > 0)
            {
                ((Models.PassMst.PassMst)bindingSource.Current).SamvatId = nSamvatId;
            }
            if (nRecTypeId > 0)
            {
                ((Models.PassMst.PassMst)bindingSource.Current).RecTypeId = nRecTypeId;
            }
            if (nRate > 0)
            {
                ((Models.PassMst.PassMst)bindingSource.Current).Rate = nRate;
            }
            if (nAccId > 0)
            {                
                ((Models.PassMst.PassMst)bindingSource.Current).AccId = nAccId;
            }

            // Focusing the serial box fires txtInvNo_Enter, which fills a serial number while the
            // box reads zero.
            txtSerialNo.Focus();
        }
        private void frmPurcChlnMst_EditAfter_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // As on insert, NetAmt stays computed-only during edits.
            txtNetAmt.Enabled = false;
            txtSerialNo.Focus();
        }
        /// <summary>
        /// Runs before the save; setting e.Cancel stops it and leaves focus on the field at fault.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cboAccId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Account cannot be blank", "Alert Message!");
                cboAccId.Focus();
                e.Cancel = true;
                return;
            }
            if (txtPerson.Text.ToDouble() == 0 || txtPerson.Text == "")
            {
                MessageBox.Show("Person cannot be blank", "Alert Message!");
                e.Cancel = true;
                txtPerson.Focus();
                return;
            }
            // On Add the serial is fetched again just before saving, so the number shown on entry
            // can be replaced if another pass with the same Entry and Code was saved meanwhile.
            if (nAddEditMode == (int)AddEditMode.Add)
            {
                string CndtnStr = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                int nBillNo = BaseClass.GetMaxNumber("PassMst", "SerialNo", CndtnStr);
                ((Models.PassMst.PassMst)bindingSource.Current).SerialNo = nBillNo;
            }

            ((Models.PassMst.PassMst)bindingSource.Current).Entry = Entry;
            ((Models.PassMst.PassMst)bindingSource.Current).Code = Code;

            // Each non-zero value of the record being saved becomes the default for the next
            // insert; zero values keep the old default.
            if (((Models.PassMst.PassMst)bindingSource.Current).TithiId.ToInt32() > 0)
            {
                nTithiId = ((Models.PassMst.PassMst)bindingSource.Current).TithiId.ToInt32();
            }
            if (((Models.PassMst.PassMst)bindingSource.Current).SamvatId.ToInt32() > 0)
            {
                nSamvatId = ((Models.PassMst.PassMst)bindingSource.Current).SamvatId.ToInt32();
            }
            if (((Models.PassMst.PassMst)bindingSource.Current).RecTypeId.ToInt32() > 0)
            {
                nRecTypeId = ((Models.PassMst.PassMst)bindingSource.Current).RecTypeId.ToInt32();
            }
            if (((Models.PassMst.PassMst)bindingSource.Current).Rate.ToDouble() > 0)
            {
                nRate = ((Models.PassMst.PassMst)bindingSource.Current).Rate.ToDouble();
            }
            if (((Models.PassMst.PassMst)bindingSource.Current).AccId.ToInt32() > 0)
            {                
                nAccId = ((Models.PassMst.PassMst)bindingSource.Current).AccId.ToInt32();
            }
        }

        /// <summary>
        /// NetAmt = round(Rate × Person + AddRate × Person, 0); Math.Round here rounds halves to
        /// even, so Rate 150.50, AddRate 20 and Person 3 give 451.5 + 60 = 511.5, stored as 512 and
        /// shown as "512.00".
        /// </summary>
        private void UpdateValues()
        {
            var nRate = txtRate.Text.ToDouble();
            var nAddRate = txtAddRate.Text.ToDouble();
            // Person is read as an integer while both rates are read as doubles.
            var nPerson = txtPerson.Text.ToInt32();

            var nNetAmt = Math.Round(nRate * nPerson + nAddRate * nPerson, 0);
            txtNetAmt.Text = nNetAmt.ToString("0.00");
            ((Models.PassMst.PassMst)bindingSource.Current).NetAmt = nNetAmt;
        }
        private void frmPurcMst_InsertBefore_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        /// <summary>
        /// Picks the PassId to show, then loads it through FilterPassMst; the branch taken depends
        /// on the sender and on the Tag of the View button.
        /// </summary>
        private async void frmPurcMst_View_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            string cTag = bindingNavigator.Items["btnView"].Tag.Tostring().Trim();
            // A button click with no Tag opens the selection list over TblPassMst; closing it
            // without a choice leaves nSearchId unchanged, so the current record reloads.
            if (sender != null && cTag == "")
            {
                frmSelectionList oSelection = new frmSelectionList("Library.103.CmdView.View", this.Name, "", ((ToolStripButton)sender).Name, null, (char)0, new Point(),null,TblPassMst);

                oSelection.ShowDialog();
                if (oSelection.Result != null && oSelection.Result.Count > 0)
                {
                    nSearchId = oSelection.Result[0]["PassId"].ToInt32();
                }
            }
            else
            {
                if (ParamCombo != null)
                {
                    // With a calling combo its Items[2] supplies the PassId directly.
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    using (DataTable Tbl = new DataTable())
                    {
                        string cBranchCndt = "";
                        if (GlobalVars.gnBranchId > 0)
                        {
                            // Restricts to the current branch only when a branch is set.
                            cBranchCndt = cBranchCndt + " And isnull(PassMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        }
                        // The View button's Tag text is appended to the WHERE clause as is, after
                        // the Code and branch conditions; ordering by SerialNo and taking row 0
                        // picks the lowest serial.
                        string cStrCmd = "Select isnull(PassMst.PassId,0) PassId From " + GlobalVars.gCurDatabase + ".dbo.PassMst Where 1 = 1 " +
                                         " And isnull(PassMst.Code,'') = " + BaseClass.v2c(Code, "C") + cBranchCndt + cTag + " Order By isnull(PassMst.SerialNo,0)";
                        BaseClass.FillTable(Tbl, cStrCmd);
                        if (Tbl.Rows.Count > 0)
                        {
                            nSearchId = Tbl.Rows[0]["PassId"].ToInt32();
                        }
                    }
                }
            }
            await FilterPassMst();

            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        /// <summary>
        /// Fills the serial only when the box reads zero and a record is bound, so re-entering a
        /// numbered record leaves its serial alone.
        /// </summary>
        private void txtInvNo_Enter(System.Object sender, System.EventArgs e)
        {
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                if (bindingSource.Current != null)
                {
                    string CndtnStr = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                    // The number comes from BaseClass.GetMaxNumber over SerialNo within the same
                    // Entry and Code; SaveBefore fetches it again on Add.
                    int nBillNo = BaseClass.GetMaxNumber("PassMst", "SerialNo", CndtnStr);
                    txtSerialNo.Text = nBillNo.Tostring();
                    ((Models.PassMst.PassMst)bindingSource.Current).SerialNo = txtSerialNo.Text.ToInt32();
                }
            }
        }
        private void cboSinglePrint_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Enter commits the upper-cased Y or N to the model directly and moves focus to the
            // Save button, so the entry ends here.
            if (e.KeyCode == Keys.Return)
            {
                ((Models.PassMst.PassMst)bindingSource.Current).SinglePrint = cboSinglePrint.Text.Trim().ToUpper();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
                return;
            }
        }

        private void txtPerson_Validated(System.Object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Recomputes NetAmt when the Person count is left.
            UpdateValues();
        }

        private void txtRate_Validated(System.Object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Recomputes NetAmt when Rate is left.
            UpdateValues();
        }

        private void txtAddRate_Validated(System.Object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Recomputes NetAmt when AddRate is left.
            UpdateValues();

        }
        private void cboRecTypeId_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Runs only while the combo has focus, so selection changes made while it is not
            // focused do not overwrite the stored rate.
            if (cboRecTypeId.Focused == false) return;
            // The rate is cleared first, so a null selection leaves it empty; NetAmt is not
            // recomputed in this handler.
            txtRate.Text = "";
            DataRowView row = (DataRowView)cboRecTypeId.SelectedItem;
            if (row != null)
            {
                // Rate comes from the combo's own query, which maps null to 0; a rate of 150 shows
                // as "150.00".
                txtRate.Text = row["Rate"].ToDouble().ToString("0.00");
                if (((Models.PassMst.PassMst)bindingSource.Current).Rate.ToDouble() != row["Rate"].ToDouble())
                {
                    ((Models.PassMst.PassMst)bindingSource.Current).Rate = row["Rate"].ToDouble();
                }
            }
        }

        private void frmPassMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // Stamps the current user as creator on Add or as modifier on Edit before the record
            // is stored.
            if (Passmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Passmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Passmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Passmst.MdfBy = GlobalVars.gnUserID;
            }

            // A PassId of 0 means the record was never stored, so it is created and nSearchId is
            // read back from PassId afterwards.
            if (Passmst.PassId != 0)
            {
                PassmstService.Edit(Passmst);
            }
            else
            {
                PassmstService.Create(Passmst);

                nSearchId = Passmst.PassId.ToInt32();
            }
            // Any journal rows for this PassId and Entry are removed first, so re-saving replaces
            // the entry instead of adding another one.
            BaseClass.DeleFromJournal(((Models.PassMst.PassMst)bindingSource.Current).PassId, Entry);

            DataTable Tbl = new DataTable();
            // Looks up the book chosen in cboCashId; when no row matches, nCashId keeps the value
            // from the previous save.
            string CmdStr = "Select isnull(AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccId,'') = " + cboCashId.SelectedValue.ToInt32().ToString();

            BaseClass.FillTable(Tbl, CmdStr);
            if (Tbl.Rows.Count > 0)
            {
                nCashId = Tbl.Rows[0]["AccId"].ToInt32();
            }
            Tbl.Dispose();
            var nAmt = ((Models.PassMst.PassMst)bindingSource.Current).NetAmt.ToDouble();
            // A NetAmt of zero or less leaves the pass with no journal entry, since the old one
            // was already removed.
            if (nAmt > 0)
            {
                // The journal pairs the book (nCashId) with the pass's account for NetAmt, tagged
                // with this pass's Entry, Code, SerialNo, SerialDt and remarks.
                BaseClass.AddToJournal(((Models.PassMst.PassMst)bindingSource.Current).PassId, 0, Entry, Code, ((Models.PassMst.PassMst)bindingSource.Current).SerialNo.ToInt32(), "",
                   ((Models.PassMst.PassMst)bindingSource.Current).SerialDt.ToDateTime(), nCashId, ((Models.PassMst.PassMst)bindingSource.Current).AccId.ToInt32(), nAmt, txtRemarks.Text.Trim(), "", "Transaction.frmPassMst");
            }
            if (lPrintAlert && MessageBox.Show(this, "Print this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                CallPrint(sender);
            }
            // Refreshes the list, which also moves nSearchId to the newest row.
            FillViewTable();
        }
        private void frmPassMst_Print_Click(object sender, CancelEventArgs e)
        {
            // When a global password is set, printing needs it typed in; a wrong or empty entry
            // cancels the print.
            if (GlobalVars.gPassword != "")
            {
                frmInputBox ofrm = new frmInputBox(false);
                ofrm.StartPosition = FormStartPosition.CenterParent;
                ofrm.TextInput.Charactercasing = CharacterCasing.Normal;
                ofrm.Text = "Enter Password to Edit Transaction";
                ofrm.TextInput.PasswordChar = Convert.ToChar("*");
                ofrm.ShowDialog();
                string cStr = ofrm.TextInput.Text.Tostring().Trim();
                if (cStr != GlobalVars.gPassword)
                {
                    MessageBox.Show("Invalid Password", "Can not view or Modify Transaction");
                    e.Cancel = true;
                    return;
                }
            }

            //Print this transaction
            CallPrint(sender);
            return;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal: "A'B" becomes
        /// "A''B"; a null value gives an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Builds one print row per pass, or per person, for the serials from nFInvNo to nTInvNo
        /// inclusive within Entry and Code; cInvChr is not used in the query.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr)
        {
            DataTable Tbl = new DataTable();
            string cStrCmd = "";

            // Company details from GlobalVars are placed as literal columns so every row carries
            // them for the print template.
            cStrCmd = "Select isnull(PassMst.PassId,0) PassId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3, '" +
                                  SqlText(GlobalVars.gcCompCity) + "' as CompCity, '" + SqlText(GlobalVars.gcCompState) + "' as CompState, '" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks, '" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption, '" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry, " +
                                  "'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName, '" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo, '" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, " +
                                  "convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,isnull(UserMst.UserName,'') UserName, convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, " +
                                  " ( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompCIN, " +
                                  "isnull(convert(varchar(10),PassMst.SerialNo),'') SerialNo,convert(varchar(10),PassMst.SerialDt,3) SerialDt, isnull(AccMst.AccName,'') AccName, isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, " +
                                  " isnull(SamvatMst.Samvat,0) Samvat,isnull(TithiMst.TithiName,'') TithiName,isnull(PassMst.SinglePrint,'') SinglePrint, isnull(RecTypeMst.RecTypeName,'') TypeName,isnull(PassMst.Rate,0) Rate,isnull(PassMst.AddRate,0) AddRate, " +
                                  "isnull(PassMst.NetAmt,0) NetAmt,isnull(PassMst.Remarks,'') Remarks,isnull(PassMst.Mode,'') Mode, isnull(BookMst.AccName,'') BookName,isnull(PassMst.Person,0) Person " +
                                  "From " + GlobalVars.gCurDatabase + ".dbo.PassMst " +
                                  " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = PassMst.CrtBy " +
                                  " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PassMst.AccId " +
				                  " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PassMst.CashId " +
				                  " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                                  " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                                  " left join " + GlobalVars.gCurDatabase + ".dbo.SamvatMst on SamvatMst.SamvatId = PassMst.SamvatId " +
                                  " left join " + GlobalVars.gCurDatabase + ".dbo.TithiMst on TithiMst.TithiId = PassMst.TithiId " +
                                  " left join " + GlobalVars.gCurDatabase + ".dbo.RecTypeMst on RecTypeMst.RecTypeId = PassMst.RecTypeId " +
                                  " where isnull(PassMst.SerialNo,0) between " + nFInvNo + " And " + nTInvNo + " And isnull(PassMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(PassMst.Code,'') = " + BaseClass.v2c(Code, "C");

            BaseClass.FillTable(Tbl, cStrCmd);
            // Clone copies only the columns, so TblePrint starts empty with the same layout.
            DataTable TblePrint = Tbl.Clone();
            int nKey = 0;
            foreach (DataRow Dr in Tbl.Rows)
            {
                var nNumOfPassToPrint = Dr["Person"].ToInt32();
                var nNetAmt = Dr["NetAmt"].ToDouble();

                int n1 = 1;
                // With SinglePrint "N" each person gets a row with Person 1 and an equal share of
                // NetAmt, rounded: Person 4 and NetAmt 510 give four rows of 127.5, rounded to 128
                // each; with Person 0 no rows are added for that pass.
                if (Dr["SinglePrint"].Tostring().Trim().ToUpper() == "N")
                {
                    n1 = nNumOfPassToPrint;
                    nNetAmt = Math.Round(Dr["NetAmt"].ToDouble() / nNumOfPassToPrint, 0);
                    nNumOfPassToPrint = 1;
                }
                // Any other SinglePrint value gives one row with the full amount and Person count.
                for (int i = 0; i < n1; i++)
                {
                    DataRow Row = TblePrint.NewRow();
                    // Copying ItemArray first brings over every column, including the ones not set
                    // again below.
                    Row.ItemArray = Dr.ItemArray;
                    // PassId is raised past every key already used so each printed pass has a
                    // distinct key. The serial shows as "12-(1)", "12-(2)" and so on; a single
                    // pass prints as "12-(1)".
                    nKey = Math.Max(nKey + 1, Dr["PassId"].ToInt32() + i);
                    Row["PassId"] = nKey;
                    Row["CompanyName"] = Dr["CompanyName"];
                    Row["CompAdd1"] = Dr["CompAdd1"];
                    Row["UserName"] = Dr["UserName"];
                    Row["CompAdd2"] = Dr["CompAdd2"];
                    Row["CompPhone"] = Dr["CompPhone"];
                    Row["CompCstNo"] = Dr["CompCstNo"];
                    Row["CompGstNo"] = Dr["CompGstNo"];
                    Row["AccName"] = Dr["AccName"];
                    Row["SerialNo"] = Dr["SerialNo"].Tostring() + "-(" + (i + 1).Tostring().Trim() + ")";
                    Row["SerialDt"] = Dr["SerialDt"];
                    Row["Samvat"] = Dr["Samvat"];
                    Row["TithiName"] = Dr["TithiName"];
                    Row["SinglePrint"] = Dr["SinglePrint"];
                    Row["TypeName"] = Dr["TypeName"];
                    Row["Rate"] = Dr["Rate"];
                    Row["AddRate"] = Dr["AddRate"];
                    Row["Remarks"] = Dr["Remarks"];

                    // NetAmt and Person carry the per-row values worked out above.
                    Row["NetAmt"] = nNetAmt;
                    Row["Person"] = nNumOfPassToPrint;

                    TblePrint.Rows.Add(Row);
                }
            }
            return TblePrint;
        }

        async void FrmPassMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The service delete of the bound PassId runs on a worker thread, and the list is
            // refreshed only after it finishes.
            await Task.Run(() =>
            {
                PassmstService.Delete(Passmst.PassId.ToInt32());
            });
            FillViewTable();
        }

        private void cboMode_Validated(object sender, EventArgs e)
        {
            // Only new records get their Status and book set from the Mode; edits keep what was
            // stored.
            if (nAddEditMode == (int)AddEditMode.Add)
            {
                // Cash and Card mark the pass as status "C"; any other mode, such as Credit, gives
                // "P".
                if (cboMode.Text.Trim().ToUpper() == "CASH" || cboMode.Text.Trim().ToUpper() == "CARD")
                {
                    cboStatus.Text = "C";
                    ((Models.PassMst.PassMst)bindingSource.Current).Status = "C";

                    if (cboCashId.Items.Count > 0)
                    {
                        if (cboMode.Text.Trim().ToUpper() == "CASH")
                        {
                            // For Cash the first book item FindString matches for "Cash" is
                            // selected and its id stored; with no match the book stays as it was,
                            // and Card never changes it.
                            int index = cboCashId.FindString("Cash");
                            if (index > -1)
                            {
                                cboCashId.SelectedIndex = index;
                                ((Models.PassMst.PassMst)bindingSource.Current).CashId = cboCashId.SelectedValue.ToInt32();
                            }
                        }
                    }
                }
                else
                {
                    cboStatus.Text = "P";
                    ((Models.PassMst.PassMst)bindingSource.Current).Status = "P";
                }
            }
        }

        private void txtSerialNo_Validated(object sender, EventArgs e)
        {
 
        }

        private void cboMode_Validating(object sender, CancelEventArgs e)
        {

        }

        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // A date outside the financial year shows a warning and refocuses the box; it does not
            // cancel validation.
            if (txtSerialDt.Text.ToDateTime() < GlobalVars.FyStartDate || txtSerialDt.Text.ToDateTime() > GlobalVars.FyEndDate)
            {
                MessageBox.Show(this, "Serial Date must be within financical date range \nBetween : " + GlobalVars.FyStartDate.ToShortDateString()
                                + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                txtSerialDt.Focus();
            }
        }

        /// <summary>
        /// Prints, previews, mails or exports the current serial for each print file set up for
        /// this form and menu.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> PrintFileName = BaseClass.GetPrintFileName(sender, this.Name, MenuName, 0, 0).ToList();

            foreach (string cFileName in PrintFileName)
            {
                DataRow FRow = BaseClass.GetFormExcelRow(this.Name, MenuName, cFileName);

                string cPrinter = "";

                int nNumOfcopy = 1;
                // A DefCopy above zero supplies both the default copy count and the printer;
                // otherwise one copy on the default printer.
                if (FRow != null && FRow["DefCopy"].ToInt32() > 0)
                {
                    nNumOfcopy = FRow["DefCopy"].ToInt32();
                    cPrinter = FRow["DefPrinter"].Tostring().Trim();
                }

                // An empty file name ends the whole method, so any later files are skipped too.
                if (cFileName == "")
                {
                    return;
                }

                // The options dialog opens with the current serial as both the start and end of
                // the range; the user may widen it.
                frmPrintOption OPrint = new frmPrintOption(sender, txtSerialNo.Text.ToInt32(), txtSerialNo.Text.ToInt32(), "", "", nNumOfcopy, 0, "");
                OPrint.ShowDialog();
                if (OPrint.Tag.Tostring().Trim() == "" || OPrint.Tag.Tostring().Trim() == "Cancel") //When OPrint form closed
                {
                    return;
                }

                // The dialog's Tag selects the output: "Preview", "Mail", "PDF" or "PDFWA"; any
                // other non-empty value prints directly.
                bool Preview = false;
                if (OPrint.Tag.Tostring().Trim() == "Preview")
                {
                    Preview = true;
                }
                int nCopy = OPrint.nCopy;
                int nFInvNo = OPrint.nFInvNo;

                DataTable TblPrint = GetPrintTable(OPrint.nFInvNo, OPrint.nTInvNo, OPrint.cInvChr);
                if (OPrint.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus OMail = new frmeMailStatus(TblPrint, cFileName, "PassId");
                    OMail.ShowDialog();
                }
                else if (TblPrint.Rows.Count > 0)
                {
                    string cBarcodeStr = "";
                    // The barcode text is built from the record's Entry and the serial shown on
                    // the form.
                    cBarcodeStr = BaseClass.PDF_BillNoChr(((Models.PassMst.PassMst)bindingSource.Current).Entry.Tostring(), txtSerialNo.Text.Tostring().Trim(), "");
                    bool lPdfExport = false;
                    bool lPdfExportEmail = false;
                    string cMobile = "";
                    if (OPrint.Tag.Tostring().Trim() == "PDF")
                    {
                        lPdfExport = true;
                    }
                    else if (OPrint.Tag.Tostring().Trim().ToUpper() == "PDFWA")
                    {
                        lPdfExportEmail = true;
                        // PDFWA sends to the account's MobNo from the combo row; with no account
                        // selected the print stops with a message.
                        var orow = (DataRowView)cboAccId.SelectedItem;
                        if (orow != null)
                        {
                            cMobile = orow["MobNo"].ToString().Trim();
                        }
                        else
                        {
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }
                        // A 10-digit number gets "91" in front, giving 12 digits; other lengths
                        // are used as they are.
                        if (cMobile.Length == 10)
                        {
                            cMobile = "91" + cMobile;
                        }
                    }

                    PrintExcelFile.OpenExcelPrint(TblPrint, cFileName, "PassId", Preview, nCopy, false, "", cPrinter, true, lPdfExport, lPdfExportEmail, false,false, cMobile, cBarcodeStr);
                }
                else
                {
                    MessageBox.Show("Record Not Found", "Alert Message!");
                }
            }
        }

        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Checks run only while the combo has focus, so validation triggered elsewhere does
            // not show these prompts.
            if (cboAccId.Focused)
            {
                var orow = (DataRowView)cboAccId.SelectedItem;
                if (orow != null && orow["BlackList"].Tostring().Trim().ToUpper() == "Y")
                {
                    // Answering No for a blacklisted account cancels validation and keeps focus on
                    // the combo; Yes accepts it.
                    if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                // A blank account only shows a message and refocuses; it does not cancel, and
                // SaveBefore blocks the save anyway.
                if (cboAccId.Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Account should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    cboAccId.Focus();
                }
            }
        }

        /// <summary>
        /// Repeats the rate fill from the selection-change handler when the combo is left, so the
        /// rate is also set when the type is picked without a selection change while focused.
        /// </summary>
        private void cboRecTypeId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (cboRecTypeId.Focused == false) return;
            DataRowView row = (DataRowView)cboRecTypeId.SelectedItem;
            if (row != null)
            {
                txtRate.Text = row["Rate"].ToDouble().ToString("0.00");
                if (((Models.PassMst.PassMst)bindingSource.Current).Rate.ToDouble() != row["Rate"].ToDouble())
                {
                    ((Models.PassMst.PassMst)bindingSource.Current).Rate = row["Rate"].ToDouble();
                }
            }
        }
    }
}
