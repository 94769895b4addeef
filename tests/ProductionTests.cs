/*
 * Drives the Production, Estimate Production and Production Formula screens through their own
 * controls, as a user would, then checks what the screen shows or what was saved. Each test
 * prepares the company, opens the screen as a child of a new MDI window and types into it with the
 * shared key helpers, with Pump waits so queued messages, validation and timers run between steps.
 * A DialogCloser scope closes the dialogs the screens raise, and its Closed count lets a test
 * check how many appeared. Because the tests share one SQL Server database, each finds its saved
 * rows by a unique name, remark or id.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    /// <summary>Production driven through its screen as a user does.</summary>
    [Collection("SqlServer")]
    public class ProductionTests
    {
        /// <summary>
        /// The fixture parameter makes xUnit set up the shared SqlServerFixture for this collection
        /// first; nothing from it is kept.
        /// </summary>
        public ProductionTests(SqlServerFixture server)
        {
        }

        /// <summary>Production From Recipe Y, the recipe typed into its combo and left with Tab: Recipe Qty shows the recipe's
        /// quantity and ProdMst.RecQty is saved with it.</summary>
        [Fact]
        public void Production_RecipePicked_TakesItsQuantity()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                // Prefix that qualifies every table with the current company database and the dbo
                // schema, so the SQL works whatever database the connection is on.
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // One batch inserts the recipe with RecQty 100 and returns its id through
                // Max(RecipeId); the name goes in as @p0.
                int nRecipeId = BaseClass.ExecScalarParam("Insert Into " + cDb + "RecipeMst (RecName, RecQty, Entry, Code, SerialNo) Values (@p0, 100, 'RECP', '', 1); " +
                    "Select Max(RecipeId) From " + cDb + "RecipeMst", "PROD TEST RECIPE").ToInt32();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmProdMst", "PROD", null, "mnuProdMst");
                    LiabraryScreensTests.Pump(1000);
                    // Cleared before Save, unlike the Alt+S test below, which leaves it set and
                    // then works on the next entry's grid.
                    frm.msgInsertAfterSave = false;
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    Control cboFromRecipe = LiabraryScreensTests.Find<Control>(frm, "cboFromRecipe");
                    cboFromRecipe.Focus();
                    // "Y" turns on From Recipe, and the recipe combo is then filled in.
                    LiabraryScreensTests.Enter(cboFromRecipe, "Y");
                    Control cboRecipeId = LiabraryScreensTests.Find<Control>(frm, "cboRecipeId");
                    cboRecipeId.Focus();
                    foreach (char c in "PROD TEST RECIPE")
                    {
                        // 0x102 is WM_CHAR, sent straight to the combo's protected WndProc through
                        // reflection, so the combo handles each character as typed instead of
                        // having its Text set.
                        Message msg = Message.Create(cboRecipeId.Handle, 0x102, (IntPtr)c, IntPtr.Zero);
                        typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cboRecipeId, new object[] { msg });
                    }
                    // Leaving the combo with Tab is what makes the screen copy the recipe's
                    // quantity into Recipe Qty.
                    HotelReservationTests.Key(cboRecipeId, Keys.Tab);
                    LiabraryScreensTests.Pump(300);
                    // Expects the 100 inserted with the recipe above.
                    Assert.Equal(100, LiabraryScreensTests.Find<Control>(frm, "txtRecQty").Text.ToDouble());
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    // RecipeId is unique to this test's recipe, so it finds only this production's
                    // row.
                    Assert.Equal(100, BaseClass.ExecScalar("Select RecQty From " + cDb + "ProdMst Where RecipeId = " + nRecipeId).ToDouble());
                    // Closed inside the using, so any dialog raised on close is still dismissed.
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Production with a line typed (100 x 80) and its Amount cell opened with F2 on "8,000.00", saved with Alt+S: the edit
        /// ends with the save (Mono's cell refused the group separator, so the editor stayed over the next entry's grid and focusing
        /// the grid ended the program); the next entry's grid takes the focus and Tab, and the line keeps its 8000.</summary>
        [Fact]
        public void Production_AltSWithCellInEdit_NextEntryGridTakesFocus()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // A unique item name, so the grid's item lookup finds exactly this item.
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName) Values (@p0)", "PROD ALT S ITEM");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmProdMst", "PROD", null, "mnuProdMst");
                    LiabraryScreensTests.Pump(1000);
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    // The remark is what the final query uses to find this production.
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtRemarks"), "ALT S WITH CELL IN EDIT");
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdPurcChln");
                    grd.Focus();
                    GridKeys.Enter(grd, "colItemId", "PROD ALT S ITEM");
                    GridKeys.Enter(grd, "ColQty", "100");
                    // 100 x 80 gives the 8000 Amount checked at the end.
                    GridKeys.Enter(grd, "ColRate", "80");
                    GridKeys.TabTo(grd, "colAmount");
                    // F2 opens the Amount cell's editor over the formatted value, so the save
                    // starts with the edit still open.
                    HotelReservationTests.Key(grd, Keys.F2);
                    // Alt+S goes to the editing control rather than the form, as it would with the
                    // cell in edit.
                    LiabraryScreensTests.Alt(grd.EditingControl, 's');
                    LiabraryScreensTests.Pump(1000);
                    grd.Focus();
                    // Focus and Tab land on the next entry's grid; this only works if the save
                    // ended the edit.
                    HotelReservationTests.Key(grd, Keys.Tab);
                    frm.Close();
                }
                frmMdi.Close();
                // Read after both windows are closed; the join on ProdId finds the line by its
                // master's remark.
                Assert.Equal(8000, BaseClass.ExecScalar("Select ProdDet.Amount From " + cDb + "ProdDet Join " + cDb + "ProdMst On ProdMst.ProdId = ProdDet.ProdId " +
                    "Where ProdMst.Remarks = 'ALT S WITH CELL IN EDIT'").ToDouble());
            });
        }

        /// <summary>Estimate Production with a line of 2.5 at 3 typed and saved: ProdMst keeps Amount 7.5 and TotQty 2.5, as the screen
        /// shows them, not rounded to whole numbers.</summary>
        [Fact]
        public void EstimateProduction_FractionalLine_SavesExactTotals()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName) Values (@p0)", "ESTIMATE FRACTION ITEM");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    // Opened with entry EROD, which the assertion's Where clause also uses.
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmEstimateProdMst", "EROD", null, "mnuEstimateProdMst");
                    LiabraryScreensTests.Pump(1000);
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtRemarks"), "ESTIMATE FRACTION");
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdPurcChln");
                    grd.Focus();
                    GridKeys.Enter(grd, "colItemId", "ESTIMATE FRACTION ITEM");
                    GridKeys.Enter(grd, "ColQty", "2.5");
                    // 2.5 x 3 gives the expected Amount of 7.5, and TotQty is the 2.5 quantity.
                    GridKeys.Enter(grd, "ColRate", "3");
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    frm.Close();
                }
                frmMdi.Close();
                // Rows[0] throws if nothing was saved; the two values are joined as
                // "Amount,TotQty".
                Assert.Equal("7.5,2.5", string.Join(",", LiabraryScreensTests.Read("Select Amount, TotQty From " + cDb + "ProdMst Where Entry = 'EROD' And Remarks = 'ESTIMATE FRACTION'")
                    .Rows[0].ItemArray.Select(v => v.ToDouble())));
            });
        }

        /// <summary>Production: a Waste Qty of 5 typed while Prod Qty is blank saves a finite Waste % (it was 5 x 100 / 0, infinity).</summary>
        [Fact]
        public void Production_WasteQtyWithoutProdQty_SavesFinitePercent()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmProdMst", "PROD", null, "mnuProdMst");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgInsertAfterSave = false;
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtRemarks"), "WASTE WITHOUT PROD QTY");
                    // Prod Qty stays blank, so the Waste % is worked out against a zero quantity.
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtWasteQty"), "5");
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    frm.Close();
                }
                frmMdi.Close();
                // Rows joined with ";", so "5,0" means exactly one saved row, with Waste % 0.
                Assert.Equal("5,0", string.Join(";", LiabraryScreensTests.Read("Select WasteQty, WastePerc From " + cDb + "ProdMst Where Remarks = 'WASTE WITHOUT PROD QTY'").Rows
                    .Cast<System.Data.DataRow>().Select(r => r["WasteQty"].ToDouble() + "," + r["WastePerc"].ToDouble())));
            });
        }

        /// <summary>Production: "40" typed into a line's LotNo cell (no such lot) and Tab; "'40' is not in the list. Add it ?" answered
        /// other than Yes leaves the cell blank (Mono wrote the typed 40 as the LotId).</summary>
        [Fact]
        public void Production_LotNotInList_NoLeavesNoValue()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                BaseClass.ExecuteSQLParam("Insert Into " + GlobalVars.gCurDatabase + ".dbo.ItemMst (ItemName) Values (@p0)", "PROD LOT ITEM");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmProdMst", "PROD", null, "mnuProdMst");
                    LiabraryScreensTests.Pump(1000);
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdPurcChln");
                    grd.Focus();
                    GridKeys.Enter(grd, "colItemId", "PROD LOT ITEM");
                    // No lot "40" exists, so leaving the cell raises the add-it prompt.
                    GridKeys.Enter(grd, "ColLotId", "40");
                    // The wait lets the prompt appear and the closer dismiss it.
                    LiabraryScreensTests.Pump(500);
                    // Expects exactly one dialog closed and the lot cell reading 0 rather than the
                    // typed 40.
                    Assert.Equal("1,0", closer.Closed + "," + grd.Rows[0].Cells["ColLotId"].Value.ToInt32());
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Production Formula: a recipe added and saved through the toolbar, then Cancel and View: the View list holds the
        /// recipe just saved (it was read only when the screen opened), and Enter on its row shows it.</summary>
        [Fact]
        public void ProductionFormula_SavedRecipe_InViewList()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                // Declared outside the using because the View steps below still use the screen
                // after the closer is disposed.
                frmNavigation frm;
                using (DialogCloser closer = new DialogCloser())
                {
                    frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmRecipeMst", "RECP", null, "mnuRecipeMst");
                    LiabraryScreensTests.Pump(1000);
                    LiabraryScreensTests.Click(frm, "btnAdd");
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtRecName"), "VIEW LIST RECIPE");
                    // Each toolbar click waits 1000 ms, so the save finishes before Cancel.
                    LiabraryScreensTests.Click(frm, "btnSave", 1000);
                    LiabraryScreensTests.Click(frm, "btnCancel", 1000);
                }
                // Filled in by the timer only if the saved recipe is in the View list.
                string cPicked = "";
                // A Windows Forms timer ticks on the UI thread, so it still runs while the View
                // list holds the message loop.
                using (Timer chooser = new Timer { Interval = 100 })
                {
                    // The saved recipe's row made current in the View list and taken with Enter; without it the list is closed.
                    chooser.Tick += (s, e) =>
                    {
                        // Copied with ToList because closing a dialog changes
                        // Application.OpenForms during the loop.
                        foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f is frmSelectionList).ToList())
                        {
                            // Stopped at the first list found, so later ticks cannot send Enter
                            // again.
                            chooser.Stop();
                            DataGridView grd = LiabraryScreensTests.Find<DataGridView>(dlg, "grdSelection");
                            DataGridViewRow row = grd.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells["RecName"].Value.Tostring() == "VIEW LIST RECIPE");
                            if (row == null)
                            {
                                // Without the row the list is closed, and cPicked stays empty so
                                // the assertion fails.
                                dlg.Close();
                                continue;
                            }
                            cPicked = row.Cells["RecName"].Value.Tostring();
                            grd.CurrentCell = row.Cells["RecName"];
                            // Enter on the current row takes it, and the screen then shows that
                            // recipe.
                            HotelReservationTests.Key(grd, Keys.Enter);
                        }
                    };
                    // Started before the click, because the click may not return until the View
                    // list has closed.
                    chooser.Start();
                    LiabraryScreensTests.Click(frm, "btnView", 1500);
                }
                // Checks both the row taken from the list and the name the screen then shows.
                Assert.Equal("VIEW LIST RECIPE,VIEW LIST RECIPE", cPicked + "," + LiabraryScreensTests.Find<Control>(frm, "txtRecName").Text);
                frm.Close();
                frmMdi.Close();
                // The saved recipe is deleted so later tests on the shared database do not see it.
                BaseClass.ExecuteSQL("Delete From " + GlobalVars.gCurDatabase + ".dbo.RecipeMst Where RecName = 'VIEW LIST RECIPE'");
            });
        }
    }
}
