/*
 * Lists, loads and edits bank voucher records, binding one BankMst and its BankDet lines to a
 * navigator and a detail grid. FillViewTable fills TblBankMst for the current mode and branch and
 * remembers the last row's BankId in nSearchId. FilterBankMst then loads that record, or builds a
 * blank one, and rebinds both binding sources. The insert handler sets nSearchId to -1 so
 * FilterBankMst builds a blank voucher, then seeds it from remembered values. In the grid, Return
 * on the bill-number column opens a pick list of open bills that leaves out bills already on other
 * rows, and copies the chosen bill into the current line; CalcAmtAsFormula and the validating
 * handler compute and check line amounts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary.Models.BankMst;
using Liabrary.Models.Services;

namespace Liabrary
{

   

    public partial class frmBankEntry : frmNavigation
    {
        /// <summary>
        /// Builds the voucher listing for the current cMode, skipping rows whose Multi flag is 'Y',
        /// and leaves nSearchId on the last listed voucher so a later FilterBankMst can open it.
        /// </summary>
        void FillViewTable()
        {
            string Filter = "";
            // Only a branch id above zero narrows the list to that branch; zero or less lists
            // every branch.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                Filter = " And BankMst.BranchId = " + GlobalVars.gnBranchId;
            }
            
            // Each column is wrapped in isnull so the table gets defaults rather than nulls. Dates
            // are converted with SQL Server style 3 (dd/mm/yy text). VouNoChr joins the prefix and
            // number, so prefix "A" and voucher 12 give "A12".
            string cView = "Select isnull(BankMst.Voucher,0) Voucher,isnull(BankMst.VoucherChr,'') VouChr, " +
                                      "ltrim(isnull(BankMst.VoucherChr,'')) + ltrim(convert(varchar(10),BankMst.Voucher)) VouNoChr, " +
                                      "convert(varchar(10),BankMst.Date,3) Date, isnull(BankMst.SlipNo,0) SlipNo, BookMst.AccName BookName, " +
                                      "isnull(BookMst.AccCode,'') BookCode, AccMst.AccName,isnull(AccMst.AccCode,'') AccCode,isnull(AcGrpMst.AcGrpName,'') AccGroup," +
                                      "isnull(AccMst.AccType,'') AcType, isnull(CityMst.CityName,'') CityName, " +                                      
                                      "isnull(BankMst.Amount,0) Amount," +
                                      "isnull(BankMst.AdjAmt,0) AdjAmt," +
                                      "isnull(BankMst.UnAdjAmt,0) UnAdjAmt,isnull(BankMst.ChqNo,'') ChqNo,isnull(BankMst.ChqName,'') ChqName, convert(varchar(10),BankMst.ClrDate,3) ClrDate,isnull(ChqBankMst.ChqBankName,'') ChqBank, " +
                                      "isnull(BankMst.AdjBill,'') AdjBill,isnull(BankMst.IsPrint,'') IsPrinted, " +
                                      "isnull(BankMst.BankId,0) BankId,isnull(BankMst.AdjBills,'') AdjBills,isnull(BankMst.Remarks,'') Remarks " +
                                      "From " + GlobalVars.gCurDatabase + ".dbo.BankMst " +
                                      " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = BankMst.AccId" +
                                      " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                                      " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = BankMst.BookId" +
                                      " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "+
                                      " left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst ChqBankMst on ChqBankMst.ChqBankId = BankMst.ChqBankId"+
                                      " where isnull(BankMst.Mode,'') = "+cMode.v2c("C")+" And isnull(BankMst.Multi,'') <> 'Y' "+Filter+" Order By isnull(BankMst.Voucher,0)";

            // TblBankMst is filled from this query and feeds the listing that the rest of the form
            // reads.
            BaseClass.FillTable(TblBankMst, cView);

            // Rows are ordered by Voucher, so the last index holds the highest voucher number;
            // three rows give index 2.
            int nLastSearch = TblBankMst.Rows.Count - 1;

            // An empty result gives -1, and nSearchId then keeps whatever value it had before.
            if (nLastSearch > -1)
            {
                this.nSearchId = TblBankMst.Rows[nLastSearch]["BankId"].ToInt32();
            }

        }
        /// <summary>
        /// Loads the voucher named by nSearchId into the bindings. Zero falls back to the last
        /// listed row, and an id below 1 yields a blank voucher. A voucher from another branch is
        /// rejected and the previous record is kept.
        /// </summary>
        protected async Task FilterBankMst()
        {
            // Zero means no voucher was chosen, so the last row of TblBankMst is used; negative
            // values skip this and stay below 1.
            if (this.nSearchId == 0)
            {
                int nLastSearch = TblBankMst.Rows.Count - 1;
                if (nLastSearch > -1)
                {
                    this.nSearchId = TblBankMst.Rows[nLastSearch]["BankId"].ToInt32();
                }
            }

            // Kept so a branch mismatch below can put the earlier record back.
            BankMst oPrevBankmst = Bankmst;
            if (this.nSearchId > 0)
            {
                // The record is fetched only for a positive id; for zero or negative ids Bankmst
                // keeps its current value until the check below.
                Bankmst = await BankmstService.Details(nSearchId);
            }

            // Covers both a missing record and the insert case (-1). One empty BankDet is added so
            // the detail grid has a line to edit.
            if (this.Bankmst == null || this.nSearchId < 1)
            {
                this.Bankmst = new BankMst();
                this.Bankdet = new BankDet();
                this.Bankmst.BankDet.Add(this.Bankdet);
            }

            // Rejects only when both the session branch and the record's branch are above zero and
            // differ; a record with branch zero is accepted anywhere.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && this.Bankmst != null && this.Bankmst.BranchId.ToInt32() > 0 &&
                this.Bankmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                // Returning here skips the rebinding, so the screen still shows the previous
                // voucher.
                Bankmst = oPrevBankmst;
                return;
            }

            // Both positions are reset before the data sources are replaced.
            this.bindingSource.Position = -1;
            this.bindingSourceDet.Position = -1;

            // The navigator is pointed at the master source so its buttons move through this
            // record.
            this.bindingSource.DataSource = Bankmst;
            this.bindingNavigator.BindingSource = this.bindingSource;

            // The detail source is chained to the master source with DataMember "BankDet", so the
            // grid follows the BankDet collection of the current BankMst.
            this.bindingSourceDet.DataSource = this.bindingSource;
            this.bindingSourceDet.DataMember = "BankDet";
            this.grdBankDet.DataSource = this.bindingSourceDet;
        }

        

     

      

        /// <summary>
        /// Prepares a new voucher after an insert. It does nothing while Save or Cancel is checked.
        /// Otherwise it loads a blank record and seeds slip number, book, bill flag and date from
        /// remembered values.
        /// </summary>
        private async void frmBankEntry_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || 
                ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // -1 is below 1, so FilterBankMst builds a blank voucher instead of reopening the last
            // one.
            this.nSearchId = -1;
            await this.FilterBankMst();

            // In "BVP" mode the clearing date cannot be entered and is dropped from the tab order.
            if (this.cMode == "BVP")
            {
                this.txtClrDate.Enabled = this.txtClrDate.TabStop = false;
            }

            // Slip number comes from txtSlipNo.Tag; cheque number and amount start at zero.
            this.TextAddress.Enabled = this.TextCurBal.Enabled = this.TextBookCurBal.Enabled = false;
            ((BankMst)this.bindingSource.Current).SlipNo = this.txtSlipNo.Tag.ToInt32();
            ((BankMst)this.bindingSource.Current).ChqNo = 0;
            ((BankMst)this.bindingSource.Current).Amount = 0;

            // The book from the previous entry is reused only when one was remembered (above
            // zero), in both the combo and the record.
            if (nLastBookId > 0)
            {
                this.cboBookId.SelectedValue = nLastBookId;
                ((BankMst)this.bindingSource.Current).BookId = nLastBookId;
            }

            this.txtAdjBill.Text = LastAdjBill.Tostring().Trim();
            ((BankMst)this.bindingSource.Current).AdjBill = LastAdjBill;

            // An unset DateTime has year 1, so the 1911 check lets a new voucher keep its default
            // date until a real date has been remembered.
            if (LastDate.Year > 1911)
            {
                ((BankMst)this.bindingSource.Current).Date = LastDate;
            }

            txtChqNo.Text = "0";
            TextNextSlip.Text = "Y";
            TextRndOff.Text = "Y";
            // Replaces the text set above: a blank remembered flag is shown as "N", otherwise the
            // remembered value.
            txtAdjBill.Text = LastAdjBill.Tostring().Trim() == "" ? "N" : LastAdjBill.Tostring().Trim();
            DisableGridFields();

            // Footer, adjustment amounts and grid stay disabled on a fresh voucher.
            grpFooter.Enabled = false;
            txtAdjAmt.Enabled = txtUnAdjAmt.Enabled = false;
            grdBankDet.Enabled = false;
            ColAcEfctTotAdd.Visible = false;
            CallFooterTotal();

            // With book-wise invoice numbering, entry starts at the book combo; otherwise at the
            // voucher prefix.
            if (BookWise_InvNo == "Y")
            {
                cboBookId.Focus();
                cboBookId.TabIndex = 1;
            }
            else
            {
                this.txtVoucherChr.Focus();
            }
        }

        /// <summary>
        /// Returns the ColAdjBillId values of every grid row except the current row and the new-row
        /// placeholder, joined by commas. Rows holding 12 and 15 plus the current row give "12,15";
        /// a grid holding only the current row gives "". The bill query uses this list to keep a
        /// bill from being picked on two rows.
        /// </summary>
        private string GetCurrentIds()
        {
            var cStr = "";
            int nCurIndex = this.grdBankDet.CurrentRow.Index;
            foreach (DataGridViewRow myItem in this.grdBankDet.Rows)
            {
                if (myItem.Index != nCurIndex && !myItem.IsNewRow)
                {
                    cStr += myItem.Cells[ColAdjBillId.Name].Value.ToInt32().ToString() + ",";
                }
            }

            // A non-empty string always ends in a comma here, so one character is cut.
            if (cStr.Trim() != "") { cStr = cStr.Substring(0, cStr.Length - 1); }

            return cStr;
        }

        /// <summary>
        /// Handles grid keys unless Save or Cancel is checked. Down on an entry cell with no
        /// adjusted amount is swallowed. Return on the bill-number column runs the bill pick and
        /// fills the line.
        /// </summary>
        private void grdBankDet_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // Stops Down from creating a further line while the current line has a zero adjusted
            // amount; from the second line on, focus moves to the remarks box.
            if (e.KeyCode == Keys.Down && this.grdBankDet.CurrentRow != null && this.grdBankDet.CurrentCell.OwningColumn.Name == this.ColEntry.Name && this.grdBankDet.CurrentRow.Cells[ColAdjAmt.Name].Value.ToDouble() == 0.0)
            {
                e.Handled = true;

                if (grdBankDet.CurrentRow.Index > 0)
                {
                    this.txtRemarks.Focus();
                }
            }
            else if (e.KeyCode == Keys.Return && this.grdBankDet.CurrentRow != null && this.grdBankDet.CurrentCell.OwningColumn.Name == ColBillNo.Name)
            {
                // The pick-list columns are rebuilt on each press as "field, width, caption"
                // entries, with two optional columns driven by control-center settings.
                aFldBill.Clear();

                // A setting counts as on only when a row's first element matches the name and its
                // second element is "Y", in any case.
                List<string[]> det = aControlCenter.Where(p => p.First().Tostring().Trim() == "DisplaySerialNo_InAdjustList").ToList();
                if(det != null && det.Count > 0 && det[0][1].Tostring().Trim().ToUpper() == "Y")
                {
                    aFldBill.Add("VouNo, 60, Sr.No");
                }

                aFldBill.Add("BillNoChr, 100, BillNo");

                det = aControlCenter.Where(p => p.First().Tostring().Trim() == "DisplayTaxType_InAdjustList").ToList();
                if (det != null && det.Count > 0 && det[0][1].Tostring().Trim().ToUpper() == "Y")
                {
                    aFldBill.Add("Type, 50, Type");
                }

                aFldBill.Add("Date, 80, Date");
                aFldBill.Add("AccName, 160, Account");
                aFldBill.Add("Amount, 70, Bill Amt");
                aFldBill.Add("ReturnAmt, 70, Return Amt");
                aFldBill.Add("NetBillAmt, 70, Net Amt");
                aFldBill.Add("NetOsAmt, 70, Net O/s Amt");

                int AcGrpId = ((DataRowView)cboAccId.SelectedItem)["AcGrpId"].ToInt32();
                string AcGrpName = ((DataRowView)cboAccId.SelectedItem)["AcGrpName"].Tostring().Trim();
                int SelAccId = cboAccId.SelectedValue.ToInt32();
                // Starting with "where 1 = 1" lets each condition be appended with "And"; here
                // bills are limited to the selected account.
                string cFilt = " where 1 = 1";
               
                cFilt = cFilt + " And isnull(AccId,0) = " + SelAccId.ToString();
               
                // Bills already placed on other rows are excluded through a Not In list; with no
                // other rows no clause is added.
                string cPrevAdjIds = GetCurrentIds();
                string cFiltPrevAdjIds = "";

                if (cPrevAdjIds.Trim() != "")
                {
                    cFiltPrevAdjIds = " And Adj.AdjBillId Not In (" + cPrevAdjIds + ")";
                }

                // EditedFormattedValue gives the entry text as typed, even before the cell commits
                // it.
                string cEntryVal = this.grdBankDet.CurrentRow.Cells[ColEntry.Name].EditedFormattedValue.Tostring().Trim();
                string cView = "";

                // "CVP" and "BVP" read AdjBillMst rows with Mode 'PMNT', reporting CrAcId as AccId
                // and DrAcId as BookId. The "CVR"/"BVR" query below reverses the two accounts and
                // uses 'RCPT'. Bills with Status 'C' are left out. NetOsAmt is Amount minus
                // receipts, lesses and returns plus additions: 1000 - 300 - 10 - 50 + 0 = 640.
                // DueDays counts days from the bill date to txtDate.
                if (cMode == "CVP" || cMode == "BVP")
                {                    
                    cView = "select Adj.BillNoChr,Adj.VouNo,isnull(Adj.cType,'') Type,Adj.Date,AcMst.AccName,BookMst.AccName as BookName,isnull(Adj.Amount,0) Amount,(isnull(Adj.ReturnAmt,0) + isnull(Adj.PrevReturnAmt,0)) ReturnAmt, " +
                            "round(isnull(Adj.Amount,0) - (isnull(Adj.ReturnAmt,0) + isnull(Adj.PrevReturnAmt,0)),2) as NetBillAmt, " +
                            "isnull(Adj.Amount,0)  - Round( isnull(Adj.PrevRecAmt,0) + isnull(Adj.RecAmt,0),0)  - Round( isnull(Adj.PrevTotLess,0) + isnull(Adj.AcEfctTotLess,0) + isnull(Adj.TotLess,0),2) - Round( isnull(Adj.PrevReturnAmt,0) + isnull(Adj.ReturnAmt,0),2)  + Round( isnull(Adj.PrevTotAdd,0) + isnull(Adj.TotAdd,0),2) as NetOsAmt, " +
                            "isnull(Adj.AdjBillId,0) AdjBillId,isnull(Adj.RecordId,0) RecordId,isnull(Adj.AcEfctTotAdd,0) AcEfctTotAdd, isnull(Adj.AcEfctTotLess,0) AcEfctTotLess,isnull(Adj.TotAdd,0) TotAdd,isnull(Adj.TotLess,0) TotLess, isnull(Adj.PrevRecAmt,0) PrevRecAmt,isnull(Adj.RecAmt,0) RecAmt,isnull(Adj.CrAcId,0) AccId, isnull(Adj.DrAcId,0) BookId,isnull(Adj.TGAmt,0) TGAmt, " +
                            "datediff(d,Adj.Date,convert(date,"+txtDate.Text.Tostring().v2c("D")+") ) as DueDays, " +
                            "Case when isnull(AcMst.AccId,0) <> "+(cboAccId.SelectedValue.ToInt32()).ToString() +" Then 1 else 0 end OrdFld " +
                            "from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst Adj left join " +
                            ""+GlobalVars.gCurDatabase+".dbo.AccMst AcMst on Adj.CrAcId = AcMst.AccId left join " +
                            ""+GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on Adj.DrAcId = BookMst.AccId where Adj.Mode = 'PMNT' And Adj.Entry = " + cEntryVal.v2c("C") + " And isnull(Adj.Status,'') <> 'C' And isnull(Adj.CrAcId,0) In ( select isnull(AccId,0) AccId " +
                            " From "+GlobalVars.gCurDatabase + ".dbo.AccMst" + cFilt + ")" + cFiltPrevAdjIds + " Order by OrdFld,Date";
                }
                // Same columns and filters as the block above, with debit and credit accounts
                // swapped and Mode 'RCPT'.
                if (cMode == "CVR" || cMode == "BVR")
                {
                    cView = "select Adj.BillNoChr,Adj.VouNo,isnull(Adj.cType,'') Type,Adj.Date,AcMst.AccName,BookMst.AccName as BookName,isnull(Adj.Amount,0) Amount,(isnull(Adj.ReturnAmt,0) + isnull(Adj.PrevReturnAmt,0)) ReturnAmt, " +
                            "round(isnull(Adj.Amount,0) - (isnull(Adj.ReturnAmt,0) + isnull(Adj.PrevReturnAmt,0)),2) as NetBillAmt, " +
                            "isnull(Adj.Amount,0)  - Round( isnull(Adj.PrevRecAmt,0) + isnull(Adj.RecAmt,0),0)  - Round( isnull(Adj.PrevTotLess,0) + isnull(Adj.AcEfctTotLess,0) + isnull(Adj.TotLess,0),2) - Round( isnull(Adj.PrevReturnAmt,0) + isnull(Adj.ReturnAmt,0),2)  + Round( isnull(Adj.PrevTotAdd,0) + isnull(Adj.TotAdd,0),2) as NetOsAmt, " +
                            "isnull(Adj.AdjBillId,0) AdjBillId,isnull(Adj.RecordId,0) RecordId,isnull(Adj.AcEfctTotAdd,0) AcEfctTotAdd, isnull(Adj.AcEfctTotLess,0) AcEfctTotLess,isnull(Adj.TotAdd,0) TotAdd,isnull(Adj.TotLess,0) TotLess, isnull(Adj.PrevRecAmt,0) PrevRecAmt,isnull(Adj.RecAmt,0) RecAmt,isnull(Adj.DrAcId,0) AccId, isnull(Adj.CrAcId,0) BookId,isnull(Adj.TGAmt,0) TGAmt, " +
                            "datediff(d,Adj.Date,convert(date," + txtDate.Text.Tostring().v2c("D") + ") ) as DueDays, " +
                            "Case when isnull(AcMst.AccId,0) <> " + (cboAccId.SelectedValue.ToInt32()).ToString() + " Then 1 else 0 end OrdFld " +
                            "from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst Adj " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AcMst on Adj.DrAcId = AcMst.AccId left join "+GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on Adj.CrAcId = BookMst.AccId where Adj.Mode = 'RCPT' And Adj.Entry = " + cEntryVal.v2c("C") + " And isnull(Adj.Status,'') <> 'C' And isnull(Adj.DrAcId,0) In ( select isnull(AccId,0) AccId " +
                            "From "+ GlobalVars.gCurDatabase + ".dbo.AccMst" + cFilt + ")" + cFiltPrevAdjIds + " Order By OrdFld,Date";
                }

                // The list is shown modally; its Result holds the chosen rows, and only the first
                // is used.
                frmSelectionList f = new frmSelectionList(cView, this.Name, this.cEntry, grdBankDet.CurrentCell.OwningColumn.Name, null, '\0', new Point(), null, null, null, "", null, true);
                f.ShowDialog();

                if (f.Result != null && f.Result.Count > 0)
                {
                    // A bill whose account differs from the selected account is refused if it
                    // already has RecAmt above zero or the entry is "MRCV". Otherwise the user
                    // must confirm, with No as the default button.
                    if (f.Result[0]["AccId"].ToInt32() != cboAccId.SelectedValue.ToInt32())
                    {
                        if (f.Result[0]["RecAmt"].ToDouble() > 0)
                        {
                            MessageBox.Show("Amount Received against this bill....\n Account differ with bill account", "Alert Message!");
                            f.Dispose();
                            return;
                        }

                        if (cEntryVal == "MRCV")
                        {
                            MessageBox.Show("Account differ with bill account", "Alert Box");
                            f.Dispose();
                            return;
                        }
                        
                        if (MessageBox.Show(this, "Overwrite Bill A/c with this Cheque Account ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            f.Dispose();
                            return;
                        }
                    }



                    ((BankDet)this.bindingSourceDet.Current).AdjBillId = f.Result[0]["AdjBillId"].ToInt32();
                    ((BankDet)this.bindingSourceDet.Current).BillId = f.Result[0]["RecordId"].ToInt32();
                    ((BankDet)this.bindingSourceDet.Current).BillAccId = f.Result[0]["AccId"].ToInt32();

                    // The visible bill columns are filled from the chosen row, next to the ids
                    // just stored in the BankDet.
                    this.grdBankDet.CurrentRow.Cells[this.ColBillNo.Name].Value = f.Result[0]["BillNoChr"].Tostring().Trim();
                    this.grdBankDet.CurrentRow.Cells[this.ColAccName.Name].Value = f.Result[0]["AccName"].Tostring().Trim();
                    this.grdBankDet.CurrentRow.Cells[this.ColBillDate.Name].Value = f.Result[0]["Date"].ToDateTime();
                    this.grdBankDet.CurrentRow.Cells[this.ColBillAmt.Name].Value = f.Result[0]["Amount"].ToDouble();
                    this.grdBankDet.CurrentRow.Cells[this.ColNetOsAmt.Name].Value = f.Result[0]["NetOsAmt"].ToDouble();
                    this.grdBankDet.CurrentRow.Cells[this.ColTGAmt.Name].Value = f.Result[0]["TGAmt"].ToDouble();

                

                    // The AdjBill reference is loaded when it is missing, because the next two
                    // lines write through it.
                    if (((BankDet)this.bindingSourceDet.Current).AdjBillId.ToInt32() > 0 && ((BankDet)this.bindingSourceDet.Current).AdjBill == null)
                    {
                        BankmstService.Reference(((BankDet)this.bindingSourceDet.Current));
                    }

                    ((BankDet)this.bindingSourceDet.Current).AdjBill.PrevRecAmt = f.Result[0]["PrevRecAmt"].ToDouble();
                    ((BankDet)this.bindingSourceDet.Current).AdjBill.RecAmt = f.Result[0]["RecAmt"].ToDouble();

                    // A proposed adjustment is made only when the line has none yet, so an amount
                    // the user already keyed is kept.
                    if (((BankDet)this.bindingSourceDet.Current).AdjAmt.ToDouble() == 0)
                    {
                       
                        // Default is the smaller of cheque amount and bill outstanding: cheque 500
                        // against 640 gives 500.
                        double nAdjAmt = this.txtAmount.Text.ToDouble() > f.Result[0]["NetOsAmt"].ToDouble() ? f.Result[0]["NetOsAmt"].ToDouble() : this.txtAmount.Text.ToDouble();

                        // When txtAmount.Tag is zero in the "BVP"/"CVP" modes, the whole
                        // outstanding amount is taken.
                        if (this.txtAmount.Tag.ToDouble() == 0)
                        {
                            if (cMode == "BVP" || cMode == "CVP")
                            {
                                nAdjAmt = f.Result[0]["NetOsAmt"].ToDouble();
                            }
                        }

                        // When txtAmount.Tag is above zero in any of the four modes, the smaller
                        // of the unadjusted amount and the outstanding wins: 200 unadjusted
                        // against 640 gives 200.
                        if (cMode == "BVR" || cMode == "CVR" || cMode == "BVP" || cMode == "CVP")
                        {
                            if (this.txtAmount.Tag.ToDouble() > 0)
                            {
                                nAdjAmt = this.txtUnAdjAmt.Text.ToDouble() > f.Result[0]["NetOsAmt"].ToDouble() ? f.Result[0]["NetOsAmt"].ToDouble() : this.txtUnAdjAmt.Text.ToDouble();
                            }
                        }

                        ((BankDet)this.bindingSourceDet.Current).AdjAmt = nAdjAmt;

                        // The difference is what stays open on the bill: 640 - 500 = 140.
                        double nDiffAmt = this.grdBankDet.CurrentRow.Cells[this.ColNetOsAmt.Name].Value.ToDouble() - nAdjAmt;
                        this.grdBankDet.CurrentRow.Cells[this.ColDiffAmt.Name].Value = nDiffAmt;
                    }

                    this.grdBankDet.CurrentRow.Cells[this.ColAccId.Name].Value = f.Result[0]["AccId"].ToInt32();

                    // Commits the pending edit so the BankDet holds the new values before the
                    // footer and totals read them.
                    bindingSourceDet.CurrencyManager.EndCurrentEdit();

                    this.grpFooter.Visible = true;
                    DisplayFooter();

                    // The cell-validated logic is run directly, with null sender and arguments.
                    this.grdBankDet_CellValidated(null, null);

                    // Moves the cursor to the outstanding-amount cell of the same row.
                    this.grdBankDet.CurrentCell = grdBankDet[ColNetOsAmt.Name, grdBankDet.CurrentRow.Index];

                    CallFooterTotal();
                }

                f.Dispose();
            }
        }

        /// <summary>
        /// Shows four red figures from the current line's AdjBill in the footer, and hides the
        /// footer when the line has no bill. With no current line nothing changes. Format "#,##"
        /// rounds to whole numbers with group separators, so 1234.56 shows "1,235" and zero shows
        /// an empty box.
        /// </summary>
        private void DisplayFooter()
        {
            if (this.bindingSourceDet.Current != null)
            {
                if (((BankDet)bindingSourceDet.Current).AdjBill != null)
                {
                    this.grpFooter.Visible = true;
                    this.TextPrevRecAmt.Text = ((BankDet)bindingSourceDet.Current).AdjBill.PrevRecAmt.ToDouble().ToString("#,##");
                    this.TextRecAmt.Text = ((BankDet)bindingSourceDet.Current).AdjBill.RecAmt.ToDouble().ToString("#,##");
                    this.TextRetAmt.Text = ((BankDet)bindingSourceDet.Current).AdjBill.ReturnAmt.ToDouble().ToString("#,##");
                    this.TextDueDays.Text = ((BankDet)bindingSourceDet.Current).AdjBill.PrevReturnAmt.ToDouble().ToString("#,##");

                    this.TextPrevRecAmt.ForeColor = this.TextRecAmt.ForeColor = this.TextRetAmt.ForeColor = this.TextDueDays.ForeColor = Color.Red;
                }
                else
                {
                    this.grpFooter.Visible = false;
                }
            }
        }

        /// <summary>
        /// Sets the amount cell ColFld{n}Amount of the current row from a formula in aFldValues[4],
        /// using the matching percentage cell. For example, n = 2 targets ColFld2Amount and
        /// ColFld2Perc. Formulas containing EXRATEDIFF, in any case, are left alone.
        /// </summary>
        private void CalcAmtAsFormula(int nFldNo, string[] aFldValues)
        {
            if (this.grdBankDet.CurrentRow == null)
            {
                return;
            }

            string cFldAmt = "ColFld" + nFldNo.ToString() + "Amount";
            string cFldPerc = "ColFld" + nFldNo.ToString() + "Perc";
            string cFormula = aFldValues[4].Tostring().Trim();

            if (cFormula.ToUpper().Contains("EXRATEDIFF"))
            {
                return;
            }

            // Each pass replaces the first #column# name with that cell's value in 0.00 form, so
            // "#ColNetOsAmt#*2" with 640 becomes "640.00*2". The loop stops when no name is left
            // or the name is not a grid column, which stays in the text unreplaced.
            while (true)
            {
                string cSearchField = cFormula.Between("#", "#").Trim();
                if (cSearchField == "" || this.grdBankDet.Columns[cSearchField] == null) { break; }
                string cValue = grdBankDet.CurrentRow.Cells[cSearchField].Value.ToDouble().ToString("0.00");
                cFormula = cFormula.Replace("#" + cFormula.Between("#", "#") + "#", cValue);
            }

            // A formula reduced to blank, or one still holding a "0.00" after substitution, falls
            // back to the net outstanding amount of the row. Only a whole 0.00 counts, so values
            // such as 100.00 keep the formula.
            if (cFormula.Trim() == "" || System.Text.RegularExpressions.Regex.IsMatch(cFormula, @"(?<![\d.])0\.00(?!\d)"))
            {
                string cNetOsAmt = grdBankDet.CurrentRow.Cells[ColNetOsAmt.Name].Value.ToDouble().ToString("0.00");
                cFormula = cNetOsAmt;
            }

            double nTotalBaseValue = 0;

            // An evaluation error is shown to the user and not rethrown; the write after the catch
            // then runs anyway.
            try
            {
                nTotalBaseValue = BaseClass.Evaluate(cFormula, false).ToDouble();
                double nPerVal = grdBankDet.CurrentRow.Cells[cFldPerc].Value.ToDouble();

                // The amount is recomputed only when a percentage is set or the user is in the
                // amount column; otherwise it becomes 0.
                if (nPerVal > 0 || this.grdBankDet.Columns[this.grdBankDet.CurrentCell.OwningColumn.Name].Name == cFldAmt)
                {
                    // A typed amount above zero drives the percentage, rounded to five places: 32
                    // on a base of 640 gives 5, and the typed amount is kept.
                    if (grdBankDet.CurrentRow.Cells[cFldAmt].Value.ToDouble() > 0 && this.grdBankDet.Columns[this.grdBankDet.CurrentCell.OwningColumn.Name].Name == cFldAmt)
                    {                      
                        if (nTotalBaseValue > 0)
                        {
                            grdBankDet.CurrentRow.Cells[cFldPerc].Value = Math.Round((grdBankDet.CurrentRow.Cells[cFldAmt].Value.ToDouble() * 100) / nTotalBaseValue, 5);
                        }

                        nTotalBaseValue = grdBankDet.CurrentRow.Cells[cFldAmt].Value.ToDouble();
                    }
                    else if (nTotalBaseValue > 0)
                    {                        
                        // Otherwise the amount follows the percentage, rounded to whole units when
                        // lBankGrdRndOff is set and to four places when it is not: 2.5 percent of
                        // 640 gives 16.
                        if (this.lBankGrdRndOff)
                        {
                            nTotalBaseValue = Math.Round((grdBankDet.CurrentRow.Cells[cFldPerc].Value.ToDouble() * nTotalBaseValue) / 100, 0);
                        }
                        else
                        {
                            nTotalBaseValue = Math.Round((grdBankDet.CurrentRow.Cells[cFldPerc].Value.ToDouble() * nTotalBaseValue) / 100, 4);
                        }              
                    }
                   
                    else { nTotalBaseValue = 0; grdBankDet.CurrentRow.Cells[cFldPerc].Value = 0.00; }
                }
                else
                {
                    nTotalBaseValue = 0;
                }

                // In Add mode the amount is always written. In Edit mode it is written only when
                // the amount cell itself is being edited, so stored amounts are not recalculated
                // by edits elsewhere.
                if (this.nAddEditMode == (int)AddEditMode.Add || (this.nAddEditMode == (int)AddEditMode.Edit && cFldAmt == this.grdBankDet.CurrentCell.OwningColumn.Name))
                {
                    nTotalBaseValue = Math.Round(nTotalBaseValue, 2);
                    this.grdBankDet.CurrentRow.Cells[cFldAmt].Value = nTotalBaseValue;
                }
            }
            catch (System.Exception Ex)
            {
                MessageBox.Show("Some error in given formula \n" + Ex.Message, "Alert Message!");
            }

            // Repeats the write outside the try; when Evaluate fails, nTotalBaseValue is still 0,
            // so the amount is cleared.
            if (this.nAddEditMode == (int)AddEditMode.Add || (this.nAddEditMode == (int)AddEditMode.Edit && cFldAmt == this.grdBankDet.CurrentCell.OwningColumn.Name))
            {
                this.grdBankDet.CurrentRow.Cells[cFldAmt].Value = nTotalBaseValue;
            }

        }       

     

        /// <summary>
        /// Checks an adjusted amount while its cell is in edit mode, and does nothing while Save or
        /// Cancel is checked. In "BVR" and "CVR" modes the adjusted amounts on all lines together
        /// may not exceed the cheque amount.
        /// </summary>
        private void grdBankDet_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!this.grdBankDet.IsCurrentCellInEditMode)
            {
                return;
            }

            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (this.grdBankDet.Columns[e.ColumnIndex].Name == this.ColAdjAmt.Name && this.grdBankDet.CurrentCell != null)
            {
                if (cMode == "BVR" || cMode == "CVR")
                {
                    double nAdjAmt = this.grdBankDet.CurrentCell.EditedFormattedValue.ToDouble();
                    double nCurIndex = this.grdBankDet.CurrentRow.Index;

                    // Sums ColAdjAmt on every other row and adds the value being typed: 600 on
                    // other rows plus 500 typed gives 1100.
                    double nPrevIndex = this.grdBankDet.Rows.Cast<DataGridViewRow>().ToList()
                                .Where(p => p.Index != nCurIndex).Sum(r => r.Cells[ColAdjAmt.Name].Value.ToDecimal()).ToDouble();

                    nPrevIndex += nAdjAmt;

                    // Against a 1000 cheque, 1100 is refused and the cell keeps focus; a total
                    // equal to the cheque amount passes.
                    if (this.txtAmount.Text.ToDouble() < nPrevIndex)
                    {
                        MessageBox.Show("Adjust amount must be less or equal  to Cheque amount", "Zalverio Alert");
                        e.Cancel = true;
                    }
                }
            }
        }

        
    }  


}
