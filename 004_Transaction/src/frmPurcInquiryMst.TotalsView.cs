/*
 * Keeps a purchase inquiry's header totals in step with its item grid, and handles the form's
 * account, view and order-number events. UpdateValues sums grid columns into the current
 * PurcInqMst record held by bindingSource, splitting gross, VAT and cess amounts into 0, 4 and
 * 12.5 percent bands, and shows the gross and net totals in text boxes. The view handler picks an
 * inquiry id from a parameter combo, a database query or a selection list, stores it in nSearchId,
 * and then awaits FilterPurcInqMst. Order numbers are proposed when the field is entered in Add
 * mode and checked for duplicates when the order character is validated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.PurcInqMst;


namespace Transaction
{
    public partial class frmPurcInquiryMst: Liabrary.frmNavigation
    {
        #region CalCulations
        private void UpdateValues()
        {
            // With no current record there is nothing to write the totals into, so nothing is
            // computed.
            if (bindingSource.Current == null) { return; }

            //Amt 
            var _mTAmt = grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble());
            var _mTAddAmt = grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColAddAmt.Name].Value.ToDouble());
            var _mTDiscAmt = grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDiscAmt.Name].Value.ToDouble());
            var _mTDisc1Amt = grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc1Amt.Name].Value.ToDouble());
            var _mTDisc2Amt = grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc2Amt.Name].Value.ToDouble());

            //Tax Amt
            var _mTVatAmt = grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            var _mTCessAmt = grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            var _mTCSGstAmt = grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var _mTCCGstAmt = grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var _mTCIGstAmt = grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            // Every grid row counts toward these column totals, whatever its VAT rate. Only the
            // band sums below filter by rate.
            var _mTGAmt = grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble());


            var _mGAmt0 = 0.0;
            var _mGAmt4 = 0.0;
            var _mGAmt12 = 0.0;

            // With inclusive VAT, each band's gross comes from ColVatGAmt. Otherwise it is worked
            // out per row as amount plus additions minus the three discounts, so a row with Amt
            // 1000, AddAmt 50 and discounts 20, 10 and 0 adds 1020 to its band.
            if (lInclusiveVat == true) /*--Inclusive Tax--*/
            {
                _mGAmt0 = grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToInt32() == 0).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble());
                _mGAmt4 = grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToInt32() == 4).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble());
                // The 12.5 band is compared as a double because an int can never equal 12.5. Rows
                // whose rate is none of 0, 4 or 12.5 are left out of every band.
                _mGAmt12 = grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble());
            }
            else
            {
                _mGAmt0 = grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToInt32() == 0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() + p.Cells[ColAddAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                _mGAmt4 = grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToInt32() == 4).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() + p.Cells[ColAddAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                _mGAmt12 = grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() + p.Cells[ColAddAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
            }

            // VAT and cess are banded by the same rate column as the gross amounts, reading each
            // row's stored tax values in both VAT modes. The band values are then rounded to whole
            // units with midpoints away from zero, while the column totals are stored unrounded.
            var _mVat0Amt = grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToInt32() == 0).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            var _mVat4Amt = grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToInt32() == 4).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            var _mVat12Amt = grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            var _mCess0Amt = grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToInt32() == 0).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            var _mCess4Amt = grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToInt32() == 4).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            var _mCess12Amt = grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());



            ((PurcInqMst)bindingSource.Current).gAmt0 = Math.Round(_mGAmt0, 0, MidpointRounding.AwayFromZero);
            ((PurcInqMst)bindingSource.Current).gAmt4 = Math.Round(_mGAmt4, 0, MidpointRounding.AwayFromZero);
            ((PurcInqMst)bindingSource.Current).gAmt12 = Math.Round(_mGAmt12, 0, MidpointRounding.AwayFromZero);

            ((PurcInqMst)bindingSource.Current).Vat0Amt = Math.Round(_mVat0Amt, 0, MidpointRounding.AwayFromZero);
            ((PurcInqMst)bindingSource.Current).Vat4Amt = Math.Round(_mVat4Amt, 0, MidpointRounding.AwayFromZero);
            ((PurcInqMst)bindingSource.Current).Vat12Amt = Math.Round(_mVat12Amt, 0, MidpointRounding.AwayFromZero);
            ((PurcInqMst)bindingSource.Current).Cess0Amt = Math.Round(_mCess0Amt, 0, MidpointRounding.AwayFromZero);
            ((PurcInqMst)bindingSource.Current).Cess4Amt = Math.Round(_mCess4Amt, 0, MidpointRounding.AwayFromZero);
            ((PurcInqMst)bindingSource.Current).Cess12Amt = Math.Round(_mCess12Amt, 0, MidpointRounding.AwayFromZero);


            ((PurcInqMst)bindingSource.Current).TAmt = _mTAmt;
            ((PurcInqMst)bindingSource.Current).TAddAmt = _mTAddAmt;
            ((PurcInqMst)bindingSource.Current).TDiscAmt = _mTDiscAmt;
            ((PurcInqMst)bindingSource.Current).TDisc1Amt = _mTDisc1Amt;
            ((PurcInqMst)bindingSource.Current).TDisc2Amt = _mTDisc2Amt;

            ((PurcInqMst)bindingSource.Current).TVatAmt = _mTVatAmt;
            ((PurcInqMst)bindingSource.Current).TCessAmt = _mTCessAmt;
            ((PurcInqMst)bindingSource.Current).TCGstAmt = _mTCCGstAmt;
            ((PurcInqMst)bindingSource.Current).TSGstAmt = _mTCSGstAmt;
            ((PurcInqMst)bindingSource.Current).TIGstAmt = _mTCIGstAmt;

            ((PurcInqMst)bindingSource.Current).TGAmt = _mTGAmt;
            // The gross total is shown with two decimals, while the record keeps the unrounded
            // sum.
            txtTGAmt.Text = _mTGAmt.ToDouble().ToString("0.00");

            var _mNAmt = 0.0;
            // Without the net round-off flag, the net is rounded to two places with Math.Round's
            // default to-even rule. With the flag set, it is rounded to a whole number away from
            // zero, so a gross of 1234.5 gives 1234.50 or 1235.
            if (lNetAmtRndOff == false)
            {
                _mNAmt = Math.Round(_mTGAmt, 2);
            }
            else
            {
                _mNAmt = Math.Round(_mTGAmt, 0, MidpointRounding.AwayFromZero);
            }

            ((PurcInqMst)bindingSource.Current).NetAmt = _mNAmt;
            txtNetAmt.Text = _mNAmt.ToString("0.00");
        }

        #endregion CalCulations

        #region Events
        /// <summary>
        /// Refreshes the address box from the selected account row and may fill in the agent.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (bindingSource.Current == null) { return; }

            // The address is cleared first, so a null selection leaves it empty instead of showing
            // the previous account's address.
            TextAddress.Text = "";
            var dr = (System.Data.DataRowView)((ComboBox)cboAccId).SelectedItem;

            if (dr != null)
            {
                // The four address parts are joined with no separator between them.
                TextAddress.Text = Liabrary.Extension.Tostring(dr["CityName"]) + Liabrary.Extension.Tostring(dr["BlockNo"]) + Liabrary.Extension.Tostring(dr["Street"]) + Liabrary.Extension.Tostring(dr["LandMark"]);

                // An agent is copied from the account only when the record has none and the
                // account names one, so an agent already chosen is never overwritten.
                if (((PurcInqMst)bindingSource.Current).AgentId.ToInt32() == 0)
                {
                    if (dr["AgentId"].ToInt32() > 0)
                    {
                        ((PurcInqMst)bindingSource.Current).AgentId = dr["AgentId"].ToInt32();
                    }
                }
            }
        }

        /// <summary>
        /// Before a new record is inserted, the item combos are refilled when lRefreshAllList is
        /// set. The item code column is refilled only while it is visible, and the handler never
        /// sets e.Cancel.
        /// </summary>
        private void frmPurcChlnMst_InsertBefore_Click(System.Object sender, CancelEventArgs e)
        {
            if (lRefreshAllList == true)
            {
                var _lvAList = new Liabrary.UnitOfWork();

                if (ColItemCode.Visible == true)
                {
                    _lvAList.FillCombo(null, ColItemCode, null, null, null);
                }

                _lvAList.FillCombo(null, colItemId, null, null, null);


            }
        }

        /// <summary>
        /// Sets nSearchId from one of three sources and then loads the matching inquiry through
        /// FilterPurcInqMst.
        /// </summary>
        private async void frmPurcChlnMst_View_Click(System.Object sender, CancelEventArgs e)
        {
            var lvStrTxt = bindingNavigator.Items["btnView"].Tag.Tostring().Trim();
            // A null sender, meaning a call from code, or text in the View button's tag takes the
            // automatic path. A click with an empty tag opens the selection list.
            if ((sender == null) | (lvStrTxt != ""))
            {
                if ((ParamCombo != null))
                {
                    // A parameter combo supplies the id directly from its third item, and no query
                    // is run.
                    nSearchId = ((ComboBox)ParamCombo).Items[2].ToInt32();
                }
                else
                {
                    if (lvStrTxt != "")
                    {
                        // When the tag text ends with a closing bracket, the Code filter is placed
                        // inside it: the final ')' is removed, the condition is appended and the
                        // bracket is restored.
                        if (lvStrTxt.Substring(lvStrTxt.Trim().Length - 1) == ")")
                        {
                            lvStrTxt = lvStrTxt.Remove(lvStrTxt.Trim().Length - 1);
                            lvStrTxt = lvStrTxt + " And isnull(PurcInqMst.Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") + ")";
                        }
                    }

                    using (var TblQry = new System.Data.DataTable())
                    {
                        string _mCond = "";

                        // A branch id of 0 or less means no branch filter is added.
                        if (Liabrary.GlobalVars.gnBranchId > 0)
                        {
                            _mCond = _mCond + " And isnull(PurcInqMst.BranchId,0) = " + Liabrary.GlobalVars.gnBranchId.ToInt32().ToString();
                        }

                        // The tag text is appended as raw SQL after the branch condition. Rows are
                        // ordered by OrdNo, so the lowest order number is picked.
                        var qry = "Select isnull(PurcInqMst.PurcInqId,0) PurcInqId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcInqMst Where 1 = 1  And isnull(PurcInqMst.Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") + _mCond + lvStrTxt + " Order By isnull(PurcInqMst.OrdNo,0)";

                        Liabrary.BaseClass.FillTable(TblQry, qry);
                        // If no row matches, nSearchId keeps its previous value.
                        if ((TblQry.Rows.Count > 0))
                        {
                            nSearchId = TblQry.Rows[0]["PurcInqId"].ToInt32();
                        }
                    }
                }
            }
            else
            {

                var ListVProperty = "";
                var ItemListName = this.Name;
                var ItemListCaption = "";
                var ListItem = ((ToolStripButton)sender).Name;

                var frmlist = new Liabrary.frmSelectionList(ListVProperty, ItemListName, ItemListCaption, ListItem, null, '\0', new System.Drawing.Point(), null, TblPurcInqMst, null, "", null, true);
                frmlist.ShowDialog();
                // Closing the list without a choice leaves nSearchId unchanged. When several rows
                // are chosen, only the first is used.
                if ((frmlist.Result != null))
                {
                    if (frmlist.Result.Count > 0)
                    {
                        nSearchId = frmlist.Result[0]["PurcInqId"].ToInt32();
                    }
                }
                frmlist.Dispose();
            }
            // Runs after every path, so the filter is applied even when no new id was found.
            await FilterPurcInqMst();

            bindingNavigator.Focus();
            // Focus returns to the navigator with Edit selected, ready for the loaded record.
            bindingNavigator.Items["btnEdit"].Select();

        }
        private void cboLocalOgs_KeyDown(System.Object sender, KeyEventArgs e)
        {


        }

        /// <summary>
        /// Each time the field is entered in Add mode, it is overwritten with the number
        /// GetMaxNumber returns for rows with the same Entry and Code, and that number is also
        /// written to the record.
        /// </summary>
        private void txtOrdNo_Enter(System.Object sender, EventArgs e)
        {
            if (nAddEditMode == (int)AddEditMode.Add)
            {
                var _cond = " Where isnull(Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " and isnull(Code,'') = " + Liabrary.BaseClass.v2c(Code, "C");
                var _ordno = Convert.ToInt32(Liabrary.BaseClass.GetMaxNumber("PurcInqMst", "OrdNo", _cond));
                txtOrdNo.Text = _ordno.Tostring();
                ((PurcInqMst)bindingSource.Current).OrdNo = txtOrdNo.Text.ToInt32();
            }
        }
        private void txtOrdChr_Validating(System.Object sender, CancelEventArgs e)
        {
            // No check is made while Save or Cancel is checked on the navigator, so leaving the
            // field by those buttons is not blocked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
                return;

            var _ordchr = ((ZalverioTextBox)sender).Text.Tostring().Trim();
            // The check runs only when the order character box has focus and an order number above
            // zero is set.
            if (txtOrdChr.Focused == true & txtOrdNo.Text.ToInt32() > 0)
            {
                // A duplicate is another inquiry with the same Entry, Code, OrdChr and OrdNo. The
                // current PurcInqId is excluded so that a record being edited does not clash with
                // itself.
                var _find = " And isnull(Entry,'') =   " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(Code,'') =   " + Liabrary.BaseClass.v2c(Code, "C") + " And isnull(OrdChr,'') = " + Liabrary.BaseClass.v2c(_ordchr, "C") + " And isnull(OrdNo,0) = " + txtOrdNo.Text.ToInt32().ToString() + " And isnull(PurcInqId,0) <>  " + ((PurcInqMst)bindingSource.Current).PurcInqId.ToInt32().ToString();
                if (Liabrary.BaseClass.FindByPrimKey("PurcInqMst", "OrdNo", txtOrdNo.Text.ToInt32(), Liabrary.GlobalVars.gCurDatabase, _find) != null)
                {
                    MessageBox.Show("Same Order No alreay exists...", "Contoso Supplies : Alert box");
                    // Cancelling the validation keeps focus in the box until the combination is
                    // unique.
                    e.Cancel = true;
                    return;
                }
            }
        }
        #endregion Events
    }
}
