/*
 * Handles lookup, numbering, validation, printing and delete/edit checks for the job issue form,
 * working with the form's bound JobIssMst header (bindingSource) and its MillSentMst detail lines
 * (bindingSourceDet, shown in grdPurc). The View handler settles on a JobIssId in nSearchId, from
 * ParamCombo, from a SQL lookup or from a selection dialog, and then awaits FilterJobIssMst to
 * load it. Printing runs CallPrint: GetPrintFileName supplies layout codes, frmPrintOption
 * collects the range and output kind, and GetPrintTable builds the flat data that goes to mail,
 * e-way bill or Excel/PDF output. The Validating handlers and DeleteAfter return without checking
 * while the Save or Cancel button is checked. DeleteBefore and EditBefore walk the grid rows and
 * look for mill receipts that already reference each saved line.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Linq;
using System.Threading.Tasks;
using MySql.Data.MySqlClient;
using Transaction.Models.Services;
using Transaction.Models;
using Transaction.Models.JobIssMst;
using Extension = Liabrary.Extension;

namespace Transaction
{
    public partial class frmJobIssMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Has two modes. A null sender or a non-empty condition in the View button's Tag picks a
        /// record without asking the user. Any other call opens a selection list over TblJobIssMst.
        /// </summary>
        private async void frmMillSentMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string sCondition = Extension.Tostring(((ToolStripButton)bindingNavigator.Items["btnView"]).Tag).Trim();
            if (sender == null || sCondition != "")
            {
                if (ParamCombo != null)
                {
                    // When ParamCombo is set, its third item is taken directly as the record id,
                    // and the condition and the SQL lookup are not used.
                    nSearchId = Extension.ToInt32(ParamCombo.Items[2]);
                }
                else
                {
                    // A condition ending in ")" gets the Code clause inserted before its closing
                    // parenthesis. For example, "And (SerialNo = 5)" becomes "And (SerialNo = 5
                    // And isnull(JobIssMst.Code,'') = <Code>)", so the clause stays inside the
                    // caller's grouping.
                    if (sCondition != "" && sCondition.Substring(sCondition.Trim().Length - 1) == ")")
                    {
                        sCondition = sCondition.Remove(sCondition.Trim().Length - 1);
                        sCondition = sCondition + " And isnull(JobIssMst.Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") + ")";
                    }

                    using (DataTable RefreshTbl = new DataTable())
                    {
                        string cFilter = "";

                        // A branch filter is added only when gnBranchId is positive. Zero or a
                        // negative value searches all branches.
                        if (Liabrary.GlobalVars.gnBranchId > 0)
                        {
                            cFilter = cFilter + " And isnull(JobIssMst.BranchId,0) = " + Extension.ToInt32(Liabrary.GlobalVars.gnBranchId).ToString();
                        }

                        // The lookup returns matching ids ordered by SerialNo, and the row read
                        // below is the first one, so the lowest serial number wins.
                        string str1 = " Select isnull(JobIssMst.JobIssId,0) JobIssId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.JobIssMst " +
                                      " Where 1 = 1  And isnull(JobIssMst.Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") + cFilter + sCondition +
                                      " Order By isnull(JobIssMst.SerialNo,0)";

                        Liabrary.BaseClass.FillTable(RefreshTbl, str1);

                        // When nothing matches, nSearchId keeps whatever value it already had.
                        if (RefreshTbl.Rows.Count > 0)
                        {
                            nSearchId = Extension.ToInt32(RefreshTbl.Rows[0]["JobIssId"]);
                        }
                    }
                }
            }
            else
            {
                string sControlPaName = "";
                string sFormName = this.Name;
                string sControlName = "";
                // In this branch sender is not null and is cast to a ToolStripButton. Its Name is
                // passed to the selection list in the tooltip-text position.
                string sToolTipText = ((ToolStripButton)sender).Name;
                int cFilterRights = 0;

                var result = new Liabrary.frmSelectionList(sControlPaName, sFormName, sControlName, sToolTipText, null, 
                        (char)cFilterRights, default(Point), null, TblJobIssMst, null, "", null, true);

                result.ShowDialog();

                // If the dialog is closed without a selection, nSearchId is left unchanged.
                // Otherwise the JobIssId of the first selected row is used.
                if (result.Result != null && result.Result.Count > 0)
                {
                    nSearchId = Extension.ToInt32(result.Result[0]["JobIssId"]);
                }
            }

            // Every path ends here, so FilterJobIssMst always runs with the current nSearchId,
            // even when no new id was found.
            await FilterJobIssMst();

            // After loading, focus goes to the navigator with the Edit button selected, and then
            // CallFooterTotal runs for the loaded record.
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            
            CallFooterTotal();
        }

        private void txtSerialChr_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Proposes the next serial number when the field is zero or the form is in Add mode. An
        /// existing number in Edit mode is left alone.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (Extension.ToInt32(txtSerialNo.Text) == 0 || nAddEditMode == (int)Liabrary.AddEditMode.Add)
            {
                // The maximum is scoped to the same Entry, Code and SerialChr, so each series
                // character keeps its own numbering. With BookWise_InvNo "Y" it is also scoped to
                // the selected book.
                string sCondn = " Where isnull(Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") +
                                " And isnull(Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") +
                                " And isnull(SerialChr,'') = " + Liabrary.BaseClass.v2c(Extension.Tostring(txtSerialChr.Text), "C");
                if (BookWise_InvNo == "Y")
                {
                    sCondn = sCondn + " And isnull(BookId,0) = " + Extension.ToInt32(cboBookID.SelectedValue);
                }

                // The result of GetMaxNumber goes both into the text box and into SerialNo of the
                // current bound JobIssMst.
                var maxNumber = Liabrary.BaseClass.GetMaxNumber("JobIssMst", "SerialNo", sCondn);
                txtSerialNo.Text = Extension.Tostring(maxNumber);
                ((JobIssMst)bindingSource.Current).SerialNo = Extension.ToInt32(txtSerialNo.Text);
            }
        }

        /// <summary>
        /// Pressing Enter in Remarks runs UpdateValues, copies the trimmed remarks into the current
        /// record, and moves the selection to Save.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                UpdateValues();
                ((JobIssMst)bindingSource.Current).Remarks = Extension.Tostring(this.txtRemarks.Text).Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();                
            }
        }

        /// <summary>
        /// F8 builds a new Excel template, after confirmation. Each column of the print data
        /// becomes a "#ColumnName#" placeholder; for example, the SerialNo column becomes
        /// "#SerialNo#".
        /// </summary>
        private void frmJobIssMst_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Contoso Systems... : Information ",
                               MessageBoxButtons.YesNo,
                               MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The range 0 to 0 with an empty series character is passed only to obtain the
                    // column set of the print query. The row contents are not read.
                    DataTable tbl = GetPrintTable(0, 0, "");

                    Liabrary.ExcelReport obj = new Liabrary.ExcelReport(false, "", 1);

                    // n starts at 1 and goes up by one for each column, so the placeholders are
                    // written in column order at positions 1, 2, 3 and so on.
                    int n = 1;
                    foreach (DataColumn col in tbl.Columns)
                    {
                        string cField = "#" + col.ColumnName + "#";
                        obj.addData(n, 1, cField, null, Liabrary.enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false);

                        n++;
                    }

                    obj.Open();
                }

                // F8 returns here whether the answer was Yes or No. No other key is handled.
                return;
            }
        }


        /// <summary>
        /// Doubles single quotes so a value can be embedded inside a '...' SQL literal. For
        /// example, A'B becomes A''B.
        /// </summary>
        private static string SqlText(object value)
        {
            return Extension.Tostring(value).Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per MillSentMst detail line of each matching JobIssMst, flattened with
        /// its party, company and master names for the print layouts. It matches SerialNo from
        /// nFInvNo to nTInvNo inclusive, together with the series character, Entry and Code.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            DataTable tbl = new DataTable();

            // Company details from GlobalVars are embedded as quoted constants, so every row
            // carries the same company header. Left joins keep a header that has no detail lines,
            // with blank or zero detail columns.
            string str1 = "Select ISNULL(JobIssMst.JobIssId,0) JobIssId, '" +
                          SqlText(Liabrary.GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(Liabrary.GlobalVars.gcCompAdd1) + "' as CompAdd1,'" +
                          SqlText(Liabrary.GlobalVars.gCurrUserName) + "' UserName," +
                          "'" + SqlText(Liabrary.GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(Liabrary.GlobalVars.gcCompAdd3) + "' as CompAdd3,'" +
                          SqlText(Liabrary.GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(Liabrary.GlobalVars.gcCompState) + "' as CompState,'" +
                          SqlText(Liabrary.GlobalVars.gcCompRemarks) + "' as CompRemarks," + "'" + SqlText(Liabrary.GlobalVars.gcCompCaption) + "' as CompCaption,'" +
                          SqlText(Liabrary.GlobalVars.gcCompPAN) + "' as CompPAN,'" + SqlText(Liabrary.GlobalVars.gcCompBankName) + "' as CompBankName,'" +
                          SqlText(Liabrary.GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(Liabrary.GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(Liabrary.GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" +
                          SqlText(Liabrary.GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(Liabrary.GlobalVars.gcCompCstNo) + "' as CompCstNo," +
                          "convert(varchar(10),'" + Extension.ToDateTime(Liabrary.GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt,'" +
                          SqlText(Liabrary.GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + SqlText(Liabrary.GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo," +
                          "convert(varchar(10),'" + Extension.ToDateTime(Liabrary.GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt," +
                          "convert(varchar(10),'" + Extension.ToDateTime(Liabrary.GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt, " +
                          "( select CompLogo from " + Liabrary.GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + Liabrary.GlobalVars.gnCompId.ToString() + ") as CompLogo, " +
                          "ISNULL(JobIssMst.SerialNo,0) SerialNo, ISNULL(JobIssMst.SerialChr,'') SerialChr, Convert(Varchar(10),JobIssMst.SerialDt,3) SerialDt, " +
                          " ISNULL(JobIssMst.ChlNo, 0) ChlNo, ISNULL(JobIssMst.ChlChr, '') ChlChr, " +
                          " isnull(JobIssMst.NetAmt,0) NetAmt, ISNULL(AccMst.AccName,'') AccName, isnull(AccMst.FullName,'') AccFullName, ISNULL(AccMst.BlockNo,'') Add1, ISNULL(AccMst.Street,'') Add2, " +
                          " ISNULL(AreaMst.AreaName,'') AreaName, isnull(AccMst.CstNo,'') CstNo,isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.PinCode, '') PinCode, " +
                          "isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo,isnull(AccMst.Pan,'') AccPan, " +  
                          "isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, ISNULL(CityMst.CityName,'') City,isnull(CityMst.Distance,0) Distance, " +
                          " ISNULL(AgentMst.AccName,'') Agent, ISNULL(JobIssMst.Remarks,'') Remark, " +
                          "isnull(JobIssMst.LrNo,'') LrNo,JobIssMst.LrDt,isnull(VehicleMst.VehicleNumber,'') VehicleNo,isnull(JobIssMst.eBillNo,'') eBillNo,JobIssMst.eBillDt, " +
                          "isnull(TransportMst.TransportName,'') Transport, " +
                          " ISNULL(SumDet.TotPcs,0) TotPcs, ISNULL(SumDet.TotsPcs,0) TotsPcs, ISNULL(SumDet.TotsMtr,0) TotsMtr, " +
                          " ISNULL(SumDet.TotsWt,0) TotsWt, ISNULL(SumDet.TotAmt,0) TotAmt, " +
                          "isnull(LotMst.LotNo,0) LotNo, " +
                          "case when isnull(MillRcvdMst.SerialNo,0) > 0 then convert(varchar,isnull(MillRcvdMst.SerialNo,0)) + '-' + ltrim(isnull(MillRcvdMst.SerialChr,'')) else isnull(MillSentMst.RefNo,'') end RefNo, " +
                          " case when isnull(MillRcvdMst.SerialNo,0) > 0 then convert(varchar(10),MillRcvdMst.SerialDt,3) else convert(varchar(10),MillSentMst.SerialDt,3) end RefDate, " +
                          " ISNULL(MillSentMst.sPcs, 0) sPcs, ISNULL(MillSentMst.SMtr,0) sMtr,isnull(MillSentMst.Remarks,'') GridRemarks, ISNULL(MillSentMst.Swt,0) sWt, ISNULL(MillSentMst.Pcs,0) FinPcs, " +
                          " isnull(MillSentMst.SGstPer,0) SGstPer,isnull(MillSentMst.SGstAmt,0) SGstAmt, isnull(MillSentMst.CGstPer,0) CGstPer,isnull(MillSentMst.CGstAmt,0) CGstAmt, isnull(MillSentMst.IGstPer,0) IGstPer,isnull(MillSentMst.IGstAmt,0) IGstAmt, " +
                          " isnull(MillSentMst.Amt,0) Amt,isnull(MillSentMst.GstGAmt,0) GstGAmt, ISNULL(MillSentMst.Cut,0) Cut, " +
                          " ISNULL(ItemMst.ItemName,'') ItemName,isnull(ItemMst.HsnCode,'') HsnCode, " +
                          " ISNULL(DesignMst.DesignName,'')Design, isnull(UnitMst.UnitName,'') UnitName,isnull(ScreenMst.ScreenName,'') ScreenName, " +
                          " ISNULL(ProcessMst.ProcessName,'') Process, ISNULL(MillSentMst.ItemRate,0) ItemRate, ISNULL(MillSentMst.RateApp,'') RateApp, " +
                          " ISNULL(MillSentMst.Amt,0) ItemAmt, ISNULL(MillSentMst.Type,'') Type,0 SrNo " +
                          " from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.JobIssMst " +
                          " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on JobIssMst.AccId = AccMst.AccId " +
                          " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst on AccMst.AreaId = AreaMst.AreaId " +
                          " Left Join " + Liabrary.GlobalVars.gComDatabase + ".dbo.CityMst on AccMst.CityId = CityMst.CityId " +
                          " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on JobIssMst.AgentId = AgentMst.AccId " +
                         " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                         " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                          " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillSentMst on JobIssMst.JobIssId = MillSentMst.JobIssId " +
                          " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdDet on MillRcvdDet.MillRcvdDetId = MillSentMst.MillRcvdDetId " +
                          " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId " +
                          " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = MillSentMst.LotId" +
                          " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst on MillSentMst.ItemId = ItemMst.ItemId " +
                          " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                          " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ProcessMst on MillSentMst.ProcessId= ProcessMst.ProcessId " +
                          " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.DesignMst on MillSentMst.DesignId = DesignMst.DesignId " +
                          " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ScreenMst on MillSentMst.ScreenId = ScreenMst.ScreenId " +
                          " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = JobIssMst.TransportId " + 
                          " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = JobIssMst.VehicleId " + 
                          " left join ( select sumDet.JobIssId, isnull(sum(SumDet.sPcs),0) TotsPcs, isnull(sum(SumDet.sMtr),0) TotsMtr, isnull(sum(SumDet.sWt),0) TotsWt, " +
                          "             isnull(sum(SumDet.Pcs),0) TotPcs, isnull(Sum(SumDet.Amt),0) TotAmt " +
                          "             From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillSentMst SumDet " +
                          "             left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.JobIssMst on JobIssMst.JobIssId = SumDet.JobIssId " +
                          "             where SumDet.JobIssId = JobIssMst.JobIssId group by SumDet.JobIssId ) " +
                          "             SumDet on SumDet.JobIssId = JobIssMst.JobIssId " +

                          " where isnull(JobIssMst.SerialNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() +
                          " And isnull(JobIssMst.SerialChr,'') = " + Liabrary.BaseClass.v2c(cInvChr, "C") +
                          " And isnull(JobIssMst.Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") +
                          " And isnull(JobIssMst.Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") +
                          " order by isnull(JobIssMst.SerialNo,0),isnull(DesignMst.DesignId,0)";

            // The query has "convert(...,3) as" text date columns. RefNo shows the linked mill
            // receipt as "SerialNo-SerialChr" when its SerialNo is positive (12 and "A" give
            // "12-A"); otherwise it shows MillSentMst.RefNo, and RefDate follows the same choice.
            // The SumDet subquery adds piece, metre, weight and amount totals per JobIssId to
            // every detail row.
            Liabrary.BaseClass.FillTable(tbl, str1);

            // Numbers the rows 1, 2, 3 within each run of equal SerialNo and restarts at every
            // change. Serials 5, 5, 6 get SrNo 1, 2, 1. This depends on the query ordering by
            // SerialNo. An empty table skips both loops.
            int nRowsCount = tbl.Rows.Count;
            int nRow = 0;
            while (nRow < nRowsCount)
            {
                int nBillNo = Extension.ToInt32(tbl.Rows[nRow]["SerialNo"]);
                int nSrNo = 0;
                // The inner loop moves nRow forward until the serial number changes. The outer
                // loop then takes the new serial from the row it stopped on.
                while (nRow < nRowsCount)
                {
                    if (nBillNo != Extension.ToInt32(tbl.Rows[nRow]["SerialNo"]))
                        break;
                    nSrNo++;
                    tbl.Rows[nRow]["SrNo"] = nSrNo;
                    nRow++;
                }
            }

            return tbl;
        }



        /// <summary>
        /// Runs once for each print layout code returned by GetPrintFileName for this form and
        /// menu. The stored default copies and printer from the form's Excel row apply only when
        /// DefCopy is positive.
        /// </summary>
        private void CallPrint(object sender)
        {
            foreach (string nFormPrintcode in Liabrary.BaseClass.GetPrintFileName(sender, this.Name, this.MenuName))
            {
                DataRow dr = Liabrary.BaseClass.GetFormExcelRow(this.Name, this.MenuName, nFormPrintcode);
                string Printername = "";
                int nCopy = 1;
                if (dr != null)
                {
                    if (Extension.ToInt32(dr["DefCopy"]) > 0)
                    {
                        nCopy = Extension.ToInt32(dr["DefCopy"]);
                        Printername = Extension.Tostring(dr["DefPrinter"]).Trim();
                    }
                }

                // An empty layout code ends the whole method, so any codes after it are not
                // processed.
                if (nFormPrintcode == "")
                {
                    return;
                }

                // The print-option dialog opens with the current serial as both the from and to
                // number and with the current series character. The user may widen the range
                // there.
                var frmP = new Liabrary.frmPrintOption(sender, Extension.ToInt32(txtSerialNo.Text), Extension.ToInt32(txtSerialNo.Text), txtSerialChr.Text.Trim(), "", nCopy, 0, "", 0, 0, "", "", 0, 0, 0, 0, null, null);

                frmP.ShowDialog();

                // An empty Tag or "Cancel" means the dialog was dismissed. The method returns, and
                // later layout codes are skipped.
                if (Extension.Tostring(frmP.Tag).Trim() == "" || Extension.Tostring(frmP.Tag).Trim() == "Cancel")
                {
                    return;
                }

                bool lflag = false;
                bool lWhatsappFlag = false;
                string cmobileno = "";

                bool lPdfflag = false;
                // "Preview" sets lPdfflag, which is passed to OpenExcelPrint in its fourth
                // argument.
                if (Extension.Tostring(frmP.Tag).Trim() == "Preview")
                {
                    lPdfflag = true;
                }

                // The copy count chosen in the dialog replaces the stored default.
                int nCopies = frmP.nCopy;

                // The data follows the dialog's range and series, not the record on screen.
                DataTable tbl = GetPrintTable(frmP.nFInvNo, frmP.nTInvNo, frmP.cInvChr, frmP.cTaxType);

                if (Extension.Tostring(frmP.Tag).Trim() == "Mail")
                {
                    Liabrary.frmeMailStatus objMail = new Liabrary.frmeMailStatus(tbl, nFormPrintcode, "JobIssId");
                    objMail.ShowDialog();
                }
                else if (Extension.Tostring(frmP.Tag).Trim() == "eWayBill")
                {
                    // The e-way bill form gets the dialog's range and book and the form's Code. It
                    // does not get the table built above.
                    Liabrary.frmeWayBillStatus objMail = new Liabrary.frmeWayBillStatus(frmP.nFInvNo, frmP.nTInvNo, frmP.cInvChr,
                        frmP.nBookId, nFormPrintcode, "SaleId", Code, "");
                    objMail.ShowDialog();
                }
                else if (tbl.Rows.Count > 0)
                {
                    string pdfBillNoChr = "";
                    // The PDF bill label is built from the on-screen record's Entry, serial and
                    // series, even when the dialog range covers other records.
                    pdfBillNoChr = Liabrary.BaseClass.PDF_BillNoChr(Extension.Tostring(((JobIssMst)bindingSource.Current).Entry), Extension.Tostring(txtSerialNo.Text).Trim(), Extension.Tostring(txtSerialChr.Text).Trim());

                    if (Extension.Tostring(frmP.Tag).Trim() == "PDF")
                    {
                        lflag = true;
                    }
                    else if (Extension.Tostring(frmP.Tag).Trim().ToUpper() == "PDFWA")
                    {
                        lWhatsappFlag = true;
                        DataRowView drv = (DataRowView)cboAccId.SelectedItem;
                        if (drv != null)
                        {
                            cmobileno = drv["MobNo"].ToString().Trim();
                        }
                        else
                        {
                            // With no party selected, the method shows a message and returns, so
                            // later layout codes are skipped too.
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }
                        // A ten-digit number gets "91" added in front, giving twelve digits.
                        // Numbers of any other length are passed unchanged.
                        if (Extension.ToInt32(cmobileno.Length) == 10)
                        {
                            cmobileno = "91" + cmobileno;
                        }

                    }
                    Liabrary.PrintExcelFile.OpenExcelPrint(tbl, nFormPrintcode, "JobIssId", lPdfflag, nCopies, false, "", Printername, true, lflag, lWhatsappFlag, false, false, cmobileno, pdfBillNoChr);
                }
                else
                {
                    MessageBox.Show("Record Not Found", "Alert Message!");
                }
            }
        }
        /// <summary>
        /// The Print toolbar click goes straight to CallPrint with the pressed button as sender.
        /// </summary>
        private void frmJobIssMst_Print_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Runs after a delete is confirmed. It skips the work while Save or Cancel is checked.
        /// </summary>
        private async void frmJobIssMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // The service delete runs on a worker thread and is awaited, so FillViewTable
            // refreshes only after the delete has finished.
            await Task.Run(() =>
            {
                JobIssmstService.Delete(Extension.ToInt32(this.JobIssmst.JobIssId));
                return;
            });

            FillViewTable();
            // Then removes MillSentMst rows with Code 'JBIS' that no longer point to any JobIssId.
            Liabrary.BaseClass.ExecuteSQL(" Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillSentMst where Code = 'JBIS' and isnull(JobIssId,0) = 0 ");
        }

        /// <summary>
        /// Rejects a series character and serial number pair that is already used by another job
        /// issue in the same Entry and Code, and also in the same book when BookWise_InvNo is "Y".
        /// </summary>
        private void txtSerialChr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            string cSerialChr = Extension.Tostring(((Liabrary.ZalverioTextBox)sender).Text).Trim();

            // The check runs only while the series box has focus and the serial number is
            // positive, so a zero or blank serial is never checked.
            if (txtSerialChr.Focused && Extension.ToInt32(txtSerialNo.Text) > 0)
            {
                // Excluding the current JobIssId keeps an existing record from matching itself
                // when it is saved again.
                string sCondt = " And isnull(Entry,'') =   " + Liabrary.BaseClass.v2c(Entry, "C") +
                                " And isnull(Code,'') =   " + Liabrary.BaseClass.v2c(Code, "C") +
                                " And isnull(SerialChr,'') = " + Liabrary.BaseClass.v2c(cSerialChr, "C") +
                                " And isnull(SerialNo,0) = " + Extension.ToInt32(txtSerialNo.Text).ToString() +
                                " And isnull(JobIssId,0) <>  " + Extension.ToInt32(((JobIssMst)bindingSource.Current).JobIssId).ToString();

                if (BookWise_InvNo == "Y")
                {
                    sCondt = sCondt + " And isnull(BookId,0) = " + Extension.ToInt32(cboBookID.SelectedValue);
                }

                var result = Liabrary.BaseClass.FindByPrimKey("JobIssMst", "SerialNo", Extension.ToInt32(txtSerialNo.Text),
                    Liabrary.GlobalVars.gCurDatabase, sCondt);

                // A match cancels validation, so focus stays in the series box until the value
                // changes.
                if (result != null)
                {
                    MessageBox.Show("Same Serial No alreay exists...", "Contoso Systems : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Checks the selected party (jobber) only while the combo has focus.
        /// </summary>
        private void cboAccId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (cboAccId.Focused)
            {
                DataRowView drv = (DataRowView)cboAccId.SelectedItem;
                if (drv != null)
                {
                    // A party flagged "Y" in BlackList triggers a Yes/No prompt with Yes as the
                    // default. Only No cancels.
                    if ((Extension.Tostring(drv["BlackList"]).Trim().ToUpper() == "Y"))
                    {
                        if (MessageBox.Show(this, "This party is Black listed" + "\n" + "Do you want to continue ?",
                                "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                // The blank check reads the combo's Text, not its selection, so typed text that
                // matches no item still passes this test.
                if (Extension.Tostring(cboAccId.Text) == "")
                {
                    MessageBox.Show(this, "Jobber should not be blank...", 
                        "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Blocks deletion when any saved detail line has already been received back from the mill.
        /// </summary>
        private void frmJobIssMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (DataGridViewRow dr in grdPurc.Rows)
            {
                // Setting CurrentCell on each row is how the loop reaches that row's MillSentMst
                // through bindingSourceDet.Current.
                grdPurc.CurrentCell = grdPurc[colItemId.Name, dr.Index];
                int mId = Extension.ToInt32(((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).MillSentId);

                // Unsaved lines (MillSentId 0) cannot be referenced by a receipt and are skipped.
                if (mId > 0)
                {
                    // Looks for any mill receipt whose detail references this MillSentId. The
                    // first hit's receipt serial is shown, deletion is cancelled and the loop
                    // ends.
                    string checkStr = "select top 1 isnull(MillRcvdMst.SerialNo,0) SerialNo from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdMst" +
                                      " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdDet on MillRcvdDet.MillRcvdId = MillRcvdMst.MillRcvdId" +
                                      " where isnull(MillRcvdDet.MillSentId,0) = " + mId.ToString();
                    using (DataTable chkTable = new DataTable())
                    {
                        Liabrary.BaseClass.FillTable(chkTable, checkStr);
                        if (chkTable.Rows.Count > 0)
                        {
                            MessageBox.Show("Job Received on SerialNo : " + Extension.ToInt32(chkTable.Rows[0]["SerialNo"]).ToString()
                                            + "\n" + "Deletion not possible", "Contoso Systems");
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Warns before editing when any saved detail line already has a mill receipt. Unlike
        /// delete, the user can choose to continue.
        /// </summary>
        private void frmJobIssMst_EditBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (DataGridViewRow dr in grdPurc.Rows)
            {
                // The current cell is placed on the first visible column among item, sPcs and
                // sMtr, because WinForms does not allow CurrentCell on a hidden column. If none of
                // them is visible, the current row is not moved.
                if (grdPurc.Columns[colItemId.Name].Visible)
                {
                    grdPurc.CurrentCell = grdPurc[colItemId.Name, dr.Index];
                }
                else if (grdPurc.Columns[colsPcs.Name].Visible)
                {
                    grdPurc.CurrentCell = grdPurc[colsPcs.Name, dr.Index];
                }
                else if (grdPurc.Columns[ColsMtr.Name].Visible)
                {
                    grdPurc.CurrentCell = grdPurc[ColsMtr.Name, dr.Index];
                }

                int mId = Extension.ToInt32(((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).MillSentId);
                if (mId > 0)
                {
                    string checkStr = "select top 1 isnull(MillRcvdMst.SerialNo,0) SerialNo from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdMst" +
                                      " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdDet on MillRcvdDet.MillRcvdId = MillRcvdMst.MillRcvdId" +
                                      " where isnull(MillRcvdDet.MillSentId,0) = " + mId.ToString();

                    using (DataTable chkTable = new DataTable())
                    {
                        Liabrary.BaseClass.FillTable(chkTable, checkStr);
                        if (chkTable.Rows.Count > 0)
                        {
                            // Only No cancels the edit. Either answer returns at the first line
                            // with a receipt, so later lines are not checked.
                            if (MessageBox.Show(this, "Job Received on SerialNo : " + Extension.ToInt32(chkTable.Rows[0]["SerialNo"]).ToString()
                                                      + "\n" + "Continue ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                e.Cancel = true;
                            }
                            return;
                        }
                    }
                }
            }
        }

        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the document date within the financial year, with FyStartDate and FyEndDate both
        /// allowed. Any other date cancels validation and shows the allowed range.
        /// </summary>
        private void txtSerialDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (txtSerialDt.Focused)
            {
                // The masked text is converted with Extension.ToDateTime before the range test.
                DateTime cdate = Extension.ToDateTime(((Liabrary.ZalverioMaskTextBox)sender).Text);
                if (cdate < Liabrary.GlobalVars.FyStartDate || cdate > Liabrary.GlobalVars.FyEndDate)
                {
                    MessageBox.Show("Date must be within financial year range" + "\n" + " Between " +
                                    Liabrary.GlobalVars.FyStartDate.ToShortDateString() + " and " + Liabrary.GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void TextAddress_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtSerialDt_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
        }
    }
}
