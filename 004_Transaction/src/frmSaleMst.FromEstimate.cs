/*
 * Copies detail lines from other sales whose header Code is 'DRCT' into the current sale after the
 * user picks which of those sales to take. ListFromEstimate builds a list of allowed link ids and
 * shows matching sales in frmSelectionList. It then loads every detail line of the chosen sales,
 * deletes all existing detail rows through SalemstService.DeleteSaleDet, and adds one new SaleDet
 * per loaded line through bindingSourceDet. Each copied line stores its source SaleDetId in
 * EstimateSaleDetId, and the selection query joins on that column to decide which source lines are
 * offered. Header fields come from the first loaded line only.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Transaction.Models;
using SaleMst = Transaction.Models.SaleMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmSaleMst : frmNavigation
    {
        /// <summary>
        /// Returns false without touching data when the save or cancel button is in its checked
        /// state; otherwise returns true, whether or not the user picked anything.
        /// </summary>
        private bool ListFromEstimate()
        {
            if (((ToolStripButton) bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton) bindingNavigator.Items["btnCancel"]).Checked)
                return false;

            // Seeds the id list with 0 so the SQL IN clause is never empty, and so source lines
            // that no other detail row points at (the join yields null, mapped to 0) stay listed.
            var Code1 = "0" + ",";

            // Only when nAddEditMode equals the EntityState.Deleted value and a header is current
            // are the current sale's own links added, so lines it already took remain selectable
            // again.
            if (nAddEditMode == (int)EntityState.Deleted && bindingSource.Current != null)
            {
                using (var toBeSelectedOrderDocs = new DataTable())
                {
                    // Collects each distinct EstimateSaleDetId on the current sale's detail rows,
                    // with null read as 0.
                    var toBeSelectedCmd =
                        string.Concat("Select isnull(SaleDet.EstimateSaleDetId,0) EstimateSaleDetId from ",
                            GlobalVars.gCurDatabase, ".dbo.SaleDet where isnull(SaleDet.SaleId,0) = ",
                            ((SaleMst.SaleMst) bindingSource.Current).SaleId.ToInt32(),
                            " group by isnull(SaleDet.EstimateSaleDetId,0)");
                    BaseClass.FillTable(toBeSelectedOrderDocs, toBeSelectedCmd);

                    // For links 15 and 22 plus one unlinked row, the grouped rows are 0, 15 and
                    // 22, giving "0,0,15,22,", which the trim below turns into "0,0,15,22".
                    foreach (DataRow row in toBeSelectedOrderDocs.Rows)
                        Code1 = Code1 + row["EstimateSaleDetId"].ToInt32() + ",";
                }
            }

            // Drops the trailing comma; the seed guarantees at least "0," so the string is never
            // shorter than two characters here.
            Code1 = Code1.Substring(0, Code1.Length - 1);

            var flag = true;

            // Lists one row per 'DRCT' sale, with summed Pcs and Qty over its lines that are
            // either unreferenced or referenced by an id in Code1; ColChk is 1 when any grouped
            // line carries a positive EstimateSaleDetId of its own.
            var frm = new frmSelectionList(
                "Select case when  sum( case when isnull(SaleDet.EstimateSaleDetId,0) > 0 then 1 else 0 end ) > 0 then 1 else 0 end ColChk, isnull(SaleMst.InvNo,0) InvNo,isnull(AccMst.AccName,'') AccName, "
                + "isnull(sum(SaleDet.Pcs),0) Pcs,isnull(sum(SaleDet.Qty),0) Qty, "
                + "isnull(SaleMst.SaleId,0) SaleId From " + GlobalVars.gCurDatabase +
                ".dbo.SaleDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet EstSaleDet on EstSaleDet.EstimateSaleDetId = SaleDet.SaleDetId left join " +
                GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId left join " +
                GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId left join " +
                GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId where " +
                " isnull(SaleMst.Code,'') = 'DRCT' " +
                " And isnull(EstSaleDet.EstimateSaleDetId,0) In ( " + Code1 + ") " +
                "group by isnull(SaleMst.SaleId,0),isnull(SaleMst.InvNo,0), isnull(AccMst.AccName,'')", Name,
                Code, cboFromOrdChl.Name);
            frm.ShowDialog();

            // Nothing changes on the form when the dialog returns no rows.
            if (frm.Result != null && frm.Result.Count > 0)
            {
                var strId = "";
                foreach (DataRowView row in frm.Result)
                    strId = strId + row["SaleId"].ToInt32() + ",";

                // Result has at least one row here, so this check always passes and only the
                // trailing comma is removed, e.g. "7,9," becomes "7,9".
                if (strId.Trim() != "")
                    strId = strId.Substring(0, strId.Length - 1);

                var selectedOrderDocsDataTable = new DataTable();
                // Fetches every detail line of the selected sales, including lines the selection
                // query did not count, along with header transport, account and remarks and the
                // source SaleDetId.
                var selectedOrderDocsCmd =
                    " Select isnull(SaleMst.InvNo,0) InvNo" +
                    ",isnull(AccMst.AccName,'') AccName," +
                    " isnull(SaleMst.TransportId,0) TransportId," +
                    "isnull(SaleMst.Remarks,'') Remarks," +
                    " isnull(ItemMst.ItemName,'') ItemName, isnull(SaleDet.Pcs,0) Pcs," +
                    " isnull(SaleDet.Rate,0) Rate, isnull(SaleDet.Qty,0) Qty, isnull(SaleDet.Remarks,'') GridRemarks," +
                    " isnull(SaleDet.RateApp,'') RateApp,isnull(SaleDet.Amt,0) Amt,isnull(SaleDet.DiscPer,0) DiscPer," +
                    " isnull(SaleDet.DiscAmt,0) DiscAmt,isnull(SaleDet.Disc1Per,0) Disc1Per,isnull(SaleDet.Disc1Amt,0) Disc1Amt," +
                    " isnull(SaleDet.Disc2Per,0) Disc2Per, isnull(SaleDet.Disc2Amt,0) Disc2Amt," +
                    " isnull(SaleDet.VatPer,0) VatPer,isnull(SaleDet.VatAmt,0) VatAmt,isnull(SaleDet.CessPer,0) CessPer," +
                    " isnull(SaleDet.CessAmt,0) CessAmt, isnull(SaleDet.SGstPer,0) SGstPer,isnull(SaleDet.SGstAmt,0) SGstAmt," +
                    " isnull(SaleDet.CGstPer,0) CGstPer,isnull(SaleDet.CGstAmt,0) CGstAmt," +
                    " isnull(SaleDet.IGstPer,0) IGstPer,isnull(SaleDet.IGstAmt,0) IGstAmt," +
                    " isnull(SaleDet.GstGAmt,0) GstGAmt," +
                    " isnull(SaleDet.gAmt,0) GAmt," +
                    " isnull(SaleDet.ItemId,0) ItemId,isnull(SaleMst.AccId,0) AccId, isnull(SaleDet.EstimateSaleDetId,0) EstimateSaleDetId,isnull(SaleDet.SaleDetId,0) SaleDetId" +
                    " From " + GlobalVars.gCurDatabase +
                    ".dbo.SaleDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId left join " + GlobalVars.gCurDatabase +
                    ".dbo.AccMst on AccMst.AccId = SaleMst.AccId left join " +
                    GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId where " +
                    "isnull(SaleMst.SaleId,0) in (" + strId + ")";
                BaseClass.FillTable(selectedOrderDocsDataTable, selectedOrderDocsCmd);
                // Blocks the grid's new-row placeholder so the delete loop below only sees real
                // detail rows.
                grdPurc.AllowUserToAddRows = false;


                // Walks from the last row to the first so removing a row never shifts the index of
                // one still to visit.
                for (var j = grdPurc.Rows.Count; j >= 1; j--)
                {
                    // Moving the current cell also moves bindingSourceDet.Current to that row,
                    // which the next two lines act on.
                    grdPurc.CurrentCell = grdPurc[0, j - 1];

                    // Passes the row to the service before it is unbound from the grid.
                    SalemstService.DeleteSaleDet((SaleMst.SaleDet) bindingSourceDet.Current);
                    bindingSourceDet.RemoveCurrent();
                }

                bindingSourceDet.CurrencyManager.Refresh();

                var rowNumber = 0;
                // Keeps the grid's prior Enabled state so it can be restored after filling; the
                // grid stays disabled while rows are added.
                var ReadOnlyOrder = grdPurc.Enabled;
                grdPurc.Enabled = false;

                foreach (DataRow DocRow in selectedOrderDocsDataTable.Rows)
                {
                    // Only the first loaded line sets header values; transport and account are
                    // kept unless the source has a positive id, while Remarks is always
                    // overwritten, even with an empty string.
                    if (rowNumber == 0)
                    {
                        if (DocRow["TransportId"].ToInt32() > 0)
                            ((SaleMst.SaleMst) bindingSource.Current).TransportId = DocRow["TransportId"].ToInt32();

                        if (DocRow["AccId"].ToInt32() > 0)
                        {
                            ((SaleMst.SaleMst) bindingSource.Current).AccId = DocRow["AccId"].ToInt32();
                            // Sets the combo as well as the bound object so the visible account
                            // matches the new AccId.
                            cboAccId.SelectedValue = DocRow["AccId"].ToInt32();

                        }


                        ((SaleMst.SaleMst) bindingSource.Current).Remarks = DocRow["Remarks"].Tostring().Trim();
                    }

                    // Each new row is filled through bindingSourceDet.Current right after AddNew;
                    // its EstimateSaleDetId gets the source SaleDetId, which is what the selection
                    // query's join later checks.
                    bindingSourceDet.AddNew();



                    if (DocRow["ItemId"].ToInt32() > 0) ((SaleMst.SaleDet) bindingSourceDet.Current).ItemId = DocRow["ItemId"].ToInt32();
                    // SrNo is renumbered from 1 in fetch order, not copied from the source.
                    rowNumber = rowNumber + 1;
                    ((SaleMst.SaleDet) bindingSourceDet.Current).SrNo = rowNumber;
                    ((SaleMst.SaleDet) bindingSourceDet.Current).Pcs = DocRow["Pcs"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).Rate = DocRow["Rate"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).Qty = DocRow["Qty"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).RateApp = DocRow["RateApp"].Tostring().Trim();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).Remarks = DocRow["GridRemarks"].Tostring().Trim();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).Amt = DocRow["Amt"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).DiscPer = DocRow["DiscPer"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).DiscAmt = DocRow["DiscAmt"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).Disc1Per = DocRow["Disc1Per"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).Disc1Amt = DocRow["Disc1Amt"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).Disc2Per = DocRow["Disc2Per"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).Disc2Amt = DocRow["Disc2Amt"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).VatPer = DocRow["VatPer"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).VatAmt = DocRow["VatAmt"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).CessPer = DocRow["CessPer"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).CessAmt = DocRow["CessAmt"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).SGstPer = DocRow["SGstPer"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).SGstAmt = DocRow["SGstAmt"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).CGstPer = DocRow["CGstPer"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).CGstAmt = DocRow["CGstAmt"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).IGstPer = DocRow["IGstPer"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).IGstAmt = DocRow["IGstAmt"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).GstGAmt = DocRow["GstGAmt"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).GAmt = DocRow["gAmt"].ToDouble();
                    ((SaleMst.SaleDet) bindingSourceDet.Current).EstimateSaleDetId =
                        DocRow["SaleDetId"].ToInt32();

                }


                // Restores the grid to the Enabled state saved before filling.
                grdPurc.Enabled = ReadOnlyOrder;
                // Commits the last added row's pending edit before totals are recalculated.
                bindingSourceDet.EndEdit();

                // Recalculation runs only after all lines exist, so it sees the complete copied
                // set.
                UpdateValues();
                CallFooterTotal();

                selectedOrderDocsDataTable.Dispose();
            }

            // Always true at this point; the only false result is the early return at the top.
            return flag;
        }
    }
}
