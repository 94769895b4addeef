/*
 * Runs the banquet booking form's after-insert, after-edit and before-save steps and keeps the
 * booking's totals in step with its room grid. A new booking is reloaded through FilterReserveMst.
 * Its guest fields are then cleared and default values are written into the bound ReserveMst.
 * Before saving, the entry is checked and a customer account is found by mobile and name, or
 * created. A serial number is then assigned. A cell edit in the grid recomputes that line's tax
 * and gross amount, then UpdateValues rolls the grid and header percentages into the master totals
 * and CallFooterTotal refreshes the grid footers. Every step shares bindingSource.Current as the
 * ReserveMst and bindingSourceDet.Current as the current ReserveDet.
 */
using Microsoft.Win32;
using Liabrary;
using Liabrary.Models;
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Transaction.Models.ReserveMst;
using Transaction.Models.Services;
using Microsoft.EntityFrameworkCore;

namespace Transaction
{
    public partial class frmBanquetMst : frmNavigation
    {
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Nothing is reset while Save or Cancel is checked, so those actions do not trigger
            // the new-booking defaults.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // The search id is set to -1 before the awaited reload, and the resets below run only
            // after that reload has finished.
            nSearchId = -1;
            await FilterReserveMst();

            // Guest details start empty, and an index of -1 leaves the location combos with no
            // selection.
            TextAccName.Text = TextMobNo.Text = TextBlockNo.Text = TextStreet.Text = TextLandMark.Text = TextPinCode.Text = TexteMail.Text = "";
            ComboCountryId.SelectedIndex = ComboStateId.SelectedIndex = ComboCityId.SelectedIndex = ComboAreaId.SelectedIndex = -1;
            TextRoomName.Enabled = bindingNavigator.Items["btnPrint"].Visible;
            // Header adjustment and total fields are locked because UpdateValues computes them
            // from the grid and percentages.
            txtLessPerc.Enabled = txtLessAmt.Enabled = false;
            txtAddPerc.Enabled = txtAddAmt.Enabled = txtLuxPerc.Enabled = txtLuxAmt.Enabled = txtSChargePerc.Enabled = txtSChargeAmt.Enabled = false;
            txtTotGrossAmt.Enabled = txtNetAmt.Enabled = txtTotGrossAmt.Enabled = cboBookId.Enabled = false;
            TextRoomName.Enabled = TextInvNo.Enabled = false;

            // The first item of each combo is selected, and its text or value is then copied into
            // the bound record, so the defaults are stored on the record and not only on screen.
            ComboGender.SelectedIndex = 0;
            cboPayType.SelectedIndex = 0;
            cboIsBilled.SelectedIndex = 0;
            cboBookId.SelectedIndex = 0;
            cboEType.SelectedIndex = 0;
            (bindingSource.Current as ReserveMst).PayType = ((ComboBox)cboPayType).Text.Tostring().Trim();
            (bindingSource.Current as ReserveMst).IsBilled = ((ComboBox)cboIsBilled).Text.Tostring().Trim();
            (bindingSource.Current as ReserveMst).BookId = ((ComboBox)cboBookId).SelectedValue.ToInt32();
            (bindingSource.Current as ReserveMst).EType = ((ComboBox)cboEType).Text.Tostring().Trim();
            // No bank is selected at first, so with any pay type other than Cash the save check
            // refuses the booking until a bank is chosen.
            cboBankId.SelectedIndex = -1;

            // The booking date is set to today both in the text box and on the record.
            txtBookingDt.Text = System.DateTime.Now.ToShortDateString();
            (bindingSource.Current as ReserveMst).BookingDt = System.DateTime.Now;
            cboEType.Focus();

            // Grid footers are recalculated for the freshly loaded rows.
            CallFooterTotal();
        }

        private void frmPurcChlnMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextRoomName.Enabled = bindingNavigator.Items["btnPrint"].Visible;
            TextRoomName.Enabled = TextInvNo.Enabled = false;
            cboBookId.Enabled = txtTotGrossAmt.Enabled = txtNetAmt.Enabled = false;
            // Adjustment fields are locked only for a booking whose IsBilled reads "N". For any
            // other value they keep their current state.
            if (bindingSource.Current != null && (bindingSource.Current as ReserveMst).IsBilled.Tostring().Trim() == "N")
            {
                txtLessPerc.Enabled = txtLessAmt.Enabled = false;
                txtAddPerc.Enabled = txtAddAmt.Enabled = txtLuxPerc.Enabled = txtLuxAmt.Enabled = txtSChargePerc.Enabled = txtSChargeAmt.Enabled = false;
            }

