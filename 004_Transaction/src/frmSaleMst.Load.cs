/*
 * Sets up the sale-entry form and loads its records, then prepares header defaults for new
 * entries. Load arranges the grids, builds formula lists from the column tags and the add/less
 * rows, and remembers the header values of the last saved sale. FillViewTable fills TblSaleMst and
 * picks the newest SaleId. FilterSaleMst then loads that record through SalemstService and binds
 * it as a master, detail and sub-detail chain. InsertAfter forces a blank record by setting
 * nSearchId to -1, then fills it with defaults and the remembered values. EditAfter only switches
 * controls into edit mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Threading.Tasks;
using Liabrary;
using System.ComponentModel;
using Transaction.Models.Services;
using System.Transactions;
using System.Data.SqlClient;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmSaleMst : frmNavigation
    {
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            // Records are navigated by invoice number unless a navigation field was already
            // supplied.
            if (Extension.Tostring(NavigationField).Trim() == "")
            {
                NavigationField = "InvNo";
            }
            // Param_NewInstance falls back to Code, but only when Code is non-empty.
            if (Extension.Tostring(Param_NewInstance).Trim() == "" && Code != "")
            {
                Param_NewInstance = Code;
            }

            lblProject.Visible = lblPrinted.Visible = lblCurrency.Visible = lblCurrencyAmt.Visible = lblCurrencyRate.Visible =
            txtCurrencyAmt.Visible = txtCurrencyRate.Visible = cboCostProId.Visible = ColScreenId.Visible =
            ColGradeId.Visible = ColExpDt.Visible = ColPkgDt.Visible = ColPExpDt.Visible = cboCurrencyId.Visible = lbldeliveryfrom.Visible = lblgst.Visible = ColMstRate.Visible = cboFAccId.Visible = false;
            // The opening and closing balance labels appear only when lLastGridData is set.
            if (lLastGridData)
            { lblBillOpBal.Visible = lblCloBal.Visible = true; }
            else
            { lblBillOpBal.Visible = lblCloBal.Visible = false; }
            ColSrNo.ReadOnly = true;
            // With no invoice number loaded, the four party combos and the book combo start with
            // nothing selected.
            if (Extension.ToInt32(txtInvNo.Text) == 0)
            {
                cboAccId.SelectedIndex = cboBookId.SelectedIndex = cboAgentId.SelectedIndex = cboTransportId.SelectedIndex = cboHasteId.SelectedIndex = -1;
            }
            // The grid layout must be loaded from XML before the loop below reads each column's
            // Tag.
            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
            BaseClass.CreateFooter(this, grdPurc);
            // A column whose Tag holds text counts as a formula column and is stored as (column
            // name, bound property, formula); blank tags are skipped.
            foreach (DataGridViewColumn dgvc in grdPurc.Columns)
            {
                string sFormula = Extension.Tostring(dgvc.Tag).Trim();
                if (sFormula != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(dgvc.Name, dgvc.DataPropertyName, sFormula));
                }
            }
            // The add/less grid width follows the form width, so a form 1000 pixels wide gives
            // 1000 - 289 = 711.
            int nGridW = this.Width - (744 - 455);

            BaseClass.CreateAddLessGrid(this, 280, nGridW, 113);
            // The add/less grid is created under the name grdAddLessGrid, and other methods find
            // it again through that key in Controls.
            grdAdLs = (AddLessGridView)(Controls["grdAddLessGrid"]);
            AdLsGridSetup();

            grdAdLs.KeyDown += new KeyEventHandler(grdAdLs_KeyDown);
            grdAdLs.CellValidated += new DataGridViewCellEventHandler(grdAdLs_CellValidated);
            // The add/less grid stays disabled until an insert or edit turns it on.
            Controls["grdAddLessGrid"].Enabled = false;
            BaseClass.SetFormFromXML(this.Name, this);
            BaseClass.FillRateApp(ColRateApp, colPcs, ColCut, ColQty, ColWeight, null, null, null, null);
            // Rate-application choices are filled from the piece, cut, quantity and weight
            // columns, then linked to the SaleDet table keyed by SaleDetId.
            BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "SaleDet", "SaleDetId");

            grdAdLs.TabStop = true;
            // Tabbing moves into the add/less grid straight after the status combo.
            grdAdLs.TabIndex = cboStatus.TabIndex + 1;
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

            using (DataTable dt = new DataTable())
            {
                string saleQry;
                // Reads the most recent saved sale (highest SaleId) for this Entry and Code, with
                // nulls turned into zero.
                saleQry = @"Select Top 1 isnull(SaleMst.AgentId,0) AgentId, isnull(SaleMst.BookId,0) BookId,  isnull(SaleMst.AccId,0) AccId, isnull(SaleMst.TransportId,0) TransportId, isnull(SaleMst.StationId,0) StationId,isnull(SaleMst.DriverId,0) DriverId,  isnull(SaleMst.VehicleId,0) VehicleId, isnull(SaleMst.TcsPer,0) TcsPer  From " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry,"C") + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code,"C") + " Order By SaleId Desc";
                BaseClass.FillTable(dt, saleQry);
                // With no earlier sale the Last fields are left as they were, and InsertAfter
                // skips any that are not above zero.
                if (dt.Rows.Count > 0)
                {
                    LastAccId = Extension.ToInt32(dt.Rows[0]["AccId"]);
                    LastBookId = Extension.ToInt32(dt.Rows[0]["BookId"]);
                    LastAgentId = Extension.ToInt32(dt.Rows[0]["AgentId"]);
                    LastTransportId = Extension.ToInt32(dt.Rows[0]["TransportId"]);
                    LastDriverId = Extension.ToInt32(dt.Rows[0]["DriverId"]);

                }
            }

            // When the form is opened with a ParamCombo, the view is shown at once and the Edit
            // button is selected instead of Add.
            if (ParamCombo != null)
            {                
                frmPurcMst_View_Click(null, null);                
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();


            }
            // When a branch is active, the book combo is reloaded with only sales and income
            // accounts of that branch, sorted by name; the same query is stored in SQLQuery.
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
            {
                string sBranchLimit = "";
                if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
                {
                    sBranchLimit = " And AM.BranchId = " + GlobalVars.gnBranchId.ToString();
                }
                DataTable dtPro = new DataTable();
                string strPro = " Select  AM.AccName as BookName,AM.AccId as BookId,AM.ApplyTcs as ApplyTcs, AM.ApplyGrSrNo as ApplyGrSrNo, isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr, isnull(AM.IsDnd,'') IsDnd," +
                    "isnull(AM.BookChr,'') BookChr,isnull(AM.RdUrd,'') RdUrd, isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.TaxType,'') TaxType" +
                " from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM where AM.AccType in ('SALES BOOK','INCOME')" + sBranchLimit + " order by AM.AccName";
                BaseClass.FillTable(dtPro, strPro);
                cboBookId.DataSource = dtPro;
                cboBookId.DisplayMember = "BookName";
                cboBookId.ValueMember = "BookId";
                List<string> lstQry = new List<string>();
                lstQry.Add(strPro);
                cboBookId.SQLQuery = lstQry;
            }

            using (DataTable dt = new DataTable())
            {
                // If any sale has a net amount but no final amount, each sale whose FinalAmt is
                // zero or null gets FinalAmt set to its NetAmt.
                string SQry = " Select * from " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(NetAmt,0) > 0 And isnull(FinalAmt,0) = 0 ";
                BaseClass.FillTable(dt, SQry);
                if (dt.Rows.Count > 0)
                {
                    BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set FinalAmt = isnull(NetAmt,0)  where isnull(FinalAmt,0) = 0 ");
                }
            }
        }

        /// <summary>
        /// Fills TblSaleMst with one row per sale for this Entry, joined to the party, book, agent,
        /// city and transport names, ordered by date and then invoice number.
        /// </summary>
        private void FillViewTable()
        {
            string s = "";
            // A positive branch id limits the list to that branch's sales.
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
            {
                s = " And SaleMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            }
            // Rows whose Code is either this form's Code or 'FCSL' are both listed.
            string sqry = " Select isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr, isnull(SaleMst.TaxType,'') TaxType,"
                + "SaleMst.InvDt InvDt, isnull(AccMst.AccName,'') AccName,isnull(BookMst.AccName,'') BookName,isnull(SaleMst.ChallanNo,'') ChallanNos, " 
                + "isnull(AccMst.MobNo,'') MobNo,isnull(AgentMst.AccName,'') AgentName,isnull(SaleMst.orderNo,'') OrdNos, isnull(SaleMst.TaxType,'') TaxType, "
                + "isnull(TransportMst.TransportName,'') Transport,isnull(SaleMst.LrNo,'') LrNo,convert(varchar(10),SaleMst.LrDt,3) LrDt," 
                + "isnull(SaleMst.CashCredit,'') CashCredit,isnull(SaleMst.LocalOgs,'') LocalOgs, "
                + "isnull(SaleMst.Status,'') Status,isnull(SaleMst.Remarks,'') Remarks, isnull(SaleMst.TGAmt,0) GrossAmt, isnull(SaleMst.BillOpBal,0) BillOpBal,"
                + "isnull(SaleMst.NetAmt,0) NetAmt,isnull(SaleMst.FinalAmt,0) FinalAmt, isnull(CityMst.CityName,'') CityName, isnull(SaleMst.SaleId,0) SaleId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " 
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst " 
                + " on AccMst.AccId = SaleMst.AccId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst "
                + " on BookMst.AccId = SaleMst.BookId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst "
                + " on AgentMst.AccId = SaleMst.AgentId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst "
                + " on CityMst.CityId = AccMst.CityId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst "
                + " on TransportMst.TransportId = SaleMst.TransportId "
                + " where isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry,"C") + " And isnull(SaleMst.Code,'') in (" + BaseClass.v2c(Code,"C") + ",'FCSL') " + s +" Order By SaleMst.InvDt, isnull(SaleMst.InvNo,0) ";
            BaseClass.FillTable(TblSaleMst, sqry);

            // The last row is the newest by date, so its SaleId becomes the record to show; an
            // empty table leaves nSearchId unchanged.
            int LastRowindex = TblSaleMst.Rows.Count - 1;
            if (LastRowindex > -1)
            {
                nSearchId = Extension.ToInt32(TblSaleMst.Rows[LastRowindex]["SaleId"]);
            }
        }

        /// <summary>
        /// Chooses the record from nSearchId: zero means the newest row of TblSaleMst, a positive
        /// id is loaded through the service, and -1 produces a blank record.
        /// </summary>
        protected async Task FilterSaleMst()
        {
            if (nSearchId == 0)
            {
                int LastRowindex = TblSaleMst.Rows.Count - 1;
                if (LastRowindex > -1)
                {
                    nSearchId = Extension.ToInt32(TblSaleMst.Rows[LastRowindex]["SaleId"]);
                }
            }
            // The shown record is kept so a branch mismatch can restore it without rebinding.
            SaleMst oPrevSalemst = Salemst;
            if (nSearchId > 0)
            {
                Salemst = await SalemstService.Details(nSearchId);
            }
            // A failed lookup or a non-positive id gives a new sale holding one empty detail line,
            // which in turn holds one empty sub-detail.
            if (Salemst == null || nSearchId < 1)
            {
                Salemst = new SaleMst();
                Saledet = new SaleDet();
                SaleSubdet = new SaleSubDet();
                Saledet.SaleSubDet.Add(SaleSubdet);
                Salemst.SaleDet.Add(Saledet);                
            }
            // A record from another branch is refused only when both the current branch and the
            // record's branch are set.
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0 && Salemst != null && Extension.ToInt32(Salemst.BranchId) > 0)
            {
                if (Extension.ToInt32(Salemst.BranchId) != Extension.ToInt32(GlobalVars.gnBranchId))
                {
                    MessageBox.Show("Branch differ", "Alert Message!");
                    Salemst = oPrevSalemst;
                    return;
                }
            }
            // All three positions are reset before the data sources change.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.Position = -1;

            bindingSource.DataSource = Salemst;
            bindingNavigator.BindingSource = bindingSource;

            // The detail source is bound to the master source through the SaleDet member, so the
            // grid follows the current master record.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleDet";
            grdPurc.DataSource = bindingSourceDet;


            // The detail grid always has at least one line to type into.
            if (bindingSourceDet.Count == 0)
            {
                bindingSourceDet.AddNew();
            }

            try
            {
                // The sub-detail source hangs off the current detail line in the same way.
                bindingSourceSubDet.DataSource = bindingSourceDet;
                bindingSourceSubDet.DataMember = "SaleSubDet";
                grdSubDet.DataSource = bindingSourceSubDet;

                // An empty sub-detail line is added only for an unsaved sale (SaleId 0); a saved
                // sale with no sub-details stays empty.
                if (bindingSourceSubDet.Count == 0)
                {
                    if (Extension.ToInt32(Salemst.SaleId) == 0)
                    {
                        bindingSourceSubDet.AddNew();
                    }
                }
            }
            catch (Exception)
            {

            }
            SetSubGrid();
        }

        /// <summary>
        /// Reloads the add/less grid layout and rebuilds aAddLessFormulas as (field from the
        /// ColAmount tag, formula from ColFormula) for every row with a formula.
        /// </summary>
        private void AdLsGridSetup()
        {
            BaseClass.SetAddLessGridFromXML(this.Name, grdAdLs.Name, grdAdLs, null);
            aAddLessFormulas.Clear();
            foreach (DataGridViewRow dgvr in grdAdLs.Rows)
            {
                string sField = Extension.Tostring(dgvr.Cells["ColAmount"].Tag).Trim();
                string sFormula = Extension.Tostring(dgvr.Cells["ColFormula"].Value).Trim();
                if (sFormula != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(sField, sFormula));
                    // A row whose formula only names its own column, such as "#ColFreight#" for
                    // field Freight, has its percent cell tagged NOCHANGE.
                    string s = "#Col" + sField + "#";
                    if (sFormula == s)
                    {
                        dgvr.Cells["ColPerc"].Tag = "NOCHANGE";
                    }
                }
            }

        }

        private void grdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Recalculation runs only for edits made by the user: first the edited add/less row,
            // then the form totals that depend on it.
            if (grdAdLs.IsCurrentCellInEditMode)
            {
                UpdateAddLessGridValues(grdAdLs.Columns[e.ColumnIndex].Name, e.RowIndex);
                UpdateValues();
            }
        }

        private void grdAdLs_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape clears the add/less selection and moves focus to the TCS percent box.
            if (e.KeyCode == Keys.Escape && bindingNavigator.Items.Count > 0)
            {
                if (Controls["grdAddLessGrid"] != null)
                {
                    ((AddLessGridView)(Controls["grdAddLessGrid"])).ClearSelection();
                }
                txtTCSPer.Focus();
            }
        }

        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // Nothing happens while Save or Cancel is checked on the navigator.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // -1 makes FilterSaleMst build a blank record instead of loading one.
            nSearchId = -1;
            await FilterSaleMst();
            lblPrinted.Visible = false;
            txtCurrencyAmt.Enabled = false;
            grdPurc.Enabled = false;
            grdPurc.ReadOnly = false;
            ColSaleChlnDetId.Visible = false;
            ColSaleOrdDetId.Visible = false;
            TextCurBal.Enabled = txtTGAmt.Enabled = txtNetAmt.Enabled = TextAddress.Enabled = txtFinalAmt.Enabled = false;

            cboTransportId.SelectedIndex = cboAgentId.SelectedIndex = -1;

            // The first book is selected and also written into the bound SaleMst.
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BookId = Extension.ToInt32(cboBookId.SelectedValue);
            }
            // With exactly one book there is nothing to choose, so Tab skips the book combo.
            if (cboBookId.Items.Count == 1)
            {
                cboBookId.TabStop = false;
            }
            else
            {
                cboBookId.TabStop = true;
            }

            // New sales start with status "P" and the first entry of the from-order/challan,
            // cash/credit and tax-type combos, each mirrored into the current SaleMst.
            cboStatus.Text = "P";
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Status = Extension.Tostring(cboStatus.Text);

            cboFromOrdChl.SelectedIndex = 0;
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).FromOrdChl = cboFromOrdChl.Text.Trim();
            cboCashCredit.SelectedIndex = 0;
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).CashCredit = cboCashCredit.Text.Trim();
            cboTaxType.SelectedIndex = 0;
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TaxType = Extension.Tostring(cboTaxType.Text).Trim();

            // LastDate is applied only when its year is above 1911; otherwise InvDt keeps the
            // value the new SaleMst was created with.
            if (LastDate.Year > 1911)
            {
                ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvDt = LastDate;
            }
            // Remembered values from the last saved sale are applied after the defaults above, so
            // a remembered book replaces the first book.
            if (LastBookId > 0)
            {
                ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BookId = LastBookId;
                cboBookId.SelectedValue = LastBookId;
            }
            if (LastAccId > 0)
            {
                ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AccId = LastAccId;
                cboAccId.SelectedValue = LastAccId;
            }
            if (LastAgentId > 0)
            {
                ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AgentId = LastAgentId;
                cboAgentId.SelectedValue = LastAgentId;
            }
            if (LastTransportId > 0)
            {
                ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TransportId = LastTransportId;
                cboTransportId.SelectedValue = LastTransportId;
            }
            if (LastDriverId > 0)
            {
                ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).DriverId = LastDriverId;
                cboDriverId.SelectedValue = LastDriverId;
            }


            // The add/less rows are filled from their table before AdLsGridSetup reads their
            // formulas, and the footer totals are recalculated afterwards.
            this.Controls["grdAddLessGrid"].Enabled = true;
            AdLsTableToGrid();
            AdLsGridSetup();
            CallFooterTotal();
            txtDueDays.Enabled = false;

            // The grid layout is reapplied after the rebinding done by FilterSaleMst.
            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);

            cboBookId.Focus();
            txtDueDays.Enabled = true;
        }

        /// <summary>
        /// Editing keeps the loaded record and switches only the controls: the detail grid is
        /// disabled, the add/less grid is enabled and the computed fields are locked.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            txtCurrencyAmt.Enabled = false;
            grdPurc.Enabled = false;
            grdPurc.ReadOnly = false;

            Controls["grdAddLessGrid"].Enabled = true;
            TextCurBal.Enabled = txtTGAmt.Enabled = txtNetAmt.Enabled = TextAddress.Enabled = false;
            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
            txtInvNo.Focus();
        }
    }
}
