/*
 * Edits fee records, each a PartyItemMst master with PartyItemDet lines, on top of the navigation
 * base form. At load, Entry and Code are fixed, the master binding source is tied to the current
 * PartyItemMst and the detail binding source to its PartyItemDet list, the list table is filled,
 * and the newest matching record is loaded through the service. nSearchId chooses which record
 * FilterPartyItemMst loads, and insert, view, save and delete all work by setting it or refreshing
 * the list. Saving first validates, numbers and stamps the record, then persists it and rewrites
 * its journal rows from the grid lines. The nLast and Last fields carry standard and period
 * defaults from one save to the next insert.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary.Models.PartyItemMst;
using Liabrary.Models.Services;

namespace Liabrary
{
    public partial class frmFeesMst : frmNavigation
    {
        /// <summary>
        /// Defaults copied into each new record. They are seeded from the highest PartyItemId row
        /// at load and overwritten from the form on every save; while unset they stay 0 and
        /// DateTime.MinValue.
        /// </summary>
        private int nLastStandardId;
        private DateTime LastFDate;
        private DateTime LastTDate;
        /// <summary>
        /// Id of the record FilterPartyItemMst loads. 0 means take the last row of TblPartyItemMst,
        /// a positive value is fetched from the service, and -1 (set on insert) yields a blank
        /// record.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Chained to bindingSource with DataMember "PartyItemDet", so the grid always shows the
        /// lines of whichever master is current.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Entry and Code are added to nearly every PartyItemMst query here, including list,
        /// duplicate serial, max serial and print. Entry is fixed during load and Code comes from
        /// Param_NewInstance or the passed combo.
        /// </summary>
        private string Entry = "";
        private string Code = "";
        /// <summary>
        /// Performs Details, Create, Edit, Delete and DeletePartyItemDet on fee records.
        /// </summary>
        protected PartyItemMstService PartyItemmstService = new PartyItemMstService();
        /// <summary>
        /// List of records for this Entry and Code, ordered by SerialDt then SerialNo. Its last row
        /// is the default record, and it feeds the selection list in View.
        /// </summary>
        protected DataTable TblPartyItemMst = new DataTable();
        /// <summary>
        /// Object bound to bindingSource. FilterPartyItemMst replaces it, and SaveAfter and
        /// DeleteAfter act on it.
        /// </summary>
        protected PartyItemMst PartyItemmst = new PartyItemMst();
        protected PartyItemDet PartyItemdet = new PartyItemDet();

        public frmFeesMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }
        /// <summary>
        /// Used when the form is opened from a combo. At load, item 1 of ParamCombo overrides Code,
        /// and Load then jumps to the record whose id is item 2.
        /// </summary>
        public frmFeesMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }
        /// <summary>
        /// Load-time setup. Entry and Code must be set before FillViewTable, because its query
        /// filters on them.
        /// </summary>
        private async void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            Entry = "PRAT";
            Code = Param_NewInstance.Tostring();
            if (ParamCombo != null)
            {
                // The trimmed text of combo item 1 replaces the instance-derived Code.
                Code = ParamCombo.Items[1].Tostring().Trim();
            }
            // Keeps the grid to its designer columns (account, amount, remarks) instead of one
            // column per PartyItemDet property.
            grdPurc.AutoGenerateColumns = false;
            // Positions are reset before rebinding; FilterPartyItemMst repeats this same rebinding
            // sequence after replacing PartyItemmst.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = PartyItemmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PartyItemDet";
            grdPurc.DataSource = bindingSourceDet;
            // FillViewTable sets nSearchId to the last listed row's id, so the awaited
            // FilterPartyItemMst opens the newest record. With an empty list it opens a blank
            // record.
            FillViewTable();
            await FilterPartyItemMst();

            using (DataTable TblLastRec = new DataTable())
            {
                // Takes the row with the highest PartyItemId in the whole table, with no Entry or
                // Code filter, as the source of defaults for new records.
                string sql = "Select top 1 isnull(StandardId,0) StandardId,SDate,EDate From " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst order by PartyItemId desc";
                BaseClass.FillTable(TblLastRec, sql);
                // With no rows the defaults stay 0 and MinValue, and the insert handler's checks
                // (> 0, Year > 2000) then skip them.
                if (TblLastRec.Rows.Count > 0)
                {
                    nLastStandardId = TblLastRec.Rows[0]["StandardId"].ToInt32();
                    LastFDate = TblLastRec.Rows[0]["SDate"].ToDateTime();
                    LastTDate = TblLastRec.Rows[0]["EDate"].ToDateTime();
                }
            }
        }

        /// <summary>
        /// F8 builds an Excel template whose row 1 holds one "#ColumnName#" placeholder per
        /// print-table column. For columns PartyItemId and CompanyName, column 1 gets
        /// "#PartyItemId#" and column 2 gets "#CompanyName#".
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                DialogResult dialogResult = MessageBox.Show(this, "Generate new excel file ?", "Maple Works", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.Yes)
                {
                    // Only the column set is needed here; the 0 to 0 serial range limits the rows
                    // to any with serial 0.
                    DataTable dt = GetPrintTable(0, 0, "");
                    ExcelReport ERep = new ExcelReport(false, "", 1);
                    int nColstart = 1;

                    foreach (DataColumn c in dt.Columns)
                    {
                        string CName = "#" + c.ColumnName + "#";
                        ERep.addData(nColstart, 1, CName, null, enumAlign.Left, "White", "Black", false
                                    , false, 10, "Arial New", false, false, "", false);
                        nColstart++;
                    }
                    ERep.Open();
                }
                // F8 is handled here whether or not the prompt was accepted.
                return;
            }
        }
        /// <summary>
        /// Grid layout and footer come from saved XML before the record state is adjusted.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
            BaseClass.CreateFooter(this, grdPurc);
            BaseClass.SetFormFromXML(this.Name, this);
            // A serial of 0 marks an unsaved record, so no standard is shown as selected.
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                cboStandardId.SelectedIndex = -1;
            }

            // When opened from a combo, the record named by the combo is shown at once; the null
            // sender makes View skip its selection dialog.
            if (ParamCombo != null)
            {
                frmPurcMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
            BaseClass.SetFormFromXML(this.Name, this);
        }

        /// <summary>
        /// Rebuilds the list of records for this Entry and Code and points nSearchId at its last
        /// row. Dates are formatted with SQL Server style 3 (dd/mm/yy).
        /// </summary>
        private void FillViewTable()
        {
            string sql = "Select isnull(PartyItemMst.SerialNo,0) SerialNo,convert(varchar(10),PartyItemMst.SerialDt,3) SerialDt, " +
                        " isnull(StandardMst.StandardName,'') StandardName, isnull(AccMst.AccName,'') StudentName, " +
                        " convert(varchar(10),PartyItemMst.SDate,3) SDate, " +
                        " convert(varchar(10),PartyItemMst.EDate,3) EDate,isnull(PartyItemMst.SRate,0) SRate,isnull(PartyItemMst.PartyItemId,0) PartyItemId  " +
                        " From " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.StandardMst on StandardMst.StandardId = PartyItemMst.StandardId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PartyItemMst.AccId " +
                        " where isnull(PartyItemMst.Entry,'') = " + Entry.v2c("C") + " And isnull(PartyItemMst.Code,'') = " + Code.v2c("C") +
                        " Order By PartyItemMst.SerialDt, isnull(PartyItemMst.SerialNo,0) ";
            BaseClass.FillTable(TblPartyItemMst, sql);
            // Index of the last row, or -1 when the list is empty, which leaves nSearchId at 0.
            int rowCount = TblPartyItemMst.Rows.Count - 1;
            if (rowCount > -1)
            {
                nSearchId = TblPartyItemMst.Rows[rowCount]["PartyItemId"].ToInt32();
                return;
            }
            nSearchId = 0;
        }


        /// <summary>
        /// Loads the record named by nSearchId into PartyItemmst and rebinds both binding sources
        /// and the grid to it.
        /// </summary>
        protected async System.Threading.Tasks.Task FilterPartyItemMst()
        {
            // An id of 0 falls back to the last listed record. A negative id skips both this
            // fallback and the fetch below.
            if (nSearchId == 0)
            {
                int rowCount = TblPartyItemMst.Rows.Count - 1;
                if (rowCount > -1)
                {
                    nSearchId = TblPartyItemMst.Rows[rowCount]["PartyItemId"].ToInt32();
                }
            }

            if (nSearchId > 0)
            {
                PartyItemmst = await this.PartyItemmstService.Details(nSearchId);
            }

            // A missing record or a non-positive id produces a fresh master holding one empty
            // detail line, so the grid has a row to type into.
            if (PartyItemmst == null || nSearchId < 1)
            {
                PartyItemmst = new PartyItemMst();
                PartyItemdet = new PartyItemDet();
                PartyItemmst.PartyItemDet.Add(PartyItemdet);
            }

            // Rebinding is needed because PartyItemmst is now a different object from the one the
            // sources held.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = PartyItemmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PartyItemDet";
            grdPurc.DataSource = bindingSourceDet;
        }

        /// <summary>
        /// After the base insert, a blank record is opened and the last saved standard and period
        /// are copied into it. Nothing happens while the save or cancel button is checked, a guard
        /// repeated by most handlers here.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;

            // -1 makes FilterPartyItemMst build a blank record instead of reloading one.
            nSearchId = -1;
            await FilterPartyItemMst();
            if (nLastStandardId > 0)
            {
                // Each default goes both to the control and to the current bound object.
                cboStandardId.SelectedValue = nLastStandardId;
                ((PartyItemMst)bindingSource.Current).StandardId = nLastStandardId;
            }

            // Year > 2000 skips the unset DateTime.MinValue (year 1) left when no record existed
            // at load.
            if (LastFDate.Year > 2000)
            {
                // The round trip through ToShortDateString drops the time of day from the stored
                // date.
                txtSDate.Text = LastFDate.ToShortDateString();
                ((PartyItemMst)bindingSource.Current).SDate = LastFDate.ToShortDateString().ToDateTime();
            }
            if (LastTDate.Year > 2000)
            {
                txtEDate.Text = LastTDate.ToShortDateString();
                ((PartyItemMst)bindingSource.Current).EDate = LastTDate.ToShortDateString().ToDateTime();
            }
            txtSerialNo.Focus();
        }

        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {

        }

        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {

            // StudentId comes from the StudentId column of the selected row. Both the designer
            // query and the table built in cboStandardId_Validated supply that column.
            DataRowView drCheck1 = cboAccId.SelectedItem as DataRowView;
            if (drCheck1 != null)
            {
                ((PartyItemMst)bindingSource.Current).StudentId = drCheck1["StudentId"].ToInt32();
            }

            // In add mode, a record with the same standard, student, start date and end date
            // blocks the save, and the message shows that record's serial.
            if (nAddEditMode == (int)AddEditMode.Add)
            {
                using (DataTable TblChk = new DataTable())
                {
                    string sql = "select isnull(PartyItemMst.SerialNo,0) SerialNo From " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst" +
                                 " where isnull(StandardId,0) = " + ((PartyItemMst)bindingSource.Current).StandardId.ToInt32().ToString() +
                                 " And isnull(StudentId,0) = " + ((PartyItemMst)bindingSource.Current).StudentId.ToInt32().ToString() +
                                 " And convert(date,SDate,106) = " + ((PartyItemMst)bindingSource.Current).SDate.Tostring().v2c("D") +
                                 " And convert(date,EDate,106) = " + ((PartyItemMst)bindingSource.Current).EDate.Tostring().v2c("D");

                    BaseClass.FillTable(TblChk, sql);
                    if (TblChk.Rows.Count > 0)
                    {
                        MessageBox.Show("This Standard Record alreay Exists in SerialNo : " + TblChk.Rows[0]["SerialNo"].Tostring() +
                                        "\nSaving not possible", "Alert Message!");
                        e.Cancel = true;
                        cboStandardId.Focus();
                        return;
                    }
                }
            }

            // A blank or zero serial in add mode is replaced by the number GetMaxNumber returns
            // for this Entry and Code.
            if (nAddEditMode == (int)AddEditMode.Add && txtSerialNo.Text.ToInt32() == 0)
            {
                string lcondstr = " Where isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C");
                int val = BaseClass.GetMaxNumber("PartyItemMst", "SerialNo", lcondstr);
                ((PartyItemMst)bindingSource.Current).SerialNo = val;
            }

            // Remembered as defaults for the next insert. These are set once the checks above have
            // passed.
            LastFDate = txtSDate.Text.ToDateTime();
            LastTDate = txtEDate.Text.ToDateTime();
            nLastStandardId = cboStandardId.SelectedValue.ToInt32();

            ((PartyItemMst)bindingSource.Current).Entry = this.Entry;
            ((PartyItemMst)bindingSource.Current).Code = this.Code;
            // Commits pending control edits into the bound PartyItemMst so the save path sees
            // Entry, Code and serial.
            bindingSource.EndEdit();
        }

        /// <summary>
        /// Sums the amount column into the grid footer created at Load.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] Cols = { colCommPerc.Name };
            BaseClass.UpdateFooterTotalNew(grdPurc, Cols);
        }
        private void UpdateValues()
        {
            switch (nAddEditMode)
            {
                case (int)AddEditMode.Add:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Footer totals are refreshed after each validated cell, except while save or cancel is in
        /// progress.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            UpdateValues();
            CallFooterTotal();
        }

        /// <summary>
        /// Persists the record, then rebuilds its journal postings from the grid lines.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // The creator is stamped in add mode and the modifier in edit mode.
            if (PartyItemmst != null && nAddEditMode == (int)AddEditMode.Add)
                PartyItemmst.CrtBy = GlobalVars.gnUserID;
            else if (PartyItemmst != null && nAddEditMode == (int)AddEditMode.Edit)
                PartyItemmst.MdfBy = GlobalVars.gnUserID;

            // A nonzero id means an existing record; otherwise the record is created and its
            // PartyItemId becomes nSearchId.
            if (PartyItemmst.PartyItemId != 0)
            {
                PartyItemmstService.Edit(PartyItemmst);
            }
            else
            {
                PartyItemmstService.Create(PartyItemmst);
                nSearchId = PartyItemmst.PartyItemId.ToInt32();
            }

            // Old journal rows for this record and Entry are removed before re-adding, so changed
            // or deleted lines leave no stale postings.
            BaseClass.DeleFromJournal(((PartyItemMst)bindingSource.Current).PartyItemId, Entry);
            // The master's AccId is the fixed account on every posting, and each line's AccId is
            // the other side.
            int nRentAccId = ((PartyItemMst)bindingSource.Current).AccId.ToInt32();
            foreach (DataGridViewRow r in grdPurc.Rows)
            {
                // The new-row placeholder is skipped, as are lines with no account or a zero
                // amount; an account of 12 with an amount of 0 posts nothing.
                if (r.IsNewRow == false && r.Cells[ColAccId.Name].Value.ToInt32() != 0 && r.Cells[colCommPerc.Name].Value.ToDouble() != 0)
                {
                    double nBal = r.Cells[colCommPerc.Name].Value.ToDouble();
                    int nAccId = r.Cells[ColAccId.Name].Value.ToInt32();
                    BaseClass.AddToJournal(((PartyItemMst)bindingSource.Current).PartyItemId, 0, Entry, Code, ((PartyItemMst)bindingSource.Current).SerialNo.ToInt32(),
                                           "", ((PartyItemMst)bindingSource.Current).SerialDt.ToDateTime(), nRentAccId, nAccId, nBal, cboAccId.Text.Trim(), "",
                                          "Transaction.frmFeesMst", "", "", default(DateTime));

                }
            }


            // The print prompt appears only when lPrintAlert is set.
            if (lPrintAlert == true && MessageBox.Show(this, "Print this transaction ?", "Alert Message!", MessageBoxButtons.YesNo
                                            , MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                CallPrint(sender);
            }

            // The list is refreshed so new or renumbered records appear in searches.
            FillViewTable();
        }

        /// <summary>
        /// Bound lines are deleted through the service and then removed from bindingSourceDet, with
        /// the grid's own removal cancelled. An unbound line is removed by the grid itself once
        /// confirmed, and answering No keeps any line.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo
                               , MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.Yes)
            {
                if (e.Row.DataBoundItem != null)
                {
                    e.Cancel = true;
                    PartyItemDet DelDet = (PartyItemDet)e.Row.DataBoundItem;
                    PartyItemmstService.DeletePartyItemDet(DelDet);
                    bindingSourceDet.Remove(DelDet);
                    bindingSourceDet.CurrencyManager.Refresh();
                }

            }
            else
                e.Cancel = true;


        }
        private void frmPurcMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Picks a record id and then loads it read-only. A null sender (from Load) or a filter in
        /// the View button's Tag skips the dialog.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
        {
            string cViewFilter = bindingNavigator.Items["btnView"].Tag.Tostring().Trim();
            if (sender == null || cViewFilter != "")
            {
                if (ParamCombo != null)
                {
                    // Item 2 of the passed combo is taken as the record id.
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    using (DataTable TblListView = new DataTable())
                    {
                        // The Tag text is appended verbatim after the Code condition, and the
                        // first match by serial is opened.
                        string sql = "Select isnull(PartyItemMst.PartyItemId,0) PartyItemId From " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst " +
                                    " Where 1 = 1  And isnull(PartyItemMst.Code,'') = " + Code.v2c("C") + cViewFilter +
                                    " Order By isnull(PartyItemMst.SerialNo,0)";
                        BaseClass.FillTable(TblListView, sql);
                        if (TblListView.Rows.Count > 0)
                        {
                            nSearchId = TblListView.Rows[0]["PartyItemId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                // The user picks from TblPartyItemMst. If nothing is picked, nSearchId keeps its
                // value and the same record reloads.
                frmSelectionList oSearch = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0',
                                                                               new System.Drawing.Point(), null, TblPartyItemMst, null, "", null, true);
                oSearch.ShowDialog();
                if (oSearch.Result != null && oSearch.Result.Count > 0)
                {
                    nSearchId = oSearch.Result[0]["PartyItemId"].ToInt32();
                }
            }
            await FilterPartyItemMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            // The grid stays scrollable but cannot be edited, and the transfer button is hidden
            // while viewing.
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = true;
            btnTransfer.Visible = false;
        }

        private void frmSaleMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal; null becomes
        /// empty. For example, it's becomes it''s.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per detail line, through the left join on PartyItemDet, for serials from
        /// nFSerialNo to nTSerialNo inclusive. Company and user values are repeated as constant
        /// columns on every row.
        /// </summary>
        private DataTable GetPrintTable(int nFSerialNo, int nTSerialNo, string cInvChr, string cTaxType = "")
        {
            DataTable dt1 = new DataTable();

            string sql = "Select isnull(PartyItemMst.PartyItemId,0) PartyItemId, " +
                         "'" + SqlText(GlobalVars.gcCompName) + "' as CompanyName," +
                         "'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1," +
                         "'" + SqlText(GlobalVars.gCurrUserName) + "' UserName," +
                         "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2," +
                         "'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3," +
                         "'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity," +
                         "'" + SqlText(GlobalVars.gcCompState) + "' as CompState," +
                         "'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks," +
                         "'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption," +
                         "'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry," +
                         "'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName," +
                         "'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch," +
                         "'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo," +
                         "'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC," +
                         "'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone," +
                         "'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo," +
                         "convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt," +
                         "'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo," +
                         "convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt," +
                         "'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo," +
                         "convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, " +
                        " ( select isnull(CIN,'') From " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompCIN, " +
                        " isnull(PartyItemMst.SerialNo,0) SerialNo,convert(varchar(10),PartyItemMst.SerialDt,3) SerialDt, isnull(PartyItemMst.Remarks,'') Remarks," +
                        " isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(StateMst.StateName,'') StateName," +
                        " isnull(CountryMst.CountryName,'') CountryName, isnull(AreaMst.AreaName,'') AreaName," +
                        " isnull(CityMst.CityName,'') CityName,isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.NewGstNo,'') NewGstNo," +
                        " convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, " +
                        " isnull(PartyItemMst.SRate,0) SRate,convert(varchar(10),PartyItemMst.SDate,3) SDate,convert(varchar(10),PartyItemMst.EDate,3) EDate, " +
                        " isnull(AgentMst.AccName,'') AgentName,isnull(PartyItemDet.CommPerc,0) CommPerc, " +
                        " isnull(StandardMst.StandardName,'') StandardName,isnull(StudentMst.StudentName,'') StudentName From " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PartyItemMst.ItemId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PartyItemMst.AccId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst  on AgentMst.AccId = PartyItemDet.AgentId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.StandardMst on StandardMst.StandardId = PartyItemMst.StandardId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.StudentMst on StudentMst.StudentId = PartyItemMst.StudentId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                        " where isnull(PartyItemMst.SerialNo,0) between " + nFSerialNo + " And " + nTSerialNo + " And isnull(PartyItemMst.Entry,'') = " + Entry.v2c("C") +
                        " And isnull(PartyItemMst.Code,'') = " + Code.v2c("C");
            BaseClass.FillTable(dt1, sql);
            return dt1;
        }


        /// <summary>
        /// Runs the print dialog once for each print file configured for this form and menu.
        /// </summary>
        private void CallPrint(object sender)
        {
            int nCopy = 0;
            string cPrinter = ""; string cPrintName = "";

            List<string> s1 = BaseClass.GetPrintFileName(sender, this.Name, this.MenuName, 0, 0).ToList();
            foreach (string s in s1)
            {


                DataRow dr1 = BaseClass.GetFormExcelRow(this.Name, this.MenuName, s);
                cPrinter = ""; nCopy = 1;
                // One copy and the default printer apply unless the file's settings give a
                // positive default copy count.
                if (dr1 != null && dr1["DefCopy"].ToInt32() > 0) { nCopy = dr1["DefCopy"].ToInt32(); cPrinter = dr1["DefPrinter"].Tostring().Trim(); }
                // An empty file name ends printing, including any files after it.
                if (s == "") return;
                int nSerialNo = ((PartyItemMst)bindingSource.Current).SerialNo.ToInt32();
                // The serial range is preset to the current record only.
                frmPrintOption frmP = new frmPrintOption(sender, nSerialNo, nSerialNo, "", "", nCopy);
                frmP.ShowDialog();
                // An empty or Cancel result stops the whole loop, not just this file.
                if (frmP.Tag.Tostring().Trim() == "" || frmP.Tag.Tostring().Trim() == "Cancel") return;
                bool lExcel = false;
                // Preview opens the workbook instead of printing it directly.
                if (frmP.Tag.Tostring().Trim() == "Preview") lExcel = true;

                nCopy = frmP.nCopy;
                DataTable dt1 = this.GetPrintTable(frmP.nFInvNo, frmP.nTInvNo, frmP.cInvChr, frmP.cTaxType);
                // Mail sends the filled table through the email status form; any other choice goes
                // to Excel printing with the chosen copies and printer.
                if (frmP.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus f = new frmeMailStatus(dt1, s, nameof(PartyItemMst.PartyItemId));
                    f.ShowDialog();
                }
                else
                    PrintExcelFile.OpenExcelPrint(dt1, s, nameof(PartyItemMst.PartyItemId), lExcel, nCopy, false, "", cPrinter, true);

            }
        }

        /// <summary>
        /// Rejects a serial already used by another record with the same Entry and Code. The
        /// record's own serial passes: serial 5 on id 40 is accepted while editing id 40.
        /// </summary>
        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            int nVal = ((TextBox)sender).Text.ToInt32();
            if (nVal > 0)
            {
                using (DataTable TblChk = new DataTable())
                {
                    string sql = "Select isnull(PartyItemMst.PartyItemId,0) PartyItemId from " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst where isnull(SerialNo,0) = " + txtSerialNo.Text.ToInt32().ToString() +
                        " And isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C");
                    BaseClass.FillTable(TblChk, sql);
                    if (TblChk.Rows.Count > 0 && TblChk.Rows[0]["PartyItemId"].ToInt32() != ((PartyItemMst)bindingSource.Current).PartyItemId.ToInt32())
                    {
                        MessageBox.Show("This number already exists", "Maple Works alert");
                        e.Cancel = true;
                    }
                }
            }
        }

        private void frmSaleMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// An empty standard, while the standard combo has focus, shows a message and returns focus
        /// there.
        /// </summary>
        private void cboCashId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            if (cboStandardId.Focused && cboStandardId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Standard cannot be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                cboStandardId.Focus();
                return;
            }
        }

        /// <summary>
        /// Reads the next-year database name from this company's row and stops with a message when
        /// it is blank.
        /// </summary>
        private void btnTransfer_Click(object sender, EventArgs e)
        {
            string nextdb = "";
            using (DataTable dt = new DataTable())
            {
                string sql = "Select isnull(NextYrDbName,'') NextYrDbName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + GlobalVars.gnCompId;
                BaseClass.FillTable(dt, sql);
                if (dt.Rows[0]["NextYrDbName"].Tostring().Trim() == "")
                {
                    MessageBox.Show("Next year Not created  for this company\n Data transfer not possible", "Alert Message!"); return;
                }
                nextdb = dt.Rows[0]["NextYrDbName"].Tostring().Trim().ToUpper();
            }
            if (nextdb.Trim() == "")
            {
                MessageBox.Show("Next year dbname not found in current year company table", "Alert Message!"); return;
            }


            using (DataTable dt1 = new DataTable())
            {
                string sql = "Select * from " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst order by PartyItemId";
                BaseClass.FillTable(dt1, sql);
                foreach (DataRow dr in dt1.Rows)
                {
                    int nSerialNo = dr["SerialNo"].ToInt32();
                    string cSerialChr = dr["SerialChr"].ToString();
                    DateTime dSerialDate = dr["SerialDt"].ToDateTime();
                    int nItemId = dr["ItemId"].ToInt32();
                    int nAccId = dr["AccId"].ToInt32();
                    DateTime dSDate = dr["SDate"].ToDateTime();
                    DateTime dEDate = dr["EDate"].ToDateTime();
                    double nRate = dr["sRate"].ToDouble();
                    string cRemarks = dr["Remarks"].ToString();
                }
            }


        }

        private void cboStandardId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;

        }

        /// <summary>
        /// In add mode, choosing a standard reloads the student combo with accounts whose student
        /// is in that standard. The StudentId column is kept because SaveBefore reads it.
        /// </summary>
        private void cboStandardId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            if (cboStandardId.Focused && nAddEditMode == (int)AddEditMode.Add && cboStandardId.Text.Trim().ToUpper() != "")
            {
                DataTable TblList = new DataTable();
                // Accounts come from the company database here, while StudentMst comes from the
                // current one.
                string sql = " Select isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId, isnull(StudentMst.StudentId,0) StudentId" +
                             " from " + GlobalVars.gComDatabase + ".dbo.AccMst left join " + GlobalVars.gCurDatabase + ".dbo.StudentMst on StudentMst.AccId = AccMst.AccId " +
                             " Where StudentMst.StandardId = " + cboStandardId.SelectedValue.ToInt32().ToString();
                BaseClass.FillTable(TblList, sql);

                cboAccId.DataSource = TblList;
                cboAccId.DisplayMember = "AccName";
                cboAccId.ValueMember = "AccId";
                cboAccId.Enabled = true;
                cboAccId.Focus();
            }
        }

        /// <summary>
        /// Refuses deletion while receipts reference the record's lines. Otherwise the record's
        /// journal rows are removed before the base delete runs.
        /// </summary>
        private void frmFeesMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable TblCheck = new DataTable())
                {
                    // Deletion is blocked when a receipt line points at any detail row of the
                    // current fee record, which would otherwise lose its source.
                    string sql = " Select isnull(RcptMst.SerialNo,0) SerialNo from " + GlobalVars.gCurDatabase + ".dbo.RcptMst left join " + GlobalVars.gCurDatabase +".dbo.RcptDet on RcptDet.RcptId = RcptMst.RcptId " +
                                 " where isnull(RcptDet.PartyItemDetId,0) in (Select PartyItemDet.PartyItemDetId From " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet where isnull(PartyItemDet.PartyItemId,0) = " + ((PartyItemMst)bindingSource.Current).PartyItemId.ToInt32().ToString() + ")";
                    BaseClass.FillTable(TblCheck, sql);
                    if (TblCheck.Rows.Count > 0)
                    {
                        // Only the first referencing receipt's serial is shown.
                        MessageBox.Show("Recived Found. Number : " + TblCheck.Rows[0]["SerialNo"].ToInt32().ToString() + "\nDeletion not possible", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                }
                BaseClass.DeleFromJournal(((PartyItemMst)bindingSource.Current).PartyItemId, Entry);
            }
        }

        /// <summary>
        /// The service delete runs on a worker thread, and the list is refreshed once it finishes.
        /// </summary>
        private async void FrmFeesMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
                return;

            await Task.Run(() => { PartyItemmstService.Delete(PartyItemmst.PartyItemId.ToInt32()); });
            FillViewTable();
        }

        /// <summary>
        /// Rejects a second record for the same standard and account. The current record is
        /// excluded, so re-validating while editing passes.
        /// </summary>
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
                return;

            if (cboAccId.Focused)
            {
                using (DataTable TblCheck = new DataTable())
                {
                    string sql = " Select *   From " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst where isnull(PartyItemMst.StandardId, 0) = " + cboStandardId.SelectedValue.ToInt32().ToString() + 
                                " And isnull(PartyItemMst.AccId, 0) = " + cboAccId.SelectedValue.ToInt32().ToString() +
                                " And isnull(PartyItemMst.PartyItemId, 0) <> " + ((PartyItemMst)bindingSource.Current).PartyItemId.ToInt32().ToString();
                    BaseClass.FillTable(TblCheck, sql);
                    if (TblCheck.Rows.Count > 0)
                    {
                        MessageBox.Show("Student entry already Exist", "Alert Message!");
                        e.Cancel = true;
                    }
                }
            }

        }

        /// <summary>
        /// A serial date outside the financial year shows the allowed range and returns focus to
        /// the date box.
        /// </summary>
        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;

            if (txtSerialDt.Text.ToDateTime() < GlobalVars.FyStartDate || txtSerialDt.Text.ToDateTime() > GlobalVars.FyEndDate)
            {
                MessageBox.Show(this, "Serial Date must be within financical date range \nBetween : " + GlobalVars.FyStartDate.ToShortDateString() +
                        " and " + GlobalVars.FyEndDate.ToShortDateString(), "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                txtSerialDt.Focus();
            }
        }
    }
}
