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

        /// <summary>A new packing sale typed as a user does: date 15/06/2024, party, book, From "Direct", one line of 1 x the item, Save.</summary>
        static void SaveOneLine(int nPartyId, int nBookId, string cItem)
        {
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
                GridKeys.Enter(grd, "colItemId", cItem);
                GridKeys.Enter(grd, "ColQty", "1");
                GridKeys.Enter(grd, "ColRateApp", grd.Columns["ColQty"].HeaderText);
                GridKeys.TabTo(grd, "colItemId");
                frm.RaiseSave_Click();
                L.Pump(1000);
                frm.Close();
            }
            frmMdi.Close();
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
                SaveOneLine(nPartyId, nBookId, "PACKING SALE ITEM");

                DataTable dt = new DataTable();
                BaseClass.FillTable(dt, "Select TAmt, TransportId From " + cDb + "SaleMst Where AccId = " + nPartyId);
                // The entry and the transport go again, so other tests' sales and lists stay their own.
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "JournalMst Where Entry = 'SALE' And RecordId In (Select SaleId From " + cDb + "SaleMst Where AccId = @p0); Delete From " + cDb +
                    "SaleDet Where SaleId In (Select SaleId From " + cDb + "SaleMst Where AccId = @p0); Delete From " + cDb + "SaleMst Where AccId = @p0; Delete From " + cDb +
                    "TransportMst Where TransportName = @p1", nPartyId, "A PACKING SALE TRANSPORT");
                Assert.Equal(new[] { "100.5:0" }, dt.Rows.Cast<DataRow>().Select(r => r["TAmt"].ToDouble() + ":" + r["TransportId"].ToInt32()).ToArray());
            });
        }

        /// <summary>A packing sale printed summarised (control centre CHALLAN_SUMMARISED): a bill of 3 x 40 of a GST12 item shows its
        /// taxable 120 at #SumGstGAmt_6#, named by the SGST rate as the line print names it (the summarised print named the 12% and
        /// 28% taxable by the full rate, so the field stayed unfilled).</summary>
        [Fact]
        public void PackingSale_SummarisedPrint_FillsGst12TaxableBySGstRate()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                Assert.Equal("120", PrintFileTests.SaveAndPrintGst12Bill("Transaction.frmPackingSaleMst", "PKLS", "mnuPackgSale", "frmPackingSaleMst_PKLS_Center", true, "#SumGstGAmt_6#"));
            });
        }

        /// <summary>A packing sale with net amount rounding on (control centre NetAmtRndOff) whose net is a whole amount (1 x 100): date,
        /// party, book and the line typed, Save. No round-off journal line is posted for it.</summary>
        [Fact]
        public void PackingSale_WholeNetAmount_PostsNoRoundOffLine()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nPartyId = BaseClass.AddNewAccount("PACKING ROUND PARTY", "SALES", "SUNDRY DEBTORS", "");
                int nBookId = BaseClass.AddNewAccount("PACKING ROUND BOOK", "SALES BOOK", "SALES A/C", "");
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, SaleRate) Values (@p0, 100)", "PACKING ROUND ITEM");
                string cCenter = "frmPackingSaleMst_PKLS_Center";
                string cCenterTable = GlobalVars.gComDatabase + ".dbo.UserRepXml";
                BaseClass.ExecuteSQLParam("Insert Into " + cCenterTable + " (RepName, RepStyle, CompId, XmlText) Values (@p0, @p0, @p1, @p2)",
                    cCenter, GlobalVars.gnCompId, "<" + cCenter + "><column name=\"NetAmtRndOff\" Value=\"Y\" /></" + cCenter + ">");
                SaveOneLine(nPartyId, nBookId, "PACKING ROUND ITEM");
                BaseClass.ExecuteSQLParam("Delete From " + cCenterTable + " Where RepName = @p0", cCenter);

                int nSaleId = BaseClass.ExecScalarParam("Select Max(SaleId) From " + cDb + "SaleMst Where AccId = @p0", nPartyId).ToInt32();
                int nRndOffId = BaseClass.ExecScalarParam("Select Max(AccId) From " + cDb + "AccMst Where AccName = @p0", "ROUND OFF A/C").ToInt32();
                int nLines = BaseClass.ExecScalarParam("Select Count(*) From " + cDb + "JournalMst Where Entry = 'SALE' And RecordId = @p0", nSaleId).ToInt32();
                int nRndOffLines = BaseClass.ExecScalarParam("Select Count(*) From " + cDb + "JournalMst Where Entry = 'SALE' And RecordId = @p0 And (DrAcId = @p1 Or CrAcId = @p1)",
                    nSaleId, nRndOffId).ToInt32();
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "JournalMst Where Entry = 'SALE' And RecordId In (Select SaleId From " + cDb + "SaleMst Where AccId = @p0); Delete From " + cDb +
                    "SaleDet Where SaleId In (Select SaleId From " + cDb + "SaleMst Where AccId = @p0); Delete From " + cDb + "SaleMst Where AccId = @p0", nPartyId);
                Assert.True(nLines > 0, "the sale is posted");
                Assert.Equal(0, nRndOffLines);
            });
        }
    }
}
