/*
 * Three account-form handlers live here, and all of them work through the common database
 * (GlobalVars.gComDatabase) and the current company database (GlobalVars.gCurDatabase). The upload
 * handler finds the current company's entry in the common CompMst and matches it to a remote
 * compmst row through FillTablePHPSwift. It then lets the user pick accounts and writes one users
 * row per picked account that is not yet there, in a single multi-row insert sent through
 * ExecutePHPSwift. The ApplyTcs leave handler copies the combo text onto the bound account while
 * adding or editing. The import handler reads a CSV and, for each named row, resolves or creates
 * every lookup master by name in the common database, mirrors its id into the current database
 * with BaseClass.UpdateInCurrent, and then inserts or reuses the account before writing its
 * opening balance and discount into the current database.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Runtime.InteropServices;

using System.Net.NetworkInformation;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Security.Cryptography;


namespace Liabrary
{
public partial class frmAccount : frmNavigation
{
    /// <summary>
    /// Uploads the chosen local accounts as remote users. The company must first resolve locally,
    /// then remotely, and the two must match exactly before the selection list is shown, so any
    /// failed step ends the method early. Only the no-local-company case gets its own message; the
    /// other early exits are silent.
    /// </summary>
    private void btnUploadonWeb_Click(object sender, EventArgs e)
    {
        try
        {
            using (DataTable DT2 = new DataTable())
            {
                string ENTRYEMAIL = "", DBName = "", COMPNAME = "";
                string COMASTER = "";
                // Reads the common CompMst row whose DbName is the current database and whose
                // ExRCMCNo is filled in. The isnull wrappers return empty strings rather than
                // DBNull, and only the first returned row is used.
                string SQL1 = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName  from " + GlobalVars.gComDatabase + ".dbo.CompMst  where isnull(Dbname,'') = '" + GlobalVars.gCurDatabase + "' and  isnull(EXRCMCNo,'') <> '' ";
                BaseClass.FillTable(DT2, SQL1);
                // With no matching company row, the else branch shows the EntryEmail/DBName alert
                // and returns before any remote call is made.
                if (DT2.Rows.Count > 0)
                {
                    // The ExRCMCNo value serves as the entry email on the remote side, for both
                    // the compmst lookup and the users rows.
                    ENTRYEMAIL = (DT2.Rows[0]["ExRCMCNo"].ToString());
                    DBName = (DT2.Rows[0]["DbName"].ToString());
                    COMPNAME = (DT2.Rows[0]["CompName"].ToString());
                    // COMASTER keeps the common database name, which is later written into the
                    // Compdbname column of every new users row.
                    COMASTER = GlobalVars.gComDatabase;

                    using (DataTable DD = new DataTable())
                    {
                        // Apostrophes are doubled before the values go into the quoted literals,
                        // so a value such as O'Neil stays inside the string in the remote query.
                        string CMN1 = " Select * from compmst where entryemail = '" + ENTRYEMAIL.Replace("'", "''") + "'  and compyeardbname = '" + DBName.Replace("'", "''") + "' ";
                        FillTablePHPSwift(DD, CMN1);
                        // When the remote compmst has no row for this email and database name, the
                        // method ends here with no message and no upload.
                        if (DD.Rows.Count > 0)
                        {
                            int COMPID = DD.Rows[0]["compid"].ToInt32();
                            string ENTRYEMAIL1 = DD.Rows[0]["entryemail"].ToString();
                            string COMPNAME1 = DD.Rows[0]["compname"].ToString();
                            string COMPYEARDBNAME1 = DD.Rows[0]["compyeardbname"].ToString();
                            string COMPMAINDB1 = DD.Rows[0]["compmaindb"].ToString();

                            // The C# comparison is ordinal and case sensitive. A remote row that
                            // differs from the local values only in letter case or trailing spaces
                            // therefore fails this check, and nothing is uploaded.
                            if (ENTRYEMAIL == ENTRYEMAIL1 && DBName == COMPYEARDBNAME1)
                            {
                                // Lists every account in the current database. Area and state
                                // names come through left joins, so an account without an area or
                                // state still appears with empty names. The loop below reads the
                                // aliases AccId, AccName, eMail, AccType, AreaName and StateName,
                                // so these aliases must stay as they are.
                                string Sql3 = " Select isnull(AccMst.AccName,'') AccName,isnull(AccMst.eMail,'') eMail, isnull(AccMst.AccType,'') AccType, isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.Refferance,'') Refferance, isnull(AccMst.ContactPerson,'') ContactPerson,  isnull(AccMst.BlockNo,'') Address, isnull(AccMst.Street,'') Street,  isnull(AccMst.LandMark,'') LandMark, isnull(AccMst.Pan,'') PAN, isnull(AccMst.PhoneNo,'') PhoneNo, isnull(AccMst.MobNo, '') Mobile, isnull(AccMst.GSTNo,'') GSTNo, isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.CSTNo,'') CSTNo, isnull(AreaMst.AreaName,'') AreaName,  isnull(StateMst.StateName,'') StateName,isnull(AccMst.AccId,0) AccId From " + GlobalVars.gCurDatabase + ".dbo.AccMst left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId";
                                // The selection dialog is modal. When it closes, Result holds the
                                // picked rows as DataRowView items.
                                frmSelectionList oSelectionList = new frmSelectionList(Sql3, Name, "", "Acc");
                                oSelectionList.ShowDialog();

                                // A cancelled dialog or an empty pick ends the upload without any
                                // message.
                                if ((oSelectionList.Result != null) && oSelectionList.Result.Count > 0)
                                {
                                    DataTable DT21 = new DataTable();
                                    // DT21 collects the AccIds that already have a Client users
                                    // row under this entry email, and the loop uses it to skip
                                    // duplicates. Rows with other rights, such as Agent, are not
                                    // loaded, so the duplicate check sees only Client users.
                                    string Sql2 = " Select users.AccId  From users where accrights = 'Client'  And entryemail = '" + ENTRYEMAIL1.Replace("'", "''") + "'";
                                    FillTablePHPSwift(DT21, Sql2);

                                    // Both values stay 0 unless the Owner row below exists and
                                    // both of its columns are non-empty.
                                    int hidefield = 0;
                                    int taxon = 0;

                                    using (DataTable DT3 = new DataTable())
                                    {
                                        // This uses ENTRYEMAIL, which at this point equals
                                        // ENTRYEMAIL1 because of the check above.
                                        string Sql4 = " Select hidefield,taxon from users where entryemail = '" + ENTRYEMAIL.Replace("'", "''") + "'  and accrights = 'Owner' ";
                                        FillTablePHPSwift(DT3, Sql4);
                                        if (DT3.Rows.Count > 0)
                                        {
                                            // If either column is empty, neither is converted, so
                                            // a filled hidefield paired with an empty taxon still
                                            // leaves both at 0.
                                            if (DT3.Rows[0]["hidefield"].ToString() != "" && DT3.Rows[0]["taxon"].ToString() != "")
                                            {
                                                hidefield = DT3.Rows[0]["hidefield"].ToInt32();
                                                taxon = DT3.Rows[0]["taxon"].ToInt32();
                                            }
                                        }
                                    }

                                    string SQL = "";
                                    // SQL begins as the insert header, and each new account
                                    // appends a "(...)," tuple to it. The tuple values must keep
                                    // exactly this column order.
                                    SQL = "Insert into users(EntryName,EntryEmail,EntryPwd,Compdbname,Entryrights,Erepsaleos,Ereppurcos,Erepledger,Erepcoldaccwise,Erepcoldlotwise,Efrmsaleorder,Erepsaleorder,Efrmsaleinvoice,Erepsaleinvoice,AccId,Accname,AccEmail,Accpwd,AreaName,StateName,Acctype,Accrights,Arepsaleos,Areppurcos,Arepledger,Arepcoldaccwise,Arepcoldlotwise,Afrmsaleorder,Arepsaleorder,Afrmsaleinvoice,Arepsaleinvoice,hidefield,taxon) Values ";

                                    foreach (DataRowView DR in oSelectionList.Result)
                                    {
                                        int AccountID = DR["AccId"].ToInt32();
                                        string AccountName = DR["AccName"].Tostring();
                                        string AccountEmail = DR["eMail"].Tostring();
                                        string AccountPass = "";
                                        // Every row carries "Owner" as its entry rights, together
                                        // with the company's name and email. Only the account-side
                                        // fields change from row to row.
                                        string AccEntryRights = "Owner";
                                        string AccPass = "CHANGE_ME_DEFAULT_PASSWORD";
                                        string AccStateName = DR["StateName"].Tostring();
                                        string AccAreaName = DR["AreaName"].Tostring();
                                        string AccRights = "";
                                        string AccType = DR["AccType"].ToString();
                                        // Only the exact spellings "AGENT" and "Agent" give Agent
                                        // rights. Any other AccType, including "agent" or an empty
                                        // value, becomes Client.
                                        if (AccType == "AGENT" || AccType == "Agent")
                                        {
                                            AccRights = "Agent";
                                        }
                                        else
                                        {
                                            AccRights = "Client";
                                        }

                                        if (DT21.Rows.Count >= 0)
                                        {
                                            // The DataTable.Select filter looks up this AccId
                                            // among the existing Client users. For example, if
                                            // AccId 15 is already listed, the lookup returns one
                                            // row and no tuple is added for it.
                                            DataDR = DT21.Select("AccId= '" + AccountID + "'");
                                            if (DataDR.Length == 0)
                                            {
                                                // The tuple starts with the company name, the entry
                                                // email, an empty entry password, the common
                                                // database name and the Owner rights, followed by
                                                // nine zeros for the E-prefixed flags. Then come the
                                                // account id, name, email, password, area, state,
                                                // type and rights, followed by 1,1,1 for Arepsaleos,
                                                // Areppurcos and Arepledger, zeros for the remaining
                                                // six A-prefixed flags, and finally hidefield and
                                                // taxon. Text values pass through BaseClass.v2c with
                                                // "C", while numbers are appended as they are.
                                                SQL = SQL + "(" + BaseClass.v2c(COMPNAME, "C") + "," + BaseClass.v2c(ENTRYEMAIL, "C") + "," + BaseClass.v2c(AccountPass, "C") + "," + BaseClass.v2c(COMASTER, "C") + "," + BaseClass.v2c(AccEntryRights, "C") + "," + Convert.ToInt32(0).ToString() + "," +
                                                     Convert.ToInt32(0).ToString() + "," + Convert.ToInt32(0).ToString() + "," + Convert.ToInt32(0).ToString() + "," + Convert.ToInt32(0).ToString() + ","
                                                     + Convert.ToInt32(0).ToString() + "," + Convert.ToInt32(0).ToString() + "," + Convert.ToInt32(0).ToString() + "," + Convert.ToInt32(0).ToString() + "," +
                                                     AccountID.ToString() + "," + BaseClass.v2c(AccountName, "C") + "," + BaseClass.v2c(AccountEmail, "C") + "," + BaseClass.v2c(AccPass, "C") + "," + BaseClass.v2c(AccAreaName, "C") + "," + BaseClass.v2c(AccStateName, "C") + "," + BaseClass.v2c(AccType, "C") + "," + BaseClass.v2c(AccRights, "C") +
                                                     "," + Convert.ToInt32(1).ToString() + "," + Convert.ToInt32(1).ToString() + "," + Convert.ToInt32(1).ToString() + "," + Convert.ToInt32(0).ToString() + ","
                                                     + Convert.ToInt32(0).ToString() + "," + Convert.ToInt32(0).ToString()
                                                     + "," + Convert.ToInt32(0).ToString() + ","
                                                     + Convert.ToInt32(0).ToString() + ","
                                                     + Convert.ToInt32(0).ToString() + ","
                                                     + hidefield.ToString() + "," + taxon.ToString() + "),";
                                            }
                                        }
                                    }

                                    // If every picked account was skipped, SQL still ends with
                                    // "Values " and not a comma, so nothing is executed. Otherwise
                                    // the last comma is removed, and the whole batch goes to the
                                    // remote side in one statement.
                                    if (SQL.EndsWith(","))
                                    {
                                        string commandText = SQL.Remove(SQL.Length - 1);
                                        ExecutePHPSwift(commandText);
                                    }

                                    // This message appears whether or not any row was actually
                                    // inserted.
                                    MessageBox.Show("Upload Accounts Successfully.");
                                }
                            }
                        }
                    }
                }
                else
                {                  
                    MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                    return;
                }
            }
        }
        catch (Exception EX)
        {
            // The message is shown first, and then the same exception is rethrown to the caller
            // with its original stack trace.
            MessageBox.Show(EX.Message, "Alert Message!");
            throw;
        }
    }
    /// <summary>
    /// Writes the trimmed combo text to ApplyTcs on the currently bound AccMst. The write happens
    /// only when a current row exists and the form is in Add or Edit mode; otherwise leaving the
    /// combo changes nothing.
    /// </summary>
    private void cboApplyTcs_Leave(object sender, EventArgs e)
    {
        if (this.bindingSource.Current != null)
        {
            if (this.nAddEditMode == (int)AddEditMode.Add || this.nAddEditMode == (int)AddEditMode.Edit)
            {
                (this.bindingSource.Current as Liabrary.Models.AccMst.AccMst).ApplyTcs = cboApplyTcs.Text.Trim().Tostring();
            }
        }
    }
    /// <summary>
    /// Imports accounts from a CSV after a Yes/No confirmation, with No as the default button. Each
    /// row is processed on its own, and there is no catch, so rows written before an exception stay
    /// written. Only the progress form is cleaned up in finally.
    /// </summary>
    private void btnImport_Click(object sender, EventArgs e)
    {
        if ((MessageBox.Show(this, "Are you sure to Import ?", "Update Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes))
        {
            // The progress form is created before the try block, so finally disposes it after a
            // cancel, a finished import or an exception.
            frmProgBar pgb = new frmProgBar("Account Import");
            try
            {
            pgb.Show();
            string file = "";
            OpenFileDialog oDlg = new OpenFileDialog();
            // Seeding FileName with the startup path makes the dialog open in the application
            // folder.
            oDlg.FileName = Application.StartupPath;
            if (oDlg.ShowDialog(this) == DialogResult.OK)
            {
                file = oDlg.FileName;
            }
            // A cancelled dialog leaves file empty, and File.Exists returns false for it. Nothing
            // is imported and no message appears; the progress form is still disposed.
            if (File.Exists(file))
            {
                // The columns are read below by header name (Name, FullName, AccType, and so on).
                // A CSV that lacks any of these headers makes the DataRowView indexer throw on the
                // first row.
                DataTable MyDt = BaseClass.GetDataTableFromCsv(file, true);
                // The row filter drops rows with an empty Name, and tots counts only the rows that
                // remain. This keeps the progress maximum equal to the number of loop passes.
                MyDt.DefaultView.RowFilter = "Name <> ''";
                int tots = MyDt.DefaultView.Count;

                pgb.progressBar1.Maximum = tots;
                pgb.progressBar1.Value = 0;
                int i = 0;
                foreach (DataRowView MasterRow in MyDt.DefaultView)
                {
                    i++;
                    // Value rises from 1 to tots, which never exceeds the Maximum set above. The
                    // explicit Refresh calls repaint the form while this handler keeps the UI
                    // thread busy.
                    pgb.progressBar1.Value = i;
                    pgb.lblProgBar.Text = "Import " + i.ToString() + " Out Of " + tots.ToString();
                    pgb.Refresh();
                    pgb.lblProgBar.Refresh();
                    // Every text field is trimmed and upper-cased, so " Surat " becomes "SURAT".
                    // All name lookups and inserts below use these upper-cased values.
                    string EntryName = Extension.Tostring(MasterRow["Name"]).Trim().ToUpper();
                    string FullName = Extension.Tostring(MasterRow["FullName"]).Trim().ToUpper();
                    string AccType1 = Extension.Tostring(MasterRow["AccType"]).Trim().ToUpper();
                    string AccCode = Extension.Tostring(MasterRow["AccCode"]).Trim().ToUpper();
                    string Schedule = Extension.Tostring(MasterRow["Schedule"]).Trim().ToUpper();
                    string Area = Extension.Tostring(MasterRow["Area"]).Trim().ToUpper();
                    string AgentName = Extension.Tostring(MasterRow["AgentName"]).Trim().ToUpper();
                    string TransportName = Extension.Tostring(MasterRow["TransportName"]).Trim().ToUpper();
                    string StationName = Extension.Tostring(MasterRow["StationName"]).Trim().ToUpper();
                    string City = Extension.Tostring(MasterRow["City"]).Trim().ToUpper();
                    string State = Extension.Tostring(MasterRow["State"]).Trim().ToUpper();
                    string Category = Extension.Tostring(MasterRow["Category"]).Trim().ToUpper();
                    string CollactionMan = Extension.Tostring(MasterRow["CollactionMan"]).Trim().ToUpper();
                    string CST = Extension.Tostring(MasterRow["CST"]).Trim().ToUpper();
                    string GST = Extension.Tostring(MasterRow["GST"]).Trim().ToUpper();
                    string NewGST = Extension.Tostring(MasterRow["NewGST"]).Trim().ToUpper();
                    string TaxType = Extension.Tostring(MasterRow["TaxType"]).Trim().ToUpper();
                    string RdUrd = Extension.Tostring(MasterRow["RdUrd"]).Trim().ToUpper();
                    string LocalOgs = Extension.Tostring(MasterRow["LocalOgs"]).Trim().ToUpper();
                    string AccGroup = Extension.Tostring(MasterRow["AccGroup"]).Trim().ToUpper();
                    string PAN = Extension.Tostring(MasterRow["PAN"]).Trim().ToUpper();
                    string AdharNo = Extension.Tostring(MasterRow["AdharNo"]).Trim().ToUpper();
                    string ContactPerson = Extension.Tostring(MasterRow["ContactPerson"]).Trim().ToUpper();
                    string Refferance = Extension.Tostring(MasterRow["Refferance"]).Trim().ToUpper();
                    string CategoryType = Extension.Tostring(MasterRow["CategoryType"]).Trim().ToUpper();
                    string eMail = Extension.Tostring(MasterRow["eMail"]).Trim().ToUpper();
                    string CrDr = Extension.Tostring(MasterRow["CrDr"]).Trim().ToUpper();
                    string BankName = Extension.Tostring(MasterRow["BankName"]).Trim().ToUpper();
                    string Branch = Extension.Tostring(MasterRow["Branch"]).Trim().ToUpper();
                    string AcNo = Extension.Tostring(MasterRow["AcNo"]).Trim().ToUpper();
                    string IFSC = Extension.Tostring(MasterRow["IFSC"]).Trim().ToUpper();
                    double Opening = Extension.ToDouble(MasterRow["Opening"]);
                    double DiscPer = Extension.ToDouble(MasterRow["DiscPer"]);


                    // An empty CrDr defaults to "Cr" for PURCHASE accounts and to "Dr" for all
                    // others. A value supplied in the file is kept, but upper-cased, so "cr"
                    // becomes "CR".
                    if (CrDr == "" && AccType1 == "PURCHASE")
                    {
                        CrDr = "Cr";
                    }
                    else if (CrDr == "")
                    {
                        CrDr = "Dr";
                    }

                    // A negative opening is stored as its absolute value, and the sign is not
                    // turned into CrDr. For example, -500 on a sale account with an empty CrDr
                    // gives 500 Dr.
                    if (Opening < 0)
                    {
                        Opening = Math.Abs(Opening);
                    }

                    int SchId = 0;
                    using (DataTable DT1 = new DataTable())
                    {
                        // The schedule is matched on SubSchedule in the common ScheduleMst. When
                        // no row matches, SchId falls back to 6.
                        string SQL1 = "select isnull(ScheduleId,0) ScheduleId from " + GlobalVars.gComDatabase + ".dbo.ScheduleMst Where isnull(SubSchedule,'') = " + BaseClass.v2c(Schedule, "C");
                        BaseClass.FillTable(DT1, SQL1);
                        if (DT1.Rows.Count > 0)
                        {
                            SchId = DT1.Rows[0]["ScheduleId"].Tostring().ToInt32(); ;
                        }
                        else
                        {
                            SchId = 6;
                        }
                    }
                    // The three address lines are cut with Left(50) and later fill BlockNo, Street
                    // and LandMark, in that order.
                    string Address =Extension.Tostring(MasterRow["Address"]).Trim().ToUpper().Left(50);
                    string Address1 = Extension.Tostring(MasterRow["Address1"]).Trim().ToUpper().Left(50);
                    string Address2 = Extension.Tostring(MasterRow["Address2"]).Trim().ToUpper().Left(50);
                    // Each id stays 0 until its lookup block below sets it.
                    int AreaID = 0, AgentID = 0, TransportID = 0, StationID = 0, CityID = 0, StateID = 0, CategoryID = 0, CollID = 0, AcGrpId = 0;

                    // Every lookup block follows the same pattern. It searches the common master
                    // by name; when the name is found, it takes the id, makes sure the current
                    // database has a row with that id through UpdateInCurrent, and breaks. When
                    // the name is not found, it inserts the name into the common master and loops
                    // to read the new id. An empty CSV value is looked up as well, so it resolves
                    // to, or creates, a row with an empty name.
                    using (DataTable DT1 = new DataTable())
                    {
                        while (true)
                        {
                            string SQL1 = "Select isnull(AreaId,0) AreaId from " + GlobalVars.gComDatabase + ".dbo.AreaMst Where isnull(AreaName,'') = " + BaseClass.v2c(Area, "C");
                            BaseClass.FillTable(DT1, SQL1);
                            if (DT1.Rows.Count > 0)
                            {
                                AreaID = DT1.Rows[0]["AreaId"].Tostring().ToInt32();
                                using (DataTable DT2 = new DataTable())
                                {
                                    SQL1 = "Select isnull(AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst Where isnull(AreaId,0) = " + AreaID.ToString();
                                    BaseClass.FillTable(DT2, SQL1);
                                    if (DT2.Rows.Count == 0)
                                    {
                                        BaseClass.UpdateInCurrent("AreaMst", "AreaId", AreaID);
                                    }
                                }
                                break;
                            }
                            else
                            {
                                string TSQL = "Insert into " + GlobalVars.gComDatabase + ".dbo.AreaMst(AreaName)Values(" + BaseClass.v2c(Area, "C") + ");";
                                BaseClass.ExecuteSQL(TSQL);
                            }
                        }
                    }

                    using (DataTable DT1 = new DataTable())
                    {
                        while (true)
                        {
                            // The agent search is limited to AccType 'Agent', and the insert in
                            // the else branch writes 'Agent', so the next pass finds the newly
                            // added row.
                            string SQL1 = "Select isnull(AccId,0) AgentId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + BaseClass.v2c(AgentName, "C") + " And isnull(AccType,'') = 'Agent'";
                            BaseClass.FillTable(DT1, SQL1);
                            if (DT1.Rows.Count > 0)
                            {
                                AgentID = DT1.Rows[0]["AgentId"].Tostring().ToInt32();
                                using (DataTable DT2 = new DataTable())
                                {
                                    SQL1 = "Select isnull(AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + AgentID.ToString();
                                    BaseClass.FillTable(DT2, SQL1);
                                    if (DT2.Rows.Count == 0)
                                    {
                                        // An agent is itself an AccMst row, so it is mirrored into
                                        // the current AccMst by its AccId.
                                        BaseClass.UpdateInCurrent("AccMst", "AccId", AgentID);
                                    }
                                }
                                break;
                            }
                            else
                            {
                                string TSQL = "Insert into " + GlobalVars.gComDatabase + ".dbo.AccMst(AccName,AccType)Values(" + BaseClass.v2c(AgentName, "C") + ",'Agent');";
                                BaseClass.ExecuteSQL(TSQL);
                            }
                        }
                    }
                    using (DataTable DT2 = new DataTable())
                    {
                        while (true)
                        {
                            // Transport follows the same find-or-insert pattern against
                            // TransportMst.
                            string SQL1 = "Select isnull(TransportId,0) TransportId from " + GlobalVars.gComDatabase + ".dbo.TransportMst Where isnull(TransportName,'') = " + BaseClass.v2c(TransportName, "C");
                            BaseClass.FillTable(DT2, SQL1);
                            if (DT2.Rows.Count > 0)
                            {
                                TransportID = DT2.Rows[0]["TransportId"].Tostring().ToInt32();
                                using (DataTable DT3 = new DataTable())
                                {
                                    SQL1 = "Select isnull(TransportId,0) TransportId from " + GlobalVars.gCurDatabase + ".dbo.TransportMst Where isnull(TransportId,0) = " + TransportID.ToString();
                                    BaseClass.FillTable(DT3, SQL1);
                                    if (DT3.Rows.Count == 0)
                                    {
                                        BaseClass.UpdateInCurrent("TransportMst", "TransportId", TransportID);
                                    }
                                }
                                break;
                            }
                            else
                            {
                                string TSQL = "Insert into " + GlobalVars.gComDatabase + ".dbo.TransportMst(TransportName)Values(" + BaseClass.v2c(TransportName, "C") + ");";
                                BaseClass.ExecuteSQL(TSQL);
                            }
                        }
                    }
                    using (DataTable DT3 = new DataTable())
                    {
                        while (true)
                        {
                            // StationName also resolves against CityMst. A station and a city with
                            // the same name therefore share one CityId.
                            string SQL1 = "Select isnull(CityId,0) StationId from " + GlobalVars.gComDatabase + ".dbo.CityMst Where isnull(CityName,'') = " + BaseClass.v2c(StationName, "C");
                            BaseClass.FillTable(DT3, SQL1);
                            if (DT3.Rows.Count > 0)
                            {
                                StationID = DT3.Rows[0]["StationId"].Tostring().ToInt32();
                                using (DataTable DT4 = new DataTable())
                                {
                                    SQL1 = "Select isnull(CityId,0) StationId from " + GlobalVars.gCurDatabase + ".dbo.CityMst Where isnull(CityId,0) = " + StationID.ToString();
                                    BaseClass.FillTable(DT4, SQL1);
                                    if (DT4.Rows.Count == 0)
                                    {
                                        BaseClass.UpdateInCurrent("CityMst", "CityId", StationID);
                                    }
                                }
                                break;
                            }
                            else
                            {
                                string TSQL = "Insert into " + GlobalVars.gComDatabase + ".dbo.CityMst(CityName)Values(" + BaseClass.v2c(StationName, "C") + ");";
                                BaseClass.ExecuteSQL(TSQL);
                            }
                        }
                    }
                    using (DataTable DT4 = new DataTable())
                    {
                        while (true)
                        {
                            // The city lookup runs after the station block, so a station name
                            // inserted there is already found here when City holds the same text.
                            string SQL1 = "Select isnull(CityId,0) CityId from " + GlobalVars.gComDatabase + ".dbo.CityMst Where isnull(CityName,'') = " + BaseClass.v2c(City, "C");
                            BaseClass.FillTable(DT4, SQL1);
                            if (DT4.Rows.Count > 0)
                            {
                                CityID = DT4.Rows[0]["CityId"].Tostring().ToInt32();
                                using (DataTable DT5 = new DataTable())
                                {
                                    SQL1 = "Select isnull(CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst Where isnull(CityId,0) = " + CityID.ToString();
                                    BaseClass.FillTable(DT5, SQL1);
                                    if (DT5.Rows.Count == 0)
                                    {
                                        BaseClass.UpdateInCurrent("CityMst", "CityId", CityID);
                                    }
                                }
                                break;
                            }
                            else
                            {
                                string TSQL = "Insert into " + GlobalVars.gComDatabase + ".dbo.CityMst(CityName)Values(" + BaseClass.v2c(City, "C") + ");";
                                BaseClass.ExecuteSQL(TSQL);
                            }
                        }
                    }
                    using (DataTable DT5 = new DataTable())
                    {
                        while (true)
                        {
                            // State follows the same find-or-insert pattern against StateMst.
                            string SQL1 = "Select isnull(StateId,0) StateId from " + GlobalVars.gComDatabase + ".dbo.StateMst Where isnull(StateName,'') = " + BaseClass.v2c(State, "C"); ;
                            BaseClass.FillTable(DT5, SQL1);
                            if (DT5.Rows.Count > 0)
                            {
                                StateID = DT5.Rows[0]["StateId"].Tostring().ToInt32();
                                using (DataTable DT6 = new DataTable())
                                {
                                    SQL1 = "Select isnull(StateId,0) StateId from " + GlobalVars.gCurDatabase + ".dbo.StateMst Where isnull(StateId,0) = " + StateID.ToString();
                                    BaseClass.FillTable(DT6, SQL1);
                                    if (DT6.Rows.Count == 0)
                                    {
                                        BaseClass.UpdateInCurrent("StateMst", "StateId", StateID);
                                    }
                                }
                                break;
                            }
                            else
                            {
                                string TSQL = "Insert into " + GlobalVars.gComDatabase + ".dbo.StateMst(StateName)Values(" + BaseClass.v2c(State, "C") + ");";
                                BaseClass.ExecuteSQL(TSQL);
                            }
                        }
                    }
                    using (DataTable DT6 = new DataTable())
                    {
                        while (true)
                        {
                            // Category follows the same pattern against CategoryMst.
                            string SQL1 = "Select isnull(CategoryId,0) CategoryId from " + GlobalVars.gComDatabase + ".dbo.CategoryMst Where isnull(CategoryName,'') = " + BaseClass.v2c(Category, "C"); ;
                            BaseClass.FillTable(DT6, SQL1);
                            if (DT6.Rows.Count > 0)
                            {
                                CategoryID = DT6.Rows[0]["CategoryId"].Tostring().ToInt32();
                                using (DataTable DT7 = new DataTable())
                                {
                                    SQL1 = "Select isnull(CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst Where isnull(CategoryId,0) = " + CategoryID.ToString();
                                    BaseClass.FillTable(DT7, SQL1);
                                    if (DT7.Rows.Count == 0)
                                    {
                                        BaseClass.UpdateInCurrent("CategoryMst", "CategoryId", CategoryID);
                                    }
                                }
                                break;
                            }
                            else
                            {
                                string TSQL = "Insert into " + GlobalVars.gComDatabase + ".dbo.CategoryMst(CategoryName)Values(" + BaseClass.v2c(Category, "C") + ");";
                                BaseClass.ExecuteSQL(TSQL);
                            }
                        }
                    }
                    using (DataTable DT7 = new DataTable())
                    {
                        while (true)
                        {
                            // The collection name from the CollactionMan column follows the same
                            // pattern against CollMst.
                            string SQL1 = "Select isnull(CollId,0) CollId from " + GlobalVars.gComDatabase + ".dbo.CollMst Where isnull(CollName,'') = " + BaseClass.v2c(CollactionMan, "C"); ;
                            BaseClass.FillTable(DT7, SQL1);
                            if (DT7.Rows.Count > 0)
                            {
                                CollID = DT7.Rows[0]["CollId"].Tostring().ToInt32();
                                using (DataTable DT8 = new DataTable())
                                {
                                    SQL1 = "Select isnull(CollId,0) CollId from " + GlobalVars.gCurDatabase + ".dbo.CollMst Where isnull(CollId,0) = " + CollID.ToString();
                                    BaseClass.FillTable(DT8, SQL1);
                                    if (DT8.Rows.Count == 0)
                                    {
                                        BaseClass.UpdateInCurrent("CollMst", "CollId", CollID);
                                    }
                                }
                                break;
                            }
                            else
                            {
                                string TSQL = "Insert into " + GlobalVars.gComDatabase + ".dbo.CollMst(CollName)Values(" + BaseClass.v2c(CollactionMan, "C") + ");";
                                BaseClass.ExecuteSQL(TSQL);
                            }
                        }
                    }
                    using (DataTable DT8 = new DataTable())
                    {
                        while (true)
                        {
                            // The account group follows the same pattern against AcGrpMst.
                            string SQL1 = "Select isnull(AcGrpId,0) AcGrpId from " + GlobalVars.gComDatabase + ".dbo.AcGrpMst Where isnull(AcGrpName,'') = " + BaseClass.v2c(AccGroup, "C"); ;
                            BaseClass.FillTable(DT8, SQL1);
                            if (DT8.Rows.Count > 0)
                            {
                                AcGrpId = DT8.Rows[0]["AcGrpId"].Tostring().ToInt32();
                                using (DataTable DT9 = new DataTable())
                                {
                                    SQL1 = "Select isnull(AcGrpId,0) AcGrpId from " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst Where isnull(AcGrpId,0) = " + AcGrpId.ToString();
                                    BaseClass.FillTable(DT9, SQL1);
                                    if (DT9.Rows.Count == 0)
                                    {
                                        BaseClass.UpdateInCurrent("AcGrpMst", "AcGrpId", AcGrpId);
                                    }
                                }
                                break;
                            }
                            else
                            {
                                string TSQL = "Insert into " + GlobalVars.gComDatabase + ".dbo.AcGrpMst(AcGrpName)Values(" + BaseClass.v2c(AccGroup, "C") + ");";
                                BaseClass.ExecuteSQL(TSQL);
                            }
                        }
                    }
                    // Phone, mobile and WhatsApp numbers are cut with Left(25), and the pin code
                    // with Left(10).
                    string PhoneNo = Extension.Tostring(MasterRow["PhoneNo"]).Trim().ToUpper().Left(25);
                    string MobNo = Extension.Tostring(MasterRow["MobNo"]).Trim().ToUpper().Left(25);
                    string MobNo1 = Extension.Tostring(MasterRow["MobNo1"]).Trim().ToUpper().Left(25);
                    string WhatsAppNo = Extension.Tostring(MasterRow["WhatsAppNo"]).Trim().ToUpper().Left(25);
                    string PinCode = Extension.Tostring(MasterRow["PinCode"]).Trim().ToUpper().Left(10);

                    using (DataTable DT12 = new DataTable())
                    {
                        // In the common AccMst an account is identified by name plus code. The
                        // same name with a different code therefore creates a second account.
                        string SQL1 = "Select isnull(AccId,0) AccId From " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + BaseClass.v2c(EntryName, "C") + " And isnull(AccCode,'') = " + BaseClass.v2c(AccCode, "C");
                        BaseClass.FillTable(DT12, SQL1);
                        if (DT12.Rows.Count == 0)
                        {
                            // The insert pairs Address, Address1 and Address2 with BlockNo, Street
                            // and LandMark, and passes every resolved id through v2c with "N".
                            // CategoryType is trimmed again here, although it is already trimmed
                            // when read.
                            string TSQL = "Insert into " + GlobalVars.gComDatabase + ".dbo.AccMst(AccName,AccType,AccCode,FullName,ScheduleId,BlockNo,Street,LandMark,PhoneNo,MobNo,MobNo1,WhatsAppNo, PinCode,AreaId,CityId,StateId,CategoryId,CollId,TransportId,AgentId,StationId,AcGrpId, CstNo,GstNo,NewGstNo,TaxType,RdUrd,LocalOgs,Pan,AdharNo,eMail,BankName,Branch,AcNo,IFSC,ContactPerson, CategoryType)Values(" +
                                BaseClass.v2c(EntryName, "C") + "," + BaseClass.v2c(AccType1, "C") + "," + BaseClass.v2c(AccCode, "C") + "," + BaseClass.v2c(FullName, "C") + "," + SchId + "," + BaseClass.v2c(Address, "C") + "," + BaseClass.v2c(Address1, "C") + "," + BaseClass.v2c(Address2, "C") + "," + BaseClass.v2c(PhoneNo, "C") + "," + BaseClass.v2c(MobNo, "C") + "," + BaseClass.v2c(MobNo1, "C") + "," + BaseClass.v2c(WhatsAppNo, "C") + "," + BaseClass.v2c(PinCode, "C") + "," + BaseClass.v2c(AreaID.ToString(), "N") + "," + BaseClass.v2c(CityID.Tostring(), "N") + "," + BaseClass.v2c(StateID.Tostring(), "N") + "," + BaseClass.v2c(CategoryID.Tostring(), "N") + "," + BaseClass.v2c(CollID.Tostring(), "N") + "," + BaseClass.v2c(TransportID.Tostring(), "N") + "," + BaseClass.v2c(AgentID.Tostring(), "N") + "," + BaseClass.v2c(StationID.Tostring(), "N") + "," +
                                BaseClass.v2c(AcGrpId.Tostring(), "N") + "," + BaseClass.v2c(CST, "C") + "," + BaseClass.v2c(GST, "C") + "," + BaseClass.v2c(NewGST, "C") + "," + BaseClass.v2c(TaxType, "C") + "," + BaseClass.v2c(RdUrd, "C") + "," + BaseClass.v2c(LocalOgs, "C") + "," + BaseClass.v2c(PAN, "C") + "," + BaseClass.v2c(AdharNo, "C") + "," + BaseClass.v2c(eMail, "C") + "," + BaseClass.v2c(BankName, "C") + "," + BaseClass.v2c(Branch, "C") + "," + BaseClass.v2c(AcNo, "C") + "," + BaseClass.v2c(IFSC, "C") + "," + BaseClass.v2c(ContactPerson, "C") + "," + BaseClass.v2c(Extension.Tostring(CategoryType).Trim(), "C") +
                                ");";
                            BaseClass.ExecuteSQL(TSQL);
                            // Re-running the same name-and-code query returns the newly created
                            // AccId, which is then copied into the current database.
                            BaseClass.FillTable(DT12, SQL1);
                            if (DT12.Rows.Count > 0)
                            {
                                BaseClass.UpdateInCurrent("AccMst", "AccId", DT12.Rows[0]["AccId"].Tostring().ToInt32());
                            }
                            // Opening, DiscPer and OpCrDr are written only to the current
                            // database, and only when either amount is positive. When both are 0,
                            // the stored values are left unchanged.
                            if (Opening > 0 || DiscPer > 0)
                            {
                                using (DataTable DT8 = new DataTable())
                                {
                                    // The new-account path finds the current row by name only, so
                                    // the first current account with this name receives the
                                    // opening and discount. The existing-account path below
                                    // updates by AccId instead.
                                    SQL1 = "Select isnull(AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + BaseClass.v2c(EntryName, "C");
                                    BaseClass.FillTable(DT8, SQL1);
                                    if (DT8.Rows.Count > 0)
                                    {
                                        int AccID = DT8.Rows[0]["AccId"].Tostring().ToInt32();
                                        TSQL = "Update " + GlobalVars.gCurDatabase + ".dbo.AccMst Set Opening = " + Opening.ToString() + ",DiscPer = " + DiscPer.ToString() + ",OpCrDr = " + BaseClass.v2c(CrDr, "C") + " Where isnull(AccId,0) = " + AccID.ToString();
                                        BaseClass.ExecuteSQL(TSQL);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // For an account that already exists, only the mirror into the current
                            // database and the opening and discount update are done; no other
                            // fields from the CSV are written.
                            int AccID = DT12.Rows[0]["AccId"].Tostring().ToInt32();
                            BaseClass.UpdateInCurrent("AccMst", "AccId", AccID);
                            if (Opening > 0 || DiscPer > 0)
                            {
                                string TSQL = "Update " + GlobalVars.gCurDatabase + ".dbo.AccMst Set Opening = " + Opening.ToString() + ",DiscPer = " + DiscPer.ToString() + ",OpCrDr = " + BaseClass.v2c(CrDr, "C") + " Where isnull(AccId,0) = " + AccID.ToString();
                                BaseClass.ExecuteSQL(TSQL);
                            }
                        }
                    }
                }
                // This message appears only when the loop finishes, because any exception leaves
                // the method before reaching it.
                MessageBox.Show("Transferred successfully", "Alert Message!");
            }
            }
            finally
            {
            // The progress form is disposed on every path once the confirmation has been accepted.
            pgb.Dispose();
            }
        }
    }
}
}
