/*
 * Drives the entry screen for agency commission sale invoices: resetting and defaulting a new
 * record, adjusting controls on edit, importing commission lines from agent payment receipts, and
 * checking the record before save. The insert handler seeds the new master from the Last* fields,
 * and the save handler writes those fields back, so each new invoice reuses the book, agent,
 * transport, station and date of the one saved before it. ListFromChallan fills the detail grid
 * through bindingSourceDet. It relies on the grid's current cell moving bindingSourceDet.Current
 * to the same row. Footer totals are refreshed through CallFooterTotal after the grid contents
 * change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using MySql.Data.MySqlClient;
using Transaction.Models.SaleMst;
namespace Transaction
{
    public partial class frmAgncSaleComm : frmNavigation
    {
        /// <summary>
        /// Runs after a new master record is added, resetting controls and filling defaults into
        /// the current SaleMst before the user starts typing.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Returns early when either the Save or the Cancel toolbar button is in its checked
            // state, so none of the resets below are applied then.
            if ((this.bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (this.bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked)
                return;

            // nSearchId is set to -1 before FilterSaleMst is awaited, so the filter runs with that
            // value.
            nSearchId = -1;

            await FilterSaleMst();
            lblPrinted.Visible = false;

            txtFinalAmt.Enabled = false;
            txtCurrencyAmt.Enabled = false;
            grdPurc.Enabled = false;
            grdPurc.ReadOnly = false;
            this.ColAgPayRecDetId.Visible = false;
            this.ColSaleOrdDetId.Visible = false;
            // Net amount, current balance, address and TG amount are display-only here and stay
            // disabled for the whole insert.
            txtNetAmt.Enabled = TextCurBal.Enabled = TextAddress.Enabled = txtTGAmt.Enabled = false;
            cboTransportId.SelectedIndex = cboAgentId.SelectedIndex = -1;
            if (cboBookId.Items.Count > 0)
            {
                // The first book is selected and copied into the record, so BookId is never left
                // at zero when at least one book exists; LastBookId below may replace it.
                cboBookId.SelectedIndex = 0;
                ((SaleMst)bindingSource.Current).BookId = Extension.ToInt32(this.cboBookId.SelectedValue);
            }

            // With only one book there is nothing to choose, so Tab skips the book combo.
            if (this.cboBookId.Items.Count == 1)
            {
                this.cboBookId.TabStop = false;
            }
            else
                this.cboBookId.TabStop = true;

            // Each combo's value is written straight into the bound SaleMst as well, so the record
            // holds the defaults even if the user never touches these combos.
            cboStatus.Text = "P";
            ((SaleMst)bindingSource.Current).Status = cboStatus.Text;
            cboFromOrdChl.SelectedIndex = 0;
            ((SaleMst)bindingSource.Current).FromOrdChl = cboFromOrdChl.Text.Trim();
            cboCashCredit.SelectedIndex = 0;
            ((SaleMst)bindingSource.Current).CashCredit = cboCashCredit.Text.Trim();
            cboTaxType.SelectedIndex = 0;
            ((SaleMst)bindingSource.Current).TaxType = cboTaxType.Text.Trim();
            // LastDate is reused as the invoice date only when its year is above 1911; otherwise
            // InvDt keeps the value it had after AddNew.
            if (LastDate.Year > 1911)
                ((SaleMst)bindingSource.Current).InvDt = LastDate;

            // The Last* values come from the save handler; a value of zero leaves the matching
            // field as it was.
            if (LastBookId > 0)
            {
                cboBookId.SelectedValue = LastBookId;
                ((SaleMst)bindingSource.Current).BookId = LastBookId;
            }
            if (LastAgentId > 0)
            {
                ((SaleMst)bindingSource.Current).AgentId = LastAgentId;
            }
            if (LastTransportId > 0)
            {
                ((SaleMst)bindingSource.Current).TransportId = LastTransportId;
            }

            if (LastStationId > 0)
            {
                ((SaleMst)bindingSource.Current).StationId = LastStationId;
            }
            // The add/less grid is enabled and reloaded for the new record, and footer totals are
            // recalculated before focus moves to the book combo.
            Controls["grdAddLessGrid"].Enabled = true;
            AdLsTableToGrid();
            this.AdLsGridSetup();
            this.CallFooterTotal();
            cboBookId.Focus();
        }

        /// <summary>
        /// Edit mode applies a subset of the insert resets: it does not disable txtFinalAmt, clear
        /// combos or load defaults, and focus goes to the invoice number.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((this.bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (this.bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked)
                return;

            txtCurrencyAmt.Enabled = false;
            grdPurc.Enabled = false;
            grdPurc.ReadOnly = false;
            Controls["grdAddLessGrid"].Enabled = true;
            txtNetAmt.Enabled = TextCurBal.Enabled = TextAddress.Enabled = txtTGAmt.Enabled = false;
            txtInvNo.Focus();
        }

        /// <summary>
        /// Opens a selection list of agent payment receipts that carry a commission amount, then
        /// replaces the detail rows with one commission line per receipt detail of the chosen
        /// receipts.
        /// </summary>
        private bool ListFromChallan()
        {
            
            // Starts with "0," so the IN list below is never empty; in Add mode the list becomes
            // just "0", which matches receipt details not yet linked to any sale.
            string aChlId = "0,";
            if (nAddEditMode == (int)AddEditMode.Edit && bindingSource.Current != null) {
                using (DataTable dt = new DataTable())
                {
                    // In Edit mode the receipt detail ids already linked to this sale are added,
                    // so receipts used by this invoice remain in the list next to unlinked ones.
                    BaseClass.FillTable(dt, "Select isnull(SaleDet.AgPayRecDetId,0) AgPayRecDetId from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) = " + Extension.ToInt32(((SaleMst)bindingSource.Current).SaleId) + " group by isnull(SaleDet.AgPayRecDetId,0)");
                    foreach (DataRow row in dt.Rows)
                    {
                        aChlId = aChlId + Extension.ToInt32(row["AgPayRecDetId"]) + ",";
                    }
                }
            }
            // Drops the trailing comma; for example "0,15,22," becomes "0,15,22".
            aChlId = aChlId.Substring(0, aChlId.Length - 1);
            bool retVal = true;
            string aAccIdStr = "";
            // When an account is chosen, only receipts whose BookId equals that account are
            // listed.
            if (Extension.ToInt32(this.cboAccId.SelectedValue) > 0)
            {
                aAccIdStr = aAccIdStr + " And isnull(AgPayRecMst.BookId,0) = " + Extension.ToInt32(this.cboAccId.SelectedValue);
            }
            // ColChk is 1 for a receipt when any of its details is already linked to a sale, so
            // receipts used by this invoice show as checked. Receipts dated after txtInvDt are
            // excluded.
            frmSelectionList frmSelectionList = new frmSelectionList("Select case when  sum( case when isnull(SaleDet.AgPayRecDetId,0) > 0 then 1 else 0 end ) > 0 then 1 else 0 end ColChk, isnull(AgPayRecMst.SerialNo,0) SerialNo,AgPayRecMst.SerialDt SerialDate,isnull(AccMst.AccName,'') AccName, isnull(AgPayRecMst.AgPayRecId,0) AgPayRecId, isnull(AgPayRecMst.AccId,0) AccId,isnull(AgPayRecMst.BookId,0) BookId  From " + GlobalVars.gCurDatabase + ".dbo.AgPayRecDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.AgPayRecDetId = AgPayRecDet.AgPayRecDetId left join " + GlobalVars.gCurDatabase + ".dbo.AgPayRecMst on AgPayRecMst.AgPayRecId = AgPayRecDet.AgPayRecId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = AgPayRecMst.BookId where convert(date,AgPayRecMst.SerialDt,106) <= " + BaseClass.v2c(Extension.Tostring(txtInvDt.Text), "D") + " And isnull(SaleDet.AgPayRecDetId,0) In ( " + aChlId + ") And isnull(AgPayRecMst.CommAmt,0) > 0" + aAccIdStr + " group by isnull(AgPayRecMst.AgPayRecId,0),isnull(AgPayRecMst.SerialNo,0),AgPayRecMst.SerialDt, isnull(AccMst.AccName,''),isnull(AgPayRecMst.AccId,0),isnull(AgPayRecMst.BookId,0)", Name, Code, cboFromOrdChl.Name + "Chl");

            frmSelectionList.ShowDialog();
            // Nothing changes when the dialog returns no selection; the method still returns true.
            if (frmSelectionList.Result != null && frmSelectionList.Result.Count > 0)
            {
                string aAgPayRecIdStr = "";
                foreach (DataRowView dr in (frmSelectionList.Result))
                {
                    aAgPayRecIdStr = aAgPayRecIdStr + Extension.ToInt32(dr["AgPayRecId"]) + ",";
                }
                if (aAgPayRecIdStr.Trim() != "")
                {
                    // The id list ends with a comma after the loop and is trimmed, for example
                    // "7,9," to "7,9".
                    aAgPayRecIdStr = aAgPayRecIdStr.Substring(0, aAgPayRecIdStr.Length - 1);
                }

                DataTable aShortList = new DataTable();
                // AdjAmt depends on CommOnBasic: with "Y" it is the GST amount, otherwise the
                // adjusted amount less GST. CommAmt and ReturnAmt come from the receipt master and
                // the linked sale.
                string aSQL = "Select isnull(AgPayRecMst.SerialNo,0) SerialNo,convert(varchar(10),AgPayRecMst.SerialDt,3) SerialDate, isnull(SaleMst.InvNo,0) InvNo,SaleMst.InvDt,isnull(AgPayRecMst.TrnsNo,'') TrnsNo, isnull(AgPayRecMst.CommPer,0) Rate,0.00 Amt,isnull(AgPayRecMst.CommAmt,0) CommAmt, case when isnull(AgPayRecMst.CommOnBasic,'') = 'Y' then isnull(AgPayRecDet.GstAmt,0) else isnull(AgPayRecDet.AdjAmt,0) - isnull(AgPayRecDet.GstAmt,0) end AdjAmt, isnull(AgPayRecDet.AgPayRecDetId,0) AgPayRecDetId,isnull(AgPayRecMst.AccId,0) PurcAccId, isnull(SaleMst.ReturnAmt,0) ReturnAmt From " + GlobalVars.gCurDatabase + ".dbo.AgPayRecDet left join " + GlobalVars.gCurDatabase + ".dbo.AgPayRecMst on AgPayRecMst.AgPayRecId = AgPayRecDet.AgPayRecId left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = AgPayRecDet.SaleId where isnull(AgPayRecMst.AgPayRecId,0) in (" + aAgPayRecIdStr + ")";
                BaseClass.FillTable(aShortList, aSQL);
                // Disabling new-row entry keeps the placeholder row from being picked up while
                // lines are rebuilt.
                grdPurc.AllowUserToAddRows = false;

                // Walks the rows from last to first, deleting each stored detail and removing it
                // from the binding source. Going backwards keeps the remaining indexes valid while
                // rows disappear.
                for (int i = grdPurc.Rows.Count; i >= 1; i += -1)
                {
                    if (!grdPurc.Rows[i - 1].IsNewRow)
                    {
                        grdPurc.CurrentCell = grdPurc[0, i - 1];
                        SalemstService.DeleteSaleDet((SaleDet)bindingSourceDet.Current);
                        bindingSourceDet.RemoveCurrent();
                    }
                }
                // The first selected row's BookId becomes the invoice account, both on the record
                // and in cboAccId, but only when it is positive.
                if( Extension.ToInt32( frmSelectionList.Result[0]["BookId"]) > 0 ){
                    ((SaleMst)bindingSource.Current).AccId = Extension.ToInt32(frmSelectionList.Result[0]["BookId"]);
                    this.cboAccId.SelectedValue = Extension.ToInt32(frmSelectionList.Result[0]["BookId"]);
                }
                bindingSourceDet.CurrencyManager.Refresh();
                int i_ = 0;
                List<string> nPurcList = new List<string>();
                string aPurcNo = "";
                // The grid's enabled state is saved, the grid is disabled while lines are added,
                // and the saved state is restored after the adjustment step.
                bool lField = grdPurc.Enabled;
                grdPurc.Enabled = false;
                int aCommItemId = 0;
                using (DataTable aShortList_ = new DataTable())
                {
                    // The commission item is the first ItemMst row whose name contains
                    // "COMMISSION"; if there is none, aCommItemId stays 0 and new lines get no
                    // item.
                    string aSQLItemQry = "Select isnull(ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst Where isnull(ItemName,'') like '%COMMISSION%'";
                    BaseClass.FillTable(aShortList_, aSQLItemQry);
                    if (aShortList_.Rows.Count > 0)
                    {
                        aCommItemId = Extension.ToInt32(aShortList_.Rows[0]["ItemId"]);
                    }
                }
                double aGrdAmt = 0;
                foreach (DataRow DtRow in aShortList.Rows)
                {
                    
                    // AddNew moves Current and the grid's current row to the new line, so the
                    // field and cell writes below apply to that line.
                    bindingSourceDet.AddNew();
                    if (aCommItemId > 0)
                    {
                        ((SaleDet)bindingSourceDet.Current).ItemId = aCommItemId;
                        this.cboGridItemUpdate(true);
                    }
                    ((SaleDet)bindingSourceDet.Current).SrNo = i_ + 1;
                    ((SaleDet)bindingSourceDet.Current).Rate = Extension.ToDouble(DtRow["Rate"]);
                    
                    if (Extension.ToInt32(DtRow["PurcAccId"]) > 0)
                    {
                        ((SaleDet)bindingSourceDet.Current).AccId = Extension.ToInt32(DtRow["PurcAccId"]);
                    }
                    
                    // Lines with a zero rate get only SrNo, account and receipt link, with no
                    // amount, and they are left out of aGrdAmt and the challan list.
                    if (Extension.ToDouble(DtRow["Rate"]) > 0)
                    {
                        ((SaleDet)bindingSourceDet.Current).MstAmt = Extension.ToDouble(DtRow["AdjAmt"]);
                        // Commission is Rate × AdjAmt / 100, rounded to 2 places away from zero;
                        // Rate 2 on AdjAmt 10000 gives 200.00, and the total builds up in aGrdAmt.
                        double aAmt = Math.Round(Extension.ToDouble(DtRow["Rate"]) * Extension.ToDouble(DtRow["AdjAmt"]) / 100, 2, MidpointRounding.AwayFromZero);
                        aGrdAmt = aGrdAmt + aAmt;
                        ((SaleDet)bindingSourceDet.Current).Amt = aAmt;
                        // The amount is also written to the grid cell so the visible row matches
                        // before validation runs.
                        grdPurc.CurrentRow.Cells[colAmt.Name].Value = aAmt;
                        
                        ((SaleDet)bindingSourceDet.Current).ChlStr = Extension.Tostring(DtRow["SerialNo"]).Trim();
                        ((SaleDet)bindingSourceDet.Current).PurInvNo = Extension.Tostring(DtRow["InvNo"]).Trim();
                        ((SaleDet)bindingSourceDet.Current).BillDt = Extension.ToDateTime(DtRow["InvDt"]);
                        string aTrnsNo = Extension.Tostring(DtRow["TrnsNo"]).Trim();
                        // Marka takes at most the first 10 characters of the transaction number.
                        if (aTrnsNo.Length > 10)
                        {
                            aTrnsNo = Extension.Left(aTrnsNo, 10);
                        }
                        ((SaleDet)bindingSourceDet.Current).Marka = aTrnsNo;
                        ((SaleDet)bindingSourceDet.Current).GAmt = aAmt;
                        grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = aAmt;
                        // Each receipt serial number is added once to the comma-separated challan
                        // string, even when several detail lines share it.
                        if (!BaseClass.FindInList(nPurcList, Extension.Tostring(DtRow["SerialNo"])))
                        {
                            if (Extension.Tostring(aPurcNo).Trim() != "")
                            {
                                aPurcNo = aPurcNo + ",";
                            }
                            nPurcList.Add(Extension.Tostring(DtRow["SerialNo"]));
                            aPurcNo = aPurcNo + Extension.Tostring(DtRow["SerialNo"]);
                        }
                        // After each line's values are set, the grid's CellValidated handler runs
                        // with null arguments.
                        grdPurc_CellValidated(null, null);
                    }
                    // The receipt detail id is stored so the line stays linked to its receipt;
                    // this is what the Edit-mode query at the top picks up next time.
                    if (Extension.ToInt32(DtRow["AgPayRecDetId"]) > 0)
                    {
                        ((SaleDet)bindingSourceDet.Current).AgPayRecDetId = Extension.ToInt32(DtRow["AgPayRecDetId"]);
                    }
                    i_ = i_ + 1;
                }
                {
                    double aGrdExtra_DiffAmt;
                    aGrdExtra_DiffAmt = 0;
                    // The gap between the master commission amount of the first row and the sum of
                    // the line amounts is spread only when that gap is non-zero and the linked
                    // sale has a return amount.
                    if (aShortList.Rows.Count > 0 && Extension.ToDouble(aShortList.Rows[0]["CommAmt"]) > 0)
                    {
                        aGrdExtra_DiffAmt = Math.Round(Extension.ToDouble(aShortList.Rows[0]["CommAmt"]) - aGrdAmt, 4);
                        if( aGrdExtra_DiffAmt != 0 && Extension.ToDouble(aShortList.Rows[0]["ReturnAmt"]) > 0 )
                        {
                            // The gap is split evenly over all fetched lines and added to each
                            // grid row with a positive amount. Example: CommAmt 203, one line of
                            // 200, so the gap is 3 and the line becomes 203 with MstExtraAmt 3.
                            aGrdExtra_DiffAmt = Math.Round(aGrdExtra_DiffAmt / aShortList.Rows.Count, 4);
                            foreach (DataGridViewRow dr in grdPurc.Rows)
                            {
                                if (Extension.ToDouble(dr.Cells[colAmt.Name].Value) > 0)
                                {
                                    grdPurc.CurrentCell = grdPurc[colAmt.Name, dr.Index];
                                    ((SaleDet)bindingSourceDet.Current).OtherChargeAmt = Extension.ToDouble(((SaleDet)bindingSourceDet.Current).MstAmt);
                                    double aGrdAmtNew = Math.Round(Extension.ToDouble(dr.Cells[colAmt.Name].Value) + aGrdExtra_DiffAmt, 4);
                                    dr.Cells[ColMstExtraAmt.Name].Value = aGrdExtra_DiffAmt;
                                    dr.Cells[colAmt.Name].Value = aGrdAmtNew;
                                    ((SaleDet)bindingSourceDet.Current).MstExtraAmt = aGrdExtra_DiffAmt;
                                    ((SaleDet)bindingSourceDet.Current).Amt = aGrdAmtNew;
                                    double aGrdRate = Extension.ToDouble( dr.Cells[ColRate.Name].Value);
                                    if (aGrdRate > 0)
                                    {
                                        // The base amount is worked back from the adjusted line
                                        // amount: 100 × 203 / 2 gives MstAmt 10150. Rows with a
                                        // zero rate keep their MstAmt.
                                        double aMstAmt = Math.Round( 100 * aGrdAmtNew / aGrdRate, 4);
                                        dr.Cells[ColMstAmt.Name].Value = aMstAmt;
                                        ((SaleDet)bindingSourceDet.Current).MstAmt = aMstAmt;
                                    }
                                    grdPurc_CellValidated(null,null);
                                }
                            }
                        }
                    }
                    grdPurc.Enabled = lField;
                    // When the joined serial numbers exceed 50 characters, ChallanNo receives the
                    // first 48.
                    if (aPurcNo.Trim().Length > 50)
                    {
                        aPurcNo = aPurcNo.Substring(0, 48);
                    }
                    ((SaleMst)this.bindingSource.Current).ChallanNo = aPurcNo;
                    UpdateValues();
                    CallFooterTotal();
                    aShortList.Dispose();
                }

            }
            return retVal;

        }
        
        /// <summary>
        /// Checks the record before saving and cancels the save on GST conflicts, a missing account
        /// or book, an exceeded debit limit or a duplicate invoice number. It also sets the final
        /// amount and the invoice number.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(System.Object sender, CancelEventArgs e)
        {
            
            if (this.bindingSource.Current != null)
            {
                // An invoice may carry either SGST/CGST or IGST; when both kinds are positive the
                // save is refused.
                if (Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).TSGstAmt) > 0 || Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).TCGstAmt) > 0)
                {
                    if (Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).TIGstAmt) > 0)
                    {
                        MessageBox.Show("Invalid Gst Details\nSGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                }
            }
            
            // A missing account or book cancels the save without a message.
            if (Extension.ToInt32(this.cboAccId.SelectedValue) == 0 || Extension.ToInt32(this.cboBookId.SelectedValue) == 0)
            {
                e.Cancel = true;
                return;
            }
            // lNetAmtRndOff decides whether the final amount keeps 2 decimals or is rounded to a
            // whole number; 1234.56 gives 1234.56 or 1235.00. Math.Round rounds midpoints to even,
            // so 1234.5 gives 1234.00.
            if (lNetAmtRndOff == false)
            {
                txtFinalAmt.Text = Math.Round(Extension.ToDouble(this.txtNetAmt.Text), 2).ToString("0.00");
                ((SaleMst)bindingSource.Current).FinalAmt = Extension.ToDouble(Math.Round(Extension.ToDouble(this.txtNetAmt.Text), 2));
            }
            else
            {
                txtFinalAmt.Text = Math.Round(Extension.ToDouble(this.txtNetAmt.Text), 0).ToString("0.00");
                ((SaleMst)bindingSource.Current).FinalAmt = Extension.ToDouble(Math.Round(Extension.ToDouble(this.txtNetAmt.Text), 0));
            }
            // The debit limit check runs only when the selected account row has a positive
            // DrLimit.
            if (cboAccId.SelectedItem is DataRowView row)
            {
                if (Extension.ToDouble(row["DrLimit"]) > 0)
                {
                    double aCurBal = Extension.ToDouble(row["CurBal"]);
                    // In Add mode this invoice's net amount is added to the current balance before
                    // comparing; with DrLimit 50000, CurBal 48000 and net 3000 the total of 51000
                    // exceeds the limit.
                    if (nAddEditMode == (int)AddEditMode.Add)
                        aCurBal = aCurBal + Extension.ToDouble(this.txtNetAmt.Text);
                    if (Extension.ToDouble(row["DrLimit"]) < aCurBal)
                    {
                        // Non-admin users are blocked; admin users may choose to continue.
                        if (GlobalVars.IsAdminUser == false)
                        {
                            MessageBox.Show("Transaction Limit for " + Extension.Tostring(row["AccName"]).Trim() + " is " + Extension.ToDouble(row["DrLimit"]).ToString("0.00") + "\nPlease Contact your Administrator.", "Alert Message!");

                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            if (MessageBox.Show(this, "Transaction Limit for " + Extension.Tostring(row["AccName"]).Trim() + " is " + Extension.ToDouble(row["DrLimit"]).ToString("0.00") + "\nDo you want to continue ?", "Northwind", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                            {
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }
            }

            // An invoice number of zero gets the next number from GetMaxNumber, filtered by Entry,
            // Code and InvChr, and by tax type and book when those settings ask for it.
            if (Extension.ToInt32(this.txtInvNo.Text) == 0)
            {
                string aCode = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(InvChr,'') = " + BaseClass.v2c(Extension.Tostring(txtInvChr.Text), "C");
                // A blank TaxWise_InvNo counts the same as "Y", so numbering is per tax type by
                // default.
                if (TaxWise_InvNo == "Y" || (Extension.Tostring(TaxWise_InvNo).Trim() == ""))
                {
                    aCode = aCode + " And isnull(TaxType,'') = " + BaseClass.v2c(Extension.Tostring(this.cboTaxType.Text).Trim(), "C");
                }
                if (BookWise_InvNo == "Y")
                {
                    aCode = aCode + " And isnull(BookId,0) = " + Extension.ToInt32(this.cboBookId.SelectedValue);
                }
                int aMaxId = BaseClass.GetMaxNumber("SaleMst", "InvNo", aCode);
                ((SaleMst)bindingSource.Current).InvNo = aMaxId;
            }
            else if (Extension.ToInt32(this.txtInvNo.Text) > 0)
            {
                // A number typed by the user is checked for duplicates with the same filters,
                // leaving out this record's own SaleId so re-saving an edited invoice does not
                // clash with itself.
                string aCode = " And isnull(Entry,'') =  " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C") + " And isnull(InvNo,0) =   " + Extension.ToInt32(this.txtInvNo.Text) + " And isnull(InvChr,'') = " + BaseClass.v2c(Extension.Tostring(txtInvChr.Text), "C") + " And isnull(SaleId,0) <> " + Extension.ToInt32(((SaleMst)bindingSource.Current).SaleId);
                if (TaxWise_InvNo == "Y" || (Extension.Tostring(TaxWise_InvNo).Trim() == ""))
                {
                    aCode = aCode + " And isnull(TaxType,'') = " + BaseClass.v2c(Extension.Tostring(this.cboTaxType.Text).Trim(), "C");
                }
                if (BookWise_InvNo == "Y")
                {
                    aCode = aCode + " And isnull(BookId,0) = " + Extension.ToInt32(this.cboBookId.SelectedValue);
                }
                if (BaseClass.FindByPrimKey("SaleMst", "InvNo", Extension.ToInt32(this.txtInvNo.Text), GlobalVars.gCurDatabase, aCode) != null)
                {

                    MessageBox.Show("Invoice No alreay exists...", "Northwind : Alert box");
                    e.Cancel = true; return;

                }
            }
            ((SaleMst)bindingSource.Current).Entry = Entry;
            ((SaleMst)bindingSource.Current).Code = Code;
            // Stores this invoice's selections so the next insert can default to them.
            LastDate = Extension.ToDateTime(this.txtInvDt.Text);
            LastBookId = Extension.ToInt32(this.cboBookId.SelectedValue);
            LastAccId = Extension.ToInt32(this.cboAccId.SelectedValue);
            LastAgentId = Extension.ToInt32(this.cboAgentId.SelectedValue);
            LastTransportId = Extension.ToInt32(this.cboTransportId.SelectedValue);
            LastStationId = Extension.ToInt32(this.cboStationId.SelectedValue);
            // Renumbers SrNo in grid order, 1 upward, for rows that already have a positive SrNo;
            // moving the current cell moves bindingSourceDet to each row.
            foreach (DataGridViewRow dr in grdPurc.Rows)
            {
                if (!dr.IsNewRow) {
                    if (Extension.ToInt32(dr.Cells[ColSrNo.Name].Value) > 0) {
                        grdPurc.CurrentCell = grdPurc[ColSrNo.Name, dr.Index];
                        ((SaleDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                    }
                }
            }
        }
        
        /// <summary>
        /// For each newly added grid row, sets the detail position to that row and calls
        /// DisplayUnBindFields, skipping the placeholder row and the Save/Cancel checked states.
        /// </summary>
        private void grdPurcChln_RowsAdded(System.Object sender, DataGridViewRowsAddedEventArgs e)
        {
            if ((this.bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (this.bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked)
                return;

            for (int i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
            {
                this.bindingSourceDet.Position = i;
                if ( this.bindingSourceDet.Position > -1 && this.bindingSourceDet.Current != null & grdPurc.Rows[i].IsNewRow == false)
                    DisplayUnBindFields(i);
            }

        }
        private void CallFooterTotal()
        {
            // These amount and tax columns are the ones totalled in the grid footer.
            string[] FooterColumn_ = { colAmt.Name, ColGAmt.Name, ColAddAmt.Name, ColDiscAmt.Name,
                                       ColDisc1Amt.Name,ColDisc2Amt.Name,ColGstGAmt.Name,
                                       ColSGstAmt.Name,ColCGstAmt.Name,ColIGstAmt.Name};
            BaseClass.UpdateFooterTotalNew(grdPurc, FooterColumn_);
        }

        private void DisplayUnBindFields(int nIndex)
        {
        }

    }
}
