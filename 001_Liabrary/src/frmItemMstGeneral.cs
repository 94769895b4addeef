/*
 * Drives the item master form's CSV import, item-name checks, printing and piece-count fields. The
 * import reads a CSV into a DataTable and handles each row in turn. For each row it resolves or
 * creates the group, sub-group, unit, commodity, VAT and GST rows by name in gComDatabase and
 * makes sure each id also exists in gCurDatabase. It then creates the item or carries it over.
 * Name validation runs a similar two-database check for a name typed by hand, printing builds a
 * one-row table for the bound ItemMst, and the Validated handlers keep NetPcs and OpNetPcs on that
 * ItemMst in step with the text boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Liabrary.Models;
using Liabrary.Models.ItemMst;
using Liabrary.Models.Services;

namespace Liabrary
{
    public partial class frmItemMstGeneral : frmNavigation
    {
        /// <summary>
        /// Bulk-imports items from a CSV file, but only after a Yes answer; No leaves everything
        /// untouched. Rows are handled one at a time in file order, and every database lookup or
        /// insert for a row finishes before the next row starts. The progress form is disposed both
        /// on the missing-column return and once the import block ends.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to Import ?", "Update Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The progress form is shown before the file dialog opens, so it is already on
                // screen while the user picks a file.
                frmProgBar fb = new frmProgBar("Account Import");
                fb.Show();
                var FileName = "";

                // Seeding FileName with the startup path makes the dialog open there. If the user
                // cancels, the local FileName stays empty, File.Exists returns false and the
                // import is skipped.
                var ofd = new OpenFileDialog(); ofd.FileName = Application.StartupPath;
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    FileName = ofd.FileName;
                }
                if (System.IO.File.Exists(FileName))
                {
                    // The column checks below look columns up by name, so the table built from the
                    // file must carry these exact column names; their order does not matter to the
                    // check.
                    System.Data.DataTable dtExcel = BaseClass.GetDataTableFromCsv(FileName, true);
                    // All 26 listed columns must be present. A single missing name aborts the
                    // whole import before any database write.
                    if ((dtExcel.Columns["ItemName"] == null || dtExcel.Columns["Code"] == null || dtExcel.Columns["ItemGrp"] == null || dtExcel.Columns["ItemSubGrp"] == null || dtExcel.Columns["Mrp"] == null ||
                           dtExcel.Columns["SalesRate"] == null || dtExcel.Columns["OpPcs"] == null || dtExcel.Columns["PurcRate"] == null || dtExcel.Columns["Vat"] == null || dtExcel.Columns["Unit"] == null ||
                           dtExcel.Columns["Commodity"] == null || dtExcel.Columns["CashDisc"] == null || dtExcel.Columns["CreditDisc"] == null || dtExcel.Columns["Cut"] == null ||
                           dtExcel.Columns["RatePerUnit"] == null || dtExcel.Columns["PackPer"] == null || dtExcel.Columns["PcsPerBox"] == null || dtExcel.Columns["BoxPerCase"] == null || dtExcel.Columns["NetPcs"] == null ||
                           dtExcel.Columns["Gst"] == null || dtExcel.Columns["HsnCode"] == null || dtExcel.Columns["UQC"] == null || dtExcel.Columns["MinStkWt"] == null || dtExcel.Columns["MaxStkWt"] == null ||
                           dtExcel.Columns["Remarks"] == null || dtExcel.Columns["RemarksTwo"] == null))
                    {
                        MessageBox.Show("         Excel file Must have Columns in Below Order\nItemName    Code(10)    ItemGrp  ItemSubGrp Commodity Mrp  SalesRate     OpPcs    PurcRate    Vat  Gst  Unit   HsnCode    UQCMinStkWt   MaxStkWt  CashDisc CreditDisc Cut  RatePerUnit PackPer  PcsPerBox BoxPerCase NetPcs Remarks RemarksTwo");
                        fb.Dispose();
                        return;
                    }
                    // Rows with a blank ItemName drop out of the view, and the filtered count, not
                    // the raw row count, becomes the progress bar maximum, so the bar ends exactly
                    // at nrows.
                    dtExcel.DefaultView.RowFilter = "ItemName <> ''";
                    Int32 nrows = dtExcel.DefaultView.Count; fb.progressBar1.Maximum = nrows;
                    Int32 i = 0;
                    fb.progressBar1.Value = 0;
                    // Iterating DefaultView visits only the rows that passed the filter.
                    foreach (DataRowView row in dtExcel.DefaultView)
                    {
                        i = i + 1;
                        // Example: with 40 rows kept, the label reads "Import 1 Out Of 40" on the
                        // first pass and the bar hits its maximum on the fortieth.
                        fb.progressBar1.Value = i; fb.lblProgBar.Text = "Import " + i.Tostring() + " Out Of " + nrows.Tostring();
                        // The loop runs inside a click handler on the UI thread, so these explicit
                        // Refresh calls are what repaint the progress form between rows.
                        fb.Refresh(); fb.lblProgBar.Refresh();
                        // Name, code, HSN, UQC, group and sub-group text is trimmed and
                        // upper-cased, so name lookups below compare upper-case text. Unit and
                        // Commodity further down are only trimmed and keep their case.
                        var xItemName = row["ItemName"].Tostring().Trim().ToUpper();
                        var xItemCode = row["Code"].Tostring().Trim().ToUpper();
                        var xItemHsn = row["HsnCode"].Tostring().Trim().ToUpper();
                        var xItemUnit = row["UQC"].Tostring().Trim().ToUpper();
                        var xItemGrpName = row["ItemGrp"].Tostring().Trim().ToUpper();
                        var xItemSubGrp = row["ItemSubGrp"].Tostring().Trim().ToUpper();
                        var xMrp = row["Mrp"].ToDouble();
                        var xSalesRate = row["SalesRate"].ToDouble();
                        var xOpPcs = row["OpPcs"].ToDouble();
                        var xPurchRate = row["PurcRate"].ToDouble();
                        var xVatPer = row["Vat"].ToDouble();
                        var xGstPer = row["Gst"].ToDouble();
                        var xCashDisc = row["CashDisc"].ToDouble();
                        var xCreditDisc = row["CreditDisc"].ToDouble();
                        var xCut = row["Cut"].ToDouble();
                        var xMinStkWt = row["MinStkWt"].ToDouble();
                        var xMaxStkWt = row["MaxStkWt"].ToDouble();
                        var xRatePerUnit = row["RatePerUnit"].ToDouble();
                        var xPcsPerBox = row["PcsPerBox"].ToDouble();
                        var xBoxPerCase = row["BoxPerCase"].ToDouble();
                        // NetPcs is always derived as PcsPerBox times BoxPerCase rounded to 2
                        // places; for example 12 and 10 give 120, and 2.5 and 3 give 7.5.
                        var xNetPcs = Math.Round(row["PcsPerBox"].ToDouble() * row["BoxPerCase"].ToDouble(), 2);
                        var xPackPer = row["PackPer"].ToDouble();
                        var xUnit = row["Unit"].Tostring().Trim();
                        var xCommodity = row["Commodity"].Tostring().Trim();
                        var xRemarks = row["Remarks"].Tostring().Trim().ToUpper();
                        var xRemarksTwo = row["RemarksTwo"].Tostring().Trim().ToUpper();
                        // The fiscal-year start and end from GlobalVars become the FDate and TDate
                        // of any GST row created for this item.
                        var xVatName = ""; var xFDate = GlobalVars.FyStartDate; var xTDate = GlobalVars.FyEndDate; ;
                        // VAT maps to one of three names by exact comparison: 12.5 gives VAT12, 4
                        // gives VAT4, and any other value, such as 5 or 0, gives VAT0.
                        if (xVatPer == 12.5)
                        {
                            xVatName = "VAT12";
                        }
                        else if (xVatPer == 4)
                        {
                            xVatName = "VAT4";
                        }
                        else
                        {
                            xVatName = "VAT0";
                        }
                        var xGstName = ""; double xSgstPer = 0; Double xCgstPer = 0;
                        // A positive GST rate is split evenly into SGST and CGST, each rounded to
                        // 3 places. For example, 18 gives GST18 with 9 and 9, and 5 gives 2.5 and
                        // 2.5. At zero or below, the name and both halves keep their initial
                        // values.
                        if (xGstPer > 0)
                        {
                            xGstName = "GST" + xGstPer.ToInt32().ToString();
                            xSgstPer = Math.Round(xGstPer / 2, 3);
                            xCgstPer = Math.Round(xGstPer / 2, 3);
                        }
                        // Each lookup loop follows the same steps: find the id by name in
                        // gComDatabase, and if found, make sure gCurDatabase has that id, then
                        // leave the loop. If it is not found, insert a row holding just the name
                        // and go round again, so the next pass reads the id the database assigned.
                        var xItemGrpID = 0;
                        while (true)
                        {
                            using (DataTable dtComGrp = new DataTable())
                            {
                                string squery = "select isnull(ItemGrpId,0) ItemGrpId from " + GlobalVars.gComDatabase + ".dbo.ItemGrpMst Where isnull(ItemGrpName,'') = " + BaseClass.v2c(xItemGrpName, "C");
                                BaseClass.FillTable(dtComGrp, squery);
                                if (dtComGrp.Rows.Count > 0)
                                {
                                    xItemGrpID = dtComGrp.Rows[0]["ItemGrpId"].ToInt32();
                                    using (DataTable dtCurGrp = new DataTable())
                                    {
                                        squery = "Select isnull(ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst Where isnull(ItemGrpId,0) = " + xItemGrpID.ToString();
                                        BaseClass.FillTable(dtCurGrp, squery);
                                        // UpdateInCurrent is called only when gCurDatabase has no
                                        // row with this ItemGrpId, so ids already present there
                                        // are not handed over again.
                                        if (dtCurGrp.Rows.Count == 0) BaseClass.UpdateInCurrent("ItemGrpMst", "ItemGrpId", xItemGrpID);
                                    }
                                    break;
                                }
                                else
                                {
                                    // Only ItemGrpName is supplied, so the new row's other columns
                                    // take whatever the table gives them; the next loop pass reads
                                    // back its id.
                                    string query1 = "Insert into " + GlobalVars.gComDatabase + ".dbo.ItemGrpMst(ItemGrpName)" + "Values(" + BaseClass.v2c(xItemGrpName, "C") + ");"; BaseClass.ExecuteSQL(query1);
                                }
                            }
                        }

                        // The sub-group, unit, commodity and VAT loops repeat the group pattern,
                        // each matching on its own name column and table.
                        var xItemSubGrpID = 0;
                        while (true)
                        {
                            using (DataTable dtComSGrp = new DataTable())
                            {
                                string squery = "select isnull(ItemSubGrpId,0) ItemSubGrpId from " + GlobalVars.gComDatabase + ".dbo.ItemSubGrpMst Where isnull(ItemSubGrpName,'') = " + BaseClass.v2c(xItemSubGrp, "C");
                                BaseClass.FillTable(dtComSGrp, squery);
                                if (dtComSGrp.Rows.Count > 0)
                                {
                                    xItemSubGrpID = dtComSGrp.Rows[0]["ItemSubGrpId"].ToInt32();
                                    using (DataTable dtCurSGrp = new DataTable())
                                    {
                                        squery = "Select isnull(ItemSubGrpId,0) ItemSubGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst Where isnull(ItemSubGrpId,0) = " + xItemSubGrpID.ToString();
                                        BaseClass.FillTable(dtCurSGrp, squery);
                                        if (dtCurSGrp.Rows.Count == 0) BaseClass.UpdateInCurrent("ItemSubGrpMst", "ItemSubGrpId", xItemSubGrpID);
                                    }
                                    break;
                                }
                                else
                                {
                                    string query1 = "Insert into " + GlobalVars.gComDatabase + ".dbo.ItemSubGrpMst(ItemSubGrpName)" + "Values(" + BaseClass.v2c(xItemSubGrp, "C") + ");"; BaseClass.ExecuteSQL(query1);
                                }
                            }
                        }

                        var xUnitId = 0;
                        while (true)
                        {
                            using (DataTable dtComUnit = new DataTable())
                            {
                                // The unit is matched on the Unit column, which is only trimmed.
                                // UQC is a separate column that goes straight into the item's UQC
                                // field.
                                string squery = "select isnull(UnitId,0) UnitId from " + GlobalVars.gComDatabase + ".dbo.UnitMst Where isnull(UnitName,'') = " + BaseClass.v2c(xUnit, "C");
                                BaseClass.FillTable(dtComUnit, squery);
                                if (dtComUnit.Rows.Count > 0)
                                {
                                    xUnitId = dtComUnit.Rows[0]["UnitId"].ToInt32();
                                    using (DataTable dtCurUnit = new DataTable())
                                    {
                                        squery = "Select isnull(UnitId,0) UnitId from " + GlobalVars.gCurDatabase + ".dbo.UnitMst Where isnull(UnitId,0) = " + xUnitId.ToString();
                                        BaseClass.FillTable(dtCurUnit, squery);
                                        if (dtCurUnit.Rows.Count == 0) BaseClass.UpdateInCurrent("UnitMst", "UnitId", xUnitId);
                                    }
                                    break;
                                }
                                else
                                {
                                    string query1 = "Insert into " + GlobalVars.gComDatabase + ".dbo.UnitMst(UnitName)" + "Values(" + BaseClass.v2c(xUnit, "C") + ");"; BaseClass.ExecuteSQL(query1);
                                }
                            }
                        }

                        var xCommId = 0;
                        while (true)
                        {
                            using (DataTable dtComComm = new DataTable())
                            {
                                string squery = "select isnull(CommodityId,0) CommodityId from " + GlobalVars.gComDatabase + ".dbo.CommodityMst Where isnull(CommodityName,'') = " + BaseClass.v2c(xCommodity, "C");
                                BaseClass.FillTable(dtComComm, squery);
                                if (dtComComm.Rows.Count > 0)
                                {
                                    xCommId = dtComComm.Rows[0]["CommodityId"].ToInt32();
                                    using (DataTable dtCurComm = new DataTable())
                                    {
                                        squery = "Select isnull(CommodityId,0) CommodityId from " + GlobalVars.gCurDatabase + ".dbo.CommodityMst Where isnull(CommodityId,0) = " + xCommId.ToString();
                                        BaseClass.FillTable(dtCurComm, squery);
                                        if (dtCurComm.Rows.Count == 0) BaseClass.UpdateInCurrent("CommodityMst", "CommodityId", xCommId);
                                    }
                                    break;
                                }
                                else
                                {
                                    string query1 = "Insert into " + GlobalVars.gComDatabase + ".dbo.CommodityMst(CommodityName)" + "Values(" + BaseClass.v2c(xCommodity, "C") + ");"; BaseClass.ExecuteSQL(query1);
                                }
                            }
                        }

                        var xVatId = 0;
                        while (true)
                        {
                            using (DataTable dtComVat = new DataTable())
                            {
                                // VAT rows are found by the derived name (VAT12, VAT4 or VAT0),
                                // and a VatMst row created here carries only that name.
                                string squery = "select isnull(VatId,0) VatId from " + GlobalVars.gComDatabase + ".dbo.VatMst Where isnull(VatName,'') = " + BaseClass.v2c(xVatName, "C");
                                BaseClass.FillTable(dtComVat, squery);
                                if (dtComVat.Rows.Count > 0)
                                {
                                    xVatId = dtComVat.Rows[0]["VatId"].ToInt32();
                                    using (DataTable dtCurVat = new DataTable())
                                    {
                                        squery = "Select isnull(VatId,0) VatId from " + GlobalVars.gCurDatabase + ".dbo.VatMst Where isnull(VatId,0) = " + xVatId.ToString();
                                        BaseClass.FillTable(dtCurVat, squery);
                                        if (dtCurVat.Rows.Count == 0) BaseClass.UpdateInCurrent("VatMst", "VatId", xVatId);
                                    }
                                    break;
                                }
                                else
                                {
                                    string query1 = "Insert into " + GlobalVars.gComDatabase + ".dbo.VatMst(VatName)" + "Values(" + BaseClass.v2c(xVatName, "C") + ");"; BaseClass.ExecuteSQL(query1);
                                }
                            }
                        }

                        var xGstId = 0;
                        while (true)
                        {
                            using (DataTable dtComGst = new DataTable())
                            {
                                string squery = "select isnull(GstId,0) GstId from " + GlobalVars.gComDatabase + ".dbo.GstMst Where isnull(GstName,'') = " + BaseClass.v2c(xGstName, "C");
                                BaseClass.FillTable(dtComGst, squery);
                                if (dtComGst.Rows.Count > 0)
                                {
                                    xGstId = dtComGst.Rows[0]["GstId"].ToInt32();
                                    using (DataTable dtCurGst = new DataTable())
                                    {
                                        squery = "Select isnull(GstId,0) GstId from " + GlobalVars.gCurDatabase + ".dbo.GstMst Where isnull(GstId,0) = " + xGstId.ToString();
                                        BaseClass.FillTable(dtCurGst, squery);
                                        if (dtCurGst.Rows.Count == 0) BaseClass.UpdateInCurrent("GstMst", "GstId", xGstId);
                                    }
                                    break;
                                }
                                else
                                {
                                    // Unlike the other masters, a new GST row is created with its
                                    // full rate, both halves and the fiscal-year date range; for
                                    // example, GST18 is written with IGstPer 18, SGstPer 9 and
                                    // CGstPer 9.
                                    string query1 = "Insert into " + GlobalVars.gComDatabase + ".dbo.GstMst(GstName,IGstPer,SGstPer,CGstPer,FDate,TDate)" + "Values(" + BaseClass.v2c(xGstName, "C") + "," + xGstPer.ToString() + "," + xSgstPer.ToString() + "," + xCgstPer.ToString() + "," + BaseClass.v2c(xFDate.Tostring(), "D") + "," + BaseClass.v2c(xTDate.Tostring(), "D") + ");"; BaseClass.ExecuteSQL(query1);
                                }
                            }
                        }

                        // Items are matched on their upper-cased name in gComDatabase. A new name
                        // creates a full ItemMst through the service. An existing name only makes
                        // sure that item id is present in gCurDatabase, and none of the row's CSV
                        // values are written to it.
                        using (DataTable dtComRec = new DataTable())
                        {
                            string squery = "Select isnull(ItemId,0) ItemId From " + GlobalVars.gComDatabase + ".dbo.ItemMst Where isnull(ItemName,'') = " + BaseClass.v2c(xItemName, "C");
                            BaseClass.FillTable(dtComRec, squery);
                            if (dtComRec.Rows.Count == 0)
                            {
                                // Itemmst is a member of the form, not a local, so this assignment
                                // replaces whatever record object it held before.
                                Itemmst = new ItemMst();
                                Itemmst.ItemName = xItemName;
                                Itemmst.ItemCode = xItemCode;
                                Itemmst.HSNCode = xItemHsn;
                                Itemmst.UQC = xItemUnit;
                                Itemmst.Remarks = xRemarks;
                                Itemmst.RemarksTwo = xRemarksTwo;
                                // Each foreign-key id is assigned only when its lookup produced a
                                // positive id. A zero leaves that property as a fresh ItemMst has
                                // it.
                                if (xItemGrpID > 0) Itemmst.ItemGrpID = xItemGrpID;
                                if (xVatId > 0) Itemmst.VatId = xVatId;
                                if (xGstId > 0) Itemmst.GstId = xGstId;
                                if (xUnitId > 0) Itemmst.UnitID = xUnitId;
                                if (xCommId > 0) Itemmst.CommodityId = xCommId;
                                if (xItemSubGrpID > 0) Itemmst.ItemSubGrpID = xItemSubGrpID;
                                Itemmst.Mrp = xMrp; Itemmst.SaleRate = xSalesRate; Itemmst.PurchRate = xPurchRate; Itemmst.OpPcs = xOpPcs;
                                Itemmst.CashDisc = xCashDisc; Itemmst.CreditDisc = xCreditDisc; Itemmst.Cut = xCut;
                                Itemmst.MinStkWt = xMinStkWt; Itemmst.MaxStkWt = xMaxStkWt; Itemmst.PackPer = xPackPer;
                                Itemmst.RatePerUnit = xRatePerUnit; Itemmst.PcsPerBox = xPcsPerBox; Itemmst.BoxPerCase = xBoxPerCase;
                                Itemmst.NetPcs = xNetPcs;
                                ItemmstService.Create(Itemmst);
                            }
                            else
                            {
                                var xItemId = dtComRec.Rows[0]["ItemId"].ToInt32();
                                using (DataTable dtCurRec = new DataTable())
                                {
                                    squery = "Select isnull(ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst Where isnull(ItemId,0) = " + xItemId.ToString();
                                    BaseClass.FillTable(dtCurRec, squery);
                                    if (dtCurRec.Rows.Count == 0) BaseClass.UpdateInCurrent("ItemMst", "ItemId", xItemId);
                                }
                            }
                        }
                    }
                    // The success message appears after the loop even when the filter left no rows
                    // to import.
                    MessageBox.Show("Transferred successfully", "Alert Message!");
                }
                // This Dispose also covers the cancelled-dialog case, where no file was read.
                fb.Dispose();
            }
        }

        /// <summary>
        /// Checks a typed item name before focus leaves the combo. Nothing is checked while Save or
        /// Cancel is Checked or while the form is in View mode. A blank name is rejected. A name
        /// already used by another ItemId in gCurDatabase is rejected and reset to the bound
        /// record's name. In Add mode, a name found in gComDatabase can be carried into the current
        /// database together with the master rows it references.
        /// </summary>
        private void cboItemName_Validating(object sender, CancelEventArgs e)
        {
            // When either the Save or Cancel navigator button is Checked, the handler returns at
            // once, and none of the checks below run.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (nAddEditMode != (int)AddEditMode.View) // SAVE OF NEW RECORD
            {
                ZalverioMultiCombo cbo = (ZalverioMultiCombo)sender;
                // xName is upper-cased only for the blank test; the queries below use the trimmed
                // combo text as typed.
                string xName = cbo.Text.Trim().ToUpper();
                if (xName != "")
                {
                    using (DataTable dt = new DataTable())
                    {
                        using (DataTable dtCom = new DataTable())
                        {
                            // The bound record's own ItemId is excluded, so re-validating an
                            // unchanged name while editing does not report the record as its own
                            // duplicate.
                            string squery = "Select isnull(ItemId,0) ItemId From " + GlobalVars.gCurDatabase + ".dbo.ItemMst Where isnull(ItemName,'') = " + BaseClass.v2c(cboItemName.Text.Trim(), "C") + " And isnull(ItemId,0) <> " + ((ItemMst)bindingSource.Current).ItemId.ToInt32().ToString();
                            BaseClass.FillTable(dt, squery);
                            if (dt.Rows.Count > 0)
                            {
                                MessageBox.Show("Item already exists", "Alert Message!");
                                // Cancelling keeps focus in the combo, and its text is reset to
                                // the bound record's name, upper-cased.
                                e.Cancel = true; cboItemName.Text = ((ItemMst)bindingSource.Current).ItemName.Tostring().ToUpper();
                                return;
                            }
                            // Only Add mode looks in gComDatabase; an edit only needs the
                            // duplicate check above.
                            if (nAddEditMode == (int)AddEditMode.Add)
                            {
                                squery = "Select isnull(ItemId,0) ItemId From " + GlobalVars.gComDatabase + ".dbo.ItemMst Where isnull(ItemName,'') = " + BaseClass.v2c(cboItemName.Text.Trim(), "C");
                                BaseClass.FillTable(dtCom, squery);
                                if (dtCom.Rows.Count > 0)
                                {
                                    if (MessageBox.Show(this, "This Item found in other firm\n Want to Add this Item in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        // nSearchId is a form member, so the chosen gComDatabase
                                        // ItemId stays there after this handler returns.
                                        nSearchId = dtCom.Rows[0]["ItemId"].ToInt32();
                                        DataTable dtSrc = new DataTable();
                                        // One row gives every master id the found item refers to,
                                        // with nulls read as 0. Rows[0] is read directly, relying
                                        // on the item found just above still being there.
                                        BaseClass.FillTable(dtSrc, "Select isnull(ItemSubGrpId,0) ItemSubGrpId, isnull(ItemGrpId,0) ItemGrpId, isnull(UnitId,0) UnitId, isnull(GstId,0) GstId, isnull(PackingId,0) PackingId, isnull(ProdTypeId,0) ProdTypeId, isnull(VatId,0) VatId, isnull(CommodityId,0) CommodityId From " + GlobalVars.gComDatabase + ".dbo.ItemMst Where isnull(ItemId,0) = " + nSearchId.ToString());
                                        DataRow src = dtSrc.Rows[0];

                                        // Each referenced master is handed to UpdateInCurrent
                                        // before the item itself, and only when its id is
                                        // positive, so an item with no sub-group or no packing
                                        // skips that table.
                                        if (src["ItemSubGrpId"].ToInt32() > 0)
                                        {
                                            Int32 SGrpId = src["ItemSubGrpId"].ToInt32();
                                            BaseClass.UpdateInCurrent("ItemSubGrpMst", "ItemSubGrpId", SGrpId);
                                        }
                                        if (src["ItemGrpId"].ToInt32() > 0)
                                        {
                                            Int32 GrpId = src["ItemGrpId"].ToInt32();
                                            BaseClass.UpdateInCurrent("ItemGrpMst", "ItemGrpId", GrpId);
                                        }
                                        if (src["UnitId"].ToInt32() > 0)
                                        {
                                            Int32 UnitId = src["UnitId"].ToInt32();
                                            BaseClass.UpdateInCurrent("UnitMst", "UnitId", UnitId);
                                        }
                                        if (src["VatId"].ToInt32() > 0) BaseClass.UpdateInCurrent("VatMst", "VatId", src["VatId"].ToInt32());
                                        if (src["CommodityId"].ToInt32() > 0) BaseClass.UpdateInCurrent("CommodityMst", "CommodityId", src["CommodityId"].ToInt32());
                                        if (src["GstId"].ToInt32() > 0)
                                        {
                                            Int32 GstId = src["GstId"].ToInt32();
                                            BaseClass.UpdateInCurrent("GstMst", "GstId", GstId);
                                        }
                                        if (src["PackingId"].ToInt32() > 0)
                                        {
                                            Int32 PackId = src["PackingId"].ToInt32();
                                            BaseClass.UpdateInCurrent("PackingMst", "PackingId", PackId);
                                        }
                                        if (src["ProdTypeId"].ToInt32() > 0)
                                        {
                                            Int32 ProdId = src["ProdTypeId"].ToInt32();
                                            BaseClass.UpdateInCurrent("ProdTypeMst", "ProdTypeId", ProdId);
                                        }

                                        // The item goes last, after the master rows it points to.
                                        BaseClass.UpdateInCurrent("ItemMst", "ItemId", nSearchId);

                                        // Afterward the form returns to View mode, moves focus to
                                        // the navigator's Cancel button and refreshes its view
                                        // table through FillViewTable.
                                        nAddEditMode = (int)AddEditMode.View; bindingNavigator.Focus();
                                        bindingNavigator.Items["btnCancel"].Select();
                                        FillViewTable();
                                    }
                                    // Save is disabled whenever the name exists in gComDatabase,
                                    // whether the user answered Yes or No.
                                    bindingNavigator.Items["btnSave"].Enabled = false;
                                }
                            }
                            ((ItemMst)bindingSource.Current).ItemName = cboItemName.Text.Trim();
                        }
                        return;
                    }
                }
                else
                {
                    // A blank name keeps focus in the combo until a name is typed or Save or
                    // Cancel is Checked.
                    MessageBox.Show("Item name cannot be blank", "Alert Message!");
                    e.Cancel = true;
                }
            }
        }

        private void frmItemMst_CancelBefore_Click(object sender, CancelEventArgs e)
        {

        }

        private void cboItemName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtCreditDisc_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void frmItemMst_Print_Click(object sender, CancelEventArgs e)
        {
            // Passes the same sender on, so the print file names are looked up for the control
            // that raised the event.
            CallPrint(sender);
        }

        /// <summary>
        /// Runs once per print file name returned for this form and MenuName. The default of one
        /// copy and no printer name is replaced only when that file's configuration row has DefCopy
        /// above 0. The options dialog receives the selected item id as both ends of its range, so
        /// a single item is printed. The dialog's Tag decides the result: empty or Cancel stops,
        /// Preview previews, Mail opens the mail form, and any other value prints.
        /// </summary>
        private void CallPrint(object sender)
        {
            string[] iPrintFiles = new string[0];
            iPrintFiles = BaseClass.GetPrintFileName(sender, this.Name, MenuName);

            foreach (var PrintFileName in iPrintFiles)
            {
                var drView = BaseClass.GetFormExcelRow(this.Name, MenuName, PrintFileName);
                string iPrinterName = "";
                int iCopy = 1;
                if (drView != null)
                {
                    // Example: DefCopy 2 with DefPrinter set gives two copies to that printer.
                    // DefCopy 0 keeps one copy and no printer name, even when DefPrinter is
                    // filled.
                    if (drView["DefCopy"].ToInt32() > 0) { iCopy = drView["DefCopy"].ToInt32(); iPrinterName = drView["DefPrinter"].Tostring().Trim(); }
                }
                // An empty file name ends the whole method, not just this pass, so later file
                // names in the array are not reached.
                if (PrintFileName == "") return;
                Int32 ProfId = ((ItemMst)bindingSource.Current).ItemId.ToInt32();
                string fld_search = ""; Int32 FirstId = ProfId;
                var frmPrint = new frmPrintOption(sender, cboItemName.SelectedValue.ToInt32(), cboItemName.SelectedValue.ToInt32(), "", "", iCopy, FirstId, fld_search);
                frmPrint.ShowDialog();
                // Returning here also ends the loop, so a cancel on one file skips any remaining
                // print files.
                if (frmPrint.Tag.Tostring().Trim() == "" || frmPrint.Tag.Tostring().Trim() == "Cancel") return;
                bool Preview = false;
                if (frmPrint.Tag.Tostring().Trim() == "Preview") Preview = true;
                // The copy count comes back from the dialog, which was seeded with iCopy.
                Int32 iCopies = frmPrint.nCopy; bool LocalMail = false;
                var iInvNo = frmPrint.nFInvNo;
                // The print table is built after the dialog closes, so it reflects whichever
                // record is bound at that moment.
                System.Data.DataTable dataTable1 = GetPrintTable();
                if (frmPrint.Tag.Tostring().Trim() == "Mail")
                {
                    // ItemId is passed as the key column name of the table to both the mail form
                    // and the Excel print path.
                    var frmMail = new frmeMailStatus(dataTable1, PrintFileName, "ItemId");
                    frmMail.ShowDialog();
                }
                else PrintExcelFile.OpenExcelPrint(dataTable1, PrintFileName, "ItemId", Preview, iCopies, LocalMail, "", iPrinterName);
            }
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each apostrophe; null
        /// becomes an empty string. Example: Shop's Main becomes Shop''s Main.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Builds the single-row table the print templates read. Company details come from
        /// GlobalVars as quoted literals, and the logo and CIN come from CompMst in gComDatabase
        /// for gnCompId. Item fields come from gCurDatabase with left joins to group, sub-group and
        /// VAT, so an item lacking any of those links still returns, with those names empty and VAT
        /// rates 0.
        /// </summary>
        private System.Data.DataTable GetPrintTable()
        {
            Int32 AccId = ((ItemMst)bindingSource.Current).ItemId.ToInt32();
            var dataTable = new System.Data.DataTable();
            // Every item and lookup column is wrapped in isnull, so templates get 0 or an empty
            // string rather than null. PurchRate is exposed under the name PurcRate, and the in
            // clause holds one id, giving at most one row.
            string iprint = "Select isnull(ItemMst.ItemId,0) ItemId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gCurrUserName) + "' UserName"
                         + ",'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState"
                    + ",'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry"
                    + ",'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC"
                    + ",'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo,'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN"
                    + ", ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo"
                    + ", ( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN"
                    + ", isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.TaxFree,0) TaxFree"
                    + ",  isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName"
                    + ", isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.ExciseCode,'') ExciseCode"
                    + ",isnull(VatMst.VatName,'') VatName, isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) CessPer"
                    + ",isnull(ItemMst.RatePerUnit,0) RatePerUnit,isnull(ItemMst.PackPer,0) PackPer"
                    + ", isnull(ItemMst.MRP,0) MRP, isnull(ItemMst.BasicRate,0) BasicRate, isnull(ItemMst.SaleRate,0) SaleRate"
                    + ",  isnull(ItemMst.PurchRate,0) PurcRate, isnull(ItemMst.Disc,0) Disc, isnull(ItemMst.Margin,0) Margin"
                    + ",  isnull(ItemMst.OpPcs,0) OpPcs,isnull(ItemMst.OpBox,0) OpBox,isnull(ItemMst.OpCase,0) OpCase"
                    + ", isnull(ItemMst.PcsPerBox,0) PcsPerBox,isnull(ItemMst.BoxPerCase,0) BoxPerCase"
                    + ", isnull(ItemMst.CashDisc,0) CashDisc,isnull(ItemMst.CreditDisc,0) CreditDisc"
                    +" From " + GlobalVars.gCurDatabase + ".dbo.ItemMst"
                             + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId"
                             + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId"
                             + " left join " + GlobalVars.gCurDatabase + ".dbo.VatMst on VatMst.VatId = ItemMst.VatId"
                             + " where isnull(ItemMst.ItemId,0) in (" + AccId.ToString() + ") ";
            // The table is returned even when no row matched, in which case it has columns but no
            // rows.
            BaseClass.FillTable(dataTable, iprint); return dataTable;
        }

        private void frmItemMst_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cboItemName_Validated(object sender, EventArgs e)
        {
            // Unless Save or Cancel is Checked, the trimmed combo text is copied to the bound item
            // once validation has passed.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            ((ItemMst)bindingSource.Current).ItemName = cboItemName.Text.Trim();
        }

        private void txtPcsPerBox_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // NetPcs is recomputed only when this box holds a positive value, rounded to 3 places;
            // for example, 12 per box and 10 boxes per case give 120. OpNetPcs is refreshed either
            // way.
            if (txtPcsPerBox.Text.ToDouble() > 0)
            ((ItemMst)bindingSource.Current).NetPcs = Math.Round(txtPcsPerBox.Text.ToDouble() * txtBoxPerCase.Text.ToDouble(), 3);
            UpateOpNetPcs();
        }

        private void txtBoxPerCase_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Same as the PcsPerBox handler, but gated on BoxPerCase being positive.
            if (txtBoxPerCase.Text.ToDouble() > 0)
            ((ItemMst)bindingSource.Current).NetPcs = Math.Round(txtPcsPerBox.Text.ToDouble() * txtBoxPerCase.Text.ToDouble(), 3);
            UpateOpNetPcs();
        }
        private void txtOpPcs_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Loose opening pieces feed straight into the OpNetPcs total, so any change re-totals
            // it.
            UpateOpNetPcs();
        }

        /// <summary>
        /// Totals opening stock in pieces from the text boxes, not from the bound object: cases
        /// times NetPcs, plus boxes times PcsPerBox, plus loose pieces. Example: PcsPerBox 12,
        /// BoxPerCase 10, OpCase 2, OpBox 3 and OpPcs 5 give 240 + 36 + 5 = 281, shown as 281.000.
        /// </summary>
        private void UpateOpNetPcs()
        {
            // With no current record there is nothing to write back to, so the text box is not
            // updated either.
            if (bindingSource.Current != null)
            {
                // NetPcs is recomputed here rather than read from the record, so the case term
                // always matches the two boxes as currently typed.
                var xNetPcs = Math.Round(txtPcsPerBox.Text.ToDouble() * txtBoxPerCase.Text.ToDouble(), 3);
                var xOpCase = Math.Round(txtOpCase.Text.ToDouble() * xNetPcs, 3);
                var xOpBox = Math.Round(txtOpBox.Text.ToDouble() * txtPcsPerBox.Text.ToDouble(), 3);
                // The value stored on the bound item is parsed back from this formatted text, so
                // it carries at most three decimal places.
                txtOpNetPcs.Text = Math.Round(xOpCase + xOpBox + txtOpPcs.Text.ToDouble(), 3).ToDouble().ToString("0.000");
                ((ItemMst)bindingSource.Current).OpNetPcs = txtOpNetPcs.Text.ToDouble();
            }
        }
    }
}
