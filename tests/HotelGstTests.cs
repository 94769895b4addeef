using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liabrary;
using Xunit;
using L = Tests.LiabraryScreensTests;

namespace Tests
{
    /// <summary>Room and banquet bookings take their GST from the room's or hall's GST master.</summary>
    [Collection("SqlServer")]
    public class HotelGstTests
    {
        public HotelGstTests(SqlServerFixture server)
        {
        }

        /// <summary>A check-in of room 102 (3000 a night, GST12 from 1000 a night) for two nights, the room picked on Room Status and its
        /// discount typed as 0 in the grid: its line is 6000 with S-GST and C-GST 6 %, 360 each.</summary>
        [Fact]
        public void RoomBooking_RoomPicked_TakesRoomGst()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                AddBook("A");
                int nRoomId = AddRoom("ROOM", "HOTEL GST ROOMS", "102", 3000, "GST12");
                BaseClass.ExecuteSQLParam("Update " + cDb + "RoomMst Set LimitAmount = 1000 Where RoomId = @p0", nRoomId);
                int nReserveId = Book("Transaction.frmReserveMst", "RSRV", "mnuReserveMst", nRoomId, "HOTEL GST GUEST", "10/06/2024", "12/06/2024", "ColDiscPerc");
                Assert.Equal(new[] { 6000d, 6d, 360d, 6d, 360d }, Values("Select Amt, SGstPer, SGstAmt, CGstPer, CGstAmt From " + cDb + "ReserveDet Where ReserveId = " + nReserveId));
                Remove(nReserveId, nRoomId);
            });
        }

        /// <summary>A banquet booking of a hall at 20000 with GST18, picked on Room Status: the booking's S-GST and C-GST are 9 %, 1800
        /// each, and its net 23600.</summary>
        [Fact]
        public void BanquetBooking_HallPicked_TakesHallGst()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                AddBook("B");
                int nHallId = AddRoom("BNQT", "HOTEL GST HALLS", "GST HALL", 20000, "GST18");
                int nReserveId = Book("Transaction.frmBanQuetMst", "BNQT", "mnuBanquetBooking", nHallId, "BANQUET GST GUEST", "15/06/2024", "15/06/2024", null);
                Assert.Equal(new[] { 9d, 1800d, 9d, 1800d, 23600d }, Values("Select SGstPer, STaxAmt, CGstPer, VatAmt, NetAmt From " + cDb + "ReserveMst Where ReserveId = " + nReserveId));
                Remove(nReserveId, nHallId);
            });
        }

        /// <summary>A hall held, unbilled, from 16/06/2024 to 18/06/2024; a new banquet picks it for 21/06 to 22/06, then its
        /// check-in is typed as 15/06/2024: the stay runs over the held days, so the check-in is refused and cleared.</summary>
        [Fact]
        public void BanquetBooking_CheckInBeforeHeldStay_Refused()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                AddBook("B");
                int nHallId = AddRoom("BNQT", "HOTEL GST HALLS", "HELD HALL", 20000, "GST18");
                int nHeldId = BaseClass.ExecScalarParam("Insert Into " + cDb + "ReserveMst (Entry, Code, CheckInDt, CheckOutDt) Values ('BNQT', 'BNQT', '2024-06-16', '2024-06-18'); Select Max(ReserveId) From " +
                    cDb + "ReserveMst").ToInt32();
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ReserveDet (ReserveId, RoomId) Values (@p0, @p1)", nHeldId, nHallId);
                Form frmMdi = L.NewMdi();
                string cCheckIn;
                using (Timer answer = PickRoom(nHallId))
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmBanQuetMst", "BNQT", new object[] { "BNQT" }, "mnuBanquetBooking");
                    L.Pump(1000);
                    frm.msgUpdateAlert = false;
                    frm.RaiseInsert_Click();
                    L.Pump(300);
                    Type(frm, "txtCheckInDt", "21/06/2024");
                    Type(frm, "txtCheckOutDt", "22/06/2024");
                    L.Find<Button>(frm, "btnRoomStatus").PerformClick();
                    L.Pump(300);
                    Type(frm, "txtCheckInDt", "15/06/2024");
                    L.Pump(300);
                    cCheckIn = L.Find<Control>(frm, "txtCheckInDt").Text;
                    frm.Close();
                }
                frmMdi.Close();
                Remove(nHeldId, nHallId);
                Assert.NotEqual(new DateTime(2024, 6, 15), cCheckIn.ToDateTime().Date);
            });
        }

        /// <summary>Room Status as the menu opens it, Space on free room 103 (3000 a night, GST12 from 1000): the booking opens as Add
        /// opens it (paid by Self), its line 3000 with S-GST and C-GST 6 %, 180 each, and Save writes it.</summary>
        [Fact]
        public void RoomStatusFromMenu_SpaceOnFreeRoom_BooksWithRoomGst()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                AddBook("A");
                int nRoomId = AddRoom("ROOM", "HOTEL STATUS ROOMS", "103", 3000, "GST12");
                BaseClass.ExecuteSQLParam("Update " + cDb + "RoomMst Set LimitAmount = 1000 Where RoomId = @p0", nRoomId);
                Form frmMdi = L.NewMdi();
                Form frmStatus = BaseClass.OpenChildForm(frmMdi, "Transaction.frmRoomStatus", "MENU", new object[] { "ROOM" }, "mnuRoomStatus");
                L.Pump(1000);
                DataGridView grdDetail = L.Find<DataGridView>(frmStatus, "grdDetail");
                grdDetail.CurrentCell = grdDetail.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                    .First(c => c.Tag is string[] && ((string[])c.Tag)[7] == nRoomId.ToString());
                grdDetail.Focus();
                // Space as the message loop delivers it: the key, then its character.
                HotelReservationTests.Key(grdDetail, Keys.Space);
                Message msg = Message.Create(grdDetail.Handle, 0x102, (IntPtr)' ', IntPtr.Zero);
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grdDetail, new object[] { msg });
                L.Pump(1000);
                frmNavigation frm = Application.OpenForms.OfType<frmNavigation>().Single(f => f.Name == "frmReserveMst");
                frm.msgUpdateAlert = false;
                DataGridViewRow line = L.Find<DataGridView>(frm, "grdPurcChln").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ColRoomId"].Value.ToInt32() == nRoomId);
                Assert.Equal(new[] { 3000d, 6d, 180d, 6d, 180d }, new[] { "colAmt", "ColSGstPer", "ColSGstAmt", "ColCGstPer", "ColCGstAmt" }.Select(c => line.Cells[c].Value.ToDouble()));
                Type(frm, "cboEType", "CheckIn");
                L.Enter(L.Find<Control>(frm, "TextAccName"), "HOTEL STATUS GUEST");
                L.Enter(L.Find<Control>(frm, "TextMobNo"), "9876500103");
                Type(frm, "txtBookingDt", "10/06/2024");
                Type(frm, "txtCheckInDt", "10/06/2024");
                Type(frm, "txtCheckOutDt", "11/06/2024");
                using (new DialogCloser())
                {
                    L.Click(frm, "btnSave", 1000);
                }
                frm.Close();
                frmStatus.Close();
                frmMdi.Close();
                int nReserveId = BaseClass.ExecScalarParam("Select isnull(Max(ReserveId),0) From " + cDb + "ReserveDet Where RoomId = @p0", nRoomId).ToInt32();
                Assert.Equal("CheckIn,Self", string.Join(",", L.Read("Select EType, PaidBy From " + cDb + "ReserveMst Where ReserveId = " + nReserveId).Rows[0].ItemArray));
                Assert.Equal(new[] { 3000d, 6d, 180d, 6d, 180d }, Values("Select Amt, SGstPer, SGstAmt, CGstPer, CGstAmt From " + cDb + "ReserveDet Where ReserveId = " + nReserveId));
                Remove(nReserveId, nRoomId);
            });
        }

        /// <summary>Room Master as the menu opens it, Add, room 104 typed with both GST boxes left blank and Alt+S: the room is stored with
        /// GstId and LGstId 1, the screen's blank-GST default, and nothing throws.</summary>
        [Fact]
        public void RoomMaster_SavedWithNoGst_TakesGst1()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                Form frmMdi = L.NewMdi();
                frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmRoomMst", "ROOM", null, "mnuRoomMst");
                L.Pump(1000);
                using (new DialogCloser())
                {
                    L.Click(frm, "btnAdd");
                    Type(frm, "cboRoomName", "104");
                    Type(frm, "txtNoOfBed", "2");
                    Type(frm, "txtAmount", "3000");
                    Type(frm, "txtHsnCode", "9963");
                    L.Alt(L.Find<Control>(frm, "txtHsnCode"), 's');
                    L.Pump(1000);
                }
                frm.Close();
                frmMdi.Close();
                string cWhere = ".dbo.RoomMst Where Entry = 'ROOM' And RoomName = '104'";
                Assert.Equal(new[] { 1d, 1d }, Values("Select GstId, LGstId From " + GlobalVars.gCurDatabase + cWhere));
                BaseClass.ExecuteSQL("Delete From " + GlobalVars.gCurDatabase + cWhere + "; Delete From " + GlobalVars.gComDatabase + cWhere);
            });
        }

        /// <summary>The screens book on the first sales book of their book character (rooms A, banquets B).</summary>
        static void AddBook(string cBookChr)
        {
            string cDb = GlobalVars.gCurDatabase + ".dbo.";
            if (BaseClass.ExecScalarParam("Select Count(*) From " + cDb + "AccMst Where AccType = 'SALES BOOK' And BookChr = @p0", cBookChr).ToInt32() == 0)
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "AccMst (AccName, AccType, BookChr) Values (@p0, 'SALES BOOK', @p1)", "HOTEL GST BOOK " + cBookChr, cBookChr);
        }

        static int AddRoom(string cEntry, string cType, string cName, double nAmount, string cGst)
        {
            string cDb = GlobalVars.gCurDatabase + ".dbo.";
            int nTypeId = BaseClass.ExecScalarParam("Insert Into " + cDb + "RoomTypeMst (RoomTypeName, Entry) Values (@p0, @p1); Select Max(RoomTypeId) From " + cDb + "RoomTypeMst", cType, cEntry).ToInt32();
            return BaseClass.ExecScalarParam("Insert Into " + cDb + "RoomMst (Entry, RoomName, RoomTypeId, NoOfBed, Amount, IsActive, GstId) Select @p0, @p1, @p2, 2, @p3, 'Y', GstId From " + cDb +
                "GstMst Where GstName = @p4; Select Max(RoomId) From " + cDb + "RoomMst", cEntry, cName, nTypeId, nAmount, cGst).ToInt32();
        }

        /// <summary>A billed cash check-in of the room from cFrom noon to cTo 11 am, entered as the menu opens the screen (with 0 typed
        /// into the room line's cEditColumn) and saved; its ReserveId.</summary>
        static int Book(string cForm, string cMode, string cMenuKey, int nRoomId, string cGuest, string cFrom, string cTo, string cEditColumn)
        {
            Form frmMdi = L.NewMdi();
            using (Timer answer = PickRoom(nRoomId))
            {
                frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, cForm, cMode, new object[] { cMode }, cMenuKey);
                L.Pump(1000);
                frm.msgUpdateAlert = false;
                frm.RaiseInsert_Click();
                L.Pump(300);
                Type(frm, "cboEType", "CheckIn");
                Type(frm, "cboIsBilled", "Y");
                Type(frm, "cboPayType", "Cash");
                L.Enter(L.Find<Control>(frm, "TextAccName"), cGuest);
                L.Enter(L.Find<Control>(frm, "TextMobNo"), "9876500102");
                Type(frm, "txtBookingDt", cFrom);
                Type(frm, "txtCheckInDt", cFrom);
                Type(frm, "txtCheckInTime", "12:00 PM");
                Type(frm, "txtCheckOutDt", cTo);
                Type(frm, "txtCheckOutTime", "11:00 AM");
                L.Find<Button>(frm, "btnRoomStatus").PerformClick();
                L.Pump(300);
                if (cEditColumn != null)
                {
                    // A cell of the room's line typed over works the line out again from the room list.
                    DataGridView grd = L.Find<DataGridView>(frm, "grdPurcChln");
                    grd.Focus();
                    GridKeys.Enter(grd, cEditColumn, "0");
                }
                frm.RaiseSave_Click();
                L.Pump(1000);
                frm.Close();
            }
            frmMdi.Close();
            return BaseClass.ExecScalar("Select Max(ReserveDet.ReserveId) From " + GlobalVars.gCurDatabase + ".dbo.ReserveDet Where RoomId = " + nRoomId).ToInt32();
        }

        /// <summary>Answers Room Status as a user does (the room's tile selected, then PageUp) and closes message boxes.</summary>
        static Timer PickRoom(int nRoomId)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Control[] aGrid = dlg.Controls.Find("grdDetail", true);
                    if (aGrid.Length == 0)
                    {
                        dlg.Close();
                        continue;
                    }
                    DataGridView grdDetail = (DataGridView)aGrid[0];
                    grdDetail.CurrentCell = grdDetail.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                        .First(c => c.Tag is string[] && ((string[])c.Tag)[7] == nRoomId.ToString());
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { new KeyEventArgs(Keys.PageUp) });
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Focuses a box or combo, types into it and leaves it.</summary>
        static void Type(Form frm, string cName, string cText)
        {
            Control control = L.Find<Control>(frm, cName);
            control.Focus();
            L.Enter(control, cText);
        }

        static double[] Values(string cSql)
        {
            return L.Read(cSql).Rows.Cast<DataRow>().Single().ItemArray.Select(v => v.ToDouble()).ToArray();
        }

        /// <summary>The booking, its bill and postings and the room go again: the reports test counts the rooms.</summary>
        static void Remove(int nReserveId, int nRoomId)
        {
            string cDb = GlobalVars.gCurDatabase + ".dbo.";
            int nSaleId = BaseClass.ExecScalarParam("Select isnull(Max(SaleId),0) From " + cDb + "SaleMst Where ReserveId = @p0", nReserveId).ToInt32();
            BaseClass.ExecuteSQLParam("Delete From " + cDb + "JournalMst Where (RecordId = @p0 And Entry In ('RSRV', 'BNQT')) Or (RecordId = @p1 And Entry = 'SALE'); Delete From " + cDb + "AdjBillMst Where Entry = 'SALE' And RecordId = @p1; Delete From " +
                cDb + "SaleMst Where SaleId = @p1; Delete From " + cDb + "ReserveDet Where ReserveId = @p0; Delete From " + cDb + "ReserveMst Where ReserveId = @p0; Delete From " + cDb +
                "RoomMst Where RoomId = @p2", nReserveId, nSaleId, nRoomId);
        }

        /// <summary>Room Master, Add, "NEAR LIFT" typed key by key into Remarks: the box holds it all (it stopped at "NEA").</summary>
        [Fact]
        public void RoomMaster_RemarksTyped_KeepsAll()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                Form frmMdi = L.NewMdi();
                frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmRoomMst", "ROOM", null, "mnuRoomMst");
                L.Pump(1000);
                using (new DialogCloser())
                {
                    L.Click(frm, "btnAdd");
                    Control txtRemarks = L.Find<Control>(frm, "TextRemarks");
                    txtRemarks.Focus();
                    BankEntryPostingTests.Type(txtRemarks, "NEAR LIFT");
                    Assert.Equal("NEAR LIFT", txtRemarks.Text);
                    L.Click(frm, "btnCancel");
                }
                frm.Close();
                frmMdi.Close();
            });
        }
    }
}
