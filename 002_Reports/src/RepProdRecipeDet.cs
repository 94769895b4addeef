/*
 * Runs a production recipe report: on load it fills the item group and product filters from the
 * current database and defaults the date range to the financial year. When Show is clicked, it
 * turns the selected ids and dates into a where clause. That clause is appended to a query joining
 * recipe headers to their detail lines, products and groups. The resulting table, together with
 * sum-row and title settings held in inherited RepOptions collections, is then bound to the grid.
 * The filter combos must be bound by the load step before Show reads their selections.
 */
namespace Reports
{
    using System;
    using System.Data;
    using Liabrary;

    public partial class RepProdRecipeDet : Liabrary.RepOptions
    {
        /// <summary>
        /// Re-read from the text boxes on every Show, and used in the report heading.
        /// </summary>
        DateTime FDate, TDate;
        /// <summary>
        /// Comma lists from GetIds, pasted into SQL IN clauses; an empty string means that filter
        /// is left out.
        /// </summary>
        string ItemGrpIds = "", ItemIds = "";

        public RepProdRecipeDet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event; calls the inherited FillComboFromXml before filling the
        /// filters.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        private void RepOptionsLoad()
        {
            rboAll.Checked = true;
            DataTable dtItemGrp = new DataTable();
            // Every row carries a ColChk of 0 beside the name and id, and nulls become '' or 0 so
            // the combo gets no null display or value.
            string str = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
                " order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dtItemGrp, str);

            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember   = "ItemGrpId";
            cboItemGrpId.DataSource    = dtItemGrp;
            // Clears the selection that binding sets on the first row.
            cboItemGrpId.SelectedIndex = -1;

            DataTable dtItem = new DataTable();
            str = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtItem, str);

            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember   = "ItemId";
            cboItemId.DataSource    = dtItem;
            cboItemId.SelectedIndex = -1;

            // FDate and TDate are parsed back from the masked text, so they hold what the box
            // actually shows.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            ItemIds = GetIds(cboItemId);
            // Starting with 1 = 1 lets each optional filter append " And ..." whatever came before
            // it.
            string str = " where 1 = 1";
            if (ItemIds != "")
            {
                str += " And RecipeMst.ItemId In (" + ItemIds + ")";
            }

            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                str += " And ItemMst.ItemGrpId In (" + ItemGrpIds + ")";
            }

            // If either parsed year is 1911 or earlier, no date condition is added at all;
            // otherwise converting SerialDt to date drops its time part, and between includes both
            // end days.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                str += " And convert(date,RecipeMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }

            // The left join to RecipeDet gives one row per detail line with the header columns
            // repeated, and a header with no details still appears with zeros. ItemMst is joined
            // twice, once for the recipe's product and once as GridItemMst for each detail line's
            // item.
            string str1 = "Select isnull(RecipeMst.SerialNo,0) SerialNo, RecipeMst.SerialDt,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(ItemMst.ItemName,'') ItemName, isnull(RecipeMst.RecName,'') RecipeName, " +
                "isnull(RecipeMst.RecQty,0) RecipeQty,isnull(RecipeMst.CostAmt,0) CostAmt,isnull(RecipeMst.CostRate,0) CostRate, isnull(RecipeMst.Remarks,'') Remarks, " +
                "isnull(RecipeDet.Qty,0) Qty,isnull(RecipeDet.WQty,0) WQty,isnull(RecipeDet.Rate,0) Rate,isnull(RecipeDet.Amount,0) Amount, " +
                "isnull(GridItemMst.ItemName,'') GridItemName, isnull(RecipeDet.Remarks,'') GridRemarks, isnull(RecipeMst.Code,'') Code,isnull(RecipeMst.Entry,'') Entry, " +
                "'Transaction.frmRecipeMst' FormName,isnull(RecipeMst.RecipeId,0) RecordId " +
                "From " + GlobalVars.gCurDatabase + ".dbo.RecipeMst left join " + GlobalVars.gCurDatabase + ".dbo.RecipeDet on RecipeDet.RecipeId = RecipeMst.RecipeId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = RecipeMst.ItemId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst GridItemMst on GridItemMst.ItemId = RecipeDet.ItemId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
                str + " order by isnull(RecipeMst.SerialNo,0)";

            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, str1);
            GetCustomFields(dt);
            SumRowGroupColorName = "LightBlue";
            // Each entry is field, aggregate and number format; Rate is averaged while the other
            // columns are summed.
            SumRowFieldNames.Add(new string[] { "RecipeQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CostAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "WQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amount", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Rate", "Avg", "0.00" });

            string compName = GlobalVars.gcCompName.ToUpper();
            string address = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string reportHeading = "Production Recipe Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            TitleRows.Add(new[] { compName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new[] { address, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new[] { reportHeading, "Arial New", "10", "Black", "", "" });

            // Layout is applied with true before binding and with false after it, and the grand
            // total row is added last.
            ResetGroupBy(ref dt, null);
            SetGridLayoutFromXMLString(true);

            this.gridControl1.SetDataBinding(dt.DefaultView, string.Empty);

            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }
    }
}
