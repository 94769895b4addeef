using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Xunit;
using Xunit.Abstractions;

namespace Tests
{
    [Collection("SqlServer")]
    public class SaleInvoiceTests
    {
        readonly ITestOutputHelper output;

        public SaleInvoiceTests(SqlServerFixture server, ITestOutputHelper output)
        {
            this.output = output;
        }

        /// <summary>A sale invoice entered through frmSaleMst as the Sale Invoice menu opens it: party, sales book, one item line of
        /// quantity and rate, Save. SaleMst and SaleDet hold the net amount and the journal debits the party and credits the book.</summary>
        [Fact]
        public void SaleInvoice_SavedThroughScreen_PostsItsJournal()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nPartyId = BaseClass.AddNewAccount("SALE INVOICE PARTY", "SALES", "SUNDRY DEBTORS", "");
                int nBookId = BaseClass.AddNewAccount("SALE INVOICE BOOK", "SALES BOOK", "SALES A/C", "");
                BaseClass.ExecuteSQLValues("Insert Into " + cDb + "ItemMst (ItemName) Values (@p0)", "SALE INVOICE ITEM");
                int nItemId = BaseClass.ExecScalarValues("Select Max(ItemId) From " + cDb + "ItemMst Where ItemName = @p0", "SALE INVOICE ITEM").ToInt32();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                Timer tmLog = new Timer { Interval = 100 };
                tmLog.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal))
                    {
                        output.WriteLine("DIALOG " + f.GetType().Name + " " + f.Text + " | " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)) + " | " + f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(f) + " @ " + Environment.StackTrace.Split('\n').Skip(8).Take(25).Aggregate("", (a, b) => a + b.Trim() + " / "));
                    }
                };
                tmLog.Start();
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
                    output.WriteLine(string.Join(",", grd.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name + (c.ReadOnly ? "(ro)" : ""))));
                    grd.CellValidated += (s, e) => Console.WriteLine("validated " + grd.Columns[e.ColumnIndex].Name + " edit " + grd.IsCurrentCellInEditMode + " cur " + grd.CurrentCell?.OwningColumn.Name + " val " + grd.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    Cell(grd, "colItemId", nItemId);
                    Cell(grd, "ColQty", "10");
                    Cell(grd, "ColRate", "50");
                    Cell(grd, "ColRateApp", grd.Columns["ColQty"].HeaderText);
                    grd.CurrentCell = grd.Rows[0].Cells["ColSrNo"];
                    LiabraryScreensTests.Pump(200);
                    Cell(grd, "ColSrNo", null);
                    foreach (Control c in frm.Controls) if (c.Name.StartsWith("txt")) Console.WriteLine(c.Name + "=" + c.Text);
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    output.WriteLine("dialogs closed: " + closer.Closed);

                    DataRow rowMst = Read("Select SaleId, AccId, BookId, TAmt, NetAmt, FinalAmt From " + cDb + "SaleMst Where AccId = " + nPartyId).Rows.Cast<DataRow>().Single();
                    int nSaleId = rowMst["SaleId"].ToInt32();
                    Assert.Equal(nBookId, rowMst["BookId"].ToInt32());
                    Assert.Equal(500d, rowMst["NetAmt"].ToDouble());
                    DataRow rowDet = Read("Select ItemId, Qty, Rate, Amt From " + cDb + "SaleDet Where SaleId = " + nSaleId).Rows.Cast<DataRow>().Single();
                    Assert.Equal(new object[] { nItemId, 10d, 50d, 500d }, new object[] { rowDet["ItemId"].ToInt32(), rowDet["Qty"].ToDouble(), rowDet["Rate"].ToDouble(), rowDet["Amt"].ToDouble() });
                    DataTable dtLines = Read("Select Code, DrAcId, CrAcId, Amount From " + cDb + "JournalMst Where Entry = 'SALE' And RecordId = " + nSaleId);
                    Assert.Equal(new object[] { "SALE", nPartyId, nBookId, 500d }, dtLines.Rows.Cast<DataRow>().Select(r => new object[] { r["Code"].Tostring(), r["DrAcId"].ToInt32(), r["CrAcId"].ToInt32(), r["Amount"].ToDouble() }).Single());
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Types a value into a cell of the first line as a user does: the cell is entered, edited and left.</summary>
        static void Cell(DataGridView grd, string cColumn, object value)
        {
            grd.CurrentCell = grd.Rows[0].Cells[cColumn];
            if (value == null) return;
            grd.BeginEdit(true);
            ComboBox cbo = grd.EditingControl as ComboBox;
            if (cbo != null)
            {
                cbo.SelectedValue = value;
            }
            else
            {
                grd.EditingControl.Text = value.ToString();
            }
            grd.NotifyCurrentCellDirty(true);
            LiabraryScreensTests.Pump(100);
            DataGridViewRow row = grd.Rows[0];
            Console.WriteLine("after " + cColumn + ": item " + row.Cells["colItemId"].Value + " qty " + row.Cells["ColQty"].Value + " rate " + row.Cells["ColRate"].Value + " amt " + row.Cells["colAmt"].Value + " rateapp " + row.Cells["ColRateApp"].Value);
        }

        static DataTable Read(string cSql)
        {
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, cSql);
            return dt;
        }
    }
}
