/*
 * Builds a production report filtered by dates, item group, product, consumed item, recipe,
 * packing and company, and shows it in the inherited grid. On load, each filter combo is filled
 * from a lookup table that carries a ColChk column starting at 0, and the date boxes default to
 * the financial year. Clicking Show reads the checked ids back from the combos and turns them into
 * a shared WHERE clause. It resolves one or more company databases, runs one SELECT per database
 * joined with Union All, and blanks repeated header values on the detail rows. It then sets up
 * totals and title rows and binds the result to the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    /// <summary>
    /// Estimate production detail report.
    /// </summary>
    /// <seealso cref="Liabrary.RepOptions" />
    public partial class RepEstiProdDet : RepOptions
    {
        /// <summary>
        /// Set from the date boxes on load and read again on every Show click, so the title shows
        /// exactly the period used in the query.
        /// </summary>
        DateTime FDate;
        DateTime TDate;

        /// <summary>
        /// Comma-separated id lists rebuilt from the combos on each Show click; an empty string
        /// means that filter adds no clause.
        /// </summary>
        private string ItemGrpIds = "";
        private string ItemIds = "";
        private string RecipeIds = "";
        private string PackingIds = "";
        private string ConsItemIds = "";

        /// <summary>
        /// Initializes a new instance of the <see cref="RepEstiProdDet" /> class.
        /// </summary>
        public RepEstiProdDet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Load event of the form.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            // The combos are filled from XML before RepOptionsLoad runs, and RepOptionsLoad then
            // replaces each combo's DataSource and clears its selection.
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Fills the filter combos and the default date period.
        /// </summary>
        private void RepOptionsLoad()
        {
            // Every lookup below selects "0 as ColChk", so each row starts unchecked; btnShow
            // later treats rows whose ColChk is 1 as chosen.
            rboAll.Checked = true;

            string strSQLQuery;

            DataTable dgQry = new DataTable();
            strSQLQuery = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
                        " order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dgQry, strSQLQuery);

            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dgQry;
            cboItemGrpId.SelectedIndex = -1;

            // The item list is loaded into a second, separate table for the consumed-item combo
            // because the check state lives in the table's ColChk column; sharing one table would
            // tie the product and consumed-item selections together.
            DataTable dgQry1 = new DataTable();
            strSQLQuery = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                        " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dgQry1, strSQLQuery);

            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dgQry1;
            cboItemId.SelectedIndex = -1;

            DataTable dgQry2 = new DataTable();
            strSQLQuery = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                        " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dgQry2, strSQLQuery);

            cboConsItemId.DisplayMember = "ItemName";
            cboConsItemId.ValueMember = "ItemId";
            cboConsItemId.DataSource = dgQry2;
            cboConsItemId.SelectedIndex = -1;

            DataTable dgQry3 = new DataTable();
            strSQLQuery = "Select 0 as ColChk,isnull(RecipeMst.RecName,'') RecName,isnull(RecipeMst.RecipeId,0) RecipeId " +
                        "From " + GlobalVars.gCurDatabase + ".dbo.RecipeMst order by isnull(RecipeMst.RecName,'')";
            BaseClass.FillTable(dgQry3, strSQLQuery);

            cboRecipeId.DisplayMember = "RecName";
            cboRecipeId.ValueMember = "RecipeId";
            cboRecipeId.DataSource = dgQry3;
            cboRecipeId.SelectedIndex = -1;

            DataTable dgQry4 = new DataTable();
            strSQLQuery = "select 0 as ColChk,isnull(PackingMst.PackingName,'') PackingName,isnull(PackingMst.PackingId,0) PackingId from " + GlobalVars.gCurDatabase + ".dbo.PackingMst " +
                        " order by isnull(PackingMst.PackingName,'')";
            BaseClass.FillTable(dgQry4, strSQLQuery);

            cboPackingId.DisplayMember = "PackingName";
            cboPackingId.ValueMember = "PackingId";
            cboPackingId.DataSource = dgQry4;
            cboPackingId.SelectedIndex = -1;

            // The financial-year bounds are written as short date text and parsed back, so FDate
            // and TDate hold what the boxes display.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

            // The company list comes from the common database, not the current one, and is limited
            // to CompMst rows whose FromDate falls in the same calendar year as the financial year
            // start.
            DataTable dgQry5 = new DataTable();
            strSQLQuery = "Select 0 as ColChk,isnull(CompMst.CompName,'') CompName,isnull(CompMst.CompId,0) CompId " +
                        "From " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                        " where year(FromDate) = " + GlobalVars.FyStartDate.Year.ToString() +
                        " order by isnull(CompMst.CompName,'')";
            BaseClass.FillTable(dgQry5, strSQLQuery);

            cboCompId.DisplayMember = "CompName";
            cboCompId.ValueMember = "CompId";
            cboCompId.DataSource = dgQry5;
            cboCompId.SelectedIndex = -1;
        }

        /// <summary>
        /// Handles the Click event of the btnShow control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Dates are re-read at click time because the user may have edited the boxes since
            // load.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            if (FDate.Year < 1911 || TDate.Year < 1911)
            {
                MessageBox.Show("Invalid date period", "Alert Box");
                return;
            }

            string strSQLQuery;
            string strFilterPara;

            // Each selected-id list becomes an In (...) clause; when nothing is checked, GetIds
            // gives "" and the whole filter is skipped, so no selection means all values.
            ItemIds = GetIds(cboItemId);

            // "1 = 1" plus the fixed entry and Code checks let every optional filter below be
            // appended with a leading And.
            strFilterPara = " where 1 = 1 And isnull(ProdMst.entry,'') = 'EROD' And isnull(ProdMst.Code,'') = 'EROD'";

            if (ItemIds != "")
            {
                strFilterPara = strFilterPara + " And ProdMst.ItemId In (" + ItemIds + ")";
            }

            ConsItemIds = GetIds(cboConsItemId);
            if (ConsItemIds != "")
            {
                // This filter works on ProdDet, which is left joined, so a production with no
                // detail line for the chosen consumed items drops out of the result entirely.
                strFilterPara = strFilterPara + " And ProdDet.ItemId In (" + ConsItemIds + ")";
            }

            RecipeIds = GetIds(cboRecipeId);
            if (RecipeIds != "")
            {
                strFilterPara = strFilterPara + " And ProdMst.RecipeId In (" + RecipeIds + ")";
            }

            PackingIds = GetIds(cboPackingId);
            if (PackingIds != "")
            {
                strFilterPara = strFilterPara + " And ProdMst.PackingId In (" + PackingIds + ")";
            }

            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                strFilterPara = strFilterPara + " And ProdMst.ItemGrpId In (" + ItemGrpIds + ")";
            }

            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // Both dates pass through BaseClass.v2c with "D", and between is inclusive, so
                // productions dated on FDate and on TDate are both included.
                strFilterPara = strFilterPara + " And convert(date,ProdMst.SerialDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
            }

            // Each entry holds a database name, the company's FromDate and its symbol; the SQL
            // loop below reads only the database name.
            List<string[]> CompDbNames = new List<string[]>();

            bool FoundOk = false;

            foreach (DataRow row in ((DataTable)cboCompId.DataSource).Rows)
            {
                // Only company rows checked in the combo contribute databases.
                if (row["ColChk"].ToInt32() == 1)
                {
                    FoundOk = true;

                    string pPara3 = Extension.Tostring(row["CompName"]).Trim();
                    string pPara4 = "";

                    // Without Multi Year the lookup is narrowed to the one checked CompId; with
                    // it, every CompMst row sharing the company name is returned, e.g. a name with
                    // rows for two years yields two databases and so two unioned SELECTs.
                    if (!chkMultiYear.Checked)
                    {
                        pPara4 = " And CompMst.CompId = " + Extension.ToInt32(row["CompId"]).ToString();
                    }

                    using (DataTable dgCompMst = new DataTable())
                    {
                        string strSQLQueryCom = "Select isnull(DbName,'') DbName,FromDate,isnull(CompSymbol,'') CompSymbol " +
                                        "from " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                                        "Where isnull(CompMst.CompName,'') = " + BaseClass.v2c(Extension.Tostring(pPara3).Trim(), "C") + pPara4;
                        BaseClass.FillTable(dgCompMst, strSQLQueryCom);

                        foreach (DataRow Rw in dgCompMst.Rows)
                        {
                            string[] a_strDbNames = { Extension.Tostring(Rw["DbName"]).Trim(), Extension.Tostring(Rw["FromDate"]),
                                Extension.Tostring(Rw["CompSymbol"]).Trim() };
                            CompDbNames.Add(a_strDbNames);
                        }
                    }
                }
            }

            // Multi Year needs at least one checked company; otherwise there is no name to look up
            // other years by.
            if (chkMultiYear.Checked && !FoundOk)
            {
                MessageBox.Show("Please select company for multi year", "Alert Message!");
                return;
            }

            // With no company checked, the report falls back to the current database alone, so the
            // query always has at least one SELECT.
            if (CompDbNames.Count == 0)
            {
                string[] a_strDbNames = { GlobalVars.gCurDatabase, Extension.Tostring(GlobalVars.FyStartDate), GlobalVars.gcCompCode };
                CompDbNames.Add(a_strDbNames);
            }

            bool mbolFirst = true;
            string strSQLQueryCommon = "";

            // The outer SELECT wraps the per-database union as A, so ordering and column naming
            // happen once over all databases.
            strSQLQueryCommon = "Select A.SerialNo, A.SerialDt,A.ItemGrpName,A.ItemName, A.RecipeName,A.PackingName, A.UnitName,A.PLotNo,A.ProdQty,A.RecQty, " +
                " A.GAmt, A.WastePerc,A.WasteQty,A.PackQty,A.ProdRate,A.NetQty,A.PackAmt,A.NetAmt, A.Rate,A.InwDt,A.Amount,A.Kgs,A.GridRemarks,A.ProdId,A.OrdNo, A.ConsItemName,A.GLotNo, " +
                " A.Qty,A.WQty,A.BalQty,A.DiffQty,A.ExpDays,A.BatchNo,A.ExpDt,A.Remarks,A.Code,A.Entry,A.FormName,A.RecordId " +
                " From (";

            foreach (string[] Db_Lst in CompDbNames)
            {
                string pCompDbName = Extension.Tostring(Db_Lst[0]).Trim();

                // Union All goes between SELECTs, never before the first; duplicates across
                // databases are kept.
                if (!mbolFirst)
                {
                    strSQLQueryCommon = strSQLQueryCommon + " Union All ";
                }
                mbolFirst = false;

                // Each SELECT groups detail lines by the production header fields plus consumed
                // item, lot, inward date and line remarks; quantities and amounts in a group are
                // summed while Rate is averaged, so several ProdDet lines for the same item and
                // lot collapse into one row.
                strSQLQueryCommon = strSQLQueryCommon +
                " Select isnull(ProdMst.SerialNo,0) SerialNo, ProdMst.SerialDt, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(ItemMst.ItemName,'') ItemName, isnull(RecipeMst.RecName,'') RecipeName, " +
                "isnull(PackingMst.PackingName,'') PackingName, isnull(UnitMst.UnitName, '') UnitName,isnull(PLotMst.LotNo, '') PLotNo, " +
                "isnull(ProdMst.ProdQty,0) ProdQty,isnull(ProdMst.RecQty,0) RecQty, isnull(ProdMst.Amount,0) GAmt, isnull(ProdMst.WastePerc,0) WastePerc, " +
                " isnull(ProdMst.WasteQty,0) WasteQty,isnull(ProdMst.PackQty,0) PackQty, isnull(ProdMst.Rate,0) ProdRate,isnull(ProdMst.NetQty,0) NetQty, isnull(ProdMst.PackAmt,0) PackAmt, " +
                "isnull(ProdMst.NetAmt,0) NetAmt, isnull(ProdMst.ExpDays,0) ExpDays,isnull(ProdMst.BatchNo,'') BatchNo, convert(varchar(10),ProdMst.ExpDt,3) ExpDt, isnull(ProdMst.Remarks,'') Remarks, " +
                "isnull(ConsItemMst.ItemName,'') ConsItemName,isnull(GLotMst.LotNo,'') GLotNo, isnull(sum(ProdDet.Qty),0) Qty,isnull(sum(ProdDet.WQty),0) WQty, " +
                "isnull(sum(ProdDet.BalQty),0) BalQty,isnull(sum(ProdDet.DiffQty),0) DiffQty, isnull(Avg(ProdDet.Rate),0) Rate,ProdDet.InwDt, isnull(sum(ProdDet.Amount),0) Amount," +
                "isnull(sum(ProdDet.Kgs),0) Kgs, isnull(ProdDet.Remarks,'') GridRemarks,isnull(ProdMst.ProdId,0) ProdId, isnull(ProdMst.OrdNo,0) OrdNo, isnull(ProdMst.Code,'') Code,isnull(ProdMst.Entry,'') Entry, " +
                "'Transaction.frmProdMst' FormName,isnull(ProdMst.ProdId,0) RecordId From " + pCompDbName + ".dbo.ProdMst " +
                "left join " + pCompDbName + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ProdMst.ItemGrpId " +
                " left join " + pCompDbName + ".dbo.ProdDet on ProdDet.ProdId = ProdMst.ProdId " +
                "left join " + pCompDbName + ".dbo.ItemMst ConsItemMst on ConsItemMst.ItemId = ProdDet.ItemId " +
                "left join " + pCompDbName + ".dbo.ItemMst on ItemMst.ItemId = ProdMst.ItemId left join " + pCompDbName + ".dbo.LotMst PLotMst on PLotMst.LotId = ProdMst.LotId " +
                "left join " + pCompDbName + ".dbo.LotMst GLotMst on GLotMst.LotId = ProdDet.LotId left join " + pCompDbName + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                "left join " + pCompDbName + ".dbo.RecipeMst on RecipeMst.RecipeId = ProdMst.RecipeId " +
                "left join " + pCompDbName + ".dbo.PackingMst on PackingMst.PackingId = ProdMst.PackingId" + strFilterPara +
                " group by isnull(ProdMst.SerialNo,0) , ProdMst.SerialDt,isnull(ItemGrpMst.ItemGrpName,''), isnull(ItemMst.ItemName,''), isnull(RecipeMst.RecName,'') ,isnull(PackingMst.PackingName,'') , " +
                " isnull(UnitMst.UnitName,''), isnull(ProdMst.ProdQty,0) ,isnull(ProdMst.RecQty,0), isnull(ProdMst.Amount,0),isnull(ProdMst.WastePerc,0) ,isnull(ProdMst.WasteQty,0), " +
                " isnull(ProdMst.PackQty,0),isnull(PLotMst.LotNo,''),isnull(GLotMst.LotNo,''), " +
                " isnull(ProdMst.NetQty,0),isnull(ProdMst.PackAmt,0), isnull(ProdMst.Rate,0),isnull(ProdMst.NetAmt,0), isnull(ProdMst.ExpDays,0),isnull(ProdMst.BatchNo,''),convert(varchar(10),ProdMst.ExpDt,3), " +
                "ProdDet.InwDt, isnull(ProdMst.Remarks,''), isnull(ConsItemMst.ItemName,''),isnull(ProdDet.Remarks,''), isnull(ProdMst.ProdId,0),isnull(ProdMst.OrdNo,0), isnull(ProdMst.Code,''),isnull(ProdMst.Entry,'')";

                mbolFirst = false;
            }

            // Rows come back ordered by SerialDt then SerialNo, which keeps the detail rows of one
            // production next to each other for the loop below.
            strSQLQuery = strSQLQueryCommon + " ) as A " +
                " order by A.SerialDt,isnull(A.SerialNo,0)";

            DataTable dgQry = new DataTable();
            BaseClass.FillTable(dgQry, strSQLQuery);

            int mintTranno;
            int mintTrnrow;
            int mintRowNo;

            mintRowNo = 0;

            // Walks runs of consecutive rows with the same RecordId (the ProdId); the first row of
            // a run keeps the header values and later rows get them blanked or zeroed. Example:
            // RecordIds 7, 7, 9 leave row 0 intact, clear row 1, and keep row 2 as the first row
            // of production 9. Zeroing stops header quantities and amounts being counted once per
            // detail line in the totals.
            while (mintRowNo < dgQry.Rows.Count)
            {
                mintTranno = Extension.ToInt32(dgQry.Rows[mintRowNo]["RecordId"]);
                mintTrnrow = 0;
                // The row-count check comes first so the last run ends without indexing past the
                // table.
                while (mintRowNo < dgQry.Rows.Count && mintTranno == Extension.ToInt32(dgQry.Rows[mintRowNo]["RecordId"]))
                {
                    if (mintTrnrow > 0)
                    {
                        dgQry.Rows[mintRowNo]["ItemGrpName"] = "";
                        dgQry.Rows[mintRowNo]["ItemName"] = "";
                        dgQry.Rows[mintRowNo]["RecipeName"] = "";
                        dgQry.Rows[mintRowNo]["UnitName"] = "";
                        dgQry.Rows[mintRowNo]["PackingName"] = "";
                        dgQry.Rows[mintRowNo]["GAmt"] = 0;
                        dgQry.Rows[mintRowNo]["WastePerc"] = 0;
                        dgQry.Rows[mintRowNo]["ProdQty"] = 0;
                        dgQry.Rows[mintRowNo]["RecQty"] = 0;
                        dgQry.Rows[mintRowNo]["WasteQty"] = 0;
                        dgQry.Rows[mintRowNo]["PackQty"] = 0;
                        dgQry.Rows[mintRowNo]["NetQty"] = 0;
                        dgQry.Rows[mintRowNo]["PackAmt"] = 0;
                        dgQry.Rows[mintRowNo]["ProdRate"] = 0;
                        dgQry.Rows[mintRowNo]["NetAmt"] = 0;
                        dgQry.Rows[mintRowNo]["ExpDays"] = 0;
                        dgQry.Rows[mintRowNo]["ExpDt"] = "";
                        dgQry.Rows[mintRowNo]["Remarks"] = "";
                        dgQry.Rows[mintRowNo]["GridRemarks"] = "";
                    }

                    mintTrnrow = mintTrnrow + 1;
                    mintRowNo++;
                }
            }

            // The grid is bound to DefaultView, so it displays rows sorted by SerialNo, while the
            // blanking above followed the query's date-then-number order.
            dgQry.DefaultView.Sort = "SerialNo";

            GetCustomFields(dgQry);

            SumRowGroupColorName = "LightBlue";
            // Each entry pairs a column with "Sum" and the format "0.00"; header columns such as
            // ProdQty and GAmt sum correctly only because repeated rows were zeroed above.
            SumRowFieldNames.Add(new string[] { "ProdQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RecQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amount", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "WasteQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PackQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "WQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PackAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ProdRate", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiffQty", "Sum", "0.00" });

            string lstr_VarNames = GlobalVars.gcCompName.ToUpper();
            string lstr_Address1 = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
            string lstr_VarNames1 = "Production Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row gives the text followed by font name, size, colour, an empty slot and
            // style: company name, address, then the period line.
            TitleRows.Add(new string[] { lstr_VarNames, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { lstr_Address1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { lstr_VarNames1, "Arial New", "10", "Black", "", "" });

            ResetGroupBy(ref dgQry, null);
            // Layout is applied with true before the data is bound and with false after it; keep
            // this order around SetDataBinding.
            SetGridLayoutFromXMLString(true);

            gridControl1.SetDataBinding(dgQry.DefaultView, string.Empty);

            SetGridLayoutFromXMLString(false);

            // The grand total row is added last, after the data is bound and the layout applied.
            SetGrandTotalRow();
        }
    }
}
