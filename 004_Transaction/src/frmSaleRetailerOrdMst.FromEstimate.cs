/*
 * Fills the current retailer order's detail grid from sale documents with code DRSL that the user
 * picks in a selection dialog. It first collects the estimate line ids already linked to the order
 * being edited. The dialog then lists DRSL documents whose lines are unlinked or linked to this
 * order, with the linked ones pre-ticked. The chosen documents' lines are read in one query, every
 * existing grid row is discarded, and the lines are copied into new SaleDet rows that keep the
 * source line id in EstimateSaleDetId. The first source line also sets the header's transport,
 * account and remarks before totals are recalculated.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using static Liabrary.Extension;
using Transaction.Models.SaleMst;
using Bll = Liabrary.BaseClass;

namespace Transaction
{
    public partial class frmSaleRetailerOrdMst : frmNavigation      {
        /// <summary>
        /// Returns false without doing anything while the save or cancel button on the navigator is
        /// checked. Otherwise it returns true, whether or not the dialog produced a selection.
        /// </summary>
        private bool ListFromEstimate()
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked)
            {
                return false;
            };
            // Seeded with 0 so the IN list below is never empty and always admits estimate lines
            // that no sale detail references yet.
            string vSaleDetId = "0,";
            // Only an existing order can already own linked lines, so in add mode the list stays
            // at 0.
            if (nAddEditMode == (int)AddEditMode.Edit && bindingSource.Current != null)
            {
                using (var tabExMst = new DataTable())
                {
                    Bll.FillTable(tabExMst, "Select isnull(SaleDet.EstimateSaleDetId,0) EstimateSaleDetId from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) = " + ((Models.SaleMst.SaleMst)(bindingSource.Current)).SaleId.ToInt32() + " group by isnull(SaleDet.EstimateSaleDetId,0)");
                    foreach (DataRow RsExMst in tabExMst.Rows)
                    {
                        vSaleDetId = vSaleDetId + RsExMst["EstimateSaleDetId"].ToInt32() + ",";
                    }
                }
            };
            // Drops the trailing comma, giving "0,12,15" in the example, or "0" in add mode.
            vSaleDetId = vSaleDetId.Substring(0, vSaleDetId.Length - 1);
            var isOk = true;
            // The self join finds the sale detail that references each DRSL line, and the IN
            // filter excludes lines already referenced by other orders while keeping those tied to
            // this one. ColChk is 1 when a document has at least one line linked to this order, so
            // it appears ticked. One row is returned per SaleId, with summed Pcs and Qty.
            frmSelectionList FrmSel = new frmSelectionList("Select case when " + " sum" + " ( case when isnull(EstSaleDet.EstimateSaleDetId,0) > 0 then 1 else 0 end ) > 0 then 1 else 0 end ColChk, isnull(SaleMst.InvNo,0) InvNo,isnull(AccMst.AccName,'') AccName, " + " isnull(sum(SaleDet.Pcs),0) Pcs,isnull(sum(SaleDet.Qty),0) Qty, isnull(SaleMst.SaleId,0) SaleId " + " From " + GlobalVars.gCurDatabase + ".dbo.SaleDet " + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet EstSaleDet on EstSaleDet.EstimateSaleDetId = SaleDet.SaleDetId " + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId" + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId" + " where " + " isnull(SaleMst.Code,'') = 'DRSL' " + " And isnull(EstSaleDet.EstimateSaleDetId,0) In ( " + vSaleDetId + ")" + " group by isnull(SaleMst.SaleId,0),isnull(SaleMst.InvNo,0), isnull(AccMst.AccName,'')", Name, Code, cboFromOrdChl.Name);
            FrmSel.ShowDialog();
            // Nothing changes when the dialog returns no rows.
            if (FrmSel.Result != null && FrmSel.Result.Count > 0)
            {
                var vSaleIds = "";
                foreach (DataRowView dr in FrmSel.Result)
                {
                    vSaleIds = vSaleIds + dr["SaleId"].ToInt32() + ",";
                }
                // Result.Count above is greater than zero, so at least one id was appended and the
                // trailing comma is always trimmed here.
                if (vSaleIds.Trim() != "")
                {
                    vSaleIds = vSaleIds.Substring(0, vSaleIds.Length - 1);
                }
                var tabExPur = new DataTable();
                // Reads every detail line of the selected documents, with header fields repeated
                // on each row. SaleDetId is read so each new line can be linked back to its
                // source.
                string vSql = " Select isnull(SaleMst.InvNo,0) InvNo,isnull(AccMst.AccName,'') AccName, isnull(SaleMst.TransportId,0) TransportId,isnull(SaleMst.Remarks,'') Remarks," + " isnull(ItemMst.ItemName,'') ItemName, isnull(SaleDet.Pcs,0) Pcs, isnull(SaleDet.Rate,0) Rate, isnull(SaleDet.Qty,0) Qty, isnull(SaleDet.Remarks,'') GridRemarks, isnull(SaleDet.RateApp,'') RateApp," + " isnull(SaleDet.Amt,0) Amt,isnull(SaleDet.DiscPer,0) DiscPer, isnull(SaleDet.DiscAmt,0) DiscAmt,isnull(SaleDet.Disc1Per,0) Disc1Per,isnull(SaleDet.Disc1Amt,0) Disc1Amt," + " isnull(SaleDet.Disc2Per,0) Disc2Per, isnull(SaleDet.Disc2Amt,0) Disc2Amt, isnull(SaleDet.VatPer,0) VatPer,isnull(SaleDet.VatAmt,0) VatAmt,isnull(SaleDet.CessPer,0) CessPer, isnull(SaleDet.CessAmt,0) CessAmt," + " isnull(SaleDet.SGstPer,0) SGstPer,isnull(SaleDet.SGstAmt,0) SGstAmt, isnull(SaleDet.CGstPer,0) CGstPer,isnull(SaleDet.CGstAmt,0) CGstAmt, isnull(SaleDet.IGstPer,0) IGstPer,isnull(SaleDet.IGstAmt,0) IGstAmt, isnull(SaleDet.GstGAmt,0) GstGAmt, isnull(SaleDet.gAmt,0) GAmt," +" isnull(SaleDet.ItemId,0) ItemId,isnull(SaleMst.AccId,0) AccId, isnull(SaleDet.EstimateSaleDetId,0) EstimateSaleDetId,isnull(SaleDet.SaleDetId,0) SaleDetId" + " From " + GlobalVars.gCurDatabase + ".dbo.SaleDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId where isnull(SaleMst.SaleId,0) in (" + vSaleIds + ")";
                Bll.FillTable(tabExPur, vSql);
                // Stops the grid's blank new row from being counted in Rows.Count, so the loop
                // below visits only real rows.
                grdPurc.AllowUserToAddRows = false;
                // Walks from the last row to the first, making each row current so
                // bindingSourceDet.Current is that row's SaleDet. Each one is passed to
                // SalemstService.DeleteSaleDet and then removed. Going backwards keeps the
                // remaining indexes valid.
                for (int i = grdPurc.Rows.Count; i >= 1; i--)
                {
                    grdPurc.CurrentCell = grdPurc[0, i - 1];
                    SalemstService.DeleteSaleDet((SaleDet)bindingSourceDet.Current);
                    bindingSourceDet.RemoveCurrent();
                }
                bindingSourceDet.CurrencyManager.Refresh();
                int nRowNo = 0;
                // The grid is disabled while rows are added and restored to its previous state
                // afterwards.
                bool bEnable = grdPurc.Enabled;
                grdPurc.Enabled = false;
                foreach (DataRow RsExpur in tabExPur.Rows)
                {
                    // Header values come from the first line only, so when several documents are
                    // selected, the other documents' transport, account and remarks are ignored.
                    if (nRowNo == 0)
                    {
                        // A zero transport or account leaves the header's current value unchanged,
                        // while remarks are always overwritten, even with an empty string.
                        if (RsExpur["TransportId"].ToInt32() > 0)
                        {
                            ((Models.SaleMst.SaleMst)(bindingSource.Current)).TransportId = (RsExpur["TransportId"].ToInt32());
                        }

                       
                        if (RsExpur["AccId"].ToInt32() > 0)
                        {
                            ((Models.SaleMst.SaleMst)(bindingSource.Current)).AccId = (RsExpur["AccId"].ToInt32());
                            // Also sets the combo so the displayed account matches the bound
                            // model.
                            cboAccId.SelectedValue = RsExpur["AccId"].ToInt32();
                        }

                        ((Models.SaleMst.SaleMst)(bindingSource.Current)).Remarks = (RsExpur["Remarks"].Tostring()).Trim();

                    }

                    // AddNew makes the new SaleDet current, so the assignments that follow write
                    // to it.
                    bindingSourceDet.AddNew();
                    if (RsExpur["ItemId"].ToInt32() > 0)
                    {
                        ((SaleDet)(bindingSourceDet.Current)).ItemId = (RsExpur["ItemId"].ToInt32());
                    }

                    nRowNo = nRowNo + 1;
                    ((SaleDet)(bindingSourceDet.Current)).SrNo = nRowNo;
                    ((SaleDet)(bindingSourceDet.Current)).Pcs = (RsExpur["Pcs"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).Rate = (RsExpur["Rate"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).Qty = (RsExpur["Qty"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).RateApp = (RsExpur["RateApp"].Tostring()).Trim();
                    ((SaleDet)(bindingSourceDet.Current)).Remarks = (RsExpur["GridRemarks"].Tostring()).Trim();
                    ((SaleDet)(bindingSourceDet.Current)).Amt = (RsExpur["Amt"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).DiscPer = (RsExpur["DiscPer"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).DiscAmt = (RsExpur["DiscAmt"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).Disc1Per = (RsExpur["Disc1Per"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).Disc1Amt = (RsExpur["Disc1Amt"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).Disc2Per = (RsExpur["Disc2Per"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).Disc2Amt = (RsExpur["Disc2Amt"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).VatPer = (RsExpur["VatPer"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).VatAmt = (RsExpur["VatAmt"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).CessPer = (RsExpur["CessPer"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).CessAmt = (RsExpur["CessAmt"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).SGstPer = (RsExpur["SGstPer"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).SGstAmt = (RsExpur["SGstAmt"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).CGstPer = (RsExpur["CGstPer"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).CGstAmt = (RsExpur["CGstAmt"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).IGstPer = (RsExpur["IGstPer"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).IGstAmt = (RsExpur["IGstAmt"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).GstGAmt = (RsExpur["GstGAmt"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).GAmt = (RsExpur["gAmt"].ToDouble());
                    ((SaleDet)(bindingSourceDet.Current)).EstimateSaleDetId = (RsExpur["SaleDetId"].ToInt32());
                }

                grdPurc.Enabled = bEnable;
                // EndEdit commits the last added row before UpdateValues and CallFooterTotal
                // recompute values from the rebuilt detail list.
                bindingSourceDet.EndEdit();
                UpdateValues();
                CallFooterTotal();
                tabExPur.Dispose();
            } return isOk;
        }
    }
}
