/*
 * Provides a transaction-import form that chooses the MySQL connection string for the import on
 * load, and a helper that turns a name into a numeric id in the common database. The Load handler
 * first builds a default connection from the web server and the import credentials in the XML
 * settings. If an internet connection is found, it then reads the company row for the current
 * database from the SQL Server common database. Its ExRCMCNo value is the key for a login lookup
 * in MySQL, and a matching login row switches connString to a per-company user and database.
 * GetAccId re-reads and inserts until the value has an id.
 */
using Liabrary;
using Liabrary.Models.BankMst;
using Liabrary.Models.Services;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Transaction.Models.MillRcvdMst;
using Transaction.Models.PurcMst;
using Transaction.Models.PurcRtnMst;
using Transaction.Models.SaleChlnMst;
using Transaction.Models.SaleMst;
using Transaction.Models.SaleOrdMst;
using Transaction.Models.SaleRtnMst;
using Transaction.Models.Services;
using MySql.Data.MySqlClient;
using System.Linq;

namespace Transaction
{
    public partial class frmImportTransaction : Liabrary.BaseForm
    {
        private IContainer components;

        private string ProjectName = "";

        protected PurcMstService PurcmstService = new PurcMstService();

        protected SaleMstService SalemstService = new SaleMstService();

        protected SaleRtnMstService SaleRtnmstService = new SaleRtnMstService();

        protected SaleOrdMstService SaleOrdmstService = new SaleOrdMstService();

        protected SaleChlnMstService SaleChlnmstService = new SaleChlnMstService();

        protected PurcRtnMstService PurcRtnmstService = new PurcRtnMstService();

        protected BankMstService BankmstService = new BankMstService();

        protected MillRcvdMstService MillRcvdmstService = new MillRcvdMstService();

        protected PurcMst Purcmst = new PurcMst();

        protected PurcDet Purcdet = new PurcDet();

        protected SaleMst Salemst = new SaleMst();

        protected SaleDet Saledet = new SaleDet();

        protected Transaction.Models.MillRcvdMst.MillRcvdMst MillRcvdmst = new Transaction.Models.MillRcvdMst.MillRcvdMst();

        protected Transaction.Models.MillRcvdMst.MillRcvdDet MillRcvddet = new Transaction.Models.MillRcvdMst.MillRcvdDet();

        protected Liabrary.Models.BankMst.BankMst Bankmst = new Liabrary.Models.BankMst.BankMst();

        protected DataTable TblPartyWiseRate = new DataTable();

        protected SaleRtnMst SaleRtnmst = new SaleRtnMst();

        protected SaleRtnDet SaleRtndet = new SaleRtnDet();

        protected SaleOrdMst SaleOrdmst = new SaleOrdMst();

        protected SaleOrdDet SaleOrddet = new SaleOrdDet();

        protected SaleChlnMst SaleChlnmst = new SaleChlnMst();

        protected SaleChlnDet SaleChlndet = new SaleChlnDet();

        protected PurcRtnMst PurcRtnmst = new PurcRtnMst();

        protected PurcRtnDet PurcRtndet = new PurcRtnDet();

        /// <summary>
        /// Set on load to the default import connection and replaced by the per-company one only
        /// when the MySQL login lookup finds a row.
        /// </summary>
        private string connString = "";

        /// <summary>
        /// Holds the company master's ExRCMCNo value, used as the entryemail key in the login
        /// lookup, and stays empty when no company row matches.
        /// </summary>
        private string compemail = "";

        private ZalverioButton btnSaleImport;

        private ZalverioButton btnPurchase;

        private ZalverioButton btnBankPayment;

        private ZalverioButton btnBankReceipt;

        private ZalverioButton btnCashReceipt;

        private ZalverioButton btnCashPayment;

        private ZalverioButton btnSaleReturn;

        private ZalverioButton btnPurcReturn;

        private ZalverioButton btnMillRcvd;

        private CheckBox chkNetAmtRndOff;

        private ZalverioButton btnSaleChallan;

        private ZalverioButton btnSaleInvoiceFromWeb;

        private ZalverioButton btnSaleOrderFromWeb;

        public frmImportTransaction()
        {
            this.InitializeComponent();
            this.ProjectName = Liabrary.Extension.Tostring(Application.ProductName).Trim().ToUpper();
        }

