/*
 * Lets the user filter accounts, list them in a grid with mobile number and balance, tick rows and
 * send each ticked row a text message by SMS or WhatsApp. Load binds the filter combos and copies
 * the three template/message pairs from GlobalVars. Refresh turns the combo selections into a SQL
 * where clause, fetches rows, can recompute balances as of the typed date and drop low balances,
 * then binds the table to the grid. Apply copies a stored message into the message box. Both send
 * buttons expand #name# placeholders in that text for each row before sending. The Selected count
 * is kept current by the select-all click and by the grid's value-changed event.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WAProAPI;
using Newtonsoft.Json;

namespace Liabrary
{
    public partial class frmSendSMSACCOUNT : Form
    {
        /// <summary>
        /// Extra query given to the second constructor. When it is not empty, Load runs a refresh
        /// at once and Refresh applies it to the table last. Locals named lSql in Load, GetIds and
        /// Refresh hide this field, so only this.lSql reaches it.
        /// </summary>
        string lSql = "";
        /// <summary>
        /// Template id and message text for each of the three message radio buttons. They stay ""
        /// unless Load finds a non-blank id or text in GlobalVars.
        /// </summary>
        string smsTemplateId1 = "", smsMessageText1 = "", smsTemplateId2 = "", smsMessageText2 = "", smsTemplateId3 = "", smsMessageText3 = "";
        Font msgFont = new Font("Verna", 8, FontStyle.Bold);
        public frmSendSMSACCOUNT()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A call with no argument binds to the parameterless constructor, so this one runs only
        /// when a query is passed.
        /// </summary>
        public frmSendSMSACCOUNT(string lSQL = "")
        {
            InitializeComponent();
            lSql = lSQL;
        }

        /// <summary>
        /// Each combo is bound to a table whose first column, ColChk, starts at 0. GetIds later
        /// reads that column to find ticked rows, so every query here must keep it. SelectedIndex
        /// -1 leaves each combo with no selection, so an untouched combo adds no filter.
        /// </summary>
        private void frmGridConfigure_Load(object sender, EventArgs e)
        {
            chkOnlyBal.Checked = true;
            lblMsg.Visible = false;
            grdConfigure.AutoGenerateColumns = false;

            DataTable dt = new DataTable();
            // This local lSql hides the field; the check further down uses this.lSql to reach the
            // constructor's query.
            string lSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AccCode,'') AccCode, isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'')  as Address, isnull(CityMst.CityName,'') CityName,isnull(StateMst.StateName,'') StateName, isnull(AccMst.Interest,0) Interest, isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId Where isnull(AccMst.AccType,'') Not In ('AGENT') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt, lSql);
            cboAccId.DataSource = dt;
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.SelectedIndex = -1;

            DataTable dt1 = new DataTable();
            lSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  Where isnull(AccType,'') = 'AGENT' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt1, lSql);
            cboAgentId.DataSource = dt1;
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.SelectedIndex = -1;

            DataTable dt2 = new DataTable();
            lSql = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst  order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dt2, lSql);
            cboAreaId.DataSource = dt2;
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.SelectedIndex = -1;

            DataTable dt3 = new DataTable();
            lSql = "select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId from " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst  order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dt3, lSql);
            cboAcGrpId.DataSource = dt3;
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.SelectedIndex = -1;

            DataTable dt4 = new DataTable();
            // The group by collapses duplicate SubSchedule/ScheduleId pairs, so each schedule is
            // listed once.
            lSql = "Select 0 as ColChk,isnull(ScheduleMst.SubSchedule,'') SubSchedule,isnull(ScheduleMst.ScheduleId,0) ScheduleId From " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst group by isnull(ScheduleMst.SubSchedule,''),isnull(ScheduleMst.ScheduleId,0) order by isnull(ScheduleMst.SubSchedule,'')";
            BaseClass.FillTable(dt4, lSql);
            cboScheduleId.DisplayMember = "SubSchedule";
            cboScheduleId.ValueMember = "ScheduleId";
            cboScheduleId.DataSource = dt4;
            cboScheduleId.SelectedIndex = -1;

            // Refresh is called here with null sender and args, which it never reads. The combos
            // are bound by this point, so GetIds can read their tables.
            if (this.lSql != "")
            {
                btnRefresh_Click(null, null);
            }

            // Each pair is copied only when its id or its text is non-blank after trimming.
            // Otherwise both fields keep "", and sending with that radio stops at the template
            // check.
            if (GlobalVars.gSMSTemplateId1.Tostring().Trim() != "" || GlobalVars.gSMSMessageText1.Tostring().Trim() != "")
            {
                smsTemplateId1 = GlobalVars.gSMSTemplateId1.Tostring().Trim();
                smsMessageText1 = GlobalVars.gSMSMessageText1.Tostring().Trim();
            }
            if (GlobalVars.gSMSTemplateId2.Tostring().Trim() != "" || GlobalVars.gSMSMessageText2.Tostring().Trim() != "")
            {
                smsTemplateId2 = GlobalVars.gSMSTemplateId2.Tostring().Trim();
                smsMessageText2 = GlobalVars.gSMSMessageText2.Tostring().Trim();
            }
            if (GlobalVars.gSMSTemplateId3.Tostring().Trim() != "" || GlobalVars.gSMSMessageText3.Tostring().Trim() != "")
            {
                smsTemplateId3 = GlobalVars.gSMSTemplateId3.Tostring().Trim();
                smsMessageText3 = GlobalVars.gSMSMessageText3.Tostring().Trim();
            }
            // Not awaited: Load returns first, and the WhatsApp button is disabled only later, if
            // the connection state comes back null.
            ChkWhatsAppStatus();
        }

        /// <summary>
        /// Only a click made while the box has focus rewrites the rows, so a programmatic Click
        /// leaves the grid as it is. The count below is refreshed either way.
        /// </summary>
        private void chkSelectAll_Click(object sender, EventArgs e)
        {
            int I;

            if (chkSelectAll.Focused == true)
            {
                foreach (DataGridViewRow dr in grdConfigure.Rows)
                {
                    if (dr.IsNewRow == false)
                    {
                        // The value is written through CurrentRow, so the current cell is moved
                        // onto each row first.
                        grdConfigure.CurrentCell = grdConfigure[0, dr.Index];
                        bool Val = chkSelectAll.Checked;
                        grdConfigure.CurrentRow.Cells[ColSend.Name].Value = Val;
                    }
                }
            }
            // Counts rows whose Send value converts to 1, which is the column's TrueValue.
            I = ((int)grdConfigure.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSend.Name].Value.ToInt32() == 1).Count());
            txtTotSelected.Text = I.ToString();
        }

        /// <summary>
        /// Builds the IN list for one filter combo from the rows whose ColChk is 1, joining their
        /// ValueMember values with commas. For example, ticked ids 3 and 7 give "3,7", or "'3','7'"
        /// when IsString is true. With nothing ticked it falls back to SelectedValue, which must be
        /// above 0 in numeric mode; failing that it returns "", and the caller adds no condition.
        /// DataSource must be a DataTable with a ColChk column, as each combo bound in Load is.
        /// </summary>
        private string GetIds(ZalverioMultiCombo cboBox, bool IsString = false)
        {
            string lSql = "";

            foreach (DataRow dt in ((DataTable)cboBox.DataSource).Rows)
            {
                if (dt["ColChk"].ToInt32() == 1)
                {
                    if (IsString)
                    {
                        lSql = lSql + "'" + dt[cboBox.ValueMember].Tostring().Trim() + "',";
                    }
                    else
                    {
                        lSql = lSql + dt[cboBox.ValueMember].ToInt32().ToString() + ",";
                    }
                }
            }

            if (lSql != "")
            {
                // Drops the trailing comma left by the loop.
                lSql = lSql.Substring(0, lSql.Length - 1);
            }
            else if (!IsString && cboBox.SelectedValue.ToInt32() > 0)
            {
                lSql += cboBox.SelectedValue.ToInt32().ToString();
            }
            else if (IsString && cboBox.SelectedValue.Tostring().Trim() != "")
            {
                lSql = lSql + "'" + cboBox.SelectedValue.ToString() + "'";
            }


            return lSql;
        }

        /// <summary>
        /// At most one branch applies, because radio buttons sharing the form as container are
        /// exclusive. With none checked, txtMsg keeps what was typed.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (rboMessage1.Checked)
            {
                txtMsg.Text = smsMessageText1;
            }
            if (rboMessage2.Checked)
            {
                txtMsg.Text = smsMessageText2;
            }
            if (rboMessage3.Checked)
            {
                txtMsg.Text = smsMessageText3;
            }
        }

        /// <summary>
        /// Every condition is appended to " Where 1 = 1", so each can start with " And". Example:
        /// accounts 3 and 7 ticked and area 2 selected give " Where 1 = 1 And AccMst.AccId In (3,7)
        /// And AccMst.AreaId In (2)".
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            string lSql;
            string lWhereClause = " Where 1 = 1";

            lSql = GetIds(cboAccId);
            if (lSql != "")
            {
                lWhereClause = lWhereClause + " And AccMst.AccId In (" + lSql + ")";
            }

            lSql = GetIds(cboAcGrpId);
            if (lSql != "")
            {
                lWhereClause = lWhereClause + " And AccMst.AcGrpId In (" + lSql + ")";
            }

            lSql = GetIds(cboScheduleId);
            if (lSql != "")
            {
                lWhereClause = lWhereClause + " And AccMst.ScheduleId In (" + lSql + ")";
            }

            lSql = GetIds(cboAreaId);
            if (lSql != "")
            {
                lWhereClause = lWhereClause + " And AccMst.AreaId In (" + lSql + ")";
            }

            lSql = GetIds(cboAgentId);
            if (lSql != "")
            {
                lWhereClause = lWhereClause + " And AccMst.AgentId In (" + lSql + ")";
            }

            if (chkOnlyBal.Checked)
            {
                // This condition names CurAccMst, which only the non-barcode query joins. The
                // barcode query never uses lWhereClause.
                lWhereClause = lWhereClause + " And isnull(CurAccMst.CurBal,0) <> 0";
            }

            lSql = "";
            DataTable dt = new DataTable();

            if (chkHasteList.Checked == false)
            {
                // Column aliases must match the grid columns' DataPropertyName values (Send,
                // MobNo, AccName, Address, CityName, Balance, Status, AccId), because
                // AutoGenerateColumns is off. Account details come from the AccMst in
                // gComDatabase; balance, area and city come from gCurDatabase.
                lSql = "Select 0 as Send,isnull(AccMst.MobNo,'') MobNo,isnull(AccMst.AccName,'') AccName, isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(CityMst.CityName,'') CityName, isnull(CurAccMst.CurBal,0) Balance, '' Status,isnull(AccMst.AccId,0) AccId From " + GlobalVars.gComDatabase + ".dbo.AccMst Left join " + GlobalVars.gCurDatabase + ".dbo.AccMst CurAccMst  ON  CurAccMst.AccId = AccMst.AccId  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" + lWhereClause + " order by AccMst.AccName";
            }
            else
            {
                // The barcode list ignores every filter, and it puts HasteId in the AccId column.
                // The later balance lookup by AccId is therefore skipped for it.
                lSql = "Select 0 as Send,isnull(HasteMst.MobNo,'') MobNo,isnull(HasteMst.HasteName,'') AccName, '' Address,'' CityName,0 Balance, '' Status,isnull(HasteMst.HasteId,0) AccId From " + GlobalVars.gComDatabase + ".dbo.HasteMst order by HasteMst.HasteName";
            }
            BaseClass.FillTable(dt, lSql);

            // For a date whose year is above 2000, each row's Balance is replaced by
            // BaseClass.GetBalance for that date and AccId. The SQL CurBal condition ran on the
            // stored balance before this replacement.
            if (txtFDate.Text.ToDateTime().Year > 2000 && chkHasteList.Checked == false)
            {
                if (dt.Columns["Balance"] != null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        dr["Balance"] = BaseClass.GetBalance(txtFDate.Text.ToDateTime(), dr["AccId"].ToInt32());
                    }
                }
            }

            if (chkOnlyBal.Checked)
            {
                // The loop runs backwards so that RemoveAt does not shift rows not yet visited.
                // Any balance under 1 is dropped, negatives included: 0.5 and -200 both go, while
                // 1 stays.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    if (dt.Rows[i]["Balance"].ToDouble() < 1)
                    {
                        dt.Rows.RemoveAt(i);
                    }
                }
            }

            // The date lookup and the balance cut have already run by the time this query is
            // applied.
            if (this.lSql != "")
            {
                BaseClass.FillTable(dt, this.lSql);
            }
            grdConfigure.DataSource = dt;
        }

        /// <summary>
        /// For each ticked row: expands the placeholders in txtMsg, takes the template of the
        /// checked radio, sends when both the message and the mobile number are non-empty, and
        /// writes Success or Fail into the row's Status cell.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to Proceed ?", "Bluefield Alert", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string MsgText = txtMsg.Text;

                foreach (DataGridViewRow dr in grdConfigure.Rows)
                {
                    if (dr.Cells[ColSend.Name].Value.ToInt32() == 1)
                    {
                        string AccName = dr.Cells[ColAccName.Name].Value.Tostring().Trim();
                        lblMsg.Text = "Please wait...SMS sending To " + AccName;
                        lblMsg.ForeColor = Color.Red;
                        lblMsg.Font = msgFont;
                        lblMsg.Visible = true;

                        // The formula is rebuilt from txtMsg for each row, so placeholder values
                        // never carry over between rows.
                        string SMS_Formula = txtMsg.Text.Tostring().Trim();
                        if (SMS_Formula != "")
                        {
                            string value;
                            do
                            {
                                // Each pass takes the text between a pair of # marks and replaces
                                // that #...# with a value, until Between returns empty. Example
                                // with "Balance #ColBalance# As On Date #txtFDate#": ColBalance is
                                // a grid column, so the row's balance goes in; txtFDate is the
                                // mask box, so its text goes in; the next pass gets "" and the
                                // loop stops.
                                value = SMS_Formula.Between("#", "#").Trim();
                                if (value.Length > 2 && value.Left(3).Trim().ToUpper() == "TXT")
                                {
                                    string F_Value = "";
                                    // A TXT placeholder that names no control on the form is
                                    // replaced with an empty value, as an unknown COL name is.
                                    if (this.Controls[value] != null)
                                    {
                                        if (this.Controls[value].GetType() == typeof(ZalverioMaskTextBox))
                                        {
                                            F_Value = ((ZalverioMaskTextBox)this.Controls[value]).Text.ToString();
                                        }
                                        else
                                        {
                                            F_Value = ((ZalverioTextBox)this.Controls[value]).Text.ToString();
                                        }
                                    }
                                    // The replace uses the untrimmed inner text, so any spaces
                                    // inside the marks are removed along with the placeholder.
                                    SMS_Formula = SMS_Formula.Replace("#" + SMS_Formula.Between("#", "#") + "#", F_Value);

                                }
                                else
                                {
                                    // A name of three or more characters that starts with neither
                                    // TXT nor COL stops the whole send with a message, and rows
                                    // already sent keep their status. A shorter name becomes ""
                                    // unless a grid column has that name.
                                    if (value.Length > 2 && value.Left(3).Trim().ToUpper() != "COL")
                                    {
                                        MessageBox.Show("Please enter COL word before field Name", "Alert Message!");
                                        return;
                                    }
                                    string F_Value = "";
                                    if (grdConfigure.Columns[value] != null)
                                    {
                                        F_Value = dr.Cells[value].Value.ToDouble().ToString();
                                    }
                                    SMS_Formula = SMS_Formula.Replace("#" + SMS_Formula.Between("#", "#") + "#", F_Value);
                                }

                            } while (value != "");
                        }
                        string lMobNo = dr.Cells[ColMobNo.Name].Value.Tostring().Trim();
                        // The AccId cell is passed as the company id argument; in the barcode list
                        // it holds HasteId.
                        int lCompanyId = dr.Cells[ColAccId.Name].Value.ToInt32();
                        string lDocument = "LOG";
                        string lcaption = dr.Cells[ColStatus.Name].Value.Tostring().Trim();
                        string lTemplateId = "";
                        if (rboMessage1.Checked)
                        {
                            lTemplateId = smsTemplateId1;
                        }
                        if (rboMessage2.Checked)
                        {
                            lTemplateId = smsTemplateId2;
                        }
                        if (rboMessage3.Checked)
                        {
                            lTemplateId = smsTemplateId3;
                        }
                        // The template choice is the same for every row, so an empty one stops at
                        // the first ticked row before any SMS is sent.
                        if (lTemplateId == "")
                        {
                            MessageBox.Show("Please set TemplateId in Company Master.");
                            return;
                        }

                        if(SMS_Formula != "" && lMobNo != "")
                        {
                            var MsgResult =  OnlineFunc.SendSMS(SMS_Formula, lMobNo, "", lCompanyId, "", "", 0, lDocument, lTemplateId, lcaption);
                            string lMsg = MsgResult.Tostring().Trim();
                            // The result depends only on whether the response text contains
                            // lowercase "success"; Contains is case-sensitive.
                            dr.Cells[ColStatus.Name].Value = lMsg.Contains("success") ? "Success" : "Fail";
                            if (dr.Cells[ColStatus.Name].Value.Tostring().Trim() == "Success")
                            {
                                dr.Cells[ColStatus.Name].Style.BackColor = Color.LightGreen;
                            }
                            else
                            {
                                dr.Cells[ColStatus.Name].Style.ForeColor = Color.Red;
                            }
                            // Marks every row a send was attempted for, whatever the result.
                            dr.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                        }
                    }
                }

                lblMsg.Text = "...........Process completed........... ";
                MessageBox.Show("Process completed\nPlease Check Status", "Save");
                txtMsg.Text = MsgText;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Commits the check box edit at once, so CellValueChanged fires on the click rather than
        /// when the cell loses focus.
        /// </summary>
        private void grdConfigure_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            grdConfigure.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void grdConfigure_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only changes in the Send column update the Selected count.
            if (grdConfigure.Columns[e.ColumnIndex].Name == ColSend.Name)
            {
                int I = ((int)grdConfigure.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSend.Name].Value.ToInt32() == 1).Count());
                txtTotSelected.Text = I.ToString();
            }
        }

        /// <summary>
        /// Asks for the WhatsApp connection state and disables the WhatsApp button when that state
        /// is null. Nothing here re-enables the button.
        /// </summary>
        public async void ChkWhatsAppStatus()
        {
            var result = await APIMethods.GetConnectionStateAsync();
            TxnRespWithConnectionState c = result;
            var jsonString = JsonConvert.SerializeObject(c, Formatting.Indented);

            if (c.state == null)
            {
                btnWhatsApp.Enabled = false;
            }
        }

        /// <summary>
        /// Uses the same per-row placeholder expansion as the SMS button, but needs no template id
        /// and writes nothing to the Status column.
        /// </summary>
        private void btnWhatsApp_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to Proceed ?", "Bluefield Alert", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string MsgText = txtMsg.Text;

                foreach (DataGridViewRow dr in grdConfigure.Rows)
                {
                    if (dr.Cells[ColSend.Name].Value.ToInt32() == 1)
                    {
                        string AccName = dr.Cells[ColAccName.Name].Value.Tostring().Trim();
                        lblMsg.Text = "Please wait...WhatsApp Message sending To " + AccName;
                        lblMsg.ForeColor = Color.Red;
                        lblMsg.Font = msgFont;
                        lblMsg.Visible = true;

                        string SMS_Formula = txtMsg.Text.Tostring().Trim();
                        if (SMS_Formula != "")
                        {
                            string value;
                            do
                            {
                                value = SMS_Formula.Between("#", "#").Trim();
                                if (value.Length > 2 && value.Left(3).Trim().ToUpper() == "TXT")
                                {
                                    string F_Value = "";
                                    if (this.Controls[value] != null)
                                    {
                                        if (this.Controls[value].GetType() == typeof(ZalverioMaskTextBox))
                                        {
                                            F_Value = ((ZalverioMaskTextBox)this.Controls[value]).Text.ToString();
                                        }
                                        else
                                        {
                                            F_Value = ((ZalverioTextBox)this.Controls[value]).Text.ToString();
                                        }
                                    }
                                    SMS_Formula = SMS_Formula.Replace("#" + SMS_Formula.Between("#", "#") + "#", F_Value);

                                }
                                else
                                {
                                    if (value.Length > 2 && value.Left(3).Trim().ToUpper() != "COL")
                                    {
                                        MessageBox.Show("Please enter COL word before field Name", "Alert Message!");
                                        return;
                                    }
                                    string F_Value = "";
                                    if (grdConfigure.Columns[value] != null)
                                    {
                                        F_Value = dr.Cells[value].Value.ToDouble().ToString();
                                    }
                                    SMS_Formula = SMS_Formula.Replace("#" + SMS_Formula.Between("#", "#") + "#", F_Value);
                                }

                            } while (value != "");
                        }
                        string lMobNo = dr.Cells[ColMobNo.Name].Value.Tostring().Trim();
                        int lCompanyId = dr.Cells[ColAccId.Name].Value.ToInt32();
                        string lcaption = dr.Cells[ColStatus.Name].Value.Tostring().Trim();

                        if (SMS_Formula != "" && lMobNo != "")
                        {
                            // A license flag of "N" stops the loop at the first row that is ready
                            // to send, so nothing is sent and the completion message is skipped.
                            if (GlobalVars.IsWhatsAppLicense == "N")
                            {
                                return;
                            }
                            // A 10-digit number gets "91" in front, giving 12 digits; a number of
                            // any other length is passed unchanged.
                            if (lMobNo.Length == 10)
                            {
                                lMobNo = "91" + lMobNo;
                            }
                            TaxPro.SendWaMsgOnly(lMobNo, SMS_Formula);
                        }
                    }
                }

                lblMsg.Text = "...........Process completed........... ";
                MessageBox.Show("Process completed.", "Save");
                txtMsg.Text = MsgText;
            }
        }
    }
}
