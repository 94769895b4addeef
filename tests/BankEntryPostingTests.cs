using System;
using System.Data;
using Liabrary;
using Xunit;

namespace Tests
{
    [Collection("SqlServer")]
    public class BankEntryPostingTests
    {
        readonly SqlServerFixture server;

        public BankEntryPostingTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>A cash payment (CVP) saved the way frmBankEntry saves it (DeleFromJournal, then its own journal insert) and a cash
        /// receipt (CVR) posted through AddToJournal as frmBillAdjustDetNew posts frmBankEntry vouchers: the journal lines, AccMst.CurBal
        /// and GetBalance follow them, and DeleFromJournal takes them away again.</summary>
        [Fact]
        public void CashPaymentAndReceipt_PostAndDelete_BalancesFollow()
        {
            BaseClass.UpdateTables();
            string cDb = GlobalVars.gCurDatabase + ".dbo.";
            DateTime dDate = new DateTime(2024, 6, 15);

            int nCashId = BaseClass.ExecScalar("Select AccId From " + cDb + "AccMst Where AccName = " + BaseClass.v2c("CASH A/C", "C")).ToInt32();
            int nPartyId = BaseClass.AddNewAccount("BANK ENTRY TEST PARTY", "SALES", "SUNDRY DEBTORS", "");
            Assert.True(nCashId > 0);
            Assert.True(nPartyId > 0);
            Assert.Equal(nPartyId, BaseClass.AddNewAccount("BANK ENTRY TEST PARTY", "SALES", "SUNDRY DEBTORS", ""));
            double nCashBefore = BaseClass.GetBalance(dDate, nCashId);

            // The payment voucher as frmBankEntry_SaveAfter_Click posts it (mode CVP: the party is debited, the cash book credited).
            string cEntry = "CASH";
            string cMode = "CVP";
            BaseClass.ExecuteSQL("Insert Into " + cDb + "BankMst (Voucher,VoucherChr,Entry,Mode,Date,BookId,AccId,Amount) Values (1,''," + cEntry.v2c("C") + "," +
                cMode.v2c("C") + "," + dDate.Tostring().v2c("D") + "," + nCashId + "," + nPartyId + ",500)");
            int nBankId = BaseClass.ExecScalar("Select Max(BankId) From " + cDb + "BankMst").ToInt32();
            BaseClass.DeleFromJournal(nBankId, cEntry);
            int nRecordId = nBankId, nEntryAdLsDetId = 0, nVouNo = 1, nDrAcId = nPartyId, nCrAcId = nCashId, nBankChqId = 0, nCurrencyId = 0, nCostProId = 0;
            string cVouChr = "", cRemark = "test payment", cBills = "", cFormName = "Liabrary.frmBankEntry", cNarr = "V.No:1-", cChqNo = "";
            double nAmount = 500, nAmountUSD = 0;
            DateTime dChqDate = default(DateTime), dClrDate = default(DateTime);
            string cInQry = " Insert into  " + GlobalVars.gCurDatabase + ".dbo.JournalMst ( RecordId,EntryAdLsDetId,Entry,Code,VouNo,VouChr,Date,DrAcId,CrAcId,Amount, Remarks,BillNoChr,FormName,Narration,Cheque,ChqDate,ChqBankId,AmountUSD,BranchId,CurrencyId,CostProId,ClrDate) values(" + nRecordId.ToString() + "," + nEntryAdLsDetId.ToString() + "," + cEntry.v2c("C") + "," + cMode.v2c("C") + "," + nVouNo.ToString() + "," + cVouChr.v2c("C") + "," + dDate.Tostring().v2c("D") + "," + nDrAcId.ToString() + "," + nCrAcId.ToString() + "," + nAmount.ToString() + "," + cRemark.v2c("C") + "," + cBills.v2c("C") + "," + cFormName.v2c("C") + "," + cNarr.v2c("C") + "," + cChqNo.v2c("C") + "," + dChqDate.Tostring().v2c("D") + "," + nBankChqId.ToString().v2c("N") + "," + nAmountUSD.ToString() + "," + GlobalVars.gnBranchId.ToString() + "," + nCurrencyId.ToString().v2c("N") + "," + nCostProId.ToString().v2c("N") + "," + dClrDate.Tostring().v2c("D") + " )";
            BaseClass.ExecuteSQL(cInQry);

            // The receipt (mode CVR: the cash book debited, the party credited) as frmBillAdjustDetNew posts a frmBankEntry voucher.
            BaseClass.ExecuteSQL("Insert Into " + cDb + "BankMst (Voucher,VoucherChr,Entry,Mode,Date,BookId,AccId,Amount) Values (1,'',N'CASH',N'CVR'," +
                dDate.Tostring().v2c("D") + "," + nCashId + "," + nPartyId + ",200)");
            int nRcptId = BaseClass.ExecScalar("Select Max(BankId) From " + cDb + "BankMst").ToInt32();
            BaseClass.DeleFromJournal(nRcptId, "CASH");
            BaseClass.AddToJournal(nRcptId, 0, "CASH", "CVR", 1, "", dDate, nCashId, nPartyId, 200, "", "1", "Liabrary.frmBankEntry", "V.No:1-", "", default(DateTime), 0, 0d, 0);

            DataTable dtLines = new DataTable();
            BaseClass.FillTable(dtLines, "Select RecordId, Code, DrAcId, CrAcId, Amount From " + cDb + "JournalMst Where RecordId In (" + nBankId + "," + nRcptId + ") And Entry = 'CASH' Order By Code");
            Assert.Equal(2, dtLines.Rows.Count);
            Assert.Equal("CVP", dtLines.Rows[0]["Code"].Tostring());
            Assert.Equal(nPartyId, dtLines.Rows[0]["DrAcId"].ToInt32());
            Assert.Equal(nCashId, dtLines.Rows[0]["CrAcId"].ToInt32());
            Assert.Equal("CVR", dtLines.Rows[1]["Code"].Tostring());
            Assert.Equal(nCashId, dtLines.Rows[1]["DrAcId"].ToInt32());
            Assert.Equal(200d, dtLines.Rows[1]["Amount"].ToDouble());

            // The party owes 300 less than it is owed (Dr 500 paid, Cr 200 received); the cash book is down 300.
            Assert.Equal(300d, BaseClass.GetBalance(dDate, nPartyId));
            Assert.Equal(0d, BaseClass.GetBalance(dDate.AddDays(-1), nPartyId));
            Assert.Equal(nCashBefore - 300, BaseClass.GetBalance(dDate, nCashId));
            Assert.Equal(500d, BaseClass.GetBalance(dDate, nCashId, "CR", dDate));
            Assert.Equal(200d, BaseClass.GetBalance(dDate, nCashId, "DR", dDate));
            DataTable dtParty = new DataTable();
            BaseClass.FillTable(dtParty, "Select CurBal, CurCrDr From " + cDb + "AccMst Where AccId = " + nPartyId);
            Assert.Equal(300d, dtParty.Rows[0]["CurBal"].ToDouble());
            Assert.Equal("Dr", dtParty.Rows[0]["CurCrDr"].Tostring());

            // Deleting the vouchers' journal lines takes the balances back.
            BaseClass.DeleFromJournal(nBankId, "CASH");
            BaseClass.DeleFromJournal(nRcptId, "CASH");
            Assert.Equal(0, BaseClass.ExecScalar("Select Count(*) From " + cDb + "JournalMst Where RecordId In (" + nBankId + "," + nRcptId + ") And Entry = 'CASH'").ToInt32());
            Assert.Equal(0d, BaseClass.GetBalance(dDate, nPartyId));
            Assert.Equal(nCashBefore, BaseClass.GetBalance(dDate, nCashId));
            dtParty = new DataTable();
            BaseClass.FillTable(dtParty, "Select CurBal From " + cDb + "AccMst Where AccId = " + nPartyId);
            Assert.Equal(0d, dtParty.Rows[0]["CurBal"].ToDouble());
        }
    }
}