        private void frmImportTransaction_Load(object sender, EventArgs e)
        {
            // Pooling is off, so connections are not reused from a pool, and ConvertZeroDateTime
            // makes MySQL zero dates read as DateTime.MinValue instead of raising an error.
            MySqlConnectionStringBuilder mySqlConnectionStringBuilder = new MySqlConnectionStringBuilder()
            {
                Server = FileManagement.WebServer,
                Port = 3306,
                UserID = FileManagement.GetXMLValue("IMPORTUSER"),
                Password = FileManagement.GetXMLValue("IMPORTPASSWORD"),
                Database = "DB_NAME_PLACEHOLDER",
                SslMode = MySqlSslMode.None,
                Pooling = false,
                ConvertZeroDateTime = true
            };
            // Stored before the internet check, so connString holds this default even when the
            // check fails and the method returns early.
            this.connString = mySqlConnectionStringBuilder.ToString();
            if (!OnlineFunc.CheckForInternetConnection())
            {
                MessageBox.Show("Check your Internet Connection!", "Alert Message!");
                return;
            }
            using (DataTable dataTable = new DataTable())
            {
                this.compemail = "";
                string empty = "";
                // Selects the company whose DbName equals the current database and whose ExRCMCNo
                // is non-blank, and isnull turns NULL columns into empty strings so the ToString
                // calls below never see DBNull.
                string strSQL = string.Concat(new string[] { " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'')"
    + " CompName  from ", GlobalVars.gComDatabase, ".dbo.CompMst  where isnull(Dbname,'') = '", GlobalVars.gCurDatabase, "' and  isnull(EXRCMCNo,'') <> '' " });
                BaseClass.FillTable(dataTable, strSQL);
                if (dataTable.Rows.Count > 0)
                {
                    // If several companies match, only the first row is used.
                    this.compemail = dataTable.Rows[0]["ExRCMCNo"].ToString();
                    // The common database name is what the MySQL login row must carry in
                    // compmaindb.
                    empty = GlobalVars.gComDatabase;
                    using (DataTable dataTable1 = new DataTable())
                    {
                        // Both values pass through MySqlHelper.EscapeString before going inside
                        // the quotes, and ?? "" turns a null into an empty match value.
                        this.FillTablePHPSwift(dataTable1, string.Concat(" Select * from estrongapplogin where  entryemail = '", MySqlHelper.EscapeString(this.compemail ?? ""), "'  and compmaindb = '", MySqlHelper.EscapeString(empty ?? ""), "' "));
                        if (dataTable1.Rows.Count > 0)
                        {
                            dataTable1.Rows[0]["entryemail"].ToString();
                            // The MySQL user name and the database name are the same string, a
                            // fixed prefix followed by the row's compmaindb.
                            string str = string.Concat("DB_USER_PREFIX_", dataTable1.Rows[0]["compmaindb"].ToString());
                            string str1 = FileManagement.GetXMLValue("IMPORTPASSWORD");
                            // Reuses the default builder and sets every field again, so only the
                            // user and database differ and the password stays the import password.
                            mySqlConnectionStringBuilder.Server = FileManagement.WebServer;
                            mySqlConnectionStringBuilder.Port = 3306;
                            mySqlConnectionStringBuilder.UserID = str;
                            mySqlConnectionStringBuilder.Password = str1;
                            mySqlConnectionStringBuilder.Database = str;
                            mySqlConnectionStringBuilder.SslMode = MySqlSslMode.None;
                            mySqlConnectionStringBuilder.Pooling = false;
                            mySqlConnectionStringBuilder.ConvertZeroDateTime = true;
                            this.connString = mySqlConnectionStringBuilder.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the id stored in column IdName for the row of TableName whose FldName equals
        /// Value, creating that row first if it is missing; the trailing HSN, item, GST and MRP
        /// parameters are not read here.
        /// </summary>
        private int GetAccId(string Value, string FldName, string TableName, string IdName, string HsnCode = "", string ItemCode = "", double nSGstPer = 0, double nIGstPer = 0, double nMrp = 0)
        {
            // An empty string gives 0 without any query, and 0 is also the starting value of num.
            if (Value == "")
            {
                return 0;
            }
            int num = 0;
            using (DataTable dataTable = new DataTable())
            {
                while (true)
                {
                    // Value goes through BaseClass.v2c with "C" before being concatenated into the
                    // WHERE clause, and isnull makes a NULL id read as 0.
                    string[] gComDatabase = new string[] { "select isnull(", IdName, ",0) as ", IdName, " from ", GlobalVars.gComDatabase, ".dbo.", TableName, " Where isnull(", FldName, ",'') = ", BaseClass.v2c(Value, "C") };
                    BaseClass.FillTable(dataTable, string.Concat(gComDatabase));
                    if (dataTable.Rows.Count > 0)
                    {
                        num = Extension.ToInt32(dataTable.Rows[0][IdName]);
                        // The found id is passed to BaseClass.UpdateInCurrent with the table and
                        // id column before the loop ends.
                        BaseClass.UpdateInCurrent(TableName, IdName, num);
                        break;
                    }
                    else
                    {
                        // The inserted row sets only FldName, so the next pass's select reads the
                        // id that the table supplied for it, and the loop ends only once that
                        // select returns a row.
                        BaseClass.ExecuteSQL(string.Concat(new object[] { "Insert into ", GlobalVars.gComDatabase, ".dbo.", TableName, "(", FldName, ")Values(", BaseClass.v2c(Value, "C"), ")" }));
                    }
                }
            }
            return num;
        }
    }
}
