/*
 * Drives the mill receipt form's detail grid and its save step. When a row needs a challan, one
 * SQL query lists the chosen account's mill-sent challans that still have a balance after saved
 * receipts and the grid's other unsaved rows. The picked challan's ids, lot, numbers and balance
 * are then written into the current bound detail item. A taka detail form opens for the current
 * row, and after it closes the meter and weight shrink columns are recomputed from the received
 * and finished figures. Before a save, the serial number is checked for duplicates or generated,
 * and the master record gets its entry, code, branch and TDS type name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using Transaction.Models.Services;
using MillRcvdMst = Transaction.Models.MillRcvdMst;

namespace Transaction
{
    public partial class frmMillRcvdMst : frmNavigation //Disc
    {
        #region ListFromChallan

        /// <summary>
        /// Returns false only when the grid has no current row; otherwise it returns true whether
        /// or not a challan was chosen. The result is written to bindingSourceDet.Current while
        /// SrNo is taken from grdPurc.CurrentRow.Index, so the code treats that item as the one
        /// behind the grid's current row.
        /// </summary>
        private bool ListFromChallan()
        {
            // Collects one " Union All Select ..." fragment per qualifying row. When it stays
            // empty, the outer query subtracts only receipts already saved in MillRcvdDet.
            string challanWhere = "";
            if (grdPurc.CurrentRow == null)
            {
                return false;
            }

            // The current row is skipped because the pick is about to overwrite its quantities, so
            // they must not lower the balance offered.
            int challanCurrRowIndex = grdPurc.CurrentRow.Index;
            foreach (DataGridViewRow chlnRow in grdPurc.Rows)
            {
                // Reset on every row so a skipped row never carries the previous row's figures.
                int pcs = 0;
                double wt = 0, mtr = 0;
                // The unsaved test reads the looped row's MillRcvdDetId, so only rows not yet
                // saved are added back.
                if (chlnRow.Index != challanCurrRowIndex &&
                    chlnRow.Cells[ColMillSentId.Name].Value.ToInt32() > 0 &&
                    ((MillRcvdMst.MillRcvdDet)chlnRow.DataBoundItem).MillRcvdDetId
                    .ToInt32() == 0)
                {
                    // These are the row's received quantities. They are written into the fragment
                    // as literal RPcs, RMtr and RWt values.
                    pcs = chlnRow.Cells[colPcs.Name].Value.ToInt32();
                    wt = chlnRow.Cells[ColWt.Name].Value.ToDouble();
                    mtr = chlnRow.Cells[ColMtr.Name].Value.ToDouble();

                    if (chlnRow.Cells[ColMillSentId.Name].Value.ToInt32() > 0)
                    {
                        // The separator comes first because the fragments are appended straight
                        // after the inner query's group by, which makes them extra branches of
                        // that union.
                        challanWhere += " Union All ";

                        // Each fragment repeats the inner select's columns in the same order, with
                        // zero sent quantities, so the outer group by merges it with the challan's
                        // saved row and subtracts the unsaved quantities. It has no date, account
                        // or status filter. If its challan is missing from the base rows, the sent
                        // sums are zero, the balance goes negative and the having clause drops it.
                        challanWhere += " Select " +
                                        " isnull(MillSentMst.SerialNo,0) SerialNo," +
                                        " isnull(MillSentMst.SerialChr,'') SerialChr," +
                                        " convert(varchar(10),MillSentMst.SerialDt,3) SerialDt, " +
                                        " isnull(MillSentMst.ChlNo,'') ChlNo," +
                                        "isnull(MillSentMst.LotNo,0) LotNo," +
                                        "isnull(MillSentMst.LotChr,'') Lotchr," +
                                        "isnull(AccMst.AccName,'') AccName, " +
                                        "isnull(ItemMst.ItemName,'') ItemName," +
                                        "isnull(MillSentMst.RefAccName,'') RefAccName, " +
                                        "isnull(PurcMst.LrNo,'') LrNo," +
                                        "isnull(PurcMst.InvNo,'') InvNo, " +
                                        " 0 SPcs," +
                                        "0 SMtr," +
                                        "0 SWt," +
                                        @pcs.ToString() + " as RPcs," +
                                        @mtr.ToString() + " as RMtr," +
                                        @wt.ToString() + " As RWt," +
                                        "isnull(MillSentMst.MillSentId,0) MillSentId, " +
                                        "isnull(ItemMst.ItemId,0) ItemId " +
                                        " From " + GlobalVars.gCurDatabase + ".dbo.MillSentMst " +
                                        " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst " +
                                        " on PurcMst.PurcId   = MillSentMst.PurcId " +
                                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                                        " on AccMst.AccId   = MillSentMst.AccId " +
                                        " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst" +
                                        " on ItemMst.ItemId = MillSentMst.ItemId " +
                                        " where isnull(MillSentMst.MillSentId,0) = " +
                                        chlnRow.Cells[ColMillSentId.Name].Value.ToInt32();
                    }
                }
            }
            // Empty, so nothing is added to the where clause after the status test.
            string extraCond = "";

            bool MillSentResult = true;
            // Screen position of the current cell's top-left corner, so the selection list opens
            // beside the cell being edited.
            Point loc =
                grdPurc.PointToScreen(grdPurc.GetCellDisplayRectangle(grdPurc.CurrentCell.ColumnIndex,
                    grdPurc.CurrentRow.Index, false).Location);
            // The inner select gives one row per challan: sent quantities and summed saved
            // receipts, filtered to challans dated on or before the form date, for the selected
            // account, with a status other than 'C'. The outer query sums and rounds the balances.
            // Example: SPcs 10, SMtr 500, saved RPcs 4, RMtr 200, plus another unsaved row with 3
            // pcs and 150 mtr, gives RPcs 7, BalPcs 3 and BalMtr 150, so the challan stays listed.
            frmSelectionList f = new frmSelectionList(" select A.SerialNo,A.SerialChr,A.SerialDt," +
                                                      " A.ChlNo," +
                                                      " A.LotNo,A.LotChr,A.AccName," +
                                                      "A.ItemName,A.RefAccName," +
                                                      " A.LrNo,A.InvNo," +
                                                      " sum(A.SPcs) SPcs,sum(A.SMtr) SMtr,sum(A.SWt) SWt," +
                                                      " sum(A.RPcs) RPcs," +
                                                      " sum(A.RMtr) RMtr,sum(A.RWt) RWt, " +
                                                      " Round(sum(A.SPcs) - sum(A.RPcs),0) BalPcs," +
                                                      "Round(sum(A.SMtr) - sum(A.RMtr),2) BalMtr," +
                                                      "Round(sum(A.SWt) - sum(A.RWt),3) BalWt, " +
                                                      "A.ItemId, A.MillSentId " +
                                                      "  from ( " + "Select " +
                                                      "isnull(MillSentMst.SerialNo,0) SerialNo," +
                                                      "isnull(MillSentMst.SerialChr,'') SerialChr," +
                                                      " convert(varchar(10),MillSentMst.SerialDt,3) SerialDt, "
                                                      + "isnull(MillSentMst.ChlNo,'') ChlNo," +
                                                      "isnull(MillSentMst.LotNo,0) LotNo," +
                                                      "isnull(MillSentMst.LotChr,'') Lotchr," +
                                                      "isnull(AccMst.AccName,'') AccName," +
                                                      "isnull(ItemMst.ItemName,'') ItemName," +
                                                      "isnull(MillSentMst.RefAccName,'') RefAccName," +
                                                      "isnull(PurcMst.LrNo,'') LrNo," +
                                                      "isnull(PurcMst.InvNo,'') InvNo, " +
                                                      "isnull(MillSentMst.SPcs,0) SPcs," +
                                                      "isnull(MillSentMst.SMtr,0) SMtr," +
                                                      "isnull(MillSentMst.Swt,0) SWt, " +
                                                      " isnull(Sum(MillRcvdDet.Pcs),0) RPcs, " +
                                                      " isnull(Sum(MillRcvdDet.Mtr),0) RMtr," +
                                                      " isnull(Sum(MillRcvdDet.Wt),0) RWt, " +
                                                      "isnull(MillSentMst.MillSentId,0) MillSentId, " +
                                                      "isnull(ItemMst.ItemId,0) ItemId " +
                                                      " From " + GlobalVars.gCurDatabase +
                                                      ".dbo.MillSentMst " + " left join " +
                                                      GlobalVars.gCurDatabase +
                                                      ".dbo.AccMst " +
                                                      " on AccMst.AccId   = MillSentMst.AccId " +
                                                      " left join " + GlobalVars.gCurDatabase +
                                                      ".dbo.PurcMst " +
                                                      " on PurcMst.PurcId   = MillSentMst.PurcId" +
                                                      " left join " + GlobalVars.gCurDatabase +
                                                      ".dbo.ItemMst" +
                                                      " on ItemMst.ItemId = MillSentMst.ItemId " +
                                                      " left join " + GlobalVars.gCurDatabase +
                                                      ".dbo.MillRcvdDet" +
                                                      " on MillRcvdDet.MillSentId = MillSentMst.MillSentId " +
                                                      " where convert(date,MillSentMst.SerialDt,106) <= " +
                                                      txtSerialDt.Text.Tostring().v2c("D") +
                                                      " and " +
                                                      " isnull(MillSentMst.AccId,0) = " +
                                                      cboAccID.SelectedValue.ToInt32() + " and " +
                                                      " isnull(MillSentMst.Status,'') <> 'C'" +
                                                      extraCond +
                                                      " group by isnull(MillSentMst.SerialNo,0)," +
                                                      "isnull(MillSentMst.SerialChr,'')," +
                                                      "convert(varchar(10),MillSentMSt.SerialDt,3)," +
                                                      " isnull(MillSentMst.ChlNo,'')," +
                                                      "isnull(MillSentMst.LotNo,0), " +
                                                      "isnull(MillSentMst.LotChr,'')," +
                                                      " isnull(AccMst.AccName,''), " +
                                                      "isnull(ItemMst.ItemName,'')," +
                                                      "isnull(MillSentMst.RefAccName,'')," +
                                                      "isnull(MillSentMst.SPcs,0) ," +
                                                      " isnull(PurcMst.LrNo,'')," +
                                                      "isnull(PurcMst.InvNo,'')," +
                                                      "isnull(MillSentMst.SMtr,0) ,  " +
                                                      "isnull(MillSentMst.Swt,0) ,isnull(MillSentMst.MillSentId,0), " +
                                                      "isnull(ItemMst.ItemId,0) " +
                                                      " " + challanWhere + " ) as A " +
                                                      "   group by A.ItemId,A.MillSentId," +
                                                      "  A.SerialNo,A.SerialChr,A.SerialDt," +
                                                      " A.ChlNo," +
                                                      " A.LotNo,A.LotChr,A.AccName," +
                                                      "A.ItemName,A.RefAccName," +
                                                      "A.LrNo,A.InvNo" +
                                                      "  having ( Round(sum(A.SPcs) - sum(A.RPcs),0) > 0" +
                                                      " " +
                                                      " or Round(sum(A.SMtr) - sum(A.RMtr),0) > 0" +
                                                      " " +
                                                      " or Round(sum(A.SWt) - sum(A.RWt),0) > 0" +
                                                      " " + " ) " +
                                                      "order by A.SerialNo," +
                                                      "A.SerialDt", this.Name, Code,
                    grdPurc.CurrentCell.OwningColumn.Name, null, new char(), loc, null, null, null, "", null, true);
            // Modal, so the code below runs only after the list is closed.
            f.ShowDialog();

            // Only the first returned row is used, even if the list returns more.
            if (f.Result != null && f.Result.Count > 0)
            {
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).SrNo =
                    grdPurc.CurrentRow.Index + 1;

                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).MillSentID = @f.Result[0]["MillSentId"].ToInt32();
                // An ItemId of 0 comes from the isnull default when the challan has no matching
                // item. In that case the row keeps its current item and cboGridItemUpdate is not
                // called.
                if (f.Result[0]["ItemId"].ToInt32() > 0)
                {
                    ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).ItemId = @f.Result[0]["ItemId"].ToInt32();
                    // Called with the chosen item id only after ItemId has been set on the bound
                    // item.
                    cboGridItemUpdate(f.Result[0]["ItemId"].ToInt32());
                }

                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).LotNo = @f.Result[0]["LotNo"].ToInt32();
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).LotChr =
                    @f.Result[0]["LotChr"].ToString().ToUpper();

                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).SentChlNo =
                    @f.Result[0]["ChlNo"].ToString().ToUpper();
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).SentSrNo = @f.Result[0]["SerialNo"]
                                                                                       .ToString()
                                                                                       .ToUpper() +
                                                                               " " +
                                                                               @f.Result[0][
                                                                                       "SerialChr"]
                                                                                       .ToString()
                                                                                       .ToUpper();

                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).Pcs = @f.Result[0]["BalPcs"].ToInt32();
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).Mtr = @f.Result[0]["BalMtr"].ToDouble();
                ((MillRcvdMst.MillRcvdDet) bindingSourceDet.Current).Wt = @f.Result[0]["BalWt"].ToDouble();
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).FPcs = @f.Result[0]["BalPcs"].ToInt32();
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).FMtr = @f.Result[0]["BalMtr"].ToDouble();
                ((MillRcvdMst.MillRcvdDet) bindingSourceDet.Current).FWt = @f.Result[0]["BalWt"].ToDouble();
            }
            else
            {
                // Also shown when the list is closed without a choice, not only when no challan is
                // pending.
                MessageBox.Show("There is no pending grey in selected mill...",
                    "Mill Desk : Alert... ");
            }

            // Never changed after its initial true, so the caller cannot tell a pick from a
            // cancel.
            return MillSentResult;
        }

        #endregion ListFromChallan

        #region ListFromTaka

        /// <summary>
        /// Opens the taka detail form for the current detail row, then recalculates the shrink
        /// percentage and shrink amount for meters and for weight. Each pair is computed only when
        /// both of its received and finished values are positive. Always returns true.
        /// </summary>
        private bool ListFromTaka()
        {
            // Runs before the ids are read, so the ids passed on are the values present after this
            // call.
            MillRcvdmstService.ReferenceMillRcvdDet((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current);

            // Never set to false.
            bool Result = true;

            // Both ids go to frmTakaDet along with the three binding sources. That form, not this
            // method, decides which of those sources it changes.
            int nMillSentId = ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).MillSentID.ToInt32();
            int nMillRcvdDetId =
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).MillRcvdDetId.ToInt32();
            // Same cell-anchored screen position as in the challan list, so the sub-form appears
            // next to the edited cell.
            Point loc =
                grdPurc.PointToScreen(grdPurc.GetCellDisplayRectangle(grdPurc.CurrentCell.ColumnIndex,
                    grdPurc.CurrentRow.Index, false).Location);
            Form SubDet = new frmTakaDet(bindingSourceSubDet, loc, nMillSentId, nMillRcvdDetId,
                bindingSourceDet, bindingSourceSubTpDet);
            // Manual start position is needed; without it Windows Forms ignores the Location set
            // next.
            SubDet.StartPosition = FormStartPosition.Manual;
            SubDet.Location = loc;
            // Modal, so the recalculation below sees whatever the sub-form left in the grid.
            SubDet.ShowDialog();

            // Checked again because the grid may have lost its current row while the dialog was
            // open.
            if (grdPurc.CurrentRow != null)
            {
                // Both values must be positive: a zero Mtr would divide by zero, and a zero FMtr
                // would report 100% shrink.
                if (grdPurc.CurrentRow.Cells[ColMtr.Name].Value.ToDouble() > 0 &&
                    grdPurc.CurrentRow.Cells[ColFMtr.Name].Value.ToDouble() > 0)
                {
                    // Shrink percent is 100 - FMtr*100/Mtr. Example: Mtr 500 and FMtr 480 give 100
                    // - 96 = 4.00.
                    grdPurc.CurrentRow.Cells[ColfShPer.Name].Value =
                        Math.Round(
                            100 - grdPurc.CurrentRow.Cells[ColFMtr.Name].Value.ToDouble() * 100 /
                            grdPurc.CurrentRow.Cells[ColMtr.Name].Value.ToDouble(), 2);
                    // Shrink meters is Mtr - FMtr, so the same row gets 20.00.
                    grdPurc.CurrentRow.Cells[ColfShMtr.Name].Value = Math.Round(
                        grdPurc.CurrentRow.Cells[ColMtr.Name].Value.ToDouble() -
                        grdPurc.CurrentRow.Cells[ColFMtr.Name].Value.ToDouble(), 2);
                }
                else
                {
                    // Cleared explicitly so stale shrink values do not survive when meters are
                    // missing.
                    grdPurc.CurrentRow.Cells[ColfShPer.Name].Value = 0d;
                    grdPurc.CurrentRow.Cells[ColfShMtr.Name].Value = 0d;
                }

                // Same guard for weight, avoiding a divide by zero on Wt.
                if (grdPurc.CurrentRow.Cells[ColWt.Name].Value.ToDouble() > 0 &&
                    grdPurc.CurrentRow.Cells[ColFWt.Name].Value.ToDouble() > 0)
                {
                    // Example: Wt 100 and FWt 95 give 100 - 95 = 5.00 percent.
                    grdPurc.CurrentRow.Cells[ColfShWtPer.Name].Value =
                        Math.Round(
                            100 - grdPurc.CurrentRow.Cells[ColFWt.Name].Value.ToDouble() * 100 /
                            grdPurc.CurrentRow.Cells[ColWt.Name].Value.ToDouble(), 2);
                    // Weight difference is rounded to 2 places like the meter figure; the same
                    // example gives 5.00.
                    grdPurc.CurrentRow.Cells[ColfShWt.Name].Value = Math.Round(
                        grdPurc.CurrentRow.Cells[ColWt.Name].Value.ToDouble() -
                        grdPurc.CurrentRow.Cells[ColFWt.Name].Value.ToDouble(), 2);
                    // Returning here skips the weight zeroing below, which runs only when the
                    // weight guard fails.
                    return Result;
                }

                // Reached only when Wt or FWt is not positive.
                grdPurc.CurrentRow.Cells[ColfShWtPer.Name].Value = 0d;
                grdPurc.CurrentRow.Cells[ColfShWt.Name].Value = 0d;
            }

            // Also reached when the grid has no current row, in which case nothing is
            // recalculated.
            return Result;
        }

        #endregion ListFromTaka

        #region Saving Functions

        /// <summary>
        /// Prepares the master record before it is saved. The serial number is checked and replaced
        /// if taken, or generated when blank, then Entry, Code, BranchId and TdsName are set. It
        /// never sets e.Cancel, so it never stops the save.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            // A typed serial number is tested for duplicates first, so the next block can replace
            // it.
            if (txtSerialNo.Text.ToInt32() > 0)
            {
                // Excluding the current MillRcvdId stops an edited record from matching its own
                // saved serial number.
                string WhereCon = " And isnull(Entry,'') = " + @Entry.v2c("C") +
                                  " And isnull(Code,'') = " + @Code.v2c("C") +
                                  " And isnull(MillRcvdId,0) <> " +
                                  ((MillRcvdMst.MillRcvdMst)bindingSource.Current).MillRcvdId
                                  .ToInt32();
                // When serials are numbered per book and a book is chosen, the duplicate test is
                // narrowed to that book.
                if (BookWise_InvNo == "Y" && (cboBookID.SelectedValue.ToInt32() > 0))
                    WhereCon += " And isnull(BookId,0) = " + @cboBookID.SelectedValue;

                // A non-null result means another record with the same Entry, Code and, if
                // applied, book already uses this serial number.
                if (BaseClass.FindByPrimKey("MillRcvdMst", "SerialNo", txtSerialNo.Text.ToInt32(),
                        GlobalVars.gCurDatabase, WhereCon) != null)
                {
                    MessageBox.Show("Serial No alreay exists...\nNew number will be generated",
                        "Mill Desk : Alert box");
                    // Clearing the text makes the following block generate a new number instead of
                    // saving the duplicate.
                    txtSerialNo.Text = "";
                }
            }

            // Kept as a separate test rather than an else, so it runs both for a blank serial and
            // for one just cleared above.
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                // Uses the same Entry, Code and book filter as the duplicate test, so numbering
                // stays within the same series.
                string WhereCond = " Where isnull(Entry,'') = " + @Entry.v2c("C") +
                                   " And isnull(Code,'') = " + @Code.v2c("C");
                if (BookWise_InvNo == "Y" && (cboBookID.SelectedValue.ToInt32() > 0))
                    WhereCond += " And isnull(BookId,0) = " + @cboBookID.SelectedValue;
                // The value from BaseClass.GetMaxNumber is stored as is. The text box is not
                // updated here.
                int nSerialNo = BaseClass.GetMaxNumber("MillRcvdMst", "SerialNo", WhereCond);
                ((MillRcvdMst.MillRcvdMst)bindingSource.Current).SerialNo = nSerialNo;
            }

            ((MillRcvdMst.MillRcvdMst)bindingSource.Current).Entry = this.Entry;
            ((MillRcvdMst.MillRcvdMst)bindingSource.Current).Code = this.Code;

            // BranchId is set only when a global branch is positive; otherwise the record keeps
            // its existing BranchId.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                ((MillRcvdMst.MillRcvdMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            }

            // The cast gives null when nothing is selected or the item is not a DataRowView.
            // TdsName then keeps its previous value.
            DataRowView drAccID = cboAccID.SelectedItem as DataRowView;

            if (drAccID != null)
            {
                // Reads the selected account row's TdsTypeName column, trimmed.
                TdsName = drAccID["TdsTypeName"].Tostring().Trim();
            }
        }

        #endregion Saving Functions

        #region Other Events

        /// <summary>
        /// Empty body, so adding grid rows triggers no work here.
        /// </summary>
        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        #endregion Other Events

        #region Other Functions

        /// <summary>
        /// Refreshes the grid footer totals for a fixed set of quantity, amount, discount and GST
        /// columns.
        /// </summary>
        private void CallFooterTotal()
        {
            // Only the columns named here are passed to the footer update, so a new summed column
            // has to be added to this array.
            var ColAreGridFooterUpdates = new[]
            {
                colPcs.Name, ColMtr.Name, ColWt.Name, ColFPcs.Name, ColFMtr.Name, ColFWt.Name,
                colAmt.Name, ColDiscAmt.Name, ColDisc1Amt.Name, ColAddAmt.Name, ColSGstAmt.Name,
                ColCGstAmt.Name, ColIGstAmt.Name, ColGstGAmt.Name,
            };

            BaseClass.UpdateFooterTotalNew(grdPurc, ColAreGridFooterUpdates);
        }

        /// <summary>
        /// Empty body; nothing is done for the given index.
        /// </summary>
        private void DisplayUnBindFields(int nIndex)
        {
        }

        #endregion Other Functions
    }
}
