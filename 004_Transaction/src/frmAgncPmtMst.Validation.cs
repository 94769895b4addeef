/*
 * Checks and follow-up actions for fields of the AgPayRecMst record that bindingSource.Current
 * holds, working against tables in GlobalVars.gCurDatabase. Most handlers first return at once
 * while the navigator's Save or Cancel button is checked, and act only when their own control has
 * focus. The Validating handlers block leaving a field by setting e.Cancel when a serial or
 * transaction number already exists, a party is blank, a blacklisted party is refused or a date
 * falls outside the financial year. The delete handler removes the record, then rebuilds the
 * receipt totals of every sale the record touched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Transaction.Models.AgPayRecMst;
using Liabrary;
using Transaction.Models.Services;
using System.Threading.Tasks;

namespace Transaction
{
    public partial class frmAgncPmtMst : Liabrary.frmNavigation
    {
        #region --------------------- Action Function Events Part ---------------------
        /// <summary>
        /// Entering a percentage zeroes the sub-agent commission amount, both on the record and in
        /// its box, so only one of the two drives the figure; UpdateValues then recomputes the
        /// totals from the percentage.
        /// </summary>
        private void txtSubAgentCommPer_Validated(object sender, System.EventArgs e)
        { if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }
         
            // Focused is true only when the user is leaving this box, so the reset does not fire
            // when the validation is raised some other way.
            if ((((Control)this.txtSubAgentCommPer).Focused))
            {   
                ((AgPayRecMst)this.bindingSource.Current).SubAgentCommAmt = 0;
                this.txtSubAgentCommAmt.Text = "0.00"; 

                this.UpdateValues();
            }
        }
        /// <summary>
        /// Mirror of the percentage handler: entering an amount zeroes the percentage, so the two
        /// fields never both hold a value after an edit here.
        /// </summary>
        private void txtSubAgentCommAmt_Validated(object sender, System.EventArgs e)
        {
            // While Save or Cancel is checked, field logic is skipped so that finishing or
            // abandoning an edit is not held up or changed by it.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }
             
            if ((((Control)this.txtSubAgentCommAmt).Focused))
            {
                ((AgPayRecMst)this.bindingSource.Current).SubAgentCommPer = 0;
                this.txtSubAgentCommPer.Text = "0.00";

                this.UpdateValues();

            }
        }
        private void txtChqDt_Validated(object sender, System.EventArgs e)
        {
            // The cheque date drives the challan list only for entries whose Code is RTRN; other
            // codes ignore this event.
            if (Code == "RTRN")
            {
                if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                {
                    return;
                }

                // The list is reloaded only when the entered text converts to a date whose year is
                // after 1911; otherwise nothing is loaded.
                if (((Control)this.txtChqDt).Text.ToDateTime().Year > 1911)
                {
                    this.ListFromChallan();
                }
            }
        }
        private void txtRemarks_Validated(object sender, System.EventArgs e)
        {
        }
        #endregion


        #region --------------------- Validating Function Events Part ---------------------
        private void txtSerialChr_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // The sender's text is trimmed before it is compared, so surrounding spaces in the
            // serial character do not make two serials differ.
            var text1 = (((Liabrary.ZalverioTextBox)sender)).Text.ToString().Trim();
            // No duplicate check runs while the serial number is 0.
            if ((((Control)this.txtSerialChr).Focused && (this.txtSerialNo.Text.ToInt32()) != 0))
            {

                // The filter matches rows with the same Entry, Code, SerialNo and SerialChr but a
                // different AgPayRecId, so a saved record being edited never collides with itself.
                string tWhere = " And isnull(Entry,'') =  " + Entry.v2c("C") + " And isnull(Code,'') =   " + Code.v2c("C") + " And isnull(SerialNo,0) =   " + ((Control)this.txtSerialNo).Text.ToInt32().ToString()
                    + " And isnull(SerialChr,'') = " + text1.v2c("C") + " And isnull(AgPayRecId,0) <> " + ((AgPayRecMst)this.bindingSource.Current).AgPayRecId.ToInt32().ToString();

                // A non-null result means another record already uses this serial combination.
                if (Liabrary.BaseClass.FindByPrimKey("AgPayRecMst", "SerialNo", ((Control)this.txtSerialNo).Text.ToInt32(), GlobalVars.gCurDatabase,
                    tWhere) != null)
                {
                    System.Windows.Forms.MessageBox.Show("Serial No alreay exists...", "Fabrikam Trading : Alert box");
                    // Setting Cancel keeps focus in the serial character box until the value is
                    // changed.
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void txtTrnsNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // RTRN entries skip the transaction number check entirely.
            if (Code != "RTRN")
            {
                var text1 = (((Liabrary.ZalverioTextBox)sender)).Text.ToString().Trim();
                // The check needs both a buyer account and a cheque bank selected with ids above
                // 0; with either missing, any transaction number is accepted.
                if ((((Control)this.txtTrnsNo).Focused && this.cboAccId.SelectedValue.ToInt32() > 0 && this.cboChqBankId.SelectedValue.ToInt32() > 0))
                {

                    // A transaction number counts as a duplicate only together with the same AccId
                    // and ChqBankId, and the current record's own AgPayRecId is excluded.
                    string tWhere = " And isnull(TrnsNo,'') = " + text1.v2c("C") + " And isnull(AccId,0) = " + this.cboAccId.SelectedValue.ToInt32().ToString() + " And isnull(ChqBankId,0) = "
                        + this.cboChqBankId.SelectedValue.ToInt32().ToString() + " And isnull(AgPayRecId,0) <> " + ((AgPayRecMst)this.bindingSource.Current).AgPayRecId.ToInt32().ToString();

                    if (Liabrary.BaseClass.FindByPrimKey("AgPayRecMst", "TrnsNo", ((Control)this.txtTrnsNo).Text.ToString(), GlobalVars.gCurDatabase, tWhere) != null)
                    {
                        System.Windows.Forms.MessageBox.Show("Transaction No alreay exists with same Buyer and cheque issued bank...", "Fabrikam Trading : Alert box");
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (((Control)this.cboAccId).Focused)
            {
                // The combo's items are data rows, so the BlackList flag is read straight from the
                // row behind the selection.
                DataRowView drSelected = (DataRowView)cboAccId.SelectedItem;

                if (drSelected != null)
                {
                    if (drSelected["BlackList"].ToString().Trim().ToUpper() == "Y")
                    {
                        // A flag of "Y", compared after trimming and upper-casing, asks the user;
                        // Yes lets the buyer stand, No cancels and keeps focus in the combo.
                        if (MessageBox.Show(this, "This party is Black listed" + "\n" + "Do you want to continue ?", "Alert Message!",
                            System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                // The blank check runs after the blacklist prompt, so an empty combo text still
                // blocks leaving even with no row selected.
                if (((Control)this.cboAccId).Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Buyer should not be blank...", "Alert Message!",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                }



            }
        }

        /// <summary>
        /// Same blacklist prompt and blank check as the buyer combo, applied to the seller combo.
        /// </summary>
        private void cboBookId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (((Control)this.cboBookId).Focused)
            {
                DataRowView drSelected = (DataRowView)cboBookId.SelectedItem;

                if (drSelected != null)
                {
                    if (drSelected["BlackList"].ToString().Trim().ToUpper() == "Y")
                    {
                        if (MessageBox.Show(this, "This party is Black listed" + "\n" + "Do you want to continue ?", "Alert Message!",
                            System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                if (((Control)this.cboBookId).Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Saller should not be blank...", "Alert Message!",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                }



            }
        }

        /// <summary>
        /// Deletes the current record, clears detail rows left without a master, then recalculates
        /// each affected sale from the receipts and returns that remain.
        /// </summary>
        private async void frmAgncPmtMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }

            // The sale ids are gathered before the delete because the detail rows that link the
            // record to its sales are removed afterwards.
            var aListSaleIds = new List<int>();

            using (DataTable dt = new DataTable())
            {
                string tstr = "Select isnull(SaleId,0) SaleId from " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(SaleId,0) in ( select isnull(SaleId,0) from "
                    + GlobalVars.gCurDatabase + ".dbo.AgPayRecDet                             where isnull(AgPayRecId,0) = " + this.AgPayRecmst.AgPayRecId.ToInt32() + ")";
                Liabrary.BaseClass.FillTable(dt, tstr);

                foreach (DataRow dr in dt.Rows)
                {
                    aListSaleIds.Add(dr["SaleId"].ToInt32());
                }
            }

            // The service delete runs on a worker thread; after the await, the rest of the handler
            // continues on the form's thread, where FillViewTable can touch controls.
            await Task.Run(() => { this.AgPayRecmstService.Delete(this.AgPayRecmst.AgPayRecId.ToInt32()); });

            // The view is refreshed before the sale totals are rebuilt.
            this.FillViewTable();

            using (DataTable dt = new DataTable())
            {
                // Finds every AgPayRecDet row whose AgPayRecId no longer matches any AgPayRecMst
                // row, including the details of the record just deleted.
                string tStr = "Select isnull(AgPayRecDet.AgPayRecDetId,0) AgPayRecDetId From " + GlobalVars.gCurDatabase + ".dbo.AgPayRecDet where isnull(AgPayRecDet.AgPayRecId,0) not in    (Select isnull(AgPayRecMst.AgPayRecId,0) from " + GlobalVars.gCurDatabase + ".dbo.AgPayRecMst)";
                Liabrary.BaseClass.FillTable(dt, tStr.ToString());

                foreach (DataRow dr in dt.Rows)
                {
                    int tId = ((object)dr["AgPayRecDetId"]).ToInt32();
                    // Each orphan detail row is removed with its own statement, by its
                    // AgPayRecDetId.
                    Liabrary.BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.AgPayRecDet where isnull(AgPayRecDetId,0) = " + tId.ToString());
                }
            }


            // Each sale's totals are rebuilt from the detail rows still present, so removing this
            // record's amounts needs no subtraction.
            foreach (var v in aListSaleIds)
            {
                using (System.Data.DataTable dt = new DataTable())
                {
                    // The first branch sums adjusted amounts and deductions of APMT entries, the
                    // second the same for RTRN entries; each deduction total is discount, RD, GR,
                    // agent and bank commission, claim and vatav less interest, and the outer
                    // query adds the two rows into one.
                    string str = "Select sum(A.RecAmt) RecAmt,sum(A.DiffAmt) DiffAmt,sum(A.ChqRtnAmt) ChqRtnAmt,sum(A.ChqRtnDiffAmt) ChqRtnDiffAmt "
                        + "From ( Select isnull(Sum(AgPayRecDet.AdjAmt),0) RecAmt ,  (isnull(Sum(AgPayRecDet.DiscAmt),0) + isnull(Sum(AgPayRecDet.RDAmt),0) + " +
                        " isnull(Sum(AgPayRecDet.GRAmt),0) + isnull(Sum(AgPayRecDet.AgentCommAmt),0) + isnull(Sum(AgPayRecDet.BankCommAmt),0) " +
                        " + isnull(Sum(AgPayRecDet.ClaimAmt),0) + isnull(Sum(AgPayRecDet.VatavAmt),0)) -  isnull(Sum(AgPayRecDet.IntAmt),0) DiffAmt,0 ChqRtnAmt,0 ChqRtnDiffAmt"
                        + " From AgPayRecDet  left join AgPayRecMst on AgPayRecMst.AgPayRecId = AgPayRecDet.AgPayRecId where isnull(AgPayRecDet.SaleId,0) = " + v.ToString()
                        + " And isnull(AgPayRecMst.Code,'') = 'APMT' Union All " +
                        " Select 0 RecAmt,0 DiffAmt,isnull(Sum(AgPayRecDet.AdjAmt),0) ChqRtnAmt,  (isnull(Sum(AgPayRecDet.DiscAmt),0) + isnull(Sum(AgPayRecDet.RDAmt),0) +  " +
                        " isnull(Sum(AgPayRecDet.GRAmt),0) + isnull(Sum(AgPayRecDet.AgentCommAmt),0) + isnull(Sum(AgPayRecDet.BankCommAmt),0) + isnull(Sum(AgPayRecDet.ClaimAmt),0) " +
                        " + isnull(Sum(AgPayRecDet.VatavAmt),0)) -  isnull(Sum(AgPayRecDet.IntAmt),0) ChqRtnDiffAmt From AgPayRecDet left join AgPayRecMst on AgPayRecMst.AgPayRecId = AgPayRecDet.AgPayRecId " +
                        " where isnull(AgPayRecDet.SaleId,0) = " + v.ToString() + " And isnull(AgPayRecMst.Code,'') = 'RTRN') as A";
                    Liabrary.BaseClass.FillTable(dt, str);
                    if (dt.Rows.Count > 0)
                    {
                        // Example: RecAmt 1000, DiffAmt 50, ChqRtnAmt 300, ChqRtnDiffAmt 0 gives
                        // (300 + 0) - (1000 + 50) = -750.00.
                        double dBalAmt = Math.Round((dt.Rows[0]["ChqRtnAmt"].ToDouble() + dt.Rows[0]["ChqRtnDiffAmt"].ToDouble())  -
                            (dt.Rows[0]["RecAmt"].ToDouble() + dt.Rows[0]["DiffAmt"].ToDouble()),2);
                        // The sign is dropped, so the -750 above becomes 750 and BalAmt is set to
                        // NetAmt - 750.
                        dBalAmt = Math.Abs(dBalAmt);
                        // Status is set to 'P' for every recalculated sale, whatever its new
                        // balance.
                        Liabrary.BaseClass.ExecuteSQL(" UPDATE " + GlobalVars.gCurDatabase + ".dbo.SaleMst "
                            + " SET   RecAmt = " + dt.Rows[0]["RecAmt"].ToDouble().ToString() + ",BalAmt = isnull(NetAmt,0) - "+ dBalAmt.ToString() + ", DiffAmt = " + dt.Rows[0]["DiffAmt"].ToDouble().ToString()
                            + ", ChqRtnAmt = " + dt.Rows[0]["ChqRtnAmt"].ToDouble().ToString() + ", ChqRtnDiffAmt = " + dt.Rows[0]["ChqRtnDiffAmt"].ToDouble().ToString() + ", Status = 'P' "
                            + " WHERE  SaleMst.SaleId = " + v.ToString());
                    }
                }
            }

        }

        private void txtCommPer_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtSerialDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (((Control)this.txtSerialDt).Focused)
            {
                DateTime tDt = ((Control)this.txtSerialDt).Text.ToDateTime();
                // Both bounds are inclusive: dates on the financial year's first or last day pass,
                // and anything outside cancels with the allowed range shown.
                if (tDt < GlobalVars.FyStartDate || tDt > GlobalVars.FyEndDate)
                {
                    MessageBox.Show("Date must be within financial year range" +  "\n" + " Between " +  GlobalVars.FyStartDate.ToShortDateString()
                        + " and " +  GlobalVars.FyEndDate.ToShortDateString(),"Date Alert");
                    e.Cancel = true;
                    return;
                }
            }
        }
        #endregion

        #region ------------ Other Function ------------
        /// <summary>
        /// Releases the unmanaged resources used by the Form and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose; a finalizer call passes
            // disposing as false and leaves managed objects alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
