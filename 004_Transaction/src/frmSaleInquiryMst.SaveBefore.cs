/*
 * Checks, numbers and fills a sale inquiry before it is saved, and maintains its detail grid. The
 * save-before handler rejects mixed GST types, resolves the order number (duplicate check or a new
 * number from the database), renumbers detail rows and stamps Entry, Code and branch onto the
 * current master. Several methods point bindingSourceDet at a detail by moving the grid's
 * CurrentCell or the binding position, then write through bindingSourceDet.Current, so the grid
 * and that binding source must stay in step. Item selection fills rate, MRP, discount and the GST
 * split, and row deletion removes the detail through the service.
 */
using Liabrary;
using SaleInqMst = Transaction.Models.SaleInqMst;
using Transaction.Models.Services;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmSaleInquiryMst : frmNavigation
    {


        /// <summary>
        /// Setting e.Cancel stops the save; each rejection returns at once so no later step changes
        /// the record.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                // An invoice may carry SGST/CGST or IGST but not both: for example, an SGST total
                // of 9 together with an IGST total of 18 is refused.
                if (((SaleInqMst.SaleInqMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 ||
                ((SaleInqMst.SaleInqMst)bindingSource.Current).TCGstAmt.ToDouble() > 0)
                {
                    if (((SaleInqMst.SaleInqMst)bindingSource.Current).TIGstAmt.ToDouble() > 0)
                    {
                        MessageBox.Show("Invalid Gst Details\nSGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                }
            }
            String x = txtOrdChr.Text.ToString().Trim();
            // A typed order number must be unique for the same Entry, Code and OrdChr (and book,
            // when numbering is book-wise), not counting this record's own SaleInqId.
            if ((txtOrdNo.Text).ToInt32() > 0)
            {
                string sWhere = " And isnull(Entry,'') =   " + Entry.v2c("C") + " And isnull(Code,'') =   " + Code.v2c("C") + " And isnull(OrdChr,'') = " + x.v2c("C") + " And isnull(OrdNo,0) = " + (txtOrdNo.Text).ToInt32() + " And isnull(SaleInqId,0) <>  " + ((SaleInqMst.SaleInqMst)bindingSource.Current).SaleInqId.ToInt32();
                if (BookWise_InvNo == "Y") sWhere += " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                if (BaseClass.FindByPrimKey("SaleInqMst", "OrdNo", (txtOrdNo.Text).ToInt32(), GlobalVars.gCurDatabase, sWhere) != null)
                {
                    MessageBox.Show("Order No alreay exists...\nNew number will be generated", "Strong Services : Alert box");
                    // Clearing the number sends the next save attempt into the zero branch below,
                    // where a number is assigned.
                    txtOrdNo.Text = "";
                    e.Cancel = true;
                    return;
                }
            }
            if ((txtOrdNo.Text).ToInt32() == 0)
            {
                // Numbering counts only rows of the same Entry and Code, not the excluded id; with
                // book-wise numbering it also counts only rows of the selected book.
                string sWhere = " Where isnull(Entry,'') = " + Entry.v2c("C") + " and isnull(Code,'') = " + Code.v2c("C");
                if (BookWise_InvNo == "Y") sWhere += " and isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                // The number returned for the matching Entry/Code (and book) rows is written
                // straight to the bound master, not to txtOrdNo.
                int sOrder = BaseClass.GetMaxNumber("SaleInqMst", "OrdNo", sWhere);
                ((SaleInqMst.SaleInqMst)bindingSource.Current).OrdNo = sOrder;
            }

            // Making each row current moves bindingSourceDet.Current to that row's detail, so SrNo
            // is set from its grid position: rows at indices 0, 1 and 3 get 1, 2 and 4.
            foreach (DataGridViewRow r in grdPurcChln.Rows)
            {
                if (!r.IsNewRow && ((r.Cells[ColSrNo.Name].Value).ToInt32() > 0))
                {
                    grdPurcChln.CurrentCell = grdPurcChln[ColSrNo.Name, r.Index];
                    ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).SrNo = grdPurcChln.CurrentRow.Index + 1;
                }
            }

            ((SaleInqMst.SaleInqMst)bindingSource.Current).Entry = Entry;
            ((SaleInqMst.SaleInqMst)bindingSource.Current).Code = Code;

            // A branch id of zero or less leaves the record's BranchId untouched.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                ((SaleInqMst.SaleInqMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            }
            if (nAddEditMode == (int)AddEditMode.Add)
            {
                // The order date is kept only when adding; edits leave LastDate as it was.
                LastDate = (txtOrdDt.Text).ToDateTime();
            }

            // The selected book, account, agent and transport are kept in form fields at every
            // save, in both add and edit mode.
            LastBookId = cboBookId.SelectedValue.ToInt32();
            LastAccId = cboAccId.SelectedValue.ToInt32();
            LastAgentId = cboAgentId.SelectedValue.ToInt32();
            LastTransportId = cboTransportId.SelectedValue.ToInt32();

            int i = 0;
            foreach (DataGridViewRow r in grdPurcChln.Rows)
            {
                if (!r.IsNewRow && ((r.Cells[ColSrNo.Name].Value).ToInt32() > 0))
                {
                    // With lLastGridData set, rows whose quantity is zero are skipped and keep the
                    // value from the first loop; otherwise every row with a positive SrNo is
                    // counted.
                    if (!lLastGridData || ((r.Cells[colQty.Name].Value).ToDouble() > 0))
                    {
                        // Sequential renumbering happens only when the serial column is read-only:
                        // qualifying rows at indices 0, 1 and 3 become 1, 2 and 3.
                        if (ColSrNo.ReadOnly)
                        {
                            grdPurcChln.CurrentCell = grdPurcChln[ColSrNo.Name, r.Index];
                            ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).SrNo = ++i;
                        }
                    }
                }
            }
        }

        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Covers each index in the added block, for example RowIndex 4 with RowCount 3 gives
            // 4, 5 and 6, moving the detail binding to each before checking it.
            for (int i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
            {
                bindingSourceDet.Position = i;
                if (bindingSourceDet.Position > -1)
                {
                    // The grid's placeholder new row has no detail to display, so it is skipped.
                    if (((SaleInqMst.SaleInqDet)bindingSourceDet.Current) != null && !grdPurcChln.Rows[i].IsNewRow)
                    {
                        DisplayUnBindFields(i);
                    }
                }
            }
        }

        private void CallFooterTotal()
        {
            // Only these quantity, weight, amount, discount and GST columns are summed into the
            // footer.
            string[] ColName = new string[] { ColPcs.Name, colQty.Name, ColWeight.Name, colAmt.Name, ColGAmt.Name, ColAddAmt.Name,
                    ColCGstAmt.Name, ColDisc1Amt.Name, ColDisc2Amt.Name, ColDiscAmt.Name, ColIGstAmt.Name, ColSGstAmt.Name};
            BaseClass.UpdateFooterTotalNew(grdPurcChln, ColName);
        }

        private void DisplayUnBindFields(Int32 nIndex)
        {

        }

        private void CalcCurrAmt()
        {
            // Sums the line amounts of every grid row and rounds to whole units away from zero:
            // 100.4 + 200.3 = 300.7 becomes 301.
            double dNetAmt = ((grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble())));
            dNetAmt = Math.Round(dNetAmt.ToDouble(), 0, MidpointRounding.AwayFromZero);
            double dCurrAmt = 0;
            // With no positive amount or rate the currency amount is 0; a rate of 75 turns 301
            // into 4.01.
            if (dNetAmt > 0 && (txtCurrencyRate.Text).ToDouble() > 0)
            {
                dCurrAmt = Math.Round((dNetAmt / (txtCurrencyRate.Text).ToDouble()), 2, MidpointRounding.AwayFromZero);
            }
            // The record and text box are written only when the value changes, which avoids
            // redundant binding updates.
            if (((SaleInqMst.SaleInqMst)bindingSource.Current).CurrencyAmt.ToDouble() != dCurrAmt)
            {
                ((SaleInqMst.SaleInqMst)bindingSource.Current).CurrencyAmt = dCurrAmt;
                txtCurrencyAmt.Text = dCurrAmt.ToDouble().ToString("0.00");
            }
        }

        private void grdPurcChln_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.DataBoundItem != null)
            {
                // The grid's own removal is cancelled; the detail is deleted through the service
                // and removed from the binding source instead, and UpdateValues is called
                // afterwards.
                e.Cancel = true;
                SaleInqmstService.DeleteSaleInqDet((SaleInqMst.SaleInqDet)e.Row.DataBoundItem);
                bindingSourceDet.Remove(e.Row.DataBoundItem);
                bindingSourceDet.CurrencyManager.Refresh();
                UpdateValues();
            }
        }
        private void cboGridItemUpdate()
        {
            // Only an edit in the item id or item code column fills the line.
            if (grdPurcChln.CurrentCell.OwningColumn.Name != this.colItemId.Name && grdPurcChln.CurrentCell.OwningColumn.Name != this.ColItemCode.Name)
                return;
            int nItemId = grdPurcChln.CurrentCell.Value.ToInt32();

            var cb = grdPurcChln.Rows[grdPurcChln.CurrentRow.Index].Cells[colItemId.Name] as DataGridViewComboBoxCell;
            DataRowView Itmrow = null;
            try
            {
                // SingleOrDefault throws when an item id appears more than once in the combo list;
                // the catch then takes the first match.
                Itmrow = cb.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();

            }
            catch (Exception)
            {
                Itmrow = cb.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
            }
            if (Itmrow != null && bindingSourceDet.Current != null)
            {
                ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).Rate = Itmrow["SaleRate"].ToDouble();
                ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).Mrp = Itmrow["Mrp"].ToDouble();
                // A screen id of zero or less leaves the line's current ScreenId in place.
                if ((Itmrow["ScreenId"]).ToInt32() > 0)
                {
                    ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).ScreenId = (Itmrow["ScreenId"]).ToInt32();
                    grdPurcChln.CurrentRow.Cells[ColScreenId.Name].Value = (Itmrow["ScreenId"]).ToInt32();
                }
                if (ColCut.Visible)
                {
                    ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).Cut = Itmrow["Cut"].ToDouble();
                }
                if (grdPurcChln.CurrentRow.Cells[ColMrp.Name].Value.ToDouble() != Itmrow["Mrp"].ToDouble())
                {
                    grdPurcChln.CurrentRow.Cells[ColMrp.Name].Value = Itmrow["Mrp"].ToDouble();
                }

                var acc = (DataRowView)((ComboBox)cboAccId).SelectedItem;
                // A positive account discount percentage replaces the line's DiscPer; zero leaves
                // it unchanged.
                if (acc != null && acc["DiscPer"].ToDouble() > 0)
                {
                    ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).DiscPer = acc["DiscPer"].ToDouble();
                    grdPurcChln.CurrentRow.Cells[ColDiscPer.Name].Value = acc["DiscPer"].ToDouble();
                }

                var rate = BaseClass.GetLastRate("SaleInqMst", Itmrow["ItemId"].ToInt32(), ((ComboBox)cboAccId).SelectedValue.ToInt32());
                // With lLastRate on, a positive last rate for this item and account overrides the
                // item's sale rate set above.
                if (rate.Count > 0 && rate[0].ToDouble() > 0 && lLastRate)
                {
                    ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).Rate = rate[0].ToDouble();
                }

                var FromDt = Itmrow["GstFDate"].ToDateTime();
                var ToDt = Itmrow["GstTDate"].ToDateTime();
                ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).SGstPer = 0;
                ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).CGstPer = 0;
                ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).IGstPer = 0;

                // All three GST rates are cleared first, so an order date outside the item's GST
                // date range, or no selected account, leaves the line at zero GST.
                if ((txtOrdDt.Text).ToDateTime() >= FromDt && (txtOrdDt.Text).ToDateTime() <= ToDt && acc != null)
                {
                    // Same state as the company gives SGST plus CGST (for example 9 and 9);
                    // another state gives IGST (for example 18), matched case-insensitively after
                    // trimming.
                    if (acc["StateName"].Tostring().Trim().ToUpper() == GlobalVars.gcCompState.Tostring().Trim().ToUpper())
                    {
                        ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).SGstPer = Itmrow["SGstPer"].ToDouble();
                        if (grdPurcChln.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() != Itmrow["SGstPer"].ToDouble())
                        {
                            grdPurcChln.CurrentRow.Cells[ColSGstPer.Name].Value = Itmrow["SGstPer"].ToDouble();
                        }

                        ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).CGstPer = Itmrow["CGstPer"].ToDouble();
                        if (grdPurcChln.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() != Itmrow["CGstPer"].ToDouble())
                        {
                            grdPurcChln.CurrentRow.Cells[ColCGstPer.Name].Value = Itmrow["CGstPer"].ToDouble();
                        }
                    }
                    else
                    {
                        ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).IGstPer = Itmrow["IGstPer"].ToDouble();
                        if (grdPurcChln.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble() != Itmrow["IGstPer"].ToDouble())
                        {
                            grdPurcChln.CurrentRow.Cells[ColIGstPer.Name].Value = Itmrow["IGstPer"].ToDouble();
                        }
                    }
                }


            }
        }
    }
}
