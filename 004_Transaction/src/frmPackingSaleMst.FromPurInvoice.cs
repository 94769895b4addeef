/*
 * Handles the space key on the sale detail grid. On a pieces, quantity or weight cell it opens the
 * sub-detail grid with only the matching measure column shown. On the purchase serial number cell
 * it opens a list of pending stock lines to pick from. That list joins purchase detail lines and
 * mill receipt lines, each with the balance left after earlier sales (and, for purchase lines,
 * mill dispatches). Lines already picked on other rows are left out. The chosen line is copied
 * into the current SaleDet, and also into the SaleMst transport fields on the first row, before
 * the grid validation and totals routines run.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
//using Liabrary.Keys; (no such namespace)
using Transaction.Models.SaleMst;
using System.Transactions;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;


namespace Transaction
{
    public partial class frmPackingSaleMst : frmNavigation
    {
        /// <summary>
        /// Space is the only key acted on here; any other key passes through with no change, and
        /// e.Handled is set only in the new-row item column case.
        /// </summary>
        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // While the save or cancel navigator button is checked, keystrokes are ignored so the
            // row being saved or discarded is not changed underneath it.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // Nothing is opened in view mode, because both branches below write to the bound rows.
            if (nAddEditMode == (int)AddEditMode.View)
            { return; }

            // The measure branch needs a row that already has an item (ItemId above zero) and a
            // column other than the purchase serial number, which has its own branch at the end.
            if (this.grdPurc.CurrentRow != null && e.KeyChar == ' ' && this.grdPurc.CurrentCell.OwningColumn.Name != this.ColPurSerialNo.Name
                && this.grdPurc.CurrentRow.Cells[this.colItemId.Name].Value.ToInt32() > 0)
            {
                // On the item column only the new-row refresh below runs; no branch opens a list
                // for it, so the key does nothing further.
                if (this.grdPurc.CurrentCell.OwningColumn.Name == this.colItemId.Name)
                {
                    if (this.grdPurc.CurrentRow.IsNewRow)
                    {
                        // Marking the key handled stops the space from being typed into the item
                        // cell.
                        e.Handled = true;
                        this.grdPurc.Enabled = false;
                        // The binding source refreshes with the grid disabled, and the item cell
                        // of the same row is then selected and focused again explicitly.
                        bindingSourceDet.ResetBindings(false);
                        this.grdPurc.Enabled = true;
                        this.grdPurc.CurrentCell = this.grdPurc[this.colItemId.Name, this.grdPurc.CurrentRow.Index];
                        this.grdPurc.Focus();
                        // All three measure columns are made visible again after the refresh, so a
                        // later measure branch starts from a full column set.
                        this.grdSubDet.Columns["Pcs"].Visible = this.grdSubDet.Columns["Qty"].Visible = this.grdSubDet.Columns["Wt"].Visible = true;
                    }
                }

                // The pieces, quantity and weight columns each open the sub-detail grid; which one
                // was pressed decides the focused cell and which measure column stays visible.
                if (this.grdPurc.CurrentCell.OwningColumn.Name == this.colPcs.Name || this.grdPurc.CurrentCell.OwningColumn.Name == this.ColQty.Name ||
                    this.grdPurc.CurrentCell.OwningColumn.Name == this.ColWeight.Name)
                {
                    if (this.grdPurc.CurrentRow.IsNewRow)
                    {
                        this.grdSubDet.Columns["Pcs"].Visible = this.grdSubDet.Columns["Qty"].Visible = this.grdSubDet.Columns["Wt"].Visible = true;
                        // The column name is kept before the reset so the same cell can be
                        // selected again afterwards, whichever of the three it was.
                        string strcol = this.grdPurc.CurrentCell.OwningColumn.Name;
                        this.grdPurc.Enabled = false;
                        bindingSourceDet.ResetBindings(false);
                        this.grdPurc.Enabled = true;
                        this.grdPurc.CurrentCell = this.grdPurc[strcol, this.grdPurc.CurrentRow.Index];
                        this.grdPurc.Focus();
                    }

                    // The sub-detail grid is shown on top of the main grid and takes the focus.
                    this.grdSubDet.Visible = true;
                    this.grdSubDet.BringToFront();
                    this.grdSubDet.Focus();
                    // The cursor goes to the Pcs, Qty or Wt cell of the first row that matches the
                    // column the space was pressed on; all three are shown first.
                    if (this.grdSubDet.Rows.Count > 0)
                    {
                        // The sub-detail grid is enabled only when it has rows; with no rows the
                        // cursor placement is skipped and only the column filtering below runs.
                        this.grdSubDet.Enabled = true;
                        this.grdSubDet.Columns["Pcs"].Visible = this.grdSubDet.Columns["Qty"].Visible = this.grdSubDet.Columns["Wt"].Visible = true;
                        if (this.grdPurc.CurrentCell.OwningColumn.Name == this.colPcs.Name)
                        { this.grdSubDet.CurrentCell = this.grdSubDet["Pcs", 0]; }
                        else if (this.grdPurc.CurrentCell.OwningColumn.Name == this.ColQty.Name)
                        { this.grdSubDet.CurrentCell = this.grdSubDet["Qty", 0]; }
                        else if (this.grdPurc.CurrentCell.OwningColumn.Name == this.ColWeight.Name)
                        { this.grdSubDet.CurrentCell = this.grdSubDet["Wt", 0]; }
                        // Focus is set again after CurrentCell changes so the sub-grid keeps the
                        // keyboard.
                        this.grdSubDet.Focus();
                    }
                    this.grdSubDet.Focus();
                    // All three columns are shown first, then the two that do not match are
                    // hidden. For example, a space on the quantity cell leaves only Qty visible.
                    this.grdSubDet.Columns["Pcs"].Visible = this.grdSubDet.Columns["Qty"].Visible = this.grdSubDet.Columns["Wt"].Visible = true;

                    if (this.grdPurc.CurrentCell.OwningColumn.Name == this.colPcs.Name)
                    {
                        this.grdSubDet.Columns["Qty"].Visible = this.grdSubDet.Columns["Wt"].Visible = false;
                        // Each match returns at once so the purchase serial number branch below is
                        // never reached from a measure column.
                        return;
                    }
                    if (this.grdPurc.CurrentCell.OwningColumn.Name == this.ColQty.Name)
                    {
                        this.grdSubDet.Columns["Pcs"].Visible = this.grdSubDet.Columns["Wt"].Visible = false;
                        return;
                    }
                    if (this.grdPurc.CurrentCell.OwningColumn.Name == this.ColWeight.Name)
                    {
                        this.grdSubDet.Columns["Pcs"].Visible = this.grdSubDet.Columns["Qty"].Visible = false;
                    }
                    // A return here also covers the case where none of the three names matched, so
                    // the sub-grid keeps all three columns.
                    return;
                }

            }
            // A space on the purchase serial number cell opens the pick list. Afterwards the
            // current header item is refreshed because the transport fields may have been written,
            // and the grid is repainted.
            if (this.grdPurc.CurrentRow != null && this.grdPurc.CurrentCell.OwningColumn.Name == this.ColPurSerialNo.Name && e.KeyChar == ' ')
            {
                ListFromPurInvoice();
                bindingSource.ResetCurrentItem();
                this.grdPurc.Invalidate();
            }

        }
        /// <summary>
        /// Returns false only when save or cancel is checked. Otherwise it returns true whether or
        /// not a line was picked, so callers cannot use the result to tell a pick from a cancel.
        /// </summary>
        private bool ListFromPurInvoice()
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            { return false; }

            // These four strings build optional NOT IN filters; they stay empty when no other row
            // holds a purchase or mill receipt link, and then no filter is added to the query.
            string strPurcDetId = "";
            string strIds = "";
            string strMillRcvdDetId = "";
            string strMillIds = "";
            // Each grid row except the current one adds its link ids, each followed by a comma.
            foreach (DataGridViewRow rowPur in grdPurc.Rows)
            {
                // The row being edited is left out so its own pick can be listed again; every
                // other picked purchase or mill receipt line is excluded from the list so the
                // same line is not picked twice.
                if (rowPur.Index != grdPurc.CurrentRow.Index && rowPur.Cells[ColPurcDetId.Name].Value.ToInt32() > 0)
                { strIds = strIds + rowPur.Cells[ColPurcDetId.Name].Value.Tostring() + ","; }
                // The mill receipt id is read from the bound SaleDet rather than from a grid cell,
                // and only for rows bound to a SaleDet.
                if (rowPur.Index != grdPurc.CurrentRow.Index && rowPur.DataBoundItem is SaleDet && ((SaleDet)rowPur.DataBoundItem).MillRcvdDetId.ToInt32() > 0)
                { strMillIds = strMillIds + ((SaleDet)rowPur.DataBoundItem).MillRcvdDetId.Tostring() + ","; }
            }
            // The trailing comma is cut off before wrapping the list. For example, other rows
            // holding 12 and 15 give "12,15," and then " And isnull(PurcDet.PurcDetId,0) not in(
            // 12,15)".
            if (strIds != "")
            {
                strIds = strIds.Substring(0, strIds.Length - 1);
                strPurcDetId = " And isnull(PurcDet.PurcDetId,0) not in( " + strIds + ")";
            }

            // The mill receipt filter is built the same way and goes only into the mill receipt
            // half of the query.
            if (strMillIds != "")
            { strMillRcvdDetId = " And isnull(MillRcvdDet.MillRcvdDetId,0) not in( " + strMillIds.Substring(0, strMillIds.Length - 1) + ")"; }

            bool Result = true;
            // The screen position of the current cell is worked out and passed to the selection
            // form as pCopy.
            Point pCopy = grdPurc.PointToScreen(grdPurc.GetCellDisplayRectangle(grdPurc.CurrentCell.ColumnIndex, grdPurc.CurrentRow.Index, false).Location);
            // The purchase half takes each purchase line with a date on or before the sale date
            // and a listed header code. Pieces, metres and weight each lose the summed mill
            // dispatches and sales for that line; for example, 10 pieces with 3 sent and 4 sold
            // gives BalPcs 3. HAVING keeps a line if any of the three balances is above zero. The
            // mill receipt half subtracts only sales and fills the purchase-only columns with 0,
            // empty text or null so the UNION ALL columns line up. Rows come back ordered by
            // serial number and then SrNo.
            frmSelectionList frm = new frmSelectionList("" +
          " select A.SerialNo,A.InvNo,A.InvDt,A.TransportId,A.LrNo,A.LrDt,A.LotNo,A.AccName,A.MillName,A.ItemName,A.ScreenName,A.ExpDt,A.Pcs,A.Mtr,A.Wt,"+
          "  A.Balpcs,A.BalMtr,A.BalWt,A.Cut,A.Fold,A.PurcDetId,A.MillRcvdDetId,A.ItemId, A.ScreenId,A.LotId,A.PAccId,A.GradeId,A.DesignId,A.MillId,A.SGstPer,A.CGstPer,A.IGstPer,A.SGstAmt,A.CGstAmt,A.IGstAmt," +
          " A.GstGAmt,A.Rate,A.RateApp,A.Amt,A.GridRemarks,A.SrNo From " +
          " ( Select isnull(PurcMst.SerialNo,0) SerialNo, isnull(PurcMst.InvNo,'') InvNo, convert(varchar(10),PurcMst.InvDt,3) InvDt," + 
          " isnull(PurcMst.TransportId,0) TransportId,isnull(PurcMst.LrNo,'') LrNo, " +
          " PurcMst.LrDt, isnull(LotMst.LotNo,'') LotNo,isnull(AccMst.AccName,'') AccName, isnull(MillMst.AccName,'') MillName, isnull(ItemMst.ItemName,'') ItemName, "+
          " isnull(ScreenMst.ScreenName,'') ScreenName,PurcDet.ExpDt ExpDt, isnull(PurcDet.Pcs,0) Pcs, isnull(PurcDet.Qty,0) Mtr, isnull(PurcDet.Weight,0) Wt, " +
          " ( isnull(PurcDet.Pcs,0) - (isnull(Sum(MillSentMst.sPcs),0) + isnull(Sum(SaleDet.Pcs),0) )) BalPcs, " +
          " ( isnull(PurcDet.Qty,0) - (isnull(Sum(MillSentMst.SMtr),0) + isnull(Sum(SaleDet.Qty),0) )) BalMtr, "+
          " ( isnull(PurcDet.Weight,0) - (isnull(Sum(MillSentMst.SWt),0) + isnull(Sum(SaleDet.Weight),0) )) BalWt, " +
          " isnull(PurcDet.Cut,0) Cut,isnull(PurcDet.Fold,0) Fold, isnull(PurcDet.PurcDetId,0) PurcDetId,0 MillRcvdDetId, isnull(ItemMst.ItemId,0) ItemId, " +
          " isnull(PurcDet.ScreenId,0) ScreenId,isnull(PurcDet.LotId,0) LotId,isnull(PurcMst.AccId,0) PAccId, " +
          " isnull(PurcDet.GradeId,0) GradeId,isnull(PurcDet.DesignId,0) DesignId,isnull(PurcDet.MillId,0) MillId, " +
          " isnull(PurcDet.SGstPer,0) SGstPer,isnull(PurcDet.CGstPer,0) CGstPer,isnull(PurcDet.IGstPer,0) IGstPer, " +
          " isnull(PurcDet.SGstAmt,0) SGstAmt,isnull(PurcDet.CGstAmt,0) CGstAmt,isnull(PurcDet.IGstAmt,0) IGstAmt, isnull(PurcDet.GstGAmt,0) GstGAmt, " +
          " isnull(PurcDet.Rate,0) Rate,isnull(PurcDet.RateApp,'') RateApp,isnull(PurcDet.Amt,0) Amt,isnull(PurcDet.Remarks,'') GridRemarks, isnull(PurcDet.SrNo,0) SrNo " +
          " From "+ GlobalVars.gCurDatabase + ".dbo." + "PurcDet " +
          " left join "+ GlobalVars.gCurDatabase + ".dbo." + "PurcMst " +
          " on PurcMst.PurcId   = PurcDet.PurcId " +
          " left join "+ GlobalVars.gCurDatabase + ".dbo." + "AccMst " +
          " on AccMst.AccId   = PurcMst.AccId " +
          " left join "+ GlobalVars.gCurDatabase + ".dbo." + "AccMst MillMst " +
          " on MillMst.AccId   = PurcDet.MillId " +
          " left join "+ GlobalVars.gCurDatabase + ".dbo." + "ItemMst" +
          " on ItemMst.ItemId = PurcDet.ItemId " +
          " left join "+ GlobalVars.gCurDatabase + ".dbo." + "ScreenMst" +
          " on ScreenMst.ScreenId = PurcDet.ScreenId " +
          " left join "+ GlobalVars.gCurDatabase + ".dbo." + "LotMst" +
          " on LotMst.LotId = PurcDet.LotId " +
          " left join (select PurcDetId, sum(Pcs) Pcs, sum(Qty) Qty, sum(Weight) Weight from " + GlobalVars.gCurDatabase + ".dbo." + "SaleDet" +
          " group by PurcDetId) SaleDet on SaleDet.PurcDetId = PurcDet.PurcDetId "+
          " left join (select PurcDetId, sum(sPcs) sPcs, sum(SMtr) SMtr, sum(SWt) SWt from " + GlobalVars.gCurDatabase + ".dbo." + "MillSentMst" +
          " group by PurcDetId) MillSentMst on MillSentMst.PurcDetId = PurcDet.PurcDetId "+
          " where convert(date,PurcMst.InvDt,106) <= " + this.txtInvDt.Text.Tostring().v2c("D") +
          " And isnull(PurcMst.Code,'') In('FPRC','FOPN')" + strPurcDetId +" group by isnull(PurcMst.SerialNo,0), isnull(PurcMst.InvNo,''), convert(varchar(10),PurcMst.InvDt,3), " +
          " isnull(PurcMst.TransportId,0),isnull(PurcMst.LrNo,''),PurcMst.LrDt,isnull(PurcMst.AccId,0), isnull(LotMst.LotNo,''), isnull(AccMst.AccName,''), isnull(ItemMst.ItemName,''), isnull(PurcDet.Pcs,0) , "+
          " isnull(PurcDet.Cut,0),isnull(PurcDet.Fold,0), isnull(PurcDet.Qty,0) , isnull(PurcDet.Weight,0), " +
          " isnull(PurcDet.PurcDetId,0), isnull(ItemMst.ItemId,0),  isnull(PurcDet.ScreenId,0),isnull(PurcDet.LotId,0),isnull(PurcDet.GradeId,0),isnull(PurcDet.DesignId,0),isnull(PurcDet.MillId,0), "+
          " isnull(PurcDet.SGstPer,0),isnull(PurcDet.CGstPer,0),isnull(PurcDet.IGstPer,0), " +
          " isnull(PurcDet.SGstAmt,0),isnull(PurcDet.CGstAmt,0),isnull(PurcDet.IGstAmt,0), isnull(PurcDet.GstGAmt,0),isnull(PurcDet.Remarks,''), " +
          " isnull(MillMst.AccName,''),isnull(ScreenMst.ScreenName,''),PurcDet.ExpDt, isnull(PurcDet.Rate,0),isnull(PurcDet.RateApp,''),isnull(PurcDet.Amt,0),isnull(PurcDet.SrNo,0)  Having"+
          "( isnull(PurcDet.Pcs, 0 ) - ( isnull(Sum(MillSentMst.sPcs),0)   + isnull(Sum(Saledet.Pcs),0))     )  > 0 or " +
          " ( isnull(PurcDet.Qty, 0 ) - ( isnull(Sum(MillSentMst.sMtr),0)   + isnull(Sum(Saledet.Qty),0))     )  > 0 or " +
          " ( isnull(PurcDet.Weight, 0 ) - ( isnull(Sum(MillSentMst.sWt),0) + isnull(Sum(Saledet.Weight),0))  )  > 0 " +
          " Union All " + 
          " Select isnull(MillRcvdMst.SerialNo,0) SerialNo, isnull(MillRcvdMst.GpNo,'') InvNo, convert(varchar(10),MillRcvdMst.SerialDt,3) InvDt," +
          " 0 TransportId,'' LrNo, " +
          " '' LrDt, isnull(MillRcvdDet.LotNo,'') LotNo,isnull(AccMst.AccName,'') AccName, '' MillName, isnull(ItemMst.ItemName,'') ItemName, " +
          " '' ScreenName,null ExpDt, isnull(MillRcvdDet.FPcs,0) Pcs, isnull(MillRcvdDet.FMtr,0) Mtr, isnull(MillRcvdDet.FWt,0) Wt, " +
          " ( isnull(MillRcvdDet.FPcs,0) - isnull(Sum(SaleDet.Pcs),0)) BalPcs, " +
          " ( isnull(MillRcvdDet.FMtr,0) - isnull(Sum(SaleDet.Qty),0)) BalMtr, " +
          " ( isnull(MillRcvdDet.FWt,0) - isnull(Sum(SaleDet.Weight),0)) BalWt, " +
          " 0.00 Cut,0 Fold, 0 PurcDetId, isnull(MillRcvdDet.MillRcvdDetId,0) MillRcvdDetId, isnull(ItemMst.ItemId,0) ItemId, " +
          " 0 ScreenId,0 LotId,isnull(MillRcvdMst.AccId,0) PAccId, " +
          " 0 GradeId,0 DesignId,0 MillId, " +
          " isnull(MillRcvdDet.SGstPer,0) SGstPer,isnull(MillRcvdDet.CGstPer,0) CGstPer,isnull(MillRcvdDet.IGstPer,0) IGstPer, " +
          " isnull(MillRcvdDet.SGstAmt,0) SGstAmt,isnull(MillRcvdDet.CGstAmt,0) CGstAmt,isnull(MillRcvdDet.IGstAmt,0) IGstAmt, isnull(MillRcvdDet.GstGAmt,0) GstGAmt, " +
          " isnull(MillRcvdDet.Rate,0) Rate,isnull(MillRcvdDet.RateApp,'') RateApp,isnull(MillRcvdDet.Amt,0) Amt,isnull(MillRcvdDet.Remarks,'') GridRemarks, "+
          " isnull(MillRcvdDet.SrNo,0) SrNo "+
          " From "+ GlobalVars.gCurDatabase + ".dbo." + "MillRcvdDet " +
          " left join " + GlobalVars.gCurDatabase + ".dbo." + "MillRcvdMst " +
          " on MillRcvdMst.MillRcvdId   = MillRcvdDet.MillRcvdId " +
          " left join " + GlobalVars.gCurDatabase + ".dbo." + "AccMst " +
          " on AccMst.AccId   = MillRcvdMst.AccId " +
          " left join " + GlobalVars.gCurDatabase + ".dbo." + "ItemMst" +
          " on ItemMst.ItemId = MillRcvdDet.ItemId " +
          " left join " + GlobalVars.gCurDatabase + ".dbo." + "SaleDet" +
          " on SaleDet.MillRcvdDetId = MillRcvdDet.MillRcvdDetId " +
          " where convert(date,MillRcvdMst.SerialDt,106) <= " + this.txtInvDt.Text.Tostring().v2c("D") +
          " And isnull(MillRcvdMst.Code,'') In('JRCV','JROP')" + strMillRcvdDetId + " group by isnull(MillRcvdMst.SerialNo,0), isnull(MillRcvdMst.GpNo,''), convert(varchar(10),MillRcvdMst.SerialDt,3), " +
          " isnull(MillRcvdMst.AccId,0), isnull(MillRcvdDet.LotNo,''), isnull(AccMst.AccName,''), isnull(ItemMst.ItemName,''), isnull(MillRcvdDet.FPcs,0) , " +
          " isnull(MillRcvdDet.FMtr,0) , isnull(MillRcvdDet.FWt,0), " +
          " isnull(MillRcvdDet.MillRcvdDetId,0), isnull(ItemMst.ItemId,0), " +
          " isnull(MillRcvdDet.SGstPer,0),isnull(MillRcvdDet.CGstPer,0),isnull(MillRcvdDet.IGstPer,0), " +
          " isnull(MillRcvdDet.SGstAmt,0),isnull(MillRcvdDet.CGstAmt,0),isnull(MillRcvdDet.IGstAmt,0), isnull(MillRcvdDet.GstGAmt,0),isnull(MillRcvdDet.Remarks,''), " +
          " isnull(MillRcvdDet.Rate,0),isnull(MillRcvdDet.RateApp,''),isnull(MillRcvdDet.Amt,0),isnull(MillRcvdDet.SrNo,0)  Having (isnull(MillRcvdDet.FPcs, 0 ) - isnull(Sum(SaleDet.Pcs),0))  > 0  or " +
          " (isnull(MillRcvdDet.FMtr, 0 ) - isnull(Sum(SaleDet.Qty),0))  > 0 or " +
          " (isnull(MillRcvdDet.FWt, 0 ) - isnull(Sum(SaleDet.Weight),0))  > 0 " +
          " ) A order by A.SerialNo,A.SrNo", this.Name, Code, this.grdPurc.CurrentCell.OwningColumn.Name, null, (char)0, pCopy, null, null, null, "", null, true);

            // The selection form is shown modally, so the code below runs only after it closes.
            frm.ShowDialog();

            // Only the first returned row is used, even if the selection form hands back more than
            // one.
            if (frm.Result != null && frm.Result.Count > 0)
            {
                ((SaleDet)this.bindingSourceDet.Current).SrNo = this.grdPurc.CurrentRow.Index + 1;
                // The header transport and LR fields are taken only from the pick on the first
                // grid row; picks on later rows leave the header as it is.
                if (grdPurc.CurrentRow.Index == 0)
                {
                    // The transport id is overwritten only by a positive value, so a mill receipt
                    // pick, which always sends 0, keeps the current transport.
                    if (frm.Result[0]["TransportId"].ToInt32() > 0) { ((SaleMst)this.bindingSource.Current).TransportId = frm.Result[0]["TransportId"].ToInt32(); }
                    // A date in year 1911 or earlier is treated as no date and leaves the header
                    // LR date unchanged; mill receipt rows send an empty LrDt.
                    if (frm.Result[0]["LrDt"].ToDateTime().Year > 1911) { ((SaleMst)this.bindingSource.Current).LrDt = frm.Result[0]["LrDt"].ToDateTime(); }
                    ((SaleMst)this.bindingSource.Current).LrNo = frm.Result[0]["LrNo"].Tostring().Trim();
                }

                // The query sets one of the two link ids to 0 on every row. Each id is written
                // only when positive, so only the link for the picked line's source is set, and an
                // existing value in the other is not cleared.
                if (frm.Result[0]["PurcDetId"].ToInt32() > 0) { ((SaleDet)this.bindingSourceDet.Current).PurcDetId = frm.Result[0]["PurcDetId"].ToInt32(); }
                if (frm.Result[0]["MillRcvdDetId"].ToInt32() > 0) { ((SaleDet)this.bindingSourceDet.Current).MillRcvdDetId = frm.Result[0]["MillRcvdDetId"].ToInt32(); }
                ((SaleDet)this.bindingSourceDet.Current).PurInvNo = frm.Result[0]["InvNo"].Tostring().Trim();
                ((SaleDet)this.bindingSourceDet.Current).PurSerialNo = frm.Result[0]["SerialNo"].ToInt32();
                // The expiry date follows the same year-1911 rule; mill receipt rows send null
                // here.
                if (frm.Result[0]["ExpDt"].ToDateTime().Year > 1911) { ((SaleDet)this.bindingSourceDet.Current).ExpDt = frm.Result[0]["ExpDt"].ToDateTime(); }
                // cboGridItemUpdate(false) is called right after ItemId changes and before the
                // other ids are copied.
                if (frm.Result[0]["ItemId"].ToInt32() > 0) { ((SaleDet)this.bindingSourceDet.Current).ItemId = frm.Result[0]["ItemId"].ToInt32(); cboGridItemUpdate(false); }

                // Screen, lot, grade, mill and design are always 0 for mill receipt rows, so these
                // guards keep whatever values the line already had.
                if (frm.Result[0]["ScreenId"].ToInt32() > 0) { ((SaleDet)this.bindingSourceDet.Current).ScreenId = frm.Result[0]["ScreenId"].ToInt32(); }
                if (frm.Result[0]["LotId"].ToInt32() > 0) { ((SaleDet)this.bindingSourceDet.Current).LotId = frm.Result[0]["LotId"].ToInt32(); }
                if (frm.Result[0]["GradeId"].ToInt32() > 0) { ((SaleDet)this.bindingSourceDet.Current).GradeId = frm.Result[0]["GradeId"].ToInt32(); }
                if (frm.Result[0]["MillId"].ToInt32() > 0) { ((SaleDet)this.bindingSourceDet.Current).MillId = frm.Result[0]["MillId"].ToInt32(); }
                if (frm.Result[0]["DesignId"].ToInt32() > 0) { ((SaleDet)this.bindingSourceDet.Current).DesignId = frm.Result[0]["DesignId"].ToInt32(); }
                // The party of the purchase or mill receipt header is stored as the sale line's
                // AccId.
                if (frm.Result[0]["PAccId"].ToInt32() > 0) { ((SaleDet)this.bindingSourceDet.Current).AccId = frm.Result[0]["PAccId"].ToInt32(); }

                ((SaleDet)this.bindingSourceDet.Current).Pcs = frm.Result[0]["BalPcs"].ToDouble();
                ((SaleDet)this.bindingSourceDet.Current).Cut = frm.Result[0]["Cut"].ToDouble();
                ((SaleDet)this.bindingSourceDet.Current).Qty = frm.Result[0]["BalMtr"].ToDouble();
                ((SaleDet)this.bindingSourceDet.Current).Weight = frm.Result[0]["BalWt"].ToDouble();
                ((SaleDet)this.bindingSourceDet.Current).Fold = frm.Result[0]["Fold"].ToDouble();
                // When the combo box reads "Order", the rate already on the line is kept and the
                // purchase rate is not copied.
                if (this.cboFromOrdChl.Text.Tostring().Trim() != "Order") { ((SaleDet)this.bindingSourceDet.Current).Rate = frm.Result[0]["Rate"].ToDouble(); }

                ((SaleDet)this.bindingSourceDet.Current).RateApp = frm.Result[0]["RateApp"].Tostring().Trim();
                ((SaleDet)this.bindingSourceDet.Current).Amt = frm.Result[0]["Amt"].ToDouble();
                ((SaleDet)this.bindingSourceDet.Current).GAmt = frm.Result[0]["Amt"].ToDouble();
                ((SaleDet)this.bindingSourceDet.Current).Remarks = frm.Result[0]["GridRemarks"].Tostring().Trim();

                // The cell-validated handler is run directly with null sender and arguments, then
                // UpdateValues, after all fields are copied.
                grdPurc_CellValidated(null, null);
                UpdateValues();

            }
            else
            {
                // The message shows whenever nothing came back, whether the list was empty or was
                // closed without a choice.
                MessageBox.Show("There is no pending grey in selected mill...", "Bright Ledger : Alert... ");
            }
            // The form is disposed only after its Result has been read, on both paths.
            frm.Dispose();
            return Result;
        }

    }
}
