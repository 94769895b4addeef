/*
 * Fills the current sale line of the packing sale grid from stock and item master data, and checks
 * expiry dates typed into that grid. ListFromPurInvoice queries purchase lines that still have an
 * unsold, unsent balance and copies the first one into the current SaleDet. It takes header
 * transport and LR details only for the first grid row. Part way through, it calls
 * cboGridItemUpdate(false), which layers item, party, last-rate, discount and tax defaults onto
 * the same SaleDet; the purchase values assigned afterwards then replace its rate and cut. The
 * expiry-date handlers are attached to the grid's editing text box and enforce MM/YY entry. All
 * methods act on grdPurc's current row and the current items of bindingSource and
 * bindingSourceDet, so a row must be current before any of them runs.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmPackingSaleMst : frmNavigation
    {
        /// <summary>
        /// Returns true in every path; an empty result only shows a message and leaves the current
        /// line unchanged. When PurcdetId is 0 or less, no filter is added, so all open purchase
        /// lines are fetched and the first by SerialNo then SrNo is used.
        /// </summary>
        private bool ListFromPurInvoice(Int32 PurcdetId)
        {
            Int32 nPurcDetId = PurcdetId;
            string xFilter = "";
            var xTag = true;
            if (nPurcDetId > 0)
            {
                // Appends the id directly into the SQL text, narrowing the query to a single
                // purchase line.
                xFilter = " And isnull(PurcDet.PurcDetId,0) = " + nPurcDetId;
            }
            var dt = new DataTable();
            // Every table name is prefixed with GlobalVars.gCurDatabase, so the query reads
            // whichever database is current. The inner query works out each balance as the
            // purchased amount minus summed mill dispatches and summed sales. For example, 100 Mtr
            // bought, 30 sent to the mill and 25 sold gives BalMtr 45. Only purchase masters whose
            // Code is FPRC or FOPN are included.
            var xSQLCmd = " select A.SerialNo,A.InvNo,A.InvDt,A.TransportId,A.LrNo,A.LrDt,A.LotNo,A.AccName,A.MillName,A.ItemName,A.ScreenName,A.Pcs,A.Mtr,A.Wt, "
                          + "             A.Balpcs,A.BalMtr,A.BalWt,A.Cut,A.Fold,A.Bale,A.Marka,A.PurcDetId,A.MillRcvdDetId,A.ItemId, A.ItemGrpRate,A.ItemGrpLabour,A.ItemGrpId, "
                          + "             A.ScreenId,A.LotId,A.PAccId,A.GradeId,A.DesignId,A.MillId,A.SGstPer,A.CGstPer,A.IGstPer,A.SGstAmt,A.CGstAmt,A.IGstAmt, "
                          + "             A.GstGAmt,A.Rate,A.RateApp,A.Amt,A.GridRemarks,A.SrNo From "
                          + "( Select isnull(PurcMst.SerialNo,0) SerialNo, isnull(PurcMst.InvNo,'') InvNo, convert(varchar(10),PurcMst.InvDt,3) InvDt," +
                          "isnull(PurcMst.TransportId,0) TransportId,isnull(PurcMst.LrNo,'') LrNo, "
                          + "  PurcMst.LrDt, isnull(LotMst.LotNo,'') LotNo,isnull(AccMst.AccName,'') AccName, isnull(MillMst.AccName,'') MillName, isnull(ItemMst.ItemName,'') ItemName, isnull(ScreenMst.ScreenName,'') ScreenName, isnull(PurcDet.Pcs,0) Pcs, isnull(PurcDet.Qty,0) Mtr, isnull(PurcDet.Weight,0) Wt, "
                          + " ( isnull(PurcDet.Pcs,0) - (isnull(Sum(MillSentMst.sPcs),0) + isnull(Sum(SaleDet.Pcs),0) )) BalPcs, "
                          + " ( isnull(PurcDet.Qty,0) - (isnull(Sum(MillSentMst.SMtr),0) + isnull(Sum(SaleDet.Qty),0) )) BalMtr,"
                          + "( isnull(PurcDet.Weight,0) - (isnull(Sum(MillSentMst.SWt),0) + isnull(Sum(SaleDet.Weight),0) )) BalWt, "
                          + " isnull(PurcDet.Cut,0) Cut,isnull(PurcDet.Fold,0) Fold,isnull(PurcDet.Bale,0) Bale,isnull(PurcDet.Marka,'') Marka, "
                          + " isnull(PurcDet.PurcDetId,0) PurcDetId,0 MillRcvdDetId, isnull(ItemMst.ItemId,0) ItemId, isnull(ItemMst.ItemGrpId,0) ItemGrpId,isnull(ItemGrpMst.Rate,0) ItemGrpRate,isnull(ItemGrpMst.Labour,0) ItemGrpLabour, "
                          + " isnull(PurcDet.ScreenId,0) ScreenId,isnull(PurcDet.LotId,0) LotId,isnull(PurcMst.AccId,0) PAccId, "
                          + " isnull(PurcDet.GradeId,0) GradeId,isnull(PurcDet.DesignId,0) DesignId,isnull(PurcDet.MillId,0) MillId,"
                          + " isnull(PurcDet.SGstPer,0) SGstPer,isnull(PurcDet.CGstPer,0) CGstPer,isnull(PurcDet.IGstPer,0) IGstPer, "
                          + " isnull(PurcDet.SGstAmt,0) SGstAmt,isnull(PurcDet.CGstAmt,0) CGstAmt,isnull(PurcDet.IGstAmt,0) IGstAmt, "
                          + " isnull(PurcDet.GstGAmt,0) GstGAmt, isnull(PurcDet.Rate,0) Rate,isnull(PurcDet.RateApp,'') RateApp,isnull(PurcDet.Amt,0) Amt,isnull(PurcDet.Remarks,'') GridRemarks, "
                          + " isnull(PurcDet.SrNo,0) SrNo"
                          + " From " + GlobalVars.gCurDatabase + ".dbo.PurcDet "
                          + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst "
                          + " on PurcMst.PurcId   = PurcDet.PurcId "
                          + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                          + " on AccMst.AccId   = PurcMst.AccId "
                          + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst MillMst "
                          + " on MillMst.AccId   = PurcDet.MillId "
                          + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst "
                          + " on ItemMst.ItemId = PurcDet.ItemId "
                          + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst "
                          + " on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId "
                          + " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst "
                          + " on ScreenMst.ScreenId = PurcDet.ScreenId "
                          + " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst "
                          + " on LotMst.LotId = PurcDet.LotId "
                          + " left join (select PurcDetId, Sum(Pcs) Pcs, Sum(Qty) Qty, Sum(Weight) Weight from " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by PurcDetId) SaleDet "
                          + " on SaleDet.PurcDetId = PurcDet.PurcDetId "
                          + " left join (select PurcDetId, Sum(sPcs) sPcs, Sum(SMtr) SMtr, Sum(SWt) SWt from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst group by PurcDetId) MillSentMst "
                          + " on MillSentMst.PurcDetId = PurcDet.PurcDetId "
                          + " where  isnull(PurcMst.Code,'') In('FPRC','FOPN')" + xFilter
                          + " group by isnull(PurcMst.SerialNo,0), isnull(PurcMst.InvNo,''), convert(varchar(10),PurcMst.InvDt,3), "
                          + " isnull(PurcMst.TransportId,0),isnull(PurcMst.LrNo,''),PurcMst.LrDt,isnull(PurcMst.AccId,0), isnull(LotMst.LotNo,''), isnull(AccMst.AccName,''), isnull(ItemMst.ItemName,''), isnull(PurcDet.Pcs,0) , "
                          + " isnull(PurcDet.Cut,0),isnull(PurcDet.Fold,0),isnull(PurcDet.Bale,0),isnull(PurcDet.Marka,''), "
                          + " isnull(PurcDet.Qty,0) , isnull(PurcDet.Weight,0), "
                          + " isnull(PurcDet.PurcDetId,0), isnull(ItemMst.ItemId,0), "
                          + " isnull(ItemGrpMst.Rate,0),isnull(ItemGrpMst.Labour,0),isnull(ItemMst.ItemGrpId,0), "
                          + " isnull(PurcDet.ScreenId,0),isnull(PurcDet.LotId,0),isnull(PurcDet.GradeId,0),isnull(PurcDet.DesignId,0),isnull(PurcDet.MillId,0), "
                          + " isnull(PurcDet.SGstPer,0),isnull(PurcDet.CGstPer,0),isnull(PurcDet.IGstPer,0), "
                          + " isnull(PurcDet.SGstAmt,0),isnull(PurcDet.CGstAmt,0),isnull(PurcDet.IGstAmt,0), "
                          + " isnull(PurcDet.GstGAmt,0),isnull(PurcDet.Remarks,''),isnull(MillMst.AccName,''),isnull(ScreenMst.ScreenName,''), "
                          + " isnull(PurcDet.Rate,0),isnull(PurcDet.RateApp,''),isnull(PurcDet.Amt,0),isnull(PurcDet.SrNo,0) "
                          + "Having( isnull(PurcDet.Pcs, 0 ) - ( isnull(Sum(MillSentMst.sPcs),0) + isnull(Sum(Saledet.Pcs),0)) )  > 0 "
                          + " or ( isnull(PurcDet.Qty, 0 ) - ( isnull(Sum(MillSentMst.SMtr),0) + isnull(Sum(Saledet.Qty),0)) )  > 0 "
                          + " or  ( isnull(PurcDet.Weight, 0 ) - ( isnull(Sum(MillSentMst.SWt),0) + isnull(Sum(Saledet.Weight),0)) )  > 0 ) A "
                          + " order by A.SerialNo,A.SrNo";

            // The HAVING clause counts earlier sales and mill dispatches. A purchase line stays
            // listed while any one of pieces, metres or weight is still neither sold nor sent.
            BaseClass.FillTable(dt, xSQLCmd);

            // Only the first returned row is used, even when several match. SrNo follows the grid
            // position, so the third grid row gets 3.
            if (dt.Rows.Count > 0)
            {
                ((SaleDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;

                // Transport, LR number and LR date are copied to the header only while the first
                // grid row is being filled, so later rows do not overwrite them.
                if (grdPurc.CurrentRow.Index == 0)
                {

                    // A zero id keeps the transport already on the header.
                    if (dt.Rows[0]["TransportId"].ToInt32() > 0)
                    {
                        ((SaleMst)bindingSource.Current).TransportId = dt.Rows[0]["TransportId"].ToInt32();
                    }
                    // The LR date is copied only when its year is after 1911; otherwise the header
                    // keeps its current LrDt. LrNo, below, is copied regardless, even when it is
                    // empty.
                    if (dt.Rows[0]["LrDt"].ToDateTime().Year > 1911)
                    {
                        ((SaleMst)bindingSource.Current).LrDt = dt.Rows[0]["LrDt"].ToDateTime();
                    }
                    ((SaleMst)bindingSource.Current).LrNo = dt.Rows[0]["LrNo"].ToString().Trim();
                }

                // Ids here and below are copied only when positive, so a zero produced by isnull
                // leaves the existing value in place.
                if (dt.Rows[0]["PurcDetId"].ToInt32() > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).PurcDetId = dt.Rows[0]["PurcDetId"].ToInt32();

                }
                ((SaleDet)bindingSourceDet.Current).PurInvNo = dt.Rows[0]["InvNo"].ToString().Trim();
                ((SaleDet)bindingSourceDet.Current).PurSerialNo = dt.Rows[0]["SerialNo"].ToInt32();

                if (dt.Rows[0]["ItemId"].ToInt32() > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).ItemId = dt.Rows[0]["ItemId"].ToInt32();
                    // Runs with lItem false, so the item id is read from the row's item column
                    // rather than the current cell. It sets rate, cut, discount and taxes. The
                    // assignments further down then replace Rate, PRate, Cut and MstRate with
                    // purchase and item group values, while its discount and tax percentages
                    // remain.
                    cboGridItemUpdate(false);
                }

                if (dt.Rows[0]["ScreenId"].ToInt32() > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).ScreenId = dt.Rows[0]["ScreenId"].ToInt32();
                }

                if (dt.Rows[0]["LotId"].ToInt32() > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).LotId = dt.Rows[0]["LotId"].ToInt32();
                }

                if (dt.Rows[0]["GradeId"].ToInt32() > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).GradeId = dt.Rows[0]["GradeId"].ToInt32();
                }
                if (dt.Rows[0]["DesignId"].ToInt32() > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).DesignId = dt.Rows[0]["DesignId"].ToInt32();
                }

                // The purchase account becomes the sale line's AccId. Pieces, metres and weight
                // below are set to the remaining balances rather than the purchased amounts, so
                // the line offers only what is still unsold.
                if (dt.Rows[0]["PAccId"].ToInt32() > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).AccId = dt.Rows[0]["PAccId"].ToInt32();
                }
                ((SaleDet)bindingSourceDet.Current).Pcs = dt.Rows[0]["BalPcs"].ToDouble();
                ((SaleDet)bindingSourceDet.Current).Cut = dt.Rows[0]["Cut"].ToDouble();
                ((SaleDet)bindingSourceDet.Current).Qty = dt.Rows[0]["BalMtr"].ToDouble();
                ((SaleDet)bindingSourceDet.Current).Weight = dt.Rows[0]["BalWt"].ToDouble();
                ((SaleDet)bindingSourceDet.Current).Fold = dt.Rows[0]["Fold"].ToDouble();
                ((SaleDet)bindingSourceDet.Current).Bale = dt.Rows[0]["Bale"].ToDouble();
                ((SaleDet)bindingSourceDet.Current).Marka = dt.Rows[0]["Marka"].ToString().Trim();
                ((SaleDet)bindingSourceDet.Current).Rate = dt.Rows[0]["ItemGrpRate"].ToDouble();
                ((SaleDet)bindingSourceDet.Current).PRate = dt.Rows[0]["ItemGrpRate"].ToDouble();
                ((SaleDet)bindingSourceDet.Current).MstRate = dt.Rows[0]["ItemGrpLabour"].ToDouble();
                ((SaleDet)bindingSourceDet.Current).RateApp = dt.Rows[0]["RateApp"].ToString().Trim();
                ((SaleDet)bindingSourceDet.Current).Amt = dt.Rows[0]["Amt"].ToDouble();
                ((SaleDet)bindingSourceDet.Current).GAmt = dt.Rows[0]["Amt"].ToDouble();
                ((SaleDet)bindingSourceDet.Current).Remarks = dt.Rows[0]["GridRemarks"].ToString().Trim();
                // Called only after every field has been copied, so it works on this line's final
                // values.
                UpdateValues();
            }
            else
            {
                // Shown when no purchase line with a positive balance matched.
                MessageBox.Show("Item Stock not found...");
            }
            // xTag is never changed, so callers cannot tell from the result whether stock was
            // found.
            return xTag;
        }

        /// <summary>
        /// Attaches the expiry-date handlers only when the current cell belongs to ColExpDt and
        /// that column is of the custom text box column type.
        /// </summary>
        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioTextBoxColumn))
                && grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == ColExpDt.Name)
            {
                var txt = e.Control as TextBox;
                txt.Name = "txt" + grdPurc.CurrentCell.OwningColumn.Name;
                // The grid reuses its editing control across cells, so each handler is removed
                // before it is added; otherwise it would be attached again on every edit and fire
                // more than once.
                txt.KeyPress -= TxtGridExpDt_KeyPress;
                txt.KeyPress += TxtGridExpDt_KeyPress;
                txt.Validating -= TxtGridExpDt_Validating;
                txt.Validating += TxtGridExpDt_Validating;
            }
        }

        /// <summary>
        /// Accepts an empty entry or exactly five characters in MM/YY form. Anything else cancels
        /// the edit and clears both the text box and the cell.
        /// </summary>
        private void TxtGridExpDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // While the Save or Cancel toolbar button is checked, no check runs and any text
            // passes.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The editing control can be shared with other columns, so the handler does nothing
            // outside the expiry column.
            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name)
            {
                return;
            }
            var txtSender = (TextBox)sender;
            var xTag = true;
            // With five characters, the first two are read as the month and the last two as the
            // year; the middle character is not checked.
            if (txtSender.Text.Trim().ToString().Trim().Length == 5)
            {
                // The allowed years run from one year before the financial year start to twenty
                // years after that. For a financial year starting in 2024, mYearCode1 is 2024 -
                // 2000 - 1 = 23 and mYearCode2 is 43, so "06/22" is rejected and "06/30" passes.
                int mYearCode1 = GlobalVars.FyStartDate.Year - 2000 - 1;
                int mYearCode2 = mYearCode1 + 20;
                // A month outside 1 to 12, such as "13/25", is rejected before the year is
                // checked.
                if (txtSender.Text.Trim().Substring(0, 2).ToInt32() < 1 || txtSender.Text.Trim().Substring(0, 2).ToInt32() > 12)
                {
                    MessageBox.Show("Invalid Month of expiry date", "Alert Message!");
                    e.Cancel = true;
                    xTag = false;
                }
                else if (txtSender.Text.Trim().Substring(3, 2).ToInt32() < mYearCode1 || txtSender.Text.Trim().Substring(3, 2).ToInt32() > mYearCode2)
                {
                    MessageBox.Show("Invalid Year Of Expiry date", "Alert Message!");
                    e.Cancel = true;
                    xTag = false;
                }
            }
            else if (txtSender.Text.Trim().ToString().Trim() != "")
            {
                MessageBox.Show("Invalid Expiry Date", "Alert Message!");
                e.Cancel = true;
                xTag = false;
            }
            // On any failure the cell value and the text are both blanked, so the bad date is not
            // kept once the edit is cancelled.
            if (!xTag)
            {
                if (grdPurc.CurrentCell != null)
                {
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColExpDt.Name)
                        grdPurc.CurrentCell.Value = "";
                }
                txtSender.Text = "";
            }
        }

        /// <summary>
        /// Lets only digits and backspace through, and inserts the slash after the month, so only
        /// the four digits need typing.
        /// </summary>
        private void TxtGridExpDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name)
            {
                return;
            }
            var txtSender = (TextBox)sender;
            var mExpDt = txtSender.Text.ToString().Trim();
            // Key code 8 is backspace; any other non-digit is swallowed.
            if (!((e.KeyChar).IsNumeric()) && (Convert.ToInt16(e.KeyChar) != 8))
            {
                e.Handled = true;
                return;
            }

            // When two characters are already present and the key is not backspace, a slash is
            // appended before the new digit is inserted. After "0" and "6", typing "2" gives
            // "06/2". Backspace skips this step, so deleting past the slash does not re-add it.
            if (mExpDt.ToString().Trim().Length == 2 && (Convert.ToInt16(e.KeyChar) != 8))
            {
                mExpDt = mExpDt + "/";
                txtSender.Text = mExpDt;
                // Moves the caret past the slash so the typed digit lands after it.
                txtSender.SelectionStart = 4;
            }
        }

        /// <summary>
        /// Fills defaults for the current line from the selected item in a fixed order, where each
        /// later source overwrites the earlier one when it applies: item master, wholesaler rate,
        /// last sale rate, party item rate, then account discounts. With lItem true, it runs only
        /// when the current cell is in the item id or item code column.
        /// </summary>
        private void cboGridItemUpdate(bool lItem = true)
        {
            if (lItem && grdPurc.CurrentCell.OwningColumn.Name != colItemId.Name && grdPurc.CurrentCell.OwningColumn.Name != ColItemCode.Name)
            {
                return;
            }
            // With lItem true, the current cell holds the item id; with false, the id is taken
            // from the item column of the current row.
            var nItemId = grdPurc.CurrentCell.Value.ToInt32();
            if (!(lItem)) nItemId = grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32();

            // Item details come from the item combo cell's own data rows, so the item must be in
            // that cell's list for anything to be set.
            var col = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[colItemId.Name] as DataGridViewComboBoxCell;
            DataRowView dtRow = null;
            try
            {
                // SingleOrDefault throws when the list holds the same ItemId more than once; the
                // catch then takes the first match instead.
                dtRow = col.Items.Cast<DataRowView>()
                                    .Where(p => p.Row["ItemId"].ToInt32() == nItemId)
                                    .SingleOrDefault();
            }
            catch (Exception)
            {
                dtRow = col.Items.Cast<DataRowView>()
                                    .Where(p => p.Row["ItemId"].ToInt32() == nItemId)
                                    .FirstOrDefault();
            }
          
            // If no row matched, nothing on the line changes.
            if (dtRow != null)
            {
                // Item master values are applied only when positive, so a zero rate, cut, MRP or
                // discount keeps the line's current value.
                if (dtRow["SaleRate"].ToDouble() > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).Rate = dtRow["SaleRate"].ToDouble();
                }
                if (dtRow["PurchRate"].ToDouble() > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).PRate = dtRow["PurchRate"].ToDouble();
                }
                if (dtRow["Cut"].ToDouble() > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).Cut = dtRow["Cut"].ToDouble();
                }
                if (dtRow["Mrp"].ToDouble() > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).Mrp = dtRow["Mrp"].ToDouble();
                }
                // The grid's MRP cell is written directly, even when the item MRP is zero, but
                // only when it differs from the value shown.
                if (grdPurc.CurrentRow.Cells[ColMrp.Name].Value.ToDouble() != dtRow["Mrp"].ToDouble())
                {
                    grdPurc.CurrentRow.Cells[ColMrp.Name].Value = dtRow["Mrp"].ToDouble();
                }

                if (dtRow["Disc"].ToDouble() > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).DiscPer = dtRow["Disc"].ToDouble();
                }
                // Qty is derived from the grid's pieces and cut cells and rounded to four places:
                // 12 pieces at a cut of 5.25 give 63. It uses the cut shown in the grid, not a cut
                // set later from party rates.
                if (grdPurc.CurrentRow.Cells[ColCut.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() > 0)
                {
                    grdPurc.CurrentRow.Cells[ColQty.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColCut.Name].Value.ToDouble(), 4);
                }

                // Fetches the last sale values for this item and the selected account. The first
                // is used as a rate and the second as an MRP, and only when lLastRate is set.
                List<double> xRate = BaseClass.GetLastRate("SaleMst", dtRow["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32());
                DataRowView drAcc = (DataRowView)cboAccId.SelectedItem;

                // For an account whose CategoryType is WHOLESALER, the wholesale rate replaces the
                // sale rate even when that wholesale rate is zero.
                if (drAcc != null && drAcc["CategoryType"].ToString().Trim().ToUpper() == "WHOLESALER")
                {
                    ((SaleDet)bindingSourceDet.Current).Rate = dtRow["WSaleRate"].ToDouble();
                    grdPurc.CurrentRow.Cells[ColRate.Name].Value = dtRow["WSaleRate"].ToDouble();
                }
                // MstRate also takes the wholesale rate for wholesalers, but only while the
                // ColMstRate column is visible.
                if (ColMstRate.Visible && drAcc != null)
                {
                    if (drAcc["CategoryType"].ToString().Trim().ToUpper() == "WHOLESALER")
                    {
                        ((SaleDet)bindingSourceDet.Current).MstRate = dtRow["WSaleRate"].ToDouble();
                        if (grdPurc.CurrentRow.Cells[ColMstRate.Name].Value.ToDouble() != dtRow["WSaleRate"].ToDouble())
                        {
                            grdPurc.CurrentRow.Cells[ColMstRate.Name].Value = dtRow["WSaleRate"].ToDouble();
                        }
                    }
                }

                // A positive last sale rate overrides both the item rate and the wholesale rate
                // when lLastRate is on.
                if (xRate.Count > 0 && xRate[0].ToDouble() > 0 && lLastRate)
                {
                    ((SaleDet)bindingSourceDet.Current).Rate = xRate[0].ToDouble();
                    grdPurc.CurrentRow.Cells[ColRate.Name].Value = xRate[0].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Mrp = xRate[1].ToDouble();
                }

                var xRateCutDisc = BaseClass.GetPartyItemRateCut_Disc(dtRow["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32(), txtInvDt.Text.ToDateTime());
                var I = 0;
                foreach (var xRow in xRateCutDisc)
                {
                    if (xRow > 0 && I == 0)
                    {
                        ((SaleDet)bindingSourceDet.Current).Rate = xRow;
                    }
                    else if (xRow > 0 && I == 1)
                    {
                        ((SaleDet)bindingSourceDet.Current).Cut = xRow;
                    }
                    else if (xRow > 0 && I == 2)
                    {
                        ((SaleDet)bindingSourceDet.Current).DiscPer = xRow;
                    }
                    I += 1;
                }

                // An account discount above zero overrides any item or party-item discount and is
                // written to both the line and the grid cell.
                if (drAcc != null && (drAcc["DiscPer"].ToDouble() ).ToDouble() > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).DiscPer = drAcc["DiscPer"].ToDouble();
                    grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value = drAcc["DiscPer"].ToDouble();
                }

                if (drAcc != null && (drAcc["DiscPer1"].ToDouble()).ToDouble() > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).Disc1Per = drAcc["DiscPer1"].ToDouble();
                    grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value = drAcc["DiscPer1"].ToDouble();
                }

                // All tax percentages are cleared before the windows are checked, so a line whose
                // invoice date falls outside both windows ends with no VAT, cess or GST.
                var xVatFrom = dtRow["VatFDate"].ToDateTime();
                var xVatTo = dtRow["VatTDate"].ToDateTime();
                var xGstFrom = dtRow["GstFDate"].ToDateTime();
                var xGstTo = dtRow["GstTDate"].ToDateTime();
                ((SaleDet)bindingSourceDet.Current).VatPer = 0;
                ((SaleDet)bindingSourceDet.Current).CessPer = 0;
                ((SaleDet)bindingSourceDet.Current).SGstPer = 0;
                ((SaleDet)bindingSourceDet.Current).CGstPer = 0;
                ((SaleDet)bindingSourceDet.Current).IGstPer = 0;
                // VAT and cess apply only when the invoice date lies within the item's VAT window,
                // both ends included.
                if (txtInvDt.Text.ToDateTime() >= xVatFrom && txtInvDt.Text.ToDateTime() <= xVatTo)
                {
                    ((SaleDet)bindingSourceDet.Current).VatPer = dtRow["VatPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).CessPer = dtRow["CessPer"].ToDouble();
                }

                // GST applies only when the invoice date lies within the item's GST window,
                // lLumSum is false and an account is selected.
                if (txtInvDt.Text.ToDateTime() >= xGstFrom && lLumSum == false && txtInvDt.Text.ToDateTime() <= xGstTo && drAcc != null)
                {
                    var xState = drAcc["StateName"].ToString().Trim().ToUpper();
                    // An account with Range SEZ gets IGST. Otherwise, an account in the company's
                    // state gets SGST plus CGST, and any other state gets IGST. The comparisons
                    // ignore case and surrounding spaces.
                    if (drAcc["Range"].ToString().Trim().ToUpper() != "SEZ")
                    {
                        if (xState == GlobalVars.gcCompState.ToString().Trim().ToUpper())
                        {
                            ((SaleDet)bindingSourceDet.Current).SGstPer = dtRow["SGstPer"].ToDouble();
                            ((SaleDet)bindingSourceDet.Current).CGstPer = dtRow["CGstPer"].ToDouble();
                        }
                        else
                        {
                            ((SaleDet)bindingSourceDet.Current).IGstPer = dtRow["IGstPer"].ToDouble();
                        }
                    }
                    else
                    {
                        ((SaleDet)bindingSourceDet.Current).IGstPer = dtRow["IGstPer"].ToDouble();
                    }
                }
            }
        }
    }
}
