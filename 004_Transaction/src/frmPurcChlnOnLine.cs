/*
 * Lets the user enter purchase quantities for every account and item linked to one agent, and
 * writes them as purchase challans for the chosen book, agent and date. Load binds the book and
 * agent lists and sets up the search table. Refresh builds the grid from the agent's party-item
 * list, joined to any matching challan lines, and fills rows that have no line from the latest
 * earlier challan. CellValidated keeps Weight and Amount in step with the entered figures. Save
 * walks the rows grouped by account, finds or creates one header per account, writes only the
 * changed lines, and then retotals that header; it refuses to run unless book and agent still
 * match the last Refresh. Typing in the read-only account column builds a search string that
 * FilterGrid turns into a row filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmPurcChlnOnLine : BaseForm
    {
        /// <summary>
        /// Holds one row per searched column: FldName is the column's data property name and
        /// SrchString is the text typed so far. Its columns are added once in Load, and Refresh
        /// clears its rows.
        /// </summary>
        DataTable TblSearch = new DataTable();
        List<string[]> SortedColumns = new List<string[]>();
        /// <summary>
        /// Column to put the cursor on after filtering. KeyPress stores a data property name here,
        /// and FilterGrid replaces it with "Col" plus that name to match the grid column names.
        /// </summary>
        string CurCol = "";
        /// <summary>
        /// Text put in front of the search summary in the window title by FilterGrid.
        /// </summary>
        string FormText = "";
        /// <summary>
        /// Both are set in Load. Every header this form creates gets them, and they scope the
        /// serial-number lookup in InsertIntoPurcChlnMst.
        /// </summary>
        String Entry = "", Code = "";
        BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Book and agent used by the last successful Refresh. The PurcChlnId values in the grid
        /// were matched against these, so Save refuses to write when the combos no longer equal
        /// them.
        /// </summary>
        int nLoadBookId = 0, nLoadAgentId = 0;

        public frmPurcChlnOnLine()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies the saved grid and form layout, the footer and the RateApp choices. It then
        /// binds both combos to tables queried here from the current database and adds the two
        /// search-table columns. Load runs once per form, so the columns are never added twice.
        /// </summary>
        private void frmPurcChlnMst_Load(System.Object sender, System.EventArgs e)
        {
            // Entry and Code also limit the serial-number maximum, so each pair of values keeps
            // its own numbering.
            Entry = "PCHL"; Code = Param_NewInstance.Tostring();
            BaseClass.SetGridFromXML(Name, grdPurc.Name, grdPurc);
            BaseClass.SetFormFromXML(Name.ToString(), this);
            BaseClass.CreateFooter(this, grdPurc);
            BaseClass.FillRateApp(ColRateApp, ColPcs, ColQty, ColWeight, null, null, null, null, null);
            DataTable TblBook = new DataTable();
            // AccType is wrapped in isnull, so accounts with no type never match, and a null name
            // or id comes back as '' or 0.
            string strQry = "Select isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') = 'PURCHASE BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(TblBook, strQry);
            cboBookId.DataSource = TblBook;
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            strQry = "Select isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') = 'AGENT' order by isnull(AccMst.AccName,'')";
            DataTable TblAgent = new DataTable();
            BaseClass.FillTable(TblAgent, strQry);
            cboAgentId.DataSource = TblAgent;
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            // The grid holds only the rows Refresh loads; the user cannot add rows or delete them.
            grdPurc.AllowUserToAddRows = false;
            grdPurc.AllowUserToDeleteRows = false;
            TblSearch.Columns.Add("FldName", typeof(string));
            TblSearch.Columns.Add("SrchString", typeof(string));
            cboBookId.Focus();
        }

        /// <summary>
        /// Re-enables Save, which Save disables after writing, and drops all search text. Nothing
        /// is loaded unless book and agent are both above zero and the date text is a valid date;
        /// in that case the grid is left unchanged with no message.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            TblSearch.Clear();
            if (cboBookId.SelectedValue.ToInt32() > 0 && cboAgentId.SelectedValue.ToInt32() > 0 && txtChlDt.Text.IsDate())
            {
                grdPurc.AutoGenerateColumns = false;
                using (var Tbl = new DataTable())
                {
                    // Starts from the agent's PartyItemMst, so every account and item pair linked
                    // to the agent gets a row even when no challan exists. The header must match
                    // account, agent, book and date (the date part only). The line must match the
                    // same PartyItemDet. Rate always comes from PartyItemDet.CommPerc, and a blank
                    // RateApp shows as 'Qty'. The Org columns copy the loaded values, so Save can
                    // tell which rows were edited.
                    string strQry = "Select isnull(AccMst.AccName,0) AccName,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId, " +
                                           "isnull(PurcChlnDet.Pcs,0) Pcs,isnull(PurcChlnDet.Qty,0)  Qty,isnull(PurcChlnDet.Weight,0) Weight, isnull(PartyItemDet.CommPerc,0) Rate,case when isnull(PurcChlnDet.RateApp,'') <> '' then isnull(PurcChlnDet.RateApp,'') else 'Qty' End RateApp, isnull(PurcChlnDet.Amt,0) Amt, " +
                                           "isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId,isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId, " +
                                           "isnull(AccMst.AccId,0) AccId,isnull(ItemMst.ItemId,0) OrgItemId, " +
                                           "isnull(PurcChlnDet.Cut,0) Cut, isnull(PurcChlnDet.Pcs,0) OrgPcs,isnull(PurcChlnDet.Cut,0) OrgCut, " +
                                           "isnull(PurcChlnDet.Qty,0) OrgQty,isnull(PurcChlnDet.Weight,0) OrgWeight, " +
                                           "isnull(PurcChlnDet.RateApp,'') OrgRateApp, isnull(PurcChlnDet.Amt,0) OrgAmt,isnull(PartyItemDet.PartyItemDetId,0) PartyItemDetId " +

                                    "From " + GlobalVars.gComDatabase + ".dbo.PartyItemMst " +
                                    " left join " + GlobalVars.gComDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId " +
                                    " left join " + GlobalVars.gComDatabase + ".dbo.AccMst on AccMst.AccId = PartyItemDet.AccId " +
                                    " left join " + GlobalVars.gComDatabase + ".dbo.ItemMst on ItemMst.ItemId = PartyItemDet.ItemId " +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.AccId = AccMst.AccId " +
                                    "                                                           And isnull(PurcChlnMst.AgentId,0) = " + cboAgentId.SelectedValue.ToInt32() +
                                    "                                                           And isnull(PurcChlnMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32() +
                                    "                                                           And convert(date,PurcChlnMst.ChlDt,106)  = " + BaseClass.v2c(txtChlDt.Text.Tostring(), "D") +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnId = PurcChlnMst.PurcChlnId " +
                                    "                                                           And PurcChlnDet.PartyItemDetId = PartyItemDet.PartyItemDetId " +
                                    "Where  isnull(PartyItemMst.AgentId,0) = " + cboAgentId.SelectedValue.ToInt32() +
                                    " order by isnull(AccMst.AccName,'')";
                    BaseClass.FillTable(Tbl, strQry);
                    foreach (DataRow Row in Tbl.Rows)
                    {
                        // A row with PurcChlnDetId 0 has no line on this date and is pre-filled
                        // from history below.
                        var nAccId = Row["AccId"].ToInt32();
                        var Itmid = Row["ItemId"].ToInt32();
                        if (Row["PurcChlnDetId"].ToInt32() == 0)
                        {
                            using (var Tbl1 = new DataTable())
                            {
                                // Looks up the latest line on any date for the same book, account,
                                // item and agent, taken by ChlDt in descending order.
                                strQry = "Select top 1 isnull(PurcChlnDet.ItemId,0) ItemId, isnull(PurcChlnDet.Rate,0) Rate," +
                                    "isnull(PurcChlnDet.Pcs,0) Pcs,isnull(PurcChlnDet.Qty,0) Qty, " +
                                    "isnull(PurcChlnDet.Cut,0) Cut, isnull(PurcChlnDet.Weight,0) Weight," +
                                    "isnull(PurcChlnDet.RateApp,'') RateApp,isnull(PurcChlnDet.Amt,0) Amt from " +
                                    GlobalVars.gCurDatabase + ".dbo.PurcChlnDet left join " +
                                    GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId" +
                                    " Where isnull(PurcChlnMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32() +
                                    " And isnull(PurcChlnMst.AccId,0) = " + nAccId +
                                    " And isnull(PurcChlnDet.ItemId,0) = " + Itmid +
                                    " And isnull(PurcChlnMst.AgentId,0) = " + cboAgentId.SelectedValue.ToInt32() +
                                    " order by PurcChlnMst.ChlDt Desc";
                                BaseClass.FillTable(Tbl1, strQry);
                                // Copies item, Pcs, Qty, Cut, Weight and RateApp, but not Rate or
                                // Amt. The Org columns stay at their loaded zeros, so a pre-filled
                                // row counts as changed. Saving it then inserts a line whenever
                                // Pcs, Qty and Weight add up to more than zero.
                                if (Tbl1.Rows.Count > 0)
                                {
                                    Row["ItemId"] = Tbl1.Rows[0]["ItemId"].ToInt32();
                                    Row["Pcs"] = Tbl1.Rows[0]["Pcs"].ToDouble();
                                    Row["Qty"] = Tbl1.Rows[0]["Qty"].ToDouble();
                                    Row["Cut"] = Tbl1.Rows[0]["Cut"].ToDouble();                                    
                                    Row["Weight"] = Tbl1.Rows[0]["Weight"].ToDouble();
                                    Row["RateApp"] = Tbl1.Rows[0]["RateApp"].Tostring().Trim();
                                }

                            }
                        }
                        // Fills Amount only for quantity-rated rows that have no amount and a
                        // positive quantity and rate. For example, Qty 2.5 and Rate 4.1 give Amt
                        // 10.25.
                        if (Row["RateApp"].Tostring().Trim().ToUpper() == "QTY" && Row["Amt"].ToDouble() == 0 && Row["Qty"].ToDouble() > 0 && Row["Rate"].ToDouble() > 0)
                        {
                            Row["Amt"] = (Row["Qty"].ToDouble() * Row["Rate"].ToDouble()).Round(2);
                        }
                    }
                    // The grid is bound to a DataView. FilterGrid and Save both cast DataSource
                    // back to DataView and depend on this.
                    grdPurc.DataSource = Tbl.DefaultView;
                    // Records what this load was matched against, for the check in Save.
                    nLoadBookId = cboBookId.SelectedValue.ToInt32();
                    nLoadAgentId = cboAgentId.SelectedValue.ToInt32();
                    // Hides the id columns and Pcs. It makes account, item and rate read-only and
                    // removes them from the tab order. Rate can therefore only come from the
                    // party-item list, and the account column is the one the KeyPress search works
                    // on.
                    ColAccId.Visible = ColItemId.Visible = ColPurcChlnDetId.Visible = ColPurcChlnId.Visible = false;
                    ColPcs.Visible = false;
                    ColAccName.ReadOnly = ColItemName.ReadOnly = ColRate.ReadOnly = true;
                    ColPcs.TabStop = ColAccName.TabStop = ColAccId.TabStop = ColRate.TabStop = ColItemId.TabStop = ColPurcChlnDetId.TabStop = ColPurcChlnId.TabStop = ColItemName.TabStop = false; ;
                    // Layout, footer and RateApp choices are applied again after the new data is
                    // bound, as they were in Load.
                    BaseClass.SetGridFromXML(Name, grdPurc.Name, grdPurc);
                    BaseClass.SetFormFromXML(Name.ToString(), this);
                    BaseClass.CreateFooter(this, grdPurc);
                    BaseClass.FillRateApp(ColRateApp, ColPcs, ColQty, ColWeight, null, null, null, null, null);
                }
            }
        }

        /// <summary>
        /// Runs while the cell is still in edit mode, for a read-only RateApp cell, or after any
        /// Pcs, Qty, Weight or Cut cell. It works on CurrentRow, not on e.RowIndex.
        /// </summary>
        private void grdPurcChln_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdPurc.IsCurrentCellInEditMode || (grdPurc.CurrentCell.ReadOnly && grdPurc.CurrentCell.OwningColumn.Name == ColRateApp.Name) || grdPurc.CurrentCell.OwningColumn.Name == ColQty.Name || grdPurc.CurrentCell.OwningColumn.Name == ColWeight.Name || grdPurc.CurrentCell.OwningColumn.Name == ColCut.Name || grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name)
            {
                string RateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
                // Finds the RateApp item whose RateApp text equals the cell's value, ignoring
                // case. SingleOrDefault gives null when nothing matches and throws when more than
                // one item matches.
                DataRowView RowRateApp = (from DataRowView p in ((DataGridViewComboBoxCell)grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name]).Items where p.Row["RateApp"].Tostring().Trim().ToUpper() == RateApp.ToUpper() select p).SingleOrDefault();
                // Weight is derived only when Qty and Cut are both positive. Qty 4 with Cut 2.75
                // gives Weight 11; otherwise the typed weight stays. This runs before the amount,
                // so a weight-based amount uses the new weight.
                if (grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[ColCut.Name].Value.ToDouble() > 0)
                {
                    double nWeight = (grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColCut.Name].Value.ToDouble()).Round(3);
                    grdPurc.CurrentRow.Cells[ColWeight.Name].Value = nWeight;
                }
                // Without a matching RateApp item the amount is left as it is. The item's FldName
                // must hold a grid column name, compared in upper case, such as "COLWEIGHT".
                if (RowRateApp != null)
                {
                    string nCaseName = RowRateApp["FldName"].Tostring().Trim().ToUpper(); ;
                    if (nCaseName == ColPcs.Name.ToUpper())
                    {
                        // Amounts here are rounded to 4 places, while Refresh rounds to 2. With
                        // FldName ColWeight, Weight 11 and Rate 3.5 give Amt 38.5.
                        grdPurc.CurrentRow.Cells[ColAmt.Name].Value = (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()).Round(4);
                    }
                    else if (nCaseName == ColQty.Name.ToUpper())
                    {
                        grdPurc.CurrentRow.Cells[ColAmt.Name].Value = (grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()).Round(4);
                    }
                    else if (nCaseName == ColWeight.Name.ToUpper())
                    {
                        grdPurc.CurrentRow.Cells[ColAmt.Name].Value = (grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()).Round(4);
                    }
                    // Repaints the row so the new Weight and Amount show at once.
                    grdPurc.InvalidateRow(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, checks the inputs and the loaded book and agent, and then saves
        /// account by account.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {


            if (MessageBox.Show(this, "Save This Changes ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            DateTime ChlDt = txtChlDt.Text.ToDateTime();
            int nBookId = cboBookId.SelectedValue.ToInt32();
            int nAgentId = cboAgentId.SelectedValue.ToInt32();
            if (nBookId == 0 || nAgentId == 0 || !ChlDt.IsDate())
            {
                MessageBox.Show("To Save Transaction Book Value,Agent Value and Date are mendatory", "Alert Message!");
                return;
            }
            // Header ids in the grid belong to the book and agent of the last Refresh; saving
            // under others would mix challans.
            if (nBookId != nLoadBookId || nAgentId != nLoadAgentId)
            {
                MessageBox.Show("Book or Agent changed, Refresh before Save", "Alert Message!");
                return;
            }
            // Save stays disabled until the next Refresh. Inserted lines still show PurcChlnDetId
            // 0 in the grid, so a second save of the same rows would insert them again.
            btnSave.Enabled = false;
            // A new view over the bound table ignores the grid's search filter, so rows hidden by
            // a search are saved too.
            DataView DView = new DataView(((DataView)grdPurc.DataSource).Table);
            // Sorting by AccId puts each account's rows next to one another. The inner loop relies
            // on this to treat a run of rows as one header.
            DView.Sort = "AccId";
            int iCnt = DView.Count; int p = 0;
            // Each pass handles a run of rows with one AccId, or passes over one empty new row.
            while (p < iCnt)
            {
                double nPcs = DView[p]["Pcs"].ToDouble();
                double nQty = DView[p]["Qty"].ToDouble();
                double nWeight = DView[p]["Weight"].ToDouble();
                // A new row whose Pcs, Qty and Weight add to zero is passed over before any header is
                // looked up or created, so an account whose first row is empty gets no new header
                // from that row. The check is redone on the next row.
                if (nPcs + nQty + nWeight == 0 && DView[p]["PurcChlnDetId"].ToInt32() == 0)
                {
                    p += 1;
                    continue;
                }
                int nAccId = DView[p]["AccId"].ToInt32();
                int nPurcChlnId = DView[p]["PurcChlnId"].ToInt32();
                // A zero PurcChlnId means no header matched at refresh time. InsertIntoPurcChlnMst
                // first searches again by account, book, agent and date, so a header made earlier in this
                // save, or by someone else since refresh, is reused rather than duplicated.
                if (nPurcChlnId == 0) nPurcChlnId = InsertIntoPurcChlnMst(nAccId, nBookId, ChlDt);
                // Walks the rows of the current account until the AccId changes or the view ends,
                // using the header found above.
                do
                {
                    int nItemId = DView[p]["ItemId"].ToInt32();
                    nPcs = DView[p]["Pcs"].ToDouble();
                    nQty = DView[p]["Qty"].ToDouble();
                    nWeight = DView[p]["Weight"].ToDouble();
                    double nCut = DView[p]["Cut"].ToDouble();
                    double nRate = DView[p]["Rate"].ToDouble();
                    string RateApp = DView[p]["RateApp"].Tostring().Trim();
                    double nAmt = DView[p]["Amt"].ToDouble();
                    // A row is written only when item, Pcs, Qty, Weight, RateApp, Amt or Cut
                    // differs from its Org copy. Rate is not compared, so a rate change alone is
                    // not saved.
                    if (nItemId != DView[p]["OrgItemId"].ToInt32() || nPcs != DView[p]["OrgPcs"].ToDouble() || nQty != DView[p]["OrgQty"].ToDouble()
                        || nWeight != DView[p]["OrgWeight"].ToDouble() || RateApp != DView[p]["OrgRateApp"].Tostring().Trim() || nAmt != DView[p]["OrgAmt"].ToDouble() || nCut != DView[p]["OrgCut"].ToDouble())
                    {
                        int nPurcChlnDetId = DView[p]["PurcChlnDetId"].ToInt32();
                        int nPartyItemDetId = DView[p]["PartyItemDetId"].ToInt32();
                        // The chosen detail action is written only when a positive header id was
                        // found or created.
                        if (nPurcChlnId > 0)
                            InsertIntoPurcChlnDet(nPurcChlnDetId, nPurcChlnId, nPartyItemDetId, nItemId, nPcs, nQty, nWeight, nRate, RateApp, nAmt,nCut);
                    }
                    p += 1;

                } while (p < iCnt && nAccId == DView[p]["AccId"].ToInt32());
                // Re-adds this header's lines from the database, even when none of its rows
                // changed.
                UpdateTotal(nPurcChlnId);
            }

        }

        /// <summary>
        /// Returns the id of the header for this account, book, current agent and date. When none
        /// exists it inserts one and loops to read it back. The loop ends only once the select
        /// finds a row.
        /// </summary>
        private int InsertIntoPurcChlnMst(int nAccId, int nBookId, DateTime ChlDt)
        {
            int iRetVal = 0;
            using (var Tbl = new DataTable())
            {
                while (true)
                {
                    string strQry = "Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId  from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst where isnull(PurcChlnMst.AccId,0) = " + nAccId.ToString() +
                                            " And   isnull(PurcChlnMst.BookId,0) = " + nBookId.ToString() +
                                            " And   isnull(PurcChlnMst.AgentId,0) = " + cboAgentId.SelectedValue.ToInt32().ToString() +
                                            " And   convert(date,PurcChlnMst.ChlDt,106) = " + BaseClass.v2c(ChlDt.Tostring(), "D");
                    BaseClass.FillTable(Tbl, strQry);
                    if (Tbl.Rows.Count > 0)
                    {
                        iRetVal = Tbl.Rows[0]["PurcChlnId"].ToInt32();
                        return iRetVal;
                    }
                    // The next serial number is scoped by Entry and Code; a result of 0 is
                    // replaced with 1.
                    var nMaxSerSrNo = BaseClass.GetMaxNumber("PurcChlnMst", "SerialNo", " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C"));
                    if (nMaxSerSrNo == 0) nMaxSerSrNo = 1;
                    // ChlNo is set equal to SerialNo and SerialDt equal to ChlDt, with TaxType
                    // 'Retail'. The agent comes from the combo, which Save has already checked
                    // against the loaded agent.
                    BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst(Entry,Code,SerialNo,SerialDt,ChlNo,ChlDt,TaxType,BookId,AccId,AgentId) " +
                        "Values(" + BaseClass.v2c(Entry.Tostring(), "C") + "," +
                        BaseClass.v2c(Code.Tostring(), "C") + "," + nMaxSerSrNo.ToString() + "," +
                        BaseClass.v2c(ChlDt.Tostring(), "D") + "," + nMaxSerSrNo.ToString() + "," +
                        BaseClass.v2c(ChlDt.Tostring(), "D") + ",'Retail'," + BaseClass.v2c(nBookId.Tostring(), "N") + "," +
                        BaseClass.v2c(nAccId.Tostring(), "N") + "," +
                        BaseClass.v2c(cboAgentId.SelectedValue.ToInt32().Tostring(), "N") + ")");
                }
            }
        }

        /// <summary>
        /// Despite its name, this inserts, updates or deletes one line. A zero detail id with a
        /// positive Pcs + Qty + Weight gives an insert. An existing id gives an update while that
        /// sum is positive, and a delete once it is not. A zero id with a zero sum writes nothing.
        /// </summary>
        private void InsertIntoPurcChlnDet(int nPurcChlnDetId, int nPurcChlnId, int nPartyItemDetId, int nItemId, double nPcs, double nQty, double nWeight, double nRate, string RateApp, double nAmt,double nCut)
        {
            int iCnt = 0;
            using (var Tbl = new DataTable())
            {
                // The count of existing lines plus one gives the SrNo of an inserted line.
                string strQry = "Select isnull(Count(PurcChlnDet.PurcChlnDetId),0) Cnt From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet Where isnull(PurcChlnDet.PurcChlnId,0) = " + nPurcChlnId.ToString();
                BaseClass.FillTable(Tbl, strQry);
                // The count is taken on every call, but only an insert uses it.
                iCnt = (Tbl.Rows.Count > 0 ? Tbl.Rows[0]["Cnt"].ToInt32() : 0) + 1;
            }
            if (nPurcChlnDetId == 0)
            {
                if (nQty + nPcs + nWeight > 0)
                {
                    // On insert, GAmt starts equal to Amt.
                    BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet(PurcChlnId,SrNo,ItemId,PartyItemDetId,Pcs,Qty,Weight,Cut,Rate,RateApp,Amt,GAmt) "
                    + " Values(" + nPurcChlnId.ToString() + "," +
                    iCnt.ToString() + "," +
                    BaseClass.v2c(nItemId.Tostring(), "N") + "," +
                    BaseClass.v2c(nPartyItemDetId.Tostring(), "N") + "," +
                    nPcs.ToString() + "," + nQty.ToString() + "," + nWeight.ToString() + "," + nCut.ToString() + "," + nRate.ToString() + "," +
                    BaseClass.v2c(RateApp.Tostring(), "C") + "," + nAmt.ToString() + "," + nAmt.ToString() + ")");

                }
            }
            else
            {
                if (nQty + nPcs + nWeight > 0)
                {
                    // An update changes only the figures, Rate and RateApp. SrNo, ItemId,
                    // PartyItemDetId and GAmt keep their stored values.
                    BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet set Pcs = " + nPcs.ToString() +
                    ",Qty = " + nQty.ToString() + ",Weight = " + nWeight.ToString() + ", Cut = " + nCut.ToString() + ", Rate = " + nRate.ToString() + ",RateApp = " + BaseClass.v2c(RateApp, "C") + ",Amt = " + nAmt.ToString() +
                    " where isnull(PurcChlnDetId,0) = " + nPurcChlnDetId.ToString());
                }
                else
                {
                    // An existing line whose Pcs, Qty and Weight have all been cleared to zero is
                    // removed.
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet Where isnull(PurcChlnDetId,0) = " + nPurcChlnDetId.ToString());
                }
            }

        }

        /// <summary>
        /// Re-adds all lines of one header and writes the totals onto it. With no lines, isnull
        /// makes every total 0.
        /// </summary>
        private void UpdateTotal(int nPurcChlnId)
        {
            using (var Tbl = new DataTable())
            {
                string strQry = "Select isnull(sum(Amt),0) Amt,isnull(sum(AddAmt),0) AddAmt,isnull(sum(DiscAmt),0) DiscAmt, isnull(sum(Disc1Amt),0) Disc1Amt,isnull(sum(Disc2Amt),0) Disc2Amt,isnull(sum(GAmt),0) GAmt from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet where isnull(PurcChlnId,0) = " + nPurcChlnId.ToString();
                BaseClass.FillTable(Tbl, strQry);
                if (Tbl.Rows.Count > 0)
                {
                    // Net is (Amt + AddAmt) − (DiscAmt + Disc1Amt + Disc2Amt), rounded. Amt 1000,
                    // AddAmt 50 and discounts 30 + 20 + 0 give 1000. The same value is written to
                    // TGAmt and NetAmt.
                    var nGAmt = ((Tbl.Rows[0]["Amt"].ToDouble() + Tbl.Rows[0]["AddAmt"].ToDouble()) - (Tbl.Rows[0]["DiscAmt"].ToDouble() + Tbl.Rows[0]["Disc1Amt"].ToDouble() + Tbl.Rows[0]["Disc2Amt"].ToDouble())).Round();
                    BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst Set TAmt = " + Tbl.Rows[0]["Amt"].ToDouble().ToString() + ", TAddAmt = " + Tbl.Rows[0]["AddAmt"].ToDouble().ToString() + ", TDiscAmt = " + Tbl.Rows[0]["DiscAmt"].ToDouble().ToString() + ", TDisc1Amt = " + Tbl.Rows[0]["Disc1Amt"].ToDouble().ToString() + ", TDisc2Amt = " + Tbl.Rows[0]["Disc2Amt"].ToDouble().ToString() + ", TGAmt = " + nGAmt.ToString() + ",NetAmt = " + nGAmt.ToString() + " where isnull(PurcChlnId,0) = " + nPurcChlnId.ToString());
                }
            }
        }

        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds a search string for the account column from the keys typed. Enter is ignored, and
        /// so is a key typed in any other column while a cell is current.
        /// </summary>
        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') return;
            if (grdPurc.CurrentCell != null && grdPurc.CurrentCell.OwningColumn.Name != ColAccName.Name) return;
            // In a read-only cell, TblSearch's view is narrowed to this column's entry. Its first
            // row is then extended, trimmed or cleared.
            if (grdPurc.CurrentCell != null && grdPurc.CurrentCell.ReadOnly == true)
            {
                TblSearch.DefaultView.RowFilter = "FldName = " + BaseClass.v2c(grdPurc.CurrentCell.OwningColumn.DataPropertyName, "C");
                // A key that matches the pattern, or a space, is added to the column's search
                // text; the first key creates the entry.
                if (Regex.IsMatch(e.KeyChar.Tostring(), @"[a-zA-Z0-9_@(+).,-`#]+$") || e.KeyChar == ' ')
                {
                    CurCol = grdPurc.CurrentCell.OwningColumn.DataPropertyName;
                    if (TblSearch.DefaultView.Count == 0)
                    {
                        var Row = TblSearch.NewRow();
                        Row["FldName"] = grdPurc.CurrentCell.OwningColumn.DataPropertyName;
                        // For a combo column, the cell's current value is added instead of the
                        // typed key.
                        if (grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                        {
                            Row["SrchString"] = grdPurc.CurrentCell.Value.Tostring();
                        }
                        else
                        {
                            Row["SrchString"] = e.KeyChar.Tostring();
                        }
                        TblSearch.Rows.Add(Row);
                    }
                    else
                    {
                        if (grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                        {
                            var DrV = TblSearch.DefaultView[0];
                            DrV["SrchString"] = DrV["SrchString"].ToString() + grdPurc.CurrentCell.Value.Tostring();
                        }
                        else
                        {
                            var DrV = TblSearch.DefaultView[0];
                            DrV["SrchString"] = DrV["SrchString"].ToString() + e.KeyChar.Tostring();
                        }
                    }
                }
                else if (Regex.IsMatch(e.KeyChar.ToString(), @"[8\b]"))
                {
                    CurCol = grdPurc.CurrentCell.OwningColumn.DataPropertyName;
                    if (TblSearch.DefaultView.Count > 0)
                    {
                        string strSearch = TblSearch.DefaultView[0]["SrchString"].Tostring();
                        int iLen = strSearch.Length;
                        if (iLen > 0)
                        {
                            if (grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                            {
                                TblSearch.DefaultView[0]["SrchString"] = "";
                            }
                            else
                            {
                                TblSearch.DefaultView[0]["SrchString"] = strSearch.Substring(0, iLen - 1);
                            }
                        }
                    }
                }
                else if (e.KeyChar == 27 && TblSearch.DefaultView.Count > 0)
                {
                    TblSearch.DefaultView[0]["SrchString"] = "";
                }
            }
            else
            {
                // In an editable cell, only backspace trims the search entry that is current in
                // the view.
                if (e.KeyChar == '\b' && TblSearch.DefaultView.Count > 0)
                {
                    string strSearch = TblSearch.DefaultView[0]["SrchString"].Tostring();
                    int iLen = strSearch.Length;
                    if (iLen > 0)
                    {
                        TblSearch.DefaultView[0]["SrchString"] = strSearch.Substring(0, iLen - 1);
                    }
                }
            }
            // The grid is filtered again only when no cell is current or the current cell is
            // read-only; typing in editable cells never filters.
            if (grdPurc.CurrentCell == null || grdPurc.CurrentCell.ReadOnly == true)
            {
                FilterGrid(sender);
            }
        }

        private void grdPurc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }


        /// <summary>
        /// Builds the grid's row filter from all non-empty search strings, joined with And. A null
        /// sender clears every string instead, which leaves the filter empty and shows all rows.
        /// </summary>
        private void FilterGrid(object sender)
        {
            string strFilter = "";
            string strSearch = "";
            foreach (DataRow Row in TblSearch.Rows)
            {
                if (sender == null)
                {
                    Row["SrchString"] = "";
                    continue;
                }
                if (Row["SrchString"].Tostring() != "")
                {
                    if (strFilter != "") strFilter = strFilter + " And ";
                    // Matches the text anywhere in the column, after converting the column to
                    // text. The search "AB" on AccName gives "Convert(AccName, 'System.String')
                    // like '%AB%'".
                    strFilter = strFilter + "Convert(" + Row["FldName"].Tostring() + ", 'System.String') like '%" + frmOnAccount.EscapeLikeValue(Row["SrchString"].Tostring()) + "%'";
                    if (strSearch != "") strSearch = strSearch + " And ";
                    // The title summary shows the search as a prefix pattern, such as [AccName
                    // like 'AB%'], although the filter itself matches anywhere.
                    strSearch = strSearch + "[" + Row["FldName"].Tostring() + " like '" + Row["SrchString"].Tostring() + "%']";
                }
            }
            this.Text = FormText + " " + strSearch;
            if (grdPurc.CurrentCell != null)
            {
                // Grid column names are "Col" plus the data property name, such as ColAccName for
                // AccName.
                CurCol = "Col" + grdPurc.CurrentCell.OwningColumn.DataPropertyName;
            }
            if (grdPurc.DataSource != null)
            {
                ((DataView)grdPurc.DataSource).RowFilter = strFilter;
                if (CurCol != "")
                {
                    if (grdPurc.Rows.Count > 0 && grdPurc.Columns[CurCol].Visible)
                    {
                        // Moves the cursor to the first filtered row of the searched column, so
                        // typing goes on against the new result. The row count check avoids
                        // indexing an empty result.
                        grdPurc.CurrentCell = grdPurc[CurCol, 0];
                    }
                }
            }

        }

    }
}
