/*
 * Loads a purchase record into the form's bindings and sets up its controls for insert and edit.
 * FilterPurcMst picks the record: the last row of TblPurcMst, one fetched by id, or a new PurcMst
 * with one PurcDet. It rejects records from another branch, then binds the header and the detail
 * grid. The insert handler forces a new record, fills in defaults and remembered Last* values,
 * then rebuilds the add/less grid. Several handlers do nothing while the navigator's Save or
 * Cancel button is checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Liabrary;
using Transaction.Models.PurcMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmPurcMst : frmNavigation
    {
        #region Methods

        /// <summary>
        /// nSearchId picks the record: 0 means the last row of TblPurcMst, a positive id is fetched
        /// from PurcmstService, and a negative id (set by the insert handler) gives a fresh record.
        /// </summary>
        protected async Task FilterPurcMst()
        {
            if (nSearchId == 0)
            {
                // Example: with 5 rows, r is 4 and nSearchId becomes that row's PurcId. An empty
                // table gives r = -1 and leaves nSearchId at 0, so a new record is built below.
                int r = TblPurcMst.Rows.Count - 1;
                if (r > -1)
                {
                    nSearchId = TblPurcMst.Rows[r]["PurcId"].ToInt32();
                }
            }
            // Kept so the earlier record can be put back if the branch check rejects the loaded
            // one.
            PurcMst oPrevPurcmst = Purcmst;
            if (nSearchId > 0)
            {
                Purcmst = await PurcmstService.Details(nSearchId);
            }

            // Covers both a lookup that returned null and an id below 1. The new master gets one
            // PurcDet row, which is also kept in Purcdet.
            if (Purcmst == null || nSearchId < 1)
            {
                Purcmst = new PurcMst();
                Purcdet = new PurcDet();
                Purcmst.PurcDet.Add(Purcdet);
            }

            // Checked only when both the global branch and the record's branch are positive. A
            // record with BranchId zero or less always passes.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && Purcmst != null && Purcmst.BranchId.ToInt32() > 0 && Purcmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                // Only the field is restored; the binding sources are not touched, so the grid
                // keeps showing the earlier record.
                Purcmst = oPrevPurcmst;
                return;
            }

            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = Purcmst;
            bindingNavigator.BindingSource = bindingSource;

            // Chaining the detail source to the master source with DataMember "PurcDet" makes the
            // grid follow the current master's PurcDet list.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcDet";
            grdPurc.DataSource = bindingSourceDet;
        }

        private void grdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped while Save or Cancel is checked, so cell validation during those actions
            // does not recompute totals.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // Only an edit made in the cell recalculates that add/less row and then the form
            // totals, in that order.
            if (grdAdLs.IsCurrentCellInEditMode)
            {
                UpdateAddLessGridValues(grdAdLs.Columns[e.ColumnIndex].Name, e.RowIndex);
                UpdateValues();
            }
        }

        private void grdAdLs_KeyDown(object sender, KeyEventArgs e)
        {
            // Guards the Items["btnSave"] lookups below against a navigator that has no items.
            if (bindingNavigator.Items.Count > 0)
            {
                if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                    return;

                if (e.KeyCode == Keys.Escape && bindingNavigator.Items.Count > 0)
                {
                    if (Controls["grdAddLessGrid"] != null)
                    {
                        (Controls["grdAddLessGrid"] as AddLessGridView).ClearSelection();
                    }
                    txtTdsOnNetAmt.Focus();
                }
            }
        }

        #endregion Methods

        #region Function Region

        /// <summary>
        /// Loads the grid layout from XML by form and grid name. It then rebuilds aAddLessFormulas
        /// from every row with a non-blank formula, pairing the code in the ColAmount cell's Tag
        /// with that formula.
        /// </summary>
        private void AdLsGridSetup()
        {
            BaseClass.SetAddLessGridFromXML(Name, grdAdLs.Name, grdAdLs, null);

            aAddLessFormulas.Clear();
            foreach (DataGridViewRow dr in grdAdLs.Rows)
            {
                string sCode = dr.Cells["ColAmount"].Tag.Tostring().Trim();
                string sFormula = dr.Cells["ColFormula"].Value.Tostring().Trim();

                if (sFormula != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(sCode, sFormula));
                    // A formula that refers only to its own column, e.g. code "05" with formula
                    // "#Col05#", marks that row's ColPerc Tag as "NOCHANGE".
                    string FormulaBlankTest = "#Col" + sCode + "#";
                    if (sFormula == FormulaBlankTest)
                    {
                        dr.Cells["ColPerc"].Tag = "NOCHANGE";
                    }
                }
            }
        }

        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // With -1, FilterPurcMst skips both the last-row fallback and the service lookup and
            // builds a new record.
            nSearchId = -1;
            await FilterPurcMst();

            grdPurc.AllowUserToAddRows = true;
            
            ColItemCode.ReadOnly = colItemId.ReadOnly = colPcs.ReadOnly = ColCut.ReadOnly = ColWeight.ReadOnly = false;

            // GST TAB 
            txtCurrencyAmt.Enabled = false;
            grdPurc.ReadOnly = false;
            // The detail grid stays disabled until cboFromOrdChl_Leave turns it on for DIRECT
            // entry.
            grdPurc.Enabled = false;
            txtFinalAmt.Enabled = TextAddress.Enabled = txtNetAmt.Enabled = txtTGAmt.Enabled = TextCurBal.Enabled = false;

            // Each default is set on the control and also on the current PurcMst, so the bound
            // record holds it right away.
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                (bindingSource.Current as PurcMst).BookId = cboBookId.SelectedValue.ToInt32();
            }
            // With only one book there is nothing to choose, so Tab skips the combo.
            if (cboBookId.Items.Count == 1)
                cboBookId.TabStop = false;
            else
                cboBookId.TabStop = true;
            cboStatus.Text = "P";
            (bindingSource.Current as PurcMst).Status = "P";
            txtIsRcm.Text = "N";
            (bindingSource.Current as PurcMst).IsRcm = "N";
            txtTdsOnNetAmt.Text = "Y";
            (bindingSource.Current as PurcMst).TdsOnNetAmt = "Y";
            cboFromOrdChl.SelectedIndex = 0;
            cboLocalOgs.SelectedIndex = 0;
            cboCashCredit.SelectedIndex = 0;
            (bindingSource.Current as PurcMst).FromOrdChl = cboFromOrdChl.Text.Trim();
            (bindingSource.Current as PurcMst).LocalOgs = cboLocalOgs.Text.Trim();
            (bindingSource.Current as PurcMst).CashCredit = cboCashCredit.Text.Trim();

            // LastDate is applied only when its year is after 1911, so a default DateTime (year 1)
            // is never copied.
            if (LastDate.Year > 1911)
            {
                (bindingSource.Current as PurcMst).SerialDt = LastDate;
            }

            // The remembered Last* ids override the defaults above; a value of zero or less leaves
            // the default in place.
            if (LastBookId > 0)
            {
                cboBookId.SelectedValue = LastBookId;
                (bindingSource.Current as PurcMst).BookId = LastBookId;
            }

            if (LastAccId > 0)
            {
                cboAccId.SelectedValue = LastAccId;
                (bindingSource.Current as PurcMst).AccId = LastAccId;
            }

            if (LastCurrencyId > 0)
            {
                cboCurrencyId.SelectedValue = LastCurrencyId;
                (bindingSource.Current as PurcMst).CurrencyId = LastCurrencyId;
            }

            if (LastAgentId > 0)
            {
                cboAgentId.SelectedValue = LastAgentId;
                (bindingSource.Current as PurcMst).AgentId = LastAgentId;
            }

            if (LastTransportId > 0)
            {
                cboTransportId.SelectedValue = LastTransportId;
                (bindingSource.Current as PurcMst).TransportId = LastTransportId;
            }
            
            // The add/less grid is refilled and its formulas re-read before the footer totals are
            // computed from them.
            Controls["grdAddLessGrid"].Enabled = true;
            AdLsTableToGrid();
            AdLsGridSetup();
            CallFooterTotal();
            cboBookId.Focus();
        }

        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            // GST TAB 
            txtCurrencyAmt.Enabled = false;

            // PURC ADD LESS
            grdPurc.ReadOnly = false;
            grdPurc.Enabled = false;

            txtFinalAmt.Enabled = TextAddress.Enabled = txtNetAmt.Enabled = txtTGAmt.Enabled = TextCurBal.Enabled = false;
            Controls["grdAddLessGrid"].Enabled = true;

            // In edit mode a DIRECT record allows new detail rows. For other sources
            // AllowUserToAddRows keeps whatever value it already had.
            if (cboFromOrdChl.Text.Trim().ToUpper() == "DIRECT")
            {
                grdPurc.AllowUserToAddRows = true;
            }

            // When no rows can be added, the book, account and serial fields and the item, pcs,
            // cut and weight columns are locked.
            if (!grdPurc.AllowUserToAddRows)
            {
                cboBookId.Enabled = cboAccId.Enabled = txtSerialChr.Enabled = txtSerialDt.Enabled = txtSerialNo.Enabled = false;
                
                ColItemCode.ReadOnly = colItemId.ReadOnly = colPcs.ReadOnly = true;
                ColCut.ReadOnly = ColWeight.ReadOnly = true;
            }
            else
            {
                ColItemCode.ReadOnly = colItemId.ReadOnly = colPcs.ReadOnly = false;
                ColCut.ReadOnly = ColWeight.ReadOnly = false;
            }

            txtSerialNo.Focus();
        }

        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // DIRECT turns on manual grid entry. ORDER and CHALLAN list source documents, using
            // the approval variants when GlobalVars.IsApprove is "Y" or "N".
            if (cboFromOrdChl.Text.Trim().ToUpper() == "DIRECT")
            {
                grdPurc.Enabled = true;
                grdPurc.AllowUserToAddRows = true;
                grdPurc.Focus();
            }
            else if (cboFromOrdChl.Text.Trim().ToUpper() == "ORDER")
            {
                if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
                    ListFromOrderApproval();
                else
                    ListFromOrder();
            }
            else if (cboFromOrdChl.Enabled && cboFromOrdChl.Text.Trim().ToUpper() == "CHALLAN")
            {
                // CHALLAN is handled only while the combo is enabled, and it disables the grid
                // before the list is shown.
                grdPurc.Enabled = false;
                if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
                    ListFromChallanApproval();
                else
                    ListFromChallan();
            }
        }

        #endregion Function Region
    }
}
