/*
 * Builds a sale-return register. On load it fills eight combo lists from master tables and sets
 * the date boxes to GlobalVars.FyStartDate and FyEndDate. On Show it turns the current selections
 * into a SQL WHERE clause and runs one grouped query over return detail lines, joined to their
 * headers and lookup tables, then binds the result to the inherited grid. Rows are grouped on
 * header-level fields, so the detail lines of a return collapse into one row with quantities
 * summed and header amounts carried as they are. Extra amount columns returned by
 * BaseClass.GetAdLsFlds are spliced into the select list, the GROUP BY and the total row.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Reports
{
    /// <summary>
    /// Report form built on RepOptions, which supplies the grid, the title and total-row lists and
    /// the Show button. InitializeComponent wires the Load event and btnShow.Click to the handlers
    /// below. Each Show rebuilds the whole query from the current control values, so no query state
    /// carries over between clicks except these fields.
    /// </summary>
    public class RepSaleRtn : RepOptions
    {
        /// <summary>
        /// Comma-joined id lists taken from GetIds, refreshed on every Show. An empty string means
        /// the matching filter adds no clause to the query.
        /// </summary>
        private string BookIds = "";
        private string AccIds = "";
        private string AcGrpIds = "";
        private string AgentIds = "";
        private string CityIds = "";
        private string AreaIds = "";
        private string CategoryIds = "";
        private string CostProIds = "";
        /// <summary>
        /// Report range parsed from the two date boxes. It is set at load and again at the start of
        /// each Show, so the query, the Days column and the title all use the text shown when Show
        /// is clicked.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        private IContainer components;
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        /// <summary>
        /// Masked date box (mask 00/00/0000) whose text is turned into FDate with ToDateTime;
        /// txtTDate works the same way for TDate.
        /// </summary>
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboCategoryId;
        private ZalverioLabel zalverioLabel11;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioLabel zalverioLabel12;
        private ZalverioMultiCombo cboCityId;
        private ZalverioLabel zalverioLabel13;
        /// <summary>
        /// Read only through its Text, not through GetIds. Its fixed items are blank, SALE and
        /// PURCHASE, and blank text means no EntryFor filter.
        /// </summary>
        private ZalverioMultiCombo cboEntryFor;
        private ZalverioLabel zalverioLabel17;
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;

        public RepSaleRtn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler. It first calls FillComboFromXml(false), then fills the lists and the
        /// default dates in RepOptionsLoad.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Selects the All status, loads each filter list and sets the default dates. Every list
        /// query returns a leading ColChk column fixed at 0, a display column and an id column,
        /// ordered by name, with nulls turned into '' or 0.
        /// </summary>
        private void RepOptionsLoad()
        {
            ((RadioButton)rboAll).Checked = true;

            DataTable dt = new DataTable();

            // Book list: accounts whose AccType is outside the eight listed types. The chosen ids
            // filter SaleRtnMst.BookId, and the grid shows the same account through the BookMst
            // alias.
            string qry = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                  " where AccMst.AccType Not In('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt, qry);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dt;
            // Clears the current item after binding, so the list opens with nothing selected; each
            // list below does the same.
            cboBookId.SelectedIndex = -1;


            DataTable dt1 = new DataTable();

            // The Address column joins block, landmark, street, area and city with single spaces,
            // each null replaced by ''. An account with no address parts therefore gets a string
            // of four spaces. Left joins keep accounts that have no area or city row.
            qry = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') " +
                " + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt1, qry);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dt1;
            cboAccId.SelectedIndex = -1;

            DataTable dt2 = new DataTable();

            qry = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId" +
                  " From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dt2, qry);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dt2;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dt4 = new DataTable();

            // Agents are accounts with AccType 'Agent'. Their ids filter SaleRtnMst.AgentId, and
            // the report shows the agent name through the AgentMst alias.
            qry = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " where isnull(AccType,'') = 'Agent' " +
                " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt4, qry);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dt4;
            cboAgentId.SelectedIndex = -1;

            DataTable dt5 = new DataTable();

            qry = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dt5, qry);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dt5;
            cboCityId.SelectedIndex = -1;

            DataTable dt6 = new DataTable();

            qry = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dt6, qry);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dt6;
            cboAreaId.SelectedIndex = -1;

            DataTable dt7 = new DataTable();

            qry = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst " +
                " order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(dt7, qry);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = dt7;
            cboCategoryId.SelectedIndex = -1;

            DataTable dt8 = new DataTable();

            // Project list; its ids filter SaleRtnMst.CostProId. DisplayMember and ValueMember are
            // also set in InitializeComponent and are assigned again here before binding.
            qry = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,isnull(CostProMst.CostProId,0) CostProId from " + GlobalVars.gCurDatabase + ".dbo.CostProMst " +
                  " order by isnull(CostProMst.CostProName,'')";
            BaseClass.FillTable(dt8, qry);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = dt8;
            cboCostProId.SelectedIndex = -1;

            ((Control)txtFDate).Text = GlobalVars.FyStartDate.ToShortDateString();
            // The text is parsed back rather than copied from FyStartDate, so FDate holds exactly
            // what the box shows after ToShortDateString formatting.
            this.FDate = ((object)((Control)this.txtFDate).Text).ToDateTime();

            ((Control)txtTDate).Text = GlobalVars.FyEndDate.ToShortDateString();
            this.TDate = ((object)((Control)this.txtTDate).Text).ToDateTime();
        }

        /// <summary>
        /// Builds two WHERE clauses. strWhere holds every filter and drives the main query, while
        /// strWhere1 holds only the date range and is passed to GetAdLsFlds. Both start with '1 =
        /// 1', so each later clause can begin with ' And' whatever the filter combination.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Re-read here because the user may have edited either box since load.
            this.FDate = ((object)((Control)this.txtFDate).Text).ToDateTime();
            this.TDate = ((object)((Control)this.txtTDate).Text).ToDateTime();

            // The account, city, area and category filters test the party's AccMst row, and the
            // group filter tests AcGrpMst. The agent, book and project filters test SaleRtnMst
            // columns. Each id list goes straight into IN (...): if GetIds returns '3,7', the
            // clause becomes 'AccMst.AccId In (3,7)'.
            AccIds = GetIds(cboAccId);
            string strWhere = " where 1 = 1";
            string strWhere1 = " Where 1 = 1";
            if (AccIds != "")
            {
                strWhere += " And AccMst.AccId In (" + AccIds + ")";
            }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                strWhere += " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                strWhere += " And SaleRtnMst.AgentId In (" + AgentIds + ")";
            }
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                strWhere += " And SaleRtnMst.BookId In (" + BookIds + ")";
            }
            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                strWhere += " And AccMst.CityId In (" + CityIds + ")";
            }
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                strWhere += " And AccMst.AreaId In (" + AreaIds + ")";
            }
            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                strWhere += " And AccMst.CategoryId In (" + CategoryIds + ")";
            }
            CostProIds = GetIds(cboCostProId);
            if (CostProIds != "")
            {
                strWhere += " And SaleRtnMst.CostProId In (" + CostProIds + ")";
            }
            // The date clause is added only when both years are above 1911; otherwise no date
            // limit applies at all. SerialDt is converted to date, so a time part does not push a
            // return dated on TDate outside the BETWEEN, which includes both ends.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                strWhere += " And convert(date,SaleRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                // The same range goes into strWhere1, so GetAdLsFlds sees the period but none of
                // the other filters.
                strWhere1 += " And convert(date,SaleRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }
            // Close keeps Status 'C'. Pending keeps every other value, null included through
            // isnull. All adds nothing. The three radio buttons share Panel1, so only one can be
            // checked.
            if (((RadioButton)rboClose).Checked)
            {
                strWhere += " And isnull(SaleRtnMst.Status,'') = 'C'";
            }
            if (((RadioButton)rboPending).Checked)
            {
                strWhere += " And isnull(SaleRtnMst.Status,'') <> 'C'";
            }
            if (((Control)this.cboEntryFor).Text.Tostring().Trim() != "")
            {
                // Any non-blank text, typed or picked, is compared with EntryFor. BaseClass.v2c
                // supplies the comparison value, called here with 'C' and with 'D' for the dates
                // above.
                strWhere += " And isnull(SaleRtnMst.EntryFor,'') = " + BaseClass.v2c(((Control)this.cboEntryFor).Text.Tostring(), "C");
            }
            // Each returned array holds a SaleRtnMst column name at [0] and its caption at [1].
            // The list is used again for the GROUP BY and for the total row, so all three stay in
            // step.
            List<string[]> lstNm = BaseClass.GetAdLsFlds("SaleRtnMst", strWhere1);

            string columnList = "";
            string SumList1 = "";
            // Every fragment ends with a comma, so each list is placed just before a fixed column
            // in the select list and in the GROUP BY; with an empty list both strings stay empty.
            // Example: for ['Amt1','Extra'], columnList gains ' Round(
            // isnull(SaleRtnMst.Amt1,0),2) as [Extra],' and SumList1 gains
            // 'isnull(SaleRtnMst.Amt1,0),'.
            foreach (string[] items in lstNm)
            {
                columnList += " Round( isnull(SaleRtnMst." + items[0] + ",0),2) as [" + items[1].Tostring().Trim() + "],";
                // The column is not aggregated in the select list, so its expression must also
                // appear in the GROUP BY.
                SumList1 += "isnull(SaleRtnMst." + items[0] + ",0),";
            }

            // Starts from SaleRtnDet so Pcs, Qty, Weight and GstGAmt can be summed and MstRate and
            // Rate averaged, while header amounts come from SaleRtnMst unchanged. Every
            // non-aggregated select expression is repeated in the GROUP BY, so a new header column
            // must be added in both places. Lookups use left joins, so a missing master row yields
            // '' or 0 instead of dropping the return. SaleRtnAdjDet is summed per SaleRtnId in a
            // derived table, so several adjustments give one AdjAmt without multiplying the detail
            // rows. The user names come from gComDatabase; every other table comes from
            // gCurDatabase.
            string qry = "Select isnull(BookMst.AccName,'') BookName,isnull(SaleRtnMst.SerialNo,0) SerialNo,SaleRtnMst.SerialDt ,isnull(AccMst.AccName,'') AccName, " +
                 " isnull(SaleRtnMst.EntryFor,'') Against,isnull(SaleRtnMst.eBillNo,'') eBillNo,SaleRtnMst.eBillDt, isnull(SaleRtnMst.DocNo,'') DocNo,isnull(SaleRtnMst.DocDt,'') DocDt, " +
                 " case when convert(date,SaleRtnMst.SerialDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, " +
                 " case when (isnull(AccMst.NewGSTNo, '') = 'URP' or isnull(AccMst.NewGSTNo, '') = '') Then 'NON GST' else 'GST' end GSTType, " +
                 " isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, " +
                 " isnull(CostProMst.CostProName,'') ProjectName, " +
                 " isnull(sum(SaleRtnDet.Pcs),0) Pcs, isnull(StateMst.StateName,'') State,isnull(CityMst.CityName,'') City, " +
                 " isnull(AreaMst.AreaName,'') AreaName,isnull(CategoryMst.CategoryName,'') CategoryName, " +
                 " isnull(AdjBillMst.Code,'') Code, isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, " +
                 " isnull(sum(SaleRtnDet.Qty),0) Qty, isnull(sum(SaleRtnDet.Weight),0) Weight, " +
                 " Round(isnull(avg(SaleRtnDet.MstRate),0),2) MstRate,Round(isnull(avg(SaleRtnDet.Rate),0),2) AvgRate, " +
                 " Round(isnull(sum(SaleRtnDet.GstGAmt), 0),2) GstGAmt, isnull(SaleRtnMst.TAmt,0) TAmt,isnull(SaleRtnMst.TDiscAmt,0) TDiscAmt,isnull(SaleRtnMst.TDisc1Amt,0) TDisc1Amt,isnull(SaleRtnMst.TDisc2Amt,0) TDisc2Amt, " +
                 " isnull(SaleRtnMst.TVatAmt,0) TVatAmt,isnull(SaleRtnMst.TCessAmt,0) TCessAmt,isnull(SaleRtnMst.TGAmt,0) TGAmt, " +
                 " isnull(SaleRtnMst.gAmt0,0) gAmt0,isnull(SaleRtnMst.gAmt4,0) gAmt4,isnull(SaleRtnMst.gAmt12,0) gAmt12, " +
                 " isnull(SaleRtnMst.Vat0Amt,0) Vat0Amt,isnull(SaleRtnMst.Vat4Amt,0) Vat4Amt,isnull(SaleRtnMst.Vat12Amt,0) Vat12Amt, " +
                 " isnull(SaleRtnMst.Cess0Amt,0) Cess0Amt,isnull(SaleRtnMst.Cess4Amt,0) Cess4Amt,isnull(SaleRtnMst.Cess12Amt,0) Cess12Amt, " +
                 " isnull(SaleRtnMst.CurrencyRate,0) CurrencyRate,isnull(SaleRtnMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency, " +
                 " isnull(SaleRtnMst.TSGstAmt,0) TSGstAmt,isnull(SaleRtnMst.TCGstAmt,0) TCGstAmt,isnull(SaleRtnMst.TIGstAmt,0) TIGstAmt, " +
                 " isnull(SaleRtnMst.SGst0Amt,0) SGst0Amt,isnull(SaleRtnMst.SGst1_5Amt,0) SGst1_5Amt,isnull(SaleRtnMst.SGst3Amt,0) SGst3Amt, " +
                 " isnull(SaleRtnMst.SGst5Amt,0) SGst5Amt,isnull(SaleRtnMst.SGst12Amt,0) SGst12Amt, " +
                 " isnull(SaleRtnMst.SGst18Amt,0) SGst18Amt,isnull(SaleRtnMst.SGst28Amt,0) SGst28Amt, " +
                 " isnull(SaleRtnMst.CGst0Amt,0) CGst0Amt,isnull(SaleRtnMst.CGst1_5Amt,0) CGst1_5Amt,isnull(SaleRtnMst.CGst3Amt,0) CGst3Amt, " +
                 " isnull(SaleRtnMst.CGst5Amt,0) CGst5Amt,isnull(SaleRtnMst.CGst12Amt,0) CGst12Amt, " +
                 " isnull(SaleRtnMst.CGst18Amt,0) CGst18Amt,isnull(SaleRtnMst.CGst28Amt,0) CGst28Amt, " +
                 " isnull(SaleRtnMst.IGst0Amt,0) IGst0Amt,isnull(SaleRtnMst.IGst1_5Amt,0) IGst1_5Amt,isnull(SaleRtnMst.IGst3Amt,0) IGst3Amt, " +
                 " isnull(SaleRtnMst.IGst5Amt,0) IGst5Amt,isnull(SaleRtnMst.IGst12Amt,0) IGst12Amt, " +
                 " isnull(SaleRtnMst.IGst18Amt,0) IGst18Amt,isnull(SaleRtnMst.IGst28Amt,0) IGst28Amt, " +
                 " isnull(SaleRtnMst.TSGstAmt,0) TSGstAmt,isnull(SaleRtnMst.TCGstAmt,0) TCGstAmt,isnull(SaleRtnMst.TIGstAmt,0) TIGstAmt, " +
                 columnList +
                 " isnull(SaleRtnMst.NetAmt,0) BillAmt,isnull(SaleRtnAdjDet.AdjAmt,0) AdjAmt, " +
                 " isnull(SaleRtnMst.TCSPer,0) TCSPer,isnull(SaleRtnMst.TCSAmt,0) TCSAmt, " +
                 " isnull(SaleRtnMst.RndOffAmt,0) ROff, " +
                 " isnull(SaleRtnMst.FinalAmt,0) FinalAmt, (isnull(SaleRtnMst.NetAmt,0) - isnull(SaleRtnAdjDet.AdjAmt,0)) as BalAmt, " +
                 " isnull(SaleRtnMst.Remarks,'') Remark, isnull(SaleRtnMst.Lrno,'') LrNo,isnull(SaleRtnMst.LrDt,'') LrDate,isnull(TransportMst.TransportName,'') TransportName, " +
                 " isnull(SaleRtnMst.eInvoiceAckNo,'') eInvoiceAckNo,SaleRtnMst.eInvoiceAckDt eInvoiceAckDt,isnull(SaleRtnMst.eInvoiceIrn,'') eInvoiceIrn, " +
                 " isnull(AttachDocMst.Doc1,'') Doc1,isnull(AttachDocMst.Doc2,'') Doc2,isnull(AttachDocMst.Doc3,'') Doc3, " +
                 " isnull(AttachDocMst.Doc4,'') Doc4,isnull(AttachDocMst.Doc5,'') Doc5, datediff(d,SaleRtnMst.SerialDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days, " +
                 " convert(nvarchar,case when Month(SaleRtnMst.SerialDt) > 3 then RIGHT(CONCAT('0',(Month(SaleRtnMst.SerialDt) - 3)),2)  else " +
                 " RIGHT(CONCAT('0',(Month(SaleRtnMst.SerialDt) + 9)),2) end ) + '-' + DateName(month,SaleRtnMst.SerialDt) as MonthName, " +
                 " isnull(UserMst.Username,'') Username,SaleRtnMst.CrtDate CrtDate,isnull(UserMdfByMst.Username,'') MdfByUser,SaleRtnMst.MdfDate MdfDate From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet  left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId " +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleRtnMst.CurrencyId" +
                 " left join ( select isnull(SaleRtnId,0) SaleRtnId,isnull(Sum(AdjAmt),0) AdjAmt from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet " +
                 "             group by isnull(SaleRtnId,0) ) SaleRtnAdjDet on SaleRtnAdjDet.SaleRtnId = SaleRtnMst.SaleRtnId" +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId" +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = SaleRtnMst.CostProId" +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.AttachDocMst on AttachDocMst.RecordId = SaleRtnMst.SaleRtnId" +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId" +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId" +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId" +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleRtnMst.AgentId"  +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleRtnMst.SaleRtnId " +
                                                       "and AdjBillMst.Entry = SaleRtnMst.Entry And AdjBillMst.Code = SaleRtnMst.Code" +
                 " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleRtnMst.TransportId" +
                 " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleRtnMst.CrtBy" +
                 " left join " + GlobalVars.gComDatabase + ".dbo.UserMst UserMdfByMst on UserMdfByMst.UserId = SaleRtnMst.MdfBy" + 
                 strWhere +
                " group by isnull(BookMst.AccName,''),isnull(SaleRtnMst.SerialNo,0),SaleRtnMst.SerialDt,isnull(AccMst.AccName,''), isnull(SaleRtnMst.eBillNo,''),SaleRtnMst.eBillDt, isnull(SaleRtnMst.EntryFor,''), " +
                 "      isnull(SaleRtnMst.DocNo,''),isnull(SaleRtnMst.DocDt,''),isnull(AccMst.NewGstNo,''),AccMst.NewGstDate," +
                 "      isnull(SaleRtnMst.CurrencyRate,0),isnull(SaleRtnMst.CurrencyAmt,0),isnull(CurrencyMst.CurrencyName,'')," +
                 "      isnull(SaleRtnMst.TSGstAmt,0),isnull(SaleRtnMst.TCGstAmt,0),isnull(SaleRtnMst.TIGstAmt,0)," +
                 "      isnull(SaleRtnMst.TCSPer,0),isnull(SaleRtnMst.TCSAmt,0), " +
                 "      isnull(SaleRtnMst.RndOffAmt,0),isnull(SaleRtnMst.FinalAmt,0), " +
                 "      isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,'')," +
                 "      isnull(CostProMst.CostProName,''),isnull(SaleRtnMst.NetAmt,0)," +
                 "      isnull(StateMst.StateName,''),isnull(CityMst.CityName,'') ," +
                 "      isnull(AreaMst.AreaName,'') ,isnull(CategoryMst.CategoryName,''), " +
                 "      isnull(AdjBillMst.Code,''),isnull(AdjBillMst.Entry,''),isnull(AdjBillMst.FormName,''),isnull(AdjBillMst.RecordId,0),  " +
                 "      isnull(SaleRtnMst.TAmt,0),isnull(SaleRtnMst.TDiscAmt,0),isnull(SaleRtnMst.TDisc1Amt,0),isnull(SaleRtnMst.TDisc2Amt,0), " +
                 "      isnull(SaleRtnMst.TVatAmt,0),isnull(SaleRtnMst.TCessAmt,0),isnull(SaleRtnMst.TGAmt,0), " +
                 "      isnull(SaleRtnMst.gAmt0,0),isnull(SaleRtnMst.gAmt4,0),isnull(SaleRtnMst.gAmt12,0), " +
                 "      isnull(SaleRtnMst.Vat0Amt,0) ,isnull(SaleRtnMst.Vat4Amt,0),isnull(SaleRtnMst.Vat12Amt,0), " +
                 "      isnull(SaleRtnMst.Cess0Amt,0),isnull(SaleRtnMst.Cess4Amt,0),isnull(SaleRtnMst.Cess12Amt,0), " +
                 "      isnull(SaleRtnMst.SGst0Amt,0),isnull(SaleRtnMst.SGst1_5Amt,0),isnull(SaleRtnMst.SGst3Amt,0), " +
                 "      isnull(SaleRtnMst.SGst5Amt,0),isnull(SaleRtnMst.SGst12Amt,0), " +
                 "      isnull(SaleRtnMst.SGst18Amt,0),isnull(SaleRtnMst.SGst28Amt,0), " +
                 "      isnull(SaleRtnMst.CGst0Amt,0),isnull(SaleRtnMst.CGst1_5Amt,0),isnull(SaleRtnMst.CGst3Amt,0), " +
                 "      isnull(SaleRtnMst.CGst5Amt,0),isnull(SaleRtnMst.CGst12Amt,0), " +
                 "      isnull(SaleRtnMst.CGst18Amt,0),isnull(SaleRtnMst.CGst28Amt,0), " +
                 "      isnull(SaleRtnMst.IGst0Amt,0),isnull(SaleRtnMst.IGst1_5Amt,0),isnull(SaleRtnMst.IGst3Amt,0), " +
                 "      isnull(SaleRtnMst.IGst5Amt,0),isnull(SaleRtnMst.IGst12Amt,0), " +
                 "      isnull(SaleRtnMst.IGst18Amt,0),isnull(SaleRtnMst.IGst28Amt,0), " +
                 "      isnull(SaleRtnMst.TSGstAmt,0),isnull(SaleRtnMst.TCGstAmt,0),isnull(SaleRtnMst.TIGstAmt,0), " +
                 "      isnull(SaleRtnMst.eInvoiceAckNo,''),SaleRtnMst.eInvoiceAckDt, " +
                 "      isnull(AttachDocMst.Doc1,''),isnull(AttachDocMst.Doc2,''),isnull(AttachDocMst.Doc3,''), " +
                 "      isnull(AttachDocMst.Doc4,''),isnull(AttachDocMst.Doc5,'') ," +
                 "      isnull(SaleRtnMst.eInvoiceIrn,''), isnull(SaleRtnAdjDet.AdjAmt,0),isnull(SaleRtnMst.Remarks,'')," +
                 SumList1 + " isnull(SaleRtnMst.Lrno,''),isnull(SaleRtnMst.LrDt,''),isnull(TransportMst.TransportName,''), " +
                 " isnull(UserMst.Username,''),SaleRtnMst.CrtDate,isnull(UserMdfByMst.Username,''),SaleRtnMst.MdfDate order by isnull(SaleRtnMst.SerialNo,0)";
            // Derived columns in the result: NewGstNo is shown only when SerialDt is on or after
            // AccMst.NewGstDate. GSTType is 'NON GST' when NewGSTNo is 'URP' or blank, whatever
            // that date. BalAmt is NetAmt less AdjAmt, e.g. 1000 - 400 = 600. Days counts the days
            // from SerialDt to TDate. MonthName numbers April as 01 and March as 12, so a January
            // return gives '10-January'.
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, qry);
            GetCustomFields(dt);
            // Each SumRowFieldNames entry pairs a result column name with 'Sum' and the format
            // '0.00'. The names must match the query aliases, such as BillAmt for NetAmt and ROff
            // for RndOffAmt, not the table column names.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TDiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TDisc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TDisc2Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TVatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt0", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt4", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt12", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat4Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess4Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CurrencyAmt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "SGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst1_5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst3Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst28Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst1_5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst3Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst28Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst1_5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst3Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst28Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TSGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TIGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ROff", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GstGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FinalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCSAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AdjAmt", "Sum", "0.00" });

            // Adds a total for each extra column, keyed by the trimmed caption, because that
            // caption is the column's name in dt.
            foreach (string[] items in lstNm)
            {
                SumRowFieldNames.Add(new string[] { items[1].Tostring().Trim(), "Sum", "0.00" });
            }

            string compName = GlobalVars.gcCompName.ToUpper();
            // The address line joins gcCompAdd1, trimmed, and gcCompAdd2 with one space.
            string compAdd = ((object)GlobalVars.gcCompAdd1).Tostring().Trim() + " " + GlobalVars.gcCompAdd2;

            //Title / Report name
            string T3 = "Sale Return For the Period " + this.FDate.ToShortDateString() + " To " + this.TDate.ToShortDateString();
            // Each TitleRows entry holds text, font name, size, colour, an empty slot and a style.
            // The three rows run from the largest font to the smallest, and the last states the
            // FDate to TDate period.
            TitleRows.Add(new string[] { compName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { compAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { T3, "Arial New", "10", "Black", "", "" });

            // dt is passed by ref, so this call may replace the table that is bound on the next
            // lines.
            ResetGroupBy(ref dt, null);
            // Layout is applied with true before binding dt.DefaultView and with false after it;
            // the binding sits between the two calls.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);


            // Called last, once the grid holds the new rows and the total list above is complete.
            SetGrandTotalRow();
        }

        /// <summary>
        /// Disposes the designer container, which was passed to each control's constructor in
        /// InitializeComponent, then lets RepOptions release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It creates the filter controls with the shared container, adjusts the
        /// tab order of the inherited buttons, adds every control to splitContainer1.Panel1 and
        /// wires btnShow.Click and Load. Layout is suspended while controls are added and resumed
        /// at the end, so the panel is laid out once.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.rboPending = new Liabrary.ZalverioRadioButton(components);
            this.rboClose = new Liabrary.ZalverioRadioButton(components);
            this.rboAll = new Liabrary.ZalverioRadioButton(components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(components);
            this.cboCategoryId = new Liabrary.ZalverioMultiCombo(components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(components);
            this.cboEntryFor = new Liabrary.ZalverioMultiCombo(components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(components);
            this.cboCostProId = new Liabrary.ZalverioMultiCombo(components);
            this.lblProject = new Liabrary.ZalverioLabel(components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 6;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 9;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 7;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 8;
            // 
            // cboStyle
            // 
            this.cboStyle.Size = new System.Drawing.Size(191, 26);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 10;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 11;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboCostProId);
            this.splitContainer1.Panel1.Controls.Add(this.lblProject);
            this.splitContainer1.Panel1.Controls.Add(this.cboEntryFor);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel17);
            this.splitContainer1.Panel1.Controls.Add(this.cboCategoryId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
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
            this.splitContainer1.Size = new System.Drawing.Size(1376, 649);
            this.splitContainer1.SplitterDistance = 142;
            // 
            // rboPending
            // 
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(1264, 90);
            this.rboPending.Margin = new System.Windows.Forms.Padding(4);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(82, 22);
            this.rboPending.TabIndex = 59;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(1187, 90);
            this.rboClose.Margin = new System.Windows.Forms.Padding(4);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(68, 22);
            this.rboClose.TabIndex = 58;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(1128, 90);
            this.rboAll.Margin = new System.Windows.Forms.Padding(4);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(44, 22);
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
            this.cboAgentId.Location = new System.Drawing.Point(460, 80);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(410, 26);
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
            this.cboAccId.Location = new System.Drawing.Point(460, 47);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(410, 26);
            this.cboAccId.TabIndex = 4;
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
            this.cboAcGrpId.Location = new System.Drawing.Point(105, 80);
            this.cboAcGrpId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(251, 26);
            this.cboAcGrpId.TabIndex = 3;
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
            this.cboBookId.Location = new System.Drawing.Point(105, 47);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(251, 26);
            this.cboBookId.TabIndex = 2;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(391, 55);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(65, 17);
            this.zalverioLabel7.TabIndex = 171;
            this.zalverioLabel7.Text = "Account";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(31, 88);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(69, 17);
            this.zalverioLabel4.TabIndex = 170;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(55, 53);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel6.TabIndex = 169;
            this.zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(17, 19);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel1.TabIndex = 168;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(105, 14);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(113, 27);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(406, 86);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(50, 17);
            this.zalverioLabel3.TabIndex = 167;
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
            this.txtTDate.Location = new System.Drawing.Point(252, 14);
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(104, 27);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(221, 19);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(29, 17);
            this.zalverioLabel2.TabIndex = 166;
            this.zalverioLabel2.Text = "To ";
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
            this.cboCategoryId.Location = new System.Drawing.Point(706, 113);
            this.cboCategoryId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(165, 26);
            this.cboCategoryId.TabIndex = 174;
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(624, 120);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(72, 17);
            this.zalverioLabel11.TabIndex = 177;
            this.zalverioLabel11.Text = "Category";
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
            this.cboAreaId.Location = new System.Drawing.Point(460, 113);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(147, 26);
            this.cboAreaId.TabIndex = 173;
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(414, 120);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel12.TabIndex = 176;
            this.zalverioLabel12.Text = "Area";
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
            this.cboCityId.Location = new System.Drawing.Point(105, 112);
            this.cboCityId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(251, 26);
            this.cboCityId.TabIndex = 172;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(59, 119);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(35, 17);
            this.zalverioLabel13.TabIndex = 175;
            this.zalverioLabel13.Text = "City";
            // 
            // cboEntryFor
            // 
            this.cboEntryFor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEntryFor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEntryFor.BackColor = System.Drawing.Color.White;
            this.cboEntryFor.ColsToDisp = 0;
            this.cboEntryFor.Database = Liabrary.enumDatabase.Current;
            this.cboEntryFor.EntityName = "";
            this.cboEntryFor.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEntryFor.FormattingEnabled = true;
            this.cboEntryFor.Items.AddRange(new object[] { "", "SALE", "PURCHASE" });
            this.cboEntryFor.Location = new System.Drawing.Point(940, 75);
            this.cboEntryFor.Margin = new System.Windows.Forms.Padding(4);
            this.cboEntryFor.Name = "cboEntryFor";
            this.cboEntryFor.Size = new System.Drawing.Size(129, 26);
            this.cboEntryFor.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboEntryFor.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboEntryFor.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboEntryFor.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboEntryFor.TabIndex = 192;
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(880, 83);
            this.zalverioLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel17.TabIndex = 193;
            this.zalverioLabel17.Text = "Agaist";
            // 
            // cboCostProId
            // 
            this.cboCostProId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCostProId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCostProId.BackColor = System.Drawing.Color.White;
            this.cboCostProId.ColsToDisp = 1;
            this.cboCostProId.Database = Liabrary.enumDatabase.Current;
            this.cboCostProId.DisplayMember = "CostProName";
            this.cboCostProId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCostProId.EntityName = "CostProMst";
            this.cboCostProId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCostProId.FormattingEnabled = true;
            this.cboCostProId.FormName_WithDll = "Liabrary.frmCostProMst";
            this.cboCostProId.Location = new System.Drawing.Point(953, 106);
            this.cboCostProId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCostProId.Name = "cboCostProId";
            this.cboCostProId.Size = new System.Drawing.Size(116, 30);
            this.cboCostProId.TabIndex = 244;
            this.cboCostProId.Tag = "";
            this.cboCostProId.ValueMember = "CostProId";
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.BackColor = System.Drawing.Color.Transparent;
            this.lblProject.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProject.Location = new System.Drawing.Point(877, 112);
            this.lblProject.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(73, 17);
            this.lblProject.TabIndex = 245;
            this.lblProject.Text = "Project  :";
            // 
            // RepSaleRtn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 649);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RepSaleRtn";
            this.Text = "Sale Return Register";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
