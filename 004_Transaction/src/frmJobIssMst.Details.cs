/*
 * Checks the jobwork book when its combo box is left, and fills the serial prefix from the chosen
 * book into both the text box and the current bound JobIssMst record. A detail click shows a
 * dialog for the current issue, keyed by serial date, Code and serial number. The dialog lists
 * every mill-sent line with its received totals and remaining balances. Dispose releases designer
 * components before the base form's cleanup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.JobIssMst;

namespace Transaction
{
    public partial class frmJobIssMst : frmNavigation
    {
        #region Events
        private void CboBookID_Validated(object sender, System.EventArgs e)
        {
            // While the Save or Cancel navigator button is in its checked state, validation is
            // skipped, so neither the blank-book alert nor the prefix fill runs.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // Nothing happens unless the combo box still reports focus.
            if (cboBookID.Focused)
            {
                if ((cboBookID.Text).Tostring() == "")
                {
                    MessageBox.Show(this, "Jobwork Book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    // Focus goes back to the combo box and the method returns, so no prefix is
                    // filled from a blank book.
                    cboBookID.Focus();
                    return;
                }

                // The prefix is filled only when it is empty, so a prefix already present is never
                // overwritten.
                if (txtSerialChr.Text.Tostring().Trim() == "")
                {
                    var jobBook = (System.Data.DataRowView)(cboBookID.SelectedItem);

                    // SelectedItem is null when no list row is selected, and then nothing is
                    // filled.
                    if (jobBook != null)
                    {
                        // The text box and the bound record both get the trimmed, uppercased
                        // BookChr, so " ab " becomes "AB".
                        txtSerialChr.Text = jobBook["BookChr"].Tostring().Trim().ToUpper();
                        ((JobIssMst)bindingSource.Current).SerialChr = jobBook["BookChr"].Tostring().Trim().ToUpper();
                    }
                }
            }
        }
        #endregion

        #region Details Grid Events
        private void FrmJobIssMst_Detail_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A serial number that converts to 0 stops the lookup before any query is built.
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                MessageBox.Show("Serial number is mendatory", "Strong Details");
                return;
            }
            // The query starts from MillSentMst and left-joins receipts summed per sent line and
            // receipt serial and date. A line with no receipt shows 0 received and its full
            // quantity as balance. Each Bal column is sent minus received: 10 pcs sent and 4
            // received gives BalPcs 6. The where clause filters on JobIssMst columns, so only sent
            // lines linked to the matching issue are returned.
            var SQLStr =
                            " Select  isnull(JobIssMst.SerialNo,0) SerialNo, convert(varchar(10),JobIssMst.SerialDt,3) SerialDt," +
                            "  isnull(MillSentMst.RefNo,'') RefNo,isnull(DesignMst.DesignName,'') DesignName," +
                            " isnull(ScreenMst.ScreenName,'') ScreenName,isnull(MillSentMst.RefNo,0) IssChlnNo," +
                            " isnull(MillSentMst.LotNo,0) LotNo,isnull(MillSentMst.LotChr,'') LotChr," +
                            " isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName,isnull(GradeMst.GradeName,'') GradeName, isnull(MillSentMst.Type, 'F') Type," +
                            " isnull(MillSentMst.Pcs,0) IssPcs, isnull(MillSentMst.SMtr,0) IssMtr, isnull(MillSentMst.Swt,0) IssWt," +
                            " isnull(MillRcvdDet.SerialNo,0) RcvSerialNo,MillRcvdDet.SerialDt RcvSerialDt, isnull(MillRcvdDet.Pcs,0) RcvPcs,isnull(MillRcvdDet.Mtr,0) RcvMtr,isnull(MillRcvdDet.Wt,0) RcvWt," +
                            " ( isnull(MillSentMst.Pcs,0) - isnull(MillRcvdDet.Pcs,0)) BalPcs,  ( isnull(MillSentMst.SMtr,0) - isnull(MillRcvdDet.Mtr,0)) BalMtr, ( isnull(MillSentMst.Swt,0) - isnull(MillRcvdDet.Wt,0)) BalWt " +
                            " From " + GlobalVars.gCurDatabase + ".dbo.MillSentMst " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.JobIssMst " +
                            " on JobIssMst.JobIssId   = MillSentMst.JobIssId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.DesignMst " +
                            " on DesignMst.DesignId   = MillSentMst.DesignId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst " +
                            " on ScreenMst.ScreenId   = MillSentMst.ScreenId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.GradeMst " +
                            " on GradeMst.GradeId   = MillSentMst.GradeId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                            " on AccMst.AccId   = MillSentMst.AccId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = MillSentMst.ItemId " +

                            " left join " +
                            " ( Select isnull(MillRcvdDet.MillSentId,0) MillSentId,isnull(MillRcvdMst.SerialNo,0) SerialNo," +
                            "              MillRcvdMst.SerialDt,isnull(Sum(MillRcvdDet.Pcs),0) Pcs,isnull(Sum(MillRcvdDet.Mtr),0) Mtr," +
                            "             isnull(Sum(MillRcvdDet.Wt),0) Wt from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet " +
                            "             left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId " +
                            "             group by isnull(MillRcvdMst.SerialNo,0),MillRcvdMst.SerialDt, isnull(MillRcvdDet.MillSentId,0) ) MillRcvdDet " +
                            " on MillRcvdDet.MillSentId = MillSentMst.MillSentId " +
                           " where convert(date,JobIssMst.SerialDt,106) = " + BaseClass.v2c(txtSerialDt.Text.Tostring(), "D") +
                           " and isnull(JobIssMst.Code,'') = " + BaseClass.v2c(Code, "C") +
                           " and isnull(JobIssMst.SerialNo,0) = " + txtSerialNo.Text.ToInt32() + "";

            // The table is filled from the same SQL and passed to the dialog with the query text.
            DataTable tbl = new DataTable();
            BaseClass.FillTable(tbl, SQLStr);
            // The dialog's key is the Cancel button's Name with "SerialDet" appended.
            var fSearchLedger = new frmSelectionList(SQLStr, Name, Code, ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Name + "SerialDet", null, '\0', default(Point), null, tbl, null, "", null, true);
            fSearchLedger.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            fSearchLedger.Dispose();
        }
        #endregion

        #region Form Events

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components, which is why it is
            // checked first.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }
        #endregion
    }
}
