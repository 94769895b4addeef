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
            GlobalVars.gCurDatabase = "";

            Assert.True(BaseClass.StartUp());
            Assert.Equal("MAIN_2024", GlobalVars.gCurDatabase);
            Assert.Equal("START TEST CO", GlobalVars.gcCompName);
            Assert.Equal(new DateTime(2024, 4, 1), GlobalVars.FyStartDate);
            Assert.Equal("StrongAdmin", GlobalVars.gCurrUserName);
            Assert.True(GlobalVars.IsAdminUser);

            List<string> failures = new List<string>();
            Console.Error.WriteLine("start ok");
            Strong.frmMDI mdi = new Strong.frmMDI();
            mdi.Show();
            Application.DoEvents();
            Assert.Contains("START TEST CO", mdi.Text);
            MenuStrip menu = mdi.Controls.OfType<MenuStrip>().First();
            using (DialogCloser closer = new DialogCloser())
            {
                foreach (ToolStripMenuItem item in BaseClass.GetAllMenuStripItems.GetItems(menu, true).Where(i => i.Name != "mnuClose" && (Environment.GetEnvironmentVariable("MENUONLY") == null || i.Name == Environment.GetEnvironmentVariable("MENUONLY"))))
                {
                    try
                    {
                        Console.Error.WriteLine("menu " + item.Name);
                        item.PerformClick();
                        Application.DoEvents();
                    }
                    catch (Exception ex)
                    {
                        failures.Add(item.Name + ": " + ex.GetType().Name + " " + ex.Message);
                    }
                    foreach (Form child in mdi.MdiChildren)
                    {
                        child.Close();
                    }
                    // Finalizers run here, while the screens are idle (libgdiplus is not safe against them otherwise).
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
            mdi.Tag = "Y";
            mdi.Close();
            Assert.Empty(failures);
        }
    }
}
