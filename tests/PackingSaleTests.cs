using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Xunit;
using L = Tests.LiabraryScreensTests;

namespace Tests
{
    [Collection("SqlServer")]
    public class PackingSaleTests
    {
        public PackingSaleTests(SqlServerFixture server)
        {
        }

        /// <summary>A packing sale (frmPackingSaleMst, PKLS) for a party that has no transport, while a transport exists: date, party
        /// (picked in its box), book, one line of 1 x 100.50 typed with the keyboard, Save. The invoice keeps no transport; the first
        /// of the list is not taken.</summary>
        [Fact]
        public void PackingSale_PartyWithoutTransport_KeepsTransportBlank()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nPartyId = BaseClass.AddNewAccount("PACKING SALE PARTY", "SALES", "SUNDRY DEBTORS", "");
                int nBookId = BaseClass.AddNewAccount("PACKING SALE BOOK", "SALES BOOK", "SALES A/C", "");
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, SaleRate) Values (@p0, 100.5); Insert Into " + cDb + "TransportMst (TransportName) Values (@p1)",
                    "PACKING SALE ITEM", "A PACKING SALE TRANSPORT");
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmPackingSaleMst", "PKLS", new object[] { "SALE" }, "mnuPackgSale");
                    L.Pump(1000);
                    frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                    frm.RaiseInsert_Click();
                    L.Pump(300);
                    L.Enter(L.Find<Control>(frm, "txtInvDt"), "15/06/2024");
                    foreach (Tuple<string, int> pick in new[] { Tuple.Create("cboAccId", nPartyId), Tuple.Create("cboBookId", nBookId) })
                    {
                        ComboBox cbo = L.Find<ComboBox>(frm, pick.Item1);
                        cbo.Focus();
                        cbo.SelectedValue = pick.Item2;
                        L.Leave(cbo);
                    }
                    ComboBox cboFromOrdChl = L.Find<ComboBox>(frm, "cboFromOrdChl");
                    cboFromOrdChl.Focus();
                    cboFromOrdChl.SelectedItem = "Direct";
                    L.Leave(cboFromOrdChl);
                    typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(cboFromOrdChl, new object[] { EventArgs.Empty });
                    DataGridView grd = L.Find<DataGridView>(frm, "grdPurc");
                    grd.Focus();
                    GridKeys.Enter(grd, "colItemId", "PACKING SALE ITEM");
                    GridKeys.Enter(grd, "ColQty", "1");
                    GridKeys.Enter(grd, "ColRateApp", grd.Columns["ColQty"].HeaderText);
                    GridKeys.TabTo(grd, "colItemId");
                    frm.RaiseSave_Click();
                    L.Pump(1000);
                    frm.Close();
                }
                frmMdi.Close();

                DataTable dt = new DataTable();
                BaseClass.FillTable(dt, "Select TAmt, TransportId From " + cDb + "SaleMst Where AccId = " + nPartyId);
                // The entry and the transport go again, so other tests' sales and lists stay their own.
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "JournalMst Where Entry = 'SALE' And RecordId In (Select SaleId From " + cDb + "SaleMst Where AccId = @p0); Delete From " + cDb +
                    "SaleDet Where SaleId In (Select SaleId From " + cDb + "SaleMst Where AccId = @p0); Delete From " + cDb + "SaleMst Where AccId = @p0; Delete From " + cDb +
                    "TransportMst Where TransportName = @p1", nPartyId, "A PACKING SALE TRANSPORT");
                Assert.Equal(new[] { "100.5:0" }, dt.Rows.Cast<DataRow>().Select(r => r["TAmt"].ToDouble() + ":" + r["TransportId"].ToInt32()).ToArray());
            });
        }
    }
}
