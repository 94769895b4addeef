/*
 * Drives four entry screens end to end against the SQL Server test database and checks the item,
 * quantity, rate and GST that their grid lines save. Each test seeds accounts, an item of a named
 * GST rate and any source documents by SQL. It then opens the screen through Open and fills the
 * first grid line, either by typing into cells or by pressing Space through PressSpace and letting
 * the Answer timer choose a row in the selection list. After saving, it reads the stored row back
 * through Row and deletes what it inserted. The timer from Answer is created in a using block
 * around all form work, so it is running before any modal list opens and is disposed before the
 * MDI form closes.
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
    /// <summary>Grid lines whose item comes from the item column's list or from a challan: the line takes the item's GST.</summary>
    [Collection("SqlServer")]
    public class ItemListTests
    {
        /// <summary>
        /// The fixture parameter ties the class to xUnit's "SqlServer" collection, so the shared
        /// server is set up before these tests run; nothing else is needed from it here.
        /// </summary>
        public ItemListTests(SqlServerFixture server)
        {
        }

        /// <summary>An agency sale (frmAgncSaleMst, AGSL) with an item of GST5 picked in the grid, 10 at 40: the line gets S-GST and C-GST
        /// 2.5 % (seller and buyer in the same state), 20 + 400 = 420.</summary>
        [Fact]
        public void AgencySale_ItemPicked_TakesItsGst()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                // Prefix that qualifies every table with the current company-year database and its
                // dbo schema, since the tests query across databases.
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nSellerId = BaseClass.AddNewAccount("AGENCY TEST SELLER", "PURCHASE", "SUNDRY CREDITORS", "");
                int nBuyerId = BaseClass.AddNewAccount("AGENCY TEST BUYER", "SALES", "SUNDRY DEBTORS", "");
                int nItemId = AddItem("AGENCY TEST ITEM", "GST5");
                Form frmMdi = L.NewMdi();
                // No item name is given because this test types its item. The timer therefore only
                // closes the modal dialogs the screen raises during entry and save.
                using (Timer answer = Answer(null))
                {
                    // The seller account is passed as the book and the buyer as the party, which
                    // is why the saved sale is later looked up by the buyer's AccId.
                    frmNavigation frm = Open(frmMdi, "Transaction.frmAgncSaleMst", "AGSL", "mnuAgencySales", "cboBookId", nSellerId, "cboAccId", nBuyerId);
                    L.Enter(L.Find<Control>(frm, "txtInvDt"), "15/06/2024");
                    DataGridView grd = L.Find<DataGridView>(frm, "grdPurc");
                    grd.Focus();
                    GridKeys.Enter(grd, "colItemId", "AGENCY TEST ITEM");
                    GridKeys.Enter(grd, "ColQty", "10");
                    GridKeys.Enter(grd, "ColRate", "40");
                    // Setting the rate-applies-to column to the quantity column's header makes the
                    // amount quantity times rate: 10 × 40 = 400.
                    GridKeys.Enter(grd, "ColRateApp", grd.Columns["ColQty"].HeaderText);
                    // Moves the current cell off ColRateApp before the save is raised.
                    GridKeys.TabTo(grd, "colItemId");
                    frm.RaiseSave_Click();
                    // Gives the message loop time to finish the save and any dialogs the timer
                    // closes before the form is closed.
                    L.Pump(1000);
                    frm.Close();
                }
                frmMdi.Close();
                // The highest SaleId for this buyer is the sale just saved, because the buyer
                // account was created in this test.
                int nSaleId = BaseClass.ExecScalar("Select Max(SaleId) From " + cDb + "SaleMst Where AccId = " + nBuyerId).ToInt32();
                // GST5 splits into 2.5 % S-GST and 2.5 % C-GST on 400, which gives 10 each. The
                // gross is 400 + 10 + 10 = 420. Row returns ids as ints and everything else as
                // doubles, hence the double literals.
                Assert.Equal(new object[] { nItemId, 400d, 2.5d, 10d, 2.5d, 10d, 420d }, Row("Select ItemId, Amt, SGstPer, SGstAmt, CGstPer, CGstAmt, GAmt From " + cDb + "SaleDet Where SaleId = " + nSaleId));
                // Detail rows are deleted before their master, in one batch that shares the @p0
                // parameter.
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "SaleDet Where SaleId = @p0; Delete From " + cDb + "SaleMst Where SaleId = @p0", nSaleId);
            });
        }

        /// <summary>A job issue (frmJobIssMst, JBIS) filled from a purchase challan line (Space in the challan column, the line chosen
        /// in the list): the issue line gets the item's GST12, S-GST and C-GST 6 %.</summary>
        [Fact]
        public void JobIssue_FromChallan_TakesItemGst()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nSupplierId = BaseClass.AddNewAccount("JOB ISSUE TEST SUPPLIER", "PURCHASE", "SUNDRY CREDITORS", "");
                int nJobberId = BaseClass.AddNewAccount("JOB ISSUE TEST JOBBER", "JOBBER", "SUNDRY CREDITORS", "");
                int nItemId = AddItem("JOB ISSUE TEST ITEM", "GST12");
                // The purchase challan the goods came in on: 8 at 50.
                int nChlnId = BaseClass.ExecScalarParam("Insert Into " + cDb + "PurcChlnMst (Entry, Code, SerialNo, SerialDt, ChlNo, AccId) Values ('PCHL', 'PCHL', 901, @p0, 901, @p1); " +
                    "Select Max(PurcChlnId) From " + cDb + "PurcChlnMst", new DateTime(2024, 6, 15), nSupplierId).ToInt32();
                // A single challan line, SrNo 1, for the new item, so the challan list offers
                // exactly one line of that item.
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "PurcChlnDet (PurcChlnId, SrNo, ItemId, Qty, Rate) Values (@p0, 1, @p1, 8, 50)", nChlnId, nItemId);
                Form frmMdi = L.NewMdi();
                // The timer chooses the row whose ItemName matches this item when the challan list
                // opens after Space.
                using (Timer answer = Answer("JOB ISSUE TEST ITEM"))
                {
                    // A book id of 0 makes Open take the first book in the list.
                    frmNavigation frm = Open(frmMdi, "Transaction.frmJobIssMst", "JBIS", "MnuJobIssue", "cboBookID", 0, "cboAccId", nJobberId);
                    PressSpace(L.Find<DataGridView>(frm, "grdPurc"), "ColChl");
                    frm.RaiseSave_Click();
                    L.Pump(1000);
                    frm.Close();
                }
                frmMdi.Close();
                // The issue line is stored in MillSentMst under the jobber. Its metres come from
                // the challan quantity (8), and GST12 splits into 6 % S-GST and 6 % C-GST.
                Assert.Equal(new object[] { nItemId, 8d, 6d, 6d }, Row("Select ItemId, SMtr, SGstPer, CGstPer From " + cDb + "MillSentMst Where AccId = " + nJobberId));
                // Issue rows are deleted before the challan rows, and challan detail before
                // challan master.
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "MillSentMst Where AccId = @p0; Delete From " + cDb + "JobIssMst Where AccId = @p0; Delete From " + cDb +
                    "PurcChlnDet Where PurcChlnId = @p1; Delete From " + cDb + "PurcChlnMst Where PurcChlnId = @p1", nJobberId, nChlnId);
            });
        }

        /// <summary>A job receipt (frmJobRcvdMst, JRCV) filled from the jobber's pending issue (Space in the serial column, the issue
        /// chosen in the list): the line takes the issue's item, metres, rate and GST (S-GST and C-GST 6 %).</summary>
        [Fact]
        public void JobReceive_FromIssue_TakesIssueGst()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nJobberId = BaseClass.AddNewAccount("JOB RECEIVE TEST JOBBER", "JOBBER", "SUNDRY CREDITORS", "");
                int nItemId = AddItem("JOB RECEIVE TEST ITEM", "GST12");
                // The issue to the jobber: 8 m at 50 with GST12.
                int nIssId = BaseClass.ExecScalarParam("Insert Into " + cDb + "JobIssMst (Entry, Code, SerialNo, SerialDt, AccId) Values ('JBIS', 'JBIS', 902, @p0, @p1); " +
                    "Select Max(JobIssId) From " + cDb + "JobIssMst", new DateTime(2024, 6, 16), nJobberId).ToInt32();
                // The pending issue line that the receipt fills from: 8 m at 50, with S-GST and
                // C-GST already at 6 %.
                int nSentId = BaseClass.ExecScalarParam("Insert Into " + cDb + "MillSentMst (JobIssId, Entry, Code, SerialNo, SerialDt, AccId, ItemId, SMtr, ItemRate, SGstPer, CGstPer) " +
                    "Values (@p0, 'JBIS', 'JBIS', 902, @p1, @p2, @p3, 8, 50, 6, 6); Select Max(MillSentId) From " + cDb + "MillSentMst", nIssId, new DateTime(2024, 6, 16), nJobberId, nItemId).ToInt32();
                Form frmMdi = L.NewMdi();
                using (Timer answer = Answer("JOB RECEIVE TEST ITEM"))
                {
                    frmNavigation frm = Open(frmMdi, "Transaction.frmJobRcvdMst", "JRCV", "muJobRcvd", "cboBookID", 0, "cboAccID", nJobberId);
                    PressSpace(L.Find<DataGridView>(frm, "grdPurc"), "ColSrNo");
                    frm.RaiseSave_Click();
                    L.Pump(1000);
                    frm.Close();
                }
                frmMdi.Close();
                // Nothing has been received against the issue yet, so the receipt line takes all 8
                // m, the issue's ItemRate of 50 as Rate, and its 6 % + 6 %.
                Assert.Equal(new object[] { nSentId, nItemId, 8d, 50d, 6d, 6d }, Row("Select MillSentID, ItemId, Mtr, Rate, SGstPer, CGstPer From " + cDb + "MillRcvdDet Where MillSentID = " + nSentId));
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "MillRcvdDet Where MillSentID = @p0; Delete From " + cDb + "MillRcvdMst Where AccId = @p1; Delete From " + cDb +
                    "MillSentMst Where MillSentId = @p0; Delete From " + cDb + "JobIssMst Where JobIssId = @p2", nSentId, nJobberId, nIssId);
            });
        }

        /// <summary>A job receipt of 4 m saved against an issue of 10 m, then edited and the issue picked again on its line: the line is
        /// offered the 10 m the other receipts leave, not 6 (the saved 4 m were taken off twice).</summary>
        [Fact]
        public void JobReceive_EditedLinePickedAgain_OffersWholeBalance()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nJobberId = BaseClass.AddNewAccount("JOB REPICK TEST JOBBER", "JOBBER", "SUNDRY CREDITORS", "");
                int nItemId = AddItem("JOB REPICK TEST ITEM", "GST12");
                int nIssId = BaseClass.ExecScalarParam("Insert Into " + cDb + "JobIssMst (Entry, Code, SerialNo, SerialDt, AccId) Values ('JBIS', 'JBIS', 903, @p0, @p1); " +
                    "Select Max(JobIssId) From " + cDb + "JobIssMst", new DateTime(2024, 6, 16), nJobberId).ToInt32();
                // Issue of 10 m, with no GST columns given, because this test checks only the
                // offered metres.
                int nSentId = BaseClass.ExecScalarParam("Insert Into " + cDb + "MillSentMst (JobIssId, Entry, Code, SerialNo, SerialDt, AccId, ItemId, SMtr, ItemRate) " +
                    "Values (@p0, 'JBIS', 'JBIS', 903, @p1, @p2, @p3, 10, 50); Select Max(MillSentId) From " + cDb + "MillSentMst", nIssId, new DateTime(2024, 6, 16), nJobberId, nItemId).ToInt32();
                Form frmMdi = L.NewMdi();
                using (Timer answer = Answer("JOB REPICK TEST ITEM"))
                {
                    frmNavigation frm = Open(frmMdi, "Transaction.frmJobRcvdMst", "JRCV", "muJobRcvd", "cboBookID", 0, "cboAccID", nJobberId);
                    DataGridView grd = L.Find<DataGridView>(frm, "grdPurc");
                    PressSpace(grd, "ColSrNo");
                    // After the pick, the current cell is set back to the first line's serial cell
                    // before the metres are typed over.
                    grd.CurrentCell = grd[grd.Columns["ColSrNo"].Index, 0];
                    GridKeys.Enter(grd, "ColMtr", "4");
                    frm.RaiseSave_Click();
                    L.Pump(1000);
                    // Confirms the saved receipt holds 4 m before the edit, so the later check
                    // really starts from a saved receipt.
                    Assert.Equal(4d, BaseClass.ExecScalar("Select Sum(Mtr) From " + cDb + "MillRcvdDet Where MillSentID = " + nSentId).ToDouble());
                    L.Click(frm, "btnEdit", 500);
                    PressSpace(grd, "ColSrNo");
                    // While this receipt is being edited, its own saved 4 m are not counted as
                    // received. No other receipt exists, so the full 10 m issued is offered.
                    Assert.Equal(10d, grd[grd.Columns["ColMtr"].Index, 0].Value.ToDouble());
                    // Cancelling discards the edit, which leaves the saved 4 m row for the cleanup
                    // below to delete.
                    frm.RaiseCancel_Click();
                    L.Pump(300);
                    frm.Close();
                }
                frmMdi.Close();
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "MillRcvdDet Where MillSentID = @p0; Delete From " + cDb + "MillRcvdMst Where AccId = @p1; Delete From " + cDb +
                    "MillSentMst Where MillSentId = @p0; Delete From " + cDb + "JobIssMst Where JobIssId = @p2", nSentId, nJobberId, nIssId);
            });
        }

        /// <summary>
        /// Inserts an item whose GstId is looked up by GST name, then returns the highest ItemId.
        /// If no GstMst row has that name, nothing is inserted and the returned id is the highest
        /// one already present.
        /// </summary>
        static int AddItem(string cName, string cGst)
        {
            string cDb = GlobalVars.gCurDatabase + ".dbo.";
            return BaseClass.ExecScalarParam("Insert Into " + cDb + "ItemMst (ItemName, GstId) Select @p0, GstId From " + cDb + "GstMst Where GstName = @p1; Select Max(ItemId) From " + cDb + "ItemMst",
                cName, cGst).ToInt32();
        }

        /// <summary>Opens a screen as its menu entry does and adds an entry: its book (the first in the list for 0), date and party.</summary>
        static frmNavigation Open(Form frmMdi, string cForm, string cMode, string cMenuKey, string cBook, int nBookId, string cParty, int nPartyId)
        {
            frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, cForm, cMode, null, cMenuKey);
            L.Pump(1000);
            // Both frmNavigation flags are cleared before the entry is added.
            frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
            frm.RaiseInsert_Click();
            L.Pump(300);
            ComboBox cboBook = L.Find<ComboBox>(frm, cBook);
            cboBook.Focus();
            // A positive id selects that book by value; 0 or less selects the first entry in the
            // list.
            if (nBookId > 0)
                cboBook.SelectedValue = nBookId;
            else
                cboBook.SelectedIndex = 0;
            // Leaving each combo after setting it lets its leave handling run before the next
            // field is filled; the order is book, then date, then party.
            L.Leave(cboBook);
            Control txtSerialDt = L.Find<Control>(frm, "txtSerialDt");
            txtSerialDt.Focus();
            // The date is typed in day/month/year form, as the screen's date box takes it.
            L.Enter(txtSerialDt, "20/06/2024");
            ComboBox cboParty = L.Find<ComboBox>(frm, cParty);
            cboParty.Focus();
            cboParty.SelectedValue = nPartyId;
            L.Leave(cboParty);
            return frm;
        }

        /// <summary>Space in the grid's first line, column cColumn: the screen lists what the line can be filled from.</summary>
        static void PressSpace(DataGridView grd, string cColumn)
        {
            grd.Focus();
            grd.CurrentCell = grd[grd.Columns[cColumn].Index, 0];
            // OnKeyPress is protected on Control, so it is called through reflection to raise the
            // grid's KeyPress for Space as if the key had been typed.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grd, new object[] { new KeyPressEventArgs(' ') });
            // Lets the screen open its selection list, during which the Answer timer acts.
            L.Pump(500);
        }

        /// <summary>Chooses the line of cItemName with Enter in a selection list; closes other dialogs (message boxes).</summary>
        static Timer Answer(string cItemName)
        {
            // A Windows Forms timer ticks on the thread that pumps messages, so it keeps firing
            // while a modal dialog's own loop runs and can act inside it.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The modal forms are copied to a list first because closing a dialog changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    DataGridView grdList = dlg is frmSelectionList ? L.Find<DataGridView>(dlg, "grdSelection") : null;
                    // Only a frmSelectionList is searched, by its ItemName column. Every other
                    // modal form leaves row null.
                    DataGridViewRow row = grdList == null ? null : grdList.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells["ItemName"].Value.Tostring() == cItemName);
                    // Message boxes, and lists without the wanted item, are closed so the screen's
                    // flow can continue.
                    if (row == null)
                    {
                        dlg.Close();
                        continue;
                    }
                    grdList.CurrentCell = row.Cells["ItemName"];
                    // OnKeyDown with Enter, raised through reflection like OnKeyPress, makes the
                    // list take the current row. The caller must dispose the returned timer to
                    // stop it.
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grdList, new object[] { new KeyEventArgs(Keys.Enter) });
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>The single row of cSql: ids as ints, the rest as numbers.</summary>
        static object[] Row(string cSql)
        {
            // Single throws when the query returns no row or more than one, which fails the test.
            DataRow row = L.Read(cSql).Rows.Cast<DataRow>().Single();
            // Columns whose name ends in "Id" (any case) become ints and the rest doubles. For
            // example, ItemId becomes an int and SGstPer 6 becomes 6d, so whole arrays compare
            // with Assert.Equal.
            return row.ItemArray.Select((v, i) => row.Table.Columns[i].ColumnName.EndsWith("Id", StringComparison.OrdinalIgnoreCase) || row.Table.Columns[i].ColumnName.EndsWith("ID") ? (object)v.ToInt32() : v.ToDouble()).ToArray();
        }
    }
}
