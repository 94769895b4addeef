/*
 * Fills a set of filter lists for a sale challan register and reports one grid row per challan
 * with its line totals. On load, each multi-select combo is filled from a master table in the
 * current database, and the date boxes are set to the financial year. On Show, the selected ids,
 * the date range and the All/Close/Pending choice are joined into a WHERE clause. That clause goes
 * into one grouped query over the challan detail rows joined to their header and master tables.
 * The result then passes through the inherited grid helpers for grouping, layout, binding and a
 * grand total row. The date and id fields are rewritten on every Show and are shared between that
 * handler and the title text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    /// <summary>
    /// Report form built on RepOptions, whose inherited grid, buttons, split container and title
    /// and sum lists are used here; only btnShow is wired to a handler in this class.
    /// </summary>
    public class RepSaleChln : RepOptions
    {
        /// <summary>
        /// Bounds of the report period; set from the financial year on load and read again from the
        /// text boxes on every Show.
        /// </summary>
        private DateTime FDate, TDate;
        /// <summary>
        /// Id lists from the last Show, one per filter combo; an empty string means that combo adds
        /// no condition to the query.
        /// </summary>
        private string AccIds = "", AcGrpIds = "", AgentIds = "", BookIds = "", CityIds = "", AreaIds = "", CategoryIds = "", CostProIds = "";
        public RepSaleChln()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler wired in InitializeComponent; FillComboFromXml(false) runs before the
        /// filter lists and default dates are set.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }
        private void RepOptionsLoad()
        {
            // Starts with All selected, so neither the Close nor the Pending condition is added
            // until the user changes it.
            rboAll.Checked = true;
            DataTable dtbl1;
            dtbl1 = new DataTable();
            // Every list query returns a ColChk column of 0, a display name and an id, with isnull
            // turning null names into '' and null ids into 0; books are only accounts whose
            // AccType is 'SALES BOOK'.
            var sqlSc = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                                             " where isnull(AccMst.AccType,'') = 'SALES BOOK' " +
                                             " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbl1, sqlSc);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtbl1;
            // Clears the selection so that no filter value is picked when the form opens.
            cboBookId.SelectedIndex = -1;

            DataTable dtbl2;
            dtbl2 = new DataTable();
            // Lists every account with no type filter; the Address column joins block, landmark,
            // street, area and city with spaces, so missing parts leave extra blanks.
            sqlSc = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                                             " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                                             " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                                             " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbl2, sqlSc);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtbl2;
            cboAccId.SelectedIndex = -1;

            DataTable dtbl3;
            dtbl3 = new DataTable();
            sqlSc = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtbl3, sqlSc);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtbl3;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dtbl4;
            dtbl4 = new DataTable();
            // Agents are accounts whose AccType is 'Agent'; they are shown and later filtered
            // through SaleChlnMst.AgentId.
            sqlSc = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                                             " where isnull(AccType,'') = 'Agent' " +
                                             " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbl4, sqlSc);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtbl4;
            cboAgentId.SelectedIndex = -1;

            DataTable dtbl5;
            dtbl5 = new DataTable();
            sqlSc = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                                             " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dtbl5, sqlSc);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtbl5;
            cboCityId.SelectedIndex = -1;

            DataTable dtbl6;
            dtbl6 = new DataTable();
            sqlSc = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                                             " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dtbl6, sqlSc);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dtbl6;
            cboAreaId.SelectedIndex = -1;

            DataTable dtbl7;
            dtbl7 = new DataTable();
            sqlSc = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst " +
                                             " order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(dtbl7, sqlSc);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = dtbl7;
            cboCategoryId.SelectedIndex = -1;

            DataTable dtbl8;
            dtbl8 = new DataTable();
            // The project list uses the same name and id columns that the designer already set on
            // cboCostProId.
            sqlSc = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,isnull(CostProMst.CostProId,0) CostProId from " + GlobalVars.gCurDatabase + ".dbo.CostProMst " +
                    " order by isnull(CostProMst.CostProName,'')";
            BaseClass.FillTable(dtbl8, sqlSc);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = dtbl8;
            cboCostProId.SelectedIndex = -1;

            // The defaults go through ToShortDateString and back through ToDateTime, so FDate and
            // TDate hold exactly what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Read again because the user may have edited the masked date boxes after load.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            AccIds = GetIds(cboAccId);
            // "where 1 = 1" lets every later condition start with " And" whether or not one came
            // before it. sqlSc1 gets only the date condition and is passed to GetAdLsFlds; sqlSc
            // gets all filters.
            var sqlSc = " where 1 = 1";
            var sqlSc1 = " where 1= 1";
            // The text from GetIds is placed inside In ( ) as it stands; for a returned list such
            // as 3,7 the clause becomes " And AccMst.AccId In (3,7)".
            if (AccIds != "")
            { sqlSc = sqlSc + " And AccMst.AccId In (" + AccIds + ")"; }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            { sqlSc = sqlSc + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")"; }
            AgentIds = GetIds(cboAgentId);
            // Agent, book and project are matched on challan header columns, while account, group,
            // city, area and category are matched on the party's AccMst row.
            if (AgentIds != "")
            { sqlSc = sqlSc + " And SaleChlnMst.AgentId In (" + AgentIds + ")"; }
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            { sqlSc = sqlSc + " And SaleChlnMst.BookId In (" + BookIds + ")"; }
            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            { sqlSc = sqlSc + " And AccMst.CityId In (" + CityIds + ")"; }
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            { sqlSc = sqlSc + " And AccMst.AreaId In (" + AreaIds + ")"; }
            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            { sqlSc = sqlSc + " And AccMst.CategoryId In (" + CategoryIds + ")"; }
            CostProIds = GetIds(cboCostProId);
            if (CostProIds != "")
            { sqlSc = sqlSc + " And SaleChlnMst.CostProId In (" + CostProIds + ")"; }
            // The date range is applied only when both years are later than 1911; otherwise
            // neither clause gets a date condition and all dates are included. convert(date, ...)
            // compares on the calendar day, so challans on TDate are included.
            if ((FDate.Year > 1911) && (TDate.Year > 1911))
            {
                sqlSc = sqlSc + " And convert(date,SaleChlnMst.ChlDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") +
                    " And " + BaseClass.v2c(TDate.Tostring(), "D");
                sqlSc1 = sqlSc1 + " And convert(date,SaleChlnMst.ChlDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") +
                    " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }
            // A challan detail row counts as closed when a SaleDet row points back to it, and as
            // pending when none does. The test runs per detail row before grouping, so a challan
            // with both kinds of lines appears under Close and under Pending, each time with only
            // the matching lines summed.
            if (rboClose.Checked)
            {
                sqlSc = sqlSc + " And isnull(SaleDet.SaleChlnDetId,0) > 0";
            }
            if (rboPending.Checked)
            {
                sqlSc = sqlSc + " And isnull(SaleDet.SaleChlnDetId,0) = 0";
            }

            // Each returned entry is used as [0] for a SaleChlnMst column name and [1] for its
            // caption; only the date part of the filter is passed here.
            var dtLst = BaseClass.GetAdLsFlds("SaleChlnMst", sqlSc1);
            var strAdFld = ""; var strAdFldHide = "";
            foreach (var strCols in dtLst)
            {
                // Each extra column is rounded to whole units and named by its trimmed caption.
                // The same isnull expression, without the alias, is added to strAdFldHide so that
                // the GROUP BY lists every non-aggregated column; each piece ends with a comma
                // because more columns follow it in both strings.
                strAdFld = strAdFld + " Round( isnull(SaleChlnMst." + strCols[0] + ",0),0) as [" + strCols[1].Tostring().Trim() + "],";
                strAdFldHide = strAdFldHide + "isnull(SaleChlnMst." + strCols[0] + ",0),";
            }
            // Starts from SaleChlnDet, so a header with no detail lines does not appear. Rows are
            // grouped by every header and master column shown, so Pcs, Qty, Weight and Amount are
            // summed and Rate is averaged (rounded to 2) across a challan's lines. The header
            // totals such as TAmt and TGAmt are grouped, not summed, so each appears once per row.
            // AccMst is joined under four names for party, delivery party, agent and book, and
            // rows are ordered by challan number.
            sqlSc = "Select isnull(SaleChlnMst.ChlNo,0) ChlNo,isnull(SaleChlnMst.OrdNo,0) OrdNo, " +
                    " SaleChlnMst.ChlDt ChlDate,isnull(SaleChlnMst.TaxType,'') TaxType,isnull(AccMst.AccName,'') AccName, " +
                    " isnull(SaleChlnMst.eBillNo,'') eBillNo,SaleChlnMst.eBillDt, convert(varchar(10),SaleChlnMst.PayDt,3) PayDt, " +
                    " SaleChlnMst.ApprovalDt ApprovalDt,  " +
                    " isnull(AcGrpMst.AcGrpName,'') AcGrpName,  " +
                    " isnull(CostProMst.CostProName,'') ProjectName," +
                    " isnull(AgentMst.AccName,'') AgentName, " +
                    " isnull(CityMst.CityName,'') City, " +
                    " isnull(AreaMst.AreaName,'') AreaName,isnull(CategoryMst.CategoryName,'') CategoryName, " +
                    " isnull(DAccMst.AccName,'') DAccName,isnull(DAccMst.NewGstNo,'') DNewGstNo,isnull(DStateMst.StateName,'') DStateName, " +
                    " isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress, " +
                    " isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo, " +
                    " isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, " +
                    " isnull(DriverMst.MobNo,'') DriverMobNo,isnull(HasteMst.HasteName,'') HasteName, " +
                    " isnull(SaleChlnMst.TAmt,0) TAmt,isnull(SaleChlnMst.TDiscAmt,0) TDiscAmt,isnull(SaleChlnMst.TDisc1Amt,0) TDisc1Amt, " +
                    " isnull(SaleChlnMst.TDisc2Amt,0) TDisc2Amt,isnull(SaleChlnMst.TVatAmt,0) TVatAmt,isnull(SaleChlnMst.TCessAmt,0) TCessAmt, " +
                    " isnull(SaleChlnMst.TGAmt,0) TGAmt,isnull(sum(SaleChlnDet.Pcs),0) Pcs, isnull(sum(SaleChlnDet.Qty),0) Qty, isnull(sum(SaleChlnDet.Weight),0) Weight," +
                    " Round(isnull(avg(SaleChlnDet.Rate),0),2) AvgRate, isnull(sum(SaleChlnDet.Amount),0) Amount,isnull(SaleChlnMst.Remark,'') Remark, "
                    + " convert(varchar(10),SaleChlnMst.DispDt,3) DispDt, convert(char(5),SaleChlnMst.DispTime,108) DispTime,"
                    + strAdFld + " isnull(SaleChlnMst.LrNo,'') LrNo,convert(varchar(10),SaleChlnMst.LrDt,3) LrDt"
                + " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleChlnMst.VehicleId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = SaleChlnMst.DriverId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = SaleChlnMst.CostProId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleChlnMst.DAccId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleChlnMst.AgentId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleChlnMst.BookId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst HasteMst on HasteMst.HasteId = SaleChlnMst.HasteId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet SaleDet on SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId" + sqlSc +
                " group by isnull(SaleChlnMst.ChlNo,0),isnull(SaleChlnMst.OrdNo,0), SaleChlnMst.ChlDt,isnull(SaleChlnMst.TaxType,'') , " +
                " isnull(SaleChlnMst.eBillNo,''),SaleChlnMst.eBillDt, convert(varchar(10),SaleChlnMst.PayDt,3), SaleChlnMst.ApprovalDt," +
                " isnull(AccMst.AccName,''), isnull(CostProMst.CostProName,''),isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(SaleChlnMst.Remark,''), " +
                " isnull(DAccMst.AccName,''),isnull(DAccMst.NewGstNo,''),isnull(DStateMst.StateName,'')," +
                " isnull(CityMst.CityName,'') , isnull(AreaMst.AreaName,'') ,isnull(CategoryMst.CategoryName,'')," +
                " isnull(VehicleMst.VehicleNumber,'') ,isnull(VehicleMst.Owner,'') ,isnull(VehicleMst.Address,'') , isnull(VehicleMst.RTO,'') ," +
                " isnull(VehicleMst.MobNo,'') ,isnull(VehicleMst.EngineNo,'') , isnull(VehicleMst.ChasisNo,'') ,isnull(DriverMst.DriverName,'') ," +
                " isnull(DriverMst.LicNo,'') , isnull(DriverMst.MobNo,'') ,isnull(HasteMst.HasteName,''), " +
                " isnull(SaleChlnMst.Lrno,''),convert(varchar(10),SaleChlnMst.LrDt,3), " +
                " convert(varchar(10),SaleChlnMst.DispDt,3), convert(char(5),SaleChlnMst.DispTime,108)," + strAdFldHide +
             " isnull(SaleChlnMst.TAmt,0),isnull(SaleChlnMst.TDiscAmt,0),isnull(SaleChlnMst.TDisc1Amt,0), " +
                " isnull(SaleChlnMst.TDisc2Amt,0),isnull(SaleChlnMst.TVatAmt,0),isnull(SaleChlnMst.TCessAmt,0), " +
                " isnull(SaleChlnMst.TGAmt,0)" +
                " order by isnull(SaleChlnMst.ChlNo,0)";
            // The finished SQL replaces the filter text in sqlSc and is run here into a new table
            // each time Show is pressed.
            var dtbl = new DataTable();
            BaseClass.FillTable(dtbl, sqlSc);

            GetCustomFields(dtbl);

            // Each entry names a column, the aggregate to apply ("Sum") and the format "0.00";
            // these are the quantity, amount and header total columns of the query.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amount", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TDiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TDisc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TDisc2Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TVatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TGAmt", "Sum", "0.00" });

            // Title lines are company name in capitals, the two address lines joined with a space,
            // and the period from FDate to TDate.
            var str1 = GlobalVars.gcCompName.ToUpper();
            var str4 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            var str2 = "Sale Challan For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title array gives text, font name, size, colour, an empty fifth value and a
            // style ("Bold" or empty).
            TitleRows.Add(new string[] { str1, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { str4, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { str2, "Arial New", "10", "Black", "", "" });

            // Grouping is reset on the new table, layout is applied before and after binding the
            // table's DefaultView, and the grand total row is added last once the grid holds the
            // data.
            ResetGroupBy(ref dtbl, null);
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dtbl.DefaultView, String.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }
        #region Designer
        /// <summary>
        /// Container passed to each custom control's constructor in InitializeComponent and
        /// disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Three radio buttons choose the line state: All adds no condition, Close keeps billed
        /// detail lines and Pending keeps unbilled ones.
        /// </summary>
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        /// <summary>
        /// Multi-select filter combos; each is filled on load and read through GetIds on Show.
        /// </summary>
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        /// <summary>
        /// Masked date boxes using the mask 00/00/0000; their text is converted with ToDateTime
        /// into FDate and TDate.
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
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;

        /// <summary>
        /// Disposes the components container only when called with disposing true and the container
        /// exists, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboCategoryId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.cboCostProId = new Liabrary.ZalverioMultiCombo(this.components);
            this.lblProject = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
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
            // cboStyle
            // 
            this.cboStyle.Size = new System.Drawing.Size(191, 26);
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
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboCostProId);
            this.splitContainer1.Panel1.Controls.Add(this.lblProject);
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
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 143;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(1121, 90);
            this.rboAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(44, 22);
            this.rboAll.TabIndex = 7;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(1178, 90);
            this.rboClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(68, 22);
            this.rboClose.TabIndex = 8;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboPending
            // 
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(1254, 91);
            this.rboPending.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(82, 22);
            this.rboPending.TabIndex = 9;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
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
            this.cboAgentId.Location = new System.Drawing.Point(455, 74);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.cboAccId.Location = new System.Drawing.Point(455, 41);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.cboAcGrpId.Location = new System.Drawing.Point(100, 74);
            this.cboAcGrpId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.cboBookId.Location = new System.Drawing.Point(100, 41);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(251, 26);
            this.cboBookId.TabIndex = 2;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(386, 49);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(65, 17);
            this.zalverioLabel7.TabIndex = 183;
            this.zalverioLabel7.Text = "Account";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(26, 82);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(69, 17);
            this.zalverioLabel4.TabIndex = 182;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(50, 47);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel6.TabIndex = 181;
            this.zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(12, 13);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel1.TabIndex = 180;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(100, 8);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.zalverioLabel3.Location = new System.Drawing.Point(401, 80);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(50, 17);
            this.zalverioLabel3.TabIndex = 179;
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
            this.txtTDate.Location = new System.Drawing.Point(247, 8);
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.zalverioLabel2.Location = new System.Drawing.Point(216, 13);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(29, 17);
            this.zalverioLabel2.TabIndex = 178;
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
            this.cboCategoryId.Location = new System.Drawing.Point(701, 108);
            this.cboCategoryId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(165, 26);
            this.cboCategoryId.TabIndex = 8;
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(618, 115);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(72, 17);
            this.zalverioLabel11.TabIndex = 189;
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
            this.cboAreaId.Location = new System.Drawing.Point(455, 108);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(147, 26);
            this.cboAreaId.TabIndex = 7;
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(409, 115);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel12.TabIndex = 188;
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
            this.cboCityId.Location = new System.Drawing.Point(100, 107);
            this.cboCityId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(251, 26);
            this.cboCityId.TabIndex = 6;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(54, 114);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(35, 17);
            this.zalverioLabel13.TabIndex = 187;
            this.zalverioLabel13.Text = "City";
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
            this.cboCostProId.Location = new System.Drawing.Point(952, 106);
            this.cboCostProId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCostProId.Name = "cboCostProId";
            this.cboCostProId.Size = new System.Drawing.Size(167, 30);
            this.cboCostProId.TabIndex = 244;
            this.cboCostProId.Tag = "";
            this.cboCostProId.ValueMember = "CostProId";
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.BackColor = System.Drawing.Color.Transparent;
            this.lblProject.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProject.Location = new System.Drawing.Point(874, 112);
            this.lblProject.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(73, 17);
            this.lblProject.TabIndex = 245;
            this.lblProject.Text = "Project  :";
            // 
            // RepSaleChln
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "RepSaleChln";
            this.Text = "Sale Challan Register";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
