/*
 * Drives the credit note, purchase invoice, sale order, sale inquiry and Set Print Files screens
 * through simulated keyboard and mouse input on STA threads. It then checks what Save stored in
 * SQL Server or what the grid shows. Each test prepares a company, seeds the accounts and items it
 * needs, and opens the screen through BaseClass.OpenChildForm inside an MDI parent, with a
 * DialogCloser or a chooser timer running. Lines are entered with GridKeys, so the screen's own
 * cell-leave and row-change code runs as it would for a user. CreditNoteWithLine and SaveEntry
 * hold the shared open, insert and fill sequence.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Xunit;
using L = Tests.LiabraryScreensTests;

namespace Tests
{
    /// <summary>Lines typed into the entry grids with the keyboard, where Save then walks the grids' rows.</summary>
    [Collection("SqlServer")]
    public class GridLinesTests
    {
        /// <summary>
        /// Takes the SqlServer collection fixture; the tests reach the database through BaseClass
        /// and GlobalVars instead.
        /// </summary>
        public GridLinesTests(SqlServerFixture server)
        {
        }

        /// <summary>A credit note (frmSaleRtnMst, CRNT) with one line typed in: its Save makes each adjustment line current, the
        /// new-row line too, and stores the note with its line. Opened again, the screen shows that note, its last (its lines
        /// were once bound over the new note's empty list, and under Mono no box showed it).</summary>
        [Fact]
        public void CreditNote_TypedLine_SavedAndShownWhenOpenedAgain()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // AddNewAccount returns the new party's id, which is used below to pick the party
                // by value and to find the saved note.
                int nPartyId = BaseClass.AddNewAccount("CREDIT NOTE PARTY", "SALES", "SUNDRY DEBTORS", "");
                // The CREDIT NOTE book account is read by name from AccMst, as PrepareCompany
                // leaves it.
                int nBookId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'CREDIT NOTE'").ToInt32();
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName) Values (@p0)", "CREDIT NOTE ITEM");
                // The MDI parent is closed only after the DialogCloser's using block has ended.
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    // Opened with code CRNT, with the same CRNT passed as a constructor argument.
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleRtnMst", "CRNT", new object[] { "CRNT" }, "mnuCreditNote");
                    L.Pump(1000);
                    frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                    frm.RaiseInsert_Click();
                    L.Pump(300);
                    // The book and the party are set through SelectedValue rather than typed, and
                    // each box is then left so its leave code runs as it would after a pick.
                    foreach (string[] pick in new[] { new[] { "cboBookId", nBookId.ToString() }, new[] { "cboAccId", nPartyId.ToString() } })
                    {
                        ComboBox cbo = L.Find<ComboBox>(frm, pick[0]);
                        // Each id is kept as text in the string pair array and is converted back
                        // to an int before it is set.
                        cbo.SelectedValue = pick[1].ToInt32();
                        L.Leave(cbo);
                    }
                    L.Enter(L.Find<Control>(frm, "txtSerialDt"), "20/06/2024");
                    DataGridView grd = L.Find<DataGridView>(frm, "grdPurc");
                    grd.Focus();
                    // The line is 2 x 180 of the item, which gives the 360 checked for both NetAmt
                    // and Amt below.
                    GridKeys.Enter(grd, "colItemId", "CREDIT NOTE ITEM");
                    GridKeys.Enter(grd, "ColQty", "2");
                    GridKeys.Enter(grd, "ColRate", "180");
                    // ColRateApp is given ColQty's header text, so the rate of 180 applies to the
                    // quantity of 2.
                    GridKeys.Enter(grd, "ColRateApp", grd.Columns["ColQty"].HeaderText);
                    frm.RaiseSave_Click();
                    // Pumping after Save lets the DialogCloser close any alert Save raised before
                    // the form closes.
                    L.Pump(1000);
                    frm.Close();
                    // A fresh instance of the screen is opened, and it must show the note just
                    // saved.
                    frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleRtnMst", "CRNT", new object[] { "CRNT" }, "mnuCreditNote");
                    L.Pump(1000);
                    // The party has only this note, so its stored SerialNo must equal what the
                    // reopened screen shows in txtSerialNo.
                    Assert.Equal(BaseClass.ExecScalar("Select SerialNo From " + cDb + "SaleRtnMst Where AccId = " + nPartyId).ToString(), L.Find<Control>(frm, "txtSerialNo").Text);
                    frm.Close();
                }
                frmMdi.Close();
                // Single() fails if the note has no line or more than one, so the query checks the
                // line count as well as the values.
                DataRow row = L.Read("Select SaleRtnMst.NetAmt, SaleRtnDet.Qty, SaleRtnDet.Amt From " + cDb + "SaleRtnMst Join " + cDb +
                    "SaleRtnDet On SaleRtnDet.SaleRtnId = SaleRtnMst.SaleRtnId Where SaleRtnMst.AccId = " + nPartyId).Rows.Cast<DataRow>().Single();
                // NetAmt, Qty and Amt compared as doubles: 2 x 180 = 360 for both amounts, and 2
                // for the quantity.
                Assert.Equal(new[] { 360d, 2d, 360d }, row.ItemArray.Select(v => v.ToDouble()).ToArray());
            });
        }

        /// <summary>A credit note opened as the menu does, with a line of 2 x 180 of cItem typed in; the party is cParty.</summary>
        static frmNavigation CreditNoteWithLine(Form frmMdi, string cParty, string cItem)
        {
            string cDb = GlobalVars.gCurDatabase + ".dbo.";
            // Each caller passes its own party name, so that party's single note can be found by
            // name afterwards.
            int nPartyId = BaseClass.AddNewAccount(cParty, "SALES", "SUNDRY DEBTORS", "");
            int nBookId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'CREDIT NOTE'").ToInt32();
            frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleRtnMst", "CRNT", new object[] { "CRNT" }, "mnuCreditNote");
            L.Pump(1000);
            // These flags belong to this form instance only; a caller that reopens the screen
            // clears msgUpdateAlert again on the new one.
            frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
            frm.RaiseInsert_Click();
            L.Pump(300);
            foreach (string[] pick in new[] { new[] { "cboBookId", nBookId.ToString() }, new[] { "cboAccId", nPartyId.ToString() } })
            {
                ComboBox cbo = L.Find<ComboBox>(frm, pick[0]);
                cbo.SelectedValue = pick[1].ToInt32();
                L.Leave(cbo);
            }
            // The note is dated 20/06/2024; the invoices that callers seed are dated 10/06/2024,
            // before it.
            L.Enter(L.Find<Control>(frm, "txtSerialDt"), "20/06/2024");
            DataGridView grd = L.Find<DataGridView>(frm, "grdPurc");
            grd.Focus();
            // The item must already be in ItemMst; each caller inserts it before calling.
            GridKeys.Enter(grd, "colItemId", cItem);
            GridKeys.Enter(grd, "ColQty", "2");
            GridKeys.Enter(grd, "ColRate", "180");
            GridKeys.Enter(grd, "ColRateApp", grd.Columns["ColQty"].HeaderText);
            // The note is returned unsaved and still being inserted, so the caller decides whether
            // to save, type more, or cancel.
            return frm;
        }

        /// <summary>A credit note of one GST5 line of 360 (tax exclusive): Save stores its base in the 5% slab, none in the 0% slab.</summary>
        [Fact]
        public void CreditNote_GstLine_NotInZeroSlab()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // The item takes the GstId of the GST5 row through Insert … Select; if no GST5 row
                // exists, no item is inserted.
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, GstId) Select @p0, GstId From " + cDb + "GstMst Where GstName = 'GST5'", "CREDIT NOTE GST ITEM");
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = CreditNoteWithLine(frmMdi, "CREDIT NOTE GST PARTY", "CREDIT NOTE GST ITEM");
                    // Saves the one line CreditNoteWithLine typed: 2 x 180 = 360, tax exclusive.
                    frm.RaiseSave_Click();
                    L.Pump(1000);
                    frm.Close();
                }
                frmMdi.Close();
                // The party is found by name, because CreditNoteWithLine does not return its id.
                DataRow row = L.Read("Select gAmt0, gAmt5 From " + cDb + "SaleRtnMst Where AccId = (Select AccId From " + cDb +
                    "AccMst Where AccName = 'CREDIT NOTE GST PARTY')").Rows.Cast<DataRow>().Single();
                // gAmt0 must be 0 and gAmt5 must be 360: the whole base of 360 sits in the 5%
                // slab.
                Assert.Equal(new[] { 0d, 360d }, row.ItemArray.Select(v => v.ToDouble()).ToArray());
            });
        }

        /// <summary>A saved credit note whose stored AdjBills is NULL (no bill adjusted), opened again, Edit, a remark typed and
        /// Save: the remark is stored.</summary>
        [Fact]
        public void CreditNote_EditWithNoAdjustedBills_Saves()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName) Values (@p0)", "CREDIT NOTE EDIT ITEM");
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = CreditNoteWithLine(frmMdi, "CREDIT NOTE EDIT PARTY", "CREDIT NOTE EDIT ITEM");
                    // The note is saved with serial number 90 typed in.
                    L.Enter(L.Find<Control>(frm, "txtSerialNo"), "90");
                    frm.RaiseSave_Click();
                    L.Pump(1000);
                    frm.Close();
                    // Sets the stored AdjBills to NULL after the save, so the reopened note is
                    // loaded with no adjusted-bill data.
                    BaseClass.ExecuteSQL("Update " + cDb + "SaleRtnMst Set AdjBills = NULL Where AccId = (Select AccId From " + cDb + "AccMst Where AccName = 'CREDIT NOTE EDIT PARTY')");
                    frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleRtnMst", "CRNT", new object[] { "CRNT" }, "mnuCreditNote");
                    L.Pump(1000);
                    // The reopened screen is a new form instance, so its update alert flag is
                    // cleared again before Edit.
                    frm.msgUpdateAlert = false;
                    // btnLast moves to the last note, the one just saved, and btnEdit then puts it
                    // in edit mode.
                    L.Click(frm, "btnLast", 500);
                    L.Click(frm, "btnEdit", 1000);
                    L.Enter(L.Find<Control>(frm, "txtRemarks"), "EDITED");
                    frm.RaiseSave_Click();
                    L.Pump(1000);
                    frm.Close();
                }
                frmMdi.Close();
                // The stored Remarks for the party's note show that the edit saved even though
                // AdjBills was NULL.
                Assert.Equal("EDITED", BaseClass.ExecScalar("Select Remarks From " + cDb + "SaleRtnMst Where AccId = (Select AccId From " + cDb +
                    "AccMst Where AccName = 'CREDIT NOTE EDIT PARTY')").ToString());
            });
        }

        /// <summary>A credit note From "Invoice", Adjust listing the party's invoice of 1000: 1500 typed into Adj. Amount is refused,
        /// and the invoice's line keeps its balance of 1000 and its open status.</summary>
        [Fact]
        public void CreditNote_AdjustOverBalance_RefusedLeavesBillOpen()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName) Values (@p0)", "CREDIT NOTE ADJ ITEM");
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = CreditNoteWithLine(frmMdi, "CREDIT NOTE ADJ PARTY", "CREDIT NOTE ADJ ITEM");
                    // The party id is read back from the box as CreditNoteWithLine set it.
                    int nPartyId = L.Find<ComboBox>(frm, "cboAccId").SelectedValue.ToInt32();
                    // Seeds invoice 777 for this party, dated 10/06/2024, with NetAmt and BalAmt
                    // of 1000, and returns its id through Max(SaleId) in the same batch.
                    int nSaleId = BaseClass.ExecScalarParam("Insert Into " + cDb + "SaleMst (Entry, Code, InvNo, InvDt, AccId, NetAmt, BalAmt) Values ('SALE', 'SALE', 777, @p0, @p1, 1000, 1000); Select Max(SaleId) From " + cDb + "SaleMst",
                        new DateTime(2024, 6, 10), nPartyId).ToInt32();
                    // The AdjBillMst row for the same invoice, with a balance of 1000, is the bill
                    // that Adjust lists.
                    BaseClass.ExecuteSQLParam("Insert Into " + cDb + "AdjBillMst (RecordId, Entry, Code, VouNo, Date, Amount, BalAmt) Values (@p0, 'SALE', 'SALE', 777, @p1, 1000, 1000)", nSaleId, new DateTime(2024, 6, 10));
                    ComboBox cboFromOrdChl = L.Find<ComboBox>(frm, "cboFromOrdChl");
                    cboFromOrdChl.Focus();
                    // Chooses "Invoice", then feeds a Tab key-down through PreProcessMessage so
                    // the box's Tab handling runs as if the user tabbed out.
                    cboFromOrdChl.SelectedItem = "Invoice";
                    Message msg = Message.Create(cboFromOrdChl.Handle, 0x100, (IntPtr)(int)Keys.Tab, IntPtr.Zero);
                    cboFromOrdChl.PreProcessMessage(ref msg);
                    L.Pump(300);
                    // Adjust fills grdAdjBill with the party's bills; row 0 is the invoice seeded
                    // above.
                    L.Find<Button>(frm, "btnAdjust").PerformClick();
                    L.Pump(300);
                    DataGridView grdAdjBill = L.Find<DataGridView>(frm, "grdAdjBill");
                    grdAdjBill.Focus();
                    // The current cell is set to Adj. Amount on row 0 before typing, so
                    // GridKeys.Type edits that cell.
                    grdAdjBill.CurrentCell = grdAdjBill[grdAdjBill.Columns["ColAdjAmt"].Index, 0];
                    // 1500 is 500 more than the balance of 1000, so the grid must refuse it.
                    GridKeys.Type(grdAdjBill, "1500");
                    GridKeys.Tab(grdAdjBill);
                    L.Pump(300);
                    // After the refusal, the balance must still read 1000 and the status must
                    // still be empty text.
                    Assert.Equal(new object[] { 1000d, "" }, new object[] { grdAdjBill.Rows[0].Cells["ColBalAmt"].Value.ToDouble(), grdAdjBill.Rows[0].Cells["ColStatus"].Value.Tostring() });
                    // Cancel discards the unsaved note before the seeded rows are deleted.
                    frm.RaiseCancel_Click();
                    L.Pump(300);
                    frm.Close();
                    // Deletes the AdjBillMst row before the SaleMst row it refers to.
                    BaseClass.ExecuteSQLParam("Delete From " + cDb + "AdjBillMst Where Entry = 'SALE' And RecordId = @p0; Delete From " + cDb + "SaleMst Where SaleId = @p0", nSaleId);
                }
                frmMdi.Close();
            });
        }

        /// <summary>A credit note From "Invoice", the party's invoice 777 (no suffix) chosen, with one item at 100 and at 200 on its
        /// two lines: Doc. No. shows 777, as stored, and the item's first line comes in at its own rate of 100.</summary>
        [Fact]
        public void CreditNote_FromInvoice_DocNoAndRateAsOnInvoice()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nItemId = BaseClass.ExecScalarParam("Insert Into " + cDb + "ItemMst (ItemName) Values (@p0); Select Max(ItemId) From " + cDb + "ItemMst", "CREDIT NOTE INV ITEM").ToInt32();
                Form frmMdi = L.NewMdi();
                // The timer from AgencySaleReturnTests.ChooseFirst runs in place of a
                // DialogCloser, because the invoice list must be answered with a choice rather
                // than closed.
                using (Timer chooser = AgencySaleReturnTests.ChooseFirst())
                {
                    frmNavigation frm = CreditNoteWithLine(frmMdi, "CREDIT NOTE INV PARTY", "CREDIT NOTE INV ITEM");
                    int nSaleId = BaseClass.ExecScalarParam("Insert Into " + cDb + "SaleMst (Entry, Code, InvNo, InvDt, AccId, NetAmt, BalAmt) Values ('SALE', 'SALE', 777, @p0, @p1, 800, 800); Select Max(SaleId) From " + cDb + "SaleMst",
                        new DateTime(2024, 6, 10), L.Find<ComboBox>(frm, "cboAccId").SelectedValue.ToInt32()).ToInt32();
                    BaseClass.ExecuteSQLParam("Insert Into " + cDb + "SaleDet (SaleId, SrNo, ItemId, Qty, Rate, Amt) Values (@p0, 1, @p1, 2, 100, 200), (@p0, 2, @p1, 3, 200, 600); Insert Into " + cDb +
                        "AdjBillMst (RecordId, Entry, Code, VouNo, Date, Amount, BalAmt) Values (@p0, 'SALE', 'SALE', 777, @p2, 800, 800)", nSaleId, nItemId, new DateTime(2024, 6, 10));
                    ComboBox cboFromOrdChl = L.Find<ComboBox>(frm, "cboFromOrdChl");
                    cboFromOrdChl.Focus();
                    cboFromOrdChl.SelectedItem = "Invoice";
                    Message msg = Message.Create(cboFromOrdChl.Handle, 0x100, (IntPtr)(int)Keys.Tab, IntPtr.Zero);
                    // Tabbing out of "Invoice" brings up the invoice choice, which the timer
                    // answers.
                    cboFromOrdChl.PreProcessMessage(ref msg);
                    L.Pump(1000);
                    // Doc. No. must read exactly "777", the stored InvNo, with nothing added.
                    Assert.Equal("777", L.Find<Control>(frm, "txtDocNo").Text);
                    Assert.Equal(100d, L.Find<DataGridView>(frm, "grdPurc").Rows[0].Cells["ColRate"].Value.ToDouble());
                    frm.RaiseCancel_Click();
                    L.Pump(300);
                    frm.Close();
                    // Deletes the seeded adjusted bill, the invoice lines and the invoice, the
                    // rows that refer to the invoice first.
                    BaseClass.ExecuteSQLParam("Delete From " + cDb + "AdjBillMst Where Entry = 'SALE' And RecordId = @p0; Delete From " + cDb + "SaleDet Where SaleId = @p0; Delete From " + cDb + "SaleMst Where SaleId = @p0", nSaleId);
                }
                frmMdi.Close();
            });
        }

        /// <summary>Set Print Files (frmFormExcel): a print file typed into its grid is stored for the screen by Save.</summary>
        [Fact]
        public void SetPrintFiles_TypedFile_IsStored()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                using (DialogCloser closer = new DialogCloser())
                {
                    // frmFormExcel is built directly for a screen name and menu used only by this
                    // test, so the stored file can be read back for exactly that pair.
                    using (frmFormExcel frm = new frmFormExcel("frmGridLinesTest", "SALE", "mnuGridLinesTest"))
                    {
                        frm.Show();
                        L.Pump(500);
                        // The screen must have exactly one grid and one "&Save" button, or Single
                        // throws.
                        DataGridView grd = frm.Controls.OfType<DataGridView>().Single();
                        grd.Focus();
                        // The current cell starts on cFileName in row 0, so the TabTo inside Enter
                        // stops at once.
                        grd.CurrentCell = grd.Rows[0].Cells["cFileName"];
                        GridKeys.Enter(grd, "cFileName", "GRIDTEST.xlsx");
                        // A click on Save takes the focus from the grid, then clicks.
                        Button btnSave = frm.Controls.OfType<Button>().Single(b => b.Text == "&Save");
                        btnSave.Focus();
                        btnSave.PerformClick();
                        L.Pump(300);
                    }
                    // GetPrintFileName for the same screen and menu must return just the one typed
                    // file name.
                    Assert.Equal(new[] { "GRIDTEST.xlsx" }, BaseClass.GetPrintFileName(null, "frmGridLinesTest", "mnuGridLinesTest"));
                }
            });
        }
        /// <summary>A purchase invoice of two lines typed in, line 2's row header clicked and Delete pressed: the screen's
        /// UserDeletingRow takes the line out and re-totals, so Save stores one line of 10 x 45 + GST5 = 472.50 with its journal.</summary>
        [Fact]
        public void PurchaseInvoice_DeleteKeyOnLine_SavesTotalOfLinesLeft()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nBookId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'PURCHASE INVOICE'").ToInt32();
                int nPartyId = BaseClass.AddNewAccount("GRID DELETE PARTY", "PURCHASE", "SUNDRY CREDITORS", "");
                // Both items take GST5 through Insert … Select; the first has a purchase rate of
                // 45, the second 18.
                string cItemSql = "Insert Into " + cDb + "ItemMst (ItemName, PurchRate, GstId) Select @p0, @p1, GstId From " + cDb + "GstMst Where GstName = 'GST5'";
                BaseClass.ExecuteSQLParam(cItemSql, "GRID DELETE ITEM", 45);
                BaseClass.ExecuteSQLParam(cItemSql, "GRID DELETE ITEM B", 18);
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmPurcMst", "PURC", new object[] { "PURC" }, "mnuPurchaseInvoice");
                    L.Pump(1000);
                    frm.msgUpdateAlert = false;
                    frm.RaiseInsert_Click();
                    L.Pump(300);
                    foreach (string[] pick in new[] { new[] { "cboBookId", nBookId.ToString() }, new[] { "cboAccId", nPartyId.ToString() } })
                    {
                        ComboBox cbo = L.Find<ComboBox>(frm, pick[0]);
                        cbo.SelectedValue = pick[1].ToInt32();
                        L.Leave(cbo);
                    }
                    // Types the serial date, the supplier invoice number GD-1, and its date.
                    L.Enter(L.Find<Control>(frm, "txtSerialDt"), "15/06/2024");
                    L.Enter(L.Find<Control>(frm, "txtInvNo"), "GD-1");
                    L.Enter(L.Find<Control>(frm, "txtInvDt"), "15/06/2024");
                    DataGridView grd = L.Find<DataGridView>(frm, "grdPurc");
                    grd.Focus();
                    foreach (string[] line in new[] { new[] { "GRID DELETE ITEM", "10" }, new[] { "GRID DELETE ITEM B", "5" } })
                    {
                        GridKeys.Enter(grd, "colItemId", line[0]);
                        GridKeys.Enter(grd, "ColQty", line[1]);
                        GridKeys.Enter(grd, "ColRateApp", grd.Columns["ColQty"].HeaderText);
                    }
                    GridKeys.TabTo(grd, "colItemId");
                    // (10 x 45 + 5 x 18) x 1.05 = 540 x 1.05 = 567.00.
                    Assert.Equal("567.00", L.Find<Control>(frm, "txtNetAmt").Text);
                    // A click on line 2's row header, then Delete.
                    System.Drawing.Rectangle rect = grd.GetCellDisplayRectangle(-1, 1, false);
                    // lParam packs the centre of that header cell as y << 16 | x; for example, a
                    // header at X 0, Y 22, 41 wide and 22 high gives x 20 and y 33.
                    IntPtr lParam = (IntPtr)(((rect.Y + rect.Height / 2) << 16) | (rect.X + rect.Width / 2));
                    foreach (int nMsg in new[] { 0x201, 0x202 })
                    {
                        Message msg = Message.Create(grd.Handle, nMsg, (IntPtr)(nMsg == 0x201 ? 1 : 0), lParam);
                        typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grd, new object[] { msg });
                    }
                    HotelReservationTests.Key(grd, Keys.Delete);
                    L.Pump(300);
                    frm.RaiseSave_Click();
                    L.Pump(1000);
                    frm.Close();
                }
                frmMdi.Close();
                DataRow row = L.Read("Select PurcId, NetAmt From " + cDb + "PurcMst Where AccId = " + nPartyId).Rows.Cast<DataRow>().Single();
                Assert.Equal(472.5d, row["NetAmt"].ToDouble());
                // Exactly one PurcDet row remains for the bill.
                Assert.Equal(1, L.Read("Select SrNo From " + cDb + "PurcDet Where PurcId = " + row["PurcId"]).Rows.Count);
                // The PURC journal row for the bill carries the same 472.50.
                Assert.Equal(472.5d, BaseClass.ExecScalar("Select Amount From " + cDb + "JournalMst Where Entry = 'PURC' And RecordId = " + row["PurcId"]).ToDouble());
                // The bill goes again: the reports' tests total the purchases.
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "PurcDet Where PurcId = @p0; Delete From " + cDb + "JournalMst Where Entry = 'PURC' And RecordId = @p0; Delete From " +
                    cDb + "AdjBillMst Where Entry = 'PURC' And RecordId = @p0; Delete From " + cDb + "PurcMst Where PurcId = @p0", row["PurcId"].ToInt32());
            });
        }
        /// <summary>A purchase invoice of two lines: F2 on line 1's item opens the editor on that item, not on the list's current
        /// one (line 2's), and Tab keeps it; a character typed on the filled item cell replaces its text ("X", not "XGRID…").</summary>
        [Fact]
        public void PurchaseInvoice_FilledItemCell_OpensOnItsOwnItem()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nBookId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'PURCHASE INVOICE'").ToInt32();
                // These items carry no GstId; 45 and 18 are their purchase rates.
                string cItemSql = "Insert Into " + cDb + "ItemMst (ItemName, PurchRate) Values (@p0, @p1)";
                BaseClass.ExecuteSQLParam(cItemSql, "GRID COMBO ITEM", 45);
                BaseClass.ExecuteSQLParam(cItemSql, "GRID COMBO ITEM B", 18);
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmPurcMst", "PURC", new object[] { "PURC" }, "mnuPurchaseInvoice");
                    L.Pump(1000);
                    frm.RaiseInsert_Click();
                    L.Pump(300);
                    // Only the book is picked; the test checks what the grid shows and saves
                    // nothing.
                    ComboBox cbo = L.Find<ComboBox>(frm, "cboBookId");
                    cbo.SelectedValue = nBookId;
                    L.Leave(cbo);
                    DataGridView grd = L.Find<DataGridView>(frm, "grdPurc");
                    grd.Focus();
                    foreach (string cItem in new[] { "GRID COMBO ITEM", "GRID COMBO ITEM B" })
                    {
                        GridKeys.Enter(grd, "colItemId", cItem);
                        GridKeys.Enter(grd, "ColQty", "1");
                    }
                    GridKeys.TabTo(grd, "colItemId");
                    HotelReservationTests.Key(grd, Keys.Up);
                    HotelReservationTests.Key(grd, Keys.Up);
                    HotelReservationTests.Key(grd, Keys.F2);
                    L.Pump(100);
                    Assert.Equal("GRID COMBO ITEM", grd.EditingControl.Text);
                    GridKeys.Tab(grd);
                    Assert.Equal("GRID COMBO ITEM", grd.Rows[0].Cells["colItemId"].FormattedValue);
                    HotelReservationTests.Key(grd, Keys.Left);
                    // A character message for 'X' sent to the grid starts the edit; the editor
                    // must then hold only "X", not the old item name with X added.
                    Message msg = Message.Create(grd.Handle, 0x102, (IntPtr)'X', IntPtr.Zero);
                    typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grd, new object[] { msg });
                    L.Pump(100);
                    Assert.Equal("X", grd.EditingControl.Text);
                    frm.Close();
                }
                frmMdi.Close();
            });
        }
        /// <summary>Ctrl+R on a purchase invoice line opens the item's last-rate list; once it is closed the grid has the focus again,
        /// and Tab pressed on the focused control moves on along the line.</summary>
        [Fact]
        public void PurchaseInvoice_AfterList_GridTakesTab()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                // A single item with a purchase rate of 45 and no GST.
                BaseClass.ExecuteSQLParam("Insert Into " + GlobalVars.gCurDatabase + ".dbo.ItemMst (ItemName, PurchRate) Values (@p0, @p1)", "GRID FOCUS ITEM", 45);
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmPurcMst", "PURC", new object[] { "PURC" }, "mnuPurchaseInvoice");
                    L.Pump(1000);
                    frm.RaiseInsert_Click();
                    L.Pump(300);
                    // Direct entry, left with Tab, opens the grid.
                    ComboBox cbo = L.Find<ComboBox>(frm, "cboFromOrdChl");
                    cbo.Focus();
                    HotelReservationTests.Key(cbo, Keys.Tab);
                    DataGridView grd = L.Find<DataGridView>(frm, "grdPurc");
                    grd.Focus();
                    GridKeys.Enter(grd, "colItemId", "GRID FOCUS ITEM");
                    // OnKeyDown is protected, so Ctrl+R is raised on the grid by reflection after
                    // the item has been entered on the line.
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grd, new object[] { new KeyEventArgs(Keys.Control | Keys.R) });
                    L.Pump(300);
                    // The list opened as a modal dialog, and the DialogCloser closed exactly one
                    // dialog.
                    Assert.Equal(1, closer.Closed);
                    // Focused searches the MDI tree for the control that now has focus, and
                    // returns null if none has it.
                    Control focused = Focused(frmMdi);
                    // The column before Tab; a Tab that reaches the grid moves the current cell to
                    // another column.
                    int nColumn = grd.CurrentCell.ColumnIndex;
                    // Tab goes to the focused control, or to the MDI parent if none is focused, so
                    // the column changes only if the grid holds the focus.
                    HotelReservationTests.Key(focused ?? frmMdi, Keys.Tab);
                    Assert.NotEqual(nColumn, grd.CurrentCell.ColumnIndex);
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>A sale order dated outside the financial year: Tab shows the date alert; once it is closed the date box has
        /// the focus again and typed keys land in it.</summary>
        [Fact]
        public void SaleOrder_AfterMessageBox_DateBoxTakesKeys()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleOrdMst", "SORD", null, "mnuSaleOrder");
                    L.Pump(1000);
                    frm.RaiseInsert_Click();
                    L.Pump(300);
                    MaskedTextBox txt = L.Find<MaskedTextBox>(frm, "txtOrdDt");
                    txt.Focus();
                    // A date in 1990 lies outside the financial year, so Tab raises the date
                    // alert.
                    txt.Text = "01/01/1990";
                    HotelReservationTests.Key(txt, Keys.Tab);
                    L.Pump(300);
                    // Exactly one dialog, the date alert, was closed.
                    Assert.Equal(1, closer.Closed);
                    Control focused = Focused(frmMdi) ?? frmMdi;
                    // The caret is put at the start, so a '2' that reaches the box lands in its
                    // first position.
                    txt.SelectionStart = 0;
                    // The '2' goes to whichever control has focus, so it reaches txtOrdDt only if
                    // the focus returned to the date box.
                    typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(focused, new object[] { Message.Create(focused.Handle, 0x102, (IntPtr)'2', IntPtr.Zero) });
                    Assert.StartsWith("2", txt.Text);
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Two sale orders: one on Sale Order (SORD) with a line of 5 Pcs at 50 on Pcs (no Qty), then one on Sale Order
        /// Opening (GOPN), whose control centre drops lines without Qty (LASTGRIDDATA). The first order keeps its line (the opening
        /// order's Save deleted the Qty-less lines of every order).</summary>
        [Fact]
        public void SaleOrder_SavedWithLastGridData_KeepsOtherOrdersLines()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nPartyId = BaseClass.AddNewAccount("ORDER LINES PARTY", "SALES", "SUNDRY DEBTORS", "");
                int nBookId = BaseClass.AddNewAccount("ORDER LINES BOOK", "SALES BOOK", "SALES A/C", "");
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, SaleRate) Values (@p0, 50)", "ORDER LINES ITEM");
                // The setting row is keyed by this RepName and the company id; its name carries
                // GOPN, the code of the second order only.
                string cCenter = "frmSaleOrdMst_GOPN_Center";
                string cCenterTable = GlobalVars.gComDatabase + ".dbo.UserRepXml";
                // The stored XML reads <frmSaleOrdMst_GOPN_Center><column name="LASTGRIDDATA"
                // Value="Y" /></frmSaleOrdMst_GOPN_Center>.
                BaseClass.ExecuteSQLParam("Insert Into " + cCenterTable + " (RepName, RepStyle, CompId, XmlText) Values (@p0, @p0, @p1, @p2)",
                    cCenter, GlobalVars.gnCompId, "<" + cCenter + "><column name=\"LASTGRIDDATA\" Value=\"Y\" /></" + cCenter + ">");
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    // The SORD order has 5 on ColPcs and its rate applied on Pcs, leaving Qty at
                    // 0: a line without Qty.
                    SaveEntry(frmMdi, "Transaction.frmSaleOrdMst", "SORD", "mnuSaleOrder", "10/06/2024", nPartyId, nBookId, "ORDER LINES ITEM", "ColPcs", "5", "ColRateApp", "ColPcs");
                    // The GOPN order has 10 on colQty, and its Save runs with LASTGRIDDATA set.
                    SaveEntry(frmMdi, "Transaction.frmSaleOrdMst", "GOPN", "mnuSaleOrdOpen", "01/04/2024", nPartyId, nBookId, "ORDER LINES ITEM", "colQty", "10", "ColRateApp", "colQty");
                }
                frmMdi.Close();
                // The setting row is removed so it does not carry over to other tests that open
                // GOPN.
                BaseClass.ExecuteSQLParam("Delete From " + cCenterTable + " Where RepName = @p0", cCenter);
                DataTable dt = new DataTable();
                BaseClass.FillTable(dt, "Select SaleOrdMst.Code, Pcs, Qty From " + cDb + "SaleOrdDet Inner Join " + cDb + "SaleOrdMst On SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId"
                    + " Where AccId = " + nPartyId + " Order By SaleOrdMst.SaleOrdId");
                // In SaleOrdId order, the SORD line (Pcs 5, Qty 0) must still be there, ahead of
                // the GOPN line (Pcs 0, Qty 10).
                Assert.Equal("SORD,5,0; GOPN,0,10", string.Join("; ", dt.Rows.Cast<DataRow>().Select(r => r["Code"].Tostring() + "," + r["Pcs"].ToDouble() + "," + r["Qty"].ToDouble())));
            });
        }

        /// <summary>Sale inquiries (frmSaleInquiryMst, SINQ): one saved with a line of 5 Pcs at 50 on Pcs (no Qty); then, with the control
        /// centre's LASTGRIDDATA turned on (lines without Qty are dropped), another saved. The first keeps its line (the second's Save
        /// deleted the Qty-less lines of every inquiry).</summary>
        [Fact]
        public void SaleInquiry_SavedWithLastGridData_KeepsOtherInquiriesLines()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nPartyId = BaseClass.AddNewAccount("INQUIRY LINES PARTY", "SALES", "SUNDRY DEBTORS", "");
                int nBookId = BaseClass.AddNewAccount("INQUIRY LINES BOOK", "SALES BOOK", "SALES A/C", "");
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, SaleRate) Values (@p0, 50)", "INQUIRY LINES ITEM");
                string cCenter = "frmSaleInquiryMst_SINQ_Center";
                string cCenterTable = GlobalVars.gComDatabase + ".dbo.UserRepXml";
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    SaveEntry(frmMdi, "Transaction.frmSaleInquiryMst", "SINQ", "mnuSaleInquiry", "10/06/2024", nPartyId, nBookId, "INQUIRY LINES ITEM", "ColPcs", "5", "ColRateApp", "ColPcs");
                    // The setting is inserted only after the first inquiry is saved, so only the
                    // second Save runs with LASTGRIDDATA on, though both use code SINQ.
                    BaseClass.ExecuteSQLParam("Insert Into " + cCenterTable + " (RepName, RepStyle, CompId, XmlText) Values (@p0, @p0, @p1, @p2)",
                        cCenter, GlobalVars.gnCompId, "<" + cCenter + "><column name=\"LASTGRIDDATA\" Value=\"Y\" /></" + cCenter + ">");
                    SaveEntry(frmMdi, "Transaction.frmSaleInquiryMst", "SINQ", "mnuSaleInquiry", "11/06/2024", nPartyId, nBookId, "INQUIRY LINES ITEM", "colQty", "10", "ColRateApp", "colQty");
                }
                frmMdi.Close();
                // Removes the setting row once both inquiries are saved.
                BaseClass.ExecuteSQLParam("Delete From " + cCenterTable + " Where RepName = @p0", cCenter);
                DataTable dt = new DataTable();
                BaseClass.FillTable(dt, "Select Pcs, Qty From " + cDb + "SaleInqDet Inner Join " + cDb + "SaleInqMst On SaleInqMst.SaleInqId = SaleInqDet.SaleInqId"
                    + " Where AccId = " + nPartyId + " Order By SaleInqMst.SaleInqId");
                // Both lines in save order: 5 Pcs with Qty 0 first, then Qty 10 with Pcs 0.
                Assert.Equal("5,0; 0,10", string.Join("; ", dt.Rows.Cast<DataRow>().Select(r => r["Pcs"].ToDouble() + "," + r["Qty"].ToDouble())));
            });
        }

        /// <summary>A sale order line of an item without a rate (amount 0), 10 on Qty and 5 typed as its discount amount: the order
        /// is saved with a discount percentage of 0 (it was 5 * 100 / 0, infinite).</summary>
        [Fact]
        public void SaleOrder_DiscountAmountOnZeroAmountLine_SavedWithZeroPercent()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nPartyId = BaseClass.AddNewAccount("ORDER DISCOUNT PARTY", "SALES", "SUNDRY DEBTORS", "");
                int nBookId = BaseClass.AddNewAccount("ORDER DISCOUNT BOOK", "SALES BOOK", "SALES A/C", "");
                // The item has no SaleRate, so the line's amount is 0.
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName) Values (@p0)", "ORDER DISCOUNT ITEM");
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    // 10 on colQty with the rate applied on Qty, then 5 in ColDiscAmt; on an
                    // amount of 0, 5 * 100 / 0 is infinite, and DiscPer must be stored as 0.
                    SaveEntry(frmMdi, "Transaction.frmSaleOrdMst", "SORD", "mnuSaleOrder", "10/06/2024", nPartyId, nBookId, "ORDER DISCOUNT ITEM", "colQty", "10", "ColRateApp", "colQty", "ColDiscAmt", "5");
                }
                frmMdi.Close();
                Assert.Equal(0d, BaseClass.ExecScalar("Select DiscPer From " + cDb + "SaleOrdDet Inner Join " + cDb + "SaleOrdMst On SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId Where AccId = " + nPartyId).ToDouble());
            });
        }

        /// <summary>Opens cScreen (frmSaleOrdMst or frmSaleInquiryMst) with cCode, adds an entry of cDate for the party and book with one
        /// line of cItem and the given column/value pairs typed on it (ColRateApp takes the header of the column named), saves and closes it.</summary>
        static void SaveEntry(Form frmMdi, string cScreen, string cCode, string cMenu, string cDate, int nPartyId, int nBookId, string cItem, params string[] aCells)
        {
            frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, cScreen, cCode, null, cMenu);
            L.Pump(1000);
            frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
            frm.RaiseInsert_Click();
            L.Pump(300);
            // The date is typed before the party and the book are picked.
            L.Enter(L.Find<Control>(frm, "txtOrdDt"), cDate);
            // The ids are boxed ints here and are set straight into SelectedValue, party first and
            // book second.
            foreach (object[] pick in new[] { new object[] { "cboAccId", nPartyId }, new object[] { "cboBookId", nBookId } })
            {
                ComboBox cbo = L.Find<ComboBox>(frm, (string)pick[0]);
                cbo.SelectedValue = pick[1];
                L.Leave(cbo);
            }
            // These screens use the grid grdPurcChln rather than grdPurc.
            DataGridView grd = L.Find<DataGridView>(frm, "grdPurcChln");
            grd.Focus();
            GridKeys.Enter(grd, "colItemId", cItem);
            // aCells holds column and value pairs; for example,
            // {"ColPcs","5","ColRateApp","ColPcs"} types 5 in ColPcs, then ColPcs's header text in
            // ColRateApp.
            for (int i = 0; i < aCells.Length; i += 2)
            {
                GridKeys.Enter(grd, aCells[i], aCells[i] == "ColRateApp" ? grd.Columns[aCells[i + 1]].HeaderText : aCells[i + 1]);
            }
            // Tabbing on to the next line's item cell finishes the typed line before Save.
            GridKeys.TabTo(grd, "colItemId");
            frm.RaiseSave_Click();
            L.Pump(1000);
            frm.Close();
        }

        /// <summary>
        /// Depth-first search of parent's descendants in Controls order. It returns the first
        /// control whose Focused is true, or null; parent itself is never tested.
        /// </summary>
        internal static Control Focused(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                // A child that is not focused has its own children searched in turn.
                Control focused = control.Focused ? control : Focused(control);
                if (focused != null)
                    return focused;
            }
            return null;
        }
    }
}
