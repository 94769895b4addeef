/*
 * Loads, for the date typed in txtChlDt, every item whose production type name contains "Finish"
 * into grdPurc, left-joined to any ProdMst row for that date, and lets the user edit production
 * quantity, waste percent and waste quantity while the other values and net quantity are
 * recomputed. Save writes each changed row to ProdMst, by insert or update, and, for a production
 * with no ProdDet quantity yet, expands the item's recipe into ProdDet rows scaled to the
 * production quantity. Typing in the read-only item name column builds a per-column search string
 * in TblSearch, which FilterGrid turns into a RowFilter on the grid's DataView. Entry and Code,
 * set at load, key every ProdMst serial lookup and insert, and Save and FilterGrid both read the
 * DataView that Refresh binds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using System.Text.RegularExpressions;

namespace Transaction
{
    public partial class frmProdOnLine : frmNavigation
    {
        /// <summary>
        /// Holds one row per searched column: FldName is the column's DataPropertyName and
        /// SrchString the text typed so far; its two columns are added in the Load handler.
        /// </summary>
        DataTable TblSearch = new DataTable();
        List<string[]> SortedColumns = new List<string[]>();
        /// <summary>
        /// Set by the key handler to the DataPropertyName of the searched column, then overwritten
        /// by FilterGrid with "Col" plus that name so it matches the designer's column names, e.g.
        /// "ItemName" becomes "ColItemName".
        /// </summary>
        string CurCol = "";
        /// <summary>
        /// Prefix that FilterGrid puts before the search summary in the window caption.
        /// </summary>
        string FormText = "";
        BindingSource bindingSourceDet = new BindingSource();
        
        /// <summary>
        /// Both are filled in the Load handler and filter ProdMst by Entry and Code when the serial
        /// number is taken and when rows are inserted.
        /// </summary>
        string Entry = "";
        string Code = "";

        public frmProdOnLine()
        {
            lEntityCore = true;
            InitializeComponent();
        }
        /// <summary>
        /// Fixes Entry as "PROD" and Code from Param_NewInstance, applies the layout stored for
        /// this form and grid, binds the agent list and prepares the search table before focusing
        /// the date.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            Entry = "PROD";
            Code = Param_NewInstance.Tostring();

            // Layout is read by form name and grid name; Refresh repeats these three calls after
            // it rebinds the grid.
            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
            BaseClass.SetFormFromXML(this.Name, this);
            BaseClass.CreateFooter(this, grdPurc);

            DataTable TblPriceList = new DataTable();

            // Rebinds cboAgentId to this query's result, replacing whatever the designer settings
            // would load; isnull turns a missing name into '' and a missing id into 0.
            string str = "Select isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from "
                + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') = 'AGENT' order by isnull(AccMst.AccName,'')";
            DataTable TblAgent = new DataTable();
            BaseClass.FillTable(TblAgent, str);
            cboAgentId.DataSource = TblAgent;
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";

            // Rows come only from the query in Refresh, so the user can neither add nor delete
            // grid rows.
            grdPurc.AllowUserToAddRows = false;
            grdPurc.AllowUserToDeleteRows = false;
            TblSearch.Columns.Add("FldName", typeof(string));
            TblSearch.Columns.Add("SrchString", typeof(string));
            txtChlDt.Focus();
        }
        /// <summary>
        /// Sums the waste, production and net quantity columns into the footer that CreateFooter
        /// added; it runs after every refresh and every validated cell.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] strColNames = new string[] { ColWasteQty.Name, ColProdQty.Name, ColNetQty.Name };
            BaseClass.UpdateFooterTotalNew(grdPurc, strColNames);
        }
        /// <summary>
        /// Re-enables Save, which Save itself disables, and reloads the grid only when the date
        /// text parses; with an invalid date the grid keeps its old rows and only the footer is
        /// recalculated.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            // Drops every earlier search string so a filter typed for the old data does not carry
            // over.
            TblSearch.Clear();
            if (txtChlDt.Text.IsDate())
            {
                using (DataTable TblChln = new DataTable())
                {
                    string Str1 = "Select top 1 ProdMst.ProdId from " + GlobalVars.gCurDatabase + ".dbo.ProdMst"
                     + " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C")
                     + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C")
                     + " And convert(date,ProdMst.SerialDt,106) = " + BaseClass.v2c((txtChlDt.Text).Tostring(), "D");
                    BaseClass.FillTable(TblChln, Str1);
                    int nCount = TblChln.Rows.Count;
                }

                grdPurc.AutoGenerateColumns = false;

                using (DataTable dtGrid = new DataTable())
                {
                    // The date test sits in the join condition, so every finished item stays in
                    // the result even with no production that day; such rows get ProdId 0, SrNo 0
                    // and zero quantities. The Org columns copy the loaded values so Save can tell
                    // which rows were edited.
                    string strsql = "Select isnull(ProdMst.SerialNo,0) SrNo, isnull(ItemMst.ItemName,'') ItemName"
                          + ",ProdMst.SerialDt, isnull(ProdMst.ProdQty,0) ProdQty"
                          + ",isnull(ProdMst.WastePerc,0)  WastePerc"
                          + ",isnull(ProdMst.WasteQty,0) WasteQty, isnull(ProdMst.NetQty,0) NetQty"
                          + ", isnull(ProdMst.ProdQty,0) OrgProdQty"
                          + ",isnull(ProdMst.WastePerc,0)  OrgWastePerc"
                          + ",isnull(ProdMst.WasteQty,0) OrgWasteQty, isnull(ProdMst.NetQty,0) OrgNetQty"
                          + ", isnull(ItemMst.ItemId,0) ItemId,isnull(ItemMst.ItemId,0) OrgItemId,isnull(ProdMst.ProdId,0) ProdId"
                          + " From " + GlobalVars.gCurDatabase + ".dbo.ItemMst"
                          + " left join " + GlobalVars.gCurDatabase + ".dbo.ProdMst on ProdMst.ItemId = ItemMst.ItemId"
                        + "  And convert(date,ProdMst.SerialDt,106) = " + BaseClass.v2c((txtChlDt.Text).Tostring(), "D")
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ProdTypeMst on ProdTypeMst.ProdTypeId = ItemMst.ProdTypeId"
                    + " "
                    + " where isnull(ProdTypeMst.ProdTypeName,'') like '%Finish%'  order by isnull(ItemMst.ItemName,'')"
                    ;
                    BaseClass.FillTable(dtGrid, strsql);

                    // Binding the DefaultView is what lets Save and FilterGrid cast DataSource to
                    // DataView and lets RowFilter hide grid rows.
                    grdPurc.DataSource = dtGrid.DefaultView;

                    // The id columns stay hidden and out of the tab order; Save reads ItemId and
                    // ProdId from the view, not from the grid cells.
                    ColItemId.Visible = ColProdId.Visible = false;
                    ColItemName.ReadOnly = true;
                    ColItemId.TabStop = ColProdId.TabStop = false;
                    ColItemName.TabStop = false;
                    // Layout and footer are reapplied because the grid has just been rebound.
                    BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
                    BaseClass.SetFormFromXML(this.Name, this);
                    BaseClass.CreateFooter(this, grdPurc);
                }
            }

            CallFooterTotal();
        }

        /// <summary>
        /// Runs for a cell still in edit mode, a read-only cell, or any of the four quantity
        /// columns; for these it keeps waste percent, waste quantity and net quantity consistent
        /// with the edited value.
        /// </summary>
        private void grdPurcChln_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdPurc.IsCurrentCellInEditMode
                || grdPurc.CurrentCell.ReadOnly
                || grdPurc.CurrentCell.OwningColumn.Name == ColProdQty.Name
                || grdPurc.CurrentCell.OwningColumn.Name == ColWasteQty.Name
                || grdPurc.CurrentCell.OwningColumn.Name == ColWastePerc.Name
                || grdPurc.CurrentCell.OwningColumn.Name == ColNetQty.Name)
            {
                // An edit of waste percent or production quantity recomputes waste quantity as
                // percent times quantity over 100, rounded to 2 places, e.g. 5 and 200 give 10. It
                // runs only when all three values are above zero, so a row whose waste quantity is
                // still 0 keeps it.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColWastePerc.Name || grdPurc.CurrentCell.OwningColumn.Name == ColProdQty.Name)
                {
                    if(grdPurc.CurrentRow.Cells[ColWastePerc.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[ColWasteQty.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[ColProdQty.Name].Value.ToDouble() > 0)
                        grdPurc.CurrentRow.Cells[ColWasteQty.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColWastePerc.Name].Value.ToDouble()
                            * grdPurc.CurrentRow.Cells[ColProdQty.Name].Value.ToDouble() / 100, 2);
                }
                else if (grdPurc.CurrentCell.OwningColumn.Name == ColWasteQty.Name && grdPurc.CurrentRow.Cells[ColWastePerc.Name].Value.ToDouble() > 0
                    && grdPurc.CurrentRow.Cells[ColWasteQty.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[ColProdQty.Name].Value.ToDouble() > 0)
                {
                    // An edit of waste quantity recomputes the percent as 100 times waste over
                    // production, e.g. 15 of 300 gives 5.00; the earlier check that production
                    // quantity is above zero keeps the division away from zero.
                    double curvalue = Math.Round(100 * (grdPurc.CurrentRow.Cells[ColWasteQty.Name].Value.ToDouble()) / (grdPurc.CurrentRow.Cells[ColProdQty.Name].Value.ToDouble()), 2);

                    grdPurc.CurrentRow.Cells[ColWastePerc.Name].Value = Math.Round(curvalue, 2);
                }

                // Net quantity is always production minus waste, rounded to 2 places, e.g. 200
                // minus 10 gives 190, whichever column was edited.
                grdPurc.CurrentRow.Cells[ColNetQty.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[ColProdQty.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColWasteQty.Name].Value.ToDouble()), 2);
                    
                // Repaints the row so the values written in code show at once.
                grdPurc.InvalidateRow(e.RowIndex);
            }

            CallFooterTotal();
        }

        /// <summary>
        /// After the user confirms, Save is disabled until the next Refresh, the date is checked,
        /// and each row of the view is written and, when needed, expanded from its recipe.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show(this, "Save This Changes ?", "Alert Box", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            btnSave.Enabled = false;
            if (!txtChlDt.Text.ToDateTime().IsDate())
            {
                MessageBox.Show("To Save Transaction Book Value,Agent Value and Date are mendatory", "Alert Message!");
                return;
            }

            // A DataView counts and indexes only rows that pass its RowFilter, so rows hidden by
            // an item name search are not visited here.
            DataView dv = (DataView)grdPurc.DataSource;
            int nCount = dv.Count;

            for (int i = 0; i < nCount; i++)
            {
                double curWastePerc = dv[i]["WastePerc"].ToDouble();
                double curWasteQty = dv[i]["WasteQty"].ToDouble();
                double curProdQty = dv[i]["ProdQty"].ToDouble();
                double curNetQty = dv[i]["NetQty"].ToDouble();

                double OrgWastePerc = dv[i]["OrgWastePerc"].ToDouble();
                double OrgWasteQty = dv[i]["OrgWasteQty"].ToDouble();
                double OrgProdQty = dv[i]["OrgProdQty"].ToDouble();
                double OrgNetQty = dv[i]["OrgNetQty"].ToDouble();
                int ProdId = dv[i]["ProdId"].ToInt32();
                // A row whose four current values all equal the loaded Org values was not edited
                // and is skipped.
                if (curWastePerc == OrgWastePerc && curWasteQty == OrgWasteQty && curProdQty == OrgProdQty 
                   && curNetQty == OrgNetQty)
                    continue;

                int nItemId = dv[i]["ItemId"].ToInt32();

                
                // A row without a ProdMst record is inserted only when some quantity is positive;
                // a row that already has one is updated with all four values.
                if (ProdId == 0 && (curWasteQty + curProdQty + curNetQty) > 0)
                    ProdId = InsertIntoProdMst(nItemId, curWastePerc, curWasteQty, curProdQty, curNetQty);
                else if (ProdId > 0)
                    BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.ProdMst set WastePerc = " + curWastePerc + " ,WasteQty = " + curWasteQty + " ,ProdQty = " + curProdQty + " ,NetQty = " + curNetQty
                                        + " where isnull(ProdId,0) = " + ProdId);

                // Recipe expansion runs only when the production's ProdDet quantities sum to zero,
                // so a production that already has detail rows keeps them unchanged when its
                // quantities are updated.
                using (DataTable dt = new DataTable())
                {
                    string strsql = "select isnull(sum(Qty),0) Qty from " + GlobalVars.gCurDatabase + ".dbo.ProdDet where isnull(ProdId,0) = "
                        + ProdId;

                    BaseClass.FillTable(dt, strsql);
                    if (dt.Rows.Count > 0 && dt.Rows[0][0].ToDouble() == 0)
                    {
                        using (DataTable dtRec = new DataTable())
                        {
                            // Only the first recipe row found for the item is used; its RecQty is
                            // the batch size that the recipe detail quantities refer to.
                            strsql = "select isnull(RecipeId,0) RecipeId,isnull(RecQty,0) RecQty,isnull(ItemMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.RecipeMst left join  " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = RecipeMst.ItemId where isnull(RecipeMst.ItemId,0) = "
                            + nItemId.ToString();

                            BaseClass.FillTable(dtRec, strsql);

                            if (dtRec.Rows.Count > 0)
                            {
                                double RecQty = dtRec.Rows[0]["RecQty"].ToDouble();

                                // Copies the recipe's batch size, id and the item's group id onto
                                // the production record.
                                BaseClass.ExecuteSQL(" Update " + GlobalVars.gCurDatabase + ".dbo.ProdMst set RecQty = " + RecQty + ",RecipeId = " + dtRec.Rows[0]["RecipeId"].ToInt32()
                                    + " ,ItemGrpId = " + dtRec.Rows[0]["ItemGrpId"].ToInt32()
                                    + " where isnull(ProdId,0) = " + ProdId);

                                int recId = dtRec.Rows[0]["RecipeId"].ToInt32();

                                DataTable dtrecdet = new DataTable();

                                strsql = "Select isnull(RecipeDet.ItemId,0) ItemId,isnull(RecipeDet.Qty,0) Qty,isnull(RecipeDet.Rate,0) Rate,"
                                + " isnull(RecipeDet.Amount,0) Amount,isnull(RecipeDet.RecipeDetId,0) RecipeDetId"
                                + " from " + GlobalVars.gCurDatabase + ".dbo.RecipeDet where isnull(RecipeDet.RecipeId,0) = " + recId.ToString();

                                BaseClass.FillTable(dtrecdet, strsql);
                                int srno = 0;

                                // Each recipe detail becomes one ProdDet row numbered 1, 2, 3 in
                                // read order.
                                foreach (DataRow dr1 in dtrecdet.Rows)
                                {
                                    double srno1 = ++srno;
                                    // Scales the recipe quantity to this production: production
                                    // quantity times detail quantity over batch size, rounded to 3
                                    // places away from zero; e.g. 200 produced, batch 50, detail
                                    // 2.5 gives 10.000.
                                    double Qty = Math.Round(curProdQty.ToDouble() * dr1["Qty"].ToDouble() / RecQty.ToDouble(), 3, MidpointRounding.AwayFromZero);

                                    // Quantity times the detail's rate, rounded to 2 places away
                                    // from zero; e.g. 10.000 at rate 1.2 gives 12.00.
                                    double Kgs = Math.Round(Qty * dr1["Rate"].ToDouble(), 2, MidpointRounding.AwayFromZero);

                                    BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.ProdDet(SrNo,ProdId,RecipeDetId,ItemId,Qty,Rate,Kgs,Amount)" +
                                        " Values(" + srno1 + "," + BaseClass.v2c(ProdId.Tostring(), "N") + "," + BaseClass.v2c(dr1["RecipeDetId"].ToInt32().Tostring(), "N")
                                        + "," + BaseClass.v2c(dr1["ItemId"].Tostring(), "N") + "," + Qty.ToString() + ","
                                        + (dr1["Rate"].ToDouble()).ToString() + "," + (dr1["Qty"].ToDouble()).ToString() + "," + Kgs.ToString() + ")");

                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Takes the serial number from BaseClass.GetMaxNumber over ProdMst.SerialNo for this Entry
        /// and Code, treating a result of 0 as 1, inserts the row with the form's date, then reads
        /// back its ProdId. It returns 0 when the read-back finds nothing, and Save uses the
        /// returned id for the recipe expansion.
        /// </summary>
        private int InsertIntoProdMst(int nItemId, double nWastePerc, double nWasteQty, double nProdQty, double nNetQty)
        {
            int nProdId = 0;
            DataTable dt = new DataTable();

            int RandomNo = BaseClass.GetMaxNumber("ProdMst", "SerialNo", " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C"));
            if (RandomNo == 0) RandomNo = 1;

            string strsql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.ProdMst(Entry,Code,SerialNo,SerialDt,ItemId,WastePerc,WasteQty,ProdQty,NetQty)"
                    + " Values(" + BaseClass.v2c(Entry.Tostring(), "C") + "," + BaseClass.v2c(Code.Tostring(), "C")
                    + "," + RandomNo + "," + BaseClass.v2c(txtChlDt.Text.Tostring(), "D") + "," + BaseClass.v2c(nItemId.Tostring(), "N")
                    + "," + BaseClass.v2c(nWastePerc.Tostring(), "N") + "," + BaseClass.v2c(nWasteQty.Tostring(), "N")
                    + "," + BaseClass.v2c(nProdQty.Tostring(), "N") + "," + BaseClass.v2c(nNetQty.Tostring(), "N") + ")";

            BaseClass.ExecuteSQL(strsql);

            
            // The read-back matches serial number and date only; when several rows match, the
            // first returned row supplies the id.
            strsql = "select isnull(ProdId,0) ProdId from " + GlobalVars.gCurDatabase + ".dbo.ProdMst where isnull(SerialNo,0) = " + RandomNo.ToString() + " And convert(date,ProdMst.SerialDt,106) = " + BaseClass.v2c((txtChlDt.Text).Tostring(), "D");

            BaseClass.FillTable(dt, strsql);

            if (dt.Rows.Count > 0)
            {
                nProdId = dt.Rows[0]["ProdId"].ToInt32();
            }

            return nProdId;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter is ignored, and when a cell is current only the item name column is handled; keys
        /// update this column's search string and FilterGrid then applies it.
        /// </summary>
        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') return;

            if (grdPurc.CurrentCell != null)
            {
                if (grdPurc.CurrentCell.OwningColumn.Name != ColItemName.Name) return;
            }

            if (grdPurc.CurrentCell != null && grdPurc.CurrentCell.ReadOnly)
            {
                // Narrows the search table's view to this column's row, so DefaultView[0] below is
                // that row whenever it exists.
                TblSearch.DefaultView.RowFilter = "FldName = " + BaseClass.v2c(grdPurc.CurrentCell.OwningColumn.DataPropertyName, "C");
                // Characters accepted by the pattern, or a space, extend the search string; the
                // first such key creates the row. For a combo column the cell value is appended
                // instead of the key.
                if (System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), "[a-zA-Z0-9_@(+).,-`#]+$") || e.KeyChar == ((char)(Keys.Space)))
                {
                    CurCol = grdPurc.CurrentCell.OwningColumn.DataPropertyName;


                    if (TblSearch.DefaultView.Count == 0)
                    {
                        DataRow drNew;
                        drNew = TblSearch.NewRow();
                        drNew["FldName"] = grdPurc.CurrentCell.OwningColumn.DataPropertyName;
                        if (grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn)) drNew["SrchString"] = grdPurc.CurrentCell.Value.Tostring();
                        else drNew["SrchString"] = e.KeyChar.Tostring();
                        TblSearch.Rows.Add(drNew);
                    }
                    else
                    {
                        DataRowView drFilter;
                        if (grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                        {
                            drFilter = TblSearch.DefaultView[0];
                            drFilter["SrchString"] = drFilter["SrchString"] + grdPurc.CurrentCell.Value.Tostring();
                        }
                        else
                        {
                            drFilter = TblSearch.DefaultView[0];
                            drFilter["SrchString"] = drFilter["SrchString"] + e.KeyChar.Tostring();
                        }
                    }
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), "[8\\b]"))
                {
                    CurCol = grdPurc.CurrentCell.OwningColumn.DataPropertyName;
                    if (TblSearch.DefaultView.Count > 0)
                    {
                        string sStr = TblSearch.DefaultView[0]["SrchString"].Tostring();
                        int Len = sStr.Length;
                        if (Len > 0)
                        {
                            if (grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn)) TblSearch.DefaultView[0]["SrchString"] = "";
                            else TblSearch.DefaultView[0]["SrchString"] = sStr.Substring(0, Len - 1);
                        }
                    }
                }
                else if (e.KeyChar == 27)
                {
                    if (TblSearch.DefaultView.Count > 0) TblSearch.DefaultView[0]["SrchString"] = "";
                }
            }
            else
            {
                // Reached when no cell is current; backspace still trims whichever search row the
                // view last selected.
                if (e.KeyChar == '\b')
                {
                    if (TblSearch.DefaultView.Count > 0)
                    {
                        string sStr = TblSearch.DefaultView[0]["SrchString"].Tostring();
                        int Len = sStr.Length;
                        if (Len > 0)
                        {
                            TblSearch.DefaultView[0]["SrchString"] = sStr.Substring(0, Len - 1);
                        }
                    }
                }
            }

            // Filtering follows every handled key on a read-only cell, and every key when no cell
            // is current.
            if((grdPurc.CurrentCell != null && grdPurc.CurrentCell.ReadOnly) || grdPurc.CurrentCell == null)
            {
                FilterGrid(sender);
            }
        }

        private void grdPurc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (grdPurc.CurrentRow != null)
            {
                if (grdPurc.Columns[e.ColumnIndex].Name == ColSrNo.Name)
                {
                }
                else if (grdPurc.Columns[e.ColumnIndex].Name == ColItemName.Name)
                {
                }
            }
        }
        /// <summary>
        /// Builds one LIKE clause per non-empty search string, joined with And, with the field
        /// converted to string and the text wrapped in %; e.g. "SU" on ItemName gives
        /// "Convert(ItemName, 'System.String') like '%SU%'". The caption gets a summary such as
        /// "[ItemName like 'SU%']". A null sender instead blanks every search string, leaving the
        /// filter empty so all rows show.
        /// </summary>
        private void FilterGrid(object sender)
        {
            string sFilterString = "";
            string s = "";
            foreach (DataRow dr in TblSearch.Rows)
            {
                if (sender == null)
                {
                    // Blanking here also keeps the row out of the filter, since it is skipped
                    // below.
                    dr["SrchString"] = "";
                }
                else if (dr["SrchString"].Tostring() != "")
                {
                    if (sFilterString != "") sFilterString = sFilterString + " And ";
                    // The search text goes through frmOnAccount.EscapeLikeValue before being
                    // placed between the quotes.
                    sFilterString = sFilterString + "Convert("
                            + (dr["FldName"]) + ", 'System.String') like '%"
                            + frmOnAccount.EscapeLikeValue(dr["SrchString"].Tostring()) + "%'";

                    if (s != "") s = s + " And ";
                    s = s + "[" + dr["FldName"] + " like '" + dr["SrchString"] + "%']";
                }
            }

            this.Text = FormText + " " + s;
            if (grdPurc.CurrentCell != null)
            {
                CurCol = "Col" + grdPurc.CurrentCell.OwningColumn.DataPropertyName;
            }

            if (grdPurc.DataSource != null)
            {
                ((DataView)grdPurc.DataSource).RowFilter = sFilterString;

                // After filtering, the current cell moves to the first visible row of the searched
                // column, when that column is visible, so further typing stays on it.
                if (CurCol != "" && grdPurc.Rows.Count > 0)
                    if (grdPurc.Columns[CurCol].Visible == true) grdPurc.CurrentCell = grdPurc[CurCol, 0];
            }
        }
    }
}
