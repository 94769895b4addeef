/*
 * Handles the looms item master screen: entry checks, write-back of combo and grid picks into the
 * bound ItemMst and its detail entities, paging, and bulk jobs that work on the databases
 * directly. Most handlers first ask lSaveOrCancel and then nAddEditMode, so they skip their work
 * while Save or Cancel is pressed or while only viewing. Name and code checks filter TblItemMst's
 * DefaultView and clear the filter straight away, so the table is always left unfiltered for
 * paging and the selection list. The import, group-wise update and item copy change stored data,
 * after which the list is refilled with FillViewTable.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Liabrary.Models.ItemMst;

namespace Liabrary
{
    // The handlers frmItemMstLooms.Designer.cs wires, as frmItemMstGeneral and frmItemMstCold hold them.
    public partial class frmItemMstLooms
    {
        /// <summary>
        /// Handlers return early when this is true, so leaving a control by pressing Save or Cancel
        /// neither raises their checks nor writes the control's value back into the record.
        /// </summary>
        private bool lSaveOrCancel()
        {
            return ((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked;
        }

        private void cboItemName_Validating(object sender, CancelEventArgs e)
        {
            // A blank name is refused before the duplicate check, and focus stays in the combo
            // because e.Cancel is set.
            if (lSaveOrCancel() || nAddEditMode == (int)AddEditMode.View) { return; }
            string cText = cboItemName.Text.Trim().ToUpper();
            if (cText == "")
            {
                MessageBox.Show("Item name cannot be blank", "Alert Message!"); e.Cancel = true; return;
            }
            // The same name under another ItemId is refused.
            TblItemMst.DefaultView.RowFilter = "ItemName = '" + cText.Replace("'", "''") + "' And ItemId <> " + ((ItemMst)bindingSource.Current).ItemId.ToString();
            int nFound = TblItemMst.DefaultView.Count;
            TblItemMst.DefaultView.RowFilter = null;
            if (nFound > 0)
            {
                MessageBox.Show("Item already exists", "Alert Message!");
                e.Cancel = true;
                // Puts back the record's stored name, upper-cased, in place of the refused text.
                cboItemName.Text = ((ItemMst)bindingSource.Current).ItemName.Tostring().ToUpper();
                return;
            }
            // In add mode the list holds the common master's items not yet in this firm (frmItemMst_InsertAfter_Click);
            // picking one copies it into the current database, as frmItemMstCold does.
            DataTable dtNames = cboItemName.DataSource as DataTable;
            // This runs only when the combo is bound to a table that has an ItemId column, which
            // the list described above provides.
            if (nAddEditMode == (int)AddEditMode.Add && dtNames != null && dtNames.Columns["ItemId"] != null)
            {
                DataRow[] aFound = dtNames.Select("ItemName = '" + cText.Replace("'", "''") + "'");
                if (aFound.Length > 0 && MessageBox.Show(this, "This Item found in other firm\n Want to Add this Item in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    nSearchId = aFound[0]["ItemId"].ToInt32();
                    // After the copy, the screen goes back to View, focus moves to Cancel, and the
                    // list is refilled so that the copied item is now among the current firm's
                    // items.
                    BaseClass.UpdateInCurrent("ItemMst", "ItemId", nSearchId);
                    nAddEditMode = (int)AddEditMode.View;
                    bindingNavigator.Focus();
                    bindingNavigator.Items["btnCancel"].Select();
                    FillViewTable();
                }
            }
        }

        private void cboItemName_Validated(object sender, EventArgs e)
        {
            // The trimmed text is stored in the case it was typed; only the check above compared
            // it upper-cased.
            if (lSaveOrCancel()) { return; }
            ((ItemMst)bindingSource.Current).ItemName = cboItemName.Text.Trim();
        }

        private void cboItemGrpID_Validated(object sender, EventArgs e)
        {
            if (lSaveOrCancel() || nAddEditMode == (int)AddEditMode.View) { return; }
            ((ItemMst)bindingSource.Current).ItemGrpID = cboItemGrpID.SelectedValue.ToInt32();
        }

        private void cboGstId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reuses the Validated logic, so the percentages change as soon as the pick changes
            // and not only when focus leaves.
            cboGstId_Validated(sender, e);
        }

        private void cboGstId_Validated(object sender, EventArgs e)
        {
            if (lSaveOrCancel()) { return; }
            // The boxes are cleared first, so an empty combo or a pick without a row leaves all
            // three blank.
            TextSGSTPer.Text = TextCGSTPer.Text = TextIGSTPer.Text = "";
            DataRowView drv = ((ComboBox)sender).SelectedItem as DataRowView;
            if (drv != null && ((ComboBox)sender).Text.Trim() != "")
            {
                // Percentages are shown with two decimals, for example 9 as 9.00 and 2.5 as 2.50.
                TextSGSTPer.Text = drv["SGstPer"].ToDouble().ToString("0.00");
                TextCGSTPer.Text = drv["CGstPer"].ToDouble().ToString("0.00");
                TextIGSTPer.Text = drv["IGstPer"].ToDouble().ToString("0.00");
            }
        }

        // A combo column writes its pick into the cell; the bound detail row takes it from there.
        private void grdItemDet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (lSaveOrCancel() || nAddEditMode == (int)AddEditMode.View || grdItemDet.CurrentRow == null || bindingSourceDet.Current == null) { return; }
            // Only a positive id is copied, so a blank or zero cell leaves the row's earlier
            // ConsItemId in place.
            if (grdItemDet.Columns[e.ColumnIndex].Name == ColItemId.Name && grdItemDet.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0)
            {
                ((ItemDet)bindingSourceDet.Current).ConsItemId = grdItemDet.CurrentRow.Cells[ColItemId.Name].Value.ToInt32();
            }
        }

        private void grdOthDet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (lSaveOrCancel() || nAddEditMode == (int)AddEditMode.View || grdOthDet.CurrentRow == null || bindingSourceOthDet.Current == null) { return; }
            string cCol = grdOthDet.Columns[e.ColumnIndex].Name;
            if (cCol == ColDesignId.Name && grdOthDet.CurrentRow.Cells[ColDesignId.Name].Value.ToInt32() > 0)
            {
                ((ItemOtherDet)bindingSourceOthDet.Current).DesignId = grdOthDet.CurrentRow.Cells[ColDesignId.Name].Value.ToInt32();
            }
            else if (cCol == ColColourId.Name && grdOthDet.CurrentRow.Cells[ColColourId.Name].Value.ToInt32() > 0)
            {
                ((ItemOtherDet)bindingSourceOthDet.Current).ColourId = grdOthDet.CurrentRow.Cells[ColColourId.Name].Value.ToInt32();
            }
            // SrNo is not bound: it is the row's place in the grid.
            foreach (DataGridViewRow oRow in grdOthDet.Rows)
            {
                // Every row is renumbered on each validation. Example: after the middle one of
                // three rows is deleted, the next validation numbers the rest 1 and 2.
                oRow.Cells[ColSrNo.Name].Value = oRow.Index + 1;
            }
        }

        private void grdOthDet_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // No is the default button, so pressing Enter keeps the row.
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        private void grdOthDet_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys go to the grid's own editing; nothing more on this screen.
        }

        private void frmItemMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            // SGST, CGST and IGST are filled from the GST pick, so their boxes stay locked while
            // editing, along with VAT, Cess and Import.
            TextVatPer.Enabled = TextCessPer.Enabled = false;
            TextSGSTPer.Enabled = TextCGSTPer.Enabled = TextIGSTPer.Enabled = false;
            btnImport.Enabled = false;
        }

        private async void FrmItemMstLooms_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (lSaveOrCancel()) { return; }
            // The delete runs on a worker thread; the list is refilled only after it has finished.
            await Task.Run(() => { ItemmstService.Delete(Itemmst.ItemId); });
            FillViewTable();
        }

        private void frmItemMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current == null) { return; }
            string cCode = txtItemCode.Text.Tostring().Trim();
            int nItemId = ((ItemMst)bindingSource.Current).ItemId;
            // A code already given to another item stops the save; blank codes may repeat.
            TblItemMst.DefaultView.RowFilter = "ItemCode = '" + cCode.Replace("'", "''") + "' And ItemCode <> '' And ItemId <> " + nItemId.ToString();
            string cName = TblItemMst.DefaultView.Count > 0 ? TblItemMst.DefaultView[0]["ItemName"].Tostring().Trim() : "";
            TblItemMst.DefaultView.RowFilter = null;
            if (cName != "")
            {
                // The message names the item that already holds the code, and focus goes back to
                // the code box.
                MessageBox.Show("Item Code Found In Item Name : " + cName + "\nSaving Not Possible", "Alert Message!");
                e.Cancel = true;
                txtItemCode.Focus();
            }
        }

        private void frmItemMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        private async void frmItemMst_View_Click(object sender, CancelEventArgs e)
        {
            string Search = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim().ToUpper();
            if (sender == null || Search != "")
            {
                // MASTER-0 first, MASTER-1 previous, MASTER-2 next, MASTER-3 last; otherwise the current record again.
                if (Search == "MASTER-0") { nRecordNo = 1; }
                else if (Search == "MASTER-1") { nRecordNo = Math.Max(nRecordNo - 1, 1); }
                else if (Search == "MASTER-2") { nRecordNo = Math.Min(nRecordNo + 1, TblItemMst.Rows.Count); }
                else if (Search == "MASTER-3") { nRecordNo = TblItemMst.Rows.Count; }
                // Looks up the target RecordNo; if no row has it, nSearchId keeps its old value.
                TblItemMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                if (TblItemMst.DefaultView.Count > 0)
                {
                    nSearchId = TblItemMst.DefaultView[0]["ItemId"].ToInt32();
                }
                TblItemMst.DefaultView.RowFilter = null;
            }
            else
            {
                frmSelectionList oSelectionList = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, (char)0, new Point(), null, TblItemMst, null, "");
                oSelectionList.ShowDialog();
                if (oSelectionList.Result != null && oSelectionList.Result.Count > 0)
                {
                    nSearchId = oSelectionList.Result[0]["ItemId"].ToInt32();
                    // A pick from the list also moves nRecordNo, so later Previous and Next steps
                    // start from the picked item.
                    nRecordNo = oSelectionList.Result[0]["RecordNo"].ToInt32();
                }
            }
            await FilterItemMst();
            // After loading, focus goes to the Edit button so the record can be opened for change
            // straight away.
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        private void btnSelectLogo_Click(object sender, EventArgs e)
        {
            dialogCompLogo.Filter = "JPEG files (*.jpg)|*.jpg|GIF files (*.gif)|*.gif|BMP files(*.bmp)|*.bmp|All files (*.*)|*.*";
            if (dialogCompLogo.ShowDialog() == DialogResult.OK)
            {
                picPhoto.Load(dialogCompLogo.FileName);
                // EndEdit pushes pending bound values into the current record after the picture is
                // loaded.
                bindingSource.EndEdit();
            }
        }

        private void btnRemoveLogo_Click(object sender, EventArgs e)
        {
            picPhoto.Image = null;
        }

        // Sets the HSN code or UQC of every item of one commodity, as frmItemMstGeneral's group-wise update.
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // The chosen button comes back in the message box's Tag; CANCEL, or closing it, sets
            // neither field nor value and ends the method below.
            frmMsgBox MsgBox = new frmMsgBox("HSNCODE", "UQC", "CANCEL", "Update value Groupwise");
            MsgBox.ShowDialog();
            string cTag = MsgBox.Tag.Tostring().Trim().ToUpper(), cField = "", cValue = "";
            if (cTag == "HSNCODE")
            {
                frmInputBox frmIb = new frmInputBox(false, false);
                frmIb.ShowDialog();
                cField = "HsnCode"; cValue = frmIb.TextInput.Text.Tostring().Trim().ToUpper();
            }
            else if (cTag == "UQC")
            {
                // The list is filled from BaseClass.FillUQC, and only its UQC column is used.
                frmSelectionList oUQC = new frmSelectionList(null, null, null, null, null, '\0', new Point(0), null, BaseClass.FillUQC(), null, "", null, true);
                oUQC.ShowDialog();
                cField = "UQC";
                if (oUQC.Result != null && oUQC.Result.Count > 0) { cValue = oUQC.Result[0]["UQC"].Tostring().Trim(); }
            }
            // A blank input or no pick ends here, before the commodity is asked for.
            if (cValue == "") { return; }
            using (DataTable dt = new DataTable())
            {
                // Only commodities with a non-blank name are offered.
                BaseClass.FillTable(dt, "Select isnull(CommodityMst.CommodityName,'') CommodityName,isnull(CommodityMst.CommodityId,0) CommodityId From " +
                    GlobalVars.gComDatabase + ".dbo.CommodityMst Where isnull(CommodityMst.CommodityName,'') <> ''");
                frmSelectionList oCommodity = new frmSelectionList("", "", "", "", null, '\0', new Point(0), null, dt, null, "", null, true);
                oCommodity.ShowDialog();
                if (oCommodity.Result == null || oCommodity.Result.Count == 0 || oCommodity.Result[0]["CommodityId"].ToInt32() <= 0) { return; }
                // The update works on the common database, so every item there with the picked
                // CommodityId changes, whichever firm uses it. The column name is one of the two
                // fixed strings set above, while the value and the id go in as parameters.
                using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(BaseClass.GetConnectionString(GlobalVars.gComDatabase)))
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("Update " + GlobalVars.gComDatabase + ".dbo.ItemMst Set " + cField + " = @cValue Where isnull(CommodityId,0) = @nCommodityId", con))
                {
                    cmd.Parameters.AddWithValue("@cValue", cValue);
                    cmd.Parameters.AddWithValue("@nCommodityId", oCommodity.Result[0]["CommodityId"].ToInt32());
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            MessageBox.Show("Updated successfully", "Alert Message!");
        }

        // Imports items from a csv file with the columns ItemName, Code and HsnCode; names already in the common master are skipped.
        private void btnImport_Click(object sender, EventArgs e)
        {
            // No is the default button, so pressing Enter cancels the import.
            if (MessageBox.Show(this, "Are you sure to Import ?", "Update Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) { return; }
            OpenFileDialog ofd = new OpenFileDialog(); ofd.FileName = Application.StartupPath;
            if (ofd.ShowDialog(this) != DialogResult.OK || !File.Exists(ofd.FileName)) { return; }
            // The true flag reads the first line as column names, which the check below relies on.
            DataTable dtExcel = BaseClass.GetDataTableFromCsv(ofd.FileName, true);
            if (dtExcel.Columns["ItemName"] == null || dtExcel.Columns["Code"] == null || dtExcel.Columns["HsnCode"] == null)
            {
                MessageBox.Show("Excel file Must have Columns ItemName Code HsnCode", "Alert Message!");
                return;
            }
            using (DataTable dtNames = new DataTable())
            {
                // Names are upper-cased to match the upper-cased file names. Each imported name is
                // added here, so a name repeated in the file is created only once.
                BaseClass.FillTable(dtNames, "Select upper(isnull(ItemName,'')) ItemName From " + GlobalVars.gComDatabase + ".dbo.ItemMst");
                foreach (DataRow row in dtExcel.Rows)
                {
                    string cItemName = row["ItemName"].Tostring().Trim().ToUpper();
                    // Blank names are skipped.
                    if (cItemName == "" || dtNames.Select("ItemName = '" + cItemName.Replace("'", "''") + "'").Length > 0) { continue; }
                    ItemMst oItem = new ItemMst { ItemName = cItemName, ItemCode = row["Code"].Tostring().Trim().ToUpper(), HSNCode = row["HsnCode"].Tostring().Trim().ToUpper(), CrtBy = GlobalVars.gnUserID };
                    ItemmstService.Create(oItem);
                    // Called with oItem.ItemId after Create, as the copy in cboItemName_Validating
                    // does.
                    BaseClass.UpdateInCurrent("ItemMst", "ItemId", oItem.ItemId);
                    dtNames.Rows.Add(cItemName);
                }
            }
            FillViewTable();
            MessageBox.Show("Import Successfully", "Alert Message!");
        }

        // Sends the picked items to the web MySQL host for the company whose CompMst row holds the web e-mail (ExRCMCNo).
        private void btnUploadonWeb_Click(object sender, EventArgs e)
        {
            using (DataTable dtCompMst = new DataTable())
            {
                // Only the first company with a non-blank ExRCMCNo is used; with none, nothing
                // happens.
                BaseClass.FillTable(dtCompMst, "Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName from " + GlobalVars.gComDatabase + ".dbo.CompMst where isnull(EXRCMCNo,'') <> ''");
                if (dtCompMst.Rows.Count == 0) { return; }
                string cEmailId = dtCompMst.Rows[0]["ExRCMCNo"].Tostring(), cDbName = dtCompMst.Rows[0]["DbName"].Tostring();
                // One connection serves the company lookup, the item-id read and every insert.
                using (MySqlConnection conn = new MySqlConnection(connString))
                {
                    conn.Open();
                    DataTable dtWebComp = new DataTable(), dtWebItem = new DataTable();
                    MySqlDataAdapter da = new MySqlDataAdapter("Select * from compmst where entryemail = @entryemail and compyeardbname = @compyeardbname", conn);
                    da.SelectCommand.Parameters.AddWithValue("@entryemail", cEmailId);
                    da.SelectCommand.Parameters.AddWithValue("@compyeardbname", cDbName);
                    da.Fill(dtWebComp);
                    // If the web host has no company for this e-mail and database name, the method
                    // stops without a message.
                    if (dtWebComp.Rows.Count == 0) { return; }
                    int nCompId = dtWebComp.Rows[0]["compid"].ToInt32();
                    string cItem = "Select isnull(ItemMst.ItemId,0) ItemId, isnull(ItemMst.ItemName,'') ItemName, isnull(ItemGrpMst.ItemGrpname,'') ItemGrpname, " +
                        "isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemMst.Mrp,0) Mrp, isnull(ItemMst.PackPer,0) PackPer, isnull(ItemMst.RatePerUnit,0) RatePerUnit, " +
                        "isnull(ItemMst.SaleRate,0) SaleRate, isnull(ItemMst.CashDisc,0) Disc, isnull(GstMst.SGSTPer,0) SGSTPer, isnull(GstMst.CGSTPer,0) CGSTPer, " +
                        "isnull(GstMst.IGSTPer,0) IGSTPer, isnull(UnitMst.UnitName,'') UnitName From " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId ";
                    frmSelectionList obrowseform = new frmSelectionList(cItem, Name, "", "ITEM", null, '\0', new Point(0), null, null, null, "", null, true);
                    obrowseform.ShowDialog();
                    if (obrowseform.Result == null || obrowseform.Result.Count == 0) { return; }
                    // The web ids are read once, before the loop, to skip items already stored for
                    // this e-mail.
                    da = new MySqlDataAdapter("Select itemmst.ItemId From itemmst where Entryemail = @entryemail", conn);
                    da.SelectCommand.Parameters.AddWithValue("@entryemail", cEmailId);
                    da.Fill(dtWebItem);
                    foreach (DataRowView oRow in obrowseform.Result)
                    {
                        // Items already on the web are left as they are.
                        DataDR = dtWebItem.Select("ItemId = " + oRow["ItemId"].ToInt32().ToString());
                        if (DataDR.Length > 0) { continue; }
                        MySqlCommand cmd = new MySqlCommand("Insert into itemmst(ItemId,ItemName,ItemGrpname,ItemCode,Mrp,PackPer,RatePerUnit,SaleRate,Disc,SGSTPer,CGSTPer,IGSTPer,UnitName,EntryEmail,CompId) " +
                            "Values (@ItemId,@ItemName,@ItemGrpname,@ItemCode,@Mrp,@PackPer,@RatePerUnit,@SaleRate,@Disc,@SGSTPer,@CGSTPer,@IGSTPer,@UnitName,@EntryEmail,@CompId)", conn);
                        // These twelve names match the aliases in the item query, so Disc carries
                        // CashDisc.
                        foreach (string cCol in new[] { "ItemId", "ItemName", "ItemGrpname", "ItemCode", "Mrp", "PackPer", "RatePerUnit", "SaleRate", "Disc", "SGSTPer", "CGSTPer", "IGSTPer" })
                        {
                            cmd.Parameters.AddWithValue("@" + cCol, oRow[cCol]);
                        }
                        // A blank unit is sent as PCS.
                        cmd.Parameters.AddWithValue("@UnitName", oRow["UnitName"].Tostring().Trim() != "" ? oRow["UnitName"].Tostring().Trim() : "PCS");
                        cmd.Parameters.AddWithValue("@EntryEmail", cEmailId);
                        cmd.Parameters.AddWithValue("@CompId", nCompId);
                        cmd.ExecuteNonQuery();
                    }
                    MessageBox.Show("Upload Items Successfully.");
                }
            }
        }
    }
}
