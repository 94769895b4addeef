using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    [Collection("SqlServer")]
    public class PurchaseInvoiceTests
    {
        public PurchaseInvoiceTests(SqlServerFixture server)
        {
        }

        /// <summary>A purchase invoice entered through frmPurcMst as the menu opens it (book, supplier, bill no/date, two item lines typed
        /// with the keyboard, tabbing on into the next line): the item picked brings its rate (45, 18) and GST5 (S-GST and C-GST 2.5 %),
        /// 10 and 5 Qty make 450 + 90 + 27 tax = 567. Its PurcMst and two PurcDet rows (no blank third), the journal line book Dr /
        /// supplier Cr 567 and the supplier's balance; deleted again with its Delete button, it leaves none.</summary>
        [Fact]
        public void PurchaseInvoice_SavedThroughScreen_WritesBillAndJournal()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nBookId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'PURCHASE INVOICE'").ToInt32();
                int nPartyId = BaseClass.AddNewAccount("PURC INVOICE PARTY", "PURCHASE", "SUNDRY CREDITORS", "");
                // Both items are taxed GST5 (the GST master's rate, valid from 2017).
                string cItemSql = "Insert Into " + cDb + "ItemMst (ItemName, ItemCode, PurchRate, GstId) Select @p0, @p1, @p2, GstId From " + cDb + "GstMst Where GstName = 'GST5'; Select Max(ItemId) From " + cDb + "ItemMst";
                int nItemId = BaseClass.ExecScalarParam(cItemSql, "PURC TEST ITEM", "PTI", 45).ToInt32();
                int nItemBId = BaseClass.ExecScalarParam(cItemSql, "PURC TEST ITEM B", "PTIB", 18).ToInt32();
                DateTime dDate = new DateTime(2024, 6, 15);
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmPurcMst", "PURC", new object[] { "PURC" }, "mnuPurchaseInvoice");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgUpdateAlert = false;
                    // The item picked fills the line's rate and GST from the item master; the quantity is typed.
                    NewBill(frm, nBookId, nPartyId, "PB-101", new[] { "PURC TEST ITEM", "10" }, new[] { "PURC TEST ITEM B", "5" });
                    Assert.Equal("567.00", LiabraryScreensTests.Find<Control>(frm, "txtNetAmt").Text);
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);

                    DataRow rowMst = Read("Select PurcId, Entry, Code, BookId, AccId, InvNo, InvDt, NetAmt From " + cDb + "PurcMst Where AccId = " + nPartyId).Rows.Cast<DataRow>().Single();
                    int nPurcId = rowMst["PurcId"].ToInt32();
                    Assert.Equal(new object[] { "PURC", "PURC", nBookId, "PB-101", dDate, 567d },
                        new object[] { rowMst["Entry"].Tostring(), rowMst["Code"].Tostring(), rowMst["BookId"].ToInt32(), rowMst["InvNo"].Tostring(), rowMst["InvDt"].ToDateTime(), rowMst["NetAmt"].ToDouble() });
                    DataTable dtDet = Read("Select ItemId, Qty, Rate, Amt, SGstAmt, CGstAmt From " + cDb + "PurcDet Where PurcId = " + nPurcId + " Order By SrNo");
                    Assert.Equal(new[] { new object[] { nItemId, 10d, 45d, 450d, 11.25d, 11.25d }, new object[] { nItemBId, 5d, 18d, 90d, 2.25d, 2.25d } },
                        dtDet.Rows.Cast<DataRow>().Select(r => r.ItemArray.Select((v, i) => i == 0 ? (object)v.ToInt32() : v.ToDouble()).ToArray()).ToArray());
                    DataRow rowJrnl = Read("Select DrAcId, CrAcId, Amount From " + cDb + "JournalMst Where Entry = 'PURC' And RecordId = " + nPurcId).Rows.Cast<DataRow>().Single();
                    Assert.Equal(new object[] { nBookId, nPartyId, 567d }, new object[] { rowJrnl["DrAcId"].ToInt32(), rowJrnl["CrAcId"].ToInt32(), rowJrnl["Amount"].ToDouble() });
                    Assert.Equal(-567d, BaseClass.GetBalance(dDate, nPartyId));

                    // The bill is deleted with the screen's Delete button (Cancel brings it back), so the reports' tests see none of it.
                    frm.msgDeleteAlert = false;
                    LiabraryScreensTests.Click(frm, "btnCancel", 1000);
                    LiabraryScreensTests.Click(frm, "btnDelete", 1000);
                    Assert.Equal(0, BaseClass.ExecScalar("Select Count(*) From " + cDb + "PurcMst Where PurcId = " + nPurcId).ToInt32());
                    Assert.Equal(0, BaseClass.ExecScalar("Select Count(*) From " + cDb + "PurcDet Where PurcId = " + nPurcId).ToInt32());
                    Assert.Equal(0, BaseClass.ExecScalar("Select Count(*) From " + cDb + "JournalMst Where Entry = 'PURC' And RecordId = " + nPurcId).ToInt32());
                    Assert.Equal(0d, BaseClass.GetBalance(dDate, nPartyId));
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Purchase Invoice, a bill saved with one line (Qty 10), then Add, the new entry's Qty typed (7) and left in edit, Alt+C
        /// (Cancel): the bill shown again keeps Qty 10 on screen and in PurcDet through Edit + Update (Mono's grid ended the open edit after
        /// Cancel had put the bill's lines under it, and wrote 7 into its first line).</summary>
        [Fact]
        public void PurchaseInvoice_CancelWithQtyInEdit_BillKeepsItsQty()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nBookId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'PURCHASE INVOICE'").ToInt32();
                int nPartyId = BaseClass.AddNewAccount("PURC CANCEL PARTY", "PURCHASE", "SUNDRY CREDITORS", "");
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, PurchRate) Values (@p0, 100)", "PURC CANCEL ITEM");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmPurcMst", "PURC", new object[] { "PURC" }, "mnuPurchaseInvoice");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                    DataGridView grd = NewBill(frm, nBookId, nPartyId, "PC-101", new[] { "PURC CANCEL ITEM", "10" });
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);

                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    grd.Focus();
                    GridKeys.TabTo(grd, "ColQty");
                    GridKeys.Type(grd, "7");
                    SaleInvoiceTests.AltKey(grd.EditingControl, 'C');
                    LiabraryScreensTests.Pump(1000);
                    string cQty = "Select PurcDet.Qty From " + cDb + "PurcDet Inner Join " + cDb + "PurcMst On PurcMst.PurcId = PurcDet.PurcId Where PurcMst.AccId = " + nPartyId;
                    Assert.Equal(10d, grd.Rows[0].Cells["ColQty"].Value.ToDouble());
                    LiabraryScreensTests.Click(frm, "btnEdit", 1000);
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    Assert.Equal(10d, BaseClass.ExecScalar(cQty).ToDouble());
                    // The bill is deleted again with the screen's Delete button, so the reports' tests see none of it.
                    frm.msgDeleteAlert = false;
                    LiabraryScreensTests.Click(frm, "btnDelete", 1000);
                    Assert.Null(BaseClass.ExecScalar(cQty));
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Purchase Invoice, Add, the blank date left by Tab: the year alert shows once, also when the main window is activated
        /// again as a window manager does once the alert has closed (Mono's activation validated the date box again: the alert came back
        /// after every OK), and a date then typed in the box is taken.</summary>
        [Fact]
        public void PurchaseInvoice_BlankDateAlert_OnceWhenMainWindowActivatedAgain()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmPurcMst", "PURC", new object[] { "PURC" }, "mnuPurchaseInvoice");
                    LiabraryScreensTests.Pump(1000);
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    MaskedTextBox txtSerialDt = LiabraryScreensTests.Find<MaskedTextBox>(frm, "txtSerialDt");
                    txtSerialDt.Focus();
                    HotelReservationTests.Key(txtSerialDt, Keys.Tab);
                    LiabraryScreensTests.Pump(500);
                    // WM_ACTIVATE (active) to the main window through the message loop.
                    NavigationTests.PostMessage(frmMdi.Handle, 0x0006, (IntPtr)1);
                    LiabraryScreensTests.Pump(1000);
                    Assert.Equal(1, closer.Closed);
                    txtSerialDt.SelectionStart = 0;
                    NavigationTests.Type(frmMdi, "15062024");
                    HotelReservationTests.Key(txtSerialDt, Keys.Tab);
                    LiabraryScreensTests.Pump(500);
                    Assert.Equal(new object[] { 1, "15/06/2024" }, new object[] { closer.Closed, txtSerialDt.Text });
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Purchase Invoice, Add, a supplier with no State chosen and Invoice No. clicked: the supplier's Validated shows its State
        /// alert, whose loop takes the button's release; once the press is handled Invoice No. does not hold the mouse (it did, and the next
        /// click anywhere went back to it). Then PI-501 typed and Tab on into the grid: the bill holds PI-501 (the box clicked was left
        /// unvalidated for good once the alert closed, so its binding never wrote it and the bill's blank InvNo came back into the box).</summary>
        [Fact]
        public void PurchaseInvoice_InvNoClickedAfterSupplierStateAlert_BillHoldsIt()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nBookId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'PURCHASE INVOICE'").ToInt32();
                int nPartyId = BaseClass.AddNewAccount("PURC NO STATE PARTY", "PURCHASE", "SUNDRY CREDITORS", "");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmPurcMst", "PURC", new object[] { "PURC" }, "mnuPurchaseInvoice");
                    LiabraryScreensTests.Pump(1000);
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    Pick(frm, "cboBookId", nBookId);
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtSerialDt"), "15/06/2024");
                    ComboBox cboAccId = LiabraryScreensTests.Find<ComboBox>(frm, "cboAccId");
                    cboAccId.Focus();
                    cboAccId.SelectedValue = nPartyId;
                    Control txtInvNo = LiabraryScreensTests.Find<Control>(frm, "txtInvNo");
                    SaleInvoiceTests.ClickBox(txtInvNo, false);
                    LiabraryScreensTests.Pump(1000);
                    Assert.NotEqual(0, closer.Closed);
                    Assert.False(txtInvNo.Capture);
                    NavigationTests.Type(frmMdi, "PI-501");
                    for (int nTab = 0; nTab < 3; nTab++)
                    {
                        HotelReservationTests.Key(GridLinesTests.Focused(frmMdi), Keys.Tab);
                        LiabraryScreensTests.Pump(300);
                    }
                    Assert.True(LiabraryScreensTests.Find<DataGridView>(frm, "grdPurc").ContainsFocus);
                    Assert.Equal("PI-501", ((Transaction.Models.PurcMst.PurcMst)frm.bindingSource.Current).InvNo);
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Purchase Invoice, line 1 RAYON PRINT, line 2 added, a click on line 2's Item arrow (which begins its edit and opens its
        /// list) and a click on the list's first entry: the line holds that entry once the edit ends (Mono's combo editor took its list's
        /// position, left at line 1's item, back as its entry when BeginEdit cleared it; the list opened with its first entry highlighted
        /// over the blank cell, and the click on it left the cell blank).</summary>
        [Fact]
        public void PurchaseInvoice_FirstListEntryClickedOnNewLine_LineTakesIt()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nBookId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'PURCHASE INVOICE'").ToInt32();
                int nPartyId = BaseClass.AddNewAccount("MEHTA TRADERS", "PURCHASE", "SUNDRY CREDITORS", "");
                foreach (string cItem in new[] { "COTTON VOILE", "RAYON PRINT" })
                    BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, PurchRate) Values (@p0, 280)", cItem);
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmPurcMst", "PURC", new object[] { "PURC" }, "mnuPurchaseInvoice");
                    LiabraryScreensTests.Pump(1000);
                    DataGridView grd = NewBill(frm, nBookId, nPartyId, "PI-802", new[] { "RAYON PRINT", "7" });
                    Assert.Equal(1, grd.CurrentCell.RowIndex);
                    Rectangle rect = grd.GetCellDisplayRectangle(grd.CurrentCell.ColumnIndex, 1, false);
                    SaleInvoiceTests.ClickBox(grd, true, rect.Right - 6, rect.Top + rect.Height / 2);
                    LiabraryScreensTests.Pump(300);
                    ComboBox combo = (ComboBox)grd.EditingControl;
                    Control list = (Control)typeof(ComboBox).GetField("listbox_ctrl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(combo);
                    string cFirst = combo.GetItemText(combo.Items[0]);
                    Assert.NotEqual("RAYON PRINT", cFirst);
                    SaleInvoiceTests.WndProc.Invoke(list, new object[] { Message.Create(list.Handle, 0x202, IntPtr.Zero, (IntPtr)(combo.GetItemHeight(0) / 2 << 16 | 5)) });
                    LiabraryScreensTests.Pump(300);
                    GridKeys.Tab(grd);
                    Assert.Equal(cFirst, grd.Rows[1].Cells["colItemId"].FormattedValue);
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Purchase Invoice, From left, line 1's Qty clicked and 6 typed (the cell in its edit), Transport opened over the screen, a
        /// left press and release on the bill screen's own handle, 0 typed: the bill screen is active again, the line's Qty is 60 and Book
        /// keeps its text (Mono ended the edit when the screen was left, and its activation gave Book the focus: Book held "0"). Then a
        /// trip to Transport from Remarks (R1, back, R2), and one more from the Qty cell in its edit (7, back, 5: 75; Mono's activation
        /// ended the edit after a trip from a box, and the 5 was lost); a click on Remarks with the Qty cell in its edit (8) and Q typed
        /// (the grid took the focus back, and Q was lost); Transport brought up and closed, W typed (Mono's main window selected the
        /// bill's first box: Book held "W").</summary>
        [Fact]
        public void PurchaseInvoice_ScreenClickedBackWithQtyInEdit_CellTakesNextDigit()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nBookId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'PURCHASE INVOICE'").ToInt32();
                int nPartyId = BaseClass.AddNewAccount("PURC BACK PARTY", "PURCHASE", "SUNDRY CREDITORS", "");
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, PurchRate) Values (@p0, 250)", "PURC BACK ITEM");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmPurcMst", "PURC", new object[] { "PURC" }, "mnuPurchaseInvoice");
                    LiabraryScreensTests.Pump(1000);
                    DataGridView grd = NewBill(frm, nBookId, nPartyId, "PI-903", new[] { "PURC BACK ITEM", "7" });
                    Control cboFromOrdChl = LiabraryScreensTests.Find<Control>(frm, "cboFromOrdChl"), cboBookId = LiabraryScreensTests.Find<Control>(frm, "cboBookId");
                    cboFromOrdChl.Focus();
                    HotelReservationTests.Key(cboFromOrdChl, Keys.Tab);
                    LiabraryScreensTests.Pump(300);
                    ClickQty(grd);
                    NavigationTests.Type(frmMdi, "6");
                    Assert.True(grd.IsCurrentCellInEditMode);
                    string cBook = cboBookId.Text;
                    Form frmOver = BaseClass.OpenChildForm(frmMdi, "Liabrary.frmTransport", null, null, "mstTransport");
                    LiabraryScreensTests.Pump(1000);
                    NavigationTests.PressScreen(frm);
                    NavigationTests.Type(frmMdi, "0");
                    GridKeys.Tab(grd);
                    Assert.Equal(new object[] { frm, 60d, cBook }, new object[] { frmMdi.ActiveMdiChild, grd.Rows[0].Cells["ColQty"].Value.ToDouble(), cboBookId.Text });
                    Control txtRemarks = LiabraryScreensTests.Find<Control>(frm, "txtRemarks");
                    SaleInvoiceTests.ClickBox(txtRemarks, true, txtRemarks.Width - 5);
                    NavigationTests.Type(frmMdi, "R1");
                    NavigationTests.PressScreen(frmOver);
                    NavigationTests.PressScreen(frm);
                    NavigationTests.Type(frmMdi, "R2");
                    ClickQty(grd);
                    NavigationTests.Type(frmMdi, "7");
                    NavigationTests.PressScreen(frmOver);
                    NavigationTests.PressScreen(frm);
                    NavigationTests.Type(frmMdi, "5");
                    GridKeys.Tab(grd);
                    Assert.Equal(new object[] { 75d, "R1R2" }, new object[] { grd.Rows[0].Cells["ColQty"].Value.ToDouble(), txtRemarks.Text });
                    ClickQty(grd);
                    NavigationTests.Type(frmMdi, "8");
                    SaleInvoiceTests.ClickBox(txtRemarks, true, txtRemarks.Width - 5);
                    NavigationTests.Type(frmMdi, "Q");
                    Assert.Equal(new object[] { 8d, "R1R2Q" }, new object[] { grd.Rows[0].Cells["ColQty"].Value.ToDouble(), txtRemarks.Text });
                    NavigationTests.PressScreen(frmOver);
                    frmOver.Close();
                    LiabraryScreensTests.Pump(500);
                    NavigationTests.Type(frmMdi, "W");
                    Assert.Equal(new[] { "R1R2QW", cBook }, new[] { txtRemarks.Text, cboBookId.Text });
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Purchase Invoice, a supplier's challan of two lines (PURC CHALLAN ITEM A and B), line A already billed on another
        /// invoice; the new bill's From CHALLAN and that challan picked from the pending list: the bill takes line B alone (every line of
        /// the challan came in, and line A was billed twice).</summary>
        [Fact]
        public void PurchaseInvoice_ChallanPartlyBilledElsewhere_BringsOnlyOpenLine()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nBookId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'PURCHASE INVOICE'").ToInt32();
                int nPartyId = BaseClass.AddNewAccount("PURC CHALLAN PARTY", "PURCHASE", "SUNDRY CREDITORS", "");
                string cItemSql = "Insert Into " + cDb + "ItemMst (ItemName, PurchRate) Values (@p0, 100); Select Max(ItemId) From " + cDb + "ItemMst";
                int nItemA = BaseClass.ExecScalarParam(cItemSql, "PURC CHALLAN ITEM A").ToInt32(), nItemB = BaseClass.ExecScalarParam(cItemSql, "PURC CHALLAN ITEM B").ToInt32();
                int nChlnId = BaseClass.ExecScalarParam("Insert Into " + cDb + "PurcChlnMst (Entry, Code, ChlNo, ChlDt, AccId) Values ('PCHL', 'PCHL', 901, @p0, @p1); Select Max(PurcChlnId) From " + cDb + "PurcChlnMst", new DateTime(2024, 6, 10), nPartyId).ToInt32();
                string cLineSql = "Insert Into " + cDb + "PurcChlnDet (PurcChlnId, SrNo, ItemId, Qty, Rate, Amt, RateApp) Values (@p0, @p1, @p2, 10, 100, 1000, 'Qty'); Select Max(PurcChlnDetId) From " + cDb + "PurcChlnDet";
                int nLineA = BaseClass.ExecScalarParam(cLineSql, nChlnId, 1, nItemA).ToInt32();
                BaseClass.ExecScalarParam(cLineSql, nChlnId, 2, nItemB);
                int nOtherId = BaseClass.ExecScalarParam("Insert Into " + cDb + "PurcMst (Entry, Code, AccId, SerialDt) Values ('PURC', 'PURC', @p0, @p1); Select Max(PurcId) From " + cDb + "PurcMst", nPartyId, new DateTime(2024, 6, 12)).ToInt32();
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "PurcDet (PurcId, SrNo, ItemId, Qty, PurcChlnDetId) Values (@p0, 1, @p1, 10, @p2)", nOtherId, nItemA, nLineA);
                Form frmMdi = LiabraryScreensTests.NewMdi();
                // The pending challans' list gets the challan chosen with Enter; other dialogs are closed.
                Timer closer = new Timer { Interval = 200 };
                closer.Tick += (o, ev) =>
                {
                    foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        DataGridView grdList = dlg is frmSelectionList ? LiabraryScreensTests.Find<DataGridView>(dlg, "grdSelection") : null;
                        DataGridViewRow row = grdList == null ? null : grdList.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells["PurcChlnId"].Value.ToInt32() == nChlnId);
                        if (row == null)
                        {
                            dlg.Close();
                            continue;
                        }
                        grdList.CurrentCell = row.Cells["ChlNo"];
                        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grdList, new object[] { new KeyEventArgs(Keys.Enter) });
                    }
                };
                closer.Start();
                try
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmPurcMst", "PURC", new object[] { "PURC" }, "mnuPurchaseInvoice");
                    LiabraryScreensTests.Pump(1000);
                    DataGridView grd = NewBill(frm, nBookId, nPartyId, "PB-CH1");
                    ComboBox cboFromOrdChl = LiabraryScreensTests.Find<ComboBox>(frm, "cboFromOrdChl");
                    cboFromOrdChl.Focus();
                    cboFromOrdChl.SelectedItem = "Challan";
                    HotelReservationTests.Key(cboFromOrdChl, Keys.Tab);
                    LiabraryScreensTests.Pump(1000);
                    Assert.Equal(new[] { nItemB }, grd.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["colItemId"].Value.ToInt32()).ToArray());
                    frm.Close();
                }
                finally
                {
                    closer.Stop();
                    frmMdi.Close();
                    BaseClass.ExecuteSQLParam("Delete From " + cDb + "PurcDet Where PurcId = @p0; Delete From " + cDb + "PurcMst Where PurcId = @p0; Delete From " + cDb + "PurcChlnDet Where PurcChlnId = @p1; Delete From " + cDb + "PurcChlnMst Where PurcChlnId = @p1", nOtherId, nChlnId);
                }
            });
        }

        /// <summary>Purchase Invoice, a line of Qty 2.5 priced on Qty with a rate difference of 2 typed in its cell: the rate difference
        /// amount is 5.00 (the Qty was cut to a whole number first).</summary>
        [Fact]
        public void PurchaseInvoice_RateDiffOnFractionalQty_KeepsTheFraction()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nBookId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'PURCHASE INVOICE'").ToInt32();
                int nPartyId = BaseClass.AddNewAccount("PURC RATEDIFF PARTY", "PURCHASE", "SUNDRY CREDITORS", "");
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, PurchRate) Values (@p0, 40)", "PURC RATEDIFF ITEM");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmPurcMst", "PURC", new object[] { "PURC" }, "mnuPurchaseInvoice");
                    LiabraryScreensTests.Pump(1000);
                    DataGridView grd = NewBill(frm, nBookId, nPartyId, "PB-RD1");
                    GridKeys.Enter(grd, "colItemId", "PURC RATEDIFF ITEM");
                    GridKeys.Enter(grd, "ColQty", "2.5");
                    GridKeys.Enter(grd, "ColRateApp", grd.Columns["ColQty"].HeaderText);
                    GridKeys.Enter(grd, "ColRateDiff", "2");
                    Assert.Equal(5d, grd.Rows[0].Cells["ColRateDiffAmt"].Value.ToDouble());
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Purchase Invoice, a line of a GST5 item (no VAT): the bill's zero-rated taxable amount (gAmt0) stays 0 (every row with
        /// no VAT rate was counted in it, GST-rated or not).</summary>
        [Fact]
        public void PurchaseInvoice_GstRatedLine_LeavesZeroSlabEmpty()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nBookId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'PURCHASE INVOICE'").ToInt32();
                int nPartyId = BaseClass.AddNewAccount("PURC SLAB PARTY", "PURCHASE", "SUNDRY CREDITORS", "");
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, PurchRate, GstId) Select @p0, 45, GstId From " + cDb + "GstMst Where GstName = 'GST5'", "PURC SLAB ITEM");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmPurcMst", "PURC", new object[] { "PURC" }, "mnuPurchaseInvoice");
                    LiabraryScreensTests.Pump(1000);
                    DataGridView grd = NewBill(frm, nBookId, nPartyId, "PB-SL1", new[] { "PURC SLAB ITEM", "10" });
                    Assert.Equal(new[] { 450d, 0d }, new[] { grd.Rows[0].Cells["colAmt"].Value.ToDouble(), ((Transaction.Models.PurcMst.PurcMst)frm.bindingSource.Current).gAmt0.ToDouble() });
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Purchase Invoice with orders approved (IsApprove N), From ORDER and an approved order line picked from the list: 10 Qty
        /// at 100 with discounts of 20, 10 and 5 comes in as 965 (the second and third discounts were added back: 995).</summary>
        [Fact]
        public void PurchaseInvoice_ApprovedOrderLine_SubtractsEveryDiscount()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nBookId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'PURCHASE INVOICE'").ToInt32();
                int nPartyId = BaseClass.AddNewAccount("PURC APPROVED ORDER PARTY", "PURCHASE", "SUNDRY CREDITORS", "");
                int nItemId = BaseClass.ExecScalarParam("Insert Into " + cDb + "ItemMst (ItemName, PurchRate) Values (@p0, 100); Select Max(ItemId) From " + cDb + "ItemMst", "PURC APPROVED ORDER ITEM").ToInt32();
                int nOrdId = BaseClass.ExecScalarParam("Insert Into " + cDb + "PurcOrdMst (Entry, Code, OrdNo, OrdDt, ApprovalDt, AccId) Values ('PORD', 'PORD', 951, @p0, @p0, @p1); Select Max(PurcOrdId) From " +
                    cDb + "PurcOrdMst", new DateTime(2024, 6, 10), nPartyId).ToInt32();
                int nOrdDetId = BaseClass.ExecScalarParam("Insert Into " + cDb + "PurcOrdDet (PurcOrdId, SrNo, ItemId, Qty, Rate, RateApp, DiscAmt, Disc1Amt, Disc2Amt) Values (@p0, 1, @p1, 10, 100, 'Qty', 20, 10, 5); " +
                    "Select Max(PurcOrdDetId) From " + cDb + "PurcOrdDet", nOrdId, nItemId).ToInt32();
                string cApprove = GlobalVars.IsApprove;
                GlobalVars.IsApprove = "N";
                Form frmMdi = LiabraryScreensTests.NewMdi();
                // The order lines' list gets this order's line chosen with Enter; other dialogs are closed.
                Timer closer = new Timer { Interval = 200 };
                closer.Tick += (o, ev) =>
                {
                    foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        DataGridView grdList = dlg is frmSelectionList ? LiabraryScreensTests.Find<DataGridView>(dlg, "grdSelection") : null;
                        DataGridViewRow row = grdList == null ? null : grdList.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells["PurcOrdDetId"].Value.ToInt32() == nOrdDetId);
                        if (row == null)
                        {
                            dlg.Close();
                            continue;
                        }
                        grdList.CurrentCell = row.Cells["OrdNo"];
                        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grdList, new object[] { new KeyEventArgs(Keys.Enter) });
                    }
                };
                closer.Start();
                try
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmPurcMst", "PURC", new object[] { "PURC" }, "mnuPurchaseInvoice");
                    LiabraryScreensTests.Pump(1000);
                    DataGridView grd = NewBill(frm, nBookId, nPartyId, "PB-OA1");
                    ComboBox cboFromOrdChl = LiabraryScreensTests.Find<ComboBox>(frm, "cboFromOrdChl");
                    cboFromOrdChl.Focus();
                    cboFromOrdChl.SelectedItem = "Order";
                    HotelReservationTests.Key(cboFromOrdChl, Keys.Tab);
                    LiabraryScreensTests.Pump(1000);
                    Assert.Equal(new[] { 965d }, grd.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["colAmt"].Value.ToDouble()).ToArray());
                    frm.Close();
                }
                finally
                {
                    closer.Stop();
                    frmMdi.Close();
                    GlobalVars.IsApprove = cApprove;
                    BaseClass.ExecuteSQLParam("Delete From " + cDb + "PurcOrdDet Where PurcOrdId = @p0; Delete From " + cDb + "PurcOrdMst Where PurcOrdId = @p0", nOrdId);
                }
            });
        }

        /// <summary>A click on line 1's Qty cell as the message loop delivers it.</summary>
        static void ClickQty(DataGridView grd)
        {
            Rectangle rect = grd.GetCellDisplayRectangle(grd.Columns["ColQty"].Index, 0, false);
            SaleInvoiceTests.ClickBox(grd, true, rect.Left + rect.Width / 2, rect.Top + rect.Height / 2);
        }

        /// <summary>Add, then the bill's book, date, supplier, bill no and date, and its lines (item, Qty) typed by keys into the grid, the
        /// rate applied on Qty; the grid is left on the item column.</summary>
        static DataGridView NewBill(frmNavigation frm, int nBookId, int nPartyId, string cInvNo, params string[][] lines)
        {
            frm.RaiseInsert_Click();
            LiabraryScreensTests.Pump(300);
            Pick(frm, "cboBookId", nBookId);
            LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtSerialDt"), "15/06/2024");
            Pick(frm, "cboAccId", nPartyId);
            LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtInvNo"), cInvNo);
            LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtInvDt"), "15/06/2024");
            DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdPurc");
            grd.Focus();
            foreach (string[] line in lines)
            {
                GridKeys.Enter(grd, "colItemId", line[0]);
                GridKeys.Enter(grd, "ColQty", line[1]);
                GridKeys.Enter(grd, "ColRateApp", grd.Columns["ColQty"].HeaderText);
            }
            GridKeys.TabTo(grd, "colItemId");
            return grd;
        }

        static void Pick(Form frm, string cName, int nValue)
        {
            ComboBox combo = LiabraryScreensTests.Find<ComboBox>(frm, cName);
            combo.SelectedValue = nValue;
            LiabraryScreensTests.Leave(combo);
        }

        static DataTable Read(string cSql)
        {
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, cSql);
            return dt;
        }
    }
}
