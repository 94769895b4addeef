using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    [Collection("SqlServer")]
    public class NavigationTests
    {
        public NavigationTests(SqlServerFixture server)
        {
        }

        /// <summary>Account Group paged to its first group and back to its last; a group added in between stays on screen after Save,
        /// and Delete takes exactly that group away and leaves the screen browsing.</summary>
        [Fact]
        public void AccountGroup_PagedFirstAndLast_SaveAndDeleteActOnShownGroup()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmAcGrpMst", null, null, "accountGroupToolStripMenuItem");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgDeleteAlert = false;
                    Control cboName = LiabraryScreensTests.Find<Control>(frm, "cboAcGrpName");
                    Add(frm, cboName, "NAV GROUP A");
                    Add(frm, cboName, "NAV GROUP Z");

                    LiabraryScreensTests.Click(frm, "btnFirst");
                    Assert.Equal(Groups().First(), cboName.Text);
                    LiabraryScreensTests.Click(frm, "btnLast");
                    Assert.Equal(Groups().Last(), cboName.Text);

                    Add(frm, cboName, "NAV GROUP M");
                    Assert.Equal("NAV GROUP M", cboName.Text);
                    LiabraryScreensTests.Click(frm, "btnDelete", 1000);
                    Assert.Equal(new[] { "NAV GROUP A", "NAV GROUP Z" }, Groups().Where(c => c.StartsWith("NAV GROUP")));
                    Assert.True(Button(frm, "btnEdit").Visible && !Button(frm, "btnSave").Visible, "the screen is not browsing after Delete");
                    frm.Close();
                }
                frmMdi.Close();
                BaseClass.ExecuteSQL("Delete From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst Where AcGrpName Like 'NAV GROUP%'");
            });
        }

        /// <summary>Area Master paged to an area that another user then deletes: First reloads that id and shows a blank record
        /// instead of throwing.</summary>
        [Fact]
        public void AreaMaster_AreaDeletedBehindIt_FirstShowsBlank()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                BaseClass.ExecuteSQL("Insert Into " + GlobalVars.gComDatabase + ".dbo.AreaMst (AreaName) Values ('0 NAV AREA')");
                int nAreaId = BaseClass.ExecScalar("Select AreaId From " + GlobalVars.gComDatabase + ".dbo.AreaMst Where AreaName = '0 NAV AREA'").ToInt32();
                BaseClass.UpdateInCurrent("AreaMst", "AreaId", nAreaId);
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmAreaMst", null, null, "mnuArea");
                    LiabraryScreensTests.Pump(1000);
                    Control cboAreaName = LiabraryScreensTests.Find<Control>(frm, "cboAreaName");
                    LiabraryScreensTests.Click(frm, "btnFirst");
                    Assert.Equal("0 NAV AREA", cboAreaName.Text);

                    BaseClass.ExecuteSQL("Delete From " + GlobalVars.gCurDatabase + ".dbo.AreaMst Where AreaId = " + nAreaId + "; Delete From " + GlobalVars.gComDatabase + ".dbo.AreaMst Where AreaId = " + nAreaId);
                    LiabraryScreensTests.Click(frm, "btnFirst", 500);
                    // The null record from Details used to throw before the blank record was bound, leaving the deleted name.
                    Assert.Equal("", cboAreaName.Text);
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Room Booking with a booking on screen: View clicked twice through the toolbar lists the bookings the second time too
        /// (Mono clears the button's Selected before Click).</summary>
        [Fact]
        public void RoomBooking_ViewClickedTwice_ListsBookings()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // The screen closes without a sales book of book character A.
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "AccMst (AccName, AccType, BookChr) Values (@p0, @p1, @p2)", "VIEW SALES BOOK", "SALES BOOK", "A");
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ReserveMst (Entry, Code, SerialNo) Values (@p0, @p0, 901)", "RSRV");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmReserveMst", "RSRV", new object[] { "RSRV" }, "mnuReserveMst");
                    LiabraryScreensTests.Pump(1000);
                    LiabraryScreensTests.Click(frm, "btnView", 1000);
                    int nLists = closer.Closed;
                    LiabraryScreensTests.Click(frm, "btnView", 1000);
                    Assert.Equal(nLists + 1, closer.Closed);
                    frm.Close();
                }
                frmMdi.Close();
                BaseClass.ExecuteSQL("Delete From " + cDb + "ReserveMst Where SerialNo = 901; Delete From " + cDb + "AccMst Where AccName = 'VIEW SALES BOOK'");
            });
        }

        /// <summary>Sale Retailer Order closed with its toolbar Close, its Invoice No box focused, while Account Group is open in the same
        /// main window: it closes, no Validating handler runs against its disposed toolbar, and no Enter handler of its boxes runs as it
        /// leaves the main window (both threw out of the click).</summary>
        [Fact]
        public void RetailerOrder_ToolbarCloseWithAnotherScreenOpen_Closes()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (new DialogCloser())
                {
                    Form frmGroup = BaseClass.OpenChildForm(frmMdi, "Liabrary.frmAcGrpMst", null, null, "accountGroupToolStripMenuItem");
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleRetailerOrdMst", "DRSL", new object[] { "SALE" }, "mnuSaleRetailerOrd");
                    LiabraryScreensTests.Pump(1000);
                    LiabraryScreensTests.Find<Control>(frm, "txtInvNo").Focus();
                    LiabraryScreensTests.Pump(300);
                    LiabraryScreensTests.Click(frm, "btnClose", 500);
                    Assert.True(frm.IsDisposed);
                    frmGroup.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Account Group saved with Alt+S: while the "Inserted Successfully" box is open, no toolbar holds the keyboard, so the
        /// box takes Enter and Escape (Mono's toolbar mnemonic kept it, and the message loop handed the box's keys to the toolbar).</summary>
        [Fact]
        public void AccountGroup_SavedWithAltS_MessageBoxTakesKeys()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmAcGrpMst", null, null, "accountGroupToolStripMenuItem");
                LiabraryScreensTests.Pump(1000);
                Control cboName = LiabraryScreensTests.Find<Control>(frm, "cboAcGrpName");
                LiabraryScreensTests.Click(frm, "btnAdd");
                LiabraryScreensTests.Enter(cboName, "ALT S GROUP");
                // Mono's message loop gives every key to Application.KeyboardCapture first, when one is set.
                PropertyInfo piCapture = typeof(Application).GetProperty("KeyboardCapture", BindingFlags.Static | BindingFlags.NonPublic);
                string cBox = "", cCapture = "";
                using (Timer timer = new Timer { Interval = 300 })
                {
                    timer.Tick += (o, e) =>
                    {
                        Form frmBox = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                        if (frmBox == null)
                            return;
                        cBox = frmBox.Text;
                        cCapture = (piCapture.GetValue(null, null) ?? "").ToString();
                        frmBox.Close();
                    };
                    timer.Start();
                    LiabraryScreensTests.Alt(cboName, 's');
                    LiabraryScreensTests.Pump(500);
                }
                using (new DialogCloser())
                {
                    frm.Close();
                    frmMdi.Close();
                }
                Assert.Equal("Alert Message!", cBox);
                Assert.Equal("", cCapture);
                Assert.Contains("ALT S GROUP", Groups());
                BaseClass.ExecuteSQL("Delete From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst Where AcGrpName = 'ALT S GROUP'");
            });
        }

        /// <summary>Account Group: Add, then Alt+S with the name blank shows "Group cannot be blank"; once it is closed, a typed key
        /// lands in the name box (Mono gave the focus to none, so the keys went nowhere until a click).</summary>
        [Fact]
        public void AccountGroup_BlankNameRefused_NameBoxTakesKeys()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmAcGrpMst", null, null, "accountGroupToolStripMenuItem");
                    LiabraryScreensTests.Pump(1000);
                    Control cboName = LiabraryScreensTests.Find<Control>(frm, "cboAcGrpName");
                    LiabraryScreensTests.Click(frm, "btnAdd");
                    LiabraryScreensTests.Alt(cboName, 's');
                    LiabraryScreensTests.Pump(500);
                    Assert.Equal(1, closer.Closed);
                    Type(frmMdi, "Q");
                    Assert.StartsWith("Q", cboName.Text);
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Every screen the main menus open, with a box focused and Account Group open behind it, closed by Alt+C (the toolbar's
        /// Close through its mnemonic): it is gone, Account Group is not, nothing reached the thread exception handler, and no disposed
        /// toolbar keeps the keyboard (Mono's message loop asked it for its handle at the next key or click).</summary>
        [Fact]
        public void EveryMenuScreen_ClosedWithAltC_Closes()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                List<string> lstFailed = new List<string>();
                System.Threading.ThreadExceptionEventHandler handler = (o, e) => lstFailed.Add(e.Exception.GetType().Name + ": " + e.Exception.Message);
                PropertyInfo piCapture = typeof(Application).GetProperty("KeyboardCapture", BindingFlags.Static | BindingFlags.NonPublic);
                Strong.frmMDI mdi = new Strong.frmMDI();
                mdi.Show();
                Application.ThreadException += handler;
                using (new DialogCloser())
                {
                    // Account Group stays open behind each screen: Alt+C closes the screen in use, not this one.
                    Form frmBehind = BaseClass.OpenChildForm(mdi, "Liabrary.frmAcGrpMst", null, null, "accountGroupToolStripMenuItem");
                    // Company Master is left out: closing it crashes Mono's libgdiplus inside the test runner (StartTests), and left open
                    // it would take the Alt+C of the screens opened after it.
                    foreach (ToolStripMenuItem item in BaseClass.GetAllMenuStripItems.GetItems(mdi.Controls.OfType<MenuStrip>().First(), true)
                        .Where(i => !StartTests.SkippedItems.Contains(i.Name) && i.Name != "mnuCompany"))
                    {
                        item.PerformClick();
                        LiabraryScreensTests.Pump(100);
                        foreach (frmNavigation frm in mdi.MdiChildren.OfType<frmNavigation>().Where(f => f != frmBehind))
                        {
                            int nBefore = lstFailed.Count;
                            Control box = FirstBox(frm);
                            box?.Focus();
                            try
                            {
                                // Alt+C to the focused box; a screen whose own label takes Alt+C (Room Type's "&Check In Time") has its Close clicked.
                                if (BaseClass.GetAllControls.GetControls(frm.Controls).Any(c => (c is Label || c is ButtonBase) && Control.IsMnemonic('c', c.Text)))
                                {
                                    LiabraryScreensTests.Click(frm, "btnClose", 0);
                                }
                                else
                                {
                                    LiabraryScreensTests.Alt(box ?? frm, 'c');
                                }
                                LiabraryScreensTests.Pump(100);
                            }
                            catch (Exception ex)
                            {
                                lstFailed.Add(ex.GetType().Name + ": " + ex.Message);
                            }
                            if (!frm.IsDisposed)
                            {
                                lstFailed.Add("stays open");
                                frm.Dispose();
                            }
                            if (piCapture.GetValue(null, null) != null)
                            {
                                lstFailed.Add("its disposed toolbar keeps the keyboard");
                                piCapture.SetValue(null, null, null);
                            }
                            for (int i = nBefore; i < lstFailed.Count; i++)
                                lstFailed[i] = item.Name + " (" + frm.GetType().Name + "): " + lstFailed[i];
                        }
                        foreach (Form child in mdi.MdiChildren.Where(f => f != frmBehind))
                            child.Close();
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                    }
                    if (frmBehind.IsDisposed)
                        lstFailed.Add("Alt+C closed Account Group behind the screen in use");
                    frmBehind.Close();
                }
                Application.ThreadException -= handler;
                mdi.Hide();
                Assert.True(lstFailed.Count == 0, string.Join("\n", lstFailed));
            });
        }

        /// <summary>Transport saved with Mob.No 9999900000, then Edit, a new number typed into Mob.No and Update clicked with the box still
        /// focused, the update question answered: TransportMst holds the new number (Mono's question took the focus, and the transport
        /// combo validated after it showed the record's number again).</summary>
        [Fact]
        public void Transport_EditedMobNoUpdatedWithFocus_IsStored()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (new DialogCloser())
                {
                    frmNavigation frm = TransportInEdit(frmMdi, "EDIT MOB TRANSPORT");
                    Control txtMobNo = LiabraryScreensTests.Find<Control>(frm, "txtMobNo");
                    txtMobNo.Focus();
                    txtMobNo.Text = "9111111111";
                    LiabraryScreensTests.Click(frm, "btnSave", 1000);
                    frm.Close();
                }
                frmMdi.Close();
                Assert.Equal("9111111111", MobNo("EDIT MOB TRANSPORT"));
            });
        }

        /// <summary>Transport in Edit in the program's main window: Alt+U, the toolbar's "&amp;Update", stores the Mob.No typed (Mono
        /// offered the letter to the main window first, whose "&amp;Update/Help" menu opened and nothing was stored).</summary>
        [Fact]
        public void Transport_AltUInEdit_StoresTheChange()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                Strong.frmMDI frmMdi = new Strong.frmMDI();
                frmMdi.Show();
                using (new DialogCloser())
                {
                    frmNavigation frm = TransportInEdit(frmMdi, "ALT U TRANSPORT");
                    Control txtMobNo = LiabraryScreensTests.Find<Control>(frm, "txtMobNo");
                    txtMobNo.Focus();
                    txtMobNo.Text = "9333333333";
                    LiabraryScreensTests.Alt(txtMobNo, 'u');
                    LiabraryScreensTests.Pump(1000);
                    frm.Close();
                }
                frmMdi.Hide();
                Assert.Equal("9333333333", MobNo("ALT U TRANSPORT"));
            });
        }

        /// <summary>Account Group with a group on screen: "No" to Delete's question, then Alt+E to the control that has the keys starts
        /// the edit (Mono left no control with the focus once the box closed, so the keys went nowhere until a click).</summary>
        [Fact]
        public void AccountGroup_DeleteAnsweredNo_AltEStartsEdit()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                frmNavigation frm;
                using (new DialogCloser())
                    frm = AccountGroupWith(frmMdi, "NO DELETE GROUP");
                using (Timer timer = new Timer { Interval = 300 })
                {
                    timer.Tick += (o, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal)?.Controls.OfType<Button>().Single(b => b.Text == "No").PerformClick();
                    timer.Start();
                    LiabraryScreensTests.Click(frm, "btnDelete", 1000);
                }
                Control focused = GridLinesTests.Focused(frmMdi);
                Assert.True(focused != null, "no control has the keys");
                LiabraryScreensTests.Alt(focused, 'e');
                Assert.Equal("&Update", Button(frm, "btnSave").Text);
                using (new DialogCloser())
                {
                    frm.Close();
                    frmMdi.Close();
                }
                BaseClass.ExecuteSQL("Delete From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst Where AcGrpName = 'NO DELETE GROUP'");
            });
        }

        /// <summary>Account Group: Edit clicked on the toolbar, then a typed key lands in the name box, the first box after the toolbar
        /// (Mono's toolbar, selectable through its TabStop, kept the focus: Tab moved among its buttons and typed keys reached no box).</summary>
        [Fact]
        public void AccountGroup_Edit_TypedKeyLandsInFirstBox()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (new DialogCloser())
                {
                    frmNavigation frm = AccountGroupWith(frmMdi, "EDIT KEYS GROUP");
                    Control cboName = LiabraryScreensTests.Find<Control>(frm, "cboAcGrpName");
                    LiabraryScreensTests.Click(frm, "btnEdit");
                    Type(frmMdi, "Q");
                    Assert.StartsWith("Q", cboName.Text);
                    LiabraryScreensTests.Click(frm, "btnCancel");
                    frm.Close();
                }
                frmMdi.Close();
                BaseClass.ExecuteSQL("Delete From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst Where AcGrpName = 'EDIT KEYS GROUP'");
            });
        }

        /// <summary>Sale Invoice: an invalid date (31/02/2025) left by a click on Customer shows "Invalid Date..." once, and then a typed
        /// key lands in the date box (Mono left no control with the focus).</summary>
        [Fact]
        public void SaleInvoice_InvalidDateLeftByClick_DateBoxTakesKeys()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleMst", "SALE", new object[] { "SALE" }, "mnuSaleInvoice");
                    LiabraryScreensTests.Pump(1000);
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    MaskedTextBox txtInvDt = LiabraryScreensTests.Find<MaskedTextBox>(frm, "txtInvDt");
                    txtInvDt.Focus();
                    txtInvDt.Text = "31/02/2025";
                    SaleInvoiceTests.ClickCustomer(frm);
                    LiabraryScreensTests.Pump(1000);
                    Assert.Equal(1, closer.Closed);
                    txtInvDt.SelectionStart = 0;
                    Type(frmMdi, "2");
                    Assert.Equal("21/02/2025", txtInvDt.Text);
                    frmMdi.Close();
                }
            });
        }

        /// <summary>Account Group's "Group cannot be blank" (an OK message box): an "i" typed while it is open is ignored, as other letters
        /// are (Mono's message box read the Ignore button it does not have, and the NullReferenceException left its message loop).</summary>
        [Fact]
        public void MessageBox_LetterITyped_IsIgnored()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                List<string> lstFailed = new List<string>();
                System.Threading.ThreadExceptionEventHandler handler = (o, e) => lstFailed.Add(e.Exception.GetType().Name + ": " + e.Exception.Message);
                Form frmMdi = LiabraryScreensTests.NewMdi();
                frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmAcGrpMst", null, null, "accountGroupToolStripMenuItem");
                LiabraryScreensTests.Pump(1000);
                LiabraryScreensTests.Click(frm, "btnAdd");
                // "i" goes into the open box's message loop as a typed key does, then the box is closed.
                List<Form> lstTyped = new List<Form>();
                Application.ThreadException += handler;
                using (Timer timer = new Timer { Interval = 300 })
                {
                    timer.Tick += (o, e) =>
                    {
                        foreach (Form frmBox in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        {
                            if (lstTyped.Contains(frmBox))
                            {
                                frmBox.Close();
                                continue;
                            }
                            lstTyped.Add(frmBox);
                            Control ctlKeys = frmBox.ActiveControl ?? frmBox;
                            PostMessage(ctlKeys.Handle, 0x102, (IntPtr)'i');
                        }
                    };
                    timer.Start();
                    try
                    {
                        LiabraryScreensTests.Click(frm, "btnSave", 1500);
                    }
                    catch (Exception ex)
                    {
                        lstFailed.Add(ex.GetType().Name + ": " + ex.Message);
                    }
                }
                Application.ThreadException -= handler;
                using (new DialogCloser())
                {
                    frm.Close();
                    frmMdi.Close();
                }
                Assert.NotEmpty(lstTyped);
                Assert.True(lstFailed.Count == 0, string.Join("\n", lstFailed));
            });
        }

        /// <summary>Purchase Invoice with bills 901 and 902, opened on 902: one Left in the toolbar's position box shows bill 901, the box
        /// says 901 and no list opens (Mono validated the box when the screen's view moved the focus to the toolbar, and its Validated,
        /// the paging code still set, paged again: the box said 900; from a screen's second bill, Previous on the first opened the VIEW
        /// LIST and the box said 0).</summary>
        [Fact]
        public void PurchaseInvoice_LeftInPositionBox_PagesOnce()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cPurcMst = GlobalVars.gCurDatabase + ".dbo.PurcMst";
                BaseClass.ExecuteSQLParam("Insert Into " + cPurcMst + " (Entry, Code, SerialNo, InvNo) Values (@p0, @p0, 901, @p1), (@p0, @p0, 902, @p2)", "PURC", "PI-901", "PI-902");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmPurcMst", "PURC", new object[] { "PURC" }, "mnuPurchaseInvoice");
                    LiabraryScreensTests.Pump(1000);
                    ToolStripTextBox txtPosition = (ToolStripTextBox)LiabraryScreensTests.Find<ToolStrip>(frm, "bindingNavigator").Items["btnbindingNavigatorPositionItem"];
                    txtPosition.Focus();
                    HotelReservationTests.Key(txtPosition.Control, Keys.Left);
                    LiabraryScreensTests.Pump(1000);
                    Assert.Equal(new object[] { "PI-901", "901", 0 }, new object[] { LiabraryScreensTests.Find<Control>(frm, "txtInvNo").Text, txtPosition.Text, closer.Closed });
                    frm.Close();
                }
                frmMdi.Close();
                BaseClass.ExecuteSQLParam("Delete From " + cPurcMst + " Where InvNo In (@p0, @p1)", "PI-901", "PI-902");
            });
        }

        /// <summary>Account Master as the program opens it (box 0): a click on the right edge of the "0" in the page-number box, where a click
        /// at the middle of the box fell in the program (Mono's toolbar sized it to its text), and a digit typed, as the message loop
        /// delivers them, are taken (Mono's TextBox put the caret past the text, and the key threw); after Left has emptied the box it
        /// keeps its width (with none it was not drawn).</summary>
        [Fact]
        public void AccountMaster_DigitTypedInPositionBox_IsTaken()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmAccount", null, null, "accountToolStripMenuItem");
                    LiabraryScreensTests.Pump(1000);
                    ToolStripTextBox txtPosition = (ToolStripTextBox)LiabraryScreensTests.Find<ToolStrip>(frm, "bindingNavigator").Items["btnbindingNavigatorPositionItem"];
                    Control box = txtPosition.Control;
                    IntPtr lParam = (IntPtr)((box.Height / 2) << 16 | ((TextBox)box).GetPositionFromCharIndex(box.Text.Length).X);
                    foreach (int nMsg in new[] { 0x201, 0x202 })
                        SaleInvoiceTests.WndProc.Invoke(box, new object[] { Message.Create(box.Handle, nMsg, (IntPtr)(nMsg == 0x201 ? 1 : 0), lParam) });
                    BankEntryPostingTests.Type(box, "1");
                    Assert.EndsWith("1", box.Text);
                    HotelReservationTests.Key(box, Keys.Left);
                    LiabraryScreensTests.Pump(500);
                    Assert.Equal(new object[] { "", 63 }, new object[] { box.Text, box.Width });
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Account Master, Add, a name typed in Name and the focus in Full Name: a left press and release on the screen itself, as the
        /// message loop delivers them, leave the focus in Full Name: R then typed goes there and Name keeps its text (Mono's press selected the
        /// screen, which gave its first box the focus, and R replaced the name). With Transport opened over it, the same press brings Account
        /// Master to the front with the focus in Full Name again (Mono's press gave Name the focus, and Q replaced the name).</summary>
        [Fact]
        public void AccountMaster_ScreenClicked_FocusStaysInBox()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmAccount", null, null, "accountToolStripMenuItem");
                    LiabraryScreensTests.Pump(1000);
                    LiabraryScreensTests.Click(frm, "btnAdd");
                    Control cboAccName = LiabraryScreensTests.Find<Control>(frm, "cboAccName"), txtFullName = LiabraryScreensTests.Find<Control>(frm, "txtFullName");
                    cboAccName.Focus();
                    Type(frmMdi, "PATEL SILK");
                    txtFullName.Focus();
                    Type(frmMdi, "FN");
                    PressScreen(frm);
                    Type(frmMdi, "R");
                    Assert.Equal(new[] { "FNR", "PATEL SILK" }, new[] { txtFullName.Text, cboAccName.Text });
                    Form frmOver = BaseClass.OpenChildForm(frmMdi, "Liabrary.frmTransport", null, null, "mstTransport");
                    LiabraryScreensTests.Pump(1000);
                    PressScreen(frm);
                    Type(frmMdi, "Q");
                    Assert.Equal(new object[] { frm, "FNRQ", "PATEL SILK" }, new object[] { frmMdi.ActiveMdiChild, txtFullName.Text, cboAccName.Text });
                    frmOver.Close();
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Keys typed as the message loop delivers them to the control that has the focus: PreProcessMessage (where a toolbar takes
        /// its letters), then the control's WndProc.</summary>
        internal static void Type(Form frmMdi, string cKeys)
        {
            foreach (char c in cKeys)
            {
                Control focused = GridLinesTests.Focused(frmMdi) ?? frmMdi;
                Message msg = Message.Create(focused.Handle, 0x102, (IntPtr)c, IntPtr.Zero);
                if (!focused.PreProcessMessage(ref msg))
                    BankEntryPostingTests.Type(focused, c.ToString());
            }
        }

        /// <summary>A message posted to a window's message loop (Mono's XplatUI.PostMessage), which offers it to the message filters as
        /// it does what X delivers.</summary>
        internal static void PostMessage(IntPtr hWnd, int nMsg, IntPtr wParam)
        {
            Type msg = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
            typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null,
                new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null).Invoke(null, new object[] { hWnd, Enum.ToObject(msg, nMsg), wParam, IntPtr.Zero });
        }

        /// <summary>A left press and release on a screen's own handle, as the message loop delivers them.</summary>
        internal static void PressScreen(Form frm)
        {
            PostMessage(frm.Handle, 0x201, (IntPtr)1);
            PostMessage(frm.Handle, 0x202, IntPtr.Zero);
            LiabraryScreensTests.Pump(500);
        }

        /// <summary>Transport opened in the main window, a transport added with Mob.No 9999900000 and saved, then Edit clicked.</summary>
        static frmNavigation TransportInEdit(Form frmMdi, string cName)
        {
            frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmTransport", null, null, "mstTransport");
            LiabraryScreensTests.Pump(1000);
            LiabraryScreensTests.Click(frm, "btnAdd");
            LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "cboTransportName"), cName);
            LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtMobNo"), "9999900000");
            LiabraryScreensTests.Click(frm, "btnSave", 800);
            LiabraryScreensTests.Click(frm, "btnEdit");
            return frm;
        }

        /// <summary>The stored Mob.No of a transport, which is then deleted.</summary>
        static string MobNo(string cName)
        {
            string cTable = GlobalVars.gCurDatabase + ".dbo.TransportMst";
            string cMobNo = BaseClass.ExecScalarParam("Select MobNo From " + cTable + " Where TransportName = @p0", cName).Tostring();
            BaseClass.ExecuteSQLParam("Delete From " + cTable + " Where TransportName = @p0", cName);
            return cMobNo;
        }

        /// <summary>The first box of the screen that takes the focus, in tab order.</summary>
        static Control FirstBox(Form frm)
        {
            Control ctl = frm;
            while ((ctl = frm.GetNextControl(ctl, true)) != null)
                if ((ctl is TextBoxBase || ctl is ComboBox) && ctl.CanFocus && !(ctl.Parent is ToolStrip))
                    return ctl;
            return null;
        }

        /// <summary>Account Group opened in the main window, with the group cName added and saved.</summary>
        static frmNavigation AccountGroupWith(Form frmMdi, string cName)
        {
            frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmAcGrpMst", null, null, "accountGroupToolStripMenuItem");
            LiabraryScreensTests.Pump(1000);
            Add(frm, LiabraryScreensTests.Find<Control>(frm, "cboAcGrpName"), cName);
            return frm;
        }

        static void Add(frmNavigation frm, Control cboName, string cName)
        {
            LiabraryScreensTests.Click(frm, "btnAdd");
            LiabraryScreensTests.Enter(cboName, cName);
            frm.RaiseSave_Click();
            LiabraryScreensTests.Pump(800);
        }

        /// <summary>The company-year's groups in name order, the order the screen pages them in.</summary>
        static string[] Groups()
        {
            DataTable dt = LiabraryScreensTests.Read("Select AcGrpName From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst Order By AcGrpName");
            return dt.Rows.Cast<DataRow>().Select(r => r["AcGrpName"].Tostring()).ToArray();
        }

        static ToolStripButton Button(frmNavigation frm, string cName)
        {
            return (ToolStripButton)typeof(frmNavigation).GetField(cName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
        }
    }
}
