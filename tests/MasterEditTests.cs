/*
 * Three screen tests in the SqlServer collection: Master Edit storing typed cells, Account Opening
 * saving a row that a search hid, and Stock Transfer stopping when the company has no next year.
 * Each test prepares the company, seeds its rows by SQL and opens its screen in a new MDI with the
 * menu key. It then works the screen with focus, keys and clicks, and afterwards checks the
 * database or the captured message text. Module and TypeCell are the shared steps used by the
 * Master Edit test.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liabrary;
using Xunit;
using L = Tests.LiabraryScreensTests;

namespace Tests
{
    [Collection("SqlServer")]
    public class MasterEditTests
    {
        /// <summary>
        /// xUnit injects the collection's SqlServerFixture; nothing is kept from it.
        /// </summary>
        public MasterEditTests(SqlServerFixture server)
        {
        }

        /// <summary>Master Edit (frmOnAccount), search off: an account's code (text) and due days (number), and an item's code, typed
        /// into their cells with plain keys and left with Tab, are stored (the account in the common and the year database).</summary>
        [Fact]
        public void MasterEdit_TypedCells_AreStored()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // The returned id is used both to find the account's grid row and to query AccMst
                // in both databases.
                int nAccId = BaseClass.AddNewAccount("MASTER EDIT PARTY", "SALES", "SUNDRY DEBTORS", "");
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName) Values (@p0)", "MASTER EDIT ITEM");
                int nItemId = BaseClass.ExecScalarParam("Select ItemId From " + cDb + "ItemMst Where ItemName = @p0", "MASTER EDIT ITEM").ToInt32();
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    Form frm = BaseClass.OpenChildForm(frmMdi, "Liabrary.frmOnAccount", null, null, "mnuMsterEdit");
                    L.Pump(500);
                    DataGridView grd = L.Find<DataGridView>(frm, "grdOpening");
                    // The module is chosen before the search, so the grid that TypeCell searches
                    // by AccId is the account list.
                    Module(frm, "Account");
                    L.Find<Button>(frm, "btnSearch").PerformClick();
                    TypeCell(grd, "AccId", nAccId, "AccCode", "MEP01");
                    // TypeCell picks the row again by AccId, so this second cell does not depend
                    // on where the previous Tab left the current cell.
                    TypeCell(grd, "AccId", nAccId, "DueDays", "45");
                    // Switching to Item lets the grid be searched by ItemId for the item's code.
                    Module(frm, "Item");
                    TypeCell(grd, "ItemId", nItemId, "ItemCode", "MEI");
                    frm.Close();
                }
                frmMdi.Close();
                // The account is checked in the common and the year database. For example, AccCode
                // MEP01 and DueDays 45 give "MEP01|45".
                foreach (string cDatabase in new[] { GlobalVars.gComDatabase, GlobalVars.gCurDatabase })
                {
                    Assert.Equal("MEP01|45", BaseClass.ExecScalar("Select AccCode + '|' + Convert(varchar(10), DueDays) From " + cDatabase + ".dbo.AccMst Where AccId = " + nAccId).Tostring());
                }
                Assert.Equal("MEI", BaseClass.ExecScalar("Select ItemCode From " + cDb + "ItemMst Where ItemId = " + nItemId).Tostring());
            });
        }

        /// <summary>Account Opening (frmAccOpening): an opening of 1500 typed into an account's row, then a search ("[OTHER]", no throw)
        /// that hides the row, then Save: the opening is stored.</summary>
        [Fact]
        public void AccountOpening_RowHiddenBySearch_IsSaved()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                int nAccId = BaseClass.AddNewAccount("OPENING HIDDEN PARTY", "SALES", "SUNDRY DEBTORS", "");
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    Form frm = BaseClass.OpenChildForm(frmMdi, "Liabrary.frmAccOpening", null, null, "mnuAccOpening");
                    L.Pump(500);
                    DataGridView grd = L.Find<DataGridView>(frm, "grdOpening");
                    grd.Focus();
                    // Single throws if the account's row is absent or appears twice, so the test
                    // fails at this point.
                    grd.CurrentCell = grd.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ColAccId"].Value.ToInt32() == nAccId).Cells["ColOpening"];
                    GridKeys.Type(grd, "1500");
                    // Tab commits the typed 1500 before the search hides the row. The assertion
                    // below then shows that Save still includes the hidden row.
                    GridKeys.Tab(grd);
                    L.Enter(L.Find<Control>(frm, "txtSearch"), "[OTHER]");
                    L.Find<Button>(frm, "btnSave").PerformClick();
                    L.Pump(500);
                    frm.Close();
                }
                frmMdi.Close();
                Assert.Equal(1500, BaseClass.ExecScalar("Select Opening From " + GlobalVars.gCurDatabase + ".dbo.AccMst Where AccId = " + nAccId).ToDouble());
            });
        }

        /// <summary>Stock Transfer in a company-year with no next year says so and opens nothing (it sent "0.dbo." tables before).</summary>
        [Fact]
        public void StockTransfer_NoNextYear_StopsWithItsMessage()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                // Clearing NextYrDbName for this company sets up the no-next-year case.
                BaseClass.ExecuteSQLParam("Update " + GlobalVars.gComDatabase + ".dbo.CompMst Set NextYrDbName = Null Where CompId = @p0", GlobalVars.gnCompId);
                Form frmMdi = L.NewMdi();
                string cMessage = "";
                // A WinForms Timer ticks on the UI thread even while a modal dialog runs its own
                // loop. Each tick reads each open modal dialog's private msgbox_text, or its
                // caption when that field is absent, adds it to cMessage and closes the dialog.
                Timer reader = new Timer { Interval = 200 };
                reader.Tick += (s, e) =>
                {
                    // ToList copies the list first, because closing a dialog changes
                    // Application.OpenForms.
                    foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        FieldInfo text = dlg.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        cMessage += text == null ? dlg.Text : text.GetValue(dlg).Tostring();
                        dlg.Close();
                    }
                };
                reader.Start();
                Form frm = BaseClass.OpenChildForm(frmMdi, "Transaction.frmSTKTransfer", null, null, "mnuStockTransfer");
                L.Pump(500);
                L.Find<Button>(frm, "btnSave").PerformClick();
                L.Pump(500);
                reader.Stop();
                Assert.Contains("Next year Not created", cMessage);
                // The transfer must not go on to open frmImportMasters.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Name == "frmImportMasters");
                frm.Close();
                frmMdi.Close();
            });
        }

        /// <summary>
        /// Focuses the module combo, enters the module name and waits for the screen to reload its
        /// grid.
        /// </summary>
        static void Module(Form frm, string cModule)
        {
            Control cboModule = L.Find<Control>(frm, "cboModule");
            cboModule.Focus();
            L.Enter(cboModule, cModule);
            L.Pump(300);
        }

        /// <summary>Clicks the cell of column cColumn on the row whose cIdColumn is nId, types cText with plain keys and leaves with Tab.</summary>
        static void TypeCell(DataGridView grd, string cIdColumn, int nId, string cColumn, string cText)
        {
            grd.Focus();
            grd.CurrentCell = grd.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[cIdColumn].Value.ToInt32() == nId).Cells[cColumn];
            // MethodInfo.Invoke calls the grid's own OnKeyPress override with the first character,
            // as a keystroke would, which opens the cell's editor. If no editor opens,
            // EditingControl is null and the next line throws.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grd, new object[] { new KeyPressEventArgs(cText[0]) });
            // The full text replaces the editor's content. For example, 'M' opens the editor and
            // "MEP01" is then set.
            grd.EditingControl.Text = cText;
            GridKeys.Tab(grd);
        }
    }
}
