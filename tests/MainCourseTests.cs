/*
 * Drives School > Main Course end to end. It seeds two standards by SQL, opens the screen through
 * a new MDI as its menu entry does, and enters a course name and two grid lines in Add. It then
 * saves and reads MainCourseDet back, joined to StandardMst. The screen work sits inside a
 * DialogCloser, which is disposed before the MDI closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    /// <summary>School > Main Course driven through its screen as a user does.</summary>
    [Collection("SqlServer")]
    public class MainCourseTests
    {
        /// <summary>
        /// xUnit injects the collection's SqlServerFixture here; the constructor only needs to
        /// accept it.
        /// </summary>
        public MainCourseTests(SqlServerFixture server)
        {
        }

        /// <summary>A main course with two Stnd/Year lines typed into its grid in Add: both MainCourseDet lines are saved.</summary>
        [Fact]
        public void MainCourse_TakesTwoLines()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // The standards must exist before the grid is filled, because the saved lines are
                // matched back to them through StandardId.
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "StandardMst (StandardName) Values (@p0); Insert Into " + cDb + "StandardMst (StandardName) Values (@p1)",
                    "COURSE TEST YEAR 1", "COURSE TEST YEAR 2");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmMainCourseMst", "", null, "mnuMainCourseMst");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "cboMainCourseName"), "COURSE TEST BSC");
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdMainCourseDet");
                    // The grid gets focus first so that the GridKeys calls reach it.
                    grd.Focus();
                    foreach (string[] line in new[] { new[] { "COURSE TEST YEAR 1", "12", "2" }, new[] { "COURSE TEST YEAR 2", "10", "3" } })
                    {
                        GridKeys.Enter(grd, "ColStandardId", line[0]);
                        GridKeys.Enter(grd, "ColMonths", line[1]);
                        GridKeys.Enter(grd, "ColTerms", line[2]);
                    }
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    DataTable dt = new DataTable();
                    // The Left Join keeps a detail line whose StandardId matches no standard,
                    // showing it with an empty name instead of dropping it. Ordering by
                    // MainCourseDetId gives the save order. If two courses shared the name, the
                    // '=' subquery would raise a SQL error.
                    BaseClass.FillTable(dt, "Select StandardMst.StandardName, MainCourseDet.Months, MainCourseDet.Terms From " + cDb + "MainCourseDet Left Join " + cDb +
                        "StandardMst On StandardMst.StandardId = MainCourseDet.StandardId Where MainCourseDet.MainCourseId = (Select MainCourseId From " + cDb +
                        "MainCourseMst Where MainCourseName = 'COURSE TEST BSC') Order By MainCourseDet.MainCourseDetId");
                    // Each row's values are joined with commas and rows with "; ". For example,
                    // the first row's "COURSE TEST YEAR 1", 12, 2 becomes "COURSE TEST YEAR
                    // 1,12,2".
                    Assert.Equal("COURSE TEST YEAR 1,12,2; COURSE TEST YEAR 2,10,3", string.Join("; ", dt.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Select(o => o.Tostring())))));
                    frm.Close();
                }
                frmMdi.Close();
            });
        }
    }
}
