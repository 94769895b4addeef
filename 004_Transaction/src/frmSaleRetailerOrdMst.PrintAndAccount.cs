/*
 * Handles printing and sending of a sale invoice, and fills in defaults as the user edits the sale
 * entry form. CallPrint asks for output options for each print layout and fetches the rows with
 * GetPrintTable. It then sends them to mail, e-way bill, e-invoice, or Excel-based print, PDF or
 * WhatsApp output. The validation handlers check that the invoice number is unique, work out the
 * due date, and fill customer-driven defaults into both the combos and the bound SaleMst record in
 * bindingSource.Current. Each handler does nothing when the Save or Cancel toolbar button is
 * Checked, and nAddEditMode decides which defaults may overwrite existing values.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Liabrary;
using System.Data.SqlTypes;
using System.Data.OleDb;
using MySql.Data.MySqlClient;

namespace Transaction
{
    public partial class frmSaleRetailerOrdMst : frmNavigation
    {

        /// <summary>
        /// Runs once for each print layout name that BaseClass.GetPrintFileName returns for this
        /// form and menu. The sender is passed both to the name lookup and to the options dialog.
        /// </summary>
        private void CallPrint(object sender)
        {
            foreach (string strFileName in BaseClass.GetPrintFileName(sender, this.Name, MenuName, 0, 0))
            {
                // The per-layout defaults row is used only when DefCopy is above zero, and then
                // both copies and printer come from it. For example, DefCopy 2 with a printer
                // gives two copies on that printer, while DefCopy 0 keeps one copy and a blank
                // printer even if DefPrinter is filled.
                DataRow dr = BaseClass.GetFormExcelRow(this.Name, this.MenuName, strFileName);
                string strPrinter = "";
                int nCopy = 1;

                if (dr != null && dr["DefCopy"].ToInt32() > 0)
                {
                    nCopy = dr["DefCopy"].ToInt32();
                    strPrinter = dr["DefPrinter"].Tostring().Trim();
                }

                // An empty layout name returns from the whole method, so no later layout in the
                // list is processed either.
                if (strFileName == "")
                {
                    return;
                }

                string otaxtype = (cboTaxType.Text).Tostring().Trim();

                // The dialog starts with the form's invoice number as both the from and to value,
                // so the default is this single invoice. The using block disposes the dialog after
                // its choice has been handled.
                using (frmPrintOption frm = new frmPrintOption(sender, txtInvNo.Text.ToInt32(), txtInvNo.Text.ToInt32(), txtInvChr.Text.Trim(), otaxtype, nCopy, cboBookId.SelectedValue.ToInt32()))
                {

                frm.ShowDialog();

                // The dialog's Tag carries the user's choice. A blank Tag or Cancel ends the
                // method, including any remaining layouts.
                if (frm.Tag.Tostring().Trim() == "" || frm.Tag.Tostring().Trim() == "Cancel")
                    return;

                bool lPreview = false;

                if (frm.Tag.Tostring().Trim() == "Preview")
                {
                    lPreview = true;
                }

                int nPrintCopy = frm.nCopy;

                // The rows are fetched with the values returned by the dialog, not the form's
                // fields, so the range, party, book, agent, group and dates chosen there decide
                // what prints. The fetch runs before branching, even for the e-way bill and
                // e-invoice choices that do not use the table.
                DataTable dt = GetPrintTable(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.cTaxType, frm.nAccId, frm.BillNoStr, frm.nBookId, frm.nAgentId, frm.nAcGrpId, frm.FDate, frm.TDate, strFileName);

                // Mail hands the fetched table and layout to the status form, keyed by the SaleId
                // column.
                if (frm.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus f = new frmeMailStatus(dt, strFileName, "SaleId");
                    f.ShowDialog();
                }
                else
                if (frm.Tag.Tostring().Trim() == "eWayBill")
                {
                    // The e-way bill form works from the invoice range, book and Code rather than
                    // the fetched table. Afterwards the Edit button is disabled.
                    frmeWayBillStatus f = new frmeWayBillStatus(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.nBookId, strFileName, "SaleId", Code, "");
                    f.ShowDialog();
                    (bindingNavigator.Items["btnEdit"] as ToolStripButton).Enabled = false;
                }
                else
                if (frm.Tag.Tostring().Trim() == "eInvoice")
                {
                    frmeInvoiceBillStatus f = new frmeInvoiceBillStatus(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.nBookId, strFileName, "SaleId", Code, "");
                    f.ShowDialog();
                    // IsEInvGenrated is set only for a record being added. The Edit button is
                    // disabled in every mode.
                    if (nAddEditMode == (int)AddEditMode.Add) IsEInvGenrated = true;
                    (bindingNavigator.Items["btnEdit"] as ToolStripButton).Enabled = false;
                }
                else if (dt.Rows.Count > 0)
                {
                    string strFileNameChr = "";
                    // The PDF name part comes from the current record's Entry and the form's
                    // invoice number and suffix, even when the dialog widened the range.
                    strFileNameChr = BaseClass.PDF_BillNoChr(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).Entry.Tostring(), txtInvNo.Text.Tostring().Trim(), txtInvChr.Text.Tostring().Trim());

                    bool lPDF = false;
                    bool lWhatsApp = false;
                    bool lSignPDF = false;
                    bool lPDFSignWA = false;
                    string Mobno = "";
                    // At most one output flag is set. PDF and PDFSign are compared
                    // case-sensitively, while the WhatsApp tags are compared upper-cased. So
                    // "pdfwa" still selects WhatsApp, but "pdf" sets no flag and prints normally.
                    if (frm.Tag.Tostring().Trim() == "PDF")
                    {
                        lPDF = true;
                    }
                    if (frm.Tag.Tostring().Trim() == "PDFSign")
                    {
                        lSignPDF = true;
                    }
                    else if ((frm.Tag.Tostring().Trim()).ToUpper() == "PDFWA" || (frm.Tag.Tostring().Trim().ToUpper() == "PDFSIGNWA"))
                    {
                        if (frm.Tag.Tostring().Trim().ToUpper() == "PDFWA")
                        {
                            lWhatsApp = true;
                        }
                        else if (frm.Tag.Tostring().Trim().ToUpper() == "PDFSIGNWA")
                        {
                            lPDFSignWA = true;
                        }
                        // WhatsApp needs the customer's mobile number from the selected account
                        // row. With no customer selected, a message is shown and the method
                        // returns, skipping any further layouts.
                        DataRowView oselectedRow = (DataRowView)cboAccId.SelectedItem;
                        if (oselectedRow != null)
                        {
                            Mobno = oselectedRow["MobNo"].ToString().Trim();
                        }
                        else
                        {
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }
                        // Add 91 at beforeMobile
                        if (Mobno.Length.ToInt32() == 10)
                        {
                            Mobno = "91" + Mobno;
                        }
                        // A copy for the agent is sent only when lWhatsAppAlert is on, an agent
                        // with a non-empty mobile is selected, and the user answers Yes, where No
                        // is the default button. This send happens before the customer's.
                        DataRowView oAgentRow = (DataRowView)cboAgentId.SelectedItem;
                        if (lWhatsAppAlert && oAgentRow != null)
                        {
                            string AgentMobNo = oAgentRow["MobNo"].ToString().Trim();
                            if (lWhatsAppAlert && AgentMobNo != "")
                            {
                                if (MessageBox.Show(this, "Send WhatsApp PDF To Agent ?", "Alert Message!",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    if (AgentMobNo.Length.ToInt32() == 10)
                                    {
                                        AgentMobNo = "91" + AgentMobNo;
                                    }
                                    PrintExcelFile.OpenExcelPrint(dt, strFileName, "SaleId", lPreview, nPrintCopy, false, "", strPrinter, true, lPDF, lWhatsApp, lSignPDF, lPDFSignWA, AgentMobNo, strFileNameChr);
                                }
                            }
                        }
                    }
                    // The customer call always runs. The mobile is passed only in the WhatsApp
                    // modes: Mobno is filled only there, and it is blanked for preview, PDF or
                    // PDFSign, so plain printing always gets an empty number.
                    PrintExcelFile.OpenExcelPrint(dt, strFileName, "SaleId", lPreview, nPrintCopy, false, "", strPrinter, true, lPDF, lWhatsApp, lSignPDF, lPDFSignWA, (Mobno == "" || lPreview || lPDF || lSignPDF) ? "" : Mobno, strFileNameChr);
                }
                else
                {
                    // No rows matched the dialog's filters for this layout. The loop continues
                    // with the next layout.
                    MessageBox.Show("Record Not Found", "Alert Message!");
                }
                }

            }
        }

        /// <summary>
        /// Rejects an invoice suffix that would duplicate an existing sale's number and suffix.
        /// Skipping when Save or Cancel is Checked keeps the check from firing while those buttons
        /// are being used.
        /// </summary>
        private void txtInvChr_Validating(object sender, CancelEventArgs e)
        {

            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true
                || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            // The handler assumes the sender is a ZalverioTextBox, because the cast would throw
            // for any other control.
            string strCode = ((ZalverioTextBox)sender).Text.Tostring().Trim();

            // The check runs only when the user is in the suffix box and the invoice number is
            // positive, so a blank or zero number is never checked.
            if (txtInvChr.Focused == true && txtInvNo.Text.ToInt32() > 0)
            {
                // Matches the same Entry, Code, number and suffix, but excludes the current SaleId
                // so an edited invoice does not clash with itself.
                string strWhere = " And isnull(Entry,'') =  " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C") + " And isnull(InvNo,0) =   " + txtInvNo.Text.ToInt32().ToString() +
                                  " And isnull(InvChr,'') = " + BaseClass.v2c(strCode, "C") + " And isnull(SaleId,0) <> " + ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32().ToString();

                // A blank TaxWise_InvNo behaves like Y, so numbering is per tax type unless the
                // setting is explicitly something else. BookWise_InvNo Y further makes numbering
                // per book.
                if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "")
                {
                    strWhere = strWhere + " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                }
                if (BookWise_InvNo == "Y")
                {
                    strWhere = strWhere + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                }

                // A non-null result means another sale already has this number. Setting e.Cancel
                // keeps focus in the suffix box until it is changed.
                if (BaseClass.FindByPrimKey("SaleMst", "InvNo", txtInvNo.Text.ToInt32(), GlobalVars.gCurDatabase, strWhere) != null)
                {
                    MessageBox.Show("Invoice No alreay exists...", "Fabrikam Soft : Alert box");
                    e.Cancel = true;
                    return;
                }
            }

        }

        /// <summary>
        /// The due date is the invoice date plus the days typed, so 30 days moves it thirty days
        /// after the invoice date. It is written both to the text box and to the bound record. It
        /// is computed only when the user is in the box and it is not blank.
        /// </summary>
        private void txtDueDays_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true
                || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (txtDueDays.Focused == true && txtDueDays.Text != "")
            {
                txtDueDate.Text = txtInvDt.Text.ToDateTime().AddDays(txtDueDays.Text.ToInt32()).ToShortDateString();
                ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).DueDate = txtDueDate.Text.ToDateTime();
            }
        }

        /// <summary>
        /// Fills customer-driven defaults after the customer combo is validated. It is skipped on
        /// Save or Cancel and in View mode. Most lookups are further limited to cboAccId.Focused,
        /// so they run only when the user actually leaves the combo.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true
                || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true))
            {
                return;
            }

            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }

            DataRowView oAccRow = (DataRowView)cboAccId.SelectedItem;
            if (oAccRow != null)
            {
                // The address joins the account's parts with single spaces, so blank parts leave
                // extra spaces between the others.
                TextAddress.Text = oAccRow["BlockNo"].Tostring().Trim() + " " + oAccRow["Street"].Tostring().Trim() + " " +
                                    oAccRow["LandMark"].Tostring().Trim() + " " +
                                    oAccRow["AreaName"].Tostring().Trim() + " " + oAccRow["CityName"].Tostring().Trim() + " " +
                                    oAccRow["StateName"].Tostring().Trim();

                // The balance is shown with two decimals and the Cr/Dr marker, so 1500 with Dr
                // reads "1500.00 Dr".
                TextCurBal.Text = oAccRow["CurBal"].ToDouble().ToString("0.00") + " " + oAccRow["CurCrDr"].Tostring().Trim();

                // The account's DiscPer goes only into visible grid rows whose percentage is zero
                // and whose caption contains DISC in any case, so rows already holding a
                // percentage keep it. Totals are recalculated only when NetAmt is already
                // positive.
                if (this.bindingSource.Current != null && cboAccId.Focused == true && oAccRow["DiscPer"].ToDouble() > 0)
                {
                    DataRowView orow = ((ComboBox)this.cboAccId).SelectedItem as DataRowView;
                    foreach (DataGridViewRow row in grdAdLs.Rows)
                    {
                        if (row.Visible == true && row.Cells["ColPerc"].Value.ToDouble() == 0)
                        {
                            if (orow != null && orow["DiscPer"].ToDouble() > 0 && row.Cells["ColCaption"].Value.Tostring().Trim().ToUpper().Contains("DISC"))
                            {
                               row.Cells["ColPerc"].Value = orow["DiscPer"].ToDouble();
                            }
                        }
                    }
                    if (((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).NetAmt.ToDouble() > 0)
                        this.UpdateValues();
                }

                // When the selected book carries its own TaxType, it wins over any party-based
                // choice.
                DataRowView obillrow = ((ComboBox)this.cboBookId).SelectedItem as DataRowView;
                if (obillrow != null && obillrow["TaxType"].Tostring().Trim() != "")
                {
                    cboTaxType.Text = obillrow["TaxType"].Tostring().Trim();
                }
                else
                {
                    string gstnostr = "";
                    // Which GST column is read depends on TaxWise_InvNo: Y reads GstNo and N reads
                    // NewGstNo. Either is read only when PartyTaxType is Y.
                    if (TaxWise_InvNo.ToString().Trim() == "Y" && PartyTaxType == "Y")
                    {
                        gstnostr = oAccRow["GstNo"].Tostring().Trim();
                    }
                    else if (TaxWise_InvNo.ToString().Trim() == "N" && PartyTaxType == "Y")
                    {
                        gstnostr = oAccRow["NewGstNo"].Tostring().Trim();
                    }

                    if (gstnostr != "")
                    {
                        cboTaxType.Text = "TAX INVOICE";
                    }
                    else
                    {
                        cboTaxType.Text = "TAX INVOICE";
                    }
                }

                ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).TaxType = cboTaxType.Text.Trim();


                if (cboAccId.Focused == true)
                {
                    string strSql;

                    using (DataTable dt = new DataTable())
                    {
                        // The customer's upline agent is read from the current database. A
                        // positive value is set on both the combo and the record. In Add mode it
                        // can be replaced below by the account's own AgentId.
                        strSql = " Select top 1 isnull(AccMst.UplnAgentId,'') UplnAgentId  From " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                            "where isnull(AccMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32().ToString();
                        BaseClass.FillTable(dt, strSql);

                        if (dt.Rows.Count > 0 && dt.Rows[0]["UplnAgentId"].ToInt32() > 0 && dt.Rows[0]["UplnAgentId"].ToInt32() > 0)
                        {
                            cboAgentId.SelectedValue = dt.Rows[0]["UplnAgentId"].ToInt32();
                            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AgentId = dt.Rows[0]["UplnAgentId"].ToInt32();
                        }
                    }

                    using (DataTable dnewgstnotable = new DataTable())
                    {
                        // NewGSTNo is read from the gComDatabase copy of AccMst, not gCurDatabase.
                        // lblgst shows when it is non-empty, and is left as it was when no row
                        // comes back.
                        string dnewgstnoupd = " Select top 1 isnull(AccMst.NewGstNo,'') NewGSTNo  From " + GlobalVars.gComDatabase + ".dbo.AccMst " + "where isnull(AccMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32().ToString();
                        BaseClass.FillTable(dnewgstnotable, dnewgstnoupd);

                        if (dnewgstnotable.Rows.Count > 0)
                        {
                            if (dnewgstnotable.Rows[0]["NewGSTNo"].Tostring().Trim() != "")
                            {
                                lblgst.Visible = true;
                            }
                            else
                            {
                                lblgst.Visible = false;
                            }
                        }
                    }

                    // In Add mode only, a positive account AgentId, TransportId or StationId that
                    // differs from the record replaces it. Edited records keep their values.
                    if (((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AgentId.ToInt32() != oAccRow["AgentId"].ToInt32() && oAccRow["AgentId"].ToInt32() > 0 && nAddEditMode == (int)AddEditMode.Add)
                    {
                        cboAgentId.SelectedValue = oAccRow["AgentId"].ToInt32();
                        ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AgentId = oAccRow["AgentId"].ToInt32();
                    }
                    if (((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TransportId.ToInt32() != oAccRow["TransportId"].ToInt32() && oAccRow["TransportId"].ToInt32() > 0 && nAddEditMode == (int)AddEditMode.Add)
                    {
                        cboTransportId.SelectedValue = oAccRow["TransportId"].ToInt32();
                        ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TransportId = oAccRow["TransportId"].ToInt32();

                    }

                    if (((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).StationId.ToInt32() != oAccRow["StationId"].ToInt32() && oAccRow["StationId"].ToInt32() > 0 && nAddEditMode == (int)AddEditMode.Add)
                    {
                        cboStationId.SelectedValue = oAccRow["StationId"].ToInt32();
                        ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).StationId = oAccRow["StationId"].ToInt32();

                    }

                    // The sale is Cash when the book name contains CASH or the account type is
                    // CASH. Otherwise it is Credit, written to both the combo and the record.
                    if (cboBookId.Text.ToString().Trim().ToUpper().Contains("CASH") || oAccRow["AccType"].ToString().Trim().ToUpper() == "CASH")
                    {
                        cboCashCredit.Text = "Cash";
                        ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).CashCredit = "Cash";
                    }
                    else
                    {
                        cboCashCredit.Text = "Credit";
                        ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).CashCredit = "Credit";
                    }

                    string sqlCmd = "";
                    DataTable dtbl;
                    if (cboAccId.Focused == true && nAddEditMode != (int)AddEditMode.View)
                    {
                        // DueDays is taken from the account only when the record has none, so a
                        // value already entered is kept.
                        if (((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).DueDays.ToInt32() == 0 && oAccRow["DueDays"].ToInt32() > 0)
                        {
                            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).DueDays = oAccRow["DueDays"].ToInt32();
                            txtDueDays.Text = oAccRow["DueDays"].Tostring().Trim();
                        }
                        int nAccId;
                        // The chosen agent is saved before the agent list is rebound, then
                        // restored. A zero result clears the combo and sets the record's AgentId
                        // to null.
                        nAccId = cboAgentId.SelectedValue.ToInt32();

                        dtbl = new DataTable();
                        sqlCmd = " select  AccName as AgentName,isnull(AccMst.MobNo,'') MobNo,  isnull(AccMst.IsDnd,'') IsDnd, " +
                                " AccId AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') = 'AGENT' order by AccName";
                        BaseClass.FillTable(dtbl, sqlCmd);
                        cboAgentId.DataSource = dtbl;
                        cboAgentId.DisplayMember = "AgentName";
                        cboAgentId.ValueMember = "AgentId";
                        cboAgentId.SelectedIndex = -1;
                        if (nAccId == 0 && cboAgentId.SelectedValue.ToInt32() > 0)
                        {
                            nAccId = cboAgentId.SelectedValue.ToInt32();
                        }
                        cboAgentId.SelectedValue = nAccId;

                        if (nAccId > 0)
                        {
                            cboAgentId.SelectedValue = nAccId;
                            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AgentId = nAccId;

                        }
                        else
                        {
                            cboAgentId.SelectedIndex = -1;
                            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AgentId = null;
                        }
                    }

                    int nTransportId;
                    // The transport list is rebound the same way as the agent list, but without
                    // setting SelectedIndex to -1 first. So when no transport was chosen, whatever
                    // the freshly bound combo selects becomes the transport and is written to the
                    // record.
                    nTransportId = cboTransportId.SelectedValue.ToInt32();

                    dtbl = new DataTable();
                    sqlCmd = " select  TransportName, TransportId from " + GlobalVars.gCurDatabase + ".dbo.TransportMst order by TransportName";
                    BaseClass.FillTable(dtbl, sqlCmd);
                    cboTransportId.DataSource = dtbl;
                    cboTransportId.DisplayMember = "TransportName";
                    cboTransportId.ValueMember = "TransportId";
                    if (nTransportId == 0 && cboTransportId.SelectedValue.ToInt32() > 0)
                    {
                        nTransportId = cboTransportId.SelectedValue.ToInt32();
                    }
                    if (nTransportId > 0)
                    {
                        cboTransportId.SelectedValue = nTransportId;
                        ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TransportId = nTransportId;

                    }
                    else
                    {
                        cboTransportId.SelectedIndex = -1;
                        ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TransportId = null;
                    }
                }
                if (cboAccId.Focused == true)
                {
                    // The station list is reloaded from CityMst, with CityId aliased as StationId,
                    // and the earlier city is restored. The record is not written here.
                    int nCityId;
                    nCityId = cboStationId.SelectedValue.ToInt32();
                    DataTable dtbl = new DataTable();
                    string sqlCmd = " select  CityName, CityId as StationId from " + GlobalVars.gCurDatabase + ".dbo.CityMst order by CityName";
                    BaseClass.FillTable(dtbl, sqlCmd);
                    cboStationId.DataSource = dtbl;
                    cboStationId.DisplayMember = "CityName";
                    cboStationId.ValueMember = "StationId";
                    if (nCityId == 0 && cboStationId.SelectedValue.ToInt32() > 0)
                    {
                        nCityId = cboStationId.SelectedValue.ToInt32();
                    }
                    cboStationId.SelectedValue = nCityId;
                }
                //Update Delivery Party Value

                if (cboAccId.Focused == true)
                {
                    // Delivery parties are limited to SALES, CASH and COMMON accounts.
                    string strwhere = " Where AM.AccType in ('SALES', 'CASH', 'COMMON')";
                    string strJoinTable = "";

                    // In Add mode with lLastGridData on and an invoice year after 2000, the left
                    // join plus the AccId = 0 filter leaves out accounts that already have a sale
                    // on the invoice date.
                    if (lLastGridData == true && nAddEditMode == (int)AddEditMode.Add)
                    {
                        if (txtInvDt.Text.Tostring().ToDateTime().Year > 2000)
                        {
                            strJoinTable = " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.AccId = AM.AccId " +
                                           " And convert(date,SaleMst.InvDt,106) = " + BaseClass.v2c(txtInvDt.Text.Tostring().Trim(), "D");
                            strwhere = strwhere + " And isnull(SaleMst.AccId,0) = 0";
                        }
                    }

                    int nAccId;
                    nAccId = cboDAccId.SelectedValue.ToInt32();
                    DataTable dtbl = new DataTable();

                    // When the customer has a positive account group, the delivery list is limited
                    // to that group.
                    if (oAccRow["AcGrpId"].ToInt32() > 0)
                    {
                        strwhere = strwhere + " And isnull(AM.AcGrpId,0) = " + oAccRow["AcGrpId"].ToInt32().ToString();
                    }
                    string sqlCmd = " select  AM.AccName DelName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,isnull(AreaMst.AreaName,'') AreaName, isnull(StateMst.StateName,'') StateName,isnull(AM.Range,'') Range, " +
                        " isnull(TransportMst.TransportName,'') TransportName,isnull(AgentMst.AccName,'') AgentName, isnull(AM.DrLimit,0) DrLimit,isnull(AM.DrLimitDays,0) DrLimitDays,AM.AccId as DAccId, " +
                              " isnull(AM.TransportId,0) TransportId,isnull(AM.StationId,0) StationId from  " + GlobalVars.gCurDatabase + ".dbo.AccMst AM  " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CM on CM.CityId = AM.CityId " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AM.StateId " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AM.AreaId " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AM.AgentId " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = AM.TransportId " + strJoinTable + strwhere +
                              " order by AM.AccName";

                    BaseClass.FillTable(dtbl, sqlCmd);

                    this.cboDAccId.DataSource = dtbl;
                    this.cboDAccId.DisplayMember = "DelName";
                    this.cboDAccId.ValueMember = "DAccId";

                    // The default delivery party is the earlier one or, if none, the customer. It
                    // is selected only when the customer's own name is found exactly in the list;
                    // otherwise the combo is cleared, even if an earlier party was kept.
                    if (nAccId == 0 && cboAccId.SelectedValue.ToInt32() > 0)
                    {
                        nAccId = cboAccId.SelectedValue.ToInt32();
                    }
                    if (this.cboDAccId.FindStringExact(cboAccId.Text.Tostring().Trim()) > -1)
                    {
                        this.cboDAccId.SelectedValue = nAccId;
                    }
                    else
                    {
                        this.cboDAccId.SelectedIndex = -1;
                    }
                }

                //Update Haste
                if (cboAccId.Focused == true)
                {
                    using (DataTable dtbl = new DataTable())
                    {
                        // Takes HasteId from this customer's latest sale by highest SaleId. It is
                        // applied only in Add mode and only when positive.
                        string strSql = "Select top 1 isnull(SaleMst.HasteId,0) HasteId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(AccId,0) = " + cboAccId.SelectedValue.ToInt32().ToString() + " order by isnull(SaleMst.SaleId,0) Desc";
                        BaseClass.FillTable(dtbl, strSql);
                        if (dtbl.Rows.Count > 0 && bindingSource.Current != null && dtbl.Rows[0]["HasteId"].ToInt32() > 0 && nAddEditMode == (int)AddEditMode.Add)
                        {
                            cboHasteId.SelectedValue = dtbl.Rows[0]["HasteId"].ToInt32();
                            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).HasteId = dtbl.Rows[0]["HasteId"].ToInt32();
                        }
                    }
                }
            }
            // This warning runs even when no customer row was found, and it returns focus to the
            // customer combo.
            if (cboAccId.Focused == true && (cboAccId.Text).Tostring() == "")
            {
                MessageBox.Show(this, "Customer should not be blank...", "Alert Message!",
                                  MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                cboAccId.Focus();
            }

            // Runs after all defaults above have been set, only in Add mode with lLastGridData on.
            if (cboAccId.Focused == true && nAddEditMode == (int)AddEditMode.Add && lLastGridData == true)
            {
                ListFromPrevSale();
            }

            // A missing state only warns; validation still succeeds.
            if (oAccRow != null && oAccRow["StateName"].Tostring() == "")
            {
                MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Alert Message!",
                                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Replaces the address box with the delivery party's address whenever the delivery
        /// selection changes.
        /// </summary>
        private void cboDAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The address is built from the delivery party combo's selected row.
            DataRowView oselectedRow = (DataRowView)cboDAccId.SelectedItem;
            if (oselectedRow != null)
            {
                string DelAdd = oselectedRow["BlockNo"].Tostring().Trim() + " " + oselectedRow["Street"].Tostring().Trim() + " " +
                                      oselectedRow["LandMark"].Tostring().Trim() + " " + oselectedRow["AreaName"].Tostring().Trim() + " " + oselectedRow["CityName"].Tostring().Trim() + " " +
                                      oselectedRow["StateName"].Tostring().Trim();

                // When every part is blank, the joined text is only spaces. The Trim check then
                // keeps the address already in the box, such as the customer's address set in
                // cboAccId_Validated.
                if (DelAdd.Trim() != "")
                {
                    TextAddress.Text = DelAdd;
                }
            }
        }
    }
}
