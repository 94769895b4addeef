/*
 * Runs the report screens end to end against a SQL Server database. A one-time seeding step writes
 * a small set of masters and vouchers, and each test opens a report, presses Show and compares
 * grid totals with sums worked out from those rows. Open is the only way in: it builds one hidden
 * MDI parent and one DialogCloser the first time and keeps both in static fields for every later
 * test in the process. The seeded rows are shared, so most tests that add or change rows for their
 * own case put them back in a finally block, and the totals checked elsewhere count on that. The
 * enquiry and order helpers take a table prefix, so the same steps serve both the Purc and the
 * Sale tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liabrary;
using Xunit;
using Xunit.Abstractions;

namespace Tests
{
    /// <summary>Opens every Reports report through BaseClass.OpenChildForm under a hidden MDI parent, as frmMDI's menu does,
    /// clicks Show over rows entered here, and checks one grand total per report family.</summary>
    [Collection("SqlServer")]
    public class ReportsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this static flag is what keeps EnterData
        /// to one run per process rather than one run per test.
        /// </summary>
        static bool lReady;
        /// <summary>
        /// Created on the first call to Open and never closed, so each later report opens under the
        /// same parent.
        /// </summary>
        static Form frmMdi;
        /// <summary>
        /// Its Closed count only goes up, so Open notes the count before a report opens and reports
        /// the difference afterwards.
        /// </summary>
        static DialogCloser closer;
        readonly ITestOutputHelper output;

        /// <summary>
        /// The constructor runs before every test, but only the first call seeds the database,
        /// because lReady is set only after EnterData returns.
        /// </summary>
        public ReportsTests(SqlServerFixture server, ITestOutputHelper output)
        {
            this.output = output;
            if (!lReady)
            {
                EnterData();
                lReady = true;
            }
        }

        /// <summary>
        /// Builds a three-part table name, so a current database D and the table SaleMst give
        /// "D.dbo.SaleMst". Tables in the common database are named through gComDatabase instead.
        /// </summary>
        static string Cur(string cTable)
        {
            return GlobalVars.gCurDatabase + ".dbo." + cTable;
        }

        /// <summary>
        /// Reads the first column of the first row as an int. The lookups here find a row by its
        /// unique test name or take Max of the id just after an insert.
        /// </summary>
        static int Id(string cSql)
        {
            return BaseClass.ExecScalar(cSql).ToInt32();
        }

        /// <summary>Builds the schema, the company and the rows the reports read: a party in an account group, books, an item, two sales, one purchase.</summary>
        static void EnterData()
        {
            // The schema has to exist before any insert below, so this call comes first.
            BaseClass.UpdateTables();
            // The program's users type dates day first (dd/MM/yyyy), as their Windows is set.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            GlobalVars.IsAdminUser = true;
            // Every voucher date seeded or entered below falls in May or June 2024, which lies
            // inside this April-to-March year.
            GlobalVars.FyStartDate = new DateTime(2024, 4, 1);
            GlobalVars.FyEndDate = new DateTime(2025, 3, 31);
            GlobalVars.gcCompName = "TEST COMPANY";
            // Registers the test company in the common CompMst, pointing at the current database.
            // TransferOrder later sets this row's NextYrDbName.
            BaseClass.ExecuteSQL("Insert Into " + GlobalVars.gComDatabase + ".dbo.CompMst (CompName, DbName) Values ('TEST COMPANY', " + BaseClass.v2c(GlobalVars.gCurDatabase, "C") + ")");
            // Max picks the row inserted just above, on the assumption that no other company row
            // is added between the two statements.
            GlobalVars.gnCompId = Id("Select Max(CompId) From " + GlobalVars.gComDatabase + ".dbo.CompMst");

            // Accounts go through the common AccMst as the program adds them, so their AccIds match it (later tests add there).
            BaseClass.AddNewAccount("TEST PARTY", "DEBTORS", "");
            // Books are accounts too, so the sale and purchase vouchers below take their BookId
            // from AccMst.
            BaseClass.AddNewAccount("SALE BOOK", "SALES BOOK", "");
            BaseClass.AddNewAccount("PURC BOOK", "PURCHASE BOOK", "");
            // TEST PARTY is the party on every voucher here. The next two statements put it in
            // TEST GROUP, which Grey_Stock_FiltersByAccountGroup filters on.
            int nAccId = Id("Select AccId From " + Cur("AccMst") + " Where AccName = 'TEST PARTY'");
            BaseClass.ExecuteSQL("Insert Into " + Cur("AcGrpMst") + " (AcGrpName) Values ('TEST GROUP')");
            BaseClass.ExecuteSQL("Update " + Cur("AccMst") + " Set AcGrpId = " + Id("Select AcGrpId From " + Cur("AcGrpMst") + " Where AcGrpName = 'TEST GROUP'") + " Where AccId = " + nAccId);
            int nSaleBook = Id("Select AccId From " + Cur("AccMst") + " Where AccName = 'SALE BOOK'");
            int nPurcBook = Id("Select AccId From " + Cur("AccMst") + " Where AccName = 'PURC BOOK'");
            BaseClass.ExecuteSQL("Insert Into " + Cur("ItemMst") + " (ItemName) Values ('TEST ITEM')");
            int nItemId = Id("Select ItemId From " + Cur("ItemMst") + " Where ItemName = 'TEST ITEM'");

            // Becomes the invoice number, so the two sales are invoices 1 and 2. Sale_PartySummary
            // picks out invoice 1 by that number.
            int nSale = 0;
            // Two sales at rate 100, for quantities 10 and 15.5, give amounts 1000 and 1550. Their
            // quantities add up to the 25.5 in Sale_BillSummary, and with the agency sale of 300
            // their NetAmts add up to the 2850 in Tax_Registers.
            foreach (double nQty in new[] { 10.0, 15.5 })
            {
                nSale++;
                // The doubles are joined into the SQL as text. The en-GB culture set above writes
                // 15.5 with a point, so SQL reads it as a number.
                BaseClass.ExecuteSQL("Insert Into " + Cur("SaleMst") + " (Entry, Code, InvNo, InvDt, AccId, BookId, NetAmt) Values ('SALE', 'SALE', " + nSale + ", '10/05/2024', " + nAccId + ", " + nSaleBook + ", " + (nQty * 100) + ")");
                // Takes the id of the sale just inserted, so each detail line links to its own
                // header.
                int nSaleId = Id("Select Max(SaleId) From " + Cur("SaleMst"));
                BaseClass.ExecuteSQL("Insert Into " + Cur("SaleDet") + " (SaleId, ItemId, Pcs, Qty, Rate, Amt) Values (" + nSaleId + ", " + nItemId + ", 1, " + nQty + ", 100, " + (nQty * 100) + ")");
            }
            // One purchase of 2 pieces, 7 metres and 700. It is the single source of the 7 in the
            // purchase tests, the 700 in the tax register and the 2 purchased pieces in the
            // month-wise stock.
            BaseClass.ExecuteSQL("Insert Into " + Cur("PurcMst") + " (Entry, Code, SerialNo, SerialDt, InvNo, InvDt, AccId, BookId, NetAmt) Values ('PURC', 'PURC', 1, '12/05/2024', '1', '12/05/2024', " + nAccId + ", " + nPurcBook + ", 700)");
            int nPurcId = Id("Select Max(PurcId) From " + Cur("PurcMst"));
            BaseClass.ExecuteSQL("Insert Into " + Cur("PurcDet") + " (PurcId, ItemId, Pcs, Qty, Rate, Amt) Values (" + nPurcId + ", " + nItemId + ", 2, 7, 100, 700)");
            // An agency sale (code AGSL) of 3 pieces.
            BaseClass.ExecuteSQL("Insert Into " + Cur("SaleMst") + " (Entry, Code, InvNo, InvDt, AccId, BookId, Pcs, NetAmt) Values ('AGSL', 'AGSL', 1, '15/05/2024', " + nAccId + ", " + nSaleBook + ", 3, 300)");
            // The agency sale's 3 pieces, added to the 1 piece on each normal sale, make the 5
            // pieces sold in Stock_MonthWise.
            int nAgSaleId = Id("Select Max(SaleId) From " + Cur("SaleMst"));
            BaseClass.ExecuteSQL("Insert Into " + Cur("SaleDet") + " (SaleId, ItemId, Pcs, Qty, Rate, Amt) Values (" + nAgSaleId + ", " + nItemId + ", 3, 3, 100, 300)");
            // Grey sent to a mill: 4 pieces, 120 metres.
            BaseClass.ExecuteSQL("Insert Into " + Cur("MillSentMst") + " (Entry, Code, SerialNo, SerialDt, AccId, ItemId, sPcs, sMtr) Values ('MSNT', 'MSNT', 1, '20/05/2024', " + nAccId + ", " + nItemId + ", 4, 120)");
            // School fees of 5000 for a term, 2000 of it received.
            BaseClass.ExecuteSQL("Insert Into " + Cur("AccMst") + " (AccName, AccType) Values ('TUITION FEES', 'INCOME')");
            // An income account, entered straight into AccMst, carries the fee itself.
            int nFeesAccId = Id("Select AccId From " + Cur("AccMst") + " Where AccName = 'TUITION FEES'");
            BaseClass.ExecuteSQL("Insert Into " + Cur("PartyItemMst") + " (SerialNo, SerialDt, AccId) Values (1, '01/06/2024', " + nAccId + ")");
            int nPartyItemId = Id("Select Max(PartyItemId) From " + Cur("PartyItemMst"));
            // The fee of 5000 is stored in CommPerc. The receipt below points at this line through
            // PartyItemDetId, so the balance due is 5000 − 2000 = 3000.
            BaseClass.ExecuteSQL("Insert Into " + Cur("PartyItemDet") + " (PartyItemId, AccId, CommPerc) Values (" + nPartyItemId + ", " + nFeesAccId + ", 5000)");
            int nPartyItemDetId = Id("Select Max(PartyItemDetId) From " + Cur("PartyItemDet"));
            BaseClass.ExecuteSQL("Insert Into " + Cur("RcptMst") + " (Entry, Code, SerialNo, SerialDt) Values ('RCPT', 'RCPT', 1, '05/06/2024')");
            int nRcptId = Id("Select Max(RcptId) From " + Cur("RcptMst"));
            BaseClass.ExecuteSQL("Insert Into " + Cur("RcptDet") + " (RcptId, AccId, PartyItemDetId, Amount) Values (" + nRcptId + ", " + nFeesAccId + ", " + nPartyItemDetId + ", 2000)");
            // Two hotel rooms.
            BaseClass.ExecuteSQL("Insert Into " + Cur("RoomMst") + " (RoomName, NoOfBed, Amount) Values ('101', 2, 1500)");
            BaseClass.ExecuteSQL("Insert Into " + Cur("RoomMst") + " (RoomName, NoOfBed, Amount) Values ('102', 3, 2500)");
        }

        /// <summary>Opens the report as the menu does, clicks Show and hands back the form; a MessageBox it shows is closed and noted.
        /// The job work and production reports open and show over no rows of theirs.</summary>
        RepOptions Open(string cName)
        {
            // Only the first call builds the parent. Later calls reuse it and the closer.
            if (frmMdi == null)
            {
                // Hidden from view: off the screen and out of the taskbar, but shown, so the report's Load runs as under frmMDI.
                frmMdi = new Form();
                frmMdi.IsMdiContainer = true;
                frmMdi.ShowInTaskbar = false;
                frmMdi.StartPosition = FormStartPosition.Manual;
                frmMdi.Location = new System.Drawing.Point(-5000, -5000);
                // The form must really be shown, not just created, for an MDI child's Load to run
                // as it does in the program.
                frmMdi.Show();
                // A MessageBox would block: the closer shuts any modal form, and the count says a report showed one.
                closer = new DialogCloser();
            }
            // Snapshot before opening, so the count logged below covers only this report's open
            // and Show.
            int nClosed = closer.Closed;
            // The class is looked up by its full name in the Reports namespace. The cast throws if
            // the form is not a RepOptions.
            RepOptions rep = (RepOptions)BaseClass.OpenChildForm(frmMdi, "Reports." + cName, null, null, cName);
            // Pumps queued window messages so the form finishes loading before Show is clicked.
            Application.DoEvents();
            rep.btnShow.PerformClick();
            // Lets any follow-up messages from Show run before the grid is read.
            Application.DoEvents();
            // The log line gives the data row count and, if the count grew, how many MessageBoxes
            // were closed, so a report that fails quietly still shows up in the output.
            output.WriteLine(cName + ": " + rep.gridControl1.DataRows.Count + " rows" + (closer.Closed > nClosed ? "; closed " + (closer.Closed - nClosed) + " MessageBox" : ""));
            return rep;
        }

        /// <summary>The grand total row's value in a column.</summary>
        static double Total(RepOptions rep, string cField)
        {
            // The footer's first ValueRow is taken as the grand total. First throws if the report
            // put no ValueRow in its footer.
            Xceed.Grid.ValueRow row = rep.gridControl1.FooterRows.OfType<Xceed.Grid.ValueRow>().First();
            // The column is picked by field name, so a wrong or missing name fails here and not in
            // the Assert.
            return row.Cells[cField].Value.ToDouble();
        }

        [Fact]
        public void Sale_BillSummary_TotalsTheQuantitySold()
        {
            RepOptions rep = Open("RepSaleBillSumm");
            // 10 + 15.5 from the two seeded sales. The agency sale is not counted here, as the
            // expected value shows.
            Assert.Equal(25.5, Total(rep, "Qty"));
        }

        [Fact]
        public void Sale_BillSummary_TotalsTheChargeOfEachInvoice()
        {
            // Both sales of 10/05/2024 to TEST PARTY carry a freight of 50; the rows are put back after.
            BaseClass.ExecuteSQL("Update " + Cur("SaleMst") + " Set AdLsFld1Caption = 'FREIGHT', AdLsFld1Amt = 50 Where Code = 'SALE'");
            try
            {
                // The restore runs in finally, so a failing assert still leaves the sales as the
                // other tests expect them.
                Assert.Equal(100, Total(Open("RepSaleBillSumm"), "FREIGHT"));
            }
            finally
            {
                BaseClass.ExecuteSQL("Update " + Cur("SaleMst") + " Set AdLsFld1Caption = NULL, AdLsFld1Amt = NULL Where Code = 'SALE'");
            }
        }

        [Fact]
        public void Sale_PartySummary_FiltersByTransportAndTotalsTheBalance()
        {
            // Only invoice 1 (quantity 10, amount 1000) gets the transport. Filtering on it should
            // leave a BillAmt of 1000 and drop invoice 2's 1550.
            BaseClass.ExecuteSQL("Insert Into " + Cur("TransportMst") + " (TransportName) Values ('TEST TRANSPORT')");
            BaseClass.ExecuteSQL("Update " + Cur("SaleMst") + " Set TransportId = " + Id("Select TransportId From " + Cur("TransportMst") + " Where TransportName = 'TEST TRANSPORT'") + " Where Code = 'SALE' And InvNo = 1");
            RepOptions rep = Open("RepSaleBillSummary");
            // Before any filter, the balance column must equal opening plus bill amount over all
            // rows, checked to 2 decimal places.
            Assert.Equal(Total(rep, "OpAmt") + Total(rep, "BillAmt"), Total(rep, "TotBalAmt"), 2);
            LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(rep, "cboTransportId"), "TEST TRANSPORT");
            // The filter takes effect only when Show is clicked again, and DoEvents lets the grid
            // refill before it is read.
            rep.btnShow.PerformClick();
            Application.DoEvents();
            Assert.Equal(1000, Total(rep, "BillAmt"));
        }

        [Fact]
        public void Tax_Registers_ListEveryTaxTypeUnderAll()
        {
            // Under the default All option the sale register takes every sale: 1000 + 1550 + 300 =
            // 2850. The purchase register takes the single 700.
            Assert.Equal(2850, Total(Open("RepTaxSale"), "NetAmt"));
            Assert.Equal(700, Total(Open("RepTaxPurchase"), "NetAmt"));
        }

        [Fact]
        public void PartyItem_Summary_ShowsPendingPurchasesOfAPurchaseBook()
        {
            RepOptions rep = Open("RepSalePtyAgSumm");
            // The report's type, book and status options are set first. Show is clicked only after
            // all three are in place.
            LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(rep, "cboType"), "PURCHASE");
            LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(rep, "cboBookId"), "PURC BOOK");
            LiabraryScreensTests.Find<RadioButton>(rep, "rboPending").PerformClick();
            rep.btnShow.PerformClick();
            Application.DoEvents();
            // The purchase's 7 is expected to show as pending.
            Assert.Equal(7, Total(rep, "Total"));
        }

        [Fact]
        public void Purchase_BillRegister_TotalsTheQuantityBought()
        {
            Assert.Equal(7, Total(Open("RepPurcBillNormal"), "Qty"));
        }

        /// <summary>The agency sale's pieces are totalled, and its seller's address ends with the city of the sale's book, not with the
        /// sale's station (the book's city and the station are set here and cleared after).</summary>
        [Fact]
        public void Agency_SaleBill_TotalsTheAgencyPieces()
        {
            // Two cities are needed to tell apart the book's city, which the address should use,
            // from the station's city, which it should not.
            BaseClass.ExecuteSQL("Insert Into " + Cur("CityMst") + " (CityName) Values ('SELLER CITY'), ('STATION CITY')");
            BaseClass.ExecuteSQL("Update " + Cur("AccMst") + " Set CityId = (Select CityId From " + Cur("CityMst") + " Where CityName = 'SELLER CITY') Where AccName = 'SALE BOOK'");
            BaseClass.ExecuteSQL("Update " + Cur("SaleMst") + " Set StationId = (Select CityId From " + Cur("CityMst") + " Where CityName = 'STATION CITY') Where Code = 'AGSL'");
            try
            {
                RepOptions rep = Open("RepAgSaleBill");
                Assert.Equal(3, Total(rep, "Pcs"));
                // Single asserts that the agency sale is the only data row. Trim drops any
                // trailing spaces before the ending is checked.
                Assert.EndsWith("SELLER CITY", rep.gridControl1.DataRows.Single().Cells["SallerAddress"].Value.ToString().Trim());
            }
            finally
            {
                // Both updates go in one batch. The city rows themselves are left in place.
                BaseClass.ExecuteSQL("Update " + Cur("AccMst") + " Set CityId = Null Where AccName = 'SALE BOOK'; Update " + Cur("SaleMst") + " Set StationId = Null Where Code = 'AGSL'");
            }
        }

        [Fact]
        public void Agency_SaleBillDetail_CountsEachInvoiceOnce()
        {
            // The agency sale of 300 gets a second line of 2 pieces; the line goes again after.
            int nAgSaleId = Id("Select SaleId From " + Cur("SaleMst") + " Where Code = 'AGSL'");
            // Insert…Select copies ItemId from the sale's one existing line and adds a second line
            // of 2 pieces and 200.
            BaseClass.ExecuteSQL("Insert Into " + Cur("SaleDet") + " (SaleId, ItemId, Pcs, Qty, Rate, Amt) Select SaleId, ItemId, 2, 2, 100, 200 From " + Cur("SaleDet") + " Where SaleId = " + nAgSaleId);
            try
            {
                RepOptions rep = Open("RepAgSaleBillDet");
                // Pieces add up across lines (3 + 2 = 5), while the header's NetAmt of 300 must be
                // counted once, not once per line, which would give 600.
                Assert.Equal(5, Total(rep, "Pcs"));
                Assert.Equal(300, Total(rep, "NetAmt"));
            }
            finally
            {
                // Pcs = 2 matches only the added line, because the seeded line has 3 pieces.
                BaseClass.ExecuteSQL("Delete From " + Cur("SaleDet") + " Where SaleId = " + nAgSaleId + " And Pcs = 2");
            }
        }

        [Fact]
        public void Production_IssueSummary_TakesTheBatchSentOnce()
        {
            // A batch of two items, 60 and 40, with 70 of it sent to the mill: 30 is left and the batch is pending. All of it goes again after.
            BaseClass.ExecuteSQL("Insert Into " + Cur("ItemMst") + " (ItemName) Values ('PROD ITEM')");
            // A production batch with no mill link yet. The mill entry below ties to it through
            // ProdId.
            BaseClass.ExecuteSQL("Insert Into " + Cur("ProdMst") + " (Entry, Code, SerialNo, SerialDt) Values ('PROD', 'PROD', 1, '25/05/2024')");
            int nProdId = Id("Select Max(ProdId) From " + Cur("ProdMst"));
            // One Insert…Select adds both items' lines, 60 for TEST ITEM and 40 for PROD ITEM, for
            // a batch quantity of 100.
            BaseClass.ExecuteSQL("Insert Into " + Cur("ProdDet") + " (ProdId, ItemId, Qty) Select " + nProdId + ", ItemId, Case When ItemName = 'TEST ITEM' Then 60 Else 40 End From " + Cur("ItemMst") + " Where ItemName In ('TEST ITEM', 'PROD ITEM')");
            // A mill entry with weight 70 sent against the batch, so issue is 70 and balance 100 −
            // 70 = 30.
            BaseClass.ExecuteSQL("Insert Into " + Cur("MillSentMst") + " (Entry, Code, SerialNo, SerialDt, ProdId, sWt) Values ('MSNT', 'MSNT', 2, '26/05/2024', " + nProdId + ", 70)");
            try
            {
                RepOptions rep = Open("RepProdIssueSum");
                // The 70 issued against the batch is counted once in the footer, not once for each
                // of the batch's two lines.
                Assert.Equal(new[] { 100d, 70d, 30d }, new[] { "Qty", "IssueQty", "BalQty" }.Select(c => Total(rep, c)));
                LiabraryScreensTests.Find<RadioButton>(rep, "rboPending").PerformClick();
                rep.btnShow.PerformClick();
                Application.DoEvents();
                // With 30 still to send, the Pending option keeps both of the batch's item lines.
                Assert.Equal(2, rep.gridControl1.DataRows.Count);
                RepOptions det = Open("RepProdIssueDet");
                // The detail report must agree on the same 70 issued and 30 left.
                Assert.Equal(new[] { 70d, 30d }, new[] { "IssueQty", "NetBalQty" }.Select(c => Total(det, c)));
            }
            finally
            {
                // Rows that point at the batch go first, then its lines, then the batch, then the
                // item the lines used.
                BaseClass.ExecuteSQL("Delete From " + Cur("MillSentMst") + " Where ProdId = " + nProdId);
                BaseClass.ExecuteSQL("Delete From " + Cur("ProdDet") + " Where ProdId = " + nProdId);
                BaseClass.ExecuteSQL("Delete From " + Cur("ProdMst") + " Where ProdId = " + nProdId);
                BaseClass.ExecuteSQL("Delete From " + Cur("ItemMst") + " Where ItemName = 'PROD ITEM'");
            }
        }

        [Fact]
        public void Mill_SentRegister_TotalsTheMetresSent()
        {
            Assert.Equal(120, Total(Open("RepMillSent"), "sMtr"));
        }

        [Fact]
        public void School_FeesDetail_TotalsTheBalanceDue()
        {
            Assert.Equal(3000, Total(Open("RepFeesDet"), "BalAmt"));
        }

        [Fact]
        public void Hotel_RoomList_TotalsTheBeds()
        {
            RepOptions rep = Open("RepRoomMst");
            Assert.Equal(2, rep.gridControl1.DataRows.Count);
            // The room list is checked by its data rows rather than its footer: two rooms, 2 + 3
            // beds.
            Assert.Equal(5, rep.gridControl1.DataRows.Sum(r => r.Cells["NoOfBed"].Value.ToDouble()));
        }

        [Fact]
        public void Stock_MonthWise_TotalsPiecesInAndOut()
        {
            RepOptions rep = Open("RepFinItemStockMonth");
            // Purchased pieces are the purchase's 2, and sold pieces are 1 + 1 + 3 = 5, all in May
            // 2024.
            Assert.Equal(2, Total(rep, "PPcs"));
            Assert.Equal(5, Total(rep, "SPcs"));
            // Valued at the last purchase rate: May's row takes the purchase's 100.
            LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(rep, "cboPRate"), "LastPurc");
            rep.btnShow.PerformClick();
            Application.DoEvents();
            // "02-May" is the month label the report gives May. Single also asserts that May has
            // just one row.
            Assert.Equal(100, rep.gridControl1.DataRows.Single(r => r.Cells["MthName"].Value.ToString() == "02-May").Cells["PRate"].Value.ToDouble());
        }

        [Fact]
        public void Grey_Stock_FiltersByAccountGroup()
        {
            RepOptions rep = Open("RepGreyStk");
            LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(rep, "cboAcGrpId"), "TEST GROUP");
            rep.btnShow.PerformClick();
            Application.DoEvents();
            // Contains passes as long as any row is TEST PARTY, so other parties in the group
            // would not fail it.
            Assert.Contains(rep.gridControl1.DataRows, r => r.Cells["AccName"].Value.ToString() == "TEST PARTY");
        }

        [Fact]
        public void EveryReport_Opens()
        {
            // Failures are collected rather than thrown, so one run lists every report that cannot
            // open.
            List<string> aFailed = new List<string>();
            // Takes every concrete RepOptions subclass in the Reports assembly. Sorting by name
            // keeps the log in the same order on every run.
            foreach (Type oType in typeof(Reports.RepSaleBillSumm).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(RepOptions)) && !t.IsAbstract).OrderBy(t => t.Name))
            {
                try
                {
                    // Each report gets its own closer for the length of its open, next to the
                    // shared one that Open creates.
                    using (new DialogCloser())
                        Open(oType.Name).Close();
                }
                catch (Exception ex)
                {
                    // A failure raised while the form is being built by reflection comes wrapped
                    // in a TargetInvocationException, so the inner exception is the one logged.
                    Exception exInner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                    // Keeps only the first stack frame inside the Reports namespace, which points
                    // to the report's own code.
                    output.WriteLine(oType.Name + " FAILED: " + exInner.GetType().Name + ": " + exInner.Message + " " + exInner.StackTrace.Split('\n').FirstOrDefault(l => l.Contains("Reports.")));
                    aFailed.Add(oType.Name);
                }
            }
            Assert.Empty(aFailed);
        }

        /// <summary>Shows the report again under the Pending, then the Close option, and hands back the grand total of cField under each.</summary>
        static double[] PendingAndClose(RepOptions rep, string cField)
        {
            // The enquiries' own day, so those other tests leave stay out.
            LiabraryScreensTests.Find<Control>(rep, "txtFDate").Text = LiabraryScreensTests.Find<Control>(rep, "txtTDate").Text = "15/05/2024";
            // Pending runs first and Close second, so the array is [pending total, close total].
            return new[] { "rboPending", "rboClose" }.Select(cOption =>
            {
                LiabraryScreensTests.Find<RadioButton>(rep, cOption).PerformClick();
                // Each option needs its own Show click, and DoEvents lets the grid refill before
                // Total reads it.
                rep.btnShow.PerformClick();
                Application.DoEvents();
                return Total(rep, cField);
            }).ToArray();
        }

        /// <summary>Enters two enquiries of TEST ITEM in cPrefix's tables, one of 10 not ordered and one of 4 ordered in full,
        /// and hands back the ids of the two enquiries and the order.</summary>
        static int[] EnterEnquiries(string cPrefix, string cBook)
        {
            // Looks up the seeded party, the named book and the item by name, so the helper works
            // for either prefix.
            int nAccId = Id("Select AccId From " + Cur("AccMst") + " Where AccName = 'TEST PARTY'");
            int nBookId = Id("Select AccId From " + Cur("AccMst") + " Where AccName = " + BaseClass.v2c(cBook, "C"));
            int nItemId = Id("Select ItemId From " + Cur("ItemMst") + " Where ItemName = 'TEST ITEM'");
            // Slot 0 holds the enquiry of 10, slot 1 the enquiry of 4, and slot 2 the order.
            int[] aIds = new int[3];
            foreach (int nQty in new[] { 10, 4 })
            {
                // OrdNo is set to the quantity, so the two enquiries are numbered 10 and 4.
                BaseClass.ExecuteSQL("Insert Into " + Cur(cPrefix + "InqMst") + " (OrdNo, OrdDt, AccId, BookId) Values (" + nQty + ", '15/05/2024', " + nAccId + ", " + nBookId + ")");
                aIds[nQty == 10 ? 0 : 1] = Id("Select Max(" + cPrefix + "InqId) From " + Cur(cPrefix + "InqMst"));
                BaseClass.ExecuteSQL("Insert Into " + Cur(cPrefix + "InqDet") + " (" + cPrefix + "InqId, ItemId, Pcs, Qty) Values (" + aIds[nQty == 10 ? 0 : 1] + ", " + nItemId + ", 1, " + nQty + ")");
            }
            // The order is dated the next day, 16/05/2024.
            BaseClass.ExecuteSQL("Insert Into " + Cur(cPrefix + "OrdMst") + " (OrdNo, OrdDt, AccId, BookId) Values (4, '16/05/2024', " + nAccId + ", " + nBookId + ")");
            aIds[2] = Id("Select Max(" + cPrefix + "OrdId) From " + Cur(cPrefix + "OrdMst"));
            // Copies enquiry 4's line into the order, keeping its InqDetId. That link marks the
            // enquiry of 4 as fully ordered, so Close totals 4 and Pending totals 10.
            BaseClass.ExecuteSQL("Insert Into " + Cur(cPrefix + "OrdDet") + " (" + cPrefix + "OrdId, " + cPrefix + "InqDetId, ItemId, Pcs, Qty) Select " + aIds[2] + ", " + cPrefix + "InqDetId, ItemId, Pcs, Qty From " + Cur(cPrefix + "InqDet") + " Where " + cPrefix + "InqId = " + aIds[1]);
            return aIds;
        }

        static void DeleteEnquiries(string cPrefix, int[] aIds)
        {
            // Deletes in the reverse of entry: the order's lines, the order, then the enquiry
            // lines and headers, each detail before its master.
            BaseClass.ExecuteSQL("Delete From " + Cur(cPrefix + "OrdDet") + " Where " + cPrefix + "OrdId = " + aIds[2]);
            BaseClass.ExecuteSQL("Delete From " + Cur(cPrefix + "OrdMst") + " Where " + cPrefix + "OrdId = " + aIds[2]);
            BaseClass.ExecuteSQL("Delete From " + Cur(cPrefix + "InqDet") + " Where " + cPrefix + "InqId In (" + aIds[0] + ", " + aIds[1] + ")");
            BaseClass.ExecuteSQL("Delete From " + Cur(cPrefix + "InqMst") + " Where " + cPrefix + "InqId In (" + aIds[0] + ", " + aIds[1] + ")");
        }

        [Fact]
        public void PurchaseEnquiry_PendingAndClose_WeighTheQuantityOrdered()
        {
            int[] aIds = EnterEnquiries("Purc", "PURC BOOK");
            try
            {
                // Expected [10, 4]: the enquiry not ordered is pending, and the one ordered in
                // full is closed.
                Assert.Equal(new[] { 10d, 4d }, PendingAndClose(Open("RepPurcInquiry"), "Qty"));
            }
            finally
            {
                DeleteEnquiries("Purc", aIds);
            }
        }

        [Fact]
        public void SaleEnquiry_PendingAndClose_WeighTheQuantityOrdered()
        {
            int[] aIds = EnterEnquiries("Sale", "SALE BOOK");
            try
            {
                // The detail and summary enquiry reports are both checked against the same rows.
                Assert.Equal(new[] { 10d, 4d }, PendingAndClose(Open("RepSaleInquiryDet"), "Qty"));
                Assert.Equal(new[] { 10d, 4d }, PendingAndClose(Open("RepSaleInquiry"), "Qty"));
            }
            finally
            {
                DeleteEnquiries("Sale", aIds);
            }
        }

        /// <summary>Enters an order of 8 TEST ITEM at 2% discount in cPrefix's tables, ticks Transfer To Next Year on the report
        /// (the next year being this database), answers Yes and hands back what the carried order's line holds.</summary>
        string TransferOrder(string cPrefix, string cBook, string cReport)
        {
            int nAccId = Id("Select AccId From " + Cur("AccMst") + " Where AccName = 'TEST PARTY'");
            int nBookId = Id("Select AccId From " + Cur("AccMst") + " Where AccName = " + BaseClass.v2c(cBook, "C"));
            int nItemId = Id("Select ItemId From " + Cur("ItemMst") + " Where ItemName = 'TEST ITEM'");
            // Order 7 of 8 at 50 gives 400, and 2% of 400 gives the 8 entered as DiscAmt.
            BaseClass.ExecuteSQL("Insert Into " + Cur(cPrefix + "OrdMst") + " (OrdNo, OrdDt, AccId, BookId) Values (7, '20/05/2024', " + nAccId + ", " + nBookId + ")");
            int nOrdId = Id("Select Max(" + cPrefix + "OrdId) From " + Cur(cPrefix + "OrdMst"));
            BaseClass.ExecuteSQL("Insert Into " + Cur(cPrefix + "OrdDet") + " (" + cPrefix + "OrdId, ItemId, Pcs, Qty, Rate, RateApp, Amount, DiscPer, DiscAmt, Remarks, DispDate) Values (" + nOrdId + ", " + nItemId + ", 1, 8, 50, 'QTY', 400, 2, 8, 'FIRST LINE', '30/05/2024')");
            // Points the next year at this same database, so the carried order lands where the
            // query below can find it.
            BaseClass.ExecuteSQL("Update " + GlobalVars.gComDatabase + ".dbo.CompMst Set NextYrDbName = " + BaseClass.v2c(GlobalVars.gCurDatabase, "C") + " Where CompId = " + GlobalVars.gnCompId);
            // The carried order is the one whose Prev…OrdId points at the order entered here. The
            // same From clause is used to read its line and, in finally, to delete it.
            string cCarried = " From " + Cur(cPrefix + "OrdDet") + " Where " + cPrefix + "OrdId In (Select " + cPrefix + "OrdId From " + Cur(cPrefix + "OrdMst") + " Where Prev" + cPrefix + "OrdId = " + nOrdId + ")";
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while a modal
            // dialog runs its own message loop, and it presses Yes on any modal form that has such
            // a button.
            Timer yes = new Timer { Interval = 100 };
            yes.Tick += (s, e) =>
            {
                foreach (Form frm in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Button btnYes = frm.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes");
                    if (btnYes != null)
                        btnYes.PerformClick();
                }
            };
            try
            {
                RepOptions rep = Open(cReport);
                LiabraryScreensTests.Find<RadioButton>(rep, "rboPending").PerformClick();
                LiabraryScreensTests.Find<CheckBox>(rep, "ChkTransfer").Checked = true;
                // Started just before Show, so the question the transfer asks is answered within
                // about 100 ms.
                yes.Start();
                rep.btnShow.PerformClick();
                Application.DoEvents();
                using (System.Data.DataTable dt = new System.Data.DataTable())
                {
                    BaseClass.FillTable(dt, "Select ItemId, Qty, Rate, RateApp, DiscPer, Remarks" + cCarried);
                    // Each row becomes its columns joined by commas and trimmed. The item's id is
                    // swapped for "TEST ITEM" so the expected string does not depend on an id.
                    return string.Join("; ", dt.Rows.Cast<System.Data.DataRow>().Select(r => string.Join(",", r.ItemArray.Select(o => o.Tostring().Trim())))).Replace(nItemId + ",", "TEST ITEM,");
                }
            }
            finally
            {
                // The timer is disposed first so it stops pressing buttons. Then the year link is
                // cleared and the carried and original rows are removed, each detail before its
                // master.
                yes.Dispose();
                BaseClass.ExecuteSQL("Update " + GlobalVars.gComDatabase + ".dbo.CompMst Set NextYrDbName = Null Where CompId = " + GlobalVars.gnCompId);
                BaseClass.ExecuteSQL("Delete" + cCarried);
                BaseClass.ExecuteSQL("Delete From " + Cur(cPrefix + "OrdMst") + " Where Prev" + cPrefix + "OrdId = " + nOrdId);
                BaseClass.ExecuteSQL("Delete From " + Cur(cPrefix + "OrdDet") + " Where " + cPrefix + "OrdId = " + nOrdId);
                BaseClass.ExecuteSQL("Delete From " + Cur(cPrefix + "OrdMst") + " Where " + cPrefix + "OrdId = " + nOrdId);
            }
        }

        [Fact]
        public void PurchaseOrder_Transfer_CarriesTheLineToTheNextYear()
        {
            // The carried line keeps item, quantity 8, rate 50, rate-applied QTY, 2% discount and
            // the remark.
            Assert.Equal("TEST ITEM,8,50,QTY,2,FIRST LINE", TransferOrder("Purc", "PURC BOOK", "RepPurcOrder"));
        }

        [Fact]
        public void SaleOrder_Transfer_CarriesTheLineToTheNextYear()
        {
            Assert.Equal("TEST ITEM,8,50,QTY,2,FIRST LINE", TransferOrder("Sale", "SALE BOOK", "RepSaleOrder"));
        }

        [Fact]
        public void Orders_Register_ShowsTheRateAndMrpOfTwoLikeLines()
        {
            // One order of two like lines of TEST ITEM at rate 50, MRP 70; all of it goes again after.
            int nAccId = Id("Select AccId From " + Cur("AccMst") + " Where AccName = 'TEST PARTY'");
            int nItemId = Id("Select ItemId From " + Cur("ItemMst") + " Where ItemName = 'TEST ITEM'");
            // The same two-line order goes into the purchase and sale tables in turn, each cleaned
            // up before the next prefix.
            foreach (string cPrefix in new[] { "Purc", "Sale" })
            {
                BaseClass.ExecuteSQL("Insert Into " + Cur(cPrefix + "OrdMst") + " (OrdNo, OrdDt, AccId) Values (9, '21/05/2024', " + nAccId + ")");
                int nOrdId = Id("Select Max(" + cPrefix + "OrdId) From " + Cur(cPrefix + "OrdMst"));
                // Two lines alike in item, rate and MRP, with quantities 2 and 3.
                BaseClass.ExecuteSQL("Insert Into " + Cur(cPrefix + "OrdDet") + " (" + cPrefix + "OrdId, ItemId, Qty, Rate, Mrp) Values (" + nOrdId + ", " + nItemId + ", 2, 50, 70)");
                BaseClass.ExecuteSQL("Insert Into " + Cur(cPrefix + "OrdDet") + " (" + cPrefix + "OrdId, ItemId, Qty, Rate, Mrp) Values (" + nOrdId + ", " + nItemId + ", 3, 50, 70)");
                try
                {
                    // Single asserts that order 9 shows as one row, with the like lines merged,
                    // and not as one row per line.
                    Xceed.Grid.DataRow row = Open("Rep" + cPrefix + "Order").gridControl1.DataRows.Single(r => r.Cells["OrdNo"].Value.ToInt32() == 9);
                    // The merged row adds quantities (2 + 3 = 5) but keeps rate 50 and MRP 70 as
                    // they are, not summed to 100 and 140.
                    Assert.Equal(new[] { 5d, 50d, 70d }, new[] { "Qty", "Rate", "Mrp" }.Select(c => row.Cells[c].Value.ToDouble()));
                }
                finally
                {
                    BaseClass.ExecuteSQL("Delete From " + Cur(cPrefix + "OrdDet") + " Where " + cPrefix + "OrdId = " + nOrdId);
                    BaseClass.ExecuteSQL("Delete From " + Cur(cPrefix + "OrdMst") + " Where " + cPrefix + "OrdId = " + nOrdId);
                }
            }
        }
    }
}
