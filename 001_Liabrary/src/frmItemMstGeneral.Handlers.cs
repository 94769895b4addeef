/*
 * Event handlers for the item master form, plus two helpers that read from and write to a MySQL
 * database through `connString`. SQL Server work goes through `BaseClass.FillTable` and
 * `BaseClass.ExecuteSQL`. Item master rows live in the company database
 * (`GlobalVars.gComDatabase`) or the current-year database (`GlobalVars.gCurDatabase`), depending
 * on the handler. The handlers cover a groupwise code update, recomputing opening net pieces,
 * filling tax percentages from combos, a duplicate-code check before save, and uploading selected
 * items to the MySQL `itemmst` table. Several Validated handlers do nothing while the navigator's
 * Save or Cancel button is checked.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Threading.Tasks;
using MySql.Data.MySqlClient;
using Liabrary.Models;
using Liabrary.Models.ItemMst;
using Liabrary.Models.Services;

namespace Liabrary
{
    public partial class frmItemMstGeneral : frmNavigation
    {
        /// <summary>
        /// Does one of two jobs, chosen through the first dialog, which returns the clicked choice
        /// in its `Tag`: an HSN or UQC update for every item of one commodity, or a recompute of
        /// `OpNetPcs` for items with opening stock.
        /// </summary>
        private void btnUpdateOpNetPcs_Click(object sender, System.EventArgs e)
        {
            frmMsgBox MsgBox = new frmMsgBox("HSNCODE", "UQC", "CANCEL", "Update value Groupwise"); ;
            MsgBox.ShowDialog();

            // The choice is compared trimmed and upper-cased. Any Tag other than CANCEL, HSNCODE
            // or UQC leaves both values empty, and the flow then reaches the opening net pieces
            // question.
            if (Extension.Tostring(MsgBox.Tag).Trim().ToUpper() == "CANCEL")
                return;

            string cHsnCode = "", cUQC = "";
            if (Extension.Tostring(MsgBox.Tag).Trim().ToUpper() == "HSNCODE")
            {
                frmInputBox frmIb = new frmInputBox(false, false);
                frmIb.ShowDialog();
                // Blank input leaves `cHsnCode` empty, so no group update runs and the flow falls
                // through to the opening net pieces prompt.
                if (Extension.Tostring(frmIb.TextInput.Text).Trim() != "")
                    cHsnCode = Extension.Tostring(frmIb.TextInput.Text).Trim().ToUpper();
            }
            else if (Extension.Tostring(MsgBox.Tag).Trim().ToUpper() == "UQC")
            {
                DataTable dtUQC = BaseClass.FillUQC();

                // The list is built over the in-memory `dtUQC` table, and only the first selected
                // row's `UQC` column is used.
                frmSelectionList oselectionForm = new frmSelectionList(null, null, null, null, null, '\0', new Point(0), null, dtUQC, null, "", null, true);
                oselectionForm.ShowDialog();
                if (oselectionForm.Result.Count > 0)
                    cUQC = Extension.Tostring(oselectionForm.Result[0]["UQC"]).Trim();
            }

            // The group update runs only when a code was entered or picked, and it returns
            // afterwards. Otherwise control continues to the opening net pieces confirmation.
            if (cHsnCode != "" || cUQC != "")
            {
                using (DataTable dt = new DataTable())
                {
                    // Commodities with a blank or null name are excluded, and a null id comes back
                    // as 0.
                    string cSQL = @"Select isnull(CommodityMst.CommodityName,'') CommodityName,isnull(CommodityMst.CommodityId,0) CommodityId From " +
                      GlobalVars.gComDatabase + ".dbo.CommodityMst Where isnull(CommodityMst.CommodityName,'') <> ''";

                    BaseClass.FillTable(dt, cSQL);

                    string cFilterStr = "", cDefaultName = "";
                    string HiddenColumns = "", cValueColumn = "";
                    frmSelectionList oselectionForm = new frmSelectionList("", cFilterStr, cDefaultName,
                       HiddenColumns, null, '\0', new Point(0), null, dt, null, cValueColumn, null, true);
                    oselectionForm.ShowDialog();

                    if (oselectionForm.Result.Count > 0)
                    {
                        // Only the first selected commodity is used. An id of 0 or less skips all
                        // updates.
                        int nCommodityId = Extension.ToInt32(oselectionForm.Result[0]["CommodityId"]);
                        if (nCommodityId > 0)
                        {
                            using (DataTable dt1 = new DataTable())
                            {
                                // Gets the ids of every item in the company database that belongs
                                // to the chosen commodity.
                                string cSQL1 = @"Select isnull(ItemId,0) ItemId from " + GlobalVars.gComDatabase + @".dbo.ItemMst where isnull(CommodityId,0) = " + nCommodityId.ToString();

                                BaseClass.FillTable(dt1, cSQL1);
                                // Issues one UPDATE per matching item rather than a single
                                // set-based statement.
                                foreach (DataRow R in dt1.Rows)
                                {
                                    int nItemId = Extension.ToInt32(R["ItemId"]);
                                    // Only one of `cHsnCode` and `cUQC` can be non-empty, because
                                    // the first dialog chose a single branch.
                                    if (cHsnCode != "")
                                    {
                                        string leSql = @"Update " + GlobalVars.gComDatabase + @".dbo.ItemMst
                                         Set HsnCode = " + BaseClass.v2c(Extension.Tostring(cHsnCode).Trim(), "C") + @" Where isnull(ItemId,0) = " + nItemId.ToString();
                                        BaseClass.ExecuteSQL(leSql);
                                    }
                                    else if (cUQC != "")
                                    {
                                        // Builds the UPDATE with the trimmed `cUQC` value, quoted
                                        // through `v2c` with "C" in the same way as the HSN
                                        // branch.
                                        string leSql = @"Update " + GlobalVars.gComDatabase + @".dbo.ItemMst
                                         Set HsnCode = " + BaseClass.v2c(Extension.Tostring(cUQC).Trim(), "C") + @" Where isnull(ItemId,0) = " + nItemId.ToString();
                                        BaseClass.ExecuteSQL(leSql);
                                    }
                                }
                            }
                        }
                    }
                    // Shown whenever a code was entered, including when no commodity was picked or
                    // no item matched.
                    MessageBox.Show("Updated successfully", "Alert Message!");
                }
                return;
            }

            // The default button is No, so pressing Enter on the prompt does not start the update.
            if (MessageBox.Show(this, "Update Opening Net Pcs ?", "Sample Traders", MessageBoxButtons.YesNo,
            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                using (DataTable dt = new DataTable())
                {
                    // Reads from the current-year database and selects only items with a positive
                    // opening case, box or piece count. Items whose counts are all zero keep
                    // whatever `OpNetPcs` they already have.
                    string cSQL = @"Select * from " + GlobalVars.gCurDatabase + @".dbo.ItemMst 
                         Where (isnull(ItemMst.OpPcs,0) > 0 or isnull(ItemMst.OpBox,0) > 0 or isnull(ItemMst.OpCase,0) > 0) Order by isnull(ItemId,0)";

                    BaseClass.FillTable(dt, cSQL);

                    foreach (DataRow R in dt.Rows)
                    {
                        int nItemId = Extension.ToInt32(R["ItemID"]);
                        // Each part is rounded to 3 decimals before summing. Example: PcsPerBox 12
                        // and BoxPerCase 10 give 120 per case; OpCase 2 gives 240, OpBox 3 gives
                        // 36, and OpPcs 5 brings the total to 281.
                        Double nPcsPerCase = Math.Round(Extension.ToDouble(R["PcsPerBox"]) * Extension.ToDouble(R["BoxPerCase"]), 3);
                        Double nOpCasePcs = Math.Round(Extension.ToDouble(R["OpCase"]) * nPcsPerCase, 3);
                        Double nOpBoxPcs = Math.Round(Extension.ToDouble(R["OpBox"]) * Extension.ToDouble(R["PcsPerBox"]), 3);
                        Double nTotalNetPcs = Convert.ToDouble(Math.Round(nOpCasePcs + nOpBoxPcs + Extension.ToDouble(R["OpPcs"]), 3));

                        // Writes the total for this one item; each row is a separate `ExecuteSQL`
                        // call.
                        string cSql = @"Update " + GlobalVars.gCurDatabase + @".dbo.ItemMst 
                                       Set OpNetPcs = " + nTotalNetPcs.ToString() + " where isnull(ItemId,0) = " + nItemId.ToString();
                        BaseClass.ExecuteSQL(cSql);
                    }
                }
                // Shown once after all selected rows have been processed.
                MessageBox.Show("Update successfully", "Alert Message!");
            }
        }

        /// <summary>
        /// Clears the three GST boxes, then refills them from the selected `DataRowView`'s
        /// `SGstPer`, `CGstPer` and `IGstPer` columns with two decimals. No selection or blank
        /// combo text leaves them empty.
        /// </summary>
        private void cboGstId_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            TextSGSTPer.Text = TextCGSTPer.Text = TextIGSTPer.Text = "";
            DataRowView oDRV = (DataRowView)((ComboBox)sender).SelectedItem;

            if (oDRV != null && ((ComboBox)sender).Text.Trim() != "")
            {
                TextSGSTPer.Text = Extension.ToDouble(oDRV["SGstPer"]).ToString("0.00");
                TextCGSTPer.Text = Extension.ToDouble(oDRV["CGstPer"]).ToString("0.00");
                TextIGSTPer.Text = Extension.ToDouble(oDRV["IGstPer"]).ToString("0.00");
            }
        }

        /// <summary>
        /// Refreshes the VAT and cess percentages from the selected row. It does nothing while Save
        /// or Cancel is checked, so those toolbar actions do not rewrite the boxes.
        /// </summary>
        private void cboVatId_Validated(System.Object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            TextVatPer.Text = TextCessPer.Text = "";
            DataRowView oDRV = (DataRowView)((ComboBox)sender).SelectedItem;

            if (oDRV != null && ((ComboBox)sender).Text.Trim() != "")
            {
                TextVatPer.Text = Extension.ToDouble(oDRV["VatPer"]).ToString("0.00");
                TextCessPer.Text = Extension.ToDouble(oDRV["CessPer"]).ToString("0.00");
            }
        }

        /// <summary>
        /// Same as `cboGstId_SelectedIndexChanged` but with three decimals (9 becomes "9.000"), so
        /// the format shown depends on which of the two events ran last.
        /// </summary>
        private void cboGstId_Validated(System.Object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            TextSGSTPer.Text = TextCGSTPer.Text = TextIGSTPer.Text = "";
            DataRowView oDRV = (DataRowView)((ComboBox)sender).SelectedItem;

            if (oDRV != null && ((ComboBox)sender).Text.Trim() != "")
            {
                TextSGSTPer.Text = Extension.ToDouble(oDRV["SGstPer"]).ToString("0.000");
                TextCGSTPer.Text = Extension.ToDouble(oDRV["CGstPer"]).ToString("0.000");
                TextIGSTPer.Text = Extension.ToDouble(oDRV["IGstPer"]).ToString("0.000");
            }
        }

        /// <summary>
        /// On Enter, the trimmed text is written straight into `RemarksTwo` on the current bound
        /// `ItemMst`, and focus moves to the navigator with its Save button selected.
        /// </summary>
        private void txtRemarksTwo_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (this.bindingSource.Current != null)
                {
                    ((Liabrary.Models.ItemMst.ItemMst)this.bindingSource.Current).RemarksTwo = Extension.Tostring(this.txtRemarksTwo.Text).Trim();
                }
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// Opens the rate-on-quantity dialog over `bindingSourceOthDet`, and only when a record is
        /// current. The dialog's position is taken from the button's `Location`.
        /// </summary>
        private void btnRateOnQty_Click(object sender, EventArgs e)
        {
            if (bindingSource.Current != null)
            {
                frmItemRateQty orateform = new frmItemRateQty(bindingSourceOthDet);
                orateform.Location = btnRateOnQty.Location;
                orateform.ShowDialog();
            }
        }

        /// <summary>
        /// Setting `e.Cancel` stops the save. The check looks for another item with the same
        /// non-blank code whose id differs from the current record's.
        /// </summary>
        private void frmItemMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                int nItemId = Extension.ToInt32(((Liabrary.Models.ItemMst.ItemMst)bindingSource.Current).ItemId);
                using (DataTable dt1 = new DataTable())
                {
                    string cSql = "Select isnull(ItemName,'') ItemName from " + GlobalVars.gComDatabase + @".dbo.ItemMst " +
                     "where isnull(ItemCode,'') = " + BaseClass.v2c(Extension.Tostring(txtItemCode.Text).Trim(), "C") +
                     " And isnull(ItemCode,'') <> '' And isnull(ItemId,0) <> " + nItemId.ToString();
                    BaseClass.FillTable(dt1, cSql);
                    // Only the first conflicting item's name is reported before focus returns to
                    // the code box.
                    if (dt1.Rows.Count > 0)
                    {
                        MessageBox.Show("Item Code Found In Item Name : " + Extension.Tostring(dt1.Rows[0]["ItemName"]).Trim() + "\nSaving Not Possible", "Alert Message!");
                        e.Cancel = true;
                        txtItemCode.Focus();
                        return;
                    }
                }
            }

            // In Add mode `IsActive` comes from the combo text and defaults to "Y" when the combo
            // is blank.
            if (nAddEditMode == (int)AddEditMode.Add)
            {
                string cIsActive = Extension.Tostring(cboIsActive.Text);
                if (cIsActive != "")
                    ((Liabrary.Models.ItemMst.ItemMst)bindingSource.Current).IsActive = cIsActive;
                else
                {
                    // `SelectedText` replaces the selected portion of the combo's edit text, and
                    // the model is also set explicitly to "Y".
                    cboIsActive.SelectedText = "Y";
                    ((Liabrary.Models.ItemMst.ItemMst)bindingSource.Current).IsActive = "Y";
                }
            }
        }

        /// <summary>
        /// Does nothing while Save or Cancel is checked. The delete runs on a thread-pool thread
        /// using the `Itemmst` field's id, and `FillViewTable` runs after the await completes.
        /// </summary>
        private async void FrmItemMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            await Task.Run(() =>
            {
                ItemmstService.Delete(Extension.ToInt32(Itemmst.ItemId));
            });

            FillViewTable();
        }

        /// <summary>
        /// Copies the selected items from the current-year item master into the MySQL `itemmst`
        /// table for the company found by email and year database name. Items already present for
        /// that email are skipped.
        /// </summary>
        private void btnUploadonWeb_Click(object sender, EventArgs e)
        {
            try
            {
                using (DataTable dtCompMst = new DataTable())
                {
                    string cEmailId = "", cDbName = "", cCompName = "", cMaindbName = "";
                    // Uses the first `CompMst` row with a non-blank `ExRCMCNo`, which serves as
                    // the email key for the MySQL lookup.
                    string cSql = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName " +
                    " from " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                    " where isnull(EXRCMCNo,'') <> '' ";
                    BaseClass.FillTable(dtCompMst, cSql);
                    if (dtCompMst.Rows.Count > 0)
                    {
                        cEmailId = dtCompMst.Rows[0]["ExRCMCNo"].ToString();
                        cDbName = dtCompMst.Rows[0]["DbName"].ToString();
                        cCompName = dtCompMst.Rows[0]["CompName"].ToString();
                        cMaindbName = GlobalVars.gComDatabase;
                        using (DataTable dtCompanyName = new DataTable())
                        {
                            string cSql1 = " Select * " +
                            "from compmst " +
                            "where entryemail = @entryemail " +
                            " and compyeardbname = @compyeardbname ";
                            // The lookup is parameterised. If the query fails, `FillTablePHPSwift`
                            // returns silently, so zero rows come back and the upload quietly
                            // stops.
                            this.FillTablePHPSwift(dtCompanyName, cSql1,
                                new MySqlParameter("@entryemail", cEmailId),
                                new MySqlParameter("@compyeardbname", cDbName));
                            int nCompId = 0;
                            if (dtCompanyName.Rows.Count > 0)
                            {
                                // `compid` is taken only when positive; otherwise `nCompId` stays
                                // 0 and that value is inserted.
                                if (Extension.ToInt32(dtCompanyName.Rows[0]["compid"]) > 0)
                                {
                                    nCompId = Extension.ToInt32(dtCompanyName.Rows[0]["compid"]);
                                }

                                string cEntryMailId = dtCompanyName.Rows[0]["entryemail"].ToString();
                                string cCompNamesetup = dtCompanyName.Rows[0]["compname"].ToString();
                                string cCompyearDbName = dtCompanyName.Rows[0]["compyeardbname"].ToString();
                                string cDefaultDb = dtCompanyName.Rows[0]["compmaindb"].ToString();
                                // Continues only when the stored `entryemail` equals `cEmailId`
                                // exactly; the comparison is case-sensitive.
                                if (cEmailId == cEntryMailId)
                                {
                                    // Left joins keep items that have no group, unit or GST row,
                                    // and `isnull` supplies empty strings and zeros in their
                                    // place.
                                    string cItem = @" Select isnull(ItemMst.ItemId,0) ItemId, isnull(ItemMst.ItemName,'') ItemName, isnull(ItemGrpMst.ItemGrpname,'') ItemGrpname, 
                                 isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemMst.Mrp,0) Mrp, isnull(ItemMst.PackPer,0) PackPer, isnull(ItemMst.RatePerUnit, 0) RatePerUnit, 
                                 isnull(ItemMst.SaleRate, 0) SaleRate, isnull(ItemMst.CashDisc,0) Disc, isnull(GstMst.SGSTPer, 0) SGSTPer, isnull(GstMst.CGSTPer, 0) CGSTPer, 
                                 isnull(GstMst.IGSTPer, 0) IGSTPer, isnull(UnitMst.UnitName,'') UnitName  " +
                                      "From " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                                      "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                                      "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                                      "left join " + GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId ";
                                    // `Name` here is the form's own `Name` property. Selected rows
                                    // come back in `Result` as `DataRowView`s.
                                    frmSelectionList obrowseform = new frmSelectionList(cItem, Name, "", "ITEM", null, '\0', new Point(0), null, null, null, "", null, true);
                                    obrowseform.ShowDialog();
                                    if (obrowseform.Result != null)
                                    {
                                        if (obrowseform.Result.Count > 0)
                                        {
                                            using (DataTable dtItemMst = new DataTable())
                                            {
                                                // Loads the item ids already uploaded for this
                                                // email, so items already present are not inserted
                                                // again.
                                                string cItemMst = " Select itemmst.ItemId " +
                                                " From itemmst where Entryemail = @entryemail ";
                                                this.FillTablePHPSwift(dtItemMst, cItemMst, new MySqlParameter("@entryemail", cEmailId));
                                                string cInsert = "";
                                                // All new rows go into one multi-row INSERT, and
                                                // each tuple is appended with a trailing comma.
                                                cInsert = @"Insert into itemmst(ItemId,ItemName,ItemGrpname,ItemCode,Mrp,PackPer,RatePerUnit,SaleRate,Disc,SGSTPer,CGSTPer,IGSTPer,UnitName,EntryEmail,CompId) Values ";
                                                double nMrp = 0.00, nSaleRate = 0.00, nDisc = 0.00, nSgstPer = 0.00, nCgstPer = 0.00, nIgstPer = 0.00, nPackPer = 0.00, nRatePer = 0d;
                                                string cUnit = "PCS";
                                                foreach (DataRowView oRow in obrowseform.Result)
                                                {
                                                    int nItemId = Extension.ToInt32(oRow["ItemId"]);
                                                    // Resets the values for each row so nothing carries
                                                    // over from the previous item. Values of zero or
                                                    // below stay at 0.
                                                    nMrp = nSaleRate = nDisc = nSgstPer = nCgstPer = nIgstPer = nPackPer = nRatePer = 0d;
                                                    // The default unit is already a quoted literal, so
                                                    // it can go into the VALUES list unchanged.
                                                    cUnit = "'PCS'";
                                                    string cItemName = BaseClass.v2c(Extension.Tostring(oRow["ItemName"]).Trim(), "C");
                                                    string cItemCode = BaseClass.v2c(Extension.Tostring(oRow["ItemCode"]).Trim(), "C");
                                                    string cItemGrpName = BaseClass.v2c(Extension.Tostring(oRow["ItemGrpname"]).Trim(), "C");

                                                    if (Extension.ToDouble(oRow["Mrp"]) > 0)
                                                        nMrp = Extension.ToDouble(oRow["Mrp"]);

                                                    if (Extension.ToDouble(oRow["PackPer"]) > 0)
                                                        nPackPer = Extension.ToDouble(oRow["PackPer"]);

                                                    if (Extension.ToDouble(oRow["SaleRate"]) > 0)
                                                        nSaleRate = Extension.ToDouble(oRow["SaleRate"]);

                                                    if (Extension.ToDouble(oRow["Disc"]) > 0)
                                                        nDisc = Extension.ToDouble(oRow["Disc"]);

                                                    if (Extension.ToDouble(oRow["SGSTPer"]) > 0)
                                                        nSgstPer = Extension.ToDouble(oRow["SGSTPer"]);

                                                    if (Extension.ToDouble(oRow["CGSTPer"]) > 0)
                                                        nCgstPer = Extension.ToDouble(oRow["CGSTPer"]);

                                                    if (Extension.ToDouble(oRow["IGSTPer"]) > 0)
                                                        nIgstPer = Extension.ToDouble(oRow["IGSTPer"]);

                                                    if (Extension.ToDouble(oRow["RatePerUnit"]) > 0)
                                                        nRatePer = Extension.ToDouble(oRow["RatePerUnit"]);

                                                    if (oRow["UnitName"].ToString().Trim() != "")
                                                        cUnit = BaseClass.v2c(Extension.Tostring(oRow["UnitName"]).Trim(), "C");

                                                    if (dtItemMst.Rows.Count >= 0)
                                                    {
                                                        // Matches the selected id against the ids loaded
                                                        // earlier. For example, if item 15 is already
                                                        // uploaded for this email, its tuple is not added.
                                                        DataDR = dtItemMst.Select("ItemId= '" + nItemId.ToString() + "'");
                                                        if (DataDR.Length == 0)
                                                        {
                                                            // Field order in the tuple must match the INSERT
                                                            // column list: id, name, group, code, MRP, pack,
                                                            // rate per unit, sale rate, discount, the three GST
                                                            // rates, unit, email, company id.
                                                            cInsert = cInsert + "(" + nItemId.ToString() + "," + cItemName + "," + cItemGrpName + "," + cItemCode + "," + nMrp.ToString() + "," + nPackPer.ToString() + "," + nRatePer.ToString() + "," + nSaleRate.ToString() + "," + nDisc.ToString() + "," + nSgstPer.ToString() + "," + nCgstPer.ToString() + "," + nIgstPer.ToString() + "," + cUnit + "," + BaseClass.v2c(cEmailId, "C") + "," + nCompId.ToString() + "),";
                                                        }
                                                    }
                                                }
                                                // If no tuple was added, the text still ends with
                                                // "Values " and no statement is sent, yet the
                                                // success message below still appears.
                                                if (cInsert.EndsWith(","))
                                                {
                                                    // Drops the final trailing comma so the INSERT is
                                                    // complete.
                                                    string cSql2 = cInsert.Remove(cInsert.Length - 1);
                                                    // On failure, `ExecutePHPSwift` has already shown
                                                    // the error, and the success message is skipped.
                                                    if (!this.ExecutePHPSwift(cSql2))
                                                        return;
                                                }
                                                MessageBox.Show("Upload Items Successfully.");
                                            }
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
                // Any exception raised anywhere in the upload flow is reported by its message text
                // only.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Alert Message!");
                // The error message is shown and the click ends there.
                return;
            }
        }

        /// <summary>
        /// Clears the table first so that reuse does not append old rows. The adapter opens and
        /// closes the connection itself, and a timeout of 0 means no limit. A `MySqlException` is
        /// swallowed, leaving the table empty or partly filled.
        /// </summary>
        private void FillTablePHPSwift(DataTable Table, string cSQL, params MySqlParameter[] aParams)
        {
            Table.Clear();
            using (MySqlConnection conn = new MySqlConnection(connString))
            using (MySqlDataAdapter da = new MySqlDataAdapter(cSQL, conn))
            {
                try
                {
                    da.SelectCommand.CommandTimeout = 0;
                    if (aParams != null)
                        da.SelectCommand.Parameters.AddRange(aParams);
                    da.Fill(Table);
                }
                catch (MySqlException)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Returns true for blank SQL without connecting. On a `MySqlException` it shows the error
        /// together with the SQL text and returns false. The `using` blocks also release the
        /// command and connection after the explicit `Dispose` and `Close`.
        /// </summary>
        private bool ExecutePHPSwift(string cSQL)
        {
            bool lResult = true;
            if (cSQL.Trim() != "")
            {
                using (MySqlConnection conn = new MySqlConnection(connString))
                using (MySqlCommand cmd = new MySqlCommand(cSQL, conn))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandTimeout = 0;
                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                        conn.Close();
                    }
                    catch (MySqlException ex)
                    {
                        MessageBox.Show(ex.Message + "\n" + cSQL);
                        lResult = false;
                    }
                }
            }
            return lResult;
        }

        /// <summary>
        /// Recomputes net MRP only for user edits: it skips while Save or Cancel is checked, in
        /// View mode, or when the box is not focused. A percentage of zero or less leaves `txtNMrp`
        /// unchanged.
        /// </summary>
        private void txtNMrpPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (nAddEditMode == (int)AddEditMode.View || !txtNMrpPer.Focused)
                return;

            if (Extension.ToDouble(txtNMrpPer.Text) > 0)
            {
                // Net MRP is MRP less the percentage, rounded to 2 decimals. Example: MRP 200 at
                // 10 percent gives 200 - 20 = 180.00.
                Double MRPLAST = Convert.ToDouble(Math.Round(Extension.ToDouble(txtMrp.Text) - ((Extension.ToDouble(txtMrp.Text)) * Extension.ToDouble(txtNMrpPer.Text)) / 100, 2));
                txtNMrp.Text = Convert.ToDouble(Math.Round(Convert.ToDouble(MRPLAST), 2)).ToString("0.00");
            }
        }

        /// <summary>
        /// Disposes the designer `components` container only when called with `disposing` true,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
