/*
 * Handles field events on the branch receipt form: checking the book, vehicle and date fields,
 * filling a grid row's rate, tax and discount from the chosen item and party, deleting a receipt
 * together with detail rows left without a master, and loading lines from issue challans into the
 * receipt grid. Most handlers return first when the navigator's Save or Cancel button is checked,
 * so focus changes caused by those buttons skip field logic. The header is read and written as
 * bindingSource.Current cast to RcvdMst, and grid rows as bindingSourceDet.Current cast to
 * RcvdDet. Leaving cboFromOrdChl with "ISSUE" calls ListFromChallan, which rebuilds the grid and
 * ends with UpdateValues.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Transaction.Models;
using Transaction.Models.Services;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;

using Transaction.Models.RcvdMst;

namespace Transaction
{
    public partial class frmBranchRec : Liabrary.frmNavigation
    {
        /// <summary>
        /// Fills the serial prefix from the selected book's BookChr. This only happens while the
        /// combo still has focus, and only in Add mode or when the prefix is still blank.
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            // A checked Save or Cancel button means this validation came from pressing that
            // button, so the field logic is skipped.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (cboBookId.Focused)
            {
                // A blank book shows an alert and puts focus back on the combo, but the method
                // does not return here, so the checks below still run.
                if (cboBookId.Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Sales Book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.cboBookId.Focus();
                }
            }
            if (!this.cboBookId.Focused)
                return;
            // Outside Add mode an existing prefix is kept. A blank prefix is filled in any mode.
            if (this.txtSerialChr.Text.Tostring().Trim() != "" && this.nAddEditMode != (int)AddEditMode.Add)
                return;
            DataRowView selectedItem = (DataRowView) this.cboBookId.SelectedItem;
            if (selectedItem == null)
                return;
            // The value is trimmed and upper-cased, so " ab " becomes "AB". It is written to both
            // the text box and the bound RcvdMst.
            this.txtSerialChr.Text = selectedItem["BookChr"].Tostring().Trim().ToUpper();
            ((RcvdMst) this.bindingSource.Current).SerialChr = selectedItem["BookChr"].Tostring().Trim().ToUpper();
        }

        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void cboDAccId_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            
        }

        /// <summary>
        /// Runs after a delete: it removes the current receipt through the service, refreshes the
        /// view, then deletes every RcvdDet row whose RcvdId matches no RcvdMst. The
        /// CancelEventArgs is not used to cancel anything.
        /// </summary>
        private async void frmSaleChlnMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;


            // The service delete runs on a thread-pool thread. The await makes FillViewTable and
            // the cleanup below wait until that delete has finished.
            await Task.Run(() => RcvdmstService.Delete(Rcvdmst.RcvdId.ToInt32()));

            FillViewTable();
            using (DataTable dt = new DataTable())
            {
                // isnull turns a null RcvdId into 0, so such a detail row is picked up unless some
                // master row also has a null or zero RcvdId.
                string sql = "Select isnull(RcvdDet.RcvdDetId,0) RcvdDetId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.RcvdDet " +
                    "where isnull(RcvdDet.RcvdId,0) not in " +
                    "   (Select isnull(RcvdMst.RcvdId,0) from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.RcvdMst)";
                BaseClass.FillTable(dt, sql);
                // Each orphan id is removed with its own DELETE statement, one database call per
                // row.
                foreach (DataRow dr in dt.Rows)
                {
                    int nRcvdDetId = dr["RcvdDetId"].ToInt32();
                    BaseClass.ExecuteSQL("Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.RcvdDet where isnull(RcvdDetId,0) = " + nRcvdDetId);
                }
            }
        }

        
        /// <summary>
        /// Sets rate, tax and discount on the current detail row from the item chosen in the grid.
        /// Pass nItemId 0 to read it from the current cell; that only works when the cell is in the
        /// ColItemId or ColItemCode column. Rate sources apply in this order and a later one wins:
        /// SaleRate, then WSaleRate for a WHOLESALER party, then the last rate when lLastRate is
        /// true and that rate is above 0, then the party item rate when above 0. Example: SaleRate
        /// 100, wholesaler WSaleRate 90, last rate 95, party rate 0 gives 95.
        /// </summary>
        private void cboGridItemUpdate(int nItemId = 0)
        {
            if (nItemId == 0)
            {
                if (grdPurc.CurrentCell.OwningColumn.Name != ColItemId.Name && grdPurc.CurrentCell.OwningColumn.Name != ColItemCode.Name) return;
                nItemId = grdPurc.CurrentCell.Value.ToInt32();
            }

            // The item is found among the combo cell's own Items. If no row matches, mrow is null
            // and nothing is changed. If more than one row has the same ItemId, SingleOrDefault
            // throws.
            var mrow = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColItemId.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
            if (mrow != null && bindingSourceDet.Current != null)
            {
                ((RcvdDet)bindingSourceDet.Current).Rate = mrow["SaleRate"].ToDouble();
                if (mrow["ItemSubGrpId"].ToInt32() > 0) ((RcvdDet)bindingSourceDet.Current).ItemSubGrpId = mrow["ItemSubGrpId"].ToInt32();
                DataRowView mitem = (DataRowView)(this.cboAccId.SelectedItem);
                if (mitem != null && mitem["CategoryType"].ToString().Trim().ToUpper() == "WHOLESALER")
                {
                    ((RcvdDet)bindingSourceDet.Current).Rate = mrow["WSaleRate"].ToDouble();
                }

                // Only the first entry of the returned list is used, and only when it is above
                // zero.
                List<double> rates = BaseClass.GetLastRate("RcvdMst", mrow["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32());
                if (rates.Count > 0 && rates[0].ToDouble() > 0 && lLastRate == true)
                {
                    ((RcvdDet)bindingSourceDet.Current).Rate = rates[0].ToDouble();
                }
                // The party item rate is looked up for the challan date in txtChlDt, so the rate
                // can depend on that date.
                double PartyItemRate = BaseClass.GetPartyItemRate(mrow["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32(), txtChlDt.Text.ToDateTime());
                if (PartyItemRate > 0)
                {
                    ((RcvdDet)bindingSourceDet.Current).Rate = PartyItemRate;
                }

                // All five tax percentages are reset to 0 before the date checks. An item outside
                // its VAT and GST windows therefore carries no tax from the item chosen before.
                // Both window bounds are inclusive.
                DateTime vatFDate = mrow["VatFDate"].ToDateTime(), vatTDate = mrow["VatTDate"].ToDateTime(), gstFDate = mrow["GstFDate"].ToDateTime(), gstTDate = mrow["GstTDate"].ToDateTime();
                ((RcvdDet)bindingSourceDet.Current).VatPer = 0;
                ((RcvdDet)bindingSourceDet.Current).CessPer = 0;
                ((RcvdDet)bindingSourceDet.Current).SGstPer = 0;
                ((RcvdDet)bindingSourceDet.Current).CGstPer = 0;
                ((RcvdDet)bindingSourceDet.Current).IGstPer = 0;
                if (txtChlDt.Text.ToDateTime() >= vatFDate && txtChlDt.Text.ToDateTime() <= vatTDate)
                {
                    ((RcvdDet)bindingSourceDet.Current).VatPer = mrow["VatPer"].ToDouble();
                    ((RcvdDet)bindingSourceDet.Current).CessPer = mrow["CessPer"].ToDouble();
                }

                // GST needs a selected party. Example: party state equals the company state and
                // Range is not "SEZ", so SGst and CGst are set. With Range "SEZ", or a different
                // state, only IGst is set.
                if (txtChlDt.Text.ToDateTime() >= gstFDate && txtChlDt.Text.ToDateTime() <= gstTDate && mitem != null)
                {
                    string StateName = mitem["StateName"].Tostring().Trim().ToUpper();
                    if (mitem["Range"].Tostring().Trim().ToUpper() != "SEZ" && StateName == Liabrary.GlobalVars.gcCompState.Tostring().Trim().ToUpper())
                    {
                        ((RcvdDet)bindingSourceDet.Current).SGstPer = mrow["SGstPer"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).CGstPer = mrow["CGstPer"].ToDouble();
                    }
                    else
                    {
                        ((RcvdDet)bindingSourceDet.Current).IGstPer = mrow["IGstPer"].ToDouble();
                    }
                }

                // Sets the item's cash or credit discount by the party's AccType, but only when
                // the row's DiscPer is still 0.
                if (mitem != null && ((RcvdDet)bindingSourceDet.Current).DiscPer.ToDouble() == 0)
                {
                    if (mitem["AccType"].Tostring().Trim().ToUpper() == "CASH")
                    {
                        ((RcvdDet)bindingSourceDet.Current).DiscPer = mrow["CashDisc"].ToDouble();
                    }
                    else
                    {
                        ((RcvdDet)bindingSourceDet.Current).DiscPer = mrow["CreditDisc"].ToDouble();
                    }
                }

                // Whenever a party is selected, DiscPer is set from the item's cash or credit
                // discount for the party's AccType. The party's own DiscPer replaces it when above
                // 0. Example: CashDisc 2 with party DiscPer 5 gives 5. A party Interest above 0
                // goes into Disc1Per.
                if (mitem != null && bindingSourceDet.Current != null)
                {
                    if (mitem["AccType"].Tostring().Trim().ToUpper() == "CASH")
                    {
                        ((RcvdDet)bindingSourceDet.Current).DiscPer = mrow["CashDisc"].ToDouble();
                    }
                    else
                    {
                        ((RcvdDet)bindingSourceDet.Current).DiscPer = mrow["CreditDisc"].ToDouble();
                    }
                    if (mitem["DiscPer"].ToDouble() > 0)
                    {
                        ((RcvdDet)bindingSourceDet.Current).DiscPer = mitem["DiscPer"].ToDouble();
                    }
                    if (mitem["Interest"].ToDouble() > 0)
                    {
                        ((RcvdDet)bindingSourceDet.Current).Disc1Per = mitem["Interest"].ToDouble();
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the driver list from DriverMst when the vehicle is validated with focus. It
        /// keeps the driver already chosen, and the vehicle's own DriverId wins over it when above
        /// 0.
        /// </summary>
        private void cboVehicleId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (this.cboVehicleId.Focused)
            {
                // Assigning DataSource below replaces the list and its selection, so the current
                // driver is read before that.
                int nDriverId = cboDriverId.SelectedValue.ToInt32();
                DataTable dt = new DataTable();
                string driverss = " select  isnull(DriverName,'') DriverName,isnull(DriverMst.MobNo,'') MobNo,DriverId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.DriverMst order by isnull(DriverName,'')";
                Liabrary.BaseClass.FillTable(dt, driverss);
                this.cboDriverId.DataSource = dt;
                this.cboDriverId.DisplayMember = "DriverName";
                this.cboDriverId.ValueMember = "DriverId";
                // When no driver was chosen before, the driver selected after the new binding is
                // kept.
                if (nDriverId == 0 && cboDriverId.SelectedValue.ToInt32() > 0)
                {
                    nDriverId = cboDriverId.SelectedValue.ToInt32();
                }
                if (nDriverId > 0)
                {
                    cboDriverId.SelectedValue = nDriverId;
                    ((RcvdMst)this.bindingSource.Current).DriverId = nDriverId;
                }
                // A vehicle with a DriverId above 0 overrides the earlier choice, both in the
                // combo and in the record.
                DataRowView mitem = this.cboVehicleId.SelectedItem as DataRowView;
                if (mitem != null && mitem["DriverId"].ToInt32() > 0)
                {
                    cboDriverId.SelectedValue = mitem["DriverId"].ToInt32();
                    ((RcvdMst)this.bindingSource.Current).DriverId = mitem["DriverId"].ToInt32();
                }
            }
        }


        /// <summary>
        /// On entering the date field, a date with a year below 1911 is replaced with today's date
        /// in both the text box and the record, unless Code is "OPEN".
        /// </summary>
        private void txtSerialDt_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (this.bindingSource.Current != null)
            {
                if (txtSerialDt.Text.ToDateTime().Year < 1911 && Code != "OPEN")
                {
                    txtSerialDt.Text = DateTime.Now.ToShortDateString();
                    ((RcvdMst)this.bindingSource.Current).SerialDt = DateTime.Now.ToDateTime();
                }
            }
        }

        /// <summary>
        /// Decides how the grid is filled from the source chosen in cboFromOrdChl. "DIRECT" allows
        /// rows to be typed in. Any other source needs a party, and "ISSUE" opens the challan
        /// picker.
        /// </summary>
        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (!this.cboFromOrdChl.Enabled)
                return;
            // Any non-blank text enables the grid, including values other than DIRECT or ISSUE,
            // which get no further action.
            if (cboFromOrdChl.Text.Trim() != "")
            {
                grdPurc.Enabled = true;
            }
            if (cboFromOrdChl.Text.Trim().ToUpper() == "DIRECT")
            {
                grdPurc.AllowUserToAddRows = true;
                return;
            }
            // Without a party the challan list cannot be filtered, so focus goes back to the party
            // combo.
            if (cboAccId.SelectedValue.ToInt32() == 0)
            {
                cboAccId.Focus();
                return;
            }
            if (cboFromOrdChl.Text.Trim().ToUpper() == "ISSUE")
            {
                ListFromChallan();
            }
        }

        /// <summary>
        /// Lets the user pick issue challans of the selected party and replaces every grid row with
        /// their detail lines. Only challans dated on or before the serial date are offered, and
        /// those with Code OPEN are left out. It returns lChanged, which nothing here sets to
        /// anything but true, so every path returns true, including an empty or cancelled
        /// selection.
        /// </summary>
        private bool ListFromChallan()
        {
            // The id list starts with 0 so the IN clause below also matches issue lines with no
            // receipt line, because isnull maps their missing RcvdDet.IssueDetId to 0. Example: in
            // Edit mode a linked issue with detail ids 7 and 8 gives "0,7,8" once the trailing
            // comma is removed.
            string sissdet = "0,";
            if (this.nAddEditMode == (int)AddEditMode.Edit)
            {
                if (this.bindingSource.Current != null && this.bindingSourceDet.Current != null)
                {
                    // Only the issue linked to the current grid row supplies ids, so in Edit mode
                    // that issue's lines stay listed even though they are already received.
                    if (((RcvdDet)bindingSourceDet.Current).IssueDet != null)
                    {
                        using (DataTable dt = new DataTable())
                        {
                            string sf = "Select isnull(IssueDet.IssueDetId,0) IssueDetId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.IssueDet where isnull(IssueDet.IssueId,0) = " + ((RcvdDet)bindingSourceDet.Current).IssueDet.IssueId.ToInt32().ToString()
                                        + " group by isnull(IssueDet.IssueDetId,0)";
                            BaseClass.FillTable(dt, sf);
                            foreach (DataRow dr in dt.Rows)
                            {
                                sissdet += dr["IssueDetId"].ToInt32().ToString() + ",";
                            }
                        }
                    }
                }
            }
            // Removes the trailing comma. The list always has at least "0,", so it never becomes
            // empty.
            sissdet = sissdet.Substring(0, sissdet.Length - 1);
            bool lChanged = true;
            // Groups by issue challan. ColChk is 1 when the group has any IssueDetId above 0. SQL
            // Server style 3 formats the date as dd/mm/yy.
            string strsql = "Select case when  sum( case when isnull(IssueDet.IssueDetId,0) > 0 then 1 else 0 end ) > 0 then 1 else 0 end ColChk, " +
                "   isnull(IssueMst.SerialNo,0) SerialNo,convert(varchar(10),IssueMst.SerialDt,3) SerialDate,isnull(AccMst.AccName,'') AccName,   " +
                "   isnull(sum(IssueDet.Qty),0) Qty,isnull(sum(IssueDet.Weight),0) Weight, isnull(sum(IssueDet.Pcs),0) Pcs, isnull(IssueMst.IssueId,0) IssueId " +
                "   From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.IssueDet left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.IssueMst " +
                "   on IssueMst.IssueId = IssueDet.IssueId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.RcvdDet on RcvdDet.IssueDetId = IssueDet.IssueDetId  " +
                "   left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = IssueMst.AccId " +
                "   left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = IssueDet.ItemId " +
                "   where isnull(IssueMst.AccId,0) = " + this.cboAccId.SelectedValue.ToInt32().ToString() +
                "   And convert(date,IssueMst.SerialDt,106) <= " + BaseClass.v2c(this.txtSerialDt.Text.Tostring(), "D") +
                "   And isnull(RcvdDet.IssueDetId,0) In ( " + sissdet + ") And isnull(IssueMst.Code,'') Not In ( 'OPEN') group by isnull(IssueMst.IssueId,0)," +
                "   isnull(IssueMst.SerialNo,0),convert(varchar(10),IssueMst.SerialDt,3),isnull(AccMst.AccName,'')";
            // The dialog is modal. Its Result is read only after it closes, and a null or empty
            // Result leaves the grid as it is.
            Liabrary.frmSelectionList frmSelectionList = new Liabrary.frmSelectionList(strsql, this.Name, "", this.cboFromOrdChl.Name);
            frmSelectionList.ShowDialog();
            if (frmSelectionList.Result != null)
            {
                if (frmSelectionList.Result.Count > 0)
                {
                    // The grid is disabled while rows are rebuilt, and its earlier Enabled state
                    // is restored after loading.
                    bool bHeaderF3 = grdPurc.Enabled;
                    grdPurc.Enabled = false;
                    string sIssId = "";
                    foreach (DataRowView dr in frmSelectionList.Result)
                    {
                        // Builds a comma-separated list of the chosen IssueIds. Result having at
                        // least one row means this list is never empty.
                        sIssId = sIssId + dr["IssueId"].ToInt32().Tostring() + ",";
                    }
                    if (sIssId.Trim() != "")
                    {
                        sIssId = sIssId.Substring(0, sIssId.Length - 1);
                    }
                    DataTable dttrnapp = new DataTable();
                    string ststr = "Select isnull(IssueMst.SerialNo,0) SerialNo,convert(varchar(10),IssueMst.SerialDt,3) SerialDate,isnull(AccMst.AccName,'') AccName, " +
                        "   isnull(ItemMst.ItemName,'') ItemName,isnull(IssueDet.Qty,0) Qty, isnull(IssueDet.Weight,0) Weight, isnull(IssueDet.Pcs,0) Pcs, " +
                        "   isnull(IssueDet.Rate,0) Rate, isnull(IssueDet.Remarks,'') Remarks, isnull(IssueDet.RateApp,'') RateApp," +
                        "   isnull(IssueDet.Amt,0) Amt,  isnull(IssueDet.DiscPer,0) DiscPer, isnull(IssueDet.DiscAmt,0) DiscAmt," +
                        "   isnull(IssueDet.Disc1Per,0) Disc1Per,  isnull(IssueDet.Disc1Amt,0) Disc1Amt,isnull(IssueDet.Disc2Per,0) Disc2Per," +
                        "   isnull(IssueDet.Disc2Amt,0) Disc2Amt, isnull(IssueDet.VatPer,0) VatPer,isnull(IssueDet.VatAmt,0) VatAmt, " +
                        "   isnull(IssueDet.GstGAmt,0) GstGAmt, isnull(IssueDet.CessPer,0) CessPer, isnull(IssueDet.SGstPer,0) SGstPer,isnull(IssueDet.SGstAmt,0) SGstAmt, " +
                        "   isnull(IssueDet.CGstPer,0) CGstPer, isnull(IssueDet.CGstAmt,0) CGstAmt,isnull(IssueDet.IGstPer,0) IGstPer,isnull(IssueDet.IGstAmt,0) IGstAmt, " +
                        "   isnull(IssueDet.CessAmt,0) CessAmt,isnull(IssueDet.gAmt,0) GAmt,isnull(IssueDet.ItemId,0) ItemId, isnull(IssueDet.ItemSubGrpId,0) ItemSubGrpId, " +
                        "   isnull(IssueDet.LotId,0) LotId, isnull(IssueDet.IssueDetId,0) IssueDetId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.IssueDet " +
                        "   left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.IssueMst on IssueMst.IssueId = IssueDet.IssueId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst " +
                        "   on AccMst.AccId = IssueMst.AccId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = IssueDet.ItemId" +
                        "   where isnull(IssueMst.IssueId,0) in (" + sIssId + ")";
                    BaseClass.FillTable(dttrnapp, ststr);
                    grdPurc.AllowUserToAddRows = false;
                    // Walks rows from last to first so removing one does not shift rows not yet
                    // visited. The new-row placeholder is skipped. Setting CurrentCell makes that
                    // row bindingSourceDet.Current, so the service deletes the same RcvdDet that
                    // RemoveCurrent then drops from the binding.
                    for (int i = grdPurc.Rows.Count; i >= 1; i--)
                    {
                        if (grdPurc.Rows[i - 1].IsNewRow == false)
                        {
                            grdPurc.CurrentCell = grdPurc[0, i - 1];
                            RcvdmstService.DeleteRcvdDet((RcvdDet)this.bindingSourceDet.Current);
                            bindingSourceDet.RemoveCurrent();
                        }
                    }
                    bindingSourceDet.CurrencyManager.Refresh();
                    int j = 0;
                    foreach (DataRow dr in dttrnapp.Rows)
                    {
                        // Each issue line becomes a new RcvdDet with SrNo counting from 1. The
                        // query has no ORDER BY, so the order is whatever the server returns.
                        bindingSourceDet.AddNew();
                        ((RcvdDet)bindingSourceDet.Current).ItemId = dr["ItemId"].ToInt32();
                        ((RcvdDet)bindingSourceDet.Current).SrNo = j + 1;
                        ((RcvdDet)bindingSourceDet.Current).Qty = dr["Qty"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).Weight = dr["Weight"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).Pcs = dr["Pcs"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).Rate = dr["Rate"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).RateApp = dr["RateApp"].Tostring().Trim();
                        ((RcvdDet)bindingSourceDet.Current).Remarks = dr["Remarks"].Tostring().Trim();
                        ((RcvdDet)bindingSourceDet.Current).Amt = dr["Amt"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).DiscPer = dr["DiscPer"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).DiscAmt = dr["DiscAmt"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).Disc1Per = dr["Disc1Per"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).Disc1Amt = dr["Disc1Amt"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).Disc2Per = dr["Disc2Per"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).Disc2Amt = dr["Disc2Amt"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).VatPer = dr["VatPer"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).VatAmt = dr["VatAmt"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).CessPer = dr["CessPer"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).CessAmt = dr["CessAmt"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).SGstPer = dr["SGstPer"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).SGstAmt = dr["SGstAmt"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).CGstPer = dr["CGstPer"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).CGstAmt = dr["CGstAmt"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).IGstPer = dr["IGstPer"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).IGstAmt = dr["IGstAmt"].ToDouble();
                        ((RcvdDet)bindingSourceDet.Current).GstGAmt = dr["GstGAmt"].ToDouble();
                        // Sub-group, lot and IssueDetId are copied only when above 0. IssueDetId
                        // links the receipt line back to its issue line, and this is how the
                        // challan query recognises issue lines already received.
                        if (dr["ItemSubGrpId"].ToInt32() > 0) ((RcvdDet)bindingSourceDet.Current).ItemSubGrpId = dr["ItemSubGrpId"].ToInt32();
                        if (dr["LotId"].ToInt32() > 0) ((RcvdDet)bindingSourceDet.Current).LotId = dr["LotId"].ToInt32();
                        ((RcvdDet)bindingSourceDet.Current).GAmt = dr["gAmt"].ToDouble();
                        if (dr["IssueDetId"].ToInt32() > 0) ((RcvdDet)bindingSourceDet.Current).IssueDetId = dr["IssueDetId"].ToInt32();
                        j++;
                    }
                    grdPurc.Enabled = bHeaderF3;
                    // EndEdit commits the last added row before UpdateValues runs on the rebuilt
                    // rows.
                    bindingSourceDet.EndEdit();
                    UpdateValues();
                    dttrnapp.Dispose();
                }
            }
            return lChanged;
        }
    }
}
