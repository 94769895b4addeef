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
    [Collection("SqlServer")]
    public class AgencySaleReturnTests
    {
        public AgencySaleReturnTests(SqlServerFixture server)
        {
        }

        /// <summary>An agency sales return of 10 m against agency invoice 501 (net 1000), through frmAgncSaleRtnMst as the menu opens it:
        /// From "Invoice" lists the invoice and its item (each chosen with Enter), Adjust lists it for adjustment. Saved with nothing
        /// adjusted it is refused; with 400 and then 1000 typed into Adj. Amount it saves with its SaleRtnAdjDet row of 1000.</summary>
        [Fact]
        public void AgencySaleReturn_UnbalancedRefused_BalancedSavesAdjustment()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nPartyId = BaseClass.AddNewAccount("AGNC RTN BUYER", "SALES", "SUNDRY DEBTORS", "");
                int nBookId = BaseClass.AddNewAccount("AGNC RTN SELLER", "PURCHASE", "SUNDRY CREDITORS", "");
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName) Values (@p0)", "AGNC RTN ITEM");
                int nItemId = BaseClass.ExecScalarParam("Select Max(ItemId) From " + cDb + "ItemMst Where ItemName = @p0", "AGNC RTN ITEM").ToInt32();
                int nSaleId = BaseClass.ExecScalarParam("Insert Into " + cDb + "SaleMst (Entry, Code, InvNo, InvDt, AccId, BookId, TAmt, NetAmt, BalAmt) Values ('AGSL', 'AGSL', 501, @p0, @p1, @p2, 1000, 1000, 1000); Select Max(SaleId) From " + cDb + "SaleMst",
                    new DateTime(2024, 6, 10), nPartyId, nBookId).ToInt32();
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "SaleDet (SaleId, SrNo, ItemId, Qty, Rate, Amt, GAmt) Values (@p0, 1, @p1, 10, 100, 1000, 1000)", nSaleId, nItemId);
                Form frmMdi = L.NewMdi();
                using (Timer chooser = ChooseFirst())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmAgncSaleRtnMst", "AGSR", null, "mnuAgncSalesRtn");
                    L.Pump(1000);
                    frm.msgUpdateAlert = false;
                    frm.RaiseInsert_Click();
                    L.Pump(300);
                    Pick(frm, "cboAccId", nPartyId);
                    Pick(frm, "cboBookId", nBookId);
                    Control txtSerialDt = L.Find<Control>(frm, "txtSerialDt");
                    txtSerialDt.Focus();
                    L.Enter(txtSerialDt, "15/06/2024");
                    ComboBox cboFromOrdChl = L.Find<ComboBox>(frm, "cboFromOrdChl");
                    cboFromOrdChl.Focus();
                    cboFromOrdChl.SelectedItem = "Invoice";
                    Message msg = Message.Create(cboFromOrdChl.Handle, 0x100, (IntPtr)(int)Keys.Tab, IntPtr.Zero);
                    cboFromOrdChl.PreProcessMessage(ref msg);
                    L.Pump(300);
                    // The line comes in with the invoice's qty and rate; the rate is taken on Qty.
                    DataGridView grd = L.Find<DataGridView>(frm, "grdPurc");
                    grd.Focus();
                    grd.CurrentCell = grd[grd.Columns["ColQty"].Index, 0];
                    GridKeys.Enter(grd, "ColRateApp", grd.Columns["ColQty"].HeaderText);
                    Assert.Equal("1000.00", L.Find<Control>(frm, "txtNetAmt").Text);

                    // Adjust lists the invoice. Saved with nothing adjusted against it, the return does not balance and is refused.
                    L.Find<Button>(frm, "btnAdjust").PerformClick();
                    L.Pump(300);
                    frm.RaiseSave_Click();
                    L.Pump(500);
                    Assert.Equal(0, BaseClass.ExecScalar("Select Count(*) From " + cDb + "SaleRtnMst Where AccId = " + nPartyId).ToInt32());
                    DataGridView grdAdjBill = L.Find<DataGridView>(frm, "grdAdjBill");
                    grdAdjBill.Focus();
                    grdAdjBill.CurrentCell = grdAdjBill[grdAdjBill.Columns["ColAdjAmt"].Index, 0];
                    // 400 first, then 1000 in the same cell: 1000 is held against the invoice's balance of 1000, not the 600 the grid shows.
                    GridKeys.Type(grdAdjBill, "400");
                    GridKeys.Tab(grdAdjBill);
                    grdAdjBill.CurrentCell = grdAdjBill[grdAdjBill.Columns["ColAdjAmt"].Index, 0];
                    GridKeys.Type(grdAdjBill, "1000");
                    GridKeys.Tab(grdAdjBill);
                    frm.RaiseSave_Click();
                    L.Pump(500);
                    frm.Close();
                }
                frmMdi.Close();

                int nRtnId = BaseClass.ExecScalar("Select SaleRtnId From " + cDb + "SaleRtnMst Where AccId = " + nPartyId).ToInt32();
                Assert.Equal("AGSR,1000", Rows("Select Entry, NetAmt From " + cDb + "SaleRtnMst Where SaleRtnId = " + nRtnId));
                Assert.Equal(nItemId + ",10,1000", Rows("Select ItemId, Qty, Amt From " + cDb + "SaleRtnDet Where SaleRtnId = " + nRtnId));
                Assert.Equal(nSaleId + ",1000", Rows("Select SaleId, AdjAmt From " + cDb + "SaleRtnAdjDet Where SaleRtnId = " + nRtnId));
                // The invoice and the return go again, so the sale reports' totals in the other tests stay their own.
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "SaleRtnAdjDet Where SaleRtnId = @p0; Delete From " + cDb + "SaleRtnDet Where SaleRtnId = @p0; Delete From " + cDb +
                    "SaleRtnMst Where SaleRtnId = @p0; Delete From " + cDb + "SaleDet Where SaleId = @p1; Delete From " + cDb + "SaleMst Where SaleId = @p1", nRtnId, nSaleId);
            });
        }

        /// <summary>An agency sales return From Direct: the item typed into the new line's item cell and Tab picks it (GST5 filled,
        /// S-GST 2.5 %) and moves on along the line, as on Agency Sale (its item list lacked the GST dates the line's refresh reads, so
        /// the cell stayed in edit).</summary>
        [Fact]
        public void AgencySaleReturn_DirectLine_ItemPickedByKeys()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nPartyId = BaseClass.AddNewAccount("AGNC DIRECT BUYER", "SALES", "SUNDRY DEBTORS", "");
                int nBookId = BaseClass.AddNewAccount("AGNC DIRECT SELLER", "PURCHASE", "SUNDRY CREDITORS", "");
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, GstId) Select @p0, GstId From " + cDb + "GstMst Where GstName = 'GST5'", "AGNC DIRECT RAYON");
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmAgncSaleRtnMst", "AGSR", null, "mnuAgncSalesRtn");
                    L.Pump(1000);
                    frm.RaiseInsert_Click();
                    L.Pump(300);
                    Pick(frm, "cboAccId", nPartyId);
                    Pick(frm, "cboBookId", nBookId);
                    Control txtSerialDt = L.Find<Control>(frm, "txtSerialDt");
                    txtSerialDt.Focus();
                    L.Enter(txtSerialDt, "15/06/2024");
                    ComboBox cboFromOrdChl = L.Find<ComboBox>(frm, "cboFromOrdChl");
                    cboFromOrdChl.Focus();
                    HotelReservationTests.Key(cboFromOrdChl, Keys.Tab);
                    DataGridView grd = L.Find<DataGridView>(frm, "grdPurc");
                    grd.Focus();
                    GridKeys.TabTo(grd, "colItemId");
                    GridKeys.Type(grd, "AGNC DIRECT RAYON");
                    GridKeys.Tab(grd);
                    // The item, the cell moved on and out of edit, the item's S-GST.
                    Assert.Equal("AGNC DIRECT RAYON,ColLotId,False,2.5", grd.Rows[0].Cells["colItemId"].FormattedValue + "," + grd.CurrentCell.OwningColumn.Name + "," +
                        grd.IsCurrentCellInEditMode + "," + grd.Rows[0].Cells["ColSGstPer"].Value.ToDouble());
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Answers each list the screen opens (invoices, then their items) with Enter on its first row; message boxes are closed.</summary>
        /// <summary>A return's adjustment of 400 against sale bill 502 (net 1000): the bill's sale and its open-bill row both carry the
        /// return of 400 and the balance of 600 (the open-bill row was left at 1000).</summary>
        [Fact]
        public void SaleReturnAdjustment_BillTakesReturnAndBalance()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nPartyId = BaseClass.AddNewAccount("RTN ADJ BUYER", "SALES", "SUNDRY DEBTORS", "");
                int nSaleId = BaseClass.ExecScalarParam("Insert Into " + cDb + "SaleMst (Entry, Code, InvNo, InvDt, AccId, NetAmt, BalAmt) Values ('SALE', 'SALE', 502, @p0, @p1, 1000, 1000); Select Max(SaleId) From " + cDb + "SaleMst",
                    new DateTime(2024, 6, 10), nPartyId).ToInt32();
                BaseClass.AddToAdjBillMst(nSaleId, "SALE", "SALE", "RCPT", 502, "", new DateTime(2024, 6, 10), nPartyId, 0, 1000, "", "P", "", "", "frmSaleMst");
                int nRtnId = BaseClass.ExecScalarParam("Insert Into " + cDb + "SaleRtnMst (Entry, Code, SerialNo, SerialDt, AccId, NetAmt) Values ('SRTN', 'SRTN', 502, @p0, @p1, 400); Select Max(SaleRtnId) From " + cDb + "SaleRtnMst",
                    new DateTime(2024, 6, 15), nPartyId).ToInt32();
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "SaleRtnAdjDet (SaleRtnId, SaleId, AdjAmt) Values (@p0, @p1, 400)", nRtnId, nSaleId);

                Assert.Equal("400,600", Rows("Select ReturnAmt, BalAmt From " + cDb + "SaleMst Where SaleId = " + nSaleId));
                Assert.Equal("400,600", Rows("Select ReturnAmt, BalAmt From " + cDb + "AdjBillMst Where Entry = 'SALE' And RecordId = " + nSaleId));
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "SaleRtnAdjDet Where SaleRtnId = @p0; Delete From " + cDb + "SaleRtnMst Where SaleRtnId = @p0; Delete From " + cDb +
                    "AdjBillMst Where Entry = 'SALE' And RecordId = @p1; Delete From " + cDb + "SaleMst Where SaleId = @p1", nRtnId, nSaleId);
            });
        }

        internal static Timer ChooseFirst()
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (!(dlg is frmSelectionList))
                    {
                        dlg.Close();
                        continue;
                    }
                    DataGridView grdList = L.Find<DataGridView>(dlg, "grdSelection");
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grdList, new object[] { new KeyEventArgs(Keys.Enter) });
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>The rows of cSql, "; " between rows and "," between values.</summary>
        static string Rows(string cSql)
        {
            return string.Join("; ", L.Read(cSql).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Select(o => o.Tostring()))));
        }

        static void Pick(Form frm, string cName, int nValue)
        {
            ComboBox cbo = L.Find<ComboBox>(frm, cName);
            cbo.Focus();
            cbo.SelectedValue = nValue;
            L.Leave(cbo);
        }
    }
}
