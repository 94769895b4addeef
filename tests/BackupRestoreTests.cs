/*
 * Drives FrmDBBkupRstr through a backup of the current company-year database, a restore over it,
 * and a restore under a second name registered in CompMst. Each button click opens modal dialogs;
 * a timer-driven Answerer fills these in while the click is still running. Marker accounts
 * inserted before and after the backup show which data each restore brought back. The finally
 * block removes the markers, the CompMst row, the copy database and the backup file whether the
 * asserts pass or not.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    [Collection("SqlServer")]
    public class BackupRestoreTests
    {
        readonly SqlServerFixture server;

        public BackupRestoreTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>Answers the dialogs FrmDBBkupRstr opens as a user would: the file dialog gets cFile typed and its Save/Open
        /// button clicked, a question is answered Yes, any other message is closed.</summary>
        sealed class Answerer : IDisposable
        {
            /// <summary>
            /// A WinForms timer ticks on the UI thread, so it still fires while a modal dialog runs
            /// its own message loop inside PerformClick.
            /// </summary>
            readonly Timer timer = new Timer();

            public Answerer(string cFile)
            {
                timer.Interval = 300;
                timer.Tick += (s, e) =>
                {
                    // The list is copied first because closing a form changes OpenForms. The Modal
                    // filter leaves out FrmDBBkupRstr itself, which is shown modeless.
                    foreach (Form frm in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // The exact-type check skips derived combo boxes, so only a plain editable
                        // box, the file dialog's name field, matches.
                        ComboBox cboFile = frm.Controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                        Button btnYes = frm.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes");
                        if (cboFile != null)
                        {
                            cboFile.Text = cFile;
                            ((Button)frm.AcceptButton).PerformClick();
                        }
                        else if (btnYes != null)
                        {
                            btnYes.PerformClick();
                        }
                        else
                        {
                            // Anything else, such as a plain message box, is dismissed.
                            frm.Close();
                        }
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                // Stopping before disposing means no tick runs after the using block ends.
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>A backup of the company-year database taken through FrmDBBkupRstr, restored over it, takes back an account
        /// added after the backup and keeps the one from before; restored under another company-year's name it holds the same
        /// accounts and its views work.</summary>
        [Fact]
        public void YearDatabase_BackupRestore_ThroughFrmDBBkupRstr()
        {
            Sta.Run(YearDatabase_BackupRestore_OnSta);
        }

        void YearDatabase_BackupRestore_OnSta()
        {
            LiabraryScreensTests.PrepareCompany();
            string cCur = GlobalVars.gCurDatabase, cCopy = GlobalVars.gCurDatabase + "_BKUP";
            // A GUID in the name keeps each run's backup file apart in the temp folder.
            string cFile = Path.Combine(Path.GetTempPath(), "strong-" + Guid.NewGuid().ToString("N") + ".bak");
            string cCount = "Select Count(*) From {0}.dbo.AccMst Where AccName = @p0";
            BaseClass.ExecuteSQLParam("Insert Into " + cCur + ".dbo.AccMst (AccName) Values (@p0)", "BKUP BEFORE");
            // Registers the copy as a company database so cboDatabase can offer it as a restore
            // target.
            BaseClass.ExecuteSQLParam("Insert Into " + GlobalVars.gComDatabase + ".dbo.CompMst (CompName, DbName) Values (@p0, @p1)", "BKUP TEST CO", cCopy);
            try
            {
                using (Answerer answerer = new Answerer(cFile))
                using (FrmDBBkupRstr frm = new FrmDBBkupRstr(false))
                {
                    frm.Show();
                    LiabraryScreensTests.Pump(300);
                    ComboBox cboDatabase = LiabraryScreensTests.Find<ComboBox>(frm, "cboDatabase");
                    Label lblStatus = LiabraryScreensTests.Find<Label>(frm, "lblStatus");
                    Assert.Equal(cCur, cboDatabase.Text);

                    LiabraryScreensTests.Find<Button>(frm, "btnBackUp").PerformClick();
                    Assert.Equal("Backup of " + cCur + " saved to " + cFile, lblStatus.Text);
                    // Added after the backup, this account must be gone once the restore replaces
                    // the database.
                    BaseClass.ExecuteSQLParam("Insert Into " + cCur + ".dbo.AccMst (AccName) Values (@p0)", "BKUP AFTER");

                    LiabraryScreensTests.Find<Button>(frm, "btnRestore").PerformClick();
                    Assert.Equal(cCur + " restored from " + cFile, lblStatus.Text);

                    // The same backup file is restored again, now under the copy's name.
                    cboDatabase.SelectedItem = cCopy;
                    LiabraryScreensTests.Find<Button>(frm, "btnRestore").PerformClick();
                    Assert.Equal(cCopy + " restored from " + cFile, lblStatus.Text);
                }
                Assert.Equal(1, BaseClass.ExecScalarParam(string.Format(cCount, cCur), "BKUP BEFORE").ToInt32());
                Assert.Equal(0, BaseClass.ExecScalarParam(string.Format(cCount, cCur), "BKUP AFTER").ToInt32());
                Assert.Equal(1, BaseClass.ExecScalarParam(string.Format(cCount, cCopy), "BKUP BEFORE").ToInt32());
                // Equal counts from View_ItemStock show the restored copy's views run against its
                // own tables.
                Assert.Equal(BaseClass.ExecScalar("Select Count(*) From " + cCur + ".dbo.View_ItemStock").ToInt32(),
                    BaseClass.ExecScalar("Select Count(*) From " + cCopy + ".dbo.View_ItemStock").ToInt32());
            }
            finally
            {
                BaseClass.ExecuteSQLParam("Delete From " + cCur + ".dbo.AccMst Where AccName In (@p0, @p1)", "BKUP BEFORE", "BKUP AFTER");
                BaseClass.ExecuteSQLParam("Delete From " + GlobalVars.gComDatabase + ".dbo.CompMst Where DbName = @p0", cCopy);
                // Dropped last, after its CompMst row is gone; If Exists covers a run that failed
                // before the copy was made.
                BaseClass.ExecuteSQL("Drop Database If Exists " + cCopy);
                File.Delete(cFile);
            }
        }
    }
}
