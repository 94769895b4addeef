/*
 * Handles the production entry form's record lookup, serial numbering, field checks, saving,
 * printing and recipe-driven detail lines for ProdMst headers and their ProdDet lines. Viewing
 * settles on a ProdId in nSearchId, taken from a selection dialog, a passed-in combo or a SQL
 * query, and FilterProdMst then reloads the form. Serial numbers are proposed and checked for
 * duplicates within the current Entry and Code pair. After a save, the record is created or edited
 * through ProdmstService and can be printed through CallPrint, which reads its rows from
 * GetPrintTable. Edits and deletes are refused once a MillSentMst row points at the record.
 * FillGrid rebuilds the detail grid from a recipe, scaled to the entered quantity and stamped with
 * stock from GetItemStock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.Services;

using Transaction.Models.ProdMst;
namespace Transaction
{
    public partial class frmEstimateProdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Chooses which production record to show, then reloads. A null sender or a non-empty view
        /// Tag skips the dialog and uses ParamCombo or a direct query instead.
        /// </summary>
        private async void frmPurcChlnMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The view button's Tag may hold an extra SQL condition, and whether it is empty
            // decides between the interactive search and the query path.
            string cWhere = Liabrary.Extension.Tostring(((ToolStripButton)bindingNavigator.Items["btnView"]).Tag).Trim();
            if (sender != null && cWhere == "")
            {
                // The cast requires the sender to be a ToolStripButton, and its Name is passed to
                // the dialog as the tool tag.
                string CallBy = "", ParentFormName = this.Name, SelectedMenu = "", ToolTag = ((ToolStripButton)sender).Name;
                int NoScrollRow = 0;
                Liabrary.frmSelectionList oSearch;
                // The dialog lists TblProdMst, and the zero row count is passed as a char.
                oSearch = new Liabrary.frmSelectionList(CallBy, ParentFormName, SelectedMenu, ToolTag, null, (char)NoScrollRow, new Point(), null, TblProdMst, null, "", null, true);
                oSearch.ShowDialog();
                // Only the first selected row's ProdId is used. If nothing is picked, nSearchId
                // keeps its previous value and FilterProdMst still runs.
                if (oSearch.Result != null && oSearch.Result.Count > 0)
                {
                    nSearchId = Liabrary.Extension.ToInt32(oSearch.Result[0]["ProdId"]);
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is released
                // here.
                oSearch.Dispose();
            }
            else
            {
                if (ParamCombo != null)
                {
                    // The third combo item (index 2) is read as the ProdId, and a combo with fewer
                    // than three items throws here.
                    nSearchId = Liabrary.Extension.ToInt32(((ComboBox)ParamCombo).Items[2]);
                }
                else
                {
                    if (cWhere != "")
                    {
                        // If the Tag condition ends in ")", the Code filter is placed inside it.
                        // For example " And (A = 1)" becomes " And (A = 1 And
                        // isnull(ProdMst.Code,'') = ...)".
                        if (cWhere.Substring(cWhere.Trim().Length - 1) == ")")
                        {
                            cWhere = cWhere.Remove(cWhere.Trim().Length - 1);
                            cWhere = cWhere + " And isnull(ProdMst.Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") + ")";
                        }
                    }
                    using (System.Data.DataTable oTable = new System.Data.DataTable())
                    {
                        string cWhere2 = "";
                        // A branch id of zero or less adds no branch filter, so records from every
                        // branch qualify.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            cWhere2 = cWhere2 + " And isnull(ProdMst.BranchId,0) = " + Extension.ToInt32(GlobalVars.gnBranchId).ToString() + "";
                        }
                        // The Code filter is always applied, and sorting by SerialNo makes the
                        // first row the lowest serial that matches.
                        string cSql = "Select isnull(ProdMst.ProdId,0) ProdId From " + GlobalVars.gCurDatabase + ".dbo.ProdMst Where 1 = 1  And isnull(ProdMst.Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") + "" + cWhere2 + "" + cWhere + " Order By isnull(ProdMst.SerialNo,0)";
                        Liabrary.BaseClass.FillTable(oTable, cSql);
                        // With no matching row, nSearchId is left unchanged.
                        if (oTable.Rows.Count > 0)
                        {
                            nSearchId = Liabrary.Extension.ToInt32(oTable.Rows[0]["ProdId"]);
                        }
                    }
                }
            }
            // Focus moves to the navigator's Edit button only after the reload has finished.
            await FilterProdMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }
        /// <summary>
        /// Proposes the next serial number when the box is entered.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            // While the Save or Cancel button is checked, the handler does nothing. Most handlers
            // below use the same guard.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            // A serial is proposed only when the box is blank, zero or non-numeric, or when
            // adding. An edited record keeps its number.
            if (Liabrary.Extension.ToInt32(txtSerialNo.Text) == 0 || nAddEditMode == (int)AddEditMode.Add)
            {
                string cWhere = " Where isnull(Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " and isnull(Code,'') = " + Liabrary.BaseClass.v2c(Code, "C");
                // The number comes from ProdMst rows with the same Entry and Code, so each pair
                // has its own sequence. It is written to the text box and copied to the bound
                // record.
                int nMax = Liabrary.BaseClass.GetMaxNumber("ProdMst", "SerialNo", cWhere);
                txtSerialNo.Text = Liabrary.Extension.Tostring(nMax);
                ((ProdMst)bindingSource.Current).SerialNo = Extension.ToInt32(txtSerialNo.Text);
            }
        }
        /// <summary>
        /// Refuses a serial number already used by a different record with the same Entry and Code.
        /// </summary>
        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            int nSerialno = Liabrary.Extension.ToInt32(((Liabrary.ZalverioTextBox)sender).Text);
            // A blank or zero serial skips the duplicate check entirely.
            if (Liabrary.Extension.ToInt32(txtSerialNo.Text) > 0)
            {
                // Excluding the current ProdId keeps an edited record from clashing with its own
                // stored serial.
                string cWhere = " And isnull(Entry,'') =   " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(Code,'') =   " + Liabrary.BaseClass.v2c(Code, "C") + " And isnull(SerialNo,0) = " + Liabrary.Extension.ToInt32(txtSerialNo.Text).ToString() + " And isnull(ProdId,0) <>  " + Liabrary.Extension.ToInt32(((ProdMst)bindingSource.Current).ProdId).ToString() + "";
                if (Liabrary.BaseClass.FindByPrimKey("ProdMst", "SerialNo", Liabrary.Extension.ToInt32(txtSerialNo.Text), Liabrary.GlobalVars.gCurDatabase, cWhere) != null)
                {
                    MessageBox.Show("Same Serial No alreay exists...", "Contoso Solutions : Alert box");
                    // Cancelling keeps focus in the box until a free number is typed.
                    e.Cancel = true;
                    return;
                }
            }
        }
        /// <summary>
        /// Pressing Enter in Remarks writes the trimmed text straight to the bound record and moves
        /// the selection to the Save button.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ((ProdMst)bindingSource.Current).Remarks = Liabrary.Extension.Tostring(txtRemarks.Text).Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }
        /// <summary>
        /// Turns any value into text that can sit inside single quotes in SQL by doubling each
        /// quote, so A's Co becomes A''s Co. A null result becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return (Liabrary.Extension.Tostring(value) ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Returns one row per detail line of every record whose SerialNo lies between nFInvNo and
        /// nTInvNo inclusive, for the current Entry and Code. The header columns and company
        /// columns are repeated on each row.
        /// </summary>
        private System.Data.DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            System.Data.DataTable oTable = new System.Data.DataTable();
            // Company values from GlobalVars are inlined as quoted literals, and dates are
            // rendered with style 3. The logo comes from CompMst in the company database by
            // gnCompId. A header with no detail lines still gives one row through the left join.
            // SumDet adds per-record totals of Qty, Amount and Kgs. Rows are ordered by detail
            // SrNo alone, so lines from several records in one range are interleaved by SrNo.
            string cSql = "Select isnull(ProdMst.ProdId,0) ProdId, " +
                          "'" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gCurrUserName) + "' UserName,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone," +
                          "'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt,'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt, ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, " +
                          "isnull(ProdMst.SerialNo,0) SerialNo,convert(varchar(10),ProdMst.SerialDt,3) SerialDt, isnull(ItemGrpMst.ItemGrpName,'') Company,  " +
                          "isnull(UnitMst.UnitName, '') UnitName,isnull(ItemMst.ItemName,'') Product,isnull(PackingMst.PackingName,'') PackingName,  " +
                          "isnull(RecipeMst.RecName,'') RecipeName,isnull(ProdMst.ProdQty,0) ProdQty,isnull(ProdMst.RecQty,0) RecQty, " +
                          "isnull(ProdMst.BatchNo,'') BatchNo,isnull(ProdMst.LotNo,'') LotNo,isnull(ProdMst.TotQty,0) TotQty,isnull(ProdMst.Amount,0) Amount, " +
                          "isnull(ProdMst.WastePerc,0) WastePerc,isnull(ProdMst.WasteQty,0) WasteQty,isnull(ProdMst.NetQty,0) NetQty, " +
                          "isnull(ProdMst.PackQty,0) PackQty,isnull(ProdMst.PackRate,0) PackCharge, " +
                          "isnull(ProdMst.PackAmt,0) PackAmt,isnull(ProdMst.NetAmt,0) NetAmt,isnull(ProdMst.Remarks,'') Remarks, " +
                          "isnull(sumDet.TotAmount,0) TotAmount,isnull(SumDet.TotKgs,0) TotKgs, " +
                          "isnull(ConsItemMst.ItemName,'') ItemName,isnull(ConsItemMst.ItemCode,'') ItemCode, " +
                          "isnull(LotMst.LotNo,'') GridLotNo,isnull(ProdDet.BalQty,0) BalQty,ProdDet.InwDt, " +
                          "isnull(ProdDet.SrNo,0) SrNo,isnull(ProdDet.Qty,0) Qty, " +
                          "isnull(ProdDet.WQty,0) WQty,isnull(ProdDet.Rate,0) Rate, " +
                          "isnull(ProdDet.Amount,0) Amount,isnull(ProdDet.Kgs,0) Kgs, " +
                          "isnull(ProdDet.BalQty,0) BalQty,isnull(ProdDet.DiffQty,0) DiffQty, " +
                          "isnull(ProdDet.Remarks,'') GridRemarks " +

                          "From " + GlobalVars.gCurDatabase + ".dbo.ProdMst left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ProdMst.ItemGrpId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.PackingMst on PackingMst.PackingId = ProdMst.PackingId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = ProdMst.ItemId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.RecipeMst on RecipeMst.RecipeId = ProdMst.RecipeId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.ProdDet on ProdDet.ProdId = ProdMst.ProdId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = ProdDet.LotId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ConsItemMst on ConsItemMst.ItemId = ProdDet.ItemId " +
                          "left join ( " +
                          "select sumDet.ProdId,isnull(sum(SumDet.Qty),0) TotQty,isnull(Sum(SumDet.Amount),0) TotAmount,isnull(Sum(SumDet.Kgs),0) TotKgs " +
                          "From " + GlobalVars.gCurDatabase + ".dbo.ProdDet SumDet " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.ProdMst on ProdMst.ProdId = SumDet.ProdId " +
                          "where SumDet.ProdId = ProdMst.ProdId group by SumDet.ProdId)" +
                          "SumDet on SumDet.ProdId = ProdMst.ProdId " +
                          "where isnull(ProdMst.SerialNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + " And isnull(ProdMst.Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(ProdMst.Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") + " order by isnull(ProdDet.SrNo,0)";
            // The caller owns the filled table, which is returned undisposed.
            Liabrary.BaseClass.FillTable(oTable, cSql);
            return oTable;
        }
        /// <summary>
        /// Prints each layout file set up for this form and menu. Each file is sent to the printer,
        /// a preview, mail or the e-way bill screen, according to the choice made in the print
        /// options dialog.
        /// </summary>
        private void CallPrint(object sender)
        {
            // Builds the list of print layout files for this form and menu, and each file is
            // handled in turn below.
            List<string> oFiles = Liabrary.BaseClass.GetPrintFileName(sender, this.Name, this.MenuName, 0, 0).ToList();
            foreach (var cFile in oFiles)
            {
                System.Data.DataRow oExcelRow = Liabrary.BaseClass.GetFormExcelRow(this.Name, this.MenuName, cFile);
                string cDefaultPrinter = "";
                int nCopies = 1;
                // The default printer is read only when a positive DefCopy is set. Otherwise one
                // copy and an empty printer name are used.
                if (oExcelRow != null && Liabrary.Extension.ToInt32(oExcelRow["DefCopy"]) > 0)
                {
                    nCopies = Liabrary.Extension.ToInt32(oExcelRow["DefCopy"]);
                    cDefaultPrinter = Liabrary.Extension.Tostring(oExcelRow["DefPrinter"]).Trim();
                }
                // An empty file name returns from the method, so any later files in the list are
                // not printed either.
                if (cFile == "")
                {
                    return;
                }
                // Both ends of the print range default to the serial number currently on screen.
                frmPrintOption oPrint = new frmPrintOption(sender, Extension.ToInt32(txtSerialNo.Text), Extension.ToInt32(txtSerialNo.Text), "", "", nCopies);
                oPrint.ShowDialog();
                // An empty or Cancel result ends the whole method, not just this file.
                if (Extension.Tostring(oPrint.Tag).Trim() == "" || Extension.Tostring(oPrint.Tag).Trim() == "Cancel")
                {
                    oPrint.Dispose();
                    return;
                }
                bool lPreview = false;
                if (Extension.Tostring(oPrint.Tag).Trim() == "Preview")
                {
                    lPreview = true;
                }
                // The copy count chosen in the dialog replaces the default from the layout
                // settings.
                int nCopy = oPrint.nCopy;
                // The data follows the range entered in the dialog, which may differ from the
                // on-screen record.
                System.Data.DataTable oTable = GetPrintTable(oPrint.nFInvNo, oPrint.nTInvNo, oPrint.cInvChr, oPrint.cTaxType);
                if (Extension.Tostring(oPrint.Tag).Trim() == "Mail")
                {
                    // For mail, the status form receives the table, the layout file and the ProdId
                    // column name.
                    frmeMailStatus oStatus = new frmeMailStatus(oTable, cFile, "ProdId");
                    oStatus.ShowDialog();
                }
                else if (Extension.Tostring(oPrint.Tag).Trim() == "eWayBill")
                {
                    // The e-way bill form receives the serial range, book id, layout file and Code
                    // instead of the built table.
                    frmeWayBillStatus oe = new frmeWayBillStatus(oPrint.nFInvNo, oPrint.nTInvNo, oPrint.cInvChr, oPrint.nBookId, cFile, "SaleId", Code, "");
                    oe.ShowDialog();
                }
                else
                {
                    // Print and Preview both end here, and lPreview selects which one. The default
                    // printer from the layout settings is passed on.
                    Liabrary.PrintExcelFile.OpenExcelPrint(oTable, cFile, "ProdId", lPreview, nCopy, false, "", cDefaultPrinter, true);
                }
                // The options dialog is disposed after each file is processed.
                oPrint.Dispose();
            }
        }
        /// <summary>
        /// Runs after a save. It stamps the audit fields, persists the record, optionally prints
        /// it, purges empty detail rows and refreshes the view table.
        /// </summary>
        private void frmSaleOrdMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            var dt = ((DataGridView)grdPurcChln).Rows.Count;
            // Add mode sets the creator fields and Edit mode sets the modifier fields, both using
            // the local clock.
            if (Prodmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Prodmst.CrtBy = GlobalVars.gnUserID;
                Prodmst.CrtDate = DateTime.Now;
            }
            else if (Prodmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Prodmst.MdfBy = GlobalVars.gnUserID;
                Prodmst.MdfDate = DateTime.Now;
            }
            // A non-zero ProdId means the row already exists and is edited. Otherwise it is
            // created, and the ProdId then read from Prodmst goes to nSearchId.
            if (Prodmst.ProdId != 0)
            {
                ProdmstService.Edit(Prodmst);
            }
            else
            {
                ProdmstService.Create(Prodmst);
                nSearchId = Liabrary.Extension.ToInt32(Prodmst.ProdId);
            }
            // The print prompt appears only when lPrintAlert is set, and Yes is the default
            // button.
            if (lPrintAlert && MessageBox.Show(this, "Print this transaction ?", "Contoso Solutions", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                CallPrint(sender);
            }
            // This delete is not limited to the current record. It removes every ProdDet row in
            // the database whose ItemId, Qty, WQty and Amount are all zero or null.
            Liabrary.BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.ProdDet where isnull(ItemId,0) = 0 And isnull(Qty,0) = 0 And isnull(WQty,0) = 0 And isnull(Amount,0) = 0");
            // The view table is refilled after the purge, so it no longer shows the removed rows.
            FillViewTable();
        }

        /// <summary>
        /// The Print toolbar action uses the same path as printing after a save.
        /// </summary>
        private void frmSaleOrdMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Refuses editing when any MillSentMst row references the current ProdId.
        /// </summary>
        private void frmSaleOrdMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable oTable = new DataTable())
                {
                    // The message shows the linked JobIssMst serial when it is positive, else the
                    // MillSentMst serial. For example, a JobIssMst serial of 0 and a MillSentMst
                    // serial of 12 shows 12.
                    string cSql = "Select top 1 case when isnull(JobIssMst.SerialNo,0) > 0 then isnull(JobIssMst.SerialNo,0) else isnull(MillSentMst.SerialNo,0) end SerialNo "
                                + "from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst left join " + GlobalVars.gCurDatabase + ".dbo.JobIssMst on JobIssMst.JobIssId = MillSentMst.JobIssId "
                                + "Where isnull( MillSentMst.ProdId,0) in " + ""
                                + "( select isnull(ProdId,0) From " + GlobalVars.gCurDatabase + ".dbo.ProdMst "
                                + "  Where isnull(ProdMst.ProdId,0) = " + Extension.ToInt32(((ProdMst)bindingSource.Current).ProdId).ToString() + ")";
                    BaseClass.FillTable(oTable, cSql);
                    if (oTable.Rows.Count > 0)
                    {
                        MessageBox.Show("This Production Record found in Job Issue Serial.No : " + Extension.Tostring(oTable.Rows[0]["SerialNo"]) + "\nModification not possible", "Alert Message!");
                        // Cancelling the event keeps the navigator out of edit mode.
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Refuses deletion on the same MillSentMst link, and here the MillSentMst serial is
        /// reported directly.
        /// </summary>
        private void frmSaleOrdMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable oTable = new DataTable())
                {
                    string cSql = "Select top 1 isnull(MillSentMst.SerialNo,0) SerialNo from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst Where isnull( MillSentMst.ProdId,0) = " + Extension.ToInt32(((ProdMst)bindingSource.Current).ProdId).ToString();
                    BaseClass.FillTable(oTable, cSql);
                    if (oTable.Rows.Count > 0)
                    {
                        MessageBox.Show("This Production Record found in Job Issue Serial.No : " + Extension.Tostring(oTable.Rows[0]["SerialNo"]) + "\nDeletion not possible", "Alert Message!");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the production date within the financial year.
        /// </summary>
        private void txtSerialDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            // The range check runs only while the date box itself has focus.
            if (txtSerialDt.Focused)
            {
                DateTime dDate = Liabrary.Extension.ToDateTime(((Liabrary.ZalverioMaskTextBox)sender).Text);
                // The bounds are inclusive, so FyStartDate and FyEndDate themselves are accepted.
                if (dDate < GlobalVars.FyStartDate || dDate > GlobalVars.FyEndDate)
                {
                    // Records whose Code is "OPEN" may carry dates outside the year.
                    if (Code != "OPEN")
                    {
                        MessageBox.Show("Date must be within financial year range\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the chosen recipe's RecQty onto the record. This happens only for a user
        /// selection made in the focused combo outside View mode.
        /// </summary>
        private void cboRecipeId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            if (this.cboRecipeId.Focused)
            {
                // The cast requires the combo to be bound to rows that have a RecQty column. A
                // null selection changes nothing.
                DataRowView oDataRowView = (DataRowView)((ComboBox)sender).SelectedItem;
                if (oDataRowView != null)
                {
                    if (bindingSource.Current != null)
                    {
                        ((ProdMst)bindingSource.Current).RecQty = Liabrary.Extension.ToDouble(oDataRowView["RecQty"]);
                    }
                }
            }
        }

        private void cboItemId_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads the item list for the selected item group each time the combo is entered, and
        /// tries to keep the current item.
        /// </summary>
        private void cboItemId_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            // The id and text are captured first because assigning a new DataSource resets the
            // selection.
            int nItemId = Liabrary.Extension.ToInt32(cboItemId.SelectedValue);
            string cName = Liabrary.Extension.Tostring(cboItemId.Text).Trim();
            System.Data.DataTable oTable = new System.Data.DataTable();
            // PackingId and PackRate are loaded with each item, but only ItemName and ItemId are
            // bound as display and value.
            string cFillItemBy = "Select isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId,isnull(ItemMst.PackingId,0) PackingId,isnull(PackingMst.Rate,0) PackRate From " + GlobalVars.gCurDatabase + ".dbo.ItemMst left join " + GlobalVars.gCurDatabase + ".dbo.PackingMst on PackingMst.PackingId = ItemMst.PackingId where isnull(ItemMst.ItemGrpId,0) = " + Extension.ToInt32(cboItemGrpId.SelectedValue).ToString() + " order by isnull(ItemMst.ItemName,'')";
            Liabrary.BaseClass.FillTable(oTable, cFillItemBy);
            cboItemId.DataSource = oTable;
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            // The old item is reselected only if its id was positive and its text still
            // prefix-matches an entry. Otherwise the combo keeps whatever selection the rebinding
            // gave it.
            if (nItemId > 0)
            {
                if (cboItemId.FindString(cName) > -1)
                {
                    cboItemId.SelectedValue = nItemId;
                }
            }
        }

        /// <summary>
        /// Recalculates the record's values through UpdateValues once the waste quantity has been
        /// accepted.
        /// </summary>
        private void txtWasteQty_Validated(object sender, EventArgs e)
        {
            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            UpdateValues();
        }

        /// <summary>
        /// Rebuilds the detail lines from the recipe only when the change was made in the focused
        /// quantity box and the From Recipe combo reads "Y".
        /// </summary>
        private void txtProdQty_Validated(object sender, EventArgs e)
        {
            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            if (this.txtProdQty.Focused && Liabrary.Extension.Tostring(this.cboFromRecipe.Text).Trim() == "Y")
            {
                this.FillGrid();
            }
        }
        /// <summary>
        /// Replaces every detail line with lines scaled from the selected recipe.
        /// </summary>
        private void FillGrid()
        {
            // Rows are walked from last to first so removals do not shift rows not yet visited.
            // Setting CurrentCell moves bindingSourceDet.Current onto that row, so the delete and
            // RemoveCurrent act on it.
            for (int i = grdPurcChln.Rows.Count; i >= 1; i--)
            {
                if (!grdPurcChln.Rows[i - 1].IsNewRow)
                {
                    grdPurcChln.CurrentCell = grdPurcChln[0, i - 1];
                    ProdmstService.DeleteProdDet((ProdDet)bindingSourceDet.Current);
                    bindingSourceDet.RemoveCurrent();
                }
            }
            bindingSourceDet.CurrencyManager.Refresh();
            // A zero product or recipe quantity leaves the grid empty and skips the totals, which
            // also avoids dividing by zero below.
            if (Extension.ToDouble(txtProdQty.Text) == 0 || Extension.ToDouble(txtRecQty.Text) == 0)
            {
                return;
            }

            System.Data.DataTable oTable = new System.Data.DataTable();
            // Reads every line of the selected recipe together with the recipe's base quantity.
            string cFillBy = " Select isnull(RecipeDet.ItemId,0) ItemId,isnull(RecipeDet.Qty,0) Qty,isnull(RecipeDet.WQty,0) WQty, isnull(RecipeDet.Rate,0) Rate, isnull(RecipeDet.Amount,0) Amount,  isnull(RecipeMst.RecQty,0) RecQty,  isnull(RecipeDet.RecipeDetId,0) RecipeDetId from " + GlobalVars.gCurDatabase + ".dbo.RecipeDet left join " + GlobalVars.gCurDatabase + ".dbo.RecipeMst on RecipeMst.RecipeId = RecipeDet.RecipeId where isnull(RecipeDet.RecipeId,0) = " + Extension.ToInt32(cboRecipeId.SelectedValue).ToString() + "";
            Liabrary.BaseClass.FillTable(oTable, cFillBy);
            int nSrno = 0;
            foreach (DataRow dr in oTable.Rows)
            {
                bindingSourceDet.AddNew();
                double nStock = 0;
                ((ProdDet)bindingSourceDet.Current).SrNo = nSrno += 1;
                // A recipe line with no item leaves ItemId unset and its stock at zero.
                if (Extension.ToInt32(dr["ItemId"]) > 0)
                {
                    ((ProdDet)bindingSourceDet.Current).ItemId = Extension.ToInt32(dr["ItemId"]);
                    nStock = GetItemStock(Extension.ToInt32(dr["ItemId"]));
                }
                if (Extension.ToInt32(dr["RecipeDetId"]) > 0)
                {
                    ((ProdDet)bindingSourceDet.Current).RecipeDetId = Extension.ToInt32(dr["RecipeDetId"]);
                }

                double nHRecQty = Extension.ToDouble(dr["RecQty"]);
                // Each quantity is scaled as ProdQty × recipe Qty / RecQty and rounded to 3
                // places. For example, 250 × 4 / 100 gives 10.000, and a waste of 0.5 gives 1.250.
                // Kgs keeps the unscaled recipe Qty.
                double nQty = System.Math.Round(Extension.ToDouble(txtProdQty.Text) * Extension.ToDouble(dr["Qty"]) / Extension.ToDouble(txtRecQty.Text), 3, MidpointRounding.AwayFromZero);
                double nWQty = System.Math.Round(Extension.ToDouble(txtProdQty.Text) * Extension.ToDouble(dr["WQty"]) / Extension.ToDouble(txtRecQty.Text), 3, MidpointRounding.AwayFromZero);
                ((ProdDet)bindingSourceDet.Current).Qty = nQty;
                ((ProdDet)bindingSourceDet.Current).WQty = nWQty;
                ((ProdDet)bindingSourceDet.Current).Rate = Extension.ToDouble(dr["Rate"]);
                ((ProdDet)bindingSourceDet.Current).Kgs = Extension.ToDouble(dr["Qty"]);
                ((ProdDet)bindingSourceDet.Current).BalQty = nStock;
                ((ProdDet)bindingSourceDet.Current).DiffQty = nStock - (System.Math.Round(Extension.ToDouble(txtProdQty.Text) * (Extension.ToDouble(dr["Qty"]) + Extension.ToDouble(dr["WQty"])) / Extension.ToDouble(txtRecQty.Text), 3, MidpointRounding.AwayFromZero));
                // DiffQty is stock minus the scaled Qty plus WQty, so stock of 20 gives 20 − 11.25
                // = 8.75. Amount is (10 + 1.25) × rate 8 = 90.00, rounded to 2 places away from
                // zero.
                double nAmount = System.Math.Round((nQty + nWQty) * Extension.ToDouble(dr["Rate"]), 2, MidpointRounding.AwayFromZero);
                ((ProdDet)bindingSourceDet.Current).Amount = nAmount;
            }
            // Header values and footer totals are recalculated once, after all lines have been
            // added.
            UpdateValues();
            CallFooterTotal();
        }

        /// <summary>
        /// Returns an item's balance: opening plus purchases, sales returns and job receipts, minus
        /// sales, purchase returns, consumption, waste and job issues. For example, 10 + 50 − 20 −
        /// 5 gives 35. The result is 0 when no row comes back.
        /// </summary>
        private double GetItemStock(int nItemId)
        {
            double nResult = 0;
            using (System.Data.DataTable oTable = new System.Data.DataTable())
            {
                // The inner query totals View_ItemStock for every item, and only the outer filter
                // narrows the result to the requested ItemId.
                string cStockBy = " Select A.BalMtr,A.ItemId from " +
                                  "( select (isnull(ItemMst.OpBox,0) + isnull(ItmStk.PMtr, 0) + isnull(ItmStk.SrtnMtr, 0) + isnull(ItmStk.JRcvMtr, 0)  - (isnull(ItmStk.SMtr, 0) + isnull(ItmStk.PrtnMtr, 0) + isnull(ItmStk.ConsMtr, 0) + isnull(ItmStk.WQty, 0) + isnull(ItmStk.JIssMtr, 0) ) ) as BalMtr," +
                                  "isnull(ItemMst.ItemId, 0) ItemId From " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                                  " left join ( Select isnull(ItemId, 0) ItemId,  isnull(sum(PPcs), 0) PPcs, isnull(Sum(SrtnPcs), 0) SrtnPcs,  isnull(sum(SPcs), 0) SPcs, isnull(sum(PrtnPcs), 0) PrtnPcs,  isnull(sum(PWt), 0) PWt, isnull(Sum(SrtnWt), 0) SrtnWt,  isnull(sum(SWt), 0) SWt, isnull(sum(PrtnWt), 0) PrtnWt,  isnull(sum(PMtr), 0) PMtr, isnull(Sum(SrtnMtr), 0) SrtnMtr,  isnull(Sum(JRcvMtr), 0) JRcvMtr, isnull(sum(SMtr), 0) SMtr, isnull(sum(PrtnMtr), 0) PrtnMtr,  isnull(sum(ConsMtr), 0) ConsMtr,isnull(sum(WQty), 0) WQty,isnull(sum(JIssMtr), 0) JIssMtr From " + GlobalVars.gCurDatabase + ".dbo.View_ItemStock " +
                                  " group by isnull(ItemId, 0) " +
                                  " ) ItmStk on ItmStk.ItemId = ItemMst.ItemId" +
                                  " ) as A " +
                                  " where A.ItemId = " + nItemId.ToString() + " order by isnull(A.ItemId, '') ";
                Liabrary.BaseClass.FillTable(oTable, cStockBy);
                if (oTable.Rows.Count > 0)
                {
                    nResult = Extension.ToDouble(oTable.Rows[0]["BalMtr"]);
                }
            }
            return nResult;
        }
    }
}
