/*
 * Assigns and checks receipt serial numbers on the branch receipt form. Entering the serial
 * character box fills an unset serial number with the value GetMaxNumber returns for RcvdMst rows
 * of the same Entry and Code. Validating the serial number rejects a number already used by
 * another RcvdMst row. Both handlers also match on BookId when BookWise_InvNo is "Y", and do
 * nothing while the Save or Cancel navigator button is checked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using System.Xml.XPath;

namespace Transaction
{
    public partial class frmBranchRec : Liabrary.frmNavigation
    {
        private void txtSerialChr_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true ||
                      ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) { return; }

            // Only an unset number is filled, for example blank text that converts to 0; a number
            // the user typed is kept.
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                var filter = $" where isnull(Entry,'') = {Liabrary.BaseClass.v2c(Entry, "C")} And isnull(Code,'') = {Liabrary.BaseClass.v2c(Code, "C")}";
                if (BookWise_InvNo == "Y")
                    filter = filter + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();

                var maxnu = Liabrary.BaseClass.GetMaxNumber("RcvdMst", "SerialNo", filter);
                // The number is also written to the current bound RcvdMst record, so the record
                // holds it as well as the text box.
                txtSerialNo.Text = maxnu.Tostring();
                ((Models.RcvdMst.RcvdMst)this.bindingSource.Current).SerialNo = txtSerialNo.Text.ToInt32();
            }
        }

        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true ||
                      ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) { return; }

            if ((((Control)this.txtSerialNo).Focused))
            {
                int no = ((TextBox)sender).Text.ToInt32();

                if (no > 0)
                {
                    // A row clashes only if Entry, Code, SerialNo and the trimmed serial character
                    // all match. Excluding the current RcvdId lets a saved record keep its own
                    // number.
                    var filter = $" And isnull(Entry,'') = {Liabrary.BaseClass.v2c(Entry, "C")} And isnull(Code,'') = {Liabrary.BaseClass.v2c(Code, "C")} And isnull(SerialNo,0) = {no} And isnull(SerialChr,'') = {Liabrary.BaseClass.v2c(txtSerialChr.Text.Tostring().Trim(), "C")} And isnull(RcvdId,0) <> {((Models.RcvdMst.RcvdMst)this.bindingSource.Current).RcvdId.ToInt32()}";
                    if (BookWise_InvNo == "Y")
                        filter = filter + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();

                    if (Liabrary.BaseClass.FindByPrimKey("RcvdMst", "SerialNo",
                       no, Liabrary.GlobalVars.gCurDatabase, filter) != null)
                    {

                        MessageBox.Show("This number alreay Exists", "Contoso Trading : Alert box");
                        // Cancelling keeps focus in the box until the number is changed.
                        e.Cancel = true;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
