 /*
  * Field-level checks and event handlers for a mill-sent entry form whose current record is the
  * MillSentMst object in bindingSource. Every handler except the Detail, EditBefore, btnDetail and
  * Shown handlers first returns when the navigator's btnSave or btnCancel button is in the checked
  * state. Most checks then act only while their own control has focus, so values set from code are
  * not checked again. Validating handlers set e.Cancel to hold focus on bad input, and Validated
  * handlers on the rate and quantity fields call UpdateValues. btnDetail builds a
  * sent-versus-received balance table and shows it in frmSelectionList.
  */
 using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Liabrary;
using Transaction.Models.MillSentMst;
using Transaction.Models.MillRcvdMst;

namespace Transaction
{
    public partial class frmMillSentMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Rejects a serial character and number pair already used by another MillSentMst row with
        /// the same Entry and Code; it runs only when the serial number is above zero.
        /// </summary>
        private void txtSerialChr_Validating(object sender, CancelEventArgs e)
        {

            // The same Save/Cancel guard opens each validation handler below, so none of these
            // checks or recalculations run while either button is checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            string sContent = ((ZalverioTextBox)sender).Text.Tostring().Trim();

            if (txtSerialChr.Focused == true && txtSerialNo.Text.ToInt32() > 0)
            {

                // The filter is passed to FindByPrimKey along with the serial number, and it
                // excludes the current MillSentId so a record never clashes with itself; for
                // example, editing record 15 with serial A/12 finds only other records holding
                // A/12.
                string sFilter = " And isnull(Entry,'') =   " + BaseClass.v2c(Entry, "C") +
                                  " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") +
                                  " And isnull(SerialChr,'') = " + BaseClass.v2c(sContent, "C") +
                                  " And isnull(SerialNo,0) = " + (txtSerialNo.Text.ToInt32().ToString()) +
                                  " And isnull(MillSentId,0) <>  " + (((MillSentMst)bindingSource.Current).MillSentId.ToInt32()).ToString();
                // With book-wise invoice numbering ("Y") and a book chosen, duplicates are counted
                // only within that book, so the same serial may be reused under a different book.
                if (BookWise_InvNo == "Y" && cboBookId.SelectedValue.ToInt32() > 0)
                {
                    sFilter = sFilter + " And isnull(BookId,0) = " + cboBookId.SelectedValue?.ToString();
                }
                // A non-null result means a clash; e.Cancel keeps the cursor in the field until
                // the serial is changed.
                if (BaseClass.FindByPrimKey("MillSentMst", "SerialNo", ((ZalverioTextBox)txtSerialNo).Text.ToInt32(), GlobalVars.gCurDatabase, sFilter) != null)
                {
                    MessageBox.Show("Same Serial No alreay exists...", "Fabrikam : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }
        /// <summary>
        /// Keeps the entry date inside the financial year held in GlobalVars, with a separate rule
        /// for Code "MSOP".
        /// </summary>
        private void txtSerialDt_Validating(object sender, CancelEventArgs e)
        {

            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (txtSerialDt.Focused == true)
            {
                System.DateTime sContent = ((ZalverioMaskTextBox)sender).Text.ToDateTime();

                // For "MSOP" the date may not be after FyStartDate: a date equal to FyStartDate
                // passes, one day later fails.
                if (sContent > GlobalVars.FyStartDate && Code == "MSOP")
                {
                    MessageBox.Show("Date must be less then financial year date < " + GlobalVars.FyStartDate.ToShortDateString(), "Date Alert");
                    e.Cancel = true;
                    return;
                }

                // An "MSOP" date before FyStartDate also enters this branch but is let through by
                // the inner check, so "MSOP" has only an upper bound; other codes must fall
                // between the two dates inclusive.
                if (sContent < GlobalVars.FyStartDate || sContent > GlobalVars.FyEndDate)
                {
                    if (Code != "MSOP")
                    {
                        MessageBox.Show(
                           "Date must be within financial year range\n" +
                           " Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(),
                           "Date Alert");
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Warns about a blacklisted mill and refuses a blank mill selection.
        /// </summary>
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {

            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (cboAccId.Focused == true)
            {
                DataRowView dRow = (DataRowView)cboAccId.SelectedItem;
                if (dRow != null)
                {
                    // The BlackList column is trimmed and upper-cased before comparing, so "y "
                    // also counts; answering No cancels, while Yes falls through to the blank
                    // check.
                    if (((DataRowView)cboAccId.SelectedItem)["BlackList"].Tostring().Trim().ToUpper() == "Y")
                    {
                        if (MessageBox.Show(this, "This party is Black listed\n" + "Do you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                // A blank combo text fails even though the blacklist prompt was passed.
                if (cboAccId.Focused == true && cboAccId.Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Mill should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                }

            }
        }
        /// <summary>
        /// When a positive assortment quantity is entered and no assortment type is chosen, "Equal"
        /// is written both to the bound record and to the combo so the two agree at once.
        /// </summary>
        private void txtAssort_Validated(object sender, EventArgs e)
        {

            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (txtAssort.Focused == true && txtAssort.Text.ToInt32() > 0 && cboAssortType.Text.Tostring().Trim() == "" && bindingSource.Current != null)
            {
                ((MillSentMst)bindingSource.Current).AssortType = "Equal";
                cboAssortType.Text = "Equal";
            }
        }
        /// <summary>
        /// Each of the following Validated handlers recalculates through UpdateValues after its own
        /// field (rate basis, pieces, metres, weight) is left.
        /// </summary>
        private void cboRateApp_Validated(object sender, EventArgs e)
        {

            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (cboRateApp.Focused == true)
            {

                UpdateValues();
            }
        }
        private void txtSPcs_Validated(object sender, EventArgs e)
        {

            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (txtSPcs.Focused == true)
            {
                UpdateValues();
            }
        }
        private void txtSMtr_Validated(object sender, EventArgs e)
        {

            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (txtSMtr.Focused == true)
            {
                UpdateValues();
            }
        }
        private void txtSWt_Validated(object sender, EventArgs e)
        {

            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (txtSWt.Focused == true)
            {
                UpdateValues();

            }
        }
        /// <summary>
        /// A Validated event cannot be cancelled, so a blank book is answered by moving focus back
        /// to the combo instead of setting e.Cancel.
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {

            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (cboBookId.Focused == true)
            {
                if (cboBookId.Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Sales book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    cboBookId.Focus();
                    return;
                }
                // Only an empty serial character is filled in: it takes the chosen book's BookChr,
                // trimmed and upper-cased, into both the textbox and the current record, and a
                // value already typed is kept.
                if (txtSerialChr.Text.Tostring().Trim() == "")
                {
                    DataRowView dRow = (DataRowView)cboBookId.SelectedItem;
                    if (dRow != null)
                    {
                        txtSerialChr.Text = dRow["BookChr"].Tostring().Trim().ToUpper();
                        ((MillSentMst)bindingSource.Current).SerialChr = dRow["BookChr"].Tostring().Trim().ToUpper();
                    }
                }
            }
        }
        #region Payment/Received Detail Click Function
        /// <summary>
        /// Opens the payment/received detail for this voucher, keyed by serial number, serial
        /// character, Entry and Code, with type "PMNT".
        /// </summary>
        private void frmMillSentMst_Detail_Click(object sender, CancelEventArgs e)
        {
            BaseClass.GetPayRecDet(this, txtSerialNo.Text.ToInt32(), txtSerialChr.Text.Tostring().Trim(), this.Entry, this.Code, "PMNT", 0);
        }
        #endregion
        #region Before Edit Function
        /// <summary>
        /// Before editing, looks for MillRcvdDet rows that reference this MillSentId; if any exist
        /// the user must confirm, and No cancels the edit.
        /// </summary>
        private void frmMillSentMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            string sSql = "";
            if (bindingSource.Current != null)
            {
                int nMillSentId = ((MillSentMst)bindingSource.Current).MillSentId.ToInt32();

                using (DataTable dt = new DataTable())
                {
                    sSql = " Select isnull(MillRcvdMst.SerialNo,0) SerialNo, isnull(MillRcvdMst.SerialChr, '') SerialChr " +
                           " From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet " +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst " +
                           " on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdID " +
                           " Where isnull(MillRcvdDet.MillSentId,0) = " + nMillSentId.ToString();
                    BaseClass.FillTable(dt, sSql);
                    if (dt.Rows.Count > 0)
                    {
                        // Only the first matching row's serial number is shown, even when several
                        // receipts reference the record.
                        if (MessageBox.Show(this, "This Mill Sent Already Received via Serial No : " + (dt.Rows[0]["SerialNo"].ToInt32()) +
                            "\nContinue AnyWay?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1) == DialogResult.No)
                            e.Cancel = true;

                    }
                }
            }
        }
        #endregion


        #region For Summary Check
        /// <summary>
        /// Unless the TakaDet choice is "Y", focus moves straight to the pieces field.
        /// </summary>
        private void cboTakaDet_Validated(object sender, EventArgs e)
        {

            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if ((cboTakaDet.Text.Tostring().Trim().ToUpper()) != "Y")
                txtSPcs.Focus();
        }
        #endregion

        /// <summary>
        /// Shows a balance report for the entered serial number; a zero or non-numeric serial
        /// number stops with a message.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                MessageBox.Show("Serial number is mendatory", "Fabrikam Details"); return;
            }

            string sSql; int i = 0, n;
            // The query returns one row per sent record and receipt serial, with received
            // quantities summed per receipt; BalPcs, BalMtr and BalWt are zero placeholders filled
            // in below, and ordering by MillSentId keeps the rows of one sent record together.
            sSql = " Select  isnull(MillSentMst.SerialNo,0) SerialNo, isnull(MillSentMst.SerialChr,'') SerialChr, " +
                    " convert(varchar(10),MillSentMst.SerialDt,3) SerialDt,  isnull(MillSentMst.ChlNo,'') ChlNo," +
                    "isnull(MillSentMst.LotNo,0) LotNo, isnull(MillSentMst.LotChr,'') Lotchr, " +
                    "isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName," +
                    " isnull(MillSentMst.SPcs,0) SPcs, isnull(MillSentMst.SMtr,0) SMtr, isnull(MillSentMst.Swt,0) SWt," +
                    " isnull(MillRcvdDet.SerialNo,0) RSrNo,MillRcvdDet.SerialDt RDt, isnull(sum(MillRcvdDet.Pcs),0) RPcs, isnull(sum(MillRcvdDet.Mtr),0) RMtr," +
                    "isnull(sum(MillRcvdDet.Wt),0) RWt, 0 BalPcs,  0.00 BalMtr, 0.000 BalWt, " +
                    " isnull(MillSentMst.MillSentId,0) MillSentId, isnull(ItemMst.ItemId,0) ItemId " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.MillSentMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                    " on AccMst.AccId   = MillSentMst.AccId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst" +
                    " on ItemMst.ItemId = MillSentMst.ItemId " +
                    " left join ( select isnull(MillRcvdDet.MillSentId,0) MillSentId,isnull(MillRcvdMst.SerialNo,0) SerialNo,MillRcvdMst.SerialDt,isnull(Sum(MillRcvdDet.Pcs),0) Pcs, " +
                    "            isnull(Sum(MillRcvdDet.Mtr),0) Mtr,isnull(Sum(MillRcvdDet.Wt),0) Wt " +
                    "            from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet " +
                    "            left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId " +
                    "            group by isnull(MillRcvdDet.MillSentId,0),isnull(MillRcvdMst.SerialNo,0),MillRcvdMst.SerialDt ) " +
                    "            as MillRcvdDet on MillRcvdDet.MillSentId = MillSentMst.MillSentId " +
                    "Where isnull(MillSentMst.Entry,'') = " + BaseClass.v2c(this.Entry, "C") +
                    " And isnull(MillSentMst.Code,'') = " + BaseClass.v2c(this.Code, "C") +
                    " And isnull(MillSentMst.SerialNo,0) = " + (txtSerialNo.Text.ToInt32()).ToString() +
                    " group by isnull(MillSentMst.SerialNo,0), isnull(MillSentMst.SerialChr,''), convert(varchar(10),MillSentMSt.SerialDt,3), " +
                    " isnull(MillSentMst.ChlNo,''),isnull(MillSentMst.LotNo,0), isnull(MillSentMst.LotChr,''), isnull(AccMst.AccName,''), " +
                    "isnull(ItemMst.ItemName,''), isnull(MillSentMst.SPcs,0) , " +
                    " isnull(MillSentMst.SMtr,0) , isnull(MillSentMst.Swt,0), " +
                    " isnull(MillSentMst.MillSentId,0), isnull(ItemMst.ItemId,0), " +
                    " isnull(MillRcvdDet.SerialNo,0),MillRcvdDet.SerialDt order by isnull(MillSentMst.MillSentId,0)";
            DataTable dt = new DataTable(); BaseClass.FillTable(dt, sSql); int count = dt.Rows.Count;
            // Walks each run of rows sharing a MillSentId: the balance starts from the first row's
            // sent quantities and subtracts every row's received quantities.
            while (i < count)
            {
                int nMillSentId = dt.Rows[i]["MillSentId"].ToInt32();
                int nBalPcs = dt.Rows[i]["SPcs"].ToInt32(); double nBalMtr = dt.Rows[i]["SMtr"].ToDouble(), nBalWt = dt.Rows[i]["SWt"].ToDouble();
                // n starts at the run's first row and is advanced on each later row, so it ends on
                // the run's last row, where the balance is written.
                bool IsFirst = true; n = i;
                while (i < count && nMillSentId == dt.Rows[i]["MillSentId"].ToInt32())
                {
                    nBalPcs -= dt.Rows[i]["RPcs"].ToInt32();
                    nBalMtr -= dt.Rows[i]["RMtr"].ToDouble();
                    nBalWt -= dt.Rows[i]["RWt"].ToDouble();
                    if (!IsFirst)
                    {
                        // Sent quantities are zeroed on every row after the first so they appear
                        // once per run; for example, sent 10 pieces with receipts of 4 and 3 gives
                        // row one 10, row two 0, and BalPcs 3 on row two.
                        dt.Rows[i]["SPcs"] = dt.Rows[i]["SMtr"] = dt.Rows[i]["SWt"] = 0;
                        n++;
                    }
                    i++; IsFirst = false;
                }
                // A sent record with no receipt has zero received values from isnull, so its
                // balance equals the sent quantities.
                dt.Rows[n]["BalPcs"] = nBalPcs;
                dt.Rows[n]["BalMtr"] = nBalMtr;
                dt.Rows[n]["BalWt"] = nBalWt;
            }
            // The computed table is passed along with the query, and the list is keyed by the
            // button's name plus "SerialDet".
            new frmSelectionList(sSql, this.Name, Code, ((ZalverioButton)sender).Name + "SerialDet", null, '\0', new System.Drawing.Point(0, 0), null, dt, null, "", null, true).ShowDialog();

        }

        /// <summary>
        /// btnDetail is enabled when the form is first displayed.
        /// </summary>
        private void frmMillSentMst_Shown(object sender, EventArgs e)
        {
            btnDetail.Enabled = true;
        }
    }
}
