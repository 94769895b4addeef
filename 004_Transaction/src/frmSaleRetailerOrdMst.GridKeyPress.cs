/*
 * Handles key presses in the sale detail grid grdPurc. A space in the Pcs, Qty or Weight column
 * opens the sub-detail grid grdSubDet with only the matching column visible. A space in the
 * purchase serial column calls ListFromPurInvoice. That method queries purchase and mill-received
 * lines that still have a balance, skipping lines already used on other rows, and shows them in a
 * selection list. It copies the chosen line into the current SaleDet, and on the first row also
 * into the master SaleMst, then calls grdPurc_CellValidated and UpdateValues. Nothing happens
 * while btnSave or btnCancel is checked, and the key handler also does nothing in View mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Liabrary;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmSaleRetailerOrdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Runs two independent sections: the sub-detail popup for quantity columns, then the
        /// purchase-invoice lookup for the serial column. A quantity-column press always returns
        /// before reaching the lookup.
        /// </summary>
        private void grdPurc_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // While either navigator button is checked, the handler ignores every key.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            // In View mode the rows are read-only, so no popup or lookup is offered.
            if (nAddEditMode == (int)AddEditMode.View)
                return;

            // Enters only for a space on a row whose item cell converts to a positive id, and
            // never in the purchase serial column, which the region below handles. An empty or
            // zero item cell skips this block entirely.
            if (grdPurc.CurrentRow != null && e.KeyChar == ' ' && grdPurc.CurrentCell.OwningColumn.Name != ColPurSerialNo.Name && Liabrary.Extension.ToInt32(grdPurc.CurrentRow.Cells[colItemId.Name].Value) > 0)
            {
                // On the new row's item column, the grid is disabled while bindingSourceDet
                // re-reads its list, then re-enabled. The current cell is then put back on the
                // item column of the current row index and focus returned.
                if (grdPurc.CurrentCell.OwningColumn.Name == colItemId.Name)
                {
                    if (grdPurc.CurrentRow.IsNewRow == true)
                    {
                        // Marking the space handled here is the only place it is swallowed; the
                        // quantity-column path below leaves it unhandled.
                        e.Handled = true;

                        grdPurc.Enabled = false;
                        bindingSourceDet.ResetBindings(false);
                        grdPurc.Enabled = true;

                        // The row index is read after the reset, so it refers to whatever row is
                        // current once the bindings have been refreshed.
                        grdPurc.CurrentCell = grdPurc[colItemId.Name, grdPurc.CurrentRow.Index];
                        grdPurc.Focus();

                        // All three sub-detail columns are made visible again, so a later popup
                        // starts from a full column set.
                        grdSubDet.Columns["Qty"].Visible = grdSubDet.Columns["Wt"].Visible = grdSubDet.Columns["Pcs"].Visible = true;
                    }
                }


                // Pcs, Qty and Weight presses open grdSubDet; each of the three branches at the
                // end returns.
                if (grdPurc.CurrentCell.OwningColumn.Name == colPcs.Name || grdPurc.CurrentCell.OwningColumn.Name == ColQty.Name || grdPurc.CurrentCell.OwningColumn.Name == ColWeight.Name)
                {
                    if (grdPurc.CurrentRow.IsNewRow == true)
                    {
                        grdSubDet.Columns["Qty"].Visible = grdSubDet.Columns["Wt"].Visible = grdSubDet.Columns["Pcs"].Visible = true;

                        // The pressed column's name is saved before the reset so the same column
                        // can be made current again afterward on the refreshed row.
                        string sColName = grdPurc.CurrentCell.OwningColumn.Name;
                        grdPurc.Enabled = false;
                        bindingSourceDet.ResetBindings(false);
                        grdPurc.Enabled = true;
                        grdPurc.CurrentCell = grdPurc[sColName, grdPurc.CurrentRow.Index];
                        grdPurc.Focus();
                    }


                    // The sub-grid is shown, raised and focused even when it has no rows; only the
                    // first-cell choice below depends on rows existing.
                    grdSubDet.Visible = true;
                    grdSubDet.BringToFront();

                    grdSubDet.Focus();


                    // With no rows, indexing row 0 would be out of range, so the starting cell is
                    // set only when at least one row exists.
                    if (grdSubDet.Rows.Count > 0)
                    {

                        grdSubDet.Enabled = true;

                        // All three columns are shown first, so the first cell can follow the
                        // pressed column. The other columns are hidden below.
                        grdSubDet.Columns["Qty"].Visible = grdSubDet.Columns["Pcs"].Visible = grdSubDet.Columns["Wt"].Visible = true;
                        // Maps the pressed grdPurc column to the sub-grid column: colPcs to "Pcs",
                        // ColQty to "Qty", ColWeight to "Wt".
                        if (grdPurc.CurrentCell.OwningColumn.Name == colPcs.Name)
                        {
                            grdSubDet.CurrentCell = grdSubDet["Pcs", 0];
                        }
                        else if (grdPurc.CurrentCell.OwningColumn.Name == ColQty.Name)
                        {
                            grdSubDet.CurrentCell = grdSubDet["Qty", 0];
                        }
                        else if (grdPurc.CurrentCell.OwningColumn.Name == ColWeight.Name)
                        {
                            grdSubDet.CurrentCell = grdSubDet["Wt", 0];
                        }

                        grdSubDet.Focus();
                    }

                    grdSubDet.Focus();

                    // Visibility is reset to all three, and then the two that do not match the
                    // pressed column are hidden. For example, a space in ColQty leaves only "Qty"
                    // visible.
                    grdSubDet.Columns["Qty"].Visible = grdSubDet.Columns["Pcs"].Visible = grdSubDet.Columns["Wt"].Visible = true;

                    if (grdPurc.CurrentCell.OwningColumn.Name == colPcs.Name)
                    {
                        grdSubDet.Columns["Wt"].Visible = grdSubDet.Columns["Qty"].Visible = false;
                        // Returning here keeps the purchase-invoice region below from running for
                        // a quantity-column press.
                        return;
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColQty.Name)
                    {
                        grdSubDet.Columns["Wt"].Visible = grdSubDet.Columns["Pcs"].Visible = false;
                        return;
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColWeight.Name)
                    {
                        grdSubDet.Columns["Qty"].Visible = grdSubDet.Columns["Pcs"].Visible = false;
                        return;
                    }

                }
            }


            #region PurchaseInvoice

            // Reached for every key that did not return above. Only a space in the purchase serial
            // column does anything here.
            if (grdPurc.CurrentRow != null)
            {
                if (grdPurc.CurrentCell.OwningColumn.Name == ColPurSerialNo.Name)
                {
                    if (e.KeyChar == ' ')
                    {
                        // The bool result is not used. ResetCurrentItem makes master-bound
                        // controls show the TransportId, LrNo and LrDt that ListFromPurInvoice may
                        // have written for the first row, and Invalidate repaints the grid.
                        ListFromPurInvoice();
                        bindingSource.ResetCurrentItem();
                        grdPurc.Invalidate();
                    }
                }
            }
            #endregion

        }


        /// <summary>
        /// Returns false only when btnSave or btnCancel is checked. Otherwise it returns true,
        /// whether or not a line was picked from the list.
        /// </summary>
        bool ListFromPurInvoice()
        {

            // Two strings collect comma lists of ids and two hold the SQL fragments built from
            // them. An empty list leaves its fragment empty, so that half of the query gets no NOT
            // IN filter.
            string passcondition = "";
            string passconditioninput = "";
            string passconditionmill = "";
            string passconditionmillinput = "";

            // Repeats the button guard, so the lookup is also skipped when it is reached by some
            // path other than grdPurc_KeyPress.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return false;
            }

            // Every row except the current one contributes its used ids. Skipping the current row
            // lets the line already on it be offered again when it is re-picked. PurcDetId is read
            // from the grid cell, and MillRcvdDetId from the bound SaleDet. Rows whose bound item
            // is not a SaleDet add no mill id.
            foreach (DataGridViewRow row in grdPurc.Rows)
            {
                if (row.Index != grdPurc.CurrentRow.Index && Liabrary.Extension.ToInt32(row.Cells[ColPurcDetId.Name].Value) > 0)
                {
                    passconditioninput = passconditioninput + Liabrary.Extension.Tostring(row.Cells[ColPurcDetId.Name].Value) + ",";
                }
                Transaction.Models.SaleMst.SaleDet millDet = row.DataBoundItem as Transaction.Models.SaleMst.SaleDet;
                if (row.Index != grdPurc.CurrentRow.Index && millDet != null && millDet.MillRcvdDetId.GetValueOrDefault() > 0)
                {
                    passconditionmillinput = passconditionmillinput + millDet.MillRcvdDetId.Value.ToString() + ",";
                }
            }
            // The trailing comma is cut before wrapping the list. For example, ids 12 and 15 give
            // "12,15,", then "12,15", then " And isnull(PurcDet.PurcDetId,0) not in( 12,15)".
            if (passconditioninput != "")
            {
                passconditioninput = passconditioninput.Substring(0, (passconditioninput.Length - 1));
                passcondition = " And isnull(PurcDet.PurcDetId,0) not in( " + passconditioninput + ")";
            }

            if (passconditionmillinput != "")
            {
                // Same trimming as above, done inline for the mill-received id list.
                passconditionmill = " And isnull(MillRcvdDet.MillRcvdDetId,0) not in( " + passconditionmillinput.Substring(0, (passconditionmillinput.Length - 1)) + ")";
            }

            // The screen position of the current cell's top-left corner, passed to
            // frmSelectionList.
            System.Drawing.Point p = grdPurc.PointToScreen(grdPurc.GetCellDisplayRectangle(grdPurc.CurrentCell.ColumnIndex, grdPurc.CurrentRow.Index, false).Location);

            #region Purchase Invoice
            // Derived table A unions two halves with the same column list, ordered by SerialNo
            // then SrNo. The first half takes purchase lines with master Code in the listed set
            // and invoice date not after txtInvDt. Their sale and mill-sent totals are pre-summed
            // per PurcDetId. Balance is original minus sent minus sold: Pcs 10, sent 4, sold 3
            // gives BalPcs 3. The second half takes mill-received lines with balance FPcs/FMtr/FWt
            // minus sale totals. Each half keeps a line if any of its three balances is above
            // zero.
            Liabrary.frmSelectionList SL8 = new Liabrary.frmSelectionList(
                " Select" +
                " A.SerialNo,A.InvNo,A.InvDt,A.TransportId,A.LrNo,A.LrDt,A.LotNo,A.AccName,A.MillName,A.ItemName,A.ScreenName,A.ExpDt,A.Pcs,A.Mtr,A.Wt," +
                " A.Balpcs,A.BalMtr,A.BalWt,A.Cut,A.Fold,A.PurcDetId,A.MillRcvdDetId,A.ItemId,A.ScreenId,A.LotId,A.PAccId,A.GradeId,A.DesignId,A.MillId," +
                " A.SGstPer,A.CGstPer,A.IGstPer,A.SGstAmt,A.CGstAmt,A.IGstAmt,A.GstGAmt,A.Rate,A.RateApp,A.Amt,A.GridRemarks,A.SrNo From" +
                " ( Select isNull(PurcMst.SerialNo,0) SerialNo," +
                " isNull(PurcMst.InvNo,'') InvNo," +
                " convert(varchar(10),PurcMst.InvDt,3) InvDt,isNull(PurcMst.TransportId,0) TransportId,isNull(PurcMst.LrNo,'') LrNo," +
                " PurcMst.LrDt," +
                " isNull(LotMst.LotNo,'') LotNo,isNull(AccMst.AccName,'') AccName, isNull(MillMst.AccName,'') MillName, isNull(ItemMst.ItemName,'') ItemName, isNull(ScreenMst.ScreenName,'') ScreenName," +
                " PurcDet.ExpDt ExpDt, isNull(PurcDet.Pcs,0) Pcs, isNull(PurcDet.Qty,0) Mtr, isNull(PurcDet.Weight,0) Wt," +
                " ( isNull(PurcDet.Pcs,0) - (isNull(Sum(MillSentMst.sPcs),0) + isNull(Sum(SaleDet.Pcs),0) )) BalPcs," +
                " ( isNull(PurcDet.Qty,0) - (isNull(Sum(MillSentMst.SMtr),0) + isNull(Sum(SaleDet.Qty),0) )) BalMtr," +
                " ( isNull(PurcDet.Weight,0) - (isNull(Sum(MillSentMst.SWt),0) + isNull(Sum(SaleDet.Weight),0) )) BalWt, " +
                " isNull(PurcDet.Cut,0) Cut,isnull(PurcDet.Fold,0) Fold, isNull(PurcDet.PurcDetId,0) PurcDetId,0 MillRcvdDetId, isNull(ItemMst.ItemId,0) ItemId, isNull(PurcDet.ScreenId,0) ScreenId,isnull(PurcDet.LotId,0) LotId,isNull(PurcMst.AccId,0) PAccId, " +
                " isNull(PurcDet.GradeId,0) GradeId,isnull(PurcDet.DesignId,0) DesignId,isNull(PurcDet.MillId,0) MillId, isNull(PurcDet.SGstPer,0) SGstPer,isnull(PurcDet.CGstPer,0) CGstPer,isNull(PurcDet.IGstPer,0) IGstPer, isNull(PurcDet.SGstAmt,0) SGstAmt,isNull(PurcDet.CGstAmt,0) CGstAmt,isnull(PurcDet.IGstAmt,0) IGstAmt, isnull(PurcDet.GstGAmt,0) GstGAmt, isnull(PurcDet.Rate,0) Rate,isnull(PurcDet.RateApp,'') RateApp,isNull(PurcDet.Amt,0) Amt,isnull(PurcDet.Remarks,'') GridRemarks, isnull(PurcDet.SrNo,0) SrNo" +
                " From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet" +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst" +
                " on PurcMst.PurcId = PurcDet.PurcId" +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst" +
                " on AccMst.AccId = PurcMst.AccId" +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst MillMst" +
                " on MillMst.AccId = PurcDet.MillId" +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst" +
                " on ItemMst.ItemId = PurcDet.ItemId" +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ScreenMst" +
                " on ScreenMst.ScreenId = PurcDet.ScreenId" +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.LotMst" +
                " on LotMst.LotId = PurcDet.LotId" +
                " left join (Select PurcDetId, Sum(Pcs) Pcs, Sum(Qty) Qty, Sum(Weight) Weight From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet Group By PurcDetId) SaleDet" +
                " on SaleDet.PurcDetId = PurcDet.PurcDetId" +
                " left join (Select PurcDetId, Sum(sPcs) sPcs, Sum(SMtr) SMtr, Sum(SWt) SWt From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillSentMst Group By PurcDetId) MillSentMst" +
                " on MillSentMst.PurcDetId = PurcDet.PurcDetId " +
                " where convert(date,PurcMst.InvDt,106) <= " + Liabrary.BaseClass.v2c(Liabrary.Extension.Tostring(txtInvDt.Text), "D") + " " +
                " And isNull(PurcMst.Code,'') In('FPRC','FOPN')" + passcondition + "" +
                " group by isNull(PurcMst.SerialNo,0), " +
                " isNull(PurcMst.InvNo,''), " +
                " convert(varchar(10),PurcMst.InvDt,3), " +
                " isNull(PurcMst.TransportId,0),isNull(PurcMst.LrNo,''),PurcMst.LrDt,isnull(PurcMst.AccId,0), " +
                " isNull(LotMst.LotNo,''), " +
                " isNull(AccMst.AccName,''), " +
                " isNull(ItemMst.ItemName,''), " +
                " isNull(PurcDet.Pcs,0) , " +
                " isNull(PurcDet.Cut,0),isNull(PurcDet.Fold,0), " +
                " isNull(PurcDet.Qty,0) , " +
                " isNull(PurcDet.Weight,0), " +
                " isNull(PurcDet.PurcDetId,0), " +
                " isNull(ItemMst.ItemId,0), " +
                " isNull(PurcDet.ScreenId,0),isnull(PurcDet.LotId,0),isnull(PurcDet.GradeId,0),isnull(PurcDet.DesignId,0),isNull(PurcDet.MillId,0), " +
                " isNull(PurcDet.SGstPer,0),isnull(PurcDet.CGstPer,0),isnull(PurcDet.IGstPer,0), " +
                " isNull(PurcDet.SGstAmt,0),isnull(PurcDet.CGstAmt,0),isnull(PurcDet.IGstAmt,0), " +
                " isNull(PurcDet.GstGAmt,0),isnull(PurcDet.Remarks,''),isNull(MillMst.AccName,''),isNull(ScreenMst.ScreenName,''),PurcDet.ExpDt, " +
                " isNull(PurcDet.Rate,0),isnull(PurcDet.RateApp,''),isNull(PurcDet.Amt,0),isnull(PurcDet.SrNo,0) " +
                " Having( isNull(PurcDet.Pcs, 0 ) - ( isNull(Sum(MillSentMst.sPcs),0)   + isNull(Sum(Saledet.Pcs),0))     ) " +
                " > 0 or ( isNull(PurcDet.Qty, 0 ) - ( isNull(Sum(MillSentMst.sMtr),0)   + isNull(Sum(Saledet.Qty),0))     ) " +
                " > 0 or  ( isNull(PurcDet.Weight, 0 ) - ( isnull(Sum(MillSentMst.sWt),0) + isNull(Sum(Saledet.Weight),0))  ) " +
                " > 0 " +
                " Union All" +
                " Select isNull(MillRcvdMst.SerialNo,0) SerialNo,isNull(MillRcvdMst.GpNo,'') InvNo,convert(varchar(10),MillRcvdMst.SerialDt,3) InvDt,0 TransportId,'' LrNo," +
                " '' LrDt," +
                " isNull(MillRcvdDet.LotNo,'') LotNo,isNull(AccMst.AccName,'') AccName, '' MillName, isNull(ItemMst.ItemName,'') ItemName, '' ScreenName, null ExpDt, isNull(MillRcvdDet.FPcs,0) Pcs, isNull(MillRcvdDet.FMtr,0) Mtr, isNull(MillRcvdDet.FWt,0) Wt," +
                " (isNull(MillRcvdDet.FPcs,0) - isnull(Sum(SaleDet.Pcs),0)) BalPcs," +
                " (isNull(MillRcvdDet.FMtr,0) - isnull(Sum(SaleDet.Qty),0)) BalMtr," +
                " (isNull(MillRcvdDet.FWt,0) - isNull(Sum(SaleDet.Weight),0)) BalWt, 0.00 Cut,0 Fold, 0 PurcDetId,isNull(MillRcvdDet.MillRcvdDetId,0) MillRcvdDetId, isNull(ItemMst.ItemId,0) ItemId, 0 ScreenId,0 LotId,isnull(MillRcvdMst.AccId,0) PAccId, " +
                " 0 GradeId,0 DesignId,0 MillId, isNull(MillRcvdDet.SGstPer,0) SGstPer,isnull(MillRcvdDet.CGstPer,0) CGstPer,isNull(MillRcvdDet.IGstPer,0) IGstPer, isNull(MillRcvdDet.SGstAmt,0) SGstAmt,isnull(MillRcvdDet.CGstAmt,0) CGstAmt,isnull(MillRcvdDet.IGstAmt,0) IGstAmt, isNull(MillRcvdDet.GstGAmt,0) GstGAmt, isNull(MillRcvdDet.Rate,0) Rate,isNull(MillRcvdDet.RateApp,'') RateApp,isnull(MillRcvdDet.Amt,0) Amt,isnull(MillRcvdDet.Remarks,'') GridRemarks, isnull(MillRcvdDet.SrNo,0) SrNo" +
                " From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdDet" +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdMst" +
                " on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId" +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst" +
                " on AccMst.AccId = MillRcvdMst.AccId" +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst" +
                " on ItemMst.ItemId = MillRcvdDet.ItemId" +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet" +
                " on SaleDet.MillRcvdDetId = MillRcvdDet.MillRcvdDetId  " +
                " where convert(date,MillRcvdMst.SerialDt,106) <= " + Liabrary.BaseClass.v2c(Liabrary.Extension.Tostring(txtInvDt.Text), "D") + " " +
                " And isNull(MillRcvdMst.Code,'') In('JRCV','JROP')" + passconditionmill +
                " group by isNull(MillRcvdMst.SerialNo,0), isNull(MillRcvdMst.GpNo,''), convert(varchar(10),MillRcvdMst.SerialDt,3), " +
                " isNull(MillRcvdMst.AccId,0), isNull(MillRcvdDet.LotNo,''), isNull(AccMst.AccName,''), isNull(ItemMst.ItemName,''), isNull(MillRcvdDet.FPcs,0) , " +
                " isNull(MillRcvdDet.FMtr,0) , " +
                " isNull(MillRcvdDet.FWt,0) , " +
                " isNull(MillRcvdDet.MillRcvdDetId,0), " +
                " isNull(ItemMst.ItemId,0), " +
                " isNull(MillRcvdDet.SGstPer,0)," +
                "isnull(MillRcvdDet.CGstPer,0)," +
                "isNull(MillRcvdDet.IGstPer,0), " +
                " isNull(MillRcvdDet.SGstAmt,0)," +
                "isnull(MillRcvdDet.CGstAmt,0)," +
                "isnull(MillRcvdDet.IGstAmt,0), " +
                " isNull(MillRcvdDet.GstGAmt,0), " +
                "isnull(MillRcvdDet.Remarks,''), " +
                " isNull(MillRcvdDet.Rate,0)," +
                "isNull(MillRcvdDet.RateApp,'')," +
                "isnull(MillRcvdDet.Amt,0), isNull(MillRcvdDet.SrNo,0) " +
                " Having (isNull(MillRcvdDet.FPcs, 0 ) - isnull(Sum(SaleDet.Pcs),0))" +
                " > 0" +
                " or (isNull(MillRcvdDet.FMtr, 0 ) - isnull(Sum(SaleDet.Qty),0))" +
                " > 0 or (isNull(MillRcvdDet.FWt, 0 ) - isnull(Sum(SaleDet.Weight),0))" +
                " > 0" +
                " ) A" +
                " order by A.SerialNo,A.SrNo", this.Name, Code, grdPurc.CurrentCell.OwningColumn.Name, 
                null, (char)0, p, null, null,null, "", null, true);

            // The dialog is modal, so Result is read only after the user closes the list.
            SL8.ShowDialog();

            // Only the first result row is used. On a match, SrNo is first set to the 1-based grid
            // position, so the third row gets 3.
            if (SL8.Result != null && SL8.Result.Count > 0)
            {
                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).SrNo = new System.Nullable<int>(grdPurc.CurrentRow.Index + 1);
                // Only the first grid row copies transport and LR data to the master. TransportId
                // is copied only when positive, while LrNo is always overwritten with the trimmed
                // value.
                if (grdPurc.CurrentRow.Index == 0)
                {
                    if (Liabrary.Extension.ToInt32(SL8.Result[0]["TransportId"]) > 0)
                    {
                        ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TransportId = new System.Nullable<int>(Liabrary.Extension.ToInt32( SL8.Result[0]["TransportId"]));
                    }
                    // LrDt is copied only when the converted year is above 1911; otherwise the
                    // master keeps its current LrDt.
                    if (Liabrary.Extension.ToDateTime( SL8.Result[0]["LrDt"]).Year > 1911)
                    {
                        ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).LrDt = new System.Nullable<System.DateTime>(Liabrary.Extension.ToDateTime( SL8.Result[0]["LrDt"]));
                    }
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).LrNo = Liabrary.Extension.Tostring( SL8.Result[0]["LrNo"]).Trim();
                }
                // The query gives purchase lines MillRcvdDetId 0 and mill lines PurcDetId 0. So at
                // most one of these two branches runs, setting its id and clearing the other.
                if (Liabrary.Extension.ToInt32(SL8.Result[0]["PurcDetId"]) > 0)
                {
                    ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).PurcDetId = new System.Nullable<int>(Liabrary.Extension.ToInt32(SL8.Result[0]["PurcDetId"]));
                    ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).MillRcvdDetId = null;
                }
                if (Liabrary.Extension.ToInt32(SL8.Result[0]["MillRcvdDetId"]) > 0)
                {
                    ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).MillRcvdDetId = new System.Nullable<int>(Liabrary.Extension.ToInt32(SL8.Result[0]["MillRcvdDetId"]));
                    ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).PurcDetId = null;
                }

                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).PurInvNo = Liabrary.Extension.Tostring(SL8.Result[0]["InvNo"]).Trim();
                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).PurSerialNo = new System.Nullable<int>(Liabrary.Extension.ToInt32(SL8.Result[0]["SerialNo"]));

                // ExpDt follows the same year rule. Mill-received lines return null ExpDt, so the
                // row keeps its existing date.
                if (Liabrary.Extension.ToDateTime(SL8.Result[0]["ExpDt"]).Year > 1911)
                {
                    ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).ExpDt = new Nullable<DateTime>(Liabrary.Extension.ToDateTime(SL8.Result[0]["ExpDt"]));
                }

                // cboGridItemUpdate(false) runs only after a positive ItemId has been written to
                // the row.
                if (Liabrary.Extension.ToInt32(SL8.Result[0]["ItemId"]) > 0)
                {
                    ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).ItemId = new System.Nullable<int>(Liabrary.Extension.ToInt32(SL8.Result[0]["ItemId"]));
                    cboGridItemUpdate( false);
                    
                }
                // Each optional id below is copied only when positive, so a zero leaves the row's
                // current value. Mill-received lines return 0 for ScreenId, LotId, GradeId, MillId
                // and DesignId.
                if (Liabrary.Extension.ToInt32(SL8.Result[0]["ScreenId"]) > 0)
                    ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).ScreenId = new System.Nullable<int>(Liabrary.Extension.ToInt32(SL8.Result[0]["ScreenId"]));
                if (Liabrary.Extension.ToInt32(SL8.Result[0]["LotId"]) > 0)
                    ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).LotId = new System.Nullable<int>(Liabrary.Extension.ToInt32(SL8.Result[0]["LotId"]));
                if (Liabrary.Extension.ToInt32(SL8.Result[0]["GradeId"])> 0)
                    ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).GradeId = new System.Nullable<int>(Liabrary.Extension.ToInt32(SL8.Result[0]["GradeId"]));
                if (Liabrary.Extension.ToInt32(SL8.Result[0]["MillId"]) > 0)
                    ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).MillId = new Nullable<int>(Liabrary.Extension.ToInt32(SL8.Result[0]["MillId"]));
                if (Liabrary.Extension.ToInt32(SL8.Result[0]["DesignId"]) > 0)
                    ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).DesignId = new System.Nullable<int>(Liabrary.Extension.ToInt32(SL8.Result[0]["DesignId"]));
                // PAccId goes to the row's AccId. The quantities that follow take the balances
                // BalPcs, BalMtr and BalWt rather than the original amounts, so the row is filled
                // with what remains unsold.
                if (Liabrary.Extension.ToInt32(SL8.Result[0]["PAccId"]) > 0)
                    ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).AccId =new System.Nullable<int>(Liabrary.Extension.ToInt32(SL8.Result[0]["PAccId"]));
                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Pcs = new System.Nullable<double>(Liabrary.Extension.ToDouble(SL8.Result[0]["BalPcs"]));
                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Cut = new System.Nullable<double>(Liabrary.Extension.ToDouble(SL8.Result[0]["Cut"]));
                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Qty = new System.Nullable<double>(Liabrary.Extension.ToDouble(SL8.Result[0]["BalMtr"]));
                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Weight = new System.Nullable<double>(Liabrary.Extension.ToDouble(SL8.Result[0]["BalWt"]));
                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Fold = new System.Nullable<double>(Liabrary.Extension.ToDouble(SL8.Result[0]["Fold"]));
                // Rate is kept as it is when cboFromOrdChl reads "Order". RateApp, Amt, GAmt and
                // Remarks are always overwritten, and GAmt takes the same Amt value.
                if (Liabrary.Extension.Tostring(cboFromOrdChl.Text).Trim() != "Order")
                {
                    ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = new System.Nullable<double>(Liabrary.Extension.ToDouble(SL8.Result[0]["Rate"]));
                }
                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).RateApp = Liabrary.Extension.Tostring( SL8.Result[0]["RateApp"]).Trim();

                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Amt = new System.Nullable<double>(Liabrary.Extension.ToDouble(SL8.Result[0]["Amt"]));
                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).GAmt = new System.Nullable<double>(Liabrary.Extension.ToDouble(SL8.Result[0]["Amt"]));
                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Remarks = Liabrary.Extension.Tostring(SL8.Result[0]["GridRemarks"]).Trim();

                // Both calls run only after every field of the picked line is written, with null
                // sender and event arguments, and only when a line was picked.
                grdPurc_CellValidated(null, null);
                UpdateValues();
            }
            else
            {
                // Shown when the list is closed with no selection or returned no rows; the row is
                // left unchanged.
                MessageBox.Show("There is no pending grey in selected mill...", "Sample Traders : Alert... ");
            }
            #endregion

            // Reached on both the picked and the empty path.
            return true;
        }
    }
}
