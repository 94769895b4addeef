/*
 * Manages printing and party-driven field handling for an agency sales entry form, working on the
 * SaleMst record held in bindingSource.Current. CallPrint goes through each print layout for the
 * form and shows a print-option dialog. It then builds a print table and, depending on the option
 * chosen, sends it to mail, the e-way bill dialog, or Excel print/PDF output. The validation and
 * key handlers copy screen values into the current record, fill defaults from the selected party
 * and block duplicate invoice numbers, blacklisted parties and parties over their limit. Most
 * handlers return at once while the navigator's Save or Cancel button is checked, so they stay
 * quiet while a record is being saved or discarded.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleMst;
using Microsoft.EntityFrameworkCore;

namespace Transaction
{
    public partial class frmAgncSaleComm : frmNavigation
    {
        /// <summary>
        /// Runs once per print layout. Any return inside the loop ends the whole print run, not
        /// just the current layout.
        /// </summary>
        private void CallPrint(object sender)
        {
            foreach (string PrintFileName in BaseClass.GetPrintFileName(sender, base.Name, base.MenuName, 0, 0))
            {
                // A layout's default copies and printer are used only when its DefCopy is above
                // zero. With DefCopy 2, nCopy becomes 2 and PrinterName comes from DefPrinter;
                // otherwise one copy is printed on an empty printer name.
                DataRow FormExcelRow = BaseClass.GetFormExcelRow(base.Name, base.MenuName, PrintFileName);
                string PrinterName = "";
                int nCopy = 1;
                if (FormExcelRow != null && Extension.ToInt32(FormExcelRow["DefCopy"]) > 0)
                {
                    nCopy = Extension.ToInt32(FormExcelRow["DefCopy"]);
                    PrinterName = Extension.Tostring(FormExcelRow["DefPrinter"]).Trim();
                }
                // An empty layout name stops this layout and every layout after it.
                if (PrintFileName == "")
                {
                    return;
                }
                string cTaxType = Extension.Tostring(this.cboTaxType.Text).Trim();
                // The current invoice number is passed as both the from and the to number, so the
                // dialog starts on this single invoice. The user can still change the range, the
                // character, the tax type and the copies.
                frmPrintOption frmPrintOption = new frmPrintOption(sender, 
                    Extension.ToInt32(this.txtInvNo.Text), 
                    Extension.ToInt32(this.txtInvNo.Text), 
                    this.txtInvChr.Text.Trim(), 
                    cTaxType, 
                    nCopy);
                frmPrintOption.ShowDialog();
                // An empty Tag means the dialog closed without an action. Like Cancel, it ends the
                // run.
                if (Extension.Tostring(frmPrintOption.Tag).Trim() == "" || Extension.Tostring(frmPrintOption.Tag).Trim() == "Cancel")
                {
                    return;
                }
                // Preview mode is used only when the Tag is exactly "Preview".
                bool Prview = false;
                if (Extension.Tostring(frmPrintOption.Tag).Trim() == "Preview")
                {
                    Prview = true;
                }
                // The copy count from the dialog replaces the layout default read above.
                int ncopy = frmPrintOption.nCopy;
                // The table is built from the range the dialog returned, before the action is
                // chosen. Mail mode uses it, while the e-way bill branch passes its own range
                // instead.
                DataTable PrintTable = GetPrintTable(frmPrintOption.nFInvNo, frmPrintOption.nTInvNo, frmPrintOption.cInvChr, frmPrintOption.cTaxType);
                if (Extension.Tostring(frmPrintOption.Tag).Trim() == "Mail")
                {
                    frmeMailStatus frmeMailStatus = new frmeMailStatus(PrintTable, PrintFileName, "SaleId");
                    frmeMailStatus.ShowDialog();
                }
                else if (Extension.Tostring(frmPrintOption.Tag).Trim() == "eWayBill")
                {
                    // The e-way bill dialog gets the dialog's invoice range, character and book,
                    // plus this form's Code.
                    frmeWayBillStatus frmeWayBillStatus = new frmeWayBillStatus(frmPrintOption.nFInvNo, frmPrintOption.nTInvNo, frmPrintOption.cInvChr, frmPrintOption.nBookId, PrintFileName, "SaleId", Code, "");
                    frmeWayBillStatus.ShowDialog();
                }
                else if (PrintTable.Rows.Count > 0)
                {
                    string FilePath = "";
                    // The PDF path uses the current record's Entry and the on-screen invoice
                    // number and character, not the range chosen in the dialog.
                    FilePath = BaseClass.PDF_BillNoChr(Extension.Tostring(((SaleMst)this.bindingSource.Current).Entry), Extension.Tostring(this.txtInvNo.Text).Trim(), Extension.Tostring(this.txtInvChr.Text).Trim());
                    bool SendMail = false;
                    bool SendWa = false;
                    string MobileNumber = "";
                    // "PDF" sets the mail flag. "PDFWA", compared case-insensitively, sets the
                    // SendWa flag and needs the party's mobile number.
                    if (Extension.Tostring(frmPrintOption.Tag).Trim() == "PDF")
                    {
                        SendMail = true;
                    }
                    else if (Extension.Tostring(frmPrintOption.Tag).Trim().ToUpper() == "PDFWA")
                    {
                        SendWa = true;
                        DataRowView dataRowView = (DataRowView)this.cboAccId.SelectedItem;
                        if (dataRowView != null)
                        {
                            MobileNumber = dataRowView["MobNo"].ToString().Trim();
                        }
                        else
                        {
                            // With no party selected there is no number to send to, so the whole
                            // print run stops.
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }
                        // A ten-digit number gets "91" put in front, making it twelve digits.
                        // Numbers of any other length pass unchanged.
                        if (Extension.ToInt32(MobileNumber.Length) == 10)
                        {
                            MobileNumber = "91" + MobileNumber;
                        }
                    }
                    // Plain print, PDF and PDFWA all end here. The preview flag, copies, printer,
                    // mail/SendWa flags, number and PDF path all go to one call.
                    PrintExcelFile.OpenExcelPrint(PrintTable, PrintFileName, "SaleId", Prview, ncopy, false, "", PrinterName, true, SendMail, SendWa, false, false, MobileNumber, FilePath);
                }
                else
                {
                    // An empty table shows an alert, and the loop goes on to the next layout.
                    MessageBox.Show("Record Not Found", "Alert Message!");
                }
            }
        }

        /// <summary>
        /// Rejects an invoice number and character pair that another SaleMst row already uses.
        /// Setting e.Cancel keeps focus on the character box.
        /// </summary>
        private void txtInvChr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Skipping during Save or Cancel lets the record be saved or dropped without a
            // duplicate check getting in the way.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The sender is cast to ZalverioTextBox, so this handler must only be attached to that
            // kind of control.
            string text = Extension.Tostring(((ZalverioTextBox)sender).Text).Trim();
            // The check runs only when the user is in the box and the invoice number is positive.
            // Zero or non-numeric numbers are not checked.
            if (this.txtInvChr.Focused && Extension.ToInt32(this.txtInvNo.Text) > 0)
            {
                // The filter matches the same Entry, Code, number and character. It leaves out the
                // current record's own SaleId, so editing a saved invoice does not report itself
                // as a duplicate.
                string FilterStr = " And isnull(Entry,'') =  " + BaseClass.v2c(this.Entry, "C")
                        + " And isnull(Code,'') =   " + BaseClass.v2c(this.Code, "C")
                        + " And isnull(InvNo,0) =   " + Extension.ToInt32(this.txtInvNo.Text).ToString()
                        + " And isnull(InvChr,'') = " + BaseClass.v2c(text, "C")
                        + " And isnull(SaleId,0) <> " + Extension.ToInt32(((SaleMst)this.bindingSource.Current).SaleId).ToString();
                // A blank TaxWise_InvNo acts like "Y": each tax type then has its own number
                // series, so the same number may appear once per tax type.
                if (TaxWise_InvNo == "Y" || Extension.Tostring(TaxWise_InvNo).Trim() == "")
                {
                    FilterStr += " And isnull(TaxType,'') = " + BaseClass.v2c(this.cboTaxType.Text.Trim(), "C");
                }
                // When numbering is per book, the filter adds the selected book; with no book
                // selected the book is compared against zero.
                if (BookWise_InvNo == "Y")
                {
                    FilterStr += " And isnull(BookId,0) = " + Extension.ToInt32(this.cboBookId.SelectedValue).ToString();
                }
                // Any row found counts as a duplicate. The message is shown and validation is
                // cancelled.
                if (BaseClass.FindByPrimKey("SaleMst", "InvNo", Extension.ToInt32(this.txtInvNo.Text), GlobalVars.gCurDatabase, FilterStr) != null)
                {
                    MessageBox.Show("Invoice No alreay exists...", "Brightfield Systems : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Fills the due date from the invoice date plus the due days, but only when the due date
        /// is unset. A due date already filled in is never overwritten.
        /// </summary>
        private void txtDueDays_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            DateTime dDocDateS = Extension.ToDateTime(this.txtDueDate.Text);
            // A year before 1911 is treated as "no due date entered".
            if (dDocDateS.Year < 1911)
            {
                ZalverioMaskTextBox dueDateBox = this.txtDueDate;
                dDocDateS = Extension.ToDateTime(this.txtInvDt.Text);
                // For example, 30 due days gives a due date 30 days after the invoice date.
                // Non-numeric days count as zero, giving the invoice date itself.
                dDocDateS = dDocDateS.AddDays(Extension.ToInt32(this.txtDueDays.Text));
                // The date is written in the short date format of the current culture.
                dueDateBox.Text = dDocDateS.ToShortDateString();
            }
        }

        /// <summary>
        /// Fills the record and the form from the selected party. It is also skipped in View mode,
        /// so browsing records never changes them.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked
                || nAddEditMode == (int)AddEditMode.View) 
            { 
                return; 
            }
            System.Data.DataRowView dataRowView = (System.Data.DataRowView)this.cboAccId.SelectedItem;
            if (dataRowView != null)
            {
                // The address parts are joined with no separator between them.
                this.TextAddress.Text = Extension.Tostring(dataRowView["BlockNo"]).Trim()
                    + Extension.Tostring(dataRowView["Street"]).Trim()
                    + Extension.Tostring(dataRowView["LandMark"]).Trim()
                    + Extension.Tostring(dataRowView["AreaName"]).Trim()
                    + Extension.Tostring(dataRowView["CityName"]).Trim()
                    + Extension.Tostring(dataRowView["StateName"]).Trim();
                // Shows the balance to two decimals, followed by the party's Cr/Dr marker.
                this.TextCurBal.Text = Extension.ToDouble(dataRowView["CurBal"]).ToString("0.00") + " " + Extension.Tostring(dataRowView["CurCrDr"]).Trim();
                
                // The discount is applied only when the user changed the party in the box itself
                // and that party has a discount above zero. Grid rows whose caption contains
                // "DISC" in any case get the party's percentage, but only if their percentage is
                // still zero; rows already set keep their value.
                if (((SaleMst)this.bindingSource.Current) != null && this.cboAccId.Focused && Extension.ToDouble(dataRowView["DiscPer"]) > 0)
                {
                    DataRowView dataRowView2 = this.cboAccId.SelectedItem as DataRowView;
                    foreach (DataGridViewRow dataGridViewRow in this.grdAdLs.Rows)
                    {
                        if (Extension.ToDouble(dataGridViewRow.Cells["ColPerc"].Value) == 0.0
                            && dataRowView2 != null 
                            && Extension.ToDouble(dataRowView2["DiscPer"]) > 0 
                            && Extension.Tostring(dataGridViewRow.Cells["ColCaption"].Value).Trim().ToUpper().Contains("DISC"))
                        {
                            dataGridViewRow.Cells["ColPerc"].Value = Extension.ToDouble(dataRowView2["DiscPer"]);
                        }
                    }
                    // Totals are recalculated only when the record already has a positive net
                    // amount.
                    if (Extension.ToDouble(((SaleMst)this.bindingSource.Current).NetAmt) > 0)
                    {
                        this.UpdateValues();
                    }
                }

                // A tax type set on the selected book wins. Otherwise the party's GST number
                // decides between TAX and RETAIL.
                DataRowView dataRowView3 = cboBookId.SelectedItem as DataRowView;
                if (dataRowView3 != null && Extension.Tostring(dataRowView3["TaxType"]).Trim() != "")
                {
                    this.cboTaxType.Text = Extension.Tostring(dataRowView3["TaxType"]).Trim();
                }
                else
                {
                    string GsTNo = "";

                    // TaxWise_InvNo "Y" reads GstNo and "N" reads NewGstNo, and both need
                    // PartyTaxType "Y". In any other combination no number is read, so the result
                    // is RETAIL.
                    if (TaxWise_InvNo.ToString().Trim() == "Y" && PartyTaxType == "Y")
                    {
                        GsTNo = Extension.Tostring(dataRowView["GstNo"]).Trim();
                    }
                    else if (TaxWise_InvNo.ToString().Trim() == "N" && PartyTaxType == "Y")
                    {
                        GsTNo = Extension.Tostring(dataRowView["NewGstNo"]).Trim();
                    }

                    if (GsTNo != "")
                    {
                        this.cboTaxType.Text = "TAX";
                    }
                    else
                    {
                        this.cboTaxType.Text = "RETAIL";
                    }
                }

                ((SaleMst)this.bindingSource.Current).TaxType = this.cboTaxType.Text.Trim();
                // Agent, transport and station defaults from the party are copied only in Add
                // mode, and only when the party's value is positive and differs from the record's.
                if (Extension.ToInt32(((SaleMst)this.bindingSource.Current).AgentId) != Extension.ToInt32(dataRowView["AgentId"]) && Extension.ToInt32(dataRowView["AgentId"]) > 0 && nAddEditMode == (int)AddEditMode.Add)
                {
                    this.cboAgentId.SelectedValue = Extension.ToInt32(dataRowView["AgentId"]);
                    ((SaleMst)this.bindingSource.Current).AgentId = Extension.ToInt32(dataRowView["AgentId"]);
                }
                if (Extension.ToInt32(((SaleMst)this.bindingSource.Current).TransportId) != Extension.ToInt32(dataRowView["TransportId"]) && Extension.ToInt32(dataRowView["TransportId"]) > 0 && nAddEditMode == (int)AddEditMode.Add)
                {
                    this.cboTransportId.SelectedValue = Extension.ToInt32(dataRowView["TransportId"]);
                    ((SaleMst)this.bindingSource.Current).TransportId = Extension.ToInt32(dataRowView["TransportId"]);
                }
                if (Extension.ToInt32(((SaleMst)this.bindingSource.Current).StationId) != Extension.ToInt32(dataRowView["StationId"]) && Extension.ToInt32(dataRowView["StationId"]) > 0 && nAddEditMode == (int)AddEditMode.Add)
                {
                    this.cboStationId.SelectedValue = Extension.ToInt32(dataRowView["StationId"]);
                    ((SaleMst)this.bindingSource.Current).StationId = Extension.ToInt32(dataRowView["StationId"]);
                }
                // The sale is Cash when the book name contains "CASH" or the party's account type
                // is CASH; otherwise it is Credit. This runs in edit mode as well.
                if (this.cboBookId.Text.ToString().Trim().ToUpper().Contains("CASH") || dataRowView["AccType"].ToString().Trim().ToUpper() == "CASH")
                {
                    this.cboCashCredit.Text = "Cash";
                    ((SaleMst)this.bindingSource.Current).CashCredit = "Cash";
                }
                else
                {
                    this.cboCashCredit.Text = "Credit";
                    ((SaleMst)this.bindingSource.Current).CashCredit = "Credit";
                }
                // When the user changed the party, the agent list is reloaded from AGENT accounts.
                // The selection made before the reload is kept.
                if (this.cboAccId.Focused)
                {
                    int nAgentId = Extension.ToInt32(this.cboAgentId.SelectedValue);
                    DataTable dataTable = new DataTable();
                    string SelectStr = " Select AccName as AgentName"
                            + " ,IsNull(AccMst.MobNo,'') MobNo"
                            + " ,IsNull(AccMst.IsDnd,'') IsDnd"
                            + " ,AccId AgentId"
                            + " from " + GlobalVars.gCurDatabase + ".dbo.AccMst"
                            + " Where IsNull(AccMst.AccType,'') = 'AGENT'"
                            + " order by AccName";
                    BaseClass.FillTable(dataTable, SelectStr);
                    this.cboAgentId.DataSource = dataTable;
                    this.cboAgentId.DisplayMember = "AgentName";
                    this.cboAgentId.ValueMember = "AgentId";
                    // If no agent was chosen before and the reloaded list already reports a
                    // positive selection, that selection is kept.
                    if (nAgentId == 0 && Extension.ToInt32(this.cboAgentId.SelectedValue) > 0)
                    {
                        nAgentId = Extension.ToInt32(this.cboAgentId.SelectedValue);
                    }
                    this.cboAgentId.SelectedValue = nAgentId;
                    // A positive agent id is written to the record; otherwise the box is cleared
                    // and the record's AgentId becomes null.
                    if (nAgentId > 0)
                    {
                        this.cboAgentId.SelectedValue = nAgentId;
                        ((SaleMst)this.bindingSource.Current).AgentId = nAgentId;
                    }
                    else
                    {
                        this.cboAgentId.SelectedIndex = -1;
                        ((SaleMst)this.bindingSource.Current).AgentId = null;
                    }
                }

                // Reloads the transport list in the same way as the agent list: the earlier choice
                // is kept and the record's TransportId is set or nulled to match.
                if (cboAccId.Focused)
                {
                    int nTransportId = Extension.ToInt32(this.cboTransportId.SelectedValue);
                    DataTable dataTable = new DataTable();
                    string SelectStr = " Select TransportName"
                        + " ,TransportId"
                        + " from " + GlobalVars.gCurDatabase + ".dbo.TransportMst"
                        + " order by TransportName";
                    BaseClass.FillTable(dataTable, SelectStr);
                    this.cboTransportId.DataSource = dataTable;
                    this.cboTransportId.DisplayMember = "TransportName";
                    this.cboTransportId.ValueMember = "TransportId";
                    if (nTransportId == 0 && Extension.ToInt32(this.cboTransportId.SelectedValue) > 0)
                    {
                        nTransportId = Extension.ToInt32(this.cboTransportId.SelectedValue);
                    }
                    if (nTransportId > 0)
                    {
                        this.cboTransportId.SelectedValue = nTransportId;
                        ((SaleMst)this.bindingSource.Current).TransportId = nTransportId;
                    }
                    else
                    {
                        this.cboTransportId.SelectedIndex = -1;
                        ((SaleMst)this.bindingSource.Current).TransportId = null;
                    }
                }

                // Reloads the station list from the city table. Unlike agent and transport, the
                // chosen station is only set on the box here, not written to the record.
                if (cboAccId.Focused)
                {
                    int nStationId = Extension.ToInt32(this.cboStationId.SelectedValue);
                    DataTable dataTable = new DataTable();
                    string SelectStr = " Select  CityName"
                            + " ,CityId as StationId"
                            + " from " + GlobalVars.gCurDatabase + ".dbo.CityMst"
                            + " order by CityName";
                    BaseClass.FillTable(dataTable, SelectStr);
                    this.cboStationId.DataSource = dataTable;
                    this.cboStationId.DisplayMember = "CityName";
                    this.cboStationId.ValueMember = "StationId";
                    if (nStationId == 0 && Extension.ToInt32(this.cboStationId.SelectedValue) > 0)
                    {
                        nStationId = Extension.ToInt32(this.cboStationId.SelectedValue);
                    }
                    this.cboStationId.SelectedValue = nStationId;
                }
                // Delivery accounts are limited to SALES-type accounts in the same account group
                // as the party.
                if (cboAccId.Focused)
                {
                    int ncboDAccId = Extension.ToInt32(this.cboDAccId.SelectedValue);
                    DataTable dataTable = new DataTable();
                    string SelectStr = " Select  AM.AccName DelName"
                        + " , AM.BlockNo"
                        + " ,AM.Street"
                        + " ,AM.LandMark"
                        + " ,CM.CityName"
                        + " ,isnull(AreaMst.AreaName,'') AreaName"
                        + " ,isnull(StateMst.StateName,'') StateName"
                        + " ,isnull(AM.Range,'') Range"
                        + " ,AM.AccId as DAccId"
                        + " , isnull(AM.TransportId,0) TransportId"
                        + " ,isnull(AM.StationId,0) StationId"
                        + " from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CM on CM.CityId = AM.CityId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AM.StateId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AM.AreaId"
                        + " where isnull(AM.AccType,'') = 'SALES'"
                        + " And isnull(AM.AcGrpId,0) = " + Extension.ToInt32(dataRowView["AcGrpId"]).ToString()
                        + " order by AM.AccName";
                    BaseClass.FillTable(dataTable, SelectStr);
                    this.cboDAccId.DataSource = dataTable;
                    this.cboDAccId.DisplayMember = "DelName";
                    this.cboDAccId.ValueMember = "DAccId";
                    // With no delivery account chosen before, the party's own id is used as the
                    // delivery account.
                    if (ncboDAccId == 0 && Extension.ToInt32(this.cboAccId.SelectedValue) > 0)
                    {
                        ncboDAccId = Extension.ToInt32(this.cboAccId.SelectedValue);
                    }
                    this.cboDAccId.SelectedValue = ncboDAccId;
                }
                // Copies the HasteId from this party's latest sale, the one with the highest
                // SaleId. If the party has no earlier sale, or that value is zero, the current
                // HasteId stays.
                if (this.cboAccId.Focused)
                {
                    using (DataTable dataTable = new DataTable())
                    {
                        string SelectStr = "Select top 1 isnull(SaleMst.HasteId,0) HasteId"
                            + " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst"
                            + " Where isnull(AccId,0) = " + Extension.ToInt32(this.cboAccId.SelectedValue).ToString()
                            + " order by isnull(SaleMst.SaleId,0) Desc";
                        BaseClass.FillTable(dataTable, SelectStr);
                        if (dataTable.Rows.Count > 0 &&
                            Extension.ToInt32(dataTable.Rows[0]["HasteId"]) > 0 
                            && ((SaleMst)this.bindingSource.Current) != null)
                        {
                            this.cboHasteId.SelectedValue = Extension.ToInt32(dataTable.Rows[0]["HasteId"]);
                            ((SaleMst)this.bindingSource.Current).HasteId = Extension.ToInt32(dataTable.Rows[0]["HasteId"]);
                        }
                    }
                }
            }
            // A Validated event cannot cancel, so a blank customer only shows a warning and moves
            // focus back to the box.
            if (this.cboAccId.Focused && Extension.Tostring(this.cboAccId.Text) == "")
            {
                MessageBox.Show(this, "Customer should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                this.cboAccId.Focus();
            }
            // A party without a state gets a warning only. The record is not changed and nothing
            // is blocked.
            if (dataRowView != null && Extension.Tostring(dataRowView["StateName"]) == "")
            {
                MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
        }

        /// <summary>
        /// Shows the delivery account's joined address. An empty result keeps the address already
        /// shown, such as the party's own.
        /// </summary>
        private void cboDAccId_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            System.Data.DataRowView dataRowView = (System.Data.DataRowView)this.cboDAccId.SelectedItem;
            if (dataRowView != null)
            {
                string text = Extension.Tostring(dataRowView["BlockNo"]).Trim()
                        + Extension.Tostring(dataRowView["Street"]).Trim()
                        + Extension.Tostring(dataRowView["LandMark"]).Trim()
                        + Extension.Tostring(dataRowView["AreaName"]).Trim()
                        + Extension.Tostring(dataRowView["CityName"]).Trim()
                        + Extension.Tostring(dataRowView["StateName"]).Trim();
                if (text != "")
                {
                    this.TextAddress.Text = text;
                }
            }
        }

        /// <summary>
        /// Before editing, looks for related bank, cash or sales-return entries. The question is
        /// asked only when some exist, and answering No cancels the edit.
        /// </summary>
        private void frmSaleMst_EditBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.bindingSource.Current != null && BaseClass.FindRelatedData(Extension.ToInt32(((SaleMst)this.bindingSource.Current).SaleId), "SALEMST", this.Entry, this.Code) && MessageBox.Show(this, "Entry Has Bank/Cash/Sales Return Transction. \nContinue AnyWay?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Recalculates the currency amounts after the rate changes.
        /// </summary>
        private void txtCurrencyRate_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            this.CalcCurrAmt();
        }

        /// <summary>
        /// Warns before accepting a party that is blacklisted or over its debit limit. Cancelling
        /// keeps focus on the party box.
        /// </summary>
        private void cboAccId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (cboAccId.Focused)
            {
                DataRowView dataRowView = (DataRowView)cboAccId.SelectedItem;
                // A blacklisted party needs a Yes to continue.
                if (dataRowView != null && Extension.Tostring(dataRowView["BlackList"]).Trim().ToUpper() == "Y")
                {
                    if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                // A DrLimit of zero means no limit. With DrLimit 50000 and CurBal 60000 the check
                // applies; CurBal is compared as it stands, without looking at its Cr/Dr marker.
                if (dataRowView != null && Extension.ToDouble(dataRowView["DrLimit"]) > 0.0 && Extension.ToDouble(dataRowView["DrLimit"]) < Extension.ToDouble(dataRowView["CurBal"]))
                {
                    // Users who are not admins are blocked outright. Admins are asked whether to
                    // continue.
                    if (!GlobalVars.IsAdminUser)
                    {
                        MessageBox.Show("Transaction Limit for " + Extension.Tostring(dataRowView["AccName"]).Trim() + " is " + Extension.ToDouble(dataRowView["DrLimit"]).ToString("0.00") + "\nPlease Contact your Administrator.", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                    if (MessageBox.Show(this, "Transaction Limit for " + Extension.Tostring(dataRowView["AccName"]).Trim() + " is " + Extension.ToDouble(dataRowView["DrLimit"]).ToString("0.00") + "\nDo you want to continue ?", "Brightfield Systems", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Blocks the delete without any message when the sale has related entries, as
        /// FindRelatedData reports them.
        /// </summary>
        private void frmSaleMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null && BaseClass.FindRelatedData(Extension.ToInt32(((SaleMst)this.bindingSource.Current).SaleId), "SALEMST", this.Entry, this.Code))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Pressing Enter in the status box saves the status to the record and moves to the grid's
        /// second column in the first row. It does this only when the grid has at least one row.
        /// </summary>
        private void cboStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) {
                return;
            }
            if (e.KeyCode == Keys.Return && this.grdAdLs.Rows.Count > 0)
            {
                ((SaleMst)this.bindingSource.Current).Status = Extension.Tostring(this.cboStatus.Text).Trim();
                this.grdAdLs.Focus();
                this.grdAdLs.CurrentCell = this.grdAdLs[1, 0];
            }
        }

        /// <summary>
        /// Pressing Enter in the remarks box stores the remarks and moves to the Save button, so a
        /// second Enter can save.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                ((SaleMst)this.bindingSource.Current).Remarks = Extension.Tostring(this.txtRemarks.Text).Trim();
                this.bindingNavigator.Focus();
                this.bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// In Add mode only, the status follows the payment type: "C" for Cash and "P" for Credit,
        /// whatever the case of the text. Edit mode leaves the status unchanged.
        /// </summary>
        private void cboCashCredit_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) 
            {
                return; 
            }
            if (this.nAddEditMode == (int)AddEditMode.Add && Extension.Tostring(this.cboCashCredit.Text).Trim().ToUpper() == "CASH")
            {
                this.cboStatus.Text = "C";
                ((SaleMst)this.bindingSource.Current).Status = Extension.Tostring(this.cboStatus.Text).Trim();
                return;
            }
            else if (this.nAddEditMode == (int)AddEditMode.Add && Extension.Tostring(this.cboCashCredit.Text).Trim().ToUpper() == "CREDIT")
            {
                this.cboStatus.Text = "P";
                ((SaleMst)this.bindingSource.Current).Status = Extension.Tostring(this.cboStatus.Text).Trim();
            }
        }

        private void txtInvDt_Validated(object sender, EventArgs e)
        {
            // The LR date follows the invoice date only when the user typed a valid date and the
            // LR date box is visible and enabled. Any LR date already entered is overwritten.
            if (this.txtInvDt.Focused && Extension.IsDate(this.txtInvDt.Text) && this.txtLrDt.Visible && this.txtLrDt.Enabled)
            {
                this.txtLrDt.Text = this.txtInvDt.Text;
                ((SaleMst)this.bindingSource.Current).LrDt = Extension.ToDateTime(this.txtInvDt.Text);
            }
        }
    }
}
