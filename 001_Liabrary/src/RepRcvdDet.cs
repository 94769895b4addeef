/*
 * Builds a cash and bank payment or receive detail report on a grid. On load, each filter combo is
 * filled from its own query, and the date boxes are set to the financial year. On Show, the
 * selected ids, the payment or receive choice and the date range become two WHERE clauses. The
 * second clause picks the extra amount columns, which are spliced into the grouped SELECT and
 * GROUP BY. The rows are bound to the grid with sum rows and title rows. The id strings and
 * FDate/TDate are fields rewritten on each Show, so Show relies on the combos that the load step
 * bound.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Liabrary
{
    public partial class RepRcvdDet : RepOptions
    {
        /// <summary>
        /// Each field holds the text GetIds returns for one combo and is placed inside an IN (...)
        /// list; an empty string means that column is not filtered.
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string CategoryIds = "";
        string AreaIds = "";
        string CityIds = "";
        string CostProIds = "";

        /// <summary>
        /// FDate and TDate are parsed from the text boxes both at load and at each Show, and they
        /// drive the date filter, the heading and the Days column.
        /// </summary>
        System.DateTime FDate;
        System.DateTime TDate;
        public RepRcvdDet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FillComboFromXml(false) runs before RepOptionsLoad, so the combos are bound to their
        /// tables after that call rather than before it.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Every combo follows the same pattern: a query whose first column is a constant ColChk of
        /// 0, DisplayMember and ValueMember set before DataSource so binding uses those columns,
        /// then SelectedIndex -1 so nothing starts selected. Every table name is prefixed with
        /// GlobalVars.gCurDatabase, so the lists come from the current database.
        /// </summary>
        private void RepOptionsLoad()
        {

            // All is the default status choice; nothing in Show reads rboAll, rboClose or
            // rboPending.
            rboAll.Checked = true;
            DataTable dtbBookId = new DataTable();
            // Books are only accounts whose AccType is CASH or BANK; a null AccType becomes '' and
            // is left out.
            string strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccCode,'') BookCode,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " + " where isnull(AccMst.AccType,'') In ('CASH','BANK') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbBookId, strSql);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtbBookId;
            cboBookId.SelectedIndex = -1;

            DataTable dtbAccId = new DataTable();
            // Address joins block, landmark, street and area name with single spaces, and blank
            // parts leave extra spaces. The left join keeps accounts that have no area.
            strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AccType,'') AccType," + "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')" + " + ' ' + isnull( AreaMst.AreaName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbAccId, strSql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtbAccId;
            cboAccId.SelectedIndex = -1;

            DataTable dtbAcGrpId = new DataTable();
            strSql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtbAcGrpId, strSql);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtbAcGrpId;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dtbAgentId = new DataTable();
            // Agents are accounts whose AccType equals 'Agent'; their AccId becomes AgentId, which
            // Show matches against AccMst.AgentId.
            strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " + " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbAgentId, strSql);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtbAgentId;
            cboAgentId.SelectedIndex = -1;

            DataTable dtbCategoryId = new DataTable();
            strSql = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst " + " order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(dtbCategoryId, strSql);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = dtbCategoryId;
            cboCategoryId.SelectedIndex = -1;

            DataTable dtbAreaId = new DataTable();
            strSql = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " + " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dtbAreaId, strSql);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dtbAreaId;
            cboAreaId.SelectedIndex = -1;

            DataTable dtbCityId = new DataTable();
            strSql = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " + " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dtbCityId, strSql);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtbCityId;
            cboCityId.SelectedIndex = -1;

            DataTable dtbCostProId = new DataTable();
            // The cost project list supplies the ids for the BankMst.CostProId filter in Show.
            strSql = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,isnull(CostProMst.CostProId,0) CostProId from " + GlobalVars.gCurDatabase + ".dbo.CostProMst " + " order by isnull(CostProMst.CostProName,'')";
            BaseClass.FillTable(dtbCostProId, strSql);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = dtbCostProId;
            cboCostProId.SelectedIndex = -1;

            // Each default date is written as a short date string and read back with ToDateTime,
            // so FDate and TDate hold exactly what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
            // Payment is preselected, so a Show without a change gives the payment modes.
            chkPayment.Checked = true;
        }

        /// <summary>
        /// Builds and runs the report query from the current filter values, then hands the table
        /// and the display settings to the inherited grid members.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // The dates are read again here because the user may have edited the boxes since load.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            // WhrCndtn filters the main query and WhrCndtn1 filters the lookup of extra amount
            // fields. For receive the main query also takes PRTN and for payment it takes RRTN,
            // while WhrCndtn1 takes only the two voucher modes.
            string WhrCndtn = " where isnull(BankMst.Mode,'') in ('BVR','CVR','PRTN')";
            string WhrCndtn1 = " where isnull(BankMst.Mode,'') in ('BVR','CVR')";
            if (chkPayment.Checked)
            {
                WhrCndtn = " where isnull(BankMst.Mode,'') in ('BVP','CVP','RRTN')";
                WhrCndtn1 = " where isnull(BankMst.Mode,'') in ('BVP','CVP')";
            }
            // The account, group, agent, category, area, city and cost project filters go only
            // into WhrCndtn. The book filter and the date range are added to both clauses.
            AccIds = GetIds(cboAccId);
            if (AccIds != "")
            {
                WhrCndtn = WhrCndtn + " And BankMst.AccId In (" + AccIds + ")";
            }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                WhrCndtn = WhrCndtn + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                WhrCndtn = WhrCndtn + " And AccMst.AgentId In (" + AgentIds + ")";
            }
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                WhrCndtn = WhrCndtn + " And BankMst.BookId In (" + BookIds + ")";
                WhrCndtn1 = WhrCndtn1 + " And BankMst.BookId In (" + BookIds + ")";
            }
            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                WhrCndtn = WhrCndtn + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                WhrCndtn = WhrCndtn + " And AccMst.AreaId In (" + AreaIds + ")";
            }
            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                WhrCndtn = WhrCndtn + " And AccMst.CityId In (" + CityIds + ")";
            }

            CostProIds = GetIds(cboCostProId);
            if (CostProIds != "")
            {
                WhrCndtn = WhrCndtn + " And BankMst.CostProId In (" + CostProIds + ")";
            }

            // If either parsed year is 1911 or earlier, neither query gets a date range, and all
            // dates are included.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // BankMst.Date is cast to a date, so any time part is ignored, and both ends of
                // the BETWEEN range are inclusive.
                WhrCndtn = WhrCndtn + " And convert(date,BankMst.Date,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
                WhrCndtn1 = WhrCndtn1 + " And convert(date,BankMst.Date,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
            }

            // Each entry holds a BankDet column name at [0] and a caption at [1]. zStrAm1 adds a
            // rounded column aliased by the trimmed caption, and zStrAm2 adds the same isnull
            // expression to GROUP BY. Both end with a comma because fixed text follows them, so an
            // empty list still gives valid SQL. For example, two entries give two extra columns
            // and two extra GROUP BY terms.
            List<string[]> GoneAmInChq = BaseClass.GetAdLsFldsBank(WhrCndtn1);
            string zStrAm1 = "";
            string zStrAm2 = "";
            foreach (string[] zAdFld in GoneAmInChq)
            {
                zStrAm1 = zStrAm1 + " Round( isnull(BankDet." + zAdFld[0] + ",0),0) as [" + Extension.Tostring(zAdFld[1]).Trim() + "],";
                zStrAm2 = zStrAm2 + "isnull(BankDet." + zAdFld[0] + ",0),";
            }

            // One row per group of BankDet lines. AdjAmt, TotAdd and TotLess are sums, with the
            // AcEfct parts added in. ClrDays and RecDays are NULL unless the cheque date year is
            // after 2000. Days counts from the voucher date to TDate. MonthName shifts months so
            // April is 01: May gives 5-3=2, so "02-May", and January gives 1+9=10, so
            // "10-January", which sorts the months in financial-year order. UserMst is read from
            // gComDatabase rather than gCurDatabase, and rows are ordered by voucher number.
            string strSql = "Select isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,isnull(BankMst.SlipNo,0) SlipNo," + " isnull(BankMst.Voucher,0) Voucher,BankMst.Date Date,isnull(BankMst.AdjBill,'') AdjBill, isnull(BankMst.ChqName,'') ChqName,isnull(BankMst.ChqNo,'') ChqNo,BankMst.ChqDate, isnull(ChqBankMst.ChqBankName,'') ChqBankName,BankMst.ClrDate,isnull(BankMst.Amount,0) Amount, isnull(BankMst.AdjBills,'') AdjBills, isnull(BankMst.Remarks,'') Remarks, isnull(CostProMst.CostProName,'') ProjectName, isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccCode,'') AccCode,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName," + " isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.CstNo,'') CstNo, " + " isnull(AccMst.Tan,'') TanNo,isnull(AccMst.Pan,'') PanNo, " + " isnull(TdsTypeMst.TdsTypeName,'') TdsTypeName, " + " isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName," +
                " isnull(BillAccMst.AccName,'') BillPartyName,isnull(AdjBillMst.VouNo,0) BillNo,AdjBillMst.Date BillDate,isnull(AdjBillMst.VouChr,'') VouChr," +
                " case when isnull(Year(BankMst.ChqDate),0) > 2000 then DATEDIFF(DAY, AdjBillMst.Date,BankMst.ClrDate) end ClrDays, case when isnull(Year(BankMst.ChqDate),0) > 2000 then DATEDIFF(DAY, AdjBillMst.Date,BankMst.Date) end RecDays," +
                " isnull(AdjBillMst.Amount,0) BillAmt, isnull(sum(BankDet.AdjAmt),0) AdjAmt,isnull(sum(BankDet.AcEfctTotAdd),0) + isnull(sum(BankDet.TotAdd),0) TotAdd,isnull(sum(BankDet.AcEfctTotLess),0) + isnull(sum(BankDet.TotLess),0) TotLess," +
                " isnull(AdjBillMst.PrevRecAmt,0) PrevRecAmt,isnull(AdjBillMst.PrevReturnAmt,0) PrevReturnAmt,isnull(AdjBillMst.PrevTotAdd,0) PrevTotAdd,isnull(AdjBillMst.PrevTotLess,0) PrevTotLess," +
                " isnull(AdjBillMst.Amount,0) - " +
                " ( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0) + isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0)) NetOsAmt," + zStrAm1 +
                " datediff(d,BankMst.Date,convert(date," + BaseClass.v2c(Extension.Tostring(TDate), "D") + ") ) as Days," +
                " convert(nvarchar,case when Month(BankMst.Date) > 3 then RIGHT(CONCAT('0',(Month(BankMst.Date) - 3)),2) else " +
                " RIGHT(CONCAT('0',(Month(BankMst.Date) + 9)),2) end ) + '-' + DateName(month,BankMst.Date) as MonthName," +
                " isnull(BankMst.Mode,'') Mode,isnull(BankMst.Mode,'') Code,isnull(BankMst.Entry,'') Entry,'Liabrary.frmBankEntry' FormName," +
                " isnull(UserMst.Username,'') Username, isnull(BankMst.BankId,0) RecordId" +
                " From " + GlobalVars.gCurDatabase + ".dbo.BankDet" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.BankMst on BankMst.BankId = BankDet.BankId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = BankMst.AccId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = BankMst.ChqBankId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = BankMst.BookId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = BankMst.CostProId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.TdsTypeMst on TdsTypeMst.TdsTypeId = AccMst.TdsTypeId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId" +
                " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = BankMst.CrtBy" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BillAccMst on BillAccMst.AccId = BankDet.BillAccId"
                + WhrCndtn +
            " group by isnull(BookMst.AccName,''),isnull(BookMst.AccCode,''),isnull(BankMst.SlipNo,0)," +
                " isnull(BankMst.Voucher,0),BankMst.Date,isnull(BankMst.AdjBill,''), isnull(BankMst.ChqName,''),isnull(BankMst.ChqNo,''),BankMst.ChqDate, isnull(ChqBankMst.ChqBankName,''),BankMst.ClrDate,isnull(BankMst.Amount,0), isnull(BankMst.AdjBills,''), isnull(BankMst.Remarks,''), isnull(CostProMst.CostProName,''), isnull(AccMst.AccName,''),isnull(AccMst.AccCode,''),isnull(CategoryMst.CategoryName,''),isnull(AreaMst.AreaName,''),isnull(CityMst.CityName,''), isnull(AccMst.GstNo,''),isnull(AccMst.CstNo,''), " +
                " isnull(AccMst.Tan,''),isnull(AccMst.Pan,''),isnull(TdsTypeMst.TdsTypeName,''), isnull(AcGrpMst.AcGrpName,''), isnull(AgentMst.AccName,'')," + zStrAm2 +
                " isnull(BankMst.Mode,''),isnull(BankMst.Entry,''),isnull(UserMst.Username,''),isnull(BankMst.BankId,0),isnull(BillAccMst.AccName,''), " +
                " isnull(AdjBillMst.VouNo,0),isnull(AdjBillMst.VouChr,''),AdjBillMst.Date," +
                " isnull(AdjBillMst.Amount,0),isnull(AdjBillMst.PrevRecAmt,0),isnull(AdjBillMst.PrevReturnAmt,0),isnull(AdjBillMst.PrevTotAdd,0),isnull(AdjBillMst.PrevTotLess,0)," +
                " isnull(AdjBillMst.RecAmt,0),isnull(AdjBillMst.ReturnAmt,0), case when isnull(Year(BankMst.ChqDate),0) > 2000 then DATEDIFF(DAY, BankMst.ClrDate,AdjBillMst.Date) end" +
                " order by isnull(BankMst.Voucher,0)";
            DataTable dtbLed = new DataTable();
            BaseClass.FillTable(dtbLed, strSql);

            // Each entry holds a field name, an aggregate and a number format, and the names must
            // match column aliases in the query.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "Amount", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "AdjAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "TotAdd", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "TotLess", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PrevRecAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PrevReturnAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PrevTotAdd", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PrevTotLess", "Sum", "0.000" });
            // NetOsAmt per row is the bill amount minus earlier and current returns and receipts.
            // For example, 1000 - (50 + 0 + 300 + 200) = 450.
            SumRowFieldNames.Add(new string[] { "NetOsAmt", "Sum", "0.000" });
            // Days is averaged rather than summed, because summing day counts across rows has no
            // meaning.
            SumRowFieldNames.Add(new string[] { "Days", "Avg", "0.000" });
            foreach (string[] zarr in GoneAmInChq)
            {
                // The key is the same trimmed caption used as the SQL alias, so each extra amount
                // column gets its own sum with two decimals.
                SumRowFieldNames.Add(new string[] { Extension.Tostring(zarr[1]).Trim(), "Sum", "0.00" });
            }

            string zCompName = GlobalVars.gcCompName.ToUpper();
            string zCompAdd = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
            // The heading reads Payment when chkPayment is checked and the receive wording
            // otherwise, followed by the period FDate to TDate as short dates.
            string zHeading = "Cash/Bank " + (chkPayment.Checked ? "Payment" : "Recieve") + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            // Each title row holds text, font name, size, colour, an empty fifth value and a
            // style.
            TitleRows.Add(new string[] { zCompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { zCompAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { zHeading, "Arial New", "10", "DarkGreen", "", "" });

            ResetGroupBy(ref dtbLed, null);
            // The layout call with true comes before the data is bound and the call with false
            // comes after it, and the grand total row is set last, once the grid holds the rows.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dtbLed.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        private void txtFDate_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void zalverioLabel2_Click(object sender, EventArgs e)
        {

        }
    }
}
