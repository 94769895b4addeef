/*
 * Builds a day-by-day two-column cash book (Rojmel) from journal entries and shows it in
 * gridControl1. On load, the book combo is filled with CASH and BANK accounts and the date boxes
 * get the financial-year range. Clicking Show reads those filters, takes an opening balance as of
 * the day before the From date, queries the journal rows in range and folds them into a new table.
 * Its left side (DrName/DrAmt) holds entries crediting a non-CASH account, and its right side
 * (CrName/CrAmt) holds entries debiting one. Each day is a header, a brought-forward balance, the
 * entries with their remark lines, a Total row and a carried-down balance that opens the next day.
 * A hidden GrpRow column marks these row kinds, and the AddingDataRow handler styles grid rows by
 * it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Security;
using Xceed.Grid;
using System.Drawing.Printing;


namespace Liabrary
{
    public partial class RepRojmel : RepOptions
    {
        /// <summary>
        /// Report period, parsed from the date boxes on load and again on every Show; FDate also
        /// dates the opening balance, and both appear in the period title.
        /// </summary>
        DateTime FDate, TDate;
        public RepRojmel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the base FillComboFromXml before the book combo and dates are set, and ticks With
        /// Opening last so a report starts with the opening balance included.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
            chkOpening.Checked = true;
        }

        private void RepOptionsLoad()
        {
            DataTable dt = new DataTable();
            // Lists CASH and BANK accounts of the current database as books; BookId is the value
            // the Show filter reads, and isnull turns missing names and codes into empty strings.
            string sq1 = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccCode,'') BookCode,isnull(AccMst.AccId,0) BookId " +
                        " from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                        " where isnull(AccMst.AccType,'') In ('CASH','BANK') " +
                        " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt, sq1);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dt;
            // No book is selected at first, so Show covers every CASH/BANK movement until the user
            // picks one.
            cboBookId.SelectedIndex = -1;
            // Defaults the range to the financial year.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Starts with an always-true predicate so the book filter and the fixed conditions
            // appended later can each begin with And.
            string sq1 = " Where 1 = 1";
            // A book counts as chosen only when its id is positive and the combo text is not
            // blank.
            if (cboBookId.SelectedValue.ToInt32() > 0 && cboBookId.Text.Tostring().Trim() != "")
            {
                // Keeps journal rows where the chosen book is on either the debit or the credit
                // side.
                sq1 = sq1 + " And ( isnull(JournalMst.DrAcId,0) = " + cboBookId.SelectedValue.ToInt32().ToString() +
                            @"       or isnull(JournalMst.CrAcId,0) = " + cboBookId.SelectedValue.ToInt32().ToString() + ")";
            }

            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            // Stops before any query when either box does not parse as a date.
            if (!FDate.IsDateTime() || !TDate.IsDateTime())
            {
                MessageBox.Show("Select Date", "Alert Message!");
                return;
            }

            int Acid = 0;
            // Collects every matching CASH account id so the opening balance below can sum across
            // them.
            int[] aCashIds = new int[0];

            // Acid is always 0 here, so the account is always looked up: the CASH accounts,
            // narrowed to the chosen book when one is picked.
            if (Acid == 0)
            {
                using (DataTable AcDT1 = new DataTable())
                {
                    string sWhere1 = " Where 1 = 1";
                    sWhere1 += " And AccType = 'CASH' ";
                    if (cboBookId.SelectedValue.ToInt32() > 0 && cboBookId.Text.Tostring().Trim() != "")
                    {
                        sWhere1 = sWhere1 + " And AccId = " + cboBookId.SelectedValue;
                    }

                    string sqAcc = " Select isnull(AccId,0) AccId from " +
                                GlobalVars.gComDatabase + ".dbo.AccMst " + sWhere1;
                    BaseClass.FillTable(AcDT1, sqAcc);
                    if (AcDT1.Rows.Count > 0)
                    {
                        // Acid keeps only the first id and serves just as the found/not-found
                        // check below, while aCashIds carries the full list.
                        Acid = AcDT1.Rows[0]["AccId"].ToInt32();
                    }
                    aCashIds = AcDT1.Rows.Cast<System.Data.DataRow>().Select(r => r["AccId"].ToInt32()).ToArray();
                }
            }

            if (Acid == 0)
            {
                MessageBox.Show("Cash account not found", "Alert Message!");
                return;
            }

            // The opening balance is the balance as of the day before the From date, summed over
            // the chosen book or, with none chosen, over every CASH account.
            double Bal1 = aCashIds.Sum(n => BaseClass.GetBalance(FDate.AddDays(-1), n, ""));
            // With the box cleared, only the first day loses its opening line; later days still
            // carry the running balance.
            if (chkOpening.Checked == false)
            {
                Bal1 = 0;
            }

            // Fetches in-range journal rows touching a CASH or BANK account, with both account
            // names and types, ordered by Date so each day's entries are contiguous, which the
            // grouping loop relies on.
            sq1 = @" select JournalMst.Date,DrAcMst.AccType as DrAccType,isnull(DrAcMst.AccName,'') as DrName, isnull(JournalMst.Amount,0) as DrAmt,
                    CrAcMst.AccType as CrAccType,isnull(CrAcMst.AccName,'') as CrName, isnull(JournalMst.Amount,0) as CrAmt,
                    isnull(JournalMst.Remarks,'') Remarks,isnull(JournalMst.Cheque,'') Cheque, isnull(ChqBankMst.ChqBankName,'') ChqBankName,
                    isnull(JournalMst.VouNo,0) VouNo from " + GlobalVars.gCurDatabase + @".dbo.JournalMst JournalMst 
                    left join " + GlobalVars.gCurDatabase + @".dbo.AccMst DrAcMst 
                    on DrAcMst.AccId = JournalMst.DrAcId 
                    left join " + GlobalVars.gCurDatabase + @".dbo.AccMst CrAcMst 
                    on CrAcMst.AccId = JournalMst.CrAcId 
                    left join " + GlobalVars.gCurDatabase + @".dbo.ChqBankMst ChqBankMst on ChqBankMst.ChqBankId = JournalMst.ChqBankId
                    " + sq1 +
                    " And (DrAcMst.AccType in ('CASH','BANK') OR CrAcMst.AccType In ( 'CASH','BANK'))" +
                    " And (convert(date,JournalMst.Date,106) between " + FDate.ToString().v2c("D") +
                           @" And " + TDate.ToString().v2c("D") + ") order by JournalMst.Date";

            DataTable dt1r1 = new DataTable(); 
            BaseClass.FillTable(dt1r1, sq1);

            // Output table: the two sides of the cash book plus GrpRow, which is 1 for a date
            // header, 2 for a Total, 3 for a balance line and left unset for entry and remark
            // rows.
            DataTable dttr = new DataTable();
            dttr.Columns.Add("DrName", typeof(string));
            dttr.Columns.Add("DrAmt", typeof(double));
            dttr.Columns.Add("CrName", typeof(string));
            dttr.Columns.Add("CrAmt", typeof(double));
            dttr.Columns.Add("GrpRow", typeof(int));

            int rc1 = dt1r1.Rows.Count;
            int r1;
            // r1 is advanced inside the body to the first row of the next date, so each pass of
            // this loop renders one day.
            for (r1 = 0; r1 < rc1;)
            {
                DateTime Dt1 = dt1r1.Rows[r1]["Date"].ToDateTime();
                // Weekday name shown in brackets after the date in the day header.
                string Dtstr = Dt1.ToString("dddd");

                //Date Header
                System.Data.DataRow drr = dttr.NewRow();
                drr["GrpRow"] = 1;
                drr["DrName"] = Dt1.ToShortDateString() + "[" + Dtstr + "]"; ;
                dttr.Rows.Add(drr);

                // The first day's balance is labelled OPENING; later ones are BALANCE B/D, the
                // previous day's carried-down amount.
                string tlmsg1 = r1 == 0 ? "OPENING" : "BALANCE B/D";
                // A zero balance gets no line; a positive one sits on the left, a negative one on
                // the right as its absolute value.
                if (Bal1 != 0)
                {
                    drr = dttr.NewRow();
                    drr["GrpRow"] = 3;
                    if (Bal1 > 0)
                    {
                        drr["DrName"] = tlmsg1;
                        drr["DrAmt"] = Bal1;
                    }
                    else
                    {
                        drr["CrName"] = tlmsg1;
                        drr["CrAmt"] = Math.Abs(Bal1);
                    }
                    dttr.Rows.Add(drr);
                }

                // Dr1 and Dr2 are the day's left and right totals, each seeded with the
                // brought-forward balance on its side; an opening of 1000 gives Dr1 = 1000, Dr2 =
                // 0.
                double Dr1 = 0, Dr2 = 0;
                if (Bal1 > 0)
                {
                    Dr1 += Bal1;
                }
                else
                {
                    Dr2 += Math.Abs(Bal1);
                }

                // r3 is the index of the first entry row, just past the header and balance lines;
                // the right-side pass starts filling rows from here.
                int r3 = dttr.Rows.Count;
                int rs1 = r1;

                //Drname Getting
                int r2;
                // Left-side pass over the rows sharing this exact Date value; the comparison is on
                // the full DateTime, so rows differing only by time of day form separate groups.
                for (r2 = r1; r2 < rc1 && Dt1 == dt1r1.Rows[r2]["Date"].ToDateTime(); r2++)
                {
                    string Remarks1 = "";
                    // An entry goes on the left when its credit account is not CASH, showing that
                    // account's name and the amount and adding it to Dr1; a 500 receipt credited
                    // to a customer raises Dr1 from 1000 to 1500.
                    if (dt1r1.Rows[r2]["CrAccType"].Tostring().Trim().ToUpper() != "CASH")
                    {
                        drr = dttr.NewRow();
                        drr["DrName"] = dt1r1.Rows[r2]["CrName"].Tostring().Trim().ToUpper();
                        drr["DrAmt"] = dt1r1.Rows[r2]["DrAmt"].ToDouble();
                        Remarks1 = dt1r1.Rows[r2]["Remarks"].Tostring().Trim().ToUpper();
                        // Cheque numbers of one character or fewer are left out of the remark.
                        if (dt1r1.Rows[r2]["Cheque"].Tostring().Trim().Length > 1)
                        {
                            Remarks1 += "  Chq.No." + dt1r1.Rows[r2]["Cheque"].Tostring().Trim();
                            if (dt1r1.Rows[r2]["ChqBankName"].Tostring().Trim() != "")
                            {
                                Remarks1 += "(" + dt1r1.Rows[r2]["ChqBankName"].Tostring().Trim() + ")";
                            }
                        }
                        // The voucher number is added only for non-BANK accounts and when it is
                        // neither empty nor 0.
                        if (dt1r1.Rows[r2]["CrAccType"].Tostring().Trim().ToUpper() != "BANK" && dt1r1.Rows[r2]["VouNo"].Tostring().Trim() != "" &&
                            dt1r1.Rows[r2]["VouNo"].Tostring().Trim() != "0")
                        {
                            Remarks1 += "  Vou/BNo." + dt1r1.Rows[r2]["VouNo"].Tostring().Trim();
                        }
                        Dr1 += dt1r1.Rows[r2]["DrAmt"].ToDouble();
                        dttr.Rows.Add(drr);
                    }

                    // Remarks go on their own title-cased row below the entry, with no amount and
                    // no GrpRow.
                    if (Remarks1 != "")
                    {
                        drr = dttr.NewRow();
                        drr["DrName"] = System.Windows.Forms.Application.CurrentCulture.TextInfo.ToTitleCase(Remarks1.ToLower()); ;
                        dttr.Rows.Add(drr);
                    }
                }

                // Rewinds to the day's first row for the right-side pass over the same entries.
                r1 = rs1;
                // r4 is the last row written so far, so rows r3..r4 are the left-side rows the
                // right side can share; if the left pass added none, r4 is r3 - 1 and every
                // right-side line is appended.
                int r4 = dttr.Rows.Count - 1;
                for (r2 = r1; r2 < rc1 && Dt1 == dt1r1.Rows[r2]["Date"].ToDateTime(); r2++)
                {
                    bool tlb1 = true;
                    string Remarks2 = "";
                    // An entry goes on the right when its debit account is not CASH, so an entry
                    // where neither side is CASH appears on both sides.
                    if (dt1r1.Rows[r2]["DrAccType"].Tostring().Trim().ToUpper() != "CASH")
                    {
                        // While shared rows remain, the entry is written into the next existing
                        // row so both columns start on the same line; with left rows at 2 and 3,
                        // the first two right lines fill rows 2 and 3 and a third becomes row 4.
                        if (r3 <= r4)
                        {
                            tlb1 = false;
                        }
                        if (tlb1)
                        {
                            drr = dttr.NewRow();
                        }
                        else
                        {
                            drr = dttr.Rows[r3++];
                        }
                        drr["CrName"] = dt1r1.Rows[r2]["DrName"].Tostring().Trim().ToUpper();
                        drr["CrAmt"] = Math.Abs(dt1r1.Rows[r2]["CrAmt"].ToDouble());
                        Remarks2 = dt1r1.Rows[r2]["Remarks"].Tostring().Trim().ToUpper();
                        if (dt1r1.Rows[r2]["Cheque"].Tostring().Trim().Length > 1)
                        {
                            Remarks2 += "  Chq.No." + dt1r1.Rows[r2]["Cheque"].Tostring().Trim();
                            if (dt1r1.Rows[r2]["ChqBankName"].Tostring().Trim() != "")
                            {
                                Remarks2 += "(" + dt1r1.Rows[r2]["ChqBankName"].Tostring().Trim() + ")";
                            }
                        }
                        if (dt1r1.Rows[r2]["DrAccType"].Tostring().Trim().ToUpper() != "BANK" && dt1r1.Rows[r2]["VouNo"].Tostring().Trim() != "" &&
                            dt1r1.Rows[r2]["VouNo"].Tostring().Trim() != "0")
                        {
                            Remarks2 += " Vou/BNo." + dt1r1.Rows[r2]["VouNo"].Tostring().Trim();
                        }
                        Dr2 += Math.Abs(dt1r1.Rows[r2]["CrAmt"].ToDouble());
                        // Only a new row needs adding; a reused row is already in the table.
                        if (tlb1)
                        {
                            dttr.Rows.Add(drr);
                        }
                    }

                    // The remark line follows the same reuse rule, taking the next shared row or
                    // being appended.
                    if (Remarks2 != "")
                    {
                        tlb1 = true;
                        if (r3 <= r4)
                        {
                            tlb1 = false;
                        }
                        if (tlb1)
                        {
                            drr = dttr.NewRow();
                        }
                        else
                        {
                            drr = dttr.Rows[r3++];
                        }
                        drr["CrName"] = System.Windows.Forms.Application.CurrentCulture.TextInfo.ToTitleCase(Remarks2.ToLower()); ;
                        if (tlb1)
                        {
                            dttr.Rows.Add(drr);
                        }
                    }
                }
                // Moves the outer loop to the first row of the next date.
                r1 = r2;


                // The Total row shows both sides' sums, including the brought-forward balance.
                drr = dttr.NewRow();
                drr["GrpRow"] = 2;
                drr["DrName"] = "Total";
                drr["DrAmt"] = Dr1;
                drr["CrAmt"] = Dr2;
                dttr.Rows.Add(drr);

                //Balance
                drr = dttr.NewRow();
                drr["GrpRow"] = 3;
                tlmsg1 = "BALANCE C/D";
                // The carried-down balance is left total minus right total, rounded to 2 places,
                // and is written on the smaller side so both columns balance. Dr1 = 1500, Dr2 =
                // 300 gives 1200 on the right, which opens the next day on the left as BALANCE
                // B/D; a zero balance is shown on the right as 0.
                Bal1 = Math.Round(Dr1 - Math.Abs(Dr2), 2);
                if (Bal1 < 0)
                {
                    drr["DrName"] = tlmsg1;
                    drr["DrAmt"] = Math.Abs(Bal1);
                }
                else
                {
                    drr["CrName"] = tlmsg1;
                    drr["CrAmt"] = Bal1;
                }
                dttr.Rows.Add(drr);
            }

            // No grand total row is drawn: as the other two-sided statements, the Rojmel does not
            // call SetGrandTotalRow, and each day's Total and BALANCE rows carry its totals.
            this.SumRowGroupColorName = "LightBlue";
            // Sums both amount columns with two decimals; the sum rows use the LightBlue colour
            // set above.
            SumRowFieldNames.Add(new string[] { "DrAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CrAmt", "Sum", "0.00" });

            String sTitle1 = GlobalVars.gcCompName.ToUpper();
            String sTitle2 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            String sTitle3 = "";

            // The proprietor line stays empty when no proprietor name is set.
            if (GlobalVars.gCompPropName.Tostring().Trim() != "")
            {
                sTitle3 = "PROP: " + GlobalVars.gCompPropName.Tostring().Trim();
            }
            String sTitle4 = "Rojmel Register For the Period " + FDate.ToShortDateString()
                    + " To " + TDate.ToShortDateString();

            // Four title lines; the fourth is the period line that a saved report title can
            // replace below.
            TitleRows.Add(new string[] { sTitle1, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { sTitle2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { sTitle3, "Arial New", "10", "Black", "", "Italic" });
            TitleRows.Add(new string[] { sTitle4, "Arial New", "10", "Black", "", "" });

            SetGridLayoutFromXMLString(true);

            // Checked after SetGridLayoutFromXMLString(true), so a non-blank RepTitleXML at that
            // point replaces the fourth title's text while keeping the period dates.
            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[3][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString()
                    + " To " + TDate.ToShortDateString();
            }

            // Binds the built table first so the GrpRow column exists to be hidden before the
            // layout is applied again with false.
            gridControl1.SetDataBinding(dttr.DefaultView, string.Empty);
            this.gridControl1.Columns["GrpRow"].Visible = false;
            this.SetGridLayoutFromXMLString(false);
        }

        private void gridControl1_GroupAdded(object sender, Xceed.Grid.GroupAddedEventArgs e)
        {

        }

        /// <summary>
        /// Styles each grid row as it is added, keyed on the hidden GrpRow value: date headers
        /// salmon, Total rows sea green and balance lines khaki, all in bold.
        /// </summary>
        private void gridControl1_AddingDataRow(object sender, AddingDataRowEventArgs e)
        {
            if (e.DataRow.Cells["GrpRow"].Value.ToInt32() == 1)
            {
                Row row = e.DataRow;
                row.BackColor = Color.LightSalmon;
                FontStyle boldStyle = FontStyle.Bold;
                row.Font = new Font("Times New Roman", 10, boldStyle);
            }

            if (e.DataRow.Cells["GrpRow"].Value.ToInt32() == 2)
            {
                Row row = e.DataRow;
                row.BackColor = Color.LightSeaGreen;
                FontStyle boldStyle = FontStyle.Bold;
                row.Font = new Font("Times New Roman", 10, boldStyle);
            }

            if (e.DataRow.Cells["GrpRow"].Value.ToInt32() == 3)
            {
                Row row = e.DataRow;
                row.BackColor = Color.Khaki;
                FontStyle boldStyle = FontStyle.Bold;
                row.Font = new Font("Times New Roman", 10, boldStyle);
            }

            // This catches the remark lines, which carry text but no amount and no GrpRow; they
            // get a 9-point italic font.
            if ((e.DataRow.Cells["DrName"].Value.Tostring().Trim() != "" && e.DataRow.Cells["DrAmt"].Value.ToDouble() == 0) ||
                    (e.DataRow.Cells["CrName"].Value.Tostring().Trim() != "" && e.DataRow.Cells["CrAmt"].Value.ToDouble() == 0))
            {
                if (e.DataRow.Cells["GrpRow"].Value.ToInt32() == 0)
                {
                    Row row = e.DataRow;
                    FontStyle boldStyle = FontStyle.Italic;
                    row.Font = new Font("Times New Roman", 9 ,boldStyle);
                }
            }
        }
    }
}
