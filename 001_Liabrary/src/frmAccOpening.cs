/*
 * Loads every account from the current database's AccMst into an editable grid, where the user
 * sets each account's schedule and opening balances and saves the changed rows back. The grid
 * shows either the local Opening/OpCrDr pair or the USD pair, switched by chkInDoller, and the
 * reconciliation pair stays visible in both modes. Each editable field is loaded twice, once into
 * a hidden Org* column, and btnSave_Click compares against those copies to find changed rows.
 * UpdateValues recomputes the debit, credit and difference boxes after load, edits, side toggles
 * and currency switches. The search box and the schedule combo filter the grid through its
 * DataView's RowFilter. A separate button recomputes each account's current balance in the
 * database from its opening and its JournalMst entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace Liabrary
{
    public class frmAccOpening : BaseForm
    {
        private System.ComponentModel.IContainer components;

        private ZalverioDataGridView grdOpening;
        private ZalverioButton btnSave;
        private ZalverioButton btnClose;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox TextCredit;
        private ZalverioTextBox TextDebit;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox TextDiff;
        private ZalverioLabel zalverioLabel3;
        private ZalverioTextBox txtSearch;
        private ZalverioLabel zalverioLabel4;
        /// <summary>
        /// Filters the grid by schedule. Its list is a separate copy of the ScheduleMst query,
        /// loaded in the Load handler.
        /// </summary>
        private ZalverioMultiCombo cboScheduleId;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel zalverioLabel6;
        /// <summary>
        /// When checked, the grid, the totals, the side chosen after an edit and the save all use
        /// the USD pair instead of the local and reconciliation pairs.
        /// </summary>
        private System.Windows.Forms.CheckBox chkInDoller;
        private ZalverioButton btnCurrentBal;
        private ZalverioTextBoxColumn ColAccName;
        private ZalverioTextBoxColumn ColAccCode;
        /// <summary>
        /// Combo column bound to ScheduleId, which shows SubSchedule. Picking an item copies
        /// Schedule, SchGroup and SchHead into the three read-only text columns beside it.
        /// </summary>
        private ZalverioComboColumn ColScheduleId;
        private ZalverioTextBoxColumn ColSchGroup;
        private ZalverioTextBoxColumn ColSchHead;
        private ZalverioTextBoxColumn ColSchedule;
        private ZalverioTextBoxColumn ColOpening;
        private ZalverioTextBoxColumn ColOpCrDr;
        private ZalverioTextBoxColumn ColAccId;
        /// <summary>
        /// Hidden snapshot columns, bound to the second copy of each field in the load query, so
        /// they start equal to the editable columns.
        /// </summary>
        private ZalverioTextBoxColumn ColOrgScheduleId;
        private ZalverioTextBoxColumn ColOrgOpening;
        private ZalverioTextBoxColumn ColOrgOpCrDr;
        private ZalverioTextBoxColumn ColOpeningUSD;
        private ZalverioTextBoxColumn ColOpCrDrUSD;
        private ZalverioTextBoxColumn ColOrgOpeningUSD;
        private ZalverioTextBoxColumn ColOrgOpCrDrUSD;
        private ZalverioTextBoxColumn ColOpeningReco;
        private ZalverioTextBoxColumn ColOpCrDrReco;
        private ZalverioTextBoxColumn ColOrgOpeningReco;
        private ZalverioTextBoxColumn ColOrgOpCrDrReco;

        /// <summary>
        /// Holds (column name, DataPropertyName, trimmed Tag) for each grid column whose Tag is
        /// non-blank once the load handler has run.
        /// </summary>
        private List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();

        public frmAccOpening()
        {
            InitializeComponent();
        }

        private void frmAllocation_Load(object sender, EventArgs e)
        {
            {
                TextCredit.ReadOnly = TextDiff.ReadOnly = TextDebit.ReadOnly = true;
                TextCredit.TabStop = TextDiff.TabStop = TextDebit.TabStop = false;

                // With auto-generation off, only the designer columns appear, bound by
                // DataPropertyName. The extra Org* fields of the query land only in their hidden
                // columns.
                grdOpening.AutoGenerateColumns = false;
                // Formulas are collected after SetGridFromXML has been applied to the grid, so
                // they reflect the column tags as they stand after that call.
                BaseClass.SetGridFromXML(this.Name, grdOpening.Name, grdOpening);
                foreach (System.Windows.Forms.DataGridViewColumn col in grdOpening.Columns)
                {
                    if ((col.Tag ?? "").ToString().Trim() != "")
                    {
                        aFormulas.Add(new Tuple<string, string, string>(col.Name, col.DataPropertyName, (col.Tag ?? "").ToString().Trim()));
                    }
                }

                string sqlText = "";
                DataTable dtbl = new DataTable();


                // isnull turns missing values into 0 or '' in both the editable and the Org* copy,
                // so both sides of the save comparison start from the same non-null value. Rows
                // are sorted by account name.
                sqlText = "" +
                        "select isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccCode,'') AccCode, " +
                        "isnull(AccMst.ScheduleId,0) ScheduleId, isnull(AccMst.Opening,0) Opening,isnull(AccMst.OpCrDr,'') OpCrDr, isnull(AccId,0) AccId, " +
                        "isnull(AccMst.ScheduleId,0) OrgScheduleId, isnull(AccMst.Opening,0) OrgOpening,isnull(AccMst.OpCrDr,'') OrgOpCrDr, " +
                        "isnull(AccMst.OpeningUSD,0) OpeningUSD,isnull(AccMst.OpCrDrUSD,'') OpCrDrUSD, isnull(AccMst.OpeningUSD,0) OrgOpeningUSD,isnull(AccMst.OpCrDrUSD,'') OrgOpCrDrUSD, " +
                        "isnull(AccMst.OpeningReco,0) OpeningReco,isnull(AccMst.OpCrDrReco,'') OpCrDrReco, isnull(AccMst.OpeningReco,0) OrgOpeningReco,isnull(AccMst.OpCrDrReco,'') OrgOpCrDrReco " +
                        "from " + GlobalVars.gCurDatabase + ".dbo.AccMst order by isnull(AccName,'')";

                BaseClass.FillTable(dtbl, sqlText);
                // The grid is bound to DefaultView rather than to the table itself, because
                // search, schedule filter and save all cast DataSource back to a DataView to set
                // RowFilter.
                grdOpening.DataSource = dtbl.DefaultView;

                // Name, code and the three schedule text columns are set only from the combo. The
                // CrDr columns are set only by the space key or by the automatic side in
                // CellValidated, which code can still write into read-only cells.
                grdOpening.Columns[ColAccName.Name].ReadOnly = true;
                grdOpening.Columns[ColAccCode.Name].ReadOnly = true;

                grdOpening.Columns[ColSchedule.Name].ReadOnly = true;
                grdOpening.Columns[ColSchGroup.Name].ReadOnly = true;
                grdOpening.Columns[ColSchHead.Name].ReadOnly = true;
                grdOpening.Columns[ColOpCrDr.Name].ReadOnly = true;
                grdOpening.Columns[ColOpCrDrUSD.Name].ReadOnly = true;
                grdOpening.Columns[ColOpCrDrReco.Name].ReadOnly = true;

                grdOpening.Columns[ColAccName.Name].DefaultCellStyle.BackColor = Color.PowderBlue;

                grdOpening.Columns[ColAccId.Name].Visible = false;
                grdOpening.Columns[ColOrgOpCrDr.Name].Visible = false;
                grdOpening.Columns[ColOrgOpening.Name].Visible = false;
                grdOpening.Columns[ColOrgScheduleId.Name].Visible = false;

                grdOpening.Columns[ColOrgOpCrDrUSD.Name].Visible = false;
                grdOpening.Columns[ColOrgOpeningUSD.Name].Visible = false;
                grdOpening.Columns[ColOrgOpCrDrReco.Name].Visible = false;
                grdOpening.Columns[ColOrgOpeningReco.Name].Visible = false;

                // The same query text fills two separate tables, so the grid column and the top
                // combo each have their own data source.
                sqlText = "" +
                    "select isnull(SubSchedule,'') SubSchedule,isnull(SchGroup,'') SchGroup," +
                    "isnull( SchHead,'') SchHead, isnull(Schedule,'') Schedule,isnull(ScheduleId,0) ScheduleId " +
                    "from " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst order by isnull(SubSchedule,'')";
                DataTable dtbl1 = new DataTable();
                BaseClass.FillTable(dtbl1, sqlText);
                ColScheduleId.DataSource = dtbl1;
                ColScheduleId.DisplayMember = "SubSchedule";
                ColScheduleId.ValueMember = "ScheduleId";

                DataTable dtbl2 = new DataTable();
                BaseClass.FillTable(dtbl2, sqlText);
                cboScheduleId.DataSource = dtbl2;
                cboScheduleId.DisplayMember = "SubSchedule";
                cboScheduleId.ValueMember = "ScheduleId";

                // chkInDoller starts unchecked, so the first totals are in the local pair.
                UpdateValues();
            }
        }

        /// <summary>
        /// Saves every row, including rows a filter hides, whose values differ from the Org*
        /// snapshot taken at load and refreshed on save, or which carries the "Edited" tag. In
        /// dollar mode only the schedule and the USD pair are compared and written; otherwise the
        /// local and reconciliation pairs are. Unchanged rows issue no SQL.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool ToAllRecords = true;

            // Button2 (No) is the default. No keeps the schedule change in the common and current
            // databases only, without copying it to the other companies.
            if (MessageBox.Show(this, "Update Schedule In All Company ?", "DorvaVik", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                ToAllRecords = false;
            }

            DataView dvOpening = (DataView)grdOpening.DataSource;
            string sRowFilter = dvOpening.RowFilter;
            // Clearing the filter makes rows hidden by search or schedule filtering appear in
            // grdOpening.Rows, so the loop below reaches them. The filter is put back after the
            // loop.
            dvOpening.RowFilter = "";

            foreach (DataGridViewRow dr in grdOpening.Rows)
            {
                // The Org* columns hold the values as loaded or last saved, read from the same
                // AccMst fields as the editable columns. They are the baseline for deciding whether
                // a row needs an update.
                int nOldScheduleId = dr.Cells[ColOrgScheduleId.Name].Value.ToInt32();
                string strOldOpCrDr = (dr.Cells[ColOrgOpCrDr.Name].Value ?? "").ToString().Trim();
                double dOldOpening = dr.Cells[ColOrgOpening.Name].Value.ToDouble();

                string strOldOpCrDrUSD = (dr.Cells[ColOrgOpCrDrUSD.Name].Value ?? "").ToString().Trim();
                double dOldOpeningUSD = dr.Cells[ColOrgOpeningUSD.Name].Value.ToDouble();

                string strOldOpCrDrReco = (dr.Cells[ColOrgOpCrDrReco.Name].Value ?? "").ToString().Trim();
                double dOldOpeningReco = dr.Cells[ColOrgOpeningReco.Name].Value.ToDouble();

                int nAccId = dr.Cells[ColAccId.Name].Value.ToInt32();
                int nScheduleId = dr.Cells[ColScheduleId.Name].Value.ToInt32();
                string strOpCrDr = (dr.Cells[ColOpCrDr.Name].Value ?? "").ToString().Trim();
                double dOpening = dr.Cells[ColOpening.Name].Value.ToDouble();

                string strOpCrDrUSD = (dr.Cells[ColOpCrDrUSD.Name].Value ?? "").ToString().Trim();
                double dOpeningUSD = dr.Cells[ColOpeningUSD.Name].Value.ToDouble();

                string strOpCrDrReco = (dr.Cells[ColOpCrDrReco.Name].Value ?? "").ToString().Trim();
                double dOpeningReco = dr.Cells[ColOpeningReco.Name].Value.ToDouble();

                // A value of "Edited" here forces the update even when every compared value
                // matches its snapshot.
                string strEdited = (dr.Cells[ColOpening.Name].Tag ?? "").ToString().Trim();


                string sUpdateCommand = "";

                if (chkInDoller.Checked)
                {
                    // Side text is compared case-sensitively after trimming. For example, with a
                    // snapshot of "DR", a space-key toggle that ends at "Dr" still counts as a
                    // change, because the toggle writes mixed case and CellValidated writes upper
                    // case.
                    if (nOldScheduleId != nScheduleId || strOldOpCrDrUSD != strOpCrDrUSD || dOldOpeningUSD != dOpeningUSD || strEdited == "Edited")
                    {

                        // The schedule is written to the common database's AccMst first. The
                        // current database's row then gets the USD opening, its side and the
                        // schedule, and the local and reconciliation fields are left untouched.
                        sUpdateCommand = "Update " + GlobalVars.gComDatabase + ".dbo.AccMst set ScheduleId = " + nScheduleId.ToString() + " where isnull(AccId,0) = " + nAccId.ToString();
                        BaseClass.ExecuteSQL(sUpdateCommand);


                        sUpdateCommand = "Update " + GlobalVars.gCurDatabase + ".dbo.AccMst set OpeningUSD = " + (dr.Cells[ColOpeningUSD.Name].Value.ToDouble()).ToString() + ",OpCrDrUSD = " + BaseClass.v2c((dr.Cells[ColOpCrDrUSD.Name].Value ?? "").ToString(), "C") + ",ScheduleId = " + nScheduleId.ToString() + " where isnull(AccId,0) = " + nAccId.ToString();
                        BaseClass.ExecuteSQL(sUpdateCommand);

                        // The account is handed to BaseClass.UpdateBalInAccMst with
                        // GlobalVars.FyEndDate only after its new opening has been written.
                        BaseClass.UpdateBalInAccMst(GlobalVars.FyEndDate, nAccId);

                        // Refreshing the snapshot stops a second Save from resending this row.
                        // Only the schedule and USD snapshots move here, and the local and
                        // reconciliation snapshots keep their older values.
                        dr.Cells[ColOrgScheduleId.Name].Value = dr.Cells[ColScheduleId.Name].Value;
                        dr.Cells[ColOrgOpCrDrUSD.Name].Value = dr.Cells[ColOpCrDrUSD.Name].Value;
                        dr.Cells[ColOrgOpeningUSD.Name].Value = dr.Cells[ColOpeningUSD.Name].Value;

                        // CompMst is read once for each changed row, listing every company other
                        // than the current one. Only ScheduleId is copied into each of those
                        // databases, matched by AccId, and opening balances are never copied.
                        if (ToAllRecords)
                        {
                            using (DataTable dtb = new DataTable())
                            {
                                string sQry = "Select isnull(DbName,'') DbName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull( CompId,0) <> " + GlobalVars.gnCompId.ToInt32().ToString();

                                BaseClass.FillTable(dtb, sQry);
                                foreach (DataRow dtr in dtb.Rows)
                                {
                                    string sDbName = (dtr["DbName"] ?? "").ToString().Trim();

                                    sUpdateCommand = "Update " + sDbName + ".dbo.AccMst set ScheduleId = " + nScheduleId.ToString() + " where isnull(AccId,0) = " + nAccId.ToString();
                                    BaseClass.ExecuteSQL(sUpdateCommand);
                                }
                            }
                        }

                    }
                }
                else
                {
                    // In local mode the USD pair is ignored. A change to the schedule, the local
                    // pair, the reconciliation pair, or the Edited tag triggers the update.
                    if (nOldScheduleId != nScheduleId || strOldOpCrDr != strOpCrDr || dOldOpening != dOpening || strOldOpCrDrReco != strOpCrDrReco || dOldOpeningReco != dOpeningReco || strEdited == "Edited")
                    {
                        sUpdateCommand = "Update " + GlobalVars.gComDatabase + ".dbo.AccMst set ScheduleId = " + nScheduleId.ToString() + " where isnull(AccId,0) = " + nAccId.ToString();
                        BaseClass.ExecuteSQL(sUpdateCommand);

                        // Writes the local opening, its side, the schedule and the reconciliation
                        // pair in one statement to the current database.
                        sUpdateCommand = "Update " + GlobalVars.gCurDatabase + ".dbo.AccMst set " +
                            "Opening = " + (dr.Cells[ColOpening.Name].Value.ToDouble()).ToString() + ",OpCrDr = " + BaseClass.v2c((dr.Cells[ColOpCrDr.Name].Value ?? "").ToString(), "C") + ",ScheduleId = " + nScheduleId.ToString()
                            + ",OpCrDrReco = " + BaseClass.v2c((dr.Cells[ColOpCrDrReco.Name].Value ?? "").ToString(), "C") + ",OpeningReco = " + (dr.Cells[ColOpeningReco.Name].Value.ToDouble()).ToString()
                            + " where isnull(AccId,0) = " + nAccId.ToString();

                        BaseClass.ExecuteSQL(sUpdateCommand);

                        BaseClass.UpdateBalInAccMst(GlobalVars.FyEndDate, nAccId);

                        // Refreshes the schedule, local and reconciliation snapshots. The USD
                        // snapshots stay as they were.
                        dr.Cells[ColOrgScheduleId.Name].Value = dr.Cells[ColScheduleId.Name].Value;
                        dr.Cells[ColOrgOpCrDr.Name].Value = dr.Cells[ColOpCrDr.Name].Value;
                        dr.Cells[ColOrgOpening.Name].Value = dr.Cells[ColOpening.Name].Value;
                        dr.Cells[ColOrgOpCrDrReco.Name].Value = dr.Cells[ColOpCrDrReco.Name].Value;
                        dr.Cells[ColOrgOpeningReco.Name].Value = dr.Cells[ColOpeningReco.Name].Value;

                        // Same propagation of the schedule alone to every other company's database
                        // as in dollar mode.
                        if (ToAllRecords)
                        {
                            using (DataTable dtb = new DataTable())
                            {
                                string sQry = "Select isnull(DbName,'') DbName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull( CompId,0) <> " + GlobalVars.gnCompId.ToInt32().ToString();

                                BaseClass.FillTable(dtb, sQry);
                                foreach (DataRow dtr in dtb.Rows)
                                {
                                    string sDbName = (dtr["DbName"] ?? "").ToString().Trim();

                                    sUpdateCommand = "Update " + sDbName + ".dbo.AccMst set ScheduleId = " + nScheduleId.ToString() + " where isnull(AccId,0) = " + nAccId.ToString();
                                    BaseClass.ExecuteSQL(sUpdateCommand);
                                }
                            }
                        }

                    }
                }
            }

            // Puts back whichever search or schedule filter was active before the save.
            dvOpening.RowFilter = sRowFilter;

            // Save is disabled until the next cell edit, side toggle or text change enables it again.
            btnSave.Enabled = false;

        }

        /// <summary>
        /// Runs only when the cell was being edited, so moving through cells without typing changes
        /// nothing. Editing any column enables Save and recomputes the totals.
        /// </summary>
        private void grdAllocation_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdOpening.IsCurrentCellInEditMode)
            {
                // The Tag is cleared and set on the whole column, not on the edited cell.
                grdOpening.Columns[e.ColumnIndex].Tag = "";

                if (grdOpening.Columns[e.ColumnIndex].Name == ColOpening.Name || grdOpening.Columns[e.ColumnIndex].Name == ColOpeningUSD.Name)
                {
                    grdOpening.Columns[e.ColumnIndex].Tag = "Edited";
                    // The side is chosen from the row's SchHead, in upper case. LIABILITIES or
                    // INCOME gives CR, and ASSETS or EXPENSE gives DR. LIABILITIES and INCOME are
                    // tested first, so a head containing both INCOME and EXPENSE gets CR. A head
                    // matching none leaves the side unchanged. For example, "Current Liabilities"
                    // becomes "CURRENT LIABILITIES" and so gives CR.
                    string sSchHead = (grdOpening.CurrentRow.Cells[ColSchHead.Name].Value ?? "").ToString().Trim().ToUpper();

                    if (sSchHead.Contains("LIABILITIES") || sSchHead.Contains("INCOME"))
                    {
                        // The side column written follows the currency mode, not which opening
                        // column was edited.
                        if (chkInDoller.Checked)
                        {
                            grdOpening.CurrentRow.Cells[ColOpCrDrUSD.Name].Value = "CR";
                        }
                        else
                        {
                            grdOpening.CurrentRow.Cells[ColOpCrDr.Name].Value = "CR";
                        }
                    }
                    else if (sSchHead.Contains("ASSETS") || sSchHead.Contains("EXPENSE"))
                    {
                        if (chkInDoller.Checked)
                        {
                            grdOpening.CurrentRow.Cells[ColOpCrDrUSD.Name].Value = "DR";
                        }
                        else
                        {
                            grdOpening.CurrentRow.Cells[ColOpCrDr.Name].Value = "DR";
                        }
                    }
                }

                btnSave.Enabled = true;
                UpdateValues();
            }
        }

        /// <summary>
        /// Sums an opening column grouped by its side: trimmed, upper-cased "DR" counts as debit
        /// and "CR" as credit, and a blank or other side counts in neither. Because it walks
        /// grdOpening.Rows, an active filter limits the totals to the visible rows. The
        /// reconciliation pair is never totalled.
        /// </summary>
        private void UpdateValues()
        {
            double sDebit = 0;
            double sCredit = 0;

            if (!chkInDoller.Checked)
            {
                // Worked example: rows of 500 DR, 200 CR and 300 Cr give debit 500, credit 500 and
                // difference 0.00 shown in green.
                sDebit = grdOpening.Rows.Cast<DataGridViewRow>().Where(r => (r.Cells[ColOpCrDr.Name].Value ?? "").ToString().Trim().ToUpper() == "DR").Sum(p => p.Cells[ColOpening.Name].Value.ToDouble());
                sCredit = grdOpening.Rows.Cast<DataGridViewRow>().Where(r => (r.Cells[ColOpCrDr.Name].Value ?? "").ToString().Trim().ToUpper() == "CR").Sum(p => p.Cells[ColOpening.Name].Value.ToDouble());
            }
            else
            {
                sDebit = grdOpening.Rows.Cast<DataGridViewRow>().Where(r => (r.Cells[ColOpCrDrUSD.Name].Value ?? "").ToString().Trim().ToUpper() == "DR").Sum(p => p.Cells[ColOpeningUSD.Name].Value.ToDouble());
                sCredit = grdOpening.Rows.Cast<DataGridViewRow>().Where(r => (r.Cells[ColOpCrDrUSD.Name].Value ?? "").ToString().Trim().ToUpper() == "CR").Sum(p => p.Cells[ColOpeningUSD.Name].Value.ToDouble());

            }
            // Rounding before the zero test lets a floating residue such as 1E-12 count as
            // balanced.
            double sDiff = Math.Round(sDebit - sCredit, 2);

            TextDebit.Text = Math.Round(sDebit, 2).ToString("0.00");
            TextCredit.Text = Math.Round(sCredit, 2).ToString("0.00");
            TextDiff.Text = Math.Round(sDiff, 2).ToString("0.00");

            if (sDiff != 0)
            {
                TextDiff.ForeColor = Color.Red;
            }
            else
            {
                TextDiff.ForeColor = Color.Green;
            }
        }

        private void txtClosing_TextChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
        }

        private void grdOpening_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing control is reused across edits, so the handler is removed before it is
            // added. Without the removal, each new edit would attach one more copy and the handler
            // would run several times.
            if (grdOpening.Columns[grdOpening.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioComboColumn)))
            {
                DataGridViewComboBoxEditingControl cbo = e.Control as DataGridViewComboBoxEditingControl;
                cbo.Name = "cbo" + grdOpening.CurrentCell.OwningColumn.Name;
                // DropDown style lets the user type in the cell instead of only picking from the
                // list.
                cbo.DropDownStyle = ComboBoxStyle.DropDown;
                cbo.SelectedIndexChanged -= new EventHandler(cbo_SelectedIndexChanged);
                cbo.SelectedIndexChanged += new EventHandler(cbo_SelectedIndexChanged);
            }
        }

        private void cbo_SelectedIndexChanged(object sender, EventArgs e)
        {

            DataGridViewComboBoxEditingControl cbo = (DataGridViewComboBoxEditingControl)sender;
            // SelectedItem is a row of the ScheduleMst table, or null when the typed text matches
            // no item, in which case the text columns keep their values.
            DataRowView drv = (DataRowView)cbo.SelectedItem;

            if (drv != null)
            {
                // Filling SchHead here keeps it current for CellValidated, which reads it to pick
                // the side of a later opening edit.
                grdOpening.CurrentRow.Cells[ColSchedule.Name].Value = drv["Schedule"].ToString();
                grdOpening.CurrentRow.Cells[ColSchGroup.Name].Value = drv["SchGroup"].ToString();
                grdOpening.CurrentRow.Cells[ColSchHead.Name].Value = drv["SchHead"].ToString();
            }
        }

        private void grdOpening_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Covers every row of the added block. For example, RowIndex 5 and RowCount 3 visit
            // rows 5, 6 and 7.
            for (int i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
            {
                DataGridViewRow dataGridViewRow1 = grdOpening.Rows[i];
                int nScheduleId = grdOpening.Rows[i].Cells[ColScheduleId.Name].Value.ToInt32();

                DataGridViewComboBoxCell CboBox = dataGridViewRow1.Cells[ColScheduleId.Name] as DataGridViewComboBoxCell;

                // SingleOrDefault returns null when no item has the row's ScheduleId, and the text
                // columns then stay unchanged. It throws if two items share the same ScheduleId.
                DataRowView SelectedrowView = CboBox.Items.Cast<DataRowView>().Where(p => p.Row["ScheduleId"].ToInt32() == nScheduleId).SingleOrDefault();

                if (SelectedrowView != null)
                {
                    dataGridViewRow1.Cells[ColSchedule.Name].Value = SelectedrowView["Schedule"].ToString();
                    dataGridViewRow1.Cells[ColSchGroup.Name].Value = SelectedrowView["SchGroup"].ToString();
                    dataGridViewRow1.Cells[ColSchHead.Name].Value = SelectedrowView["SchHead"].ToString();
                }

            }

        }

        private void grdOpening_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the space key with a current cell is handled. The totals are recomputed even
            // when the cell is not a CrDr column.
            if (e.KeyCode == Keys.Space && ((DataGridView)sender).CurrentCell != null)
            {
                string columnName = ((DataGridView)sender).CurrentCell.OwningColumn.Name;
                if (columnName == ColOpCrDr.Name || columnName == ColOpCrDrUSD.Name || columnName == ColOpCrDrReco.Name)
                {
                    // Toggle rule: "DR" in any case becomes "Cr", and anything else, including
                    // "CR" and blank, becomes "Dr".
                    if ((grdOpening.CurrentRow.Cells[columnName].Value ?? "").ToString().Trim().ToUpper() == "DR")
                    {
                        grdOpening.CurrentRow.Cells[columnName].Value = "Cr";
                    }
                    else
                    {
                        grdOpening.CurrentRow.Cells[columnName].Value = "Dr";
                    }

                    if (grdOpening.CurrentRow != null)
                    {
                        // Forces a repaint of the row so the new side shows at once.
                        grdOpening.InvalidateRow(grdOpening.CurrentCell.RowIndex);
                    }

                    btnSave.Enabled = true;
                }

                UpdateValues();

            }

        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The search text replaces the whole RowFilter, so it drops any schedule filter set by the
        /// combo, and the combo drops the search filter in the same way. After filtering, the
        /// current cell moves to the first row that is left, if any.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            DataGridViewRow dFound = null;
            string sSeach = (txtSearch.Text ?? "").ToString().Trim().ToUpper();

            // The text is matched anywhere in AccName after EscapeLikeValue. For example, "BANK"
            // becomes AccName like '%BANK%'.
            if (sSeach != "")
            {
                ((DataView)grdOpening.DataSource).RowFilter = "AccName like '%" + frmOnAccount.EscapeLikeValue(sSeach) + "%'";

                if (grdOpening.Rows.Count > 0)
                {
                    dFound = grdOpening.Rows[0];
                }


                if (dFound != null)
                {
                    int nRowIndex = dFound.Index;
                    grdOpening.CurrentCell = grdOpening[ColAccName.Name, nRowIndex];
                }
            }
            else
            {
                ((DataView)grdOpening.DataSource).RowFilter = "";

                if (grdOpening.Rows.Count > 0)
                {
                    grdOpening.CurrentCell = grdOpening[ColAccName.Name, 0];
                }
            }
        }

        private void cboScheduleId_Validated(object sender, EventArgs e)
        {
            // Filters only while the combo reports Focused at validation time.
            if (cboScheduleId.Focused)
            {
                // A blank text or a ScheduleId of 0 or less clears the filter, and a null
                // RowFilter shows every row.
                if ((cboScheduleId.Text ?? "").ToString().Trim() != "" && cboScheduleId.SelectedValue.ToInt32() > 0)
                {
                    ((DataView)grdOpening.DataSource).RowFilter = "ScheduleId = " + cboScheduleId.SelectedValue.ToInt32().ToString();
                }
                else
                {
                    ((DataView)grdOpening.DataSource).RowFilter = null;
                }
            }
        }

        /// <summary>
        /// Both pairs are hidden first and then the pair for the new mode is shown. The
        /// reconciliation pair is left as it is. Unsaved edits in the hidden pair stay in the grid,
        /// but Save compares only the pair of the mode active when it is clicked.
        /// </summary>
        private void chkInDoller_CheckedChanged(object sender, EventArgs e)
        {
            bool bInDoller = ((System.Windows.Forms.CheckBox)sender).Checked;

            grdOpening.Columns[ColOpCrDr.Name].Visible = false;
            grdOpening.Columns[ColOpening.Name].Visible = false;

            grdOpening.Columns[ColOpCrDrUSD.Name].Visible = false;
            grdOpening.Columns[ColOpeningUSD.Name].Visible = false;

            if (bInDoller)
            {
                grdOpening.Columns[ColOpCrDrUSD.Name].Visible = true;
                grdOpening.Columns[ColOpeningUSD.Name].Visible = true;
            }
            else
            {
                grdOpening.Columns[ColOpCrDr.Name].Visible = true;
                grdOpening.Columns[ColOpening.Name].Visible = true;
            }

            UpdateValues();
        }

        /// <summary>
        /// Works from the database, not from the grid, so unsaved grid edits are not included. It
        /// runs one UPDATE per AccId and uses only the local Opening/OpCrDr, not the USD or
        /// reconciliation pairs.
        /// </summary>
        private void btnCurrentBal_Click(object sender, EventArgs e)
        {
            using (DataTable dtbl = new DataTable())
            {
                string sFillText = "Select isnull(AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst order by isnull(AccMst.AccId,0)";
                BaseClass.FillTable(dtbl, sFillText);

                foreach (DataRow dtr in dtbl.Rows)
                {
                    int nAccId = dtr["AccId"].ToInt32();

                    // Inner query: signed opening (+ when OpCrDr is DR or null, - otherwise) plus
                    // journal amounts where the account is debited, minus those where it is
                    // credited. The left join gives accounts with no entries their signed opening
                    // alone. The outer query stores the absolute value as CurBal and the sign as
                    // 'Cr' if negative, else 'Dr'. Example: an opening of 1000 CR gives -1000,
                    // then +1500 debits and -200 credits give 300, so CurBal is 300 and CurCrDr is
                    // Dr.
                    string sSQLCommand = " Update " + GlobalVars.gCurDatabase + ".dbo.AccMst set CurBal = B.BalAmt,CurCrDr = B.CrDr from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                        + "  left join  ( select A.AccId, abs( (sum(A.BalAmt) + sum(A.DrAmt)) - sum(A.CrAmt)) as BalAmt, "
                        + " case when ((sum(A.BalAmt) + sum(A.DrAmt)) - sum(A.CrAmt)) < 0 then 'Cr' else 'Dr' end CrDr "
                        + " From  "
                        + "      ( "
                        + "      select AccMst.AccId,AccMst.AccName, case when isnull( AccMst.OpCrDr,'DR') = 'DR' then 1 else -1 end * "
                        + "      isnull(AccMst.Opening,0) + ( sum(case when b.DrAcId = AccMst.AccId then b.Amount else 0 end) - sum(case when b.CrAcId = AccMst.AccId then b.Amount else 0 end)) as BalAmt, "
                        + "      0 as DrAmt, 0 as CrAmt "
                        + "     from (" + GlobalVars.gCurDatabase + ".dbo.AccMst "
                        + "   left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst b on ((b.DrAcId = AccMst.AccId or b.CrAcId = AccMst.AccId) ) ) "
                        + "     where AccMst.AccId = " + (nAccId).ToString()
                        + "     group by AccMst.AccId, AccMst.AccName, isnull(AccMst.Opening,0), ISNULL(AccMst.OpCrdr,'DR') "
                        + " ) as A group by A.AccId "
                        + " ) as B on B.AccId = AccMst.AccId where AccMst.AccId = " + nAccId.ToString();

                    BaseClass.ExecuteSQL(sSQLCommand);
                }

                MessageBox.Show("Completed", "Alert Message!");
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// これはデザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccOpening));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdOpening = new Liabrary.ZalverioDataGridView(this.components);
            this.ColAccName = new Liabrary.ZalverioTextBoxColumn();
            this.ColAccCode = new Liabrary.ZalverioTextBoxColumn();
            this.ColScheduleId = new Liabrary.ZalverioComboColumn();
            this.ColSchGroup = new Liabrary.ZalverioTextBoxColumn();
            this.ColSchHead = new Liabrary.ZalverioTextBoxColumn();
            this.ColSchedule = new Liabrary.ZalverioTextBoxColumn();
            this.ColOpening = new Liabrary.ZalverioTextBoxColumn();
            this.ColOpCrDr = new Liabrary.ZalverioTextBoxColumn();
            this.ColAccId = new Liabrary.ZalverioTextBoxColumn();
            this.ColOrgScheduleId = new Liabrary.ZalverioTextBoxColumn();
            this.ColOrgOpening = new Liabrary.ZalverioTextBoxColumn();
            this.ColOrgOpCrDr = new Liabrary.ZalverioTextBoxColumn();
            this.ColOpeningUSD = new Liabrary.ZalverioTextBoxColumn();
            this.ColOpCrDrUSD = new Liabrary.ZalverioTextBoxColumn();
            this.ColOrgOpeningUSD = new Liabrary.ZalverioTextBoxColumn();
            this.ColOrgOpCrDrUSD = new Liabrary.ZalverioTextBoxColumn();
            this.ColOpeningReco = new Liabrary.ZalverioTextBoxColumn();
            this.ColOpCrDrReco = new Liabrary.ZalverioTextBoxColumn();
            this.ColOrgOpeningReco = new Liabrary.ZalverioTextBoxColumn();
            this.ColOrgOpCrDrReco = new Liabrary.ZalverioTextBoxColumn();
            this.btnSave = new Liabrary.ZalverioButton(this.components);
            this.btnClose = new Liabrary.ZalverioButton(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.TextCredit = new Liabrary.ZalverioTextBox(this.components);
            this.TextDebit = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.TextDiff = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtSearch = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.cboScheduleId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.chkInDoller = new System.Windows.Forms.CheckBox();
            this.btnCurrentBal = new Liabrary.ZalverioButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdOpening)).BeginInit();
            this.SuspendLayout();
            // 
            // grdOpening
            // 
            this.grdOpening.AllowUserToAddRows = false;
            this.grdOpening.AllowUserToDeleteRows = false;
            this.grdOpening.AllowUserToResizeColumns = false;
            this.grdOpening.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdOpening.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdOpening.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOpening.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdOpening.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdOpening.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAccName,
            this.ColAccCode,
            this.ColScheduleId,
            this.ColSchGroup,
            this.ColSchHead,
            this.ColSchedule,
            this.ColOpening,
            this.ColOpCrDr,
            this.ColAccId,
            this.ColOrgScheduleId,
            this.ColOrgOpening,
            this.ColOrgOpCrDr,
            this.ColOpeningUSD,
            this.ColOpCrDrUSD,
            this.ColOrgOpeningUSD,
            this.ColOrgOpCrDrUSD,
            this.ColOpeningReco,
            this.ColOpCrDrReco,
            this.ColOrgOpeningReco,
            this.ColOrgOpCrDrReco});
            this.grdOpening.ColumnToSkip = -1;
            this.grdOpening.EnableHeadersVisualStyles = false;
            this.grdOpening.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdOpening.Fields_TO_Display")));
            this.grdOpening.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdOpening.Fields_TO_SubDisplay")));
            this.grdOpening.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdOpening.Fields_TO_Update")));
            this.grdOpening.FooterTotal = false;
            this.grdOpening.GridColor = System.Drawing.Color.Blue;
            this.grdOpening.Location = new System.Drawing.Point(10, 69);
            this.grdOpening.Method_For_List = "";
            this.grdOpening.Method_For_SubList = "";
            this.grdOpening.Name = "grdOpening";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOpening.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdOpening.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdOpening.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdOpening.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdOpening.SelectionList_Width = 0;
            this.grdOpening.Size = new System.Drawing.Size(971, 372);
            this.grdOpening.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdOpening.SubParameters")));
            this.grdOpening.TabIndex = 3;
            this.grdOpening.TabOnEnterKey = true;
            this.grdOpening.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAllocation_CellValidated);
            this.grdOpening.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdOpening_EditingControlShowing);
            this.grdOpening.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdOpening_RowsAdded);
            this.grdOpening.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdOpening_KeyDown);
            // 
            // ColAccName
            // 
            this.ColAccName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColAccName.DataPropertyName = "AccName";
            this.ColAccName.DataType = Liabrary.enumDataType.Normal;
            this.ColAccName.HeaderText = "Account";
            this.ColAccName.MinimumWidth = 250;
            this.ColAccName.Name = "ColAccName";
            this.ColAccName.SumThisColumn = false;
            this.ColAccName.TabStop = true;
            // 
            // ColAccCode
            // 
            this.ColAccCode.DataPropertyName = "AccCode";
            this.ColAccCode.DataType = Liabrary.enumDataType.Normal;
            this.ColAccCode.HeaderText = "AccCode";
            this.ColAccCode.Name = "ColAccCode";
            this.ColAccCode.SumThisColumn = false;
            this.ColAccCode.TabStop = true;
            this.ColAccCode.Width = 80;
            // 
            // ColScheduleId
            // 
            this.ColScheduleId.Database = Liabrary.enumDatabase.Current;
            this.ColScheduleId.DataPropertyName = "ScheduleId";
            this.ColScheduleId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColScheduleId.DispMember = "SubSchedule";
            this.ColScheduleId.EntityName = "ScheduleMst";
            this.ColScheduleId.Filter = "";
            this.ColScheduleId.FormName_WithDll = "";
            this.ColScheduleId.HeaderText = "SubSchedule";
            this.ColScheduleId.Name = "ColScheduleId";
            this.ColScheduleId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColScheduleId.SQLQuery")));
            this.ColScheduleId.TabStop = true;
            this.ColScheduleId.ValMember = "ScheduleId";
            this.ColScheduleId.Width = 140;
            // 
            // ColSchGroup
            // 
            this.ColSchGroup.DataType = Liabrary.enumDataType.Normal;
            this.ColSchGroup.HeaderText = "Group";
            this.ColSchGroup.Name = "ColSchGroup";
            this.ColSchGroup.SumThisColumn = false;
            this.ColSchGroup.TabStop = true;
            // 
            // ColSchHead
            // 
            this.ColSchHead.DataType = Liabrary.enumDataType.Normal;
            this.ColSchHead.HeaderText = "Head";
            this.ColSchHead.Name = "ColSchHead";
            this.ColSchHead.SumThisColumn = false;
            this.ColSchHead.TabStop = true;
            // 
            // ColSchedule
            // 
            this.ColSchedule.DataType = Liabrary.enumDataType.Normal;
            this.ColSchedule.HeaderText = "Schedule";
            this.ColSchedule.Name = "ColSchedule";
            this.ColSchedule.SumThisColumn = false;
            this.ColSchedule.TabStop = true;
            this.ColSchedule.Width = 90;
            // 
            // ColOpening
            // 
            this.ColOpening.DataPropertyName = "Opening";
            this.ColOpening.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.ColOpening.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColOpening.HeaderText = "Opening";
            this.ColOpening.MaxInputLength = 14;
            this.ColOpening.Name = "ColOpening";
            this.ColOpening.SumThisColumn = false;
            this.ColOpening.TabStop = true;
            this.ColOpening.Width = 150;
            // 
            // ColOpCrDr
            // 
            this.ColOpCrDr.DataPropertyName = "OpCrDr";
            this.ColOpCrDr.DataType = Liabrary.enumDataType.Normal;
            this.ColOpCrDr.HeaderText = "CrDr";
            this.ColOpCrDr.MaxInputLength = 2;
            this.ColOpCrDr.Name = "ColOpCrDr";
            this.ColOpCrDr.SumThisColumn = false;
            this.ColOpCrDr.TabStop = true;
            this.ColOpCrDr.Width = 50;
            // 
            // ColAccId
            // 
            this.ColAccId.DataPropertyName = "AccId";
            this.ColAccId.DataType = Liabrary.enumDataType.Normal;
            this.ColAccId.HeaderText = "AccId";
            this.ColAccId.Name = "ColAccId";
            this.ColAccId.SumThisColumn = false;
            this.ColAccId.TabStop = true;
            this.ColAccId.Visible = false;
            // 
            // ColOrgScheduleId
            // 
            this.ColOrgScheduleId.DataPropertyName = "OrgScheduleId";
            this.ColOrgScheduleId.DataType = Liabrary.enumDataType.Normal;
            this.ColOrgScheduleId.HeaderText = "OrgScheduleId";
            this.ColOrgScheduleId.Name = "ColOrgScheduleId";
            this.ColOrgScheduleId.SumThisColumn = false;
            this.ColOrgScheduleId.TabStop = true;
            this.ColOrgScheduleId.Visible = false;
            this.ColOrgScheduleId.Width = 50;
            // 
            // ColOrgOpening
            // 
            this.ColOrgOpening.DataPropertyName = "OrgOpening";
            this.ColOrgOpening.DataType = Liabrary.enumDataType.Normal;
            this.ColOrgOpening.HeaderText = "OrgOpening";
            this.ColOrgOpening.MaxInputLength = 14;
            this.ColOrgOpening.Name = "ColOrgOpening";
            this.ColOrgOpening.SumThisColumn = false;
            this.ColOrgOpening.TabStop = true;
            this.ColOrgOpening.Visible = false;
            this.ColOrgOpening.Width = 50;
            // 
            // ColOrgOpCrDr
            // 
            this.ColOrgOpCrDr.DataPropertyName = "OrgOpCrDr";
            this.ColOrgOpCrDr.DataType = Liabrary.enumDataType.Normal;
            this.ColOrgOpCrDr.HeaderText = "OrgOpCrDr";
            this.ColOrgOpCrDr.MaxInputLength = 2;
            this.ColOrgOpCrDr.Name = "ColOrgOpCrDr";
            this.ColOrgOpCrDr.SumThisColumn = false;
            this.ColOrgOpCrDr.TabStop = true;
            this.ColOrgOpCrDr.Visible = false;
            this.ColOrgOpCrDr.Width = 50;
            // 
            // ColOpeningUSD
            // 
            this.ColOpeningUSD.DataPropertyName = "OpeningUSD";
            this.ColOpeningUSD.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.ColOpeningUSD.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColOpeningUSD.HeaderText = "OP.USD";
            this.ColOpeningUSD.MaxInputLength = 14;
            this.ColOpeningUSD.Name = "ColOpeningUSD";
            this.ColOpeningUSD.SumThisColumn = false;
            this.ColOpeningUSD.TabStop = true;
            this.ColOpeningUSD.Width = 150;
            // 
            // ColOpCrDrUSD
            // 
            this.ColOpCrDrUSD.DataPropertyName = "OpCrDrUSD";
            this.ColOpCrDrUSD.DataType = Liabrary.enumDataType.Normal;
            this.ColOpCrDrUSD.HeaderText = "CrDrUSD";
            this.ColOpCrDrUSD.MaxInputLength = 2;
            this.ColOpCrDrUSD.Name = "ColOpCrDrUSD";
            this.ColOpCrDrUSD.SumThisColumn = false;
            this.ColOpCrDrUSD.TabStop = true;
            this.ColOpCrDrUSD.Width = 50;
            // 
            // ColOrgOpeningUSD
            // 
            this.ColOrgOpeningUSD.DataPropertyName = "OrgOpeningUSD";
            this.ColOrgOpeningUSD.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.ColOrgOpeningUSD.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColOrgOpeningUSD.HeaderText = "OrgOPUSD";
            this.ColOrgOpeningUSD.MaxInputLength = 14;
            this.ColOrgOpeningUSD.Name = "ColOrgOpeningUSD";
            this.ColOrgOpeningUSD.SumThisColumn = false;
            this.ColOrgOpeningUSD.TabStop = true;
            this.ColOrgOpeningUSD.Width = 150;
            // 
            // ColOrgOpCrDrUSD
            // 
            this.ColOrgOpCrDrUSD.DataPropertyName = "OrgOpCrDrUSD";
            this.ColOrgOpCrDrUSD.DataType = Liabrary.enumDataType.Normal;
            this.ColOrgOpCrDrUSD.HeaderText = "OrgCrDrUSD";
            this.ColOrgOpCrDrUSD.MaxInputLength = 2;
            this.ColOrgOpCrDrUSD.Name = "ColOrgOpCrDrUSD";
            this.ColOrgOpCrDrUSD.SumThisColumn = false;
            this.ColOrgOpCrDrUSD.TabStop = true;
            this.ColOrgOpCrDrUSD.Width = 50;
            // 
            // ColOpeningReco
            // 
            this.ColOpeningReco.DataPropertyName = "OpeningReco";
            this.ColOpeningReco.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.ColOpeningReco.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColOpeningReco.HeaderText = "OpReco";
            this.ColOpeningReco.MaxInputLength = 14;
            this.ColOpeningReco.Name = "ColOpeningReco";
            this.ColOpeningReco.SumThisColumn = false;
            this.ColOpeningReco.TabStop = true;
            this.ColOpeningReco.Width = 150;
            // 
            // ColOpCrDrReco
            // 
            this.ColOpCrDrReco.DataPropertyName = "OpCrDrReco";
            this.ColOpCrDrReco.DataType = Liabrary.enumDataType.Normal;
            this.ColOpCrDrReco.HeaderText = "CrDrReco";
            this.ColOpCrDrReco.MaxInputLength = 2;
            this.ColOpCrDrReco.Name = "ColOpCrDrReco";
            this.ColOpCrDrReco.SumThisColumn = false;
            this.ColOpCrDrReco.TabStop = true;
            // 
            // ColOrgOpeningReco
            // 
            this.ColOrgOpeningReco.DataPropertyName = "OrgOpeningReco";
            this.ColOrgOpeningReco.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.ColOrgOpeningReco.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColOrgOpeningReco.HeaderText = "OrgOpReco";
            this.ColOrgOpeningReco.MaxInputLength = 9;
            this.ColOrgOpeningReco.Name = "ColOrgOpeningReco";
            this.ColOrgOpeningReco.SumThisColumn = false;
            this.ColOrgOpeningReco.TabStop = true;
            // 
            // ColOrgOpCrDrReco
            // 
            this.ColOrgOpCrDrReco.DataPropertyName = "OrgOpCrDrReco";
            this.ColOrgOpCrDrReco.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColOrgOpCrDrReco.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColOrgOpCrDrReco.HeaderText = "OrgOpCrDrReco";
            this.ColOrgOpCrDrReco.MaxInputLength = 2;
            this.ColOrgOpCrDrReco.Name = "ColOrgOpCrDrReco";
            this.ColOrgOpCrDrReco.SumThisColumn = false;
            this.ColOrgOpCrDrReco.TabStop = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(671, 445);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(111, 34);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(793, 445);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(122, 34);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(524, 15);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(46, 13);
            this.zalverioLabel1.TabIndex = 5;
            this.zalverioLabel1.Text = "Credit ";
            // 
            // TextCredit
            // 
            this.TextCredit.BackColor = System.Drawing.Color.White;
            this.TextCredit.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCredit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCredit.DataType = Liabrary.enumDataType.NumericOnly;
            this.TextCredit.DisplayFormat = "N2";
            this.TextCredit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextCredit.Location = new System.Drawing.Point(571, 12);
            this.TextCredit.Name = "TextCredit";
            this.TextCredit.Size = new System.Drawing.Size(100, 23);
            this.TextCredit.TabIndex = 6;
            this.TextCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextCredit.ToolTip = "";
            // 
            // TextDebit
            // 
            this.TextDebit.BackColor = System.Drawing.Color.White;
            this.TextDebit.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDebit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDebit.DataType = Liabrary.enumDataType.NumericOnly;
            this.TextDebit.DisplayFormat = "N2";
            this.TextDebit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextDebit.Location = new System.Drawing.Point(418, 12);
            this.TextDebit.Name = "TextDebit";
            this.TextDebit.Size = new System.Drawing.Size(100, 23);
            this.TextDebit.TabIndex = 8;
            this.TextDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextDebit.ToolTip = "";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(371, 15);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(37, 13);
            this.zalverioLabel2.TabIndex = 7;
            this.zalverioLabel2.Text = "Debit";
            // 
            // TextDiff
            // 
            this.TextDiff.BackColor = System.Drawing.Color.White;
            this.TextDiff.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDiff.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDiff.DataType = Liabrary.enumDataType.NumericOnly;
            this.TextDiff.DisplayFormat = "N2";
            this.TextDiff.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextDiff.ForeColor = System.Drawing.Color.Red;
            this.TextDiff.Location = new System.Drawing.Point(748, 12);
            this.TextDiff.Name = "TextDiff";
            this.TextDiff.Size = new System.Drawing.Size(100, 21);
            this.TextDiff.TabIndex = 10;
            this.TextDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextDiff.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(681, 15);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(66, 13);
            this.zalverioLabel3.TabIndex = 9;
            this.zalverioLabel3.Text = "Difference";
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearch.DataType = Liabrary.enumDataType.Normal;
            this.txtSearch.DisplayFormat = "";
            this.txtSearch.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new System.Drawing.Point(92, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(271, 23);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.ToolTip = "";
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(32, 16);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 12;
            this.zalverioLabel4.Text = "Search :";
            // 
            // cboScheduleId
            // 
            this.cboScheduleId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboScheduleId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboScheduleId.BackColor = System.Drawing.Color.White;
            this.cboScheduleId.ColsToDisp = 3;
            this.cboScheduleId.Database = Liabrary.enumDatabase.Current;
            this.cboScheduleId.DisplayMember = "SubSchedule";
            this.cboScheduleId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboScheduleId.EntityName = "ScheduleMst";
            this.cboScheduleId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboScheduleId.FormattingEnabled = true;
            this.cboScheduleId.Location = new System.Drawing.Point(92, 40);
            this.cboScheduleId.Name = "cboScheduleId";
            this.cboScheduleId.Size = new System.Drawing.Size(387, 24);
            this.cboScheduleId.SQLQuery.Add("select isnull(ScheduleMst.SubSchedule,\'\') SubSchedule,isnull(ScheduleMst.Schedule,\'\') Schedule,");
            this.cboScheduleId.SQLQuery.Add("isnull(ScheduleMst.SchHead,\'\') SchHead,isnull(ScheduleMst.ScheduleId,0) ScheduleId from CurrDb.ScheduleMst ");
            this.cboScheduleId.SQLQuery.Add("order by isnull(ScheduleMst.SubSchedule,\'\')");
            this.cboScheduleId.TabIndex = 2;
            this.cboScheduleId.ValueMember = "ScheduleId";
            this.cboScheduleId.Validated += new System.EventHandler(this.cboScheduleId_Validated);
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(21, 44);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(68, 13);
            this.zalverioLabel5.TabIndex = 14;
            this.zalverioLabel5.Text = "Schedule :";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Arial Narrow", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel6.Location = new System.Drawing.Point(687, 49);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(223, 20);
            this.zalverioLabel6.TabIndex = 15;
            this.zalverioLabel6.Text = "Use spacebar to Change CrDr Value";
            // 
            // chkInDoller
            // 
            this.chkInDoller.AutoSize = true;
            this.chkInDoller.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkInDoller.Location = new System.Drawing.Point(571, 44);
            this.chkInDoller.Name = "chkInDoller";
            this.chkInDoller.Size = new System.Drawing.Size(82, 18);
            this.chkInDoller.TabIndex = 16;
            this.chkInDoller.Text = "In Doller";
            this.chkInDoller.UseVisualStyleBackColor = true;
            this.chkInDoller.CheckedChanged += new System.EventHandler(this.chkInDoller_CheckedChanged);
            // 
            // btnCurrentBal
            // 
            this.btnCurrentBal.Location = new System.Drawing.Point(870, 6);
            this.btnCurrentBal.Name = "btnCurrentBal";
            this.btnCurrentBal.Size = new System.Drawing.Size(111, 34);
            this.btnCurrentBal.TabIndex = 17;
            this.btnCurrentBal.Text = "&Update Current Balance";
            this.btnCurrentBal.UseVisualStyleBackColor = true;
            this.btnCurrentBal.Click += new System.EventHandler(this.btnCurrentBal_Click);
            // 
            // frmAccOpening
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(993, 491);
            this.Controls.Add(this.btnCurrentBal);
            this.Controls.Add(this.chkInDoller);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.cboScheduleId);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.TextDiff);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.TextDebit);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.TextCredit);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grdOpening);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmAccOpening";
            this.Text = "Opening";
            this.Load += new System.EventHandler(this.frmAllocation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdOpening)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
    }
}
