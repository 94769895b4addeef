/*
 * Produces a receipt-detail report. On load, seven multi-select filter combos are bound to tables
 * read from the current database, and the date boxes default to the financial year. The Show
 * button turns the boxes, combos and status radios into one SQL where clause and runs a single
 * grouped query. It then blanks receipt-level figures that repeat on a receipt's later lines and
 * binds the rows to the grid with sum and title rows. The Pivot button needs a prior Show, because
 * it reads the grid's bound view. It reshapes GAmt into one row per Standard with a column per
 * AccName, then opens another form with the table and the FDate/TDate range from the last Show.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    public partial class RepRcptDet : RepOptions
    {
        /// <summary>
        /// The report range; set on load from the financial-year defaults and parsed again from the
        /// boxes on every Show, so the pivot always receives the range of the last load or Show.
        /// </summary>
        DateTime FDate = new DateTime();
        DateTime TDate = new DateTime();
        /// <summary>
        /// Each holds what GetIds returned for its combo on the last Show; the code treats "" as no
        /// selection and adds no condition for that field.
        /// </summary>
        string BookIds = "", AccIds = "", AcGrpIds = "", TithiIds = "", SamvatIds = "", StudentIds = "", StandardIds = "";

        public RepRcptDet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler wired in the designer; FillComboFromXml runs before RepOptionsLoad binds
        /// the combos and sets the dates.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);

            RepOptionsLoad();
        }


        /// <summary>
        /// Every filter query returns a ColChk of 0, a display text and an id, with nulls mapped to
        /// '' and 0 and rows ordered by the display text; SelectedIndex -1 leaves each combo with
        /// no item chosen, so a first Show filters nothing but the dates.
        /// </summary>
        private void RepOptionsLoad()
        {
            // All is the default, so a first Show adds no Status condition.
            rboAll.Checked = true;

            DataTable dt = new DataTable();
            string sqlstr = "select 0 as ColChk,isnull(TithiMst.TithiName,'') TithiName,isnull(TithiMst.TithiId,0) TithiId from " + GlobalVars.gCurDatabase + ".dbo.TithiMst  order by isnull(TithiMst.TithiName,'')";
            BaseClass.FillTable(dt, sqlstr);
            // DisplayMember and ValueMember are set before DataSource so the binding uses these
            // columns from the start.
            cboTithiId.DisplayMember = "TithiName";
            cboTithiId.ValueMember = "TithiId";
            cboTithiId.DataSource = dt;
            cboTithiId.SelectedIndex = -1;

            DataTable dt1 = new DataTable();
            sqlstr = "select 0 as ColChk,isnull(SamvatMst.Samvat,'') Samvat,isnull(SamvatMst.SamvatId,0) SamvatId from " + GlobalVars.gCurDatabase + ".dbo.SamvatMst  order by isnull(SamvatMst.Samvat,'')";
            BaseClass.FillTable(dt1, sqlstr);
            cboSamvatId.DisplayMember = "Samvat";
            cboSamvatId.ValueMember = "SamvatId";
            cboSamvatId.DataSource = dt1;
            cboSamvatId.SelectedIndex = -1;

            DataTable dt2 = new DataTable();
            // Only accounts whose AccType is 'CASH BOOK' are listed; their AccId is exposed as
            // BookId, which Show matches against RcptMst.CashId.
            sqlstr = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccMst.AccType,'') = 'CASH BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt2, sqlstr);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dt2;
            cboBookId.SelectedIndex = -1;

            DataTable dt3 = new DataTable();
            // Address joins block, landmark, street, area and city with spaces; the left joins
            // keep accounts with no area or city, and isnull turns each missing part into '' so
            // one null part does not null the whole Address.
            sqlstr = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt3, sqlstr);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dt3;
            cboAccId.SelectedIndex = -1;

            DataTable dt4 = new DataTable();
            sqlstr = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dt4, sqlstr);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dt4;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dt5 = new DataTable();
            sqlstr = "select 0 as ColChk,isnull(StudentMst.StudentName,'') Student,isnull(StudentMst.StudentId,0) StudentId from " + GlobalVars.gCurDatabase + ".dbo.StudentMst  order by isnull(StudentMst.StudentName,'')";
            BaseClass.FillTable(dt5, sqlstr);
            cboStudentId.DisplayMember = "Student";
            cboStudentId.ValueMember = "StudentId";
            cboStudentId.DataSource = dt5;
            cboStudentId.SelectedIndex = -1;

            DataTable dt6 = new DataTable();
            sqlstr = "select 0 as ColChk,isnull(StandardMst.StandardName,'') Standard,isnull(StandardMst.StandardId,0) StandardId from " + GlobalVars.gCurDatabase + ".dbo.StandardMst  order by isnull(StandardMst.StandardName,'')";
            BaseClass.FillTable(dt6, sqlstr);
            cboStandardId.DisplayMember = "Standard";
            cboStandardId.ValueMember = "StandardId";
            cboStandardId.DataSource = dt6;
            cboStandardId.SelectedIndex = -1;
            
            // The dates are parsed back from the box text, so FDate and TDate equal what the
            // masked boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Rebuilds the whole report on each click: filters, query, first-line blanking, totals,
        /// titles and binding, in that order.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // "1 = 1" lets every filter below append " And ..." without checking whether it is the
            // first condition.
            string strWhere = " where 1 = 1";
            if (AccIds != "")
            {
               strWhere = strWhere + " And RcptMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
               // The group filter also restricts RcptMst.AccId, through a subquery on AccMst; with
               // both an account and a group chosen, a receipt must satisfy both.
               strWhere = strWhere + " And RcptMst.AccId In (Select AccId From " + GlobalVars.gCurDatabase + ".dbo.AccMst Where AcGrpId In (" + AcGrpIds + "))";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                // Book ids are AccMst ids of cash books, so they are compared with RcptMst.CashId,
                // not AccId.
                strWhere = strWhere + " And RcptMst.CashId In (" + BookIds + ")";
            }

            TithiIds = GetIds(cboTithiId);
            if (TithiIds != "")
            {
               strWhere = strWhere + " And RcptMst.TithiId In (" + TithiIds + ")";
            }

            SamvatIds = GetIds(cboSamvatId);
            if (SamvatIds != "")
            {
               strWhere = strWhere + " And RcptMst.SamvatId In (" + SamvatIds + ")";
            }

            StudentIds = GetIds(cboStudentId);
            if (StudentIds != "")
            {
               strWhere = strWhere + " And RcptMst.StudentId In (" + StudentIds + ")";
            }

            StandardIds = GetIds(cboStandardId);
            if (StandardIds != "")
            {
               strWhere = strWhere + " And RcptMst.StandardId In (" + StandardIds + ")";
            }

            // The period is filtered only when both parsed years are after 1911; a date with
            // DateTime's default year 1 drops the date condition entirely. Converting SerialDt to
            // date drops any time part, so both end days are included.
            if (FDate.Year > 1911 && TDate.Year > 1911)
               strWhere = strWhere + " And convert(date,RcptMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");

            // All adds nothing; Close keeps Status 'C' only, while Pending keeps every other
            // status, including null, because isnull maps null to ''.
            if (rboClose.Checked)
            {
                strWhere = strWhere + " And isnull(RcptMst.Status,'') = 'C'";
            }

            if (rboPending.Checked)
            {
                strWhere = strWhere + " And isnull(RcptMst.Status,'') <> 'C'";
            }

            // BalAmt is NetAmt minus received, less and return totals, plus add totals, each
            // rounded to 2 places. Example: NetAmt 1000, RecAmt 600, TotLess 50, ReturnAmt 0,
            // TotAdd 20 gives BalAmt 370. These adjustment figures are receipt-level too, so they
            // repeat on every detail line and the first-line pass below clears them after the first.
            string sqlstr = "Select isnull(BookMst.AccName,'') BookName,"
            +" isnull(RcptMst.SerialNo,0) RcptNo, convert(varchar(10),RcptMst.SerialDt,3) RcptDate,"
            +" isnull(RcptMst.Mode,'') Mode, isnull(RcptMst.Name,'') Name,isnull(RcptMst.Add1,'') Add1,isnull(RcptMst.Add2,'') Add2,"
            +" isnull(StudentMst.StudentName,'') StudentName,isnull(StandardMst.StandardName,'') Standard,"
            +" isnull(SamvatMst.Samvat,'') Samvat,isnull(TithiMst.TithiName,'') TithName,"
            +" isnull(AccMst.AccName,'') AccName,isnull(RcptDet.Remarks,'') GridRemarks,"
            +" isnull(sum(RcptDet.Amount),0) GAmt,isnull(RcptMst.Remarks,'') Remarks,isnull(RcptMst.NetAmt,0) BillAmt, "
            +" Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),2) as RecAmt,"
            +" Round( isnull(AdjBillMst.PrevTotAdd,0)  + isnull(AdjBillMst.TotAdd,0),2) as TotAdd,"
            +" Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) as TotLess,"
            +" Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt,"
            +" isnull(RcptMst.NetAmt,0) "
            +" - Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),2) "
            +" - Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2)"
            +" - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) "
            +" + Round( isnull(AdjBillMst.PrevTotAdd,0)  + isnull(AdjBillMst.TotAdd,0),2) as BalAmt,"
            +" isnull(sum(RcptDet.Amount),0) StRecAmt,isnull(sum(RcptDet.FeeAmt),0) StFeeAmt,"
            +" isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,"
            +" isnull(AdjBillMst.RecordId,0) RecordId,"
            +" datediff(d,RcptMst.SerialDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") )"
            +" as Days,"
            +" convert(nvarchar,case when Month(RcptMst.SerialDt) > 3 then RIGHT(CONCAT('0',(Month(RcptMst.SerialDt) - 3)),2)"
            +" else  RIGHT(CONCAT('0',(Month(RcptMst.SerialDt) + 9)),2) end ) + '-' + DateName(month,RcptMst.SerialDt) as MonthName,"
            +" isnull(RcptMst.RcptId,0) RcptId"
            +" From " + GlobalVars.gCurDatabase + ".dbo.RcptDet"
            +" left join " + GlobalVars.gCurDatabase + ".dbo.RcptMst on RcptMst.RcptId = RcptDet.RcptId"
            +" left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = RcptMst.RcptId"
            +"                                                        And AdjBillMst.Entry = RcptMst.Entry And AdjBillMst.Code = RcptMst.Code"
            +" left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = RcptMst.CashId"
            +" left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = RcptDet.AccId"
            +" left join " + GlobalVars.gCurDatabase + ".dbo.StudentMst on StudentMst.AccId = RcptMst.AccId"
            +" left join " + GlobalVars.gCurDatabase + ".dbo.StandardMst on StandardMst.StandardId = RcptMst.StandardId"
            +" left join " + GlobalVars.gCurDatabase + ".dbo.TithiMst on TithiMst.TithiId = RcptMst.TithiId"
            +" left join " + GlobalVars.gCurDatabase + ".dbo.SamvatMst on SamvatMst.SamvatId = RcptMst.SamvatId"
            + strWhere
            +" group by isnull(RcptMst.RcptId,0),isnull(RcptMst.SerialNo,0),RcptMst.SerialDt,convert(varchar(10),RcptMst.SerialDt,3),"
            +" isnull(BookMst.AccName,''),isnull(SamvatMst.Samvat,''),isnull(TithiMst.TithiName,''),"
            +" isnull(RcptMst.Name,''),isnull(RcptMst.Add1,''),isnull(RcptMst.Add2,''),"
            +" isnull(AccMst.AccName,''),isnull(RcptDet.Remarks,''),"
            +" isnull(RcptMst.Remarks,''),isnull(RcptMst.NetAmt,0),isnull(RcptMst.Mode,''),"
            +" isnull(StudentMst.StudentName,''),isnull(StandardMst.StandardName,''),"
            +" isnull(AdjBillMst.PrevTotAdd,0),isnull(AdjBillMst.TotAdd,0),isnull(AdjBillMst.PrevTotLess,0),"
            +" isnull(AdjBillMst.AcEfctTotLess,0),isnull(AdjBillMst.TotLess,0),isnull(AdjBillMst.PrevReturnAmt,0),"
            +" isnull(AdjBillMst.ReturnAmt,0),isnull(AdjBillMst.PrevRecAmt,0),isnull(AdjBillMst.RecAmt,0),"
            +" isnull(AdjBillMst.Code,''),isnull(AdjBillMst.Entry,''),isnull(AdjBillMst.FormName,''),isnull(AdjBillMst.RecordId,0)"
            +" order by isnull(RcptMst.RcptId,0)";

            // The query groups by receipt and by detail account and detail remarks, so detail
            // lines sharing both in one receipt become one row with summed Amount. Days counts
            // from the receipt date to TDate. MonthName prefixes a two-digit month counted from
            // April, so text order follows the financial year: a January receipt gives 1 + 9 = 10,
            // "10-January"; a May receipt gives 5 - 3 = 2, "02-May".
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, sqlstr);

            GetCustomFields(dt);

            // The query returns one row per receipt-detail line, so receipt-level BillAmt,
            // Remarks and adjustment totals repeat on every line of a receipt. This pass keeps them only on the first
            // line of each RcptId run and zeroes or blanks the rest, so these sums count
            // each receipt once. It relies on the query's "order by RcptId"; rows of one receipt
            // that are not adjacent would each keep their own BillAmt. Example: receipt 7 with
            // three lines of NetAmt 500 sums to 500, not 1500.
            int count = dt.Rows.Count;
            int i = 0;
            while (i < count)
            {
                // Detail rows with no matching RcptMst get RcptId 0 from isnull and form one run
                // of their own.
                int rcptid = dt.Rows[i]["RcptId"].ToInt32();
                bool first = true;
                while ((i < count) && rcptid == dt.Rows[i]["RcptId"].ToInt32())
                {
                    if (!first)
                    {
                        dt.Rows[i]["BillAmt"] = 0;
                        dt.Rows[i]["Remarks"] = "";
                        dt.Rows[i]["RecAmt"] = 0;
                        dt.Rows[i]["TotAdd"] = 0;
                        dt.Rows[i]["TotLess"] = 0;
                        dt.Rows[i]["ReturnAmt"] = 0;
                        dt.Rows[i]["BalAmt"] = 0;
                    }

                    i++;
                    first = false;
                }
            }
            // The display sort is set on the view after blanking, so the blanking above still
            // walks rows in RcptId order while the grid shows them by receipt number.
            dt.DefaultView.Sort = "RcptNo";

            // Each sum entry names a column, the aggregate and its number format; only GAmt sums
            // per-line amounts, while the other six sums depend on the first-line blanking.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotAdd", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotLess", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });

            // Each title row gives text, font, size, colour, an empty field and a style; the third
            // row, index 2, is the caption that a custom title can replace.
            string sCompName = GlobalVars.gcCompName.ToUpper();
            string sCompAdd = GlobalVars.gcCompAdd1.Tostring();
            string sCaption = "Receipt Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            TitleRows.Add(new string[] { sCompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { sCompAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { sCaption, "Arial New", "10", "DarkGreen", "", "" });

            // The layout call runs with true before binding and with false after it; RepTitleXML
            // is read after the first call, and a non-blank value replaces the caption text but
            // keeps the period.
            ResetGroupBy(ref dt);
            SetGridLayoutFromXMLString(true);
            if (RepTitleXML.Tostring().Trim() != "")
                TitleRows[2][0] = this.RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
           
            // The grid is bound to dt.DefaultView, which is why the pivot can cast DataSource back
            // to a DataView.
            gridControl1.SetDataBinding(dt.DefaultView, String.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        /// <summary>
        /// Totals GAmt per Standard and AccName from the rows the grid is currently bound to.
        /// Example: rows (5, Fee, 100), (5, Fee, 50) and (6, Fee, 70) give row 5 with Fee 150 and
        /// Total 150, and row 6 with Fee 70 and Total 70.
        /// </summary>
        private void BtnPivot_Click(object sender, EventArgs e)
        {
            if (gridControl1.DataSource != null)
            {
                // The pivot reads these three columns by name, so it stops with a message if any
                // of them is absent from the grid.
                if (gridControl1.Columns["Standard"] == null || gridControl1.Columns["AccName"] == null || gridControl1.Columns["GAmt"] == null)
                {
                    MessageBox.Show("Please Open Standard,AccName and GAmt columns to see Pivot Report", "Alert Message!");
                    return;
                }

                DataView dtView = (DataView)gridControl1.DataSource;
                // dtView is the grid's own bound view, so this sort also reorders the rows shown
                // in the grid.
                dtView.Sort = "Standard,AccName";
                if (dtView.Count > 0)
                {
                    DataTable dtnew = new DataTable();
                    // Keyed by Standard: the first row of a Standard creates its pivot row, and
                    // later rows of that Standard add into the same row.
                    Dictionary<string, DataRow> customerMap = new Dictionary<string, DataRow>();

                    dtnew.Columns.Add("Standard", typeof(string));

                    for (int i = 0; i < dtView.Count; i++)
                    {
                        string Standard = (string)dtView[i]["Standard"];
                        string AccName = (string)dtView[i]["AccName"];
                        // These direct casts require string Standard and AccName and a double GAmt
                        // in the view; any other stored type throws an InvalidCastException.
                        double GAmt = (double)dtView[i]["GAmt"];

                        // Each distinct AccName becomes a double column the first time it appears,
                        // so the column order follows the Standard,AccName sort.
                        if (!dtnew.Columns.Contains(AccName))
                        {
                            dtnew.Columns.Add(AccName, typeof(double));
                        }

                        if (customerMap.ContainsKey(Standard))
                        {
                            customerMap[Standard][AccName] = customerMap[Standard][AccName].ToDouble() + GAmt;
                        }
                        else
                        {
                            DataRow newRow = dtnew.NewRow();
                            newRow["Standard"] = Standard;
                            newRow[AccName] = GAmt;
                            customerMap.Add(Standard, newRow);
                            dtnew.Rows.Add(newRow);
                        }
                    }

                    if (dtnew.Rows.Count > 0)
                    {
                        // Total is added only after all account columns exist, and the loop skips
                        // Standard and Total, so it adds up every account column of the row.
                        dtnew.Columns.Add("Total", typeof(double));

                        foreach (DataRow dr in dtnew.Rows)
                        {
                            double TotAmt = 0;
                            foreach (DataColumn dc in dtnew.Columns)
                            {
                                if (dc.ColumnName != "Standard" && dc.ColumnName != "Total")
                                {
                                    TotAmt = TotAmt + dr[dc.ColumnName].ToDouble();
                                }
                            }

                            dr["Total"] = TotAmt;
                        }

                        // A new combo is used only as a carrier: Items holds FDate then TDate, and
                        // Tag holds the pivot table.
                        ZalverioMultiCombo cboRange = new ZalverioMultiCombo();
                        cboRange.Items.Add(FDate);
                        cboRange.Items.Add(TDate);

                        cboRange.Tag = dtnew;
                        // The target form is opened by its type name through BaseClass.OpenForm,
                        // with the carrier combo passed along.
                        BaseClass.OpenForm("Reports.RepRcptDetPivot", cboRange);
                    }
                }
            }
        }

    }
}
