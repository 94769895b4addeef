/*
 * Fills the extra-charge grid from the current challan record, assigns a challan number when the
 * number box is entered empty, and checks that a challan's character-and-number pair is unique.
 * Every handler works on bindingSource.Current cast to SaleChlnMst. Numbering and the uniqueness
 * check build the same scope filter: always Entry and Code, plus tax type when TaxWise_InvNo is
 * "Y" or blank, plus book when BookWise_InvNo is "Y". Keep the two filters in step, or new numbers
 * may be judged duplicates, or real duplicates may be missed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using static Liabrary.BaseClass;
using Transaction.Models.SaleChlnMst;
using Liabrary; using System.Data.SqlClient;

namespace Transaction
{
    public partial class frmSaleChlnMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Copies the nine numbered AdLsFld field groups of the current record into grdAdLs. Each
        /// row is matched by the Tag on its ColAmount cell, not by its position in the grid.
        /// </summary>
        private void AdLsTableToGrid()
        {
            // With no current record there is nothing to copy, so the grid keeps whatever it
            // showed before.
            if (this.bindingSource.Current == null)
                return;
            foreach (DataGridViewRow row in this.grdAdLs.Rows)
            {
                // The tag is trimmed and upper-cased before comparing, so a tag of "adlsfld3amt "
                // matches the third branch and fills the row from the AdLsFld3 fields. A row whose
                // tag matches none of the nine names is left unchanged.
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    row.Cells["ColCaption"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld1Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld1Sign.Tostring().Trim();
                    // Percentage and amount go into the cells as doubles and the account id as an
                    // int, so later code reading these cells gets numbers rather than text.
                    row.Cells["ColPerc"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld1Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld1Amt.ToDouble();
                    row.Cells["ColAccId"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld1AcId.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    row.Cells["ColCaption"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld2Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld2Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld2Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld2Amt.ToDouble();
                    row.Cells["ColAccId"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld2AcId.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    row.Cells["ColCaption"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld3Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld3Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld3Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld3Amt.ToDouble();
                    row.Cells["ColAccId"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld3AcId.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    row.Cells["ColCaption"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld4Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld4Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld4Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld4Amt.ToDouble();
                    row.Cells["ColAccId"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld4AcId.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    row.Cells["ColCaption"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld5Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld5Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld5Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld5Amt.ToDouble();
                    row.Cells["ColAccId"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld5AcId.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    row.Cells["ColCaption"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld6Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld6Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld6Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld6Amt.ToDouble();
                    row.Cells["ColAccId"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld6AcId.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    row.Cells["ColCaption"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld7Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld7Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld7Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld7Amt.ToDouble();
                    row.Cells["ColAccId"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld7AcId.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    row.Cells["ColCaption"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld8Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld8Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld8Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld8Amt.ToDouble();
                    row.Cells["ColAccId"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld8AcId.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    row.Cells["ColCaption"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld9Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld9Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld9Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld9Amt.ToDouble();
                    row.Cells["ColAccId"].Value = ((SaleChlnMst)bindingSource.Current).AdLsFld9AcId.ToInt32();
                }
            }
        }

        private void cboLocalOgs_KeyDown(object sender, KeyEventArgs e)
        {
        }


        /// <summary>
        /// Gives a new challan its number when the user enters the number box. It only acts when
        /// the box reads as zero, so a number that is already set is never overwritten.
        /// </summary>
        private void txtChlNo_Enter(object sender, EventArgs e)  // ChlNo
        {
            if (txtChlNo.Text.ToInt32() == 0)
            {
                if (this.bindingSource.Current != null)
                {

                    // The scope always includes Entry and Code, so each Entry/Code pair keeps its
                    // own number series.
                    String strWhere = " Where isnull(Entry,'') = " + Entry.v2c() + " and isnull(Code,'') = " + Code.v2c();
                    // A blank TaxWise_InvNo is treated like "Y", so numbering is per tax type
                    // unless the setting holds some other non-blank value.
                    if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "")
                    {
                        strWhere += " And isnull(TaxType,'') = " + cboTaxType.Text.Trim().v2c();
                    }


                    // Book-wise numbering applies only when the setting is exactly "Y". Any other
                    // value lets all books share one series.
                    if (BookWise_InvNo == "Y")
                    {
                        strWhere += " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                    }

                    // The number placed in the box is whatever GetMaxNumber returns for this
                    // table, column and filter.
                    int maxnumber = GetMaxNumber("SaleChlnMst", "ChlNo", strWhere);

                    // The number is written to the record as well as the box, so the record holds
                    // it even if the box is not bound or never loses focus.
                    txtChlNo.Text = maxnumber.Tostring();
                    ((SaleChlnMst)bindingSource.Current).ChlNo = txtChlNo.Text.ToInt32();
                }
            }
        }

        /// <summary>
        /// Stops the user leaving the challan character box while another challan in the same scope
        /// already has this character and number.
        /// </summary>
        private void txtChlChr_Validating(object sender, CancelEventArgs e)
        {
            // Validation is skipped while Save or Cancel is checked. Those actions then run
            // without this check blocking them.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            { return; }


            string strChallanNo = ((ZalverioTextBox)sender).Text.Tostring().Trim();

            // The check runs only when this box itself has focus and a positive number is set. A
            // zero or blank number is never checked here.
            if (txtChlChr.Focused && txtChlNo.Text.ToInt32() > 0)
            {
                // Excluding the current SaleChlnId stops a record clashing with itself when it is
                // edited. For example, with character "A", number 15 and current id 7, only some
                // other record with A/15 in the same scope counts as a duplicate.
                String strWhere = " And isnull(Entry,'') =   " + Entry.v2c() + " And isnull(Code,'') =   " + Code.v2c() + " And isnull(ChlChr,'') = " + strChallanNo.v2c() +
                                  " And isnull(ChlNo,0) = " + txtChlNo.Text.ToInt32().ToString() +
                                  " And isnull(SaleChlnId,0) <>  " + ((SaleChlnMst)bindingSource.Current).SaleChlnId.ToInt32().ToString();

                // These tax-type and book conditions repeat those in txtChlNo_Enter, so the check
                // uses the same scope as the numbering.
                if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "")
                {
                    strWhere += " And isnull(TaxType,'') = " + cboTaxType.Text.Trim().v2c();
                }


                if (BookWise_InvNo == "Y")
                {
                    strWhere += " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                }

                if (Liabrary.BaseClass.FindByPrimKey("SaleChlnMst", "ChlNo", txtChlNo.Text.ToInt32(), GlobalVars.gCurDatabase, strWhere) != null)
                {
                    MessageBox.Show("Same Challan No alreay exists...", "Sample Company : Alert box");
                    // Cancelling the validation keeps focus in the character box until the
                    // character or number is changed.
                    e.Cancel = true;
                    return;
                }
            }

        }


        /// <summary>
        /// On every key press the trimmed text is copied to the record's Remark. This handler does
        /// not check that a current record exists.
        /// </summary>
        private void txtRemark_KeyDown(object sender, KeyEventArgs e)
        {

            ((SaleChlnMst)bindingSource.Current).Remark = txtRemark.Text.Trim().ToString();

            // Enter moves focus to the navigator and selects its Save button, so one more key
            // press can save the challan.
            if (e.KeyCode == Keys.Enter)
            {
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }
    }


}
