/*
 * Uploads a stock summary of inward lots, showing how much of each lot has gone out by an as-on
 * date, from the local company database to an online MySQL database. TransferInwOutSumm builds and
 * runs the local query and confirms that the company exists online under a matching entry email
 * and year database name. It then removes that company's earlier summary rows, inserts the new
 * rows in one parameterised statement, and records the upload time in entryupdatemst.
 * FillTablePHPSwift and ExecutePHPSwift carry every remote read and write, and each opens its own
 * connection per call. The date text boxes feed the form's FDate, TDate and AsonDate fields, and a
 * finished upload is reported by appending to SuccessMsg.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using System.Windows.Forms;

namespace Liabrary
{
    public partial class frmTransferMobileAppData : BaseForm
    {
        #region " This Function Only For RENTETOR Purpose "
        /// <summary>
        /// Runs the upload in a fixed order: the local query, the company lookup in the local
        /// CompMst, the matching lookup online, the delete of old summary rows, the bulk insert,
        /// and then the entryupdatemst timestamp. When a check fails, the method shows an alert and
        /// returns, so a later step runs only after every earlier step has passed. If the local
        /// query is empty, nothing is written remotely.
        /// </summary>
        private void TransferInwOutSumm()
        {
            // The status text is set before any query runs, so the user sees which transfer is in
            // progress.
            txtProgBar.Text = "...InwOutDetSumm Data Transfer...Please Wait...";
            // Refresh repaints the text box right away, so the message shows before the long
            // queries below begin.
            txtProgBar.Refresh();
            // The bar is reset to zero here, and nothing later in this method moves it again.
            ProgressBar1.Value = 0;

            // The three dates are parsed from the text boxes on every call, so the query always
            // uses what is typed at that moment.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            // AsonDate limits only the sale challans counted as outward. It does not limit which
            // inward lots are chosen.
            AsonDate = txtAsOnDate.Text.ToDateTime();

            // Starting with an always-true condition lets each optional filter below begin with
            // And, whether or not an earlier filter was added.
            var SQL = " where 1 = 1 ";

            // Both dates must be later than year 1911 for the date filter to apply. If either date
            // is at or before that year, no range is added and every inward lot is selected.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With the opening option on, rows whose PurcChlnMst.Code is 'OPEN' are kept
                // whatever their serial date. Null codes count as empty, so they never match
                // 'OPEN'.
                if (chkOpening.Checked)
                {
                    // BETWEEN includes both end dates. The convert to date drops any time part, so
                    // a serial date late on the TDate day still falls inside the range.
                    SQL += " And (( convert(date,PurcChlnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ") or isnull(PurcChlnMst.Code,'') = 'OPEN')";
                }
                else
                {
                    // Without the opening option, opening lots dated outside the range are left
                    // out like any other row.
                    SQL += " And convert(date,PurcChlnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                }
            }


            // The outward totals count only sale challans dated on or before the as-on date.
            // BalQty is the inward Qty minus that OutQty, so a lot of 100 with 30 sent out by the
            // as-on date shows a balance of 70.
            var SQL3 = " Select isnull(PurcChlnMst.SerialNo,0) SerialNo,isnull(PurcChlnMst.SerialChr,'') SerialChr, PurcChlnMst.SerialDt SerialDt, isnull(PurcChlnMst.ChlNo,0) ChlNo,isnull(PurcChlnMst.ChlChr,'') ChlChr," +
                       " ltrim(convert(varchar(15),isnull(PurcChlnMst.SerialNo,0))) + isnull(PurcChlnMst.SerialChr,'') as SrNoChr," +
                       " ltrim(convert(varchar(15),isnull(PurcChlnMst.ChlNo,0))) + isnull(PurcChlnMst.ChlChr,'') as ChlNoChr," +

                       " PurcChlnMst.ChlDt,isnull(AccMst.AccName,'') AccName,AccMst.AccId,PurcChlnMst.AgentId, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName," +
                       " isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName," +
                       " isnull(ItemMst.HsnCode,'') Type,isnull(ItemMst.ExciseCode,'') HsnCode,isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(PurcChlnMst.LotNo,'') LotNo,isnull(PurcChlnMst.OrderNo,'') Purchase," +
                       " isnull(LstMst.LstName,'') Driver,isnull(VehicleMst.VehicleName,'') VehicleName,isnull(VehicleMst.VehicleNumber,'') VehicleNumber," +
                       " isnull(ContactMst.ContactName,'') Employee, isnull(ChqBankMst.ChqBankName,'') BankName,isnull(PlotMst.PlotName,'') InsCompany,isnull(PurcChlnMst.PolicyNo,'') PolicyNo,"+
                       " convert(varchar(10),PurcChlnMst.PolicyDt,3) PolicyDt,isnull(PurcChlnMst.CADNo,'') CADNo, isnull(PurcChlnDet.TranCharge,0) TranCharge,isnull(PurcChlnDet.PartyLot,'') PartyLot,isnull(PurcChlnDet.Vakkal,'') Vakkal," +
                       " isnull(PurcChlnDet.ChamberId,0) ChamberId, isnull(ChamberMst.ChamberName,'') ChamberName,isnull(PurcChlnDet.ChamberString,'') Location," +
                       " isnull(ChamberMst.ChamberName,'') + '-' + isnull(PurcChlnDet.ChamberString,'') ChamberLocation," +
                       " isnull(PurcChlnDet.UnitType,'') UnitName, isnull(PurcChlnDet.PackType,'') PackType, isnull(PurcChlnDet.Pcs,0) Pcs,isnull(PurcChlnDet.Qty,0) Qty, round(isnull(PurcChlnDet.Weight,0),3) Weight,isnull(PurcChlnDet.OutQty,0) OutQty,isnull(PurcChlnDet.OutWeight,0) OutWeight,"+
                       " isnull(PurcChlnDet.Qty,0) - isnull(PurcChlnDet.OutQty,0) BalQty, isnull(PurcChlnDet.Weight,0) - isnull(PurcChlnDet.OutWeight,0) BalWeight, round(isnull(PurcChlnDet.AvgRate,0),2) AvgRate," +
                       " isnull(BookMst.AccName, '') BookName,  isnull(PurcChlnMst.TAmt,0) Amt,isnull(PurcChlnMst.TDiscAmt,0) DiscAmt, isnull(PurcChlnMst.TGAmt,0) GAmt,isnull(PurcChlnMst.CSTAmt,0) CstAmt, " +
                       " isnull(PurcChlnMst.LoadCharge,0) LoadCharge,isnull(PurcChlnMst.UnLoadCharge,0) UnLoadCharge, isnull(PurcChlnMst.OtherCharge,0) OtherCharge, isnull(PurcChlnMst.NetAmt,0) NetAmt,"+
                       " isnull(PurcChlnMst.Remark,'') InwRemark, isnull(PurcChlnDet.Remarks,'') InwGridRemarks" +
                       " From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst " +
                       " left join (" +
                       " select isnull(PurcChlnDet.PurcChlnId,0) PurcChlnId,isnull(PurcChlnDet.ItemId,0) ItemId," +
                       "             isnull(UnitMst.Unitname,'') PackType,isnull(PurcChlnDet.Pcs,0) Pcs,isnull(sum(PurcChlnDet.Cut),0) TranCharge," +
                       "             isnull(sum(PurcChlnDet.Qty),0) Qty,isnull(sum(PurcChlnDet.Weight),0) Weight,isnull(avg(PurcChlnDet.Rate),0) AvgRate," +
                       "              Round(isnull(sum(SaleChlnDet.Qty),0),3) OutQty," +
                       "             Round(isnull(Sum(SaleChlnDet.Weight),0),3) OutWeight," +
                       "             isnull(PurcChlnDet.UnitType,'') UnitType,isnull(PurcChlnDet.PartyLot,'') PartyLot,isnull(PurcChlnDet.Vakkal,'') Vakkal,isnull(PurcChlnDet.ChamberId,0) ChamberId," +
                       "             isnull(PurcChlnDet.ChamberString,'') ChamberString,isnull(PurcChlnDet.Remarks,'') Remarks " +
                       "            from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                       "             left join " + GlobalVars.gCurDatabase + ".dbo.ItemDet on ItemDet.ItemDetId = PurcChlnDet.ItemDetId" +
                       "              left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on unitMst.UnitId = ItemDet.UnitId" +
                       "              left join (" +
                       " select isnull(SaleChlnDet.PurcChlnDetId,0) PurcChlnDetId,isnull(sum(SaleChlnDet.Qty),0) Qty," +
                       "                         isnull(sum(SaleChlnDet.Weight),0) Weight from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                       "                         left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId" +
                       "                         where convert(date,SaleChlnMst.ChlDt,106) <= " + AsonDate.Tostring().v2c("D") + 
                       "                         group by isnull(SaleChlnDet.PurcChlnDetId,0)" +
                       "                      ) as SaleChlnDet on SaleChlnDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId group by isnull(PurcChlnDet.PurcChlnId,0),isnull(PurcChlnDet.Pcs,0),isnull(PurcChlnDet.ItemId,0),isnull(UnitMst.UnitName,''),isnull(PurcChlnDet.UnitType,''),isnull(PurcChlnDet.PartyLot,''),isnull(PurcChlnDet.Vakkal,''),"
                      + "          isnull(PurcChlnDet.ChamberId,0), isnull(PurcChlnDet.ChamberString,''),isnull(PurcChlnDet.Remarks,'') "
                      + ") as PurcChlnDet on PurcChlnDet.PurcChlnId = PurcChlnMst.PurcChlnId" +
                       " left join (" +
                       " select isnull(PurcChlnDet.PurcChlnId,0) PurcChlnId from " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                       "            left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleDet.PurcChlnDetId " +
                       "            group by isnull(PurcChlnDet.PurcChlnId,0) " +
                       ") as SaleDet on SaleDet.PurcChlnId = PurcChlnMst.PurcChlnId" +
                       " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId" +
                       " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                       " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcChlnMst.AgentId" +
                       " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcChlnMst.BookId" +
                       " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                       " left join " + GlobalVars.gCurDatabase + ".dbo.LstMst on LstMst.LstId = PurcChlnMst.LstId" +
                       " left join " + GlobalVars.gCurDatabase + ".dbo.ContactMst on ContactMst.ContactId = PurcChlnMst.ContactId" +
                       " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = PurcChlnMst.VehicleId" +
                       " left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = PurcChlnMst.ChqBankId" +
                       " left join " + GlobalVars.gCurDatabase + ".dbo.ChamberMst on ChamberMst.ChamberId = PurcChlnDet.ChamberId" +
                       " left join " + GlobalVars.gCurDatabase + ".dbo.PlotMst on PlotMst.PlotId = PurcChlnMst.PlotId" +
                       " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId"+
                       " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId" +
                       " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
                       SQL + " order by PurcChlnMst.SerialDt,isnull(PurcChlnMst.SerialNo,0)";

            // Table3 is ordered by serial date and then serial number. The rows are inserted
            // remotely in that same order.
            DataTable Table3 = new DataTable();
            // The inner detail subquery groups inward lines by challan, item, unit, pieces, party
            // lot, vakkal, chamber, location and remarks. Lines that agree on all of these merge
            // into one row with summed Qty and Weight and an averaged Rate. Sale lines are
            // totalled per PurcChlnDetId before the join, so each inward line meets at most one
            // sale row. Because every join is a left join, a lot with no sales still appears with
            // OutQty 0, and a master with no detail lines appears with zeros and empty text.
            BaseClass.FillTable(Table3, SQL3);

            // When the local query returns no rows, nothing is deleted or uploaded remotely. Only
            // the alert is shown.
            if (Table3.Rows.Count > 0)
            {
                // This try covers the company checks, the upload and the timestamp. Any exception
                // that reaches its catch is shown and then rethrown to the caller.
                try
                {
                    // The using block disposes the company table when the block ends, including
                    // after an early return.
                    using (DataTable TablePHPSwift = new DataTable())
                    {
                        // These strings stay empty unless a local company row is found below.
                        var ExRCMCNo = ""; var CurDataBase = ""; var CurCompName = ""; var ComDataBase = "";
                        // The company row must belong to the current database and carry a
                        // non-empty ExRCMCNo. That value becomes the entry email used for every
                        // remote lookup below.
                        var SQLPHPSwift = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName " +
                        " from " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                        " where isnull(Dbname,'') = '" + GlobalVars.gCurDatabase + "' and  isnull(EXRCMCNo,'') <> '' and DbName = '" + GlobalVars.gCurDatabase + "' ";

                        // The company row is read from the company database, gComDatabase, not
                        // from the year database that supplied Table3.
                        BaseClass.FillTable(TablePHPSwift, SQLPHPSwift);

                        // If no company row carries an ExRCMCNo, the else branch shows an alert
                        // and no remote work is done.
                        if (TablePHPSwift.Rows.Count > 0)
                        {
                            // Only the first row is used if more than one company row matches.
                            ExRCMCNo = TablePHPSwift.Rows[0]["ExRCMCNo"].ToString();
                            CurDataBase = GlobalVars.gCurDatabase;
                            CurCompName = TablePHPSwift.Rows[0]["CompName"].ToString();
                            ComDataBase = GlobalVars.gComDatabase;

                            // This table holds the online company row that is matched against the
                            // local values.
                            using (DataTable TablePHPSwift1 = new DataTable())
                            {
                                // Both values are passed as MySQL parameters rather than written
                                // into the SQL text.
                                var TestSQL = " Select * from compmst where entryemail = @EntryEmail  and compyeardbname = @CompYearDbName ";
                                
                                // This looks up the company on the online database by entry email
                                // and year database name. If no row matches, an alert is shown and
                                // nothing is uploaded.
                                FillTablePHPSwift(TablePHPSwift1, TestSQL,
                                    new MySqlParameter("@EntryEmail", ExRCMCNo),
                                    new MySqlParameter("@CompYearDbName", CurDataBase));

                                // An empty result leads to the same alert as a mismatch, so the
                                // message does not say which check failed.
                                if (TablePHPSwift1.Rows.Count > 0)
                                {
                                    // cCompId is later written as a plain number into the delete
                                    // and insert statements, so it ties the uploaded rows to this
                                    // online company.
                                    int cCompId = TablePHPSwift1.Rows[0]["compid"].ToInt32();
                                    // cEntryEmail is trimmed here, and this trimmed value is used
                                    // as the email on every uploaded row.
                                    string cEntryEmail = TablePHPSwift1.Rows[0]["entryemail"].ToString().Trim();
                                    string cCompName = TablePHPSwift1.Rows[0]["compname"].ToString();
                                    // The year database name is trimmed before it is compared with
                                    // the current database name below.
                                    string cCompYearDBName = TablePHPSwift1.Rows[0]["compyeardbname"].ToString().Trim();
                                    string cCompMainDB = TablePHPSwift1.Rows[0]["compmaindb"].ToString();


                                    // The local database name is normalised the same way as the
                                    // online value, so both sides of the comparison use the same
                                    // form.
                                    var cMaindbName = CurDataBase.ToString().Trim().ToUpper();

                                    // ExRCMCNo is the local value that must equal the online entry
                                    // email.
                                    var cOwnerCode = ExRCMCNo.ToString().Trim().ToUpper();
                                    // Both values are compared after trimming and upper-casing, so
                                    // differences in case or surrounding spaces still match. On a
                                    // mismatch an alert is shown and nothing is uploaded.
                                    if (cOwnerCode == cEntryEmail.ToString().Trim().ToUpper() && cMaindbName == cCompYearDBName.ToString().Trim().ToUpper())
                                    {
                                        #region  " SQL Conversion From Windows to PHPSwift "

                                        // This inner try covers only the existence check and the
                                        // delete. An error here shows its message and returns, so
                                        // the outer catch and its rethrow are not reached.
                                        try
                                        {
                                            // The existence check needs its own table, which is
                                            // disposed when the block ends.
                                            using (DataTable TablePHPSwift2 = new DataTable())
                                            {
                                                // This only checks whether this email and company id
                                                // already have summary rows. The delete below runs
                                                // only when they do.
                                                var SQLPHPSwift2 = " Select entryemail,compid from coldstksummst where entryemail = @EntryEmail and compid = " + cCompId.ToString()
                                                          + " group by entryemail,compid";

                                                // The check passes the local ExRCMCNo. It matched
                                                // the online entry email after trimming and
                                                // upper-casing.
                                                FillTablePHPSwift(TablePHPSwift2, SQLPHPSwift2, new MySqlParameter("@EntryEmail", ExRCMCNo));

                                                // No rows means nothing old to remove, so the method
                                                // goes straight to the insert.
                                                if (TablePHPSwift2.Rows.Count > 0)
                                                {
                                                    // Old rows must be deleted before the insert, so the
                                                    // upload replaces the company's earlier data instead
                                                    // of adding to it.
                                                    string cDeleteRow = "Delete From coldstksummst Where entryemail = @EntryEmail and compid = " + cCompId.ToString();
                                                    // The delete uses cEntryEmail, the trimmed value
                                                    // read back from the online company row.
                                                    if (!ExecutePHPSwift(cDeleteRow, new MySqlParameter("@EntryEmail", cEntryEmail)))
                                                    {
                                                        // ExecutePHPSwift has already shown the error text.
                                                        // Returning here leaves the old rows in place and
                                                        // skips the insert.
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception cErr)
                                        {
                                            // Only the exception message is shown. The SQL text is
                                            // not shown.
                                            MessageBox.Show(cErr.Message);
                                            // Returning skips the insert, the timestamp and the
                                            // success message.
                                            return;
                                        }

                                        // All rows go in one multi-row INSERT, so the remote table
                                        // is written in a single statement.
                                        var SQLInwOutSumm = "Insert into coldstksummst(EntryId,EntryEmail,CompId,AccId,AgentId,CompName,CompCode,BookName,AccName,AgentName,SrNoChr,SerialDt,ChlDt,LotNo,ItemName, PartyLot,Vakkal,ChlNoChr,Qty,Weight,OutQty,OutWeight,BalQty,BalWeight,InwGridRemarks) Values ";
                                        // One list collects the parameters for every row, so the
                                        // whole insert is sent in a single call.
                                        var InwOutSummParams = new List<MySqlParameter>();
                                        // RowNo starts at 0 and gives each row its own parameter
                                        // prefix.
                                        int RowNo = 0;

                                        // DefaultView has no sort set here, so rows come out in
                                        // Table3's order, which is serial date and then serial
                                        // number.
                                        foreach (DataRowView TableRow3 in Table3.DefaultView)
                                        {
                                            // EntryId is always sent as 0.
                                            var EntryId = 0;
                                            // SrNoChr is the serial number joined with its suffix
                                            // text, as built in the local query.
                                            var SrNoChr = TableRow3["SrNoChr"].Tostring();
                                            // ChlDt is read from SerialDt, so both date columns
                                            // receive the serial date.
                                            var ChlDt = TableRow3["SerialDt"].ToDateTime();
                                            // s_dt and ChlDt hold the same value, and both are
                                            // written into the statement below.
                                            var s_dt = TableRow3["SerialDt"].ToDateTime();
                                            var LotNo = TableRow3["LotNo"].Tostring();
                                            var ItemName = TableRow3["ItemName"].Tostring();
                                            var PartyLot = TableRow3["PartyLot"].Tostring();
                                            var Vakkal = TableRow3["Vakkal"].Tostring();
                                            var ChlNoChr = TableRow3["ChlNoChr"].Tostring();
                                            var Qty = TableRow3["Qty"].ToInt32();
                                            var Weight = TableRow3["Weight"].ToDouble();
                                            var OutQty = TableRow3["OutQty"].ToInt32();
                                            var OutWeight = TableRow3["OutWeight"].ToDouble();
                                            // BalQty comes from the local query and is not worked
                                            // out again here.
                                            var BalQty = TableRow3["BalQty"].ToInt32();
                                            var BalWeight = TableRow3["BalWeight"].ToDouble();
                                            var InwGridRemarks = TableRow3["InwGridRemarks"].Tostring();
                                            // BookName comes from the book account joined in the
                                            // local query. It is empty when no book account
                                            // matched.
                                            var BookName = TableRow3["BookName"].Tostring();

                                            // AccId and AgentId go into the SQL text as numbers,
                                            // not as parameters.
                                            var AccId = TableRow3["AccId"].ToInt32();
                                            var AgentId = TableRow3["AgentId"].ToInt32();
                                            var AgentName = TableRow3["AgentName"].Tostring();
                                            // AccName is the party account's name. It is empty
                                            // when the account is missing.
                                            var AccName = TableRow3["AccName"].Tostring();

                                            // Company name and code come from GlobalVars, not from
                                            // the online company row, and are the same for every
                                            // row.
                                            var CompName = GlobalVars.gcCompName;
                                            var CompCode = GlobalVars.gcCompCode;

                                            // The row number makes each parameter name unique
                                            // within the single statement. For example, the third
                                            // row uses @r2_LotNo.
                                            var p = "@r" + RowNo.ToString() + "_";
                                            // Numbers and dates are written into the SQL text
                                            // directly. Text fields go through the @r..._
                                            // parameters.
                                            SQLInwOutSumm += "(" + EntryId.ToString() + "," + p + "EntryEmail," + cCompId.ToString() + "," + AccId.ToString() + "," + AgentId.ToString() + "," + p + "CompName," + p + "CompCode," + p + "BookName," + p + "AccName," + p + "AgentName," + p + "SrNoChr,"
                                            + s_dt.Tostring().v2c("D") + "," + ChlDt.Tostring().v2c("D") + "," + p + "LotNo," + p + "ItemName," + p + "PartyLot," + p + "Vakkal," + p + "ChlNoChr," + Qty.ToString() + "," + Weight.ToString() + "," + OutQty.ToString() + "," + OutWeight.ToString() + "," + BalQty.ToString() + "," + BalWeight.ToString() + "," + p + "InwGridRemarks),";

                                            // Each row adds 13 parameters. For example, with 50
                                            // rows the list holds 650 parameters, named
                                            // @r0_EntryEmail through @r49_InwGridRemarks.
                                            InwOutSummParams.Add(new MySqlParameter(p + "EntryEmail", cEntryEmail));
                                            InwOutSummParams.Add(new MySqlParameter(p + "CompName", CompName));
                                            InwOutSummParams.Add(new MySqlParameter(p + "CompCode", CompCode));
                                            InwOutSummParams.Add(new MySqlParameter(p + "BookName", BookName));
                                            InwOutSummParams.Add(new MySqlParameter(p + "AccName", AccName));
                                            InwOutSummParams.Add(new MySqlParameter(p + "AgentName", AgentName));
                                            InwOutSummParams.Add(new MySqlParameter(p + "SrNoChr", SrNoChr));
                                            // The parameter names must match the placeholders
                                            // built into the values group above, or the statement
                                            // fails when it runs.
                                            InwOutSummParams.Add(new MySqlParameter(p + "LotNo", LotNo));
                                            InwOutSummParams.Add(new MySqlParameter(p + "ItemName", ItemName));
                                            InwOutSummParams.Add(new MySqlParameter(p + "PartyLot", PartyLot));
                                            InwOutSummParams.Add(new MySqlParameter(p + "Vakkal", Vakkal));
                                            InwOutSummParams.Add(new MySqlParameter(p + "ChlNoChr", ChlNoChr));
                                            InwOutSummParams.Add(new MySqlParameter(p + "InwGridRemarks", InwGridRemarks));
                                            // The increment comes after every parameter for the
                                            // row is added, so no two rows share a prefix.
                                            RowNo++;
                                        }

                                        // The statement always starts with the INSERT header, so
                                        // this test is always true. Table3 has at least one row
                                        // here, so a values group always follows.
                                        if (SQLInwOutSumm != "")
                                        {
                                            // This drops the trailing comma left after the last
                                            // values group.
                                            string SQLInwOurSumm = SQLInwOutSumm.Remove(SQLInwOutSumm.Length - 1);
                                            // All values groups and all parameters go in one call.
                                            // If it returns false the method stops, and a delete
                                            // that already ran above is not undone.
                                            if (!ExecutePHPSwift(SQLInwOurSumm, InwOutSummParams.ToArray()))
                                            {
                                                // Returning here skips the timestamp and the success
                                                // message.
                                                return;
                                            }
                                        }
                                        #endregion " SQL Conversion From Windows to PHPSwift "

                                        // This step records when the summary was last uploaded for
                                        // this entry email.
                                        using (DataTable TablePHPSwift3 = new DataTable())
                                        {
                                            // This is local machine time, written in the
                                            // yyyy-MM-dd HH:mm:ss form.
                                            var EntryDt = DateTime.Now;
                                            // The format gives a 24-hour time with seconds.
                                            string date_format = "yyyy-MM-dd HH:mm:ss";
                                            
                                            // The report name matches the table just written, so
                                            // the timestamp row is tied to this upload.
                                            var ReportName = "coldstksummst";
                                            // The report name is written into the SQL text, while
                                            // the email is passed as a parameter.
                                            var SQLPHPSwift3 = " Select * from entryupdatemst where entryemail = @EntryEmail  and reportname = '" + ReportName + "' ";

                                            // This lookup uses ExRCMCNo, while the update and
                                            // insert below use cEntryEmail.
                                            FillTablePHPSwift(TablePHPSwift3, SQLPHPSwift3, new MySqlParameter("@EntryEmail", ExRCMCNo));

                                            // entryupdatemst keeps one row per email and report
                                            // name. It is updated if present and inserted
                                            // otherwise.
                                            if (TablePHPSwift3.Rows.Count > 0)
                                            {
                                                // The date is written into the SQL text as a quoted
                                                // string in the format above.
                                                var SQLUpdateEntry = " Update entryupdatemst set entrydate = '" + EntryDt.ToString(date_format) + "'  where entryemail = @EntryEmail and reportname = '" + ReportName + "' ";
                                                // The return value is not checked. A failure here
                                                // shows its error, and the method still goes on to
                                                // the success message.
                                                ExecutePHPSwift(SQLUpdateEntry, new MySqlParameter("@EntryEmail", cEntryEmail));
                                            }
                                            else
                                            {
                                                // A first upload for this email creates the
                                                // timestamp row.
                                                var SQLUpdateEntry = " Insert into entryupdatemst  (entryemail,reportname,entrydate) Values(@EntryEmail," + ReportName.v2c("C") + ",'" + EntryDt.ToString(date_format) + "' )";
                                                // As with the update, the result of this call is not
                                                // checked.
                                                ExecutePHPSwift(SQLUpdateEntry, new MySqlParameter("@EntryEmail", cEntryEmail));
                                            }
                                        }

                                        // The message is appended to SuccessMsg, so text already
                                        // there from earlier transfers is kept.
                                        SuccessMsg += "Upload InwOutSumm Data Successfully.\n\n";
                                    }
                                    else
                                    {
                                        // This alert covers a mismatch between the local values
                                        // and the online company row.
                                        MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                                        // Returning skips the progress text update below.
                                        return;
                                    }
                                }
                                else
                                {
                                    // This alert covers the case where no online company row was
                                    // found.
                                    MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                                    // Returning skips the progress text update below.
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // Unlike the other alerts, there is no return here, so control goes on
                            // to set the progress text to the transferred message after the try
                            // block.
                            MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The message box shows before the rethrow, so the user sees the error even if
                    // the caller catches it quietly.
                    MessageBox.Show(ex.Message, "Alert Message!");
                    // The error is shown and then rethrown, so the progress text below is not
                    // updated after a failure.
                    throw;
                }
                // This line is reached only when no exception was thrown and no early return ran,
                // or after the missing-company alert.
                txtProgBar.Text = "...InwOutDetSumm Data Transferred...";
                // Refresh again repaints the text box at once, so the final status is visible
                // right away.
                txtProgBar.Refresh();
            }
            else
            {
                // An empty local result ends the method with only this alert, and the progress
                // text keeps its wait message.
                MessageBox.Show("Record Not Found !!!", "Alert Message!");
            }
        }
        #endregion " This Function Only For RENTETOR Purpose "

        /// <summary>
        /// This runs a query against the online MySQL database and fills the given table. The table
        /// is cleared first, so old rows never mix with new ones.
        /// </summary>
        private void FillTablePHPSwift(DataTable Table, string cSQL, params MySqlParameter[] parameters)
        {
            // Clearing first lets a caller reuse one table without old rows mixing with new ones.
            Table.Clear();
            // Each call opens its own connection from connString and closes it when the using
            // block ends.
            using (MySqlConnection MSQLConnection = new MySqlConnection(connString))
            {
                // The adapter opens the closed connection for Fill and closes it again afterwards.
                using (MySqlDataAdapter MyAD = new MySqlDataAdapter(cSQL, MSQLConnection))
                {
                    try
                    {
                        // Callers that pass no parameters get a plain query with nothing added.
                        if (parameters != null && parameters.Length > 0)
                        {
                            // The given parameter objects are added to this command's collection.
                            MyAD.SelectCommand.Parameters.AddRange(parameters);
                        }
                        // A timeout of 0 means the query can run with no time limit.
                        MyAD.SelectCommand.CommandTimeout = 0;
                        // Fill appends the result rows to the cleared table, and its columns come
                        // from the query.
                        MyAD.Fill(Table);
                    }
                    catch (System.Data.SqlClient.SqlException)
                    {
                        // This catch handles only SqlClient exceptions. Any other exception
                        // reaches the caller.
                        return;
                    }
                }
            }
        }

        private void btnAccMst_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This runs a non-query statement on the online database. It returns false after showing
        /// the error text and the SQL. A blank statement returns true without running anything.
        /// </summary>
        private bool ExecutePHPSwift(string cSQL, params MySqlParameter[] parameters)
        {
            // The result stays true unless the command throws, so a blank statement counts as
            // success.
            bool lret = true;
            // Trim makes a statement of only spaces count as blank.
            if (cSQL.Trim() != "")
            {
                // Each call uses a new connection, so one statement has no effect on another's
                // connection.
                using (MySqlConnection MSQLConnection = new MySqlConnection(connString))
                {
                    using (MySqlCommand MyCmd = new MySqlCommand(cSQL, MSQLConnection))
                    {
                        try
                        {
                            // Parameters are optional. A statement with its values written in the
                            // SQL text runs without them.
                            if (parameters != null && parameters.Length > 0)
                            {
                                MyCmd.Parameters.AddRange(parameters);
                            }
                            // The connection is opened only after the parameters are attached. The
                            // using blocks close and dispose it even when the command throws.
                            MSQLConnection.Open();
                            // A timeout of 0 lets a long bulk insert or delete run with no time
                            // limit.
                            MyCmd.CommandTimeout = 0;
                            // ExecuteNonQuery runs the statement, and the count of affected rows
                            // it returns is not used.
                            MyCmd.ExecuteNonQuery();
                            MyCmd.Dispose();
                            MSQLConnection.Close();
                        }
                        catch (Exception Ex)
                        {
                            // The SQL text is shown along with the error. For a bulk insert it
                            // holds the placeholders, not the values.
                            var cAll = Ex.Message + "\n" + cSQL;
                            MessageBox.Show(cAll);
                            // Returning false lets callers stop their own sequence. The error has
                            // already been shown, so callers do not show it again.
                            lret = false;
                        }
                    }
                }
            }
            // The flag is returned whether or not anything ran.
            return lret;
        }


        /// <summary>
        /// Clicking the close button closes this form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is checked for null because it exists only when the designer created it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form's dispose always runs, whether or not components were disposed.
            base.Dispose(disposing);
        }
    }
}
