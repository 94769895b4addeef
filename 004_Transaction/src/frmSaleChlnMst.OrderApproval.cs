/*
 * Fills a sale challan's detail grid from sale order lines that still have an undelivered balance,
 * prepares the challan record before it is saved, and keeps the grid's unbound order-number
 * column, footer totals and currency amount up to date. ListFromOrderApproval builds a SQL query
 * of pending order lines and shows it in frmSelectionList. It then either clears or keeps the
 * existing detail rows, copies header ids from the first picked row into the master record and
 * appends one SaleChlnDet per picked row. The save-before handler rejects mixed GST, checks for a
 * duplicate challan number or assigns the next one, and renumbers the detail rows. Detail rows are
 * edited through bindingSourceDet.Current, so each loop first makes the target grid row current.
 * Several handlers do nothing while btnSave or btnCancel on the navigator is checked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleChlnMst;
using System.Data.SqlClient;
using Transaction.Models.Services;


namespace Transaction
{
    public partial class frmSaleChlnMst : frmNavigation
    {
        /// <summary>
        /// Returns false only when it exits at the first guard; every other path returns true,
        /// whether or not the user picked any order lines.
        /// </summary>
        private bool ListFromOrderApproval()
        {
            // While btnSave or btnCancel is checked, nothing is queried or changed.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return false; }

            // When true, existing detail rows are kept and new lines are appended; when false, all
            // current rows are deleted once the user makes a selection.
            bool bContinue = false;

            // The keep-existing prompt appears only in Edit mode and only when the first grid row
            // already has a serial number above zero. In Add mode, or after a No answer, the grid
            // is replaced.
            if (nAddEditMode == (int)AddEditMode.Edit)
            {
                if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                {
                    if (grdPurc.Rows.Count > 0)
                    {
                        if (grdPurc.Rows[0].Cells[ColSrNo.Name].Value.ToInt32() > 0)
                        {
                            if (MessageBox.Show(this, "Keep Existing Records ?", "Demo Software", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                bContinue = true;

                            }
                        }
                    }
                }
            }

            // strWhere1 limits the list to the selected party; strWhere2 limits it by date against
            // the challan date.
            string strWhere1 = "";
            string strWhere2 = "";
            // The party filter applies only when the combo has a positive selected value and
            // non-blank text; otherwise orders of every party are listed.
            if (cboAccId.SelectedValue.ToInt32() > 0 && cboAccId.Text.Trim().Tostring().Trim() != "")
            {
                strWhere1 = " And isnull(SaleOrdMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32();
            }

            // With IsApprove set to "Y" or "N", the order's approval date must be on or before the
            // challan date; any other value compares the order date instead. The main WHERE clause
            // always also requires OrdDt on or before the challan date.
            if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
            {
                strWhere2 += " And convert(date,SaleOrdMst.ApprovalDt,106) <= " + txtChlDt.Text.Tostring().v2c("D") + "";
            }
            else
            {
                strWhere2 += " And convert(date,SaleOrdMst.OrdDt,106) <= " + txtChlDt.Text.Tostring().v2c("D") + "";
            }

            bool bListOrd = true;

            string strSql1 = "";
            // Each SaleOrdDet row is joined to its master, party, book (AccMst aliased as
            // BookMst), item and lot, and to per-order-line totals already issued through
            // SaleChlnDet and SaleDet. Each balance is ordered minus (challan + sale). For
            // example, Qty 100 ordered with 30 on challans and 20 on sales gives a BalQty of 50.
            // Pcs and bale balances round to 0 decimals, qty and weight to 2. A line is listed
            // only if its pcs, qty or weight balance is above zero; the bale balance is not
            // tested.
            strSql1 = "Select isnull(SaleOrdMst.OrdNo,0) OrdNo,convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDate,";
            strSql1 = strSql1 + @"isnull(BookMst.AccName,'') BookName, 
                                  isnull(AccMst.AccName,'') AccName,
                                  isnull(ItemMst.ItemName,'') ItemName,

                                  isnull(SaleOrdDet.Pcs,0) Pcs,
                                  isnull(SaleOrdDet.Qty,0) Qty,
                                  isnull(SaleOrdDet.Weight,0) Weight,
                                      
                                  round(isnull(SaleOrdDet.Pcs,0) - 
                                       (isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0)
                                        ),0) BalPcs, 

                                  round(isnull(SaleOrdDet.Qty,0) - 
                                       (isnull(SaleChlnDet.Qty,0)+ isnull(SaleDet.Qty,0)
                                        ),2) BalQty,

                                  round(isnull(SaleOrdDet.Weight,0) - 
                                       (isnull(SaleChlnDet.Weight,0)+ isnull(SaleDet.Weight,0)
                                        ),2) BalWeight,
                                      
                                  isnull(SaleOrdDet.Rate,0) Rate,
                                  isnull(SaleOrdDet.Bale,0) Bale,
                                  isnull(SaleOrdDet.Remarks,'') Remarks,

                                  round(isnull(SaleOrdDet.Bale,0) - 
                                       (isnull(SaleChlnDet.Bale,0)+ isnull(SaleDet.Bale,0) 
                                       ),0) BalBale, 
                                  
                                  isnull(SaleOrdDet.DiscPer,0) DiscPer,
                                  isnull(SaleOrdDet.SGstPer,0) SGstPer,isnull(SaleOrdDet.CGstPer,0) CGstPer,isnull(SaleOrdDet.IGstPer,0) IGstPer,
                                  isnull(SaleOrdDet.Cut,0) Cut,
                                  isnull(SaleOrdDet.RateApp,'') RateApp,isnull(SaleOrdDet.Amount,0) Amount,
                                      
                                  isnull(SaleOrdDet.ItemId,0) ItemId,
                                  isnull(SaleOrdDet.ScreenId,0) ScreenId,
                                  isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId,
                                  isnull(SaleOrdMst.BookId,0) BookId, 
                                  isnull(SaleOrdMst.TransportId,0) TransportId,
                                  isnull(SaleOrdMst.StationId,0) StationId,
                                  isnull(SaleOrdMst.AccId,0) AccId, 
                                  isnull(SaleOrdMst.AgentId,0) AgentId,isnull(SaleOrdDet.LotId,0) LotId,
                                  isnull(LotMst.LotNo,0) LotNo " +

            " From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst" +
            " on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleOrdMst.AccId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleOrdMst.BookId " +

            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleOrdDet.LotId " +

            " left join ( select isnull(SaleChlnDet.SaleOrdDetId,0) SaleOrdDetId, isnull(sum(SaleChlnDet.Pcs),0) Pcs, " +
            "            isnull(sum(SaleChlnDet.Qty),0) Qty,isnull(sum(SaleChlnDet.Weight),0) Weight, isnull(sum(SaleChlnDet.Bale),0) Bale " +
            "            from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet Group by isnull(SaleChlnDet.SaleOrdDetId,0)) " +
            "            SaleChlnDet on SaleChlnDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId " +

            " left join ( select isnull(SaleDet.SaleOrdDetId,0) SaleOrdDetId,isnull(Sum(SaleDet.Pcs),0) Pcs, " +
            "              isnull(Sum(SaleDet.Qty),0) Qty, isnull(Sum(SaleDet.Weight),0) Weight,isnull(Sum(SaleDet.Bale),0) Bale " +
            "              from " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(SaleDet.SaleOrdDetId,0) ) " +
            "              SaleDet on SaleDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId " +

            " where  convert(date,SaleOrdMst.OrdDt,106) <= " + txtChlDt.Text.v2c("D") + "" + strWhere1 + strWhere2 +
            " And ( round(isnull(SaleOrdDet.Pcs,0) - ( isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0) ),0) > 0 Or " +
            "  round(isnull(SaleOrdDet.Qty,0) - ( isnull(SaleChlnDet.Qty,0) + isnull(SaleDet.Qty,0)) ,2) > 0 " +
            "  Or  round(isnull(SaleOrdDet.Weight,0) - ( isnull(SaleChlnDet.Weight,0) + isnull(SaleDet.Weight,0) ),2) > 0  )";

            // The selection dialog is modal, and its Result is read only after it closes. Each
            // entry is a DataRowView carrying the column aliases named in the query.
            frmSelectionList frmSele = new frmSelectionList(strSql1, Name, Code, cboFromOrdChl.Name);
            frmSele.ShowDialog();

            // A null or empty Result leaves the grid and master record untouched.
            if (frmSele.Result != null)
            {
                if (frmSele.Result.Count > 0)
                {
                    // Before deleting rows, AllowUserToAddRows is turned off so the blank new-row
                    // placeholder is not counted. The loop then walks from the last row back to
                    // the first. Each row is made current so that bindingSourceDet.Current is that
                    // row, passed to the delete service, and then removed. Walking backwards keeps
                    // the remaining indices valid as rows disappear.
                    if (!bContinue)
                    {
                        grdPurc.AllowUserToAddRows = false;
                        colItemId.ReadOnly = true;

                        for (int i = grdPurc.Rows.Count; i >= 1; i--)
                        {
                            grdPurc.CurrentCell = grdPurc[0, i - 1];

                            SaleChlnmstService.DeleteSaleChlnDet((SaleChlnDet)bindingSourceDet.Current);
                            bindingSourceDet.RemoveCurrent();
                        }

                        bindingSourceDet.CurrencyManager.Refresh();
                    }

                    // Header ids come only from the first picked row, and only when positive. If
                    // rows of different parties are picked, the challan still takes the first
                    // row's party, book, agent, station and transport. AccId is written to both
                    // AccId and DAccId.
                    if (frmSele.Result[0]["AccId"].ToInt32() > 0)
                    {
                        ((SaleChlnMst)bindingSource.Current).AccId = frmSele.Result[0]["AccId"].ToInt32();
                        ((SaleChlnMst)bindingSource.Current).DAccId = frmSele.Result[0]["AccId"].ToInt32();
                    }
                    if (frmSele.Result[0]["BookId"].ToInt32() > 0)
                    {
                        ((SaleChlnMst)bindingSource.Current).BookId = frmSele.Result[0]["BookId"].ToInt32();
                    }
                    if (frmSele.Result[0]["AgentId"].ToInt32() > 0)
                    {
                        ((SaleChlnMst)bindingSource.Current).AgentId = frmSele.Result[0]["AgentId"].ToInt32();
                    }
                    if (frmSele.Result[0]["StationId"].ToInt32() > 0)
                    {
                        ((SaleChlnMst)bindingSource.Current).StationId = frmSele.Result[0]["StationId"].ToInt32();
                    }
                    if (frmSele.Result[0]["TransportId"].ToInt32() > 0)
                    {
                        ((SaleChlnMst)bindingSource.Current).TransportId = frmSele.Result[0]["TransportId"].ToInt32();
                    }

                    bindingSourceDet.CurrencyManager.Refresh();

                    // New serial numbers continue from srn + 1. In replace mode they start at 1;
                    // in keep mode srn starts at the grid's current row count.
                    int srn = 0;
                    if (bContinue)
                    {
                        srn = grdPurc.Rows.Count; //Assign Sr.No from where remaining part to be concatenate
                    }

                    // The grid's enabled state is saved, the grid is disabled while rows are
                    // added, and the saved state is restored afterwards. AllowUserToAddRows is
                    // switched back on so AddNew works.
                    bool b = grdPurc.Enabled;
                    grdPurc.Enabled = false;
                    grdPurc.AllowUserToAddRows = true;

                    foreach (DataRowView dr in frmSele.Result)
                    {
                        // Rows are appended only in Add or Edit mode. In View mode the loop adds
                        // nothing, but the deletion above has already run in replace mode.
                        if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                        {
                            bindingSourceDet.AddNew();
                            ((SaleChlnDet)bindingSourceDet.Current).SrNo = srn + 1;

                            // Ids are assigned only when positive, so a zero from the query leaves
                            // the new row's default value in place. Quantities are taken from the
                            // Bal columns, so each challan line defaults to what is still
                            // undelivered rather than to the full order.
                            if (dr["ItemId"].ToInt32() > 0)
                            {
                                ((SaleChlnDet)bindingSourceDet.Current).ItemId = dr["ItemId"].ToInt32();
                            }
                            if (dr["ScreenId"].ToInt32() > 0)
                            {
                                ((SaleChlnDet)bindingSourceDet.Current).ScreenId = dr["ScreenId"].ToInt32();
                            }
                            if (dr["LotId"].ToInt32() > 0)
                            {
                                ((SaleChlnDet)bindingSourceDet.Current).LotId = dr["LotId"].ToInt32();
                            }

                            ((SaleChlnDet)bindingSourceDet.Current).Pcs = dr["BalPcs"].ToDouble();
                            ((SaleChlnDet)bindingSourceDet.Current).Cut = dr["Cut"].ToDouble();
                            ((SaleChlnDet)bindingSourceDet.Current).Qty = dr["BalQty"].ToDouble();
                            ((SaleChlnDet)bindingSourceDet.Current).Weight = dr["BalWeight"].ToDouble();
                            ((SaleChlnDet)bindingSourceDet.Current).Bale = dr["BalBale"].ToInt32();
                            ((SaleChlnDet)bindingSourceDet.Current).Rate = dr["Rate"].ToDouble();
                            ((SaleChlnDet)bindingSourceDet.Current).RateApp = dr["RateApp"].Tostring().Trim();
                            ((SaleChlnDet)bindingSourceDet.Current).Remarks = dr["Remarks"].Tostring().Trim();
                            ((SaleChlnDet)bindingSourceDet.Current).SGstPer = dr["SGstPer"].ToDouble();
                            ((SaleChlnDet)bindingSourceDet.Current).CGstPer = dr["CGstPer"].ToDouble();
                            ((SaleChlnDet)bindingSourceDet.Current).IGstPer = dr["IGstPer"].ToDouble();
                            ((SaleChlnDet)bindingSourceDet.Current).DiscPer = dr["DiscPer"].ToDouble();

                            // The amount uses whichever balance matches RateApp, compared
                            // case-insensitively with the header text of the Pcs, Qty or Weight
                            // column. It is rounded to a whole number away from zero: BalQty 12.5
                            // at rate 40 gives 500, and BalPcs 3 at rate 2.5 gives 7.5, which
                            // becomes 8. If RateApp matches none of the three headers, the amount
                            // stays 0.
                            double a = 0;
                            if (dr["RateApp"].Tostring().Trim().ToUpper() == colPcs.HeaderText.Trim().ToUpper())
                            {
                                a = Math.Round(dr["BalPcs"].ToDouble() * dr["Rate"].ToDouble(), 0, MidpointRounding.AwayFromZero);
                            }
                            else if (dr["RateApp"].Tostring().Trim().ToUpper() == ColQty.HeaderText.Trim().ToUpper())
                            {
                                a = Math.Round(dr["BalQty"].ToDouble() * dr["Rate"].ToDouble(), 0, MidpointRounding.AwayFromZero);
                            }
                            else if (dr["RateApp"].Tostring().Trim().ToUpper() == ColWeight.HeaderText.Trim().ToUpper())
                            {
                                a = Math.Round(dr["BalWeight"].ToDouble() * dr["Rate"].ToDouble(), 0, MidpointRounding.AwayFromZero);
                            }
                            ((SaleChlnDet)bindingSourceDet.Current).Amount = a;
                            // The grid's CellValidated handler is called directly with null sender
                            // and args, once before and once after SaleOrdDetId is set, so that
                            // handler must accept nulls.
                            grdPurc_CellValidated(null, null);

                            if (dr["SaleOrdDetId"].ToInt32() > 0)
                            {
                                ((SaleChlnDet)bindingSourceDet.Current).SaleOrdDetId = dr["SaleOrdDetId"].ToInt32();
                            }
                            grdPurc_CellValidated(null, null);

                            srn++;
                        }
                    }

                    grdPurc.Enabled = b;
                    // Totals are recomputed once, after all picked lines have been added.
                    UpdateValues();
                    CallFooterTotal();
                    grdPurc.Focus();
                }
            }
            return bListOrd;
        }


        /// <summary>
        /// Runs before save; setting e.Cancel stops the save. SGST or CGST together with IGST on
        /// one challan is rejected, and nothing else in the record is changed.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                if (((SaleChlnMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 ||
                    ((SaleChlnMst)bindingSource.Current).TCGstAmt.ToDouble() > 0)
                {
                    if (((SaleChlnMst)bindingSource.Current).TIGstAmt.ToDouble() > 0)
                    {
                        MessageBox.Show("Invalid Gst Details\nSGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                }
            }
            #region "Duplicate InvNo"
            // A typed number counts as a duplicate when another SaleChlnMst row has the same
            // Entry, Code, ChlNo and ChlChr, and also the same book when BookWise_InvNo is "Y".
            // The record's own SaleChlnId is excluded, so re-saving an existing challan does not
            // match itself. On a match the text box is cleared, which sends the next block down
            // the new-number path.
            if (txtChlNo.Text.ToInt32() > 0)
            {
                string strWhere = " And isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C") +
                      " And isnull(ChlNo,0) =   " + txtChlNo.Text.ToInt32() + " And isnull(ChlChr,'') = " + txtChlChr.Text.Tostring().Trim().v2c("C") +
                      " And isnull(SaleChlnId,0) <> " + ((SaleChlnMst)bindingSource.Current).SaleChlnId.ToInt32();
                if (BookWise_InvNo == "Y")
                {
                    strWhere = strWhere + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32() + "";
                }
                if (BaseClass.FindByPrimKey("SaleChlnMst", "ChlNo", txtChlNo.Text.ToInt32(), GlobalVars.gCurDatabase, strWhere) != null)
                {
                    MessageBox.Show("Serial No alreay exists...\nNew number will be generated", "Demo Software : Alert box");
                    txtChlNo.Text = "";
                }
            }
            // A blank, zero or just-cleared number gets the next number from GetMaxNumber. Numbers
            // are scoped by Entry and Code, by TaxType when TaxWise_InvNo is "Y" or blank, and by
            // book when BookWise_InvNo is "Y". The value is written to the bound record, not to
            // the text box.
            if (txtChlNo.Text.ToInt32() == 0)
            {
                string strWhere = " Where isnull(Entry,'') = " + Entry.v2c("C") + " and isnull(Code,'') = " + Code.v2c("C");

                if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "")
                {
                    strWhere = strWhere + " And isnull(TaxType,'') = " + cboTaxType.Text.Trim().v2c("C");
                }
                if (BookWise_InvNo == "Y")
                {
                    strWhere = strWhere + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32() + "";
                }
                int nMax = BaseClass.GetMaxNumber("SaleChlnMst", "ChlNo", strWhere);
                ((SaleChlnMst)bindingSource.Current).ChlNo = nMax;
            }
            #endregion
            #region "Details Sr.No"
            // Only real rows with a positive serial number are touched, and each is made current
            // so bindingSourceDet.Current matches it. Unless lDuplicateCrtnNo is set, SrNo becomes
            // the row's grid position + 1. A LotId or ScreenId of 0 is replaced with null.
            foreach (DataGridViewRow dgvr in grdPurc.Rows)
            {
                if (!dgvr.IsNewRow && dgvr.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                {
                    grdPurc.CurrentCell = grdPurc[ColSrNo.Name, dgvr.Index];
                    if (!lDuplicateCrtnNo)
                    {
                        ((SaleChlnDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                    }

                    if (((SaleChlnDet)bindingSourceDet.Current).LotId.ToInt32() == 0)
                    {
                        ((SaleChlnDet)bindingSourceDet.Current).LotId = null;
                    }

                    if (((SaleChlnDet)bindingSourceDet.Current).ScreenId.ToInt32() == 0)
                    {
                        ((SaleChlnDet)bindingSourceDet.Current).ScreenId = null;
                    }
                }
            }
            #endregion
            ((SaleChlnMst)bindingSource.Current).Entry = Entry;
            ((SaleChlnMst)bindingSource.Current).Code = Code;

            // BranchId is overwritten only when the global branch id is positive; otherwise the
            // record keeps its current value.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                ((SaleChlnMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            }

            // The source type and the header selections of this challan are copied into the form's
            // FromOrd and Last* fields.
            FromOrd = ((SaleChlnMst)bindingSource.Current).FromOrdChl.Tostring();
            LastDate = txtChlDt.Text.Tostring().ToDateTime();
            LastBookId = cboBookId.SelectedValue.ToInt32();
            LastAccId = cboAccId.SelectedValue.ToInt32();
            LastAgentId = cboAgentId.SelectedValue.ToInt32();
            LastTransportId = cboTransportId.SelectedValue.ToInt32();
            LastStationId = cboStationId.SelectedValue.ToInt32();

            // When the serial column is read-only, real rows are renumbered from 1. If
            // lLastGridData is set, only rows with Qty above zero are counted, and other rows keep
            // their earlier SrNo. For example, quantities 5, 0 and 3 give 1, unchanged and 2.
            int j = 0;
            foreach (DataGridViewRow dgvr in grdPurc.Rows)
            {
                if (!dgvr.IsNewRow && dgvr.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                {
                    if (!lLastGridData || dgvr.Cells[ColQty.Name].Value.ToDouble() > 0)
                    {
                        if (ColSrNo.ReadOnly)
                        {
                            grdPurc.CurrentCell = grdPurc[ColSrNo.Name, dgvr.Index];
                            ((SaleChlnDet)bindingSourceDet.Current).SrNo = ++j;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each newly added grid row, bindingSourceDet.Position is moved to that index and the
        /// unbound columns are filled. This moves the current detail item as a side effect. The
        /// new-row placeholder is skipped.
        /// </summary>
        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            for (int i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
            {
                bindingSourceDet.Position = i;
                if (bindingSourceDet.Position > -1 && bindingSourceDet.Current != null && !grdPurc.Rows[i].IsNewRow)
                {
                    DisplayUnBindFields(i);
                }
            }
        }
        /// <summary>
        /// Footer totals are computed for the listed quantity, amount, discount and GST columns of
        /// grdPurc.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] strColFooter = { colPcs.Name, ColQty.Name, ColWeight.Name, colAmt.Name, ColGstGAmt.Name, ColAddAmt.Name, ColDiscAmt.Name, ColDisc1Amt.Name, ColDisc2Amt.Name, ColSGstAmt.Name, ColCGstAmt.Name, ColIGstAmt.Name };
            BaseClass.UpdateFooterTotalNew(grdPurc, strColFooter);
        }

        /// <summary>
        /// Works on bindingSourceDet.Current, so callers must first position it on grid row nIndex.
        /// Outside View mode, a row linked to an order detail is passed to the service's Reference
        /// call. The order number for SaleOrdDetId is then looked up and written into the unbound
        /// ColChlNo cell. If no row is found, the cell is left as it was.
        /// </summary>
        private void DisplayUnBindFields(int nIndex)
        {
            if (((SaleChlnDet)bindingSourceDet.Current).SaleOrdDet.ToInt32() > 0 && nAddEditMode != (int)AddEditMode.View)
            {
                SaleChlnmstService.Reference((SaleChlnDet)bindingSourceDet.Current);
            }
            if (((SaleChlnDet)bindingSourceDet.Current).SaleOrdDetId.ToInt32() > 0)
            {
                using (DataTable dt = new DataTable())
                {
                    string strsql = "Select isnull(SaleOrdMst.OrdNo,0) OrdNo from " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet " +
                                    "left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdID " +
                                    "Where isnull(SaleOrdDet.SaleOrdDetId,0) = " + ((SaleChlnDet)bindingSourceDet.Current).SaleOrdDetId.ToInt32() + "";
                    BaseClass.FillTable(dt, strsql);
                    if (dt.Rows.Count > 0)
                    {
                        grdPurc[ColChlNo.Name, nIndex].Value = dt.Rows[0]["OrdNo"].Tostring().Trim();
                    }
                }
            }
        }

        /// <summary>
        /// The amount column is summed over all grid rows and rounded to a whole number, then
        /// divided by the currency rate and rounded to 2 decimals. For example, 10000 at a rate of
        /// 82.5 gives 121.21. A zero amount or zero rate gives 0. The record and text box are
        /// written only when the value changes.
        /// </summary>
        private void CalcCurrAmt()
        {
            double dAmt = Math.Round(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble()).ToDouble(), 0, MidpointRounding.AwayFromZero);
            double nCurrAmt = 0;

            if (dAmt > 0 && txtCurrencyRate.Text.ToDouble() > 0)
            {
                nCurrAmt = Math.Round(dAmt / txtCurrencyRate.Text.ToDouble(), 2, MidpointRounding.AwayFromZero);
            }

            if (((SaleChlnMst)bindingSource.Current).CurrencyAmt.ToDouble() != nCurrAmt)
            {
                ((SaleChlnMst)bindingSource.Current).CurrencyAmt = nCurrAmt;
                txtCurrencyAmt.Text = nCurrAmt.ToDouble().ToString("0.00");
            }
        }

        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            // This acts only while the combo is enabled. A Leave raised because the combo was
            // disabled in code is ignored.
            if (!cboFromOrdChl.Enabled) { return; }

            // Any non-blank source choice enables the grid.
            if (cboFromOrdChl.Text.Trim() != "")
            {
                grdPurc.Enabled = true;
            }

            // "DIRECT" only lets the user add rows by hand; no order lines are listed.
            if (cboFromOrdChl.Text.Trim().ToUpper() == "DIRECT")
            {
                grdPurc.AllowUserToAddRows = true;
                return;
            }

            // "ORDER" lists pending order lines: the approval-date variant when IsApprove is "Y"
            // or "N", otherwise ListFromOrder. Any other text does nothing more.
            if (cboFromOrdChl.Text.Trim().ToUpper() == "ORDER")
            {
                if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
                {
                    ListFromOrderApproval(); return;
                }
                ListFromOrder(); return;
            }
        }
    }
}
