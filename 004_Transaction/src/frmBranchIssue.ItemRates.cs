/*
 * Fills item rates, taxes and discounts on the issue grid's current detail row, and keeps header
 * fields of a branch issue entry in step with its combo and text boxes. cboGridItemUpdate reads
 * the item's row from the grid combo, the account chosen in cboAccId and the challan date, then
 * writes the results onto the IssueDet behind bindingSourceDet. The event handlers reload drivers
 * for a vehicle, default the serial date, propose a serial number and reject duplicate serial
 * numbers. Each writes straight to the IssueMst behind bindingSource. Most handlers do nothing
 * while the navigator's Save or Cancel button is checked.
 */
using Liabrary;
using Transaction.Models;
using Transaction.Models.IssueMst;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmBranchIssue : frmNavigation
    {
        #region "Private procedure,Functions"

        private void cboGridItemUpdate(int nItemId = 0)
        {
            if (nItemId == 0)
            {
                // With no item id passed in, only edits in the ItemId or ItemCode column go on,
                // and the cell's value is used as the id; a caller that passes an id skips this
                // column check.
                if (grdPurc.CurrentCell.OwningColumn.Name != ColItemId.Name && grdPurc.CurrentCell.OwningColumn.Name != ColItemCode.Name)
                    return;
                nItemId = Extension.ToInt32(grdPurc.CurrentCell.Value); 
            }

            // Looks the id up in the ItemId combo cell of the current row; SingleOrDefault gives
            // null when no row matches, and nothing is then changed, but it throws if two rows
            // share the id.
            DataRowView drItem = (from DataRowView p in ((grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name]) as
DataGridViewComboBoxCell).Items
                                  where Extension.ToInt32(p.Row["ItemId"]) == nItemId
                                  select p).SingleOrDefault();
            // Rate is written several times and the last write wins: SaleRate, then WSaleRate for
            // a wholesaler account, then a positive last rate when lLastRate is set, then a
            // positive party rate. Example: SaleRate 100, wholesaler 90, last rate 95 with
            // lLastRate true, party rate 0 gives 95.
            if (drItem != null && bindingSourceDet.Current != null)
            {
                ((IssueDet)bindingSourceDet.Current).Rate = Extension.ToDouble(drItem["SaleRate"]);

                if (Extension.ToInt32(drItem["ItemSubGrpId"]) > 0)
                    ((IssueDet)bindingSourceDet.Current).ItemSubGrpId = Extension.ToInt32(drItem["ItemSubGrpId"]);

                DataRowView drselectedaccount = (DataRowView)cboAccId.SelectedItem;

                if (drselectedaccount != null)
                    if (drselectedaccount["CategoryType"].ToString().Trim().ToUpper() == "WHOLESALER")
                        ((IssueDet)bindingSourceDet.Current).Rate = Extension.ToDouble(drItem["WSaleRate"]);

                // Only the first element of the returned list is used, and only when it is
                // positive.
                List<double> lastrate = BaseClass.GetLastRate("IssueMst", Extension.ToInt32(drItem["ItemId"]),
                Extension.ToInt32(cboAccId.SelectedValue));

                if (lastrate.Count > 0)
                    if (Extension.ToDouble(lastrate[0]) > 0)
                        if (lLastRate == true)
                            ((IssueDet)bindingSourceDet.Current).Rate = Extension.ToDouble(lastrate[0]);


                double AgnstPrice = BaseClass.GetPartyItemRate(Extension.ToInt32(drItem["ItemId"]), Extension.ToInt32
       (cboAccId.SelectedValue), Extension.ToDateTime(txtChlDt.Text));

                if (AgnstPrice > 0)
                    ((IssueDet)bindingSourceDet.Current).Rate = AgnstPrice;

                // Every tax percentage is zeroed first, so a date outside both windows leaves no
                // VAT, cess or GST from an item chosen earlier.
                DateTime VatFrmDt = Extension.ToDateTime(drItem["VatFDate"]);
                DateTime VatToDt = Extension.ToDateTime(drItem["VatTDate"]);


                DateTime GstFrmDt = Extension.ToDateTime(drItem["GstFDate"]);
                DateTime GstToDt = Extension.ToDateTime(drItem["GstTDate"]);

                ((IssueDet)bindingSourceDet.Current).VatPer = 0.0;
                ((IssueDet)bindingSourceDet.Current).CessPer = 0.0;

                ((IssueDet)bindingSourceDet.Current).SGstPer = 0.0;
                ((IssueDet)bindingSourceDet.Current).CGstPer = 0.0;
                ((IssueDet)bindingSourceDet.Current).IGstPer = 0.0;

                // The date window is inclusive at both ends, so a challan dated exactly on
                // VatFDate or VatTDate still takes the VAT and cess rates.
                if (Extension.ToDateTime(txtChlDt.Text) >= VatFrmDt && Extension.ToDateTime(txtChlDt.Text) <= VatToDt)
                {
                    ((IssueDet)bindingSourceDet.Current).VatPer = Extension.ToDouble(drItem["VatPer"]);
                    ((IssueDet)bindingSourceDet.Current).CessPer = Extension.ToDouble(drItem["CessPer"]);
                }

                if (Extension.ToDateTime(txtChlDt.Text) >= GstFrmDt && Extension.ToDateTime(txtChlDt.Text) <= GstToDt)
                    if (drselectedaccount != null)
                    {
                        string AccountState = Extension.Tostring(drselectedaccount["StateName"]).Trim().ToUpper();


                        // A non-SEZ account in the company's own state gets SGST plus CGST; any
                        // other state, or an SEZ account, gets IGST only. With no account
                        // selected, all three stay zero.
                        if (Extension.Tostring(drselectedaccount["Range"]).Trim().ToUpper() != "SEZ"
                            && AccountState == Extension.Tostring(GlobalVars.gcCompState).Trim().ToUpper())
                        {
                            ((IssueDet)bindingSourceDet.Current).SGstPer = Extension.ToDouble(drItem["SGstPer"]);
                            ((IssueDet)bindingSourceDet.Current).CGstPer = Extension.ToDouble(drItem["CGstPer"]);
                        }

                        else
                        {
                            ((IssueDet)bindingSourceDet.Current).IGstPer = Extension.ToDouble(drItem["IGstPer"]);
                        }
                    }


                // This block sets DiscPer only while it is still zero: cash accounts take CashDisc
                // and every other AccType takes CreditDisc.
                if (drselectedaccount != null)

                    if (Extension.ToDouble(((IssueDet)bindingSourceDet.Current).DiscPer) == 0.0)
                    {

                        if (Extension.Tostring(drselectedaccount["AccType"]).Trim().ToUpper() == "CASH")
                            ((IssueDet)bindingSourceDet.Current).DiscPer = Extension.ToDouble(drItem["CashDisc"]);

                        else

                            ((IssueDet)bindingSourceDet.Current).DiscPer = Extension.ToDouble(drItem["CreditDisc"]);

                    }


                // This block runs after the one above and sets DiscPer again from CashDisc or
                // CreditDisc. An account DiscPer above zero then replaces it, and a positive
                // account Interest goes into Disc1Per.
                if (drselectedaccount != null)
                    if (bindingSourceDet.Current != null)
                    {

                        if (Extension.Tostring(drselectedaccount["AccType"]).Trim().ToUpper() == "CASH")
                            ((IssueDet)bindingSourceDet.Current).DiscPer = Extension.ToDouble(drItem["CashDisc"]);

                        else

                            ((IssueDet)bindingSourceDet.Current).DiscPer = Extension.ToDouble(drItem["CreditDisc"]);


                        if (Extension.ToDouble(drselectedaccount["DiscPer"]) > 0)
                            ((IssueDet)bindingSourceDet.Current).DiscPer = Extension.ToDouble(drselectedaccount["DiscPer"]);


                        if (Extension.ToDouble(drselectedaccount["Interest"]) > 0)
                            ((IssueDet)bindingSourceDet.Current).Disc1Per = Extension.ToDouble(drselectedaccount["Interest"]);
                    }

            }
        }


        private void cboVehicleId_Validated(object sender, EventArgs e)
        {
            // While Save or Cancel is checked, validation is skipped so that leaving the field by
            // those buttons does not reload the driver list.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked
            == true)
                return;

            if (cboVehicleId.Focused == true)
            {
                // The chosen driver is read before the combo is rebound, because setting
                // DataSource can change the selection.
                int DriverId = Extension.ToInt32(cboDriverId.SelectedValue);

                DataTable dtab = new DataTable();
                string sSQl = " select  isnull(DriverName,'') DriverName,isnull(DriverMst.MobNo,'') MobNo,DriverId from "
    + GlobalVars.gCurDatabase + ".dbo.DriverMst order by isnull(DriverName,'')";
                BaseClass.FillTable(dtab, sSQl);

                cboDriverId.DataSource = dtab;

                cboDriverId.DisplayMember = "DriverName";
                cboDriverId.ValueMember = "DriverId";

                // With no driver chosen before, whatever row the rebound combo now selects is
                // taken as the driver.
                if (DriverId == 0 && Extension.ToInt32(cboDriverId.SelectedValue) > 0)
                    DriverId = Extension.ToInt32(cboDriverId.SelectedValue);

                if (DriverId > 0)
                {
                    cboDriverId.SelectedValue = DriverId;
                    ((IssueMst)bindingSource.Current).DriverId = DriverId;
                }

                // A driver stored on the selected vehicle row replaces the one chosen above, in
                // both the combo and the record.
                DataRowView drv = cboVehicleId.SelectedItem as DataRowView;
                if (drv != null && Extension.ToInt32(drv["DriverId"]) > 0)
                {
                    cboDriverId.SelectedValue = Extension.ToInt32(drv["DriverId"]);
                    ((IssueMst)bindingSource.Current).DriverId = Extension.ToInt32(drv["DriverId"]);
                }

            }
        }

        private void txtSerialDt_Enter(object sender, EventArgs e)
        {
            // The date is replaced with today only when its parsed year is below 1911 and Code is
            // not OPEN; both the text box and SerialDt are updated so they agree.
            if (Extension.ToDateTime(txtSerialDt.Text).Year < 1911 && Code != "OPEN")
            {
                txtSerialDt.Text = DateTime.Now.ToShortDateString();
                ((IssueMst)bindingSource.Current).SerialDt = Extension.ToDateTime(DateTime.Now);
            }
        }

        private void txtSerialChr_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items[ "btnSave" ]).Checked == true || ((ToolStripButton)bindingNavigator.Items[ "btnCancel" ]).Checked == true)
                return;

            string s = Extension.Tostring(((ZalverioTextBox)sender).Text).Trim();

            // A serial number is proposed only while the box holds zero, so a number already typed
            // or loaded is kept. The search is narrowed to the same Entry and Code, and also to
            // the selected book when numbering is per book.
            if (Extension.ToInt32(txtSerialNo.Text) == 0)
            {
                string SQl = " where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");

                if (BookWise_InvNo == "Y")//For Book Wise Invoice No.
                    SQl = SQl + " And isnull(BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue);

                // Whatever GetMaxNumber returns is shown as the serial number and stored on the
                // current IssueMst.
                int maxslno = BaseClass.GetMaxNumber("IssueMst", "SerialNo", SQl);

                txtSerialNo.Text = Extension.Tostring(maxslno);
                ((IssueMst)bindingSource.Current).SerialNo = Extension.ToInt32(txtSerialNo.Text);
            }
        }


        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items[ "btnSave" ]).Checked == true || ((ToolStripButton)bindingNavigator.Items[ "btnCancel" ]).Checked == true)
                return;

            // The check runs only when the serial number box has focus; a zero or non-numeric
            // entry is not checked.
            if (txtSerialNo.Focused == true)
            {
                int sno = Extension.ToInt32(((TextBox)sender).Text);


                if (sno > 0)
                {
                    // A match needs the same Entry, Code, SerialNo and trimmed SerialChr. Rows
                    // with the current IssueId are left out, so an existing issue being edited
                    // does not count as its own duplicate.
                    string filters = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c
            (Code, "C") + " And isnull(SerialNo,0) = " + sno + " And isnull(SerialChr,'') = " + BaseClass.v2c(Extension.Tostring(txtSerialChr.Text).Trim(), "C") + " And isnull(IssueId,0) <> " + Extension.ToInt32(((IssueMst)bindingSource.Current).IssueId);


                    if (BookWise_InvNo == "Y")//For Book Wise Invoice No.
                        filters = filters + " And isnull(BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue);

                    object existingMst = BaseClass.FindByPrimKey("IssueMst", "SerialNo",
    sno, GlobalVars.gCurDatabase, filters);


                    // Setting e.Cancel keeps focus in the serial number box until a free number is
                    // entered.
                    if (existingMst != null)
                    {
                        MessageBox.Show("This number alreay Exists", "Fabrikam Systems : Alert box");
                        e.Cancel = true;
                        return;
                    }

                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose, before
            // the base form releases its own resources.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

    }
}
