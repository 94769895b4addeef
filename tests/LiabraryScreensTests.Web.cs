/*
 * Checks the account screen's "Upload on Web": an account added through frmAccount is written to
 * the users table of a local MariaDB server. The public test starts that server with a bash script
 * and stops it in a finally block, and runs the form work in Sta.Run. The form part links the
 * company to a web company row by a shared login email and both SQL Server database names. It then
 * adds the account, reopens the screen and presses the upload button. A form timer chooses the new
 * account in the picker the upload opens, and the users row is read back and compared.
 */
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    public partial class LiabraryScreensTests
    {
        /// <summary>frmAccount's connection to the web server (the MariaDB stand-in started by tests/mariadb-start).</summary>
        const string cWebConnection = "Server=127.0.0.1;Port=3306;User Id=<db-user>;Password=<db-password>;Database=<db-name>;SslMode=Required";

        /// <summary>An account added through frmAccount and sent with its "Upload on Web" lands in the web server's users table.</summary>
        [Fact]
        public void Account_UploadOnWeb_LandsInMariaDb()
        {
            MariaDb("");
            try
            {
                Sta.Run(Account_UploadOnWeb_LandsInMariaDbOnSta);
            }
            finally
            {
                // Stops the server even when the form part throws, so a failed run does not leave
                // it running.
                MariaDb("stop");
            }
        }

        void Account_UploadOnWeb_LandsInMariaDbOnSta()
        {
            PrepareCompany();
            // The company's web login (CompMst.ExRCMCNo) and the web company row that matches it and the company-year database.
            BaseClass.ExecuteSQL("Update " + GlobalVars.gComDatabase + ".dbo.CompMst Set ExRCMCNo = 'owner@web.test' Where CompId = " + GlobalVars.gnCompId);
            // The web compmst row carries the same login email and the company-year and main
            // database names, so the upload can match the web company to this company.
            using (MySqlConnection con = new MySqlConnection(cWebConnection))
            {
                MySqlCommand cmd = new MySqlCommand("Insert Into compmst (compname, entryemail, compyeardbname, compmaindb) Values (@name, @email, @db, @main)", con);
                cmd.Parameters.AddWithValue("@name", "SCREENS TEST CO");
                cmd.Parameters.AddWithValue("@email", "owner@web.test");
                cmd.Parameters.AddWithValue("@db", GlobalVars.gCurDatabase);
                cmd.Parameters.AddWithValue("@main", GlobalVars.gComDatabase);
                con.Open();
                cmd.ExecuteNonQuery();
            }
            // The web login the stand-in's setup script makes, in the settings the screen reads it from.
            FileManagement.SetXMLValue("WEBUSER", "<db-user>");
            FileManagement.SetXMLValue("WEBPASSWORD", "<db-password>");
            // The lowest ScheduleId is used as the new account's schedule, so the test needs no
            // schedule of its own.
            int nScheduleId = BaseClass.ExecScalar("Select Min(ScheduleId) From " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst").ToInt32();
            Form frmMdi = NewMdi();

            // The picker the upload opens gets the new account chosen with Enter; other dialogs (message boxes) are closed.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += (s, e) =>
            {
                // Unlike ItemListTests.Answer, a selection list without the wanted name is left
                // open rather than closed; only dialogs that are not lists get closed.
                foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    DataGridView grd = dlg is frmSelectionList ? (DataGridView)dlg.Controls.Find("grdSelection", true).Single() : null;
                    DataGridViewRow row = grd == null ? null : grd.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells["AccName"].Value.Tostring() == "WEB UPLOAD PARTY");
                    if (row != null)
                    {
                        grd.CurrentCell = row.Cells["AccName"];
                        typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(grd, new object[] { new KeyEventArgs(Keys.Enter) });
                    }
                    else if (grd == null)
                    {
                        dlg.Close();
                    }
                }
            };
            timer.Start();

            // The account screen is opened with no mode, unlike the transaction screens.
            frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmAccount", null, null, "accountToolStripMenuItem");
            Pump(1000);
            frm.msgDeleteAlert = frm.msgUpdateAlert = false;
            frm.RaiseInsert_Click();
            Pump(300);
            Enter(Find<Control>(frm, "cboAccName"), "WEB UPLOAD PARTY");
            ComboBox cboAccType = Find<ComboBox>(frm, "cboAccType");
            cboAccType.SelectedItem = "SALES";
            Leave(cboAccType);
            ComboBox cboSchedule = Find<ComboBox>(frm, "cboScheduleId");
            cboSchedule.SelectedValue = nScheduleId;
            Leave(cboSchedule);
            frm.RaiseSave_Click();
            Pump(500);
            // The new account's id is read back by name, because the web users row is looked up by
            // that id.
            int nAccId = Read("Select AccId From " + GlobalVars.gCurDatabase + ".dbo.AccMst Where AccName = N'WEB UPLOAD PARTY'").Rows[0]["AccId"].ToInt32();

            // Adding disables the upload until the screen is opened again, as a user then does.
            frm.Close();
            frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmAccount", null, null, "accountToolStripMenuItem");
            Pump(1000);
            // The upload button is on tabPage2, so that tab is selected before the click.
            Find<TabControl>(frm, "tabControl1").SelectedTab = Find<TabPage>(frm, "tabPage2");
            Find<Button>(frm, "btnUploadonWeb").PerformClick();
            Pump(500);
            // The timer is disposed once the upload has run, so it stops closing dialogs before
            // the forms are closed.
            timer.Dispose();
            frm.Close();
            frmMdi.Close();

            DataTable dtUsers = new DataTable();
            MySqlDataAdapter adapter = new MySqlDataAdapter("Select AccId, Accname, Accrights, Acctype, EntryEmail, Compdbname From users Where AccId = @id", cWebConnection);
            adapter.SelectCommand.Parameters.AddWithValue("@id", nAccId);
            adapter.Fill(dtUsers);
            // Exactly one users row must exist for the account id.
            Assert.Single(dtUsers.Rows);
            // The row is written to the test output before the field checks, so it is visible when
            // one of them fails.
            output.WriteLine("web users row: " + string.Join(" | ", dtUsers.Rows[0].ItemArray));
            Assert.Equal("WEB UPLOAD PARTY", dtUsers.Rows[0]["Accname"].Tostring());
            Assert.Equal("Client", dtUsers.Rows[0]["Accrights"].Tostring());
            Assert.Equal("owner@web.test", dtUsers.Rows[0]["EntryEmail"].Tostring());
        }

        /// <summary>Runs tests/mariadb-start (with "stop": stops the instance it started).</summary>
        static void MariaDb(string cArgs)
        {
            // The script sits three folders above the test output folder.
            string cScript = Path.GetFullPath(Path.Combine(SqlServerFixture.TestFolder, "..", "..", "..", "mariadb-start"));
            // The script path is quoted so bash receives it as one argument even if it contains
            // spaces.
            Process process = Process.Start(new ProcessStartInfo("bash", "\"" + cScript + "\" " + cArgs) { UseShellExecute = false });
            process.WaitForExit();
            // A non-zero exit code from the script fails the test before or after the form work.
            Assert.Equal(0, process.ExitCode);
        }
    }
}
