/*
 * A Windows Forms report that totals sales per account over a date range, across one or more
 * company databases. On load it fills the filter combos from the current database and sets the
 * dates to the financial year. On Show it turns the checked filter items into one shared SQL where
 * clause and builds one UNION ALL branch per chosen company. The branches are regrouped by
 * account, and each row then gets its opening balance, receipts and derived balances through
 * BaseClass.GetBalance. Finally the table is bound to the grid with sum rows and title rows.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Liabrary;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Collections.Generic;
using System.Linq;

namespace Reports
{
    /// <summary>
    /// The grid, the buttons, the sum-row and title lists and the layout helpers come from
    /// RepOptions; this class adds the sale filters and the query.
    /// </summary>
    public class RepSaleBillSummary : RepOptions
    {
        /// <summary>
        /// Parsed from the two date text boxes on load and again on every Show, so the values typed
        /// last always win.
        /// </summary>
        DateTime FDate;
        DateTime TDate;
        /// <summary>
        /// Each of these holds the string GetIds returns for one combo, placed inside a SQL IN
        /// (...) list; an empty string means no filter on that field.
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string TransportIds = "";
        string DeptIds = "";

        public RepSaleBillSummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent; FillComboFromXml(false) runs before the combos are
        /// filled.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        void RepOptionsLoad()
        {
            // All is the default, so Show adds no status clause until Close or Pending is picked.
            rboAll.Checked = true;

            DataTable dtbk = new DataTable();
            // Every list query selects 0 as ColChk, so each row starts unchecked; for companies,
            // btnShow later keeps only rows whose ColChk is 1. Books are accounts whose type is
            // outside the listed party types.
            string stbk = "select 0 as ColChk," +
                          "isnull(AccMst.AccName,'') BookName," +
                          "isnull(AccMst.AccId,0) BookId from " +
                          GlobalVars.gCurDatabase + ".dbo.AccMst " +
                          " where AccMst.AccType Not In ('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH')" +
                          " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbk, stbk);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtbk;
            // Binding a DataSource selects the first row by default; -1 leaves each combo empty.
            cboBookId.SelectedIndex = -1;

            DataTable dtcom = new DataTable();
            // Only companies whose FromDate falls in the same calendar year as the current
            // financial-year start are listed; DbName, FromDate and CompSymbol feed the company
            // list built in btnShow.
            stbk = "Select 0 as ColChk," +
                   "isnull(CompMst.CompName,'') CompName," +
                   "FromDate," +
                   "isnull(CompSymbol,'') CompSymbol, " +
                   "isnull(CompMst.DbName,'') DbName, " +
                   "isnull(CompMst.CompId,0) CompId " +
                   "From " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                   " where year(FromDate) = " + GlobalVars.FyStartDate.Year + " order by isnull(CompMst.CompName,'')";
            BaseClass.FillTable(dtcom, stbk);
            cboCompId.DisplayMember = "CompName";
            cboCompId.ValueMember = "CompId";
            cboCompId.DataSource = dtcom;
            cboCompId.SelectedIndex = -1;

            DataTable dta = new DataTable();
            // The left join keeps accounts that have no area; the address is four parts joined
            // with spaces.
            stbk = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName," +
                   "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') as Address,isnull(AccMst.AccId,0) AccId from " +
                   GlobalVars.gCurDatabase + ".dbo.AccMst " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                   " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dta, stbk);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dta;
            cboAccId.SelectedIndex = -1;

            DataTable dtg = new DataTable();
            stbk = "Select 0 as ColChk, isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId" +
                   " From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst" +
                   " order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtg, stbk);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtg;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dtagt = new DataTable();
            stbk = "select 0 as ColChk," + "isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId " +
                    "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                    " where isnull(AccType,'') = 'Agent'" +
                    " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtagt, stbk);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtagt;
            cboAgentId.SelectedIndex = -1;

            DataTable dtt = new DataTable();
            stbk = "select 0 as ColChk," + "isnull(TransportMst.TransportName,'') TransportName,isnull(TransportMst.TransportId,0) TransportId from " +
                    GlobalVars.gCurDatabase + ".dbo.TransportMst" +
                    " order by isnull(TransportMst.TransportName,'')";
            BaseClass.FillTable(dtt, stbk);
            cboTransportId.DisplayMember = "TransportName";
            cboTransportId.ValueMember = "TransportId";
            cboTransportId.DataSource = dtt;
            cboTransportId.SelectedIndex = -1;

            // The dates round-trip through the text boxes, so the fields hold exactly what the
            // boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // Starting with "1 = 1" lets each filter append " And ..." without checking whether it
            // is the first. stGrpNew is never extended and is passed only to GetAdLsFlds.
            string stGrp = " where 1 = 1 ";
            string stGrpNew = " where 1 = 1 ";

            if (AccIds != "")
            {
                stGrp += " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                stGrp += " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                stGrp += " And SaleMst.AgentId In (" + AgentIds + ")";
            }

            TransportIds = GetIds(cboTransportId);
            if (TransportIds != "")
            {
                stGrp += " And SaleMst.TransportId in (" + TransportIds + ")";
            }

            DeptIds = GetIds(cboDeptId);
            if (DeptIds != "")
            {
                stGrp += " And SaleMst.DeptId in (" + DeptIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                stGrp += " And SaleMst.BookId In (" + BookIds + ")";
            }
            // With no book checked, sales coded DRCT or DRSL are left out; checking any book drops
            // this exclusion and filters by book instead.
            if (BookIds == "")
            {
                stGrp += " And isnull(SaleMst.Code,'') not In ('DRCT', 'DRSL')";

            }

            // The date clause is added only when both parsed dates have a year after 1911;
            // otherwise every date is included.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                stGrp += " And convert(date,SaleMst.InvDt,106) between " +
                        BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }

            // Close keeps status 'C'; Pending keeps every other status, including null, which
            // isnull turns into ''. All adds neither clause.
            if (rboClose.Checked == true)
            {
                stGrp += " And isnull(SaleMst.Status,'') = 'C'";
            }
            if (rboPending.Checked == true)
            {
                stGrp += " And isnull(SaleMst.Status,'') <> 'C'";
            }

            // Each entry is {database name, start date, company symbol}. When no company is
            // checked, the current database is used alone.
            List<string[]> Companies = new List<string[]>();

            foreach (DataRow dr in ((DataTable)cboCompId.DataSource).Rows)
            {
                if (dr["ColChk"].ToInt32() == 1)
                {
                    string[] stComp = { dr["DbName"].Tostring().Trim(), dr["FromDate"].Tostring(), dr["CompSymbol"].Tostring().Trim() };
                    Companies.Add(stComp);
                }
            }

            if (Companies.Count == 0)
            {
                string[] stComp = { GlobalVars.gCurDatabase, GlobalVars.FyStartDate.Tostring(), GlobalVars.gcCompCode };
                Companies.Add(stComp);
            }

            List<string[]> AdFlds = BaseClass.GetAdLsFldsBank("");
            string SelField = "";
            string GrdCtgSelField = "";
            string Flds = "";
            string PassFlds = "";

            foreach (string[] FldDef in AdFlds)
            {
                Flds = Flds + " Round( isnull(sum(BankDet." + FldDef[0] + "),0),2) as [" + FldDef[1].Tostring().Trim() + "],";
                GrdCtgSelField = GrdCtgSelField + "isnull(BankDet." + FldDef[1] + ",0) as [" + FldDef[1].Tostring().Trim() + "],";
                PassFlds = PassFlds + " A." + FldDef[1].Tostring().Trim() + ",";
                SelField = SelField + "isnull(BankDet." + FldDef[1] + ",0),";
            }

            // For each pair, FldDef[0] is a SaleMst column that is summed inside every branch
            // under the alias FldDef[1]. The outer select sums that alias again, so the same
            // FldsBill must go into every branch to keep the UNION ALL columns aligned.
            List<string[]> AdFldsBill = BaseClass.GetAdLsFlds("SaleMst", stGrpNew);
            string FldsBill = "";
            string GgrdBillFldsBill = "";

            foreach (string[] FldDef in AdFldsBill)
            {
                string PercFld = FldDef[1] + "Perc";

                FldsBill = FldsBill + " Round( isnull(sum(SaleMst." + FldDef[0] + "),0),2) as [" + FldDef[1].Tostring().Trim() + "],";
                GgrdBillFldsBill = GgrdBillFldsBill + " sum(A." + FldDef[1].Tostring().Trim() + ") as [" + FldDef[1].Tostring().Trim() + "],";

            }

            bool IsFirstRow = true;
            // LedgerBalAmt and the amounts the branches set to 0.00 are placeholders that the loop
            // below overwrites per row.
            string st = "Select A.AccName, sum(A.OpAmt) OpAmt,sum(A.BillAmt) BillAmt, sum(A.TAmt) TAmt, sum(A.RecAmt) RecAmt, sum(A.RtnAmt) RtnAmt," + GgrdBillFldsBill +
                      " 0.00 LedgerBalAmt,sum(A.BalAmt) BalAmt,sum(A.TotBalAmt) TotBalAmt,Avg(A.RtnPer) RtnPer,A.AccId From (";
            // One branch per company. IsFirstRow puts " Union All " before every branch but the
            // first, so two companies give "From (branch1 Union All branch2) as A".
            foreach (string[] Company in Companies)
            {
                string dbName = Company[0].Tostring().Trim();
                DateTime? stFrDt = Company[1].ToDateTime();
                string CompSymbol = Company[2].Tostring().Trim();
                if (IsFirstRow == false)
                {
                    st += " Union All ";
                }

                // SaleDet is summed per SaleId in a derived table, so the join adds one row per
                // sale and NetAmt is not repeated for each detail line. The filter clause refers
                // to AccMst, AcGrpMst and SaleMst as they are joined in this branch's database.
                st = st +
                        "Select  isnull(AccMst.AccName,'') AccName, 0.00 OpAmt, isnull(sum(SaleMst.NetAmt),0) BillAmt, isnull(sum(SaleMst.TAmt),0) TAmt," + FldsBill + " 0.00 RecAmt,isnull(sum(SaleDet.PRate),0) RtnAmt, 0.00 BalAmt,0.00 RtnPer,0.00 TotBalAmt,isnull(AccMst.AccId,0) AccId" +
                        " From " + dbName + ".dbo.SaleMst" +
                        " left join ( select isnull(SaleDet.SaleId,0) SaleId,isnull(sum(SaleDet.PRate),0) PRate " +
                        "               from " + dbName + ".dbo.SaleDet group by isnull(SaleDet.SaleId,0)) SaleDet on SaleDet.SaleId = SaleMst.SaleId" +
                        " left join " + dbName + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId" +
                        " left join " + dbName + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId" +
                        " left join " + dbName + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                        " left join " + dbName + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId" + stGrp +
                        " group by isnull(AccMst.AccName,''),isnull(AccMst.AccId,0)";
                IsFirstRow = false;

            }
            // Grouping on name and id merges the same account's totals from every company into one
            // row.
            st = st + " ) as A group by A.AccName,A.AccId order by A.AccId";
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, st);

            // The rows are ordered by AccId. Only the first row of each AccId gets its balances
            // computed, and the inner while skips any following rows with the same id.
            int Cnt = dt.Rows.Count;
            int J = 0;
            while (J < Cnt)
            {
                int AccId = dt.Rows[J]["AccId"].ToInt32();
                // Opening balance is taken as of the day before FDate, rounded to two places.
                dt.Rows[J]["OpAmt"] = Math.Round(BaseClass.GetBalance(FDate.AddDays(-1), AccId, ""), 2);
                dt.Rows[J]["RecAmt"] = BaseClass.GetBalance(TDate, AccId, "CR", FDate);
                // Example: OpAmt 1000, BillAmt 500, RtnAmt 50, RecAmt 300 gives BalAmt 1250,
                // LedgerBalAmt 1200 (no return) and TotBalAmt 1500 (no return, no receipt).
                dt.Rows[J]["BalAmt"] = Math.Round(dt.Rows[J]["OpAmt"].ToDouble() + dt.Rows[J]["BillAmt"].ToDouble() + dt.Rows[J]["RtnAmt"].ToDouble() - dt.Rows[J]["RecAmt"].ToDouble(), 2);
                dt.Rows[J]["LedgerBalAmt"] = Math.Round(dt.Rows[J]["OpAmt"].ToDouble() + dt.Rows[J]["BillAmt"].ToDouble() - dt.Rows[J]["RecAmt"].ToDouble(), 2);
                dt.Rows[J]["TotBalAmt"] = Math.Round(dt.Rows[J]["OpAmt"].ToDouble() + dt.Rows[J]["BillAmt"].ToDouble(), 2);
                // Both must be positive, which keeps a zero TAmt out of the division; RtnAmt 50
                // with TAmt 400 gives RtnPer 12.5.
                if (dt.Rows[J]["RtnAmt"].ToDouble() > 0 && dt.Rows[J]["TAmt"].ToDouble() > 0)
                {
                    dt.Rows[J]["RtnPer"] = Math.Round((dt.Rows[J]["RtnAmt"].ToDouble()*100) / dt.Rows[J]["TAmt"].ToDouble(),2);
                }
                J += 1;
                while (J < Cnt && AccId == dt.Rows[J]["AccId"].ToInt32())
                {
                    J += 1;
                }
            }
            GetCustomFields(dt);

            // These columns get summed rows, shown in light blue, and each adds to lists kept by
            // the base class.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new[] { "OpAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "BillAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "RecAmt", "Sum", "0.00" });          
            SumRowFieldNames.Add(new[] { "RtnAmt", "Sum", "0.00" });          
            SumRowFieldNames.Add(new[] { "BalAmt", "Sum", "0.00" });          
            SumRowFieldNames.Add(new[] { "TotBalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "LedgerBalAmt", "Sum", "0.00" });


            string Mst = GlobalVars.gcCompName.ToUpper();
            string Mst2 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string Mst1 = "Sale Register For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Title rows are {text, font, size, colour, unused here, style}; index 2 is the period
            // line that may be replaced below.
            TitleRows.Add(new[] { Mst, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new[] { Mst2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new[] { Mst1, "Arial New", "10", "Black", "", "" });

            // The view's row filter is saved before ResetGroupBy and the layout calls run.
            DefaultFilter = dt.DefaultView.RowFilter;

            ResetGroupBy(ref dt);
            SetGridLayoutFromXMLString(true);
            // Checked after SetGridLayoutFromXMLString(true) and before binding, so a non-empty
            // report title replaces only the first part of the period line.
            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }

            // The layout is applied once before binding and once after it with false, then the
            // grand total row is added.
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);

            
            SetGridLayoutFromXMLString(false);

            SetGrandTotalRow();
        }

        /// <summary>
        /// Disposes the designer container, and with it the components built on it, only when
        /// called from Dispose(), then lets the base form dispose.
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
        /// Designer layout. It also wires btnShow_Click and the Load handler, so neither runs
        /// unless this has run first; controls not declared in this class, such as btnShow and
        /// gridControl1, are inherited.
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
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboDeptId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.cboTransportId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.cboCompId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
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
            this.btnShow.TabIndex = 8;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 11;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 9;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 10;
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 12;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 13;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboCompId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.cboTransportId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.cboDeptId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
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
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Top;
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
            // 
            // gridControl1.ReportStyle
            // 
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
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
            this.rboPending.Location = new System.Drawing.Point(983, 74);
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
            this.rboClose.Location = new System.Drawing.Point(923, 74);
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
            this.rboAll.Location = new System.Drawing.Point(877, 74);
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
            this.cboAgentId.Location = new System.Drawing.Point(356, 6);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(317, 24);
            this.cboAgentId.TabIndex = 4;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(310, 11);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 95;
            this.zalverioLabel3.Text = "Agent";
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
            this.cboAccId.Location = new System.Drawing.Point(356, 36);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(317, 24);
            this.cboAccId.TabIndex = 5;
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
            this.cboAcGrpId.Location = new System.Drawing.Point(356, 70);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(142, 24);
            this.cboAcGrpId.TabIndex = 6;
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
            this.cboBookId.Location = new System.Drawing.Point(80, 64);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(196, 24);
            this.cboBookId.TabIndex = 3;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(300, 41);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel7.TabIndex = 94;
            this.zalverioLabel7.Text = "Account";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(296, 75);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 93;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(40, 69);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel6.TabIndex = 92;
            this.zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(11, 11);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 91;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(80, 7);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(89, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(194, 7);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(82, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(170, 10);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(24, 13);
            this.zalverioLabel2.TabIndex = 90;
            this.zalverioLabel2.Text = "To ";
            // 
            // cboDeptId
            // 
            this.cboDeptId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDeptId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDeptId.BackColor = System.Drawing.Color.White;
            this.cboDeptId.ColsToDisp = 0;
            this.cboDeptId.Database = Liabrary.enumDatabase.Current;
            this.cboDeptId.EntityName = "";
            this.cboDeptId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDeptId.FormattingEnabled = true;
            this.cboDeptId.Location = new System.Drawing.Point(80, 34);
            this.cboDeptId.Name = "cboDeptId";
            this.cboDeptId.Size = new System.Drawing.Size(196, 24);
            this.cboDeptId.TabIndex = 2;
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(2, 38);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(75, 13);
            this.zalverioLabel12.TabIndex = 103;
            this.zalverioLabel12.Text = "Department";
            // 
            // cboTransportId
            // 
            this.cboTransportId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTransportId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTransportId.BackColor = System.Drawing.Color.White;
            this.cboTransportId.ColsToDisp = 0;
            this.cboTransportId.Database = Liabrary.enumDatabase.Current;
            this.cboTransportId.EntityName = "";
            this.cboTransportId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTransportId.FormattingEnabled = true;
            this.cboTransportId.Location = new System.Drawing.Point(564, 70);
            this.cboTransportId.Name = "cboTransportId";
            this.cboTransportId.Size = new System.Drawing.Size(109, 24);
            this.cboTransportId.TabIndex = 7;
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(501, 75);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(61, 13);
            this.zalverioLabel15.TabIndex = 128;
            this.zalverioLabel15.Text = "Transport";
            // 
            // cboCompId
            // 
            this.cboCompId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCompId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCompId.BackColor = System.Drawing.Color.White;
            this.cboCompId.ColsToDisp = 0;
            this.cboCompId.Database = Liabrary.enumDatabase.Current;
            this.cboCompId.EntityName = "";
            this.cboCompId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCompId.FormattingEnabled = true;
            this.cboCompId.Location = new System.Drawing.Point(739, 70);
            this.cboCompId.Name = "cboCompId";
            this.cboCompId.Size = new System.Drawing.Size(132, 24);
            this.cboCompId.TabIndex = 206;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(674, 76);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(62, 13);
            this.zalverioLabel8.TabIndex = 207;
            this.zalverioLabel8.Text = "Company";
            // 
            // RepSaleBillSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepSaleBillSummary";
            this.Text = "Sale Summary";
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

        /// <summary>
        /// Designer-created controls that the load and show handlers read, such as the department,
        /// transport and company combos.
        /// </summary>
        ZalverioLabel zalverioLabel2;
        ZalverioMultiCombo cboDeptId;
        ZalverioLabel zalverioLabel12;
        ZalverioMultiCombo cboTransportId;
        ZalverioLabel zalverioLabel15;
        ZalverioMultiCombo cboCompId;
        ZalverioLabel zalverioLabel8;



        #endregion

        /// <summary>
        /// Owns the components passed to the custom controls' constructors and is disposed in
        /// Dispose.
        /// </summary>
        private IContainer components;
        Liabrary.ZalverioRadioButton rboPending;
        Liabrary.ZalverioRadioButton rboClose;
        Liabrary.ZalverioRadioButton rboAll;
        ZalverioMultiCombo cboAgentId;
        ZalverioLabel zalverioLabel3;
        ZalverioMultiCombo cboAccId;
        ZalverioMultiCombo cboAcGrpId;
        ZalverioMultiCombo cboBookId;
        ZalverioLabel zalverioLabel7;
        ZalverioLabel zalverioLabel4;
        ZalverioLabel zalverioLabel6;
        ZalverioLabel zalverioLabel1;
        ZalverioMaskTextBox txtFDate;
        ZalverioMaskTextBox txtTDate;
    }


}
