/*
 * Drives the opening-entry screens (purchase order, grey purchase, mill sent, room booking, sale
 * bill) and a purchase order taken from an inquiry through their controls as a user would, then
 * reads the saved rows back with SQL. Each test seeds its own accounts, items or rooms, opens the
 * screen through Open, which calls BaseClass.OpenChildForm with a mode and menu key and starts a
 * new entry, fills boxes with Pick and Type, which focus each control before setting it, and
 * saves. Rows flattens a query result into one string for comparison, and each test that saves
 * deletes the entry rows it stored.
 */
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
    /// <summary>Opening entries dated the day before the year starts (31/03/2024 for the test company's 2024-25), entered through the
    /// screens as their opening menus open them.</summary>
    [Collection("SqlServer")]
    public class OpeningEntryTests
    {
        public OpeningEntryTests(SqlServerFixture server)
        {
        }

        /// <summary>Purchase Order Opening (frmPurcOrdMst, GOPN): party, book, order date 31/03/2024 (no date warning) and one line of 10
        /// at 50: the order is stored with its date and line.</summary>
        [Fact]
        public void PurchaseOrderOpening_TakesDateBeforeYear()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // A fresh party per test lets the saved order be found later by AccId alone.
                int nPartyId = BaseClass.AddNewAccount("OPENING ORDER SUPPLIER", "PURCHASE", "SUNDRY CREDITORS", "");
                int nBookId = BaseClass.AddNewAccount("OPENING ORDER BOOK", "PURCHASE BOOK", "PURCHASE A/C", "");
                int nItemId = Item("OPENING ORDER ITEM");
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    // GOPN is the opening mode; mnuPurcOrdOpen is the menu key the screen's rights
                    // are read for.
                    frmNavigation frm = Open(frmMdi, "Transaction.frmPurcOrdMst", "GOPN", "mnuPurcOrdOpen");
                    Pick(frm, "cboAccId", nPartyId);
                    Pick(frm, "cboBookId", nBookId);
                    Type(frm, "txtOrdDt", "31/03/2024");
                    // Checked right after the date is typed, before the grid, so a dialog raised
                    // by the date box shows up here as a nonzero count.
                    Assert.Equal(0, closer.Closed);
                    DataGridView grd = L.Find<DataGridView>(frm, "grdPurcChln");
                    grd.Focus();
                    // GridKeys.Enter takes the column name; the item is entered by name.
                    GridKeys.Enter(grd, "colItemId", "OPENING ORDER ITEM");
                    GridKeys.Enter(grd, "colQty", "10");
                    GridKeys.Enter(grd, "ColRate", "50");
                    // The rate-applies-on cell gets the Qty column's own header text, so the rate
                    // is charged per quantity: 10 × 50 = 500, the NetAmt and Amount asserted
                    // below.
                    GridKeys.Enter(grd, "ColRateApp", grd.Columns["colQty"].HeaderText);
                    // Tabbing back to colItemId moves off the line's last cell before Save is
                    // raised.
                    GridKeys.TabTo(grd, "colItemId");
                    frm.RaiseSave_Click();
                    // Pumped after the save so its work has finished before the form is closed.
                    L.Pump(800);
                    frm.Close();
                }
                frmMdi.Close();

                int nOrdId = BaseClass.ExecScalar("Select PurcOrdId From " + cDb + "PurcOrdMst Where AccId = " + nPartyId).ToInt32();
                // The entry type is stored as PORD while the code keeps the GOPN mode; the date is
                // read back through Rows as 31/03/2024.
                Assert.Equal("PORD,GOPN,31/03/2024,500", Rows("Select Entry, Code, OrdDt, NetAmt From " + cDb + "PurcOrdMst Where PurcOrdId = " + nOrdId));
                Assert.Equal(nItemId + ",10,500", Rows("Select ItemId, Qty, Amount From " + cDb + "PurcOrdDet Where PurcOrdId = " + nOrdId));
                // Detail rows are deleted before the master row in one batch, both keyed by @p0.
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "PurcOrdDet Where PurcOrdId = @p0; Delete From " + cDb + "PurcOrdMst Where PurcOrdId = @p0", nOrdId);
            });
        }

        /// <summary>Purchase Order Opening (frmPurcOrdMst, GOPN): a line of 10 with no rate yet (amount 0) and a discount amount of 5
        /// typed: the discount percentage stays 0 instead of becoming infinite.</summary>
        [Fact]
        public void PurchaseOrderOpening_DiscountOnZeroAmount_KeepsPercentZero()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                Item("ZERO AMOUNT ORDER ITEM");
                Form frmMdi = L.NewMdi();
                using (new DialogCloser())
                {
                    frmNavigation frm = Open(frmMdi, "Transaction.frmPurcOrdMst", "GOPN", "mnuPurcOrdOpen");
                    DataGridView grd = L.Find<DataGridView>(frm, "grdPurcChln");
                    grd.Focus();
                    GridKeys.Enter(grd, "colItemId", "ZERO AMOUNT ORDER ITEM");
                    GridKeys.Enter(grd, "colQty", "10");
                    // No rate is typed, so the line amount is 0 and a percentage worked out as 5 /
                    // 0 would not be finite; the assert expects 0.
                    GridKeys.Enter(grd, "ColDiscAmt", "5");
                    Assert.Equal(0d, grd.Rows[0].Cells["ColDiscPer"].Value.ToDouble());
                    // Cancelled instead of saved, so this test leaves no order rows to delete.
                    L.Click(frm, "btnCancel", 300);
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Purchase Order (frmPurcOrdMst, PORD): an order of 10 at 50 saved, then edited and taken From Inquiry, where an
        /// approved inquiry line of 4 at 25 with a second discount of 10 is chosen: the saved order holds the inquiry's line, 90, in place
        /// of the old one.</summary>
        [Fact]
        public void PurchaseOrder_EditFromInquiry_TakesTheInquiryLine()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // IsApprove is saved here and put back after the screen closes; the test runs with
                // it set to "N".
                string cApprove = GlobalVars.IsApprove;
                GlobalVars.IsApprove = "N";
                int nPartyId = BaseClass.AddNewAccount("INQUIRY ORDER SUPPLIER", "PURCHASE", "SUNDRY CREDITORS", "");
                int nBookId = BaseClass.AddNewAccount("INQUIRY ORDER BOOK", "PURCHASE BOOK", "PURCHASE A/C", "");
                int nItemId = Item("INQUIRY ORDER ITEM");
                // Stays -1 until the inquiry line exists, so any selection list the timer sees
                // before then has no matching row and is closed.
                int nInqDetId = -1;
                // The inquiry list gets the inquiry line chosen with Enter; other dialogs (message boxes) are closed.
                Timer chooser = new Timer { Interval = 200 };
                chooser.Tick += (o, ev) =>
                {
                    // The open modal forms are copied to a list first, because closing a form
                    // while enumerating Application.OpenForms itself would change the collection
                    // mid-loop.
                    foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // Only a frmSelectionList is searched, on its grdSelection grid; any other
                        // modal dialog gets no row and is closed.
                        DataGridView grdList = dlg is frmSelectionList ? L.Find<DataGridView>(dlg, "grdSelection") : null;
                        DataGridViewRow row = grdList == null ? null : grdList.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells["PurcInqDetId"].Value.ToInt32() == nInqDetId);
                        if (row == null)
                        {
                            dlg.Close();
                            continue;
                        }
                        grdList.CurrentCell = row.Cells["OrdNo"];
                        // OnKeyDown is protected, so it is invoked through reflection to send
                        // Enter to the list with the inquiry row current.
                        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grdList, new object[] { new KeyEventArgs(Keys.Enter) });
                    }
                };
                chooser.Start();
                Form frmMdi = L.NewMdi();
                frmNavigation frm = Open(frmMdi, "Transaction.frmPurcOrdMst", "PORD", "mnuPurcOrd");
                Pick(frm, "cboAccId", nPartyId);
                Pick(frm, "cboBookId", nBookId);
                // 15/06/2024 falls inside the year, unlike the opening tests' dates.
                Type(frm, "txtOrdDt", "15/06/2024");
                DataGridView grd = L.Find<DataGridView>(frm, "grdPurcChln");
                grd.Focus();
                GridKeys.Enter(grd, "colItemId", "INQUIRY ORDER ITEM");
                GridKeys.Enter(grd, "colQty", "10");
                GridKeys.Enter(grd, "ColRate", "50");
                GridKeys.Enter(grd, "ColRateApp", grd.Columns["colQty"].HeaderText);
                GridKeys.TabTo(grd, "colItemId");
                frm.RaiseSave_Click();
                L.Pump(800);
                int nOrdId = BaseClass.ExecScalar("Select PurcOrdId From " + cDb + "PurcOrdMst Where AccId = " + nPartyId).ToInt32();
                // The first save holds the typed line: 10 × 50 = 500.
                Assert.Equal(nItemId + ",10,500", Rows("Select ItemId, Qty, Amount From " + cDb + "PurcOrdDet Where PurcOrdId = " + nOrdId));

                // The inquiry is written straight to the tables with OrdDt and ApprovalDt of 1
                // June 2024, before the order date, and uses the same party and book.
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "PurcInqMst (Entry, Code, OrdNo, OrdDt, ApprovalDt, BookId, AccId) Values ('PINQ', 'PINQ', 71, @p0, @p0, @p1, @p2)",
                    new DateTime(2024, 6, 1), nBookId, nPartyId);
                int nInqId = BaseClass.ExecScalarParam("Select Max(PurcInqId) From " + cDb + "PurcInqMst Where AccId = @p0", nPartyId).ToInt32();
                // 4 × 25 = 100 less a Disc1Amt of 10 gives the 90 expected in the order; RateApp
                // uses the Qty header text as the screen did.
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "PurcInqDet (PurcInqId, SrNo, ItemId, Qty, Rate, RateApp, Amount, Disc1Amt) Values (@p0, 1, @p1, 4, 25, @p2, 100, 10)",
                    nInqId, nItemId, grd.Columns["colQty"].HeaderText);
                // Setting the id now arms the timer to choose this line when the list appears.
                nInqDetId = BaseClass.ExecScalarParam("Select PurcInqDetId From " + cDb + "PurcInqDet Where PurcInqId = @p0", nInqId).ToInt32();
                L.Click(frm, "btnEdit", 500);
                ComboBox cboFromOrder = L.Find<ComboBox>(frm, "cboFromOrder");
                cboFromOrder.Focus();
                cboFromOrder.SelectedItem = "Inquiry";
                L.Leave(cboFromOrder);
                // OnLeave is protected, so it is raised through reflection as well as through
                // L.Leave.
                typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cboFromOrder, new object[] { EventArgs.Empty });
                L.Pump(500);
                frm.RaiseSave_Click();
                L.Pump(800);
                // The timer is disposed before the forms close, so it stops acting on dialogs.
                chooser.Dispose();
                frm.Close();
                frmMdi.Close();
                GlobalVars.IsApprove = cApprove;

                // The lines are read before the cleanup and asserted after it, so a failing assert
                // still leaves no rows behind.
                string cLines = Rows("Select ItemId, Qty, Amount, PurcInqDetId From " + cDb + "PurcOrdDet Where PurcOrdId = " + nOrdId);
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "PurcOrdDet Where PurcOrdId = @p0; Delete From " + cDb + "PurcOrdMst Where PurcOrdId = @p0; Delete From " + cDb +
                    "PurcInqDet Where PurcInqId = @p1; Delete From " + cDb + "PurcInqMst Where PurcInqId = @p1", nOrdId, nInqId);
                // A single row is expected: had the old line of 500 stayed, Rows would join two
                // rows with "; " and the string would not match.
                Assert.Equal(nItemId + ",4,90," + nInqDetId, cLines);
            });
        }

        /// <summary>Op. Grey Purchase (frmGreyPurcMst, GOPN): serial and invoice date 31/03/2024 (the LR date takes the invoice date),
        /// 2 takas, 100 m at 20 of a grey quality: no date warning, and the purchase is stored with its dates.</summary>
        [Fact]
        public void GreyPurchaseOpening_TakesDateBeforeYear()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nPartyId = BaseClass.AddNewAccount("OPENING GREY WEAVER", "WEAVER", "SUNDRY CREDITORS", "");
                int nBookId = BaseClass.AddNewAccount("OPENING GREY BOOK", "PURCHASE BOOK", "PURCHASE A/C", "");
                // The group is inserted and its id read back with Max in one batch.
                int nGrpId = BaseClass.ExecScalarParam("Insert Into " + cDb + "ItemGrpMst (ItemGrpName) Values (@p0); Select Max(ItemGrpId) From " + cDb + "ItemGrpMst", "OPENING GREY").ToInt32();
                int nItemId = BaseClass.ExecScalarParam("Insert Into " + cDb + "ItemMst (ItemName, ItemGrpId) Values (@p0, @p1); Select Max(ItemId) From " + cDb + "ItemMst", "OPENING GREY 60X60", nGrpId).ToInt32();
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = Open(frmMdi, "Transaction.frmGreyPurcMst", "GOPN", "mnuOpGreyPurchase");
                    Pick(frm, "cboBookId", nBookId);
                    Pick(frm, "cboAccId", nPartyId);
                    // The LR date is never typed; the assert below expects it to equal the invoice
                    // date.
                    Type(frm, "txtSerialDt", "31/03/2024");
                    Type(frm, "txtInvNo", "GO-1");
                    Type(frm, "txtInvDt", "31/03/2024");
                    Pick(frm, "cboItemId", nItemId);
                    Type(frm, "txtTPcs", "2");
                    Type(frm, "txtTMtr", "100");
                    Type(frm, "txtRate", "20");
                    Assert.Equal(0, closer.Closed);
                    frm.RaiseSave_Click();
                    L.Pump(800);
                    frm.Close();
                }
                frmMdi.Close();

                int nPurcId = BaseClass.ExecScalar("Select PurcId From " + cDb + "PurcMst Where AccId = " + nPartyId).ToInt32();
                // Rate 20 on 100 m is entered but only pieces and metres are checked here.
                Assert.Equal("GOPN,31/03/2024,31/03/2024,31/03/2024," + nItemId + ",2,100", Rows("Select Code, SerialDt, InvDt, LrDt, ItemId, TPcs, TMtr From " + cDb + "PurcMst Where PurcId = " + nPurcId));
                // Taka rows for the purchase go first, then the purchase itself.
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "TakaDet Where PurcId = @p0; Delete From " + cDb + "PurcMst Where PurcId = @p0", nPurcId);
            });
        }

        /// <summary>Op. Grey Purchase: a second purchase typed with the serial number the first one took (and its own invoice number) is
        /// told so at save and stored under the next number.</summary>
        [Fact]
        public void GreyPurchaseOpening_TakenSerial_GetsNextNumber()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nPartyId = BaseClass.AddNewAccount("OPENING GREY SERIAL WEAVER", "WEAVER", "SUNDRY CREDITORS", "");
                int nBookId = BaseClass.AddNewAccount("OPENING GREY BOOK", "PURCHASE BOOK", "PURCHASE A/C", "");
                int nGrpId = BaseClass.ExecScalarParam("Insert Into " + cDb + "ItemGrpMst (ItemGrpName) Values (@p0); Select Max(ItemGrpId) From " + cDb + "ItemGrpMst", "OPENING GREY SERIAL").ToInt32();
                int nItemId = BaseClass.ExecScalarParam("Insert Into " + cDb + "ItemMst (ItemName, ItemGrpId) Values (@p0, @p1); Select Max(ItemId) From " + cDb + "ItemMst", "OPENING GREY SERIAL 60X60", nGrpId).ToInt32();
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    // Two purchases for the same party: the first takes a serial number on its
                    // own, the second is typed with that number.
                    foreach (string cInvNo in new[] { "GS-1", "GS-2" })
                    {
                        frmNavigation frm = Open(frmMdi, "Transaction.frmGreyPurcMst", "GOPN", "mnuOpGreyPurchase");
                        Pick(frm, "cboBookId", nBookId);
                        Pick(frm, "cboAccId", nPartyId);
                        Type(frm, "txtSerialDt", "31/03/2024");
                        if (cInvNo == "GS-2")
                        {
                            // At this point the party has one purchase, so ExecScalar returns the
                            // serial number the first save took.
                            Type(frm, "txtSerialNo", BaseClass.ExecScalar("Select SerialNo From " + cDb + "PurcMst Where AccId = " + nPartyId).Tostring());
                        }
                        // Each purchase keeps its own invoice number, so only the serial collides.
                        Type(frm, "txtInvNo", cInvNo);
                        Type(frm, "txtInvDt", "31/03/2024");
                        Pick(frm, "cboItemId", nItemId);
                        Type(frm, "txtTPcs", "2");
                        Type(frm, "txtTMtr", "100");
                        Type(frm, "txtRate", "20");
                        frm.RaiseSave_Click();
                        L.Pump(800);
                        frm.Close();
                    }
                }
                frmMdi.Close();

                // Two distinct serials for the party show the second purchase was stored under
                // another number.
                Assert.Equal(2, L.Read("Select Distinct SerialNo From " + cDb + "PurcMst Where AccId = " + nPartyId).Rows.Count);
                // The subquery removes the taka rows of both purchases before the purchases
                // themselves.
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "TakaDet Where PurcId In (Select PurcId From " + cDb + "PurcMst Where AccId = @p0); Delete From " + cDb +
                    "PurcMst Where AccId = @p0", nPartyId);
            });
        }

        /// <summary>Op. Mill Sent (frmMillSentMst, MSOP) dated 31/03/2024, From DIRECT: leaving From unlocks the quality, which is picked,
        /// and one taka of 52.50 m is typed: the lot is stored with its quality.</summary>
        [Fact]
        public void MillSentOpening_DirectTakesItem()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nMillId = BaseClass.AddNewAccount("OPENING MILL", "MILL", "SUNDRY CREDITORS", "");
                int nBookId = BaseClass.AddNewAccount("OPENING MILL BOOK", "JOBWORK", "SUNDRY CREDITORS", "");
                int nItemId = Item("OPENING MILL GREY");
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = Open(frmMdi, "Transaction.frmMillSentMst", "MSOP", "MnuOPMillSent");
                    Pick(frm, "cboBookId", nBookId);
                    Pick(frm, "cboAccId", nMillId);
                    Type(frm, "txtSerialDt", "31/03/2024");
                    ComboBox cboRefFrom = L.Find<ComboBox>(frm, "cboRefFrom");
                    cboRefFrom.Focus();
                    cboRefFrom.SelectedItem = "DIRECT";
                    // 0x100 is the Win32 WM_KEYDOWN message; passing a Tab key-down through
                    // PreProcessMessage lets the combo handle Tab as if it were pressed.
                    Message msg = Message.Create(cboRefFrom.Handle, 0x100, (IntPtr)(int)Keys.Tab, IntPtr.Zero);
                    cboRefFrom.PreProcessMessage(ref msg);
                    L.Pump(300);
                    // The message names the failure this assert guards: the quality staying
                    // disabled after DIRECT.
                    Assert.True(L.Find<Control>(frm, "cboItemId").Enabled, "quality stays locked for DIRECT");
                    Pick(frm, "cboItemId", nItemId);
                    DataGridView grd = L.Find<DataGridView>(frm, "grdPurc");
                    grd.Focus();
                    // Typed as 52.50; the assert below expects the stored SMtr to read back as
                    // 52.5.
                    GridKeys.Enter(grd, "ColSMtr", "52.50");
                    frm.RaiseSave_Click();
                    L.Pump(800);
                    frm.Close();
                }
                frmMdi.Close();

                // The lot is found by the test's own mill account.
                int nSentId = BaseClass.ExecScalar("Select MillSentId From " + cDb + "MillSentMst Where AccId = " + nMillId).ToInt32();
                Assert.Equal("MSOP,31/03/2024,DIRECT," + nItemId + ",52.5", Rows("Select Code, SerialDt, RefFrom, ItemId, SMtr From " + cDb + "MillSentMst Where MillSentId = " + nSentId));
                // The lot goes again: the mill reports count the lots.
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "MillSentDet Where MillSentId = @p0; Delete From " + cDb + "MillSentMst Where MillSentId = @p0", nSentId);
            });
        }

        /// <summary>Room Booking Opening (frmReserveMst, OPEN): a check-in dated 31/03/2024 whose room is picked on the Room Status
        /// dialog with PageUp is stored with its room, and the Room Booking/CheckIn Register with opening lists it.</summary>
        [Fact]
        public void RoomBookingOpening_TakesRoom()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // A SALES BOOK account with BookChr 'A' is added only when the company has none.
                if (BaseClass.ExecScalar("Select Count(*) From " + cDb + "AccMst Where isnull(AccType,'') = 'SALES BOOK' And isnull(BookChr,'') = 'A'").ToInt32() == 0)
                    BaseClass.ExecuteSQLParam("Insert Into " + cDb + "AccMst (AccName, AccType, BookChr) Values (@p0, 'SALES BOOK', 'A')", "OPENING HOTEL BOOK");
                int nTypeId = BaseClass.ExecScalarParam("Insert Into " + cDb + "RoomTypeMst (RoomTypeName, Entry) Values (@p0, 'ROOM'); Select Max(RoomTypeId) From " + cDb + "RoomTypeMst", "OPENING SUITE").ToInt32();
                int nRoomId = BaseClass.ExecScalarParam("Insert Into " + cDb + "RoomMst (Entry, RoomName, RoomTypeId, NoOfBed, Amount, IsActive) Values ('ROOM', @p0, @p1, 2, 1800, 'Y'); Select Max(RoomId) From " +
                    cDb + "RoomMst", "OP1", nTypeId).ToInt32();
                Form frmMdi = L.NewMdi();
                // Opened directly rather than through Open because this screen takes the extra
                // argument "RSRV"; the lines after repeat Open's remaining steps.
                frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmReserveMst", "OPEN", new object[] { "RSRV" }, "mnuReserveMstOp");
                L.Pump(1000);
                frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                frm.RaiseInsert_Click();
                L.Pump(300);
                Type(frm, "cboEType", "CheckIn");
                // L.Enter is used without a prior Focus for the name and mobile boxes, unlike the
                // date boxes typed through Type.
                L.Enter(L.Find<Control>(frm, "TextAccName"), "OPENING HOTEL GUEST");
                L.Enter(L.Find<Control>(frm, "TextMobNo"), "9876500031");
                // The booking date, check-in and check-out boxes are typed in this order, each
                // focused first through Type.
                foreach (string[] box in new[] { new[] { "txtBookingDt", "31/03/2024" }, new[] { "txtCheckInDt", "31/03/2024" }, new[] { "txtCheckInTime", "12:00 PM" },
                    new[] { "txtCheckOutDt", "01/04/2024" }, new[] { "txtCheckOutTime", "11:00 AM" } })
                {
                    Type(frm, box[0], box[1]);
                }
                // A one-element array gives the timer a place to hand back the Room Status form it
                // acted on.
                Form[] aPicked = new Form[1];
                using (Timer picker = HotelReservationTests.PickRoom(nRoomId, aPicked))
                {
                    // The picker timer lives only for this click; its using block disposes it once
                    // PerformClick returns.
                    L.Find<Button>(frm, "btnRoomStatus").PerformClick();
                }
                // The Room Status form handed back by the picker is disposed here.
                aPicked[0].Dispose();
                L.Pump(300);
                using (DialogCloser closer = new DialogCloser())
                {
                    frm.RaiseSave_Click();
                    L.Pump(800);
                    // Max picks the newest reservation with code OPEN.
                    int nReserveId = BaseClass.ExecScalar("Select Max(ReserveId) From " + cDb + "ReserveMst Where Code = 'OPEN'").ToInt32();
                    // The join checks both the RoomString text OP1 on the master row and the
                    // RoomId on its detail row.
                    Assert.Equal("OPEN,31/03/2024,OP1," + nRoomId, Rows("Select ReserveMst.Code, ReserveMst.BookingDt, ReserveMst.RoomString, ReserveDet.RoomId From " + cDb +
                        "ReserveMst Inner Join " + cDb + "ReserveDet On ReserveDet.ReserveId = ReserveMst.ReserveId Where ReserveMst.ReserveId = " + nReserveId));
                    frm.Close();
                    RepOptions rep = (RepOptions)BaseClass.OpenChildForm(frmMdi, "Reports.RepRestCheckInReg", null, null, "RepRoomChkInReg");
                    L.Pump(300);
                    // Opening entries are included in the register only with this box ticked.
                    L.Find<CheckBox>(rep, "chkOpening").Checked = true;
                    rep.btnShow.PerformClick();
                    L.Pump(300);
                    // In a DataTable filter a date literal sits between # signs in month/day/year
                    // order, so #03/31/2024# is 31 March 2024; Assert.Single requires exactly one
                    // matching row.
                    Assert.Single(((DataView)rep.gridControl1.DataSource).Table.Select("AccName = 'OPENING HOTEL GUEST' And BookingDt = #03/31/2024#"));
                    rep.Close();
                    frmMdi.Close();
                    // The room goes again: the reports test counts the rooms.
                    BaseClass.ExecuteSQLParam("Delete From " + cDb + "ReserveMst Where ReserveId = @p0; Delete From " + cDb + "RoomMst Where RoomId = @p1", nReserveId, nRoomId);
                }
                GC.Collect();
                GC.WaitForPendingFinalizers();
            });
        }

        /// <summary>Sale Bill Opening (frmSaleBillOpening, OPEN): book, customer, the empty date box entered and left (it takes 31/03/2024,
        /// with no date warning) and an amount of 1000: the bill is stored with that date.</summary>
        [Fact]
        public void SaleBillOpening_EmptyDateTakesDayBeforeYear()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nPartyId = BaseClass.AddNewAccount("OPENING BILL CUSTOMER", "SALES", "SUNDRY DEBTORS", "");
                int nBookId = BaseClass.AddNewAccount("OPENING BILL BOOK", "SALES BOOK", "SALES A/C", "");
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = Open(frmMdi, "Transaction.frmSaleBillOpening", "OPEN", "mnuSaleOpening");
                    Pick(frm, "cboBookId", nBookId);
                    Pick(frm, "cboAccId", nPartyId);
                    // The date box is entered and left with nothing typed, and the assert below
                    // expects 31/03/2024 to be stored.
                    Control txtInvDt = L.Find<Control>(frm, "txtInvDt");
                    txtInvDt.Focus();
                    L.Leave(txtInvDt);
                    // Checked right after leaving the date box, so a dialog raised there fails the
                    // test at this point.
                    Assert.Equal(0, closer.Closed);
                    Type(frm, "txtFinalAmt", "1000");
                    frm.RaiseSave_Click();
                    L.Pump(800);
                    frm.Close();
                }
                frmMdi.Close();

                // The bill is found by the test's own customer.
                int nSaleId = BaseClass.ExecScalar("Select SaleId From " + cDb + "SaleMst Where AccId = " + nPartyId).ToInt32();
                string cSaved = Rows("Select Code, InvDt From " + cDb + "SaleMst Where SaleId = " + nSaleId);
                // The AdjBillMst rows with this sale's id and code OPEN are deleted along with the
                // sale; the saved values were read first and are asserted after cleanup.
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "AdjBillMst Where RecordId = @p0 And Code = 'OPEN'; Delete From " + cDb + "SaleMst Where SaleId = @p0", nSaleId);
                Assert.Equal("OPEN,31/03/2024", cSaved);
            });
        }

        /// <summary>
        /// Adds an item by name and returns its id; Max picks the newest row when the name already
        /// exists from an earlier run.
        /// </summary>
        static int Item(string cName)
        {
            BaseClass.ExecuteSQLParam("Insert Into " + GlobalVars.gCurDatabase + ".dbo.ItemMst (ItemName) Values (@p0)", cName);
            return BaseClass.ExecScalarParam("Select Max(ItemId) From " + GlobalVars.gCurDatabase + ".dbo.ItemMst Where ItemName = @p0", cName).ToInt32();
        }

        /// <summary>Opens a screen as its menu entry does and adds an entry.</summary>
        static frmNavigation Open(Form frmMdi, string cForm, string cMode, string cMenuKey)
        {
            // The mode goes in as OpenChildForm's third argument and the menu key as its last; no
            // extra arguments are passed.
            frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, cForm, cMode, null, cMenuKey);
            L.Pump(1000);
            // Both flags are cleared before the new entry is started.
            frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
            frm.RaiseInsert_Click();
            L.Pump(300);
            return frm;
        }

        /// <summary>
        /// Sets a combo by its value (an account or item id) rather than by text, focusing it first
        /// and leaving it afterwards so its leave handling runs with the new value.
        /// </summary>
        static void Pick(Form frm, string cName, int nValue)
        {
            ComboBox cbo = L.Find<ComboBox>(frm, cName);
            cbo.Focus();
            cbo.SelectedValue = nValue;
            L.Leave(cbo);
        }

        /// <summary>Focuses a box, types into it and leaves it: the date checks run only while the box is focused.</summary>
        static void Type(Form frm, string cName, string cText)
        {
            Control control = L.Find<Control>(frm, cName);
            control.Focus();
            L.Enter(control, cText);
        }

        /// <summary>The rows of cSql, "; " between rows and "," between values (dates as dd/MM/yyyy).</summary>
        static string Rows(string cSql)
        {
            // Dates are formatted with the invariant culture so the string does not depend on the
            // machine's settings; a purchase order row reads "PORD,GOPN,31/03/2024,500".
            return string.Join("; ", L.Read(cSql).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Select(o => o is DateTime ?
                ((DateTime)o).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) : o.Tostring()))));
        }
    }
}
