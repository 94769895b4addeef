/*
 * A dialog that lists the program's databases and runs a full backup or restore of the chosen one.
 * Load fills the list with the common database and each distinct DbName from its CompMst table,
 * then preselects the database in use. Each button asks for a .bak file, and RunOnMaster sends the
 * BACKUP or RESTORE statement over a connection to master, with the file passed as a parameter and
 * the name bracketed by QuoteName. Progress and results go to lblStatus and a message box, and
 * lBackUpOnly hides the Restore button.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Backs up a database of the program (the common database or a company-year database) to a file the user picks, with
    /// T-SQL BACKUP DATABASE, and restores one from such a file with RESTORE DATABASE. Opened with lBackUpOnly when the main
    /// window closes, where only the backup is offered.
    /// </summary>
    public class FrmDBBkupRstr : Form
    {
        /// <summary>
        /// Set once in the constructor; it only decides whether Restore is shown.
        /// </summary>
        bool lBackUpOnly;
        private Label lblDatabase;
        private ComboBox cboDatabase;
        private Button btnBackUp;
        private Button btnRestore;
        private Button btnClose;
        private Label lblStatus;

        public FrmDBBkupRstr(bool lBACKUPONLY)
        {
            InitializeComponent();
            lBackUpOnly = lBACKUPONLY;
            btnRestore.Visible = !lBackUpOnly;
        }

        private void FrmDBBkupRstr_Load(object sender, EventArgs e)
        {
            cboDatabase.Items.Clear();
            // With no common database set, the list stays empty and nothing is selected.
            if (GlobalVars.gComDatabase.Tostring().Trim() != "")
            {
                cboDatabase.Items.Add(GlobalVars.gComDatabase.Trim());
                DataTable dt = new DataTable();
                // Blank names are filtered out in SQL, and a name already in the list is skipped
                // below.
                BaseClass.FillTable(dt, "Select Distinct isnull(CompMst.DbName,'') DbName From " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompMst.DbName,'') <> '' Order By isnull(CompMst.DbName,'')");
                foreach (DataRow dr in dt.Rows)
                {
                    if (!cboDatabase.Items.Contains(dr["DbName"].Tostring().Trim()))
                    {
                        cboDatabase.Items.Add(dr["DbName"].Tostring().Trim());
                    }
                }
            }
            // The company-year database in use comes first to hand.
            int nIndex = cboDatabase.Items.IndexOf(GlobalVars.gCurDatabase.Tostring().Trim());
            // Falls back to the first entry, or to no selection when the list is empty; both
            // buttons then return at once on the blank text.
            cboDatabase.SelectedIndex = nIndex >= 0 ? nIndex : (cboDatabase.Items.Count > 0 ? 0 : -1);
        }

        /// <summary>Runs a BACKUP or RESTORE with the file as @File, connected to master so the database itself is free.</summary>
        private static void RunOnMaster(string sql, string cFile)
        {
            using (SqlConnection con = new SqlConnection(BaseClass.GetConnectionString("master")))
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                // A timeout of 0 lets a long backup or restore run without ADO.NET's time limit.
                cmd.CommandTimeout = 0;
                // Only the file path goes as a parameter; the database name is written into the
                // statement text, bracketed by QuoteName.
                cmd.Parameters.AddWithValue("@File", cFile);
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        private static string QuoteName(string cName)
        {
            // Brackets the name and doubles any closing bracket inside it, so "a]b" becomes
            // "[a]]b]".
            return "[" + cName.Replace("]", "]]") + "]";
        }

        private void btnBackUp_Click(object sender, EventArgs e)
        {
            string cDb = cboDatabase.Text.Trim();
            if (cDb == "")
            {
                return;
            }
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Backup files (*.bak)|*.bak|All files (*.*)|*.*";
                // Suggests the database name plus the current date and time, so each backup gets a
                // new file name by default.
                dlg.FileName = cDb + "_" + DateTime.Now.ToString("yyyyMMdd_HHmm") + ".bak";
                dlg.InitialDirectory = Path.Combine(GlobalVars.ApplicationPath, "Backup");
                // Makes sure the Backup folder beside the program exists so the dialog can open
                // there; CreateDirectory does nothing when it already exists.
                Directory.CreateDirectory(dlg.InitialDirectory);
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    Cursor = Cursors.WaitCursor;
                    lblStatus.Text = "Backup of " + cDb + " ...";
                    // Repaints the label now, since the blocking call below holds the UI thread
                    // until the statement ends.
                    lblStatus.Refresh();
                    // WITH INIT overwrites any backup sets already in the chosen file instead of
                    // appending to them.
                    RunOnMaster("BACKUP DATABASE " + QuoteName(cDb) + " TO DISK = @File WITH INIT", dlg.FileName);
                    lblStatus.Text = "Backup of " + cDb + " saved to " + dlg.FileName;
                    MessageBox.Show(this, "Backup completed.\n" + dlg.FileName, "Backup");
                }
                catch (Exception ex)
                {
                    lblStatus.Text = "Backup failed.";
                    MessageBox.Show(this, ex.Message, "Alert Message!");
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            string cDb = cboDatabase.Text.Trim();
            if (cDb == "")
            {
                return;
            }
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Backup files (*.bak)|*.bak|All files (*.*)|*.*";
                dlg.InitialDirectory = Path.Combine(GlobalVars.ApplicationPath, "Backup");
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // No is the default button, so pressing Enter does not replace the data.
                if (MessageBox.Show(this, "Restore " + cDb + " from\n" + dlg.FileName + " ?\nThe present data of " + cDb + " will be replaced.", "Restore", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
                try
                {
                    Cursor = Cursors.WaitCursor;
                    lblStatus.Text = "Restore of " + cDb + " ...";
                    lblStatus.Refresh();
                    // WITH REPLACE lets the restore overwrite the existing database of that name.
                    RunOnMaster("RESTORE DATABASE " + QuoteName(cDb) + " FROM DISK = @File WITH REPLACE", dlg.FileName);
                    lblStatus.Text = cDb + " restored from " + dlg.FileName;
                    MessageBox.Show(this, "Restore completed.", "Restore");
                }
                catch (Exception ex)
                {
                    lblStatus.Text = "Restore failed.";
                    MessageBox.Show(this, ex.Message, "Alert Message!");
                }
                finally
                {
                    // The cursor is reset in finally, whether the statement succeeded or failed.
                    Cursor = Cursors.Default;
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds the controls; CancelButton set to btnClose makes Esc close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDatabase = new System.Windows.Forms.Label();
            this.cboDatabase = new System.Windows.Forms.ComboBox();
            this.btnBackUp = new System.Windows.Forms.Button();
            this.btnRestore = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblDatabase
            // 
            this.lblDatabase.Location = new System.Drawing.Point(12, 15);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new System.Drawing.Size(70, 20);
            this.lblDatabase.Text = "Database";
            // 
            // cboDatabase
            // 
            this.cboDatabase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDatabase.Location = new System.Drawing.Point(88, 12);
            this.cboDatabase.Name = "cboDatabase";
            this.cboDatabase.Size = new System.Drawing.Size(264, 22);
            this.cboDatabase.TabIndex = 0;
            // 
            // btnBackUp
            // 
            this.btnBackUp.Location = new System.Drawing.Point(88, 46);
            this.btnBackUp.Name = "btnBackUp";
            this.btnBackUp.Size = new System.Drawing.Size(84, 28);
            this.btnBackUp.TabIndex = 1;
            this.btnBackUp.Text = "&BackUp";
            this.btnBackUp.Click += new System.EventHandler(this.btnBackUp_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(178, 46);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(84, 28);
            this.btnRestore.TabIndex = 2;
            this.btnRestore.Text = "&Restore";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(268, 46);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 28);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 84);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(340, 36);
            // 
            // FrmDBBkupRstr
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(366, 126);
            this.Controls.Add(this.lblDatabase);
            this.Controls.Add(this.cboDatabase);
            this.Controls.Add(this.btnBackUp);
            this.Controls.Add(this.btnRestore);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDBBkupRstr";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Backup / Restore";
            this.Load += new System.EventHandler(this.FrmDBBkupRstr_Load);
            this.ResumeLayout(false);
        }
    }
}
