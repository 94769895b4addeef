/*
 * These are user-interface tests that drive the bulk, rate and retailer-order screens inside an
 * MDI parent against the SQL Server fixture, then check what reached the database or what the
 * screens showed. Each test seeds its own agent, book, parties and items through Masters under a
 * unique prefix, and indexes the ids by their position in the returned array. Controls are filled
 * through Pick and GridKeys, buttons are pressed, and Pump lets the queued events run before
 * anything is checked. Modal dialogs are closed by a DialogCloser or by a Timer that ticks on the
 * UI thread. Several tests delete the invoices and orders they made, so later counts do not
 * include them.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    /// <summary>Agent Party Item Rate lines, Sale / Challan Bulk postings, a blank date on the bulk screen, and Sale Retailer Order (closing, edit).</summary>
    [Collection("SqlServer")]
    public class BulkEntryTests
    {
        /// <summary>
        /// xUnit supplies the collection's fixture, so the server is ready before any test runs;
        /// the body is empty because the tests reach the database through BaseClass and GlobalVars.
        /// </summary>
        public BulkEntryTests(SqlServerFixture server)
        {
        }

        /// <summary>The agent's parties and items: agent, sales book, two parties of the agent, two items.</summary>
        static int[] Masters(string cPrefix)
        {
            // This runs before any account is added, so the masters below are created in the
            // company it prepares.
            LiabraryScreensTests.PrepareCompany();
            // Every name carries the prefix, so tests do not collide and the grids can later be
            // typed or matched by text such as "APIR MEHTA".
            int nAgentId = BaseClass.AddNewAccount(cPrefix + " AGENT", "AGENT", "SUNDRY CREDITORS", "");
            int nBookId = BaseClass.AddNewAccount(cPrefix + " BOOK", "SALES BOOK", "SALES A/C", "");
            int nParty1 = BaseClass.AddNewAccount(cPrefix + " MEHTA", "SALES", "SUNDRY DEBTORS", "");
            int nParty2 = BaseClass.AddNewAccount(cPrefix + " KAPOOR", "SALES", "SUNDRY DEBTORS", "");
            // AgentId is written to AccMst in both the common and the current database, so either
            // copy links both parties to the agent.
            foreach (string cDb in new[] { GlobalVars.gComDatabase, GlobalVars.gCurDatabase })
            {
                BaseClass.ExecuteSQLParam("Update " + cDb + ".dbo.AccMst Set AgentId = @p0 Where AccId In (@p1, @p2)", nAgentId, nParty1, nParty2);
            }
            string cCur = GlobalVars.gCurDatabase + ".dbo.";
            // The insert returns no id, so each item's id is read back by name; Max(ItemId) takes
            // the newest row if the name already exists.
            BaseClass.ExecuteSQLParam("Insert Into " + cCur + "ItemMst (ItemName) Values (@p0)", cPrefix + " RAYON");
            BaseClass.ExecuteSQLParam("Insert Into " + cCur + "ItemMst (ItemName) Values (@p0)", cPrefix + " VOILE");
            int nItem1 = BaseClass.ExecScalarParam("Select Max(ItemId) From " + cCur + "ItemMst Where ItemName = @p0", cPrefix + " RAYON").ToInt32();
            int nItem2 = BaseClass.ExecScalarParam("Select Max(ItemId) From " + cCur + "ItemMst Where ItemName = @p0", cPrefix + " VOILE").ToInt32();
            // The order is fixed: [0] agent, [1] book, [2] MEHTA, [3] KAPOOR, [4] RAYON, [5]
            // VOILE. Every test depends on these positions.
            return new[] { nAgentId, nBookId, nParty1, nParty2, nItem1, nItem2 };
        }

        /// <summary>Agent Party Item Rate: agent, book and two lines typed (party, item, rate), Save. Opening Party Item Rate afterwards
        /// leaves both lines, each carrying the header's agent.</summary>
        [Fact]
        public void AgentRate_Lines_SurvivePartyItemRate()
        {
            Sta.Run(() =>
            {
                int[] ids = Masters("APIR");
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                Form frmMdi = LiabraryScreensTests.NewMdi();
                // Dialogs raised while the screens are open are handled inside this scope; the
                // blank-date test reads the closer's Closed count.
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmAgentPartyItemRate", "APIR", null, "mnuAgentPartyItmRate");
                    LiabraryScreensTests.Pump(1000);
                    // Both flags are cleared before Insert, so the Save below runs with these two
                    // messages switched off.
                    frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    // The header's agent and book are picked before the grid is touched, and each
                    // Pick leaves the combo so its Leave handling runs as it would for a user.
                    Pick(frm, "cboAgentId", ids[0]);
                    Pick(frm, "cboBookId", ids[1]);
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdPurc");
                    grd.Focus();
                    // Cells are typed as party, item, rate; the second ColAccId entry starts a new
                    // line, which is why two detail rows are expected.
                    GridKeys.Enter(grd, "ColAccId", "APIR MEHTA");
                    GridKeys.Enter(grd, "ColItemId", "APIR RAYON");
                    GridKeys.Enter(grd, "colCommPerc", "4.5");
                    GridKeys.Enter(grd, "ColAccId", "APIR KAPOOR");
                    GridKeys.Enter(grd, "ColItemId", "APIR VOILE");
                    GridKeys.Enter(grd, "colCommPerc", "6");
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    frm.Close();
                    LiabraryScreensTests.Pump(300);

                    // Party Item Rate is opened and closed only so that the assertion below proves
                    // loading that screen leaves the saved lines untouched.
                    Form frmRate = BaseClass.OpenChildForm(frmMdi, "Liabrary.frmPartyItemMst", "PRAT", null, "mnuPartyItemMst");
                    LiabraryScreensTests.Pump(1000);
                    frmRate.Close();
                }
                frmMdi.Close();
                // The rows are found through the header's agent and ordered by detail id, so they
                // come back in the order they were typed.
                DataTable dt = LiabraryScreensTests.Read("Select D.AccId, D.ItemId, D.AgentId, D.CommPerc From " + cDb + "PartyItemDet D Inner Join " + cDb +
                    "PartyItemMst M On M.PartyItemId = D.PartyItemId Where M.AgentId = " + ids[0] + " Order By D.PartyItemDetId");
                // 6d must be a double because the boxed values are compared with Equals: a boxed
                // int 6 would not equal the double read from CommPerc.
                Assert.Equal(new[] { new object[] { ids[2], ids[4], ids[0], 4.5 }, new object[] { ids[3], ids[5], ids[0], 6d } },
                    dt.Rows.Cast<DataRow>().Select(r => new object[] { r["AccId"].ToInt32(), r["ItemId"].ToInt32(), r["AgentId"].ToInt32(), r["CommPerc"].ToDouble() }).ToArray());
            });
        }

        /// <summary>Sale / Challan Bulk in SALE mode, agent's lines MEHTA rayon 6.30, MEHTA voile 3.40, KAPOOR rayon 5: quantities 100, 100
        /// and 50 typed, Save. Each invoice has one bill and one journal line of its total (970, 250); after the voile line is made 125
        /// (1055) and then the rayon line 0 (425), they follow the invoice.</summary>
        [Fact]
        public void BulkSale_PostsOneBillAndJournalPerInvoice()
        {
            Sta.Run(() =>
            {
                int[] ids = Masters("BLKS");
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // The rate master and its lines are seeded by SQL here instead of through the
                // screen; the insert and the Max read run in one batch, which returns the new
                // PartyItemId.
                int nRateId = BaseClass.ExecScalarParam("Insert Into " + cDb + "PartyItemMst (Entry, Code, AgentId, BookId) Values ('APIR', 'APIR', @p0, @p1); Select Max(PartyItemId) From " + cDb + "PartyItemMst",
                    ids[0], ids[1]).ToInt32();
                // In this test CommPerc holds each line's rate: MEHTA rayon 6.3, MEHTA voile 3.4,
                // KAPOOR rayon 5.
                foreach (object[] line in new[] { new object[] { ids[2], ids[4], 6.3 }, new object[] { ids[2], ids[5], 3.4 }, new object[] { ids[3], ids[4], 5d } })
                {
                    BaseClass.ExecuteSQLParam("Insert Into " + cDb + "PartyItemDet (PartyItemId, AgentId, AccId, ItemId, CommPerc) Values (@p0, @p1, @p2, @p3, @p4)", nRateId, ids[0], line[0], line[1], line[2]);
                }
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    Form frm = BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleChlnOnLine", "FCHL", null, "mnuSaleChlnOnLine");
                    LiabraryScreensTests.Pump(1000);
                    // Module, book, agent and the dd/MM/yyyy date are set before Refresh, because
                    // the grid is loaded from them.
                    LiabraryScreensTests.Find<ComboBox>(frm, "cboModule").SelectedItem = "SALE";
                    LiabraryScreensTests.Find<ComboBox>(frm, "cboBookId").SelectedValue = ids[1];
                    LiabraryScreensTests.Find<ComboBox>(frm, "cboAgentId").SelectedValue = ids[0];
                    LiabraryScreensTests.Find<Control>(frm, "txtChlDt").Text = "15/06/2024";
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdPurc");
                    // Types the quantities of the lines (party, item order) and saves.
                    Action<string[]> save = aQty =>
                    {
                        // Refresh reloads the agent's lines on every call. Each call types all
                        // three quantities again, so the result does not depend on the quantities
                        // shown after a reload.
                        LiabraryScreensTests.Find<Button>(frm, "btnRefresh").PerformClick();
                        LiabraryScreensTests.Pump(300);
                        grd.Focus();
                        // Grid order is not assumed: each row is keyed as "party/item". The sorted
                        // keys must be exactly the three seeded lines, and IndexOf finds each row
                        // by its key.
                        string[] aOrder = grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ColAccName"].Value + "/" + r.Cells["ColItemName"].Value).ToArray();
                        Assert.Equal(new[] { "BLKS KAPOOR/BLKS RAYON", "BLKS MEHTA/BLKS RAYON", "BLKS MEHTA/BLKS VOILE" }, aOrder.OrderBy(c => c).ToArray());
                        for (int i = 0; i < aQty.Length; i++)
                        {
                            // Quantity i goes, in order, to MEHTA/RAYON, MEHTA/VOILE and
                            // KAPOOR/RAYON.
                            int nRow = Array.IndexOf(aOrder, new[] { "BLKS MEHTA/BLKS RAYON", "BLKS MEHTA/BLKS VOILE", "BLKS KAPOOR/BLKS RAYON" }[i]);
                            grd.CurrentCell = grd.Rows[nRow].Cells["ColQty"];
                            // Tab after typing commits the cell before CurrentCell moves to the
                            // next row.
                            GridKeys.Type(grd, aQty[i]);
                            GridKeys.Tab(grd);
                        }
                        LiabraryScreensTests.Find<Button>(frm, "btnSave").PerformClick();
                        LiabraryScreensTests.Pump(500);
                    };
                    // This returns [NetAmt, journal row count, first journal amount, bill row
                    // count, first bill amount], with 0 for an amount when there are no rows.
                    // ExecScalar takes the first SaleId for the party.
                    Func<int, double[]> posted = nAccId =>
                    {
                        int nSaleId = BaseClass.ExecScalar("Select SaleId From " + cDb + "SaleMst Where AccId = " + nAccId).ToInt32();
                        DataTable dtJrnl = LiabraryScreensTests.Read("Select Amount From " + cDb + "JournalMst Where Entry = 'SALE' And RecordId = " + nSaleId);
                        DataTable dtBill = LiabraryScreensTests.Read("Select Amount From " + cDb + "AdjBillMst Where Entry = 'SALE' And RecordId = " + nSaleId);
                        return new[] { BaseClass.ExecScalar("Select NetAmt From " + cDb + "SaleMst Where SaleId = " + nSaleId).ToDouble(), dtJrnl.Rows.Count, dtJrnl.Rows.Count > 0 ? dtJrnl.Rows[0][0].ToDouble() : 0,
                            dtBill.Rows.Count, dtBill.Rows.Count > 0 ? dtBill.Rows[0][0].ToDouble() : 0 };
                    };
                    save(new[] { "100", "100", "50" });
                    // MEHTA gets 100 × 6.3 + 100 × 3.4 = 630 + 340 = 970, with exactly one journal
                    // row and one bill row of that total.
                    Assert.Equal(new[] { 970d, 1, 970, 1, 970 }, posted(ids[2]));
                    // KAPOOR gets 50 × 5 = 250.
                    Assert.Equal(new[] { 250d, 1, 250, 1, 250 }, posted(ids[3]));
                    // Only the voile quantity changes: 630 + 125 × 3.4 = 1055. The counts staying
                    // at 1 show the existing postings were updated, not added to.
                    save(new[] { "100", "125", "50" });
                    Assert.Equal(new[] { 1055d, 1, 1055, 1, 1055 }, posted(ids[2]));
                    // With rayon at 0, MEHTA is 0 + 425 = 425, and KAPOOR's untouched invoice
                    // stays at 250.
                    save(new[] { "0", "125", "50" });
                    Assert.Equal(new[] { 425d, 1, 425, 1, 425 }, posted(ids[2]));
                    Assert.Equal(new[] { 250d, 1, 250, 1, 250 }, posted(ids[3]));
                    frm.Close();
                }
                frmMdi.Close();
                // The invoices go again (their triggers take the journal and bills), so the reports' tests count none of them.
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "SaleDet Where SaleId In (Select SaleId From " + cDb + "SaleMst Where AccId In (@p0, @p1))", ids[2], ids[3]);
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "SaleMst Where AccId In (@p0, @p1)", ids[2], ids[3]);
            });
        }

        /// <summary>Sale / Challan Bulk with book and agent but the date cleared, Save and Yes: the "mendatory" message comes (two dialogs
        /// answered) and nothing fails.</summary>
        [Fact]
        public void BulkSale_BlankDate_GetsItsMessage()
        {
            Sta.Run(() =>
            {
                int[] ids = Masters("BLKD");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    Form frm = BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleChlnOnLine", "FCHL", null, "mnuSaleChlnOnLine");
                    LiabraryScreensTests.Pump(1000);
                    LiabraryScreensTests.Find<ComboBox>(frm, "cboModule").SelectedItem = "SALE";
                    LiabraryScreensTests.Find<ComboBox>(frm, "cboBookId").SelectedValue = ids[1];
                    LiabraryScreensTests.Find<ComboBox>(frm, "cboAgentId").SelectedValue = ids[0];
                    // The date is cleared after book and agent are set, so the date is the only
                    // missing field.
                    LiabraryScreensTests.Find<Control>(frm, "txtChlDt").Text = "";
                    LiabraryScreensTests.Find<Button>(frm, "btnSave").PerformClick();
                    LiabraryScreensTests.Pump(500);
                    // Exactly two dialogs, the Save confirmation and the message, are expected;
                    // any extra box, such as an error, would raise the count.
                    Assert.Equal(2, closer.Closed);
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Sale Retailer Order: Add, book and party picked, Save (the screen shows the saved order with the focus on its toolbar),
        /// then closed: it closes and nothing fails.</summary>
        [Fact]
        public void RetailerOrder_ClosesAfterSave()
        {
            Sta.Run(() =>
            {
                int[] ids = Masters("RORD");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    // The screen is opened with entry code "DRSL" and the constructor argument
                    // "SALE".
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleRetailerOrdMst", "DRSL", new object[] { "SALE" }, "mnuSaleRetailerOrd");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgInsertAfterSave = false;
                    LiabraryScreensTests.Click(frm, "btnAdd", 500);
                    Pick(frm, "cboBookId", ids[1]);
                    Pick(frm, "cboAccId", ids[2]);
                    LiabraryScreensTests.Click(frm, "btnSave", 1000);
                    // The handler is attached only around Close: WinForms reports an exception
                    // thrown in a UI event handler through Application.ThreadException, and the ??
                    // keeps only the first one.
                    Exception error = null;
                    System.Threading.ThreadExceptionEventHandler handler = (o, ev) => error = error ?? ev.Exception;
                    Application.ThreadException += handler;
                    frm.Close();
                    LiabraryScreensTests.Pump(300);
                    // The handler is removed after pumping, so the events raised while closing are
                    // covered but later tests are not.
                    Application.ThreadException -= handler;
                    Assert.Null(error);
                    // IsDisposed shows that Close went through; a form that cancelled its closing
                    // would not be disposed.
                    Assert.True(frm.IsDisposed);
                }
                frmMdi.Close();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "SaleMst Where AccId = @p0", ids[2]);
            });
        }

        /// <summary>Sale Retailer Order: an order saved, then deleted by another user, and Edit clicked: the screen does not fail.</summary>
        [Fact]
        public void RetailerOrder_EditAfterOtherUserDeleted_DoesNotFail()
        {
            Sta.Run(() =>
            {
                int[] ids = Masters("RODL");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleRetailerOrdMst", "DRSL", new object[] { "SALE" }, "mnuSaleRetailerOrd");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgInsertAfterSave = false;
                    LiabraryScreensTests.Click(frm, "btnAdd", 500);
                    Pick(frm, "cboBookId", ids[1]);
                    Pick(frm, "cboAccId", ids[2]);
                    LiabraryScreensTests.Click(frm, "btnSave", 1000);
                    // Deleting the saved order by SQL while the screen still shows it stands for
                    // another user's delete before Edit is clicked.
                    BaseClass.ExecuteSQLParam("Delete From " + cDb + "SaleMst Where AccId = @p0", ids[2]);
                    LiabraryScreensTests.Click(frm, "btnEdit", 500);
                    frm.Close();
                    LiabraryScreensTests.Pump(300);
                }
                frmMdi.Close();
            });
        }

        /// <summary>Sale Retailer Order: an order whose line is taken from direct-sale invoice 8801, edited and "Estimate" chosen: the
        /// invoice list shows 8801 ticked.</summary>
        [Fact]
        public void RetailerOrder_EditFromEstimate_LinkedInvoiceTicked()
        {
            Sta.Run(() =>
            {
                int[] ids = Masters("ROES");
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // Invoice 8801 belongs to KAPOOR (ids[3]) with the DRSL code, and has one RAYON
                // line of quantity 5, whose detail id is kept for the link.
                int nInvId = BaseClass.ExecScalarParam("Insert Into " + cDb + "SaleMst (Entry, Code, InvNo, InvDt, AccId) Values ('SALE', 'DRSL', 8801, @p0, @p1); Select Max(SaleId) From " + cDb + "SaleMst",
                    new DateTime(2024, 6, 10), ids[3]).ToInt32();
                int nInvDetId = BaseClass.ExecScalarParam("Insert Into " + cDb + "SaleDet (SaleId, SrNo, ItemId, Qty) Values (@p0, 1, @p1, 5); Select Max(SaleDetId) From " + cDb + "SaleDet",
                    nInvId, ids[4]).ToInt32();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                string cChk = null;
                // Every 300 ms on the UI thread, every open modal form is closed. The selection
                // list's 8801 row has its ColChk value recorded before the list is closed; any
                // other dialog gives grdList null and is only closed.
                Timer list = new Timer { Interval = 300 };
                list.Tick += (s, e) =>
                {
                    foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        DataGridView grdList = dlg is frmSelectionList ? LiabraryScreensTests.Find<DataGridView>(dlg, "grdSelection") : null;
                        DataGridViewRow row = grdList == null ? null : grdList.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells["InvNo"].Value.ToInt32() == 8801);
                        if (row != null)
                        {
                            cChk = row.Cells["ColChk"].Value.Tostring();
                        }
                        dlg.Close();
                    }
                };
                list.Start();
                try
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleRetailerOrdMst", "DRSL", new object[] { "SALE" }, "mnuSaleRetailerOrd");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgInsertAfterSave = false;
                    LiabraryScreensTests.Click(frm, "btnAdd", 500);
                    Pick(frm, "cboBookId", ids[1]);
                    Pick(frm, "cboAccId", ids[2]);
                    LiabraryScreensTests.Click(frm, "btnSave", 1000);
                    int nOrdId = BaseClass.ExecScalar("Select Max(SaleId) From " + cDb + "SaleMst Where AccId = " + ids[2]).ToInt32();
                    // The order's line is inserted by SQL after Save and points at the invoice
                    // line through EstimateSaleDetId, so Edit loads a line taken from 8801.
                    BaseClass.ExecuteSQLParam("Insert Into " + cDb + "SaleDet (SaleId, SrNo, ItemId, Qty, EstimateSaleDetId) Values (@p0, 1, @p1, 5, @p2)", nOrdId, ids[4], nInvDetId);
                    LiabraryScreensTests.Click(frm, "btnEdit", 500);
                    ComboBox cboFromOrdChl = LiabraryScreensTests.Find<ComboBox>(frm, "cboFromOrdChl");
                    cboFromOrdChl.Focus();
                    cboFromOrdChl.SelectedItem = "Estimate";
                    // 0x100 is WM_KEYDOWN. Sending Tab through PreProcessMessage runs the combo's
                    // key handling as a real Tab would, which is what brings up the invoice list.
                    Message msg = Message.Create(cboFromOrdChl.Handle, 0x100, (IntPtr)(int)Keys.Tab, IntPtr.Zero);
                    cboFromOrdChl.PreProcessMessage(ref msg);
                    LiabraryScreensTests.Pump(500);
                    // The tick has already read ColChk as text; "1" means 8801 was shown ticked.
                    Assert.Equal("1", cChk);
                    frm.RaiseCancel_Click();
                    LiabraryScreensTests.Pump(300);
                    frm.Close();
                }
                finally
                {
                    // The timer is stopped in finally, so even after a failed assertion it does
                    // not keep closing dialogs.
                    list.Stop();
                    list.Dispose();
                    frmMdi.Close();
                }
                // Both parties' rows are removed, the order's and the invoice's details first,
                // then their headers.
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "SaleDet Where SaleId In (Select SaleId From " + cDb + "SaleMst Where AccId In (@p0, @p1)); Delete From " + cDb +
                    "SaleMst Where AccId In (@p0, @p1)", ids[2], ids[3]);
            });
        }

        /// <summary>Sale Retailer Order with the control centre's LASTGRIDDATA on, an item of mend rate 5, a line of Cut 10 and Weight
        /// 90 and a Fold of 6 typed (above 5 % of 100): the alert, answered No, names 5 as the most (it named 100 / 5 = 20, and No set
        /// the Fold to that).</summary>
        [Fact]
        public void RetailerOrder_FoldAboveMendRate_AlertNamesMendRatePercent()
        {
            Sta.Run(() =>
            {
                int[] ids = Masters("ROFD");
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // RAYON gets mend rate 5, which is the limit the Fold is checked against.
                BaseClass.ExecuteSQLParam("Update " + cDb + "ItemMst Set MendRate = 5 Where ItemId = @p0", ids[4]);
                string cCenter = "frmSaleRetailerOrdMst_DRSL_Center";
                string cCenterTable = GlobalVars.gComDatabase + ".dbo.UserRepXml";
                // This control-centre row, keyed by the screen's center name and the company, sets
                // LASTGRIDDATA to Y; the finally block deletes it again.
                BaseClass.ExecuteSQLParam("Insert Into " + cCenterTable + " (RepName, RepStyle, CompId, XmlText) Values (@p0, @p0, @p1, @p2)",
                    cCenter, GlobalVars.gnCompId, "<" + cCenter + "><column name=\"LASTGRIDDATA\" Value=\"Y\" /></" + cCenter + ">");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                // The mend-rate alert is read and answered No; other dialogs are closed.
                string cAlert = null;
                Timer answer = new Timer { Interval = 200 };
                answer.Tick += (s, e) =>
                {
                    foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // The dialog with a No button is taken to be the alert. Its text is read
                        // through reflection from the private msgbox_text field, then No is
                        // clicked; any other modal form is only closed.
                        Button btnNo = dlg.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "No");
                        if (btnNo != null)
                        {
                            cAlert = dlg.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg).Tostring();
                            btnNo.PerformClick();
                        }
                        else
                        {
                            dlg.Close();
                        }
                    }
                };
                answer.Start();
                try
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleRetailerOrdMst", "DRSL", new object[] { "SALE" }, "mnuSaleRetailerOrd");
                    LiabraryScreensTests.Pump(1000);
                    LiabraryScreensTests.Click(frm, "btnAdd", 500);
                    Pick(frm, "cboBookId", ids[1]);
                    Pick(frm, "cboAccId", ids[2]);
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdPurc");
                    grd.Focus();
                    GridKeys.Enter(grd, "colItemId", "ROFD RAYON");
                    GridKeys.Enter(grd, "ColCut", "10");
                    GridKeys.Enter(grd, "ColWeight", "90");
                    GridKeys.Enter(grd, "ColFold", "6");
                    LiabraryScreensTests.Pump(500);
                    // Fold 6 is above the 5 allowed by mend rate 5 (5 % of 100), so the alert must
                    // start with a maximum of 5.
                    Assert.StartsWith("Maximum Return Qty : 5\n", cAlert);
                    frm.RaiseCancel_Click();
                    LiabraryScreensTests.Pump(300);
                    frm.Close();
                }
                finally
                {
                    answer.Stop();
                    answer.Dispose();
                    frmMdi.Close();
                    BaseClass.ExecuteSQLParam("Delete From " + cCenterTable + " Where RepName = @p0", cCenter);
                }
            });
        }

        /// <summary>
        /// The combo is focused, given its value, then left, so its leave handling runs as if a
        /// user had chosen the value.
        /// </summary>
        static void Pick(Form frm, string cName, int nValue)
        {
            ComboBox combo = LiabraryScreensTests.Find<ComboBox>(frm, cName);
            combo.Focus();
            combo.SelectedValue = nValue;
            LiabraryScreensTests.Leave(combo);
        }
    }
}
