/*
 * Uploads data from the current SQL Server company database to a remote MySQL store. Both methods
 * first read the common CompMst row for the current database, use its ExRCMCNo as the remote entry
 * email, and load the remote compmst row for that email and year database. They go on only when
 * both values match after trimming and case folding. TransferAnnexuer replaces this company's
 * annexuremst rows with per-account balances; TransferAccountMasterData replaces the non-Owner
 * users rows with the active accounts. Each then stamps entryupdatemst and appends to SuccessMsg.
 * Remote SQL runs through FillTablePHPSwift and ExecutePHPSwift, with MySqlText quoting the
 * strings embedded in it.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Linq;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using System.Web;

namespace Liabrary
{
    public partial class frmTransferMobileAppData : BaseForm
    {
        #region Tranfer Annexuer
        /// <summary>
        /// Builds the balance table locally, checks the licence chain, deletes this company's
        /// remote annexure rows, inserts the new rows in one MySQL transaction and then stamps the
        /// upload time. Validation failures show a message and return; an exception escaping the
        /// inner steps is shown and rethrown to the caller.
        /// </summary>
        private void TransferAnnexuer()
        {
            #region Declaring Variables
            // Resets the progress label and bar; nothing in this method advances the bar
            // afterwards.
            txtProgBar.Text = "...Annexure Data Transfer...Please Wait...";
            // Refresh repaints the label at once, before the long queries below keep the form
            // busy.
            txtProgBar.Refresh();
            ProgressBar1.Value = 0;
            #endregion

            //-------------------------( Annexure Start )------------------|\\
            #region Annexure
            FDate = Extension.ToDateTime(txtFDate.Text);
            // FDate and TDate, parsed from the two date boxes, bound the reporting period; opening
            // balances run from GlobalVars.FyStartDate up to FDate.
            TDate = Extension.ToDateTime(txtTDate.Text);

            // A union of two per-account branches, each driven by AccMst with left joins, so every
            // account appears even when it has no journal lines. The first branch gives the
            // opening: AccMst.Opening signed +1 when OpCrDr is DR or null and -1 otherwise, plus
            // journal debits minus credits from FyStartDate up to the day before FDate. The second
            // gives debits and credits from FDate to TDate inclusive. The outer group adds them:
            // ClosingAmt = OpBalAmt + DrAmt - CrAmt, labelled Dr when above zero and Cr otherwise,
            // so a zero balance reads Cr.
            string cmdAnnexure = "Select A.Schedule,A.SubSchedule, A.AccName,A.PAN,A.AccCode, A.GSTNo,A.AcGrpName,A.AgentName, A.AreaName, A.CityName, A.PhoneNo, A.MobNo, sum(A.BalAmt) OpBalAmt,  case when sum(A.BalAmt) > 0 then 'Dr' else 'Cr' end as OpBCrDr,sum(A.DrAmt) DrAmt, sum(A.CrAmt) CrAmt, sum(A.BalAmt) + ( sum(A.DrAmt) - sum(A.CrAmt)) as ClosingAmt, 0.00 OpDrAmt,0.00 OpCrAmt,0.00 ClDrAmt,0.00 ClCrAmt,case when  sum(A.BalAmt) + ( sum(A.DrAmt) - sum(A.CrAmt)) > 0 then 'Dr' else 'Cr' end as CrDr, A.AccId,0.00 LastRecAmt,'' LastRecDt  from ( select ScheduleMst.Schedule,ScheduleMst.SubSchedule, AccMst.AccName, isnull(AccMst.Newgstno, 0) GSTNo,  isnull(AccMst.Pan,'') Pan,isnull(AccMst.AccCode,'') AccCode, isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(SaleAgentMst.AccName,'') AgentName, isnull(AreaMst.AreaName,'') AreaName, isnull(CityMst.CityName,'') CityName,isnull(AccMst.PhoneNo,'') PhoneNo, isnull(AccMst.MobNo,'') MobNo,  case when isnull( AccMst.OpCrDr,'DR') = 'DR' then 1 else -1 end *  isnull(AccMst.Opening,0) + ( sum(case when b.DrAcId = AccMst.AccId then b.Amount else 0 end) - sum(case when b.CrAcId = AccMst.AccId then b.Amount else 0 end)) as BalAmt, 0 as DrAmt,0 as CrAmt, isnull(AccMst.AccId,0) AccId  from (" + GlobalVars.gCurDatabase + ".dbo.AccMst left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst b on ((b.DrAcId = AccMst.AccId or b.CrAcId = AccMst.AccId) and   ( convert(date,b.Date,106) < " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And convert(date,b.Date,106) >= " + BaseClass.v2c(Extension.Tostring(GlobalVars.FyStartDate), "D") + "))  ) left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = b.RecordId and b.Code = 'SALE' left join " + GlobalVars.gCurDatabase + ".dbo.AccMst SaleAgentMst on SaleAgentMst.AccId = SaleMst.AgentId And ISNULL( AccMst.ShowAc,'Y') <> 'N' group by ScheduleMst.Schedule,ScheduleMst.SubSchedule, AccMst.AccName, isnull(AccMst.Newgstno, 0), isnull(AccMst.AccCode,''),isnull(AccMst.Pan,''), isnull(AcGrpMst.AcGrpName,''),isnull(SaleAgentMst.AccName,''), isnull(AreaMst.AreaName,''), isnull(CityMst.CityName,''),isnull(AccMst.PhoneNo,''), isnull(AccMst.MobNo,''),isnull(AccMst.Opening,0), ISNULL(AccMst.OpCrdr,'DR'),isnull(AccMst.AccId,0) Union All  select ScheduleMst.Schedule,ScheduleMst.SubSchedule, AccMst.AccName, isnull(AccMst.Newgstno, 0) GSTNo, isnull(AccMst.Pan,'') Pan,isnull(AccMst.AccCode,'') AccCode, isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(SaleAgentMst.AccName,'') AgentName, isnull(AreaMst.AreaName,'') AreaName, isnull(CityMst.CityName,'') CityName,isnull(AccMst.PhoneNo,'') PhoneNo,isnull(AccMst.MobNo,'') MobNo,  0 as BalAmt, (sum(case when c.DrAcId = AccMst.AccId then c.Amount else 0 end)) as DrAmt, (sum(case when c.CrAcId = AccMst.AccId then c.Amount else 0 end)) as CrAmt, isnull(AccMst.AccId,0) AccId from (" + GlobalVars.gCurDatabase + ".dbo.AccMst left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst c on ( (c.DrAcId = AccMst.AccId or c.CrAcId = AccMst.AccId) and   convert(date,c.Date,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " and " + BaseClass.v2c(Extension.Tostring(TDate), "D") + ") ) left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = c.RecordId and c.Code = 'SALE' left join " + GlobalVars.gCurDatabase + ".dbo.AccMst SaleAgentMst on SaleAgentMst.AccId = SaleMst.AgentId And ISNULL( AccMst.ShowAc,'Y') <> 'N' group by ScheduleMst.Schedule,ScheduleMst.SubSchedule, AccMst.AccName, isnull(AccMst.Newgstno, 0), isnull(AccMst.AccCode,''),isnull(AccMst.Pan,''), isnull(AcGrpMst.AcGrpName,''),isnull(SaleAgentMst.AccName,''), isnull(AreaMst.AreaName,''), isnull(CityMst.CityName,''),isnull(AccMst.PhoneNo,''),isnull(AccMst.MobNo,''), ISNULL(AccMst.OpCrdr,'DR'),isnull(AccMst.AccId,0) ) as A group by A.Schedule,A.SubSchedule,A.AccName,A.GSTNo,A.Pan, A.AccCode,A.AcGrpName,AgentName, A.AreaName,A.CityName,A.PhoneNo,A.MobNo,A.AccId  order by A.Schedule,A.AccName";


            // Example: an opening of 1000 Cr gives -1000, and a debit of 300 before FDate makes
            // OpBalAmt -700. Debits of 500 and credits of 200 in the period then give ClosingAmt
            // -700 + 300 = -400 with CrDr Cr. Because the query groups on sale-agent name, an
            // account whose sale journal lines carry different agents comes out as one row per
            // agent name.
            DataTable dt = new DataTable();           
            BaseClass.FillTable(dt, cmdAnnexure);

            // An empty result stops here with a message, and nothing is deleted or sent remotely.
            if (dt.Rows.Count > 0)
            {
                try
                {
                    using (DataTable dafLic = new DataTable())
                    {
                        string UserName = "";
                        string UserDataBaseName = "";
                        string CompanyName = "";
                        string UploadingDataBaseName = "";

                        // Finds the licence row of the current database in the common CompMst and
                        // requires a non-empty ExRCMCNo. Only the first row is used; its ExRCMCNo
                        // becomes the remote entry email.
                        string cmdfLic = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName " +
                                         " from " + GlobalVars.gComDatabase + ".dbo.CompMst  where isnull(Dbname,'') = '" + GlobalVars.gCurDatabase + "' and " +
                                         " isnull(EXRCMCNo,'') <> '' and DbName = '" + GlobalVars.gCurDatabase + "' ";
                        BaseClass.FillTable(dafLic, cmdfLic);

                        if (dafLic.Rows.Count > 0)
                        {
                            UserName = dafLic.Rows[0]["ExRCMCNo"].ToString();
                            UserDataBaseName = GlobalVars.gCurDatabase;
                            CompanyName = dafLic.Rows[0]["CompName"].ToString();
                            UploadingDataBaseName = GlobalVars.gComDatabase;

                            using (DataTable dafLicCompmst = new DataTable())
                            {
                                //Get Company Data from server
                                string cmdLicCompmst = " Select * from compmst where entryemail = " + MySqlText(UserName) + "  and compyeardbname = " + MySqlText(UserDataBaseName) + " ";
                                // The remote company row is matched on entry email and year
                                // database name; its compid keys every annexuremst row written
                                // below.
                                FillTablePHPSwift(dafLicCompmst, cmdLicCompmst);

                                if (dafLicCompmst.Rows.Count > 0)
                                {
                                    // Only the first matching remote row is read; its compid,
                                    // trimmed entry email and trimmed year database name drive the
                                    // rest of the method.
                                    int dCompId = Extension.ToInt32(dafLicCompmst.Rows[0]["compid"]);
                                    string dEntryEmail = dafLicCompmst.Rows[0]["entryemail"].ToString().Trim();
                                    string dCompName = dafLicCompmst.Rows[0]["compname"].ToString();
                                    string dDataBaseName = dafLicCompmst.Rows[0]["compyeardbname"].ToString().Trim();
                                    string dDataBaseName1 = dafLicCompmst.Rows[0]["compmaindb"].ToString();

                                    string CuDbName = UserDataBaseName.ToString().Trim().ToUpper();
                                    string V3UserName = UserName.ToString().Trim().ToUpper();

                                    // Checks the remote row against the local values after
                                    // trimming and upper-casing; when they differ, the method
                                    // shows a message and returns before touching any remote data.
                                    if (V3UserName == dEntryEmail.ToString().Trim().ToUpper()
                                        && CuDbName == dDataBaseName.ToString().Trim().ToUpper())
                                    {
                                        #region

                                        try
                                        {
                                            using (DataTable dfAnnexMain = new DataTable())
                                            {
                                                // If any annexure rows exist remotely for this email
                                                // and company, all of them are deleted first, so the
                                                // upload replaces the old rows rather than adding to
                                                // them. A false result from ExecutePHPSwift ends the
                                                // method with nothing inserted; an exception here is
                                                // shown and also ends it.
                                                string cmdAnnexMain = " Select entryemail,compid from annexuremst " +
                                                        "where entryemail = " + MySqlText(UserName) + " and  compid = " + dCompId.ToString() + " " +
                                                        "group by entryemail,compid";
                                                FillTablePHPSwift(dfAnnexMain, cmdAnnexMain);

                                                if (dfAnnexMain.Rows.Count > 0)
                                                {
                                                    //delete Data from online
                                                    string cmdfdelLicCompMst = "Delete From annexuremst " +
                                                                               "Where entryemail = " + MySqlText(dEntryEmail) + " and " +
                                                                               " compid = " + dCompId.ToString();
                                                    if (!ExecutePHPSwift(cmdfdelLicCompMst))
                                                        return;
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show(ex.Message);
                                            return;
                                        }

                                        #region cmd
                                        // One parameterized insert per row; the parameters are
                                        // bound to DataRow columns through the source-column names
                                        // given below.
                                        string cmdfTrnsfLedgerMst = " INSERT INTO annexuremst (EntryEmail,CompId,AccId,SubSchedule,AccName,AcGrpName,AgentName,GSTNo,PAN,CityName,AreaName,MobNo,OpDrAmt,OpCrAmt,DrAmt,CrAmt,ClDrAmt,ClCrAmt,CrDr,ClosingAmt)  " +
                                                     "  VALUES	(@EntryEmail,@CompId,@AccId,@SubSchedule,@AccName,@AcGrpName,@AgentName,@GSTNo,@PAN,@CityName,@AreaName,@MobNo,@OpDrAmt,@OpCrAmt,@DrAmt,@CrAmt,@ClDrAmt,@ClCrAmt,@CrDr,@ClosingAmt);";

                                        #endregion cmd
                                        #region cmdUpdFetch
                                        // Uses connString directly rather than the PHPSwift
                                        // helpers, opening its own connection and transaction for
                                        // the bulk insert. The delete above went through
                                        // ExecutePHPSwift, so it is not part of this transaction.
                                        using (MySqlConnection connUpdFetchLedger = new MySqlConnection(connString))
                                        {
                                            // The connection must be open before BeginTransaction
                                            // can be called on it.
                                            connUpdFetchLedger.Open();

                                            MySqlTransaction myTransUpdFetchLedger;
                                            myTransUpdFetchLedger = connUpdFetchLedger.BeginTransaction();

                                            // The fill mainly supplies a DataTable with the remote
                                            // column layout for NewRow. After the delete it is
                                            // normally empty; any rows it does load are Unchanged,
                                            // so Update does not send them.
                                            string cmdFetchLedger = " Select EntryEmail,CompId,SubSchedule,AccName,AccId,AcGrpName,AgentName,GSTNo,PAN,CityName,AreaName,MobNo,OpDrAmt,OpCrAmt,DrAmt,CrAmt,ClDrAmt,ClCrAmt,CrDr,ClosingAmt from annexuremst where entryemail = @EntryEmail and  compid = @CompId";
                                            MySqlDataAdapter daUpdFetchLedger = new MySqlDataAdapter(cmdFetchLedger, connUpdFetchLedger);
                                            daUpdFetchLedger.SelectCommand.Parameters.AddWithValue("@EntryEmail", dEntryEmail);
                                            daUpdFetchLedger.SelectCommand.Parameters.AddWithValue("@CompId", dCompId);

                                            DataSet dsUpdFetchLedger = new DataSet();

                                            daUpdFetchLedger.Fill(dsUpdFetchLedger, "annexuremst");

                                            // A new adapter replaces the fill adapter and carries
                                            // only an InsertCommand, so Update can only insert.
                                            daUpdFetchLedger = new MySqlDataAdapter();
                                            // The last argument of each Add names the DataRow
                                            // column whose value that parameter takes for each row
                                            // sent.
                                            daUpdFetchLedger.InsertCommand = new MySqlCommand(cmdfTrnsfLedgerMst, connUpdFetchLedger);
                                            daUpdFetchLedger.InsertCommand.Parameters.Add("@EntryEmail", MySqlDbType.VarChar, 200, "EntryEmail");
                                            daUpdFetchLedger.InsertCommand.Parameters.Add("@CompId", MySqlDbType.Int32, 10, "CompId");
                                            daUpdFetchLedger.InsertCommand.Parameters.Add("@AccId", MySqlDbType.Int32, 10, "AccId");
                                            daUpdFetchLedger.InsertCommand.Parameters.Add("@SubSchedule", MySqlDbType.VarChar, 200, "SubSchedule");
                                            daUpdFetchLedger.InsertCommand.Parameters.Add("@AccName", MySqlDbType.VarChar, 200, "AccName");
                                            daUpdFetchLedger.InsertCommand.Parameters.Add("@AcGrpName", MySqlDbType.VarChar, 200, "AcGrpName");
                                            daUpdFetchLedger.InsertCommand.Parameters.Add("@AgentName", MySqlDbType.VarChar, 200, "AgentName");
                                            daUpdFetchLedger.InsertCommand.Parameters.Add("@GSTNo", MySqlDbType.VarChar, 200, "GSTNo");
                                            daUpdFetchLedger.InsertCommand.Parameters.Add("@PAN", MySqlDbType.VarChar, 200, "PAN");
                                            daUpdFetchLedger.InsertCommand.Parameters.Add("@CityName", MySqlDbType.VarChar, 200, "CityName");
                                            daUpdFetchLedger.InsertCommand.Parameters.Add("@AreaName", MySqlDbType.VarChar, 200, "AreaName");
                                            daUpdFetchLedger.InsertCommand.Parameters.Add("@MobNo", MySqlDbType.VarChar, 200, "MobNo");
                                            daUpdFetchLedger.InsertCommand.Parameters.Add("@OpDrAmt", MySqlDbType.Decimal, 10, "OpDrAmt");
                                            daUpdFetchLedger.InsertCommand.Parameters.Add("@OpCrAmt", MySqlDbType.Decimal, 10, "OpCrAmt");
                                            daUpdFetchLedger.InsertCommand.Parameters.Add("@DrAmt", MySqlDbType.Decimal, 10, "DrAmt");
                                            daUpdFetchLedger.InsertCommand.Parameters.Add("@CrAmt", MySqlDbType.Decimal, 10, "CrAmt");
                                            daUpdFetchLedger.InsertCommand.Parameters.Add("@ClDrAmt", MySqlDbType.Decimal, 10, "ClDrAmt");
                                            daUpdFetchLedger.InsertCommand.Parameters.Add("@ClCrAmt", MySqlDbType.Decimal, 10, "ClCrAmt");
                                            daUpdFetchLedger.InsertCommand.Parameters.Add("@CrDr", MySqlDbType.VarChar, 20, "CrDr");
                                            daUpdFetchLedger.InsertCommand.Parameters.Add("@ClosingAmt", MySqlDbType.Decimal, 10, "ClosingAmt");

                                            // No values are read back into the rows after each
                                            // insert; ADO.NET allows batched updates, which
                                            // UpdateBatchSize below turns on, only with None or
                                            // OutputParameters here.
                                            daUpdFetchLedger.InsertCommand.UpdatedRowSource = UpdateRowSource.None;

                                            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
                                            sw.Start();

                                            double dsClDrAmt = 0,
                                                dsClCrAmt = 0,
                                                dsOpDrAmt = 0,
                                                dsOpCrAmt = 0;

                                            // Splits each signed amount into a Dr/Cr pair: a value
                                            // above zero goes to the Dr column, and zero or below
                                            // goes to the Cr column as its absolute value.
                                            // ClosingAmt -400 gives ClDrAmt 0 and ClCrAmt 400;
                                            // OpBalAmt 250 gives OpDrAmt 250 and OpCrAmt 0. The
                                            // four totals are reset on each pass because only one
                                            // of each pair is set.
                                            for (int cnt = 0; cnt < dt.Rows.Count; cnt++)
                                            {
                                                dsClDrAmt = 0;
                                                dsClCrAmt = 0;
                                                dsOpDrAmt = 0;
                                                dsOpCrAmt = 0;

                                                if (Extension.ToDouble(dt.Rows[cnt]["ClosingAmt"]) > 0)
                                                {
                                                    dsClDrAmt = Extension.ToDouble(dt.Rows[cnt]["ClosingAmt"]);
                                                }
                                                else
                                                {
                                                    dsClCrAmt = Math.Abs(Extension.ToDouble(dt.Rows[cnt]["ClosingAmt"]));
                                                }

                                                if (Extension.ToDouble(dt.Rows[cnt]["OpBalAmt"]) > 0)
                                                {
                                                    dsOpDrAmt = Extension.ToDouble(dt.Rows[cnt]["OpBalAmt"]);
                                                }
                                                else
                                                {
                                                    dsOpCrAmt = Math.Abs(Extension.ToDouble(dt.Rows[cnt]["OpBalAmt"]));
                                                }

                                                // Each new row enters the table as Added, which is
                                                // what makes Update send it through the
                                                // InsertCommand.
                                                DataRow dr = dsUpdFetchLedger.Tables["annexuremst"].NewRow();
                                                dr["EntryEmail"] = dEntryEmail;
                                                dr["CompId"] = dCompId;
                                                dr["SubSchedule"] = Extension.Tostring(dt.Rows[cnt]["SubSchedule"]);
                                                dr["AccName"] = Extension.Tostring(dt.Rows[cnt]["AccName"]);
                                                dr["AccId"] = Extension.Tostring(dt.Rows[cnt]["AccId"]);
                                                dr["AcGrpName"] = Extension.Tostring(dt.Rows[cnt]["AcGrpName"]);
                                                dr["AgentName"] = Extension.Tostring(dt.Rows[cnt]["AgentName"]);
                                                dr["GSTNo"] = Extension.Tostring(dt.Rows[cnt]["GSTNo"]);
                                                dr["PAN"] = Extension.Tostring(dt.Rows[cnt]["PAN"]);
                                                dr["CityName"] = Extension.Tostring(dt.Rows[cnt]["CityName"]);
                                                dr["AreaName"] = Extension.Tostring(dt.Rows[cnt]["AreaName"]);
                                                dr["MobNo"] = Extension.Tostring(dt.Rows[cnt]["MobNo"]);
                                                dr["OpDrAmt"] = Extension.ToDouble(dsOpDrAmt);
                                                dr["OpCrAmt"] = Extension.ToDouble(dsOpCrAmt);
                                                dr["DrAmt"] = Extension.ToDouble(dt.Rows[cnt]["DrAmt"]);
                                                dr["CrAmt"] = Extension.ToDouble(dt.Rows[cnt]["CrAmt"]);
                                                dr["ClDrAmt"] = Extension.ToDouble(dsClDrAmt);
                                                dr["ClCrAmt"] = Extension.ToDouble(dsClCrAmt);
                                                // ClosingAmt keeps its sign and CrDr comes from the
                                                // query, next to the split columns.
                                                dr["ClosingAmt"] = Extension.ToDouble(dt.Rows[cnt]["ClosingAmt"]);

                                                dr["CrDr"] = Extension.Tostring(dt.Rows[cnt]["CrDr"]);

                                                // Rows are only staged in memory here; nothing
                                                // reaches MySQL until Update runs.
                                                dsUpdFetchLedger.Tables["annexuremst"].Rows.Add(dr);
                                            }

                                            // Rows go to the server in groups of up to 100
                                            // statements, so 450 accounts take 5 batches. Commit
                                            // runs only after Update returns. If Update throws,
                                            // Commit is skipped, the uncommitted transaction is
                                            // rolled back when the using block disposes the
                                            // connection, and the exception reaches the outer
                                            // catch.
                                            daUpdFetchLedger.UpdateBatchSize = 100;
                                            daUpdFetchLedger.Update(dsUpdFetchLedger, "annexuremst");
                                            myTransUpdFetchLedger.Commit();

                                            sw.Stop();
                                        }
                                        #endregion cmdUpdFetch

                                        //Entry Update In to Online 
                                        using (DataTable dafLicEntUpdate = new DataTable())
                                        {
                                            // Stamps the upload time for the report "annexuremst":
                                            // the existing entryupdatemst row is updated, or a new
                                            // one is inserted, with the local time formatted as
                                            // yyyy-MM-dd HH:mm:ss. The lookup uses UserName and
                                            // the write uses dEntryEmail; the earlier check
                                            // guarantees the two agree after trimming and case
                                            // folding. The results of these ExecutePHPSwift calls
                                            // are not checked.
                                            DateTime dtLicDate = System.DateTime.Now;
                                            string dLicDatef = "yyyy-MM-dd HH:mm:ss";

                                            string dRepName = "annexuremst";
                                            string cmdLicEntUpdate = " Select * from entryupdatemst where entryemail = " + MySqlText(UserName) + "  and reportname = " + MySqlText(dRepName) + " ";
                                            FillTablePHPSwift(dafLicEntUpdate, cmdLicEntUpdate);
                                            if (dafLicEntUpdate.Rows.Count > 0)
                                            {
                                                string cmdLicEntUpd = " Update entryupdatemst set entrydate = '" + dtLicDate.ToString(dLicDatef) + "'  where entryemail = " + MySqlText(dEntryEmail) + " and reportname = " + MySqlText(dRepName) + " ";
                                                ExecutePHPSwift(cmdLicEntUpd);
                                            }
                                            else
                                            {
                                                string cmdLicEntIns = " Insert into entryupdatemst  (entryemail,reportname,entrydate) " +
                                                                        "Values(" + MySqlText(dEntryEmail) + "," + MySqlText(dRepName) + ",'" + dtLicDate.ToString(dLicDatef) + "' )";
                                                ExecutePHPSwift(cmdLicEntIns);
                                            }
                                        }

                                        #endregion

                                        // SuccessMsg is a field, so this line adds to whatever
                                        // earlier steps reported; it is reached only after the
                                        // insert has committed.
                                        SuccessMsg += "Upload Ledger Data Successfully.\n\n";
                                    }
                                    else
                                    {
                                        MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                                        return;
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                                    return;
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please check EntryEmail or DBName", "Alert Message!");
                        }
                    }
                }
                catch (Exception e)
                {
                    // The exception is shown, then rethrown unchanged to the caller; the progress
                    // label is not updated.
                    MessageBox.Show(e.Message, "Alert Message!");
                    throw;
                }

                #region GridFill


                // Reached after a successful upload, and also after the missing-licence message,
                // because that branch does not return.
                txtProgBar.Text = "...Ledger Data Transferred...";
                txtProgBar.Refresh();
                #endregion
            }
            else
            {
                MessageBox.Show("Record Not Found !!!", "Alert Message!");
                return;
            }

            #endregion
            //-------------------------( Annexure End )------------------|\\
        }
        #endregion Tranfer Annexuer

        /// <summary>
        /// Produces a quoted MySQL string literal: MySqlHelper.EscapeString backslash-escapes
        /// quotes and backslashes, and null becomes ''. For example, O'Brien becomes 'O\'Brien'.
        /// </summary>
        private static string MySqlText(string value)
        {
            return "'" + MySqlHelper.EscapeString(value ?? string.Empty) + "'";
        }

        #region Tranfer Account Master
        /// <summary>
        /// Checks the licence chain, reads the active local accounts, and copies the remote
        /// passwords of non-Owner users back into both local AccMst tables. It then deletes those
        /// remote users, sends every active account as a new users row in one multi-row INSERT, and
        /// stamps the upload time. Validation failures show a message and return; an exception
        /// escaping the outer try is shown and rethrown.
        /// </summary>
        private void TransferAccountMasterData()
        {           
            #region Declaring Variables
            txtProgBar.Text = "...Account Master Data Transfer...Please Wait...";
            txtProgBar.Refresh();
            // The same reset as in TransferAnnexuer.
            ProgressBar1.Value = 0;
            #endregion

            try
            {
                using (DataTable dafLic = new DataTable())
                {
                    string UserName = "";
                    string UserDataBaseName = "";
                    string CompanyName = "";
                    string UploadingDataBaseName = "";
                    // The same licence lookup as in TransferAnnexuer: the first CompMst row for
                    // the current database with a non-empty ExRCMCNo supplies the entry email.
                    string cmdfLic = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName " +
                                     " from " + GlobalVars.gComDatabase + ".dbo.CompMst  where isnull(Dbname,'') = '" + GlobalVars.gCurDatabase + "' and " +
                                     " isnull(EXRCMCNo,'') <> '' and DbName = '" + GlobalVars.gCurDatabase + "' ";
                    BaseClass.FillTable(dafLic, cmdfLic);

                    if (dafLic.Rows.Count > 0)
                    {
                        // UserName becomes the remote entry email; CompanyName is later written to
                        // the EntryName of each uploaded user.
                        UserName = dafLic.Rows[0]["ExRCMCNo"].ToString();
                        UserDataBaseName = GlobalVars.gCurDatabase;
                        CompanyName = dafLic.Rows[0]["CompName"].ToString();
                        UploadingDataBaseName = GlobalVars.gComDatabase;

                        using (DataTable dafLicCompmst = new DataTable())
                        {
                            //Get Company Data from server
                            string cmdLicCompmst = " Select * from compmst where entryemail = " + MySqlText(UserName) + "  and compyeardbname = " + MySqlText(UserDataBaseName) + " ";
                            FillTablePHPSwift(dafLicCompmst, cmdLicCompmst);

                            if (dafLicCompmst.Rows.Count > 0)
                            {
                                int dCompId = Extension.ToInt32(dafLicCompmst.Rows[0]["compid"]);
                                string dEntryEmail = dafLicCompmst.Rows[0]["entryemail"].ToString().Trim();
                                string dCompName = dafLicCompmst.Rows[0]["compname"].ToString();
                                string dDataBaseName = dafLicCompmst.Rows[0]["compyeardbname"].ToString().Trim();
                                string dDataBaseName1 = dafLicCompmst.Rows[0]["compmaindb"].ToString();

                                string CuDbName = UserDataBaseName.ToString().Trim().ToUpper();
                                string V3UserName = UserName.ToString().Trim().ToUpper();

                                // The remote row must match on trimmed, case-folded email and year
                                // database name before any remote write; a mismatch or a missing
                                // row shows a message and returns.
                                if (V3UserName == dEntryEmail.ToString().Trim().ToUpper()
                                    && CuDbName == dDataBaseName.ToString().Trim().ToUpper())
                                {
                                    #region
                                    // Only accounts with IsActive 'Y' are read. BlockNo is
                                    // returned as Address, nulls become empty strings, and
                                    // NewGstDate is formatted with SQL Server style 3 (dd/mm/yy).
                                    string cmd1 = " Select isnull(AccMst.AccName,'') AccName,isnull(AccMst.eMail,'') eMail, isnull(AccMst.AccType,'') AccType,isnull(AccMst.WebAccPwd,'') WebAccPwd, " +
                                                  "        isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.Refferance,'') Refferance, isnull(AccMst.ContactPerson,'') ContactPerson,isnull(AccMst.CategoryType,'') CategoryType,  " +
                                                  "        isnull(AreaMst.AreaName,'') AreaName,  isnull(StateMst.StateName,'') StateName,  isnull(AccMst.BlockNo,'') Address, " +
                                                  "        isnull(AccMst.Street,'') Street,  isnull(AccMst.LandMark,'') LandMark, isnull(AccMst.Pan,'') PAN, isnull(AccMst.PhoneNo,'') PhoneNo, " +
                                                  "        isnull(AccMst.MobNo, '') Mobile, isnull(AccMst.GSTNo,'') GSTNo, isnull(AccMst.NewGstNo,'') NewGstNo," +
                                                  "        convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.CSTNo,'') CSTNo, isnull(AccMst.AccId,0) AccId " +
                                                  "              From " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                                                  "             left join  " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                                                  "             left join  " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                                                  "        Where isnull(AccMst.IsActive,'') = 'Y' ";
                                    
                                    // dt1 is filled again before the insert, so this count only
                                    // decides whether the users section runs at all; when no
                                    // account is active, SuccessMsg gets nothing from this method.
                                    DataTable dt1 = new DataTable();
                                    BaseClass.FillTable(dt1, cmd1);
                                    if (dt1.Rows.Count > 0)
                                    {
                                        #region  Update Account Web passwd
                                        try
                                        {
                                            int dsUserAccId = 0;
                                            string dsUserAccPwd = "";

                                            using (DataTable dafUserAccPwd = new DataTable())
                                            {
                                                #region cmd Account Web Password
                                                // Before the remote users are deleted, their
                                                // passwords are copied back: for each non-Owner user
                                                // of this email whose remote accpwd differs from the
                                                // local webaccpwd of that AccId, both the current
                                                // and the common AccMst are updated. Doing this
                                                // first keeps the remote passwords from being lost
                                                // when the rows are recreated.
                                                string cmdUserAccPwd = " Select users.accid,users.accpwd  From users where accrights <> 'Owner'  And entryemail = " + MySqlText(dEntryEmail);
                                                FillTablePHPSwift(dafUserAccPwd, cmdUserAccPwd);
                                                if (dafUserAccPwd.Rows.Count > 0)
                                                {

                                                    foreach (DataRowView dr in dafUserAccPwd.DefaultView)
                                                    {
                                                        dsUserAccId = Extension.ToInt32(dr["accid"]);
                                                        dsUserAccPwd = dr["accpwd"].ToString();

                                                        using (DataTable dafAccMst = new DataTable())
                                                        {
                                                            // Only the current database's AccMst is read for the
                                                            // comparison; the common AccMst is updated on the
                                                            // same AccId without being read.
                                                            string cmdAccMst = " Select isnull(webaccpwd,'') webaccpwd from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccId,0) = " + dsUserAccId.ToString();
                                                            BaseClass.FillTable(dafAccMst, cmdAccMst);

                                                            if (dafAccMst.Rows.Count > 0)
                                                            {
                                                                string dsAccMstWeb = Extension.Tostring(dafAccMst.Rows[0]["webaccpwd"]);
                                                                // A user whose AccId is missing locally is skipped,
                                                                // and equal passwords cause no write.
                                                                if (dsAccMstWeb != dsUserAccPwd)
                                                                {
                                                                    using (DataTable dafAccMstUd = new DataTable())
                                                                    {
                                                                        //Update web password in current AccMst
                                                                        string cmdUd = " Update " + GlobalVars.gCurDatabase + ".dbo.AccMst set webaccpwd = " + BaseClass.v2c(dsUserAccPwd, "C") + "  where isnull(AccId,0) = " + dsUserAccId.ToString();
                                                                        // The update statements are sent through
                                                                        // BaseClass.FillTable, and the DataTable passed in
                                                                        // is discarded.
                                                                        BaseClass.FillTable(dafAccMstUd, cmdUd);
                                                                    }

                                                                    using (DataTable dafComAccMstUd = new DataTable())
                                                                    {
                                                                        //Update web password in common AccMst
                                                                        string cmdLdUd = " Update " + GlobalVars.gComDatabase + ".dbo.AccMst set webaccpwd = " + BaseClass.v2c(dsUserAccPwd, "C") + "  where isnull(AccId,0) = " + dsUserAccId.ToString();
                                                                        BaseClass.FillTable(dafComAccMstUd, cmdLdUd);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                #endregion cmd Account Web Password
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            // A failure here is only shown; the method goes on to
                                            // delete and re-upload the users.
                                            MessageBox.Show(e.Message);
                                        }
                                        #endregion Update Account Web passwd

                                        //---
                                        #region  Delete Account Password Table
                                        try
                                        {
                                            using (DataTable dafDelAccPwd = new DataTable())
                                            {
                                                #region Account Password
                                                // Deletes every non-Owner users row for this email,
                                                // which includes the rows the insert below creates,
                                                // since it gives them Accrights Agent or Client. A
                                                // false delete result ends the method.
                                                // AUTO_INCREMENT is then set to 11 in both branches;
                                                // MySQL raises a value below the table's highest id
                                                // to one past it.
                                                string cmdDelAccPwd = " Select * From users  where accrights <> 'Owner'  And entryemail = " + MySqlText(dEntryEmail);
                                                FillTablePHPSwift(dafDelAccPwd, cmdDelAccPwd);
                                                if (dafDelAccPwd.Rows.Count > 0)
                                                {
                                                    //delete Data from online
                                                    string cmdfdelLicCompMst = "Delete From users Where accrights <> 'Owner' and entryemail = " + MySqlText(dEntryEmail) + " ";
                                                    if (!ExecutePHPSwift(cmdfdelLicCompMst))
                                                        return;

                                                    string cmdfreset = "ALTER TABLE users AUTO_INCREMENT = 11";
                                                    ExecutePHPSwift(cmdfreset);
                                                }
                                                else
                                                {
                                                    string cmdfreset1 = "ALTER TABLE users AUTO_INCREMENT = 11";
                                                    ExecutePHPSwift(cmdfreset1);
                                                }
                                                #endregion Account Password
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            // An exception in the delete step is shown and ends
                                            // the method without uploading.
                                            MessageBox.Show(e.Message);
                                            return;
                                        }
                                        #endregion Delete Account Password Table

                                        //---
                                        #region InsertStrdata

                                        string dLicDB = Extension.Tostring(GlobalVars.gcCompExFileNo).ToUpper();
                                        string SQLString1 = "";

                                        // Starts one multi-row INSERT with the column list and
                                        // "Values ", followed below by one parenthesised tuple per
                                        // account, each ending in a comma. The 35 values per tuple
                                        // follow the column order: six entry fields, nine E-flags
                                        // at 0, nine account fields, Arepsaleos and Areppurcos at
                                        // 1, the other seven A-flags at 0, and then hidefield and
                                        // taxon as their ToString text without quotes.
                                        SQLString1 = "Insert into users(EntryName,EntryEmail,EntryPwd,Compdbname,Clientdbname,Entryrights,Erepsaleos,Ereppurcos,Erepledger,Erepcoldaccwise,Erepcoldlotwise,Efrmsaleorder,Erepsaleorder,Efrmsaleinvoice,Erepsaleinvoice,AccId,Accname,AccEmail,Accpwd,AreaName,StateName,Acctype,CategoryType,Accrights,Arepsaleos,Areppurcos,Arepledger,Arepcoldaccwise,Arepcoldlotwise,Afrmsaleorder,Arepsaleorder,Afrmsaleinvoice,Arepsaleinvoice,hidefield,taxon) " +

                                                     "Values ";

                                        // cmd1 runs again into dt1, so passwords written back to
                                        // AccMst above are part of what is uploaded.
                                        BaseClass.FillTable(dt1, cmd1);
                                        foreach (DataRowView dr1 in dt1.DefaultView)
                                        {
                                            int dsAccId = Extension.ToInt32(dr1["AccId"]);
                                            // EntryName gets CompanyName, EntryEmail the remote
                                            // email, and EntryPwd an empty string. Compdbname gets
                                            // the common database name and Clientdbname
                                            // "hostacct_appdata_" plus that name.
                                            string dsEntryName = "hostacct_appdata_" + Extension.Tostring(GlobalVars.gComDatabase);
                                            string dsAccName = Extension.Tostring(dr1["AccName"]);
                                            string dsAccEmail = Extension.Tostring(dr1["eMail"]);
                                            string dsAccpwd = "";
                                            // dsAccRights fills Entryrights, not Accrights;
                                            // Accrights gets dsAccTo.
                                            string dsAccRights = "Owner";
                                           
                                            string dsPwd = "";
                                            // The local web password is sent when one is set;
                                            // otherwise a new GUID in "N" form (32 hex digits) is
                                            // generated on every upload, so such an account gets a
                                            // different password each time.
                                            if (Extension.Tostring(dr1["WebAccPwd"]) != "")
                                            {
                                                dsPwd = Extension.Tostring(dr1["WebAccPwd"]);
                                            }
                                            else
                                            {
                                                dsPwd = Guid.NewGuid().ToString("N");
                                            }
                                            
                                            string dsAreaName = Extension.Tostring(dr1["AreaName"]);
                                            string dsStateName = Extension.Tostring(dr1["StateName"]);
                                            string dsAccTo = "";
                                            string dsacctype = Extension.Tostring(dr1["AccType"]);
                                            string dsCategoryType = Extension.Tostring(dr1["CategoryType"]);
                                           

                                            // Only exactly "AGENT" or "Agent" maps to Accrights
                                            // "Agent"; any other spelling, "agent" included,
                                            // becomes "Client".
                                            if (dsacctype == "AGENT" || dsacctype == "Agent")
                                            {
                                                dsAccTo = "Agent";
                                            }
                                            else
                                            {
                                                dsAccTo = "Client";
                                            }

                                           

                                            // Every text value passes through MySqlText; AccId and
                                            // the flag values are written unquoted.
                                            SQLString1 = SQLString1 +
                                                        "(" + MySqlText(CompanyName) + "," +
                                                         "" + MySqlText(dEntryEmail) + "," +
                                                         "" + MySqlText(dsAccpwd) + "," +
                                                         "" + MySqlText(UploadingDataBaseName) + "," +
                                                         "" + MySqlText(dsEntryName) + "," +
                                                         "" + MySqlText(dsAccRights) + "," +
                                                         "" + 0.ToString() + "," +
                                                         "" + 0.ToString() + "," +
                                                         "" + 0.ToString() + "," +
                                                         "" + 0.ToString() + "," +
                                                         "" + 0.ToString() + "," +
                                                         "" + 0.ToString() + "," +
                                                         "" + 0.ToString() + "," +
                                                         "" + 0.ToString() + "," +
                                                         "" + 0.ToString() + "," +
                                                         "" + dsAccId.ToString() + "," +
                                                         "" + MySqlText(dsAccName) + "," +
                                                         "" + MySqlText(dsAccEmail) + "," +
                                                         "" + MySqlText(dsPwd) + "," +
                                                         "" + MySqlText(dsAreaName) + "," +
                                                         "" + MySqlText(dsStateName) + "," +
                                                         "" + MySqlText(dsacctype) + "," +
                                                         "" + MySqlText(dsCategoryType) + "," +
                                                         "" + MySqlText(dsAccTo) + "," +
                                                         "" + 1.ToString() + "," +
                                                         "" + 1.ToString() + "," +
                                                         "" + 0.ToString() + "," +
                                                         "" + 0.ToString() + "," +
                                                         "" + 0.ToString() + "," +
                                                         "" + 0.ToString() + "," +
                                                         "" + 0.ToString() + "," +
                                                         "" + 0.ToString() + "," +
                                                         "" + 0.ToString() + "," +
                                                         "" + hidefield.ToString() + "," +
                                                         "" + taxon.ToString() + "),";
                                        }


                                        // dLicInsStr stays false unless the users insert succeeds,
                                        // and it decides which line goes into SuccessMsg; the
                                        // result of the entryupdatemst stamp does not affect it.
                                        string dLicCmdDel = "";
                                        bool dLicInsStr = false;
                                        //Upload Data to online
                                        if (SQLString1 != "")
                                        {
                                            // Remove drops the last character, which is the comma
                                            // after the final tuple: "...(a),(b)," becomes
                                            // "...(a),(b)".
                                            dLicCmdDel = SQLString1.Remove(SQLString1.Length - 1);
                                            // On success, the upload time is stamped under the
                                            // report name "users" by updating the entryupdatemst
                                            // row or inserting one, in the same way as the
                                            // annexure upload.
                                            if (ExecutePHPSwift(dLicCmdDel) == true)
                                            {
                                                dLicInsStr = true;

                                                using (DataTable dafLicEntUpdate = new DataTable())
                                                {
                                                    DateTime dtLicDate = System.DateTime.Now;
                                                    string dLicDatef = "yyyy-MM-dd HH:mm:ss";

                                                    string dRepName = "users";
                                                    string cmdLicEntUpdate = " Select * from entryupdatemst where entryemail = " + MySqlText(UserName) + "  and reportname = " + MySqlText(dRepName) + " ";
                                                    FillTablePHPSwift(dafLicEntUpdate, cmdLicEntUpdate);
                                                    if (dafLicEntUpdate.Rows.Count > 0)
                                                    {
                                                        string cmdLicEntUpd = " Update entryupdatemst set entrydate = '" + dtLicDate.ToString(dLicDatef) + "'  where entryemail = " + MySqlText(dEntryEmail) + " and reportname = " + MySqlText(dRepName) + " ";
                                                        ExecutePHPSwift(cmdLicEntUpd);
                                                    }
                                                    else
                                                    {
                                                        string cmdLicEntIns = " Insert into entryupdatemst  (entryemail,reportname,entrydate) " +
                                                                                "Values(" + MySqlText(dEntryEmail) + "," + MySqlText(dRepName) + ",'" + dtLicDate.ToString(dLicDatef) + "' )";
                                                        ExecutePHPSwift(cmdLicEntIns);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // This message appears for any false result of the
                                                // insert, whatever its cause.
                                                MessageBox.Show("This Special Characters not allowed in Account Master : \n\n Single quote, Double quote, Backslash", "Alert Message!");
                                            }

                                        }
                                        #endregion Insert

                                        if (dLicInsStr)
                                        {
                                            SuccessMsg += "Upload Account Master Data Successfully.\n\n";
                                        }
                                        else
                                        {
                                            SuccessMsg += "Error in Account - entryupdatemst Master Data.\n\n";
                                        }
                                    }
                                    #endregion
                                }
                                else
                                {
                                    MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                                    return;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Like the annexure path, this branch does not return, so the label below
                        // is still set to transferred.
                        MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                    }
                }
            }

            catch (Exception e)
            {
                // Shown, then rethrown to the caller; the final label update is skipped.
                MessageBox.Show(e.Message, "Alert Message!");
                throw;
            }

            #region GridFill


            txtProgBar.Text = "...Account Master Data Transferred...";
            txtProgBar.Refresh();
            #endregion
        }
        #endregion Tranfer Account Master
    }
}
