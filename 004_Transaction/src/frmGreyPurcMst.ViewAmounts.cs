/*
 * Handles viewing and field-level editing of a grey purchase record on this form. Viewing picks a
 * PurcId from a filter string held in the View button's Tag, from ParamCombo, or from a selection
 * dialog. It stores that id in nSearchId, awaits FilterPurcMst, then rebuilds the
 * additional-amount grid from the current PurcMst. Most edit handlers return at once while the
 * Save or Cancel toolbar button is checked, and call UpdateValues only while their own control
 * still reports focus. Order-linked entries check totals against nBalPcs, nBalMtr and nBalWt, and
 * EditBefore can refuse an edit or lock fields when linked records exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Liabrary;
using Transaction.Models.PurcMst;

namespace Transaction
{
    public partial class frmGreyPurcMst : frmNavigation
    {
        private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
        {
            // A null sender or a non-blank Tag on the View button means a filter-driven lookup
            // with no dialog; a click with an empty Tag opens the selection list instead.
            if (sender == null || System.Convert.ToString(bindingNavigator.Items["btnView"].Tag).Trim() != "")
            {
                // The Tag holds extra SQL conditions that are appended to the query below, so any
                // text placed there must begin with a connector such as " And".
                string sWhere = System.Convert.ToString(bindingNavigator.Items["btnView"].Tag).Trim();

                if (ParamCombo != null)
                {
                    // When a parameter combo is supplied, its third item is taken as the PurcId
                    // and no database query is run.
                    nSearchId = ((ComboBox)ParamCombo).Items[2].ToInt32();
                }
                else
                {
                    // A filter that ends in a closing parenthesis gets the Code test inserted
                    // inside that parenthesis. For example, " And (X = 1)" becomes " And (X = 1
                    // And isnull(PurcMst.Code,'') = <code>)".
                    if (sWhere != "" && sWhere.Substring(sWhere.Trim().Length - 1) == ")")
                    {
                        // The Trim is a no-op here because sWhere was already trimmed when read
                        // from the Tag, so exactly one trailing character is removed.
                        sWhere = sWhere.Remove(sWhere.Trim().Length - 1);
                        sWhere = sWhere + " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }

                    // This local table exists only for this lookup and is disposed at the end of
                    // the block; it is separate from the TblPurcMst member used by the dialog
                    // branch.
                    using (DataTable TblPurcMst = new System.Data.DataTable())
                    {
                        string sPostBranchId = "";
                        // The branch condition is added only for a positive branch id, so a zero
                        // branch id searches every branch.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            sPostBranchId = sPostBranchId + " And isnull(PurcMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        };

                        // "Where 1 = 1" lets every appended condition start with " And". Rows are
                        // sorted by InvNo so that the lowest invoice number matching the filter
                        // comes first.
                        string sSql = "Select isnull(PurcMst.PurcId,0) PurcId " +
                            "From " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where 1 = 1 " +
                            " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") + sPostBranchId + sWhere + " Order By isnull(PurcMst.InvNo,0)";


                        // FillTable is called synchronously, so the UI thread waits for this query
                        // before FilterPurcMst runs.
                        BaseClass.FillTable(TblPurcMst, sSql);
                        // With no matching row, nSearchId keeps whatever value it held before, and
                        // FilterPurcMst below still runs with that value.
                        if (TblPurcMst.Rows.Count > 0)
                        {
                            nSearchId = TblPurcMst.Rows[0]["PurcId"].ToInt32();
                        };
                    };
                }
            }
            else
            {
                string sEntry = "";
                string sFormName = this.Name;
                string sSearchId = "";
                // This cast requires the sender to be a ToolStripButton on this path; the View
                // button click supplies one.
                string sSender = ((ToolStripButton)sender).Name;
                char iSource = (char)0;
                // The dialog is given the form's TblPurcMst member as its source list, unlike the
                // local table in the branch above.
                frmSelectionList frm = new frmSelectionList(sEntry, sFormName, sSearchId, sSender, null, iSource, new Point(), null, TblPurcMst,null,"",null, true);
                frm.ShowDialog();


                // Cancelling the dialog, or choosing nothing, leaves nSearchId unchanged.
                if (frm.Result != null && frm.Result.Count > 0)
                {
                    nSearchId = frm.Result[0]["PurcId"].ToInt32();
                }
                // The dialog is disposed only after its Result has been read.
                frm.Dispose();
            }
            // Every path reaches this call after nSearchId is set. The focus change and grid
            // rebuild below wait for it to finish, so they see its outcome through
            // bindingSource.Current.
            await FilterPurcMst();

            // Focus moves to the navigator's Edit button so the user can start editing the viewed
            // record directly.
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();

            // The grid is rebuilt only when a record is current. Setup runs before the fill
            // because AdLsTableToGrid finds rows by the Tag on each ColAmount cell.
            if (bindingSource.Current != null)
            {
                AdLsGridSetup();
                AdLsTableToGrid();
            };
    
        }
        /// <summary>
        /// Copies the nine additional/less slots of the current PurcMst into grdAdLs. Each row is
        /// matched through the Tag on its ColAmount cell, trimmed and upper-cased, so "adlsfld3amt
        /// " matches slot 3. Rows whose Tag names no slot are left untouched. If two rows carry the
        /// same Tag, both receive the same values.
        /// </summary>
        private void AdLsTableToGrid()
        {
            // With no current record there is nothing to read, and every cast below would fail.
            if (bindingSource.Current == null)
            {
                return;
            };

            foreach (DataGridViewRow row in grdAdLs.Rows)
            {
                // The ColAmount Tag must be set on every row, because the Tag is read before any
                // comparison is made.
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    // Caption and sign are trimmed strings, while percentage and amount are
                    // written as doubles.
                    row.Cells["ColCaption"].Value = ((PurcMst)bindingSource.Current).AdLsFld1Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value =((PurcMst)bindingSource.Current).AdLsFld1Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value =((PurcMst)bindingSource.Current).AdLsFld1Perc.ToDouble(); 
                    row.Cells["ColAmount"].Value = ((PurcMst)bindingSource.Current).AdLsFld1Amt.ToDouble();
                    // The account cell is written only for a positive id. With an id of 0,
                    // ColAccId keeps whatever it held before, such as the value from a previously
                    // viewed record.
                    if (((PurcMst)bindingSource.Current).AdLsFld1AcId.ToInt32() > 0)
                    {
                        row.Cells["ColAccId"].Value = ((PurcMst)bindingSource.Current).AdLsFld1AcId.ToInt32();
                    };
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    row.Cells["ColCaption"].Value =((PurcMst)bindingSource.Current).AdLsFld2Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value =((PurcMst)bindingSource.Current).AdLsFld2Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((PurcMst)bindingSource.Current).AdLsFld2Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((PurcMst)bindingSource.Current).AdLsFld2Amt.ToDouble();
                    if (((PurcMst)bindingSource.Current).AdLsFld2AcId.ToInt32() > 0)
                    {
                        row.Cells["ColAccId"].Value = ((PurcMst)bindingSource.Current).AdLsFld2AcId.ToInt32();
                    };
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    row.Cells["ColCaption"].Value =((PurcMst)bindingSource.Current).AdLsFld3Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((PurcMst)bindingSource.Current).AdLsFld3Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((PurcMst)bindingSource.Current).AdLsFld3Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((PurcMst)bindingSource.Current).AdLsFld3Amt.ToDouble();
                    if (((PurcMst)bindingSource.Current).AdLsFld3AcId.ToInt32() > 0)
                    {
                        row.Cells["ColAccId"].Value = ((PurcMst)bindingSource.Current).AdLsFld3AcId.ToInt32();
                    };
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    row.Cells["ColCaption"].Value = ((PurcMst)bindingSource.Current).AdLsFld4Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((PurcMst)bindingSource.Current).AdLsFld4Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((PurcMst)bindingSource.Current).AdLsFld4Perc.ToDouble();
                    row.Cells["ColAmount"].Value =((PurcMst)bindingSource.Current).AdLsFld4Amt.ToDouble();
                    if (((PurcMst)bindingSource.Current).AdLsFld4AcId.ToInt32() > 0)
                    {
                        row.Cells["ColAccId"].Value  = ((PurcMst)bindingSource.Current).AdLsFld4AcId.ToInt32();
                    };
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    row.Cells["ColCaption"].Value =((PurcMst)bindingSource.Current).AdLsFld5Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((PurcMst)bindingSource.Current).AdLsFld5Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value =  ((PurcMst)bindingSource.Current).AdLsFld5Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((PurcMst)bindingSource.Current).AdLsFld5Amt.ToDouble();
                    if (((PurcMst)bindingSource.Current).AdLsFld5AcId.ToInt32() > 0)
                    {
                        row.Cells["ColAccId"].Value  = ((PurcMst)bindingSource.Current).AdLsFld5AcId.ToInt32();
                    };
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    row.Cells["ColCaption"].Value =((PurcMst)bindingSource.Current).AdLsFld6Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value =  ((PurcMst)bindingSource.Current).AdLsFld6Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((PurcMst)bindingSource.Current).AdLsFld6Perc.ToDouble();
                    row.Cells["ColAmount"].Value =((PurcMst)bindingSource.Current).AdLsFld6Amt.ToDouble();
                    if (((PurcMst)bindingSource.Current).AdLsFld6AcId.ToInt32() > 0)
                    {
                        row.Cells["ColAccId"].Value  = ((PurcMst)bindingSource.Current).AdLsFld6AcId.ToInt32();
                    };
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    row.Cells["ColCaption"].Value = ((PurcMst)bindingSource.Current).AdLsFld7Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((PurcMst)bindingSource.Current).AdLsFld7Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((PurcMst)bindingSource.Current).AdLsFld7Perc.ToDouble();
                    row.Cells["ColAmount"].Value =((PurcMst)bindingSource.Current).AdLsFld7Amt.ToDouble();
                    if (((PurcMst)bindingSource.Current).AdLsFld7AcId.ToInt32() > 0)
                    {
                        row.Cells["ColAccId"].Value  = ((PurcMst)bindingSource.Current).AdLsFld7AcId.ToInt32();
                    };
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    row.Cells["ColCaption"].Value =((PurcMst)bindingSource.Current).AdLsFld8Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((PurcMst)bindingSource.Current).AdLsFld8Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((PurcMst)bindingSource.Current).AdLsFld8Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((PurcMst)bindingSource.Current).AdLsFld8Amt.ToDouble();
                    if (((PurcMst)bindingSource.Current).AdLsFld8AcId.ToInt32() > 0)
                    {
                        row.Cells["ColAccId"].Value = ((PurcMst)bindingSource.Current).AdLsFld8AcId.ToInt32();
                    };
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    row.Cells["ColCaption"].Value =((PurcMst)bindingSource.Current).AdLsFld9Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((PurcMst)bindingSource.Current).AdLsFld9Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value =((PurcMst)bindingSource.Current).AdLsFld9Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((PurcMst)bindingSource.Current).AdLsFld9Amt.ToDouble();
                    if (((PurcMst)bindingSource.Current).AdLsFld9AcId.ToInt32() > 0)
                    {
                        row.Cells["ColAccId"].Value = ((PurcMst)bindingSource.Current).AdLsFld9AcId.ToInt32();
                    };
                };
            };
        }

        private void cboLocalOgs_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void txtVatavPer_Validated(object sender, EventArgs e)
        {

            // While Save or Cancel is checked, the Validated events raised during that action are
            // ignored, so the totals are not recalculated in the middle of a save or cancel.
            if(((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            };

            // This acts only while this box still reports focus, and only for a positive
            // percentage. The discount amount is zeroed in both the box and the bound object, so
            // the percentage alone drives the total.
            if(((Control)txtVatavPer).Focused && ((Control)txtVatavPer).Text.ToDouble() > 0)
            {
                ((Control)txtVatavAmt).Text = "0.00";
                ((PurcMst)bindingSource.Current).VatavAmt =  0;
                // UpdateValues runs after VatavAmt has been set to 0 in both places, so the
                // recalculation sees only the percentage.
                UpdateValues();
            };
        }

        private void txtLessPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            };

            // This follows the same rule as the Vatav percentage. For example, entering 2 in the
            // Less percent box clears LessAmt to 0 before recalculating; entering 0 leaves LessAmt
            // as it was.
            if (((Control)txtLessPer).Focused && ((Control)txtLessPer).Text.ToDouble() > 0)
            {
                ((Control)txtLessAmt).Text = "0.00";
                ((PurcMst)bindingSource.Current).LessAmt = 0;
                UpdateValues();
            };

        }

        private void txtAddPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked  || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            };

            // A positive Add percentage clears AddAmt in both the box and the bound object, so the
            // percentage alone feeds UpdateValues.
            if (((Control)txtAddPer).Focused && ((Control)txtAddPer).Text.ToDouble() > 0)
            {
                ((Control)txtAddAmt).Text = "0.00";
                ((PurcMst)bindingSource.Current).AddAmt = 0;

                UpdateValues();
    };

        }

        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||  ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            };

            // A serial number is fetched when the box reads 0, or on every entry in Add mode. In
            // Add mode, any number the user typed is replaced each time the box gains focus.
            if(((Control)txtSerialNo).Text.ToInt32() == 0 || nAddEditMode == (int)AddEditMode.Add)
            {
                // The lookup is limited to rows with the same Entry and Code, so each entry/code
                // pair keeps its own series.
                string sWhere = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");

                // When BookWise_InvNo is "Y", the series is further split by the book chosen in
                // cboBookId. If no book is selected, the id is converted from a null
                // SelectedValue.
                if(BookWise_InvNo == "Y")
                {
                    sWhere = sWhere + " And isnull(BookId,0) = " + ((ListControl)cboBookId).SelectedValue.ToInt32().ToString();
                };

                // The number from GetMaxNumber is written to both the text box and the bound
                // SerialNo, so the two stay the same even if binding does not push the text back.
                int nMaxInvNo = BaseClass.GetMaxNumber("PurcMst", "SerialNo", sWhere);
                ((Control)txtSerialNo).Text = System.Convert.ToString(nMaxInvNo);
                ((PurcMst)bindingSource.Current).SerialNo = ((Control)txtSerialNo).Text.ToInt32();
            };
        }

       

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the trimmed remarks to the record and moves focus to the Save button,
            // which makes Enter on this last field a shortcut toward saving.
            if (e.KeyCode == Keys.Return)
            {
                if (bindingSource.Current != null)
                {
                    ((PurcMst)bindingSource.Current).Remarks = ((Control)txtRemarks).Text.Tostring().Trim();
                };

                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            };
        }

        private void txtAddAmt_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtNetAmt_TextChanged(object sender, EventArgs e)
        {
        }
        
        private void txtTPcs_Validating(object sender, CancelEventArgs e)
        {
            if(((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            };

            // The piece check applies only when the source combo reads "ORDER". Reaching the
            // balance exactly is allowed; for example, with nBalPcs 50, entering 50 passes and
            // entering 60 prompts.
            if (((Control)txtTPcs).Text.ToDouble() > nBalPcs && ((Control)cboFromOrdChl).Text.Trim().ToUpper() == "ORDER")
            {
                // Answering No cancels validation, so focus stays in the box. Answering Yes
                // accepts the excess quantity.
                if(MessageBox.Show(this,"Only " + nBalPcs.ToString() + " Taka / Pcs in Balance " + "\n" + "  Still You Want to Proceed...? ", "Fabrikam Soft : Warning", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true ;
                    return;
                };
            }
        }

        private void txtTMtr_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            };

            // Same balance rule as pieces, here comparing metres with nBalMtr.
            if (((Control)txtTMtr).Text.ToDouble() > nBalMtr && ((Control)cboFromOrdChl).Text.Trim().ToUpper() == "ORDER")
            {
                if(MessageBox.Show(this,"Only " + nBalMtr.ToString() + " Meter in Balance " + "\n" + "  Still You Want to Proceed...? ", "Fabrikam Soft : Warning", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                };
            }
        }

        private void txtTwt_Validating(object sender, CancelEventArgs e)
        {
            if (  ((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            };

            // Same balance rule, here comparing weight with nBalWt.
            if (((Control) txtTwt).Text.ToDouble() > nBalWt && ((Control) cboFromOrdChl).Text.Trim().ToUpper() == "ORDER" )
            {
                if(MessageBox.Show(this,"Only " + nBalWt.ToString() + " Weight in Balance " + "\n" + "  Still You Want to Proceed...? ", "Fabrikam Soft : Warning", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                };
            }
        }

        private void txtVatavAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            };

            // Unlike the percentage handlers, editing the amount does not clear the matching
            // percentage; it only triggers the recalculation.
            if (((Control)txtVatavAmt).Focused)
            {
                UpdateValues();
            };
        }

        private void cboStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            };

            // Enter commits the status only when the additional-amount grid has at least one row.
            // With an empty grid, the key press neither saves the status nor moves focus.
            if (e.KeyCode == Keys.Return && grdAdLs.Rows.Count > 0)
            {
                ((PurcMst)bindingSource.Current).Status = ((Control)cboStatus).Text.Tostring().Trim();
                ((Control)grdAdLs).Focus();
                // The cursor lands on column 1 of the first row, skipping column 0.
                grdAdLs.CurrentCell = grdAdLs[1, 0];
            };
        }

        private void cboItemId_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cboAccId_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            };

            // For order-based entries with a loaded WvrOrd, the account list is narrowed to that
            // order's account group. Other sources keep whatever list the combo already had.
            if (((Control)cboFromOrdChl).Text.Trim().ToUpper() == "ORDER" && ((PurcMst)bindingSource.Current).WvrOrd != null)
            {
                int nAcGrpId = ((PurcMst)bindingSource.Current).WvrOrd.AcGrpId.ToInt32();

                DataTable TblLed = new System.Data.DataTable();
                // Only accounts of the four listed types in the order's group are returned, sorted
                // by name. City and state are left joins, so accounts with no city or state still
                // appear.
                string sSql = " " +
                    " select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName, isnull(StateMst.StateName,'') StateName," +
                    "isnull(AM.Range,'') Range, AM.AccId, AM.AgentId  from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CM on AM.CityId = CM.CityId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AM.StateId " +
                    " where AM.AccType In('PURCHASE','SUPPLIER', 'WEAVER', 'COMMON') " +
                    " and AM.AcGrpID = " + BaseClass.v2c(nAcGrpId.ToString(), "N") + " order by AM.AccName ";

                // DataSource is set before DisplayMember and ValueMember, and the combo's
                // selection is re-evaluated against the new list.
                BaseClass.FillTable(TblLed,sSql);
                ((ComboBox)cboAccId).DataSource = TblLed;
                ((ListControl)cboAccId).DisplayMember = "AccName";
                ((ListControl)cboAccId).ValueMember = "AccId";
            };
        }

        private void grdPurc_Enter(object sender, EventArgs e)
        {
        }

        private void txtRate_Enter(object sender, EventArgs e)
        {

        }

        private void grdPurc_Validated(object sender, EventArgs e)
        {
        }

        private void txtTPcs_Validated(object sender, EventArgs e)
        {

            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            };

            // This handler and the matching ones below recalculate only while their own control
            // still has focus.
            if (((Control)txtTPcs).Focused )
            {
                    UpdateValues();
            };

        }

        private void txtTMtr_Validated(object sender, EventArgs e)
        {
             if(((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            };

            if(((Control)txtTMtr).Focused)
            {
                this.UpdateValues();
            };
        }

        private void txtTwt_Validated(object sender, EventArgs e)
        {
            if(((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            };

            if(((Control)txtTwt).Focused)
            {
                UpdateValues();
            };
        }

        private void txtRate_Validated(object sender, EventArgs e)
        {
            if(((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            };

            if( ((Control)txtRate).Focused)
            {
                UpdateValues();
            };
        }

        private void cboRateApp_Validated(object sender, EventArgs e)
        {
            if(((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            };

            // A change to the rate application choice also triggers recalculation, on the same
            // guard as the quantity and rate boxes.
            if(((Control)cboRateApp).Focused)
            {
                UpdateValues();
            };
        }

        /// <summary>
        /// Runs before editing starts, and setting e.Cancel stops the edit. It first asks for
        /// confirmation when FindRelatedData reports linked bank, cash or return entries. It then
        /// locks the quantity and identity fields when a mill-sent record references this purchase.
        /// </summary>
        private void frmGreyPurcMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null &&
                BaseClass.FindRelatedData(((PurcMst)bindingSource.Current).PurcId.ToInt32(), "PURCMST", Entry, Code) == true)
            {
                // The Yes button is the default, so pressing Enter continues with the edit.
                if(MessageBox.Show(this, "Entry Has Bank/Cash/Purchase Return Transction. \nContinue AnyWay?", "Alert Message!",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    e.Cancel = true;
                };
            };

            // The lock check is skipped once the edit has been refused, so declining the first
            // prompt leaves field states unchanged.
            if (e.Cancel == false && bindingSource.Current != null)
            {
                using (DataTable TblDupSerial = new System.Data.DataTable())
                {
                    // Any MillSentMst row that carries this PurcId counts; the serial number
                    // selected is not used beyond the row count.
                    string sSql = "Select isnull(MillSentMst.SerialNo,0) SerialNo from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst " + 
                        "Where isnull( MillSentMst.PurcId,0) = " + ((PurcMst)bindingSource.Current).PurcId.ToInt32().ToString();
                    BaseClass.FillTable(TblDupSerial, sSql);
                    if (TblDupSerial.Rows.Count  > 0)
                    {
                        // Book, agent, account, serial fields, total pieces, metres, weight and
                        // the purchase grid are disabled together, because later records depend on
                        // them. The rate stays editable.
                        cboBookId.Enabled = cboAgentId.Enabled = cboAccId.Enabled = txtSerialChr.Enabled = txtSerialDt.Enabled = txtSerialNo.Enabled = txtTPcs.Enabled = txtTMtr.Enabled = txtTwt.Enabled = grdPurc.Enabled = false;
                        txtRate.Enabled = true;
                    };
                };
            };
        }
    }
}
