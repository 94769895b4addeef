/*
 * Handles grid and field events for the estimate production form. Ctrl+R on a grid row with a
 * positive item id builds a rate-history query for that item and shows it in a modal selection
 * list. Leaving the expiry date field clears it when no expiry days are entered, except while
 * saving or cancelling. The other handlers are empty, and Dispose releases the designer
 * components.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;
using Liabrary;


namespace Transaction
{
    public partial class frmEstimateProdMst : Liabrary.frmNavigation
    {
        private void grdPurcChln_KeyDown(object sender, KeyEventArgs e)
        {
            // CurrentRow is checked first so the cell lookup never runs on a null row. Rows whose
            // item id is 0 or less get no dialog.
            if (grdPurcChln.CurrentRow != null &&
            e.Control &&  e.KeyCode == Keys.R &&
            grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0)
            {
                // The query combines three sources: challan lines, purchase lines with no challan
                // link (PurcChlnDetId 0 or null, so a challan is not counted twice), and
                // production entries labelled PRODUCTION. The outer query sums quantity per name,
                // date and rate, newest date first. For example, a challan of 3 and a purchase of
                // 2 from the same party, date and rate show as one row of 5.
                Liabrary.frmSelectionList ofrm = new Liabrary.frmSelectionList(
                  " Select A.AccName,A.SerialDt,A.Rate,sum(A.Qty) Qty from ( " +
                       " Select PurcChlnMst.SerialDt, isnull(AccMst.AccName,'') AccName,isnull(PurcChlnDet.Rate,0) Rate, isnull(sum(PurcChlnDet.Qty),0) Qty from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                           " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                           " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                           " Where isnull(PurcChlnDet.ItemId,0) = " + grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32() + " Group By PurcChlnMst.SerialDt,isnull(AccMst.AccName,''),isnull(PurcChlnDet.Rate,0) " +
                        " Union All " +
                       " Select PurcMst.SerialDt, isnull(AccMst.AccName,'') AccName,isnull(PurcDet.Rate,0) Rate, isnull(sum(PurcDet.Qty),0) Qty from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                           " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
                           " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId " +
                           " Where isnull(PurcDet.ItemId,0) = " + grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32() + " And isnull(PurcDet.PurcChlnDetId,0) = 0 Group By PurcMst.SerialDt,isnull(AccMst.AccName,''),isnull(PurcDet.Rate,0) " +
                        " Union All " +
                       " Select ProdMst.SerialDt, 'PRODUCTION' AccName,isnull(ProdMst.Rate,0) Rate, isnull(sum(ProdMst.NetQty),0) Qty from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ProdMst " +
                           " Where isnull(ProdMst.ItemId,0) = " + grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32() + " Group By ProdMst.SerialDt,isnull(ProdMst.Rate,0) " +
                       " ) A group by A.AccName,A.SerialDt,A.Rate order by A.SerialDt Desc" , Name, "RateList", grdPurcChln.Name);
                // The dialog is modal, so it is disposed only after it closes.
                ofrm.ShowDialog();
                ofrm.Dispose();
            }

        }

        private void txtExpDt_Validated(object sender, EventArgs e)
        {
            // While save or cancel is in progress, the field is left untouched.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked
               || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (bindingSource.Current == null)
            {
                return;
            }
            // Without a day count, the expiry date is cleared as well.
            if (txtExpDays.Text == "")
            {
                txtExpDt.Text = "";
            }
        }

        /// <summary>
        /// These handlers have empty bodies and do nothing when raised.
        /// </summary>
        private void txtSerialDt_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void txtSerialDt_Leave(object sender, EventArgs e)
        {
        }

        private void cboItemId_Leave(object sender, EventArgs e)
        {
        }

        private void txtSerialDt_Enter(object sender, EventArgs e)
        {
        }

        private void cboItemGrpId_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only if it was created. The
            // base class then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
