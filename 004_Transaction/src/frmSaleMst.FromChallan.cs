/*
 * Lets the user pick sale challans and copies their lines into the sale invoice being edited.
 * ListFromChallan first gathers the challan line ids already linked to this invoice and shows a
 * selection list of challans dated on or before the invoice date in the chosen book. It then loads
 * the chosen challans' lines and clears the detail grid. It copies header values from the first
 * chosen challan and adds one SaleDet per challan line. In Add mode it also fills the
 * additional-charge grid from the challan masters. Throughout it works on the current SaleMst in
 * bindingSource and the SaleDet rows in bindingSourceDet, which back grdPurc.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.SaleMst;
using Transaction.Models.Services;
namespace Transaction
{
    public partial class frmSaleMst : Liabrary.frmNavigation
    {


        private bool ListFromChallan()
        {
            // Returns false and changes nothing while either the btnSave or btnCancel toolbar
            // button is checked. Every other path returns true, because flag is never changed.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return false;
            }
            string str = "0,";
            bool flag = true;
            frmSelectionList frmSelectionList;
            // Only an existing sale in Edit mode can already own challan lines, so only then are
            // its links added to the list.
            if (this.nAddEditMode == (int)AddEditMode.Edit && this.bindingSource.Current != null)
            {
                using (DataTable table = new DataTable())
                {
                    // Grouping returns each linked challan line id once. Sale lines not taken from
                    // a challan return 0, which only repeats the seed value.
                    BaseClass.FillTable(table, "Select isnull(SaleDet.SaleChlnDetId,0) SaleChlnDetId from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) = " + ((SaleMst)this.bindingSource.Current).SaleId.ToInt32() + " group by isnull(SaleDet.SaleChlnDetId,0)");
                    foreach (DataRow row in (InternalDataCollectionBase)table.Rows)
                        str = str + row["SaleChlnDetId"].ToInt32().ToString() + ",";
                }
            }
            // Drops the trailing comma. The string always holds at least "0,", so this never
            // fails; "0,15,22," becomes "0,15,22".
            str = str.Substring(0, str.Length - 1);
            // Lists one row per challan with summed Pcs, Qty and Weight, plus the header ids used
            // later. Only challan lines that are unlinked or linked to this sale pass the IN
            // filter. ColChk is 1 when any of a challan's listed lines is already linked to this
            // sale. The invoice date text is passed through v2c with "D" before it is compared
            // with the challan date.
            frmSelectionList = new frmSelectionList("Select case when  sum( case when isnull(SaleDet.SaleChlnDetId,0) > 0 then 1 else 0 end ) > 0 then 1 else 0 end ColChk, isnull(SaleChlnMst.ChlNo,0) ChlNo,convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDate,isnull(AccMst.AccName,'') AccName, isnull(SaleChlnMst.eBillNo,'') eBillNo, convert(varchar(10),SaleChlnMst.eBillDt,3) eBillDt,  isnull(sum(SaleChlnDet.Pcs),0) Pcs,isnull(sum(SaleChlnDet.Qty),0) Qty, isnull(sum(SaleChlnDet.Weight),0) Weight, isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId, isnull(SaleChlnMst.AccId,0) AccId,isnull(SaleChlnMst.DAccId,0) DAccId, isnull(SaleChlnMst.AgentId,0) AgentId,  isnull(SaleChlnMst.TransportId,0) TransportId, isnull(SaleChlnMst.StationId,0) StationId, isnull(SaleChlnMst.BookId,0) BookId,  isnull(SaleChlnMst.VehicleId,0) VehicleId,isnull(SaleChlnMst.DriverId,0) DriverId, isnull(SalechlnMst.HasteId,0) HasteId,isnull(SaleChlnMst.OrdNo,'') OrdNo, isnull(SaleChlnMst.LrNo,'') LrNo,SaleChlnMst.LrDt" + " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet" + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId" + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId" + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId" + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId" + " where convert(date,SaleChlnMst.ChlDt,106) <= " + BaseClass.v2c(((Control)this.txtInvDt).Text.Tostring(), "D") + " And isnull(SaleDet.SaleChlnDetId,0) In ( " + str + ") And isnull(SaleChlnMst.BookId,0) = " + ((ListControl)this.cboBookId).SelectedValue.ToInt32().ToString() + " group by isnull(SaleChlnMst.SaleChlnId,0),isnull(SaleChlnMst.ChlNo,0),convert(varchar(10),SaleChlnMst.ChlDt,3),isnull(AccMst.AccName,''),  isnull(SaleChlnMst.eBillNo,''), convert(varchar(10),SaleChlnMst.eBillDt,3),  isnull(SaleChlnMst.AccId,0),isnull(SaleChlnMst.DAccId,0), isnull(SaleChlnMst.AgentId,0), isnull(SaleChlnMst.TransportId,0),  isnull(SaleChlnMst.StationId,0), isnull(SaleChlnMst.BookId,0), isnull(SaleChlnMst.VehicleId,0),isnull(SaleChlnMst.DriverId,0), isnull(SalechlnMst.HasteId,0),isnull(SaleChlnMst.OrdNo,''),isnull(SaleChlnMst.LrNo,''),SaleChlnMst.LrDt ", this.Name, this.Code, ((Control)this.cboFromOrdChl).Name + "Chl");
            // The dialog is modal; the chosen rows are read from Result once it closes.
            int num = (int)frmSelectionList.ShowDialog();
            // With nothing chosen, the grid and header are left as they were, and the method still
            // returns true.
            if (frmSelectionList.Result != null && frmSelectionList.Result.Count > 0)
            {
                string str1 = "";
                string str2 = "";
                // Collects the chosen SaleChlnId values; challans 7 and 9 give "7,9,".
                foreach (DataRowView dataRowView in frmSelectionList.Result)
                {
                    string str3 = str1;
                    int num1 = dataRowView["SaleChlnId"].ToInt32();
                    string str4 = num1.ToString();
                    str1 = str3 + str4 + ",";
                }
                // Removes the final comma, giving "7,9". The Trim check skips this when nothing
                // was collected.
                if (str1.Trim() != "")
                    str1 = str1.Substring(0, str1.Length - 1);
                DataTable table = new DataTable();
                int index;
                // Loads every line of the chosen challans, except lines already linked to a sale
                // other than the current one (@p0 is the current SaleId). Lines come back in
                // challan number order, then SrNo order, and the new grid rows follow that order.
                BaseClass.FillTableParam(table, "Select isnull(SaleChlnMst.ChlNo,0) ChlNo,convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDate,isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.Mrp,0) Mrp,isnull(SaleChlnDet.Pcs,0) Pcs, isnull(SaleChlnDet.Cut,0) Cut,isnull(SaleChlnDet.Qty,0) Qty,  isnull(SaleChlnDet.Weight,0) Weight,isnull(SaleChlnDet.Marka,'') Marka,isnull(SaleChlnDet.Fold,0) Fold, isnull(SaleChlnDet.DiscPer,0) DiscPer,isnull(SaleChlnDet.DiscAmt,0) DiscAmt,isnull(SaleChlnDet.Disc1Per,0) Disc1Per, isnull(SaleChlnDet.Disc1Amt,0) Disc1Amt,isnull(SaleChlnDet.Disc2Per,0) Disc2Per,isnull(SaleChlnDet.Disc2Amt,0) Disc2Amt, isnull(SaleChlnDet.VatPer,0) VatPer,isnull(SaleChlnDet.VatAmt,0) VatAmt,isnull(SaleChlnDet.CessPer,0) CessPer, isnull(SaleChlnDet.SGstPer,0) SGstPer,isnull(SaleChlnDet.SGstAmt,0) SGstAmt, isnull(SaleChlnDet.CGstPer,0) CGstPer,isnull(SaleChlnDet.CGstAmt,0) CGstAmt, isnull(SaleChlnDet.IGstPer,0) IGstPer,isnull(SaleChlnDet.IGstAmt,0) IGstAmt, isnull(SaleChlnDet.GstGAmt,0) GstGAmt, isnull(SaleChlnDet.CessAmt,0) CessAmt,isnull(SaleChlnDet.ScreenId,0) ScreenId, isnull(SaleChlnDet.Bale,0) Bale, isnull(SaleChlnDet.Rate,0) Rate, isnull(SaleChlnMst.Remark,'') Remarks, isnull(SaleChlnDet.Remarks,'') GridRemarks, isnull(SaleChlnDet.RateApp,'') RateApp,isnull(SaleChlnDet.Amount,0) Amount,isnull(SaleChlnDet.GAmt,0) GAmt,isnull(SaleChlnDet.ItemId,0) ItemId, isnull(SaleChlnDet.LotId,0) LotId,isnull(SaleChlnDet.GradeId,0) GradeId, isnull(SalechlnMst.HasteId,0) HasteId,isnull(SaleChlnMst.LrNo,'') LrNo, SaleChlnMst.LrDt, isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId,isnull(SaleChlnMst.DAccId,0) DAccId" + " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet" + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId" + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId" + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId" + " where isnull(SaleChlnMst.SaleChlnId,0) in (" + str1 + ") And not exists (Select 1 from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId And isnull(SaleDet.SaleId,0) <> @p0) order by isnull(SaleChlnMst.ChlNo,0),isnull(SaleChlnDet.SrNo,0)", ((SaleMst)this.bindingSource.Current).SaleId.ToInt32());
                ((DataGridView)this.grdPurc).AllowUserToAddRows = false;
                ((DataGridViewBand)this.colItemId).ReadOnly = true;
                // Deletes every existing detail row, last to first, before the challan lines are
                // added, so the invoice holds only the chosen challans' lines. Turning off
                // AllowUserToAddRows first keeps the blank new-row out of Rows.Count. Walking
                // backward keeps the remaining indexes valid. Each row is made current so
                // DeleteSaleDet and RemoveCurrent act on that row.
                for (index = ((DataGridView)this.grdPurc).Rows.Count; index >= 1; --index)
                {
                    ((DataGridView)this.grdPurc).CurrentCell = ((DataGridView)this.grdPurc)[0, index - 1];
                    this.SalemstService.DeleteSaleDet((SaleDet)this.bindingSourceDet.Current);
                    this.bindingSourceDet.RemoveCurrent();
                }
                // Header values come only from the first chosen challan. Most are copied only when
                // positive or non-blank, so an existing value is not replaced by an empty one.
                // OrdNo and eBillNo are always copied.
                if (frmSelectionList.Result[0]["StationId"].ToInt32() > 0)
                    ((SaleMst)this.bindingSource.Current).StationId = new int?(frmSelectionList.Result[0]["StationId"].ToInt32());
                if (frmSelectionList.Result[0]["TransportId"].ToInt32() > 0)
                    ((SaleMst)this.bindingSource.Current).TransportId = new int?(frmSelectionList.Result[0]["TransportId"].ToInt32());
                // A date whose year is 2000 or earlier is treated as absent and leaves LrDt as it
                // was; the same test guards eBillDt.
                if (frmSelectionList.Result[0]["LrDt"].ToDateTime().Year > 2000)
                    ((SaleMst)this.bindingSource.Current).LrDt = new DateTime?(frmSelectionList.Result[0]["LrDt"].ToDateTime());
                if (frmSelectionList.Result[0]["LrNo"].Tostring().Trim() != "")
                    ((SaleMst)this.bindingSource.Current).LrNo = frmSelectionList.Result[0]["LrNo"].Tostring().Trim();
                if (frmSelectionList.Result[0]["AgentId"].ToInt32() > 0)
                    ((SaleMst)this.bindingSource.Current).AgentId = new int?(frmSelectionList.Result[0]["AgentId"].ToInt32());
                if (frmSelectionList.Result[0]["HasteId"].ToInt32() > 0)
                    ((SaleMst)this.bindingSource.Current).HasteId = new int?(frmSelectionList.Result[0]["HasteId"].ToInt32());
                ((SaleMst)this.bindingSource.Current).OrderNo = frmSelectionList.Result[0]["OrdNo"].Tostring().Trim();
                ((SaleMst)this.bindingSource.Current).eBillNo = frmSelectionList.Result[0]["eBillNo"].Tostring().Trim();
                if (frmSelectionList.Result[0]["eBillDt"].ToDateTime().Year > 2000)
                    ((SaleMst)this.bindingSource.Current).eBillDt = new DateTime?(frmSelectionList.Result[0]["eBillDt"].ToDateTime());
                // Vehicle and driver also set their combo boxes directly, besides the SaleMst
                // property.
                if (frmSelectionList.Result[0]["VehicleId"].ToInt32() > 0)
                {
                    ((SaleMst)this.bindingSource.Current).VehicleId = new int?(frmSelectionList.Result[0]["VehicleId"].ToInt32());
                    ((ListControl)this.cboVehicleId).SelectedValue = (object)frmSelectionList.Result[0]["VehicleId"].ToInt32();
                }
                if (frmSelectionList.Result[0]["DriverId"].ToInt32() > 0)
                {
                    ((SaleMst)this.bindingSource.Current).DriverId = new int?(frmSelectionList.Result[0]["DriverId"].ToInt32());
                    ((ListControl)this.cboDriverId).SelectedValue = (object)frmSelectionList.Result[0]["DriverId"].ToInt32();
                }
                // The party also becomes the delivery party. The next check replaces DAccId when
                // the challan has its own: AccId 12 with DAccId 0 gives both 12, while DAccId 30
                // gives DAccId 30.
                if (frmSelectionList.Result[0]["AccId"].ToInt32() > 0)
                {
                    ((SaleMst)this.bindingSource.Current).AccId = new int?(frmSelectionList.Result[0]["AccId"].ToInt32());
                    ((SaleMst)this.bindingSource.Current).DAccId = new int?(frmSelectionList.Result[0]["AccId"].ToInt32());
                }
                if (frmSelectionList.Result[0]["DAccId"].ToInt32() > 0)
                    ((SaleMst)this.bindingSource.Current).DAccId = new int?(frmSelectionList.Result[0]["DAccId"].ToInt32());
                if (frmSelectionList.Result[0]["BookId"].ToInt32() > 0)
                    ((SaleMst)this.bindingSource.Current).BookId = new int?(frmSelectionList.Result[0]["BookId"].ToInt32());
                // Refreshes the detail bindings after the deletions, before new rows are added.
                this.bindingSourceDet.CurrencyManager.Refresh();
                // num2 counts the added rows; it gives the 1-based SrNo and marks the first row.
                int num2 = 0;
                // strList holds the challan numbers already written into str2, so each number
                // appears once.
                List<string> strList = new List<string>();
                // The grid is disabled while rows are added and restored to its previous Enabled
                // state after the loop.
                bool enabled = ((Control)this.grdPurc).Enabled;
                ((Control)this.grdPurc).Enabled = false;
                foreach (DataRow row in (InternalDataCollectionBase)table.Rows)
                {
                    // AddNew makes the new SaleDet the current item, so the assignments below fill
                    // that row.
                    this.bindingSourceDet.AddNew();
                    // The invoice remark is taken from the challan of the first line, which is the
                    // lowest challan number.
                    if (num2 == 0)
                    {
                        ((SaleMst)this.bindingSource.Current).Remarks = row["Remarks"].Tostring().Trim();
                    }
                    ((SaleDet)this.bindingSourceDet.Current).SrNo = new int?(num2 + 1);
                    // Lookup ids are set only when positive, so a missing link stays null instead
                    // of 0.
                    if (row["ItemId"].ToInt32() > 0)
                        ((SaleDet)this.bindingSourceDet.Current).ItemId = new int?(row["ItemId"].ToInt32());
                    if (row["ScreenId"].ToInt32() > 0)
                        ((SaleDet)this.bindingSourceDet.Current).ScreenId = new int?(row["ScreenId"].ToInt32());
                    if (row["LotId"].ToInt32() > 0)
                        ((SaleDet)this.bindingSourceDet.Current).LotId = new int?(row["LotId"].ToInt32());
                    if (row["GradeId"].ToInt32() > 0)
                        ((SaleDet)this.bindingSourceDet.Current).GradeId = new int?(row["GradeId"].ToInt32());
                    ((SaleDet)this.bindingSourceDet.Current).Pcs = new double?(row["Pcs"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Cut = new double?(row["Cut"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Bale = new double?(row["Bale"].ToInt32());
                    ((SaleDet)this.bindingSourceDet.Current).Marka = row["Marka"].Tostring().Trim();
                    ((SaleDet)this.bindingSourceDet.Current).Fold = new double?(row["Fold"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Qty = new double?(row["Qty"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Weight = new double?(row["Weight"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).VatPer = new double?(row["VatPer"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).CessPer = new double?(row["CessPer"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Rate = new double?(row["Rate"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).RateApp = row["RateApp"].Tostring().Trim();
                    ((SaleDet)this.bindingSourceDet.Current).Amt = new double?(row["Amount"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Mrp = new double?(row["Mrp"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).DiscPer = new double?(row["DiscPer"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).DiscAmt = new double?(row["DiscAmt"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Disc1Per = new double?(row["Disc1Per"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Disc1Amt = new double?(row["Disc1Amt"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Disc2Per = new double?(row["Disc2Per"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Disc2Amt = new double?(row["Disc2Amt"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).VatPer = new double?(row["VatPer"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).VatAmt = new double?(row["VatAmt"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).CessPer = new double?(row["CessPer"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).CessAmt = new double?(row["CessAmt"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).SGstPer = new double?(row["SGstPer"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).SGstAmt = new double?(row["SGstAmt"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).CGstPer = new double?(row["CGstPer"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).CGstAmt = new double?(row["CGstAmt"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).IGstPer = new double?(row["IGstPer"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).IGstAmt = new double?(row["IGstAmt"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).GstGAmt = new double?(row["GstGAmt"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).ChlStr = row["ChlNo"].Tostring().Trim();
                    // The net amount is read from the grid's Amt cell of the current row, so it
                    // relies on the new row being current. The three discount amounts are
                    // subtracted and the result is rounded to 2 places: an Amt of 1000 with
                    // discounts 50, 20 and 0 gives 930.
                    double num3 = Math.Round(((DataGridView)this.grdPurc).CurrentRow.Cells[((DataGridViewColumn)this.colAmt).Name].Value.ToDouble() - (((SaleDet)this.bindingSourceDet.Current).DiscAmt.ToDouble() + ((SaleDet)this.bindingSourceDet.Current).Disc1Amt.ToDouble() + ((SaleDet)this.bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);
                    // With inclusive VAT, the tax is removed from the net amount before it is
                    // stored as VatGAmt. A net of zero or less is stored as it is.
                    if (this.lInclusiveVat && num3 > 0)
                    {
                        // The divisor is the rate sum over 100, so 5 percent VAT and 1
                        // percent cess give 1.06, and 930 becomes 877.36.
                        double d = (100.0 + ((DataGridView)this.grdPurc).CurrentRow.Cells[((DataGridViewColumn)this.ColVatPer).Name].Value.ToDouble() + ((DataGridView)this.grdPurc).CurrentRow.Cells[((DataGridViewColumn)this.ColCessPer).Name].Value.ToDouble()) / 100.0;
                        num3 = Math.Round(num3 / d, 2);
                    }
                    ((SaleDet)this.bindingSourceDet.Current).VatGAmt = new double?(num3);
                    ((SaleDet)this.bindingSourceDet.Current).GAmt = new double?(row["GAmt"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Remarks = row["GridRemarks"].Tostring().Trim();
                    // Builds a comma list of distinct challan numbers: lines from challans 5, 5
                    // and 8 give "5,8".
                    if (!BaseClass.FindInList(strList, row["ChlNo"].Tostring()))
                    {
                        if (str2.Tostring().Trim() != "")
                            str2 += ",";
                        strList.Add(row["ChlNo"].Tostring());
                        str2 += row["ChlNo"].Tostring();
                    }
                    // Each line keeps its challan line id. This link is what the queries above use
                    // to hide the line from other sales and to recognise it on a later edit.
                    if (row["SaleChlnDetId"].ToInt32() > 0)
                        ((SaleDet)this.bindingSourceDet.Current).SaleChlnDetId = new int?(row["SaleChlnDetId"].ToInt32());
                    ++num2;
                }
                ((Control)this.grdPurc).Enabled = enabled;
                // A list longer than 50 characters is cut to its first 48.
                if (str2.Trim().Length > 50)
                    str2 = str2.Substring(0, 48);
                ((SaleMst)this.bindingSource.Current).ChallanNo = str2;
                // Additional charges are filled from the challans only for a new sale; an edited
                // sale keeps its charge grid.
                if (this.nAddEditMode == (int)AddEditMode.Add)
                {
                    // Each charge row whose caption is set is matched against a challan master
                    // column named by the cell's Tag.
                    foreach (DataGridViewRow row1 in (IEnumerable)((DataGridView)this.grdAdLs).Rows)
                    {
                        string str5 = row1.Cells["ColCaption"].Value.Tostring().Trim();
                        using (DataTable table1 = new DataTable())
                        {
                            object obj = row1.Cells["ColCaption"].Value;
                            string str6 = obj.Tostring().Trim();
                            if (str5 != "")
                            {
                                // The Tag is the challan master column compared with the caption.
                                // Its first eight characters plus "Perc" and "Amt" name the rate
                                // and amount columns: "OthChrg1Name" gives OthChrg1Perc and
                                // OthChrg1Amt.
                                string str7 = row1.Cells["ColCaption"].Tag.Tostring().Trim();
                                string column1 = str7.Left(8) + "Perc";
                                string column2 = str7.Left(8) + "Amt";
                                // Takes the average rate and the summed amount over the chosen
                                // challans whose Tag column equals the caption.
                                BaseClass.FillTable(table1, "Select isnull(avg(" + column1 + "),0) Perc,isnull(sum(" + column2 + "),0) Amt From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst where isnull(SaleChlnMst.SaleChlnId,0) In (" + str1 + ") And isnull(SaleChlnMst." + str7 + ",'') = " + BaseClass.v2c(str5, "C"));
                                // An aggregate with no GROUP BY always returns one row, and isnull
                                // turns a no-match result into 0. So a charge absent from every
                                // chosen challan ends up with rate and amount 0.
                                if (table1.Rows.Count > 0)
                                {
                                    row1.Cells["ColPerc"].Value = (object)table1.Rows[0]["Perc"].ToDouble();
                                    row1.Cells["ColAmount"].Value = (object)table1.Rows[0]["Amt"].ToDouble();
                                }
                            }
                        }
                    }
                }
                // Recomputes values and footer totals only after all lines and charges are in
                // place.
                this.UpdateValues();
                this.CallFooterTotal();
                // The challan line table is not in a using block, so it is disposed here; the
                // no-selection path never creates it.
                table.Dispose();
            }
            ((Control)this.cboHasteId).Focus();
            // Reaching this line means the guard passed, so the result is true whether or not any
            // challan was chosen.
            return flag;
        }
    }
}