            cboEType.Focus();
        }

        private void frmPurcChlnMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Each check below shows a message, cancels the save and returns, so only the first
            // failing rule is reported. Any pay type other than "Cash" needs a bank whose value is
            // not 0.
            if ((bindingSource.Current as ReserveMst).PayType.Tostring().Trim() != "Cash" && ((ComboBox)cboBankId).SelectedValue.ToInt32() == 0)
            {
                System.Windows.Forms.MessageBox.Show("If Pay type is Credit then Bank cannot be blank", @"Alert Message!");
                e.Cancel = true;
                return;
            }

            bool nFlg = false;
            foreach (DataGridViewRow row in grdPurcChln.Rows)
            {
                // The placeholder new row is skipped, and a row counts only if its RoomId is above
                // 0.
                if (!row.IsNewRow && row.Cells[ColRoomId.Name].Value.ToInt32() > 0)
                {
                    nFlg = true;
                    break;
                }
            }
            if (!nFlg)
            {
                System.Windows.Forms.MessageBox.Show("Select Room to Reserve or CheckIn", @"Alert Message!");
                e.Cancel = true;
                return;
            }
            if (TextMobNo.Text.Tostring().Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("Mobile number cannot be bank", @"Alert Message!");
                e.Cancel = true;
                return;
            }
            if (TextAccName.Text.Tostring().Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("Name cannot Blank", @"Alert Message!");
                e.Cancel = true;
                return;
            }
            // A check-in date whose year is below 1911 is rejected.
            if (txtCheckInDt.Text.ToDateTime().Year < 1911)
            {
                System.Windows.Forms.MessageBox.Show("Invalid Check In Date", @"Alert Message!");
                e.Cancel = true;
                return;
            }
            // A booking with no account is matched on the trimmed mobile number and name together,
            // so the same mobile with a different name is not a match.
            if ((bindingSource.Current as ReserveMst).AccId.ToInt32() == 0)
            {
                using (System.Data.DataTable dt = new System.Data.DataTable())
                {
                    string qry1 = @"Select isnull(AccMst.AccName,'') AccName, isnull(AccMst.BlockNo,'') BlockNo,
                         isnull(AccMst.Street,'') Street,isnull(AccMst.LandMark,'') LandMark, isnull(AccMst.PinCode,'') PinCode,
                         isnull(AccMst.AreaId,0) AreaId,isnull(AccMst.CityId,0) CityId,isnull(AccMst.StateId,0) StateId, isnull(AccMst.CountryId,0) CountryId,
                         isnull(AccMst.eMail,'') eMail,isnull(AccMst.Gender,'') Gender,isnull(AccMst.AccId,0) AccId from " + Liabrary.GlobalVars.gCurDatabase + @".dbo.AccMst
                         where isnull(AccMst.MobNo,'') = " + TextMobNo.Text.Tostring().Trim().v2c() + @" And isnull(AccMst.AccName,'') = " + TextAccName.Text.Tostring().Trim().v2c() + @"";
                    BaseClass.FillTable(dt, qry1);
                    // When several accounts match, the first row returned supplies the AccId.
                    if (dt.Rows.Count > 0)
                    {
                        (bindingSource.Current as ReserveMst).AccId = dt.Rows[0]["AccId"].ToInt32();
                    }

                    else
                    {
                        // With no match, a new account is built from the guest fields with
                        // ScheduleId 6 and AccType "SALES".
                        Accmst = new Liabrary.Models.AccMst.AccMst();
                        Accmst.ScheduleId = 6;
                        Accmst.AccType = "SALES";
                        Accmst.MobNo = TextMobNo.Text.Tostring().Trim();
                        Accmst.AccName = TextAccName.Text.Tostring().Trim();
                        Accmst.BlockNo = TextBlockNo.Text.Tostring().Trim();
                        Accmst.Street = TextStreet.Text.Tostring().Trim();
                        Accmst.LandMark = TextLandMark.Text.Tostring().Trim();
                        Accmst.Gender = ComboGender.Text.Tostring().Trim();
                        Accmst.PinCode = TextPinCode.Text.Tostring().Trim();
                        Accmst.eMail = TexteMail.Text.Tostring().Trim();
                        // Location ids are copied only when their combo value is above 0, so an
                        // unselected combo leaves that id at its default.
                        if (ComboAreaId.SelectedValue.ToInt32() > 0)
                            Accmst.AreaId = ComboAreaId.SelectedValue.ToInt32();
                        if (ComboCityId.SelectedValue.ToInt32() > 0)
                            Accmst.CityId = ComboCityId.SelectedValue.ToInt32();
                        if (ComboStateId.SelectedValue.ToInt32() > 0)
                            Accmst.StateId = ComboStateId.SelectedValue.ToInt32();
                        if (ComboCountryId.SelectedValue.ToInt32() > 0)
                            Accmst.CountryId = ComboCountryId.SelectedValue.ToInt32();
                        // After the account is created, its AccId is read back with the same
                        // mobile and name condition.
                        AccmstService.Create(Accmst);
                        using (System.Data.DataTable dt2 = new System.Data.DataTable())
                        {
                            qry1 = @"Select isnull(AccMst.AccId,0) AccId from " + Liabrary.GlobalVars.gCurDatabase + @".dbo.AccMst
                         where isnull(AccMst.MobNo,'') = " + TextMobNo.Text.Tostring().Trim().v2c() + @" And isnull(AccMst.AccName,'') = " + TextAccName.Text.Tostring().Trim().v2c() + @"";
                            Liabrary.BaseClass.FillTable(dt, qry1);
                            if (dt.Rows.Count > 0)
                            {
                                (bindingSource.Current as ReserveMst).AccId = dt.Rows[0]["AccId"].ToInt32();
                            }
                        }

                    }


                }
            }
            // If no AccId could be found or created, saving is refused.
            if ((bindingSource.Current as ReserveMst).AccId.ToInt32() == 0)
            {
                System.Windows.Forms.MessageBox.Show("Customer not found", @"Saving not possible");
                e.Cancel = true;
                return;
            }

            // A serial number is taken only when the box reads 0. It uses the same Entry and Code
            // scope as txtSerialNo_Enter, so a number already shown is kept.
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                string qry = @" Where isnull(Entry,'') = " + Entry.v2c() + @" and isnull(Code,'') = " + Code.v2c() + @"";
                int nSerialNo = BaseClass.GetMaxNumber("ReserveMst", "SerialNo", qry);
                (bindingSource.Current as ReserveMst).SerialNo = nSerialNo;
            }
            (bindingSource.Current as ReserveMst).Entry = Entry;
            (bindingSource.Current as ReserveMst).Code = Code;
            // FromType defaults to the booking's EType when it is empty.
            if ((bindingSource.Current as ReserveMst).FromType.Tostring().Trim() == "")
                (bindingSource.Current as ReserveMst).FromType = (bindingSource.Current as ReserveMst).EType.Tostring().Trim();
        }
        private void grdPurcChln_RowsAdded(object sender, System.Windows.Forms.DataGridViewRowsAddedEventArgs e)
        {
            // Each added row is visited. For example, RowIndex 3 with RowCount 2 covers rows 3 and
            // 4. The detail binding position is moved to each one, so it ends on the last added
            // row.
            for (int rowIndex = e.RowIndex; rowIndex <= e.RowIndex + e.RowCount - 1; rowIndex++)
            {
                bindingSourceDet.Position = rowIndex;
                if (bindingSourceDet.Position > -1 && bindingSourceDet.Current as ReserveDet != null && !grdPurcChln.Rows[rowIndex].IsNewRow)
                {
                    DisplayUnBindFields(rowIndex);
                }
            }

        }

        private void CallFooterTotal()
        {
            // Footer totals cover base amount, tax, other charge and gross amount.
            string[] nCols = { ColMstAmt.Name, ColTaxAmt.Name,ColOtherCharge.Name, ColGAmt.Name };
            Liabrary.BaseClass.UpdateFooterTotalNew(grdPurcChln, nCols);
        }

        private void DisplayUnBindFields(int nIndex)
        {
        }

        private void grdPurcChln_UserDeletingRow(object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs e)
        {
            // For a bound detail row, the grid's own removal is cancelled and the deletion goes
            // through ReservemstService.DeleteReserveDet. An unbound row is removed by the grid as
            // usual.
            if (e.Row.DataBoundItem as ReserveDet != null)
            {
                e.Cancel = true;
                ReservemstService.DeleteReserveDet((e.Row.DataBoundItem as ReserveDet));
            }
        }

        private void grdPurcChln_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // No recalculation runs while Save or Cancel is checked, and it runs only for a cell
            // that was in edit mode.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (grdPurcChln.IsCurrentCellInEditMode)
            {
                // A line with no serial number gets its row position plus one, so row index 0
                // becomes 1.
                if (grdPurcChln.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    grdPurcChln.CurrentRow.Cells[ColSrNo.Name].Value = grdPurcChln.CurrentRow.Index + 1;
                }

                // Clearing the tax percent to 0 also zeroes the tax amount on both the cell and
                // the record.
                if (grdPurcChln.Columns[e.ColumnIndex].Name == ColTaxPerc.Name && grdPurcChln.CurrentRow.Cells[ColTaxPerc.Name].Value.ToDouble() == 0)
                {
                    grdPurcChln.CurrentRow.Cells[ColTaxAmt.Name].Value = 0;
                    (bindingSourceDet.Current as ReserveDet).TaxAmt = 0;
                }
                else if (grdPurcChln.Columns[e.ColumnIndex].Name == ColTaxPerc.Name && grdPurcChln.CurrentRow.Cells[ColTaxPerc.Name].Value.ToDouble() > 0)
                {
                    // The tax amount follows from the percent. For example, 18 percent of 2500
                    // gives 450.00.
                    double nTaxAmt = System.Math.Round((bindingSourceDet.Current as ReserveDet).TaxPerc.ToDouble() * (bindingSourceDet.Current as ReserveDet).MstAmt.ToDouble() / 100, 2);
                    (bindingSourceDet.Current as ReserveDet).TaxAmt = nTaxAmt;
                    grdPurcChln.CurrentRow.Cells[ColTaxAmt.Name].Value = nTaxAmt;
                }
                else if (grdPurcChln.Columns[e.ColumnIndex].Name == ColTaxAmt.Name && grdPurcChln.CurrentRow.Cells[ColTaxAmt.Name].Value.ToDouble() > 0 && (bindingSourceDet.Current as ReserveDet).MstAmt.ToDouble() != 0)
                {
                    // Editing the amount works back to the percent. For example, 450 on 2500 gives
                    // 18. A zero base amount skips this step and avoids dividing by zero.
                    double nTaxPerc = System.Math.Round(100 * (bindingSourceDet.Current as ReserveDet).TaxAmt.ToDouble() / (bindingSourceDet.Current as ReserveDet).MstAmt.ToDouble(), 2);
                    (bindingSourceDet.Current as ReserveDet).TaxPerc = nTaxPerc;
                    grdPurcChln.CurrentRow.Cells[ColTaxPerc.Name].Value = nTaxPerc;
                }
                (bindingSourceDet.Current as ReserveDet).GAmt = (bindingSourceDet.Current as ReserveDet).MstAmt.ToDouble() + (bindingSourceDet.Current as ReserveDet).OtherCharge.ToDouble() + (bindingSourceDet.Current as ReserveDet).TaxAmt.ToDouble();
                // Line gross is base plus other charge plus tax, so 2500 + 100 + 450 gives 3050.
                // The header totals and footers are then rebuilt from it.
                UpdateValues();
                CallFooterTotal();
            }
        }

        private void UpdateValues()
        {
            // The totals are sums over every grid row's cells.
            double nTotAmt = grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColMstAmt.Name].Value.ToDouble()).ToDouble();
            double nTotTax = grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColTaxAmt.Name].Value.ToDouble()).ToDouble();
            double nTotOtherCharge = grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColOtherCharge.Name].Value.ToDouble()).ToDouble();
            double nTotGAmt = grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble()).ToDouble();

            // The menu amount is persons times rate, rounded to a whole number. For example, 120
            // persons at 350.5 gives 42060.
            double nMenu = System.Math.Round(txtNoOfPersons.Text.ToDouble() * txtAmtPerPerson.Text.ToDouble(), 0);
            txtMenuAmt.Text = nMenu.ToString("0.00");
            (bindingSource.Current as ReserveMst).MenuAmt = nMenu;

            (bindingSource.Current as ReserveMst).TotAmt = nTotAmt;
            (bindingSource.Current as ReserveMst).TotTaxAmt = nTotTax;
            (bindingSource.Current as ReserveMst).TotOtherCharge = nTotOtherCharge;
            (bindingSource.Current as ReserveMst).TotGAmt = nTotGAmt;

            // Every header percentage is applied to the grid gross total, not to the menu amount.
            // Each result goes through a "0.00" text box before reaching the record, so the record
            // holds the two-decimal figure. For example, 10 percent of 3050 gives 305.00.
            txtSChargeAmt.Text = System.Math.Round(txtSChargePerc.Text.ToDouble() * (nTotGAmt) / 100, 2).ToString("0.00");
            (bindingSource.Current as ReserveMst).SChargeAmt = txtSChargeAmt.Text.ToDouble();

            txtLuxAmt.Text = System.Math.Round(txtLuxPerc.Text.ToDouble() * (nTotGAmt) / 100, 2).ToString("0.00");
            (bindingSource.Current as ReserveMst).LuxAmt = txtLuxAmt.Text.ToDouble();

            // SGST is stored in STaxAmt, CGST in VatAmt and IGST in AVatAmt.
            txtSGstAmt.Text = System.Math.Round(txtSGstPer.Text.ToDouble() * (nTotGAmt) / 100, 2).ToString("0.00");
            (bindingSource.Current as ReserveMst).STaxAmt = txtSGstAmt.Text.ToDouble();

            txtCGstAmt.Text = System.Math.Round(txtCGstPer.Text.ToDouble() * (nTotGAmt) / 100, 2).ToString("0.00");
            (bindingSource.Current as ReserveMst).VatAmt = txtCGstAmt.Text.ToDouble();

            txtIGstAmt.Text = System.Math.Round(txtIGstPer.Text.ToDouble() * (nTotGAmt) / 100, 2).ToString("0.00");
            (bindingSource.Current as ReserveMst).AVatAmt = txtIGstAmt.Text.ToDouble();

            txtAddAmt.Text = System.Math.Round(txtAddPerc.Text.ToDouble() * (nTotGAmt) / 100, 2).ToString("0.00");
            (bindingSource.Current as ReserveMst).AddAmt = txtAddAmt.Text.ToDouble();

            txtLessAmt.Text = System.Math.Round(txtLessPerc.Text.ToDouble() * (nTotGAmt) / 100, 2).ToString("0.00");
            (bindingSource.Current as ReserveMst).LessAmt = txtLessAmt.Text.ToDouble();

            // Gross adds grid gross, menu amount, charges, taxes and additions, subtracts the
            // discount, and rounds to a whole number. Math.Round rounds halves to even, so 45415.5
            // becomes 45416 and 45414.5 becomes 45414.
            double nGrossAmt = System.Math.Round(nTotGAmt + txtMenuAmt.Text.ToDouble() + txtSChargeAmt.Text.ToDouble() + txtLuxAmt.Text.ToDouble() + txtSGstAmt.Text.ToDouble() + txtCGstAmt.Text.ToDouble() + txtIGstAmt.Text.ToDouble() + txtAddAmt.Text.ToDouble() - txtLessAmt.Text.ToDouble(), 0);
            (bindingSource.Current as ReserveMst).TotGrossAmt = nGrossAmt;
            txtTotGrossAmt.Text = nGrossAmt.ToString("0.00");

            (bindingSource.Current as ReserveMst).NetAmt = System.Math.Round(nGrossAmt - txtAdvance.Text.ToDouble(), 2, MidpointRounding.AwayFromZero);
            // Net is gross minus advance, rounded to two places with halves away from zero. For
            // example, 45415 less an advance of 5000 gives 40415.00.
            txtNetAmt.Text = (bindingSource.Current as ReserveMst).NetAmt.ToDouble().ToString("0.00");
        }

        private void frmPurcChlnMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e) { }

    }

}
