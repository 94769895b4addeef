/*
 * Handles field events of the booking form: check-in date validation with a room-availability
 * query, paired percentage and amount charge boxes, a room-name search, popup grids opened by key
 * presses, and the start-up choice of a sales book. Each charge handler works on the ReserveMst at
 * bindingSource.Current and uses its TotGAmt as the base. It writes the derived value to both the
 * text box and the bound record, then calls UpdateValues. The date and room checks read room ids
 * from grdPurcChln and query the database named in GlobalVars.gCurDatabase through
 * BaseClass.FillTable. Every Validated handler, the grid key-press handler and the Shown handler
 * return at once while the Save or Cancel toolbar button is checked.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.ReserveMst;

namespace Transaction
{
    public partial class frmBanquetMst : frmNavigation
    {
        #region Validated 
        /// <summary>
        /// After the check-in date is validated, moves a check-out date that is now earlier up to
        /// the check-in date and then runs RoomValidate. A clash clears the check-in box and
        /// returns focus to it.
        /// </summary>
        private void txtCheckInDt_Validated(object sender, EventArgs e)
        {
            // While the Save or Cancel button is checked, the handler does nothing, so leaving the
            // box by clicking those buttons neither adjusts dates nor queries rooms.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (txtCheckInDt.Focused)
            {
                // Example: a check-in on the 12th with a check-out on the 10th gives a check-out
                // on the 12th. This must run before RoomValidate, which reads txtCheckOutDt, so
                // the query sees the corrected date. The bound CheckOutDt is set too, so the
                // record agrees with the box.
                if(txtCheckOutDt.Text.ToDateTime() < txtCheckInDt.Text.ToDateTime())
                {
                    txtCheckOutDt.Text = txtCheckInDt.Text;
                    ((ReserveMst)bindingSource.Current).CheckOutDt = txtCheckInDt.Text.ToDateTime();
                }

                if (!RoomValidate())
                {
                    // Clearing the text leaves no usable check-in until one is entered again, and
                    // Focus keeps the user on this box.
                    txtCheckInDt.Text = "";
                    txtCheckInDt.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Returns false only when another unsold booking holds one of the grid's rooms on
        /// overlapping dates, after showing who holds it. A check-in or check-out whose year is
        /// 1911 or earlier, or a grid with no rooms, returns true without querying.
        /// </summary>
        private bool RoomValidate()
        {
            bool functionReturnValue = true;
            string RoomSearch;
            int nReserveId;
            DateTime LastCheckOutDt;
            DataTable dt = new DataTable();
            string strSQL;
            if (txtCheckInDt.Text.ToDateTime().Year > 1911)
            {
                if (txtCheckOutDt.Text.ToDateTime().Year > 1911)
                {
                    RoomSearch = "";
                    // Builds a comma-separated id list for the SQL IN clause and skips the grid's
                    // new-row placeholder. For example, rows with rooms 3 and 7 give "3,7".
                    foreach (DataGridViewRow dataGridViewRow in grdPurcChln.Rows)
                    {
                        if (!dataGridViewRow.IsNewRow)
                        {
                            if (RoomSearch.Trim() != "")
                            {
                                RoomSearch = RoomSearch + ",";
                            }
                            RoomSearch = RoomSearch + dataGridViewRow.Cells[ColRoomId.Name].Value.ToInt32().ToString();
                        }
                    }
                    // An empty list would leave "in ( )" in the SQL, which is invalid, so no rooms
                    // means no clash.
                    if (RoomSearch == "")
                    {
                        return functionReturnValue;
                    }
                    nReserveId = ((ReserveMst)bindingSource.Current).ReserveId.ToInt32();
                    // The last night stayed is the day before check-out. Example: this stay runs
                    // from the 10th to the 12th, giving the 11th. Another booking from the 11th to
                    // the 13th clashes (11 <= 11 and 13 > 10). One from the 8th to the 10th does
                    // not (10 is not > 10), so a check-out and a check-in on the same day are
                    // allowed.
                    LastCheckOutDt = txtCheckOutDt.Text.ToDateTime().AddDays(-1);
                    using (dt = new DataTable())
                    {
                        // A clash is any other booking that has no sale row yet, uses one of the
                        // listed rooms, and whose stay overlaps this form's check-in up to
                        // the day before its check-out. The booking being edited is left out by
                        // its ReserveId, so re-saving it does not clash with itself.
                        strSQL = "Select top 1 isnull(RoomMst.RoomName,'') RoomNo,isnull(AccMst.AccName,'') AccName,isnull(AccMst.MobNo,'') MobNo " + "From " + GlobalVars.gCurDatabase + ".dbo.ReserveDet" + " left join " + GlobalVars.gCurDatabase + ".dbo.ReserveMst on ReserveMst.ReserveId = ReserveDet.ReserveId " + " left join " + GlobalVars.gCurDatabase + ".dbo.RoomMst on RoomMst.RoomId = ReserveDet.RoomId " + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = ReserveMst.AccId " + "where isnull(ReserveMst.ReserveId,0) not in ( Select isnull(ReserveId,0) ReserveId from " + GlobalVars.gCurDatabase + ".dbo.SaleMst) " + "And isnull(ReserveDet.RoomId,0) in ( " + RoomSearch + ") " + "And ( convert(date,ReserveMst.CheckInDt,106) <= " + BaseClass.v2c(LastCheckOutDt.Tostring(),"D") + " And convert(date,ReserveMst.CheckOutDt,106) > " + BaseClass.v2c(txtCheckInDt.Text.Tostring(), "D") + " ) " + "And isnull(ReserveMst.ReserveId,0) <> " + nReserveId;
                        BaseClass.FillTable(dt, strSQL);
                        // Only the first clashing row is reported, since the query takes top 1.
                        if (dt.Rows.Count > 0)
                        {
                            MessageBox.Show("Room No." + dt.Rows[0]["RoomNo"].Tostring().Trim() + " Not available on this checkIn Date" + "\n[Reserve To : Mr. " + dt.Rows[0]["AccName"].Tostring().Trim() + " Mob : " + dt.Rows[0]["MobNo"].Tostring(), "Alert Message!");
                            functionReturnValue = false;
                            return functionReturnValue;
                        }
                    }
                }
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Turns the service-charge percent into an amount: amount = percent × TotGAmt / 100,
        /// rounded to two places.
        /// </summary>
        private void txtSChargePerc_Validated(object sender, EventArgs e)
        {
            double BasicAmt;
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (this.txtSChargePerc.Focused && bindingSource.Current != null)
            {
                BasicAmt = ((ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
                // Example: 12.5 on a TotGAmt of 2000 gives 250.00. The bound SChargeAmt is read
                // back from the formatted text, so it holds the rounded value before UpdateValues
                // runs.
                txtSChargeAmt.Text = (Math.Round((double)((txtSChargePerc.Text.ToDouble() * BasicAmt) / 100), 2)).ToString("0.00");
                ((ReserveMst)bindingSource.Current).SChargeAmt = txtSChargeAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Same calculation for the luxury pair, with the amount stored in LuxAmt.
        /// </summary>
        private void txtLuxPerc_Validated(object sender, EventArgs e)
        {
            double BasicAmt;
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (this.txtLuxPerc.Focused && bindingSource.Current != null)
            {
                BasicAmt = ((ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
                txtLuxAmt.Text = (Math.Round((double)((txtLuxPerc.Text.ToDouble() * BasicAmt) / 100), 2)).ToString("0.00");
                ((ReserveMst)bindingSource.Current).LuxAmt = txtLuxAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Same calculation driven by txtSGstPer; it writes txtSGstAmt and the bound STaxAmt.
        /// </summary>
        private void txtSTaxPerc_Validated(object sender, EventArgs e)
        {
            double BasicAmt;
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (this.txtSGstPer.Focused && bindingSource.Current != null)
            {
                BasicAmt = ((ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
                txtSGstAmt.Text = (Math.Round((double)((txtSGstPer.Text.ToDouble() * BasicAmt) / 100), 2)).ToString("0.00");
                ((ReserveMst)bindingSource.Current).STaxAmt = txtSGstAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Same calculation driven by txtCGstPer; it writes txtCGstAmt and the bound VatAmt.
        /// </summary>
        private void txtVatPerc_Validated(object sender, EventArgs e)
        {
            double BasicAmt;
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (this.txtCGstPer.Focused && bindingSource.Current != null)
            {
                BasicAmt = ((ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
                txtCGstAmt.Text = (Math.Round((double)((txtCGstPer.Text.ToDouble() * BasicAmt) / 100), 2)).ToString("0.00");
                ((ReserveMst)bindingSource.Current).VatAmt = txtCGstAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Same calculation driven by txtIGstPer; it writes txtIGstAmt and the bound AVatAmt.
        /// </summary>
        private void txtAddVatPerc_Validated(object sender, EventArgs e)
        {
            double BasicAmt;
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (this.txtIGstPer.Focused && bindingSource.Current != null)
            {
                BasicAmt = ((ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
                txtIGstAmt.Text = (Math.Round((double)((txtIGstPer.Text.ToDouble() * BasicAmt) / 100), 2)).ToString("0.00");
                ((ReserveMst)bindingSource.Current).AVatAmt = txtIGstAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Works in the reverse direction: a typed service-charge amount sets the percent as amount
        /// × 100 / TotGAmt, rounded to two places.
        /// </summary>
        private void txtSChargeAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            double BasicAmt = ((ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
            // Runs only for a positive amount on a positive base, so the division never uses zero.
            // It also runs only when the amount differs from the stored SChargeAmt. An amount just
            // set by the percent handler therefore leaves the typed percent untouched, and
            // clearing the amount to zero keeps the old percent.
            if (this.txtSChargeAmt.Focused && txtSChargeAmt.Text.ToDouble() > 0 && BasicAmt > 0 && ((ReserveMst)bindingSource.Current).SChargeAmt.ToDouble() != txtSChargeAmt.Text.ToDouble())
            {
                // Example: 150 on a TotGAmt of 2000 gives 7.50.
                txtSChargePerc.Text = (Math.Round(txtSChargeAmt.Text.ToDouble() * 100 / BasicAmt, 2)).ToString("0.00");
                ((ReserveMst)bindingSource.Current).SChargePerc = txtSChargePerc.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Luxury amount to percent under the same guards; it is compared with LuxAmt and stored in
        /// LuxPerc.
        /// </summary>
        private void txtLuxAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            double BasicAmt = ((ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
            if (this.txtLuxAmt.Focused && txtLuxAmt.Text.ToDouble() > 0 && BasicAmt > 0 && ((ReserveMst)bindingSource.Current).LuxAmt.ToDouble() != txtLuxAmt.Text.ToDouble())
            {
                txtLuxPerc.Text = (Math.Round(txtLuxAmt.Text.ToDouble() * 100 / BasicAmt, 2)).ToString("0.00");
                ((ReserveMst)bindingSource.Current).LuxPerc = txtLuxPerc.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Amount to percent for txtSGstAmt; it is compared with STaxAmt and stored in STaxPerc.
        /// </summary>
        private void txtSTaxAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            double BasicAmt = ((ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
            if (this.txtSGstAmt.Focused && txtSGstAmt.Text.ToDouble() > 0 && BasicAmt > 0 && ((ReserveMst)bindingSource.Current).STaxAmt.ToDouble() != txtSGstAmt.Text.ToDouble())
            {
                txtSGstPer.Text = (Math.Round(txtSGstAmt.Text.ToDouble() * 100 / BasicAmt, 2)).ToString("0.00");
                ((ReserveMst)bindingSource.Current).STaxPerc = txtSGstPer.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Amount to percent for txtCGstAmt; it is compared with VatAmt and stored in VatPerc.
        /// </summary>
        private void txtVatAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            double BasicAmt = ((ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
            if (this.txtCGstAmt.Focused && txtCGstAmt.Text.ToDouble() > 0 && BasicAmt > 0 && ((ReserveMst)bindingSource.Current).VatAmt.ToDouble() != txtCGstAmt.Text.ToDouble())
            {
                txtCGstPer.Text = (Math.Round(txtCGstAmt.Text.ToDouble() * 100 / BasicAmt, 2)).ToString("0.00");
                ((ReserveMst)bindingSource.Current).VatPerc = txtCGstPer.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Amount to percent for txtIGstAmt; it is compared with AVatAmt and stored in AVatPerc.
        /// </summary>
        private void txtAddVatAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            double BasicAmt = ((ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
            if (this.txtIGstAmt.Focused && txtIGstAmt.Text.ToDouble() > 0 && BasicAmt > 0 && ((ReserveMst)bindingSource.Current).AVatAmt.ToDouble() != txtIGstAmt.Text.ToDouble())
            {
                txtIGstPer.Text = (Math.Round(txtIGstAmt.Text.ToDouble() * 100 / BasicAmt, 2)).ToString("0.00");
                ((ReserveMst)bindingSource.Current).AVatPerc = txtIGstPer.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Percent to amount for the Add pair on TotGAmt. For example, 5 on 2000 gives 100.00,
        /// stored in AddAmt.
        /// </summary>
        private void txtAddPerc_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (this.txtAddPerc.Focused && bindingSource.Current != null)
            {
                double BasicAmt = ((ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
                txtAddAmt.Text = (Math.Round((double)((txtAddPerc.Text.ToDouble() * BasicAmt) / 100), 2)).ToString("0.00");
                ((ReserveMst)bindingSource.Current).AddAmt = txtAddAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Percent to amount for the Less pair. For example, 2 on 2000 gives 40.00, stored in
        /// LessAmt.
        /// </summary>
        private void txtLessPerc_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (this.txtLessPerc.Focused && bindingSource.Current != null)
            {
                double BasicAmt = ((ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
                txtLessAmt.Text = (Math.Round((double)((txtLessPerc.Text.ToDouble() * BasicAmt) / 100), 2)).ToString("0.00");
                ((ReserveMst)bindingSource.Current).LessAmt = txtLessAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Amount to percent for the Add pair, with the same positive-amount, non-zero-base and
        /// changed-value guards as the other amount handlers.
        /// </summary>
        private void txtAddAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            double BasicAmt = ((ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
            if (this.txtAddAmt.Focused && txtAddAmt.Text.ToDouble() > 0 && BasicAmt > 0 && ((ReserveMst)bindingSource.Current).AddAmt.ToDouble() != txtAddAmt.Text.ToDouble())
            {
                txtAddPerc.Text = (Math.Round(txtAddAmt.Text.ToDouble() * 100 / BasicAmt, 2)).ToString("0.00");
                ((ReserveMst)bindingSource.Current).AddPerc = txtAddPerc.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Amount to percent for the Less pair; it is compared with LessAmt and stored in LessPerc.
        /// </summary>
        private void txtLessAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            double BasicAmt = ((ReserveMst)bindingSource.Current).TotGAmt.ToDouble();
            if (this.txtLessAmt.Focused && txtLessAmt.Text.ToDouble() > 0 && BasicAmt > 0 && ((ReserveMst)bindingSource.Current).LessAmt.ToDouble() != txtLessAmt.Text.ToDouble())
            {
                txtLessPerc.Text = (Math.Round(txtLessAmt.Text.ToDouble() * 100 / BasicAmt, 2)).ToString("0.00");
                ((ReserveMst)bindingSource.Current).LessPerc = txtLessPerc.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Only recalculates; this handler does not copy the box into the record, unlike the Enter
        /// key path in txtAdvance_KeyDown.
        /// </summary>
        private void txtAdvance_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (this.txtAdvance.Focused)
            {
                UpdateValues();
            }
        }

        /// <summary>
        /// A billed flag of "N" disables the eight service-charge, luxury, Add and Less boxes. Any
        /// other text, including empty, enables them and moves focus to the service-charge percent.
        /// The three GST pairs are not touched here.
        /// </summary>
        private void cboIsBilled_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (cboIsBilled.Text.Tostring().Trim() == "N")
            {
                        this.txtSChargePerc.Enabled = this.txtSChargeAmt.Enabled = this.txtLuxAmt.Enabled = this.txtLuxPerc.Enabled = this.txtAddAmt.Enabled = this.txtAddPerc.Enabled = this.txtLessAmt.Enabled = this.txtLessPerc.Enabled = false;
            }
            else
            {
                       this.txtSChargePerc.Enabled = this.txtSChargeAmt.Enabled = this.txtLuxAmt.Enabled = this.txtLuxPerc.Enabled = this.txtAddAmt.Enabled = this.txtAddPerc.Enabled = this.txtLessAmt.Enabled = this.txtLessPerc.Enabled = true;
                this.txtSChargePerc.Focus();
            }
        }

        /// <summary>
        /// Finds the booking that last used the typed room name and loads it. The Entry and Code
        /// filters are unqualified columns compared with this form's Entry and Code values.
        /// </summary>
        private async void TextRoomName_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (TextRoomName.Text.Tostring().Trim() == "")
            {
                return;
            }

            int nReserveId = 0;
            using (DataTable dt = new DataTable())
            {
                // Ordering by ReserveDetId descending makes top 1 the newest detail row for that
                // room.
                string strSQL = "Select Top 1 isnull(ReserveId,0) ReserveId from " + GlobalVars.gCurDatabase + ".dbo.ReserveDet" + " left join " + GlobalVars.gCurDatabase + ".dbo.RoomMst on RoomMst.RoomId = ReserveDet.RoomId " + "Where isnull(RoomMst.RoomName,'') = " + BaseClass.v2c(TextRoomName.Text.Tostring().Trim(), "C") + " And isnull(RoomMst.Entry,'') = 'ROOM'" + " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " order by isnull(ReserveDet.ReserveDetId,0) Desc";
                BaseClass.FillTable(dt, strSQL);
                if (dt.Rows.Count > 0)
                {
                    nReserveId = dt.Rows[0]["ReserveId"].ToInt32();
                }
            }

            // nSearchId is set before FilterReserveMst is awaited. When no row is found, the id
            // stays 0 and the user is told the record was not found.
            if (nReserveId > 0)
            {
                nSearchId = nReserveId;
                await FilterReserveMst();
            }
            else
            {
                MessageBox.Show("Record not found", "Alert Message!");
            }
        }
        #endregion

        #region KeyDown

        /// <summary>
        /// Enter writes the typed advance to the bound record, moves focus to the navigator,
        /// selects its Save button and then recalculates.
        /// </summary>
        private void txtAdvance_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ((ReserveMst)bindingSource.Current).Advance = txtAdvance.Text.ToDouble();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
                UpdateValues();
            }
        }

        private void txtNoOfPersons_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Space shows grdMstDet over the other controls and gives it focus; this needs a current
        /// record.
        /// </summary>
        private void txtAdult_KeyDown(object sender, KeyEventArgs e)
        {
            if (bindingSource.Current != null && e.KeyCode == Keys.Space)
            {
                grdMstDet.Visible = true;
                grdMstDet.BringToFront();
                grdMstDet.Focus();
                return;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// After a cancel, TextRoomName is enabled only when the Print button is visible.
        /// </summary>
        private void frmReserveMst_CancelAfter_Click(object sender, CancelEventArgs e)
        {
            TextRoomName.Enabled = bindingNavigator.Items["btnPrint"].Visible;
        }
        
        /// <summary>
        /// Space on the other-charge column opens grdSubDet beside the current cell. Nothing
        /// happens in view mode or on a row without a positive RoomId.
        /// </summary>
        private void grdPurcChln_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
       
            if (grdPurcChln.CurrentRow != null)
            {
                if (e.KeyChar == ' ' && grdPurcChln.CurrentCell.OwningColumn.Name == ColOtherCharge.Name)
                {
                    // Left is set from the cell's screen position less 250 pixels; Top is not
                    // changed here.
                    Point p = grdPurcChln.PointToScreen(grdPurcChln.GetCellDisplayRectangle(grdPurcChln.CurrentCell.ColumnIndex, grdPurcChln.CurrentRow.Index, true).Location);
                    grdSubDet.Left = p.X - 250;
                    // The row's RoomId is copied onto the current ReserveDet before the popup is
                    // shown.
                    if (grdPurcChln.CurrentRow.Cells[ColRoomId.Name].Value.ToInt32() > 0)
                    {
                        ((ReserveDet)bindingSourceDet.Current).RoomId = grdPurcChln.CurrentRow.Cells[ColRoomId.Name].Value.ToInt32();
                        grdSubDet.Visible = true;
                        grdSubDet.BringToFront();
                        if (grdSubDet.Rows.Count > 0)
                        {
                            // When grdSubDet has rows, its first row is made current in its first
                            // displayed column, so typing starts at the top.
                            grdSubDet.CurrentCell = grdSubDet[grdSubDet.FirstDisplayedCell.ColumnIndex, 0];
                        }
                        grdSubDet.Focus();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// At start-up, selects in cboBookId the sales book whose BookChr is 'B'; if there is none,
        /// the form warns and closes. If several match, the first row the query returns is used.
        /// </summary>
        private void frmReserveMst_Shown(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            DataTable dt = new DataTable();
            string strSql = "Select isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccType,'') = 'SALES BOOK' And isnull(BookChr,'') = 'B'";
            BaseClass.FillTable(dt, strSql);
            if(dt.Rows.Count > 0)
            {
                this.cboBookId.SelectedValue = dt.Rows[0]["BookId"].ToInt32();
            }
            else
            {
                MessageBox.Show("Please Open New Sale Book with BookChr 'B'", "Alert Message!");
                this.Close();
            }
        }

        /// <summary>
        /// On entering the check-out box, a date whose year is before 1911 is replaced by the
        /// check-in text.
        /// </summary>
        private void txtCheckOutDt_Enter(object sender, EventArgs e)
        {
            if (txtCheckOutDt.Text.ToDateTime().Year < 1911)
            {
                txtCheckOutDt.Text = txtCheckInDt.Text;
            }
        }
        #endregion
    }
}
