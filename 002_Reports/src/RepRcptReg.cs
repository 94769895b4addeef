/*
 * Builds the Receipt Register report, a grid of receipts filtered by date, account, account group,
 * book, tithi, samvat, student, standard and status. When the form loads, each filter combo is
 * bound to a lookup table from the current database and the date range defaults to the financial
 * year. On Show, the selected ids from every combo are turned into an SQL where clause, one
 * grouped query returns a row per receipt, and the result is bound to the grid with sum columns
 * and title rows. FDate and TDate are shared between the load and show steps and feed the where
 * clause, the Days column and the titles.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    public partial class RepRcptReg : RepOptions
    {
        /// <summary>
        /// Parsed from the two date boxes on load and again on each Show, so the query, the Days
        /// column and the title always use the same pair of dates.
        /// </summary>
        private DateTime FDate, TDate;
        public RepRcptReg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the form's Load event, so the combos are bound before the user can press Show
        /// and btnShow_Click can read them.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            // FillComboFromXml fills the style list; RepOptionsLoad then binds each filter combo
            // and clears its selection.
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        
        /// <summary>
        /// Each combo gets a query whose first column is a constant ColChk of 0, then a display
        /// text and an id. The combo shows the text and yields the id. Every table name is prefixed
        /// with GlobalVars.gCurDatabase and ".dbo.", so all lookups read the database currently in
        /// use.
        /// </summary>
        private void RepOptionsLoad()
        {
            // With All checked, btnShow_Click adds no status condition.
            rboAll.Checked = true;

            var TithTable = new DataTable();
            var TithQuery = "select 0 as ColChk,isnull(TithiMst.TithiName,'') TithiName,isnull(TithiMst.TithiId,0) TithiId from "
                 + GlobalVars.gCurDatabase + ".dbo.TithiMst "
                 + " order by isnull(TithiMst.TithiName,'')";
            BaseClass.FillTable(TithTable, TithQuery);
            cboTithiId.DisplayMember = "TithiName";
            cboTithiId.ValueMember = "TithiId";
            // DisplayMember and ValueMember are set before DataSource, so the combo binds to the
            // named columns rather than a default one.
            cboTithiId.DataSource = TithTable;
            // An index of -1 leaves nothing selected, so GetIds returns an empty string for this
            // combo and no filter is applied until the user picks something.
            cboTithiId.SelectedIndex = -1;

            var SamvatTable = new DataTable();
            var SamvatQuery = "select 0 as ColChk,isnull(SamvatMst.Samvat,'') Samvat,isnull(SamvatMst.SamvatId,0) SamvatId from "
                + GlobalVars.gCurDatabase + ".dbo.SamvatMst "
                + " order by isnull(SamvatMst.Samvat,'')";
            BaseClass.FillTable(SamvatTable, SamvatQuery);
            cboSamvatId.DisplayMember = "Samvat";
            cboSamvatId.ValueMember = "SamvatId";
            cboSamvatId.DataSource = SamvatTable;
            cboSamvatId.SelectedIndex = -1;

            var StudentTable = new DataTable();
            var StudentQuery = "select 0 as ColChk,isnull(StudentMst.StudentName,'') Student,isnull(StudentMst.StudentId,0) StudentId from "
                + GlobalVars.gCurDatabase + ".dbo.StudentMst "
                + " order by isnull(StudentMst.StudentName,'')";
            BaseClass.FillTable(StudentTable, StudentQuery);
            cboStudentId.DisplayMember = "Student";
            cboStudentId.ValueMember = "StudentId";
            cboStudentId.DataSource = StudentTable;
            cboStudentId.SelectedIndex = -1;

            var StandardTable = new DataTable();
            var StandardQuery = "select 0 as ColChk,isnull(StandardMst.StandardName,'') Standard,isnull(StandardMst.StandardId,0) StandardId from "
                + GlobalVars.gCurDatabase + ".dbo.StandardMst "
                + " order by isnull(StandardMst.StandardName,'')";
            BaseClass.FillTable(StandardTable, StandardQuery);
            cboStandardId.DisplayMember = "Standard";
            cboStandardId.ValueMember = "StandardId";
            cboStandardId.DataSource = StandardTable;
            cboStandardId.SelectedIndex = -1;

            var BookTable = new DataTable();
            // Books are accounts whose AccType is 'CASH BOOK'. The selected ids are matched
            // against RcptMst.CashId, the same column the BookName in the report comes from.
            var BookQuery = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from "
                 + GlobalVars.gCurDatabase + ".dbo.AccMst "
                 + " where isnull(AccMst.AccType,'') = 'CASH BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(BookTable, BookQuery);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = BookTable;
            cboBookId.SelectedIndex = -1;

            var AccTable = new DataTable();
            // Address joins block, landmark, street, area and city with single spaces. The left
            // joins keep accounts that have no area or city, and isnull turns the missing parts
            // into empty text rather than making the whole Address null.
            var AccQuery = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,"
                + "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' +"
                + " isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' "
                + " + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId"
                + " from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId"
                + " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(AccTable, AccQuery);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = AccTable;
            cboAccId.SelectedIndex = -1;

            var AcGrpTable = new DataTable();
            var AcGrpQuery = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,"
                + "isnull(AcGrpMst.AcGrpId,0) AcGrpId From "
                + GlobalVars.gCurDatabase + ".dbo.AcGrpMst "
                + "order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(AcGrpTable, AcGrpQuery);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = AcGrpTable;
            cboAcGrpId.SelectedIndex = -1;

            // The range defaults to the financial year. Each date is read back from its masked
            // box, so FDate and TDate match what the user sees.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Reads the filters, appends one condition per non-empty filter to whr, runs the grouped
        /// query, registers sum columns and titles, then binds the grid. Each click rebuilds whr
        /// from scratch.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // The always-true "1 = 1" lets every later filter start with " And" without checking
            // whether it is the first condition.
            string whr = " where 1 = 1";
            if (AccIds != "")
            {
                whr = whr + " And RcptMst.AccId In (" + AccIds + ")";
            }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                // The group filter is a subquery on AccMst.AcGrpId. If an account filter is also
                // set, both conditions are ANDed, so a receipt must match the chosen accounts and
                // belong to the chosen groups.
                whr = whr + " And RcptMst.AccId In (Select AccId From " + GlobalVars.gCurDatabase + ".dbo.AccMst Where AcGrpId In (" + AcGrpIds + "))";
            }
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                whr = whr + " And RcptMst.CashId In (" + BookIds + ")";
            }
            TithIds = GetIds(cboTithiId);
            if (TithIds != "")
            {
                whr = whr + " And RcptMst.TithiId In (" + TithIds + ")";
            }
            SamvatIds = GetIds(cboSamvatId);
            if (SamvatIds != "")
            {
                whr = whr + " And RcptMst.SamvatId In (" + SamvatIds + ")";
            }
            StudentIds = GetIds(cboStudentId);
            if (StudentIds != "")
            {
                // Students are matched through StudentMst, which is joined on StudentMst.AccId =
                // RcptMst.AccId, so this keeps receipts posted to a selected student's account.
                whr = whr + " And StudentMst.StudentId In (" + StudentIds + ")";
            }
            StandardIds = GetIds(cboStandardId);
            if (StandardIds != "")
            {
                whr = whr + " And RcptMst.StandardId In (" + StandardIds + ")";
            }
            // The date range is added only when both parsed years are above 1911. Otherwise
            // receipts of every date are included. The bounds are inclusive because the condition
            // uses between.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                whr = whr + " And convert(date,RcptMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D")
                    + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }
            // Close keeps status 'C'. Pending keeps everything else, including a null status,
            // because isnull maps it to ''. All adds neither condition.
            if (rboClose.Checked)
            {
                whr += " And isnull(RcptMst.Status,'') = 'C'";
            }
            if (rboPending.Checked)
            {
                whr += " And isnull(RcptMst.Status,'') <> 'C'";
            }
            // One row per receipt: RcptDet lines are summed into GAmt, StRecAmt (both Amount) and
            // StFeeAmt (FeeAmt). AdjBillMst is matched on RecordId, Entry and Code. BalAmt is
            // NetAmt minus received, less and returned plus added; for example 1000 - 600 - 50 - 0
            // + 20 = 370. Days counts from SerialDt to TDate. MonthName numbers months from April,
            // so May (5) gives 5 - 3 = 2, shown as "02-May", and January gives 1 + 9 = 10. Sorting
            // on it therefore puts April first.
            string mysql = "Select isnull(BookMst.AccName,'') BookName,isnull(RcptMst.SerialNo,0) RcptNo,"
                      + "convert(varchar(10),RcptMst.SerialDt,3) RcptDate,isnull(RcptMst.Mode,'') Mode,"
                      + "isnull(RcptMst.Name,'') Name,isnull(RcptMst.Add1,'') Add1,isnull(RcptMst.Add2,'') Add2,"
                      + "isnull(StudentMst.StudentName,'') StudentName,isnull(StandardMst.StandardName,'') Standard,"
                      + "isnull(SamvatMst.Samvat,'') Samvat,isnull(TithiMst.TithiName,'') TithName,"
                      + "isnull(sum(RcptDet.Amount),0) GAmt,isnull(RcptMst.Remarks,'') Remarks,isnull(RcptMst.NetAmt,0) BillAmt,"
                      + " Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),2) as RecAmt,"
                      + " Round( isnull(AdjBillMst.PrevTotAdd,0)  + isnull(AdjBillMst.TotAdd,0),2) as TotAdd,"
                      + " Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) as TotLess,"
                      + " Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt,"
                      + " isnull(RcptMst.NetAmt,0)"
                      + " - Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),2)"
                      + " - Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2)"
                      + " - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2)"
                      + " + Round( isnull(AdjBillMst.PrevTotAdd,0)  + isnull(AdjBillMst.TotAdd,0),2) as BalAmt,"
                      + " isnull(sum(RcptDet.Amount),0) StRecAmt,isnull(sum(RcptDet.FeeAmt),0) StFeeAmt,"
                      + " isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,"
                      + " isnull(AdjBillMst.RecordId,0) RecordId, datediff(d,RcptMst.SerialDt,convert(date,"
                      + BaseClass.v2c(TDate.Tostring(),"D") + ") ) as Days,"
                      + " convert(nvarchar,case when Month(RcptMst.SerialDt) > 3 then RIGHT(CONCAT('0',(Month(RcptMst.SerialDt) - 3)),2) else "
                      + " RIGHT(CONCAT('0',(Month(RcptMst.SerialDt) + 9)),2) end ) + '-' + DateName(month,RcptMst.SerialDt) as MonthName"
                      + " From " + GlobalVars.gCurDatabase + ".dbo.RcptDet left join " + GlobalVars.gCurDatabase + ".dbo.RcptMst"
                      + " on RcptMst.RcptId = RcptDet.RcptId left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst"
                      + " on AdjBillMst.RecordId = RcptMst.RcptId"
                      + " And AdjBillMst.Entry = RcptMst.Entry And AdjBillMst.Code = RcptMst.Code left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst"
                      + " on BookMst.AccId = RcptMst.CashId left join " + GlobalVars.gCurDatabase + ".dbo.StudentMst"
                      + " on StudentMst.AccId = RcptMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.StandardMst"
                      + " on StandardMst.StandardId = RcptMst.StandardId left join " + GlobalVars.gCurDatabase + ".dbo.TithiMst"
                      + " on TithiMst.TithiId = RcptMst.TithiId left join " + GlobalVars.gCurDatabase + ".dbo.SamvatMst"
                      + " on SamvatMst.SamvatId = RcptMst.SamvatId" + whr + " group by isnull(RcptMst.SerialNo,0),RcptMst.SerialDt,"
                      + " convert(varchar(10),RcptMst.SerialDt,3), isnull(RcptMst.Name,''),"
                      + " isnull(RcptMst.Add1,''),isnull(RcptMst.Add2,''), isnull(BookMst.AccName,''),"
                      + " isnull(SamvatMst.Samvat,''),isnull(TithiMst.TithiName,''), isnull(RcptMst.Remarks,''),"
                      + " isnull(RcptMst.NetAmt,0),isnull(RcptMst.Mode,''), isnull(AdjBillMst.PrevTotAdd,0),isnull(AdjBillMst.TotAdd,0),"
                      + " isnull(AdjBillMst.PrevTotLess,0), isnull(AdjBillMst.AcEfctTotLess,0),isnull(AdjBillMst.TotLess,0),"
                      + " isnull(AdjBillMst.PrevReturnAmt,0), isnull(AdjBillMst.ReturnAmt,0),isnull(AdjBillMst.PrevRecAmt,0),isnull(AdjBillMst.RecAmt,0),"
                      + " isnull(AdjBillMst.Code,''),isnull(AdjBillMst.Entry,''),isnull(AdjBillMst.FormName,''),isnull(AdjBillMst.RecordId,0),"
                      + " isnull(StudentMst.StudentName,''),isnull(StandardMst.StandardName,'')"
                      + " order by isnull(RcptMst.SerialNo,0)";

            var dt = new DataTable();
            // dt receives the report rows.
            BaseClass.FillTable(dt, mysql);

            GetCustomFields(dt);

            // Each entry names a column, the aggregate "Sum" and the display format "0.00", so
            // every amount column gets a two-decimal total.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] {"GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] {"BillAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] {"RecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] {"TotAdd", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] {"TotLess", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] {"ReturnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] {"BalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] {"StRecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] {"StFeeAmt", "Sum", "0.00" });

            var Title1 = GlobalVars.gcCompName.ToUpper();
            var Title2 = GlobalVars.gcCompAdd1.Tostring();
            var Title3 = "Receipt Register For the Period " + FDate.ToShortDateString() + " To " +
                TDate.ToShortDateString();

            // Each title row gives its text, font, size, colour, an empty fifth entry and a style.
            // Index 2 of TitleRows is the period line, Title3.
            TitleRows.Add(new [] {Title1,"verdana","20","Black","","Bold"});
            TitleRows.Add(new [] {Title2, "Arial New", "15", "Black", "","Bold"});
            TitleRows.Add(new [] {Title3, "Arial New", "10", "DarkGreen", "", "" });

            ResetGroupBy(ref dt, null);

            SetGridLayoutFromXMLString(true);
            // When RepTitleXML is non-empty after the layout call, it replaces the "Receipt
            // Register" wording of the third title row. The period suffix is kept.
            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " +
                TDate.ToShortDateString();
            }
            // The grid binds to the table's DefaultView. The second layout call and the grand
            // total row follow, so they run against a grid that already holds the data.
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);

            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();

        }
    }
}
