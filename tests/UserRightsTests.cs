using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    [Collection("SqlServer")]
    public class UserRightsTests
    {
        readonly SqlServerFixture server;

        public UserRightsTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>Rights given to CLERK1 on Master > Others > Area and City through User Rights (Show, tick, Save) are
        /// stored in UserDtl, shown again on Show, and CLERK1's main window shows those two and gives their rights.</summary>
        [Fact]
        public void UserRights_TwoMenuItems_SavedShownAndRead()
        {
            Sta.Run(UserRightsOnSta);
        }

        void UserRightsOnSta()
        {
            LiabraryScreensTests.PrepareCompany();
            string cDb = GlobalVars.gComDatabase + ".dbo.";
            BaseClass.ExecuteSQLParam("Insert Into " + cDb + "UserMst (UserName, IsAdmin, UserPwd) Values (@p0, 0, '')", "CLERK1");
            int nUserId = BaseClass.ExecScalarParam("Select Max(UserId) From " + cDb + "UserMst Where UserName = @p0", "CLERK1").ToInt32();
            int nAdminId = GlobalVars.gnUserID;

            using (DialogCloser closer = new DialogCloser())
            {
                Strong.frmMDI mdi = new Strong.frmMDI();
                mdi.Show();
                DataGridView grd = ShowRights(mdi, nUserId);
                foreach (string cItem in new[] { "Area", "City" })
                {
                    foreach (string cRight in new[] { "Add", "Visible" })
                    {
                        grd.CurrentCell = grd.Rows[RowOf(grd, cItem)].Cells[cRight];
                        Key(grd, "OnKeyDown", Keys.Space);
                        Key(grd, "OnKeyUp", Keys.Space);
                    }
                }
                // Clicking Save takes the focus from the grid, which ends the edit of the last box ticked.
                Button btnSave = LiabraryScreensTests.Find<Button>(grd.FindForm(), "btnSave");
                btnSave.Focus();
                btnSave.PerformClick();
                grd.FindForm().Close();
                LiabraryScreensTests.Pump(300);

                DataTable dtSaved = LiabraryScreensTests.Read("Select MenuMst.ChildName, UserDtl.Rights From " + cDb + "UserDtl Inner Join " + cDb +
                    "MenuMst On MenuMst.MenuId = UserDtl.MenuId Where UserDtl.UserId = " + nUserId + " And UserDtl.CompId = " + GlobalVars.gnCompId + " Order By MenuMst.ChildName");
                Assert.Equal(new[] { "mnuArea:AV", "mnuCity:AV" }, dtSaved.Rows.Cast<DataRow>().Select(r => r["ChildName"] + ":" + r["Rights"]));

                grd = ShowRights(mdi, nUserId);
                Assert.Equal(true, grd.Rows[RowOf(grd, "City")].Cells["Visible"].Value);
                Assert.Equal(false, grd.Rows[RowOf(grd, "City")].Cells["Edit"].Value);
                Assert.Equal(false, grd.Rows[RowOf(grd, "Agent")].Cells["Add"].Value);
                grd.FindForm().Close();
                mdi.Close();
            }

            // CLERK1's main window shows the two items only, and Area opens with his rights on it.
            BaseClass.SetUser(nUserId);
            try
            {
                Strong.frmMDI mdiClerk = new Strong.frmMDI();
                mdiClerk.Show();
                ToolStripMenuItem[] items = BaseClass.GetAllMenuStripItems.GetItems(mdiClerk.Controls.OfType<MenuStrip>().First(), true).ToArray();
                Assert.False(items.Single(i => i.Name == "mnuAgent").Available);
                items.Single(i => i.Name == "mnuArea").PerformClick();
                LiabraryScreensTests.Pump(500);
                Assert.Equal("AV", GlobalVars.gUserRights);
                mdiClerk.Hide();
            }
            finally
            {
                GlobalVars.gnUserID = nAdminId;
                GlobalVars.IsAdminUser = true;
                GlobalVars.gUserRights = "AEDVP";
            }
        }

        /// <summary>User Rights: Visible ticked with Space on Master > Others > Area, that cell still current, then Save: UserDtl holds
        /// the right (Mono's check box kept the tick in the cell's edit until the grid was left or another cell taken).</summary>
        [Fact]
        public void UserRights_TickStillCurrentAtSave_IsStored()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gComDatabase + ".dbo.";
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "UserMst (UserName, IsAdmin, UserPwd) Values (@p0, 0, '')", "CLERK4");
                int nUserId = BaseClass.ExecScalarParam("Select Max(UserId) From " + cDb + "UserMst Where UserName = @p0", "CLERK4").ToInt32();
                using (new DialogCloser())
                {
                    Strong.frmMDI mdi = new Strong.frmMDI();
                    mdi.Show();
                    DataGridView grd = ShowRights(mdi, nUserId);
                    grd.Focus();
                    grd.CurrentCell = grd.Rows[RowOf(grd, "Area")].Cells["Visible"];
                    Key(grd, "OnKeyDown", Keys.Space);
                    Key(grd, "OnKeyUp", Keys.Space);
                    LiabraryScreensTests.Find<Button>(grd.FindForm(), "btnSave").PerformClick();
                    LiabraryScreensTests.Pump(300);
                    grd.FindForm().Close();
                    mdi.Close();
                }
                Assert.Equal("V", BaseClass.ExecScalarParam("Select UserDtl.Rights From " + cDb + "UserDtl Inner Join " + cDb + "MenuMst On MenuMst.MenuId = UserDtl.MenuId"
                    + " Where UserDtl.UserId = @p0 And MenuMst.ChildName = @p1", nUserId, "mnuArea").Tostring());
            });
        }

        /// <summary>Tools > User Manager > User Master: Edit of the user shown (it locks User Name, Computer Name and Is Admin), Cancel, then
        /// Add in the same window: the User Name box takes the focus and a new name, which Save stores in UserMst.</summary>
        [Fact]
        public void UserMaster_AddAfterEdit_TakesNewUserName()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                BaseClass.ExecuteSQLParam("Insert Into " + GlobalVars.gComDatabase + ".dbo.UserMst (UserName, IsAdmin, UserPwd) Values (@p0, 0, '')", "CLERK1");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmUserMst", null, null, "TlsMaster");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                    LiabraryScreensTests.Click(frm, "btnEdit");
                    LiabraryScreensTests.Click(frm, "btnCancel");
                    LiabraryScreensTests.Click(frm, "btnAdd");
                    Control txtUserName = LiabraryScreensTests.Find<Control>(frm, "txtUserName");
                    Assert.True(txtUserName.Focus());
                    LiabraryScreensTests.Enter(txtUserName, "CLERK2");
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(500);
                    Assert.Equal(1, BaseClass.ExecScalarParam("Select Count(*) From " + GlobalVars.gComDatabase + ".dbo.UserMst Where UserName = @p0", "CLERK2").ToInt32());
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>User Master: a new user's password typed and saved with the toolbar's Alt+S, the focus still in the password box: UserMst
        /// holds the password (Mono validated the multi-column combos first, which showed the record's blank password in the box again).</summary>
        [Fact]
        public void UserMaster_PasswordSavedWithAltS_IsStored()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmUserMst", null, null, "TlsMaster");
                    LiabraryScreensTests.Pump(1000);
                    LiabraryScreensTests.Click(frm, "btnAdd");
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtUserName"), "CLERK3");
                    Control txtUserPwd = LiabraryScreensTests.Find<Control>(frm, "txtUserPwd");
                    Assert.True(txtUserPwd.Focus());
                    txtUserPwd.Text = "PW3";
                    LiabraryScreensTests.Alt(txtUserPwd, 's');
                    LiabraryScreensTests.Pump(500);
                    frm.Close();
                }
                frmMdi.Close();
                string cDb = GlobalVars.gComDatabase + ".dbo.";
                Assert.Equal("PW3", BaseClass.ExecScalarParam("Select UserPwd From " + cDb + "UserMst Where UserName = @p0", "CLERK3").Tostring());
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "UserMst Where UserName = @p0", "CLERK3");
            });
        }

        /// <summary>User Master: Alt+A, then a user name, Tab and a password typed with no click, and Alt+S: UserMst holds the new user and
        /// every other (the keys stayed in the toolbar, whose Cancel took the name's C).</summary>
        [Fact]
        public void UserMaster_TypedAfterAltA_IsStored()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gComDatabase + ".dbo.";
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "UserMst (UserName, IsAdmin, UserPwd) Values (@p0, 0, '')", "CLERK6");
                int nUsers = BaseClass.ExecScalar("Select Count(*) From " + cDb + "UserMst").ToInt32();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmUserMst", null, null, "TlsMaster");
                    LiabraryScreensTests.Pump(1000);
                    LiabraryScreensTests.Alt(GridLinesTests.Focused(frmMdi), 'a');
                    HotelReservationTests.Key(GridLinesTests.Focused(frmMdi), Keys.Tab);
                    NavigationTests.Type(frmMdi, "CLERK5");
                    HotelReservationTests.Key(GridLinesTests.Focused(frmMdi), Keys.Tab);
                    NavigationTests.Type(frmMdi, "PW5");
                    LiabraryScreensTests.Alt(GridLinesTests.Focused(frmMdi), 's');
                    LiabraryScreensTests.Pump(500);
                    frm.Close();
                }
                frmMdi.Close();
                Assert.Equal(nUsers + 1, BaseClass.ExecScalar("Select Count(*) From " + cDb + "UserMst").ToInt32());
                Assert.Equal("PW5", BaseClass.ExecScalarParam("Select UserPwd From " + cDb + "UserMst Where UserName = @p0", "CLERK5").Tostring());
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "UserMst Where UserName In (@p0, @p1)", "CLERK5", "CLERK6");
            });
        }

        /// <summary>Tools > User Manager > User Rights, the user and the current year and company chosen, Show: the rights grid.</summary>
        static DataGridView ShowRights(Form mdi, int nUserId)
        {
            BaseClass.GetAllMenuStripItems.GetItems(mdi.Controls.OfType<MenuStrip>().First(), false).Single(i => i.Name == "tlsRights").PerformClick();
            LiabraryScreensTests.Pump(500);
            Form frm = mdi.MdiChildren.Single(f => f is frmUserAuth);
            LiabraryScreensTests.Find<ComboBox>(frm, "cboUser").SelectedValue = nUserId;
            LiabraryScreensTests.Find<ComboBox>(frm, "cboYear").SelectedValue = GlobalVars.FyStartDate.Year;
            LiabraryScreensTests.Find<ComboBox>(frm, "cboCompany").SelectedValue = GlobalVars.gnCompId;
            LiabraryScreensTests.Find<Button>(frm, "btnShow").PerformClick();
            LiabraryScreensTests.Pump(500);
            return frm.Controls.Find("gridControl1", true).Single().Controls.OfType<DataGridView>().Single();
        }

        /// <summary>The grid row of Master > Others > cItem.</summary>
        static int RowOf(DataGridView grd, string cItem)
        {
            return grd.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Child"].Value.Tostring() == "Others" && r.Cells["SubChild"].Value.Tostring() == cItem).Index;
        }

        static void Key(Control control, string cMethod, Keys key)
        {
            typeof(Control).GetMethod(cMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyEventArgs(key) });
        }
    }
}
