/*
 * Loads, shows and edits one sale record on this form. The handlers keep the current SaleMst in
 * bindingSource and its detail lines in bindingSourceDet in step with the grids, the account combo
 * and the totals. Viewing picks a SaleId into nSearchId in one of three ways, then awaits
 * FilterSaleMst, then copies the record's address, balances and nine extra charge fields into
 * controls. The account and invoice-number handlers do nothing while the navigator's Save or
 * Cancel button is checked, so those handlers only act during editing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using SaleMst = Transaction.Models.SaleMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmPackingSaleMst : frmNavigation
    {
        /// <summary>
        /// Deletes a saved detail line at the same moment the user removes its grid row. Rows with
        /// no bound item, such as the blank new row, are left for the grid to remove by itself.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.DataBoundItem != null)
            {
                // The grid's own removal is cancelled, so the row leaves only through
                // bindingSourceDet after the service call and is not removed twice.
                e.Cancel = true;
                SalemstService.DeleteSaleDet((SaleMst.SaleDet)e.Row.DataBoundItem);
                bindingSourceDet.Remove(e.Row.DataBoundItem);
                // Totals are recomputed only after the line has left the list, so they no longer
                // include it.
                bindingSourceDet.CurrencyManager.Refresh();
                UpdateValues();
                CallFooterTotal();
            }
        }

        /// <summary>
        /// Fills the address and balance boxes when the user picks an account. The boxes are
        /// cleared on any change, but they are refilled only when the combo has focus, so a change
        /// made from code leaves them empty.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (bindingSource.Current == null) return;
            TextAddress.Text = "";
            TextCurBal.Text = "";
            var drw = (DataRowView)cboAccId.SelectedItem;
            if (drw != null && cboAccId.Focused == true)
            {
                // Each of the six parts is trimmed and then joined with single spaces, so a blank
                // street gives two spaces in a row.
                TextAddress.Text = drw["BlockNo"].Tostring().Trim() + " " + drw["Street"].Tostring().Trim() + " " + drw["LandMark"].Tostring().Trim() + " " + drw["AreaName"].Tostring().Trim() + " " + drw["CityName"].Tostring().Trim() + " " + drw["StateName"].Tostring().Trim() + "";
                // The balance has two decimals and the account's Cr/Dr marker; for example, 1500
                // with "Cr" shows as "1500.00 Cr".
                TextCurBal.Text = drw["CurBal"].ToDouble().ToString("0.00") + " " + drw["CurCrDr"].Tostring().Trim();

                // Station, transport and agent are copied from the account only when the account's
                // value is above zero and differs. For example, if the current StationId is 3, an
                // account with 0 leaves it at 3 and an account with 5 sets it to 5.
                if (((SaleMst.SaleMst)bindingSource.Current).StationId.ToInt32() != drw["StationId"].ToInt32() && drw["StationId"].ToInt32() > 0) ((SaleMst.SaleMst)bindingSource.Current).StationId = drw["StationId"].ToInt32();
                if (((SaleMst.SaleMst)bindingSource.Current).TransportId.ToInt32() != drw["TransportId"].ToInt32() && drw["TransportId"].ToInt32() > 0) ((SaleMst.SaleMst)bindingSource.Current).TransportId = drw["TransportId"].ToInt32();
                if (((SaleMst.SaleMst)bindingSource.Current).AgentId.ToInt32() != drw["AgentId"].ToInt32() && drw["AgentId"].ToInt32() > 0) ((SaleMst.SaleMst)bindingSource.Current).AgentId = drw["AgentId"].ToInt32();
            }
        }

        /// <summary>
        /// Before a new record is inserted, the item columns are refilled when lRefreshAllList is
        /// set. The item-code column is filled only while it is visible.
        /// </summary>
        private void frmPurcMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            if (this.lRefreshAllList == true)
            {
                UnitOfWork _unitOfWork = new UnitOfWork();
                if (ColItemCode.Visible)
                {
                    _unitOfWork.FillCombo(null, ColItemCode, null);
                }
                _unitOfWork.FillCombo(null, colItemId, null);
            }
        }

        /// <summary>
        /// Chooses the SaleId to show and then loads it. If the button was clicked and its Tag
        /// holds no filter, a selection dialog is used. Otherwise the third ParamCombo item is used
        /// when ParamCombo exists, and if not, a query built from the Tag filter is run.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
        {
            string lWhere_Str = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender != null && lWhere_Str == "")
            {
                string lSearch_Str = "";
                string lIni_Str = this.Name;
                string lDescription_Str = "";
                string lInputName_Str = ((ToolStripButton)sender).Name;
                var frmSearch = new frmSelectionList(lSearch_Str, lIni_Str, lDescription_Str, lInputName_Str, null, '\0', new System.Drawing.Point(), null, TblSaleMst, null, "", null, true);
                frmSearch.ShowDialog();
                // If the dialog returns no rows, nSearchId keeps the value it had before.
                if (frmSearch.Result != null && frmSearch.Result.Count > 0)
                {
                    nSearchId = frmSearch.Result[0]["SaleId"].ToInt32();
                }
                frmSearch.Dispose();
            }
            else if (ParamCombo != null)
            {
                // The third item of ParamCombo is read as the SaleId.
                nSearchId = ParamCombo.Items[2].ToInt32();
            }
            else
            {
                // If the Tag filter ends in ")", the code condition is put inside that closing
                // bracket. For example, " And (X = 1)" becomes " And (X = 1 And
                // isnull(SaleMst.Code,'') = <code>)".
                if (lWhere_Str != "" && lWhere_Str.Substring(lWhere_Str.Trim().Length - 1) == ")")
                {
                    lWhere_Str = lWhere_Str.Remove(lWhere_Str.Trim().Length - 1);
                    lWhere_Str = lWhere_Str + " And isnull(SaleMst.Code,'') = " + this.Code.v2c("C") + ")";
                }
                using (DataTable dt = new DataTable())
                {
                    string lExtra_Str = "";
                    // A branch filter is added only when the global branch id is above zero; with
                    // zero, records from every branch match.
                    if (GlobalVars.gnBranchId > 0) lExtra_Str = lExtra_Str + " And isnull(SaleMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                    // The Tag text is appended right after the other conditions, so it must start
                    // with its own connective such as " And". The rows are ordered by SerialNo and
                    // the first one is taken, so the match with the lowest serial number wins.
                    string lQuerry = "Select isnull(SaleMst.SaleId,0) SaleId " +
                                     "From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                                     "Where 1 = 1 " + 
                                     " And isnull(SaleMst.Code,'') = " + this.Code.v2c("C") + "" +
                                     lExtra_Str +
                                     lWhere_Str + " Order By isnull(SaleMst.SerialNo,0)";
                    BaseClass.FillTable(dt, lQuerry);
                    if (dt.Rows.Count > 0)
                    {
                        nSearchId = dt.Rows[0]["SaleId"].ToInt32();
                    }
                }
            }
            // Runs once nSearchId is chosen; the steps below read bindingSource.Current and
            // cboAccId as they stand after it finishes.
            await FilterSaleMst();
            bindingNavigator.Focus(); bindingNavigator.Items["btnEdit"].Select();
            // In view mode the detail grid stays enabled, so it can still scroll, but it cannot be
            // edited.
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = true;
            TextAddress.Enabled = false;
            if (bindingSource.Current != null)
            {
                // The extra-charges grid is set up and then filled, and only when a record is
                // current.
                AdLsGridSetup();
                AdLsTableToGrid();
            }

            // This repeats the account fill without the focus check, because the account changed
            // from code here and the combo handler would leave the boxes empty.
            var drw = (DataRowView)cboAccId.SelectedItem;
            if (drw != null)
            {
                TextAddress.Text = drw["BlockNo"].Tostring().Trim() + " " + drw["Street"].Tostring().Trim() + " " + drw["LandMark"].Tostring().Trim() + " " + drw["AreaName"].Tostring().Trim() + " " + drw["CityName"].Tostring().Trim() + " " + drw["StateName"].Tostring().Trim() + "";
                TextCurBal.Text = drw["CurBal"].ToDouble().ToString("0.00") + " " + drw["CurCrDr"].Tostring().Trim();
                // When lLastGridData is set, the closing balance shows the account's current
                // balance, and the bill opening balance is read from SaleMst for nSearchId. The
                // opening balance always gets " Dr", whatever its sign.
                if (lLastGridData == true)
                {
                    lblCloBal.Text = drw["CurBal"].ToDouble().ToString("0.00") + " " + drw["CurCrDr"].Tostring().Trim();

                    using (DataTable dtMain = new DataTable())
                    {
                        string lstrQuery = "Select isnull(SaleMst.BillOpBal,0) BillOpBal " +
                                           "From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                                           "Where isnull(SaleMst.SaleId,0) = " + nSearchId.ToString();
                        BaseClass.FillTable(dtMain, lstrQuery);
                        if (dtMain.Rows.Count > 0)
                        {
                            lblBillOpBal.Text = dtMain.Rows[0]["BillOpBal"].ToString() + " Dr";
                        }
                    }
                }
            }

            CallFooterTotal();
        }

        /// <summary>
        /// Copies the current record's nine sets of caption, sign, percent and amount into the
        /// extra-charges grid. Each row is matched by the Tag of its ColAmount cell, trimmed and
        /// compared in upper case, so a row tagged " adlsfld3amt" gets set 3. Rows with any other
        /// tag are left as they are.
        /// </summary>
        private void AdLsTableToGrid()
        {
            if (bindingSource.Current == null) return;
            foreach (DataGridViewRow dr in grdAdLs.Rows)
            {
                if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    dr.Cells["ColCaption"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld1Caption.Tostring().Trim();
                    dr.Cells["ColSign"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld1Sign.Tostring().Trim();
                    dr.Cells["ColPerc"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld1Perc.ToDouble();
                    dr.Cells["ColAmount"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld1Amt.ToDouble();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    dr.Cells["ColCaption"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld2Caption.Tostring().Trim();
                    dr.Cells["ColSign"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld2Sign.Tostring().Trim();
                    dr.Cells["ColPerc"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld2Perc.ToDouble();
                    dr.Cells["ColAmount"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld2Amt.ToDouble();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    dr.Cells["ColCaption"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld3Caption.Tostring().Trim();
                    dr.Cells["ColSign"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld3Sign.Tostring().Trim();
                    dr.Cells["ColPerc"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld3Perc.ToDouble();
                    dr.Cells["ColAmount"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld3Amt.ToDouble();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    dr.Cells["ColCaption"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld4Caption.Tostring().Trim();
                    dr.Cells["ColSign"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld4Sign.Tostring().Trim();
                    dr.Cells["ColPerc"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld4Perc.ToDouble();
                    dr.Cells["ColAmount"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld4Amt.ToDouble();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    dr.Cells["ColCaption"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld5Caption.Tostring().Trim();
                    dr.Cells["ColSign"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld5Sign.Tostring().Trim();
                    dr.Cells["ColPerc"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld5Perc.ToDouble();
                    dr.Cells["ColAmount"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld5Amt.ToDouble();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    dr.Cells["ColCaption"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld6Caption.Tostring().Trim();
                    dr.Cells["ColSign"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld6Sign.Tostring().Trim();
                    dr.Cells["ColPerc"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld6Perc.ToDouble();
                    dr.Cells["ColAmount"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld6Amt.ToDouble();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    dr.Cells["ColCaption"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld7Caption.Tostring().Trim();
                    dr.Cells["ColSign"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld7Sign.Tostring().Trim();
                    dr.Cells["ColPerc"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld7Perc.ToDouble();
                    dr.Cells["ColAmount"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld7Amt.ToDouble();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    dr.Cells["ColCaption"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld8Caption.Tostring().Trim();
                    dr.Cells["ColSign"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld8Sign.Tostring().Trim();
                    dr.Cells["ColPerc"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld8Perc.ToDouble();
                    dr.Cells["ColAmount"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld8Amt.ToDouble();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    dr.Cells["ColCaption"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld9Caption.Tostring().Trim();
                    dr.Cells["ColSign"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld9Sign.Tostring().Trim();
                    dr.Cells["ColPerc"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld9Perc.ToDouble();
                    dr.Cells["ColAmount"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld9Amt.ToDouble();
                }
            }
        }

        /// <summary>
        /// Proposes an invoice number when the user enters an empty or zero invoice-number box. The
        /// number is looked up among SaleMst rows with the same Entry, Code and InvChr, narrowed
        /// further as set out below.
        /// </summary>
        private void txtInvNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (Extension.ToInt32(this.txtInvNo.Text) == 0)
            {
                string lWhere = " Where isnull(Entry,'') = " + this.Entry.v2c("C") + " And isnull(Code,'') = " + this.Code.v2c("C") + " And isnull(InvChr,'') = " + this.txtInvChr.Text.Tostring().Trim().v2c("C") + "";
                // A blank TaxWise_InvNo setting counts the same as "Y", so the tax type is part of
                // the filter unless that setting holds some other value.
                if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "") lWhere = lWhere + " And isnull(TaxType,'') = " + this.cboTaxType.Text.Trim().v2c("C") + "";
                // With book-wise numbering the book id joins the filter; if no book is selected
                // book id 0 is used.
                if (BookWise_InvNo == "Y") lWhere = lWhere + " And isnull(BookId,0) = " + this.cboBookId.SelectedValue.ToInt32().ToString();
                int nMax_Id = BaseClass.GetMaxNumber("SaleMst", "InvNo", lWhere);

                // The number is shown in the box and also written straight onto the current
                // SaleMst.
                this.txtInvNo.Text = nMax_Id.Tostring();
                ((SaleMst.SaleMst)bindingSource.Current).InvNo = this.txtInvNo.Text.ToInt32();
            }
        }

        /// <summary>
        /// Printing is passed on to CallPrint with the clicked control as sender.
        /// </summary>
        private void frmPackingSaleMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }
    }
}
