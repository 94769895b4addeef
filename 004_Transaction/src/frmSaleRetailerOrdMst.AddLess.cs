/*
 * Recalculates the add/less adjustment rows of grdAdLs for the sale record held in
 * bindingSource.Current. Each formula in aAddLessFormulas has its #token# placeholders filled from
 * other adjustment rows, form text boxes or the purchase footer grid. The result is evaluated and
 * turned into the row's amount through its percentage, rounding and sign, and the signed amounts
 * add up to one adjustment total. The grid is then copied into the numbered AdLsFld fields of the
 * record, NetAmt is set to TGAmt plus that total, and the currency amount is derived last because
 * it reads the net amount text box just written. A cell-validating handler for grdPurc stops early
 * while saving, cancelling, viewing or editing the lot column.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using System.Xml.Serialization;
using System.Data.SqlClient;
using Liabrary;
using Microsoft.Win32;
using System.Linq.Expressions;

namespace Transaction
{
    public partial class frmSaleRetailerOrdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// AdLsGrdColumn names the column the user just edited and nFocusOnRowIndex the grid row
        /// being edited; together they decide whether a row's amount drives its percentage or the
        /// percentage drives the amount.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            // TGAmt is the base the adjustments are added to; the net amount written at the end is
            // this value plus the signed sum gathered in nAdLsAmt.
            double nNetAmt = ((Models.SaleMst.SaleMst)bindingSource.Current).TGAmt.ToDouble();
            double nAdLsAmt = 0;
            // Formulas run in list order, and each writes its row's amount back before the next
            // runs, so a later formula that refers to an earlier row sees the value computed in
            // this same pass.
            foreach (Tuple<string, string> tp in aAddLessFormulas)
            {
                string s1 = tp.Item1.Trim();
                // Matches the row whose ColAmount tag equals the formula's field name, ignoring
                // case; if none matches, rw is null and the evaluated formula is dropped without
                // touching the total.
                DataGridViewRow rw = grdAdLs.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == s1.Tostring().Trim().ToUpper()).FirstOrDefault();
                string S = tp.Item2.Trim();
                // Each pass replaces the first #...# placeholder with a number formatted to two
                // decimals, and the loop ends once Between finds no more tokens.
                while (true)
                {

                    string s2 = S.Between("#", "#").Trim();
                    if (s2 == "")
                        break;
                    string s3 = "";
                    // Tokens naming another adjustment field take their value from the grid row
                    // whose one-based position is the token's character at index 10, so a "3"
                    // there reads grdAdLs.Rows[2].
                    if (s2.ToUpper().Contains("ADLSFLD"))
                    {
                        int D = s2.Substring(10, 1).ToInt32() - 1;
                        s3 = grdAdLs.Rows[D].Cells["ColAmount"].Value.ToDouble().ToString("0.00");
                    }
                    else if (Controls[s2] != null)
                        s3 = (Controls[s2] as TextBox).Text.ToDouble().ToString("0.00");
                    else if (s2.Trim().Contains("txtT"))
                    {
                        // Tokens containing "txtT" that are not form controls read a total from
                        // the first row of the footer grid paired with grdPurc, using the token as
                        // the column name.
                        string D = "grdFooter_" + grdPurc.Name;
                        s3 = (Controls[D] as DataGridView).Rows[0].Cells[s2].Value.ToDouble().ToString("0.00");
                    }
                    // A token that matched none of the branches leaves s3 empty, so the
                    // placeholder is removed from the expression rather than replaced with zero.
                    S = S.Replace("#" + S.Between("#", "#") + "#", s3);
                }
                // The fully substituted string is evaluated as an arithmetic expression; this
                // result is the base the row's percentage is applied to.
                double nAdLsFldAmt = Liabrary.BaseClass.Evaluate(S, false).ToDouble();

                if (rw != null)
                {
                    // Only rows with a positive percentage, or the row being edited, get a
                    // computed amount; any other row is set to 0 unless its ColPerc tag is
                    // NOCHANGE, in which case it keeps the raw formula result.
                    if (rw.Cells["ColPerc"].Value.ToDouble() > 0 || rw.Index == nFocusOnRowIndex)
                    {
                        // When the user typed into ColAmount on this row, the amount is kept and
                        // the percentage is recalculated; otherwise the amount is percentage times
                        // base over 100, rounded to 4 places, unless ColPerc is tagged NOCHANGE.
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && rw.Index == nFocusOnRowIndex)
                        {
                            // A typed amount of zero with a positive percentage falls through to
                            // amount = perc × base / 100; a negative typed amount keeps the
                            // formula result unchanged.
                            if (rw.Cells["ColAmount"].Value.ToDouble() > 0)
                            {
                                // Back-computes the percentage from the typed amount, e.g. 50 on a
                                // base of 1000 gives 5; a zero base gives 0 to avoid dividing by
                                // zero.
                                rw.Cells["ColPerc"].Value = nAdLsFldAmt == 0 ? 0.0 : Math.Round(rw.Cells["ColAmount"].Value.ToDouble() * 100 / nAdLsFldAmt, 5, MidpointRounding.AwayFromZero);
                                // An amount equal to the whole base would give 100 percent, which
                                // is stored as 0 so the row is then treated as a fixed amount
                                // instead of a percentage.
                                if (rw.Cells["ColPerc"].Value.ToDouble() == 100)
                                    rw.Cells["ColPerc"].Value = 0;
                                nAdLsFldAmt = rw.Cells["ColAmount"].Value.ToDouble();
                            }
                            else if (rw.Cells["ColAmount"].Value.ToDouble() == 0 && rw.Cells["ColPerc"].Value.ToDouble() > 0 && AdLsGrdColumn.ToUpper() == "COLAMOUNT")
                                nAdLsFldAmt = Math.Round(rw.Cells["ColPerc"].Value.ToDouble() * (nAdLsFldAmt) / 100, 4, MidpointRounding.AwayFromZero);

                        }
                        else if (rw.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                            nAdLsFldAmt = Math.Round(rw.Cells["ColPerc"].Value.ToDouble() * (nAdLsFldAmt) / 100, 4, MidpointRounding.AwayFromZero);
                    }
                    else if (rw.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        nAdLsFldAmt = 0;
                    // ColRndOff gives the number of decimals for this row; Math.Round here uses
                    // the default to-even rule at midpoints.
                    int nRndOff = rw.Cells["ColRndOff"].Value.ToInt32();
                    nAdLsFldAmt = Math.Round(nAdLsFldAmt, nRndOff);
                    rw.Cells["ColAmount"].Value = nAdLsFldAmt;
                    // Only "+" and "-" signs affect the running total; a row with any other sign
                    // still has its amount stored but adds nothing to the net amount.
                    string s3 = rw.Cells["ColSign"].Value.Tostring().Trim().ToUpper();
                    if (s3 == "+")
                        nAdLsAmt += nAdLsFldAmt;
                    else if (s3 == "-")
                        nAdLsAmt -= nAdLsFldAmt;
                }
            }
            // Copies the freshly written grid amounts into the record before NetAmt is set, so the
            // record's per-field values and its net amount come from the same pass.
            AdLsGridToTable();
            double nnnNetAmt = 0;
            // lNetAmtRndOff picks the midpoint rule for the two-decimal net amount: false rounds
            // ties to even, true rounds them away from zero.
            if (lNetAmtRndOff == false)
                nnnNetAmt = Math.Round(nNetAmt + nAdLsAmt, 2);
            else
                nnnNetAmt = Math.Round(nNetAmt + nAdLsAmt, 2, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)bindingSource.Current).NetAmt = nnnNetAmt;
            // CalcCurrAmt reads this text box rather than the record, so it must be set before the
            // call below.
            txtNetAmt.Text = nnnNetAmt.ToString("0.00");
            CalcCurrAmt();
        }

        /// <summary>
        /// Converts the net amount shown on the form into the currency amount by dividing by the
        /// entered currency rate.
        /// </summary>
        private void CalcCurrAmt()
            {
                double nCurrencyAmt = 0;
                // Both values must be positive; otherwise the currency amount is 0, for example
                // when no rate has been entered. A net of 1000 at rate 80 gives 12.50.
                if (txtNetAmt.Text.ToDouble() > 0 && txtCurrencyRate.Text.ToDouble() > 0)
                    nCurrencyAmt = Math.Round(txtNetAmt.Text.ToDouble() / txtCurrencyRate.Text.ToDouble(), 2, MidpointRounding.AwayFromZero);
                // The record and the text box are written only when the value actually changes,
                // which avoids needless updates to the bound record.
                if (((Models.SaleMst.SaleMst)bindingSource.Current).CurrencyAmt.ToDouble() != nCurrencyAmt)
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).CurrencyAmt = nCurrencyAmt;
                    txtCurrencyAmt.Text = nCurrencyAmt.ToDouble().ToString("0.00");
                }
            }
        /// <summary>
        /// Maps each grid row onto one of nine fixed groups of AdLsFld properties on the current
        /// sale record, chosen by the row's ColAmount tag.
        /// </summary>
        private void AdLsGridToTable(bool fromAccValiated = false)
        {
            // Each matched row copies caption, sign, percentage, amount, formula and account id;
            // rows whose tag is not ADLSFLD1AMT to ADLSFLD9AMT are skipped.
            foreach (DataGridViewRow item in grdAdLs.Rows)
            {
                double nAmt = item.Cells["ColAmount"].Value.ToDouble();
                // Tags are trimmed and upper-cased before comparison, so the tag text may use any
                // case.
                if (item.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Caption = item.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Sign = item.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Perc = item.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Amt = nAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Formula = item.Cells["ColFormula"].Value.Tostring().Trim();
					((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1AcId = item.Cells["ColAccId"].Value.ToInt32();
                }
                else if (item.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Caption = item.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Sign = item.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Perc = item.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Amt = nAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Formula = item.Cells["ColFormula"].Value.Tostring().Trim();
					((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2AcId = item.Cells["ColAccId"].Value.ToInt32();
                }
                else if (item.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Caption = item.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Sign = item.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Perc = item.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Amt = nAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Formula = item.Cells["ColFormula"].Value.Tostring().Trim();
					((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3AcId = item.Cells["ColAccId"].Value.ToInt32();
                }
                else if (item.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Caption = item.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Sign = item.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Perc = item.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Amt = nAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Formula = item.Cells["ColFormula"].Value.Tostring().Trim();
					((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4AcId = item.Cells["ColAccId"].Value.ToInt32();
                }
                else if (item.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Caption = item.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Sign = item.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Perc = item.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Amt = nAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Formula = item.Cells["ColFormula"].Value.Tostring().Trim();
					((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5AcId = item.Cells["ColAccId"].Value.ToInt32();
                }
                else if (item.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Caption = item.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Sign = item.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Perc = item.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Amt = nAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Formula = item.Cells["ColFormula"].Value.Tostring().Trim();
					((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6AcId = item.Cells["ColAccId"].Value.ToInt32();
                }
                else if (item.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Caption = item.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Sign = item.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Perc = item.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Amt = nAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Formula = item.Cells["ColFormula"].Value.Tostring().Trim();
					((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7AcId = item.Cells["ColAccId"].Value.ToInt32();
                }
                else if (item.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Caption = item.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Sign = item.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Perc = item.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Amt = nAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Formula = item.Cells["ColFormula"].Value.Tostring().Trim();
					((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8AcId = item.Cells["ColAccId"].Value.ToInt32();
                }
                else if (item.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Caption = item.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Sign = item.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Perc = item.Cells["ColPerc"].Value.ToDouble();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Amt = nAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Formula = item.Cells["ColFormula"].Value.Tostring().Trim();
					((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9AcId = item.Cells["ColAccId"].Value.ToInt32();
                }
            }
        }
		
        /// <summary>
        /// Exits early while a save or cancel is in progress, when there is no current detail row,
        /// in view mode, or while the lot column is being edited.
        /// </summary>
        private void GrdPurc_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The Checked state of the navigator's save and cancel buttons marks that one of those
            // actions is under way.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // Validation has nothing to work on without a current detail record and grid row, and
            // none is needed when the form is only being viewed.
            if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View || grdPurc.CurrentRow == null)
                return;
			// The lot column is left unvalidated while its cell is still in edit mode.
			if(grdPurc.Columns[e.ColumnIndex].Name == ColLotId.Name && grdPurc.IsCurrentCellInEditMode)
				return;
		}
    }
}
