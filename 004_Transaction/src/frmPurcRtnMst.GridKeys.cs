/*
 * Handles keystrokes in the purchase return detail grid. PreviewKeyDown runs before KeyDown, so it
 * sets the lItemList flag on Ctrl+R, and KeyDown then clears the flag and opens a dialog of recent
 * purchases for the row's item and the selected account. Both handlers do nothing while the Save
 * or Cancel navigator button is checked.
 */
using Microsoft.EntityFrameworkCore.ChangeTracking;
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using PurcRtnMst = Transaction.Models.PurcRtnMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmPurcRtnMst : Liabrary.frmNavigation
    {
        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) return;
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            // Pressing Up on the blank new row, when rows exist above it, deletes the current
            // detail through the service and removes it from the binding source. Index 0 is
            // excluded so a lone new row is kept.
            if (grdPurc.CurrentRow != null && grdPurc.CurrentRow.Index > 0 && e.KeyCode == Keys.Up && grdPurc.CurrentRow.IsNewRow)
            {
                PurcRtnMst.PurcRtnDet objData = ((PurcRtnMst.PurcRtnDet)(bindingSourceDet.Current));
                PurcRtnmstService.DeletePurcRtnDet(objData);
                bindingSourceDet.RemoveCurrent();
            }

            if (lItemList == true)
            {
                // The flag is cleared first so that only one dialog opens per Ctrl+R.
                lItemList = false;
                // The query lists at most 5 purchase rows for that item and account, newest by
                // SerialDt and then SerialNo. For example, item 12 and account 5 give the latest
                // five purchases of item 12 from account 5, with 0 or empty text where a joined
                // row is missing.
                frmSelectionList ObjFrm = new frmSelectionList("Select top 5 isnull(PurcMst.SerialNo,0) SerialNo, convert(varchar(10),PurcMst.SerialDt,3) SerialDt, isnull(PurcMst.InvNo,'') InvNo, isnull(AccMst.AccNAme,'') as Buyer, isnull(HasteMst.HasteName,'') HasteName," +
                    "isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName, '') as ItemName,isnull(PurcDet.Rate,0) Rate   " +
                    "from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst " +
                    " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccID " +
                    " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcId = PurcMst.PurcId " +
                    " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId " +
                    " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = PurcMst.HasteId " +
                    " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId " +
                    " where isnull(PurcDet.ItemId,0) = " + grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32().ToString() +
                    " And isnull(PurcMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32().ToString()+
                    " Order By PurcMst.SerialDt desc, isnull(PurcMst.SerialNo,0) desc", Name, "", grdPurc.Name + "R");
                ObjFrm.ShowDialog();
                ObjFrm.Dispose();
                // Marking the key handled stops the grid from also acting on it.
                e.Handled = true;

            }
        }
        private void grdPurc_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // View mode blocks the Ctrl+R lookup.
            if (nAddEditMode == (int)AddEditMode.View) return;

            // An item id of 0 or less means the row has no item to look up.
            if (grdPurc.CurrentRow != null && grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0 && (e.KeyData == (Keys.Control | Keys.R)))
            {
                lItemList = true;

            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
