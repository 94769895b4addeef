/*
 * Event handlers and helpers for a sale entry form that shift focus in its grids, write a typed
 * piece count into the current purchase grid row, show GST or VAT summaries for the open invoice,
 * and delete sale headers with an empty Entry and Code. The summary and piece handlers both depend
 * on nAddEditMode, the bindingNavigator buttons and the invoice fields txtInvNo, txtInvChr, Entry
 * and Code. The tax summaries query SaleDet joined to SaleMst, then show the result in a modal
 * selection list.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;
using System.ComponentModel;
using MySql.Data.MySqlClient;
using System.Resources;
using System.Media;

namespace Transaction
{
    public partial class frmSaleBrcdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Acts only while the status combo still has focus and the form is adding or editing; it
        /// then puts the cursor on column index 2 of the first grdAdLs row, provided that grid is
        /// visible and has rows.
        /// </summary>
        private void cboStatus_Leave(object sender, EventArgs e)
        {
            if (cboStatus.Focused == true)
            {
                if (nAddEditMode == (int)AddEditMode.Add | nAddEditMode == (int)AddEditMode.Edit)
                {
                    if (grdAdLs.Rows.Count > 0 && grdAdLs.Visible == true)
                    {
                        grdAdLs.CurrentCell = grdAdLs[2, 0];
                    }
                }
            }
        }
        private void TextPcs_KeyDown(object sender, KeyEventArgs e)
        {
            // While the Save or Cancel toolbar button is in its checked state, key presses in the
            // pieces box are ignored.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            if (nAddEditMode == (int)AddEditMode.View || bindingSource.Current == null)
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                if (grdPurc.CurrentRow != null)
                {
                    grdPurc.CurrentRow.Cells[ColPcs.Name].Value = TextPcs.Text.ToDouble();
                    // The row index is taken before the validation calls so that cboGridItemUpdate
                    // works on the row that received the new piece count.
                    int nRowIndex = grdPurc.CurrentRow.Index;

                    // Called with null sender and arguments, so grdPurc_CellValidated must not
                    // rely on either; it runs again after cboGridItemUpdate so any values that
                    // call writes go through the same validation.
                    grdPurc_CellValidated(null, null);

                    cboGridItemUpdate(nRowIndex, true);

                    grdPurc_CellValidated(null, null);
                }
                // Focus moves on after Return even when the grid had no current row and nothing
                // was written.
                TextPurcSubDetId.Focus();
            }
        }
        /// <summary>
        /// The chosen option comes back in the message box's Tag; sender is cast to
        /// ToolStripButton, so only a toolbar button can raise this handler.
        /// </summary>
        private void frmSaleMst_Detail_Click(object sender, CancelEventArgs e)
        {
            Liabrary.frmMsgBox frmMsgBox_General = new Liabrary.frmMsgBox("VatSummary", "GstSummary", "PayRec", "");
            frmMsgBox_General.ShowDialog();

            if (frmMsgBox_General.Tag.Tostring().Trim() == "GstSummary")
            {
                // With inclusive VAT the summary's gAmt is the summed GstGAmt; otherwise it is Amt
                // less the three discounts, e.g. Amt 1000, DiscAmt 50, Disc1Amt 20 and Disc2Amt 0
                // give 930.
                string sGstIncAmount = "N";
                if (lInclusiveVat)
                {
                    sGstIncAmount = "Y";
                }

                // Produces one row per distinct SGST, CGST and IGST rate combination for the
                // invoice matching InvNo, InvChr, Entry and Code; because the filter is on SaleMst
                // columns, detail rows with no header fall back to the isnull defaults.
                Liabrary.frmSelectionList oDataEntry = new Liabrary.frmSelectionList("select isnull(SaleDet.SGstPer,0) SGstPerc,isnull(sum(SaleDet.SGstAmt),0) SGstAmt, " +
                                                                                     "isnull(SaleDet.CGstPer,0) CGstPerc,isnull(sum(SaleDet.CGstAmt),0) CGstAmt, " +
                                                                                     "isnull(SaleDet.IGstPer,0) IGstPerc,isnull(sum(SaleDet.IGstAmt),0) IGstAmt, " +
                                                                                     "case when '" + sGstIncAmount + "' = 'Y' then isnull(sum(SaleDet.GstGAmt),0) else isnull(sum(SaleDet.Amt),0) - " +
                                                                                     " ( isnull(sum(SaleDet.DiscAmt),0) + isnull(sum(SaleDet.Disc1Amt),0) + isnull(sum(SaleDet.Disc2Amt),0) " +
                                                                                     " ) end gAmt from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                                                                                     " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " +
                                                                                     " where isnull(SaleMst.InvNo,0) = " + txtInvNo.Text.ToInt32().ToString() +
                                                                                     " And isnull(SaleMst.InvChr,'') = " + BaseClass.v2c(txtInvChr.Text.ToString(), "C") +
                                                                                     " And isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry, "C") +
                                                                                     " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") +

                                                                                     " Group by isnull(SaleDet.SGstPer,0),isnull(SaleDet.CGstPer,0),isnull(SaleDet.IGstPer,0) " +
                                                                                     " order by isnull(SaleDet.SGstPer,0)", this.Name, Code, ((ToolStripButton)sender).Name, null, '\0', new System.Drawing.Point(), null, null,
                                                                                     null, "", null, true);
                // Both dialogs are disposed before the early return, so the PayRec check is
                // skipped once a summary has been shown.
                oDataEntry.ShowDialog();
                oDataEntry.Dispose();
                frmMsgBox_General.Dispose();
                return;
            }

            if (frmMsgBox_General.Tag.Tostring().Trim() == "VatSummary")
            {
                string sGstIncAmount = "N";
                if (lInclusiveVat)
                {
                    sGstIncAmount = "Y";
                }

                // Same invoice filter as the GST summary, but grouped only by VAT rate, with the
                // summed CessAmt reported as AddTax.
                Liabrary.frmSelectionList oDataEntry = new Liabrary.frmSelectionList("select isnull(SaleDet.VatPer,0) VatPerc,isnull(sum(SaleDet.VatAmt),0) VatAmt, " +
                                                                                     "isnull(sum(SaleDet.CessAmt),0) AddTax, " +
                                                                                     "case when '" + sGstIncAmount + "' = 'Y' then isnull(sum(SaleDet.VatGAmt),0) else isnull(sum(SaleDet.Amt),0) - " +
                                                                                     " ( isnull(sum(SaleDet.DiscAmt),0) + isnull(sum(SaleDet.Disc1Amt),0) + isnull(sum(SaleDet.Disc2Amt),0) " +
                                                                                     " ) end gAmt from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                                                                                     " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " +
                                                                                     " where isnull(SaleMst.InvNo,0) = " + txtInvNo.Text.ToInt32().ToString() +
                                                                                     " And isnull(SaleMst.InvChr,'') = " + BaseClass.v2c(txtInvChr.Text.ToString(), "C") +
                                                                                     " And isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry, "C") +
                                                                                     " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") +

                                                                                     " Group by isnull(SaleDet.VatPer,0) order by isnull(SaleDet.VatPer,0)", this.Name, Code, ((ToolStripButton)sender).Name, null, '\0', new System.Drawing.Point(), null, null,
                                                                                     null, "", null, true);
                oDataEntry.ShowDialog();
                oDataEntry.Dispose();
                frmMsgBox_General.Dispose();
                return;
            }

            if (frmMsgBox_General.Tag.Tostring().Trim() == "PayRec")
            {
                // Shows payment and receipt details for this invoice, passing the "RCPT" type and
                // a zero final argument.
                BaseClass.GetPayRecDet(this, txtInvNo.Text.ToInt32(), txtInvChr.Text.Tostring().Trim(), Entry, Code, "RCPT", 0);
            }
            // Reached after the PayRec branch or when the box returns any other Tag, so the box is
            // disposed on every path.
            frmMsgBox_General.Dispose();
        }
        /// <summary>
        /// Deletes every SaleMst header whose Entry and Code are both empty or null, sending one
        /// delete per SaleId found; a null SaleId is read as 0 and deletes by that value.
        /// </summary>
        private void DelUnUsedRecs()
        {
            using (DataTable Dtab = new DataTable())
            {
                string lqry = "Select isnull(SaleId,0) SaleId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(Entry,'') = '' And isnull(Code,'') = ''";
                Liabrary.BaseClass.FillTable(Dtab, lqry);

                foreach (DataRow pRow in Dtab.Rows)
                {
                    Liabrary.BaseClass.ExecuteSQL("Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(SaleId,0) = " + pRow["SaleId"].ToInt32());

                }
            }
        }
        /// <summary>
        /// Disposes the designer components container, if one exists, before the base form releases
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
