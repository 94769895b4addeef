/*
 * Saves a two-line sale invoice through SaleMstService, then reads it back by id with a new
 * SaleMstService and checks the header fields and each line. The test runs in the "SqlServer"
 * collection, so the shared fixture has already started the server and filled GlobalVars before
 * the constructor runs. The steps run in order: update the tables, build the connection string for
 * gCurDatabase, look up the cash account, save, then read back. The lines are added out of SrNo
 * order, so the read-back lines are sorted before they are compared.
 */
using System;
using System.Linq;
using Liabrary;
using Transaction.Models.SaleMst;
using Transaction.Models.Services;
using Xunit;

namespace Tests
{
    [Collection("SqlServer")]
    public class SaleMstServiceTests
    {
        /// <summary>
        /// xUnit injects this from the SqlServer collection, and building it has already set the
        /// server and database settings in GlobalVars.
        /// </summary>
        readonly SqlServerFixture server;

        public SaleMstServiceTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>A sale invoice with two lines saved through SaleMstService reads back whole (header and both lines, in
        /// SrNo order) through a fresh SaleMstService, that is through SaleMstDataAccessLayer and SaleMstContext.</summary>
        [Fact]
        public void SaleInvoice_WithTwoLines_ReadsBackWhole()
        {
            BaseClass.UpdateTables();
            // The connection string is built for gCurDatabase, which the fixture set to MAIN_2024.
            GlobalVars.connectionString = BaseClass.GetConnectionString(GlobalVars.gCurDatabase);
            // ToInt32 turns the scalar into the account id, and the saved header must carry this
            // id back.
            int nAccId = BaseClass.ExecScalar("Select AccId From " + GlobalVars.gCurDatabase + ".dbo.AccMst Where AccName = " + BaseClass.v2c("CASH A/C", "C")).ToInt32();

            SaleMst Salemst = new SaleMst();
            Salemst.Entry = "SALE";
            Salemst.Code = "SALE";
            Salemst.InvNo = 1;
            Salemst.InvDt = new DateTime(2024, 4, 1);
            Salemst.AccId = nAccId;
            Salemst.TAmt = 350;
            Salemst.NetAmt = 350;
            // SrNo 2 goes in before SrNo 1. Each Amt is Qty times Rate: 3 × 50 = 150 and 2 × 100 =
            // 200, which add up to the header's 350.
            Salemst.SaleDet.Add(new SaleDet { SrNo = 2, Qty = 3, Rate = 50, Amt = 150 });
            Salemst.SaleDet.Add(new SaleDet { SrNo = 1, Qty = 2, Rate = 100, Amt = 200 });
            new SaleMstService().Create(Salemst);
            // Create is expected to fill SaleId on the same object that was passed to it.
            Assert.True(Salemst.SaleId > 0);

            // A second, new service reads by the id, and .Result waits synchronously for the
            // Details task.
            SaleMst saved = new SaleMstService().Details(Salemst.SaleId).Result;

            Assert.NotNull(saved);
            Assert.Equal("SALE", saved.Entry);
            Assert.Equal(1, saved.InvNo);
            Assert.Equal(new DateTime(2024, 4, 1), saved.InvDt);
            Assert.Equal(350, saved.NetAmt);
            Assert.Equal(2, saved.SaleDet.Count);
            // Sorting by SrNo lines the arrays up as [SrNo 1, SrNo 2], whatever order the lines
            // come back in.
            SaleDet[] lines = saved.SaleDet.OrderBy(p => p.SrNo).ToArray();
            Assert.All(lines, p => Assert.Equal(saved.SaleId, p.SaleId));
            Assert.Equal(nAccId, saved.AccId);
            // The expected arrays are nullable because the line fields are compared as int? and
            // double?. After sorting they are Qty 2,3, Rate 100,50 and Amt 200,150.
            Assert.Equal(new int?[] { 1, 2 }, lines.Select(p => p.SrNo));
            Assert.Equal(new double?[] { 2, 3 }, lines.Select(p => p.Qty));
            Assert.Equal(new double?[] { 100, 50 }, lines.Select(p => p.Rate));
            Assert.Equal(new double?[] { 200, 150 }, lines.Select(p => p.Amt));
        }
    }
}
