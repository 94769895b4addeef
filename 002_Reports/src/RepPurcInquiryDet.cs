/*
 * Fills a purchase inquiry detail report form with filter lookups, then turns the user's filter
 * choices into one SQL query over inquiry lines and binds the result to the grid. On load,
 * RepOptionsLoad fills ten multi-select combos from master tables and sets the default date range.
 * On Show, btnShow_Click reads each combo through GetIds and appends an In (...) clause for each
 * non-empty selection. It then adds date and status conditions, runs the grouped query, and
 * configures totals and titles before binding. An item id taken from a combo passed to the second
 * constructor overrides the item selection at every Show.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    public partial class RepPurcInquiryDet : RepOptions
    {
        /// <summary>
        /// Parsed from the date boxes at load and again at each Show; the report title uses them,
        /// while the delivery-days column reads txtTDate's text directly.
        /// </summary>
        DateTime FDate, TDate;
        /// <summary>
        /// Set only by the constructor that takes a combo.
        /// </summary>
        private ZalverioMultiCombo ParamCombo;
        /// <summary>
        /// Stays 0 with the default constructor, so the item filter then comes only from cboItemId;
        /// any value above 0 replaces that selection at Show.
        /// </summary>
        private int nParamItemId;
        /// <summary>
        /// Comma-separated id lists, rebuilt from the combos on every Show click; an empty string
        /// means no filter for that field.
        /// </summary>
        string BookIds = "", AccIds = "", AcGrpIds = "", ItemIds = "", ItemGrpIds = "", AgentIds = "", CityIds = "", AreaIds = "", CategoryIds = "", CostProIds = "";        

        #region Constructors
        /// <summary>
        /// Leaves ParamCombo null and nParamItemId at 0, so the report relies only on the user's
        /// combo choices.
        /// </summary>
        public RepPurcInquiryDet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets a caller fix the report to one item, taken from the combo's first entry.
        /// </summary>
        public RepPurcInquiryDet(ZalverioMultiCombo COMBO)
        {
            InitializeComponent();
            ParamCombo = COMBO;
            // The combo must hold at least one item, or indexing Items[0] throws before the form
            // is shown.
            nParamItemId = Extension.ToInt32(ParamCombo.Items[0]); ;
        }
        #endregion

        #region Events

        /// <summary>
        /// Wired to the form's Load event in the designer.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            // Runs before RepOptionsLoad, so the combo data sources, default dates and the All
            // choice set there are applied after whatever this call restores.
            FillComboFromXml(false);
            RepOptionsLoad();
        }
        #endregion
        #region Methods

        private void RepOptionsLoad()
        {
            // Starts with no status filter; Close and Pending each add a condition at Show.
            rboAll.Checked = true;            

            DataTable dt1 = new DataTable();
            // Only accounts whose AccType is 'PURCHASE BOOK' are offered as books; the constant
            // ColChk column of 0 leads every lookup query in this method.
            string Str = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccMst.AccType,'') = 'PURCHASE BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt1, Str);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            // DisplayMember and ValueMember are set before DataSource so the binding picks up the
            // right columns at once.
            cboBookId.DataSource = dt1;
            // Binding a DataSource selects the first row by default; -1 clears that so no book is
            // preselected.
            cboBookId.SelectedIndex = -1;


            DataTable dt2 = new DataTable();
            // Nulls become '' before joining with spaces, so an account with only a city gives an
            // Address like "   Surat", with leading spaces from the empty parts.
            Str = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join "+ GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt2, Str);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dt2;
            cboAccId.SelectedIndex = -1;


            DataTable dt3 = new DataTable();
            Str = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dt3, Str);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dt3;
            cboAcGrpId.SelectedIndex = -1;


            DataTable dt4 = new DataTable();
            // Agents are accounts with AccType 'Agent', so this list draws on the same AccMst
            // table as the book and account lists.
            Str = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt4, Str);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dt4;
            cboAgentId.SelectedIndex = -1;


            DataTable dt5 = new DataTable();
            Str = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dt5, Str);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dt5;
            cboItemId.SelectedIndex = -1;


            DataTable dt6 = new DataTable();
            Str = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst  order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dt6, Str);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dt6;
            cboItemGrpId.SelectedIndex = -1;


            DataTable dt7 = new DataTable();
            Str = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst  order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dt7, Str);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dt7;
            cboCityId.SelectedIndex = -1;

            DataTable dt8 = new DataTable();
            Str = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst  order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dt8, Str);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dt8;
            cboAreaId.SelectedIndex = -1;


            DataTable dt9 = new DataTable();
            Str = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst  order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(dt9, Str);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = dt9;
            cboCategoryId.SelectedIndex = -1;

            DataTable dt10 = new DataTable();
            Str = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,isnull(CostProMst.CostProId,0) CostProId from " + GlobalVars.gCurDatabase + ".dbo.CostProMst  order by isnull(CostProMst.CostProName,'')";
            BaseClass.FillTable(dt10, Str);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = dt10;
            cboCostProId.SelectedIndex = -1;
            
            
            // Defaults the range to the financial year start through today; the text is parsed
            // back so FDate and TDate match what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = Extension.ToDateTime(txtFDate.Text);
            txtTDate.Text = DateTime.Now.ToShortDateString();
            TDate = Extension.ToDateTime(txtTDate.Text);
        }

        /// <summary>
        /// Builds the WHERE clause filter by filter, runs the grouped query, then sets totals and
        /// titles before binding the grid.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Dates are re-read because the user may have edited the boxes after load.
            FDate = Extension.ToDateTime(txtFDate.Text);
            TDate = Extension.ToDateTime(txtTDate.Text);

            AccIds = GetIds(cboAccId);
            // Starting from 1 = 1 lets every later filter append " And ..." no matter which
            // filters come first or are skipped.
            string Cond = " where 1 = 1";
            if (AccIds != "")
            {
                Cond = Cond + " And AccMst.AccId In (" + AccIds + ")";
            }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                Cond = Cond + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            ItemIds = GetIds(cboItemId);
            // A positive id from the constructor replaces any items picked in cboItemId, and the
            // combo is moved to show that item.
            if (nParamItemId > 0)
            {
                ItemIds = Extension.Tostring(nParamItemId);
                cboItemId.SelectedValue = nParamItemId;
            }
            if (ItemIds != "")
            {
                Cond = Cond + " And ItemMst.ItemId in (" + ItemIds + ")";
            }
            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                // Item groups filter through ItemMst.ItemGrpId rather than a join to ItemGrpMst.
                Cond = Cond + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }
            
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                Cond = Cond + " And PurcInqMst.AgentId In (" + AgentIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                Cond = Cond + " And PurcInqMst.BookId In (" + BookIds + ")";
            }
            
            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                // City, area and category filter on the party account's fields, not on the book or
                // agent.
                Cond = Cond + " And AccMst.CityId In (" + CityIds + ")";
            }
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                Cond = Cond + " And AccMst.AreaId In (" + AreaIds + ")";
            }
            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                Cond = Cond + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }
            CostProIds = GetIds(cboCostProId);
            if (CostProIds != "")
            {
                Cond = Cond + " And PurcInqMst.CostProId In (" + CostProIds + ")";
            }

            // The date condition is added only when both parsed years exceed 1911; otherwise no
            // date limit applies.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if (chkOpening.Checked)
                {
                    // With opening checked, rows whose Code is GOPN or PORD pass whatever their
                    // OrdDt, and all other rows must fall in the range.
                    Cond = Cond + " And ( isnull(PurcInqMst.Code,'') In ('GOPN','PORD') or  convert(date,PurcInqMst.OrdDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") + ")";
                }
                else
                {
                    Cond = Cond + " And convert(date,PurcInqMst.OrdDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
                }
            }
            // Close keeps only lines that matched a row in the PurcOrdDet subquery, that is, lines
            // referenced by at least one order detail.
            if (rboClose.Checked)
            {
                Cond = Cond + " And isnull(PurcOrdDet.PurcInqDetId,0) > 0";
            }
            // Pending keeps only lines with no matching order detail, plus a condition on
            // ApprovalDt.
            if (rboPending.Checked)
            {
                Cond = Cond + " And isnull(PurcOrdDet.PurcInqDetId,0) = 0 And convert(date,PurcInqMst.ApprovalDt,106) > '' ";
            }

            // The PurcOrdDet subquery is made distinct, so each inquiry line joins at most one
            // row; otherwise an inquiry line used by two order lines would have its Pcs, Qty and
            // Amount sums doubled. SQL Server requires every non-aggregated select expression to
            // appear in the group by, so adding a column means repeating its exact expression
            // there, including the DelvDiffDays one with the same date literal. Rows are grouped
            // per order, party, item and descriptive fields; quantities and amounts are summed,
            // while rates and GST percents are averaged.
            string Str = "Select isnull(BookMst.AccName,'') BookName,isnull(PurcInqMst.OrdNo,0) OrdNo, PurcInqMst.OrdDt OrdDate, isnull(AccMst.AccName,'') AccName, " +
                "isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.CstNo,'') CstNo, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, " +
                "isnull(ItemMst.ItemName,'') ItemName, isnull(CityMst.CityName,'') City, isnull(AreaMst.AreaName,'') AreaName,isnull(CategoryMst.CategoryName,'') " + 
                "CategoryName, isnull(ItemMst.HSNCode,'') HSNCode,isnull(ItemMst.ItemCode,'') ItemCode,isnull(UnitMst.UnitName,'') UnitName, " +
                "isnull(ItemMst.PcsPerBox,'') PcsPerBox,isnull(ItemMst.BoxPerCase,'') BoxPerCase, isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotMst.LotNo,'') LotNo," + 
                "isnull(GradeMst.GradeName,'') GradeName, isnull(CostProMst.CostProName,'') ProjectName, convert(varchar(10),PurcInqDet.DispDate,3) DispDate," +
                "convert(varchar(10),PurcInqMst.ApprovalDt,3) ApprovalDt, Round(datediff(d, PurcInqMst.OrdDt, PurcInqDet.DispDate), 0) DispDiffDays, " +
                "Round(datediff(d, " + BaseClass.v2c(Extension.Tostring(txtTDate.Text), "D") + ", PurcInqDet.DispDate), 0) DelvDiffDays, " +
                "isnull(sum(PurcInqDet.Pcs),0) Pcs,isnull(sum(PurcInqDet.Qty),0) Qty, isnull(sum(PurcInqDet.Weight),0) Weight, isnull(sum(PurcInqDet.Cut),0) Cut, " +
                "isnull(Avg(PurcInqDet.Rate),0) Rate,isnull(Avg(PurcInqDet.MstRate),0) MstRate,isnull(Avg(PurcInqDet.Mrp),0) Mrp, isnull(Avg(PurcInqDet.BRate), 0) BRate, " +
                "isnull(PurcInqDet.RateApp,'') RateApp, isnull(sum(PurcInqDet.Amount),0) Amount, " + 
                "isnull(avg(PurcInqDet.SGstPer),0) SGstPer,isnull(avg(PurcInqDet.CGstPer),0) CGstPer,isnull(avg(PurcInqDet.IGstPer),0) IGstPer, " +
                "isnull(sum(PurcInqDet.SGstAmt),0) SGstAmt,isnull(sum(PurcInqDet.CGstAmt),0) CGstAmt,isnull(sum(PurcInqDet.IGstAmt),0) IGstAmt, " +
                "isnull(sum(PurcInqDet.GstGAmt),0) GstGAmt,isnull(sum(PurcInqDet.GAmt),0) GAmt, " +
                "isnull(PurcInqMst.Remark1,'') Remark1,isnull(PurcInqMst.Remark2,'') Remark2,isnull(PurcInqMst.Remark3,'') Remark3, " +
                "isnull(PurcInqMst.Remark4,'') Remark4,isnull(PurcInqMst.Remark5,'') Remark5, " +
                "isnull(PurcInqMst.Remarks,'') Remark,isnull(PurcInqDet.Remarks,'') GridRemarks,isnull(PurcInqMst.Lrno,'') LrNo, " +
                "isnull(PurcInqMst.LocalOgs,'') LocalOgs,isnull(TransportMst.TransportName,'') TransportName " +
                "From " + GlobalVars.gCurDatabase + ".dbo.PurcInqDet " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.PurcInqMst on PurcInqMst.PurcInqId = PurcInqDet.PurcInqId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcInqDet.ItemId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = PurcInqDet.ScreenId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = PurcInqDet.LotId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.GradeMst GradeMst on GradeMst.GradeId = PurcInqDet.GradeId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcInqMst.AccId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcInqMst.BookId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = PurcInqMst.CostProId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcInqMst.AgentId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcInqMst.TransportId " +
                "left join (select distinct PurcInqDetId from " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet) PurcOrdDet " + 
                " on PurcOrdDet.PurcInqDetId = PurcInqDet.PurcInqDetId" +
                Cond + " " + 
                "group by isnull(PurcInqMst.OrdNo,0), PurcInqMst.OrdDt, isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AccMst.GstNo,''),isnull(AccMst.CstNo,''), " +
                "isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(ItemMst.ItemName,''), isnull(PurcInqMst.Remark1,''),isnull(PurcInqMst.Remark2,''),isnull(PurcInqMst.Remark3,''), " +
                "isnull(PurcInqMst.Remark4,''),isnull(PurcInqMst.Remark5,''), isnull(PurcInqMst.Remarks,''), isnull(CityMst.CityName,'') , isnull(AreaMst.AreaName,'') ," +
                "isnull(CategoryMst.CategoryName,''), isnull(ItemMst.HSNCode,''),isnull(ItemMst.ItemCode,''),isnull(UnitMst.UnitName,''), isnull(ItemMst.PcsPerBox,''),isnull(ItemMst.BoxPerCase,''), " +
                "isnull(ScreenMst.ScreenName,''),isnull(LotMst.LotNo,''),isnull(GradeMst.GradeName,''), isnull(CostProMst.CostProName,''), " +
                "convert(varchar(10),PurcInqDet.DispDate,3),convert(varchar(10),PurcInqMst.ApprovalDt,3), Round(datediff(d, PurcInqMst.OrdDt, PurcInqDet.DispDate), 0), " +
                "Round(datediff(d, " + BaseClass.v2c(Extension.Tostring(txtTDate.Text), "D") + ", PurcInqDet.DispDate), 0), isnull(PurcInqMst.Lrno,''),isnull(PurcInqMst.LocalOgs,''),isnull(TransportMst.TransportName,''), " +
                "isnull(PurcInqDet.RateApp,''),isnull(PurcInqDet.Remarks,'') order by isnull(PurcInqMst.OrdNo,0)";
            // DispDiffDays counts days from OrdDt to DispDate, and DelvDiffDays from the To date
            // to DispDate; with To on the 10th and DispDate on the 15th, DelvDiffDays is 5, and a
            // DispDate before To gives a negative value. Style 3 formats the text dates as
            // dd/mm/yy.
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, Str);
            // Called after the query fills dt and before the totals and grid setup, so they see
            // any changes it makes.
            GetCustomFields(dt);

            // Each entry is a field name, the aggregate to apply and a number format; the group
            // colour is set alongside.
            SumRowGroupColorName = "LightBlue";            
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amount", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GstGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ChlnPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ChlnQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ChlnWeight", "Sum", "0.00" });
            
            SumRowFieldNames.Add(new string[] { "BillPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillWeight", "Sum", "0.00" });
                        
            SumRowFieldNames.Add(new string[] { "BalPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalWeight", "Sum", "0.00" });
            
            // BillRateDiff is averaged, as a rate difference, while its amount column is summed.
            SumRowFieldNames.Add(new string[] { "BillRateDiff", "Avg", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillRateDiffAmt", "Sum", "0.00" });
            
            // The company name is upper-cased for the first title line; the second joins the two
            // address lines with a space.
            string Header = GlobalVars.gcCompName.ToUpper();
            string Header1 = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
            // Built from FDate and TDate as parsed at this Show, so it matches the range used in
            // the filter.
            string Header2 = "Purchase Order Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            // Each title row lists text, font name, size, colour, an empty entry and a style, with
            // Bold on the first two lines only.
            TitleRows.Add(new string[] { Header, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Header1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Header2, "Arial New", "10", "Black", "", "" });

            // Called on dt before binding, with null passed as its second argument.
            ResetGroupBy(ref dt, null);
            
            // The layout call is made with true before binding and false after it; keep
            // SetDataBinding between the two.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            // Called last, after the grid is bound to the view of dt.
            SetGrandTotalRow();
        }

        private void btnSaveSettings_Click(object sender, EventArgs e)
        {

        }

        #endregion
    }
}
