/*
 * Drives two cash reports end to end on an STA thread. Each test posts journal lines straight into
 * the ledger, opens the report as a child of an off-screen MDI form the way its menu does, sets
 * the filter controls, clicks Show and reads the grid's underlying DataTable. The first test also
 * exports to a temporary workbook and reads it back with EPPlus. The second works out its expected
 * opening from GetBalance rather than a fixed figure, so rows left by other tests in the shared
 * database do not upset it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using OfficeOpenXml;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Tests in the same xUnit collection share the SqlServerFixture and never run in parallel,
    /// which matters because they all write to one database.
    /// </summary>
    [Collection("SqlServer")]
    public class RepCashBalanceTests
    {
        public RepCashBalanceTests(SqlServerFixture server)
        {
        }

        /// <summary>The cash balance report, opened through OpenChildForm as its menu does, shows the day's receipts and payments of
        /// the cash book with the running balance, totals them, and its Excel export holds the same figures.</summary>
        [Fact]
        public void CashBalance_ShowsTotalsAndExportsThem()
        {
            Sta.Run(() =>
            {
                BaseClass.UpdateTables();
                // With en-GB the report's date boxes read dates day first, so 11/08/2024 in the
                // second test is 11 August.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
                GlobalVars.IsAdminUser = true;
                GlobalVars.FyStartDate = new DateTime(2024, 4, 1);
                GlobalVars.FyEndDate = new DateTime(2025, 3, 31);
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nCashId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'CASH A/C'").ToInt32();
                int nPartyId = BaseClass.AddNewAccount("CASH BALANCE TEST PARTY", "SALES", "SUNDRY DEBTORS", "");
                DateTime dDate = new DateTime(2024, 7, 20);
                // CVR debits cash and credits the party for 1000, and the CVP below swaps the
                // sides for 300, so the day nets 700 into cash.
                BaseClass.AddToJournal(9101, 0, "CASH", "CVR", 1, "", dDate, nCashId, nPartyId, 1000, "", "1", "Liabrary.frmBankEntry");
                BaseClass.AddToJournal(9102, 0, "CASH", "CVP", 2, "", dDate, nPartyId, nCashId, 300, "", "2", "Liabrary.frmBankEntry");

                // The form sits far off screen and out of the taskbar, so the MDI host stays
                // hidden while still being a real, shown form that children can attach to.
                Form frmMdi = new Form { IsMdiContainer = true, StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(-5000, -5000), ShowInTaskbar = false };
                frmMdi.Show();
                using (DialogCloser closer = new DialogCloser())
                {
                    RepOptions rep = (RepOptions)BaseClass.OpenChildForm(frmMdi, "Liabrary.RepCashBalance", null, null, "RepCashBalance");
                    // Pumps pending messages so the report finishes loading its controls before
                    // they are looked up.
                    Application.DoEvents();
                    ComboBox cboAccId = (ComboBox)rep.Controls.Find("cboAccId", true)[0];
                    cboAccId.SelectedValue = nCashId;
                    rep.btnShow.PerformClick();
                    Application.DoEvents();

                    // DataTable filter expressions read # dates month first whatever the culture,
                    // so this is 20 July. Single fails if that day has no row or more than one.
                    DataRow row = ((DataView)rep.gridControl1.DataSource).Table.Select("Date = #07/20/2024#").Single();
                    Assert.Equal(1000, row["DrAmt"].ToDouble());
                    Assert.Equal(300, row["CrAmt"].ToDouble());
                    // The balance must be the opening plus 1000 minus 300, compared to 2 decimal
                    // places because the amounts are doubles.
                    Assert.Equal(row["OpAmt"].ToDouble() + 700, row["BalAmt"].ToDouble(), 2);

                    // A GUID in the name keeps repeated runs from colliding on the same temp file.
                    string cFile = Path.Combine(Path.GetTempPath(), "RepCashBalance-" + Guid.NewGuid().ToString("N") + ".xlsx");
                    rep.ExportToExcel(cFile);
                    using (ExcelPackage package = new ExcelPackage(new FileInfo(cFile)))
                    {
                        ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                        // Only the presence of the figures is checked, not the cells that hold
                        // them.
                        var values = sheet.Cells.Where(c => c.Value != null).Select(c => c.Value.ToDouble()).ToList();
                        Assert.Contains(1000d, values);
                        Assert.Contains(300d, values);
                    }
                    rep.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Roj Mel with no book picked covers every cash book: its opening is the balance of each cash account the day before,
        /// summed, here with a second cash account that took 700 on 10/08/2024.</summary>
        [Fact]
        public void Rojmel_NoBookPicked_OpensWithEveryCashAccount()
        {
            Sta.Run(() =>
            {
                BaseClass.UpdateTables();
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
                GlobalVars.IsAdminUser = true;
                GlobalVars.FyStartDate = new DateTime(2024, 4, 1);
                GlobalVars.FyEndDate = new DateTime(2025, 3, 31);
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nCashId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'CASH A/C'").ToInt32();
                int nCash2Id = BaseClass.AddNewAccount("ROJMEL SECOND CASH", "CASH", "CASH BALANCE IN HAND", "");
                int nPartyId = BaseClass.AddNewAccount("ROJMEL OPENING PARTY", "SALES", "SUNDRY DEBTORS", "");
                // The 700 lands in the second cash account the day before the report date, so it
                // belongs in the opening. The 100 on 11/08 falls inside the period and must not be
                // counted there.
                BaseClass.AddToJournal(9111, 0, "CASH", "CVR", 1, "", new DateTime(2024, 8, 10), nCash2Id, nPartyId, 700, "", "1", "Liabrary.frmBankEntry");
                BaseClass.AddToJournal(9112, 0, "CASH", "CVR", 2, "", new DateTime(2024, 8, 11), nCashId, nPartyId, 100, "", "2", "Liabrary.frmBankEntry");
                DataTable dtCash = new DataTable();
                BaseClass.FillTable(dtCash, "Select AccId From " + cDb + "AccMst Where AccType = 'CASH'");
                // The expected opening is each CASH account's balance as at 10/08/2024, summed.
                // For example, if every cash account stood at zero before, this gives 700.
                double nOpening = dtCash.Rows.Cast<DataRow>().Sum(r => BaseClass.GetBalance(new DateTime(2024, 8, 10), r["AccId"].ToInt32()));

                Form frmMdi = new Form { IsMdiContainer = true, StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(-5000, -5000), ShowInTaskbar = false };
                frmMdi.Show();
                using (DialogCloser closer = new DialogCloser())
                {
                    RepOptions rep = (RepOptions)BaseClass.OpenChildForm(frmMdi, "Liabrary.RepRojmel", null, null, "RepRojmel");
                    Application.DoEvents();
                    rep.Controls.Find("txtFDate", true)[0].Text = "11/08/2024";
                    rep.Controls.Find("txtTDate", true)[0].Text = "11/08/2024";
                    rep.btnShow.PerformClick();
                    Application.DoEvents();

                    // An opening can sit on either side depending on its sign, so Dr minus Cr over
                    // the OPENING rows gives its signed amount to compare.
                    double nShown = ((DataView)rep.gridControl1.DataSource).Table.Select()
                        .Where(r => r["DrName"].Tostring() == "OPENING" || r["CrName"].Tostring() == "OPENING").Sum(r => r["DrAmt"].ToDouble() - r["CrAmt"].ToDouble());
                    Assert.Equal(nOpening, nShown, 2);
                    rep.Close();
                }
                frmMdi.Close();
            });
        }
    }
}
