using System;
using System.Collections.Generic;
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
        static readonly string[] SkippedItems = { "mnuClose", "mnuSerachDistance", "mnuEwayBillErrorList", "mnuEInvoiceErrorList", "mnuwebsitelink" };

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
            FileManagement.SetXMLValue("SERVER", GlobalVars.gServerName);
            FileManagement.SetXMLValue("DATABASE", "MAIN");
            FileManagement.SetXMLValue("SQLUSER", GlobalVars.gSqlUserName);
            FileManagement.SetXMLValue("SQLPASSWORD", GlobalVars.gSqlUserPassword);
            BaseClass.UpdateTables("MAIN_2024");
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
