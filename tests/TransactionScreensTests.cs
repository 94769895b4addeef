/*
 * Opens the purchase invoice screen against a prepared company that has three new accounts of
 * types MILL, COMMON and DEBTORS. It finds the grid column ColMillId by walking every nested
 * control of the form. It then checks that the table bound to that column lists the first two
 * account names and not the third.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    [Collection("SqlServer")]
    public partial class TransactionScreensTests
    {
        readonly SqlServerFixture server;

        public TransactionScreensTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>The purchase invoice's Mill Name column lists the mill and common accounts (its resource SQL), not the other parties.</summary>
        [Fact]
        public void PurchaseInvoice_MillColumn_ListsTheMills()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cAcc = GlobalVars.gCurDatabase + ".dbo.AccMst";
                BaseClass.ExecuteSQL("Insert Into " + cAcc + " (AccName, AccType) Values ('SHREE MILL', 'MILL')");
                BaseClass.ExecuteSQL("Insert Into " + cAcc + " (AccName, AccType) Values ('BOTH WAYS CO', 'COMMON')");
                BaseClass.ExecuteSQL("Insert Into " + cAcc + " (AccName, AccType) Values ('SOME BUYER', 'DEBTORS')");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (new DialogCloser())
                {
                    Form frm = BaseClass.OpenChildForm(frmMdi, "Transaction.frmPurcMst", "PURC", new object[] { "PURC" }, "mnuPurchaseInvoice");
                    LiabraryScreensTests.Pump(500);
                    // The search runs through every grid at any depth, because a grid can sit
                    // inside containers rather than directly on the form. Single throws if no
                    // column, or more than one column, is named ColMillId.
                    ZalverioComboColumn colMill = (ZalverioComboColumn)frm.Controls.OfType<Control>().SelectMany(AllControls).OfType<DataGridView>()
                        .SelectMany(g => g.Columns.Cast<DataGridViewColumn>()).Single(c => c.Name == "ColMillId");
                    // The column's DataSource is cast to DataTable and each row's MillName is
                    // read. The cast throws if the column is bound to anything else.
                    string[] aMills = ((DataTable)colMill.DataSource).Rows.Cast<DataRow>().Select(r => r["MillName"].ToString()).ToArray();
                    Assert.Contains("SHREE MILL", aMills);
                    Assert.Contains("BOTH WAYS CO", aMills);
                    Assert.DoesNotContain("SOME BUYER", aMills);
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>
        /// Yields the control itself and then each descendant, depth first, by recursing into every
        /// child's own Controls collection.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> AllControls(Control control)
        {
            return new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(AllControls));
        }
    }
}
