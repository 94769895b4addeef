/*
 * Manages the detail grid of a sale order form: it converts the grid's line total into a currency
 * amount, deletes bound detail rows through the service, and fills a row's rate, MRP, remarks,
 * screen, cut, discount and GST percentages when an item is picked. CalcCurrAmt and
 * cboGridItemUpdate both write to the current bound records (SaleOrdMst through bindingSource,
 * SaleOrdDet through bindingSourceDet), and only the item update also sets grid cells directly.
 * Deleting a row ends with UpdateValues so totals follow the removal.
 */
namespace Transaction
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Liabrary;
    using Transaction.Models.SaleOrdMst;

    public partial class frmSaleOrdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Sums colAmt over every grid row, rounds to a whole number, then divides by the currency
        /// rate to two places. Example: 100.4 + 50.3 = 150.7, rounded to 151, and at rate 82 this
        /// gives 1.8414, stored as 1.84. A zero total or a non-positive rate gives 0.
        /// </summary>
        private void CalcCurrAmt()
        {
            double nAmt = Liabrary.Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Liabrary.Extension.ToDouble(p.Cells[colAmt.Name].Value)));
            nAmt = Math.Round(nAmt,0, MidpointRounding.AwayFromZero);
            double nCurrAmt = 0;
            // The guard keeps a zero or negative rate from being used as a divisor.
            if (nAmt > 0 && Liabrary.Extension.ToDouble(txtCurrencyRate.Text) > 0)
            {
                nCurrAmt = Math.Round(nAmt / Liabrary.Extension.ToDouble(txtCurrencyRate.Text),2, MidpointRounding.AwayFromZero);
            }
            // The record and text box are written only when the value changed, so an unchanged
            // total leaves both untouched.
            if (Liabrary.Extension.ToDouble(((SaleOrdMst)this.bindingSource.Current).CurrencyAmt) != nCurrAmt)
            {
                ((SaleOrdMst)this.bindingSource.Current).CurrencyAmt = nCurrAmt;
                txtCurrencyAmt.Text = Liabrary.Extension.ToDouble(nCurrAmt).ToString("0.00");
            }
        }

        /// <summary>
        /// Only bound rows are handled here; a row with no DataBoundItem gets the grid's default
        /// delete.
        /// </summary>
        private void grdPurcChln_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.DataBoundItem != null)
            {
                // The grid's own removal is cancelled because the record is deleted through the
                // service and removed from bindingSourceDet instead. The refresh then redraws the
                // grid, and UpdateValues recomputes from the remaining rows.
                e.Cancel = true;
                SaleOrdmstService.DeleteSaleOrdDet((SaleOrdDet)e.Row.DataBoundItem);
                bindingSourceDet.Remove(e.Row.DataBoundItem);
                bindingSourceDet.CurrencyManager.Refresh();
                UpdateValues();
            }
        }

 

        private void cboGridItemUpdate()
        {
            // Only a change in the item id or item code column starts the lookup.
            if (grdPurcChln.CurrentCell.OwningColumn.Name != colItemId.Name && grdPurcChln.CurrentCell.OwningColumn.Name != ColItemCode.Name)
            {
                return;
            }
            // The current cell's value is read as the item id, whichever of the two columns raised
            // the update.
            int nItemId = Liabrary.Extension.ToInt32(grdPurcChln.CurrentCell.Value);

            // The lookup always uses the items list of the item-id combo cell in the current row.
            DataGridViewComboBoxCell cbo = grdPurcChln.Rows[grdPurcChln.CurrentRow.Index].Cells[colItemId.Name] as DataGridViewComboBoxCell;
            DataRowView drv = null;
            try
            {
                // SingleOrDefault throws when more than one row has this ItemId; the catch then
                // takes the first match.
                drv = cbo.Items.Cast<DataRowView>().Where(p => Liabrary.Extension.ToInt32(p.Row["ItemId"]) == nItemId).SingleOrDefault();
            }
            catch (Exception ex)
            {
                drv = cbo.Items.Cast<DataRowView>().Where(p => Liabrary.Extension.ToInt32(p.Row["ItemId"]) == nItemId).FirstOrDefault();
            }
            // A matching item row and a current detail record are both needed before anything is
            // written.
            if (drv != null && bindingSourceDet.Current != null)
            {
                ((SaleOrdDet)bindingSourceDet.Current).Rate = Liabrary.Extension.ToDouble(drv["SaleRate"]);
                ((SaleOrdDet)bindingSourceDet.Current).Mrp = Liabrary.Extension.ToDouble(drv["Mrp"]);
                ((SaleOrdDet)bindingSourceDet.Current).Remarks = Liabrary.Extension.Tostring(drv["Remarks"]).Trim();


                // A non-positive ScreenId leaves the row's existing screen unchanged.
                if (Liabrary.Extension.ToInt32(drv["ScreenId"]) > 0)
                {
                    ((SaleOrdDet)bindingSourceDet.Current).ScreenId = Liabrary.Extension.ToInt32(drv["ScreenId"]);
                    grdPurcChln.CurrentRow.Cells[ColScreenId.Name].Value = Liabrary.Extension.ToInt32(drv["ScreenId"]);
                }
                // Cut is copied only while its column is shown.
                if (ColCut.Visible)
                {
                    ((SaleOrdDet)bindingSourceDet.Current).Cut = Liabrary.Extension.ToDouble(drv["Cut"]);
                }


                if(Liabrary.Extension.ToDouble(grdPurcChln.CurrentRow.Cells[ColMrp.Name].Value)!=Liabrary.Extension.ToDouble(drv["Mrp"]))
                {
                    grdPurcChln.CurrentRow.Cells[ColMrp.Name].Value = Liabrary.Extension.ToDouble(drv["Mrp"]);
                }
                

                // The party chosen in cboAccId supplies the discount, and it replaces the row's
                // discount only when positive.
                DataRowView drvAcc = (DataRowView)cboAccId.SelectedItem;
                if (drvAcc != null)
                {
                    if (Liabrary.Extension.ToDouble(drvAcc["DiscPer"]) > 0)
                    {
                        ((SaleOrdDet)bindingSourceDet.Current).DiscPer = Liabrary.Extension.ToDouble(drvAcc["DiscPer"]);
                        grdPurcChln.CurrentRow.Cells[ColDiscPer.Name].Value = Liabrary.Extension.ToDouble(drvAcc["DiscPer"]);
                    }
                }

                // The last rate for this item and party on earlier sale orders replaces the item's
                // sale rate only when it is positive and lLastRate is set.
                List<double> LastRate = BaseClass.GetLastRate("SaleOrdMst", Liabrary.Extension.ToInt32(drv["ItemId"]), Liabrary.Extension.ToInt32(cboAccId.SelectedValue));
                
                if (LastRate.Count > 0)
                {
                    if (Liabrary.Extension.ToDouble(LastRate[0]) > 0 && lLastRate)
                    {
                        ((SaleOrdDet)bindingSourceDet.Current).Rate = Liabrary.Extension.ToDouble(LastRate[0]);
                    }
                }

                #region Gst
                // The item's GST applies only between these two dates.
                DateTime FDate = Liabrary.Extension.ToDateTime(drv["GstFDate"]);
                DateTime TDate = Liabrary.Extension.ToDateTime(drv["GstTDate"]);

                ((SaleOrdDet)bindingSourceDet.Current).SGstPer = 0;
                ((SaleOrdDet)bindingSourceDet.Current).CGstPer = 0;
                ((SaleOrdDet)bindingSourceDet.Current).IGstPer = 0;

                // All three percentages were reset to zero, so an order date outside the window,
                // lLumSum being set, or no selected party leaves the row with no GST.
                if (Liabrary.Extension.ToDateTime(txtOrdDt.Text) >= FDate && Liabrary.Extension.ToDateTime(txtOrdDt.Text) <= TDate && lLumSum == false)
                {
                    if (drvAcc != null)
                    {
                        // A party in the company's own state (trimmed, case-insensitive) gets SGST
                        // and CGST; any other state gets IGST. The grid cells for the taxes not
                        // chosen are not written here.
                        if (Liabrary.Extension.Tostring(drvAcc["StateName"]).Trim().ToUpper() == Liabrary.Extension.Tostring(GlobalVars.gcCompState).Trim().ToUpper())
                        {
                            ((SaleOrdDet)bindingSourceDet.Current).SGstPer = Liabrary.Extension.ToDouble(drv["SGstPer"]);
                            
                            if(Liabrary.Extension.ToDouble(grdPurcChln.CurrentRow.Cells[ColSGstPer.Name].Value)!=Liabrary.Extension.ToDouble(drv["SGstPer"]))
                            {
                                grdPurcChln.CurrentRow.Cells[ColSGstPer.Name].Value = Liabrary.Extension.ToDouble(drv["SGstPer"]);
                            }
                            ((SaleOrdDet)bindingSourceDet.Current).CGstPer = Liabrary.Extension.ToDouble(drv["CGstPer"]);

                            if(Liabrary.Extension.ToDouble(grdPurcChln.CurrentRow.Cells[ColCGstPer.Name].Value)!=Liabrary.Extension.ToDouble(drv["CGstPer"]))
                            {
                                grdPurcChln.CurrentRow.Cells[ColCGstPer.Name].Value = Liabrary.Extension.ToDouble(drv["CGstPer"]);
                            }


                        }
                        else
                        {
                            ((SaleOrdDet)bindingSourceDet.Current).IGstPer = Liabrary.Extension.ToDouble(drv["IGstPer"]);
                            
                            if(Liabrary.Extension.ToDouble(grdPurcChln.CurrentRow.Cells[ColIGstPer.Name].Value)!=Liabrary.Extension.ToDouble(drv["IGstPer"]))
                            {
                                grdPurcChln.CurrentRow.Cells[ColIGstPer.Name].Value = Liabrary.Extension.ToDouble(drv["IGstPer"]);
                            }
                        }
                    }
                }
                #endregion
            }
        }

     
    }
}
