/*
 * Turns one or more sale challans into the lines of the sale invoice being edited on this form.
 * ListFromChallan builds a filter of challan detail ids that are still free or already tied to
 * this sale, and shows the matching challans in a selection dialog. It then clears the invoice
 * grid and copies header fields from the first chosen challan. Each free challan line becomes a
 * new SaleDet row, and in Add mode the additional-charge grid is filled from the challan headers.
 * The method reads and writes the shared bindingSource and bindingSourceDet, so the master record
 * must be current before it runs.
 */
namespace Transaction
{
    using Liabrary;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Transaction.Models.SaleMst;

    public partial class frmSaleRetailerOrdMst : frmNavigation
    {
        /// <summary>
        /// Returns false without doing anything while the Save or Cancel button is checked;
        /// otherwise it returns true, whether or not the user picks any challan.
        /// </summary>
        private bool ListFromChallan()
        {
            if (((ToolStripButton)base.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)base.bindingNavigator.Items["btnCancel"]).Checked)
            {
                bool flag1 = false;
                return flag1;
            }
            // KeyStr always starts with 0, so the IN list below stays valid when nothing is linked
            // yet, and unlinked challan lines (SaleChlnDetId 0 after isnull) always match.
            string KeyStr = "0,";
            // In Edit mode the challan lines already used by this sale are added to the list. If
            // the sale holds lines from challan details 15 and 22, KeyStr becomes "0,15,22,".
            if (this.nAddEditMode == (int)AddEditMode.Edit && this.bindingSource.Current != null)
            {
                using (DataTable dt = new DataTable())
                {
                    string sc = "Select isnull(SaleDet.SaleChlnDetId,0) SaleChlnDetId from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) = " + Extension.ToInt32(((SaleMst)this.bindingSource.Current).SaleId) + " group by isnull(SaleDet.SaleChlnDetId,0)";
                    BaseClass.FillTable(dt, sc);
                    foreach (DataRow dr in dt.Rows)
                        KeyStr = KeyStr + Extension.ToInt32(dr["SaleChlnDetId"]) + ",";
                }
            }
            // Drops the trailing comma: "0," becomes "0" in Add mode, and "0,15,22," becomes
            // "0,15,22".
            KeyStr = KeyStr.Substring(0, KeyStr.Length - 1);
            bool flag = true;
            // Lists one row per challan header, dated on or before the invoice date and in the
            // selected book. The IN filter on the joined SaleDet id keeps only challan lines not
            // used by any sale, or used by this sale. ColChk is 1 when at least one remaining line
            // of the challan is already tied to this sale. Header ids such as AccId, AgentId and
            // TransportId are returned so the first selection can fill the invoice header.
            string sqlstr = "Select case when  sum( case when isnull(SaleDet.SaleChlnDetId,0) > 0 then 1 else 0 end ) > 0 then 1 else 0 end ColChk, isnull(SaleChlnMst.ChlNo,0) ChlNo,convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDate,isnull(AccMst.AccName,'') AccName, isnull(SaleChlnMst.eBillNo,'') eBillNo, convert(varchar(10),SaleChlnMst.eBillDt,3) eBillDt,  isnull(sum(SaleChlnDet.Pcs),0) Pcs,isnull(sum(SaleChlnDet.Qty),0) Qty, isnull(sum(SaleChlnDet.Weight),0) Weight, isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId, isnull(SaleChlnMst.AccId,0) AccId,isnull(SaleChlnMst.DAccId,0) DAccId, isnull(SaleChlnMst.AgentId,0) AgentId,  isnull(SaleChlnMst.TransportId,0) TransportId, isnull(SaleChlnMst.StationId,0) StationId, isnull(SaleChlnMst.BookId,0) BookId,  isnull(SaleChlnMst.VehicleId,0) VehicleId,isnull(SaleChlnMst.DriverId,0) DriverId, isnull(SalechlnMst.HasteId,0) HasteId,isnull(SaleChlnMst.OrdNo,'') OrdNo, isnull(SaleChlnMst.LrNo,'') LrNo,SaleChlnMst.LrDt From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId where convert(date,SaleChlnMst.ChlDt,106) <= " + BaseClass.v2c(Extension.Tostring(this.txtInvDt.Text), "D") + " And isnull(SaleDet.SaleChlnDetId,0) In ( " + KeyStr + ") And isnull(SaleChlnMst.BookId,0) = " + Extension.ToInt32(this.cboBookId.SelectedValue) + " group by isnull(SaleChlnMst.SaleChlnId,0),isnull(SaleChlnMst.ChlNo,0),convert(varchar(10),SaleChlnMst.ChlDt,3),isnull(AccMst.AccName,''),  isnull(SaleChlnMst.eBillNo,''), convert(varchar(10),SaleChlnMst.eBillDt,3),  isnull(SaleChlnMst.AccId,0),isnull(SaleChlnMst.DAccId,0), isnull(SaleChlnMst.AgentId,0), isnull(SaleChlnMst.TransportId,0),  isnull(SaleChlnMst.StationId,0), isnull(SaleChlnMst.BookId,0), isnull(SaleChlnMst.VehicleId,0),isnull(SaleChlnMst.DriverId,0), isnull(SalechlnMst.HasteId,0),isnull(SaleChlnMst.OrdNo,''),isnull(SaleChlnMst.LrNo,''),SaleChlnMst.LrDt ";
            // The dialog runs the query itself; after ShowDialog its Result holds the DataRowView
            // rows the user selected.
            frmSelectionList frmSelectionList = new frmSelectionList(sqlstr, this.Name, this.Code, ((Control)this.cboFromOrdChl).Name + "Chl", (ZalverioMultiCombo)null, '\0', new Point(), (ComboBox)null, (DataTable)null, (BindingSource)null, "", (DataGridViewComboBoxCell)null, true);
            ((Form)frmSelectionList).ShowDialog();
            // Nothing changes on the form if the dialog is closed with no selection.
            if (frmSelectionList.Result != null && frmSelectionList.Result.Count > 0)
            {
                // str1 collects the chosen SaleChlnId values as a comma list; str2 collects the
                // distinct challan numbers for the invoice's ChallanNo field.
                string str1 = "";
                string str2 = "";
                foreach (DataRowView dataRowView in frmSelectionList.Result)
                    str1 = str1 + Extension.ToInt32(dataRowView["SaleChlnId"]) + ",";
                if (str1.Trim() != "")
                    str1 = str1.Substring(0, str1.Length - 1);
                DataTable dt = new DataTable();
                // Fetches every line of the chosen challans, ordered by challan number and then
                // line SrNo. The NOT EXISTS clause drops lines already used by a different sale
                // (SaleId not equal to @p0), while lines of this sale remain, so they can be
                // reloaded.
                string sc = "Select isnull(SaleChlnMst.ChlNo,0) ChlNo,convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDate,isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.Mrp,0) Mrp,isnull(SaleChlnDet.Pcs,0) Pcs, isnull(SaleChlnDet.Cut,0) Cut,isnull(SaleChlnDet.Qty,0) Qty,  isnull(SaleChlnDet.Weight,0) Weight,isnull(SaleChlnDet.Marka,'') Marka,isnull(SaleChlnDet.Fold,0) Fold, isnull(SaleChlnDet.DiscPer,0) DiscPer,isnull(SaleChlnDet.DiscAmt,0) DiscAmt,isnull(SaleChlnDet.Disc1Per,0) Disc1Per, isnull(SaleChlnDet.Disc1Amt,0) Disc1Amt,isnull(SaleChlnDet.Disc2Per,0) Disc2Per,isnull(SaleChlnDet.Disc2Amt,0) Disc2Amt, isnull(SaleChlnDet.VatPer,0) VatPer,isnull(SaleChlnDet.VatAmt,0) VatAmt,isnull(SaleChlnDet.CessPer,0) CessPer, isnull(SaleChlnDet.SGstPer,0) SGstPer,isnull(SaleChlnDet.SGstAmt,0) SGstAmt, isnull(SaleChlnDet.CGstPer,0) CGstPer,isnull(SaleChlnDet.CGstAmt,0) CGstAmt, isnull(SaleChlnDet.IGstPer,0) IGstPer,isnull(SaleChlnDet.IGstAmt,0) IGstAmt, isnull(SaleChlnDet.GstGAmt,0) GstGAmt, isnull(SaleChlnDet.CessAmt,0) CessAmt,isnull(SaleChlnDet.ScreenId,0) ScreenId, isnull(SaleChlnDet.Bale,0) Bale, isnull(SaleChlnDet.Rate,0) Rate, isnull(SaleChlnMst.Remark,'') Remarks, isnull(SaleChlnDet.Remarks,'') GridRemarks, isnull(SaleChlnDet.RateApp,'') RateApp,isnull(SaleChlnDet.Amount,0) Amount,isnull(SaleChlnDet.GAmt,0) GAmt,isnull(SaleChlnDet.ItemId,0) ItemId, isnull(SaleChlnDet.LotId,0) LotId,isnull(SaleChlnDet.GradeId,0) GradeId, isnull(SalechlnMst.HasteId,0) HasteId,isnull(SaleChlnMst.LrNo,'') LrNo, SaleChlnMst.LrDt, isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId,isnull(SaleChlnMst.DAccId,0) DAccId From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId where isnull(SaleChlnMst.SaleChlnId,0) in (" + str1 + ") And not exists (Select 1 from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId And isnull(SaleDet.SaleId,0) <> @p0) order by isnull(SaleChlnMst.ChlNo,0),isnull(SaleChlnDet.SrNo,0)";
                // @p0 takes the current sale's SaleId.
                BaseClass.FillTableParam(dt, sc, Extension.ToInt32(((SaleMst)this.bindingSource.Current).SaleId));
                ((DataGridView)this.grdPurc).AllowUserToAddRows = false;
                ((DataGridViewBand)this.colItemId).ReadOnly = true;
                // Deletes all existing invoice lines, from the last row back to the first so the
                // remaining indices stay valid. Turning off AllowUserToAddRows first keeps the
                // grid's new-row placeholder out of Rows.Count.
                for (int index = ((DataGridView)this.grdPurc).Rows.Count; index >= 1; index += -1)
                {
                    ((DataGridView)this.grdPurc).CurrentCell = ((DataGridView)this.grdPurc)[0, index - 1];
                    // Setting CurrentCell moves bindingSourceDet.Current to the same row, so the
                    // service deletes that line before the binding source removes it.
                    this.SalemstService.DeleteSaleDet((SaleDet)this.bindingSourceDet.Current);
                    this.bindingSourceDet.RemoveCurrent();
                }
                // Header fields are copied only from the first selected challan, and only when
                // that challan holds a positive id or a non-blank text. Otherwise the invoice
                // keeps its current value.
                if (Extension.ToInt32(frmSelectionList.Result[0]["StationId"]) > 0)
                    ((SaleMst)this.bindingSource.Current).StationId = new int?(Extension.ToInt32(frmSelectionList.Result[0]["StationId"]));
                if (Extension.ToInt32(frmSelectionList.Result[0]["TransportId"]) > 0)
                    ((SaleMst)this.bindingSource.Current).TransportId = new int?(Extension.ToInt32(frmSelectionList.Result[0]["TransportId"]));
                // Dates in year 2000 or earlier are not copied, so an empty challan LR date leaves
                // the invoice value unchanged.
                if (Extension.ToDateTime(frmSelectionList.Result[0]["LrDt"]).Year > 2000)
                    ((SaleMst)this.bindingSource.Current).LrDt = new DateTime?(Extension.ToDateTime(frmSelectionList.Result[0]["LrDt"]));
                if (Extension.Tostring(frmSelectionList.Result[0]["LrNo"]).Trim() != "")
                    ((SaleMst)this.bindingSource.Current).LrNo = Extension.Tostring(frmSelectionList.Result[0]["LrNo"]).Trim();
                if (Extension.ToInt32(frmSelectionList.Result[0]["AgentId"]) > 0)
                    ((SaleMst)this.bindingSource.Current).AgentId = new int?(Extension.ToInt32(frmSelectionList.Result[0]["AgentId"]));
                if (Extension.ToInt32(frmSelectionList.Result[0]["HasteId"]) > 0)
                    ((SaleMst)this.bindingSource.Current).HasteId = new int?(Extension.ToInt32(frmSelectionList.Result[0]["HasteId"]));
                if (Extension.Tostring(frmSelectionList.Result[0]["OrdNo"]).Trim() != "")
                    ((SaleMst)this.bindingSource.Current).OrderNo = Extension.Tostring(frmSelectionList.Result[0]["OrdNo"]).Trim();
                if (Extension.Tostring(frmSelectionList.Result[0]["eBillNo"]).Trim() != "")
                    ((SaleMst)this.bindingSource.Current).eBillNo = Extension.Tostring(frmSelectionList.Result[0]["eBillNo"]).Trim();
                // The e-bill date follows the same year-2000 guard as the LR date.
                if (Extension.ToDateTime(frmSelectionList.Result[0]["eBillDt"]).Year > 2000)
                    ((SaleMst)this.bindingSource.Current).eBillDt = new DateTime?(Extension.ToDateTime(frmSelectionList.Result[0]["eBillDt"]));
                // Vehicle and driver are also pushed to their combo boxes, as well as to the bound
                // SaleMst.
                if (Extension.ToInt32(frmSelectionList.Result[0]["VehicleId"]) > 0)
                {
                    ((SaleMst)this.bindingSource.Current).VehicleId = new int?(Extension.ToInt32(frmSelectionList.Result[0]["VehicleId"]));
                    ((ListControl)this.cboVehicleId).SelectedValue = (object)Extension.ToInt32(frmSelectionList.Result[0]["VehicleId"]);
                }
                if (Extension.ToInt32(frmSelectionList.Result[0]["DriverId"]) > 0)
                {
                    ((SaleMst)this.bindingSource.Current).DriverId = new int?(Extension.ToInt32(frmSelectionList.Result[0]["DriverId"]));
                    ((ListControl)this.cboDriverId).SelectedValue = (object)Extension.ToInt32(frmSelectionList.Result[0]["DriverId"]);
                }
                // AccId is written to both AccId and DAccId; the next check then replaces DAccId
                // when the challan has its own. Swapping the two blocks would let AccId overwrite
                // the challan's DAccId.
                if (Extension.ToInt32(frmSelectionList.Result[0]["AccId"]) > 0)
                {
                    ((SaleMst)this.bindingSource.Current).AccId = new int?(Extension.ToInt32(frmSelectionList.Result[0]["AccId"]));
                    ((SaleMst)this.bindingSource.Current).DAccId = new int?(Extension.ToInt32(frmSelectionList.Result[0]["AccId"]));
                }
                if (Extension.ToInt32(frmSelectionList.Result[0]["DAccId"]) > 0)
                    ((SaleMst)this.bindingSource.Current).DAccId = new int?(Extension.ToInt32(frmSelectionList.Result[0]["DAccId"]));
                if (Extension.ToInt32(frmSelectionList.Result[0]["BookId"]) > 0)
                    ((SaleMst)this.bindingSource.Current).BookId = new int?(Extension.ToInt32(frmSelectionList.Result[0]["BookId"]));
                // Refreshes the detail list after the deletions above, before new lines are added.
                this.bindingSourceDet.CurrencyManager.Refresh();
                int num = 0;
                List<string> stringList = new List<string>();
                // The grid is disabled while rows are added, and its earlier Enabled state is
                // restored after the loop.
                bool enabled = ((Control)this.grdPurc).Enabled;
                ((Control)this.grdPurc).Enabled = false;
                // Each challan line becomes a new SaleDet. num counts the rows added so far and
                // supplies SrNo 1, 2, 3 and so on.
                foreach (DataRow row in dt.Rows)
                {
                    // AddNew makes the new SaleDet the current item, so every assignment below
                    // writes to it.
                    this.bindingSourceDet.AddNew();
                    // The invoice remark comes from the header remark of the first challan line
                    // returned, which is the lowest challan number.
                    if (num == 0)
                        ((SaleMst)this.bindingSource.Current).Remarks = Extension.Tostring(row["Remarks"]).Trim();
                    ((SaleDet)this.bindingSourceDet.Current).SrNo = new int?(num + 1);
                    // Ids are set only when positive, so zero ids from the challan leave the new
                    // line's ids unset.
                    if (Extension.ToInt32(row["ItemId"]) > 0)
                        ((SaleDet)this.bindingSourceDet.Current).ItemId = new int?(Extension.ToInt32(row["ItemId"]));
                    if (Extension.ToInt32(row["ScreenId"]) > 0)
                        ((SaleDet)this.bindingSourceDet.Current).ScreenId = new int?(Extension.ToInt32(row["ScreenId"]));
                    if (Extension.ToInt32(row["LotId"]) > 0)
                        ((SaleDet)this.bindingSourceDet.Current).LotId = new int?(Extension.ToInt32(row["LotId"]));
                    if (Extension.ToInt32(row["GradeId"]) > 0)
                        ((SaleDet)this.bindingSourceDet.Current).GradeId = new int?(Extension.ToInt32(row["GradeId"]));
                    ((SaleDet)this.bindingSourceDet.Current).Pcs = new double?(Extension.ToDouble(row["Pcs"]));
                    ((SaleDet)this.bindingSourceDet.Current).Cut = new double?(Extension.ToDouble(row["Cut"]));
                    ((SaleDet)this.bindingSourceDet.Current).Bale = new double?(Extension.ToInt32(row["Bale"]));
                    ((SaleDet)this.bindingSourceDet.Current).Marka = Extension.Tostring(row["Marka"]).Trim();
                    ((SaleDet)this.bindingSourceDet.Current).Fold = new double?(Extension.ToDouble(row["Fold"]));
                    ((SaleDet)this.bindingSourceDet.Current).Qty = new double?(Extension.ToDouble(row["Qty"]));
                    ((SaleDet)this.bindingSourceDet.Current).Weight = new double?(Extension.ToDouble(row["Weight"]));
                    ((SaleDet)this.bindingSourceDet.Current).VatPer = new double?(Extension.ToDouble(row["VatPer"]));
                    ((SaleDet)this.bindingSourceDet.Current).CessPer = new double?(Extension.ToDouble(row["CessPer"]));
                    ((SaleDet)this.bindingSourceDet.Current).Rate = new double?(Extension.ToDouble(row["Rate"]));
                    ((SaleDet)this.bindingSourceDet.Current).RateApp = Extension.Tostring(row["RateApp"]).Trim();
                    ((SaleDet)this.bindingSourceDet.Current).Amt = new double?(Extension.ToDouble(row["Amount"]));
                    ((SaleDet)this.bindingSourceDet.Current).Mrp = new double?(Extension.ToDouble(row["Mrp"]));
                    ((SaleDet)this.bindingSourceDet.Current).DiscPer = new double?(Extension.ToDouble(row["DiscPer"]));
                    ((SaleDet)this.bindingSourceDet.Current).DiscAmt = new double?(Extension.ToDouble(row["DiscAmt"]));
                    ((SaleDet)this.bindingSourceDet.Current).Disc1Per = new double?(Extension.ToDouble(row["Disc1Per"]));
                    ((SaleDet)this.bindingSourceDet.Current).Disc1Amt = new double?(Extension.ToDouble(row["Disc1Amt"]));
                    ((SaleDet)this.bindingSourceDet.Current).Disc2Per = new double?(Extension.ToDouble(row["Disc2Per"]));
                    ((SaleDet)this.bindingSourceDet.Current).Disc2Amt = new double?(Extension.ToDouble(row["Disc2Amt"]));
                    ((SaleDet)this.bindingSourceDet.Current).VatPer = new double?(Extension.ToDouble(row["VatPer"]));
                    ((SaleDet)this.bindingSourceDet.Current).VatAmt = new double?(Extension.ToDouble(row["VatAmt"]));
                    ((SaleDet)this.bindingSourceDet.Current).CessPer = new double?(Extension.ToDouble(row["CessPer"]));
                    ((SaleDet)this.bindingSourceDet.Current).CessAmt = new double?(Extension.ToDouble(row["CessAmt"]));
                    ((SaleDet)this.bindingSourceDet.Current).SGstPer = new double?(Extension.ToDouble(row["SGstPer"]));
                    ((SaleDet)this.bindingSourceDet.Current).SGstAmt = new double?(Extension.ToDouble(row["SGstAmt"]));
                    ((SaleDet)this.bindingSourceDet.Current).CGstPer = new double?(Extension.ToDouble(row["CGstPer"]));
                    ((SaleDet)this.bindingSourceDet.Current).CGstAmt = new double?(Extension.ToDouble(row["CGstAmt"]));
                    ((SaleDet)this.bindingSourceDet.Current).IGstPer = new double?(Extension.ToDouble(row["IGstPer"]));
                    ((SaleDet)this.bindingSourceDet.Current).IGstAmt = new double?(Extension.ToDouble(row["IGstAmt"]));
                    ((SaleDet)this.bindingSourceDet.Current).GstGAmt = new double?(Extension.ToDouble(row["GstGAmt"]));
                    ((SaleDet)this.bindingSourceDet.Current).ChlStr = Extension.Tostring(row["ChlNo"]).Trim();
                    // Reads the line amount back through the grid's current row, which is the row
                    // just added and bound to Amt.
                    double num1 = Extension.ToDouble(((DataGridView)this.grdPurc).CurrentRow.Cells[((DataGridViewColumn)this.colAmt).Name].Value);
                    // Taxable value is the amount less the three discount amounts, rounded to 2
                    // places. Amount 1200 with discounts 20, 0 and 0 gives 1180.
                    double num2 = Math.Round(num1 - (Extension.ToDouble((object)((SaleDet)this.bindingSourceDet.Current).DiscAmt) + Extension.ToDouble((object)((SaleDet)this.bindingSourceDet.Current).Disc1Amt) + Extension.ToDouble((object)((SaleDet)this.bindingSourceDet.Current).Disc2Amt)), 2);
                    // For VAT-inclusive pricing, a positive value is divided by (100 + VatPer +
                    // CessPer) / 100. With VAT 18 and cess 0, 1180 / 1.18 gives 1000.00. Zero or
                    // negative values are kept as they are.
                    if (this.lInclusiveVat && num2 > 0.0)
                    {
                        double num3 = (100.0 + Extension.ToDouble(((DataGridView)this.grdPurc).CurrentRow.Cells[((DataGridViewColumn)this.ColVatPer).Name].Value) + Extension.ToDouble(((DataGridView)this.grdPurc).CurrentRow.Cells[((DataGridViewColumn)this.ColCessPer).Name].Value)) / 100.0;
                        num2 = Math.Round(num2 / num3, 2);
                    }
                    ((SaleDet)this.bindingSourceDet.Current).VatGAmt = new double?(num2);
                    ((SaleDet)this.bindingSourceDet.Current).GAmt = new double?(Extension.ToDouble(row["GAmt"]));
                    ((SaleDet)this.bindingSourceDet.Current).Remarks = Extension.Tostring(row["GridRemarks"]).Trim();
                    if (!BaseClass.FindInList(stringList, Extension.Tostring(row["ChlNo"])))
                    {
                        if (Extension.Tostring((object)str2).Trim() != "")
                            str2 = str2 + ",";
                        stringList.Add(Extension.Tostring(row["ChlNo"]));
                        str2 = str2 + Extension.Tostring(row["ChlNo"]);
                    }
                    // Links the invoice line to its challan line; later runs of this method use
                    // that link to keep the challan line out of other sales.
                    if (Extension.ToInt32(row["SaleChlnDetId"]) > 0)
                        ((SaleDet)this.bindingSourceDet.Current).SaleChlnDetId = new int?(Extension.ToInt32(row["SaleChlnDetId"]));
                    ++num;
                }
                ((Control)this.grdPurc).Enabled = enabled;
                // A challan number list longer than 50 characters is cut to its first 48
                // characters, which can end mid-number. Twelve four-digit numbers give 59
                // characters and are cut.
                if (str2.Trim().Length > 50)
                    str2 = str2.Substring(0, 48);
                ((SaleMst)this.bindingSource.Current).ChallanNo = str2;
                // The additional-charge grid is filled from the challans only for a new invoice;
                // in Edit mode its existing values are kept.
                if (this.nAddEditMode == (int)AddEditMode.Add)
                {
                    foreach (DataGridViewRow dataGridViewRow in (IEnumerable)((DataGridView)this.grdAdLs).Rows)
                    {
                        // Rows with a blank caption are skipped.
                        string str3 = Extension.Tostring(dataGridViewRow.Cells["ColCaption"].Value).Trim();
                        using (DataTable dt1 = new DataTable())
                        {
                            if (!(str3 == ""))
                            {
                                // The cell Tag names a SaleChlnMst column. Its first 8 characters
                                // plus "Perc" and "Amt" name the percent and amount columns read
                                // from the challans.
                                string str4 = Extension.Tostring(dataGridViewRow.Cells["ColCaption"].Tag).Trim();
                                string str5 = Extension.Left(str4, 8) + "Perc";
                                string str6 = Extension.Left(str4, 8) + "Amt";
                                // Averages the percent and sums the amount over the chosen
                                // challans whose named column equals the caption. With two such
                                // challans at 2% and 4% holding 100 and 150, Perc is 3 and Amt is
                                // 250.
                                string sc1 = "Select isnull(avg(" + str5 + "),0) Perc,isnull(sum(" + str6 + "),0) Amt From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst where isnull(SaleChlnMst.SaleChlnId,0) In (" + str1 + ") And isnull(SaleChlnMst." + str4 + ",'') = " + BaseClass.v2c(str3, "C");
                                BaseClass.FillTable(dt1, sc1);
                                // When no challan matches, the aggregate still returns one row
                                // with 0 from isnull, so the cells are set to zero.
                                if (dt1.Rows.Count > 0)
                                {
                                    dataGridViewRow.Cells["ColPerc"].Value = (object)Extension.ToDouble(dt1.Rows[0]["Perc"]);
                                    dataGridViewRow.Cells["ColAmount"].Value = (object)Extension.ToDouble(dt1.Rows[0]["Amt"]);
                                }
                            }
                        }
                    }
                }
                // After all lines and charges are in place, UpdateValues and then CallFooterTotal
                // are called.
                this.UpdateValues();
                this.CallFooterTotal();
                dt.Dispose();
            }
            ((Control)this.cboHasteId).Focus();
            // flag is never changed after being set to true, so every path past the early return
            // reports true.
            bool flag2 = flag;
            return flag2;
        }
    }
}
