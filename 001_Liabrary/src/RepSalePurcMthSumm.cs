/*
 * Builds a month-by-month summary of sale and purchase totals as a grid report, on top of the
 * report form it extends. On load, the filter drop-downs are filled from the book, account, group,
 * agent, category, area and city master tables, and the date boxes default to the financial year.
 * Clicking Show reads the dates and each multi-select, and turns every non-empty selection into an
 * IN condition. It then runs one union query over AdjBillMst and binds the result to the inherited
 * grid with sum rows and title rows. The two steps share state through the class fields and the
 * on-screen controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Drawing;

namespace Liabrary
{ 
    public class RepSalePurcMthSumm : RepOptions
    {
        #region VariableDeclaration
        /// <summary>
        /// From and to dates, parsed from the two date boxes at load and again on each Show click;
        /// the report title prints these parsed values.
        /// </summary>
        private DateTime FDate, TDate;
        

        /// <summary>
        /// Comma-separated id lists taken from each multi-select on Show; an empty string means
        /// nothing was chosen, and that filter is left out.
        /// </summary>
        string BookIds = "", AccIds = "", AcGrpIds = "", AgentIds = "", CategoryIds = "", AreaIds = "", CityIds = "";
        #endregion
        #region ControlDeclaration

        /// <summary>
        /// Container that owns every filter control built in InitializeComponent, so Dispose can
        /// release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioMultiCombo cboCategoryId;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioMultiCombo cboCityId;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        #endregion ControlDeclaration

        #region Constructor
        /// <summary>
        /// InitializeComponent creates the filter controls and hooks both Load and the Show button,
        /// so both events are live once the constructor returns.
        /// </summary>
        public RepSalePurcMthSumm()
        {
            InitializeComponent();
        }
        #endregion

        #region FormEvents
        /// <summary>
        /// FillComboFromXml runs first, and RepOptionsLoad then binds data sources and default
        /// values to each filter control.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }
        #endregion
        #region UserDefinedMethods
        /// <summary>
        /// Fills each multi-select from its own master-table query, then sets the date defaults.
        /// Every query returns a leading ColChk column of 0, a display column and an id column, and
        /// each list is bound with SelectedIndex -1 so it opens with no row chosen.
        /// </summary>
        private void RepOptionsLoad()
        {
            rboAll.Checked = true;

            DataTable dt = new DataTable();
            // The book list holds the accounts whose type is SALES BOOK or PURCHASE BOOK; the
            // isnull wrappers turn null names, codes and ids into '' or 0, so the bound table
            // holds no nulls.
            string s = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccCode,'') BookCode,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " where isnull(AccMst.AccType,'') In ('SALES BOOK','PURCHASE BOOK') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt, s);

            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dt;
            cboBookId.SelectedIndex = -1;

            DataTable dt1 = new DataTable();
            // The party list covers SALES and PURCHASE accounts; the left join keeps accounts that
            // have no area, and Address joins block, landmark, street and area name with spaces.
            s = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AccType,'') AccType,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                " where isnull(AccMst.AccType,'') In ('SALES','PURCHASE') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt1, s);

            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dt1;
            cboAccId.SelectedIndex = -1;

            DataTable dt2 = new DataTable();
            s = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dt2, s);

            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dt2;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dt3 = new DataTable();
            // Agents are accounts whose type is exactly 'Agent'.
            s = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                     " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt3, s);

            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dt3;
            cboAgentId.SelectedIndex = -1;

            DataTable dt4 = new DataTable();
            s = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst " +
                     " order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(dt4, s);

            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = dt4;
            cboCategoryId.SelectedIndex = -1;

            DataTable dt5 = new DataTable();
            s = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                     " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dt5, s);

            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dt5;
            cboAreaId.SelectedIndex = -1;

            DataTable dt6 = new DataTable();
            s = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                     " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dt6, s);

            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dt6;
            cboCityId.SelectedIndex = -1;

            // The defaults span the financial year; FDate and TDate are read back from the box
            // text so they match exactly what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

          }
        #endregion
        #region ButtonEvents
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Dates are re-read from the boxes on every click, so edits made after load are picked
            // up.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // Starting with 1 = 1 lets each later condition be appended the same way with And.
            // DymFilter holds the account conditions shared by both halves of the query, while
            // DymFilterDr and DymFilterCr hold the conditions for one side only.
            string DymFilter = " Where 1 = 1";
            string DymFilterDr = "", DymFilterCr = "";
            // A sale is matched on its debit account and a purchase on its credit account, so the
            // chosen accounts go to DrAcId on the sale side and to CrAcId on the purchase side.
            if (AccIds != "")
            {
                DymFilterDr = DymFilterDr + " And AdjBillMst.DrAcId In (" + AccIds + ")";
                DymFilterCr = DymFilterCr + " And AdjBillMst.CrAcId In (" + AccIds + ")";
            }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                DymFilter = DymFilter + " And AccMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                DymFilter = DymFilter + " And AccMst.AgentId In (" + AgentIds + ")";
            }

            BookIds = GetIds(cboBookId);
            // Books sit on the opposite side: the book is the credit account of a sale and the
            // debit account of a purchase. Choosing books 5 and 7 adds CrAcId In (5,7) to sales
            // and DrAcId In (5,7) to purchases.
            if (BookIds != "")
            {
                DymFilterDr = DymFilterDr + " And AdjBillMst.CrAcId In (" + BookIds + ")";
                DymFilterCr = DymFilterCr + " And AdjBillMst.DrAcId In (" + BookIds + ")";
            }

            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                DymFilter = DymFilter + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                DymFilter = DymFilter + " And AccMst.AreaId In (" + AreaIds + ")";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                DymFilter = DymFilter + " And AccMst.CityId In (" + CityIds + ")";
            }

            // The date condition is added only when both years are above 1911; otherwise rows of
            // every date are included.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // Converting to date drops any time part, and between includes both end days.
                DymFilter = DymFilter + " And convert(date,AdjBillMst.Date,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }

            // Each half groups by a month label ordered by financial year: months after March get
            // month minus 3 and the others month plus 9, padded to two digits. April becomes
            // 01-April, January 10-January and March 12-March, so sorting by label runs April to
            // March. The sale half joins accounts on DrAcId and the purchase half on CrAcId, so
            // the shared filters apply to the party on each side. Each half zero-fills the other
            // side's columns so the union lines up, and the outer query sums both halves into one
            // row per month.
            string s = " select A.MonthName,sum(A.SalePcs) SalePcs,sum(A.SaleQty) SaleQty,sum(A.SaleWt) SaleWt,sum(A.SaleCheese) SaleCheese,sum(A.SaleAmt) SaleAmt,"
                + " sum(A.PurcPcs) PurcPcs,sum(A.PurcQty) PurcQty,sum(A.PurcWt) PurcWt,sum(A.PurcCheese) PurcCheese,sum(A.PurcAmt) PurcAmt"
                + " From ( Select right('00' + convert(nvarchar,case when Month(AdjBillMst.Date) > 3 then (Month(AdjBillMst.Date) - 3) else (Month(AdjBillMst.Date) + 9) end),2) + '-' + DateName(month,AdjBillMst.Date) as MonthName, "
                + " isnull(sum(case when isnull(AdjBillMst.Entry,'') = 'SALE' then AdjBillMst.Pcs else 0 end ),0) SalePcs,"
                + " isnull(sum(case when isnull(AdjBillMst.Entry,'') = 'SALE' then AdjBillMst.Qty else 0 end ),0) SaleQty,"
                + " isnull(sum(case when isnull(AdjBillMst.Entry,'') = 'SALE' then AdjBillMst.Wt else 0 end ),0) SaleWt,"
                + " isnull(sum(case when isnull(AdjBillMst.Entry,'') = 'SALE' then AdjBillMst.Cheese else 0 end ),0) SaleCheese,"
                + " isnull(sum(case when isnull(AdjBillMst.Entry,'') = 'SALE' then AdjBillMst.Amount else 0 end ),0) SaleAmt,"
                + " 0.00 PurcPcs, 0.00 PurcQty, 0.000 PurcWt, 0.00 PurcCheese, 0.00 PurcAmt"
                + " From " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = AdjBillMst.DrAcId"
                + DymFilter + DymFilterDr + " And isnull(AdjBillMst.Entry,'') = 'SALE'"
                + " group by right('00' + convert(nvarchar,case when Month(AdjBillMst.Date) > 3 then (Month(AdjBillMst.Date) - 3) else (Month(AdjBillMst.Date) + 9) end),2) + '-' + DateName(month,AdjBillMst.Date)"
                + " Union All "
                + " Select right('00' + convert(nvarchar,case when Month(AdjBillMst.Date) > 3 then (Month(AdjBillMst.Date) - 3) else (Month(AdjBillMst.Date) + 9) end),2) + '-' + DateName(month,AdjBillMst.Date) as MonthName, "
                + " 0.00 SalePcs,"
                + " 0.00 SaleQty,"
                + " 0.000 SaleWt,"
                + " 0.00 SaleCheese, "
                + " 0.00 SaleAmt,"
                + " isnull(sum(case when isnull(AdjBillMst.Entry,'') = 'PURC' then AdjBillMst.Pcs else 0 end ),0) PurcPcs,"
                + " isnull(sum(case when isnull(AdjBillMst.Entry,'') = 'PURC' then AdjBillMst.Qty else 0 end ),0) PurcQty,"
                + " isnull(sum(case when isnull(AdjBillMst.Entry,'') = 'PURC' then AdjBillMst.Wt else 0 end ),0) PurcWt,"
                + " isnull(sum(case when isnull(AdjBillMst.Entry,'') = 'PURC' then AdjBillMst.Cheese else 0 end ),0) PurcCheese,"
                + " isnull(sum(case when isnull(AdjBillMst.Entry,'') = 'PURC' then AdjBillMst.Amount else 0 end ),0) PurcAmt"
                + " From " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = AdjBillMst.CrAcId"
                + DymFilter + DymFilterCr + " And isnull(AdjBillMst.Entry,'') = 'PURC'"
                + " group by right('00' + convert(nvarchar,case when Month(AdjBillMst.Date) > 3 then (Month(AdjBillMst.Date) - 3) else (Month(AdjBillMst.Date) + 9) end),2) + '-' + DateName(month,AdjBillMst.Date)) A"
                + " group by A.MonthName order by A.MonthName";

            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, s);
            // Each entry gives a column, its aggregate and its display format; weight columns use
            // three decimals, matching the 0.000 placeholders in the query.
            SumRowFieldNames.Add(new string[] { "SalePcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SaleWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SaleQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SaleCheese", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SaleAmt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "PurcPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PurcWt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PurcQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PurcCheese", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PurcAmt", "Sum", "0.00" });

            // The title lines show the company name in capitals, the two address lines joined by a
            // space, and the chosen period.
            string compName = (GlobalVars.gcCompName.ToUpper());
            string CompAdd = (GlobalVars.gcCompAdd1.Tostring()).Trim() + " " + GlobalVars.gcCompAdd2;
            string cborange = "Sale Purchase Month Report For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row gives the text, font name, size, colour, an empty field and the
            // style.
            TitleRows.Add(new string[] { compName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { CompAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { cborange, "Arial New", "10", "DarkGreen", "", "" });

            // The layout call with true comes before binding and the call with false after it;
            // SetGrandTotalRow runs last, once the data and layout are in place.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dt.DefaultView, "");
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }
        #endregion

        /// <summary>
        /// Applies grid selection colours, a two-stop horizontal gradient on the row selector pane,
        /// the style box size and the form size. The BeginInit and SuspendLayout calls at the start
        /// are matched by EndInit and ResumeLayout at the end, so the changes apply as one batch.
        /// </summary>
        private void XceedInitializeComponent()
        {
            Xceed.Grid.GradientMap gradientmap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientstop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientstop2 = new Xceed.Grid.GradientStop();

            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();

            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            gradientmap1.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientstop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientstop1.Offset = 0;
            gradientstop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientstop2.Offset = 1;
            gradientmap1.GradientStops.Add(gradientstop1);
            gradientmap1.GradientStops.Add(gradientstop2);
            this.gridControl1.RowSelectorPane.GradientMap = gradientmap1;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;

            this.cboStyle.Size = new System.Drawing.Size(133, 23);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepPurcBill";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Releases the components container, and with it every control registered in it, only when
        /// disposing is true; it then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// Creates the filter controls, each registered with the components container, styles the
        /// inherited grid, and places all filters in the top panel of the inherited split
        /// container. It also sets the tab order of the inherited buttons and wires btnShow.Click
        /// and the Load event. The work sits between BeginInit/SuspendLayout and the matching
        /// EndInit/ResumeLayout calls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            Xceed.Grid.GradientMap gradientmap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientstop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientstop2 = new Xceed.Grid.GradientStop();

            this.rboPending = new ZalverioRadioButton(this.components);
            this.rboClose = new ZalverioRadioButton(this.components);
            this.rboAll = new ZalverioRadioButton(this.components);
            this.cboCategoryId = new ZalverioMultiCombo(this.components);
            this.cboAreaId = new ZalverioMultiCombo(this.components);
            this.cboCityId = new ZalverioMultiCombo(this.components);
            this.cboAgentId = new ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new ZalverioMultiCombo(this.components);
            this.cboAccId = new ZalverioMultiCombo(this.components);
            this.cboBookId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel10 = new ZalverioLabel(this.components);
            this.zalverioLabel9 = new ZalverioLabel(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            this.SuspendLayout();

            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientmap1.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientstop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientstop1.Offset = 0;
            gradientstop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientstop2.Offset = 1;
            gradientmap1.GradientStops.Add(gradientstop1);
            gradientmap1.GradientStops.Add(gradientstop2);
            this.gridControl1.RowSelectorPane.GradientMap = gradientmap1;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 441);
            this.splitContainer1.Panel1.Controls.Add(this.cboCategoryId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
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

            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11F);
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            this.visualGridElementStyle1.OverrideUIStyle = false;

            this.btnShow.TabIndex = 11;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnPreview.TabIndex = 14;
            this.btnSettings.TabIndex = 12;
            this.btnSaveSettings.TabIndex = 13;
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 50);
            this.cboStyle.Location = new System.Drawing.Point(874, 45);
            this.btnExcel.TabIndex = 15;
            this.btnHelp.TabIndex = 16;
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
            this.cboCategoryId.Location = new System.Drawing.Point(573, 66);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(102, 24);
            this.cboCategoryId.TabIndex = 10;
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
            this.cboAreaId.Location = new System.Drawing.Point(573, 39);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(102, 24);
            this.cboAreaId.TabIndex = 9;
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
            this.cboCityId.Location = new System.Drawing.Point(573, 11);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(102, 24);
            this.cboCityId.TabIndex = 8;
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
            this.cboAgentId.Location = new System.Drawing.Point(329, 39);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(207, 24);
            this.cboAgentId.TabIndex = 6;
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
            this.cboAcGrpId.Location = new System.Drawing.Point(329, 67);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(182, 24);
            this.cboAcGrpId.TabIndex = 7;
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
            this.cboAccId.Location = new System.Drawing.Point(329, 11);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(207, 24);
            this.cboAccId.TabIndex = 5;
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
            this.cboBookId.Location = new System.Drawing.Point(70, 64);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(196, 24);
            this.cboBookId.TabIndex = 4;
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(542, 15);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(30, 13);
            this.zalverioLabel10.TabIndex = 85;
            this.zalverioLabel10.Text = "City";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(538, 42);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel9.TabIndex = 84;
            this.zalverioLabel9.Text = "Area";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(514, 72);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(60, 13);
            this.zalverioLabel8.TabIndex = 83;
            this.zalverioLabel8.Text = "Category";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(276, 14);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel7.TabIndex = 82;
            this.zalverioLabel7.Text = "Account";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(272, 71);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 81;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(32, 69);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel6.TabIndex = 80;
            this.zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(7, 16);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 79;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(76, 11);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(89, 23);
            this.txtFDate.TabIndex = 2;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(288, 41);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 78;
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
            this.txtTDate.Location = new System.Drawing.Point(190, 11);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(82, 23);
            this.txtTDate.TabIndex = 3;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(168, 15);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(24, 13);
            this.zalverioLabel2.TabIndex = 77;
            this.zalverioLabel2.Text = "To ";
            // 
            // RepSalePurcMthSumm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepSalePurcMthSumm";
            this.Text = "Sale Purchase Month Summary";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion 
    }
}
