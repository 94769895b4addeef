/*
 * Load and mode-switch handlers for a sale entry form with a detail grid, a sub-detail grid and an
 * add/less grid. Load hides unused controls and applies saved grid and form layouts. It also
 * remembers ids from the latest sale with the same Entry and Code, may narrow the book list to the
 * current branch, and fills in missing FinalAmt values. FillViewTable lists sales into TblSaleMst
 * and sets nSearchId to the last one. FilterSaleMst loads that record through SalemstService, or
 * builds a blank one, and binds it through chained binding sources. The insert handler sets
 * nSearchId to -1 to get a blank record, then seeds it from the remembered Last* ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using Transaction.Models;
using Transaction.Models.SaleMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmPackingSaleMst : frmNavigation
    {
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            if (NavigationField.Tostring().Trim() == "")
            {
                this.NavigationField = "InvNo";
            }
            // Param_NewInstance is filled from Code only when it is blank and Code is not, so a
            // value supplied before load is kept.
            if (this.Param_NewInstance.Tostring().Trim() == "" && this.Code != "")
            {
                this.Param_NewInstance = this.Code;
            }

            // Nothing in these handlers makes these labels, columns and combos visible again; the
            // insert handler only hides lblPrinted once more.
            lblProject.Visible = lblPrinted.Visible = lblCurrencyRate.Visible = lblCurrency.Visible = lblCurrencyAmt.Visible = false;
            lbldeliveryfrom.Visible = lblgst.Visible = false;
            txtCurrencyRate.Visible = txtCurrencyAmt.Visible = cboCurrencyId.Visible = false;
            cboCostProId.Visible = ColScreenId.Visible = ColGradeId.Visible = ColExpDt.Visible = ColPkgDt.Visible = ColPExpDt.Visible = ColMstRate.Visible = cboFAccId.Visible = false;

            // The bill opening and closing balance labels show only when lLastGridData is set.
            if (lLastGridData)
            {
                lblBillOpBal.Visible = lblCloBal.Visible = true;
            }
            else
            {
                lblBillOpBal.Visible = lblCloBal.Visible = false;
            }

            ColSrNo.ReadOnly = true;
            // A txtInvNo that converts to 0 means no invoice is loaded, so the header combos are
            // cleared to show no selection.
            if (txtInvNo.Text.ToInt32() == 0)
            {
                cboAccId.SelectedIndex = cboBookId.SelectedIndex = cboAgentId.SelectedIndex = cboTransportId.SelectedIndex = cboHasteId.SelectedIndex = -1;
            }

            // Column tags are read only after SetGridFromXML has run, so the tags collected are
            // those on the columns once the layout is applied.
            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
            BaseClass.CreateFooter(this, grdPurc);
            foreach (DataGridViewColumn lcol in grdPurc.Columns)
            {
                string aTag = lcol.Tag.Tostring().Trim();

                // Only tagged columns are recorded, each as (column name, bound property, tag);
                // untagged columns are skipped.
                if (aTag != "")
                { aFormulas.Add(new Tuple<string, string, string>(lcol.Name, lcol.DataPropertyName, aTag)); }
            }

            // The add/less grid width follows the form width, e.g. a 1200-pixel form gives 1200 -
            // 289 = 911.
            Int32 aWidth = this.Width - 289;

            BaseClass.CreateAddLessGrid(this, 280, aWidth, 113);
            // CreateAddLessGrid adds the grid under the name "grdAddLessGrid", and every lookup
            // here and in the key handler relies on that exact name.
            grdAdLs = (AddLessGridView)this.Controls["grdAddLessGrid"];
            AdLsGridSetup();
            grdAdLs.KeyDown += new System.Windows.Forms.KeyEventHandler(grdAdLs_KeyDown);
            grdAdLs.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(grdAdLs_CellValidated);
            // The add/less grid stays disabled until the insert or edit handler enables it.
            this.Controls["grdAddLessGrid"].Enabled = false;

            BaseClass.SetFormFromXML(this.Name, this);
            BaseClass.FillRateApp(ColRateApp, colPcs, ColCut, ColQty, ColWeight, null, null, null, null);
            BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "SaleDet", "SaleDetId");

            grdAdLs.TabStop = true;
            // Places the add/less grid in the tab order directly after cboStatus.
            grdAdLs.TabIndex = cboStatus.TabIndex + 1;

            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();


            // Reads the most recent sale (highest SaleId) with this form's Entry and Code; isnull
            // turns missing ids into 0.
            using (DataTable LastTable = new DataTable())
            {
                string qry = "Select Top 1 isnull(SaleMst.AgentId,0) AgentId, isnull(SaleMst.BookId,0) BookId, " +
                             " isnull(SaleMst.AccId,0) AccId, isnull(SaleMst.TransportId,0) TransportId, isnull(SaleMst.StationId,0) StationId," +
                              "isnull(SaleMst.DriverId,0) DriverId, " +
                             " isnull(SaleMst.VehicleId,0) VehicleId, isnull(SaleMst.TcsPer,0) TcsPer " +
                             " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                             " where isnull(SaleMst.Entry,'') = " + Entry.v2c("C") +
                             " And isnull(SaleMst.Code,'') = " + Code.v2c("C") +
                             " Order By SaleId Desc";
                BaseClass.FillTable(LastTable, qry);
                // With no earlier sale the Last* fields are left as they were, and the insert
                // handler then applies none of them because it only uses ids above 0.
                if (LastTable.Rows.Count > 0)
                {
                    this.LastAccId = LastTable.Rows[0]["AccId"].ToInt32();
                    this.LastBookId = LastTable.Rows[0]["BookId"].ToInt32();
                    this.LastAgentId = LastTable.Rows[0]["AgentId"].ToInt32();
                    this.LastTransportId = LastTable.Rows[0]["TransportId"].ToInt32();
                    this.LastDriverId = LastTable.Rows[0]["DriverId"].ToInt32();
                }
            }

            // When ParamCombo is supplied, the form opens straight into the view path and puts
            // focus on the Edit button instead of Add.
            if (ParamCombo != null)
            {
                frmPurcMst_View_Click(null, null);
                this.bindingNavigator.Focus();
                this.bindingNavigator.Items["btnEdit"].Select();
            }

            // With a branch set, the book combo is reloaded with only that branch's SALES BOOK and
            // INCOME accounts, ordered by name, and the query is kept in SQLQuery.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                string aFilterText = "";

                if (GlobalVars.gnBranchId.ToInt32() > 0)
                {
                    aFilterText = " And AM.BranchId = " + GlobalVars.gnBranchId.ToString();
                }

                DataTable aTable = new DataTable();
                string mysql = " Select  AM.AccName as BookName,AM.AccId as BookId,AM.ApplyTcs as ApplyTcs, AM.ApplyGrSrNo as ApplyGrSrNo, isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr, " +
                                    " isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,isnull(AM.RdUrd,'') RdUrd," +
                                    " isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.TaxType,'') TaxType" +
                                    " from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM where AM.AccType in ('SALES BOOK','INCOME')" + aFilterText + " order by AM.AccName";
                BaseClass.FillTable(aTable, mysql);
                cboBookId.DataSource = aTable;
                cboBookId.DisplayMember = "BookName";
                cboBookId.ValueMember = "BookId";
                List<string> sList = new List<string>();
                sList.Add(mysql);
                cboBookId.SQLQuery = sList;
            }

            // If any sale has a positive NetAmt and a null or zero FinalAmt, every row whose
            // FinalAmt is null or zero gets FinalAmt = NetAmt. For example, NetAmt 5000 with
            // FinalAmt null becomes FinalAmt 5000. The update is not limited by Entry, Code or
            // branch.
            using (DataTable aTable = new DataTable())
            {
                string fSQL = " Select * from " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(NetAmt,0) > 0 And isnull(FinalAmt,0) = 0 ";

                BaseClass.FillTable(aTable, fSQL);

                if (aTable.Rows.Count > 0)
                {
                    BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set FinalAmt = isnull(NetAmt,0)  where isnull(FinalAmt,0) = 0 ");
                }
            }


        }

        /// <summary>
        /// Lists sales for this Entry whose Code is the form's Code or 'FCSL', optionally within
        /// the current branch, ordered by date and then invoice number. The last row's SaleId
        /// becomes nSearchId, so the latest invoice is the one FilterSaleMst loads next.
        /// </summary>
        private void FillViewTable()
        {
            string aBranchText = "";
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                aBranchText = " And SaleMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            }
            string fSQL = " Select isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr," +
                                " isnull(SaleMst.TaxType,'') TaxType,SaleMst.InvDt InvDt, " +
                                " isnull(AccMst.AccName,'') AccName,isnull(BookMst.AccName,'') BookName,isnull(SaleMst.ChallanNo,'') ChallanNos, " +
                                " isnull(AccMst.MobNo,'') MobNo,isnull(AgentMst.AccName,'') AgentName,isnull(SaleMst.orderNo,'') OrdNos, " +
                                " isnull(SaleMst.TaxType,'') TaxType, isnull(TransportMst.TransportName,'') Transport," +
                                " isnull(SaleMst.LrNo,'') LrNo,convert(varchar(10),SaleMst.LrDt,3) LrDt, " +
                                " isnull(SaleMst.CashCredit,'') CashCredit,isnull(SaleMst.LocalOgs,'') LocalOgs, " +
                                " isnull(SaleMst.Status,'') Status,isnull(SaleMst.Remarks,'') Remarks, " +
                                " isnull(SaleMst.TGAmt,0) GrossAmt, isnull(SaleMst.BillOpBal,0) BillOpBal,isnull(SaleMst.NetAmt,0) NetAmt,isnull(SaleMst.FinalAmt,0) FinalAmt, " +
                                " isnull(CityMst.CityName,'') CityName, isnull(SaleMst.SaleId,0) SaleId" +
                                " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleMst.TransportId " +
                                " where isnull(SaleMst.Entry,'') = " + Entry.v2c("C") + " And isnull(SaleMst.Code,'') in (" + Code.v2c("C") + ",'FCSL') " + aBranchText + " Order By SaleMst.InvDt, isnull(SaleMst.InvNo,0) ";
            // When the query returns no rows, nSearchId is left unchanged.
            BaseClass.FillTable(TblSaleMst, fSQL);
            int aPos = TblSaleMst.Rows.Count - 1;
            if (aPos > -1)
            {
                nSearchId = TblSaleMst.Rows[aPos]["SaleId"].ToInt32();
            }
        }

        /// <summary>
        /// nSearchId decides what gets bound. At 0 it falls back to the last row of TblSaleMst.
        /// Above 0 that sale is fetched. At -1, as set by the insert handler, nothing is fetched
        /// and a blank record is built.
        /// </summary>
        protected async Task FilterSaleMst()
        {
            if (nSearchId == 0)
            {
                int aPos = TblSaleMst.Rows.Count - 1;
                if (aPos > -1)
                {
                    nSearchId = TblSaleMst.Rows[aPos]["SaleId"].ToInt32();
                }
            }
            // The current record is kept so a branch mismatch can put it back.
            Transaction.Models.SaleMst.SaleMst oPrevSalemst = Salemst;
            if (nSearchId > 0)
            {
                Salemst = await SalemstService.Details(nSearchId);
            }

            // A blank record holds one SaleDet, which holds one SaleSubDet, so both grids have a
            // row to bind. A fetch that returns null also lands here.
            if ((Salemst == null) || (nSearchId < 1))
            {
                Salemst = new Transaction.Models.SaleMst.SaleMst();
                Saledet = new Transaction.Models.SaleMst.SaleDet();
                SaleSubdet = new Transaction.Models.SaleMst.SaleSubDet();
                Saledet.SaleSubDet.Add(SaleSubdet);
                Salemst.SaleDet.Add(Saledet);
            }

            // The check applies only when both the global branch and the record's branch are above
            // 0 and differ. It returns before any rebinding, so the grids keep showing the
            // previous record.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                if (Salemst != null)
                {
                    if (Salemst.BranchId.ToInt32() > 0)
                    {
                        if (Salemst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
                        {
                            MessageBox.Show("Branch differ", "Alert Message!");
                            Salemst = oPrevSalemst;
                            return;
                        }
                    }
                }
            }
            bindingSource.Position = -1;
            this.bindingSourceDet.Position = -1;
            this.bindingSourceSubDet.Position = -1;

            bindingSource.DataSource = Salemst;
            bindingNavigator.BindingSource = bindingSource;

            // The detail source is chained to the master source through the SaleDet member, so the
            // detail grid follows the current master record. The sub-detail source is chained the
            // same way to the current detail row.
            this.bindingSourceDet.DataSource = bindingSource;
            this.bindingSourceDet.DataMember = "SaleDet";
            grdPurc.DataSource = bindingSourceDet;
            // An empty detail list gets one new row so the grid has a row to edit.
            if (bindingSourceDet.Count == 0)
            {
                bindingSourceDet.AddNew();
            }

            try
            {
                this.bindingSourceSubDet.DataSource = bindingSourceDet;
                this.bindingSourceSubDet.DataMember = "SaleSubDet";
                grdSubDet.DataSource = bindingSourceSubDet;
                // A blank sub-detail row is added only for an unsaved sale (SaleId 0); a saved
                // sale without sub-details keeps an empty grid.
                if (bindingSourceSubDet.Count == 0)
                    if (Salemst.SaleId.ToInt32() == 0)
                    {
                        bindingSourceSubDet.AddNew();
                    }
            }
            catch (Exception)
            {
            }

            SetSubGrid();
        }

        /// <summary>
        /// Rebuilds aAddLessFormulas from the rows currently in the add/less grid. It clears the
        /// list first, so repeated calls do not duplicate entries. It must run after the rows are
        /// loaded, because it reads each row's ColFormula value.
        /// </summary>
        private void AdLsGridSetup()
        {
            BaseClass.SetAddLessGridFromXML(this.Name, grdAdLs.Name, grdAdLs, null);
            aAddLessFormulas.Clear();
            foreach (DataGridViewRow dr in grdAdLs.Rows)
            {
                var Tag = dr.Cells["ColAmount"].Tag.Tostring().Trim();
                var fx = dr.Cells["ColFormula"].Value.Tostring().Trim();
                // Rows with a blank formula are left out of the formula list.
                if (fx != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(Tag, fx));

                    string af = "#Col" + Tag + "#";
                    // A formula that only names the row's own column, e.g. tag "Freight" with
                    // formula "#ColFreight#", marks that row's ColPerc cell as "NOCHANGE".
                    if (fx == af)
                    {
                        dr.Cells["ColPerc"].Tag = "NOCHANGE";
                    }
                }
            }
        }
        /// <summary>
        /// Recalculates only when the grid still reports the cell in edit mode. The edited row's
        /// add/less values are updated first, then UpdateValues recomputes the form totals.
        /// </summary>
        private void grdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdAdLs.IsCurrentCellInEditMode)
            {
                UpdateAddLessGridValues(grdAdLs.Columns[e.ColumnIndex].Name, e.RowIndex);
                UpdateValues();
            }
        }

        /// <summary>
        /// Escape leaves the add/less grid by clearing its selection and moving focus to txtTCSPer,
        /// but only while the navigator has items.
        /// </summary>
        private void grdAdLs_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                {
                    if (bindingNavigator.Items.Count > 0)
                    {
                        if (this.Controls["grdAddLessGrid"] != null)
                        {
                            ((AddLessGridView)this.Controls["grdAddLessGrid"]).ClearSelection();
                        }

                        this.txtTCSPer.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when neither the Save nor the Cancel button is checked.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            { }
            else
            {
                // -1 makes FilterSaleMst bind a fresh blank record rather than fetch one.
                nSearchId = -1;
                await FilterSaleMst();

                lblPrinted.Visible = false;

                txtCurrencyAmt.Enabled = false;

                // The detail grid is disabled but not read-only, so its cells stay editable once
                // some other step enables it.
                grdPurc.Enabled = false;
                grdPurc.ReadOnly = false;

                ColSaleChlnDetId.Visible = ColSaleOrdDetId.Visible = false;
                TextCurBal.Enabled = txtTGAmt.Enabled = txtNetAmt.Enabled = TextAddress.Enabled = txtFinalAmt.Enabled = false;

                this.cboTransportId.SelectedIndex = cboAgentId.SelectedIndex = -1;

                // Book, status, order/challan source, cash/credit and tax type first take their
                // combos' first entries, and the chosen text is copied onto Salemst. The
                // remembered ids below then override these defaults.
                if (cboBookId.Items.Count > 0)
                {
                    this.cboBookId.SelectedIndex = 0;
                    Salemst.BookId = cboBookId.SelectedValue.ToInt32();
                }

                // With only one book available, Tab skips the book combo.
                if (this.cboBookId.Items.Count == 1)
                {
                    cboBookId.TabStop = false;
                }
                else
                {
                    cboBookId.TabStop = true;
                }

                this.cboStatus.Text = "P";
                Salemst.Status = cboStatus.Text.Tostring();

                this.cboFromOrdChl.SelectedIndex = 0;
                Salemst.FromOrdChl = this.cboFromOrdChl.Text.Trim();

                this.cboCashCredit.SelectedIndex = 0;
                Salemst.CashCredit = this.cboCashCredit.Text.Trim();

                this.cboTaxType.SelectedIndex = 0;
                Salemst.TaxType = this.cboTaxType.Text.Tostring().Trim();

                // The last date is copied only when its year is above 1911; otherwise InvDt keeps
                // whatever the new SaleMst object holds.
                if (this.LastDate.Year > 1911)
                {
                    Salemst.InvDt = this.LastDate;
                }

                // Each remembered id, when above 0, is set both on the record and on its combo, so
                // the new entry starts with the previous sale's book, party, agent, transport and
                // driver.
                if (this.LastBookId > 0)
                {
                    Salemst.BookId = this.LastBookId;
                    this.cboBookId.SelectedValue = this.LastBookId;
                }
                if (this.LastAccId > 0)
                {
                    Salemst.AccId = this.LastAccId;
                    this.cboAccId.SelectedValue = this.LastAccId;
                }

                if (this.LastAgentId > 0)
                {
                    Salemst.AgentId = this.LastAgentId;
                    this.cboAgentId.SelectedValue = this.LastAgentId;
                }

                if (this.LastTransportId > 0)
                {
                    Salemst.TransportId = this.LastTransportId;
                    this.cboTransportId.SelectedValue = this.LastTransportId;
                }

                if (this.LastDriverId > 0)
                {
                    Salemst.DriverId = this.LastDriverId;
                    this.cboDriverId.SelectedValue = this.LastDriverId;
                }

                this.Controls["grdAddLessGrid"].Enabled = true;

                // The add/less rows are loaded before AdLsGridSetup, because the setup reads
                // formulas from those rows. Footer totals are then recalculated.
                AdLsTableToGrid();
                AdLsGridSetup();
                this.CallFooterTotal();

                this.txtDueDays.Enabled = false;

                BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);

                this.cboBookId.Focus();

                this.txtDueDays.Enabled = true;
            }
        }

        /// <summary>
        /// Edit unlocks the same areas as insert but keeps the loaded values and defaults, and puts
        /// focus on the invoice number.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            {
                TextCurBal.Enabled = txtTGAmt.Enabled = txtNetAmt.Enabled = TextAddress.Enabled = false;
                txtCurrencyAmt.Enabled = false;

                grdPurc.Enabled = false;
                grdPurc.ReadOnly = false;

                this.Controls["grdAddLessGrid"].Enabled = true;

                BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);

                this.txtInvNo.Focus();
            }

        }
    }
}
