/*
 * Fills and checks fields on a sale challan form as the user edits. When the item cell in the
 * detail grid changes, cboGridItemUpdate finds the chosen item in the item combo's list. It copies
 * that item's rate, cut, MRP, discount and tax percentages into the current detail object behind
 * bindingSourceDet, with later steps overriding earlier ones. The date, vehicle and LR-number
 * handlers act only while their control has focus. They also do nothing while the Save or Cancel
 * toolbar button is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmSaleChlnMst : Liabrary.frmNavigation
    {

        private void cboGridItemUpdate()
        {
            // Only edits to the item id or item code column trigger the lookup; edits to other
            // columns leave the row untouched.
            if (grdPurc.CurrentCell.OwningColumn.Name != colItemId.Name && grdPurc.CurrentCell.OwningColumn.Name != ColItemCode.Name) return;
            int nItemId = grdPurc.CurrentCell.Value.ToInt32();
            DataGridViewComboBoxCell cboCell = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[colItemId.Name] as DataGridViewComboBoxCell;
            DataRowView dr = null;
            // SingleOrDefault throws when the list holds several rows with the same ItemId; the
            // catch then takes the first match, so a duplicate still resolves to an item.
            try { dr = cboCell.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault(); } catch (System.Exception) { dr = cboCell.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault(); }
            // An id that is not in the combo list leaves every field of the row unchanged.
            if (dr == null) return;
            ((Transaction.Models.SaleChlnMst.SaleChlnDet)this.bindingSourceDet.Current).Rate = dr["SaleRate"].ToDouble();
            ((Transaction.Models.SaleChlnMst.SaleChlnDet)this.bindingSourceDet.Current).Cut = dr["Cut"].ToDouble();
            ((Transaction.Models.SaleChlnMst.SaleChlnDet)this.bindingSourceDet.Current).Mrp = dr["Mrp"].ToDouble();
            if (grdPurc.CurrentRow.Cells[ColMrp.Name].Value.ToDouble() != dr["Mrp"].ToDouble()) grdPurc.CurrentRow.Cells[ColMrp.Name].Value = dr["Mrp"].ToDouble();
            // The item discount is copied only when it is positive, so a zero item discount keeps
            // the row's existing DiscPer.
            if (dr["Disc"].ToDouble() > 0) ((Transaction.Models.SaleChlnMst.SaleChlnDet)this.bindingSourceDet.Current).DiscPer = dr["Disc"].ToDouble();
            // Qty becomes pcs × cut, rounded to 4 decimals, only when both values are positive and
            // both columns are visible; for example 3 pcs × 2.5 cut gives 7.5.
            if (grdPurc.CurrentRow.Cells[ColCut.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() > 0 && colPcs.Visible && ColCut.Visible) grdPurc.CurrentRow.Cells[ColQty.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColCut.Name].Value.ToDouble(), 4);
            // The rate is overwritten step by step: the item SaleRate, then this party's last rate
            // (when lLastRate is true), then the wholesaler rate, then the dated party-item rate.
            // Whichever applicable step runs last wins.
            List<double> Prev = Liabrary.BaseClass.GetLastRate("SaleChlnMst", dr["ItemId"].ToInt32(), this.cboAccId.SelectedValue.ToInt32());
            // Prev[0] is used as the rate and Prev[1] as the MRP.
            if (Prev.Count > 0 && Prev[0].ToDouble() > 0 && lLastRate == true) { ((Transaction.Models.SaleChlnMst.SaleChlnDet)this.bindingSourceDet.Current).Rate = Prev[0].ToDouble(); ((Transaction.Models.SaleChlnMst.SaleChlnDet)this.bindingSourceDet.Current).Mrp = Prev[1].ToDouble(); }
            DataRowView drp = (DataRowView)cboAccId.SelectedItem;
            if (drp != null && drp["CategoryType"].ToString().Trim().ToUpper() == "WHOLESALER") { ((Transaction.Models.SaleChlnMst.SaleChlnDet)this.bindingSourceDet.Current).Rate = dr["WSaleRate"].ToDouble(); grdPurc.CurrentRow.Cells[ColRate.Name].Value = dr["WSaleRate"].ToDouble(); }
            // A positive party discount overrides any discount taken from the item.
            if (drp != null && drp["DiscPer"].ToDouble() > 0) { ((Transaction.Models.SaleChlnMst.SaleChlnDet)this.bindingSourceDet.Current).DiscPer = drp["DiscPer"].ToDouble(); grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value = drp["DiscPer"].ToDouble(); }
            double nSaleRate = Liabrary.BaseClass.GetPartyItemRate(dr["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32(), txtChlDt.Text.ToDateTime());
            // A zero result means no party-specific rate, and the earlier rate stands.
            if (nSaleRate > 0) ((Transaction.Models.SaleChlnMst.SaleChlnDet)this.bindingSourceDet.Current).Rate = nSaleRate;
            // These dates are compared with the challan date; both ranges are inclusive at each
            // end.
            DateTime VatFr = dr["VatFDate"].ToDateTime(), VatTo = dr["VatTDate"].ToDateTime(), GstFr = dr["GstFDate"].ToDateTime(), GstTo = dr["GstTDate"].ToDateTime();
            ((Transaction.Models.SaleChlnMst.SaleChlnDet)this.bindingSourceDet.Current).VatPer = 0; ((Transaction.Models.SaleChlnMst.SaleChlnDet)this.bindingSourceDet.Current).CessPer = 0; ((Transaction.Models.SaleChlnMst.SaleChlnDet)this.bindingSourceDet.Current).SGstPer = 0; ((Transaction.Models.SaleChlnMst.SaleChlnDet)this.bindingSourceDet.Current).CGstPer = 0; ((Transaction.Models.SaleChlnMst.SaleChlnDet)this.bindingSourceDet.Current).IGstPer = 0;
            if (txtChlDt.Text.ToDateTime() >= VatFr && txtChlDt.Text.ToDateTime() <= VatTo) { ((Transaction.Models.SaleChlnMst.SaleChlnDet)this.bindingSourceDet.Current).VatPer = dr["VatPer"].ToDouble(); ((Transaction.Models.SaleChlnMst.SaleChlnDet)this.bindingSourceDet.Current).CessPer = dr["CessPer"].ToDouble(); }
            // GST is set only when the party is selected and lLumSum is false; VAT and cess do not
            // depend on these.
            if (txtChlDt.Text.ToDateTime() >= GstFr && txtChlDt.Text.ToDateTime() <= GstTo && lLumSum == false && drp != null)
            {
                string ACState = drp["StateName"].Tostring().Trim().ToUpper();
                string ACRange = drp["Range"].Tostring().Trim().ToUpper();
                // When the delivery account combo is shown and has a selection, its state and
                // range replace the billing party's.
                if (cboDAccId.Visible)
                {
                    DataRowView drd = cboDAccId.SelectedItem as DataRowView;
                    if (drd != null) { ACState = drd["StateName"].Tostring().Trim().ToUpper(); ACRange = drd["Range"].Tostring().Trim().ToUpper(); }
                }
                // A party that is not SEZ and is in the company's state gets SGST plus CGST; any
                // other party, including an SEZ party in the same state, gets IGST only.
                if (ACRange != "SEZ" && ACState == Liabrary.GlobalVars.gcCompState.Tostring().Trim().ToUpper()) { ((Transaction.Models.SaleChlnMst.SaleChlnDet)this.bindingSourceDet.Current).SGstPer = dr["SGstPer"].ToDouble(); ((Transaction.Models.SaleChlnMst.SaleChlnDet)this.bindingSourceDet.Current).CGstPer = dr["CGstPer"].ToDouble(); }
                else
                    ((Transaction.Models.SaleChlnMst.SaleChlnDet)this.bindingSourceDet.Current).IGstPer = dr["IGstPer"].ToDouble();
            }
        }
        private void txtChlDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Returns early while Save or Cancel is checked, so this check does not block those
            // actions.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true) return;
            if (txtChlDt.Focused)
            {
                DateTime Curdt = ((Liabrary.ZalverioMaskTextBox)sender).Text.ToDateTime();
                // A year before 1911 is treated as an unset LR date, which is then filled with the
                // challan date in both the text box and the model.
                if (txtLrDt.Text.ToDateTime().Year < 1911) { txtLrDt.Text = Curdt.ToShortDateString(); ((Transaction.Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).LrDt = Curdt.ToDateTime(); }
                // A date outside the financial year cancels validation and keeps focus in the date
                // box.
                if (Curdt < Liabrary.GlobalVars.FyStartDate || Curdt > Liabrary.GlobalVars.FyEndDate)
                { MessageBox.Show("Date must be within financial year range\n Between " + Liabrary.GlobalVars.FyStartDate.ToShortDateString() + " and " + Liabrary.GlobalVars.FyEndDate.ToShortDateString(), "Date Alert"); e.Cancel = true; txtChlDt.Focus(); return; }
            }
        }
        private void cboVehicleId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true) return;
            if (cboVehicleId.Focused)
            {
                DataRowView dr = cboVehicleId.SelectedItem as DataRowView;
                // Only a positive DriverId is copied, into both the driver combo and the bound
                // master record.
                if (dr != null && dr["DriverId"].ToInt32() > 0)
                {
                    cboDriverId.SelectedValue = dr["DriverId"].ToInt32(); ((Transaction.Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).DriverId = dr["DriverId"].ToInt32();
                }
            }
        }
        private void txtLrNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true) return;
            string Val = ((Liabrary.ZalverioTextBox)sender).Text.Tostring().Trim();
            if (txtLrNo.Focused && Val != "")
            {
                using (System.Data.DataTable dt = new DataTable())
                {
                    // Looks for another challan, excluding the current SaleChlnId, that has the
                    // same transporter and the same LR number.
                    string sql = "Select isnull(SaleChlnMst.ChlNo,0) ChlNo from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnMst where isnull(TransportId,0) =  " + cboTransportId.SelectedValue.ToInt32().ToString() + " And isnull(LrNo,'') =   " + Liabrary.BaseClass.v2c(Val, "C") + " And isnull(SaleChlnId,0) <> " + ((Transaction.Models.SaleChlnMst.SaleChlnMst)this.bindingSource.Current).SaleChlnId.ToInt32().ToString();
                    Liabrary.BaseClass.FillTable(dt, sql);
                    // Only the first matching challan number is shown. Answering No cancels
                    // validation; answering Yes lets the duplicate LR number stand.
                    if (dt.Rows.Count > 0)
                        if (MessageBox.Show(this, "This LrNo found In Challan No: " + dt.Rows[0]["ChlNo"].Tostring() + "\n\nWANT TO PROCEED ?", "\nWant to proceed ?", MessageBoxButtons.YesNo) == DialogResult.No) e.Cancel = true;
                }
            }
        }
    }
}
