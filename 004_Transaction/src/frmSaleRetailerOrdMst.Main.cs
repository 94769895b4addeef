/*
 * Loads the retailer order screen, lists its orders, binds the chosen or a blank order, and
 * prepares the add and edit modes. On load, the screen hides a set of controls, applies the saved
 * grid and form layouts, and collects the column formulas. It also builds the add/less grid and
 * reads default ids from the newest order of this Entry and Code into the Last* fields.
 * FillViewTable fills TblSaleMst and points nSearchId at its last row, and FilterSaleMst then
 * fetches that order and binds it through the chained binding sources. Insert sets nSearchId to -1
 * to get a blank order, then copies the remembered Last* ids into both the model and the combos.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using MySql.Data.MySqlClient;
using Transaction.Models.SaleMst;

namespace Transaction
{
    /// <summary>
    /// Members the pieces and the designer of the retailer order call and no piece held: load, list, fetch, add/less grid
    /// setup, insert/edit and detail. The screen is frmSaleMst's layout under Code DRSL, so they are written after
    /// frmSaleMst's own (frmSaleMst.Load.cs, frmSaleMst.Validation.cs).
    /// </summary>
    public partial class frmSaleRetailerOrdMst : Liabrary.frmNavigation
    {
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            // A blank navigation field falls back to InvNo.
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "InvNo";
            }
            lblProject.Visible = lblPrinted.Visible = lblCurrency.Visible = lblCurrencyAmt.Visible = lblCurrencyRate.Visible =
            txtCurrencyAmt.Visible = txtCurrencyRate.Visible = cboCostProId.Visible = ColScreenId.Visible =
            ColGradeId.Visible = ColExpDt.Visible = cboCurrencyId.Visible = lbldeliveryfrom.Visible = lblgst.Visible = ColMstRate.Visible = cboFAccId.Visible = false;
            // The bill opening and closing balance labels show only when last-grid data is on.
            lblBillOpBal.Visible = lblCloBal.Visible = lLastGridData;
            ColSrNo.ReadOnly = true;

            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
            BaseClass.CreateFooter(this, grdPurc);
            // Column formulas live in the column Tag, read after the saved layout is applied.
            foreach (DataGridViewColumn dgvc in grdPurc.Columns)
            {
                // Only columns with a non-empty Tag add a (name, data property, formula) entry,
                // and aFormulas is appended to here, not cleared.
                string sFormula = dgvc.Tag.Tostring().Trim();
                if (sFormula != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(dgvc.Name, dgvc.DataPropertyName, sFormula));
                }
            }
            // The add/less grid width is the form width less 289 (744 - 455), so a form 1000 wide
            // gives a grid 711 wide.
            BaseClass.CreateAddLessGrid(this, 280, this.Width - (744 - 455), 113);
            // The grid is found by its control name, so that name must stay grdAddLessGrid.
            grdAdLs = (AddLessGridView)(Controls["grdAddLessGrid"]);
            AdLsGridSetup();
            // Totals are recomputed only while the current cell is in edit mode, so values written
            // to the grid from code do not trigger a recalculation.
            grdAdLs.CellValidated += (s, ev) =>
            {
                if (grdAdLs.IsCurrentCellInEditMode)
                {
                    UpdateAddLessGridValues(grdAdLs.Columns[ev.ColumnIndex].Name, ev.RowIndex);
                    UpdateValues();
                }
            };
            // The grid stays disabled until insert or edit enables it.
            Controls["grdAddLessGrid"].Enabled = false;
            BaseClass.SetFormFromXML(this.Name, this);
            BaseClass.FillRateApp(ColRateApp, colPcs, ColCut, ColQty, ColWeight, null, null, null, null);
            BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "SaleDet", "SaleDetId");
            grdAdLs.TabStop = true;
            // Placing the grid right after cboStatus makes it the next tab stop.
            grdAdLs.TabIndex = cboStatus.TabIndex + 1;
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

            // The newest order of this Entry and Code gives the defaults of the next one.
            using (DataTable dt = new DataTable())
            {
                // Missing ids come back as 0 through isnull; with no earlier order, the Last*
                // fields keep whatever values they already held.
                BaseClass.FillTable(dt, "Select Top 1 isnull(SaleMst.AgentId,0) AgentId, isnull(SaleMst.BookId,0) BookId, isnull(SaleMst.AccId,0) AccId, isnull(SaleMst.TransportId,0) TransportId, isnull(SaleMst.DriverId,0) DriverId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + " Order By SaleId Desc");
                if (dt.Rows.Count > 0)
                {
                    LastAccId = dt.Rows[0]["AccId"].ToInt32();
                    LastBookId = dt.Rows[0]["BookId"].ToInt32();
                    LastAgentId = dt.Rows[0]["AgentId"].ToInt32();
                    LastTransportId = dt.Rows[0]["TransportId"].ToInt32();
                    LastDriverId = dt.Rows[0]["DriverId"].ToInt32();
                }
            }
            // The distributor app's web MySQL (its orders are read by btnDwnloadDistSales), set as frmTransferDistributorAppData sets its own.
            MySqlConnectionStringBuilder oCn = new MySqlConnectionStringBuilder();
            oCn.Server = FileManagement.WebServer;
            oCn.Port = (uint)3306;
            oCn.UserID = FileManagement.GetXMLValue("DISTRIBUTORUSER");
            oCn.Password = FileManagement.GetXMLValue("DISTRIBUTORPASSWORD");
            oCn.Database = "retailsync_MAIN";
            oCn.SslMode = MySqlSslMode.Required;
            oCn.Pooling = false;
            oCn.ConvertZeroDateTime = true;
            // Pooling is off, so each open of connString makes a new connection.
            connString = oCn.ToString();
            // When opened with ParamCombo, the form goes straight to the view and puts the
            // selection on Edit.
            if (ParamCombo != null)
            {
                frmPurcMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
        }

        private void FillViewTable()
        {
            string sBranch = "";
            // Without a current branch, orders of every branch are listed.
            if (GlobalVars.gnBranchId > 0)
            {
                sBranch = " And SaleMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            }
            string sqry = " Select isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr, isnull(SaleMst.TaxType,'') TaxType,"
                + "SaleMst.InvDt InvDt, isnull(AccMst.AccName,'') AccName,isnull(BookMst.AccName,'') BookName, "
                + "isnull(AccMst.MobNo,'') MobNo,isnull(AgentMst.AccName,'') AgentName, "
                + "isnull(SaleMst.CashCredit,'') CashCredit, isnull(SaleMst.Status,'') Status,isnull(SaleMst.Remarks,'') Remarks, isnull(SaleMst.TGAmt,0) GrossAmt,"
                + "isnull(SaleMst.NetAmt,0) NetAmt,isnull(SaleMst.FinalAmt,0) FinalAmt, isnull(CityMst.CityName,'') CityName, isnull(SaleMst.SaleId,0) SaleId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                + " where isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + sBranch + " Order By SaleMst.InvDt, isnull(SaleMst.InvNo,0) ";
            // Rows are ordered by InvDt and then InvNo, so the last row is the latest invoice, and
            // its SaleId becomes nSearchId.
            BaseClass.FillTable(TblSaleMst, sqry);
            if (TblSaleMst.Rows.Count > 0)
            {
                nSearchId = TblSaleMst.Rows[TblSaleMst.Rows.Count - 1]["SaleId"].ToInt32();
            }
        }

        /// <summary>Binds the order nSearchId names (0: the newest listed; below 1 after that: a blank one).</summary>
        protected async Task FilterSaleMst()
        {
            // A zero nSearchId means the last listed order; -1 skips this and leads to a blank
            // order.
            if (nSearchId == 0 && TblSaleMst.Rows.Count > 0)
            {
                nSearchId = TblSaleMst.Rows[TblSaleMst.Rows.Count - 1]["SaleId"].ToInt32();
            }
            // The previous order is kept so a branch mismatch can restore it.
            SaleMst oPrevSalemst = Salemst;
            if (nSearchId > 0)
            {
                Salemst = await SalemstService.Details(nSearchId);
            }
            // A missing order, or an nSearchId below 1, gives a blank order holding one detail
            // row, which in turn holds one sub-detail row.
            if (Salemst == null || nSearchId < 1)
            {
                Salemst = new SaleMst();
                Saledet = new SaleDet();
                SaleSubdet = new SaleSubDet();
                Saledet.SaleSubDet.Add(SaleSubdet);
                Salemst.SaleDet.Add(Saledet);
            }
            // For example, with user branch 2 and order branch 3, an alert shows, the previous
            // order is put back, and the bindings are left untouched; a branch of 0 on either side
            // skips the check.
            if (GlobalVars.gnBranchId > 0 && Salemst.BranchId.ToInt32() > 0 && Salemst.BranchId.ToInt32() != GlobalVars.gnBranchId)
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                Salemst = oPrevSalemst;
                return;
            }
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.Position = -1;
            bindingSource.DataSource = Salemst;
            bindingNavigator.BindingSource = bindingSource;
            // The detail source follows the master's SaleDet, and the sub-detail source follows
            // the current detail row, so both grids track the current order and line.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleDet";
            grdPurc.DataSource = bindingSourceDet;
            if (bindingSourceDet.Count == 0)
            {
                // An empty detail list gets one new row so the grid has a line to edit.
                bindingSourceDet.AddNew();
            }
            try
            {
                bindingSourceSubDet.DataSource = bindingSourceDet;
                bindingSourceSubDet.DataMember = "SaleSubDet";
                grdSubDet.DataSource = bindingSourceSubDet;
                // A blank sub-detail row is added only for an unsaved order (SaleId 0).
                if (bindingSourceSubDet.Count == 0 && Salemst.SaleId == 0)
                {
                    bindingSourceSubDet.AddNew();
                }
            }
            catch (Exception)
            {
            }
            SetSubGrid();
        }

        private void AdLsGridSetup()
        {
            BaseClass.SetAddLessGridFromXML(this.Name, grdAdLs.Name, grdAdLs, null);
            // The list is cleared because setup runs on load and again on each insert.
            aAddLessFormulas.Clear();
            foreach (DataGridViewRow dgvr in grdAdLs.Rows)
            {
                string sField = dgvr.Cells["ColAmount"].Tag.Tostring().Trim();
                string sFormula = dgvr.Cells["ColFormula"].Value.Tostring().Trim();
                if (sFormula != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(sField, sFormula));
                    // When a row's formula is only its own column, such as field Disc with
                    // #ColDisc#, its percent cell is tagged NOCHANGE.
                    if (sFormula == "#Col" + sField + "#")
                    {
                        dgvr.Cells["ColPerc"].Tag = "NOCHANGE";
                    }
                }
            }
        }

        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // Nothing is reset while Save or Cancel is being pressed.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // -1 makes FilterSaleMst bind a blank order.
            nSearchId = -1;
            await FilterSaleMst();
            // Current is the blank order that was just bound.
            SaleMst oMst = (SaleMst)bindingSource.Current;
            lblPrinted.Visible = false;
            txtCurrencyAmt.Enabled = false;
            grdPurc.Enabled = false;
            grdPurc.ReadOnly = false;
            ColSaleChlnDetId.Visible = ColSaleOrdDetId.Visible = false;
            TextCurBal.Enabled = txtTGAmt.Enabled = txtNetAmt.Enabled = TextAddress.Enabled = txtFinalAmt.Enabled = false;
            cboTransportId.SelectedIndex = cboAgentId.SelectedIndex = -1;
            // The first book is picked here, and LastBookId replaces it below when it is positive.
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                oMst.BookId = cboBookId.SelectedValue.ToInt32();
            }
            // With exactly one book, the book combo is left out of the tab order.
            cboBookId.TabStop = cboBookId.Items.Count != 1;
            cboStatus.Text = "P";
            oMst.Status = cboStatus.Text.Tostring();
            cboFromOrdChl.SelectedIndex = 0;
            oMst.FromOrdChl = cboFromOrdChl.Text.Trim();
            cboCashCredit.SelectedIndex = 0;
            oMst.CashCredit = cboCashCredit.Text.Trim();
            cboTaxType.SelectedIndex = 0;
            oMst.TaxType = cboTaxType.Text.Tostring().Trim();
            // LastDate is used only when its year is above 1911, so an unset date leaves the new
            // order's own InvDt.
            if (LastDate.Year > 1911)
            {
                oMst.InvDt = LastDate;
            }
            if (LastBookId > 0)
            {
                oMst.BookId = LastBookId;
                cboBookId.SelectedValue = LastBookId;
            }
            if (LastAccId > 0)
            {
                oMst.AccId = LastAccId;
                cboAccId.SelectedValue = LastAccId;
            }
            if (LastAgentId > 0)
            {
                oMst.AgentId = LastAgentId;
                cboAgentId.SelectedValue = LastAgentId;
            }
            if (LastTransportId > 0)
            {
                oMst.TransportId = LastTransportId;
                cboTransportId.SelectedValue = LastTransportId;
            }
            if (LastDriverId > 0)
            {
                oMst.DriverId = LastDriverId;
                cboDriverId.SelectedValue = LastDriverId;
            }
            Controls["grdAddLessGrid"].Enabled = true;
            // The grid is filled first so that AdLsGridSetup rebuilds aAddLessFormulas for the new
            // order.
            AdLsTableToGrid();
            AdLsGridSetup();
            CallFooterTotal();
            // The saved grid layout is applied again after the blank order is bound.
            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
            cboBookId.Focus();
        }

        /// <summary>
        /// Edit keeps the bound order and its values; unlike insert, it sets no defaults and starts
        /// at the invoice number.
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

        /// <summary>Receipts ("RCPT") adjusted against this bill, for its party.</summary>
        private void frmSaleRetailerOrdMst_Detail_Click(object sender, CancelEventArgs e)
        {
            // Uses the invoice number, its character, Entry, Code and the selected customer id; a
            // blank number or customer becomes 0 through ToInt32.
            BaseClass.GetPayRecDet(this, txtInvNo.Text.ToInt32(), txtInvChr.Text.Tostring().Trim(), Entry, Code, "RCPT", cboAccId.SelectedValue.ToInt32());
        }
    }
}
