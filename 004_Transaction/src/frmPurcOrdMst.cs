/*
 * Builds and saves a purchase order whose lines can be copied from purchase inquiry lines.
 * FilterPurcOrdMst loads the record chosen by nSearchId, or a blank one, and binds it to
 * bindingSource, with bindingSourceDet and the grid following its PurcOrdDet lines.
 * ListFromInquiryApproval shows a selection list of inquiry lines and replaces the order's lines
 * with the ones picked, copying header fields from the first row picked. The insert and edit
 * handlers set control states after the navigator acts. The save handler checks GST amounts and
 * order-number clashes, renumbers lines and stores the Last* defaults that the next insert reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using Liabrary;
using Transaction.Models.PurcOrdMst;


namespace Transaction
{
    public partial class frmPurcOrdMst : Liabrary.frmNavigation
    {

        #region All Functions
        /// <summary>
        /// Returns true on every path shown. When the list comes back empty or null, the current
        /// order and its lines are left as they were.
        /// </summary>
        private bool ListFromInquiryApproval()
        {
            // Starts with "0," so the IN list is never empty. The 0 matches inquiry lines that
            // have no order line yet, because the isnull on the left-joined PurcOrdDet turns a
            // missing link into 0.
            string PurcInqDetIds = "0,";

            // In edit mode the list also collects the inquiry line ids this order already uses, so
            // its own lines still appear and can be picked again.
            if (nAddEditMode == (int)AddEditMode.Edit && bindingSource.Current != null)
            {
                using (System.Data.DataTable tbl_Sale = new System.Data.DataTable())
                {
                    var query_Sale = "Select isnull(PurcOrdDet.PurcInqDetId,0) PurcInqDetId " +
                        " from " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet" +
                        " where isnull(PurcOrdDet.PurcOrdId,0) = " + ((PurcOrdMst)this.bindingSource.Current).PurcOrdId.ToInt32() +
                        " group by isnull(PurcOrdDet.PurcInqDetId,0)";
                    BaseClass.FillTable(tbl_Sale, query_Sale);
                    foreach (DataRow dataRowSale in tbl_Sale.Rows)
                    {
                        PurcInqDetIds += Convert.ToInt32(dataRowSale["PurcInqDetId"]) + ",";
                    }
                }
            }
            // Drops the trailing comma. For example, ids 5 and 7 give "0,5,7," and then "0,5,7".
            PurcInqDetIds = PurcInqDetIds.Substring(0, PurcInqDetIds.Length - 1);

            bool Cancel = true;
            string WhereCond = "";

            // When GlobalVars.IsApprove is "Y" or "N", inquiries are filtered on their approval
            // date. Any other value filters on the inquiry's order date. In both cases only dates
            // on or before this order's date pass.
            if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
            {
                WhereCond += " And convert(date,PurcInqMst.ApprovalDt,106) <= " + BaseClass.v2c(txtOrdDt.Text.ToString(), "D");
            }
            else
            {
                WhereCond += " And convert(date,PurcInqMst.OrdDt,106) <= " + BaseClass.v2c(txtOrdDt.Text.ToString(), "D");
            }

            // Keeps inquiry lines that are not linked to any order line, plus the lines linked to
            // this order in edit mode. In add mode the list holds only "0", so only unlinked lines
            // are offered.
            WhereCond += " And isnull(PurcOrdDet.PurcInqDetId,0) In ( " + PurcInqDetIds + ")";

            frmSelectionList frmselForm = new frmSelectionList("Select isnull(PurcInqMst.OrdNo,0) OrdNo,convert(varchar(10),PurcInqMst.OrdDt,3) OrdDate, convert(varchar(10),PurcInqMst.ApprovalDt,3) ApprovalDt,isnull(BookMst.AccName,'') BookName, isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName,isnull(PurcInqDet.Pcs,0) Pcs, isnull(PurcInqDet.Weight,0) Weight,  isnull(PurcInqDet.Pcs,0) Pcs,isnull(PurcInqDet.Qty,0) Qty,  isnull(PurcInqDet.Rate,0) Rate, isnull(PurcInqDet.Cut,0) Cut, isnull(PurcInqDet.RateApp,'') RateApp,isnull(PurcInqDet.Amount,0) Amount,isnull(PurcInqDet.ItemId,0) ItemId, isnull(PurcInqDet.ScreenId,0) ScreenId, isnull(PurcInqDet.PurcInqDetId,0) PurcInqDetId, isnull(PurcInqMst.BookId,0) BookId,  isnull(PurcInqMst.TransportId,0) TransportId,isnull(PurcInqMst.StationId,0) StationId, isnull(PurcInqMst.AccId,0) AccId,  isnull(PurcInqDet.DiscPer,0) DiscPer,isnull(PurcInqDet.DiscAmt,0) DiscAmt, isnull(PurcInqDet.Disc1Per,0) Disc1Per,isnull(PurcInqDet.Disc1Amt,0) Disc1Amt,isnull(PurcInqDet.Disc2Per,0) Disc2Per, isnull(PurcInqDet.Disc2Amt,0) Disc2Amt,isnull(PurcInqDet.Remarks,'') Remarks, isnull(PurcInqDet.SGstPer,0) SGstPer,isnull(PurcInqDet.SGstAmt,0) SGstAmt, isnull(PurcInqDet.CGstPer,0) CGstPer,isnull(PurcInqDet.CGstAmt,0) CGstAmt, isnull(PurcInqDet.IGstPer,0) IGstPer,isnull(PurcInqDet.IGstAmt,0) IGstAmt, isnull(PurcInqDet.GstGAmt, 0) GstGAmt,convert(varchar(10),PurcInqDet.DispDate,3) DispDate, isnull(PurcInqMst.Remark1, '') Remark1,isnull(PurcInqMst.Remark2, '') Remark2,  isnull(PurcInqMst.Remark3, '') Remark3,isnull(PurcInqMst.Remark4, '') Remark4,  isnull(PurcInqMst.Remark5, '') Remark5,isnull(PurcInqMst.Remarks, '') Remarks,  isnull(PurcInqMst.AgentId,0) AgentId " +
            " From " + GlobalVars.gCurDatabase + ".dbo.PurcInqDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcInqMst on PurcInqMst.PurcInqId = PurcInqDet.PurcInqId left join " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet on PurcOrdDet.PurcInqDetId = PurcInqDet.PurcInqDetId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcInqMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcInqMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcInqDet.ItemId" +
            " where 1 = 1 " + WhereCond, this.Name, Code, cboFromOrder.Name, null, '\0', default(Point), null, null, null, String.Empty, null, true);
            frmselForm.ShowDialog();

            // Nothing below runs unless at least one row was picked. Only then are the existing
            // lines removed.
            if (frmselForm.Result != null && frmselForm.Result.Count > 0)
            {
                grdPurcChln.AllowUserToAddRows = false;
                colItemId.ReadOnly = true;

                // Walks the grid backwards so that removing a row does not shift the rows still to
                // be visited. Setting CurrentCell moves bindingSourceDet.Current to that row, so
                // the delete and RemoveCurrent both act on the same line.
                for (int i = grdPurcChln.Rows.Count; i >= 1; i--)
                {
                    if (grdPurcChln.Rows[i - 1].IsNewRow == false)
                    {
                        grdPurcChln.CurrentCell = grdPurcChln[0, i - 1];
                        PurcOrdmstService.DeletePurcOrdDet((PurcOrdDet)this.bindingSourceDet.Current);
                        this.bindingSourceDet.RemoveCurrent();
                    }
                }

                // Header ids come only from the first row picked, and each is copied only when it
                // is positive, so a zero id keeps the value already on the order. The remarks just
                // below are always overwritten, even with empty strings.
                if (Convert.ToInt32(frmselForm.Result[0]["AccId"]) > 0)
                {
                    ((PurcOrdMst)this.bindingSource.Current).AccId = Convert.ToInt32(frmselForm.Result[0]["AccId"]);
                }
                if (Convert.ToInt32(frmselForm.Result[0]["BookId"]) > 0)
                {
                    ((PurcOrdMst)this.bindingSource.Current).BookId = Convert.ToInt32(frmselForm.Result[0]["BookId"]);
                }
                if (Convert.ToInt32(frmselForm.Result[0]["AgentId"]) > 0)
                {
                    ((PurcOrdMst)this.bindingSource.Current).AgentId = Convert.ToInt32(frmselForm.Result[0]["AgentId"]);
                }
                if (Convert.ToInt32(frmselForm.Result[0]["TransportId"]) > 0)
                {
                    ((PurcOrdMst)this.bindingSource.Current).TransportId = Convert.ToInt32(frmselForm.Result[0]["TransportId"]);
                }
                if (Convert.ToInt32(frmselForm.Result[0]["StationId"]) > 0)
                {
                    ((PurcOrdMst)this.bindingSource.Current).StationId = Convert.ToInt32(frmselForm.Result[0]["StationId"]);
                }
                ((PurcOrdMst)this.bindingSource.Current).Remark1 = frmselForm.Result[0]["Remark1"].ToString().Trim();
                ((PurcOrdMst)this.bindingSource.Current).Remark2 = frmselForm.Result[0]["Remark2"].ToString().Trim();
                ((PurcOrdMst)this.bindingSource.Current).Remark3 = frmselForm.Result[0]["Remark3"].ToString().Trim();
                ((PurcOrdMst)this.bindingSource.Current).Remark4 = frmselForm.Result[0]["Remark4"].ToString().Trim();
                ((PurcOrdMst)this.bindingSource.Current).Remark5 = frmselForm.Result[0]["Remark5"].ToString().Trim();
                ((PurcOrdMst)this.bindingSource.Current).Remarks = frmselForm.Result[0]["Remarks"].ToString().Trim();
                 
                // Refreshes the detail currency manager after the header changes and before new
                // lines are added.
                this.bindingSourceDet.CurrencyManager.Refresh();
                int sr_no = 0;

                string OrderNoString = "";

                foreach (DataRowView dataRowView in frmselForm.Result)
                {
                    // New lines are built in add mode and in edit mode; in edit mode the existing
                    // lines have already been removed and are replaced by the selected ones.
                    if (this.nAddEditMode == (int)AddEditMode.Add || this.nAddEditMode == (int)AddEditMode.Edit)
                    {
                        // AddNew makes the new line the Current item, so each assignment below
                        // fills that line.
                        this.bindingSourceDet.AddNew();

                        if (Convert.ToInt32(dataRowView["ItemId"]) > 0)
                        {
                            ((PurcOrdDet)this.bindingSourceDet.Current).ItemId = Convert.ToInt32(dataRowView["ItemId"]);
                        }

                        ((PurcOrdDet)this.bindingSourceDet.Current).SrNo = (sr_no = sr_no + 1);

                        ((PurcOrdDet)this.bindingSourceDet.Current).Cut = Convert.ToDouble(dataRowView["Cut"]);
                        ((PurcOrdDet)this.bindingSourceDet.Current).Pcs = Convert.ToInt32(dataRowView["Pcs"]);
                        ((PurcOrdDet)this.bindingSourceDet.Current).Qty = Convert.ToDouble(dataRowView["Qty"]);
                        ((PurcOrdDet)this.bindingSourceDet.Current).Rate = Convert.ToDouble(dataRowView["Rate"]);
                        ((PurcOrdDet)this.bindingSourceDet.Current).RateApp = dataRowView["RateApp"].ToString().Trim();
                        ((PurcOrdDet)this.bindingSourceDet.Current).DiscPer = Convert.ToDouble(dataRowView["DiscPer"]);
                        ((PurcOrdDet)this.bindingSourceDet.Current).DiscAmt = Convert.ToDouble(dataRowView["DiscAmt"]);
                        ((PurcOrdDet)this.bindingSourceDet.Current).Disc1Per = Convert.ToDouble(dataRowView["Disc1Per"]);
                        ((PurcOrdDet)this.bindingSourceDet.Current).Disc1Amt = Convert.ToDouble(dataRowView["Disc1Amt"]);
                        ((PurcOrdDet)this.bindingSourceDet.Current).Disc2Per = Convert.ToDouble(dataRowView["Disc2Per"]);
                        ((PurcOrdDet)this.bindingSourceDet.Current).Disc2Amt = Convert.ToDouble(dataRowView["Disc2Amt"]);

                        ((PurcOrdDet)this.bindingSourceDet.Current).SGstPer = Convert.ToDouble(dataRowView["SGstPer"]);
                        ((PurcOrdDet)this.bindingSourceDet.Current).SGstAmt = Convert.ToDouble(dataRowView["SGstAmt"]);
                        ((PurcOrdDet)this.bindingSourceDet.Current).CGstPer = Convert.ToDouble(dataRowView["CGstPer"]);
                        ((PurcOrdDet)this.bindingSourceDet.Current).CGstAmt = Convert.ToDouble(dataRowView["CGstAmt"]);
                        ((PurcOrdDet)this.bindingSourceDet.Current).IGstPer = Convert.ToDouble(dataRowView["IGstPer"]);
                        ((PurcOrdDet)this.bindingSourceDet.Current).IGstAmt = Convert.ToDouble(dataRowView["IGstAmt"]);

                        ((PurcOrdDet)this.bindingSourceDet.Current).GstGAmt = Convert.ToDouble(dataRowView["GstGAmt"]);

                        // A dispatch date is copied only when its year is after 2000. Otherwise
                        // the new line keeps whatever DispDate AddNew gave it.
                        if (dataRowView["DispDate"].ToDateTime().Year > 2000)
                        {
                            ((PurcOrdDet)this.bindingSourceDet.Current).DispDate = dataRowView["DispDate"].ToDateTime();
                        }
                        ((PurcOrdDet)this.bindingSourceDet.Current).Remarks = dataRowView["Remarks"].ToString().Trim();

                        // The amount is recomputed, not copied. The RateApp text is matched,
                        // trimmed and case-insensitively, against the grid headers for Pcs, Qty
                        // and Weight. The matched quantity times Rate, plus the three GST amounts,
                        // minus the three discount amounts, is rounded to a whole number with
                        // halves going away from zero. Example: Pcs 10, Rate 25.5, SGst 12.75,
                        // CGst 12.75, discount 5 gives 255 + 25.5 - 5 = 275.5, which rounds to
                        // 276. If no header matches, the amount stays 0.
                        double dAmount = 0;
                        if (dataRowView["RateApp"].ToString().Trim().ToUpper() == ColPcs.HeaderText.Trim().ToUpper())
                        {
                            dAmount = Math.Round(Convert.ToDouble(dataRowView["Pcs"]) * Convert.ToDouble(dataRowView["Rate"])
                                + (Convert.ToDouble(dataRowView["SGstAmt"]) + Convert.ToDouble(dataRowView["CGstAmt"]) + Convert.ToDouble(dataRowView["IGstAmt"])) - (Convert.ToDouble(dataRowView["DiscAmt"]) + Convert.ToDouble(dataRowView["Disc1Amt"]) + Convert.ToDouble(dataRowView["Disc2Amt"])), 0, MidpointRounding.AwayFromZero);
                        }
                        else if (dataRowView["RateApp"].ToString().Trim().ToUpper() == colQty.HeaderText.Trim().ToUpper())
                        {
                            dAmount = Math.Round(Convert.ToDouble(dataRowView["Qty"]) * Convert.ToDouble(dataRowView["Rate"])
                                + (Convert.ToDouble(dataRowView["SGstAmt"]) + Convert.ToDouble(dataRowView["CGstAmt"]) + Convert.ToDouble(dataRowView["IGstAmt"])) - (Convert.ToDouble(dataRowView["DiscAmt"]) + Convert.ToDouble(dataRowView["Disc1Amt"]) + Convert.ToDouble(dataRowView["Disc2Amt"])), 0, MidpointRounding.AwayFromZero);
                        }
                        else if (dataRowView["RateApp"].ToString().Trim().ToUpper() == ColWeight.HeaderText.Trim().ToUpper())
                        {
                            dAmount = Math.Round(Convert.ToDouble(dataRowView["Weight"]) * Convert.ToDouble(dataRowView["Rate"])
                                + (Convert.ToDouble(dataRowView["SGstAmt"]) + Convert.ToDouble(dataRowView["CGstAmt"]) + Convert.ToDouble(dataRowView["IGstAmt"])) - (Convert.ToDouble(dataRowView["DiscAmt"]) + Convert.ToDouble(dataRowView["Disc1Amt"]) + Convert.ToDouble(dataRowView["Disc2Amt"])), 0, MidpointRounding.AwayFromZero);
                        }

                        ((PurcOrdDet)this.bindingSourceDet.Current).Amount = dAmount;
                        ((PurcOrdDet)this.bindingSourceDet.Current).GAmt = dAmount;
                        // The inquiry line id is set only when positive. It is this link that
                        // later keeps the inquiry line out of other orders' selection lists,
                        // through the filter above.
                        if (Convert.ToInt32(dataRowView["PurcInqDetId"]) > 0)
                        {
                            ((PurcOrdDet)this.bindingSourceDet.Current).PurcInqDetId = Convert.ToInt32(dataRowView["PurcInqDetId"]);
                        }

                        // Collects the source inquiry numbers, one per picked row, so duplicates
                        // are expected here.
                        OrderNoString += dataRowView["OrdNo"] + ", ";
                        sr_no++;
                    }
                }
                // Splits on commas, trims each piece, drops empty pieces and removes repeats.
                string[] arrayUnique = RemoveDuplicates(OrderNoString.Split(',').Select(x => x.Trim()).Where(x => x.Length > 0).Distinct().ToArray());
                // Example: "12, 12, 15, " splits into 12, 12, 15 and an empty piece. After
                // trimming, dropping the blank and removing repeats, the parts are joined into
                // "12,15" and stored on the order header.
                string OrderString = string.Join(",", arrayUnique);
                ((PurcOrdMst)this.bindingSource.Current).OrderNo = OrderString;

                // Runs only after all picked lines have been added, so both calls see the full new
                // set of lines.
                CallFooterTotal();
                UpdateValues();
            }
            return Cancel;
        }
        
        /// <summary>
        /// Each distinct string is kept once; a null array throws from the HashSet constructor.
        /// HashSet does not promise to keep the input order, so the result order can differ from
        /// the order given.
        /// </summary>
        public static string[] RemoveDuplicates(string[] s)
        {
            var set = new HashSet<string>(s);
            var result = new string[set.Count];
            set.CopyTo(result);
            return result;
        }
        
        /// <summary>
        /// nSearchId picks the record: 0 means the last row of TblPurcOrdMst, a positive value
        /// loads that order, and a negative value gives a blank order.
        /// </summary>
        protected async Task FilterPurcOrdMst()
        {
            // Only defaults when the table has at least one row. With an empty table nSearchId
            // stays 0 and a blank record is built below.
            if (nSearchId == 0 && TblPurcOrdMst.Rows.Count - 1 > -1)
            {
                nSearchId = Convert.ToInt32(TblPurcOrdMst.Rows[TblPurcOrdMst.Rows.Count - 1]["PurcOrdId"]);
            }
            // The previous record is kept so the branch check below can put it back.
            PurcOrdMst oPrevPurcOrdmst = PurcOrdmst;
            if (nSearchId > 0)
            {
                PurcOrdmst = await PurcOrdmstService.Details(nSearchId);
            }
            // A blank order starts with one empty detail line. It is used when the lookup returns
            // null or no positive id was chosen.
            if (PurcOrdmst == null || nSearchId < 1)
            {
                PurcOrdmst = new PurcOrdMst();
                PurcOrddet = new PurcOrdDet();
                PurcOrdmst.PurcOrdDet.Add(PurcOrddet);
            }
            // The check applies only when both the session branch and the record's branch are
            // positive. When they differ, the earlier record is restored and the method returns
            // before rebinding, so the form keeps showing the old record.
            if (Convert.ToInt32(GlobalVars.gnBranchId) > 0 && PurcOrdmst != null &&
            Convert.ToInt32(PurcOrdmst.BranchId) > 0 &&
            Convert.ToInt32(PurcOrdmst.BranchId) != Convert.ToInt32(GlobalVars.gnBranchId))
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                PurcOrdmst = oPrevPurcOrdmst;
                return;
            }
            // Positions are reset before the data sources are replaced, so that currency moves do
            // not apply to the old record during the swap.
            this.bindingSource.Position = -1;
            this.bindingSourceDet.Position = -1;
            this.bindingSource.DataSource = PurcOrdmst;
            this.bindingNavigator.BindingSource = this.bindingSource;
            // Binding the detail source to the master source with DataMember PurcOrdDet makes the
            // grid show the lines of whichever order is current.
            this.bindingSourceDet.DataSource = bindingSource;
            this.bindingSourceDet.DataMember = "PurcOrdDet";
            this.grdPurcChln.DataSource = bindingSourceDet;
        }
        
        #endregion

        #region All Events
        /// <summary>
        /// Skips the reset when the Save or Cancel button is checked. Otherwise nSearchId is set to
        /// -1 so FilterPurcOrdMst binds a fresh blank order.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            nSearchId = -1;
            await FilterPurcOrdMst();
            this.txtTGAmt.Enabled = this.txtNetAmt.Enabled = false;

            this.txtCurrencyAmt.Enabled = this.txtCurrencyAmt.TabStop = false;

            this.grdPurcChln.ReadOnly = false;

            this.TextAddress.Enabled = false;

            // Defaults the source choice to the first item and stores its text on the order.
            this.cboFromOrder.SelectedIndex = 0;
            ((PurcOrdMst)this.bindingSource.Current).FromOrder = cboFromOrder.Text.Trim();
            // A single book is selected automatically and taken out of the tab order. With several
            // books the user must pick one.
            if (cboBookId.Items.Count == 1)
            {
                this.cboBookId.SelectedIndex = 0;
                ((PurcOrdMst)this.bindingSource.Current).BookId = Convert.ToInt32(cboBookId.SelectedValue);
            }

            if (cboBookId.Items.Count == 1)
            {
                this.cboBookId.TabStop = false;
            }
            else
            {
                this.cboBookId.TabStop = true;
            }

            // Carries over the values remembered by the last successful save. Each is applied only
            // when set: the date must have a year after 1911 and each id must be positive.
            // LastBookId overrides the single-book default above.
            if (LastDate.Year > 1911) ((PurcOrdMst)bindingSource.Current).OrdDt = LastDate;
            if (LastBookId > 0)
            {
                ((PurcOrdMst)bindingSource.Current).BookId = LastBookId;
                cboBookId.SelectedValue = LastBookId;
            }
            if (LastAccId > 0) ((PurcOrdMst)bindingSource.Current).AccId = LastAccId;

            if (LastAgentId > 0) ((PurcOrdMst)bindingSource.Current).AgentId = LastAgentId;

            if (LastTransportId > 0) ((PurcOrdMst)bindingSource.Current).TransportId = LastTransportId;

            this.txtOrdNo.Focus();
            CallFooterTotal();
            
        }
        
        /// <summary>
        /// Applies the same control states as a new order, but does not reload the record or fill
        /// in defaults.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.txtTGAmt.Enabled = this.txtNetAmt.Enabled = false;

            this.txtCurrencyAmt.Enabled = this.txtCurrencyAmt.TabStop = false;

            this.grdPurcChln.ReadOnly = false;

            this.TextAddress.Enabled = false;

            this.txtOrdNo.Focus();
        }
        
        /// <summary>
        /// Setting e.Cancel and returning stops the save at that point. Nothing after it runs,
        /// including the renumbering and the Last* updates.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                // SGst or CGst together with IGst on one order is rejected. Any mix of SGst and
                // CGst alone, or IGst alone, passes.
                if (((PurcOrdMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 || ((PurcOrdMst)bindingSource.Current).TCGstAmt.ToDouble() > 0)
                {
                    if (((PurcOrdMst)bindingSource.Current).TIGstAmt.ToDouble() > 0)
                    {
                        MessageBox.Show("Invalid Gst Details\nSGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                }
            }

            string strOrdChr = this.txtOrdChr.Text.ToString().Trim();
            // A typed number is checked for clashes within the same Entry, Code and OrdChr,
            // leaving out this order's own PurcOrdId so an edited order does not clash with
            // itself. When BookWise_InvNo is "Y", the book is added to the match.
            if (this.txtOrdNo.Text.ToInt32() > 0)
            {
                string criteria = " And isnull(Entry,'') =   " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C") + " And isnull(OrdChr,'') = " + BaseClass.v2c(strOrdChr, "C") + " And isnull(OrdNo,0) = " + this.txtOrdNo.Text.ToInt32() + " And isnull(PurcOrdId,0) <>  " + Convert.ToInt32(((PurcOrdMst)this.bindingSource.Current).PurcOrdId);
                if (BookWise_InvNo == "Y")
                {
                    criteria += " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                }
                // On a clash the number is cleared and the save is cancelled. On the next save the
                // empty field reads as 0, so the branch below assigns a generated number.
                if (BaseClass.FindByPrimKey("PurcOrdMst", "OrdNo", this.txtOrdNo.Text.ToInt32(), GlobalVars.gCurDatabase, criteria) != null)
                {
                    MessageBox.Show("Order No alreay exists...\nNew number will be generated", "Bluefield Ledger : Alert box");
                    this.txtOrdNo.Text = "";
                    e.Cancel = true;
                    return;
                }
            }

            // A blank or zero number is filled from GetMaxNumber, filtered on Entry and Code only.
            // This is narrower than the clash check, which also matches OrdChr and optionally
            // BookId.
            if (this.txtOrdNo.Text.ToInt32() == 0)
            {
                string WhereCond = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                int NewNo = BaseClass.GetMaxNumber("PurcOrdMst", "OrdNo", WhereCond);
                ((PurcOrdMst)bindingSource.Current).OrdNo = NewNo;
            }

            // Moving CurrentCell to each row makes bindingSourceDet.Current that row's line, so
            // each line is edited through the binding source. Lines with a positive SrNo get their
            // grid position plus one, so rows at index 0, 1 and 2 become 1, 2 and 3.
            foreach (DataGridViewRow dataGridViewRow in (IEnumerable)grdPurcChln.Rows)
            {
                if (!dataGridViewRow.IsNewRow && dataGridViewRow.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                {
                    this.grdPurcChln.CurrentCell = grdPurcChln[ColSrNo.Name, dataGridViewRow.Index];
                    ((PurcOrdDet)bindingSourceDet.Current).SrNo = grdPurcChln.CurrentRow.Index + 1;
                }
                if (dataGridViewRow.IsNewRow == false)
                {
                    grdPurcChln.CurrentCell = grdPurcChln[ColSrNo.Name, dataGridViewRow.Index];
                    // A LotId or ScreenId of 0 is changed to null, so the line is saved without
                    // that reference instead of with a zero id.
                    if (((PurcOrdDet)bindingSourceDet.Current).LotId != null && ((PurcOrdDet)bindingSourceDet.Current).LotId.ToInt32() == 0)
                    {
                        ((PurcOrdDet)bindingSourceDet.Current).LotId = null;
                    }
                    if (((PurcOrdDet)bindingSourceDet.Current).ScreenId != null && ((PurcOrdDet)bindingSourceDet.Current).ScreenId.ToInt32() == 0)
                    {
                        ((PurcOrdDet)bindingSourceDet.Current).ScreenId = null;
                    }
                }
            }

            ((PurcOrdMst)this.bindingSource.Current).Entry = Entry;
            ((PurcOrdMst)this.bindingSource.Current).Code = Code;
            // The session branch is stamped only when it is positive. Otherwise the order keeps
            // its own BranchId.
            if (Convert.ToInt32(GlobalVars.gnBranchId) > 0)
            {
                ((PurcOrdMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            }

            // These values become the defaults that the insert handler applies to the next new
            // order.
            LastDate = txtOrdDt.Text.ToDateTime();
            LastBookId = Convert.ToInt32(cboBookId.SelectedValue);
            LastAccId = Convert.ToInt32(cboAccId.SelectedValue);
            LastAgentId = Convert.ToInt32(cboAgentId.SelectedValue);
            LastTransportId = Convert.ToInt32(cboTransportId.SelectedValue);

            // This pass runs only when the SrNo column is read-only. When lLastGridData is true,
            // rows whose Qty is not above 0 are skipped and do not advance the counter. Example:
            // Qty 5, 0, 3 gives the first row 1 and the third row 2, and the skipped row is left
            // unchanged.
            int SrNo = 0;
            foreach (DataGridViewRow dataRow in grdPurcChln.Rows)
            {
                if (dataRow.IsNewRow == false && dataRow.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                {
                    if (lLastGridData == false || dataRow.Cells[colQty.Name].Value.ToDouble() > 0)
                    {
                        if (ColSrNo.ReadOnly)
                        {
                            grdPurcChln.CurrentCell = grdPurcChln[ColSrNo.Name, dataRow.Index];
                            ((PurcOrdDet)bindingSourceDet.Current).SrNo = ++SrNo;
                        }
                    }
                }
            }

        }

        #endregion

    }
}
