/*
 * Lets the user pick sale challans for the current book and copies their detail lines and header
 * values into the sale invoice being edited. ListFromChallanApproval builds a grouped challan
 * query and shows it in frmSelectionList. It then reloads the chosen challans' lines and replaces
 * every existing grid line with them. The invoice in bindingSource, its lines in bindingSourceDet
 * and the grdPurc grid must stay aligned, because values are read back through the grid's current
 * row. In Add mode the grdAdLs rows are also filled from the challan masters, and UpdateValues and
 * CallFooterTotal run last.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmPackingSaleMst : frmNavigation
    {

        #region Events

        #region "FromChallanApproval"
        /// <summary>
        /// Returns false without doing anything when the Save or Cancel navigator button is
        /// checked. Otherwise it returns true, whether or not the user picked any challans.
        /// </summary>
        private bool ListFromChallanApproval()
        {
            // The non-short-circuit | evaluates both button states, so the guard fires if either
            // one is checked.
            if ((((ToolStripButton)base.bindingNavigator.Items["btnSave"]).Checked | ((ToolStripButton)base.bindingNavigator.Items["btnCancel"]).Checked) != false)
            {
                return false;
            }

            // Holds the comma-separated SaleChlnDetId list for the IN filter. It starts with 0 so
            // that unbilled challan lines, whose left-joined SaleDet id becomes 0 through isnull,
            // always qualify.
            string xSaleChlnId2 = "0,";
            string xadds = "";
            bool ret = true;
            string wSearch = "";
            // Only an existing invoice in Edit mode adds its own challan line ids. This keeps
            // lines already billed on it selectable alongside unbilled ones.
            if ((this.nAddEditMode == (int)AddEditMode.Edit && this.bindingSource.Current != null))
            {
                using (var dt = new DataTable())
                {
                    // Groups by SaleChlnDetId so each linked challan line id is listed once. For
                    // example, ids 12 and 15 make the list "0,12,15,".
                    xadds = "Select isnull(SaleDet.SaleChlnDetId,0) SaleChlnDetId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) = " + ((SaleMst)this.bindingSource.Current).SaleId.ToInt32() + " group by isnull(SaleDet.SaleChlnDetId,0)";
                    BaseClass.FillTable(dt, xadds);
                    foreach (DataRow dr in dt.Rows)
                    {
                        xSaleChlnId2 = xSaleChlnId2 + dr["SaleChlnDetId"].ToInt32().ToString() + ",";
                    }
                }
            }
            // Drops the trailing comma. The string always ends with one because it starts as "0,",
            // so in Add mode it becomes just "0".
            xSaleChlnId2 = xSaleChlnId2.Substring(0, xSaleChlnId2.Length - 1);
            // ColChk is 1 when any grouped line of the challan is linked to a SaleDet row. Under
            // the IN filter this can only be a line already on this invoice.
            xadds = "Select case when  sum( case when isnull(SaleDet.SaleChlnDetId,0) > 0 then 1 else 0 end ) > 0 then 1 else 0 end ColChk, isnull(SaleChlnMst.ChlNo,0) ChlNo,convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDate,isnull(AccMst.AccName,'') AccName, isnull(SaleChlnMst.eBillNo,'') eBillNo, convert(varchar(10),SaleChlnMst.eBillDt,3) eBillDt, ";
            xadds += " isnull(sum(SaleChlnDet.Pcs),0) Pcs,";
            xadds += "isnull(sum(SaleChlnDet.Qty),0) Qty, ";
            xadds += "isnull(sum(SaleChlnDet.Weight),0) Weight,";

            xadds += "isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId,isnull(SaleChlnMst.AccId,0) AccId,isnull(SaleChlnMst.DAccId,0) DAccId,isnull(SaleChlnMst.AgentId,0) AgentId, ";
            xadds += "isnull(SaleChlnMst.TransportId,0) TransportId,isnull(SaleChlnMst.StationId,0) StationId,isnull(SaleChlnMst.BookId,0) BookId, ";
            xadds += "isnull(SaleChlnMst.VehicleId,0) VehicleId,isnull(SaleChlnMst.DriverId,0) DriverId,";
            xadds += "isnull(SalechlnMst.HasteId,0) HasteId,isnull(SaleChlnMst.OrdNo,'') OrdNo, isnull(SaleChlnMst.LrNo,'') LrNo,SaleChlnMst.LrDt ";
            wSearch = "";
            // When IsApprove is "Y" or "N", challans are limited by approval date; any other value
            // limits them by challan date. Either way the date must not be later than the invoice
            // date, formatted through BaseClass.v2c with "D".
            if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
            {
                wSearch += " And convert(date,SaleChlnMst.ApprovalDt,106) <= " + BaseClass.v2c(txtInvDt.Text.Tostring(), "D");
            }
            else
            {
                wSearch += " And convert(date,SaleChlnMst.ChlDt,106) <= " + BaseClass.v2c(txtInvDt.Text.Tostring(), "D");
            }

            xadds += "From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnDet ";
            xadds += "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId ";
            xadds += "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId ";
            xadds += "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId ";
            xadds += "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId ";
            xadds += "where 1 = 1" + wSearch + "";
            // Keeps only challan lines that are unbilled or already on this invoice, so lines
            // billed on other invoices never show in the list.
            xadds += " And isnull(SaleDet.SaleChlnDetId,0) In ( " + xSaleChlnId2 + ") ";
            // Restricts the list to challans of the book selected in cboBookId.
            xadds += " And isnull(SaleChlnMst.BookId,0) = " + this.cboBookId.SelectedValue.ToInt32() + "";
            // The GROUP BY matches every non-aggregated select column, giving one row per challan
            // with summed Pcs, Qty and Weight.
            xadds += " group by isnull(SaleChlnMst.SaleChlnId,0),isnull(SaleChlnMst.ChlNo,0),convert(varchar(10),SaleChlnMst.ChlDt,3),isnull(AccMst.AccName,'')," +
                " isnull(SaleChlnMst.eBillNo,''), convert(varchar(10),SaleChlnMst.eBillDt,3), " +
                " isnull(SaleChlnMst.AccId,0),isnull(SaleChlnMst.DAccId,0), isnull(SaleChlnMst.AgentId,0), " +
                "isnull(SaleChlnMst.TransportId,0),isnull(SaleChlnMst.StationId,0), isnull(SaleChlnMst.BookId,0), " +
                "isnull(SaleChlnMst.VehicleId,0),isnull(SaleChlnMst.DriverId,0), isnull(SalechlnMst.HasteId,0)," +
                "isnull(SaleChlnMst.OrdNo,''),isnull(SaleChlnMst.LrNo,''),SaleChlnMst.LrDt ";

            // The selection form gets the query plus the form name, Code and a key built from
            // cboFromOrdChl's name. ShowDialog below blocks until the user closes it.
            frmSelectionList objF = new frmSelectionList(xadds, this.Name, Code, cboFromOrdChl.Name + "Chl", (ZalverioMultiCombo)null, '\0', new Point(), (ComboBox)null, (DataTable)null, (BindingSource)null, "", (DataGridViewComboBoxCell)null, true);
            objF.ShowDialog();

            // A null or empty Result leaves the invoice untouched. The form is still disposed,
            // focus still moves and the method still returns true.
            if (objF.Result != null && objF.Result.Count > 0)
            {
                // xSaleChlnId3 collects the chosen SaleChlnId values. Challan collects their
                // distinct challan numbers for the invoice header.
                string xSaleChlnId3 = "";
                string Challan = "";
                foreach (DataRowView dr in objF.Result)
                {
                    xSaleChlnId3 = xSaleChlnId3 + dr["SaleChlnId"].ToInt32().ToString() + ",";
                }
                // Guards the trim of the trailing comma. With at least one selected row the string
                // is never empty here.
                if (xSaleChlnId3.Trim() != "")
                {
                    xSaleChlnId3 = xSaleChlnId3.Substring(0, xSaleChlnId3.Length - 1);
                }
                DataTable dt = new DataTable();
                // Brings back the detail lines of the chosen challans that are not already billed
                // on another invoice, ordered by challan number and then by line SrNo, so the new
                // invoice lines keep the challan order.
                string xAdds = "Select isnull(SaleChlnMst.ChlNo,0) ChlNo,convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDate,isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.Mrp,0) Mrp,isnull(SaleChlnDet.Pcs,0) Pcs, " +
                                "isnull(SaleChlnDet.Cut,0) Cut,isnull(SaleChlnDet.Qty,0) Qty, " +
                                "isnull(SaleChlnDet.Weight,0) Weight,isnull(SaleChlnDet.Marka,'') Marka,isnull(SaleChlnDet.Fold,0) Fold, " +
                                "isnull(SaleChlnDet.DiscPer,0) DiscPer,isnull(SaleChlnDet.DiscAmt,0) DiscAmt,isnull(SaleChlnDet.Disc1Per,0) Disc1Per, " +
                                "isnull(SaleChlnDet.Disc1Amt,0) Disc1Amt,isnull(SaleChlnDet.Disc2Per,0) Disc2Per,isnull(SaleChlnDet.Disc2Amt,0) Disc2Amt, " +
                                "isnull(SaleChlnDet.VatPer,0) VatPer,isnull(SaleChlnDet.VatAmt,0) VatAmt,isnull(SaleChlnDet.CessPer,0) CessPer, " +
                                "isnull(SaleChlnDet.SGstPer,0) SGstPer,isnull(SaleChlnDet.SGstAmt,0) SGstAmt," +
                                "isnull(SaleChlnDet.CGstPer,0) CGstPer,isnull(SaleChlnDet.CGstAmt,0) CGstAmt," +
                                "isnull(SaleChlnDet.IGstPer,0) IGstPer,isnull(SaleChlnDet.IGstAmt,0) IGstAmt," +
                                "isnull(SaleChlnDet.GstGAmt,0) GstGAmt," +
                                "isnull(SaleChlnDet.CessAmt,0) CessAmt,isnull(SaleChlnDet.ScreenId,0) ScreenId, " +
                                "isnull(SaleChlnDet.Bale,0) Bale, " +
                                "isnull(SaleChlnDet.Rate,0) Rate," +
                                "isnull(SaleChlnMst.Remark,'') Remarks," +
                                "isnull(SaleChlnDet.Remarks,'') GridRemarks," +
                                "isnull(SaleChlnDet.RateApp,'') RateApp," +
                                "isnull(SaleChlnDet.Amount,0) Amount,isnull(SaleChlnDet.GAmt,0) GAmt,isnull(SaleChlnDet.ItemId,0) ItemId," +
                                "isnull(SaleChlnDet.LotId,0) LotId,isnull(SaleChlnDet.GradeId,0) GradeId," +
                                "isnull(SalechlnMst.HasteId,0) HasteId,isnull(SaleChlnMst.LrNo,'') LrNo,SaleChlnMst.LrDt," +
                                "isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId,isnull(SaleChlnMst.DAccId,0) DAccId " +
                                "From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                                "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId " +
                                "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId " +
                                "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId " +
                                "where isnull(SaleChlnMst.SaleChlnId,0) in (" + xSaleChlnId3 + ") " +
                                "And not exists (Select 1 from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet where SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId And isnull(SaleDet.SaleId,0) <> @p0) " +
                                "order by isnull(SaleChlnMst.ChlNo,0),isnull(SaleChlnDet.SrNo,0)";
                // The current invoice's SaleId is passed as @p0. Lines already on this invoice
                // therefore stay eligible while they are reloaded.
                BaseClass.FillTableParam(dt, xAdds, ((SaleMst)this.bindingSource.Current).SaleId.ToInt32());
                // Turning off the new-row placeholder makes Rows.Count equal the real line count,
                // so the delete loop never targets the blank row.
                this.grdPurc.AllowUserToAddRows = false;
                this.colItemId.ReadOnly = true;
                // Deletes from the last row to the first so removing a row never shifts an index
                // still to be visited. Setting CurrentCell makes that row the current item of
                // bindingSourceDet, which is then deleted through SalemstService and removed from
                // the list.
                for (int iRow = this.grdPurc.Rows.Count; iRow >= 1; iRow += -1)
                {
                    this.grdPurc.CurrentCell = this.grdPurc[0, iRow - 1];
                    var model = (SaleDet)this.bindingSourceDet.Current;
                    this.SalemstService.DeleteSaleDet(model);
                    this.bindingSourceDet.RemoveCurrent();
                }
                // Header fields come only from the first selected challan. A zero id, an empty
                // LrNo or a date with year 2000 or earlier leaves the invoice's existing value
                // unchanged.
                if (objF.Result[0]["StationId"].ToInt32() > 0)
                {
                    ((SaleMst)this.bindingSource.Current).StationId = new int?(objF.Result[0]["StationId"].ToInt32());
                }
                if (objF.Result[0]["TransportId"].ToInt32() > 0)
                {
                    ((SaleMst)this.bindingSource.Current).TransportId = new int?(objF.Result[0]["TransportId"].ToInt32());
                }
                if (objF.Result[0]["LrDt"].ToDateTime().Year > 2000)
                {
                    ((SaleMst)this.bindingSource.Current).LrDt = new DateTime?(objF.Result[0]["LrDt"].ToDateTime());
                }
                if (objF.Result[0]["LrNo"].Tostring().Trim() != "")
                {
                    ((SaleMst)this.bindingSource.Current).LrNo = objF.Result[0]["LrNo"].Tostring().Trim();
                }
                if (objF.Result[0]["AgentId"].ToInt32() > 0)
                {
                    ((SaleMst)this.bindingSource.Current).AgentId = new int?(objF.Result[0]["AgentId"].ToInt32());
                }
                if (objF.Result[0]["HasteId"].ToInt32() > 0)
                {
                    ((SaleMst)this.bindingSource.Current).HasteId = new int?(objF.Result[0]["HasteId"].ToInt32());
                }
                ((SaleMst)this.bindingSource.Current).OrderNo = objF.Result[0]["OrdNo"].Tostring().Trim();
                ((SaleMst)this.bindingSource.Current).eBillNo = objF.Result[0]["eBillNo"].Tostring().Trim();
                if (objF.Result[0]["eBillDt"].ToDateTime().Year > 2000)
                {
                    ((SaleMst)this.bindingSource.Current).eBillDt = new DateTime?(objF.Result[0]["eBillDt"].ToDateTime());
                }
                // Vehicle and driver are written both to the model and to their combo boxes'
                // SelectedValue.
                if (objF.Result[0]["VehicleId"].ToInt32() > 0)
                {
                    ((SaleMst)this.bindingSource.Current).VehicleId = new int?(objF.Result[0]["VehicleId"].ToInt32());
                    this.cboVehicleId.SelectedValue = objF.Result[0]["VehicleId"].ToInt32();
                }
                if (objF.Result[0]["DriverId"].ToInt32() > 0)
                {
                    ((SaleMst)this.bindingSource.Current).DriverId = new int?(objF.Result[0]["DriverId"].ToInt32());
                    this.cboDriverId.SelectedValue = objF.Result[0]["DriverId"].ToInt32();
                }
                // AccId fills both AccId and DAccId. A positive DAccId on the challan then
                // replaces the DAccId just set.
                if (objF.Result[0]["AccId"].ToInt32() > 0)
                {
                    ((SaleMst)this.bindingSource.Current).AccId = new int?(objF.Result[0]["AccId"].ToInt32());
                    ((SaleMst)this.bindingSource.Current).DAccId = new int?(objF.Result[0]["AccId"].ToInt32());
                }
                if (objF.Result[0]["DAccId"].ToInt32() > 0)
                {
                    ((SaleMst)this.bindingSource.Current).DAccId = new int?(objF.Result[0]["DAccId"].ToInt32());
                }
                if (objF.Result[0]["BookId"].ToInt32() > 0)
                {
                    ((SaleMst)this.bindingSource.Current).BookId = new int?(objF.Result[0]["BookId"].ToInt32());
                }
                // Refreshes the currency manager so the grid reflects the emptied line list before
                // new lines are added.
                this.bindingSourceDet.CurrencyManager.Refresh();
                int ctr = 0;
                List<string> itemClassCollection = new List<string>();
                // The grid is disabled while lines are added, and its prior Enabled state is
                // restored after the loop.
                bool Tg = this.grdPurc.Enabled;
                this.grdPurc.Enabled = false;
                // Rows arrive ordered by challan number and line SrNo. SrNo is renumbered 1, 2, 3…
                // in that order, and the invoice remark comes from the first row's challan master.
                foreach (DataRow dr in dt.Rows)
                {
                    // AddNew makes the new SaleDet the current item, and every assignment below
                    // writes to it.
                    this.bindingSourceDet.AddNew();
                    if (ctr == 0)
                    {
                        ((SaleMst)this.bindingSource.Current).Remarks = dr["Remarks"].Tostring().Trim();
                    }
                    ((SaleDet)this.bindingSourceDet.Current).SrNo = new int?(ctr + 1);
                    if (dr["ItemId"].ToInt32() > 0)
                    {
                        ((SaleDet)this.bindingSourceDet.Current).ItemId = new int?(dr["ItemId"].ToInt32());
                    }
                    if (dr["ScreenId"].ToInt32() > 0)
                    {
                        ((SaleDet)this.bindingSourceDet.Current).ScreenId = new int?(dr["ScreenId"].ToInt32());
                    }
                    if (dr["LotId"].ToInt32() > 0)
                    {
                        ((SaleDet)this.bindingSourceDet.Current).LotId = new int?(dr["LotId"].ToInt32());
                    }
                    if (dr["GradeId"].ToInt32() > 0)
                    {
                        ((SaleDet)this.bindingSourceDet.Current).GradeId = new int?(dr["GradeId"].ToInt32());
                    }
                    ((SaleDet)this.bindingSourceDet.Current).Pcs = new double?(dr["Pcs"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Cut = new double?(dr["Cut"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Bale = new double?(dr["Bale"].ToInt32().ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Marka = dr["Marka"].Tostring().Trim();
                    ((SaleDet)this.bindingSourceDet.Current).Fold = new double?(dr["Fold"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Qty = new double?(dr["Qty"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Weight = new double?(dr["Weight"].ToDouble());

                    ((SaleDet)this.bindingSourceDet.Current).VatPer = new double?(dr["VatPer"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).CessPer = new double?(dr["CessPer"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Rate = new double?(dr["Rate"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).RateApp = dr["RateApp"].Tostring().Trim();
                    ((SaleDet)this.bindingSourceDet.Current).Amt = new double?(dr["Amount"].ToDouble());

                    ((SaleDet)this.bindingSourceDet.Current).Mrp = new double?(dr["Mrp"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).DiscPer = new double?(dr["DiscPer"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).DiscAmt = new double?(dr["DiscAmt"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Disc1Per = new double?(dr["Disc1Per"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Disc1Amt = new double?(dr["Disc1Amt"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Disc2Per = new double?(dr["Disc2Per"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Disc2Amt = new double?(dr["Disc2Amt"].ToDouble());

                    ((SaleDet)this.bindingSourceDet.Current).VatPer = new double?(dr["VatPer"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).VatAmt = new double?(dr["VatAmt"].ToDouble());

                    ((SaleDet)this.bindingSourceDet.Current).CessPer = new double?(dr["CessPer"].ToDouble());

                    ((SaleDet)this.bindingSourceDet.Current).CessAmt = new double?(dr["CessAmt"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).SGstPer = new double?(dr["SGstPer"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).SGstAmt = new double?(dr["SGstAmt"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).CGstPer = new double?(dr["CGstPer"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).CGstAmt = new double?(dr["CGstAmt"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).IGstPer = new double?(dr["IGstPer"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).IGstAmt = new double?(dr["IGstAmt"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).GstGAmt = new double?(dr["GstGAmt"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).ChlStr = dr["ChlNo"].Tostring().Trim();

                    // Reads the amount from the grid's current row, so the new line must already
                    // be current in grdPurc. The three discount amounts are subtracted and the
                    // result rounded to 2 places, e.g. 1200 − (100 + 50 + 0) = 1050.00.
                    double dAmt = this.grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() - (((SaleDet)this.bindingSourceDet.Current).DiscAmt.ToDouble() + ((SaleDet)this.bindingSourceDet.Current).Disc1Amt.ToDouble() + ((SaleDet)this.bindingSourceDet.Current).Disc2Amt.ToDouble());
                    dAmt = Math.Round(dAmt, 2);
                    // Only a positive net amount is divided out for inclusive VAT. Zero or
                    // negative values are stored as they are.
                    if (dAmt > 0)
                    {
                        if (lInclusiveVat == true)
                        {
                            // For VAT-inclusive rates the tax is backed out. Example: 1180 at 18%
                            // VAT and 0% cess gives a factor of 1.18, so the taxable value is
                            // 1000.00.
                            double Perc = (double)(100 + this.grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100;
                            // Rounds the backed-out value to 2 decimals before storing it as
                            // VatGAmt.
                            dAmt = Math.Round(dAmt / Perc, 2);
                        }
                    }
                    ((SaleDet)this.bindingSourceDet.Current).VatGAmt = new double?(dAmt);
                    ((SaleDet)this.bindingSourceDet.Current).GAmt = new double?(dr["GAmt"].ToDouble());
                    ((SaleDet)this.bindingSourceDet.Current).Remarks = dr["GridRemarks"].Tostring().Trim();
                    // itemClassCollection tracks challan numbers already added, so each number
                    // appears once, in first-seen order. For example, rows with ChlNo 5, 5, 7 give
                    // "5,7".
                    if (Liabrary.BaseClass.FindInList(itemClassCollection, dr["ChlNo"].Tostring()) == false)
                    {
                        if (string.IsNullOrEmpty(Challan.Tostring().Trim()) == false)
                        {
                            Challan += ",";
                        }
                        itemClassCollection.Add(dr["ChlNo"].Tostring());
                        Challan += dr["ChlNo"].Tostring();
                    }
                    // The challan line id is stored only when positive. It links the invoice line
                    // back to its challan line, which the IN filter above uses on the next edit.
                    if (dr["SaleChlnDetId"].ToInt32() > 0)
                    {
                        ((SaleDet)this.bindingSourceDet.Current).SaleChlnDetId = new int?(dr["SaleChlnDetId"].ToInt32());
                    }
                    ctr++;
                }
                this.grdPurc.Enabled = Tg;
                // A list longer than 50 characters is cut to its first 48. For example, a
                // 60-character list keeps characters 1–48.
                if (Challan.Trim().Length > 50)
                {
                    Challan = Challan.Substring(0, 48);
                }
                ((SaleMst)this.bindingSource.Current).ChallanNo = Challan;
                // Additional charge rows are filled from the challans only for a new invoice. In
                // Edit mode the existing grdAdLs values stay.
                if (this.nAddEditMode == (int)AddEditMode.Add)
                {
                    foreach (DataGridViewRow dr in this.grdAdLs.Rows)
                    {
                        // Rows with an empty caption are skipped. For the others, the cell Tag
                        // holds a SaleChlnMst column name whose first eight characters plus "Perc"
                        // and "Amt" name the paired rate and amount columns.
                        string CaptionName = dr.Cells["ColCaption"].Value.Tostring().Trim();
                        using (DataTable DetTab = new DataTable())
                        {
                            string Capt = dr.Cells["ColCaption"].Value.Tostring().Trim();
                            if (string.IsNullOrEmpty(CaptionName) == false)
                            {
                                string Column = dr.Cells["ColCaption"].Tag.Tostring().Trim();
                                string ColumnP = Column.Left(8) + "Perc";
                                string ColumnA = Column.Left(8) + "Amt";
                                // Over the chosen challans whose caption column equals this row's
                                // caption, the rate is averaged and the amount summed. For
                                // example, amounts 40 and 60 give 100.
                                xadds = "Select isnull(avg(" + ColumnP + "),0) Perc,isnull(sum(" + ColumnA + "),0) Amt From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnMst where isnull(SaleChlnMst.SaleChlnId,0) In (" + xSaleChlnId3 + ") And isnull(SaleChlnMst." + Column + ",'') = " + BaseClass.v2c(CaptionName, "C") + "";
                                BaseClass.FillTable(DetTab, xadds);
                                // An aggregate query without GROUP BY returns one row even when
                                // nothing matches, and isnull turns that case into 0 and 0.
                                if (DetTab.Rows.Count > 0)
                                {
                                    dr.Cells["ColPerc"].Value = DetTab.Rows[0]["Perc"].ToDouble();
                                    dr.Cells["ColAmount"].Value = DetTab.Rows[0]["Amt"].ToDouble();
                                }
                            }
                        }
                    }
                }
                // UpdateValues and CallFooterTotal run only after all lines and charge rows are in
                // place, so they see the rebuilt invoice.
                UpdateValues();
                CallFooterTotal();
                dt.Dispose();
            }
            // The selection form is disposed on both paths, whether or not any challans were
            // chosen.
            objF.Dispose();
            this.cboHasteId.Focus();

            return ret;
        }
        #endregion
        #endregion Events
    }
}
