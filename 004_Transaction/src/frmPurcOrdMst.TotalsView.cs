/*
 * Computes the totals of a purchase order from its line grid and handles the header events for
 * account, view and order number. UpdateValues sums each amount column of grdPurcChln, groups the
 * taxable value, VAT and cess by VAT percent, and writes the results onto the PurcOrdMst object
 * that is current in bindingSource. The View handler sets nSearchId from a selection dialog, from
 * ParamCombo or from a SQL query, then awaits FilterPurcOrdMst. In Add mode the order number is
 * filled in when its box is entered. The order character is checked against existing orders before
 * focus may leave its box.
 */
namespace Transaction
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Liabrary;
    public partial class frmPurcOrdMst : frmNavigation
    {
        #region User Defined Functions

        /// <summary>
        /// Recomputes every total from the grid rows on each call, so it can be run after any cell
        /// edit without keeping running sums.
        /// </summary>
        void UpdateValues()
        {
            // Every later step casts Current to PurcOrdMst, so an empty binding source stops here
            // with nothing changed.
            if (bindingSource.Current == null)
            {
                return;
            }

            // Plain column totals over all grid rows, stored on the model later without rounding.
            var TAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value)));
            double TAddAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)));
            double TDiscAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value)));
            double TDisc1Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value)));
            double TDisc2Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value)));
            double TVatAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColVatAmt.Name].Value)));
            double TCessAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColCessAmt.Name].Value)));
            double TSGstAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            double TCGstAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            double TIGstAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));
            double TGAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColGAmt.Name].Value)));


            // Taxable value per VAT group, for rows whose VAT percent cell is 0, 4 or 12.5; rows
            // with any other percent fall into none of the three.
            double gAmt0 = 0;
            double gAmt4 = 0;
            double gAmt12 = 0;

            // In inclusive mode the group value comes from the ColVatGAmt column; otherwise it is
            // rebuilt from amount, additions and discounts.
            if (lInclusiveVat)
            {
                // In this mode the zero group also needs SGST, CGST and IGST percent all zero, so
                // a row with any GST percent is left out of it.
                gAmt0 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[ColVatGAmt.Name].Value)));
                gAmt4 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => Extension.ToDouble(p.Cells[ColVatGAmt.Name].Value)));
                gAmt12 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.50).Sum(p => Extension.ToDouble(p.Cells[ColVatGAmt.Name].Value)));
            }
            else
            {
                // Worked example: Amt 1000, AddAmt 50, Disc 20, Disc1 10, Disc2 0 gives 1000 + 50
                // − 30 = 1020 added to the group of that row's VAT percent.
                gAmt0 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) + Extension.ToDouble(p.Cells[ColAddAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                gAmt4 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) + Extension.ToDouble(p.Cells[ColAddAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                gAmt12 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) + Extension.ToDouble(p.Cells[ColAddAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
            }


            // VAT and cess groups below use only the VAT percent, in either mode.
            double vat0amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[ColVatAmt.Name].Value)));
            double vat4amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => Extension.ToDouble(p.Cells[ColVatAmt.Name].Value)));
            double vat12amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.50).Sum(p => Extension.ToDouble(p.Cells[ColVatAmt.Name].Value)));


            double cess0amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[ColCessAmt.Name].Value)));
            double cess4amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => Extension.ToDouble(p.Cells[ColCessAmt.Name].Value)));
            double cess12amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => Extension.ToDouble(p.Cells[ColCessAmt.Name].Value)));

            ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).gAmt0 = Math.Round(gAmt0, 0, MidpointRounding.AwayFromZero);
            ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).gAmt4 = Math.Round(gAmt4, 0, MidpointRounding.AwayFromZero);
            ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).gAmt12 = Math.Round(gAmt12, 0, MidpointRounding.AwayFromZero);
            ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).Vat0Amt = Math.Round(vat0amt, 0, MidpointRounding.AwayFromZero);
            ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).Vat4Amt = Math.Round(vat4amt, 0, MidpointRounding.AwayFromZero);
            ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).Vat12Amt = Math.Round(vat12amt, 0, MidpointRounding.AwayFromZero);
            ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).Cess0Amt = Math.Round(cess0amt, 0, MidpointRounding.AwayFromZero);
            ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).Cess4Amt = Math.Round(cess4amt, 0, MidpointRounding.AwayFromZero);
            ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).Cess12Amt = Math.Round(cess12amt, 0, MidpointRounding.AwayFromZero);
            ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).TAmt = TAmt;
            ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).TAddAmt = TAddAmt;
            ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).TDiscAmt = TDiscAmt;
            ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).TDisc1Amt = TDisc1Amt;
            ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).TDisc2Amt = TDisc2Amt;
            ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).TVatAmt = TVatAmt;
            ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).TCessAmt = TCessAmt;
            ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).TCGstAmt = TCGstAmt;
            ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).TSGstAmt = TSGstAmt;
            ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).TIGstAmt = TIGstAmt;
            ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).TGAmt = TGAmt;
            // Above, the nine group values were stored rounded to whole units with AwayFromZero
            // (2.5 becomes 3), while the T totals went in unrounded; the grand total box shows two
            // decimals.
            txtTGAmt.Text = Extension.ToDouble(TGAmt).ToString("0.00");

            var nNetAmt = 0.0;

            // Without round-off, 1234.567 becomes 1234.57; Math.Round with two arguments rounds
            // halves to even.
            if (!lNetAmtRndOff)
            {
                nNetAmt = Math.Round(TGAmt, 2);
            }
            else
            {
                // With round-off, 1234.5 becomes 1235, because halves go away from zero here.
                nNetAmt = Math.Round(TGAmt, 0, MidpointRounding.AwayFromZero);
            }

            ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).NetAmt = nNetAmt;
            // The text box and the model's NetAmt get the same rounded value, so what is shown
            // matches what is stored.
            txtNetAmt.Text = nNetAmt.ToString("0.00");
        }


        #endregion

        #region User Defined Events

        /// <summary>
        /// Fills the address box from the chosen account's row and may carry that account's agent
        /// over to the order.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bindingSource.Current == null)
            {
                return;
            }
            // Cleared first so that an empty selection leaves no address from the previous
            // account.
            TextAddress.Text = "";

            DataRowView dr = (DataRowView)cboAccId.SelectedItem;

            if (dr != null)
            {
                // The four parts are joined with no separator between them.
                TextAddress.Text = Extension.Tostring(dr["CityName"]) + Extension.Tostring(dr["BlockNo"]) + Extension.Tostring(dr["Street"]) + Extension.Tostring(dr["LandMark"]);

                // The account's agent is copied only when the order has no agent yet (0) and the
                // account has one, so an agent already set on the order is kept.
                if (Extension.ToInt32(((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).AgentId) == 0 && Extension.ToInt32(dr["AgentId"]) > 0)
                {
                    ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).AgentId = Extension.ToInt32(dr["AgentId"]);
                }
            }
        }

        /// <summary>
        /// For combo is updated when add new button clikedOnly
        /// </summary>
        private void frmPurcChlnMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            // When lRefreshAllList is set, the item combos are refilled before a new record is
            // added; the item code column is filled only while it is visible.
            if (lRefreshAllList)
            {
                var oUnitWork = new UnitOfWork();

                if (ColItemCode.Visible)
                {
                    oUnitWork.FillCombo(null, ColItemCode);
                }
                oUnitWork.FillCombo(null, colItemId);

            }
        }

        /// <summary>
        /// Form Invoke for View Mode
        /// </summary>
        private async void frmPurcChlnMst_View_Click(object sender, CancelEventArgs e)
        {
            #region Predefined Code
            // A non-empty Tag on the View button holds extra filter text that is added to the
            // query below.
            var str = Extension.Tostring(bindingNavigator.Items["btnView"].Tag).Trim();


            // True only when sender is set and the Tag is empty, i.e. a plain click with no
            // filter, which opens the selection list.
            if (!(sender == null || str != ""))
            {
                string str3 = "";
                string str4 = this.Name;
                string tag = "";
                string ButtonName = ((ToolStripButton)sender).Name;
                char cTitleOrderBy = (char)0;
                // The list is shown modally over TblPurcOrdMst; its first selected row gives the
                // PurcOrdId.
                var vwView = new frmSelectionList(str3, str4, tag, ButtonName, null, cTitleOrderBy, new System.Drawing.Point(), null, TblPurcOrdMst, null, "", null, true);
                (vwView).ShowDialog();

                // If nothing is picked, nSearchId keeps the value it had before.
                if (vwView.Result != null)
                {
                    if (vwView.Result.Count > 0)
                    {
                        nSearchId = Extension.ToInt32(vwView.Result[0]["PurcOrdId"]);
                    }

                }
                // Disposed only after Result has been read.
                vwView.Dispose();

            }
            else
            {
                if (ParamCombo != null)
                {
                    // The id is taken from the third item, so ParamCombo must hold at least three
                    // items.
                    nSearchId = Extension.ToInt32(ParamCombo.Items[2]);
                }
                else
                {
                    if (str != "")
                    {
                        // A filter ending in ")" is reopened so the Code condition sits inside the
                        // parentheses: " And (x = 1)" becomes " And (x = 1 And
                        // isnull(PurcOrdMst.Code,'') = … )".
                        if (str.Substring(str.Trim().Length - 1) == ")")
                        {
                            str = str.Remove((str.Trim().Length - 1));
                            str = str + " And isnull(PurcOrdMst.Code,'') = " + Code.v2c("C") + ")";
                        }
                    }

                    using (var tblList = new DataTable())
                    {
                        string strSQL1 = "";
                        string strSQL2 = "";


                        // The branch filter is added only when a branch is set (id above 0);
                        // otherwise all branches match.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            strSQL1 = strSQL1 + " And isnull(PurcOrdMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32();
                        }

                        // "Where 1 = 1" lets every added clause begin with " And"; ordering by
                        // OrdNo makes the lowest order number the one chosen.
                        strSQL2 = "Select isnull(PurcOrdMst.PurcOrdId,0) PurcOrdId From " +
                      GlobalVars.gCurDatabase + ".dbo.PurcOrdMst Where 1 = 1 "
                      + " And isnull(PurcOrdMst.Code,'') = " + Code.v2c("C") + strSQL1 + str + " Order By isnull(PurcOrdMst.OrdNo,0)";

                        BaseClass.FillTable(tblList, strSQL2);
                        // If no row matches, nSearchId keeps its previous value.
                        if (tblList.Rows.Count > 0)
                        {
                            nSearchId = Extension.ToInt32(tblList.Rows[0]["PurcOrdId"]);
                        }
                    }
                }
            }
            #endregion
            // Runs after nSearchId is settled on every path; focus then moves to the navigator
            // with Edit selected.
            await FilterPurcOrdMst();
            this.bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }


        private void cboLocalOgs_KeyDown(object sender, KeyEventArgs e)
        {

        }

        #endregion

        #region Ordernunber Generation

        /// <summary>
        ///  For get maxnumber (in edit mode) at enter
        /// </summary>
        private void txtOrdNo_Enter(object sender, EventArgs e)
        {
            // Only in Add mode, so entering the box while editing does not replace an existing
            // order number.
            if (nAddEditMode == (int)AddEditMode.Add)
            {
                var strSQL = " Where isnull(Entry,'') = " + Entry.v2c("C") + " and isnull(Code,'') = " + Code.v2c("C");

                // The number is taken only among orders with the same Entry and Code, then written
                // to both the text box and the model.
                var maxNo = BaseClass.GetMaxNumber("PurcOrdMst", "OrdNo", strSQL);
                txtOrdNo.Text = Extension.Tostring(maxNo);
                ((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).OrdNo = Extension.ToInt32(txtOrdNo.Text);
            }
        }

        /// <summary>
        /// To check order if empty other wise account finance is mismatch
        /// </summary>  
        private void txtOrdChr_Validating(object sender, CancelEventArgs e)
        {
            // Skipped while Save or Cancel is checked, so leaving the box for those buttons does
            // not trigger the duplicate check.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked)
            {
                return;
            }

            if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // The character is read from the control that raised the event.
            var str = Extension.Tostring(((ZalverioTextBox)sender).Text).Trim();

            if (txtOrdChr.Focused)
            {
                // Checked only while this box has focus and an order number above 0 is entered.
                if (Extension.ToInt32(txtOrdNo.Text) > 0)
                {
                    // Matches orders with the same Entry, Code, OrdChr and OrdNo but a different
                    // PurcOrdId, so the record being edited never matches itself.
                    string str2 = " And isnull(Entry,'') =   " + Entry.v2c("C") + " And isnull(Code,'') =   " + Code.v2c("C") + " And isnull(OrdChr,'') = " + str.v2c("C") + " And isnull(OrdNo,0) = " + Extension.ToInt32(txtOrdNo.Text).ToString() + " And isnull(PurcOrdId,0) <>  " + Extension.ToInt32(((Models.PurcOrdMst.PurcOrdMst)bindingSource.Current).PurcOrdId).ToString();

                    if ((BaseClass.FindByPrimKey("PurcOrdMst", "OrdNo", Extension.ToInt32(txtOrdNo.Text), GlobalVars.gCurDatabase, str2) != null))
                    {
                        MessageBox.Show("Same Order No alreay exists...", "Contoso Ltd : Alert box");
                        // Cancelling validation keeps focus in the box until the character and
                        // number pair is unique.
                        e.Cancel = true;
                        return;
                    }
                }
            }

        }
        #endregion
    }
}
