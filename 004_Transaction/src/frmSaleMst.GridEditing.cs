/*
 * Fills and checks the sale form's line grid (grdPurc). ListFromPurInvoice looks up the remaining
 * stock of a purchase line and writes it into the current sale line (bindingSourceDet.Current),
 * and also into the sale header (bindingSource.Current) when it is filling the first grid row.
 * cboGridItemUpdate sets the line's rate, cut, MRP, discount and tax percents from the chosen
 * item, the party chosen in cboAccId and the invoice date in txtInvDt. ListFromPurInvoice calls it
 * before writing its own purchase values and then calls UpdateValues. The expiry-date column gets
 * a key filter and a validator, which are hooked onto the grid's editing text box each time that
 * box is shown.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmSaleMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Builds one sale line from a purchase line that still has stock left. The balance columns
        /// are worked out in SQL, and only the first returned row is copied into the current
        /// SaleDet.
        /// </summary>
        private bool ListFromPurInvoice(int PurcdetId)
        {
            int i = PurcdetId;

            string strWhere = "";
            bool Ok = true;

            // The id is an int, so it goes straight into the SQL text. With an id of zero or less
            // no filter is added, and every purchase line with a balance comes back.
            if (i > 0) strWhere = " And isnull(PurcDet.PurcDetId,0) = " + i;

            // Sales and mill sends are first summed per PurcDetId in derived tables, so each
            // purchase line joins at most one row of each. Every table is qualified with
            // GlobalVars.gCurDatabase. Only purchases whose Code is FPRC or FOPN are listed,
            // ordered by SerialNo and then SrNo.
            DataTable dt = new DataTable();

            // Balance = purchased quantity minus what went to the mill and what was already sold.
            // The HAVING clause only drops a line when pieces, metres and weight are all used up
            // by mill sends and sales together.
            string strSql1 = " select A.SerialNo,A.InvNo,A.InvDt,A.TransportId,A.LrNo,A.LrDt,A.LotNo,A.AccName,A.MillName,A.ItemName,A.ScreenName,A.Pcs,A.Mtr,A.Wt, " + 
                " A.Balpcs,A.BalMtr,A.BalWt,A.Cut,A.Fold,A.Bale,A.Marka,A.PurcDetId,A.MillRcvdDetId,A.ItemId, A.ItemGrpRate,A.ItemGrpLabour,A.ItemGrpId, A.ScreenId,A.LotId,A.PAccId,A.GradeId,A.DesignId,A.MillId, " + 
                " A.SGstPer,A.CGstPer,A.IGstPer,A.SGstAmt,A.CGstAmt,A.IGstAmt, A.GstGAmt,A.Rate,A.RateApp,A.Amt,A.GridRemarks,A.SrNo From " +
                " ( Select isnull(PurcMst.SerialNo,0) SerialNo, isnull(PurcMst.InvNo,'') InvNo, convert(varchar(10),PurcMst.InvDt,3) InvDt,isnull(PurcMst.TransportId,0) TransportId,isnull(PurcMst.LrNo,'') LrNo, " + 
                " PurcMst.LrDt, isnull(LotMst.LotNo,'') LotNo,isnull(AccMst.AccName,'') AccName, isnull(MillMst.AccName,'') MillName, isnull(ItemMst.ItemName,'') ItemName, isnull(ScreenMst.ScreenName,'') ScreenName, " +
                " isnull(PurcDet.Pcs,0) Pcs, isnull(PurcDet.Qty,0) Mtr, isnull(PurcDet.Weight,0) Wt, " +
                " ( isnull(PurcDet.Pcs,0) - (isnull(Sum(MillSentMst.sPcs),0) + isnull(Sum(SaleDet.Pcs),0) )) BalPcs, " +
                " ( isnull(PurcDet.Qty,0) - (isnull(Sum(MillSentMst.SMtr),0) + isnull(Sum(SaleDet.Qty),0) )) BalMtr, " +
                " ( isnull(PurcDet.Weight,0) - (isnull(Sum(MillSentMst.SWt),0) + isnull(Sum(SaleDet.Weight),0) )) BalWt, " +
                " isnull(PurcDet.Cut,0) Cut,isnull(PurcDet.Fold,0) Fold,isnull(PurcDet.Bale,0) Bale,isnull(PurcDet.Marka,'') Marka, " +
                " isnull(PurcDet.PurcDetId,0) PurcDetId,0 MillRcvdDetId, isnull(ItemMst.ItemId,0) ItemId, isnull(ItemMst.ItemGrpId,0) ItemGrpId,isnull(ItemGrpMst.Rate,0) ItemGrpRate,isnull(ItemGrpMst.Labour,0) ItemGrpLabour, " +
                " isnull(PurcDet.ScreenId,0) ScreenId,isnull(PurcDet.LotId,0) LotId,isnull(PurcMst.AccId,0) PAccId, " +
                " isnull(PurcDet.GradeId,0) GradeId,isnull(PurcDet.DesignId,0) DesignId,isnull(PurcDet.MillId,0) MillId, " +
                " isnull(PurcDet.SGstPer,0) SGstPer,isnull(PurcDet.CGstPer,0) CGstPer,isnull(PurcDet.IGstPer,0) IGstPer, " +
                " isnull(PurcDet.SGstAmt,0) SGstAmt,isnull(PurcDet.CGstAmt,0) CGstAmt,isnull(PurcDet.IGstAmt,0) IGstAmt, " +
                " isnull(PurcDet.GstGAmt,0) GstGAmt, isnull(PurcDet.Rate,0) Rate,isnull(PurcDet.RateApp,'') RateApp,isnull(PurcDet.Amt,0) Amt,isnull(PurcDet.Remarks,'') GridRemarks, isnull(PurcDet.SrNo,0) SrNo From " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId   = PurcDet.PurcId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId   = PurcMst.AccId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst MillMst on MillMst.AccId   = PurcDet.MillId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst on ScreenMst.ScreenId = PurcDet.ScreenId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = PurcDet.LotId " +
                " left join (Select PurcDetId, Sum(Pcs) Pcs, Sum(Qty) Qty, Sum(Weight) Weight From " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by PurcDetId) SaleDet on SaleDet.PurcDetId = PurcDet.PurcDetId " +
                " left join (Select PurcDetId, Sum(sPcs) sPcs, Sum(SMtr) SMtr, Sum(SWt) SWt From " + GlobalVars.gCurDatabase + ".dbo.MillSentMst group by PurcDetId) MillSentMst on MillSentMst.PurcDetId = PurcDet.PurcDetId " +
                " where  isnull(PurcMst.Code,'') In('FPRC','FOPN')" + strWhere + 
                " group by isnull(PurcMst.SerialNo,0), isnull(PurcMst.InvNo,''), convert(varchar(10),PurcMst.InvDt,3), " +
                " isnull(PurcMst.TransportId,0),isnull(PurcMst.LrNo,''),PurcMst.LrDt,isnull(PurcMst.AccId,0), isnull(LotMst.LotNo,''), isnull(AccMst.AccName,''), isnull(ItemMst.ItemName,''), isnull(PurcDet.Pcs,0) , " +
                " isnull(PurcDet.Cut,0),isnull(PurcDet.Fold,0),isnull(PurcDet.Bale,0),isnull(PurcDet.Marka,''), " +
                " isnull(PurcDet.Qty,0) , isnull(PurcDet.Weight,0), " +
                " isnull(PurcDet.PurcDetId,0), isnull(ItemMst.ItemId,0),  isnull(ItemGrpMst.Rate,0),isnull(ItemGrpMst.Labour,0),isnull(ItemMst.ItemGrpId,0), " +
                " isnull(PurcDet.ScreenId,0),isnull(PurcDet.LotId,0),isnull(PurcDet.GradeId,0),isnull(PurcDet.DesignId,0),isnull(PurcDet.MillId,0), " +
                " isnull(PurcDet.SGstPer,0),isnull(PurcDet.CGstPer,0),isnull(PurcDet.IGstPer,0), " +
                " isnull(PurcDet.SGstAmt,0),isnull(PurcDet.CGstAmt,0),isnull(PurcDet.IGstAmt,0), " +
                " isnull(PurcDet.GstGAmt,0),isnull(PurcDet.Remarks,''),isnull(MillMst.AccName,''),isnull(ScreenMst.ScreenName,''), " +
                " isnull(PurcDet.Rate,0),isnull(PurcDet.RateApp,''),isnull(PurcDet.Amt,0),isnull(PurcDet.SrNo,0) " +
                " Having( isnull(PurcDet.Pcs, 0 ) - ( isnull(Sum(MillSentMst.sPcs),0) + isnull(Sum(Saledet.Pcs),0)) )  > 0 " +
                " or ( isnull(PurcDet.Qty, 0 ) - ( isnull(Sum(MillSentMst.SMtr),0) + isnull(Sum(Saledet.Qty),0)) )  > 0 " +
                " or  ( isnull(PurcDet.Weight, 0 ) - ( isnull(Sum(MillSentMst.SWt),0) + isnull(Sum(Saledet.Weight),0)) )  > 0 ) A " +
                " order by A.SerialNo,A.SrNo";
                    
            // Worked balance: a line of 10 pieces with 3 sent to the mill and 4 sold gives BalPcs
            // = 10 - (3 + 4) = 3. That 3, not the purchased 10, becomes the sale line's Pcs below.
            BaseClass.FillTable(dt, strSql1);

            // Only dt.Rows[0] is used. With no id filter, that is the earliest remaining line by
            // SerialNo and SrNo. SrNo is the grid row position plus one, so the first row gets 1.
            if (dt.Rows.Count > 0)
            {

                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SrNo = this.grdPurc.CurrentRow.Index + 1;

                // Transport, LR number and LR date are written to the header only when the first
                // grid row is being filled, so later rows leave the header as it is.
                if (this.grdPurc.CurrentRow.Index == 0)
                {
                    if (dt.Rows[0]["TransportId"].ToInt32() > 0)
                        ((Models.SaleMst.SaleMst)bindingSource.Current).TransportId = dt.Rows[0]["TransportId"].ToInt32();

                    // The header's LR date is replaced only when the purchase date's year is above
                    // 1911. LrNo, however, is overwritten every time, even with an empty string.
                    if (dt.Rows[0]["LrDt"].ToDateTime().Year > 1911)
                        ((Models.SaleMst.SaleMst)bindingSource.Current).LrDt = dt.Rows[0]["LrDt"].ToDateTime();

                    ((Models.SaleMst.SaleMst)bindingSource.Current).LrNo = dt.Rows[0]["LrNo"].Tostring().Trim();
                }

                // The query sums SaleDet by PurcDetId, so this id is what ties the sale line to
                // the balance computed above.
                if (dt.Rows[0]["PurcDetId"].ToInt32() > 0)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).PurcDetId = dt.Rows[0]["PurcDetId"].ToInt32();
                }

                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).PurInvNo = dt.Rows[0]["InvNo"].Tostring().Trim();
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).PurSerialNo = dt.Rows[0]["SerialNo"].ToInt32();

                // The item id must be on the line before cboGridItemUpdate(false) runs, because
                // that call reads the item id back from the row's item column.
                if (dt.Rows[0]["ItemId"].ToInt32() > 0)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ItemId = dt.Rows[0]["ItemId"].ToInt32();
                    // Called with false so it reads the item from the row's item column instead of
                    // the current cell. The purchase line's cut, balances and group rates set below
                    // then win over the item, party and last-sale values it writes.
                    cboGridItemUpdate(false);
                }
                // Screen, lot, grade and design are copied only when positive, so a zero in the
                // purchase row leaves the line's current value.
                if (dt.Rows[0]["ScreenId"].ToInt32() > 0)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ScreenId = dt.Rows[0]["ScreenId"].ToInt32();
                }
                if (dt.Rows[0]["LotId"].ToInt32() > 0)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).LotId = dt.Rows[0]["LotId"].ToInt32();
                }
                if (dt.Rows[0]["GradeId"].ToInt32() > 0)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GradeId = dt.Rows[0]["GradeId"].ToInt32();
                }
                if (dt.Rows[0]["DesignId"].ToInt32() > 0)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DesignId = dt.Rows[0]["DesignId"].ToInt32();
                }
                // AccId gets the purchase party (PAccId), not the sale party selected in cboAccId.
                if (dt.Rows[0]["PAccId"].ToInt32() > 0)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AccId = dt.Rows[0]["PAccId"].ToInt32();
                }
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Pcs = dt.Rows[0]["BalPcs"].ToDouble();
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Cut = dt.Rows[0]["Cut"].ToDouble();
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Qty = dt.Rows[0]["BalMtr"].ToDouble();
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Weight = dt.Rows[0]["BalWt"].ToDouble();
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Fold = dt.Rows[0]["Fold"].ToDouble();
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Bale = dt.Rows[0]["Bale"].ToDouble();
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Marka = dt.Rows[0]["Marka"].Tostring().Trim();
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = dt.Rows[0]["ItemGrpRate"].ToDouble();
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).PRate = dt.Rows[0]["ItemGrpRate"].ToDouble();
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).MstRate = dt.Rows[0]["ItemGrpLabour"].ToDouble();
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).RateApp = dt.Rows[0]["RateApp"].Tostring().Trim();
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Amt = dt.Rows[0]["Amt"].ToDouble();
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GAmt = dt.Rows[0]["Amt"].ToDouble();
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Remarks = dt.Rows[0]["GridRemarks"].Tostring().Trim();
                // Nothing above touches the discount, MRP and tax percents that cboGridItemUpdate
                // wrote, so those stay on the line. UpdateValues runs once, after every field has
                // been set.
                UpdateValues();
            }
            else
            {
                // When no row comes back, the current line keeps whatever it already had.
                MessageBox.Show("Item Stock not found...");
            }

            return Ok;



        }

        /// <summary>
        /// Hooks the expiry-date handlers onto the grid's editing text box whenever the expiry
        /// column starts editing.
        /// </summary>
        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The type check is an exact match, so a column of a type derived from
            // ZalverioTextBoxColumn is not handled here.
            if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(Liabrary.ZalverioTextBoxColumn)))
            {

                if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == ColExpDt.Name)
                {
                    TextBox txt = e.Control as TextBox;
                    txt.Name = "txt" + grdPurc.CurrentCell.OwningColumn.Name;

                    // The grid can hand back the same editing control on each edit, so each
                    // handler is removed before it is added. This keeps a single subscription.
                    // Because the box may later edit other columns, both handlers also check the
                    // column name.
                    txt.KeyPress -= new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                    txt.KeyPress += new KeyPressEventHandler(TxtGridExpDt_KeyPress);

                    txt.Validating -= new CancelEventHandler(TxtGridExpDt_Validating);
                    txt.Validating += new CancelEventHandler(TxtGridExpDt_Validating);
                }
            }
        }

        /// <summary>
        /// Checks the expiry text when the cell is left. Empty text is accepted; a filled value
        /// must be MM/YY with the year inside a window based on the financial year.
        /// </summary>
        private void TxtGridExpDt_Validating(object sender, CancelEventArgs e)
        {
            // While Save or Cancel is checked, the check is skipped, so leaving the cell through
            // those buttons raises no alert and is not cancelled.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // The same text box may be editing another column by now, so only the expiry column is
            // checked.
            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name) return;

            TextBox sendertxtout = (TextBox)sender;
            bool Ok = true;

            // Only the MM/YY form of exactly five characters is checked. The month must be 01 to
            // 12.
            if (sendertxtout.Text.Tostring().Trim().Length == 5)
            {
                // Two-digit year window. A financial year starting in 2024 gives FyFrom = 2024 -
                // 2000 - 1 = 23 and FyTo = 43, so years 23 to 43 pass. The character at position 2
                // is not checked; the key handler supplies the slash.
                int FyFrom = GlobalVars.FyStartDate.Year - 2000 - 1;
                int FyTo = FyFrom + 20;

                // Month check on the first two characters: 00 or 13 fails, while 01 to 12 pass on
                // to the year check on characters 3 and 4.
                if (sendertxtout.Text.Tostring().Trim().Substring(0, 2).ToInt32() > 12 || sendertxtout.Text.Tostring().Trim().Substring(0, 2).ToInt32() < 1)
                {
                    MessageBox.Show("Invalid Month of expiry date", "Alert Message!");
                    e.Cancel = true;
                    Ok = false;
                }
                else if (sendertxtout.Text.Tostring().Trim().Substring(3, 2).ToInt32() < FyFrom || sendertxtout.Text.Tostring().Trim().Substring(3, 2).ToInt32() > FyTo)
                {
                    MessageBox.Show("Invalid Year Of Expiry date", "Alert Message!");
                    e.Cancel = true;
                    Ok = false;
                }
            }
            else if (sendertxtout.Text.Tostring().Trim() != "")
            {
                // Non-empty text of any length other than five fails, so 1/25 or 012025 is
                // rejected.
                MessageBox.Show("Invalid Expiry Date", "Alert Message!");
                e.Cancel = true;
                Ok = false;
            }

            // On failure, both the cell and the text box are cleared. Because e.Cancel is set,
            // focus stays in the cell with empty text for a fresh entry.
            if (!Ok)
            {
                if (grdPurc.CurrentCell != null)
                {
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColExpDt.Name)
                    {
                        grdPurc.CurrentCell.Value = "";
                    }
                }

                sendertxtout.Text = "";
            }
        }

        /// <summary>
        /// Lets only digits and backspace into the expiry box and adds the slash after the month.
        /// </summary>
        private void TxtGridExpDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name) return;

            TextBox sendertxtin = (TextBox)sender;

            string strTxt = sendertxtin.Text.Tostring().Trim();

            // Any other key is swallowed by setting Handled, so letters and punctuation never
            // reach the text.
            if (!e.KeyChar.IsNumeric() && e.KeyChar != 8) //8 for back space
            {
                e.Handled = true;
                return;
            }

            // Once two characters are present, the slash is appended before the typed digit is
            // inserted. Typing 1, 2, 2, 5 therefore gives 12/25. Backspace is left out so that
            // deleting back to the month does not add a slash again.
            if (strTxt.Length == 2 && e.KeyChar != 8)
            {
                strTxt += "/";
                sendertxtin.Text = strTxt;
                sendertxtin.SelectionStart = 4;
            }
        }

        /// <summary>
        /// Sets the current line's rates, cut, MRP, discount and tax percents for its item. With
        /// lItem true it runs only from the item or item-code column and reads the id from the
        /// current cell; with false it reads the id from the row's item column.
        /// </summary>
        private void cboGridItemUpdate(bool lItem = true)
        {
            if (lItem && grdPurc.CurrentCell.OwningColumn.Name != colItemId.Name && grdPurc.CurrentCell.OwningColumn.Name != ColItemCode.Name) return;

            Int32 nItemId = grdPurc.CurrentCell.Value.ToInt32();
            if (!lItem)
            {
                nItemId = grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32();
            }

            // The item column's combo cell holds the item rows (DataRowView) with their master
            // prices and tax settings, so the lookup runs against its Items list.
            DataGridViewComboBoxCell cbo = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[colItemId.Name] as DataGridViewComboBoxCell;
            DataRowView drow = null;

            // SingleOrDefault throws if the same ItemId appears more than once, and the catch then
            // takes the first match. If no row matches, drow is null and nothing below changes.
            try
            {
                drow = cbo.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
            }
            catch (Exception)
            {
                drow = cbo.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
            }


            if (drow != null)
            {
                // Master values replace the line's values only when they are positive, so a zero
                // in the item master keeps what the line already has.
                if (drow["SaleRate"].ToDouble() > 0) ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = drow["SaleRate"].ToDouble();
                if (drow["PurchRate"].ToDouble() > 0) ((Models.SaleMst.SaleDet)bindingSourceDet.Current).PRate = drow["PurchRate"].ToDouble();
                if (drow["Cut"].ToDouble() > 0) ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Cut = drow["Cut"].ToDouble();
                if (drow["Mrp"].ToDouble() > 0) ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Mrp = drow["Mrp"].ToDouble();

                // The MRP cell is set to the master MRP whenever the two differ, even when the
                // master value is zero.
                if (grdPurc.CurrentRow.Cells[ColMrp.Name].Value.ToDouble() != drow["Mrp"].ToDouble()) grdPurc.CurrentRow.Cells[ColMrp.Name].Value = drow["Mrp"].ToDouble();
                if (drow["Disc"].ToDouble() > 0) ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = drow["Disc"].ToDouble();

                // Metres are pieces times cut, rounded to four places. For example, 4 pieces at a
                // cut of 12.5 give 50. The cells used are the grid's, so both must already be
                // above zero.
                if (grdPurc.CurrentRow.Cells[ColCut.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() > 0)
                    grdPurc.CurrentRow.Cells[ColQty.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColCut.Name].Value.ToDouble(),4);

                // The last sale rate for this item and party is fetched here, but it is applied
                // below only when lLastRate is set.
                List<double> l = BaseClass.GetLastRate("SaleMst", drow["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32());

                DataRowView srow = (DataRowView)cboAccId.SelectedItem;
                if (srow != null)
                {
                    // A wholesaler party gets WSaleRate as the rate even when that value is zero,
                    // replacing the SaleRate set above.
                    if (srow["CategoryType"].ToString().Trim().ToUpper() == "WHOLESALER")
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = drow["WSaleRate"].ToDouble();
                        grdPurc.CurrentRow.Cells[ColRate.Name].Value = drow["WSaleRate"].ToDouble();
                    }
                }
                // The wholesale rate also goes to MstRate, but only while that column is visible.
                if (ColMstRate.Visible)
                {
                    if (srow != null)
                    {

                        if (srow["CategoryType"].ToString().Trim().ToUpper() == "WHOLESALER")
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).MstRate = drow["WSaleRate"].ToDouble();

                            if (grdPurc.CurrentRow.Cells[ColMstRate.Name].Value.ToDouble() != drow["WSaleRate"].ToDouble()) grdPurc.CurrentRow.Cells[ColMstRate.Name].Value = drow["WSaleRate"].ToDouble();
                        }
                    }
                }
                // Rate precedence, from weakest to strongest: master SaleRate, then the wholesaler
                // rate, then the last sale rate, then the party-item rate. When the last rate
                // applies, Mrp is taken from the second value of the same list.
                if (l.Count > 0 && l[0].ToDouble() > 0 && lLastRate)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = l[0].ToDouble();
                    grdPurc.CurrentRow.Cells[ColRate.Name].Value = l[0].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Mrp = l[1].ToDouble();
                }

                // The party-item list is read by position: index 0 is the rate, 1 the cut and 2
                // the discount percent. Each replaces the line's value only when it is positive.
                List<double> l1 = BaseClass.GetPartyItemRateCut_Disc(drow["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32(), txtInvDt.Text.ToDateTime());


                Int32 i = 0;
                foreach (double x in l1)
                {
                    if (x > 0 && i == 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = x;
                    }
                    else if (x > 0 && i == 1)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Cut = x;
                    }
                    else if (x > 0 && i == 2)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = x;
                    }
                    i++;
                }

                // Positive discounts on the party account win over both the item and the
                // party-item discount, and they are written to the grid cells too.
                if (srow != null && srow["DiscPer"].ToDouble() > 0)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = srow["DiscPer"].ToDouble();
                    grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value = srow["DiscPer"].ToDouble();
                }
                if (srow != null && srow["DiscPer1"].ToDouble() > 0)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = srow["DiscPer1"].ToDouble();
                    grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value = srow["DiscPer1"].ToDouble();
                }

                // All five tax percents are zeroed first, so an invoice date outside every range
                // leaves the line with no tax.
                DateTime fromDateVat = drow["VatFDate"].ToDateTime();
                DateTime toDateVat = drow["VatTDate"].ToDateTime();
                DateTime fromDateGst = drow["GstFDate"].ToDateTime();
                DateTime toDateGst = drow["GstTDate"].ToDateTime();

                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = 0.0;
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = 0.0;
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = 0.0;
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = 0.0;
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = 0.0;

                // Both ends of the VAT date range count as inside it.
                if (txtInvDt.Text.ToDateTime() >= fromDateVat && txtInvDt.Text.ToDateTime() <= toDateVat)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = drow["VatPer"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = drow["CessPer"].ToDouble();
                }

                // GST applies only inside its date range, only when lLumSum is off, and only when
                // a party is selected.
                if (txtInvDt.Text.ToDateTime() >= fromDateGst && !lLumSum && txtInvDt.Text.ToDateTime() <= toDateGst)
                {
                    if (srow != null)
                    {
                        string st = srow["StateName"].Tostring().Trim().ToUpper();
                        // A party in the company's state that is not SEZ gets SGST plus CGST. An
                        // SEZ party, or one in another state, gets IGST; for example, an SEZ party
                        // in the company's own state still gets IGST.
                        if (srow["Range"].Tostring().Trim().ToUpper() != "SEZ" && st == GlobalVars.gcCompState.Tostring().Trim().ToUpper())
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = drow["SGstPer"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = drow["CGstPer"].ToDouble();
                        }
                        else 
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = drow["IGstPer"].ToDouble();
                        }
                    }

                }


            }
        }
    }
}
