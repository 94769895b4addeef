/*
 * Builds a production detail report. On load it fills multi-select combos for item groups, items,
 * consumed items, recipes, packings, companies and projects, and sets the period to the current
 * financial year. On Show, the ticked values become SQL In filters, and the ticked companies
 * decide which databases are read. One grouped query per database is joined with Union All and
 * ordered, giving one row per production and consumed item. Repeated header values are then
 * blanked so column sums count each production once, and the table goes to inherited RepOptions
 * members for totals, titles, layout and grid binding.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;
namespace Reports
{
    /// <summary>
    /// btnShow, gridControl1, splitContainer1 and the report-building members used below come from
    /// RepOptions; only the filter controls are declared here.
    /// </summary>
    public class RepProdDet : RepOptions
    {
        /// <summary>
        /// Each holds the last string GetIds returned for its combo, and an empty string means no
        /// filter on that field. All are overwritten on every Show click.
        /// </summary>
        string ItemGrpIds = "", ItemIds = "", RecipeIds = "", PackingIds = "", ConsItemIds = "";
        string CostProIds = "";
        /// <summary>
        /// Set on load from the financial-year defaults and again on each Show click; the title row
        /// uses the values from the latest click.
        /// </summary>
        DateTime FDate, TDate;
        public RepProdDet()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Load handler wired in InitializeComponent; FillComboFromXml runs before the combos are
        /// bound here.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }
        /// <summary>
        /// Every lookup query adds a ColChk column of 0, which Show reads to find ticked company
        /// rows. Setting SelectedIndex to -1 after binding leaves each combo showing nothing.
        /// </summary>
        private void RepOptionsLoad()
        {
            rboAll.Checked = true;
            DataTable dt = new DataTable();
            string SqlSc = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId" +
                          " from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
                          " order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dt, SqlSc);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dt;
            cboItemGrpId.SelectedIndex = -1;
            DataTable dtItem = new DataTable();
            SqlSc = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId" +
                          " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                          " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtItem, SqlSc);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dtItem;
            cboItemId.SelectedIndex = -1;
            // Consumed items use the same ItemMst query as products but their own table, so the
            // two combos don't share one data source or its ColChk values.
            DataTable dtCons = new DataTable();
            SqlSc = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId" +
                          " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                          " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtCons, SqlSc);
            cboConsItemId.DisplayMember = "ItemName";
            cboConsItemId.ValueMember = "ItemId";
            cboConsItemId.DataSource = dtCons;
            cboConsItemId.SelectedIndex = -1;
            DataTable dtRec = new DataTable();
            SqlSc = "Select 0 as ColChk,isnull(RecipeMst.RecName,'') RecName,isnull(RecipeMst.RecipeId,0) RecipeId" +
                     " From " + GlobalVars.gCurDatabase + ".dbo.RecipeMst" +
                     " order by isnull(RecipeMst.RecName,'')";
            BaseClass.FillTable(dtRec, SqlSc);
            cboRecipeId.DisplayMember = "RecName";
            cboRecipeId.ValueMember = "RecipeId";
            cboRecipeId.DataSource = dtRec;
            cboRecipeId.SelectedIndex = -1;
            DataTable dtPack = new DataTable();
            SqlSc = "select 0 as ColChk,isnull(PackingMst.PackingName,'') PackingName,isnull(PackingMst.PackingId,0) PackingId" +
                          " from " + GlobalVars.gCurDatabase + ".dbo.PackingMst " +
                          " order by isnull(PackingMst.PackingName,'')";
            BaseClass.FillTable(dtPack, SqlSc);
            cboPackingId.DisplayMember = "PackingName";
            cboPackingId.ValueMember = "PackingId";
            cboPackingId.DataSource = dtPack;
            cboPackingId.SelectedIndex = -1;

            // The dates go into the masked box and are read back, so FDate and TDate match what
            // the box holds.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();

            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

            DataTable dt1 = new DataTable();
            // Companies come from the common database, limited to rows whose FromDate falls in the
            // year the current financial year starts; other years are reached later by company
            // name.
            var sql1 = "Select 0 as ColChk,isnull(CompMst.CompName,'') CompName,isnull(CompMst.CompId,0) CompId" +
                        " From " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                        " where year(FromDate) = " + GlobalVars.FyStartDate.Year.ToString() +
                         " order by isnull(CompMst.CompName,'')";
            BaseClass.FillTable(dt1, sql1);
            cboCompId.DisplayMember = "CompName";
            cboCompId.ValueMember = "CompId";
            cboCompId.DataSource = dt1;
            cboCompId.SelectedIndex = -1;

            DataTable dtPro = new DataTable();
            SqlSc = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,isnull(CostProMst.CostProId,0) CostProId" +
                          " from " + GlobalVars.gCurDatabase + ".dbo.CostProMst " +
                          " order by isnull(CostProMst.CostProName,'')";
            BaseClass.FillTable(dtPro, SqlSc);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = dtPro;
            cboCostProId.SelectedIndex = -1;


        }
        /// <summary>
        /// The filter string must be complete before the per-database loop, since the same
        /// Condition text is pasted into every branch of the union.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            // Either date with a year before 1911 stops the report with a message and leaves the
            // grid as it was.
            if (FDate.Year < 1911 || TDate.Year < 1911)
            {
                MessageBox.Show("Invalid date period", "Alert Box"); return;
            }
            // ItemIds filters the produced item on ProdMst, while ConsItemIds below filters the
            // consumed item on ProdDet, though both combos list the same items.
            ItemIds = GetIds(cboItemId);
            // 1 = 1 lets every later filter start with And. Only ProdMst rows whose entry is PROD
            // take part.
            string Condition = " where 1 = 1 And isnull(ProdMst.entry,'') = 'PROD'";
            if (ItemIds != "")
                Condition += " And ProdMst.ItemId In (" + ItemIds + ")";
            ConsItemIds = GetIds(cboConsItemId);
            // This filter is on ProdDet, so despite the left join a production with no detail row
            // for a chosen consumed item drops out, and its other detail rows drop out too.
            if (ConsItemIds != "")
                Condition += " And ProdDet.ItemId In (" + ConsItemIds + ")";
            RecipeIds = GetIds(cboRecipeId);
            if (RecipeIds != "")
                Condition += " And ProdMst.RecipeId In (" + RecipeIds + ")";
            PackingIds = GetIds(cboPackingId);
            if (PackingIds != "")
                Condition += " And ProdMst.PackingId In (" + PackingIds + ")";
            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
                Condition += " And ProdMst.ItemGrpId In (" + ItemGrpIds + ")";
            CostProIds = GetIds(cboCostProId);
            if (CostProIds != "")
                Condition += " And ProdMst.CostProId In (" + CostProIds + ")";
            // A year of exactly 1911 passes the check above but gets no date filter here. SerialDt
            // is converted to a date so its time part can't exclude rows on the To date.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                Condition += " And convert(date,ProdMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }
            // Each entry is database name, FromDate and company symbol; an entry's position in
            // this list becomes its DbNo.
            var DBs = new List<string[]>();
            bool CompSelected = false;
            // Rows of the company table whose ColChk reads 1 are taken as ticked.
            foreach (DataRow dr in ((DataTable)cboCompId.DataSource).Rows)
            {
                if (dr["ColChk"].ToInt32() == 1)
                {
                    CompSelected = true;
                    var CompName = dr["CompName"].Tostring().Trim();
                    string cnd = "";
                    // Without Multi Year only the ticked company's own row is read, giving one
                    // database. With it, every CompMst row of that name is read, so a company with
                    // rows for three years adds three databases to the union.
                    if (chkMultiYear.Checked == false)
                    {
                        cnd = " And CompMst.CompId = " + dr["CompId"].ToInt32().ToString();
                    }
                    using (DataTable dt = new DataTable())
                    {
                        // The company is matched by name, passed through BaseClass.v2c as a
                        // character literal.
                        var sql = "Select isnull(DbName,'') DbName,FromDate,isnull(CompSymbol,'') CompSymbol from " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                                  "Where isnull(CompMst.CompName,'') = " + BaseClass.v2c(CompName, "C") + cnd;
                        BaseClass.FillTable(dt, sql);
                        foreach (DataRow dr1 in dt.Rows)
                        {
                            var Arr = new string[] { dr1["DbName"].Tostring().Trim(), dr1["FromDate"].Tostring(), dr1["CompSymbol"].Tostring().Trim() };
                            DBs.Add(Arr);
                        }
                    }
                }
            }
            // Multi Year needs at least one ticked company; without one the report stops before
            // any query runs.
            if (chkMultiYear.Checked && CompSelected == false)
            {
                MessageBox.Show("Please select company for multi year", "Alert Message!"); return;
            }
            // With no company ticked and Multi Year off, the current database, financial-year
            // start and company code are used.
            if (DBs.Count == 0)
            {
                var Arr = new string[] { GlobalVars.gCurDatabase, GlobalVars.FyStartDate.Tostring(), GlobalVars.gcCompCode };
                DBs.Add(Arr);
            }
            bool First = true;
            var SqlSc1 = "";
            // The per-database selects are wrapped as derived table A so one order by applies to
            // the combined rows of all databases.
            SqlSc1 = "Select A.SerialNo, A.SerialDt,A.ItemGrpName,A.ItemName, A.RecipeName,A.PackingName, A.UnitName,A.PLotNo,A.ProdQty,A.RecQty, A.GAmt,A.ProjectName, A.WastePerc,A.WasteQty,A.PackQty,A.ProdRate,A.NetQty,A.PackAmt,A.NetAmt, A.Rate,A.InwDt,A.Amount,A.Kgs,A.GridRemarks,A.ProdId,A.OrdNo, " +
                      "A.ConsItemName,A.GLotNo,A.Qty,A.WQty,A.BalQty,A.DiffQty, A.ExpDays,A.BatchNo,A.ExpDt,A.Remarks,A.Code,A.Entry,A.FormName,A.RecordId,A.DbNo " +
                     "From (";
            foreach (var DB in DBs)
            {
                var Database = DB[0].Tostring().Trim();
                var CompSymbol = DB[2].Tostring().Trim();
                if (First == false)
                {
                    SqlSc1 = SqlSc1 + " Union All ";
                }
                First = false;
                // One branch per database, reading the same tables under that database's prefix.
                // Rows group by the production header columns plus consumed item, its lot, InwDt
                // and detail remarks, so detail quantities and amounts are summed and the rate
                // averaged within each group. DbNo tags each row with its database so equal
                // ProdIds from different years stay apart.
                SqlSc1 = SqlSc1 + "Select isnull(ProdMst.SerialNo,0) SerialNo, ProdMst.SerialDt, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(ItemMst.ItemName,'') ItemName, isnull(RecipeMst.RecName,'') RecipeName, " +
                      "isnull(PackingMst.PackingName,'') PackingName, isnull(UnitMst.UnitName, '') UnitName,isnull(PLotMst.LotNo, '') PLotNo,  isnull(ProdMst.ProdQty,0) ProdQty,isnull(ProdMst.RecQty,0) RecQty, " +
                      "isnull(ProdMst.Amount,0) GAmt,isnull(CostProMst.CostProName,'') ProjectName, isnull(ProdMst.WastePerc,0) WastePerc, isnull(ProdMst.WasteQty,0) WasteQty," +
                      "isnull(ProdMst.PackQty,0) PackQty, isnull(ProdMst.Rate,0) ProdRate,isnull(ProdMst.NetQty,0) NetQty, isnull(ProdMst.PackAmt,0) PackAmt,isnull(ProdMst.NetAmt,0) NetAmt, " +
                      "isnull(ProdMst.ExpDays,0) ExpDays,isnull(ProdMst.BatchNo,'') BatchNo, convert(varchar(10),ProdMst.ExpDt,3) ExpDt, isnull(ProdMst.Remarks,'') Remarks, " +
                      "isnull(ConsItemMst.ItemName,'') ConsItemName,isnull(GLotMst.LotNo,'') GLotNo, isnull(sum(ProdDet.Qty),0) Qty,isnull(sum(ProdDet.WQty),0) WQty, " +
                      "isnull(sum(ProdDet.BalQty),0) BalQty,isnull(sum(ProdDet.DiffQty),0) DiffQty, isnull(Avg(ProdDet.Rate),0) Rate,ProdDet.InwDt, " +
                      "isnull(sum(ProdDet.Amount),0) Amount,isnull(sum(ProdDet.Kgs),0) Kgs, isnull(ProdDet.Remarks,'') GridRemarks,isnull(ProdMst.ProdId,0) ProdId, isnull(ProdMst.OrdNo,0) OrdNo, " +
                      "isnull(ProdMst.Code,'') Code,isnull(ProdMst.Entry,'') Entry, 'Transaction.frmProdMst' FormName,isnull(ProdMst.ProdId,0) RecordId, " + DBs.IndexOf(DB).ToString() + " DbNo" +
                      " From " + Database + ".dbo.ProdMst " +
                      " left join " + Database + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ProdMst.ItemGrpId " +
                      " left join " + Database + ".dbo.ProdDet on ProdDet.ProdId = ProdMst.ProdId " +
                      " left join " + Database + ".dbo.ItemMst ConsItemMst on ConsItemMst.ItemId = ProdDet.ItemId " +
                      " left join " + Database + ".dbo.ItemMst on ItemMst.ItemId = ProdMst.ItemId " +
                      " left join " + Database + ".dbo.CostProMst on CostProMst.CostProId = ProdMst.CostProId " +
                      " left join " + Database + ".dbo.LotMst PLotMst on PLotMst.LotId = ProdMst.LotId" +
                      " left join " + Database + ".dbo.LotMst GLotMst on GLotMst.LotId = ProdDet.LotId" +
                      " left join " + Database + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId" +
                      " left join " + Database + ".dbo.RecipeMst on RecipeMst.RecipeId = ProdMst.RecipeId" +
                      " left join " + Database + ".dbo.PackingMst on PackingMst.PackingId = ProdMst.PackingId" + Condition +
                      " group by isnull(ProdMst.SerialNo,0) , ProdMst.SerialDt,isnull(ItemGrpMst.ItemGrpName,''), isnull(ItemMst.ItemName,''), isnull(RecipeMst.RecName,'') ,isnull(PackingMst.PackingName,'') , " +
                      "isnull(UnitMst.UnitName,''), isnull(ProdMst.ProdQty,0) ,isnull(ProdMst.RecQty,0), isnull(ProdMst.Amount,0),isnull(CostProMst.CostProName,''), isnull(ProdMst.WastePerc,0) ,isnull(ProdMst.WasteQty,0), " +
                      "isnull(ProdMst.PackQty,0),isnull(PLotMst.LotNo,''),isnull(GLotMst.LotNo,''), isnull(ProdMst.NetQty,0),isnull(ProdMst.PackAmt,0), " +
                      "isnull(ProdMst.Rate,0),isnull(ProdMst.NetAmt,0), isnull(ProdMst.ExpDays,0),isnull(ProdMst.BatchNo,''),convert(varchar(10),ProdMst.ExpDt,3), ProdDet.InwDt, isnull(ProdMst.Remarks,''), isnull(ConsItemMst.ItemName,''),isnull(ProdDet.Remarks,''), " +
                       "isnull(ProdMst.ProdId,0),isnull(ProdMst.OrdNo,0), isnull(ProdMst.Code,''),isnull(ProdMst.Entry,'')";
                First = false;
            }
            // Ordering by SerialDt, SerialNo, DbNo, then RecordId keeps all rows of one production
            // in a single run, which the blanking loop depends on.
            SqlSc1 = SqlSc1 + " ) as A " +
                              " order by A.SerialDt,isnull(A.SerialNo,0),A.DbNo,A.RecordId";
            DataTable dt12 = new DataTable();
            BaseClass.FillTable(dt12, SqlSc1);
            // Walks the rows in runs that share RecordId and DbNo. The first row of a run keeps
            // the production's header values; later rows get them blanked or zeroed. Example: a
            // production of 100 with three consumed items gives rows with ProdQty 100, 0 and 0, so
            // the sum shows 100, not 300. Detail columns such as Qty and Amount are left as they
            // are.
            int rc = dt12.Rows.Count, I = 0;
            while (I < rc)
            {
                int RId = dt12.Rows[I]["RecordId"].ToInt32();
                int DbNo = dt12.Rows[I]["DbNo"].ToInt32();
                int J = 0;
                for (; I < rc && RId == dt12.Rows[I]["RecordId"].ToInt32() && DbNo == dt12.Rows[I]["DbNo"].ToInt32(); I++)
                {
                    if (J > 0)
                    {
                        dt12.Rows[I]["ItemGrpName"] = "";
                        dt12.Rows[I]["ItemName"] = "";
                        dt12.Rows[I]["RecipeName"] = "";
                        dt12.Rows[I]["UnitName"] = "";
                        dt12.Rows[I]["PackingName"] = "";
                        dt12.Rows[I]["GAmt"] = 0;
                        dt12.Rows[I]["WastePerc"] = 0;
                        dt12.Rows[I]["ProdQty"] = 0;
                        dt12.Rows[I]["RecQty"] = 0;
                        dt12.Rows[I]["WasteQty"] = 0;
                        dt12.Rows[I]["PackQty"] = 0;
                        dt12.Rows[I]["NetQty"] = 0;
                        dt12.Rows[I]["PackAmt"] = 0;
                        dt12.Rows[I]["ProdRate"] = 0;
                        dt12.Rows[I]["NetAmt"] = 0;
                        dt12.Rows[I]["ExpDays"] = 0;
                        dt12.Rows[I]["ExpDt"] = "";
                        dt12.Rows[I]["Remarks"] = "";
                        dt12.Rows[I]["GridRemarks"] = "";
                    }
                    J++;
                }
            }
            // DbNo is only needed to tell runs apart, so it is dropped once blanking is done and
            // is not shown.
            dt12.Columns.Remove("DbNo");
            // The view is re-sorted by SerialDt and SerialNo after blanking; blanking itself relied
            // on the SQL order, so it has to be done before this sort.
            dt12.DefaultView.Sort = "SerialDt,SerialNo";
            GetCustomFields(dt12);
            SumRowGroupColorName = "LightBlue";
            // Each entry gives a column, its aggregate and a number format for the sum rows.
            // Header columns such as ProdQty and NetAmt sum correctly only because later rows of
            // each production were zeroed above.
            SumRowFieldNames.Add(new String[] { "ProdQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "RecQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "Amount", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "WasteQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "PackQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "NetQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "WQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "PackAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "ProdRate", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "NetAmt", "Sum", "0.00" });
            // Title rows carry the company name in upper case, its two address lines joined, and
            // the period built from this click's dates.
            var CompName1 = GlobalVars.gcCompName.ToUpper();
            var CompAdd = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            var Str1 = "Production Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            TitleRows.Add(new String[] { CompName1, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new String[] { CompAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new String[] { Str1, "Arial New", "10", "Black", "", "" });
            // SetGridLayoutFromXMLString is called with true before the view is bound and with
            // false after it, and the grand total row is set last, once the data is in the grid.
            ResetGroupBy(ref dt12, null);
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dt12.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container owns the controls created with it in InitializeComponent, so
        /// disposing it releases them before the base form is disposed.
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
        /// Designer code that creates the filter controls inside components, places them on the top
        /// panel of splitContainer1, and wires btnShow to btnShow_Click and Load to
        /// frmGridLedger_Load. Without the Load wiring the combos stay empty, and without the Click
        /// wiring the report never runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.rboAll = new ZalverioRadioButton(this.components);
            this.rboClose = new ZalverioRadioButton(this.components);
            this.rboPending = new ZalverioRadioButton(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.cboItemGrpId = new ZalverioMultiCombo(this.components);
            this.cboItemId = new ZalverioMultiCombo(this.components);
            this.cboRecipeId = new ZalverioMultiCombo(this.components);
            this.cboPackingId = new ZalverioMultiCombo(this.components);
            this.cboConsItemId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.chkMultiYear = new ZalverioCheckBox(this.components);
            this.cboCompId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel10 = new ZalverioLabel(this.components);
            this.cboCostProId = new ZalverioMultiCombo(this.components);
            this.lblProject = new ZalverioLabel(this.components);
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
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(1679, 62);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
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
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboCostProId);
            this.splitContainer1.Panel1.Controls.Add(this.lblProject);
            this.splitContainer1.Panel1.Controls.Add(this.cboCompId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.chkMultiYear);
            this.splitContainer1.Panel1.Controls.Add(this.cboConsItemId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.cboPackingId);
            this.splitContainer1.Panel1.Controls.Add(this.cboRecipeId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 119;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(312, 12);
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(117, 27);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(227, 17);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(62, 17);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To Date";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(458, 38);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(60, 17);
            this.zalverioLabel3.TabIndex = 40;
            this.zalverioLabel3.Text = "Packing";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(7, 16);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel1.TabIndex = 50;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(92, 12);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(117, 27);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(465, 15);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(53, 17);
            this.zalverioLabel4.TabIndex = 54;
            this.zalverioLabel4.Text = "Recipe";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(27, 86);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(62, 17);
            this.zalverioLabel6.TabIndex = 52;
            this.zalverioLabel6.Text = "Product";
            // 
            // rboAll
            // 
            this.rboAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(1161, 89);
            this.rboAll.Margin = new System.Windows.Forms.Padding(4);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(44, 22);
            this.rboAll.TabIndex = 7;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(1213, 89);
            this.rboClose.Margin = new System.Windows.Forms.Padding(4);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(68, 22);
            this.rboClose.TabIndex = 8;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboPending
            // 
            this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(1285, 90);
            this.rboPending.Margin = new System.Windows.Forms.Padding(4);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(82, 22);
            this.rboPending.TabIndex = 9;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(4, 48);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(89, 17);
            this.zalverioLabel7.TabIndex = 59;
            this.zalverioLabel7.Text = "Item Group";
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = enumDatabase.Current;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(92, 46);
            this.cboItemGrpId.Margin = new System.Windows.Forms.Padding(4);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(337, 26);
            this.cboItemGrpId.TabIndex = 2;
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = enumDatabase.Current;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(92, 80);
            this.cboItemId.Margin = new System.Windows.Forms.Padding(4);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(337, 26);
            this.cboItemId.TabIndex = 3;
            // 
            // cboRecipeId
            // 
            this.cboRecipeId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRecipeId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRecipeId.BackColor = System.Drawing.Color.White;
            this.cboRecipeId.ColsToDisp = 0;
            this.cboRecipeId.Database = enumDatabase.Current;
            this.cboRecipeId.EntityName = "";
            this.cboRecipeId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRecipeId.FormattingEnabled = true;
            this.cboRecipeId.Location = new System.Drawing.Point(528, 6);
            this.cboRecipeId.Margin = new System.Windows.Forms.Padding(4);
            this.cboRecipeId.Name = "cboRecipeId";
            this.cboRecipeId.Size = new System.Drawing.Size(293, 26);
            this.cboRecipeId.TabIndex = 4;
            // 
            // cboPackingId
            // 
            this.cboPackingId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPackingId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPackingId.BackColor = System.Drawing.Color.White;
            this.cboPackingId.ColsToDisp = 0;
            this.cboPackingId.Database = enumDatabase.Current;
            this.cboPackingId.EntityName = "";
            this.cboPackingId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPackingId.FormattingEnabled = true;
            this.cboPackingId.Location = new System.Drawing.Point(528, 35);
            this.cboPackingId.Margin = new System.Windows.Forms.Padding(4);
            this.cboPackingId.Name = "cboPackingId";
            this.cboPackingId.Size = new System.Drawing.Size(293, 26);
            this.cboPackingId.TabIndex = 5;
            // 
            // cboConsItemId
            // 
            this.cboConsItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboConsItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboConsItemId.BackColor = System.Drawing.Color.White;
            this.cboConsItemId.ColsToDisp = 0;
            this.cboConsItemId.Database = enumDatabase.Current;
            this.cboConsItemId.EntityName = "";
            this.cboConsItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboConsItemId.FormattingEnabled = true;
            this.cboConsItemId.Location = new System.Drawing.Point(528, 63);
            this.cboConsItemId.Margin = new System.Windows.Forms.Padding(4);
            this.cboConsItemId.Name = "cboConsItemId";
            this.cboConsItemId.Size = new System.Drawing.Size(293, 26);
            this.cboConsItemId.TabIndex = 60;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(433, 66);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(86, 17);
            this.zalverioLabel8.TabIndex = 61;
            this.zalverioLabel8.Text = "Cons. Item";
            // 
            // chkMultiYear
            // 
            this.chkMultiYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMultiYear.AutoSize = true;
            this.chkMultiYear.Location = new System.Drawing.Point(1058, 90);
            this.chkMultiYear.Margin = new System.Windows.Forms.Padding(4);
            this.chkMultiYear.Name = "chkMultiYear";
            this.chkMultiYear.Size = new System.Drawing.Size(95, 22);
            this.chkMultiYear.TabIndex = 246;
            this.chkMultiYear.Text = "Multi Year";
            this.chkMultiYear.UseVisualStyleBackColor = true;
            // 
            // cboCompId
            // 
            this.cboCompId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCompId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCompId.BackColor = System.Drawing.Color.White;
            this.cboCompId.ColsToDisp = 0;
            this.cboCompId.Database = enumDatabase.Current;
            this.cboCompId.EntityName = "";
            this.cboCompId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCompId.FormattingEnabled = true;
            this.cboCompId.Location = new System.Drawing.Point(528, 92);
            this.cboCompId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCompId.Name = "cboCompId";
            this.cboCompId.Size = new System.Drawing.Size(293, 26);
            this.cboCompId.TabIndex = 247;
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(445, 95);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(74, 17);
            this.zalverioLabel10.TabIndex = 248;
            this.zalverioLabel10.Text = "Company";
            // 
            // cboCostProId
            // 
            this.cboCostProId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCostProId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCostProId.BackColor = System.Drawing.Color.White;
            this.cboCostProId.ColsToDisp = 1;
            this.cboCostProId.Database = enumDatabase.Current;
            this.cboCostProId.DisplayMember = "CostProName";
            this.cboCostProId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCostProId.EntityName = "CostProMst";
            this.cboCostProId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCostProId.FormattingEnabled = true;
            this.cboCostProId.FormName_WithDll = "Liabrary.frmCostProMst";
            this.cboCostProId.Location = new System.Drawing.Point(892, 86);
            this.cboCostProId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCostProId.Name = "cboCostProId";
            this.cboCostProId.Size = new System.Drawing.Size(153, 30);
            this.cboCostProId.TabIndex = 249;
            this.cboCostProId.Tag = "";
            this.cboCostProId.ValueMember = "CostProId";
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.BackColor = System.Drawing.Color.Transparent;
            this.lblProject.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProject.Location = new System.Drawing.Point(828, 91);
            this.lblProject.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(62, 17);
            this.lblProject.TabIndex = 250;
            this.lblProject.Text = "Project ";
            // 
            // RepProdDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RepProdDet";
            this.Text = "Production Detail";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMultiCombo cboPackingId;
        private ZalverioMultiCombo cboRecipeId;
        private ZalverioMultiCombo cboItemId;
        private ZalverioMultiCombo cboItemGrpId;
        private ZalverioMultiCombo cboConsItemId;
        private ZalverioLabel zalverioLabel8;
        /// <summary>
        /// Read only in btnShow_Click, where it widens the ticked companies to every year's
        /// database of the same name.
        /// </summary>
        private ZalverioCheckBox chkMultiYear;
        /// <summary>
        /// btnShow_Click casts its DataSource back to a DataTable, so it must stay bound to one.
        /// </summary>
        private ZalverioMultiCombo cboCompId;
        private ZalverioLabel zalverioLabel10;
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;
    }
}
