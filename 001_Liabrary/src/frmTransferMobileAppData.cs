/*
 * A form that copies local accounting data to a remote MySQL database used by a mobile app. On
 * load it builds a connection string with the shared mobile login. If the internet check passes,
 * it looks up the current company's entry email in the local company master table. With that email
 * it queries the remote login table, and on a match it switches connString to per-company
 * credentials. It also reads owner flags from the remote users table, then fills default dates. On
 * save it runs a transfer routine for each ticked box, chosen by product name, shows SuccessMsg if
 * set, and closes.
 */
#region NameSpace
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Net.Mail;
using System.Net.Mime;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MySql.Data.MySqlClient;
#endregion
namespace Liabrary
{
    public partial class frmTransferMobileAppData : BaseForm
    {
        #region Constructor
        public frmTransferMobileAppData()
        {
            InitializeComponent();
        }
        #endregion
        #region [ Private Declaration ]
        /// <summary>
        /// Period bounds and as-on date, parsed back from their text boxes during load so they
        /// match what the boxes display.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        private DateTime AsonDate;
        /// <summary>
        /// Trimmed, upper-cased application product name; it decides which checkboxes are shown and
        /// which transfer routines run.
        /// </summary>
        private string Product_Name = string.Empty;
        /// <summary>
        /// Starts as the shared mobile-user connection and is replaced only when a remote login row
        /// is found for the company.
        /// </summary>
        private string connString = string.Empty;
        private string SuccessMsg = "";
        /// <summary>
        /// These three stay empty unless the remote login lookup returns a row.
        /// </summary>
        string webentryemail = string.Empty;
        string webcompmaindb = string.Empty;
        string webclientuserdbpwd = string.Empty;
        /// <summary>
        /// Owner flags from the remote users table; both stay 0 when offline or when no owner row
        /// matches.
        /// </summary>
        int hidefield = 0;
        int taxon = 0;
        #endregion
        #region [Componet Drag]
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZalverioButton btnSave;
        private ZalverioButton btnClose;
        private ZalverioCheckBox chkSaleOutstanding;
        private ZalverioCheckBox ChkPurcOutstanding;
        private System.Windows.Forms.TextBox txtProgBar;
        private ZalverioProgressBar ProgressBar1;
        private ZalverioCheckBox chkAccMaster;
        private ZalverioCheckBox chkProdMst;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel3;
        private ZalverioCheckBox ChkLedger;
        private ZalverioLabel zalverioLabel4;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel5;
        private ZalverioCheckBox chkOpening;
        private ZalverioLabel zalverioLabel11;
        private ZalverioMaskTextBox txtAsOnDate;
        private ZalverioCheckBox ChkInwOutDet;
        private ZalverioCheckBox ChkInwOutSumm;
        private ZalverioCheckBox chkSaleRegister;
        private ZalverioCheckBox chkPurcRegister;
        private ZalverioCheckBox ChkAnnexuer;
        #endregion
        #region Form Load
        private void frmAllocation_Load(object sender, EventArgs e)
        {
            Product_Name = Extension.Tostring(Application.ProductName).Trim().ToUpper();

            // Pooling is off, so each connection is opened fresh. ConvertZeroDateTime makes MySQL
            // zero dates come back as DateTime.MinValue instead of raising an error on read.
            var builder = new MySql.Data.MySqlClient.MySqlConnectionStringBuilder()
            {
                Server = FileManagement.WebServer,
                Port = 3306,
                UserID = FileManagement.GetXMLValue("MOBILEUSER"),
                Password = FileManagement.GetXMLValue("MOBILEPASSWORD"),
                Database = "DB_NAME",
                SslMode = MySql.Data.MySqlClient.MySqlSslMode.Required,
                Pooling = false,
                ConvertZeroDateTime = true
            };
            connString = builder.ToString();
            // When offline, all remote lookups are skipped and only the alert is shown; connString
            // keeps the shared login.
            bool isNetConnected = OnlineFunc.CheckForInternetConnection();
            if (isNetConnected)
            {
                using (DataTable Cmpdbfile = new DataTable())
                {
                    string entryemail = "";
                    string compmaindb = "";
                    // T-SQL against the local company master, filtered on the current database
                    // name with a non-empty ExRCMCNo. Single quotes in the name are doubled so it
                    // fits inside the literal.
                    string Cmp_Qry = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName  from " + GlobalVars.gComDatabase + ".dbo.CompMst  where isnull(Dbname,'') = '" + Extension.Tostring(GlobalVars.gCurDatabase).Replace("'", "''") + "' and  isnull(EXRCMCNo,'') <> '' and DbName = '" + Extension.Tostring(GlobalVars.gCurDatabase).Replace("'", "''") + "' ";
                    BaseClass.FillTable(Cmpdbfile, Cmp_Qry);
                    // Only the first matching company row is used; its ExRCMCNo value acts as the
                    // entry email for the remote lookups.
                    if (Cmpdbfile.Rows.Count > 0)
                    {
                        entryemail = Cmpdbfile.Rows[0]["ExRCMCNo"].ToString();
                        compmaindb = GlobalVars.gComDatabase;
                        using (DataTable estrongapplogin = new DataTable())
                        {
                            // Values are passed through MySqlHelper.EscapeString because this
                            // query goes to MySQL, not the local server.
                            string estrongapplogin_Qry = " Select * from estrongapplogin where  entryemail = '" + MySqlHelper.EscapeString(entryemail) + "'  and compmaindb = '" + MySqlHelper.EscapeString(compmaindb ?? "") + "' ";
                            FillTablePHPSwift(estrongapplogin, estrongapplogin_Qry);
                            if (estrongapplogin.Rows.Count > 0)
                            {
                                webentryemail = estrongapplogin.Rows[0]["entryemail"].ToString();
                                // The per-company database name is the prefix plus the remote
                                // compmaindb value, and the same string is used as both user ID
                                // and database below.
                                webcompmaindb = "DB_PREFIX_" + estrongapplogin.Rows[0]["compmaindb"].ToString();
                                webclientuserdbpwd = FileManagement.GetXMLValue("MOBILECLIENTPASSWORD");
                                builder = new MySql.Data.MySqlClient.MySqlConnectionStringBuilder()
                                {
                                    Server = FileManagement.WebServer,
                                    Port = 3306,
                                    UserID = webcompmaindb,
                                    Password = webclientuserdbpwd,
                                    Database = webcompmaindb,
                                    SslMode = MySql.Data.MySqlClient.MySqlSslMode.Required,
                                    Pooling = false,
                                    ConvertZeroDateTime = true
                                };
                                connString = builder.ToString();
                            }
                        }
                        // Runs even when no login row matched, as long as a company row was found;
                        // only a row whose accrights is 'Owner' is read.
                        using (DataTable users = new DataTable())
                        {
                            string users_Qry = " Select users.hidefield,users.taxon  From users where accrights = 'Owner'  And entryemail = '" + MySqlHelper.EscapeString(entryemail) + "'";
                            FillTablePHPSwift(users, users_Qry);
                            if (users.Rows.Count > 0)
                            {
                                hidefield = Extension.ToInt32(users.Rows[0]["hidefield"]);
                                taxon = Extension.ToInt32(users.Rows[0]["taxon"]);
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Check your Internet Connection!","Alert Message!");
            }
            builder = null;
            chkOpening.Checked = true;
            // Dates are written as short-date text and then parsed back, so the format follows the
            // current culture. For example, a year starting 1 April gives "01-04-2023" under a
            // dd-MM-yyyy culture, and that text parses back to the same date.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = Extension.ToDateTime(txtFDate.Text);

            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = Extension.ToDateTime(txtTDate.Text);

            txtAsOnDate.Text = DateTime.Now.ToShortDateString();
            AsonDate = Extension.ToDateTime(txtAsOnDate.Text);

           

            // The inward and outward detail and summary boxes are made visible only for this
            // product; for other products they keep their designer state.
            if (Product_Name == "COLDSTORAGE")
            {
                ChkInwOutDet.Visible = ChkInwOutSumm.Visible = true;
            }
        }
        #endregion
        //--------Control Event--------
        #region Save - Click Event
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Transfers run in a fixed order: account master first, then product master,
            // outstandings, ledger, annexure and product-specific registers.
            if (chkAccMaster.Checked)
            {
                TransferAccountMasterData();
            }
            if (chkProdMst.Checked)
            {
                // Product master transfer has routines only for these two product names; for any
                // other name, ticking the box does nothing.
                if (Product_Name == "STRONG") { TransferProductMasterData_Strong(); }
                if (Product_Name == "GENERAL") { TransferProductMasterData_General(); }
            }
            if (chkSaleOutstanding.Checked)
            {
                TransferSaleOutstanding();
            }
            if (ChkPurcOutstanding.Checked)
            {
                TransferPurcOutstanding();
            }
            if (ChkLedger.Checked) { TransferLedger(); }
            if (ChkAnnexuer.Checked) { TransferAnnexuer(); }
            // The register checkboxes are shared, but the routine they trigger depends on the
            // product name, so one tick maps to exactly one routine pair.
            if (Product_Name == "COLDSTORAGE")
            {
                if (ChkInwOutDet.Checked) { TransferInwOutDet(); }
                if (ChkInwOutSumm.Checked) { TransferInwOutSumm(); }
            }
            if(Product_Name == "GENERAL")
            {
                if (chkSaleRegister.Checked) { TranferGeneralSaleReg(); }
                if (chkPurcRegister.Checked) { TranferGeneralPurcReg(); }
            }
            if (Product_Name == "STRONG")
            {
                if (chkSaleRegister.Checked) { TranferStrongSaleReg(); }
                if (chkPurcRegister.Checked) { TranferStrongPurcReg(); }
            }
            // The message appears only if SuccessMsg is non-empty at this point. The form closes
            // either way, even when no box was ticked.
            if (SuccessMsg != "") { MessageBox.Show(SuccessMsg,"Alert Message!"); }
            Close();
        }
        #endregion        
    }
}
