/*
 * Fills this sale's detail lines from other sales whose Code is 'DRCT', chosen by the user in a
 * selection list. In edit mode it first reads which source lines the current sale already holds
 * copies of, so the list can show those sales as ticked. The chosen sales' lines then replace
 * every existing grid line. Old lines are deleted through SalemstService and removed from
 * bindingSourceDet before new SaleDet records are added. Each new record copies the source amounts
 * and stores the source SaleDetId as its EstimateSaleDetId, the link that both queries read back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmPackingSaleMst : Liabrary.frmNavigation
    {        
        #region Validation Events
        #endregion

        #region Other Methods
        /// <summary>
        /// Returns false without doing anything while a save or cancel is in progress. Otherwise it
        /// returns true, whether or not the user picked anything.
        /// </summary>
        private bool ListFromEstimate()
        {
            // Both buttons are looked up by name in bindingNavigator, and a Checked button is
            // treated as an operation already underway.
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)((System.Windows.Forms.ToolStrip)bindingNavigator).Items["btnCancel"]).Checked)
            {
                return false;
            }

            // The seed "0," keeps the IN list from ever being empty. It also admits source lines
            // with no linked copy, because the left join's null becomes 0 through isnull.
            string lsEstimateSaleDetId = "0,";
            // In add mode, or with no current record, the list stays "0", so only sales with
            // unlinked lines are offered.
            if (nAddEditMode == (int)AddEditMode.Edit && bindingSource.Current != null)
            {
                using (DataTable _dtSaledetEst = new DataTable())
                {
                    // Grouping yields each distinct EstimateSaleDetId of the current sale once.
                    // Lines not copied from anywhere contribute 0, which is already in the list.
                    string _sql = "Select isnull(SaleDet.EstimateSaleDetId,0) EstimateSaleDetId from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) = " + ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32().ToString() + " group by isnull(SaleDet.EstimateSaleDetId,0)";
                    BaseClass.FillTable(_dtSaledetEst, _sql);
                    foreach (DataRow _r in _dtSaledetEst.Rows)
                    {
                        // For example, linked ids 12 and 15 build "0,12,15,".
                        lsEstimateSaleDetId = lsEstimateSaleDetId + _r["EstimateSaleDetId"].ToInt32().ToString() + ",";
                    }
                }
            }
            // Drops the trailing comma, so "0,12,15," becomes "0,12,15" and a bare "0," becomes
            // "0".
            lsEstimateSaleDetId = lsEstimateSaleDetId.Substring(0, lsEstimateSaleDetId.Length - 1);
            bool blnSuccess = true;
            // ColChk comes back as 1 for sales whose lines have linked copies with a non-zero
            // EstimateSaleDetId, so they show as already ticked. The EstSaleDet self-join on EstimateSaleDetId =
            // SaleDetId ties each candidate sale to the lines copied from it.
            var frmChild = new frmSelectionList("Select case when  sum( case when isnull(EstSaleDet.EstimateSaleDetId,0) > 0 then 1 else 0 end ) > 0 then 1 else 0 end ColChk, isnull(SaleMst.InvNo,0) InvNo,isnull(AccMst.AccName,'') AccName, isnull(sum(SaleDet.Pcs),0) Pcs,isnull(sum(SaleDet.Qty),0) Qty, isnull(SaleMst.SaleId,0) SaleId From " + GlobalVars.gCurDatabase + ".dbo.SaleDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet EstSaleDet on EstSaleDet.EstimateSaleDetId = SaleDet.SaleDetId left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId where  isnull(SaleMst.Code,'') = 'DRCT'  And isnull(EstSaleDet.EstimateSaleDetId,0) In ( " + lsEstimateSaleDetId + ") group by isnull(SaleMst.SaleId,0),isnull(SaleMst.InvNo,0), isnull(AccMst.AccName,'')",
                                                this.Name,
                                                Code,
                                                cboFromOrdChl.Name,
                                                null,
                                                '\0',
                                                new Point(),
                                                null,
                                                null,
                                                null,
                                                "",
                                                null,
                                                true);
            // The dialog is modal, so Result is read only after the user closes it.
            frmChild.ShowDialog();
            // If nothing is picked, the grid and header are left untouched.
            if (frmChild.Result != null && frmChild.Result.Count > 0)
            {
                string lsEstimateId = "";
                foreach (DataRowView dr in frmChild.Result)
                {
                    // Collects the SaleId of each ticked row into a comma-separated list. For
                    // example, two picks give "7,9,".
                    lsEstimateId = lsEstimateId + dr["SaleId"].ToInt32().ToString() + ",";

                }
                if (lsEstimateId.Trim() != "")
                {
                    lsEstimateId = lsEstimateId.Substring(0, lsEstimateId.Length - 1);
                }

                DataTable dt = new DataTable();
                // Returns one row per detail line of every chosen sale. Master fields such as
                // AccId, TransportId and Remarks are repeated on each row.
                string sql = " Select isnull(SaleMst.InvNo,0) InvNo,isnull(AccMst.AccName,'') AccName, isnull(SaleMst.TransportId,0) TransportId,isnull(SaleMst.Remarks,'') Remarks, isnull(ItemMst.ItemName,'') ItemName, isnull(SaleDet.Pcs,0) Pcs, isnull(SaleDet.Rate,0) Rate, isnull(SaleDet.Qty,0) Qty, isnull(SaleDet.Remarks,'') GridRemarks, isnull(SaleDet.RateApp,'') RateApp,isnull(SaleDet.Amt,0) Amt,isnull(SaleDet.DiscPer,0) DiscPer, isnull(SaleDet.DiscAmt,0) DiscAmt,isnull(SaleDet.Disc1Per,0) Disc1Per,isnull(SaleDet.Disc1Amt,0) Disc1Amt, isnull(SaleDet.Disc2Per,0) Disc2Per, isnull(SaleDet.Disc2Amt,0) Disc2Amt, isnull(SaleDet.VatPer,0) VatPer,isnull(SaleDet.VatAmt,0) VatAmt,isnull(SaleDet.CessPer,0) CessPer, isnull(SaleDet.CessAmt,0) CessAmt, isnull(SaleDet.SGstPer,0) SGstPer,isnull(SaleDet.SGstAmt,0) SGstAmt, isnull(SaleDet.CGstPer,0) CGstPer,isnull(SaleDet.CGstAmt,0) CGstAmt, isnull(SaleDet.IGstPer,0) IGstPer,isnull(SaleDet.IGstAmt,0) IGstAmt, isnull(SaleDet.GstGAmt,0) GstGAmt, isnull(SaleDet.gAmt,0) GAmt, isnull(SaleDet.ItemId,0) ItemId,isnull(SaleMst.AccId,0) AccId, isnull(SaleDet.EstimateSaleDetId,0) EstimateSaleDetId,isnull(SaleDet.SaleDetId,0) SaleDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId where isnull(SaleMst.SaleId,0) in (" + lsEstimateId + ")";
                BaseClass.FillTable(dt, sql);
                // With the new-row placeholder off, Rows.Count covers only real lines, so the loop
                // below never makes the placeholder current.
                grdPurc.AllowUserToAddRows = false;
                // The loop walks from the last row to the first, so removing a row never shifts
                // the index of a row still to be visited. Each row is made current and then passed
                // to DeleteSaleDet before RemoveCurrent.
                for (int i = grdPurc.Rows.Count; i >= 1; i--)
                {
                    grdPurc.CurrentCell = grdPurc[0, i - 1];
                    SalemstService.DeleteSaleDet((Models.SaleMst.SaleDet)bindingSourceDet.Current);
                    bindingSourceDet.RemoveCurrent();
                }
                // Refreshes the currency manager after the bulk removal, before new rows are
                // added.
                bindingSourceDet.CurrencyManager.Refresh();
                int sr = 0;
                // The grid's previous Enabled state is kept and restored after the fill, so a grid
                // that was read-only stays read-only.
                bool canEdit = grdPurc.Enabled;
                grdPurc.Enabled = false;
                foreach (DataRow r in dt.Rows)
                {
                    // Header values come only from the first row. When several sales are chosen,
                    // the first returned row's sale supplies them.
                    if (sr == 0)
                    {
                        // TransportId is overwritten only when the source value is positive, so a
                        // source without a transport keeps the current one.
                        if (r["TransportId"].ToInt32() > 0)
                        {
                            ((Models.SaleMst.SaleMst)bindingSource.Current).TransportId = r["TransportId"].ToInt32();
                        }
                        // Like TransportId, the account is set only when positive.
                        if (r["AccId"].ToInt32() > 0)
                        {
                            ((Models.SaleMst.SaleMst)bindingSource.Current).AccId = r["AccId"].ToInt32();
                            // The combo is set alongside the model so the displayed account
                            // matches.
                            cboAccId.SelectedValue = r["AccId"].ToInt32();
                        }
                        ((Models.SaleMst.SaleMst)bindingSource.Current).Remarks = r["Remarks"].ToString().Trim();
                    }

                    // AddNew appends a SaleDet and makes it Current, so every assignment until the
                    // next AddNew applies to this line. Its EstimateSaleDetId is set to the source
                    // SaleDetId, which is what ticks these sales when the form is reopened in edit
                    // mode.
                    bindingSourceDet.AddNew();
                    // ItemId is set only when positive. A zero leaves whatever default the new
                    // SaleDet has.
                    if (r["ItemId"].ToInt32() > 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ItemId = r["ItemId"].ToInt32();
                    }
                    // SrNo runs 1, 2, 3 and so on across all chosen sales combined, not per source
                    // sale.
                    sr = sr + 1;
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SrNo = sr;
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Pcs = r["Pcs"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = r["Rate"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Qty = r["Qty"].ToDouble();

                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).RateApp = r["RateApp"].ToString().Trim();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Remarks = r["GridRemarks"].ToString().Trim();

                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Amt = r["Amt"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = r["DiscPer"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt = r["DiscAmt"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = r["Disc1Per"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt = r["Disc1Amt"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Per = r["Disc2Per"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt = r["Disc2Amt"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = r["VatPer"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatAmt = r["VatAmt"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = r["CessPer"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessAmt = r["CessAmt"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = r["SGstPer"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstAmt = r["SGstAmt"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = r["CGstPer"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstAmt = r["CGstAmt"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = r["IGstPer"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstAmt = r["IGstAmt"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GstGAmt = r["GstGAmt"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GAmt = r["GAmt"].ToDouble();

                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).EstimateSaleDetId = r["SaleDetId"].ToInt32();
                }
                // The grid's saved Enabled state is put back now that all lines are added.
                grdPurc.Enabled = canEdit;
                // Commits the last added line, which no later AddNew has ended.
                bindingSourceDet.EndEdit();
                // UpdateValues and CallFooterTotal run once, after the whole set of lines is in
                // place, rather than after each row.
                UpdateValues();
                CallFooterTotal();
                dt.Dispose();
            }
            // The selection form is disposed whether or not anything was chosen.
            frmChild.Dispose();
            return blnSuccess;
        }
        #endregion
    }
}
