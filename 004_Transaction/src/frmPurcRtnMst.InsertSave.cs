/*
 * Drives the purchase return entry form through adding, editing and pre-save checks, and refills
 * its detail grid from chosen purchase or mill-receipt bills. After a new record is added, the
 * form is reloaded, controls are enabled or disabled, and defaults are filled from the Last*
 * fields. The pre-save handler writes those Last* fields, so each save supplies the defaults for
 * the next insert. ListFromChallan shows two selection lists in turn: first the bills, then their
 * item lines, which replace the rows under bindingSourceSubDet and bindingSourceDet. Detail rows
 * are reached only through bindingSourceDet.Current, so the code makes a grid row current before
 * it reads or writes that row's model.
 */
using System;
using System.Windows.Forms;
using System.Data;

using System.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.Win32;

using Liabrary;
using Models = Transaction.Models;



namespace Transaction
{
    public partial class frmPurcRtnMst : Liabrary.frmNavigation
    {

        #region Events
        /// <summary>
        /// While the Save or Cancel navigator button is checked, keys are ignored. Escape clears
        /// any selection in the add/less grid, then moves focus to btnAdjust when it is enabled and
        /// otherwise to txtRemarks.
        /// </summary>
        private void grdAdLs_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked
                || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (e.KeyCode == Keys.Escape && bindingNavigator.Items.Count > 0)
            {
                // The add/less grid is looked up by name and may be absent, so it is cast to
                // AddLessGridView only after the null check.
                if ((Controls["grdAddLessGrid"] != null)) ((AddLessGridView)Controls["grdAddLessGrid"]).ClearSelection();
                // The early return keeps focus on btnAdjust; without it, focus would fall through
                // to txtRemarks.
                if (btnAdjust.Enabled)
                {
                    btnAdjust.Focus();
                    return;
                }
                txtRemarks.Focus();
            }
        }
        /// <summary>
        /// Applies the stored grid layout for this form and grid name, then rebuilds
        /// aAddLessFormulas from the rows. Each entry pairs the account id with the formula text,
        /// and rows with an empty formula are skipped.
        /// </summary>
        private void AdLsGridSetup()
        {
            BaseClass.SetAddLessGridFromXML((this.Name), grdAdLs.Name,grdAdLs);
            // Clearing first keeps repeated calls from adding the same formulas twice.
            aAddLessFormulas.Clear();
            foreach (DataGridViewRow Row in grdAdLs.Rows)
            {
                // The account id is kept in the Tag of the ColAmount cell, not in its Value.
                String nAccId = (Row.Cells["ColAmount"].Tag).Tostring().Trim();
                String sFormula = (Row.Cells["ColFormula"].Value).Tostring().Trim();
                if (sFormula != "")
                {
                    aAddLessFormulas.Add(new Tuple<String, String>(nAccId, sFormula));
                    String sColumnName = "#Col" + nAccId + "#";

                    // A formula that is only its own row's column token, for example "#Col12#" on
                    // the row whose id is 12, marks that row's ColPerc cell with the tag NOCHANGE.
                    if (sFormula.Trim() == sColumnName)
                    {
                        Row.Cells["ColPerc"].Tag = "NOCHANGE";
                    }
                }
            }
        }

        /// <summary>
        /// Runs once a new master record exists. The form is reloaded, totals and adjustment
        /// controls are locked, the detail grid is opened for entry, and defaults are filled in.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked
               || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            nSearchId = -1;

            // The defaults below are written only after this await completes.
            await FilterPurcRtnMst();

            // Totals, balances, the address and the adjustment-bill grid stay disabled, while the
            // detail grid is enabled and editable.
            TextDiffAmt.Enabled = txtCurrencyAmt.Enabled = false;
            grdAdjBill.Enabled = false;
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = false;
            ColSaleChlnDetId.Visible =
            ColSaleOrdDetId.Visible = false;

            TextCurBal.Enabled = txtTGAmt.Enabled = txtFinalAmt.Enabled = txtNetAmt.Enabled = TextAddress.Enabled = false;

