/*
 * Prepares a purchase inquiry for saving and keeps its detail grid in step with the bound detail
 * list. Before a save, the handler rejects mixing state and interstate GST, then checks or assigns
 * the order number. It also cleans up the detail rows, remembers the header choices and renumbers
 * the serials. Grid handlers delete details through the service, fill item rates and GST
 * percentages from the item combo's rows, and refresh the footer totals and the currency amount.
 * Many steps select a grid cell only to move bindingSourceDet.Current onto that row's detail item.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using System.Data;

namespace Transaction
{
    public partial class frmPurcInquiryMst : frmNavigation
    {
        #region frmPurcChlnMst_SaveBefore_Click
        /// <summary>
        /// Setting e.Cancel stops the save, and the early returns leave the remaining preparation
        /// undone.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                // SGST or CGST together with IGST is rejected. For example, TSGstAmt 9 with
                // TIGstAmt 18 cancels, while SGST 9 with CGST 9 and no IGST passes.
                if (((Models.PurcInqMst.PurcInqMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 || ((Models.PurcInqMst.PurcInqMst)bindingSource.Current).TCGstAmt.ToDouble() > 0)
                {
                    if (((Models.PurcInqMst.PurcInqMst)bindingSource.Current).TIGstAmt.ToDouble() > 0)
                    {
                        MessageBox.Show("Invalid Gst Details\nSGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                }
            }

            string sOrdChr = txtOrdChr.Text.Tostring().Trim();
            // A typed order number is checked against records with the same Entry, Code and
            // OrdChr. This record's own PurcInqId is excluded, so saving an existing inquiry again
            // does not match itself.
            if (txtOrdNo.Text.ToInt32() > 0)
            {
                string sWhere = " And isnull(Entry,'') =   " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C") + " And isnull(OrdChr,'') = " + BaseClass.v2c(sOrdChr, "C") + " And isnull(OrdNo,0) = " + txtOrdNo.Text.ToInt32() +
                    " And isnull(PurcInqId,0) <>  " + ((Models.PurcInqMst.PurcInqMst)bindingSource.Current).PurcInqId.ToInt32();
                // When invoice numbers run per book, the duplicate search is also limited to the
                // selected book.
                if (BookWise_InvNo == "Y")
                {
                    sWhere = sWhere + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                }
                if (BaseClass.FindByPrimKey("PurcInqMst", "OrdNo", txtOrdNo.Text.ToInt32(), GlobalVars.gCurDatabase, sWhere) != null)
                {
                    MessageBox.Show("Order No alreay exists...\nNew number will be generated", "Example Software : Alert box");
                    // Clearing the box means the next save attempt reaches the zero branch below
                    // and gets a generated number.
                    txtOrdNo.Text = "";
                    e.Cancel = true;
                    return;
                }
            }
            // A blank or zero order number is filled from GetMaxNumber over records with the same
            // Entry and Code only.
            if (txtOrdNo.Text.ToInt32() == 0)
            {
                string sWhere = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                int nOrdNo = BaseClass.GetMaxNumber("PurcInqMst", "OrdNo", sWhere);
                ((Models.PurcInqMst.PurcInqMst)bindingSource.Current).OrdNo = nOrdNo;
            }

            foreach (DataGridViewRow nRow in grdPurcChln.Rows)
            {
                // Setting CurrentCell moves bindingSourceDet to this row's item, so the cast that
                // follows edits that row. SrNo becomes the row position plus one, so row index 3
                // gets 4.
                if (!nRow.IsNewRow && nRow.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                {
                    grdPurcChln.CurrentCell = grdPurcChln[ColSrNo.Name, nRow.Index];
                    ((Models.PurcInqMst.PurcInqDet)bindingSourceDet.Current).SrNo = grdPurcChln.CurrentRow.Index + 1;
                }

                if (!nRow.IsNewRow)
                {
                    grdPurcChln.CurrentCell = grdPurcChln[ColSrNo.Name, nRow.Index];
                    // A LotId or ScreenId of zero is stored as null before saving, and a null
                    // stays null.
                    if (((Models.PurcInqMst.PurcInqDet)bindingSourceDet.Current).LotId != null && ((Models.PurcInqMst.PurcInqDet)bindingSourceDet.Current).LotId.ToInt32() == 0)
                    {
                        ((Models.PurcInqMst.PurcInqDet)bindingSourceDet.Current).LotId = null;
                    }
                    if (((Models.PurcInqMst.PurcInqDet)bindingSourceDet.Current).ScreenId != null && ((Models.PurcInqMst.PurcInqDet)bindingSourceDet.Current).ScreenId.ToInt32() == 0)
                    {
                        ((Models.PurcInqMst.PurcInqDet)bindingSourceDet.Current).ScreenId = null;
                    }
                }
            }
            ((Models.PurcInqMst.PurcInqMst)bindingSource.Current).Entry = Entry;
            ((Models.PurcInqMst.PurcInqMst)bindingSource.Current).Code = Code;

            // The branch is stamped only when a global branch id is set; otherwise the record
            // keeps the BranchId it already has.
            if (GlobalVars.gnBranchId.ToInt32() > 0) ((Models.PurcInqMst.PurcInqMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;

            LastDate = txtOrdDt.Text.ToDateTime();
            LastBookId = cboBookId.SelectedValue.ToInt32();
            LastAccId = cboAccId.SelectedValue.ToInt32();
            LastAgentId = cboAgentId.SelectedValue.ToInt32();
            LastTransportId = cboTransportId.SelectedValue.ToInt32();
            // The second pass renumbers SrNo consecutively from 1, and only when the serial column
            // is read-only. With lLastGridData set, rows with zero quantity are skipped and keep
            // their old number. Quantities 5, 0, 3 give serials 1, unchanged, 2.
            int nSrNo = 0;
            foreach (DataGridViewRow nRow in grdPurcChln.Rows)
            {
                if (!nRow.IsNewRow && nRow.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                {
                    if (lLastGridData == false || nRow.Cells[colQty.Name].Value.ToDouble() > 0)
                    {
                        if (ColSrNo.ReadOnly == true)
                        {
                            grdPurcChln.CurrentCell = grdPurcChln[ColSrNo.Name, nRow.Index];
                            ((Models.PurcInqMst.PurcInqDet)bindingSourceDet.Current).SrNo = ++nSrNo;
                        }
                    }
                }
            }
        }
        #endregion

        #region ----GridEvents----
        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The loop covers RowCount rows starting at RowIndex, so RowIndex 2 with RowCount 3
            // visits rows 2, 3 and 4. Setting Position by grid index assumes grid rows and the
            // binding list share their order. The grid's new-row placeholder is skipped.
            for (int i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
            {
                bindingSourceDet.Position = i;
                if (bindingSourceDet.Position > -1 && (Models.PurcInqMst.PurcInqDet)bindingSourceDet.Current != null && !grdPurcChln.Rows[i].IsNewRow)
                {
                    DisplayUnBindFields(i);
                }
            }
        }
        #endregion

        #region CallFooterTotal
        private void CallFooterTotal()
        {
            // These columns are summed into the grid footer by UpdateFooterTotalNew.
            string[] names = new string[] { ColPcs.Name, colQty.Name, ColWeight.Name, colAmt.Name, ColSGstAmt.Name, ColCGstAmt.Name, ColIGstAmt.Name, ColGstGAmt.Name, ColVatAmt.Name, ColVatGAmt.Name, ColGAmt.Name }; BaseClass.UpdateFooterTotalNew(grdPurcChln, names);
        }
        #endregion

        #region DisplayUnBindFields
        private void DisplayUnBindFields(int nIndex)
        {
        }
        #endregion

        #region grdPurcChln_UserDeletingRow
        private void grdPurcChln_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            var oDet = e.Row.DataBoundItem as Models.PurcInqMst.PurcInqDet;
            if (oDet != null)
            {
                // The grid's own removal is cancelled. The detail is instead deleted through the
                // service, then removed from the binding source, and the list is refreshed before
                // UpdateValues recomputes. Rows with no bound PurcInqDet fall through to the
                // grid's normal delete.
                e.Cancel = true;
                PurcInqmstService.DeletePurcInqDet(oDet);
                bindingSourceDet.Remove(oDet);
                bindingSourceDet.CurrencyManager.Refresh();
                UpdateValues();
            }
        }
        #endregion

        #region CalcCurrAmt
        private void CalcCurrAmt()
        {
            // The grid's amount total is rounded to a whole number with halves away from zero, so
            // 1234.5 becomes 1235.
            double nAmt = Math.Round(((DataGridView)grdPurcChln).Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble()).ToDouble(), 0, MidpointRounding.AwayFromZero);
            double nCurrAmt = 0;

            // With no positive amount or no positive rate the currency amount stays 0. Otherwise,
            // for example, 1235 / 82.5 = 14.9697 rounds to 14.97.
            if (nAmt > 0 && txtCurrencyRate.Text.ToDouble() > 0)
            {
                nCurrAmt = Math.Round(nAmt / txtCurrencyRate.Text.ToDouble(), 2, MidpointRounding.AwayFromZero);
            }

            // The model and the text box are written only when the computed value differs from the
            // stored one.
            if (((Models.PurcInqMst.PurcInqMst)bindingSource.Current).CurrencyAmt.ToDouble() != nCurrAmt)
            {
                ((Models.PurcInqMst.PurcInqMst)bindingSource.Current).CurrencyAmt = nCurrAmt;
                txtCurrencyAmt.Text = nCurrAmt.ToDouble().ToString("0.00");
            }

        }
        #endregion

        #region Grid events

        #region cboGridItemUpdate
        private void cboGridItemUpdate()
        {
            // This runs only while the current cell is in the item id or item code column.
            if (grdPurcChln.CurrentCell.OwningColumn.Name != colItemId.Name && grdPurcChln.CurrentCell.OwningColumn.Name != ColItemCode.Name)
                return;

            int nItemId = grdPurcChln.CurrentCell.Value.ToInt32();
            var cboItem = grdPurcChln.Rows[grdPurcChln.CurrentRow.Index].Cells[colItemId.Name] as DataGridViewComboBoxCell;

            DataRowView oDataRowView = null;
            try
            {
                // SingleOrDefault throws when more than one combo row has this ItemId, and the
                // catch then takes the first match.
                oDataRowView = (from DataRowView p in cboItem.Items where (p.Row["ItemId"].ToInt32() == nItemId) select p).SingleOrDefault();
            }
            catch (Exception)
            {
                oDataRowView = (from DataRowView p in cboItem.Items where (p.Row["ItemId"].ToInt32() == nItemId) select p).FirstOrDefault();
            }

            // The rate starts at the item's PurcRate. It is replaced by the last rate for this
            // item and party only when lLastRate is on and that rate is positive.
            if (oDataRowView != null && bindingSourceDet.Current != null)
            {
                ((Models.PurcInqMst.PurcInqDet)bindingSourceDet.Current).Rate = oDataRowView["PurcRate"].ToDouble();

                var nLastRate = BaseClass.GetLastRate("PurcInqMst", oDataRowView["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32());
                if (nLastRate.Count > 0 && nLastRate[0].ToDouble() > 0 && lLastRate)
                {
                    ((Models.PurcInqMst.PurcInqDet)bindingSourceDet.Current).Rate = nLastRate[0].ToDouble();
                }

                // All three GST percentages are reset first. An order date outside the item's GST
                // from/to range, or no selected party, leaves the row with no GST.
                DateTime GstFDate = oDataRowView["GstFDate"].ToDateTime();
                DateTime GstTDate = oDataRowView["GstTDate"].ToDateTime();
                ((Models.PurcInqMst.PurcInqDet)bindingSourceDet.Current).SGstPer = 0;
                ((Models.PurcInqMst.PurcInqDet)bindingSourceDet.Current).CGstPer = 0;
                ((Models.PurcInqMst.PurcInqDet)bindingSourceDet.Current).IGstPer = 0;

                if (txtOrdDt.Text.ToDateTime() >= GstFDate && txtOrdDt.Text.ToDateTime() <= GstTDate)
                {
                    DataRowView drvParty = (DataRowView)cboAccId.SelectedItem;
                    if (drvParty != null)
                    {
                        // When the party's state matches the company state, compared trimmed and
                        // upper-cased, the row gets SGST and CGST. Any other state gets IGST only.
                        if (drvParty["StateName"].Tostring().Trim().ToUpper() == GlobalVars.gcCompState.Tostring().Trim().ToUpper())
                        {
                            //SGst%
                            ((Models.PurcInqMst.PurcInqDet)bindingSourceDet.Current).SGstPer = oDataRowView["SGstPer"].ToDouble();
                            // The grid cell is written only when it differs from the item's value,
                            // so an unchanged cell is not set again.
                            if (grdPurcChln.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() != oDataRowView["SGstPer"].ToDouble())
                            {
                                grdPurcChln.CurrentRow.Cells[ColSGstPer.Name].Value = oDataRowView["SGstPer"].ToDouble();
                            }

                            //CGst%
                            ((Models.PurcInqMst.PurcInqDet)bindingSourceDet.Current).CGstPer = oDataRowView["CGstPer"].ToDouble();
                            if (grdPurcChln.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() != oDataRowView["CGstPer"].ToDouble())
                            {
                                grdPurcChln.CurrentRow.Cells[ColCGstPer.Name].Value = oDataRowView["CGstPer"].ToDouble();
                            }

                        }
                        else
                        {
                            //IGst%
                            ((Models.PurcInqMst.PurcInqDet)bindingSourceDet.Current).IGstPer = oDataRowView["IGstPer"].ToDouble();
                            if (grdPurcChln.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble() != oDataRowView["IGstPer"].ToDouble())
                            {
                                grdPurcChln.CurrentRow.Cells[ColIGstPer.Name].Value = oDataRowView["IGstPer"].ToDouble();
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #endregion
    }
}
