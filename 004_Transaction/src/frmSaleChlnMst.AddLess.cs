/*
 * Computes the add/less charge rows of a sale challan form and keeps them, the net amount and the
 * bound SaleChlnMst record in step. It also handles party selection, detail-row deletion and
 * looking up a record to view. UpdateAddLessGridValues evaluates each configured formula and
 * writes the amounts into grdAdLs. It then calls AdLsGridToTable, which copies each tagged grid
 * row into the numbered AdLsFld1 to AdLsFld9 properties of bindingSource.Current, before NetAmt is
 * set. The party combo handler fills the address and default ids from the selected DataRowView
 * and, in Add mode, seeds an add/less row from that party's latest challan. The view handler picks
 * a record id by one of three routes, reloads through FilterSaleChlnMst and then rebuilds the
 * add/less grid from the record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Transaction.Models.SaleChlnMst;
using Transaction.Models.Services;
using Liabrary;

namespace Transaction
{
    public partial class frmSaleChlnMst : frmNavigation
    {
        /// <summary>
        /// Recomputes every add/less row that has a formula in aAddLessFormulas, then the net
        /// amount. AdLsGrdColumn and nFocusOnRowIndex name the cell the user just edited; with the
        /// defaults, row 0 counts as the focused row. Formulas run in list order, and later
        /// formulas read amounts that earlier ones have already written, so that order matters.
        /// </summary>
        private void UpdateAddLessGridValues(String AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            var model = (SaleChlnMst)bindingSource.Current;
            // Only rows matched by a formula add to this total. A row with no formula keeps its
            // grid amount but is left out of the net amount, and a row matched by two formulas is
            // counted twice.
            var dTotalAddLs = 0.0;
            var dCalcAmt = model.TGAmt.ToDouble();
            foreach (var tpl in aAddLessFormulas)
            {
                var FldName = tpl.Item1.Trim();
                // Matches the ColAmount cell's Tag, ignoring case. When no grid row carries that
                // tag, row is null: the formula is still evaluated, but its result is discarded.
                var row = grdAdLs.Rows.Cast<DataGridViewRow>()
                    .Where(p => p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == FldName.Tostring().Trim()
                        .ToUpper()).FirstOrDefault();

                var Formula = tpl.Item2.Trim();
                // Replaces each #token# in turn with a value formatted to two decimals until no
                // token is left. A token that matches none of the three sources below becomes an
                // empty string.
                while (true)
                {
                    var Fld = Formula.Between("#", "#").Trim();
                    if (Fld == "") break;
                    var Value = "";
                    if (Fld.ToUpper().Contains("ADLSFLD"))
                    {
                        // The single character at position 10 is read as a one-based row number,
                        // so only rows 1 to 9 can be referenced. For example, a token whose
                        // eleventh character is 3 reads row index 2.
                        var Index = Fld.Substring(10, 1).ToInt32() - 1;
                        Value = grdAdLs.Rows[Index].Cells["ColAmount"].Value.ToDouble().ToString("0.00");
                    }
                    else if (Controls[Fld] != null)
                    {
                        // A token that names a control on the form is read as a TextBox, and its
                        // text is parsed as a number.
                        Value = ((TextBox)Controls[Fld]).Text.ToDouble().ToString("0.00");
                    }
                    else if (Fld.Trim().Contains("txtT"))
                    {
                        // Other tokens containing txtT are read from the first row of the footer
                        // grid named after grdPurc, using the token as the column name.
                        var GFooterName = "grdFooter_" + grdPurc.Name;
                        Value = ((DataGridView)Controls[GFooterName]).Rows[0]
                            .Cells[Fld].Value.ToDouble().ToString("0.00");
                    }

                    // Uses the untrimmed text between the marks, so the exact token, spaces
                    // included, is the part that gets replaced.
                    Formula = Formula.Replace("#" + Formula.Between("#", "#") + "#", Value);
                }

                // dPostFormAmt starts as the formula result, which serves as the base; the
                // branches below turn it into the row amount.
                var dPostFormAmt = BaseClass.Evaluate(Formula).ToDouble();
                if (row != null)
                {
                    // A row is recalculated only if it has a positive percentage or is the focused
                    // row. Otherwise its amount becomes 0, unless the percentage cell is tagged
                    // NOCHANGE, in which case the raw formula result is kept.
                    if (row.Cells["ColPerc"].Value.ToDouble() > 0 || row.Index == nFocusOnRowIndex)
                    {
                        // The user typed an amount in this row, so the percentage is derived from
                        // that amount rather than the other way round.
                        if ((AdLsGrdColumn.ToUpper() == "COLAMOUNT") && row.Index == nFocusOnRowIndex)
                        {
                            if (row.Cells["ColAmount"].Value.ToDouble() > 0)
                            {
                                // The percentage is amount * 100 / base, to five places. For
                                // example, amount 50 on base 1000 gives 5. A zero base gives 0
                                // instead of dividing.
                                row.Cells["ColPerc"].Value = dPostFormAmt == 0 ? 0 : Math.Round((row.Cells["ColAmount"].Value.ToDouble() * 100) / dPostFormAmt, 5, MidpointRounding.AwayFromZero);
                                // A result of exactly 100 is stored as 0 percent; the typed amount
                                // is still kept below.
                                if (row.Cells["ColPerc"].Value.ToDouble() == 100)
                                {
                                    row.Cells["ColPerc"].Value = 0;
                                }

                                dPostFormAmt = row.Cells["ColAmount"].Value.ToDouble();
                            }
                            else if (row.Cells["ColAmount"].Value.ToDouble() == 0 && row.Cells["ColPerc"].Value.ToDouble() > 0 && AdLsGrdColumn.ToUpper() == "COLAMOUNT") 
                            {
                                // The amount was cleared to 0 while a percentage is still set, so
                                // the amount is recomputed from the percentage. A negative typed
                                // amount matches neither branch and leaves the formula result as
                                // the amount.
                                dPostFormAmt = Math.Round(row.Cells["ColPerc"].Value.ToDouble() * dPostFormAmt / 100, 4, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (row.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        {
                            // The amount is percentage * base / 100, to four places; for example,
                            // 5 percent of 1000 gives 50. A focused row with 0 percent gets 0
                            // here, while rows tagged NOCHANGE keep the formula result.
                            dPostFormAmt = Math.Round(row.Cells["ColPerc"].Value.ToDouble() * dPostFormAmt / 100, 4
                                , MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (row.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                    {
                        dPostFormAmt = 0;
                    }
                    int nRndOff = row.Cells["ColRndOff"].Value.ToInt32();
                    // Rounds to the row's ColRndOff decimals using Math.Round's default
                    // round-to-even rule. For example, with 0 decimals, 12.5 becomes 12 and 13.5
                    // becomes 14.
                    dPostFormAmt = Math.Round(dPostFormAmt, nRndOff);
                    row.Cells["ColAmount"].Value = dPostFormAmt;

                    var Sign = row.Cells["ColSign"].Value.Tostring().Trim().ToUpper();
                    // A row whose sign is neither + nor - still gets its amount, but does not
                    // change the total.
                    if (Sign == "+") dTotalAddLs += dPostFormAmt;
                    else if (Sign == "-") dTotalAddLs -= dPostFormAmt;
                }
            }

            // The grid is copied into the record before NetAmt is set, so the record holds the new
            // row amounts.
            AdLsGridToTable();

            double dNetAmt = 0;
            // For example, TGAmt 1000 with charges of +49.5 gives 1049.50 without round-off. With
            // lNetAmtRndOff it gives 1050, because midpoints round away from zero here.
            if (!lNetAmtRndOff)
            {
                dNetAmt = Math.Round(dCalcAmt + dTotalAddLs, 2);
            }
            else
            {
                dNetAmt = Math.Round(dCalcAmt + dTotalAddLs, 0, MidpointRounding.AwayFromZero);
            }

            model.NetAmt = dNetAmt;
            txtNetAmt.Text = dNetAmt.ToString("0.00");
            CalcCurrAmt();
        }

        /// <summary>
        /// Writes each grid row into the current record's numbered caption, sign, percentage,
        /// amount, formula and account id properties. The number comes from the ColAmount Tag,
        /// ADLSFLD1AMT to ADLSFLD9AMT, ignoring case. Rows with any other tag are skipped, and
        /// properties for numbers that have no row keep their previous values.
        /// </summary>
        private void AdLsGridToTable(bool fromAccValiated = false)
        {
            foreach (DataGridViewRow dr in grdAdLs.Rows)
            {
                var dPostFormAmt = dr.Cells["ColAmount"].Value.ToDouble();
                if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    ((SaleChlnMst)bindingSource.Current).AdLsFld1Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld1Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld1Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld1Amt = dPostFormAmt;
                    ((SaleChlnMst)bindingSource.Current).AdLsFld1Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld1AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    ((SaleChlnMst)bindingSource.Current).AdLsFld2Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld2Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld2Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld2Amt = dPostFormAmt;
                    ((SaleChlnMst)bindingSource.Current).AdLsFld2Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld2AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    ((SaleChlnMst)bindingSource.Current).AdLsFld3Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld3Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld3Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld3Amt = dPostFormAmt;
                    ((SaleChlnMst)bindingSource.Current).AdLsFld3Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld3AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    ((SaleChlnMst)bindingSource.Current).AdLsFld4Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld4Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld4Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld4Amt = dPostFormAmt;
                    ((SaleChlnMst)bindingSource.Current).AdLsFld4Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld4AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    ((SaleChlnMst)bindingSource.Current).AdLsFld5Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld5Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld5Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld5Amt = dPostFormAmt;
                    ((SaleChlnMst)bindingSource.Current).AdLsFld5Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld5AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    ((SaleChlnMst)bindingSource.Current).AdLsFld6Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld6Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld6Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld6Amt = dPostFormAmt;
                    ((SaleChlnMst)bindingSource.Current).AdLsFld6Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld6AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    ((SaleChlnMst)bindingSource.Current).AdLsFld7Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld7Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld7Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld7Amt = dPostFormAmt;
                    ((SaleChlnMst)bindingSource.Current).AdLsFld7Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld7AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    ((SaleChlnMst)bindingSource.Current).AdLsFld8Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld8Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld8Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld8Amt = dPostFormAmt;
                    ((SaleChlnMst)bindingSource.Current).AdLsFld8Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld8AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    ((SaleChlnMst)bindingSource.Current).AdLsFld9Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld9Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld9Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld9Amt = dPostFormAmt;
                    ((SaleChlnMst)bindingSource.Current).AdLsFld9Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleChlnMst)bindingSource.Current).AdLsFld9AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
            }
        }

        /// <summary>
        /// Deletes a bound detail row through the service and the binding source rather than
        /// letting the grid remove it, then recomputes the totals.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Rows with no bound item, such as the new-entry row, are left to the grid's default
            // deletion.
            if (e.Row.DataBoundItem != null)
            {
                // Cancels the grid's own removal; the row leaves the grid when it is removed from
                // bindingSourceDet below.
                e.Cancel = true;

                SaleChlnmstService.DeleteSaleChlnDet((SaleChlnDet)e.Row.DataBoundItem);

                bindingSourceDet.Remove(e.Row.DataBoundItem);
                bindingSourceDet.CurrencyManager.Refresh();

                // Totals are recomputed only while at least one row remains.
                if (grdPurc.Rows.Count > 0)
                {
                    UpdateValues();
                    CallFooterTotal();
                }
            }
        }

        /// <summary>
        /// Applies the selected party's details to the record when the form is not in View mode.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bindingSource.Current == null) return;
            // The address is cleared first, so it stays empty in View mode or when no item is
            // selected.
            TextAddress.Text = "";
            var model = (SaleChlnMst)bindingSource.Current;
            var dr = (DataRowView)cboAccId.SelectedItem;
            if (dr != null)
            {
                if (bindingSource.Current != null)
                {
                    if (nAddEditMode != (int)AddEditMode.View)
                    {
                        // The parts are joined with no separators, except a space before the state
                        // name.
                        TextAddress.Text = dr["BlockNo"].Tostring().Trim() + dr["Street"].Tostring().Trim()
                            + dr["LandMark"].Tostring().Trim() + dr["AreaName"].Tostring().Trim()
                            + dr["CityName"].Tostring().Trim() + " " + dr["StateName"].Tostring().Trim();

                        // Station, transport and agent ids are copied only when the party's value
                        // differs and is positive, so a party holding 0 never clears what the
                        // record already has.
                        if (model.StationId.ToInt32() != dr["StationId"].ToInt32())
                        {
                            if (dr["StationId"].ToInt32() > 0)
                            {
                                model.StationId = dr["StationId"].ToInt32();
                            }
                        }

                        if (model.TransportId.ToInt32() != dr["TransportId"].ToInt32())
                        {
                            if (dr["TransportId"].ToInt32() > 0)
                            {
                                model.TransportId = dr["TransportId"].ToInt32();
                            }
                        }

                        if (model.AgentId.ToInt32() != dr["AgentId"].ToInt32())
                        {
                            if (dr["AgentId"].ToInt32() > 0)
                            {
                                model.AgentId = dr["AgentId"].ToInt32();
                            }
                        }

                        // Answering No only ends the handler. The party, address and ids set above
                        // stay in place, and the balance lookup below is skipped.
                        if (dr != null && dr["BlackList"].Tostring().Trim().ToUpper() == "Y")
                        {
                            if (MessageBox.Show(this, "This party is Black listed" + "\n" + "Do you want to continue ?", "Sample Billing", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                            {
                                return;
                            }
                        }

                        using (var tb1 = new DataTable())
                        {
                            // Only new records are seeded from the party's history.
                            if (dr != null && nAddEditMode == (int)AddEditMode.Add)
                            {
                                // Takes the party's latest challan, by highest SaleChlnId. It
                                // returns the amount of the first of its nine add/less slots,
                                // checked from 1 to 9, whose caption contains BalCrt, or 0 when
                                // none does.
                                string strSql1 = $"" +
                                    $" SELECT top 1 case when isnull(AdLsFld1Caption,'') like '%BalCrt%' then isnull(AdLsFld1Amt,0) else " +
                                    $" case when isnull(AdLsFld2Caption,'') like '%BalCrt%' then isnull(AdLsFld2Amt,0) else " +
                                    $" case when isnull(AdLsFld3Caption,'') like '%BalCrt%' then isnull(AdLsFld3Amt,0) else " +
                                    $" case when isnull(AdLsFld4Caption,'') like '%BalCrt%' then isnull(AdLsFld4Amt,0) else " +
                                    $" case when isnull(AdLsFld5Caption,'') like '%BalCrt%' then isnull(AdLsFld5Amt,0) else " +
                                    $" case when isnull(AdLsFld6Caption,'') like '%BalCrt%' then isnull(AdLsFld6Amt,0) else " +
                                    $" case when isnull(AdLsFld7Caption,'') like '%BalCrt%' then isnull(AdLsFld7Amt,0) else " +
                                    $" case when isnull(AdLsFld8Caption,'') like '%BalCrt%' then isnull(AdLsFld8Amt,0) else " +
                                    $" case when isnull(AdLsFld9Caption,'') like '%BalCrt%' then isnull(AdLsFld9Amt,0) else 0 end end end end end end end end end BalCrtAmt" +
                                    $" From {GlobalVars.gCurDatabase}.dbo.Salechlnmst " +
                                    $" where AccId = {dr["AccId"].ToInt32()} ORDER BY SaleChlnId DESC ";

                                BaseClass.FillTable(tb1, strSql1);
                                // When the party has no earlier challan, nothing is changed.
                                if (tb1.Rows.Count > 0)
                                {
                                    var dBalCrtAmt = tb1.Rows[0]["BalCrtAmt"].ToDouble();
                                    foreach (DataGridViewRow row in grdAdLs.Rows)
                                    {
                                        // Writes the balance into the first add/less row whose
                                        // caption contains OLDCRT, then stops; only that grid cell
                                        // is set.
                                        if (row.Cells["ColCaption"].Value.Tostring().ToUpper().Contains("OLDCRT"))
                                        {
                                            row.Cells["ColAmount"].Value = dBalCrtAmt;
                                            return;
                                        }
                                    }
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When lRefreshAllList is set, reloads the item lists before a new record is inserted. The
        /// item-code column's list is refilled only if that column is visible.
        /// </summary>
        private void frmPurcMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lRefreshAllList == true)
            {
                var unitOfWork = new UnitOfWork();
                if (ColItemCode.Visible)
                {
                    unitOfWork.FillCombo(null, ColItemCode);
                }
                unitOfWork.FillCombo(null, colItemId);
            }
        }

        /// <summary>
        /// Chooses which record to show, loads it, and puts the form into a read-only viewing
        /// state.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            String strFilter = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            // The double negation reduces to this: a real click with an empty filter tag opens the
            // selection list.
            if (!(sender == null || strFilter != "") == true)
            {
                var frmF = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, (char)0, new System.Drawing.Point(0, 0), null, TblSaleChlnMst, null, "", null, true);
                frmF.ShowDialog();

                // A cancelled or empty selection leaves nSearchId unchanged.
                if (frmF.Result != null && frmF.Result.Count > 0)
                {
                    nSearchId = frmF.Result[0]["SaleChlnId"].ToInt32();
                } 
            }
            else
            {
                if (ParamCombo != null)
                {
                    // With a parameter combo, the id is taken from its third item.
                    nSearchId = ((ComboBox)ParamCombo).Items[2].ToInt32();
                }
                else
                {
                    // For a filter ending in ), the Code condition is inserted just before that
                    // closing bracket. For example, (X = 1) becomes (X = 1 And
                    // isnull(SaleChlnMst.Code,'') = followed by the converted code and the
                    // bracket.
                    if (strFilter != "" && strFilter.Substring(strFilter.Trim().Length - 1) == ")")
                    {
                        strFilter = strFilter.Remove(strFilter.Trim().Length - 1);
                        strFilter = strFilter + " And isnull(SaleChlnMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }

                    using (var tb1 = new DataTable())
                    {
                        var strBranchCond = "";
                        if (GlobalVars.gnBranchId > 0)
                        {
                            // A positive global branch id limits the search to that branch.
                            strBranchCond = strBranchCond + " And isnull(SaleChlnMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        }
                        string strSql1 = $"" +
                        $" Select isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId" +
                        $" From {GlobalVars.gCurDatabase}.dbo.SaleChlnMst " +
                        $" Where 1 = 1 " +
                        $" And isnull(SaleChlnMst.Code,'') = {BaseClass.v2c(Code, "C")}" + strBranchCond + strFilter + " Order By isnull(SaleChlnMst.ChlNo,0)";
                        BaseClass.FillTable(tb1, strSql1);
                        // The match with the lowest ChlNo wins; with no match, nSearchId keeps its
                        // previous value.
                        if (tb1.Rows.Count > 0)
                        {
                            nSearchId = tb1.Rows[0]["SaleChlnId"].ToInt32();
                        }
                    }
                }
            }

            // Awaited so that the steps below run only after FilterSaleChlnMst completes.
            await FilterSaleChlnMst();

            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();

            if (bindingSource.Current != null)
            {
                // AdLsGridSetup runs first, then AdLsTableToGrid; both are skipped when no record
                // is current.
                AdLsGridSetup();
                AdLsTableToGrid();
            }

            grdPurc.Enabled = true;
            // The detail grid is enabled but read-only while viewing, and the address box is
            // disabled.
            grdPurc.ReadOnly = true;
            TextAddress.Enabled = false;

            CallFooterTotal();
        }
    }
}
