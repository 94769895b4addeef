/*
 * Holds the logic this purchase challan form runs after a save, plus several field-level handlers.
 * Most of it reads and writes the record that bindingSource.Current holds as a PurcChlnMst, and it
 * depends on nAddEditMode. The save-after handler works in order: it stamps the user, resolves lot
 * ids when LotNoGenerate is "Y", persists through PurcChlnmstService, deletes blank detail rows,
 * may open the attachment dialog, and refreshes the view. The serial, challan and account handlers
 * return early while the navigator's Save or Cancel button is Checked. They suggest or check
 * numbers and fill agent, transport and tax type from the chosen account.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Liabrary;
using Transaction.Models.Services;
using Transaction.Models.PurcChlnMst;
using System.Linq;
using static Liabrary.BaseClass;


namespace Transaction
{
    public partial class frmPurcChlnMst : frmNavigation
    {
        /// <summary>
        /// Copies up to nine fixed add/less field sets from the current record into grid rows,
        /// writing caption, sign, percent, amount and account id. It returns at once when there is
        /// no current record.
        /// </summary>
        private void AdLsTableToGrid()
        {
            if (bindingSource.Current == null) { return; }
            foreach (DataGridViewRow row in grdAdLs.Rows)
            {
                // A row is matched by the Tag of its ColAmount cell, trimmed and upper-cased, so a
                // tag of "adlsFld3Amt " fills row set 3. Rows whose tag matches none of the nine
                // names are left unchanged.
                if (Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    row.Cells["ColCaption"].Value = Tostring((bindingSource.Current as PurcChlnMst).AdLsFld1Caption).Trim();
                    row.Cells["ColSign"].Value = Tostring((bindingSource.Current as PurcChlnMst).AdLsFld1Sign).Trim();
                    row.Cells["ColPerc"].Value = ToDouble((bindingSource.Current as PurcChlnMst).AdLsFld1Perc);
                    row.Cells["ColAmount"].Value = ToDouble((bindingSource.Current as PurcChlnMst).AdLsFld1Amt);
                    row.Cells["ColAccId"].Value = ToInt32((bindingSource.Current as PurcChlnMst).AdLsFld1AcId);
                }
                else if (Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    row.Cells["ColCaption"].Value = Tostring((bindingSource.Current as PurcChlnMst).AdLsFld2Caption).Trim();
                    row.Cells["ColSign"].Value = Tostring((bindingSource.Current as PurcChlnMst).AdLsFld2Sign).Trim();
                    row.Cells["ColPerc"].Value = ToDouble((bindingSource.Current as PurcChlnMst).AdLsFld2Perc);
                    row.Cells["ColAmount"].Value = ToDouble((bindingSource.Current as PurcChlnMst).AdLsFld2Amt);
                    row.Cells["ColAccId"].Value = ToInt32((bindingSource.Current as PurcChlnMst).AdLsFld2AcId);
                }
                else if (Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    row.Cells["ColCaption"].Value = Tostring((bindingSource.Current as PurcChlnMst).AdLsFld3Caption).Trim();
                    row.Cells["ColSign"].Value = Tostring((bindingSource.Current as PurcChlnMst).AdLsFld3Sign).Trim();
                    row.Cells["ColPerc"].Value = ToDouble((bindingSource.Current as PurcChlnMst).AdLsFld3Perc);
                    row.Cells["ColAmount"].Value = ToDouble((bindingSource.Current as PurcChlnMst).AdLsFld3Amt);
                    row.Cells["ColAccId"].Value = ToInt32((bindingSource.Current as PurcChlnMst).AdLsFld3AcId);
                }
                else if (Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    row.Cells["ColCaption"].Value = Tostring((bindingSource.Current as PurcChlnMst).AdLsFld4Caption).Trim();
                    row.Cells["ColSign"].Value = Tostring((bindingSource.Current as PurcChlnMst).AdLsFld4Sign).Trim();
                    row.Cells["ColPerc"].Value = ToDouble((bindingSource.Current as PurcChlnMst).AdLsFld4Perc);
                    row.Cells["ColAmount"].Value = ToDouble((bindingSource.Current as PurcChlnMst).AdLsFld4Amt);
                    row.Cells["ColAccId"].Value = ToInt32((bindingSource.Current as PurcChlnMst).AdLsFld4AcId);
                }
                else if (Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    row.Cells["ColCaption"].Value = Tostring((bindingSource.Current as PurcChlnMst).AdLsFld5Caption).Trim();
                    row.Cells["ColSign"].Value = Tostring((bindingSource.Current as PurcChlnMst).AdLsFld5Sign).Trim();
                    row.Cells["ColPerc"].Value = ToDouble((bindingSource.Current as PurcChlnMst).AdLsFld5Perc);
                    row.Cells["ColAmount"].Value = ToDouble((bindingSource.Current as PurcChlnMst).AdLsFld5Amt);
                    row.Cells["ColAccId"].Value = ToInt32((bindingSource.Current as PurcChlnMst).AdLsFld5AcId);
                }
                else if (Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    row.Cells["ColCaption"].Value = Tostring((bindingSource.Current as PurcChlnMst).AdLsFld6Caption).Trim();
                    row.Cells["ColSign"].Value = Tostring((bindingSource.Current as PurcChlnMst).AdLsFld6Sign).Trim();
                    row.Cells["ColPerc"].Value = ToDouble((bindingSource.Current as PurcChlnMst).AdLsFld6Perc);
                    row.Cells["ColAmount"].Value = ToDouble((bindingSource.Current as PurcChlnMst).AdLsFld6Amt);
                    row.Cells["ColAccId"].Value = ToInt32((bindingSource.Current as PurcChlnMst).AdLsFld6AcId);
                }
                else if (Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    row.Cells["ColCaption"].Value = Tostring((bindingSource.Current as PurcChlnMst).AdLsFld7Caption).Trim();
                    row.Cells["ColSign"].Value = Tostring((bindingSource.Current as PurcChlnMst).AdLsFld7Sign).Trim();
                    row.Cells["ColPerc"].Value = ToDouble((bindingSource.Current as PurcChlnMst).AdLsFld7Perc);
                    row.Cells["ColAmount"].Value = ToDouble((bindingSource.Current as PurcChlnMst).AdLsFld7Amt);
                    row.Cells["ColAccId"].Value = ToInt32((bindingSource.Current as PurcChlnMst).AdLsFld7AcId);
                }
                else if (Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    row.Cells["ColCaption"].Value = Tostring((bindingSource.Current as PurcChlnMst).AdLsFld8Caption).Trim();
                    row.Cells["ColSign"].Value = Tostring((bindingSource.Current as PurcChlnMst).AdLsFld8Sign).Trim();
                    row.Cells["ColPerc"].Value = ToDouble((bindingSource.Current as PurcChlnMst).AdLsFld8Perc);
                    row.Cells["ColAmount"].Value = ToDouble((bindingSource.Current as PurcChlnMst).AdLsFld8Amt);
                    row.Cells["ColAccId"].Value = ToInt32((bindingSource.Current as PurcChlnMst).AdLsFld8AcId);
                }
                else if (Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    row.Cells["ColCaption"].Value = Tostring((bindingSource.Current as PurcChlnMst).AdLsFld9Caption).Trim();
                    row.Cells["ColSign"].Value = Tostring((bindingSource.Current as PurcChlnMst).AdLsFld9Sign).Trim();
                    row.Cells["ColPerc"].Value = ToDouble((bindingSource.Current as PurcChlnMst).AdLsFld9Perc);
                    row.Cells["ColAmount"].Value = ToDouble((bindingSource.Current as PurcChlnMst).AdLsFld9Amt);
                    row.Cells["ColAccId"].Value = ToInt32((bindingSource.Current as PurcChlnMst).AdLsFld9AcId);
                }
            }
        }

        private void cboLocalOgs_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void grdPurcChln_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }

        /// <summary>
        /// Runs after a save: it finishes stamping, assigns lot ids and persists the record. It
        /// then deletes blank detail rows for that note, offers document attachment and reloads the
        /// view table, in that order.
        /// </summary>
        private void frmPurcChlnMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // In Add mode only the creator fields are set, and in Edit mode only the modifier
            // fields. In View mode neither is touched.
            if (PurcChlnmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                PurcChlnmst.CrtBy = GlobalVars.gnUserID; PurcChlnmst.CrtDate = DateTime.Now;
            }
            else if (PurcChlnmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                PurcChlnmst.MdfBy = GlobalVars.gnUserID; PurcChlnmst.MdfDate = DateTime.Now;
            }

            // Each detail row gets a lot number made from its SrNo and the trimmed challan number.
            // For example, SrNo 3 on challan 125 gives "3-125".
            if (LotNoGenerate == "Y")
            {
                foreach (PurcChlnDet det in PurcChlnmst.PurcChlnDet)
                {
                    string lotno = Tostring(det.SrNo).Trim() + "-" + Tostring(txtChlNo.Text).Trim();
                    int nLotId = 0;
                    using (DataTable dtblLotMst = new DataTable())
                    {
                        // The loop looks the lot number up in the company database. If it is
                        // missing, a row is inserted and the next pass finds it. The loop ends
                        // only through the break after a row is found.
                        while (true)
                        {
                            string str = "Select isnull(LotId,0) LotId from " + GlobalVars.gComDatabase + ".dbo.LotMst " +
                                     "Where isnull(LotNo,'') = " + BaseClass.v2c(lotno, "C");
                            BaseClass.FillTable(dtblLotMst, str);
                            if (dtblLotMst.Rows.Count > 0)
                            {
                                nLotId = ToInt32(dtblLotMst.Rows[0]["LotId"]);

                                using (DataTable dtbl = new DataTable())
                                {
                                    str = "Select isnull(LotId,0) LotId from " + GlobalVars.gCurDatabase + ".dbo.LotMst " +
                                             "Where isnull(LotId,0) = " + nLotId;
                                    BaseClass.FillTable(dtbl, str);
                                    // UpdateInCurrent is called for that LotId only when the
                                    // current database has no LotMst row with it. An existing row
                                    // is left as it is.
                                    if (dtbl.Rows.Count == 0)
                                    {
                                        BaseClass.UpdateInCurrent("LotMst", "LotId", nLotId);
                                    }
                                    break;
                                }
                            }
                            else
                            {
                                // Only LotNo is inserted, so the LotId that the next lookup reads
                                // comes from the database side.
                                BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.LotMst(LotNo)Values(" + BaseClass.v2c(lotno, "C") + ");");
                            }
                        }
                    }
                    // isnull turns a NULL LotId into 0. In that case the detail row keeps whatever
                    // LotId it already had.
                    if (nLotId > 0)
                    {
                        det.LotId = nLotId;
                    }
                }
            }

            if (PurcChlnmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                PurcChlnmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (PurcChlnmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                PurcChlnmst.MdfBy = GlobalVars.gnUserID;
            }

            // A nonzero PurcChlnId means the record already exists and is edited; zero means it is
            // created. After Create, nSearchId takes whatever PurcChlnId the record then holds.
            if (PurcChlnmst.PurcChlnId != 0)
            {
                PurcChlnmstService.Edit(PurcChlnmst);
            }
            else
            {
                PurcChlnmstService.Create(PurcChlnmst);
                nSearchId = ToInt32(PurcChlnmst.PurcChlnId);
            }

            // Blank detail rows are removed after saving. Which rows count as blank depends on the
            // grid mode: only zero Qty, all of Pcs, Qty, Weight and Amt at zero, or all of those
            // plus Rate at zero. These deletes are limited to the detail rows of the saved note.
            if (lLastGridData)
            {
                // Because of isnull, NULL columns count as zero here, so a row whose checked
                // columns are all NULL is deleted as well.
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                                 " where isnull(Qty,0) = 0 And isnull(PurcChlnId,0) = " + ToInt32(PurcChlnmst.PurcChlnId).ToString());
            }
            else if (lRepeatGridRowValue)
            {
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                                 " where isnull(Pcs,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amt,0) = 0 And isnull(PurcChlnId,0) = " + ToInt32(PurcChlnmst.PurcChlnId).ToString());
            }
            else
            {
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                                 " where  isnull(Pcs,0) = 0 And isnull(Rate,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amt,0) = 0 And isnull(PurcChlnId,0) = " + ToInt32(PurcChlnmst.PurcChlnId).ToString());
            }
            bindingNavigator.Focus(); bindingNavigator.Items["btnSave"].Select();

            // This prompt appears only when lAttachDocAlert is set. The dialog receives Entry,
            // Code, the record's id, serial number and serial character, and the table name.
            // ShowDialog blocks, so FillViewTable runs only after the dialog closes.
            if (lAttachDocAlert)
            {
                if (MessageBox.Show(this, "Any Document Attachment for this transaction ?",
                    "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    int nPrimKey1 = ToInt32((bindingSource.Current as PurcChlnMst).PurcChlnId);
                    int nPrimKey2 = ToInt32((bindingSource.Current as PurcChlnMst).SerialNo);
                    string PrimKey3 = Tostring((bindingSource.Current as PurcChlnMst).SerialChr);
                    frmAttachDocs frmAttachDocs = new frmAttachDocs(Entry, Code, nPrimKey1, nPrimKey2, PrimKey3, "PurcChlnMst");
                    frmAttachDocs.ShowDialog();
                }
            }
            // The view table is reloaded last, after the blank-row deletes and any attachments, so
            // it shows the note as stored.
            FillViewTable();
        }

        /// <summary>
        /// When the field is entered, it fills in a serial number if the field is zero or the form
        /// is in Add mode. An existing serial in Edit mode is kept.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (ToInt32(txtSerialNo.Text) == 0 || nAddEditMode == (int)AddEditMode.Add)
            {
                // The serial series is scoped by Entry, Code and SerialChr. It is also scoped by
                // TaxType when TaxWise_InvNo is "Y" or blank, and by BookId when BookWise_InvNo is
                // "Y". So "TAX" and "RETAIL" challans can then have separate numbering.
                string str = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = "
                         + BaseClass.v2c(Code, "C") + " And isnull(SerialChr,'') = " + BaseClass.v2c(Tostring(txtSerialChr.Text).Trim(), "C");
                if (TaxWise_InvNo == "Y" || Tostring(TaxWise_InvNo).Trim() == "")
                {
                    str += " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                }
                if (BookWise_InvNo == "Y") { str += " And isnull(BookId,0) = " + ToInt32(cboBookId.SelectedValue).ToString(); }
                // Whatever GetMaxNumber returns for this filter is written to the text box and to
                // the current record's SerialNo, keeping the two in step.
                int nSerNo = BaseClass.GetMaxNumber("PurcChlnMst", "SerialNo", str);
                txtSerialNo.Text = Tostring(nSerNo);
                (bindingSource.Current as PurcChlnMst).SerialNo = ToInt32(txtSerialNo.Text);
            }
        }

        private void TextAddress_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rejects a serial character that would duplicate another challan's serial. It checks only
        /// while this box has focus and the serial number is above zero.
        /// </summary>
        private void txtSerialChr_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            string str1 = Tostring((sender as ZalverioTextBox).Text).Trim();
            if (txtSerialChr.Focused && ToInt32(txtSerialNo.Text) > 0)
            {
                // The PurcChlnId <> clause leaves out the record being edited, so re-saving a
                // challan does not clash with itself. The TaxType and BookId clauses copy the
                // scoping used when the serial is suggested, so the check applies within the same
                // series.
                string str2 = " And isnull(Entry,'') =  " + BaseClass.v2c(Entry, "C") +
                         " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C") +
                         " And isnull(SerialNo,0) =   " + ToInt32(txtSerialNo.Text).ToString() +
                         " And isnull(SerialChr,'') = " + BaseClass.v2c(str1, "C") +
                         " And isnull(PurcChlnId,0) <> " + ToInt32((bindingSource.Current as PurcChlnMst).PurcChlnId).ToString();
                if (TaxWise_InvNo == "Y" || Tostring(TaxWise_InvNo).Trim() == "")
                {
                    str2 += " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                }
                if (BookWise_InvNo == "Y") { str2 += " And isnull(BookId,0) = " + ToInt32(cboBookId.SelectedValue).ToString(); }
                if (BaseClass.FindByPrimKey("PurcChlnMst", "SerialNo", ToInt32(txtSerialNo.Text), GlobalVars.gCurDatabase, str2) != null)
                {
                    MessageBox.Show("Serial No alreay exists...", "Harbor Lane Supply : Alert box");
                    // Setting e.Cancel keeps the focus in the box until the serial character no
                    // longer clashes.
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Rejects a challan number and character that another record from the same account already
        /// uses under the same Entry and Code. It checks only when the box has focus, the challan
        /// number is above zero and an account is chosen.
        /// </summary>
        private void txtChlChr_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            string str1 = Tostring((sender as ZalverioTextBox).Text).Trim();
            if (txtChlChr.Focused && ToInt32(txtChlNo.Text) > 0 && ToInt32(cboAccId.SelectedValue) > 0)
            {
                // There is no TaxType or BookId scoping here, unlike the serial check. Challan 45
                // "A" is refused if account 12 already has it on another record, but it is
                // accepted for account 13.
                string str2 = " And isnull(Entry,'') =  " + BaseClass.v2c(Entry, "C") +
                         " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C") +
                         " And isnull(ChlNo,0) =   " + ToInt32(txtChlNo.Text).ToString() +
                         " And isnull(ChlChr,'') = " + BaseClass.v2c(str1, "C") +
                         " And isnull(AccId,0) =   " + ToInt32(cboAccId.SelectedValue).ToString() +
                         " And isnull(PurcChlnId,0) <> " + ToInt32((bindingSource.Current as PurcChlnMst).PurcChlnId).ToString();
                if (BaseClass.FindByPrimKey("PurcChlnMst", "ChlNo", ToInt32(txtChlNo.Text), GlobalVars.gCurDatabase, str2) != null)
                {
                    MessageBox.Show("Challan No alreay exists...", "Harbor Lane Supply : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// After an account is chosen, it fills the agent, transport and tax type from the
        /// account's row and reloads the agent and transport lists. It does nothing in View mode or
        /// while Save or Cancel is Checked.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (nAddEditMode == (int)AddEditMode.View) { return; }
            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            if (drv != null)
            {
                // The agent is replaced only when the account names a positive AgentId that
                // differs from the current choice. An account with no agent leaves the current
                // agent in place.
                if (ToInt32(cboAgentId.SelectedValue) != ToInt32(drv["AgentId"]) && ToInt32(drv["AgentId"]) > 0)
                {
                    cboAgentId.SelectedValue = ToInt32(drv["AgentId"]);
                    (bindingSource.Current as PurcChlnMst).AgentId = ToInt32(drv["AgentId"]);
                }
                if (ToInt32(cboTransportId.SelectedValue) != ToInt32(drv["TransportId"]) && ToInt32(drv["TransportId"]) > 0)
                {
                    cboTransportId.SelectedValue = ToInt32(drv["TransportId"]);
                    (bindingSource.Current as PurcChlnMst).TransportId = ToInt32(drv["TransportId"]);
                }
                if (cboAccId.Focused)
                {
                    DataRowView drv1 = cboBookId.SelectedItem as DataRowView;
                    // A non-blank TaxType on the selected book takes priority. Otherwise the
                    // party's GST number decides.
                    if (drv1 != null && Tostring(drv1["TaxType"]).Trim() != "")
                    {
                        cboTaxType.Text = Tostring(drv1["TaxType"]).Trim();
                    }
                    else
                    {
                        string TaxNo = "";
                        // With TaxWise_InvNo "Y" the GstNo column is read, and with "N" the
                        // NewGstNo column; both apply only when PartyTaxType is "Y". Any other
                        // combination leaves TaxNo blank, and the tax type becomes "RETAIL".
                        if (TaxWise_InvNo.ToString().Trim() == "Y" && PartyTaxType == "Y")
                        {
                            TaxNo = Tostring(drv["GstNo"]).Trim();
                        }
                        else if (TaxWise_InvNo.ToString().Trim() == "N" && PartyTaxType == "Y")
                        {
                            TaxNo = Tostring(drv["NewGstNo"]).Trim();
                        }

                        if (TaxNo != "")
                        {
                            cboTaxType.Text = "TAX";
                        }
                        else
                        {
                            cboTaxType.Text = "RETAIL";
                        }
                    }
                    (bindingSource.Current as PurcChlnMst).TaxType = cboTaxType.Text;
                    // The current agent is saved before the list is rebound. Binding a new
                    // DataSource normally moves the selection to the first row.
                    int AgentId = ToInt32(cboAgentId.SelectedValue);
                    DataTable dtbl = new DataTable();
                    string str = " select  AccName as AgentName,  AccId AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                           "where isnull(AccMst.AccType,'') = 'AGENT' order by AccName";
                    BaseClass.FillTable(dtbl, str);
                    cboAgentId.DataSource = dtbl;
                    cboAgentId.DisplayMember = "AgentName";
                    cboAgentId.ValueMember = "AgentId";

                    // If no agent was chosen before, the first agent in AccName order is kept.
                    // Otherwise the saved choice is restored.
                    if (AgentId == 0 && ToInt32(cboAgentId.SelectedValue) > 0)
                    {
                        AgentId = ToInt32(cboAgentId.SelectedValue);
                    }
                    cboAgentId.SelectedValue = AgentId;
                }
                if (cboAccId.Focused)
                {
                    int nTransportId = ToInt32(cboTransportId.SelectedValue);
                    DataTable dtbl = new DataTable(); string str = "";
                    str = " select  TransportName, TransportId from " + GlobalVars.gCurDatabase + ".dbo.TransportMst order by TransportName";
                    BaseClass.FillTable(dtbl, str);
                    cboTransportId.DataSource = dtbl;
                    cboTransportId.DisplayMember = "TransportName";
                    cboTransportId.ValueMember = "TransportId";
                    // The same rule applies to transport. A previous choice is restored; with
                    // none, the first transport by name is kept.
                    if (nTransportId == 0 && ToInt32(cboTransportId.SelectedValue) > 0)
                    {
                        nTransportId = ToInt32(cboTransportId.SelectedValue);
                    }
                    cboTransportId.SelectedValue = nTransportId;
                }
            }
            // This only warns: the validated event has already passed, so the account stays
            // selected even when its StateName is empty.
            if (drv != null && Tostring(drv["StateName"]) == "")
            {
                MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
