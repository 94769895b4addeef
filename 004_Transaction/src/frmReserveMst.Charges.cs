/*
 * Recalculates the charges of a reservation whenever the user edits them. CalcGridData works
 * through the rows of grdPurcChln, derives each row's stay amount, extra amount, discount and
 * gross amount, writes them both to the current detail item and to the grid cells, and then calls
 * UpdateValues and CallFooterTotal. The Validated handlers keep each master-level percentage and
 * amount pair in step, using the master TotGAmt as the base, and then call UpdateValues. Every
 * handler that computes does nothing while btnSave or btnCancel on the binding navigator is
 * checked. The detail maths reads and writes bindingSourceDet.Current right after moving the
 * grid's current cell, so it relies on the two pointing at the same row.
 */
using System;
using System.Data;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;

namespace Transaction
{
    public partial class frmReserveMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Recomputes the detail rows; with the default nRowIndex of -1 it visits every row, while
        /// a row index limits the work to that single row, because the loop breaks after its first
        /// pass. nColIndex only chooses which cell becomes current.
        /// </summary>
        private void CalcGridData(int nColIndex = 0, int nRowIndex = -1)
        {
            // A checked Save or Cancel button means the record is being saved or dropped, so no
            // values are rewritten then.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The day count from check-in to check-out is computed once and then used for every
            // row.
            int nDays = GetDays(txtCheckInDt.Text.ToDateTime(), txtCheckOutDt.Text.ToDateTime());
            foreach (DataGridViewRow dr in grdPurcChln.Rows)
            {
                if (nRowIndex > -1)
                {
                    // A row index is given, so that row becomes current on the one pass the loop
                    // makes, whichever row the loop variable holds.
                    grdPurcChln.CurrentCell = grdPurcChln[nColIndex, nRowIndex];
                }
                else
                {
                    // Moving the current cell is what brings the row under the loop variable into
                    // grdPurcChln.CurrentRow, which all the steps below read.
                    grdPurcChln.CurrentCell = grdPurcChln[nColIndex, dr.Index];
                }
                // Days is only overwritten with a positive count; with zero or fewer days the
                // stored value stays, but the amounts below are still multiplied by nDays.
                if (nDays > 0)
                {
                    ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).Days = nDays;
                }
                ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).Amt = Math.Round(nDays * grdPurcChln.CurrentRow.Cells[ColMstAmt.Name].Value.ToDouble(), 2);
                // The stay amount is days times the rate in the ColMstAmt cell, rounded to 2
                // places; for example 3 days at 1500 gives 4500. It is written to the detail item
                // and to the grid separately.
                grdPurcChln.CurrentRow.Cells[colAmt.Name].Value = Math.Round(nDays * grdPurcChln.CurrentRow.Cells[ColMstAmt.Name].Value.ToDouble(), 2);
                // The extra charge for one night is the MstExtraAmt rate times the Extra count,
                // rounded to 2 places and then taken as an int; for example 300 times 2 gives 600.
                int nExtraAmt = Math.Round(((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).MstExtraAmt.ToDouble() * ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).Extra.ToDouble(), 2).ToInt32();
                if (nDays > 0)
                {
                    // For a positive stay the extra charge is scaled by the days, so the 600 above
                    // becomes 1800 over 3 days.
                    nExtraAmt = Math.Round(nExtraAmt.ToDouble() * nDays, 0).ToInt32();
                }
                ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).ExtraAmt = nExtraAmt;
                grdPurcChln.CurrentRow.Cells[ColExtraAmt.Name].Value = nExtraAmt;

                // nDiscAmt stays 0 unless the first branch below sets it, and it is the value
                // subtracted when the gross amount is worked out.
                double nDiscAmt = 0;
                if (((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).Amt.ToDouble() > 0 && ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).DiscPerc.ToDouble() > 0)
                {
                    // A discount percentage applies to the stay amount plus the extra amount, not
                    // to the stay amount alone.
                    double tDiscAmt = ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).Amt.ToDouble() + ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).ExtraAmt.ToDouble();
                    // For example, 10 percent of 4500 plus 1800, which is 6300, gives a discount
                    // of 630.00.
                    nDiscAmt = Math.Round(((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).DiscPerc.ToDouble() * tDiscAmt / 100, 2);
                    ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).DiscAmt = nDiscAmt;
                    grdPurcChln.CurrentRow.Cells[ColDiscAmt.Name].Value = nDiscAmt;
                }
                else if (((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).DiscPerc.ToDouble() == 0 && ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).Amt.ToDouble() > 0)
                {
                    // With no percentage but a positive stay amount, the percentage is worked
                    // backwards from the discount amount already stored on the item.
                    double tDiscAmt = ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).Amt.ToDouble() + ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).ExtraAmt.ToDouble();
                    // For example, a stored discount of 630 on a base of 6300 gives 10.00 percent.
                    // Amt is above zero in this branch, so the base is not zero unless ExtraAmt
                    // offsets it.
                    double nDiscPerc = Math.Round((100 * ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).DiscAmt.ToDouble()) / tDiscAmt, 2);
                    ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).DiscPerc = nDiscPerc;
                    grdPurcChln.CurrentRow.Cells[ColDiscPerc.Name].Value = nDiscPerc;
                }
                double nGAmt = 0;
                // The gross amount is rounded to whole units; with the figures above it is 4500
                // plus 1800 minus 630, which gives 5670.
                nGAmt = Math.Round(((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).Amt.ToDouble() + nExtraAmt - nDiscAmt, 0);
                ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).GAmt = nGAmt;
                grdPurcChln.CurrentRow.Cells[ColGAmt.Name].Value = nGAmt;
                // The tax step runs only when the form is not in View mode and the stay has at
                // least one day.
                if (nAddEditMode != (int)AddEditMode.View && nDays > 0 && grdPurcChln.CurrentRow != null)
                {
                    // This total is read back from the grid's amount cell and the item's stored
                    // extra and discount amounts, not from the local variables.
                    double DAmt = Math.Round(grdPurcChln.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).ExtraAmt.ToDouble() - ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).DiscAmt.ToDouble(), 2);
                    double nRoomRate = 0;
                    if (nDays > 0 && DAmt > 0)
                    {
                        // The per-night rate divides the total by the days; 5670 over 3 gives
                        // 1890.
                        nRoomRate = Math.Round(DAmt / nDays, 2);
                    }
                    // The room id selected in the row is used to find the matching entry in that
                    // cell's combo list.
                    int nRoomId = grdPurcChln.Rows[grdPurcChln.CurrentRow.Index].Cells[ColRoomId.Name].Value.ToInt32();
                    // The combo cell's items are expected to be DataRowView objects with a RoomId
                    // column. SingleOrDefault gives null when nothing matches and throws when more
                    // than one entry has the id.
                    var row = (grdPurcChln.Rows[grdPurcChln.CurrentRow.Index].Cells[ColRoomId.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>().Where(p => p.Row["RoomId"].ToInt32() == nRoomId).SingleOrDefault();
                    if (row != null)
                    {
                        // UpdateGst gets the row total, the per-night rate and the matched room
                        // row; it is skipped when no room matches.
                        UpdateGst(DAmt, nRoomRate, row as DataRowView);
                    }
                }
                if (nRowIndex > -1)
                {
                    // Leave after the single requested row, so the other rows keep their values.
                    break;
                }
            }
            // The master totals and footer are refreshed once, after all the rows have been
            // processed.
            UpdateValues();
            CallFooterTotal();
        }

        /// <summary>
        /// Keeps the person count equal to adults plus children. It acts only while the adults box
        /// reports focus, so changes made in code do not trigger it.
        /// </summary>
        private void txtAdult_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtAdult.Focused)
            {
                // Text that does not parse is counted through ToInt32, and the sum is written both
                // to the text box and to the master item.
                txtNoOfPersons.Text = (txtAdult.Text.ToInt32() + txtChild.Text.ToInt32()).Tostring();
                ((Models.ReserveMst.ReserveMst)bindingSource.Current).NoOfPersons = txtNoOfPersons.Text.ToInt32();
            }
        }

        /// <summary>
        /// Does the same sum as the adults handler, triggered from the children box.
        /// </summary>
        private void txtChild_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtChild.Focused)
            {
                txtNoOfPersons.Text = (txtAdult.Text.ToInt32() + txtChild.Text.ToInt32()).Tostring();
                ((Models.ReserveMst.ReserveMst)bindingSource.Current).NoOfPersons = txtNoOfPersons.Text.ToInt32();
            }
        }

        private void zalverioLabel3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Turns a service charge percentage into an amount of TotGAmt. For example, 10 percent of
        /// 5670 shows 567.00.
        /// </summary>
        private void txtSChargePerc_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtSChargePerc.Focused && bindingSource.Current != null)
            {
                double nTotGAmt = ((Models.ReserveMst.ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
                // The amount is rounded to 4 places but shown with 2, and the master item stores
                // the value parsed back from that 2-place text.
                txtSChargeAmt.Text = Math.Round(txtSChargePerc.Text.ToDouble() * nTotGAmt / 100, 4).ToString("0.00");
                ((Models.ReserveMst.ReserveMst)bindingSource.Current).SChargeAmt = txtSChargeAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Turns the lux percentage into an amount in the same way as the service charge.
        /// </summary>
        private void txtLuxPerc_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtLuxPerc.Focused && bindingSource.Current != null)
            {
                double nTotGAmt = ((Models.ReserveMst.ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
                txtLuxAmt.Text = Math.Round(txtLuxPerc.Text.ToDouble() * nTotGAmt / 100, 4).ToString("0.00");
                ((Models.ReserveMst.ReserveMst)bindingSource.Current).LuxAmt = txtLuxAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Turns the STax percentage into an amount of TotGAmt.
        /// </summary>
        private void txtSTaxPerc_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtSTaxPerc.Focused && bindingSource.Current != null)
            {
                double nTotGAmt = ((Models.ReserveMst.ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
                txtSTaxAmt.Text = Math.Round(txtSTaxPerc.Text.ToDouble() * nTotGAmt / 100, 4).ToString("0.00");
                ((Models.ReserveMst.ReserveMst)bindingSource.Current).STaxAmt = txtSTaxAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Turns the VAT percentage into an amount of TotGAmt.
        /// </summary>
        private void txtVatPerc_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtVatPerc.Focused && bindingSource.Current != null)
            {
                double nTotGAmt = ((Models.ReserveMst.ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
                txtVatAmt.Text = Math.Round(txtVatPerc.Text.ToDouble() * nTotGAmt / 100, 4).ToString("0.00");
                ((Models.ReserveMst.ReserveMst)bindingSource.Current).VatAmt = txtVatAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Turns the additional VAT percentage in txtAVatPerc into an amount in txtAVatAmt.
        /// </summary>
        private void txtAddVatPerc_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtAVatPerc.Focused && bindingSource.Current != null)
            {
                double nTotGAmt = ((Models.ReserveMst.ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
                txtAVatAmt.Text = Math.Round(txtAVatPerc.Text.ToDouble() * nTotGAmt / 100, 4).ToString("0.00");
                ((Models.ReserveMst.ReserveMst)bindingSource.Current).AVatAmt = txtAVatAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// The reverse of the percentage handler: it derives the service charge percentage from a
        /// typed amount.
        /// </summary>
        private void txtSChargeAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            double nTotGAmt = ((Models.ReserveMst.ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
            // A positive TotGAmt is required, which keeps the division below away from zero.
            if (txtSChargeAmt.Focused && nTotGAmt > 0)
            {
                // For example, 567 on a total of 5670 gives 10.0000. It is rounded to 4 places,
                // with midpoints going away from zero.
                double nSChargePerc = Math.Round(txtSChargeAmt.Text.ToDouble() * 100 / nTotGAmt, 4, MidpointRounding.AwayFromZero);
                // The box shows 2 places, but the master item keeps the 4-place percentage.
                txtSChargePerc.Text = nSChargePerc.ToDouble().ToString("0.00");
                ((Models.ReserveMst.ReserveMst)bindingSource.Current).SChargePerc = nSChargePerc;
                UpdateValues();
            }
        }

        /// <summary>
        /// Derives the lux percentage from the typed amount.
        /// </summary>
        private void txtLuxAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            double nTotGAmt = ((Models.ReserveMst.ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
            if (txtLuxAmt.Focused && nTotGAmt > 0)
            {
                double nLuxPerc = Math.Round(txtLuxAmt.Text.ToDouble() * 100 / nTotGAmt, 4, MidpointRounding.AwayFromZero);
                txtLuxPerc.Text = nLuxPerc.ToDouble().ToString("0.00");
                ((Models.ReserveMst.ReserveMst)bindingSource.Current).LuxPerc = nLuxPerc;
                UpdateValues();
            }
        }

        /// <summary>
        /// Derives the STax percentage from the typed amount.
        /// </summary>
        private void txtSTaxAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            double nTotGAmt = ((Models.ReserveMst.ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
            if (txtSTaxAmt.Focused && nTotGAmt > 0)
            {
                double nSTaxPerc = Math.Round(txtSTaxAmt.Text.ToDouble() * 100 / nTotGAmt, 4, MidpointRounding.AwayFromZero);
                txtSTaxPerc.Text = nSTaxPerc.ToDouble().ToString("0.00");
                ((Models.ReserveMst.ReserveMst)bindingSource.Current).STaxPerc = nSTaxPerc;
                UpdateValues();
            }
        }

        /// <summary>
        /// Derives the VAT percentage from the typed amount.
        /// </summary>
        private void txtVatAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            double nTotGAmt = ((Models.ReserveMst.ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
            if (txtVatAmt.Focused && nTotGAmt > 0)
            {
                double nVatPerc = Math.Round(txtVatAmt.Text.ToDouble() * 100 / nTotGAmt, 4, MidpointRounding.AwayFromZero);
                txtVatPerc.Text = nVatPerc.ToDouble().ToString("0.00");
                ((Models.ReserveMst.ReserveMst)bindingSource.Current).VatPerc = nVatPerc;
                UpdateValues();
            }
        }

        /// <summary>
        /// Derives the additional VAT percentage from txtAVatAmt.
        /// </summary>
        private void txtAddVatAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            double nTotGAmt = ((Models.ReserveMst.ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
            if (txtAVatAmt.Focused && nTotGAmt > 0)
            {
                double nAVatPerc = Math.Round(txtAVatAmt.Text.ToDouble() * 100 / nTotGAmt, 4, MidpointRounding.AwayFromZero);
                txtAVatPerc.Text = nAVatPerc.ToDouble().ToString("0.00");
                ((Models.ReserveMst.ReserveMst)bindingSource.Current).AVatPerc = nAVatPerc;
                UpdateValues();
            }
        }

        /// <summary>
        /// Turns an addition percentage into an amount of TotGAmt and stores it as AddAmt.
        /// </summary>
        private void txtAddPerc_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtAddPerc.Focused && bindingSource.Current != null)
            {
                double nTotGAmt = ((Models.ReserveMst.ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
                txtAddAmt.Text = Math.Round(txtAddPerc.Text.ToDouble() * nTotGAmt / 100, 4).ToString("0.00");
                ((Models.ReserveMst.ReserveMst)bindingSource.Current).AddAmt = txtAddAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Turns a deduction percentage into an amount of TotGAmt and stores it as LessAmt.
        /// </summary>
        private void txtLessPerc_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtLessPerc.Focused && bindingSource.Current != null)
            {
                double nTotGAmt = ((Models.ReserveMst.ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
                txtLessAmt.Text = Math.Round(txtLessPerc.Text.ToDouble() * nTotGAmt / 100, 4).ToString("0.00");
                ((Models.ReserveMst.ReserveMst)bindingSource.Current).LessAmt = txtLessAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Derives AddPerc from the typed addition amount, rounded to 4 places.
        /// </summary>
        private void txtAddAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            double nTotGAmt = ((Models.ReserveMst.ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
            if (txtAddAmt.Focused && nTotGAmt > 0)
            {
                double nAddPerc = Math.Round(txtAddAmt.Text.ToDouble() * 100 / nTotGAmt, 4, MidpointRounding.AwayFromZero);
                txtAddPerc.Text = nAddPerc.ToDouble().ToString("0.00");
                ((Models.ReserveMst.ReserveMst)bindingSource.Current).AddPerc = nAddPerc;
                UpdateValues();
            }
        }

        /// <summary>
        /// Derives LessPerc from the typed deduction amount, rounded to 4 places.
        /// </summary>
        private void txtLessAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            double nTotGAmt = ((Models.ReserveMst.ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
            if (txtLessAmt.Focused && nTotGAmt > 0)
            {
                double nLessPerc = Math.Round(txtLessAmt.Text.ToDouble() * 100 / nTotGAmt, 4, MidpointRounding.AwayFromZero);
                txtLessPerc.Text = nLessPerc.ToDouble().ToString("0.00");
                ((Models.ReserveMst.ReserveMst)bindingSource.Current).LessPerc = nLessPerc;
                UpdateValues();
            }
        }

        /// <summary>
        /// The advance has no paired field, so it only refreshes the totals through UpdateValues.
        /// </summary>
        private void txtAdvance_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtAdvance.Focused)
            {
                UpdateValues();
            }
        }
    }
}
