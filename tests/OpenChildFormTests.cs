/*
 * Checks that BaseClass.OpenChildForm opens the Area master inside an MDI parent with the rights a
 * non-admin user holds on its menu item, and that an area added and saved there reaches both the
 * common and the current database. The test seeds the user, menu item, rights and a first area
 * with SQL, sets the GlobalVars the form reads, then drives the form through RaiseInsert_Click and
 * RaiseSave_Click. Each step is followed by WaitFor, which pumps window messages until the
 * expected state appears, and AreaCount reads one named database to show where a row landed.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    [Collection("SqlServer")]
    public class OpenChildFormTests
    {
        readonly SqlServerFixture server;

        public OpenChildFormTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>Runs the screen's events until the condition holds (at most 20 seconds).</summary>
        static void WaitFor(Func<bool> condition)
        {
            // The deadline is fixed once, so a condition that never holds costs at most 20
            // seconds; WaitFor then returns without failing, and the assertions after it report
            // the problem.
            DateTime dEnd = DateTime.Now.AddSeconds(20);
            while (!condition() && DateTime.Now < dEnd)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // One more pass runs any messages still queued when the loop ends, even if the
            // condition held on the first check.
            Application.DoEvents();
        }

        static int AreaCount(string cDatabase, string cAreaName)
        {
            DataTable dt = new DataTable();
            // Only the named database is read, so one helper checks both the common and the
            // current database; the name goes through BaseClass.v2c with "C" before it is joined
            // into the SQL.
            BaseClass.FillTable(dt, "Select AreaId From " + cDatabase + ".dbo.AreaMst Where AreaName = " + BaseClass.v2c(cAreaName, "C"));
            return dt.Rows.Count;
        }

        /// <summary>The Area master opened from its menu item gets the user's rights on that item (UserDtl/MenuMst), shows the
        /// firm's last area, and an area added and saved on it is stored in the common and the company-year database.</summary>
        [Fact]
        public void AreaMaster_OpenedFromMenu_ShowsRecord_AddsAndSavesOne()
        {
            BaseClass.UpdateTables();
            BaseClass.ExecuteSQL("Insert Into " + GlobalVars.gComDatabase + ".dbo.UserMst (UserName, IsAdmin) Values ('AREAUSER', 0)");
            GlobalVars.gnUserID = BaseClass.ExecScalar("Select UserId From " + GlobalVars.gComDatabase + ".dbo.UserMst Where UserName = 'AREAUSER'").ToInt32();
            // The user, company, admin flag and connection string are all set before OpenChildForm
            // runs; the rights asserted after opening must match the UserDtl row written for this
            // user and company 1.
            GlobalVars.gnCompId = 1;
            GlobalVars.IsAdminUser = false;
            GlobalVars.connectionString = BaseClass.GetConnectionString(GlobalVars.gCurDatabase);
            BaseClass.ExecuteSQL("Insert Into " + GlobalVars.gComDatabase + ".dbo.MenuMst (ParentName, ChildName, ChildCaption) Values ('mnuMaster', 'mnuArea', 'Area')");
            object nMenuId = BaseClass.ExecScalar("Select MenuId From " + GlobalVars.gComDatabase + ".dbo.MenuMst Where ChildName = 'mnuArea'");
            // Rights 'AEDV' are stored for this user on the menu id just read, so the gUserRights
            // check after opening can only pass if the form looked up this row.
            BaseClass.ExecuteSQL("Insert Into " + GlobalVars.gComDatabase + ".dbo.UserDtl (MenuId, UserId, CompId, Rights) Values (" + nMenuId.ToInt32() + ", " + GlobalVars.gnUserID + ", 1, 'AEDV')");
            BaseClass.ExecuteSQL("Insert Into " + GlobalVars.gComDatabase + ".dbo.AreaMst (AreaName) Values ('NORTH ZONE')");
            int nAreaId = BaseClass.ExecScalar("Select AreaId From " + GlobalVars.gComDatabase + ".dbo.AreaMst Where AreaName = 'NORTH ZONE'").ToInt32();
            BaseClass.UpdateInCurrent("AreaMst", "AreaId", nAreaId);

            using (Form frmMdi = new Form())
            {
                frmMdi.IsMdiContainer = true;
                frmMdi.Show();
                // The menu key mnuArea matches the MenuMst row inserted above.
                frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmAreaMst", null, null, "mnuArea");
                Control cboAreaName = frm.Controls["cboAreaName"];
                // The combo is filled after the form loads, so its text is waited on rather than
                // read at once.
                WaitFor(() => cboAreaName.Text == "NORTH ZONE");

                Assert.Same(frmMdi, frm.MdiParent);
                Assert.Equal("AEDV", GlobalVars.gUserRights);
                Assert.Equal("NORTH ZONE", cboAreaName.Text);

                // Both flags are cleared before RaiseInsert_Click, so they are already off when
                // the insert and the later save run.
                frm.msgInsertNotify = false;
                frm.msgInsertAfterSave = false;
                frm.RaiseInsert_Click();
                // The insert blanks the combo, so the test waits for Add mode and an empty text
                // before typing; text typed sooner could be cleared by the insert.
                WaitFor(() => frm.nAddEditMode == (int)AddEditMode.Add && cboAreaName.Text == "");
                cboAreaName.Text = "SOUTH ZONE";
                frm.RaiseSave_Click();
                // Waiting on the current database; the asserts then require exactly one copy in
                // each database, so a missing or doubled row fails.
                WaitFor(() => AreaCount(GlobalVars.gCurDatabase, "SOUTH ZONE") > 0);

                Assert.Equal(1, AreaCount(GlobalVars.gComDatabase, "SOUTH ZONE"));
                Assert.Equal(1, AreaCount(GlobalVars.gCurDatabase, "SOUTH ZONE"));
                Assert.Equal((int)AddEditMode.View, frm.nAddEditMode);
                frm.Close();
            }
        }
    }
}
