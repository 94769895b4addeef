/*
 * Drives printing and dispatch of a packing sale invoice, and fills in or checks header fields
 * when the user edits them. CallPrint walks each print name for the clicked button, asks the print
 * option dialog for a range and an output kind, then routes by the dialog's Tag to mail, e-way
 * bill, e-invoice, or OpenExcelPrint (print, preview, PDF or WhatsApp PDF). The validation
 * handlers skip their work while the Save or Cancel toolbar button is Checked. Choosing a customer
 * in cboAccId_Validated sets address, balance, discounts, tax type, agent, transport, station,
 * cash/credit, delivery party and haste. All of them read and write the bound SaleMst model in
 * bindingSource.Current and depend on nAddEditMode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmPackingSaleMst : Liabrary.frmNavigation
    {
        private void CallPrint(object sender)
        {
            // Each name returned for this form, menu and sender gets its own option dialog and
            // output pass.
            foreach (string SPName in Liabrary.BaseClass.GetPrintFileName(sender, base.Name, base.MenuName, 0, 0))
            {
                // The settings row supplies a default copy count and printer only when it exists
                // and DefCopy is above zero; otherwise one copy and an empty printer name are
                // used.
                DataRow row = Liabrary.BaseClass.GetFormExcelRow(base.Name, base.MenuName, SPName);
                string cDefPrinter = "";
                int nCopy = 1;
                if ((row != null) && (Liabrary.Extension.ToInt32(row["DefCopy"]) > 0))
                {
                    nCopy = Liabrary.Extension.ToInt32(row["DefCopy"]);
                    cDefPrinter = Liabrary.Extension.Tostring(row["DefPrinter"]).Trim();
                }
                // An empty name returns from the whole method, so any names after it are not
                // processed.
                if (SPName == "")
                {
                    return;
                }
                string CTaxType = Liabrary.Extension.Tostring(cboTaxType.Text).Trim();
                // The current invoice number is passed as both the from and the to number, so the
                // dialog opens on a single invoice; for example txtInvNo "125" gives a range of
                // 125 to 125.
                Liabrary.frmPrintOption fm = new Liabrary.frmPrintOption(sender, Liabrary.Extension.ToInt32(txtInvNo.Text), Liabrary.Extension.ToInt32(txtInvNo.Text), txtInvChr.Text.Trim(), CTaxType, nCopy, Liabrary.Extension.ToInt32(cboBookId.SelectedValue), "", 0, 0, "", "", 0L, 0L, 0, 0, null, null);
                fm.ShowDialog();
                // Tag holds the user's choice; an empty Tag or "Cancel" disposes the dialog and
                // leaves the method, skipping any remaining print names.
                if ((Liabrary.Extension.Tostring(fm.Tag).Trim() == "") || (Liabrary.Extension.Tostring(fm.Tag).Trim() == "Cancel"))
                {
                    fm.Dispose();
                    return;
                }
                bool PrintPreview = false;
                if (Liabrary.Extension.Tostring(fm.Tag).Trim() == "Preview")
                {
                    PrintPreview = true;
                }
                // The copy count and every selection below are read back from the dialog, so the
                // user's edits there replace the defaults taken from the settings row.
                int nPrintCopy = fm.nCopy;
                // This table feeds the mail path and the print path; the e-way bill and e-invoice
                // paths use the invoice range from the dialog instead.
                DataTable dt = GetPrintTable(fm.nFInvNo, fm.nTInvNo, fm.cInvChr, fm.cTaxType, fm.nAccId, fm.BillNoStr, fm.nBookId, fm.nAgentId, fm.nAcGrpId, fm.FDate, fm.TDate, SPName);
                if (Liabrary.Extension.Tostring(fm.Tag).Trim() == "Mail")
                {
                    // The mail status dialog receives the table together with the key column name
                    // "SaleId".
                    Liabrary.frmeMailStatus wm = new Liabrary.frmeMailStatus(dt, SPName, "SaleId");
                    wm.ShowDialog();
                }
                else if (Liabrary.Extension.Tostring(fm.Tag).Trim() == "eWayBill")
                {
                    // After the e-way bill dialog closes, the Edit toolbar button is disabled.
                    Liabrary.frmeWayBillStatus ewm = new Liabrary.frmeWayBillStatus(fm.nFInvNo, fm.nTInvNo, fm.cInvChr, fm.nBookId, SPName, "SaleId", Code, "");
                    ewm.ShowDialog();
                    ((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnEdit"]).Enabled = false;
                }
                else if (Liabrary.Extension.Tostring(fm.Tag).Trim() == "eInvoice")
                {
                    // The e-invoice dialog gets the same range, book and Code as the e-way bill
                    // dialog, and the Edit button is disabled afterwards.
                    Liabrary.frmeInvoiceBillStatus ewm = new Liabrary.frmeInvoiceBillStatus(fm.nFInvNo, fm.nTInvNo, fm.cInvChr, fm.nBookId, SPName, "SaleId", Code, "");
                    ewm.ShowDialog();
                    // IsEInvGenrated is set only for a record in Add mode; in other modes the flag
                    // keeps its value.
                    if (nAddEditMode == (int)Liabrary.AddEditMode.Add)
                    {
                        IsEInvGenrated = true;
                    }
                    ((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnEdit"]).Enabled = false;
                }
                else
                {
                    // Output goes ahead only when the data table has rows; otherwise "Record Not
                    // Found" is shown and the loop moves on.
                    if (dt.Rows.Count > 0)
                    {
                        string BillNoChr = "";
                        // BillNoChr is built from the current record's Entry plus the invoice
                        // number and suffix, and is handed to OpenExcelPrint with the output
                        // flags.
                        BillNoChr = Liabrary.BaseClass.PDF_BillNoChr(Liabrary.Extension.Tostring(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).Entry), Liabrary.Extension.Tostring(txtInvNo.Text).Trim(), Liabrary.Extension.Tostring(txtInvChr.Text).Trim());
                        bool blnIsPdf = false;
                        bool blnIsPdfWA = false;
                        bool blnIsPdfSign = false;
                        bool blnIsPdfSignWA = false;
                        string cMobNo = "";
                        // "PDF" and "PDFSign" are matched case-sensitively, while the WhatsApp
                        // tags are upper-cased first. Tags such as a plain print or "Preview"
                        // leave all four flags false, and only PrintPreview then changes the call.
                        if (Liabrary.Extension.Tostring(fm.Tag).Trim() == "PDF")
                        {
                            blnIsPdf = true;
                        }
                        if (Liabrary.Extension.Tostring(fm.Tag).Trim() == "PDFSign")
                        {
                            blnIsPdfSign = true;
                        }
                        else if (Liabrary.Extension.Tostring(fm.Tag).Trim().ToUpper() == "PDFWA" || Liabrary.Extension.Tostring(fm.Tag).Trim().ToUpper() == "PDFSIGNWA")
                        {
                            if (Liabrary.Extension.Tostring(fm.Tag).Trim().ToUpper() == "PDFWA")
                            {
                                blnIsPdfWA = true;
                            }
                            else if (Liabrary.Extension.Tostring(fm.Tag).Trim().ToUpper() == "PDFSIGNWA")
                            {
                                blnIsPdfSignWA = true;
                            }
                            // A WhatsApp send needs the customer's mobile number from the selected
                            // cboAccId row; with no row selected a message is shown, the dialog is
                            // disposed and the method returns without printing.
                            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
                            if (drv != null)
                            {
                                cMobNo = drv["MobNo"].ToString().Trim();
                            }
                            else
                            {
                                MessageBox.Show("Mobile Number not found. ");
                                fm.Dispose();
                                return;
                            }
                            // A ten-digit number gets the country code 91 in front, so
                            // "0123456789" becomes "910123456789"; numbers of any other length are
                            // passed on unchanged.
                            if (Liabrary.Extension.ToInt32(cMobNo.Length) == 10)
                            {
                                cMobNo = "91" + cMobNo;
                            }
                            // Agent Message Print.
                            DataRowView objDRV = (DataRowView)cboAgentId.SelectedItem;
                            // The agent copy is sent only when lWhatsAppAlert is on, an agent is
                            // selected, its mobile number is not blank and the user answers Yes
                            // (No is the default button). It goes out before the customer's copy,
                            // using the same table and flags.
                            if (lWhatsAppAlert && objDRV != null)
                            {
                                string cAgentMobNo = objDRV["MobNo"].ToString().Trim();
                                if ((lWhatsAppAlert && cAgentMobNo != "") && (MessageBox.Show(this, "Send WhatsApp PDF To Agent ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes))
                                {
                                    if (Liabrary.Extension.ToInt32(cAgentMobNo.Length) == 10)
                                    {
                                        cAgentMobNo = "91" + cAgentMobNo;
                                    }
                                    Liabrary.PrintExcelFile.OpenExcelPrint(dt, SPName, "SaleId", PrintPreview, nPrintCopy, false, "", cDefPrinter, true, blnIsPdf, blnIsPdfWA, blnIsPdfSign, blnIsPdfSignWA, cAgentMobNo, BillNoChr);
                                }
                            }
                        }
                        // The customer's call runs in every case on this branch, whether or not an
                        // agent copy was sent; for tags other than the WhatsApp ones cMobNo is
                        // still empty.
                        Liabrary.PrintExcelFile.OpenExcelPrint(dt, SPName, "SaleId", PrintPreview, nPrintCopy, false, "", cDefPrinter, true, blnIsPdf, blnIsPdfWA, blnIsPdfSign, blnIsPdfSignWA, cMobNo, BillNoChr);
                    }
                    else
                    {
                        MessageBox.Show("Record Not Found", "Alert Message!");
                    }
                }
                // The dialog is disposed at the end of each completed pass, and the loop goes on
                // to the next print name.
                fm.Dispose();
            }
        }
        /// <summary>
        /// Keeps the user in the invoice suffix box while another sale already uses the same number
        /// and suffix. The check is skipped while Save or Cancel is Checked.
        /// </summary>
        private void txtInvChr_Validating(object sender, CancelEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            string InvChr = Liabrary.Extension.Tostring(((Liabrary.ZalverioTextBox)sender).Text).Trim();
            // The check runs only while this box has focus and the invoice number is above zero,
            // so a blank or zero number is never checked.
            if ((txtInvChr.Focused && (Liabrary.Extension.ToInt32(txtInvNo.Text) > 0)))
            {
                // The filter matches Entry, Code, InvNo and InvChr, and excludes the record's own
                // SaleId so that an edited invoice does not clash with itself. Text values go
                // through v2c with the "C" kind before they are joined into the SQL.
                string WhereCondition = " And isnull(Entry,'') =  " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(Code,'') =   " + Liabrary.BaseClass.v2c(Code, "C") + " And isnull(InvNo,0) =   " + Liabrary.Extension.ToInt32(txtInvNo.Text).ToString() + " And isnull(InvChr,'') = " + Liabrary.BaseClass.v2c(InvChr, "C") + " And isnull(SaleId,0) <> " + Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).SaleId).ToString();
                // When TaxWise_InvNo is "Y" or blank, numbers are checked only against the same
                // tax type; "N" checks across all tax types. The book is added to the filter only
                // when BookWise_InvNo is "Y".
                if ((TaxWise_InvNo == "Y") || (Liabrary.Extension.Tostring(TaxWise_InvNo).Trim() == ""))
                {
                    WhereCondition = WhereCondition + " And isnull(TaxType,'') = " + Liabrary.BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                }
                if (BookWise_InvNo == "Y")
                {
                    WhereCondition = WhereCondition + " And isnull(BookId,0) = " + Liabrary.Extension.ToInt32(cboBookId.SelectedValue).ToString();
                }
                // A non-null result from SaleMst in the current database means the number is
                // taken; setting e.Cancel keeps focus in the box.
                object found = Liabrary.BaseClass.FindByPrimKey("SaleMst", "InvNo", Liabrary.Extension.ToInt32(txtInvNo.Text), Liabrary.GlobalVars.gCurDatabase, WhereCondition);
                if (found != null)
                {
                    MessageBox.Show("Invoice No alreay exists...", "Sample Co : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }
        /// <summary>
        /// Sets the due date to the invoice date plus the due days, so 30 due days gives a date 30
        /// days after txtInvDt. The result is written to txtDueDate and, parsed back from that
        /// text, to the model. A blank days box or an unfocused box changes nothing.
        /// </summary>
        private void txtDueDays_Validated(object sender, EventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtDueDays.Focused == true)
            {
                if (txtDueDays.Text != "")
                {
                    DateTime invdt = Liabrary.Extension.ToDateTime(txtInvDt.Text);
                    invdt = invdt.AddDays(Convert.ToDouble(Liabrary.Extension.ToInt32(txtDueDays.Text)));
                    txtDueDate.Text = invdt.ToShortDateString();
                    ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).DueDate = Liabrary.Extension.ToDateTime(txtDueDate.Text);
                }
            }
        }
        /// <summary>
        /// Fills the sale header from the chosen customer row; nothing happens while Save or Cancel
        /// is Checked or in View mode.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode == (int)Liabrary.AddEditMode.View) // Blank Record
            {
                return;
            }
            //--- Move Last Accounts Data ---
            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            if (drv != null)
            {
                // The six address parts are joined with single spaces, so blank parts leave extra
                // spaces but no gaps are removed.
                TextAddress.Text = Liabrary.Extension.Tostring(drv["BlockNo"]).Trim() + " " + Liabrary.Extension.Tostring(drv["Street"]).Trim() + " " + Liabrary.Extension.Tostring(drv["LandMark"]).Trim() + " " + Liabrary.Extension.Tostring(drv["AreaName"]).Trim() + " " + Liabrary.Extension.Tostring(drv["CityName"]).Trim() + " " + Liabrary.Extension.Tostring(drv["StateName"]).Trim();
                // The balance is shown with two decimals followed by the Cr/Dr text, for example
                // 1500 and "Dr" become "1500.00 Dr".
                TextCurBal.Text = Liabrary.Extension.ToDouble(drv["CurBal"]).ToString("0.00") + " " + Liabrary.Extension.Tostring(drv["CurCrDr"]).Trim();
                // The customer's DiscPer is copied only while the combo has focus and the value is
                // above zero. It fills only visible grid rows whose caption contains "DISC" in any
                // case and whose percent is still zero, so percentages the user already typed are
                // kept.
                if (((bindingSource.Current != null) && (cboAccId.Focused) && (Liabrary.Extension.ToDouble(drv["DiscPer"]) > 0)))
                {
                    DataRowView drv3 = cboAccId.SelectedItem as DataRowView;
                    foreach (DataGridViewRow dgvr in grdAdLs.Rows)
                    {
                        if ((dgvr.Visible == true && (Liabrary.Extension.ToDouble(dgvr.Cells["ColPerc"].Value) == 0) && drv3 != null && (Liabrary.Extension.ToDouble(drv3["DiscPer"]) > 0) && (Liabrary.Extension.Tostring(dgvr.Cells["ColCaption"].Value).Trim().ToUpper().Contains("DISC"))))
                        {
                            dgvr.Cells["ColPerc"].Value = Liabrary.Extension.ToDouble(drv3["DiscPer"]);
                        }
                    }
                    // Totals are recalculated only when the net amount is already above zero.
                    if (Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).NetAmt) > 0)
                    {
                        UpdateValues();
                    }
                }
                //--- Tax Type --- Book Wise Taxtype has Priority.
                DataRowView drv2 = cboBookId.SelectedItem as DataRowView;
                if ((drv2 != null) && (Liabrary.Extension.Tostring(drv2["TaxType"]).Trim() != ""))
                {
                    cboTaxType.Text = Liabrary.Extension.Tostring(drv2["TaxType"]).Trim();
                }
                else
                {
                    string cGstNo = "";
                    if (TaxWise_InvNo.ToString().Trim() == "Y" && PartyTaxType == "Y")
                    {
                        cGstNo = Liabrary.Extension.Tostring(drv["GstNo"]).Trim();  // gst
                    }
                    else if (TaxWise_InvNo.ToString().Trim() == "N" && PartyTaxType == "Y")
                    {
                        cGstNo = Liabrary.Extension.Tostring(drv["NewGstNo"]).Trim();  // NewGstNo
                    }
                    if (cGstNo != "")
                    {
                        cboTaxType.Text = "TAX INVOICE";
                    }
                    else
                    {
                        cboTaxType.Text = "TAX INVOICE";
                    }
                }
                ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).TaxType = cboTaxType.Text.Trim();

                // The defaults below are applied only while cboAccId reports Focused.
                if (cboAccId.Focused)
                {
                    using (DataTable dt2 = new DataTable())
                    {
                        // A positive upline agent from AccMst in the current database becomes the
                        // agent on both the combo and the model.
                        string tsql2 = " Select top 1 isnull(AccMst.UplnAgentId,'') UplnAgentId  From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccId,0) = " + Liabrary.Extension.ToInt32(cboAccId.SelectedValue).ToString();
                        Liabrary.BaseClass.FillTable(dt2, tsql2);
                        if ((dt2.Rows.Count > 0))
                        {
                            if (Liabrary.Extension.ToInt32(dt2.Rows[0]["UplnAgentId"]) > 0)
                            {
                                cboAgentId.SelectedValue = Liabrary.Extension.ToInt32(dt2.Rows[0]["UplnAgentId"]);
                                ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AgentId = Liabrary.Extension.ToInt32(dt2.Rows[0]["UplnAgentId"]);
                            }
                        }
                    }
                    using (DataTable dt2 = new DataTable())
                    {
                        // NewGstNo is read from gComDatabase, not gCurDatabase, and only shows or
                        // hides lblgst; when no row comes back the label keeps its state.
                        string tsql2 = " Select top 1 isnull(AccMst.NewGstNo,'') NewGSTNo  From " + Liabrary.GlobalVars.gComDatabase + ".dbo.AccMst where isnull(AccMst.AccId,0) = " + Liabrary.Extension.ToInt32(cboAccId.SelectedValue).ToString();
                        Liabrary.BaseClass.FillTable(dt2, tsql2);
                        if ((dt2.Rows.Count > 0))
                        {
                            if (Liabrary.Extension.Tostring(dt2.Rows[0]["NewGSTNo"]).Trim() != "")
                            {
                                lblgst.Visible = true;
                            }
                            else
                            {
                                lblgst.Visible = false;
                            }
                        }
                    }
                    // In Add mode a positive AgentId on the customer replaces a different agent.
                    // This runs after the upline agent, so the customer's own agent wins when both
                    // are set; transport and station follow the same rule.
                    if ((Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AgentId) != Liabrary.Extension.ToInt32(drv["AgentId"])) && (Liabrary.Extension.ToInt32(drv["AgentId"]) > 0) && (nAddEditMode == (int)Liabrary.AddEditMode.Add))
                    {
                        cboAgentId.SelectedValue = Liabrary.Extension.ToInt32(drv["AgentId"]);
                        ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AgentId = Liabrary.Extension.ToInt32(drv["AgentId"]);
                    }
                    if ((Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).TransportId) != Liabrary.Extension.ToInt32(drv["TransportId"])) && (Liabrary.Extension.ToInt32(drv["TransportId"]) > 0) && (nAddEditMode == (int)Liabrary.AddEditMode.Add))
                    {
                        cboTransportId.SelectedValue = Liabrary.Extension.ToInt32(drv["TransportId"]);
                        ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).TransportId = Liabrary.Extension.ToInt32(drv["TransportId"]);
                    }
                    if ((Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).StationId) != Liabrary.Extension.ToInt32(drv["StationId"])) && (Liabrary.Extension.ToInt32(drv["StationId"]) > 0) && (nAddEditMode == (int)Liabrary.AddEditMode.Add))
                    {
                        cboStationId.SelectedValue = Liabrary.Extension.ToInt32(drv["StationId"]);
                        ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).StationId = Liabrary.Extension.ToInt32(drv["StationId"]);
                    }
                    // The sale is Cash when the book's text contains "CASH" or the account type is
                    // CASH; in every other case it is Credit.
                    if (cboBookId.Text.ToString().Trim().ToUpper().Contains("CASH") || (drv["AccType"].ToString().Trim().ToUpper() == "CASH"))
                    {
                        cboCashCredit.Text = "Cash";
                        ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).CashCredit = "Cash";
                    }
                    else
                    {
                        cboCashCredit.Text = "Credit";
                        ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).CashCredit = "Credit";
                    }
                    string tSql = "";
                    DataTable dt;
                    if (cboAccId.Focused && (nAddEditMode != (int)Liabrary.AddEditMode.View))
                    {
                        // Due days are copied only when the model still has zero and the
                        // customer's value is above zero, so a value already entered is kept.
                        if ((Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).DueDays) == 0) && (Liabrary.Extension.ToInt32(drv["DueDays"]) > 0))
                        {
                            ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).DueDays = Liabrary.Extension.ToInt32(drv["DueDays"]);
                            txtDueDays.Text = Liabrary.Extension.Tostring(drv["DueDays"]).Trim();
                        }
                        // The agent list is rebuilt from AGENT accounts. The earlier selection is
                        // saved first, the selection is cleared after binding, and then the saved
                        // id is selected again. With no agent the combo is cleared and the model's
                        // AgentId is set to null.
                        int agentid = Liabrary.Extension.ToInt32(cboAgentId.SelectedValue);
                        dt = new DataTable();
                        tSql = " select  AccName AgentName,isnull(AccMst.MobNo,'') MobNo, isnull(AccMst.IsDnd,'') IsDnd, AccId AgentId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') = 'AGENT' order by AccName";
                        Liabrary.BaseClass.FillTable(dt, tSql);
                        cboAgentId.DataSource = dt;
                        cboAgentId.DisplayMember = "AgentName";
                        cboAgentId.ValueMember = "AgentId";
                        cboAgentId.SelectedIndex = -1;
                        if (agentid == 0 && (Liabrary.Extension.ToInt32(cboAgentId.SelectedValue) > 0))
                        {
                            agentid = Liabrary.Extension.ToInt32(cboAgentId.SelectedValue);
                        }
                        cboAgentId.SelectedValue = agentid;
                        if (agentid > 0)
                        {
                            cboAgentId.SelectedValue = agentid;
                            ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AgentId = agentid;
                        }
                        else
                        {
                            cboAgentId.SelectedIndex = -1;
                            ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AgentId = null;
                        }
                    }

                    // Transport goes through the same save, rebind and restore steps, outside the
                    // due-days block, so it runs whenever the focus check passed.
                    int Transportid = Liabrary.Extension.ToInt32(cboTransportId.SelectedValue);
                    dt = new DataTable();
                    tSql = " select  TransportName, TransportId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.TransportMst order by TransportName";
                    Liabrary.BaseClass.FillTable(dt, tSql);
                    cboTransportId.DataSource = dt;
                    cboTransportId.DisplayMember = "TransportName";
                    cboTransportId.ValueMember = "TransportId";
                    cboTransportId.SelectedIndex = -1;
                    if (Transportid == 0 && (Liabrary.Extension.ToInt32(cboTransportId.SelectedValue) > 0))
                    {
                        Transportid = Liabrary.Extension.ToInt32(cboTransportId.SelectedValue);
                    }
                    if (Transportid > 0)
                    {
                        cboTransportId.SelectedValue = Transportid;
                        ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).TransportId = Transportid;
                    }
                    else
                    {
                        cboTransportId.SelectedIndex = -1;
                        ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).TransportId = null;
                    }
                }
                if (cboAccId.Focused)
                {
                    // Stations come from CityMst with CityId named StationId. The saved selection
                    // is restored on the combo only and is not written to the model here.
                    int Stationid = Liabrary.Extension.ToInt32(cboStationId.SelectedValue);
                    DataTable dt = new DataTable();
                    string tSql = " select  CityName, CityId as StationId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst order by CityName";
                    Liabrary.BaseClass.FillTable(dt, tSql);
                    cboStationId.DataSource = dt;
                    cboStationId.DisplayMember = "CityName";
                    cboStationId.ValueMember = "StationId";
                    cboStationId.SelectedIndex = -1;
                    if (Stationid == 0 && (Liabrary.Extension.ToInt32(cboStationId.SelectedValue) > 0))
                    {
                        Stationid = Liabrary.Extension.ToInt32(cboStationId.SelectedValue);
                    }
                    cboStationId.SelectedValue = Stationid;
                }
                if (cboAccId.Focused)
                {
                    // Delivery parties are limited to SALES, CASH and COMMON accounts. In Add mode
                    // with lLastGridData and an invoice year after 2000, a left join to SaleMst on
                    // the same invoice date keeps only accounts with no sale on that date.
                    string WhereCondition = " Where AM.AccType in ('SALES', 'CASH','COMMON')";
                    string joinqry = "";
                    if (lLastGridData && nAddEditMode == (int)Liabrary.AddEditMode.Add && lLastGridData)
                    {
                        if (Liabrary.Extension.ToDateTime(txtInvDt.Text).Year > 2000)
                        {
                            joinqry = " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.AccId = AM.AccId" +
                                      " And convert(date,SaleMst.InvDt,106) = " + Liabrary.BaseClass.v2c(Liabrary.Extension.Tostring(txtInvDt.Text).Trim(), "D");
                            WhereCondition = WhereCondition + " And isnull(SaleMst.AccId,0) = 0";
                        }
                    }
                    int tDAccId = Liabrary.Extension.ToInt32(cboDAccId.SelectedValue);
                    DataTable dt = new DataTable();
                    // A positive account group on the customer narrows the list to that group.
                    if (Liabrary.Extension.ToInt32(drv["AcGrpId"]) > 0)
                    {
                        WhereCondition += " And isnull(AM.AcGrpId,0) = " + Liabrary.Extension.ToInt32(drv["AcGrpId"]).ToString();
                    }
                    string tSql = " select  AM.AccName DelName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,isnull(AreaMst.AreaName,'') AreaName, isnull(StateMst.StateName,'') StateName,isnull(AM.Range,'') Range,"
                        + " isnull(TransportMst.TransportName,'') TransportName,isnull(AgentMst.AccName,'') AgentName, isnull(AM.DrLimit,0) DrLimit,isnull(AM.DrLimitDays,0) DrLimitDays,"
                        + " AM.AccId as DAccId, isnull(AM.TransportId,0) TransportId,isnull(AM.StationId,0) StationId "
                        + " from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst AM "
                        + " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst CM on CM.CityId = AM.CityId"
                        + " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AM.StateId"
                        + " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AM.AreaId"
                        + " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AM.AgentId"
                        + " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = AM.TransportId"
                        + joinqry + WhereCondition
                        + " order by AM.AccName";
                    Liabrary.BaseClass.FillTable(dt, tSql);
                    cboDAccId.DataSource = dt;
                    cboDAccId.DisplayMember = "DelName";
                    cboDAccId.ValueMember = "DAccId";
                    // When no delivery party was chosen, the customer itself is used. The id is
                    // selected only if the list holds an item whose text exactly matches the
                    // customer name; otherwise the selection is cleared.
                    if (tDAccId == 0 && (Liabrary.Extension.ToInt32(cboAccId.SelectedValue) > 0))
                    {
                        tDAccId = Liabrary.Extension.ToInt32(cboAccId.SelectedValue);
                    }
                    if (cboDAccId.FindStringExact(Liabrary.Extension.Tostring(cboAccId.Text).Trim()) > -1)
                    {
                        cboDAccId.SelectedValue = tDAccId;
                    }
                    else
                    {
                        cboDAccId.SelectedIndex = -1;
                    }
                }
                if (cboAccId.Focused)
                {
                    using (DataTable dtnew = new DataTable())
                    {
                        // The customer's newest sale, by highest SaleId, supplies a default
                        // HasteId when it is positive and the form is in Add mode.
                        string cSql = "Select top 1 isnull(SaleMst.HasteId,0) HasteId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(AccId,0) = " + Liabrary.Extension.ToInt32(cboAccId.SelectedValue).ToString() + " order by isnull(SaleMst.SaleId,0) Desc";
                        Liabrary.BaseClass.FillTable(dtnew, cSql);
                        if ((dtnew.Rows.Count > 0) && (bindingSource.Current != null) && (Liabrary.Extension.ToInt32(dtnew.Rows[0]["HasteId"]) > 0) && (nAddEditMode == (int)Liabrary.AddEditMode.Add))
                        {
                            this.cboHasteId.SelectedValue = Liabrary.Extension.ToInt32(dtnew.Rows[0]["HasteId"]);
                            ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).HasteId = Liabrary.Extension.ToInt32(dtnew.Rows[0]["HasteId"]);
                        }
                    }
                }
            }
            // A blank customer brings up a warning and focus is sent back, but the form's
            // validation is not cancelled.
            if (cboAccId.Focused)
            {
                if (Liabrary.Extension.Tostring(cboAccId.Text) == "")
                {
                    MessageBox.Show(this, "Customer should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    cboAccId.Focus();
                }
                // Get data from Prev Invoice
                if (cboAccId.Focused && nAddEditMode == (int)Liabrary.AddEditMode.Add && lLastGridData)
                {
                    ListFromPrevSale();
                }
            }
            //--- Bill to Empty Name
            if (drv != null && (Liabrary.Extension.Tostring(drv["StateName"]) == ""))
            {
                MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Reads the billing customer's row from cboAccId rather than the delivery row, so changing
        /// the delivery party rebuilds the address box from the customer's address.
        /// </summary>
        private void cboDAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            if (drv != null)
            {
                string tTextAddress = Liabrary.Extension.Tostring(drv["BlockNo"]).Trim() + " " + Liabrary.Extension.Tostring(drv["Street"]).Trim() + " " + Liabrary.Extension.Tostring(drv["LandMark"]).Trim() + " " + Liabrary.Extension.Tostring(drv["AreaName"]).Trim() + " " + Liabrary.Extension.Tostring(drv["CityName"]).Trim() + " " + Liabrary.Extension.Tostring(drv["StateName"]).Trim();
                if (tTextAddress != "")
                {
                    TextAddress.Text = tTextAddress;
                }
            }
        }
    }
}
