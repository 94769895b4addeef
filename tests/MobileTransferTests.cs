/*
 * Pushes SQL Server company data through the Tools transfer screens into a MariaDB server, then
 * reads it back with MySql.Data. Each test starts MariaDB with the mariadb-start script, passing
 * the common database's name, and stops it in finally. Inside, the company is prepared, the remote
 * user and password are written to the XML settings, and Proceed opens the screen with one master
 * ticked. The remote rows are then compared with the source. WebExecute and WebRead talk to MySQL
 * directly.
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
    /// <summary>The mobile-app and distributor transfers (Tools menu) against the MariaDB stand-in that tests/mariadb-start runs.</summary>
    [Collection("SqlServer")]
    public class MobileTransferTests
    {
        readonly SqlServerFixture server;

        /// <summary>
        /// xUnit injects the collection's SqlServerFixture.
        /// </summary>
        public MobileTransferTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>Data Transfer on Mobile with Account Master ticked: Proceed puts the company's active account into the
        /// mobile app's users table, under the company's web login.</summary>
        [Fact]
        public void MobileAppTransfer_AccountMaster_LandsInMariaDb()
        {
            // The start sits before try, so if the script fails, the Assert in MariaDb throws and
            // "stop" is not run.
            MariaDb(GlobalVars.gComDatabase);
            try
            {
                Sta.Run(() =>
                {
                    LiabraryScreensTests.PrepareCompany();
                    // The user and password saved here are the same ones the test's connection
                    // strings use.
                    FileManagement.SetXMLValue("MOBILEUSER", "DB_USER");
                    FileManagement.SetXMLValue("MOBILEPASSWORD", "DB_PASSWORD");
                    // ExRCMCNo gets the email that the remote compmst row and the expected users
                    // row also carry.
                    BaseClass.ExecuteSQLParam("Update " + GlobalVars.gComDatabase + ".dbo.CompMst Set ExRCMCNo = @p0 Where CompId = @p1", "mobile@web.test", GlobalVars.gnCompId);
                    // The account is inserted directly as active; Max(AccId) by name then gives
                    // its id.
                    BaseClass.ExecuteSQLParam("Insert Into " + GlobalVars.gCurDatabase + ".dbo.AccMst (AccName, AccType, IsActive) Values (@p0, 'SALES', 'Y')", "MOBILE APP PARTY");
                    int nAccId = BaseClass.ExecScalarParam("Select Max(AccId) From " + GlobalVars.gCurDatabase + ".dbo.AccMst Where AccName = @p0", "MOBILE APP PARTY").ToInt32();
                    // The remote compmst row ties this email to the year and common database
                    // names. The @p0 and @p1 parameters follow the argument order.
                    WebExecute("Server=127.0.0.1;User Id=DB_USER;Password=DB_PASSWORD;Database=DB_NAME;SslMode=Required",
                        "Insert Into compmst (compname, entryemail, compyeardbname, compmaindb) Values ('MOBILE TEST CO', 'mobile@web.test', @p0, @p1)",
                        GlobalVars.gCurDatabase, GlobalVars.gComDatabase);

                    Proceed("Liabrary.frmTransferMobileAppData", "mnudataTransferToNextYear", "chkAccMaster");

                    DataTable dt = WebRead("Server=127.0.0.1;User Id=DB_USER;Password=DB_PASSWORD;Database=DB_NAME;SslMode=Required",
                        "Select AccId, EntryEmail, Acctype, Accrights, Accpwd From users Where Accname = 'MOBILE APP PARTY'");
                    // Assert.Single fails if the account arrives twice or not at all.
                    Assert.Single(dt.Rows);
                    Assert.Equal(nAccId, dt.Rows[0]["AccId"].ToInt32());
                    Assert.Equal("mobile@web.test", dt.Rows[0]["EntryEmail"].Tostring());
                    Assert.Equal("Client", dt.Rows[0]["Accrights"].Tostring());
                    // The account has no web password of its own: it gets one that nobody can guess, not a fixed one.
                    Assert.NotEqual("123", dt.Rows[0]["Accpwd"].Tostring());
                    // The password must be neither the fixed "123" nor shorter than 16 characters.
                    Assert.True(dt.Rows[0]["Accpwd"].Tostring().Length >= 16);
                });
            }
            finally
            {
                MariaDb("stop");
            }
        }

        /// <summary>Distributor Transfer on Mobile App with State Master ticked: Proceed puts the company's states into the
        /// distributor database's statemst.</summary>
        [Fact]
        public void DistributorTransfer_StateMaster_LandsInMariaDb()
        {
            MariaDb(GlobalVars.gComDatabase);
            try
            {
                Sta.Run(() =>
                {
                    LiabraryScreensTests.PrepareCompany();
                    DataTable dtStates = LiabraryScreensTests.Read("Select StateId, StateName From " + GlobalVars.gCurDatabase + ".dbo.StateMst Order By StateId");
                    // Without this guard, two empty state lists would compare equal even if
                    // nothing was transferred.
                    Assert.NotEmpty(dtStates.Rows);
                    FileManagement.SetXMLValue("DISTRIBUTORUSER", "root");
                    FileManagement.SetXMLValue("DISTRIBUTORPASSWORD", "<db-password>");

                    Proceed("Liabrary.frmTransferDistributorAppData", "mnuDistDataTransOnMobile", "chkStateMst");

                    // The remote database name is built from the common database's name, the same
                    // name passed to the mariadb-start script.
                    DataTable dt = WebRead("Server=127.0.0.1;User Id=root;Password=<db-password>;Database=zenvovik_" + GlobalVars.gComDatabase + "_Testing;SslMode=Required",
                        "Select stateid, statename From statemst Order By stateid");
                    // Both sides are ordered by state id and compared as "id name" strings, so any
                    // difference in count, order or name fails.
                    Assert.Equal(dtStates.Rows.Cast<DataRow>().Select(r => r["StateId"] + " " + r["StateName"]),
                        dt.Rows.Cast<DataRow>().Select(r => r["stateid"] + " " + r["statename"]));
                });
            }
            finally
            {
                MariaDb("stop");
            }
        }

        /// <summary>Opens the screen as its menu entry does, ticks one master and clicks Proceed (the messages it shows are closed).</summary>
        static void Proceed(string cScreen, string cMenuKey, string cCheckBox)
        {
            // Each Proceed call makes its own MDI and closes it after the DialogCloser is
            // disposed.
            Form frmMdi = LiabraryScreensTests.NewMdi();
            using (DialogCloser closer = new DialogCloser())
            {
                Form frm = BaseClass.OpenChildForm(frmMdi, cScreen, null, null, cMenuKey);
                LiabraryScreensTests.Pump(500);
                // The master must be ticked before the click so that Proceed transfers it.
                LiabraryScreensTests.Find<CheckBox>(frm, cCheckBox).Checked = true;
                LiabraryScreensTests.Find<Button>(frm, "btnSave").PerformClick();
                LiabraryScreensTests.Pump(300);
            }
            frmMdi.Close();
        }

        static void WebExecute(string cConnection, string cSql, params object[] aValues)
        {
            using (MySqlConnection con = new MySqlConnection(cConnection))
            {
                MySqlCommand cmd = new MySqlCommand(cSql, con);
                for (int i = 0; i < aValues.Length; i++)
                {
                    // Parameters are named by position, so aValues[0] binds to @p0, aValues[1] to
                    // @p1 and so on.
                    cmd.Parameters.AddWithValue("@p" + i, aValues[i]);
                }
                // The connection opens only after all parameters are added; using disposes it even
                // if the command throws.
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        static DataTable WebRead(string cConnection, string cSql)
        {
            DataTable dt = new DataTable();
            // DbDataAdapter.Fill opens and closes its own connection from the string.
            new MySqlDataAdapter(cSql, cConnection).Fill(dt);
            return dt;
        }

        /// <summary>Runs tests/mariadb-start with the common database's name (the distributor database is named after it), or "stop".</summary>
        static void MariaDb(string cArgs)
        {
            // The script path is taken three folders above TestFolder, and GetFullPath resolves
            // the "..".
            string cScript = Path.GetFullPath(Path.Combine(SqlServerFixture.TestFolder, "..", "..", "..", "mariadb-start"));
            // The script path is quoted so spaces in it survive; the arguments follow unquoted.
            Process process = Process.Start(new ProcessStartInfo("bash", "\"" + cScript + "\" " + cArgs) { UseShellExecute = false });
            process.WaitForExit();
            // A non-zero exit from the script fails the test.
            Assert.Equal(0, process.ExitCode);
        }
    }
}
