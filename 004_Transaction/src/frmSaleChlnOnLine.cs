/*
 * Loads, edits and saves one day's sale challans or sales for a chosen sales book and agent in a
 * single grid, one row per party-item detail set up for that agent and book. Refresh builds the
 * rows from PartyItemMst, joined to any lines already saved for the date. When nothing is saved
 * yet, new rows are pre-filled from the account's latest earlier line, and the loaded values are
 * copied into Org* columns. Save walks the rows grouped by account. It reuses or creates one
 * master per account, writes only changed lines and rebuilds the master's totals, then posts the
 * journal and bill for sales. Typing in the account column filters the rows, and Send SMS opens a
 * dialog for the masters shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using System.Xml;
using System.Text.RegularExpressions;


namespace Transaction
{
    public partial class frmSaleChlnOnLine : BaseForm
    {

        /// <summary>
        /// Holds the typed search text for each grid field. Each row pairs FldName, a column's
        /// DataPropertyName, with SrchString. KeyPress finds the current column's row through
        /// DefaultView.RowFilter and creates it on the first key. FilterGrid turns every non-empty
        /// row into one clause of the grid's RowFilter. Both Refresh branches clear it, so reloaded
        /// data starts with no search text.
        /// </summary>
        DataTable TblSearch = new DataTable();

        List<String[]> SortedColumns = new List<string[]>();
        /// <summary>
        /// Name of the column to focus after filtering. KeyPress stores the bare DataPropertyName.
        /// FilterGrid then replaces it with "Col" plus that name so it matches the designer's
        /// column names, for example AccName becomes ColAccName.
        /// </summary>
        String CurCol = "";
        /// <summary>
        /// Prefix for the window title that FilterGrid builds. Nothing in this class assigns it
        /// beyond the empty initial value, so the title becomes a space followed by the search
        /// terms.
        /// </summary>
        String FormText = "";
        BindingSource bindingSourceDet = new BindingSource();

        /// <summary>
        /// Entry value for challans, set to SCHL on load. Refresh in challan mode uses it with Code
        /// to see whether any challan already exists on the chosen date. InsertIntoSaleChlnMst uses
        /// both to draw the next ChlNo and to stamp the new master.
        /// </summary>
        String Entry = "";
        /// <summary>
        /// Second key beside Entry, taken from the form's Param_NewInstance on load. ChlNo
        /// numbering and the same-day check both filter on it, so challans saved under another Code
        /// value belong to a separate number sequence.
        /// </summary>
        String Code = "";

        public frmSaleChlnOnLine()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the form before any data is shown. It fixes Entry and Code, applies the stored
        /// grid and form layout, adds the footer, fills the RateApp choices, binds the book and
        /// agent lists and selects the first module. No rows are loaded here; the grid stays empty
        /// until Refresh is clicked.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            Entry = "SCHL";

            // Code follows the instance parameter, so every query below that filters on Code is
            // limited to the challans saved under this instance's value.
            Code = Param_NewInstance.Tostring();

            // The stored XML layout is applied before the footer is created. Refresh repeats these
            // same calls after rebinding the grid, so a change to the layout steps has to be made
            // in both places.
            Liabrary.BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);

            Liabrary.BaseClass.SetFormFromXML(this.Name, this);

            Liabrary.BaseClass.CreateFooter(this, grdPurc);

            // Fills the RateApp combo column's choices; the null arguments are passed as they
            // stand. CellValidated later reads each choice's FldName to know which quantity column
            // the rate applies to.
            BaseClass.FillRateApp(ColRateApp,ColPcs,ColQty,ColWeight,null,null,null,null,null);

            

            DataTable dtbook = new DataTable();

            // Books are AccMst rows of type SALES BOOK, sorted by name. A null name or id comes
            // back as empty text or 0, and an entry with BookId 0 fails the book check in both
            // Refresh and Save.
            String cs = "Select isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') = 'SALES BOOK' order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(dtbook, cs);
            // Binding this table supplies the list the form uses. DisplayMember and ValueMember
            // are set again to the column names this query returns.
            cboBookId.DataSource = dtbook;
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";



             // Agents are the AccMst rows of type AGENT. Their ids are what PartyItemMst.AgentId
             // and the masters' AgentId are compared against in Refresh.
             cs = "Select isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') = 'AGENT' order by isnull(AccMst.AccName,'')";

            DataTable dtAgent = new DataTable();

            BaseClass.FillTable(dtAgent, cs);
            cboAgentId.DataSource = dtAgent;
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            


            // Rows come only from Refresh's query, so users can neither add nor delete grid rows.
            // A saved line is removed by zeroing its quantities, which Save turns into a delete.
            grdPurc.AllowUserToAddRows = false;
            grdPurc.AllowUserToDeleteRows = false;

            // The two string columns that KeyPress and FilterGrid read by these exact names.
            TblSearch.Columns.Add("FldName", typeof(string));
            TblSearch.Columns.Add("SrchString", typeof(string));

            // Index 0 is CHALLAN, so the form opens in challan mode. Refresh, Save and Send SMS
            // all branch on the combo's text, not on this index.
            cboModule.SelectedIndex = 0;
            cboModule.Focus();

            

        }

        /// <summary>
        /// Recomputes the footer totals for the Pcs, Qty, Weight and Amount columns through the
        /// shared helper. It runs after each Refresh and after each qualifying cell edit, so the
        /// footer follows the grid without a reload.
        /// </summary>
        private void CallFooterTotal()
        {
            String[] CalcCol = new String[] { ColPcs.Name,ColQty.Name, ColWeight.Name, ColAmount.Name };
            BaseClass.UpdateFooterTotalNew(grdPurc, CalcCol);
        }

        

        /// <summary>
        /// Reloads the grid for the chosen module, book, agent and date. Both modules run the same
        /// steps against different tables: check whether anything is saved for the date, query one
        /// row per party-item detail with any saved line joined in, pre-fill unsaved rows from
        /// history, fill in missing amounts, bind, and restyle the grid. Save reads the DataView
        /// bound here, so Refresh has to run first.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
                // The module combo's text picks the tables. CHALLAN uses SaleChlnMst and
                // SaleChlnDet, and SALE below uses SaleMst and SaleDet. Any other text leaves the
                // grid as it was.
                if (cboModule.Text.Trim().Tostring() == "CHALLAN")
                {

                    // Save disables this button after its confirmation, and Refresh is what
                    // enables it again.
                    btnSave.Enabled = true;
                    // Clearing the search rows drops any filter text typed against the previous
                    // data.
                    TblSearch.Clear();

                    // A book, an agent and a valid date are all required. Otherwise nothing is
                    // queried, the grid keeps its previous rows and only the footer is
                    // recalculated.
                    if (cboBookId.SelectedValue.ToInt32() > 0 && cboAgentId.SelectedValue.ToInt32() > 0 && txtChlDt.Text.IsDate())
                    {
                        // FirstEntry stays true only when no challan with this form's Entry and
                        // Code exists on the chosen date, across all books and agents. While it is
                        // true, rows without a saved line are pre-filled from the account's last
                        // challan. Once anything is saved for the date, new rows start at zero.
                        bool FirstEntry = true;
                        using (DataTable dtFirstEntry = new DataTable())
                        {
                            String cs = "Select top 1 SalechlnMst.SaleChlnId from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst Where isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C") + " And convert(date,SalechlnMst.ChlDt,106) = " + txtChlDt.Text.Tostring().v2c("D");

                            BaseClass.FillTable(dtFirstEntry, cs);

                            if (dtFirstEntry.Rows.Count > 0)
                            {
                                FirstEntry = false;
                            }
                        }


                        

                        // The designer's columns are used, bound by DataPropertyName. Extra query
                        // columns such as the Org* copies and PartyItemDetId stay in the DataView
                        // without a grid column.
                        grdPurc.AutoGenerateColumns = false;

                        using (DataTable dtData = new DataTable())
                        {
                            // The query starts from PartyItemMst for this agent and book, giving
                            // one row per PartyItemDet (account and item). The master is joined by
                            // account, agent, book and date, and the detail by that master and
                            // PartyItemDetId, so saved lines come back on their own rows and
                            // unsaved ones carry zeros. Cut falls back to the item's cut when the
                            // line's is 0, RateApp defaults to Qty, and Rate is
                            // PartyItemDet.CommPerc.
                            String cs = " Select isnull(AccMst.AccName,0) AccName,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId," +
                                        " case when isnull(SaleChlnDet.Cut,0) = 0 then isnull(ItemMst.Cut,0) else isnull(SaleChlnDet.Cut,0) end  Cut," +
                                        " isnull(SaleChlnDet.Pcs,0) Pcs,isnull(SaleChlnDet.Qty,0)  Qty,isnull(SaleChlnDet.Weight,0) Weight," +
                                        " isnull(PartyItemDet.CommPerc,0) Rate," +
                                        "case when isnull(SaleChlnDet.RateApp,'') <> '' then isnull(SaleChlnDet.RateApp,'') else 'Qty' End RateApp,"+
                                        " isnull(SaleChlnDet.Amount,0) Amount," +
                                        " isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId,isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId," +
                                        " isnull(AccMst.AccId,0) AccId,isnull(ItemMst.ItemId,0) OrgItemId," +
                                        " isnull(SaleChlnDet.Pcs,0) OrgPcs,isnull(SaleChlnDet.Qty,0) OrgQty,isnull(SaleChlnDet.Weight,0) OrgWeight," +
                                        " isnull(SaleChlnDet.RateApp,'') OrgRateApp, isnull(SaleChlnDet.Amount,0) OrgAmount," +
                                        " isnull(PartyItemDet.PartyItemDetId,0) PartyItemDetId" +
                                        " From " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst" +
                                        " left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId" +
                                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PartyItemDet.AccId" +
                                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst as BookMst on BookMst.AccId = PartyItemMst.BookId" +
                                        " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PartyItemDet.ItemId" +
                                        " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.AccId = AccMst.AccId" +
                                        " And isnull(SaleChlnMst.AgentId,0) = " + cboAgentId.SelectedValue.ToInt32().ToString() +
                                        " And isnull(SaleChlnMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString() +
                                        " And convert(date,SaleChlnMst.ChlDt,106)  = " + txtChlDt.Text.Tostring().v2c("D") +
                                        " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnId = SaleChlnMst.SaleChlnId" +
                                        " And SaleChlnDet.PartyItemDetId = PartyItemDet.PartyItemDetId " +
                                        " Where  isnull(PartyItemMst.AgentId,0) = " + cboAgentId.SelectedValue.ToInt32().ToString() + " And isnull(BookMst.AccId,0) = " + cboBookId.SelectedValue.ToInt32().ToString() + " order by isnull(AccMst.AccName,'')";

                            // Rows arrive in account-name order; Save re-sorts them by AccId
                            // before grouping.
                            BaseClass.FillTable(dtData, cs);

                            foreach (DataRow dr in dtData.Rows)
                            {
                                int AccId = dr["AccId"].ToInt32();

                                int ItemId = dr["ItemId"].ToInt32();

                                int Cut = dr["Cut"].ToInt32();

                                // A SaleChlnDetId of 0 means no line is saved for this account and
                                // item on the date, so the row may take values from history.
                                if (dr["SaleChlnDetId"].ToInt32() == 0)
                                {
                                    using (DataTable dtLastChln = new DataTable())
                                    {
                                        // Looks up the account's most recent challan line for this
                                        // item, book and agent, on any date, with the newest ChlDt
                                        // first.
                                        cs = "Select top 1 isnull(SaleChlnDet.ItemId,0) ItemId,SaleChlnMst.ChlDt, isnull(SaleChlnDet.Rate,0) Rate,isnull(SaleChlnDet.Pcs,0) Pcs,isnull(SaleChlnDet.Qty,0) Qty, isnull(SaleChlnDet.Cut,0) Cut,isnull(SaleChlnDet.Weight,0) Weight,isnull(SaleChlnDet.RateApp,'') RateApp, isnull(SaleChlnDet.Amount,0) Amount from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet" +
                                             " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId Where isnull(SaleChlnMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString() + " And isnull(SaleChlnMst.AccId,0) = " + AccId.ToString() +
                                             " And isnull(SaleChlnDet.ItemId,0) = " + ItemId.ToString() + "" +
                                             " And isnull(SaleChlnMst.AgentId,0) = " + cboAgentId.SelectedValue.ToInt32().ToString() +
                                             " order by SaleChlnMst.ChlDt Desc";

                                        BaseClass.FillTable(dtLastChln, cs);

                                        // History is copied only when nothing is saved for the
                                        // date yet, a previous line exists, and that line is not
                                        // dated on the chosen day. For example, if the account's
                                        // last line for the item had Qty 10 with RateApp Qty on an
                                        // earlier day, the row starts with Qty 10. Rate is not
                                        // copied and stays at PartyItemDet's CommPerc.
                                        if (FirstEntry && dtLastChln.Rows.Count > 0 && dtLastChln.Rows[0]["ChlDt"].ToDateTime() != txtChlDt.Text.ToDateTime())
                                        {
                                            // The copied values change the DataRow, while OrgPcs,
                                            // OrgQty and the other Org* columns stay at the zeros
                                            // the query returned. Save therefore treats a
                                            // pre-filled row with any quantity as changed and
                                            // writes it.
                                            dr["ItemId"] = dtLastChln.Rows[0]["ItemId"].ToInt32();

                                            dr["Pcs"] = dtLastChln.Rows[0]["Pcs"].ToDouble();

                                            dr["Qty"] = dtLastChln.Rows[0]["Qty"].ToDouble();

                                            dr["Weight"] = dtLastChln.Rows[0]["Weight"].ToDouble();

                                            // RateApp is stored trimmed. The amount checks below
                                            // compare its upper-case form with QTY, PCS and
                                            // WEIGHT.
                                            dr["RateApp"] = dtLastChln.Rows[0]["RateApp"].Tostring().Trim();

                                            dr["Cut"] = dtLastChln.Rows[0]["Cut"].ToDouble();
                                        }
                                    }

                                }

                                // Amount is filled only when it is still 0 and both the chosen
                                // quantity and Rate are positive, so amounts already saved are
                                // left as loaded. Example: RateApp Qty, Qty 12.5 and Rate 4 give
                                // Amount 50. A row's RateApp can match at most one of the three
                                // checks.
                                if (dr["RateApp"].Tostring().Trim().ToUpper() == "QTY" && dr["Amount"].ToDouble() == 0 && dr["Qty"].ToDouble() > 0 && dr["Rate"].ToDouble() > 0)
                                {
                                    // Rounded to 2 decimal places here, whereas CellValidated
                                    // rounds edited amounts to 4.
                                    dr["Amount"] = Math.Round((dr["Qty"].ToDouble() * dr["Rate"].ToDouble()), 2);
                                }

                                if (dr["RateApp"].Tostring().Trim().ToUpper() == "PCS" && dr["Amount"].ToDouble() == 0 && dr["Pcs"].ToDouble() > 0 && dr["Rate"].ToDouble() > 0)
                                {
                                    dr["Amount"] = Math.Round((dr["Pcs"].ToDouble() * dr["Rate"].ToDouble()),2);
                                }

                                if (dr["RateApp"].Tostring().Trim().ToUpper() == "WEIGHT" && dr["Amount"].ToDouble() == 0 && dr["Weight"].ToDouble() > 0 && dr["Rate"].ToDouble() > 0)
                                {
                                    dr["Amount"] = Math.Round((dr["Weight"].ToDouble() * dr["Rate"].ToDouble()),2);
                                }
                            }


                            // The grid is bound to the table's DefaultView. Save and FilterGrid
                            // cast DataSource back to DataView, so binding any other kind of
                            // source would break both of them.
                            grdPurc.DataSource = dtData.DefaultView;

                            // The id columns and Pcs are hidden each time data is bound, and the
                            // account, item and rate cells are made read-only. The read-only
                            // account column is what lets KeyPress treat typing there as a search.
                            ColAccId.Visible = ColItemId.Visible =ColSaleChlnId.Visible = ColSaleChlnDetId.Visible = false;
                            ColPcs.Visible = false;
                            ColAccName.ReadOnly = ColItemName.ReadOnly = ColRate.ReadOnly = true;

                            // Taking these columns out of the tab order keeps keyboard movement
                            // among the editable quantity, cut, RateApp and amount cells.
                            ColPcs.TabStop = ColAccId.TabStop = ColRate.TabStop = ColItemId.TabStop = ColSaleChlnId.TabStop = ColSaleChlnDetId.TabStop = false;
                            ColAccName.TabStop = ColItemName.TabStop = false;

                            // The stored layout, footer and RateApp choices are applied again
                            // after rebinding, in the same order as on load.
                            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);

                            BaseClass.SetFormFromXML(this.Name, this);

                            BaseClass.CreateFooter(this, grdPurc);

                            BaseClass.FillRateApp(ColRateApp, ColPcs, ColQty, ColWeight, null, null, null, null, null);
                        }

                    }

                    // Runs even when the selection was incomplete, totalling whatever rows the
                    // grid still shows.
                    CallFooterTotal();

                }

                // Sale mode mirrors the challan branch on SaleMst and SaleDet. The detail amount
                // column there is Amt, aliased as Amount so the grid's Amount column still binds.
                // The ids come back as SaleDetId and SaleId.
                if (cboModule.Text.Trim().Tostring() == "SALE")
                {

                    btnSave.Enabled = true;
                    TblSearch.Clear();

                    if (cboBookId.SelectedValue.ToInt32() > 0 && cboAgentId.SelectedValue.ToInt32() > 0 && txtChlDt.Text.IsDate())
                    {
                        bool FirstEntry = true;
                        using (DataTable dtFirstEntry = new DataTable())
                        {
                            // The same-day check here uses the fixed Entry SALE and Code FSAL, the
                            // values InsertIntoSaleMst writes, rather than the form's Entry and
                            // Code.
                            String cs = "Select top 1 SaleMst.SaleId from " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(Entry,'') = 'SALE' "+
                                " And isnull(Code,'') = 'FSAL' " +
                                " And convert(date,SaleMst.InvDt,106) = " + txtChlDt.Text.Tostring().v2c("D");
                            BaseClass.FillTable(dtFirstEntry, cs);

                            if (dtFirstEntry.Rows.Count > 0)
                            {
                                FirstEntry = false;
                            }
                        }




                        grdPurc.AutoGenerateColumns = false;

                        using (DataTable dtData = new DataTable())
                        {
                            // Same shape as the challan query. It joins SaleMst by account, agent,
                            // book and invoice date, and SaleDet by that sale and PartyItemDetId,
                            // with Org* copies for Save's change test.
                            String cs = " Select isnull(AccMst.AccName,0) AccName,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId," +
                                        " case when isnull(SaleDet.Cut,0) = 0 then isnull(ItemMst.Cut,0) else isnull(SaleDet.Cut,0) end  Cut," +
                                        " isnull(SaleDet.Pcs,0) Pcs,isnull(SaleDet.Qty,0)  Qty,isnull(SaleDet.Weight,0) Weight," +
                                        " isnull(PartyItemDet.CommPerc,0) Rate," +
                                        "case when isnull(SaleDet.RateApp,'') <> '' then isnull(SaleDet.RateApp,'') else 'Qty' End RateApp," +
                                        " isnull(SaleDet.Amt,0) Amount," +
                                        " isnull(SaleDet.SaleDetId,0) SaleDetId,isnull(SaleMst.SaleId,0) SaleId," +
                                        " isnull(AccMst.AccId,0) AccId,isnull(ItemMst.ItemId,0) OrgItemId," +
                                        " isnull(SaleDet.Pcs,0) OrgPcs,isnull(SaleDet.Qty,0) OrgQty,isnull(SaleDet.Weight,0) OrgWeight," +
                                        " isnull(SaleDet.RateApp,'') OrgRateApp, isnull(SaleDet.Amt,0) OrgAmount," +
                                        " isnull(PartyItemDet.PartyItemDetId,0) PartyItemDetId" +
                                        " From " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst" +
                                        " left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId" +
                                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PartyItemDet.AccId" +
                                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst as BookMst on BookMst.AccId = PartyItemMst.BookId" +
                                        " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PartyItemDet.ItemId" +
                                        " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.AccId = AccMst.AccId" +
                                        " And isnull(SaleMst.AgentId,0) = " + cboAgentId.SelectedValue.ToInt32().ToString() +
                                        " And isnull(SaleMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString() +
                                        " And convert(date,SaleMst.InvDt,106)  = " + txtChlDt.Text.Tostring().v2c("D") +
                                        " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId" +
                                        " And SaleDet.PartyItemDetId = PartyItemDet.PartyItemDetId " +
                                        " Where  isnull(PartyItemMst.AgentId,0) = " + cboAgentId.SelectedValue.ToInt32().ToString() + " And isnull(BookMst.AccId,0) = " + cboBookId.SelectedValue.ToInt32().ToString() + " order by isnull(AccMst.AccName,'')";

                            BaseClass.FillTable(dtData, cs);

                            foreach (DataRow dr in dtData.Rows)
                            {
                                int AccId = dr["AccId"].ToInt32();

                                int ItemId = dr["ItemId"].ToInt32();

                                int Cut = dr["Cut"].ToInt32();

                                // A SaleDetId of 0 marks a row with no sale line saved for the
                                // date.
                                if (dr["SaleDetId"].ToInt32() == 0)
                                {
                                    using (DataTable dtLastChln = new DataTable())
                                    {
                                        // Latest sale line of this item for the account, book and
                                        // agent, ordered by InvDt descending.
                                        cs = "Select top 1 isnull(SaleDet.ItemId,0) ItemId,SaleMst.InvDt, isnull(SaleDet.Rate,0) Rate,isnull(SaleDet.Pcs,0) Pcs,isnull(SaleDet.Qty,0) Qty, isnull(SaleDet.Cut,0) Cut,isnull(SaleDet.Weight,0) Weight,isnull(SaleDet.RateApp,'') RateApp, isnull(SaleDet.Amt,0) Amount from " + GlobalVars.gCurDatabase + ".dbo.SaleDet" +
                                             " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId Where isnull(SaleMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString() + " And isnull(SaleMst.AccId,0) = " + AccId.ToString() +
                                             " And isnull(SaleDet.ItemId,0) = " + ItemId.ToString() + "" +
                                             " And isnull(SaleMst.AgentId,0) = " + cboAgentId.SelectedValue.ToInt32().ToString() +
                                             " order by SaleMst.InvDt Desc";

                                        BaseClass.FillTable(dtLastChln, cs);

                                        // Same rule as in challan mode: values are copied only
                                        // when nothing is saved for the date and the latest line
                                        // is from another day.
                                        if (FirstEntry && dtLastChln.Rows.Count > 0 && dtLastChln.Rows[0]["InvDt"].ToDateTime() != txtChlDt.Text.ToDateTime())
                                        {
                                            dr["ItemId"] = dtLastChln.Rows[0]["ItemId"].ToInt32();

                                            dr["Pcs"] = dtLastChln.Rows[0]["Pcs"].ToDouble();

                                            dr["Qty"] = dtLastChln.Rows[0]["Qty"].ToDouble();

                                            dr["Weight"] = dtLastChln.Rows[0]["Weight"].ToDouble();

                                            dr["RateApp"] = dtLastChln.Rows[0]["RateApp"].Tostring().Trim();

                                            dr["Cut"] = dtLastChln.Rows[0]["Cut"].ToDouble();
                                        }
                                    }

                                }

                                // Missing amounts are derived as for challans: the quantity that
                                // RateApp names times Rate, rounded to 2 places, and only when
                                // Amount is still 0.
                                if (dr["RateApp"].Tostring().Trim().ToUpper() == "QTY" && dr["Amount"].ToDouble() == 0 && dr["Qty"].ToDouble() > 0 && dr["Rate"].ToDouble() > 0)
                                {
                                    dr["Amount"] = Math.Round((dr["Qty"].ToDouble() * dr["Rate"].ToDouble()), 2);
                                }

                                if (dr["RateApp"].Tostring().Trim().ToUpper() == "PCS" && dr["Amount"].ToDouble() == 0 && dr["Pcs"].ToDouble() > 0 && dr["Rate"].ToDouble() > 0)
                                {
                                    dr["Amount"] = Math.Round((dr["Pcs"].ToDouble() * dr["Rate"].ToDouble()),2);
                                }

                                if (dr["RateApp"].Tostring().Trim().ToUpper() == "WEIGHT" && dr["Amount"].ToDouble() == 0 && dr["Weight"].ToDouble() > 0 && dr["Rate"].ToDouble() > 0)
                                {
                                    dr["Amount"] = Math.Round((dr["Weight"].ToDouble() * dr["Rate"].ToDouble()),2);
                                }
                            }


                            // After binding, the same column visibility, read-only and tab
                            // settings and the stored layout are applied as in challan mode.
                            grdPurc.DataSource = dtData.DefaultView;

                            ColAccId.Visible = ColItemId.Visible = ColSaleChlnId.Visible = ColSaleChlnDetId.Visible = false;
                            ColPcs.Visible = false;
                            ColAccName.ReadOnly = ColItemName.ReadOnly = ColRate.ReadOnly = true;

                            ColPcs.TabStop = ColAccId.TabStop = ColRate.TabStop = ColItemId.TabStop = ColSaleChlnId.TabStop = ColSaleChlnDetId.TabStop = false;
                            ColAccName.TabStop = ColItemName.TabStop = false;

                            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);

                            BaseClass.SetFormFromXML(this.Name, this);

                            BaseClass.CreateFooter(this, grdPurc);

                            BaseClass.FillRateApp(ColRateApp, ColPcs, ColQty, ColWeight, null, null, null, null, null);
                        }

                    }

                    CallFooterTotal();

                }
         }



        /// <summary>
        /// Recomputes the current row's Amount after a cell is validated, then refreshes the
        /// footer. The RateApp cell's text is looked up among its combo items, and that item's
        /// FldName says which column is multiplied by Rate: Pcs, Qty or Weight. Example: a RateApp
        /// whose FldName is the Pcs column, with Pcs 7 and Rate 1.125, gives Amount 7.875.
        /// </summary>
        private void grdPurcChln_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Runs when the cell was being edited, when the current cell is a read-only RateApp
            // cell, or whenever the current column is Qty, Weight or Pcs. Any other validated cell
            // skips both the amount and the footer update.
            if (grdPurc.IsCurrentCellInEditMode || ((grdPurc.CurrentCell.ReadOnly == true && grdPurc.CurrentCell.OwningColumn.Name == ColRateApp.Name) || (grdPurc.CurrentCell.OwningColumn.Name == ColQty.Name || grdPurc.CurrentCell.OwningColumn.Name == ColWeight.Name || grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name)))
            {
                // RateApp is read as trimmed text from the current row's combo cell.
                String RateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();

                // Matches case-insensitively against each combo item's RateApp field. The items
                // have to be DataRowView rows, and SingleOrDefault throws when two items share one
                // RateApp, so the choices must be unique.
                DataRowView CurrRow = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>().Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == RateApp.ToUpper()).SingleOrDefault();
                // When the text matches no item, Amount is left unchanged but the footer is still
                // recalculated.
                if (CurrRow != null)
                {
                    // FldName is compared with the designer column names in upper case, so it has
                    // to hold a column name such as ColPcs rather than a bare field name like Pcs.
                    String FldName = CurrRow["FldName"].Tostring().Trim().ToUpper();
                    if (FldName == ColPcs.Name.ToUpper())
                    {
                        // Rounded to 4 places, unlike the 2 places Refresh uses. A FldName that
                        // names none of the three columns leaves Amount as it was.
                        grdPurc.CurrentRow.Cells[ColAmount.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()), 4);
                    }
                    else if (FldName == ColQty.Name.ToUpper())
                    {
                        grdPurc.CurrentRow.Cells[ColAmount.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()), 4);
                    }
                    else if (FldName == ColWeight.Name.ToUpper())
                    {
                        grdPurc.CurrentRow.Cells[ColAmount.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()), 4);
                    }
                    // Redraws the row so the new Amount shows at once.
                    grdPurc.InvalidateRow(e.RowIndex);

                }

                // Called for every qualifying cell, whether or not an amount was recomputed.
                CallFooterTotal();
            }

        }

       

        /// <summary>
        /// Writes the grid back for the current module after a Yes confirmation. The view is sorted
        /// by AccId and walked one account at a time. The first row that has quantities or an
        /// existing master starts a group, and a master is found or created for that account. Each
        /// changed row in the group is then inserted, updated or deleted, and the master's totals
        /// are rebuilt. For sales, the journal and bill are posted as well.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cboModule.Text.Trim().Tostring() == "CHALLAN")
            {
                // Answering No leaves the grid and the button as they are.
                if (MessageBox.Show(this, "Save This Changes ?", "Alert Box", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }

                // The button is disabled before the checks, so the early return below also leaves
                // it disabled until Refresh enables it again.
                btnSave.Enabled = false;

                // This one date, from the challan date box, is used for every master created
                // during this save.
                DateTime ChlDt = txtChlDt.Text.ToDateTime();

                int BookId = cboBookId.SelectedValue.ToInt32();
                int AgentId = cboAgentId.SelectedValue.ToInt32();
                // A book, an agent and a valid date are required again here, since the selection
                // can change after Refresh loaded the rows.
                if (BookId == 0 || AgentId == 0 || ChlDt.IsDate() == false)
                {
                    MessageBox.Show("To Save Transaction Book Value,Agent Value and Date are mendatory", "Alert Message!");
                    return;
                }
                // Expects Refresh to have bound the grid to a DataView. The values read below are
                // the DataRow values behind that view, including the Org* columns that the grid
                // does not show.
                DataView dv = (DataView)grdPurc.DataSource;

                // Sorting the grid's own view by AccId places each account's rows together, which
                // the inner loop's break relies on. It also reorders the rows on screen.
                dv.Sort = "AccId";

                // The count is taken after sorting, with any RowFilter from searching still
                // applied, so rows filtered out of view are not saved.
                int TotRow = dv.Count;

                // The outer loop finds the first row of each account group. The inner loop
                // advances n itself, so when it breaks at an account change the outer n++ moves to
                // the next account's first row. Example: rows A (all zero, no master), A (Qty 5),
                // B (Qty 3). Row 0 is skipped, row 1 starts A's group and stops before B, and row
                // 2 then starts B's group.
                for (int n = 0; n < TotRow; n++)
                {
                    double Pcs1 = dv[n]["Pcs"].ToDouble();
                    double Qty1 = dv[n]["Qty"].ToDouble();
                    double Weight1 = dv[n]["Weight"].ToDouble();
                    double Cut1 = dv[n]["Cut"].ToDouble();
                    int SaleChlnId1 = dv[n]["SaleChlnId"].ToInt32();

                    // A row with no quantities and no saved master needs no write and is skipped.
                    // A zero row that has a master still starts a group, so its saved line can be
                    // deleted.
                    if (Pcs1 + Qty1 + Weight1 == 0 && SaleChlnId1 == 0)
                    {
                        continue;
                    }

                    int AccId = dv[n]["AccId"].ToInt32();

                    // An account's rows carry the master id the query joined in. When it is 0, the
                    // master is looked up or created now by account, book and date.
                    if (SaleChlnId1 == 0)
                    {
                        SaleChlnId1 = InsertIntoSaleChlnMst(AccId, BookId, ChlDt);
                    }

                    // Continues from the same n, so the group's first row is handled here too.
                    for (; n < TotRow; n++)
                    {
                        int ItemId = dv[n]["ItemId"].ToInt32();

                        double Pcs = dv[n]["Pcs"].ToDouble();
                        double Qty = dv[n]["Qty"].ToDouble();
                        double Weight = dv[n]["Weight"].ToDouble();
                        double Cut = dv[n]["Cut"].ToDouble();
                        double Rate = dv[n]["Rate"].ToDouble();
                        String RateApp = dv[n]["RateApp"].Tostring().Trim();
                        double Amount = dv[n]["Amount"].ToDouble();

                        // Only rows whose item, pcs, qty, weight, RateApp or amount differ from
                        // the Org* values loaded by Refresh are written. Unchanged rows cause no
                        // query.
                        if (ItemId != dv[n]["OrgItemId"].ToInt32() || Pcs != dv[n]["OrgPcs"].ToDouble() || Qty != dv[n]["OrgQty"].ToDouble() || Weight != dv[n]["OrgWeight"].ToDouble() || RateApp != dv[n]["OrgRateApp"].Tostring().Trim() || Amount != dv[n]["OrgAmount"].ToDouble())
                        {
                            int SaleChlnDetId = dv[n]["SaleChlnDetId"].ToInt32();
                            int PartyItemDetId = dv[n]["PartyItemDetId"].ToInt32();
                            // No detail is written unless a positive master id is available.
                            if (SaleChlnId1 > 0)
                            {
                                InsertIntoSaleChlnDet(SaleChlnDetId, SaleChlnId1, PartyItemDetId, ItemId, Pcs, Qty, Weight, Cut, Rate, RateApp, Amount);
                            }
                        }

                        // Ends the group when the next row belongs to another account. On the last
                        // row, the loop ends when n reaches TotRow.
                        if (n + 1 < TotRow)
                        {
                            if (AccId != dv[n + 1]["AccId"].ToInt32())
                            {
                                break;
                            }


                        }


                    }

                    // Rebuilds the master's totals from its detail rows once per account group,
                    // after all of its lines are written.
                    UpdateTotal(SaleChlnId1);




                }
            }

            // Sale mode uses the same grouping and change test, against SaleMst and SaleDet.
            if (cboModule.Text.Trim().Tostring() == "SALE")
            {
                if (MessageBox.Show(this, "Save This Changes ?", "Alert Box", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }

                btnSave.Enabled = false;

                // The challan date box also supplies the invoice date.
                DateTime InvDt = txtChlDt.Text.ToDateTime();

                int BookId = cboBookId.SelectedValue.ToInt32();
                int AgentId = cboAgentId.SelectedValue.ToInt32();
                if (BookId == 0 || AgentId == 0 || InvDt.IsDate()== false)
                {
                    MessageBox.Show("To Save Transaction Book Value,Agent Value and Date are mendatory", "Alert Message!");
                    return;
                }
                DataView dv = (DataView)grdPurc.DataSource;

                dv.Sort = "AccId";

                int TotRow = dv.Count;

                for (int n = 0; n < TotRow; n++)
                {
                    double Pcs1 = dv[n]["Pcs"].ToDouble();
                    double Qty1 = dv[n]["Qty"].ToDouble();
                    double Weight1 = dv[n]["Weight"].ToDouble();
                    double Cut1 = dv[n]["Cut"].ToDouble();
                    int SaleId1 = dv[n]["SaleId"].ToInt32();

                    // The sale id comes from the SaleId column of the sale query. As in challan
                    // mode, an all-zero row without a sale is skipped.
                    if (Pcs1 + Qty1 + Weight1 == 0 && SaleId1 == 0)
                    {
                        continue;
                    }

                    int AccId = dv[n]["AccId"].ToInt32();

                    if (SaleId1 == 0)
                    {
                        // Finds or creates the account's sale for this book and date.
                        SaleId1 = InsertIntoSaleMst(AccId, BookId, InvDt);
                    }

                    for (; n < TotRow; n++)
                    {
                        int ItemId = dv[n]["ItemId"].ToInt32();

                        double Pcs = dv[n]["Pcs"].ToDouble();
                        double Qty = dv[n]["Qty"].ToDouble();
                        double Weight = dv[n]["Weight"].ToDouble();
                        double Cut = dv[n]["Cut"].ToDouble();
                        double Rate = dv[n]["Rate"].ToDouble();
                        String RateApp = dv[n]["RateApp"].Tostring().Trim();
                        double Amount = dv[n]["Amount"].ToDouble();

                        // Same change test as the challan branch, against the Org* copies from the
                        // sale query.
                        if (ItemId != dv[n]["OrgItemId"].ToInt32() || Pcs != dv[n]["OrgPcs"].ToDouble() || Qty != dv[n]["OrgQty"].ToDouble() || Weight != dv[n]["OrgWeight"].ToDouble() || RateApp != dv[n]["OrgRateApp"].Tostring().Trim() || Amount != dv[n]["OrgAmount"].ToDouble())
                        {
                            int SaleDetId = dv[n]["SaleDetId"].ToInt32();
                            int PartyItemDetId = dv[n]["PartyItemDetId"].ToInt32();
                            if (SaleId1 > 0)
                            {
                                InsertIntoSaleDet(SaleDetId, SaleId1, PartyItemDetId, ItemId, Pcs, Qty, Weight, Cut, Rate, RateApp, Amount, AccId,BookId);
                            }
                        }

                        if (n + 1 < TotRow)
                        {
                            if (AccId != dv[n + 1]["AccId"].ToInt32())
                            {
                                break;
                            }


                        }


                    }

                    // The sale master's totals are rebuilt from SaleDet after the account's lines
                    // are done, and its journal and bill follow them.
                    UpdateSaleDetTotal(SaleId1);
                    PostSale(SaleId1, AccId, BookId);




                }
            }

        }

        /// <summary>
        /// Returns the challan master for an account, book and date, creating one when none exists.
        /// A new master takes its nine add/less slots (caption, sign, percentage, account, amount)
        /// from the account's latest SCHL/FCHL challan. Without one, it uses the latest such
        /// challan of any account, with percentages and amounts at 0. The new master gets the next
        /// ChlNo for the form's Entry and Code.
        /// </summary>
        private int InsertIntoSaleChlnMst(int nAccId, int nBookId, DateTime ChlDt)
        {
            // Nine add/less slots, each 0 or empty unless an earlier challan supplies values. The
            // insert writes them as they stand when no source row is found.
            double AdLsAmt1 = 0,AdLsAmt2 = 0,AdLsAmt3 = 0,AdLsAmt4 = 0,AdLsAmt5 = 0,AdLsAmt6 = 0,AdLsAmt7 = 0,AdLsAmt8 = 0,AdLsAmt9 = 0,AdLsPerc1 = 0,AdLsPerc2 = 0,AdLsPerc3 =0,AdLsPerc4 =0,AdLsPerc5 =0,AdLsPerc6 =0,AdLsPerc7 =0,AdLsPerc8 =0,AdLsPerc9 =0;
            int AdLsAcId1 = 0, AdLsAcId2 = 0, AdLsAcId3 = 0, AdLsAcId4 = 0, AdLsAcId5 = 0, AdLsAcId6 = 0, AdLsAcId7 = 0, AdLsAcId8 = 0, AdLsAcId9 = 0;
            string AdLsFld1 = "", AdLsFld2 = "", AdLsFld3 = "", AdLsFld4 = "", AdLsFld5 = "", AdLsFld6 = "", AdLsFld7 = "", AdLsFld8 = "", AdLsFld9 = "", AdLsFld1Caption = "", AdLsFld2Caption = "", AdLsFld3Caption = "", AdLsFld4Caption = "", AdLsFld5Caption = "", AdLsFld6Caption = "", AdLsFld7Caption = "", AdLsFld8Caption = "", AdLsFld9Caption = "";
            string AdLsFld1Sign = "", AdLsFld2Sign = "", AdLsFld3Sign = "", AdLsFld4Sign = "", AdLsFld5Sign = "", AdLsFld6Sign = "", AdLsFld7Sign = "", AdLsFld8Sign = "", AdLsFld9Sign = "";
            
                using (DataTable dtAddLessData = new DataTable())
                {
                    //Last Record
                    String cs = "Select top 1  AdLsFld1Caption, AdLsFld1Sign, AdLsFld1Perc, AdLsFld1AcId, AdLsFld1Amt, AdLsFld2Caption, AdLsFld2Sign, AdLsFld2Perc, AdLsFld2AcId, AdLsFld2Amt, AdLsFld3Caption, AdLsFld3Sign, AdLsFld3Perc, AdLsFld3AcId, AdLsFld3Amt, AdLsFld4Caption, AdLsFld4Sign, AdLsFld4Perc, AdLsFld4AcId, AdLsFld4Amt, AdLsFld5Caption, AdLsFld5Sign, AdLsFld5Perc, AdLsFld5AcId, AdLsFld5Amt, AdLsFld6Caption, AdLsFld6Sign, AdLsFld6Perc, AdLsFld6AcId, AdLsFld6Amt, AdLsFld7Caption, AdLsFld7Sign, AdLsFld7Perc, AdLsFld7AcId, AdLsFld7Amt, AdLsFld8Caption, AdLsFld8Sign, AdLsFld8Perc, AdLsFld8AcId, AdLsFld8Amt, AdLsFld9Caption, AdLsFld9Sign, AdLsFld9Perc, AdLsFld9AcId, AdLsFld9Amt from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst where isnull(SaleChlnMst.AccId,0) = " + nAccId.ToString() + " AND isnull(SaleChlnMst.Entry, '') = 'SCHL'  AND isnull(SaleChlnMst.Code,'') = 'FCHL' ORDER BY SaleChlnId DESC ";

                    // Reads the account's most recent SCHL/FCHL challan, the one with the highest
                    // SaleChlnId. Entry and Code are fixed literals here, not the form's fields.
                    BaseClass.FillTable(dtAddLessData, cs);

                    // With no earlier challan for the account, the latest SCHL/FCHL challan of any
                    // account supplies only the captions, signs and slot accounts. Its percentages
                    // and amounts come back as 0.
                    if (dtAddLessData.Rows.Count == 0)
                    {
                        //Last Record
                        cs = "Select top 1  AdLsFld1Caption, AdLsFld1Sign, 0 as AdLsFld1Perc, AdLsFld1AcId, 0 as AdLsFld1Amt, AdLsFld2Caption, AdLsFld2Sign, 0 as AdLsFld2Perc, AdLsFld2AcId, 0 as AdLsFld2Amt, AdLsFld3Caption, AdLsFld3Sign, 0 as AdLsFld3Perc, AdLsFld3AcId, 0 as AdLsFld3Amt, AdLsFld4Caption, AdLsFld4Sign, 0 as AdLsFld4Perc, AdLsFld4AcId, 0 as AdLsFld4Amt, AdLsFld5Caption, AdLsFld5Sign, 0 as AdLsFld5Perc, AdLsFld5AcId, 0 as AdLsFld5Amt, AdLsFld6Caption, AdLsFld6Sign, 0 as AdLsFld6Perc, AdLsFld6AcId, 0 as AdLsFld6Amt, AdLsFld7Caption, AdLsFld7Sign, 0 as AdLsFld7Perc, AdLsFld7AcId, 0 as AdLsFld7Amt, AdLsFld8Caption, AdLsFld8Sign, 0 as AdLsFld8Perc, AdLsFld8AcId, 0 as AdLsFld8Amt, AdLsFld9Caption, AdLsFld9Sign, 0 as AdLsFld9Perc, AdLsFld9AcId, 0 as AdLsFld9Amt from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst where isnull(SaleChlnMst.Entry,'') = 'SCHL'  AND isnull(SaleChlnMst.Code,'') = 'FCHL' ORDER BY SaleChlnId DESC ";

                        BaseClass.FillTable(dtAddLessData, cs);
                    }



                    // When neither query finds a row, every slot keeps its initial 0 or empty
                    // value.
                    if (dtAddLessData.Rows.Count > 0)
                    {

                        using (DataTable dtReturn = new DataTable())
                        {
                            // For the account's newest challan of any Entry and Code, returns the
                            // amount in the first slot whose caption contains BalCrt, checking
                            // slots 1 to 9 in order, or 0 when none does. An OLDCRT slot carries
                            // this value forward.
                            String PSql2 = " SELECT top 1 case when isnull(AdLsFld1Caption,'') like '%BalCrt%' then isnull(AdLsFld1Amt,0) else  case when isnull(AdLsFld2Caption,'') like '%BalCrt%' then isnull(AdLsFld2Amt,0) else  case when isnull(AdLsFld3Caption,'') like '%BalCrt%' then isnull(AdLsFld3Amt,0) else  case when isnull(AdLsFld4Caption,'') like '%BalCrt%' then isnull(AdLsFld4Amt,0) else  case when isnull(AdLsFld5Caption,'') like '%BalCrt%' then isnull(AdLsFld5Amt,0) else  case when isnull(AdLsFld6Caption,'') like '%BalCrt%' then isnull(AdLsFld6Amt,0) else  case when isnull(AdLsFld7Caption,'') like '%BalCrt%' then isnull(AdLsFld7Amt,0) else  case when isnull(AdLsFld8Caption,'') like '%BalCrt%' then isnull(AdLsFld8Amt,0) else  case when isnull(AdLsFld9Caption,'') like '%BalCrt%' then isnull(AdLsFld9Amt,0) else 0 end end end end end end end end end BalCrtAmt From " + GlobalVars.gCurDatabase + ".dbo.Salechlnmst  where AccId = " + nAccId.ToString() + " ORDER BY SaleChlnId DESC ";

                            BaseClass.FillTable(dtReturn, PSql2);



                            // Slot 1 copies its caption, sign, percentage and account. Its amount
                            // depends on the caption, and the same rules repeat for slots 2 to 9.
                            AdLsFld1 = dtAddLessData.Rows[0]["AdLsFld1Caption"].Tostring().Trim();
                            AdLsFld1Sign = dtAddLessData.Rows[0]["AdLsFld1Sign"].Tostring().Trim();
                            AdLsPerc1 = dtAddLessData.Rows[0]["AdLsFld1Perc"].ToDouble();

                            AdLsAcId1 = dtAddLessData.Rows[0]["AdLsFld1AcId"].ToInt32();

                            // OLDCRT takes the BalCrt amount found above. If that query returned
                            // no row, the slot's own amount from the source challan is used
                            // instead.
                            if (AdLsFld1 == "OLDCRT")
                            {
                                if (dtReturn.Rows.Count > 0)
                                {
                                    AdLsAmt1 = dtReturn.Rows[0]["BalCrtAmt"].ToDouble();
                                }
                                else
                                {
                                    // Fallback when the BalCrt query found no challan for the
                                    // account.
                                    AdLsAmt1 = dtAddLessData.Rows[0]["AdLsFld1Amt"].ToInt32();
                                }
                            }
                            else if (AdLsFld1 == "RECCRT")
                            {
                                // RECCRT starts at 0 on a new challan.
                                AdLsAmt1 = 0;
                            }
                            else
                            {
                                // Any other caption copies the source challan's amount for the
                                // slot. When the source came from the any-account query, that
                                // amount is 0.
                                AdLsAmt1 = dtAddLessData.Rows[0]["AdLsFld1Amt"].ToInt32();
                            }


                            AdLsFld2 = dtAddLessData.Rows[0]["AdLsFld2Caption"].Tostring().Trim();
                            AdLsFld2Sign = dtAddLessData.Rows[0]["AdLsFld2Sign"].Tostring().Trim();
                            AdLsPerc2 = dtAddLessData.Rows[0]["AdLsFld2Perc"].ToDouble();

                            AdLsAcId2 = dtAddLessData.Rows[0]["AdLsFld2AcId"].ToInt32();

                            if (AdLsFld2 == "OLDCRT")
                            {
                                if (dtReturn.Rows.Count > 0)
                                {
                                    AdLsAmt2 = dtReturn.Rows[0]["BalCrtAmt"].ToDouble();
                                }
                                else
                                {
                                    AdLsAmt2 = dtAddLessData.Rows[0]["AdLsFld2Amt"].ToInt32();
                                }
                            }
                            else if (AdLsFld2 == "RECCRT")
                            {
                                AdLsAmt2 = 0;
                            }
                            else
                            {
                                AdLsAmt2 = dtAddLessData.Rows[0]["AdLsFld2Amt"].ToInt32();
                            }


                            AdLsFld3 = dtAddLessData.Rows[0]["AdLsFld3Caption"].Tostring().Trim();
                            AdLsFld3Sign = dtAddLessData.Rows[0]["AdLsFld3Sign"].Tostring().Trim();
                            AdLsPerc3 = dtAddLessData.Rows[0]["AdLsFld3Perc"].ToDouble();

                            AdLsAcId3 = dtAddLessData.Rows[0]["AdLsFld3AcId"].ToInt32();

                            if (AdLsFld3 == "OLDCRT")
                            {
                                if (dtReturn.Rows.Count > 0)
                                {
                                    AdLsAmt3 = dtReturn.Rows[0]["BalCrtAmt"].ToDouble();
                                }
                                else
                                {
                                    AdLsAmt3 = dtAddLessData.Rows[0]["AdLsFld3Amt"].ToInt32();
                                }
                            }
                            else if (AdLsFld3 == "RECCRT")
                            {
                                AdLsAmt3 = 0;
                            }
                            else
                            {
                                AdLsAmt3 = dtAddLessData.Rows[0]["AdLsFld3Amt"].ToInt32();
                            }

                            AdLsFld4 = dtAddLessData.Rows[0]["AdLsFld4Caption"].Tostring().Trim();
                            AdLsFld4Sign = dtAddLessData.Rows[0]["AdLsFld4Sign"].Tostring().Trim();

                            AdLsPerc4 = dtAddLessData.Rows[0]["AdLsFld4Perc"].ToDouble();
                            AdLsAcId4 = dtAddLessData.Rows[0]["AdLsFld4AcId"].ToInt32();

                            if (AdLsFld4 == "OLDCRT")
                            {
                                if (dtReturn.Rows.Count > 0)
                                {
                                    AdLsAmt4 = dtReturn.Rows[0]["BalCrtAmt"].ToDouble();
                                }
                                else
                                {
                                    AdLsAmt4 = dtAddLessData.Rows[0]["AdLsFld4Amt"].ToInt32();
                                }
                            }
                            else if (AdLsFld4 == "RECCRT")
                            {
                                AdLsAmt4 = 0;
                            }
                            else
                            {
                                AdLsAmt4 = dtAddLessData.Rows[0]["AdLsFld4Amt"].ToInt32();
                            }

                            AdLsFld5 = dtAddLessData.Rows[0]["AdLsFld5Caption"].Tostring().Trim();
                            AdLsFld5Sign = dtAddLessData.Rows[0]["AdLsFld5Sign"].Tostring().Trim();

                            AdLsPerc5 = dtAddLessData.Rows[0]["AdLsFld5Perc"].ToDouble();
                            AdLsAcId5 = dtAddLessData.Rows[0]["AdLsFld5AcId"].ToInt32();

                            if (AdLsFld5 == "OLDCRT")
                            {
                                if (dtReturn.Rows.Count > 0)
                                {
                                    AdLsAmt5 = dtReturn.Rows[0]["BalCrtAmt"].ToDouble();
                                }
                                else
                                {
                                    AdLsAmt5 = dtAddLessData.Rows[0]["AdLsFld5Amt"].ToInt32();
                                }
                            }
                            else if (AdLsFld5 == "RECCRT")
                            {
                                AdLsAmt5 = 0;
                            }
                            else
                            {
                                AdLsAmt5 = dtAddLessData.Rows[0]["AdLsFld5Amt"].ToInt32();
                            }

                            AdLsFld6 = dtAddLessData.Rows[0]["AdLsFld6Caption"].Tostring().Trim();
                            AdLsFld6Sign = dtAddLessData.Rows[0]["AdLsFld6Sign"].Tostring().Trim();

                            AdLsPerc6 = dtAddLessData.Rows[0]["AdLsFld6Perc"].ToDouble();
                            AdLsAcId6 = dtAddLessData.Rows[0]["AdLsFld6AcId"].ToInt32();

                            if (AdLsFld6 == "OLDCRT")
                            {
                                if (dtReturn.Rows.Count > 0)
                                {
                                    AdLsAmt6 = dtReturn.Rows[0]["BalCrtAmt"].ToDouble();
                                }
                                else
                                {
                                    AdLsAmt6 = dtAddLessData.Rows[0]["AdLsFld6Amt"].ToInt32();
                                }
                            }
                            else if (AdLsFld6 == "RECCRT")
                            {
                                AdLsAmt6 = 0;
                            }
                            else
                            {
                                AdLsAmt6 = dtAddLessData.Rows[0]["AdLsFld6Amt"].ToInt32();
                            }

                            AdLsFld7 = dtAddLessData.Rows[0]["AdLsFld7Caption"].Tostring().Trim();
                            AdLsFld7Sign = dtAddLessData.Rows[0]["AdLsFld7Sign"].Tostring().Trim();

                            AdLsPerc7 = dtAddLessData.Rows[0]["AdLsFld7Perc"].ToDouble();
                            AdLsAcId7 = dtAddLessData.Rows[0]["AdLsFld7AcId"].ToInt32();

                            if (AdLsFld7 == "OLDCRT")
                            {
                                if (dtReturn.Rows.Count > 0)
                                {
                                    AdLsAmt7 = dtReturn.Rows[0]["BalCrtAmt"].ToDouble();
                                }
                                else
                                {
                                    AdLsAmt7 = dtAddLessData.Rows[0]["AdLsFld7Amt"].ToInt32();
                                }
                            }
                            else if (AdLsFld7 == "RECCRT")
                            {
                                AdLsAmt7 = 0;
                            }
                            else
                            {
                                AdLsAmt7 = dtAddLessData.Rows[0]["AdLsFld7Amt"].ToInt32();
                            }

                            AdLsFld8 = dtAddLessData.Rows[0]["AdLsFld8Caption"].Tostring().Trim();
                            AdLsFld8Sign = dtAddLessData.Rows[0]["AdLsFld8Sign"].Tostring().Trim();

                            AdLsPerc8 = dtAddLessData.Rows[0]["AdLsFld8Perc"].ToDouble();
                            AdLsAcId8 = dtAddLessData.Rows[0]["AdLsFld8AcId"].ToInt32();

                            if (AdLsFld8 == "OLDCRT")
                            {
                                if (dtReturn.Rows.Count > 0)
                                {
                                    AdLsAmt8 = dtReturn.Rows[0]["BalCrtAmt"].ToDouble();
                                }
                                else
                                {
                                    AdLsAmt8 = dtAddLessData.Rows[0]["AdLsFld8Amt"].ToInt32();
                                }
                            }
                            else if (AdLsFld8 == "RECCRT")
                            {
                                AdLsAmt8 = 0;
                            }
                            else
                            {
                                AdLsAmt8 = dtAddLessData.Rows[0]["AdLsFld8Amt"].ToInt32();
                            }

                            // Slot 9 is the last, and after it every slot is ready for the insert
                            // below.
                            AdLsFld9 = dtAddLessData.Rows[0]["AdLsFld9Caption"].Tostring().Trim();
                            AdLsFld9Sign = dtAddLessData.Rows[0]["AdLsFld9Sign"].Tostring().Trim();

                            AdLsPerc9 = dtAddLessData.Rows[0]["AdLsFld9Perc"].ToDouble();
                            AdLsAcId9 = dtAddLessData.Rows[0]["AdLsFld9AcId"].ToInt32();

                            if (AdLsFld9 == "OLDCRT")
                            {
                                if (dtReturn.Rows.Count > 0)
                                {
                                    AdLsAmt9 = dtReturn.Rows[0]["BalCrtAmt"].ToDouble();
                                }
                                else
                                {
                                    AdLsAmt9 = dtAddLessData.Rows[0]["AdLsFld9Amt"].ToInt32();
                                }
                            }
                            else if (AdLsFld9 == "RECCRT")
                            {
                                AdLsAmt9 = 0;
                            }
                            else
                            {
                                AdLsAmt9 = dtAddLessData.Rows[0]["AdLsFld9Amt"].ToInt32();
                            }
                        }





                    }
                }
           
            // Stays 0 until the lookup loop finds the master. Save checks for a positive id before
            // writing lines.
            int SaleChlnId = 0;

            String TaxType = "";

            using (DataTable dtSaleChlnMst = new DataTable())
            {
                using (DataTable dtAccMst = new DataTable())
                {
                    // TaxType comes from the book's own AccMst row, not the customer's.
                    String cs = "Select isnull(AccMst.TaxType,'') TaxType  from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccId,0) = " + nBookId.ToString();

                    BaseClass.FillTable(dtAccMst, cs);

                    if (dtAccMst.Rows.Count > 0)
                    {
                        TaxType = dtAccMst.Rows[0]["TaxType"].ToString();
                    }
                    else
                    {
                        // Defaults to Retail when the book's row is not found.
                        TaxType = "Retail";
                    }
                }


                // Loops until a master for the account, book and date can be read back. On the
                // first pass an existing one is returned; otherwise a row is inserted and the next
                // pass reads its id. Agent is not part of the match, so an existing master for the
                // same account, book and date is reused whatever its agent.
                while (true)
                {
                    // The date is compared after convert(date, ...), so the time part of ChlDt
                    // does not affect the match.
                    String PSql = "Select isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId  from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst where isnull(SaleChlnMst.AccId,0) = " + nAccId.ToString() + " And   isnull(SaleChlnMst.BookId,0) = " + nBookId.ToString() + " And   convert(date,SaleChlnMst.ChlDt,106) = " + ChlDt.Tostring().v2c("D");

                    BaseClass.FillTable(dtSaleChlnMst, PSql);

                    if (dtSaleChlnMst.Rows.Count > 0)
                    {
                        SaleChlnId = dtSaleChlnMst.Rows[0]["SaleChlnId"].ToInt32();
                        break;
                    }


                    // ChlNo is drawn within the form's Entry and Code, and the helper's return
                    // value is written as the new number.
                    int ChlNo = BaseClass.GetMaxNumber("SaleChlnMst", "ChlNo", " Where isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C"));

                    // A return of 0 starts the numbering at 1.
                    if (ChlNo == 0)
                    {
                        ChlNo = 1;
                    }
                    // FromOrdChl is set to Direct, and DAccId repeats the account id. AgentId and
                    // Remark are read from the form's controls at call time, and the nine slots
                    // are written in order.
                    String cs = "Insert into " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst(Entry,Code,ChlNo,ChlDt,FromOrdChl,TaxType,BookId,AccId,DAccId,AgentId,Remark,AdLsFld1Caption,AdLsFld1Sign,AdLsFld1Perc,AdLsFld1AcId,AdLsFld1Amt,AdLsFld2Caption,AdLsFld2Sign,AdLsFld2Perc,AdLsFld2AcId,AdLsFld2Amt,AdLsFld3Caption,AdLsFld3Sign,AdLsFld3Perc,AdLsFld3AcId,AdLsFld3Amt,AdLsFld4Caption,AdLsFld4Sign,AdLsFld4Perc,AdLsFld4AcId,AdLsFld4Amt,AdLsFld5Caption,AdLsFld5Sign,AdLsFld5Perc,AdLsFld5AcId,AdLsFld5Amt,AdLsFld6Caption,AdLsFld6Sign,AdLsFld6Perc,AdLsFld6AcId,AdLsFld6Amt,AdLsFld7Caption,AdLsFld7Sign,AdLsFld7Perc,AdLsFld7AcId,AdLsFld7Amt,AdLsFld8Caption,AdLsFld8Sign,AdLsFld8Perc,AdLsFld8AcId,AdLsFld8Amt,AdLsFld9Caption,AdLsFld9Sign,AdLsFld9Perc,AdLsFld9AcId,AdLsFld9Amt)" +
                        " Values(" + Entry.Tostring().v2c("C") + "," + Code.Tostring().v2c("C") + "," + ChlNo.ToString() + "," + ChlDt.Tostring().v2c("D") + ",'Direct'," + TaxType.Tostring().v2c("C") + "," + nBookId.Tostring().v2c("N") + "," + nAccId.Tostring().v2c("N") + "," + nAccId.Tostring().v2c("N") + "," + cboAgentId.SelectedValue.ToInt32().Tostring().v2c("N") + "," + txtRemarks.Text.Tostring().v2c("C") +
                          "," + AdLsFld1.Tostring().v2c("C") + "," + AdLsFld1Sign.Tostring().v2c("C") + "," + AdLsPerc1.Tostring().v2c("N") + "," + AdLsAcId1.Tostring().v2c("N") + "," + AdLsAmt1.Tostring().v2c("N") +
                          "," + AdLsFld2.Tostring().v2c("C") + "," + AdLsFld2Sign.Tostring().v2c("C") + "," + AdLsPerc2.Tostring().v2c("N") + "," + AdLsAcId2.Tostring().v2c("N") + "," + AdLsAmt2.Tostring().v2c("N") +
                          "," + AdLsFld3.Tostring().v2c("C") + "," + AdLsFld3Sign.Tostring().v2c("C") + "," + AdLsPerc3.Tostring().v2c("N") + "," + AdLsAcId3.Tostring().v2c("N") + "," + AdLsAmt3.Tostring().v2c("N") +
                          "," + AdLsFld4.Tostring().v2c("C") + "," + AdLsFld4Sign.Tostring().v2c("C") + "," + AdLsPerc4.Tostring().v2c("N") + "," + AdLsAcId4.Tostring().v2c("N") + "," + AdLsAmt4.Tostring().v2c("N") +
                          "," + AdLsFld5.Tostring().v2c("C") + "," + AdLsFld5Sign.Tostring().v2c("C") + "," + AdLsPerc5.Tostring().v2c("N") + "," + AdLsAcId5.Tostring().v2c("N") + "," + AdLsAmt5.Tostring().v2c("N") +
                          "," + AdLsFld6.Tostring().v2c("C") + "," + AdLsFld6Sign.Tostring().v2c("C") + "," + AdLsPerc6.Tostring().v2c("N") + "," + AdLsAcId6.Tostring().v2c("N") + "," + AdLsAmt6.Tostring().v2c("N") +
                          "," + AdLsFld7.Tostring().v2c("C") + "," + AdLsFld7Sign.Tostring().v2c("C") + "," + AdLsPerc7.Tostring().v2c("N") + "," + AdLsAcId7.Tostring().v2c("N") + "," + AdLsAmt7.Tostring().v2c("N") +
                          "," + AdLsFld8.Tostring().v2c("C") + "," + AdLsFld8Sign.Tostring().v2c("C") + "," + AdLsPerc8.Tostring().v2c("N") + "," + AdLsAcId8.Tostring().v2c("N") + "," + AdLsAmt8.Tostring().v2c("N") +
                          "," + AdLsFld9.Tostring().v2c("C") + "," + AdLsFld9Sign.Tostring().v2c("C") + "," + AdLsPerc9.Tostring().v2c("N") + "," + AdLsAcId9.Tostring().v2c("N") + "," + AdLsAmt9.Tostring().v2c("N") +
                          ")";
                    // After the insert the loop runs its select again to fetch the new SaleChlnId.
                    BaseClass.ExecuteSQL(cs);
                }
            }

            return SaleChlnId;
        }

        /// <summary>
        /// Applies one grid row to SaleChlnDet. A row with no saved line is inserted when it has
        /// any quantity. A saved line is updated while its quantities still add up above 0, and
        /// deleted once pcs, qty and weight add up to 0 or less. GAmt receives the amount on both
        /// insert and update.
        /// </summary>
        private void InsertIntoSaleChlnDet(int nSaleChlnDetId, int nSaleChlnId, int nPartyItemDetId, int nItemId, double nPcs, double nQty, double nWeight, double nCut, double nRate, String RateApp, double nAmount)
        {
            int SrNo = 0;

           

            using (DataTable dtLastRow = new DataTable())
            {
                // A new line's SrNo is the master's current line count plus one, so with 3 lines
                // saved the new one gets 4. It is computed on every call, but only the insert uses
                // it.
                String cs = "Select isnull(Count(SaleChlnDet.SaleChlnDetId),0) Cnt From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet Where isnull(SaleChlnDet.SaleChlnId,0) = " + nSaleChlnId.ToString();

                BaseClass.FillTable(dtLastRow, cs);

                if (dtLastRow.Rows.Count > 0)
                {
                    SrNo = dtLastRow.Rows[0]["Cnt"].ToInt32();
                }

                SrNo = SrNo + 1;
            }

            if (nSaleChlnDetId == 0)
            {
                // An unsaved row whose quantities add up to 0 or less writes nothing.
                if ((nQty + nPcs + nWeight) > 0)
                {
                    String cs = "Insert into " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet(SaleChlnId,SrNo,ItemId,PartyItemDetId,Pcs,Qty,Weight,Cut,Rate,RateApp,Amount,GAmt)" +
                    "Values(" + nSaleChlnId.ToString() + "," + SrNo.ToString() + "," + nItemId.Tostring().v2c("N") + "," + nPartyItemDetId.Tostring().v2c("N") + "," + nPcs.ToString() + "," + nQty.ToString() + "," + nWeight.ToString() + "," + nCut.ToString() + "," + nRate.ToString() + "," + RateApp.Tostring().v2c("C") + "," + nAmount.ToString() + "," + nAmount.ToString() + ")";
                    BaseClass.ExecuteSQL(cs);
                }
            }
            else
            {
                // Update and delete are keyed only by SaleChlnDetId.
                if ((nQty + nPcs + nWeight) > 0)
                {
                    String cs = "Update " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet set Pcs = " + nPcs.ToString() + ",Qty = " + nQty.ToString() + ",Weight = " + nWeight.ToString() + ",Cut = " + nCut.ToString() + ", Rate = " + nRate.ToString() + ",RateApp = " + RateApp.Tostring().v2c("C") + ",Amount = " + nAmount.ToString() + ",GAmt = " + nAmount.ToString() + " where isnull(SaleChlnDetId,0) = " + nSaleChlnDetId.ToString();

                    BaseClass.ExecuteSQL(cs);

                    // Each updated line also writes the form's remark onto its master. A newly
                    // inserted line does not, though a new master takes the remark when it is
                    // created.
                    cs = "Update " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst set Remark = " + txtRemarks.Text.Tostring().v2c("C") + " where isnull(SaleChlnId,0) = " + nSaleChlnId.ToString();

                    BaseClass.ExecuteSQL(cs);
                }
                else
                {
                    // Zeroing all three quantities in the grid is how a saved line is removed.
                    String cs = "Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet Where isnull(SaleChlnDetId,0) = " + nSaleChlnDetId.ToString();

                    BaseClass.ExecuteSQL(cs);

                  

                }
            }

        }

        /// <summary>
        /// Sale counterpart of InsertIntoSaleChlnMst. It returns the SaleMst row for the account,
        /// book and invoice date, or inserts one with Entry SALE, Code FSAL and the next invoice
        /// number. No add/less slots are copied here. Due days, due date, agent and remarks come
        /// from the form, and the sale is written as Credit with Status P.
        /// </summary>
        private int InsertIntoSaleMst(int nAccId, int nBookId, DateTime InvDt)
        {
            int SaleId = 0;

            String TaxType = "";

            using (DataTable dtSaleMst = new DataTable())
            {
                using (DataTable dtAccMst = new DataTable())
                {
                    // Tax type again comes from the book's AccMst row, with Retail when that row
                    // is missing.
                    String cs = "Select isnull(AccMst.TaxType,'') TaxType  from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccId,0) = " + nBookId.ToString();
 
                    BaseClass.FillTable(dtAccMst, cs);

                    if (dtAccMst.Rows.Count > 0)
                    {
                        TaxType = dtAccMst.Rows[0]["TaxType"].ToString();
                    }
                    else
                    {
                        TaxType = "Retail";
                    }
                }


                // Same insert-then-reread loop as for challans, and agent is again not part of the
                // match.
                while (true)
                {
                    String PSql = "Select isnull(SaleMst.SaleId,0) SaleId  from " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(SaleMst.AccId,0) = " + nAccId.ToString() + " And   isnull(SaleMst.BookId,0) = " + nBookId.ToString() + " And   convert(date,SaleMst.InvDt,106) = " + InvDt.Tostring().v2c("D");

                    BaseClass.FillTable(dtSaleMst, PSql);

                    if (dtSaleMst.Rows.Count > 0)
                    {
                        SaleId = dtSaleMst.Rows[0]["SaleId"].ToInt32();
                        break;
                    }


                    // Invoice numbers are drawn across every sale with Entry 'SALE' and Code
                    // 'FSAL', not per book.
                    int InvNo = BaseClass.GetMaxNumber("SaleMst", "InvNo", " Where isnull(Entry,'') = 'SALE' And isnull(Code,'') = 'FSAL' ");

                    // When the helper returns 0 the number starts at 1.
                    if (InvNo == 0)
                    {
                        InvNo = 1;
                    }
                    // DueDays and DueDate are taken as typed. txtDueDays_Validated fills the due
                    // date from the days when the days box is left.
                    String cs = "Insert into " + GlobalVars.gCurDatabase + ".dbo.SaleMst(Entry,Code,InvNo,InvDt,FromOrdChl,TaxType,DueDays,DueDate,BookId,AccId,DAccId,AgentId,CashCredit,Status,Remarks)" +
                        " Values('SALE','FSAL'," + InvNo.ToString() + "," + InvDt.Tostring().v2c("D") + ",'Direct'," + TaxType.Tostring().v2c("C") + "," + txtDueDays.Text.Tostring().v2c("N") + "," + txtDueDate.Text.Tostring().v2c("D") + "," + nBookId.Tostring().v2c("N") + "," + nAccId.Tostring().v2c("N") + "," + nAccId.Tostring().v2c("N") + "," + cboAgentId.SelectedValue.ToInt32().Tostring().v2c("N") + ", 'Credit',  'P', " + txtRemarks.Text.Tostring().v2c("C") + ")";
                    BaseClass.ExecuteSQL(cs);
                }
            }

            return SaleId;
        }

        /// <summary>
        /// This inserts, updates or deletes one sale line.
        /// </summary>
        private void InsertIntoSaleDet(int nSaleDetId, int nSaleId, int nPartyItemDetId, int nItemId, double nPcs, double nQty, double nWeight, double nCut, double nRate, String RateApp, double nAmount, int nAccId, int nBookId)
        {
            int SrNo = 0;



            using (DataTable dtLastRow = new DataTable())
            {
                // SrNo is the sale's line count plus one, and only the insert uses it.
                String cs = "Select isnull(Count(SaleDet.SaleDetId),0) Cnt From " + GlobalVars.gCurDatabase + ".dbo.SaleDet Where isnull(SaleDet.SaleId,0) = " + nSaleId.ToString();

                BaseClass.FillTable(dtLastRow, cs);

                if (dtLastRow.Rows.Count > 0)
                {
                    SrNo = dtLastRow.Rows[0]["Cnt"].ToInt32();
                }

                SrNo = SrNo + 1;
            }

            // No saved sale line: a row with any quantity is inserted, otherwise nothing happens.
            if (nSaleDetId == 0)
            {
                if ((nQty + nPcs + nWeight) > 0)
                {
                    // Amt and GAmt get the same value; UpdateSaleDetTotal later sums Amt into the
                    // master.
                    String cs = "Insert into " + GlobalVars.gCurDatabase + ".dbo.SaleDet(SaleId,SrNo,ItemId,PartyItemDetId,Pcs,Qty,Weight,Cut,Rate,RateApp,Amt,GAmt)" +
                    "Values(" + nSaleId.ToString() + "," + SrNo.ToString() + "," + nItemId.Tostring().v2c("N") + "," + nPartyItemDetId.Tostring().v2c("N") + "," + nPcs.ToString() + "," + nQty.ToString() + "," + nWeight.ToString() + "," + nCut.ToString() + "," + nRate.ToString() + "," + RateApp.Tostring().v2c("C") + "," + nAmount.ToString() + "," + nAmount.ToString() + ")";
                    BaseClass.ExecuteSQL(cs);
                }
            }
            else
            {
                // An edited line is rewritten; a deleted line (all quantities zero or less) removes
                // the SaleDet row. The sale's journal and bill follow its total (PostSale).
                if ((nQty + nPcs + nWeight) > 0)
                {
                    String cs = "Update " + GlobalVars.gCurDatabase + ".dbo.SaleDet set Pcs = " + nPcs.ToString() + ",Qty = " + nQty.ToString() + ",Weight = " + nWeight.ToString() + ",Cut = " + nCut.ToString() + ", Rate = " + nRate.ToString() + ",RateApp = " + RateApp.Tostring().v2c("C") + ",Amt = " + nAmount.ToString() + ",GAmt = " + nAmount.ToString() + " where isnull(SaleDetId,0) = " + nSaleDetId.ToString();

                    BaseClass.ExecuteSQL(cs);

                    // Updating a line also refreshes the sale's Remarks from the form.
                    cs = "Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set Remarks = " + txtRemarks.Text.Tostring().v2c("C") + " where isnull(SaleId,0) = " + nSaleId.ToString();

                    BaseClass.ExecuteSQL(cs);
                }
                else
                {
                    // The delete is keyed only by SaleDetId.
                    String cs = "Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleDet Where isnull(SaleDetId,0) = " + nSaleDetId.ToString();

                    BaseClass.ExecuteSQL(cs);

                }
            }

        }

        /// <summary>
        /// Rebuilds a challan master's totals from all of its SaleChlnDet rows, not only the lines
        /// this save touched. TAmt, TAddAmt and the discount totals keep the summed values. TGAmt
        /// and NetAmt get Amount plus AddAmt minus the three discounts, rounded to a whole number.
        /// </summary>
        private void UpdateTotal(int nSaleChlnId)
        {
            using (DataTable dtSaleChlnDet = new DataTable())
            {
                // isnull around each sum turns a master with no lines into zeros, so its totals
                // become 0 rather than null.
                String cs = "Select isnull(sum(Amount),0) Amount,isnull(sum(AddAmt),0) AddAmt,isnull(sum(DiscAmt),0) DiscAmt, isnull(sum(Disc1Amt),0) Disc1Amt,isnull(sum(Disc2Amt),0) Disc2Amt,isnull(sum(GAmt),0) GAmt from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet where isnull(SaleChlnId,0) = " + nSaleChlnId.ToString();

                BaseClass.FillTable(dtSaleChlnDet, cs);

                if (dtSaleChlnDet.Rows.Count > 0)
                {
                    // Math.Round without a digits argument rounds to the nearest whole number,
                    // with exact halves going to the even neighbour. Example: Amount 1234.6,
                    // AddAmt 10 and discounts totalling 5 give 1239.6, stored as 1240, while TAmt
                    // keeps 1234.6.
                    double GAmt = Math.Round((dtSaleChlnDet.Rows[0]["Amount"].ToDouble() + dtSaleChlnDet.Rows[0]["AddAmt"].ToDouble() - (dtSaleChlnDet.Rows[0]["DiscAmt"].ToDouble() + dtSaleChlnDet.Rows[0]["Disc1Amt"].ToDouble() + dtSaleChlnDet.Rows[0]["Disc2Amt"].ToDouble())));

                    // The doubles are concatenated into the SQL text in their default string form.
                    cs = "Update " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst Set TAmt = " + dtSaleChlnDet.Rows[0]["Amount"].ToDouble() + ", TAddAmt = " + dtSaleChlnDet.Rows[0]["AddAmt"].ToDouble() + ", TDiscAmt = " + dtSaleChlnDet.Rows[0]["DiscAmt"].ToDouble() + ", TDisc1Amt = " + dtSaleChlnDet.Rows[0]["Disc1Amt"].ToDouble() + ", TDisc2Amt = " + dtSaleChlnDet.Rows[0]["Disc2Amt"].ToDouble() + ", TGAmt = " + GAmt + ",NetAmt = " + GAmt + " where isnull(SaleChlnId,0) = " + nSaleChlnId.ToString();
                    BaseClass.ExecuteSQL(cs);

                }

            }
        }

        /// <summary>
        /// Sale version of UpdateTotal, summing SaleDet.Amt. Besides TGAmt and NetAmt it also sets
        /// FinalAmt to the rounded total, which PostSale then posts.
        /// </summary>
        private void UpdateSaleDetTotal(int nSaleId)
        {
            using (DataTable dtSaleChlnDet = new DataTable())
            {
                String cs = "Select isnull(sum(Amt),0) Amount,isnull(sum(AddAmt),0) AddAmt,isnull(sum(DiscAmt),0) DiscAmt, isnull(sum(Disc1Amt),0) Disc1Amt,isnull(sum(Disc2Amt),0) Disc2Amt,isnull(sum(GAmt),0) GAmt from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleId,0) = " + nSaleId.ToString();

                BaseClass.FillTable(dtSaleChlnDet, cs);

                if (dtSaleChlnDet.Rows.Count > 0)
                {
                    double GAmt = Math.Round((dtSaleChlnDet.Rows[0]["Amount"].ToDouble() + dtSaleChlnDet.Rows[0]["AddAmt"].ToDouble() - (dtSaleChlnDet.Rows[0]["DiscAmt"].ToDouble() + dtSaleChlnDet.Rows[0]["Disc1Amt"].ToDouble() + dtSaleChlnDet.Rows[0]["Disc2Amt"].ToDouble())));

                    cs = "Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst Set TAmt = " + dtSaleChlnDet.Rows[0]["Amount"].ToDouble() + ", TAddAmt = " + dtSaleChlnDet.Rows[0]["AddAmt"].ToDouble() + ", TDiscAmt = " + dtSaleChlnDet.Rows[0]["DiscAmt"].ToDouble() + ", TDisc1Amt = " + dtSaleChlnDet.Rows[0]["Disc1Amt"].ToDouble() + ", TDisc2Amt = " + dtSaleChlnDet.Rows[0]["Disc2Amt"].ToDouble() + ", TGAmt = " + GAmt + ",NetAmt = " + GAmt + ",FinalAmt = " + GAmt + " where isnull(SaleId,0) = " + nSaleId.ToString();
                    BaseClass.ExecuteSQL(cs);

                }

            }
        }

        /// <summary>
        /// Posts the sale as the sale screens do: one journal line and one bill of its total.
        /// </summary>
        private void PostSale(int nSaleId, int nAccId, int nBookId)
        {
            using (DataTable dtSaleMst = new DataTable())
            {
                // Reads the invoice number and FinalAmt with a parameterised query. Rows[0]
                // requires the sale row to exist.
                BaseClass.FillTableParam(dtSaleMst, "Select isnull(InvNo,0) InvNo, isnull(FinalAmt,0) FinalAmt From " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where SaleId = @p0", nSaleId);
                int nInvNo = dtSaleMst.Rows[0]["InvNo"].ToInt32();
                double nAmount = dtSaleMst.Rows[0]["FinalAmt"].ToDouble();

                // This sale's SALE journal entries are removed first, so a repeated save replaces
                // them instead of adding more.
                BaseClass.DeleFromJournal(nSaleId, "SALE");
                // Without an account or a book nothing is posted, and the sale is left with no
                // journal entries after the delete above.
                if (nAccId > 0 && nBookId > 0)
                {
                    // The journal line uses the form's date and remarks, the account, the book and
                    // FinalAmt. Its narration is B.No: followed by the invoice number, for example
                    // B.No:42.
                    BaseClass.AddToJournal(nSaleId, 0, "SALE", "FSAL", nInvNo, "", txtChlDt.Text.ToDateTime(), nAccId, nBookId, nAmount,
                        txtRemarks.Text.Trim(), "", "Transaction.frmSaleMst", "B.No:" + nInvNo.ToString());
                    // Adds a bill for the same amount with RCPT and status P, using the same date,
                    // parties and remarks.
                    BaseClass.AddToAdjBillMst(nSaleId, "SALE", "FSAL", "RCPT", nInvNo, "", txtChlDt.Text.ToDateTime(), nAccId, nBookId, nAmount,
                        txtRemarks.Text.Trim(), "P", "", "", "Transaction.frmSaleMst");
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

       

        /// <summary>
        /// Turns typing in the account-name column into a live filter. While those cells are
        /// read-only, as Refresh makes them, each accepted key appends to the column's search text
        /// in TblSearch. Backspace trims one character and Escape clears the text, and then
        /// FilterGrid reapplies the grid's RowFilter. Example: typing S then H shows the accounts
        /// whose name contains SH.
        /// </summary>
        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is passed through untouched, so it is never added to the search text.
            if (e.KeyChar == '\r') { return; }

            // Keys in any other column return before the search text or the filter is touched.
            if (grdPurc.CurrentCell != null && grdPurc.CurrentCell.OwningColumn.Name != ColAccName.Name) { return; }

            if (grdPurc.CurrentCell != null && grdPurc.CurrentCell.ReadOnly)
            {

                // Narrows TblSearch's view to this column's row, so DefaultView[0] below is that
                // row when it exists.
                TblSearch.DefaultView.RowFilter = "FldName = " + grdPurc.CurrentCell.OwningColumn.DataPropertyName.v2c("C");
                // Keys matching the character pattern, or a space, extend the search.
                if (Regex.IsMatch(e.KeyChar.Tostring(), "[a-zA-Z0-9_@(+).,-`#]+$") || e.KeyChar == ' ')
                {

                    CurCol = grdPurc.CurrentCell.OwningColumn.DataPropertyName;
                    // The first key for this column creates its search row, and later keys append
                    // to it.
                    if (TblSearch.DefaultView.Count == 0)
                    {
                        DataRow dr = TblSearch.NewRow();
                        dr["FldName"] = grdPurc.CurrentCell.OwningColumn.DataPropertyName;
                        if (grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                        {
                            dr["SrchString"] = grdPurc.CurrentCell.Value.Tostring();
                        }
                        else
                        {
                            dr["SrchString"] = e.KeyChar.Tostring();
                        }
                        TblSearch.Rows.Add(dr);
                    }
                    else
                    {
                        
                        if (grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                        {
                            TblSearch.DefaultView[0]["SrchString"] = TblSearch.DefaultView[0]["SrchString"].ToString() + grdPurc.CurrentCell.Value.Tostring();
                        }
                        else
                        {
                            TblSearch.DefaultView[0]["SrchString"] = TblSearch.DefaultView[0]["SrchString"].ToString() + e.KeyChar.Tostring();
                        }
                        

                    }

                }
                else if (Regex.IsMatch(e.KeyChar.ToString(), "[8\b]"))
                {
                    // Backspace removes the last character of the search text, or clears it
                    // entirely for a combo column.
                    CurCol = grdPurc.CurrentCell.OwningColumn.DataPropertyName;
                    if (TblSearch.DefaultView.Count > 0)
                    {
                        String Str = TblSearch.DefaultView[0]["SrchString"].Tostring();
                        int Totlen = Str.Length;
                        if (Totlen > 0)
                        {

                            if (grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                            {
                                TblSearch.DefaultView[0]["SrchString"] = "";
                            }
                            else
                            {
                                TblSearch.DefaultView[0]["SrchString"] = Str.Substring(0, Totlen - 1);
                            }
                                


                        }
                    }

                }
                else if (e.KeyChar == 27)
                {
                    // Escape (27) empties the search text but keeps the row.
                    if (TblSearch.DefaultView.Count > 0)
                    {
                        TblSearch.DefaultView[0]["SrchString"] = "";
                    }

                }
            }
            else
            {
                // In an editable cell only backspace changes the search text; other keys are left
                // to the cell editor.
                if (e.KeyChar == '\b')
                {
                    if (TblSearch.DefaultView.Count > 0)
                    {
                        String Str = TblSearch.DefaultView[0]["SrchString"].Tostring();
                        int Totlen = Str.Length;
                        if (Totlen > 0)
                        {


                            TblSearch.DefaultView[0]["SrchString"] = Str.Substring(0, Totlen - 1);




                        }
                    }


                }
            }

            // The filter is reapplied only when the cell is read-only or there is no current cell,
            // so typing into an editable cell does not refilter.
            if (grdPurc.CurrentCell == null || grdPurc.CurrentCell.ReadOnly)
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
                else if (grdPurc.Columns[e.ColumnIndex].Name == ColAccName.Name)
                {

                }
                else if (grdPurc.Columns[e.ColumnIndex].Name == ColAmount.Name)
                {
                }
            }


        }

        /// <summary>
        /// Sends SMS for the masters shown in the grid. Control-center settings are reloaded first.
        /// Then the distinct positive ids in the grid's SaleChlnId column are joined into a comma
        /// list; rows with 12, 12 and 15 give 12,15. The dialog lists each master's account, mobile
        /// number, address, city and summed Pcs as Balance, and it is not shown when the list is
        /// empty.
        /// </summary>
        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            if (cboModule.Text.Trim().Tostring() == "CHALLAN")
            {

                FillControlCenterArray();

                String strRecordId = "";

                List<String> processedRecords = new List<string>();

                foreach (DataGridViewRow CurrentRow in grdPurc.Rows)
                {
                    // Rows without a saved master have id 0 and are left out.
                    if (CurrentRow.Cells[ColSaleChlnId.Name].Value.ToInt32() > 0)
                    {
                        // processedRecords keeps each id once, even when an account has several
                        // item rows.
                        if (BaseClass.FindInList(processedRecords, CurrentRow.Cells[ColSaleChlnId.Name].Value.Tostring().Trim()) == false)
                        {

                            if (strRecordId != "")
                            {
                                strRecordId = strRecordId + ",";
                            }

                            strRecordId = strRecordId + CurrentRow.Cells[ColSaleChlnId.Name].Value.Tostring().Trim();

                            processedRecords.Add(CurrentRow.Cells[ColSaleChlnId.Name].Value.Tostring().Trim());
                        }

                    }
                }

                if (strRecordId != "")
                {
                    // The ids go into an IN list. Balance is the master's total Pcs from a grouped
                    // subquery over its detail lines.
                    frmSendSMSACCOUNT frm = new frmSendSMSACCOUNT("Select 0 as Send,isnull(AccMst.MobNo,'') MobNo,isnull(AccMst.AccName,'') AccName, isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(CityMst.CityName,'') CityName, isnull(SaleChlnDet.Pcs,0) Balance, '' Status,isnull(AccMst.AccId,0) AccId From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst Left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join ( select isnull(SaleChlnDet.SaleChlnId,0) SaleChlnId,isnull(sum(SaleChlnDet.Pcs),0) Pcs             from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet group by SaleChlnDet.SaleChlnId) SaleChlnDet on SaleChlnDet.SaleChlnId = SaleChlnMst.SaleChlnId Where isnull(SaleChlnMst.SaleChlnId,0) In (" + strRecordId + ") order by AccMst.AccName");
                    frm.ShowDialog();
                }

            }
            else
                if (cboModule.Text.Trim().Tostring() == "SALE")
                {

                    // Sale mode builds the id list from the grid in the same way and queries
                    // SaleMst and SaleDet instead.
                    FillControlCenterArray();

                    String strRecordId = "";

                    List<String> processedRecords = new List<string>();

                    foreach (DataGridViewRow CurrentRow in grdPurc.Rows)
                    {
                        if (CurrentRow.Cells[ColSaleChlnId.Name].Value.ToInt32() > 0)
                        {
                            if (BaseClass.FindInList(processedRecords, CurrentRow.Cells[ColSaleChlnId.Name].Value.Tostring().Trim()) == false)
                            {

                                if (strRecordId != "")
                                {
                                    strRecordId = strRecordId + ",";
                                }

                                strRecordId = strRecordId + CurrentRow.Cells[ColSaleChlnId.Name].Value.Tostring().Trim();

                                processedRecords.Add(CurrentRow.Cells[ColSaleChlnId.Name].Value.Tostring().Trim());
                            }

                        }
                    }

                    if (strRecordId != "")
                    {
                        frmSendSMSACCOUNT frm = new frmSendSMSACCOUNT("Select 0 as Send,isnull(AccMst.MobNo,'') MobNo,isnull(AccMst.AccName,'') AccName, isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(CityMst.CityName,'') CityName, isnull(SaleDet.Pcs,0) Balance, '' Status,isnull(AccMst.AccId,0) AccId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst Left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join ( select isnull(SaleDet.SaleId,0) SaleId,isnull(sum(SaleDet.Pcs),0) Pcs             from " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by SaleDet.SaleId) SaleDet on SaleDet.SaleId = SaleMst.SaleId Where isnull(SaleMst.SaleId,0) In (" + strRecordId + ") order by AccMst.AccName");
                        frm.ShowDialog();
                    }

                }

        }

        /// <summary>
        /// Rebuilds the grid's RowFilter from TblSearch. Each non-empty search text adds a
        /// contains-match on its field's text, and the clauses are joined with And. Called with a
        /// null sender, it empties every search text, leaving an empty filter that shows all rows.
        /// It then shows the terms in the title and moves to the first row of the searched column.
        /// </summary>
        private void FilterGrid(object sender)
        {
            String strFilter = "";
            String strSort = "";
            foreach (DataRow dr in TblSearch.Rows)
            {
                if (sender == null)
                {
                    dr["SrchString"] = "";
                }
                else if (dr["SrchString"].Tostring() != "")
                {
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " And ";
                    }

                    // Convert(..., 'System.String') lets numeric fields be matched as text. The
                    // search text passes through EscapeLikeValue before being placed between %
                    // wildcards. Example: field AccName with text SH gives Convert(AccName,
                    // 'System.String') like '%SH%'.
                    strFilter = strFilter + "Convert(" + dr["FldName"].Tostring() + ", 'System.String') like '%" + frmOnAccount.EscapeLikeValue(dr["SrchString"].Tostring()) + "%'";

                    if (strSort != "")
                    {
                        strSort = strSort + " And ";
                    }
                    // Builds the readable form for the title, such as [AccName like 'SH%'].
                    // Despite its name, it is not used for sorting.
                    strSort = strSort + "[" + dr["FldName"].Tostring() + " like '" + dr["SrchString"].Tostring() + "%']";

                }



            }

            this.Text = FormText + " " + strSort;

            if (grdPurc.CurrentCell != null)
            {
                // Relies on each grid column being named Col plus its DataPropertyName, as
                // ColAccName is for AccName.
                CurCol = "Col" + grdPurc.CurrentCell.OwningColumn.DataPropertyName;
            }

            // Filtering needs the DataView that Refresh binds, so before any refresh nothing is
            // filtered.
            if (grdPurc.DataSource != null)
            {
                ((DataView)grdPurc.DataSource).RowFilter = strFilter;

                if (CurCol != "")
                {
                    if (grdPurc.Rows.Count > 0)
                    {
                        // The current cell moves only when that column is visible and at least one
                        // row remains after filtering.
                        if (grdPurc.Columns[CurCol].Visible == true)
                        {
                            grdPurc.CurrentCell = grdPurc[CurCol, 0];

                        }
                    }
                }
            }

        }

        private void txtDueDate_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the due date to the challan date plus the typed number of days, so 15 gives the
        /// date 15 days after the one in txtChlDt.
        /// </summary>
        private void txtDueDays_Validated(object sender, EventArgs e)
        {
            // Acts only while the days box has focus and is not empty.
            if (txtDueDays.Focused && txtDueDays.Text != "")
            {
                txtDueDate.Text = txtChlDt.Text.ToDateTime().AddDays(txtDueDays.Text.ToInt32()).ToShortDateString();
            }
        }


        /// <summary>
        /// Loads this form's control-center settings from the common database and copies known keys
        /// into the base form's flags and strings. The settings are an XML block stored per company
        /// under a name built from the form name and instance, and each column element supplies a
        /// name/Value pair. Keys are matched case-insensitively, and Y means true while any other
        /// value means false. A key that is absent leaves its flag as it was.
        /// </summary>
        public void FillControlCenterArray()
        {
            // The list is emptied first, so a missing or unreadable setting leaves it empty and no
            // flag changes.
            aControlCenter.Clear();

            String XmlName = "";

            // RepName is the form name, then _instance when an instance parameter is set, then
            // _Center; instance 2 gives frmSaleChlnOnLine_2_Center. RepStyle is the same string.
            String RepName = this.Name;

            String InstanceNo = this.Param_NewInstance.Tostring().Trim();

            if (InstanceNo != "")
            {
                RepName = RepName + "_" + InstanceNo;
            }

            RepName = RepName + "_" + "Center";

            string RepStyle = RepName;

            DataTable dtXmlData = new DataTable();

            // Looked up by RepName, RepStyle and the current company id, and the first row found
            // is used. The left join to UserMst adds no condition.
            String cs = "select isnull(UserRepXml.XmlText,'') XmlText from " + GlobalVars.gComDatabase + ".dbo.UserRepXml left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = UserRepXml.UserId where isnull(UserRepXml.RepName,'') = " + RepName.v2c("C") + " And isnull(UserRepXml.RepStyle,'') = " + RepStyle.v2c("C") + " And isnull(UserRepXml.CompId,0) = " + GlobalVars.gnCompId.Tostring();


            BaseClass.FillTable(dtXmlData, cs);
            if (dtXmlData.Rows.Count > 0)
            {
                XmlName = dtXmlData.Rows[0]["XmlText"].Tostring().Trim();
            }

            XmlDocument XmlDoc = new XmlDocument();
            // No external resources are resolved while the XML is loaded.
            XmlDoc.XmlResolver = null;


            if (XmlName != "")
            {

                try
                {
                    XmlDoc.LoadXml(XmlName.Trim());

                }
                catch (Exception)
                {

                    // Text that is not well-formed XML ends the method with the list still empty.
                    return;

                }

                // Only the first element named after RepStyle is read. When none exists, the
                // reader gets empty text and adds nothing.
                XmlNodeList elemList = XmlDoc.GetElementsByTagName(RepStyle);

                String strXmlControlCenter = "";
                if (elemList.Count > 0)
                {
                    strXmlControlCenter = elemList[0].InnerXml;
                }

                XmlTextReader reader = new XmlTextReader(strXmlControlCenter, XmlNodeType.Element, null);
                reader.XmlResolver = null;
                // DTDs in the fragment are prohibited, so one makes Read throw. The finally block
                // still closes the reader, and the exception propagates.
                reader.DtdProcessing = DtdProcessing.Prohibit;

                try
                {

                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // Each column element adds one pair; all other elements are ignored.
                            if (reader.Name == "column")
                            {
                                String PropName = reader.GetAttribute("name");
                                String PropValue = reader.GetAttribute("Value");
                                String[] strControlCenter = new String[] { PropName, PropValue };
                                aControlCenter.Add(strControlCenter);
                            }
                        }
                    }
                }
                finally
                {
                    reader.Close();
                }

            }

            if (aControlCenter.Count > 0)
            {
                // For each key only the first matching pair counts, and its value is trimmed and
                // compared with Y.
                List<String[]> aPrintAlert = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "PRINTALERT").ToList();
                if (aPrintAlert != null && aPrintAlert.Count > 0)
                {
                    lPrintAlert = aPrintAlert[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                List<String[]> aEMailAlert = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "EMAILALERT").ToList();
                if (aEMailAlert != null && aEMailAlert.Count > 0)
                {
                    lEMailAlert = aEMailAlert[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                List<String[]> aEWayBillAlert = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "EWAYBILLALERT").ToList();
                if (aEWayBillAlert != null && aEWayBillAlert.Count > 0)
                {
                    leWayBillAlert = aEWayBillAlert[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                List<String[]> aPreviewAlert = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "PREVIEWALERT").ToList();
                if (aPreviewAlert != null && aPreviewAlert.Count > 0)
                {
                    lPreviewAlert = aPreviewAlert[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                List<String[]> aPrintCriteriaAlert = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "PRINTCRITERIAALERT").ToList();
                if (aPrintCriteriaAlert != null && aPrintCriteriaAlert.Count > 0)
                {
                    lPrintCriteriaAlert = aPrintCriteriaAlert[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                List<String[]> aNavigationField = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "NAVIGATIONFIELD").ToList();
                if (aNavigationField != null && aNavigationField.Count > 0)
                {
                    // NavigationField keeps the value as text rather than turning it into a flag.
                    NavigationField = aNavigationField[0][1].Tostring().Trim();

                    // A plain Y or N is treated as naming no field and stored as empty text.
                    if (NavigationField.Trim().ToUpper() == "Y" || NavigationField.Trim().ToUpper() == "N")
                    {
                        NavigationField = "";
                    }
                }

                List<String[]> aBrcdPrintAlert = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "BRCDPRINTALERT").ToList();
                if (aBrcdPrintAlert != null && aBrcdPrintAlert.Count > 0)
                {
                    lBrcdPrintAlert = aBrcdPrintAlert[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                List<String[]> aVisibleSubGridFields = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "VISIBLESUBGRIDFIELDS").ToList();
                if (aVisibleSubGridFields != null && aVisibleSubGridFields.Count > 0)
                {
                    lVisibleSubGridFields = aVisibleSubGridFields[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                List<String[]> aMinStockAlert = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "MINSTOCKALERT").ToList();

                if (aMinStockAlert != null && aMinStockAlert.Count > 0)
                {
                    lMinStockAlert = aMinStockAlert[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                // The aMinStockAlert list is reused for the SMS message keys, whose values are
                // kept as text.
                aMinStockAlert = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "SMSMSGADDNEW").ToList();

                if (aMinStockAlert != null && aMinStockAlert.Count > 0)
                {
                    SmsMsgAddNew = aMinStockAlert[0][1].Tostring().Trim();
                }

                aMinStockAlert = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "SMSMSGMODIFY").ToList();

                if (aMinStockAlert != null && aMinStockAlert.Count > 0)
                {
                    SmsMsgModify = aMinStockAlert[0][1].Tostring().Trim();
                }

                // SMS templates for new and modified records are stored as raw text.
                List<String[]> aSmsTemplateAdd = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "SMSTEMPLATEADD").ToList();

                if (aSmsTemplateAdd != null && aSmsTemplateAdd.Count > 0)
                {
                    SmsTemplateAdd = aSmsTemplateAdd[0][1].Tostring().Trim();
                }

                List<String[]> aSmsTemplateModify = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "SMSTEMPLATEMODIFY").ToList();

                if (aSmsTemplateModify != null && aSmsTemplateModify.Count > 0)
                {
                    SmsTemplateModify = aSmsTemplateModify[0][1].Tostring().Trim();
                }

                // The invoice-numbering options are stored as text, so any value other than Y or N
                // passes through unchanged.
                List<String[]> aBookWise_InvNo = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "BOOKWISE_INVNO").ToList();

                if (aBookWise_InvNo != null && aBookWise_InvNo.Count > 0)
                {
                    BookWise_InvNo = aBookWise_InvNo[0][1].Tostring().Trim();
                }

                List<String[]> aTaxWise_InvNo = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "TAXWISE_INVNO").ToList();

                if (aTaxWise_InvNo != null && aTaxWise_InvNo.Count > 0)
                {
                    TaxWise_InvNo = aTaxWise_InvNo[0][1].Tostring().Trim();
                }

                List<String[]> aAttach_Document = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "ATTACH_DOCUMENT").ToList();

                if (aAttach_Document != null && aAttach_Document.Count > 0)
                {
                    lAttachDocAlert = aAttach_Document[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                #region Sale

                // The sale tax options follow the Y/true rule.
                List<String[]> aInclusiveVat = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "INCLUSIVE_VAT").ToList();

                if (aInclusiveVat != null && aInclusiveVat.Count > 0)
                {
                    lInclusiveVat = aInclusiveVat[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                List<String[]> aVatAcEffect = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "VAT_AC_EFFECT").ToList();

                if (aVatAcEffect != null && aVatAcEffect.Count > 0)
                {
                    lVatAcEffect = aVatAcEffect[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                List<String[]> aVatRoundOff = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "VAT_ROUNDOFF").ToList();

                if (aVatRoundOff != null && aVatRoundOff.Count > 0)
                {
                    lVatRoundOff = aVatRoundOff[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                #endregion

                #region Challan

                // The challan summary option is a Y/true flag.
                List<String[]> aSummarised = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "CHALLAN_SUMMARISED").ToList();

                if (aSummarised != null && aSummarised.Count > 0)
                {
                    lSummarised = aSummarised[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                #endregion

                #region Purchase

                // The last-rate option is a Y/true flag.
                List<String[]> aLastRate = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "LASTRATE").ToList();

                if (aLastRate != null && aLastRate.Count > 0)
                {
                    lLastRate = aLastRate[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;

                }

                #endregion

                #region SMS

                // SMS alerts to the party and to the agent are separate flags.
                List<String[]> aSMSAlert = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "SMSALERT").ToList();

                if (aSMSAlert != null && aSMSAlert.Count > 0)
                {
                    lSMSAlert = aSMSAlert[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                List<String[]> aSMSAlertAgent = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "SMSALERTAGENT").ToList();

                if (aSMSAlertAgent != null && aSMSAlertAgent.Count > 0)
                {
                    lSMSAlertAgent = aSMSAlertAgent[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }


                // RecipeAvgRate is kept as the raw trimmed value.
                List<String[]> aRecipeAvgRate = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "RECIPEAVGRATE").ToList();

                if (aRecipeAvgRate != null && aRecipeAvgRate.Count > 0)
                {
                    RecipeAvgRate = aRecipeAvgRate[0][1].Tostring().Trim();
                }
                #endregion

                List<String[]> aChqNoIncrement = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "CHQNOINCREMENT").ToList();

                if (aChqNoIncrement != null && aChqNoIncrement.Count > 0)
                {
                    ChqNoIncrement = aChqNoIncrement[0][1].Tostring().Trim();
                }

                List<String[]> aPartyTaxType = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "PARTYTAXTYPE").ToList();

                if (aPartyTaxType != null && aPartyTaxType.Count > 0)
                {
                    PartyTaxType = aPartyTaxType[0][1].Tostring().Trim();
                }

                #region Sale

                // Sort field, lock date, auto-purchase and lot-number settings are stored as
                // trimmed text.
                List<String[]> aChlnSortByField = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "CHLNSORTBYFIELD").ToList();

                if (aChlnSortByField != null && aChlnSortByField.Count > 0)
                {
                    ChlnSortByField = aChlnSortByField[0][1].Tostring().Trim();
                }

                List<String[]> aLockUpToDate = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "LOCKUPTODATE").ToList();
                if (aLockUpToDate != null && aLockUpToDate.Count > 0)
                {
                    LockUpToDate = aLockUpToDate[0][1].Tostring().Trim();
                }

                List<String[]> aAutoPurchase = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "AUTOPURCHASE").ToList();
                if (aAutoPurchase != null && aAutoPurchase.Count > 0)
                {
                    AutoPurchase = aAutoPurchase[0][1].Tostring().Trim();
                }

                List<String[]> aLotNoGenerate = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "LOTNOGENERATE").ToList();

                if (aLotNoGenerate != null && aLotNoGenerate.Count > 0)
                {
                    LotNoGenerate = aLotNoGenerate[0][1].Tostring().Trim();
                }

                // The remaining keys in this block are Y/true flags.
                List<String[]> aRateUpdateInItemMst = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "RATEUPDATEINITEMMST").ToList();
                if (aRateUpdateInItemMst != null && aRateUpdateInItemMst.Count > 0)
                {
                    lRateUpdateInItemMst = aRateUpdateInItemMst[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                List<String[]> aListNotIdWise = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "LISTNOTIDWISE").ToList();
                if (aListNotIdWise != null && aListNotIdWise.Count > 0)
                {
                    lListNotIdWise = aListNotIdWise[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                List<String[]> aNetAmtRndOff = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "NETAMTRNDOFF").ToList();
                if (aNetAmtRndOff != null && aNetAmtRndOff.Count > 0)
                {
                    lNetAmtRndOff = aNetAmtRndOff[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                List<String[]> aActiveRateListMst = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "ACTIVERATELISTMST").ToList();
                if (aActiveRateListMst != null && aActiveRateListMst.Count > 0)
                {
                    lActiveRateListMst = aActiveRateListMst[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                List<String[]> aPcsDefault1 = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "PCSDEFAULT1").ToList();
                if (aPcsDefault1 != null && aPcsDefault1.Count > 0)
                {
                    lPcsDefault1 = aPcsDefault1[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                List<String[]> aAcceptRangeDetail = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "ACCEPTRANGEDETAIL").ToList();
                if (aAcceptRangeDetail != null && aAcceptRangeDetail.Count > 0)
                {
                    lAcceptRangeDetail = aAcceptRangeDetail[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                List<String[]> aFreePcsGst = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "FREEPCSGST").ToList();
                if (aFreePcsGst != null && aFreePcsGst.Count > 0)
                {
                    lFreePcsGst = aFreePcsGst[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                List<String[]> aSameItemAlert = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "SAMEITEMALERT").ToList();
                if (aSameItemAlert != null && aSameItemAlert.Count > 0)
                {
                    lSameItemAlert = aSameItemAlert[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                List<String[]> aRefreshAllList = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "REFRESHALLLIST").ToList();
                if (aRefreshAllList != null && aRefreshAllList.Count > 0)
                {
                    lRefreshAllList = aRefreshAllList[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                List<String[]> aRepeatGridRowValue = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "REPEATGRIDROWVALUE").ToList();
                if (aRepeatGridRowValue != null && aRepeatGridRowValue.Count > 0)
                {
                    lRepeatGridRowValue = aRepeatGridRowValue[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }


                List<String[]> aLastGridData = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "LASTGRIDDATA").ToList();
                if (aLastGridData != null && aLastGridData.Count > 0)
                {
                    lLastGridData = aLastGridData[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                List<String[]> aDuplicateCrtnNo = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "DUPLICATECRTNNO").ToList();
                if (aDuplicateCrtnNo != null && aDuplicateCrtnNo.Count > 0)
                {
                    lDuplicateCrtnNo = aDuplicateCrtnNo[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }



                #endregion

                #region JALVEVO
                // One more Y/true flag; it is set only when its key is present.
                List<String[]> aPetrolCess = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "PETROLCESS").ToList();
                if (aPetrolCess != null && aPetrolCess.Count > 0)
                {
                    lPetrolCess = aPetrolCess[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }
                #endregion

                #region Clinical
                // The last two keys are also Y/true flags, and keys not found anywhere leave the
                // base form's values unchanged.
                List<String[]> aLinkRequirement = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "LINKREQUIREMENT").ToList();
                if (aLinkRequirement != null && aLinkRequirement.Count > 0)
                {
                    lLinkRequirement = aLinkRequirement[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }

                List<String[]> aLumSum = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "LUMSUM").ToList();
                if (aLumSum != null && aLumSum.Count > 0)
                {
                    lLumSum = aLumSum[0][1].Tostring().Trim().ToUpper() == "Y" ? true : false;
                }
                #endregion
            }
        }

    }
}
