/*
 * When the channel box loses focus outside a save or cancel, any nonblank channel opens the
 * purchase grid for editing, and DIRECT or COMM then picks how rows arrive.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmAgncSaleComm : Liabrary.frmNavigation
    {
        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            // A checked Save or Cancel button means the record is being committed or discarded, so
            // leaving the box must not touch the grid.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (cboFromOrdChl.Text.Trim() != "")
            {
                grdPurc.Enabled = true;
                grdPurc.ReadOnly = false;
            }
            // Trimming and upper-casing let " direct" or "Direct" match too.
            if (cboFromOrdChl.Text.Trim().ToUpper() == "DIRECT")
            {
                grdPurc.AllowUserToAddRows = true;
                return;
            }

            // Any other nonblank text leaves the grid editable with row adding unchanged.
            if (cboFromOrdChl.Text.Trim().ToUpper() == "COMM")
            {
                ListFromChallan();
                return;
            }
        }
    }
}
