/*
 * Shows a purchase invoice register in a grid, filtered by date range, book, account, group,
 * agent, city, area, category, project, status and company. On load, RepOptionsLoad fills every
 * filter combo from the master tables and defaults the dates to the financial year. btnShow_Click
 * turns the selections into one WHERE string, builds one grouped SELECT per chosen company
 * database, joins them with UNION ALL inside an outer select, fills a DataTable, computes AvgRate,
 * registers total columns and title rows, and binds the grid. Two handlers then work on the bound
 * grid: txtGST3BDate_Validated writes a GST 3B date to rows that have none, and
 * RepPurcBill_KeyDown clears a row's stored date when Space is pressed. Both need the grid filled
 * by Show first, because they read its PurcId and Gst3BDt columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xceed.Grid;
using Liabrary;

namespace Reports
{
    public partial class RepPurcBill : Liabrary.RepOptions
    {
        /// <summary>
        /// Values shared between RepOptionsLoad and btnShow_Click. FDate and TDate hold the parsed
        /// report range; they set the date filter, the Days column and the heading. Each Ids string
        /// holds the result of GetIds for one combo, and an empty string means that filter is not
        /// applied.
        /// </summary>
        DateTime FDate, TDate; string BookIds = "",AccIds="",AcGrpIds="",AgentIds="",CityIds="",AreaIds="",CategoryIds="", CostProIds = "";
        //**
        public RepPurcBill()
        {
            // The designer code also hooks Load to frmGridLedger_Load, Click on btnShow, and the
            // Validated handler on txtGST3BDate.
            InitializeComponent();
        }
        //**
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            // The base-class fill with false runs first. RepOptionsLoad then gives each filter
            // combo its own DataSource and clears its selection.
            FillComboFromXml(false);
            // Must run after the combos exist, so it is called from Load rather than from the
            // constructor.
            RepOptionsLoad();
        }
        //**
        private void RepOptionsLoad()
        {
            // All is the default, so Show adds no Status condition until Close or Pending is
            // picked.
            rboAll.Checked = true;
            // Each list query starts with a ColChk column set to 0. For the company list, Show
            // treats ColChk = 1 as a ticked row, so every list starts with nothing ticked.
            System.Data.DataTable DT = new System.Data.DataTable();
            // Books are accounts whose AccType is not one of the listed party types. A null
            // AccType becomes '' through isnull, so untyped accounts are offered as books.
            string S = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                      " where isnull(AccMst.AccType,'') Not In ( 'SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(DT, S);
            // SelectedIndex -1 is set after the DataSource so that binding does not leave the
            // first row selected.
            cboBookId.DisplayMember = "BookName"; cboBookId.ValueMember = "BookId"; cboBookId.DataSource = DT; cboBookId.SelectedIndex = -1;
            //*** Company
            System.Data.DataTable DTCom = new System.Data.DataTable();
            // Companies come from the gComDatabase catalogue and are limited to rows whose
            // FromDate year equals the current FyStartDate year. Their DbName, FromDate and
            // CompSymbol are read back in Show to choose which databases to query.
            S = "Select 0 as ColChk,isnull(CompMst.CompName,'') CompName,FromDate,isnull(CompSymbol,'') CompSymbol, "
                +" isnull(CompMst.DbName,'') DbName, isnull(CompMst.CompId,0) CompId "
                + " From " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                " where year(FromDate) = " + GlobalVars.FyStartDate.Year.ToString() + " order by isnull(CompMst.CompName,'')";
            // The company DataTable is later read back by casting cboCompId.DataSource, so it must
            // stay a DataTable with DbName, FromDate, CompSymbol and ColChk columns.
            BaseClass.FillTable(DTCom, S);
            cboCompId.DisplayMember = "CompName"; cboCompId.ValueMember = "CompId"; cboCompId.DataSource = DTCom; cboCompId.SelectedIndex = -1;
            //*** Account
            System.Data.DataTable DT2 = new System.Data.DataTable();
            // The account list builds a display address by joining BlockNo, LandMark, Street,
            // AreaName and CityName with single spaces. The left joins keep accounts that have no
            // area or city, whose parts become '' instead of making the whole address null.
            S = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') "+
                " + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "+
                    " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(DT2, S);
            cboAccId.DisplayMember = "AccName"; cboAccId.ValueMember = "AccId"; cboAccId.DataSource = DT2; cboAccId.SelectedIndex = -1;
            //*** AcGrp
            System.Data.DataTable DT3 = new System.Data.DataTable();
            S = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst " +
                " order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(DT3, S);
            cboAcGrpId.DisplayMember = "AcGrpName"; cboAcGrpId.ValueMember = "AcGrpId"; cboAcGrpId.DataSource = DT3; cboAcGrpId.SelectedIndex = -1;
            //*** Agent
            System.Data.DataTable DT4 = new System.Data.DataTable();
            // Agents are accounts whose AccType equals 'Agent'. Their AccId is exposed as AgentId
            // and matched against PurcMst.AgentId in Show.
            S = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
               " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(DT4, S);
            cboAgentId.DisplayMember = "AgentName"; cboAgentId.ValueMember = "AgentId"; cboAgentId.DataSource = DT4; cboAgentId.SelectedIndex = -1;
            //** CityMst
            System.Data.DataTable DT5 = new System.Data.DataTable();
            // Cities, areas and categories are listed in full. Show compares them with the party
            // account's CityId, AreaId and CategoryId, not with fields on the invoice.
            S = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                     " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(DT5, S);
            cboCityId.DisplayMember = "CityName"; cboCityId.ValueMember = "CityId"; cboCityId.DataSource = DT5; cboCityId.SelectedIndex = -1;
            //** AreaMst
            System.Data.DataTable DT6 = new System.Data.DataTable();
            S = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                              " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(DT6, S);
            cboAreaId.DisplayMember = "AreaName"; cboAreaId.ValueMember = "AreaId"; cboAreaId.DataSource = DT6; cboAreaId.SelectedIndex = -1;
            //** CategoryMst
            System.Data.DataTable DT7 = new System.Data.DataTable();
            S = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst " +
                                    " order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(DT7, S);
            cboCategoryId.DisplayMember = "CategoryName"; cboCategoryId.ValueMember = "CategoryId"; cboCategoryId.DataSource = DT7; cboCategoryId.SelectedIndex = -1;
            //**CostProMst
            System.Data.DataTable DT8 = new System.Data.DataTable();
            // Projects come from CostProMst. Show matches them against PurcMst.CostProId, and the
            // grid shows their name as ProjectName.
            S = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,isnull(CostProMst.CostProId,0) CostProId from " + GlobalVars.gCurDatabase + ".dbo.CostProMst " + " order by isnull(CostProMst.CostProName,'')";
            BaseClass.FillTable(DT8, S);
            cboCostProId.DisplayMember = "CostProName"; cboCostProId.ValueMember = "CostProId"; cboCostProId.DataSource = DT8; cboCostProId.SelectedIndex = -1;
            //** Dates
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Runs when focus leaves the GST 3B date box. The confirmation defaults to No (Button2),
        /// so pressing Enter leaves the data unchanged.
        /// </summary>
        private void txtGST3BDate_Validated(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Do you want to Update GSTR 3B Date ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            //*** CkChk
            //********** Check Column
            if (gridControl1.Columns["PurcId"] == null)
            {
                MessageBox.Show("Please open PurcId field", "Alert Message!");
                return;
            }
            // A year of 2000 or earlier is treated as no usable date and nothing is written. For
            // example, a typed 15/07/2023 passes this test.
            if (txtGST3BDate.Text.ToDateTime().Year > 2000)
            {
                // Walks the grid rows that Show bound. The cells are not changed here, so the new
                // dates appear only after Show runs again.
                foreach (Xceed.Grid.DataRow dr1 in gridControl1.DataRows)
                {
                    // Only rows whose Gst3BDt year is before 2000 are touched, so rows that
                    // already have a 3B date keep it.
                    if (dr1.Cells["Gst3BDt"].Value.ToDateTime().Year < 2000)
                    {
                        Int32 PurcId = dr1.Cells["PurcId"].Value.ToInt32();
                        // The update targets the PurcMst of GlobalVars.gCurDatabase by PurcId. In
                        // SQL, isnull(Gst3BDt,0) turns a null into 1900-01-01, whose year is below
                        // 2000, so null dates count as unset. Rows flagged IsRcm = 'Y' are
                        // excluded by the statement itself.
                        BaseClass.ExecuteSQL(" Update " + GlobalVars.gCurDatabase + ".dbo.PurcMst " +
                                                    " set Gst3BDt = " + BaseClass.v2c(txtGST3BDate.Text, "D") + " Where PurcId = " + PurcId + " And Year(isnull(PurcMst.Gst3BDt,0)) < 2000 " +
                                                    " And isnull(PurcMst.IsRcm,'') <> 'Y' ");
                    }
                }
            }
        }

        private void txtGST3BDate_Click(object sender, EventArgs e)
        {

        }

        private void txtGST3BDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Builds and runs the whole report. Each click re-reads every filter, so a change takes
        /// effect only when Show is clicked again.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            AccIds = GetIds(cboAccId);
            //**Where Part
            string S = " where 1 = 1";
            //***
            if (chkOnlyGenPurc.Checked == true) { S = " Where isnull(PurcMst.Code,'') = 'GPRC'"; };
            string WhBal = " Where 1 = 1";
            //** Account wise
            if (AccIds != "") { S = S + " And AccMst.AccId In (" + AccIds + ")"; }
            //** AcGrp wise
            AcGrpIds = GetIds(cboAcGrpId); if (AcGrpIds != "") { S = S + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")"; }
            //** Agent wise
            AgentIds = GetIds(cboAgentId); if (AgentIds != "") { S = S + " And PurcMst.AgentId In (" + AgentIds + ")"; }
            //** Book wise
            BookIds = GetIds(cboBookId); if (BookIds != "") { S = S + " And PurcMst.BookId In (" + BookIds + ")"; }
            //** City wise
            CityIds = GetIds(cboCityId); if (CityIds != "") { S = S + " And AccMst.CityId In (" + CityIds + ")"; }
            //** Area wise
            AreaIds = GetIds(cboAreaId); if (AreaIds != "") { S = S + " And AccMst.AreaId In (" + AreaIds + ")"; }
            //** Category wise
            CategoryIds = GetIds(cboCategoryId); if (CategoryIds != "") { S = S + " And AccMst.CategoryId In (" + CategoryIds + ")"; }
            //*** CostPro wise
            CostProIds = GetIds(cboCostProId); if (CostProIds != "") { S = S + " And PurcMst.CostProId In (" + CostProIds + ")"; }

            //*** Date wise
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if (chkOpening.Checked == true)
                {
                    // With opening ticked, rows coded OPEN, JBOP or GPRC are listed whatever their
                    // SerialDt, and all other rows must fall in the range. convert(date,...) drops
                    // the time, so an entry at any hour on TDate is still inside the range.
                    S = S + " And ( isnull(PurcMst.Code,'') In ('OPEN','JBOP','GPRC') or "
                    + " convert(date,PurcMst.SerialDt,106) between " + BaseClass.v2c(FDate.ToString(), "D") + " And " + BaseClass.v2c(TDate.ToString(), "D") + ") ";
                    WhBal = WhBal + " And ( isnull(PurcMst.Code,'') In ('OPEN','JBOP','GPRC') or "
                   + " convert(date,PurcMst.SerialDt,106) between " + BaseClass.v2c(FDate.ToString(), "D") + " And " + BaseClass.v2c(TDate.ToString(), "D") + ") ";
                }
                else
                {
                    // Without opening, every row must have SerialDt between FDate and TDate, both
                    // ends included.
                    S = S + " And convert(date,PurcMst.SerialDt,106) between " + BaseClass.v2c(FDate.ToString(), "D") + " And " + BaseClass.v2c(TDate.ToString(), "D");
                    WhBal = WhBal + " And convert(date,PurcMst.SerialDt,106) between " + BaseClass.v2c(FDate.ToString(), "D") + " And " + BaseClass.v2c(TDate.ToString(), "D");
                }
            }
            // Close keeps Status 'C'. Pending keeps every other value, including null, which
            // isnull turns into ''.
            if (rboClose.Checked) { S = S + " And isnull(PurcMst.Status,'') = 'C'"; }
            if (rboPending.Checked) { S = S + " And isnull(PurcMst.Status,'') <> 'C'"; }
            //**********************
            List<string[]> lstDbName_FromDt_CompSymbol = new List<string[]>();
            // Collects one entry of database name, start date and symbol for each ticked company.
            // The ColChk column of the bound table marks the ticked rows.
            foreach (System.Data.DataRow DRCom in ((System.Data.DataTable)cboCompId.DataSource).Rows)
            {
                if (DRCom["ColChk"].ToInt32() == 1)
                {
                    lstDbName_FromDt_CompSymbol.Add(new string[] { DRCom["DbName"].Tostring().Trim(), DRCom["FromDate"].Tostring(), DRCom["CompSymbol"].Tostring().Trim() });
                }
            }
            // When no company is ticked, the report falls back to the current database alone, so
            // the UNION below always has at least one part.
            if (lstDbName_FromDt_CompSymbol.Count == 0)
            {
                lstDbName_FromDt_CompSymbol.Add(new string[] { GlobalVars.gCurDatabase, GlobalVars.FyStartDate.Tostring(), GlobalVars.gcCompCode });
            }
            // Each pair from the bank helper gives a BankDet column (ad[0]) and a caption (ad[1]).
            // Four strings are built in step: a per-AdjBillId sum in the inner derived table, the
            // select of that sum under the caption, the outer A column, and the GROUP BY term.
            // They must stay in the same order.
            List<string[]> AdLsFldsBank = BaseClass.GetAdLsFldsBank("");
            string SumBankSQL = "", ColumnBankDet = "", GrpBankDet = "", AColBankDet ="";
            foreach (string[] ad in AdLsFldsBank)
            {
                // Every fragment ends with a comma because the SQL text always places a fixed
                // column right after it.
                GrpBankDet = GrpBankDet + " Round( isnull(sum(BankDet." + ad[0] + "),0),2) as [" + ad[1].ToString().Trim() + "],";
                SumBankSQL = SumBankSQL + "isnull(BankDet." + ad[1] + ",0) as [" + ad[1].ToString().Trim() + "],";
                AColBankDet = AColBankDet + " A." + ad[1].ToString().Trim() + ",";
                ColumnBankDet = ColumnBankDet + "isnull(BankDet." + ad[1] + ",0),";
            }
            //***
            List<string[]> AdLsFldsBill = BaseClass.GetAdLsFlds("PurcMst","");
            string ColumnBillDet = "", ColumnBillParaDet = "", GrpBillDet = "", GrpBillParaDet = "" , AColBillDet = "", AColBillParaDet = "";
            foreach (string[] ad in AdLsFldsBill)
            {
                // The rate column name is the first eight characters of ad[0] plus "Perc". For
                // example, AdLsFld1Amt becomes AdLsFld1Perc. An ad[0] shorter than eight
                // characters makes Substring throw.
                string AdLsFldPara = ad[0].Substring(0, 8) + "Perc";
                string AdLsFldParaName = ad[1] + "Perc";
                // Amounts and rates are rounded to four places and aliased by caption. The same
                // raw expressions are added to the GROUP BY through ColumnBillDet and
                // ColumnBillParaDet, which keeps them legal next to the aggregates.
                GrpBillDet = GrpBillDet + " Round( isnull(PurcMst." + ad[0] + ",0),4) as [" + ad[1].ToString().Trim() + "],";
                GrpBillParaDet = GrpBillParaDet + " Round( isnull(PurcMst." + AdLsFldPara + ",0),4) as [" + AdLsFldParaName.ToString().Trim() + "],";
                ColumnBillDet = ColumnBillDet + "isnull(PurcMst." + ad[0] + ",0),";
                ColumnBillParaDet = ColumnBillParaDet + "isnull(PurcMst." + AdLsFldPara + ",0),";
                AColBillDet = AColBillDet + " A." + ad[1].ToString().Trim() + ",";
                AColBillParaDet = AColBillParaDet + " A." + AdLsFldParaName.ToString().Trim() + ",";
            }
            bool IsFirst = true;
            // The outer select fixes the grid's column order and picks columns from derived table
            // A by name. Qty shows A.Qty when it is positive and A.Mtr otherwise, so a row with
            // Qty 0 and Mtr 120 shows 120. AvgRate arrives as 0.00 and is filled in C# later.
            string Sql = "Select A.BookName,A.SerialNo, A.SerialChr,A.SerialDt, A.Gst3BDt, A.InvNo, A.TaxType,A.InvDate,A.AccName, A.Address, A.Pan, A.NewGstNo, "+
                        " A.GSTType, A.eBillNo,A.eBillDt,A.IsRcm, A.CstNo,A.GstNo, A.ProjectName, A.AcGrpName,A.AgentName, A.Pcs, A.GstGAmt, "+
                        " case when A.Qty > 0 then A.Qty else A.Mtr end Qty,A.Weight, A.AvgRate, A.Cut, A.FPcs, A.FMtr,A.FWt, A.MstRate,A.Rate, A.CurrencyRate,A.CurrencyAmt,A.Currency, "+
                        " A.TAmt,A.TDiscAmt,A.TDisc1Amt,A.TDisc2Amt, A.TVatAmt,A.TCessAmt,A.TGAmt, " +
                        " A.gAmt0,A.gAmt4,A.gAmt12, " +
                        " A.Vat0Amt,A.Vat4Amt,A.Vat12Amt, " +
                        " A.Cess0Amt,A.Cess4Amt,A.Cess12Amt, " +
                        " A.SGst0Amt,A.SGst1_5Amt,A.SGst3Amt, "+
                        " A.SGst5Amt,A.SGst12Amt, " +
                        " A.SGst18Amt,A.SGst28Amt, "+
                        " A.CGst0Amt,A.CGst1_5Amt,A.CGst3Amt, "+
                        " A.CGst5Amt,A.CGst12Amt, " +
                        " A.CGst18Amt,A.CGst28Amt, " +
                        " A.IGst0Amt,A.IGst1_5Amt,A.IGst3Amt, "+
                        " A.IGst5Amt,A.IGst12Amt, "+
                        " A.IGst18Amt,A.IGst28Amt, "+
                        " A.TSGstAmt,A.TCGstAmt,A.TIGstAmt, " +
                        " A.LessAmt,A.AddAmt, A.VatavAmt, A.ClaimAmt,A.BillAmt, "+
                        " A.TCSPer,A.TCSAmt, "+
                        " A.ROff,A.FinalAmt, A.TGstAmt, "+
                        " A.TdsPer,A.TdsAmt,A.PaybleAmt, " +
                        " A.RecAmt, A.TotAdd, A.TotLess, A.ReturnAmt, A.BalAmt, "+
                        " A.JTaxbleAmt, A.JROff, "+
                        " A.Doc1,A.Doc2,A.Doc3,A.Doc4,A.Doc5, " +
                        " A.Remark,A.City,A.AreaName,A.CategoryName,A.State, " +
                        " A.Transport,A.VehicleNumber, " + AColBillDet + AColBillParaDet + AColBankDet +
                        " A.LrNo,A.LrDt,A.CashCredit,A.RdUrd,A.Status, " +
                        " A.Code,A.Entry,A.FormName,A.RecordId, A.Days, A.MonthName, A.PurcId "+
                        " From (";
            // Adds one grouped select per company database. Each one joins PurcDet lines,
            // AdjBillMst (matched on RecordId = PurcId plus Entry and Code), and a BankDet sum per
            // AdjBillId. It then appends the shared WHERE string S.
            foreach (string[] ar in lstDbName_FromDt_CompSymbol)
            {
                // Only the database name is used to qualify the tables; the date and symbol read
                // beside it do not enter the SQL.
                string CurDBName = ar[0].ToString().Trim();
                DateTime CStartDt = ar[1].ToDateTime();
                string CompCode = ar[2].ToString().Trim();
                // UNION ALL matches columns by position. Every part is built from the same text,
                // so all parts share one column list, and rows found in several databases are all
                // kept.
                if (IsFirst == false)
                {
                    Sql = Sql + " Union All ";
                }
                Sql = Sql + " Select isnull(BookMst.AccName,'') BookName,isnull(PurcMst.SerialNo,0) SerialNo,PurcMst.SerialDt, isnull(PurcMst.SerialChr,'') SerialChr, "
                        + " isnull(PurcMst.InvNo,0) InvNo, isnull(PurcMst.TaxType,'') TaxType,PurcMst.InvDt InvDate,isnull(AccMst.AccName,'') AccName, "+
                        " isnull(PurcMst.TCSPer,0) TCSPer,isnull(PurcMst.TCSAmt,0) TCSAmt, "+
                        " isnull(PurcMst.RndOffAmt,0) ROff,isnull(PurcMst.FinalAmt,0) FinalAmt,"+
                        " ltrim(isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') + ' ' + " +
                        " isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'')) as Address, "+
                        " isnull(AccMst.Pan,'') Pan, case when convert(date,PurcMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, " +
                        " case when (isnull(AccMst.NewGSTNo, '') = 'URP' or isnull(AccMst.NewGSTNo, '') = '') Then 'NON GST' else 'GST' end GSTType, "+
                        " isnull(PurcMst.eBillNo,'') eBillNo,PurcMst.eBillDt,isnull(PurcMst.IsRcm,'') IsRcm, " +
                        " isnull(AccMst.CstNo,'') CstNo,isnull(AccMst.GstNo,'') GstNo, " +
                        " isnull(CostProMst.CostProName,'') ProjectName, " +
                        " isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, " +
                        " case when isnull(PurcMst.TPcs,0) > 0 then isnull(PurcMst.TPcs,0) else isnull(sum(PurcDet.Pcs),0) end Pcs, "+
                        " isnull(sum(PurcDet.GstGAmt),0) GstGAmt, case when isnull(PurcMst.TMtr,0) > 0 then isnull(PurcMst.TMtr,0) else isnull(sum(PurcDet.Qty),0) end Qty, "+
                        " isnull(sum(PurcDet.Mtr),0) Mtr, isnull(sum(PurcDet.Weight),0) Weight, "+
                        " 0.00 AvgRate, isnull(avg(PurcDet.Cut),0) Cut, isnull(sum(PurcDet.FPcs),0) FPcs, "+
                        " isnull(sum(PurcDet.FMtr),0) FMtr, isnull(sum(PurcDet.FWt),0) FWt, Round(isnull(avg(case when PurcMst.Code = 'GPUR' then PurcMst.Rate else PurcDet.Rate end),0),2) Rate, "+
                        " Round(isnull(avg(PurcDet.MstRate),0),2) MstRate,isnull(PurcMst.CurrencyRate,0) CurrencyRate,isnull(PurcMst.CurrencyAmt,0) CurrencyAmt," +
                        " isnull(CurrencyMst.CurrencyName,'') Currency,"+
                        " round(isnull(PurcMst.TAmt,0),2) TAmt, isnull(PurcMst.TDiscAmt,0) TDiscAmt,isnull(PurcMst.TDisc1Amt,0) TDisc1Amt,isnull(PurcMst.TDisc2Amt,0) TDisc2Amt,"+
                        " isnull(PurcMst.TVatAmt,0) TVatAmt,isnull(PurcMst.TCessAmt,0) TCessAmt,round(isnull(PurcMst.TGAmt,0),2) TGAmt, " +
                        " isnull(PurcMst.gAmt0,0) gAmt0,isnull(PurcMst.gAmt4,0) gAmt4,isnull(PurcMst.gAmt12,0) gAmt12, " +
                        " isnull(PurcMst.Vat0Amt,0) Vat0Amt,isnull(PurcMst.Vat4Amt,0) Vat4Amt,isnull(PurcMst.Vat12Amt,0) Vat12Amt, " +
                        " isnull(PurcMst.Cess0Amt,0) Cess0Amt,isnull(PurcMst.Cess4Amt,0) Cess4Amt,isnull(PurcMst.Cess12Amt,0) Cess12Amt, "+
                        " isnull(PurcMst.SGst0Amt,0) SGst0Amt,isnull(PurcMst.SGst1_5Amt,0) SGst1_5Amt,isnull(PurcMst.SGst3Amt,0) SGst3Amt, " +
                        " isnull(PurcMst.SGst5Amt,0) SGst5Amt,isnull(PurcMst.SGst12Amt,0) SGst12Amt, " +
                        " isnull(PurcMst.SGst18Amt,0) SGst18Amt,isnull(PurcMst.SGst28Amt,0) SGst28Amt, "+
                        " isnull(PurcMst.CGst0Amt,0) CGst0Amt,isnull(PurcMst.CGst1_5Amt,0) CGst1_5Amt,isnull(PurcMst.CGst3Amt,0) CGst3Amt, " +
                        " isnull(PurcMst.CGst5Amt,0) CGst5Amt ,isnull(PurcMst.CGst12Amt,0) CGst12Amt, isnull(PurcMst.CGst18Amt,0) CGst18Amt,isnull(PurcMst.CGst28Amt,0) CGst28Amt, " +
                        " isnull(PurcMst.IGst0Amt,0) IGst0Amt,isnull(PurcMst.IGst1_5Amt,0) IGst1_5Amt,isnull(PurcMst.IGst3Amt,0) IGst3Amt, " +
                        " isnull(PurcMst.IGst5Amt,0) IGst5Amt ,isnull(PurcMst.IGst12Amt,0) IGst12Amt , isnull(PurcMst.IGst18Amt,0) IGst18Amt,isnull(PurcMst.IGst28Amt,0) IGst28Amt, "+
                        " isnull(PurcMst.LessAmt,0) LessAmt,isnull(PurcMst.AddAmt,0) AddAmt, " +
                        " isnull(PurcMst.TSGstAmt,0) TSGstAmt,isnull(PurcMst.TCGstAmt,0) TCGstAmt,isnull(PurcMst.TIGstAmt,0) TIGstAmt, "+
                        " isnull(PurcMst.VatavAmt,0) VatavAmt, "+
                        " isnull(PurcMst.ClaimAmt,0) ClaimAmt,isnull(PurcMst.NetAmt,0) BillAmt, "+
                        " isnull(PurcMst.TSGstAmt,0) + isnull(PurcMst.TCGstAmt,0) + isnull(PurcMst.TIGstAmt,0) TGstAmt, "+
                        " isnull(PurcMst.TdsPer,0) TdsPer,isnull(PurcMst.TdsAmt,0) TdsAmt,isnull(PurcMst.PaybleAmt,0) PaybleAmt, "+
                        " Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),2) as RecAmt, "+
                        " Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.AcEfctTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as TotAdd, "+
                        " Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) as TotLess, "+
                        " Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt, "+
                        " isnull(PurcMst.PaybleAmt,0) " +
                        " - Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),2) " +
                        " - Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) " +
                        " - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) " +
                        " + Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.AcEfctTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as BalAmt, "+
                        " ( isnull(PurcMst.TGAmt,0) + isnull(PurcMst.AdLsFld1Amt,0) ) - ( isnull(PurcMst.AdLsFld2Amt,0)) as JTaxbleAmt,  "+
                        " isnull(PurcMst.FinalAmt,0) - ( isnull(PurcMst.TGAmt,0) - isnull(PurcMst.AdLsFld2Amt,0) + "+
                        " (isnull(PurcMst.TcsAmt,0) + isnull(PurcMst.AdLsFld1Amt,0) + isnull(PurcMst.AdLsFld7Amt,0) + isnull(PurcMst.AdLsFld8Amt,0) + isnull(PurcMst.AdLsFld9Amt,0))) as JROff, "+
                        " isnull(AttachDocMst.Doc1,'') Doc1,isnull(AttachDocMst.Doc2,'') Doc2,isnull(AttachDocMst.Doc3,'') Doc3, "+
                        " isnull(AttachDocMst.Doc4,'') Doc4,isnull(AttachDocMst.Doc5,'') Doc5,"+
                        " isnull(PurcMst.Remarks,'') Remark, isnull(CityMst.CityName,'') City,isnull(AreaMst.AreaName,'') AreaName,isnull(CategoryMst.CategoryName,'') CategoryName, "+
                        " isnull(StateMst.StateName,'') State,  isnull(TransportMst.TransportName,'') Transport, isnull(VehicleMst.VehicleNumber,'') VehicleNumber, " + GrpBillDet + GrpBillParaDet + SumBankSQL +
                        " isnull(PurcMst.Lrno,'') LrNo,convert(varchar(10),PurcMst.LrDt,3) LrDt,isnull(PurcMst.CashCredit,'') CashCredit,"+
                        " isnull(PurcMst.RdUrd,'') RdUrd,isnull(PurcMst.Status,'') Status, " +
                        " isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, "+
                        " datediff(d,PurcMst.InvDt,convert(date," + BaseClass.v2c(TDate.ToString(),"D") + ") ) as Days, " +
                        " convert(nvarchar,case when Month(PurcMst.InvDt) > 3 then RIGHT(CONCAT('0',(Month(PurcMst.InvDt) - 3)),2) else  RIGHT(CONCAT('0',(Month(PurcMst.InvDt) + 9)),2) end ) + '-' + DateName(month,PurcMst.InvDt) as MonthName, "+
                        " PurcMst.Gst3BDt,PurcMst.PurcId "+
                        " From " + CurDBName + ".dbo.PurcMst "
                        + " left join " + CurDBName + ".dbo.PurcDet on PurcDet.PurcId = PurcMst.PurcId "
                        + " left join " + CurDBName + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcMst.CurrencyId "
                        + " left join " + CurDBName + ".dbo.AdjBillMst on AdjBillMst.RecordId = PurcMst.PurcId "+
                        "                                                       And AdjBillMst.Entry = PurcMst.Entry And AdjBillMst.Code = PurcMst.Code"
                        + " left join ( select " + GrpBankDet + " isnull(AdjBillMst.AdjBillId,0) AdjBillId " +
                        "              From " + CurDBName + ".dbo.BankDet " +
                        "              left join " + CurDBName + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId " +
                        "               group by isnull(AdjBillMst.AdjBillId,0) ) BankDet on BankDet.AdjBillId = AdjBillMst.AdjBillId "
                        + " left join " + CurDBName + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId "
                        + " left join " + CurDBName + ".dbo.CostProMst on CostProMst.CostProId = PurcMst.CostProId "
                        + " left join " + CurDBName + ".dbo.AttachDocMst on AttachDocMst.RecordId = PurcMst.PurcId "
                        + " left join " + CurDBName + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                        + " left join " + CurDBName + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId "
                        + " left join " + CurDBName + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId "
                        + " left join " + CurDBName + ".dbo.StateMst on StateMst.StateId = AccMst.StateId "
                        + " left join " + CurDBName + ".dbo.TransportMst on TransportMst.TransportId = PurcMst.TransportId "
                        + " left join " + CurDBName + ".dbo.VehicleMst on VehicleMst.VehicleId = PurcMst.VehicleId "
                        + " left join " + CurDBName + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId "
                        + " left join " + CurDBName + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "
                        + " left join " + CurDBName + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId" + S +
                        " group by isnull(PurcMst.SerialNo,0),isnull(PurcMst.SerialChr,''),isnull(PurcMst.InvNo,0),PurcMst.SerialDt, PurcMst.InvDt,isnull(PurcMst.TaxType,''), "
                        + " isnull(PurcMst.TPcs,0),isnull(PurcMst.TMtr,0), "
                        + " isnull(AttachDocMst.Doc1,''),isnull(AttachDocMst.Doc2,''),isnull(AttachDocMst.Doc3,''), "
                        + " isnull(AttachDocMst.Doc4,''),isnull(AttachDocMst.Doc5,''), "+
                        " isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(PurcMst.Remarks,''), "+
                        " isnull(AccMst.BlockNo,''),isnull(AccMst.LandMark,''),isnull(AccMst.Street,''), isnull(PurcMst.eBillNo,''),PurcMst.eBillDt,isnull(PurcMst.IsRcm,'') , " +
                        " isnull(AccMst.Pan,''),isnull(AccMst.NewGstNo,''),AccMst.NewGstDate, isnull(AccMst.CstNo,''),isnull(AccMst.GstNo,''), " +
                        " isnull(CostProMst.CostProName,''), " +
                        " isnull(PurcMst.CurrencyRate,0),isnull(PurcMst.CurrencyAmt,0),isnull(CurrencyMst.CurrencyName,''), isnull(PurcMst.LessAmt,0),isnull(PurcMst.AddAmt,0),isnull(PurcMst.NetAmt,0), "+
                        " isnull(PurcMst.VatavAmt,0),isnull(PurcMst.PaybleAmt,0),isnull(PurcMst.ClaimAmt,0),isnull(PurcMst.Rate,0), "+
                        " isnull(PurcMst.TdsPer,0),isnull(PurcMst.TdsAmt,0), " +
                        " isnull(CityMst.CityName,''),isnull(AreaMst.AreaName,'') ,isnull(CategoryMst.CategoryName,''), "+
                        " isnull(StateMst.StateName,'') ,  isnull(TransportMst.TransportName,'') ,isnull(VehicleMst.VehicleNumber,'') ,  "+
                        " isnull(PurcMst.Lrno,''),convert(varchar(10),PurcMst.LrDt,3),isnull(PurcMst.CashCredit,''),isnull(PurcMst.RdUrd,''),isnull(PurcMst.Status,''),isnull(AdjBillMst.PrevTotAdd,0), "+
                        " isnull(PurcMst.TSGstAmt,0),isnull(PurcMst.TCGstAmt,0),isnull(PurcMst.TIGstAmt,0), isnull(AdjBillMst.AcEfctTotAdd,0),isnull(AdjBillMst.TotAdd,0),isnull(AdjBillMst.PrevTotLess,0),isnull(AdjBillMst.AcEfctTotLess,0)," + ColumnBillDet + ColumnBillParaDet + ColumnBankDet +
                        " isnull(AdjBillMst.TotLess,0),isnull(AdjBillMst.PrevReturnAmt,0),isnull(AdjBillMst.ReturnAmt,0), isnull(AdjBillMst.PrevRecAmt,0),isnull(AdjBillMst.RecAmt,0), "+
                        " isnull(AdjBillMst.Code,''),isnull(AdjBillMst.Entry,''),isnull(AdjBillMst.FormName,''),isnull(AdjBillMst.RecordId,0), "+
                        " isnull(PurcMst.TAmt,0),isnull(PurcMst.TGAmt,0), isnull(PurcMst.AdLsFld1Amt,0), isnull(PurcMst.AdLsFld2Amt,0),isnull(PurcMst.AdLsFld7Amt,0), "+
                        " isnull(PurcMst.AdLsFld8Amt,0),isnull(PurcMst.AdLsFld9Amt,0), isnull(PurcMst.TCSPer,0),isnull(PurcMst.TCSAmt,0), "+
                        " isnull(PurcMst.RndOffAmt,0),isnull(PurcMst.FinalAmt,0), isnull(PurcMst.TAddAmt,0), isnull(PurcMst.TDiscAmt,0),"+
                        " isnull(PurcMst.TDisc1Amt,0),isnull(PurcMst.TDisc2Amt,0), isnull(PurcMst.TVatAmt,0),isnull(PurcMst.TCessAmt,0),round(isnull(PurcMst.TGAmt,0),2), "+
                        " isnull(PurcMst.gAmt0,0),isnull(PurcMst.gAmt4,0),isnull(PurcMst.gAmt12,0), isnull(PurcMst.Vat0Amt,0) ,isnull(PurcMst.Vat4Amt,0),isnull(PurcMst.Vat12Amt,0), "+
                        " isnull(PurcMst.Cess0Amt,0),isnull(PurcMst.Cess4Amt,0),isnull(PurcMst.Cess12Amt,0), isnull(PurcMst.SGst0Amt,0),isnull(PurcMst.SGst1_5Amt,0),isnull(PurcMst.SGst3Amt,0), "+
                        " isnull(PurcMst.SGst5Amt,0),isnull(PurcMst.SGst12Amt,0), isnull(PurcMst.SGst18Amt,0),isnull(PurcMst.SGst28Amt,0) , "+
                        " isnull(PurcMst.CGst0Amt,0),isnull(PurcMst.CGst1_5Amt,0),isnull(PurcMst.CGst3Amt,0), isnull(PurcMst.CGst5Amt,0) ,isnull(PurcMst.CGst12Amt,0), "+
                        " isnull(PurcMst.CGst18Amt,0),isnull(PurcMst.CGst28Amt,0), isnull(PurcMst.IGst0Amt,0),isnull(PurcMst.IGst1_5Amt,0),isnull(PurcMst.IGst3Amt,0), "+
                        " isnull(PurcMst.IGst5Amt,0) ,isnull(PurcMst.IGst12Amt,0) , "+
                        " isnull(PurcMst.IGst18Amt,0),isnull(PurcMst.IGst28Amt,0),PurcMst.Gst3BDt,PurcMst.PurcId";
                // Cleared after the first part so that each later database is prefixed with Union
                // All.
                IsFirst = false;
            }
            // The outer select is ordered by SerialNo only, so rows from different companies are
            // interleaved by serial number.
            Sql = Sql + " ) as A " +
                        " order by isnull(A.SerialNo,0)";

            DataTable DT = new DataTable();
            //* Amount
            BaseClass.FillTable(DT, Sql);
            // The filled table goes through GetCustomFields before the AvgRate loop and before
            // binding.
            GetCustomFields(DT);
            foreach(System.Data.DataRow DR in DT.Rows)
            {
                // AvgRate is set only when BillAmt and Qty are both positive, which also avoids
                // dividing by zero. Otherwise it keeps 0.00 from the query. For example, BillAmt
                // 10500 and Qty 300 give 35.00. Qty here is the outer value, which may be Mtr.
                if (DR["BillAmt"].ToDouble() > 0 && DR["Qty"].ToDouble() > 0)
                {
                    double avg = Math.Round(DR["BillAmt"].ToDouble() / DR["Qty"].ToDouble(),2);
                    DR["AvgRate"] = avg;
                }
            }
            //**
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GstGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cut", "Avg", "0.00" });
            SumRowFieldNames.Add(new string[] { "FMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TDiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TDisc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TDisc2Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TVatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TSGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TIGstAmt", "Sum", "0.00" });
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
            SumRowFieldNames.Add(new string[] { "LessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "JTaxbleAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "JROff", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ROff", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FinalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCSAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotAdd", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotLess", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatavAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ClaimAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TdsAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PaybleAmt", "Sum", "0.00" });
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
            // The dynamic bill and bank columns are totalled by their captions, which must match
            // the aliases placed in the SQL above.
            foreach (string[] ad in AdLsFldsBill)
            {
                SumRowFieldNames.Add(new string[] { ad[1].ToString().Trim(), "Sum", "0.00" });
            }
            foreach (string[] ad in AdLsFldsBank)
            {
                SumRowFieldNames.Add(new string[] { ad[1].ToString().Trim(), "Sum", "0.00" });
            }
            //***
            string Title = GlobalVars.gcCompName.ToUpper(); 
            string SubTitle = GlobalVars.gcCompAdd1.ToString().Trim() + " " +GlobalVars.gcCompAdd2;
            string Heading = "Purchase Invoice For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            // The book combo text is upper-cased before the test, so any casing of "jobwork" in
            // the book name switches the heading.
            if (cboBookId.Text.ToString().Trim().ToUpper().Contains("JOBWORK"))
            {
                Heading = "Jobwork Invoice For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }
            // Each title row gives text, font name, size, colour, an empty slot and a style, in
            // that order.
            TitleRows.Add(new string[] { Title, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { SubTitle, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Heading, "Arial New", "10", "Black", "", "" });
            // The layout call with true runs before SetDataBinding and the call with false runs
            // after it. The grand total row is set last, once the grid holds data, so this order
            // should be kept.
            ResetGroupBy(ref DT);
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(DT.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
            //***
            if (gridControl1.Columns["Gst3BDt"] != null)
            {
                gridControl1.Columns["Gst3BDt"].ReadOnly = false;
                // Removing the handler before adding it keeps repeated Show clicks from attaching
                // it twice. Removing a handler that is not attached has no effect.
                gridControl1.DataRowTemplate.Cells["Gst3BDt"].KeyDown -= new KeyEventHandler(RepPurcBill_KeyDown);
                gridControl1.DataRowTemplate.Cells["Gst3BDt"].KeyDown += new KeyEventHandler(RepPurcBill_KeyDown);
            }
        }

        /// <summary>
        /// Space on the current, editable Gst3BDt cell clears that invoice's stored 3B date in the
        /// current database's PurcMst. This is the reverse of txtGST3BDate_Validated.
        /// </summary>
        private void RepPurcBill_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                var cell = sender as DataCell;
                // The handler sits on the row template, so it checks that the sender really is the
                // current Gst3BDt cell before acting.
                if (cell != null && cell.ReadOnly == false && cell.FieldName == "Gst3BDt" && cell.IsCurrent)
                {
                    CellRow dr = cell.ParentRow;
                    if (dr == null) { return; }
                    //** Check Column
                    if (dr.ParentGrid.Columns["PurcId"] != null)
                    {
                        // Only a cell whose date year is after 2000 is cleared. The grid value
                        // itself is not changed, so it shows the old date until Show runs again.
                        if (dr.Cells["Gst3BDt"].Value.ToDateTime().Year > 2000)
                        {
                            Int32 PurcId = dr.Cells["PurcId"].Value.ToInt32();
                            BaseClass.ExecuteSQL("update " + GlobalVars.gCurDatabase + ".dbo.PurcMst set Gst3BDt = null "+
                                                                " Where isnull(PurcId,0) = " + PurcId);
                            MessageBox.Show("Gst3B Date Update in Purchase", "Alert Message!");
                        }
                    }
                }
            }

        }
        private void RepPurcBillGst3BDt_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
