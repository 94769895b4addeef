/*
 * Validates and normalizes the account record that bindingSource holds as its current AccMst, and
 * keeps the dependent lookup combos filled while it is edited. The save-before handler checks
 * mandatory fields, the uniqueness of the code in the company database and the schedule's code
 * range, then derives GstType, IsActive and a default NewGSTDate. The view handler works out
 * nSearchId in one of three ways: from ParamCombo, from first, previous, next or last steps over
 * RecordNo in TblAccMst, or from a selection dialog; it then awaits FilterAccMst. Validated
 * handlers on the group, agent, city and state combos reload their downstream lookup tables from
 * gCurDatabase and keep the values already chosen. Account-name validation rejects duplicates in
 * the current firm and can copy a same-named account, with its linked masters, from the company
 * database. Many field handlers return at once when btnSave or btnCancel is checked.
 */
using Liabrary.Models.AccMst;
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    public partial class frmAccount : frmNavigation
    {
        /// <summary>
        /// Runs before a save; setting e.Cancel stops the save. The checks run in order (mandatory
        /// fields, duplicate code, schedule range), and each failing check shows a message, moves
        /// focus and returns. The record is normalized only after every check has passed.
        /// </summary>
        private void frmAccount_SaveBefore_Click(object sender, CancelEventArgs e)
        {

            // The name is read from the bound record, while type and schedule are read from the
            // combos. A schedule whose selected value comes out as 0 counts as missing, so a
            // record with name and type but no schedule chosen cannot be saved.
            if (((AccMst)bindingSource.Current).AccName.Tostring().Trim() == "" || cboAccName.Text.Trim() == "" || cboAccType.Text.Trim() == "" || cboScheduleId.SelectedValue.ToInt32()==0)
            {
                MessageBox.Show("Name, Type and Schedule are mendatory fields", "Saving not possible");
                cboAccName.Focus();
                e.Cancel = true;
                return;
            }

            // A blank account code skips both the duplicate check and the range check, so the
            // range rule applies only when a code has been typed.
            if (txtAccCode.Text.ToString().Trim() !="" && bindingSource.Current !=null)
            {
               
                using (var result = new DataTable())
                    {
                    // The lookup runs against the company database (gComDatabase) rather than the
                    // firm database. It excludes the record's own AccId, so re-saving an edited
                    // account does not match its own code.
                    string strSql = "Select isnull(AccName,'') AccName from "+ GlobalVars.gComDatabase + ".dbo.AccMst where isnull(AccCode,0) = " + txtAccCode.Text.ToString().Trim().v2c() + " And isnull(AccId,0) <> " + ((AccMst)bindingSource.Current).AccId.ToInt32().ToString();

                    BaseClass.FillTable(result, strSql);

                    // Any returned row means another account already holds the code. Only the
                    // first row's name is shown, and the code box is cleared so a new code must be
                    // entered.
                    if (result.Rows.Count > 0 )
                    {
                        MessageBox.Show("This Code Assign to : "+ result.Rows[0]["AccName"].ToString().Trim());
                        txtAccCode.Text = "";
                        txtAccCode.Focus();
                        e.Cancel = true;
                        return;
                    }

                    // The range comes from the FromCode and ToCode columns of the selected
                    // schedule row. When no row is selected, or FromCode is not positive, any code
                    // is accepted.
                    DataRowView currentRowView = (DataRowView)cboScheduleId.SelectedItem;
                    if (currentRowView != null)
                        if (currentRowView["FromCode"].ToInt32() > 0)
                        {
                            // The comparison uses the code stored on the bound record, not the
                            // text box. For example, with FromCode 1000 and ToCode 1999, code 2005
                            // is out of range, is cleared on both the control and the record, and
                            // the save is cancelled.
                            int accCodeInt = ((AccMst)bindingSource.Current).AccCode.ToInt32();
                            if (accCodeInt < currentRowView["FromCode"].ToInt32() || accCodeInt > currentRowView["ToCode"].ToInt32())
                            {
                                MessageBox.Show("Account code must be between " + currentRowView["FromCode"].ToInt32().ToString() + " And " + currentRowView["ToCode"].ToInt32().ToString(), "Alert Message!");
                                txtAccCode.Text = "";
                                ((AccMst)bindingSource.Current).AccCode = "" ;
                                txtAccCode.Focus();
                                e.Cancel = true;
                                return;
                            }
                        }

                }
            }

            // LastAccType is assigned only after validation, because every failing branch above
            // has already returned.
            LastAccType = ((AccMst)bindingSource.Current).AccType.Tostring().Trim();
            
            // When the group combo is blank, AcGrpId is set to null so that a group id left over
            // from earlier is not saved.
            if (cboAcGrpId.Text.Tostring().Trim() == "")
            {
                ((AccMst)bindingSource.Current).AcGrpId = null;
            }

            ((AccMst)bindingSource.Current).NewGSTNo = txtNewGstNo.Text.Trim();
            ((AccMst)bindingSource.Current).DiscPer1 = txtDiscPer1.Text.ToDouble();

            // A default NewGSTDate is written only when a GST number is present and the date box
            // gives a year before 2000. Otherwise the bound date is left as it is.
            if (txtNewGstNo.Text.ToString().Trim() != "")
            {
                if (txtNewGstDate.Text.ToDateTime().Year < 2000)
                {
                    DateTime newGSTDate = "01/07/2017".ToDateTime();
                    ((AccMst)bindingSource.Current).NewGSTDate = newGSTDate;
                }
            }

            // In Add mode only, IsActive is taken from the combo text, with "Y" as the default
            // when the combo is blank. In Edit mode the bound IsActive value is kept.
            if (nAddEditMode == (int)AddEditMode.Add)
            {
                string nactive = cboIsActive.Text.ToString();

                if (nactive != "")
                {
                    ((AccMst)bindingSource.Current).IsActive = nactive;
                }
                else
                {
                        // SelectedText changes only the visible combo text; the record gets "Y"
                        // directly on the next line.
                        cboIsActive.SelectedText = "Y";
                    ((AccMst)bindingSource.Current).IsActive = "Y";
                }

            }

            // GstType comes from the GST number: "URP" in any letter case gives B2C, any other
            // non-blank value gives B2B, and a blank number gives B2C. For example, "urp" passes
            // the upper-cased test and becomes B2C, while "27ABC" falls to the second branch and
            // becomes B2B.
            if (txtNewGstNo.Text.ToString().Trim() != "")
            {
                if (txtNewGstNo.Text.ToString().Trim() != "" && txtNewGstNo.Text.ToString().Trim().ToUpper() == "URP")
                {
                    ((AccMst)bindingSource.Current).GstType = "B2C";
                }
                else if (txtNewGstNo.Text.ToString().Trim() != "" && txtNewGstNo.Text.ToString().Trim() != "URP")
                {
                    ((AccMst)bindingSource.Current).GstType = "B2B";
                }
            }
            else if (txtNewGstNo.Text.ToString().Trim() == "")
            {
                ((AccMst)bindingSource.Current).GstType = "B2C";
            }
        }

        /// <summary>
        /// Pressing Enter on the blacklist combo moves focus to the navigator and selects btnSave,
        /// so the user can go straight to saving.
        /// </summary>
        private void cboBlackList_KeyDown(object sender, KeyEventArgs e)
        {
            // Returns without acting when btnSave or btnCancel is checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();

            }
        }

        /// <summary>
        /// Sets nSearchId and then awaits FilterAccMst. A null sender or a non-blank btnView Tag
        /// selects the ParamCombo path or a navigation step; otherwise a selection list dialog
        /// opens. When no row is found, nSearchId keeps its previous value.
        /// </summary>
        private async void frmAccount_View_Click(object sender, CancelEventArgs e)
        {
            string strBtnName = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();

            if ((sender == null || strBtnName != ""))
            {
                // When ParamCombo is set it takes priority over navigation, and the id is read
                // from its third item (index 2).
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    // MASTER-0 goes to RecordNo 1. Each branch filters the default view down to
                    // that RecordNo, reads its AccId and clears the filter afterwards, so the view
                    // shows every row again.
                    if (strBtnName.Trim().ToUpper() == "MASTER-0")
                    {
                        nRecordNo = 1;
                        TblAccMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();

                        if (TblAccMst.DefaultView.Count > 0)
                        {
                            nSearchId = TblAccMst.DefaultView[0]["AccId"].ToInt32();
                        }

                        TblAccMst.DefaultView.RowFilter = null;
                    }
                    else if (strBtnName.Trim().ToUpper() == "MASTER-1")
                    {
                        // MASTER-1 steps back by one and stops at 1. For example, from record 1 it
                        // goes to 0 and is clamped back to 1, so it stays on the first record.
                        --nRecordNo;
                        if (nRecordNo < 1)
                        {
                            nRecordNo = 1;
                        }

                        TblAccMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();

                        if (TblAccMst.DefaultView.Count > 0)
                        {
                            nSearchId = TblAccMst.DefaultView[0]["AccId"].ToInt32();
                        }

                        TblAccMst.DefaultView.RowFilter = null;
                    }
                    else if (strBtnName.Trim().ToUpper() == "MASTER-2")
                    {
                        // MASTER-2 steps forward by one and stops at the row count. With 10 rows,
                        // moving from record 10 gives 11, which is clamped to 10. The clamp relies
                        // on RecordNo running from 1 to the row count.
                        nRecordNo++;

                        if (nRecordNo > TblAccMst.Rows.Count)
                        {
                            nRecordNo = TblAccMst.Rows.Count;
                        }

                        TblAccMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();

                        if (TblAccMst.DefaultView.Count > 0)
                        {
                            nSearchId = TblAccMst.DefaultView[0]["AccId"].ToInt32();
                        }

                        TblAccMst.DefaultView.RowFilter = null;

                    }
                    else if (strBtnName.Trim().ToUpper() == "MASTER-3")
                    {
                        // MASTER-3 jumps to the last RecordNo, taken as the table's row count.
                        nRecordNo = TblAccMst.Rows.Count;

                        if (nRecordNo > TblAccMst.Rows.Count)
                        {
                            nRecordNo = TblAccMst.Rows.Count;
                        }

                        TblAccMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();

                        if (TblAccMst.DefaultView.Count > 0)
                        {
                            nSearchId = TblAccMst.DefaultView[0]["AccId"].ToInt32();
                        }

                        TblAccMst.DefaultView.RowFilter = null;
                    }
                    else
                    {
                        // Any other non-blank tag looks up the row at the current nRecordNo
                        // without moving.
                        TblAccMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();

                        if (TblAccMst.DefaultView.Count > 0)
                        {
                            nSearchId = TblAccMst.DefaultView[0]["AccId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                // Opens a modal selection list over TblAccMst and passes the clicked button's
                // name.
                var frm = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', new System.Drawing.Point(), null, TblAccMst, null, "", null, true);
                frm.ShowDialog();
                // If nothing is picked, both nSearchId and nRecordNo stay unchanged.
                if (frm.Result!=null && frm.Result.Count > 0)
                {
                    // The first picked row supplies the AccId. RecordNo is read only when
                    // TblAccMst has that column, so later navigation steps continue from the
                    // picked row.
                    nSearchId = frm.Result[0]["AccId"].ToInt32();
                    if (TblAccMst.Columns["RecordNo"] !=null)
                        nRecordNo = frm.Result[0]["RecordNo"].ToInt32();
                }
            }  

            // The account-name check below runs only after FilterAccMst has finished.
            await FilterAccMst();


            // Fills a blank name combo from the bound record so that the name is shown for the
            // current account.
            if (cboAccName.Text.Trim() == "" && bindingSource.Current != null)
            {
                cboAccName.Text = ((AccMst)bindingSource.Current).AccName.Tostring().Trim();
            }

            // Puts focus on btnEdit as the next likely action after viewing.
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();


        }

        /// <summary>
        /// Once editing has started, the import, unused-account and web-upload buttons are
        /// disabled, and focus starts on the schedule combo.
        /// </summary>
        private void frmAccount_EditAfter_Click(object sender, CancelEventArgs e)
        {
            btnImport.Enabled = btnUnusedAccount.Enabled = btnUploadonWeb.Enabled = false;
            cboScheduleId.Focus();
        }

        /// <summary>
        /// On Enter, the trimmed range text is written to RangeAdd before focus moves to the
        /// navigator, so the record holds the value when Save is chosen.
        /// </summary>
        private void txtRangeAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // Returns without acting when btnSave or btnCancel is checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                if (this.bindingSource.Current != null)
                {
                    ((AccMst)this.bindingSource.Current).RangeAdd = txtRangeAdd.Text.Trim();
                }

                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// Checks the account name in Add and Edit modes; View mode skips the check. A blank name
        /// cancels validation, which keeps focus in the combo.
        /// </summary>
        private void cboAccName_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (nAddEditMode != (int)AddEditMode.View)
            {

                if (((ZalverioMultiCombo)sender).Text.Trim().ToUpper() != "")
                {
                    using (var result = new DataTable())
                        using (var resultAll = new DataTable())
                        {
                        // The typed name is trimmed and upper-cased, then compared with names in
                        // the current firm database, leaving out the record's own AccId.
                        string strSql = "Select isnull(AccId,0) AccId From " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + ((ZalverioMultiCombo)sender).Text.Trim().ToUpper().v2c() + " And isnull(AccId,0) <> " + ((AccMst)bindingSource.Current).AccId.ToInt32();
                        BaseClass.FillTable(result, strSql);

                        // On a duplicate, the combo text goes back to the record's stored name in
                        // upper case and validation is cancelled.
                        if (result.Rows.Count > 0)
                            {
                                MessageBox.Show("Account already exists", "Alert Message!");
                                e.Cancel = true;
                                cboAccName .Text = ((AccMst)bindingSource.Current).AccName.Tostring().ToUpper();
                                return;
                            }

                        // Only a new account is looked up in the company database. Each linked id
                        // is fetched with isnull, so an empty link comes back as 0.
                        if (nAddEditMode == (int)AddEditMode.Add)
                        {
                            strSql = "Select isnull(AccId,0) AccId,isnull(ScheduleId,0) ScheduleId,isnull(AcGrpId,0) AcGrpId,isnull(AreaId,0) AreaId,isnull(CityId,0) CityId,isnull(StateId,0) StateId,isnull(CountryId,0) CountryId From " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + ((ZalverioMultiCombo)sender).Text.Trim().ToUpper().v2c();
                            BaseClass.FillTable(resultAll, strSql);

                            // When a match exists, Save is disabled before the question is asked,
                            // and it stays disabled if the user answers No.
                            if (resultAll.Rows.Count > 0)
                            {
                                ((ToolStripButton)bindingNavigator.Items["btnSave"]).Enabled = false;
                                if (MessageBox.Show(this, "This Account found in other firm\n Want to Add this account in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    // The found account's id becomes nSearchId and is then passed
                                    // to UpdateInCurrent as the account to copy.
                                    nSearchId = resultAll.Rows[0]["AccId"].ToInt32();
                                    // Each linked master row (schedule, group, area, city, state,
                                    // country) of the found account is copied into the current firm
                                    // before the account itself. Ids of 0 or less are skipped.
                                    if (resultAll.Rows[0]["ScheduleId"].ToInt32() > 0)
                                    {
                                        int nId = resultAll.Rows[0]["ScheduleId"].ToInt32();
                                        BaseClass.UpdateInCurrent("ScheduleMst", "ScheduleId", nId);
                                    }

                                    if (resultAll.Rows[0]["AcGrpId"].ToInt32() > 0)
                                    {
                                        int nId = resultAll.Rows[0]["AcGrpId"].ToInt32();
                                        BaseClass.UpdateInCurrent("AcGrpMst", "AcGrpId", nId);
                                    }

                                    if (resultAll.Rows[0]["AreaId"].ToInt32() > 0)
                                    {
                                        int nId = resultAll.Rows[0]["AreaId"].ToInt32();
                                        BaseClass.UpdateInCurrent("AreaMst", "AreaId", nId);
                                    }

                                    if (resultAll.Rows[0]["CityId"].ToInt32() > 0)
                                    {
                                        int nId = resultAll.Rows[0]["CityId"].ToInt32();
                                        BaseClass.UpdateInCurrent("CityMst", "CityId", nId);
                                    }

                                    if (resultAll.Rows[0]["StateId"].ToInt32() > 0)
                                    {
                                        int nId = resultAll.Rows[0]["StateId"].ToInt32();
                                        BaseClass.UpdateInCurrent("StateMst", "StateId", nId);
                                    }

                                    if (resultAll.Rows[0]["CountryId"].ToInt32() > 0)
                                    {
                                        int nId = resultAll.Rows[0]["CountryId"].ToInt32();
                                        BaseClass.UpdateInCurrent("CountryMst", "CountryId", nId);
                                    }

                                    BaseClass.UpdateInCurrent("AccMst", "AccId", nSearchId);
                                    // After the copy the form switches to View mode and reloads,
                                    // so the copied account is shown in place of the unsaved new
                                    // one.
                                    nAddEditMode = (int)AddEditMode.View;
                                    bindingNavigator.Focus();
                                    ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Select();
                                    FillViewTable();
                                }
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Account name cannot be blank", "Alert Message!");
                    e.Cancel = true;
                }
            }
            
        }

        /// <summary>
        /// Runs only while the group combo has focus. It rebuilds the agent, area, city and state
        /// lists from the current firm database.
        /// </summary>
        private void cboAcGrpId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if(cboAcGrpId.Focused)
            {
                // Each list follows the same order: remember the selected value, rebind the data
                // source, clear the selection, then restore the value if it is positive. Rebinding
                // changes the selection, so without this order a chosen item would be lost, and a
                // value of 0 leaves nothing selected.
                int nSelectedValue = cboAgentId.SelectedValue.ToInt32();
                DataTable tblAgent = new DataTable();
                // Agents are the accounts in the current firm whose AccType is 'Agent'.
                string StrSql = "select isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccType,'') = 'Agent'";
                BaseClass.FillTable(tblAgent, StrSql);
                cboAgentId.DataSource = tblAgent;
                cboAgentId.DisplayMember = "AgentName";
                cboAgentId.ValueMember = "AgentId";
                cboAgentId.SelectedIndex = -1;
                if (nSelectedValue > 0)
                {
                    cboAgentId.SelectedValue = nSelectedValue;
                }
                nSelectedValue = cboAreaId.SelectedValue.ToInt32();
                DataTable tblArea = new DataTable();
                StrSql = "select  isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst order by isnull(AreaMst.AreaName,'')";
                BaseClass.FillTable(tblArea, StrSql);
                cboAreaId.DataSource = tblArea;
                cboAreaId.DisplayMember = "AreaName";
                cboAreaId.ValueMember = "AreaId";
                cboAreaId.SelectedIndex = -1;

                if (nSelectedValue > 0)
                {
                    cboAreaId.SelectedValue = nSelectedValue;
                }

                nSelectedValue = cboCityId.SelectedValue.ToInt32();
                DataTable tblStation = new DataTable();
                // The city list also carries StateId, which cboCityId_Validated reads to keep the
                // state in step with the city.
                StrSql = "select  isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId,isnull(CityMst.StateId,0) StateId from " + GlobalVars.gCurDatabase + ".dbo.CityMst order by isnull(CityMst.CityName,'')";
                BaseClass.FillTable(tblStation, StrSql);
                cboCityId.DataSource = tblStation;
                cboCityId.DisplayMember = "CityName";
                cboCityId.ValueMember = "CityId";
                cboCityId.SelectedIndex = -1;

                if (nSelectedValue > 0)
                {
                    cboCityId.SelectedValue = nSelectedValue;
                }

                nSelectedValue = cboStateId.SelectedValue.ToInt32();
                DataTable tblState = new DataTable();
                // The state list also carries CountryId, which cboStateId_Validated reads to keep
                // the country in step with the state.
                StrSql = "select  isnull(StateMst.StateName,'') StateName,isnull(StateMst.StateId,0) StateId,isnull(StateMst.CountryId,0) CountryId from " + GlobalVars.gCurDatabase + ".dbo.StateMst order by isnull(StateMst.StateName,'')";
                BaseClass.FillTable(tblState, StrSql);
                cboStateId.DataSource = tblState;
                cboStateId.DisplayMember = "StateName";
                cboStateId.ValueMember = "StateId";
                cboStateId.SelectedIndex = -1;

                if (nSelectedValue > 0)
                {
                    cboStateId.SelectedValue = nSelectedValue;
                }
            }
        }

        /// <summary>
        /// Runs only while the city combo has focus. It reloads the state list and the station
        /// list, then makes the state match the selected city.
        /// </summary>
        private void cboCityId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            string StrSql = "";

            if (cboCityId.Focused)
            {
                int nSelectedValue = cboStateId.SelectedValue.ToInt32();
                DataTable tblState = new DataTable();
                StrSql = "select  isnull(StateMst.StateName,'') StateName,isnull(StateMst.StateId,0) StateId,isnull(StateMst.CountryId,0) CountryId from " + GlobalVars.gCurDatabase + ".dbo.StateMst order by isnull(StateMst.StateName,'')";
                BaseClass.FillTable(tblState, StrSql);
                cboStateId.DataSource = tblState;
                cboStateId.DisplayMember = "StateName";
                cboStateId.ValueMember = "StateId";
                cboStateId.SelectedIndex = -1;

                if (nSelectedValue > 0)
                {
                    cboStateId.SelectedValue = nSelectedValue;
                }

                nSelectedValue = cboStationId.SelectedValue.ToInt32();
                DataTable tblStation = new DataTable();
                // The station list is built from CityMst, with its columns renamed to StationName
                // and StationId.
                StrSql = "select  isnull(CityMst.CityName,'') StationName,isnull(CityMst.CityId,0) StationId from " + GlobalVars.gCurDatabase + ".dbo.CityMst order by isnull(CityMst.CityName,'')";
                BaseClass.FillTable(tblStation, StrSql);
                cboStationId.DataSource = tblStation;
                cboStationId.DisplayMember = "StationName";
                cboStationId.ValueMember = "StationId";
                cboStationId.SelectedIndex = -1;

                if (nSelectedValue > 0)
                {
                    cboStationId.SelectedValue = nSelectedValue;
                }

                // If the chosen city's StateId is positive and differs from the selected state,
                // both the state combo and the record's StateId are changed. For example, a city
                // row with StateId 5 and a state combo showing 3 both end at 5.
                DataRowView currentRowView = (DataRowView)cboCityId.SelectedItem;
                if (currentRowView != null)
                    if (cboStateId.SelectedValue.ToInt32() != currentRowView["StateId"].ToInt32() && currentRowView["StateId"].ToInt32() > 0)
                    {
                        cboStateId.SelectedValue = currentRowView["StateId"].ToInt32();
                        ((AccMst)bindingSource.Current).StateId = currentRowView["StateId"].ToInt32();
                    }
            }
        }
        /// <summary>
        /// Writes the blacklist text to the record only in Add or Edit mode, and only when there is
        /// a current record.
        /// </summary>
        private void cboBlackList_Leave(object sender, EventArgs e)
        {
            if (bindingSource.Current != null)
            {
                if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                {
                    ((AccMst)bindingSource.Current).BlackList = cboBlackList.Text.Trim();
                }
            }


        }

        /// <summary>
        /// Copies the trimmed name into the record. A blank name leaves the record's name
        /// unchanged.
        /// </summary>
        private void cboAccName_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if(cboAccName.Text.Trim() != "")
            {
                string strAccountName = cboAccName.Text.Trim();
                ((AccMst)bindingSource.Current).AccName = strAccountName;
            }
        }

        /// <summary>
        /// Runs only while the type combo has focus. It maps the account type to a schedule name
        /// and then selects that schedule.
        /// </summary>
        private void cboAccType_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
              return;
            }
            
            if (cboAccType.Focused)
            {

                string AccType = cboAccType.Text.ToUpper().Trim();

                if (AccType != "")
                {
                    // The upper-cased type picks the schedule; for example, SALES maps to SUNDRY
                    // DEBTORS. A type not listed leaves Schedule holding its previous value.
                    switch (AccType.ToString())
                    {
                        case "PURCHASE BOOK":
                            Schedule = "TRADING EXPENSE";
                            break;
                        case "PUR RET BOOK":
                            Schedule = "TRADING INCOME";
                            break;
                        case "SALES BOOK":
                            Schedule = "TRADING INCOME";
                            break;
                        case "SALE RTN BOOK":
                            Schedule = "TRADING EXPENSE";
                            break;
                        case "PURCHASE":
                            Schedule = "SUNDRY CREDITORS FOR GOODS";
                            break;
                        case "WEAVER":
                            Schedule = "SUNDRY CREDITORS FOR GOODS";
                            break;
                        case "MILL":
                            Schedule = "SUNDRY CREDITORS FOR GOODS";
                            break;
                        case "PROCESS":
                            Schedule = "TRADING EXPENSE";
                            break;
                        case "JOBWORK":
                            Schedule = "TRADING EXPENSE";
                            break;
                        case "SALES":
                            Schedule = "SUNDRY DEBTORS";
                            break;
                        case "JOBBER":
                            Schedule = "SUNDRY CREDITORS FOR OTHERS";
                            break;
                        case "JOBBERCUSTOMER":
                            Schedule = "SUNDRY DEBTORS";
                            break;
                        case "BANK BOOK":
                            Schedule = "BANK BALANCES";
                            break;
                        case "CASH BOOK":
                            Schedule = "CASH BALANCE IN HAND";
                            break;
                        case "EXPENSE":
                            Schedule = "P & L EXPENSE";
                            break;
                        case "INCOME":
                            Schedule = "P & L INCOME";
                            break;
                    }

                    // Selecting by text lets the combo find the matching schedule. ScheduleId is
                    // written only when the combo then gives a positive value, so a name missing
                    // from the list leaves the record's schedule unchanged.
                    cboScheduleId.Text = Schedule;

                    if (bindingSource.Current != null && cboScheduleId.SelectedValue.ToInt32() > 0)
                    {
                        ((AccMst)bindingSource.Current).ScheduleId = cboScheduleId.SelectedValue.ToInt32();

                    }

                }
            }
        }

        /// <summary>
        /// Runs only while the agent combo has focus. It rebuilds the area, city, state, country
        /// and station lists and keeps each list's current selection when it is positive.
        /// </summary>
        private void cboAgentId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (cboAgentId.Focused)
            {
                int nSelectedValue = cboAreaId.SelectedValue.ToInt32();
                DataTable tblArea = new DataTable();
                string StrSql = "select  isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst order by isnull(AreaMst.AreaName,'')";
                BaseClass.FillTable(tblArea, StrSql);
                cboAreaId.DataSource = tblArea;
                cboAreaId.DisplayMember = "AreaName";
                cboAreaId.ValueMember = "AreaId";
                cboAreaId.SelectedIndex = -1;

                if (nSelectedValue > 0)
                {
                    cboAreaId.SelectedValue = nSelectedValue;
                }

                nSelectedValue = cboCityId.SelectedValue.ToInt32();
                DataTable tblStation = new DataTable();
                StrSql = "select  isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId,isnull(CityMst.StateId,0) StateId from " + GlobalVars.gCurDatabase + ".dbo.CityMst order by isnull(CityMst.CityName,'')";
                BaseClass.FillTable(tblStation, StrSql);
                cboCityId.DataSource = tblStation;
                cboCityId.DisplayMember = "CityName";
                cboCityId.ValueMember = "CityId";
                cboCityId.SelectedIndex = -1;

                if (nSelectedValue > 0)
                {
                    cboCityId.SelectedValue = nSelectedValue;
                }

                nSelectedValue = cboStateId.SelectedValue.ToInt32();
                DataTable tblState = new DataTable();
                StrSql = "select  isnull(StateMst.StateName,'') StateName,isnull(StateMst.StateId,0) StateId,isnull(StateMst.CountryId,0) CountryId from " + GlobalVars.gCurDatabase + ".dbo.StateMst order by isnull(StateMst.StateName,'')";
                BaseClass.FillTable(tblState, StrSql);
                cboStateId.DataSource = tblState;
                cboStateId.DisplayMember = "StateName";
                cboStateId.ValueMember = "StateId";
                cboStateId.SelectedIndex = -1;

                if (nSelectedValue > 0)
                {
                    cboStateId.SelectedValue = nSelectedValue;
                }

                nSelectedValue = cboCountryId.SelectedValue.ToInt32();
                DataTable tblCountry = new DataTable();
                StrSql = "select  isnull(CountryMst.CountryName,'') CountryName,isnull(CountryMst.CountryId,0) CountryId,isnull(CountryMst.CountryId,0) CountryId from " + GlobalVars.gCurDatabase + ".dbo.CountryMst order by isnull(CountryMst.CountryName,'')";
                BaseClass.FillTable(tblCountry, StrSql);
                cboCountryId.DataSource = tblCountry;
                cboCountryId.DisplayMember = "CountryName";
                cboCountryId.ValueMember = "CountryId";
                cboCountryId.SelectedIndex = -1;

                if (nSelectedValue > 0)
                {
                    cboCountryId.SelectedValue = nSelectedValue;
                }

                nSelectedValue = cboStationId.SelectedValue.ToInt32();
                DataTable tblStation1 = new DataTable();
                StrSql = "select  isnull(CityMst.CityName,'') StationName,isnull(CityMst.CityId,0) StationId from " + GlobalVars.gCurDatabase + ".dbo.CityMst order by isnull(CityMst.CityName,'')";
                BaseClass.FillTable(tblStation1, StrSql);
                cboStationId.DataSource = tblStation1;
                cboStationId.DisplayMember = "StationName";
                cboStationId.ValueMember = "StationId";
                cboStationId.SelectedIndex = -1;

                if (nSelectedValue > 0)
                {
                    cboStationId.SelectedValue = nSelectedValue;
                }
            }
        }

        /// <summary>
        /// Runs only while the state combo has focus. It reloads the country list, then makes the
        /// country match the selected state.
        /// </summary>
        private void cboStateId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            string StrSql = "";

            if (cboStateId.Focused)
            {
                int nSelectedValue = cboCountryId.SelectedValue.ToInt32();
                DataTable tblCountry = new DataTable();
                StrSql = "select  isnull(CountryMst.CountryName,'') CountryName,isnull(CountryMst.CountryId,0) CountryId,isnull(CountryMst.CountryId,0) CountryId from " + GlobalVars.gCurDatabase + ".dbo.CountryMst order by isnull(CountryMst.CountryName,'')";
                BaseClass.FillTable(tblCountry, StrSql);
                cboCountryId.DataSource = tblCountry;
                cboCountryId.DisplayMember = "CountryName";
                cboCountryId.ValueMember = "CountryId";
                cboCountryId.SelectedIndex = -1;

                if (nSelectedValue > 0)
                {
                    cboCountryId.SelectedValue = nSelectedValue;
                }


                // If the chosen state's CountryId is positive and differs from the selected
                // country, both the country combo and the record's CountryId are set to it.
                DataRowView currentRowView = (DataRowView)cboStateId.SelectedItem;
                if (currentRowView != null)
                    if (cboCountryId.SelectedValue.ToInt32() != currentRowView["CountryId"].ToInt32() && currentRowView["CountryId"].ToInt32() > 0)
                    {
                        cboCountryId.SelectedValue = currentRowView["CountryId"].ToInt32();
                        ((AccMst)bindingSource.Current).CountryId = currentRowView["CountryId"].ToInt32();
                    }
            }
        }
    }
}
