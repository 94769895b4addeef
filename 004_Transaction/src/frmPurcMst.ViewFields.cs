/*
 * Event handlers for the purchase entry form: they keep the bound purchase record
 * (`bindingSource.Current`, a `PurcMst`) and its detail list (`bindingSourceDet`) in step with the
 * controls. Choosing or validating a supplier fills address, balance, agent, transport, cash or
 * credit, tax type and TDS rate from the supplier's combo row. The view handler finds a `PurcId`,
 * awaits `FilterPurcMst` to load it, then copies the record's nine add/less fields into `grdAdLs`.
 * Serial and invoice numbers are generated or checked for duplicates against `PurcMst` with SQL
 * built as text. Most handlers return at once while the Save or Cancel button is checked.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using Transaction.Models.PurcMst;
using PurcMst = Transaction.Models.PurcMst;
using Transaction.Models.Services;
using Liabrary;
using static Liabrary.BaseClass;

namespace Transaction
{
    public partial class frmPurcMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Deletes a detail row through `PurcmstService` and the binding source instead of letting
        /// the grid remove it, then refreshes the row values and footer totals.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // While Save or Cancel is checked, the form is storing or discarding data, so the
            // delete handling is skipped.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;

            // A row with no bound `PurcDet` has nothing for the service to delete, so the grid's
            // own deletion is left to run.
            if (e.Row.DataBoundItem == null) return;

            // The grid's own deletion is cancelled because the binding source removal below takes
            // the row out, after the service has been called.
            e.Cancel = true;

            PurcmstService.DeletePurcDet((PurcMst.PurcDet)e.Row.DataBoundItem);

            bindingSourceDet.Remove(e.Row.DataBoundItem);

            // Refreshing the currency manager makes the grid redraw from the list that now lacks
            // the removed item.
            bindingSourceDet.CurrencyManager.Refresh();

            // Totals are recomputed only while rows remain, so deleting the last row leaves the
            // footer values as they were.
            if (grdPurc.Rows.Count > 0)
            {
                UpdateValues();

                CallFooterTotal();
            }
        }

        /// <summary>
        /// Shows the selected supplier's address and current balance. It gives the record the
        /// supplier's agent when it has none, and in add or edit mode it copies the supplier's TDS
        /// rate when the user changed the selection.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;

            if (bindingSource.Current == null) return;

            // Both boxes are cleared first, so a null selection leaves them blank instead of
            // showing the previous supplier.
            TextAddress.Text = "";
            TextCurBal.Text = "";

            DataRowView drv = (DataRowView)cboAccId.SelectedItem;

            if (drv != null)
            {
                // The six address parts are trimmed and joined with no separator, so "12" and
                // "Main St" become "12Main St".
                TextAddress.Text = Extension.Tostring(drv["BlockNo"]).Trim() + Extension.Tostring(drv["Street"]).Trim() + Extension.Tostring(drv["LandMark"]).Trim() + Extension.Tostring(drv["AreaName"]).Trim() + Extension.Tostring(drv["CityName"]).Trim() + Extension.Tostring(drv["StateName"]).Trim();
                // Balance is shown with two decimals followed by a space and the trimmed `CurCrDr`
                // text; 1500 gives "1500.00 " plus that text.
                TextCurBal.Text = Extension.ToDouble(drv["CurBal"]).ToString("0.00") + " " + Extension.Tostring(drv["CurCrDr"]).Trim();

                // The supplier's agent fills only an empty agent (0) and only when the supplier
                // has one, so an agent already on the record is kept.
                if (Extension.ToInt32(((PurcMst.PurcMst)bindingSource.Current).AgentId) == 0 && Extension.ToInt32(drv["AgentId"]) > 0)
                {
                    ((PurcMst.PurcMst)bindingSource.Current).AgentId = Extension.ToInt32(drv["AgentId"]);
                }
            }

            // Requiring focus limits this to a change the user made in the combo, so loading or
            // rebinding a record does not overwrite its stored TDS percentage.
            if (cboAccId.Focused == true)
            {
                if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                {
                    if (drv != null)
                    {
                        ((PurcMst.PurcMst)bindingSource.Current).TDSPer = Extension.ToDouble(drv["TdsRate"]);
                        // The text box is set as well as the bound field, and both show the same
                        // rate with two decimals.
                        txtTDSPer.Text = Extension.ToDouble(drv["TdsRate"]).ToString("0.00");
                    }
                }
            }
        }

        /// <summary>
        /// Before a new record is inserted, and only when `lRefreshAllList` is true, reloads the
        /// item and supplier combos through `UnitOfWork.FillCombo` so that newly added masters
        /// appear. The item code column is filled only while it is visible.
        /// </summary>
        private void frmPurcMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lRefreshAllList == true)
            {
                UnitOfWork unitOfWork = new UnitOfWork();

                if (ColItemCode.Visible == true)
                {
                    unitOfWork.FillCombo(null, ColItemCode, null, null, null);
                }

                unitOfWork.FillCombo(null, colItemId, null, null, null);
                unitOfWork.FillCombo(null, null, null, cboAccId, null);
            }
        }

        /// <summary>
        /// Works out which purchase to show (`nSearchId`), awaits `FilterPurcMst` to load it, then
        /// puts the form into a read-only view state.
        /// </summary>
        async private void frmPurcMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The View button's Tag may carry extra SQL condition text that is appended to the
            // lookup query below.
            string v = Extension.Tostring(((ToolStripButton)bindingNavigator.Items["btnView"]).Tag).Trim();
            // With no sender or with a Tag clause, the id comes from `ParamCombo` or a query, and
            // no selection dialog is shown.
            if (sender == null || v != "")
            {
                if (ParamCombo != null)
                {
                    // The id is read from the third item of the parameter combo.
                    nSearchId = Extension.ToInt32(((ComboBox)ParamCombo).Items[2]);
                }
                else
                {
                    // A clause ending in ")" is reopened so that the Code condition is added
                    // inside it; " And (A=1)" becomes " And (A=1 And isnull(PurcMst.Code,'') =
                    // <code>)". The full query also has its own Code condition.
                    if(v != "" && v.Substring(v.Trim().Length - 1) == ")")
                    {
                        v = v.Remove(v.Trim().Length - 1);
                        v = v + " And isnull(PurcMst.Code,'') = " + v2c(Code, "C") + ")";
                    }

                    using (DataTable Tbl = new DataTable())
                    {
                        string filter1 = "";

                        // A branch id of 0 or less adds no branch condition, so records from every
                        // branch match.
                        if(GlobalVars.gnBranchId > 0)
                        {
                            filter1 = filter1 + " And isnull(PurcMst.BranchId,0) = " + Extension.ToInt32(GlobalVars.gnBranchId);
                        }

                        // Ordering by `SerialNo` makes the first row the lowest serial among the
                        // matches; when nothing matches, `nSearchId` keeps its earlier value.
                        string s1 = "Select isnull(PurcMst.PurcId,0) PurcId From " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where 1 = 1 " + " And isnull(PurcMst.Code,'') = " + v2c(Code, "C") + filter1  + v + " Order By isnull(PurcMst.SerialNo,0)";

                        FillTable(Tbl, s1);

                        if (Tbl.Rows.Count > 0)
                        {
                            nSearchId = Extension.ToInt32(Tbl.Rows[0]["PurcId"]);
                        }
                    }
                }
            }
            else
            {
                // The dialog receives the form's name as its query key and the clicked button's
                // name as the key field name, along with `TblPurcMst`.
                string sClause = "", sQuery = ((Control)this).Name, KeyField = "", KeyFieldName = ((ToolStripButton)sender).Name;
                int nSelectedIndex = 0;

                var frmSelectionList = new frmSelectionList(sClause, sQuery, KeyField, KeyFieldName, null, (char)nSelectedIndex, default(Point), null, TblPurcMst);
                frmSelectionList.ShowDialog();
                // A dialog closed with no selection leaves `nSearchId` unchanged, so the same
                // record is loaded again.
                if (frmSelectionList.Result != null && frmSelectionList.Result.Count > 0)
                {
                    nSearchId = Extension.ToInt32(frmSelectionList.Result[0]["PurcId"]);
                }
                frmSelectionList.Dispose();
            }

            // The load is awaited so that `bindingSource.Current` holds the chosen record before
            // the grid state and add/less grid are set from it.
            await FilterPurcMst();

            bindingNavigator.Focus();
            ((ToolStripButton)bindingNavigator.Items["btnEdit"]).Select();

            // The view state leaves the detail grid enabled but read-only, and the address box
            // disabled.
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = true;
            TextAddress.Enabled = false;


            // The add/less grid is rebuilt only when a record was loaded; footer totals are
            // recomputed either way.
            if (bindingSource.Current != null)
            {
                AdLsGridSetup();
                AdLsTableToGrid();
            }

            CallFooterTotal();
        }

        /// <summary>
        /// Copies caption, sign, percentage and amount for each of the nine add/less fields of the
        /// current record into the `grdAdLs` row whose `ColAmount` cell Tag names that field's
        /// amount. Returns at once when no record is current.
        /// </summary>
        private void AdLsTableToGrid()
        {
            if (bindingSource.Current == null) return;

            foreach (DataGridViewRow r in grdAdLs.Rows)
            {
                // The Tag is trimmed and upper-cased before comparing, so "AdLsFld1Amt" matches
                // "ADLSFLD1AMT"; a row with any other Tag is left untouched.
                if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld1Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld1Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld1Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld1Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld2Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld2Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld2Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld2Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld3Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld3Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld3Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld3Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld4Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld4Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld4Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld4Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld5Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld5Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld5Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld5Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld6Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld6Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld6Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld6Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld7Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld7Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld7Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld7Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld8Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld8Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld8Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld8Amt);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    // The ninth field is the last one mapped; a row tagged with any later field
                    // name keeps whatever values it had.
                    r.Cells["ColCaption"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld9Caption).Trim();
                    r.Cells["ColSign"].Value = Extension.Tostring(((PurcMst.PurcMst)bindingSource.Current).AdLsFld9Sign).Trim();
                    r.Cells["ColPerc"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld9Perc);
                    r.Cells["ColAmount"].Value = Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).AdLsFld9Amt);
                }
            }
        }

        /// <summary>
        /// When the serial number box gets focus, it fills in a new serial number if the box holds
        /// zero or the form is adding a record.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;

            //Auto Generate SerialNo...
            if (Extension.ToInt32(txtSerialNo.Text) == 0 || nAddEditMode == (int)AddEditMode.Add)
            {
                string filter1 = " Where isnull(Entry,'') = " + v2c(Entry, "C") + " And isnull(Code,'') = " + v2c(Code, "C");

                // With `BookWise_InvNo` set to "Y", numbering runs per book, so the selected book
                // id narrows the filter.
                if (BookWise_InvNo == "Y")
                {
                    filter1 = filter1 + " And isnull(BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue).ToString();
                }

                // The number comes from `GetMaxNumber` over `PurcMst.SerialNo` for the same Entry,
                // Code and, when numbering is per book, the same book.
                int nSerialNo = BaseClass.GetMaxNumber("PurcMst", "SerialNo", filter1);

                // The number goes into both the text box and the bound record, so the record holds
                // it even if the box never raises validation.
                txtSerialNo.Text = Extension.Tostring(nSerialNo);
                ((PurcMst.PurcMst)bindingSource.Current).SerialNo = Extension.ToInt32(txtSerialNo.Text);
            }
        }

        /// <summary>
        /// Rejects a serial number and suffix pair that another purchase with the same Entry, Code
        /// (and book, when numbering is per book) already uses. In add mode it then calls
        /// `GetSaleDataForAdhat`.
        /// </summary>
        private void txtSerialChr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;

            if (bindingSource.Current == null) return;

            string v = Extension.Tostring(((ZalverioTextBox)sender).Text).Trim();

            // The check runs only while the box has focus and the serial number is positive; a
            // zero serial skips both the duplicate check and the fetch below.
            if (txtSerialChr.Focused && Extension.ToInt32(txtSerialNo.Text) > 0)
            {
                // Excluding the record's own `PurcId` lets an existing purchase be saved again
                // with its own number.
                string filter1 = " And isnull(Entry,'') =  " + v2c(Entry, "C") + " And isnull(Code,'') =   " + v2c(Code, "C")
                    + " And isnull(SerialNo,0) =   " + Extension.ToInt32(txtSerialNo.Text).ToString()
                    + " And isnull(SerialChr,'') = " + v2c(v, "C") + " And isnull(PurcId,0) <> " + Extension.ToInt32(((PurcMst.PurcMst)bindingSource.Current).PurcId).ToString();

                if (BookWise_InvNo == "Y")
                {
                    filter1 = filter1 + " And isnull(BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue).ToString();
                }

                // A non-null result from `FindByPrimKey` means another row matched the serial
                // number and the filter.
                if (BaseClass.FindByPrimKey("PurcMst", "SerialNo", Extension.ToInt32(txtSerialNo.Text), GlobalVars.gCurDatabase, filter1) != null)
                {
                    MessageBox.Show("Serial No alreay exists...", "Sample Traders : Alert box");
                    // Cancelling keeps focus in the box, and the return skips
                    // `GetSaleDataForAdhat` for a duplicate number.
                    e.Cancel = true;
                    return;
                }
            }

            // The follow-up fetch runs only for a new record that passed the duplicate check.
            if (txtSerialChr.Focused == true && nAddEditMode == (int)AddEditMode.Add && Extension.ToInt32(txtSerialNo.Text) > 0)
            {
                GetSaleDataForAdhat();
            }
        }

        /// <summary>
        /// Rejects an invoice number that is blank or that another purchase from the same supplier
        /// already uses for the same Entry and Code.
        /// </summary>
        private void txtInvNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;

            string v = Extension.Tostring(((ZalverioTextBox)sender).Text).Trim();

            // The duplicate check needs a chosen supplier and a non-blank number; when no supplier
            // is chosen, a non-blank number passes unchecked.
            if (txtInvNo.Focused == true && Extension.ToInt32(cboAccId.SelectedValue) > 0 && v != "")
            {
                using (DataTable Tbl = new DataTable())
                {
                    string s1 = "Select isnull(InvNo,'') InvNo from " + GlobalVars.gCurDatabase + ".dbo.PurcMst where isnull(InvNo,'') = " + v2c(Extension.Tostring(txtInvNo.Text).Trim(), "C")
                        + " And isnull(Entry,'') = " + v2c(Entry, "C") + " And isnull(Code,'') = " + v2c(Code, "C")
                        + " And isnull(AccId,0) = " + Extension.ToInt32(cboAccId.SelectedValue).ToString()
                        + " And isnull(PurcId,0) <> " + Extension.ToInt32(((PurcMst.PurcMst)bindingSource.Current).PurcId).ToString();

                    BaseClass.FillTable(Tbl, s1);

                    // Any row returned means the number is taken. Cancelling keeps focus in the
                    // box until the user changes the number.
                    if (Tbl.Rows.Count > 0)
                    {
                        MessageBox.Show("This invoice number already exists", "Alert Message!");
                        e.Cancel = true;
                    }
                }
            }
            else if (txtInvNo.Focused == true && v == "")
            {
                MessageBox.Show("Number can't be blank.", "Alert Message!");
                e.Cancel = true;
                return;
            }
        }


        /// <summary>
        /// After a supplier is confirmed in add or edit mode, this copies the supplier's agent and
        /// transport, sets Cash or Credit and the tax type, and reloads the agent and transport
        /// lists when the user changed the selection. It then warns about a blank supplier or
        /// missing GST state data.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;

            // View mode only displays a stored record, so none of the defaults are applied.
            if (nAddEditMode == (int)AddEditMode.View) return;

            DataRowView drv = (DataRowView)cboAccId.SelectedItem;

            if (drv != null)
            {
                // Agent and transport are replaced only when the supplier has a positive id that
                // differs from the current selection; a supplier with none keeps the form's
                // choice.
                if (Extension.ToInt32(cboAgentId.SelectedValue) != Extension.ToInt32(drv["AgentId"]) && Extension.ToInt32(drv["AgentId"]) > 0)
                {
                    cboAgentId.SelectedValue = Extension.ToInt32(drv["AgentId"]);
                    ((PurcMst.PurcMst)bindingSource.Current).AgentId = Extension.ToInt32(drv["AgentId"]);
                }

                if (Extension.ToInt32(cboTransportId.SelectedValue) != Extension.ToInt32(drv["TransportId"]) && Extension.ToInt32(drv["TransportId"]) > 0)
                {
                    cboTransportId.SelectedValue = Extension.ToInt32(drv["TransportId"]);
                    ((PurcMst.PurcMst)bindingSource.Current).TransportId = Extension.ToInt32(drv["TransportId"]);
                }

                // A book whose text contains "CASH", or a supplier of type CASH, makes the
                // purchase Cash; every other case becomes Credit.
                if (Extension.Tostring(cboBookId.Text).Trim().ToUpper().Contains("CASH") == true || drv["AccType"].ToString().Trim().ToUpper() == "CASH")
                {
                    cboCashCredit.Text = "Cash";
                    ((PurcMst.PurcMst)bindingSource.Current).CashCredit = "Cash";
                }
                else
                {
                    cboCashCredit.Text = "Credit";
                    ((PurcMst.PurcMst)bindingSource.Current).CashCredit = "Credit";
                }

                if (drv != null)
                {
                    DataRowView Bookdrv = this.cboBookId.SelectedItem as DataRowView;

                    // A tax type set on the selected book takes priority over one worked out from
                    // the supplier.
                    if (Bookdrv != null && Extension.Tostring(Bookdrv["TaxType"]).Trim() != "")
                    {
                        cboTaxType.Text = Extension.Tostring(Bookdrv["TaxType"]).Trim();
                    }
                    else
                    {
                        string Flag = "";

                        // Settings "Y"/"Y" test `GstNo` and "N"/"Y" test `NewGstNo`. Any other
                        // pair leaves `Flag` empty, which gives RETAIL; a supplier with a GST
                        // number under "Y"/"Y" gives TAX.
                        if (TaxWise_InvNo.ToString().Trim() == "Y" && PartyTaxType == "Y")
                        {
                            Flag = Extension.Tostring(drv["GstNo"]).Trim();
                        }
                        else if (TaxWise_InvNo.ToString().Trim() == "N" && PartyTaxType == "Y")
                        {
                            Flag = Extension.Tostring(drv["NewGstNo"]).Trim();
                        }

                        if (Flag != "")
                        {
                            cboTaxType.Text = "TAX";
                        }
                        else
                        {
                            cboTaxType.Text = "RETAIL";
                        }
                    }

                    ((PurcMst.PurcMst)bindingSource.Current).TaxType = cboTaxType.Text.Trim();
                }

                // The agent list is reloaded from `AccMst` rows of type AGENT, and the selection
                // made before the reload is restored.
                if (cboAccId.Focused == true)
                {
                    int nAgentId = Extension.ToInt32(cboAgentId.SelectedValue);

                    DataTable Tbl = new DataTable();
                    string s1 = " select  AccName as AgentName,  AccId AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') = 'AGENT' order by AccName";
                    BaseClass.FillTable(Tbl, s1);

                    this.cboAgentId.DataSource = Tbl;
                    this.cboAgentId.DisplayMember = "AgentName";
                    this.cboAgentId.ValueMember = "AgentId";

                    // Setting `DataSource` selects the list's first row, so when no agent had been
                    // chosen, the first agent by name becomes the selection.
                    if (nAgentId == 0 && Extension.ToInt32(cboAgentId.SelectedValue) > 0)
                    {
                        nAgentId = Extension.ToInt32(cboAgentId.SelectedValue);
                    }

                    cboAgentId.SelectedValue = nAgentId;
                }

                // The transport list is reloaded in the same way, keeping the earlier selection or
                // falling back to the first transport by name.
                if (cboAccId.Focused == true)
                {
                    int nTransportId = Extension.ToInt32(cboTransportId.SelectedValue);

                    DataTable Tbl = new DataTable();
                    string s1 = " select  TransportName, TransportId from " + GlobalVars.gCurDatabase + ".dbo.TransportMst order by TransportName";
                    BaseClass.FillTable(Tbl, s1);

                    this.cboTransportId.DataSource = Tbl;
                    this.cboTransportId.DisplayMember = "TransportName";
                    this.cboTransportId.ValueMember = "TransportId";

                    if (nTransportId == 0 && Extension.ToInt32(cboTransportId.SelectedValue) > 0)
                    {
                        nTransportId = Extension.ToInt32(cboTransportId.SelectedValue);
                    }

                    cboTransportId.SelectedValue = nTransportId;
                }
            }

            // An empty supplier raises a message and returns focus to the combo; the record is not
            // blocked here.
            if (cboAccId.Focused == true && Extension.Tostring(cboAccId.Text).Trim() == "")
            {
                MessageBox.Show(this, "Supplier should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cboAccId.Focus();
            }

            // These warnings are informational only and do not cancel anything.
            if (cboAccId.Focused == true && drv != null && Extension.Tostring(drv["NewGstNo"]).Trim() == "")
            {
                MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            if (cboAccId.Focused == true && drv != null && Extension.Tostring(drv["StateName"]) == "")
            {
                MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Works out the foreign currency amount as net amount divided by currency rate. It writes
        /// to the record and text box only when the result differs from the stored value.
        /// </summary>
        private void CalcCurrAmt()
        {
            double dCurrencyAmt = 0;

            // Either value at zero or below gives a currency amount of 0, which also prevents
            // division by zero.
            if (Extension.ToDouble(txtNetAmt.Text) > 0 && Extension.ToDouble(txtCurrencyRate.Text) > 0)
            {
                // Rounding is two decimals, away from zero at the midpoint; a net amount of 1000
                // at rate 82.5 gives 12.1212..., stored as 12.12.
                dCurrencyAmt = Math.Round(Extension.ToDouble(txtNetAmt.Text) / Extension.ToDouble(txtCurrencyRate.Text), 2, MidpointRounding.AwayFromZero);
            }

            if (Extension.ToDouble(((PurcMst.PurcMst)bindingSource.Current).CurrencyAmt) != dCurrencyAmt)
            {
                ((PurcMst.PurcMst)bindingSource.Current).CurrencyAmt = dCurrencyAmt;
                txtCurrencyAmt.Text = Extension.ToDouble(dCurrencyAmt).ToString("0.00");
            }
        }

        /// <summary>
        /// After the currency rate is confirmed, the currency amount is recomputed from the current
        /// net amount.
        /// </summary>
        private void txtCurrencyRate_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;

            CalcCurrAmt();
        }
    }
}
