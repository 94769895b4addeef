using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    [Collection("SqlServer")]
    public class BankEntryPostingTests
    {
        public BankEntryPostingTests(SqlServerFixture server)
        {
        }

        /// <summary>A cash payment (CVP, 500) and a cash receipt (CVR, 200) saved through frmBankEntry as its menu entries open it:
        /// their journal lines, the party's AccMst balance and GetBalance, and the cash book day in RepCashBalance follow them.</summary>
        [Fact]
        public void CashPaymentAndReceipt_SavedThroughScreen_PostJournalAndBalances()
        {
            Sta.Run(() =>
            {
                int nCashId = Prepare();
                int nPartyId = BaseClass.AddNewAccount("BANK ENTRY POST PARTY", "SALES", "SUNDRY DEBTORS", "");
                DateTime dDate = new DateTime(2024, 6, 15);
                double nCashBefore = BaseClass.GetBalance(dDate, nCashId);
                Form frmMdi = NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    int nPayId = SaveVoucher(frmMdi, "CVP", "mnuCashPayment", nCashId, nPartyId, dDate, 500).Item1;
                    int nRcptId = SaveVoucher(frmMdi, "CVR", "mnuCashReceive", nCashId, nPartyId, dDate, 200).Item1;

                    DataTable dtLines = Read("Select Code, DrAcId, CrAcId, Amount From " + Db + "JournalMst Where Entry = 'CASH' And RecordId In (" + nPayId + "," + nRcptId + ") Order By Code");
                    Assert.Equal(2, dtLines.Rows.Count);
                    Assert.Equal(new object[] { "CVP", nPartyId, nCashId, 500d }, Line(dtLines.Rows[0]));
                    Assert.Equal(new object[] { "CVR", nCashId, nPartyId, 200d }, Line(dtLines.Rows[1]));

                    Assert.Equal(300d, BaseClass.GetBalance(dDate, nPartyId));
                    Assert.Equal(nCashBefore - 300, BaseClass.GetBalance(dDate, nCashId));
                    DataRow rowParty = Read("Select CurBal, CurCrDr From " + Db + "AccMst Where AccId = " + nPartyId).Rows[0];
                    Assert.Equal(300d, rowParty["CurBal"].ToDouble());
                    Assert.Equal("Dr", rowParty["CurCrDr"].Tostring());

                    RepOptions rep = (RepOptions)BaseClass.OpenChildForm(frmMdi, "Liabrary.RepCashBalance", null, null, "RepCashBalance");
                    Application.DoEvents();
                    ((ComboBox)rep.Controls.Find("cboAccId", true)[0]).SelectedValue = nCashId;
                    rep.btnShow.PerformClick();
                    Application.DoEvents();
                    DataRow rowDay = ((DataView)rep.gridControl1.DataSource).Table.Select("Date = #06/15/2024#").Single();
                    Assert.Equal(200d, rowDay["DrAmt"].ToDouble());
                    Assert.Equal(500d, rowDay["CrAmt"].ToDouble());
                    rep.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>A cash receipt saved through frmBankEntry and deleted with its Delete button: its voucher and journal line go
        /// and the party's and the cash book's balances are back where they were.</summary>
        [Fact]
        public void CashReceipt_DeletedThroughScreen_TakesPostingAway()
        {
            Sta.Run(() =>
            {
                int nCashId = Prepare();
                int nPartyId = BaseClass.AddNewAccount("BANK ENTRY DELETE PARTY", "SALES", "SUNDRY DEBTORS", "");
                DateTime dDate = new DateTime(2024, 6, 16);
                double nCashBefore = BaseClass.GetBalance(dDate, nCashId);
                Form frmMdi = NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    Tuple<int, frmNavigation> saved = SaveVoucher(frmMdi, "CVR", "mnuCashReceive", nCashId, nPartyId, dDate, 750);
                    string cLines = "Select Count(*) From " + Db + "JournalMst Where Entry = 'CASH' And RecordId = " + saved.Item1;
                    Assert.Equal(1, BaseClass.ExecScalar(cLines).ToInt32());
                    Assert.Equal(-750d, BaseClass.GetBalance(dDate, nPartyId));
                    Assert.Equal(nCashBefore + 750, BaseClass.GetBalance(dDate, nCashId));

                    frmNavigation frm = saved.Item2;
                    frm.msgDeleteAlert = false;
                    // Saving starts the next voucher; Cancel brings back the last one saved, which is deleted.
                    Click(frm, "btnCancel");
                    Assert.Equal(saved.Item1, ((Liabrary.Models.BankMst.BankMst)frm.bindingSource.Current).BankId);
                    Click(frm, "btnDelete");

                    Assert.Equal(0, BaseClass.ExecScalar("Select Count(*) From " + Db + "BankMst Where BankId = " + saved.Item1).ToInt32());
                    Assert.Equal(0, BaseClass.ExecScalar(cLines).ToInt32());
                    Assert.Equal(0d, BaseClass.GetBalance(dDate, nPartyId));
                    Assert.Equal(nCashBefore, BaseClass.GetBalance(dDate, nCashId));
                    Assert.Equal(0d, Read("Select CurBal From " + Db + "AccMst Where AccId = " + nPartyId).Rows[0]["CurBal"].ToDouble());
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Cash Payment: the start of a party's name typed into the Account box is completed to the name and Tab picks the party,
        /// as every other screen's lookup does (the screen's designer gave its boxes no AutoCompleteMode, so the typed start stayed).</summary>
        [Fact]
        public void CashPayment_AccountStartTyped_PicksTheParty()
        {
            Sta.Run(() =>
            {
                Prepare();
                int nPartyId = BaseClass.AddNewAccount("BANK ENTRY APPEND PARTY", "SALES", "SUNDRY DEBTORS", "");
                Form frmMdi = NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmBankEntry", "CVP", null, "mnuCashPayment");
                    Pump(1000);
                    frm.RaiseInsert_Click();
                    Pump(300);
                    ComboBox cboAccId = Find<ComboBox>(frm, "cboAccId");
                    cboAccId.Focus();
                    foreach (char c in "BANK ENTRY APP")
                    {
                        Message msg = Message.Create(cboAccId.Handle, 0x102, (IntPtr)c, IntPtr.Zero);
                        typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cboAccId, new object[] { msg });
                    }
                    HotelReservationTests.Key(cboAccId, Keys.Tab);
                    Pump(300);
                    Assert.Equal("BANK ENTRY APPEND PARTY," + nPartyId, cboAccId.Text + "," + cboAccId.SelectedValue);
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Cash Receive: the date typed as eight digits after Tab, as every other screen's date box takes it, is taken and saved
        /// (the screen's designer gave its date boxes no "00/00/0000" mask, so the digits were refused as "Invalid Date..."); so is the
        /// date of the next voucher the screen offers after the save (Mono left the caret at the end, where the first date had been
        /// typed, and the digits found no place to go).</summary>
        [Fact]
        public void CashReceipt_DateTypedAsDigitsAfterTab_IsTakenAndSaved()
        {
            Sta.Run(() =>
            {
                int nCashId = Prepare();
                int nPartyId = BaseClass.AddNewAccount("BANK ENTRY NEXT DATE PARTY", "SALES", "SUNDRY DEBTORS", "");
                Form frmMdi = NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = NewVoucher(frmMdi, "CVR", "mnuCashReceive", nCashId, nPartyId);
                    foreach (string cDate in new[] { "17062024", "18062024" })
                    {
                        ComboBox cboAccId = Find<ComboBox>(frm, "cboAccId");
                        cboAccId.SelectedValue = nPartyId;
                        Leave(cboAccId);
                        Control txtVoucherChr = Find<Control>(frm, "txtVoucherChr");
                        txtVoucherChr.Focus();
                        HotelReservationTests.Key(txtVoucherChr, Keys.Tab);
                        Type(frm.ActiveControl, cDate);
                        Leave(frm.ActiveControl);
                        Enter(Find<Control>(frm, "txtAmount"), "300");
                        frm.RaiseSave_Click();
                        Pump(500);
                    }
                    DataTable dt = Read("Select Date From " + Db + "BankMst Where Mode = 'CVR' And AccId = " + nPartyId + " Order By BankId");
                    Assert.Equal("17/06/2024,18/06/2024", string.Join(",", dt.Rows.Cast<DataRow>().Select(row => row["Date"].ToDateTime().ToString("dd/MM/yyyy"))));
                    frm.Close();
                }
                frmMdi.Close();
                DeleteVouchers("CASH", nPartyId);
            });
        }

        /// <summary>Types cKeys into a box as the keyboard does, one WM_CHAR each through its own WndProc.</summary>
        internal static void Type(Control control, string cKeys)
        {
            foreach (char c in cKeys)
                SaleInvoiceTests.WndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x102, (IntPtr)c, IntPtr.Zero) });
        }

        /// <summary>Bank Receive against a sale bill (1, 1953): saved and shown again (Cancel brings back the voucher saved), its line
        /// shows the bill's number and amount as the pick put them (the line's bill columns are bound to BillNo and BillAmt, which
        /// BankDet lacked, so only Entry and AdjAmt came back).</summary>
        [Fact]
        public void BankReceipt_AgainstSaleBill_SavedLineShowsTheBill()
        {
            Sta.Run(() =>
            {
                Prepare();
                int nBookId = BaseClass.AddNewAccount("BANK ENTRY BILL BANK", "BANK", "BANK ACCOUNTS", "");
                int nPartyId = BaseClass.AddNewAccount("BANK ENTRY BILL PARTY", "SALES", "SUNDRY DEBTORS", "");
                // The sale bill 1 of 1953 as a saved sale invoice records it.
                BaseClass.AddToAdjBillMst(990059, "SALE", "SALE", "RCPT", 1, "", new DateTime(2024, 6, 10), nPartyId, 0, 1953, "", "P", "", "", "frmSaleMst");
                Form frmMdi = NewMdi();
                frmNavigation frm = null;
                DataGridView grd = null;
                WithBillList(() =>
                {
                    frm = NewBillReceipt(frmMdi, nBookId, nPartyId, "1000");
                    grd = Find<DataGridView>(frm, "grdBankDet");
                    GridKeys.Enter(grd, "ColEntry", "SALE");
                    PickBill(grd);
                });
                Assert.Equal("1,1953", grd.Rows[0].Cells["ColBillNo"].Value.Tostring() + "," + grd.Rows[0].Cells["ColBillAmt"].Value.ToDouble());
                using (DialogCloser closer = new DialogCloser())
                {
                    frm.RaiseSave_Click();
                    Pump(500);
                    int nBankId = BaseClass.ExecScalar("Select Max(BankId) From " + Db + "BankMst Where Mode = 'BVR' And AccId = " + nPartyId).ToInt32();
                    Assert.True(nBankId > 0, "BVR voucher not saved");

                    Click(frm, "btnCancel");
                    Assert.Equal(nBankId, ((Liabrary.Models.BankMst.BankMst)frm.bindingSource.Current).BankId);
                    Assert.Equal("1,1953,1000", grd.Rows[0].Cells["ColBillNo"].Value.Tostring() + "," + grd.Rows[0].Cells["ColBillAmt"].Value.ToDouble() + "," +
                        grd.Rows[0].Cells["ColAdjAmt"].Value.ToDouble());
                    frm.Close();
                }
                frmMdi.Close();
                DeleteVouchers("BANK", nPartyId);
            });
        }

        /// <summary>Cash Receive with two vouchers: the second deleted with the toolbar, then Edit and Cancel show the one left with
        /// its count, and nothing reaches the thread exception handler.</summary>
        [Fact]
        public void CashReceipt_DeleteThenEditAndCancel_ShowsTheVoucherLeft()
        {
            Sta.Run(() =>
            {
                int nCashId = Prepare();
                int nPartyId = BaseClass.AddNewAccount("BANK ENTRY CANCEL PARTY", "SALES", "SUNDRY DEBTORS", "");
                DateTime dDate = new DateTime(2024, 6, 18);
                Form frmMdi = NewMdi();
                string cErrors = "";
                System.Threading.ThreadExceptionEventHandler onError = (s, e) => cErrors += e.Exception.GetType().Name + ": " + e.Exception.Message + " ";
                Application.ThreadException += onError;
                using (DialogCloser closer = new DialogCloser())
                {
                    Tuple<int, frmNavigation> first = SaveVoucher(frmMdi, "CVR", "mnuCashReceive", nCashId, nPartyId, dDate, 100);
                    frmNavigation frm = first.Item2;
                    frm.RaiseInsert_Click();
                    Pump(300);
                    ComboBox cboAccId = Find<ComboBox>(frm, "cboAccId");
                    cboAccId.SelectedValue = nPartyId;
                    Leave(cboAccId);
                    Enter(Find<Control>(frm, "txtDate"), dDate.ToString("dd/MM/yyyy"));
                    Enter(Find<Control>(frm, "txtAmount"), "200");
                    frm.RaiseSave_Click();
                    Pump(500);
                    Assert.Equal(2, BaseClass.ExecScalar("Select Count(*) From " + Db + "BankMst Where AccId = " + nPartyId).ToInt32());

                    // Cancel brings back the second voucher; it is deleted (the questions answered), then Edit and Cancel.
                    Click(frm, "btnCancel");
                    frm.msgDeleteAlert = false;
                    Click(frm, "btnDelete");
                    Assert.Equal(1, BaseClass.ExecScalar("Select Count(*) From " + Db + "BankMst Where AccId = " + nPartyId).ToInt32());
                    Click(frm, "btnEdit");
                    Click(frm, "btnCancel");
                    Application.ThreadException -= onError;
                    Assert.Equal("", cErrors);
                    Assert.Equal(first.Item1 + ",100,of{1}", ((Liabrary.Models.BankMst.BankMst)frm.bindingSource.Current).BankId + "," +
                        Find<Control>(frm, "txtAmount").Text.ToDouble() + "," + Find<ToolStrip>(frm, "bindingNavigator").Items["bindingNavigatorCountItem"].Text);
                    frm.Close();
                }
                Application.ThreadException -= onError;
                frmMdi.Close();
                DeleteVouchers("CASH", nPartyId);
            });
        }

        /// <summary>Cash Payment with a Cash Receive of a higher voucher number: Cancel after the payment's save shows the payment
        /// (Last took the highest number of every mode, the receipt's, and the payment screen showed a blank voucher).</summary>
        [Fact]
        public void CashPayment_CancelAfterSave_ShowsItsOwnVoucher()
        {
            Sta.Run(() =>
            {
                int nCashId = Prepare();
                int nPartyId = BaseClass.AddNewAccount("BANK ENTRY LAST PARTY", "SALES", "SUNDRY DEBTORS", "");
                int nReceipt = BaseClass.ExecScalar("Select isnull(Max(Voucher),0) From " + Db + "BankMst").ToInt32() + 100;
                BaseClass.ExecuteSQLParam("Insert Into " + Db + "BankMst (Entry, Mode, Voucher, Date, BookId, AccId, Amount) Values ('CASH', 'CVR', @p0, @p1, @p2, @p3, 50)",
                    nReceipt, new DateTime(2024, 6, 15), nCashId, nPartyId);
                Form frmMdi = NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = NewVoucher(frmMdi, "CVP", "mnuCashPayment", nCashId, nPartyId);
                    Enter(Find<Control>(frm, "txtDate"), "15/06/2024");
                    Enter(Find<Control>(frm, "txtAmount"), "75");
                    Click(frm, "btnSave");
                    string cSaved = BaseClass.ExecScalar("Select Voucher From " + Db + "BankMst Where Mode = 'CVP' And AccId = " + nPartyId).Tostring();
                    Click(frm, "btnCancel");
                    Assert.Equal(cSaved + ",75", Find<Control>(frm, "txtVoucher").Text + "," + Find<Control>(frm, "txtAmount").Text.ToDouble());
                    frm.Close();
                }
                frmMdi.Close();
                DeleteVouchers("CASH", nPartyId);
            });
        }

        static string Db
        {
            get { return GlobalVars.gCurDatabase + ".dbo."; }
        }

        /// <summary>The databases, a current company-year 2024-25 and an administrator; returns the cash book's AccId.</summary>
        static int Prepare()
        {
            BaseClass.UpdateTables();
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            string cDb = GlobalVars.gComDatabase + ".dbo.";
            string cWhere = " Where DbName = " + BaseClass.v2c(GlobalVars.gCurDatabase, "C");
            if (BaseClass.ExecScalar("Select Count(*) From " + cDb + "CompMst" + cWhere).ToInt32() == 0)
            {
                BaseClass.ExecuteSQL("Insert Into " + cDb + "CompMst (CompName, DbName, FromDate, ToDate) Values (N'BANK ENTRY TEST CO', " +
                    BaseClass.v2c(GlobalVars.gCurDatabase, "C") + ", '01/04/2024', '31/03/2025')");
            }
            BaseClass.SetCompany(BaseClass.ExecScalar("Select Max(CompId) From " + cDb + "CompMst" + cWhere).ToInt32());
            GlobalVars.IsAdminUser = true;
            GlobalVars.gUserRights = "AEDVP";
            return BaseClass.ExecScalar("Select AccId From " + Db + "AccMst Where AccName = 'CASH A/C'").ToInt32();
        }

        /// <summary>Opens frmBankEntry in cMode as frmMDI does and starts a new voucher of the book and the party.</summary>
        static frmNavigation NewVoucher(Form frmMdi, string cMode, string cMenuKey, int nBookId, int nPartyId)
        {
            frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmBankEntry", cMode, null, cMenuKey);
            Pump(1000);
            frm.msgUpdateAlert = false;
            frm.RaiseInsert_Click();
            Pump(300);
            ComboBox cboBookId = Find<ComboBox>(frm, "cboBookId");
            cboBookId.SelectedValue = nBookId;
            Leave(cboBookId);
            ComboBox cboAccId = Find<ComboBox>(frm, "cboAccId");
            cboAccId.SelectedValue = nPartyId;
            Leave(cboAccId);
            return frm;
        }

        /// <summary>Opens frmBankEntry in cMode as frmMDI does, adds a voucher of the cash book and the party for nAmount on dDate
        /// and saves it; returns the saved BankId and the screen.</summary>
        static Tuple<int, frmNavigation> SaveVoucher(Form frmMdi, string cMode, string cMenuKey, int nCashId, int nPartyId, DateTime dDate, double nAmount)
        {
            frmNavigation frm = NewVoucher(frmMdi, cMode, cMenuKey, nCashId, nPartyId);
            Enter(Find<Control>(frm, "txtDate"), dDate.ToString("dd/MM/yyyy"));
            Enter(Find<Control>(frm, "txtAmount"), nAmount.ToString());
            frm.RaiseSave_Click();
            Pump(500);
            int nBankId = BaseClass.ExecScalar("Select Max(BankId) From " + Db + "BankMst Where Mode = " + BaseClass.v2c(cMode, "C") + " And AccId = " + nPartyId).ToInt32();
            Assert.True(nBankId > 0, cMode + " voucher not saved");
            return Tuple.Create(nBankId, frm);
        }

        static void Click(frmNavigation frm, string cButton)
        {
            ((ToolStripButton)typeof(frmNavigation).GetField(cButton, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm)).PerformClick();
            Pump(1000);
        }

        static object[] Line(DataRow row)
        {
            return new object[] { row["Code"].Tostring(), row["DrAcId"].ToInt32(), row["CrAcId"].ToInt32(), row["Amount"].ToDouble() };
        }

        static Form NewMdi()
        {
            Form frmMdi = new Form { IsMdiContainer = true, ShowInTaskbar = false, Opacity = 0 };
            frmMdi.Show();
            return frmMdi;
        }

        static DataTable Read(string cSql)
        {
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, cSql);
            return dt;
        }

        static T Find<T>(Form frm, string cName) where T : Control
        {
            return (T)frm.Controls.Find(cName, true).Single();
        }

        static void Pump(int nMilliSeconds)
        {
            DateTime dEnd = DateTime.Now.AddMilliseconds(nMilliSeconds);
            while (DateTime.Now < dEnd)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Types into a control and leaves it, as a user tabbing on (Validating writes the binding, then Validated).</summary>
        static void Enter(Control control, string cText)
        {
            control.Text = cText;
            Leave(control);
        }

        static void Leave(Control control)
        {
            typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new System.ComponentModel.CancelEventArgs() });
            typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Bank Receive of 1550 against two sale bills (1 of 1050, 2 of 1575) in one voucher, typed into the bill grid by keys:
        /// bill 1 on the first line, Tab on into a second line, bill 2 there (bill 1 is not offered again) with 500 adjusted. BankDet
        /// holds both lines and both bills' balances follow (the screen's designer, written for this port, took the grid's new line away,
        /// so no second line could be started); Cancel shows both again, only the settled bill's line in LightPink (Mono's lines shared
        /// one style).</summary>
        [Fact]
        public void BankReceipt_AgainstTwoSaleBills_SavesBothLines()
        {
            Sta.Run(() =>
            {
                Prepare();
                int nBookId = BaseClass.AddNewAccount("BANK ENTRY BILLS BANK", "BANK", "BANK ACCOUNTS", "");
                int nPartyId = BaseClass.AddNewAccount("BANK ENTRY BILLS PARTY", "SALES", "SUNDRY DEBTORS", "");
                BaseClass.AddToAdjBillMst(990063, "SALE", "SALE", "RCPT", 1, "", new DateTime(2024, 6, 10), nPartyId, 0, 1050, "", "P", "", "", "frmSaleMst");
                BaseClass.AddToAdjBillMst(990064, "SALE", "SALE", "RCPT", 2, "", new DateTime(2024, 6, 11), nPartyId, 0, 1575, "", "P", "", "", "frmSaleMst");
                Form frmMdi = NewMdi();
                frmNavigation frm = null;
                WithBillList(() =>
                {
                    frm = NewBillReceipt(frmMdi, nBookId, nPartyId, "1550");
                    DataGridView grd = Find<DataGridView>(frm, "grdBankDet");
                    GridKeys.Enter(grd, "ColEntry", "SALE");
                    PickBill(grd);
                    GridKeys.TabTo(grd, "ColEntry");
                    PickBill(grd);
                    GridKeys.Enter(grd, "ColAdjAmt", "500");
                });
                string cShown;
                using (DialogCloser closer = new DialogCloser())
                {
                    frm.RaiseSave_Click();
                    Pump(500);
                    // Cancel shows the voucher saved again, the settled bill's line in LightPink.
                    Click(frm, "btnCancel");
                    cShown = string.Join(" ", Find<DataGridView>(frm, "grdBankDet").Rows.Cast<DataGridViewRow>().Select(row =>
                        row.Cells["ColBillNo"].Value + ":" + row.DefaultCellStyle.BackColor.Name));
                    frm.Close();
                }
                frmMdi.Close();
                Assert.Equal("1:LightPink 2:0 :0", cShown);
                DataTable dt = Read("Select Adj.BillNoChr, BankDet.AdjAmt, Adj.BalAmt From " + Db + "BankDet Inner Join " + Db + "BankMst On BankMst.BankId = BankDet.BankId" +
                    " Left Join " + Db + "AdjBillMst Adj On Adj.AdjBillId = BankDet.AdjBillId Where BankMst.AccId = " + nPartyId + " Order By BankDet.BankDetId");
                Assert.Equal("1:1050:0 2:500:1075", string.Join(" ", dt.Rows.Cast<DataRow>().Select(row => row["BillNoChr"] + ":" + row["AdjAmt"].ToDouble() + ":" + row["BalAmt"].ToDouble())));
                DeleteVouchers("BANK", nPartyId);
            });
        }

        /// <summary>Bank Receive with Adjust Bills Y: Down on the first line's entry, which has no amount, starts no second line, as the
        /// screen's KeyDown handles it (Mono's grid went on with the handled key onto its new line, which added one).</summary>
        [Fact]
        public void BankReceipt_DownOnLineWithoutAmount_AddsNoLine()
        {
            Sta.Run(() =>
            {
                Prepare();
                int nBookId = BaseClass.AddNewAccount("BANK ENTRY BILLS BANK", "BANK", "BANK ACCOUNTS", "");
                int nPartyId = BaseClass.AddNewAccount("BANK ENTRY BILLS PARTY", "SALES", "SUNDRY DEBTORS", "");
                Form frmMdi = NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = NewBillReceipt(frmMdi, nBookId, nPartyId, "300");
                    DataGridView grd = Find<DataGridView>(frm, "grdBankDet");
                    HotelReservationTests.Key(grd, Keys.Down);
                    Pump(300);
                    Assert.Equal("2,0", grd.Rows.Count + "," + grd.CurrentCell.RowIndex);
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Starts a Bank Receive of the book and the party for cAmount, cheque 123456 of 15/06/2024, with Adjust Bills Y.</summary>
        static frmNavigation NewBillReceipt(Form frmMdi, int nBookId, int nPartyId, string cAmount)
        {
            frmNavigation frm = NewVoucher(frmMdi, "BVR", "mnuBankReceive", nBookId, nPartyId);
            Enter(Find<Control>(frm, "txtDate"), "15/06/2024");
            Enter(Find<Control>(frm, "txtChqNo"), "123456");
            Enter(Find<Control>(frm, "txtChqDate"), "15/06/2024");
            Enter(Find<Control>(frm, "txtAmount"), cAmount);
            Control txtAdjBill = Find<Control>(frm, "txtAdjBill");
            txtAdjBill.Focus();
            Enter(txtAdjBill, "Y");
            Pump(300);
            return frm;
        }

        /// <summary>Runs act while the bill list's first row is taken with Enter, as a user does; any other dialog is closed.</summary>
        static void WithBillList(Action act)
        {
            using (System.Windows.Forms.Timer chooser = new System.Windows.Forms.Timer { Interval = 100 })
            {
                chooser.Tick += (s, e) =>
                {
                    foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if (dlg is frmSelectionList)
                            HotelReservationTests.Key(dlg.Controls.Find("grdSelection", true).Single(), Keys.Enter);
                        else
                            dlg.Close();
                    }
                };
                chooser.Start();
                act();
            }
        }

        /// <summary>Enter on the current line's Bill No opens the bill list.</summary>
        static void PickBill(DataGridView grd)
        {
            GridKeys.TabTo(grd, "ColBillNo");
            HotelReservationTests.Key(grd, Keys.Return);
            Pump(500);
        }

        /// <summary>Takes away the party's vouchers of cEntry with their lines and journal lines, and the test bills.</summary>
        static void DeleteVouchers(string cEntry, int nPartyId)
        {
            BaseClass.ExecuteSQLParam("Delete From " + Db + "JournalMst Where Entry = @p1 And RecordId In (Select BankId From " + Db + "BankMst Where AccId = @p0); " +
                "Delete From " + Db + "BankDet Where BankId In (Select BankId From " + Db + "BankMst Where AccId = @p0); Delete From " + Db + "BankMst Where AccId = @p0; " +
                "Delete From " + Db + "AdjBillMst Where Entry = 'SALE' And RecordId In (990059, 990063, 990064)", nPartyId, cEntry);
        }
    }
}