            // The book defaults to the first list entry only when the list has items. The value is
            // copied straight into the model so the control and the record agree.
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).BookId = cboBookId.SelectedValue.ToInt32();
            }

            // The source type defaults to the first entry, and its display text is stored in
            // FromOrdChl. The save check later compares this text with INVOICE.
            cboFromOrdChl.SelectedIndex = 0;
            ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).FromOrdChl = cboFromOrdChl.Text.Tostring();

            // An unset DateTime has year 1, so it fails this test and no remembered date is
            // applied before the first save.
            if (LastDate.Year > 1911) ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialDt = LastDate;
            // Each remembered id is applied only when positive. A remembered book overrides the
            // first-entry default chosen above.
            if (LastBookId > 0)
            {
                cboBookId.SelectedValue = LastBookId;
                ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).BookId = LastBookId;
            }
            if (LastAccId > 0)
            {
                cboAccId.SelectedValue = LastAccId;
                ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AccId = LastAccId;
            }
            if (LastAgentId > 0)
            {
                ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AgentId = LastAgentId;
            }
            if (LastTransportId > 0)
            {
                ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TransportId = LastTransportId;
            }

            this.Controls["grdAddLessGrid"].Enabled = true;

            // The TDS-on-net-amount flag defaults to Y in both the textbox and the model.
            txtTdsOnNetAmt.Text = "Y";
            ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TdsOnNetAmt = "Y";

            // Order matters here: AdLsGridSetup reads the grid rows to rebuild the formula list,
            // so it runs after AdLsTableToGrid and before the footer totals are computed.
            AdLsTableToGrid();
            AdLsGridSetup();
            CallFooterTotal();
      

            // With only one book there is nothing to choose, so the combo is taken out of the tab
            // order.
            if (cboBookId.Items.Count == 1)
            {
                cboBookId.TabStop = false;
            }
            else
            {
                cboBookId.TabStop = true;
            }

            txtSerialNo.Focus();
            // The bill-derived columns stay read only, so their values are changed only by code.
            ColInvNo.ReadOnly =
            ColNetAmt.ReadOnly =
            ColRecAmt.ReadOnly =
            ColBalAmt.ReadOnly = true;
        }

        /// <summary>
        /// Applies the same control states as insert. It does not reload the form, fill defaults,
        /// or check the Save and Cancel buttons.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextDiffAmt.Enabled = txtCurrencyAmt.Enabled = false;
            grdAdjBill.Enabled = false;
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = false;
            this.Controls["grdAddLessGrid"].Enabled = true;
            TextCurBal.Enabled = txtTGAmt.Enabled = txtFinalAmt.Enabled = txtNetAmt.Enabled = TextAddress.Enabled = false;
            txtSerialNo.Focus();
            ColInvNo.ReadOnly =
            ColNetAmt.ReadOnly =
            ColRecAmt.ReadOnly =
            ColBalAmt.ReadOnly = true;

        }

        private void cboFromOrder_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        
        }

        /// <summary>
        /// Two-step pick for the selected account. The first list shows the account's PURC and MRCV
        /// adjustment bills, excluding code OPEN, and ColChk marks bills already linked to this
        /// return. If bills are chosen, the existing adjustment rows are deleted and DocNo and
        /// DocDt are set. A second list of the bills' item lines then replaces the detail rows, and
        /// UpdateValues runs. The method returns true in every case.
        /// </summary>
        private bool ListFromChallan()
        {
            // Turning off the new-row placeholder makes Rows.Count equal the data rows, so the
            // delete loop below never lands on the placeholder.
            grdAdjBill.AllowUserToAddRows = false;

            bool b = true;
            int nPurcRtnId = ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PurcRtnId.ToInt32();

            frmSelectionList oSelectionList;

            // RetAmt leaves out this return's own adjusted amount. For example, PrevReturnAmt 500
            // plus ReturnAmt 200, minus AdjAmt 100, gives 600. AccName is joined through PurcMst
            // only, so mill-receipt bills show an empty name.
            oSelectionList = new frmSelectionList("Select  case when isnull(PurcRtnAdjDet.PurcRtnAdjDetId,0) > 0 then 1 else 0 end ColChk, isnull(AdjBillMst.BillNoChr,'') InvNo,convert(varchar(10),AdjBillMst.Date,3) InvDate,isnull(AccMst.AccName,'') AccName, isnull(PurcRtnAdjDet.AdjAmt,0) AdjAmt, isnull(PurcMst.PurcId,0) PurcId,isnull(MillRcvdMst.MillRcvdId,0) MillRcvdId, isnull(AdjBillMst.Amount,0) NetAmt,isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0) as RecAmt, ( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0)) - isnull(PurcRtnAdjDet.AdjAmt,0) as RetAmt, isnull(AdjBillMst.BalAmt,0) BalAmt,isnull(AdjBillMst.Status,'') Status From " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = AdjBillMst.RecordId " +
                                                       " And isnull(AdjBillMst.Entry,'') = 'PURC' left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdMst.MillRcvdId = AdjBillMst.RecordId " +
                                                       " And isnull(AdjBillMst.Entry,'') = 'MRCV' left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId " +
                                                       " left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnAdjDet on PurcRtnAdjDet.AdjBillId = AdjBillMst.AdjBillId " +
                                                       " And PurcRtnAdjDet.PurcRtnId = " + nPurcRtnId + " where isnull(AdjBillMst.CrAcId,0) = " + Extension.ToInt32(cboAccId.SelectedValue) + " And isnull(AdjBillMst.Entry,'') In( 'PURC','MRCV') And isnull(AdjBillMst.Code,'') <> 'OPEN'", Name, Code, cboFromOrdChl.Name);
            oSelectionList.ShowDialog();

            // If the list is cancelled or nothing is selected, existing rows, the document fields
            // and the totals are left unchanged.
            if (oSelectionList.Result != null)
            {
                if (oSelectionList.Result.Count > 0)
                {
                    // Rows are deleted from the last to the first. Each row is made current so
                    // bindingSourceSubDet.Current is that row when the service deletes it and
                    // RemoveCurrent drops it.
                    for (var i = grdAdjBill.Rows.Count; i >= 1; i--)
                    {
                        grdAdjBill.CurrentCell = grdAdjBill[0, i - 1];
                        PurcRtnmstService.DeletePurcRtnAdjDet((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current);
                        bindingSourceSubDet.RemoveCurrent();
                    }
                    bindingSourceSubDet.CurrencyManager.Refresh();

                    ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).DocNo = oSelectionList.Result[0]["InvNo"].Tostring().Trim();
                    txtDocNo.Text = oSelectionList.Result[0]["InvNo"].Tostring().Trim();

                    ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).DocDt = oSelectionList.Result[0]["InvDate"].ToDateTime();
                    txtDocDt.Text = oSelectionList.Result[0]["InvDate"].ToDateTime().ToShortDateString();

                    string sInvID = "";
                    string sMillRcvdId = "";

                    // Each id gets a trailing comma. For example, purchases 5 and 8 give "5,8,". A
                    // bill counts as a mill receipt when its MillRcvdId is positive.
                    foreach (DataRowView drv in oSelectionList.Result)
                    {
                        if (drv["MillRcvdId"].ToInt32() > 0)
                        {
                            sMillRcvdId = sMillRcvdId + drv["MillRcvdId"].ToInt32().ToString() + ",";
                        }
                        else
                        {
                            sInvID = sInvID + drv["PurcId"].ToInt32().ToString() + ",";
                        }
                    }

                    String sQry = "";

                    // If any mill receipt was picked, only mill-receipt lines are queried, and the
                    // selected purchase ids are not used in that case.
                    if (sMillRcvdId.Trim() != "")
                    {
                        if (sMillRcvdId.Trim() != "")
                        {
                            // The trailing comma is removed for the IN list, so "12,15," becomes
                            // "12,15".
                            sMillRcvdId = sMillRcvdId.Substring(0, sMillRcvdId.Length - 1);
                        }

                        // Sums FPcs, FMtr and FWt into Pcs, Qty and Weight for each group. The
                        // constant 0 PurcDetId gives both queries the same columns for the shared
                        // row-copy loop.
                        sQry = " Select isnull(ItemMst.ItemName,'') ItemName,isnull(ScreenMst.ScreenName,'') ScreenName, "+
                               " isnull(LotMst.Lotno,'') Lotno,isnull(sum(MillRcvdDet.FPcs),0) Pcs, isnull(sum(MillRcvdDet.FMtr),0) Qty, "+
                               " isnull(sum(MillRcvdDet.FWt),0) Weight,isnull(MillRcvdDet.ItemId,0) ItemId, "+
                               " isnull(MillRcvdDet.Rate,0) Rate,isnull(MillRcvdDet.SGstPer,0) SGstPer,isnull(MillRcvdDet.CGstPer,0) CGstPer, "+
                               " isnull(MillRcvdDet.IGstPer,0) IGstPer,isnull(MillRcvdDet.MillRcvdDetId,0) MillRcvdDetId,0 PurcDetId "+
                               " From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet  "+
                               " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = MillRcvdDet.ItemId "+
                               " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst on ScreenMst.ScreenId = MillRcvdDet.ScreenId "+
                               " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = MillRcvdDet.LotId "+
                               " where isnull(MillRcvdDet.MillRcvdId,0) in ( " + sMillRcvdId + " ) "+
                               " group by isnull(ItemMst.ItemName,''),isnull(ScreenMst.ScreenName,''), "+
                               " isnull(LotMst.Lotno,''),isnull(MillRcvdDet.ItemId,0),isnull(MillRcvdDet.Rate,0), "+
                               " isnull(MillRcvdDet.SGstPer,0),isnull(MillRcvdDet.CGstPer,0),isnull(MillRcvdDet.IGstPer,0),isnull(MillRcvdDet.MillRcvdDetId,0)";
                    }
                    else
                    {
                        if (sInvID.Trim() != "")
                        {
                            sInvID = sInvID.Substring(0, sInvID.Length - 1);
                        }

                        // Mirrors the mill-receipt query for purchase lines, with a constant 0
                        // MillRcvdDetId.
                        sQry = " Select isnull(ItemMst.ItemName,'') ItemName,isnull(ScreenMst.ScreenName,'') ScreenName, "+
                               " isnull(LotMst.Lotno,'') Lotno,isnull(sum(PurcDet.Pcs),0) Pcs, isnull(sum(PurcDet.Qty),0) Qty, "+
                               " isnull(sum(PurcDet.Weight),0) Weight,isnull(PurcDet.ItemId,0) ItemId, "+
                               " isnull(PurcDet.Rate,0) Rate,isnull(PurcDet.SGstPer,0) SGstPer,isnull(PurcDet.CGstPer,0) CGstPer, "+
                               " isnull(PurcDet.IGstPer,0) IGstPer, isnull(PurcDet.PurcDetId,0) PurcDetId,0 MillRcvdDetId "+
                               " From " + GlobalVars.gCurDatabase + ".dbo.PurcDet  "+
                               " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId "+
                               " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst on ScreenMst.ScreenId = PurcDet.ScreenId "+
                               " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = PurcDet.LotId "+
                               " where isnull(PurcDet.PurcId,0) in ( " + sInvID + " ) "+
                               " group by isnull(ItemMst.ItemName,''),isnull(ScreenMst.ScreenName,''), "+
                               " isnull(LotMst.Lotno,''),isnull(PurcDet.ItemId,0), isnull(PurcDet.Rate,0),isnull(PurcDet.SGstPer,0), "+
                               " isnull(PurcDet.CGstPer,0),isnull(PurcDet.IGstPer,0), isnull(PurcDet.PurcDetId,0) ";
                    }

                    // The second list uses the combo name plus "Det" as its key, so it is kept
                    // separate from the bill list.
                    frmSelectionList oSelectionListDet = new frmSelectionList(sQry, Name, Code, ((ComboBox)cboFromOrdChl).Name + "Det");
                    oSelectionListDet.ShowDialog();

                    if (oSelectionListDet.Result != null)
                    {
                        if (oSelectionListDet.Result.Count > 0)
                        {

                            grdPurc.AllowUserToAddRows = false;
                            // Existing detail rows are removed back to front in the same way, with
                            // each row made current before the service delete.
                            for (var i = grdPurc.Rows.Count; i >= 1; i--)
                            {
                                grdPurc.CurrentCell = grdPurc[0, i - 1];
                                PurcRtnmstService.DeletePurcRtnDet((Transaction.Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current);
                                bindingSourceDet.RemoveCurrent();
                            }
                            bindingSourceDet.CurrencyManager.Refresh();

                            // The grid is disabled while rows are appended and then restored to
                            // its earlier state. Each AddNew makes the new row current, so the
                            // assignments that follow fill that row.
                            var bOldAddNew = grdPurc.Enabled; ;
                            grdPurc.Enabled = false;
                            for (var i = 0; i <= oSelectionListDet.Result.Count - 1; i += 1)
                            {
                                this.bindingSourceDet.AddNew();

                                ((Transaction.Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).ItemId = oSelectionListDet.Result[i]["ItemId"].ToInt32();
                                ((Transaction.Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Pcs = oSelectionListDet.Result[i]["Pcs"].ToDouble();
                                ((Transaction.Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Qty = oSelectionListDet.Result[i]["Qty"].ToDouble();
                                ((Transaction.Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Weight = oSelectionListDet.Result[i]["Weight"].ToDouble();
                                ((Transaction.Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).Rate = oSelectionListDet.Result[i]["Rate"].ToDouble();
                                ((Transaction.Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).SGstPer = oSelectionListDet.Result[i]["SGstPer"].ToDouble();
                                ((Transaction.Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).CGstPer = oSelectionListDet.Result[i]["CGstPer"].ToDouble();
                                ((Transaction.Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).IGstPer = oSelectionListDet.Result[i]["IGstPer"].ToDouble();
                                // Only positive link ids are written, so the 0 that the query
                                // returns for the other source leaves that link at its default.
                                if (oSelectionListDet.Result[i]["PurcDetId"].ToInt32() > 0) ((Transaction.Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).PurcDetId = oSelectionListDet.Result[i]["PurcDetId"].ToInt32();
                                if (oSelectionListDet.Result[i]["MillRcvdDetId"].ToInt32() > 0) ((Transaction.Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).MillRcvdDetId = oSelectionListDet.Result[i]["MillRcvdDetId"].ToInt32();
                            }
                            grdPurc.Enabled = bOldAddNew;
                            grdPurc.AllowUserToAddRows = true;
                        }
                    }
                    // Values are recalculated whenever bills were picked, even if the item list
                    // was cancelled.
                    UpdateValues();
                }
            }
            return b;

        }


        /// <summary>
        /// Sets e.Cancel to stop the save when an e-invoice exists in edit mode, when GST types are
        /// mixed, or when an INVOICE return has a nonzero difference. It then fills the serial
        /// number, Entry and Code, the AdjBills list, row numbers and null lookups. Finally it
        /// records the Last* defaults, PaybleAmt, TdsName and BranchId.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (IsEInvGenrated && nAddEditMode == (int)AddEditMode.Edit)
            {
                MessageBox.Show("After EInvoice generated edit not possible. If you want to edit, please Close this module and Reopen it.", "Alert Message!");
                e.Cancel = true;
                return;
            }

            if (bindingSource.Current != null)
            {
                // SGST or CGST together with IGST is rejected. For example, SGST 9 with IGST 18
                // cancels the save, while SGST 9 with CGST 9 passes.
                if (((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 || ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TCGstAmt.ToDouble() > 0)
                {
                    if (((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TIGstAmt.ToDouble() > 0)
                    {
                        MessageBox.Show("Invalid Gst Details\nSGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }

                }
            }

            // The comparison is trimmed and case-insensitive, so the difference check runs only
            // when the source is an invoice.
            if(cboFromOrdChl.Text.Trim().ToUpper() == "INVOICE")
            {
                if(TextDiffAmt.Text.ToDouble() != 0)
                {
                    MessageBox.Show("Difference amount must be zero \nSaving not possible", "Bluepeak Systems");
                    e.Cancel = true;
                    return;
                }
            }

            // The duplicate search matches Entry, Code and SerialNo, and also BookId when
            // numbering is per book. It excludes this record's own PurcRtnId, so an edited return
            // keeps its number. If a duplicate is found, the text is cleared so the next block
            // assigns a number.
            if (txtSerialNo.Text.ToInt32() > 0)
            {
                String sWhere = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(SerialNo,0) =   " + txtSerialNo.Text.ToInt32() + " And isnull(PurcRtnId,0) <> " + ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PurcRtnId.ToInt32();
                if (BookWise_InvNo == "Y")
                {
                    sWhere = sWhere + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                }
                if(BaseClass.FindByPrimKey("PurcRtnMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, sWhere) != null)
                {
                    MessageBox.Show("Serial No alreay exists...\nNew number will be generated", "Bluepeak Systems : Alert box");
                    this.txtSerialNo.Text = "";
                }
            }
            // A blank, zero or just-cleared serial is replaced by the GetMaxNumber result within
            // the same Entry, Code and optional book scope. Only the model is set, not the
            // textbox.
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                string sWhere = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                if (BookWise_InvNo == "Y")
                {
                    sWhere = sWhere + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                }

                int z = BaseClass.GetMaxNumber("PurcRtnMst", "SerialNo", sWhere);
                ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialNo = z;
            }

            ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).Entry = Entry;
            ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).Code = Code;

            // Builds a comma-separated list of invoice numbers from bill rows whose AdjAmt is
            // positive, for example "101,105".
            String sAdjBillType = "";
            foreach (DataGridViewRow GridRow in grdAdjBill.Rows)
            {
                if (GridRow.Cells[ColAdjAmt.Name].Value.ToDouble() > 0)
                {
                    if (sAdjBillType.Trim() != "")
                    {
                        sAdjBillType = sAdjBillType + ",";
                    }
                    sAdjBillType = sAdjBillType + GridRow.Cells[ColInvNo.Name].Value.Tostring();
                }
            }
            // In edit mode, an empty list keeps the AdjBills value already stored on the record.
            if (sAdjBillType == "" && nAddEditMode == (int)AddEditMode.Edit)
            {
                sAdjBillType = ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdjBills;
            }


            // Each detail row is made current because its model is reached only through
            // bindingSourceDet.Current. Rows with a positive SrNo are renumbered to their position
            // plus one, and LotId or ScreenId values of 0 are stored as null.
            foreach (DataGridViewRow GridRow in grdPurc.Rows)
            {
                if (!GridRow.IsNewRow)
                {
                    if (GridRow.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                    {
                        this.grdPurc.CurrentCell = grdPurc[ColSrNo.Name, GridRow.Index];
                        ((Transaction.Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                    }
                    
                }

                if (!GridRow.IsNewRow)
                {
                    this.grdPurc.CurrentCell = grdPurc[ColSrNo.Name, GridRow.Index];
                    if (((Transaction.Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).LotId== 0)
                    {
                        ((Transaction.Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).LotId = null;
                    }

                    if (((Transaction.Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).ScreenId == 0)
                    {
                        ((Transaction.Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).ScreenId = null;
                    }
                }
            }
            ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdjBills = sAdjBillType;

            // These values become the defaults for the next insert.
            LastDate = txtSerialDt.Text.ToDateTime();
            LastBookId = cboBookId.SelectedValue.ToInt32();
            LastAccId = cboAccId.SelectedValue.ToInt32();
            LastAgentId = cboAgentId.SelectedValue.ToInt32();
            LastTransportId = cboTransportId.SelectedValue.ToInt32();

            // When PaybleAmt is zero it takes NetAmt, so a payable amount is filled before save.
            if(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PaybleAmt.ToDouble() == 0)
            {
                ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PaybleAmt = ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).NetAmt.ToDouble();
            }

           

            // TdsName is read from the selected account row only when that item is a DataRowView.
            DataRowView drv = cboAccId.SelectedItem as DataRowView;
            if (drv != null)
            {
                TdsName = drv["TdsTypeName"].Tostring().Trim(); 
            }


            // When ColSrNo is read only, rows with a positive SrNo are numbered again from 1,
            // overriding the first pass. While lLastGridData is set, rows without a positive
            // quantity are skipped. For example, quantities 5, 0 and 3 are numbered 1, unchanged
            // and 2.
            int k = 0;
            foreach (DataGridViewRow GridRow in grdPurc.Rows)
            {
                if (!GridRow.IsNewRow)
                {
                    if (GridRow.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                    {
                        if (!lLastGridData || GridRow.Cells[ColQty.Name].Value.ToDouble() > 0)
                        {
                            if (ColSrNo.ReadOnly)
                            {
                                this.grdPurc.CurrentCell = grdPurc[ColSrNo.Name, GridRow.Index];
                                ((Transaction.Models.PurcRtnMst.PurcRtnDet)bindingSourceDet.Current).SrNo = ++k;
                            }
                        }
                      
                    }
                }
            }
            // BranchId is set only when a positive global branch id exists, and the existing value
            // is kept otherwise.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            }

        }


        #endregion
    }
}
