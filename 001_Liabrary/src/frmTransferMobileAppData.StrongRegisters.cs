/*
 * Copies the sales register and the purchase register of the current database to remote register
 * tables, keyed by the company's entry email and compid. The sales and purchase methods each read
 * one summary row per invoice from the local database, with detail lines totalled per invoice.
 * Each then finds the company's ExRCMCNo in the local CompMst and the matching compid in the
 * remote compmst. When both sides match, the method deletes the company's earlier remote rows,
 * sends all new rows in one INSERT, records the upload time in entryupdatemst and appends to the
 * shared SuccessMsg. Both methods read the form's date boxes and opening check box, and write the
 * shared FDate and TDate fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.DirectoryServices.AccountManagement;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Net.NetworkInformation;
using Microsoft.CSharp;
using System.CodeDom.Compiler;

namespace Liabrary
{
    public partial class frmTransferMobileAppData : BaseForm
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal without ending
        /// it early. A null input becomes an empty string.
        /// </summary>
        private static string EscSql(string value)
        {
            // Example: a database name of AB'C comes out as AB''C, which SQL reads back as the
            // single value AB'C. The result is placed between the quotes of the lookups below.
            return (value ?? "").Replace("'", "''");
        }
        private void TranferGeneralPurcReg()
        {
            return;
        }
        /// <summary>
        /// Sends the sales register. It reads SaleMst rows for the chosen range, checks that the
        /// local and remote company records agree, replaces this company's saleregmst rows and
        /// stamps the upload time. Problems along the way are shown in message boxes, and most of
        /// them end the method before anything is added to SuccessMsg.
        /// </summary>
        private void TranferStrongSaleReg()
        {
            // Shows the status text and resets the progress bar before the query runs. Refresh
            // repaints the text box now, instead of when the form next handles its paint messages.
            txtProgBar.Text = "...Sales Register Data Transfer...Please Wait...";
            txtProgBar.Refresh();
            ProgressBar1.Value = 0;
            // FDate and TDate are fields of the form, not locals, so the dates read here stay set
            // after this method ends and replace any earlier values.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            // Starts with a condition that is always true, so each filter below can be appended
            // beginning with And.
            string xWhere = " where 1 = 1 ";
            // The date filter is applied only when both boxes parse to a year after 1911.
            // Otherwise the WHERE stays " where 1 = 1 " and every sale row is read, whatever the
            // dates.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With opening entries on, rows whose Code is 'OPEN' are taken whatever their
                // InvDt. All other rows must still fall inside the range. The OR is wrapped in
                // brackets so it does not escape the earlier "1 = 1 And".
                if (chkOpening.Checked)
                {
                    xWhere = xWhere + " And ( isnull(SaleMst.Code,'') In('OPEN') or  convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                }
                else
                {
                    // The convert to date drops the time part, so invoices on TDate are included
                    // at any hour.
                    xWhere = xWhere + " And convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                }
            }
            // One row per SaleMst. The detail totals come from a subquery grouped by SaleId, so
            // joining them cannot repeat a master row.
            string xSql = " Select  isnull(BookMst.AccName,'') BookName,isnull(SaleMst.SerialNo,0) SerialNo,isnull(SaleMst.InvNo,0) InvNo, "
                        + " isnull(SaleMst.InvChr,'') InvChr,SaleMst.InvDt InvDate, isnull(SaleMst.TaxType,'')  TaxType,isnull(AccMst.AccName,'') AccName, "
                        + " isnull(SaleMst.AccId, 0) AccId,isnull(AccMst.Pan,'') Pan, case when convert(date,SaleMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) "
                        + " then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, "
                        + " isnull(SaleMst.TAmt, 0) TAmt,isnull(SaleMst.TAddAmt, 0) TAddAmt,isnull(SaleMst.TDiscAmt, 0) TDiscAmt, "
                        + " isnull(SaleMst.TDisc1Amt, 0) TDisc1Amt,isnull(SaleMst.TDisc2Amt, 0) TDisc2Amt,  "
                        + " isnull(SaleMst.TVatAmt, 0) TVatAmt,isnull(SaleMst.TCessAmt, 0) TCessAmt,isnull(SaleMst.TGAmt, 0) TGAmt, "
                        + " isnull(SaleMst.TSGstAmt, 0) TSGstAmt,isnull(SaleMst.TCGstAmt, 0) TCGstAmt,isnull(SaleMst.TIGstAmt, 0) TIGstAmt,  "
                        + " isnull(SaleMst.TSGstAmt, 0) + isnull(SaleMst.TCGstAmt, 0) + isnull(SaleMst.TIGstAmt, 0) TGstAmt, "
                        + " isnull(SaleMst.TCSPer, 0) TCSPer,  isnull(SaleMst.TCSAmt, 0) TCSAmt,isnull(SaleMst.LessAmt, 0) LessAmt,isnull(SaleMst.AddAmt, 0) AddAmt,isnull(SaleMst.NetAmt, 0) BillAmt, "
                        + " isnull(SaleMst.FinalAmt, 0) FinalAmt,  isnull(SaleDet.GstGAmt, 0) GstGAmt,isnull(SaleDet.Pcs, 0) Pcs, "
                        + " isnull(SaleDet.Qty, 0) Qty, isnull(SaleDet.Weight, 0) Weight, "
                        + " Round(isnull(SaleDet.Rate, 0), 2) AvgRate,  "
                        + " isnull(CityMst.CityName, '') City,isnull(StateMst.StateName, '') State,isnull(SaleMst.Code, '') Code,isnull(SaleMst.Entry, '') Entry,  "
                        + " isnull(AdjBillMst.FormName, '') FormName,isnull(AdjBillMst.RecordId, 0) RecordId,  "
                        + " isnull(SaleMst.Status, '') Status,  "
                        + " convert(nvarchar,case when Month(SaleMst.InvDt) > 3 then RIGHT(CONCAT('0',(Month(SaleMst.InvDt) - 3)),2) else "
                        + " RIGHT(CONCAT('0',(Month(SaleMst.InvDt) + 9)),2) end ) + '-' + DateName(month,SaleMst.InvDt) as MonthName, "
                        + " isnull(UserMst.Username,'') Username "
                        + " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst "
                        + " left join(select isnull(SaleDet.SaleId, 0) SaleId, "
                        + " isnull(sum(SaleDet.GstGAmt), 0) GstGAmt, isnull(sum(SaleDet.Pcs), 0) Pcs, isnull(sum(SaleDet.Qty), 0) Qty, "
                        + " isnull(sum(SaleDet.Weight), 0) Weight, Round(isnull(avg(SaleDet.Rate), 0), 2) Rate, "
                        + " isnull(Sum(SaleDet.PRate), 0) PRate "
                        + " from " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(SaleDet.SaleId, 0)) SaleDet "
                        + " on SaleDet.SaleId = SaleMst.SaleId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.TableMst on TableMst.TableId = SaleMst.TableId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleMst.SaleId "
                        + "                                                        And AdjBillMst.Entry = SaleMst.Entry And AdjBillMst.Code = SaleMst.Code "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId "
                        + " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleMst.CrtBy"
                        + xWhere
                        ;
            // In the query above, MonthName numbers the months from April. April gives 4 - 3 = 1,
            // padded to '01', so '01-April'. January gives 1 + 9 = 10, so '10-January'. December
            // gives 12 - 3 = 9, so '09-December'. NewGstNo is filled only when InvDt is on or
            // after the party's NewGstDate. A null NewGstDate makes that comparison not true, so
            // the number is blank.
            DataTable xDt = new DataTable();
            // TGstAmt is the sum of the three GST columns: SGST 9 + CGST 9 + IGST 0 gives 18.
            // AvgRate is the plain mean of the line rates, so rates 10, 11 and 12.5 give 11.1667,
            // sent as 11.17. A sale with no SaleDet lines still appears through the left join,
            // with 0 for the detail totals because of isnull.
            BaseClass.FillTable(xDt, xSql);
            // With no rows, only the message is shown. The remote tables and the upload time are
            // left as they were.
            if (xDt.Rows.Count > 0)
            {
                // An exception from anywhere inside this block is shown and then rethrown. The
                // caller therefore sees it, and the progress text below is never changed to
                // Transferred.
                try
                {
                    // xDtACC holds the local company row that links this database to its remote
                    // entry email.
                    using (DataTable xDtACC = new DataTable())
                    {
                        // These start empty and are set only when the local company row is found.
                        string gcUserCode = "";
                        string cDBName = "";
                        string cCompName = "";
                        string cComDatabase = "";
                        // The company row must have a non-empty ExRCMCNo. That value is the key
                        // (entryemail) for every remote table used below.
                        string xSqlC = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName " +
                            " from " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                            " where isnull(Dbname,'') = '" + EscSql(GlobalVars.gCurDatabase) + "' and " +
                            " isnull(EXRCMCNo,'') <> '' and DbName = '" + EscSql(GlobalVars.gCurDatabase) + "' ";
                        BaseClass.FillTable(xDtACC, xSqlC);
                        // If CompMst has more than one qualifying row for this database, only the
                        // first one is used.
                        if (xDtACC.Rows.Count > 0)
                        {
                            // gcUserCode keeps ExRCMCNo exactly as stored. It is trimmed and
                            // upper-cased only for the match check below, and the remote lookups
                            // use the stored text.
                            gcUserCode = xDtACC.Rows[0]["ExRCMCNo"].ToString();
                            // cDBName is the current database name. It is later compared with the
                            // remote compyeardbname.
                            cDBName = GlobalVars.gCurDatabase;
                            cCompName = xDtACC.Rows[0]["CompName"].ToString();
                            cComDatabase = GlobalVars.gComDatabase;
                            using (DataTable xDtCMP = new DataTable())
                            {
                                // This query and the ones below go through
                                // FillTablePHPSwift/ExecutePHPSwift, against the reporting
                                // database, not the local one.
                                string xSql4 = " Select * from compmst where entryemail = '" + EscSql(gcUserCode) + "'  and compyeardbname = '" + EscSql(cDBName) + "' ";
                                // Looks for the remote company whose entryemail and compyeardbname
                                // equal the local ExRCMCNo and the current database name.
                                FillTablePHPSwift(xDtCMP, xSql4);
                                if (xDtCMP.Rows.Count > 0)
                                {
                                    // Only the first remote row is read. Its compid, together with
                                    // entryemail, selects this company's rows in saleregmst.
                                    int nCompid = xDtCMP.Rows[0]["compid"].ToInt32();
                                    // gcMobileNo is the remote entryemail, trimmed. It is the
                                    // value written into the new register rows and into the
                                    // upload-time row.
                                    string gcMobileNo = xDtCMP.Rows[0]["entryemail"].ToString().Trim();
                                    string gcCompName = xDtCMP.Rows[0]["compname"].ToString();
                                    string gcCompCode = xDtCMP.Rows[0]["compyeardbname"].ToString().Trim();
                                    string gcCompEmail = xDtCMP.Rows[0]["compmaindb"].ToString();
                                    // Both sides are trimmed and upper-cased, so a difference only
                                    // in case or padding does not block the transfer. Example: a
                                    // local ' ab12 ' and a remote 'AB12' both become AB12.
                                    string getGcDBName = cDBName.ToString().Trim().ToUpper();
                                    string getGcUserCode = gcUserCode.ToString().Trim().ToUpper();
                                    // Proceeds only when the remote company matches both the user
                                    // code and the database name, trimmed and case-insensitive. If
                                    // either differs, an alert is shown and nothing is deleted or
                                    // inserted.
                                    if (getGcUserCode == gcMobileNo.ToString().Trim().ToUpper() && getGcDBName == gcCompCode.ToString().Trim().ToUpper())
                                    {
                                        // Receives the INSERT statement once the old rows are
                                        // gone.
                                        string xReplicate = "";
                                        // The delete has its own catch. If it fails, the error is
                                        // shown and the method returns without inserting, so the
                                        // new rows cannot land beside the old ones.
                                        try
                                        {
                                            // xDt1 is used only for the existence check.
                                            using (DataTable xDt1 = new DataTable())
                                            {
                                                // Checks whether the company already has rows, so
                                                // the delete runs only when there is something to
                                                // remove.
                                                string xSqlR = " Select entryemail,compid from saleregmst where entryemail = '" + EscSql(gcUserCode) + "' and  compid = " + nCompid.ToString() + " group by entryemail,compid";
                                                // The query groups on entryemail and compid, both
                                                // fixed to single values, so at most one row comes
                                                // back. Any row means old register rows exist.
                                                FillTablePHPSwift(xDt1, xSqlR);
                                                // The check filters on gcUserCode but the delete
                                                // uses gcMobileNo. The match check above has already
                                                // made these equal apart from case and surrounding
                                                // spaces.
                                                if (xDt1.Rows.Count > 0)
                                                {
                                                    // Removes all earlier rows of this company before
                                                    // the insert. Each send therefore replaces the
                                                    // register rather than adding to it, whatever date
                                                    // range was chosen before.
                                                    string xSqlDE = "Delete From saleregmst Where entryemail = '" + EscSql(gcMobileNo) + "' and compid = " + nCompid.ToString();
                                                    // ExecutePHPSwift reports failure by returning
                                                    // false. The method then returns before the insert
                                                    // and the time stamp, and nothing is added to
                                                    // SuccessMsg.
                                                    if (!ExecutePHPSwift(xSqlDE))
                                                        return;
                                                }
                                            }
                                        }
                                        catch (Exception Ex)
                                        {
                                            // Only errors raised during the check or the delete
                                            // are caught here. Errors in the insert or the time
                                            // stamp go to the outer catch, which rethrows them.
                                            MessageBox.Show(Ex.Message);
                                            return;
                                        }
                                        // All rows go in one multi-row INSERT. Its column list
                                        // must stay in the same order as the values built in the
                                        // loop below.
                                        xReplicate = "Insert into saleregmst(EntryId,EntryEmail,CompId,AccId,BookName,CompName,InvNo,InvChr,InvDate, " +
                                                    " TaxType,AccName,Pan,NewGstNo,CityName,StateName,Compcode,TAmt,TAddAmt, " +
                                                    " TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TCessAmt,TGAmt,TSGstAmt,TCGstAmt, " +
                                                    " TIGstAmt,TGstAmt,TCSPer,TCSAmt,LessAmt,AddAmt,BillAmt,FinalAmt,GstGAmt, " +
                                                    " Pcs,Qty,Weight,AvgRate) Values ";
                                        // Walks every row read from SaleMst in the DataTable's
                                        // default view, adding one value group per invoice.
                                        foreach (DataRowView thisRow in xDt.DefaultView)
                                        {
                                            // EntryId is always sent as 0.
                                            int nEntryid = 0;
                                            // Each field is read by the alias given in the select
                                            // list. An alias renamed in the query needs the same
                                            // change here.
                                            string cBookName = thisRow["BookName"].Tostring();
                                            int nAccId = thisRow["AccId"].ToInt32();
                                            int nInvNo = thisRow["InvNo"].ToInt32();
                                            string cInvChr = thisRow["InvChr"].Tostring();
                                            // InvDate is not wrapped in isnull in the query, so
                                            // this value comes straight from SaleMst.InvDt.
                                            DateTime dInvDate = thisRow["InvDate"].ToDateTime();
                                            string xAccName = thisRow["AccName"].Tostring();
                                            string xPan = thisRow["Pan"].Tostring();
                                            string xNewGstNo = thisRow["NewGstNo"].Tostring();
                                            string xTaxType = thisRow["TaxType"].Tostring();
                                            string xCityName = thisRow["City"].Tostring();
                                            string xStateName = thisRow["State"].Tostring();
                                            double nTAmt = thisRow["TAmt"].ToDouble();
                                            double nTAddAmt = thisRow["TAddAmt"].ToDouble();
                                            double nTDiscAmt = thisRow["TDiscAmt"].ToDouble();
                                            double nTDisc1Amt = thisRow["TDisc1Amt"].ToDouble();
                                            double nTDisc2Amt = thisRow["TDisc2Amt"].ToDouble();
                                            double nTVatAmt = thisRow["TVatAmt"].ToDouble();
                                            double nTCessAmt = thisRow["TCessAmt"].ToDouble();
                                            double nTGAmt = thisRow["TGAmt"].ToDouble();
                                            double nTSGstAmt = thisRow["TSGstAmt"].ToDouble();
                                            double nTCGstAmt = thisRow["TCGstAmt"].ToDouble();
                                            double nTIGstAmt = thisRow["TIGstAmt"].ToDouble();
                                            // TGstAmt was already added up in SQL, so it is read
                                            // like the other totals instead of being summed here.
                                            double nTGstAmt = thisRow["TGstAmt"].ToDouble();
                                            double nTCSPer = thisRow["TCSPer"].ToDouble();
                                            double nTCSAmt = thisRow["TCSAmt"].ToDouble();
                                            double nLessAmt = thisRow["LessAmt"].ToDouble();
                                            double nAddAmt = thisRow["AddAmt"].ToDouble();
                                            double nBillAmt = thisRow["BillAmt"].ToDouble();
                                            double nFinalAmt = thisRow["FinalAmt"].ToDouble();
                                            double nGstGAmt = thisRow["GstGAmt"].ToDouble();
                                            // Pcs, Qty and Weight are the per-invoice sums from
                                            // the SaleDet subquery, and AvgRate is its rounded
                                            // average rate.
                                            double gnPcs = thisRow["Pcs"].ToDouble();
                                            double gnQty = thisRow["Qty"].ToDouble();
                                            double gnWeight = thisRow["Weight"].ToDouble();
                                            double gnAvgRate = thisRow["AvgRate"].ToDouble();
                                            // CompName and Compcode in the remote row come from
                                            // the running program's globals, not from the remote
                                            // company row read above.
                                            string gcSoftwareName = GlobalVars.gcCompName;
                                            string gcSCode = GlobalVars.gcCompCode;
                                            // Each row adds "(...)," to the statement. The comma
                                            // after the last row is cut off before the statement
                                            // is executed.
                                            xReplicate += "(" + nEntryid.ToString() + "," + BaseClass.v2c(gcMobileNo, "C") + "," + nCompid.ToString() + "," + nAccId.ToString() + "," + BaseClass.v2c(cBookName, "C") + "," + BaseClass.v2c(gcSoftwareName, "C") + "," + nInvNo.ToString() + "," + BaseClass.v2c(cInvChr, "C") + "," + BaseClass.v2c(dInvDate.Tostring(), "D") + "," + BaseClass.v2c(xTaxType, "C") + "," + BaseClass.v2c(xAccName, "C") + "," + BaseClass.v2c(xPan, "C") + "," + BaseClass.v2c(xNewGstNo, "C") + "," + BaseClass.v2c(xCityName, "C") + "," + BaseClass.v2c(xStateName, "C") + "," + BaseClass.v2c(gcSCode, "C") + "," + nTAmt.ToString() + "," + nTAddAmt.ToString() + "," + nTDiscAmt.ToString() + "," + nTDisc1Amt.ToString() + "," + nTDisc2Amt.ToString() + "," + nTVatAmt.ToString() + "," + nTCessAmt.ToString() + "," + nTGAmt.ToString() + "," + nTSGstAmt.ToString() + "," + nTCGstAmt.ToString() + "," + nTIGstAmt.ToString() + "," + nTGstAmt.ToString() + "," + nTCSPer.ToString() + "," + nTCSAmt.ToString() + "," + nLessAmt.ToString() + "," + nAddAmt.ToString() + "," + nBillAmt.ToString() + "," + nFinalAmt.ToString() + "," + nGstGAmt.ToString() + "," + gnPcs.ToString() + "," + gnQty.ToString() + "," + gnWeight.ToString() + "," + gnAvgRate.ToString() + "),";

                                        }
                                        // The header was set above and the query returned at least
                                        // one row, so the statement ends with a comma here.
                                        // Example: header + '(0,...),' + '(0,...),' loses only the
                                        // final comma.
                                        if (xReplicate != "")
                                        {
                                            // Drops the trailing comma left by the last value
                                            // group.
                                            string abc = xReplicate.Remove(xReplicate.Length - 1);
                                            // A false result ends the method after the old rows
                                            // have already been deleted. This company then has no
                                            // rows in saleregmst, and the upload time is left
                                            // unchanged.
                                            if (!ExecutePHPSwift(abc))
                                                return;
                                        }

                                        // xDtE is used only to see whether the entryupdatemst row
                                        // already exists.
                                        using (DataTable xDtE = new DataTable())
                                        {
                                            // The upload time is local machine time, written as
                                            // text in yyyy-MM-dd HH:mm:ss.
                                            DateTime xNow = DateTime.Now;
                                            string xDtF = "yyyy-MM-dd HH:mm:ss";
                                            // The report name is also the remote table name. It is
                                            // stored beside the entry email as the key of the time
                                            // row.
                                            string cReportName = "saleregmst";
                                            // entryupdatemst holds one row per entryemail and
                                            // report name. It is updated if present and inserted
                                            // otherwise, so the app can show when each report was
                                            // last sent.
                                            string xSql2 = " Select * from entryupdatemst where entryemail = '" + EscSql(gcUserCode) + "'  and reportname = '" + cReportName + "' ";
                                            FillTablePHPSwift(xDtE, xSql2);

                                            // Any existing row leads to an update. How many rows
                                            // matched is not checked any further.
                                            if (xDtE.Rows.Count > 0)
                                            {
                                                string xSql3 = " Update entryupdatemst set entrydate = '" + xNow.ToString(xDtF) + "'  " +
                                                    " where entryemail = '" + EscSql(gcMobileNo) + "' and reportname = '" + cReportName + "' ";
                                                // The return value is not used here, so the method
                                                // goes on to add the success text whatever this call
                                                // reports.
                                                ExecutePHPSwift(xSql3);
                                            }
                                            else
                                            {
                                                // Creates the first upload-time row for this entry
                                                // email and report.
                                                string xSql2b = " Insert into entryupdatemst  (entryemail,reportname,entrydate)" +
                                                    " Values(" + BaseClass.v2c(gcMobileNo, "C") + "," + BaseClass.v2c(cReportName, "C") +
                                                    ",'" + xNow.ToString(xDtF) + "' )";
                                                ExecutePHPSwift(xSql2b);
                                            }
                                        }

                                        // The message is added to the shared SuccessMsg, which
                                        // holds the result of every transfer run in this pass.
                                        SuccessMsg += "Upload Sale Register Data Successfully.\n\n";

                                    }
                                    else
                                    {
                                        // Shown when the remote company is found but its
                                        // entryemail or compyeardbname does not match the local
                                        // values after trimming and upper-casing.
                                        MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                                        return;
                                    }
                                }
                                else
                                {
                                    // Shown when no remote compmst row has this entryemail and
                                    // compyeardbname. Nothing remote has been changed at this
                                    // point.
                                    MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // Shown when the local company has no entryemail (ExRCMCNo) for the
                            // current database.
                            MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                        }
                    }


                }
                catch (Exception Ex)
                {
                    // The message box appears first. throw with no operand then rethrows the same
                    // exception with its original stack trace.
                    MessageBox.Show(Ex.Message, "Alert Message!!");
                    throw;
                }
                // Reached after a completed transfer. It is also reached after the alert for a
                // missing local company, because that branch does not return. The alert branches
                // that do return skip it.
                txtProgBar.Text = "...Sales Register Data Transferred...";
                txtProgBar.Refresh();
            }
            else
                MessageBox.Show("Record Not Found !!!", "Alert Message!");
        }
        /// <summary>
        /// Same flow as the sales transfer, but reads PurcMst/PurcDet and fills purcregmst. It also
        /// sends SerialNo, SerialChr and SerialDt.
        /// </summary>
        private void TranferStrongPurcReg()
        {
            // Shows the status text and resets the progress bar before the query, as the sales
            // method does.
            txtProgBar.Text = "...Purc Register Data Transfer...Please Wait...";
            txtProgBar.Refresh();
            ProgressBar1.Value = 0;
            // Overwrites the shared FDate and TDate with the current box values, just as the sales
            // transfer does.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            // Starts with a condition that is always true, so the date filter can be appended
            // beginning with And.
            string xWhere = " where 1 = 1 ";
            // The date filter is applied only when both dates have a year after 1911. Otherwise
            // all purchase rows are read.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With opening entries on, 'OPEN' rows are included regardless of InvDt. The
                // filter is on InvDt even though SerialDt is the date sent.
                if (chkOpening.Checked)
                {
                    xWhere = xWhere + " And ( isnull(PurcMst.Code,'') In('OPEN') or  convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                }
                else
                {
                    // Without opening entries, only purchases whose InvDt date falls between the
                    // two dates, both ends included, are read.
                    xWhere = xWhere + " And convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                }
            }
            // The detail subquery is grouped by PurcId, giving one row per purchase. AvgRate is
            // the unweighted mean of the line rates, rounded to 2 places. MonthName is numbered
            // from April as 01 to March as 12.
            string xSql = " Select  isnull(BookMst.AccName,'') BookName,isnull(PurcMst.SerialNo,0) SerialNo,isnull(PurcMst.SerialChr,'') " +
                "SerialChr, PurcMst.SerialDt SerialDt, isnull(PurcMst.InvNo,0) InvNo, isnull(PurcMst.TaxType,'')  TaxType,isnull(AccMst.AccName,'') " +
                "AccName, isnull(PurcMst.AccId, 0) AccId,isnull(AccMst.Pan,'') Pan, case when convert(date,PurcMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106)" +
                " then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, " +
                " isnull(PurcMst.TAmt, 0) TAmt,isnull(PurcMst.TAddAmt, 0) TAddAmt,isnull(PurcMst.TDiscAmt, 0) TDiscAmt," +
                "isnull(PurcMst.TDisc1Amt, 0) TDisc1Amt,isnull(PurcMst.TDisc2Amt, 0) TDisc2Amt,  " +
                "isnull(PurcMst.TVatAmt, 0) TVatAmt,isnull(PurcMst.TCessAmt, 0) TCessAmt,isnull(PurcMst.TGAmt, 0) TGAmt, " +
                "isnull(PurcMst.TSGstAmt, 0) TSGstAmt,isnull(PurcMst.TCGstAmt, 0) TCGstAmt,isnull(PurcMst.TIGstAmt, 0) TIGstAmt,  " +
                "isnull(PurcMst.TSGstAmt, 0) + isnull(PurcMst.TCGstAmt, 0) + isnull(PurcMst.TIGstAmt, 0) TGstAmt, " +
                "isnull(PurcMst.TCSPer, 0) TCSPer,  isnull(PurcMst.TCSAmt, 0) TCSAmt,isnull(PurcMst.LessAmt, 0) LessAmt,isnull(PurcMst.AddAmt, 0) AddAmt," +
                "isnull(PurcMst.NetAmt, 0) BillAmt,isnull(PurcMst.FinalAmt, 0) FinalAmt,  isnull(PurcDet.GstGAmt, 0) GstGAmt," +
                "isnull(PurcDet.Pcs, 0) Pcs,isnull(PurcDet.Qty, 0) Qty," +
                "isnull(PurcDet.Weight, 0) Weight,Round(isnull(PurcDet.Rate, 0), 2) AvgRate,  " +
                "isnull(CityMst.CityName, '') City,isnull(StateMst.StateName, '') State,isnull(PurcMst.Code, '') Code,isnull(PurcMst.Entry, '') Entry,  " +
                "isnull(AdjBillMst.FormName, '') FormName,isnull(AdjBillMst.RecordId, 0) RecordId,  " +
                "isnull(PurcMst.Status, '') Status,  " +
                "convert(nvarchar,case when Month(PurcMst.InvDt) > 3 then RIGHT(CONCAT('0',(Month(PurcMst.InvDt) - 3)),2) else " +
                "RIGHT(CONCAT('0',(Month(PurcMst.InvDt) + 9)),2) end ) + '-' + DateName(month,PurcMst.InvDt) as MonthName, " +
                "isnull(UserMst.Username,'') Username "
                + " From " + GlobalVars.gCurDatabase + ".dbo.PurcMst "
                + " left join(select isnull(PurcDet.PurcId, 0) PurcId, "
                + " isnull(sum(PurcDet.GstGAmt), 0) GstGAmt, isnull(sum(PurcDet.Pcs), 0) Pcs, isnull(sum(PurcDet.Qty), 0) Qty, "
                + " isnull(sum(PurcDet.Weight), 0) Weight, Round(isnull(avg(PurcDet.Rate), 0), 2) Rate "
                + " from " + GlobalVars.gCurDatabase + ".dbo.PurcDet group by isnull(PurcDet.PurcId, 0)) PurcDet "
                + " on PurcDet.PurcId = PurcMst.PurcId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = PurcMst.PurcId "
                + "                                                        And AdjBillMst.Entry = PurcMst.Entry And AdjBillMst.Code = PurcMst.Code "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId "
                + " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = PurcMst.CrtBy"
                + xWhere
                ;
            // Purchases with no PurcDet lines still come through the left join, with 0 for
            // GstGAmt, Pcs, Qty, Weight and AvgRate. MonthName example: a purchase dated March
            // gives 3 + 9 = 12, so '12-March'.
            DataTable xDt = new DataTable();
            BaseClass.FillTable(xDt, xSql);
            // With no purchase rows, nothing remote is changed.
            if (xDt.Rows.Count > 0)
            {
                // Errors inside are shown and then rethrown to the caller, which skips the
                // Transferred text.
                try
                {
                    using (DataTable xDtACC = new DataTable())
                    {
                        string gcUserCode = "";
                        string cDBName = "";
                        string cCompName = "";
                        string cComDatabase = "";
                        // The company must have a non-empty ExRCMCNo, which is used as the remote
                        // entryemail.
                        string xSqlC = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName " +
                            " from " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                            " where isnull(Dbname,'') = '" + EscSql(GlobalVars.gCurDatabase) + "' and " +
                            " isnull(EXRCMCNo,'') <> '' and DbName = '" + EscSql(GlobalVars.gCurDatabase) + "' ";
                        // Same local company lookup as in the sales method. With no row, the alert
                        // below is shown and the method falls through to the Transferred text.
                        BaseClass.FillTable(xDtACC, xSqlC);
                        if (xDtACC.Rows.Count > 0)
                        {
                            // ExRCMCNo becomes the user code for the remote lookups and for the
                            // match check.
                            gcUserCode = xDtACC.Rows[0]["ExRCMCNo"].ToString();
                            cDBName = GlobalVars.gCurDatabase;
                            cCompName = xDtACC.Rows[0]["CompName"].ToString();
                            cComDatabase = GlobalVars.gComDatabase;
                            using (DataTable xDtCMP = new DataTable())
                            {
                                // Finds the remote company by entry email and database name, as
                                // for sales.
                                string xSql4 = " Select * from compmst where entryemail = '" + EscSql(gcUserCode) + "'  and compyeardbname = '" + EscSql(cDBName) + "' ";
                                FillTablePHPSwift(xDtCMP, xSql4);
                                if (xDtCMP.Rows.Count > 0)
                                {
                                    // compid and entryemail together select this company's
                                    // purchase rows in purcregmst. Only the first remote row is
                                    // read.
                                    int nCompid = xDtCMP.Rows[0]["compid"].ToInt32();
                                    string gcMobileNo = xDtCMP.Rows[0]["entryemail"].ToString().Trim();
                                    string gcCompName = xDtCMP.Rows[0]["compname"].ToString();
                                    string gcCompCode = xDtCMP.Rows[0]["compyeardbname"].ToString().Trim();
                                    string gcCompEmail = xDtCMP.Rows[0]["compmaindb"].ToString();
                                    string getGcDBName = cDBName.ToString().Trim().ToUpper();
                                    // Trimmed and upper-cased for the comparison that follows. The
                                    // original values are still the ones used in the queries.
                                    string getGcUserCode = gcUserCode.ToString().Trim().ToUpper();
                                    // Trimmed, case-insensitive match on user code and database
                                    // name. If it does not match, an alert is shown and the method ends.
                                    if (getGcUserCode == gcMobileNo.ToString().Trim().ToUpper() && getGcDBName == gcCompCode.ToString().Trim().ToUpper())
                                    {
                                        // Receives the INSERT statement once the old rows have
                                        // been deleted.
                                        string xReplicate = "";
                                        // A failed delete is shown and stops the insert.
                                        try
                                        {
                                            using (DataTable xDt1 = new DataTable())
                                            {
                                                // At most one grouped row comes back. Any row means
                                                // this company has purchase rows to delete.
                                                string xSqlR = " Select entryemail,compid from purcregmst where entryemail = '" + EscSql(gcUserCode) + "' and  compid = " + nCompid.ToString() + " group by entryemail,compid";
                                                FillTablePHPSwift(xDt1, xSqlR);
                                                if (xDt1.Rows.Count > 0)
                                                {
                                                    // Removes this company's earlier purchase rows, so
                                                    // the send replaces them.
                                                    string xSqlDE = "Delete From purcregmst Where entryemail = '" + EscSql(gcMobileNo) + "' and compid = " + nCompid.ToString();
                                                    // If the delete reports failure, the method returns
                                                    // before the insert, the time stamp and SuccessMsg.
                                                    if (!ExecutePHPSwift(xSqlDE))
                                                        return;
                                                }
                                            }
                                        }
                                        catch (Exception Ex)
                                        {
                                            // Only errors from the check and the delete land here.
                                            // Later errors reach the outer catch instead.
                                            MessageBox.Show(Ex.Message);
                                            return;
                                        }
                                        // The column order here must match the value order built
                                        // per row below.
                                        xReplicate = "Insert into purcregmst(EntryId,EntryEmail,CompId,AccId,BookName,CompName,SerialNo,SerialChr,SerialDt,InvNo, " +
                                                    " TaxType,AccName,Pan,NewGstNo,CityName,StateName,Compcode,TAmt,TAddAmt, " +
                                                    " TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TCessAmt,TGAmt,TSGstAmt,TCGstAmt, " +
                                                    " TIGstAmt,TGstAmt,TCSPer,TCSAmt,LessAmt,AddAmt,BillAmt,FinalAmt,GstGAmt, " +
                                                    " Pcs,Qty,Weight,AvgRate) Values ";
                                        // Adds one value group per purchase row, in the order the
                                        // rows appear in the default view.
                                        foreach (DataRowView thisRow in xDt.DefaultView)
                                        {
                                            // EntryId is sent as 0 for every row.
                                            int nEntryid = 0;
                                            string cBookName = thisRow["BookName"].Tostring();
                                            int nAccId = thisRow["AccId"].ToInt32();
                                            // SerialNo, SerialChr and SerialDt are read and sent
                                            // here. The sales register sends InvChr and InvDate in
                                            // these positions instead.
                                            int nSerialNo = thisRow["SerialNo"].ToInt32();
                                            string cSerialChr = thisRow["SerialChr"].Tostring();
                                            // SerialDt is not wrapped in isnull in the query, so
                                            // this value comes straight from PurcMst.SerialDt.
                                            DateTime dSerialDt = thisRow["SerialDt"].ToDateTime();
                                            int nInvNo = thisRow["InvNo"].ToInt32();
                                            string xAccName = thisRow["AccName"].Tostring();
                                            string xPan = thisRow["Pan"].Tostring();
                                            string xNewGstNo = thisRow["NewGstNo"].Tostring();
                                            string xTaxType = thisRow["TaxType"].Tostring();
                                            string xCityName = thisRow["City"].Tostring();
                                            string xStateName = thisRow["State"].Tostring();
                                            double nTAmt = thisRow["TAmt"].ToDouble();
                                            double nTAddAmt = thisRow["TAddAmt"].ToDouble();
                                            double nTDiscAmt = thisRow["TDiscAmt"].ToDouble();
                                            double nTDisc1Amt = thisRow["TDisc1Amt"].ToDouble();
                                            double nTDisc2Amt = thisRow["TDisc2Amt"].ToDouble();
                                            double nTVatAmt = thisRow["TVatAmt"].ToDouble();
                                            double nTCessAmt = thisRow["TCessAmt"].ToDouble();
                                            double nTGAmt = thisRow["TGAmt"].ToDouble();
                                            double nTSGstAmt = thisRow["TSGstAmt"].ToDouble();
                                            double nTCGstAmt = thisRow["TCGstAmt"].ToDouble();
                                            double nTIGstAmt = thisRow["TIGstAmt"].ToDouble();
                                            double nTGstAmt = thisRow["TGstAmt"].ToDouble();
                                            double nTCSPer = thisRow["TCSPer"].ToDouble();
                                            double nTCSAmt = thisRow["TCSAmt"].ToDouble();
                                            double nLessAmt = thisRow["LessAmt"].ToDouble();
                                            double nAddAmt = thisRow["AddAmt"].ToDouble();
                                            double nBillAmt = thisRow["BillAmt"].ToDouble();
                                            double nFinalAmt = thisRow["FinalAmt"].ToDouble();
                                            double nGstGAmt = thisRow["GstGAmt"].ToDouble();
                                            double gnPcs = thisRow["Pcs"].ToDouble();
                                            double gnQty = thisRow["Qty"].ToDouble();
                                            double gnWeight = thisRow["Weight"].ToDouble();
                                            double gnAvgRate = thisRow["AvgRate"].ToDouble();
                                            // CompName and Compcode come from the program's
                                            // globals, as in the sales transfer, not from the
                                            // remote company row.
                                            string gcSoftwareName = GlobalVars.gcCompName;
                                            string gcSCode = GlobalVars.gcCompCode;
                                            // Each row adds "(...),". The final comma is removed
                                            // before the statement is executed.
                                            xReplicate += "(" + nEntryid.ToString() + "," + BaseClass.v2c(gcMobileNo, "C") + "," + nCompid.ToString() + "," + nAccId.ToString() + "," + BaseClass.v2c(cBookName, "C") + "," + BaseClass.v2c(gcSoftwareName, "C") + "," + nSerialNo.ToString() + "," + BaseClass.v2c(cSerialChr, "C") + "," + BaseClass.v2c(dSerialDt.Tostring(), "D") + "," + nInvNo.ToString() + "," + BaseClass.v2c(xTaxType, "C") + "," + BaseClass.v2c(xAccName, "C") + "," + BaseClass.v2c(xPan, "C") + "," + BaseClass.v2c(xNewGstNo, "C") + "," + BaseClass.v2c(xCityName, "C") + "," + BaseClass.v2c(xStateName, "C") + "," + BaseClass.v2c(gcSCode, "C") + "," + nTAmt.ToString() + "," + nTAddAmt.ToString() + "," + nTDiscAmt.ToString() + "," + nTDisc1Amt.ToString() + "," + nTDisc2Amt.ToString() + "," + nTVatAmt.ToString() + "," + nTCessAmt.ToString() + "," + nTGAmt.ToString() + "," + nTSGstAmt.ToString() + "," + nTCGstAmt.ToString() + "," + nTIGstAmt.ToString() + "," + nTGstAmt.ToString() + "," + nTCSPer.ToString() + "," + nTCSAmt.ToString() + "," + nLessAmt.ToString() + "," + nAddAmt.ToString() + "," + nBillAmt.ToString() + "," + nFinalAmt.ToString() + "," + nGstGAmt.ToString() + "," + gnPcs.ToString() + "," + gnQty.ToString() + "," + gnWeight.ToString() + "," + gnAvgRate.ToString() + "),";

                                        }
                                        if (xReplicate != "")
                                        {
                                            // The loop has run at least once, so the last
                                            // character is a comma, and it is removed here.
                                            string abc = xReplicate.Remove(xReplicate.Length - 1);
                                            // A failed insert returns after the old rows were
                                            // deleted. This company then has no purchase rows
                                            // remotely, and the upload time is unchanged.
                                            if (!ExecutePHPSwift(abc))
                                                return;
                                        }

                                        // Checks whether an upload-time row exists for this entry
                                        // email and purcregmst.
                                        using (DataTable xDtE = new DataTable())
                                        {
                                            // Local time, stored as text in yyyy-MM-dd HH:mm:ss.
                                            DateTime xNow = DateTime.Now;
                                            string xDtF = "yyyy-MM-dd HH:mm:ss";
                                            string cReportName = "purcregmst";
                                            // Update if a row for this entryemail and report
                                            // exists, otherwise insert one. This records the last
                                            // upload time of the purchase register.
                                            string xSql2 = " Select * from entryupdatemst where entryemail = '" + EscSql(gcUserCode) + "'  and reportname = '" + cReportName + "' ";
                                            FillTablePHPSwift(xDtE, xSql2);

                                            if (xDtE.Rows.Count > 0)
                                            {
                                                string xSql3 = " Update entryupdatemst set entrydate = '" + xNow.ToString(xDtF) + "'  " +
                                                    " where entryemail = '" + EscSql(gcMobileNo) + "' and reportname = '" + cReportName + "' ";
                                                // The return value is not used, so the success text
                                                // is still added afterwards.
                                                ExecutePHPSwift(xSql3);
                                            }
                                            else
                                            {
                                                // The first upload of the purchase register for this
                                                // entry email creates its time row.
                                                string xSql2b = " Insert into entryupdatemst  (entryemail,reportname,entrydate)" +
                                                    " Values(" + BaseClass.v2c(gcMobileNo, "C") + "," + BaseClass.v2c(cReportName, "C") +
                                                    ",'" + xNow.ToString(xDtF) + "' )";
                                                ExecutePHPSwift(xSql2b);
                                            }
                                        }

                                        // Appends to the shared SuccessMsg, after any messages
                                        // from earlier transfers in the same run.
                                        SuccessMsg += "Upload Purc Register Data Successfully.\n\n";

                                    }
                                    else
                                    {
                                        // The remote company was found, but its entryemail or
                                        // compyeardbname does not match the local values.
                                        MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                                        return;
                                    }
                                }
                                else
                                {
                                    // No remote compmst row exists for this entry email and
                                    // database name. Nothing remote has been changed.
                                    MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // No local CompMst row with a non-empty ExRCMCNo exists for this
                            // database. This branch does not return, so the Transferred text is
                            // still shown afterwards.
                            MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                        }
                    }


                }
                catch (Exception Ex)
                {
                    // The error is shown, then rethrown unchanged to the caller.
                    MessageBox.Show(Ex.Message, "Alert Message!!");
                    throw;
                }
                // Reached after a full transfer, or after the alert for a missing local company.
                txtProgBar.Text = "...Purc Register Data Transferred...";
                txtProgBar.Refresh();
            }
            else
                MessageBox.Show("Record Not Found !!!", "Alert Message!");
        }

    }
}
