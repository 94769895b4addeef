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

        /// <summary>Grey sent to a mill through frmMillSentMst (MSNT: a DIRECT lot of one quality, one taka typed in the grid), then
        /// received back through frmMillRcvdMst (MRCV) against that lot, chosen from the pending lots: the rows of both read back.</summary>
        [Fact]
        public void GreySentToMill_ReceivedBack_WritesLotAndReceipt()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nMillId = BaseClass.AddNewAccount("JOB WORK TEST MILL", "MILL", "SUNDRY CREDITORS", "");
                int nBookId = BaseClass.AddNewAccount("JOB WORK TEST BOOK", "JOBWORK", "SUNDRY CREDITORS", "");
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName) Values (@p0)", "JOB WORK GREY 60X60");
                int nItemId = BaseClass.ExecScalarParam("Select Max(ItemId) From " + cDb + "ItemMst Where ItemName = @p0", "JOB WORK GREY 60X60").ToInt32();
                int nSentId = -1;
                // The receipt's lot list gets the sent lot chosen with Enter; other dialogs (message boxes) are closed.
                Timer closer = new Timer { Interval = 200 };
                closer.Tick += (o, ev) =>
                {
                    foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        DataGridView grdList = dlg is frmSelectionList ? L.Find<DataGridView>(dlg, "grdSelection") : null;
                        DataGridViewRow row = grdList == null ? null : grdList.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells["MillSentId"].Value.ToInt32() == nSentId);
                        if (row == null)
                        {
                            dlg.Close();
                            continue;
                        }
                        grdList.CurrentCell = row.Cells["SerialNo"];
                        Raise(grdList, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                    }
                };
                closer.Start();
                Form frmMdi = L.NewMdi();

                // A user tabs through: book, mill, date, "from" (DIRECT: no purchase to send from, so leaving it unlocks the quality).
                frmNavigation frm = Open(frmMdi, "Transaction.frmMillSentMst", "MSNT", "MnuMillSent", nBookId, nMillId, "15/06/2024");
                ComboBox cboRefFrom = L.Find<ComboBox>(frm, "cboRefFrom");
                cboRefFrom.Focus();
                cboRefFrom.SelectedItem = "DIRECT";
                L.Leave(cboRefFrom);
                Raise(cboRefFrom, "OnLeave", EventArgs.Empty);
                Assert.True(L.Find<Control>(frm, "cboItemId").Enabled, "quality stays locked for DIRECT");
                Pick(frm, "cboItemId", nItemId);
                DataGridView grd = L.Find<DataGridView>(frm, "grdPurc");
                grd.Focus();
                grd.CurrentCell = grd[grd.Columns["ColSMtr"].Index, 0];
                grd.BeginEdit(true);
                grd.EditingControl.Text = "52.50";
                grd.NotifyCurrentCellDirty(true);
                grd.CurrentCell = grd[grd.Columns["ColSrNo"].Index, 0];
                frm.RaiseSave_Click();
                L.Pump(500);
                frm.Close();

                DataRow rowMst = L.Read("Select Entry, Code, RefFrom, AccId, ItemId, SPcs, SMtr From " + cDb + "MillSentMst Where AccId = " + nMillId).Rows.Cast<DataRow>().Single();
                output.WriteLine("MillSentMst: " + string.Join(" | ", rowMst.ItemArray));
                Assert.Equal(new object[] { "MSNT", "MSNT", "DIRECT", nMillId, nItemId, 1d, 52.5d }, Values(rowMst, 3, 2));
                nSentId = BaseClass.ExecScalar("Select MillSentId From " + cDb + "MillSentMst Where AccId = " + nMillId).ToInt32();
                DataTable dtDet = L.Read("Select SrNo, SMtr From " + cDb + "MillSentDet Where MillSentId = " + nSentId);
                Assert.Equal(new[] { "1:52.5" }, dtDet.Rows.Cast<DataRow>().Select(r => r["SrNo"].ToInt32() + ":" + r["SMtr"].ToDouble()).ToArray());

                // The finished goods come back: Space on the grid's serial cell lists the mill's pending lots and the lot is chosen.
                frm = Open(frmMdi, "Transaction.frmMillRcvdMst", "MRCV", "mnuMillRcvd", nBookId, nMillId, "20/06/2024");
                grd = L.Find<DataGridView>(frm, "grdPurc");
                grd.Focus();
                grd.CurrentCell = grd[grd.Columns["ColSrNo"].Index, 0];
                Raise(grd, "OnKeyPress", new KeyPressEventArgs(' '));
                L.Pump(300);
                GridKeys.Enter(grd, "ColFItemId", "JOB WORK GREY 60X60");
                Assert.NotEqual("ColFItemId", grd.CurrentCell.OwningColumn.Name);
                frm.RaiseSave_Click();
                L.Pump(500);
                frm.Close();
                frmMdi.Close();
                closer.Dispose();

                DataRow rowRcvd = L.Read("Select MillRcvdMst.Entry, MillRcvdMst.Code, MillRcvdMst.AccId, MillRcvdDet.MillSentId, MillRcvdDet.ItemId, MillRcvdDet.FItemId, MillRcvdDet.Pcs, MillRcvdDet.Mtr, MillRcvdDet.FPcs, MillRcvdDet.FMtr From "
                    + cDb + "MillRcvdMst Join " + cDb + "MillRcvdDet On MillRcvdDet.MillRcvdId = MillRcvdMst.MillRcvdId Where MillRcvdMst.AccId = " + nMillId).Rows.Cast<DataRow>().Single();
                output.WriteLine("MillRcvdMst+Det: " + string.Join(" | ", rowRcvd.ItemArray));
                Assert.Equal(new object[] { "MRCV", "MRCV", nMillId, nSentId, nItemId, nItemId, 1d, 52.5d, 1d, 52.5d }, Values(rowRcvd, 2, 4));
                // The entries go again, so the mill reports' totals in the other tests stay their own.
                foreach (string cTable in new[] { "MillRcvdDet Where MillRcvdId In (Select MillRcvdId From " + cDb + "MillRcvdMst Where AccId = @p0)",
                    "MillRcvdMst Where AccId = @p0", "MillSentDet Where MillSentId = @p1", "MillSentMst Where AccId = @p0" })
                    BaseClass.ExecuteSQLParam("Delete From " + cDb + cTable, nMillId, nSentId);
            });
        }

        /// <summary>A mill dispatch (MSNT) raised From MILL on a receipt row: the roll list offers the roll that came back on that row
        /// (it went out on an earlier dispatch), and the roll chosen becomes the dispatch's grid line.</summary>
        [Fact]
        public void MillSentFromMillReceipt_ListsReceivedRolls()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nMillId = BaseClass.AddNewAccount("ROLL TEST MILL", "MILL", "SUNDRY CREDITORS", "");
                int nBookId = BaseClass.AddNewAccount("ROLL TEST BOOK", "JOBWORK", "SUNDRY CREDITORS", "");
                int nItemId = BaseClass.ExecScalarParam("Insert Into " + cDb + "ItemMst (ItemName) Values (@p0); Select Max(ItemId) From " + cDb + "ItemMst", "ROLL TEST FINISH 60X60").ToInt32();
                // Roll 7 went to the mill on dispatch 901 and came back on receipt 901.
                int nTakaId = BaseClass.ExecScalar("Insert Into " + cDb + "TakaDet (SrNo, TakaNo, Pcs, Mtr) Values (1, 7, 1, 48.5); Select Max(TakaDetId) From " + cDb + "TakaDet").ToInt32();
                int nSentId = BaseClass.ExecScalarParam("Insert Into " + cDb + "MillSentMst (Entry, Code, SerialNo, SerialDt, RefFrom, AccId, BookId, ItemId, SPcs, SMtr) " +
                    "Values ('MSNT', 'MSNT', 901, @p0, 'DIRECT', @p1, @p2, @p3, 1, 48.5); Select Max(MillSentId) From " + cDb + "MillSentMst", new DateTime(2024, 6, 10), nMillId, nBookId, nItemId).ToInt32();
                int nSentDetId = BaseClass.ExecScalarParam("Insert Into " + cDb + "MillSentDet (MillSentId, TakaDetId, SrNo, SPcs, SMtr) Values (@p0, @p1, 1, 1, 48.5); Select Max(MillSentDetId) From " + cDb + "MillSentDet", nSentId, nTakaId).ToInt32();
                int nRcvdId = BaseClass.ExecScalarParam("Insert Into " + cDb + "MillRcvdMst (Entry, Code, SerialNo, SerialDt, AccID, BookID) Values ('MRCV', 'MRCV', 901, @p0, @p1, @p2); Select Max(MillRcvdId) From " + cDb + "MillRcvdMst",
                    new DateTime(2024, 6, 20), nMillId, nBookId).ToInt32();
                int nRcvdDetId = BaseClass.ExecScalarParam("Insert Into " + cDb + "MillRcvdDet (MillRcvdId, SrNo, MillSentID, ItemId, FItemId, Pcs, Mtr, FPcs, FMtr) Values (@p0, 1, @p1, @p2, @p2, 1, 48.5, 1, 48.5); Select Max(MillRcvdDetId) From " + cDb + "MillRcvdDet",
                    nRcvdId, nSentId, nItemId).ToInt32();
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "MillRcvdSubDet (MillRcvdDetId, MillSentDetId, SrNo, fMtr) Values (@p0, @p1, 1, 48.5)", nRcvdDetId, nSentDetId);
                // The receipt row is chosen from the source list and roll 7 from the roll list, each with Enter; other dialogs are closed.
                Timer closer = new Timer { Interval = 200 };
                closer.Tick += (o, ev) =>
                {
                    foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        DataGridView grdList = dlg is frmSelectionList ? L.Find<DataGridView>(dlg, "grdSelection") : null;
                        string cKey = grdList == null ? null : grdList.Columns.Contains("TakaDetId") ? "TakaDetId" : grdList.Columns.Contains("MillRcvdDetId") ? "MillRcvdDetId" : null;
                        int nKey = cKey == "TakaDetId" ? nTakaId : nRcvdDetId;
                        DataGridViewRow row = cKey == null ? null : grdList.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells[cKey].Value.ToInt32() == nKey);
                        if (row == null)
                        {
                            dlg.Close();
                            continue;
                        }
                        grdList.CurrentCell = row.Cells[cKey];
                        Raise(grdList, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                    }
                };
                closer.Start();
                Form frmMdi = L.NewMdi();

                frmNavigation frm = Open(frmMdi, "Transaction.frmMillSentMst", "MSNT", "MnuMillSent", nBookId, nMillId, "25/06/2024");
                ComboBox cboRefFrom = L.Find<ComboBox>(frm, "cboRefFrom");
                cboRefFrom.Focus();
                cboRefFrom.SelectedItem = "MILL";
                L.Leave(cboRefFrom);
                Raise(cboRefFrom, "OnLeave", EventArgs.Empty);
                L.Pump(300);
                DataGridView grd = L.Find<DataGridView>(frm, "grdPurc");
                string[] aLines = grd.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["ColSMtr"].Value.ToDouble().ToString()).ToArray();
                frm.Close();
                frmMdi.Close();
                closer.Dispose();
                foreach (string cTable in new[] { "MillRcvdSubDet Where MillRcvdDetId = @p1", "MillRcvdDet Where MillRcvdId = @p2", "MillRcvdMst Where MillRcvdId = @p2",
                    "MillSentDet Where MillSentId In (Select MillSentId From " + cDb + "MillSentMst Where AccId = @p0)", "MillSentMst Where AccId = @p0", "TakaDet Where TakaDetId = @p3" })
                    BaseClass.ExecuteSQLParam("Delete From " + cDb + cTable, nMillId, nRcvdDetId, nRcvdId, nTakaId);

                Assert.Equal(new[] { "48.5" }, aLines);
            });
        }

        /// <summary>Grey Purchase (GPUR), 100 m at 20 on metres with an add amount of 33.33 typed, then a less percent of 10 changed to
        /// 5: the less amount follows the percent (100.00) and the add amount stays 33.33 (the less percent cleared the add amount, which
        /// came back from its rounded percent as 33.40, and left the old less amount to put the percent back to 10).</summary>
        [Fact]
        public void GreyPurchase_LessPercentChanged_KeepsAddAmount()
        {
            Sta.Run(() =>
            {
                L.PrepareCompany();
                Form frmMdi = L.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmGreyPurcMst", "GPUR", null, "MnuGreyPurchase");
                    L.Pump(1000);
                    frm.RaiseInsert_Click();
                    L.Pump(300);
                    foreach (string[] aBox in new[] { new[] { "cboRateApp", "M" }, new[] { "txtTMtr", "100" }, new[] { "txtRate", "20" }, new[] { "txtAddAmt", "33.33" },
                        new[] { "txtLessPer", "10" }, new[] { "txtLessPer", "5" } })
                    {
                        Control box = L.Find<Control>(frm, aBox[0]);
                        box.Focus();
                        L.Enter(box, aBox[1]);
                    }
                    Assert.Equal(new[] { 100d, 33.33d }, new[] { L.Find<Control>(frm, "txtLessAmt").Text.ToDouble(), L.Find<Control>(frm, "txtAddAmt").Text.ToDouble() });
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Opens a screen as its menu entry does, adds an entry and fills its book, mill and date as a user tabbing on.</summary>
        static frmNavigation Open(Form frmMdi, string cForm, string cMode, string cMenuKey, int nBookId, int nMillId, string cDate)
        {
            frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, cForm, cMode, null, cMenuKey);
            L.Pump(1000);
            frm.msgUpdateAlert = false;
            frm.RaiseInsert_Click();
            L.Pump(300);
            bool lSent = cForm.EndsWith("SentMst");
            Pick(frm, lSent ? "cboBookId" : "cboBookID", nBookId);
            Pick(frm, lSent ? "cboAccId" : "cboAccID", nMillId);
            Control txtSerialDt = L.Find<Control>(frm, "txtSerialDt");
            txtSerialDt.Focus();
            L.Enter(txtSerialDt, cDate);
            return frm;
        }

        static void Pick(Form frm, string cName, int nValue)
        {
            ComboBox cbo = L.Find<ComboBox>(frm, cName);
            cbo.Focus();
            cbo.SelectedValue = nValue;
            L.Leave(cbo);
        }

        static void Raise(Control control, string cMethod, EventArgs e)
        {
            typeof(Control).GetMethod(cMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>The row's first nText columns as text, the next nIds as ids, the rest as quantities.</summary>
        static object[] Values(DataRow row, int nText, int nIds)
        {
            return row.ItemArray.Select((v, i) => i < nText ? (object)v.Tostring() : i < nText + nIds ? (object)v.ToInt32() : v.ToDouble()).ToArray();
        }
    }
}
