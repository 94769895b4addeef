/*
 * Drives the sale form's serial-number sub-grid, its add-less grid and the control states set
 * after Insert and Edit. In the ProdNo column, F2 lists unsold purchase and purchase-challan
 * serials for the item in the current grdPurc row, and the chosen one fills the sub-grid row.
 * Validating a cell renumbers SrNo, copies the count of numbered rows into the item's Pcs and, for
 * ProdNo, rejects a serial already used for the same item on another sale row. Escape joins the
 * serials into the item's SubString, hides the sub-grid and hands focus back to grdPurc. Insert
 * fills defaults from the Last* fields and rebuilds the add-less grid; Edit only sets control
 * states.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using Liabrary;
using Transaction.Models.SaleMst;
using Microsoft.Data.SqlClient;
using System.Transactions;

namespace Transaction
{
    public partial class frmSaleBrcdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Opens the serial picker only for F2 in the ProdNo column and only when grdPurc has a
        /// current row, because the list is limited to that row's item.
        /// </summary>
        private void grdSubDet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && this.grdSubDet.CurrentCell.OwningColumn.Name == "ProdNo"
            && this.grdPurc.CurrentRow != null)
            {
                int intItemId = this.grdPurc.CurrentRow.Cells[this.ColItemId.Name].Value.ToInt32();
                // Unions two sources into one list. The first is purchase sub-detail rows that no
                // SaleSubDet references. The second is purchase-challan sub-detail rows that
                // neither SaleSubDet nor SaleChlnSubDet references. Each branch returns 0 for the
                // other source's id, so a picked row shows where it came from. The item id goes
                // into the SQL text as an integer.
                frmSelectionList frmSelectionList = new frmSelectionList("" +
                                " select A.ProdNo,A.Remarks,A.PurcSubDetId,A.PurcChlnSubDetId From ( " +
                                  " Select isnull( PurcSubDet.ProdNo,'') ProdNo, isnull( PurcSubDet.Remarks,'') Remarks, isnull(PurcSubdet.PurcSubDetId,0) PurcSubDetId,0 PurcChlnSubDetId " +
                                  " From " + GlobalVars.gCurDatabase + ".dbo.PurcSubDet " +
                                  " left join " + GlobalVars.gCurDatabase + ".dbo.SaleSubDet on SaleSubDet.PurcSubDetId = PurcSubDet.PurcSubDetId" +
                                  " left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcDetId = PurcSubDet.PurcDetId" +
                                  " where isnull(SaleSubDet.PurcSubDetId,0) = 0 " +
                                  " and isnull(PurcDet.ItemId,0) =  " + intItemId + " " +
                                  " Union All " +
                                  " Select isnull( PurcChlnSubDet.ProdNo,'') ProdNo, isnull( PurcChlnSubDet.Remarks,'') Remarks,0 PurcSubDetId, isnull(PurcChlnSubdet.PurcChlnSubdetId,0) PurcChlnSubDetId " +
                                  " From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnSubDet" +
                                  " left join " + GlobalVars.gCurDatabase + ".dbo.SaleSubDet on SaleSubDet.PurcChlnSubDetId = PurcChlnSubDet.PurcChlnSubDetId" +
                                  " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnSubDet on SaleChlnSubDet.PurcChlnSubDetId = PurcChlnSubDet.PurcChlnSubDetId" +
                                  " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = PurcChlnSubDet.PurcChlnDetId " +
                                  " where isnull(SaleSubDet.PurcChlnSubDetId,0) = 0 " +
                                  " And isnull(SaleChlnSubDet.PurcChlnSubDetId,0) = 0 " +
                                  " and isnull(PurcChlnDet.ItemId,0) =  " + intItemId + ") A " +
                                  " order by A.ProdNo ",
                                    this.Name, Code, this.grdSubDet.CurrentCell.OwningColumn.Name);
                // The picker is modal, so Result is read only after it closes.
                frmSelectionList.ShowDialog();

                // When the picker returns several rows, only the first one is used.
                if (frmSelectionList.Result != null && frmSelectionList.Result.Count > 0)
                {

                    // SrNo follows the grid position, so the third row gets 3.
                    this.grdSubDet.CurrentRow.Cells["SrNo"].Value = this.grdSubDet.CurrentRow.Index + 1;
                    this.grdSubDet.CurrentRow.Cells["ProdNo"].Value = frmSelectionList.Result[0]["ProdNo"].Tostring().Trim();
                    this.grdSubDet.CurrentRow.Cells["Remarks"].Value = frmSelectionList.Result[0]["Remarks"].Tostring().Trim();
                    // The id of the source that supplied the serial is written and the other id
                    // cell is cleared.
                    if (frmSelectionList.Result[0]["PurcSubDetId"].ToInt32() > 0)
                    {
                        this.grdSubDet.CurrentRow.Cells["PurcSubDetId"].Value = frmSelectionList.Result[0]["PurcSubDetId"].ToString().v2c("N");
                        this.grdSubDet.CurrentRow.Cells["PurcChlnSubDetId"].Value = null;
                    }
                    // This check runs separately from the one above. Because the query gives each
                    // row a zero for one of the two ids, at most one branch writes.
                    if (frmSelectionList.Result[0]["PurcChlnSubDetId"].ToInt32() > 0)
                    {
                        this.grdSubDet.CurrentRow.Cells["PurcChlnSubDetId"].Value = frmSelectionList.Result[0]["PurcChlnSubDetId"].ToString().v2c("N");
                        this.grdSubDet.CurrentRow.Cells["PurcSubDetId"].Value = null;
                    }
                }
            }
        }

        /// <summary>
        /// Empty handler with no effect on row entry.
        /// </summary>
        private void grdSubDet_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// The work runs only while the cell is still in edit mode, so moving focus without editing
        /// changes nothing.
        /// </summary>
        private void grdSubDet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (this.grdSubDet.IsCurrentCellInEditMode)
            {
                // Only a zero or blank SrNo is filled, so rows that already have a number keep it.
                if (this.grdSubDet.CurrentRow.Cells["SrNo"].Value.ToInt32() == 0)
                {
                    this.grdSubDet.CurrentRow.Cells["SrNo"].Value = this.grdSubDet.CurrentRow.Index + 1;
                }
                // Counts the sub-grid rows that have a positive SrNo and writes that count to the
                // current item row's Pcs. For example, three numbered serials give Pcs 3.
                int intRowCount = this.grdSubDet.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["SrNo"].Value.ToInt32() > 0).Count();
                this.grdPurc.CurrentRow.Cells[this.ColPcs.Name].Value = intRowCount.ToDouble();

                // The duplicate check and the automatic tabbing apply only to the ProdNo column.
                if (this.grdSubDet.Columns[e.ColumnIndex].Name == "ProdNo")
                {
                    if (this.bindingSourceSubDet.Current != null)
                    {
                        // The current row's own SaleSubDetId is left out of the search, so an
                        // unchanged serial on a saved row does not match itself.
                        int intSaleSubDetId = ((SaleSubDet)this.bindingSourceSubDet.Current).SaleSubDetId.ToInt32();
                        string strProdNo = this.grdSubDet.CurrentRow.Cells["ProdNo"].Value.Tostring().Trim();
                        // A serial counts as a duplicate only within the same item. The same text
                        // under another ItemId is allowed.
                        int intItemId = ((SaleDet)this.bindingSourceDet.Current).ItemId.ToInt32();
                        if (strProdNo != "")
                        {
                            using (DataTable dt = new DataTable())
                            {
                                string strSql = "Select isnull(SaleMst.InvNo,0) InvNo" +
                                    " from " + GlobalVars.gCurDatabase + ".dbo.SaleSubDet" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleDetId = SaleSubDet.SaleDetId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId" +
                                    " Where isnull(SaleSubDet.ProdNo,'') = " + strProdNo.v2c("C") +
                                    " And isnull(SaleDet.ItemId,0) = " + intItemId +
                                    " And isnull(SaleSubDet.SaleSubDetId,0) <> " + intSaleSubDetId;
                                BaseClass.FillTable(dt, strSql);
                                // Shows the invoice number of the first match, and the return
                                // skips the two TABs below so focus stays on the bad serial.
                                if (dt.Rows.Count > 0)
                                {
                                    MessageBox.Show("This ProdNo already Exists in Bill  Noj : " + dt.Rows[0]["InvNo"].Tostring() + "");
                                    return;
                                }
                            }
                        }
                    }
                    // Two TABs move focus forward two cells from the validated ProdNo cell.
                    SendKeys.Send("{TAB}");
                    SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// Character 27 is Escape, which closes the sub-grid.
        /// </summary>
        private void grdSubDet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                if (this.grdPurc.CurrentRow != null)
                {
                    // Builds a comma-separated list of serials, skipping the new-row placeholder.
                    // A comma goes in only once the text so far is non-blank, so rows A1 and A2
                    // give "A1,A2".
                    string strSubString = "";
                    foreach (DataGridViewRow dRow in this.grdSubDet.Rows)
                    {
                        if (!dRow.IsNewRow)
                        {
                            if (strSubString.Trim() != "")
                            {
                                strSubString += ",";
                            }
                            strSubString += dRow.Cells["ProdNo"].Value.Tostring().Trim();
                        }
                    }
                    ((SaleDet)this.bindingSourceDet.Current).SubString = strSubString;
                }
                // Hides the sub-grid before the item row is revalidated. The handler is called
                // with null arguments, so it must not depend on its event arguments. Focus then
                // moves to the Pcs cell when that column is visible.
                this.grdSubDet.Visible = false;
                this.grdPurc.Focus();
                this.grdPurc_CellValidated(null, null);
                if (this.grdPurc.CurrentRow != null && this.ColPcs.Visible)
                {
                    this.grdPurc.CurrentCell = this.grdPurc[this.ColPcs.Name, this.grdPurc.CurrentRow.Index];
                }
            }
        }

        /// <summary>
        /// After a Yes (No is the default button), F8 writes every column name of the print table,
        /// wrapped in # marks, into column 1 of a new sheet, one name per row from row 1, and then
        /// opens the sheet.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable dt = GetPrintTable(0, 0, "", "", 0);
                    ExcelReport excelOp = new ExcelReport(false, "", 1);
                    int nSRowIndex = 1;
                    foreach (DataColumn dataColumn in dt.Columns)
                    {
                        string cDisp = "#" + dataColumn.ColumnName + "#";
                        excelOp.addData(nSRowIndex, 1, cDisp, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        nSRowIndex++;
                    }
                    excelOp.Open();
                }

            }
        }

        /// <summary>
        /// Empty handler with no effect on cell entry.
        /// </summary>
        private void GrdAdLs_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// The grid layout is loaded first, because the loop below reads the ColAmount tag and the
        /// ColFormula value of the rows that layout creates. aAddLessFormulas is cleared first so
        /// that repeated setups do not add the pairs twice.
        /// </summary>
        private void AdLsGridSetup()
        {
            BaseClass.SetAddLessGridFromXML(this.Name, this.grdAdLs.Name, this.grdAdLs, null);

            aAddLessFormulas.Clear();
            foreach (DataGridViewRow dRow in this.grdAdLs.Rows)
            {
                string strCol = dRow.Cells["ColAmount"].Tag.Tostring().Trim();
                string strFormula = dRow.Cells["ColFormula"].Value.Tostring().Trim();
                // Rows with a blank formula get no entry in aAddLessFormulas.
                if (strFormula != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(strCol, strFormula));
                    // A formula that names only its own column, such as tag 5 with formula
                    // "#Col5#", marks the row's percent cell NOCHANGE.
                    string strExprnNoChg = "#Col" + strCol + "#";
                    if (strFormula == strExprnNoChg)
                    {
                        dRow.Cells["ColPerc"].Tag = "NOCHANGE";
                    }
                }
            }
        }

        /// <summary>
        /// After an edit, the changed add-less row is recalculated first and then the overall
        /// values, so the totals read the updated row.
        /// </summary>
        private void grdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (this.grdAdLs.IsCurrentCellInEditMode)
            {
                UpdateAddLessGridValues(this.grdAdLs.Columns[e.ColumnIndex].Name, e.RowIndex);
                UpdateValues();
            }
        }

        private void grdAdLs_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape does nothing while the navigator has no items. Otherwise it clears the
            // add-less selection, if that control exists, and moves focus to the remarks box.
            if (e.KeyCode == Keys.Escape && bindingNavigator.Items.Count > 0)
            {
                if (Controls["grdAddLessGrid"] != null)
                {
                    ((AddLessGridView)Controls["grdAddLessGrid"]).ClearSelection();
                }
                this.txtRemarks.Focus();
            }
        }
        /// <summary>
        /// Runs after Insert. It sets the new sale's defaults and control states and rebuilds the
        /// add-less grid.
        /// </summary>
        async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {

            // Returns early when the Save or Cancel button is checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // nSearchId is set to -1 before the awaited filter, and the steps below run only after
            // FilterSaleMst completes.
            nSearchId = -1;

            await FilterSaleMst();
            TextPurcSubDetId.Text = "";
            // All three binding sources are refreshed so the grids show the new current records.
            bindingSource.CurrencyManager.Refresh();
            bindingSourceDet.CurrencyManager.Refresh();
            bindingSourceSubDet.CurrencyManager.Refresh();
            grdPurc.Enabled = true;
            // The grids become editable, while the totals, invoice number fields, balance and
            // item-entry fields are disabled and taken out of the tab order.
            grdPurc.ReadOnly = grdAdLs.ReadOnly = false;
            txtTGAmt.Enabled = txtNetAmt.Enabled = false;
            txtTGAmt.TabStop = txtNetAmt.TabStop = false;
            txtInvChr.Enabled = txtInvNo.Enabled = txtInvTime.Enabled = false;
            txtInvChr.TabStop = txtInvNo.TabStop = txtInvTime.TabStop = false;
            this.TextBalCredit.Enabled = false;
            this.TextBalCredit.TabStop = false;
            ComboItemId.Enabled = TextAmt.Enabled = TextDiscPer.Enabled = TextDiscAmt.Enabled =
            TextGstPer.Enabled = TextGstAmt.Enabled = TextGAmt.Enabled = false;
            ComboItemId.TabStop = TextAmt.TabStop = TextDiscPer.TabStop = TextDiscAmt.TabStop =
            TextGstPer.TabStop = TextGstAmt.TabStop = TextGAmt.TabStop = false;
            this.ColGAmt.ReadOnly = true;
            Controls["grdAddLessGrid"].Enabled = true;
            // The first book is selected as a fallback. A positive LastBookId further down
            // replaces it.
            if (cboBookId.Items.Count > 0)
            {
                this.cboBookId.SelectedIndex = 0;
                ((SaleMst)bindingSource.Current).BookId = this.cboBookId.SelectedValue.ToInt32();
            }
            cboStatus.Text = "P";
            ((SaleMst)bindingSource.Current).Status = "P";
            // LastDate is used only when its year is after 1911, so an unset DateTime leaves InvDt
            // as it is.
            if (LastDate.Year > 1911)
            {
                ((SaleMst)bindingSource.Current).InvDt = LastDate;
            }
            if (LastAgentId > 0)
            {
                // The agent is stored on the sale only if the combo accepted the value, which
                // means SelectedValue is not null.
                this.cboAgentId.SelectedValue = LastAgentId;
                if (this.cboAgentId.SelectedValue != null)
                {
                    ((SaleMst)bindingSource.Current).AgentId = LastAgentId;
                }
            }
            cboTaxType.SelectedIndex = cboMode.SelectedIndex = 0;
            // A blank LastMode is replaced with "Cash" in the field itself, and it is applied only
            // if the combo contains that text.
            if (LastMode == "")
            {
                LastMode = "Cash";
            }
            if (cboMode.Items.IndexOf(LastMode) > -1)
            {
                ((SaleMst)bindingSource.Current).Mode = LastMode;
                cboMode.Text = LastMode;
            }

            // A blank LastTaxType becomes "TAX INVOICE" in the same way, and it is applied only if
            // it is one of the combo's items.
            if (LastTaxType == "")
            {
                LastTaxType = "TAX INVOICE";
            }
            if (cboTaxType.Items.IndexOf(LastTaxType) > -1)
            {
                ((SaleMst)bindingSource.Current).TaxType = LastTaxType;
                cboTaxType.Text = LastTaxType;
            }
            if (LastBookId > 0)
            {
                this.cboBookId.SelectedValue = LastBookId;
                if (this.cboBookId.SelectedValue != null)
                {
                    ((SaleMst)bindingSource.Current).BookId = LastBookId;
                }
            }
            // A non-blank LastBookChr goes into both the text box and the sale's InvChr.
            if (this.LastBookChr != "")
            {
                this.txtInvChr.Text = LastBookChr;
                ((SaleMst)bindingSource.Current).InvChr = LastBookChr;
            }

            TextPcs.Text = "1";
            // Focus goes to the book combo when no previous book is known, and to the mode combo
            // otherwise.
            if (LastBookId == 0)
            {
                cboBookId.Focus();
            }
            else
            {
                cboMode.Focus();
            }
            // The add-less table has to be in the grid before AdLsGridSetup reads its rows, and
            // footer totals are computed last.
            AdLsTableToGrid();
            AdLsGridSetup();
            CallFooterTotal();
            grdAdLs.TabStop = true;
            // The add-less grid is placed in the tab order right after the status combo.
            grdAdLs.TabIndex = cboStatus.TabIndex + 1;
        }
        /// <summary>
        /// Runs after Edit and sets the same control states as Insert, without defaults or an
        /// add-less rebuild, then focuses the book combo.
        /// </summary>
        void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = grdAdLs.ReadOnly = false;
            txtTGAmt.Enabled = txtNetAmt.Enabled = false;
            txtTGAmt.TabStop = txtNetAmt.TabStop = false;
            txtInvChr.Enabled = txtInvNo.Enabled = txtInvTime.Enabled = false;
            txtInvChr.TabStop = txtInvNo.TabStop = txtInvTime.TabStop = false;
            this.TextBalCredit.Enabled = false;
            this.TextBalCredit.TabStop = false;
            ComboItemId.Enabled = TextAmt.Enabled = TextDiscPer.Enabled = TextDiscAmt.Enabled =
            TextGstPer.Enabled = TextGstAmt.Enabled = TextGAmt.Enabled = false;
            ComboItemId.TabStop = TextAmt.TabStop = TextDiscPer.TabStop = TextDiscAmt.TabStop =
            TextGstPer.TabStop = TextGstAmt.TabStop = TextGAmt.TabStop = false;
            this.ColGAmt.ReadOnly = true;
            Controls["grdAddLessGrid"].Enabled = true;
            this.cboBookId.Focus();

        }
        /// <summary>
        /// Refreshes the grdPurc footer totals for the quantity, weight, amount, tax and discount
        /// columns listed here.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] footerColumns = new string[] {
              ColPcs.Name,colQty.Name,ColWeight.Name, colAmt.Name, ColGAmt.Name,
              ColSGstAmt.Name,ColCGstAmt.Name,ColIGstAmt.Name,ColGstGAmt.Name,ColVatAmt.Name,ColCessAmt.Name,
             ColDisc1Amt.Name,ColDisc2Amt.Name,ColDiscAmt.Name};
            BaseClass.UpdateFooterTotalNew(grdPurc, footerColumns);
        }
    }
}
