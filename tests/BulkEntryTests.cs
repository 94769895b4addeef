using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    /// <summary>Agent Party Item Rate lines, Sale / Challan Bulk postings, a blank date on the bulk screen, and closing Sale Retailer Order.</summary>
    [Collection("SqlServer")]
    public class BulkEntryTests
    {
        public BulkEntryTests(SqlServerFixture server)
        {
        }

        /// <summary>The agent's parties and items: agent, sales book, two parties of the agent, two items.</summary>
        static int[] Masters(string cPrefix)
        {
            LiabraryScreensTests.PrepareCompany();
            int nAgentId = BaseClass.AddNewAccount(cPrefix + " AGENT", "AGENT", "SUNDRY CREDITORS", "");
            int nBookId = BaseClass.AddNewAccount(cPrefix + " BOOK", "SALES BOOK", "SALES A/C", "");
            int nParty1 = BaseClass.AddNewAccount(cPrefix + " MEHTA", "SALES", "SUNDRY DEBTORS", "");
            int nParty2 = BaseClass.AddNewAccount(cPrefix + " KAPOOR", "SALES", "SUNDRY DEBTORS", "");
            foreach (string cDb in new[] { GlobalVars.gComDatabase, GlobalVars.gCurDatabase })
            {
                BaseClass.ExecuteSQLParam("Update " + cDb + ".dbo.AccMst Set AgentId = @p0 Where AccId In (@p1, @p2)", nAgentId, nParty1, nParty2);
            }
            string cCur = GlobalVars.gCurDatabase + ".dbo.";
            BaseClass.ExecuteSQLParam("Insert Into " + cCur + "ItemMst (ItemName) Values (@p0)", cPrefix + " RAYON");
            BaseClass.ExecuteSQLParam("Insert Into " + cCur + "ItemMst (ItemName) Values (@p0)", cPrefix + " VOILE");
            int nItem1 = BaseClass.ExecScalarParam("Select Max(ItemId) From " + cCur + "ItemMst Where ItemName = @p0", cPrefix + " RAYON").ToInt32();
            int nItem2 = BaseClass.ExecScalarParam("Select Max(ItemId) From " + cCur + "ItemMst Where ItemName = @p0", cPrefix + " VOILE").ToInt32();
            return new[] { nAgentId, nBookId, nParty1, nParty2, nItem1, nItem2 };
        }

        /// <summary>Agent Party Item Rate: agent, book and two lines typed (party, item, rate), Save. Opening Party Item Rate afterwards
        /// leaves both lines, each carrying the header's agent.</summary>
        [Fact]
        public void AgentRate_Lines_SurvivePartyItemRate()
        {
            Sta.Run(() =>
            {
                int[] ids = Masters("APIR");
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmAgentPartyItemRate", "APIR", null, "mnuAgentPartyItmRate");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    Pick(frm, "cboAgentId", ids[0]);
                    Pick(frm, "cboBookId", ids[1]);
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdPurc");
                    grd.Focus();
                    GridKeys.Enter(grd, "ColAccId", "APIR MEHTA");
                    GridKeys.Enter(grd, "ColItemId", "APIR RAYON");
                    GridKeys.Enter(grd, "colCommPerc", "4.5");
                    GridKeys.Enter(grd, "ColAccId", "APIR KAPOOR");
                    GridKeys.Enter(grd, "ColItemId", "APIR VOILE");
                    GridKeys.Enter(grd, "colCommPerc", "6");
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    frm.Close();
                    LiabraryScreensTests.Pump(300);

                    Form frmRate = BaseClass.OpenChildForm(frmMdi, "Liabrary.frmPartyItemMst", "PRAT", null, "mnuPartyItemMst");
                    LiabraryScreensTests.Pump(1000);
                    frmRate.Close();
                }
                frmMdi.Close();
                DataTable dt = LiabraryScreensTests.Read("Select D.AccId, D.ItemId, D.AgentId, D.CommPerc From " + cDb + "PartyItemDet D Inner Join " + cDb +
                    "PartyItemMst M On M.PartyItemId = D.PartyItemId Where M.AgentId = " + ids[0] + " Order By D.PartyItemDetId");
                Assert.Equal(new[] { new object[] { ids[2], ids[4], ids[0], 4.5 }, new object[] { ids[3], ids[5], ids[0], 6d } },
                    dt.Rows.Cast<DataRow>().Select(r => new object[] { r["AccId"].ToInt32(), r["ItemId"].ToInt32(), r["AgentId"].ToInt32(), r["CommPerc"].ToDouble() }).ToArray());
            });
        }

        static void Pick(Form frm, string cName, int nValue)
        {
            ComboBox combo = LiabraryScreensTests.Find<ComboBox>(frm, cName);
            combo.Focus();
            combo.SelectedValue = nValue;
            LiabraryScreensTests.Leave(combo);
        }
    }
}
