/*
 * Holds the key, validation and edit/delete guard handlers for a job-work receipt form whose
 * current MillRcvdMst record sits in bindingSource and whose lines show in grdPurc. Most control
 * handlers first return while the Save or Cancel navigator button is checked, and act only while
 * their own control has focus. Validating handlers set e.Cancel to keep focus on a duplicate
 * serial or gate-pass number or on a date outside the allowed range. Amount handlers turn a typed
 * amount into a percentage of the grid total, store it on the current record and then call
 * UpdateValues. The edit and delete guards query linked purchase bills and receipts, and the grid
 * hooks fit time cells with hh:mm key filters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Liabrary;
using Transaction.Models.MillRcvdMst;

namespace Transaction
{
    public partial class frmJobRcvdMst : frmNavigation
    {
        #region GridEvents

        /// <summary>
        /// Pressing space in the serial-number column calls ListFromChallan, refreshes the form
        /// from the current item and then moves focus on by three Tab presses.
        /// </summary>
        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The handler does nothing while the Save or Cancel navigator button is in the checked
            // state; the same test opens most handlers below.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (grdPurc.CurrentRow != null && grdPurc.CurrentCell.OwningColumn.Name == ColSrNo.Name && e.KeyChar == ' ')
            {
                ListFromChallan();
                // ResetCurrentItem makes bound controls reread the current item's values, and
                // Invalidate repaints the grid so the rows show them.
                bindingSource.ResetCurrentItem();
                grdPurc.Invalidate();

                // SendKeys queues three Tab keystrokes for the focused control, so focus moves
                // three stops past the serial-number cell.
                System.Windows.Forms.SendKeys.Send("{TAB}");
                System.Windows.Forms.SendKeys.Send("{TAB}");
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        #endregion GridEvents
        #region ControlEvents

        private void txtTDiscAmt_Validated(object sender, EventArgs e)
        {
        }

        private void txtVatavPer_Validated(object sender, EventArgs e)
        {
        }

        private void grdPurc_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rejects a serial letter and number pair that another MillRcvdMst row with the same Entry
        /// and Code already uses; setting e.Cancel keeps focus in the box.
        /// </summary>
        private void txtSerialChr_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            // The text is read from the sender, so this handler only works on a ZalverioTextBox; a
            // different control type throws on the cast.
            string SerialChr = ((ZalverioTextBox)sender).Text.Tostring().Trim();
            // The check is skipped unless this box has focus and the serial number converts to a
            // value above zero.
            if (txtSerialChr.Focused && txtSerialNo.Text.ToInt32() > 0)
            {
                // Text values pass through BaseClass.v2c with "C", while numbers are joined in as
                // they are. The last part excludes the record being edited, so editing record 15
                // with serial 7 clashes only with another row that has serial 7 and an id other
                // than 15.
                string Condi = " And isnull(Entry,'') =   " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(SerialChr,'') = " + BaseClass.v2c(SerialChr, "C") + " And isnull(SerialNo,0) = " + txtSerialNo.Text.ToInt32() + " And isnull(MillRcvdId,0) <>  " + ((MillRcvdMst)bindingSource.Current).MillRcvdId.ToInt32();
                // With book-wise invoice numbering the serial only has to be unique within the
                // chosen book, whose SelectedValue is joined into the condition.
                if (BookWise_InvNo == "Y")
                    Condi += " And isnull(BookId,0) = " + cboBookID.SelectedValue;
                // A non-null result means a matching row exists, so the entry is refused.
                if (BaseClass.FindByPrimKey("MillRcvdMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, Condi) != null)
                {
                    MessageBox.Show("Same Serial No alreay exists...", "Contoso Systems : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Rejects a gate-pass number that another MillRcvdMst row with the same Entry, Code and
        /// jobber already holds.
        /// </summary>
        private void txtGpNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            string GpNo = ((ZalverioTextBox)sender).Text.Tostring().Trim();
            // Gate-pass numbers are unique per jobber, so nothing is checked until a jobber with a
            // positive id is chosen; a blank gate pass is not checked.
            if (txtGpNo.Focused && cboAccID.SelectedValue.ToInt32() > 0 && GpNo != "")
            {
                // The last part excludes the current MillRcvdId, so the record being edited is not
                // counted as its own duplicate.
                string Condi = " And isnull(Entry,'') =   " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C") + " And isnull(GpNo,'') = " + BaseClass.v2c(GpNo, "C") + " And isnull(AccId,'') = " + cboAccID.SelectedValue.ToInt32() + " And isnull(MillRcvdId,0) <>  " + ((MillRcvdMst)bindingSource.Current).MillRcvdId.ToInt32();

                if (BaseClass.FindByPrimKey("MillRcvdMst", "GpNo", GpNo, GlobalVars.gCurDatabase, Condi) != null)
                {
                    MessageBox.Show("Same GP No alreay exists...", "Contoso Systems : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Date rules depend on Code. For "JROP" the date must fall before the financial-year
        /// start, so with a start of 1 April the date 31 March passes and 1 April fails. Any other
        /// code needs a date from FyStartDate to FyEndDate inclusive.
        /// </summary>
        private void txtSerialDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (txtSerialDt.Focused)
            {
                DateTime Sdt;
                Sdt = ((ZalverioMaskTextBox)sender).Text.ToDateTime();
                // Any "JROP" date on or after the start stops here, which also covers dates past
                // the year end.
                if (Sdt >= GlobalVars.FyStartDate && Code == "JROP")
                {
                    MessageBox.Show("Date must be less then financial year date < " + GlobalVars.FyStartDate.ToShortDateString(), "Date Alert");
                    e.Cancel = true;
                    return;
                }

                // A "JROP" date that reaches this point always lies before the start, so only
                // other codes are refused here.
                if (Sdt < GlobalVars.FyStartDate || Sdt > GlobalVars.FyEndDate)
                {
                    if (Code != "JROP")
                    {
                        MessageBox.Show("Date must be within financial year range\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Refuses a blank jobber. In Add mode it copies the jobber's TDS rate onto the record and
        /// warns when the jobber has no state.
        /// </summary>
        private void cboAccID_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (cboAccID.Focused && cboAccID.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Jobber should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                e.Cancel = true;
                return;
            }

            // Only new records take the jobber's TDS rate, so an edited record keeps the rate it
            // was saved with.
            if (cboAccID.Focused && nAddEditMode == (int)AddEditMode.Add)
            {
                DataRowView row = cboAccID.SelectedItem as DataRowView;
                if (row != null)
                {
                    ((MillRcvdMst)bindingSource.Current).TDSPer = row["TdsRate"].ToDouble();
                    // The rate goes both to the record and to the text box, which shows it with
                    // two decimals, for example 1 as "1.00".
                    txtTDSPer.Text = row["TdsRate"].ToDouble().ToString("0.00");
                }

                // The missing-state message is a warning only: e.Cancel stays false and the user
                // may move on.
                if (row != null && row["StateName"].Tostring() == "")
                {
                    MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// This is a Validated handler, which cannot cancel, so a blank book is answered by putting
        /// focus back on the combo. When the serial letter is empty it is filled from the book's
        /// BookChr.
        /// </summary>
        private void cboBookID_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (cboBookID.Focused)
            {
                if (cboBookID.Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Jobwork Book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    cboBookID.Focus();
                    return;
                }
                // A serial letter the user has already typed is kept; only an empty one takes the
                // book's value.
                if (txtSerialChr.Text.Tostring().Trim() == "")
                {
                    DataRowView row = (DataRowView)cboBookID.SelectedItem;

                    if (row != null)
                    {
                        // BookChr is trimmed and upper-cased, then written to both the box and the
                        // current record.
                        txtSerialChr.Text = row["BookChr"].Tostring().Trim().ToUpper();
                        ((MillRcvdMst)bindingSource.Current).SerialChr = row["BookChr"].Tostring().Trim().ToUpper();
                    }
                }
            }
        }

        /// <summary>
        /// A change to the total discount needs no conversion, so it goes straight to UpdateValues.
        /// </summary>
        private void txtTDiscAmt_Validated_1(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (txtTDiscAmt.Focused)
            {
                UpdateValues();
            }
        }

        /// <summary>
        /// A change to the percentage goes straight to UpdateValues; the matching amount handler
        /// below works the other way, from amount to percentage.
        /// </summary>
        private void txtVatavPer_Validated_1(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (txtVatavPer.Focused)
            {
                UpdateValues();
            }
        }

        /// <summary>
        /// A zero amount clears the percentage. Any other amount becomes a percentage of the grid's
        /// amount total, for example 75 on a total of 1500 gives "5.00", and UpdateValues then
        /// runs.
        /// </summary>
        private void txtVatavAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (txtVatavAmt.Focused)
            {
                if (txtVatavAmt.Text.ToDouble() == 0)
                {
                    // The box is blanked while the record holds 0, so the two agree that no
                    // percentage applies.
                    txtVatavPer.Text = "";
                    ((MillRcvdMst)bindingSource.Current).VatavPer = 0;
                }
                else
                {
                    // The base is the sum of the colAmt cells rounded to whole units, midpoints
                    // away from zero, so 1500.5 becomes 1501.
                    double Bamt = Math.Round(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble()).ToDouble(), 0, MidpointRounding.AwayFromZero);
                    // The amount is not used directly; it is turned into a percentage of the base,
                    // and UpdateValues then works from that percentage. An empty grid makes the
                    // base 0 and the percentage is then set to 0.
                    txtVatavPer.Text = (Bamt == 0 ? 0 : Math.Round(((txtVatavAmt.Text.ToDouble() * 100) / Bamt), 2)).ToString("0.00");
                    ((MillRcvdMst)bindingSource.Current).VatavPer = txtVatavPer.Text.ToDouble();
                }
                UpdateValues();
            }
        }

        private void txtLessPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (txtLessPer.Focused)
            {
                UpdateValues();
            }
        }

        /// <summary>
        /// Same conversion for the less amount: 30 on a grid total of 1200 gives 2.50 percent,
        /// stored as LessPer before UpdateValues runs.
        /// </summary>
        private void txtLessAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (txtLessAmt.Focused)
            {
                if (txtLessAmt.Text.ToDouble() == 0)
                {
                    txtLessPer.Text = "";
                    ((MillRcvdMst)bindingSource.Current).LessPer = 0;
                }
                else
                {
                    double Bamt = Math.Round(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble()).ToDouble(), 0, MidpointRounding.AwayFromZero);
                    // A zero base sets the percentage to 0, since dividing by it would give an
                    // infinite percentage.
                    txtLessPer.Text = (Bamt == 0 ? 0 : Math.Round(((txtLessAmt.Text.ToDouble() * 100) / Bamt), 2)).ToString("0.00");
                    ((MillRcvdMst)bindingSource.Current).LessPer = txtLessPer.Text.ToDouble();
                }
                UpdateValues();
            }
        }

        private void txtAddPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (txtAddPer.Focused)
            {
                UpdateValues();
            }
        }

        /// <summary>
        /// Same conversion for the add amount, stored as AddPer; a zero amount blanks the box and
        /// sets AddPer to 0.
        /// </summary>
        private void txtAddAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (txtAddAmt.Focused)
            {
                if (txtAddAmt.Text.ToDouble() == 0)
                {
                    txtAddPer.Text = "";
                    ((MillRcvdMst)bindingSource.Current).AddPer = 0;
                }
                else
                {
                    double Bamt = Math.Round(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble()).ToDouble(), 0, MidpointRounding.AwayFromZero);
                    txtAddPer.Text = (Bamt == 0 ? 0 : Math.Round(((txtAddAmt.Text.ToDouble() * 100) / Bamt), 2)).ToString("0.00");
                    ((MillRcvdMst)bindingSource.Current).AddPer = txtAddPer.Text.ToDouble();
                }
                UpdateValues();
            }
        }

        /// <summary>
        /// A claim amount change is passed straight to UpdateValues.
        /// </summary>
        private void txtClaimAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (txtClaimAmt.Focused)
            {
                UpdateValues();
            }
        }

        /// <summary>
        /// A typed TDS percentage is used as entered by UpdateValues.
        /// </summary>
        private void txtTDSPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (txtTDSPer.Focused)
            {
                UpdateValues();
            }
        }

        /// <summary>
        /// Turns a typed TDS amount into a percentage outside View mode. Amounts of zero or less
        /// leave the percentage as it was.
        /// </summary>
        private void txtTDSAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (nAddEditMode != (int)AddEditMode.View && bindingSource.Current != null && txtTDSAmt.Focused && txtTDSAmt.Text.ToDouble() > 0)
            {
                double NetAmt = txtNetAmt.Text.ToDouble();

                double SGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()).ToDouble();
                double CGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()).ToDouble();
                double IGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()).ToDouble();

                // Unless TdsOnNetAmt is "Y", the base is the net amount less the grid's SGST, CGST
                // and IGST totals, rounded to whole units with Math.Round's default to-even rule:
                // a net of 11800 with 1800 of GST gives 10000.
                if (txtTdsOnNetAmt.Text.Tostring().Trim().ToUpper() != "Y")
                {
                    NetAmt = Math.Round(txtNetAmt.Text.ToDouble() - (SGstAmt + CGstAmt + IGstAmt));
                }

                // The rate keeps four decimals on the record but shows two, so 123 on 10000 stores
                // 1.23 and 100 on 30000 stores 0.3333 while showing "0.33".
                double TdsPer = Math.Round((txtTDSAmt.Text.ToDouble() * 100) / (NetAmt), 4);

                txtTDSPer.Text = TdsPer.ToDouble().ToString("0.00");
                ((MillRcvdMst)bindingSource.Current).TDSPer = TdsPer;

                UpdateValues();
            }
        }

        /// <summary>
        /// Enter stores the trimmed remarks on the record at once and moves focus to the navigator
        /// with the Save button selected.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (e.KeyCode == Keys.Return)
            {
                ((MillRcvdMst)bindingSource.Current).Remarks = txtRemarks.Text.Tostring().Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        #endregion Control Events

        /// <summary>
        /// Blocks editing when a purchase bill linked to this receipt has a 'PURC' adjustment with
        /// a received amount above zero.
        /// </summary>
        private void frmJobRcvdMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            using (DataTable Dt = new DataTable())
            {
                // The left join keeps bills with no adjustment, and isnull turns their missing
                // amount into 0, so they never block.
                string SqlStr = "Select isnull(AdjBillMst.RecAmt,0) RecAmt from " + GlobalVars.gCurDatabase + ".dbo.PurcMst left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = PurcMst.PurcId                                                And isnull(AdjBillMst.Entry,'') = 'PURC' where isnull(PurcMst.MillRcvdId,0) = " + ((MillRcvdMst)bindingSource.Current).MillRcvdId.ToInt32();

                BaseClass.FillTable(Dt, SqlStr);

                // Every row is examined, so with several linked bills a receipt on any row is
                // seen.
                if (Dt.Rows.Cast<DataRow>().Any(r => r["RecAmt"].ToDouble() > 0))
                {
                    MessageBox.Show("Receive Amount found against this Job Bill\nModifcation not possible", "Alert Message!");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Runs three checks in order, and the first that finds something cancels the delete with a
        /// message: a purchase bill built on this receipt, a purchase line built on the current
        /// detail row, or a received amount.
        /// </summary>
        private void frmJobRcvdMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable Dt = new DataTable())
                {
                    string SqlStr = "Select isnull(PurcMst.InvNo,'') InvNo  From " + GlobalVars.gCurDatabase + ".dbo.PurcMst where isnull(MillRcvdId,0) = " + ((MillRcvdMst)bindingSource.Current).MillRcvdId.ToInt32();

                    BaseClass.FillTable(Dt, SqlStr);

                    // Only the first bill's invoice number is named, even when several bills
                    // match.
                    if (Dt.Rows.Count > 0)
                    {
                        MessageBox.Show("Please delete purchase bill " + Dt.Rows[0]["InvNo"].Tostring(), "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // Only the detail row current in bindingSourceDet is looked up, not every line of the
            // receipt.
            if (bindingSourceDet.Current != null)
            {
                using (DataTable Dt = new DataTable())
                {
                    string SqlStr = "Select isnull(PurcMst.SerialNo,0) SerialNo  From " + GlobalVars.gCurDatabase + ".dbo.PurcMst left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcId = PurcMst.PurcId where isnull(MillRcvdDetId,0) = " + ((MillRcvdDet)bindingSourceDet.Current).MillRcvdDetId.ToInt32();

                    BaseClass.FillTable(Dt, SqlStr);

                    if (Dt.Rows.Count > 0)
                    {
                        MessageBox.Show("Please delete purchase SerialNo. " + Dt.Rows[0]["SerialNo"].Tostring(), "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // Same query as the edit guard.
            using (DataTable Dt = new DataTable())
            {
                string SqlStr = "Select isnull(AdjBillMst.RecAmt,0) RecAmt from " + GlobalVars.gCurDatabase + ".dbo.PurcMst left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = PurcMst.PurcId                                                And isnull(AdjBillMst.Entry,'') = 'PURC' where isnull(PurcMst.MillRcvdId,0) = " + ((MillRcvdMst)bindingSource.Current).MillRcvdId.ToInt32();

                BaseClass.FillTable(Dt, SqlStr);

                // Only the first returned row's RecAmt is tested here, whereas the edit guard
                // tests every row.
                if (Dt.Rows.Count > 0 && Dt.Rows[0]["RecAmt"].ToDouble() > 0)
                {
                    MessageBox.Show("Receive Amount found against this Job Bill\nDeleting not possible", "Alert Message!");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// When a cell in the in-time, out-time or difference-time column opens for editing, the
        /// editing text box is renamed after the column and given that column's key filter.
        /// </summary>
        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioTextBoxColumn)))
            {
                if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == ColInTime.Name)
                {
                    TextBox InTime = e.Control as TextBox;
                    InTime.Name = "txt" + grdPurc.CurrentCell.OwningColumn.Name;
                    // DataGridView reuses its editing control across cells, so the handler is
                    // removed before it is added; this keeps it from being attached twice to the
                    // same box.
                    InTime.KeyPress -= new KeyPressEventHandler(TxtInTime_KeyPress);
                    InTime.KeyPress += new KeyPressEventHandler(TxtInTime_KeyPress);
                }

                if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == ColOutTime.Name)
                {
                    TextBox OutTime = e.Control as TextBox;
                    OutTime.Name = "txt" + grdPurc.CurrentCell.OwningColumn.Name;
                    OutTime.KeyPress -= new KeyPressEventHandler(TxtOutTime_KeyPress);
                    OutTime.KeyPress += new KeyPressEventHandler(TxtOutTime_KeyPress);
                }

                if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == ColDiffTime.Name)
                {
                    TextBox DiffTime = e.Control as TextBox;
                    DiffTime.Name = "txt" + grdPurc.CurrentCell.OwningColumn.Name;
                    DiffTime.KeyPress -= new KeyPressEventHandler(TxtDiffTime_KeyPress);
                    DiffTime.KeyPress += new KeyPressEventHandler(TxtDiffTime_KeyPress);
                }
            }
        }

        /// <summary>
        /// Filters keys in a difference-time cell: characters that IsNumeric rejects, other than
        /// backspace (code 8), are discarded. Once two characters are present a colon is added
        /// before the next one, so typing 0, 9, 3 gives "09:3".
        /// </summary>
        private void TxtDiffTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The reused editing box may still carry this handler while another column is being
            // edited, so it returns unless the current cell is a difference-time cell.
            if (grdPurc.CurrentCell.OwningColumn.Name != ColDiffTime.Name) return;
            TextBox Box = (TextBox)sender;
            string NewValue = Box.Text.Tostring().Trim();

            if (!e.KeyChar.IsNumeric() && e.KeyChar != 8)
            {
                e.Handled = true;
                return;
            }

            if (NewValue.Length == 2 && e.KeyChar != 8)
            {
                NewValue = NewValue + ":";
                Box.Text = NewValue;
                // Setting Text moves the caret, so SelectionStart puts it back after the colon
                // before the pressed digit is inserted.
                Box.SelectionStart = 4;
            }
        }

        /// <summary>
        /// Same filter and colon insertion for the out-time column.
        /// </summary>
        private void TxtOutTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdPurc.CurrentCell.OwningColumn.Name != ColOutTime.Name) return;
            TextBox Box = (TextBox)sender;
            string NewValue = Box.Text.Tostring().Trim();
            if (!e.KeyChar.IsNumeric() && e.KeyChar != 8)
            {
                e.Handled = true;
                return;
            }

            if (NewValue.Length == 2 && e.KeyChar != 8)
            {
                NewValue = NewValue + ":";
                Box.Text = NewValue;
                Box.SelectionStart = 4;
            }
        }

        /// <summary>
        /// Same filter and colon insertion for the in-time column.
        /// </summary>
        private void TxtInTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdPurc.CurrentCell.OwningColumn.Name != ColInTime.Name) return;
            TextBox Box = (TextBox)sender;
            string NewValue = Box.Text.Tostring().Trim();

            if (!e.KeyChar.IsNumeric() && e.KeyChar != 8)
            {
                e.Handled = true;
                return;
            }

            if (NewValue.Length == 2 && e.KeyChar != 8)
            {
                NewValue = NewValue + ":";
                Box.Text = NewValue;
                Box.SelectionStart = 4;
            }
        }
    }
}
