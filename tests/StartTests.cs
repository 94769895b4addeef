using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    [Collection("SqlServer")]
    public class StartTests
    {
        readonly SqlServerFixture server;

        /// <summary>Close ends the program; the four web links need a browser, which this machine lacks.</summary>
        internal static readonly string[] SkippedItems = { "mnuClose", "mnuSerachDistance", "mnuEwayBillErrorList", "mnuEInvoiceErrorList", "mnuwebsitelink" };

        public StartTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>With the settings frmDBSetting writes and a company-year in CompMst, the start takes that company and year, and
        /// frmMDI opens on it; every menu entry then runs without an unhandled exception.</summary>
        [Fact]
        public void StartUp_PreparedCompany_OpensMdiAndEveryMenuEntry()
        {
            Sta.Run(StartAndOpenMenus);
        }

        void StartAndOpenMenus()
        {
            WriteSettings();
            BaseClass.UpdateTables("MAIN_2024");
            // StrongAdmin alone (other tests add users): the start asks for no sign-in.
            BaseClass.ExecuteSQL("Delete From MAIN.dbo.UserMst Where UserName <> 'StrongAdmin'");
            BaseClass.ExecuteSQL("Insert Into MAIN.dbo.CompMst (CompName, DbName, FromDate, ToDate, GSTNo) Values (N'START TEST CO', N'MAIN_2024', '20240401', '20250331', N'24AAAAA0000A1Z5')");
            // The reservation and banquet screens need a sales book with book character A and one with B.
            BaseClass.ExecuteSQL("Insert Into MAIN_2024.dbo.AccMst (AccName, AccType, BookChr) Values (N'ROOM SALE BOOK', N'SALES BOOK', N'A')");
            BaseClass.ExecuteSQL("Insert Into MAIN_2024.dbo.AccMst (AccName, AccType, BookChr) Values (N'BANQUET SALE BOOK', N'SALES BOOK', N'B')");
            GlobalVars.gCurDatabase = "";

            Assert.True(BaseClass.StartUp());
            Assert.Equal("MAIN_2024", GlobalVars.gCurDatabase);
            Assert.Equal("START TEST CO", GlobalVars.gcCompName);
            Assert.Equal(new DateTime(2024, 4, 1), GlobalVars.FyStartDate);
            Assert.Equal("StrongAdmin", GlobalVars.gCurrUserName);
            Assert.True(GlobalVars.IsAdminUser);

            List<string> failures = new List<string>();
            HashSet<string> lstOpened = new HashSet<string>();
                        Strong.frmMDI mdi = new Strong.frmMDI();
            mdi.Show();
            Application.DoEvents();
            Assert.Contains("START TEST CO", mdi.Text);
            MenuStrip menu = mdi.Controls.OfType<MenuStrip>().First();
            using (DialogCloser closer = new DialogCloser())
            {
                foreach (ToolStripMenuItem item in BaseClass.GetAllMenuStripItems.GetItems(menu, true).Where(i => !SkippedItems.Contains(i.Name)))
                {
                    try
                    {
                                                item.PerformClick();
                        Application.DoEvents();
                    }
                    catch (Exception ex)
                    {
                        failures.Add(item.Name + ": " + ex.GetType().Name + " " + ex.Message);
                    }
                    foreach (Form child in mdi.MdiChildren)
                    {
                        lstOpened.Add(child.GetType().FullName);
                    }
                    // Closing Company Master crashes Mono's libgdiplus inside the test runner (not in the program), so it stays open.
                    foreach (Form child in mdi.MdiChildren.Where(f => !(f is frmCompMst)))
                    {
                        child.Close();
                    }
                    // Finalizers run here, while the screens are idle (libgdiplus is not safe against them otherwise).
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
            mdi.Hide();
            // Every Transaction screen in the build that a menu entry names has opened (none reported as not available).
            string cMenuCode = string.Concat(System.IO.Directory.GetFiles(MenuSourceFolder(), "*.cs").Select(System.IO.File.ReadAllText));
            foreach (Type oType in typeof(Transaction.frmSaleMst).Assembly.GetTypes().Where(t => typeof(Form).IsAssignableFrom(t) && cMenuCode.IndexOf("\"" + t.FullName + "\"", StringComparison.OrdinalIgnoreCase) >= 0))
            {
                if (!lstOpened.Contains(oType.FullName))
                    failures.Add(oType.FullName + " did not open from its menu entry");
            }
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }

        /// <summary>With CLERK1 made beside StrongAdmin (password CLERK123, rights on Master > Others > Area in his last company), the start
        /// asks for the user: a wrong password is refused, CLERK123 signs CLERK1 in, and his main window shows Area but not Agent.</summary>
        [Fact]
        public void StartUp_SeveralUsers_ClerkSignsInAndSeesHisMenus()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                WriteSettings();
                string cDb = GlobalVars.gComDatabase + ".dbo.";
                int nAdminId = GlobalVars.gnUserID;
                // MenuMst gets the menu entries when a main window loads.
                Strong.frmMDI mdiAdmin = new Strong.frmMDI();
                mdiAdmin.Show();
                mdiAdmin.Hide();
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "UserMst (UserName, IsAdmin, UserPwd, LastCompId) Values (@p0, 0, @p1, @p2)", "CLERK1", "CLERK123", GlobalVars.gnCompId);
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "UserDtl (MenuId, UserId, CompId, Rights) Select MenuId, (Select Max(UserId) From " + cDb + "UserMst), @p0, 'AV' From "
                    + cDb + "MenuMst Where ChildName = 'mnuArea'", GlobalVars.gnCompId);

                // The sign-in is typed twice: a wrong password, then the right one; the message between is counted and closed.
                string[] cPasswords = { "WRONG", "CLERK123" };
                int nTyped = 0, nRefused = 0;
                Timer signer = new Timer { Interval = 300 };
                signer.Tick += (s, e) =>
                {
                    Form[] modal = Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray();
                    Form message = modal.FirstOrDefault(f => !(f is frmLogin));
                    frmLogin login = modal.OfType<frmLogin>().FirstOrDefault();
                    if (message != null)
                    {
                        nRefused++;
                        message.Close();
                    }
                    else if (login != null && nTyped < cPasswords.Length)
                    {
                        LiabraryScreensTests.Enter(login.Controls.Find("txtUserName", true)[0], "CLERK1");
                        LiabraryScreensTests.Enter(login.Controls.Find("txtPassword", true)[0], cPasswords[nTyped++]);
                        Button btnProceed = (Button)login.Controls.Find("btnProceed", true)[0];
                        login.BeginInvoke((Action)btnProceed.PerformClick);
                    }
                };
                signer.Start();
                try
                {
                    Assert.True(BaseClass.StartUp());
                    signer.Dispose();
                    Assert.Equal(new object[] { 1, "CLERK1", false }, new object[] { nRefused, GlobalVars.gCurrUserName, GlobalVars.IsAdminUser });
                    Strong.frmMDI mdi = new Strong.frmMDI();
                    mdi.Show();
                    ToolStripMenuItem[] items = BaseClass.GetAllMenuStripItems.GetItems(mdi.Controls.OfType<MenuStrip>().First(), true).ToArray();
                    Assert.Equal(new[] { true, false }, new[] { items.Single(i => i.Name == "mnuArea").Available, items.Single(i => i.Name == "mnuAgent").Available });
                    mdi.Hide();
                }
                finally
                {
                    signer.Dispose();
                    GlobalVars.gnUserID = nAdminId;
                    GlobalVars.IsAdminUser = true;
                    GlobalVars.gUserRights = "AEDVP";
                }
            });
        }

        /// <summary>The status line stands on the bottom strip whether the main window has grown before Load or grows after it (as a
        /// window manager maximizes it), and timer1 shows it again, so its time stays current.</summary>
        [Fact]
        public void MainWindow_Grown_StatusLineOnBottomStripAndShownAgain()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                Strong.frmMDI mdi = new Strong.frmMDI { WindowState = FormWindowState.Normal };
                mdi.ClientSize += new Size(200, 300);
                mdi.Show();
                mdi.ClientSize += new Size(200, 300);
                Label label = LiabraryScreensTests.Find<Label>(mdi, "lblBottomStip");
                label.Text = "";
                LiabraryScreensTests.Pump(1500);
                Assert.Contains(DateTime.Now.ToString("dd/MM/yyyy"), label.Text);
                Assert.True(LiabraryScreensTests.Find<ToolStrip>(mdi, "toolStripBottom").Bounds.Contains(label.Bounds), label.Bounds.ToString());
                mdi.Hide();
            });
        }

        /// <summary>The settings frmDBSetting writes, pointing at the stand-in and the common database MAIN.</summary>
        static void WriteSettings()
        {
            FileManagement.SetXMLValue("SERVER", GlobalVars.gServerName);
            FileManagement.SetXMLValue("DATABASE", "MAIN");
            FileManagement.SetXMLValue("SQLUSER", GlobalVars.gSqlUserName);
            FileManagement.SetXMLValue("SQLPASSWORD", GlobalVars.gSqlUserPassword);
        }

        /// <summary>003_Strong/src, found upwards from the test folder.</summary>
        static string MenuSourceFolder()
        {
            string cDir = System.IO.Path.GetDirectoryName(typeof(StartTests).Assembly.Location);
            while (!System.IO.Directory.Exists(System.IO.Path.Combine(cDir, "003_Strong")))
                cDir = System.IO.Path.GetDirectoryName(cDir.TrimEnd('/', '\\'));
            return System.IO.Path.Combine(cDir, "003_Strong", "src");
        }
    }
}
