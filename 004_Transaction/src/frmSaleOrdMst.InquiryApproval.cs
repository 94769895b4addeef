/*
 * Fills a sale order from sale inquiry lines, loads a sale order into the form's bindings, and
 * runs the steps around insert, edit and save. ListFromInquiryApproval queries inquiry lines and
 * shows them in a selection list. For the chosen rows it deletes the current detail lines, copies
 * header ids and one detail line per row, then refreshes the footer totals. FilterSaleOrdMst binds
 * bindingSource to a SaleOrdMst, bindingSourceDet to its SaleOrdDet list, and the grid to
 * bindingSourceDet; the insert handler calls it with nSearchId -1 to get a blank record. The
 * save-before handler checks GST and the order number, renumbers the lines and stores the Last*
 * values that the next insert reuses as defaults.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Transaction.Models;
using Transaction.Models.SaleOrdMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmSaleOrdMst : frmNavigation
    {
        /// <summary>
        /// Builds the inquiry picker and applies the selection to the current order; bDropDownValue
        /// is never changed, so the method returns true whether or not anything was picked.
        /// </summary>
        private bool ListFromInquiryApproval()
        {
            // The id list starts with 0 so that unlinked inquiry lines still match: the left join
            // gives them a null SaleOrdDet.SaleInqDetId, which isnull turns into 0. In edit mode
            // the inquiry lines already linked to this order are added, so they can be picked
            // again.
            string InqIds = "0,";
            if (nAddEditMode == (int)AddEditMode.Edit && bindingSource.Current!=null)
            {
                using (DataTable Tbl = new DataTable())
                {
                    string str = " Select isnull(SaleOrdDet.SaleInqDetId,0) SaleInqDetId from " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet where isnull(SaleOrdDet.SaleOrdId,0) = " + ((SaleOrdMst)bindingSource.Current).SaleOrdId.ToInt32() + " group by isnull(SaleOrdDet.SaleInqDetId,0)";
                    BaseClass.FillTable(Tbl, str);
                    foreach (DataRow dr in Tbl.Rows)
                    {
                        InqIds = InqIds + dr["SaleInqDetId"].ToInt32() + ",";
                    }
                }
            }

            // Drops the trailing comma; the list always holds at least "0," so it never becomes
            // empty, and "0,12,15," becomes "0,12,15".
            InqIds = InqIds.Substring(0, InqIds.Length - 1); 

            bool bDropDownValue = true;
            string strFilter = "";
            // When IsApprove is "Y" or "N", only inquiries approved on or before the order date
            // are offered. Otherwise the inquiry's own date is used for the same limit.
            if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
            {
                strFilter += " And convert(date,SaleInqMst.ApprovalDt,106) <= " + (Extension.Tostring(txtOrdDt.Text)).v2c("D");
            }
            else
            {
                strFilter += " And convert(date,SaleInqMst.OrdDt,106) <= " + (Extension.Tostring(txtOrdDt.Text)).v2c("D");
            }

            // Lists inquiry detail lines with their header, party, book (a second join on AccMst),
            // item, discount and GST values, limited by the date filter and the id list. The left
            // join to SaleOrdDet gives one row per order line that links an inquiry line.
            frmSelectionList ObjSearch = new frmSelectionList(@"Select isnull(SaleInqMst.OrdNo,0) OrdNo,convert(varchar(10),SaleInqMst.OrdDt,3) OrdDate, 
convert(varchar(10),SaleInqMst.ApprovalDt,3) ApprovalDt,isnull(BookMst.AccName,'') BookName, 
isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName,isnull(SaleInqDet.Pcs,0) Pcs, 
isnull(SaleInqDet.Weight,0) Weight,  isnull(SaleInqDet.Pcs,0) Pcs,isnull(SaleInqDet.Qty,0) Qty,  isnull(SaleInqDet.Rate,0) Rate, 
isnull(SaleInqDet.Cut,0) Cut, isnull(SaleInqDet.RateApp,'') RateApp,isnull(SaleInqDet.Amount,0) Amount,
isnull(SaleInqDet.ItemId,0) ItemId, isnull(SaleInqDet.ScreenId,0) ScreenId, isnull(SaleInqDet.SaleInqDetId,0) SaleInqDetId, 
isnull(SaleInqMst.BookId,0) BookId,  isnull(SaleInqMst.TransportId,0) TransportId,
isnull(SaleInqMst.StationId,0) StationId, isnull(SaleInqMst.AccId,0) AccId,  isnull(SaleInqDet.DiscPer,0) DiscPer,
isnull(SaleInqDet.DiscAmt,0) DiscAmt, isnull(SaleInqDet.Disc1Per,0) Disc1Per,isnull(SaleInqDet.Disc1Amt,0) Disc1Amt,
isnull(SaleInqDet.Disc2Per,0) Disc2Per, isnull(SaleInqDet.Disc2Amt,0) Disc2Amt,isnull(SaleInqDet.Remarks,'') Remarks, 
isnull(SaleInqDet.SGstPer,0) SGstPer,isnull(SaleInqDet.SGstAmt,0) SGstAmt, 
isnull(SaleInqDet.CGstPer,0) CGstPer,isnull(SaleInqDet.CGstAmt,0) CGstAmt, 
isnull(SaleInqDet.IGstPer,0) IGstPer,isnull(SaleInqDet.IGstAmt,0) IGstAmt, 
isnull(SaleInqDet.GstGAmt, 0) GstGAmt,
convert(varchar(10),SaleInqDet.DispDate,3) DispDate, isnull(SaleInqMst.Remarks, '') Remarks,  
isnull(SaleInqMst.AgentId,0) AgentId  
From " + GlobalVars.gCurDatabase + @".dbo.SaleInqDet 
left join " + GlobalVars.gCurDatabase + @".dbo.SaleInqMst on SaleInqMst.SaleInqId = SaleInqDet.SaleInqId 
left join " + GlobalVars.gCurDatabase + @".dbo.SaleOrdDet on SaleOrdDet.SaleInqDetId = SaleInqDet.SaleInqDetId 
left join " + GlobalVars.gCurDatabase + @".dbo.AccMst on AccMst.AccId = SaleInqMst.AccId 
left join " + GlobalVars.gCurDatabase + @".dbo.AccMst BookMst on BookMst.AccId = SaleInqMst.BookId 
left join " + GlobalVars.gCurDatabase + @".dbo.ItemMst on ItemMst.ItemId = SaleInqDet.ItemId where 1 = 1 " + strFilter + " And isnull(SaleOrdDet.SaleInqDetId,0) " + " In ( " + InqIds +")", Name, Code, cboFromOrder.Name,null, '\0', new Point(0, 0), null, null, null, "", null, true);
            // The dialog is modal, so Result is only read after the user closes it.
            ObjSearch.ShowDialog();

            // If the dialog is closed with nothing chosen, the order is left as it was.
            if (ObjSearch.Result != null && ObjSearch.Result.Count > 0)
            {
                // Turning off AllowUserToAddRows removes the grid's placeholder row. colItemId
                // becomes read-only, so item cells on these lines can't be edited in the grid.
                grdPurcChln.AllowUserToAddRows = false;
                colItemId.ReadOnly = true;

                // Walks from the last row to the first so removals don't shift rows not yet
                // visited. Setting CurrentCell moves bindingSourceDet.Current to that row, so
                // DeleteSaleOrdDet and RemoveCurrent both act on the same line.
                for (int i = grdPurcChln.Rows.Count; i >= 1; i--)
                {
                    if (!grdPurcChln.Rows[i - 1].IsNewRow)
                    {
                        grdPurcChln.CurrentCell = grdPurcChln[0, i - 1];
                        SaleOrdmstService.DeleteSaleOrdDet((SaleOrdDet)bindingSourceDet.Current);
                        bindingSourceDet.RemoveCurrent();
                    }
                }

                // Header ids come from the first selected row only. Each is copied only when above
                // 0, so a zero keeps the order's existing value, while Remarks is always
                // overwritten, even with an empty string.
                if (ObjSearch.Result[0]["AccId"].ToInt32() > 0)
                {
                    ((SaleOrdMst)bindingSource.Current).AccId = ObjSearch.Result[0]["AccId"].ToInt32();
                }
                if (ObjSearch.Result[0]["BookId"].ToInt32() > 0)
                {
                    ((SaleOrdMst)bindingSource.Current).BookId = ObjSearch.Result[0]["BookId"].ToInt32();
                }
                if (ObjSearch.Result[0]["AgentId"].ToInt32() > 0)
                {
                    ((SaleOrdMst)bindingSource.Current).AgentId = ObjSearch.Result[0]["AgentId"].ToInt32();
                }
                if (ObjSearch.Result[0]["TransportId"].ToInt32() > 0)
                {
                    ((SaleOrdMst)bindingSource.Current).TransportId = ObjSearch.Result[0]["TransportId"].ToInt32();
                }
                if (ObjSearch.Result[0]["StationId"].ToInt32() > 0)
                {
                    ((SaleOrdMst)bindingSource.Current).StationId = ObjSearch.Result[0]["StationId"].ToInt32();
                }
                ((SaleOrdMst)bindingSource.Current).Remarks = ObjSearch.Result[0]["Remarks"].Tostring().Trim();

                // Makes bound controls pick up the header and detail changes made above.
                bindingSourceDet.CurrencyManager.Refresh();

                // Line numbers restart at 1 for the new lines; strOrderNo collects each row's
                // inquiry number followed by ", ".
                int SrNo = 0;
                string strOrderNo = "";

                foreach (DataRowView dr in ObjSearch.Result)
                {
                    // Lines are added in add mode and in edit mode; in edit mode the old lines
                    // removed above are replaced by the selected ones.
                    if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                    {
                        // AddNew appends a SaleOrdDet and makes it current, so the assignments
                        // below go to the new line.
                        bindingSourceDet.AddNew();
                        if (dr["ItemId"].ToInt32() > 0)
                        {
                            ((SaleOrdDet)bindingSourceDet.Current).ItemId = dr["ItemId"].ToInt32();
                        }

                        ((SaleOrdDet)bindingSourceDet.Current).SrNo = ++SrNo;
                        ((SaleOrdDet)bindingSourceDet.Current).Cut = dr["Cut"].ToDouble();
                        ((SaleOrdDet)bindingSourceDet.Current).Pcs = dr["Pcs"].ToInt32();
                        ((SaleOrdDet)bindingSourceDet.Current).Qty = dr["Qty"].ToDouble();
                        ((SaleOrdDet)bindingSourceDet.Current).Rate = dr["Rate"].ToDouble();
                        ((SaleOrdDet)bindingSourceDet.Current).RateApp = dr["RateApp"].Tostring().Trim();
                        ((SaleOrdDet)bindingSourceDet.Current).DiscPer = dr["DiscPer"].ToDouble();
                        ((SaleOrdDet)bindingSourceDet.Current).DiscAmt = dr["DiscAmt"].ToDouble();
                        ((SaleOrdDet)bindingSourceDet.Current).Disc1Per = dr["Disc1Per"].ToDouble();
                        ((SaleOrdDet)bindingSourceDet.Current).Disc1Amt = dr["Disc1Amt"].ToDouble();
                        ((SaleOrdDet)bindingSourceDet.Current).Disc2Per = dr["Disc2Per"].ToDouble();
                        ((SaleOrdDet)bindingSourceDet.Current).Disc2Amt = dr["Disc2Amt"].ToDouble();
                        ((SaleOrdDet)bindingSourceDet.Current).SGstPer = dr["SGstPer"].ToDouble();
                        ((SaleOrdDet)bindingSourceDet.Current).SGstAmt = dr["SGstAmt"].ToDouble();
                        ((SaleOrdDet)bindingSourceDet.Current).CGstPer = dr["CGstPer"].ToDouble();
                        ((SaleOrdDet)bindingSourceDet.Current).CGstAmt = dr["CGstAmt"].ToDouble();
                        ((SaleOrdDet)bindingSourceDet.Current).IGstPer = dr["IGstPer"].ToDouble();
                        ((SaleOrdDet)bindingSourceDet.Current).IGstAmt = dr["IGstAmt"].ToDouble();
                        ((SaleOrdDet)bindingSourceDet.Current).GstGAmt = dr["GstGAmt"].ToDouble();

                        // A DispDate whose year is 2000 or earlier is not copied, and the line
                        // keeps its default.
                        if (dr["DispDate"].ToDateTime().Year > 2000)
                        {
                            ((SaleOrdDet)bindingSourceDet.Current).DispDate = dr["DispDate"].ToDateTime();
                        }
                        ((SaleOrdDet)bindingSourceDet.Current).Remarks = dr["Remarks"].Tostring().Trim();

                        // The gross amount is base times rate, plus SGST, CGST and IGST, minus the
                        // three discounts, rounded to a whole number with halves away from zero.
                        // For example, Qty 10 at 12.35 gives 123.5, plus 3.1 and 3.1 GST, minus a
                        // discount of 5, which is 124.7 and rounds to 125.
                        double TmpGAmt = 0;

                        // RateApp names the column the rate applies to and is compared
                        // case-insensitively with the Pcs, Qty and Weight header texts. If it
                        // matches none of them, TmpGAmt stays 0 and both Amount and GAmt are saved
                        // as 0.
                        if (dr["RateApp"].Tostring().Trim().ToUpper() == ColPcs.HeaderText.Trim().ToUpper())
                        {
                            TmpGAmt = Math.Round((dr["Pcs"].ToDouble() * dr["Rate"].ToDouble())
                            + (dr["SGstAmt"].ToDouble() + dr["CGstAmt"].ToDouble() + dr["IGstAmt"].ToDouble()
                            - (dr["DiscAmt"].ToDouble() + dr["Disc1Amt"].ToDouble() + dr["Disc2Amt"].ToDouble())), 0, MidpointRounding.AwayFromZero);
                        }
                        else if (dr["RateApp"].Tostring().Trim().ToUpper() == colQty.HeaderText.Trim().ToUpper())
                        {
                            TmpGAmt = Math.Round((dr["Qty"].ToDouble() * dr["Rate"].ToDouble())
                            + (dr["SGstAmt"].ToDouble() + dr["CGstAmt"].ToDouble() + dr["IGstAmt"].ToDouble()
                            - (dr["DiscAmt"].ToDouble() + dr["Disc1Amt"].ToDouble() + dr["Disc2Amt"].ToDouble())), 0, MidpointRounding.AwayFromZero);
                        }
                        else if (dr["RateApp"].Tostring().Trim().ToUpper() == ColWeight.HeaderText.Trim().ToUpper())
                        {
                            TmpGAmt = Math.Round((dr["Weight"].ToDouble() * dr["Rate"].ToDouble())
                            + (dr["SGstAmt"].ToDouble() + dr["CGstAmt"].ToDouble() + dr["IGstAmt"].ToDouble()
                            - (dr["DiscAmt"].ToDouble() + dr["Disc1Amt"].ToDouble() + dr["Disc2Amt"].ToDouble())), 0, MidpointRounding.AwayFromZero);
                        }

                        ((SaleOrdDet)bindingSourceDet.Current).Amount = TmpGAmt;
                        ((SaleOrdDet)bindingSourceDet.Current).GAmt = TmpGAmt;

                        // The link back to the inquiry line is what the edit-mode id query uses
                        // the next time the picker opens.
                        if (dr["SaleInqDetId"].ToInt32() > 0)
                        {
                            ((SaleOrdDet)bindingSourceDet.Current).SaleInqDetId = dr["SaleInqDetId"].ToInt32();
                        }

                        strOrderNo = strOrderNo + dr["OrdNo"].Tostring() + ", ";
                    }

                }

                // Splits on commas, trims each piece, drops empty pieces and removes repeats.
                string[] str1 = RemoveDuplicates(strOrderNo.Split(',').Select(x => x.Trim()).Where(x => x.Length > 0).Distinct().ToArray());
                // The numbers are joined with commas and no spaces. Their order follows the
                // HashSet's enumeration, which isn't promised to match the input order.
                string result = String.Join(",", str1);

                ((SaleOrdMst)bindingSource.Current).OrderNo = result;

                // Footer totals are refreshed before UpdateValues so both see the newly added
                // lines.
                CallFooterTotal();
                UpdateValues();
            }
            return bDropDownValue;
        }

        /// <summary>
        /// Removes repeated strings with the default case-sensitive comparer, sizing the array to
        /// the set's count. Empty input gives an empty array, and null input makes the HashSet
        /// constructor throw ArgumentNullException.
        /// </summary>
        public static string[] RemoveDuplicates(string[] s)
        {
            var set = new HashSet<string>(s);
            string[] tmpArr = new string[set.Count];
            set.CopyTo(tmpArr);
            return tmpArr;
        }

        /// <summary>
        /// An nSearchId of 0 means load the last row of TblSaleOrdMst. A negative id, or a failed
        /// lookup, gives a new SaleOrdMst with one empty SaleOrdDet line.
        /// </summary>
        protected async Task FilterSaleOrdMst()
        {
            if (nSearchId == 0)
            {
                int nRet = TblSaleOrdMst.Rows.Count - 1;
                if (nRet > -1)
                {
                    nSearchId = TblSaleOrdMst.Rows[nRet]["SaleOrdId"].ToInt32();
                }
            }
            // The previous record is kept so it can be restored if the branch check fails.
            SaleOrdMst oPrevSaleOrdmst = SaleOrdmst;
            if (nSearchId > 0)
            {
                SaleOrdmst = await SaleOrdmstService.Details(nSearchId);
            }
            if (SaleOrdmst == null || nSearchId < 1)
            {
                SaleOrdmst = new SaleOrdMst();
                SaleOrddet = new SaleOrdDet();
                SaleOrdmst.SaleOrdDet.Add(SaleOrddet);
            }
            // When both the user's branch and the record's branch are set and they differ, the
            // previous SaleOrdmst is restored and the bindings are not touched. nSearchId keeps
            // the new value.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && SaleOrdmst != null && SaleOrdmst.BranchId.ToInt32() > 0 && SaleOrdmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                SaleOrdmst = oPrevSaleOrdmst;
                return;
            }
            // Both positions are reset before the sources are swapped. bindingSourceDet is chained
            // to bindingSource through the "SaleOrdDet" member, so the grid follows the current
            // header's detail list.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = SaleOrdmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleOrdDet";
            grdPurcChln.DataSource = bindingSourceDet;
        }

        /// <summary>
        /// Runs after Insert unless Save or Cancel is checked. Passing -1 makes FilterSaleOrdMst
        /// build a blank record, which is then filled with defaults.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            nSearchId = -1;
            await FilterSaleOrdMst();

            txtCurrencyAmt.Enabled = txtCurrencyAmt.TabStop = false;
            grdPurcChln.ReadOnly = false;
            TextAddress.Enabled = false;
            // A single book is selected automatically, and then the book combo is skipped in tab
            // order.
            if (cboBookId.Items.Count == 1)
            {
                cboBookId.SelectedIndex = 0;
                ((SaleOrdMst)bindingSource.Current).BookId = cboBookId.SelectedValue.ToInt32();
            }
            if (cboBookId.Items.Count == 1)
            {
                cboBookId.TabStop = false;
            }
            else
            {
                cboBookId.TabStop = true;
            }
            // Values remembered by the last save override these defaults. LastDate is used only
            // when its year is after 1911, and each id only when above 0.
            if (LastDate.Year > 1911)
            {
                ((SaleOrdMst)bindingSource.Current).OrdDt = LastDate;
            }
            if (LastBookId > 0)
            {
                ((SaleOrdMst)bindingSource.Current).BookId = LastBookId;
                // SelectedValue is set as well so the combo shows the remembered book at once.
                cboBookId.SelectedValue = LastBookId;
            }
            if (LastAccId > 0)
            {
                ((SaleOrdMst)bindingSource.Current).AccId = LastAccId;
            }
            if (LastAgentId > 0)
            {
                ((SaleOrdMst)bindingSource.Current).AgentId = LastAgentId;
            }
            if (LastTransportId > 0)
            {
                ((SaleOrdMst)bindingSource.Current).TransportId = LastTransportId;
            }
            if (LastStationId > 0)
            {
                ((SaleOrdMst)bindingSource.Current).StationId = LastStationId;
            }
            txtOrdNo.Focus();
            CallFooterTotal();
        }

        /// <summary>
        /// Sets the same control states as insert but keeps the loaded record.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtCurrencyAmt.Enabled = txtCurrencyAmt.TabStop = false;
            grdPurcChln.ReadOnly = false;
            TextAddress.Enabled = false;
            txtOrdNo.Focus();
        }

        /// <summary>
        /// Any check that fails sets e.Cancel, which stops the save, and returns at once.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                // A record with an SGST or CGST total above 0 and an IGST total above 0 is
                // rejected.
                if (((SaleOrdMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 || ((SaleOrdMst)bindingSource.Current).TCGstAmt.ToDouble() > 0)
                {
                    if (((SaleOrdMst)bindingSource.Current).TIGstAmt.ToDouble() > 0)
                    {
                        MessageBox.Show("Invalid Gst Details\nSGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                }
            }

            string OrdChr = txtOrdChr.Text.Tostring().Trim();
            // A typed order number is treated as a duplicate when another record has the same
            // Entry, Code, OrdChr and OrdNo, and the same BookId when numbering is per book.
            // Excluding the record's own SaleOrdId stops an existing order from matching itself.
            if (txtOrdNo.Text.ToInt32()>0)
            {
                string Filstr = " And isnull(Entry,'') =   " + Entry.v2c("C") + " And isnull(Code,'') =   " + Code.v2c("C") + " And isnull(OrdChr,'') = " + OrdChr.v2c("C") + " And isnull(OrdNo,0) = " + txtOrdNo.Text.ToInt32() + " And isnull(SaleOrdId,0) <>  " + ((SaleOrdMst)bindingSource.Current).SaleOrdId.ToInt32();
                if (BookWise_InvNo == "Y")
                {
                    Filstr += " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                }
                if ((object)(BaseClass.FindByPrimKey("SaleOrdMst", "OrdNo", txtOrdNo.Text.ToInt32(), GlobalVars.gCurDatabase, Filstr)) != null)
                {
                    // The number is cleared so that the next save attempt takes the
                    // generated-number path below.
                    MessageBox.Show("Order No alreay exists...\nNew number will be generated", "Order Desk : Alert box");
                    txtOrdNo.Text = "";
                    e.Cancel = true;
                    return;
                }
            }
            // An empty or zero number is replaced with the next number from GetMaxNumber, filtered
            // by Entry and Code, not by OrdChr, and by book when numbering is per book.
            if (txtOrdNo.Text.ToInt32() == 0)
            {
                string strFilter = " Where isnull(Entry,'') = " + (Entry).v2c("C") + " and isnull(Code,'') = " + (Code).v2c("C");
                if (BookWise_InvNo == "Y") strFilter += " and isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                // The result is cast to int before it is stored as OrdNo.
                int nMax = (int)BaseClass.GetMaxNumber("SaleOrdMst", "OrdNo", strFilter);
                ((SaleOrdMst)bindingSource.Current).OrdNo = nMax;
            }
            // The first pass sets each line's SrNo to its grid position plus one. Selecting a cell
            // is what moves bindingSourceDet.Current to that row.
            foreach (DataGridViewRow dr in grdPurcChln.Rows)
            {
                if (!dr.IsNewRow && dr.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                {
                    grdPurcChln.CurrentCell = grdPurcChln[ColSrNo.Name, dr.Index];
                    ((SaleOrdDet)bindingSourceDet.Current).SrNo = grdPurcChln.CurrentRow.Index + 1;
                }
            }
            ((SaleOrdMst)bindingSource.Current).Entry = Entry;
            ((SaleOrdMst)bindingSource.Current).Code = Code;
            // The user's branch is stamped only when one is set; otherwise the record keeps its
            // own BranchId.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                ((SaleOrdMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            }

            // The date is remembered only for new orders, while the ids below are remembered on
            // every save for the next insert.
            if (nAddEditMode == (int)AddEditMode.Add)
            {
                LastDate = txtOrdDt.Text.ToDateTime();
            }
            LastBookId = cboBookId.SelectedValue.ToInt32();
            LastAccId = cboAccId.SelectedValue.ToInt32();
            LastAgentId = cboAgentId.SelectedValue.ToInt32();
            LastTransportId = cboTransportId.SelectedValue.ToInt32();

            int nSrNo = 0;
            foreach (DataGridViewRow dr in grdPurcChln.Rows)
            {
                if (!dr.IsNewRow && dr.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                {
                    if (lLastGridData)
                    {
                        if (dr.Cells[colQty.Name].Value.ToDouble() <= 0)
                        {
                            continue;
                        }
                    }
                    if (!ColSrNo.ReadOnly)
                    {
                        continue;
                    }
                    grdPurcChln.CurrentCell = grdPurcChln[ColSrNo.Name, dr.Index];
                    ((SaleOrdDet)bindingSourceDet.Current).SrNo = ++nSrNo;
                }
            }
        }

        /// <summary>
        /// For each added row other than the placeholder, moves bindingSourceDet to that row and
        /// calls DisplayUnBindFields with its index, leaving the position on the last added row.
        /// </summary>
        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int nRow = e.RowIndex; nRow <= e.RowIndex + e.RowCount - 1; nRow++)
            {
                bindingSourceDet.Position = (nRow);
                if (bindingSourceDet.Position > -1 && (SaleOrdDet)bindingSourceDet.Current != null && !grdPurcChln.Rows[nRow].IsNewRow)
                {
                    DisplayUnBindFields(nRow);

                }
            }
        }

        /// <summary>
        /// Lists the grid columns whose sums UpdateFooterTotalNew shows in the footer.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] arrFootCols = new string[]{
                ColPcs.Name, colQty.Name, ColWeight.Name, colAmt.Name, ColGAmt.Name
                , ColAddAmt.Name, ColCGstAmt.Name, ColDisc1Amt.Name, ColDisc2Amt.Name, ColDiscAmt.Name, ColIGstAmt.Name, ColSGstAmt.Name
            };
            BaseClass.UpdateFooterTotalNew(grdPurcChln, arrFootCols);
        }

        private void DisplayUnBindFields(int nIndex)
        {
        }
    }
}
