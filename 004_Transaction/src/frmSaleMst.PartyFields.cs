/*
 * Handles the sale invoice form's print actions, its invoice-number and due-date checks, and the
 * filling of party-related fields when a customer is chosen. CallPrint runs each print layout
 * through a print-option dialog. The string the dialog leaves in its Tag picks mail, e-way bill,
 * e-invoice, or print/preview/PDF output. The validation handlers share bindingSource.Current as
 * the SaleMst being edited, along with nAddEditMode and the Checked state of the navigator's Save
 * and Cancel buttons. cboAccId_Validated copies customer defaults into both the combos and the
 * model, and rebinds several lookup lists, mostly only while cboAccId reports Focused.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using Liabrary;
using Microsoft.Win32;

namespace Transaction
{
    public partial class frmSaleMst : Liabrary.frmNavigation
    {

        //------------------------------------------------------------------------------------------
        private void CallPrint(Object sender)
        //------------------------------------------------------------------------------------------
        {
            // The layout names come from the form name and menu name; each name gets its own
            // dialog and action in the loop below.
            String[] arrFName = null;
            arrFName = BaseClass.GetPrintFileName(sender, this.Name, this.MenuName, 0, 0);

            foreach (String FName in arrFName)
            {
                // The layout's settings row, when there is one, supplies the default copy count
                // and printer shown in the dialog.
                DataRow drAdoFile = Liabrary.BaseClass.GetFormExcelRow(this.Name, this.MenuName, FName);
                string sPrinter = "";
                // The defaults are one copy and no printer name. They change only when the
                // settings row has a DefCopy above zero.
                int nCopy = 1;
                if (drAdoFile != null)
                {
                    // DefPrinter is read only together with a positive DefCopy. For example,
                    // DefCopy 0 with a printer set still leaves nCopy at 1 and sPrinter blank.
                    if (Liabrary.Extension.ToInt32(drAdoFile["DefCopy"]) > 0)
                    {
                        nCopy = Liabrary.Extension.ToInt32(drAdoFile["DefCopy"]);
                        sPrinter = Extension.Tostring(drAdoFile["DefPrinter"]).Trim();
                    }
                }

                // An empty layout name ends the whole method, so any names after it in the array
                // are not processed.
                if (FName == "")
                {
                    return;
                }
                string sTaxType = Extension.Tostring(((System.Windows.Forms.ComboBox)cboTaxType).Text).Trim();
                // The current invoice number is passed as both the from and to number, so the
                // dialog starts on this single invoice. Every filter used afterwards is read back
                // from the dialog's fields, not from the form.
                Liabrary.frmPrintOption frm = new Liabrary.frmPrintOption(sender, Liabrary.Extension.ToInt32(txtInvNo.Text), Liabrary.Extension.ToInt32(txtInvNo.Text), txtInvChr.Text.Trim(), sTaxType, nCopy, Liabrary.Extension.ToInt32(cboBookId.SelectedValue), "", 0, 0, "","", 0, 0,0,0, null, null);
                ((System.Windows.Forms.Form)frm).ShowDialog();
                // The dialog reports the chosen action through its Tag. A blank Tag or "Cancel"
                // stops the method, including any remaining layouts.
                if (Extension.Tostring(((System.Windows.Forms.Control)frm).Tag).Trim() == "" || Extension.Tostring(((System.Windows.Forms.Control)frm).Tag).Trim() == "Cancel")
                {
                    return;
                }
                // DirectPrint becomes true only for the "Preview" action and is otherwise false.
                // It is passed unchanged to OpenExcelPrint.
                bool DirectPrint = false;
                if (Extension.Tostring(((System.Windows.Forms.Control)frm).Tag).Trim() == "Preview")
                {
                    DirectPrint = true;
                }

                // The copy count the user leaves in the dialog is used from here on, not the
                // default read from the layout settings.
                int nCopy1 = frm.nCopy;
                // The print rows are built for every action before branching. Mail and printing
                // use them, while the e-way bill and e-invoice forms receive the invoice range
                // instead.
                System.Data.DataTable dt = GetPrintTable(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.cTaxType, frm.nAccId, frm.BillNoStr, frm.nBookId, frm.nAgentId, frm.nAcGrpId, frm.FDate, frm.TDate, FName);
                if (Extension.Tostring(((System.Windows.Forms.Control)frm).Tag).Trim() == "Mail")
                {
                    // Mail hands the rows to the mail status form together with SaleId as the key
                    // column name.
                    Liabrary.frmeMailStatus frm1 = new Liabrary.frmeMailStatus(dt, FName, "SaleId");
                    ((System.Windows.Forms.Form)frm1).ShowDialog();
                }
                else if (Extension.Tostring(((System.Windows.Forms.Control)frm).Tag).Trim() == "eWayBill")
                {
                    // After the e-way bill form closes, the navigator's Edit button is disabled.
                    frmeWayBillStatus frm1 = new frmeWayBillStatus(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.nBookId, FName, "SaleId", Code, "");
                    ((System.Windows.Forms.Form)frm1).ShowDialog();
                    ((System.Windows.Forms.ToolStripButton)(object)bindingNavigator.Items.Find("btnEdit", true)[0]).Enabled = false;
                }

                else if (Extension.Tostring(((System.Windows.Forms.Control)frm).Tag).Trim() == "eInvoice")
                {
                    // This follows the same pattern as the e-way bill branch. In Add mode it also
                    // sets IsEInvGenrated, and then Edit is disabled.
                    frmeInvoiceBillStatus frm1 = new frmeInvoiceBillStatus(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.nBookId, FName, "SaleId", Code, "");
                    ((System.Windows.Forms.Form)frm1).ShowDialog();

                    if (nAddEditMode == (int)AddEditMode.Add)
                        IsEInvGenrated = true;

                    ((System.Windows.Forms.ToolStripButton)(object)bindingNavigator.Items.Find("btnEdit", true)[0]).Enabled = false;
                }
                else if (dt.Rows.Count > 0)
                {
                    string BillNoStr = "";
                    // BillNoStr is built from the current record's Entry plus the invoice number
                    // and suffix. It is passed into both OpenExcelPrint calls below.
                    BillNoStr = BaseClass.PDF_BillNoChr(Extension.Tostring(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Entry), Extension.Tostring(txtInvNo.Text).Trim(), Extension.Tostring(txtInvChr.Text).Trim());
                    // At most one of these four flags is set from the Tag. For plain print or
                    // preview, all four stay false.
                    bool lPDF = false;
                    bool lPDFWA = false;
                    bool lPDFSign = false;
                    bool lPDFSignWA = false;
                    string CustomerMobNo = "";

                    // "PDF" and "PDFSign" are compared with exact case, whereas the two WA actions
                    // are compared after upper-casing the Tag.
                    if (Extension.Tostring(((System.Windows.Forms.Control)frm).Tag).Trim() == "PDF")
                    {

                        lPDF = true;
                    }

                    if (Extension.Tostring(((System.Windows.Forms.Control)frm).Tag).Trim() == "PDFSign")
                    {
                        lPDFSign = true;
                    }
                    else if (Extension.Tostring(((System.Windows.Forms.Control)frm).Tag).Trim().ToUpper() == "PDFWA" || Extension.Tostring(((System.Windows.Forms.Control)frm).Tag).Trim().ToUpper() == "PDFSIGNWA")
                    {
                        if (Extension.Tostring(((System.Windows.Forms.Control)frm).Tag).Trim().ToUpper() == "PDFWA")
                        {
                            lPDFWA = true;
                        }
                        else if (Extension.Tostring(((System.Windows.Forms.Control)frm).Tag).Trim().ToUpper() == "PDFSIGNWA")
                        {
                            lPDFSignWA = true;
                        }
                        // For the WA actions the number comes from the selected customer row's
                        // MobNo. With no row selected the method stops with a message, so nothing
                        // is sent for this or any later layout.
                        DataRowView R = (DataRowView)((System.Windows.Forms.ComboBox)cboAccId).SelectedItem;
                        if (R != null)
                        {
                            CustomerMobNo = R["MobNo"].ToString().Trim();
                        }
                        else
                        {
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }
                        // A number of exactly ten characters gets "91" prepended, so "9876543210"
                        // becomes "919876543210". Numbers of any other length, including empty
                        // ones, pass unchanged.
                        if (Extension.ToInt32(CustomerMobNo.Length) == 10)
                        {
                            CustomerMobNo = "91" + CustomerMobNo;
                        }
                        // A copy goes to the agent only when lWhatsAppAlert is on, an agent is
                        // selected and has a mobile number, and the user answers Yes to a prompt
                        // whose default is No.
                        DataRowView Ra = (DataRowView)((System.Windows.Forms.ComboBox)cboAgentId).SelectedItem;
                        if (lWhatsAppAlert == true && Ra != null)
                        {
                            string Vendor_MobNo = Ra["MobNo"].ToString().Trim();
                            if (lWhatsAppAlert == true && Vendor_MobNo != "")
                            {
                                if (MessageBox.Show(this, "Send WhatsApp PDF To Agent ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {

                                    if (Extension.ToInt32(Vendor_MobNo.Length) == 10)
                                    {
                                        Vendor_MobNo = "91" + Vendor_MobNo;
                                    }
                                    // The agent's copy uses the same arguments as the customer
                                    // call, with only the mobile number swapped. The customer call
                                    // below still runs afterwards.
                                    Liabrary.PrintExcelFile.OpenExcelPrint(dt, FName, "SaleId", DirectPrint, nCopy1, false, "", sPrinter, true, lPDF, lPDFWA, lPDFSign, lPDFSignWA, Vendor_MobNo, BillNoStr);
                                }
                            }
                        }
                    }
                    // This call serves every remaining action: print, preview and the PDF
                    // variants. CustomerMobNo stays empty unless a WA action filled it.
                    Liabrary.PrintExcelFile.OpenExcelPrint(dt, FName, "SaleId", DirectPrint, nCopy1, false, "", sPrinter, true, lPDF, lPDFWA, lPDFSign, lPDFSignWA, CustomerMobNo, BillNoStr);
                }

                else
                {
                    // This is reached when the dialog's filters produce no rows and the action was
                    // not mail, e-way bill or e-invoice.
                    MessageBox.Show("Record Not Found", "Alert Message!");
                }
            }
        }
        //---------------------------------------------
        private void txtInvChr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        //---------------------------------------------
        {
            // The sender is cast directly, so this handler must only be attached to a control of
            // that textbox type.
            ZalverioTextBox TextBox = (ZalverioTextBox)sender;
            // Validation is skipped while Save or Cancel is checked, so pressing those buttons
            // does not trigger the duplicate check.
            if (((System.Windows.Forms.ToolStripButton)(object)bindingNavigator.Items.Find("btnSave", true)[0]).Checked == true || ((System.Windows.Forms.ToolStripButton)(object)bindingNavigator.Items.Find("btnCancel", true)[0]).Checked == true)
                return;
            string cbo = Liabrary.Extension.Tostring(TextBox.Text).Trim();
            string WhereStr = "";
            // The check runs only when the suffix box has focus and the invoice number is above
            // zero. Otherwise any suffix is accepted.
            if ((txtInvChr.Focused == true) && Liabrary.Extension.ToInt32(txtInvNo.Text) > 0)
            {
                // A clash means another row with the same Entry, Code, InvNo and InvChr. The
                // current SaleId is excluded so that re-saving an existing invoice does not match
                // itself. For example, 15/"A" is rejected if another sale under the same Entry and
                // Code already uses 15/"A".
                WhereStr = " And isnull(Entry,'') =  " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C") + " And isnull(InvNo,0) =   " + Liabrary.Extension.ToInt32(txtInvNo.Text) + " And isnull(InvChr,'') = " + BaseClass.v2c(cbo, "C") + " And isnull(SaleId,0) <> " + Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId);
                // When TaxWise_InvNo is "Y" or blank, numbering is kept per tax type, so the same
                // number and suffix can exist under different tax types.
                if (TaxWise_InvNo == "Y" || Extension.Tostring(TaxWise_InvNo).Trim() == "")
                {
                    WhereStr = WhereStr + " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                }
                // With book-wise numbering, only invoices in the selected book count as clashes.
                if (BookWise_InvNo == "Y" && Convert.ToString(cboBookId.SelectedValue) != null)
                {
                    WhereStr = WhereStr + " And isnull(BookId,0) = " + Liabrary.Extension.ToInt32(cboBookId.SelectedValue).ToString();
                }
                // A non-null result means a match was found. Setting e.Cancel keeps focus in the
                // field until the suffix or number is changed.
                if (BaseClass.FindByPrimKey("SaleMst", "InvNo", Liabrary.Extension.ToInt32(txtInvNo.Text), GlobalVars.gCurDatabase, WhereStr) != null)
                {
                    System.Windows.Forms.MessageBox.Show("Invoice No alreay exists...", "Bluefield Trading : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }
        //---------------------------------------------------------
        private void txtDueDays_Validated(object sender, System.EventArgs e)
        //---------------------------------------------------------
        {
            // As in the suffix check, Save and Cancel suppress this handler.
            if (((System.Windows.Forms.ToolStripButton)(object)bindingNavigator.Items.Find("btnSave", true)[0]).Checked == true
                || ((System.Windows.Forms.ToolStripButton)(object)bindingNavigator.Items.Find("btnCancel", true)[0]).Checked == true)
                return;

            // The due date is derived only when the user leaves a non-empty due-days box that had
            // focus.
            if ((txtDueDays.Focused == true) && txtDueDays.Text != "")
            {
                // The due date is the invoice date plus the due days; for example, 1 April plus 30
                // days gives 1 May. The date is written to the textbox as a short date and then
                // parsed back into the model, so both hold the same day.
                txtDueDate.Text = Liabrary.Extension.ToDateTime(txtInvDt.Text).AddDays(Liabrary.Extension.ToInt32(txtDueDays.Text)).ToShortDateString();
                ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).DueDate = Liabrary.Extension.ToDateTime(txtDueDate.Text);
            }
        }
        //---------------------------------------------------------
        private void cboAccId_Validated(object sender, System.EventArgs e)
        //---------------------------------------------------------
        {
            if (((System.Windows.Forms.ToolStripButton)(object)bindingNavigator.Items.Find("btnSave", true)[0]).Checked == true
                || ((System.Windows.Forms.ToolStripButton)(object)bindingNavigator.Items.Find("btnCancel", true)[0]).Checked == true)
                return;

            // In View mode nothing is changed.
            if (nAddEditMode == (int)AddEditMode.View) return;
            // R is the selected customer's row. Every default copied below is read from its
            // columns, and most steps are skipped when it is null.
            DataRowView R = (DataRowView)((System.Windows.Forms.ComboBox)cboAccId).SelectedItem;
            if (R != null)
            {
                // The address parts are joined with single spaces and are not skipped when empty,
                // so missing parts leave extra spaces.
                TextAddress.Text = Liabrary.Extension.Tostring(R["BlockNo"]).Trim() + " " + Liabrary.Extension.Tostring(R["Street"]).Trim() + " " + Liabrary.Extension.Tostring(R["LandMark"]).Trim() + " " + Liabrary.Extension.Tostring(R["AreaName"]).Trim() + " " + Liabrary.Extension.Tostring(R["CityName"]).Trim() + " " + Liabrary.Extension.Tostring(R["StateName"]).Trim();
                // The balance is shown with two decimals followed by its side; for example, 1500
                // and "Dr" give "1500.00 Dr".
                TextCurBal.Text = Liabrary.Extension.ToDouble(R["CurBal"]).ToString("0.00") + " " + Liabrary.Extension.Tostring(R["CurCrDr"]).Trim();

                // Discount defaults apply only while the customer combo has focus and the
                // customer's DiscPer is positive.
                if (((Transaction.Models.SaleMst.SaleMst)bindingSource.Current) != null && ((System.Windows.Forms.ComboBox)cboAccId).Focused == true && Liabrary.Extension.ToDouble(R["DiscPer"]) > 0)
                {
                    DataRowView R1;
                    R1 = ((System.Windows.Forms.ComboBox)cboAccId).SelectedItem as DataRowView;
                    // Each visible charge row whose caption contains "DISC" in any case and whose
                    // percentage is still zero takes the customer's DiscPer. For example, a "Cash
                    // Disc" row at 0 becomes 2.5, while rows already holding a percentage keep it.
                    foreach (DataGridViewRow R1Als in this.grdAdLs.Rows)
                    {
                        if (R1Als.Visible == true && Extension.ToDouble(R1Als.Cells["ColPerc"].Value) == 0 && R1 != null && Extension.ToDouble(R1["DiscPer"]) > 0)
                        {
                            if (Extension.Tostring(R1Als.Cells["ColCaption"].Value).Trim().ToUpper().Contains("DISC") == true)
                            {
                                R1Als.Cells["ColPerc"].Value = Extension.ToDouble(R1["DiscPer"]);
                            }
                        }
                    }

                    // Totals are recomputed only when the invoice already has a positive net
                    // amount.
                    if (Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).NetAmt) > 0)
                    {
                        UpdateValues();
                    }
                }

                DataRowView R12;
                // A tax type set on the selected book takes precedence over anything derived from
                // the party.
                R12 = ((System.Windows.Forms.ComboBox)cboBookId).SelectedItem as DataRowView;
                if (R12 != null && Extension.Tostring(R12["TaxType"]).Trim() != "")
                {
                    cboTaxType.Text = Extension.Tostring(R12["TaxType"]).Trim();
                }
                else
                {
                    // When PartyTaxType is "Y", the party's GST number is read from GstNo under
                    // tax-wise numbering ("Y") or from NewGstNo when that setting is "N".
                    string GSTNo = "";
                    if (TaxWise_InvNo.ToString().Trim() == "Y" && PartyTaxType == "Y")
                        GSTNo = Liabrary.Extension.Tostring(R["GstNo"]).Trim();
                    else
                    {
                        if (TaxWise_InvNo.ToString().Trim() == "N" && PartyTaxType == "Y")
                            GSTNo = Liabrary.Extension.Tostring(R["NewGstNo"]).Trim();
                    }

                    if (GSTNo != "")
                        cboTaxType.Text = "TAX INVOICE";
                    else
                    {
                        cboTaxType.Text = "TAX INVOICE";
                    }

                }
                ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TaxType = cboTaxType.Text.Trim();

                // The lookups and defaults that follow are refreshed only while the customer combo
                // has focus.
                if (((System.Windows.Forms.ComboBox)cboAccId).Focused == true)
                {
                    using (DataTable dt = new DataTable())
                    {
                        // The customer's upline agent is read from the current database. It fills
                        // the agent only when it is above zero.
                        string sSql = " Select top 1 isnull(AccMst.UplnAgentId,'') UplnAgentId  From " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccId,0) = " + Liabrary.Extension.ToInt32(cboAccId.SelectedValue).ToString();
                        Liabrary.BaseClass.FillTable(dt, sSql);
                        if (dt.Rows.Count > 0 && Extension.ToInt32(dt.Rows[0]["UplnAgentId"]) > 0)
                        {
                            ((System.Windows.Forms.ListControl)cboAgentId).SelectedValue = Liabrary.Extension.ToInt32(dt.Rows[0]["UplnAgentId"]);
                            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AgentId = Liabrary.Extension.ToInt32(dt.Rows[0]["UplnAgentId"]);
                        }
                    }

                    using (DataTable dt = new DataTable())
                    {
                        // NewGstNo is read from the gComDatabase copy of AccMst, not from
                        // gCurDatabase. The label shows when that value is non-empty and is left
                        // unchanged when no row is found.
                        string sSql = " Select top 1 isnull(AccMst.NewGstNo,'') NewGSTNo  From " + GlobalVars.gComDatabase + ".dbo.AccMst where isnull(AccMst.AccId,0) = " + Liabrary.Extension.ToInt32(cboAccId.SelectedValue).ToString();
                        Liabrary.BaseClass.FillTable(dt, sSql);
                        if (dt.Rows.Count > 0)
                        {
                            if (Extension.Tostring(dt.Rows[0]["NewGSTNo"]).Trim() != "")
                                lblgst.Visible = true;
                            else
                                lblgst.Visible = false;
                        }
                    }

                    // In Add mode, the customer's own AgentId overrides the upline agent set just
                    // above whenever it is positive and different.
                    if (Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AgentId) != Liabrary.Extension.ToInt32(R["AgentId"]) && Liabrary.Extension.ToInt32(R["AgentId"]) > 0 && nAddEditMode == (int)AddEditMode.Add)
                    {
                        ((System.Windows.Forms.ListControl)cboAgentId).SelectedValue = Liabrary.Extension.ToInt32(R["AgentId"]);
                        ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AgentId = Liabrary.Extension.ToInt32(R["AgentId"]);
                    }

                    // Transport and station defaults follow the same rule: they apply only in Add
                    // mode and only for a positive value that differs from the current one.
                    if (Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TransportId) != Liabrary.Extension.ToInt32(R["TransportId"]) && Liabrary.Extension.ToInt32(R["TransportId"]) > 0 && nAddEditMode == (int)AddEditMode.Add)
                    {
                        ((System.Windows.Forms.ListControl)cboTransportId).SelectedValue = Liabrary.Extension.ToInt32(R["TransportId"]);
                        ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TransportId = Liabrary.Extension.ToInt32(R["TransportId"]);
                    }

                    if (Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).StationId) != Liabrary.Extension.ToInt32(R["StationId"]) && Liabrary.Extension.ToInt32(R["StationId"]) > 0 && nAddEditMode == (int)AddEditMode.Add)
                    {
                        ((System.Windows.Forms.ListControl)cboStationId).SelectedValue = Liabrary.Extension.ToInt32(R["StationId"]);
                        ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).StationId = Liabrary.Extension.ToInt32(R["StationId"]);
                    }

                    // The sale becomes Cash when the book's display text contains "CASH" or the
                    // customer's AccType is "CASH". Otherwise it becomes Credit, replacing any
                    // earlier choice.
                    if (cboBookId.Text.ToString().Trim().ToUpper().Contains("CASH") == true || R["AccType"].ToString().Trim().ToUpper() == "CASH")
                    {

                        ((System.Windows.Forms.Control)cboCashCredit).Text = "Cash";
                        ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).CashCredit = "Cash";
                    }
                    else
                    {
                        ((System.Windows.Forms.Control)cboCashCredit).Text = "Credit";
                        ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).CashCredit = "Credit";
                    }

                    string sSqlStr = "";
                    if (((System.Windows.Forms.Control)cboAccId).Focused == true && nAddEditMode != (int)AddEditMode.View)
                    {
                        // The customer's due days fill in only while the invoice's DueDays is
                        // still zero, so a value already entered is kept. DueDate is not
                        // recalculated in this method.
                        if (Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).DueDays) == 0 && Liabrary.Extension.ToInt32(R["DueDays"]) > 0)
                        {
                            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).DueDays = Liabrary.Extension.ToInt32(R["DueDays"]);
                            txtDueDays.Text = Liabrary.Extension.Tostring(R["DueDays"]).Trim();
                        }

                        // The chosen agent is saved before rebinding because replacing DataSource
                        // changes the combo's selection.
                        int nAgentId = Liabrary.Extension.ToInt32(((System.Windows.Forms.ListControl)cboAgentId).SelectedValue);

                        sSqlStr = "";
                        // The agent list is reloaded from AccMst rows of type AGENT, ordered by
                        // name.
                        sSqlStr = " select "
                                    + " AccName as AgentName,isnull(AccMst.MobNo,'') MobNo, isnull(AccMst.IsDnd,'') IsDnd, AccId AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                                    + " where isnull(AccMst.AccType,'') = 'AGENT' "
                                    + " order by AccName ";
                        System.Data.DataTable dtAgent = new System.Data.DataTable();
                        BaseClass.FillTable(dtAgent, sSqlStr);
                        cboAgentId.DataSource = dtAgent;
                        cboAgentId.DisplayMember = "AgentName";
                        cboAgentId.ValueMember = "AgentId";
                        cboAgentId.SelectedIndex = -1;
                        if (nAgentId == 0 && Liabrary.Extension.ToInt32(((System.Windows.Forms.ListControl)cboAgentId).SelectedValue) > 0)
                        {
                            nAgentId = Liabrary.Extension.ToInt32(((System.Windows.Forms.ListControl)cboAgentId).SelectedValue);
                        }
                        ((System.Windows.Forms.ListControl)cboAgentId).SelectedValue = nAgentId;
                        // A positive saved agent is reselected and stored. Otherwise the combo is
                        // cleared and the model's AgentId is set to null.
                        if (nAgentId > 0)
                        {
                            ((System.Windows.Forms.ListControl)cboAgentId).SelectedValue = nAgentId;
                            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AgentId = nAgentId;
                        }
                        else
                        {
                            ((System.Windows.Forms.ListControl)cboAgentId).SelectedIndex = -1;
                            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AgentId = null;
                        }
                    }


                    // Unlike the agent list, the selection is not cleared after binding. When no
                    // transport was chosen, whatever the combo selects on binding, normally its
                    // first row, is adopted and stored in the model.
                    int nTransportId = Liabrary.Extension.ToInt32(((System.Windows.Forms.ListControl)cboTransportId).SelectedValue);
                    System.Data.DataTable dtTransport = new System.Data.DataTable();
                    sSqlStr = " select "
                                + " TransportName, TransportId from " + GlobalVars.gCurDatabase + ".dbo.TransportMst "
                                + " order by TransportName ";
                    Liabrary.BaseClass.FillTable(dtTransport, sSqlStr);
                    cboTransportId.DataSource = dtTransport;
                    cboTransportId.DisplayMember = "TransportName";
                    cboTransportId.ValueMember = "TransportId";
                    if (nTransportId == 0 && Liabrary.Extension.ToInt32(((System.Windows.Forms.ListControl)cboTransportId).SelectedValue) > 0)
                    {
                        nTransportId = Liabrary.Extension.ToInt32(((System.Windows.Forms.ListControl)cboTransportId).SelectedValue);
                    }

                    if (nTransportId > 0)
                    {
                        cboTransportId.SelectedValue = nTransportId;
                        ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TransportId = nTransportId;
                    }
                    else
                    {
                        ((System.Windows.Forms.ListControl)cboTransportId).SelectedIndex = -1;
                        ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TransportId = null;
                    }


                    // The station list is rebound the same way, but only the combo's selection is
                    // set here. The model's StationId is changed only by the customer default
                    // above.
                    int nStationId = Liabrary.Extension.ToInt32(((System.Windows.Forms.ListControl)cboStationId).SelectedValue);
                    System.Data.DataTable dtCityMst = new System.Data.DataTable();
                    sSqlStr = " select "
                                + " CityName, CityId as StationId from " + GlobalVars.gCurDatabase + ".dbo.CityMst "
                                + " order by CityName ";
                    Liabrary.BaseClass.FillTable(dtCityMst, sSqlStr);
                    cboStationId.DataSource = dtCityMst;
                    cboStationId.DisplayMember = "CityName";
                    cboStationId.ValueMember = "StationId";
                    if (nStationId == 0 && Liabrary.Extension.ToInt32(((System.Windows.Forms.ListControl)cboStationId).SelectedValue) > 0)
                    {
                        nStationId = Liabrary.Extension.ToInt32(((System.Windows.Forms.ListControl)cboStationId).SelectedValue);
                    }
                    cboStationId.SelectedValue = nStationId;
                }
                // provide to shown customer name in DAccId
                if (((System.Windows.Forms.ComboBox)cboAccId).Focused == true)
                {
                    // The delivery-account list is limited to SALES, CASH and COMMON accounts.
                    string sSql = " Where AM.AccType in ('SALES', 'CASH', 'COMMON')";
                    string _join = "";
                    // In Add mode with lLastGridData on and an invoice year after 2000, accounts
                    // already having a sale on the invoice date are dropped. The left join matches
                    // same-day SaleMst rows, and only accounts with no match are kept.
                    if (lLastGridData == true && nAddEditMode == (int)AddEditMode.Add && lLastGridData == true)
                    {
                        if (Extension.ToDateTime(txtInvDt.Text).Year > 2000)
                        {
                            // Get only those accounts which are not used for this provided date
                            _join = " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.AccId = AM.AccId "
                                     + " And convert(date,SaleMst.InvDt,106) = " + BaseClass.v2c(txtInvDt.Text.Trim(), "D");
                            sSql = sSql + " And isnull(SaleMst.AccId,0) = 0";
                        }
                    }

                    // The current delivery account is saved before the list is rebound.
                    int nDAccId = Liabrary.Extension.ToInt32(((System.Windows.Forms.ListControl)cboDAccId).SelectedValue);
                    System.Data.DataTable dtDAccMst = new System.Data.DataTable();
                    // When the customer has a positive account group, delivery accounts are
                    // restricted to that group.
                    if (Liabrary.Extension.ToInt32(R["AcGrpId"]) > 0)
                    {
                        sSql = sSql + " And isnull(AM.AcGrpId,0) = " + Liabrary.Extension.ToInt32(R["AcGrpId"]).ToString();
                    }
                    // The selected columns include the address parts that
                    // cboDAccId_SelectedIndexChanged joins into the address box.
                    string sSqlStr = " select  AM.AccName DelName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,isnull(AreaMst.AreaName,'') AreaName, isnull(StateMst.StateName,'') StateName,isnull(AM.Range,'') Range, isnull(TransportMst.TransportName,'') TransportName,isnull(AgentMst.AccName,'') AgentName, isnull(AM.DrLimit,0) DrLimit,isnull(AM.DrLimitDays,0) DrLimitDays,AM.AccId as DAccId, isnull(AM.TransportId,0) TransportId,isnull(AM.StationId,0) StationId from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CM on CM.CityId = AM.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AM.StateId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AM.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AM.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = AM.TransportId " + _join + sSql + " order by AM.AccName ";
                    Liabrary.BaseClass.FillTable(dtDAccMst, sSqlStr);
                    cboDAccId.DataSource = dtDAccMst;
                    cboDAccId.DisplayMember = "DelName";
                    cboDAccId.ValueMember = "DAccId";
                    // With no delivery account chosen, the default is the customer account itself.
                    if (nDAccId == 0 && Liabrary.Extension.ToInt32(((System.Windows.Forms.ListControl)cboAccId).SelectedValue) > 0)
                    {
                        nDAccId = Liabrary.Extension.ToInt32(((System.Windows.Forms.ListControl)cboAccId).SelectedValue);
                    }
                    // The list is searched for the customer's display text, but the value selected
                    // is nDAccId, which may be an earlier delivery account. When the customer's
                    // name is absent, the selection is cleared.
                    if (((System.Windows.Forms.ComboBox)cboDAccId).FindStringExact(Liabrary.Extension.Tostring(((System.Windows.Forms.Control)cboAccId).Text).Trim()) > -1)
                    {
                        ((System.Windows.Forms.ListControl)cboDAccId).SelectedValue = nDAccId;
                    }
                    else
                    {
                        ((System.Windows.Forms.ListControl)cboDAccId).SelectedIndex = -1;
                    }
                }

                if (((System.Windows.Forms.ComboBox)cboAccId).Focused == true)
                {
                    using (DataTable dt = new DataTable())
                    {
                        // The HasteId of this customer's most recent sale, by highest SaleId, is
                        // carried into a new invoice. This happens only in Add mode and only for a
                        // positive value.
                        string sSql = "Select top 1 isnull(SaleMst.HasteId,0) HasteId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(AccId,0) = " + Liabrary.Extension.ToInt32(cboAccId.SelectedValue).ToString() + " order by isnull(SaleMst.SaleId,0) Desc";
                        Liabrary.BaseClass.FillTable(dt, sSql);
                        if (dt.Rows.Count > 0 && ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current) != null && Liabrary.Extension.ToInt32(dt.Rows[0]["HasteId"]) > 0 && nAddEditMode == (int)AddEditMode.Add)
                        {
                            ((System.Windows.Forms.ListControl)cboHasteId).SelectedValue = Liabrary.Extension.ToInt32(dt.Rows[0]["HasteId"]);
                            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).HasteId = Liabrary.Extension.ToInt32(dt.Rows[0]["HasteId"]);
                        }
                    }

                }

            }

            // A blank customer shows a message and returns focus to the combo, but it does not
            // cancel validation.
            if (((System.Windows.Forms.ComboBox)cboAccId).Focused == true && Liabrary.Extension.Tostring(((System.Windows.Forms.Control)cboAccId).Text) == "")
            {
                System.Windows.Forms.MessageBox.Show(this, "Customer should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                ((System.Windows.Forms.Control)cboAccId).Focus();
            }
            // In Add mode with lLastGridData on, ListFromPrevSale runs after all the customer
            // defaults above are set.
            if (((System.Windows.Forms.ComboBox)cboAccId).Focused == true && nAddEditMode == (int)AddEditMode.Add  && lLastGridData == true  )
            {
                ListFromPrevSale();
            }

            // A customer with no state name only gets a warning. Nothing is blocked or changed.
            if (R != null && Extension.Tostring(R["StateName"]) == "")
            {
                System.Windows.Forms.MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Choosing a delivery account replaces the address box with that account's address,
        /// overwriting the one filled from the customer in cboAccId_Validated.
        /// </summary>
        private void cboDAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView R = (DataRowView)cboDAccId.SelectedItem;
            if (R != null)
            {
                // The address is built the same way as the customer address, from the columns
                // selected in the delivery-account query.
                var value = Liabrary.Extension.Tostring(R["BlockNo"]).Trim() + " " + Liabrary.Extension.Tostring(R["Street"]).Trim() + " " + Liabrary.Extension.Tostring(R["LandMark"]).Trim() + " " + Liabrary.Extension.Tostring(R["AreaName"]).Trim() + " " + Liabrary.Extension.Tostring(R["CityName"]).Trim() + " " + Liabrary.Extension.Tostring(R["StateName"]).Trim();
                if (value != "")
                {
                    TextAddress.Text = value;
                }
            }

        }
        //----------------------------------------       
    }
}
