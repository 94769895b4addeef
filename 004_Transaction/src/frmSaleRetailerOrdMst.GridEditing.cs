/*
 * Handles editing in the sale order's detail grid and fills its current detail row from stored
 * data. The expiry-date column gets key and validation handlers that shape entry as a two-digit
 * month, a slash and a two-digit year. ListFromPurInvoice loads the first open purchase line and
 * copies its balances and ids into the current SaleDet of bindingSourceDet. For the first grid row
 * it also sets transport and LR fields on the SaleMst in bindingSource. It then relies on
 * cboGridItemUpdate for item, rate, discount and tax defaults, which read the account from
 * cboAccId and the date from txtInvDt.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Liabrary.BaseClass;
using static Liabrary.GlobalVars;

namespace Transaction
{
    public partial class frmSaleRetailerOrdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Runs each time a grid cell enters edit mode; only the expiry-date column gets the extra
        /// handlers, and other columns keep their editing control unchanged.
        /// </summary>
        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            // The column type is compared exactly with Equals, so a subclass of
            // ZalverioTextBoxColumn would not match.
            if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioTextBoxColumn)))
            {
                if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == ColExpDt.Name)
                {
                    var txtbox = e.Control as TextBox;
                    txtbox.Name = "txt" + grdPurc.CurrentCell.OwningColumn.Name;
                    // The grid can hand back the same editing TextBox for later edits, so each
                    // handler is removed before it is added; without the removal every new edit
                    // would stack another subscription and the handler would run several times per
                    // key or validation.
                    txtbox.KeyPress -= new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                    txtbox.KeyPress += new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                    txtbox.Validating -= new System.ComponentModel.CancelEventHandler(TxtGridExpDt_Validating);
                    txtbox.Validating += new System.ComponentModel.CancelEventHandler(TxtGridExpDt_Validating);
                }
            }
        }
        private void TxtGridExpDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // While the navigator's Save or Cancel button is checked, validation returns at once,
            // so no message appears and the typed value is left as it is.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) { return; }

            // The handler stays attached to a reused editing control, so the current column is
            // checked again before any rule is applied.
            if (grdPurc.CurrentCell.OwningColumn.Name == ColExpDt.Name)
            {
                TextBox txtExpDt = (TextBox)sender;
                // lError starts true and is set false on any failure; false means both the typed
                // text and the cell are cleared at the end.
                bool lError = true;
                // Only a five-character entry such as 05/26 is parsed: characters 0-1 are the
                // month and 3-4 the year, and the middle character is not read here. An empty
                // entry passes and leaves the cell blank.
                if (txtExpDt.Text.Trim().Length == 5)
                {

                    // Two-digit years are accepted from one year before the financial-year start
                    // through 20 years after that; a start in 2021 allows 20 to 40. Month 00
                    // fails the month check.
                    var nMinYear = GlobalVars.FyStartDate.Year - 2000 - 1;
                    var nMaxYear = nMinYear + 20;

                    // Month must be 1 to 12; 13/25 stops here with the month message and its year
                    // is never checked.
                    if (txtExpDt.Text.Trim().Substring(0, 2).ToInt32() > 12 || txtExpDt.Text.Trim().Substring(0, 2).ToInt32() < 1)
                    {
                        MessageBox.Show("Invalid Month of expiry date", "Alert Message!");
                        // Setting Cancel keeps focus in the cell, so the user cannot leave it with
                        // the rejected entry.
                        e.Cancel = true;
                        lError = false;
                    }
                    else if (txtExpDt.Text.Trim().Substring(3, 2).ToInt32() < nMinYear || txtExpDt.Text.Trim().Substring(3, 2).ToInt32() > nMaxYear)
                    {
                        // With a financial year starting in 2024 the range is 23 to 43, so 05/22
                        // is rejected here while 05/23 passes.
                        MessageBox.Show("Invalid Year Of Expiry date", "Alert Message!");
                        e.Cancel = true;
                        lError = false;
                    }
                }
                else if (txtExpDt.Text.Trim() != "")
                {
                    // Any other non-empty length, such as 5/26 or 05/2026, is rejected without
                    // parsing.
                    MessageBox.Show("Invalid Expiry Date", "Alert Message!");
                    e.Cancel = true;
                    lError = false;
                }
                if (lError == false)
                {
                    // The grid cell is reset as well as the text box, so the rejected text is not
                    // left in the bound row.
                    if (grdPurc.CurrentCell != null) { if (grdPurc.CurrentCell.OwningColumn.Name == ColExpDt.Name) { grdPurc.CurrentCell.Value = ""; } }
                    txtExpDt.Text = "";
                }
            }
        }
        /// <summary>
        /// Filters keys while the expiry date is typed and inserts the slash automatically.
        /// </summary>
        private void TxtGridExpDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdPurc.CurrentCell.OwningColumn.Name == ColExpDt.Name)
            {
                TextBox txtExpDt = (TextBox)sender;
                string sNewGradeVal = txtExpDt.Text.Trim();
                // Only characters accepted by IsNumeric and backspace (char 8) pass; marking any
                // other key handled drops it before it reaches the text box.
                if (!(e.KeyChar.IsNumeric() || e.KeyChar == 8))
                {
                    e.Handled = true;
                    return;
                }
                // After two characters, the next non-backspace key first appends a slash and moves
                // the caret to the end; the key itself is not handled, so it is inserted after the
                // slash. Typing 0, 5, 2, 6 gives 05/26.
                if (sNewGradeVal.Length == 2 && e.KeyChar != 8)
                {
                    sNewGradeVal = sNewGradeVal + @"/";
                    txtExpDt.Text = sNewGradeVal;
                    txtExpDt.SelectionStart = 4;
                }
            }
        }
        /// <summary>
        /// Copies one open purchase line into the current sale detail row. A positive PurcdetId
        /// limits the query to that line; zero or less considers every open line, and the one with
        /// the lowest SerialNo and SrNo is used.
        /// </summary>
        private bool ListFromPurInvoice(int PurcdetId)
        {
            int nPurcDetId = PurcdetId;
            string sWhere = "";
            bool lReturn = true;
            // The filter is appended after the Code test in the WHERE clause, so without an id all
            // FPRC and FOPN purchase lines are considered.
            if (nPurcDetId > 0) { sWhere = " And isnull(PurcDet.PurcDetId,0) = " + nPurcDetId.ToString(); }
            // A line of 10 pieces with 3 sent to mill and 4 sold has BalPcs 3; a line whose pieces
            // are all used but with 12.5 metres left stays listed, because any one positive
            // balance satisfies the HAVING clause.
            DataTable dt = new DataTable();
            // Balances subtract summed mill-sent and sold quantities from the purchase quantity,
            // and the HAVING clause keeps a line open by the same balances. SaleDet and
            // MillSentMst are totalled per PurcDetId before joining, so each sum counts every
            // row once.
            string sqlCommandText = " select A.SerialNo,A.InvNo,A.InvDt,A.TransportId,A.LrNo,A.LrDt,A.LotNo,A.AccName,A.MillName,A.ItemName,A.ScreenName,A.Pcs,A.Mtr,A.Wt," +
            "  A.Balpcs,A.BalMtr,A.BalWt,A.Cut,A.Fold,A.Bale,A.Marka,A.PurcDetId,A.MillRcvdDetId,A.ItemId, A.ItemGrpRate,A.ItemGrpLabour,A.ItemGrpId, A.ScreenId,A.LotId," +
            "  A.PAccId,A.GradeId,A.DesignId,A.MillId,A.SGstPer,A.CGstPer,A.IGstPer,A.SGstAmt,A.CGstAmt,A.IGstAmt, A.GstGAmt,A.Rate,A.RateApp,A.Amt,A.GridRemarks,A.SrNo From " +
            "  ( Select isnull(PurcMst.SerialNo,0) SerialNo, isnull(PurcMst.InvNo,'') InvNo, convert(varchar(10),PurcMst.InvDt,3) InvDt," +
            "  isnull(PurcMst.TransportId,0) TransportId,isnull(PurcMst.LrNo,'') LrNo,  PurcMst.LrDt, isnull(LotMst.LotNo,'') LotNo," +
            "   isnull(AccMst.AccName,'') AccName, isnull(MillMst.AccName,'') MillName, isnull(ItemMst.ItemName,'') ItemName, isnull(ScreenMst.ScreenName,'') ScreenName, " +
            "  isnull(PurcDet.Pcs,0) Pcs, isnull(PurcDet.Qty,0) Mtr, isnull(PurcDet.Weight,0) Wt,  ( isnull(PurcDet.Pcs,0) - (isnull(Sum(MillSentMst.sPcs),0) + " +
            "  isnull(Sum(SaleDet.Pcs),0) )) BalPcs,  ( isnull(PurcDet.Qty,0) - (isnull(Sum(MillSentMst.SMtr),0) + isnull(Sum(SaleDet.Qty),0) )) BalMtr, " +
            "  ( isnull(PurcDet.Weight,0) - (isnull(Sum(MillSentMst.SWt),0) + isnull(Sum(SaleDet.Weight),0) )) BalWt,  isnull(PurcDet.Cut,0) Cut,isnull(PurcDet.Fold,0) Fold,isnull(PurcDet.Bale,0) Bale," +
            "  isnull(PurcDet.Marka,'') Marka,  isnull(PurcDet.PurcDetId,0) PurcDetId,0 MillRcvdDetId, isnull(ItemMst.ItemId,0) ItemId, isnull(ItemMst.ItemGrpId,0) ItemGrpId," +
            "  isnull(ItemGrpMst.Rate,0) ItemGrpRate,isnull(ItemGrpMst.Labour,0) ItemGrpLabour, isnull(PurcDet.ScreenId,0) ScreenId,isnull(PurcDet.LotId,0) LotId,  isnull(PurcMst.AccId,0) PAccId," +
            "  isnull(PurcDet.GradeId,0) GradeId,isnull(PurcDet.DesignId,0) DesignId,isnull(PurcDet.MillId,0) MillId, isnull(PurcDet.SGstPer,0) SGstPer,isnull(PurcDet.CGstPer,0) CGstPer," +
            "   isnull(PurcDet.IGstPer,0) IGstPer, isnull(PurcDet.SGstAmt,0) SGstAmt,isnull(PurcDet.CGstAmt,0) CGstAmt,isnull(PurcDet.IGstAmt,0) IGstAmt, isnull(PurcDet.GstGAmt,0) GstGAmt," +
            "  isnull(PurcDet.Rate,0) Rate,isnull(PurcDet.RateApp,'') RateApp,isnull(PurcDet.Amt,0) Amt,isnull(PurcDet.Remarks,'') GridRemarks, isnull(PurcDet.SrNo,0) SrNo " +
            "  From " + GlobalVars.gCurDatabase + ".dbo.PurcDet  left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst  on PurcMst.PurcId   = PurcDet.PurcId" +
            "  left join " + GlobalVars.gCurDatabase + ".dbo.AccMst  on AccMst.AccId   = PurcMst.AccId  left join " + GlobalVars.gCurDatabase + ".dbo.AccMst MillMst  on " +
            "  MillMst.AccId   = PurcDet.MillId  left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId  left join " +
            "  " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId  left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst on ScreenMst.ScreenId = PurcDet.ScreenId " +
            "  left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = PurcDet.LotId  left join ( Select PurcDetId, Sum(Pcs) Pcs, Sum(Qty) Qty, Sum(Weight) Weight From " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by PurcDetId ) SaleDet on SaleDet.PurcDetId = PurcDet.PurcDetId " +
            "  left join ( Select PurcDetId, Sum(sPcs) sPcs, Sum(SMtr) SMtr, Sum(SWt) SWt From " + GlobalVars.gCurDatabase + ".dbo.MillSentMst group by PurcDetId ) MillSentMst on MillSentMst.PurcDetId = PurcDet.PurcDetId " +
            "  where  isnull(PurcMst.Code,'') In('FPRC','FOPN')" + sWhere + " group by isnull(PurcMst.SerialNo,0), isnull(PurcMst.InvNo,''), convert(varchar(10),PurcMst.InvDt,3), " +
            "  isnull(PurcMst.TransportId,0),isnull(PurcMst.LrNo,''),PurcMst.LrDt,isnull(PurcMst.AccId,0), isnull(LotMst.LotNo,''), isnull(AccMst.AccName,''), isnull(ItemMst.ItemName,''), " +
            "  isnull(PurcDet.Pcs,0) ,  isnull(PurcDet.Cut,0),isnull(PurcDet.Fold,0),isnull(PurcDet.Bale,0),isnull(PurcDet.Marka,''),  isnull(PurcDet.Qty,0) , isnull(PurcDet.Weight,0), " +
            "  isnull(PurcDet.PurcDetId,0), isnull(ItemMst.ItemId,0),  isnull(ItemGrpMst.Rate,0),isnull(ItemGrpMst.Labour,0),isnull(ItemMst.ItemGrpId,0), isnull(PurcDet.ScreenId,0),isnull(PurcDet.LotId,0), " +
            "  isnull(PurcDet.GradeId,0),isnull(PurcDet.DesignId,0),isnull(PurcDet.MillId,0), isnull(PurcDet.SGstPer,0),isnull(PurcDet.CGstPer,0),isnull(PurcDet.IGstPer,0), " +
            "  isnull(PurcDet.SGstAmt,0),isnull(PurcDet.CGstAmt,0),isnull(PurcDet.IGstAmt,0), isnull(PurcDet.GstGAmt,0),isnull(PurcDet.Remarks,''),isnull(MillMst.AccName,''),isnull(ScreenMst.ScreenName,'')," +
            "  isnull(PurcDet.Rate,0),isnull(PurcDet.RateApp,''),isnull(PurcDet.Amt,0),isnull(PurcDet.SrNo,0) Having( isnull(PurcDet.Pcs, 0 ) - ( isnull(Sum(MillSentMst.sPcs),0) + isnull(Sum(Saledet.Pcs),0)) )  > 0 " +
            "  or ( isnull(PurcDet.Qty, 0 ) - ( isnull(Sum(MillSentMst.SMtr),0) + isnull(Sum(Saledet.Qty),0)) )  > 0 or  ( isnull(PurcDet.Weight, 0 ) - ( isnull(Sum(MillSentMst.SWt),0) + isnull(Sum(Saledet.Weight),0)) )  > 0  ) A " +
            "  order by A.SerialNo,A.SrNo";

            // FillTable runs the query into dt; InvDt comes back as text in SQL Server style 3
            // (dd/mm/yy).
            BaseClass.FillTable(dt, sqlCommandText);
            // Only the first row of dt is used, even when the query returns several open lines.
            if (dt.Rows.Count > 0)
            {
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                // Transport, LR date and LR number go onto the sale master only from the first
                // grid row, so later rows leave the header as it is.
                if (grdPurc.CurrentRow.Index == 0)
                {
                    if (dt.Rows[0]["TransportId"].ToInt32() > 0) { ((Models.SaleMst.SaleMst)bindingSource.Current).TransportId = dt.Rows[0]["TransportId"].ToInt32(); }
                    // A year of 1911 or earlier is treated as no date and leaves the master's LrDt
                    // unchanged; the LR number is copied even when blank.
                    if (dt.Rows[0]["LrDt"].ToDateTime().Year > 1911)
                    {
                        ((Models.SaleMst.SaleMst)bindingSource.Current).LrDt = dt.Rows[0]["LrDt"].ToDateTime();
                    }
                    ((Models.SaleMst.SaleMst)bindingSource.Current).LrNo = dt.Rows[0]["LrNo"].Tostring().Trim();
                }
                // Ids are copied only when positive, so a zero on the purchase line keeps whatever
                // the detail row already holds.
                if (dt.Rows[0]["PurcDetId"].ToInt32() > 0) { ((Models.SaleMst.SaleDet)bindingSourceDet.Current).PurcDetId = dt.Rows[0]["PurcDetId"].ToInt32(); }
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).PurInvNo = dt.Rows[0]["InvNo"].Tostring().Trim();
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).PurSerialNo = dt.Rows[0]["SerialNo"].ToInt32();

                // ItemId is set before cboGridItemUpdate(false), which reads the id from the row's
                // item cell and applies item, party, discount and tax defaults. The assignments
                // after it then replace Cut, Rate and PRate with purchase-line values, so this
                // order decides which source wins.
                if (dt.Rows[0]["ItemId"].ToInt32() > 0)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ItemId = dt.Rows[0]["ItemId"].ToInt32();
                    cboGridItemUpdate(false);
                }
                if (dt.Rows[0]["ScreenId"].ToInt32() > 0) { ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ScreenId = dt.Rows[0]["ScreenId"].ToInt32(); }
                if (dt.Rows[0]["LotId"].ToInt32() > 0) { ((Models.SaleMst.SaleDet)bindingSourceDet.Current).LotId = dt.Rows[0]["LotId"].ToInt32(); }
                if (dt.Rows[0]["GradeId"].ToInt32() > 0) { ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GradeId = dt.Rows[0]["GradeId"].ToInt32(); }
                if (dt.Rows[0]["DesignId"].ToInt32() > 0) { ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DesignId = dt.Rows[0]["DesignId"].ToInt32(); }
                // The purchase party PAccId is stored as the detail row's AccId.
                if (dt.Rows[0]["PAccId"].ToInt32() > 0) { ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AccId = dt.Rows[0]["PAccId"].ToInt32(); }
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
                // Quantities are the remaining balances, not the original purchase figures. Rate
                // and PRate both take the item group's Rate, MstRate takes its Labour, and Amt and
                // GAmt take the purchase amount before UpdateValues runs on the filled row.
                UpdateValues();
            }
            else
            {
                // No open line matched, so no field of the detail row or master is changed.
                MessageBox.Show("Item Stock not found...");
            }
            // The result is true in both branches; the caller learns of missing stock only through
            // the message box.
            return lReturn;
        }
        /// <summary>
        /// Applies defaults for the row's item. With lItem true it acts only when the current cell
        /// is the item id or item code column and reads the id from that cell; with false, as
        /// ListFromPurInvoice calls it, the id comes from the row's item column whatever cell is
        /// current.
        /// </summary>
        private void cboGridItemUpdate(bool lItem = true)
        {
            if (lItem)
            {
                if (grdPurc.CurrentCell.OwningColumn.Name != colItemId.Name && grdPurc.CurrentCell.OwningColumn.Name != ColItemCode.Name) { return; }
            }

            int nItemId = grdPurc.CurrentCell.Value.ToInt32();
            if (lItem == false)
            {
                nItemId = grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32();
            }
            // The item list comes from the combo cell's Items, whose entries are DataRowView rows
            // carrying the rate, discount and tax columns read below.
            var cboGridItem = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[colItemId.Name] as DataGridViewComboBoxCell;
            DataRowView SelectedItem = null;
            try
            {
                // SingleOrDefault throws when two entries share the ItemId, and the catch then
                // takes the first of them; no match gives null and the method changes nothing.
                SelectedItem = cboGridItem.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
            }
            catch (Exception)
            {
                SelectedItem = cboGridItem.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
            }

            if (SelectedItem != null)
            {
                // Item-master values are copied only when positive, so a zero rate, cut, MRP or
                // discount keeps the row's current value.
                if (SelectedItem["SaleRate"].ToDouble() > 0)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = SelectedItem["SaleRate"].ToDouble();
                }
                if (SelectedItem["PurchRate"].ToDouble() > 0)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).PRate = SelectedItem["PurchRate"].ToDouble();
                }
                if (SelectedItem["Cut"].ToDouble() > 0)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Cut = SelectedItem["Cut"].ToDouble();
                }
                if (SelectedItem["Mrp"].ToDouble() > 0)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Mrp = SelectedItem["Mrp"].ToDouble();
                }
                // Unlike the guarded copy above, the Mrp cell is synced to the item's Mrp even
                // when that value is zero.
                if (grdPurc.CurrentRow.Cells[ColMrp.Name].Value.ToDouble() != SelectedItem["Mrp"].ToDouble())
                {
                    grdPurc.CurrentRow.Cells[ColMrp.Name].Value = SelectedItem["Mrp"].ToDouble();
                }
                if (SelectedItem["Disc"].ToDouble() > 0)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = SelectedItem["Disc"].ToDouble();
                }
                // Qty is rebuilt as pieces times cut, rounded to four places, only when both cells
                // are positive; 12 pieces with a cut of 5.5 give 66.
                if (grdPurc.CurrentRow.Cells[ColCut.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() > 0)
                {                
                    grdPurc.CurrentRow.Cells[ColQty.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColCut.Name].Value.ToDouble(), 4);
                }
                // The rate is decided in layers, each later one overriding: item SaleRate, then
                // WSaleRate for a WHOLESALER account, then the last sale rate when lLastRate is
                // set and that rate is positive, then the party's item rate. The last-rate lookup
                // runs here but is applied after the wholesale step.
                List<double> LastRateDet = GetLastRate("SaleMst", SelectedItem["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32());
                DataRowView CurrentAcc = (DataRowView)cboAccId.SelectedItem;
                // The wholesale rate is written even when it is zero, to both the bound row and
                // the Rate cell.
                if (CurrentAcc != null && CurrentAcc["CategoryType"].ToString().Trim().ToUpper() == "WHOLESALER")
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = SelectedItem["WSaleRate"].ToDouble();
                    grdPurc.CurrentRow.Cells[ColRate.Name].Value = SelectedItem["WSaleRate"].ToDouble();
                }

                // LastRateDet holds the rate at index 0 and an MRP at index 1, which also replaces
                // the row's Mrp.
                if (LastRateDet.Count > 0 && LastRateDet[0].ToDouble() > 0 && lLastRate)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = LastRateDet[0].ToDouble();
                    grdPurc.CurrentRow.Cells[ColRate.Name].Value = LastRateDet[0].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Mrp = LastRateDet[1].ToDouble();
                }


                // GetPartyItemRateCut_Disc returns values by position: index 0 rate, 1 cut, 2
                // discount percent. Each is applied only when positive, and any further entries
                // are ignored. The lookup uses the selected account and the date typed in
                // txtInvDt.
                List<double> RateCutDisc = GetPartyItemRateCut_Disc(SelectedItem["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32(), txtInvDt.Text.ToDateTime());
                int nCnt = 0;
                foreach (double value in RateCutDisc)
                {
                    if (value > 0 && nCnt == 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = value;
                    }
                    else if (value > 0 && nCnt == 1)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Cut = value;
                    }
                    else if (value > 0 && nCnt == 2)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = value;
                    }
                    nCnt += 1;
                }
                // Account discounts are applied last, so a positive DiscPer on the account beats
                // both the item and party discounts; DiscPer1 fills the second discount.
                if ((CurrentAcc != null && CurrentAcc["DiscPer"].ToDouble() > 0))
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = CurrentAcc["DiscPer"].ToDouble();
                    grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value = CurrentAcc["DiscPer"].ToDouble();
                }
                if ((CurrentAcc != null && CurrentAcc["DiscPer1"].ToDouble() > 0))
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = CurrentAcc["DiscPer1"].ToDouble();
                    grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value = CurrentAcc["DiscPer1"].ToDouble();                    
                }
                // Tax windows are inclusive at both ends; outside its window a rate stays at the
                // zero set just before its check.
                DateTime nVatFDt = SelectedItem["VatFDate"].ToDateTime();
                DateTime nVatTDt = SelectedItem["VatTDate"].ToDateTime();
                DateTime nGstFDt = SelectedItem["GstFDate"].ToDateTime();
                DateTime nGstTDt = SelectedItem["GstTDate"].ToDateTime();
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = 0;
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = 0;
                // VAT and cess come from the item only when the invoice date falls within VatFDate
                // to VatTDate.
                if (txtInvDt.Text.ToDateTime() >= nVatFDt && txtInvDt.Text.ToDateTime() <= nVatTDt)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = SelectedItem["VatPer"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = SelectedItem["CessPer"].ToDouble();
                }
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = 0;
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = 0;
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = 0;
                // GST stays at zero for lump-sum entry (lLumSum), with no account selected, or
                // outside the item's GST dates.
                if (txtInvDt.Text.ToDateTime() >= nGstFDt && lLumSum == false && txtInvDt.Text.ToDateTime() <= nGstTDt && CurrentAcc != null)
                {
                    string sAccState = CurrentAcc["StateName"].Tostring().Trim().ToUpper();
                    // SGST plus CGST apply only when the account's state matches the company state
                    // and its Range is not SEZ; any other account, including an SEZ one in the
                    // same state, gets IGST. Both names are compared trimmed and upper-cased.
                    if (CurrentAcc["Range"].Tostring().Trim().ToUpper() != "SEZ" && sAccState == gcCompState.Tostring().Trim().ToUpper())   
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = SelectedItem["SGstPer"].ToDouble();
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = SelectedItem["CGstPer"].ToDouble();
                    }
                    else
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = SelectedItem["IGstPer"].ToDouble();
                    }
                }
            }
        }
        /// <summary>
        /// Checks the invoice date when the field is left, unless the navigator's Save or Cancel
        /// button is checked.
        /// </summary>
        private void txtInvDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) { return; }

            // The check runs only while txtInvDt has focus; if the event fires without focus
            // nothing happens.
            if (txtInvDt.Focused)
            {
                DateTime txtDate = txtInvDt.Text.ToDateTime();
                // This branch runs only for dates after 1911 and an LR field that can be edited,
                // so a valid invoice date is copied into the LR date.
                if (txtDate.Year > 1911 && txtLrDt.Visible && txtLrDt.Enabled)
                {
                    txtLrDt.Text = txtDate.ToShortDateString();
                    if (txtDate.ToDateTime().Year > 1911)
                    {
                        ((Models.SaleMst.SaleMst)bindingSource.Current).LrDt = txtDate.ToDateTime();
                    }
                }

                // The copy to the LR date happens before this check, so a date outside the
                // financial year can still reach LrDt. The allowed range includes both FyStartDate
                // and FyEndDate.
                if (txtDate < GlobalVars.FyStartDate || txtDate > GlobalVars.FyEndDate)
                {
                    MessageBox.Show("Date must be within financial year range\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                    // The event is not cancelled; the message is shown and focus is asked back for
                    // the invoice date.
                    txtInvDt.Focus();
                }
            }
        }
    }
}
