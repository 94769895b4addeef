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
                Timer chooser = StartPrintChooser();
                frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmSaleMst", "SALE", new object[] { "SALE" }, "mnuSaleInvoice");
                SaveBill(frm, nPartyId, nBookId, "PRINT FILE ITEM", false);
                SetPrintFile(frm, "SALE", "PRINTFILETEST");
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

        /// <summary>Sale Invoice printed summarised (control centre CHALLAN_SUMMARISED): a bill of 3 x 40 of a GST12 item shows its
        /// taxable 120 at #SumGstGAmt_6#, named by the SGST rate as the line print names it (the summarised print named the 12% and
        /// 28% taxable by the full rate, so the field stayed unfilled).</summary>
        [Fact]
        public void SaleInvoice_SummarisedPrint_FillsGst12TaxableBySGstRate()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                Assert.Equal("120", SaveAndPrintGst12Bill("Transaction.frmSaleMst", "SALE", "mnuSaleInvoice", "frmSaleMst_SALE_Center", false, "#SumGstGAmt_6#"));
            });
        }

        /// <summary>Carat Master: a carat record with print file CARATPRINTTEST set, Print: the written workbook holds the record's
        /// party and balance (the print read the party-item tables, so nothing was printed).</summary>
        [Fact]
        public void Carat_Print_FillsWorkbookFromCaratRecord()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                int nPartyId = BaseClass.AddNewAccount("CARAT PRINT PARTY", "SALES", "SUNDRY DEBTORS", "");
                BaseClass.ExecuteSQLParam("Insert Into " + GlobalVars.gComDatabase + ".dbo.CaratMst (SerialNo, SerialDt, AccId, Opening, Send, Recive, BalAmt) " +
                    "Values (9101, @p0, @p1, 50, 20, 15, 35)", new DateTime(2099, 12, 31), nPartyId);
                CopyToYear("CaratMst", "CaratId, SerialNo, SerialDt, AccId, Opening, Send, Recive, BalAmt");
                ExcelWorksheet sheet = PrintThroughFile("Liabrary.frmCaratMst", "CARATPRINTTEST", "#AccName#", "#BalAmt#");
                foreach (string cDb in new[] { GlobalVars.gComDatabase, GlobalVars.gCurDatabase })
                    BaseClass.ExecuteSQL("Delete From " + cDb + ".dbo.CaratMst Where SerialNo = 9101");
                Assert.Equal(new[] { "CARAT PRINT PARTY", "35" }, new[] { sheet?.Cells["A1"].Text, sheet?.Cells["B1"].Value.ToDouble().ToString() });
            });
        }

        /// <summary>Design Bank Master: a design bank of a grey item with print file DESIGNPRINTTEST set, Print: the written workbook
        /// holds the design bank's item (the print's query named DesignBankMst without reading it and failed).</summary>
        [Fact]
        public void DesignBank_Print_FillsWorkbookFromItsItem()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                int nItemId = BaseClass.ExecScalarParam("Insert Into " + GlobalVars.gCurDatabase + ".dbo.ItemMst (ItemName, SaleRate) Values (@p0, 40); Select Max(ItemId) From " +
                    GlobalVars.gCurDatabase + ".dbo.ItemMst", "DESIGN PRINT GREY").ToInt32();
                BaseClass.ExecuteSQLParam("Insert Into " + GlobalVars.gComDatabase + ".dbo.DesignBankMst (DesignBankName, ItemId) Values (@p0, @p1)", "ZZ DESIGN PRINT", nItemId);
                CopyToYear("DesignBankMst", "DesignBankId, DesignBankName, ItemId");
                ExcelWorksheet sheet = PrintThroughFile("Liabrary.frmDesignBankMst", "DESIGNPRINTTEST", "#ItemName#", "#SaleRate#");
                BaseClass.ExecuteSQLParam("Delete From " + GlobalVars.gComDatabase + ".dbo.DesignBankMst Where DesignBankName = @p0; Delete From " + GlobalVars.gCurDatabase +
                    ".dbo.DesignBankMst Where DesignBankName = @p0; Delete From " + GlobalVars.gCurDatabase + ".dbo.ItemMst Where ItemName = @p1", "ZZ DESIGN PRINT", "DESIGN PRINT GREY");
                Assert.Equal(new[] { "DESIGN PRINT GREY", "40" }, new[] { sheet?.Cells["A1"].Text, sheet?.Cells["B1"].Value.ToDouble().ToString() });
            });
        }

        /// <summary>Subject Master: a subject with print file SUBJECTPRINTTEST set, Print: the written workbook holds its name and remarks
        /// (the print's query read item columns and tables a subject does not have, and failed).</summary>
        [Fact]
        public void Subject_Print_FillsWorkbook()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                BaseClass.ExecuteSQLParam("Insert Into " + GlobalVars.gComDatabase + ".dbo.SubjectMst (SubjectName, Remarks) Values (@p0, @p1)", "ZZ SUBJECT PRINT", "PRINT REMARK");
                CopyToYear("SubjectMst", "SubjectId, SubjectName, Remarks");
                ExcelWorksheet sheet = PrintThroughFile("Liabrary.frmSubjectMst", "SUBJECTPRINTTEST", "#SubjectName#", "#Remarks#");
                foreach (string cDb in new[] { GlobalVars.gComDatabase, GlobalVars.gCurDatabase })
                    BaseClass.ExecuteSQLParam("Delete From " + cDb + ".dbo.SubjectMst Where SubjectName = @p0", "ZZ SUBJECT PRINT");
                Assert.Equal(new[] { "ZZ SUBJECT PRINT", "PRINT REMARK" }, new[] { sheet?.Cells["A1"].Text, sheet?.Cells["B1"].Text });
            });
        }

        /// <summary>Main Course Master: a course with a Stnd/Year line and print file COURSEPRINTTEST set, Print: the written workbook
        /// holds its name and the line's standard (the print's query filtered the course id as a standard id, on columns a course lacks).</summary>
        [Fact]
        public void MainCourse_Print_FillsWorkbookWithItsLine()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cCom = GlobalVars.gComDatabase + ".dbo.";
                int nCourseId = BaseClass.ExecScalarParam("Insert Into " + cCom + "MainCourseMst (MainCourseName) Values (@p0); Select Max(MainCourseId) From " + cCom + "MainCourseMst", "ZZ COURSE PRINT").ToInt32();
                int nStdId = BaseClass.ExecScalarParam("Insert Into " + cCom + "StandardMst (StandardName) Values (@p0); Select Max(StandardId) From " + cCom + "StandardMst", "PRINT YEAR 1").ToInt32();
                BaseClass.ExecuteSQLParam("Insert Into " + cCom + "MainCourseDet (MainCourseId, StandardId, Months, Terms) Values (@p0, @p1, 12, 2)", nCourseId, nStdId);
                CopyToYear("MainCourseMst", "MainCourseId, MainCourseName");
                ExcelWorksheet sheet = PrintThroughFile("Liabrary.frmMainCourseMst", "COURSEPRINTTEST", "#MainCourseName#", "#StandardName#", "btnLast");
                BaseClass.ExecuteSQLParam("Delete From " + cCom + "MainCourseDet Where MainCourseId = @p0; Delete From " + cCom + "MainCourseMst Where MainCourseId = @p0; Delete From " +
                    GlobalVars.gCurDatabase + ".dbo.MainCourseMst Where MainCourseId = @p0", nCourseId);
                Assert.Equal(new[] { "ZZ COURSE PRINT", "PRINT YEAR 1" }, new[] { sheet?.Cells["A1"].Text, sheet?.Cells["B1"].Text });
            });
        }

        /// <summary>The common database's rows of a master missing from the year's database copied there with their ids, as saving does.</summary>
        static void CopyToYear(string cTable, string cColumns)
        {
            string cYear = GlobalVars.gCurDatabase + ".dbo." + cTable;
            BaseClass.ExecuteSQL("Set Identity_Insert " + cYear + " On; Insert Into " + cYear + " (" + cColumns + ") Select " + cColumns + " From " + GlobalVars.gComDatabase +
                ".dbo." + cTable + " Where " + cColumns.Split(',')[0] + " Not In (Select " + cColumns.Split(',')[0] + " From " + cYear + "); Set Identity_Insert " + cYear + " Off");
        }

        /// <summary>With the screen's control centre CHALLAN_SUMMARISED (its lines printed summarised), a bill of 3 x 40 of a GST12 item
        /// typed on cScreen (opened with cParam and entry SALE; lDirect: its lines come Direct) and saved, print file GST12PRINTTEST
        /// (A1 cMarkA1) set and Print pressed (Print in the options): the text A1 shows on the written sheet, null when none was
        /// written. The bill goes again.</summary>
        internal static string SaveAndPrintGst12Bill(string cScreen, string cParam, string cMenu, string cCenter, bool lDirect, string cMarkA1)
        {
            string cDb = GlobalVars.gCurDatabase + ".dbo.", cCenterTable = GlobalVars.gComDatabase + ".dbo.UserRepXml", cFile = "GST12PRINTTEST";
            int nPartyId = BaseClass.AddNewAccount("GST12 PRINT PARTY", "SALES", "SUNDRY DEBTORS", "");
            int nBookId = BaseClass.AddNewAccount("GST12 PRINT BOOK", "SALES BOOK", "SALES A/C", "");
            if (BaseClass.ExecScalarParam("Select Count(*) From " + cDb + "ItemMst Where ItemName = @p0", "GST12 PRINT ITEM").ToInt32() == 0)
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, SaleRate, GstId) Select @p0, 40, GstId From " + cDb + "GstMst Where GstName = 'GST12'", "GST12 PRINT ITEM");
            BaseClass.ExecuteSQLParam("Insert Into " + cCenterTable + " (RepName, RepStyle, CompId, XmlText) Values (@p0, @p0, @p1, @p2)",
                cCenter, GlobalVars.gnCompId, "<" + cCenter + "><column name=\"CHALLAN_SUMMARISED\" Value=\"Y\" /></" + cCenter + ">");
            Directory.CreateDirectory(PrintExcelFile.ExcelFilesPath);
            using (ExcelPackage package = new ExcelPackage())
            {
                package.Workbook.Worksheets.Add("Gst12Bill").Cells["A1"].Value = cMarkA1;
                package.SaveAs(new FileInfo(Path.Combine(PrintExcelFile.ExcelFilesPath, cFile + ".xlsx")));
            }
            Form frmMdi = L.NewMdi();
            DateTime dStart = DateTime.Now.AddSeconds(-1);
            Timer chooser = StartPrintChooser();
            try
            {
                frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, cScreen, cParam, new object[] { "SALE" }, cMenu);
                SaveBill(frm, nPartyId, nBookId, "GST12 PRINT ITEM", lDirect);
                SetPrintFile(frm, cParam, cFile);
                L.Click(frm, "btnLast", 500);
                L.Click(frm, "btnPrint", 1000);
                frm.Close();
            }
            finally
            {
                chooser.Dispose();
                frmMdi.Close();
                BaseClass.ExecuteSQLParam("Delete From " + GlobalVars.gComDatabase + ".dbo.FormExcel Where cFileName = @p0; Delete From " + cCenterTable + " Where RepName = @p1", cFile + ".xlsx", cCenter);
                string cSales = "(Select SaleId From " + cDb + "SaleMst Where AccId = @p0)";
                foreach (string cTable in new[] { "SaleDet Where SaleId In " + cSales, "JournalMst Where Entry = 'SALE' And RecordId In " + cSales,
                    "AdjBillMst Where Entry = 'SALE' And RecordId In " + cSales, "SaleMst Where AccId = @p0" })
                    BaseClass.ExecuteSQLParam("Delete From " + cDb + cTable, nPartyId);
            }
            // The written file is named by the bill number; its sheet is the template's.
            ExcelWorksheet sheet = new DirectoryInfo(Path.GetTempPath()).GetFiles("*.xlsx").Where(f => f.LastWriteTime >= dStart).OrderByDescending(f => f.LastWriteTime)
                .Select(f => new ExcelPackage(f).Workbook.Worksheets.FirstOrDefault(w => w.Name.StartsWith("Gst12Bill"))).FirstOrDefault(w => w != null);
            return sheet?.Cells["A1"].Text;
        }

        /// <summary>On a sale bill screen just opened: a new bill dated 16/06/2024 for the party and book (its lines Direct when lDirect),
        /// a line of 3 of cItem typed in the grid, Save.</summary>
        static void SaveBill(frmNavigation frm, int nPartyId, int nBookId, string cItem, bool lDirect)
        {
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
            if (lDirect)
            {
                ComboBox cboFromOrdChl = L.Find<ComboBox>(frm, "cboFromOrdChl");
                cboFromOrdChl.Focus();
                cboFromOrdChl.SelectedItem = "Direct";
                L.Leave(cboFromOrdChl);
                typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(cboFromOrdChl, new object[] { EventArgs.Empty });
            }
            DataGridView grd = L.Find<DataGridView>(frm, "grdPurc");
            grd.Focus();
            GridKeys.Enter(grd, "colItemId", cItem);
            GridKeys.Enter(grd, "ColQty", "3");
            GridKeys.Enter(grd, "ColRateApp", grd.Columns["ColQty"].HeaderText);
            GridKeys.TabTo(grd, "colItemId");
            frm.RaiseSave_Click();
            L.Pump(1000);
        }

        /// <summary>A timer that presses Print in the print options and closes any other modal dialog; the caller disposes it.</summary>
        static Timer StartPrintChooser()
        {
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
            return chooser;
        }

        /// <summary>Sets print file cFile for the screen (opened with cParam) in Set Print Files, through its grid and Save.</summary>
        static void SetPrintFile(frmNavigation frm, string cParam, string cFile)
        {
            using (frmFormExcel frmFiles = new frmFormExcel(frm.Name, cParam, frm.MenuName))
            {
                frmFiles.Show();
                L.Pump(500);
                DataGridView grdFiles = frmFiles.Controls.OfType<DataGridView>().Single();
                grdFiles.Focus();
                grdFiles.CurrentCell = grdFiles.Rows[0].Cells["cFileName"];
                GridKeys.Enter(grdFiles, "cFileName", cFile + ".xlsx");
                Button btnSave = frmFiles.Controls.OfType<Button>().Single(b => b.Text == "&Save");
                btnSave.Focus();
                btnSave.PerformClick();
                L.Pump(300);
            }
        }

        /// <summary>Opens a screen (it shows its last record, or the one cShowButton goes to), sets print file cFile (A1 cMarkA1, B1 cMarkB1) in Set Print Files and presses Print (Print in the options); the written workbook's sheet, null when none was written.</summary>
        static ExcelWorksheet PrintThroughFile(string cScreen, string cFile, string cMarkA1, string cMarkB1, string cShowButton = null)
        {
            Directory.CreateDirectory(PrintExcelFile.ExcelFilesPath);
            using (ExcelPackage package = new ExcelPackage())
            {
                ExcelWorksheet template = package.Workbook.Worksheets.Add("Print");
                template.Cells["A1"].Value = cMarkA1;
                template.Cells["B1"].Value = cMarkB1;
                package.SaveAs(new FileInfo(Path.Combine(PrintExcelFile.ExcelFilesPath, cFile + ".xlsx")));
            }
            Form frmMdi = L.NewMdi();
            DateTime dStart = DateTime.Now.AddSeconds(-1);
            Timer chooser = StartPrintChooser();
            frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, cScreen, null, null, "");
            L.Pump(1000);
            if (cShowButton != null)
                L.Click(frm, cShowButton, 1000);
            SetPrintFile(frm, "", cFile);
            L.Click(frm, "btnPrint", 1000);
            chooser.Dispose();
            frm.Close();
            frmMdi.Close();
            BaseClass.ExecuteSQLParam("Delete From " + GlobalVars.gComDatabase + ".dbo.FormExcel Where cFileName = @p0", cFile + ".xlsx");
            FileInfo written = new DirectoryInfo(Path.GetTempPath()).GetFiles(cFile + "_*.xlsx").Where(f => f.LastWriteTime >= dStart)
                .OrderByDescending(f => f.LastWriteTime).FirstOrDefault();
            return written == null ? null : new ExcelPackage(written).Workbook.Worksheets.First();
        }

        /// <summary>Batchwise Fees: a batch of a course with a Stnd/Year line and print file FEESBATCHPRINTTEST set, Print: the written
        /// workbook holds the batch's name and the line's standard (the print's query filtered the course id as a standard id, on columns
        /// a batch does not have).</summary>
        [Fact]
        public void FeesBatch_Print_FillsWorkbookWithItsLine()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cCom = GlobalVars.gComDatabase + ".dbo.";
                int nCourseId = BaseClass.ExecScalarParam("Insert Into " + cCom + "MainCourseMst (MainCourseName) Values (@p0); Select Max(MainCourseId) From " + cCom + "MainCourseMst", "ZZ BATCH PRINT COURSE").ToInt32();
                int nStdId = BaseClass.ExecScalarParam("Insert Into " + cCom + "StandardMst (StandardName) Values (@p0); Select Max(StandardId) From " + cCom + "StandardMst", "BATCH PRINT YEAR 1").ToInt32();
                int nFeesId = BaseClass.ExecScalarParam("Insert Into " + cCom + "FeesMst (FeesName, MainCourseId, Entry) Values (@p0, @p1, 'FEES'); Select Max(FeesId) From " + cCom + "FeesMst",
                    "ZZ BATCH PRINT", nCourseId).ToInt32();
                BaseClass.ExecuteSQLParam("Insert Into " + cCom + "FeesDet (FeesId, StandardId, Months, Terms) Values (@p0, @p1, 12, 2)", nFeesId, nStdId);
                string cYear = GlobalVars.gCurDatabase + ".dbo.FeesMst";
                BaseClass.ExecuteSQL("Set Identity_Insert " + cYear + " On; Insert Into " + cYear + " (FeesId, FeesName, MainCourseId, Entry) Select FeesId, FeesName, MainCourseId, Entry From " +
                    cCom + "FeesMst Where FeesId = " + nFeesId + "; Set Identity_Insert " + cYear + " Off");
                ExcelWorksheet sheet = PrintThroughFile("Liabrary.frmFeesBatchMst", "FEESBATCHPRINTTEST", "#FeesName#", "#StandardName#");
                BaseClass.ExecuteSQLParam("Delete From " + cCom + "FeesDet Where FeesId = @p0; Delete From " + cCom + "FeesMst Where FeesId = @p0; Delete From " + cYear + " Where FeesId = @p0; " +
                    "Delete From " + cCom + "MainCourseMst Where MainCourseId = @p1", nFeesId, nCourseId);
                Assert.Equal(new[] { "ZZ BATCH PRINT", "BATCH PRINT YEAR 1" }, new[] { sheet?.Cells["A1"].Text, sheet?.Cells["B1"].Text });
            });
        }
    }
}
