/*
 * Drives the hotel, restaurant and school screens the way a user does and then checks the rows
 * they leave in the database. Each test runs inside Sta.Run and follows the same steps: it
 * prepares the company, seeds master rows with parameterized SQL in the current-year or common
 * database, and opens the screen as an MDI child through BaseClass.OpenChildForm. It then switches
 * off the message flags it needs, types, clicks and pumps messages, and asserts on what was saved.
 * Modal dialogs are answered by timers that poll Application.OpenForms: PickRoom for Room Status,
 * ViewList or an inline chooser for the selection list, and a DialogCloser held in a using block
 * around most steps. Rows flattens a query into one string, so a whole result is compared in one
 * assertion.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    /// <summary>The hotel, restaurant and school jobs driven through their screens as a user does.</summary>
    [Collection("SqlServer")]
    public class HotelSchoolJobsTests
    {
        /// <summary>
        /// The fixture is accepted but not stored, which lets xUnit hand in the "SqlServer"
        /// collection's instance. The tests reach the database through BaseClass and GlobalVars
        /// instead.
        /// </summary>
        public HotelSchoolJobsTests(SqlServerFixture server)
        {
        }

        /// <summary>A restaurant menu saved with its dish lines (Refresh lists the FINISH items) and then deleted with the Delete
        /// button: the menu and its lines are gone from the year's database.</summary>
        [Fact]
        public void Menu_Deleted_GoesWithItsLines()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                // The three-part prefix "<current database>.dbo." lets every statement name the
                // current year's tables outright, whichever database the connection is on.
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // Inserts a FINISH product type and reads its id back in the same batch with
                // Max(ProdTypeId). The id is right only when no other insert into ProdTypeMst
                // lands between the two statements. The dish below is tied to this type so that
                // Refresh has an item to list.
                int nTypeId = BaseClass.ExecScalarParam("Insert Into " + cDb + "ProdTypeMst (ProdTypeName) Values (@p0); Select Max(ProdTypeId) From " + cDb + "ProdTypeMst", "FINISH").ToInt32();
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, ItemCode, ProdTypeId, SaleRate) Values (@p0, @p1, @p2, 120)", "MENU TEST DISH", "MTD", nTypeId);
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    // Opens the screen by its type name as a child of the new MDI window. The cast
                    // to frmNavigation gives access to the Raise*_Click methods and the msg*
                    // flags.
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmMenuMst", "MENU", null, "mnuMenuMst");
                    LiabraryScreensTests.Pump(1000);
                    // The three flags are cleared before Insert, so they are already off by the
                    // time Save and Delete run.
                    frm.msgUpdateAlert = frm.msgDeleteAlert = frm.msgInsertAfterSave = false;
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    // Serial 91 is the key the saved menu is found by afterwards. A leftover
                    // HotelMenuMst row with SerialNo 91 would make ExecScalar return whichever id
                    // comes first.
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtSerialNo"), "91");
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtMenuType"), "TEST MENU");
                    // Refresh has to fill at least one detail line before Save, because the
                    // assertion on HotelMenuDet below needs a count above zero.
                    LiabraryScreensTests.Find<Button>(frm, "btnRefresh").PerformClick();
                    LiabraryScreensTests.Pump(300);
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    // The id is read back by serial number so that the detail count and the delete
                    // check can both be keyed on HotelMenuId.
                    int nMenuId = BaseClass.ExecScalar("Select HotelMenuId From " + cDb + "HotelMenuMst Where SerialNo = 91").ToInt32();
                    Assert.True(BaseClass.ExecScalar("Select Count(*) From " + cDb + "HotelMenuDet Where HotelMenuId = " + nMenuId).ToInt32() > 0);

                    // The delete goes through the screen's own button rather than SQL, so the
                    // screen's delete path has to remove the lines as well as the master.
                    LiabraryScreensTests.Click(frm, "btnDelete", 1500);
                    // Both counts are joined into one string so that a failure shows both of them.
                    // For example, "0,3" would mean the menu row went but three of its lines
                    // stayed.
                    Assert.Equal("0,0", BaseClass.ExecScalar("Select Count(*) From " + cDb + "HotelMenuMst Where HotelMenuId = " + nMenuId).Tostring() + "," +
                        BaseClass.ExecScalar("Select Count(*) From " + cDb + "HotelMenuDet Where HotelMenuId = " + nMenuId).Tostring());
                    frm.Close();
                }
                frmMdi.Close();
                // The dish is removed by name so the next run can insert it again under the same
                // name.
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "ItemMst Where ItemName = @p0", "MENU TEST DISH");
            });
        }

        /// <summary>A room type saved through Room Type Master lists in its View (the list reads the common database's copy).</summary>
        [Fact]
        public void RoomType_Saved_ListsInView()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                // Declared outside the using block, so the form is still in scope for ViewList and
                // Close after the DialogCloser has been disposed.
                frmNavigation frm;
                using (DialogCloser closer = new DialogCloser())
                {
                    frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmRoomTypeMst", "ROOM", null, "mnuRoomTypeMst");
                    LiabraryScreensTests.Pump(1000);
                    // Only the update and insert-after-save flags are cleared, because this test
                    // never deletes.
                    frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    // The room type name is typed into a combo box; Enter is passed a plain
                    // Control here, as it is for text boxes.
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "cboRoomTypeName"), "VIEW TEST SUITE");
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                }
                // The View list is read with no closer running: the closer's timer at times closed it before the reader's.
                Assert.Contains("VIEW TEST SUITE", ViewList(frm));
                frm.Close();
                frmMdi.Close();
                // Removes the name from both the year's RoomTypeMst and the common one in one
                // batch, with @p0 reused by both statements, so a rerun finds it in neither.
                BaseClass.ExecuteSQLParam("Delete From " + GlobalVars.gCurDatabase + ".dbo.RoomTypeMst Where RoomTypeName = @p0; Delete From " + GlobalVars.gComDatabase + ".dbo.RoomTypeMst Where RoomTypeName = @p0", "VIEW TEST SUITE");
            });
        }

        /// <summary>A production formula with two item lines typed into its grid (the grid the load-time View leaves read-only is
        /// open again in Add): both RecipeDet lines are saved.</summary>
        [Fact]
        public void ProductionFormula_TakesTwoLines()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // Two bare items, with no type or rate, are enough because the rates come from the
                // grid.
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, ItemCode) Values (@p0, @p1); Insert Into " + cDb + "ItemMst (ItemName, ItemCode) Values (@p2, @p3)",
                    "FORMULA FLOUR", "FFL", "FORMULA SUGAR", "FSU");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmRecipeMst", "RECP", null, "mnuRecipeMst");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtRecName"), "FORMULA TEST CAKE");
                    // The recipe screen's lines grid is named grdPurcChln. It is focused first so
                    // that the keys GridKeys sends land in it.
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdPurcChln");
                    grd.Focus();
                    // Each line holds item, quantity and rate. The saved Amount is expected to be
                    // quantity times rate: 2 x 40 = 80 for the flour and 1 x 45 = 45 for the
                    // sugar.
                    foreach (string[] line in new[] { new[] { "FORMULA FLOUR", "2", "40" }, new[] { "FORMULA SUGAR", "1", "45" } })
                    {
                        GridKeys.Enter(grd, "colItemId", line[0]);
                        GridKeys.Enter(grd, "ColQty", line[1]);
                        GridKeys.Enter(grd, "ColRate", line[2]);
                    }
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    // The lines are ordered by SrNo, so they must come back in the order they were
                    // typed. The subquery needs exactly one RecipeMst row named FORMULA TEST CAKE.
                    Assert.Equal("FORMULA FLOUR,2,80; FORMULA SUGAR,1,45", Rows("Select ItemMst.ItemName, RecipeDet.Qty, RecipeDet.Amount From " + cDb + "RecipeDet Inner Join " + cDb +
                        "ItemMst On ItemMst.ItemId = RecipeDet.ItemId Where RecipeDet.RecipeId = (Select RecipeId From " + cDb + "RecipeMst Where RecName = 'FORMULA TEST CAKE') Order By RecipeDet.SrNo"));
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>A subject with two standard/faculty lines typed into its grid: both SubjectDet lines are saved.</summary>
        [Fact]
        public void Subject_KeepsItsTwoLines()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // Seeds two standards and one faculty. The same teacher goes on both grid lines,
                // so only the standard tells the two saved lines apart.
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "StandardMst (StandardName) Values (@p0); Insert Into " + cDb + "StandardMst (StandardName) Values (@p1); " +
                    "Insert Into " + cDb + "FacultyMst (FacultyName) Values (@p2)", "SUBJECT TEST STD 1", "SUBJECT TEST STD 2", "SUBJECT TEST TEACHER");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmSubjectMst", null, null, "mnuSubject");
                    LiabraryScreensTests.Pump(1000);
                    // Only msgUpdateAlert is cleared here; the screen is opened with no second
                    // argument, unlike the Transaction screens.
                    frm.msgUpdateAlert = false;
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "cboSubjectName"), "SUBJECT TEST PHYSICS");
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdSubjectDet");
                    grd.Focus();
                    foreach (string cStandard in new[] { "SUBJECT TEST STD 1", "SUBJECT TEST STD 2" })
                    {
                        GridKeys.Enter(grd, "ColStandardId", cStandard);
                        GridKeys.Enter(grd, "ColFacultyId", "SUBJECT TEST TEACHER");
                    }
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    // The expected string lists the standard and faculty names of each SubjectDet
                    // line, in SrNo order, joined through StandardMst and FacultyMst.
                    Assert.Equal("SUBJECT TEST STD 1,SUBJECT TEST TEACHER; SUBJECT TEST STD 2,SUBJECT TEST TEACHER", Rows("Select StandardMst.StandardName, FacultyMst.FacultyName From " + cDb +
                        "SubjectDet Inner Join " + cDb + "StandardMst On StandardMst.StandardId = SubjectDet.StandardId Inner Join " + cDb + "FacultyMst On FacultyMst.FacultyId = SubjectDet.FacultyId " +
                        "Where SubjectDet.SubjectId = (Select SubjectId From " + cDb + "SubjectMst Where SubjectName = 'SUBJECT TEST PHYSICS') Order By SubjectDet.SrNo"));
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Restaurant Bill Entry: once table R9 is chosen, its lines grid offers a line to type the first dish into (the new
        /// bill's lines follow it).</summary>
        [Fact]
        public void RestaurantBill_TableChosen_GridTakesALine()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // Adds a SALES BOOK account with BookChr 'R' and reads its id back with
                // Max(AccId). The table inserted next is tied to this book through BookId.
                int nBookId = BaseClass.ExecScalarParam("Insert Into " + cDb + "AccMst (AccName, AccType, BookChr) Values (@p0, 'SALES BOOK', 'R'); Select Max(AccId) From " + cDb + "AccMst", "RESTAURANT BOOK").ToInt32();
                int nTableId = BaseClass.ExecScalarParam("Insert Into " + cDb + "TableMst (TableNo, BookId) Values (@p0, @p1); Select Max(TableId) From " + cDb + "TableMst", "R9", nBookId).ToInt32();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    Form frm = BaseClass.OpenChildForm(frmMdi, "Transaction.frmHotelBillMstNew", "RSAL", new object[] { "SALE", "RSAL" }, "mnuRestBillEntry");
                    LiabraryScreensTests.Pump(1000);
                    // The combo is focused first, as a user's pick would be, and is then set by
                    // value to the new table's id rather than by its text.
                    ComboBox cboTable = LiabraryScreensTests.Find<ComboBox>(frm, "cboTableId");
                    cboTable.Focus();
                    cboTable.SelectedValue = nTableId;
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdSaleDet");
                    // Focusing the grid moves focus off the table combo, as a user's Tab would,
                    // before the grid's state is checked.
                    grd.Focus();
                    LiabraryScreensTests.Pump(300);
                    // All three must hold: users may add rows, at least one row exists, and there
                    // is a cell to type into. When AllowUserToAddRows is true, the new-row
                    // placeholder alone makes Rows.Count 1.
                    Assert.True(grd.AllowUserToAddRows && grd.Rows.Count > 0 && grd.CurrentCell != null);
                    frm.Close();
                }
                frmMdi.Close();
                // Cleanup deletes by the ids captured above, so other rows named R9 or RESTAURANT
                // BOOK are left alone.
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "TableMst Where TableId = @p0; Delete From " + cDb + "AccMst Where AccId = @p1", nTableId, nBookId);
            });
        }

        /// <summary>Batchwise Fees: a batch of a one-year course typed in (course, from and to date): the screen draws its caption
        /// header and, on leaving the To date, lists the year with one line per income account; the batch saves with them.</summary>
        [Fact]
        public void BatchFees_OpensAndSaves()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                // The fees masters are read from and written to the common database, not the
                // year's.
                string cCom = GlobalVars.gComDatabase + ".dbo.";
                int nCourseId = BaseClass.ExecScalarParam("Insert Into " + cCom + "MainCourseMst (MainCourseName) Values (@p0); Select Max(MainCourseId) From " + cCom + "MainCourseMst", "FEES TEST COURSE").ToInt32();
                int nStdId = BaseClass.ExecScalarParam("Insert Into " + cCom + "StandardMst (StandardName) Values (@p0); Select Max(StandardId) From " + cCom + "StandardMst", "FEES TEST YEAR 1").ToInt32();
                // Links the standard to the course with 12 months and 2 terms, which makes it a
                // one-year course with a single standard.
                BaseClass.ExecuteSQLParam("Insert Into " + cCom + "MainCourseDet (MainCourseId, StandardId, Months, Terms) Values (@p0, @p1, 12, 2)", nCourseId, nStdId);
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmFeesBatchMst", "FEES", null, "mnuFeesBatchMst");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    DataGridView grdSub = LiabraryScreensTests.Find<DataGridView>(frm, "grdFeesSubDet");
                    // The grid is drawn into a throwaway bitmap before any input. This makes it
                    // paint its caption header, so an exception thrown while painting fails the
                    // test here.
                    using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(grdSub.Width, grdSub.Height))
                    {
                        grdSub.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, grdSub.Width, grdSub.Height));
                    }
                    ComboBox cboCourse = LiabraryScreensTests.Find<ComboBox>(frm, "cboMainCourseId");
                    cboCourse.Focus();
                    cboCourse.SelectedValue = nCourseId;
                    // The course is chosen and then left, so that whatever the screen does on
                    // leaving the course combo runs before the dates go in.
                    LiabraryScreensTests.Leave(cboCourse);
                    // Dates are typed as dd/MM/yyyy. The span from 01/06/2024 to 31/05/2025 is 12
                    // months, which matches the course's Months of 12.
                    foreach (string[] box in new[] { new[] { "txtFDate", "01/06/2024" }, new[] { "txtTDate", "31/05/2025" } })
                    {
                        Control txt = LiabraryScreensTests.Find<Control>(frm, box[0]);
                        txt.Focus();
                        LiabraryScreensTests.Enter(txt, box[1]);
                    }
                    LiabraryScreensTests.Pump(300);
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    // One row is expected: the fee name built from the course name and the years
                    // 2024 and 2025, with one FeesDet line carrying the seeded standard's id.
                    Assert.Equal("FEES TEST COURSE-2024-2025," + nStdId, Rows("Select FeesMst.FeesName, FeesDet.StandardId From " + cCom + "FeesMst Inner Join " + cCom +
                        "FeesDet On FeesDet.FeesId = FeesMst.FeesId Where FeesMst.MainCourseId = " + nCourseId));
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>A reservation (room picked on the Room Status dialog with PageUp) saved and deleted with the Delete button goes
        /// with its room line; the screen, left as the delete leaves it, then closes with its window's close box.</summary>
        [Fact]
        public void Booking_DeletedThenClosed_Closes()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // The book's account type and BookChr are passed as parameters here. Its id is not
                // read back, because the test never refers to it.
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "AccMst (AccName, AccType, BookChr) Values (@p0, @p1, @p2)", "RESERVATION BOOK", "SALES BOOK", "A");
                int nTypeId = BaseClass.ExecScalarParam("Insert Into " + cDb + "RoomTypeMst (RoomTypeName, Entry) Values (@p0, 'ROOM'); Select Max(RoomTypeId) From " + cDb + "RoomTypeMst", "RESERVE TEST").ToInt32();
                // Room R-808 is active ('Y') with 2 beds at 1800. Its id is what PickRoom looks
                // for in the Room Status tiles.
                int nRoomId = BaseClass.ExecScalarParam("Insert Into " + cDb + "RoomMst (Entry, RoomName, RoomTypeId, NoOfBed, Amount, IsActive) Values ('ROOM', @p0, @p1, 2, 1800, 'Y'); Select Max(RoomId) From " + cDb + "RoomMst",
                    "R-808", nTypeId).ToInt32();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                    // The screen is opened with no DialogCloser running, so the Room Status dialog
                    // is answered by PickRoom alone. The closer starts only at Save.
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmReserveMst", "RSRV", new object[] { "RSRV" }, "mnuReserveMst");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    // Each box is focused before it is typed into. The check-in and check-out
                    // dates are in dd/MM/yyyy form, one day apart.
                    foreach (string[] box in new[] { new[] { "cboEType", "Reservation" }, new[] { "TextAccName", "RESERVE GUEST" }, new[] { "TextMobNo", "9876500808" },
                        new[] { "txtCheckInDt", "20/06/2024" }, new[] { "txtCheckInTime", "12:00 PM" }, new[] { "txtCheckOutDt", "21/06/2024" }, new[] { "txtCheckOutTime", "11:00 AM" } })
                    {
                        Control control = LiabraryScreensTests.Find<Control>(frm, box[0]);
                        control.Focus();
                        LiabraryScreensTests.Enter(control, box[1]);
                    }
                    // A one-element array lets the tick handler inside PickRoom hand back the
                    // dialog it answered.
                    Form[] aPicked = new Form[1];
                    // PickRoom's timer is already running when the button is clicked. That way it
                    // can act on the modal Room Status dialog while the click waits for that
                    // dialog; disposing the timer afterwards stops it.
                    using (Timer picker = PickRoom(nRoomId, aPicked))
                    {
                        LiabraryScreensTests.Find<Button>(frm, "btnRoomStatus").PerformClick();
                    }
                    LiabraryScreensTests.Pump(300);
                using (DialogCloser closer = new DialogCloser())
                {
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    // The reservation is found by RoomString 'R-808', so the save must have
                    // written the picked room's name into that column.
                    string cRsrv = "Select ReserveId From " + cDb + "ReserveMst Where RoomString = 'R-808'";
                    int nReserveId = BaseClass.ExecScalar(cRsrv).ToInt32();
                    Assert.True(nReserveId > 0);
                    // The chooser polls every 100 ms until a selection list opens. It then presses
                    // Enter on the list's grdSelection to load the saved reservation back into the
                    // screen before the delete.
                    using (Timer chooser = new Timer { Interval = 100 })
                    {
                        // The View list's first row taken with Enter, as a user does.
                        chooser.Tick += (s1, e1) =>
                        {
                            foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f is frmSelectionList).ToList())
                            {
                                // The timer is stopped before the key is sent, so a later tick
                                // cannot answer the same list again while Enter is being handled.
                                chooser.Stop();
                                HotelReservationTests.Key(dlg.Controls.Find("grdSelection", true).Single(), Keys.Enter);
                            }
                        };
                        chooser.Start();
                        LiabraryScreensTests.Click(frm, "btnView", 1500);
                    }
                    // The delete alert is cleared only now; the flags cleared before Insert did
                    // not include it.
                    frm.msgDeleteAlert = false;
                    LiabraryScreensTests.Click(frm, "btnDelete", 1500);
                    // Rows(cRsrv) gives an empty string when no ReserveMst row is left, so ",0"
                    // means both the reservation and its room lines are gone. A leftover row with
                    // id 17 would show as "17,0".
                    Assert.Equal(",0", Rows(cRsrv) + "," + BaseClass.ExecScalar("Select Count(*) From " + cDb + "ReserveDet Where ReserveId = " + nReserveId).Tostring());
                    string cErrors = "";
                    // Collects the type and stack trace of any unhandled UI-thread exception. The
                    // handler is attached only around Close and the pump, so it counts just what
                    // happens while the screen closes.
                    System.Threading.ThreadExceptionEventHandler onError = (s1, e1) => cErrors += e1.Exception.GetType().Name + " " + e1.Exception.StackTrace;
                    Application.ThreadException += onError;
                    frm.Close();
                    LiabraryScreensTests.Pump(500);
                    Application.ThreadException -= onError;
                    // "True," means the form was disposed and no exception text was collected.
                    Assert.Equal("True,", frm.IsDisposed + "," + cErrors);
                }
                frmMdi.Close();
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "RoomMst Where RoomId = @p0", nRoomId);
            });
        }

        /// <summary>Answers the Room Status dialog as a user does: the room's tile made current, then PageUp pressed on the tiles.</summary>
        static Timer PickRoom(int nRoomId, Form[] aPicked)
        {
            // Polls every 100 ms and acts on every modal form open at the tick, assuming that the
            // Room Status dialog is the only one at that point.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Stopped before the dialog is handled, so the same dialog is not answered
                    // twice.
                    timer.Stop();
                    DataGridView grdDetail = (DataGridView)dlg.Controls.Find("grdDetail", true).Single();
                    // Makes current the cell whose Tag is a string array holding the room's id at
                    // position 7. First throws if no tile matches, and Single throws unless the
                    // dialog has exactly one grdDetail.
                    grdDetail.CurrentCell = grdDetail.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                        .First(c => c.Tag is string[] && ((string[])c.Tag)[7] == nRoomId.ToString());
                    aPicked[0] = dlg;
                    grdDetail.Focus();
                    // PageUp is pressed on the tiles, as a user picks a room; the dialog is then
                    // closed.
                    HotelReservationTests.Key(grdDetail, Keys.PageUp);
                    dlg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>The rows of cSql, "; " between rows and "," between values.</summary>
        static string Rows(string cSql)
        {
            // Every value goes through Tostring, and rows are separated by "; " and values by ",".
            // For example, rows (A,2,80) and (B,1,45) become "A,2,80; B,1,45", and no rows gives
            // an empty string.
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, cSql);
            return string.Join("; ", dt.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Select(o => o.Tostring()))));
        }

        /// <summary>Clicks View and reads the selection list it shows (every cell of its rows), then closes the list.</summary>
        static string ViewList(frmNavigation frm)
        {
            // cList is filled by the tick handler and returned after Click comes back. It stays
            // empty if no selection list opened in time.
            string cList = "";
            using (Timer reader = new Timer { Interval = 100 })
            {
                // The timer starts before btnView is clicked, because the list is shown while the
                // click is still running. It is stopped at the first list and closed after
                // reading.
                reader.Tick += (s, e) =>
                {
                    foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f is frmSelectionList).ToList())
                    {
                        reader.Stop();
                        DataGridView grd = (DataGridView)dlg.Controls.Find("grdSelection", true).Single();
                        // Every cell of every row is read through Value.Tostring, with rows
                        // separated by "; " and cells by ",". Assert.Contains then only needs the
                        // name to appear somewhere in the list.
                        cList = string.Join("; ", grd.Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value.Tostring()))));
                        dlg.Close();
                    }
                };
                reader.Start();
                LiabraryScreensTests.Click(frm, "btnView", 1000);
            }
            return cList;
        }
    }
}
