/*
 * Lists SMS log rows from SMSLogMst in a grid, filtered by SMS date, sent date, company, account,
 * sender id, module, mobile number and status, and lets the user tick rows to resend or delete.
 * The Load handler must run first: it gives each filter combo a DataTable with a ColChk column,
 * and GetIds reads those tables when Refresh builds the WHERE clause. The ColSend check-box column
 * carries the ticks, and both send and delete act only on rows whose ColSend value converts to 1.
 * The selected-row count in txtTotSelected is recomputed by the select-all handler and by
 * CellValueChanged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    public partial class frmSendSMS : Form
    {
        public frmSendSMS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the four lookup combos, each with a constant ColChk of 0 that GetIds later checks.
        /// Account and module start with no selection, while sender id and company are preset from
        /// global values. The company list holds only companies whose FromDate year equals the
        /// financial-year start year. The SMS date range defaults to the financial year, and the
        /// sent-date boxes are left as they are.
        /// </summary>
        private void frmGridConfigure_Load(object sender, EventArgs e)
        {
            lblMsg.Visible = false;
            // With auto-generation off, only the designer columns appear, each bound by its
            // DataPropertyName, so extra columns returned by the queries stay hidden.
            grdConfigure.AutoGenerateColumns = false;
            DataTable dt1 = new DataTable();
            string sqlstr = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') as Address,isnull(AccMst.Interest,0) Interest, isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt1, sqlstr);
            cboAccId.DataSource = dt1;
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.SelectedIndex = -1;
            DataTable dt4 = new DataTable();
            sqlstr = "select 0 as ColChk,isnull(SmsLogMst.Entry,'') Entry from " + GlobalVars.gComDatabase + ".dbo.SmsLogMst  group by isnull(SmsLogMst.Entry,'') order by isnull(SmsLogMst.Entry,'')";
            BaseClass.FillTable(dt4, sqlstr);
            cboEntry.DataSource = dt4;
            cboEntry.DisplayMember = "Entry";
            cboEntry.ValueMember = "Entry";
            cboEntry.SelectedIndex = -1;
            DataTable dt5 = new DataTable();
            sqlstr = "select 0 as ColChk,isnull(SMSLogMst.SMSSenderId,'') SMSSenderId from " + GlobalVars.gComDatabase + ".dbo.SMSLogMst  where isnull(SMSLogMst.SMSSenderId,'') <> '' group by isnull(SMSLogMst.SMSSenderId,'') order by isnull(SMSLogMst.SMSSenderId,'')";
            BaseClass.FillTable(dt5, sqlstr);
            cboSenderId.DataSource = dt5;
            cboSenderId.DisplayMember = "SMSSenderId";
            cboSenderId.ValueMember = "SMSSenderId";
            cboSenderId.SelectedValue = GlobalVars.gSMSSenderId;
            DataTable dt2 = new DataTable();
            sqlstr = "Select 0 as ColChk,isnull(CompMst.CompName,'') CompName,FromDate,isnull(CompSymbol,'') CompSymbol, isnull(CompMst.DbName,'') DbName,isnull(CompMst.CompId,0) CompId From " + GlobalVars.gComDatabase + ".dbo.CompMst  where year(FromDate) = " +
                     GlobalVars.FyStartDate.Year + " order by isnull(CompMst.CompName,'')";
            BaseClass.FillTable(dt2, sqlstr);
            cboCompId.DataSource = dt2;
            cboCompId.DisplayMember = "CompName";
            cboCompId.ValueMember = "CompId";
            cboCompId.SelectedValue = GlobalVars.gnCompId;
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
        }

        /// <summary>
        /// Acts on the rows only when the check box itself has focus, then recounts the ticked rows
        /// in every case.
        /// </summary>
        private void chkSelectAll_Click(object sender, EventArgs e)
        {
            int CheckedCount;
            if (chkSelectAll.Focused == true)
            {
                foreach (DataGridViewRow r in grdConfigure.Rows)
                {
                    if (!r.IsNewRow)
                    {
                        // The value is written through CurrentRow, so each row is made current
                        // before its cell is set.
                        grdConfigure.CurrentCell = grdConfigure[0, r.Index];
                        bool isChk = chkSelectAll.Checked;
                        grdConfigure.CurrentRow.Cells[ColSend.Name].Value = isChk;
                    }
                }
            }

            // Counts the rows whose ColSend value converts to 1 with ToInt32.
            CheckedCount = (grdConfigure.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSend.Name].Value.ToInt32() == 1)).Count();
            txtTotSelected.Text = CheckedCount.ToString();
        }

        /// <summary>
        /// Builds a comma-separated list for an SQL IN clause from the combo's DataTable rows whose
        /// ColChk is 1. Numeric values are appended as integers, for example 3 and 7 give "3,7".
        /// String values are quoted with embedded quotes doubled, so O'Neil becomes 'O''Neil'. The
        /// cast throws if DataSource is not a DataTable.
        /// </summary>
        private string GetIds(ZalverioMultiCombo cboBox, bool IsString = false)
        {
            var Ids = "";
            foreach (DataRow r in ((DataTable)cboBox.DataSource).Rows)
            {
                if (r["ColChk"].ToInt32() == 1)
                {
                    if (IsString == true)
                        Ids = Ids + "\'" + r[cboBox.ValueMember].Tostring().Trim().Replace("'", "''") + "\'" + ",";
                    else
                        Ids = Ids + r[cboBox.ValueMember].ToInt32() + ",";
                }
            }

            // Drops the trailing comma, turning "3,7," into "3,7". When nothing is ticked, it
            // falls back to SelectedValue, used only if it is above zero (numeric) or non-blank
            // (string). An empty result means no filter.
            if (Ids != "")
                Ids = Ids.Substring(0, Ids.Length - 1);
            else if (IsString == false && cboBox.SelectedValue.ToInt32() > 0)
                Ids += cboBox.SelectedValue.ToInt32();
            else if (IsString == true && cboBox.SelectedValue.Tostring().Trim() != "")
                Ids = Ids + "\'" + cboBox.SelectedValue.ToString().Replace("'", "''") + "\'";

            return Ids;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {

            // Starting with "Where 1 = 1" lets each optional filter be appended with a leading
            // And.
            string sqlstr = " Where 1 = 1";
            // The SMS date filter applies only when the from-date's year is above 1911. The
            // to-date is used without its own check. The sent-date filter below follows the same
            // rule.
            if (txtFDate.Text.ToDateTime().Year > 1911)
                sqlstr = sqlstr + " And convert(date,SMSDate,106) between " + txtFDate.Text.Tostring().v2c("D") + " And " + txtTDate.Text.Tostring().v2c("D");
            if (txtSentFDate.Text.ToDateTime().Year > 1911)
                sqlstr = sqlstr + " And convert(date,SentDate,106) between " + txtSentFDate.Text.Tostring().v2c("D") + " And " + txtSentTDate.Text.Tostring().v2c("D");
            // An empty id list adds no clause, so that filter is left open.
            var Ids = GetIds(cboCompId);
            if (Ids != "")
                sqlstr = sqlstr + " And SMSLogMst.CompId In (" + Ids + ")";
            Ids = GetIds(cboAccId);
            if (Ids != "")
                sqlstr = sqlstr + " And SMSLogMst.AccId In (" + Ids + ")";
            Ids = GetIds(cboSenderId, true);
            if (Ids != "")
                sqlstr = sqlstr + " And SMSLogMst.SMSSenderId In (" + Ids + ")";
            Ids = GetIds(cboEntry, true);
            if (Ids != "")
                sqlstr = sqlstr + " And SMSLogMst.Entry In (" + Ids + ")";
            if (txtMobNo.Text.Tostring().Trim() != "")
                sqlstr = sqlstr + " And isnull(SMSLogMst.MobNo,'') = " + txtMobNo.Text.Tostring().Trim().v2c("C");
            // A blank status or "All" adds no status filter.
            if (cboStatus.Text.Tostring().Trim() != "" && cboStatus.Text.Tostring().Trim() != "All")
                sqlstr = sqlstr + " And isnull(SMSLogMst.Status,'') = " + cboStatus.Text.Tostring().Trim().v2c("C");

            var dt = new DataTable();
            // The column aliases match the designer DataPropertyNames. Send is 0 for every row, so
            // each reload starts with nothing ticked. Rows are listed newest SMSDate first.
            string sqlstr1 = "Select 0 as Send,SMSLogMst.SMSDate,isnull(SMSLogMst.SMSSenderId,'') SMSSenderId, isnull(SMSLogMst.MobNo,'') MobNo,isnull(AccMst.AccName,'') AccName, " +
                             "isnull(SMSLogMst.XmlText,'') XmlText,isnull(SMSLogMst.Status,'') Status,isnull(SMSLogMst.Count,0) Count,SMSLogMst.SentDate,isnull(SMSLogMst.Entry,'') Entry,isnull(SMSLogMst.Code,'') Code, " +
                             "isnull(SMSLogMst.RecordId,0) RecordId,isnull(SMSLogMst.SentMode,'') SentMode, isnull(SMSLogMst.SMSTemplateId,'') SMSTemplateId,isnull(SMSLogMst.CompId,0) CompId, " +
                             "isnull(SMSLogMst.AccId,0) AccId,isnull(SMSLogMst.UserId,0) UserId,isnull(SMSLogMst.SMSLogId,0) SMSLogId From " + GlobalVars.gComDatabase + ".dbo.SMSLogMst left join " + GlobalVars.gComDatabase +
                             ".dbo.AccMst on AccMst.AccId = SMSLogMst.AccId" + sqlstr + " order by SMSLogMst.SMSDate Desc";
            BaseClass.FillTable(dt, sqlstr1);
            grdConfigure.DataSource = dt;

            // Sums the Count cell of every grid row as a double and converts the sum to int, so
            // counts 1, 2 and 3 give 6.
            var TotalCount = grdConfigure.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCount.Name].Value.ToDouble()).ToInt32();
            txtTotCount.Text = TotalCount.ToString();
        }

        /// <summary>
        /// Resends each ticked row in turn, awaiting OnlineFunc.SendSMS with mode "LOG" before
        /// moving to the next row. Send, Refresh and Delete stay disabled until the loop ends. Each
        /// processed row turns light yellow, and its status cell shows the new result.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to Proceed ?", "Bluefield Alert", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                btnSave.Enabled = false;
                btnRefresh.Enabled = false;
                btnDelete.Enabled = false;
                foreach (DataGridViewRow r in grdConfigure.Rows)
                {
                    // Only ticked rows are sent. All other rows keep their status and colours.
                    if (r.Cells[ColSend.Name].Value.ToInt32() == 1)
                    {
                        var AccName = r.Cells[ColAccName.Name].Value.Tostring().Trim();
                        lblMsg.Text = "Please wait...SMS sending To " + AccName;
                        lblMsg.ForeColor = Color.Red;
                        lblMsg.Font = new Font("Verna", 8, FontStyle.Bold);
                        lblMsg.Visible = true;
                        // These values are read from the row before sending. The row's old status
                        // is passed to SendSMS and is also used below to decide whether to update
                        // the database.
                        var XmlText = r.Cells[ColSMSText.Name].Value.Tostring().Trim();
                        var MobNo = r.Cells[ColMobNo.Name].Value.Tostring().Trim();
                        var AccId = r.Cells[ColAccId.Name].Value.ToInt32();
                        var Entry = r.Cells[ColEntry.Name].Value.Tostring().Trim();
                        var Code = r.Cells[ColCode.Name].Value.Tostring().Trim();
                        var RecordId = r.Cells[ColRecordId.Name].Value.ToInt32();
                        var SMSTemplateId = r.Cells[ColSMSTemplateId.Name].Value.Tostring();
                        var Count = r.Cells[ColCount.Name].Value.ToInt32();
                        var Mode = "LOG";
                        var Status = r.Cells[ColStatus.Name].Value.Tostring().Trim();
                        var result = OnlineFunc.SendSMS(XmlText, MobNo, "", AccId, Entry, Code, RecordId, Mode, SMSTemplateId, Status);
                        var success = (await result).Tostring().Trim();
                        // Contains is case-sensitive, so only a response holding lowercase
                        // "success" marks the row Success. Any other text marks it Fail.
                        r.Cells[ColStatus.Name].Value = (success.Contains("success") ? "Success" : "Fail");
                        if (r.Cells[ColStatus.Name].Value.Tostring().Trim() == "Success")
                        {
                            r.Cells[ColStatus.Name].Style.BackColor = Color.LightGreen;
                            // The database is updated only when a row that was "Fail" now
                            // succeeds. It sets Status and SentDate for that SmsLogId. Other
                            // outcomes change only the grid.
                            if (Status == "Fail")
                            {
                                var sqlstr = "Update " + GlobalVars.gComDatabase + ".dbo.SMSLogMst set Status = " + r.Cells[ColStatus.Name].Value.Tostring().Trim().v2c("C") + ",SentDate = " + DateTime.Now.Tostring().v2c("D") +
                                             " where isnull(SMSLogId,0) = " + r.Cells[ColSmsLogId.Name].Value.ToInt32();
                                BaseClass.ExecuteSQL(sqlstr);
                            }
                        }
                        else
                            r.Cells[ColStatus.Name].Style.ForeColor = Color.Red;
                        r.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    }
                }

                // Controls are re-enabled and the completion message appears only after every
                // ticked row has been processed.
                btnSave.Enabled = true;
                btnRefresh.Enabled = true;
                btnDelete.Enabled = true;
                lblMsg.Text = "...........Process completed........... ";
                MessageBox.Show("Process completed successfully", "Save");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Committing on content click pushes a check-box toggle into the cell at once, so
        /// CellValueChanged fires and the selected count updates without leaving the cell.
        /// </summary>
        private void grdConfigure_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            grdConfigure.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void grdConfigure_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only changes in the ColSend column trigger a recount.
            if (grdConfigure.Columns[e.ColumnIndex].Name == ColSend.Name)
            {
                int CheckedCount;
                CheckedCount = (grdConfigure.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSend.Name].Value.ToInt32() == 1)).Count();
                txtTotSelected.Text = CheckedCount.ToString();
            }
        }

        /// <summary>
        /// Gathers the SmsLogId of each ticked row into a list such as "12,15" and deletes those
        /// log rows. Nothing happens when no row is ticked. Afterwards it reloads the grid through
        /// btnRefresh_Click with the current filters, which also clears all ticks.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Delete All Selected Rows ? ", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                var Ids = "";
                foreach (DataGridViewRow r in grdConfigure.Rows)
                {
                    if (r.Cells[ColSend.Name].Value.ToInt32() == 1)
                    {
                        if (Ids != "")
                            Ids = Ids + ",";
                        Ids = Ids + r.Cells[ColSmsLogId.Name].Value.ToInt32();
                    }
                }

                if (Ids != "")
                {
                    var sqlstr = "Delete from " + GlobalVars.gComDatabase + ".dbo.SMSLogMst Where isnull(SMSLogId,0) In (" + Ids + ")";
                    BaseClass.ExecuteSQL(sqlstr);
                    MessageBox.Show("Delete Successfully", "Bluefield");
                    btnRefresh_Click(null, null);
                }
            }
        }
    }
}
