/*
 * Computes the footer totals of a sale inquiry and handles its header fields on a Windows Forms
 * entry screen, working on the SaleInqMst record that is current in bindingSource. UpdateValues
 * reads the line grid grdPurcChln and writes column totals and per-VAT-rate amounts onto that
 * record. Choosing a party fills the address and default agent, station and transport. The view
 * handler finds one inquiry id, then filters the form to it and recalculates the footer. The order
 * number handlers propose the next number in add mode and reject a number already used in the same
 * series.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.SaleInqMst;
using Liabrary;

namespace Transaction
{
    public partial class frmSaleInquiryMst : frmNavigation
    {
        /// <summary>
        /// Returns at once when no record is current. Otherwise it sums grid cells into locals and
        /// then writes them onto the record. The rate-bucket amounts are rounded to whole units
        /// away from zero (1015.5 becomes 1016), while the column totals are stored unrounded and
        /// NetAmt is set equal to TGAmt.
        /// </summary>
        void UpdateValues()
        {
            if (bindingSource.Current == null)
                return;
            double TAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value)));
            double TAddAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)));
            double TDiscAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value)));
            double TDisc1Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value)));
            double TDisc2Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value)));
            double TVatAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColVatAmt.Name].Value)));
            double TCessAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColCessAmt.Name].Value)));
            double TGAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColGAmt.Name].Value)));
            // Amounts, VAT and cess are split into three buckets by the row's VAT percentage: 0, 4
            // and 12.5. Rows at any other rate count only in the column totals above.
            double Amt0 = 0, Amt4 = 0, Amt12 = 0, nVat0 = 0, nVat4 = 0, nVat12 = 0, nCess0 = 0, nCess4 = 0, nCess12 = 0;
            // With inclusive VAT the taxable base of a bucket is read from the VatGAmt column.
            // Otherwise it is rebuilt from the amount, the additional amount and the three
            // discounts.
            if (lInclusiveVat)
            {
                // The zero bucket also requires SGST, CGST and IGST percentages of zero, so a
                // GST-taxed row with VAT 0 is left out of gAmt0.
                Amt0 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[ColVatGAmt.Name].Value)));
                Amt4 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => Extension.ToDouble(p.Cells[ColVatGAmt.Name].Value)));
                // The 12.5 rate is compared as a double because it is not a whole number, while 0
                // and 4 are compared after Extension.ToInt32.
                Amt12 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => Extension.ToDouble(p.Cells[ColVatGAmt.Name].Value)));
            }
            else
            {
                // Base per row is Amt + AddAmt - (Disc + Disc1 + Disc2). For example, 1000 + 50 -
                // (20 + 10 + 5) gives 1015.
                Amt0 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) + Extension.ToDouble(p.Cells[ColAddAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                Amt4 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) + Extension.ToDouble(p.Cells[ColAddAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                Amt12 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) + Extension.ToDouble(p.Cells[ColAddAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
            }
            // Unlike the zero amount bucket, the zero VAT and cess buckets test only the VAT
            // percentage, so GST-taxed rows with VAT 0 are included here.
            nVat0 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[ColVatAmt.Name].Value)));
            nVat4 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => Extension.ToDouble(p.Cells[ColVatAmt.Name].Value)));
            nVat12 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => Extension.ToDouble(p.Cells[ColVatAmt.Name].Value)));


            nCess0 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[ColCessAmt.Name].Value)));
            nCess4 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => Extension.ToDouble(p.Cells[ColCessAmt.Name].Value)));
            nCess12 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => Extension.ToDouble(p.Cells[ColCessAmt.Name].Value)));


            ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).gAmt0 = Math.Round((double)Amt0, 0, MidpointRounding.AwayFromZero);
            ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).gAmt4 = Math.Round((double)Amt4, 0, MidpointRounding.AwayFromZero);
            ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).gAmt12 = Math.Round((double)Amt12, 0, MidpointRounding.AwayFromZero);
            ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).Vat0Amt = Math.Round((double)nVat0, 0, MidpointRounding.AwayFromZero);
            ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).Vat4Amt = Math.Round((double)nVat4, 0, MidpointRounding.AwayFromZero);
            ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).Vat12Amt = Math.Round((double)nVat12, 0, MidpointRounding.AwayFromZero);
            ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).Cess0Amt = Math.Round((double)nCess0, 0, MidpointRounding.AwayFromZero);
            ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).Cess4Amt = Math.Round((double)nCess4, 0, MidpointRounding.AwayFromZero);
            ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).Cess12Amt = Math.Round((double)nCess12, 0, MidpointRounding.AwayFromZero);
            ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).TAmt = TAmt;
            ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).TAddAmt = TAddAmt;
            ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).TDiscAmt = TDiscAmt;
            ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).TDisc1Amt = TDisc1Amt;
            ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).TDisc2Amt = TDisc2Amt;
            ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).TVatAmt = TVatAmt;
            ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).TCessAmt = TCessAmt;
            ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).TGAmt = TGAmt;
            ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).NetAmt = TGAmt;
        }
        /// <summary>
        /// Runs when the party changes. It shows the party's address, warns about a blacklisted
        /// party and copies the party's defaults onto the current record.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bindingSource.Current == null)
                return;
            // The address is cleared first, so nothing stale stays visible when the selection is
            // empty or is rejected below.
            TextAddress.Text = "";
            var drView = (DataRowView)cboAccId.SelectedItem;
            if (drView != null)
            {
                // A party counts as blacklisted when its BlackList column, trimmed and
                // upper-cased, is "Y".
                if (drView != null && Extension.Tostring(drView["BlackList"]).Trim().ToUpper() == "Y")
                {
                    if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Contoso Retail", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        // Answering No clears the selection. Setting SelectedIndex raises this
                        // event again with no selected item, and that pass only clears the
                        // address.
                        cboAccId.SelectedIndex = -1;
                        return;
                    }
                }
                // The four address parts are joined with no separator between them.
                TextAddress.Text = Extension.Tostring(drView["CityName"]) + Extension.Tostring(drView["BlockNo"]) + Extension.Tostring(drView["Street"]) + Extension.Tostring(drView["LandMark"]);
                // Agent and transport are filled only when the record has none yet (0) and the
                // party has a positive id, so values already entered are kept.
                if (Extension.ToInt32(((Models.SaleInqMst.SaleInqMst)bindingSource.Current).AgentId) == 0 && Extension.ToInt32(drView["AgentId"]) > 0)
                    ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).AgentId = Extension.ToInt32(drView["AgentId"]);
                // Station is overwritten whenever the party has a positive station id, even if the
                // record already has one.
                if (Extension.ToInt32(drView["StationId"]) > 0)
                    ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).StationId = Extension.ToInt32(drView["StationId"]);
                if (Extension.ToInt32(((Models.SaleInqMst.SaleInqMst)bindingSource.Current).TransportId) == 0 && Extension.ToInt32(drView["TransportId"]) > 0)
                    ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).TransportId = Extension.ToInt32(drView["TransportId"]);
            }
        }

        /// <summary>
        /// Before a new entry, when lRefreshAllList is set, the item combos are refilled. The item
        /// code combo is refilled only while its column is visible.
        /// </summary>
        private void frmPurcChlnMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            if (lRefreshAllList == true)
            {
                UnitOfWork UnitOfWork = new UnitOfWork();
                if (ColItemCode.Visible == true)
                    UnitOfWork.FillCombo(null, ColItemCode, null, null, null);
                UnitOfWork.FillCombo(null, colItemId, null, null, null);
            }
        }

        /// <summary>
        /// Finds one inquiry id, stores it in nSearchId, then loads that inquiry and updates focus
        /// and totals.
        /// </summary>
        private async void frmPurcChlnMst_View_Click(object sender, CancelEventArgs e)
        {
            // Search criteria, if any, come from the Tag of the View button.
            string strCriteria = Extension.Tostring(((ToolStripButton)bindingNavigator.Items["btnView"]).Tag).Trim();

            // A call with no sender or with tagged criteria looks the id up directly. A normal
            // button click opens the selection list instead.
            if (sender == null|| strCriteria != "")
            {
                if ((object)ParamCombo != null)
                {
                    // When ParamCombo is set, its third item is taken as the id.
                    this.nSearchId = Extension.ToInt32(ParamCombo.Items[2]);
                }
                else
                {
                    // Criteria ending in ")" have the closing parenthesis removed, the Code
                    // condition added inside, and the parenthesis put back. For example "(X = 1)"
                    // becomes "(X = 1 And isnull(SaleInqMst.Code,'') = ...)".
                    if (strCriteria != "" && strCriteria.Substring(strCriteria.Trim().Length - 1) == ")")
                    {
                        strCriteria = strCriteria.Remove(strCriteria.Trim().Length - 1);
                        strCriteria = strCriteria + " And isnull(SaleInqMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }
                    using (DataTable dataTable = new DataTable())
                    {
                        string strSq = "";
                        // On a branch-specific login the query is restricted to that branch.
                        if (GlobalVars.gnBranchId > 0)
                            strSq = strSq + " And isnull(SaleInqMst.BranchId,0) = " + Extension.ToInt32(GlobalVars.gnBranchId).ToString();
                        // Results are ordered by OrdNo and only the first row is used. With no
                        // rows, nSearchId keeps its previous value.
                        strSq = " Select isnull(SaleInqMst.SaleInqId,0) SaleInqId From " + GlobalVars.gCurDatabase + ".dbo.SaleInqMst" +
                        " Where 1 = 1 " +
                        " And isnull(SaleInqMst.Code,'') = " + BaseClass.v2c(Code, "C") + strSq + strCriteria + " Order By isnull(SaleInqMst.OrdNo,0)";
                        BaseClass.FillTable(dataTable, strSq);
                        if (dataTable.Rows.Count > 0)
                            this.nSearchId = Extension.ToInt32(dataTable.Rows[0]["SaleInqId"]);
                    }
                }
            }
            else
            {
                // Shows the selection list over TblSaleInqMst and takes SaleInqId from the first
                // selected row.
                using (frmSelectionList f = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', default(Point), null, TblSaleInqMst, null, "", null, true))
                {
                    f.ShowDialog();
                    if (((frmSelectionList)f).Result != null && ((frmSelectionList)f).Result.Count > 0)
                        this.nSearchId = Extension.ToInt32(((frmSelectionList)f).Result[0]["SaleInqId"]);
                }
            }
            // The form is filtered only after nSearchId is set. The address box is then disabled
            // and the footer totals are recalculated for the loaded record.
            await FilterSaleInqMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            TextAddress.Enabled = false;
            CallFooterTotal();
        }
        private void cboLocalOgs_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtOrdNo_Enter(object sender, EventArgs e)
        {
            // In add mode, entering the field proposes the next number. The number is scoped to
            // the current Entry and Code, so each series counts separately, and with book-wise
            // numbering to the selected book once one is chosen.
            if (nAddEditMode == (int)AddEditMode.Add)
            {
                string strWhere = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                if (BookWise_InvNo == "Y" && cboBookId.SelectedValue.ToInt32() > 0) strWhere += " and isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();

                // The proposed number is written both to the text box and to the bound record.
                int nMaxNo = BaseClass.GetMaxNumber("SaleInqMst", "OrdNo", strWhere);
                txtOrdNo.Text = Extension.Tostring(nMaxNo);
                ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).OrdNo = Extension.ToInt32(txtOrdNo.Text);
            }
        }

        /// <summary>
        /// Rejects an order character and number pair already used by another inquiry in the same
        /// Entry and Code.
        /// </summary>
        private void txtOrdChr_Validating(object sender, CancelEventArgs e)
        {
            // Skipped while Save or Cancel is checked, so leaving the field through those buttons
            // is not blocked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
                return;

            string strOrderCharacter = Extension.Tostring(((ZalverioTextBox)sender).Text).Trim();
            // The check runs only while this field has focus and a positive order number is
            // present.
            if (txtOrdChr.Focused == true && Extension.ToInt32(txtOrdNo.Text) > 0)
            {
                // Excluding the current SaleInqId keeps a record that is being edited from
                // matching itself.
                string strWhere = " And isnull(Entry,'') =   " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C") + " And isnull(OrdChr,'') = " + BaseClass.v2c(strOrderCharacter, "C") + " And isnull(OrdNo,0) = " + Extension.ToInt32(txtOrdNo.Text).ToString() + " And isnull(SaleInqId,0) <>  " + Extension.ToInt32(((Models.SaleInqMst.SaleInqMst)bindingSource.Current).SaleInqId).ToString() + "";

                object FindPrimKey = BaseClass.FindByPrimKey("SaleInqMst", "OrdNo", Extension.ToInt32(txtOrdNo.Text), GlobalVars.gCurDatabase, strWhere);
                if (FindPrimKey != null)
                {
                    MessageBox.Show("Same Order No alreay exists...", "Contoso Retail : Alert box");
                    // Cancelling the validation keeps focus in the field until the pair is unique.
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Pressing Enter stores the trimmed remarks on the record and moves focus to the Save
        /// button.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ((Models.SaleInqMst.SaleInqMst)bindingSource.Current).Remarks = Extension.Tostring(txtRemarks.Text).Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }
    }
}
