using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    [Collection("SqlServer")]
    public class HotelReservationTests
    {
        public HotelReservationTests(SqlServerFixture server)
        {
        }

        /// <summary>A billed check-in of room 701 for two nights at 2000 with 1000 advance in cash, saved through frmReserveMst as the
        /// menu "Reservation" opens it (room picked on the Room Status dialog with PageUp): the ReserveMst/ReserveDet rows, the sale bill, its
        /// AdjBillMst row and the journal lines of the bill and the advance; edited and saved again, the bill is posted anew.</summary>
        [Fact]
        public void BilledCheckIn_SavedThroughScreen_PostsBillAndAdvance()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "AccMst (AccName, AccType, BookChr) Values (@p0, @p1, @p2)", "HOTEL SALES BOOK", "SALES BOOK", "A");
                // The screen takes the first sales book of book character A (the start test may have made one before).
                int nBookId = Rows("Select Top 1 AccId From " + cDb + "AccMst Where isnull(AccType,'') = 'SALES BOOK' And isnull(BookChr,'') = 'A'").ToInt32();
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "RoomTypeMst (RoomTypeName, Entry) Values (@p0, @p1)", "DELUXE", "ROOM");
                int nTypeId = Rows("Select Max(RoomTypeId) From " + cDb + "RoomTypeMst").ToInt32();
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "RoomMst (Entry, RoomName, RoomTypeId, NoOfBed, Amount, ResevAmt, IsActive) Values (@p0, @p1, @p2, 2, 2000, 1500, 'Y')",
                    "ROOM", "701", nTypeId);
                int nRoomId = Rows("Select Max(RoomId) From " + cDb + "RoomMst").ToInt32();
                int nCashId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmReserveMst", "RSRV", new object[] { "RSRV" }, "mnuReserveMst");
                LiabraryScreensTests.Pump(1000);
                frm.msgUpdateAlert = false;
                frm.RaiseInsert_Click();
                LiabraryScreensTests.Pump(300);
                Type(frm, "cboEType", "CheckIn");
                Type(frm, "cboIsBilled", "Y");
                Type(frm, "cboPayType", "Credit");
                LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "TextAccName"), "HOTEL GUEST ONE");
                LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "TextMobNo"), "9876500701");
                Type(frm, "txtBookingDt", "10/06/2024");
                Type(frm, "txtCheckInDt", "10/06/2024");
                Type(frm, "txtCheckInTime", "12:00 PM");
                Type(frm, "txtCheckOutDt", "12/06/2024");
                Type(frm, "txtCheckOutTime", "11:00 AM");
                Form[] aPicked = new Form[1];
                using (Timer picker = PickRoom(nRoomId, aPicked))
                {
                    LiabraryScreensTests.Find<Button>(frm, "btnRoomStatus").PerformClick();
                }
                aPicked[0].Dispose();
                LiabraryScreensTests.Pump(300);
                Type(frm, "cboBankId", "CASH A/C");
                Type(frm, "txtAdvance", "1000");
                using (DialogCloser closer = new DialogCloser())
                {
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(800);
                    string cRsrv = Rows("Select ReserveId, AccId, BookId, EType, IsBilled, NoOfDays, TotGrossAmt, Advance, NetAmt, RoomString, CheckInTime, CheckOutTime From " + cDb + "ReserveMst Where ReserveId = (Select Max(ReserveId) From " + cDb + "ReserveMst)");
                    int nReserveId = cRsrv.Split(',')[0].ToInt32();
                    int nGuestId = Rows("Select AccId From " + cDb + "AccMst Where AccName = 'HOTEL GUEST ONE' And MobNo = '9876500701'").ToInt32();
                    Assert.Equal(nReserveId + "," + nGuestId + "," + nBookId + ",CheckIn,Y,2,4000,1000,3000,701,10/06/2024 12:00,12/06/2024 11:00", cRsrv);
                    Assert.Equal(nRoomId + ",2,2000,4000,4000", Rows("Select RoomId, Days, MstAmt, Amt, GAmt From " + cDb + "ReserveDet Where ReserveId = " + nReserveId));
                    string cSaleSql = "Select SaleId, InvDt, AccId, BookId, NetAmt, PrevRecAmt From " + cDb + "SaleMst Where ReserveId = " + nReserveId;
                    int nSaleId = Rows(cSaleSql).Split(',')[0].ToInt32();
                    Assert.Equal(nSaleId + ",12/06/2024 00:00," + nGuestId + "," + nBookId + ",3000,1000", Rows(cSaleSql));
                    Assert.Equal(nGuestId + "," + nBookId + ",3000,1000,3000", Rows("Select DrAcId, CrAcId, Amount, PrevRecAmt, BalAmt From " + cDb + "AdjBillMst Where Entry = 'SALE' And RecordId = " + nSaleId));
                    // The bill (Dr guest, Cr sales book) and the advance: charged on the booking date, then received into the cash book.
                    string cLinesSql = "Select RecordId, Date, DrAcId, CrAcId, Amount From " + cDb + "JournalMst Where (Entry = 'SALE' And RecordId = " + nSaleId + ") Or (Entry = 'RSRV' And RecordId = " + nReserveId + ") Order By JournalId";
                    Func<int, int, string> Lines = (nBill, nAdvance) => nSaleId + ",12/06/2024 00:00," + nGuestId + "," + nBookId + "," + nBill + "; " + nReserveId + ",10/06/2024 00:00," +
                        nGuestId + "," + nBookId + "," + nAdvance + "; " + nReserveId + ",10/06/2024 00:00," + nCashId + "," + nGuestId + "," + nAdvance;
                    Assert.Equal(Lines(3000, 1000), Rows(cLinesSql));

                    // Brought back (Cancel), edited to 1500 advance and saved again: the same bill is updated and its lines posted anew.
                    Click(frm, "btnCancel");
                    Click(frm, "btnEdit");
                    Type(frm, "txtAdvance", "1500");
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(800);
                    Assert.Equal(nSaleId + ",12/06/2024 00:00," + nGuestId + "," + nBookId + ",2500,1500", Rows(cSaleSql));
                    Assert.Equal(Lines(2500, 1500), Rows(cLinesSql));
                    frm.Close();
                    frmMdi.Close();
                    // The room and what was posted on it go again: the reports test counts the rooms.
                    BaseClass.ExecuteSQLParam("Delete From " + cDb + "JournalMst Where (Entry = 'RSRV' And RecordId = @p0) Or (Entry = 'SALE' And RecordId = @p1); Delete From " + cDb + "AdjBillMst Where Entry = 'SALE' And RecordId = @p1; Delete From " +
                        cDb + "SaleMst Where SaleId = @p1; Delete From " + cDb + "ReserveMst Where ReserveId = @p0; Delete From " + cDb + "RoomMst Where RoomId = @p2", nReserveId, nSaleId, nRoomId);
                }
                // Undisposed forms are finalized here, not beside the UI thread.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            });
        }

        /// <summary>A check-in of room 702 for two nights at 2000, billed with a 10 % service charge, then turned unbilled before Save:
        /// it is stored unbilled with no service charge, its gross the rooms' 4000 alone.</summary>
        [Fact]
        public void CheckIn_TurnedUnbilled_SavedWithoutCharges()
        {
            Sta.Run(() => Assert.Equal("N,0,4000", CheckIn("702", frm =>
            {
                Type(frm, "txtSChargePerc", "10");
                Type(frm, "cboIsBilled", "N");
            }, "IsBilled, SChargeAmt, TotGrossAmt")));
        }

        /// <summary>A billed check-in of room 703 for two nights at 2000 with no service charge and 200 typed as its less amount: it is
        /// stored with less 5 %, 200, and a gross of 3800.</summary>
        [Fact]
        public void CheckIn_LessAmountTyped_SavedInGross()
        {
            Sta.Run(() => Assert.Equal("5,200,3800", CheckIn("703", frm => Type(frm, "txtLessAmt", "200"), "LessPerc, LessAmt, TotGrossAmt")));
        }

        /// <summary>A billed check-in of room 705 saved; another booking's advance line, journalled under an id equal to this booking's
        /// bill id; the check-in edited and saved again: that line stays (clearing the bill's lines by its id took it too).</summary>
        [Fact]
        public void BilledCheckIn_SavedAgain_KeepsOtherBookingsLine()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nGuestId = BaseClass.AddNewAccount("HOTEL OTHER BOOKING GUEST", "SALES", "SUNDRY DEBTORS", "");
                int nCashId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
                string cOther = "Select Count(*) From " + cDb + "JournalMst Where Entry = 'RSRV' And DrAcId = " + nGuestId;
                // Bill ids run ahead of booking ids, as where bills outnumber bookings, so the bill's id is another booking's.
                int nSeed = BaseClass.ExecScalar("Select (Select isnull(Max(SaleId),0) From " + cDb + "SaleMst) + (Select isnull(Max(ReserveId),0) From " + cDb + "ReserveMst) + 100").ToInt32();
                BaseClass.ExecuteSQLParam("Set IDENTITY_INSERT " + cDb + "SaleMst On; Insert Into " + cDb + "SaleMst (SaleId, Entry, Code) Values (@p0, 'SALE', 'RSRV'); Set IDENTITY_INSERT " + cDb +
                    "SaleMst Off; Delete From " + cDb + "SaleMst Where SaleId = @p0", nSeed);
                Assert.Equal("Y", CheckIn("705", frm =>
                {
                    frm.msgUpdateAlert = false;
                    using (DialogCloser closer = new DialogCloser())
                    {
                        frm.RaiseSave_Click();
                        LiabraryScreensTests.Pump(800);
                        int nSaleId = Rows("Select SaleId From " + cDb + "SaleMst Where ReserveId = (Select Max(ReserveId) From " + cDb + "ReserveMst Where RoomString = '705')").ToInt32();
                        BaseClass.AddToJournal(nSaleId, 0, "RSRV", "RSRV", 1, "", new DateTime(2024, 6, 10), nGuestId, nCashId, 700, "", "", "Transaction.frmReserveMst");
                        Click(frm, "btnCancel");
                        Click(frm, "btnEdit");
                    }
                }, "IsBilled"));
                Assert.Equal(1, BaseClass.ExecScalar(cOther).ToInt32());
                BaseClass.ExecuteSQL("Delete From " + cDb + "JournalMst Where Entry = 'RSRV' And DrAcId = " + nGuestId);
            });
        }

        /// <summary>A billed credit check-in of room cRoom (2000 a night) from 10/06/2024 noon to 12/06/2024 11 am, entered as the menu
        /// opens the screen, then Charges, then saved; cColumns of its ReserveMst row. The booking, the room and the book go again: the
        /// reports test counts the rooms, the billed check-in takes the first sales book.</summary>
        static string CheckIn(string cRoom, Action<frmNavigation> Charges, string cColumns)
        {
            LiabraryScreensTests.PrepareCompany();
            string cDb = GlobalVars.gCurDatabase + ".dbo.";
            int nBookId = BaseClass.ExecScalarParam("Insert Into " + cDb + "AccMst (AccName, AccType, BookChr) Values (@p0, @p1, @p2); Select Max(AccId) From " + cDb + "AccMst",
                "HOTEL CHARGES BOOK", "SALES BOOK", "A").ToInt32();
            int nTypeId = BaseClass.ExecScalarParam("Insert Into " + cDb + "RoomTypeMst (RoomTypeName, Entry) Values (@p0, @p1); Select Max(RoomTypeId) From " + cDb + "RoomTypeMst", "STANDARD", "ROOM").ToInt32();
            int nRoomId = BaseClass.ExecScalarParam("Insert Into " + cDb + "RoomMst (Entry, RoomName, RoomTypeId, NoOfBed, Amount, IsActive) Values (@p0, @p1, @p2, 2, 2000, 'Y'); Select Max(RoomId) From " +
                cDb + "RoomMst", "ROOM", cRoom, nTypeId).ToInt32();
            Form frmMdi = LiabraryScreensTests.NewMdi();
            frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmReserveMst", "RSRV", new object[] { "RSRV" }, "mnuReserveMst");
            LiabraryScreensTests.Pump(1000);
            frm.RaiseInsert_Click();
            LiabraryScreensTests.Pump(300);
            Type(frm, "cboEType", "CheckIn");
            Type(frm, "cboIsBilled", "Y");
            Type(frm, "cboPayType", "Credit");
            LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "TextAccName"), "HOTEL GUEST " + cRoom);
            LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "TextMobNo"), "9876500" + cRoom);
            Type(frm, "txtBookingDt", "10/06/2024");
            Type(frm, "txtCheckInDt", "10/06/2024");
            Type(frm, "txtCheckInTime", "12:00 PM");
            Type(frm, "txtCheckOutDt", "12/06/2024");
            Type(frm, "txtCheckOutTime", "11:00 AM");
            Form[] aPicked = new Form[1];
            using (Timer picker = PickRoom(nRoomId, aPicked))
            {
                LiabraryScreensTests.Find<Button>(frm, "btnRoomStatus").PerformClick();
            }
            aPicked[0].Dispose();
            LiabraryScreensTests.Pump(300);
            Charges(frm);
            using (DialogCloser closer = new DialogCloser())
            {
                frm.RaiseSave_Click();
                LiabraryScreensTests.Pump(800);
            }
            frm.Close();
            frmMdi.Close();
            int nReserveId = Rows("Select Max(ReserveId) From " + cDb + "ReserveDet Where RoomId = " + nRoomId).ToInt32();
            string cRsrv = Rows("Select " + cColumns + " From " + cDb + "ReserveMst Where ReserveId = " + nReserveId);
            int nSaleId = Rows("Select isnull(Max(SaleId),0) From " + cDb + "SaleMst Where ReserveId = " + nReserveId).ToInt32();
            BaseClass.ExecuteSQLParam("Delete From " + cDb + "JournalMst Where (Entry = 'RSRV' And RecordId = @p0) Or (Entry = 'SALE' And RecordId = @p3); Delete From " + cDb + "AdjBillMst Where Entry = 'SALE' And RecordId = @p3; Delete From " +
                cDb + "SaleMst Where SaleId = @p3; Delete From " + cDb + "ReserveDet Where ReserveId = @p0; Delete From " + cDb + "ReserveMst Where ReserveId = @p0; Delete From " + cDb +
                "RoomMst Where RoomId = @p1; Delete From " + cDb + "AccMst Where AccId = @p2", nReserveId, nRoomId, nBookId, nSaleId);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            return cRsrv;
        }

        /// <summary>Answers the Room Status dialog as a user does: the room's tile selected, then PageUp.</summary>
        internal static Timer PickRoom(int nRoomId, Form[] aPicked)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    DataGridView grdDetail = (DataGridView)dlg.Controls.Find("grdDetail", true).Single();
                    grdDetail.CurrentCell = grdDetail.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                        .First(c => c.Tag is string[] && ((string[])c.Tag)[7] == nRoomId.ToString());
                    aPicked[0] = dlg;
                    grdDetail.Focus();
                    Key(grdDetail, Keys.PageUp);
                    // A dialog PageUp did not close is closed without a room, so the test fails instead of waiting.
                    timer.Stop();
                    dlg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Presses a key on a control as the message loop delivers it: PreProcessMessage, then the control's own WndProc.</summary>
        internal static void Key(Control control, Keys key)
        {
            Message msg = Message.Create(control.Handle, 0x100, (IntPtr)(int)key, IntPtr.Zero);
            if (!control.PreProcessMessage(ref msg))
            {
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { msg });
            }
        }

        /// <summary>Focuses a box or combo, types into it and leaves it: the date, time and advance boxes work only while focused.</summary>
        static void Type(Form frm, string cName, string cText)
        {
            Control control = LiabraryScreensTests.Find<Control>(frm, cName);
            control.Focus();
            LiabraryScreensTests.Enter(control, cText);
        }

        static void Click(frmNavigation frm, string cButton)
        {
            ((ToolStripButton)typeof(frmNavigation).GetField(cButton, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm)).PerformClick();
            LiabraryScreensTests.Pump(1000);
        }

        /// <summary>The rows of cSql, "; " between rows and "," between values (dates as dd/MM/yyyy HH:mm).</summary>
        static string Rows(string cSql)
        {
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, cSql);
            return string.Join("; ", dt.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Select(o => o is DateTime ? ((DateTime)o).ToString("dd/MM/yyyy HH:mm", System.Globalization.CultureInfo.InvariantCulture) : o.Tostring()))));
        }
    }
}
