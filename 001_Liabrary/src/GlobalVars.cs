/*
 * Holds the process-wide state as public static fields: connection settings, the signed-in user,
 * the selected company-year with its CompMst details, and the company's SMS settings. Nothing here
 * validates, locks or resets a value, so each reader sees whatever was written last. Strings start
 * empty and numbers start at zero, so a read made before the start fills them gets those defaults,
 * not null. ExcelApp comes from a static field initializer, so the Excel Interop application
 * exists no later than the first read of any field here.
 */
using System;

namespace Liabrary
{
    /// <summary>The settings, user, company and year that the start fills and every screen reads.</summary>
    public static class GlobalVars
    {
        // Settings (frmDBSetting, the XML settings file)
        public static string gServerName = "";
        public static string gSqlUserName = "";
        public static string gSqlUserPassword = "";
        public static string gComDatabase = "";
        public static string gComDatabaseWithPath = "";
        public static string gLicenseKey = "";
        public static string gRemoteName = "";
        /// <summary>
        /// The executable's base directory with every trailing slash or backslash trimmed, so a
        /// base of C:\App\ becomes C:\App. Code that appends a file name has to add the separator
        /// itself.
        /// </summary>
        public static string ApplicationPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        /// <summary>
        /// Starts empty, and no code in this class builds it from the server, login and database
        /// fields above, so it has to be assigned before anything connects with it.
        /// </summary>
        public static string connectionString = "";
        public static string WebconnectionString = "";
        /// <summary>The Excel that shows the workbooks the reports fill.</summary>
        public static Microsoft.Office.Interop.Excel.Application ExcelApp = new Microsoft.Office.Interop.Excel.Application();

        // Databases of the current company-year
        public static string gCurDatabase = "";
        public static string gProdDatabase = "";
        public static string gOrdDatabase = "";

        // User
        public static int gnUserID;
        public static string gCurrUserName = "";
        public static bool IsAdminUser;
        public static string IsApprove = "";
        public static string IsPrintApprove = "";
        public static string IsMatInApprove = "";
        public static string gUserRights = "";
        public static string gPassword = "";
        public static int gnBranchId;

        // Company and year (CompMst)
        public static int gnCompId;
        /// <summary>
        /// Both bounds default to the day the class was initialised, which gives a one-day range
        /// until a company-year sets them. FinYear, sYear and eYear below are not derived from them
        /// and stay 0 until assigned.
        /// </summary>
        public static DateTime FyStartDate = DateTime.Today;
        public static DateTime FyEndDate = DateTime.Today;
        public static int FinYear;
        public static int sYear;
        public static int eYear;
        public static string gcCompCode = "";
        public static string gcCompName = "";
        public static string gcCompCaption = "";
        public static string gcCompAdd1 = "";
        public static string gcCompAdd2 = "";
        public static string gcCompAdd3 = "";
        public static string gcCompCity = "";
        public static string gcCompState = "";
        public static string gcCompToState = "";
        public static string gcCompCountry = "";
        public static string gcCompPinCode = "";
        public static string gcCompPhoneNo = "";
        public static string gcCompMobNo = "";
        public static string gcCompEmail = "";
        public static string gcCompRemarks = "";
        public static string gcCompPAN = "";
        public static string gcCompGstNo = "";
        /// <summary>
        /// These dates are kept as text here, although CompMst holds them as DateTime?.
        /// </summary>
        public static string gcCompGstDate = "";
        public static string gcCompNewGstNo = "";
        public static string gcCompNewGstDate = "";
        public static string gcCompCstNo = "";
        public static string gcCompCstDate = "";
        public static string gcCompBankName = "";
        public static string gcCompBankBranch = "";
        public static string gcCompBankAcNo = "";
        public static string gcCompBankIFSC = "";
        public static string gcCompExFileNo = "";
        public static string gcCompExRCMCNo = "";
        public static string gcCompExIECNo = "";
        public static string gcCompExValidUpto = "";
        public static string gcCompEWBUserId = "";
        public static string gcIsSisterConcern = "";
        public static string gCompPropName = "";
        public static string gCompGroup = "";
        public static string gCompFirmType = "";
        /// <summary>
        /// Defaults to N rather than empty, unlike the other text fields.
        /// </summary>
        public static string IsWhatsAppLicense = "N";
        public static int gCurrRateCurrencyId;

        // SMS settings of the company
        public static string gSMSServiceProvider = "";
        public static string gSMSUserId = "";
        public static string gSMSPassword = "";
        public static string gSMSSenderId = "";
        public static string gSMSEntryId = "";
        public static string gSMSTemplateId1 = "";
        public static string gSMSTemplateId2 = "";
        public static string gSMSTemplateId3 = "";
        public static string gSMSMessageText1 = "";
        public static string gSMSMessageText2 = "";
        public static string gSMSMessageText3 = "";
    }
}
