/*
 * Drives the sale-return entry screen, which is titled "Credit Note" when Code is "CRNT". On load
 * it sets up the grids, their formulas, the add/less grid and the default book and account. For
 * branch users it also narrows the book list to that branch. FillViewTable loads the list of
 * returns and picks the newest one's id into nSearchId. FilterSaleRtnMst then fetches that record
 * through SaleRtnmstService and binds it to the master, detail and adjustment binding sources. Add
 * and edit handlers reset the shared state (nSearchId, aDelIds, add/less formulas) before entry.
 * ListFromChallan replaces the adjustment and item rows with sale bills and items the user picks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleRtnMst;
using static Liabrary.BaseClass;
using System.Threading.Tasks;
using TabItem = Transaction.Models.SaleRtnMst.SaleRtnAdjDet;
using SrchItem = Transaction.Models.SaleRtnMst.SaleRtnDet;
using ChlnMst = Transaction.Models.SaleRtnMst.SaleRtnMst;
using ChlnDet = Transaction.Models.SaleRtnMst.SaleRtnDet;
using ChlnSubDet = Transaction.Models.SaleRtnMst.SaleRtnAdjDet;

namespace Transaction
{
    public partial class frmSaleRtnMst : frmNavigation
    {
        #region formula

        /// <summary>
        /// Set-up order matters here: the grid layout is loaded from XML before the footer is built
        /// and before column tags are read as formulas, so the formulas reflect the saved layout.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            // An empty navigation field falls back to "SerialNo", which FillViewTable also uses as
            // a sort key.
            if (Extension.Tostring(NavigationField).Trim() == "")
                NavigationField = "SerialNo";
            // Param_NewInstance takes Code only when it is still empty and Code is non-empty.
            if (Extension.Tostring(Param_NewInstance).Trim() == "" && Code != "") Param_NewInstance = Code;
            if (Code == "CRNT")
            {
                Text = "Credit Note";
                lblAgainst.Visible = cboEntryFor.Visible = false;
            }

            lblProject.Visible = lblCurrency.Visible = lblCurrencyAmt.Visible = lblCurrencyRate.Visible = false;
            txtCurrencyRate.Visible = txtCurrencyAmt.Visible = cboCurrencyId.Visible = false;
            cboCostProId.Visible = ColScreenId.Visible = ColLotId.Visible = ColGradeId.Visible = ColExpDt.Visible = ColPkgDt.Visible = ColMstRate.Visible = ColPExpDt.Visible = false;
            // A serial number of 0 means no saved return is shown, so book, agent and account
            // start unselected.
            if (Extension.ToInt32(txtSerialNo.Text) == 0)
            {
                cboBookId.SelectedIndex = cboAgentId.SelectedIndex = cboAccId.SelectedIndex = -1;
            }

            SetGridFromXML(Name, grdPurc.Name, grdPurc);
            CreateFooter(this, grdPurc);
            // Each column with a non-empty Tag adds a (column name, data property, formula text)
            // entry to aFormulas. Columns without a tag take no part in formula evaluation.
            foreach (DataGridViewColumn dCol in grdPurc.Columns)
            {
                var sTag = Extension.Tostring(dCol.Tag).Trim();
                if (sTag != "") aFormulas.Add(new Tuple<string, string, string>(dCol.Name, dCol.DataPropertyName, sTag));
            }

            {
                // The add/less grid is created at fixed coordinates and then fetched back by the
                // control name "grdAddLessGrid". That name must match the one CreateAddLessGrid
                // gives the grid.
                int top = 240;

                CreateAddLessGrid(this, 291, top, 113);
                grdAdLs = (AddLessGridView)Controls["grdAddLessGrid"];
                // AdLsGridSetup runs before the event handlers are attached, so building
                // aAddLessFormulas fires no validation logic.
                AdLsGridSetup();
                grdAdLs.KeyDown += grdAdLs_KeyDown;
                grdAdLs.CellValidated += grdAdLs_CellValidated;
                // The grid stays disabled until the insert or edit handlers enable it.
                Controls["grdAddLessGrid"].Enabled = false;
                // Placing the grid right after the bill date in the tab order lets keyboard entry
                // flow into the add/less charges.
                grdAdLs.TabIndex = txteBillDt.TabIndex + 1;
                grdAdLs.TabStop = true;
            }

            SetFormFromXML(Name, this);

            FillRateApp(ColRateApp, colPcs, ColCut, ColQty, ColWeight);
            // Applies the rate-basis choices (pieces, cut, quantity, weight) to the item grid for
            // the SaleRtnDet rows.
            UpdateRateAppOnField(ColRateApp, grdPurc, "SaleRtnDet", "SaleRtnDetId");

            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

            // Reads the book and account of the latest return with the same Entry and Code, taken
            // by highest SaleRtnId. The insert handler uses them as defaults. With no earlier
            // return, LastBookId and LastAccId keep whatever values they already had.
            using (DataTable tmpSaleOrderMst = new DataTable())
            {
                string SQuery = @"Select top 1 isnull(SaleRtnMst.BookId,0) BookId,isnull(SaleRtnMst.AccId,0) AccId " + " from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst " + " Where isnull(Entry,'') = " + v2c(Entry, "C") + " And isnull(Code,'') = " + v2c(Code, "C") + " order by isnull(SaleRtnMst.SaleRtnId,0) Desc";
                FillTable(tmpSaleOrderMst, SQuery);
                if (tmpSaleOrderMst.Rows.Count > 0)
                {
                    LastBookId = Extension.ToInt32(tmpSaleOrderMst.Rows[0]["BookId"]);
                    LastAccId = Extension.ToInt32(tmpSaleOrderMst.Rows[0]["AccId"]);
                }
            }

            // When a combo parameter is passed in, a record is opened at once and Edit is selected
            // instead of Add.
            if (ParamCombo != null)
            {
                frmPurcMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }

            // For a branch login the book combo is rebound to that branch's accounts, leaving out
            // the listed account types. The inner check repeats the outer one, so the branch
            // filter is always added inside this block.
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
            {
                string myBranchFilter = "";
                if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
                    myBranchFilter = " And AM.BranchId = " + GlobalVars.gnBranchId;
                DataTable tmpBook = new DataTable();
                string argSQuery = " Select  AM.AccName as BookName,AM.AccId as BookId,AM.ApplyTcs as ApplyTcs, isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr, isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,isnull(AM.RdUrd,'') RdUrd, isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.TaxType,'') TaxType from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM where AM.AccType Not In('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH')" + myBranchFilter + " order by AM.AccName";
                FillTable(tmpBook, argSQuery);

                cboBookId.DataSource = tmpBook;
                cboBookId.DisplayMember = "BookName";
                cboBookId.ValueMember = "BookId";
                var X = new List<string>();
                X.Add(argSQuery);
                // The query is kept on the combo as a one-item list alongside the bound table.
                cboBookId.SQLQuery = X;
            }
        }

        /// <summary>
        /// Rows come back ordered by date and then serial number. The last row therefore holds the
        /// latest return, and its id becomes nSearchId. An empty result leaves nSearchId unchanged.
        /// </summary>
        private void FillViewTable()
        {
            string myBranchFilter = "";
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
                myBranchFilter = " And SaleRtnMst.BranchId = " + GlobalVars.gnBranchId;
            string SQuery = "Select isnull(SaleRtnMst.SerialNo,0) SerialNo,isnull(SaleRtnMst.SerialChr,'') SerialChr" + ", SaleRtnMst.SerialDt SerialDt" + ", isnull(SaleRtnMst.FromOrdChl,0) FromRtn" + ", isnull(AccMst.AccNAme,'') as Buyer" + ", isnull(BookMst.AccName, '') as Seller" + ", isnull(CityMst.CityName,'') CityName" + ", isnull(SaleRtnMst.NetAmt,0) NetAmt" + ",isnull(SaleRtnMst.FinalAmt,0) FinalAmt" + ", isnull(SaleRtnMst.SaleRtnId,0) SaleRtnId " + " From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst " + " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccID " + " Left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " + " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookID " + " where isnull(SaleRtnMst.Entry,'') = " + v2c(Entry, "C") + " And isnull(SaleRtnMst.Code,'') = " + v2c(Code, "C") + myBranchFilter + " Order By SaleRtnMst.SerialDt, isnull(SaleRtnMst.SerialNo,0) ";
            FillTable(TblSaleRtnMst, SQuery);
            int nCountRow = TblSaleRtnMst.Rows.Count - 1;
            if (nCountRow > -1)
            {
                nSearchId = Extension.ToInt32(TblSaleRtnMst.Rows[nCountRow]["SaleRtnId"]);
            }
        }

        /// <summary>
        /// nSearchId selects the record: 0 means the last row of TblSaleRtnMst, a positive value
        /// means that return, and a negative value means a new blank return.
        /// </summary>
        protected async Task FilterSaleRtnMst()
        {
            if (nSearchId == 0)
            {
                int nCountRow = TblSaleRtnMst.Rows.Count - 1;
                if (nCountRow > -1)
                {
                    nSearchId = Extension.ToInt32(TblSaleRtnMst.Rows[nCountRow]["SaleRtnId"]);
                }
            }

            // The current record is kept so it can be restored if the fetched one belongs to
            // another branch.
            SaleRtnMst oPrevSaleRtnmst = SaleRtnmst;
            if (nSearchId > 0)
                SaleRtnmst = await SaleRtnmstService.Details(nSearchId);
            // A new return is created with one empty detail row, so the item grid has a row to
            // edit. This also happens when the service returns null for the id.
            if (SaleRtnmst == null || nSearchId < 1)
            {
                SaleRtnmst = new SaleRtnMst();
                SaleRtndet = new SaleRtnDet();
                SaleRtnmst.SaleRtnDet.Add(SaleRtndet);
            }

            // Example: a login branch of 2 and a record branch of 3 shows "Branch differ" and puts
            // back the previous record. It returns before any rebinding, so the screen keeps
            // showing the old record. A record with branch 0 is accepted.
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0 && SaleRtnmst is object && Extension.ToInt32(SaleRtnmst.BranchId) > 0 && Extension.ToInt32(SaleRtnmst.BranchId) != Extension.ToInt32(GlobalVars.gnBranchId))
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                SaleRtnmst = oPrevSaleRtnmst;
                return;
            }

            // All three positions are cleared before the new object is assigned. The master source
            // is then bound first, and the detail and adjustment sources are chained to it through
            // DataMember so they follow the current master.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.Position = -1;
            bindingSource.DataSource = SaleRtnmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleRtnDet";
            grdPurc.DataSource = bindingSourceDet;
            bindingSourceSubDet.DataSource = bindingSource;
            bindingSourceSubDet.DataMember = "SaleRtnAdjDet";
            grdAdjBill.DataSource = bindingSourceSubDet;
            // The product sub-detail source is chained to the current detail row. Any exception
            // here is swallowed, which leaves that source as it was.
            try
            {
                bindingSourceProdDet.DataSource = bindingSourceDet;
                bindingSourceProdDet.DataMember = "SaleRtnSubDet";
            }
            catch (Exception)
            {
            }
        }

        private void grdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Values are recalculated only if the cell was still in edit mode, meaning the user
            // typed into it. The row totals update first, then the difference amount that depends
            // on them.
            if (grdAdLs.IsCurrentCellInEditMode)
            {
                UpdateAddLessGridValues(grdAdLs.Columns[e.ColumnIndex].Name, e.RowIndex);
                UpdateDiffAmt();
            }
        }

        private void grdAdLs_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape leaves the add/less grid with its selection cleared. Focus moves to the
            // Adjust button if it is enabled, otherwise to Remarks.
            if (e.KeyCode == Keys.Escape && bindingNavigator.Items.Count > 0)
            {
                if (Controls["grdAddLessGrid"] != null)
                    ((AddLessGridView)Controls["grdAddLessGrid"]).ClearSelection();
                if (btnAdjust.Enabled)
                {
                    btnAdjust.Focus();
                    return;
                }

                txtRemarks.Focus();
            }
        }

        /// <summary>
        /// Rebuilds aAddLessFormulas from the grid rows. Each row pairs the column name kept in the
        /// ColAmount tag with its ColFormula text, and rows with an empty formula are skipped.
        /// </summary>
        private void AdLsGridSetup()
        {
            SetAddLessGridFromXML(Name, grdAdLs.Name, grdAdLs);
            aAddLessFormulas.Clear();
            foreach (DataGridViewRow dr in grdAdLs.Rows)
            {
                string sColName = Extension.Tostring(dr.Cells["ColAmount"].Tag).Trim();
                string sColFormula = Extension.Tostring(dr.Cells["ColFormula"].Value).Trim();
                if (sColFormula != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(sColName, sColFormula));
                    string sColNameFormula = "#Col" + sColName + "#";
                    // Example: a row tagged "Freight" with formula "#ColFreight#" only refers to
                    // itself, so its percentage cell is tagged "NOCHANGE".
                    if (sColFormula.Equals(sColNameFormula))
                        dr.Cells["ColPerc"].Tag = "NOCHANGE";
                }
            }
        }
        #endregion

        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // Nothing happens if this fires while Save or Cancel is in progress.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // A negative id makes FilterSaleRtnMst build a blank return instead of loading the
            // latest one.
            nSearchId = -1;

            await FilterSaleRtnMst();
            aDelIds.Clear();
            TextDiffAmt.Enabled = txtCurrencyAmt.Enabled = false;
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = false;
            ColSaleChlnDetId.Visible = false;
            ColSaleOrdDetId.Visible = false;
            TextCurBal.Enabled = txtTGAmt.Enabled = txtNetAmt.Enabled = txtFinalAmt.Enabled = TextAddress.Enabled = false;
            // The remembered book and account are set on both the combo and the bound object, so
            // the defaults reach the saved record even if the combo does not push them through.
            if (LastBookId > 0)
            {
                cboBookId.SelectedValue = LastBookId;
                ((ChlnMst)bindingSource.Current).BookId = LastBookId;
            }

            if (LastAccId > 0)
            {
                cboAccId.SelectedValue = LastAccId;
                ((ChlnMst)bindingSource.Current).AccId = LastAccId;
            }

            // With only one book to choose from, the combo is skipped when tabbing.
            if (cboBookId.Items.Count == 1)
            {
                cboBookId.TabStop = false;
            }
            else
            {
                cboBookId.TabStop = true;
            }

            // The first "from" option is preselected and copied into FromOrdChl.
            cboFromOrdChl.SelectedIndex = 0;
            ((ChlnMst)bindingSource.Current).FromOrdChl = Extension.Tostring(cboFromOrdChl.Text);
            Controls["grdAddLessGrid"].Enabled = true;
            // New returns default TdsOnNetAmt to "Y" on both the text box and the record.
            txtTdsOnNetAmt.Text = "Y";
            ((ChlnMst)bindingSource.Current).TdsOnNetAmt = "Y";
            // The add/less rows are reloaded before AdLsGridSetup, so the formulas are read from
            // the fresh rows.
            AdLsTableToGrid();
            AdLsGridSetup();
            txtSerialNo.Focus();
            CallFooterTotal();
            // The invoice columns of the adjustment grid show bill figures and are not meant to be
            // typed into.
            ColInvNo.ReadOnly = ColNetAmt.ReadOnly = ColRecAmt.ReadOnly = ColBalAmt.ReadOnly = true;
        }

        /// <summary>
        /// Edit keeps the loaded record and its values, and only clears pending deletions and
        /// unlocks the inputs.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            aDelIds.Clear();
            TextDiffAmt.Enabled = txtCurrencyAmt.Enabled = false;
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = false;
            Controls["grdAddLessGrid"].Enabled = true;
            TextCurBal.Enabled = txtTGAmt.Enabled = txtNetAmt.Enabled = txtFinalAmt.Enabled = TextAddress.Enabled = false;
            ColInvNo.ReadOnly = ColNetAmt.ReadOnly = ColRecAmt.ReadOnly = ColBalAmt.ReadOnly = true;
            txtSerialNo.Focus();
        }

        private void cboFromOrder_Validating(object sender, CancelEventArgs e)
        {
        }

        private bool ListFromChallan()
        {
            bool functionReturnValue = false;
            // Adding rows to the adjustment grid is switched off and is not switched back on in
            // this method.
            grdAdjBill.AllowUserToAddRows = false;
            // The result is true even when the user cancels the selection; the old adjustments
            // are cleared only once bills are picked.
            functionReturnValue = true;
            // The return's id tells the bill query which adjustments already belong to this
            // return.
            var nSaleRtnId = Extension.ToInt32(((ChlnMst)bindingSource.Current).SaleRtnId);
            {
                string sQuery;
                frmSelectionList selectionList;
                // Lists the selected account's SALE bills, leaving out the "OPEN" code. ColChk is
                // 1 for bills already adjusted against this return. RetAmt subtracts this return's
                // own adjusted amount, so the bill does not count it twice.
                sQuery = "Select  case when isnull(SaleRtnAdjDet.SaleRtnAdjDetId,0) > 0 then 1 else 0 end ColChk" + ", isnull(AdjBillMst.VouNo,0) InvNo" + ", isnull(AdjBillMst.VouChr,'') InvChr" + ", convert(varchar(10),AdjBillMst.Date,3) InvDate" + ", isnull(AccMst.AccName,'') AccName" + ", isnull(SaleRtnAdjDet.AdjAmt,0) AdjAmt" + ", isnull(AdjBillMst.RecordId,0) SaleId" + ", isnull(AdjBillMst.Amount,0) NetAmt" + ",isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0) as RecAmt" + ", ( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0)) - isnull(SaleRtnAdjDet.AdjAmt,0) as RetAmt" + ", isnull(AdjBillMst.BalAmt,0) BalAmt" + ",isnull(AdjBillMst.Status,'') Status " + "From " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst " + "left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = AdjBillMst.RecordId " + "                                                       And isnull(AdjBillMst.Entry,'') = 'SALE' " + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId " + "left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet on SaleRtnAdjDet.AdjBillId = AdjBillMst.AdjBillId " + "                                                            And SaleRtnAdjDet.SaleRtnId = " + nSaleRtnId + " " + "where isnull(SaleMst.AccId,0) = " + Extension.ToInt32(cboAccId.SelectedValue) + " " + "And isnull(AdjBillMst.Entry,'') = 'SALE' " + "And isnull(AdjBillMst.Code,'') <> 'OPEN'";
                selectionList = new frmSelectionList(sQuery, Name, Code, cboFromOrdChl.Name);
                selectionList.ShowDialog();
                // Existing adjustments are replaced only if at least one bill was picked.
                if (selectionList.Result is object && selectionList.Result.Count > 0)
                {
                    // Rows are walked from last to first so that removing one does not shift the
                    // rows still to visit. Setting CurrentCell makes that row the source's Current
                    // before the service delete and RemoveCurrent.
                    for (var i = grdAdjBill.Rows.Count; i >= 1; i -= 1)
                    {
                        if (!grdAdjBill.Rows[i - 1].IsNewRow)
                        {
                            grdAdjBill.CurrentCell = grdAdjBill[0, i - 1];
                            SaleRtnmstService.DeleteSaleRtnAdjDet((SaleRtnAdjDet)bindingSourceSubDet.Current);
                            bindingSourceSubDet.RemoveCurrent();
                        }
                    }

                    bindingSourceSubDet.CurrencyManager.Refresh();

                    ((ChlnMst)bindingSource.Current).DocNo = Extension.Tostring(selectionList.Result[0]["InvNo"]).Trim();
                    if (Extension.Tostring(selectionList.Result[0]["InvChr"]).Trim() != "")
                    {
                        {
                            var withBlock1 = (ChlnMst)bindingSource.Current;
                            withBlock1.DocNo = withBlock1.DocNo + "-" + Extension.Tostring(selectionList.Result[0]["InvChr"]).Trim();
                        }
                    }

                    // The text box shows the same document number as DocNo.
                    txtDocNo.Text = ((ChlnMst)bindingSource.Current).DocNo;
                    ((ChlnMst)bindingSource.Current).DocDt = Extension.ToDateTime(selectionList.Result[0]["InvDate"]);
                    txtDocDt.Text = Extension.ToDateTime(selectionList.Result[0]["InvDate"]).ToShortDateString();
                    string sIds = "";
                    // Builds the id list for the IN clause. For example, sale ids 10 and 12 give
                    // "10,12,", and the trailing comma is then cut.
                    foreach (DataRowView Datarow in selectionList.Result)
                        sIds = sIds + Extension.ToInt32(Datarow["SaleId"]) + ",";
                    if (sIds.Trim() != "")
                        sIds = sIds.Substring(0, sIds.Length - 1);
                    frmSelectionList frmOrderItems;
                    // Items are grouped by item, rate basis and rate, so one item at one rate on
                    // several invoices loads as a single summed row.
                    frmOrderItems = new frmSelectionList(" Select isnull(ItemMst.ItemName,'') ItemName" + ",isnull(sum(SaleDet.Pcs),0) Pcs" + ", isnull(sum(SaleDet.Qty),0) Qty" + ",  isnull(SaleDet.Rate,0) Rate" + ",isnull(sum(SaleDet.Weight),0) Weight" + ",isnull(sum(SaleDet.Bale),0) Bale" + ", isnull(SaleDet.ItemId,0) ItemId" + ",  isnull(SaleDet.RateApp,'') RateApp " + " From " + GlobalVars.gCurDatabase + ".dbo.SaleDet " + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId " + " where isnull(SaleDet.SaleId,0) in ( " + sIds + " ) " + " group by isnull(ItemMst.ItemName,''),isnull(SaleDet.ItemId,0),isnull(SaleDet.RateApp,''),isnull(SaleDet.Rate,0) ", Name, Code, cboFromOrdChl.Name + "Det");
                    frmOrderItems.ShowDialog();
                    // Item rows are replaced only if items were picked. Otherwise the old detail
                    // rows stay, even though the adjustments were already cleared.
                    if (frmOrderItems.Result != null && frmOrderItems.Result.Count > 0)
                    {
                        grdPurc.AllowUserToAddRows = false;
                        // The same backward delete runs on the item grid, with the current detail
                        // row removed through the service.
                        for (var i = grdPurc.Rows.Count; i >= 1; i -= 1)
                        {
                            if (!grdPurc.Rows[i - 1].IsNewRow)
                            {
                                grdPurc.CurrentCell = grdPurc[0, i - 1];
                                SaleRtnmstService.DeleteSaleRtnDet((ChlnDet)bindingSourceDet.Current);
                                bindingSourceDet.RemoveCurrent();
                            }
                        }

                        bindingSourceDet.CurrencyManager.Refresh();
                        // The grid is disabled while rows are added and its earlier Enabled state
                        // is restored afterwards. Add-row mode is set back to true whatever it was
                        // before.
                        bool gEnableStatus = grdPurc.Enabled;
                        grdPurc.Enabled = false;
                        for (int k = 0, loopTo = frmOrderItems.Result.Count - 1; k <= loopTo; k++)
                        {
                            bindingSourceDet.AddNew();
                            // The item is set, and the grid item combo updated, only for a
                            // positive ItemId. Rows with no item keep the default.
                            if (Extension.ToInt32(frmOrderItems.Result[k]["ItemId"]) > 0)
                            {
                                ((ChlnDet)bindingSourceDet.Current).ItemId = Extension.ToInt32(frmOrderItems.Result[k]["ItemId"]);

                                cboGridItemUpdate(Extension.ToInt32(frmOrderItems.Result[k]["ItemId"]));
                            }

                            ((ChlnDet)bindingSourceDet.Current).Pcs = Extension.ToDouble(frmOrderItems.Result[k]["Pcs"]);
                            ((ChlnDet)bindingSourceDet.Current).Qty = Extension.ToDouble(frmOrderItems.Result[k]["Qty"]);
                            ((ChlnDet)bindingSourceDet.Current).Rate = Extension.ToDouble(frmOrderItems.Result[k]["Rate"]);
                            ((ChlnDet)bindingSourceDet.Current).Weight = Extension.ToDouble(frmOrderItems.Result[k]["Weight"]);
                            ((ChlnDet)bindingSourceDet.Current).Bale = Extension.ToInt32(frmOrderItems.Result[k]["Bale"]);
                            ((ChlnDet)bindingSourceDet.Current).RateApp = Extension.Tostring(frmOrderItems.Result[k]["RateApp"]).Trim();
                            double dAmt = 0;
                            // The amount uses the quantity named by RateApp, matched
                            // case-insensitively against the Pcs, Qty or Weight column header. It
                            // is rounded to whole units with halves away from zero. For example,
                            // Qty 10.25 at rate 3 gives 30.75 and rounds to 31. An unmatched
                            // RateApp leaves the amount 0.
                            if (Extension.Tostring(frmOrderItems.Result[k]["RateApp"]).Trim().ToUpper() == colPcs.HeaderText.Trim().ToUpper())
                            {
                                dAmt = Math.Round(Extension.ToDouble(frmOrderItems.Result[k]["Pcs"]) * Extension.ToDouble(frmOrderItems.Result[k]["Rate"]), 0, MidpointRounding.AwayFromZero);
                            }
                            else if (Extension.Tostring(frmOrderItems.Result[k]["RateApp"]).Trim().ToUpper() == ColQty.HeaderText.Trim().ToUpper())
                            {
                                dAmt = Math.Round(Extension.ToDouble(frmOrderItems.Result[k]["Qty"]) * Extension.ToDouble(frmOrderItems.Result[k]["Rate"]), 0, MidpointRounding.AwayFromZero);
                            }
                            else if (Extension.Tostring(frmOrderItems.Result[k]["RateApp"]).Trim().ToUpper() == ColWeight.HeaderText.Trim().ToUpper())
                            {
                                dAmt = Math.Round(Extension.ToDouble(frmOrderItems.Result[k]["Weight"]) * Extension.ToDouble(frmOrderItems.Result[k]["Rate"]), 0, MidpointRounding.AwayFromZero);
                            }

                            ((ChlnDet)bindingSourceDet.Current).Amt = dAmt;
                            ((ChlnDet)bindingSourceDet.Current).GAmt = dAmt;
                        }

                        grdPurc.Enabled = gEnableStatus;
                        grdPurc.AllowUserToAddRows = true;
                    }

                    // Totals are recalculated after any bill selection, even if no items were
                    // picked.
                    UpdateValues();
                }
            }

            // The result is always true in this method.
            return functionReturnValue;
        }
    }
}
