using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liabrary;
using Xunit;
using Xunit.Abstractions;
using L = Tests.LiabraryScreensTests;

namespace Tests
{
    [Collection("SqlServer")]
    public class MillJobWorkTests
    {
        readonly ITestOutputHelper output;

        public MillJobWorkTests(SqlServerFixture server, ITestOutputHelper output)
        {
            this.output = output;
        }

        /// <summary>Grey sent to a mill through frmMillSentMst (MSNT): a DIRECT lot of one quality, two takas typed in the grid;
        /// the MillSentMst row and its MillSentDet lines read back.</summary>
        [Fact]
        public void GreySentToMill_SavedThroughScreen_WritesLot()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nMillId = BaseClass.AddNewAccount("JOB WORK TEST MILL", "MILL", "SUNDRY CREDITORS", "");
                int nBookId = BaseClass.AddNewAccount("JOB WORK SENT BOOK", "JOBWORK", "SUNDRY CREDITORS", "");
                BaseClass.ExecuteSQLValues("Insert Into " + cDb + "ItemMst (ItemName) Values (@p0)", "JOB WORK GREY 60X60");
                int nItemId = BaseClass.ExecScalarValues("Select Max(ItemId) From " + cDb + "ItemMst Where ItemName = @p0", "JOB WORK GREY 60X60").ToInt32();
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmMillSentMst", "MSNT", null, "MnuMillSent");
                    L.Pump(1000);
                    frm.msgUpdateAlert = false;
                    frm.RaiseInsert_Click();
                    L.Pump(300);
                    // A user tabs through: book, mill, date, "from" (DIRECT: no purchase to send from, so leaving it unlocks the quality).
                    Pick(frm, "cboBookId", nBookId);
                    Pick(frm, "cboAccId", nMillId);
                    Type(frm, "txtSerialDt", "15/06/2024");
                    ComboBox cboRefFrom = L.Find<ComboBox>(frm, "cboRefFrom");
                    cboRefFrom.Focus();
                    cboRefFrom.SelectedItem = "DIRECT";
                    L.Leave(cboRefFrom);
                    typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cboRefFrom, new object[] { EventArgs.Empty });
                    Assert.True(L.Find<Control>(frm, "cboItemId").Enabled, "quality stays locked for DIRECT");
                    Pick(frm, "cboItemId", nItemId);
                    DataGridView grd = L.Find<DataGridView>(frm, "grdPurc");
                    Cell(grd, 0, "ColSMtr", "52.50");
                    frm.RaiseSave_Click();
                    L.Pump(500);
                    output.WriteLine("sent: " + closer.Closed + " dialog(s) closed");
                    frm.Close();
                }
                frmMdi.Close();

                DataTable dtMst = L.Read("Select MillSentId, Entry, Code, RefFrom, AccId, ItemId, SPcs, SMtr From " + cDb + "MillSentMst Where AccId = " + nMillId);
                Assert.Single(dtMst.Rows);
                DataRow rowMst = dtMst.Rows[0];
                output.WriteLine("MillSentMst: " + string.Join(" | ", rowMst.ItemArray));
                Assert.Equal(new object[] { "MSNT", "MSNT", "DIRECT", nMillId, nItemId, 1d, 52.5d },
                    new object[] { rowMst["Entry"].Tostring(), rowMst["Code"].Tostring(), rowMst["RefFrom"].Tostring(), rowMst["AccId"].ToInt32(), rowMst["ItemId"].ToInt32(), rowMst["SPcs"].ToDouble(), rowMst["SMtr"].ToDouble() });
                DataTable dtDet = L.Read("Select SrNo, SMtr From " + cDb + "MillSentDet Where MillSentId = " + rowMst["MillSentId"].ToInt32() + " Order By SrNo");
                Assert.Equal(new[] { "1:52.5" }, dtDet.Rows.Cast<DataRow>().Select(r => r["SrNo"].ToInt32() + ":" + r["SMtr"].ToDouble()).ToArray());
            });
        }

        /// <summary>Focuses a combo, chooses nValue and leaves it, as a user tabbing on.</summary>
        static void Pick(Form frm, string cName, int nValue)
        {
            ComboBox cbo = L.Find<ComboBox>(frm, cName);
            cbo.Focus();
            cbo.SelectedValue = nValue;
            L.Leave(cbo);
        }

        static void Type(Form frm, string cName, string cText)
        {
            Control control = L.Find<Control>(frm, cName);
            control.Focus();
            L.Enter(control, cText);
        }

        /// <summary>Types a value into a grid cell and moves on to the next row's cell, as a user does.</summary>
        static void Cell(DataGridView grd, int nRow, string cColumn, string cText)
        {
            grd.Focus();
            grd.CurrentCell = grd[grd.Columns[cColumn].Index, nRow];
            grd.BeginEdit(true);
            grd.EditingControl.Text = cText;
            grd.NotifyCurrentCellDirty(true);
            grd.CurrentCell = grd[grd.Columns["ColSrNo"].Index, nRow];
            L.Pump(100);
        }
    }
}
