/*
 * Checks the order date typed on the sale order form against the financial year held in
 * GlobalVars, and releases the form's components when it is disposed. The check runs only while
 * the date box has focus and neither the Save nor the Cancel navigator button is checked. A failed
 * check shows a message and cancels validation, which keeps focus in the box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Liabrary;
using Microsoft.EntityFrameworkCore;

namespace Transaction
{
    public partial class frmAgncSaleOrdMst : Liabrary.frmNavigation
    {
        private void txtOrdDt_Validating(object sender, CancelEventArgs e)
        {
            // When Save or Cancel is checked, the date prompt is skipped so it cannot block those
            // actions.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == false && ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == false)
            {
                if (txtOrdDt.Focused)
                {
                    var dt = (((ZalverioMaskTextBox)sender).Text).ToDateTime();
                    // For code "AOPN", the date must not be after the financial year start, so a
                    // date one day past the start is rejected.
                    if (dt > GlobalVars.FyStartDate && Code == "AOPN")
                    {
                        MessageBox.Show(this, "Order date should be less then financial starting date...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }

                    // For any other code, the date must fall from start to end. Both bounds are
                    // inclusive, since only strict comparisons reject.
                    if (dt < GlobalVars.FyStartDate || dt > GlobalVars.FyEndDate)
                    {
                        if (Code != "AOPN")
                        {
                            MessageBox.Show(this, "Order date should be within financial year range \n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        #region IDisposable Support
        protected override void Dispose(bool disposing)
        {
            // components can be null, so it is disposed only when present and only on an explicit
            // dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
