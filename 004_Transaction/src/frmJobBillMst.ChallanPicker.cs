/*
 * Lets the purchase bill form fill its detail grid from received-from-mill challans, and prepares
 * the bill before it is saved. When the source combo is left with "CHALLAN", ListFromChallan shows
 * the account's eligible challans and clears the grid. It then adds one PurcDet per detail row of
 * the chosen challans and stamps each with its MillRcvdDetId link. For each row added to the grid,
 * the RowsAdded handler uses that link to show the challan number. Before saving, the GST mix is
 * checked, missing serial numbers are filled, and rows are renumbered. These steps share
 * bindingSource (the current PurcMst), bindingSourceDet (the current PurcDet) and grdPurc, whose
 * current cell drives which PurcDet is current.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmJobBillMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Shows the challan picker and, if anything is picked, replaces every grid row with the
        /// picked challans' detail rows; it returns true on every path, including when nothing is
        /// picked.
        /// </summary>
        private bool ListFromChallan()
        {
            // The list starts with "0" so the IN filter below always matches challan details not
            // yet linked to any bill, because isnull turns a missing PurcDet link into 0. For
            // example, details already on this bill with links 15 and 22 give "0,15,22,".
            string strAlreadySelected = "0,";
            // Only in Add mode are the bill's own links added; otherwise the list stays "0" and
            // only unlinked challan details are offered.
            if (nAddEditMode == (int)Liabrary.AddEditMode.Add && bindingSource.Current != null)
            {
                using (DataTable dt = new DataTable())
                {
                    // Reads the distinct challan detail links already held by this bill's PurcDet
                    // rows, keyed by the current master's PurcId.
                    string strSql = "Select isnull(PurcDet.MillRcvdDetId,0) MillRcvdDetId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet where isnull(PurcDet.PurcId,0) = " + Liabrary.Extension.ToInt32(((Models.PurcMst.PurcMst)bindingSource.Current).PurcId).ToString() + " group by isnull(PurcDet.MillRcvdDetId,0)";
                    Liabrary.BaseClass.FillTable(dt, strSql);
                    foreach (DataRow dr in dt.Rows)
                    {
                        strAlreadySelected += Liabrary.Extension.ToInt32(dr["MillRcvdDetId"]).ToString() + ",";
                    }
                }
            }
            // Drops the trailing comma: "0,15,22," becomes "0,15,22" and, with no rows read, "0,"
            // becomes "0".
            strAlreadySelected = strAlreadySelected.Substring(0, strAlreadySelected.Length - 1);
            bool bResult = true;
            // Lists one row per lot and challan, summing the grey and finished quantities, for the
            // chosen account, dated on or before the invoice date. ColChk is 1 when any detail in
            // the group already has a PurcDet link. A detail linked to another bill has a link
            // outside the IN list, so it drops out. Date style 3 prints the challan date as
            // dd/mm/yy.
            string strSql1 = "Select case when  sum( case when isnull(PurcDet.MillRcvdDetId,0) > 0 then 1 else 0 end ) > 0 then 1 else 0 end ColChk, isnull(MillRcvdMst.SerialNo,0) ChlNo,convert(varchar(10),MillRcvdMst.SerialDt,3) ChlDate,isnull(AccMst.AccName,'') AccName, " +
                " isnull(sum(MillRcvdDet.Pcs),0) Pcs,isnull(sum(MillRcvdDet.Mtr),0) Mtr,isnull(sum(MillRcvdDet.Wt),0) Wt, " +
                " isnull(sum(MillRcvdDet.FPcs),0) FPcs,isnull(sum(MillRcvdDet.FMtr),0) FMtr,isnull(sum(MillRcvdDet.FWt),0) FWt, " +
                " isnull(LotMst.LotNo,0) LotNo, isnull(MillRcvdMst.MillRcvdId,0) MillRcvdId " +
                " From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdDet left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.MillRcvdDetId = MillRcvdDet.MillRcvdDetId " +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId " +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = MillRcvdDet.LotId " +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = MillRcvdMst.AccId where isnull(MillRcvdMst.AccId,0) = " + Liabrary.Extension.ToInt32(cboAccId.SelectedValue).ToString() +
                " And convert(date,MillRcvdMst.SerialDt,106) <= " + Liabrary.BaseClass.v2c(Liabrary.Extension.Tostring(txtInvDt.Text), "D") +
                " And isnull(PurcDet.MillRcvdDetId,0) In ( " + strAlreadySelected + ") group by isnull(LotMst.LotNo,0),isnull(MillRcvdMst.MillRcvdId,0),isnull(MillRcvdMst.SerialNo,0),convert(varchar(10),MillRcvdMst.SerialDt,3), " +
                " isnull(AccMst.AccName,'') ";
            // The picker is opened modally, so Result is read only after the user closes it.
            Liabrary.frmSelectionList frmLst = new Liabrary.frmSelectionList(strSql1, this.Name, Code, cboFromOrdChl.Name, null, '\0', default(System.Drawing.Point),
                null, null, null, "", null, true);
            frmLst.ShowDialog();
            // A null or empty Result leaves the grid as it was.
            if (frmLst.Result != null && frmLst.Result.Count > 0)
            {
                // Builds a comma list of the picked MillRcvdId values, for example "7,9," trimmed
                // to "7,9".
                string strMillRcvdId = "";
                foreach (DataRowView drvLst in frmLst.Result)
                {
                    strMillRcvdId += Liabrary.Extension.ToInt32(drvLst["MillRcvdId"]).ToString() + ",";
                }
                // Result has at least one row here, so the list is never empty when trimmed.
                if (strMillRcvdId.Trim() != "")
                {
                    strMillRcvdId = strMillRcvdId.Substring(0, strMillRcvdId.Length - 1);
                }
                using (DataTable dtMillRcvd = new DataTable())
                {
                    // Loads every detail row of the picked challans, with each quantity, rate,
                    // discount and GST field null-converted to 0 or an empty string.
                    string strSqlMillRcvdDet = "Select isnull(MillRcvdMst.SerialNo,0) SerialNo,convert(varchar(10),MillRcvdMst.SerialDt,3) ChlDate,isnull(AccMst.AccName,'') AccName, " +
                       " isnull(ItemMst.ItemName,'') ItemName, isnull(MillRcvdDet.Pcs,0) Pcs,isnull(MillRcvdDet.Mtr,0) Mtr, isnull(MillRcvdDet.Wt,0) Wt, " +
                       " isnull(MillRcvdDet.FPcs,0) FPcs,isnull(MillRcvdDet.FMtr,0) FMtr, isnull(MillRcvdDet.FWt,0) FWt, " +
                       " isnull(MillRcvdDet.smPcs,0) smPcs,isnull(MillRcvdDet.smMtr,0) smMtr, isnull(MillRcvdDet.smWt,0) smWt, " +
                       " isnull(MillRcvdDet.DPcs,0) DPcs,isnull(MillRcvdDet.DMtr,0) DMtr, isnull(MillRcvdDet.DWt,0) DWt, " +
                       " isnull(MillRcvdDet.SPcs,0) SPcs,isnull(MillRcvdDet.SMtr,0) SMtr, isnull(MillRcvdDet.SWt,0) SWt, " +
                       " isnull(MillRcvdDet.PPcs,0) PPcs,isnull(MillRcvdDet.PMtr,0) PMtr, isnull(MillRcvdDet.PWt,0) PWt, " +
                       " isnull(MillRcvdDet.Rate,0) Rate,isnull(MillRcvdDet.RateApp,'') RateApp,isnull(MillRcvdDet.Amt,0) Amt, " +
                       " isnull(MillRcvdDet.DiscPer,0) DiscPer,isnull(MillRcvdDet.DiscAmt,0) DiscAmt, " +
                       " isnull(MillRcvdDet.SGstPer,0) SGstPer,isnull(MillRcvdDet.SGstAmt,0) SGstAmt, " +
                       " isnull(MillRcvdDet.CGstPer,0) CGstPer,isnull(MillRcvdDet.CGstAmt,0) CGstAmt, " +
                       " isnull(MillRcvdDet.IGstPer,0) IGstPer,isnull(MillRcvdDet.IGstAmt,0) IGstAmt, isnull(MillRcvdDet.GstGAmt,0) GstGAmt, " +
                       " isnull(MillRcvdDet.LotId,0) LotId, isnull(MillRcvdDet.Days,0) Days,isnull(MillRcvdDet.Month,0) Month, " +
                       " isnull(MillRcvdDet.Cut,0) Cut,isnull(MillRcvdDet.FCut,0) FCut, " +
                       " isnull(MillRcvdDet.LotId,0) LotId, isnull(MillRcvdDet.RRate,0) RRate, isnull(MillRcvdDet.Amt,0) Amt," +
                       "isnull(MillRcvdDet.ItemId,0) ItemId,isnull(MillRcvdDet.FItemId,0) FItemId, " +
                       " isnull(MillRcvdDet.ProcessId,0) ProcessId,isnull(MillRcvdDet.DesignId,0) DesignId,isnull(MillRcvdDet.MillRcvdDetId,0) MillRcvdDetId " +
                       "From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdDet left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId " +
                       "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = MillRcvdMst.AccId " +
                       "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = MillRcvdDet.ItemId where isnull(MillRcvdMst.MillRcvdId,0) in (" + strMillRcvdId + ")";
                    Liabrary.BaseClass.FillTable(dtMillRcvd, strSqlMillRcvdDet);
                    // New rows are allowed so AddNew below can append detail rows; the item column
                    // is locked while rows come from challans.
                    grdPurc.AllowUserToAddRows = true;
                    colItemId.ReadOnly = true;
                    // Walks from the last row to the first, so removing a row never shifts a row
                    // still to be visited. Pointing CurrentCell at a row makes its PurcDet the
                    // binding source's Current, which DeletePurcDet and RemoveCurrent then act on.
                    // The grid's blank new row is skipped.
                    for (int pos = grdPurc.Rows.Count; pos >= 1; pos--)
                    {
                        if (!grdPurc.Rows[pos - 1].IsNewRow)
                        {
                            grdPurc.CurrentCell = grdPurc[0, pos - 1];
                            PurcmstService.DeletePurcDet((Models.PurcMst.PurcDet)bindingSourceDet.Current);
                            bindingSourceDet.RemoveCurrent();
                        }
                    }
                    // Refreshes the currency manager once all old rows are removed, before new
                    // rows are added.
                    bindingSourceDet.CurrencyManager.Refresh();
                    int nSrNo = 0;
                    // Keeps the grid's current Enabled state and disables it while rows are added;
                    // it is restored after the loop.
                    bool bReadOnly = grdPurc.Enabled;
                    grdPurc.Enabled = false;
                    foreach (DataRow dr in dtMillRcvd.Rows)
                    {
                        // AddNew makes the new PurcDet the Current item. Its SrNo comes from the
                        // grid's current row, so the third row added at index 2 gets SrNo 3.
                        bindingSourceDet.AddNew();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                        // Item, finished item, process, design and lot ids are set only when
                        // positive. A 0 from isnull leaves the new PurcDet's own value untouched.
                        if (Liabrary.Extension.ToInt32(dr["ItemId"]) > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).ItemId = Liabrary.Extension.ToInt32(dr["ItemId"]);
                        }
                        if (Liabrary.Extension.ToInt32(dr["FItemId"]) > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).FItemId = Liabrary.Extension.ToInt32(dr["FItemId"]);
                        }
                        if (Liabrary.Extension.ToInt32(dr["ProcessId"]) > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).ProcessId = Liabrary.Extension.ToInt32(dr["ProcessId"]);
                        }
                        if (Liabrary.Extension.ToInt32(dr["DesignId"]) > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).DesignID = Liabrary.Extension.ToInt32(dr["DesignId"]);
                        }
                        if (Liabrary.Extension.ToInt32(dr["LotId"]) > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).LotId = Liabrary.Extension.ToInt32(dr["LotId"]);
                        }
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Pcs = Liabrary.Extension.ToDouble(dr["Pcs"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Mtr = Liabrary.Extension.ToDouble(dr["Mtr"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Wt = Liabrary.Extension.ToDouble(dr["Wt"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).FPcs = Liabrary.Extension.ToDouble(dr["FPcs"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).FMtr = Liabrary.Extension.ToDouble(dr["FMtr"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).FWt = Liabrary.Extension.ToDouble(dr["FWt"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SmPcs = Liabrary.Extension.ToDouble(dr["SmPcs"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SmMtr = Liabrary.Extension.ToDouble(dr["SmMtr"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SmWt = Liabrary.Extension.ToDouble(dr["SmWt"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).DPcs = Liabrary.Extension.ToDouble(dr["DPcs"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).DMtr = Liabrary.Extension.ToDouble(dr["DMtr"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).DWt = Liabrary.Extension.ToDouble(dr["DWt"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SPcs = Liabrary.Extension.ToDouble(dr["SPcs"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SMtr = Liabrary.Extension.ToDouble(dr["SMtr"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SWt = Liabrary.Extension.ToDouble(dr["SWt"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).PPcs = Liabrary.Extension.ToDouble(dr["PPcs"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).PMtr = Liabrary.Extension.ToDouble(dr["PMtr"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).PWt = Liabrary.Extension.ToDouble(dr["PWt"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Rate = Liabrary.Extension.ToDouble(dr["Rate"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).RateApp = Liabrary.Extension.Tostring(dr["RateApp"]).Trim();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).RRate = Liabrary.Extension.ToDouble(dr["RRate"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SGstPer = Liabrary.Extension.ToDouble(dr["SGstPer"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SGstAmt = Liabrary.Extension.ToDouble(dr["SGstAmt"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).CGstPer = Liabrary.Extension.ToDouble(dr["CGstPer"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).CGstAmt = Liabrary.Extension.ToDouble(dr["CGstAmt"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).IGstPer = Liabrary.Extension.ToDouble(dr["IGstPer"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).IGstAmt = Liabrary.Extension.ToDouble(dr["IGstAmt"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).GstGAmt = Liabrary.Extension.ToDouble(dr["GstGAmt"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Amt = Liabrary.Extension.ToDouble(dr["Amt"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).GAmt = Liabrary.Extension.ToDouble(dr["Amt"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscPer = Liabrary.Extension.ToDouble(dr["DiscPer"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).DiscAmt = Liabrary.Extension.ToDouble(dr["DiscAmt"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Cut = Liabrary.Extension.ToDouble(dr["Cut"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).FCut = Liabrary.Extension.ToDouble(dr["FCut"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Days = Liabrary.Extension.ToInt32(dr["Days"]);
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Month = Liabrary.Extension.ToDouble(dr["Month"]);
                        // The challan detail link is set only when positive. This link is what the
                        // first query reads back by PurcId and what DisplayUnBindFields uses to
                        // show the challan number.
                        if (Liabrary.Extension.ToInt32(dr["MillRcvdDetId"]) > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).MillRcvdDetId = Liabrary.Extension.ToInt32(dr["MillRcvdDetId"]);
                        }
                        nSrNo += 1;
                    }
                    grdPurc.Enabled = bReadOnly;
                    // Runs once after all challan rows are added and the grid's Enabled state is
                    // restored.
                    UpdateValues();
                    dtMillRcvd.Dispose();
                }
            }
            return bResult;
        }

        /// <summary>
        /// Runs before a save; setting e.Cancel stops the save.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                // A bill may carry SGST and CGST, or IGST, but not both kinds. For example,
                // TSGstAmt 90 with TIGstAmt 180 cancels the save, while TSGstAmt 90 and TCGstAmt
                // 90 with TIGstAmt 0 passes.
                if (Liabrary.Extension.ToDouble(((Models.PurcMst.PurcMst)bindingSource.Current).TSGstAmt) > 0 ||
                    Liabrary.Extension.ToDouble(((Models.PurcMst.PurcMst)bindingSource.Current).TCGstAmt) > 0)
                {
                    if (Liabrary.Extension.ToDouble(((Models.PurcMst.PurcMst)bindingSource.Current).TIGstAmt) > 0)
                    {
                        MessageBox.Show("Invalid Gst Details\nSGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Alert Message!");
                        e.Cancel = true; return;
                    }
                }
            }

            // A serial number of 0 is replaced by the value GetMaxNumber returns from PurcMst. The
            // numbering is scoped by Entry and Code, and also by book when BookWise_InvNo is "Y".
            if (Liabrary.Extension.ToInt32(txtSerialNo.Text) == 0)
            {
                string strWhrCond = " Where isnull(Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " +
                    Liabrary.BaseClass.v2c(Code, "C");
                if (BookWise_InvNo == "Y")
                {
                    strWhrCond = strWhrCond + " And isnull(BookId,0) = " + Liabrary.Extension.ToInt32(cboBookId.SelectedValue);
                }
                int nMaxNo = Liabrary.BaseClass.GetMaxNumber("PurcMst", "SerialNo", strWhrCond);
                ((Models.PurcMst.PurcMst)bindingSource.Current).SerialNo = nMaxNo;
            }
            // Renumbers each non-new row whose SrNo is positive to its grid position, so SrNo
            // values 1, 3 and 4 left after a deletion become 1, 2 and 3. Setting CurrentCell is
            // what makes that row's PurcDet Current.
            foreach (DataGridViewRow dgRow in grdPurc.Rows)
            {
                if (!dgRow.IsNewRow && Liabrary.Extension.ToInt32(dgRow.Cells[ColSrNo.Name].Value) > 0)
                {
                    grdPurc.CurrentCell = grdPurc[ColSrNo.Name, dgRow.Index];
                    ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                }
            }
            ((Models.PurcMst.PurcMst)bindingSource.Current).Entry = Entry;
            ((Models.PurcMst.PurcMst)bindingSource.Current).Code = Code;

            // The master's branch is set from the global branch id only when that id is positive;
            // otherwise it keeps its own value.
            if (Liabrary.Extension.ToInt32(Liabrary.GlobalVars.gnBranchId) > 0)
            {
                ((Models.PurcMst.PurcMst)bindingSource.Current).BranchId = Liabrary.GlobalVars.gnBranchId;
            }

            // The selected account row, when present, gives the TDS type name. The TDS-on-amount
            // text, bill date, book and account are also kept in form fields before the save goes
            // ahead.
            DataRowView drAcc = cboAccId.SelectedItem as DataRowView;
            if (drAcc != null)
            {
                TdsName = Liabrary.Extension.Tostring(drAcc["TdsTypeName"]).Trim();
            }
            LastTdsOnAmt = txtTdsOnNetAmt.Text;
            LastDate = Liabrary.Extension.ToDateTime(txtSerialDt.Text);
            nLastBookId = Liabrary.Extension.ToInt32(((Models.PurcMst.PurcMst)this.bindingSource.Current).BookId);
            nLastAccId = Liabrary.Extension.ToInt32(((Models.PurcMst.PurcMst)this.bindingSource.Current).AccId);
        }

        /// <summary>
        /// For each grid row just added, moves bindingSourceDet to the same index so Current is
        /// that row's PurcDet, then fills its unbound cells. For example, RowIndex 4 with RowCount
        /// 3 visits rows 4, 5 and 6. The grid's new row is skipped.
        /// </summary>
        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int i = e.RowIndex; i <= e.RowIndex + (e.RowCount - 1); i++)
            {
                bindingSourceDet.Position = i;
                if (bindingSourceDet.Position > -1 && bindingSourceDet.Current != null && grdPurc.Rows[i].IsNewRow == false)
                {
                    DisplayUnBindFields(i);
                }
            }
        }

        /// <summary>
        /// Totals these quantity, amount, GST, addition and discount columns into the grid footer
        /// through UpdateFooterTotalNew.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] strColNames = { colPcs.Name, ColMtr.Name, ColWt.Name, ColFPcs.Name, ColFMtr.Name, ColFWt.Name, ColDPcs.Name, ColDMtr.Name, ColDWt.Name,
                ColsmPcs.Name, ColsmMtr.Name, ColSmWt.Name, ColSPcs.Name, ColSMtr.Name, ColSWt.Name, ColPPcs.Name, ColPMtr.Name, ColPWt.Name,
                colAmt.Name, ColSGstAmt.Name, ColCGstAmt.Name, ColIGstAmt.Name,
                ColAddAmt.Name, ColDiscAmt.Name, ColDisc1Amt.Name, ColDisc2Amt.Name };
            Liabrary.BaseClass.UpdateFooterTotalNew(grdPurc, strColNames);
        }

        /// <summary>
        /// Fills the unbound challan column of row nIndex with the challan serial number. The
        /// caller must have made that row's PurcDet Current. This happens only in CHALLAN mode with
        /// a positive link; if no challan row is found, the cell keeps its value.
        /// </summary>
        private void DisplayUnBindFields(int nIndex)
        {
            if (cboFromOrdChl.Text.Trim().ToUpper() == "CHALLAN" && Liabrary.Extension.ToInt32(((Models.PurcMst.PurcDet)bindingSourceDet.Current).MillRcvdDetId) > 0)
            {
                using (DataTable dtChl = new DataTable())
                {
                    string strSql = "Select isnull(MillRcvdMst.SerialNo,0) SerialNo From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdDet " +
                        "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId Where isnull(MillRcvdDet.MillRcvdDetId,0) = " +
                        Liabrary.Extension.ToInt32(((Models.PurcMst.PurcDet)bindingSourceDet.Current).MillRcvdDetId).ToString();
                    Liabrary.BaseClass.FillTable(dtChl, strSql);
                    if (dtChl.Rows.Count > 0)
                    {
                        grdPurc[ColChl.Name, nIndex].Value = Liabrary.Extension.Tostring(dtChl.Rows[0]["SerialNo"]);
                    }
                }
            }
        }

        /// <summary>
        /// Acts on the chosen bill source when focus leaves the source combo.
        /// </summary>
        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            // Does nothing while the Save or Cancel navigator button is checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Acts only while the combo is enabled, so a Leave caused by disabling it does nothing.
            if (cboFromOrdChl.Enabled == false) return;
            // Any non-empty choice enables the grid, including choices other than DIRECT and
            // CHALLAN.
            if (cboFromOrdChl.Text.Trim() != "")
            {
                grdPurc.Enabled = true;
            }
            // DIRECT means manual entry: new rows are allowed and focus moves to the grid, without
            // the account check below.
            if (cboFromOrdChl.Text.Trim().ToUpper() == "DIRECT")
            {
                grdPurc.AllowUserToAddRows = true;
                grdPurc.Focus();
                return;
            }
            else if (Liabrary.Extension.ToInt32(cboAccId.SelectedValue) == 0)
            {
                // With no account chosen, focus returns to the account combo, because the challan
                // list is filtered by account.
                cboAccId.Focus(); return;
            }
            // CHALLAN opens the picker; picking anything replaces all current grid rows.
            if (cboFromOrdChl.Text.Trim().ToUpper() == "CHALLAN")
            {
                this.ListFromChallan();
            }
        }
    }
}
