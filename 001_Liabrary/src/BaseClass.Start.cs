/*
 * Builds the session state in GlobalVars before the main window opens. StartUp sets the date
 * culture, loads the server settings (asking through frmDBSetting when they are missing) and
 * brings the common tables up to date. It then picks a user and a company-year and copies their
 * rows into GlobalVars. The order matters: GetStartCompany filters by GlobalVars.gnUserID, so
 * SetUser must run first. SetCompany's LastCompId update uses that same user id. Every query goes
 * through ReadCommon or ExecuteCommon, each on a connection of its own, with table names qualified
 * by the common database name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>The start: settings, user, company and year, filled into GlobalVars before frmMDI opens.</summary>
    public partial class BaseClass
    {
        /// <summary>Dates read and shown as dd/MM/yyyy, as the screens' masks and SQL splices expect.</summary>
        public static void SetCulture()
        {
            // GetCultureInfo returns a read-only culture, so the format changes below are made on
            // a clone; setting them on the original would throw.
            CultureInfo culture = (CultureInfo)CultureInfo.GetCultureInfo("en-GB").Clone();
            culture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            culture.DateTimeFormat.DateSeparator = "/";
            Thread.CurrentThread.CurrentCulture = culture;
            // The current thread is set directly, and DefaultThreadCurrentCulture gives threads
            // started later the same dd/MM/yyyy format.
            CultureInfo.DefaultThreadCurrentCulture = culture;
        }

        /// <summary>Reads the XML settings that frmDBSetting writes; false when there are none.</summary>
        public static bool LoadSettings()
        {
            GlobalVars.gServerName = FileManagement.GetXMLValue("SERVER");
            GlobalVars.gComDatabase = FileManagement.GetXMLValue("DATABASE");
            GlobalVars.gComDatabaseWithPath = FileManagement.GetXMLValue("DATABASEPATH");
            GlobalVars.gSqlUserName = FileManagement.GetXMLValue("SQLUSER");
            GlobalVars.gSqlUserPassword = FileManagement.GetXMLValue("SQLPASSWORD");
            GlobalVars.gLicenseKey = FileManagement.GetXMLValue("LICENSEKEY");
            // Only server and database are required; the SQL user, password and licence key may be
            // blank.
            return GlobalVars.gServerName.Trim() != "" && GlobalVars.gComDatabase.Trim() != "";
        }

        /// <summary>Settings (asked through frmDBSetting when missing), the common database's tables, the user (signed in through
        /// frmLogin when there are several) and the company-year (Company Master opens when there is none). False when the user cancels.</summary>
        public static bool StartUp()
        {
            SetCulture();
            if (!LoadSettings())
            {
                using (frmDBSetting frm = new frmDBSetting())
                {
                    // The settings are read again after OK, so a dialog that saved nothing still
                    // ends startup instead of looping.
                    if (frm.ShowDialog() != DialogResult.OK || !LoadSettings()) return false;
                }
            }
            // Runs before any statement here touches UserMst or CompMst.
            UpdateTables();
            // GetStartUser creates StrongAdmin when it is missing, so the count below is at least
            // 1. When StrongAdmin is the only user, it is taken without a login.
            int nUserId = GetStartUser();
            // With users made in User Master beside StrongAdmin, the user signs in; Cancel ends the program.
            if (ReadCommon("Select Count(*) UserCount from " + GlobalVars.gComDatabase + ".dbo.UserMst", null).Rows[0]["UserCount"].ToInt32() > 1)
            {
                using (frmLogin frm = new frmLogin())
                {
                    if (frm.ShowDialog() != DialogResult.OK) return false;
                    nUserId = frm.nUserId;
                }
            }
            // Must come before GetStartCompany, which reads GlobalVars.gnUserID.
            SetUser(nUserId);

            int nCompId = GetStartCompany();
            // No company-year exists yet, so Company Master opens. If the user closes it without
            // saving one, the second lookup still gives 0 and startup ends.
            if (nCompId == 0)
            {
                using (frmCompMst frm = new frmCompMst())
                {
                    frm.ShowDialog();
                }
                nCompId = GetStartCompany();
                if (nCompId == 0) return false;
            }
            SetCompany(nCompId);
            return true;
        }

        /// <summary>The administrator that frmUserAuth creates: StrongAdmin, with an empty password.</summary>
        static int GetStartUser()
        {
            // The single value binds to @UserName through CommonCommand.
            DataTable dt = ReadCommon("Select UserId from " + GlobalVars.gComDatabase + ".dbo.UserMst Where UserName = @UserName", "StrongAdmin");
            if (dt.Rows.Count == 0)
            {
                // The new row is read back to get its UserId.
                ExecuteCommon("Insert into " + GlobalVars.gComDatabase + ".dbo.UserMst(UserName,IsAdmin,UserPwd) Values(@UserName,1,'')", "StrongAdmin");
                dt = ReadCommon("Select UserId from " + GlobalVars.gComDatabase + ".dbo.UserMst Where UserName = @UserName", "StrongAdmin");
            }
            return dt.Rows[0]["UserId"].ToInt32();
        }

        /// <summary>The user's last company-year, else the latest one; 0 when CompMst is empty.</summary>
        static int GetStartCompany()
        {
            // The inner join drops a LastCompId that no longer matches a CompMst row, so such a
            // user falls through to the latest company.
            DataTable dt = ReadCommon("Select CompMst.CompId from " + GlobalVars.gComDatabase + ".dbo.CompMst Inner Join " + GlobalVars.gComDatabase +
                ".dbo.UserMst On UserMst.LastCompId = CompMst.CompId Where UserMst.UserId = @UserId", GlobalVars.gnUserID);
            if (dt.Rows.Count == 0)
            {
                // Latest by FromDate; two rows with the same FromDate are settled by the higher
                // CompId.
                dt = ReadCommon("Select Top 1 CompId from " + GlobalVars.gComDatabase + ".dbo.CompMst Order By FromDate Desc, CompId Desc", null);
            }
            return dt.Rows.Count == 0 ? 0 : dt.Rows[0]["CompId"].ToInt32();
        }

        /// <summary>
        /// Copies one UserMst row into GlobalVars; nUserId must exist, since Rows[0] is read
        /// without a check.
        /// </summary>
        public static void SetUser(int nUserId)
        {
            DataTable dt = ReadCommon("Select * from " + GlobalVars.gComDatabase + ".dbo.UserMst Where UserId = @UserId", nUserId);
            DataRow row = dt.Rows[0];
            GlobalVars.gnUserID = nUserId;
            GlobalVars.gCurrUserName = row["UserName"].Tostring();
            GlobalVars.IsAdminUser = row["IsAdmin"].ToBool();
            // Blank stays blank: the screens apply the approval rules to Y and N only, and list by document date otherwise.
            GlobalVars.IsApprove = row["IsApprove"].Tostring();
            GlobalVars.IsPrintApprove = row["IsPrintApprove"].Tostring();
            GlobalVars.IsMatInApprove = row["IsMatInApprove"].Tostring();
            GlobalVars.gnBranchId = row["BranchId"].ToInt32();
        }

        /// <summary>Makes a CompMst row the current company-year: its database, year and the company fields the screens print.</summary>
        public static void SetCompany(int nCompId)
        {
            // Prefix that qualifies every table below with the common database.
            string db = GlobalVars.gComDatabase + ".dbo.";
            // Left joins with isnull keep the company row when its city, state or country is
            // unset, giving empty names instead. StateMst is joined twice, the alias ToStateMst
            // serving ToStateId.
            DataTable dt = ReadCommon("Select CompMst.*, isnull(CityMst.CityName,'') CityName, isnull(StateMst.StateName,'') StateName, " +
                "isnull(ToStateMst.StateName,'') ToStateName, isnull(CountryMst.CountryName,'') CountryName from " + db + "CompMst " +
                "Left Join " + db + "CityMst On CityMst.CityId = CompMst.CityId Left Join " + db + "StateMst On StateMst.StateId = CompMst.StateId " +
                "Left Join " + db + "StateMst ToStateMst On ToStateMst.StateId = CompMst.ToStateId " +
                "Left Join " + db + "CountryMst On CountryMst.CountryId = CompMst.CountryId Where CompMst.CompId = @CompId", nCompId);
            DataRow row = dt.Rows[0];
            GlobalVars.gnCompId = nCompId;
            GlobalVars.gCurDatabase = row["DbName"].Tostring();
            GlobalVars.FyStartDate = row["FromDate"].ToDateTime();
            GlobalVars.FyEndDate = row["ToDate"].ToDateTime();
            // For a year that starts in one calendar year and ends in the next, sYear and FinYear
            // take the first year and eYear the second.
            GlobalVars.sYear = GlobalVars.FyStartDate.Year;
            GlobalVars.eYear = GlobalVars.FyEndDate.Year;
            GlobalVars.FinYear = GlobalVars.FyStartDate.Year;
            GlobalVars.gcCompName = row["CompName"].Tostring();
            GlobalVars.gcCompCaption = row["CompCaption"].Tostring();
            GlobalVars.gcCompAdd1 = row["Address1"].Tostring();
            GlobalVars.gcCompAdd2 = row["Address2"].Tostring();
            GlobalVars.gcCompAdd3 = row["Address3"].Tostring();
            GlobalVars.gcCompCity = row["CityName"].Tostring();
            GlobalVars.gcCompState = row["StateName"].Tostring();
            GlobalVars.gcCompToState = row["ToStateName"].Tostring();
            GlobalVars.gcCompCountry = row["CountryName"].Tostring();
            GlobalVars.gcCompPinCode = row["PinCode"].Tostring();
            GlobalVars.gcCompPhoneNo = row["PhoneNo"].Tostring();
            GlobalVars.gcCompMobNo = row["MobileNo"].Tostring();
            GlobalVars.gcCompEmail = row["EmailId"].Tostring();
            GlobalVars.gcCompRemarks = row["Remarks"].Tostring();
            GlobalVars.gcCompPAN = row["PAN"].Tostring();
            GlobalVars.gcCompGstNo = row["GSTNo"].Tostring();
            GlobalVars.gcCompGstDate = row["GSTDate"].Tostring();
            GlobalVars.gcCompNewGstNo = row["NewGSTNo"].Tostring();
            GlobalVars.gcCompNewGstDate = row["NewGSTDate"].Tostring();
            GlobalVars.gcCompCstNo = row["CSTNo"].Tostring();
            GlobalVars.gcCompCstDate = row["CSTDate"].Tostring();
            GlobalVars.gcCompBankName = row["BankName"].Tostring();
            GlobalVars.gcCompBankBranch = row["BankBranch"].Tostring();
            GlobalVars.gcCompBankAcNo = row["BankAcNo"].Tostring();
            GlobalVars.gcCompBankIFSC = row["BankIFSC"].Tostring();
            GlobalVars.gcCompExFileNo = row["ExFileNo"].Tostring();
            GlobalVars.gcCompExRCMCNo = row["ExRCMCNo"].Tostring();
            GlobalVars.gcCompExIECNo = row["ExIECNo"].Tostring();
            GlobalVars.gcCompExValidUpto = row["ExValidUpto"].Tostring();
            GlobalVars.gcCompEWBUserId = row["EWBUserId"].Tostring();
            GlobalVars.gcIsSisterConcern = row["IsSisterConcern"].Tostring();
            GlobalVars.gCompPropName = row["PropName"].Tostring();
            GlobalVars.gCompGroup = row["CompGroup"].Tostring();
            GlobalVars.gCompFirmType = row["FirmType"].Tostring();
            // A blank flag is stored as N.
            GlobalVars.IsWhatsAppLicense = row["IsWhatsAppLicense"].Tostring() == "" ? "N" : row["IsWhatsAppLicense"].Tostring();
            GlobalVars.gSMSServiceProvider = row["SMSServiceProvider"].Tostring();
            GlobalVars.gSMSUserId = row["SMSUserId"].Tostring();
            GlobalVars.gSMSPassword = row["SMSPassword"].Tostring();
            GlobalVars.gSMSSenderId = row["SMSSenderId"].Tostring();
            GlobalVars.gSMSEntryId = row["SMSEntryId"].Tostring();
            GlobalVars.gSMSTemplateId1 = row["SMSTemplateId1"].Tostring();
            GlobalVars.gSMSTemplateId2 = row["SMSTemplateId2"].Tostring();
            GlobalVars.gSMSTemplateId3 = row["SMSTemplateId3"].Tostring();
            GlobalVars.gSMSMessageText1 = row["SMSMessageText1"].Tostring();
            GlobalVars.gSMSMessageText2 = row["SMSMessageText2"].Tostring();
            GlobalVars.gSMSMessageText3 = row["SMSMessageText3"].Tostring();
            // Points later screens at the company-year's own DbName, while the helpers in this
            // file keep qualifying names by gComDatabase.
            GlobalVars.connectionString = GetConnectionString(GlobalVars.gCurDatabase);

            // The production and order companies of the same group and year, when there are such.
            GlobalVars.gProdDatabase = GetGroupDatabase("IsProdCompany");
            // Each stays an empty string when no company of the group and year carries the flag.
            GlobalVars.gOrdDatabase = GetGroupDatabase("IsOrdCompany");
            // The single-value binding only fills the first @ name, so CompId is the parameter and
            // the user id is spliced in as text. The saved LastCompId is what GetStartCompany
            // picks next time.
            ExecuteCommon("Update " + db + "UserMst Set LastCompId = @CompId Where UserId = " + GlobalVars.gnUserID, nCompId);
        }

        /// <summary>
        /// The column name is spliced into the text because a column cannot be a parameter. Group
        /// and FromDate must match exactly, so only a company of the same year qualifies.
        /// </summary>
        static string GetGroupDatabase(string cFlagColumn)
        {
            SqlParameter[] args = { new SqlParameter("@CompGroup", GlobalVars.gCompGroup), new SqlParameter("@FromDate", GlobalVars.FyStartDate) };
            DataTable dt = ReadCommon("Select Top 1 DbName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(" + cFlagColumn +
                ",'') = 'Y' And isnull(CompGroup,'') = @CompGroup And FromDate = @FromDate", args);
            return dt.Rows.Count == 0 ? "" : dt.Rows[0]["DbName"].Tostring();
        }

        static SqlCommand CommonCommand(SqlConnection con, string sql, object arg)
        {
            SqlCommand cmd = new SqlCommand(sql, con);
            if (arg is SqlParameter[])
            {
                cmd.Parameters.AddRange((SqlParameter[])arg);
            }
            else if (arg != null)
            {
                // The one value of the statement goes to its one parameter.
                string cName = System.Text.RegularExpressions.Regex.Match(sql, @"@\w+").Value;
                cmd.Parameters.AddWithValue(cName, arg);
            }
            return cmd;
        }

        /// <summary>
        /// Runs a query and returns its rows as a DataTable; the connection closes before the table
        /// is returned.
        /// </summary>
        static DataTable ReadCommon(string sql, object arg)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = OpenConnection())
            using (SqlDataAdapter da = new SqlDataAdapter(CommonCommand(con, sql, arg)))
            {
                // Fill is given an already opened connection, so it leaves that connection to the
                // using block to close.
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Runs a statement that returns no rows on a connection of its own, closed when it
        /// finishes.
        /// </summary>
        static void ExecuteCommon(string sql, object arg)
        {
            using (SqlConnection con = OpenConnection())
            using (SqlCommand cmd = CommonCommand(con, sql, arg))
            {
                cmd.ExecuteNonQuery();
            }
        }
    }
}
