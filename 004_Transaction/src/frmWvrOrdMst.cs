/*
 * Drives a weaver order entry screen on top of a navigation base form. Rows of WvrOrdMst are
 * listed into TblWvrOrdMst, one record is loaded through WvrOrdMstService by its WvrOrdId into
 * WvrOrdmst, and that object is bound to bindingSource so the controls edit it directly. Entry is
 * fixed to "WORD" and Code comes from Param_NewInstance; together they scope the listing, serial
 * numbering, duplicate checks and saved rows, and Code "WOPN" switches the title and the date
 * rule. Quantity, rate and adjustment fields feed UpdateValues, which writes gross and net amounts
 * back into the bound record. Most handlers return early while btnSave or btnCancel on the
 * navigator is checked, so validation and recalculation stay out of a save or cancel in progress.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using Transaction.Models.Services;
using Transaction.Models.WvrOrdMst;

namespace Transaction
{
    public partial class frmWvrOrdMst : frmNavigation
    {
        /// <summary>
        /// WvrOrdId of the record FilterWvrOrdMst loads next: 0 falls back to the last listed row,
        /// and any value below 1 leaves a blank new record bound.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Set to "WORD" in OnLoadNav before any query runs; every filter and every saved record
        /// carries it.
        /// </summary>
        private string Entry = "";
        /// <summary>
        /// Taken from Param_NewInstance in OnLoadNav; the value "WOPN" changes the title and the
        /// date check.
        /// </summary>
        private string  Code =""; 

        protected WvrOrdMstService WvrOrdmstService = new WvrOrdMstService();
        /// <summary>
        /// Listing used by the selection dialog and to pick the last record; ordered by date, then
        /// serial number.
        /// </summary>
        protected DataTable TblWvrOrdMst = new DataTable();
        /// <summary>
        /// The record currently bound to bindingSource; handlers cast bindingSource.Current to
        /// WvrOrdMst and edit the same data.
        /// </summary>
        protected WvrOrdMst WvrOrdmst = new WvrOrdMst();

        public frmWvrOrdMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// Entry and Code must be set before FillViewTable, because its query filters on both.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            Entry = "WORD";
            Code = Extension.Tostring(Param_NewInstance);
            if (Code == "WOPN")
            {
                Text = "OPENING WEAVER ORDER ( OPENING GREY PURCHASE ORDER ) ";
                // For "WOPN" the date must be on or before GlobalVars.FyStartDate (see
                // txtSerialDt_Validating), so the current date is not filled in.
                txtSerialDt.CurrentDateTime = false;
            }


            // Position is reset before the data source is swapped; at this point the bound object
            // is the empty WvrOrdMst created with the form.
            bindingSource.Position = -1;
            bindingSource.DataSource = WvrOrdmst;
            bindingNavigator.BindingSource = bindingSource;
            // Besides filling the list, this sets nSearchId to the last row's WvrOrdId when any
            // rows exist.
            FillViewTable();

        }

        /// <summary>
        /// With no serial number yet, both combos are cleared so a blank record does not show a
        /// preselected group or agent; the saved layout is then applied and focus is put on the Add
        /// button.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                // The chained assignment sets cboAgentId to -1 first and then cboAcGrpId to the
                // same value.
                cboAcGrpId.SelectedIndex = cboAgentId.SelectedIndex = -1;
            }
            BaseClass.SetFormFromXML(Name, this);
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();
        }

        /// <summary>
        /// Builds the listing for the current Entry and Code, narrowed to GlobalVars.gnBranchId
        /// when it is above 0; style 3 of convert gives SerialDt as dd/mm/yy text.
        /// </summary>
        private void FillViewTable()
        {
            string Filter = "";
            if(GlobalVars.gnBranchId.ToInt32()  > 0)
            {
                Filter = " And WvrOrdMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            } 

            string SQuery = " Select isnull(WvrOrdMst.SerialNo,0) SerialNo,isnull(WvrOrdMst.SerialChr,'') SerialChr,convert(varchar(10),WvrOrdMst.SerialDt,3) SerialDt, isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(ItemMst.ItemName,'') ItemName, isnull(WvrOrdMst.WvrOrdId,0) WvrOrdId From "
                            + GlobalVars.gCurDatabase + ".dbo.WvrOrdMst "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = WvrOrdMst.AcGrpId " 
                            + " left join "  + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = WvrOrdMst.ItemId where isnull(WvrOrdMst.Entry,'') = " + Entry.v2c("C") 
                            + " And isnull(WvrOrdMst.Code,'') = " + Code.v2c("C") + Filter 
                            + " Order By WvrOrdMst.SerialDt, isnull(WvrOrdMst.SerialNo,0) ";

            BaseClass.FillTable(TblWvrOrdMst, SQuery);

            // Because rows are ordered by date then serial, the last row is the latest order; an
            // empty result leaves nSearchId as it was.
            int nId = TblWvrOrdMst.Rows.Count - 1;
            if (nId > -1)
            {
                nSearchId = TblWvrOrdMst.Rows[nId]["WvrOrdId"].ToInt32();
            }
        }

        /// <summary>
        /// Loads the record named by nSearchId and rebinds it, keeping the previous record when the
        /// branch does not match.
        /// </summary>
        protected async Task FilterWvrOrdMst()
        {
            if (nSearchId == 0)
            {
                int nId = TblWvrOrdMst.Rows.Count - 1;
                if (nId > -1)
                {
                    nSearchId = TblWvrOrdMst.Rows[nId]["WvrOrdId"].ToInt32();
                }
            }
            // Held so a branch mismatch below can put the earlier record back.
            WvrOrdMst oPrevWvrOrdmst = WvrOrdmst;
            if (nSearchId > 0)
            {
                // A null result from Details is replaced with a new empty record by the next
                // check.
                WvrOrdmst = await WvrOrdmstService.Details(nSearchId);
            }

            // A negative nSearchId (set by InsertAfter) skips the lookup and yields a fresh record
            // here.
            if (WvrOrdmst == null || nSearchId < 1)
            {
                WvrOrdmst = new WvrOrdMst();
            }

            // Example: gnBranchId 2 and a record with BranchId 3 shows the alert and keeps the old
            // binding; a record with BranchId 0 or a user branch of 0 passes.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && WvrOrdmst != null && WvrOrdmst.BranchId.ToInt32() > 0 && WvrOrdmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                System.Windows.Forms.MessageBox.Show("Branch differ", "Alert Message!");
                WvrOrdmst = oPrevWvrOrdmst;
                return;
            }

            // Reset before assigning the new object so the navigator rebinds to it.
            bindingSource.Position = -1;
            bindingSource.DataSource = WvrOrdmst;
            bindingNavigator.BindingSource = bindingSource;

        }

        /// <summary>
        /// After the base form starts an insert, binds a fresh record and fills its defaults.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            // Any negative id makes FilterWvrOrdMst create a new WvrOrdMst instead of loading one.
            nSearchId = -1;
            await FilterWvrOrdMst();
            // These fields are filled by code (UpdateValues and cboAccId_SelectedIndexChanged), so
            // they are not left open for typing.
            txtAmount.Enabled = TextAddress.Enabled = txtNetAmt.Enabled = false;

            ((WvrOrdMst)bindingSource.Current).Rateapp = "M";
            ((WvrOrdMst)bindingSource.Current).Status = "P";

            // The defaults are written to both the bound record and the combos so display and data
            // agree.
            cboStatus.Text = "P";
            cboRateApp.Text = "M";
            txtSerialNo.Focus();
        }

        /// <summary>
        /// Same read-only setup as an insert, applied when editing an existing order.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtAmount.Enabled = TextAddress.Enabled = txtNetAmt.Enabled = false;
            txtSerialNo.Focus();
        }


        private void cboFromOrder_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Before saving, a serial number still at 0 gets one from BaseClass.GetMaxNumber over
        /// SerialNo among rows with the same Entry and Code.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                // Uses the same Entry and Code scope as txtInvNo_Enter, so both paths draw numbers
                // from one sequence.
                string SearchFlter = " Where isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C");
                int nMaxNo = BaseClass.GetMaxNumber("WvrOrdMst", "SerialNo", SearchFlter);
                ((WvrOrdMst)bindingSource.Current).SerialNo = nMaxNo;
            }

            ((WvrOrdMst)bindingSource.Current).Entry = Entry;
            ((WvrOrdMst)bindingSource.Current).Code = Code;

        }

        /// <summary>
        /// Recomputes gross, each adjustment and net amount from the text boxes and stores them in
        /// the bound record.
        /// </summary>
        private void UpdateValues()
        {
            double nTotAmt = 0;

            // cboRateApp picks the quantity that multiplies the rate: "M" uses meters, "W" weight,
            // "P" pieces; any other text leaves the gross at 0. Example: "M", 100 meters at rate
            // 12.50 gives 1250.00.
            if (cboRateApp.Text.Trim().ToUpper() == "M")
            {
                nTotAmt = txtMtr.Text.ToDouble() * txtRate.Text.ToDouble();
            }
            else if (cboRateApp.Text.Trim().ToUpper() == "W")
            {
                nTotAmt = txtWt.Text.ToDouble() * txtRate.Text.ToDouble();
            }
            else if (cboRateApp.Text.Trim().ToUpper() == "P")
            {
                nTotAmt = txtPcs.Text.ToDouble() * txtRate.Text.ToDouble();
            }

            // Written to both the text box and the bound record.
            txtAmount.Text = nTotAmt.ToDouble().ToString("0.00");
            ((WvrOrdMst)bindingSource.Current).Amount = nTotAmt;


            // Each adjustment is a percent/amount pair: a zero amount with a nonzero percent is
            // derived from the percent, otherwise a positive amount sets the percent. Example:
            // gross 1250 with Vatav 2 and amount 0 gives 25.00; once an amount is nonzero,
            // changing the percent alone leaves the amount as it is.
            if (txtVatavAmt.Text.ToDouble() == 0 & txtVatav.Text.ToDouble() != 0)
            {
                txtVatavAmt.Text = Math.Round((txtVatav.Text.ToDouble() * nTotAmt) / 100, 2).ToString("0.00");
            }
            else if (txtVatavAmt.Text.ToDouble() > 0 && nTotAmt != 0)
            {
                // The nonzero gross check keeps this from dividing by zero.
                txtVatav.Text = Math.Round( ( (txtVatavAmt.Text.ToDouble() * 100) / nTotAmt), 2).ToString("0.00");
            }

            if (txtLessAmt.Text.ToDouble() == 0 && txtLessPer.Text.ToDouble() != 0)
            {
                txtLessAmt.Text = Math.Round((txtLessPer.Text.ToDouble() * nTotAmt) / 100, 2).ToString("0.00");
            }
            else if (txtLessAmt.Text.ToDouble() > 0 && nTotAmt != 0)
            {
                // Example: less amount 50 on gross 1250 gives 50 * 100 / 1250 = 4.00 percent.
                txtLessPer.Text = Math.Round(((txtLessAmt.Text.ToDouble() * 100) / nTotAmt), 2).ToString("0.00");
            }

            if (txtAddAmt.Text.ToDouble() == 0 && txtAddPer.Text.ToDouble() != 0)
            {
                txtAddAmt.Text = Math.Round((txtAddPer.Text.ToDouble() * nTotAmt) / 100, 2).ToString("0.00");
            }
            else if (txtAddAmt.Text.ToDouble() > 0 && nTotAmt != 0)
            {
                txtAddPer.Text = Math.Round(((txtAddAmt.Text.ToDouble() * 100) / nTotAmt), 2).ToString("0.00");
            }

            // Read back after the derivations above so the net uses the final amounts.
            double rVatavAmt = txtVatavAmt.Text.ToDouble();
            double rLessAmt = txtLessAmt.Text.ToDouble();
            double rAddAmt = txtAddAmt.Text.ToDouble();

            // Net = gross + add + freight - (vatav + less), rounded to a whole number with
            // midpoints away from zero. Example: 1250 + 0 + 30 - (25 + 50) = 1205; a result of
            // 1204.5 would become 1205.
            double nNetAmt = Math.Round(nTotAmt + rAddAmt + txtFreight.Text.ToDouble() - (rVatavAmt + rLessAmt), 0, MidpointRounding.AwayFromZero);


            ((WvrOrdMst)bindingSource.Current).Vatav = txtVatav.Text.ToDouble();
            ((WvrOrdMst)bindingSource.Current).VatavAmt = rVatavAmt;
            ((WvrOrdMst)bindingSource.Current).LessPer = txtLessPer.Text.ToDouble();
            ((WvrOrdMst)bindingSource.Current).LessAmt = rLessAmt;
            ((WvrOrdMst)bindingSource.Current).AddPer = txtAddPer.Text.ToDouble();
            ((WvrOrdMst)bindingSource.Current).AddAmt  = rAddAmt;
            ((WvrOrdMst)bindingSource.Current).NetAmt = nNetAmt; 

            // Shown with two decimals even though the value is whole.
            txtNetAmt.Text = nNetAmt.ToString("0.00");
        }

        /// <summary>
        /// Recalculates only if the box still holds focus during Validated; in the WinForms event
        /// order that holds when focus leaves by keyboard, while with the mouse LostFocus fires
        /// before Validated and the recalculation is skipped.
        /// </summary>
        private void txtLessAmt_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (txtLessAmt.Focused)
            {
                UpdateValues();
            }

        }

        private void txtAddAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (txtAddAmt.Focused)
            {
                UpdateValues();
            }
        }

        /// <summary>
        /// Stamps the user on the record by add or edit mode, then sends it to the service: Edit
        /// when it already has an id, otherwise Create.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (WvrOrdmst != null && this.nAddEditMode == (int)AddEditMode.Add)
            {
                WvrOrdmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (WvrOrdmst != null && this.nAddEditMode == (int)AddEditMode.Edit)
            {
                WvrOrdmst.MdfBy = GlobalVars.gnUserID;
            }

            if (WvrOrdmst.WvrOrdId != 0)
            {
                WvrOrdmstService.Edit(WvrOrdmst);
            }
            else
            {
                WvrOrdmstService.Create(WvrOrdmst);
                // The list is refreshed first, which moves nSearchId to the last row; the next
                // line then points it at the record just created, using whatever WvrOrdId the
                // object holds after Create.
                FillViewTable();
                nSearchId = WvrOrdmst.WvrOrdId.ToInt32();
                return;
            }

            // After an edit the refresh leaves nSearchId on the last listed row.
            FillViewTable();
        }

        /// <summary>
        /// Fills the address box from the selected group row's columns, which come from
        /// cboAcGrpId's query.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so clearing the selection also clears the address.
            TextAddress.Text = "";

            DataRowView dr = (DataRowView)cboAcGrpId.SelectedItem;
            if (dr!= null)
            {
                // Parts are joined in the order city, block, street, landmark with no separator
                // between them.
                TextAddress.Text = dr["CityName"].Tostring() + dr["BlockNo"].Tostring() + dr["Street"].Tostring() + dr["LandMark"].Tostring();
            }
        }

        private void frmPurcMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Finds a WvrOrdId from one of three sources, then loads it through FilterWvrOrdMst and
        /// moves focus to Edit.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The Tag text of btnView is appended to the query below as an extra condition.
            string Filter = bindingNavigator.Items["btnView"].Tag.Tostring().Trim();
            // A null sender means a call not made from the button; a non-empty Tag also takes this
            // path.
            if (sender == null || Filter != "")
            {
                if (ParamCombo != null)
                {
                    // The id is read from the third item of ParamCombo.
                    nSearchId = ((ComboBox)ParamCombo).Items[2].ToInt32();
                }
                else
                {
                    using (DataTable dtMast = new DataTable())
                    {
                        string xFilter = "";
                        if (GlobalVars.gnBranchId > 0)
                        {
                            xFilter = xFilter + " And isnull(WvrOrdMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        } 

                        // This query filters on Code and branch but not on Entry; ordering by
                        // serial makes the first row the lowest serial number.
                        string sqry = " Select isnull(WvrOrdMst.WvrOrdId,0) WvrOrdId From " + GlobalVars.gCurDatabase + ".dbo.WvrOrdMst "
                            + " Where 1 = 1 " + " And isnull(WvrOrdMst.Code,'') = " + Code.v2c("C") + xFilter + Filter + " Order By isnull(WvrOrdMst.SerialNo,0)";
                        BaseClass.FillTable(dtMast, sqry);
                        if (dtMast.Rows.Count > 0)
                        {
                            nSearchId = dtMast.Rows[0]["WvrOrdId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                // With the button as sender and no Tag, the user picks from TblWvrOrdMst in a
                // dialog.
                frmSelectionList osearch = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, (ZalverioMultiCombo)null, '\0', default(System.Drawing.Point), (ComboBox)null, TblWvrOrdMst, (BindingSource)null, "", (DataGridViewComboBoxCell)null, true);
                osearch.ShowDialog();
                // A dialog closed with no result leaves nSearchId unchanged, so the current id is
                // loaded again.
                if (osearch.Result != null)
                {
                    if (osearch.Result.Count > 0)
                    {
                        nSearchId = osearch.Result[0]["WvrOrdId"].ToInt32();
                    }
                }
            }

            await FilterWvrOrdMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        private void txtAddAmt_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtLessPer_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (txtLessPer.Focused)
            {
                UpdateValues();
            }
        }

        private void txtAddPer_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (txtAddPer.Focused)
            {
                UpdateValues();
            }
        }

        /// <summary>
        /// On entering the serial box with 0 in it, fills in the number from the same GetMaxNumber
        /// call used at save; the Current check avoids casting when nothing is bound.
        /// </summary>
        private void txtInvNo_Enter(object sender, System.EventArgs e)
        {
            if (txtSerialNo.Text.ToInt32() == 0 && bindingSource.Current != null)
            {
                string SearchFlter = " Where isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C");
                int nMaxNo = BaseClass.GetMaxNumber("WvrOrdMst", "SerialNo", SearchFlter);

                txtSerialNo.Text = nMaxNo.Tostring();
                ((WvrOrdMst)bindingSource.Current).SerialNo = txtSerialNo.Text.ToInt32();
            }
        }

        private void txtRate_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtVatav_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        private void txtVatav_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (txtVatav.Focused)
            {
                UpdateValues();
            }
        }

        private void txtVatavAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (txtVatavAmt.Focused)
            {
                UpdateValues();
            }
        }

        private void txtFreight_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (txtFreight.Focused)
            {
                UpdateValues();
            }
        }

        /// <summary>
        /// Enter copies the trimmed remarks into the bound record itself and moves focus to the
        /// Save button.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ((WvrOrdMst)bindingSource.Current).Remarks = txtRemarks.Text.Tostring().Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// Rejects a serial number already used by another record with the same Entry and Code;
        /// blank or 0 is left for SaveBefore to fill.
        /// </summary>
        private void txtSerialNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (txtSerialNo.Text.ToInt32() > 0 )
            { 

            int nSerialNo = ((TextBox)sender).Text.ToInt32();
            int nId = ((WvrOrdMst)bindingSource.Current).WvrOrdId.ToInt32();
            string sqry = "Select isnull(WvrOrdMst.WvrOrdID,0) WvrOrdID " + " From " + GlobalVars.gCurDatabase + ".dbo.WvrOrdMst " + " where isnull(WvrOrdMst.Entry,'') = " + Entry.v2c("C") + " And isnull(WvrOrdMst.Code,'') = " + Code.v2c("C") + " And isnull(WvrOrdMst.SerialNo,0) = " + (nSerialNo.Tostring()).v2c("N");

            using (DataTable dtTemp = new DataTable())
            {
                BaseClass.FillTable(dtTemp, sqry);
                // Comparing with the current record's id lets an order keep its own number when
                // revalidated.
                if (dtTemp.Rows.Count > 0 && dtTemp.Rows[0]["WvrOrdId"].ToInt32() != nId)
                {
                    MessageBox.Show("This Order No already exist...", "Pinecrest Mills: Alert Message");
                    e.Cancel = true;
                }
            }
            }
        }

        private void txtRate_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (txtRate.Focused)
            {
                UpdateValues();
            }
        }

        /// <summary>
        /// Changing the rate basis recomputes the gross from a different quantity.
        /// </summary>
        private void cboRateApp_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (cboRateApp.Focused)
            {
                UpdateValues();
            }
        }

        private void txtWt_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (txtWt.Focused)
            {
                UpdateValues();
            }
        }

        private void txtMtr_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (txtMtr.Focused)
            {
                UpdateValues();
            }
        }

        private void txtPcs_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (txtPcs.Focused)
            {
                UpdateValues();
            }
        }

        /// <summary>
        /// Only checks that some text is present; the text is not matched against the list here.
        /// </summary>
        private void cboAcGrpId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (((ZalverioMultiCombo)sender).Text.Trim() == "")
            {
                MessageBox.Show("Weaver Group can not be blank...", "Pinecrest Mills : Alert");
                e.Cancel = true;
                return;
            }

        }

        private void cboAgentId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (((ZalverioMultiCombo)sender).Text.Trim() == "")
            {
                MessageBox.Show("Agent can not be blank...", "Pinecrest Mills: Alert");
                e.Cancel = true;
                return;
            }
        }

        private void cboItemId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (((ZalverioMultiCombo)sender).Text.Trim() == "")
            {
                MessageBox.Show("Item can not be blank...", "Pinecrest Mills : Alert");
                e.Cancel = true;
                return;
            }

        }

        /// <summary>
        /// Rejects a SerialNo and SerialChr pair already held by another record with the same Entry
        /// and Code, checked only while the box has focus and a serial number above 0 is entered.
        /// </summary>
        private void txtSerialChr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            string sTemp = ((ZalverioTextBox)sender).Text.Tostring().Trim();
            if (txtSerialChr.Focused && txtSerialNo.Text.ToInt32() > 0)
            {
                // The last condition excludes the current record so it does not match itself.
                string sPrimKeyFilter = " And isnull(Entry,'') =   " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C")
                                    + " And isnull(SerialChr,'') = " + sTemp.v2c("C")
                                    + " And isnull(SerialNo,0) = " + txtSerialNo.Text.ToInt32().Tostring()
                                    + " And isnull(WvrOrdId,0) <>  " + ((WvrOrdMst)bindingSource.Current).WvrOrdId.ToInt32().Tostring();
                
                // A non-null result from BaseClass.FindByPrimKey means a matching row was found.
                if ((object)BaseClass.FindByPrimKey("WvrOrdMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, sPrimKeyFilter) != null)
                {
                    MessageBox.Show("Same Order No alreay exists...", "Pinecrest Mills : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Checks the order date against the financial year held in GlobalVars, with a different
        /// rule for "WOPN".
        /// </summary>
        private void txtSerialDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (txtSerialDt.Focused)
            {
                DateTime sDt = ((ZalverioMaskTextBox)sender).Text.ToDateTime();
                // For "WOPN" any date after FyStartDate is refused; FyStartDate itself is
                // accepted.
                if (sDt > GlobalVars.FyStartDate && Code == "WOPN")
                {
                    MessageBox.Show("Date must be less than financial year", "Date Alert");
                    e.Cancel = true;
                    return;
                }
                // Other codes need FyStartDate <= date <= FyEndDate, both ends inclusive.
                if ((sDt < GlobalVars.FyStartDate || sDt > GlobalVars.FyEndDate) && Code != "WOPN")
                {
                    MessageBox.Show("Date must be within financial year range\n" + " Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                    e.Cancel = true;
                    return;
                }
                
            }
        }

        /// <summary>
        /// Blocks editing when any PurcMst row refers to this order's WvrOrdId; the message names
        /// the first such purchase serial number.
        /// </summary>
        private void frmWvrOrdMst_EditBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable dtTemp = new DataTable())
                {
                    string sqry = "Select isnull(PurcMst.SerialNo,0) SerialNo from " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where isnull( PurcMst.WvrOrdId,0) = "
                                  + ((WvrOrdMst)bindingSource.Current).WvrOrdId.ToInt32().ToString();
                    BaseClass.FillTable(dtTemp, sqry);
                    if (dtTemp.Rows.Count > 0)
                    {
                        MessageBox.Show("This Order found in Grey Purchase Serial.No : " + dtTemp.Rows[0]["SerialNo"].Tostring()
                                        + "\nModification not possible", "Alert Message!");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the current order through the service on a worker thread, then refreshes the
        /// list on the UI thread after the await, which also moves nSearchId to the last row.
        /// </summary>
        private async void FrmWvrOrdMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            await Task.Run(() => {  WvrOrdmstService.Delete(WvrOrdmst.WvrOrdId.ToInt32()); });
            FillViewTable();
        }

        /// <summary>
        /// Same PurcMst reference check as before an edit; a cancelled delete keeps the record.
        /// </summary>
        private void frmWvrOrdMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable dtTemp = new DataTable())
                {
                    string sqry = "Select isnull(PurcMst.SerialNo,0) SerialNo from " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where isnull( PurcMst.WvrOrdId,0) = "
                                  + ((WvrOrdMst)bindingSource.Current).WvrOrdId.ToInt32().ToString();
                    BaseClass.FillTable(dtTemp, sqry);
                    if (dtTemp.Rows.Count > 0)
                    {
                        MessageBox.Show("This Order found in Grey Purchase Serial.No : " + dtTemp.Rows[0]["SerialNo"].Tostring()
                                        + "\nModification not possible", "Alert Message!");
                        e.Cancel = true;
                    }
                }
            }

        }
    }
}
