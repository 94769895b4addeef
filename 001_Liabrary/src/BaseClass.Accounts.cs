using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>Accounts posting in the company-year database: journal lines (JournalMst; Trg_JournalMst_AccMst keeps AccMst.CurBal
    /// and CurCrDr in step with them), the outstanding bills that payments adjust (AdjBillMst; Trg_BankDet_AdjBillMst keeps their
    /// received and balance amounts), account balances, and the rate and tax helpers of the bill screens.</summary>
    public partial class BaseClass
    {
        #region Journal

        /// <summary>Posts one journal line of a voucher or bill: nAmount debited to nDrAcId and credited to nCrAcId, under
        /// RecordId/Entry/Code so that DeleFromJournal and the delete triggers of the masters find it again. The columns are those
        /// frmBankEntry writes itself.</summary>
        public static void AddToJournal(int nRecordId, int nEntryAdLsDetId, string cEntry, string cCode, int nVouNo, string cVouChr, DateTime dDate,
            int nDrAcId, int nCrAcId, double nAmount, string cRemarks, string cBillNoChr, string cFormName, string cNarration = "", string cCheque = "",
            DateTime dChqDate = default(DateTime), int nChqBankId = 0, double nAmountUSD = 0, int nCostProId = 0)
        {
            int nCurrencyId = 0;
            if (GlobalVars.gCurrRateCurrencyId > 0)
            {
                nCurrencyId = GlobalVars.gCurrRateCurrencyId;
            }
            string sql = "Insert Into " + GlobalVars.gCurDatabase + ".dbo.JournalMst (RecordId,EntryAdLsDetId,Entry,Code,VouNo,VouChr,Date,DrAcId,CrAcId,Amount," +
                "Remarks,BillNoChr,FormName,Narration,Cheque,ChqDate,ChqBankId,AmountUSD,BranchId,CurrencyId,CostProId)" +
                " Values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20)";
            ExecuteSQLParam(sql, nRecordId, nEntryAdLsDetId, cEntry.Tostring().Trim(), cCode.Tostring().Trim(), nVouNo, cVouChr.Tostring().Trim(), DateOrNull(dDate),
                nDrAcId, nCrAcId, nAmount, cRemarks.Tostring().Trim(), cBillNoChr.Tostring().Trim(), cFormName.Tostring().Trim(), cNarration.Tostring().Trim(),
                cCheque.Tostring().Trim(), DateOrNull(dChqDate), nChqBankId, nAmountUSD, GlobalVars.gnBranchId, nCurrencyId, nCostProId);
        }

        /// <summary>Removes the journal lines a voucher or bill posted (RecordId and Entry). The bill row in AdjBillMst stays: payments
        /// may be adjusted against it, and AddToAdjBillMst brings it up to date on the next save.</summary>
        public static void DeleFromJournal(int nRecordId, string cEntry)
        {
            using (DataTable dt = new DataTable())
            {
                FillTableParam(dt, "Select JournalId From " + GlobalVars.gCurDatabase + ".dbo.JournalMst Where isnull(RecordId,0) = @p0 And isnull(Entry,'') = @p1",
                    nRecordId, cEntry.Tostring().Trim());
                // One line a statement: Trg_JournalMst_AccMst recomputes the one debit/credit pair of the statement it fires for.
                foreach (DataRow dr in dt.Rows)
                {
                    ExecuteSQLParam("Delete From " + GlobalVars.gCurDatabase + ".dbo.JournalMst Where JournalId = @p0", dr["JournalId"].ToInt32());
                }
            }
        }

        /// <summary>An account's balance on dDate: the signed opening (Dr positive) plus its debits less its credits up to that day.
        /// cCrDr "CR" or "DR" gives only the credits or the debits; with dFrom only the days from dFrom count and the opening is left out.</summary>
        public static double GetBalance(DateTime dDate, int nAccId, string cCrDr = "", DateTime? dFrom = null)
        {
            string sql = "Select isnull(Sum(Case When DrAcId = @p0 Then Amount Else 0 End),0) DrAmt, isnull(Sum(Case When CrAcId = @p0 Then Amount Else 0 End),0) CrAmt" +
                " From " + GlobalVars.gCurDatabase + ".dbo.JournalMst Where (DrAcId = @p0 Or CrAcId = @p0) And convert(date,Date,106) <= @p1";
            List<object> aValues = new List<object> { nAccId, dDate.Date };
            if (dFrom.HasValue)
            {
                sql = sql + " And convert(date,Date,106) >= @p2";
                aValues.Add(dFrom.Value.Date);
            }
            double nDrAmt = 0, nCrAmt = 0;
            using (DataTable dt = new DataTable())
            {
                FillTableParam(dt, sql, aValues.ToArray());
                if (dt.Rows.Count > 0)
                {
                    nDrAmt = dt.Rows[0]["DrAmt"].ToDouble();
                    nCrAmt = dt.Rows[0]["CrAmt"].ToDouble();
                }
            }
            switch (cCrDr.Tostring().Trim().ToUpper())
            {
                case "CR":
                    return nCrAmt;
                case "DR":
                    return nDrAmt;
            }
            double nOpening = 0;
            if (!dFrom.HasValue)
            {
                nOpening = ExecScalarParam("Select Case When isnull(OpCrDr,'DR') = 'DR' Then 1 Else -1 End * isnull(Opening,0) From " + GlobalVars.gCurDatabase +
                    ".dbo.AccMst Where AccId = @p0", nAccId).ToDouble();
            }
            return nOpening + nDrAmt - nCrAmt;
        }

        /// <summary>Writes the account's balance on dDate into AccMst.CurBal/CurCrDr, as Trg_JournalMst_AccMst does after a journal change;
        /// for a changed opening, which fires no trigger.</summary>
        public static void UpdateBalInAccMst(DateTime dDate, int nAccId)
        {
            double nBal = GetBalance(dDate, nAccId);
            ExecuteSQLParam("Update " + GlobalVars.gCurDatabase + ".dbo.AccMst Set CurBal = @p0, CurCrDr = @p1 Where AccId = @p2",
                Math.Abs(nBal), nBal < 0 ? "Cr" : "Dr", nAccId);
        }

        /// <summary>The result of the trading accounts (schedule type T; with lTrading false also the P&amp;L accounts, type P) from dFDate
        /// to dTDate, as RepTrading adds it up: openings, with lIncludeOp the movement from the year start to dFDate, and the movement
        /// of the period. Positive is a loss (debits over credits), negative a profit. cCondition (" And …" on AccMst) narrows the accounts.</summary>
        public static double GetProfit(DateTime dFDate, DateTime dTDate, bool lTrading, string cCondition, bool lIncludeOp)
        {
            DateTime dCFDate = lIncludeOp ? dFDate : GlobalVars.FyStartDate;
            string cTypes = lTrading ? "'T'" : "'T','P'";
            string cDb = GlobalVars.gCurDatabase + ".dbo.";
            string sql = "Select isnull(Sum(A.BalAmt),0) From (" +
                " Select Case When isnull(AccMst.OpCrDr,'DR') = 'DR' Then 1 Else -1 End * isnull(AccMst.Opening,0) BalAmt From " + cDb + "AccMst AccMst" +
                " Left Join " + cDb + "ScheduleMst ScheduleMst On ScheduleMst.ScheduleId = AccMst.ScheduleId Where ScheduleMst.Type In (" + cTypes + ") " + cCondition.Tostring() +
                " Union All" +
                " Select (Case When b.DrAcId = AccMst.AccId Then b.Amount Else 0 End) - (Case When b.CrAcId = AccMst.AccId Then b.Amount Else 0 End) BalAmt From " + cDb + "AccMst AccMst" +
                " Inner Join " + cDb + "JournalMst b On (b.DrAcId = AccMst.AccId Or b.CrAcId = AccMst.AccId)" +
                " Left Join " + cDb + "ScheduleMst ScheduleMst On ScheduleMst.ScheduleId = AccMst.ScheduleId Where ScheduleMst.Type In (" + cTypes + ") " + cCondition.Tostring() +
                " And ((convert(date,b.Date,106) >= @p0 And convert(date,b.Date,106) < @p1) Or convert(date,b.Date,106) Between @p2 And @p3)) As A";
            return Math.Round(ExecScalarParam(sql, GlobalVars.FyStartDate.Date, dCFDate.Date, dFDate.Date, dTDate.Date).ToDouble(), 2);
        }

        /// <summary>Carries the net profit or loss from dFDate to dTDate to the partners' capital accounts (AccMst.Share percent of it):
        /// posts it as journal lines coded 'P&amp;L' (which the balance sheets delete and leave out before they read the journal, and
        /// RepClosingJournal lists) and adds it to the Cr or Dr amount of those accounts' rows in the balance sheet table.</summary>
        public static void UpdateJournalWithProfitLoss(DateTime dFDate, DateTime dTDate, ref DataTable dtBal)
        {
            double nNet = GetProfit(dFDate, dTDate, false, "", true);
            if (nNet == 0 || dtBal == null || !dtBal.Columns.Contains("Share") || !dtBal.Columns.Contains("AccId"))
            {
                return;
            }
            foreach (DataRow dr in dtBal.Rows)
            {
                double nShare = dr["Share"].ToDouble();
                int nAccId = dr["AccId"].ToInt32();
                if (nShare <= 0 || nAccId == 0)
                {
                    continue;
                }
                double nAmt = Math.Round(Math.Abs(nNet) * nShare / 100, 2);
                if (nNet < 0)
                {
                    AddToJournal(0, 0, "P&L", "P&L", 0, "", dTDate, 0, nAccId, nAmt, "Net Profit", "", "", "Net Profit");
                    dr["CrAmt"] = dr["CrAmt"].ToDouble() + nAmt;
                }
                else
                {
                    AddToJournal(0, 0, "P&L", "P&L", 0, "", dTDate, nAccId, 0, nAmt, "Net Loss", "", "", "Net Loss");
                    dr["DrAmt"] = dr["DrAmt"].ToDouble() + nAmt;
                }
            }
        }

        /// <summary>The AccId of the account cAccName in the current database; when there is none it is created in the common database
        /// (type cAccType, in the schedule whose SubSchedule is cSubSchedule) and copied into the current one. 0 for a blank name.
        /// The callers' fourth value is always blank.</summary>
        public static int AddNewAccount(string cAccName, string cAccType, string cSubSchedule, string cOther = "")
        {
            cAccName = cAccName.Tostring().Trim();
            if (cAccName == "")
            {
                return 0;
            }
            int nAccId = ExecScalarParam("Select Top 1 AccId From " + GlobalVars.gCurDatabase + ".dbo.AccMst Where AccName = @p0 Order By AccId", cAccName).ToInt32();
            if (nAccId > 0)
            {
                return nAccId;
            }
            nAccId = ExecScalarParam("Select Top 1 AccId From " + GlobalVars.gComDatabase + ".dbo.AccMst Where AccName = @p0 Order By AccId", cAccName).ToInt32();
            if (nAccId == 0)
            {
                int nScheduleId = ExecScalarParam("Select Top 1 ScheduleId From " + GlobalVars.gComDatabase + ".dbo.ScheduleMst Where SubSchedule = @p0 Order By ScheduleId",
                    cSubSchedule.Tostring().Trim()).ToInt32();
                ExecuteSQLParam("Insert Into " + GlobalVars.gComDatabase + ".dbo.AccMst (AccName,AccType,ScheduleId,CrtBy,CrtDate) Values (@p0,@p1,@p2,@p3,@p4)",
                    cAccName, cAccType.Tostring().Trim(), nScheduleId, GlobalVars.gnUserID, DateTime.Now);
                nAccId = ExecScalarParam("Select Max(AccId) From " + GlobalVars.gComDatabase + ".dbo.AccMst Where AccName = @p0", cAccName).ToInt32();
            }
            UpdateInCurrent("AccMst", "AccId", nAccId);
            return nAccId;
        }

        #endregion

        #region Bills and payments

        /// <summary>Records a bill as outstanding in AdjBillMst (Mode RCPT: receivable, DrAcId the party; PMNT: payable, CrAcId the party),
        /// one row per RecordId and Entry, as the delete triggers match it. A saved bill's row is updated in place, so the payments
        /// adjusted against it (BankDet.AdjBillId) keep it, and its balance is worked out again with the received, add/less and
        /// returned amounts it already has. A blank bill number is the voucher number and its suffix.</summary>
        public static void AddToAdjBillMst(int nRecordId, string cEntry, string cCode, string cMode, int nVouNo, string cVouChr, DateTime dDate,
            int nDrAcId, int nCrAcId, double nAmount, string cRemarks, string cStatus, string cType, string cBillNoChr, string cFormName,
            string cAdjBillStatus = "", int nItemId = 0, double nPcs = 0, double nQty = 0, double nMtr = 0, double nWt = 0, double nCheese = 0,
            double nTdsAmt = 0, double nTGAmt = 0, double nAmountUSD = 0, double nExRate = 0, double nDiscPer = 0, double nCurrencyRate = 0)
        {
            string cDb = GlobalVars.gCurDatabase + ".dbo.";
            cEntry = cEntry.Tostring().Trim();
            cStatus = cStatus.Tostring().Trim();
            if (cStatus == "")
            {
                cStatus = "P";
            }
            cBillNoChr = cBillNoChr.Tostring().Trim();
            if (cBillNoChr == "")
            {
                cBillNoChr = nVouNo.ToString() + cVouChr.Tostring().Trim();
            }
            object[] aValues = { nRecordId, cEntry, cCode.Tostring().Trim(), cMode.Tostring().Trim(), nVouNo, cVouChr.Tostring().Trim(), DateOrNull(dDate),
                nDrAcId, nCrAcId, nAmount, cRemarks.Tostring().Trim(), cStatus, cType.Tostring().Trim(), cBillNoChr, cFormName.Tostring().Trim(),
                cAdjBillStatus.Tostring().Trim(), nItemId, nPcs, nQty, nMtr, nWt, nCheese, nTdsAmt, nTGAmt, nAmountUSD, nExRate, nDiscPer, nCurrencyRate };
            int nAdjBillId = ExecScalarParam("Select Top 1 AdjBillId From " + cDb + "AdjBillMst Where isnull(RecordId,0) = @p0 And isnull(Entry,'') = @p1 Order By AdjBillId",
                nRecordId, cEntry).ToInt32();
            if (nAdjBillId == 0)
            {
                ExecuteSQLParam("Insert Into " + cDb + "AdjBillMst (RecordId,Entry,Code,Mode,VouNo,VouChr,Date,DrAcId,CrAcId,Amount,Remarks,Status,cType,BillNoChr," +
                    "FormName,AdjBillStatus,ItemId,Pcs,Qty,Mtr,Wt,Cheese,TdsAmt,TGAmt,AmountUSD,ExRate,DiscPer,CurrencyRate,BalAmt,BalAmtUSD)" +
                    " Values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,@p21,@p22,@p23,@p24,@p25,@p26,@p27,@p9,@p24)",
                    aValues);
                return;
            }
            ExecuteSQLParam("Update " + cDb + "AdjBillMst Set Code = @p2, Mode = @p3, VouNo = @p4, VouChr = @p5, Date = @p6, DrAcId = @p7, CrAcId = @p8, Amount = @p9," +
                " Remarks = @p10, Status = @p11, cType = @p12, BillNoChr = @p13, FormName = @p14, AdjBillStatus = @p15, ItemId = @p16, Pcs = @p17, Qty = @p18," +
                " Mtr = @p19, Wt = @p20, Cheese = @p21, TdsAmt = @p22, TGAmt = @p23, AmountUSD = @p24, ExRate = @p25, DiscPer = @p26, CurrencyRate = @p27" +
                " Where AdjBillId = @p28", aValues.Concat(new object[] { nAdjBillId }).ToArray());
            // The balance as Trg_PurcMst_AdjBillMst and the bill list of frmBankEntry work it out; a settled bill is closed.
            ExecuteSQLParam("Update " + cDb + "AdjBillMst Set BalAmt = isnull(Amount,0) - Round(isnull(PrevRecAmt,0) + isnull(RecAmt,0),0)" +
                " - Round(isnull(PrevTotLess,0) + isnull(AcEfctTotLess,0) + isnull(TotLess,0),2) - Round(isnull(PrevReturnAmt,0) + isnull(ReturnAmt,0),2)" +
                " + Round(isnull(PrevTotAdd,0) + isnull(TotAdd,0),2), BalAmtUSD = isnull(AmountUSD,0) - (isnull(ReturnAmtUSD,0) + isnull(PrevReturnAmtUSD,0)" +
                " + isnull(RecAmtUSD,0) + isnull(PrevRecAmtUSD,0)) Where AdjBillId = @p0", nAdjBillId);
            ExecuteSQLParam("Update " + cDb + "AdjBillMst Set Status = 'C' Where AdjBillId = @p0 And Round(isnull(BalAmt,0),2) = 0 And isnull(Amount,0) <> 0", nAdjBillId);
        }

        /// <summary>Shows the payments or receipts (frmBankEntry vouchers) adjusted against the bill nVouNo/cVouChr of Entry/Code, Mode
        /// RCPT or PMNT; nAccId, when given, is the bill's party.</summary>
        public static void GetPayRecDet(Form frm, int nVouNo, string cVouChr, string cEntry, string cCode, string cMode, int nAccId = 0)
        {
            string cDb = GlobalVars.gCurDatabase + ".dbo.";
            string sql = "Select BankMst.Date, isnull(BankMst.Voucher,0) Voucher, isnull(BankMst.VoucherChr,'') VoucherChr, isnull(BankMst.Mode,'') Mode," +
                " isnull(BookMst.AccName,'') BookName, isnull(BankMst.ChqNo,0) ChqNo, isnull(BankDet.AdjAmt,0) AdjAmt," +
                " isnull(BankDet.AcEfctTotAdd,0) + isnull(BankDet.TotAdd,0) AddAmt, isnull(BankDet.AcEfctTotLess,0) + isnull(BankDet.TotLess,0) LessAmt, isnull(BankMst.Remarks,'') Remarks" +
                " From " + cDb + "AdjBillMst Adj Inner Join " + cDb + "BankDet BankDet On BankDet.AdjBillId = Adj.AdjBillId" +
                " Inner Join " + cDb + "BankMst BankMst On BankMst.BankId = BankDet.BankId Left Join " + cDb + "AccMst BookMst On BookMst.AccId = BankMst.BookId" +
                " Where isnull(Adj.VouNo,0) = @p0 And isnull(Adj.VouChr,'') = @p1 And isnull(Adj.Entry,'') = @p2 And isnull(Adj.Code,'') = @p3 And isnull(Adj.Mode,'') = @p4";
            if (nAccId > 0)
            {
                sql = sql + " And (Case When isnull(Adj.Mode,'') = 'RCPT' Then Adj.DrAcId Else Adj.CrAcId End) = @p5";
            }
            sql = sql + " Order By BankMst.Date, BankMst.Voucher";
            using (DataTable dt = new DataTable())
            {
                FillTableParam(dt, sql, nVouNo, cVouChr.Tostring().Trim(), cEntry.Tostring().Trim(), cCode.Tostring().Trim(), cMode.Tostring().Trim(), nAccId);
                // frmSelectionList titles a list linked to btnDetail_PayRecDet "Details of Current Record".
                frmSelectionList frmList = new frmSelectionList("", frm == null ? "" : frm.Name, cCode.Tostring().Trim(), "btnDetail_PayRecDet", null, '\0', new Point(), null, dt, null, "", null, true);
                frmList.ShowDialog(frm);
            }
        }

        static object DateOrNull(DateTime dValue)
        {
            if (dValue.Year <= 1900)
            {
                return DBNull.Value;
            }
            return dValue;
        }

        #endregion

        #region Rates

        /// <summary>Fills the rate-applies-on combo column with the given quantity columns (null ones left out): RateApp holds a column's
        /// caption (the value kept in the detail row), FldName its name.</summary>
        public static void FillRateApp(DataGridViewColumn colRateApp, DataGridViewColumn col1 = null, DataGridViewColumn col2 = null, DataGridViewColumn col3 = null,
            DataGridViewColumn col4 = null, DataGridViewColumn col5 = null, DataGridViewColumn col6 = null, DataGridViewColumn col7 = null, DataGridViewColumn col8 = null)
        {
            DataGridViewComboBoxColumn cboRateApp = colRateApp as DataGridViewComboBoxColumn;
            if (cboRateApp == null)
            {
                return;
            }
            DataTable dt = new DataTable();
            dt.Columns.Add("RateApp", typeof(string));
            dt.Columns.Add("FldName", typeof(string));
            foreach (DataGridViewColumn col in new[] { col1, col2, col3, col4, col5, col6, col7, col8 })
            {
                if (col != null)
                {
                    dt.Rows.Add(col.HeaderText.Tostring().Trim(), col.Name);
                }
            }
            if (cboRateApp.DataSource == null)
            {
                cboRateApp.Items.Clear();
            }
            cboRateApp.DisplayMember = "RateApp";
            cboRateApp.ValueMember = "RateApp";
            cboRateApp.DataSource = dt;
        }

        /// <summary>Stores in cTable.RateAppOnField the field each RateApp caption of the combo stands for (the DataPropertyName of its
        /// column in grd), the field the reports and e-invoice/e-way bill quantities read.</summary>
        public static void UpdateRateAppOnField(DataGridViewColumn colRateApp, DataGridView grd, string cTable, string cKey)
        {
            DataGridViewComboBoxColumn cboRateApp = colRateApp as DataGridViewComboBoxColumn;
            DataTable dt = cboRateApp == null ? null : cboRateApp.DataSource as DataTable;
            if (dt == null || grd == null)
            {
                return;
            }
            foreach (DataRow dr in dt.Rows)
            {
                DataGridViewColumn col = grd.Columns[dr["FldName"].Tostring()];
                if (col == null || col.DataPropertyName.Tostring().Trim() == "" || dr["RateApp"].Tostring().Trim() == "")
                {
                    continue;
                }
                ExecuteSQLParam("Update " + GlobalVars.gCurDatabase + ".dbo." + cTable + " Set RateAppOnField = @p0 Where isnull(RateApp,'') = @p1 And isnull(RateAppOnField,'') <> @p0",
                    col.DataPropertyName.Trim(), dr["RateApp"].Tostring().Trim());
            }
        }

        /// <summary>The detail table and keys of a bill master: SaleMst → SaleDet, SaleId, SaleDetId.</summary>
        static void DetailOf(string cTable, out string cDet, out string cKey, out string cDetKey)
        {
            string cStem = cTable.Tostring().Trim();
            if (cStem.EndsWith("Mst", StringComparison.OrdinalIgnoreCase))
            {
                cStem = cStem.Substring(0, cStem.Length - 3);
            }
            cDet = cStem + "Det";
            cKey = cStem + "Id";
            cDetKey = cStem + "DetId";
        }

        /// <summary>The rate and MRP of the item on the party's last bill in cTable (SaleMst, PurcMst, SaleOrdMst …); empty when there is none.</summary>
        public static List<double> GetLastRate(string cTable, int nItemId, int nAccId)
        {
            string cDet, cKey, cDetKey;
            DetailOf(cTable, out cDet, out cKey, out cDetKey);
            // IssueDet and RcvdDet keep no MRP.
            string cMrp = (cDet.ToUpper() == "ISSUEDET" || cDet.ToUpper() == "RCVDDET") ? "0" : "isnull(D.Mrp,0)";
            string sql = "Select Top 1 isnull(D.Rate,0) Rate, " + cMrp + " Mrp From " + GlobalVars.gCurDatabase + ".dbo." + cDet + " D Inner Join " +
                GlobalVars.gCurDatabase + ".dbo." + cTable + " M On M." + cKey + " = D." + cKey + " Where isnull(M.AccId,0) = @p0 And isnull(D.ItemId,0) = @p1" +
                " Order By M." + cKey + " Desc, D." + cDetKey + " Desc";
            List<double> aRates = new List<double>();
            using (DataTable dt = new DataTable())
            {
                FillTableParam(dt, sql, nAccId, nItemId);
                if (dt.Rows.Count > 0)
                {
                    aRates.Add(dt.Rows[0]["Rate"].ToDouble());
                    aRates.Add(dt.Rows[0]["Mrp"].ToDouble());
                }
            }
            return aRates;
        }

        /// <summary>Lists the party's earlier bills of the item in cTable with their rates (and the detail fields aCols, e.g. "SaleDet.Pcs");
        /// the rate picked in frmSelectionList goes into the current row of grd (its Rate column). cCode keys the list's saved layout.</summary>
        public static void GetLastRateList(int nAccId, int nItemId, DataGridView grd, string cTable, string cCode, List<string> aCols = null)
        {
            string cDet, cKey, cDetKey;
            DetailOf(cTable, out cDet, out cKey, out cDetKey);
            string cNo = "SerialNo", cDt = "SerialDt";
            switch (cTable.Tostring().Trim().ToUpper())
            {
                case "SALEMST":
                    cNo = "InvNo"; cDt = "InvDt";
                    break;
                case "SALEORDMST":
                case "SALEINQMST":
                case "PURCORDMST":
                case "PURCINQMST":
                    cNo = "OrdNo"; cDt = "OrdDt";
                    break;
                case "SALECHLNMST":
                case "PURCCHLNMST":
                    cNo = "ChlNo"; cDt = "ChlDt";
                    break;
            }
            string cExtra = "";
            if (aCols != null)
            {
                foreach (string cCol in aCols.Where(c => c.Tostring().Trim() != ""))
                {
                    cExtra = cExtra + ", isnull(" + cCol.Trim() + ",0) [" + cCol.Trim().Split('.').Last() + "]";
                }
            }
            string cDb = GlobalVars.gCurDatabase + ".dbo.";
            string sql = "Select " + cTable + "." + cDt + " Date, isnull(" + cTable + "." + cNo + ",0) No, isnull(" + cDet + ".Rate,0) Rate" + cExtra +
                " From " + cDb + cDet + " " + cDet + " Inner Join " + cDb + cTable + " " + cTable + " On " + cTable + "." + cKey + " = " + cDet + "." + cKey +
                " Where isnull(" + cTable + ".AccId,0) = @p0 And isnull(" + cDet + ".ItemId,0) = @p1 Order By " + cTable + "." + cKey + " Desc, " + cDet + "." + cDetKey + " Desc";
            using (DataTable dt = new DataTable())
            {
                FillTableParam(dt, sql, nAccId, nItemId);
                Form frmParent = grd == null ? null : grd.FindForm();
                frmSelectionList frmList = new frmSelectionList("", frmParent == null ? "" : frmParent.Name, cCode.Tostring().Trim(), "LastRateList", null, '\0', new Point(), null, dt, null, "", null, false);
                frmList.ShowDialog(frmParent);
                if (frmList.Result.Count == 0 || grd == null || grd.CurrentRow == null)
                {
                    return;
                }
                DataGridViewColumn colRate = grd.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.DataPropertyName.Tostring().Trim().ToUpper() == "RATE");
                if (colRate != null)
                {
                    grd.CurrentRow.Cells[colRate.Index].Value = frmList.Result[0]["Rate"].ToDouble();
                }
            }
        }

        /// <summary>The party's agreed rate, cut and discount for the item on dDate (PartyItemMst, the latest row whose SDate–EDate holds it);
        /// a blank date (MinValue) finds only a row without dates.</summary>
        static DataRow PartyItemRow(int nItemId, int nAccId, DateTime dDate)
        {
            string sql = "Select Top 1 isnull(SRate,0) SRate, isnull(Cut,0) Cut, isnull(DiscPer,0) DiscPer From " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst" +
                " Where isnull(ItemId,0) = @p0 And isnull(AccId,0) = @p1 And (SDate Is Null Or convert(date,SDate,106) <= @p2) And (EDate Is Null Or convert(date,EDate,106) >= @p2)" +
                " Order By SerialDt Desc, PartyItemId Desc";
            DataTable dt = new DataTable();
            FillTableParam(dt, sql, nItemId, nAccId, dDate == DateTime.MinValue ? (object)DBNull.Value : dDate.Date);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>The party's agreed rate for the item on dDate, 0 when there is none.</summary>
        public static double GetPartyItemRate(int nItemId, int nAccId, DateTime dDate)
        {
            DataRow dr = PartyItemRow(nItemId, nAccId, dDate);
            return dr == null ? 0 : dr["SRate"].ToDouble();
        }

        /// <summary>The party's agreed rate, cut and discount % for the item on dDate, in that order; empty when there is none.</summary>
        public static List<double> GetPartyItemRateCut_Disc(int nItemId, int nAccId, DateTime dDate)
        {
            DataRow dr = PartyItemRow(nItemId, nAccId, dDate);
            List<double> aValues = new List<double>();
            if (dr != null)
            {
                aValues.Add(dr["SRate"].ToDouble());
                aValues.Add(dr["Cut"].ToDouble());
                aValues.Add(dr["DiscPer"].ToDouble());
            }
            return aValues;
        }

        #endregion

        #region Tax, UQC and messages

        /// <summary>Select-list text for a bill print, one set per GST rate used in cTable: cItmFlds the per-line columns (SGstPer_9,
        /// SGstAmt_9, GstGAmt_9, CGstAmt_9, IGstAmt_18, IGstGAmt_18 …, the amount only on lines of that rate), cSumFlds a 0.00 column
        /// Sum&lt;name&gt; for each amount, and lstSumFlds the amount columns whose bill totals the caller writes into them. Each
        /// column ends with a comma.</summary>
        public static void GetGSTString(ref string cItmFlds, ref string cSumFlds, ref List<string> lstSumFlds, string cTable)
        {
            if (lstSumFlds == null)
            {
                lstSumFlds = new List<string>();
            }
            foreach (string cTax in new[] { "SGst", "CGst", "IGst" })
            {
                using (DataTable dt = new DataTable())
                {
                    FillTable(dt, "Select Distinct isnull(" + cTax + "Per,0) Per From " + GlobalVars.gCurDatabase + ".dbo." + cTable + " Order By isnull(" + cTax + "Per,0)");
                    foreach (DataRow dr in dt.Rows)
                    {
                        string cPer = dr["Per"].ToDouble().ToString(CultureInfo.InvariantCulture);
                        string cWhen = "case when isnull(" + cTable + "." + cTax + "Per,0) = " + cPer + " then ";
                        List<string> aAmtCols = new List<string>();
                        cItmFlds = cItmFlds + cPer + " as [" + cTax + "Per_" + cPer + "], " + cWhen + "isnull(" + cTable + "." + cTax + "Amt,0) else 0 end as [" + cTax + "Amt_" + cPer + "],";
                        aAmtCols.Add(cTax + "Amt_" + cPer);
                        // The taxable amount by rate: SGST rates stand for the local bills, IGST rates for the others.
                        if (cTax != "CGst")
                        {
                            string cGAmt = (cTax == "SGst" ? "GstGAmt_" : "IGstGAmt_") + cPer;
                            cItmFlds = cItmFlds + " " + cWhen + "isnull(" + cTable + ".GstGAmt,0) else 0 end as [" + cGAmt + "],";
                            aAmtCols.Add(cGAmt);
                        }
                        foreach (string cCol in aAmtCols)
                        {
                            if (!FindInList(lstSumFlds, cCol))
                            {
                                cSumFlds = cSumFlds + "0.00 as [Sum" + cCol + "],";
                                lstSumFlds.Add(cCol);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>The GST state code of a state name ("GUJARAT" → "24"), from StateMst, whose names carry it ("24-Gujarat"); "" when not found.</summary>
        public static string GetStateCode(string cStateName)
        {
            string cName = ExecScalarParam("Select Top 1 StateName From " + GlobalVars.gComDatabase + ".dbo.StateMst Where isnull(StateName,'') Like @p0 Order By StateId",
                "%-" + cStateName.Tostring().Trim()).Tostring().Trim();
            if (cName.Length > 2 && cName.Left(2).IsNumeric())
            {
                return cName.Left(2);
            }
            return "";
        }

        /// <summary>The GST units of quantity (column UQC), as the item masters list them.</summary>
        public static DataTable FillUQC()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("UQC", typeof(string));
            foreach (string cUQC in new[] { "AMP-AMPULES", "BAG-BAGS", "BAL-BALE", "BDL-BUNDLES", "BKL-BUCKLES", "BOU-BILLIONS OF UNITS", "BOX-BOX", "BTL-BOTTLES",
                "BUN-BUNCHES", "CAN-CANS", "CBM-CUBIC METERS", "CCM-CUBIC CENTIMETERS", "CMS-CENTIMETERS", "CRT-CARAT", "CTN-CARTONS", "DOZ-DOZEN", "DRM-DRUM",
                "FTS-FEET", "GGR-GREAT GROSS", "GMS-GRAMS", "GRS-GROSS", "GYD-GROSS YARDS", "KGA-KILOGRAM ACTIVITY", "KGB-KILOGRAM BASE", "KGS-KILOGRAMS",
                "KIT-KITS", "KLR-KILOLITER", "KME-KILOMETER", "LBS-POUNDS", "LTR-LITERS", "MGS-MILIGRAMS", "MKU-MILLION KEASERGEN", "MLT-MILILITRE",
                "MOU-MILLIONS OF UNIT", "MTR-METERS", "MTS-METRIC TON", "MUS-MILLION UNITS", "NOS-NUMBERS", "OTH-OTHERS", "PAC-PACKS", "PCS-PIECES", "PRS-PAIRS",
                "QTL-QUINTAL", "RLS-ROLLS", "ROL-ROLLS", "SET-SETS", "SQF-SQUARE FEET", "SQM-SQUARE METERS", "SQY-SQUARE YARDS", "TBS-TABLETS", "TGM-TEN GRAMS",
                "THD-THOUSANDS", "TON-GREAT BRITAIN TON", "TUB-TUBES", "UGS-US GALLONS", "UNT-UNITS", "VLS-VIALS", "YDS-YARDS" })
            {
                dt.Rows.Add(cUQC);
            }
            return dt;
        }

        /// <summary>The SMS text of a saved entry: the add or the modify template of the screen (Ctrl+F5 settings) with each #Name#
        /// replaced by the text of the screen's control of that name ("" for a name it lacks).</summary>
        public static string GetSMSMsg(int nAddEditMode, Form frm, string cMsgAddNew, string cMsgModify)
        {
            string cMsg = (nAddEditMode == (int)AddEditMode.Add ? cMsgAddNew : cMsgModify).Tostring().Trim();
            string cName = cMsg.Between("#", "#");
            while (cName != "")
            {
                string cValue = "";
                Control[] aFound = frm == null ? new Control[0] : frm.Controls.Find(cName.Trim(), true);
                if (aFound.Length > 0)
                {
                    cValue = aFound[0].Text.Tostring().Trim();
                }
                cMsg = cMsg.Replace("#" + cName + "#", cValue);
                cName = cMsg.Between("#", "#");
            }
            return cMsg;
        }

        #endregion
    }
}
