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
        public GridLinesTests(SqlServerFixture server)
        {
        }

        /// <summary>A credit note (frmSaleRtnMst, CRNT) with one line typed in: its Save makes each adjustment line current, the
        /// new-row line too, and stores the note with its line.</summary>
        [Fact]
        public void CreditNote_TypedLine_Saves()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nPartyId = BaseClass.AddNewAccount("CREDIT NOTE PARTY", "SALES", "SUNDRY DEBTORS", "");
                int nBookId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'CREDIT NOTE'").ToInt32();
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName) Values (@p0)", "CREDIT NOTE ITEM");
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleRtnMst", "CRNT", new object[] { "CRNT" }, "mnuCreditNote");
                    L.Pump(1000);
                    frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                    frm.RaiseInsert_Click();
                    L.Pump(300);
                    foreach (string[] pick in new[] { new[] { "cboBookId", nBookId.ToString() }, new[] { "cboAccId", nPartyId.ToString() } })
                    {
                        ComboBox cbo = L.Find<ComboBox>(frm, pick[0]);
                        cbo.SelectedValue = pick[1].ToInt32();
                        L.Leave(cbo);
                    }
                    L.Enter(L.Find<Control>(frm, "txtSerialDt"), "20/06/2024");
                    DataGridView grd = L.Find<DataGridView>(frm, "grdPurc");
                    grd.Focus();
                    GridKeys.Enter(grd, "colItemId", "CREDIT NOTE ITEM");
                    GridKeys.Enter(grd, "ColQty", "2");
                    GridKeys.Enter(grd, "ColRate", "180");
                    GridKeys.Enter(grd, "ColRateApp", grd.Columns["ColQty"].HeaderText);
                    frm.RaiseSave_Click();
                    L.Pump(1000);
                    frm.Close();
                }
                frmMdi.Close();
                DataRow row = L.Read("Select SaleRtnMst.NetAmt, SaleRtnDet.Qty, SaleRtnDet.Amt From " + cDb + "SaleRtnMst Join " + cDb +
                    "SaleRtnDet On SaleRtnDet.SaleRtnId = SaleRtnMst.SaleRtnId Where SaleRtnMst.AccId = " + nPartyId).Rows.Cast<DataRow>().Single();
                Assert.Equal(new[] { 360d, 2d, 360d }, row.ItemArray.Select(v => v.ToDouble()).ToArray());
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
                    using (frmFormExcel frm = new frmFormExcel("frmGridLinesTest", "SALE", "mnuGridLinesTest"))
                    {
                        frm.Show();
                        L.Pump(500);
                        DataGridView grd = frm.Controls.OfType<DataGridView>().Single();
                        grd.Focus();
                        grd.CurrentCell = grd.Rows[0].Cells["cFileName"];
                        GridKeys.Enter(grd, "cFileName", "GRIDTEST.xlsx");
                        // A click on Save takes the focus from the grid, then clicks.
                        Button btnSave = frm.Controls.OfType<Button>().Single(b => b.Text == "&Save");
                        btnSave.Focus();
                        btnSave.PerformClick();
                        L.Pump(300);
                    }
                    Assert.Equal(new[] { "GRIDTEST.xlsx" }, BaseClass.GetPrintFileName(null, "frmGridLinesTest", "mnuGridLinesTest"));
                }
            });
        }
    }
}
