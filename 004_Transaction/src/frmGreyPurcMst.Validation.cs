/*
 * Validates and cross-fills the fields of the grey purchase record held in bindingSource.Current,
 * and supplies the delete and detail hooks of the navigation form. Most handlers first return when
 * the navigator's Save or Cancel button is checked, so field checks stay quiet while a record is
 * being saved or discarded. Validating handlers keep focus in a field by setting e.Cancel.
 * Validated handlers copy defaults into the current PurcMst and call UpdateValues to refresh
 * totals. Deletion runs in two steps: the before-delete hook can veto it, and the after-delete
 * hook removes the record through PurcmstService and then clears detail rows left without a
 * master.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Drawing;
using Liabrary;
using Transaction.Models.PurcMst;
using Transaction.Models.Services;
using System.Threading.Tasks;
using System.Drawing.Imaging;

namespace Transaction
{
    public partial class frmGreyPurcMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Before-delete hook: deletion is cancelled when FindRelatedData reports data for this
        /// PurcId under "PURCMST", or when any MillSentMst row refers to the PurcId. The second,
        /// database-backed check runs only if the first has not already cancelled.
        /// </summary>
        private void frmGreyPurcMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (this.bindingSource.Current != null && BaseClass.FindRelatedData(Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)this.bindingSource.Current).PurcId), "PURCMST", this.Entry, this.Code))
            {
                e.Cancel = true;
            }
            if ((!e.Cancel && this.bindingSource.Current != null))
            {
                using (DataTable purchaseTable = new DataTable())
                {
                    string sSql = "Select isnull(MillSentMst.SerialNo,0) SerialNo from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst Where isnull( MillSentMst.PurcId,0) = " + ((Transaction.Models.PurcMst.PurcMst)this.bindingSource.Current).PurcId.ToInt32();
                    BaseClass.FillTable(purchaseTable, sSql);
                    if (purchaseTable.Rows.Count > 0)
                    {
                        // Only the first matching row's serial number is reported, even when
                        // several mill-sent entries refer to this purchase.
                        MessageBox.Show("This Purchase found in MillSent/JobIssue Serial.No : " + purchaseTable.Rows[0]["SerialNo"].Tostring() + "\nModification not possible", "Alert Message!");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps focus in the serial suffix box while another PurcMst row already has the same
        /// Entry, Code, SerialChr and SerialNo. The check runs only while the box has focus and
        /// SerialNo is above 0, so a blank or zero serial number is never checked.
        /// </summary>
        private void txtSerialChr_Validating(object sender, CancelEventArgs e)
        {
            // Save or Cancel being checked means the form is committing or discarding the record,
            // so the check is skipped and leaving the field is never blocked at that moment.
            if (((ToolStripButton)(this.bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(this.bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }

            string sSrNoChr = ((ZalverioTextBox)sender).Text.Tostring().Trim();
            if (this.txtSerialChr.Focused && txtSerialNo.Text.ToInt32() > 0)
            {
                // Excluding the current PurcId lets a record keep its own number while being
                // edited; editing PurcId 12 with serial 5 and suffix "A" only clashes with a
                // different row that holds 5 and "A".
                var criteria = " And isnull(Entry,'') =   " + BaseClass.v2c(this.Entry, "C") + " and isnull(code,'')  = " + BaseClass.v2c(this.Code, "C") + " And isnull(SerialChr,'') = " + BaseClass.v2c(sSrNoChr, "C") + " And isnull(SerialNo,0) = " + txtSerialNo.Text.ToInt32().ToString() + " And isnull(PurcId,0) <>  " + ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId.ToInt32().ToString();
                // A non-null result from FindByPrimKey is treated as a duplicate.
                if (BaseClass.FindByPrimKey("PurcMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, criteria) != null)
                {
                    MessageBox.Show("Same Serial No alreay exists...", "Sample Traders : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void txtInvNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)(this.bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(this.bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }

            string sOurChlnNo = ((ZalverioTextBox)sender).Text.Tostring().Trim();
            // Invoice numbers are checked only once one is typed and a party is chosen, because the
            // uniqueness scope includes AccId.
            if (this.txtInvNo.Focused && sOurChlnNo != "" && this.cboAccId.SelectedValue.ToInt32() > 0)
            {
                // The scope is Entry, Code, party and invoice number, so the same invoice number
                // from two different parties passes.
                var criteria = " And isnull(Entry,'') =   " + BaseClass.v2c(this.Entry, "C") + " And isnull(Code,'') =   " + BaseClass.v2c(this.Code, "C") + " And isnull(AccId,'') = " + cboAccId.SelectedValue.ToInt32().ToString() + " And isnull(InvNo,'') = " + BaseClass.v2c(sOurChlnNo, "C") + " And isnull(PurcId,0) <>  " + ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId.ToInt32().ToString();
                if (BaseClass.FindByPrimKey("PurcMst", "InvNo", sOurChlnNo, GlobalVars.gCurDatabase, criteria) != null)
                {
                    MessageBox.Show("Same Invoice No alreay exists...", "Sample Traders : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Confirms a blacklisted party and refuses a blank party name; either failure keeps focus
        /// in the combo.
        /// </summary>
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)(this.bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(this.bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }
            if (this.cboAccId.Focused)
            {
                DataRowView drv = (DataRowView)((ComboBox)(this.cboAccId)).SelectedItem;
                // The BlackList column of the selected row is trimmed and compared in upper case,
                // so "y" also triggers the prompt. Any answer other than Yes cancels.
                if ((drv != null) && drv["BlackList"].Tostring().Trim().ToUpper() == "Y")
                {
                    {
                        if (MessageBox.Show(this, "This party is Black listed" + "\n" + "Do you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                // The blank check comes after the blacklist prompt, and it is based on the combo
                // text, not on SelectedValue.
                if (this.cboAccId.Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Customer should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// After a party is accepted, reloads the agent list from AccMst rows of type AGENT and
        /// selects the party's own agent. If the party has none, it falls back to the agent already
        /// selected.
        /// </summary>
        private void cboAccId_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)(this.bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(this.bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }
            if (this.cboAccId.Focused)
            {
                DataRowView drv = (DataRowView)((ComboBox)(this.cboAccId)).SelectedItem;
                // Focus is tested again together with the mode, so View mode never changes the
                // agent.
                if (this.cboAccId.Focused && this.nAddEditMode != (int)AddEditMode.View)
                {
                    // The AgentId is read from the party's row in the account combo's list; a
                    // missing or NULL value gives 0.
                    int agentId = Extension.ToInt32(drv["AgentId"]);
                    DataTable dtAgent = new DataTable();
                    var strSQL = " select  AccName as AgentName,  AccId AgentId from " + GlobalVars.gCurDatabase +
                                   ".dbo.AccMst where isnull(AccMst.AccType,'') = 'AGENT' order by AccName";
                    BaseClass.FillTable(dtAgent, strSQL);
                    // Rebinding the DataSource resets the selection, normally to the first agent
                    // in name order.
                    this.cboAgentId.DataSource = dtAgent;
                    this.cboAgentId.DisplayMember = "AgentName";
                    this.cboAgentId.ValueMember = "AgentId";
                    // A party without an agent takes whatever the rebinding selected. For example,
                    // party AgentId 0 with the first listed agent being 7 gives agentId 7.
                    if (agentId == 0 && this.cboAgentId.SelectedValue.ToInt32() > 0)
                    {
                        agentId = this.cboAgentId.SelectedValue.ToInt32();
                    }
                    this.cboAgentId.SelectedValue = agentId;
                    // The record is written only when the agent changes to a positive id. In Add
                    // mode with no agent at all, both the record's AgentId and the combo selection
                    // are cleared.
                    if (((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AgentId.ToInt32() != agentId && agentId > 0)
                    {
                        ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AgentId = agentId;
                    }
                    else if (this.nAddEditMode == (int)AddEditMode.Add && agentId <= 0)
                    {
                        ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AgentId = null;
                        this.cboAgentId.SelectedIndex = -1;
                    }
                }
            }
        }

        private void txtInvDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)(this.bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(this.bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }
            // For Code "GOPN" the invoice date must fall before FyStartDate. With FyStartDate on 1
            // April, that same day is already rejected, because the test is >=.
            if (this.txtInvDt.Focused && this.Code == "GOPN" && ((ZalverioMaskTextBox)sender).Text.ToDateTime() >= GlobalVars.FyStartDate)
            {
                MessageBox.Show("Date must be less than finnancial year", "Date Alert");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// After the serial date is left, a blank invoice date is filled from it, and a warning is
        /// shown when the date falls outside the allowed range.
        /// </summary>
        private void txtSerialDt_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)(this.bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(this.bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }
            if (this.txtSerialDt.Focused)
            {
                // A year below 1911 counts as an unset date. The serial date is then copied into
                // both the record's InvDt and the text box, so the model and the display agree.
                if (this.txtInvDt.Text.ToDateTime().Year < 1911)
                {
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).InvDt = this.txtSerialDt.Text.ToDateTime();
                    this.txtInvDt.Text = this.txtSerialDt.Text;
                }
                // This uses >, so FyStartDate itself passes, unlike the >= in txtInvDt_Validating.
                // It only warns and moves focus back; the value is not cancelled.
                if ((this.txtSerialDt.Text.ToDateTime() > GlobalVars.FyStartDate) && this.Code == "GOPN")
                {
                    MessageBox.Show("Date must be less then financial year date" + " < " + GlobalVars.FyStartDate.ToShortDateString(), "Date Alert");
                    this.txtSerialDt.Focus();
                }
                // A date outside the financial year range shows this warning. "GOPN" dates were
                // limited by the check above.
                if ((this.txtSerialDt.Text.ToDateTime() < GlobalVars.FyStartDate || this.txtSerialDt.Text.ToDateTime() > GlobalVars.FyEndDate) && this.Code != "GOPN")
                {
                    MessageBox.Show("Date must be within financial year range" + "\n"
                    + " Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                    // Because this is a Validated handler, the out-of-range date is already
                    // accepted; focusing only sends the user back to it.
                    this.txtSerialDt.Focus();
                }
            }
        }

        private void txtInvDt_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)(this.bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(this.bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }
            if (this.txtInvDt.Focused)
            {
                // The same cascade as above: an unset LR date (year below 1911) takes the invoice
                // date, in both the record and the text box.
                if (this.txtLrDt.Text.ToDateTime().Year < 1911)
                {
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).LrDt = this.txtInvDt.Text.ToDateTime();
                    this.txtLrDt.Text = this.txtInvDt.Text;
                }
            }
        }

        private void cboTakaDet_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)(this.bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(this.bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }
            // Any answer other than "Y", including blank, skips the grid and moves to total
            // pieces. "Y" opens the grid for editing.
            if (this.ComboTakaDet.Text.Tostring().Trim().ToUpper() != "Y")
            {
                this.txtTPcs.Focus();
                return;
            }
            this.grdPurc.Focus();
            this.grdPurc.ReadOnly = false;
        }

        private void cboBookId_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)(this.bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(this.bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }
            // Unlike the party and item checks, a blank book only warns and refocuses; nothing is
            // cancelled.
            if ((this.cboBookId.Focused) && (this.cboBookId.Text.Tostring() == ""))
            {
                MessageBox.Show(this, "Purchase Book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                this.cboBookId.Focus();
            }
        }

        /// <summary>
        /// After-delete hook. The service call runs on a worker thread. Code after the await
        /// continues on the UI thread, which lets FillViewTable and the cleanup below refresh the
        /// form.
        /// </summary>
        private async void frmGreyPurcMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)(this.bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(this.bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }
            await Task.Run(() =>
            {
                // The id comes from the Purcmst member, not from bindingSource.Current.
                this.PurcmstService.Delete(this.Purcmst.PurcId.ToInt32());
            });
            FillViewTable();
            using (DataTable dtPurcdet = new DataTable())
            {
                // Selects detail rows whose PurcId matches no PurcMst row. Both sides map NULL to
                // 0, so a detail with a NULL PurcId is removed unless some PurcMst row has PurcId
                // 0.
                var sSql = "Select isnull(PurcDet.PurcDetId,0) PurcDetId From " + GlobalVars.gCurDatabase + ".dbo.PurcDet where isnull(PurcDet.PurcId,0) not in" +
           "    (Select isnull(PurcMst.PurcId,0) from " + GlobalVars.gCurDatabase + ".dbo.PurcMst)";
                BaseClass.FillTable(dtPurcdet, sSql);
                foreach (DataRow dr in dtPurcdet.Rows)
                {
                    int nPurcDetId = ((DataRow)dr)["PurcDetId"].ToInt32();
                    // Each orphan is deleted by its own statement, one round trip per row.
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcDet where isnull(PurcDetId,0) = " + nPurcDetId.ToString());
                }
            }
        }

        /// <summary>
        /// When an item is chosen, copies its GST percentages into the add/less grid rows, choosing
        /// between the intra-state and the inter-state rate.
        /// </summary>
        private void CboItemId_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)(this.bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(this.bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }
            DataRowView drvAcc = ((ComboBox)(this.cboAccId)).SelectedItem as DataRowView;
            DataRowView drvItem = ((ComboBox)((Control)(this.cboItemId))).SelectedItem as DataRowView;
            double dSGstPer = 0;
            double dIGstPer = 0;
            // With no party or no item selected, both rates stay 0, so every GST row in the grid
            // is reset to 0.
            if (drvAcc != null && drvItem != null)
            {
                // The intra-state rate applies only when the party's range is not SEZ and its
                // state matches the company state, compared trimmed and in upper case.
                if (drvAcc["Range"].Tostring().Trim().ToUpper() != "SEZ" && drvAcc["StateName"].Tostring().Trim().ToUpper() == GlobalVars.gcCompState.Tostring().Trim().ToUpper())
                {
                    dSGstPer = (double)drvItem["SGstPer"].ToDouble();
                    var dCGstPer = (double)drvItem["CGstPer"].ToDouble();
                }
                else
                {
                    dIGstPer = (double)drvItem["IGstPer"].ToDouble();
                }
            }
            foreach (DataGridViewRow row in grdAdLs.Rows)
            {
                // Rows whose caption contains SGST or CGST both receive the SGST percentage, and
                // IGST rows receive the IGST percentage. For an intra-state item with SGstPer 2.5,
                // the SGST and CGST rows get 2.5 and the IGST rows get 0.
                if (row.Cells["ColCaption"].Value.Tostring().Trim().ToUpper().Contains("SGST") || row.Cells["ColCaption"].Value.Tostring().Trim().ToUpper().Contains("CGST"))
                {
                    row.Cells["ColPerc"].Value = dSGstPer;
                }
                else if (row.Cells["ColCaption"].Value.Tostring().Trim().ToUpper().Contains("IGST"))
                {
                    row.Cells["ColPerc"].Value = dIGstPer;
                }
            }
        }

        private void txtTCSAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)(this.bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(this.bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }
            // Enter or Escape commits the typed TCS amount to the record and recalculates the
            // totals.
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                ((Transaction.Models.PurcMst.PurcMst)(bindingSource.Current)).TCSAmt = this.txtTCSAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        private void txtTCSPer_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)(this.bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(this.bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }
            if (this.txtTCSPer.Focused)
            {
                // TCS is a percentage of the record's current NetAmt.
                var nTCSAmt = ((Transaction.Models.PurcMst.PurcMst)this.bindingSource.Current).NetAmt.ToDouble();
                // The amount is rounded to a whole number, with halves away from zero, and then
                // shown with two decimals. For example, 1% of 12,345.50 gives 123.455, so
                // "123.00"; 1% of 250 gives 2.5, so "3.00".
                this.txtTCSAmt.Text = (Math.Round((this.txtTCSPer.Text.ToDouble() * nTCSAmt) / 100, 0, MidpointRounding.AwayFromZero)).ToString("0.00");
                ((Transaction.Models.PurcMst.PurcMst)(bindingSource.Current)).TCSAmt = this.txtTCSAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        private void cboItemId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)(this.bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(this.bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }
            string sItemName = ((ZalverioMultiCombo)sender).Text.Tostring().Trim();
            // A blank item keeps focus in the combo.
            if (((ComboBox)(this.cboItemId)).Focused && sItemName == "")
            {
                MessageBox.Show(this, "Item should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                e.Cancel = true;
                return;
            }

        }

        /// <summary>
        /// Lists every purchase with this serial number, together with each mill-sent issue against
        /// it and the quantity still unissued, in a selection dialog.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            // Without a serial number the query would have nothing to match, so the dialog is not
            // opened.
            if (this.txtSerialNo.Text.ToInt32() == 0)
            {
                MessageBox.Show("Serial number is mendatory", "Sample Details");
                return;
            }
            // Returns one row per purchase and mill-sent serial, with the issued quantities
            // summed. The Bal columns come back as 0 and are filled in below. Ordering by PurcId
            // keeps each purchase's rows together, which the loop relies on.
            var sql = " Select  isnull(PurcMst.Entry,'') Entry, isnull(PurcMst.SerialNo,0) SerialNo, isnull(PurcMst.SerialChr,'') SerialChr, convert(varchar(10),PurcMst.SerialDt,3) SerialDt,  isnull(PurcMst.InvNo,'') InvNo, isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName, isnull(PurcMst.TPcs,0) Pcs,  isnull(PurcMst.TMtr,0) Mtr, isnull(PurcMst.Twt,0) Wt, isnull(MillSentMst.SerialNo,0) IssSrNo,MillSentMst.SerialDt IssDt, isnull(sum(MillSentMst.SPcs),0) IssPcs, isnull(sum(MillSentMst.SMtr),0) IssMtr,isnull(sum(MillSentMst.SWt),0) IssWt, 0 BalPcs,  0.00 BalMtr, 0.00 BalWt,  isnull(PurcMst.Rate,0) Rate , isnull(PurcMst.PurcId,0) PurcId, 0 as PurcChlnDetId, 0 as PurcDetID, 0 as MillRcvdDetId, isnull(ItemMst.ItemId,0) ItemId  From " + GlobalVars.gCurDatabase +
                ".dbo.PurcMst  left join " + GlobalVars.gCurDatabase +
                ".dbo.AccMst  on AccMst.AccId   = PurcMst.AccId  left join " + GlobalVars.gCurDatabase +
                ".dbo.ItemMst on ItemMst.ItemId = PurcMst.ItemId  left join ( select isnull(MillSentMst.PurcId,0) PurcId,isnull(MillSentMst.SerialNo,0) SerialNo,MillSentMst.SerialDt,isnull(Sum(MillSentMst.SPcs),0) SPcs,             isnull(Sum(MillSentMst.SMtr),0) SMtr,isnull(Sum(MillSentMst.SWt),0) SWt             from " + GlobalVars.gCurDatabase +
                ".dbo.MillSentMst             group by isnull(MillSentMst.PurcId,0),isnull(MillSentMst.SerialNo,0),MillSentMst.SerialDt )              as MillSentMst on MillSentMst.PurcId = PurcMst.PurcId Where isnull(PurcMst.Entry,'') = " + BaseClass.v2c(this.Entry, "C") +
                " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(this.Code, "C") +
                " And isnull(PurcMst.SerialNo,0) = " + txtSerialNo.Text.ToInt32().ToString() +
                " group by isnull(PurcMst.Entry,''), isnull(PurcMst.SerialNo,0), isnull(PurcMst.SerialChr,''), convert(varchar(10),PurcMSt.SerialDt,3),  isnull(PurcMst.InvNo,''), isnull(AccMst.AccName,''), isnull(ItemMst.ItemName,''), isnull(PurcMst.TPcs,0) ,  isnull(PurcMst.TMtr,0) , isnull(PurcMst.Twt,0),  isnull(PurcMst.Rate,0), isnull(PurcMst.PurcId,0), isnull(ItemMst.ItemId,0),  isnull(MillSentMst.SerialNo,0),MillSentMst.SerialDt order by isnull(PurcMst.PurcId,0)";
            DataTable dtDetail = new DataTable();
            BaseClass.FillTable(dtDetail, sql);
            int nRowCount = dtDetail.Rows.Count;
            int i = 0;
            // For each run of rows that share a PurcId, the issued quantities are subtracted from
            // the purchase totals. Later rows have Pcs, Mtr and Wt zeroed, so the totals show
            // once, and the balance lands on the run's last row. For example, 100 pieces with
            // issues of 30 and 50: the first row shows 100, the second shows 0 with balance 20.
            while (i < nRowCount)
            {
                int nPurcId = dtDetail.Rows[i]["PurcId"].ToInt32();
                int nPcs = dtDetail.Rows[i]["Pcs"].ToInt32();
                double nMtr = dtDetail.Rows[i]["Mtr"].ToDouble();
                double nWt = dtDetail.Rows[i]["Wt"].ToDouble();
                bool first = true;
                // j stays on the run's first row and moves forward with each later row, so it ends
                // on the last row.
                int j = i;
                while (i < nRowCount && nPurcId == dtDetail.Rows[i]["PurcId"].ToInt32())
                {
                    nPcs = nPcs - dtDetail.Rows[i]["IssPcs"].ToInt32();
                    nMtr = nMtr - dtDetail.Rows[i]["IssMtr"].ToDouble();
                    nWt = nWt - dtDetail.Rows[i]["IssWt"].ToDouble();
                    if (!first)
                    {
                        dtDetail.Rows[i]["Pcs"] = dtDetail.Rows[i]["Mtr"] = dtDetail.Rows[i]["Wt"] = 0;
                        j++;
                    }
                    i++;
                    first = false;
                }
                dtDetail.Rows[j]["BalPcs"] = nPcs;
                dtDetail.Rows[j]["BalMtr"] = nMtr;
                dtDetail.Rows[j]["BalWt"] = nWt;
            }
            // The dialog receives both the query text and the already prepared table, with a name
            // built from the sender's control name plus "GreyDet".
            var frm = new Liabrary.frmSelectionList(sql, this.Name, this.Code, ((Control)sender).Name + "GreyDet", null, '\0', new Point(), null, dtDetail, null, "", null, true);
            frm.ShowDialog();
        }

        private void frmGreyPurcMst_Detail_Click(object sender, CancelEventArgs e)
        {
            // Passes the serial number, trimmed suffix, Entry, Code, the fixed "PMNT" and 0 to
            // BaseClass.GetPayRecDet.
            BaseClass.GetPayRecDet(this, this.txtSerialNo.Text.ToInt32(), ((Control)this.txtSerialChr).Text.Tostring().Trim(), this.Entry, this.Code, "PMNT", 0);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, and only if the form created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
