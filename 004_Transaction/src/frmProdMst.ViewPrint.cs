/*
 * Drives a production entry form that keeps its current ProdMst record in bindingSource and the
 * consumed items in the grdPurcChln grid. Navigator events do the main steps. InsertBefore
 * refreshes the item lists. View sets nSearchId and reloads through FilterProdMst. EditBefore and
 * DeleteBefore cancel when a MillSentMst row refers to the record. SaveAfter stamps audit fields,
 * writes through ProdmstService, may print, then refreshes the view table. Field handlers keep
 * SerialNo unique within Entry and Code, keep the date inside the financial year and recompute
 * totals through UpdateValues. Most field handlers skip their work while btnSave or btnCancel is
 * checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;
using Transaction.Models;
using Transaction.Models.ProdMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmProdMst : frmNavigation
    {
        /// <summary>
        /// Recomputes the derived totals of the current ProdMst from the grid and the text boxes.
        /// Each result goes to both the entity and its text box, and later steps read the formatted
        /// text back. Order matters: grid Amount feeds NetAmt, waste feeds NetQty, and Rate is
        /// NetAmt / NetQty. Example: ProdQty 200, WastePerc 5 and WasteQty 0 give WasteQty 10 and
        /// NetQty 190. Amount 1000 plus PackQty 10 at PackRate 5 (PackAmt 50) gives NetAmt 1050,
        /// and Rate is 1050 / 190 = 5.526..., shown as 5.53.
        /// </summary>
        private void UpdateValues()
        {
            double dAmt = ((DataGridView)grdPurcChln).Rows.Cast<System.Windows.Forms.DataGridViewRow>().Sum(p => (p.Cells[colAmount.Name].Value).ToDouble());
            double dQty = ((DataGridView)grdPurcChln).Rows.Cast<System.Windows.Forms.DataGridViewRow>().Sum(p => (p.Cells[ColQty.Name].Value).ToDouble());
            ((ProdMst)bindingSource.Current).Amount = Math.Round(dAmt, 2, MidpointRounding.AwayFromZero);
            ((TextBox)txtAmount).Text = dAmt.ToString("0.00");
            ((ProdMst)bindingSource.Current).TotQty = Math.Round(dQty, 3, MidpointRounding.AwayFromZero);
            ((TextBox)txtTotQty).Text = dQty.ToString("0.000");
            // ProdQty comes from the text box, not the entity, so it reflects what the user last
            // typed.
            double dProdQty = ((TextBox)txtProdQty).Text.ToDouble();
            // A waste percentage sets the waste quantity only while that quantity is still zero.
            // Once a WasteQty exists, the else branch derives the percentage from it instead, and
            // it needs ProdQty > 0 so it never divides by zero. WasteQty is rounded to 2 places
            // but displayed with three.
            if (((TextBox)txtWastePerc).Text.ToDouble() > 0 && ((TextBox)txtWasteQty).Text.ToDouble() == 0)
            {
                ((ProdMst)bindingSource.Current).WasteQty = Math.Round(((TextBox)txtWastePerc).Text.ToDouble() * dProdQty / 100, 2, MidpointRounding.AwayFromZero);
                ((TextBox)txtWasteQty).Text = ((ProdMst)bindingSource.Current).WasteQty.ToDouble().ToString("0.000");
            }
            else if (((TextBox)txtWasteQty).Text.ToDouble() > 0 && dProdQty > 0)
            {
                ((ProdMst)bindingSource.Current).WastePerc = Math.Round(((TextBox)txtWasteQty).Text.ToDouble() * 100 / dProdQty, 2, MidpointRounding.AwayFromZero);
                ((TextBox)txtWastePerc).Text = ((ProdMst)bindingSource.Current).WastePerc.ToDouble().ToString("0.00");
            }
            ((ProdMst)bindingSource.Current).NetQty = Math.Round(((TextBox)txtProdQty).Text.ToDouble() - ((TextBox)txtWasteQty).Text.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((TextBox)txtNetQty).Text = ((ProdMst)bindingSource.Current).NetQty.ToDouble().ToString("0.000");
            ((ProdMst)bindingSource.Current).PackAmt = Math.Round(((TextBox)txtPackQty).Text.ToDouble() * ((TextBox)txtPackRate).Text.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((TextBox)txtPackAmt).Text = ((ProdMst)bindingSource.Current).PackAmt.ToDouble().ToString("0.00");
            ((ProdMst)bindingSource.Current).NetAmt = Math.Round(((TextBox)txtAmount).Text.ToDouble() + ((TextBox)txtPackAmt).Text.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((TextBox)txtNetAmt).Text = ((ProdMst)bindingSource.Current).NetAmt.ToDouble().ToString("0.00");
            // Rate is set only when both NetAmt and NetQty are positive; otherwise the earlier
            // Rate stays. This Math.Round uses the default midpoint rule (to even), unlike the
            // AwayFromZero rounding used above.
            if (((TextBox)txtNetAmt).Text.ToDouble() > 0 && ((TextBox)txtNetQty).Text.ToDouble() > 0)
            {
                ((TextBox)txtRate).Text = Math.Round(((TextBox)txtNetAmt).Text.ToDouble() / ((TextBox)txtNetQty).Text.ToDouble(), 2).ToString("0.00");
                ((ProdMst)bindingSource.Current).Rate = Math.Round(((TextBox)txtNetAmt).Text.ToDouble() / ((TextBox)txtNetQty).Text.ToDouble(), 2);
            }
        }
        /// <summary>
        /// Before a new entry, and only when lRefreshAllList is set, reloads the item lists of the
        /// grid columns through UnitOfWork.FillCombo. The item code column is refilled only while
        /// it is visible; the item id column is always refilled.
        /// </summary>
        private void frmPurcChlnMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            if (lRefreshAllList)
            {
                UnitOfWork fillTab = new UnitOfWork();
                if (ColItemCode.Visible)
                {
                    fillTab.FillCombo(null, ColItemCode, null);
                }
                fillTab.FillCombo(null, colItemId, null);
            }
        }
        /// <summary>
        /// Finds the record to show, puts its ProdId in nSearchId, awaits FilterProdMst to load it,
        /// then moves focus to the Edit button. With a null sender or a non-empty Tag on btnView,
        /// the id comes from ParamCombo or a query. Otherwise the user picks it in
        /// frmSelectionList.
        /// </summary>
        private async void frmPurcChlnMst_View_Click(object sender, CancelEventArgs e)
        {
            string strParamStr = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || strParamStr != "")
            {
                if (ParamCombo != null)
                {
                    // With a ParamCombo, the id is the third item of its list (index 2).
                    nSearchId = ((ComboBox)ParamCombo).Items[2].ToInt32();
                }
                else
                {
                    // The Tag holds an extra SQL condition. When it ends with ")", the bracket is
                    // removed and a Code filter is added before closing it again. Example: " And
                    // (X = 1)" becomes " And (X = 1 And isnull(ProdMst.Code,'') = ...)", so the
                    // Code filter sits inside the bracketed condition.
                    if (strParamStr != "" && strParamStr.Trim().Substring(strParamStr.Trim().Length - 1) == ")")
                    {
                        strParamStr = strParamStr.Remove(strParamStr.Trim().Length - 1);
                        strParamStr = strParamStr + " And isnull(ProdMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }
                    DataTable dtParam = new DataTable();
                    string cBranch = "";
                    // The branch filter is added only when a branch is selected (gnBranchId > 0);
                    // otherwise records of all branches match.
                    if (GlobalVars.gnBranchId > 0)
                    {
                        cBranch = cBranch + " And isnull(ProdMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                    }
                    // Rows are ordered by SerialNo, so the lowest matching serial is chosen. With
                    // no match, nSearchId keeps its earlier value.
                    string cWhere = "Select isnull(ProdMst.ProdId,0) ProdId From " + GlobalVars.gCurDatabase + ".dbo.ProdMst Where 1 = 1 " +
                        " And isnull(ProdMst.Code,'') = " + BaseClass.v2c(Code, "C") + cBranch + strParamStr + " Order By isnull(ProdMst.SerialNo,0)";
                    BaseClass.FillTable(dtParam, cWhere);
                    if (dtParam.Rows.Count > 0)
                    {
                        nSearchId = dtParam.Rows[0]["ProdId"].ToInt32();
                    }
                }
            }
            else
            {
                string cKeyColumn = "";
                string cCallingForm = this.Name;
                string cCallingFormCaption = "";
                // In this branch sender is non-null, and its button name tells the lookup which
                // menu called it.
                string cCallingMenuName = ((ToolStripButton)sender).Name;
                // Lookup over TblProdMst. Closing it without a choice leaves Result null or empty,
                // so nSearchId stays as it was.
                frmSelectionList objSearch = new frmSelectionList(cKeyColumn, cCallingForm, cCallingFormCaption, cCallingMenuName, null, '\0', Point.Empty, null, TblProdMst, null, "", null, true);
                objSearch.ShowDialog();
                if (objSearch.Result != null)
                {
                    if (objSearch.Result.Count > 0)
                    {
                        nSearchId = objSearch.Result[0]["ProdId"].ToInt32();
                    }
                }
            }
            await FilterProdMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }
        /// <summary>
        /// On entering the serial box in Add mode, or whenever it holds 0, fills it with the value
        /// BaseClass.GetMaxNumber returns for ProdMst.SerialNo. The lookup is limited to the same
        /// Entry and Code, and the number is copied into the entity at once.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (((TextBox)txtSerialNo).Text.ToInt32() == 0 || nAddEditMode == (int)AddEditMode.Add)
            {
                string cWhere = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                int nMaxSerialNo = BaseClass.GetMaxNumber("ProdMst", "SerialNo", cWhere);
                ((TextBox)txtSerialNo).Text = nMaxSerialNo.Tostring();
                ((ProdMst)bindingSource.Current).SerialNo = ((TextBox)txtSerialNo).Text.ToInt32();
            }
        }

        /// <summary>
        /// Rejects a serial number already used by another ProdMst row with the same Entry and
        /// Code. Setting e.Cancel keeps focus in the box until the user changes the number.
        /// </summary>
        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            ((TextBox)sender).Text.ToInt32();
            // Zero or non-numeric text gives 0 from ToInt32, so the uniqueness check is skipped
            // for it.
            if (((TextBox)txtSerialNo).Text.ToInt32() > 0)
            {
                // The ProdId <> condition excludes the record being edited, so saving an existing
                // record again does not clash with its own serial.
                string cWhere = " And isnull(Entry,'') =   " + BaseClass.v2c(Entry, "C")
                   + " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C")
                   + " And isnull(SerialNo,0) = " + ((TextBox)txtSerialNo).Text.ToInt32().ToString()
                   + " And isnull(ProdId,0) <>  " + ((ProdMst)bindingSource.Current).ProdId.ToInt32().ToString();
                // A non-null result from FindByPrimKey means another row already holds this
                // serial.
                if (BaseClass.FindByPrimKey("ProdMst", "SerialNo", ((TextBox)txtSerialNo).Text.ToInt32(), GlobalVars.gCurDatabase, cWhere) != null)
                {
                    MessageBox.Show("Same Serial No alreay exists...", "Contoso Works : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }
        /// <summary>
        /// Pressing Enter in remarks commits the trimmed text to the entity and moves to the Save
        /// button, so the entry can be finished from the keyboard.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ((ProdMst)bindingSource.Current).Remarks = ((TextBox)txtRemarks).Text.Tostring().Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }
        /// <summary>
        /// Converts the value to a string, turning null into empty, and doubles each single quote
        /// so the text can sit inside a quoted SQL literal. Example: A'B becomes A''B.
        /// </summary>
        private static string SqlStr(object value)
        {
            return (Convert.ToString(value) ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Returns one row per ProdDet line of each ProdMst whose SerialNo lies between nFInvNo and
        /// nTInvNo (inclusive, as SQL between) for this form's Entry and Code. Header, company and
        /// user columns repeat on every row. Left joins keep a header that has no detail lines,
        /// giving zeros or empty strings in its detail columns.
        /// </summary>
        DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            System.Data.DataTable dtTable = new System.Data.DataTable();
            // Company values come from GlobalVars as quoted literals passed through SqlStr. Dates
            // are formatted with ToShortDateString and then given to convert style 3. CompLogo is
            // read from the company database. The SumDet subquery totals Qty, Amount and Kgs per
            // ProdId, so each row carries its voucher's TotAmount and TotKgs. Rows are sorted by
            // ProdDet.SrNo.
            string cWhere = "Select isnull(ProdMst.ProdId,0) ProdId, '" + SqlStr(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlStr(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlStr(GlobalVars.gCurrUserName) + "' UserName,'" + SqlStr(GlobalVars.gcCompAdd2) + "' as CompAdd2, " +
                "'" + SqlStr(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlStr(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlStr(GlobalVars.gcCompState) + "' as CompState,'" + SqlStr(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlStr(GlobalVars.gcCompCaption) + "' as CompCaption, " +
                "'" + SqlStr(GlobalVars.gcCompPAN) + "' as CompPAN,'" + SqlStr(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlStr(GlobalVars.gcCompBankBranch) + "' as CompBankBranch, " +
                "'" + SqlStr(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlStr(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlStr(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlStr(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt, " +
                "'" + SqlStr(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + SqlStr(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, " +
                " convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt, " +
                " ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, " +
                " isnull(ProdMst.SerialNo,0) SerialNo,convert(varchar(10),ProdMst.SerialDt,3) SerialDt, "+
                " isnull(UnitMst.UnitName, '') UnitName,isnull(ItemGrpMst.ItemGrpName,'') Company,  "+
                " isnull(ItemMst.ItemName,'') Product, isnull(CostProMst.CostProName,'') ProjectName, " +
                " isnull(PackingMst.PackingName,'') PackingName,  isnull(RecipeMst.RecName,'') RecipeName, " +
                " isnull(ProdMst.ProdQty,0) ProdQty,isnull(ProdMst.RecQty,0) RecQty, isnull(ProdMst.BatchNo,'') BatchNo, " +
                " isnull(ProdMst.LotNo,'') LotNo,isnull(ProdMst.TotQty,0) TotQty,isnull(ProdMst.Amount,0) Amount, " +
                " isnull(ProdMst.WastePerc,0) WastePerc,isnull(ProdMst.WasteQty,0) WasteQty,isnull(ProdMst.NetQty,0) NetQty, " +
                " isnull(ProdMst.PackQty,0) PackQty,isnull(ProdMst.PackRate,0) PackCharge, isnull(ProdMst.PackAmt,0) PackAmt, " +
                " isnull(ProdMst.NetAmt,0) NetAmt,isnull(ProdMst.Remarks,'') Remarks, isnull(sumDet.TotAmount,0) TotAmount,isnull(SumDet.TotKgs,0) TotKgs, " +
                " isnull(ConsItemMst.ItemName,'') ItemName,isnull(ConsItemMst.ItemCode,'') ItemCode, " +
                " isnull(LotMst.LotNo,'') GridLotNo,isnull(ProdDet.BalQty,0) BalQty,ProdDet.InwDt, " +
                " isnull(ProdDet.SrNo,0) SrNo,isnull(ProdDet.Qty,0) Qty, isnull(ProdDet.WQty,0) WQty,isnull(ProdDet.Rate,0) Rate, " +
                " isnull(ProdDet.Amount,0) Amount,isnull(ProdDet.Kgs,0) Kgs, isnull(ProdDet.BalQty,0) BalQty,isnull(ProdDet.DiffQty,0) DiffQty, " +
                " isnull(ProdDet.Remarks,'') GridRemarks " +
                "From " + GlobalVars.gCurDatabase + ".dbo.ProdMst " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ProdMst.ItemGrpId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.PackingMst on PackingMst.PackingId = ProdMst.PackingId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = ProdMst.ItemId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = ProdMst.CostProId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.RecipeMst on RecipeMst.RecipeId = ProdMst.RecipeId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ProdDet on ProdDet.ProdId = ProdMst.ProdId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = ProdDet.LotId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ConsItemMst on ConsItemMst.ItemId = ProdDet.ItemId " +
                "left join ( " +
                "select sumDet.ProdId,isnull(sum(SumDet.Qty),0) TotQty,isnull(Sum(SumDet.Amount),0) TotAmount,isnull(Sum(SumDet.Kgs),0) TotKgs " +
                "From " + GlobalVars.gCurDatabase + ".dbo.ProdDet SumDet " +
                 "left join " + GlobalVars.gCurDatabase + ".dbo.ProdMst on ProdMst.ProdId = SumDet.ProdId " +
                "where SumDet.ProdId = ProdMst.ProdId group by SumDet.ProdId) " +
                "SumDet on SumDet.ProdId = ProdMst.ProdId where isnull(ProdMst.SerialNo,0) between " + nFInvNo.ToString() +
                " And " + nTInvNo.ToString() +
                " And isnull(ProdMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(ProdMst.Code,'') = " + BaseClass.v2c(Code, "C") + " order by isnull(ProdDet.SrNo,0)";
            // FillTable runs the query into dtTable, which goes to the Excel print or the mail
            // dialog.
            BaseClass.FillTable(dtTable, cWhere);
            return dtTable;
        }
        /// <summary>
        /// Handles each template file that GetPrintFileName returns for this form and menu. It
        /// reads the template's default copies and printer, then shows frmPrintOption preset to the
        /// current serial. The dialog's Tag chooses mail, e-way bill, or Excel print or preview. An
        /// empty file name, or an empty or Cancel Tag, returns from the whole method, so the
        /// remaining files are skipped.
        /// </summary>
        private void CallPrint(object sender)
        {
            string[] cExcelFileName = BaseClass.GetPrintFileName(sender, this.Name, this.MenuName);
            foreach (string cFileName in cExcelFileName)
            {
                DataRow drFE = BaseClass.GetFormExcelRow(this.Name,MenuName, cFileName);
                string cDefPrinter = "";
                int nCopy = 1;
                if (drFE != null)
                {
                    // The default printer is read only when DefCopy is positive; otherwise one
                    // copy and no printer name are used.
                    if (drFE["DefCopy"].ToInt32() > 0)
                    {
                        nCopy = drFE["DefCopy"].ToInt32();
                        cDefPrinter = drFE["DefPrinter"].Tostring().Trim();
                    }
                }
                if (cFileName == "")
                    return;
                frmPrintOption objOption = new frmPrintOption(sender, ((TextBox)txtSerialNo).Text.ToInt32(), ((TextBox)txtSerialNo).Text.ToInt32(), "", "", nCopy);
                objOption.ShowDialog();
                if (((Form)objOption).Tag.Tostring().Trim() == "" || ((Form)objOption).Tag.Tostring().Trim() == "Cancel")
                    return;
                bool Preview = false;
                if (((Form)objOption).Tag.Tostring().Trim() == "Preview")
                    Preview = true;
                int Copies = objOption.nCopy;
                // The print table uses the serial range chosen in the dialog, which can differ
                // from the current record.
                DataTable dt = GetPrintTable(objOption.nFInvNo, objOption.nTInvNo, objOption.cInvChr, objOption.cTaxType);
                if (((Form)objOption).Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus MailStatusView = new frmeMailStatus(dt, cFileName, "ProdId");
                    MailStatusView.ShowDialog();
                }
                else if (((Form)objOption).Tag.Tostring().Trim() == "eWayBill")
                {
                    // The e-way bill path takes the range, book id and file name instead of the
                    // built table.
                    frmeWayBillStatus ewaybillView = new frmeWayBillStatus(objOption.nFInvNo, objOption.nTInvNo, objOption.cInvChr, objOption.nBookId, cFileName, "SaleId", Code);
                    ewaybillView.ShowDialog();
                }
                else
                {
                    PrintExcelFile.OpenExcelPrint(dt, cFileName, "ProdId", Preview, Copies, false, "", cDefPrinter, true, false, false, false, false, "", "");
                }
            }
        }
        /// <summary>
        /// Runs after the navigator saves. It sets CrtBy and CrtDate in Add mode, or MdfBy and
        /// MdfDate in Edit mode. A ProdId of 0 means a new record, so Create is called and
        /// nSearchId takes the ProdId that Create leaves on the entity, so the new record can be
        /// reloaded. Then it may print, cleans detail rows, may update rates and refreshes the view
        /// table.
        /// </summary>
        private void frmSaleOrdMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            int nRows = ((DataGridView)grdPurcChln).Rows.Count;
            if (Prodmst != null)
            {
                if (nAddEditMode == (int)AddEditMode.Add)
                {
                    Prodmst.CrtBy = GlobalVars.gnUserID;
                    Prodmst.CrtDate = DateTime.Now;
                }
                else if (nAddEditMode == (int)AddEditMode.Edit)
                {
                    Prodmst.MdfBy = GlobalVars.gnUserID;
                    Prodmst.MdfDate = DateTime.Now;
                }
            }
            if (Prodmst.ProdId != 0)
            {
                ProdmstService.Edit(Prodmst);
            }
            else
            {
                ProdmstService.Create(Prodmst);
                nSearchId = Prodmst.ProdId.ToInt32();
            }
            // When lPrintAlert is set, the user is asked whether to print; Yes runs the same
            // CallPrint flow as the Print button.
            if (lPrintAlert)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Contoso Works", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }
            // Deletes every ProdDet row in the database with no item, quantity, weight quantity or
            // amount, not only the rows of this record.
            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.ProdDet where isnull(ItemId,0) = 0 And isnull(Qty,0) = 0 And isnull(WQty,0) = 0 And isnull(Amount,0) = 0");
            // When lRateUpdateInItemMst is set, the computed rate becomes BasicRate of the
            // produced item in the ItemMst of both the company database and the current database.
            if (lRateUpdateInItemMst)
            {
                BaseClass.ExecuteSQL("Update " + GlobalVars.gComDatabase + ".dbo.ItemMst set BasicRate = " + ((TextBox)txtRate).Text.ToDouble().ToString() + " where ItemId = " + ((ComboBox)cboItemId).SelectedValue.ToInt32().ToString());
                BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.ItemMst set BasicRate = " + ((TextBox)txtRate).Text.ToDouble().ToString() + " where ItemId = " + ((ComboBox)cboItemId).SelectedValue.ToInt32().ToString());
            }
            FillViewTable();
        }
        /// <summary>
        /// The Print button uses the same CallPrint flow as the prompt after saving.
        /// </summary>
        private void frmSaleOrdMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }
        /// <summary>
        /// Blocks editing when any MillSentMst row refers to this ProdId. The message shows the
        /// linked JobIssMst serial when that serial is positive, and the MillSentMst serial
        /// otherwise.
        /// </summary>
        private void frmSaleOrdMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                DataTable dtTempTable = new DataTable();
                string cWhere = "Select top 1 case when isnull(JobIssMst.SerialNo,0) > 0 then isnull(JobIssMst.SerialNo,0) else " +
                    "isnull(MillSentMst.SerialNo,0) end SerialNo from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.JobIssMst on JobIssMst.JobIssId = MillSentMst.JobIssId " +
                    "Where isnull( MillSentMst.ProdId,0) in " +
                    " ( select isnull(ProdId,0) From " + GlobalVars.gCurDatabase + ".dbo.ProdMst " +
                    "Where isnull(ProdMst.ProdId,0) = " + ((ProdMst)bindingSource.Current).ProdId.ToInt32().ToString() + ")";
                // Any returned row means the record is in use, and setting e.Cancel stops the
                // edit.
                BaseClass.FillTable(dtTempTable, cWhere);
                if (dtTempTable.Rows.Count > 0)
                {
                    MessageBox.Show("This Production Record found in Job Issue Serial.No : " + dtTempTable.Rows[0]["SerialNo"].Tostring() + "\nModification not possible", "Alert Message!");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Blocks deletion with the same MillSentMst check, but the message shows the MillSentMst
        /// serial.
        /// </summary>
        private void frmSaleOrdMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                DataTable dtTempTable = new DataTable();
                string cWhere = "Select top 1 isnull(MillSentMst.SerialNo,0) SerialNo from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst " +
                    "Where isnull( MillSentMst.ProdId,0) = " + ((ProdMst)bindingSource.Current).ProdId.ToInt32().ToString();
                BaseClass.FillTable(dtTempTable, cWhere);
                if (dtTempTable.Rows.Count > 0)
                {
                    MessageBox.Show("This Production Record found in Job Issue Serial.No : " + dtTempTable.Rows[0]["SerialNo"].Tostring() + "\nDeletion not possible", "Alert Message!");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Checks the date only while the date box has focus. A date outside FyStartDate to
        /// FyEndDate is rejected unless Code is "OPEN", which accepts any date.
        /// </summary>
        private void txtSerialDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (((Control)txtSerialDt).Focused)
            {
                DateTime dDate = ((ZalverioMaskTextBox)sender).Text.ToDateTime();
                if (dDate < GlobalVars.FyStartDate || dDate > GlobalVars.FyEndDate)
                {
                    if (Code != "OPEN")
                    {
                        MessageBox.Show("Date must be within financial year range\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// In Add or Edit mode, when the user picks a recipe, copies the RecQty column of the
        /// chosen row into the entity. The focus test means changes made by code, such as data
        /// binding, leave RecQty alone.
        /// </summary>
        private void cboRecipeId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (nAddEditMode == (int)AddEditMode.View)
                return;
            if (((ComboBox)cboRecipeId).Focused)
            {
                DataRowView drv = (DataRowView)((ComboBox)sender).SelectedItem;
                if (drv != null)
                {
                    if (bindingSource.Current != null)
                    {
                        ((ProdMst)bindingSource.Current).RecQty = drv["RecQty"].ToDouble();
                    }
                }
            }
        }

        private void cboItemId_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On entering the item combo, reloads it with the items of the group selected in
        /// cboItemGrpId, sorted by name. The PackingId and PackRate columns come with each item
        /// row.
        /// </summary>
        private void cboItemId_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // The old id and text are saved first because rebinding the data source resets the
            // selection.
            int nId = ((ComboBox)cboItemId).SelectedValue.ToInt32();

            string cText = ((ComboBox)cboItemId).Text.Tostring().Trim();
            DataTable dt = new DataTable();
            string cWhere = "Select isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId,isnull(ItemMst.PackingId,0) PackingId,isnull(PackingMst.Rate,0) PackRate " +
                "From " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.PackingMst on PackingMst.PackingId = ItemMst.PackingId " +
                "where isnull(ItemMst.ItemGrpId,0) = " + ((ComboBox)cboItemGrpId).SelectedValue.ToInt32().ToString() + " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dt, cWhere);
            ((ComboBox)cboItemId).DataSource = dt;
            ((ComboBox)cboItemId).DisplayMember = "ItemName";
            ((ComboBox)cboItemId).ValueMember = "ItemId";
            // The old item is selected again only when FindString, a case-insensitive prefix
            // search, finds its text in the new list. Otherwise the selection stays wherever the
            // rebinding left it.
            if (nId > 0)
            {
                if (((ComboBox)cboItemId).FindString(cText) > -1)
                    ((ComboBox)cboItemId).SelectedValue = nId;
            }
        }

        /// <summary>
        /// After the waste quantity is validated, recomputes every total, but not in View mode and
        /// not while saving or cancelling.
        /// </summary>
        private void txtWasteQty_Validated(object sender, EventArgs e)
        {
            if (nAddEditMode == (int)AddEditMode.View)
                return;
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            UpdateValues();
        }
    }
}
