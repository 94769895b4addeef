/*
 * Imports CSV files through the Import Transaction screen and through Account Master's import,
 * then checks the master, detail and journal rows that land in the year's tables. Each test builds
 * a header and its values as parallel arrays of column names, writes them to a file in the temp
 * folder, and hands the file to Import or to the Account screen's button. Import opens the screen
 * as an MDI child, lets an optional callback tick options, and clicks the button. Meanwhile the
 * PickFile timer answers the Yes prompt, types the path into the file picker and closes other
 * messages. Results are looked up through AccId and LiabraryScreensTests.Read, and most tests
 * delete the rows they created.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    /// <summary>Tools > Import Transaction (frmImportTransaction): a purchase bill and a bank payment imported from CSV files in the
    /// columns the screen's prompts list, through its buttons, the Yes of its prompt and the file picker; and Account Master's import.</summary>
    [Collection("SqlServer")]
    public class ImportTransactionTests
    {
        /// <summary>
        /// The fixture is accepted but not stored, which lets xUnit hand in the "SqlServer"
        /// collection's instance.
        /// </summary>
        public ImportTransactionTests(SqlServerFixture server)
        {
        }

        /// <summary>
        /// The prefix is worked out on every read rather than stored, so it uses whatever
        /// gCurDatabase holds when a query is built. That is after PrepareCompany has run inside
        /// Sta.Run.
        /// </summary>
        static string Db
        {
            get { return GlobalVars.gCurDatabase + ".dbo."; }
        }

        /// <summary>One invoice line of 10 x 100 with 2.5% SGST and CGST lands as a PurcMst of 1050 with its PurcDet line and the
        /// book/party journal line.</summary>
        [Fact]
        public void PurchaseImport_LandsAsBillWithJournal()
        {
            // The purchase columns, in the order the screen's prompt lists them, followed by 36
            // extra columns. These are Caption, Sign, Perc and Amt for each n from 1 to 9, running
            // from AdLsFld1Caption to AdLsFld9Amt.
            string[] aCols = ("Code BookName AccName AgentName TaxType CashCredit InvNo InvDt ChlNo ChlDt VehicleNo DriverName DueDays DueDate " +
                "TransportName LrNo LrDt LocalOgs FormNo RdUrd Remarks SDate EDate ItemName ItemSubGroupName ScreenName LotNo GradeName " +
                "DesignName MillName ExpDt Pcs Cut Qty Weight Bale Fold MstRate PackPer Rate RateApp Amt DiscPer DiscAmt Disc1Per Disc1Amt " +
                "Disc2Per Disc2Amt VatPer VatAmt CessPer CessAmt Mrp AddPer AddAmt RatePerUnit SGstPer SGstAmt CGstPer CGstAmt IGstPer " +
                "IGstAmt GAmt GstGAmt VatGAmt GridRemarks TAmt TDiscAmt TAddAmt TGAmt NetAmt").Split(' ')
                .Concat(Enumerable.Range(1, 9).SelectMany(n => new[] { "Caption", "Sign", "Perc", "Amt" }.Select(c => "AdLsFld" + n + c))).ToArray();
            // Every value starts empty. set writes a value by column name through Array.IndexOf,
            // so a misspelt name gives index -1 and throws IndexOutOfRangeException.
            string[] aValues = aCols.Select(c => "").ToArray();
            Action<string, string> set = (c, v) => aValues[Array.IndexOf(aCols, c)] = v;
            set("BookName", "IMPORT PURC BOOK");
            set("AccName", "IMPORT SUPPLIER");
            set("TaxType", "GST");
            set("CashCredit", "CREDIT");
            set("InvNo", "IMP-101");
            set("InvDt", "15/06/2024");
            set("ItemName", "IMPORT ITEM");
            set("Qty", "10");
            set("Rate", "100");
            set("Amt", "1000");
            set("SGstPer", "2.5");
            set("SGstAmt", "25");
            set("CGstPer", "2.5");
            set("CGstAmt", "25");
            set("NetAmt", "1050");

            // The values set above add up as follows: 10 x 100 = 1000, 2.5% SGST and CGST are 25
            // each, and 1000 + 25 + 25 = 1050 is the net checked below.
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cFile = WriteCsv("purchase.csv", aCols, aValues);
                Import("btnPurchase", cFile);

                // The bill is found by its PURC entry and invoice number, and exactly one such row
                // is expected.
                DataTable dtBill = LiabraryScreensTests.Read("Select PurcId, Code, AccId, BookId, NetAmt From " + Db + "PurcMst Where Entry = 'PURC' And InvNo = 'IMP-101'");
                Assert.Equal(1, dtBill.Rows.Count);
                int nPurcId = dtBill.Rows[0]["PurcId"].ToInt32();
                int nAccId = dtBill.Rows[0]["AccId"].ToInt32();
                int nBookId = dtBill.Rows[0]["BookId"].ToInt32();
                Assert.Equal(1050d, dtBill.Rows[0]["NetAmt"].ToDouble());
                // The accounts named in the file are looked up by name, so the bill's AccId and
                // BookId must point at the rows named IMPORT SUPPLIER and IMPORT PURC BOOK.
                Assert.Equal(nAccId, AccId("IMPORT SUPPLIER"));
                Assert.Equal(nBookId, AccId("IMPORT PURC BOOK"));
                DataRow rowLine = LiabraryScreensTests.Read("Select ItemId, Qty, Amt From " + Db + "PurcDet Where PurcId = " + nPurcId).Rows.Cast<DataRow>().Single();
                Assert.Equal(10d, rowLine["Qty"].ToDouble());
                Assert.Equal(1000d, rowLine["Amt"].ToDouble());
                // A positive ItemId shows that the line was tied to an item row for IMPORT ITEM.
                Assert.True(rowLine["ItemId"].ToInt32() > 0);
                string cJournal = " From " + Db + "JournalMst Where Entry = 'PURC' And RecordId = " + nPurcId;
                // Exactly one journal line is expected for this bill: the book debited, the
                // supplier credited, and the amount equal to the 1050 net.
                Assert.Equal(1, BaseClass.ExecScalar("Select Count(*)" + cJournal + " And DrAcId = " + nBookId + " And CrAcId = " + nAccId + " And Amount = 1050").ToInt32());

                // Cleanup runs as one batch with @p0 reused. It deletes the journal, AdjBillMst
                // and PurcDet rows before the PurcMst row.
                BaseClass.ExecuteSQLParam("Delete From " + Db + "JournalMst Where Entry = 'PURC' And RecordId = @p0; Delete From " + Db + "AdjBillMst Where Entry = 'PURC' And RecordId = @p0; Delete From " +
                    Db + "PurcDet Where PurcId = @p0; Delete From " + Db + "PurcMst Where PurcId = @p0", nPurcId);
            });
        }

        /// <summary>Two suppliers' bills share the invoice number IMP-202, their rows interleaved (A, B, A), imported with the net amount
        /// round-off ticked: A's bill keeps both its lines and stores the round-off of its net 400.40 on 400 of lines; B's bill keeps its line.</summary>
        [Fact]
        public void PurchaseImport_SharedInvNo_KeepsEveryLineAndRoundOff()
        {
            string[] aCols = ("Code BookName AccName AgentName TaxType CashCredit InvNo InvDt ChlNo ChlDt VehicleNo DriverName DueDays DueDate " +
                "TransportName LrNo LrDt LocalOgs FormNo RdUrd Remarks SDate EDate ItemName ItemSubGroupName ScreenName LotNo GradeName " +
                "DesignName MillName ExpDt Pcs Cut Qty Weight Bale Fold MstRate PackPer Rate RateApp Amt DiscPer DiscAmt Disc1Per Disc1Amt " +
                "Disc2Per Disc2Amt VatPer VatAmt CessPer CessAmt Mrp AddPer AddAmt RatePerUnit SGstPer SGstAmt CGstPer CGstAmt IGstPer " +
                "IGstAmt GAmt GstGAmt VatGAmt GridRemarks TAmt TDiscAmt TAddAmt TGAmt NetAmt").Split(' ')
                .Concat(Enumerable.Range(1, 9).SelectMany(n => new[] { "Caption", "Sign", "Perc", "Amt" }.Select(c => "AdLsFld" + n + c))).ToArray();
            // Builds one CSV row for a party, a quantity and a net amount, with Amt set to
            // quantity x 100. For example, "3" gives an Amt of "300". An empty net leaves the
            // NetAmt cell blank on that row.
            Func<string, string, string, string> row = (cParty, cQty, cNet) =>
            {
                string[] aValues = aCols.Select(c => "").ToArray();
                Action<string, string> set = (c, v) => aValues[Array.IndexOf(aCols, c)] = v;
                set("BookName", "IMPORT PURC BOOK");
                set("AccName", cParty);
                set("TaxType", "GST");
                set("CashCredit", "CREDIT");
                set("InvNo", "IMP-202");
                set("InvDt", "15/06/2024");
                set("ItemName", "IMPORT ITEM");
                set("Qty", cQty);
                set("Rate", "100");
                set("Amt", (cQty.ToDouble() * 100).ToString());
                set("NetAmt", cNet);
                return string.Join(",", aValues);
            };

            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cFile = Path.Combine(Path.GetTempPath(), "strong-import-purchase-shared.csv");
                // Written directly rather than through WriteCsv, which writes only one data row.
                // A's lines are 1 x 100 + 3 x 100 = 400 against a net of 400.40 on its first row,
                // and B's line is 2 x 100.
                File.WriteAllLines(cFile, new[] { string.Join(",", aCols), row("IMPORT SUPPLIER A", "1", "400.40"), row("IMPORT SUPPLIER B", "2", ""),
                    row("IMPORT SUPPLIER A", "3", "") });
                // The callback ticks the round-off box after the screen opens and before the
                // purchase button is clicked.
                Import("btnPurchase", cFile, frm => LiabraryScreensTests.Find<CheckBox>(frm, "chkNetAmtRndOff").Checked = true);

                string cBill = "Select PurcId, RndOffAmt From " + Db + "PurcMst Where Entry = 'PURC' And InvNo = 'IMP-202' And AccId = ";
                // Single throws if A's rows were split across two bills or none, so this read is
                // what checks that the interleaved rows were grouped by party.
                DataRow rowA = LiabraryScreensTests.Read(cBill + AccId("IMPORT SUPPLIER A")).Rows.Cast<DataRow>().Single();
                DataRow rowB = LiabraryScreensTests.Read(cBill + AccId("IMPORT SUPPLIER B")).Rows.Cast<DataRow>().Single();
                // Quantities are listed in ascending order and joined with "+". A's bill should
                // read "1+3".
                Func<DataRow, string> lines = r => string.Join("+", LiabraryScreensTests.Read("Select Qty From " + Db + "PurcDet Where PurcId = " + r["PurcId"].ToInt32() +
                    " Order By Qty").Rows.Cast<DataRow>().Select(d => d["Qty"].ToDouble().ToString()));
                Assert.Equal("1+3", lines(rowA));
                Assert.Equal("2", lines(rowB));
                // 400.40 - 400 = 0.4 is the round-off A's bill must store.
                Assert.Equal(0.4d, rowA["RndOffAmt"].ToDouble());

                foreach (DataRow r in new[] { rowA, rowB })
                {
                    BaseClass.ExecuteSQLParam("Delete From " + Db + "JournalMst Where Entry = 'PURC' And RecordId = @p0; Delete From " + Db + "AdjBillMst Where Entry = 'PURC' And RecordId = @p0; Delete From " +
                        Db + "PurcDet Where PurcId = @p0; Delete From " + Db + "PurcMst Where PurcId = @p0", r["PurcId"].ToInt32());
                }
            });
        }

        /// <summary>A sale return of one line, 4 x 100, imported with the round-off ticked: it lands as a SaleRtnMst of 400 with its line,
        /// the party/book journal line keyed on it, and the round-off of its net 400.40.</summary>
        [Fact]
        public void SaleReturnImport_LandsAsReturnWithJournal()
        {
            // The sale-return columns, in the order the screen's prompt lists them.
            string[] aCols = ("Code BookName AccName AgentName TaxType NewGstNo SerialNo SerialDt DocNo DocDt TransportName LrNo LrDt eBillNo eBillDt " +
                "Remarks TAmt TDiscAmt TAddAmt TGAmt NetAmt ItemName ItemSubGroupName ScreenName LotNo ExpDt Pcs Qty Weight MstRate PackPer Rate " +
                "RateApp Amt DiscPer DiscAmt Disc1Per Disc1Amt VatPer VatAmt CessPer CessAmt SGstPer SGstAmt CGstPer CGstAmt IGstPer IGstAmt " +
                "RatePerUnit Mrp AddPer AddAmt GAmt GstGAmt VatGAmt GridRemarks").Split(' ');
            string[] aValues = aCols.Select(c => "").ToArray();
            Action<string, string> set = (c, v) => aValues[Array.IndexOf(aCols, c)] = v;
            set("BookName", "IMPORT SRTN BOOK");
            set("AccName", "IMPORT RETURN BUYER");
            set("SerialNo", "7301");
            set("SerialDt", "15/06/2024");
            set("ItemName", "IMPORT ITEM");
            set("Qty", "4");
            set("Rate", "100");
            set("Amt", "400");
            set("NetAmt", "400.40");

            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cFile = WriteCsv("sale-return.csv", aCols, aValues);
                // The round-off box is ticked before the sale-return button is clicked, as in the
                // shared-invoice test.
                Import("btnSaleReturn", cFile, frm => LiabraryScreensTests.Find<CheckBox>(frm, "chkNetAmtRndOff").Checked = true);

                int nAccId = AccId("IMPORT RETURN BUYER");
                DataRow rowRtn = LiabraryScreensTests.Read("Select SaleRtnId, NetAmt, RndOffAmt From " + Db + "SaleRtnMst Where Entry = 'SRTN' And SerialNo = 7301 And AccId = " + nAccId)
                    .Rows.Cast<DataRow>().Single();
                int nRtnId = rowRtn["SaleRtnId"].ToInt32();
                // The net of 400.40 is expected to be stored as 400, with the 0.40 difference kept
                // in RndOffAmt.
                Assert.Equal(400d, rowRtn["NetAmt"].ToDouble());
                Assert.Equal(0.4d, rowRtn["RndOffAmt"].ToDouble());
                Assert.Equal(400d, BaseClass.ExecScalar("Select Amt From " + Db + "SaleRtnDet Where SaleRtnId = " + nRtnId).ToDouble());
                // Exactly one journal line is expected for this return: the return book debited
                // and the buyer credited.
                Assert.Equal(1, BaseClass.ExecScalar("Select Count(*) From " + Db + "JournalMst Where Entry = 'SRTN' And RecordId = " + nRtnId + " And DrAcId = " +
                    AccId("IMPORT SRTN BOOK") + " And CrAcId = " + nAccId).ToInt32());

                BaseClass.ExecuteSQLParam("Delete From " + Db + "JournalMst Where Entry = 'SRTN' And RecordId = @p0; Delete From " + Db + "AdjBillMst Where Entry = 'SRTN' And RecordId = @p0; Delete From " +
                    Db + "SaleRtnDet Where SaleRtnId = @p0; Delete From " + Db + "SaleRtnMst Where SaleRtnId = @p0", nRtnId);
            });
        }

        /// <summary>A sale return and a purchase return, each of one line (4 x 100), imported from a file of exactly the columns their
        /// prompts list: both land (the imports read the unlisted eBillNo, ExpDt, MstRate and RatePerUnit and stopped).</summary>
        [Fact]
        public void ReturnImports_ListedColumnsOnly_Land()
        {
            // Exactly the columns the return prompts list. Neither eBillNo, ExpDt, MstRate nor
            // RatePerUnit is among them, and the same file serves both the sale and the purchase
            // return.
            string[] aCols = ("Code BookName AccName DAccName AgentName AreaName NewGstNo Pcs Cut Qty Weight TaxType CashCredit SerialNo SerialDt DocNo DocDt " +
                "eDate eBillDt TransportName LrNo LrDt Remarks ItemName ItemSubGroupName ScreenName LotNo PackPer Rate RateApp Amt DiscPer DiscAmt Disc1Per " +
                "Disc1Amt VatPer VatAmt CessPer CessAmt Mrp AddPer AddAmt SGstPer SGstAmt CGstPer CGstAmt IGstPer IGstAmt GAmt GstGAmt VatGAmt GridRemarks " +
                "TAmt TDiscAmt TAddAmt TGAmt NetAmt Status").Split(' ');
            string[] aValues = aCols.Select(c => "").ToArray();
            Action<string, string> set = (c, v) => aValues[Array.IndexOf(aCols, c)] = v;
            set("BookName", "IMPORT LISTED BOOK");
            set("AccName", "IMPORT LISTED PARTY");
            set("SerialNo", "7302");
            set("SerialDt", "15/06/2024");
            set("ItemName", "IMPORT ITEM");
            set("Qty", "4");
            set("Rate", "100");
            set("Amt", "400");
            set("NetAmt", "400");

            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cFile = WriteCsv("returns-listed.csv", aCols, aValues);
                Import("btnSaleReturn", cFile);
                Import("btnPurcReturn", cFile);

                int nAccId = AccId("IMPORT LISTED PARTY");
                // SingleOrDefault lets a missing return read as null, so the assertion reports 0
                // for it instead of throwing here.
                DataRow rowSale = LiabraryScreensTests.Read("Select SaleRtnId, NetAmt From " + Db + "SaleRtnMst Where Entry = 'SRTN' And SerialNo = 7302 And AccId = " + nAccId).Rows.Cast<DataRow>().SingleOrDefault();
                DataRow rowPurc = LiabraryScreensTests.Read("Select PurcRtnId, NetAmt From " + Db + "PurcRtnMst Where Entry = 'PRTN' And SerialNo = 7302 And AccId = " + nAccId).Rows.Cast<DataRow>().SingleOrDefault();
                // Both nets are compared in one array, so a failure shows which of the two returns
                // did not land.
                Assert.Equal(new[] { 400d, 400d }, new[] { rowSale == null ? 0 : rowSale["NetAmt"].ToDouble(), rowPurc == null ? 0 : rowPurc["NetAmt"].ToDouble() });

                // Cleanup is reached only after the assertion passed, so both rows exist. @p0 is
                // the sale return's id and @p1 the purchase return's.
                BaseClass.ExecuteSQLParam("Delete From " + Db + "JournalMst Where Entry = 'SRTN' And RecordId = @p0; Delete From " + Db + "AdjBillMst Where Entry = 'SRTN' And RecordId = @p0; Delete From " +
                    Db + "SaleRtnDet Where SaleRtnId = @p0; Delete From " + Db + "SaleRtnMst Where SaleRtnId = @p0; Delete From " + Db + "JournalMst Where Entry = 'PRTN' And RecordId = @p1; Delete From " + Db +
                    "AdjBillMst Where Entry = 'PRTN' And RecordId = @p1; Delete From " + Db + "PurcRtnDet Where PurcRtnId = @p1; Delete From " + Db + "PurcRtnMst Where PurcRtnId = @p1",
                    rowSale["SaleRtnId"].ToInt32(), rowPurc["PurcRtnId"].ToInt32());
            });
        }

        /// <summary>A bank payment of 2500 by cheque lands as a BankMst voucher (BANK/BVP) and its journal line, party Dr and bank Cr.</summary>
        [Fact]
        public void BankPaymentImport_LandsAsVoucherWithJournal()
        {
            // The bank payment's columns, in the order the prompt lists them. aValues below gives
            // one value per column by position.
            string[] aCols = "BookName AccName VoucherChr Voucher Date SlipNo ChqBankName ChqNo ChqDate ChqName ClrDate Amount Remarks".Split(' ');
            string[] aValues = { "IMPORT BANK", "IMPORT PAYEE", "", "9101", "16/06/2024", "", "", "445566", "16/06/2024", "IMPORT PAYEE", "", "2500", "IMPORTED" };

            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cFile = WriteCsv("bankpayment.csv", aCols, aValues);
                Import("btnBankPayment", cFile);

                // A bank payment lands with Entry 'BANK' and Mode 'BVP', and is found by its
                // voucher number 9101.
                DataTable dtVoucher = LiabraryScreensTests.Read("Select BankId, BookId, AccId, Amount, ChqNo From " + Db + "BankMst Where Entry = 'BANK' And Mode = 'BVP' And Voucher = 9101");
                Assert.Equal(1, dtVoucher.Rows.Count);
                int nBankId = dtVoucher.Rows[0]["BankId"].ToInt32();
                Assert.Equal(AccId("IMPORT BANK"), dtVoucher.Rows[0]["BookId"].ToInt32());
                Assert.Equal(AccId("IMPORT PAYEE"), dtVoucher.Rows[0]["AccId"].ToInt32());
                Assert.Equal(2500d, dtVoucher.Rows[0]["Amount"].ToDouble());
                Assert.Equal(445566, dtVoucher.Rows[0]["ChqNo"].ToInt32());
                DataRow rowLine = LiabraryScreensTests.Read("Select Code, DrAcId, CrAcId, Amount From " + Db + "JournalMst Where Entry = 'BANK' And RecordId = " + nBankId).Rows.Cast<DataRow>().Single();
                // The expected line has code BVP, the payee debited, the bank credited, and an
                // amount of 2500. Comparing both as object arrays shows every field at once on
                // failure.
                Assert.Equal(new object[] { "BVP", AccId("IMPORT PAYEE"), AccId("IMPORT BANK"), 2500d },
                    new object[] { rowLine["Code"].Tostring(), rowLine["DrAcId"].ToInt32(), rowLine["CrAcId"].ToInt32(), rowLine["Amount"].ToDouble() });

                BaseClass.ExecuteSQLParam("Delete From " + Db + "JournalMst Where Entry = 'BANK' And RecordId = @p0; Delete From " + Db + "BankMst Where BankId = @p0", nBankId);
            });
        }

        /// <summary>Account Master's Import: one new account with Opening 500 Dr lands in the company-year's AccMst with its opening (the
        /// import put it only into the common list, so the opening was lost).</summary>
        [Fact]
        public void AccountImport_NewAccountWithOpening_LandsInYear()
        {
            string[] aCols = ("Name FullName AccType AccCode Schedule Area AgentName TransportName StationName City State Category CollactionMan CST GST NewGST TaxType " +
                "RdUrd LocalOgs AccGroup PAN AdharNo ContactPerson Refferance CategoryType eMail CrDr BankName Branch AcNo IFSC Opening DiscPer Address Address1 Address2 " +
                "PhoneNo MobNo MobNo1 WhatsAppNo PinCode").Split(' ');
            // The masters the import looks up by name get names of their own (a blank one would be added as a blank master).
            string[] aValues = aCols.Select(c => "Area AgentName TransportName StationName City State Category CollactionMan AccGroup".Split(' ').Contains(c) ? "IMPORT " + c.ToUpper() :
                c == "Name" ? "IMPORT OPENING PARTY" : c == "AccType" ? "SALES" : c == "Opening" ? "500" : c == "CrDr" ? "Dr" : "").ToArray();
            // The file is written before Sta.Run, because writing it involves no UI.
            string cFile = WriteCsv("accounts.csv", aCols, aValues);
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                // Account Master is opened by its type name, since its import is on that screen
                // and not on Import Transaction.
                Form frm = BaseClass.OpenChildForm(frmMdi, "Liabrary.frmAccount", null, null, "accountToolStripMenuItem");
                LiabraryScreensTests.Pump(1000);
                // The PickFile timer answers the prompt and the picker while btnImport runs.
                // Leaving the using block disposes the timer, which ends the answering.
                using (PickFile(cFile))
                {
                    LiabraryScreensTests.Find<Button>(frm, "btnImport").PerformClick();
                    LiabraryScreensTests.Pump(300);
                }
                frm.Close();
                frmMdi.Close();
                // Read after both forms are closed. Single throws unless exactly one account with
                // that name exists in the year's AccMst.
                Assert.Equal(500d, LiabraryScreensTests.Read("Select Opening From " + Db + "AccMst Where AccName = 'IMPORT OPENING PARTY'").Rows.Cast<DataRow>().Single()["Opening"].ToDouble());
            });
        }

        static int AccId(string cAccName)
        {
            // A parameterized lookup by exact name in the current year's AccMst.
            return BaseClass.ExecScalarParam("Select AccId From " + Db + "AccMst Where AccName = @p0", cAccName).ToInt32();
        }

        static string WriteCsv(string cName, string[] aCols, string[] aValues)
        {
            // The temp file name is built from a fixed prefix plus cName, and File.WriteAllLines
            // overwrites any earlier file. Values are joined unquoted, so a value containing a
            // comma would shift the columns after it.
            string cFile = Path.Combine(Path.GetTempPath(), "strong-import-" + cName);
            File.WriteAllLines(cFile, new[] { string.Join(",", aCols), string.Join(",", aValues) });
            return cFile;
        }

        /// <summary>Opens the screen from the Tools menu entry's type as frmMDI does, lets prepare set its options and clicks cButton, its
        /// dialogs answered by PickFile.</summary>
        static void Import(string cButton, string cFile, Action<Form> prepare = null)
        {
            // A fresh MDI window for each import, so a test that imports twice gets two separate
            // screens.
            Form frmMdi = LiabraryScreensTests.NewMdi();
            // The timer starts before the screen opens, so any prompt shown while the screen opens
            // is answered as well.
            Timer timer = PickFile(cFile);
            try
            {
                // Opens the screen by its type name as a child of the MDI window, and asserts that
                // it opened.
                Form frmImport = BaseClass.OpenChildForm(frmMdi, "Transaction.frmImportTransaction", null, null, "mnuImportTransaction");
                Assert.NotNull(frmImport);
                LiabraryScreensTests.Pump(500);
                if (prepare != null)
                {
                    prepare(frmImport);
                }
                // PerformClick runs the import on this thread. While it runs, the timer's ticks
                // answer the modal dialogs the import shows.
                LiabraryScreensTests.Find<Button>(frmImport, cButton).PerformClick();
                LiabraryScreensTests.Pump(300);
                frmImport.Close();
            }
            finally
            {
                // The finally block stops and disposes the timer and closes the MDI even when an
                // assertion throws, so no live timer carries on into the next test.
                timer.Stop();
                timer.Dispose();
                frmMdi.Close();
            }
        }

        /// <summary>A timer answering the dialogs a screen opens: its prompt Yes, the file picker cFile typed into its file name and Open,
        /// other messages closed.</summary>
        static Timer PickFile(string cFile)
        {
            // Polls every 300 ms and handles every modal form open at each tick.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a copy first, because clicking or closing forms inside the loop
                // would otherwise change Application.OpenForms while it is being enumerated.
                foreach (Form frm in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Buttons are matched by their exact text and only among the form's direct
                    // child controls. Yes is chosen before Open, and a form with neither is
                    // closed.
                    Button btnYes = frm.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes");
                    Button btnOpen = frm.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Open");
                    if (btnYes != null)
                    {
                        btnYes.PerformClick();
                    }
                    else if (btnOpen != null)
                    {
                        // The path goes into the first editable combo whose type is exactly
                        // ComboBox, not a subclass, before Open is clicked. First throws if the
                        // picker has no such combo.
                        frm.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList && c.GetType() == typeof(ComboBox)).Text = cFile;
                        btnOpen.PerformClick();
                    }
                    else
                    {
                        // Any other modal form, such as a message box, is closed so that the
                        // import can carry on.
                        frm.Close();
                    }
                }
            };
            timer.Start();
            return timer;
        }
    }
}
