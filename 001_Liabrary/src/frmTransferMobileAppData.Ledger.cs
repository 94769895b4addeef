/*
 * Builds a ledger for sundry debtor and creditor accounts from the local SQL Server data over a
 * chosen date range, then uploads it to the remote ledgermst table. TransferLedger reads FDate and
 * TDate from the form's masked boxes and runs a four-part UNION ALL query through
 * BaseClass.FillTable. It then finds the company in CompMst under gComDatabase and again in the
 * remote compmst, which gives compid. Once both lookups match, it deletes the old ledgermst rows
 * for that email and compid, batch-inserts the new rows over a MySqlConnection built from
 * connString, and stamps entryupdatemst with the upload time. Along the way it writes the shared
 * FDate, TDate and SuccessMsg members and the form's txtProgBar and ProgressBar1.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    public partial class frmTransferMobileAppData : BaseForm
    {
        #region Transfer Data
        /// <summary>
        /// Takes no parameters: its input is txtFDate, txtTDate, GlobalVars.gCurDatabase and
        /// GlobalVars.gComDatabase. It can end in several ways. On success it appends to
        /// SuccessMsg. The alert paths return early. A false result from ExecutePHPSwift on the
        /// delete returns without any message. An exception inside the outer try is shown and then
        /// rethrown to the caller.
        /// </summary>
        private void TransferLedger()
        {
            // The text set here stays visible on every early return and on the empty-range path,
            // because only a finished run replaces it with the "Transferred" text.
            txtProgBar.Text = "...Ledger Data Transfer...Please Wait...";
            // Refresh repaints the box at once, so the new text appears before the query work that
            // follows.
            txtProgBar.Refresh();
            // The bar is reset to its start here and this method does not move it again.
            ProgressBar1.Value = 0;

            // Both dates come from the masked text. Their values are spliced into the query below
            // through BaseClass.v2c, so they must be read before the query is built.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            // The query is a UNION ALL of four blocks. The first takes journal debits to the
            // party, with the credit account's name. The second takes cheque totals from
            // View_JrnlChqSumm, labelled with the group name. The third takes journal credits,
            // stored as negated amounts. The fourth makes one "OPENING AMOUNT" row per account,
            // dated FDate. Every block keeps only parties under the SUNDRY DEBTORS or SUNDRY
            // CREDITORS FOR GOODS sub-schedules whose AccType is SALES, PURCHASE or COMMON. Any
            // change to these filters must be made in all four blocks, or the opening row and the
            // movements will cover different accounts.
            string mQry = "Select " +
                        "  A.AccId," +
                        "  A.Date," +
                        "  A.VouNo," +
                        "  A.VouChr," +
                        "  A.Account, " +
                        " case when a.Account = 'OPENING AMOUNT' And 'N' = 'Y' then 0 else " +
                        "  abs(A.DrAmt) end DrAmt, " +
                        " case when a.Account = 'OPENING AMOUNT' And 'N' = 'Y' then 0 else " +
                        "  abs(A.CrAmt) end CrAmt, " +
                        "  Round(A.BalAmt,2) BalAmt," +
                        "  ' ' CrDr,A.Narration,A.Remarks " +
                        "  from  " +
                        "  (  " +
                        "  select  " +
                        "  ISNULL( a.ShowAc,'Y') ShowAc, " +
                        "  A.AccId, b.Date, b.VouNo, ISNULL(b.VouChr,'') as VouChr, b.Code, isnull(c.AccName,'') Account, " +
                        "  b.Cheque, " +
                        "  Round(isnull( b.Amount,0),4) as DrAmt,0 as CrAmt,0.00 as BalAmt, B.Narration, " +
                        "  ISNULL(B.Remarks,'') Remarks " +
                        "  from  " +
                        "  ((( " + GlobalVars.gCurDatabase + ".dbo.AccMst a  " +
                        "  left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst PartyAcGrpMst on PartyAcGrpMst.AcGrpId = a.AcGrpId " +
                        "  left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = a.CityId " +
                        "  left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = a.StateId " +
                        "  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = a.AreaId " +
                        "  left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = a.AgentId " +
                        "  left " +
                        " join " + GlobalVars.gCurDatabase + ".dbo.JournalMst b on a.AccId = b.DrAcId) " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = a.ScheduleId) " +
                        " left " +
                        " join " + GlobalVars.gCurDatabase + ".dbo.AccMst c on c.AccId = b.CrAcId) " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = c.AcGrpId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.View_JrnlChqSumm on View_JrnlChqSumm.Date = B.Date And View_JrnlChqSumm.Cheque = B.Cheque And View_JrnlChqSumm.DrAcId = B.DrAcId " +
                        "  where " +
                        "  convert(Date,b.Date,106) Between " + BaseClass.v2c(FDate.ToString(), "D") + " And " + BaseClass.v2c(TDate.ToString(), "D") + " And ISNULL(b.ShowAc,'Y') = 'Y' And ISNULL(ScheduleMst.SubSchedule,'') in ('SUNDRY DEBTORS','SUNDRY CREDITORS FOR GOODS') " +
                        "  And ISNULL(A.AccType,'') in ('SALES','PURCHASE','COMMON') " +
                        "  Union All  " +
                        "  select " +
                        "  ISNULL( a.ShowAc,'Y') ShowAc, " +
                        "  A.AccId, b.Date, b.VouNo, ISNULL(b.VouChr,'') as VouChr, b.Code, isnull(AcGrpMst.AcGrpName,'') as Account, " +
                        "  b.Cheque, " +
                        "  Round(isnull( View_JrnlChqSumm.Amount,0),4) as DrAmt,0 as CrAmt,0.00 as BalAmt, " +
                        "  B.Narration, " +
                        "  ISNULL(B.Remarks,'') Remarks " +
                        "  from " +
                        "  ((( " + GlobalVars.gCurDatabase + ".dbo.AccMst a  " +
                        "  left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst PartyAcGrpMst on PartyAcGrpMst.AcGrpId = a.AcGrpId " +
                        "  left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = a.CityId " +
                        "  left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = a.StateId " +
                        "  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = a.AreaId " +
                        "  left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = a.AgentId " +
                        "  left " +
                        " join " + GlobalVars.gCurDatabase + ".dbo.View_JrnlChqSumm on a.AccId = View_JrnlChqSumm.DrAcId) " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst B on View_JrnlChqSumm.Date = B.Date And View_JrnlChqSumm.Cheque = B.Cheque And View_JrnlChqSumm.DrAcId = B.DrAcId " +
                        "  And View_JrnlChqSumm.CrAcId = B.CrAcId And View_JrnlChqSumm.ChqBankId = B.ChqBankId " +
                        "  left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = a.ScheduleId) " +
                        " left " +
                        " join " + GlobalVars.gCurDatabase + ".dbo.AccMst c on c.AccId = b.CrAcId) " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = c.AcGrpId " +
                        "  where " +
                        "  convert(Date,b.Date,106) Between " + BaseClass.v2c(FDate.ToString(), "D") + " And " + BaseClass.v2c(TDate.ToString(), "D") + " And isnull(View_JrnlChqSumm.Cheque,'') <> '' And ISNULL(b.ShowAc,'Y') = 'Y' " +
                        "  And ISNULL(ScheduleMst.SubSchedule,'') in ('SUNDRY DEBTORS','SUNDRY CREDITORS FOR GOODS') " +
                        "  And ISNULL(A.AccType,'') in ('SALES','PURCHASE','COMMON') " +
                        "  UNION ALL " +
                        "  select " +
                        "  ISNULL( a.ShowAc,'Y') ShowAc, " +
                        "  A.AccId, b.Date, b.VouNo, ISNULL(b.VouChr,'') as VouChr,b.Code, " +
                        "  isnull(c.AccName,'') Account, " +
                        "  b.Cheque, " +
                        "  0 as DrAmt, Round(isnull( -1*b.Amount,0),4) as CrAmt,0.00 as BalAmt," +
                        "  B.Narration,  ISNULL( B.Remarks,'') Remarks " +
                        "  from  ((( " + GlobalVars.gCurDatabase + ".dbo.AccMst a " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst PartyAcGrpMst on PartyAcGrpMst.AcGrpId = a.AcGrpId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = a.CityId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = a.StateId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = a.AreaId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = a.AgentId " +
                        " left " +
                        " join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = a.ScheduleId) " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst b on a.AccId = b.CrAcId) " +
                        " left " +
                        " join " + GlobalVars.gCurDatabase + ".dbo.AccMst c on c.AccId = b.DrAcId) " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = c.AcGrpId " +
                        "  where " +
                        "  convert(Date,b.Date,106) Between " + BaseClass.v2c(FDate.ToString(), "D") + " And " + BaseClass.v2c(TDate.ToString(), "D") + " And ISNULL(b.ShowAc,'Y') = 'Y' " +
                        "  And ISNULL(ScheduleMst.SubSchedule,'') in ('SUNDRY DEBTORS','SUNDRY CREDITORS FOR GOODS') " +
                        "  And ISNULL(A.AccType,'') in ('SALES','PURCHASE','COMMON') " +
                        "  Union All  " +
                        "  select " +
                        "  'Y' ShowAc, Op.AccId," + BaseClass.v2c(FDate.ToShortDateString(), "D") + " as date, " +
                        "  0 as vouNo, '' as vouchr, '' as code," +
                        "  'OPENING AMOUNT' as Account, " +
                        "  '' as Cheque, " +
                        "  abs(sum(Op.DrAmt)) DrAmt,abs(sum(Op.CrAmt)) CrAmt,0.00 BalAmt, " +
                        "  ' ' Narration, ' ' Remarks " +
                        "  From " +
                        "  ( select ISNULL( a.ShowAc,'Y') ShowAc, " +
                        "  A.AccId," + BaseClass.v2c(FDate.ToShortDateString(), "D") + " as date, 0 as vouNo, '' as vouchr, '' as code, 'OPENING AMOUNT' as Account, " +
                        "  '' as Cheque, " +
                        "  Round(case when (isnull( case when a.Opcrdr = 'Cr' then -1 else 1 end *  case when 'Y' = 'Y' then a.Opening else 0 end,0) + sum(case when b.DrAcId = a.AccId then b.Amount else 0 end) - sum(case when b.CrAcId = a.AccId then b.Amount else 0 end)) > 0 then  " +
                        "  (isnull( case when a.Opcrdr = 'Cr' then -1 else 1 end *  case when 'Y' = 'Y' then a.Opening else 0 end,0) + sum(case when b.DrAcId = a.AccId then b.Amount else 0 end) - sum(case when b.CrAcId = a.AccId then b.Amount else 0 end)) else 0 end,4) as DrAmt, " +
                        "  Round(case when (isnull( case when a.Opcrdr = 'Cr' then -1 else 1 end *  case when 'Y' = 'Y' then a.Opening else 0 end,0) + sum(case when b.DrAcId = a.AccId then b.Amount else 0 end) - sum(case when b.CrAcId = a.AccId then b.Amount else 0 end)) < 0 then  " +
                        "  (isnull( case when a.Opcrdr = 'Cr' then -1 else 1 end *  case when 'Y' = 'Y' then a.Opening else 0 end,0) + sum(case when b.DrAcId = a.AccId then b.Amount else 0 end) - sum(case when b.CrAcId = a.AccId then b.Amount else 0 end)) else 0 end,4) as CrAmt, " +
                        "  0.00 as BalAmt, " +
                        "  ' ' Narration, ' ' Remarks " +
                        "  from (( " + GlobalVars.gCurDatabase + ".dbo.AccMst a  " +
                        "  left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst PartyAcGrpMst on PartyAcGrpMst.AcGrpId = a.AcGrpId " +
                        "  left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = a.CityId " +
                        "  left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = a.StateId " +
                        "  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = a.AreaId " +
                        "  left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = a.AgentId " +
                        "  left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst b on ((b.DrAcId = a.AccId or b.CrAcId = a.AccId) " +
                        " and " +
                        "  ( convert(Date,b.Date,106) < " + BaseClass.v2c(FDate.ToString(), "D") + " ) ) and ISNULL( b.ShowAc,'Y') = 'Y') " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = a.ScheduleId) " +
                        "  where 1 = 1 " +
                        "  And ISNULL(ScheduleMst.SubSchedule,'') in ('SUNDRY DEBTORS','SUNDRY CREDITORS FOR GOODS') " +
                        "  And ISNULL(A.AccType,'') in ('SALES','PURCHASE','COMMON') " +
                        "  group by " +
                        "  A.AccId, ISNULL( a.ShowAc,'Y'), a.Opening, a.opcrdr ) as Op " +
                        "  group by " +
                        "  Op.AccId " +
                        "  ) as A  " +
                        "  Order by " +
                        "  A.Date, " +
                        "  A.VouNo,A.VouChr ";
            // The query's ORDER BY is Date, VouNo, VouChr. The opening row is dated FDate with
            // VouNo 0, so among the FDate rows it comes before any voucher with a larger VouNo.
            // That order is also the order in which rows are added for upload.
            DataTable dtbl = new DataTable();
            // dtbl then holds one row per journal movement or cheque total, plus one opening row
            // for each qualifying account.
            BaseClass.FillTable(dtbl, mQry);

            // When the date range gives no rows, nothing on the remote side is touched. The
            // existing upload is neither deleted nor stamped.
            if (dtbl.Rows.Count > 0)
            {
                // Covers the company lookups, the remote delete and insert, and the stamp. An
                // exception from any of them lands in the catch below.
                try
                {
                    // Each using block disposes its DataTable when the block ends, whichever path
                    // leaves it.
                    using (DataTable tblmstcompany = new DataTable())
                    {
                        // These start empty and are filled only when the local CompMst row is
                        // found.
                        string mCompEntryEmail = "";
                        string mCompCompYearDBName = "";
                        string mCompName = "";
                        string mComDatabase = "";
                        // Runs against the company database named by GlobalVars.gComDatabase. It
                        // matches rows by DbName equal to the current year database and skips rows
                        // whose ExRCMCNo is null or empty. The database name is spliced into the
                        // text as a quoted literal.
                        var mSQLCompanyAPI = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName "
                                                + "  from " + GlobalVars.gComDatabase + ".dbo.CompMst "
                                              + " where isnull(Dbname,'') = '" + GlobalVars.gCurDatabase + "' "
                                              + " and  isnull(EXRCMCNo,'') <> '' "
                                              + " and DbName = '" + GlobalVars.gCurDatabase + "' ";
                        // An empty result leads to the alert in the final else branch.
                        BaseClass.FillTable(tblmstcompany, mSQLCompanyAPI);

                        // The company row is only found when the current database is listed in
                        // CompMst with a non-empty ExRCMCNo. ExRCMCNo is the value used as the
                        // entry email on the remote side.
                        if (tblmstcompany.Rows.Count > 0)
                        {
                            // Only the first matching row is read. If several CompMst rows
                            // qualify, the rest are ignored.
                            mCompEntryEmail = tblmstcompany.Rows[0]["ExRCMCNo"].ToString();
                            // The year database name comes from GlobalVars.gCurDatabase itself,
                            // not from the DbName column. The two are equal anyway because of the
                            // filter above.
                            mCompCompYearDBName = GlobalVars.gCurDatabase;
                            mCompName = tblmstcompany.Rows[0]["CompName"].ToString();
                            mComDatabase = GlobalVars.gComDatabase;

                            // This second lookup runs on the remote side. Its query is built for
                            // MySQL, which is why MySqlHelper.EscapeString is used on the values.
                            using (DataTable tblmstcompanySwift = new DataTable())
                            {
                                // EscapeString escapes quotes and other special characters, so a
                                // value like O'Neil cannot end the string literal early.
                                var mSQLCompanyAPISwift = " Select * from compmst where entryemail = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(mCompEntryEmail) + "'  and compyeardbname = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(mCompCompYearDBName) + "' ";
                                // FillTablePHPSwift fills tblmstcompanySwift from this query.
                                // Later steps rely on its compid, entryemail and compyeardbname
                                // columns.
                                FillTablePHPSwift(tblmstcompanySwift, mSQLCompanyAPISwift);

                                // With no remote compmst row for this email and year database, the
                                // else branch alerts and returns, and nothing remote is changed.
                                if (tblmstcompanySwift.Rows.Count > 0)
                                {
                                    // compid ties the local company to the remote company; it is
                                    // used in both the delete and the insert.
                                    var mcompid = tblmstcompanySwift.Rows[0]["compid"].ToInt32();
                                    // This value is trimmed here, and it is the remote email, not
                                    // the local one, that goes into the delete, the inserted rows
                                    // and the stamp update.
                                    var mentryemail = tblmstcompanySwift.Rows[0]["entryemail"].ToString().Trim();
                                    var mcompname = tblmstcompanySwift.Rows[0]["compname"].ToString();
                                    // Trimmed before the case-insensitive comparison below.
                                    var mcompyeardbname = tblmstcompanySwift.Rows[0]["compyeardbname"].ToString().Trim();
                                    var mcompmaindb = tblmstcompanySwift.Rows[0]["compmaindb"].ToString();
                                    // Both local values are trimmed and upper-cased for the
                                    // comparison. For example, "shop01 " and the remote "SHOP01"
                                    // both become "SHOP01" and count as equal.
                                    var mUpdCompYearDBName = mCompCompYearDBName.ToString().Trim().ToUpper();
                                    var mUpdEntryEmail = mCompEntryEmail.ToString().Trim().ToUpper();

                                    // The remote company row must match both the entry email and
                                    // the year database name, compared trimmed and without regard
                                    // to case. If either differs, an alert is shown and nothing is
                                    // deleted or inserted.
                                    if (mUpdEntryEmail == mentryemail.ToString().Trim().ToUpper()
                                        &&
                                        mUpdCompYearDBName == mcompyeardbname.ToString().Trim().ToUpper()
                                        )
                                    {
                                        // This inner try covers only the existence check and the
                                        // delete. Its catch returns, so a failure here never
                                        // reaches the insert.
                                        try
                                        {
                                            using (DataTable tblCheckData = new DataTable())
                                            {
                                                // Grouping by entryemail and compid returns at most
                                                // one row. Only whether any row exists matters here.
                                                var mSQLCheckData = " Select entryemail,compid from ledgermst where entryemail = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(mCompEntryEmail) + "' and  compid = " + mcompid.ToString() + " group by entryemail,compid";
                                                FillTablePHPSwift(tblCheckData, mSQLCheckData);

                                                // All previously uploaded ledger rows for this email
                                                // and company are removed before the insert. The
                                                // upload therefore replaces earlier data rather than
                                                // adding to it.
                                                if (tblCheckData.Rows.Count > 0)
                                                {
                                                    // If ExecutePHPSwift reports false, the method
                                                    // returns without a message. The old rows may still
                                                    // exist, and the insert and the stamp are skipped.
                                                    var mSQLDeleteData = "Delete From ledgermst Where entryemail = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(mentryemail) + "' and  compid = " + mcompid.ToString() + "";
                                                    if (!ExecutePHPSwift(mSQLDeleteData))
                                                        return;
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failed check or delete is shown and ends this
                                            // upload, so nothing is inserted beside the old rows.
                                            MessageBox.Show(ex.Message);
                                            return;
                                        }

                                        // Each @ placeholder is filled from a parameter of the
                                        // same name added below, and each parameter reads its
                                        // value from a DataRow column.
                                        string mINSRT = " INSERT INTO ledgermst (EntryEmail,CompId,AccId,LDate,Account,DrAmt,CrAmt,BalAmt,CRDr,Narration,Remarks)  VALUES (@EntryEmail,@CompId,@AccId,@LDate,@Account,@DrAmt,@CrAmt,@BalAmt,@CRDr,@Narration,@Remarks);";

                                        // This connection is opened directly with the MySQL
                                        // connector, unlike the PHPSwift helpers used for the
                                        // checks. The using block closes it on every exit.
                                        using (MySql.Data.MySqlClient.MySqlConnection conn = new MySql.Data.MySqlClient.MySqlConnection(connString))
                                        {
                                            // The connection has to be open before
                                            // BeginTransaction can be called on the next line.
                                            conn.Open();
                                            // Commit is the only call made on this transaction. If
                                            // an error happens before it, the using block closes
                                            // the connection without committing.
                                            MySql.Data.MySqlClient.MySqlTransaction trans = conn.BeginTransaction();

                                            // This select is run only to get a DataTable shaped
                                            // like ledgermst. Its existing rows are not changed,
                                            // so Update sends only the rows added below.
                                            MySql.Data.MySqlClient.MySqlDataAdapter objMySqlDataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(" Select EntryEmail,CompId,AccId,LDate,Account,DrAmt,CrAmt,BalAmt,CRDr,Narration,Remarks from ledgermst where entryemail = @entryemail and  compid = @compid", conn);
                                            // AddWithValue binds the remote email and compid, so
                                            // the existing rows are fetched for this company only.
                                            objMySqlDataAdapter.SelectCommand.Parameters.AddWithValue("@entryemail", mentryemail);
                                            objMySqlDataAdapter.SelectCommand.Parameters.AddWithValue("@compid", mcompid);
                                            System.Data.DataSet objDataSet = new System.Data.DataSet();
                                            // Fill creates a table named "ledgermst" with the
                                            // select's columns. NewRow and Update below both use
                                            // that same name, so all three names must match.
                                            objMySqlDataAdapter.Fill(objDataSet, "ledgermst");

                                            // This adapter has only an InsertCommand. That is
                                            // enough, because the loop only adds rows.
                                            MySql.Data.MySqlClient.MySqlDataAdapter objMySqlDataAdapterInsert = new MySql.Data.MySqlClient.MySqlDataAdapter();
                                            // The command is tied to the already open conn, so
                                            // Update runs it on that connection.
                                            objMySqlDataAdapterInsert.InsertCommand = new MySql.Data.MySqlClient.MySqlCommand(mINSRT, conn);

                                            // The fourth argument is the source column. At Update
                                            // time each Added row's value in that column is copied
                                            // into the parameter.
                                            objMySqlDataAdapterInsert.InsertCommand.Parameters.Add("@EntryEmail", MySql.Data.MySqlClient.MySqlDbType.VarChar, 200, "EntryEmail");
                                            objMySqlDataAdapterInsert.InsertCommand.Parameters.Add("@CompId", MySql.Data.MySqlClient.MySqlDbType.Int32, 10, "CompId");
                                            objMySqlDataAdapterInsert.InsertCommand.Parameters.Add("@AccId", MySql.Data.MySqlClient.MySqlDbType.Int32, 10, "AccId");
                                            // MySqlDbType.Date stores only the day. The row value
                                            // has its time part removed before it gets here.
                                            objMySqlDataAdapterInsert.InsertCommand.Parameters.Add("@LDate", MySql.Data.MySqlClient.MySqlDbType.Date, 12, "LDate");
                                            objMySqlDataAdapterInsert.InsertCommand.Parameters.Add("@Account", MySql.Data.MySqlClient.MySqlDbType.VarChar, 200, "Account");
                                            // Each amount column is sent as a double, which is the
                                            // type the row values are converted to in the loop.
                                            objMySqlDataAdapterInsert.InsertCommand.Parameters.Add("@DrAmt", MySql.Data.MySqlClient.MySqlDbType.Double, 10, "DrAmt");
                                            objMySqlDataAdapterInsert.InsertCommand.Parameters.Add("@CrAmt", MySql.Data.MySqlClient.MySqlDbType.Double, 10, "CrAmt");
                                            objMySqlDataAdapterInsert.InsertCommand.Parameters.Add("@BalAmt", MySql.Data.MySqlClient.MySqlDbType.Double, 10, "BalAmt");
                                            // The column mapping is "CrDr". This has to match the
                                            // name used in dataRow1 below, not the "CRDr" spelling
                                            // used in the SQL text.
                                            objMySqlDataAdapterInsert.InsertCommand.Parameters.Add("@CrDr", MySql.Data.MySqlClient.MySqlDbType.VarChar, 20, "CrDr");
                                            // Narration and Remarks are declared with size 200,
                                            // the same as Account and EntryEmail.
                                            objMySqlDataAdapterInsert.InsertCommand.Parameters.Add("@Narration", MySql.Data.MySqlClient.MySqlDbType.VarChar, 200, "Narration");
                                            objMySqlDataAdapterInsert.InsertCommand.Parameters.Add("@Remarks", MySql.Data.MySqlClient.MySqlDbType.VarChar, 200, "Remarks");

                                            // None stops each insert from writing results back
                                            // into the DataRow, which batching relies on.
                                            objMySqlDataAdapterInsert.InsertCommand.UpdatedRowSource = System.Data.UpdateRowSource.None;


                                            // Declare new Stopwatch object.
                                            Stopwatch sw = new Stopwatch();
                                            sw.Start();
                                            double mbalAmt = 0;
                                            string mbalcrdr = "";
                                            // Each local row produces exactly one new row, so the
                                            // insert count equals dtbl.Rows.Count.
                                            for (int x = 0; x < dtbl.Rows.Count; x++)
                                            {
                                                // NewRow gives a row with the ledgermst schema. It
                                                // is not part of the table until Rows.Add is called
                                                // below.
                                                System.Data.DataRow dataRow1 = objDataSet.Tables["ledgermst"].NewRow();

                                                // BalAmt is worked out for this row alone, as its
                                                // rounded debit minus its rounded credit. Nothing
                                                // carries over from earlier rows. Example: DrAmt
                                                // 150.25 and CrAmt 0 give 150.25 "Dr"; DrAmt 0 and
                                                // CrAmt 80 give -80 "Cr".
                                                mbalAmt = Math.Round((dtbl.Rows[x]["DrAmt"].ToDouble()), 4) - Math.Round((dtbl.Rows[x]["CrAmt"].ToDouble()), 4);

                                                // A row whose debit and credit cancel to zero keeps
                                                // CrDr empty, because mbalcrdr is cleared at the end
                                                // of every pass.
                                                if (mbalAmt != 0)
                                                {
                                                    // A positive balance is the debit side and a
                                                    // negative one the credit side. For example, -80
                                                    // gives "Cr".
                                                    mbalcrdr = mbalAmt > 0 ? "Dr" : "Cr";
                                                }


                                                dataRow1["EntryEmail"] = mentryemail;
                                                dataRow1["CompId"] = mcompid;
                                                // AccId is the local account id and is sent as is.
                                                // No mapping to a remote id is made.
                                                dataRow1["AccId"] = dtbl.Rows[x]["AccId"].ToInt32();
                                                // Date holds the voucher date, or FDate for the
                                                // opening row. Date keeps only the day part.
                                                dataRow1["LDate"] = dtbl.Rows[x]["Date"].ToDateTime().Date;
                                                // Tostring is used as it stands on these object
                                                // values.
                                                dataRow1["Account"] = dtbl.Rows[x]["Account"].Tostring();
                                                // The outer select returns abs of each amount. So a
                                                // journal credit stored as -80 in the third block
                                                // arrives here as CrAmt 80, and the balance formula
                                                // above turns it back into -80.
                                                dataRow1["DrAmt"] = (dtbl.Rows[x]["DrAmt"].ToDouble());
                                                dataRow1["CrAmt"] = (dtbl.Rows[x]["CrAmt"].ToDouble());
                                                // mbalAmt is already rounded to 4 places by the
                                                // subtraction above.
                                                dataRow1["BalAmt"] = mbalAmt.ToDouble();
                                                // Empty when the row's debit and credit cancel, as
                                                // set out in the comment above.
                                                dataRow1["CrDr"] = mbalcrdr.Tostring();
                                                dataRow1["Narration"] = dtbl.Rows[x]["Narration"].Tostring();
                                                dataRow1["Remarks"] = dtbl.Rows[x]["Remarks"].Tostring();

                                                // Rows.Add marks the row as Added, which is the
                                                // state that makes Update pick it up.
                                                objDataSet.Tables["ledgermst"].Rows.Add(dataRow1);

                                                // Both values are reset here so the next row cannot
                                                // inherit this row's side or balance.
                                                mbalcrdr = "";
                                                mbalAmt = 0;

                                            }
                                            // Pending inserts are sent in groups of 100 rows per
                                            // round trip.
                                            objMySqlDataAdapterInsert.UpdateBatchSize = 100;
                                            // If a batch throws, control leaves the using block
                                            // before Commit and reaches the outer catch, which
                                            // shows and rethrows the error.
                                            int b = objMySqlDataAdapterInsert.Update(objDataSet, "ledgermst");
                                            // Commit is reached only after Update has sent every
                                            // added row without an exception.
                                            trans.Commit();
                                            sw.Stop();
                                        }

                                        // Records the upload time for the "ledgermst" report. The
                                        // row is updated if one exists for this email and report;
                                        // otherwise a new one is inserted. The time uses the local
                                        // clock in yyyy-MM-dd HH:mm:ss format.
                                        using (DataTable tblEntryData = new DataTable())
                                        {
                                            // DateTime.Now is the local clock of the machine
                                            // running the form.
                                            DateTime dt = DateTime.Now;
                                            // HH gives a 24-hour hour, so five past three in the
                                            // afternoon is written 15:05:00.
                                            string mFormat = "yyyy-MM-dd HH:mm:ss";
                                            // The key under which this upload's time is kept. It
                                            // matches the table name it describes.
                                            var mreportname = "ledgermst";

                                            // This check uses the local company email, while the
                                            // update below uses the remote email. The two were
                                            // shown equal only after trimming and case folding.
                                            var mSQLCheckData = " Select * from entryupdatemst where entryemail = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(mCompEntryEmail) + "'  and reportname = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(mreportname) + "' ";
                                            // A row found here means an earlier upload time exists
                                            // for this email and report.
                                            FillTablePHPSwift(tblEntryData, mSQLCheckData);

                                            // Exactly one of the update or the insert runs, so
                                            // each upload either refreshes the existing timestamp
                                            // or creates the first one.
                                            if (tblEntryData.Rows.Count > 0)
                                            {
                                                // The timestamp is spliced in as a quoted string.
                                                // Only the email and the report name go through
                                                // EscapeString.
                                                var mSQLUpdateData = " Update entryupdatemst set entrydate = '" + dt.ToString(mFormat) + "'  where entryemail = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(mentryemail) + "' and reportname = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(mreportname) + "' ";
                                                ExecutePHPSwift(mSQLUpdateData);
                                            }
                                            else
                                            {
                                                // Creates the first stamp row for this email and
                                                // report, using the remote email.
                                                var mSQLInsertData = " Insert into entryupdatemst  (entryemail,reportname,entrydate) Values('" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(mentryemail) + "','" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(mreportname) + "','" + dt.ToString(mFormat) + "' )";
                                                ExecutePHPSwift(mSQLInsertData);
                                            }
                                        }
                                        // SuccessMsg only collects text here; showing it is left
                                        // to the caller.
                                        SuccessMsg += "Upload Ledger Data Successfully." + "\n\n";
                                    }
                                    else
                                    {
                                        // The remote row exists but its email or year database
                                        // differs from the local values. The method returns, and
                                        // nothing is deleted or inserted.
                                        MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                                        return;
                                    }
                                }
                                else
                                {
                                    // No remote compmst row matched. The method returns before any
                                    // delete or insert.
                                    MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // Shown when CompMst has no row for the current database with a
                            // non-empty ExRCMCNo.
                            MessageBox.Show("Please check EntryEmail or DBName", "Alert Message!");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The error is shown and then rethrown, so the caller also sees it, and the
                    // progress text below is not updated.
                    MessageBox.Show(ex.Message, "Alert Message!");
                    // A bare throw keeps the original stack trace for the caller.
                    throw;
                }

                // This runs after a finished upload and also after the missing-CompMst alert,
                // which does not return. The early returns and the rethrow skip it.
                txtProgBar.Text = "...Ledger Data Transferred...";
                txtProgBar.Refresh();
            }
            else
            {
                // An empty range shows this alert and leaves the progress text at "Please Wait".
                MessageBox.Show("Record Not Found !!!", "Alert Message!");
            }
            #endregion
        }
    }
}
