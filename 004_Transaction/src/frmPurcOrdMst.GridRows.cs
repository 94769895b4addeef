/*
 * Drives the purchase order detail grid: it prepares rows as they are added, deletes bound detail
 * rows, totals the footer columns, converts the summed amount into the order's currency amount,
 * and fills the rate and GST percentages when an item is picked. Grid rows bind through
 * bindingSourceDet to PurcOrdDet objects, and the header binds through bindingSource to
 * PurcOrdMst. Row handling moves bindingSourceDet.Position, so whichever row was visited last
 * becomes its Current item. A deletion goes to PurcOrdmstService before the row leaves the binding
 * source.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.Services;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.PurcOrdMst;

namespace Transaction
{
    public partial class frmPurcOrdMst:Liabrary.frmNavigation
    {
        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The loop covers every added row; for example, RowIndex 3 with RowCount 2 visits rows
            // 3 and 4.
            for (int i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
            {
                // Moving the position makes Current the PurcOrdDet for row i, and it stays on the
                // last added row once the loop ends.
                bindingSourceDet.Position = i;

                // Skips the grid's new-row placeholder, which has no bound item yet.
                if (bindingSourceDet.Position > -1 && (PurcOrdDet)bindingSourceDet.Current != null && !grdPurcChln.Rows[i].IsNewRow)
                {
                    DisplayUnBindFields(i);
                }
            }
        }

        private void CallFooterTotal()
        {
            // These are the columns whose values are summed into the grid footer.
            string[] strName = { ColPcs.Name,colQty.Name,ColWeight.Name,colAmt.Name, 
                 ColSGstAmt.Name,ColCGstAmt.Name,ColIGstAmt.Name,ColGstGAmt.Name,
                ColVatAmt.Name,ColVatGAmt.Name,ColGAmt.Name };
            BaseClass.UpdateFooterTotalNew(grdPurcChln, strName);
        }

        private void DisplayUnBindFields(int nIndex)
        {

        }

        private void grdPurcChln_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.DataBoundItem != null)
            {
                // Cancelling stops the grid's own removal, so the row goes out through the binding
                // source after the service call. Rows without a bound item are not cancelled, so
                // the grid removes them itself.
                e.Cancel = true;
                PurcOrdmstService.DeletePurcOrdDet((PurcOrdDet)e.Row.DataBoundItem);
                bindingSourceDet.Remove(e.Row.DataBoundItem);
                // The refresh keeps the grid in step with the shortened list before UpdateValues
                // runs.
                bindingSourceDet.CurrencyManager.Refresh();
                UpdateValues();
            }

        }

        private void CalcCurrAmt()
        {
            // Sums the amount column over all rows and rounds to a whole number away from zero, so
            // 1234.5 becomes 1235.
            double dPackAmt = Math.Round((grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble())), 0, MidpointRounding.AwayFromZero);
            double dCurrAmt = 0;
            // The currency amount stays 0 unless both the sum and the rate are positive; for
            // example, 1235 / 82.5 = 14.9697, which rounds to 14.97.
            if (dPackAmt > 0 && txtCurrencyRate.Text.ToDouble() > 0)
                dCurrAmt = Math.Round((dPackAmt / txtCurrencyRate.Text.ToDouble()), 2, MidpointRounding.AwayFromZero);
            // The header and text box are written only when the value has changed.
            if (((PurcOrdMst)bindingSource.Current).CurrencyAmt.ToDouble() != dCurrAmt)
            {
                ((PurcOrdMst)bindingSource.Current).CurrencyAmt = dCurrAmt;
                txtCurrencyAmt.Text = dCurrAmt.ToDouble().ToString("0.00");
            }
        }

        private void cboGridItemUpdate()
        {
            // The method only reacts when the current cell is in the item id or item code column.
            if (grdPurcChln.CurrentCell.OwningColumn.Name != colItemId.Name && grdPurcChln.CurrentCell.OwningColumn.Name != ColItemCode.Name)
                return;
            int nItemId = Extension.ToInt32(grdPurcChln.CurrentCell.Value);

            // The item id combo cell is always used, even when the edit happened in the item code
            // column.
            DataGridViewComboBoxCell cmbB = grdPurcChln.Rows[grdPurcChln.CurrentRow.Index].Cells[colItemId.Name] as DataGridViewComboBoxCell;
            DataRowView drv = null;
            try
            {
                drv = cmbB.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
            }
            catch (Exception)
            {
                // SingleOrDefault throws when more than one list entry shares the id, so the
                // fallback takes the first match.
                drv = cmbB.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
            }

            if (drv != null && bindingSourceDet.Current != null)
            {
                ((PurcOrdDet)bindingSourceDet.Current).Rate = drv["PurcRate"].ToDouble();

                // When lLastRate is set and the first last rate is positive, it replaces the
                // item's list rate.
                List<double> pLastRates = BaseClass.GetLastRate("PurcOrdMst", drv["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32());
                if (pLastRates.Count > 0 && pLastRates[0].ToDouble() > 0 && lLastRate)
                {
                    ((PurcOrdDet)bindingSourceDet.Current).Rate = pLastRates[0].ToDouble();
                }
                DateTime dSatFDt = drv["GstFDate"].ToDateTime();
                DateTime dSatTDt = drv["GstTDate"].ToDateTime();
                ((PurcOrdDet)bindingSourceDet.Current).SGstPer = 0;
                ((PurcOrdDet)bindingSourceDet.Current).CGstPer = 0;
                ((PurcOrdDet)bindingSourceDet.Current).IGstPer = 0;

                // GST percentages are reset to zero and refilled only when the order date falls
                // within the item's GST date range and lLumSum is false.
                if (txtOrdDt.Text.ToDateTime() >= dSatFDt && txtOrdDt.Text.ToDateTime() <= dSatTDt && lLumSum == false)
                {
                    DataRowView drv1 = (DataRowView)cboAccId.SelectedItem;
                    if (drv1 != null)
                    {
                        // When the account's state matches the company's state, SGST and CGST are
                        // applied; otherwise IGST is applied.
                        if (drv1["StateName"].Tostring().Trim().ToUpper() == GlobalVars.gcCompState.Tostring().Trim().ToUpper())
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).SGstPer = drv["SGstPer"].ToDouble();
                            // Each grid cell is written only when its value differs from the
                            // item's percentage.
                            if (grdPurcChln.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() != drv["SGstPer"].ToDouble())
                            {
                                grdPurcChln.CurrentRow.Cells[ColSGstPer.Name].Value = drv["SGstPer"].ToDouble();
                            }
                            ((PurcOrdDet)bindingSourceDet.Current).CGstPer = drv["CGstPer"].ToDouble();
                            if (grdPurcChln.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() != drv["CGstPer"].ToDouble())
                            {
                                grdPurcChln.CurrentRow.Cells[ColCGstPer.Name].Value = drv["CGstPer"].ToDouble();
                                return;
                            }
                        }
                        else
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).IGstPer = drv["IGstPer"].ToDouble();
                            if (grdPurcChln.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble() != drv["IGstPer"].ToDouble())
                            {
                                grdPurcChln.CurrentRow.Cells[ColIGstPer.Name].Value = drv["IGstPer"].ToDouble();
                            }
                        }
                    }
                }
            }
        }
    }
}
