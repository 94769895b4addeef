/*
 * Builds a two-sided balance sheet report on a form that inherits its grid, buttons and layout
 * helpers from RepOptions. On load the date boxes take the financial-year bounds from GlobalVars.
 * The Show click does the work in order. It checks the dates, deletes journal rows coded 'P&L',
 * and runs one SQL query that gives each account of a 'B'-type schedule an opening balance and its
 * period debits and credits. It then lets BaseClass.UpdateJournalWithProfitLoss adjust that table
 * when Include Net Profit is checked, drops empty accounts, and passes the rest to BalanceSheet1.
 * BalanceSheet1 fills the shared TblReport field, which the grid binds to, and AddingDataRow
 * styles the rows using the LGrpRow and AGrpRow marker columns and the "Total" caption.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using MySql.Data.MySqlClient;
using System.Data;
using Microsoft.EntityFrameworkCore;
using System.Text.RegularExpressions;
using System.Drawing.Imaging;
using System.Drawing;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using Xceed.Grid.Reporting;
using DataRow = System.Data.DataRow;

namespace Liabrary
{
    /// <summary>
    /// Members used here but not declared in this class, such as gridControl1, btnShow, TitleRows,
    /// SumRowFieldNames and SetGridLayoutFromXMLString, come from RepOptions.
    /// </summary>
    public class RepStdBalSheet : RepOptions
    {
        #region Variables
        private string AcIds = "";
        private string AcGrpIds = "";
        /// <summary>
        /// TblReport lives as long as the form and is reused on every run: BalanceSheet1 clears its
        /// rows each time but adds its columns only when it has none, so the grid stays bound to
        /// the same table.
        /// </summary>
        DataTable TblReport = new DataTable();
        /// <summary>
        /// Set on load and again on every Show click from the two date boxes; both feed the SQL
        /// date conditions and the title lines.
        /// </summary>
        DateTime FDate, TDate;
        private bool AcWisePageBreak;
        private System.ComponentModel.IContainer components;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel1;
        private ZalverioCheckBox chkIncludeNetProfit;
        private ZalverioCheckBox chkUpdateOpening;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioCheckBox chkOpeningDetails;
        private ZalverioCheckBox chkFourDigit;
        #endregion

        #region Events


        public RepStdBalSheet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent; Include Net Profit is checked
        /// after the dates are filled, so each opening of the form starts with net profit included.
        /// </summary>
        private void frmGridLedger_Load(object sender, System.EventArgs e)
        {
            FillComboFromXml(false);

            RepOptionsLoad();
            chkIncludeNetProfit.Checked = true;
        }

        /// <summary>
        /// Fills both boxes from the financial-year bounds and then parses them back, so FDate and
        /// TDate hold the same values a Show click would read from the boxes.
        /// </summary>
        private void RepOptionsLoad()
        {
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();

            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Wired to btnShow.Click; the steps must run in this order because the P&amp;L rows are
        /// deleted before the balances are read, and the report table must be built before titles,
        /// binding and column formats are applied.
        /// </summary>
        private void btnShow_Click(object sender, System.EventArgs e)
        {
            // AcWisePageBreak takes its value from the Include Net Profit checkbox.
            AcWisePageBreak = chkIncludeNetProfit.Checked;

            // The boxes are re-read on each click so that dates the user edited after load take
            // effect.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            // A date that fails IsDateTime stops the run here, before any journal rows are deleted
            // or any query is run.
            if (!FDate.IsDateTime() || !TDate.IsDateTime() )
            {
                MessageBox.Show("Select Date", "Alert Message!");
                return;
            }

            string andstr = "";

            // The id lists are placed into the SQL text as they are, so they must already be
            // comma-separated numbers; an empty list means no filter.
            if (AcIds != "")
            {
                andstr = andstr + " And A.AccId In (" + AcIds + ")";
            }
            if (AcGrpIds != "")
            {
                andstr = andstr + " And A.AcGrpId In (" + AcGrpIds + ")";
            }

            // Earlier P&L journal rows are deleted before the balances are read, so a net-profit
            // posting from a previous run is not counted twice when Include Net Profit posts it
            // again.
            string DelStr = "Delete from " + GlobalVars.gCurDatabase + ".dbo.JournalMst where code = 'P&L'";
            BaseClass.ExecuteSQL(DelStr);

            // The first half of the UNION is the balance as of FDate: the account's own opening,
            // signed negative when OpCrdr is 'CR', plus journal movements from the financial-year
            // start up to the day before FDate. The second half holds the Dr and Cr totals between
            // FDate and TDate, inclusive. The outer query adds the two halves per account, so each
            // account returns one row.
            string SQLStr = " select A.AccId,A.Share,A.AccName,A.SchHead,A.SubSchedule,A.Schedule,A.PrnOrd,sum(A.OpeningAmt) OpeningAmt,sum(A.DrAmt) DrAmt,sum(A.CrAmt) CrAmt from "
                          + " ( select AccMst.AccId, ISNULL(AccMst.Share,0) as Share, AccMst.AccName, "
                          + "  Round((isnull(case when AccMst.OpCrdr = 'CR' THEN -1 ELSE 1 END * AccMst.Opening ,0) + sum(case when b.DrAcId = AccMst.AccId then  b.Amount else 0 end) + sum(case when b.CrAcId = AccMst.AccId then  -1 * b.Amount else 0 end)),4) as OpeningAmt,0 as DrAmt, "
                          + " 0 as CrAmt, "
                          + " ScheduleMst.SchHead,ScheduleMst.SubSchedule, ScheduleMst.Schedule, ISNULL(ScheduleMst.PrnOrd,0) PrnOrd "
                          + "  from (( " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst b "
                          + " on ((b.DrAcId = AccMst.AccId or b.CrAcId = AccMst.AccId) "
                          + " and   (convert(date,b.Date,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + "  And convert(date,b.Date,106) >=  " + BaseClass.v2c(GlobalVars.FyStartDate.Tostring(), "D") + ")) ) "
                          + " left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId ) "
                          + "  where ScheduleMst.Type = 'B' "
                          + "  Group by AccMst.AccId, AccMst.AccName, Opening, ISNULL(AccMst.share,0), "
                          + " ScheduleMst.SchHead,Schedulemst.SubSchedule, ScheduleMst.Schedule, ISNULL(ScheduleMst.PrnOrd,0), AccMst.Opcrdr "
                          + "  Union All "
                          + "  select AccMst.AccId, ISNULL(AccMst.Share,0) as Share, AccMst.AccName, "
                          + "  0 as OpeningAmt,Round((sum(case when c.DrAcId = AccMst.AccId then  c.Amount else 0 end)),4) as DrAmt, "
                          + " Round((sum(case when c.CrAcId = AccMst.AccId then c.Amount else 0 end)),4) as CrAmt, "
                          + " ScheduleMst.SchHead, ScheduleMst.SubSchedule, ScheduleMst.Schedule, ISNULL(ScheduleMst.PrnOrd,0) PrnOrd "
                          + "  from (( " + GlobalVars.gCurDatabase + ".dbo.AccMst left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst c "
                          + " on ((c.DrAcId = AccMst.AccId or c.CrAcId = AccMst.AccId) "
                          + " and   convert(date,c.Date,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ") ) "
                          + " left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId ) "
                          + "  where ScheduleMst.Type = 'B' "
                          + "  group by AccMst.AccId, AccMst.AccName, ISNULL(AccMst.share,0), "
                          + " ScheduleMst.SchHead,ScheduleMst.SubSchedule, ScheduleMst.Schedule, ISNULL(ScheduleMst.PrnOrd,0), AccMst.Opcrdr ) as A "
                          + " group by A.AccId,A.Share,A.AccName,A.SchHead,A.SubSchedule,A.Schedule,A.PrnOrd";

            // TblBal gets one row per account with AccId, Share, AccName, SchHead, SubSchedule,
            // Schedule, PrnOrd, OpeningAmt, DrAmt and CrAmt, which BalanceSheet1 reads by name.
            // For example, an account with Opening 1000 marked CR, a 300 debit and a 100 credit
            // before FDate gets OpeningAmt -800; a 50 debit inside the period adds DrAmt 50 and
            // CrAmt 0.
            DataTable TblBal = new DataTable();
            BaseClass.FillTable(TblBal, SQLStr);

            if (chkIncludeNetProfit.Checked == true)
            {
                // TblBal is passed by ref, so the net-profit step works on the same table that is
                // filtered next.
                BaseClass.UpdateJournalWithProfitLoss(FDate, TDate, ref TblBal);
            }

            // Accounts with no opening and no movement are dropped. If every row is dropped, Clone
            // keeps the columns, because CopyToDataTable throws on an empty sequence.
            var BalRows = TblBal.AsEnumerable().Where(r => !(r["OpeningAmt"].ToDouble() == 0 && r["DrAmt"].ToDouble() == 0 && r["CrAmt"].ToDouble() == 0));
            DataTable TblBalP = BalRows.Any() ? BalRows.CopyToDataTable() : TblBal.Clone();

            // From here on only TblReport is used; TblBalP is read once to lay out the sheet.
            BalanceSheet1(TblBalP);
            SumRowGroupColorName = "LightBlue";

            // Each array holds a column name, an aggregate and a format for the summary rows built
            // from the grid layout.
            string[] SumRow = { "LiabAmt", "Sum", "0.0000" };
            string[] SumRow1 = { "AssAmt", "Sum", "0.0000" };

            SumRowFieldNames.Add(SumRow);
            SumRowFieldNames.Add(SumRow1);

            // The company name is upper-cased for the first title line, and SubTitle joins the two
            // address lines with a single space.
            string Title = GlobalVars.gcCompName.ToUpper();
            string SubTitle = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;

            string SubTitle1 = "";
            // The PROP line is used only when the proprietor name is non-empty after trimming;
            // otherwise the period text takes its place below.
            if (GlobalVars.gCompPropName.Tostring().Trim() != "")
            {
                SubTitle1 = "PROP: " + GlobalVars.gCompPropName.Tostring().Trim();
            }
            string SubTitle3 = "";
            SubTitle3 = "Balancesheet For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // When no proprietor name is set, the period line moves up into the italic SubTitle1
            // slot and the last title line is left blank.
            if (SubTitle1 == "")
            {
                SubTitle3 = "";
                SubTitle1 = "Balancesheet For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }

            // Each title row holds the text followed by a font name, a size, a colour, an empty
            // slot and a style, and the four rows print in the order they are added.
            TitleRows.Add(new[] { Title, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new[] { SubTitle, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new[] { SubTitle1 , "Arial New", "10", "Black", "", "Italic" });
            TitleRows.Add(new[] { SubTitle3, "Arial New", "10", "Black", "", "" });

            // The layout is loaded once before binding and once after, so the settings that depend
            // on the bound columns can be applied.
            SetGridLayoutFromXMLString(true);

            // The grid reads TblReport through its DefaultView, so it shows the row layout that
            // BalanceSheet1 built, and AddingDataRow styles each row as it is added.
            gridControl1.SetDataBinding(TblReport.DefaultView, string.Empty);
            string DecimalFormat = "0.00";

            // Four Digit widens the grid format to six decimals, while BalanceSheet1 rounds
            // amounts to four. A balance of 850.1234 therefore shows as 850.123400, and the
            // summary rows keep their own "0.0000" format.
            if (chkFourDigit.Checked == true)
            {
                DecimalFormat = "0.000000";
            }

            // LGrpRow and AGrpRow only mark rows for styling and are never shown.
            gridControl1.Columns["LGrpRow"].Visible = gridControl1.Columns["AGrpRow"].Visible = false;
            // The format applies only to the double columns LiabAmt and AssAmt; the subtotal
            // columns already hold text formatted with two decimals.
            gridControl1.Columns["LiabAmt"].FormatSpecifier = gridControl1.Columns["AssAmt"].FormatSpecifier = DecimalFormat;
            SetGridLayoutFromXMLString(false);
        }
        private void gridControl1_GroupAdded(object sender, Xceed.Grid.GroupAddedEventArgs e)
        {

        }
        /// <summary>
        /// Wired to gridControl1.AddingDataRow. Each bold setting is applied to both the cell Font
        /// and ReportStyle.Font, so the on-screen grid and the printed report match.
        /// </summary>
        private void gridControl1_AddingDataRow(object sender, Xceed.Grid.AddingDataRowEventArgs e)
        {
            // Because && binds tighter than ||, the test is: (caption present and subtotal 0) or
            // subtotal non-zero. Only a row that also has LGrpRow = 1 is bolded.
            if (e.DataRow.Cells["Liabilities"].Value.Tostring().Trim() != "" && e.DataRow.Cells["SubLiabAmt"].Value.ToDouble() == 0 || e.DataRow.Cells["SubLiabAmt"].Value.ToDouble() != 0)
            {
                // BalanceSheet1 sets LGrpRow to 1 only on liability group header rows and on the
                // Total row, so account rows keep the normal font even when they pass the test
                // above.
                if (e.DataRow.Cells["LGrpRow"].Value.ToInt32() == 1)
                {
                    e.DataRow.Cells["Liabilities"].Font = e.DataRow.Cells["SubLiabAmt"].Font = new System.Drawing.Font("Times New Roman", 10F, FontStyle.Bold);
                    e.DataRow.Cells["Liabilities"].ReportStyle.Font = e.DataRow.Cells["SubLiabAmt"].ReportStyle.Font = new System.Drawing.Font("Times New Roman", 10F, FontStyle.Bold);
                    e.DataRow.Cells["SubLiabAmt"].HorizontalAlignment = e.DataRow.Cells["SubLiabAmt"].ReportStyle.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Right;
                }
            }

            // Unlike the liability test, the first part of this check reads AssAmt rather than
            // SubAssAmt, and the row must have AGrpRow = 2.
            if (e.DataRow.Cells["Assets"].Value.Tostring().Trim() != "" && e.DataRow.Cells["AssAmt"].Value.ToDouble() == 0 || e.DataRow.Cells["SubAssAmt"].Value.ToDouble() != 0)
            {
                // AGrpRow is 2 only on asset group header rows, which BalanceSheet1 may write onto
                // a row that also carries a liability entry.
                if (e.DataRow.Cells["AGrpRow"].Value.ToInt32() == 2)
                {
                    e.DataRow.Cells["Assets"].Font = e.DataRow.Cells["SubAssAmt"].Font = new System.Drawing.Font("Times New Roman", 10F, FontStyle.Bold);
                    e.DataRow.Cells["Assets"].ReportStyle.Font = e.DataRow.Cells["SubAssAmt"].ReportStyle.Font = new System.Drawing.Font("Times New Roman", 10F, FontStyle.Bold);
                    e.DataRow.Cells["SubAssAmt"].HorizontalAlignment = e.DataRow.Cells["SubAssAmt"].ReportStyle.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Right;
                }
            }

            // Matching on the caption text "TOTAL" in any letter case is what picks out the
            // grand-total row for the heavy top border.
            if (e.DataRow.Cells["Liabilities"].Value.Tostring().Trim().ToUpper() == "TOTAL")
            {
                e.DataRow.Font = new System.Drawing.Font("Times New Roman", 10F, FontStyle.Bold);
                e.DataRow.ReportStyle.Font = new System.Drawing.Font("Times New Roman", 10F, FontStyle.Bold);
                // The thin bottom and thick top borders apply only to the printed report style,
                // not to the on-screen row.
                e.DataRow.ReportStyle.BottomBorder.Thickness = ReportLineThickness.Thin;
                e.DataRow.ReportStyle.TopBorder.Thickness = ReportLineThickness.Thick;
            }

        }
        #endregion
        #region Methods

        /// <summary>
        /// Builds TblReport as a two-sided sheet: liabilities fill rows from the top, then assets
        /// reuse those same rows by index and append new ones only once the liability rows run out,
        /// so each printed row can carry one liability and one asset.
        /// </summary>
        private void BalanceSheet1(DataTable TblBal)
        {
            // Rows are cleared on each run while the columns are kept, so repeated Show clicks do
            // not stack old report rows under new ones.
            TblReport.Rows.Clear();
            // PrnOrd comes first in the sort, so the print order from the schedule drives the
            // layout; accounts are ordered by name within a schedule.
            TblBal.DefaultView.Sort = "PrnOrd, SchHead, SubSchedule, Schedule, AccName";

            if (TblReport.Columns.Count == 0)
            {
                // Amounts for each side are stored as doubles, while SubLiabAmt and SubAssAmt are
                // strings that hold the subtotal already formatted for display.
                TblReport.Columns.Add("Liabilities", typeof(System.String));
                TblReport.Columns.Add("LiabAmt", typeof(double));

                TblReport.Columns.Add("SubLiabAmt", typeof(System.String));

                TblReport.Columns.Add("Assets", typeof(System.String));
                TblReport.Columns.Add("AssAmt", typeof(double));

                TblReport.Columns.Add("SubAssAmt", typeof(System.String));

                // LGrpRow and AGrpRow are the markers AddingDataRow reads: 1 marks liability
                // headers and the Total row, and 2 marks asset headers.
                TblReport.Columns.Add("LGrpRow", typeof(System.Int32));
                TblReport.Columns.Add("AGrpRow", typeof(System.Int32));

                // These hold the account id of the entry on each side, so a row can carry one
                // liability account and one asset account.
                TblReport.Columns.Add("LiaAccId", typeof(System.Int32));
                TblReport.Columns.Add("AssAccId", typeof(System.Int32));
            }

            // The running totals for each side are built from the four-place rounded balances and
            // end up on the Total row.
            double LiaTotBal = 0;
            double AssTotBal = 0;

            // Only rows whose SchHead is exactly 'Liabilities' are read here and 'Assets' further
            // down; accounts under any other SchHead value are left off the sheet.
            TblBal.DefaultView.RowFilter = "SchHead = 'Liabilities'";
            string SubSchedule = "";
            double OpBal = 0;
            double SubBalAmt = 0;
            // The count is taken after the filter is set, so index i walks the filtered, sorted
            // view and not the whole table.
            int TblBalCnt = TblBal.DefaultView.Count;
            int i = 0;
            DataRow dr1;
            while (i < TblBalCnt)
            {
                SubSchedule = TblBal.DefaultView[i]["SubSchedule"].Tostring().Trim().ToUpper();
                SubBalAmt = 0;

                // LstRowPos stays -1 when every account in the group rounds to zero, and in that
                // case no subtotal is written.
                int SubRowPos = -1, LstRowPos = -1;

                // Grouping relies on the sort set above: the inner loop ends as soon as the
                // trimmed, upper-cased SubSchedule changes, so equal SubSchedules split apart by a
                // different PrnOrd come out as separate groups.
                while (i < TblBalCnt && SubSchedule == TblBal.DefaultView[i]["SubSchedule"].Tostring().Trim().ToUpper())
                {
                    // Balance = opening + debits - credits, each rounded to 4 places, e.g. opening
                    // -1000, Dr 200, Cr 50 gives -850.
                    OpBal = Math.Round(Math.Round(TblBal.DefaultView[i]["OpeningAmt"].ToDouble(), 4) + (Math.Round(TblBal.DefaultView[i]["DrAmt"].ToDouble(), 4) - Math.Round(TblBal.DefaultView[i]["CrAmt"].ToDouble(), 4)), 4);

                    // Liabilities carry credit balances, which are negative in the Dr-minus-Cr
                    // sign used above; flipping the sign prints them as positive amounts, e.g.
                    // -850 becomes 850.
                    OpBal = OpBal * -1;
                    int DecPt = 2;
                    if (chkFourDigit.Checked == true)
                    {
                        DecPt = 4;
                    }
                    // Accounts that round to zero at the chosen precision (2 places, or 4 with
                    // Four Digit) are skipped, so a group with nothing left gets no header row.
                    if (Math.Round(OpBal, DecPt) == 0)
                    {
                        i = i + 1;
                        continue;
                    }

                    // SubBalAmt being 0 marks the first kept account of a group, so the header row
                    // is written before it. If the running sum passes through exactly zero
                    // partway, another header row is added and LstRowPos moves to it.
                    if (SubBalAmt == 0)
                    {
                        SubRowPos = SubRowPos + 1;

                        DataRow dr = TblReport.NewRow();
                        dr["Liabilities"] = TblBal.DefaultView[i]["SubSchedule"].Tostring().Trim().ToUpper();
                        dr["LGrpRow"] = 1;
                        // Rows.Count is read before Add, so it equals the index the header row
                        // gets once it is added.
                        LstRowPos = TblReport.Rows.Count;

                        TblReport.Rows.Add(dr);
                    }
                    SubRowPos = SubRowPos + 1;
                    dr1 = TblReport.NewRow();

                    // The account row carries the name and balance; the header row above it holds
                    // only the caption until the subtotal is written after the group.
                    dr1["LiabAmt"] = Math.Round(OpBal, 4);
                    dr1["Liabilities"] = TblBal.DefaultView[i]["AccName"].Tostring().Trim();
                    dr1["LiaAccId"] = TblBal.DefaultView[i]["AccId"].ToInt32();

                    TblReport.Rows.Add(dr1);

                    // For example, two accounts with balances 850 and 150 give SubBalAmt 1000,
                    // written on the header row as "1000.00".
                    SubBalAmt = SubBalAmt + Math.Round(OpBal, 4);

                    LiaTotBal = LiaTotBal + Math.Round(OpBal, 4);
                    i = i + 1;
                }
                // The group subtotal is stored as text on the header row, always with two decimals
                // whatever the Four Digit setting.
                if (LstRowPos > -1)
                {
                    TblReport.Rows[LstRowPos]["SubLiabAmt"] = SubBalAmt.ToDouble().ToString("0.00");
                }
            }

            // The asset pass reuses the same view; changing RowFilter keeps the sort set at the
            // top of the method.
            TblBal.DefaultView.RowFilter = "SchHead = 'Assets'";
            SubSchedule = "";
            // The values are reset so that no liability group amounts carry into the first asset
            // group.
            OpBal = SubBalAmt = 0;
            TblBalCnt = TblBal.DefaultView.Count;
            i = 0;
            // j is the TblReport row that the asset side is writing; Jc is the number of rows the
            // liability side made, and only rows below Jc already exist.
            int j = -1;
            int Jc = TblReport.Rows.Count;
            while (i < TblBalCnt)
            {
                SubSchedule = TblBal.DefaultView[i]["SubSchedule"].Tostring().Trim().ToUpper();
                SubBalAmt = 0;

                int LstRowPos = -1;

                while (i < TblBalCnt && SubSchedule == TblBal.DefaultView[i]["SubSchedule"].Tostring().Trim().ToUpper())
                {
                    // Asset balances keep the Dr-minus-Cr sign without a flip, so debit balances
                    // print as positive amounts. For example, opening 500, Dr 100 and Cr 20 give
                    // 580.
                    OpBal = Math.Round(Math.Round(TblBal.DefaultView[i]["OpeningAmt"].ToDouble(), 4) + (Math.Round(TblBal.DefaultView[i]["DrAmt"].ToDouble(), 4) - Math.Round(TblBal.DefaultView[i]["CrAmt"].ToDouble(), 4)), 4);

                    int DecPt = 2;
                    if (chkFourDigit.Checked == true)
                    {
                        DecPt = 4;
                    }
                    if (Math.Round(OpBal, DecPt) == 0)
                    {
                        i = i + 1;
                        continue;
                    }

                    // The same zero test as on the liability side opens an asset group; the header
                    // takes the next row index j.
                    if (SubBalAmt == 0)
                    {
                        j = j + 1;
                        // Reuse a liability row while one exists; past Jc a new row is made and
                        // added only after it has been filled.
                        if (j < Jc)
                        {
                            dr1 = TblReport.Rows[j];
                        }
                        else
                        {
                            dr1 = TblReport.NewRow();
                        }
                        dr1["Assets"] = TblBal.DefaultView[i]["SubSchedule"].Tostring().Trim().ToUpper();
                        dr1["AGrpRow"] = 2;
                        // LstRowPos records the header's row index so that the subtotal can be
                        // written onto that row after the group ends.
                        LstRowPos = j;

                        if (j >= Jc)
                        {
                            TblReport.Rows.Add(dr1);
                        }
                    }
                    // For example, if the liability side made 5 rows (Jc = 5) and the assets need
                    // 7, asset entries fill rows 0 to 4 beside the liabilities, and rows 5 and 6
                    // are new rows with only the asset columns set.
                    j = j + 1;

                    if (j < Jc)
                    {
                        dr1 = TblReport.Rows[j];
                    }
                    else
                    {
                        dr1 = TblReport.NewRow();
                    }
                    dr1["AssAmt"] = Math.Round(OpBal, 4);
                    dr1["Assets"] = TblBal.DefaultView[i]["AccName"].Tostring().Trim();
                    dr1["AssAccId"] = TblBal.DefaultView[i]["AccId"].ToInt32();

                    if (j >= Jc)
                    {
                        TblReport.Rows.Add(dr1);
                    }
                    SubBalAmt = SubBalAmt + Math.Round(OpBal, 4);
                    AssTotBal = AssTotBal + Math.Round(OpBal, 4);

                    i = i + 1;
                }
                // LstRowPos is an index into TblReport, which is valid because rows past Jc are
                // appended in order, so their index equals j.
                if (LstRowPos > -1)
                {
                    TblReport.Rows[LstRowPos]["SubAssAmt"] = SubBalAmt.ToDouble().ToString("0.00");
                }
            }

            // The totals are rounded again because they were summed from many doubles, so the
            // Total row carries at most four decimals.
            LiaTotBal = Math.Round(LiaTotBal, 4);
            AssTotBal = Math.Round(AssTotBal, 4);



            // The grand-total row puts both totals on one row. LGrpRow = 1 together with the
            // "Total" caption is what the AddingDataRow handler checks when styling it.
            dr1 = TblReport.NewRow();
            dr1["Liabilities"] = "Total";
            dr1["LiabAmt"] = LiaTotBal;
            dr1["AssAmt"] = AssTotBal;
            dr1["LGrpRow"] = 1;
            // Because it is added last, the Total row comes after the longer of the liability and
            // asset lists.
            TblReport.Rows.Add(dr1);
        }

        /// <summary>
        /// The components container created in InitializeComponent is disposed only when disposing
        /// is true and the container exists; the base form then disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the inherited grid, buttons and split container, adds the two masked date boxes
        /// and four checkboxes to the top panel, and wires btnShow.Click, the grid's AddingDataRow
        /// and GroupAdded, and the form's Load event. The BeginInit and SuspendLayout calls are
        /// paired with EndInit and ResumeLayout at the end, so layout waits until every property is
        /// set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.chkIncludeNetProfit = new ZalverioCheckBox(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.chkUpdateOpening = new ZalverioCheckBox(this.components);
            this.chkOpeningDetails = new ZalverioCheckBox(this.components);
            this.chkFourDigit = new ZalverioCheckBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 4;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 7;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 5;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 6;
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 8;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 9;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.chkFourDigit);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpeningDetails);
            this.splitContainer1.Panel1.Controls.Add(this.chkUpdateOpening);
            this.splitContainer1.Panel1.Controls.Add(this.chkIncludeNetProfit);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.SplitterDistance = 90;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(221)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.columnManagerRow1.GradientMap = gradientMap1;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.columnManagerRow1.OverrideUIStyle = true;
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11F);
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            this.visualGridElementStyle1.OverrideUIStyle = false;
            // 
            // gridControl1
            // 
            this.gridControl1.ClipCurrentCellSelection = true;
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop4.Offset = 1D;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 451);
            this.gridControl1.TabIndex = 16;
            this.gridControl1.AddingDataRow += new Xceed.Grid.AddingDataRowEventHandler(this.gridControl1_AddingDataRow);
            this.gridControl1.GroupAdded += new Xceed.Grid.GroupAddedEventHandler(this.gridControl1_GroupAdded);
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(12, 13);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 35;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(235, 9);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(92, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(180, 13);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(51, 13);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To Date";
            // 
            // chkIncludeNetProfit
            // 
            this.chkIncludeNetProfit.AutoSize = true;
            this.chkIncludeNetProfit.Location = new System.Drawing.Point(82, 38);
            this.chkIncludeNetProfit.Name = "chkIncludeNetProfit";
            this.chkIncludeNetProfit.Size = new System.Drawing.Size(119, 19);
            this.chkIncludeNetProfit.TabIndex = 2;
            this.chkIncludeNetProfit.Text = "Include Net Profit";
            this.chkIncludeNetProfit.UseVisualStyleBackColor = true;
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.CurrentDateTime = true;
            this.txtFDate.DataType = enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(82, 9);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(94, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // chkUpdateOpening
            // 
            this.chkUpdateOpening.AutoSize = true;
            this.chkUpdateOpening.Location = new System.Drawing.Point(235, 38);
            this.chkUpdateOpening.Name = "chkUpdateOpening";
            this.chkUpdateOpening.Size = new System.Drawing.Size(172, 19);
            this.chkUpdateOpening.TabIndex = 3;
            this.chkUpdateOpening.Text = "Update Next Year Opening";
            this.chkUpdateOpening.UseVisualStyleBackColor = true;
            // 
            // chkOpeningDetails
            // 
            this.chkOpeningDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpeningDetails.AutoSize = true;
            this.chkOpeningDetails.Location = new System.Drawing.Point(567, 11);
            this.chkOpeningDetails.Name = "chkOpeningDetails";
            this.chkOpeningDetails.Size = new System.Drawing.Size(111, 19);
            this.chkOpeningDetails.TabIndex = 56;
            this.chkOpeningDetails.Text = "OpeningDetails";
            this.chkOpeningDetails.UseVisualStyleBackColor = true;
            // 
            // chkFourDigit
            // 
            this.chkFourDigit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkFourDigit.AutoSize = true;
            this.chkFourDigit.Location = new System.Drawing.Point(599, 36);
            this.chkFourDigit.Name = "chkFourDigit";
            this.chkFourDigit.Size = new System.Drawing.Size(79, 19);
            this.chkFourDigit.TabIndex = 57;
            this.chkFourDigit.Text = "Four Digit";
            this.chkFourDigit.UseVisualStyleBackColor = true;
            // 
            // RepStdBalSheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepStdBalSheet";
            this.Text = "Standard Balancesheet";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
