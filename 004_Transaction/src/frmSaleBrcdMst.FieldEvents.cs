/*
 * Event handlers for a sale invoice form whose header record is the SaleMst held in
 * bindingSource.Current and whose line items are SaleDet rows shown in grdPurc through
 * bindingSourceDet. They keep header fields consistent as the user moves between controls: they
 * set Status from the payment mode, fill InvChr from the chosen book, reject duplicate invoice
 * numbers, look up a reference name by mobile number and pick an unsold barcode with F2. Most
 * handlers do nothing while either the btnSave or btnCancel navigator button is checked. They
 * share nAddEditMode, Entry, Code, the TaxWise_InvNo and BookWise_InvNo settings and the current
 * records of both binding sources.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.EntityFrameworkCore;
using Liabrary;

namespace Transaction
{
    public partial class frmSaleBrcdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Runs before an edit begins; setting e.Cancel to true stops the edit. Unlike most
        /// handlers here, it does not check the Save/Cancel button state.
        /// </summary>
        private void frmSaleMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            // FindRelatedData is called with this invoice's SaleId, the "SALEMST" key, Entry and
            // Code. When it returns true, the user must confirm. On confirmation the book is
            // locked and the method returns, so the cash prompt below is skipped.
            if (bindingSource.Current != null && Liabrary.BaseClass.FindRelatedData(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32(), "SALEMST", Entry, Code))
            {
                if (MessageBox.Show(this, "Are you sure modify this Invoice ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }

                // Disabling cboBookId keeps the book, and so the InvChr and numbering scope, from
                // changing on an invoice that has related data.
                cboBookId.Enabled = false;
                return;
            }

            // Reached only when no related data was found. A CASH invoice needs a second
            // confirmation before the edit proceeds.
            if (!e.Cancel && bindingSource.Current != null && cboMode.Text.Tostring().Trim().ToUpper() == "CASH")
            {
                if (MessageBox.Show(this, "This invoice has been closed. Modify this ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
                { e.Cancel = true; return; }
            }
        }

        /// <summary>
        /// Sets the default status in Add mode only: CASH gives "C" and any other mode gives "P".
        /// Both the combo text and the bound record are written, and only when the status differs
        /// from the value already stored.
        /// </summary>
        private void cboCashCredit_Validated(object sender, EventArgs e)
        {
            if (!((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                if (cboMode.Focused)
                {
                    // The mode text is trimmed and upper-cased, so " cash " also counts as CASH.
                    // Status is read with Tostring(), so a null status counts as different and
                    // gets overwritten.
                    if (nAddEditMode == (int)AddEditMode.Add && cboMode.Text.Trim().ToUpper() == "CASH" && ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).Status.Tostring().Trim().ToUpper() != "C")
                    {
                        this.cboStatus.Text = "C";
                        ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).Status = "C";
                    }
                    else if (nAddEditMode == (int)AddEditMode.Add && cboMode.Text.Trim().ToUpper() != "CASH" && ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).Status.Tostring().Trim().ToUpper() != "P")
                    {
                        this.cboStatus.Text = "P";
                        ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).Status = "P";
                    }

                }
            }

        }


        /// <summary>
        /// Rejects an invoice number already used within the same Entry and Code. Setting e.Cancel
        /// keeps focus in txtInvChr until the InvNo and InvChr pair is unique.
        /// </summary>
        private void txtInvChr_Validating(object sender, CancelEventArgs e)
        {
            if (!((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                string sInvChr = ((Liabrary.ZalverioTextBox)sender).Text.Tostring().Trim();
                // The check runs only when InvNo is above zero. A blank or zero number is not
                // checked.
                if (this.txtInvChr.Focused && this.txtInvNo.Text.ToInt32() > 0)
                {
                    // The clause leaves out the record's own SaleId, so re-validating an invoice
                    // under edit does not match itself. For InvNo 15 and InvChr "A", it matches
                    // other rows with InvNo 15 and InvChr "A" in this Entry and Code.
                    string sWcl = " And isnull(Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + Liabrary.BaseClass.v2c(Code, "C")
                        + " And isnull(InvNo,0) = " + this.txtInvNo.Text.ToInt32().ToString() + " And isnull(InvChr,'') = "
                        + Liabrary.BaseClass.v2c(sInvChr, "C") + " And isnull(SaleId,0) <> " + ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).SaleId.ToInt32().ToString()+"";
                    // A TaxWise_InvNo of "Y" or blank narrows uniqueness to the selected tax type.
                    // The same number can then exist once per tax type.
                    if (TaxWise_InvNo == "Y" || ((Object)this.TaxWise_InvNo).Tostring().Trim() == "")
                    {
                        sWcl += " And isnull(TaxType,'') = " + Liabrary.BaseClass.v2c(this.cboTaxType.Text.Trim(), "C");
                    }

                    // With BookWise_InvNo "Y", numbers are unique per book, using the book combo's
                    // SelectedValue.
                    if (this.BookWise_InvNo == "Y")
                    {
                        sWcl += " And isnull(BookId,0) = " + this.cboBookId.SelectedValue.ToInt32().ToString();
                    }

                    // A non-null result means another invoice already matches every condition in
                    // the clause.
                    object oExistckeck = Liabrary.BaseClass.FindByPrimKey("SaleMst", "InvNo", this.txtInvNo.Text.ToInt32(), Liabrary.GlobalVars.gCurDatabase, sWcl);
                    if (oExistckeck != null)
                    {
                        MessageBox.Show("This number alreay Exists", "Sample Traders : Alert box");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Enter or Escape commits the trimmed remarks to the record directly and moves focus to
        /// the Save button, so the user can save from the keyboard.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (!((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
            {
                ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).Remarks = this.txtRemarks.Text.Tostring().Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
            
        }
        }

        private void cboDAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
            
            }
        }

        private void cboCreditAccId_KeyDown(object sender, KeyEventArgs e)
        {
            if (!((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {

            }
        }

        /// <summary>
        /// Sets CurrencyAmt to the net amount divided by the value in TextPurcSubDetId, rounded to
        /// 2 places with midpoints away from zero. For example, 1000 / 80 gives 12.5. When either
        /// value is zero or negative, the result is 0.
        /// </summary>
        private void CalcCurrAmt()
        {
            double dCurrAmt = 0;
            if (this.txtNetAmt.Text.ToDouble() > 0 && this.TextPurcSubDetId.Text.ToDouble() > 0)
            { dCurrAmt = Math.Round(this.txtNetAmt.Text.ToDouble() / this.TextPurcSubDetId.Text.ToDouble(), 2, MidpointRounding.AwayFromZero); }
            // The record is written only when the value differs, so an unchanged amount leaves the
            // bound object untouched.
            if (((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).CurrencyAmt.ToDouble() != dCurrAmt)
            {
                ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).CurrencyAmt = dCurrAmt;
            }

        }

        /// <summary>
        /// Runs before a delete. FindRelatedData returning true for this SaleId cancels the delete
        /// with no message.
        /// </summary>
        private void frmSaleMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
            if (bindingSource.Current != null && Liabrary.BaseClass.FindRelatedData(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32(), "SALEMST", Entry, Code))
            {
                e.Cancel = true;
            }
            
        }
        }

        /// <summary>
        /// Visits each newly added grid row, from e.RowIndex through e.RowIndex + e.RowCount - 1.
        /// It skips the grid's placeholder new row.
        /// </summary>
        private void grdPurc_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (!((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
            for (int i = e.RowIndex; i <= ((e.RowIndex + e.RowCount) - 1); i++)
            {
                // Moving the detail binding source's position makes Current the row being
                // processed. After the loop, Current is left on the last row visited.
                this.bindingSourceDet.Position = i;
                if ((this.bindingSourceDet.Position >= 0) && (Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current != null && this.grdPurc.Rows[i].IsNewRow == false)
                {

                    this.DisplayUnBindFields(i);
                }
            }
            
        }
        }

        private void DisplayUnBindFields(int nIndex)
        {
        }

        /// <summary>
        /// Pre-fills a new line from the line above when the user enters the SrNo or ItemId column
        /// in Add or Edit mode.
        /// </summary>
        private void grdPurc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
            if (grdPurc.CurrentRow != null)
            {
                if (this.grdPurc.Columns[e.ColumnIndex].Name == this.ColSrNo.Name || this.grdPurc.Columns[e.ColumnIndex].Name == this.ColItemId.Name)
                {
                    if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                    {
                        // Applies only to a row after the first whose SrNo is still 0 while the
                        // previous row's SrNo is above 0, meaning an unstarted line following a
                        // started one.
                        if (e.RowIndex > 0 && ((Object)this.grdPurc.Rows[e.RowIndex].Cells[this.ColSrNo.Name].Value).ToInt32() == 0 && ((Object)this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColSrNo.Name].Value).ToInt32() > 0)
                        {
                            // The previous row's item is copied only when it is set (above 0). The
                            // value goes into the detail binding source's current item.
                            if (((Object)this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColItemId.Name].Value).ToInt32() > 0)
                            {
                                ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).ItemId = ((Object)this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColItemId.Name].Value).ToInt32();
                            }

                            // When lRepeatGridRowValue is true, the VAT, cess and discount
                            // percentages are also copied from the row above.
                            if (this.lRepeatGridRowValue == true)
                            {

                                ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).VatPer = ((Object)this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColVatPer.Name].Value).ToDouble();
                                ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).CessPer = ((Object)this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColCessPer.Name].Value).ToDouble();
                                ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).DiscPer = ((Object)this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColDiscPer.Name].Value).ToDouble();
                            }

                        }
                    }
                }
            }
            
        }
        }
        /// <summary>
        /// Warns and returns focus when no book is chosen. It then derives InvChr from the selected
        /// book.
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (!((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                if (cboBookId.Focused && cboBookId.Text.Tostring() == "") { MessageBox.Show(this, "Sales Book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1); this.cboBookId.Focus(); }

                if (cboBookId.Focused)
                {
                    // InvChr is overwritten in Add mode, or in any mode when it is blank. An
                    // existing invoice keeps its character otherwise.
                    if (this.txtInvChr.Text.Tostring().Trim() == "" || nAddEditMode == (int)AddEditMode.Add)
                    {
                        // The combo items are DataRowView rows, so BookChr is read from the row. A
                        // value of " s " becomes "S" in both the textbox and the record.
                        DataRowView rowSelected = (DataRowView)this.cboBookId.SelectedItem;
                        if (rowSelected != null)
                        {
                            this.txtInvChr.Text = rowSelected["BookChr"].Tostring().Trim().ToUpper();
                            ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).InvChr = rowSelected["BookChr"].Tostring().Trim().ToUpper();
                        }
                    }
                }
            
        }
        }
       
        /// <summary>
        /// Checks that the invoice date lies within FyStartDate to FyEndDate, inclusive at both
        /// ends. A Validated event cannot cancel, so an out-of-range date gets a message and focus
        /// returns to the field.
        /// </summary>
        private void txtInvDt_Validated(object sender, EventArgs e)
        {
            if (!((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
            if (this.txtInvDt.Focused)
            {
                if (this.txtInvDt.Text.ToDateTime() < Liabrary.GlobalVars.FyStartDate || this.txtInvDt.Text.ToDateTime() > Liabrary.GlobalVars.FyEndDate)
                {
                    MessageBox.Show(this, "Invoice Date must be within financical date range \n" + "Between : " + Liabrary.GlobalVars.FyStartDate.ToShortDateString() + " and " + Liabrary.GlobalVars.FyEndDate.ToShortDateString(), "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1); this.txtInvDt.Focus();
                }
            }
            
        }
        }
        private void txtInvDt_Validating(object sender, CancelEventArgs e)
        {
            if (!((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
            
        }
        }

        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (!((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
            
        }
        }

        /// <summary>
        /// Builds InvTime by joining the date's short string with the trimmed time text and parsing
        /// the result. Nothing is written when the date text is not a valid date.
        /// </summary>
        private void txtInvTime_Validated(object sender, EventArgs e)
        {
            if (!((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
            if (this.txtInvTime.Focused)
                {

                if (this.txtInvDt.Text.IsDate())
                {
                    string sDateTime = this.txtInvDt.Text.ToDateTime().ToShortDateString() + " " + this.txtInvTime.Text.Tostring().Trim();
                    ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).InvTime = sDateTime.ToDateTime();
                }
            }
            
        }
        }
        /// <summary>
        /// Looks up a HasteName by mobile number and copies it to RefName and txtRefName. View mode
        /// and a missing record skip the lookup.
        /// </summary>
        private void txtMobNo_Validated(object sender, EventArgs e)
        {
            if (!((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
            if (nAddEditMode == (int)AddEditMode.View || bindingSource.Current == null) return;
            if (txtMobNo.Focused && txtMobNo.Text.Tostring().Trim() != "")
            {
                // The number is passed through v2c with "C" into the WHERE clause. Only the first
                // returned row is used. When no row matches, the existing reference name stays as
                // it is.
                using (DataTable dtMobNo = new DataTable())
                {
                    string sSql = "Select isnull(HasteName,'') HasteName from " + Liabrary.GlobalVars.gCurDatabase 
                        + ".dbo.HasteMst where isnull(MobNo,'') = " + Liabrary.BaseClass.v2c(this.txtMobNo.Text.Tostring(), "C");

                    Liabrary.BaseClass.FillTable(dtMobNo, sSql);
                    if (dtMobNo.Rows.Count > 0)
                    {
                        ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).RefName = dtMobNo.Rows[0]["HasteName"].Tostring().Trim();
                        this.txtRefName.Text = dtMobNo.Rows[0]["HasteName"].Tostring().Trim();
                    }
                }
            }
            
        }
        }

        /// <summary>
        /// F2 opens a selection list of purchase sub-detail rows and puts the chosen row's
        /// PurcSubDetId into the textbox.
        /// </summary>
        private void TextPurcSubDetId_KeyDown(object sender, KeyEventArgs e)
        {
            if (!((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
            if (nAddEditMode == (int)AddEditMode.View || bindingSource.Current == null) return;
            if (TextPurcSubDetId.Focused && e.KeyCode == Keys.F2)
            {
                string sBarcode = this.TextPurcSubDetId.Text.Tostring().Trim();

                string sWcl1 = "";
                // A "0" is treated as empty. An empty barcode adds no ProdNo filter, so every
                // unsold row is listed.
                if (sBarcode == "0") { sBarcode = ""; }

                if (sBarcode != "")
                {
                    sWcl1 = " and isnull(PurcSubDet.ProdNo,'') =  " + Liabrary.BaseClass.v2c(sBarcode, "C");
                }
                // The left join to SaleDet with isnull(SaleDet.PurcSubDetId,0) = 0 keeps only
                // sub-details that no sale line references yet. PurcChlnSubDetId is always 0 in
                // this query. Rows are ordered by ProdNo.
                string sSql = " select A.ProdNo,A.ItemName,A.Remarks,A.PurcSubDetId,A.PurcChlnSubDetId From " +
                    "( " +
                    " Select isnull( PurcSubDet.ProdNo,'') ProdNo,isnull(ItemMst.ItemName,'') ItemName, isnull( PurcSubDet.Remarks,'') Remarks, isnull(PurcSubdet.PurcSubDetId,0) PurcSubDetId,0 PurcChlnSubDetId " +
                    " From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcSubDet left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.PurcSubDetId = PurcSubDet.PurcSubDetId " +
                    " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcDetId = PurcSubDet.PurcDetId " +
                    " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId " +
                    " where isnull(SaleDet.PurcSubDetId,0) = 0 " + sWcl1 + "" +
                    " ) A " +
                    " order by A.ProdNo ";

                Liabrary.frmSelectionList oselectionData = new Liabrary.frmSelectionList(sSql, Name, Code, TextPurcSubDetId.Name);

                oselectionData.ShowDialog();
                // Only the first selected row is used. Closing the list with no selection leaves
                // the textbox unchanged.
                if (oselectionData.Result != null && oselectionData.Result.Count > 0)
                {
                    this.TextPurcSubDetId.Text = oselectionData.Result[0]["PurcSubDetId"].Tostring();
                    
                }
            }
            
        }
        }
    }
}
