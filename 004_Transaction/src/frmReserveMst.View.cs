/*
 * Finds and shows reservation records on a navigation form and keeps their serial numbers
 * distinct. The View handler picks one ReserveId into nSearchId in one of three ways: through a
 * selection dialog, from a parameter combo, or by a SQL lookup built from the View button's Tag.
 * It then awaits FilterReserveMst and copies the current record's account details from AccMst, and
 * an invoice number from SaleMst, into the form. The serial number handlers use the same Entry and
 * Code fields to suggest a serial number and to reject one that another reservation already uses.
 */
using Liabrary;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Task = System.Threading.Tasks.Task;
using Transaction.Models.ReserveMst;

namespace Transaction
{
    public partial class frmReserveMst : Liabrary.frmNavigation
    {

        private void frmPurcChlnMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Every path leaves nSearchId unchanged when nothing is found, so FilterReserveMst then
        /// runs with the id left from before.
        /// </summary>
        private async void frmPurcChlnMst_View_Click(object sender, CancelEventArgs e)
        {
            string sTag = Extension.Tostring(bindingNavigator.Items["btnView"].Tag).Trim();

            // The dialog is used only for a real button click with an empty Tag; a null sender or
            // any Tag text goes to the combo or query branch instead.
            if (sender != null && sTag == "")
            {
                //For Header Selection
                string sFilterQry = "", sFormName = this.Name, sQry = "", sButtonName = ((ToolStripButton)sender).Name;
                frmSelectionList oselectionList = new frmSelectionList(sFilterQry, sFormName, sQry, sButtonName, null, '\0', default(Point), null, TblReserveMst);
                oselectionList.ShowDialog();
                if (oselectionList.Result != null && oselectionList.Result.Count > 0)
                {
                    // Only the first selected row is used, even when the dialog returns several.
                    nSearchId = Extension.ToInt32(oselectionList.Result[0]["ReserveId"]);
                }
            }
            else
            {
                if (ParamCombo != null)
                {
                    // The third item of ParamCombo is read as the reservation id, and when a combo
                    // is present it takes priority over the Tag.
                    nSearchId = Extension.ToInt32(ParamCombo.Items[2]);
                }
                else
                {

                    // A Tag ending in ")" is reopened so the Code filter lands inside its bracket:
                    // " And (X = 1)" becomes " And (X = 1 And isnull(ReserveMst.Code,'') =
                    // <Code>)".
                    if (sTag != "" && sTag.Substring(sTag.Trim().Length - 1) == ")")
                    {
                        sTag = sTag.Remove(sTag.Trim().Length - 1);
                        sTag = sTag + " And isnull(ReserveMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }

                    using (DataTable _tuser = new DataTable())
                    {
                        string sBranch = "";
                        // The branch filter is added only when a branch is set (gnBranchId above
                        // zero); otherwise records from all branches match.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            sBranch = sBranch + " And isnull(ReserveMst.BranchId,0) = " + Extension.ToInt32(GlobalVars.gnBranchId).ToString();
                        }
                        // Sorting by SerialNo and taking the first row picks the lowest serial
                        // number among the matches.
                        string sQry = "Select isnull(ReserveMst.ReserveId,0) ReserveId From " + GlobalVars.gCurDatabase + ".dbo.ReserveMst Where 1 = 1  And isnull(ReserveMst.Code,'') = " + BaseClass.v2c(Code, "C") + sBranch + sTag + " Order By isnull(ReserveMst.SerialNo,0)";
                        BaseClass.FillTable(_tuser, sQry);
                        if (_tuser.Rows.Count > 0)
                        {
                            nSearchId = Extension.ToInt32(_tuser.Rows[0]["ReserveId"]);
                        }
                    }
                }
            }

            // This is awaited before bindingSource.Current is read below.
            await FilterReserveMst();

            this.bindingNavigator.Focus();
            this.bindingNavigator.Items["btnEdit"].Select();
            grdPurcChln.Enabled = true;
            grdPurcChln.ReadOnly = true;
            CallFooterTotal();
            // With no current record, the account and invoice fields keep whatever they showed
            // before.
            if (bindingSource.Current != null)
            {
                using (var aMst = new DataTable())
                {
                    string sQry = "Select isnull(MobNo,'') MobNo,isnull(AccName,'') AccName,isnull(BlockNo,'') BlockNo, " +
                              "isnull(Street,'') Street,isnull(LandMark,'') LandMark,isnull(PinCode,'') PinCode," +
                              "isnull(eMail,'') eMail, isnull(AreaId,0) AreaId,isnull(CityId,0) CityId,isnull(StateId,0) StateId," +
                              "isnull(CountryId,0) CountryId, isnull(Gender,'') Gender " +
                              "from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + Extension.ToInt32(((ReserveMst)bindingSource.Current).AccId).ToString();
                    BaseClass.FillTable(aMst, sQry);
                    if (aMst.Rows.Count > 0)
                    {
                        TextMobNo.Text = Extension.Tostring(aMst.Rows[0]["MobNo"]).Trim();
                        TextAccName.Text = Extension.Tostring(aMst.Rows[0]["AccName"]).Trim();
                        TextBlockNo.Text = Extension.Tostring(aMst.Rows[0]["BlockNo"]).Trim();
                        TextStreet.Text = Extension.Tostring(aMst.Rows[0]["Street"]).Trim();
                        TextLandMark.Text = Extension.Tostring(aMst.Rows[0]["LandMark"]).Trim();
                        TextPinCode.Text = Extension.Tostring(aMst.Rows[0]["PinCode"]).Trim();
                        TexteMail.Text = Extension.Tostring(aMst.Rows[0]["eMail"]).Trim();
                        // An id of zero stands for "not set", so that combo keeps its previous
                        // selection instead of being given 0.
                        if (Extension.ToInt32(aMst.Rows[0]["AreaId"]) > 0)
                            ComboAreaId.SelectedValue = Extension.ToInt32(aMst.Rows[0]["AreaId"]);
                        if (Extension.ToInt32(aMst.Rows[0]["CityId"]) > 0)
                            ComboCityId.SelectedValue = Extension.ToInt32(aMst.Rows[0]["CityId"]);
                        if (Extension.ToInt32(aMst.Rows[0]["StateId"]) > 0)
                            ComboStateId.SelectedValue = Extension.ToInt32(aMst.Rows[0]["StateId"]);
                        if (Extension.ToInt32(aMst.Rows[0]["CountryId"]) > 0)
                            ComboCountryId.SelectedValue = Extension.ToInt32(aMst.Rows[0]["CountryId"]);
                        ComboGender.Text = Extension.Tostring(aMst.Rows[0]["Gender"]).Trim();
                        // The invoice lookup runs only when the account row exists, so a missing
                        // account also leaves TextInvNo unchanged.
                        using (var aSal = new DataTable())
                        {
                            string sQrySal = "Select isnull(SaleMst.InvNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(ReserveId,0) = " + Extension.ToInt32(((ReserveMst)bindingSource.Current).ReserveId).ToString(); ;
                            BaseClass.FillTable(aSal, sQrySal);
                            // If several sales point to this reservation, only the first returned
                            // row's InvNo is shown; if none do, the box keeps its old text.
                            if (aSal.Rows.Count > 0)
                            {
                                TextInvNo.Text = Extension.Tostring(aSal.Rows[0]["InvNo"]).Trim();
                            }
                        }
                    }
                }
            }
            TextRoomName.Enabled = bindingNavigator.Items["btnPrint"].Visible;
            TextRoomName.Enabled = true;
            TextRoomName.Focus();
            btnChangeBillNumber.Enabled = false;

        }

