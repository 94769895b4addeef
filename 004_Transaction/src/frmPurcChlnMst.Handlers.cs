/*
 * Event handlers for a purchase challan form that edits a PurcChlnMst header held in
 * bindingSource.Current and its PurcChlnDet lines held in bindingSourceDet.Current and shown in
 * grdPurcChln. Before an edit or a delete, queries against the database named by
 * GlobalVars.gCurDatabase look for mill-sent, job-issue and production rows that point at this
 * challan's detail lines, and cancel the action through CancelEventArgs when they find one. Header
 * validators check the book, the serial number and both dates against the financial year, and most
 * of them return at once while the navigator's btnSave or btnCancel button is checked. Choosing an
 * item fills the line's rate, discount and tax percentages. After a delete, the service call is
 * followed by a sweep that removes detail rows left without a header.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using System.Data;

namespace Transaction
{
    public partial class frmPurcChlnMst : frmNavigation
	{

		/// <summary>
		/// Runs before the current challan is edited and cancels the edit through e.Cancel. Three
		/// checks run in order and stop at the first one that cancels. The FindRelatedData check
		/// only raises a Yes/No prompt, so the user may go on. A match in mill-sent or production
		/// rows blocks the edit outright and shows the serial number that blocks it.
		/// </summary>
		private void frmPurcChlnMst_EditBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
		{

            // Only this check can be overridden. Answering No cancels and returns; answering Yes
            // falls through to the two hard checks below.
            if (bindingSource.Current != null && BaseClass.FindRelatedData(Extension.ToInt32(((Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).PurcChlnId), "PurcChlnMst", Entry, Code))
            {
                if (MessageBox.Show(this, "This challan has Transaction.\nContinue AnyWay..?", "Alert Message!", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }

            if (e.Cancel == false && bindingSource.Current != null)
            {
                using (DataTable DoTbl = new DataTable())
                {
                    // Looks for MillSentMst rows tied to any detail line of this challan. The CASE
                    // reports the joined JobIssMst serial when it is above 0 and the MillSentMst
                    // serial otherwise, so a mill-sent row with no job issue (a null left join)
                    // still shows its own serial.
                    string str = "Select top 1 case when isnull(JobIssMst.SerialNo,0) > 0 then isnull(JobIssMst.SerialNo,0) else isnull(MillSentMst.SerialNo,0) end SerialNo " +
                    " from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.JobIssMst on JobIssMst.JobIssId = MillSentMst.JobIssId " +
                    " Where isnull( MillSentMst.PurcChlnDetId,0) in " +
                    " ( select isnull(PurcChlnDetId,0) From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                    "  Where isnull(PurcChlnDet.PurcChlnId,0) = " + Extension.ToInt32(((Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).PurcChlnId).ToString() + ")";

                    BaseClass.FillTable(DoTbl, str);
                    // Any returned row blocks the edit. The serial in the message comes from the
                    // first row.
                    if (DoTbl.Rows.Count > 0)
                    {
                        MessageBox.Show("This Purchase found in Job Issue Serial.No : " + Extension.Tostring(DoTbl.Rows[0]["SerialNo"]) + "\nModification not possible", "Alert Message!");
                        e.Cancel = true; return;
                    }
                }
            }

            if (e.Cancel == false && bindingSource.Current != null)
            {
                using (DataTable DoTbl = new DataTable())
                {
                    // Same test against production: ProdDet lines whose PurcChlnDetId belongs to
                    // this challan, reporting the ProdMst serial. isnull turns a null detail id
                    // into 0 on both sides of the IN.
                    string str = "Select top 1 isnull(ProdMst.SerialNo,0) SerialNo" +
                    " from " + GlobalVars.gCurDatabase + ".dbo.ProdMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ProdDet on ProdMst.ProdId = ProdDet.ProdId " +
                    " Where isnull( ProdDet.PurcChlnDetId,0) in " +
                    " ( select isnull(PurcChlnDetId,0) From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                    "  Where isnull(PurcChlnDet.PurcChlnId,0) = " + Extension.ToInt32(((Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).PurcChlnId).ToString() + ")";

                    BaseClass.FillTable(DoTbl, str);
                    if (DoTbl.Rows.Count > 0)
                    {
                        MessageBox.Show("This Purchase found in Production Serial.No : " + Extension.Tostring(DoTbl.Rows[0]["SerialNo"]) + "\nModification not possible", "Alert Message!");
                        e.Cancel = true;
                    }
                }
            }

        }

        /// <summary>
        /// Runs before the current challan is deleted. Unlike the edit check, a true result from
        /// FindRelatedData cancels at once with no prompt. The mill-sent/job-issue and production
        /// lookups then run only while the delete is still allowed, and each cancels it when it
        /// finds a row.
        /// </summary>
        private void frmPurcChlnMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
		{
            if (bindingSource.Current != null && BaseClass.FindRelatedData(Extension.ToInt32(((Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).PurcChlnId), "PurcChlnMst", Entry, Code))
            {
                e.Cancel = true;
            }
            
            // e.Cancel is tested here so that a delete already refused above sends no further
            // queries.
            if (e.Cancel == false && bindingSource.Current != null)
            {
                using (DataTable DoTbl = new DataTable())
                {
                    string str = "Select top 1 case when isnull(JobIssMst.SerialNo,0) > 0 then isnull(JobIssMst.SerialNo,0) else isnull(MillSentMst.SerialNo,0) end SerialNo " +
                    " from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.JobIssMst on JobIssMst.JobIssId = MillSentMst.JobIssId " +
                    " Where isnull( MillSentMst.PurcChlnDetId,0) in " +
                    " ( select isnull(PurcChlnDetId,0) From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                    "  Where isnull(PurcChlnDet.PurcChlnId,0) = " + Extension.ToInt32(((Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).PurcChlnId).ToString() + ")";

                    BaseClass.FillTable(DoTbl, str);
                    if (DoTbl.Rows.Count > 0)
                    {
                        MessageBox.Show("This Purchase found in Job Issue Serial.No : " + Extension.Tostring(DoTbl.Rows[0]["SerialNo"]) + "\nModification not possible", "Alert Message!");
                        e.Cancel = true; return;
                    }
                }
            }

            if (e.Cancel == false && bindingSource.Current != null)
            {
                using (DataTable DoTbl = new DataTable())
                {
                    string str = "Select top 1 isnull(ProdMst.SerialNo,0) SerialNo" +
                    " from " + GlobalVars.gCurDatabase + ".dbo.ProdMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ProdDet on ProdMst.ProdId = ProdDet.ProdId " +
                    " Where isnull( ProdDet.PurcChlnDetId,0) in " +
                    " ( select isnull(PurcChlnDetId,0) From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                    "  Where isnull(PurcChlnDet.PurcChlnId,0) = " + Extension.ToInt32(((Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).PurcChlnId).ToString() + ")";

                    BaseClass.FillTable(DoTbl, str);
                    if (DoTbl.Rows.Count > 0)
                    {
                        MessageBox.Show("This Purchase found in Production Serial.No : " + Extension.Tostring(DoTbl.Rows[0]["SerialNo"]) + "\nDeletion not possible", "Alert Message!");
                        e.Cancel = true;
                    }
                }
            }
        }
        /// <summary>
        /// Runs after the book combo loses focus, and only when the combo still reports Focused. It
        /// warns when the book text is blank. When no serial prefix has been typed yet, it copies
        /// the selected book's BookChr into both the text box and the model. The blank warning does
        /// not stop the prefix step.
        /// </summary>
        private void cboBookId_Validated(object sender, System.EventArgs e)
		{
			if ((((ToolStripButton) bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton) bindingNavigator.Items["btnCancel"]).Checked))
				return;

			if (((Control) cboBookId).Focused)
			{
                if (Extension.Tostring(((Control) cboBookId).Text) == "")
				{
					MessageBox.Show(this, "Purchase book should not be blank...", "Alert Message!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
					cboBookId.Focus();
				}

				if (Extension.Tostring(txtSerialChr.Text).Trim() == "")
				{
					// SelectedItem is a DataRowView of the book list, and a null item leaves the
					// prefix empty. Example: a BookChr of " pc " becomes "PC" in both places.
					DataRowView drv = (DataRowView) ((ComboBox) this.cboBookId).SelectedItem;
					if (drv != null)
					{
                        txtSerialChr.Text = Extension.Tostring(drv["BookChr"]).Trim().ToUpper();
                        ((Models.PurcChlnMst.PurcChlnMst)this.bindingSource.Current).SerialChr = Extension.Tostring(drv["BookChr"]).Trim().ToUpper();
					}
				}

			}
		}
		/// <summary>
		/// Validates the serial date. For Code "FOPN" the date may not be after FyStartDate. For
		/// every other code it must lie between FyStartDate and FyEndDate inclusive. Either failure
		/// shows a message and cancels, which keeps focus in the field.
		/// </summary>
		private void txtSerialDt_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			if ((((ToolStripButton) bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton) bindingNavigator.Items["btnCancel"]).Checked))
				return;

			if (((Control) txtSerialDt).Focused)
			{
                DateTime dt = Extension.ToDateTime(((Control) (ZalverioMaskTextBox) sender).Text);
				// The comparison is strict, so a FOPN date equal to FyStartDate is accepted.
				// Because the range test below skips FOPN, any earlier date is accepted too.
				if (dt > GlobalVars.FyStartDate && Code == "FOPN") //FOPN -- Opening
				{
					MessageBox.Show("Date must be less then financial year date < " + GlobalVars.FyStartDate.ToShortDateString(), "Date Alert");
					e.Cancel = true;
					return;
				}
				if (dt < GlobalVars.FyStartDate || dt > GlobalVars.FyEndDate)
				{
                    if (Code != "FOPN")
					{
						MessageBox.Show("Date must be within financial year range" + "\n" + " Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
						e.Cancel = true;
						return;
					}
				}

				// When the challan date parsed from txtChlDt has a year below 1911, the model's
				// ChlDt is set to the serial date.
				if (Extension.ToDateTime(((Control) txtChlDt).Text).Year < 1911) {
                    ((Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).ChlDt =Extension.ToDateTime(((Control) txtSerialDt).Text);
                }
			}
		}
		/// <summary>
		/// On the Up or Down arrow in the party combo, finds the list row whose text matches
		/// exactly and shows that party's address. CityName, BlockNo, Street and LandMark are
		/// joined with no separator. With no exact match, the address box keeps its old text.
		/// </summary>
		private void cboAccId_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((((ToolStripButton) bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton) bindingNavigator.Items["btnCancel"]).Checked))
				return;

			if (e.KeyCode == Keys.Down | e.KeyCode == Keys.Up)
			{
				int selectedIndex = ((ComboBox) this.cboAccId).FindStringExact(((Control) this.cboAccId).Text);
				if (selectedIndex > -1)
				{
					((Control) this.TextAddress).Text = "";
					DataRowView drv = (DataRowView) ((ComboBox)this.cboAccId).Items[selectedIndex];
					if (drv != null)
					{
						((Control) this.TextAddress).Text = Extension.Tostring(drv["CityName"]) + Extension.Tostring(drv["BlockNo"]) + Extension.Tostring(drv["Street"]) + Extension.Tostring(drv["LandMark"]);
					}
				}
			}
		}
		/// <summary>
		/// Ctrl+R on a grid row whose item id is above 0 calls BaseClass.GetLastRateList with the
		/// selected party, that item, the grid, this table name and Code. Rows with no item do
		/// nothing.
		/// </summary>
		private void grdPurcChln_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (((DataGridView) this.grdPurcChln).CurrentRow != null)
			{
				if (e.Control & e.KeyCode == Keys.R)
				{
                    if (Extension.ToInt32(((DataGridView) this.grdPurcChln).CurrentRow.Cells[this.colItemId.Name].Value) > 0)
                    {
                        BaseClass.GetLastRateList(Extension.ToInt32(((System.Windows.Forms.ListControl) this.cboAccId).SelectedValue), Extension.ToInt32(((DataGridView) this.grdPurcChln).CurrentRow.Cells[this.colItemId.Name].Value),((DataGridView) this.grdPurcChln), "PurcChlnMst", Code);
                    }
				}
			}
		}
		/// <summary>
		/// Enter writes the trimmed remark straight into the current model. It then moves focus to
		/// the navigator and selects its Save button.
		/// </summary>
		private void txtRemark_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
                if (bindingSource.Current != null)
                {
                    ((Models.PurcChlnMst.PurcChlnMst)this.bindingSource.Current).Remark = Extension.Tostring(((Control) txtRemark).Text).Trim();
                }
				
				bindingNavigator.Focus();
				bindingNavigator.Items["btnSave"].Select();
			}
		}
		private void zalverioLabel17_Click(System.Object sender, System.EventArgs e)
		{

		}
        /// <summary>
        /// Runs after a delete and returns without work while Save or Cancel is checked. The
        /// service delete of the id held in the PurcChlnmst field runs on a worker thread and is
        /// awaited, so the form stays responsive. The code after the await continues on the UI
        /// thread, where FillViewTable reloads the list.
        /// </summary>
        private async void frmPurcChlnMst_DeleteAfter_Click(Object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            await Task.Run(() =>
            {
                PurcChlnmstService.Delete(Extension.ToInt32(PurcChlnmst.PurcChlnId));

            });
            FillViewTable();

            using (DataTable dt = new DataTable())
            {
                // Finds every PurcChlnDet row, across all challans, whose PurcChlnId matches no
                // PurcChlnMst row, and deletes each one by its id. A null PurcChlnId compares as
                // 0, so such a row is removed unless some header has a null or 0 id.
                string sqlstr = "Select isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId " +
                        "From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                        "where isnull(PurcChlnDet.PurcChlnId,0) not in " +
                        "  (Select isnull(PurcChlnMst.PurcChlnId,0) from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst)";
                BaseClass.FillTable(dt, sqlstr);

                foreach (DataRow row in dt.Rows)
                {
                    int nId = Extension.ToInt32(row["PurcChlnDetId"]);
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet where isnull(PurcChlnDetId,0) = " + nId.ToString());
                }
            }
        }
        /// <summary>
        /// The grid reuses its editing TextBox, so the expiry-date handlers are removed before they
        /// are added. Without the removal, each edit of ColExpDt would attach another copy, and
        /// every key would be handled several times. Only ColExpDt cells of the
        /// ZalverioTextBoxColumn type get these handlers. The box is named "txt" plus the column
        /// name.
        /// </summary>
        private void grdPurcChln_EditingControlShowing(Object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
		{
            if (((DataGridView)this.grdPurcChln).Columns[((DataGridView)this.grdPurcChln).CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioTextBoxColumn)) && ((DataGridView)this.grdPurcChln).Columns[((DataGridView)this.grdPurcChln).CurrentCell.ColumnIndex].Name == this.ColExpDt.Name)
			{
				TextBox txt = e.Control as TextBox;
                txt.Name = "txt" + ((DataGridView)this.grdPurcChln).CurrentCell.OwningColumn.Name;
                txt.KeyPress -= new KeyPressEventHandler(TxtGridExpDt_KeyPress);
				txt.KeyPress += new KeyPressEventHandler(TxtGridExpDt_KeyPress);

				txt.Validating -= new System.ComponentModel.CancelEventHandler(TxtGridExpDt_Validating);
				txt.Validating += new System.ComponentModel.CancelEventHandler(TxtGridExpDt_Validating);
			}
		}

		/// <summary>
		/// Checks an expiry date typed as MM/YY. A five-character entry must have a month from 01
		/// to 12 in its first two characters. Its two-digit year, taken from characters 3 and 4,
		/// must fall within the 20 years that start one year before the financial year. Any other
		/// non-blank length is rejected, and a blank entry passes. On failure both the cell and the
		/// box are emptied, and focus stays.
		/// </summary>
		private void TxtGridExpDt_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			if ((((ToolStripButton) bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton) bindingNavigator.Items["btnCancel"]).Checked))
				return;

            // The editing TextBox keeps these handlers when the grid reuses it for another text
            // column, so the work is limited to ColExpDt cells.
            if (((DataGridView)this.grdPurcChln).CurrentCell.OwningColumn.Name != this.ColExpDt.Name)
				return;

			TextBox txtgrd = (TextBox) sender;
			bool lSucess = true;
            if (Extension.Tostring(txtgrd.Text).Trim().Length == 5)
			{
                // Example: a FyStartDate in 2024 gives nStartYear 2024-2000-1 = 23 and nEndYear
                // 43. So "05/27" passes, "13/27" fails on the month and "05/22" fails on the year.
                int nStartYear = GlobalVars.FyStartDate.Year - 2000 - 1;
				int nEndYear = nStartYear + 20;
                if (Extension.ToInt32(Extension.Tostring(txtgrd.Text).Trim().Substring(0, 2)) > 12 || Extension.ToInt32(Extension.Tostring(txtgrd.Text).Trim().Substring(0, 2)) < 1)
				{
                    MessageBox.Show("Invalid Month of expiry date", "Alert Message!");
                    e.Cancel = true;
                    lSucess = false;
                }
                else if ((Extension.ToInt32(Extension.Tostring(txtgrd.Text).Trim().Substring(3, 2))) < nStartYear || (Extension.ToInt32(Extension.Tostring(txtgrd.Text).Trim().Substring(3, 2))) > nEndYear)
				{
                    MessageBox.Show("Invalid Year Of Expiry date", "Alert Message!");
                    e.Cancel = true;
                    lSucess = false;
				}
				
			}
			else if (Extension.Tostring(txtgrd.Text).Trim() != "")
			{
                MessageBox.Show("Invalid Expiry Date", "Alert Message!");
                e.Cancel = true;
                lSucess = false;
            }

            if (lSucess == false)
            {
                if (((DataGridView)this.grdPurcChln).CurrentCell != null)
                {
                    if (((DataGridView)this.grdPurcChln).CurrentCell.OwningColumn.Name == this.ColExpDt.Name)
                    {
                        ((DataGridView)this.grdPurcChln).CurrentCell.Value = "";
                    }
                }
                txtgrd.Text = "";
            }
        }
		/// <summary>
		/// Rejects a serial number that another challan already uses. Runs only when the box has
		/// focus and holds a number above 0. The extra conditions passed to FindByPrimKey match the
		/// same Entry, Code, SerialNo and SerialChr prefix. They leave out the current record by
		/// its PurcChlnId, so re-saving an existing challan does not clash with itself.
		/// </summary>
		private void txtSerialNo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			if ((((ToolStripButton) bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton) bindingNavigator.Items["btnCancel"]).Checked))
				return;

            string prechr = Extension.Tostring(txtSerialChr.Text).Trim();

            if (((Control) this.txtSerialNo).Focused && Extension.ToInt32(((Control) this.txtSerialNo).Text) > 0)
			{
                string str = " And isnull(Entry,'') =  " + BaseClass.v2c(Entry, "C") +
                                " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C") +
                                " And isnull(SerialNo,0) =   " + Extension.ToInt32(((Control) this.txtSerialNo).Text).ToString() +
                                " And isnull(SerialChr,'') = " + BaseClass.v2c(prechr, "C") +
                                " And isnull(PurcChlnId,0) <> " + Extension.ToInt32(((Models.PurcChlnMst.PurcChlnMst)this.bindingSource.Current).PurcChlnId).ToString();
				
				// Numbering is kept apart per tax type when TaxWise_InvNo is "Y" or blank, and per
				// book when BookWise_InvNo is "Y". Example: with book-wise numbering on, A/15 in
				// book 2 is allowed even when book 1 already holds A/15.
				if (TaxWise_InvNo == "Y"  || Extension.Tostring(TaxWise_InvNo).Trim() == "")
				{
                    str = str + " And isnull(TaxType,'') = " + BaseClass.v2c(((Control) this.cboTaxType).Text.Trim(), "C");
				}
				if (BookWise_InvNo == "Y")
				{
                    str = str + " And isnull(BookId,0) = " + Extension.ToInt32(((ListControl) this.cboBookId).SelectedValue).ToString();
				}
                // Any non-null result is a clash: a message is shown and the event is cancelled,
                // so focus stays on the serial number.
                var retData = BaseClass.FindByPrimKey("PurcChlnMst", "SerialNo", Extension.ToInt32(((Control) this.txtSerialNo).Text), GlobalVars.gCurDatabase, str);
                if (retData != null)
				{
					MessageBox.Show("SerialNo No alreay exists...", "Brightfield : Alert box");
					e.Cancel = true;
					return;
				}
			}
		}
        /// <summary>
        /// Hands printing to CallPrint with the sender.
        /// </summary>
        private void frmPurcChlnMst_Print_Click(Object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }
        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// F10 opens the attachment dialog for the current challan, but only when lAttachDocAlert
        /// is set and the form is in View mode. It passes Entry, Code, the id, the serial number,
        /// the prefix and the table name. The dialog is modal, so the form waits until it closes. A
        /// form-level KeyDown sees keys pressed in child controls only when the form's KeyPreview
        /// is on.
        /// </summary>
        private void frmPurcChlnMst_KeyDown(object sender, KeyEventArgs e)
        {
            if (lAttachDocAlert)
            {
                if (nAddEditMode == (int)AddEditMode.View)
                {
                    if (e.KeyCode == Keys.F10)
                    {
                        if (bindingSource.Current != null)
                        {
                            int nId = Extension.ToInt32(((Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).PurcChlnId);
                            int nSerialNo = Extension.ToInt32(((Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).SerialNo);
                            string cSerialChr = Extension.Tostring(((Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).SerialChr);
                            frmAttachDocs frmAttach = new frmAttachDocs(Entry, Code, nId, nSerialNo, cSerialChr, "PurcChlnMst");
                            frmAttach.ShowDialog();
                        }
                    }
                }
               
            }
            
        } 
		/// <summary>
		/// Limits the expiry box to digits and Backspace and inserts the slash for MM/YY. Other
		/// keys are marked handled and never reach the box.
		/// </summary>
		private void TxtGridExpDt_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
            if (((DataGridView)this.grdPurcChln).CurrentCell.OwningColumn.Name != this.ColExpDt.Name)
				return;

			TextBox txtgrd = (TextBox) sender;
            string exCrDt = Extension.Tostring(txtgrd.Text).Trim();
            if (!Extension.IsNumeric(e.KeyChar) && !(e.KeyChar == (char)Keys.Back))
            {
                e.Handled = true;
                return;
            }
            // Once two characters are present, the next digit first appends "/" and puts the caret
            // at the end, so the digit lands after the slash. Typing 0, 5, 2, 7 gives "05/27".
            // Backspace never adds a slash.
            if (exCrDt.Length == 2 && (e.KeyChar != (char)Keys.Back))
            {
                exCrDt += "/"; txtgrd.Text = exCrDt;
                txtgrd.SelectionStart = 4;
            }
        }
        /// <summary>
        /// Fills the current detail line from the chosen item when the current cell is in the item
        /// id or item code column; any other cell returns at once. The current cell's value is used
        /// as the item id and looked up in the ItemId combo cell's list. The rate is set in layers,
        /// each source overriding the one before: the item's PurcRate, then the last rate when
        /// enabled, then the party item rate.
        /// </summary>
        private void cboGridItemUpdate()
        {
            if (((DataGridView)this.grdPurcChln).CurrentCell.OwningColumn.Name != this.colItemId.Name && ((DataGridView)this.grdPurcChln).CurrentCell.OwningColumn.Name != this.ColItemCode.Name)
                return;

            int nItemId = Extension.ToInt32(((DataGridView)this.grdPurcChln).CurrentCell.Value);
            DataGridViewComboBoxCell Dg = ((DataGridView)this.grdPurcChln).Rows[((DataGridView)this.grdPurcChln).CurrentRow.Index].Cells[this.colItemId.Name] as DataGridViewComboBoxCell;
            DataRowView drv = null;
            try
            {
                // SingleOrDefault throws when more than one list row shares the id. The catch then
                // takes the first match instead.
                drv = Dg.Items.Cast<DataRowView>().Where(p => Extension.ToInt32(p.Row["ItemId"]) == nItemId).SingleOrDefault();
            }
            catch (Exception)
            {
                drv = Dg.Items.Cast<DataRowView>().Where(p => Extension.ToInt32(p.Row["ItemId"]) == nItemId).FirstOrDefault();
            }
            if (drv != null)
            {
                ((Models.PurcChlnMst.PurcChlnDet)this.bindingSourceDet.Current).Rate = Extension.ToDouble(drv["PurcRate"]);

                //Last Rate
                List<double> cLastRate = BaseClass.GetLastRate("PurcChlnMst", Extension.ToInt32(drv["ItemId"]), Extension.ToInt32(((ListControl)this.cboAccId).SelectedValue));
                // The last rate replaces PurcRate only when lLastRate is on and its first value is
                // above 0. Its second value then becomes the Mrp.
                if (cLastRate.Count > 0 && Extension.ToDouble(cLastRate[0]) > 0 && lLastRate)
                {
                    ((Models.PurcChlnMst.PurcChlnDet)this.bindingSourceDet.Current).Rate = Extension.ToDouble(cLastRate[0]);
                    ((Models.PurcChlnMst.PurcChlnDet)this.bindingSourceDet.Current).Mrp = Extension.ToDouble(cLastRate[1]);
                }

                //PartyItemRate
                double nRate = BaseClass.GetPartyItemRate(Extension.ToInt32(drv["ItemId"]), Extension.ToInt32(((ListControl)this.cboAccId).SelectedValue), Extension.ToDateTime(((Control)this.txtChlDt).Text));
                // A party item rate above 0 wins over both. Example: PurcRate 100, last rate 95
                // and party rate 90 give 90. With a party rate of 0 the line keeps 95.
                if (nRate > 0)
                {
                    ((Models.PurcChlnMst.PurcChlnDet)this.bindingSourceDet.Current).Rate = nRate;
                }

                //Discount On Item Master
                DataRowView drvAccount = (DataRowView)((ComboBox)this.cboAccId).SelectedItem;
                // The item discount is applied only when the line has no discount yet and a party
                // is selected, so a percentage the user typed is kept. A party of type "CASH"
                // (compared trimmed and upper-cased) takes CashDisc; any other type takes
                // CreditDisc.
                if (drvAccount != null && Extension.ToDouble(((Models.PurcChlnMst.PurcChlnDet)this.bindingSourceDet.Current).DiscPer) == 0)
                {
                    if (Extension.Tostring(drvAccount["AccType"]).Trim().ToUpper() == "CASH")
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)this.bindingSourceDet.Current).DiscPer = Extension.ToDouble(drv["CashDisc"]);
                    }
                    else
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)this.bindingSourceDet.Current).DiscPer = Extension.ToDouble(drv["CreditDisc"]);
                    }
                }

                // All five tax rates are cleared before they are set again, so a newly chosen item
                // never keeps the previous item's rates. VAT and cess apply when the challan date
                // falls inside the item's VAT window, bounds included.
                DateTime VatFDate = Extension.ToDateTime(drv["VatFDate"]);
                DateTime VatTDate = Extension.ToDateTime(drv["VatTDate"]);

                DateTime GstFDate = Extension.ToDateTime(drv["GstFDate"]);
                DateTime GstTDate = Extension.ToDateTime(drv["GstTDate"]);

                ((Models.PurcChlnMst.PurcChlnDet)this.bindingSourceDet.Current).VatPer = 0;
                ((Models.PurcChlnMst.PurcChlnDet)this.bindingSourceDet.Current).CessPer = 0;
                ((Models.PurcChlnMst.PurcChlnDet)this.bindingSourceDet.Current).SGstPer = 0;
                ((Models.PurcChlnMst.PurcChlnDet)this.bindingSourceDet.Current).CGstPer = 0;
                ((Models.PurcChlnMst.PurcChlnDet)this.bindingSourceDet.Current).IGstPer = 0;

                if (Extension.ToDateTime(((Control)this.txtChlDt).Text) >= VatFDate && Extension.ToDateTime(((Control)this.txtChlDt).Text) <= VatTDate)
                {
                    ((Models.PurcChlnMst.PurcChlnDet)this.bindingSourceDet.Current).VatPer = Extension.ToDouble(drv["VatPer"]);
                    ((Models.PurcChlnMst.PurcChlnDet)this.bindingSourceDet.Current).CessPer = Extension.ToDouble(drv["CessPer"]);
                }
                // GST applies when the challan date is inside the item's GST window, the line is
                // not lump-sum and a party is selected. A party in the company's state
                // (gcCompState) whose Range is not "SEZ" gets SGST and CGST. Any other party gets
                // IGST only. Example: a same-state party with Range "SEZ" gets IGST.
                if (Extension.ToDateTime(((Control)this.txtChlDt).Text) >= GstFDate && Extension.ToDateTime(((Control)this.txtChlDt).Text) <= GstTDate && !lLumSum && drvAccount != null)
                {
                    if (Extension.Tostring(drvAccount["Range"]).Trim().ToUpper() != "SEZ" && Extension.Tostring(drvAccount["StateName"]).Trim().ToUpper() == Extension.Tostring(GlobalVars.gcCompState).Trim().ToUpper())
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)this.bindingSourceDet.Current).SGstPer = Extension.ToDouble(drv["SGstPer"]);
                        ((Models.PurcChlnMst.PurcChlnDet)this.bindingSourceDet.Current).CGstPer = Extension.ToDouble(drv["CGstPer"]);
                    }
                    else
                    {
                        ((Models.PurcChlnMst.PurcChlnDet)this.bindingSourceDet.Current).IGstPer = Extension.ToDouble(drv["IGstPer"]);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the serial date's financial-year rule to the challan date. For Code "FOPN" the
        /// date may not be after FyStartDate; otherwise it must lie between FyStartDate and
        /// FyEndDate inclusive. Unlike the serial date check, it copies nothing.
        /// </summary>
        private void txtChlDt_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			if ((((ToolStripButton) bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton) bindingNavigator.Items["btnCancel"]).Checked))
				return;

			if (((Control) txtChlDt).Focused)
			{
                DateTime dt =Extension.ToDateTime(((Control) (ZalverioMaskTextBox) sender).Text);
				if (dt > GlobalVars.FyStartDate && Code == "FOPN")
				{
					MessageBox.Show("Date must be less then financial year date < " + GlobalVars.FyStartDate.ToShortDateString(), "Date Alert");
					e.Cancel = true;
					return;
				}
				if (dt < GlobalVars.FyStartDate || dt > GlobalVars.FyEndDate)
				{
                    if (Code != "FOPN")
					{
						MessageBox.Show("Date must be within financial year range" + "\n" + " Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
						e.Cancel = true;
						return;
					}
				}
			}
		}

		//Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose and only when it was created.
            // base.Dispose then releases the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
