using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using OfficeOpenXml;
using Xunit;
using L = Tests.LiabraryScreensTests;

namespace Tests
{
    [Collection("SqlServer")]
    public class PrintFileTests
    {
        public PrintFileTests(SqlServerFixture server)
        {
        }

        /// <summary>A print file typed into Set Print Files for Sale Invoice, then Print (Print in the options) on a saved bill: the
        /// written workbook holds the bill's party, item and net amount where the template has #AccName#, #ItemName#, #NetAmt#.</summary>
        [Fact]
        public void SaleInvoice_PrintFileSet_PrintFillsWorkbook()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nPartyId = BaseClass.AddNewAccount("PRINT FILE PARTY", "SALES", "SUNDRY DEBTORS", "");
                int nBookId = BaseClass.AddNewAccount("PRINT FILE BOOK", "SALES BOOK", "SALES A/C", "");
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, SaleRate) Values (@p0, 40)", "PRINT FILE ITEM");
                Directory.CreateDirectory(PrintExcelFile.ExcelFilesPath);
                using (ExcelPackage package = new ExcelPackage())
                {
                    ExcelWorksheet sheet = package.Workbook.Worksheets.Add("Bill");
                    sheet.Cells["A1"].Value = "#AccName#";
                    sheet.Cells["A2"].Value = "#ItemName#";
                    sheet.Cells["B3"].Value = "#NetAmt#";
                    package.SaveAs(new FileInfo(Path.Combine(PrintExcelFile.ExcelFilesPath, "PRINTFILETEST.xlsx")));
                }
                Form frmMdi = L.NewMdi();
                DateTime dStart = DateTime.Now.AddSeconds(-1);
                // Print options: the Print button; any other box (printer, messages) is closed.
                Timer chooser = new Timer { Interval = 300 };
                chooser.Tick += (s, e) =>
                {
                    foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if (dlg is frmPrintOption)
                            L.Find<Button>(dlg, "btnPrint").PerformClick();
                        else
                            dlg.Close();
                    }
                };
                chooser.Start();
                frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleMst", "SALE", new object[] { "SALE" }, "mnuSaleInvoice");
                L.Pump(1000);
                frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                frm.RaiseInsert_Click();
                L.Pump(300);
                L.Enter(L.Find<Control>(frm, "txtInvDt"), "16/06/2024");
                foreach (object[] pick in new[] { new object[] { "cboAccId", nPartyId }, new object[] { "cboBookId", nBookId } })
                {
                    ComboBox cbo = L.Find<ComboBox>(frm, (string)pick[0]);
                    cbo.SelectedValue = pick[1];
                    L.Leave(cbo);
                }
                DataGridView grd = L.Find<DataGridView>(frm, "grdPurc");
                grd.Focus();
                GridKeys.Enter(grd, "colItemId", "PRINT FILE ITEM");
                GridKeys.Enter(grd, "ColQty", "3");
                GridKeys.Enter(grd, "ColRateApp", grd.Columns["ColQty"].HeaderText);
                GridKeys.TabTo(grd, "colItemId");
                frm.RaiseSave_Click();
                L.Pump(1000);

                using (frmFormExcel frmFiles = new frmFormExcel(frm.Name, "SALE", frm.MenuName))
                {
                    frmFiles.Show();
                    L.Pump(500);
                    DataGridView grdFiles = frmFiles.Controls.OfType<DataGridView>().Single();
                    grdFiles.Focus();
                    grdFiles.CurrentCell = grdFiles.Rows[0].Cells["cFileName"];
                    GridKeys.Enter(grdFiles, "cFileName", "PRINTFILETEST.xlsx");
                    Button btnSave = frmFiles.Controls.OfType<Button>().Single(b => b.Text == "&Save");
                    btnSave.Focus();
                    btnSave.PerformClick();
                    L.Pump(300);
                }
                // The saved bill shown with its number (the number was given at Save, the box skipped).
                L.Click(frm, "btnLast", 500);
                L.Click(frm, "btnPrint", 1000);
                chooser.Dispose();
                frm.Close();
                frmMdi.Close();
                BaseClass.ExecuteSQLParam("Delete From " + GlobalVars.gComDatabase + ".dbo.FormExcel Where cFileName = @p0", "PRINTFILETEST.xlsx");
                string cSales = "(Select SaleId From " + cDb + "SaleMst Where AccId = @p0)";
                foreach (string cTable in new[] { "SaleDet Where SaleId In " + cSales, "JournalMst Where Entry = 'SALE' And RecordId In " + cSales,
                    "AdjBillMst Where Entry = 'SALE' And RecordId In " + cSales, "SaleMst Where AccId = @p0" })
                    BaseClass.ExecuteSQLParam("Delete From " + cDb + cTable, nPartyId);

                FileInfo written = new DirectoryInfo(Path.GetTempPath()).GetFiles("SALE_*.xlsx").Where(f => f.LastWriteTime >= dStart)
                    .OrderByDescending(f => f.LastWriteTime).FirstOrDefault();
                Assert.NotNull(written);
                using (ExcelPackage package = new ExcelPackage(written))
                {
                    ExcelWorksheet sheet = package.Workbook.Worksheets.Single(w => w.Cells["A1"].Text == "PRINT FILE PARTY");
                    Assert.Equal(new[] { "PRINT FILE ITEM", "120" }, new[] { sheet.Cells["A2"].Text, sheet.Cells["B3"].Value.ToDouble().ToString() });
                }
            });
        }
    }
}
