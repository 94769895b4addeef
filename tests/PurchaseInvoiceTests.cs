using System;
using System.Data;
using System.Linq;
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
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    Pick(frm, "cboBookId", nBookId);
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtSerialDt"), "15/06/2024");
                    Pick(frm, "cboAccId", nPartyId);
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtInvNo"), "PB-101");
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtInvDt"), "15/06/2024");
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdPurc");
                    grd.Focus();
                    // The item picked fills the line's rate and GST from the item master; the quantity is typed.
                    foreach (string[] line in new[] { new[] { "PURC TEST ITEM", "10" }, new[] { "PURC TEST ITEM B", "5" } })
                    {
                        GridKeys.Enter(grd, "colItemId", line[0]);
                        GridKeys.Enter(grd, "ColQty", line[1]);
                        GridKeys.Enter(grd, "ColRateApp", grd.Columns["ColQty"].HeaderText);
                    }
                    GridKeys.TabTo(grd, "colItemId");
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
