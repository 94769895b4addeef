/*
 * Handles the sale challan form's print, save, edit, delete and lookup events. Printing runs
 * through CallPrint, which takes each configured print file, asks the user how to output it, and
 * then mails it, opens the e-way bill screen, or prints, previews or exports it as PDF. After a
 * save, the handler sets the audit fields, stores the record through SaleChlnmstService, and then
 * may print and send SMS messages. It then deletes blank detail rows and refreshes the view. The
 * Validated and KeyUp handlers return early while the Save or Cancel navigator button is checked,
 * so they do not run during commit or cancel. Customer and delivery-account validation copy the
 * account's defaults onto both the combos and the bound SaleChlnMst.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.Services;
using Transaction.Models.SaleChlnMst;
using Liabrary;
using System.IO;
using System.Data.SqlClient;
using static Liabrary.PrintExcelFile;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Transaction
{
    public partial class frmSaleChlnMst : frmNavigation
    {
        /// <summary>
        /// Loops over each print file name that BaseClass returns for this sender, form and menu.
        /// For each file it reads the default copies and printer, opens the print option dialog,
        /// and acts on the dialog's Tag. An empty file name or a cancelled dialog leaves the whole
        /// method, so later file names are not processed either.
        /// </summary>
        private void CallPrint(Object sender)
        {
            foreach (string CurFileName in BaseClass.GetPrintFileName( sender, Name, MenuName, 0, 0))
            {
                // The form's Excel settings row supplies the default copies and printer. When the
                // row is missing or DefCopy is 0 or less, copies stay at 1 and the printer stays
                // "".
                DataRow pDataRow = BaseClass.GetFormExcelRow(Name, MenuName, CurFileName);
                string CurPrinter = "";
                int CurCopy = 1;
                // The printer is read only together with a positive DefCopy. For example, DefCopy
                // 0 with a printer set still leaves CurPrinter as "".
                if (pDataRow != null && Extension.ToInt32(pDataRow["DefCopy"]) > 0)
                {
                    CurCopy = Extension.ToInt32(pDataRow["DefCopy"]);
                    CurPrinter = Extension.Tostring(pDataRow["DefPrinter"]).Trim();
                }
                // This is a return, not a continue, so an empty name also stops any file names
                // after it.
                if (CurFileName == "")
                {
                    return;
                }
                string TaxType = Extension.Tostring(cboTaxType.Text).Trim();
                // Both the from and to numbers come from txtChlNo, so the dialog opens on the
                // current challan. The range, prefix, tax type, book and copies the user picks are
                // read back from the dialog. The using block disposes the dialog at the end of
                // each file.
                using (frmPrintOption frmPrintOption = new frmPrintOption(sender, Extension.ToInt32(txtChlNo.Text), Extension.ToInt32(txtChlNo.Text), txtChlChr.Text.Trim(), TaxType, CurCopy))
                {
                frmPrintOption.ShowDialog();
                // The dialog reports the user's choice through Tag. A blank Tag (closed without
                // choosing) or "Cancel" stops all printing.
                if (Extension.Tostring(frmPrintOption.Tag).Trim() == "" || Extension.Tostring(frmPrintOption.Tag).Trim() == "Cancel")
                {
                    return;
                }
                // Preview and PDF are separate Tag values, so at most one of lPreview and lPdf is
                // true.
                bool lPreview = false;
                if (Extension.Tostring(frmPrintOption.Tag).Trim() == "Preview")
                {
                    lPreview = true;
                }  
                // The copy count chosen in the dialog replaces the default count from the settings
                // row.
                int nCopy = frmPrintOption.nCopy;
                // The table is built from the dialog's range, prefix and tax type before the
                // output branch is chosen. The mail path and the print path therefore receive the
                // same rows.
                DataTable pDataTable = GetPrintTable(frmPrintOption.nFInvNo, frmPrintOption.nTInvNo, frmPrintOption.cInvChr, frmPrintOption.cTaxType, CurFileName);
                if (Extension.Tostring(frmPrintOption.Tag).Trim() == "Mail")
                {
                    
                    // The mail status form gets the rows keyed by SaleChlnId. This branch runs
                    // even when the table has no rows.
                    frmeMailStatus frm = new frmeMailStatus(pDataTable, CurFileName, "SaleChlnId");
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else if (Extension.Tostring(frmPrintOption.Tag).Trim() == "eWayBill")
                {
                    // The e-way bill form takes the number range, prefix and book rather than the
                    // table. Once it closes, the navigator's Edit button is disabled.
                    frmeWayBillStatus frm = new frmeWayBillStatus(frmPrintOption.nFInvNo, frmPrintOption.nTInvNo, frmPrintOption.cInvChr, frmPrintOption.nBookId, CurFileName, "SaleId", Code, "");
                    frm.ShowDialog();
                    frm.Dispose();
                    ((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnEdit"]).Enabled = false;
                }
                else if (pDataTable.Rows.Count > 0)
                {
                    // Reached for "Print", "Preview", "PDF" or any other Tag once the table has
                    // rows.
                    bool lPdf=false;
                    if (Extension.Tostring(frmPrintOption.Tag).Trim() == "PDF")
                    {
                        lPdf = true;
                    }
                    // Opens the Excel print with SaleChlnId as the key column, the chosen copy
                    // count, the printer from the settings row, and the preview and PDF flags.
                    PrintExcelFile.OpenExcelPrint(pDataTable, CurFileName, "SaleChlnId", lPreview, nCopy, false, "", CurPrinter, true, lPdf,false,false,false,"","");
                }
                else
                {
                    // Shown only on the print, preview or PDF path when the chosen range yields no
                    // rows.
                    MessageBox.Show("Record Not Found",
                                        "Alert Message!");
                }
                }
            }
        }
        /// <summary>
        /// Handles the navigator's Print action by running the same print flow used after a save.
        /// </summary>
        private void frmSaleChlnMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }
        /// <summary>
        /// Runs after the base save. Because the method is async void, the caller regains control
        /// at the first awaited SMS send. The blank-row deletes and FillViewTable run only after
        /// any SMS sends have completed, one after the other.
        /// </summary>
        private async void frmSaleChlnMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // In Add mode the creator and creation time are stamped; in Edit mode the modifier and
            // modification time are. The user id comes from GlobalVars and the time from the local
            // clock.
            if (SaleChlnmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                SaleChlnmst.CrtBy = GlobalVars.gnUserID;
                SaleChlnmst.CrtDate = DateTime.Now;
            }
            else
                if (SaleChlnmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                SaleChlnmst.MdfBy = GlobalVars.gnUserID;
                SaleChlnmst.MdfDate = DateTime.Now;
            }
            // A lot or screen id of 0 on a detail row is turned into null, so the row stores no
            // reference rather than a 0.
            foreach (SaleChlnDet pSaleChlnDet in SaleChlnmst.SaleChlnDet)
            {
                 if (pSaleChlnDet.LotId != null && Extension.ToInt32(pSaleChlnDet.LotId) == 0)
                {
                    pSaleChlnDet.LotId = null;
                }
                 if (pSaleChlnDet.ScreenId != null && Extension.ToInt32(pSaleChlnDet.ScreenId) == 0)
                {
                    pSaleChlnDet.ScreenId = null;
                }
            }
            // A nonzero SaleChlnId means the record already exists and is edited. Otherwise it is
            // created, and the id read back afterwards is kept in nSearchId.
            if (SaleChlnmst.SaleChlnId != 0)
            {
                SaleChlnmstService.Edit(SaleChlnmst);
            }
            else
            {
                SaleChlnmstService.Create(SaleChlnmst);
                nSearchId = Extension.ToInt32(SaleChlnmst.SaleChlnId);
            }
            // The print prompt comes after Edit or Create, so CallPrint works on the saved
            // challan. It appears only when lPrintAlert is set.
            if (lPrintAlert)
            {
              if (MessageBox.Show(this,"Print this transaction ?", "Alert Message!",
                                     MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }
            // BaseClass builds the message text from the mode and the add or modify templates. A
            // blank message suppresses the customer SMS.
            string Msg = BaseClass.GetSMSMsg(nAddEditMode, this, SmsMsgAddNew, SmsMsgModify);
            DataRowView pAccRow;
            pAccRow = (DataRowView)cboAccId.SelectedItem;
            // A customer SMS needs a selected customer row, a non-blank message and an IsDnd value
            // other than "Y". The lSMSAlert flag then decides whether the user is asked.
            if (pAccRow != null && Msg.Trim() != "" && Extension.Tostring(pAccRow["IsDnd"]).Trim() != "Y" )
            {
                string MobNo = Extension.Tostring(pAccRow["MobNo"]).Trim();
                if (lSMSAlert)
                {
                    if (MessageBox.Show(this,"Send SMS ?", "Alert Message!",
                                         MessageBoxButtons.YesNo,
                                         MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The SMS is sent with the customer id, the entry and code, the current
                        // record's SaleChlnId, an "Add" or "Edit" label and the template for that
                        // mode.
                        await OnlineFunc.SendSMS(Msg, MobNo, "", Extension.ToInt32(cboAccId.SelectedValue), Entry, Code, Extension.ToInt32(((SaleChlnMst)bindingSource.Current).SaleChlnId), nAddEditMode == (int)AddEditMode.Add ? "Add" : "Edit", nAddEditMode == (int)AddEditMode.Add ? SmsTemplateAdd : SmsTemplateModify);
                    }
                }
            }
            // The agent SMS reuses the same message. It needs lSMSAlertAgent, a non-blank agent
            // mobile number and an IsDnd other than "Y". IsDnd is upper-cased here, so "y" also
            // blocks the agent SMS.
            DataRowView pAgentRow;
            pAgentRow = (DataRowView)cboAgentId.SelectedItem;
            string AgentMobNo="";
            string IsDnd = "";
            if (pAgentRow != null)
            {
                AgentMobNo = Extension.Tostring(pAgentRow["MobNo"]).Trim();
                IsDnd = Extension.Tostring(pAgentRow["IsDnd"]).Trim().ToUpper();
                if (lSMSAlertAgent && AgentMobNo != "" && IsDnd != "Y"  )
                {
                    if (MessageBox.Show(this, "Send SMS To Agent ?", "Alert Message!",
                                         MessageBoxButtons.YesNo,
                                         MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        await OnlineFunc.SendSMS(Msg, AgentMobNo, "", Extension.ToInt32(cboAgentId.SelectedValue), Entry, Code, Extension.ToInt32(((SaleChlnMst)bindingSource.Current).SaleChlnId), nAddEditMode == (int)AddEditMode.Add ? "Add" : "Edit", nAddEditMode == (int)AddEditMode.Add ? SmsTemplateAdd : SmsTemplateModify);
                    }
                }

            }
            // Emptiness of this note's detail rows depends on the grid setting. With lLastGridData a row
            // counts as empty when Qty is null or zero. With lRepeatGridRowValue it must have Pcs,
            // Qty, Weight and Amount all null or zero. Otherwise Rate must also be null or zero.
            if (lLastGridData)
            {
                // This runs after Edit or Create, so a new challan's rows are matched by the id
                // that was read back after Create.
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet  where isnull(Qty,0) = 0 And isnull(SaleChlnId,0) = " + Extension.ToInt32(SaleChlnmst.SaleChlnId));
            }
            else if (lRepeatGridRowValue)
            {
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet  where isnull(Pcs,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amount,0) = 0 And isnull(SaleChlnId,0) = " + Extension.ToInt32(SaleChlnmst.SaleChlnId));
            }
            else
            {
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet  where  isnull(Pcs,0) = 0 And isnull(Rate,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amount,0) = 0 And isnull(SaleChlnId,0) = " + Extension.ToInt32(SaleChlnmst.SaleChlnId));
            }
            // Reloads the view table so the saved header and the removal of blank rows show on the
            // form.
            FillViewTable();
        }
       
       
        /// <summary>
        /// Refreshes the address box when the delivery account changes, but only while the delivery
        /// combo is visible.
        /// </summary>
        private void cboDAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboDAccId.Visible)
            {
                // For example, BlockNo "12", Street "MG Road", empty landmark and area, CityName
                // "Pune" and StateName "MH" give "12MG RoadPune MH".
                DataRowView pDataRow = (DataRowView)cboDAccId.SelectedItem;
                if (pDataRow != null)
                {
                    // The address is the trimmed block, street, landmark, area, city and state,
                    // joined in that order with no separator but a space between city and state.
                    TextAddress.Text = Extension.Tostring(pDataRow["BlockNo"]).Trim() + Extension.Tostring(pDataRow["Street"]).Trim() + Extension.Tostring(pDataRow["LandMark"]).Trim() + Extension.Tostring(pDataRow["AreaName"]).Trim() + Extension.Tostring(pDataRow["CityName"]).Trim() + " " + Extension.Tostring(pDataRow["StateName"]).Trim();
                }
            }
        }
       
        /// <summary>
        /// Copies the delivery account's default transport and station onto the challan and warns
        /// about a missing state. The handler returns early while Save or Cancel is checked, when
        /// there is no current record, or when the combo is hidden. It acts only when the combo has
        /// focus, which means the user made the change.
        /// </summary>
        private void cboDAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (bindingSource.Current == null || cboDAccId.Visible == false)
            {
                return;
            }
            DataRowView pDataRow = (DataRowView)cboDAccId.SelectedItem;
            if (cboDAccId.Visible && pDataRow != null && cboDAccId.Focused)
            {
                // The transport is copied only in Add mode, only when it is positive, and only
                // when it differs from the record's value. An edited challan keeps its saved
                // transport. The combo and the bound record are both set directly.
                if (Extension.ToInt32(((SaleChlnMst)bindingSource.Current).TransportId) != Extension.ToInt32(pDataRow["TransportId"]) && Extension.ToInt32(pDataRow["TransportId"]) > 0 && nAddEditMode == (int)AddEditMode.Add)
                {
                    cboTransportId.SelectedValue = Extension.ToInt32(pDataRow["TransportId"]);
                    ((SaleChlnMst)bindingSource.Current).TransportId = Extension.ToInt32(pDataRow["TransportId"]);
                }
                // In Add mode the station is copied whenever it is positive, without checking
                // whether it differs from the current value.
                if (Extension.ToInt32(pDataRow["StationId"]) > 0 && nAddEditMode == (int)AddEditMode.Add)
                {
                    cboStationId.SelectedValue = Extension.ToInt32(pDataRow["StationId"]);
                    ((SaleChlnMst)bindingSource.Current).StationId = Extension.ToInt32(pDataRow["StationId"]);
                }
                // The delivery list query turns a missing state into "". This check therefore
                // catches it and only warns; it neither blocks the save nor moves focus back.
                if (pDataRow != null && Extension.Tostring(pDataRow["StateName"]) == "")
                {
                    MessageBox.Show(this, "State can not be blank...\nMendatory for GST",
                                                    "Alert Message!",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
        }
        /// <summary>
        /// Applies the selected customer's defaults to the challan: discount percentage, tax type,
        /// agent, transport and station. When the customer combo has focus, it also reloads the
        /// lookup combos. The handler returns early while Save or Cancel is checked, and in View
        /// mode.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            DataRowView pDataRow = (DataRowView)cboAccId.SelectedItem;
            if (pDataRow != null)
            {
                // When the user picks a customer whose DiscPer is positive, every adjustment row
                // whose caption contains "DISC" (in any case) and whose percentage is still 0 gets
                // that DiscPer. Rows the user has already filled keep their value. For example,
                // with DiscPer 2.5, the rows "Cash Disc" 0 and "Freight" 0 become 2.5 and 0.
                if (bindingSource.Current != null && cboAccId.Focused && Extension.ToDouble(pDataRow["DiscPer"]) > 0)
                {
                    DataRowView pAccRow = cboAccId.SelectedItem as DataRowView;
                    foreach (DataGridViewRow dr in grdAdLs.Rows)
                    {
                        if (Extension.ToDouble(dr.Cells["ColPerc"].Value) == 0 && pAccRow != null && Extension.ToDouble(pAccRow["DiscPer"]) > 0 &&
                            Extension.Tostring(dr.Cells["ColCaption"].Value).Trim().ToUpper().Contains("DISC"))
                        {
                            dr.Cells["ColPerc"].Value = Extension.ToDouble(pAccRow["DiscPer"]);
                        }
                    }
                    // Totals are recalculated only when the challan already has a positive NetAmt.
                    if (Extension.ToDouble(((SaleChlnMst)bindingSource.Current).NetAmt) > 0)
                    {
                        UpdateValues();
                    }
                }

                // A non-blank TaxType on the selected book takes precedence. Otherwise the party's
                // GST number is looked up, and both outcomes of that test set "TAX INVOICE".
                DataRowView pBookRow = cboBookId.SelectedItem as DataRowView;
                if (pBookRow != null && Extension.Tostring(pBookRow["TaxType"]).Trim() != "")
                {
                    cboTaxType.Text = Extension.Tostring(pBookRow["TaxType"]).Trim();
                }
                else
                {
                    string GstNo = "";
                    // When PartyTaxType is "Y", TaxWise_InvNo chooses the GST column: "Y" reads
                    // GstNo and "N" reads NewGstNo.
                    if (TaxWise_InvNo.ToString().Trim() == "Y" && PartyTaxType == "Y")
                    {
                        GstNo = Extension.Tostring(pDataRow["GstNo"]).Trim();
                    }
                    else if (TaxWise_InvNo.ToString().Trim() == "N" && PartyTaxType == "Y")
                    {
                        GstNo = Extension.Tostring(pDataRow["NewGstNo"]).Trim();
                    }
                    if (GstNo != "")
                    {
                        cboTaxType.Text = "TAX INVOICE";

                    }
                    else
                    {
                        cboTaxType.Text = "TAX INVOICE";
                    }
                }

                ((SaleChlnMst)bindingSource.Current).TaxType = cboTaxType.Text;
                if (bindingSource.Current != null && Extension.Tostring(((SaleChlnMst)bindingSource.Current).TaxType).Trim() != Extension.Tostring(cboTaxType.Text).Trim())
                {
                    ((SaleChlnMst)bindingSource.Current).TaxType = cboTaxType.Text.Trim();
                }

                // Agent and transport are copied when the customer's value is positive and differs
                // from the combo. Station is copied whenever it is positive. Unlike the
                // delivery-account handler, these defaults also apply in Edit mode.
                if (Extension.ToInt32(cboAgentId.SelectedValue) != Extension.ToInt32(pDataRow["AgentId"]) && Extension.ToInt32(pDataRow["AgentId"]) > 0)
                {
                    cboAgentId.SelectedValue = Extension.ToInt32(pDataRow["AgentId"]);
                    ((SaleChlnMst)bindingSource.Current).AgentId = Extension.ToInt32(pDataRow["AgentId"]);
                }
                if (Extension.ToInt32(cboTransportId.SelectedValue) != Extension.ToInt32(pDataRow["TransportId"]) && Extension.ToInt32(pDataRow["TransportId"]) > 0)
                {
                    cboTransportId.SelectedValue = Extension.ToInt32(pDataRow["TransportId"]);
                    ((SaleChlnMst)bindingSource.Current).TransportId = Extension.ToInt32(pDataRow["TransportId"]);
                }
                if (Extension.ToInt32(pDataRow["StationId"]) > 0)
                {
                    cboStationId.SelectedValue = Extension.ToInt32(pDataRow["StationId"]);
                    ((SaleChlnMst)bindingSource.Current).StationId = Extension.ToInt32(pDataRow["StationId"]);
                }

                // Each focused block below rebinds one lookup combo from a fresh query and then
                // restores the previous selection nId. When the previous value was 0 and the
                // rebinding has left an item selected, that item's id is used instead.
                if (cboAccId.Focused)
                {
                    int nId = Extension.ToInt32(cboAgentId.SelectedValue);
                    DataTable pDataTable = new DataTable();
                    // Agents are AccMst rows of type AGENT. MobNo and IsDnd default to '', which
                    // the agent SMS check after a save relies on.
                    string Str = " select  AccName as AgentName,isnull(AccMst.MobNo,'') MobNo,isnull(AccMst.IsDnd,'') IsDnd, AccId AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') = 'AGENT' order by AccName";
                    BaseClass.FillTable(pDataTable, Str);
                    cboAgentId.DataSource = pDataTable;
                    cboAgentId.DisplayMember = "AgentName";
                    cboAgentId.ValueMember = "AgentId";

                    if (nId == 0 && Extension.ToInt32(cboAgentId.SelectedValue) > 0)
                    {
                        nId = Extension.ToInt32(cboAgentId.SelectedValue);
                    }
                    cboAgentId.SelectedValue = nId;
                }
                if (cboAccId.Focused)
                {
                    int nId = Extension.ToInt32(cboTransportId.SelectedValue);
                    DataTable pDataTable = new DataTable();
                    // Transports are reloaded in name order and keyed by TransportId, which is the
                    // value the customer and delivery defaults assign.
                    string Str = " select  TransportName, TransportId from " + GlobalVars.gCurDatabase + ".dbo.TransportMst order by TransportName";
                    BaseClass.FillTable(pDataTable, Str);
                    cboTransportId.DataSource = pDataTable;
                    cboTransportId.DisplayMember = "TransportName";
                    cboTransportId.ValueMember = "TransportId";

                    if (nId == 0 && Extension.ToInt32(cboTransportId.SelectedValue) > 0)
                    {
                        nId = Extension.ToInt32(cboTransportId.SelectedValue);
                    }
                    cboTransportId.SelectedValue = nId;
                }
                if (cboAccId.Focused)
                {
                    int nId = Extension.ToInt32(cboStationId.SelectedValue);
                    DataTable pDataTable = new DataTable();
                    // Stations are cities. CityId is aliased to StationId so it matches the
                    // ValueMember and the StationId values copied from accounts.
                    string Str = " select  CityName, CityId as StationId from " + GlobalVars.gCurDatabase + ".dbo.CityMst order by CityName";
                    BaseClass.FillTable(pDataTable, Str);
                    cboStationId.DataSource = pDataTable;
                    cboStationId.DisplayMember = "CityName";
                    cboStationId.ValueMember = "StationId";

                    if (nId == 0 && Extension.ToInt32(cboStationId.SelectedValue) > 0)
                    {
                        nId = Extension.ToInt32(cboStationId.SelectedValue);
                    }
                    cboStationId.SelectedValue = nId;
                }

                if (cboAccId.Focused)
                {
                    int nId = Extension.ToInt32(cboDAccId.SelectedValue);
                    DataTable pDataTable = new DataTable();
                    // Delivery accounts are limited to SALES or COMMON accounts in the selected
                    // customer's account group. The address columns feed the address box, and
                    // TransportId and StationId feed cboDAccId_Validated.
                    string Str = " select  AM.AccName DelName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName, isnull(AreaMst.AreaName,'') AreaName, isnull(StateMst.StateName,'') StateName, isnull(AM.Range,'') Range, AM.AccId as DAccId, isnull(AM.TransportId,0) TransportId,isnull(AM.StationId,0) StationId from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CM on CM.CityId = AM.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AM.StateId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AM.AreaId where isnull(AM.AccType,'') in ('SALES','COMMON')  And isnull(AM.AcGrpId,0) = " + Extension.ToInt32(pDataRow["AcGrpId"]) + " order by AM.AccName";
                    BaseClass.FillTable(pDataTable, Str);
                    cboDAccId.DataSource = pDataTable;
                    cboDAccId.DisplayMember = "DelName";
                    cboDAccId.ValueMember = "DAccId";

                    // When no delivery account was chosen, the customer's own id is selected. That
                    // matches a row when the customer is itself in this group's SALES or COMMON
                    // list.
                    if (nId == 0 && Extension.ToInt32(cboAccId.SelectedValue) > 0)
                    {
                        nId = Extension.ToInt32(cboAccId.SelectedValue);
                    }
                    cboDAccId.SelectedValue = nId;
                }
            }
            // This check runs even when no customer row is selected. Blank customer text warns the
            // user and puts focus back on the combo.
            if (Extension.Tostring(cboAccId.Text) == "")
            {
                MessageBox.Show(this, "Customer should not be blank...",
                                        "Alert Message!",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                cboAccId.Focus();
            }
        }
        
        
        
        private void txtChlDt_Validated(object sender, EventArgs e)
        {
           
        }
        
        /// <summary>
        /// Before an edit, the challan is checked for related transactions. If any exist, the user
        /// is asked, and answering No cancels the edit through e.Cancel.
        /// </summary>
        private void frmSaleChlnMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null && BaseClass.FindRelatedData(Extension.ToInt32(((SaleChlnMst)bindingSource.Current).SaleChlnId),
                "SaleChlnMst", Entry, Code))
            {
                if (MessageBox.Show(this,"This challan has Transaction.\nContinue AnyWay..?", "Alert Message!",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }

        }

        /// <summary>
        /// A challan with related transactions cannot be deleted. The cancel happens without any
        /// message.
        /// </summary>
        private void frmSaleChlnMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null && BaseClass.FindRelatedData(Extension.ToInt32(((SaleChlnMst)bindingSource.Current).SaleChlnId),
                "SaleChlnMst", Entry, Code))
            {
                e.Cancel = true;
            }

        }
        /// <summary>
        /// Acts only when the user has focus on the book combo. A blank book warns the user and
        /// returns focus. A selected book copies its BookChr to the text box and, trimmed, to the
        /// record's ChlChr.
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (cboBookId.Focused)
            {
                if (Extension.Tostring(cboBookId.Text) == "")
                {
                    MessageBox.Show(this, "Sales book should not be blank...",
                                            "Alert Message!",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    cboBookId.Focus();
                    return;
                }
                DataRowView pDataRow = cboBookId.SelectedItem as DataRowView;
                if (pDataRow != null && bindingSource.Current!=null)
                {
                    txtChlChr.Text = pDataRow["BookChr"].ToString();
                    
                        ((SaleChlnMst)bindingSource.Current).ChlChr = Extension.Tostring(pDataRow["BookChr"]).Trim();
                    
                }
            }
        }
        /// <summary>
        /// Up and Down arrow keys in the customer combo show the address of the item whose text
        /// exactly matches the combo. The address uses the same format as the delivery handler. No
        /// exact match (-1) leaves the address box unchanged. The cast assumes the customer rows
        /// carry the address columns.
        /// </summary>
        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                int I = cboAccId.FindStringExact(cboAccId.Text);
                if (I > -1)
                {
                    TextAddress.Text = "";
                    DataRowView pDataRow = (DataRowView)cboAccId.Items[I];
                    if (pDataRow != null)
                    {
                        TextAddress.Text = Extension.Tostring(pDataRow["BlockNo"]).Trim() + Extension.Tostring(pDataRow["Street"]).Trim() + Extension.Tostring(pDataRow["LandMark"]).Trim() + Extension.Tostring(pDataRow["AreaName"]).Trim() + Extension.Tostring(pDataRow["CityName"]).Trim() + " " + Extension.Tostring(pDataRow["StateName"]).Trim();
                    }
                }
            }

        }

        /// <summary>
        /// Does the same for the delivery combo. Unlike the delivery combo's SelectedIndexChanged
        /// handler, it does not check whether the combo is visible.
        /// </summary>
        private void cboDAccId_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                int I = cboDAccId.FindStringExact(cboDAccId.Text);
                if (I > -1)
                {
                    TextAddress.Text = "";
                    DataRowView pDataRow = (DataRowView)cboDAccId.Items[I];
                    if (pDataRow != null)
                    {
                        TextAddress.Text = Extension.Tostring(pDataRow["BlockNo"]).Trim() + Extension.Tostring(pDataRow["Street"]).Trim() + Extension.Tostring(pDataRow["LandMark"]).Trim() + Extension.Tostring(pDataRow["AreaName"]).Trim() + Extension.Tostring(pDataRow["CityName"]).Trim() + " " + Extension.Tostring(pDataRow["StateName"]).Trim();
                    }
                }
            }

        }

     
    }
}
