/*
 * On load it builds one grid line per distinct key value of the print table and reads the sender
 * account and SMTP server from the first setup row. Send then walks the grid lines in order. For
 * each line with an address, it copies that key's rows into a fresh table, fills a copy of the
 * print template, saves it to the temp folder and mails it as an attachment. Send relies on
 * drSetup and TblPrint as Load left them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using OfficeOpenXml;

namespace Liabrary
{
    /// <summary>
    /// Mails printed documents: one line per document (per value of the key field of the print table) with the party and
    /// its e-mail address, which can be changed; Send fills the print workbook with that document's rows and mails it
    /// through the company's e-mail setup (EMailSetupMst), and the line shows whether it went.
    /// </summary>
    public class frmeMailStatus : Form
    {
        DataTable TblPrint;
        string cPrintFile = "";
        string cKeyField = "";
        /// <summary>
        /// First row of EMailSetupMst, or null when that table is empty; Send takes the sender,
        /// password, server and port from it.
        /// </summary>
        DataRow drSetup;

        private DataGridView grdStatus;
        private DataGridViewTextBoxColumn colKey;
        private DataGridViewTextBoxColumn colParty;
        private DataGridViewTextBoxColumn colEMail;
        private DataGridViewTextBoxColumn colStatus;
        private Label lblSubject;
        private TextBox txtSubject;
        private Label lblBody;
        private TextBox txtBody;
        private Button btnSend;
        private Button btnClose;

        public frmeMailStatus(DataTable dtPrint, string cPRINTFILE, string cKEYFIELD)
        {
            InitializeComponent();
            // A null table becomes an empty one, so Load adds no lines.
            TblPrint = dtPrint ?? new DataTable();
            cPrintFile = cPRINTFILE.Tostring();
            cKeyField = cKEYFIELD.Tostring();
        }

        /// <summary>The first of the named columns that the print table has, or "".</summary>
        string FirstColumn(params string[] aNames)
        {
            // Candidates are tried in the order given, so with both AccName and Name present the
            // party comes from AccName; an empty result leaves that grid cell blank.
            return aNames.FirstOrDefault(p => TblPrint.Columns.Contains(p)) ?? "";
        }

        private void frmeMailStatus_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(BaseClass.GetConnectionString(GlobalVars.gCurDatabase)))
            using (SqlDataAdapter da = new SqlDataAdapter("Select Top 1 isnull(eMailAddress,'') eMailAddress, isnull(Password,'') Password, isnull(SMTPServerName,'') SMTPServerName, isnull(SMTPPortNo,0) SMTPPortNo From " + GlobalVars.gCurDatabase + ".dbo.EMailSetupMst Order By EMailSetupId", con))
            {
                da.Fill(dt);
            }
            drSetup = dt.Rows.Count > 0 ? dt.Rows[0] : null;

            string cParty = FirstColumn("AccName", "PartyName", "CustName", "Name");
            string cEMail = FirstColumn("eMail", "AcceMail", "PartyeMail", "eMailAddress", "EmailId");
            List<string> lstKeys = new List<string>();
            foreach (DataRow dr in TblPrint.Rows)
            {
                // Without the key column every row gets the key "", so the grid has one line and
                // Send mails all rows in a single workbook.
                string cKey = TblPrint.Columns.Contains(cKeyField) ? dr[cKeyField].Tostring() : "";
                if (lstKeys.Contains(cKey))
                {
                    continue;
                }
                lstKeys.Add(cKey);
                grdStatus.Rows.Add(cKey, cParty == "" ? "" : dr[cParty].Tostring().Trim(), cEMail == "" ? "" : dr[cEMail].Tostring().Trim(), "");
            }
            // With company ABC and print file Reports\Invoice.xlsx the subject is "ABC Invoice";
            // the outer Trim drops the space when the company name is empty.
            txtSubject.Text = (GlobalVars.gcCompName.Tostring().Trim() + " " + Path.GetFileNameWithoutExtension(cPrintFile.Replace('\\', '/'))).Trim();
            // Sending needs a sender address and a server; without them the button stays disabled,
            // which keeps Send from ever reading a null drSetup.
            if (drSetup == null || drSetup["eMailAddress"].Tostring().Trim() == "" || drSetup["SMTPServerName"].Tostring().Trim() == "")
            {
                btnSend.Enabled = false;
                MessageBox.Show(this, "E-Mail setup not found. Please fill Utility > EMail Setup.", "Alert Message!");
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Commits an address still being typed in the grid, so the loop reads the edited
            // value.
            grdStatus.EndEdit();
            string cTemplate = PrintExcelFile.GetTemplatePath(cPrintFile);
            if (!File.Exists(cTemplate))
            {
                MessageBox.Show(this, "Print file " + cPrintFile + " not found.", "Alert Message!");
                return;
            }
            Cursor = Cursors.WaitCursor;
            foreach (DataGridViewRow row in grdStatus.Rows)
            {
                string cKey = row.Cells[colKey.Index].Value.Tostring();
                string cTo = row.Cells[colEMail.Index].Value.Tostring().Trim();
                // Lines without an address are marked and skipped; the rest still go.
                if (cTo == "")
                {
                    row.Cells[colStatus.Index].Value = "No e-mail address";
                    continue;
                }
                row.Cells[colStatus.Index].Value = "Sending ...";
                // The loop runs on the UI thread and the SMTP send blocks, so the grid is
                // repainted by hand to show progress.
                grdStatus.Refresh();
                try
                {
                    // The document's own rows, filled into the print workbook as the caller's print would be.
                    DataTable dtDoc = TblPrint.Clone();
                    foreach (DataRow dr in TblPrint.Rows)
                    {
                        if (!TblPrint.Columns.Contains(cKeyField) || dr[cKeyField].Tostring() == cKey)
                        {
                            dtDoc.ImportRow(dr);
                        }
                    }
                    // Template Invoice.xlsx and key 7 give Invoice_7.xlsx in the temp folder; an
                    // older file of that name is deleted before saving.
                    string cFile = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(cTemplate) + "_" + cKey + ".xlsx");
                    using (ExcelPackage package = new ExcelPackage(new FileInfo(cTemplate)))
                    {
                        // The package is opened from the template but written with SaveAs to the
                        // temp name, so the template on disk stays unchanged.
                        PrintExcelFile.FillWorkbook(package, dtDoc, cKeyField);
                        if (File.Exists(cFile))
                        {
                            File.Delete(cFile);
                        }
                        package.SaveAs(new FileInfo(cFile));
                    }
                    using (MailMessage mail = new MailMessage())
                    using (SmtpClient smtp = new SmtpClient(drSetup["SMTPServerName"].Tostring().Trim(), drSetup["SMTPPortNo"].ToInt32() > 0 ? drSetup["SMTPPortNo"].ToInt32() : 587))
                    {
                        mail.From = new MailAddress(drSetup["eMailAddress"].Tostring().Trim());
                        mail.To.Add(cTo);
                        mail.Subject = txtSubject.Text;
                        mail.Body = txtBody.Text;
                        mail.Attachments.Add(new Attachment(cFile));
                        // TLS is switched on for every server, and the setup address doubles as
                        // the login name.
                        smtp.EnableSsl = true;
                        smtp.Credentials = new System.Net.NetworkCredential(drSetup["eMailAddress"].Tostring().Trim(), drSetup["Password"].Tostring());
                        smtp.Send(mail);
                    }
                    row.Cells[colStatus.Index].Value = "Sent";
                }
                catch (Exception ex)
                {
                    // A failure on one line, whether building the file or sending, is shown on
                    // that line and the loop goes on to the next.
                    row.Cells[colStatus.Index].Value = "Failed: " + ex.Message;
                }
                grdStatus.Refresh();
            }
            Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.grdStatus = new System.Windows.Forms.DataGridView();
            this.colKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEMail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSubject = new System.Windows.Forms.Label();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.lblBody = new System.Windows.Forms.Label();
            this.txtBody = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // grdStatus
            // 
            this.grdStatus.AllowUserToAddRows = false;
            this.grdStatus.AllowUserToDeleteRows = false;
            this.grdStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colKey, this.colParty, this.colEMail, this.colStatus });
            this.grdStatus.Location = new System.Drawing.Point(8, 8);
            this.grdStatus.Name = "grdStatus";
            this.grdStatus.RowHeadersVisible = false;
            this.grdStatus.Size = new System.Drawing.Size(624, 220);
            this.grdStatus.TabIndex = 0;
            this.colKey.HeaderText = "Id";
            this.colKey.Name = "colKey";
            this.colKey.ReadOnly = true;
            this.colKey.Width = 70;
            this.colParty.HeaderText = "Party";
            this.colParty.Name = "colParty";
            this.colParty.ReadOnly = true;
            this.colParty.Width = 180;
            this.colEMail.HeaderText = "E-Mail";
            this.colEMail.Name = "colEMail";
            this.colEMail.Width = 180;
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Width = 190;
            // 
            // lblSubject, txtSubject
            // 
            this.lblSubject.Location = new System.Drawing.Point(8, 239);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(60, 20);
            this.lblSubject.Text = "Subject";
            this.txtSubject.Location = new System.Drawing.Point(72, 236);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(560, 22);
            this.txtSubject.TabIndex = 1;
            // 
            // lblBody, txtBody
            // 
            this.lblBody.Location = new System.Drawing.Point(8, 267);
            this.lblBody.Name = "lblBody";
            this.lblBody.Size = new System.Drawing.Size(60, 20);
            this.lblBody.Text = "Message";
            this.txtBody.Location = new System.Drawing.Point(72, 264);
            this.txtBody.Multiline = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.Size = new System.Drawing.Size(560, 60);
            this.txtBody.TabIndex = 2;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(466, 332);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(80, 28);
            this.btnSend.TabIndex = 3;
            this.btnSend.Text = "&Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(552, 332);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmeMailStatus
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(640, 368);
            this.Controls.Add(this.grdStatus);
            this.Controls.Add(this.lblSubject);
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.lblBody);
            this.Controls.Add(this.txtBody);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmeMailStatus";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-Mail Status";
            this.Load += new System.EventHandler(this.frmeMailStatus_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
