/*
 * Event handlers for a purchase entry form. They block deletion of a purchase that sale bills or
 * job/mill issues still use, and copy values typed into text boxes and combos onto the bound
 * header (bindingSource.Current) and detail line (bindingSourceDet.Current). They also check MM/YY
 * expiry dates typed into the detail grid and fill a detail line's rates, discounts and tax
 * percentages from the chosen item and account. Most handlers first return when the navigator's
 * btnSave or btnCancel button is checked. Deletion runs in two steps: DeleteBefore may set
 * e.Cancel, and DeleteAfter deletes the header through the service, refreshes the view table and
 * then removes PurcDet rows left without a header.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading.Tasks;
using Transaction.Models.PurcMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmPurcMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Runs before a delete and cancels it by setting e.Cancel. The related-data check and the
        /// sale-bill check both run every time. The job/mill check runs only when neither of them
        /// has cancelled.
        /// </summary>
        private void frmPurcMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                // A true result cancels the delete, but the sale-bill query below still runs, so
                // it may show its message as well.
                if (BaseClass.FindRelatedData(Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId), "PURCMST", Entry, Code))
                {
                    e.Cancel = true;
                }
                using (var dt = new DataTable())
                {
                    // Lists the distinct invoice numbers of sale bills whose detail lines point at
                    // any PurcDetId of this purchase. Only the first row is named in the message,
                    // even when several bills match.
                    string sSql = "Select isnull(SaleMst.InvNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId where isnull(SaleDet.PurcDetId,0) in " +
                        " ( Select isnull(PurcDetId,0) PurcDetId from " + GlobalVars.gCurDatabase + ".dbo.PurcDet where isnull(PurcId,0) = " +
                        Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId).ToString() + ") Group by isnull(SaleMst.InvNo,0)";
                    BaseClass.FillTable(dt, sSql);
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("Purchase found in Sale Bill : " + Extension.Tostring(dt.Rows[0]["InvNo"]), "Deletion not possible");
                        e.Cancel = true;
                    }
                }
            }
            // Skipped once the delete is already cancelled, so the user never sees the job/mill
            // message on top of a sale-bill block.
            if (!(e.Cancel) && bindingSource.Current != null)
            {
                using (var dt = new DataTable())
                {
                    // For each matching mill-sent row, reports the job issue serial when it is
                    // above zero and the mill serial otherwise. Top 1 means only one serial number
                    // is shown.
                    string sSql = "Select top 1 case when isnull(JobIssMst.SerialNo,0) > 0 then isnull(JobIssMst.SerialNo,0) else isnull(MillSentMst.SerialNo,0) " +
                        "end SerialNo  from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst left join " + GlobalVars.gCurDatabase + ".dbo.JobIssMst " +
                        "on JobIssMst.JobIssId = MillSentMst.JobIssId Where isnull( MillSentMst.PurcDetId,0) in " +
                        " ( select isnull(PurcDetId,0) From " + GlobalVars.gCurDatabase + ".dbo.PurcDet   Where isnull(PurcDet.PurcId,0) = " + Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId).ToString() + ")";
                    BaseClass.FillTable(dt, sSql);
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("This Purchase found in Job/Mill Issue Serial.No : " + Extension.Tostring(dt.Rows[0]["SerialNo"]) + "\n" + "Modification not possible", "Alert Message!");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Enter stores the trimmed remarks on the header and moves focus to the Save button, so a
        /// second Enter can save the entry.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            // Same guard as in most handlers here: nothing happens while the Save or Cancel button
            // is in its checked state.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (e.KeyCode == Keys.Return)
            {
                ((Transaction.Models.PurcMst.PurcMst)(bindingSource.Current)).Remarks = Extension.Tostring(txtRemarks.Text).Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        private void cboStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // Needs grdAdLs to have at least one row. Without one, Enter does nothing and the
            // status is not even stored.
            if (e.KeyCode == Keys.Return && grdAdLs.Rows.Count > 0)
            {
                ((Transaction.Models.PurcMst.PurcMst)(bindingSource.Current)).Status = Extension.Tostring(cboStatus.Text).Trim();
                if (grdAdLs.Visible && grdAdLs.Columns.Count > 1)
                {
                    grdAdLs.Focus();
                    // Jumps to column 1 of the first row. The column count check above makes sure
                    // that column exists.
                    grdAdLs.CurrentCell = grdAdLs[1, 0];
                }
            }
        }

        /// <summary>
        /// When a new entry is being added and the invoice date is still unset (year before 1900),
        /// copies the serial date into both the invoice date box and the header, but only when the
        /// serial date's year is after 2000.
        /// </summary>
        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (nAddEditMode == (int)AddEditMode.Add)
            {
                if (Extension.ToDateTime(txtInvDt.Text).Year < 1900)
                {
                    if (Extension.ToDateTime(txtSerialDt.Text).Year > 2000 && bindingSource.Current != null)
                    {
                        txtInvDt.Text = txtSerialDt.Text;
                        ((Transaction.Models.PurcMst.PurcMst)(bindingSource.Current)).InvDt = Extension.ToDateTime(txtSerialDt.Text);
                    }
                }
            }
        }

        private void txtInvDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // Runs only while the invoice date box still has focus. Validated can fire after focus
            // has already moved, and then nothing is copied.
            if ((txtInvDt.Focused))
            {
                // An LR date with a year before 1911 counts as unset and takes the invoice date. A
                // real LR date is left alone.
                if (Extension.ToDateTime(txtLrDt.Text).Year < 1911)
                {
                    ((Transaction.Models.PurcMst.PurcMst)(bindingSource.Current)).LrDt = Extension.ToDateTime(txtInvDt.Text);
                    txtLrDt.Text = txtInvDt.Text;
                }
            }
        }

        /// <summary>
        /// Book selection fills the serial prefix and the reverse-charge flag from the chosen book
        /// row.
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (cboBookId.Focused)
            {
                // A blank book shows a message and puts focus back, but execution does not stop.
                // The selected-item lookup below still runs and simply finds nothing.
                if (Extension.Tostring(cboBookId.Text) == "")
                {
                    MessageBox.Show(this, "Purchase book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBookId.Focus();
                }
                DataRowView dr = cboBookId.SelectedItem as DataRowView;
                if (dr != null)
                {
                    // The book character is trimmed and upper-cased in both the text box and the
                    // header. For example, " pb " becomes "PB".
                    txtSerialChr.Text = Extension.Tostring(dr["BookChr"]).Trim().ToUpper();
                    ((Transaction.Models.PurcMst.PurcMst)(bindingSource.Current)).SerialChr = Extension.Tostring(dr["BookChr"]).Trim().ToUpper();
                    // A blank ApplyRcm value defaults to "N". Any other value is trimmed and
                    // upper-cased, so " y" becomes "Y".
                    if (Extension.Tostring(dr["ApplyRcm"]).Trim() == "")
                    {
                        txtIsRcm.Text = "N";
                        ((Transaction.Models.PurcMst.PurcMst)(bindingSource.Current)).IsRcm = "N";
                    }
                    else
                    {
                        txtIsRcm.Text = Extension.Tostring(dr["ApplyRcm"]).Trim().ToUpper();
                        ((Transaction.Models.PurcMst.PurcMst)(bindingSource.Current)).IsRcm = Extension.Tostring(dr["ApplyRcm"]).Trim().ToUpper();
                    }
                }
            }
        }

        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // Only the arrow keys refresh the address, because they change the selection without a
            // click.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                // FindStringExact gives -1 when the typed text matches no item, and then the
                // address box keeps its old content.
                int iIndex = cboAccId.FindStringExact(cboAccId.Text);
                if (iIndex > -1)
                {
                    // Cleared before the row is read, so an old address does not stay when the row
                    // turns out to be null.
                    TextAddress.Text = "";
                    var ro = (DataRowView)cboAccId.Items[iIndex];
                    if (ro != null)
                    {
                        // The six address parts are joined with no separator. For example, "12"
                        // and "Main St" give "12Main St".
                        TextAddress.Text = Extension.Tostring(ro["BlockNo"]).Trim() + Extension.Tostring(ro["Street"]).Trim() + Extension.Tostring(ro["LandMark"]).Trim() + Extension.Tostring(ro["AreaName"]).Trim() + Extension.Tostring(ro["CityName"]).Trim() + Extension.Tostring(ro["StateName"]).Trim();
                    }
                }
            }
        }

        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape returns before the Save/Cancel guard, so the grid keeps its normal Escape
            // behaviour.
            if (e.KeyCode == Keys.Escape) { return; }
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // Ctrl+R shows the last-rate list for the chosen party and the current row's item. It
            // runs only when that row has an item id above zero.
            if (grdPurc.CurrentRow != null && e.Control && e.KeyCode == Keys.R)
            {
                if (Extension.ToInt32(grdPurc.CurrentRow.Cells[colItemId.Name].Value) > 0)
                {
                    BaseClass.GetLastRateList(Extension.ToInt32(cboAccId.SelectedValue), Extension.ToInt32(grdPurc.CurrentRow.Cells[colItemId.Name].Value), grdPurc, "PurcMst", Code);
                }
            }
        }

        private void frmPurcMst_Print_Click(object sender, CancelEventArgs e)
        {
            // With the barcode alert on, the user is asked whether to print barcodes. Yes prints
            // barcodes, No prints normally, and with the alert off the normal print runs directly.
            if (lBrcdPrintAlert)
            {
                if (MessageBox.Show(this, "Barcode print for this transaction detail ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    BarCodeCallPrint(sender);
                }
                else { CallPrint(sender); }
            }
            else { CallPrint(sender); }
        }

        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Acts only when the current column is the expiry-date column and has the
            // ZalverioTextBoxColumn type. All other cells keep their plain editing control.
            if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioTextBoxColumn)) && grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == ColExpDt.Name)
            {

                TextBox tb = e.Control as TextBox;
                tb.Name = "txt" + grdPurc.CurrentCell.OwningColumn.Name;
                // DataGridView reuses its editing control across cells. Removing each handler
                // before adding it keeps exactly one subscription however many times editing
                // starts.
                tb.KeyPress -= new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                tb.KeyPress += new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                tb.Validating -= new System.ComponentModel.CancelEventHandler(TxtGridExpDt_Validating);
                tb.Validating += new System.ComponentModel.CancelEventHandler(TxtGridExpDt_Validating);
            }
        }
        /// <summary>
        /// Accepts an empty value or exactly five characters read as MM/YY. Anything else is
        /// rejected, the cell and text box are cleared, and e.Cancel keeps the user in the cell.
        /// </summary>
        private void TxtGridExpDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // The editing text box can still carry this handler after focus moves to another
            // column, so other columns are ignored here.
            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name) { return; }
            TextBox tb = (TextBox)sender;
            bool lValid = true;
            if (Extension.Tostring(tb.Text).Trim().Length == 5)
            {
                // The year window runs from one year before the financial year's two-digit start
                // year to 20 years after that. With a start year of 2024, iFrom is 23 and iTo is
                // 43. "03/25" passes, "13/25" fails on the month and "03/50" fails on the year.
                int iFrom = GlobalVars.FyStartDate.Year - 2000 - 1;
                int iTo = iFrom + 20;
                if (Extension.ToInt32(Extension.Tostring(tb.Text).Trim().Substring(0, 2)) > 12 || Extension.ToInt32(Extension.Tostring(tb.Text).Trim().Substring(0, 2)) < 1)
                {
                    MessageBox.Show("Invalid Month of expiry date", "Alert Message!");
                    e.Cancel = true;
                    lValid = false;
                }
                else if (Extension.ToInt32(Extension.Tostring(tb.Text).Trim().Substring(3, 2)) < iFrom || Extension.ToInt32(Extension.Tostring(tb.Text).Trim().Substring(3, 2)) > iTo)
                {
                    MessageBox.Show("Invalid Year Of Expiry date", "Alert Message!");
                    e.Cancel = true;
                    lValid = false;
                }
            }
            else if (Extension.Tostring(tb.Text).Trim() != "")
            {
                MessageBox.Show("Invalid Expiry Date", "Alert Message!");
                e.Cancel = true;
                lValid = false;
            }
          
            // Clears both the grid cell and the editing box, so the rejected text is not committed
            // when editing ends.
            if (!lValid)
            {
                if (grdPurc.CurrentCell != null && grdPurc.CurrentCell.OwningColumn.Name == ColExpDt.Name)
                {
                    grdPurc.CurrentCell.Value = "";
                }
                tb.Text = "";
            }
        }
        private void TxtGridExpDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name) { return; }
            TextBox tb = (TextBox)sender;
            string sText = Extension.Tostring(tb.Text).Trim();
            // Swallows every key except digits and backspace (char 8), so the slash can only come
            // from the auto-insert below.
            if (!Extension.IsNumeric(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
                return;
            }
            // When two characters are already present, "/" is appended before the pressed key is
            // handled. The caret goes to the end, so typing 1, 2, 2, 5 produces "12/25".
            if (sText.Length == 2 && e.KeyChar != (char)8)
            {
                sText += "/";
                tb.Text = sText;
                tb.SelectionStart = 4;
            }
        }
        /// <summary>
        /// Fills the current detail line from the chosen item's row in the combo cell. With
        /// lFromStock true it reads the row's item id whatever column is current. Otherwise it acts
        /// only from the item id or item code column and uses the current cell's value.
        /// </summary>
        private void cboGridItemUpdate(bool lFromStock = false)
        {
            if (!lFromStock && grdPurc.CurrentCell.OwningColumn.Name != colItemId.Name && grdPurc.CurrentCell.OwningColumn.Name != ColItemCode.Name) { return; }
            int nItemId = 0;
            if (lFromStock)
            {
                nItemId = Extension.ToInt32(grdPurc.CurrentRow.Cells[colItemId.Name].Value);
            }
            else
            {
                nItemId = Extension.ToInt32(grdPurc.CurrentCell.Value);
            }
            var cell = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[colItemId.Name] as DataGridViewComboBoxCell;
            DataRowView ro = null;
            try
            {
                // SingleOrDefault throws when two list rows share an ItemId. The catch then takes
                // the first match instead.
                ro = ((System.Collections.IEnumerable)cell.Items).Cast<DataRowView>().Where(p => Extension.ToInt32(p.Row["ItemId"]) == nItemId).SingleOrDefault();
            }
            catch (Exception)
            {
                ro = ((System.Collections.IEnumerable)cell.Items).Cast<DataRowView>().Where(p => Extension.ToInt32(p.Row["ItemId"]) == nItemId).FirstOrDefault();
            }
            // The later rate sources override the earlier ones in order: the item's PurchRate,
            // then the last purchase rate (only when lLastRate is set and that rate is above
            // zero), then the party item rate when above zero. For example, 100, then 95, then 90
            // leaves 90.
            if (ro != null)
            {
                ((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).Rate = Extension.ToDouble(ro["PurchRate"]);
                ((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).RRate = Extension.ToDouble(ro["SaleRate"]);
                ((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).Mrp = Extension.ToDouble(ro["Mrp"]);
                var myArrayAsList = BaseClass.GetLastRate("PurcMst", Extension.ToInt32(ro["ItemId"]), Extension.ToInt32(cboAccId.SelectedValue));
                // The last-rate list supplies the rate at index 0 and the MRP at index 1.
                if (myArrayAsList.Count > 0 && Extension.ToDouble(myArrayAsList[0]) > 0 && lLastRate)
                {
                    ((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).Rate = Extension.ToDouble(myArrayAsList[0]);
                    ((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).Mrp = Extension.ToDouble(myArrayAsList[1]);
                }

                double nPartyRate = BaseClass.GetPartyItemRate(Extension.ToInt32(ro["ItemId"]), Extension.ToInt32(cboAccId.SelectedValue), Extension.ToDateTime(txtInvDt.Text));
                if (nPartyRate > 0)
                {
                    ((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).Rate = nPartyRate;
                }
                DataRowView roA = (DataRowView)cboAccId.SelectedItem;
                // An existing discount is kept. Only a zero discount is filled, with CashDisc for
                // a CASH account and CreditDisc for any other account type.
                if (roA != null && Extension.ToDouble(((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).DiscPer) == 0)
                {
                    if (Extension.Tostring(roA["AccType"]).Trim().ToUpper() == "CASH")
                    {
                        ((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).DiscPer = Extension.ToDouble(ro["CashDisc"]);
                    }
                    else
                    {
                        ((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).DiscPer = Extension.ToDouble(ro["CreditDisc"]);
                    }
                }

                var dVatFDate = Extension.ToDateTime(ro["VatFDate"]);
                var dVatTDate = Extension.ToDateTime(ro["VatTDate"]);
                var dGstFDate = Extension.ToDateTime(ro["GstFDate"]);
                var dGstTDate = Extension.ToDateTime(ro["GstTDate"]);
                ((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).VatPer = 0;
                ((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).CessPer = 0;
                ((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).SGstPer = 0;
                ((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).CGstPer = 0;
                ((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).IGstPer = 0;

                // Both ends of the VAT window are inclusive and checked against the invoice date.
                if (Extension.ToDateTime(txtInvDt.Text) >= dVatFDate && Extension.ToDateTime(txtInvDt.Text) <= dVatTDate)
                {
                    ((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).VatPer = Extension.ToDouble(ro["VatPer"]);
                    ((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).CessPer = Extension.ToDouble(ro["CessPer"]);
                }
                if (Extension.ToDateTime(txtInvDt.Text) >= dGstFDate && Extension.ToDateTime(txtInvDt.Text) <= dGstTDate)
                {
                    // GST is set only when an account is selected and the entry is not lump-sum.
                    // Otherwise all GST percentages stay at zero.
                    if (roA != null && !lLumSum)
                    {
                        // A non-SEZ account in the company's own state gets SGST and CGST. An SEZ
                        // account, even in the same state, or an account in another state gets
                        // IGST.
                        if (Extension.Tostring(roA["Range"]).Trim().ToUpper() != "SEZ" && Extension.Tostring(roA["StateName"]).Trim().ToUpper() == Extension.Tostring(GlobalVars.gcCompState).Trim().ToUpper())
                        {
                            ((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).SGstPer = Extension.ToDouble(ro["SGstPer"]);
                            ((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).CGstPer = Extension.ToDouble(ro["CGstPer"]);
                        }
                        else
                        {
                            ((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).IGstPer = Extension.ToDouble(ro["IGstPer"]);
                        }
                    }
                }
                // Runs only when the discount is still zero after the item discount step. An
                // account DiscPer above zero fills DiscPer, and an account Interest above zero
                // fills Disc1Per.
                if (roA != null && Extension.ToDouble(((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).DiscPer) == 0)
                {
                    if (Extension.ToDouble(roA["DiscPer"]) > 0)
                    {
                        ((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).DiscPer = Extension.ToDouble(roA["DiscPer"]);
                    }
                    if (Extension.ToDouble(roA["Interest"]) > 0)
                    {
                        ((Transaction.Models.PurcMst.PurcDet)(bindingSourceDet.Current)).Disc1Per = Extension.ToDouble(roA["Interest"]);
                    }
                }
            }
        }
        /// <summary>
        /// This handler is async void, so the caller regains control at the first await, before the
        /// delete has finished. The view refresh and the cleanup of orphan detail rows run after
        /// the awaited delete completes.
        /// </summary>
        private async void frmPurcMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            // The delete runs on a thread-pool thread, and its id comes from the Purcmst field
            // rather than from bindingSource.Current.
            await Task.Run(() => PurcmstService.Delete(Extension.ToInt32(Purcmst.PurcId)));
            FillViewTable();
            using (var dt = new DataTable())
            {
            // Looks across the whole PurcDet table for rows whose PurcId matches no PurcMst row,
            // not just rows of the purchase just deleted.
            string sSql = "Select isnull(PurcDet.PurcDetId,0) PurcDetId From " + GlobalVars.gCurDatabase + ".dbo.PurcDet where isnull(PurcDet.PurcId,0) not in " +
                "  (Select isnull(PurcMst.PurcId,0) from " + GlobalVars.gCurDatabase + ".dbo.PurcMst)";
            BaseClass.FillTable(dt, sSql);
            foreach (DataRow dr in dt.Rows)
            {
                int nDetId = Extension.ToInt32(dr["PurcDetId"]);
                // Each orphan detail row is deleted by its id with a separate statement.
                BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcDet where isnull(PurcDetId,0) = " + nDetId.ToString());
            }
        }
        }
    }
}
