/*
 * Builds a bank reconciliation report in an Xceed grid from a DataTable the caller passes in,
 * along with the period dates, a book id and a bank name. Each click on Show rebuilds the grid
 * from scratch in this order: a book-balance row, a section of payment modes BVP and PRTN, a
 * section of receipt modes BVR, R and RRTN, a totals row, a statement-balance row and a
 * grand-total row. The debit and credit totals are fields shared by these steps and are reset at
 * the start of each build. The date-total checkbox sorts by cheque date, adds two subtotal columns
 * and groups rows by date. Title lines and layout go through the members inherited from
 * RepOptions.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Grid;
using Xceed.Grid.Reporting;

namespace Liabrary
{
    public partial class RepReconcile : RepOptions
    {
        /// <summary>
        /// Source rows for the report. The grid reads them through DefaultView, whose Sort and
        /// RowFilter btnShow_Click changes in place, so each section sees only the rows matching
        /// the current filter.
        /// </summary>
        DataTable TblReport = new DataTable();
        DateTime FDate;
        DateTime TDate;
        double nDeposit;
        /// <summary>
        /// Running debit and credit totals over the whole report, including the opening
        /// book-balance row. They feed the TOTAL row and the balancing rows that follow it.
        /// </summary>
        double nDrTotal;
        double nCrTotal;
        /// <summary>
        /// Passed with TDate to BaseClass.GetBalance to get the book balance shown on the first
        /// row.
        /// </summary>
        int nBookId;
        string BankName = "";
        private CheckBox chkDateTotal;
        private Label lblBankName;
        
        /// <summary>
        /// Only stores the arguments. No data is read and the grid stays empty until Show is
        /// clicked.
        /// </summary>
        public RepReconcile(DataTable TBLREPORT, DateTime FDATE, DateTime TDATE, int NBOOKID, double NDEPOSIT, string BANKNAME)
        {
            InitializeComponent();

            TblReport = TBLREPORT;
            nDeposit = NDEPOSIT;
            nBookId = NBOOKID;
            FDate = FDATE;
            TDate = TDATE;
            BankName = BANKNAME;
        }

        private void chkDateTotal_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the combos through the inherited FillComboFromXml. The grid is not built here.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // The grouping loops further down assume that rows with the same ChqDate sit next to
            // each other, and this sort makes them do so. Without it, one date could be split into
            // several subtotal groups. Nothing resets the sort when the box is unchecked, so a
            // later build keeps date order.
            if (chkDateTotal.Checked)
            {
                TblReport.DefaultView.Sort = "ChqDate";
            }

            nDrTotal = nCrTotal = 0;

            // Both rows and columns are cleared so the columns match the table's current schema,
            // and the subtotal columns exist only when the checkbox is ticked.
            gridControl1.DataRows.Clear();
            gridControl1.Columns.Clear();
            //Create Columns
            foreach (DataColumn cols in TblReport.Columns)
            {
                // Every column is typed as string, so amounts are stored as text formatted "0.00".
                // The upper-casing makes the right-alignment test for Balance, DrAmt and CrAmt
                // case-insensitive.
                Xceed.Grid.Column GridCol = new Xceed.Grid.Column(cols.ColumnName, typeof(string));
                GridCol.Width = 100;
                if (GridCol.FieldName.ToUpper() == "BALANCE" || GridCol.FieldName.ToUpper() == "DRAMT" || GridCol.FieldName.ToUpper() == "CRAMT")
                {
                    GridCol.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Right;
                    GridCol.ReportStyle.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Right;
                }

                gridControl1.Columns.Add(GridCol);
            }

            if (chkDateTotal.Checked)
            {
                // Double-typed columns for per-date subtotals. Each value is written only on the
                // last row of its date group.
                Xceed.Grid.Column GridCol = new Xceed.Grid.Column("SubDrAmt", typeof(double));
                GridCol.Width = 100;
                gridControl1.Columns.Add(GridCol);


                GridCol = new Xceed.Grid.Column("SubCrAmt", typeof(double));
                GridCol.Width = 100;
                gridControl1.Columns.Add(GridCol);
            }

            // Styles only the column header row of the printed report. Color is assigned twice,
            // and the later DarkKhaki assignment is the one that remains.
            foreach (Xceed.Grid.Row r in gridControl1.FixedHeaderRows)
            {
                if (r.GetType() == typeof(Xceed.Grid.ColumnManagerRow))
                {
                    Xceed.Grid.ColumnManagerRow rmgr = (Xceed.Grid.ColumnManagerRow)r;
                    
                    r.ReportStyle.BackColor = Color.FromName(SumRowColorName);
                    var fontStyle = SumRowBold ? FontStyle.Bold : FontStyle.Regular;
                    r.ReportStyle.Font = new Font(SumRowGroupFontName, SumRowGroupFontSize, fontStyle);
                    r.ReportStyle.RowHeightExpansion = RowHeightExpansion.Disabled;
                    r.ReportStyle.TopBorder.Thickness = Xceed.Grid.Reporting.ReportLineThickness.Medium;
                    r.ReportStyle.BottomBorder.Thickness = Xceed.Grid.Reporting.ReportLineThickness.Medium;
                    r.ReportStyle.BackColor = Color.DarkKhaki;
                    r.ReportStyle.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;

                }
            }

            Xceed.Grid.DataRow dtrow;
            // Opening row with the book balance as at TDate. A positive balance is marked Dr and
            // counted as a debit; zero or negative is marked Cr and counted as a credit. Example:
            // -1500 gives CrDr "Cr", CrAmt "1500.00" and adds 1500 to nCrTotal, while Balance
            // keeps the sign as "-1500.00".
            dtrow = gridControl1.DataRows.AddNew();
            dtrow.Height = 20;
            double nOpgBalance = BaseClass.GetBalance(TDate, nBookId);
            string cr_dr2 = nOpgBalance > 0 ? "Dr" : "Cr";
            // Cells are addressed by name, so the table must contain the columns AccName, Balance,
            // CrDr, DrAmt, CrAmt, Mode, ChqDate, Voucher and ChqNo, because the grid columns are
            // built from it.
            dtrow.Cells["AccName"].Value = "Bank Balance As per Book";
            dtrow.Cells["AccName"].ForeColor = Color.OrangeRed;
            dtrow.Cells["AccName"].Font = new Font("Arial New", 10, FontStyle.Bold);
            dtrow.Cells["AccName"].ReportStyle.ForeColor = dtrow.Cells["AccName"].ForeColor;
            dtrow.Cells["AccName"].ReportStyle.Font = dtrow.Cells["AccName"].Font;
            dtrow.Cells["Balance"].Value = Convert.ToDouble(nOpgBalance).ToString("0.00");
            dtrow.Cells["CrDr"].Value = cr_dr2;
            if (nOpgBalance > 0)
            {
                dtrow.Cells["DrAmt"].Value = Convert.ToDouble(nOpgBalance).ToString("0.00");
                nDrTotal += nOpgBalance;
            }
            else
            {
                dtrow.Cells["CrAmt"].Value = Convert.ToDouble(Math.Abs(nOpgBalance)).ToString("0.00");
                nCrTotal += Math.Abs(nOpgBalance);
            }


            // Payment section. Its heading row is added only when at least one row matches the
            // filter. The heading's Mode value ends up in a column that is hidden at the end.
            TblReport.DefaultView.RowFilter = " Mode = 'BVP' or Mode = 'PRTN'";
            if (TblReport.DefaultView.Count > 0)
            {
                dtrow = gridControl1.DataRows.AddNew();
                dtrow.Cells["AccName"].Value = "Cheque issued but not presented for payment";
                dtrow.Cells["AccName"].ForeColor = Color.OrangeRed;
                dtrow.Cells["AccName"].Font = new Font("Arial New", 10, FontStyle.Bold);
                dtrow.Cells["AccName"].ReportStyle.ForeColor = dtrow.Cells["AccName"].ForeColor;
                dtrow.Cells["AccName"].ReportStyle.Font = dtrow.Cells["AccName"].Font;
                dtrow.Cells["Mode"].Value = "BVP";
            }
            // n_total and n_sub_total hold the current date group's debit or credit sum. n_gtotal
            // and n_gsub_total add up every group and appear on the grand-total row.
            double n_total = 0, n_sub_total = 0, n_gtotal = 0, n_gsub_total = 0;
            if (chkDateTotal.Checked)
            {
                int count = TblReport.DefaultView.Count;
                // Only the inner while advances i. The outer loop takes the date of the first row
                // in the next group. Example: dates D1, D1, D2 produce one group from rows 0 and 1
                // and a second group from row 2.
                for (int i = 0; i < count;)
                {
                    DateTime chq_date = Extension.ToDateTime(TblReport.DefaultView[i]["ChqDate"]);
                    n_total = 0;
                    while (i < count && chq_date == Extension.ToDateTime(TblReport.DefaultView[i]["ChqDate"]))
                    {
                        dtrow = gridControl1.DataRows.AddNew();
                        dtrow.Cells["ChqDate"].Value = Extension.ToDateTime(TblReport.DefaultView[i]["ChqDate"]).ToShortDateString();
                        dtrow.Cells["Voucher"].Value = Extension.Tostring(TblReport.DefaultView[i]["Voucher"]);
                        dtrow.Cells["ChqNo"].Value = Extension.Tostring(TblReport.DefaultView[i]["ChqNo"]).Trim();
                        dtrow.Cells["DrAmt"].Value = Extension.ToDouble(TblReport.DefaultView[i]["DrAmt"]).ToString("0.00");
                        dtrow.Cells["AccName"].Value = Extension.Tostring(TblReport.DefaultView[i]["AccName"]).Trim();
                        nDrTotal += Extension.ToDouble(TblReport.DefaultView[i]["DrAmt"]);

                        n_total = n_total + Extension.ToDouble(TblReport.DefaultView[i]["DrAmt"]);
                        n_gtotal = n_gtotal + Extension.ToDouble(TblReport.DefaultView[i]["DrAmt"]);
                        i++;
                    }
                    // dtrow is now the group's last added row, so the subtotal is printed beside
                    // the group's final cheque. The group always holds at least one row, so dtrow
                    // belongs to this group.
                    dtrow.Cells["SubDrAmt"].Value = n_total;
                }
            }
            else
            {
                // Without grouping, every filtered row becomes one line and its DrAmt is added to
                // nDrTotal only.
                foreach (DataRowView dr in TblReport.DefaultView)
                {
                    dtrow = gridControl1.DataRows.AddNew();
                    dtrow.Cells["ChqDate"].Value = Extension.ToDateTime(dr["ChqDate"]).ToShortDateString();
                    dtrow.Cells["Voucher"].Value = Extension.Tostring(dr["Voucher"]);
                    dtrow.Cells["ChqNo"].Value = Extension.Tostring(dr["ChqNo"]).Trim();
                    dtrow.Cells["DrAmt"].Value = Extension.ToDouble(dr["DrAmt"]).ToString("0.00");
                    dtrow.Cells["AccName"].Value = Extension.Tostring(dr["AccName"]).Trim();
                    nDrTotal += Extension.ToDouble(dr["DrAmt"]);
                }
            }


            //Cheques Deposited & cleared not reflected in bank as yet
            TblReport.DefaultView.RowFilter = "Mode = 'BVR' or Mode = 'R' or Mode = 'RRTN'";
            // Receipt section. It mirrors the payment section but fills CrAmt and adds to the
            // credit totals.
            if (TblReport.DefaultView.Count > 0)
            {
                dtrow = gridControl1.DataRows.AddNew();
                dtrow.Cells["AccName"].Value = "Clearing not realised";
                dtrow.Cells["AccName"].ForeColor = Color.OrangeRed;
                dtrow.Cells["AccName"].Font = new Font("Arial New", 10, FontStyle.Bold);
                dtrow.Cells["AccName"].ReportStyle.ForeColor = dtrow.Cells["AccName"].ForeColor;
                dtrow.Cells["AccName"].ReportStyle.Font = dtrow.Cells["AccName"].Font;
                dtrow.Cells["Mode"].Value = "BVR";
            }

            // Same grouping as the payment loop, with subtotals going to SubCrAmt.
            if (chkDateTotal.Checked)
            {
                int count = TblReport.DefaultView.Count;
                for (int i = 0; i < count;)
                {
                    DateTime chq_date = Extension.ToDateTime(TblReport.DefaultView[i]["ChqDate"]);
                    n_sub_total = 0;
                    while (i < count && chq_date == Extension.ToDateTime(TblReport.DefaultView[i]["ChqDate"]))
                    {
                        dtrow = gridControl1.DataRows.AddNew();
                        dtrow.Cells["ChqDate"].Value = Extension.ToDateTime(TblReport.DefaultView[i]["ChqDate"]).ToShortDateString();
                        dtrow.Cells["Voucher"].Value = Extension.Tostring(TblReport.DefaultView[i]["Voucher"]);
                        dtrow.Cells["ChqNo"].Value = Extension.Tostring(TblReport.DefaultView[i]["ChqNo"]).Trim();
                        dtrow.Cells["CrAmt"].Value = Extension.ToDouble(TblReport.DefaultView[i]["CrAmt"]).ToString("0.00");
                        dtrow.Cells["AccName"].Value = Extension.Tostring(TblReport.DefaultView[i]["AccName"]).Trim();
                        nCrTotal += Extension.ToDouble(TblReport.DefaultView[i]["CrAmt"]);

                        n_sub_total = n_sub_total + Extension.ToDouble(TblReport.DefaultView[i]["CrAmt"]);
                        n_gsub_total = n_gsub_total + Extension.ToDouble(TblReport.DefaultView[i]["CrAmt"]);
                        i++;
                    }
                    dtrow.Cells["SubCrAmt"].Value = n_sub_total;
                }
            }
            else
            {
                foreach (DataRowView dr in TblReport.DefaultView)
                {
                    dtrow = gridControl1.DataRows.AddNew();
                    dtrow.Cells["ChqDate"].Value = Extension.ToDateTime(dr["ChqDate"]).ToShortDateString();
                    dtrow.Cells["Voucher"].Value = Extension.Tostring(dr["Voucher"]);
                    dtrow.Cells["ChqNo"].Value = Extension.Tostring(dr["ChqNo"]).Trim();
                    dtrow.Cells["CrAmt"].Value = Extension.ToDouble(dr["CrAmt"]).ToString("0.00");
                    dtrow.Cells["AccName"].Value = Extension.Tostring(dr["AccName"]).Trim();
                    nCrTotal += Extension.ToDouble(dr["CrAmt"]);
                }
            }


            // Blank spacer row before the totals.
            gridControl1.DataRows.AddNew();

            //TOTAL
            dtrow = gridControl1.DataRows.AddNew();
            dtrow.Height = 20;
            dtrow.Cells["AccName"].Value = "TOTAL";
            dtrow.Cells["AccName"].HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Right;
            dtrow.ReportStyle.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            dtrow.Cells["DrAmt"].Value = nDrTotal.ToString("0.00");
            dtrow.Cells["CrAmt"].Value = nCrTotal.ToString("0.00");
            
            dtrow.ReportStyle.TopBorder.Thickness = Xceed.Grid.Reporting.ReportLineThickness.Medium;
            dtrow.ReportStyle.BottomBorder.Thickness = Xceed.Grid.Reporting.ReportLineThickness.Medium;

            // The difference is rounded to two places so that leftover floating-point fractions do
            // not decide the sign. A difference of exactly zero is labelled Cr.
            double nBal = Math.Round(nDrTotal - nCrTotal, 2);
            string cr_dr = nBal > 0 ? "Dr" : "Cr";
            dtrow.Cells["Balance"].Value = Math.Abs(nBal).ToString("0.00");
            dtrow.Cells["CrDr"].Value = cr_dr;
            dtrow.BackColor = Color.LightSlateGray;
            dtrow.Cells["AccName"].ReportStyle.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Right;
            dtrow.ReportStyle.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            dtrow.ReportStyle.BackColor = Color.LightSlateGray;

            //closing balance
            dtrow = gridControl1.DataRows.AddNew();
            dtrow.Height = 20;
            dtrow.Cells["AccName"].Value = "Bank Balance as per Bank statement";
            dtrow.Cells["AccName"].ForeColor = Color.OrangeRed;
            dtrow.Cells["AccName"].Font = new Font("Arial New", 10, FontStyle.Bold);
            dtrow.Cells["AccName"].ReportStyle.ForeColor = dtrow.Cells["AccName"].ForeColor;
            dtrow.Cells["AccName"].ReportStyle.Font = dtrow.Cells["AccName"].Font;

            dtrow.Cells["AccName"].HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Right;
            dtrow.ReportStyle.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;

            double nTotalBal = 0;
            // The statement balance goes on the opposite side so both columns come out equal.
            // Example: Dr 5000, Cr 3000 gives nBal 2000, so CrAmt is 2000 and nTotalBal is 5000.
            // Dr 1000, Cr 2500 gives nBal -1500, so DrAmt is 1500 and nTotalBal is 2500.
            if (nBal < 0)
            {
                dtrow.Cells["DrAmt"].Value = Math.Abs(nBal).ToString("0.00");
                nTotalBal = nDrTotal + Math.Abs(nBal);
            }
            else
            {
                dtrow.Cells["CrAmt"].Value = nBal.ToString("0.00");
                // nTotalBal starts at zero, so the += here has the same effect as an assignment.
                nTotalBal += nCrTotal + nBal;
            }

            // Grand-total row. It shows the balanced figure in both the debit and credit columns,
            // plus the overall subtotals when date grouping is on.
            dtrow = gridControl1.DataRows.AddNew();
            dtrow.Height = 20;
            dtrow.Cells["DrAmt"].Value = nTotalBal.ToString("0.00");
            dtrow.Cells["CrAmt"].Value = nTotalBal.ToString("0.00");
            if (chkDateTotal.Checked)
            {
                dtrow.Cells["SubDrAmt"].Value = n_gtotal;
                dtrow.Cells["SubCrAmt"].Value = n_gsub_total;
            }
            dtrow.ReportStyle.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            dtrow.ReportStyle.TopBorder.Thickness = Xceed.Grid.Reporting.ReportLineThickness.Medium;
            dtrow.ReportStyle.BottomBorder.Thickness = Xceed.Grid.Reporting.ReportLineThickness.Thick;
            dtrow.BackColor = Color.LightSlateGray;

            // Trailing blank row. The grid lines are turned white, which hides them against the
            // row backgrounds.
            gridControl1.DataRows.AddNew();
            gridControl1.GridLineColor = Color.White;

            string strComp = GlobalVars.gcCompName.ToUpper();
            string strAdd = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
            string strCaption = "Reconcilation For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            string strSpecial = BankName;
            // The label shows the designer text "label1" until the first build sets it here.
            lblBankName.Text = BankName;

            // Four title lines: company, address, period caption and bank name. Each array pairs
            // the text with font name, size, colour and style strings.
            TitleRows.Add(new string[] { strComp, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { strAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { strCaption, "Arial New", "10", "DarkGreen", "", "" });
            TitleRows.Add(new string[] { strSpecial, "Arial New", "10", "DarkGreen", "", "" });

            SetGridLayoutFromXMLString(true);

            // Balance, CrDr and Mode still hold values on the heading, balance and total rows, but
            // they are hidden from view between the two inherited layout calls.
            gridControl1.Columns["Balance"].Visible = gridControl1.Columns["CrDr"].Visible = gridControl1.Columns["Mode"].Visible = false;

            SetGridLayoutFromXMLString(false);
        }

        private void gridControl1_AddingDataRow(object sender, AddingDataRowEventArgs e)
        {
        }
    }

}
