/*
 * Handles space-bar shortcuts on the sale challan's detail grid grdPurc and fills the current
 * detail row from stock still pending on purchase challans and mill receipts. grdPurc_KeyPress is
 * the entry point. A space in the pieces, quantity or weight column of a row that has an item
 * opens the sub-grid grdSubDet showing only that measure. A space in the serial number column
 * calls ListFromPurcChln, and a space in the challan number column calls ListFromOrderFromGrid.
 * ListFromPurcChln builds a balance query, lets the user pick one row, copies it into the
 * SaleChlnDet under bindingSourceDet.Current, and recalculates through UpdateValues and
 * CallFooterTotal.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Data;
using Liabrary;
using System.Data.SqlClient;
using static Liabrary.BaseClass;
using static System.Net.Mime.MediaTypeNames;
using DataTable = System.Data.DataTable;
using MySql.Data.MySqlClient;
using Transaction.Models;
using System.Security.Policy;
using Transaction.Models.SaleChlnMst;
using Microsoft.EntityFrameworkCore;

namespace Transaction
{
    public partial class frmSaleChlnMst : Liabrary.frmNavigation
    {

        /// <summary>
        /// Routes a space pressed in grdPurc to one of three actions, chosen by the column of the
        /// current cell. Other keys pass through with no effect here.
        /// </summary>
        void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // While the Save or Cancel toolbar button is in its checked state, key presses are
            // ignored, so no dialog or sub-grid opens in the middle of that action.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // View mode is read-only, so none of the shortcuts below may change the detail rows.
            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            // The sub-grid only opens for a row whose ItemId is above zero. A row without an item
            // falls through to the serial number and challan number checks below.
            if (grdPurc.CurrentRow != null && e.KeyChar == ' ' && grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0)
            {
                if (grdPurc.CurrentCell.OwningColumn.Name == colPcs.Name || grdPurc.CurrentCell.OwningColumn.Name == ColQty.Name || grdPurc.CurrentCell.OwningColumn.Name == ColWeight.Name)
                {
                    // visible is only a carrier for the chained assignments below, which set two
                    // or three column flags in one statement.
                    bool visible;
                    // For the grid's new row, all three sub-grid columns are made visible first.
                    // The binding source is then reset so the row exists in the list before the
                    // sub-grid is shown.
                    if (grdPurc.CurrentRow.IsNewRow)
                    {
                        DataGridViewColumn pcsColumn = grdSubDet.Columns["Pcs"];
                        grdSubDet.Columns["Qty"].Visible = (visible = (grdSubDet.Columns["Wt"].Visible = true));
                        pcsColumn.Visible = visible;
                        int columnIndex = grdPurc.CurrentCell.OwningColumn.Index;
                        // ResetBindings(false) makes the bound grid reread its list, which can
                        // move the current cell. The column index is saved beforehand and the cell
                        // and focus are restored afterwards, so the user stays on the cell they
                        // pressed space in.
                        bindingSourceDet.ResetBindings(false);
                        grdPurc.CurrentCell = grdPurc[columnIndex, grdPurc.CurrentRow.Index];
                        grdPurc.Focus();
                    }
                    grdSubDet.Visible = true;
                    // SetSubGrid runs before SetGridFromXML, so the saved layout keyed by this
                    // form's name and the sub-grid's name is applied on top of whatever SetSubGrid
                    // sets up.
                    SetSubGrid();
                    SetGridFromXML(Name, grdSubDet.Name, grdSubDet);
                    grdSubDet.Visible = true;
                    // A starting cell is only chosen when the sub-grid has rows. The first visible
                    // column among Pcs, Qty and Wt, in that order, gets the cell in row 0, using
                    // the column visibility as it stands before the narrowing below.
                    if (grdSubDet.Rows.Count > 0)
                    {
                        grdSubDet.Enabled = true;
                        if (grdSubDet.Columns["Pcs"].Visible)
                        {
                            grdSubDet.CurrentCell = grdSubDet["Pcs", 0];
                        }
                        else if (grdSubDet.Columns["Qty"].Visible)
                        {
                            grdSubDet.CurrentCell = grdSubDet["Qty", 0];
                        }
                        else if (grdSubDet.Columns["Wt"].Visible)
                        {
                            grdSubDet.CurrentCell = grdSubDet["Wt", 0];
                        }
                    }
                    grdSubDet.Visible = true;
                    // BringToFront lets the sub-grid overlay grdPurc, and the focus moves to it so
                    // typing goes into the sub-grid.
                    grdSubDet.BringToFront();
                    grdSubDet.Focus();
                    // Narrows the sub-grid to the measure matching the column pressed. For
                    // example, a space in the Pcs column hides Qty and Wt and leaves only Pcs
                    // visible.
                    if (grdPurc.CurrentCell.OwningColumn.Name == colPcs.Name)
                    {
                        DataGridViewColumn qtyColumn = grdSubDet.Columns["Qty"];
                        grdSubDet.Columns["Wt"].Visible = (visible = false);
                        qtyColumn.Visible = visible;
                    }
                    else if (grdPurc.CurrentCell.OwningColumn.Name == ColQty.Name)
                    {
                        DataGridViewColumn pcsColumn = grdSubDet.Columns["Pcs"];
                        grdSubDet.Columns["Wt"].Visible = (visible = false);
                        pcsColumn.Visible = visible;
                    }
                    else if (grdPurc.CurrentCell.OwningColumn.Name == ColWeight.Name)
                    {
                        DataGridViewColumn qtyColumn = grdSubDet.Columns["Qty"];
                        grdSubDet.Columns["Pcs"].Visible = (visible = false);
                        qtyColumn.Visible = visible;
                    }
                    // Returning here keeps a space in a measure column from also reaching the
                    // serial number and challan number checks below.
                    return;
                }
            }
            // A space in the serial number column opens the pending-stock list. After the dialog
            // has written into the current detail object, the current item is refreshed and the
            // grid repainted so the new values show.
            if (grdPurc.CurrentRow != null && grdPurc.CurrentCell.OwningColumn.Name == ColSrNo.Name && e.KeyChar == ' ')
            {
                ListFromPurcChln();
                bindingSource.ResetCurrentItem();
                grdPurc.Invalidate();
            }
            // A space in the challan number column goes to ListFromOrderFromGrid and then uses the
            // same refresh and repaint.
            if (grdPurc.CurrentRow != null && grdPurc.CurrentCell.OwningColumn.Name == ColChlNo.Name && e.KeyChar == ' ')
            {
                ListFromOrderFromGrid();
                bindingSource.ResetCurrentItem();
                grdPurc.Invalidate();
            }
        }


        /// <summary>
        /// Builds the query of purchase challan and mill receipt detail rows that still have a
        /// balance. With nPurcChlnDetId above zero it only returns the query text. Otherwise it
        /// shows the selection dialog and returns the empty result string.
        /// </summary>
        string ListFromPurcChln(int nPurcChlnDetId = 0)
        {
            string purcChlnDetIds = "";
            string millRcvdDetIds = "";
            // Ids already used on this challan are gathered only in Add mode and only from saved
            // rows. In other modes both lists stay empty and no row is excluded.
            foreach (DataGridViewRow dataGridViewRow in grdPurc.Rows)
            {
                if (!dataGridViewRow.IsNewRow && nAddEditMode == (int)AddEditMode.Add)
                {
                    // A row whose id is zero is skipped, so the list only holds real ids. For
                    // example, rows with ids 12, 0 and 15 give "12,15".
                    if (dataGridViewRow.Cells[ColPurcChlnDetId.Name].Value.ToInt32() > 0)
                    {
                        if (purcChlnDetIds != "")
                        {
                            purcChlnDetIds += ",";
                        }
                        string prevPurcIds = purcChlnDetIds;
                        int detId = dataGridViewRow.Cells[ColPurcChlnDetId.Name].Value.ToInt32();
                        purcChlnDetIds = prevPurcIds + detId.ToString();
                    }
                    if (dataGridViewRow.Cells[ColMillRcvdDetId.Name].Value.ToInt32() > 0)
                    {
                        if (millRcvdDetIds != "")
                        {
                            millRcvdDetIds += ",";
                        }
                        string prevMillIds = millRcvdDetIds;
                        int detId = dataGridViewRow.Cells[ColMillRcvdDetId.Name].Value.ToInt32();
                        millRcvdDetIds = prevMillIds + detId.ToString();
                    }
                }
            }
            // The purchase part of the query only takes challan masters whose Code is one of the
            // values listed here.
            string codes = "'FOPN','FCHL'";
            // "Where 1 = 1" lets every later condition be appended with a leading "And", whether
            // or not earlier ones were added.
            string purcFilter = " Where 1 = 1";
            // Mill receipt rows are limited to Type F or R, and a null Type counts as F.
            string millFilter = " And isnull(MillRcvdDet.Type, 'F') in( 'F','R' ) ";
            if (purcChlnDetIds != "")
            {
                // With ids 12 and 15 collected above, this appends "Not In ( 12,15)", so lines
                // already on the challan are not offered twice.
                purcFilter = purcFilter + " And isnull(PurcChlnDet.PurcChlnDetId,0) Not In ( " + purcChlnDetIds + ")";
            }
            if (millRcvdDetIds != "")
            {
                millFilter = millFilter + " And isnull(MillRcvdDet.MillRcvdDetId,0) Not In ( " + millRcvdDetIds + ")";
            }
            string result = "";
            string dateFilter = "";
            // When IsApprove is "Y" or "N", mill receipts are filtered by approval date. Any other
            // value filters them by serial date. Either date must be on or before the challan date
            // in txtChlDt, converted by v2c with "D".
            if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
            {
                dateFilter = dateFilter + " And convert(date,MillRcvdMst.ApprovalDt,106) <= " + v2c(txtChlDt.Text.Tostring(), "D");
            }
            else
            {
                dateFilter = dateFilter + " And convert(date,MillRcvdMst.SerialDt,106) <= " + v2c(txtChlDt.Text.Tostring(), "D");
            }
            // A union of two sources in the same column layout. In the purchase part, each balance
            // is the purchased amount minus the sale challan sums minus the mill-sent sums. For
            // example, Qty 100, sold 30 and sent 50 gives a BalQty of 20, and only rows with
            // BalQty above zero are kept. The mill part takes its item from FItemId when that is
            // above zero and otherwise from ItemId. It keeps a row if any of its three balances is
            // positive. Each part reports zero for the other part's id.
            string commandText = " Select 0 as ColChk, isnull(ItemMst.ItemName,'') ItemName,isnull(LotMst.LotNo,'') LotNo, isnull(PurcchlnDet.Pcs,0) Pcs,isnull(PurcChlnDet.Qty,0) Qty,isnull(PurcChlnDet.Weight,0) Weight, isnull(PurcChlnDet.Pcs,0) - ( isnull(SaleChlnDet.Pcs,0) + isnull(MillSentMst.sPcs,0) ) BalPcs, isnull(PurcChlnDet.Qty,0) - ( isnull(SaleChlnDet.Qty,0) + isnull(MillSentMst.sMtr,0) ) BalQty, isnull(PurcChlnDet.Weight,0) - ( isnull(SaleChlnDet.Weight,0) + isnull(MillSentMst.sWt,0) ) BalWeight, isnull(PurcChlnDet.ItemId,0) ItemId,isnull(PurcChlnDet.DesignId,0) DesignId, isnull(PurcChlnDet.LotId,0) LotId, isnull(PurcChlnDet.RateApp,'') RateApp,isnull(PurcChlnDet.Rate,0) Rate,isnull(PurcChlnDet.Amt,0) Amt, isnull(PurcChlnDet.AddPer,0) AddPer,isnull(PurcChlnDet.AddAmt,0) AddAmt, isnull(PurcChlnDet.DiscPer,0) DiscPer,isnull(PurcChlnDet.DiscAmt,0) DiscAmt, isnull(PurcChlnDet.Disc1Per,0) Disc1Per,isnull(PurcChlnDet.Disc1Amt,0) Disc1Amt, isnull(PurcChlnDet.Disc2Per,0) Disc2Per,isnull(PurcChlnDet.Disc2Amt,0) Disc2Amt, isnull(PurcChlnDet.VatPer,0) VatPer,isnull(PurcChlnDet.VatAmt,0) VatAmt, isnull(PurcChlnDet.CessPer,0) CessPer,isnull(PurcChlnDet.CessAmt,0) CessAmt, isnull(PurcChlnDet.GAmt,0) GAmt,isnull(PurcChlnDet.GstGAmt,0) GstGAmt,isnull(PurcChlnDet.VatGAmt,0) VatGAmt, isnull(PurcChlnDet.SGstPer,0) SGstPer,isnull(PurcChlnDet.SGstAmt,0) SGstAmt, isnull(PurcChlnDet.CGstPer,0) CGstPer,isnull(PurcChlnDet.CGstAmt,0) CGstAmt, isnull(PurcChlnDet.IGstPer,0) IGstPer,isnull(PurcChlnDet.IGstAmt,0) IGstAmt, isnull(PurcChlnMst.SerialNo,0) SerialNo,convert(varchar(10),PurcChlnMst.SerialDt,105) SerialDt, convert(varchar(20),isnull(PurcChlnMst.ChlNo,'')) ChlNo,PurcChlnMst.ChlDt, isnull(PurcchlnDet.Cut, 0) Cut,  isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId,0 MillRcvdDetId, ROW_NUMBER() OVER (ORDER BY isnull(PurcChlnDet.PurcChlnDetId,0)) row_num, isnull(PurcChlnDet.Remarks,'') GridRemarks From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnId = PurcChlnMst.PurcChlnId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = PurcChlnDet.LotId left join ( select isnull(SaleChlnDet.PurcChlnDetId,0) PurcChlnDetId, \r            isnull(sum(SaleChlnDet.Pcs),0) Pcs,isnull(sum(SaleChlnDet.Weight),0) Weight,\r            isnull(sum(SaleChlnDet.Qty),0) Qty from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet            \r            group by isnull(SaleChlnDet.PurcChlnDetId,0)\r          ) as SaleChlnDet on SaleChlnDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId left join ( select isnull(MillSentMst.PurcChlnDetId,0) PurcChlnDetId, \r            isnull(sum(MillSentMst.sPcs),0) sPcs,isnull(sum(MillSentMst.sWt),0) sWt,\r            isnull(sum(MillSentMst.sMtr),0) sMtr from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst            \r            group by isnull(MillSentMst.PurcChlnDetId,0)\r          ) as MillSentMst on MillSentMst.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" + purcFilter + " And convert(date,PurcChlnMst.SerialDt,106) <= " + v2c(txtChlDt.Text.Tostring(), "D") + " And isnull(PurcChlnMst.Code,'') In (" + codes + ") And (  ( isnull(PurcChlnDet.Qty,0) - ( isnull(SaleChlnDet.Qty,0) +  isnull(MillSentMst.sMtr,0)  )) > 0 ) Union All  Select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(LotMst.LotNo,'') LotNo,isnull(MillRcvdDet.FPcs,0) Pcs,  isnull(MillRcvdDet.FMtr,0) Qty, isnull(MillRcvdDet.FWt,0) Weight, ( isnull(MillRcvdDet.FPcs,0) - ( isnull(MillSentMst.sPcs,0) + isnull(SaleChlnDet.Pcs,0)    )) BalPcs,  ( isnull(MillRcvdDet.FMtr,0) - ( isnull(MillSentMst.SMtr,0) + isnull(SaleChlnDet.Qty,0)    )) BalQty, ( isnull(MillRcvdDet.Fwt,0) -  ( isnull(MillSentMst.SWt,0 ) + isnull(SaleChlnDet.Weight,0) )) BalWeight,  isnull(ItemMst.ItemId,0) ItemId,isnull(MillRcvdDet.DesignId,0) DesignId, isnull(MillRcvdDet.LotId,0) LotId, isnull(MillRcvdDet.RateApp,'') RateApp, isnull(MillRcvdDet.Rate,0) Rate,isnull(MillRcvdDet.Amt,0) Amt, isnull(MillRcvdDet.AddPer,0) AddPer,isnull(MillRcvdDet.AddAmt,0) AddAmt, isnull(MillRcvdDet.DiscPer,0) DiscPer,isnull(MillRcvdDet.DiscAmt,0) DiscAmt, isnull(MillRcvdDet.Disc1Per,0) Disc1Per,isnull(MillRcvdDet.Disc1Amt,0) Disc1Amt, 0 Disc2Per,0 Disc2Amt, 0 VatPer,0 VatAmt, 0 CessPer,0 CessAmt, isnull(MillRcvdDet.GAmt,0) GAmt,isnull(MillRcvdDet.GstGAmt,0) GstGAmt,0 VatGAmt, isnull(MillRcvdDet.SGstPer,0) SGstPer,isnull(MillRcvdDet.SGstAmt,0) SGstAmt, isnull(MillRcvdDet.CGstPer,0) CGstPer,isnull(MillRcvdDet.CGstAmt,0) CGstAmt, isnull(MillRcvdDet.IGstPer,0) IGstPer,isnull(MillRcvdDet.IGstAmt,0) IGstAmt, isnull(MillRcvdMst.SerialNo,0) SerialNo,convert(varchar(10),MillRcvdMst.SerialDt,3) SerialDt, isnull(MillRcvdMst.GpNo,'') ChlNo,MillRcvdMst.SerialDt ChlDt,  isnull(MillRcvdDet.FCut, 0) Cut,  0 PurcChlnDetId, isnull(MillRcvdDet.MillRcvdDetId,0) MillRcvdDetId, ROW_NUMBER() OVER (ORDER BY isnull(MillRcvdDet.MillRcvdDetId,0)) row_num, isnull(MillRcvdDet.Remarks,'') GridRemarks From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet  left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst  on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId  left join " + GlobalVars.gCurDatabase + ".dbo.AccMst  on AccMst.AccId   = MillRcvdMst.AccId  left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = case when isnull(MillRcvdDet.FItemId,0) > 0 then MillRcvdDet.FItemId else MillRcvdDet.ItemId end  left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = MillRcvdDet.LotId left join ( select isnull(SaleChlnDet.MillRcvdDetId,0) MillRcvdDetId, \r            isnull(sum(SaleChlnDet.Pcs),0) Pcs,isnull(sum(SaleChlnDet.Weight),0) Weight,\r            isnull(sum(SaleChlnDet.Qty),0) Qty from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet            \r            group by isnull(SaleChlnDet.MillRcvdDetId,0)\r          ) as SaleChlnDet on SaleChlnDet.MillRcvdDetId = MillRcvdDet.MillRcvdDetId left join ( select isnull(MillSentMst.MillRcvdDetId,0) MillRcvdDetId, \r            isnull(sum(MillSentMst.sPcs),0) sPcs,isnull(sum(MillSentMst.sWt),0) sWt,\r            isnull(sum(MillSentMst.sMtr),0) sMtr from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst            \r            group by isnull(MillSentMst.MillRcvdDetId,0)\r          ) as MillSentMst on MillSentMst.MillRcvdDetId = MillRcvdDet.MillRcvdDetId where 1 = 1 " + dateFilter + millFilter + " And ( ( isnull(MillRcvdDet.FPcs, 0 ) - (isnull(MillSentMst.sPcs,0) + isnull(SaleChlnDet.Pcs,0)   ))  > 0 or  ( isnull(MillRcvdDet.FMtr, 0 ) - (isnull(MillSentMst.sMtr,0) + isnull(SaleChlnDet.Qty,0)   ))  > 0 or  ( isnull(MillRcvdDet.FWt, 0  ) - (isnull(MillSentMst.sWt,0)  + isnull(SaleChlnDet.Weight,0)))  > 0 )";
            // The caller only gets the SQL text and no dialog opens. Apart from this check,
            // nPurcChlnDetId has no effect on the query.
            if (nPurcChlnDetId > 0)
            {
                return commandText;
            }
            // The dialog runs the query itself and is shown modally. Only the first row of its
            // Result is read afterwards.
            frmSelectionList frmSelectionList = new frmSelectionList(commandText, Name, Code, ColSrNo.Name + "Grd");
            frmSelectionList.ShowDialog();
            if (frmSelectionList.Result != null && frmSelectionList.Result.Count > 0)
            {
                // Each source id is copied only when it is above zero, so a purchase row sets
                // PurcChlnDetId and a mill row sets MillRcvdDetId. The other id keeps its existing
                // value.
                if (frmSelectionList.Result[0]["PurcChlnDetId"].ToInt32() > 0)
                {
                    ((SaleChlnDet)bindingSourceDet.Current).PurcChlnDetId = frmSelectionList.Result[0]["PurcChlnDetId"].ToInt32();
                }
                if (frmSelectionList.Result[0]["MillRcvdDetId"].ToInt32() > 0)
                {
                    ((SaleChlnDet)bindingSourceDet.Current).MillRcvdDetId = frmSelectionList.Result[0]["MillRcvdDetId"].ToInt32();
                }
                ((SaleChlnDet)bindingSourceDet.Current).ChlNo = frmSelectionList.Result[0]["ChlNo"].Tostring().Trim();
                ((SaleChlnDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                // ItemId, DesignId and LotId follow the same rule: a zero from the source does not
                // overwrite a value already on the row.
                if (frmSelectionList.Result[0]["ItemId"].ToInt32() > 0)
                {
                    ((SaleChlnDet)bindingSourceDet.Current).ItemId = frmSelectionList.Result[0]["ItemId"].ToInt32();
                }
                if (frmSelectionList.Result[0]["DesignId"].ToInt32() > 0)
                {
                    ((SaleChlnDet)bindingSourceDet.Current).DesignId = frmSelectionList.Result[0]["DesignId"].ToInt32();
                }
                // Pcs and Cut go through ToInt32 before the cast, so they are stored as whole
                // numbers. Qty and Weight take the remaining balance as doubles, not the
                // originally received amounts. Rates, discounts and taxes are copied unchanged
                // from the source row.
                if (frmSelectionList.Result[0]["LotId"].ToInt32() > 0)
                {
                    ((SaleChlnDet)bindingSourceDet.Current).LotId = frmSelectionList.Result[0]["LotId"].ToInt32();
                }
                ((SaleChlnDet)bindingSourceDet.Current).Pcs = (double?)frmSelectionList.Result[0]["BalPcs"].ToInt32();
                ((SaleChlnDet)bindingSourceDet.Current).Cut = (double?)frmSelectionList.Result[0]["Cut"].ToInt32();
                ((SaleChlnDet)bindingSourceDet.Current).Qty = frmSelectionList.Result[0]["BalQty"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).Weight = frmSelectionList.Result[0]["BalWeight"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).Rate = frmSelectionList.Result[0]["Rate"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).RateApp = frmSelectionList.Result[0]["RateApp"].Tostring().Trim();
                ((SaleChlnDet)bindingSourceDet.Current).Amount = frmSelectionList.Result[0]["Amt"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).AddPer = frmSelectionList.Result[0]["AddPer"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).AddAmt = frmSelectionList.Result[0]["AddAmt"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).DiscPer = frmSelectionList.Result[0]["DiscPer"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).DiscAmt = frmSelectionList.Result[0]["DiscAmt"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).Disc1Per = frmSelectionList.Result[0]["Disc1Per"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).Disc1Amt = frmSelectionList.Result[0]["Disc1Amt"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).Disc2Per = frmSelectionList.Result[0]["Disc2Per"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).Disc2Amt = frmSelectionList.Result[0]["Disc2Amt"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).VatPer = frmSelectionList.Result[0]["VatPer"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).VatAmt = frmSelectionList.Result[0]["VatAmt"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).CessPer = frmSelectionList.Result[0]["CessPer"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).CessAmt = frmSelectionList.Result[0]["CessAmt"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).GAmt = frmSelectionList.Result[0]["GAmt"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).VatGAmt = frmSelectionList.Result[0]["VatGAmt"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).SGstPer = frmSelectionList.Result[0]["SGstPer"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).SGstAmt = frmSelectionList.Result[0]["SGstAmt"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).CGstPer = frmSelectionList.Result[0]["CGstPer"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).CGstAmt = frmSelectionList.Result[0]["CGstAmt"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).IGstPer = frmSelectionList.Result[0]["IGstPer"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).IGstAmt = frmSelectionList.Result[0]["IGstAmt"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).GstGAmt = frmSelectionList.Result[0]["GstGAmt"].ToDouble();
                ((SaleChlnDet)bindingSourceDet.Current).Remarks = frmSelectionList.Result[0]["GridRemarks"].ToString();
            }
            else
            {
                // Reached when the dialog returns no row at all, whether the list was empty or
                // nothing was picked.
                MessageBox.Show("There is no pending Challan...", "Demo Software : Alert... ");
            }
            // The dialog is disposed on both branches. Totals are then recalculated whether or not
            // a row was filled.
            frmSelectionList.Dispose();
            UpdateValues();
            CallFooterTotal();
            // On the dialog path this is always the empty string assigned at the start, because
            // result is never changed.
            return result;
        }

    }
}
