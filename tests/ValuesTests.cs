/*
 * Drives Windows Forms screens on an STA thread against the shared SQL Server collection. Each
 * test prepares the company, seeds rows with SQL, opens a screen inside a new MDI parent and
 * enters values as a user would. It then saves and reads the database, a grid or a printed
 * workbook to check the result. Shared state that a test changes is put back in finally blocks so
 * later tests in the collection find the prepared company again: the current company, history
 * triggers, the company remark, control-centre XML and print-file rows. PrintChallans is the
 * common path of the print tests, and PrintChallansUnderRemarkCode wraps it.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    /// <summary>Values typed on screens are stored and shown again; combos keep the items they are given.</summary>
    [Collection("SqlServer")]
    public class ValuesTests
    {
        /// <summary>
        /// The fixture parameter is accepted and not kept; the tests reach the database through
        /// BaseClass and GlobalVars.
        /// </summary>
        public ValuesTests(SqlServerFixture server)
        {
        }

        /// <summary>Company Master: the Excise / Taxation tab's RCMC and file numbers and the firm type PVT LTD, typed on the current
        /// company-year, reach its CompMst row; Update Tables then keeps the sales' history, and the Audit Trail lists a sale edited
        /// and deleted.</summary>
        [Fact]
        public void CompanyMaster_PvtLtd_AuditTrailListsEditedAndDeletedSale()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gComDatabase + ".dbo.", cCur = GlobalVars.gCurDatabase + ".dbo.";
                // Inserts the company and reads its id in one batch through Max(CompId). DbName is
                // set to the current year's database, so the new company works on the same tables
                // the other tests use.
                int nCompId = BaseClass.ExecScalarParam("Insert Into " + cDb + "CompMst (CompName, DbName, FromDate, ToDate) Values (@p0, @p1, '01/04/2024', '31/03/2025'); Select Max(CompId) From " + cDb + "CompMst",
                    "VALUES TEST CO", GlobalVars.gCurDatabase).ToInt32();
                // The new company-year is the current one.
                BaseClass.SetCompany(nCompId);
                Form frmMdi = LiabraryScreensTests.NewMdi();
                // Starts at 0 so the delete in the finally block still has a value to use if the
                // test fails before the sale is inserted.
                int nSaleId = 0;
                try
                {
                    using (DialogCloser closer = new DialogCloser())
                    {
                        frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmCompMst", null, null, "");
                        LiabraryScreensTests.Pump(1000);
                        frm.msgUpdateAlert = false;
                        LiabraryScreensTests.Click(frm, "btnEdit");
                        LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtExRCMCNo"), "RC-77");
                        LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtExFileNo"), "FILE-9");
                        ComboBox cboFirmType = LiabraryScreensTests.Find<ComboBox>(frm, "cboFirmType");
                        // The item is set in code and the combo is then left, as a user moving on
                        // to the next box would do, before Save is raised.
                        cboFirmType.SelectedItem = "PVT LTD";
                        LiabraryScreensTests.Leave(cboFirmType);
                        frm.RaiseSave_Click();
                        LiabraryScreensTests.Pump(1000);
                        // The four columns of the company's row are joined with commas. Rows[0]
                        // needs the query to return that row, so a missing company fails here with
                        // an exception rather than a mismatch.
                        Assert.Equal("VALUES TEST CO,RC-77,FILE-9,PVT LTD", string.Join(",", LiabraryScreensTests.Read("Select CompName, ExRCMCNo, ExFileNo, FirmType From " + cDb + "CompMst Where CompId = " + nCompId)
                            .Rows[0].ItemArray.Select(o => o.Tostring())));
                        // Closing Company Master stops Mono's libgdiplus in the test runner (see StartTests), so it is only hidden.
                        frm.Hide();

                        // Tools > Update Tables, then a sale edited and deleted.
                        BaseClass.UpdateTables();
                        // Inserts invoice 9901 with a net of 700 and reads back its new SaleId in
                        // the same batch.
                        nSaleId = BaseClass.ExecScalarParam("Insert Into " + cCur + "SaleMst (Entry, Code, InvNo, InvDt, NetAmt) Values ('SALE', 'SALE', 9901, '15/06/2024', 700); Select Max(SaleId) From " + cCur + "SaleMst").ToInt32();
                        // Updates and then deletes the same sale in one batch. The expected trail
                        // therefore holds one row per change.
                        BaseClass.ExecuteSQLParam("Update " + cCur + "SaleMst Set Remarks = @p1 Where SaleId = @p0; Delete From " + cCur + "SaleMst Where SaleId = @p0", nSaleId, "AUDITED");
                        // The report screen is opened by type name and cast to RepOptions, whose
                        // btnShow and gridControl1 are reached directly.
                        RepOptions rep = (RepOptions)BaseClass.OpenChildForm(frmMdi, "Reports.RepHistoryData", null, null, "RepAuditTrail");
                        LiabraryScreensTests.Pump(500);
                        rep.btnShow.PerformClick();
                        LiabraryScreensTests.Pump(500);
                        // Expects two rows for invoice 9901, both with the remark AUDITED, and
                        // with IsDeleted values of 1 and 2 in that order, joined as
                        // "InvNo,Remarks,IsDeleted".
                        Assert.Equal("9901,AUDITED,1; 9901,AUDITED,2", string.Join("; ", rep.gridControl1.DataRows.Select(r => r.Cells["InvNo"].Value.Tostring() + "," + r.Cells["Remarks"].Value.Tostring() + "," + r.Cells["IsDeleted"].Value.Tostring())));
                        rep.Close();
                    }
                }
                finally
                {
                    // Company Master stays open in it (see above).
                    frmMdi.Hide();
                    // The other tests' company again, and no history kept for their sales.
                    BaseClass.ExecuteSQLParam("Delete From " + cDb + "CompMst Where CompId = @p0; Delete From " + cCur + "SaleMst_History Where SaleId = @p1", nCompId, nSaleId);
                    // Puts the shared company back before the triggers of the test company are
                    // dropped.
                    LiabraryScreensTests.PrepareCompany();
                    // Builds ten trigger names: an update and a delete history trigger for each of
                    // Sale, SaleRtn, Purc, PurcRtn and Bank.
                    foreach (string cTrigger in new[] { "Sale", "SaleRtn", "Purc", "PurcRtn", "Bank" }.SelectMany(t => new[] { "TrgUpdate_" + t + "Mst_History", "TrgDelete_" + t + "Mst_History" }))
                    {
                        // USE switches to the year database because object_id looks names up in
                        // the current database. The IF EXISTS test lets the drop run whether or
                        // not each trigger was created.
                        BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + cTrigger + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN DROP TRIGGER [" + cTrigger + "] END");
                    }
                }
            });
        }

        /// <summary>A PVT LTD company (sales' history kept) with two sale bills of net 700 whose final amount is not set yet: opening
        /// Sale Invoice sets both final amounts in one statement, and each bill gets its history row (the history trigger took one
        /// SaleId from all the updated rows, so only one bill was kept).</summary>
        [Fact]
        public void PvtLtd_SaleInvoiceOpened_HistoryKeptForEveryBillItUpdates()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gComDatabase + ".dbo.", cCur = GlobalVars.gCurDatabase + ".dbo.";
                // The company row is given FirmType PVT LTD directly, so no Company Master edit is
                // needed before Update Tables.
                int nCompId = BaseClass.ExecScalarParam("Insert Into " + cDb + "CompMst (CompName, DbName, FromDate, ToDate, FirmType) Values (@p0, @p1, '01/04/2024', '31/03/2025', 'PVT LTD'); Select Max(CompId) From " +
                    cDb + "CompMst", "HISTORY TEST CO", GlobalVars.gCurDatabase).ToInt32();
                BaseClass.SetCompany(nCompId);
                // Keeps the highest history id present before the test, or 0 when the table is
                // empty (isnull). The cleanup then removes only the history rows this test adds.
                int nLastHistoryId = BaseClass.ExecScalar("Select isnull(Max(SaleHistoryId),0) From " + cCur + "SaleMst_History").ToInt32();
                try
                {
                    // Update Tables installs the history triggers of a PVT LTD company.
                    BaseClass.UpdateTables();
                    // Two bills, 9911 and 9912, each with a net of 700 and no final amount, are
                    // inserted in one batch.
                    BaseClass.ExecuteSQL("Insert Into " + cCur + "SaleMst (Entry, Code, InvNo, InvDt, NetAmt) Values ('SALE', 'SALE', 9911, '15/06/2024', 700); Insert Into " + cCur +
                        "SaleMst (Entry, Code, InvNo, InvDt, NetAmt) Values ('SALE', 'SALE', 9912, '15/06/2024', 700)");
                    Form frmMdi = LiabraryScreensTests.NewMdi();
                    using (DialogCloser closer = new DialogCloser())
                    {
                        // Opening and closing Sale Invoice is the only action taken. Any history
                        // rows come from what the screen does to the bills as it opens.
                        Form frm = BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleMst", "SALE", new object[] { "SALE" }, "mnuSaleInvoice");
                        LiabraryScreensTests.Pump(1000);
                        frm.Close();
                    }
                    frmMdi.Close();
                    // Expects one history row with IsDeleted 1 per bill, each with a FinalAmt of
                    // 700, ordered by InvNo as "9911,700; 9912,700".
                    Assert.Equal("9911,700; 9912,700", string.Join("; ", LiabraryScreensTests.Read("Select InvNo, FinalAmt From " + cCur + "SaleMst_History Where IsDeleted = 1 And InvNo In (9911, 9912) Order By InvNo")
                        .Rows.Cast<DataRow>().Select(r => r["InvNo"].ToInt32() + "," + r["FinalAmt"].ToDouble())));
                }
                finally
                {
                    // The other tests' company again, without the history triggers, the bills or any history written here (other
                    // tests' bills of no final amount are set too).
                    foreach (string cTrigger in new[] { "Sale", "SaleRtn", "Purc", "PurcRtn", "Bank" }.SelectMany(t => new[] { "TrgUpdate_" + t + "Mst_History", "TrgDelete_" + t + "Mst_History" }))
                    {
                        // Same conditional drop as in the Company Master test: USE selects the
                        // year database, and each trigger is dropped only if it exists.
                        BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + cTrigger + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN DROP TRIGGER [" + cTrigger + "] END");
                    }
                    // Deletes the test company, every history row above the saved id, and both
                    // bills, in one batch.
                    BaseClass.ExecuteSQLParam("Delete From " + cDb + "CompMst Where CompId = @p0; Delete From " + cCur + "SaleMst_History Where SaleHistoryId > @p1; Delete From " + cCur +
                        "SaleMst Where InvNo In (9911, 9912)", nCompId, nLastHistoryId);
                    LiabraryScreensTests.PrepareCompany();
                }
            });
        }

        /// <summary>Lot Master: the Remarks typed with a new lot are stored in LotMst and shown again when the lot is viewed.</summary>
        [Fact]
        public void LotMaster_Remarks_SavedAndShown()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmLotMst", null, null, "mnuLot");
                    LiabraryScreensTests.Pump(1000);
                    // Starts a new lot record before the lot number and remarks are entered.
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "cboLotNo"), "LOT VALUES 1");
                    // The box the label "Remarks :" stands beside.
                    Control txtRemarks = (Control)frm.GetType().GetField("TextRemarks", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
                    LiabraryScreensTests.Enter(txtRemarks, "FIRST DYEING");
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    Assert.Equal("FIRST DYEING", BaseClass.ExecScalarParam("Select Remarks From " + GlobalVars.gCurDatabase + ".dbo.LotMst Where LotNo = @p0", "LOT VALUES 1").Tostring());
                    // Clearing the box means the check after View can only pass if the remark is
                    // loaded again from LotMst.
                    txtRemarks.Text = "";
                    LiabraryScreensTests.Click(frm, "btnView", 1000);
                    Assert.Equal("FIRST DYEING", txtRemarks.Text);
                    frm.Close();
                }
                frmMdi.Close();
                // Removes the lot from the LotMst tables of both the year database and the common
                // database.
                BaseClass.ExecuteSQLParam("Delete From " + GlobalVars.gCurDatabase + ".dbo.LotMst Where LotNo = @p0; Delete From " + GlobalVars.gComDatabase + ".dbo.LotMst Where LotNo = @p0", "LOT VALUES 1");
            });
        }

        /// <summary>Add Less Setup lists its modules Payment, Receipt, JV and saves the one shown as it is; Bank Reconciliation's Type lists
        /// RECEIPT and PAYMENT: combos given their own items keep them.</summary>
        [Fact]
        public void Combos_KeepTheirOwnItems()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmAddLessMst", null, null, "mnuAddLessSetup");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgUpdateAlert = false;
                    ComboBox cboModule = LiabraryScreensTests.Find<ComboBox>(frm, "cboModule");
                    // GetItemText compares the text each item displays, whatever the type of
                    // object the combo holds.
                    Assert.Equal("Payment,Receipt,JV", string.Join(",", cboModule.Items.Cast<object>().Select(cboModule.GetItemText)));
                    Assert.Equal("Receipt", cboModule.Text);
                    LiabraryScreensTests.Click(frm, "btnEdit");
                    // Fld1Perc is changed to 2 so that Save writes the module shown (Receipt) back
                    // to AddLessMst.
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtFld1Perc"), "2");
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    // Lists every AddLessMst module other than the three names. No such row gives
                    // an empty join, so the expected value is "".
                    Assert.Equal("", string.Join(",", LiabraryScreensTests.Read("Select Module From " + GlobalVars.gCurDatabase + ".dbo.AddLessMst Where Module Not In ('Payment', 'Receipt', 'JV')").Rows.Cast<DataRow>().Select(r => r[0].Tostring())));
                    frm.Close();

                    Form frmReConcile = BaseClass.OpenChildForm(frmMdi, "Liabrary.frmReConcile", null, null, "mnuReconcile");
                    LiabraryScreensTests.Pump(1000);
                    ComboBox cboType = LiabraryScreensTests.Find<ComboBox>(frmReConcile, "cboType");
                    Assert.Equal("RECEIPT,PAYMENT", string.Join(",", cboType.Items.Cast<object>().Select(cboType.GetItemText)));
                    // Index 1 is the second item, so PAYMENT is expected as the combo text.
                    cboType.SelectedIndex = 1;
                    Assert.Equal("PAYMENT", cboType.Text);
                    frmReConcile.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Purchase Challan: one line of 10 Qty at 50 saved through frmPurcChlnMst stores its gross total TGAmt 500 beside NetAmt.</summary>
        [Fact]
        public void PurchaseChallan_GrossTotal_Saved()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nBookId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'PURCHASE INVOICE'").ToInt32();
                int nPartyId = BaseClass.AddNewAccount("VALUES CHALLAN PARTY", "PURCHASE", "SUNDRY CREDITORS", "");
                // The item master rate is 45 while 50 is typed on the line. A total of 500 (10 ×
                // 50) therefore shows that the typed rate was used and not the master rate, which
                // would give 450.
                int nItemId = BaseClass.ExecScalarParam("Insert Into " + cDb + "ItemMst (ItemName, ItemCode, PurchRate) Values (@p0, @p1, 45); Select Max(ItemId) From " + cDb + "ItemMst",
                    "VALUES CHALLAN ITEM", "VCI").ToInt32();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmPurcChlnMst", "PCHL", new object[] { "PCHL" }, "mnuPurchaseChallan");
                    LiabraryScreensTests.Pump(1000);
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    Pick(frm, "cboBookId", nBookId);
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtSerialDt"), "15/06/2024");
                    Pick(frm, "cboAccId", nPartyId);
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdPurcChln");
                    grd.Focus();
                    GridKeys.Enter(grd, "colItemId", "VALUES CHALLAN ITEM");
                    GridKeys.Enter(grd, "colQty", "10");
                    GridKeys.Enter(grd, "ColRate", "50");
                    // ColRateApp is given colQty's header text as its value. With that choice the
                    // line amount is Qty × Rate, 10 × 50.
                    GridKeys.Enter(grd, "ColRateApp", grd.Columns["colQty"].HeaderText);
                    // Tabbing on to colItemId moves out of the last cell typed before Save is
                    // raised.
                    GridKeys.TabTo(grd, "colItemId");
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    DataRow row = LiabraryScreensTests.Read("Select PurcChlnId, TGAmt, NetAmt From " + cDb + "PurcChlnMst Where AccId = " + nPartyId).Rows.Cast<DataRow>().Single();
                    // Gross and net are both 500, since the line has no discount or other charge.
                    Assert.Equal("500,500", row["TGAmt"].Tostring() + "," + row["NetAmt"].Tostring());
                    frm.Close();
                    // Detail rows are deleted before the master row that they reference.
                    BaseClass.ExecuteSQLParam("Delete From " + cDb + "PurcChlnDet Where PurcChlnId = @p0; Delete From " + cDb + "PurcChlnMst Where PurcChlnId = @p0", row["PurcChlnId"].ToInt32());
                }
                frmMdi.Close();
            });
        }

        /// <summary>Purchase Challan: a DiscAmt of 10 typed on a line of 10 Qty with no rate (amount 0) saves DiscPer 0, not 10 x 100 / 0.</summary>
        [Fact]
        public void PurchaseChallan_DiscAmtOnZeroAmountLine_SavesZeroPercent()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nBookId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'PURCHASE INVOICE'").ToInt32();
                int nPartyId = BaseClass.AddNewAccount("VALUES DISC PARTY", "PURCHASE", "SUNDRY CREDITORS", "");
                // The item has a name only, so the line has no rate and its amount is 0.
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName) Values (@p0)", "VALUES DISC ITEM");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmPurcChlnMst", "PCHL", new object[] { "PCHL" }, "mnuPurchaseChallan");
                    LiabraryScreensTests.Pump(1000);
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    Pick(frm, "cboBookId", nBookId);
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtSerialDt"), "15/06/2024");
                    Pick(frm, "cboAccId", nPartyId);
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdPurcChln");
                    grd.Focus();
                    GridKeys.Enter(grd, "colItemId", "VALUES DISC ITEM");
                    GridKeys.Enter(grd, "colQty", "10");
                    GridKeys.Enter(grd, "ColRateApp", grd.Columns["colQty"].HeaderText);
                    // A DiscAmt of 10 on an amount of 0. Working the percentage out as 10 × 100 /
                    // 0 would divide by zero, so DiscPer 0 is expected.
                    GridKeys.Enter(grd, "ColDiscAmt", "10");
                    GridKeys.TabTo(grd, "colItemId");
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    frm.Close();
                }
                frmMdi.Close();
                // Reads after the screens are closed. Single needs exactly one line to be saved
                // for this party.
                DataRow row = LiabraryScreensTests.Read("Select PurcChlnMst.PurcChlnId, PurcChlnDet.DiscPer From " + cDb + "PurcChlnMst Join " + cDb +
                    "PurcChlnDet On PurcChlnDet.PurcChlnId = PurcChlnMst.PurcChlnId Where PurcChlnMst.AccId = " + nPartyId).Rows.Cast<DataRow>().Single();
                // The rows are deleted before the assertion so a failing check does not leave them
                // for later tests.
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "PurcChlnDet Where PurcChlnId = @p0; Delete From " + cDb + "PurcChlnMst Where PurcChlnId = @p0", row["PurcChlnId"].ToInt32());
                Assert.Equal(0, row["DiscPer"].ToDouble());
            });
        }

        /// <summary>Sale Challan: a DiscAmt of 10 typed on a line of 10 Qty with no rate (amount 0) saves DiscPer 0, not 10 x 100 / 0.</summary>
        [Fact]
        public void SaleChallan_DiscAmtOnZeroAmountLine_SavesZeroPercent()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // The sales book is created here as a new SALES BOOK account, whereas the purchase
                // tests look up the existing PURCHASE INVOICE account.
                int nBookId = BaseClass.AddNewAccount("VALUES SALE CHALLAN BOOK", "SALES BOOK", "SALES A/C", "");
                int nPartyId = BaseClass.AddNewAccount("VALUES SALE CHALLAN PARTY", "SALES", "SUNDRY DEBTORS", "");
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName) Values (@p0)", "VALUES SALE CHALLAN ITEM");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleChlnMst", "SCHL", null, "mnuSaleChallan");
                    LiabraryScreensTests.Pump(1000);
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    Pick(frm, "cboBookId", nBookId);
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtChlDt"), "15/06/2024");
                    Pick(frm, "cboAccId", nPartyId);
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdPurc");
                    grd.Focus();
                    GridKeys.Enter(grd, "colItemId", "VALUES SALE CHALLAN ITEM");
                    GridKeys.Enter(grd, "ColQty", "10");
                    GridKeys.Enter(grd, "ColRateApp", grd.Columns["ColQty"].HeaderText);
                    // Same zero-amount case as the purchase challan: 10 Qty, no rate, and a
                    // DiscAmt of 10.
                    GridKeys.Enter(grd, "ColDiscAmt", "10");
                    GridKeys.TabTo(grd, "colItemId");
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    frm.Close();
                }
                frmMdi.Close();
                DataRow row = LiabraryScreensTests.Read("Select SaleChlnMst.SaleChlnId, SaleChlnDet.DiscPer From " + cDb + "SaleChlnMst Join " + cDb +
                    "SaleChlnDet On SaleChlnDet.SaleChlnId = SaleChlnMst.SaleChlnId Where SaleChlnMst.AccId = " + nPartyId).Rows.Cast<DataRow>().Single();
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "SaleChlnDet Where SaleChlnId = @p0; Delete From " + cDb + "SaleChlnMst Where SaleChlnId = @p0", row["SaleChlnId"].ToInt32());
                // DiscPer must read back as 0 for the line of 0 amount.
                Assert.Equal(0, row["DiscPer"].ToDouble());
            });
        }

        /// <summary>Purchase Challan On Line for agent B, two lines of a party that already has a challan that day and book under agent A,
        /// quantities typed, Save: the lines go into a new challan of agent B, numbered 1 and 2 (they went into agent A's, both 1).</summary>
        [Fact]
        public void PurchaseChallanOnLine_OtherAgentsChallan_NewChallanNumbersItsLines()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.", cCom = GlobalVars.gComDatabase + ".dbo.";
                int nAgentA = BaseClass.AddNewAccount("VALUES ONLINE AGENT A", "AGENT", "SUNDRY CREDITORS", "");
                int nAgentB = BaseClass.AddNewAccount("VALUES ONLINE AGENT B", "AGENT", "SUNDRY CREDITORS", "");
                int nBookId = BaseClass.AddNewAccount("VALUES ONLINE BOOK", "PURCHASE BOOK", "PURCHASE A/C", "");
                int nPartyId = BaseClass.AddNewAccount("VALUES ONLINE PARTY", "PURCHASE", "SUNDRY CREDITORS", "");
                // Creates a party-item rate header under agent B for the book. The two detail rows
                // added below link each item to the party under agent B with a commission of 5.
                int nRateId = BaseClass.ExecScalarParam("Insert Into " + cCom + "PartyItemMst (Entry, Code, AgentId, BookId) Values ('APIR', 'APIR', @p0, @p1); Select Max(PartyItemId) From " + cCom + "PartyItemMst",
                    nAgentB, nBookId).ToInt32();
                foreach (string cItem in new[] { "VALUES ONLINE RAYON", "VALUES ONLINE VOILE" })
                {
                    int nItemId = BaseClass.ExecScalarParam("Insert Into " + cCom + "ItemMst (ItemName) Values (@p0); Select Max(ItemId) From " + cCom + "ItemMst", cItem).ToInt32();
                    BaseClass.ExecuteSQLParam("Insert Into " + cCom + "PartyItemDet (PartyItemId, AgentId, AccId, ItemId, CommPerc) Values (@p0, @p1, @p2, @p3, 5)", nRateId, nAgentB, nPartyId, nItemId);
                }
                // Agent A's challan for the same party, book and date has no detail lines. Only
                // lines saved by the screen can therefore appear in the join read afterwards.
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "PurcChlnMst (Entry, Code, SerialNo, ChlNo, ChlDt, BookId, AccId, AgentId) Values ('PCHL', '', 1, 1, @p0, @p1, @p2, @p3)",
                    new DateTime(2024, 6, 15), nBookId, nPartyId, nAgentA);
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    Form frm = BaseClass.OpenChildForm(frmMdi, "Transaction.frmPurcChlnOnLine", "FCHL", null, "mnuPurcChlnOnLine");
                    LiabraryScreensTests.Pump(1000);
                    // The book, agent and date are set in code without leaving the controls;
                    // Refresh then loads the party's lines into the grid.
                    LiabraryScreensTests.Find<ComboBox>(frm, "cboBookId").SelectedValue = nBookId;
                    LiabraryScreensTests.Find<ComboBox>(frm, "cboAgentId").SelectedValue = nAgentB;
                    LiabraryScreensTests.Find<Control>(frm, "txtChlDt").Text = "15/06/2024";
                    LiabraryScreensTests.Find<Button>(frm, "btnRefresh").PerformClick();
                    LiabraryScreensTests.Pump(300);
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdPurc");
                    grd.Focus();
                    // Types 10 into ColQty of the first two rows and tabs out of each cell.
                    for (int i = 0; i < 2; i++)
                    {
                        grd.CurrentCell = grd.Rows[i].Cells["ColQty"];
                        GridKeys.Type(grd, "10");
                        GridKeys.Tab(grd);
                    }
                    LiabraryScreensTests.Find<Button>(frm, "btnSave").PerformClick();
                    LiabraryScreensTests.Pump(500);
                    frm.Close();
                }
                frmMdi.Close();
                // Joins on PurcChlnDet, so only challans that have lines are read, ordered by
                // SrNo.
                DataTable dt = LiabraryScreensTests.Read("Select PurcChlnMst.AgentId, PurcChlnDet.SrNo From " + cDb + "PurcChlnDet Join " + cDb +
                    "PurcChlnMst On PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId Where PurcChlnMst.AccId = " + nPartyId + " Order By PurcChlnDet.SrNo");
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "PurcChlnDet Where PurcChlnId In (Select PurcChlnId From " + cDb + "PurcChlnMst Where AccId = @p0); Delete From " +
                    cDb + "PurcChlnMst Where AccId = @p0", nPartyId);
                // With agent B's id at, say, 42, the expected text is "42:1,42:2": both lines
                // under agent B, numbered 1 and 2.
                Assert.Equal(nAgentB + ":1," + nAgentB + ":2", string.Join(",", dt.Rows.Cast<DataRow>().Select(r => r["AgentId"].ToInt32() + ":" + r["SrNo"].ToInt32())));
            });
        }

        /// <summary>Banquet booking: a booking viewed and edited shows its guest's name and mobile number again, and saves with the same guest.</summary>
        [Fact]
        public void BanquetBooking_Edit_ShowsGuest()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                // The screen closes at once without a sales book of book character B.
                BaseClass.ExecuteSQLParam("If Not Exists (Select 1 From " + cDb + "AccMst Where AccType = @p1 And BookChr = 'B') Insert Into " + cDb + "AccMst (AccName, AccType, BookChr) Values (@p0, @p1, 'B')",
                    "VALUES BANQUET BOOK", "SALES BOOK");
                int nGuestId = BaseClass.ExecScalarParam("Insert Into " + cDb + "AccMst (AccName, AccType, MobNo) Values (@p0, 'SALES', @p1); Select Max(AccId) From " + cDb + "AccMst",
                    "BANQUET GUEST V", "9876500801").ToInt32();
                // A banquet hall at 5000, then a check-in booking (serial 9001) for the guest with
                // one detail line of 5000 for 1 day.
                int nHallId = BaseClass.ExecScalarParam("Insert Into " + cDb + "RoomMst (Entry, RoomName, Amount, IsActive) Values ('BNQT', @p0, 5000, 'Y'); Select Max(RoomId) From " + cDb + "RoomMst",
                    "HALL V").ToInt32();
                int nReserveId = BaseClass.ExecScalarParam("Insert Into " + cDb + "ReserveMst (Entry, Code, EType, SerialNo, BookingDt, CheckInDt, CheckOutDt, AccId, PayType, IsBilled, NetAmt) " +
                    "Values ('BNQT', 'BNQT', 'CheckIn', 9001, '10/06/2024', '12/06/2024', '12/06/2024', @p0, 'Cash', 'N', 5000); Select Max(ReserveId) From " + cDb + "ReserveMst", nGuestId).ToInt32();
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ReserveDet (ReserveId, SrNo, RoomId, MstAmt, Days, Amt, GAmt) Values (@p0, 1, @p1, 5000, 1, 5000, 5000)", nReserveId, nHallId);
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmBanQuetMst", "BNQT", new object[] { "BNQT" }, "mnuBanquetBooking");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgUpdateAlert = false;
                    // View's list is closed unanswered: the last booking is shown.
                    LiabraryScreensTests.Click(frm, "btnView", 1000);
                    LiabraryScreensTests.Click(frm, "btnEdit", 1000);
                    // The name and mobile number shown must be the guest's, joined with a comma.
                    Assert.Equal("BANQUET GUEST V,9876500801", LiabraryScreensTests.Find<Control>(frm, "TextAccName").Text + "," + LiabraryScreensTests.Find<Control>(frm, "TextMobNo").Text);
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    // The second column becomes True once MdfDate holds a value. For guest id 57
                    // the expected text is "57,True": the guest kept and the row written.
                    Assert.Equal(nGuestId + ",True", LiabraryScreensTests.Read("Select AccId, MdfDate From " + cDb + "ReserveMst Where ReserveId = " + nReserveId).Rows.Cast<DataRow>()
                        .Select(r => r[0].Tostring() + "," + (r[1] != DBNull.Value)).Single());
                    frm.Close();
                }
                frmMdi.Close();
                // Detail rows go first, then the booking, then the hall.
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "ReserveDet Where ReserveId = @p0; Delete From " + cDb + "ReserveMst Where ReserveId = @p0; Delete From " + cDb + "RoomMst Where RoomId = @p1",
                    nReserveId, nHallId);
            });
        }

        /// <summary>Sale Challan, the company's remark CODE (lines printed grouped): a challan of 10 Qty at 100 saved, print file
        /// VALUESCHLNPRINT (10 rows, 1 column) set and Print pressed: the written workbook holds the party and the net 1000 (the grouped
        /// query's GROUP BY named column aliases and was refused, so nothing was printed).</summary>
        [Fact]
        public void SaleChallan_CompanyRemarkCode_PrintFillsWorkbook()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                // One note of 10 Qty at 100. A1 takes the party name and B1 takes the net of 10 ×
                // 100 = 1000, so the single sheet has one row "VALUES PARTY VALUESCHLNPRINT:1000".
                Assert.Equal(new[] { "VALUES PARTY VALUESCHLNPRINT:1000" }, PrintChallansUnderRemarkCode("VALUESCHLNPRINT", 10, 1, "#AccName#", "#NetAmt#", new[] { "10" }));
            });
        }

        /// <summary>Sale Challan, the company's remark CODE (lines printed grouped), print file VALUESCHLNCOLS of 1 row and 2 columns:
        /// a challan of two items, 10 and 4 Qty, saved and printed puts the second line in the side column beside the first (the
        /// grouped query had no SrNo or side columns, so the print failed).</summary>
        [Fact]
        public void SaleChallan_CompanyRemarkCode_TwoColumnPrintFillsSideColumn()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                // One note with lines of 10 and 4 Qty. The file has 1 row and 2 columns, with A1
                // as #Qty# and B1 as #Qty1#, so the first line's quantity and the second's meet on
                // one row as "10:4".
                Assert.Equal(new[] { "10:4" }, PrintChallansUnderRemarkCode("VALUESCHLNCOLS", 1, 2, "#Qty#", "#Qty1#", new[] { "10", "4" }));
            });
        }

        /// <summary>Sale Challan, two notes of 1 and 2 Qty and of 3 and 4 Qty printed together with the sort field Qty (control centre
        /// CHLNSORTBYFIELD), without a direction and with ASC: each note's lines are numbered 1, 2 on its own sheet (the numbering ran
        /// across both notes, and without a direction the lines of the two notes were taken in turn).</summary>
        [Fact]
        public void SaleChallan_TwoNotesSortedByQty_EachNoteNumberedFromOne()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                // The name under which the control-centre setting is stored in UserRepXml; it is
                // also the root element of the XML written.
                string cCenter = "frmSaleChlnMst_SCHL_Center";
                string cCenterTable = GlobalVars.gComDatabase + ".dbo.UserRepXml";
                // Runs the whole print once for each sort text: without a direction, then with
                // ASC. The setting row is inserted before each run and deleted in finally after
                // it.
                string[] aPrinted = new[] { "#Qty;", "#Qty ASC;" }.Select(cSort =>
                {
                    BaseClass.ExecuteSQLParam("Insert Into " + cCenterTable + " (RepName, RepStyle, CompId, XmlText) Values (@p0, @p0, @p1, @p2)",
                        cCenter, GlobalVars.gnCompId, "<" + cCenter + "><column name=\"CHLNSORTBYFIELD\" Value=\"" + cSort + "\" /></" + cCenter + ">");
                    try
                    {
                        return string.Join(" | ", PrintChallans("VALUESCHLNSORT", 10, 1, "#SrNo#", "#Qty#", new[] { "1", "2" }, new[] { "3", "4" }));
                    }
                    finally
                    {
                        BaseClass.ExecuteSQLParam("Delete From " + cCenterTable + " Where RepName = @p0", cCenter);
                    }
                }).ToArray();
                // Each run must give two sheets: "1:1,2:2" for the note of 1 and 2 Qty, and
                // "1:3,2:4" for the note of 3 and 4 Qty. SrNo restarts at 1 on each sheet.
                Assert.Equal(new[] { "1:1,2:2 | 1:3,2:4", "1:1,2:2 | 1:3,2:4" }, aPrinted);
            });
        }

        /// <summary>Sale Challan: print file cFile (nRows rows, nCols columns, cells A1 and B1 as given) set, one note saved per list of
        /// Qty (a line of its own item and code, at 100, for each), all of them printed at once; the notes go again. Each written sheet's rows
        /// as "A:B", joined by commas.</summary>
        static string[] PrintChallans(string cFile, int nRows, int nCols, string cA1, string cB1, params string[][] aNotes)
        {
            string cDb = GlobalVars.gCurDatabase + ".dbo.";
            int nBookId = BaseClass.AddNewAccount("VALUES BOOK " + cFile, "SALES BOOK", "SALES A/C", "");
            int nPartyId = BaseClass.AddNewAccount("VALUES PARTY " + cFile, "SALES", "SUNDRY DEBTORS", "");
            // Creates an item for each quantity typed only when no item of that name exists yet,
            // so the sort test's second run and the other print tests reuse items already made.
            foreach (string cQty in aNotes.SelectMany(a => a).Where(q => BaseClass.ExecScalarParam("Select Count(*) From " + cDb + "ItemMst Where ItemName = @p0", "VALUES CHALLAN ITEM " + q).ToInt32() == 0))
            {
                // The item is named after its quantity and given the code "VC" plus that quantity,
                // for example "VALUES CHALLAN ITEM 10" and "VC10".
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, ItemCode) Values (@p0, @p1)", "VALUES CHALLAN ITEM " + cQty, "VC" + cQty);
            }
            // Makes sure the print-file folder exists before the template is saved into it.
            System.IO.Directory.CreateDirectory(PrintExcelFile.ExcelFilesPath);
            using (OfficeOpenXml.ExcelPackage package = new OfficeOpenXml.ExcelPackage())
            {
                // The template has one sheet, Print, with the placeholders for A1 and B1. It is
                // saved as cFile.xlsx in the print-file folder.
                OfficeOpenXml.ExcelWorksheet template = package.Workbook.Worksheets.Add("Print");
                template.Cells["A1"].Value = cA1;
                template.Cells["B1"].Value = cB1;
                package.SaveAs(new System.IO.FileInfo(System.IO.Path.Combine(PrintExcelFile.ExcelFilesPath, cFile + ".xlsx")));
            }
            // Taken one second early so that an output file written within the same second still
            // passes the time filter at the end.
            DateTime dStart = DateTime.Now.AddSeconds(-1);
            Form frmMdi = LiabraryScreensTests.NewMdi();
            // Filled only after the notes are saved. The timer's handler reads it when the print
            // options box opens, which happens after it has been set.
            string cFirstNo = "";
            // Print options: from the first note, then the Print button; any other box is closed.
            Timer chooser = new Timer { Interval = 300 };
            chooser.Tick += (o, e) =>
            {
                // ToList takes a snapshot because closing a box changes Application.OpenForms, and
                // changing a collection while enumerating it throws.
                foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (dlg is frmPrintOption)
                    {
                        // The print options start from the first note's number, so every note
                        // saved here is printed.
                        LiabraryScreensTests.Find<TextBox>(dlg, "txtFInvNo").Text = cFirstNo;
                        LiabraryScreensTests.Find<Button>(dlg, "btnPrint").PerformClick();
                    }
                    else
                        dlg.Close();
                }
            };
            chooser.Start();
            try
            {
                frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleChlnMst", "SCHL", null, "mnuSaleChallan");
                LiabraryScreensTests.Pump(1000);
                frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                // One challan per list of quantities. Each line takes its own item, the quantity,
                // a rate of 100 and the Qty column's header as its rate basis.
                foreach (string[] aQty in aNotes)
                {
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    Pick(frm, "cboBookId", nBookId);
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtChlDt"), "15/06/2024");
                    Pick(frm, "cboAccId", nPartyId);
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdPurc");
                    grd.Focus();
                    foreach (string cQty in aQty)
                    {
                        GridKeys.Enter(grd, "colItemId", "VALUES CHALLAN ITEM " + cQty);
                        GridKeys.Enter(grd, "ColQty", cQty);
                        GridKeys.Enter(grd, "ColRate", "100");
                        GridKeys.Enter(grd, "ColRateApp", grd.Columns["ColQty"].HeaderText);
                    }
                    // Tabbing on to colItemId moves out of the last cell typed before Save is
                    // raised.
                    GridKeys.TabTo(grd, "colItemId");
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                }
                // The lowest challan number of the party is the first note, because the notes are
                // saved one after another.
                cFirstNo = BaseClass.ExecScalarParam("Select Min(ChlNo) From " + cDb + "SaleChlnMst Where AccId = @p0", nPartyId).Tostring();
                // Registers the print file for this screen: file name, rows and columns typed into
                // the first row of the file grid, then saved.
                using (frmFormExcel frmFiles = new frmFormExcel(frm.Name, "", frm.MenuName))
                {
                    frmFiles.Show();
                    LiabraryScreensTests.Pump(500);
                    DataGridView grdFiles = frmFiles.Controls.OfType<DataGridView>().Single();
                    grdFiles.Focus();
                    grdFiles.CurrentCell = grdFiles.Rows[0].Cells["cFileName"];
                    GridKeys.Enter(grdFiles, "cFileName", cFile + ".xlsx");
                    GridKeys.Enter(grdFiles, "PrintRows", nRows.ToString());
                    GridKeys.Enter(grdFiles, "PrintCols", nCols.ToString());
                    // The Save button is found by its text, "&Save" with its access-key ampersand.
                    // Focusing it first takes the focus off the grid, as a user's click would.
                    Button btnSave = frmFiles.Controls.OfType<Button>().Single(b => b.Text == "&Save");
                    btnSave.Focus();
                    btnSave.PerformClick();
                    LiabraryScreensTests.Pump(300);
                }
                // Moves to the last note and presses Print. The timer fills the options box and
                // presses its Print button.
                LiabraryScreensTests.Click(frm, "btnLast", 500);
                LiabraryScreensTests.Click(frm, "btnPrint", 1000);
                frm.Close();
            }
            finally
            {
                // Disposed first so the timer stops handling boxes before the MDI parent closes
                // and the rows are deleted.
                chooser.Dispose();
                frmMdi.Close();
                // Removes the print-file registration from the common database, then every detail
                // and master row of the party's notes.
                BaseClass.ExecuteSQLParam("Delete From " + GlobalVars.gComDatabase + ".dbo.FormExcel Where cFileName = @p0", cFile + ".xlsx");
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "SaleChlnDet Where SaleChlnId In (Select SaleChlnId From " + cDb + "SaleChlnMst Where AccId = @p0); Delete From " +
                    cDb + "SaleChlnMst Where AccId = @p0", nPartyId);
            }
            // Looks in the temp folder for cFile followed by an underscore and any text, written
            // since dStart, and keeps the newest. NotNull fails the test when nothing was printed.
            System.IO.FileInfo written = new System.IO.DirectoryInfo(System.IO.Path.GetTempPath()).GetFiles(cFile + "_*.xlsx").Where(f => f.LastWriteTime >= dStart)
                .OrderByDescending(f => f.LastWriteTime).FirstOrDefault();
            Assert.NotNull(written);
            // Turns each sheet into its rows 1 to the last used row, each as "A:B" from the
            // displayed cell text, joined by commas. There is one string per sheet.
            return new OfficeOpenXml.ExcelPackage(written).Workbook.Worksheets.Select(s => string.Join(",", Enumerable.Range(1, s.Dimension.End.Row)
                .Select(r => s.Cells[r, 1].Text + ":" + s.Cells[r, 2].Text))).ToArray();
        }

        /// <summary>PrintChallans with the company's remark set to CODE (lines printed grouped), the remark put back after.</summary>
        static string[] PrintChallansUnderRemarkCode(string cFile, int nRows, int nCols, string cA1, string cB1, params string[][] aNotes)
        {
            string cComp = GlobalVars.gComDatabase + ".dbo.CompMst";
            // Keeps the company's current remark so it can be restored after printing.
            string cRemarks = BaseClass.ExecScalarParam("Select Remarks From " + cComp + " Where CompId = @p0", GlobalVars.gnCompId).Tostring();
            // Sets the remark to CODE for the print and restores the saved value in finally,
            // whether the print passes or throws.
            BaseClass.ExecuteSQLParam("Update " + cComp + " Set Remarks = 'CODE' Where CompId = @p0", GlobalVars.gnCompId);
            try
            {
                return PrintChallans(cFile, nRows, nCols, cA1, cB1, aNotes);
            }
            finally
            {
                BaseClass.ExecuteSQLParam("Update " + cComp + " Set Remarks = @p1 Where CompId = @p0", GlobalVars.gnCompId, cRemarks);
            }
        }

        /// <summary>
        /// Sets the combo's value by id and then leaves it, the same set-then-leave pair used for
        /// the firm type combo.
        /// </summary>
        static void Pick(Form frm, string cName, int nValue)
        {
            ComboBox combo = LiabraryScreensTests.Find<ComboBox>(frm, cName);
            combo.SelectedValue = nValue;
            LiabraryScreensTests.Leave(combo);
        }
    }
}
