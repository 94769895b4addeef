using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using OfficeOpenXml;
using Xunit;
using L = Tests.LiabraryScreensTests;

namespace Tests
{
    /// <summary>Roj Mel, Payment Receipt Register/Detail, Receipt Register/Detail, Sale Register's LR update, the Banquet Register/Detail, Purchase Outstanding Concise, the GSTR-3B and ITC-04 workbooks and the
    /// report rows' font, each over entries of its own (February 2025) made through the screens or the journal helper.</summary>
    [Collection("SqlServer")]
    public class ReportJobsTests
    {
        public ReportJobsTests(SqlServerFixture server)
        {
        }

        static string Db
        {
            get { return GlobalVars.gCurDatabase + ".dbo."; }
        }

        /// <summary>A cash receipt of 800 and a payment of 500 on 14/02/2025 and a receipt the day before (journal lines as the cash
        /// vouchers post them); Roj Mel for 14/02/2025 without the opening: one day, totals 800 / 500, 300 carried down.</summary>
        [Fact]
        public void RojMel_ShowsTheCashDayAsked()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                int nPartyId = BaseClass.AddNewAccount("ROJMEL TEST PARTY", "SALES", "SUNDRY DEBTORS", "");
                CashLine(9301, "CVR", new DateTime(2025, 2, 13), nPartyId, 999);
                CashLine(9302, "CVR", new DateTime(2025, 2, 14), nPartyId, 800);
                CashLine(9303, "CVP", new DateTime(2025, 2, 14), nPartyId, 500);
                Form frmMdi = L.NewMdi();
                using (new DialogCloser())
                {
                    RepOptions rep = Show(frmMdi, "Liabrary.RepRojmel", "14/02/2025", "14/02/2025", r => L.Find<CheckBox>(r, "chkOpening").Checked = false);
                    DataRow[] aRows = ((DataView)rep.gridControl1.DataSource).Table.Select();
                    Assert.Equal(new[] { "14/02/2025" }, aRows.Where(r => r["GrpRow"].ToInt32() == 1).Select(r => r["DrName"].Tostring().Substring(0, 10)));
                    DataRow rowTotal = aRows.Single(r => r["GrpRow"].ToInt32() == 2);
                    Assert.Equal(new[] { 800d, 500d }, new[] { rowTotal["DrAmt"].ToDouble(), rowTotal["CrAmt"].ToDouble() });
                    Assert.Equal(300d, aRows.Single(r => r["CrName"].Tostring() == "BALANCE C/D")["CrAmt"].ToDouble());
                    rep.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>A bank payment of 1500 saved through frmBankEntry: the Payment Receipt Register and Detail, with Pending picked, list it
        /// under a Payment heading.</summary>
        [Fact]
        public void PaymentReceiptRegisterAndDetail_ListTheBankPayment()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                int nBankId = BaseClass.AddNewAccount("REGISTER TEST BANK", "BANK", "BANK BALANCES", "");
                int nPartyId = BaseClass.AddNewAccount("REGISTER TEST PARTY", "PURCHASE", "SUNDRY CREDITORS", "");
                Form frmMdi = L.NewMdi();
                using (new DialogCloser())
                {
                    frmNavigation frm = Add(frmMdi, "Liabrary.frmBankEntry", "BVP", null, "mnuBankPayment");
                    Pick(frm, "cboBookId", nBankId);
                    Pick(frm, "cboAccId", nPartyId);
                    L.Enter(L.Find<Control>(frm, "txtDate"), "14/02/2025");
                    L.Enter(L.Find<Control>(frm, "txtChqNo"), "111222");
                    L.Enter(L.Find<Control>(frm, "txtChqDate"), "14/02/2025");
                    L.Enter(L.Find<Control>(frm, "txtAmount"), "1500");
                    frm.RaiseSave_Click();
                    L.Pump(500);
                    frm.Close();
                    foreach (string cReport in new[] { "Liabrary.RepRcvdReg", "Liabrary.RepRcvdDet" })
                    {
                        // Picking a status (Pending) leaves the Payment choice as it is.
                        RepOptions rep = Show(frmMdi, cReport, "01/04/2024", "31/03/2025", r => L.Find<RadioButton>(r, "rboPending").PerformClick());
                        Assert.True(L.Find<RadioButton>(rep, "chkPayment").Checked, cReport);
                        Assert.StartsWith("Cash/Bank Payment", rep.TitleRows[2][0]);
                        DataRow row = ((DataView)rep.gridControl1.DataSource).Table.Select("BookName = 'REGISTER TEST BANK'").Single();
                        Assert.Equal(1500d, row["Amount"].ToDouble());
                        rep.Close();
                    }
                }
                frmMdi.Close();
            });
        }

        /// <summary>A cash receipt of 1000 in two fee lines (600 + 400) on 18/02/2025 in a cash book of its own, 700 of it received
        /// (its settlement row): the Receipt Register and Detail, with that book picked, list it, and their received and balance
        /// totals count the receipt once (700 / 300).</summary>
        [Fact]
        public void ReceiptRegisterAndDetail_BookPicked_CountTheReceiptOnce()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                int nCashId = BaseClass.AddNewAccount("RECEIPT TEST CASH", "CASH BOOK", "CASH-IN-HAND", "");
                int nRcptId = BaseClass.ExecScalarParam("Insert Into " + Db + "RcptMst (Entry, Code, SerialNo, SerialDt, CashId, NetAmt) Values ('RCPT', 'RCPT', 9321, @p0, @p1, 1000); " +
                    "Select Max(RcptId) From " + Db + "RcptMst", new DateTime(2025, 2, 18), nCashId).ToInt32();
                foreach (string cFee in new[] { "RECEIPT TEST TUITION:600", "RECEIPT TEST LIBRARY:400" })
                    BaseClass.ExecuteSQLParam("Insert Into " + Db + "RcptDet (RcptId, AccId, Amount) Values (@p0, @p1, @p2)", nRcptId,
                        BaseClass.AddNewAccount(cFee.Split(':')[0], "INCOME", "", ""), cFee.Split(':')[1].ToDouble());
                BaseClass.ExecuteSQLParam("Insert Into " + Db + "AdjBillMst (RecordId, Entry, Code, RecAmt) Values (@p0, 'RCPT', 'RCPT', 700)", nRcptId);
                Form frmMdi = L.NewMdi();
                using (new DialogCloser())
                {
                    foreach (string cReport in new[] { "Reports.RepRcptReg", "Reports.RepRcptDet" })
                    {
                        RepOptions rep = Show(frmMdi, cReport, "01/04/2024", "31/03/2025", r => L.Enter(L.Find<Control>(r, "cboBookId"), "RECEIPT TEST CASH"));
                        DataRow[] aRows = ((DataView)rep.gridControl1.DataSource).Table.Select("BookName = 'RECEIPT TEST CASH'");
                        Assert.Equal(new[] { 700d, 300d }, new[] { "RecAmt", "BalAmt" }.Select(c => aRows.Sum(r => r[c].ToDouble())));
                        rep.Close();
                    }
                }
                frmMdi.Close();
            });
        }

        /// <summary>A sale on 19/02/2025 with no settlement row: the Sale Register with Update LR ticked writes an LR number typed into
        /// the grid back to that sale.</summary>
        [Fact]
        public void SaleRegister_UpdateLr_WritesTheSale()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                int nPartyId = BaseClass.AddNewAccount("LR TEST PARTY", "SALES", "SUNDRY DEBTORS", "");
                int nSaleId = BaseClass.ExecScalarParam("Insert Into " + Db + "SaleMst (Entry, Code, InvNo, InvDt, AccId, NetAmt) Values ('SALE', 'SALE', 9331, @p0, @p1, 500); " +
                    "Select Max(SaleId) From " + Db + "SaleMst", new DateTime(2025, 2, 19), nPartyId).ToInt32();
                Form frmMdi = L.NewMdi();
                using (new DialogCloser())
                {
                    RepOptions rep = Show(frmMdi, "Reports.RepSaleBill", "19/02/2025", "19/02/2025", r => L.Find<CheckBox>(r, "chkUpdateUR").Checked = true);
                    DataGridView view = rep.gridControl1.Controls.OfType<DataGridView>().Single();
                    int nRow = view.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["InvNo"].Value.ToInt32() == 9331).Index;
                    view.CurrentCell = view[view.Columns["LrNo"].Index, nRow];
                    view.BeginEdit(true);
                    view.EditingControl.Text = "LR-9331";
                    view.EndEdit();
                    L.Pump(200);
                    Assert.Equal("LR-9331", BaseClass.ExecScalarParam("Select LrNo From " + Db + "SaleMst Where SaleId = @p0", nSaleId).Tostring());
                    rep.Close();
                }
                frmMdi.Close();
                // The sale goes again, so the sale reports of the other tests stay their own.
                BaseClass.ExecuteSQLParam("Delete From " + Db + "SaleMst Where SaleId = @p0", nSaleId);
            });
        }

        /// <summary>A banquet booking on 20/02/2025 checking in at 14:30: the Banquet Register and Detail show its check-in time, not a date.</summary>
        [Fact]
        public void BanquetRegisterAndDetail_ShowTheCheckInTime()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                int nReserveId = BaseClass.ExecScalarParam("Insert Into " + Db + "ReserveMst (Entry, Code, SerialNo, BookingDt, CheckInDt, CheckInTime) Values ('BNQT', 'BNQT', 9341, @p0, @p0, @p0); " +
                    "Select Max(ReserveId) From " + Db + "ReserveMst", new DateTime(2025, 2, 20, 14, 30, 0)).ToInt32();
                Form frmMdi = L.NewMdi();
                using (new DialogCloser())
                {
                    foreach (string cReport in new[] { "Reports.RepRestBanquetReg", "Reports.RepRestBanquetDet" })
                    {
                        RepOptions rep = Show(frmMdi, cReport, "20/02/2025", "20/02/2025");
                        Assert.Equal(new[] { "14:30:00" }, ((DataView)rep.gridControl1.DataSource).Table.Select("SerialNo = 9341").Select(r => r["CheckInTime"].Tostring()).Distinct());
                        rep.Close();
                    }
                }
                frmMdi.Close();
                // The booking goes again, so the hotel reports of the other tests stay their own.
                BaseClass.ExecuteSQLParam("Delete From " + Db + "ReserveMst Where ReserveId = @p0", nReserveId);
            });
        }

        /// <summary>A purchase bill of 500 on 14/02/2025 saved through frmPurcMst and a direct return of 100 on 20/02/2025 through frmPurcRtnMst:
        /// Purchase Outstanding Concise and Purchase Outstanding as on 31/03/2025, on account included and aged 0-60 / -90, show the bill pending,
        /// 45 days old, in the 0-60 band only, and the supplier owed 400; both are deleted again with the screens' Delete button.</summary>
        [Fact]
        public void PurchaseOutstandingConcise_ShowsTheBillAndItsDays()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                int nPartyId = BaseClass.AddNewAccount("OUTSTANDING TEST SUPPLIER", "PURCHASE", "SUNDRY CREDITORS", "");
                int nItemId = Item("OUTSTANDING TEST ITEM");
                Form frmMdi = L.NewMdi();
                using (new DialogCloser())
                {
                    frmNavigation frm = Add(frmMdi, "Transaction.frmPurcMst", "PURC", new object[] { "PURC" }, "mnuPurchaseInvoice");
                    Pick(frm, "cboBookId", BaseClass.ExecScalar("Select AccId From " + Db + "AccMst Where AccName = 'PURCHASE INVOICE'").ToInt32());
                    L.Enter(L.Find<Control>(frm, "txtSerialDt"), "14/02/2025");
                    Pick(frm, "cboAccId", nPartyId);
                    L.Enter(L.Find<Control>(frm, "txtInvNo"), "OS-1");
                    L.Enter(L.Find<Control>(frm, "txtInvDt"), "14/02/2025");
                    Line(L.Find<DataGridView>(frm, "grdPurc"), nItemId, "10", "50", "", "");
                    frm.RaiseSave_Click();
                    L.Pump(1000);
                    frmNavigation rtn = Add(frmMdi, "Transaction.frmPurcRtnMst", "PRTN", new object[] { "PRTN" }, "mnuPurcReturn");
                    Pick(rtn, "cboBookId", BaseClass.ExecScalar("Select AccId From " + Db + "AccMst Where AccName = 'PURCHASE RETURN'").ToInt32());
                    L.Enter(L.Find<Control>(rtn, "txtSerialDt"), "20/02/2025");
                    Pick(rtn, "cboAccId", nPartyId);
                    L.Enter(L.Find<Control>(rtn, "cboEntryFor"), "PURCHASE");
                    Line(L.Find<DataGridView>(rtn, "grdPurc"), nItemId, "2", "50", "", "");
                    rtn.RaiseSave_Click();
                    L.Pump(1000);

                    foreach (string cReport in new[] { "Liabrary.RepPurcOutCon", "Liabrary.RepPurcOutstanding" })
                    {
                        RepOptions rep = Show(frmMdi, cReport, "01/04/2024", "31/03/2025", r =>
                        {
                            L.Find<Control>(r, "txtAsOnDate").Text = "31/03/2025";
                            L.Find<CheckBox>(r, "chkIncludeOnAccount").Checked = true;
                            L.Find<Control>(r, "txtDay1").Text = "60";
                            L.Find<Control>(r, "txtDay5").Text = "90";
                        });
                        DataTable tbl = ((DataView)rep.gridControl1.DataSource).Table;
                        DataRow row = tbl.Select("AccId = " + nPartyId + " And Code = 'PURC'").Single();
                        // 45 days: the 0-60 band only, not the 1-90 band as well (the fourth limit is blank).
                        Assert.Equal(new[] { 500d, 45d, 500d, 0d }, new[] { row["BalAmt"], row["Days"], row["A060Days"], row["A190Days"] }.Select(o => o.ToDouble()));
                        // The direct return, on account, lessens what is payable.
                        Assert.Equal(400d, tbl.Compute("Sum(BalAmt)", "AccId = " + nPartyId).ToDouble());
                        rep.Close();
                    }

                    // The return and the bill go again (Cancel brings each back, then Delete), so the purchase reports of the other tests stay their own.
                    rtn.msgDeleteAlert = false;
                    L.Click(rtn, "btnCancel", 1000);
                    L.Click(rtn, "btnDelete", 1000);
                    rtn.Close();
                    frm.msgDeleteAlert = false;
                    L.Click(frm, "btnCancel", 1000);
                    L.Click(frm, "btnDelete", 1000);
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>A sale of 2000 + S-GST 50 + C-GST 50 on 14/02/2025 saved through frmSaleMst: GSTR-3B for February 2025 saves its
        /// workbook with 3.1(a) filled, and ITC-04 finds its workbook and makes its working copy.</summary>
        [Fact]
        public void GstWorkbooks_GSTR3BSavesTheSale_ITC04FindsItsWorkbook()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                int nPartyId = BaseClass.AddNewAccount("GSTR3B TEST BUYER", "SALES", "SUNDRY DEBTORS", "");
                int nItemId = Item("GSTR3B TEST ITEM");
                string cFolder = Path.Combine(GlobalVars.ApplicationPath, "ExcelFiles");
                foreach (string cFile in Directory.GetFiles(cFolder, "Tmp*"))
                {
                    File.Delete(cFile);
                }
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = Add(frmMdi, "Transaction.frmSaleMst", "SALE", new object[] { "SALE" }, "mnuSaleInvoice");
                    frm.msgInsertAfterSave = false;
                    L.Enter(L.Find<Control>(frm, "txtInvDt"), "14/02/2025");
                    Pick(frm, "cboAccId", nPartyId);
                    Pick(frm, "cboBookId", BaseClass.ExecScalar("Select AccId From " + Db + "AccMst Where AccName = 'SALES INVOICE'").ToInt32());
                    Line(L.Find<DataGridView>(frm, "grdPurc"), nItemId, "20", "100", "2.5", "2.5");
                    frm.RaiseSave_Click();
                    L.Pump(1000);
                    frm.Close();

                    RepOptions rep = Show(frmMdi, "Liabrary.RepGstSummDet", "01/02/2025", "28/02/2025");
                    ((Button)L.Find<Control>(rep, "btnGtr3b")).PerformClick();
                    L.Pump(300);
                    rep.Close();
                    using (ExcelPackage package = new ExcelPackage(new FileInfo(Path.Combine(cFolder, "TmpGSTR3B.xlsm"))))
                    {
                        ExcelWorksheet sheet = package.Workbook.Worksheets["GSTR-3B"];
                        Assert.Equal(new[] { 2000d, 50d, 50d }, new[] { sheet.Cells["C11"].Value.ToDouble(), sheet.Cells["E11"].Value.ToDouble(), sheet.Cells["F11"].Value.ToDouble() });
                    }

                    int nClosed = closer.Closed;
                    Show(frmMdi, "Liabrary.RepITC4", "01/02/2025", "28/02/2025").Close();
                    Assert.Equal(nClosed, closer.Closed);
                    Assert.Single(Directory.GetFiles(cFolder, "TmpITC_04_v2_7*.xlsx"));
                }
                frmMdi.Close();
                // The sale goes again, so the sale reports of the other tests stay their own.
                string cSales = "(Select SaleId From " + Db + "SaleMst Where AccId = @p0)";
                foreach (string cTable in new[] { "SaleSubDet Where SaleDetId In (Select SaleDetId From " + Db + "SaleDet Where SaleId In " + cSales + ")",
                    "SaleDet Where SaleId In " + cSales, "JournalMst Where Entry = 'SALE' And RecordId In " + cSales,
                    "AdjBillMst Where Entry = 'SALE' And RecordId In " + cSales, "SaleMst Where AccId = @p0" })
                    BaseClass.ExecuteSQLParam("Delete From " + Db + cTable, nPartyId);
            });
        }

        /// <summary>A reverse-charge sale of 1000 on 21/02/2025 whose S-GST of 90 (9%) is a bill charge: the GST Summary shows its tax as
        /// none and its net as 1000.</summary>
        [Fact]
        public void GstSummary_ReverseChargeSaleTaxedOnTheBill_KeepsItsNet()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                int nPartyId = BaseClass.AddNewAccount("RCM TEST BUYER", "SALES", "SUNDRY DEBTORS", "");
                int nSaleId = BaseClass.ExecScalarParam("Insert Into " + Db + "SaleMst (Entry, Code, InvNo, InvDt, AccId, IsRcm, TAmt, TGAmt, NetAmt, AdLsFld1Caption, AdLsFld1Perc, AdLsFld1Amt) " +
                    "Values ('SALE', 'SALE', 9351, @p0, @p1, 'Y', 1000, 1000, 1000, 'SGST', 9, 90); Select Max(SaleId) From " + Db + "SaleMst", new DateTime(2025, 2, 21), nPartyId).ToInt32();
                Form frmMdi = L.NewMdi();
                using (new DialogCloser())
                {
                    RepOptions rep = Show(frmMdi, "Liabrary.RepGstSummDet", "21/02/2025", "21/02/2025");
                    DataRow row = ((DataView)rep.gridControl1.DataSource).Table.Select("Type = 'SALE'").Single();
                    Assert.Equal(new[] { 0d, 1000d }, new[] { row["SGstAmt"].ToDouble(), row["NetAmt"].ToDouble() });
                    rep.Close();
                }
                frmMdi.Close();
                // The sale goes again, so the sale reports of the other tests stay their own.
                BaseClass.ExecuteSQLParam("Delete From " + Db + "SaleMst Where SaleId = @p0", nSaleId);
            });
        }

        /// <summary>Roj Mel's entry rows, in the grid's Consolas row font, are drawn: the receipt's party cell holds ink.</summary>
        [Fact]
        public void ReportRows_DrawTheirText()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                int nPartyId = BaseClass.AddNewAccount("FONT TEST PARTY", "SALES", "SUNDRY DEBTORS", "");
                CashLine(9311, "CVR", new DateTime(2025, 2, 17), nPartyId, 800);
                Form frmMdi = L.NewMdi();
                using (new DialogCloser())
                {
                    RepOptions rep = Show(frmMdi, "Liabrary.RepRojmel", "17/02/2025", "17/02/2025", r => L.Find<CheckBox>(r, "chkOpening").Checked = false);
                    DataGridView view = rep.gridControl1.Controls.OfType<DataGridView>().Single();
                    int nCol = view.Columns["DrName"].Index;
                    int nRow = view.Rows.Cast<DataGridViewRow>().First(r => r.Cells[nCol].Value.Tostring() == "FONT TEST PARTY").Index;
                    Rectangle rect = view.GetCellDisplayRectangle(nCol, nRow, false);
                    using (Bitmap bmp = new Bitmap(view.Width, view.Height))
                    {
                        view.DrawToBitmap(bmp, new Rectangle(0, 0, view.Width, view.Height));
                        int nInk = 0;
                        for (int x = rect.Left + 2; x < rect.Right - 2; x++)
                            for (int y = rect.Top + 2; y < rect.Bottom - 2; y++)
                                nInk += bmp.GetPixel(x, y).GetBrightness() < 0.4 ? 1 : 0;
                        Assert.True(nInk > 20, "ink pixels in the receipt's cell: " + nInk);
                    }
                    rep.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>A sale, sale return, purchase and purchase return on 24/02/2025, each of two lines of 500 and a TCS of 10 on the bill:
        /// the GST Summary takes each one's TCS once (10, final 1010).</summary>
        [Fact]
        public void GstSummary_TcsBillOfTwoLines_CountsItsTcsOnce()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                int nBookId = BaseClass.AddNewAccount("TCS TEST BOOK", "SALES BOOK", "", "");
                string[][] aKinds = { new[] { "SALE", "Sale", "InvDt" }, new[] { "SRTN", "SaleRtn", "SerialDt" }, new[] { "PURCHASE", "Purc", "Gst3BDt" }, new[] { "PRTN", "PurcRtn", "Gst3BDt" } };
                foreach (string[] aKind in aKinds)
                {
                    int nId = BaseClass.ExecScalarParam("Insert Into " + Db + aKind[1] + "Mst (Code, " + aKind[2] + ", BookId, TCSAmt) Values ('TCS', @p0, @p1, 10); " +
                        "Select Max(" + aKind[1] + "Id) From " + Db + aKind[1] + "Mst", new DateTime(2025, 2, 24), nBookId).ToInt32();
                    BaseClass.ExecuteSQLParam("Insert Into " + Db + aKind[1] + "Det (" + aKind[1] + "Id, Amt, GAmt) Values (@p0, 500, 500), (@p0, 500, 500)", nId);
                }
                Form frmMdi = L.NewMdi();
                using (new DialogCloser())
                {
                    RepOptions rep = Show(frmMdi, "Liabrary.RepGstSummDet", "24/02/2025", "24/02/2025");
                    DataTable tbl = ((DataView)rep.gridControl1.DataSource).Table;
                    foreach (string[] aKind in aKinds)
                    {
                        DataRow row = tbl.Select("BookName = 'TCS TEST BOOK' And Type = '" + aKind[0] + "'").Single();
                        Assert.Equal(new[] { 10d, 1010d }, new[] { row["TCSAmt"].ToDouble(), row["FinalAmt"].ToDouble() });
                    }
                    rep.Close();
                }
                frmMdi.Close();
                // The bills go again, so the reports of the other tests stay their own.
                foreach (string[] aKind in aKinds)
                    BaseClass.ExecuteSQLParam("Delete From " + Db + aKind[1] + "Det Where " + aKind[1] + "Id In (Select " + aKind[1] + "Id From " + Db + aKind[1] + "Mst Where BookId = @p0); " +
                        "Delete From " + Db + aKind[1] + "Mst Where BookId = @p0", nBookId);
            });
        }

        /// <summary>A sale on 25/02/2025 of two lines of 500, one less a second discount of 20, with a freight of 50 added on the bill and
        /// a TCS of 10: the GST Summary shows the book's net as 1050, its final amount as 1060 (the charges row took the TCS again) and
        /// its gross as 980 (the second and third discounts were added), and the VAT Summary its
        /// added amount as 50 (the freight's sign, which both read third, was not handed on and they failed; the VAT Summary then
        /// took the freight once per line).</summary>
        [Fact]
        public void GstAndVatSummary_SaleWithFreight_AddTheFreightOnce()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                int nBookId = BaseClass.AddNewAccount("FREIGHT TEST BOOK", "SALES BOOK", "", "");
                int nSaleId = BaseClass.ExecScalarParam("Insert Into " + Db + "SaleMst (Entry, Code, InvNo, InvDt, BookId, AdLsFld1Caption, AdLsFld1Sign, AdLsFld1Amt, TCSAmt) " +
                    "Values ('SALE', 'SALE', 9371, @p0, @p1, 'FREIGHT', '+', 50, 10); Select Max(SaleId) From " + Db + "SaleMst", new DateTime(2025, 2, 25), nBookId).ToInt32();
                BaseClass.ExecuteSQLParam("Insert Into " + Db + "SaleDet (SaleId, Amt, GAmt, Disc1Amt) Values (@p0, 500, 500, 20), (@p0, 500, 500, 0)", nSaleId);
                Form frmMdi = L.NewMdi();
                using (new DialogCloser())
                {
                    RepOptions rep = Show(frmMdi, "Liabrary.RepGstSummDet", "25/02/2025", "25/02/2025");
                    DataTable tbl = ((DataView)rep.gridControl1.DataSource).Table;
                    DataRow[] aRows = tbl.Select("BookName = 'FREIGHT TEST BOOK' And Type = 'SALE'");
                    Assert.Equal(new[] { 1050d, 1060d, 980d }, new[] { "NetAmt", "FinalAmt", "GstGrossAmt" }.Select(c => aRows.Sum(r => r[c].ToDouble())));
                    rep.Close();
                    rep = Show(frmMdi, "Reports.RepVatSummDet", "25/02/2025", "25/02/2025");
                    tbl = ((DataView)rep.gridControl1.DataSource).Table;
                    Assert.Equal(50, tbl.Select("BookName = 'FREIGHT TEST BOOK'").Sum(r => r["AddAmt"].ToDouble()));
                    rep.Close();
                }
                frmMdi.Close();
                BaseClass.ExecuteSQLParam("Delete From " + Db + "SaleDet Where SaleId = @p0; Delete From " + Db + "SaleMst Where SaleId = @p0", nSaleId);
            });
        }

        /// <summary>A sale return on 24/02/2025 of two lines with 5 added on each, a TCS of 10 and a currency amount of 50: the Sale Return
        /// Detail counts its added amount, TCS and currency amount once (10, 10, 50).</summary>
        [Fact]
        public void SaleReturnDetail_ReturnOfTwoLines_CountsItsHeaderAmountsOnce()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                int nRtnId = BaseClass.ExecScalarParam("Insert Into " + Db + "SaleRtnMst (Entry, Code, SerialNo, SerialDt, TCSAmt, CurrencyAmt) Values ('SRTN', 'SRTN', 9361, @p0, 10, 50); " +
                    "Select Max(SaleRtnId) From " + Db + "SaleRtnMst", new DateTime(2025, 2, 24)).ToInt32();
                BaseClass.ExecuteSQLParam("Insert Into " + Db + "SaleRtnDet (SaleRtnId, Qty, Amt, AddAmt) Values (@p0, 1, 500, 5), (@p0, 1, 500, 5)", nRtnId);
                Form frmMdi = L.NewMdi();
                using (new DialogCloser())
                {
                    RepOptions rep = Show(frmMdi, "Reports.RepSaleRtnDet", "24/02/2025", "24/02/2025");
                    DataRow[] aRows = ((DataView)rep.gridControl1.DataSource).Table.Select("SaleRtnId = " + nRtnId);
                    Assert.Equal(new[] { 10d, 10d, 50d }, new[] { "TAddAmt", "TCSAmt", "CurrencyAmt" }.Select(c => aRows.Sum(r => r[c].ToDouble())));
                    rep.Close();
                }
                frmMdi.Close();
                // The return goes again, so the sale reports of the other tests stay their own.
                BaseClass.ExecuteSQLParam("Delete From " + Db + "SaleRtnDet Where SaleRtnId = @p0; Delete From " + Db + "SaleRtnMst Where SaleRtnId = @p0", nRtnId);
            });
        }

        /// <summary>A cash voucher's journal line (CVR: cash Dr, party Cr; CVP the other way) as frmBankEntry posts it.</summary>
        static void CashLine(int nRecordId, string cCode, DateTime dDate, int nPartyId, double nAmount)
        {
            int nCashId = BaseClass.ExecScalar("Select AccId From " + Db + "AccMst Where AccName = 'CASH A/C'").ToInt32();
            BaseClass.AddToJournal(nRecordId, 0, "CASH", cCode, nRecordId, "", dDate, cCode == "CVR" ? nCashId : nPartyId, cCode == "CVR" ? nPartyId : nCashId,
                nAmount, "", nRecordId.ToString(), "Liabrary.frmBankEntry");
        }

        static int Item(string cName)
        {
            BaseClass.ExecuteSQLParam("Insert Into " + Db + "ItemMst (ItemName) Values (@p0)", cName);
            return BaseClass.ExecScalarParam("Select Max(ItemId) From " + Db + "ItemMst Where ItemName = @p0", cName).ToInt32();
        }

        /// <summary>Opens an entry screen as its menu does and starts a new entry.</summary>
        static frmNavigation Add(Form frmMdi, string cForm, string cMode, object[] aArgs, string cMenuKey)
        {
            frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, cForm, cMode, aArgs, cMenuKey);
            L.Pump(1000);
            frm.msgUpdateAlert = false;
            frm.RaiseInsert_Click();
            L.Pump(300);
            return frm;
        }

        static void Pick(Form frm, string cName, int nValue)
        {
            ComboBox combo = L.Find<ComboBox>(frm, cName);
            combo.SelectedValue = nValue;
            L.Leave(combo);
        }

        /// <summary>Types the first line of a bill as a user does, cell by cell: item, quantity, rate on the quantity, S-GST and C-GST %.</summary>
        static void Line(DataGridView grd, int nItemId, string cQty, string cRate, string cSGstPer, string cCGstPer)
        {
            grd.Focus();
            Cell(grd, "colItemId", nItemId);
            Cell(grd, "ColQty", cQty);
            Cell(grd, "ColRate", cRate);
            Cell(grd, "ColRateApp", grd.Columns["ColQty"].HeaderText);
            if (cSGstPer != "")
            {
                Cell(grd, "ColSGstPer", cSGstPer);
                Cell(grd, "ColCGstPer", cCGstPer);
            }
            grd.CurrentCell = grd.Rows[0].Cells["ColSrNo"];
            L.Pump(200);
        }

        static void Cell(DataGridView grd, string cColumn, object value)
        {
            grd.CurrentCell = grd.Rows[0].Cells[cColumn];
            grd.BeginEdit(true);
            ComboBox cbo = grd.EditingControl as ComboBox;
            if (cbo != null)
            {
                cbo.SelectedValue = value;
            }
            else
            {
                grd.EditingControl.Text = value.ToString();
            }
            grd.NotifyCurrentCellDirty(true);
            L.Pump(100);
        }

        /// <summary>Opens a report as its menu does, types the period, sets what else the test asks, and clicks Show.</summary>
        static RepOptions Show(Form frmMdi, string cReport, string cFDate, string cTDate, Action<RepOptions> other = null)
        {
            RepOptions rep = (RepOptions)BaseClass.OpenChildForm(frmMdi, cReport, null, null, cReport.Substring(cReport.IndexOf('.') + 1));
            L.Pump(300);
            L.Find<Control>(rep, "txtFDate").Text = cFDate;
            L.Find<Control>(rep, "txtTDate").Text = cTDate;
            other?.Invoke(rep);
            rep.btnShow.PerformClick();
            L.Pump(300);
            return rep;
        }
    }
}
