using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    [Collection("SqlServer")]
    public class SaleInvoiceTests
    {
        public SaleInvoiceTests(SqlServerFixture server)
        {
        }

        /// <summary>A sale invoice entered through frmSaleMst as the Sale Invoice menu opens it: date, party, sales book and one line
        /// (item, 10 at 50 on Qty, S-GST and C-GST 2.5 % each), Save. SaleMst and SaleDet hold 500 + 12.50 + 12.50 = 525; the journal
        /// debits the party and credits the book 525, and moves each tax from the book to its GST account (VAT_AC_EFFECT on).</summary>
        [Fact]
        public void SaleInvoice_SavedThroughScreen_PostsItsJournal()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nPartyId = BaseClass.AddNewAccount("SALE INVOICE PARTY", "SALES", "SUNDRY DEBTORS", "");
                int nBookId = BaseClass.AddNewAccount("SALE INVOICE BOOK", "SALES BOOK", "SALES A/C", "");
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName) Values (@p0)", "SALE INVOICE ITEM");
                int nItemId = BaseClass.ExecScalarParam("Select Max(ItemId) From " + cDb + "ItemMst Where ItemName = @p0", "SALE INVOICE ITEM").ToInt32();
                // The screen's control centre setting that posts the tax to the tax accounts.
                string cCenter = "frmSaleMst_SALE_Center";
                string cCenterTable = GlobalVars.gComDatabase + ".dbo.UserRepXml";
                BaseClass.ExecuteSQLParam("Insert Into " + cCenterTable + " (RepName, RepStyle, CompId, XmlText) Values (@p0, @p0, @p1, @p2)",
                    cCenter, GlobalVars.gnCompId, "<" + cCenter + "><column name=\"VAT_AC_EFFECT\" Value=\"Y\" /></" + cCenter + ">");
                Form frmMdi = LiabraryScreensTests.NewMdi();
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
                    Cell(grd, "colItemId", nItemId);
                    Cell(grd, "ColQty", "10");
                    Cell(grd, "ColRate", "50");
                    Cell(grd, "ColRateApp", grd.Columns["ColQty"].HeaderText);
                    Cell(grd, "ColSGstPer", "2.5");
                    Cell(grd, "ColCGstPer", "2.5");
                    grd.CurrentCell = grd.Rows[0].Cells["ColSrNo"];
                    LiabraryScreensTests.Pump(200);
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);

                    DataRow rowMst = Read("Select SaleId, BookId, TAmt, TSGstAmt, TCGstAmt, NetAmt, FinalAmt From " + cDb + "SaleMst Where AccId = " + nPartyId).Rows.Cast<DataRow>().Single();
                    int nSaleId = rowMst["SaleId"].ToInt32();
                    Assert.Equal(new object[] { nBookId, 500d, 12.5d, 12.5d, 525d, 525d }, new object[] { rowMst["BookId"].ToInt32(), rowMst["TAmt"].ToDouble(),
                        rowMst["TSGstAmt"].ToDouble(), rowMst["TCGstAmt"].ToDouble(), rowMst["NetAmt"].ToDouble(), rowMst["FinalAmt"].ToDouble() });
                    DataRow rowDet = Read("Select ItemId, Qty, Rate, Amt, SGstAmt, CGstAmt From " + cDb + "SaleDet Where SaleId = " + nSaleId).Rows.Cast<DataRow>().Single();
                    Assert.Equal(new object[] { nItemId, 10d, 50d, 500d, 12.5d, 12.5d }, new object[] { rowDet["ItemId"].ToInt32(), rowDet["Qty"].ToDouble(),
                        rowDet["Rate"].ToDouble(), rowDet["Amt"].ToDouble(), rowDet["SGstAmt"].ToDouble(), rowDet["CGstAmt"].ToDouble() });

                    int nSGstId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'S-GST A/C'").ToInt32();
                    int nCGstId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = 'C-GST A/C'").ToInt32();
                    DataTable dtLines = Read("Select DrAcId, CrAcId, Amount From " + cDb + "JournalMst Where Entry = 'SALE' And RecordId = " + nSaleId + " Order By JournalId");
                    Assert.Equal(new[] { new object[] { nPartyId, nBookId, 525d }, new object[] { nBookId, nSGstId, 12.5d }, new object[] { nBookId, nCGstId, 12.5d } },
                        dtLines.Rows.Cast<DataRow>().Select(r => new object[] { r["DrAcId"].ToInt32(), r["CrAcId"].ToInt32(), r["Amount"].ToDouble() }).ToArray());
                    Assert.Equal(525d, BaseClass.GetBalance(new DateTime(2024, 6, 15), nPartyId));
                    frm.Close();
                }
                frmMdi.Close();
                BaseClass.ExecuteSQLParam("Delete From " + cCenterTable + " Where RepName = @p0", cCenter);
            });
        }

        /// <summary>Types a value into a cell of the first line as a user does: enters the cell, edits it, and leaves it for the next.</summary>
        static void Cell(DataGridView grd, string cColumn, object value)
        {
            grd.CurrentCell = grd.Rows[0].Cells[cColumn];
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
        }

        static DataTable Read(string cSql)
        {
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, cSql);
            return dt;
        }
    }
}
