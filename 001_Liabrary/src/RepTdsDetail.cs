/*
 * A Windows Forms report screen that lists vouchers carrying TDS. It builds on the RepOptions
 * base, which supplies the grid, the title rows, the sum rows and the layout helpers. On load, the
 * filter combos are filled from master tables in the current database, and the date boxes are set
 * to the financial year bounds held in GlobalVars. Pressing Show reads every filter into a
 * where-string for each kind of voucher. Purchases, purchase returns, sale returns and, for some
 * product names, mill receipts are queried as separate SELECTs joined with UNION ALL. The combined
 * rows go into one DataTable, which gets sum rows and three title rows and is then bound to the
 * grid between two layout calls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Holds the filter controls and the query-building logic; the grid, buttons, split container
    /// and report helpers it uses are inherited from RepOptions.
    /// </summary>
    public class RepTdsDetail : RepOptions
    {
        /// <summary>
        /// Period bounds parsed from txtFDate and txtTDate. They are set at load and read again on
        /// every Show, and TDate also anchors the Days and DiffDays columns of the report.
        /// </summary>
        DateTime FDate, TDate;
        private System.ComponentModel.IContainer components;
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        /// <summary>
        /// Multi-select filter combos. Each is bound in RepOptionsLoad to a table whose first
        /// column, ColChk, starts at 0 and whose value member is the id placed into the SQL
        /// filters.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioMultiCombo cboCategoryId;
        private Liabrary.ZalverioMultiCombo cboCityId;
        private Liabrary.ZalverioMultiCombo cboAreaId;
        private Liabrary.ZalverioMultiCombo cboAcGrpId;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioMultiCombo cboTypeId;
        private Liabrary.ZalverioLabel zalverioLabel11;
        private Liabrary.ZalverioMultiCombo cboTdsTypeId;
        private Liabrary.ZalverioLabel zalverioLabel12;
        /// <summary>
        /// Id lists taken from the combos on each Show and pasted inside SQL In (...) clauses. An
        /// empty string means nothing was picked, and the matching filter is then left out
        /// entirely.
        /// </summary>
        string BookIds = "", AccIds = "", AcGrpIds = "", AgentIds = "", CategoryIds = "", AreaIds = "", CityIds = "",TdsTypeIds = "";

        /// <summary>
        /// Builds the controls only; no data is loaded until the Load handler runs, so the combos
        /// stay empty until the form is shown.
        /// </summary>
        public RepTdsDetail()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Load handler wired in InitializeComponent; it runs the inherited FillComboFromXml(false)
        /// first, then binds every filter combo and sets the default dates.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Binds each filter combo to a fresh DataTable filled through BaseClass.FillTable and
        /// clears its selection, then puts the financial year bounds into the date boxes. Every
        /// query selects a constant 0 as ColChk, then the display column, then the id column, in
        /// that order.
        /// </summary>
        void RepOptionsLoad()
        {
            DataTable Dt = new DataTable();
            string SqlStr;

            // Book list: the AccMst rows whose AccType is not one of the listed party types. A
            // null AccType is compared as empty and is therefore kept.
            SqlStr = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                       + " where isnull(AccMst.AccType,'') Not In ( 'SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(Dt, SqlStr);

            // DisplayMember and ValueMember are set before DataSource, so the binding uses the
            // right columns from the start; SelectedIndex -1 then leaves no current item.
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = Dt;
            cboBookId.SelectedIndex = -1;


            DataTable Dt1 = new DataTable();

            // Account list covers every account and shows an address built from block, landmark,
            // street, area and city. Each part is wrapped in isnull so one missing part does not
            // turn the whole string null.
            SqlStr = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') "
                    + " + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                    + " order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(Dt1, SqlStr);

            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = Dt1;
            cboAccId.SelectedIndex = -1;

            DataTable Dt2 = new DataTable();

            SqlStr = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(Dt2, SqlStr);

            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = Dt2;
            cboAcGrpId.SelectedIndex = -1;

            DataTable Dt3 = new DataTable();

            // Agents are the AccMst rows whose AccType equals 'Agent'; a null AccType is compared
            // as empty and so is never listed.
            SqlStr = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                + " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(Dt3, SqlStr);

            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = Dt3;
            cboAgentId.SelectedIndex = -1;

            DataTable Dt4 = new DataTable();

            SqlStr = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst "
                    + " order by isnull(CategoryMst.CategoryName,'')";

            BaseClass.FillTable(Dt4, SqlStr);

            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = Dt4;
            cboCategoryId.SelectedIndex = -1;

            DataTable Dt5 = new DataTable();

            SqlStr = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst "
                    + " order by isnull(AreaMst.AreaName,'')";

            BaseClass.FillTable(Dt5, SqlStr);

            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = Dt5;
            cboAreaId.SelectedIndex = -1;

            DataTable Dt6 = new DataTable();

            SqlStr = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst "
                    + " order by isnull(CityMst.CityName,'')";

            BaseClass.FillTable(Dt6, SqlStr);

            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = Dt6;
            cboCityId.SelectedIndex = -1;


            DataTable Dt7 = new DataTable();

            // TDS types come from TdsTypeMst; the report later matches them against the account's
            // TdsTypeId, not against a field on the voucher.
            SqlStr = "select 0 as ColChk,isnull(TdsTypeMst.TdsTypeName,'') TdsTypeName,isnull(TdsTypeMst.TdsTypeId,0) TdsTypeId from " + GlobalVars.gCurDatabase + ".dbo.TdsTypeMst "
                    + " order by isnull(TdsTypeMst.TdsTypeName,'')";

            BaseClass.FillTable(Dt7, SqlStr);

            cboTdsTypeId.DisplayMember = "TdsTypeName";
            cboTdsTypeId.ValueMember = "TdsTypeId";
            cboTdsTypeId.DataSource = Dt7;
            cboTdsTypeId.SelectedIndex = -1;


            DataTable Dt8 = new DataTable();

            // The company type combo has two fixed rows built by a UNION ALL with no table, so
            // FillTable still returns the same ColChk, name, id shape. Its text, not its id, is
            // what btnShow_Click uses as the filter.
            SqlStr = "select 0 as ColChk,'Company' TypeName,1 TypeId "
                 + " Union All select 0 as ColChk,'NoneCompany' TypeName,2 TypeId";

            BaseClass.FillTable(Dt8, SqlStr);

            cboTypeId.DisplayMember = "TypeName";
            cboTypeId.ValueMember = "TypeId";
            cboTypeId.DataSource = Dt8;
            cboTypeId.SelectedIndex = -1;

            // Defaults the period to the financial year held in GlobalVars and parses the text
            // back, so FDate and TDate match what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Builds and runs the report query from the current filters, then hands the table to the
        /// grid with totals and titles. PW holds the purchase filters, PW1 the purchase return
        /// filters, PW2 the sale return filters and PW3 the mill receipt filters. Each filter is
        /// added only to the strings whose SELECT names the table in that clause.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // The trimmed, upper-cased product name decides further down whether the mill receipt
            // part is added to the union.
            string CompanyName = Application.ProductName.Tostring().Trim().ToUpper();

            // Dates are read again here so that edits made after load take effect.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            // Each where-string starts with an always-true test, so every later filter can be
            // appended the same way as ' And ...' whether or not an earlier filter was added.
            string PW = " where 1 = 1",PW1 = " where 1 = 1", PW2 = " where 1 = 1", PW3 = " where 1 = 1";

            // The account filter is the only one applied to all four parts, since each part joins
            // AccMst on its own voucher's AccId.
            AccIds = GetIds(cboAccId);
            if (AccIds != "")
            {
                PW = PW + " And AccMst.AccId In (" + AccIds + ")";
                PW1 = PW1 + " And AccMst.AccId In (" + AccIds + ")";
                PW2 = PW2 + " And AccMst.AccId In (" + AccIds + ")";
                PW3 = PW3 + " And AccMst.AccId In (" + AccIds + ")";
            }

            // Account group, category, area, city, TDS type and company type are added to PW
            // alone, so they narrow only the purchase rows.
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                PW = PW + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            // Agent and book are added to the purchase and mill receipt strings, each on that
            // table's own AgentId or BookId column.
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                PW = PW + " And PurcMst.AgentId In (" + AgentIds + ")";
                PW3 = PW3 + " And MillRcvdMst.AgentId In (" + AgentIds + ")";
             }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                PW = PW + " And PurcMst.BookId In (" + BookIds + ")";
                PW3 = PW3 + " And MillRcvdMst.BookId In (" + BookIds + ")";
            }


            // Category and, below, city are matched on the account master's columns, while area is
            // matched on PurcMst.AreaId, the same column the purchase SELECT joins AreaMst on.
            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                PW = PW + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                PW = PW + " And PurcMst.AreaId In (" + AreaIds + ")";
            }


            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                PW = PW + " And AccMst.CityId In (" + CityIds + ")";
            }

            TdsTypeIds = GetIds(cboTdsTypeId);
            if (TdsTypeIds != "")
            {
                PW = PW + " And TdsTypeMst.TdsTypeId In (" + TdsTypeIds + ")";
            }


            // The date range is added only when both parsed years exceed 1911; otherwise none of
            // the four parts is limited by date. Each part compares its own date, InvDt for
            // purchases and SerialDt for the rest, converted to date so any time part is dropped.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                PW = PW + " And convert(date,PurcMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                PW1 = PW1 + " And convert(date,PurcRtnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                PW2 = PW2 + " And convert(date,SaleRtnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                PW3 = PW3 + " And convert(date,MillRcvdMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");                
            }

            if (cboTypeId.Text.Trim().Tostring() != "")
            {
                // Repeats the IsCompany expression from the SELECT. An IsFirm of 'Y', empty or
                // null counts as Company and anything else as NoneCompany, and the combo text is
                // compared to that result as a quoted value.
                PW = PW + " And ( case when isnull(AccMst.IsFirm,'') = 'Y' or isnull(AccMst.IsFirm,'') = '' then 'Company' else 'NoneCompany' end ) = " + cboTypeId.Text.Tostring().v2c("C");
            }

            // Purchase part of the union. UNION ALL matches columns by position, so every SELECT
            // lists the same columns in the same order, and the returns fill the missing ones with
            // constants (0 DueDays, '' DueDate, '' AreaName). GstGAmt takes the summed detail GST
            // and falls back to the header TGAmt when that sum is 0. Days counts from the voucher
            // date to TDate, and DiffDays subtracts DueDays: 40 days before TDate with 30 due days
            // gives 40 and 10. MonthName numbers April 01 and January 10. Rows need TdsAmt above
            // 0.
            string SqlStr = "Select PurcMst.SerialDt,isnull(PurcMst.SerialNo,0) SerialNo,isnull(PurcMst.SerialChr,'') SerialChr,isnull(PurcMst.InvNo,'') InvNo, "
                            + " PurcMst.InvDt InvDate,isnull(AccMst.AccName,'') AccName,isnull(BookMst.AccName,'') BookName,isnull(AcGrpMst.AcGrpName,'') AcGrpName, "
                            + " case when convert(date,PurcMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, "
                            + " ltrim(isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') + ' ' "
                            + " +  isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'')) as Address, "
                            + " isnull(AccMst.LandMark,'') LandMark, isnull(StateMst.StateName,'') StateName, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, "
                            + " isnull(PurcDet.DiscAmt,0) DiscAmt, isnull(AccMst.Pan,'') Pan,isnull(case when isnull(PurcDet.GstGAmt,0) = 0 then PurcMst.TGAmt else PurcDet.GstGAmt end,0) GstGAmt,isnull(PurcMst.NetAmt,0) NetAmt,isnull(PurcMst.TdsOnNetAmt,'') TdsOn, Round(isnull(PurcMst.TdsPer,0),2) TdsPer,isnull(PurcMst.TdsAmt,0) TdsAmt,isnull(TdsTypeMst.TdsTypeName,'') TdsType, "
                            + " case when isnull(AccMst.IsFirm,'') = 'Y' or isnull(AccMst.IsFirm,'') = '' then 'Company' else 'NoneCompany' end IsCompany, "

                            + " isnull(PurcMst.DueDays,0) DueDays,convert(varchar(10),PurcMst.DueDate,3) DueDate, "

                            + " isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, "
                            + " datediff(d,PurcMst.InvDt,convert(date," + TDate.Tostring().v2c("D") + ") ) as Days, "
                            + " Round(datediff(d,PurcMst.InvDt,convert(date," + TDate.Tostring().v2c("D") + ") ) - isnull(PurcMst.DueDays,0),0) DiffDays, "
                            + " convert(nvarchar,case when Month(PurcMst.InvDt) > 3 then RIGHT(CONCAT('0',(Month(PurcMst.InvDt) - 3)),2) else  RIGHT(CONCAT('0',(Month(PurcMst.InvDt) + 9)),2) end ) + '-' + DateName(month,PurcMst.InvDt) as MonthName "

                            + " From " + GlobalVars.gCurDatabase + ".dbo.PurcMst left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = PurcMst.PurcId "
                            + " And AdjBillMst.Entry = PurcMst.Entry And AdjBillMst.Code = PurcMst.Code "
                            + " left join ( select isnull(PurcDet.PurcId,0) PurcId,isnull(sum(GstGAmt),0) GstGAmt,isnull(sum(DiscAmt),0) DiscAmt from " + GlobalVars.gCurDatabase + ".dbo.PurcDet "
                            + " group by isnull(PurcDet.PurcId,0)) PurcDet on PurcDet.PurcId = PurcMst.PurcId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = PurcMst.AreaId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcMst.TransportId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.TdsTypeMst on TdsTypeMst.TdsTypeId = AccMst.TdsTypeId"
                            + " " + PW + " And isnull(PurcMst.TdsAmt,0) > 0"

                            + " Union All  Select PurcRtnMst.SerialDt,isnull(PurcRtnMst.SerialNo,0) SerialNo,isnull(PurcRtnMst.SerialChr,'') SerialChr,convert(varchar(10),PurcRtnMst.SerialNo) InvNo, "
                            + " PurcRtnMst.SerialDt InvDate,isnull(AccMst.AccName,'') AccName,isnull(BookMst.AccName,'') BookName,isnull(AcGrpMst.AcGrpName,'') AcGrpName, "
                            + " case when convert(date,PurcRtnMst.SerialDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, "
                            + " ltrim(isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') + ' ' "
                            + " +  isnull(CityMst.CityName,'')) as Address, isnull(AccMst.LandMark,'') LandMark, isnull(StateMst.StateName,'') StateName, '' AreaName,isnull(CityMst.CityName,'') CityName, "
                            + " isnull(PurcRtnDet.DiscAmt,0) DiscAmt, isnull(AccMst.Pan,'') Pan,isnull(case when isnull(PurcRtnDet.GstGAmt,0) = 0 then PurcRtnMst.TGAmt else PurcRtnDet.GstGAmt end,0) GstGAmt,isnull(PurcRtnMst.NetAmt,0) NetAmt,isnull(PurcRtnMst.TdsOnNetAmt,'') TdsOn, Round(isnull(PurcRtnMst.TdsPer, 0), 2) TdsPer,  "
                            + " isnull(PurcRtnMst.TdsAmt,0) TdsAmt,isnull(TdsTypeMst.TdsTypeName,'') TdsType, "
                            + " case when isnull(AccMst.IsFirm,'') = 'Y' or isnull(AccMst.IsFirm,'') = '' then 'Company' else 'NoneCompany' end IsCompany, "

                            + " 0 DueDays,'' DueDate, "

                            + " isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, "
                            + " datediff(d,PurcRtnMst.SerialDt,convert(date," + TDate.Tostring().v2c("D") + ") ) as Days,Round(datediff(d,PurcRtnMst.SerialDt,convert(date," + TDate.Tostring().v2c("D") + ") ) - 0,0) DiffDays, "
                            + " convert(nvarchar,case when Month(PurcRtnMst.SerialDt) > 3 then RIGHT(CONCAT('0',(Month(PurcRtnMst.SerialDt) - 3)),2) else  RIGHT(CONCAT('0',(Month(PurcRtnMst.SerialDt) + 9)),2) end ) + '-' + DateName(month,PurcRtnMst.SerialDt) as MonthName "

                            + " From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = PurcRtnMst.PurcRtnId "
                            + " And AdjBillMst.Entry = PurcRtnMst.Entry And AdjBillMst.Code = PurcRtnMst.Code "
                            + " left join ( select isnull(PurcRtnDet.PurcRtnId,0) PurcRtnId,isnull(sum(GstGAmt),0) GstGAmt,isnull(sum(DiscAmt),0) DiscAmt from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet "
                            + " group by isnull(PurcRtnDet.PurcRtnId,0)) PurcRtnDet on PurcRtnDet.PurcRtnId = PurcRtnMst.PurcRtnId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcRtnMst.AgentId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcRtnMst.TransportId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.TdsTypeMst on TdsTypeMst.TdsTypeId = AccMst.TdsTypeId"
                            + " " + PW1 + " And isnull(PurcRtnMst.TdsAmt,0) > 0"

                            + " Union All  Select SaleRtnMst.SerialDt,isnull(SaleRtnMst.SerialNo,0) SerialNo,isnull(SaleRtnMst.SerialChr,'') SerialChr,convert(varchar(10),SaleRtnMst.SerialNo) InvNo, "
                            + " SaleRtnMst.SerialDt InvDate,isnull(AccMst.AccName,'') AccName,isnull(BookMst.AccName,'') BookName,isnull(AcGrpMst.AcGrpName,'') AcGrpName, "
                            + " case when convert(date,SaleRtnMst.SerialDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, "
                            + " ltrim(isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') + ' ' "
                            + " +  isnull(CityMst.CityName,'')) as Address, isnull(AccMst.LandMark,'') LandMark, isnull(StateMst.StateName,'') StateName, '' AreaName,isnull(CityMst.CityName,'') CityName, "
                            + " isnull(SaleRtnDet.DiscAmt,0) DiscAmt, isnull(AccMst.Pan,'') Pan,isnull(case when isnull(SaleRtnDet.GstGAmt,0) = 0 then SaleRtnMst.TGAmt else SaleRtnDet.GstGAmt end,0) GstGAmt,isnull(SaleRtnMst.NetAmt,0) NetAmt,isnull(SaleRtnMst.TdsOnNetAmt,'') TdsOn,Round(isnull(SaleRtnMst.TdsPer,0),2) TdsPer,isnull(SaleRtnMst.TdsAmt,0) TdsAmt,isnull(TdsTypeMst.TdsTypeName,'') TdsType, "
                            + " case when isnull(AccMst.IsFirm,'') = 'Y' or isnull(AccMst.IsFirm,'') = '' then 'Company' else 'NoneCompany' end IsCompany, "

                            + " 0 DueDays,'' DueDate, "

                            + " isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, "
                            + " datediff(d,SaleRtnMst.SerialDt,convert(date," + TDate.Tostring().v2c("D") + ") ) as Days,Round(datediff(d,SaleRtnMst.SerialDt,convert(date," + TDate.Tostring().v2c("D") + ") ) - 0,0) DiffDays, "
                            + " convert(nvarchar,case when Month(SaleRtnMst.SerialDt) > 3 then RIGHT(CONCAT('0',(Month(SaleRtnMst.SerialDt) - 3)),2) else  RIGHT(CONCAT('0',(Month(SaleRtnMst.SerialDt) + 9)),2) end ) + '-' + DateName(month,SaleRtnMst.SerialDt) as MonthName "

                            + " From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleRtnMst.SaleRtnId "
                            + " And AdjBillMst.Entry = SaleRtnMst.Entry And AdjBillMst.Code = SaleRtnMst.Code "
                            + " left join ( select isnull(SaleRtnDet.SaleRtnId,0) SaleRtnId,isnull(sum(GstGAmt),0) GstGAmt,isnull(sum(DiscAmt),0) DiscAmt "
                            + " from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet group by isnull(SaleRtnDet.SaleRtnId,0)) SaleRtnDet on SaleRtnDet.SaleRtnId = SaleRtnMst.SaleRtnId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleRtnMst.AgentId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleRtnMst.TransportId "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.TdsTypeMst on TdsTypeMst.TdsTypeId = AccMst.TdsTypeId"
                            + " " + PW2 + " And isnull(SaleRtnMst.TdsAmt,0) > 0";

            // The mill receipt part is added only for two product names. It uses PW3, keeps only
            // rows with Code 'MRCV' and TdsAmt above 0, and takes GstGAmt straight from its detail
            // sum without falling back to a header total.
            if (CompanyName == "STRONG" || CompanyName == "LOOMS")
            {

                // As in the other parts, the detail table is summed per header id before the join,
                // so each receipt gives one row. NewGstNo is shown only when the voucher date is
                // on or after the account's NewGstDate, and otherwise comes back empty.
                SqlStr = SqlStr + " Union All Select MillRcvdMst.SerialDt,isnull(MillRcvdMst.SerialNo,0) SerialNo,isnull(MillRcvdMst.SerialChr,'') SerialChr,isnull(MillRcvdMst.GpNo,'') InvNo, "
                              + " MillRcvdMst.SerialDt InvDate,isnull(AccMst.AccName,'') AccName,isnull(BookMst.AccName,'') BookName,isnull(AcGrpMst.AcGrpName,'') AcGrpName, "
                              + " case when convert(date,MillRcvdMst.SerialDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, "
                              + " ltrim(isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') + ' ' "
                              + " +  isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'')) as Address, "
                              + " isnull(AccMst.LandMark,'') LandMark, isnull(StateMst.StateName,'') StateName, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, "
                              + " isnull(MillRcvdDet.DiscAmt, 0) DiscAmt,  isnull(AccMst.Pan,'') Pan,isnull(MillRcvdDet.GstGAmt,0) GstGAmt,isnull(MillRcvdMst.NetAmt,0) NetAmt,isnull(MillRcvdMst.TdsOnNetAmt,'') TdsOn, Round(isnull(MillRcvdMst.TdsPer,0),2) TdsPer,isnull(MillRcvdMst.TdsAmt,0) TdsAmt,isnull(TdsTypeMst.TdsTypeName,'') TdsType, "
                              + " case when isnull(AccMst.IsFirm,'') = 'Y' or isnull(AccMst.IsFirm,'') = '' then 'Company' else 'NoneCompany' end IsCompany, "

                              + " isnull(MillRcvdMst.DueDays,0) DueDays,convert(varchar(10),MillRcvdMst.DueDate,3) DueDate, "

                              + " isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, "
                              + " datediff(d,MillRcvdMst.SerialDt,convert(date," + TDate.Tostring().v2c("D") + ") ) as Days, "
                              + " Round(datediff(d,MillRcvdMst.SerialDt,convert(date," + TDate.Tostring().v2c("D") + ") ) - isnull(MillRcvdMst.DueDays,0),0) DiffDays, "
                              + " convert(nvarchar,case when Month(MillRcvdMst.SerialDt) > 3 then RIGHT(CONCAT('0',(Month(MillRcvdMst.SerialDt) - 3)),2) else  RIGHT(CONCAT('0',(Month(MillRcvdMst.SerialDt) + 9)),2) end ) + '-' + DateName(month,MillRcvdMst.SerialDt) as MonthName "

                              + " From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = MillRcvdMst.MillRcvdId "
                              + " And AdjBillMst.Entry = MillRcvdMst.Entry And AdjBillMst.Code = MillRcvdMst.Code "
                              + " left join ( select isnull(MillRcvdDet.MillRcvdId,0) MillRcvdId,isnull(sum(GstGAmt),0) GstGAmt,isnull(sum(DiscAmt),0) DiscAmt "
                              + " from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet group by isnull(MillRcvdDet.MillRcvdId,0) ) MillRcvdDet on MillRcvdDet.MillRcvdId = MillRcvdMst.MillRcvdId "
                              + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = MillRcvdMst.AccId "
                              + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = MillRcvdMst.BookId "
                              + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId "
                              + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                              + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId "
                              + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "
                              + " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId "
                              + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = MillRcvdMst.AgentId "
                              + " left join " + GlobalVars.gCurDatabase + ".dbo.TdsTypeMst on TdsTypeMst.TdsTypeId = AccMst.TdsTypeId"
                              + " " + PW3 + " And isnull(MillRcvdMst.Code,'') = 'MRCV' And isnull(MillRcvdMst.TdsAmt,0) > 0";
            }

            // The ordering applies to the whole union, sorting by the shared SerialNo column, so
            // rows from the different voucher kinds interleave by number.
            SqlStr = SqlStr + " order by SerialNo";

            DataTable Dt = new DataTable();

            // A single FillTable call loads the combined rows; the column names from the SELECT
            // are the ones the sum rows below refer to.
            BaseClass.FillTable(Dt, SqlStr);

            GetCustomFields(Dt);
            // Groups are tinted LightBlue, and the sum rows total GstGAmt, NetAmt and TdsAmt in a
            // three-decimal format.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "GstGAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "TdsAmt", "Sum", "0.000" });

            string CompName = GlobalVars.gcCompName.ToUpper();
            string CompAdd1 = GlobalVars.gcCompAdd1.Tostring();
            // The default third title reads 'Tds Report For the Period' followed by both dates in
            // short date form.
            string RepTitle = "Tds Report For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();


            // Each title row is an array of text, font, size, colour, an empty slot and weight;
            // index 2 is the period title that may be replaced below.
            TitleRows.Add(new string[] { CompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { CompAdd1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { RepTitle, "Arial New", "10", "DarkGreen", "", "" });

            ResetGroupBy(ref Dt, null);
            // The layout is applied once with true before binding and once with false after it,
            // and the grand total row is added last, once the grid holds data.
            SetGridLayoutFromXMLString(true);            
            // When RepTitleXML is not blank after the first layout call, it replaces the default
            // title text while keeping the period wording.
            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }
            // The grid binds to the table's DefaultView with an empty data member.
            gridControl1.SetDataBinding(Dt.DefaultView, string.Empty);
            // Rate columns get two decimals only if the grid has them; the null checks mean the
            // lookup does not fail when the query or the layout leaves a column out.
            if (gridControl1.Columns["AvgRate"] != null)
            { gridControl1.Columns["AvgRate"].FormatSpecifier = "0.00"; }

            if (gridControl1.Columns["CurrencyRate"] != null)
            { gridControl1.Columns["CurrencyRate"].FormatSpecifier = "0.00"; }
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();

        }


        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal; the base form then
            // releases its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        /// <summary>
        /// Designer-built layout. It creates the filter combos, labels, date boxes and radio
        /// buttons inside the component container, places them in the upper split panel, and sets
        /// tab order and grid styling. It also wires btnShow_Click and the Load handler. The date
        /// boxes use a 00/00/0000 mask, and that text is what ToDateTime parses.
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
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCategoryId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboTypeId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.cboTdsTypeId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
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
            this.btnShow.TabIndex = 11;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 14;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 12;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 13;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 50);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 45);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 15;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 16;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboTdsTypeId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.cboTypeId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCategoryId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.SplitterDistance = 100;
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
            this.gridControl1.Size = new System.Drawing.Size(1070, 441);
            this.gridControl1.TabIndex = 16;
            // 
            // rboPending
            // 
            this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(987, 70);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 59;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(927, 70);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 58;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(881, 70);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 57;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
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
            this.cboAgentId.Location = new System.Drawing.Point(75, 66);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(196, 24);
            this.cboAgentId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAgentId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAgentId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAgentId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAgentId.TabIndex = 69;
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
            this.cboCategoryId.Location = new System.Drawing.Point(340, 67);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(85, 24);
            this.cboCategoryId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboCategoryId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboCategoryId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboCategoryId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboCategoryId.TabIndex = 73;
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
            this.cboCityId.Location = new System.Drawing.Point(462, 67);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(62, 24);
            this.cboCityId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboCityId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboCityId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboCityId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboCityId.TabIndex = 74;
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
            this.cboAreaId.Location = new System.Drawing.Point(565, 38);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(104, 24);
            this.cboAreaId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAreaId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAreaId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAreaId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAreaId.TabIndex = 72;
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
            this.cboAcGrpId.Location = new System.Drawing.Point(339, 38);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(185, 24);
            this.cboAcGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAcGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAcGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAcGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAcGrpId.TabIndex = 71;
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
            this.cboAccId.Location = new System.Drawing.Point(339, 10);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(330, 24);
            this.cboAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAccId.TabIndex = 70;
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
            this.cboBookId.Location = new System.Drawing.Point(75, 38);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(197, 24);
            this.cboBookId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboBookId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboBookId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboBookId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboBookId.TabIndex = 68;
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(429, 72);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(30, 13);
            this.zalverioLabel10.TabIndex = 83;
            this.zalverioLabel10.Text = "City";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(529, 43);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel9.TabIndex = 82;
            this.zalverioLabel9.Text = "Area";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(277, 72);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(60, 13);
            this.zalverioLabel8.TabIndex = 81;
            this.zalverioLabel8.Text = "Category";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(285, 15);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel7.TabIndex = 80;
            this.zalverioLabel7.Text = "Account";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(285, 42);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 79;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(38, 43);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel6.TabIndex = 78;
            this.zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(7, 14);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 77;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(76, 10);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(89, 23);
            this.txtFDate.TabIndex = 66;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(34, 71);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 76;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(190, 10);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(82, 23);
            this.txtTDate.TabIndex = 67;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(166, 14);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(24, 13);
            this.zalverioLabel2.TabIndex = 75;
            this.zalverioLabel2.Text = "To ";
            // 
            // cboTypeId
            // 
            this.cboTypeId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTypeId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTypeId.BackColor = System.Drawing.Color.White;
            this.cboTypeId.ColsToDisp = 0;
            this.cboTypeId.Database = Liabrary.enumDatabase.Current;
            this.cboTypeId.EntityName = "";
            this.cboTypeId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTypeId.FormattingEnabled = true;
            this.cboTypeId.Location = new System.Drawing.Point(752, 69);
            this.cboTypeId.Name = "cboTypeId";
            this.cboTypeId.Size = new System.Drawing.Size(104, 24);
            this.cboTypeId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboTypeId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboTypeId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboTypeId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboTypeId.TabIndex = 84;
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(685, 74);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(62, 13);
            this.zalverioLabel11.TabIndex = 85;
            this.zalverioLabel11.Text = "Company";
            // 
            // cboTdsTypeId
            // 
            this.cboTdsTypeId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTdsTypeId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTdsTypeId.BackColor = System.Drawing.Color.White;
            this.cboTdsTypeId.ColsToDisp = 0;
            this.cboTdsTypeId.Database = Liabrary.enumDatabase.Current;
            this.cboTdsTypeId.EntityName = "";
            this.cboTdsTypeId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTdsTypeId.FormattingEnabled = true;
            this.cboTdsTypeId.Location = new System.Drawing.Point(565, 67);
            this.cboTdsTypeId.Name = "cboTdsTypeId";
            this.cboTdsTypeId.Size = new System.Drawing.Size(104, 24);
            this.cboTdsTypeId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboTdsTypeId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboTdsTypeId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboTdsTypeId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboTdsTypeId.TabIndex = 86;
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(527, 72);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel12.TabIndex = 87;
            this.zalverioLabel12.Text = "Type";
            // 
            // RepTdsDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepTdsDetail";
            this.Text = "Tds Detail Report";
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
