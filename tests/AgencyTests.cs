/*
 * Seeds an agency sale order, opens frmAgncSaleOrdMst through an MDI parent as the AORD menu entry
 * does, starts a new order and saves it, then checks the stored numbers and deletes every AORD
 * order; the Insert, focus and Save steps are separated by message pumps so the form's own
 * handlers run in between.
 */
using System.Windows.Forms;
using Liabrary;
using Xunit;
using L = Tests.LiabraryScreensTests;

namespace Tests
{
    [Collection("SqlServer")]
    public class AgencyTests
    {
        public AgencyTests(SqlServerFixture server)
        {
        }

        /// <summary>A new agency sale order (frmAgncSaleOrdMst, AORD) after one of serial 5 and order no 9: entering the serial box
        /// gives serial 6, and Save numbers the order 10.</summary>
        [Fact]
        public void AgencySaleOrder_New_TakesNextSerialAndOrderNo()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // The seeded serial 5 and order no 9 are the highest of this entry, so the new
                // order should get 6 and 10.
                BaseClass.ExecuteSQL("Insert Into " + cDb + "SaleOrdMst (Entry, Code, SerialNo, OrdNo) Values ('AORD', 'AORD', 5, 9)");
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmAgncSaleOrdMst", "AORD", new object[] { "AORD" }, "mnuAgSaleOrd");
                    L.Pump(1000);
                    frm.msgUpdateAlert = false;
                    frm.RaiseInsert_Click();
                    L.Pump(300);
                    Control txtSerialNo = L.Find<Control>(frm, "txtSerialNo");
                    // The serial is only checked after the box gains focus and the queue is
                    // pumped, since entering it is what fills it.
                    txtSerialNo.Focus();
                    L.Pump(100);
                    Assert.Equal("6", txtSerialNo.Text);
                    frm.RaiseSave_Click();
                    L.Pump(500);
                    frm.Close();
                }
                frmMdi.Close();
                Assert.Equal(10, BaseClass.ExecScalar("Select OrdNo From " + cDb + "SaleOrdMst Where Entry = 'AORD' And SerialNo = 6").ToInt32());
                // Removes the seeded order and the saved one together, both being AORD.
                BaseClass.ExecuteSQL("Delete From " + cDb + "SaleOrdMst Where Entry = 'AORD'");
            });
        }
    }
}
