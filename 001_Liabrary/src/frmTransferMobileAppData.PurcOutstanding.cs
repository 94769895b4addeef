/*
 * Builds a purchase outstanding list from the current company database and replaces that company's
 * rows in purcosmst through FillTablePHPSwift and ExecutePHPSwift. TransferPurcOutstanding reads
 * the date boxes and runs one query over AdjBillMst, with bank receipts cut off at the as-on date.
 * If no rows match, it stops with a message. Otherwise it gets the entry email from CompMst,
 * confirms a matching compmst row, deletes the old purcosmst rows for that email and company id,
 * and inserts all rows in one statement. It then stamps the upload time in entryupdatemst and adds
 * to SuccessMsg.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace Liabrary
{
    public partial class frmTransferMobileAppData : BaseForm
    {
        #region Upload_Purchase_Outstanding_Data
        void TransferPurcOutstanding()
        {
            // Refresh repaints the label at once, so the wait text shows before the long blocking
            // queries below run on the UI thread. The progress bar is reset to 0 and is not moved
            // again in this method.
            txtProgBar.Text = "...Purchase Outstanding Data Transfer...Please Wait...";
            txtProgBar.Refresh();
            ProgressBar1.Value = 0;

            // The dates go into the form's FDate, TDate and AsonDate members rather than locals.
            // AsonDate is the cut-off for bank receipts and the end point for the Days and
            // DiffDays columns in the query.
            FDate = txtFDate.Text.ToDateTime(); TDate = txtTDate.Text.ToDateTime(); AsonDate = txtAsOnDate.Text.ToDateTime();
            // The always-true "1 = 1" lets each later condition start with "And". If the date
            // check below fails, no date filter is added and every bill that passes the fixed
            // filters is selected.
            string CondStr = " where 1 = 1 ";
            // The date range is applied only when both parsed dates have a year later than 1911.
            // If either date box gives an earlier year, the range is skipped entirely.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With the opening box ticked, bills whose Code is 'OPEN' are kept whatever their
                // date. Other bills must still fall between FDate and TDate.
                if (chkOpening.Checked == true)
                {
                    CondStr = CondStr + " And ( isnull(AdjBillMst.Code,'') = 'OPEN'"
                    + " or convert(date,AdjBillMst.Date,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                }
                else //move to not opening
                {
                    CondStr = CondStr + " And ( convert(date,AdjBillMst.Date,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                }
            }

            // When Entry is 'PRTN', the outer select swaps BookName and AccName. AccNameCode and
            // BookNameCode append the code in brackets only when a code exists. The inner AccName
            // already carries the account balance: str(CurBal,10) pads it to ten characters,
            // followed by the Cr/Dr text. MonthName numbers months from April, so April is 1,
            // January is 10 and May gives "2-May". Days counts from PurcMst.InvDt to the as-on
            // date, and DiffDays subtracts DueDays from it. Bills with Status 'C', with a Mode
            // other than 'PMNT', or matching a SaleRtnMst row are left out.
            string Qry = " Select case when A.Entry = 'PRTN' Then AccName else BookName end BookName,A.BookCode, A.SerialNo, A.SerialChr, A.InvNo,A.InvDate, "
            + " case when A.Entry = 'PRTN' Then BookName else AccName end AccName,A.AccCode,A.Address,A.AcGrpName, A.AgentName,A.AgentMobNo,A.AreaName, A.CityName, "
            + " case when isnull(A.AccCode,'') <> '' then ltrim(isnull(A.AccName,'')) + '(' + ltrim(isnull(A.AccCode,'')) + ')' else isnull(A.AccName,'') end AccNameCode, "
            + " case when isnull(A.BookCode,'') <> '' then ltrim(isnull(A.BookName,'')) + '(' + ltrim(isnull(A.BookCode,'')) + ')' else isnull(A.BookName,'') end BookNameCode, "
            + " A.CategoryType,A.Mobile, A.ItemName,A.SubName,A.Pcs,A.Qty,A.Mtr,A.Wt,A.Cheese, A.BillAmt, A.ReturnAmt, "
            + " A.PrevRecAmt, A.RecAmt, A.BalAmt,0.00 as RunBalAmt,A.Status, A.AdjBillId, A.DueDate, "
            + " A.DueDays, A.Days, A.DiffDays, A.TaxType, "
            + " A.IntPerc, A.IntAmt, A.OsWithIntAmt, A.MonthName,A.Entry,A.Code,A.FormName,A.RecordId,A.DrctEntry,A.AccId,A.AgentId,A.OrdInvNo  "

            + " From ( "
            + " Select isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,isnull(AdjBillMst.VouNo,0) SerialNo, isnull(AdjBillMst.VouChr,'') SerialChr, isnull(AdjBillMst.BillNoChr,'') InvNo, "
            + " AdjBillMst.Date as InvDate, "
            + " isnull(AccMst.AccName,'') + ' : ' + str(isnull(AccMst.CurBal,0),10) + ' ' + isnull(AccMst.Curcrdr,'') AccName, isnull(AccMst.AccCode,'') AccCode,"
                + " '(M: ' + ltrim(isnull(AccMst.MobNo,'')) + ') ' + ltrim(isnull(AccMst.BlockNo,'')) + ' ' + ltrim(isnull(AccMst.Street,'')) + ' '"
                   + " + ltrim(isnull(AccMst.LandMark,'')) + ' ' + ltrim(isnull(AreaMst.AreaName,'')) + ' ' + ltrim( isnull(CityMst.CityName,'') ) Address, " +
                 " isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName,isnull(AgentMst.MobNo,'') AgentMobNo,isnull(AreaMst.AreaName,'') AreaName, isnull(CityMst.CityName,'') CityName,"
                   + " isnull(AccMst.CategoryType,'') CategoryType, isnull(AccMst.MobNo,'') Mobile, "
                   + " isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.SubName,'') SubName, "
                   + " isnull(AdjBillMst.Pcs,0) Pcs,isnull(AdjBillMst.Qty,0) Qty,isnull(AdjBillMst.Mtr,0) Mtr, isnull(AdjBillMst.Wt,0) Wt,isnull(AdjBillMst.Cheese,0) Cheese, "

                   + " isnull(AdjBillMst.Amount,0) BillAmt, "
                   + " Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt, "
                   + " Round( isnull(AdjBillMst.PrevRecAmt,0),2) PrevRecAmt, "
                   + " Round( isnull(BankDet.AdjAmt,0),2) as RecAmt, "
                   + " isnull(AdjBillMst.Amount,0) "
                        + " - round( isnull(AsOnBankDet.AsOnRecAmt,0),2) "
                        + " - Round( isnull(AdjBillMst.PrevRecAmt,0) ,2) "
                        + " - Round( isnull(AdjBillMst.PrevTotLess,0) ,2) - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) "
                        + " + Round( isnull(AdjBillMst.PrevTotAdd,0)  ,2) as BalAmt, "

                    + " isnull(AdjBillMst.Status,'') Status,isnull(AdjBillMst.AdjBillId,0) AdjBillId, "
                      + " isnull(PurcMst.DueDays,0) DueDays, PurcMst.DueDate, "
                      + " datediff(d,PurcMst.InvDt,convert(date," + BaseClass.v2c(AsonDate.Tostring(), "D") + ") ) as Days, Round(datediff(d,PurcMst.InvDt,convert(date," + BaseClass.v2c(AsonDate.Tostring(), "D") + ") ) - isnull(PurcMst.DueDays,0),0) DiffDays, "

                      + " isnull(PurcMst.TaxType,'') TaxType, "
                        + " isnull(AccMst.Interest,0) as IntPerc,0 as IntAmt,0 as OsWithIntAmt, "

                      + " convert(nvarchar,case when Month(AdjBillMst.Date) > 3 then (Month(AdjBillMst.Date) - 3) "
                        + " else (Month(AdjBillMst.Date) + 9) end ) + '-' + DateName(month,AdjBillMst.Date) as MonthName, "
                        + " isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, 'A_No_DRCT' as DrctEntry, "
                        + " AccMst.AccId,PurcMst.AgentId,isnull(PurcMst.InvNo,'') OrdInvNo "

                        + " From     " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst "

                    + " left join (  "
                        + " Select isnull(BankDet.AdjBillId,0) AdjBillId, isnull(sum(BankDet.AdjAmt),0) AdjAmt "
                        + " from " + GlobalVars.gCurDatabase + ".dbo.BankDet "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.BankMst on BankMst.BankId = BankDet.BankId "
                        + " where convert(date,BankMst.Date,106) <= " + BaseClass.v2c(AsonDate.Tostring(), "D") + " "
                        + " Group by isnull(BankDet.AdjBillId,0)) "
                        + " as BankDet "
                    + " on BankDet.AdjBillId = AdjBillMst.AdjBillId "

                    + " left join ( "
                        + " select isnull(BankDet.AdjBillId,0) AdjBillId, "
                        + " ( isnull(sum(BankDet.AdjAmt),0) + isnull(sum(BankDet.AcEfctTotLess),0) + isnull(sum(BankDet.TotLess),0) "
                        + " -  isnull(sum(BankDet.TotAdd),0))  "
                        + " AsOnRecAmt "
                        + " from " + GlobalVars.gCurDatabase + ".dbo.BankDet "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.BankMst on BankMst.BankId = BankDet.BankId "
                        + " where convert(date,BankMst.Date,106) <= " + BaseClass.v2c(AsonDate.Tostring(), "D") + " "
                        + " group by isnull(BankDet.AdjBillId,0) ) "
                        + " as AsOnBankDet on AsOnBankDet.AdjBillId = AdjBillMst.AdjBillId "

                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = AdjBillMst.ItemId "

                         + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = AdjBillMst.CrAcId "

                         + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = AdjBillMst.DrAcId "

                         + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "

                         + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst "

                         + " on PurcMst.PurcId = AdjBillMst.RecordId " +
                           " and PurcMst.Entry = AdjBillMst.Entry "

                    + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst "

                         + " on SaleRtnMst.SaleRtnId = AdjBillMst.RecordId "
                         + " and SaleRtnMst.Entry = AdjBillMst.Entry "
                         + " and ( SaleRtnMst.EntryFor <> 'PURCHASE' or (SaleRtnMst.FromOrdChl <> 'Direct' or isnull(SaleRtnMst.Mode,'') = 'CASH') ) "

                         + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId "

                         + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId "

                         + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId"

                         + CondStr
                         + " And isnull(AdjBillMst.Status,'') <> 'C' "
                         + " And isnull(AdjBillMst.Mode,'') = 'PMNT' And isnull(SaleRtnMst.SaleRtnId, 0) = 0 "

                         + " ) as A "
                         + " order by isnull(A.AdjBillId,0)";

            // BalAmt is Amount minus the as-on receipts (AdjAmt plus AcEfctTotLess plus TotLess
            // minus TotAdd), PrevRecAmt, PrevTotLess and all returns, plus PrevTotAdd. For
            // example, 1000 − 300 − 100 − 0 − 50 + 0 gives 550. RecAmt holds only the summed
            // AdjAmt. Rows come back ordered by AdjBillId.
            DataTable PrintDt = new DataTable(); BaseClass.FillTable(PrintDt, Qry);

            // When nothing matches, nothing is sent and any rows already held in purcosmst stay as
            // they are.
            if (PrintDt.Rows.Count > 0)
            {
                try
                {
                    using (DataTable dtCompCheck = new DataTable())
                    {
                        string PostEmail = "";
                        string PostDB = "";

                        string CondStrCheck = "";
                        string MCompCode = "";
                        string YCompCode = "";

                        // Looks up the company row in the common database whose DbName equals the
                        // current database and whose ExRCMCNo is not blank. That ExRCMCNo value is
                        // then used as the entry email for every purcosmst lookup.
                        CondStrCheck = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName "
                            + " from " + GlobalVars.gComDatabase + ".dbo.CompMst "
                            + " where isnull(Dbname,'') = " + BaseClass.v2c(GlobalVars.gCurDatabase, "C") + " and " +
                            " isnull(EXRCMCNo,'') <> '' and DbName = " + BaseClass.v2c(GlobalVars.gCurDatabase, "C") + " ";

                        BaseClass.FillTable(dtCompCheck, CondStrCheck);
                        if (dtCompCheck.Rows.Count > 0)
                        {
                            // Only the first matching CompMst row is used. MCompCode and YCompCode
                            // are set here but are not read again in this method.
                            PostEmail = dtCompCheck.Rows[0]["ExRCMCNo"].ToString();
                            PostDB = GlobalVars.gCurDatabase;
                            MCompCode = dtCompCheck.Rows[0]["CompName"].ToString();
                            YCompCode = GlobalVars.gComDatabase;

                            using (DataTable dt = new DataTable())
                            {
                                // Finds the compmst row for this entry email and year database
                                // name. Its compid becomes the key for both the delete and the
                                // insert.
                                string sqry = " Select * from compmst where entryemail = " + BaseClass.v2c(PostEmail, "C") + "  and compyeardbname = " + BaseClass.v2c(PostDB, "C") + " ";
                                FillTablePHPSwift(dt, sqry);

                                if (dt.Rows.Count > 0)
                                {
                                    int CurCompId = dt.Rows[0]["compid"].ToInt32();
                                    string CurEntryemail = dt.Rows[0]["entryemail"].ToString().Trim();
                                    string CurCompName = dt.Rows[0]["compname"].ToString();
                                    string CurSrvCompDB = dt.Rows[0]["compyeardbname"].ToString().Trim();
                                    string CurSrvMainDB = dt.Rows[0]["compmaindb"].ToString();

                                    string tstr = PostDB.ToString().Trim().ToUpper();
                                    string tstr1 = PostEmail.ToString().Trim().ToUpper();

                                    // The email and database name are compared again after
                                    // trimming and upper-casing both sides. Any mismatch ends with
                                    // the same alert as the not-found cases.
                                    if (tstr1 == CurEntryemail.ToString().Trim().ToUpper() && tstr == CurSrvCompDB.ToString().Trim().ToUpper())
                                    {
                                        try
                                        {
                                            using (DataTable dtSrvChk = new DataTable())
                                            {
                                                // A grouped probe checks whether any purcosmst rows
                                                // exist for this email and company id. The delete
                                                // runs only if that probe finds something.
                                                string tstr2 = " Select entryemail,compid from purcosmst where entryemail = " + BaseClass.v2c(CurEntryemail, "C") + " and  compid = " + CurCompId.ToString() + " group by entryemail,compid";
                                                FillTablePHPSwift(dtSrvChk, tstr2);

                                                if (dtSrvChk.Rows.Count > 0)
                                                {
                                                    // Old rows are removed before the insert, so each
                                                    // upload replaces the whole set for this email and
                                                    // company. If ExecutePHPSwift returns false, the
                                                    // method returns with no message and leaves the
                                                    // progress text unchanged.
                                                    string Qry5 = "Delete From purcosmst Where entryemail = " + BaseClass.v2c(CurEntryemail, "C") + " and compid = " + CurCompId.ToString();
                                                    if (!ExecutePHPSwift(Qry5))
                                                        return;
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // Errors in the probe or delete are caught here,
                                            // shown, and end the method, so the outer catch never
                                            // sees them.
                                            MessageBox.Show(ex.Message);
                                            return;
                                        }

                                        // Builds one multi-row insert. Each bill appends a
                                        // "(...)," tuple, and the trailing comma of the last tuple
                                        // is removed before sending.
                                        string Qry4 = "Insert into purcosmst"
                                            + "(EntryId,EntryEmail,CompId,BookName,AccId,AgentId,CompName,AgentName,InvNoChr,InvDate,AccName,CityName,AreaName,CompCode,Mobile,PrevRecAmt,ReturnAmt,RecAmt,BillAmt,RunBalAmt,BalAmt,Days) "
                                            + "Values ";

                                        // DefaultView has no Sort set here, so the rows are sent
                                        // in the query's AdjBillId order.
                                        foreach (DataRowView row in PrintDt.DefaultView)
                                        {
                                            // EntryId is sent as 0 for every row.
                                            int CurEntryId = 0;
                                            string CurBookName = row["BookName"].Tostring();
                                            int CurAccId = row["AccId"].ToInt32();
                                            int CurAgentId = row["AgentId"].ToInt32();
                                            string CurAgentName = row["AgentName"].Tostring();
                                            string CurInvNo = row["InvNo"].Tostring();
                                            DateTime CurInvDate = row["InvDate"].ToDateTime();
                                            string CurAccName = row["AccName"].Tostring();
                                            string CurCityName = row["CityName"].Tostring();
                                            string CurAreaName = row["AreaName"].Tostring();
                                            String CurMobile = row["Mobile"].Tostring();
                                            double CurPrevRecAmt = row["PrevRecAmt"].ToDouble();
                                            double CurReturnAmt = row["ReturnAmt"].ToDouble();
                                            double CurRecAmt = row["RecAmt"].ToDouble();
                                            double CurBillAmt = row["BillAmt"].ToDouble();
                                            // RunBalAmt is the literal 0.00 from the query, so
                                            // every row inserts 0 here.
                                            double CurRunBalAmt = row["RunBalAmt"].ToDouble();
                                            double CurBalAmt = row["BalAmt"].ToDouble();
                                            double CurDays = row["Days"].ToDouble();
                                            // The names look crossed, but the value order below
                                            // puts gcCompName into the CompName column and
                                            // gcCompCode into the CompCode column.
                                            string CurCompCode = GlobalVars.gcCompName;
                                            string CurCompName1 = GlobalVars.gcCompCode;

                                            // Values must stay in the same order as the column
                                            // list above. Numbers are written with
                                            // double.ToString(), and text and dates are written
                                            // through BaseClass.v2c.
                                            Qry4 = Qry4 + "("
                                                   + CurEntryId.ToString() + "," + BaseClass.v2c(CurEntryemail, "C") + "," + CurCompId.ToString() + "," + BaseClass.v2c(CurBookName, "C") + "," + CurAccId.ToString() + "," + CurAgentId.ToString() + "," + BaseClass.v2c(CurCompCode, "C") + "," + BaseClass.v2c(CurAgentName, "C") + ","
                                                   + BaseClass.v2c(CurInvNo, "C") + "," + BaseClass.v2c(CurInvDate.Tostring(), "D") + "," + BaseClass.v2c(CurAccName, "C") + "," + BaseClass.v2c(CurCityName, "C") + "," + BaseClass.v2c(CurAreaName, "C") + ","
                                                   + BaseClass.v2c(CurCompName1, "C") + "," + BaseClass.v2c(CurMobile, "C")
                                                   + "," + CurPrevRecAmt.ToString() + "," + CurReturnAmt.ToString() + "," + CurRecAmt.ToString() + "," + CurBillAmt.ToString()
                                                   + "," + CurRunBalAmt.ToString() + "," + CurBalAmt.ToString() + "," + CurDays.ToString() + "),";
                                        }

                                        if (Qry4 != "")
                                        {
                                            // Drops the final comma. PrintDt has at least one row
                                            // here, so at least one tuple remains.
                                            string Qry6 = Qry4.Remove(Qry4.Length - 1);
                                            if (!ExecutePHPSwift(Qry6))
                                                return;
                                        }

                                        using (DataTable dtSrvChk = new DataTable())
                                        {
                                            // The stamp uses local time, formatted as "yyyy-MM-dd
                                            // HH:mm:ss", and is tied to the report name purcosmst.
                                            DateTime EntryDate = DateTime.Now;
                                            string currentDateStr = EntryDate.ToString("yyyy-MM-dd HH:mm:ss");
                                            string currentReportName = "purcosmst";

                                            // The lookup uses PostEmail while the update and
                                            // insert use CurEntryemail. These two values matched
                                            // case-insensitively in the check above.
                                            string L_Qry = " Select * from entryupdatemst where entryemail = " + BaseClass.v2c(PostEmail, "C") + "  and reportname = " + BaseClass.v2c(currentReportName, "C") + " ";
                                            FillTablePHPSwift(dtSrvChk, L_Qry);
                                            // Keeps a single entryupdatemst row per email and
                                            // report: an existing row gets a new entrydate,
                                            // otherwise a row is inserted. Unlike the delete and
                                            // the insert, the result of these calls does not stop
                                            // the method.
                                            if (dtSrvChk.Rows.Count > 0)
                                            {
                                                string qry = " Update entryupdatemst set entrydate = '" + currentDateStr + "'  where entryemail = " + BaseClass.v2c(CurEntryemail, "C") + " and reportname = " + BaseClass.v2c(currentReportName, "C") + " ";
                                                ExecutePHPSwift(qry);
                                            }
                                            else
                                            {
                                                string qry = " Insert into entryupdatemst  (entryemail,reportname,entrydate) Values("
                                                            + BaseClass.v2c(CurEntryemail, "C") + "," + BaseClass.v2c(currentReportName, "C") + ",'"
                                                             + currentDateStr + "' )";

                                                ExecutePHPSwift(qry);
                                            }
                                        }


                                        // SuccessMsg is added to, not replaced, so this line joins
                                        // any text already collected by the form.
                                        SuccessMsg += "Upload Purchase Outstanding Data Successfully.\n\n";
                                    }
                                    else
                                    {
                                        // Reached when the compmst row's email or database name
                                        // differs from the local values after trimming and
                                        // upper-casing.
                                        System.Windows.Forms.MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                                        return;
                                    }
                                }
                                else
                                {
                                    // Reached when no compmst row matches the entry email and year
                                    // database name.
                                    System.Windows.Forms.MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // Reached when CompMst has no row for the current database with a
                            // non-blank ExRCMCNo.
                            System.Windows.Forms.MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The error is shown and then rethrown, so the caller receives the exception
                    // and the progress text below is never set.
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Alert Message!");
                    throw;
                }

                // Reached after a finished upload, and also after the alert branch that does not
                // return.
                txtProgBar.Text = "...Purchase Outstanding Data Transferred...";
                txtProgBar.Refresh();
            }
            else
            {
                // Shown when the outstanding query returns no rows for the chosen dates and
                // filters.
                System.Windows.Forms.MessageBox.Show("Record Not Found !!!", "Alert Message!");
            }

        }
        #endregion
    }
}
