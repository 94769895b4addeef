/*
 * Builds a two-sided trading and profit and loss statement for a date range and shows it in the
 * inherited Xceed grid. On load the From and To boxes are set to the financial year. Pressing Show
 * runs one SQL query for per-account balances of Type 'T' and 'P' schedules and nets each account
 * to a debit or credit amount. It then lays the accounts into a DataTable whose rows carry a debit
 * entry on the left and an unrelated credit entry on the right. The trading section is built
 * first, its gross result is carried into the profit and loss section, and the net result is split
 * among partner accounts, while the AddingDataRow handler colours summary rows by the GrpRow
 * marker set during the build.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinForm = System.Windows.Forms;
using Xceed.Grid;
using Xceed.Grid.Reporting;

namespace Liabrary
{
    public partial class RepTradingAc : RepOptions
    {
        /// <summary>
        /// Period bounds, set from the text boxes on load and again on each Show; btnShow_Click
        /// uses them for the period filter in the query, the turnover balance date and the title.
        /// </summary>
        DateTime FDate;
        DateTime TDate;
        public RepTradingAc()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs on form Load: FillComboFromXml runs before the dates are defaulted, and Include
        /// Opening starts ticked.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml();
            RepOptionsLoad();
            ChkIncludeOp.Checked = true;
        }
        /// <summary>
        /// Defaults both date boxes to the financial year in GlobalVars and parses the shown text
        /// back into FDate and TDate, so the fields match what the user sees.
        /// </summary>
        private void RepOptionsLoad()
        {
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Builds the whole statement in one pass; every press re-reads the database, builds a new
        /// table and rebinds the grid to it.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {

            FDate = txtFDate.Text.ToDateTime();
            // vOpeningDate is the upper bound of the pre-period window in the first half of the
            // query. Ticked, journal entries from the financial year start up to the day before
            // From Date are folded into the brought-forward balance; unticked, the window is empty
            // and only the account master opening remains. Example: year starting 1 April, From
            // Date 1 July, ticked: April to June entries become part of the opening.
            DateTime vOpeningDate = FDate;
            if (!ChkIncludeOp.Checked)
            {
                vOpeningDate = GlobalVars.FyStartDate;
            }

            TDate = txtTDate.Text.ToDateTime();
            // The check runs only after both texts have been parsed and vOpeningDate derived; a
            // failed check returns before any query runs.
            if (!FDate.IsDateTime() || !TDate.IsDateTime())
            {
                MessageBox.Show("Select Date", "Alert Message!");
                return;
            }

            //--to get Balance Table----------------
            var vCommand = " select A.Schedule,A.SubSchedule,A.Type,A.AccName,A.AccId,sum(A.BalAmt) BalAmt,sum(A.DrAmt) DrAmt,sum(A.CrAmt) CrAmt, 0.00 as SubDrAmt,0.00 as SubCrAmt,'' as DrName,'' as CrName,'' OrdBy,A.PrnOrd from ( " +
                    " select ScheduleMst.Schedule,ScheduleMst.SubSchedule,AccMst.AccId,AccMst.AccName,ScheduleMst.Type, " +
                    " ScheduleMst.PrnOrd,AccMst.AccType, " +
                    " case when isnull( AccMst.OpCrDr,'DR') = 'DR' then 1 else -1 end *  isnull(AccMst.Opening,0) + ( " +
                    " sum(case when b.DrAcid = AccMst.AccId then b.Amount else 0 end) " +
                    " - sum(case when b.CrAcId = AccMst.AccId then b.Amount else 0 end)) as BalAmt,0 as DrAmt, 0 as CrAmt " +
                    " from (( " + GlobalVars.gCurDatabase + ".dbo.AccMst left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst b on ((b.DrAcId = AccMst.AccId or b.CrAcId = AccMst.AccId) and  " +
                    " ( convert(date,b.Date,106) < " + BaseClass.v2c(vOpeningDate.Tostring(), "D") + " And convert(date,b.Date,106) >= " + BaseClass.v2c(GlobalVars.FyStartDate.Tostring(), "D") + ")) " +
                    "   left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId ) ) where ScheduleMst.Type In ( 'T','P') " +
                    " group by ScheduleMst.Schedule,ScheduleMst.SubSchedule,AccMst.AccId,AccMst.AccName,ScheduleMst.Type,ScheduleMst.PrnOrd,AccMst.AccType,AccMst.OpCrDr,AccMst.Opening " +

                    "union All " +

                    " select ScheduleMst.Schedule,ScheduleMst.SubSchedule,AccMst.AccId,AccMst.AccName,ScheduleMst.Type,ScheduleMst.PrnOrd,AccMst.AccType, " +
                    " 0 as BalAmt,(sum(case when c.DrAcId = AccMst.AccId then c.Amount else 0 end)) as DrAmt, " +
                    " (sum(case when c.CrAcId = AccMst.AccId then c.Amount else 0 end)) as CrAmt from ((" + GlobalVars.gCurDatabase + ".dbo.AccMst left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst c on ((c.DrAcId = AccMst.AccId or c.CrAcId = AccMst.AccId) and  " +
                    " convert(date,c.Date,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ") ) " +
                    "  left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId ) " +
                    " where ScheduleMst.Type In ( 'T','P') " +
                    " group by ScheduleMst.Schedule,ScheduleMst.SubSchedule,ScheduleMst.PrnOrd,AccMst.AccId,AccMst.AccName,ScheduleMst.Type,AccMst.AccType,AccMst.OpCrDr,AccMst.Opening " +

                    ") as A " +

                     " group by  A.Schedule,A.SubSchedule,A.Type,A.PrnOrd,A.AccName,A.AccId " +

                    " having ( sum(BalAmt) + sum(DrAmt) - abs(sum(CrAmt))) <> 0 order by A.Type desc,A.PrnOrd,A.SubSchedule,A.Schedule,A.AccName";

            // vCommand yields one row per Type 'T' or 'P' account. BalAmt is the signed master
            // opening (OpCrDr of DR or blank counts positive, anything else negative) plus debits
            // minus credits in the pre-period window, and DrAmt and CrAmt are the totals from
            // FDate to TDate. The HAVING clause drops accounts whose BalAmt + DrAmt - |CrAmt| is
            // zero, and the empty name, Sub amount and OrdBy columns are placeholders filled
            // below.
            var vTb = new DataTable();
            BaseClass.FillTable(vTb, vCommand);

            DataTable vDr = new DataTable();

            string vFindExpr = "";
            double vFindAmt = 0;
            double vTotSAmt = 0;

            int vCount = 0;
            int i = 0;

            System.Data.DataRow vRow;

            // Collapses each account to one net amount: afterwards BalAmt is zero and at most one
            // of DrAmt or CrAmt is non-zero, which the section loops rely on when they recompute
            // BalAmt + DrAmt - |CrAmt|.
            foreach (System.Data.DataRow vR in vTb.Rows)
            {
                // Example: opening 500, period debits 200, credits 900 gives v1 = -200, so the row
                // becomes CrAmt 200, DrAmt 0. A net that rounds to zero takes the credit branch
                // with CrAmt 0.
                double v1 = Math.Round((vR["BalAmt"].ToDouble() + vR["DrAmt"].ToDouble()) - vR["CrAmt"].ToDouble(), 2);
                vR["BalAmt"] = 0;
                if (v1 > 0)
                {
                    vR["DrAmt"] = v1;
                    vR["CrAmt"] = 0;
                    // OrdBy is a sort key within each SubSchedule; on the debit side opening stock
                    // lists first (A), then purchases (B), then the rest (C), matched by substring
                    // on the upper-cased name.
                    string vOrdBy = "C";
                    if (vR["AccName"].Tostring().Trim().ToUpper().Contains("OPENING STOCK"))
                    {
                        vOrdBy = "A";
                    }
                    else if (vR["AccName"].Tostring().Trim().ToUpper().Contains("PURCHASE"))
                    {
                        vOrdBy = "B";
                    }
                    vR["OrdBy"] = vOrdBy;
                }
                else
                {
                    vR["CrAmt"] = Math.Abs(v1);
                    vR["DrAmt"] = 0;

                    // On the credit side sales-named accounts come first (A), other credits next
                    // (B) and closing stock last (C).
                    string vOrdBy = "B";
                    if (vR["AccName"].Tostring().Trim().ToUpper().Contains("CLOSING STOCK"))
                    {
                        vOrdBy = "C";
                    }
                    else if (vR["AccName"].Tostring().Trim().ToUpper().Contains("SALE"))
                    {
                        vOrdBy = "A";
                    }
                    vR["OrdBy"] = vOrdBy;
                }
            }

            // vDr is the printed layout: one row can hold a debit entry (DrName, DrAmt, DrAcId)
            // and a credit entry (CrName, CrAmt, CrAcId) side by side. SubDrAmt and SubCrAmt carry
            // a SubSchedule total on its header row, Type records the section, and GrpRow marks
            // summary rows for styling (1 totals, 2 carried or result lines, 0 or null ordinary
            // rows).
            vDr.Columns.Add("DrName", typeof(string));
            vDr.Columns.Add("DrAmt", typeof(double));
            vDr.Columns.Add("SubDrAmt", typeof(double));

            vDr.Columns.Add("CrName", typeof(string));
            vDr.Columns.Add("CrAmt", typeof(double));
            vDr.Columns.Add("SubCrAmt", typeof(double));
            vDr.Columns.Add("Type", typeof(string));

            vDr.Columns.Add("GrpRow", typeof(int));
            vDr.Columns.Add("DrAcId", typeof(int));
            vDr.Columns.Add("CrAcId", typeof(int));


            //--income Side 
            vTb.DefaultView.Sort = "Type desc,PrnOrd,SubSchedule,Schedule,OrdBy,AccName";

            // The sort orders by PrnOrd before SubSchedule, and the loops below start a new group
            // whenever SubSchedule changes between adjacent view rows, so a SubSchedule split by a
            // different PrnOrd gets a second header. Income-schedule trading accounts go on the
            // credit side, always as appended rows.
            vTb.DefaultView.RowFilter = "Type = 'T' and Schedule = 'Income'";

            vFindExpr = "";
            vFindAmt = 0;
            vTotSAmt = 0;
            vCount = vTb.DefaultView.Count;
            i = 0;
            while (i < vCount)
            {
                vFindExpr = vTb.DefaultView[i]["SubSchedule"].Tostring().Trim().ToUpper();
                vTotSAmt = 0;

                int vSRow = -1;
                int vSSRow = -1;
                // Consumes one run of view rows sharing the same trimmed, upper-cased SubSchedule.
                while (i < vCount && vFindExpr == vTb.DefaultView[i]["SubSchedule"].Tostring().Trim().ToUpper())
                {
                    // Negated so a credit balance shows as a positive CrAmt; an income account
                    // that nets to a debit appears as a negative amount and reduces the group
                    // total.
                    vFindAmt = ((vTb.DefaultView[i]["BalAmt"].ToDouble() + vTb.DefaultView[i]["DrAmt"].ToDouble()) - Math.Abs(vTb.DefaultView[i]["CrAmt"].ToDouble()));
                    vFindAmt *= -1;
                    // The header row is written once, at the group's first account.
                    if (vSSRow == -1)
                    {
                        vSRow++;
                        vRow = vDr.NewRow();
                        vRow["CrName"] = vTb.DefaultView[i]["SubSchedule"].Tostring().Trim().ToUpper();
                        vRow["Type"] = vTb.DefaultView[i]["Type"].Tostring().Trim().ToUpper();
                        vDr.Rows.Add(vRow);
                        // Keeps the header's index so its SubCrAmt can be filled once the group
                        // total is known.
                        vSSRow = vDr.Rows.Count - 1;
                    }

                    vSRow++;
                    vRow = vDr.NewRow();
                    vRow["CrAmt"] = vFindAmt;
                    vRow["DrAmt"] = 0;
                    vRow["CrName"] = vTb.DefaultView[i]["AccName"].Tostring().Trim();
                    vRow["CrAcId"] = vTb.DefaultView[i]["AccId"].ToInt32();
                    vRow["Type"] = vTb.DefaultView[i]["Type"].Tostring().Trim().ToUpper();
                    vDr.Rows.Add(vRow);

                    vTotSAmt += vFindAmt;
                    i++;
                }
                if (vSSRow > -1)
                {
                    vDr.Rows[vSSRow]["SubCrAmt"] = vTotSAmt;
                    vDr.Rows[vSSRow]["Type"] = "T";
                }
            }


            //--Expenses Side 
            vTb.DefaultView.RowFilter = "Type = 'T' and Schedule <> 'Income'";

            vFindExpr = "";
            vFindAmt = 0;
            vTotSAmt = 0;
            vCount = vTb.DefaultView.Count;
            i = 0;
            // Non-income trading accounts fill the debit side. vDrRow walks the rows already in
            // vDr from index 0, writing debit entries beside the income entries and appending rows
            // only once vTotDrRow is reached. Example: 3 income rows and 5 expense rows: rows 0 to
            // 2 get debit entries added, and rows 3 and 4 are appended with an empty credit side.
            int vDrRow = -1;
            int vTotDrRow = vDr.Rows.Count;
            while (i < vCount)
            {
                vFindExpr = vTb.DefaultView[i]["SubSchedule"].Tostring().Trim().ToUpper();
                vTotSAmt = 0;

                int vSRow = -1;
                while (i < vCount && vFindExpr == vTb.DefaultView[i]["SubSchedule"].Tostring().Trim().ToUpper())
                {
                    // Not negated: a debit balance gives a positive DrAmt, and an expense account
                    // that nets to a credit gives a negative one.
                    vFindAmt = ((vTb.DefaultView[i]["BalAmt"].ToDouble() + vTb.DefaultView[i]["DrAmt"].ToDouble()) - Math.Abs(vTb.DefaultView[i]["CrAmt"].ToDouble()));
                    // vSRow is -1 only at a run's first account, so one header is written per
                    // SubSchedule; it then holds that header's row index.
                    if (vSRow == -1)
                    {
                        vDrRow++;
                        if (vDrRow < vTotDrRow)
                        {
                            vRow = vDr.Rows[vDrRow];
                        }
                        else
                        {
                            vRow = vDr.NewRow();
                        }
                        vRow["DrName"] = vTb.DefaultView[i]["SubSchedule"].Tostring().Trim().ToUpper();
                        vRow["Type"] = vTb.DefaultView[i]["Type"].Tostring().Trim().ToUpper();
                        vSRow = vDrRow;
                        // A reused row already belongs to vDr, and Rows.Add throws for such a row,
                        // so only a freshly created row is added.
                        if (vDrRow >= vTotDrRow)
                        {
                            vDr.Rows.Add(vRow);
                        }
                    }

                    vDrRow++;
                    if (vDrRow < vTotDrRow)
                    {
                        vRow = vDr.Rows[vDrRow];
                    }
                    else
                    {
                        vRow = vDr.NewRow();
                    }
                    vRow["DrAmt"] = vFindAmt;
                    vRow["DrName"] = vTb.DefaultView[i]["AccName"].Tostring().Trim();
                    vRow["DrAcId"] = vTb.DefaultView[i]["AccId"].ToInt32();
                    vRow["Type"] = vTb.DefaultView[i]["Type"].Tostring().Trim().ToUpper();

                    if (vDrRow >= vTotDrRow)
                    {
                        vDr.Rows.Add(vRow);
                    }

                    vTotSAmt += vFindAmt;
                    i++;
                }
                if (vSRow > -1)
                {
                    vDr.Rows[vSRow]["SubDrAmt"] = vTotSAmt;
                    vDr.Rows[vSRow]["Type"] = "T";
                }
            }

            //--Trading Balance Row

            double vTCosting = vDr.Compute("sum(DrAmt)", "").ToDouble();
            // Every amount so far is trading, so whole-table sums give the two sides; header rows
            // leave DrAmt and CrAmt null, which Compute's sum skips.
            double vTSelling = vDr.Compute("sum(CrAmt)", "").ToDouble();

            vRow = vDr.NewRow();
            vRow["GrpRow"] = 1;
            vRow["DrName"] = "Total";
            vRow["DrAmt"] = vTCosting;
            vRow["CrAmt"] = vTSelling;
            vDr.Rows.Add(vRow);

            vRow = vDr.NewRow();
            vRow["GrpRow"] = 1;
            // Equal totals fall to the else branch and print a GROSS LOSS of 0. "Dramt" still
            // reaches the DrAmt column because DataRow name lookup falls back to a
            // case-insensitive match.
            if (vTCosting < vTSelling)
            {
                vRow["DrName"] = "GROSS PROFIT";
                vRow["Dramt"] = vTSelling - vTCosting;
            }
            else
            {
                vRow["CrName"] = "GROSS LOSS";
                vRow["CrAmt"] = vTCosting - vTSelling;
            }
            vDr.Rows.Add(vRow);

            // Rows.Add() with no values appends an all-null spacer row; with GrpRow null and no
            // amounts, the zero-balance pass later removes it unless Include Zero Balance is
            // ticked.
            vDr.Rows.Add();
            vRow = vDr.NewRow();
            vRow["GrpRow"] = 1;
            double vTTradingTotal = 0;
            // Both sides of Trading Total show the larger side so the section balances. Example:
            // costing 800, selling 1000 prints GROSS PROFIT 200 on the debit side and Trading
            // Total 1000 on both sides.
            if (vTCosting < vTSelling)
            {
                vRow["DrName"] = "Trading Total";
                vRow["DrAmt"] = vTCosting + (vTSelling - vTCosting);
                vRow["CrAmt"] = vTSelling;
                vTTradingTotal = vTSelling;
            }
            else
            {
                vRow["DrName"] = "Trading Total";
                vRow["DrAmt"] = vTCosting;
                vRow["CrAmt"] = vTSelling + (vTCosting - vTSelling);
                vTTradingTotal = vTCosting;
            }
            vDr.Rows.Add(vRow);

            vDr.Rows.Add();

            vRow = vDr.NewRow();
            vRow["GrpRow"] = 2;
            double vGP_GL_Amt = 0;
            // The gross result is carried into the P & L section on the opposite side: profit as a
            // credit, loss as a debit. This row has no Type, so the Type = 'P' sums below leave it
            // out and vGP_GL_Amt is added back explicitly.
            if (vTCosting < vTSelling)
            {
                vRow["CrName"] = "Gross Profit From Trading";
                vRow["CrAmt"] = vTSelling - vTCosting;
                vGP_GL_Amt = vTSelling - vTCosting;
            }
            else
            {
                vRow["DrName"] = "Gross Loss From Trading";
                vRow["DrAmt"] = vTCosting - vTSelling;
                vGP_GL_Amt = vTCosting - vTSelling;
            }
            vDr.Rows.Add(vRow);


            // P & L credit entries; after the netting loop an account falls into exactly one of
            // this pass and the DrAmt > 0 pass, or into neither if its net rounded to zero.
            vTb.DefaultView.RowFilter = "Type = 'P' and CrAmt > 0";

            vFindExpr = "";
            vFindAmt = 0;
            vTotSAmt = 0;
            vCount = vTb.DefaultView.Count;

            // vTRow counts rows up to and including the carried gross result, so both P & L sides
            // begin at index vTRow.
            int vTRow = vDr.Rows.Count;
            int vFRow = 0;
            int vSRow1 = 0;
            i = 0;
            while (i < vCount)
            {
                vFindExpr = vTb.DefaultView[i]["SubSchedule"].Tostring().Trim().ToUpper();
                vTotSAmt = 0;

                if (i == 0)
                {
                    // vFRow tracks the index of the last appended row; seeding it with the carried
                    // row's index makes each increment match the row about to be appended.
                    vFRow = vTRow - 1;
                    vSRow1 = vTRow - 1;
                }
                while (i < vCount && vFindExpr == vTb.DefaultView[i]["SubSchedule"].Tostring().Trim().ToUpper())
                {
                    vFindAmt = ((vTb.DefaultView[i]["BalAmt"].ToDouble() + vTb.DefaultView[i]["DrAmt"].ToDouble()) - Math.Abs(vTb.DefaultView[i]["CrAmt"].ToDouble()));
                    vFindAmt *= -1;
                    // vTotSAmt resets per group and the filter keeps only CrAmt > 0, so it is zero
                    // exactly at a group's first account, when the header is appended.
                    if (vTotSAmt == 0)
                    {
                        vFRow++;
                        vRow = vDr.NewRow();
                        vRow["CrName"] = vTb.DefaultView[i]["SubSchedule"].Tostring().Trim().ToUpper();
                        vRow["Type"] = vTb.DefaultView[i]["Type"].Tostring().Trim().ToUpper();
                        vSRow1 = vFRow;
                        vDr.Rows.Add(vRow);
                    }

                    vFRow++;
                    vRow = vDr.NewRow();
                    vRow["CrAmt"] = vFindAmt;
                    vRow["CrName"] = vTb.DefaultView[i]["AccName"].Tostring().Trim();
                    vRow["CrAcId"] = vTb.DefaultView[i]["AccId"].ToInt32();
                    vRow["Type"] = vTb.DefaultView[i]["Type"].Tostring().Trim().ToUpper();
                    vDr.Rows.Add(vRow);

                    // Example: accounts of 30 and 20 in one SubSchedule give the header SubCrAmt
                    // 50.
                    vTotSAmt += Math.Abs(vFindAmt);
                    i++;
                }
                if (vSRow1 > -1)
                {
                    vDr.Rows[vSRow1]["SubCrAmt"] = vTotSAmt;
                    vDr.Rows[vSRow1]["Type"] = "P";
                }
            }


            vTb.DefaultView.RowFilter = "Type = 'P' and DrAmt > 0";

            vFindExpr = "";
            vFindAmt = 0;
            vTotSAmt = 0;
            vCount = vTb.DefaultView.Count;
            i = 0;
            // Debit-side P & L entries start just after the carried row and, like the trading
            // expenses, fill the empty debit half of the P & L income rows before appending;
            // vTotDrRow now marks the end of those rows.
            vDrRow = vTRow - 1;
            vTotDrRow = vDr.Rows.Count;

            while (i < vCount)
            {
                vFindExpr = vTb.DefaultView[i]["SubSchedule"].Tostring().Trim().ToUpper();
                vTotSAmt = 0;

                // Only an initial value; the header branch resets it to the header's index on the
                // group's first account.
                int vSRow = vDrRow;
                while (i < vCount && vFindExpr == vTb.DefaultView[i]["SubSchedule"].Tostring().Trim().ToUpper())
                {
                    vFindAmt = ((vTb.DefaultView[i]["BalAmt"].ToDouble() + vTb.DefaultView[i]["DrAmt"].ToDouble()) - Math.Abs(vTb.DefaultView[i]["CrAmt"].ToDouble()));
                    if (vTotSAmt == 0)
                    {
                        vDrRow++;
                        if (vDrRow < vTotDrRow)
                        {
                            vRow = vDr.Rows[vDrRow];
                        }
                        else
                        {
                            vRow = vDr.NewRow();
                        }
                        vRow["DrName"] = vTb.DefaultView[i]["SubSchedule"].Tostring().Trim().ToUpper();
                        vRow["Type"] = vTb.DefaultView[i]["Type"].Tostring().Trim().ToUpper();
                        vSRow = vDrRow;
                        if (vDrRow >= vTotDrRow)
                        {
                            vDr.Rows.Add(vRow);
                        }
                    }

                    vDrRow++;
                    if (vDrRow < vTotDrRow)
                    {
                        vRow = vDr.Rows[vDrRow];
                    }
                    else
                    {
                        vRow = vDr.NewRow();
                    }
                    vRow["DrAmt"] = vFindAmt;
                    vRow["DrName"] = vTb.DefaultView[i]["AccName"].Tostring().Trim();
                    vRow["DrAcId"] = vTb.DefaultView[i]["AccId"].ToInt32();
                    vRow["Type"] = vTb.DefaultView[i]["Type"].Tostring().Trim().ToUpper();
                    if (vDrRow >= vTotDrRow)
                    {
                        vDr.Rows.Add(vRow);
                    }

                    vTotSAmt += vFindAmt;
                    i++;
                }
                if (vSRow > -1)
                {
                    vDr.Rows[vSRow]["SubDrAmt"] = vTotSAmt;
                    vDr.Rows[vSRow]["Type"] = "P";
                }
            }


            //--Profit And Loss Balance Row 

            double vCosting = vDr.Compute("sum(DrAmt)", "Type = 'P'").ToDouble();
            // Adds the carried gross result to the side it was posted on: gross profit raises
            // vSelling and gross loss raises vCosting.
            double vSelling = vDr.Compute("sum(CrAmt)", "Type = 'P'").ToDouble();

            if (vTCosting < vTSelling)
            {
                vSelling = Math.Round(vSelling + vGP_GL_Amt, 2);
            }
            else
            {
                vCosting = Math.Round(vCosting + vGP_GL_Amt, 2);
            }
            vRow = vDr.NewRow();
            vRow["GrpRow"] = 1;
            vRow["DrName"] = "P & L Total";
            vRow["DrAmt"] = vCosting;
            vRow["CrAmt"] = vSelling;
            vDr.Rows.Add(vRow);

            vRow = vDr.NewRow();
            vRow["GrpRow"] = 2;
            double vNPAmt = 0;
            // Adding vGP_GL_Amt to both sides leaves the comparison as vCosting < vSelling.
            // Example: selling 250 (gross profit 200 plus 50 other income) against costing 150
            // prints Net Profit 100 on the debit side and Grand Total 250 on both; equal sides
            // print Net Loss 0.
            if (vCosting + vGP_GL_Amt < vSelling + vGP_GL_Amt)
            {
                vRow["Type"] = "P";
                vRow["DrName"] = "Net Profit";
                vRow["DrAmt"] = Math.Round(vSelling - vCosting, 2);
                vNPAmt = Math.Round(vSelling - vCosting, 2);
                // vTTradingTotal is reused to hold the larger P & L side for the Grand Total row.
                vTTradingTotal = Math.Round(vSelling, 2);
            }
            else
            {
                vRow["Type"] = "P";
                vRow["CrName"] = "Net Loss";
                vRow["CrAmt"] = Math.Round(vCosting - vSelling, 2);
                vNPAmt = Math.Round(vCosting - vSelling, 2);
                vTTradingTotal = Math.Round(vCosting, 2);
            }
            vDr.Rows.Add(vRow);

            vRow = vDr.NewRow();
            vRow["GrpRow"] = 1;
            vRow["DrName"] = "Grand Total";
            vRow["DrAmt"] = vTTradingTotal.ToDouble();
            vRow["CrAmt"] = vTTradingTotal.ToDouble();
            vDr.Rows.Add(vRow);
            // Allocation follows only a non-zero result; vNPAmt is the size of the profit or loss,
            // so a loss is also allocated as positive debit amounts.
            if (vNPAmt != 0)
            {
                vRow = vDr.NewRow();
                vRow["GrpRow"] = 2;
                vRow["DrName"] = "Profit Loss Allocation";
                vDr.Rows.Add(vRow);
                vNPAmt = Math.Abs(vNPAmt);
                //--Partners Bucket 
                string vPrtQry = "Select ISNULL( AccMst.AccId,0) AccId, ISNULL( AccMst.AccName,'') AccName, ISNULL( AccMst.Share,0) Share, ScheduleMst.SubSchedule, ScheduleMst.Schedule, ISNULL(ScheduleMst.PrnOrd,0) PrnOrd from ( " +
                        GlobalVars.gCurDatabase  + ".dbo.AccMst " +
                         " left join " + GlobalVars.gCurDatabase  + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId ) " +
                        " where isnull(share,0) > 0";
                // vPrtQry returns every account with a positive Share, with no schedule filter,
                // and only AccId, AccName and Share are read. Each share is rounded separately, so
                // the parts need not add up to the whole.
                using (var vPartnerDt = new DataTable())
                {
                    BaseClass.FillTable(vPartnerDt, vPrtQry);
                    foreach (System.Data.DataRow vDtR in vPartnerDt.Rows)
                    {
                        // Example: net result 1000 and Share 40 gives 400.
                        double vPartAmt = Math.Round(vNPAmt * vDtR["Share"].ToDouble() / 100, 2);
                        vRow = vDr.NewRow();
                        vRow["GrpRow"] = 0;
                        vRow["DrName"] = vDtR["AccName"].Tostring().Trim().ToUpper();
                        vRow["DrAcId"] = vDtR["AccId"].ToInt32();
                        vRow["DrAmt"] = vPartAmt;
                        vDr.Rows.Add(vRow);
                    }
                }
            }

            // Turnover is looked up only when a percentage is requested, since it costs one
            // balance call per sales-type account.
            if (ChkGP.Checked || ChkNP.Checked)
            {
                double vTurnoverAmt = 0;
                //--to find the Turn Over 
                using (var vgTb = new DataTable())
                {
                    string vgCommand = " Select isnull(AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  " +
                     " where AccMst.AccType in ('SALES BOOK','JOBWORK','PROCESS')";
                    BaseClass.FillTable(vgTb, vgCommand);
                    foreach (System.Data.DataRow vR in vgTb.Rows)
                    {
                        // Turnover is the sum of BaseClass.GetBalance at To Date over accounts
                        // typed SALES BOOK, JOBWORK or PROCESS.
                        vTurnoverAmt += BaseClass.GetBalance(TDate, vR["AccId"].ToInt32());
                    }
                }
                // Magnitudes only, so a gross or net loss also prints as a positive percentage.
                vGP_GL_Amt = Math.Abs(vGP_GL_Amt);
                vNPAmt = Math.Abs(vNPAmt);
                vTurnoverAmt = Math.Abs(vTurnoverAmt);

                // Zero turnover gives 0 instead of dividing by zero. Example: gross profit 200 on
                // turnover 1000 gives G.P.% 20.00.
                var vGPPerAmt = vTurnoverAmt == 0 ? 0 : Math.Round(vGP_GL_Amt * 100 / vTurnoverAmt, 2);
                var vNPPerAmt = vTurnoverAmt == 0 ? 0 : Math.Round(vNPAmt * 100 / vTurnoverAmt, 2);


                if (ChkGP.Checked)
                {
                    vRow = vDr.NewRow();
                    vRow["GrpRow"] = 2;
                    vRow["DrName"] = "G.P.% " + vGPPerAmt.ToDouble().ToString("0.00");
                    vDr.Rows.Add(vRow);
                }
                if (ChkNP.Checked)
                {
                    vRow = vDr.NewRow();
                    vRow["GrpRow"] = 2;
                    vRow["DrName"] = "N.P.% " + vNPPerAmt.ToDouble().ToString("0.00");
                    vDr.Rows.Add(vRow);
                }
            }

            //---Title Rows -------------------
            var pCompName = GlobalVars.gcCompName.ToUpper();
            // Title lines are company name, address, and proprietor when one is set; without a
            // proprietor the period line moves up into the second, italic slot and the third is
            // empty. Each TitleRows entry supplies text with font, size, colour and style values.
            var pTitle1 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            var pTitle2 = "";
            if (GlobalVars.gCompPropName.Tostring().Trim() != "") pTitle2 = "PROP: " + GlobalVars.gCompPropName.Tostring().Trim();
            var pTitle3 = "Trading And P&L Account For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            if (pTitle2 == "")
            {
                pTitle3 = "";
                pTitle2 = "Trading And P&L Account For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }

            TitleRows.Add(new[] { pCompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new[] { pTitle1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new[] { pTitle2, "Arial New", "10", "Black", "", "Italic" });
            TitleRows.Add(new[] { pTitle3, "Arial New", "10", "Black", "", "" });
            // Removes ordinary rows (GrpRow 0 or null) whose four amounts are all empty or zero,
            // one at a time, until none match. This also drops spacer rows and any SubSchedule
            // header whose total came to zero, but keeps a row where either side has an amount.
            if (!chkIncludeZeroBalance.Checked)
            {
                while (true)
                {
                    vDr.DefaultView.RowFilter = "isnull(GrpRow,0) = 0 And isnull(DrAmt,0) = 0 And isnull(CrAmt,0) = 0 And isnull(SubDrAmt,0) = 0 And isnull(SubCrAmt,0) = 0";
                    if (vDr.DefaultView.Count > 0)
                    {
                        System.Data.DataRow vDtr = vDr.DefaultView[0].Row;
                        vDr.Rows.Remove(vDtr);
                        continue;
                    }
                    break;
                }
            }
            // Cleared because the grid binds to this same DefaultView and would otherwise show
            // only filtered rows.
            vDr.DefaultView.RowFilter = null;
            // Binding is wrapped between SetGridLayoutFromXMLString(true) and (false); GrpRow is
            // only a styling marker and is hidden.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(vDr.DefaultView, string.Empty);
            gridControl1.Columns["GrpRow"].Visible = false;
            gridControl1.Columns["DrAmt"].FormatSpecifier = gridControl1.Columns["CrAmt"].FormatSpecifier = "0.00";
            gridControl1.Columns["SubDrAmt"].FormatSpecifier = gridControl1.Columns["SubCrAmt"].FormatSpecifier = "0.00";
            SetGridLayoutFromXMLString(false);
        }

        private void gridControl1_GroupAdded(object sender, GroupAddedEventArgs e)
        {
        }

        /// <summary>
        /// Styles each row as the grid adds it, from its bound values: GrpRow 1 totals get a salmon
        /// band and GrpRow 2 result lines a khaki band, both bold with thin borders in the report.
        /// </summary>
        private void gridControl1_AddingDataRow(object sender, AddingDataRowEventArgs e)
        {
            if (e.DataRow.Cells["GrpRow"].Value.ToInt32() == 1)
            {
                Xceed.Grid.Row vRow = e.DataRow as Xceed.Grid.Row;
                vRow.BackColor = Color.LightSalmon;
                FontStyle vStyle = new FontStyle();
                vStyle = FontStyle.Bold;
                vRow.Font = new Font("Times New Roman", 10, vStyle);
                vRow.ReportStyle.Font = new Font("Times New Roman", 10, vStyle);
                vRow.ReportStyle.BottomBorder.Thickness = ReportLineThickness.Thin;
                vRow.ReportStyle.TopBorder.Thickness = ReportLineThickness.Thin;
            }
            else if (e.DataRow.Cells["GrpRow"].Value.ToInt32() == 2)
            {
                Xceed.Grid.Row vRow = e.DataRow as Xceed.Grid.Row;
                vRow.BackColor = Color.DarkKhaki;
                FontStyle vStyle = new FontStyle();
                vStyle = FontStyle.Bold;
                vRow.Font = new Font("Times New Roman", 10, vStyle);
                vRow.ReportStyle.Font = new Font("Times New Roman", 10, vStyle);
                vRow.ReportStyle.BottomBorder.Thickness = ReportLineThickness.Thin;
                vRow.ReportStyle.TopBorder.Thickness = ReportLineThickness.Thin;
            }

            // A debit-side SubSchedule header is recognised by a name, no DrAmt and a positive
            // SubDrAmt, and is bolded on screen and in print; a header whose total is zero or
            // negative stays plain.
            if (e.DataRow.Cells["DrName"].Value.Tostring().Trim() != "" && e.DataRow.Cells["DrAmt"].Value.ToDouble() == 0 &&
                e.DataRow.Cells["SubDrAmt"].Value.ToDouble() > 0)
            {
                FontStyle vStyle = new FontStyle();
                vStyle = FontStyle.Bold;
                e.DataRow.Cells["DrName"].Font = new Font("Times New Roman", 10, vStyle);
                e.DataRow.Cells["DrAmt"].Font = new Font("Times New Roman", 10, vStyle);
                e.DataRow.Cells["SubDrAmt"].Font = new Font("Times New Roman", 10, vStyle);

                e.DataRow.Cells["DrName"].ReportStyle.Font = new Font("Times New Roman", 10, vStyle);
                e.DataRow.Cells["DrAmt"].ReportStyle.Font = new Font("Times New Roman", 10, vStyle);
                e.DataRow.Cells["SubDrAmt"].ReportStyle.Font = new Font("Times New Roman", 10, vStyle);

            }

            // The credit-side test uses SubCrAmt != 0, so a credit header with a negative total is
            // still bolded.
            if (e.DataRow.Cells["CrName"].Value.Tostring().Trim() != "" && e.DataRow.Cells["CrAmt"].Value.ToDouble() == 0 &&
                e.DataRow.Cells["SubCrAmt"].Value.ToDouble() != 0)
            {
                FontStyle vStyle = new FontStyle();
                vStyle = FontStyle.Bold;
                e.DataRow.Cells["CrName"].Font = new Font("Times New Roman", 10, vStyle);
                e.DataRow.Cells["CrAmt"].Font = new Font("Times New Roman", 10, vStyle);
                e.DataRow.Cells["SubCrAmt"].Font = new Font("Times New Roman", 10, vStyle);

                e.DataRow.Cells["CrName"].ReportStyle.Font = new Font("Times New Roman", 10, vStyle);
                e.DataRow.Cells["CrAmt"].ReportStyle.Font = new Font("Times New Roman", 10, vStyle);
                e.DataRow.Cells["SubCrAmt"].ReportStyle.Font = new Font("Times New Roman", 10, vStyle);

            }
        }
    }
}
