/*
 * Event handlers for the reservation form that fill in related fields as the user moves through
 * the controls. Leaving the company account combo copies that account's address and its area,
 * city, state and country into the form. Leaving the room name starts a search. The entry type
 * turns the billed combo on or off, and entering the time boxes puts in the current time. Each
 * handler first returns without doing anything while the navigator's Save or Cancel button is
 * checked. Dispose releases the designer components.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.ComponentModel;

using Liabrary;
using System.Data.SqlClient;

namespace Transaction
{
    public partial class frmReserveMst : Liabrary.frmNavigation
    {
        #region[CodeAutoCompleted]

        private void cboCompAccId_Validating(object sender, CancelEventArgs e)
        {
            // A checked Save or Cancel button means focus is leaving because of that button, so
            // the lookup is skipped and the fields being saved or discarded are not overwritten.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked
                || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // Validating runs only when focus leaves this combo, so the lookup follows the user's
            // use of the combo, not a record being loaded into it.
            if (cboCompAccId.SelectedItem != null)
            {
                using (DataTable dt = new DataTable())
                {
                    string sqlstr;

                    // The left joins keep the account row even when it has no area, city, state or
                    // country, and isnull turns each missing value into an empty string. The
                    // account id is appended as an integer, so an id of 15 gives "where AccId =
                    // 15".
                    sqlstr = " Select isnull(AccMst.BlockNo,'') BlockNo"
                           + ", isnull(AccMst.Street,'') Street"
                           + ", isnull(AccMst.LandMark,'') LandMark"
                           + ", isnull(AccMst.PinCode,'') PinCode"
                           + ", isnull(AreaMst.AreaName, '') AreaName"
                           + ",isnull(CityMst.CityName, '') CityName"
                           + ", isnull(StateMst.StateName, '') StateName"
                           + ",isnull(CountryMst.CountryName, '') CountryName"
                           + ", isnull(AccMst.AreaId, '') AreaId"
                           + ",isnull(AccMst.CityId, '') CityId"
                           + ", isnull(AccMst.StateId, '') StateId"
                           + ",isnull(AccMst.CountryId, '') CountryId"
                           + " from " + GlobalVars.gCurDatabase + ".dbo.AccMst"
                           + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId"
                           + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId"
                           + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId"
                           + " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst on CountryMst.CountryId = AccMst.CountryId"
                           + " where AccId = " + Extension.ToInt32(cboCompAccId.SelectedValue).ToString();

                    BaseClass.FillTable(dt, sqlstr);

                    // When no account matches, the address fields and combos keep whatever they
                    // already held.
                    if (dt.Rows.Count > 0)
                    {
                        TextBlockNo.Text = Extension.Tostring(dt.Rows[0]["BlockNo"]);
                        TextStreet.Text = Extension.Tostring(dt.Rows[0]["Street"]);
                        TextLandMark.Text = Extension.Tostring(dt.Rows[0]["LandMark"]);
                        TextPinCode.Text = Extension.Tostring(dt.Rows[0]["PinCode"]);
                        // The id columns are converted to Int32 before being assigned, so the
                        // value is given to each combo as an integer.
                        ComboAreaId.SelectedValue = Extension.ToInt32(dt.Rows[0]["AreaId"]);
                        ComboCityId.SelectedValue = Extension.ToInt32(dt.Rows[0]["CityId"]);
                        ComboStateId.SelectedValue = Extension.ToInt32(dt.Rows[0]["StateId"]);
                        ComboCountryId.SelectedValue = Extension.ToInt32(dt.Rows[0]["CountryId"]);
                    }
                }
            }
        }

        private async void TextRoomName_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked
                || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (Extension.Tostring(TextRoomName.Text).Trim() == "")
                return;

            // nSearchId is set to 0 before FilterReserveMst is awaited, and a blank room name
            // returns earlier without searching.
            nSearchId = 0;
            await FilterReserveMst();
        }

        private void cboEType_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked
                || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // The trimmed text must equal "Reservation" exactly, including case; any other entry
            // type, blank included, enables the billed combo.
            if (Extension.Tostring(cboEType.Text).Trim() == "Reservation")
            {
                cboIsBilled.Enabled = false;
            }
            else
            {
                cboIsBilled.Enabled = true;
            }
        }

        private void txtCheckInTime_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked
                || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // The time is filled only when the check-in date text reads as a date. It uses 12-hour
            // format, so 2:05 in the afternoon becomes "02:05 PM" and replaces any time already
            // typed.
            if (Extension.IsDate(txtCheckInDt.Text))
            {
                txtCheckInTime.Text = DateTime.Now.ToString("hh:mm tt");
            }

        }

        private void txtCheckOutTime_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked
                || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // The check-out time is filled only when the check-out date is on or after the
            // check-in date, so a check-out on the same day as check-in also gets the current
            // time.
            if (Extension.ToDateTime(txtCheckOutDt.Text) >= Extension.ToDateTime(txtCheckInDt.Text))
            {
                txtCheckOutTime.Text = DateTime.Now.ToString("hh:mm tt");
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, when disposing is true. The
            // base form is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
