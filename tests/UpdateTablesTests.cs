using System.Data;
using Liabrary;
using Xunit;

namespace Tests
{
    [Collection("SqlServer")]
    public class UpdateTablesTests
    {
        readonly SqlServerFixture server;

        public UpdateTablesTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>Update Tables builds the common and the company-year database from GetTables; the seeded CASH A/C is in both
        /// under one AccId, and a city linked into the year through UpdateInCurrent reads back from both.</summary>
        [Fact]
        public void UpdateTables_BuildsBothDatabases_MastersReadBackFromBoth()
        {
            BaseClass.UpdateTables();

            DataTable dtCom = new DataTable();
            BaseClass.FillTable(dtCom, "Select AccId, AccName From " + GlobalVars.gComDatabase + ".dbo.AccMst Where AccName = " + BaseClass.v2c("CASH A/C", "C"));
            DataTable dtCur = new DataTable();
            BaseClass.FillTable(dtCur, "Select AccId, AccName From " + GlobalVars.gCurDatabase + ".dbo.AccMst Where AccName = " + BaseClass.v2c("CASH A/C", "C"));
            Assert.Single(dtCom.Rows);
            Assert.Single(dtCur.Rows);
            Assert.Equal(dtCom.Rows[0]["AccId"].ToInt32(), dtCur.Rows[0]["AccId"].ToInt32());

            BaseClass.ExecuteSQL("Insert Into " + GlobalVars.gComDatabase + ".dbo.CityMst (CityName) Values (" + BaseClass.v2c("TEST CITY", "C") + ")");
            DataTable dtCity = new DataTable();
            BaseClass.FillTable(dtCity, "Select CityId From " + GlobalVars.gComDatabase + ".dbo.CityMst Where CityName = " + BaseClass.v2c("TEST CITY", "C"));
            int nCityId = dtCity.Rows[0]["CityId"].ToInt32();
            BaseClass.UpdateInCurrent("CityMst", "CityId", nCityId);
            DataTable dtCurCity = new DataTable();
            BaseClass.FillTable(dtCurCity, "Select CityId, CityName From " + GlobalVars.gCurDatabase + ".dbo.CityMst Where CityId = " + nCityId);
            Assert.Single(dtCurCity.Rows);
            Assert.Equal("TEST CITY", dtCurCity.Rows[0]["CityName"].Tostring());
        }

        /// <summary>Update Tables run twice (Tools > Update Tables) adds the Add Less 'DISC' rows once: Payment, Receipt and JV.</summary>
        [Fact]
        public void UpdateTables_RunTwice_KeepsThreeDiscRows()
        {
            BaseClass.UpdateTables();
            BaseClass.UpdateTables();
            Assert.Equal(3, BaseClass.ExecScalar("Select Count(*) From " + GlobalVars.gCurDatabase + ".dbo.AddLessMst Where Fld1Caption = 'DISC'").ToInt32());
        }
    }
}
