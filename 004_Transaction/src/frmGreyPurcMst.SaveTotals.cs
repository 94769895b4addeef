/*
 * Runs the grey purchase form's checks before a save and keeps the purchase totals current on the
 * PurcMst record behind bindingSource.Current, which every method here reads and writes. The
 * save-before handler rejects an entry with no item and either keeps a unique serial number or
 * fetches a new one. It then renumbers detail rows, stamps Entry, Code and branch, and picks GST
 * totals out of the add/less grid. UpdateValues builds the gross amount and the vatav/less/add
 * pairs, then calls UpdateAddLessGridValues. That call evaluates each add/less formula, copies the
 * grid into the record through AdLsGridToTable and sets the net amount, which UpdateValues then
 * turns into the final amount.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using Transaction.Models.PurcMst;

namespace Transaction
{
    public partial class frmGreyPurcMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Handler that can stop the save: setting e.Cancel to true makes the save not go ahead,
        /// and the return skips every step after it.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
          
            // ToInt32 turns a missing or blank item into 0, so one comparison covers both cases.
            if( (bindingSource.Current as PurcMst).ItemId.ToInt32() == 0)
            {
                System.Windows.Forms.MessageBox.Show("Item Cannot be blank", "Alert Message!");
                cboItemId.Focus();
                e.Cancel = true;
                return;
            }
            // A typed serial is checked against other purchases with the same Entry, Code,
            // SerialChr and SerialNo. Excluding the record's own PurcId keeps an edited record
            // from matching itself.
            if (txtSerialNo.Text.ToInt32() > 0)
            {
                string lcExtraFilter = " And isnull(Entry,'') = " + Entry.v2c() + " And isnull(Code,'') = " + Code.v2c() + " And isnull(SerialChr,'') = " + txtSerialChr.Text.Tostring().v2c() + 
                                                        " And isnull(SerialNo,0) = " + txtSerialNo.Text.ToInt32() + " And isnull(PurcId,0) <> " + (bindingSource.Current as PurcMst).PurcId.ToInt32();
                // With book-wise invoice numbering ("Y"), the same serial may appear in different
                // books, so the match is narrowed to the selected BookId.
                if (BookWise_InvNo == "Y")
                {
                    lcExtraFilter = lcExtraFilter + " And isnull(BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue);
                }
                // A non-null result means another record already holds this serial. Clearing the
                // text sends control into the next block, which fetches a new number.
                object obj = Liabrary.BaseClass.FindByPrimKey("PurcMst", "SerialNo",  txtSerialNo.Text.ToInt32(),Liabrary.GlobalVars.gCurDatabase, lcExtraFilter);
                if (obj != null)
                {
                    System.Windows.Forms.MessageBox.Show("Serial No alreay exists...\nNew number will be generated", "Bluebird Softworks : Alert box");
                    txtSerialNo.Text = "";
                }
            }
            // Reached for a blank or zero serial and for a clashing one cleared above. For
            // example, a typed 15 that already exists becomes "", reads as 0, and SerialNo is
            // replaced by GetMaxNumber's result within the same Entry/Code scope (and book, when
            // book-wise).
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                string lcWhere = " Where isnull(Entry,'') = " + Entry.v2c() + " And isnull(Code,'') = " + Code.v2c();
                if (BookWise_InvNo == "Y")
                {
                    lcWhere = lcWhere + " And isnull(BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue);
                }
                int value = Liabrary.BaseClass.GetMaxNumber("PurcMst", "SerialNo", lcWhere);
                (bindingSource.Current as PurcMst).SerialNo = value;
            }


            // Setting CurrentCell is how the loop reaches each row's TakaDet through
            // bindingSourceDet.Current. SrNo becomes the 1-based grid position. Rows with a blank
            // or zero SrNo are skipped, so with filled rows at index 0 and 2 and an empty row at
            // 1, the numbers become 1 and 3.
            foreach (DataGridViewRow row in grdPurc.Rows)
            {
                if (!row.IsNewRow && row.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                {
                    grdPurc.CurrentCell = grdPurc[ColSrNo.Name, row.Index];
                    (bindingSourceDet.Current as TakaDet).SrNo = row.Index + 1;
                }
            }
            (bindingSource.Current as PurcMst).Entry = Entry;
            (bindingSource.Current as PurcMst).Code = Code;
            // BranchId is overwritten only when the global branch id is positive; otherwise the
            // record keeps whatever branch it had.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                (bindingSource.Current as PurcMst).BranchId = GlobalVars.gnBranchId;
            }
            // Keeps the chosen book in LastBookId at save time.
            LastBookId = Extension.ToInt32(cboBookId.SelectedValue);
            // Captions are matched trimmed and case-insensitively. A row whose caption holds SGST
            // or CGST writes its amount into both TSGstAmt and TCGstAmt, and a later matching row
            // overwrites an earlier one.
            foreach (DataGridViewRow row in grdAdLs.Rows)
            {
                if (row.Cells["ColCaption"].Value.Tostring().Trim().ToUpper().Contains("SGST") || row.Cells["ColCaption"].Value.Tostring().Trim().ToUpper().Contains("CGST"))
                {
                    (bindingSource.Current as PurcMst).TSGstAmt = row.Cells["ColAmount"].Value.ToDouble();
                    (bindingSource.Current as PurcMst).TCGstAmt = row.Cells["ColAmount"].Value.ToDouble();
                }
                else if (row.Cells["ColCaption"].Value.Tostring().Trim().ToUpper().Contains("IGST"))
                {
                    (bindingSource.Current as PurcMst).TIGstAmt = row.Cells["ColAmount"].Value.ToDouble();
                }
            }
        }

        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {

        }

        private void DisplayUnBindFields(int nIndex)
        {

        }

        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            // The rest of this handler runs only while the combo is enabled.
            if (cboFromOrdChl.Enabled == false)
            {
                return;
            }
            // Leaving the combo by pressing Save or Cancel shows those navigator buttons as
            // checked. Returning here keeps the order list from opening during that action.
            if ((bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked == true)
            {
                return;
            }
            // Only the text "ORDER", trimmed and in any case, opens the list through
            // ListFromChallan; any other choice does nothing on leave.
            if (cboFromOrdChl.Text.Trim().ToUpper() == "ORDER")
            {
                ListFromChallan();
                return;
            }
        }

        /// <summary>
        /// Call this whenever a quantity, rate, percentage or amount changes: it rebuilds every
        /// total on the record and the text boxes from the gross amount down to the final amount.
        /// </summary>
        private void UpdateValues()
        {
            double TAmt = 0;
            // The rate basis picks the quantity: M uses meters, W weight and P pieces. Any other
            // value leaves the gross at 0. Example: 120 meters at a rate of 45.50 gives 5460.00.
            if (cboRateApp.Text.Trim().ToUpper() == "M" )
            {
                TAmt = txtTMtr.Text.ToDouble() * txtRate.Text.ToDouble();
            }
            else if (cboRateApp.Text.Trim().ToUpper() == "W")
            {
                TAmt = txtTwt.Text.ToDouble() * txtRate.Text.ToDouble();
            }
            else if (cboRateApp.Text.Trim().ToUpper() == "P")
            {
                TAmt = txtTPcs.Text.ToDouble() * txtRate.Text.ToDouble();
            }
            txtTGAmt.Text = TAmt.ToDouble().ToString("0.00");
            (bindingSource.Current as PurcMst).TAmt = TAmt;
            (bindingSource.Current as PurcMst).TGAmt = TAmt;

            // An entered amount wins over the percentage. If the amount is 0 and a percentage is
            // set, the amount is derived: 2% of 5460 gives 109.20. If the amount is positive, the
            // percentage is recomputed instead: 100 on 5460 gives 1.83. The TAmt check avoids
            // dividing by zero.
            if (txtVatavAmt.Text.ToDouble() == 0 && txtVatavPer.Text.ToDouble() != 0)
            {
                txtVatavAmt.Text = (Math.Round(txtVatavPer.Text.ToDouble() * TAmt / 100, 2)).ToString("0.00");
            }
            else if (txtVatavAmt.Text.ToDouble() > 0 && TAmt != 0)
            {
                txtVatavPer.Text = (Math.Round(txtVatavAmt.Text.ToDouble() * 100 / TAmt, 2)).ToString("0.00");
            }

            // Same amount-over-percentage rule as vatav, applied to the less pair.
            if (txtLessAmt.Text.ToDouble() == 0 && txtLessPer.Text.ToDouble() != 0)
            {
                txtLessAmt.Text = (Math.Round(txtLessPer.Text.ToDouble() * TAmt / 100, 2)).ToString("0.00");
            }
            else if (txtLessAmt.Text.ToDouble() > 0 && TAmt != 0)
            {
                txtLessPer.Text = (Math.Round(txtLessAmt.Text.ToDouble() * 100 / TAmt, 2)).ToString("0.00");
            }

            // Same rule again for the add pair, so a later change in gross recomputes these
            // percentages and leaves typed amounts alone.
            if (txtAddAmt.Text.ToDouble() == 0 && txtAddPer.Text.ToDouble() != 0)
            {
                txtAddAmt.Text = (Math.Round(txtAddPer.Text.ToDouble() * TAmt / 100, 2)).ToString("0.00");
            }
            else if (txtAddAmt.Text.ToDouble() > 0 && TAmt != 0)
            {
                txtAddPer.Text = (Math.Round(txtAddAmt.Text.ToDouble() * 100 / TAmt, 2)).ToString("0.00");
            }

            // Read back only after the reconciliation above, so the record gets the values just
            // written to the text boxes.
            double nVatavAmt = txtVatavAmt.Text.ToDouble();
            double nLessAmt = txtLessAmt.Text.ToDouble();
            double nAddAmt = txtAddAmt.Text.ToDouble();

            (bindingSource.Current as PurcMst).VatavPer = txtVatavPer.Text.ToDouble();
            (bindingSource.Current as PurcMst).VatavAmt = nVatavAmt;
            (bindingSource.Current as PurcMst).LessPer = txtLessPer.Text.ToDouble();
            (bindingSource.Current as PurcMst).LessAmt = nLessAmt;
            (bindingSource.Current as PurcMst).AddPer = txtAddPer.Text.ToDouble();
            (bindingSource.Current as PurcMst).AddAmt = nAddAmt;
            // Must follow the TGAmt assignment, because UpdateAddLessGridValues reads TGAmt as its
            // gross. It also writes txtNetAmt, which the final amount below reads.
            UpdateAddLessGridValues();

            double nFinalAmt = 0;
            string ApplyTcs = "";
            // The ApplyTcs flag comes from the selected book's row; with no book selected it stays
            // empty and the non-TCS branch runs.
            DataRowView row = (this.cboBookId.SelectedItem as DataRowView);
            if (row != null)
                ApplyTcs = row["ApplyTcs"].Tostring();
            if (ApplyTcs == "Y" )
            {
                nFinalAmt = txtNetAmt.Text.ToDouble() + txtTCSAmt.Text.ToDouble();
                (bindingSource.Current as PurcMst).FinalAmt = nFinalAmt;
            }
            else
            {
                nFinalAmt = (Math.Round(txtNetAmt.Text.ToDouble(), 2)).ToDouble();
                (bindingSource.Current as PurcMst).FinalAmt = nFinalAmt;
            }

            // The stored final amount is net plus TCS, to 2 places or, with lNetAmtRndOff, to
            // whole units away from zero. Example: 5432.50 + 5.43 = 5437.93 becomes 5438, and an
            // exact 10.50 becomes 11, not 10.
            if (!lNetAmtRndOff)
            {
                nFinalAmt = Math.Round(txtNetAmt.Text.ToDouble() + txtTCSAmt.Text.ToDouble(), 2);
                (bindingSource.Current as PurcMst).FinalAmt = (nFinalAmt);
            }
            else
            {
                nFinalAmt = Math.Round(txtNetAmt.Text.ToDouble() + txtTCSAmt.Text.ToDouble(), 0, MidpointRounding.AwayFromZero);
                (bindingSource.Current as PurcMst).FinalAmt = (nFinalAmt);
            }
            // Shows the same value just stored on the record, always with two decimals.
            txtFinalAmt.Text = nFinalAmt.ToString("0.00"); 
        }


        /// <summary>
        /// AdLsGrdColumn and nFocusOnRowIndex name the cell the user just edited. With the defaults
        /// ("" and 0), row 0 still counts as the focused row.
        /// </summary>
        void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            // The base for the net amount is the gross stored on the record, so UpdateValues must
            // set TGAmt before calling this.
            double TAmt = (bindingSource.Current as PurcMst).TGAmt.ToDouble();
            double nSignAmt = 0;
            // Reculate Addless Grid Values

            foreach (var LsTuple in aAddLessFormulas)
            {
                // Each tuple pairs a field name with its formula. The grid row is found by a
                // trimmed, case-insensitive match on the ColAmount Tag; with no such row the
                // formula is still evaluated but its result is discarded.
                string FldName = LsTuple.Item1.Trim();
                DataGridViewRow LsRow = grdAdLs.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == FldName.Tostring().Trim().ToUpper()).FirstOrDefault();                 
                string formula = LsTuple.Item2.Trim();
                string strValue = "";
                double nValue = 0;
                // Replaces one #token# at a time until no '#' pair is left. Example: "(#txtTGAmt#
                // - #ColAdLsFld1Amt#)" with gross 5460 and row 0 amount 100 becomes "(5460.00 -
                // 100.00)".
                do
                {
                    // Takes the text between the first pair of '#' marks; an empty result ends the
                    // loop.
                    strValue = formula.Between("#", "#").Trim();
                    if (strValue == "")
                        break;
                    string strReplacement = "";
                    if (strValue.ToUpper().Contains("ADLSFLD"))
                    {
                        // The token is expected in the form "ColAdLsFldnAmt", the names the
                        // add/less configure screen offers, so the character at index 10 is read
                        // as a one-digit row number; "ColAdLsFld1Amt" gives index 10 = '1', which
                        // maps to grid row 0.
                        int nRow = strValue.Substring(10, 1).ToInt32() - 1;
                        strReplacement = grdAdLs.Rows[nRow].Cells["ColAmount"].Value.ToDouble().ToString("0.00");
                    }
                    else if (Controls[strValue] != null)
                    {
                        strReplacement = (Controls[strValue] as TextBox).Text.ToDouble().ToString("0.00");
                    }
                    else if (strValue.Trim().Contains("txtT"))
                    {
                        string FooterName = "grdFooter_" + grdPurc.Name;
                        strReplacement = (Controls[FooterName] as DataGridView).Rows[0].Cells[strValue].Value.ToDouble().ToString("0.00");
                    }
                    // The whole "#token#" is replaced so the next pass finds the next token. A
                    // token that matched no branch is replaced by "", which removes it.
                    formula = formula.Replace("#" + formula.Between("#", "#") + "#", strReplacement);
                } while (strValue != "");

                // The substituted text is evaluated as an arithmetic expression to give this row's
                // base value.
                nValue = BaseClass.Evaluate(formula).ToDouble();

                if(LsRow != null)
                {
                    // Only a row with a positive percentage, or the row being edited, is
                    // recalculated. Any other row gets 0 unless its ColPerc Tag is "NOCHANGE",
                    // which keeps the plain formula result.
                    if (LsRow.Cells["ColPerc"].Value.ToDouble() > 0 || LsRow.Index == nFocusOnRowIndex)
                    {
                        // When the user typed this row's amount, a positive amount fixes the
                        // percentage instead: 250 on a base of 5000 gives 5. A result of exactly
                        // 100 is stored as 0, and the typed amount is kept.
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && (LsRow.Index == nFocusOnRowIndex))
                        {
                            if (LsRow.Cells["ColAmount"].Value.ToDouble() > 0)
                            {
                                LsRow.Cells["ColPerc"].Value = nValue != 0 ? (Math.Round(LsRow.Cells["ColAmount"].Value.ToDouble() * 100 / nValue, 5, MidpointRounding.AwayFromZero)).ToDouble() : 0;
                                if (LsRow.Cells["ColPerc"].Value.ToDouble() == 100)
                                    LsRow.Cells["ColPerc"].Value = 0;
                                nValue = LsRow.Cells["ColAmount"].Value.ToDouble();
                            }
                            else if (LsRow.Cells["ColAmount"].Value.ToDouble() == 0 && LsRow.Cells["ColPerc"].Value.ToDouble() > 0 && AdLsGrdColumn.ToUpper() == "COLAMOUNT")
                            {
                                nValue = Math.Round(LsRow.Cells["ColPerc"].Value.ToDouble() * nValue / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (LsRow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        {
                            // Otherwise the amount follows the percentage: 5% of 5000 gives
                            // 250.00.
                            nValue = Math.Round(LsRow.Cells["ColPerc"].Value.ToDouble() * nValue / 100, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        if (LsRow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        {
                            nValue = 0;
                        }
                    }

                    // ColRndOff gives the number of decimals; a blank or 0 gives whole units, so
                    // 249.50 becomes 250.
                    int nRndOff = LsRow.Cells["ColRndOff"].Value.ToInt32();
                    nValue = Math.Round((double)nValue, nRndOff, MidpointRounding.AwayFromZero);
                    LsRow.Cells["ColAmount"].Value = nValue;
                    // Only "+" and "-" rows change the net; a row with any other sign still stores
                    // its amount but does not count toward the total.
                    string lcSign = LsRow.Cells["ColSign"].Value.Tostring().Trim().ToUpper();
                    if (lcSign == "+")
                    {
                        nSignAmt = nSignAmt + nValue;
                    }
                    else if (lcSign == "-")
                    {
                        nSignAmt = nSignAmt - nValue;
                    }
                }
                
            }

            // Copies the recalculated rows into the record before the net is written.
            AdLsGridToTable();
            double nVatavAmt = txtVatavAmt.Text.ToDouble();
            double nLessAmt = txtLessAmt.Text.ToDouble();
            double nAddAmt = txtAddAmt.Text.ToDouble();
            // Net is gross + add + signed add/less total − (less + vatav). Example: 5460 + 0 + 250
            // − (100 + 109.20) gives 5500.80.
            double vNetAmt = Math.Round(TAmt + nAddAmt + nSignAmt - (nLessAmt + nVatavAmt), 2, MidpointRounding.AwayFromZero);

            // Both branches round to two places; whole-unit rounding under lNetAmtRndOff is
            // applied only to the final amount in UpdateValues.
            if (!lNetAmtRndOff)
            {
                vNetAmt = Math.Round(TAmt + nAddAmt + nSignAmt - (nLessAmt + nVatavAmt), 2, MidpointRounding.AwayFromZero);
            }
            else
            {
                vNetAmt = Math.Round(TAmt + nAddAmt + nSignAmt - (nLessAmt + nVatavAmt), 2, MidpointRounding.AwayFromZero);
            }

            (bindingSource.Current as PurcMst).NetAmt = vNetAmt;
            txtNetAmt.Text = vNetAmt.ToString("0.00");
            (bindingSource.Current as PurcMst).NetAmt = vNetAmt;
            txtNetAmt.Text = vNetAmt.ToString("0.00");
        }
        /// <summary>
        /// Copies each add/less grid row into the numbered AdLsFld1 to AdLsFld9 fields on the
        /// record, writing caption, sign, percentage, amount, formula and account.
        /// </summary>
        private void AdLsGridToTable()
        {
            foreach (DataGridViewRow row in grdAdLs.Rows)
            {
                double lnAmount = row.Cells["ColAmount"].Value.ToDouble();
                // Slots are picked by a trimmed, case-insensitive match on the ColAmount Tag. A
                // row with any other tag is ignored, a slot with no row keeps its earlier values,
                // and a later row with the same tag overwrites an earlier one.
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    (bindingSource.Current as PurcMst).AdLsFld1Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld1Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld1Perc = row.Cells["ColPerc"].Value.ToDouble();
                    (bindingSource.Current as PurcMst).AdLsFld1Amt = lnAmount;
                    (bindingSource.Current as PurcMst).AdLsFld1Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld1AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    (bindingSource.Current as PurcMst).AdLsFld2Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld2Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld2Perc = row.Cells["ColPerc"].Value.ToDouble();
                    (bindingSource.Current as PurcMst).AdLsFld2Amt = lnAmount;
                    (bindingSource.Current as PurcMst).AdLsFld2Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld2AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    (bindingSource.Current as PurcMst).AdLsFld3Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld3Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld3Perc = row.Cells["ColPerc"].Value.ToDouble();
                    (bindingSource.Current as PurcMst).AdLsFld3Amt = lnAmount;
                    (bindingSource.Current as PurcMst).AdLsFld3Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld3AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    (bindingSource.Current as PurcMst).AdLsFld4Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld4Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld4Perc = row.Cells["ColPerc"].Value.ToDouble();
                    (bindingSource.Current as PurcMst).AdLsFld4Amt = lnAmount;
                    (bindingSource.Current as PurcMst).AdLsFld4Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld4AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    (bindingSource.Current as PurcMst).AdLsFld5Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld5Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld5Perc = row.Cells["ColPerc"].Value.ToDouble();
                    (bindingSource.Current as PurcMst).AdLsFld5Amt = lnAmount;
                    (bindingSource.Current as PurcMst).AdLsFld5Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld5AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    (bindingSource.Current as PurcMst).AdLsFld6Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld6Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld6Perc = row.Cells["ColPerc"].Value.ToDouble();
                    (bindingSource.Current as PurcMst).AdLsFld6Amt = lnAmount;
                    (bindingSource.Current as PurcMst).AdLsFld6Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld6AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    (bindingSource.Current as PurcMst).AdLsFld7Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld7Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld7Perc = row.Cells["ColPerc"].Value.ToDouble();
                    (bindingSource.Current as PurcMst).AdLsFld7Amt = lnAmount;
                    (bindingSource.Current as PurcMst).AdLsFld7Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld7AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    (bindingSource.Current as PurcMst).AdLsFld8Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld8Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld8Perc = row.Cells["ColPerc"].Value.ToDouble();
                    (bindingSource.Current as PurcMst).AdLsFld8Amt = lnAmount;
                    (bindingSource.Current as PurcMst).AdLsFld8Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld8AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    (bindingSource.Current as PurcMst).AdLsFld9Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld9Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld9Perc = row.Cells["ColPerc"].Value.ToDouble();
                    (bindingSource.Current as PurcMst).AdLsFld9Amt = lnAmount;
                    (bindingSource.Current as PurcMst).AdLsFld9Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    (bindingSource.Current as PurcMst).AdLsFld9AcId = row.Cells["ColAccId"].Value.ToInt32();
                }

            }
        }
    }
}
