/*
 * Keeps the current sale order record in step with its item grid and header controls. UpdateValues
 * totals the grid rows into the current SaleOrdMst, splitting taxable, VAT and cess amounts into
 * 0, 4 and 12.5 percent buckets. Picking a party fills in the address and default agent, station
 * and transport. The View handler finds a SaleOrdId, either from a query or from a selection
 * dialog, then reloads the record and its footer totals. In Add mode the form proposes an order
 * number, and a check stops two orders from sharing the same number and suffix.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleOrdMst;

namespace Transaction
{
    public partial class frmSaleOrdMst : frmNavigation
    {
        /// <summary>
        /// Reads every row of grdPurcChln and writes the sums into the bound SaleOrdMst. The column
        /// totals are stored as summed, but the bucket values are rounded to whole units with
        /// midpoints away from zero, so 1234.5 becomes 1235 and -2.5 becomes -3. NetAmt is set
        /// equal to TGAmt.
        /// </summary>
        void UpdateValues()
        {
            // With no current record there is nothing to write the totals into.
            if (bindingSource.Current == null)
                return;

            var TAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value)));
            var TAddAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)));
            var TDiscAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value)));
            var TDisc1Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value)));
            var TDisc2Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value)));
            var TVatAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColVatAmt.Name].Value)));
            var TCessAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColCessAmt.Name].Value)));
            var TGAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColGAmt.Name].Value)));

            // Taxable amounts grouped by VAT percent; they stay 0 when no row matches.
            double gAmt0 = 0;
            double gAmt4 = 0;
            double gAmt12 = 0;

            // With inclusive VAT the row's ColVatGAmt is taken as it stands. Otherwise the taxable
            // value is worked out as (Amt + AddAmt) - (Disc + Disc1 + Disc2).
            if (lInclusiveVat)
            {
                // The zero bucket also needs SGST, CGST and IGST percents of zero. A row with 0
                // VAT and 5 percent GST therefore lands in none of the three buckets.
                gAmt0 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[ColVatGAmt.Name].Value)));
                gAmt4 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => Extension.ToDouble(p.Cells[ColVatGAmt.Name].Value)));
                // The 12.5 rate is compared as a double because an integer conversion could never
                // equal 12.5.
                gAmt12 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => Extension.ToDouble(p.Cells[ColVatGAmt.Name].Value)));
            }
            else
            {
                // Example: Amt 1000, AddAmt 50 and discounts 100, 20 and 30 give (1000 + 50) -
                // (100 + 20 + 30) = 900 for this row.
                gAmt0 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => (Extension.ToDouble(p.Cells[colAmt.Name].Value) +
                                                    Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)) -
                                                    (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) +
                                                    Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) +
                                                    Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))
                                                    ));

                gAmt4 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => (Extension.ToDouble(p.Cells[colAmt.Name].Value) +
                                                Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)) -

                                                (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) +
                                                Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) +
                                                Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))
                                                ));

                gAmt12 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => (Extension.ToDouble(p.Cells[colAmt.Name].Value) +
                                                Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)) -
                                                (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) +
                                                Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) +
                                                Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))
                                                ));
            }

            // The VAT and cess buckets filter on VAT percent only, unlike gAmt0. A zero-VAT row
            // that carries GST percents still counts towards Vat0Amt and Cess0Amt.
            var Vat0Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[ColVatAmt.Name].Value)));
            var Vat4Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => Extension.ToDouble(p.Cells[ColVatAmt.Name].Value)));
            var Vat12Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => Extension.ToDouble(p.Cells[ColVatAmt.Name].Value)));
            var Cess0Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[ColCessAmt.Name].Value)));
            var Cess4Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => Extension.ToDouble(p.Cells[ColCessAmt.Name].Value)));
            var Cess12Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => Extension.ToDouble(p.Cells[ColCessAmt.Name].Value)));

            ((SaleOrdMst)bindingSource.Current).gAmt0 = Math.Round(gAmt0, 0, MidpointRounding.AwayFromZero);
            ((SaleOrdMst)bindingSource.Current).gAmt4 = Math.Round(gAmt4, 0, MidpointRounding.AwayFromZero);
            ((SaleOrdMst)bindingSource.Current).gAmt12 = Math.Round(gAmt12, 0, MidpointRounding.AwayFromZero);
            ((SaleOrdMst)bindingSource.Current).Vat0Amt = Math.Round(Vat0Amt, 0, MidpointRounding.AwayFromZero);
            ((SaleOrdMst)bindingSource.Current).Vat4Amt = Math.Round(Vat4Amt, 0, MidpointRounding.AwayFromZero);
            ((SaleOrdMst)bindingSource.Current).Vat12Amt = Math.Round(Vat12Amt, 0, MidpointRounding.AwayFromZero);
            ((SaleOrdMst)bindingSource.Current).Cess0Amt = Math.Round(Cess0Amt, 0, MidpointRounding.AwayFromZero);
            ((SaleOrdMst)bindingSource.Current).Cess4Amt = Math.Round(Cess4Amt, 0, MidpointRounding.AwayFromZero);
            ((SaleOrdMst)bindingSource.Current).Cess12Amt = Math.Round(Cess12Amt, 0, MidpointRounding.AwayFromZero);

            ((SaleOrdMst)bindingSource.Current).TAmt = TAmt;
            ((SaleOrdMst)bindingSource.Current).TAddAmt = TAddAmt;
            ((SaleOrdMst)bindingSource.Current).TDiscAmt = TDiscAmt;
            ((SaleOrdMst)bindingSource.Current).TDisc1Amt = TDisc1Amt;
            ((SaleOrdMst)bindingSource.Current).TDisc2Amt = TDisc2Amt;
            ((SaleOrdMst)bindingSource.Current).TVatAmt = TVatAmt;
            ((SaleOrdMst)bindingSource.Current).TCessAmt = TCessAmt;
            ((SaleOrdMst)bindingSource.Current).TGAmt = TGAmt;
            ((SaleOrdMst)bindingSource.Current).NetAmt = TGAmt;
        }

        /// <summary>
        /// Runs when the party changes. It warns about blacklisted parties, then copies the address
        /// and default links onto the current order.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bindingSource.Current == null)
                return;

            // The address is cleared first, so an empty selection leaves it blank.
            TextAddress.Text = "";
            var drv = (DataRowView)cboAccId.SelectedItem;

            if (drv != null)
            {
                // BlackList is compared after trimming and upper-casing, so "y" and " Y " match as
                // well.
                if ((drv != null) && (drv["BlackList"].Tostring().Trim().ToUpper() == "Y"))
                {
                    if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Bluefield Soft", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        // Answering No drops the party selection and returns before any address or
                        // default is copied.
                        cboAccId.SelectedIndex = -1;
                        return;
                    }
                }

                // The four address parts are joined with no separator between them.
                TextAddress.Text = drv["CityName"].Tostring() + drv["BlockNo"].Tostring() + drv["Street"].Tostring() + drv["LandMark"].Tostring();

                // Agent and transport are filled only while the order has none (0) and the party
                // has a positive id. A value the user already chose is therefore kept.
                if (((SaleOrdMst)bindingSource.Current).AgentId.ToInt32() == 0 && drv["AgentId"].ToInt32() > 0)
                    ((SaleOrdMst)bindingSource.Current).AgentId = drv["AgentId"].ToInt32();

                // Station, by contrast, is overwritten whenever the party carries a positive
                // StationId.
                if (drv["StationId"].ToInt32() > 0)
                    ((SaleOrdMst)bindingSource.Current).StationId = drv["StationId"].ToInt32();

                if (((SaleOrdMst)bindingSource.Current).TransportId.ToInt32() == 0 && drv["TransportId"].ToInt32() > 0)
                    ((SaleOrdMst)bindingSource.Current).TransportId = drv["TransportId"].ToInt32();
            }
        }

        /// <summary>
        /// Before a new record is inserted, the item combos are refilled when lRefreshAllList is
        /// set. The item-code combo is refilled only while its column is visible.
        /// </summary>
        private void frmPurcChlnMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            if (lRefreshAllList)
            {
                UnitOfWork uw = new UnitOfWork();

                if (ColItemCode.Visible)
                    uw.FillCombo(null, ColItemCode, null, null, null);

                uw.FillCombo(null, colItemId, null, null, null);
            }
        }

        /// <summary>
        /// Finds the order to show and stores its id in nSearchId, then reloads the form through
        /// FilterSaleOrdMst.
        /// </summary>
        private async void frmPurcChlnMst_View_Click(object sender, CancelEventArgs e)
        {
            // The filter criteria come from the Tag of the View button.
            string lstrCriteria = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();

            // A null sender or non-empty criteria means a search run from code. A button click
            // with no criteria opens the selection dialog instead.
            if (sender == null || lstrCriteria != "")
            {
                if (this.ParamCombo != null)
                {
                    // When a ParamCombo is supplied, its third item holds the order id to open.
                    nSearchId = ((ComboBox)this.ParamCombo).Items[2].ToInt32();
                }
                else
                {
                    // Criteria ending in ")" have the closing bracket removed so the Code filter
                    // goes inside the group. For example, "And (X = 1)" becomes "And (X = 1 And
                    // isnull(SaleOrdMst.Code,'') = <code>)".
                    if (lstrCriteria != "" && lstrCriteria.Substring(lstrCriteria.Trim().Length - 1) == ")")
                    {
                        lstrCriteria = lstrCriteria.Remove(lstrCriteria.Trim().Length - 1);
                        lstrCriteria = lstrCriteria + " And isnull(SaleOrdMst.Code,'') = " + Code.v2c("C") + ")";
                    }

                    using (DataTable TempTable = new DataTable())
                    {
                        string lstrBranchCode = "";
                        // The branch filter is added only for a positive branch id. Otherwise
                        // orders from every branch qualify.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            lstrBranchCode = " And isnull(SaleOrdMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        }

                        // Results are ordered by OrdNo, so the first row is the matching order
                        // with the lowest number.
                        string lstrSelectQry = "Select isnull(SaleOrdMst.SaleOrdId,0) SaleOrdId From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst Where 1 = 1 " +
                        " And isnull(SaleOrdMst.Code,'') = " + Code.v2c("C") + lstrBranchCode + lstrCriteria + " Order By isnull(SaleOrdMst.OrdNo,0)";

                        BaseClass.FillTable(TempTable, lstrSelectQry);
                        // When no row matches, nSearchId keeps its earlier value.
                        if (TempTable.Rows.Count > 0)
                            nSearchId = TempTable.Rows[0]["SaleOrdId"].ToInt32();
                    }
                }
            }
            else
            {
                // The user picks from TblSaleOrdMst, and only the first returned row's SaleOrdId
                // is used.
                frmSelectionList frmChild = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null,
                    '\0', new Point(), null, TblSaleOrdMst, null, "", null, true);
                frmChild.ShowDialog();
                if (frmChild.Result != null && frmChild.Result.Count > 0)
                    nSearchId = frmChild.Result[0]["SaleOrdId"].ToInt32();
            }

            // Once the record has loaded, focus moves to the navigator with Edit selected. The
            // address box is locked and the footer totals are recalculated.
            await FilterSaleOrdMst();
            bindingNavigator.Focus();
            this.bindingNavigator.Items["btnEdit"].Select();
            TextAddress.Enabled = false;
            CallFooterTotal();
        }

        private void cboLocalOgs_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// In Add mode, entering the field fills in an order number from GetMaxNumber for the same
        /// Entry and Code. The value is written to both the text box and the bound record.
        /// </summary>
        private void txtOrdNo_Enter(object sender, EventArgs e)
        {
            if (nAddEditMode == (int)AddEditMode.Add)
            {
                string lCondition = " Where isnull(Entry,'') = " + Entry.v2c("C") + " and isnull(Code,'') = "+Code.v2c("C");
                // When BookWise_InvNo is "Y" and a book is selected, numbering is counted within
                // that book only.
                if (BookWise_InvNo == "Y" && cboBookId.SelectedValue.ToInt32() > 0) lCondition += " and isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                int nOrdNo = BaseClass.GetMaxNumber("SaleOrdMst", "OrdNo", lCondition);
                txtOrdNo.Text = nOrdNo.ToString();

                ((SaleOrdMst)bindingSource.Current).OrdNo = txtOrdNo.Text.ToInt32();
            }
        }

        /// <summary>
        /// Rejects an order number and suffix pair that another order already uses.
        /// </summary>
        private void txtOrdChr_Validating(object sender, CancelEventArgs e)
        {
            // Leaving the field through Save or Cancel skips the check, so those buttons are never
            // blocked by it.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            string lParamValue = ((sender as ZalverioTextBox).Text).Tostring().Trim();

            // The check runs only when this field has focus and the order number is positive.
            if (txtOrdChr.Focused && txtOrdNo.Text.ToInt32() > 0)
            {
                // Excluding the current SaleOrdId stops an order that is being edited from
                // matching its own row.
                string lStrCondition = " And isnull(Entry,'') =   " + Entry.v2c("C") + " And isnull(Code,'') =   "+Code.v2c("C") +" And isnull(OrdChr,'') = " + lParamValue.v2c("C") + " And isnull(OrdNo,0) = " + txtOrdNo.Text.ToInt32().ToString() + " And isnull(SaleOrdId,0) <>  " + ((SaleOrdMst)bindingSource.Current).SaleOrdId.ToInt32().ToString();

                if (BaseClass.FindByPrimKey("SaleOrdMst", "OrdNo", txtOrdNo.Text.ToInt32(), GlobalVars.gCurDatabase, lStrCondition) != null)
                {
                    MessageBox.Show("Same Order No alreay exists...", "Bluefield Soft : Alert box");
                    // Setting Cancel keeps focus in the field until a free suffix is entered.
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Pressing Enter saves the trimmed remarks onto the record and moves the selection to the
        /// Save button.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ((SaleOrdMst)bindingSource.Current).Remarks = (txtRemarks.Text).Tostring().Trim();
                bindingNavigator.Focus();
                this.bindingNavigator.Items["btnSave"].Select();
            }
        }
    }
}
