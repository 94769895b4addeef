/*
 * Builds a restaurant setup in the company database, drives the bill screen as a user would, then
 * checks what was stored. The inserts create a sales book, a menu of two priced items and a table
 * tied to both, and each returns its new id through Select Max so later rows can refer to it.
 * After the forms close, the stored bill is found by table, book, entry and code, its lines are
 * checked, and one batch deletes every row the test added.
 */
using System;
using System.Windows.Forms;
using Liabrary;
using Xunit;
using L = Tests.LiabraryScreensTests;

namespace Tests
{
    /// <summary>Restaurant Bill Entry saves a bill line by line as it is typed.</summary>
    [Collection("SqlServer")]
    public class RestaurantBillTests
    {
        public RestaurantBillTests(SqlServerFixture server)
        {
        }

        /// <summary>Table R7 (menu: RB1 at 120, RB2 at 80) chosen and left with Tab; RB1 x 2 and RB2 x 3 typed into the grid: the bill
        /// is stored on R7's book at 480 with its two lines of 240.</summary>
        [Fact]
        public void RestaurantBill_TwoDishes_SavedAndPosted()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                // The database-qualified prefix makes every statement below target the current
                // company's tables.
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nBookId = BaseClass.ExecScalarParam("Insert Into " + cDb + "AccMst (AccName, AccType, BookChr) Values (@p0, 'SALES BOOK', 'R'); Select Max(AccId) From " + cDb + "AccMst", "REST BILL BOOK").ToInt32();
                int nMenuId = BaseClass.ExecScalarParam("Insert Into " + cDb + "HotelMenuMst (Remarks) Values (@p0); Select Max(HotelMenuId) From " + cDb + "HotelMenuMst", "REST BILL MENU").ToInt32();
                // Each entry is item code, item name and menu rate; the rates give the expected
                // amounts below.
                foreach (object[] item in new[] { new object[] { "RB1", "REST DISH ONE", 120 }, new object[] { "RB2", "REST DISH TWO", 80 } })
                {
                    int nItemId = BaseClass.ExecScalarParam("Insert Into " + cDb + "ItemMst (ItemCode, ItemName) Values (@p0, @p1); Select Max(ItemId) From " + cDb + "ItemMst", item[0], item[1]).ToInt32();
                    BaseClass.ExecuteSQLParam("Insert Into " + cDb + "HotelMenuDet (HotelMenuId, ItemId, Rate) Values (@p0, @p1, @p2)", nMenuId, nItemId, item[2]);
                }
                int nTableId = BaseClass.ExecScalarParam("Insert Into " + cDb + "TableMst (TableNo, BookId, HotelMenuId) Values (@p0, @p1, @p2); Select Max(TableId) From " + cDb + "TableMst", "R7", nBookId, nMenuId).ToInt32();
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    // The "SALE" and "RSAL" passed here are the Entry and Code values the query
                    // after the forms close filters on.
                    Form frm = BaseClass.OpenChildForm(frmMdi, "Transaction.frmHotelBillMstNew", "RSAL", new object[] { "SALE", "RSAL" }, "mnuRestBillEntry");
                    L.Pump(1000);
                    ComboBox cboTable = L.Find<ComboBox>(frm, "cboTableId");
                    cboTable.Focus();
                    cboTable.SelectedValue = nTableId;
                    // 0x100 is the Windows key-down message; PreProcessMessage lets the combo
                    // handle Tab as if it were typed.
                    Message msgTab = Message.Create(cboTable.Handle, 0x100, (IntPtr)(int)Keys.Tab, IntPtr.Zero);
                    cboTable.PreProcessMessage(ref msgTab);
                    L.Pump(300);
                    DataGridView grd = L.Find<DataGridView>(frm, "grdSaleDet");
                    // The line amounts are RB1: 2 x 120 = 240 and RB2: 3 x 80 = 240, a total of
                    // 480.
                    GridKeys.Enter(grd, "ColItemCode", "RB1");
                    GridKeys.Enter(grd, "ColWeight", "2");
                    GridKeys.Enter(grd, "ColItemCode", "RB2");
                    GridKeys.Enter(grd, "ColWeight", "3");
                    L.Pump(300);
                    // No Save is raised before closing; the check below relies on the lines
                    // already stored while typing.
                    frm.Close();
                }
                frmMdi.Close();
                int nSaleId = BaseClass.ExecScalarParam("Select Max(SaleId) From " + cDb + "SaleMst Where TableId = @p0 And BookId = @p1 And Entry = 'SALE' And Code = 'RSAL' And TGAmt = 480 And NetAmt = 480", nTableId, nBookId).ToInt32();
                // Two lines of 240 each and a sum of 480 produce "2,480".
                Assert.Equal("2,480", BaseClass.ExecScalarParam("Select Count(*) From " + cDb + "SaleDet Where SaleId = @p0 And Amt = 240", nSaleId).Tostring() + "," +
                    BaseClass.ExecScalarParam("Select Sum(Amt) From " + cDb + "SaleDet Where SaleId = @p0", nSaleId).ToInt32());
                // SaleDet is deleted before SaleMst, and the items are deleted through
                // HotelMenuDet before its rows go, because the subquery needs them.
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "SaleDet Where SaleId = @p0; Delete From " + cDb + "SaleMst Where SaleId = @p0; Delete From " + cDb + "TableMst Where TableId = @p1; Delete From " + cDb +
                    "ItemMst Where ItemId In (Select ItemId From " + cDb + "HotelMenuDet Where HotelMenuId = @p2); Delete From " + cDb + "HotelMenuDet Where HotelMenuId = @p2; Delete From " + cDb + "HotelMenuMst Where HotelMenuId = @p2; Delete From " + cDb + "AccMst Where AccId = @p3",
                    nSaleId, nTableId, nMenuId, nBookId);
            });
        }
    }
}
