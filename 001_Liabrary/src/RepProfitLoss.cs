/*
 * Builds a two-sided Profit and Loss statement for the chosen dates and shows it in the inherited
 * grid. Load fills the date boxes with the financial-year bounds and ticks Include Opening.
 * btnShow_Click queries every account whose schedule type is 'P', nets each one to a debit or
 * credit figure, and places credits and debits side by side in the rows of a new table. It then
 * appends the gross trading result, totals, net profit or loss, partner shares and an optional
 * N.P.% line. gridControl1_AddingDataRow styles rows by the GrpRow value each row carries.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Liabrary {
    public partial class RepProfitLoss : RepOptions {
        /// <summary>
        /// Set by RepOptionsLoad and again from the text boxes on each Show click; the query, the
        /// GetProfit call and the report title all read them.
        /// </summary>
        DateTime FDate;
        DateTime TDate;

        public RepProfitLoss() {
            InitializeComponent();
        }
        /// <summary>
        /// FillComboFromXml(false) runs before the dates are filled, and Include Opening starts
        /// ticked.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e) {
            FillComboFromXml(false);
            RepOptionsLoad();

            ChkIncludeOp.Checked = true;
        }

        /// <summary>
        /// Puts the financial-year start and end into the boxes, then parses the text back, so
        /// FDate and TDate match what the user sees.
        /// </summary>
        void RepOptionsLoad() {
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
        }

        private void btnShow_Click(object sender, EventArgs e) {
            FDate = txtFDate.Text.ToDateTime();
            // FOpDate is the exclusive upper bound of the opening window in the first subquery.
            // When ticked, it equals FDate, so entries from year start to the day before FDate go
            // into BalAmt. When unticked, it equals FyStartDate, the window (>= start and < start)
            // is empty, and BalAmt holds only the account's own opening.
            DateTime FOpDate = FDate;
            if (!ChkIncludeOp.Checked) {
                FOpDate = GlobalVars.FyStartDate;
            }
            TDate = txtTDate.Text.ToDateTime();
            // The parsed dates are checked before any SQL is built; on failure an alert is shown
            // and nothing is queried.
            if (!FDate.IsDateTime() || !TDate.IsDateTime()) {
                MessageBox.Show("Select Date", "Alert Message!");
                return;
            }
            // The union's first half gives each account its signed opening balance (DR as +,
            // otherwise −) plus debits minus credits in the opening window. The second half gives
            // debit and credit totals between FDate and TDate. The outer query merges both per
            // account and drops accounts whose combined figure is zero. The zero and empty columns
            // only reserve slots; OrdBy is filled in below.
            string strSql = " select A.AccName,A.AccId,sum(A.BalAmt) BalAmt,sum(A.DrAmt) DrAmt,sum(A.CrAmt) CrAmt, 0.00 as SubDrAmt,0.00 as SubCrAmt,'' as DrName,'' as CrName,'' OrdBy,A.PrnOrd " +
              " from ( " +
              " select AccMst.AccId,AccMst.AccName,AccMst.AccType, " +
                    " case when isnull( AccMst.OpCrDr,'DR') = 'DR' then 1 else -1 end *  isnull(AccMst.Opening,0) " +
                    " + ( sum(case when b.DrAcid = AccMst.AccId then b.Amount else 0 end) - sum(case when b.CrAcId = AccMst.AccId then b.Amount else 0 end)) as BalAmt, " +
                    " 0 as DrAmt, 0 as CrAmt,ISNULL(ScheduleMst.PrnOrd,0) PrnOrd from ((" +
                    " " + GlobalVars.gCurDatabase + ".dbo.AccMst left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst b " +
                    " on ((b.DrAcId = AccMst.AccId or b.CrAcId = AccMst.AccId) and " +
                    "   ( convert(date,b.Date,106) < " + FOpDate.Tostring().v2c("D") + " And " +
                    " convert(date,b.Date,106) >= " + GlobalVars.FyStartDate.Tostring().v2c("D") + "" +
                    " )) left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId " +
              " ) ) where ScheduleMst.Type In ( 'P') " +
              " group by AccMst.AccId,AccMst.AccName,AccMst.AccType,AccMst.OpCrDr,AccMst.Opening,ISNULL(ScheduleMst.PrnOrd,0) " +
              " union All " +
              " select AccMst.AccId,AccMst.AccName,AccMst.AccType, 0 as BalAmt, " +
                    " (sum(case when c.DrAcId = AccMst.AccId then c.Amount else 0 end)) as DrAmt, (sum(case when c.CrAcId = AccMst.AccId then c.Amount else 0 end)) as CrAmt," +
                    " ISNULL(ScheduleMst.PrnOrd,0) PrnOrd " +
                    " from ((" + GlobalVars.gCurDatabase + ".dbo.AccMst left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst c on ((c.DrAcId = AccMst.AccId or c.CrAcId = AccMst.AccId) and " +
                    "   convert(date,c.Date,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ") " +
                    " ) left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId " +
                    " ) " +
                    " where ScheduleMst.Type In ( 'P')" +
                     " group by AccMst.AccId,AccMst.AccName,AccMst.AccType,AccMst.OpCrDr,AccMst.Opening,ISNULL(ScheduleMst.PrnOrd,0) " +
              " ) as A  group by " +
              " A.AccName,A.AccId,A.PrnOrd having ( sum(BalAmt) + sum(DrAmt) - abs(sum(CrAmt))) <> 0 order by A.AccName,A.PrnOrd";
            DataTable dtData = new DataTable();
            BaseClass.FillTable(dtData, strSql);
            // Each account collapses to one side: TAmt = BalAmt + DrAmt − CrAmt, each part rounded
            // to 2. Example: 100 + 50 − 30 = 120, so DrAmt becomes 120 and CrAmt 0. A zero or
            // negative TAmt goes to CrAmt as its absolute value.
            foreach (DataRow dr in dtData.Rows) {
                double TAmt = Math.Round(Math.Round(dr["BalAmt"].ToDouble(), 2) + Math.Round(dr["DrAmt"].ToDouble(), 2) - Math.Round(dr["CrAmt"].ToDouble(), 2), 2);
                dr["BalAmt"] = 0;
                if (TAmt > 0) {
                    dr["DrAmt"] = Math.Round(TAmt, 2);
                    dr["CrAmt"] = 0;

                    // Debit-side order is opening stock (A), purchases (B), then the rest (C).
                    // Opening stock is tested first, so a name holding both phrases gets A.
                    string OrdBy = "C";
                    if (dr["AccName"].Tostring().Trim().ToUpper().Contains("OPENING STOCK")) {
                        OrdBy = "A";
                    } else if (dr["AccName"].Tostring().Trim().ToUpper().Contains("PURCHASE")) {
                        OrdBy = "B";
                    }
                    dr["OrdBy"] = OrdBy;
                } else {
                    dr["CrAmt"] = Math.Abs(TAmt);
                    dr["DrAmt"] = 0;

                    // Credit-side order is sales (A), the rest (B), closing stock (C). Closing
                    // stock is tested first, so a name containing both "CLOSING STOCK" and "SALE"
                    // still gets C.
                    string OrdBy = "B";
                    if (dr["AccName"].Tostring().Trim().ToUpper().Contains("CLOSING STOCK")) {
                        OrdBy = "C";
                    } else if (dr["AccName"].Tostring().Trim().ToUpper().Contains("SALE")) {
                        OrdBy = "A";
                    }
                    dr["OrdBy"] = OrdBy;
                }
            }
            // This sort, combined with the filters set below, fixes the order in which accounts
            // are copied into the statement.
            dtData.DefaultView.Sort = "PrnOrd,OrdBy,AccName";
            // Each statement row pairs one credit line with one debit line. The AcId columns are
            // hidden later, and GrpRow selects the styling in gridControl1_AddingDataRow.
            DataTable dtYearEnd = new DataTable();
            dtYearEnd.Columns.Add("DrName", typeof(string));
            dtYearEnd.Columns.Add("DrAmt", typeof(double));
            dtYearEnd.Columns.Add("CrName", typeof(string));
            dtYearEnd.Columns.Add("CrAmt", typeof(double));
            dtYearEnd.Columns.Add("DrAcId", typeof(Int32));
            dtYearEnd.Columns.Add("CrAcId", typeof(Int32));
            dtYearEnd.Columns.Add("GrpRow", typeof(Int32));

            double LossTran = 0, ProfitTran = 0;
            // A positive result is placed on the debit side as gross loss; zero or negative is
            // placed on the credit side as gross profit. This line occupies row 0.
            double ClTran = BaseClass.GetProfit(FDate, TDate, true, "", ChkIncludeOp.Checked);
            DataRow dr1 = dtYearEnd.NewRow();
            dr1["GrpRow"] = 1;
            if (ClTran > 0) {
                LossTran = ClTran;
                dr1["DrName"] = "GROSS LOSS FROM TRADING A/C";
                dr1["DrAmt"] = LossTran;
            } else {
                ProfitTran = Math.Abs(ClTran);
                dr1["CrName"] = "GROSS PROFIT FROM TRADING A/C";
                dr1["CrAmt"] = ProfitTran;
            }
            dtYearEnd.Rows.Add(dr1);

            // Credit accounts are appended first, one new row each, so they fill rows 1 to CrRows.
            dtData.DefaultView.RowFilter = "CrAmt > 0";
            int k = dtData.DefaultView.Count;
            int i = 0, j = 0;
            while (i < k) {
                j = j + 1;
                dr1 = dtYearEnd.NewRow();
                dr1["CrName"] = dtData.DefaultView[i]["AccName"].Tostring().Trim().ToUpper();
                dr1["CrAmt"] = dtData.DefaultView[i]["CrAmt"].ToDouble();
                dr1["CrAcId"] = dtData.DefaultView[i]["AccId"].ToInt32();
                dtYearEnd.Rows.Add(dr1);
                i++;
            }
            int CrRows = i;

            // Debit accounts reuse rows 1 to CrRows in place and add new rows only after that.
            // Example: 3 credit and 5 debit accounts give rows 1–3 with both sides and rows 4–5
            // with the debit side only.
            dtData.DefaultView.RowFilter = "DrAmt > 0";
            k = dtData.DefaultView.Count;
            i = 0; j = 1;
            while (i < k) {
                if (j <= CrRows) {
                    dr1 = dtYearEnd.Rows[j];
                } else {
                    dr1 = dtYearEnd.NewRow();
                }
                dr1["DrName"] = dtData.DefaultView[i]["AccName"].Tostring().Trim().ToUpper();
                dr1["DrAmt"] = dtData.DefaultView[i]["DrAmt"].ToDouble();
                dr1["DrAcId"] = dtData.DefaultView[i]["AccId"].ToInt32();
                if (j > CrRows) {
                    dtYearEnd.Rows.Add(dr1);
                }
                j++;
                i++;
            }

            // Totals cover every row so far, including the gross trading row in row 0.
            double TDrAmt = dtYearEnd.Compute("sum(DrAmt)", "").ToDouble();
            double TCrAmt = dtYearEnd.Compute("sum(CrAmt)", "").ToDouble();

            dr1 = dtYearEnd.NewRow();
            dr1["GrpRow"] = 1;
            dr1["DrName"] = "Total";
            dr1["DrAmt"] = Convert.ToDouble(TDrAmt);
            dr1["CrAmt"] = Convert.ToDouble(TCrAmt);
            dtYearEnd.Rows.Add(dr1);

            // The net figure goes on the smaller side so both sides balance. Example: debits 800,
            // credits 1000 give Net Profit 200 on the debit side and a Grand Total of 1000 on both
            // sides. Equal totals give Net Loss 0, which leaves BalCrDr at zero and skips the
            // transfer block.
            dr1 = dtYearEnd.NewRow();
            dr1["GrpRow"] = 2;
            double BalAmt = 0, BalCrDr = 0;
            if (TDrAmt < TCrAmt) {
                dr1["DrName"] = "Net Profit";
                dr1["DrAmt"] = TCrAmt - TDrAmt;
                BalAmt = TCrAmt; BalCrDr = TCrAmt - TDrAmt;
            } else {
                dr1["CrName"] = "Net Loss";
                dr1["CrAmt"] = TDrAmt - TCrAmt;
                BalAmt = TDrAmt; BalCrDr = TDrAmt - TCrAmt;
            }
            dtYearEnd.Rows.Add(dr1);

            dr1 = dtYearEnd.NewRow();
            dr1["GrpRow"] = 1;
            dr1["DrName"] = "Grand Total";
            dr1["DrAmt"] = Convert.ToDouble(BalAmt);
            dr1["CrAmt"] = Convert.ToDouble(BalAmt);
            dtYearEnd.Rows.Add(dr1);

            // The absolute net figure is split among accounts with Share > 0, each receiving
            // BalCrDr × Share / 100 rounded to 2 (200 × 25 / 100 = 50). These rows use GrpRow 0,
            // so they get no special styling, and the amounts always sit in the debit column.
            if (BalCrDr != 0) {
                dr1 = dtYearEnd.NewRow();
                dr1["GrpRow"] = 2;
                dr1["DrName"] = "Profit Loss Transfer to Capital A/c";
                dtYearEnd.Rows.Add(dr1);

                BalCrDr = Math.Abs(BalCrDr);
                string strMember = "Select ISNULL( AccMst.AccId,0) AccId, ISNULL( AccMst.AccName,'') AccName, ISNULL( AccMst.Share,0) Share, " +
                                " ScheduleMst.SubSchedule, ScheduleMst.Schedule, " +
                                " ISNULL(ScheduleMst.PrnOrd,0) PrnOrd from ( " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId " +
                                " )  where isnull(share,0) > 0";
                using (System.Data.DataTable dtMember = new System.Data.DataTable()) {
                    BaseClass.FillTable(dtMember, strMember);
                    foreach (DataRow drm in dtMember.Rows) {
                        double Amt = Math.Round(BalCrDr * Convert.ToDouble(drm["Share"]) / 100.0, 2);
                        dr1 = dtYearEnd.NewRow();
                        dr1["GrpRow"] = 0;
                        dr1["DrName"] = Convert.ToString(drm["AccName"]).Trim().ToUpper();
                        dr1["DrAmt"] = Math.Round(Amt, 2);
                        dtYearEnd.Rows.Add(dr1);
                    }
                }
            }
            // Capital is the absolute sum of the balances at TDate of every account whose type is
            // SALES BOOK, JOBWORK or PROCESS. The percentage is net figure × 100 / Capital, for
            // example 200 × 100 / 5000 = 4.00.
            if (ChkNP.Checked) {
                double Capital = 0;
                string Grp = " Select isnull(AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                            " where AccMst.AccType in ('SALES BOOK','JOBWORK','PROCESS') ";
                DataTable dtab = new DataTable();
                BaseClass.FillTable(dtab, Grp);
                foreach (DataRow drt in dtab.Rows) {
                    Capital = Capital + BaseClass.GetBalance(TDate, Convert.ToInt32(drt["AccId"]));
                }
                BalCrDr = Math.Abs(BalCrDr);
                Capital = Math.Abs(Capital);
                // If Capital is zero, the percentage is shown as 0.00.
                double PCAmt = Capital != 0 ? Math.Round(BalCrDr * 100 / Capital, 2) : 0;

                dr1 = dtYearEnd.NewRow();
                dr1["GrpRow"] = 2;
                dr1["DrName"] = "N.P.% " + PCAmt.ToString("0.00");
                dtYearEnd.Rows.Add(dr1);
            }

            // Each summary entry names a column, the "Sum" aggregate and the "0.00" format. Each
            // title row gives its text, font, size, colour, an empty slot and a style.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "DrAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CrAmt", "Sum", "0.00" });

            string str3 = GlobalVars.gcCompName.ToUpper();
            string str2 =  GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string str1 = "Profit & Loss Accounts For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            TitleRows.Add(new string[] { str3, "verdana","20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { str2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { str1, "Arial New", "10", "DarkGreen", "", "" });

            // Binding happens between the two layout calls (true before, false after). The helper
            // columns are hidden and the amount formats set in between.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dtYearEnd.DefaultView, string.Empty);
            gridControl1.Columns["GrpRow"].Visible = false;
            gridControl1.Columns["DrAcId"].Visible = false;
            gridControl1.Columns["CrAcId"].Visible = false;
            gridControl1.Columns["DrAmt"].FormatSpecifier = gridControl1.Columns["CrAmt"].FormatSpecifier = "0.00";
            SetGridLayoutFromXMLString(false);

        }

        private void gridControl1_GroupAdded(object sender, Xceed.Grid.GroupAddedEventArgs e) {
            
        }

        /// <summary>
        /// Runs as each row is added and reads its GrpRow. A value of 1 (gross, Total and Grand
        /// Total rows) gets a salmon background, bold Times New Roman 10 and thick report borders
        /// above and below. A value of 2 (net result, transfer heading, N.P.%) gets khaki and bold.
        /// Any other value keeps the default look.
        /// </summary>
        private void gridControl1_AddingDataRow(object sender, Xceed.Grid.AddingDataRowEventArgs e) {
            if (((Xceed.Grid.CellRow)e.DataRow).Cells["GrpRow"].Value.ToInt32() == 1) {
                Xceed.Grid.Row dr = e.DataRow;
                dr.BackColor = Color.LightSalmon;
                FontStyle CurrentStyle = FontStyle.Bold;
                dr.Font = new Font("Times New Roman", 10, CurrentStyle);
                dr.ReportStyle.Font = new Font("Times New Roman", 10, CurrentStyle);
                dr.ReportStyle.BottomBorder.Thickness = Xceed.Grid.Reporting.ReportLineThickness.Thick;
                dr.ReportStyle.TopBorder.Thickness = Xceed.Grid.Reporting.ReportLineThickness.Thick;
            } else if (((Xceed.Grid.CellRow)e.DataRow).Cells["GrpRow"].Value.ToInt32() == 2) {
                Xceed.Grid.Row dr = e.DataRow;
                dr.BackColor = Color.DarkKhaki;
                FontStyle CurrentStyle = FontStyle.Bold;
                dr.Font = new Font("Times New Roman", 10, CurrentStyle);
                dr.ReportStyle.Font = new Font("Times New Roman", 10, CurrentStyle);
            }
        }
    }
}
