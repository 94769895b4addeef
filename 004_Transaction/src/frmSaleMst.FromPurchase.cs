/*
 * Lets the sale entry grid pull lines from earlier purchase and mill-receipt documents, and opens
 * a measure sub-grid on demand. A space key on grdPurc drives both paths. On the serial-number
 * column it calls ListFromPurInvoice, which builds exclusion lists from the other grid rows and
 * runs a union query of open balances through a selection popup. It then copies the first picked
 * row into the current SaleDet and, for the first grid row, into the SaleMst header. On the
 * pieces, quantity or weight column of a row that already has an item, it shows grdSubDet with
 * only the matching measure column visible.
 */
using Liabrary;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmSaleMst : Liabrary.frmNavigation
    {
        #region Grid On Key Press
        /// <summary>
        /// Handles the space key for two separate actions on grdPurc. It opens the measure sub-grid
        /// on item or measure cells, and opens the pending-stock list on the serial-number cell.
        /// </summary>
        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // While the Save or Cancel navigator button is checked, the key press is left
            // untouched and nothing else runs.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // View mode also ignores the key, so a read-only voucher never opens the sub-grid or
            // the selection list.
            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            // The sub-grid path needs a space key, a current row whose ItemId cell converts to
            // more than zero, and any column except the serial-number column. Space on the
            // serial-number column falls through to the check further down.
            if (grdPurc.CurrentRow != null && e.KeyChar == ' ' && grdPurc.CurrentCell.OwningColumn.Name != ColPurSerialNo.Name && Liabrary.Extension.ToInt32( grdPurc.CurrentRow.Cells[colItemId.Name].Value ) > 0)
            {
                if (grdPurc.CurrentCell.OwningColumn.Name == colItemId.Name)
                {
                    if (grdPurc.CurrentRow.IsNewRow)
                    {
                        // Marking the key as handled stops the space from being typed into the
                        // item cell.
                        e.Handled = true;
                        // The grid is disabled while the detail binding source is reset, then
                        // re-enabled. The same item cell on the same row index is selected again,
                        // so the user's position is restored after the refresh.
                        grdPurc.Enabled = false;
                        bindingSourceDet.ResetBindings(false);
                        grdPurc.Enabled = true;
                        grdPurc.CurrentCell = grdPurc[colItemId.Name, grdPurc.CurrentRow.Index];
                        grdPurc.Focus();
                        // All three sub-grid measure columns are made visible here because an
                        // earlier visit may have hidden two of them.
                        grdSubDet.Columns["Qty"].Visible = grdSubDet.Columns["Wt"].Visible = grdSubDet.Columns["Pcs"].Visible = true;
                    }
                }
                if (grdPurc.CurrentCell.OwningColumn.Name == colPcs.Name || grdPurc.CurrentCell.OwningColumn.Name == ColQty.Name || grdPurc.CurrentCell.OwningColumn.Name == ColWeight.Name)
                {
                    if (grdPurc.CurrentRow.IsNewRow)
                    {
                        grdSubDet.Columns["Qty"].Visible = grdSubDet.Columns["Wt"].Visible = grdSubDet.Columns["Pcs"].Visible = true;
                        // The column name is saved before the reset because CurrentCell is
                        // reassigned afterwards and is restored from this name.
                        string colName = grdPurc.CurrentCell.OwningColumn.Name;
                        grdPurc.Enabled = false;
                        bindingSourceDet.ResetBindings(false);
                        grdPurc.Enabled = true;
                        grdPurc.CurrentCell = grdPurc[colName, grdPurc.CurrentRow.Index];
                        grdPurc.Focus();
                    }
                    // The sub-grid is shown, brought over the main grid and focused whether or not
                    // it has any rows yet.
                    grdSubDet.Visible = true;
                    grdSubDet.BringToFront();
                    grdSubDet.Focus();
                    if (grdSubDet.Rows.Count > 0)
                    {
                        // Enabling the sub-grid happens only on this branch, so an empty sub-grid
                        // keeps whatever Enabled state it had.
                        grdSubDet.Enabled = true;
                        // The measure column the user pressed space on, on row 0, becomes current;
                        // all three are shown first, so it is not a column hidden on an earlier
                        // visit. This only happens when rows exist, since indexing row 0 of an
                        // empty grid would throw.
                        grdSubDet.Columns["Pcs"].Visible = grdSubDet.Columns["Qty"].Visible = grdSubDet.Columns["Wt"].Visible = true;
                        if (grdPurc.CurrentCell.OwningColumn.Name == colPcs.Name)
                            grdSubDet.CurrentCell = grdSubDet["Pcs", 0];
                        else if (grdPurc.CurrentCell.OwningColumn.Name == ColQty.Name)
                            grdSubDet.CurrentCell = grdSubDet["Qty", 0];
                        else if (grdPurc.CurrentCell.OwningColumn.Name == ColWeight.Name)
                            grdSubDet.CurrentCell = grdSubDet["Wt", 0];
                        grdSubDet.Focus();
                    }
                    grdSubDet.Focus();
                    // Visibility is reset and then narrowed to the column matching the one
                    // pressed. For example, space on colPcs leaves only "Pcs" showing, with "Qty"
                    // and "Wt" hidden.
                    grdSubDet.Columns["Pcs"].Visible = grdSubDet.Columns["Qty"].Visible = grdSubDet.Columns["Wt"].Visible = true;
                    if (grdPurc.CurrentCell.OwningColumn.Name == colPcs.Name)
                    {
                        grdSubDet.Columns["Qty"].Visible = grdSubDet.Columns["Wt"].Visible = false;
                        return;
                    }
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColQty.Name)
                    {
                        grdSubDet.Columns["Pcs"].Visible = grdSubDet.Columns["Wt"].Visible = false;
                        return;
                    }
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColWeight.Name)
                    {
                        grdSubDet.Columns["Pcs"].Visible = grdSubDet.Columns["Qty"].Visible = false;
                        return;
                    }
                    // Each measure-column case returns early, so control never reaches the
                    // serial-number check below once the sub-grid path has run.
                    return;
                }
            }
            // This branch does not require an ItemId, so it also works on an empty or new row. The
            // return value of ListFromPurInvoice is ignored.
            if (grdPurc.CurrentRow != null && grdPurc.CurrentCell.OwningColumn.Name == ColPurSerialNo.Name && e.KeyChar == ' ')
            {
                ListFromPurInvoice();
                // The header's current item is refreshed because the selection may have written
                // TransportId, LrDt and LrNo to SaleMst. The grid is then repainted to show the
                // copied line.
                bindingSource.ResetCurrentItem();
                grdPurc.Invalidate();
            }
        }
        /// <summary>
        /// Shows a popup of purchase and mill-receipt lines that still have stock left, and fills
        /// the current sale line from the first chosen row. It returns false only when Save or
        /// Cancel is checked; every other path returns true.
        /// </summary>
        private bool ListFromPurInvoice()
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return false;
            }
            // Each filter string stays empty when no other row holds an id of its kind, so the
            // query then adds no exclusion.
            string strFilter = "";
            string strIds = "";
            string strMillFilter = "";
            string strMillIds = "";
            foreach (DataGridViewRow row in grdPurc.Rows)
            {
                // The current row is skipped, so the source line it already holds stays selectable
                // and can be picked again.
                if (row.Index != grdPurc.CurrentRow.Index)
                {
                    // Ids are collected as a comma-terminated list. For example, other rows
                    // holding 5 and 9 give "5,9,", which is later trimmed to "5,9" inside NOT IN.
                    if (Liabrary.Extension.ToInt32( row.Cells[ColPurcDetId.Name].Value) > 0)
                    {
                        strIds = strIds + Liabrary.Extension.ToInt32(row.Cells[ColPurcDetId.Name].Value) + ",";
                    }
                    // MillRcvdDetId is read from the bound SaleDet rather than a grid cell. The
                    // type check skips rows such as the new row whose bound item is not a SaleDet.
                    if (row.DataBoundItem is SaleDet && ((SaleDet)row.DataBoundItem).MillRcvdDetId.ToInt32() > 0)
                    {
                        strMillIds = strMillIds + ((SaleDet)row.DataBoundItem).MillRcvdDetId.ToInt32() + ",";
                    }
                }
            }
            if (strIds != "")
            {
                // This removes the trailing comma left by the loop before the list is wrapped in
                // the NOT IN clause.
                strIds = strIds.Substring(0, strIds.Length - 1);
                strFilter = " And isnull(PurcDet.PurcDetId,0) not in( " + strIds + ")";
            }
            if (strMillIds != "")
            {
                // Mill-receipt ids are trimmed and wrapped in the same way as the purchase ids,
                // but they filter only the mill-receipt half of the union.
                strMillFilter = " And isnull(MillRcvdDet.MillRcvdDetId,0) not in( " + strMillIds.Substring(0, strMillIds.Length - 1) + ")";
            }
            bool bResult;
            bResult = true;
            // The popup is anchored at the screen position of the current cell's top-left corner,
            // so it opens next to the cell being edited.
            System.Drawing.Point pt = grdPurc.PointToScreen(grdPurc.GetCellDisplayRectangle(grdPurc.CurrentCell.ColumnIndex, grdPurc.CurrentRow.Index, false).Location);
            // Two sources are joined by UNION ALL under one column layout. The purchase part
            // computes balance as received minus mill-sent minus sold; for example 100 pcs with 30
            // sent and 20 sold gives 50. The mill-receipt part subtracts only sold quantities and
            // fills the purchase-only columns with 0 or empty values. A line is listed while any
            // one of pcs, metres or weight is still above zero. Only documents dated on or before
            // this voucher's date appear. Both parts leave out the lines other rows already use.
            Liabrary.frmSelectionList frmList = new Liabrary.frmSelectionList(" select A.SerialNo,A.InvNo,A.InvDt,A.TransportId,A.LrNo,A.LrDt,A.LotNo,A.AccName,A.MillName,A.ItemName,A.ScreenName,A.ExpDt,A.Pcs,A.Mtr,A.Wt, " +
" A.Balpcs,A.BalMtr,A.BalWt,A.Cut,A.Fold,A.PurcDetId,A.MillRcvdDetId,A.ItemId, A.ScreenId,A.LotId,A.PAccId,A.GradeId,A.DesignId,A.MillId,A.SGstPer,A.CGstPer,A.IGstPer, " +
" A.SGstAmt,A.CGstAmt,A.IGstAmt, A.GstGAmt,A.Rate,A.RateApp,A.Amt,A.GridRemarks,A.SrNo From " +
" ( Select isnull(PurcMst.SerialNo,0) SerialNo, " +
" isnull(PurcMst.InvNo,'') InvNo, " +
" convert(varchar(10),PurcMst.InvDt,3) InvDt, " +
" isnull(PurcMst.TransportId,0) TransportId, " +
" isnull(PurcMst.LrNo,'') LrNo, " +
" PurcMst.LrDt, " +
" isnull(LotMst.LotNo,'') LotNo, " +
" isnull(AccMst.AccName,'') AccName, " +
" isnull(MillMst.AccName,'') MillName, " +
" isnull(ItemMst.ItemName,'') ItemName, " +
" isnull(ScreenMst.ScreenName,'') ScreenName, " +
" PurcDet.ExpDt ExpDt, " +
" isnull(PurcDet.Pcs,0) Pcs, " +
" isnull(PurcDet.Qty,0) Mtr, " +
" isnull(PurcDet.Weight,0) Wt, " +
" ( isnull(PurcDet.Pcs,0) - (isnull(Sum(MillSentMst.sPcs),0) + isnull(Sum(SaleDet.Pcs),0) )) BalPcs, " +
" ( isnull(PurcDet.Qty,0) - (isnull(Sum(MillSentMst.SMtr),0) + isnull(Sum(SaleDet.Qty),0) )) BalMtr, " +
" ( isnull(PurcDet.Weight,0) - (isnull(Sum(MillSentMst.SWt),0) + isnull(Sum(SaleDet.Weight),0) )) BalWt, " +
" isnull(PurcDet.Cut,0) Cut,isnull(PurcDet.Fold,0) Fold, " +
" isnull(PurcDet.PurcDetId,0) PurcDetId,0 MillRcvdDetId, isnull(ItemMst.ItemId,0) ItemId, isnull(PurcDet.ScreenId,0) ScreenId,isnull(PurcDet.LotId,0) LotId, " +
" isnull(PurcMst.AccId,0) PAccId, " +
" isnull(PurcDet.GradeId,0) GradeId,isnull(PurcDet.DesignId,0) DesignId,isnull(PurcDet.MillId,0) MillId, " +
" isnull(PurcDet.SGstPer,0) SGstPer,isnull(PurcDet.CGstPer,0) CGstPer,isnull(PurcDet.IGstPer,0) IGstPer, " +
" isnull(PurcDet.SGstAmt,0) SGstAmt,isnull(PurcDet.CGstAmt,0) CGstAmt,isnull(PurcDet.IGstAmt,0) IGstAmt, " +
" isnull(PurcDet.GstGAmt,0) GstGAmt, isnull(PurcDet.Rate,0) Rate,isnull(PurcDet.RateApp,'') RateApp,isnull(PurcDet.Amt,0) Amt,isnull(PurcDet.Remarks,'') GridRemarks, isnull(PurcDet.SrNo,0) SrNo " +
" From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet " +
" left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst " +
" on PurcMst.PurcId   = PurcDet.PurcId " +
" left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst " +
" on AccMst.AccId   = PurcMst.AccId " +
" left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst MillMst " +
" on MillMst.AccId   = PurcDet.MillId " +
" left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst " +
" on ItemMst.ItemId = PurcDet.ItemId " +
" left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ScreenMst " +
" on ScreenMst.ScreenId = PurcDet.ScreenId " +
" left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.LotMst " +
" on LotMst.LotId = PurcDet.LotId " +
" left join (Select PurcDetId, Sum(Pcs) Pcs, Sum(Qty) Qty, Sum(Weight) Weight From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet Group By PurcDetId) SaleDet " +
" on SaleDet.PurcDetId = PurcDet.PurcDetId " +
" left join (Select PurcDetId, Sum(sPcs) sPcs, Sum(SMtr) SMtr, Sum(SWt) SWt From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillSentMst Group By PurcDetId) MillSentMst " +
" on MillSentMst.PurcDetId = PurcDet.PurcDetId " +
" where convert(date,PurcMst.InvDt,106) <= " + Liabrary.BaseClass.v2c(Liabrary.Extension.Tostring(txtInvDt.Text), "D") + "  And isnull(PurcMst.Code,'') In('FPRC','FOPN')" + strFilter + " " +
" group by isnull(PurcMst.SerialNo,0), " +
" isnull(PurcMst.InvNo,''), " +
" convert(varchar(10),PurcMst.InvDt,3), " +
" isnull(PurcMst.TransportId,0),isnull(PurcMst.LrNo,''),PurcMst.LrDt,isnull(PurcMst.AccId,0), " +
" isnull(LotMst.LotNo,''), isnull(AccMst.AccName,''), isnull(ItemMst.ItemName,''), isnull(PurcDet.Pcs,0) , " +
" isnull(PurcDet.Cut,0),isnull(PurcDet.Fold,0), " +
" isnull(PurcDet.Qty,0) , isnull(PurcDet.Weight,0), " +
" isnull(PurcDet.PurcDetId,0), isnull(ItemMst.ItemId,0), " +
" isnull(PurcDet.ScreenId,0),isnull(PurcDet.LotId,0), " +
" isnull(PurcDet.GradeId,0),isnull(PurcDet.DesignId,0),isnull(PurcDet.MillId,0), " +
" isnull(PurcDet.SGstPer,0),isnull(PurcDet.CGstPer,0),isnull(PurcDet.IGstPer,0), " +
" isnull(PurcDet.SGstAmt,0),isnull(PurcDet.CGstAmt,0),isnull(PurcDet.IGstAmt,0), " +
" isnull(PurcDet.GstGAmt,0),isnull(PurcDet.Remarks,''), " +
" isnull(MillMst.AccName,''),isnull(ScreenMst.ScreenName,''),PurcDet.ExpDt, " +
" isnull(PurcDet.Rate,0),isnull(PurcDet.RateApp,''),isnull(PurcDet.Amt,0),isnull(PurcDet.SrNo,0) " +
"Having( isnull(PurcDet.Pcs, 0 ) - ( isnull(Sum(MillSentMst.sPcs),0)   + isnull(Sum(Saledet.Pcs),0))     )  > 0 or " +
" ( isnull(PurcDet.Qty, 0 ) - ( isnull(Sum(MillSentMst.sMtr),0)   + isnull(Sum(Saledet.Qty),0))     )  > 0 or " +
" ( isnull(PurcDet.Weight, 0 ) - ( isnull(Sum(MillSentMst.sWt),0) + isnull(Sum(Saledet.Weight),0))  )  > 0 " +
" Union All Select isnull(MillRcvdMst.SerialNo,0) SerialNo, " +
" isnull(MillRcvdMst.GpNo,'') InvNo, " +
" convert(varchar(10),MillRcvdMst.SerialDt,3) InvDt, 0 TransportId,'' LrNo, " +
" '' LrDt, isnull(MillRcvdDet.LotNo,'') LotNo, " +
" isnull(AccMst.AccName,'') AccName, '' MillName, " +
" isnull(ItemMst.ItemName,'') ItemName, '' ScreenName, null ExpDt, " +
" isnull(MillRcvdDet.FPcs,0) Pcs, " +
" isnull(MillRcvdDet.FMtr,0) Mtr, " +
" isnull(MillRcvdDet.FWt,0) Wt, " +
" ( isnull(MillRcvdDet.FPcs,0) - isnull(Sum(SaleDet.Pcs),0)) BalPcs, " +
" ( isnull(MillRcvdDet.FMtr,0) - isnull(Sum(SaleDet.Qty),0)) BalMtr, " +
" ( isnull(MillRcvdDet.FWt,0) - isnull(Sum(SaleDet.Weight),0)) BalWt, " +
" 0.00 Cut,0 Fold, 0 PurcDetId, " +
" isnull(MillRcvdDet.MillRcvdDetId,0) MillRcvdDetId, " +
" isnull(ItemMst.ItemId,0) ItemId, " +
" 0 ScreenId, 0 LotId, " +
" isnull(MillRcvdMst.AccId,0) PAccId, " +
" 0 GradeId,0 DesignId,0 MillId, " +
" isnull(MillRcvdDet.SGstPer,0) SGstPer,isnull(MillRcvdDet.CGstPer,0) CGstPer,isnull(MillRcvdDet.IGstPer,0) IGstPer, " +
" isnull(MillRcvdDet.SGstAmt,0) SGstAmt,isnull(MillRcvdDet.CGstAmt,0) CGstAmt,isnull(MillRcvdDet.IGstAmt,0) IGstAmt, " +
" isnull(MillRcvdDet.GstGAmt,0) GstGAmt, isnull(MillRcvdDet.Rate,0) Rate,isnull(MillRcvdDet.RateApp,'') RateApp,isnull(MillRcvdDet.Amt,0) Amt,isnull(MillRcvdDet.Remarks,'') GridRemarks, isnull(MillRcvdDet.SrNo,0) SrNo " +
" From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdDet " +
" left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdMst " +
" on MillRcvdMst.MillRcvdId   = MillRcvdDet.MillRcvdId " +
" left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst " +
" on AccMst.AccId   = MillRcvdMst.AccId " +
" left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst " +
" on ItemMst.ItemId = MillRcvdDet.ItemId " +
" left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet " +
" on SaleDet.MillRcvdDetId = MillRcvdDet.MillRcvdDetId " +
" where convert(date,MillRcvdMst.SerialDt,106) <= " + Liabrary.BaseClass.v2c(Liabrary.Extension.Tostring(txtInvDt.Text), "D") + "  And isnull(MillRcvdMst.Code,'') In('JRCV','JROP') " + strMillFilter +
" group by isnull(MillRcvdMst.SerialNo,0), " +
" isnull(MillRcvdMst.GpNo,''), " +
" convert(varchar(10),MillRcvdMst.SerialDt,3), " +
" isnull(MillRcvdMst.AccId,0), " +
" isnull(MillRcvdDet.LotNo,''), isnull(AccMst.AccName,''), isnull(ItemMst.ItemName,''), isnull(MillRcvdDet.FPcs,0) , " +
" isnull(MillRcvdDet.FMtr,0) , isnull(MillRcvdDet.FWt,0), " +
" isnull(MillRcvdDet.MillRcvdDetId,0), isnull(ItemMst.ItemId,0), " +
" isnull(MillRcvdDet.SGstPer,0),isnull(MillRcvdDet.CGstPer,0),isnull(MillRcvdDet.IGstPer,0), " +
" isnull(MillRcvdDet.SGstAmt,0),isnull(MillRcvdDet.CGstAmt,0),isnull(MillRcvdDet.IGstAmt,0), " +
" isnull(MillRcvdDet.GstGAmt,0),isnull(MillRcvdDet.Remarks,''), " +
" isnull(MillRcvdDet.Rate,0),isnull(MillRcvdDet.RateApp,''),isnull(MillRcvdDet.Amt,0),isnull(MillRcvdDet.SrNo,0) " +
"Having (isnull(MillRcvdDet.FPcs, 0 ) - isnull(Sum(SaleDet.Pcs),0))  > 0  or " +
"(isnull(MillRcvdDet.FMtr, 0 ) - isnull(Sum(SaleDet.Qty),0))  > 0 or " +
"(isnull(MillRcvdDet.FWt, 0 ) - isnull(Sum(SaleDet.Weight),0))  > 0  ) A " +
"order by A.SerialNo,A.SrNo", this.Name, Code, grdPurc.CurrentCell.OwningColumn.Name, null, '\0', pt, null, null, null, "", null, true);
            // The dialog is modal; Result is read only after it closes.
            frmList.ShowDialog();
            // Only the first row of Result is used. A null or empty Result goes to the alert
            // branch instead.
            if (frmList.Result != null && frmList.Result.Count > 0)
            {
                ((SaleDet)bindingSourceDet.Current).SrNo = Liabrary.Extension.ToInt32( grdPurc.CurrentRow.Index + 1 );
                // Transport and LR details go to the voucher header only when filling the first
                // grid row. Later rows never overwrite them.
                if (grdPurc.CurrentRow.Index == 0)
                {
                    // TransportId is set only when positive, but LrNo is always overwritten. A
                    // mill-receipt pick therefore clears LrNo, because that half of the query
                    // returns an empty LrNo.
                    if (Liabrary.Extension.ToInt32( frmList.Result[0]["TransportId"]) > 0)
                    {
                        ((SaleMst)bindingSource.Current).TransportId = Liabrary.Extension.ToInt32(frmList.Result[0]["TransportId"]);
                    }
                    // A date is copied only when its converted year is later than 1911. Otherwise
                    // the header keeps its existing LrDt.
                    if (Liabrary.Extension.ToDateTime(frmList.Result[0]["LrDt"]).Year > 1911)
                    {
                        ((SaleMst)bindingSource.Current).LrDt = Liabrary.Extension.ToDateTime(frmList.Result[0]["LrDt"]);
                    }
                    ((SaleMst)bindingSource.Current).LrNo = Liabrary.Extension.Tostring(frmList.Result[0]["LrNo"]).Trim();
                }
                // Exactly one source link is kept on the line. The purchase half of the query
                // returns MillRcvdDetId 0 and the mill half returns PurcDetId 0, so only one of
                // these two blocks runs and it nulls the other id.
                if (Liabrary.Extension.ToInt32( frmList.Result[0]["PurcDetId"]) > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).PurcDetId = Liabrary.Extension.ToInt32(frmList.Result[0]["PurcDetId"]);
                    ((SaleDet)bindingSourceDet.Current).MillRcvdDetId = null;
                }
                if (Liabrary.Extension.ToInt32( frmList.Result[0]["MillRcvdDetId"]) > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).MillRcvdDetId = Liabrary.Extension.ToInt32(frmList.Result[0]["MillRcvdDetId"]);
                    ((SaleDet)bindingSourceDet.Current).PurcDetId = null;
                }
                ((SaleDet)bindingSourceDet.Current).PurInvNo = Liabrary.Extension.Tostring(frmList.Result[0]["InvNo"]).Trim();
                ((SaleDet)bindingSourceDet.Current).PurSerialNo = Liabrary.Extension.ToInt32(frmList.Result[0]["SerialNo"]);
                // The expiry date follows the same year rule as LrDt. Mill-receipt rows return a
                // null ExpDt, so the line keeps its previous value.
                if (Liabrary.Extension.ToDateTime(frmList.Result[0]["ExpDt"]).Year > 1911)
                {
                    ((SaleDet)bindingSourceDet.Current).ExpDt = Liabrary.Extension.ToDateTime(frmList.Result[0]["ExpDt"]);
                }
                // ItemId is set before cboGridItemUpdate(false) is called, so the grid's item
                // combo works from the new item.
                if (Liabrary.Extension.ToInt32( frmList.Result[0]["ItemId"]) > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).ItemId = Liabrary.Extension.ToInt32(frmList.Result[0]["ItemId"]);
                    cboGridItemUpdate(false);
                }
                // Screen, lot, grade, mill and design are copied only when positive. Mill-receipt
                // rows return 0 for all of them, so the line keeps any earlier values for those
                // fields.
                if (Liabrary.Extension.ToInt32( frmList.Result[0]["ScreenId"]) > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).ScreenId = Liabrary.Extension.ToInt32(frmList.Result[0]["ScreenId"]);
                }
                if (Liabrary.Extension.ToInt32( frmList.Result[0]["LotId"]) > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).LotId = Liabrary.Extension.ToInt32(frmList.Result[0]["LotId"]);
                }
                if (Liabrary.Extension.ToInt32( frmList.Result[0]["GradeId"]) > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).GradeId = Liabrary.Extension.ToInt32(frmList.Result[0]["GradeId"]);
                }
                if (Liabrary.Extension.ToInt32( frmList.Result[0]["MillId"]) > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).MillId = Liabrary.Extension.ToInt32(frmList.Result[0]["MillId"]);
                }
                if (Liabrary.Extension.ToInt32(frmList.Result[0]["DesignId"]) > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).DesignId = Liabrary.Extension.ToInt32(frmList.Result[0]["DesignId"]);
                }
                // PAccId is the party on the purchase or mill-receipt header, and it is stored as
                // the sale line's AccId.
                if (Liabrary.Extension.ToInt32(frmList.Result[0]["PAccId"]) > 0)
                {
                    ((SaleDet)bindingSourceDet.Current).AccId = Liabrary.Extension.ToInt32(frmList.Result[0]["PAccId"]);
                }
                ((SaleDet)bindingSourceDet.Current).Pcs = Liabrary.Extension.ToDouble(frmList.Result[0]["BalPcs"]);
                ((SaleDet)bindingSourceDet.Current).Cut = Liabrary.Extension.ToDouble(frmList.Result[0]["Cut"]);
                ((SaleDet)bindingSourceDet.Current).Qty = Liabrary.Extension.ToDouble(frmList.Result[0]["BalMtr"]);
                ((SaleDet)bindingSourceDet.Current).Weight = Liabrary.Extension.ToDouble(frmList.Result[0]["BalWt"]);
                ((SaleDet)bindingSourceDet.Current).Fold = Liabrary.Extension.ToDouble(frmList.Result[0]["Fold"]);
                // Pcs, Qty and Weight above come from BalPcs, BalMtr and BalWt, not the original
                // quantities, so the line offers only what remains. Rate is copied unless the From
                // combo reads "Order", which keeps the rate already on the line.
                if (Liabrary.Extension.Tostring( cboFromOrdChl.Text).Trim() != "Order")
                {
                    ((SaleDet)bindingSourceDet.Current).Rate = Liabrary.Extension.ToDouble(frmList.Result[0]["Rate"]);
                }
                ((SaleDet)bindingSourceDet.Current).RateApp = Liabrary.Extension.Tostring(frmList.Result[0]["RateApp"]).Trim();
                ((SaleDet)bindingSourceDet.Current).Amt = Liabrary.Extension.ToDouble(frmList.Result[0]["Amt"]);
                ((SaleDet)bindingSourceDet.Current).GAmt = Liabrary.Extension.ToDouble(frmList.Result[0]["Amt"]);
                ((SaleDet)bindingSourceDet.Current).Remarks = Liabrary.Extension.Tostring(frmList.Result[0]["GridRemarks"]).Trim();
                // The cell-validated handler runs with null arguments, followed by UpdateValues.
                // Both run only after every field of the line has been assigned.
                grdPurc_CellValidated(null, null);
                UpdateValues();
            }
            else
            {
                // The same alert appears for any null or empty Result, whatever the reason the
                // list returned nothing.
                MessageBox.Show("There is no pending grey in selected mill...", "Bright Ledger : Alert... ");
            }
            // bResult is never changed after it is set to true, so this point always returns true.
            return bResult;
        }
        #endregion
    }
}
