/*
 * Builds a register of branch transfer issues and shows it in the report grid inherited from
 * RepOptions. On load, RepOptionsLoad fills eight option combos from master tables and sets the
 * period from GlobalVars.FyStartDate and FyEndDate. btnShow_Click then reads the dates and the
 * picked ids and turns them into a WHERE clause. It adds extra per-issue columns named by
 * BaseClass.GetAdLsFlds and runs one grouped query over IssueMst and its detail lines. The
 * resulting table is bound to gridControl1 after the inherited sum-row, title-row and layout
 * settings are filled in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    /// <summary>
    /// Derives from RepOptions, which supplies gridControl1, the buttons, splitContainer1,
    /// SumRowFieldNames, TitleRows and the layout helpers used below, since none of them is
    /// declared in this class.
    /// </summary>
    public class RepBranchIssReg : RepOptions
    {
        /// <summary>
        /// Id lists from the last Show click, spliced into SQL IN (...) clauses; each is rebuilt
        /// from its combo on every click, and an empty string means that filter is left off.
        /// </summary>
        string BookIds = "";
        string BranchIds = "";
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string AreaIds = "";
        string CityIds = "";
        string CategoryIds = "";

        /// <summary>
        /// Period bounds, set from the year bounds on load and re-read from the two date boxes on
        /// every Show click; used both in the date filter and in the report title.
        /// </summary>
        DateTime FDate;
        DateTime TDate;

        /// <summary>
        /// Owns the designer-created combos, labels and date boxes, and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Filter lists, each bound on load to a table whose first column is a constant ColChk of
        /// 0, followed by display text and id.
        /// </summary>
        private ZalverioMultiCombo cboCategoryId;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioMultiCombo cboCityId;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioLabel aarkLabel15;
        private ZalverioLabel aarkLabel16;
        private ZalverioLabel aarkLabel14;
        private ZalverioLabel aarkLabel9;
        private ZalverioLabel aarkLabel4;
        private ZalverioLabel aarkLabel6;
        private ZalverioLabel aarkLabel1;
        /// <summary>
        /// Masked date boxes (00/00/0000) whose text is parsed with ToDateTime on load and on each
        /// Show click.
        /// </summary>
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel aarkLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel aarkLabel2;
        private ZalverioMultiCombo cboPcs;
        private ZalverioMultiCombo cboBranchId;
        private ZalverioLabel lblBranchId;
        private ZalverioLabel aarkLabel7;

        /// <summary>
        /// Only builds the controls; the option lists are filled later by the Load handler, so they
        /// stay empty until the form first loads.
        /// </summary>
        public RepBranchIssReg()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Load handler: the combo fill from saved XML settings runs first, then RepOptionsLoad
        /// binds the option lists and sets the default period.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }
        /// <summary>
        /// Each block runs one query into a fresh DataTable and binds it to a combo. Every query
        /// maps nulls to '' or 0 and orders rows by name. Setting SelectedIndex to -1 after binding
        /// leaves each combo with no current item.
        /// </summary>
        private void RepOptionsLoad()
        {
            DataTable dt = new DataTable();
            string SqlStr = "";

            // Book choices are accounts whose AccType is none of the listed types; an account with
            // a NULL AccType fails NOT IN and is left out as well.
            SqlStr = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId " +
                    "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                    " where AccMst.AccType Not In ('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(dt, SqlStr);

            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dt;
            cboBookId.SelectedIndex = -1;


            DataTable dtBranch = new DataTable();
            SqlStr = "select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId " +
                    "from " + GlobalVars.gCurDatabase + ".dbo.BranchMst " +
                    " order by isnull(BranchMst.BranchName,'') ";

            BaseClass.FillTable(dtBranch, SqlStr);

            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = dtBranch;
            cboBranchId.SelectedIndex = -1;


            DataTable dtAcc = new DataTable();
            // The account list also builds an Address column from block, landmark, street, area
            // and city joined by single spaces; left joins keep accounts with no area or city,
            // whose parts become empty strings.
            SqlStr = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName," +
                    "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + " +
                    "' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address," +
                    "isnull(AccMst.AccId,0) AccId " +
                    "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                    "on AreaMst.AreaId = AccMst.AreaId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                    "on CityMst.CityId = AccMst.CityId " +
                    "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAcc, SqlStr);

            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtAcc;
            cboAccId.SelectedIndex = -1;


            DataTable dtGrp = new DataTable();
            SqlStr = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId " +
                    "From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst " +
                    "order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtGrp, SqlStr);

            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtGrp;
            cboAcGrpId.SelectedIndex = -1;


            DataTable dtAgent = new DataTable();
            // Agents are accounts with AccType 'Agent'; whether case matters follows the database
            // collation.
            SqlStr = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId " +
                    "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                    " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(dtAgent, SqlStr);

            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtAgent;
            cboAgentId.SelectedIndex = -1;


            DataTable dtArea = new DataTable();
            SqlStr = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId " +
                    "from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                    " order by isnull(AreaMst.AreaName,'')";

            BaseClass.FillTable(dtArea, SqlStr);

            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dtArea;
            cboAreaId.SelectedIndex = -1;


            DataTable dtCity = new DataTable();
            SqlStr = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId " +
                    "from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                    " order by isnull(CityMst.CityName,'')";

            BaseClass.FillTable(dtCity, SqlStr);

            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtCity;
            cboCityId.SelectedIndex = -1;


            DataTable dtCat = new DataTable();
            SqlStr = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId " +
                    "from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst " +
                    " order by isnull(CategoryMst.CategoryName,'')";

            BaseClass.FillTable(dtCat, SqlStr);

            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = dtCat;
            cboCategoryId.SelectedIndex = -1;



            // Each bound is written to its box as a short date string and parsed back, so FDate
            // and TDate hold exactly what the masked boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }
        /// <summary>
        /// Show handler: rebuilds every filter from the current control values. Two clauses grow in
        /// parallel: SqlWhere carries all filters for the main query, while WhereIs carries only
        /// the book and date filters and goes to GetAdLsFlds. Both start as 'where 1 = 1' so each
        /// filter can be appended with a leading And in any order.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            // GetIds gives a combo's chosen ids in a form placed inside IN (...); an empty string
            // means the filter is skipped.
            AccIds = GetIds(cboAccId);
            string SqlWhere = " where 1 = 1";
            string WhereIs = " where 1 = 1";

            // Account, area, city and category filters test AccMst, the party joined through
            // IssueMst.AccId.
            if (AccIds != "")
            {
                SqlWhere = SqlWhere + " And AccMst.AccId In (" + AccIds + ")";
            }

            // The group filter tests the AcGrpMst row of that same party, not a field of the issue
            // itself.
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                SqlWhere = SqlWhere + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            // Agent and book filters read IssueMst directly, so they match the issue's own AgentId
            // and BookId.
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                SqlWhere = SqlWhere + " And IssueMst.AgentId In (" + AgentIds + ")";
            }

            // Book is the only id filter copied into WhereIs, so GetAdLsFlds receives the book and
            // period limits but none of the party, agent, area, city, category or branch ones.
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                SqlWhere = SqlWhere + " And IssueMst.BookId In (" + BookIds + ")";
                WhereIs = WhereIs + " And IssueMst.BookId In (" + BookIds + ")";
            }


            // The branch filter matches IssueMst.ToBranchId, not BranchId; BranchId feeds the
            // BranchName column, while ToBranchName shows the branch being filtered on.
            BranchIds = GetIds(cboBranchId);
            if (BranchIds != "")
            {
                SqlWhere = SqlWhere + " And IssueMst.ToBranchId In (" + BranchIds + ")";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                SqlWhere = SqlWhere + " And AccMst.AreaId In (" + AreaIds + ")";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                SqlWhere = SqlWhere + " And AccMst.CityId In (" + CityIds + ")";
            }

            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                SqlWhere = SqlWhere + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }


            // The date filter is added only when both years exceed 1911, so if either box parses
            // to a year of 1911 or earlier, no date limit is applied. BETWEEN includes both ends,
            // and converting SerialDt to date drops any time part, so an issue late on TDate still
            // counts.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // Both bounds pass through Extension.Tostring and BaseClass.v2c with mode "D"
                // before being spliced into the SQL text; the identical text goes into WhereIs so
                // the extra-column lookup sees the same period.
                SqlWhere = SqlWhere + " And convert(date,IssueMst.SerialDt,106) between " + Liabrary.BaseClass.v2c(Liabrary.Extension.Tostring(FDate), "D") + " And " + Liabrary.BaseClass.v2c(Liabrary.Extension.Tostring(TDate), "D");
                WhereIs = WhereIs + " And convert(date,IssueMst.SerialDt,106) between " + Liabrary.BaseClass.v2c(Liabrary.Extension.Tostring(FDate), "D") + " And " + Liabrary.BaseClass.v2c(Liabrary.Extension.Tostring(TDate), "D");
            }


            // Returns string arrays where element 0 is used as an IssueMst column name and element
            // 1 as its grid caption; an empty list simply adds no extra columns.
            List<string[]> lsSqlFlds = BaseClass.GetAdLsFlds("IssueMst", WhereIs );

            // Four fragments are built from the same arrays: two select lists with captions and
            // two bare lists for the GROUP BY. Each fragment ends with a comma, and the query
            // relies on this because a fixed column always follows it.
            string AdLsFldsHeader = "";
            string AdLsInnerSql = "";

            string AdLsFldsHeaderPerc = "";
            string AdLsInnerSqlPerc = "";

            foreach (string[] Str in lsSqlFlds)
            {
                // The percent column name is the first eight characters of the column name plus
                // 'Perc', so Str[0] must have at least eight characters or Substring throws
                // ArgumentOutOfRangeException; for example 'AddLess1Amt' maps to 'AddLess1Perc'.
                string NetColPerc = Str[0].Substring(0, 8) + "Perc";
                string HeaderCaptionPerc = Str[1] + "Perc";

                // Values are rounded to two places with nulls read as 0; captions are trimmed and
                // bracketed so they may contain spaces, and the same trimmed caption is later
                // registered as a summed field, so both must stay in step.
                AdLsFldsHeader = AdLsFldsHeader + " Round( isnull(IssueMst." + Str[0] + ",0),2) as [" + Liabrary.Extension.Tostring(Str[1]).Trim() + "],";
                AdLsFldsHeaderPerc = AdLsFldsHeaderPerc + " Round( isnull(IssueMst." + NetColPerc + ",0),2) as [" + Liabrary.Extension.Tostring(HeaderCaptionPerc).Trim() + "],";

                // Every non-aggregated select expression must also appear in the GROUP BY, so
                // these lists repeat the extra column expressions without Round or alias; adding a
                // column to the select list without its inner twin makes SQL Server reject the
                // query.
                AdLsInnerSql = AdLsInnerSql + "isnull(IssueMst." + Str[0] + ",0),";
                AdLsInnerSqlPerc = AdLsInnerSqlPerc + "isnull(IssueMst." + NetColPerc + ",0),";
            }

            // One row per issue: IssueDet is left-joined and summed (Qty, Weight, Pcs, VAT, cess,
            // FGST and add amounts), while header amounts from IssueMst sit in the GROUP BY and
            // show once. AvgRate is a plain average of line rates, not weighted by quantity.
            // NewGstNo shows only when SerialDt is on or after NewGstDate; a null NewGstDate makes
            // the test unknown and yields ''. MonthName numbers months from April: April gives
            // '01-April', December '09-December', January '10-January', March '12-March', so
            // sorting the text runs April to March.
            string SqlStr = "Select  isnull(BookMst.AccName,'') BookName,isnull(BranchMst.BranchName,'') BranchName,isnull(IssueMst.SerialNo,0) SerialNo,isnull(IssueMst.SerialChr,'') SerialChr, "
                          + "ltrim(convert(nvarChar(20),IssueMst.SerialNo)) + isnull(IssueMst.SerialChr,'') SrNoChr, "
                          + "isnull(IssueMst.ChlNo,'') ChlNo, isnull(IssueMst.TaxType,'') TaxType, IssueMst.SerialDt SerialDt,"
                          + "isnull(AccMst.AccName,'') AccName, "
                          + "ltrim(isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') + ' ' +  isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'')) as Address, "
                          + "isnull(CategoryMst.CategoryName,'') CategoryName,isnull(AccMst.CategoryType,'') CategoryType, "
                          + "isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, "
                          + "isnull(StateMst.StateName,'') StateName, "
                          + "isnull(AccMst.Pan,'') Pan, "
                          + "isnull(AccMst.GstNo,'') GstNo, case when convert(date,IssueMst.SerialDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, isnull(AccMst.CstNo,'') CstNo, "
                          + "isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, "
                          + "isnull(sum(IssueDet.Qty),0) Qty, isnull(sum(IssueDet.Weight),0) Weight, isnull(sum(IssueDet.Pcs),0) Pcs, "
                          + "round(isnull(avg(IssueDet.Rate),0),2) AvgRate,  "
                          + "isnull(IssueMst.TAmt,0) Amt,isnull(IssueMst.TDiscAmt,0) DiscAmt, isnull(IssueMst.TDisc1Amt,0) Disc1Amt,"
                          + "isnull(IssueMst.TDisc2Amt,0) Disc2Amt,isnull(sum(IssueDet.VatAmt),0) VatAmt, isnull(sum(IssueDet.CessAmt),0) CessAmt,"
                          + "isnull(IssueMst.TGAmt,0) GAmt, "
                          + "isnull(IssueMst.SGst0Amt,0) SGst0Amt,isnull(IssueMst.SGst5Amt,0) SGst5Amt,isnull(IssueMst.SGst12Amt,0) SGst12Amt, "
                          + "isnull(IssueMst.SGst18Amt,0) SGst18Amt,isnull(IssueMst.SGst28Amt,0) SGst28Amt, "
                          + "isnull(IssueMst.CGst0Amt,0) CGst0Amt,isnull(IssueMst.CGst5Amt,0) CGst5Amt,isnull(IssueMst.CGst12Amt,0) CGst12Amt, "
                          + "isnull(IssueMst.CGst18Amt,0) CGst18Amt,isnull(IssueMst.CGst28Amt,0) CGst28Amt, "
                          + "isnull(IssueMst.IGst0Amt,0) IGst0Amt,isnull(IssueMst.IGst5Amt,0) IGst5Amt,isnull(IssueMst.IGst12Amt,0) IGst12Amt, "
                          + "isnull(IssueMst.IGst18Amt,0) IGst18Amt,isnull(IssueMst.IGst28Amt,0) IGst28Amt, "
                          + "isnull(IssueMst.TSGstAmt,0) TSGstAmt,isnull(IssueMst.TCGstAmt,0) TCGstAmt,isnull(IssueMst.TIGstAmt,0) TIGstAmt, "
                          + "isnull(sum(IssueDet.FSGstAmt),0) FSGstAmt,isnull(sum(IssueDet.FCGstAmt),0) FCGstAmt,isnull(sum(IssueDet.FIGstAmt),0) FIGstAmt, "
                          + "isnull(sum(IssueDet.AddAmt),0) AddAmt, isnull(IssueMst.NetAmt,0) BillAmt, "
                          + "Round(isnull(Sum(IssueDet.Amt),0) + isnull(sum(IssueDet.AddAmt),0) -  "
                          + "( isnull(Sum(IssueDet.DiscAmt),0) + isnull(Sum(IssueDet.Disc1Amt),0) + isnull(Sum(IssueDet.Disc2Amt),0) ),0) GstGrossAmt, "
                          + "isnull(IssueMst.CurrencyRate,0) CurrencyRate,isnull(IssueMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency, "
                          + "isnull(IssueMst.Remarks,'') Remark, isnull(IssueMst.Lrno,'') LrNo,convert(varchar(10),IssueMst.LrDt,3) LrDt,  "
                          + "isnull(IssueMst.gAmt0,0) gAmt0,isnull(IssueMst.gAmt4,0) gAmt4,isnull(IssueMst.gAmt12,0) gAmt12, "
                          + "isnull(IssueMst.Vat0Amt,0) Vat0Amt,isnull(IssueMst.Vat4Amt,0) Vat4Amt,isnull(IssueMst.Vat12Amt,0) Vat12Amt, "
                          + "isnull(IssueMst.Cess0Amt,0) Cess0Amt,isnull(IssueMst.Cess4Amt,0) Cess4Amt,isnull(IssueMst.Cess12Amt,0) Cess12Amt, "
                          + "isnull(TransportMst.TransportName,'') TransportName, isnull(VehicleMst.VehicleNumber,'') VehicleNumber,"
                          + "isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress, "
                          + "isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo, "
                          + "isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, "
                          + "isnull(DriverMst.MobNo,'') DriverMobNo," + AdLsFldsHeader + AdLsFldsHeaderPerc + " "
                          + "isnull(TBranchMst.BranchName,'') ToBranchName, "
                          + "convert(nvarchar,case when Month(IssueMst.SerialDt) > 3 then "
                          + "RIGHT(CONCAT('0',(Month(IssueMst.SerialDt) - 3)),2) else "
                          + " RIGHT(CONCAT('0',(Month(IssueMst.SerialDt) + 9)),2) "
                          + "end ) + '-' + DateName(month,IssueMst.SerialDt) as MonthName, "
                          + "isnull(UserMst.Username,'') Username,isnull(CurrRateMst.Rate,0) CurrRate, "
                          + "Round( isnull(IssueMst.NetAmt,0) * isnull(CurrRateMst.Rate,0),2) CurrAmt  "
                          + "From " + GlobalVars.gCurDatabase + ".dbo.IssueMst "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst on BranchMst.BranchId = IssueMst.BranchId "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.IssueDet on IssueMst.IssueId = IssueDet.IssueId "
                          + "left join " + GlobalVars.gComDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = IssueMst.CurrencyId "
                          + "left join " + GlobalVars.gComDatabase + ".dbo.CurrRateMst on CurrRateMst.CurrencyId = IssueMst.CurrencyId "
                          + "                                                          And CurrRateMst.Date = IssueMst.SerialDt "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = IssueMst.AccId "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = IssueMst.BookId "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = IssueMst.AgentId "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = IssueMst.TransportId "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = IssueMst.VehicleId "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = IssueMst.DriverId "
                          + "left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = IssueMst.CrtBy "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst TBranchMst on TBranchMst.BranchId = IssueMst.ToBranchId"
                          + SqlWhere
                         + " group by isnull(IssueMst.SerialNo,0),isnull(IssueMst.SerialChr,''),ltrim(convert(nvarChar(20),IssueMst.SerialNo)), isnull(IssueMst.SerialChr,''),IssueMst.SerialDt,isnull(IssueMst.TaxType,''),"
                         + "isnull(BookMst.AccName,''),isnull(AccMst.AccName,''), "
                          + "isnull(IssueMst.ChlNo,''), isnull(AccMst.GstNo,''),isnull(AccMst.NewGstNo,''),AccMst.NewGstDate,isnull(AccMst.CstNo,''), "
                          + "isnull(AccMst.BlockNo,''),isnull(AccMst.LandMark,''),isnull(AccMst.Street,''),isnull(BranchMst.BranchName,''),isnull(TBranchMst.BranchName,''),  "
                          + "isnull(AccMst.Pan,''), "
                          + "isnull(AccMst.CategoryType,''),isnull(CategoryMst.CategoryName,''), "
                          + "isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''), "
                          + "isnull(IssueMst.Remarks,''), "
                          + "isnull(AreaMst.AreaName,'') ,isnull(CityMst.CityName,'') ,isnull(StateMst.StateName,''), "
                          + "isnull(IssueMst.CurrencyRate,0),isnull(IssueMst.CurrencyAmt,0),isnull(CurrencyMst.CurrencyName,''), "
                          + "isnull(IssueMst.TAmt,0),isnull(IssueMst.TDiscAmt,0) ,isnull(IssueMst.TDisc1Amt,0), "
                          + "isnull(IssueMst.TDisc2Amt,0), isnull(IssueMst.TGAmt,0), isnull(IssueMst.TGAmt,0),isnull(IssueMst.NetAmt,0), "
                          + "isnull(IssueMst.Lrno,''),convert(varchar(10),IssueMst.LrDt,3), "
                          + "isnull(IssueMst.gAmt0,0),isnull(IssueMst.gAmt4,0),isnull(IssueMst.gAmt12,0), "
                          + "isnull(IssueMst.Vat0Amt,0),isnull(IssueMst.Vat4Amt,0),isnull(IssueMst.Vat12Amt,0), "
                          + "isnull(IssueMst.Cess0Amt,0),isnull(IssueMst.Cess4Amt,0),isnull(IssueMst.Cess12Amt,0), "
                          + "isnull(TransportMst.TransportName,''), isnull(VehicleMst.VehicleNumber,''),isnull(VehicleMst.Owner,''),isnull(VehicleMst.Address,''), "
                          + "isnull(VehicleMst.RTO,''),isnull(VehicleMst.MobNo,''),isnull(VehicleMst.EngineNo,''), "
                          + "isnull(VehicleMst.ChasisNo,''),isnull(DriverMst.DriverName,''),isnull(DriverMst.LicNo,''), "
                          + "isnull(DriverMst.MobNo,''),isnull(CurrRateMst.Rate,0), "
                          + "isnull(IssueMst.SGst0Amt,0) ,isnull(IssueMst.SGst5Amt,0),isnull(IssueMst.SGst12Amt,0), "
                          + "isnull(IssueMst.SGst18Amt,0),isnull(IssueMst.SGst28Amt,0) , "
                          + "isnull(IssueMst.CGst0Amt,0) ,isnull(IssueMst.CGst5Amt,0) ,isnull(IssueMst.CGst12Amt,0), "
                          + "isnull(IssueMst.CGst18Amt,0),isnull(IssueMst.CGst28Amt,0), "
                          + "isnull(IssueMst.IGst0Amt,0) ,isnull(IssueMst.IGst5Amt,0) ,isnull(IssueMst.IGst12Amt,0) , "
                          + "isnull(IssueMst.IGst18Amt,0),isnull(IssueMst.IGst28Amt,0) , "
                          + "isnull(IssueMst.TSGstAmt,0),isnull(IssueMst.TCGstAmt,0),isnull(IssueMst.TIGstAmt,0)," + AdLsInnerSql + AdLsInnerSqlPerc
                          + " isnull(UserMst.Username,'') order by isnull(IssueMst.SerialNo,0)";


            // CurrAmt is NetAmt times the CurrRateMst rate for the issue's currency and exact
            // SerialDt, rounded to two places; with no matching rate row, both CurrRate and
            // CurrAmt are 0.
            DataTable dt = new DataTable();

            // GstGrossAmt is detail amounts plus additions minus the three discounts, rounded to
            // whole units: lines with Amt 600 and 400, AddAmt 50, DiscAmt 100 and Disc1Amt 20.4
            // give 1000 + 50 - 120.4 = 929.6, shown as 930. An issue with no detail lines still
            // appears, with every detail sum shown as 0.
            BaseClass.FillTable(dt, SqlStr);
            // A table with no columns means no result set came back; the method stops before any
            // sum rows, titles or binding are set, leaving the grid bound to whatever it showed
            // before.
            if (dt.Columns.Count == 0)
            {
                return;
            }

            // Receives the filled table before any totals or titles are declared.
            GetCustomFields(dt);

            // Each SumRowFieldNames entry is {column, aggregate, number format}. Quantities total
            // to three decimals and money to two, so '0.000' shows 12.5 as 12.500. CurrRate is the
            // only averaged entry.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] {"Qty" ,"Sum" ,"0.000" });
            SumRowFieldNames.Add(new string[] {"Weight" ,"Sum" ,"0.000" });
            SumRowFieldNames.Add(new string[] {"Pcs" ,"Sum" ,"0.000" });
            SumRowFieldNames.Add(new string[] {"Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"AddAmt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"TAddAmt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"DiscAmt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"Disc1Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"Disc2Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"VatAmt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"CessAmt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"GAmt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"BillAmt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"CurrRate" ,"Avg" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"CurrAmt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"GstGrossAmt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"TotAdd" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"TotLess" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"gAmt0" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"gAmt4" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"gAmt12" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"Vat0Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"Vat4Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"Vat12Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"Cess0Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"Cess4Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"Cess12Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"SGst0Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"SGst5Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"SGst12Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"SGst18Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"SGst28Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"CGst0Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"CGst5Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"CGst12Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"CGst18Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"CGst28Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"IGst0Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"IGst5Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"IGst12Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"IGst18Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"IGst28Amt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"FSGstAmt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"FCGstAmt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"FIGstAmt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"TSGstAmt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"TCGstAmt" ,"Sum" ,"0.00" });
            SumRowFieldNames.Add(new string[] {"TIGstAmt" ,"Sum" ,"0.00" });

            // Each extra column gets a summed total under the trimmed caption used as its alias in
            // the select; the Perc columns built from the same arrays get none.
            foreach (string[] Str in lsSqlFlds)
            {
                SumRowFieldNames.Add(new string[] {Liabrary.Extension.Tostring(Str[1]).Trim(), "Sum" ,"0.00" });
            }

            // The company name is upper-cased for the first title row, and the first address line
            // goes through Extension.Tostring before use.
            string CompName = GlobalVars.gcCompName.ToUpper();
            string CompAdd = Extension.Tostring(GlobalVars.gcCompAdd1);
            // The period is formatted with ToShortDateString, so the title's date format follows
            // the current culture.
            string ReportTitle = "Branch Transfer Issue Register" + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row is {text, font name, size, colour, an empty fifth field, style}. The
            // order of these adds fixes their indexes, so the report title is index 2, the entry
            // replaced below.
            TitleRows.Add(new string[] { CompName, "verdana","16","Black","","Bold" });
            TitleRows.Add(new string[] { CompAdd, "Arial New", "10", "Black", "", "Bold" });
            TitleRows.Add(new string[] { ReportTitle, "Arial New", "10", "DarkGreen", "", "" });

            // Layout settings are applied in two passes around binding: once with true before the
            // data source is set and once with false after, with the saved-title check between
            // them.
            SetGridLayoutFromXMLString(true);

            // When a saved title text exists, it replaces only the wording of the title row, and
            // the same period suffix is appended.
            if (Extension.Tostring(RepTitleXML).Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }

            // Binds the table's DefaultView with an empty data member, so the grid shows the
            // table's rows directly.
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);

            SetGridLayoutFromXMLString(false);

            // Grand totals are set up last, once the grid holds the data and SumRowFieldNames
            // lists every column to total.
            SetGrandTotalRow();
        }

        /// <summary>
        /// Disposes the designer components only on an explicit Dispose rather than from a
        /// finalizer, then lets the base form release its own resources.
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
        /// Designer layout: creates the option controls inside splitContainer1.Panel1, sets tab
        /// order and grid styling, and wires btnShow.Click to btnShow_Click and Load to
        /// frmGridLedger_Load. The inherited controls are only adjusted here. The BeginInit and
        /// SuspendLayout calls defer layout until every property is set, and they are matched by
        /// EndInit and ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            this.cboCategoryId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.aarkLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.aarkLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.aarkLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.aarkLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.aarkLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.aarkLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.aarkLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.aarkLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.aarkLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboPcs = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBranchId = new Liabrary.ZalverioMultiCombo(this.components);
            this.lblBranchId = new Liabrary.ZalverioLabel(this.components);
            this.aarkLabel7 = new Liabrary.ZalverioLabel(this.components);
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
            this.btnShow.TabIndex = 9;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 12;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 10;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 11;
            // 
            // aarkLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 52);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 13;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 14;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.cboBranchId);
            this.splitContainer1.Panel1.Controls.Add(this.lblBranchId);
            this.splitContainer1.Panel1.Controls.Add(this.cboPcs);
            this.splitContainer1.Panel1.Controls.Add(this.cboCategoryId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel16);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel14);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.aarkLabel2);
            this.splitContainer1.SplitterDistance = 109;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.Minimum;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            // 
            // groupByRow1
            // 
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11F);
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            this.visualGridElementStyle1.OverrideUIStyle = false;
            // 
            // gridControl1
            // 
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientMap1.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(175, 210, 255);
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap1;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(167, 205, 240);
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 432);
            // 
            // cboCategoryId
            // 
            this.cboCategoryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCategoryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCategoryId.BackColor = System.Drawing.Color.White;
            this.cboCategoryId.ColsToDisp = 0;
            this.cboCategoryId.Database = Liabrary.enumDatabase.Current;
            this.cboCategoryId.EntityName = "";
            this.cboCategoryId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategoryId.FormattingEnabled = true;
            this.cboCategoryId.Location = new System.Drawing.Point(565, 56);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(101, 24);
            this.cboCategoryId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboCategoryId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboCategoryId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboCategoryId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboCategoryId.TabIndex = 8;
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = Liabrary.enumDatabase.Current;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(565, 29);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(101, 24);
            this.cboAreaId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboAreaId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAreaId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAreaId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboAreaId.TabIndex = 6;
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.White;
            this.cboCityId.ColsToDisp = 0;
            this.cboCityId.Database = Liabrary.enumDatabase.Current;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(346, 56);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(144, 24);
            this.cboCityId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboCityId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboCityId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboCityId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboCityId.TabIndex = 7;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(347, 29);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(144, 24);
            this.cboAgentId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboAgentId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAgentId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAgentId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboAgentId.TabIndex = 5;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(60, 56);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(229, 24);
            this.cboAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboAccId.TabIndex = 3;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(60, 29);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(229, 24);
            this.cboBookId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboBookId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboBookId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboBookId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboBookId.TabIndex = 2;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = System.Drawing.Color.White;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(347, 3);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(144, 24);
            this.cboAcGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboAcGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAcGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAcGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboAcGrpId.TabIndex = 4;
            // 
            // aarkLabel15
            // 
            this.aarkLabel15.AutoSize = true;
            this.aarkLabel15.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aarkLabel15.Location = new System.Drawing.Point(312, 62);
            this.aarkLabel15.Name = "aarkLabel15";
            this.aarkLabel15.Size = new System.Drawing.Size(30, 13);
            this.aarkLabel15.TabIndex = 142;
            this.aarkLabel15.Text = "City";
            // 
            // aarkLabel16
            // 
            this.aarkLabel16.AutoSize = true;
            this.aarkLabel16.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aarkLabel16.Location = new System.Drawing.Point(527, 35);
            this.aarkLabel16.Name = "aarkLabel16";
            this.aarkLabel16.Size = new System.Drawing.Size(34, 13);
            this.aarkLabel16.TabIndex = 141;
            this.aarkLabel16.Text = "Area";
            // 
            // aarkLabel14
            // 
            this.aarkLabel14.AutoSize = true;
            this.aarkLabel14.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aarkLabel14.Location = new System.Drawing.Point(501, 62);
            this.aarkLabel14.Name = "aarkLabel14";
            this.aarkLabel14.Size = new System.Drawing.Size(60, 13);
            this.aarkLabel14.TabIndex = 140;
            this.aarkLabel14.Text = "Category";
            // 
            // aarkLabel9
            // 
            this.aarkLabel9.AutoSize = true;
            this.aarkLabel9.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aarkLabel9.Location = new System.Drawing.Point(23, 35);
            this.aarkLabel9.Name = "aarkLabel9";
            this.aarkLabel9.Size = new System.Drawing.Size(36, 13);
            this.aarkLabel9.TabIndex = 138;
            this.aarkLabel9.Text = "Book";
            // 
            // aarkLabel4
            // 
            this.aarkLabel4.AutoSize = true;
            this.aarkLabel4.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aarkLabel4.Location = new System.Drawing.Point(287, 9);
            this.aarkLabel4.Name = "aarkLabel4";
            this.aarkLabel4.Size = new System.Drawing.Size(56, 13);
            this.aarkLabel4.TabIndex = 135;
            this.aarkLabel4.Text = "AcGroup";
            // 
            // aarkLabel6
            // 
            this.aarkLabel6.AutoSize = true;
            this.aarkLabel6.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aarkLabel6.Location = new System.Drawing.Point(7, 62);
            this.aarkLabel6.Name = "aarkLabel6";
            this.aarkLabel6.Size = new System.Drawing.Size(52, 13);
            this.aarkLabel6.TabIndex = 134;
            this.aarkLabel6.Text = "Account";
            // 
            // aarkLabel1
            // 
            this.aarkLabel1.AutoSize = true;
            this.aarkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aarkLabel1.Location = new System.Drawing.Point(165, 9);
            this.aarkLabel1.Name = "aarkLabel1";
            this.aarkLabel1.Size = new System.Drawing.Size(20, 13);
            this.aarkLabel1.TabIndex = 133;
            this.aarkLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(61, 4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(83, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // aarkLabel3
            // 
            this.aarkLabel3.AutoSize = true;
            this.aarkLabel3.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aarkLabel3.Location = new System.Drawing.Point(303, 35);
            this.aarkLabel3.Name = "aarkLabel3";
            this.aarkLabel3.Size = new System.Drawing.Size(40, 13);
            this.aarkLabel3.TabIndex = 132;
            this.aarkLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(199, 4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(90, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // aarkLabel2
            // 
            this.aarkLabel2.AutoSize = true;
            this.aarkLabel2.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aarkLabel2.Location = new System.Drawing.Point(23, 9);
            this.aarkLabel2.Name = "aarkLabel2";
            this.aarkLabel2.Size = new System.Drawing.Size(36, 13);
            this.aarkLabel2.TabIndex = 131;
            this.aarkLabel2.Text = "From";
            // 
            // cboPcs
            // 
            this.cboPcs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPcs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPcs.BackColor = System.Drawing.Color.White;
            this.cboPcs.ColsToDisp = 0;
            this.cboPcs.Database = Liabrary.enumDatabase.Current;
            this.cboPcs.EntityName = "";
            this.cboPcs.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPcs.FormattingEnabled = true;
            this.cboPcs.Location = new System.Drawing.Point(565, 3);
            this.cboPcs.Name = "cboPcs";
            this.cboPcs.Size = new System.Drawing.Size(99, 24);
            this.cboPcs.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboPcs.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboPcs.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboPcs.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboPcs.TabIndex = 143;
            // 
            // cboBranchId
            // 
            this.cboBranchId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBranchId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBranchId.BackColor = System.Drawing.Color.White;
            this.cboBranchId.ColsToDisp = 0;
            this.cboBranchId.Database = Liabrary.enumDatabase.Current;
            this.cboBranchId.EntityName = "";
            this.cboBranchId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBranchId.FormattingEnabled = true;
            this.cboBranchId.Location = new System.Drawing.Point(61, 82);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Size = new System.Drawing.Size(228, 24);
            this.cboBranchId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboBranchId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboBranchId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboBranchId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboBranchId.TabIndex = 172;
            // 
            // lblBranchId
            // 
            this.lblBranchId.AutoSize = true;
            this.lblBranchId.BackColor = System.Drawing.Color.Transparent;
            this.lblBranchId.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranchId.Location = new System.Drawing.Point(12, 88);
            this.lblBranchId.Name = "lblBranchId";
            this.lblBranchId.Size = new System.Drawing.Size(47, 13);
            this.lblBranchId.TabIndex = 173;
            this.lblBranchId.Text = "Branch";
            // 
            // aarkLabel7
            // 
            this.aarkLabel7.AutoSize = true;
            this.aarkLabel7.BackColor = System.Drawing.Color.Transparent;
            this.aarkLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aarkLabel7.Location = new System.Drawing.Point(533, 9);
            this.aarkLabel7.Name = "aarkLabel7";
            this.aarkLabel7.Size = new System.Drawing.Size(26, 13);
            this.aarkLabel7.TabIndex = 174;
            this.aarkLabel7.Text = "Pcs";
            // 
            // RepBranchIssReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepBranchIssReg";
            this.Text = "Branch Issue Register";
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
    }
}
