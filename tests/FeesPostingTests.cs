/*
 * Drives the Fees Master screen end to end on an STA thread. It seeds a standard, a student
 * account, a fee account and a student row in the current company database, then opens the screen
 * in an MDI parent. It fills the header boxes and one grid line with simulated keys, saves, and
 * checks the journal row the save posted. A DialogCloser runs for the whole screen session, and
 * its Closed count is compared before and after Edit to show that no alert appeared.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    [Collection("SqlServer")]
    public class FeesPostingTests
    {
        public FeesPostingTests(SqlServerFixture server)
        {
        }

        /// <summary>Fees Master with the standard and the student typed (not picked from the list) and one fee line: the fee posts
        /// Dr the student's account, Cr the fee account, 25000, on the fee's date; Edit then leaves the student box with no alert.</summary>
        [Fact]
        public void Fee_TypedStandardAndStudent_PostsToStudentOnItsDate()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // The batch inserts the standard and returns Max(StandardId) as its scalar, which
                // is taken as the new row's id.
                int nStdId = BaseClass.ExecScalarParam("Insert Into " + cDb + "StandardMst (StandardName) Values (@p0); Select Max(StandardId) From " + cDb + "StandardMst", "FEES POST STD").ToInt32();
                int nStudentId = BaseClass.AddNewAccount("FEES POST STUDENT", "SALES", "SUNDRY DEBTORS");
                int nFeeId = BaseClass.AddNewAccount("FEES POST TUITION", "INCOME", "");
                // Links the student row to the account and the standard created above, so the name
                // typed later can resolve to nStudentId.
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "StudentMst (StudentName, AccId, StandardId) Values (@p0, @p1, @p2)", "FEES POST STUDENT", nStudentId, nStdId);
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmFeesMst", "SPRT", null, "mnuFees");
                    LiabraryScreensTests.Pump(1000);
                    // Both flags are cleared on this form instance before Insert, so the prompts
                    // they control are not part of what the DialogCloser counts.
                    frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    // Dates are typed as dd/MM/yyyy. The serial date 15/06/2024 is the date the
                    // journal check expects, and it falls inside the 01/06/2024–31/05/2025 span
                    // typed into the start and end boxes.
                    foreach (string[] box in new[] { new[] { "txtSerialDt", "15/06/2024" }, new[] { "txtSDate", "01/06/2024" }, new[] { "txtEDate", "31/05/2025" } })
                    {
                        Control control = LiabraryScreensTests.Find<Control>(frm, box[0]);
                        control.Focus();
                        LiabraryScreensTests.Enter(control, box[1]);
                    }
                    // The standard and the student are typed key by key: setting Text picks the entry, typing leaves none picked.
                    foreach (string[] box in new[] { new[] { "cboStandardId", "FEES POST STD" }, new[] { "cboAccId", "FEES POST STUDENT" } })
                    {
                        Control control = LiabraryScreensTests.Find<Control>(frm, box[0]);
                        control.Focus();
                        foreach (char c in box[1])
                        {
                            // WndProc is protected, so each character message is sent to the
                            // control by reflection.
                            Message msg = Message.Create(control.Handle, 0x102, (IntPtr)c, IntPtr.Zero);
                            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { msg });
                        }
                        // Leaving the box runs its leave handling with only the typed text and no
                        // entry picked.
                        LiabraryScreensTests.Leave(control);
                    }
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdPurc");
                    grd.Focus();
                    // ColAccId takes the fee account by name and colCommPerc takes the amount;
                    // GridKeys tabs along the line to reach each column.
                    GridKeys.Enter(grd, "ColAccId", "FEES POST TUITION");
                    GridKeys.Enter(grd, "colCommPerc", "25000");
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    // Rows joins a row's values with commas, so the one expected row reads
                    // DrAcId,CrAcId,Amount,Date; a second matching row would add "; …" and fail
                    // the check.
                    Assert.Equal(nStudentId + "," + nFeeId + ",25000,15/06/2024", Rows("Select DrAcId, CrAcId, Amount, Date From " +
                        cDb + "JournalMst Where Entry = 'PRAT' And CrAcId = " + nFeeId));
                    // Editing the saved entry: leaving the student box must not find the entry itself a duplicate.
                    int nClosed = closer.Closed;
                    // The count taken just before Edit is the baseline: any dialog raised by Edit
                    // or by leaving cboAccId raises Closed and fails the equality below.
                    LiabraryScreensTests.Click(frm, "btnEdit");
                    Control cboAccId = LiabraryScreensTests.Find<Control>(frm, "cboAccId");
                    cboAccId.Focus();
                    LiabraryScreensTests.Leave(cboAccId);
                    // A 600 ms pump spans at least one 300 ms DialogCloser tick, so a dialog
                    // opened by the leave is counted before the check.
                    LiabraryScreensTests.Pump(600);
                    Assert.Equal(nClosed, closer.Closed);
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>
        /// Formats a query result as text: columns joined with ",", rows with "; ", DateTime values
        /// as dd/MM/yyyy in the invariant culture, and everything else through Tostring. For
        /// example, a date of 15 June 2024 becomes "15/06/2024".
        /// </summary>
        static string Rows(string cSql)
        {
            return string.Join("; ", LiabraryScreensTests.Read(cSql).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Select(o => o is DateTime ?
                ((DateTime)o).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) : o.Tostring()))));
        }
    }
}
