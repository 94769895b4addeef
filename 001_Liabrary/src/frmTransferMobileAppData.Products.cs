/*
 * Copies the active item list of the current company database, with each item's group name, unit
 * name and GST percentages, into an itemmst table in the store reached through FillTablePHPSwift
 * and ExecutePHPSwift. Both transfer methods follow the same path. They resolve the company's
 * entry email from CompMst, confirm that a matching compmst row exists in the target store, delete
 * that company's existing itemmst rows, send all items as one multi-row INSERT, and then stamp
 * entryupdatemst with the upload time. The two methods differ only in which source columns they
 * read and which target columns they fill. They share the txtProgBar, ProgressBar1 and SuccessMsg
 * members of the form, and each method's result is appended to SuccessMsg. SqlText doubles single
 * quotes for the values spliced into quoted SQL literals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    public partial class frmTransferMobileAppData : BaseForm
    {
        /// <summary>
        /// Uploads items with Mrp, Cut, SaleRate, WSaleRate, Disc and GST rates. Any of its return
        /// points (config mismatch, missing remote company, delete failure) skips the closing
        /// progress text. When no company row or no active item is found, it ends quietly with no
        /// message and adds nothing to SuccessMsg.
        /// </summary>
        private void TransferProductMasterData_Strong()
        {
            txtProgBar.Text = "...Product Master Data Transfer...Please Wait...";
            txtProgBar.Refresh();
            // The bar is only reset here and is not advanced anywhere in this method, so it stays
            // at 0 for the whole transfer.
            ProgressBar1.Value = 0;
            try
            {
                using (DataTable dt_comp = new DataTable())
                {
                    string ExcompEmail = "";
                    string ExcompDb = "";
                    string ExcompName = "";
                    string ExcomDbName = "";

                    // Finds the company row whose DbName equals the open database and whose
                    // ExRCMCNo is non-empty. ExRCMCNo then serves as the entry email that keys
                    // every target-side query below.
                    string strsql = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName " +
                                    " from " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                                    " where isnull(EXRCMCNo,'') <> '' and DbName = '" + SqlText(GlobalVars.gCurDatabase) + "' ";
                    BaseClass.FillTable(dt_comp, strsql);

                    // With no matching company row, none of the branches run, and control falls
                    // through to the "Transferred" text without any alert.
                    if (dt_comp.Rows.Count > 0)
                    {
                        // Only the first row is used. If several CompMst rows share this DbName,
                        // whichever comes first in the result wins.
                        ExcompEmail = dt_comp.Rows[0]["ExRCMCNo"].ToString();
                        ExcompDb = GlobalVars.gCurDatabase;
                        ExcompName = dt_comp.Rows[0]["CompName"].ToString();
                        ExcomDbName = GlobalVars.gComDatabase;
                        using (DataTable dt_Transfer = new DataTable())
                        {
                            // Looks up the target company record by entry email and year database
                            // name. Both values pass through SqlText, so a quote inside them
                            // becomes two quotes rather than ending the literal.
                            string Upsqlstr = " Select * from compmst where entryemail = '" + SqlText(ExcompEmail) + "'  and compyeardbname = '" + SqlText(ExcompDb) + "' ";
                            FillTablePHPSwift(dt_Transfer, Upsqlstr);
                            if (dt_Transfer.Rows.Count > 0)
                            {
                                int CompId = 0;
                                // CompId stays 0 when the target compid reads as zero or less. The
                                // delete, the insert tuples and the check query all then use
                                // compid 0.
                                if (dt_Transfer.Rows[0]["compid"].ToInt32() > 0)
                                {
                                    CompId = dt_Transfer.Rows[0]["compid"].ToInt32();
                                }
                                string compemail = dt_Transfer.Rows[0]["entryemail"].ToString().Trim();
                                string compname = dt_Transfer.Rows[0]["compname"].ToString();
                                string clcdb = dt_Transfer.Rows[0]["compyeardbname"].ToString().Trim();
                                string Compmaindb = dt_Transfer.Rows[0]["compmaindb"].ToString();

                                string mlocdbname = ExcompDb.ToString().Trim().ToUpper();
                                string mclouddbname = ExcompEmail.ToString().Trim().ToUpper();

                                // Compares the email and database name trimmed and upper-cased on
                                // both sides. For example, " abc@x " from CompMst and "ABC@X" from
                                // the target store still match, while any other spelling stops the
                                // upload with an alert.
                                if (mclouddbname == compemail.ToString().Trim().ToUpper() && mlocdbname == clcdb.ToString().Trim().ToUpper())
                                {
                                    // The left joins keep items that have no group, unit or GST
                                    // row, and isnull turns those missing values into '' or 0.
                                    // Only rows with IsActive = 'Y' are sent, so inactive items
                                    // disappear from the target after the delete below.
                                    strsql = " Select isnull(ItemMst.ItemId,0) ItemId, isnull(ItemMst.ItemName,'') ItemName, isnull(ItemGrpMst.ItemGrpname,'') ItemGrpname, isnull(ItemMst.ItemCode,'') ItemCode, " +
                                              "isnull(ItemMst.Mrp,0) Mrp, isnull(ItemMst.Cut,0) Cut, isnull(ItemMst.SaleRate, 0) RSaleRate, isnull(ItemMst.WSaleRate, 0) WSaleRate, " +
                                              "isnull(ItemMst.Disc,0) Disc, isnull(GstMst.SGSTPer, 0) SGSTPer, isnull(GstMst.CGSTPer, 0) CGSTPer, isnull(GstMst.IGSTPer, 0) IGSTPer, " +
                                              "isnull(UnitMst.UnitName,'') UnitName  From " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                                              "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                                              "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                                              "left join " + GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId " +
                                              "Where isnull(ItemMst.IsActive,'') = 'Y' ";

                                    DataTable dt_data = new DataTable();
                                    BaseClass.FillTable(dt_data, strsql);
                                    // If no item is active, the existing target rows are left
                                    // untouched, because the delete only runs inside this branch.
                                    if (dt_data.Rows.Count > 0)
                                    {
                                        string sSql;
                                        double _Mrp, _SaleRate, _Cut, _SGSTPer, _CGSTPer, _IGSTPer, _WholeSale, _Disc, _ExpAmt;
                                        string Unitname;
                                        bool Db;

                                        try
                                        {
                                            using (DataTable dt_Check = new DataTable())
                                            {
                                                // The grouped check returns at most one row per
                                                // email/compid pair and only decides whether a
                                                // delete is needed.
                                                string d_sql = " Select entryemail,compid from itemmst where entryemail = '" + SqlText(ExcompEmail) + "' and  compid = " + CompId.ToString() + " group by entryemail,compid";
                                                FillTablePHPSwift(dt_Check, d_sql);
                                                if (dt_Check.Rows.Count > 0)
                                                {
                                                    // The delete uses compemail from the target row,
                                                    // while the check uses ExcompEmail. The guard above
                                                    // has already confirmed that the two are equal after
                                                    // trim and upper-casing.
                                                    string delupd = "Delete From itemmst Where entryemail = '" + SqlText(compemail) + "' and compid = " + CompId.ToString();
                                                    // A failed delete returns silently, before any
                                                    // insert is tried, so no duplicate item rows are
                                                    // added on top of the old ones.
                                                    if (!ExecutePHPSwift(delupd))
                                                        return;
                                                    // Uses MySQL-style AUTO_INCREMENT syntax. Its result
                                                    // is not checked, so the upload continues whether or
                                                    // not the reset succeeds.
                                                    string resetid = "ALTER TABLE itemmst AUTO_INCREMENT = 1";
                                                    ExecutePHPSwift(resetid);
                                                }
                                            }
                                        }
                                        catch (Exception delex)
                                        {
                                            // Any exception during the check or the delete shows
                                            // its message and ends the method. SuccessMsg is not
                                            // touched and the closing progress text is skipped.
                                            MessageBox.Show(delex.Message);
                                            return;
                                        }


                                        sSql = "";
                                        // Every item becomes one parenthesised tuple appended to
                                        // this single statement. The whole item list is therefore
                                        // sent in one ExecutePHPSwift call and either succeeds or
                                        // fails as a unit.
                                        sSql = "Insert into itemmst(ItemId,ItemName,ItemGrpname,ItemCode,Mrp,PackPer,RatePerUnit,SaleRate,WSaleRate,Disc,SGSTPer,CGSTPer,IGSTPer,UnitName,EntryEmail,CompId) Values ";

                                        _Mrp = 0;
                                        _SaleRate = 0;
                                        _WholeSale = 0;
                                        _Cut = 0;
                                        _Disc = 0;
                                        _SGSTPer = 0;
                                        _CGSTPer = 0;
                                        _IGSTPer = 0;

                                        _ExpAmt = 0;

                                        Unitname = "PCS";

                                        // Walks DefaultView with no sort or filter set, so the
                                        // tuples follow the order in which the query returned the
                                        // rows.
                                        foreach (DataRowView dr in dt_data.DefaultView)
                                        {
                                            var Itemid = dr["ItemId"].ToInt32();
                                            string Itemname = dr["ItemName"].Tostring().Trim();
                                            string Itemcode = dr["ItemCode"].Tostring().Trim();

                                            // Each numeric column is clamped at zero. For example,
                                            // Mrp 120.5 is sent as 120.5, while Mrp -3 or a value
                                            // that reads as 0 is sent as 0. The same pattern
                                            // applies to every rate and percentage below.
                                            if (dr["Mrp"].ToDouble() > 0)
                                            {
                                                _Mrp = dr["Mrp"].ToDouble();
                                            }
                                            else
                                            {
                                                _Mrp = 0;
                                            }

                                            if (dr["RSaleRate"].ToDouble() > 0)
                                            {
                                                _SaleRate = dr["RSaleRate"].ToDouble();
                                            }
                                            else
                                            {
                                                _SaleRate = 0;
                                            }
                                            if (dr["WSaleRate"].ToDouble() > 0)
                                            {
                                                _WholeSale = dr["WSaleRate"].ToDouble();
                                            }
                                            else
                                            {
                                                _WholeSale = 0;
                                            }

                                            if (dr["Disc"].ToDouble() > 0)
                                            {
                                                _Disc = dr["Disc"].ToDouble();
                                            }
                                            else
                                            {
                                                _Disc = 0;
                                            }

                                            if (dr["SGSTPer"].ToDouble() > 0)
                                            {
                                                _SGSTPer = dr["SGSTPer"].ToDouble();
                                            }
                                            else
                                            {
                                                _SGSTPer = 0;
                                            }
                                            if (dr["CGSTPer"].ToDouble() > 0)
                                            {
                                                _CGSTPer = dr["CGSTPer"].ToDouble();
                                            }
                                            else
                                            {
                                                _CGSTPer = 0;
                                            }
                                            if (dr["IGSTPer"].ToDouble() > 0)
                                            {
                                                _IGSTPer = dr["IGSTPer"].ToDouble();
                                            }
                                            else
                                            {
                                                _IGSTPer = 0;
                                            }

                                            if (dr["Cut"].ToDouble() > 0)
                                            {
                                                _Cut = dr["Cut"].ToDouble();
                                            }
                                            else
                                            {
                                                _Cut = 0;
                                            }

                                            // A blank unit name is sent as an empty string rather
                                            // than kept from the previous row, because each row
                                            // assigns Unitname in both branches.
                                            if (dr["UnitName"].ToString().Trim() != "")
                                            {
                                                Unitname = dr["UnitName"].Tostring().Trim();
                                            }
                                            else
                                            {
                                                Unitname = "";
                                            }

                                            // The group name is read with Tostring and trimmed
                                            // before going through BaseClass.v2c, just as the item
                                            // name and code are in the tuple below.
                                            var grp = BaseClass.v2c(dr["ItemGrpname"].Tostring().Trim(), "C");

                                            // Values map to the INSERT column list by position.
                                            // _Cut goes into PackPer and _ExpAmt into RatePerUnit.
                                            // _ExpAmt is never reassigned in this loop, so
                                            // RatePerUnit receives 0 for each row. Every tuple
                                            // ends with a comma.
                                            sSql = sSql + "(" + Itemid.ToString() + "," + BaseClass.v2c(Itemname, "C") + "," + grp + "," + BaseClass.v2c(Itemcode, "C") + "," +
                                                    _Mrp.ToString() + "," + _Cut.ToString() + "," + _ExpAmt.ToString() + "," + _SaleRate.ToString() + "," + _WholeSale.ToString() + "," +
                                                     _Disc.ToString() + "," + _SGSTPer.ToString() + "," + _CGSTPer.ToString() + "," + _IGSTPer.ToString() + "," + BaseClass.v2c(Unitname, "C") + "," +
                                                     BaseClass.v2c(compemail, "C") + "," + CompId.ToString() + "),";
                                        }

                                        string strinsert = "";
                                        Db = false;
                                        if (sSql != "")
                                        {
                                            // Drops the comma after the last tuple. For two items
                                            // the text "...Values (1,...),(2,...)," becomes
                                            // "...Values (1,...),(2,...)". The loop ran at least
                                            // once because dt_data has rows, so the removed
                                            // character is always that comma.
                                            strinsert = sSql.Remove(sSql.Length - 1);
                                            // Only a successful insert sets Db. Both the timestamp
                                            // bookkeeping and the success line in SuccessMsg
                                            // depend on it.
                                            if (ExecutePHPSwift(strinsert) == true)
                                            {
                                                Db = true;
                                                using (DataTable dt_Entry = new DataTable())
                                                {
                                                    // The stamp uses local machine time in yyyy-MM-dd
                                                    // HH:mm:ss form, written as a quoted literal.
                                                    var end = DateTime.Now;
                                                    string dateformatPHP_2 = "yyyy-MM-dd HH:mm:ss";
                                                    string reportname = "itemmst";
                                                    string d_sql = " Select * from entryupdatemst where entryemail = '" + SqlText(ExcompEmail) + "'  and reportname = '" + reportname + "' ";
                                                    FillTablePHPSwift(dt_Entry, d_sql);

                                                    // Works as an upsert keyed by email and report name
                                                    // "itemmst". An existing row gets its entrydate
                                                    // updated, and otherwise one row is inserted.
                                                    // Neither result is checked, so a failed stamp does
                                                    // not change the success message.
                                                    if (dt_Entry.Rows.Count > 0)
                                                    {
                                                        string updsql = " Update entryupdatemst set entrydate = '" + end.ToString(dateformatPHP_2) + "'  where entryemail = '" + SqlText(compemail) + "' and reportname = '" + reportname + "' ";
                                                        ExecutePHPSwift(updsql);
                                                    }
                                                    else
                                                    {
                                                        string inssql = " Insert into entryupdatemst  (entryemail,reportname,entrydate) Values(" + BaseClass.v2c(compemail, "C") + "," + BaseClass.v2c(reportname, "C") + ",'" + end.ToString(dateformatPHP_2) + "' )";
                                                        ExecutePHPSwift(inssql);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Shown whenever the insert call returns false,
                                                // whatever the cause. Db stays false, so the error
                                                // line is appended to SuccessMsg below.
                                                MessageBox.Show("This Special Characters not allowed in Product Master : \n\n Single quote, Double quote, Backslash", "Alert Message!");
                                            }
                                        }

                                        if (Db == true)
                                        {
                                            // SuccessMsg is appended to, not replaced, so lines
                                            // from earlier transfers on this form stay in it, each
                                            // followed by a blank line.
                                            SuccessMsg = SuccessMsg + "Upload Items Master Data Successfully." + "\n\n";
                                        }
                                        else
                                        {
                                            SuccessMsg = SuccessMsg + "Error in Upload Items Master Data." + "\n\n";
                                        }
                                    }
                                }
                                else
                                {
                                    // Reached when the target row exists but its email or year
                                    // database differs from the local values after trimming and
                                    // upper-casing.
                                    MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                                    return;
                                }
                            }
                            else
                            {
                                // Reached when the target store has no compmst row for this email
                                // and year database.
                                MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                                return;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // The outer catch shows the message and then rethrows. The caller therefore still
                // sees the failure, and the closing progress text is not written.
                MessageBox.Show(ex.Message, "Alert Message!");
                throw;
            }
            // Also reached when the company or item lookups return no rows, so this text does not
            // by itself mean that anything was uploaded.
            txtProgBar.Text = "...Product Master Data Transferred...";
            txtProgBar.Refresh();
        }

        /// <summary>
        /// Same flow as the method above, but reads RatePerUnit, PackPer and CreditDisc from the
        /// items, fills the RatePerUnit and PackPer target columns from them, and reports with
        /// "Product Master" wording in SuccessMsg.
        /// </summary>
        private void TransferProductMasterData_General()
        {
            txtProgBar.Text = "...Product Master Data Transfer...Please Wait...";
            txtProgBar.Refresh();
            ProgressBar1.Value = 0;
            try
            {
                using (DataTable dt_comp = new DataTable())
                {
                    string ExcompEmail = "";
                    string ExcompDb = "";
                    string ExcompName = "";
                    string ExcomDbName = "";

                    string strsql = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName " +
                                    " from " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                                    " where isnull(EXRCMCNo,'') <> '' and DbName = '" + SqlText(GlobalVars.gCurDatabase) + "' ";
                    BaseClass.FillTable(dt_comp, strsql);

                    if (dt_comp.Rows.Count > 0)
                    {
                        ExcompEmail = dt_comp.Rows[0]["ExRCMCNo"].ToString();
                        ExcompDb = GlobalVars.gCurDatabase;
                        ExcompName = dt_comp.Rows[0]["CompName"].ToString();
                        ExcomDbName = GlobalVars.gComDatabase;
                        using (DataTable dt_Transfer = new DataTable())
                        {
                            string Upsqlstr = " Select * from compmst where entryemail = '" + SqlText(ExcompEmail) + "'  and compyeardbname = '" + SqlText(ExcompDb) + "' ";
                            FillTablePHPSwift(dt_Transfer, Upsqlstr);
                            if (dt_Transfer.Rows.Count > 0)
                            {
                                int CompId = 0;
                                if (dt_Transfer.Rows[0]["compid"].ToInt32() > 0)
                                {
                                    CompId = dt_Transfer.Rows[0]["compid"].ToInt32();
                                }
                                string compemail = dt_Transfer.Rows[0]["entryemail"].ToString().Trim();
                                string compname = dt_Transfer.Rows[0]["compname"].ToString();
                                string clcdb = dt_Transfer.Rows[0]["compyeardbname"].ToString().Trim();
                                string Compmaindb = dt_Transfer.Rows[0]["compmaindb"].ToString();

                                string mlocdbname = ExcompDb.ToString().Trim().ToUpper();
                                string mclouddbname = ExcompEmail.ToString().Trim().ToUpper();

                                if (mclouddbname == compemail.ToString().Trim().ToUpper() && mlocdbname == clcdb.ToString().Trim().ToUpper())
                                {
                                    // Unlike the other query, this one selects RatePerUnit and
                                    // PackPer, exposes the retail rate as SaleRate, and returns
                                    // CreditDisc under the alias Disc. It reads no Cut column.
                                    strsql = " Select isnull(ItemMst.ItemId,0) ItemId, isnull(ItemMst.ItemName,'') ItemName, isnull(ItemGrpMst.ItemGrpname,'') ItemGrpname, isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemMst.RatePerUnit,0) RatePerUnit, " +
                                              "isnull(ItemMst.Mrp,0) Mrp, isnull(ItemMst.PackPer,0) PackPer, isnull(ItemMst.SaleRate, 0) SaleRate, isnull(ItemMst.WSaleRate, 0) WSaleRate, " +
                                              "isnull(ItemMst.CreditDisc,0) Disc, isnull(GstMst.SGSTPer, 0) SGSTPer, isnull(GstMst.CGSTPer, 0) CGSTPer, isnull(GstMst.IGSTPer, 0) IGSTPer, " +
                                              "isnull(UnitMst.UnitName,'') UnitName  From " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                                              "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                                              "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                                              "left join " + GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId " +
                                              "Where isnull(ItemMst.IsActive,'') = 'Y' ";

                                    DataTable dt_data = new DataTable();
                                    BaseClass.FillTable(dt_data, strsql);
                                    if (dt_data.Rows.Count > 0)
                                    {
                                        string sSql;
                                        double _Mrp, _SaleRate, _Cut, _SGSTPer, _CGSTPer, _IGSTPer, _WholeSale, _Disc, _ExpAmt;
                                        string Unitname;
                                        bool Db;

                                        try
                                        {
                                            using (DataTable dt_Check = new DataTable())
                                            {
                                                string d_sql = " Select entryemail,compid from itemmst where entryemail = '" + SqlText(ExcompEmail) + "' and  compid = " + CompId.ToString() + " group by entryemail,compid";
                                                FillTablePHPSwift(dt_Check, d_sql);
                                                // As above, existing target rows for this email and
                                                // compid are deleted before inserting, and the
                                                // auto-increment counter is reset.
                                                if (dt_Check.Rows.Count > 0)
                                                {
                                                    string delupd = "Delete From itemmst Where entryemail = '" + SqlText(compemail) + "' and compid = " + CompId.ToString();
                                                    // As in the other method, a failed delete ends the
                                                    // upload silently.
                                                    if (!ExecutePHPSwift(delupd))
                                                        return;
                                                    string resetid = "ALTER TABLE itemmst AUTO_INCREMENT = 1";
                                                    ExecutePHPSwift(resetid);
                                                }
                                            }
                                        }
                                        catch (Exception delex)
                                        {
                                            MessageBox.Show(delex.Message);
                                            return;
                                        }


                                        sSql = "";
                                        sSql = "Insert into itemmst(ItemId,ItemName,ItemGrpname,ItemCode,Mrp,PackPer,RatePerUnit,SaleRate,WSaleRate,Disc,SGSTPer,CGSTPer,IGSTPer,UnitName,EntryEmail,CompId) Values ";

                                        _Mrp = 0;
                                        _SaleRate = 0;
                                        _WholeSale = 0;
                                        _Cut = 0;
                                        _Disc = 0;
                                        _SGSTPer = 0;
                                        _CGSTPer = 0;
                                        _IGSTPer = 0;

                                        _ExpAmt = 0;

                                        Unitname = "PCS";

                                        // Db starts false before the loop, so an insert that is
                                        // never attempted or that fails still leads to the error
                                        // line in SuccessMsg.
                                        string strinsert = "";
                                        Db = false;
                                        foreach (DataRowView dr in dt_data.DefaultView)
                                        {
                                            var Itemid = dr["ItemId"].ToInt32();
                                            string Itemname = dr["ItemName"].Tostring().Trim();
                                            string grpName = dr["ItemGrpname"].Tostring().Trim();
                                            string Itemcode = dr["ItemCode"].Tostring().Trim();

                                            // RatePerUnit is carried in _Cut, and the tuple below
                                            // places _Cut in the RatePerUnit column.
                                            if (dr["RatePerUnit"].ToDouble() > 0)
                                            {
                                                _Cut = dr["RatePerUnit"].ToDouble();
                                            }
                                            else
                                            {
                                                _Cut = 0;
                                            }
                                            if (dr["Mrp"].ToDouble() > 0)
                                            {
                                                _Mrp = dr["Mrp"].ToDouble();
                                            }
                                            else
                                            {
                                                _Mrp = 0;
                                            }
                                            // PackPer is carried in _ExpAmt and lands in the
                                            // PackPer column. For example, a PackPer of 10 is sent
                                            // as 10, and a negative value as 0.
                                            if (dr["PackPer"].ToDouble() > 0)
                                            {
                                                _ExpAmt = dr["PackPer"].ToDouble();
                                            }
                                            else
                                            {
                                                _ExpAmt = 0;
                                            }
                                            if (dr["SaleRate"].ToDouble() > 0)
                                            {
                                                _SaleRate = dr["SaleRate"].ToDouble();
                                            }
                                            else
                                            {
                                                _SaleRate = 0;
                                            }
                                            if (dr["WSaleRate"].ToDouble() > 0)
                                            {
                                                _WholeSale = dr["WSaleRate"].ToDouble();
                                            }
                                            else
                                            {
                                                _WholeSale = 0;
                                            }

                                            // Disc here holds CreditDisc because of the alias in
                                            // the query, so the target Disc column receives the
                                            // credit discount.
                                            if (dr["Disc"].ToDouble() > 0)
                                            {
                                                _Disc = dr["Disc"].ToDouble();
                                            }
                                            else
                                            {
                                                _Disc = 0;
                                            }

                                            if (dr["SGSTPer"].ToDouble() > 0)
                                            {
                                                _SGSTPer = dr["SGSTPer"].ToDouble();
                                            }
                                            else
                                            {
                                                _SGSTPer = 0;
                                            }
                                            if (dr["CGSTPer"].ToDouble() > 0)
                                            {
                                                _CGSTPer = dr["CGSTPer"].ToDouble();
                                            }
                                            else
                                            {
                                                _CGSTPer = 0;
                                            }
                                            if (dr["IGSTPer"].ToDouble() > 0)
                                            {
                                                _IGSTPer = dr["IGSTPer"].ToDouble();
                                            }
                                            else
                                            {
                                                _IGSTPer = 0;
                                            }

                                            if (dr["UnitName"].ToString().Trim() != "")
                                            {
                                                Unitname = dr["UnitName"].Tostring().Trim();
                                            }
                                            else
                                            {
                                                Unitname = "";
                                            }

                                            var grp = BaseClass.v2c(grpName, "C");

                                            // Here the positions line up with the column list.
                                            // _ExpAmt (PackPer) is sixth and _Cut (RatePerUnit) is
                                            // seventh, followed by the sale rates, discount, GST
                                            // rates, unit, email and CompId.
                                            sSql = sSql + "(" + Itemid.ToString() + "," + BaseClass.v2c(Itemname, "C") + "," + grp + "," + BaseClass.v2c(Itemcode, "C") + "," +
                                                    _Mrp.ToString() + "," + _ExpAmt.ToString() + "," + _Cut.ToString() + "," + _SaleRate.ToString() + "," + _WholeSale.ToString() + "," +
                                                     _Disc.ToString() + "," + _SGSTPer.ToString() + "," + _CGSTPer.ToString() + "," + _IGSTPer.ToString() + "," + BaseClass.v2c(Unitname, "C") + "," +
                                                     BaseClass.v2c(compemail, "C") + "," + CompId.ToString() + "),";

                                        }
                                        if (sSql != "")
                                        {
                                            // As in the other method, this removes the trailing
                                            // comma of the last tuple before the statement is
                                            // executed.
                                            strinsert = sSql.Remove(sSql.Length - 1);
                                            if (ExecutePHPSwift(strinsert) == true)
                                            {
                                                Db = true;
                                                using (DataTable dt_Entry = new DataTable())
                                                {
                                                    var end = DateTime.Now;
                                                    string dateformatPHP_2 = "yyyy-MM-dd HH:mm:ss";
                                                    string reportname = "itemmst";
                                                    string d_sql = " Select * from entryupdatemst where entryemail = '" + SqlText(ExcompEmail) + "'  and reportname = '" + reportname + "' ";
                                                    FillTablePHPSwift(dt_Entry, d_sql);

                                                    if (dt_Entry.Rows.Count > 0)
                                                    {
                                                        // The update is filtered by compemail, while the
                                                        // lookup above uses ExcompEmail. These match only up
                                                        // to the trim and case comparison made by the
                                                        // earlier guard.
                                                        string updsql = " Update entryupdatemst set entrydate = '" + end.ToString(dateformatPHP_2) + "'  where entryemail = '" + SqlText(compemail) + "' and reportname = '" + reportname + "' ";
                                                        ExecutePHPSwift(updsql);
                                                    }
                                                    else
                                                    {
                                                        string inssql = " Insert into entryupdatemst  (entryemail,reportname,entrydate) Values(" + BaseClass.v2c(compemail, "C") + "," + BaseClass.v2c(reportname, "C") + ",'" + end.ToString(dateformatPHP_2) + "' )";
                                                        ExecutePHPSwift(inssql);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                MessageBox.Show("This Special Characters not allowed in Product Master : \n\n Single quote, Double quote, Backslash", "Alert Message!");
                                            }
                                        }

                                        // The wording differs from the other method's messages, so
                                        // the two uploads can be told apart in the accumulated
                                        // SuccessMsg.
                                        if (Db == true)
                                        {
                                            SuccessMsg = SuccessMsg + "Upload Product Master Data Successfully." + "\n\n";
                                        }
                                        else
                                        {
                                            SuccessMsg = SuccessMsg + "Error in Product Master Data." + "\n\n";
                                        }
                                    }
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
                }

            }
            catch (Exception ex)
            {
                // As above, the exception is rethrown after the alert, and the closing progress
                // text is skipped.
                MessageBox.Show(ex.Message, "Alert Message!");
                throw;
            }
            txtProgBar.Text = "...Product Master Data Transferred...";
            txtProgBar.Refresh();
        }

        /// <summary>
        /// Doubles every single quote so that the value can sit inside a '...' SQL literal. For
        /// example, O'Neil becomes O''Neil, and null becomes an empty string. It is applied only to
        /// values written inside quotes, not to database names that are spliced into FROM clauses.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

    }


}
