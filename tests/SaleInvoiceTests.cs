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
    public class SaleInvoiceTests
    {
        public SaleInvoiceTests(SqlServerFixture server)
        {
        }

        /// <summary>A sale invoice entered through frmSaleMst as the Sale Invoice menu opens it: date, party, sales book and two lines
        /// typed with the keyboard (10 and 4 on Qty); the item picked brings its sale rate (50, 25) and GST5 (S-GST and C-GST 2.5 %), Save. SaleMst holds 600 + 15 + 15 = 630 and
        /// SaleDet the two lines; the journal debits the party and credits the book 630, and moves each tax from the book to its GST
        /// account (VAT_AC_EFFECT on).</summary>
        [Fact]
        public void SaleInvoice_SavedThroughScreen_PostsItsJournal()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nPartyId = BaseClass.AddNewAccount("SALE INVOICE PARTY", "SALES", "SUNDRY DEBTORS", "");
                int nBookId = BaseClass.AddNewAccount("SALE INVOICE BOOK", "SALES BOOK", "SALES A/C", "");
                // Both items are taxed GST5 (the GST master's rate, valid from 2017).
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, SaleRate, GstId) Select @p0, 50, GstId From " + cDb + "GstMst Where GstName = 'GST5'; "
                    + "Insert Into " + cDb + "ItemMst (ItemName, SaleRate, GstId) Select @p1, 25, GstId From " + cDb + "GstMst Where GstName = 'GST5'", "SALE INVOICE ITEM", "SALE INVOICE ITEM B");
                int nItemBId = BaseClass.ExecScalarParam("Select Max(ItemId) From " + cDb + "ItemMst Where ItemName = @p0", "SALE INVOICE ITEM B").ToInt32();
                int nItemId = BaseClass.ExecScalarParam("Select Max(ItemId) From " + cDb + "ItemMst Where ItemName = @p0", "SALE INVOICE ITEM").ToInt32();
                // The screen's control centre setting that posts the tax to the tax accounts.
                string cCenter = "frmSaleMst_SALE_Center";
                string cCenterTable = GlobalVars.gComDatabase + ".dbo.UserRepXml";
                BaseClass.ExecuteSQLParam("Insert Into " + cCenterTable + " (RepName, RepStyle, CompId, XmlText) Values (@p0, @p0, @p1, @p2)",
                    cCenter, GlobalVars.gnCompId, "<" + cCenter + "><column name=\"VAT_AC_EFFECT\" Value=\"Y\" /></" + cCenter + ">");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleMst", "SALE", new object[] { "SALE" }, "mnuSaleInvoice");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtInvDt"), "15/06/2024");
                    ComboBox cboAccId = LiabraryScreensTests.Find<ComboBox>(frm, "cboAccId");
                    cboAccId.SelectedValue = nPartyId;
                    LiabraryScreensTests.Leave(cboAccId);
                    ComboBox cboBookId = LiabraryScreensTests.Find<ComboBox>(frm, "cboBookId");
                    cboBookId.SelectedValue = nBookId;
                    LiabraryScreensTests.Leave(cboBookId);
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdPurc");
                    grd.Focus();
                    foreach (string[] line in new[] { new[] { "SALE INVOICE ITEM", "10" }, new[] { "SALE INVOICE ITEM B", "4" } })
                    {
                        GridKeys.Enter(grd, "colItemId", line[0]);
                        GridKeys.Enter(grd, "ColQty", line[1]);
                        GridKeys.Enter(grd, "ColRateApp", grd.Columns["ColQty"].HeaderText);
                    }
                    GridKeys.TabTo(grd, "colItemId");
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);

                    DataRow rowMst = Read("Select SaleId, BookId, TAmt, TSGstAmt, TCGstAmt, NetAmt, FinalAmt From " + cDb + "SaleMst Where AccId = " + nPartyId).Rows.Cast<DataRow>().Single();
                    int nSaleId = rowMst["SaleId"].ToInt32();
                    Assert.Equal(new object[] { nBookId, 600d, 15d, 15d, 630d, 630d }, new object[] { rowMst["BookId"].ToInt32(), rowMst["TAmt"].ToDouble(),
                        rowMst["TSGstAmt"].ToDouble(), rowMst["TCGstAmt"].ToDouble(), rowMst["NetAmt"].ToDouble(), rowMst["FinalAmt"].ToDouble() });
                    DataTable dtDet = Read("Select ItemId, Qty, Rate, Amt, SGstAmt, CGstAmt From " + cDb + "SaleDet Where SaleId = " + nSaleId + " Order By SrNo");
                    Assert.Equal(new[] { new object[] { nItemId, 10d, 50d, 500d, 12.5d, 12.5d }, new object[] { nItemBId, 4d, 25d, 100d, 2.5d, 2.5d } },
                        dtDet.Rows.Cast<DataRow>().Select(r => new object[] { r["ItemId"].ToInt32(), r["Qty"].ToDouble(), r["Rate"].ToDouble(), r["Amt"].ToDouble(),
                        r["SGstAmt"].ToDouble(), r["CGstAmt"].ToDouble() }).ToArray());

                    int nSGstId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'S-GST A/C'").ToInt32();
                    int nCGstId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'C-GST A/C'").ToInt32();
                    DataTable dtLines = Read("Select DrAcId, CrAcId, Amount From " + cDb + "JournalMst Where Entry = 'SALE' And RecordId = " + nSaleId + " Order By JournalId");
                    Assert.Equal(new[] { new object[] { nPartyId, nBookId, 630d }, new object[] { nBookId, nSGstId, 15d }, new object[] { nBookId, nCGstId, 15d } },
                        dtLines.Rows.Cast<DataRow>().Select(r => new object[] { r["DrAcId"].ToInt32(), r["CrAcId"].ToInt32(), r["Amount"].ToDouble() }).ToArray());
                    Assert.Equal(630d, BaseClass.GetBalance(new DateTime(2024, 6, 15), nPartyId));
                    frm.Close();
                }
                frmMdi.Close();
                BaseClass.ExecuteSQLParam("Delete From " + cCenterTable + " Where RepName = @p0", cCenter);
            });
        }

        /// <summary>Sale invoice from order: a sale order of two lines (10 x 50 and 4 x 25, GST5) typed on frmSaleOrdMst, which
        /// leaves its approval date blank; as the default user (IsApprove blank) frmSaleMst with "Order" lists it by its date, both lines
        /// ticked in the list (Multi, F4, Enter). The invoice takes both lines with their amounts and GST, and saves 630.</summary>
        [Fact]
        public void SaleInvoice_FromOrderOfTwoLines_TakesBoth()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nPartyId = BaseClass.AddNewAccount("SALE ORDER PARTY", "SALES", "SUNDRY DEBTORS", "");
                int nBookId = BaseClass.AddNewAccount("SALE ORDER BOOK", "SALES BOOK", "SALES A/C", "");
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, SaleRate, GstId) Select @p0, 50, GstId From " + cDb + "GstMst Where GstName = 'GST5'; "
                    + "Insert Into " + cDb + "ItemMst (ItemName, SaleRate, GstId) Select @p1, 25, GstId From " + cDb + "GstMst Where GstName = 'GST5'", "SALE ORDER ITEM", "SALE ORDER ITEM B");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frmOrd = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleOrdMst", "SORD", null, "mnuSaleOrder");
                    LiabraryScreensTests.Pump(1000);
                    frmOrd.msgUpdateAlert = frmOrd.msgInsertAfterSave = false;
                    frmOrd.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frmOrd, "txtOrdDt"), "10/06/2024");
                    foreach (object[] pick in new[] { new object[] { "cboAccId", nPartyId }, new object[] { "cboBookId", nBookId } })
                    {
                        ComboBox cbo = LiabraryScreensTests.Find<ComboBox>(frmOrd, (string)pick[0]);
                        cbo.SelectedValue = pick[1];
                        LiabraryScreensTests.Leave(cbo);
                    }
                    DataGridView grdOrd = LiabraryScreensTests.Find<DataGridView>(frmOrd, "grdPurcChln");
                    grdOrd.Focus();
                    foreach (string[] line in new[] { new[] { "SALE ORDER ITEM", "10" }, new[] { "SALE ORDER ITEM B", "4" } })
                    {
                        GridKeys.Enter(grdOrd, "colItemId", line[0]);
                        GridKeys.Enter(grdOrd, "colQty", line[1]);
                        GridKeys.Enter(grdOrd, "ColRateApp", grdOrd.Columns["colQty"].HeaderText);
                    }
                    GridKeys.TabTo(grdOrd, "colItemId");
                    frmOrd.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    frmOrd.Close();
                }
                // Both lines are stored, the order without an approval date.
                Assert.Equal(2, Read("Select SaleOrdDetId From " + cDb + "SaleOrdDet Inner Join " + cDb + "SaleOrdMst On SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId Where AccId = "
                    + nPartyId + " And SaleOrdMst.ApprovalDt Is Null").Rows.Count);
                Timer chooser = new Timer { Interval = 300 };
                chooser.Tick += (s, e) =>
                {
                    foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if (!(dlg is frmSelectionList))
                        {
                            dlg.Close();
                            continue;
                        }
                        LiabraryScreensTests.Find<CheckBox>(dlg, "chkMultiSelect").Checked = true;
                        DataGridView grdList = LiabraryScreensTests.Find<DataGridView>(dlg, "grdSelection");
                        foreach (Keys key in new[] { Keys.F4, Keys.Enter })
                            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grdList, new object[] { new KeyEventArgs(key) });
                    }
                };
                chooser.Start();
                frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleMst", "SALE", new object[] { "SALE" }, "mnuSaleInvoice");
                LiabraryScreensTests.Pump(1000);
                frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                frm.RaiseInsert_Click();
                LiabraryScreensTests.Pump(300);
                LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtInvDt"), "15/06/2024");
                foreach (object[] pick in new[] { new object[] { "cboAccId", nPartyId }, new object[] { "cboBookId", nBookId } })
                {
                    ComboBox cbo = LiabraryScreensTests.Find<ComboBox>(frm, (string)pick[0]);
                    cbo.SelectedValue = pick[1];
                    LiabraryScreensTests.Leave(cbo);
                }
                ComboBox cboFrom = LiabraryScreensTests.Find<ComboBox>(frm, "cboFromOrdChl");
                cboFrom.Focus();
                cboFrom.Text = "Order";
                typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cboFrom, new object[] { EventArgs.Empty });
                LiabraryScreensTests.Pump(500);
                frm.RaiseSave_Click();
                LiabraryScreensTests.Pump(1000);
                chooser.Dispose();

                DataRow rowMst = Read("Select SaleId, NetAmt From " + cDb + "SaleMst Where AccId = " + nPartyId).Rows.Cast<DataRow>().Single();
                Assert.Equal(630d, rowMst["NetAmt"].ToDouble());
                Assert.Equal("10,50,500,12.5; 4,25,100,2.5", string.Join("; ", Read("Select Qty, Rate, Amt, SGstAmt From " + cDb + "SaleDet Where SaleId = " + rowMst["SaleId"] + " Order By SrNo")
                    .Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Select(o => o.ToDouble())))));
                frm.Close();
                frmMdi.Close();
            });
        }

        /// <summary>Sale Invoice, TCS: a party whose year's sales pass 50 lakh (a stored bill of 60 lakh in a book with ApplyTcs Y) gets TCS at
        /// 1 % on the first line (no PAN); the party is then changed to one without earlier sales and a second line typed. The bill saves
        /// 2000 with no TCS (the rate set for the first party stayed and was charged: 20, final 2020).</summary>
        [Fact]
        public void SaleInvoice_PartyChangedBelowTcsLimit_DropsTcs()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nBigId = BaseClass.AddNewAccount("SALE TCS BIG PARTY", "SALES", "SUNDRY DEBTORS", "");
                int nPartyId = BaseClass.AddNewAccount("SALE TCS PARTY", "SALES", "SUNDRY DEBTORS", "");
                int nBookId = BaseClass.AddNewAccount("SALE TCS BOOK", "SALES BOOK", "SALES A/C", "");
                foreach (string cAccDb in new[] { cDb, GlobalVars.gComDatabase + ".dbo." })
                    BaseClass.ExecuteSQL("Update " + cAccDb + "AccMst Set ApplyTcs = 'Y' Where AccId = " + nBookId);
                int nOldId = BaseClass.ExecScalar("Insert Into " + cDb + "SaleMst (Entry, Code, InvNo, InvDt, AccId, BookId, NetAmt) Values ('SALE', 'SALE', 900, '01/05/2024', "
                    + nBigId + ", " + nBookId + ", 6000000); Select Max(SaleId) From " + cDb + "SaleMst").ToInt32();
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, SaleRate) Values (@p0, 100)", "SALE TCS ITEM");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleMst", "SALE", new object[] { "SALE" }, "mnuSaleInvoice");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtInvDt"), "15/06/2024");
                    ComboBox cboAccId = LiabraryScreensTests.Find<ComboBox>(frm, "cboAccId");
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdPurc");
                    foreach (int nAccId in new[] { nBigId, nPartyId })
                    {
                        cboAccId.SelectedValue = nAccId;
                        LiabraryScreensTests.Leave(cboAccId);
                        ComboBox cboBookId = LiabraryScreensTests.Find<ComboBox>(frm, "cboBookId");
                        cboBookId.SelectedValue = nBookId;
                        LiabraryScreensTests.Leave(cboBookId);
                        grd.Focus();
                        GridKeys.Enter(grd, "colItemId", "SALE TCS ITEM");
                        GridKeys.Enter(grd, "ColQty", "10");
                        GridKeys.Enter(grd, "ColRateApp", grd.Columns["ColQty"].HeaderText);
                        if (nAccId == nBigId)
                            Assert.Equal(10d, LiabraryScreensTests.Find<Control>(frm, "txtTCSAmt").Text.ToDouble());
                    }
                    GridKeys.TabTo(grd, "colItemId");
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    frm.Close();
                }
                frmMdi.Close();
                BaseClass.ExecuteSQL("Delete From " + cDb + "SaleMst Where SaleId = " + nOldId);
                Assert.Equal("2000,0,2000", string.Join("; ", Read("Select NetAmt, TCSAmt, FinalAmt From " + cDb + "SaleMst Where AccId = " + nPartyId)
                    .Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Select(o => o.ToDouble())))));
            });
        }

        /// <summary>Sale Invoice, Add: a date outside the year, then a click on Customer: the year alert shows once and the date box keeps
        /// the focus (Mono's text box took the focus twice for the click, and Customer was validated when the alert's handler took the
        /// focus back: the alert again, "Customer should not be blank...", the focus in Customer).</summary>
        [Fact]
        public void SaleInvoice_DateOutsideYearLeftByClick_AlertOnceAndDateKeepsFocus()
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
                    Control txtInvDt = LiabraryScreensTests.Find<Control>(frm, "txtInvDt");
                    txtInvDt.Focus();
                    txtInvDt.Text = "01/01/1990";
                    ClickCustomer(frm);
                    LiabraryScreensTests.Pump(1000);
                    Assert.Equal(1, closer.Closed);
                    Assert.Same(txtInvDt, GridLinesTests.Focused(frmMdi));
                    frmMdi.Close();
                }
            });
        }

        /// <summary>A click on the Customer combo's text box as the message loop delivers it: the press through the message filters to
        /// the box's window, then the release.</summary>
        internal static void ClickCustomer(Form frm)
        {
            ClickBox((Control)typeof(ComboBox).GetField("textbox_ctrl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(LiabraryScreensTests.Find<Control>(frm, "cboAccId")));
        }

        /// <summary>A click on a text box (at 5,5 or the point given) as the message loop delivers it: the press through the message filters,
        /// then the release (none where a message shown on the press takes it in its own loop).</summary>
        internal static void ClickBox(Control box, bool lRelease = true, int nX = 5, int nY = 5)
        {
            Message msgDown = Message.Create(box.Handle, 0x201, (IntPtr)1, (IntPtr)(nY << 16 | nX));
            if (!Application.FilterMessage(ref msgDown))
                WndProc.Invoke(box, new object[] { msgDown });
            if (lRelease)
                WndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x202, IntPtr.Zero, (IntPtr)(nY << 16 | nX)) });
        }

        internal static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>Sale Invoice, a bill of one line saved (3 x 150), then Add, the new entry's item cell current and Alt+C (Cancel): the bill
        /// shown again keeps its first line's item, and Edit + Update keeps its SaleDet lines (Mono's combo cell started editing on Alt+C,
        /// and the new entry's blank item went into the bill's line: shown blank, ItemId saved NULL).</summary>
        [Fact]
        public void SaleInvoice_CancelWithNewItemCellCurrent_BillKeepsItsItem()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nPartyId = BaseClass.AddNewAccount("SALE CANCEL PARTY", "SALES", "SUNDRY DEBTORS", "");
                int nBookId = BaseClass.AddNewAccount("SALE CANCEL BOOK", "SALES BOOK", "SALES A/C", "");
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, SaleRate) Values (@p0, 150)", "SALE CANCEL ITEM");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleMst", "SALE", new object[] { "SALE" }, "mnuSaleInvoice");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdPurc");
                    foreach (string cDate in new[] { "15/06/2024", "16/06/2024" })
                    {
                        frm.RaiseInsert_Click();
                        LiabraryScreensTests.Pump(300);
                        LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtInvDt"), cDate);
                        foreach (object[] pick in new[] { new object[] { "cboAccId", nPartyId }, new object[] { "cboBookId", nBookId } })
                        {
                            ComboBox cbo = LiabraryScreensTests.Find<ComboBox>(frm, (string)pick[0]);
                            cbo.SelectedValue = pick[1];
                            LiabraryScreensTests.Leave(cbo);
                        }
                        // Leaving From ("Direct") opens the grid, as Tab through the header does.
                        ComboBox cboFrom = LiabraryScreensTests.Find<ComboBox>(frm, "cboFromOrdChl");
                        cboFrom.Focus();
                        typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cboFrom, new object[] { EventArgs.Empty });
                        grd.Focus();
                        if (cDate == "15/06/2024")
                        {
                            GridKeys.Enter(grd, "colItemId", "SALE CANCEL ITEM");
                            GridKeys.Enter(grd, "ColQty", "3");
                            GridKeys.Enter(grd, "ColRateApp", grd.Columns["ColQty"].HeaderText);
                            GridKeys.TabTo(grd, "colItemId");
                            frm.RaiseSave_Click();
                            LiabraryScreensTests.Pump(1000);
                        }
                    }
                    GridKeys.TabTo(grd, "colItemId");
                    AltKey(grd, 'C');
                    LiabraryScreensTests.Pump(1000);
                    // The bill Cancel shows again (the last one) keeps its first line's item on screen, and its lines through Edit + Update.
                    object shown = frm.bindingSource.Current;
                    string cLines = "Select ItemMst.ItemName, SaleDet.ItemId, SaleDet.Qty, SaleDet.Rate From " + cDb + "SaleDet Left Join " + cDb
                        + "ItemMst On ItemMst.ItemId = SaleDet.ItemId Where SaleDet.SaleId = " + shown.GetType().GetProperty("SaleId").GetValue(shown).ToInt32()
                        + " Order By SaleDet.SrNo, SaleDet.SaleDetId";
                    DataTable dtLines = Read(cLines);
                    Assert.Equal(dtLines.Rows[0]["ItemName"].Tostring(), grd.Rows[0].Cells["colItemId"].FormattedValue);

                    LiabraryScreensTests.Click(frm, "btnEdit", 1000);
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    Assert.Equal(Lines(dtLines), Lines(Read(cLines)));
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Alt and a letter as the message loop delivers them to the focused control: Alt held in Mono's keyboard state, the
        /// letter's key-down to the control (PreProcessMessage, then its window procedure), then its character as the screen's mnemonic.</summary>
        internal static void AltKey(Control focused, char cLetter)
        {
            object keyboard = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("Keyboard", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            byte[] keyState = (byte[])keyboard.GetType().GetField("key_state_table", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(keyboard);
            keyState[(int)Keys.Menu] = 0x80;
            try
            {
                Message msgDown = Message.Create(focused.Handle, 0x104, (IntPtr)cLetter, IntPtr.Zero);
                if (!focused.PreProcessMessage(ref msgDown))
                    typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(focused, new object[] { msgDown });
                LiabraryScreensTests.Alt(focused, char.ToLower(cLetter));
            }
            finally
            {
                keyState[(int)Keys.Menu] = 0;
            }
        }

        static string Lines(DataTable dt)
        {
            return string.Join("; ", dt.Rows.Cast<DataRow>().Select(r => r["ItemId"].ToInt32() + "," + r["Qty"].ToDouble() + "," + r["Rate"].ToDouble()));
        }

        static DataTable Read(string cSql)
        {
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, cSql);
            return dt;
        }
    }
}
