/*
 * Lists, loads and binds sale challans, and fills a challan's detail lines from sale order lines
 * that still have an open balance. FillViewTable reads the challan headers into TblSaleChlnMst and
 * points nSearchId at the last one. FilterSaleChlnMst then loads that challan through
 * SaleChlnmstService, or a blank one, and chains the master, detail and sub-detail binding sources
 * to the grid. The insert handler binds a blank record, applies remembered defaults and rebuilds
 * the add/less grid and totals. The edit handler only locks fields. ListFromOrder lets the user
 * pick open order lines, copies header ids from the first pick, adds one detail line per pick and
 * recomputes totals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using System.Threading.Tasks;
using Transaction.Models.Services;
using Transaction.Models.SaleChlnMst;

namespace Transaction
{
    public partial class frmSaleChlnMst : frmNavigation
    {

        #region Property Settings

        #endregion Property Settings



        /// <summary>
        /// Because rows are ordered by date and then number, the last row is the latest challan,
        /// and its id becomes nSearchId so FilterSaleChlnMst opens on it. An empty table leaves
        /// nSearchId unchanged.
        /// </summary>
        private void FillViewTable()
        {
            string strBranchCondition = "";

            // A branch id of 0 or less adds no branch filter, so the list then covers every
            // branch.
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
            {
                strBranchCondition = " And SaleChlnMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            }

            // The isnull wrappers turn missing values into 0 or empty strings, but ChlDt and
            // ApprovalDt are left unwrapped and can be null. AccMst is joined twice: once for the
            // party and once, as BookMst, for the book account. City comes from the party's
            // account. Left joins keep challans whose accounts are missing.
            string _Qry = " Select isnull(SaleChlnMst.ChlNo,0) ChlNo,isnull(SaleChlnMst.ChlChr,'') ChlChr,SaleChlnMst.ChlDt ChlDt, " +
                 " isnull(BookMst.AccName,'') BookName, " +
                 " isnull( AccMst.AccName,'') AccName,isnull(CityMst.CityName,'') CityName,  isnull(SaleChlnMst.TaxType,'') TaxType,  " +
                 " SaleChlnMst.ApprovalDt ApprovalDt,  isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst " +
                 " left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId " +
                 " left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleChlnMst.BookId " +
                 " left Join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                 " where isnull(SaleChlnMst.Entry,'') = " + Entry.v2c("C") + " and isnull(SaleChlnMst.Code,'') = " + Code.v2c("C") + strBranchCondition +
                 " Order By SaleChlnMst.ChlDt, isnull(SaleChlnMst.ChlNo,0) ";

            BaseClass.FillTable(TblSaleChlnMst, _Qry);
            // MaxId is the index of the last row, and -1 when the table is empty.
            int MaxId = TblSaleChlnMst.Rows.Count - 1;
            if (MaxId > -1)
            {
                nSearchId = Extension.ToInt32(TblSaleChlnMst.Rows[MaxId]["SaleChlnId"]);
            }
        }

        /// <summary>
        /// nSearchId decides what is bound: 0 falls back to the last listed challan, a positive id
        /// is loaded through the service, and a negative id (the insert handler sets -1) skips both
        /// and ends in a blank record.
        /// </summary>
        protected async Task FilterSaleChlnMst()
        {
            if (nSearchId==0)
            {
                int MaxId = TblSaleChlnMst.Rows.Count - 1;
                if (MaxId > -1)
                {
                    nSearchId = Extension.ToInt32(TblSaleChlnMst.Rows[MaxId]["SaleChlnId"]);
                }
            }

            // The current record is kept so that a branch mismatch below can put it back.
            SaleChlnMst oPrevSaleChlnmst = SaleChlnmst;
            if (nSearchId > 0)
            {
                SaleChlnmst = await SaleChlnmstService.Details(nSearchId);
            }
            

            // A blank record gets one empty detail line, so the detail grid has a row to bind.
            // This also covers the service returning null for the id.
            if (SaleChlnmst == null || nSearchId < 1)
            {
                SaleChlnmst = new SaleChlnMst();
                SaleChlndet = new SaleChlnDet();
                SaleChlnmst.SaleChlnDet.Add(SaleChlndet);
            }

            // The check applies only when both the user and the record have a branch. A record
            // with BranchId 0 passes. On a mismatch the method returns before rebinding, so the
            // previous record stays on screen.
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0 && SaleChlnmst != null)
            {
                if (Extension.ToInt32(SaleChlnmst.BranchId) > 0 && Extension.ToInt32(SaleChlnmst.BranchId) != Extension.ToInt32(GlobalVars.gnBranchId))
                {
                    MessageBox.Show("Branch differ", "Alert Message!");
                    SaleChlnmst = oPrevSaleChlnmst;
                    return;
                }
            }

            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = SaleChlnmst;
            bindingNavigator.BindingSource = bindingSource;

            // The detail source takes the master source as its data source, with member
            // SaleChlnDet, so the grid follows whichever master is current. The sub-detail source
            // is chained to the current detail line in the same way.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleChlnDet";
            grdPurc.DataSource = bindingSourceDet;

            try
            {
                bindingSourceSubDet.DataSource = bindingSourceDet;
                bindingSourceSubDet.DataMember = "SaleChlnSubDet";
            }
            catch (Exception)
            {

            }

            // The saved column layout, keyed by form and grid name, is reapplied after every
            // rebind.
            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);

        }

        #region Addless grid Values and Formuls
        /// <summary>
        /// Rebuilds aAddLessFormulas as pairs of (column index from the ColAmount tag, formula
        /// text), one for each row with a non-empty formula. The list is cleared first, so repeated
        /// calls do not duplicate entries. A formula that only names its own column is marked
        /// NOCHANGE: for tag "3" with formula "#Col3#", ColPerc gets the NOCHANGE tag.
        /// </summary>
        void AdLsGridSetup()
        {
            BaseClass.SetAddLessGridFromXML(this.Name, grdAdLs.Name, grdAdLs, null);

            aAddLessFormulas.Clear();
            foreach (DataGridViewRow gridRow in grdAdLs.Rows)
            {
                string sColumnIndex = gridRow.Cells["ColAmount"].Tag.Tostring().Trim();
                string sFormula = gridRow.Cells["ColFormula"].Value.Tostring().Trim();
                if (sFormula != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(sColumnIndex, sFormula));
                    string sFormulaObsolvet = "#Col" + sColumnIndex + "#";
                    // Optimizing the Colculation 
                    if (sFormula == sFormulaObsolvet)
                    {
                        gridRow.Cells["ColPerc"].Tag = "NOCHANGE";
                    }
                }
            }
        }


        /// <summary>
        /// Nothing is recalculated while Save or Cancel is checked. Otherwise an edited cell first
        /// updates its own add/less row and then the challan totals through UpdateValues.
        /// </summary>
        private void GrdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked
                    || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (grdAdLs.IsCurrentCellInEditMode)
            {
                UpdateAddLessGridValues(grdAdLs.Columns[e.ColumnIndex].Name, e.RowIndex); // To save and get altered Currency Values

                UpdateValues();
            }
        }

        /// <summary>
        /// Escape clears the selection in the add/less grid control, when present, and moves focus
        /// to the remark box.
        /// </summary>
        private void GrdAdLs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && bindingNavigator.Items.Count > 0)
            {
                if (Controls["grdAddLessGrid"] != null)
                {
                    ((AddLessGridView)Controls["grdAddLessGrid"]).ClearSelection();
                }
                txtRemark.Focus();
            }
        }
        #endregion Addless grid Values and Formuls


        #region Form Event

        /// <summary>
        /// Does nothing while Save or Cancel is checked. Setting nSearchId to -1 makes
        /// FilterSaleChlnMst bind a fresh blank challan, which then receives defaults.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            nSearchId = -1;
            await FilterSaleChlnMst();

            // Currency, gross and net amount fields are disabled here, so they can only be filled
            // by calculation.
            txtCurrencyAmt.Enabled = txtCurrencyAmt.TabStop = false;
            txtTGAmt.Enabled = txtNetAmt.Enabled = false;

            grdPurc.Enabled = false;
            grdPurc.ReadOnly = false;
            TextAddress.Enabled = false;

            // The first book is written both to the combo and straight into the bound record.
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).BookId = cboBookId.SelectedValue.ToInt32();
            }
            // With a single book the combo is left out of the tab order.
            if (cboBookId.Items.Count == 1)
            {
                cboBookId.TabStop = false;
            }
            else
            {
                cboBookId.TabStop = true;
            }

            // When FromOrd is empty it takes the first entry of cboFromOrdChl. Otherwise the
            // earlier choice carries over. Either way it is stored in the record's FromOrdChl.
            if (FromOrd == "")
            {
                cboFromOrdChl.SelectedIndex = 0; FromOrd = cboFromOrdChl.Text.Trim();
            }
            cboFromOrdChl.Text = FromOrd;
            ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).FromOrdChl = FromOrd;
            // Tax type is always reset to the first entry.
            cboTaxType.SelectedIndex = 0; ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).TaxType = cboTaxType.Text.Tostring().Trim();

            // A year above 1911 filters out an unset DateTime, whose default year is 1, so only a
            // real remembered date is applied.
            if (LastDate.Year > 1911)
            {
                ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).ChlDt = LastDate;
            }

            // Each remembered id above zero is put into both its combo and the bound record. This
            // pattern repeats for party, agent, transport and station.
            if (LastBookId > 0)
            {
                cboBookId.SelectedValue = LastBookId;
                ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).BookId = LastBookId;
            }

            if (LastAccId > 0)
            {
                cboAccId.SelectedValue = LastAccId;
                ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).AccId = LastAccId;
            }

            if (LastAgentId > 0)
            {
                cboAgentId.SelectedValue = LastAgentId;
                ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).AgentId = LastAgentId;
            }

            if (LastTransportId > 0)
            {
                cboTransportId.SelectedValue = LastTransportId;
                ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).TransportId = LastTransportId;
            }

            if (LastStationId > 0)
            {
                cboStationId.SelectedValue = LastStationId;
                ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).StationId = LastStationId;
            }

            // The add/less rows are loaded before AdLsGridSetup reads their formulas, and footer
            // totals are computed after both.
            Controls["grdAddLessGrid"].Enabled = true;

            AdLsTableToGrid();
            AdLsGridSetup();
            CallFooterTotal();
            cboBookId.Focus();

            // Order, purchase challan and mill receipt link columns stay hidden while entering.
            ColSaleOrdDetId.Visible = ColPurcChlnDetId.Visible = ColMillRcvdDetId.Visible = false;

        }

        /// <summary>
        /// Applies the same field locks as insert but keeps the loaded record, then focuses the
        /// challan number.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            txtTGAmt.Enabled = txtNetAmt.Enabled = false;
            txtCurrencyAmt.Enabled = txtCurrencyAmt.TabStop = false;

            grdPurc.Enabled = false;
            grdPurc.ReadOnly = false;
            TextAddress.Enabled = false;

            Controls["grdAddLessGrid"].Enabled = true;

            ColSaleOrdDetId.Visible = ColPurcChlnDetId.Visible = ColMillRcvdDetId.Visible = false;
            txtChlNo.Focus();
        }

        #endregion Form Event

        #region control
        private void cboFromOrder_Validating(object sender, CancelEventArgs e)
        {
        }
        #endregion control

        #region Data Selection Wwindow to Get Values from Sale Order

        /// <summary>
        /// Returns false only when Save or Cancel is checked. Otherwise it returns true whether or
        /// not anything was picked.
        /// </summary>
        bool ListFromOrder()
        {

            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return false;
            bool bAppend = false;
            // The keep-existing prompt appears only in Edit mode, when the first grid row has a
            // serial number above 0. No is the default button. In Add mode bAppend stays false, so
            // existing lines are always replaced.
            if (nAddEditMode == (int)AddEditMode.Edit)
            {
                if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                {
                    if (grdPurc.Rows.Count > 0)
                    {
                        if (Extension.ToInt32(grdPurc.Rows[0].Cells[ColSrNo.Name].Value) > 0)
                        {
                            if (MessageBox.Show(this, "Keep Existing Records ?", "Example Traders", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                bAppend = true;
                            }
                        }
                    }
                }
            }
            // The party filter is added only when a party is selected and its text is not blank.
            string strCondition = "";
            if (Extension.ToInt32(cboAccId.SelectedValue) > 0 && Extension.Tostring(cboAccId.Text).Trim() != "")
            {
                strCondition = " And isnull(SaleOrdMst.AccId,0) = " + Extension.ToInt32(cboAccId.SelectedValue).ToString();
            }
            bool blnData = true;
            // Each order line's balance is what was ordered minus the sums already on challan
            // lines and sale lines linked by SaleOrdDetId. Pieces and bales are rounded to whole
            // numbers, quantity and weight to 2 decimals. For example, Qty 100 with 30 on challans
            // and 20 on sales gives BalQty 50. Lines are listed only if dated on or before the
            // challan date, not in status 'C', and with a positive piece, quantity or weight
            // balance; bales are not tested.
            frmSelectionList Frm = new frmSelectionList(
           "Select isnull(SaleOrdMst.OrdNo,0) OrdNo,convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDate,isnull(BookMst.AccName,'') BookName, " +
            "isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName,isnull(SaleOrdDet.Pcs,0) Pcs, isnull(SaleOrdDet.Qty,0) Qty, " +
            " isnull(SaleOrdDet.Weight,0) Weight, round(isnull(SaleOrdDet.Pcs,0) - (isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0) ),0) BalPcs, " +
            " round(isnull(SaleOrdDet.Qty,0) - (isnull(SaleChlnDet.Qty,0)+ isnull(SaleDet.Qty,0) ),2) BalQty, " +
            " round(isnull(SaleOrdDet.Weight,0) - (isnull(SaleChlnDet.Weight,0)+ isnull(SaleDet.Weight,0) ),2) BalWeight, " +
            "  isnull(SaleOrdDet.Rate,0) Rate, isnull(SaleOrdDet.Bale,0) Bale, isnull(SaleOrdDet.Remarks,'') Remarks," +
            " round(isnull(SaleOrdDet.Bale,0) - (isnull(SaleChlnDet.Bale,0)+ isnull(SaleDet.Bale,0) ),0) BalBale, " +
            " isnull(SaleOrdDet.DiscPer,0) DiscPer, isnull(SaleOrdDet.SGstPer,0) SGstPer,isnull(SaleOrdDet.CGstPer,0) CGstPer,isnull(SaleOrdDet.IGstPer,0) IGstPer, " +
            " isnull(SaleOrdDet.Cut,0) Cut, isnull(SaleOrdDet.RateApp,'') RateApp," +
            " isnull(SaleOrdDet.Amount,0) Amount,isnull(SaleOrdDet.ItemId,0) ItemId, isnull(SaleOrdDet.ScreenId,0) ScreenId," +
            " isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId, isnull(SaleOrdMst.BookId,0) BookId, " +
            " isnull(SaleOrdMst.TransportId,0) TransportId, isnull(SaleOrdMst.StationId,0) StationId," +
            " isnull(SaleOrdMst.AccId,0) AccId, " +
            " isnull(SaleOrdMst.AgentId,0) AgentId,isnull(SaleOrdDet.LotId,0) LotId, isnull(LotMst.LotNo,0) LotNo " +
            " From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleOrdMst.AccId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleOrdMst.BookId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleOrdDet.LotId " +
            " left join ( select isnull(SaleChlnDet.SaleOrdDetId,0) SaleOrdDetId, isnull(sum(SaleChlnDet.Pcs),0) Pcs, " +
            "            isnull(sum(SaleChlnDet.Qty),0) Qty,isnull(sum(SaleChlnDet.Weight),0) Weight, isnull(sum(SaleChlnDet.Bale),0) Bale " +
            "             from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet Group by isnull(SaleChlnDet.SaleOrdDetId,0)) " +
            "             SaleChlnDet on SaleChlnDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId " +
            " left join ( select isnull(SaleDet.SaleOrdDetId,0) SaleOrdDetId,isnull(Sum(SaleDet.Pcs),0) Pcs, " +
            "             isnull(Sum(SaleDet.Qty),0) Qty, isnull(Sum(SaleDet.Weight),0) Weight,isnull(Sum(SaleDet.Bale),0) Bale " +
            "             from " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(SaleDet.SaleOrdDetId,0) ) " +
            "             SaleDet on SaleDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId where  convert(date,SaleOrdMst.OrdDt,106) " +
            " <= " + txtChlDt.Text.Tostring().v2c("D") + " And isnull(SaleOrdDet.Status,'') <> 'C' " + strCondition + "" +
            " And ( round(isnull(SaleOrdDet.Pcs,0) - ( isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0) ),0) > 0 Or " +
            " round(isnull(SaleOrdDet.Qty,0) - ( isnull(SaleChlnDet.Qty,0) + isnull(SaleDet.Qty,0)) ,2) > 0 " +
            " Or " +
            " round(isnull(SaleOrdDet.Weight,0) - ( isnull(SaleChlnDet.Weight,0) + isnull(SaleDet.Weight,0) ),2) > 0 " +
            " )"
            , Name, Code, cboFromOrdChl.Name, null, '\0', new Point());
            // A null or empty result leaves the challan unchanged. The list form is still disposed
            // below.
            Frm.ShowDialog();

            if (Frm.Result != null)
            {
                if (Frm.Result.Count > 0)
                {
                    // Turning off AllowUserToAddRows takes the new-row placeholder out of Rows, so
                    // the loop visits only data rows. It walks from last to first, making each row
                    // current so that DeleteSaleChlnDet and RemoveCurrent act on that row.
                    if (bAppend == false)
                    {
                        grdPurc.AllowUserToAddRows = false;
                        colItemId.ReadOnly = true;

                        for (int i = grdPurc.Rows.Count; i >= 1; i--)
                        {
                            grdPurc.CurrentCell = grdPurc[0, i - 1];
                            SaleChlnmstService.DeleteSaleChlnDet((SaleChlnDet)bindingSourceDet.Current);
                            bindingSourceDet.RemoveCurrent();
                        }
                        bindingSourceDet.CurrencyManager.Refresh();
                    }

                    // Header ids come from the first picked row only, and each is set only when
                    // above zero. The party id fills both AccId and DAccId. Picks from several
                    // orders still take the first row's header values.
                    if (Extension.ToInt32(Frm.Result[0]["AccId"]) > 0)
                    {
                        ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).AccId = Extension.ToInt32(Frm.Result[0]["AccId"]);
                        ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).DAccId = Extension.ToInt32(Frm.Result[0]["AccId"]);
                    }

                    if (Extension.ToInt32(Frm.Result[0]["BookId"]) > 0)
                    {
                        ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).BookId = Extension.ToInt32(Frm.Result[0]["BookId"]);
                    }

                    if (Extension.ToInt32(Frm.Result[0]["AgentId"]) > 0)
                    {
                        ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).AgentId = Extension.ToInt32(Frm.Result[0]["AgentId"]);
                    }

                    if (Extension.ToInt32(Frm.Result[0]["StationId"]) > 0)
                    {
                        ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).StationId = Extension.ToInt32(Frm.Result[0]["StationId"]);
                    }

                    if (Extension.ToInt32(Frm.Result[0]["TransportId"]) > 0)
                    {
                        ((Models.SaleChlnMst.SaleChlnMst)bindingSource.Current).TransportId = Extension.ToInt32(Frm.Result[0]["TransportId"]);
                    }



                    bindingSourceDet.CurrencyManager.Refresh();

                    // Serial numbers restart at 1 when lines are replaced, and continue from the
                    // grid's row count when appending.
                    int nSrNo = 0;
                    if (bAppend == true)
                    {
                        nSrNo = grdPurc.Rows.Count;
                    }
                    // The grid is disabled while lines are added and restored afterwards.
                    // AllowUserToAddRows is switched back on so AddNew can append.
                    bool blnState = grdPurc.Enabled;
                    grdPurc.Enabled = false;
                    grdPurc.AllowUserToAddRows = true;
                    foreach (DataRowView row in Frm.Result)
                    {
                        // Outside Add or Edit mode no detail lines are added.
                        if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                        {
                            bindingSourceDet.AddNew();
                            ((SaleChlnDet)bindingSourceDet.Current).SrNo = nSrNo += 1;

                            if (Extension.ToInt32(row["ItemId"]) > 0)
                            {
                                ((SaleChlnDet)bindingSourceDet.Current).ItemId = Extension.ToInt32(row["ItemId"]);
                            }

                            if (Extension.ToInt32(row["ScreenId"]) > 0)
                            {
                                ((SaleChlnDet)bindingSourceDet.Current).ScreenId = Extension.ToInt32(row["ScreenId"]);
                            }

                            if (Extension.ToInt32(row["LotId"]) > 0)
                            {
                                ((SaleChlnDet)bindingSourceDet.Current).LotId = Extension.ToInt32(row["LotId"]);
                            }

                            ((SaleChlnDet)bindingSourceDet.Current).Pcs = Extension.ToDouble(row["BalPcs"]);
                            ((SaleChlnDet)bindingSourceDet.Current).Cut = Extension.ToDouble(row["Cut"]);
                            ((SaleChlnDet)bindingSourceDet.Current).Qty = Extension.ToDouble(row["BalQty"]);
                            ((SaleChlnDet)bindingSourceDet.Current).Weight = Extension.ToDouble(row["BalWeight"]);
                            ((SaleChlnDet)bindingSourceDet.Current).Bale = Extension.ToInt32(row["BalBale"]);
                            ((SaleChlnDet)bindingSourceDet.Current).Rate = Extension.ToDouble(row["Rate"]);
                            ((SaleChlnDet)bindingSourceDet.Current).RateApp = Extension.Tostring(row["RateApp"]).Trim();
                            ((SaleChlnDet)bindingSourceDet.Current).Remarks = Extension.Tostring(row["Remarks"]).Trim();
                            ((SaleChlnDet)bindingSourceDet.Current).SGstPer = Extension.ToDouble(row["SGstPer"]);
                            ((SaleChlnDet)bindingSourceDet.Current).CGstPer = Extension.ToDouble(row["CGstPer"]);
                            ((SaleChlnDet)bindingSourceDet.Current).IGstPer = Extension.ToDouble(row["IGstPer"]);
                            ((SaleChlnDet)bindingSourceDet.Current).DiscPer = Extension.ToDouble(row["DiscPer"]);
                            // RateApp is compared case-insensitively with the Pcs, Qty and Weight
                            // column headers, and the matching balance is multiplied by the rate
                            // and rounded to a whole number, halves away from zero. For example,
                            // BalQty 12.5 at Rate 35 gives 437.5, which becomes 438. With no match
                            // the amount is 0. Pieces, quantity and weight are also taken from the
                            // balance columns, so each line carries only the undelivered part.
                            double dAmount = 0;
                            if (Extension.Tostring(row["RateApp"]).Trim().ToUpper() == colPcs.HeaderText.Trim().ToUpper())
                            {
                                dAmount = Math.Round(Extension.ToDouble(row["BalPcs"]) * Extension.ToDouble(row["Rate"]), 0, MidpointRounding.AwayFromZero);
                            }
                            else if (Extension.Tostring(row["RateApp"]).Trim().ToUpper() == ColQty.HeaderText.Trim().ToUpper())
                            {
                                dAmount = Math.Round(Extension.ToDouble(row["BalQty"]) * Extension.ToDouble(row["Rate"]), 0, MidpointRounding.AwayFromZero);
                            }
                            else if (Extension.Tostring(row["RateApp"]).Trim().ToUpper() == ColWeight.HeaderText.Trim().ToUpper())
                            {
                                dAmount = Math.Round(Extension.ToDouble(row["BalWeight"]) * Extension.ToDouble(row["Rate"]), 0, MidpointRounding.AwayFromZero);
                            }
                            ((SaleChlnDet)bindingSourceDet.Current).Amount = dAmount;

                            // The grid's row recalculation runs with null arguments, once after
                            // the amount is set and again after the order link is stored.
                            grdPurc_CellValidated(null, null);

                            // SaleOrdDetId links the line to its order line, and the balance
                            // subqueries subtract it through that link.
                            if (Extension.ToInt32(row["SaleOrdDetId"]) > 0)
                            {
                                ((SaleChlnDet)bindingSourceDet.Current).SaleOrdDetId = Extension.ToInt32(row["SaleOrdDetId"]);
                            }

                            grdPurc_CellValidated(null, null);

                        }

                    }

                    // Once every pick is added, the grid state is restored, challan values and
                    // footer totals are recomputed, and focus returns to the grid.
                    grdPurc.Enabled = blnState;

                    UpdateValues();

                    CallFooterTotal();

                    grdPurc.Focus();

                }
            }
            Frm.Dispose();
            return blnData;
        }
        #endregion Order details Selection Process
    }
}
