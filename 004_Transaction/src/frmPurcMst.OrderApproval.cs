/*
 * Builds purchase detail lines on the current purchase form from open purchase order lines that
 * the user picks in a selection dialog. A query finds order lines that have no purchase line yet
 * and still have a positive balance after delivery challans. The picked rows supply the header's
 * account, book, agent and transport and become new detail lines, with amounts worked out from the
 * balance and rate. Existing lines are cleared first unless the user keeps them, and the form's
 * totals are refreshed at the end. A small helper returns the distinct values of a string array.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using PurcMst = Transaction.Models.PurcMst;
using System.Collections.Generic;

namespace Transaction
{
    public partial class frmPurcMst : frmNavigation
    {
        #region List From Order

        /// <summary>
        /// Shows the order picker and loads the chosen lines into bindingSourceDet and the current
        /// PurcMst header, then refreshes the totals.
        /// </summary>
        private bool ListFromOrderApproval()
        {
            bool blnReturn = true;
            
            string ssql = "";
            // Keep is true only when the form is in Edit mode, the first grid row has a serial
            // number above zero and the user answers Yes. The default button is No, so pressing
            // Enter clears the existing lines.
            bool Keep = false;
            if (nAddEditMode == (int)AddEditMode.Edit)
            {
                if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                {
                    if (grdPurc.Rows.Count > 0 && this.grdPurc.Rows[0].Cells[ColSrNo.Name].Value.ToInt32() > 0)
                    {
                        if (MessageBox.Show(this, "Keep Existing Records ?", "Contoso Textiles", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            Keep = true;
                        }
                    }
                }
            }

            // When IsApprove is "Y" or "N", orders are limited by approval date up to the serial
            // date; any other value limits them by order date instead.
            if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
            {
                ssql = ssql + " And convert(date,PurcOrdMst.ApprovalDt,106) <= " + txtSerialDt.Text.Tostring().v2c("D");
            }
            else
            {
                ssql = ssql + " And convert(date,PurcOrdMst.OrdDt,106) <= " + txtSerialDt.Text.Tostring().v2c("D");
            }


            // Challan quantities are summed per PurcOrdDetId, and the balance is the order value
            // minus those sums. A line is listed only if no PurcDet row points to it and some
            // balance is still above zero after rounding to whole units. For example, ordered Qty
            // 10 against challans of 9.7 leaves BalQty 0.3, which rounds to 0, so that line drops
            // out unless its Pcs or Weight balance is still positive.
            frmSelectionList selectionList = new frmSelectionList(@"Select isnull(PurcOrdMst.OrdNo,0) OrdNo,convert(varchar(10),PurcOrdMst.OrdDt,3) OrdDate, convert(varchar(10),PurcOrdMst.ApprovalDt,3) ApprovalDt,isnull(BookMst.AccName,'') BookName, isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName,
isnull(PurcOrdDet.Pcs,0) Pcs, isnull(PurcOrdDet.Qty,0) Qty, isnull(PurcOrdDet.Weight,0) Weight,round(isnull(PurcOrdDet.Pcs,0) - isnull(PurcChlnDet.Pcs,0),0) BalPcs, round(isnull(PurcOrdDet.Qty,0) - isnull(PurcChlnDet.Qty,0),2) BalQty, round(isnull(PurcOrdDet.Weight,0) - isnull(PurcChlnDet.Weight,0),2) BalWeight,isnull(PurcOrdDet.Rate,0) Rate, isnull(PurcOrdDet.Cut,0) Cut, isnull(PurcOrdDet.RateApp,'') RateApp,isnull(PurcOrdDet.Amount,0) Amount,isnull(PurcOrdDet.ItemId,0) ItemId,
isnull(PurcOrdDet.ScreenId,0) ScreenId, isnull(PurcOrdDet.PurcOrdDetId,0) PurcOrdDetId, isnull(PurcOrdMst.BookId,0) BookId,  isnull(PurcOrdMst.TransportId,0) TransportId, isnull(PurcOrdMst.AccId,0) AccId,  isnull(PurcOrdDet.DiscPer,0) DiscPer,isnull(PurcOrdDet.DiscAmt,0) DiscAmt,
isnull(PurcOrdDet.Disc1Per,0) Disc1Per,isnull(PurcOrdDet.Disc1Amt,0) Disc1Amt,isnull(PurcOrdDet.Disc2Per,0) Disc2Per, isnull(PurcOrdDet.Disc2Amt,0) Disc2Amt, isnull(PurcOrdDet.SGstPer,0) SGstPer,isnull(PurcOrdDet.SGstAmt,0) SGstAmt, isnull(PurcOrdDet.CGstPer,0) CGstPer,isnull(PurcOrdDet.CGstAmt,0) CGstAmt, isnull(PurcOrdDet.IGstPer,0) IGstPer,isnull(PurcOrdDet.IGstAmt,0) IGstAmt, isnull(PurcOrdDet.GstGAmt, 0) GstGAmt, isnull(PurcOrdMst.AgentId,0) AgentId
 From " + GlobalVars.gCurDatabase + @".dbo.PurcOrdDet left join " + GlobalVars.gCurDatabase + @".dbo.PurcOrdMst on PurcOrdMst.PurcOrdId = PurcOrdDet.PurcOrdId
 left join " + GlobalVars.gCurDatabase + @".dbo.PurcDet on PurcDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId
 left join " + GlobalVars.gCurDatabase + @".dbo.AccMst on AccMst.AccId = PurcOrdMst.AccId
 left join " + GlobalVars.gCurDatabase + @".dbo.AccMst BookMst on BookMst.AccId = PurcOrdMst.BookId
 left join " + GlobalVars.gCurDatabase + @".dbo.ItemMst on ItemMst.ItemId = PurcOrdDet.ItemId
 left join ( select isnull(PurcChlnDet.PurcOrdDetId,0) PurcOrdDetId, isnull(sum(PurcChlnDet.Pcs),0) Pcs,
             isnull(sum(PurcChlnDet.Qty),0) Qty,isnull(sum(PurcChlnDet.Weight),0) Weight
             from " + GlobalVars.gCurDatabase + @".dbo.PurcChlnDet Group by isnull(PurcChlnDet.PurcOrdDetId,0))
             PurcChlnDet on PurcChlnDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId
 where 1 = 1 " + ssql + @" And isnull(PurcDet.PurcOrdDetId,0) = 0 And ( round(isnull(PurcOrdDet.Pcs,0) - isnull(PurcChlnDet.Pcs,0),0) > 0 Or
 round(isnull(PurcOrdDet.Qty,0) - isnull(PurcChlnDet.Qty,0),0) > 0
 Or
 round(isnull(PurcOrdDet.Weight,0) - isnull(PurcChlnDet.Weight,0),0) > 0
 )", this.Name, Code, this.cboFromOrdChl.Name, null, '\0', default(Point), null, null, null, "", null, true);
            selectionList.ShowDialog();

            // A cancelled or empty selection leaves the grid and header unchanged.
            if (selectionList.Result != null && selectionList.Result.Count > 0)
            {
                if (!Keep)
                {
                    // Turning off the new-row placeholder first means every row counted below is a
                    // real line.
                    grdPurc.AllowUserToAddRows = false;
                    // Rows are walked from last to first so that removing one does not shift the
                    // rows still to be visited.
                    for (int ik = grdPurc.Rows.Count; ik >= 1; ik--)
                    {
                        if (!grdPurc.Rows[ik - 1].IsNewRow)
                        {
                            // Selecting the row's cell moves bindingSourceDet to that line, so the
                            // delete and RemoveCurrent both act on it.
                            grdPurc.CurrentCell = grdPurc[0, ik - 1];
                            PurcmstService.DeletePurcDet((PurcMst.PurcDet)bindingSourceDet.Current);
                            bindingSourceDet.RemoveCurrent();
                        }
                    }

                    bindingSourceDet.CurrencyManager.Refresh();
                }

                // Header values come only from the first selected row. Each is copied only when it
                // is above zero, so a missing ID never overwrites a value already on the form.
                if (((DataRowView)selectionList.Result[0])["AccId"].ToInt32() > 0)
                {
                    ((PurcMst.PurcMst)bindingSource.Current).AccId = ((DataRowView)selectionList.Result[0])["AccId"].ToInt32();
                }
                if (((DataRowView)selectionList.Result[0])["BookId"].ToInt32() > 0)
                {
                    ((PurcMst.PurcMst)bindingSource.Current).BookId = ((DataRowView)selectionList.Result[0])["BookId"].ToInt32();
                }
                if (((DataRowView)selectionList.Result[0])["AgentId"].ToInt32() > 0)
                {
                    ((PurcMst.PurcMst)bindingSource.Current).AgentId = ((DataRowView)selectionList.Result[0])["AgentId"].ToInt32();
                }
                if (((DataRowView)selectionList.Result[0])["TransportId"].ToInt32() > 0)
                {
                    ((PurcMst.PurcMst)bindingSource.Current).TransportId = ((DataRowView)selectionList.Result[0])["TransportId"].ToInt32();
                }

              
                // Refreshes the bound grid after the header changes and any removals, before new
                // lines are appended.
                bindingSourceDet.CurrencyManager.Refresh();

                int nSrNo = 0;

                if (Keep)
                {
                    // When the lines are kept, numbering continues from the existing rows and
                    // ignores the new-row placeholder. For example, 3 lines plus the placeholder
                    // give a Rows.Count of 4, so nSrNo is 3 and the first added line gets 4.
                    nSrNo = grdPurc.AllowUserToAddRows ? grdPurc.Rows.Count - 1 : grdPurc.Rows.Count;
                }

                grdPurc.Enabled = true;
                // Lets AddNew create rows again, since it was turned off if the lines were
                // cleared.
                grdPurc.AllowUserToAddRows = true;

                foreach (DataRowView drowv in selectionList.Result)
                {
                    
                            // New lines are created only in Add mode. In Edit mode this loop adds
                            // nothing.
                            if (nAddEditMode == (int)AddEditMode.Add)
                            {
                                bindingSourceDet.AddNew();
                                // ItemId and PurcOrdDetId are set only when above zero, so a
                                // missing value leaves the new line's default in place.
                                if (((DataRowView)drowv)["ItemId"].ToInt32() > 0)
                                {
                                    ((PurcMst.PurcDet)bindingSourceDet.Current).ItemId = ((DataRowView)drowv)["ItemId"].ToInt32();
                                }
                                
                                ((PurcMst.PurcDet)bindingSourceDet.Current).SrNo = nSrNo = nSrNo + 1;
                                ((PurcMst.PurcDet)bindingSourceDet.Current).Pcs = ((DataRowView)drowv)["BalPcs"].ToDouble();
                                ((PurcMst.PurcDet)bindingSourceDet.Current).Cut = ((DataRowView)drowv)["Cut"].ToDouble();
                                ((PurcMst.PurcDet)bindingSourceDet.Current).Qty = ((DataRowView)drowv)["BalQty"].ToDouble();
                                ((PurcMst.PurcDet)bindingSourceDet.Current).Weight = ((DataRowView)drowv)["BalWeight"].ToDouble();
                                ((PurcMst.PurcDet)bindingSourceDet.Current).Rate = ((DataRowView)drowv)["Rate"].ToDouble();
                                ((PurcMst.PurcDet)bindingSourceDet.Current).RateApp = ((DataRowView)drowv)["RateApp"].Tostring().Trim();

                                ((PurcMst.PurcDet)bindingSourceDet.Current).DiscPer = ((DataRowView)drowv)["DiscPer"].ToDouble();
                                ((PurcMst.PurcDet)bindingSourceDet.Current).DiscAmt = ((DataRowView)drowv)["DiscAmt"].ToDouble();
                                ((PurcMst.PurcDet)bindingSourceDet.Current).Disc1Per = ((DataRowView)drowv)["Disc1Per"].ToDouble();
                                ((PurcMst.PurcDet)bindingSourceDet.Current).Disc1Amt = ((DataRowView)drowv)["Disc1Amt"].ToDouble();
                                ((PurcMst.PurcDet)bindingSourceDet.Current).Disc2Per = ((DataRowView)drowv)["Disc2Per"].ToDouble();
                                ((PurcMst.PurcDet)bindingSourceDet.Current).Disc2Amt = ((DataRowView)drowv)["Disc2Amt"].ToDouble();
                                ((PurcMst.PurcDet)bindingSourceDet.Current).SGstPer = ((DataRowView)drowv)["SGstPer"].ToDouble();
                                ((PurcMst.PurcDet)bindingSourceDet.Current).SGstAmt = ((DataRowView)drowv)["SGstAmt"].ToDouble();
                                ((PurcMst.PurcDet)bindingSourceDet.Current).CGstPer = ((DataRowView)drowv)["CGstPer"].ToDouble();
                                ((PurcMst.PurcDet)bindingSourceDet.Current).CGstAmt = ((DataRowView)drowv)["CGstAmt"].ToDouble();
                                ((PurcMst.PurcDet)bindingSourceDet.Current).IGstPer = ((DataRowView)drowv)["IGstPer"].ToDouble();
                                ((PurcMst.PurcDet)bindingSourceDet.Current).IGstAmt = ((DataRowView)drowv)["IGstAmt"].ToDouble();
                                ((PurcMst.PurcDet)bindingSourceDet.Current).GstGAmt = ((DataRowView)drowv)["GstGAmt"].ToDouble();

                                // If RateApp matches none of the three column headers, the amount
                                // stays 0.
                                double dAmt = 0;

                                // RateApp picks the balance used in the amount. It is compared
                                // with the Pcs, Qty and Weight column headers after trimming and
                                // upper-casing, so case and spacing do not matter.
                                if (((DataRowView)drowv)["RateApp"].Tostring().Trim().ToUpper() == this.colPcs.HeaderText.Trim().ToUpper())
                                {
                                    // Amount is balance times rate, plus the three tax amounts,
                                    // minus (DiscAmt + Disc1Amt + Disc2Amt), rounded to whole
                                    // units with halves away from zero. For example, 10 x 50 +
                                    // 12.5 + 12.5 + 0 - (20 + 0 + 0) = 505.
                                    dAmt = Math.Round(((DataRowView)drowv)["BalPcs"].ToDouble() * ((DataRowView)drowv)["Rate"].ToDouble() + ((DataRowView)drowv)["SGstAmt"].ToDouble() + ((DataRowView)drowv)["CGstAmt"].ToDouble() + ((DataRowView)drowv)["IGstAmt"].ToDouble() - (((DataRowView)drowv)["DiscAmt"].ToDouble() + ((DataRowView)drowv)["Disc1Amt"].ToDouble() + ((DataRowView)drowv)["Disc2Amt"].ToDouble()), 0, MidpointRounding.AwayFromZero);
                                }
                                else if (((DataRowView)drowv)["RateApp"].Tostring().Trim().ToUpper() == this.ColQty.HeaderText.Trim().ToUpper())
                                {
                                    // Same formula as the Pcs case, with BalQty as the balance.
                                    dAmt = Math.Round(((DataRowView)drowv)["BalQty"].ToDouble() * ((DataRowView)drowv)["Rate"].ToDouble() + ((DataRowView)drowv)["SGstAmt"].ToDouble() + ((DataRowView)drowv)["CGstAmt"].ToDouble() + ((DataRowView)drowv)["IGstAmt"].ToDouble() - (((DataRowView)drowv)["DiscAmt"].ToDouble() + ((DataRowView)drowv)["Disc1Amt"].ToDouble() + ((DataRowView)drowv)["Disc2Amt"].ToDouble()), 0, MidpointRounding.AwayFromZero);
                                }
                                else if (((DataRowView)drowv)["RateApp"].Tostring().Trim().ToUpper() == this.ColWeight.HeaderText.Trim().ToUpper())
                                {
                                    // Same formula again, with BalWeight as the balance.
                                    dAmt = Math.Round(((DataRowView)drowv)["BalWeight"].ToDouble() * ((DataRowView)drowv)["Rate"].ToDouble() + ((DataRowView)drowv)["SGstAmt"].ToDouble() + ((DataRowView)drowv)["CGstAmt"].ToDouble() + ((DataRowView)drowv)["IGstAmt"].ToDouble() - (((DataRowView)drowv)["DiscAmt"].ToDouble() + ((DataRowView)drowv)["Disc1Amt"].ToDouble() + ((DataRowView)drowv)["Disc2Amt"].ToDouble()), 0, MidpointRounding.AwayFromZero);
                                }
                                ((PurcMst.PurcDet)bindingSourceDet.Current).Amt = dAmt;
                                ((PurcMst.PurcDet)bindingSourceDet.Current).GAmt = dAmt;

                                // Storing PurcOrdDetId ties the line to its order line. Once
                                // saved, the query's PurcDet join leaves that order line out of
                                // later pickers.
                                if (((DataRowView)drowv)["PurcOrdDetId"].ToInt32() > 0)
                                {
                                    ((PurcMst.PurcDet)bindingSourceDet.Current).PurcOrdDetId = ((DataRowView)drowv)["PurcOrdDetId"].ToInt32();
                                }
                            }
                       

                }

               

                // Runs once, after every selected line has been added, so the totals see the full
                // set.
                CallFooterTotal();
                UpdateValues();
            }


            return blnReturn;
        }


        /// <summary>
        /// Returns each distinct string once, using the default case-sensitive equality, so { "a",
        /// "b", "a" } gives two elements. The order of the result is not guaranteed to match the
        /// input, and a null array makes the HashSet constructor throw.
        /// </summary>
        public static string[] RemoveDuplicates(string[] s)
        {
            HashSet<string> set = new HashSet<string>(s);
            string[] result = new string[set.Count];
            set.CopyTo(result);
            return result;
        }


        #endregion

    }
}
