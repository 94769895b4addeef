/*
 * Copies master data and distributor sales lines from the local SQL Server databases named in
 * GlobalVars into a remote MySQL database, one table for each checked box. When the form loads it
 * builds a MySQL connection string, and the database name depends on the machine the program runs
 * on. Proceed runs each checked transfer in a fixed order. Each transfer reads its source rows
 * through BaseClass.FillTable, empties the matching MySQL table and resets its AUTO_INCREMENT,
 * then sends all rows in one multi-row INSERT through ExecutePHPSwift. The account transfer first
 * pulls web flags and passwords back into both local databases, and only then empties the remote
 * table. Each successful insert adds a line to SuccessMsg, which is shown once before the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.ComponentModel;
using System.Linq;
using MySql.Data.MySqlClient;

namespace Liabrary
{
    /// <summary>
    /// Form that lets the user pick which tables to push to the remote MySQL database and then runs
    /// those transfers on the UI thread, one after another.
    /// </summary>
    public class frmTransferDistributorAppData : BaseForm
    {
        private System.ComponentModel.IContainer components;
        private ZalverioButton btnSave;
        private ZalverioButton btnClose;
        /// <summary>
        /// Status text area. Each transfer writes a "Please Wait" line before it starts and a
        /// "Transferred" line at the end, and calls Refresh so the text paints while the UI thread
        /// is blocked by the queries.
        /// </summary>
        private System.Windows.Forms.TextBox txtProgBar;
        private ZalverioProgressBar ProgressBar1;
        private ZalverioCheckBox chkAccMaster;
        private ZalverioCheckBox chkProdMst;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel3;
        private ZalverioCheckBox chkCompMaster;
        private ZalverioCheckBox chkSalesmanChannelMst;
        private ZalverioCheckBox chkCategoryMst;
        private ZalverioCheckBox chkStateMst;
        /// <summary>
        /// Shows the MySQL database name picked in the Load handler, so the user can see whether
        /// the plain name or the _Testing name is the target.
        /// </summary>
        private ZalverioLabel lblCurrentDBNm;
        private ZalverioCheckBox chkUploadSaleInvMst;

        public frmTransferDistributorAppData()
        {
            // Also attaches frmAllocation_Load to the Load event, which fills connString before
            // any button can be clicked.
            InitializeComponent();
        }

        /// <summary>
        /// Set in the Load handler to the trimmed, upper-cased application product name.
        /// </summary>
        private string Product_Name = "";
        /// <summary>
        /// MySQL connection string, built once in frmAllocation_Load. FillTablePHPSwift and
        /// ExecutePHPSwift open a new connection from it on every call, so it must be filled before
        /// any transfer runs. It stays empty until Load has run.
        /// </summary>
        private string connString = "";
        /// <summary>
        /// Collects one line for each successful upload across all transfers of a single Proceed
        /// click, each line followed by two newlines. btnSave_Click shows it only when it is
        /// non-empty, so a run where nothing succeeded shows no summary.
        /// </summary>
        private string SuccessMsg = "";

        /// <summary>
        /// Builds the MySQL connection string and picks the target database from the machine name.
        /// For example, with GlobalVars.gComDatabase set to "ABC", the host with the fixed machine
        /// name gets zenvovik_ABC and every other machine gets zenvovik_ABC_Testing.
        /// </summary>
        private void frmAllocation_Load(System.Object sender, System.EventArgs e)
        {
            var ssystem = System.Environment.MachineName;
            Product_Name = Extension.Tostring(System.Windows.Forms.Application.ProductName).Trim().ToUpper();

            MySqlConnectionStringBuilder oCn = new MySqlConnectionStringBuilder();
            string strNewDbNm = "";
            string strNewDbNmHO = "zenvovik_" + GlobalVars.gComDatabase;
            string strNewDbNmTest = "zenvovik_" + GlobalVars.gComDatabase + "_Testing";

            // The comparison with Environment.MachineName is exact and case-sensitive, so any
            // other spelling falls through to the _Testing name.
            if (ssystem == "HO-SERVER.example")
            {
                strNewDbNm = strNewDbNmHO;
            }
            else
            {
                strNewDbNm = strNewDbNmTest;
            }

            // The server comes from FileManagement.WebServer. The user and password come from the
            // DISTRIBUTORUSER and DISTRIBUTORPASSWORD keys read by FileManagement.GetXMLValue. The
            // port is fixed at 3306.
            oCn.Server = FileManagement.WebServer;
            oCn.Port = (uint)3306;
            oCn.UserID = FileManagement.GetXMLValue("DISTRIBUTORUSER");
            oCn.Password = FileManagement.GetXMLValue("DISTRIBUTORPASSWORD");
            oCn.Database = Extension.Tostring(strNewDbNm).Trim();
            // SSL is required, so the connection fails against a server that offers no TLS.
            // Pooling is off, so every open in the helper methods makes a new physical connection.
            // ConvertZeroDateTime makes MySQL zero dates read as DateTime.MinValue instead of
            // raising an error.
            oCn.SslMode = MySqlSslMode.Required;
            oCn.Pooling = false;
            oCn.ConvertZeroDateTime = true;

            // ToString on the builder gives the key=value string kept for later calls; the builder
            // itself is not kept.
            connString = oCn.ToString();

            lblCurrentDBNm.Text = "Current DB Name : " + Extension.Tostring(strNewDbNm).Trim();

            oCn = null;
        }

        /// <summary>
        /// Runs the checked transfers in this fixed order: company, account, product, state,
        /// category, sales channel, sale invoice. All of them share connString and add to
        /// SuccessMsg. A transfer that fails inside its outer try shows the message and rethrows.
        /// The exception then leaves this handler, so the later transfers, the summary and Close
        /// are all skipped. With no box checked, the form just closes.
        /// </summary>
        private void btnSave_Click(System.Object sender, System.EventArgs e)
        {
            // Each check is independent, so any mix of boxes can run in one click; the transfers
            // do not depend on each other's results.
            if (chkCompMaster.Checked == true)
            {
                TransferCompanyMasterData();
            }

            if (chkAccMaster.Checked == true)
            {
                TransferAccountMasterData();
            }

            if (chkProdMst.Checked == true)
            {
                TransferProductMasterData();
            }

            if (chkStateMst.Checked == true)
            {
                TransferStateMasterData();
            }

            if (chkCategoryMst.Checked == true)
            {
                TransferCategoryMasterData();
            }

            if (chkSalesmanChannelMst.Checked == true)
            {
                TransferSalesmanChannelMasterData();
            }

            if (chkUploadSaleInvMst.Checked == true)
            {
                UploadSaleInvMstData();
            }

            // One combined message covers every transfer that succeeded. Failures were already
            // shown one by one, by ExecutePHPSwift or by the transfer's own catch blocks.
            if (SuccessMsg != "")
            {
                MessageBox.Show(SuccessMsg, "Alert Message!");
            }

            // SuccessMsg lives on this form instance, so a newly opened form starts with an empty
            // summary.
            this.Close();
        }

        #region Company Master

        /// <summary>
        /// Reads the company rows from GlobalVars.gComDatabase.dbo.CompMst whose DbName equals
        /// GlobalVars.gCurDatabase, and replaces the remote compmst table with them. Grouping by
        /// every selected column collapses identical rows into one. When the source query returns
        /// no rows, the remote side is left unchanged.
        /// </summary>
        private void TransferCompanyMasterData()
        {
            this.txtProgBar.Text = "...Account Master Data Transfer...Please Wait...";
            this.txtProgBar.Refresh();
            this.ProgressBar1.Value = 0;

            try
            {
                // isnull turns SQL NULL into an empty string, so the grouping treats NULL and ''
                // as the same value and every column read later is a string.
                string pSQL = " Select isnull(CompMst.CompName,'') CompName, isnull(CompMst.MobileNo,'') MobileNo, " +
                              "isnull(CompMst.CSTNo,'') CSTNo, " +
                              "isnull(CompMst.GSTNo,'') GSTNo, " +
                              "isnull(CompMst.PAN,'') PAN, " +
                              "isnull(CompMst.NewGSTNo,'') NewGSTNo From " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                              "Where DbName = " + BaseClass.v2c(Extension.Tostring(GlobalVars.gCurDatabase), "C") + " " +
                              "group by isnull(CompMst.CompName,''), isnull(CompMst.MobileNo,''),  " +
                              "isnull(CompMst.CSTNo,''), isnull(CompMst.GSTNo,''), " +
                              "isnull(CompMst.PAN,''),  isnull(CompMst.NewGSTNo,'') ";

                DataTable dtSurv = new DataTable();
                BaseClass.FillTable(dtSurv, pSQL);

                // The remote table is emptied only when there is something to upload, so an empty
                // source leaves the old web data in place.
                if (dtSurv.Rows.Count > 0)
                {
                    // Check Company Master
                    try
                    {
                        using (DataTable dtSurv2 = new DataTable())
                        {
                            string qry2 = " Select * from compmst ";

                            // The whole remote table is read only to learn whether it has rows. A
                            // MySQL error here reaches the catch below and stops this transfer.
                            FillTablePHPSwift(dtSurv2, qry2);

                            if (dtSurv2.Rows.Count > 0)
                            {
                                // If the delete fails, ExecutePHPSwift has already shown the error
                                // with its SQL. Returning here skips the insert, so no rows are
                                // added on top of the old ones.
                                string qry3 = "Delete From compmst";
                                if (!ExecutePHPSwift(qry3))
                                    return;
                                // Resets the counter once the table is empty. The result is not
                                // checked: an ALTER failure shows its own message, but the insert
                                // still runs.
                                string qry4 = "ALTER TABLE compmst AUTO_INCREMENT = 1";
                                ExecutePHPSwift(qry4);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }

                    // upload Company Master start //
                    string iSql = "";
                    // Every row is added as a tuple in parentheses followed by a comma, which
                    // builds one INSERT statement for the whole table and sends it in a single
                    // round trip.
                    iSql = "Insert into compmst(compname,mobileno,cstno,gstno,pan,newgstno) Values ";

                    string compname = "";
                    string mobno = "";
                    string newgstno = "";
                    string cstNo = "";
                    string gstno = "";
                    string panno = "";

                    // Rows are read through DefaultView, which has no filter or sort set here, so
                    // they come out in the order the source query returned them.
                    foreach (DataRowView dtSurvRow in dtSurv.DefaultView)
                    {
                        compname = Extension.Tostring(dtSurvRow["CompName"]).Trim();
                        mobno = Extension.Tostring(dtSurvRow["MobileNo"]).Trim();
                        cstNo = Extension.Tostring(dtSurvRow["CSTNo"]).Trim();
                        gstno = Extension.Tostring(dtSurvRow["GSTNo"]).Trim();
                        panno = Extension.Tostring(dtSurvRow["PAN"]).Trim();
                        newgstno = Extension.Tostring(dtSurvRow["NewGSTNo"]).Trim();

                        // Text values pass through BaseClass.v2c with mode "C" before they are
                        // joined into the statement.
                        iSql = iSql +
                        "(" + BaseClass.v2c(Extension.Tostring(compname).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(mobno).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(cstNo).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(gstno).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(panno).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(newgstno).Trim(), "C") + "),";
                    }

                    string iSql1 = "";
                    bool ret;
                    ret = false;

                    // iSql always starts with the INSERT header, so this test passes. Because the
                    // source had at least one row, the last character is the comma after the final
                    // tuple. For example, two rows give "...Values (a),(b)," and Remove turns it
                    // into "...Values (a),(b)".
                    if (iSql != "")
                    {
                        iSql1 = iSql.Remove(iSql.Length - 1);

                        // Only a successful execute adds to SuccessMsg. A failure shows two boxes:
                        // the detailed one from ExecutePHPSwift and the short one below.
                        if (ExecutePHPSwift(iSql1))
                        {
                            ret = true;
                            if (ret == true)
                            {
                                SuccessMsg = SuccessMsg + "Upload Company Master Data Successfully." + '\n' + '\n';
                            }
                            else
                            {
                                SuccessMsg = SuccessMsg + "Error in Upload Company Master Data." + '\n' + '\n';
                            }
                        }
                        else
                        {
                            MessageBox.Show("Error in Upload Company Master Data.");
                        }
                    }
                    // upload Company Master end //
                }

            }
            catch (Exception ex)
            {
                // Errors from the source query or from building the statement are shown and then
                // rethrown. That ends btnSave_Click and skips the remaining transfers.
                MessageBox.Show(ex.Message, "Alert Message!");
                throw;
            }
            this.txtProgBar.Text = "...Account Master Data Transferred...";
            this.txtProgBar.Refresh();
        }

        #endregion

        #region Account Master

        /// <summary>
        /// Works in both directions over accounts. First it copies web-side flags and passwords
        /// from the remote accmst back into AccMst in both GlobalVars.gCurDatabase and
        /// GlobalVars.gComDatabase. Then it empties the remote accmst, except rows whose acctype is
        /// 'Admin', and re-inserts the filtered local accounts. The pull must come first, because
        /// the web values are gone once the delete has run.
        /// </summary>
        private void TransferAccountMasterData()
        {
            this.txtProgBar.Text = "...Account Master Data Transfer...Please Wait...";
            this.txtProgBar.Refresh();
            this.ProgressBar1.Value = 0;

            try
            {
                // Source filter: active accounts (IsActive 'Y') of type AGENT, SALES or SALES
                // BOOK, with CategoryType WHOLESALER or ACTIVE and a CategoryId that is set. State
                // and city names come from left joins, so an account whose id has no match still
                // yields a row.
                string pSQL = " Select isnull(AccMst.AccId,0) AccId,isnull(AccMst.AccName,'') AccName, isnull(AccMst.webaccpwd,'') WebAccPwd, " +
                              "isnull(AccMst.WebIsRegistered, 0) WebIsRegistered, isnull(AccMst.WebIsOrder, 0) WebIsOrder, isnull(AccMst.WebIsActive, 0) WebIsActive, " +
                              "isnull(AccMst.AccType,'') AccType, isnull(StateMst.StateName,0) StateName, isnull(AccMst.StateId,0) StateId, " +
                              "isnull(CityMst.CityName,0) CityName, isnull(AccMst.CityId,0) CityId, isnull(AccMst.MobNo,'') MobNo, " +
                              "isnull(AccMst.NewGSTNo,'') NewGSTNo, isnull(AccMst.CSTNo,'') CSTNo, isnull(AccMst.GSTNo,'') GSTNo, isnull(AccMst.PAN,'') PAN, " +
                              "isnull(AccMst.GSTNo,'') GSTNo, isnull(AccMst.AdharNo,'') AdharNo, isnull(AccMst.ContactPerson,'') ContactPerson From " +
                              GlobalVars.gCurDatabase + ".dbo.AccMst left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +

                              " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +

                              " Where isnull(AccMst.IsActive,'') = 'Y' " +
                              " And isnull(AccMst.AccType,'') in ('AGENT', 'SALES', 'SALES BOOK') " +
                              " And isnull(AccMst.CategoryType,'') in ('WHOLESALER', 'ACTIVE') " +
                              " And isnull(AccMst.CategoryId,0) <> 0 ";

                DataTable dtSurv = new DataTable();
                BaseClass.FillTable(dtSurv, pSQL);

                // Both the pull and the replace are skipped when no local account passes the
                // filter.
                if (dtSurv.Rows.Count > 0)
                {
                    // Update Company Account Master Web //
                    int WebAccId = 0;
                    int WebIsRegistered = 0;
                    int WebIsOrder = 0;
                    int WebIsActive = 0;
                    string WebAccNm = "";
                    string WebAccPwd = "";
                    try
                    {
                        using (DataTable dtSurv2 = new DataTable())
                        {
                            string qry2 = " Select accmst.accid,accmst.accpwd,accmst.isRegistered,accmst.isOrder,accmst.isActive  From accmst";

                            // Only the web-side id, password and three flags are read; these are
                            // the values the pull writes back into the local databases.
                            FillTablePHPSwift(dtSurv2, qry2);

                            if (dtSurv2.Rows.Count > 0)
                            {
                                // Each remote row is matched to a local account by accid. Remote
                                // rows with no local match are ignored.
                                foreach (DataRowView dtSurvRow2 in dtSurv2.DefaultView)
                                {
                                    WebAccId = Extension.ToInt32(dtSurvRow2["accid"]);
                                    WebIsRegistered = Extension.ToInt32(dtSurvRow2["isRegistered"]);
                                    WebIsOrder = Extension.ToInt32(dtSurvRow2["isOrder"]);
                                    WebIsActive = Extension.ToInt32(dtSurvRow2["isActive"]);
                                    WebAccPwd = dtSurvRow2["accpwd"].ToString();

                                    using (DataTable dtSurv3 = new DataTable())
                                    {
                                        // This lookup checks that the account exists in
                                        // gCurDatabase only. The updates below still target both
                                        // databases by the same AccId.
                                        string qry3 = " Select isnull(webaccpwd,'') webaccpwd from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccId,0) = " + WebAccId.ToString();

                                        BaseClass.FillTable(dtSurv3, qry3);

                                        if (dtSurv3.Rows.Count > 0)
                                        {
                                            // Flags are copied only when the web value is above
                                            // zero, so the web side can switch a flag on locally
                                            // but never off. For example, web isOrder 1 over local
                                            // 0 sets WebIsOrder to 1 in both databases, while web
                                            // 0 over local 1 leaves the local 1 as it is.
                                            if (WebIsOrder > 0)
                                            {
                                                using (DataTable dtSurv8 = new DataTable())
                                                {
                                                    string qry9 = "";
                                                    qry9 = " Update " + GlobalVars.gCurDatabase + ".dbo.AccMst set WebIsOrder = " + WebIsOrder.ToString() + " where isnull(AccId,0) = " + WebAccId.ToString();

                                                    // The UPDATE is sent through BaseClass.FillTable
                                                    // with a throwaway table. The same pair of
                                                    // statements goes to gCurDatabase and to
                                                    // gComDatabase, so both copies of AccMst stay in
                                                    // step.
                                                    BaseClass.FillTable(dtSurv8, qry9);
                                                }

                                                using (DataTable dtSurv9 = new DataTable())
                                                {
                                                    string qry10 = "";
                                                    qry10 = " Update " + GlobalVars.gComDatabase + ".dbo.AccMst set WebIsOrder = " + WebIsOrder.ToString() + " where isnull(AccId,0) = " + WebAccId.ToString();

                                                    BaseClass.FillTable(dtSurv9, qry10);
                                                }
                                            }

                                            if (WebIsRegistered > 0)
                                            {
                                                using (DataTable dtSurv10 = new DataTable())
                                                {
                                                    string qry11 = "";
                                                    qry11 = " Update " + GlobalVars.gCurDatabase + ".dbo.AccMst set WebIsRegistered = " + WebIsRegistered.ToString() + " where isnull(AccId,0) = " + WebAccId.ToString();

                                                    BaseClass.FillTable(dtSurv10, qry11);
                                                }

                                                using (DataTable dtSurv11 = new DataTable())
                                                {
                                                    string qry12 = "";
                                                    qry12 = " Update " + GlobalVars.gComDatabase + ".dbo.AccMst set WebIsRegistered = " + WebIsRegistered.ToString() + " where isnull(AccId,0) = " + WebAccId.ToString();

                                                    BaseClass.FillTable(dtSurv11, qry12);
                                                }
                                            }

                                            if (WebIsActive > 0)
                                            {
                                                using (DataTable dtSurv12 = new DataTable())
                                                {
                                                    string qry13 = "";
                                                    qry13 = " Update " + GlobalVars.gCurDatabase + ".dbo.AccMst set WebIsActive = " + WebIsActive.ToString() + " where isnull(AccId,0) = " + WebAccId.ToString();

                                                    BaseClass.FillTable(dtSurv12, qry13);
                                                }

                                                using (DataTable dtSurv14 = new DataTable())
                                                {
                                                    string qry15 = "";
                                                    qry15 = " Update " + GlobalVars.gComDatabase + ".dbo.AccMst set WebIsActive = " + WebIsActive.ToString() + " where isnull(AccId,0) = " + WebAccId.ToString();

                                                    BaseClass.FillTable(dtSurv14, qry15);
                                                }
                                            }

                                            // WebAccNm holds the local webaccpwd. When it differs
                                            // from the remote accpwd, the remote value overwrites
                                            // the local one in both databases. An empty local
                                            // password therefore takes whatever the previous
                                            // upload generated.
                                            WebAccNm = Extension.Tostring(dtSurv3.Rows[0]["webaccpwd"]);
                                            if (WebAccNm != WebAccPwd)
                                            {
                                                using (DataTable dtSurv20 = new DataTable())
                                                {
                                                    string qry21 = "";
                                                    qry21 = " Update " + GlobalVars.gCurDatabase + ".dbo.AccMst set webaccpwd = " + BaseClass.v2c(WebAccPwd, "C") + " " +
                                                           " where isnull(AccId,0) = " + WebAccId.ToString();

                                                    BaseClass.FillTable(dtSurv20, qry21);
                                                }

                                                using (DataTable dtSurv21 = new DataTable())
                                                {
                                                    string qry22 = "";
                                                    qry22 = " Update " + GlobalVars.gComDatabase + ".dbo.AccMst set webaccpwd = " + BaseClass.v2c(WebAccPwd, "C") + " " +
                                                           " where isnull(AccId,0) = " + WebAccId.ToString();

                                                    BaseClass.FillTable(dtSurv21, qry22);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors in the pull phase are shown but do not stop the transfer; the
                        // delete and the re-insert still run.
                        MessageBox.Show(ex.Message);
                    }
                    // End Company Account Master Web //

                    // Check Company Account Master Web //
                    try
                    {
                        // From here on, a failed read or delete ends the transfer before any
                        // insert, so the remote table is never half replaced by this step.
                        using (DataTable dtSurv2 = new DataTable())
                        {
                            string qry2 = " Select * from accmst ";

                            FillTablePHPSwift(dtSurv2, qry2);

                            if (dtSurv2.Rows.Count > 0)
                            {
                                // Rows whose acctype is 'Admin' are kept through the delete, and
                                // the counter is set to 2 rather than 1.
                                string qry3 = "Delete From accmst where acctype <> 'Admin' ";
                                if (!ExecutePHPSwift(qry3))
                                    return;
                                string qry4 = "ALTER TABLE accmst AUTO_INCREMENT = 2";
                                ExecutePHPSwift(qry4);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    // End Check Company Account Master Web //

                    // upload Account Master start //
                    string iSql = "";
                    // The remote accid column receives the local AccId, so ids match on both
                    // sides. The next run's pull phase relies on that match.
                    iSql = "Insert into accmst(accid,accpwd,accname,acctype,stateid,statename,cityname,cityid,mobno,newgstno,cstno,gstno,pan,adharno,contactperson,isRegistered,isOrder,isActive) Values ";

                    string aname = "";
                    string accpwd = "";
                    string mobno = "";
                    string newgstno = "";
                    string cstNo = "";
                    string gstno = "";
                    string panno = "";
                    int accid = 0;
                    int stateid = 0;
                    int cityid = 0;
                    string acctype = "";
                    string statename = "";
                    string cityname = "";
                    string adharno = "";
                    string contactperson = "";
                    int isregistered = 0;
                    int isorder = 0;
                    int isactive = 0;

                    // pSQL runs again here so that the values the pull phase just wrote into
                    // gCurDatabase are read for the upload.
                    BaseClass.FillTable(dtSurv, pSQL);

                    foreach (DataRowView dtSurvRow in dtSurv.DefaultView)
                    {
                        accid = Extension.ToInt32(dtSurvRow["AccId"]);
                        var WebAccPwd1 = Extension.Tostring(dtSurvRow["WebAccPwd"]).Trim();

                        // An account with no local web password gets a new random one.
                        // Guid.NewGuid().ToString("N") gives 32 hex digits with no hyphens. It is
                        // sent only to the web table, and the next run's pull phase copies it back
                        // into both local databases.
                        if (Extension.Tostring(dtSurvRow["WebAccPwd"]) != "")
                        {
                            accpwd = Extension.Tostring(dtSurvRow["WebAccPwd"]);
                        }
                        else
                        {
                            accpwd = Guid.NewGuid().ToString("N");
                        }

                        aname = Extension.Tostring(dtSurvRow["AccName"]).Trim();
                        acctype = Extension.Tostring(dtSurvRow["AccType"]).Trim();
                        stateid = Extension.ToInt32(dtSurvRow["StateId"]);
                        statename = Extension.Tostring(dtSurvRow["StateName"]).Trim();
                        cityname = Extension.Tostring(dtSurvRow["CityName"]).Trim();
                        cityid = Extension.ToInt32(dtSurvRow["CityId"]);
                        mobno = Extension.Tostring(dtSurvRow["MobNo"]).Trim();
                        newgstno = Extension.Tostring(dtSurvRow["NewGSTNo"]).Trim();
                        cstNo = Extension.Tostring(dtSurvRow["CSTNo"]).Trim();
                        gstno = Extension.Tostring(dtSurvRow["GSTNo"]).Trim();
                        panno = Extension.Tostring(dtSurvRow["PAN"]).Trim();
                        adharno = Extension.Tostring(dtSurvRow["AdharNo"]).Trim();
                        contactperson = Extension.Tostring(dtSurvRow["ContactPerson"]).Trim();
                        // The three local web flags go to isRegistered, isOrder and isActive as
                        // plain integers, in that order at the end of the tuple.
                        isregistered = Extension.ToInt32(dtSurvRow["WebIsRegistered"]);
                        isorder = Extension.ToInt32(dtSurvRow["WebIsOrder"]);
                        isactive = Extension.ToInt32(dtSurvRow["WebIsActive"]);

                        iSql = iSql +
                        "(" + accid.ToString() + "," + BaseClass.v2c(Extension.Tostring(accpwd).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(aname).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(acctype).Trim(), "C") + "," + stateid.ToString() + "," + BaseClass.v2c(Extension.Tostring(statename).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(cityname).Trim(), "C") + "," + cityid.ToString() + "," + BaseClass.v2c(Extension.Tostring(mobno).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(newgstno).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(cstNo).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(gstno).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(panno).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(adharno).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(contactperson).Trim(), "C") + "," + isregistered.ToString() + "," + isorder.ToString() + "," + isactive.ToString() + "),";
                    }

                    string iSql1 = "";
                    bool ret;
                    ret = false;

                    if (iSql != "")
                    {
                        iSql1 = iSql.Remove(iSql.Length - 1);

                        if (ExecutePHPSwift(iSql1))
                        {
                            ret = true;
                            if (ret == true)
                            {
                                SuccessMsg = SuccessMsg + "Upload Account Master Data Successfully." + '\n' + '\n';
                            }
                            else
                            {
                                SuccessMsg = SuccessMsg + "Error in Upload Account Master Data." + '\n' + '\n';
                            }
                        }
                        else
                        {
                            MessageBox.Show("Error in Upload Account Master Data." + '\n' + '\n');
                        }
                    }
                    // upload Account Master end //
                }

            }
            catch (Exception ex)
            {
                // Same rethrow as in the other transfers. The status text below is reached only
                // when no exception escapes.
                MessageBox.Show(ex.Message, "Alert Message!");
                throw;
            }
            this.txtProgBar.Text = "...Account Master Data Transferred...";
            this.txtProgBar.Refresh();
        }

        #endregion

        #region Product Master

        /// <summary>
        /// Replaces the remote itemmst with the active local items whose product type name is
        /// FINISH. Group, unit, commodity and GST rates come from left joins, so a missing lookup
        /// gives an empty name or a zero rate.
        /// </summary>
        private void TransferProductMasterData()
        {
            this.txtProgBar.Text = "...Product Master Data Transfer...Please Wait...";
            this.txtProgBar.Refresh();
            this.ProgressBar1.Value = 0;

            try
            {
                string pSQL = " Select isnull(ItemMst.ItemId,0) ItemId, isnull(ItemMst.ItemName,'') ItemName, isnull(ItemGrpMst.ItemGrpname,'') ItemGrpname, " +
                              " isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemMst.Mrp,0) Mrp, isnull(ItemMst.Cut,0) Cut, isnull(ItemMst.SaleRate, 0) RSaleRate, isnull(ItemMst.WSaleRate, 0) WSaleRate, isnull(ItemMst.Disc,0) Disc, " +
                              " isnull(ItemMst.UQC,'') UQC, isnull(ItemMst.HSNCode,'') HSNCode, isnull(CommodityMst.CommodityName,'') CommodityName, isnull(GstMst.SGSTPer, 0) SGSTPer, isnull(GstMst.CGSTPer, 0) CGSTPer, " +
                              " isnull(GstMst.IGSTPer, 0) IGSTPer, isnull(ProdTypeMst.ProdTypeName, '') ProdTypeName, " +
                              " isnull(UnitMst.UnitName,'') UnitName " +
                              " From " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +

                              " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +

                              " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.ProdTypeMst on ProdTypeMst.ProdTypeId = ItemMst.ProdTypeId " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId " +

                              " Where isnull(ItemMst.IsActive,'') = 'Y' " +
                              " And isnull(ProdTypeMst.ProdTypeName,'') = 'FINISH' ";

                DataTable dtSurv = new DataTable();
                BaseClass.FillTable(dtSurv, pSQL);

                // As with the other masters, the remote table is left untouched when no item
                // qualifies.
                if (dtSurv.Rows.Count > 0)
                {
                    // Check Product Master
                    try
                    {
                        using (DataTable dtSurv2 = new DataTable())
                        {
                            string qry2 = " Select * from itemmst ";

                            FillTablePHPSwift(dtSurv2, qry2);

                            if (dtSurv2.Rows.Count > 0)
                            {
                                string qry3 = "Delete From itemmst";
                                if (!ExecutePHPSwift(qry3))
                                    return;
                                string qry4 = "ALTER TABLE itemmst AUTO_INCREMENT = 1";
                                ExecutePHPSwift(qry4);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    // Check Product Master

                    // upload Item Master start //
                    string iSql = "";
                    // The column order here must match the value order built in the loop below.
                    // The source Cut column goes to PackPer.
                    iSql = "Insert into itemmst(ItemId,ItemName,ItemGrpname,ItemCode,Mrp,PackPer,RatePerUnit,SaleRate,WSaleRate,UQC,HSNCode,CommodityName,Disc,SGSTPer,CGSTPer,IGSTPer,UnitName) Values ";

                    string itemname = "";
                    string itemgrpname = "";
                    string itemcode = "";
                    double mrp = 0;
                    double rsalerate = 0;
                    double wsalerate = 0;
                    string uqc = "";
                    string hsncode = "";
                    string commodityname = "";
                    double disc = 0;
                    double sgstper = 0;
                    double cgstper = 0;
                    double igstper = 0;
                    double packper = 0;
                    double rateperunit = 0;
                    string unitname = "PCS";
                    int itemid = 0;

                    foreach (DataRowView dtSurvRow in dtSurv.DefaultView)
                    {
                        itemid = Extension.ToInt32(dtSurvRow["ItemId"]);
                        itemname = Extension.Tostring(dtSurvRow["ItemName"]).Trim();
                        itemcode = Extension.Tostring(dtSurvRow["ItemCode"]).Trim();

                        // Each numeric value is kept only when it is positive; zero or negative
                        // values become 0. For example, a source Mrp of -5 is sent as 0 and 120.5
                        // is sent as 120.5.
                        if (Extension.ToDouble(dtSurvRow["Mrp"]) > 0)
                        {
                            mrp = Extension.ToDouble(dtSurvRow["Mrp"]);
                        }
                        else
                        {
                            mrp = 0;
                        }

                        if (Extension.ToDouble(dtSurvRow["RSaleRate"]) > 0)
                        {
                            rsalerate = Extension.ToDouble(dtSurvRow["RSaleRate"]);
                        }
                        else
                        {
                            rsalerate = 0;
                        }

                        if (Extension.ToDouble(dtSurvRow["WSaleRate"]) > 0)
                        {
                            wsalerate = Extension.ToDouble(dtSurvRow["WSaleRate"]);
                        }
                        else
                        {
                            wsalerate = 0;
                        }

                        uqc = Extension.Tostring(dtSurvRow["UQC"]).Trim();
                        hsncode = Extension.Tostring(dtSurvRow["HSNCode"]).Trim();
                        commodityname = Extension.Tostring(dtSurvRow["CommodityName"]).Trim();

                        if (Extension.ToDouble(dtSurvRow["Disc"]) > 0)
                        {
                            disc = Extension.ToDouble(dtSurvRow["Disc"]);
                        }
                        else
                        {
                            disc = 0;
                        }

                        if (Extension.ToDouble(dtSurvRow["SGSTPer"]) > 0)
                        {
                            sgstper = Extension.ToDouble(dtSurvRow["SGSTPer"]);
                        }
                        else
                        {
                            sgstper = 0;
                        }

                        if (Extension.ToDouble(dtSurvRow["CGSTPer"]) > 0)
                        {
                            cgstper = Extension.ToDouble(dtSurvRow["CGSTPer"]);
                        }
                        else
                        {
                            cgstper = 0;
                        }

                        if (Extension.ToDouble(dtSurvRow["IGSTPer"]) > 0)
                        {
                            igstper = Extension.ToDouble(dtSurvRow["IGSTPer"]);
                        }
                        else
                        {
                            igstper = 0;
                        }

                        if (Extension.ToDouble(dtSurvRow["Cut"]) > 0)
                        {
                            packper = Extension.ToDouble(dtSurvRow["Cut"]);
                        }
                        else
                        {
                            packper = 0;
                        }

                        // A blank unit name is sent as an empty string. The value comes from
                        // isnull, so the direct ToString call does not meet DBNull.
                        if (dtSurvRow["UnitName"].ToString().Trim() != "")
                        {
                            unitname = Extension.Tostring(dtSurvRow["UnitName"]).Trim();
                        }
                        else
                        {
                            unitname = "";
                        }

                        itemgrpname = Extension.Tostring(dtSurvRow["ItemGrpname"]).Trim();

                        // Numbers are added with double.ToString and int.ToString, not through
                        // BaseClass.v2c; only text columns go through v2c.
                        iSql = iSql +
                        "(" + itemid.ToString() + "," + BaseClass.v2c(Extension.Tostring(itemname).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(itemgrpname).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(itemcode).Trim(), "C") + "," + mrp.ToString() + "," + packper.ToString() + "," + rateperunit.ToString() + "," + rsalerate.ToString() + "," + wsalerate.ToString() + "," + BaseClass.v2c(Extension.Tostring(uqc).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(hsncode).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(commodityname).Trim(), "C") + "," + disc.ToString() + "," + sgstper.ToString() + "," + cgstper.ToString() + "," + igstper.ToString() + "," + BaseClass.v2c(unitname, "C") + "),";
                    }

                    string iSql1 = "";
                    bool ret;
                    ret = false;

                    if (iSql != "")
                    {
                        iSql1 = iSql.Remove(iSql.Length - 1);

                        if (ExecutePHPSwift(iSql1))
                        {
                            ret = true;
                            if (ret == true)
                            {
                                SuccessMsg = SuccessMsg + "Upload Items Master Data Successfully." + '\n' + '\n';
                            }
                            else
                            {
                                SuccessMsg = SuccessMsg + "Error in Upload Items Master Data." + '\n' + '\n';
                            }
                        }
                        else
                        {
                            MessageBox.Show("Error in Upload Items Master Data." + '\n' + '\n');
                        }
                    }

                    // This box appears once the insert attempt is over, whatever its result.
                    // SuccessMsg and the ExecutePHPSwift error box carry the actual outcome.
                    MessageBox.Show("Upload Items Successfully.");
                    // upload Item Master end //
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Alert Message!");
                throw;
            }
            this.txtProgBar.Text = "...Product Master Data Transferred...";
            this.txtProgBar.Refresh();
        }

        #endregion

        #region State Master

        /// <summary>
        /// Copies every row of the local StateMst, with no filter, into the remote statemst and
        /// keeps each StateId.
        /// </summary>
        private void TransferStateMasterData()
        {
            this.txtProgBar.Text = "...State Master Data Transfer...Please Wait...";
            this.txtProgBar.Refresh();
            this.ProgressBar1.Value = 0;

            try
            {
                string pSQL = " Select isnull(StateMst.StateId,0) StateId,isnull(StateMst.StateName,'') StateName " +

                              " From " + GlobalVars.gCurDatabase + ".dbo.StateMst";

                DataTable dtSurv = new DataTable();
                BaseClass.FillTable(dtSurv, pSQL);

                if (dtSurv.Rows.Count > 0)
                {
                    // Check State Master
                    try
                    {
                        using (DataTable dtSurv2 = new DataTable())
                        {
                            string qry2 = " Select * from statemst ";

                            FillTablePHPSwift(dtSurv2, qry2);

                            if (dtSurv2.Rows.Count > 0)
                            {
                                string qry3 = "Delete From statemst";
                                if (!ExecutePHPSwift(qry3))
                                    return;
                                string qry4 = "ALTER TABLE statemst AUTO_INCREMENT = 1";
                                ExecutePHPSwift(qry4);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    // Check State Master

                    // upload State Master start //
                    string iSql = "";
                    iSql = "Insert into statemst(stateid,statename) Values ";

                    string statename = "";
                    int stateid = 0;

                    foreach (DataRowView dtSurvRow in dtSurv.DefaultView)
                    {
                        stateid = Extension.ToInt32(dtSurvRow["StateId"]);
                        // Here v2c is applied while reading, so statename already holds the
                        // converted text when the tuple is built.
                        statename = BaseClass.v2c(Extension.Tostring(dtSurvRow["StateName"]).Trim(), "C");

                        iSql = iSql + "(" + stateid.ToString() + "," + statename + "),";
                    }

                    string iSql1 = "";
                    bool ret;
                    ret = false;

                    // The else below belongs to this iSql test, not to the execute. A failed
                    // insert therefore adds nothing to SuccessMsg and relies on the
                    // ExecutePHPSwift box to report the error.
                    if (iSql != "")
                    {
                        iSql1 = iSql.Remove(iSql.Length - 1);

                        if (ExecutePHPSwift(iSql1))
                        {
                            ret = true;
                            if (ret == true)
                            {
                                SuccessMsg = SuccessMsg + "Upload State Master Data Successfully." + '\n' + '\n';
                            }
                            else
                            {
                                SuccessMsg = SuccessMsg + "Error in Upload State Master Data." + '\n' + '\n';
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error in Upload State Master Data." + '\n' + '\n');
                    }
                    // upload State Master end //                    
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Alert Message!");
                throw;
            }
            this.txtProgBar.Text = "...State Master Data Transferred...";
            this.txtProgBar.Refresh();
        }

        #endregion

        #region Category Master

        /// <summary>
        /// Copies all local CategoryMst ids and names into the remote categorymst. It uses the same
        /// sequence as the state transfer: check for rows, delete, reset the counter, then insert.
        /// </summary>
        private void TransferCategoryMasterData()
        {
            this.txtProgBar.Text = "...Category Master Data Transfer...Please Wait...";
            this.txtProgBar.Refresh();
            this.ProgressBar1.Value = 0;

            try
            {
                string pSQL = " Select isnull(CategoryMst.CategoryId,0) CategoryId,isnull(CategoryMst.CategoryName,'') CategoryName " +

                              " From " + GlobalVars.gCurDatabase + ".dbo.CategoryMst";

                DataTable dtSurv = new DataTable();
                BaseClass.FillTable(dtSurv, pSQL);

                if (dtSurv.Rows.Count > 0)
                {
                    // Check Category Master
                    try
                    {
                        using (DataTable dtSurv2 = new DataTable())
                        {
                            string qry2 = " Select * from categorymst ";

                            FillTablePHPSwift(dtSurv2, qry2);

                            if (dtSurv2.Rows.Count > 0)
                            {
                                string qry3 = "Delete From categorymst";
                                if (!ExecutePHPSwift(qry3))
                                    return;
                                string qry4 = "ALTER TABLE categorymst AUTO_INCREMENT = 1";
                                ExecutePHPSwift(qry4);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    // Check Category Master

                    // upload Category Master start //
                    string iSql = "";
                    iSql = "Insert into categorymst(categoryid,categoryname) Values ";

                    string categoryname = "";
                    int categoryid = 0;

                    foreach (DataRowView dtSurvRow in dtSurv.DefaultView)
                    {
                        categoryid = Extension.ToInt32(dtSurvRow["CategoryId"]);
                        // As in the state transfer, v2c is applied while reading the row, so the
                        // tuple uses categoryname as it is.
                        categoryname = BaseClass.v2c(Extension.Tostring(dtSurvRow["CategoryName"]).Trim(), "C");

                        iSql = iSql + "(" + categoryid.ToString() + "," + categoryname + "),";
                    }

                    string iSql1 = "";
                    bool ret;
                    ret = false;

                    if (iSql != "")
                    {
                        iSql1 = iSql.Remove(iSql.Length - 1);

                        // Unlike the state transfer, a failed execute here also shows a short
                        // error box of its own.
                        if (ExecutePHPSwift(iSql1))
                        {
                            ret = true;
                            if (ret == true)
                            {
                                SuccessMsg = SuccessMsg + "Upload Category Master Data Successfully." + '\n' + '\n';
                            }
                            else
                            {
                                SuccessMsg = SuccessMsg + "Error in Upload Category Master Data." + '\n' + '\n';
                            }
                        }
                        else
                        {
                            MessageBox.Show("Error in Upload Category Master Data." + '\n' + '\n');
                        }
                    }
                    // upload Category Master end //                    
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Alert Message!");
                throw;
            }
            this.txtProgBar.Text = "...State Master Data Transferred...";
            this.txtProgBar.Refresh();
        }

        #endregion

        #region Salesman Channel Master

        /// <summary>
        /// Replaces the remote saleschannelmst with every local SalesChannelMst row. Agent and
        /// upline-agent names come from AccMst, and category names from CategoryMst. Both tables
        /// are joined twice under aliases: once for the row's own ids and once for its upline's
        /// ids.
        /// </summary>
        private void TransferSalesmanChannelMasterData()
        {
            this.txtProgBar.Text = "...SalesmanChannel Master Data Transfer...Please Wait...";
            this.txtProgBar.Refresh();
            this.ProgressBar1.Value = 0;

            try
            {
                // convert(date, ..., 106) drops the time part of the three dates. These are not
                // wrapped in isnull, so a NULL date stays NULL.
                string pSQL = " Select isnull(SalesChannelMst.SalesChannelId, 0) SalesChannelId, isnull(SalesChannelMst.SerialNo, 0) SerialNo, " +
                              " isnull(SalesChannelMst.SerialChr, '') SerialChr, convert(date, SalesChannelMst.SerialDt, 106) SerialDt, " +
                              " convert(date, SalesChannelMst.SDate, 106) SDate,  convert(date, SalesChannelMst.EDate, 106) EDate,  isnull(SalesChannelMst.AgentId, 0) AgentId, " +
                              " isnull(AgentMst.AccName, '') AgentName,  isnull(SalesChannelMst.CategoryId, 0) CategoryId, " +
                              " isnull(CategoryMst.CategoryName, '') CategoryName,  isnull(SalesChannelMst.UplnAgentId, 0) UplnAgentId, " +
                              " isnull(UplnAgentMst.AccName, '') UplnAgentName,  isnull(SalesChannelMst.UplnCategId, 0) UplnCategId, " +
                              " isnull(UplnCategMst.CategoryName, '') UplnCategName  From " + GlobalVars.gCurDatabase + ".dbo.SalesChannelMst " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst as AgentMst on AgentMst.AccId = SalesChannelMst.AgentId " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = SalesChannelMst.CategoryId " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst as UplnAgentMst on UplnAgentMst.AccId = SalesChannelMst.UplnAgentId " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst as UplnCategMst on UplnCategMst.CategoryId = SalesChannelMst.UplnCategId";

                DataTable dtSurv = new DataTable();
                BaseClass.FillTable(dtSurv, pSQL);

                if (dtSurv.Rows.Count > 0)
                {
                    // Check SalesmanChannel Master
                    try
                    {
                        using (DataTable dtSurv2 = new DataTable())
                        {
                            string qry2 = " Select * from saleschannelmst ";

                            FillTablePHPSwift(dtSurv2, qry2);

                            if (dtSurv2.Rows.Count > 0)
                            {
                                string qry3 = "Delete From saleschannelmst";
                                if (!ExecutePHPSwift(qry3))
                                    return;
                                string qry4 = "ALTER TABLE saleschannelmst AUTO_INCREMENT = 1";
                                ExecutePHPSwift(qry4);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    // Check SalesmanChannel Master

                    // upload SalesmanChannel Master start //
                    string iSql = "";
                    iSql = "Insert into saleschannelmst(saleschannelid,serialno,serialchr,serialdt,sdate,edate,agentid,agentname,categoryid,categoryname,uplnagentid,uplnagentname,uplncategid,uplncategname) Values ";

                    string serialchr = "";
                    string agentname = "";
                    string categoryname = "";
                    string uplnagentname = "";
                    string uplncategname = "";
                    int saleschannelid = 0;
                    int serialno = 0;
                    int agentid = 0;
                    int categoryid = 0;
                    int uplnagentid = 0;
                    int uplncategid = 0;
                    DateTime serialdt, sdate, edate;

                    // Each tuple keeps the local SalesChannelId, so upline ids in other rows still
                    // point at the same channel entries on the remote side.
                    foreach (DataRowView dtSurvRow in dtSurv.DefaultView)
                    {
                        saleschannelid = Extension.ToInt32(dtSurvRow["SalesChannelId"]);
                        serialno = Extension.ToInt32(dtSurvRow["SerialNo"]);
                        serialchr = Extension.Tostring(dtSurvRow["SerialChr"]).Trim();
                        serialdt = Extension.ToDateTime(dtSurvRow["SerialDt"]);
                        sdate = Extension.ToDateTime(dtSurvRow["SDate"]);
                        edate = Extension.ToDateTime(dtSurvRow["EDate"]);
                        agentid = Extension.ToInt32(dtSurvRow["AgentId"]);
                        agentname = Extension.Tostring(dtSurvRow["AgentName"]).Trim();
                        categoryid = Extension.ToInt32(dtSurvRow["CategoryId"]);
                        categoryname = Extension.Tostring(dtSurvRow["CategoryName"]).Trim();
                        uplnagentid = Extension.ToInt32(dtSurvRow["UplnAgentId"]);
                        uplnagentname = Extension.Tostring(dtSurvRow["UplnAgentName"]).Trim();
                        uplncategid = Extension.ToInt32(dtSurvRow["UplnCategId"]);
                        uplncategname = Extension.Tostring(dtSurvRow["UplnCategName"]).Trim();

                        // The date columns take the row's string form and pass it to BaseClass.v2c
                        // with mode "D"; the text columns use mode "C".
                        iSql = iSql +
                        "(" + saleschannelid.ToString() + "," + serialno.ToString() + "," + BaseClass.v2c(Extension.Tostring(dtSurvRow["SerialChr"]).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(dtSurvRow["SerialDt"]).Trim(), "D") + "," + BaseClass.v2c(Extension.Tostring(dtSurvRow["SDate"]).Trim(), "D") + "," + BaseClass.v2c(Extension.Tostring(dtSurvRow["EDate"]).Trim(), "D") + "," + agentid.ToString() + "," + BaseClass.v2c(Extension.Tostring(dtSurvRow["AgentName"]).Trim(), "C") + "," + categoryid.ToString() + "," + BaseClass.v2c(Extension.Tostring(dtSurvRow["CategoryName"]).Trim(), "C") + "," + uplnagentid.ToString() + "," + BaseClass.v2c(Extension.Tostring(dtSurvRow["UplnAgentName"]).Trim(), "C") + "," + uplncategid.ToString() + "," + BaseClass.v2c(Extension.Tostring(dtSurvRow["UplnCategName"]).Trim(), "C") + "),";
                    }

                    string iSql1 = "";
                    bool ret;
                    ret = false;

                    if (iSql != "")
                    {
                        iSql1 = iSql.Remove(iSql.Length - 1);

                        if (ExecutePHPSwift(iSql1))
                        {
                            ret = true;
                            if (ret == true)
                            {
                                SuccessMsg = SuccessMsg + "Upload Sales Channel Master Data Successfully." + '\n' + '\n';
                            }
                            else
                            {
                                SuccessMsg = SuccessMsg + "Error in Upload Sales Channel Master Data." + '\n' + '\n';
                            }
                        }
                    }
                    // Shown after the insert attempt whatever its result, as in the product
                    // transfer.
                    MessageBox.Show("Upload Sales Channel Successfully.");

                    // upload SalesmanChannel Master end //
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Alert Message!");
                throw;
            }
            this.txtProgBar.Text = "...SalesmanChannel Master Data Transferred...";
            this.txtProgBar.Refresh();
        }

        #endregion

        #region Upload SaleInv Master Data

        /// <summary>
        /// Sends one remote saleMst row for each local SaleDet line, joined to its SaleMst header,
        /// item, item group and the customer, book and agent accounts. Only lines whose customer
        /// category is DISTRIBUTOR and whose header Code is FSAL are taken. The header SaleId is
        /// written to WebSaleId, so an invoice with three item lines gives three rows that share
        /// one WebSaleId.
        /// </summary>
        private void UploadSaleInvMstData()
        {
            this.txtProgBar.Text = "...Category Master Data Transfer...Please Wait...";
            this.txtProgBar.Refresh();
            this.ProgressBar1.Value = 0;

            try
            {
                // The query starts from SaleDet with left joins, but the WHERE on the customer's
                // category drops any line whose account or category lookup finds nothing, because
                // isnull then gives 0.
                string pSQL = " Select isnull(SaleMst.SaleId, 0) SaleId,  isnull(SaleMst.InvNo, '') InvNo, SaleMst.InvDt,  isnull(SaleMst.BookId, 0) BookId, " +
                              " isnull(BookMst.AccName, '') BookName,  isnull(SaleMst.AccId, 0) AccId,isnull(AccMst.CategoryId, 0) CategoryId,isnull(CategoryMst.CategoryName, 0) CategoryName,  isnull(AccMst.AccName, '') AccName, " +
                              " isnull(AccMst.AccType, '') AccType,  isnull(SaleMst.AgentId, 0) AgentId,  isnull(AgentMst.AccName, '') AgentName, " +
                              " isnull(ItemMst.ItemId, 0) ItemId,isnull(ItemMst.ItemName, '') ItemName,  isnull(ItemMst.PackPer,0) PackPer,isnull(ItemMst.Rateperunit,0) Rateperunit,  isnull(ItemGrpMst.ItemGrpName, '') ItemGrpName, " +
                              " isnull(SaleDet.Amt,0) Amt,isnull(SaleDet.Qty,0) Qty,  isnull(SaleDet.MstRate,0) MstRate,  isnull(SaleDet.Pcs,0) Pcs,isnull(SaleDet.Mrp,0) Mrp,  isnull(SaleDet.Rate,0) Rate, isnull(SaleDet.Gamt,0) Gamt  " +
                              " From " + GlobalVars.gCurDatabase + ".dbo.SaleDet  left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId " +

                              " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +

                              " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst as BookMst on BookMst.AccId = SaleMst.BookId " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst as AgentMst on AgentMst.AccId = SaleMst.AgentId " +

                              " where isnull(AccMst.CategoryId, 0) <> 0 " +
                              " And isnull(CategoryMst.CategoryName, 0) = 'DISTRIBUTOR' " +
                              " And isnull(SaleMst.Code, 0) = 'FSAL' ";

                DataTable dtSurv = new DataTable();
                BaseClass.FillTable(dtSurv, pSQL);

                // When no line qualifies, the remote saleMst is left as it was.
                if (dtSurv.Rows.Count > 0)
                {
                    // Check SaleMast Master
                    try
                    {
                        using (DataTable dtSurv2 = new DataTable())
                        {
                            string qry2 = " Select * from saleMst ";
                            FillTablePHPSwift(dtSurv2, qry2);

                            if (dtSurv2.Rows.Count > 0)
                            {
                                string qry3 = "Delete From saleMst";
                                if (!ExecutePHPSwift(qry3))
                                    return;
                                string qry4 = "ALTER TABLE saleMst AUTO_INCREMENT = 1";
                                ExecutePHPSwift(qry4);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }

                    string iSql = "";
                    iSql = "Insert into saleMst(WebSaleId,InvNo,InvDt,BooKId,BooKName,AccId,AccName,AgentId,AgentName,Amt,Gamt,ItemGrpname,ItemId,ItemName,CategoryId,CategoryName,MstRate,PackPer,Pcs,Qty,Mrp,Rate,Rateperunit) Values ";

                    string InvNo = "";
                    string BooKName = "";
                    string AccName = "";
                    string AgentName = "";
                    string ItemGrpname = "";
                    string ItemName = "";
                    string CategoryName = "";
                    DateTime InvDt;

                    int InvId = 0;
                    int BooKId = 0;
                    int AccId = 0;
                    int AgentId = 0;
                    int ItemId = 0;
                    int CategoryId = 0;
                    double MstRate = 0;
                    double PackPer = 0;
                    double Pcs = 0;
                    double Qty = 0;
                    double Mrp = 0;
                    double Rate = 0;
                    double Rateperunit = 0;

                    double Amt = 0;
                    double Gamt = 0;

                    // The source query is run again before the loop builds the tuples.
                    BaseClass.FillTable(dtSurv, pSQL);

                    foreach (DataRowView dtSurvRow in dtSurv.DefaultView)
                    {
                        InvId = Extension.ToInt32(dtSurvRow["SaleId"]);
                        InvNo = Extension.Tostring(dtSurvRow["InvNo"]);
                        InvDt = Extension.ToDateTime(dtSurvRow["InvDt"]);
                        // The aliases are BookId and BookName. DataRow lookup by column name
                        // ignores case when only one column matches, so BooKId and BooKName still
                        // find them.
                        BooKId = Extension.ToInt32(dtSurvRow["BooKId"]);
                        BooKName = Extension.Tostring(dtSurvRow["BooKName"]);
                        AccId = Extension.ToInt32(dtSurvRow["AccId"]);
                        AccName = Extension.Tostring(dtSurvRow["AccName"]).Trim();
                        AgentId = Extension.ToInt32(dtSurvRow["AgentId"]);
                        AgentName = Extension.Tostring(dtSurvRow["AgentName"]).Trim();
                        Amt = Extension.ToDouble(dtSurvRow["Amt"]);
                        Gamt = Extension.ToDouble(dtSurvRow["Gamt"]);
                        ItemGrpname = Extension.Tostring(dtSurvRow["ItemGrpname"]).Trim();
                        ItemId = Extension.ToInt32(dtSurvRow["ItemId"]);
                        ItemName = Extension.Tostring(dtSurvRow["ItemName"]).Trim();
                        CategoryId = Extension.ToInt32(dtSurvRow["CategoryId"]);
                        CategoryName = Extension.Tostring(dtSurvRow["CategoryName"]).Trim();
                        MstRate = Extension.ToDouble(dtSurvRow["MstRate"]);
                        PackPer = Extension.ToDouble(dtSurvRow["PackPer"]);
                        Pcs = Extension.ToDouble(dtSurvRow["Pcs"]);
                        Qty = Extension.ToDouble(dtSurvRow["Qty"]);
                        Mrp = Extension.ToDouble(dtSurvRow["Mrp"]);
                        Rate = Extension.ToDouble(dtSurvRow["Rate"]);
                        Rateperunit = Extension.ToDouble(dtSurvRow["Rateperunit"]);

                        // Every line repeats its header fields (InvNo, InvDt, book, account,
                        // agent) next to its own item, quantities and amounts.
                        iSql = iSql +
                        "(" + InvId.ToString() + "," + BaseClass.v2c(Extension.Tostring(InvNo).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(InvDt), "D") + "," + BooKId.ToString() + "," + BaseClass.v2c(Extension.Tostring(BooKName).Trim(), "C") + "," + AccId.ToString() + "," + BaseClass.v2c(Extension.Tostring(AccName).Trim(), "C") + "," + AgentId.ToString() + "," + BaseClass.v2c(Extension.Tostring(AgentName).Trim(), "C") + "," + Amt.ToString() + "," + Gamt.ToString() + "," + BaseClass.v2c(Extension.Tostring(ItemGrpname).Trim(), "C") + "," + ItemId.ToString() + "," + BaseClass.v2c(Extension.Tostring(ItemName).Trim(), "C") + "," + CategoryId.ToString() + "," + BaseClass.v2c(Extension.Tostring(CategoryName).Trim(), "C") + "," + MstRate.ToString() + "," + PackPer.ToString() + "," + Pcs.ToString() + "," + Qty.ToString() + "," + Mrp.ToString() + "," + Rate.ToString() + "," + Rateperunit.ToString() + "),";
                    }

                    string iSql1 = "";
                    bool ret;
                    ret = false;

                    if (iSql != "")
                    {
                        iSql1 = iSql.Remove(iSql.Length - 1);

                        if (ExecutePHPSwift(iSql1))
                        {
                            ret = true;
                            if (ret == true)
                            {
                                SuccessMsg = SuccessMsg + "Upload Sales Master Data Successfully." + '\n' + '\n';
                            }
                            else
                            {
                                SuccessMsg = SuccessMsg + "Error in Upload Sales Master Data." + '\n' + '\n';
                            }
                        }
                        else
                        {
                            MessageBox.Show("Error in Upload Sales Master Data." + '\n' + '\n');
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // The error is shown and rethrown, which ends btnSave_Click and skips the status
                // update below.
                MessageBox.Show(ex.Message, "Alert Message!");
                throw;
            }
            this.txtProgBar.Text = "...State Master Data Transferred...";
            this.txtProgBar.Refresh();
        }

        #endregion

        /// <summary>
        /// Runs a SELECT against the remote MySQL database and loads the result into Table. The
        /// table is cleared first, so a reused table never mixes old and new rows. A new connection
        /// is built from connString on every call, and the adapter opens and closes it by itself.
        /// </summary>
        private void FillTablePHPSwift(DataTable Table, string cSQL)
        {
            Table.Clear();

            using (var con = new MySqlConnection(connString))
            {
                using (var adp = new MySqlDataAdapter(cSQL, con))
                {
                    // A MySQL failure raises MySqlException, which the SqlException catch below
                    // does not match, so it passes to the caller. Each transfer wraps this call in
                    // a try that shows the message and returns.
                    try
                    {
                        // A timeout of 0 lets the query run with no time limit, so a slow remote
                        // server blocks the UI thread until it answers.
                        adp.SelectCommand.CommandTimeout = 0;
                        adp.Fill(Table);
                        adp.Dispose();
                    }
                    catch (System.Data.SqlClient.SqlException)
                    {
                    }
                }
            }
        }

        private void btnAccMst_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs one statement that returns no rows, on its own connection, and reports success as a
        /// bool. A blank or whitespace-only statement is not sent and counts as success. On any
        /// exception the message is shown with the full SQL and false is returned, so callers never
        /// see the exception. A timeout of 0 means no limit.
        /// </summary>
        private bool ExecutePHPSwift(string cSQL)
        {
            bool ret = true;
            if (cSQL.Trim() != "")
            {
                using (var con12 = new MySqlConnection(connString))
                {
                    using (var cmd = new MySqlCommand(cSQL, con12))
                    {
                        try
                        {
                            con12.Open();
                            cmd.CommandTimeout = 0;
                            cmd.ExecuteNonQuery();
                            cmd.Dispose();
                            con12.Close();
                        }
                        catch (System.Exception ex)
                        {
                            // The SQL is added to the message to show which statement failed. For
                            // a bulk INSERT this text includes every row.
                            string StrMsg = ex.Message + '\n' + cSQL;

                            MessageBox.Show(StrMsg);
                            ret = false;
                        }
                    }
                }
            }
            return ret;
        }

        private static string userRoot = @"HKEY_CURRENT_USER\Software\" + Application.ProductName;

        /// <summary>
        /// Closes the form without running any transfer.
        /// </summary>
        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the components container, which owns the controls created with it in
        /// InitializeComponent, and then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires the Proceed, Close and Load handlers. No check
        /// box is checked at start, so Proceed with nothing ticked only closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSave = new ZalverioButton(this.components);
            this.btnClose = new ZalverioButton(this.components);
            this.txtProgBar = new System.Windows.Forms.TextBox();
            this.ProgressBar1 = new ZalverioProgressBar(this.components);
            this.chkAccMaster = new ZalverioCheckBox(this.components);
            this.chkProdMst = new ZalverioCheckBox(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.chkCompMaster = new ZalverioCheckBox(this.components);
            this.chkSalesmanChannelMst = new ZalverioCheckBox(this.components);
            this.chkCategoryMst = new ZalverioCheckBox(this.components);
            this.chkStateMst = new ZalverioCheckBox(this.components);
            this.lblCurrentDBNm = new ZalverioLabel(this.components);
            this.chkUploadSaleInvMst = new ZalverioCheckBox(this.components);
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Turquoise;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Location = new System.Drawing.Point(8, 190);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(172, 44);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&Proceed";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Turquoise;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Location = new System.Drawing.Point(297, 190);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(172, 44);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtProgBar
            // 
            this.txtProgBar.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtProgBar.Enabled = false;
            this.txtProgBar.Location = new System.Drawing.Point(8, 280);
            this.txtProgBar.Margin = new System.Windows.Forms.Padding(4);
            this.txtProgBar.Multiline = true;
            this.txtProgBar.Name = "txtProgBar";
            this.txtProgBar.Size = new System.Drawing.Size(461, 34);
            this.txtProgBar.TabIndex = 27;
            this.txtProgBar.Text = "Data Transfer";
            this.txtProgBar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.BackColor = System.Drawing.Color.White;
            this.ProgressBar1.Location = new System.Drawing.Point(8, 320);
            this.ProgressBar1.Margin = new System.Windows.Forms.Padding(4);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(464, 42);
            this.ProgressBar1.TabIndex = 28;
            // 
            // chkAccMaster
            // 
            this.chkAccMaster.AutoSize = true;
            this.chkAccMaster.BackColor = System.Drawing.Color.Transparent;
            this.chkAccMaster.Location = new System.Drawing.Point(232, 68);
            this.chkAccMaster.Margin = new System.Windows.Forms.Padding(4);
            this.chkAccMaster.Name = "chkAccMaster";
            this.chkAccMaster.Size = new System.Drawing.Size(139, 21);
            this.chkAccMaster.TabIndex = 29;
            this.chkAccMaster.Text = "Account Master";
            this.chkAccMaster.UseVisualStyleBackColor = false;
            // 
            // chkProdMst
            // 
            this.chkProdMst.AutoSize = true;
            this.chkProdMst.BackColor = System.Drawing.Color.Transparent;
            this.chkProdMst.Location = new System.Drawing.Point(17, 98);
            this.chkProdMst.Margin = new System.Windows.Forms.Padding(4);
            this.chkProdMst.Name = "chkProdMst";
            this.chkProdMst.Size = new System.Drawing.Size(136, 21);
            this.chkProdMst.TabIndex = 31;
            this.chkProdMst.Text = "Product Master";
            this.chkProdMst.UseVisualStyleBackColor = false;
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.75F, System.Drawing.FontStyle.Bold);
            this.zalverioLabel1.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel1.Location = new System.Drawing.Point(114, 9);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(269, 18);
            this.zalverioLabel1.TabIndex = 33;
            this.zalverioLabel1.Text = "Data transfer to Distributor App";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.75F, System.Drawing.FontStyle.Bold);
            this.zalverioLabel3.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel3.Location = new System.Drawing.Point(14, 37);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(129, 18);
            this.zalverioLabel3.TabIndex = 35;
            this.zalverioLabel3.Text = "Masters Data :";
            // 
            // chkCompMaster
            // 
            this.chkCompMaster.AutoSize = true;
            this.chkCompMaster.BackColor = System.Drawing.Color.Transparent;
            this.chkCompMaster.Location = new System.Drawing.Point(17, 68);
            this.chkCompMaster.Margin = new System.Windows.Forms.Padding(4);
            this.chkCompMaster.Name = "chkCompMaster";
            this.chkCompMaster.Size = new System.Drawing.Size(148, 21);
            this.chkCompMaster.TabIndex = 36;
            this.chkCompMaster.Text = "Company Master";
            this.chkCompMaster.UseVisualStyleBackColor = false;
            // 
            // chkSalesmanChannelMst
            // 
            this.chkSalesmanChannelMst.AutoSize = true;
            this.chkSalesmanChannelMst.BackColor = System.Drawing.Color.Transparent;
            this.chkSalesmanChannelMst.Location = new System.Drawing.Point(232, 127);
            this.chkSalesmanChannelMst.Margin = new System.Windows.Forms.Padding(4);
            this.chkSalesmanChannelMst.Name = "chkSalesmanChannelMst";
            this.chkSalesmanChannelMst.Size = new System.Drawing.Size(210, 21);
            this.chkSalesmanChannelMst.TabIndex = 37;
            this.chkSalesmanChannelMst.Text = "Salesman Channel Master";
            this.chkSalesmanChannelMst.UseVisualStyleBackColor = false;
            // 
            // chkCategoryMst
            // 
            this.chkCategoryMst.AutoSize = true;
            this.chkCategoryMst.BackColor = System.Drawing.Color.Transparent;
            this.chkCategoryMst.Location = new System.Drawing.Point(17, 127);
            this.chkCategoryMst.Margin = new System.Windows.Forms.Padding(4);
            this.chkCategoryMst.Name = "chkCategoryMst";
            this.chkCategoryMst.Size = new System.Drawing.Size(146, 21);
            this.chkCategoryMst.TabIndex = 38;
            this.chkCategoryMst.Text = "Category Master";
            this.chkCategoryMst.UseVisualStyleBackColor = false;
            // 
            // chkStateMst
            // 
            this.chkStateMst.AutoSize = true;
            this.chkStateMst.BackColor = System.Drawing.Color.Transparent;
            this.chkStateMst.Location = new System.Drawing.Point(232, 97);
            this.chkStateMst.Margin = new System.Windows.Forms.Padding(4);
            this.chkStateMst.Name = "chkStateMst";
            this.chkStateMst.Size = new System.Drawing.Size(120, 21);
            this.chkStateMst.TabIndex = 39;
            this.chkStateMst.Text = "State Master";
            this.chkStateMst.UseVisualStyleBackColor = false;
            // 
            // lblCurrentDBNm
            // 
            this.lblCurrentDBNm.AutoSize = true;
            this.lblCurrentDBNm.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentDBNm.Font = new System.Drawing.Font("Verdana", 8.75F, System.Drawing.FontStyle.Bold);
            this.lblCurrentDBNm.ForeColor = System.Drawing.Color.Red;
            this.lblCurrentDBNm.Location = new System.Drawing.Point(8, 249);
            this.lblCurrentDBNm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCurrentDBNm.Name = "lblCurrentDBNm";
            this.lblCurrentDBNm.Size = new System.Drawing.Size(121, 18);
            this.lblCurrentDBNm.TabIndex = 40;
            this.lblCurrentDBNm.Text = "CurrentDBNm";
            this.lblCurrentDBNm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkUploadSaleInvMst
            // 
            this.chkUploadSaleInvMst.AutoSize = true;
            this.chkUploadSaleInvMst.BackColor = System.Drawing.Color.Transparent;
            this.chkUploadSaleInvMst.Location = new System.Drawing.Point(232, 156);
            this.chkUploadSaleInvMst.Margin = new System.Windows.Forms.Padding(4);
            this.chkUploadSaleInvMst.Name = "chkUploadSaleInvMst";
            this.chkUploadSaleInvMst.Size = new System.Drawing.Size(166, 21);
            this.chkUploadSaleInvMst.TabIndex = 41;
            this.chkUploadSaleInvMst.Text = "Upload Sale Invoice";
            this.chkUploadSaleInvMst.UseVisualStyleBackColor = false;
            // 
            // frmTransferDistributorAppData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 370);
            this.Controls.Add(this.chkUploadSaleInvMst);
            this.Controls.Add(this.lblCurrentDBNm);
            this.Controls.Add(this.chkStateMst);
            this.Controls.Add(this.chkCategoryMst);
            this.Controls.Add(this.chkSalesmanChannelMst);
            this.Controls.Add(this.chkCompMaster);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.chkProdMst);
            this.Controls.Add(this.chkAccMaster);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.txtProgBar);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.Name = "frmTransferDistributorAppData";
            this.Text = "Distributor App Data Transfer";
            this.Load += new System.EventHandler(this.frmAllocation_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