        /// <summary>
        /// Entering the box fills in the number that BaseClass.GetMaxNumber returns for rows with
        /// the same Entry and Code, and writes it straight to the current record.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            string where = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(Code,'') = " + BaseClass.v2c(Code, "C");
            int Id = BaseClass.GetMaxNumber("ReserveMst", "SerialNo", where);
            txtSerialNo.Text = Extension.Tostring(Id);
            ((ReserveMst)bindingSource.Current).SerialNo = Extension.ToInt32(txtSerialNo.Text);

        }

        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            // Validation is skipped while Save or Cancel is checked, so leaving the box to save or
            // cancel never gets blocked here.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            Extension.ToInt32(((ZalverioTextBox)sender).Text);
            // A serial number of zero or below is not checked for duplicates.
            if (Extension.ToInt32(txtSerialNo.Text) > 0)
            {
                // Excluding the current ReserveId lets a record keep its own number: if record 5
                // holds serial 12, saving it again passes, but record 7 with the same Entry and
                // Code and serial 12 is a duplicate.
                string sFnQry = " And isnull(Entry,'') =   " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C") + " And isnull(SerialNo,0) = " + Extension.ToInt32(txtSerialNo.Text).ToString() + " And isnull(ReserveId,0) <>  " + Extension.ToInt32(((ReserveMst)bindingSource.Current).ReserveId).ToString();
                if (BaseClass.FindByPrimKey("ReserveMst", "SerialNo", Extension.ToInt32(txtSerialNo.Text), GlobalVars.gCurDatabase, sFnQry) != null)  //Check for Another ReserveId with Same SerialNo and Entry, if No Row found then its Null 
                {
                    MessageBox.Show("Same Serial No alreay exists...", "Bluefield Suites : Alert box");
                    // Setting Cancel keeps focus in the box until the user enters a number that is
                    // not taken.
                    e.Cancel = true;
                    return;
                }
            }
        }
    }
}
