/*
 * Builds a purchase-return register and lets the user set or clear GST 3B dates on the listed
 * returns. On load, the filter combos are filled from master tables and the date range is set to
 * the financial year. Show turns the chosen filters into a WHERE clause, runs one grouped query
 * over return detail lines and binds the result to the inherited grid with title and sum rows. The
 * 3B date box and a Space key on a grid cell then write to PurcRtnMst, using the PurcRtnId of rows
 * that Show loaded, so they only act after Show has filled the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xceed.Grid;
using Liabrary;

namespace Reports
{
    public partial class RepPurcRtn : RepOptions
    {
        public RepPurcRtn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Report range, parsed from txtFDate and txtTDate at load and again on every Show; TDate
        /// also sets the end point of the Days column.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        /// <summary>
        /// Comma-separated id lists returned by GetIds for each multi-select combo, refreshed on
        /// every Show; an empty string means no filter on that column.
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
        /// Fills the combos from saved settings before RepOptionsLoad rebinds them to fresh tables
        /// and picks the default dates.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        private void RepOptionsLoad()
        {
            // All is the default, so a new report adds no Status filter.
            rboAll.Checked = true;

            #region Filling cboBookId

            // Each combo in this method gets a table whose first column is a ColChk of 0, then the
            // display text, then the id. SelectedIndex of -1 leaves nothing picked.
            var dt1 = new DataTable();
            // Books are accounts whose AccType is not in the listed party types, so parties and
            // agents stay out of this list.
            var qry = "" +
            "select 0 as ColChk," +
            "isnull(AccMst.AccName,'') BookName," +
            "isnull(AccMst.AccId,0) BookId " +
            "from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where AccMst.AccType Not In" +
            "('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') " +
            "order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(dt1, qry);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dt1;
            cboBookId.SelectedIndex = -1;

            #endregion

            #region Filling cboAccId

            var dt2 = new DataTable();
            // The address is built by joining block, landmark, street, area and city with spaces,
            // with blanks for missing parts. The left joins keep accounts that have no area or
            // city.
            qry = "" +
            "select 0 as ColChk," +
            "isnull(AccMst.AccName,'') AccName," +
            "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + " +
            "' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + " +
            "isnull(CityMst.CityName,'') as Address," +
            "isnull(AccMst.AccId,0) AccId " +
            "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
            "order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(dt2, qry);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dt2;
            cboAccId.SelectedIndex = -1;
            #endregion

            #region Filling cboAcGrpId

            var dt3 = new DataTable();
            qry = "" +
            "Select 0 as ColChk," +
            "isnull(AcGrpMst.AcGrpName,'') AcGrpName," +
            "isnull(AcGrpMst.AcGrpId,0) AcGrpId " +
            "From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";

            BaseClass.FillTable(dt3, qry);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dt3;
            cboAcGrpId.SelectedIndex = -1;
            #endregion

            #region Filling cboAgentId

            var dt4 = new DataTable();
            // Agents are the AccMst rows whose AccType is 'Agent'.
            qry = "" +
            "select 0 as ColChk," +
            "isnull(AccMst.AccName,'') AgentName," +
            "isnull(AccMst.AccId,0) AgentId " +
            "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
            " where isnull(AccType,'') = 'Agent' " +
            "order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(dt4, qry);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dt4;
            cboAgentId.SelectedIndex = -1;

            #endregion

            #region Filling cboCityId

            var dt5 = new DataTable();
            qry = "" +
            "select 0 as ColChk," +
            "isnull(CityMst.CityName,'') CityName," +
            "isnull(CityMst.CityId,0) CityId " +
            "from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
            " order by isnull(CityMst.CityName,'')";

            BaseClass.FillTable(dt5, qry);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dt5;
            cboCityId.SelectedIndex = -1;

            #endregion

            #region Filling cboAreaId

            var dt6 = new DataTable();
            qry = "" +
            "select 0 as ColChk," +
            "isnull(AreaMst.AreaName,'') AreaName," +
            "isnull(AreaMst.AreaId,0) AreaId " +
            "from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
            " order by isnull(AreaMst.AreaName,'')";

            BaseClass.FillTable(dt6, qry);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dt6;
            cboAreaId.SelectedIndex = -1;
            #endregion

            #region Filling cboCategoryId

            var dt7 = new DataTable();
            qry = "" +
            "select 0 as ColChk," +
            "isnull(CategoryMst.CategoryName,'') CategoryName," +
            "isnull(CategoryMst.CategoryId,0) CategoryId " +
            "from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst " +
            " order by isnull(CategoryMst.CategoryName,'')";

            BaseClass.FillTable(dt7, qry);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = dt7;
            cboCategoryId.SelectedIndex = -1;
            #endregion

            #region Filling cboCostProId

            var dt8 = new DataTable();
            qry = "" +
            " Select 0 as ColChk," +
            "isnull(CostProMst.CostProName,'') CostProName," +
            "isnull(CostProMst.CostProId,0) CostProId " +
            "from " + GlobalVars.gCurDatabase + ".dbo.CostProMst " +
            " order by isnull(CostProMst.CostProName,'')";

            BaseClass.FillTable(dt8, qry);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = dt8;
            cboCostProId.SelectedIndex = -1;
            #endregion

            // Both dates are written as text first and then parsed back from the text, so FDate
            // and TDate hold what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();

            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        
        /// <summary>
        /// Runs when the 3B date box is left. After a Yes to the prompt, which defaults to No, it
        /// stamps the typed date on every listed return that has no 3B date yet.
        /// </summary>
        private void txtGST3BDate_Validated(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Do you want to Update GSTR 3B Date ?", "Alert Message!"
               , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            // The update needs the id and 3B date of each return. It stops if the user's saved
            // layout has removed the PurcRtnId or Gst3BDt column.
            if (gridControl1.Columns["PurcRtnId"] == null)
            {
                MessageBox.Show("Please open PurcRtnId field", "Alert Message!");
                return;
            }

            if (gridControl1.Columns["Gst3BDt"] == null)
            {
                MessageBox.Show("Please open Gst3BDt field", "Alert Message!");
                return;
            }

            // Nothing is written unless the typed date's year is after 2000, so a blank or partial
            // entry does no update.
            if (txtGST3BDate.Text.ToDateTime().Year > 2000)
            {
                foreach (Xceed.Grid.DataRow drw in gridControl1.DataRows)
                {
                    // Only rows whose grid 3B date is before 2000 are sent. The rows come from the
                    // last Show, so the filters in force then decide which returns can change.
                    if (drw.Cells["Gst3BDt"].Value.ToDateTime().Year < 2000)
                    {
                        var id = drw.Cells["PurcRtnId"].Value.ToInt32();
                        // The WHERE clause checks the stored date again. isnull(...,0) turns a
                        // null into the SQL Server base date in 1900, so null dates qualify, while
                        // a return given a date since the grid was loaded is left alone. Nothing
                        // here changes the grid rows, so the new dates show after the next Show.
                        BaseClass.ExecuteSQL(" Update " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst " +
                        " set Gst3BDt = " + txtGST3BDate.Text.v2c("D") + 
                        " Where PurcRtnId = " + id + " And Year(isnull(PurcRtnMst.Gst3BDt,0)) < 2000 ");
                    }
                }
            }
        }

        /// <summary>
        /// Reads every filter, builds the register query, fills a table and binds it to the grid
        /// with sum and title rows. It also makes the 3B date column editable and hooks its Space
        /// handler.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            string qry;
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // Starting with 1 = 1 lets each filter below be added as an " And" clause, whether or
            // not any came before. AdlFilter gets only the date range and is used to pick the
            // additional fields.
            string Filter = " where 1 = 1";
            string AdlFilter = " Where 1 = 1";

            // Account, group, city, area and category filters test AccMst, the party joined on
            // PurcRtnMst.AccId. Agent, book and project filters test PurcRtnMst columns.
            if (AccIds != "")
            {
                Filter += " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                Filter += " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                Filter += " And PurcRtnMst.AgentId In (" + AgentIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                Filter += " And PurcRtnMst.BookId In (" + BookIds + ")";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                Filter += " And AccMst.CityId In (" + CityIds + ")";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                Filter += " And AccMst.AreaId In (" + AreaIds + ")";
            }

            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                Filter += " And AccMst.CategoryId In (" + CategoryIds + ")";
            }

            CostProIds = GetIds(cboCostProId);
            if (CostProIds != "")
            {
                Filter += " And PurcRtnMst.CostProId In (" + CostProIds + ")";
            }

            // A blank Against box adds no filter. A chosen value such as PURCHASE must equal
            // EntryFor, with a null EntryFor read as an empty string.
            if (cboEntryFor.Text.Tostring().Trim() != "")
            {
                Filter += " And isnull(PurcRtnMst.EntryFor,'') = " + cboEntryFor.Text.Tostring().v2c("C");
            }

            // The date clause is added only when both parsed years are after 1911; otherwise every
            // date is kept. Converting SerialDt to date drops its time, so a return entered late
            // on the TDate day still falls inside between.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                Filter += " And convert(date,PurcRtnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " +
                    TDate.Tostring().v2c("D");

                AdlFilter += " And convert(date,PurcRtnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " +
                    TDate.Tostring().v2c("D");
            }

            // Close keeps Status 'C'. Pending keeps everything else, including a null Status,
            // because isnull makes it an empty string. All adds neither clause.
            if (rboClose.Checked)
                Filter += " And isnull(PurcRtnMst.Status,'') = 'C'";

            if (rboPending.Checked)
                Filter += " And isnull(PurcRtnMst.Status,'') <> 'C'";

            // Each entry gives a PurcRtnMst column name at index 0 and a caption at index 1.
            var lstFlds = BaseClass.GetAdLsFlds("PurcRtnMst", AdlFilter);
            var strAdlSum = "";
            var strAdlIS = "";
            foreach (var lfld in lstFlds)
            {
                // Each extra field becomes a rounded column named by its caption. Its trailing
                // comma is used up by the BillAmt column that follows it in the select, and
                // strAdlIS's comma by the Lrno term in the group by.
                strAdlSum += " Round( isnull(PurcRtnMst." + lfld[0] + ",0),0) as ["
                    + lfld[1].Tostring().Trim() + "],";

                strAdlIS += "isnull(PurcRtnMst." + lfld[0] + ",0),";
            }

            #region QRY

            // The query reads detail lines and groups them by every master-level value. Each
            // return therefore becomes one row, with Pcs, Qty, Weight and GstGAmt summed over its
            // lines and Rate and MstRate averaged. Adjustments are summed per return in a subquery
            // before the join, so they are counted once however many detail lines exist. BalAmt is
            // NetAmt minus that sum. NewGstNo shows only when the return's date is on or after the
            // account's NewGstDate. GSTType is NON GST for an empty or 'URP' number. MonthName
            // counts months from April: May gives 5-3 = "02-May", January gives 1+9 =
            // "10-January", so the text sorts in year order. Days counts from SerialDt to TDate.
            qry = "" +
"Select isnull(BookMst.AccName,'') BookName,isnull(PurcRtnMst.SerialNo,0) SerialNo,PurcRtnMst.SerialDt,PurcRtnMst.Gst3BDt, " +
"isnull(AccMst.AccName,'') AccName, isnull(PurcRtnMst.EntryFor,'') Against, " +
"isnull(PurcRtnMst.DocNo,'') DocNo,PurcRtnMst.DocDt, " +
"case when convert(date,PurcRtnMst.SerialDt,106) >= convert(date,AccMst.NewGstDate,106) " +
"then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, " +
"case when (isnull(AccMst.NewGSTNo, '') = 'URP' or isnull(AccMst.NewGSTNo, '') = '') " +
"Then 'NON GST' else 'GST' end GSTType,  " +
"isnull(CostProMst.CostProName,'') ProjectName, " +
"isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, " +
"isnull(sum(PurcRtnDet.Pcs),0) Pcs, isnull(StateMst.StateName,'') State,isnull(CityMst.CityName,'') City, " +
"isnull(AreaMst.AreaName,'') AreaName,isnull(CategoryMst.CategoryName,'') CategoryName, " +
"isnull(sum(PurcRtnDet.Qty),0) Qty, isnull(sum(PurcRtnDet.Weight),0) Weight, " +
"Round(isnull(avg(PurcRtnDet.Rate),0),2) AvgRate, Round(isnull(avg(PurcRtnDet.MstRate),0),2) MstRate, " +
"Round(isnull(sum(PurcRtnDet.GstGAmt),0),2) GstGAmt, " +
"isnull(PurcRtnMst.eBillNo,'') eBillNo,PurcRtnMst.eBillDt, " +
"isnull(PurcRtnMst.CurrencyRate,0) CurrencyRate,isnull(PurcRtnMst.CurrencyAmt,0) CurrencyAmt," +
"isnull(CurrencyMst.CurrencyName,'') Currency, " +
"isnull(PurcRtnMst.TAmt,0) TAmt,isnull(PurcRtnMst.TDiscAmt,0) TDiscAmt,isnull(PurcRtnMst.TDisc1Amt,0) TDisc1Amt,isnull(PurcRtnMst.TDisc2Amt,0) TDisc2Amt, " +
"isnull(PurcRtnMst.TVatAmt,0) TVatAmt,isnull(PurcRtnMst.TCessAmt,0) TCessAmt,isnull(PurcRtnMst.TGAmt,0) TGAmt, " +
"isnull(PurcRtnMst.TCSPer,0) TCSPer,isnull(PurcRtnMst.TCSAmt,0) TCSAmt, " +
"isnull(PurcRtnMst.RndOffAmt,0) ROff,isnull(PurcRtnMst.FinalAmt,0) FinalAmt, " +
"isnull(PurcRtnMst.gAmt0,0) gAmt0,isnull(PurcRtnMst.gAmt4,0) gAmt4,isnull(PurcRtnMst.gAmt12,0) gAmt12, " +
"isnull(PurcRtnMst.TSGstAmt,0) TSGstAmt,isnull(PurcRtnMst.TCGstAmt,0) TCGstAmt,isnull(PurcRtnMst.TIGstAmt,0) TIGstAmt, " +
"isnull(PurcRtnMst.Vat0Amt,0) Vat0Amt,isnull(PurcRtnMst.Vat4Amt,0) Vat4Amt,isnull(PurcRtnMst.Vat12Amt,0) Vat12Amt, " +
"isnull(PurcRtnMst.Cess0Amt,0) Cess0Amt,isnull(PurcRtnMst.Cess4Amt,0) Cess4Amt,isnull(PurcRtnMst.Cess12Amt,0) Cess12Amt," +
strAdlSum + " isnull(PurcRtnMst.NetAmt,0) BillAmt," +
"isnull(PurcRtnAdjDet.AdjAmt,0) AdjAmt, " +
"isnull(PurcRtnMst.NetAmt,0) - isnull(PurcRtnAdjDet.AdjAmt,0) as BalAmt," +
"isnull(PurcRtnMst.Remarks,'') Remark, " +
"isnull(PurcRtnMst.Lrno,'') LrNo,isnull(PurcRtnMst.LrDt,'') LrDate,isnull(TransportMst.TransportName,'') TransportName, " +
"datediff(d,PurcRtnMst.SerialDt,convert(date," + TDate.Tostring().v2c("D") + ") ) as Days, " +
"convert(nvarchar,case when Month(PurcRtnMst.SerialDt) > 3 then RIGHT(CONCAT('0',(Month(PurcRtnMst.SerialDt) - 3)),2) " +
"else  RIGHT(CONCAT('0',(Month(PurcRtnMst.SerialDt) + 9)),2) end ) + '-' + DateName(month,PurcRtnMst.SerialDt) as MonthName, " +
"PurcRtnMst.PurcRtnId " +
"From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet " +
"left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = PurcRtnDet.PurcRtnId " +
"left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcRtnMst.CurrencyId " +
"left join ( " +
"select isnull(PurcRtnId,0) PurcRtnId,isnull(Sum(AdjAmt),0) AdjAmt from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnAdjDet " +
"group by isnull(PurcRtnId,0) " +
") PurcRtnAdjDet on PurcRtnAdjDet.PurcRtnId = PurcRtnMst.PurcRtnId " +
"left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccId " +
"left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = PurcRtnMst.CostProId " +
"left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
"left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
"left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
"left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
"left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId " +
"left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
"left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcRtnMst.AgentId " +
"left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcRtnMst.TransportId" +
Filter +
" group by isnull(BookMst.AccName,''),isnull(PurcRtnMst.SerialNo,0),PurcRtnMst.SerialDt,PurcRtnMst.DocDt,isnull(AccMst.AccName,''), " +
"isnull(PurcRtnMst.EntryFor,''),isnull(PurcRtnMst.eBillNo,''),PurcRtnMst.eBillDt, isnull(PurcRtnMst.DocNo,''),isnull(AccMst.NewGstNo,''), " +
"isnull(CostProMst.CostProName,''),AccMst.NewGstDate, isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(PurcRtnMst.NetAmt,0), " +
"isnull(StateMst.StateName,''),isnull(CityMst.CityName,'') , isnull(AreaMst.AreaName,'') ,isnull(CategoryMst.CategoryName,''), " +
"isnull(PurcRtnMst.CurrencyRate,0),isnull(PurcRtnMst.CurrencyAmt,0),isnull(CurrencyMst.CurrencyName,''), " +
"isnull(PurcRtnAdjDet.AdjAmt,0),isnull(PurcRtnMst.Remarks,'')," + strAdlIS +
" isnull(PurcRtnMst.Lrno,''),isnull(PurcRtnMst.LrDt,''),isnull(TransportMst.TransportName,''), " +
"isnull(PurcRtnMst.TAmt,0),isnull(PurcRtnMst.TDiscAmt,0),isnull(PurcRtnMst.TDisc1Amt,0),isnull(PurcRtnMst.TDisc2Amt,0), " +
"isnull(PurcRtnMst.TVatAmt,0),isnull(PurcRtnMst.TCessAmt,0),isnull(PurcRtnMst.TGAmt,0), " +
"isnull(PurcRtnMst.TCSPer,0),isnull(PurcRtnMst.TCSAmt,0), " +
"isnull(PurcRtnMst.RndOffAmt,0),isnull(PurcRtnMst.FinalAmt,0), " +
"isnull(PurcRtnMst.gAmt0,0),isnull(PurcRtnMst.gAmt4,0),isnull(PurcRtnMst.gAmt12,0), " +
"isnull(PurcRtnMst.TSGstAmt,0),isnull(PurcRtnMst.TCGstAmt,0),isnull(PurcRtnMst.TIGstAmt,0), " +
"isnull(PurcRtnMst.Vat0Amt,0) ,isnull(PurcRtnMst.Vat4Amt,0),isnull(PurcRtnMst.Vat12Amt,0), " +
"isnull(PurcRtnMst.Cess0Amt,0),isnull(PurcRtnMst.Cess4Amt,0),isnull(PurcRtnMst.Cess12Amt,0), " +
"PurcRtnMst.Gst3BDt,PurcRtnMst.PurcRtnId " +
"order by isnull(PurcRtnMst.SerialNo,0)";
            #endregion

            var dt = new DataTable();
            BaseClass.FillTable(dt, qry);
            GetCustomFields(dt);


            SumRowGroupColorName = "LightBlue";

            // Each entry is a column, the Sum function and the 0.00 format. The names must match
            // the aliases in the select, or that column gets no total.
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
            SumRowFieldNames.Add(new string[] { "TSGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TIGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat4Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess4Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ROff", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FinalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GstGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CurrencyAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCSAmt", "Sum", "0.00" });
            // Extra fields are totalled under their captions, the same names used as their column
            // aliases in the query.
            foreach (var lfld in lstFlds)
            {
                SumRowFieldNames.Add(new string[] { lfld[1].Tostring().Trim(), "Sum", "0.00" });
            }
            var strComp = GlobalVars.gcCompName.ToUpper();
            var strCompAddr = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            var strListHeading = "Purchase Return For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row gives text, font, size, colour, an empty slot and a style. The third
            // row shows the range the query used.
            TitleRows.Add(new string[] { strComp, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { strCompAddr, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { strListHeading, "Arial New", "10", "Black", "", "" });

            ResetGroupBy(ref dt);

            // The binding sits between the two layout calls, which get true before it and false
            // after it.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dt.DefaultView, String.Empty);
            SetGridLayoutFromXMLString(false);
            
            SetGrandTotalRow();
            // The 3B column exists only if the saved layout keeps it. Removing the handler before
            // adding it leaves a single subscription, however often Show is pressed.
            if (gridControl1.Columns["Gst3BDt"] != null)
            {
                gridControl1.Columns["Gst3BDt"].ReadOnly = false;
                gridControl1.DataRowTemplate.Cells["Gst3BDt"].KeyDown -= new System.Windows.Forms.KeyEventHandler(RepPurcBill_KeyDown);
                gridControl1.DataRowTemplate.Cells["Gst3BDt"].KeyDown += new System.Windows.Forms.KeyEventHandler(RepPurcBill_KeyDown);
            }
        }

        /// <summary>
        /// Space on the current, editable 3B date cell clears the stored date of that row's return,
        /// when the cell holds a date after 2000. Rows that never had a date, or a layout without
        /// PurcRtnId, lead to no update.
        /// </summary>
        private void RepPurcBill_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                DataCell dc = sender as DataCell;

                if (dc != null && !dc.ReadOnly && dc.FieldName == "Gst3BDt" && dc.IsCurrent)
                {
                    CellRow cr = dc.ParentRow;

                    if (cr == null)
                        return;

                    if (cr.ParentGrid.Columns["PurcRtnId"] != null)
                    {
                        if (cr.Cells["Gst3BDt"].Value.ToDateTime().Year > 2000)
                        {
                            var id = cr.Cells["PurcRtnId"].Value.ToInt32();
                            // Only the database row changes; the cell keeps its value until the
                            // next Show.
                            BaseClass.ExecuteSQL("update " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst set Gst3BDt = null " +
                                " Where isnull(PurcRtnId,0) = " + id);

                            MessageBox.Show("Gst3B Date Update in Purchase", "Alert Message!");
                        }
                    }
                }
            }
        }
    }
}
