/*
 * Builds and prints barcode labels and purchase documents for the purchase entry form, and checks
 * the cash/credit and supplier fields as they are edited. BarCodeCallPrint asks for print options
 * and calls GetBarCodePrintTable. That method lets the user pick lines of the current purchase,
 * loads their item and company details, and adds one row per label with its own PurcDetId key.
 * CallPrint follows the same option-dialog path but builds its table with GetPrintTable and can
 * send it to mail, e-way bill, PDF or PDF-with-mobile output. The two event handlers do nothing
 * while the Save or Cancel toolbar button is checked, and act only when their combo box has focus.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.PurcMst;

namespace Transaction
{
    public partial class frmPurcMst : frmNavigation
    {
        #region BarCode

        /// <summary>
        /// Runs the barcode print flow once for each print file that BaseClass.GetPrintFileName
        /// returns for the sender. The printed rows are keyed by "PurcDetId", so every label row
        /// handed to the Excel printer carries that column.
        /// </summary>
        private void BarCodeCallPrint(object sender)
        {
            // The default is one copy and no named printer. A book setting row replaces both only
            // when its DefCopy is above zero. A DefCopy of 0 therefore also leaves DefPrinter
            // unused.
            foreach (string PrintFileName in BaseClass.GetPrintFileName(sender, Name, MenuName, 0, 0))
            {
                DataRow BookSettingRow = BaseClass.GetFormExcelRow(Name, MenuName, PrintFileName);
                string PrinterName = "";
                int PrintCopy = 1;
                if (BookSettingRow != null && Extension.ToInt32(BookSettingRow["DefCopy"]) > 0)
                {
                    PrintCopy = Extension.ToInt32(BookSettingRow["DefCopy"]);
                    PrinterName = Extension.Tostring(BookSettingRow["DefPrinter"]).Trim();
                }
                // An empty file name ends the whole method, not just this pass, so no later print
                // files are processed.
                if (PrintFileName == "")
                    return;
                // The current serial number is passed as both the from and the to value. The
                // option dialog therefore opens on this single purchase, with the default copy
                // count filled in.
                frmPrintOption frm = new frmPrintOption(sender, Extension.ToInt32(txtSerialNo.Text), Extension.ToInt32(txtSerialNo.Text), "", "", PrintCopy);
                frm.ShowDialog();
                // The dialog reports the user's choice through its Tag. A blank Tag or "Cancel"
                // stops printing, and "Preview" switches on the on-screen preview.
                if (Extension.Tostring(frm.Tag).Trim() == "" || Extension.Tostring(frm.Tag).Trim() == "Cancel")
                    return;
                bool ShowPreview = false;

                if (Extension.Tostring(frm.Tag).Trim() == "Preview")
                    ShowPreview = true;

                int ntotCopy = frm.nCopy;
                // Builds the label table from the range the user confirmed. When both the from and
                // to numbers are 0, GetBarCodePrintTable also reads the grid size from the
                // control-center settings.
                DataTable PrintTable = GetBarCodePrintTable(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.cTaxType, PrintFileName);
                // Mail hands the table over even if it has no rows. Printing happens only when at
                // least one label row exists, so cancelling the quantity prompt ends up printing
                // nothing.
                if (Extension.Tostring(frm.Tag).Trim() == "Mail")
                {
                    frmeMailStatus mailfrm = new frmeMailStatus(PrintTable, PrintFileName, "PurcDetId");
                    mailfrm.ShowDialog();
                }
                else if (PrintTable.Rows.Count > 0)
                    PrintExcelFile.OpenExcelPrint(PrintTable, PrintFileName, "PurcDetId", ShowPreview, ntotCopy, false, "", PrinterName);
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a SQL string literal without closing
        /// it early. For example, it's becomes it''s. A null value goes through Extension.Tostring
        /// first.
        /// </summary>
        private static string SqlText(object value)
        {
            return Extension.Tostring(value).Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per physical label for the lines the user picks from the current
        /// purchase. If nothing is picked, the result is a new DataTable with no columns. When
        /// labels are built, the result has the same columns as the detail query, and each
        /// PurcDetId holds the line id with a three-digit suffix.
        /// </summary>
        private DataTable GetBarCodePrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "", string PrintFileName = "")
        {
            // Reads the purchase id from the record the form is showing. With no current record it
            // stays 0, so the selection list matches no detail lines.
            int PurcId = 0;
            if (bindingSource.Current != null)
            { PurcId = Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId); }
            DataTable DT = new DataTable();
            // Fills the shared aControlCenter list before it is searched. Each entry is a string
            // array whose first element is a setting name and whose second element is the value.
            // The names are compared trimmed and in upper case.
            FillControlCenterArray();
            int nRows = 0;
            int nCols = 0;
            // PRINTROWS and PRINTCOLS are read only when no invoice range was given (both numbers
            // 0). Only the first matching entry of each is used. Otherwise nRows and nCols stay 0.
            if (nFInvNo == 0 && nTInvNo == 0 && aControlCenter.Count > 0)
            {
                List<String[]> rows = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "PRINTROWS").ToList();
                if (rows != null && rows.Count > 0)
                    nRows = Extension.ToInt32(rows[0][1]);

                List<String[]> Cols = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "PRINTCOLS").ToList();
                if (Cols != null && Cols.Count > 0)
                    nCols = Extension.ToInt32(Cols[0][1]);
            }

            string FRPColumns = "";
            for (int i = 1; i < nCols; i++)
            {
                string BrcdValue = "BrcdValue" + Extension.Tostring(i);
                string SaleRate = "SaleRate" + Extension.Tostring(i);
                string ItemId = "ItemId" + Extension.Tostring(i);
                string PurcDetId = "PurcDetId" + Extension.Tostring(i);
                string PurcIdCol = "PurcId" + Extension.Tostring(i);

                if (FRPColumns != "")
                    FRPColumns += ",";
                FRPColumns += " '' as " + BrcdValue + ",0.00 as " + SaleRate + ",0 as " + ItemId + ",0 as " + PurcDetId + ",0 as " + PurcIdCol + ", '' as CompCode,'' as AccCode, '' As ScreenName,'' as SerialDt";
            }

            if (FRPColumns != "")
                FRPColumns += ",";

            // Lists every detail line of the current purchase in SrNo order and lets the user
            // choose which lines need labels. The chosen rows come back in frmS.Result.
            frmSelectionList frmS = new frmSelectionList("Select isnull(PurcDet.SrNo,0) SerialNo, isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode, isnull(PurcDet.Qty,0) Qty,   isnull(PurcDet.Pcs,0) Pcs,   isnull(PurcDet.PurcDetId,0) PurcDetId, isnull(PurcDet.PurcId,0) PurcId " +
                                                         "From " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                                                         " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId " +
                                                         "where isnull(PurcDet.PurcId,0) = " + PurcId + " Order By isnull(PurcDet.SrNo,0) ", Name, Code, "btnSave", null, '\0', new Point(), null, null, null, "", null, true);
            frmS.ShowDialog();

            // Without a selection the method skips all queries and returns the empty table created
            // above.
            if (frmS.Result != null && frmS.Result.Count > 0)
            {
                // Joins the chosen PurcDetId values into a comma list. For example, picks 12 and
                // 15 build "12,15," and the trailing comma is then cut off, giving "12,15".
                string Ids = "";
                foreach (DataRowView r in frmS.Result)
                {
                    Ids += Extension.ToInt32(r["PurcDetId"]).ToString() + ",";
                }

                if (Ids.Trim() != "")
                    Ids = Ids.Substring(0, Ids.Length - 1);

                // Add repeats the same id filter as the main where clause, so it narrows the
                // result no further.
                string Add = "";
                if (Ids != "")
                    Add = " And isnull(PurcDet.PurcDetId,0) in ( " + Ids + ")";

                DataTable Dt = new DataTable();
                // Selects one row per chosen detail line. Company details are taken from
                // GlobalVars and written in as quoted literals through SqlText, and the logo and
                // stamp come from CompMst for the current company id. Item, group, design,
                // supplier account and screen data are joined in. BrcdValue is the item code.
                // Ordering by PurcId and then PurcDetId keeps the lines of one purchase next to
                // each other, which the grouping loop below depends on.
                string INVQry = "Select isnull(PurcDet.PurcId,0) PurcId,isnull(PurcDet.PurcDetId,0) PurcDetId," +
                                "  '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gCurrUserName) + "' UserName," +
                                "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3," +
                                "'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState," +
                                "'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption," +
                                "'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName," +
                                "'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo," +
                                "'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone," +
                                "'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo,'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo," +
                                "'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN,'" + SqlText(GlobalVars.gcCompCode) + "' as CompCode,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo," +
                                " convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt," +
                                " ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompLogo," +
                                " ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompStamp, " +
                                "isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.TaxFree,0) TaxFree, " +
                                "isnull(ItemGrpMst.ItemGrpName,'') ItemGroup,isnull(DesignMst.DesignName,'') DesignName, " +
                                "isnull(ItemMst.ItemCode, '') BrcdValue, isnull(PurcDet.SrNo,0) SrNo, isnull(ItemMst.Mrp,0) ItemMrp, isnull(PurcDet.MRP,0) MRP, isnull(ItemMst.BasicRate,0) BasicRate, " +
                                "isnull(PurcDet.SaleRate,0) SaleRate,isnull(PurcDet.Rate,0) Rate,isnull(PurcDet.RRate,0) RRate, " +
                                "isnull(PurcDet.Fold,0) Fold,isnull(PurcDet.Bale,0) Bale,isnull(PurcDet.Marka, '') Marka, " +
                                "isnull(ItemMst.PurchRate,0) PurcRate,isnull(ItemMst.Disc,0) Disc,isnull(ItemMst.Margin,0) Margin, " +
                                "isnull(PurcDet.Pcs,0) Pcs,isnull(PurcDet.Cut,0) Cut,isnull(PurcDet.Weight,0) Weight, " +
                                "isnull(PurcDet.Qty,0) Qty,isnull(PurcDet.fPcs,0) FPcs, isnull(AccMst.AccCode,'') AccCode,isnull(ScreenMst.ScreenName,'') ScreenName," +
                                " convert(varchar(10),PurcMst.SerialDt,3) SerialDt, isnull(PurcDet.SrNo,0) SrNo,'' TmpPurcDetId " +
                                " From " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.DesignMst on DesignMst.DesignId = PurcDet.DesignId " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId" +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId" +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst on ScreenMst.ScreenId = PurcDet.ScreenId" +
                                " where isnull(PurcDet.PurcDetId,0) in (" + Ids + ") " + Add + " order by isnull(PurcDet.PurcId,0),isnull(PurcDet.PurcDetId,0)";

                // Loads the query result into Dt, which is the source for every label row.
                BaseClass.FillTable(Dt, INVQry);
                // Clone copies only the columns, so DT starts empty but can take label rows copied
                // column by column from Dt.
                DT = Dt.Clone();

                PurcId = 0;
                int RowCnt = Dt.Rows.Count;
                int RcRow = 0;
                int fTotRows = 0;
                string Printtype = "";
                // Goes through Dt in order. The outer loop starts a new group whenever PurcId
                // changes, and the inner loop handles every consecutive row of that group.
                while (RcRow < RowCnt)
                {
                    // Takes the group key from the first row of the group. The inner loop keeps
                    // running while rows carry this PurcId.
                    PurcId = Extension.ToInt32(Dt.Rows[RcRow]["PurcId"]);

                    fTotRows = DT.Rows.Count == 0 ? 0 : DT.Rows.Count - 1;
                    if (fTotRows > 0)
                        fTotRows += 1;

                    int ColCounter = 0;
                    int RowCounter = 0;
                    while (RcRow < RowCnt && PurcId == Extension.ToInt32(Dt.Rows[RcRow]["PurcId"]))
                    {
                        // The quantity block runs for every picked line. RowCounter and ColCounter
                        // only track the grid position and never skip a line.
                        if (RowCounter >= 0)
                        {
                            int PrintQty = 0;
                            int lPrintQty = 0;
                            // Only the very first row asks whether to print and whether to count
                            // by Qty or by PCS. Later rows reuse the choice stored in Printtype,
                            // so the question is asked once per call and not once per purchase
                            // group.
                            if (RcRow == 0)
                            {
                                DialogResult dlg = MessageBox.Show(this, " Do you want to Print Barcod ?", "Alert Message!", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                if (dlg == DialogResult.OK)
                                {
                                    // The message box returns the clicked caption in its Tag:
                                    // "Qty", "PCS" or "Cancel".
                                    frmMsgBox frmMsg = new frmMsgBox("Qty", "PCS", "Cancel", "");
                                    frmMsg.ShowDialog();
                                    if (Extension.Tostring(frmMsg.Tag).Trim() == "Qty")
                                    {
                                        // With a single chosen line, the user can type the label
                                        // count, and the box starts with the line's Qty. With
                                        // several lines, every line simply uses its own Qty and no
                                        // box is shown.
                                        if (frmS.Result.Count <= 1)
                                        {
                                            frmUserInputBox frmU = new frmUserInputBox(false);
                                            frmU.TextBrcdVal.Text = Extension.Tostring(Dt.Rows[RcRow]["Qty"]);
                                            frmU.TextInput.Text = Extension.Tostring(Dt.Rows[RcRow]["Qty"]);
                                            frmU.TextInput.Focus();
                                            if (frmU.ShowDialog() == DialogResult.OK)
                                            {
                                                // A positive typed value is used as it is. Zero, a
                                                // negative number or text that gives 0 falls back to
                                                // the line's Qty. For example, a Qty of 12 and an
                                                // input of 0 print 12 labels. Closing the box
                                                // without OK leaves PrintQty at 0, so no labels are
                                                // made for the line.
                                                lPrintQty = Extension.ToInt32(Extension.Tostring(frmU.TextInput.Text));
                                                if (lPrintQty > 0)
                                                    PrintQty = lPrintQty;
                                                else
                                                {
                                                    // Printtype is set only on the fallback paths. It
                                                    // decides how every later row is counted.
                                                    Printtype = "Qty";
                                                    PrintQty = Extension.ToInt32(Dt.Rows[RcRow]["Qty"]);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            Printtype = "Qty";
                                            PrintQty = Extension.ToInt32(Dt.Rows[RcRow]["Qty"]);
                                        }
                                    }
                                    else if (Extension.Tostring(frmMsg.Tag).Trim() == "PCS")
                                    {
                                        // Same as the Qty branch, but it counts by PCS. The query
                                        // returns the column as Pcs, and the "PCS" lookup finds it
                                        // because DataTable column names fall back to a match that
                                        // ignores case.
                                        if (frmS.Result.Count <= 1)
                                        {
                                            frmUserInputBox frmU = new frmUserInputBox(false);
                                            frmU.TextBrcdVal.Text = Extension.Tostring(Dt.Rows[RcRow]["PCS"]);
                                            frmU.TextInput.Text = Extension.Tostring(Dt.Rows[RcRow]["PCS"]);
                                            frmU.TextInput.Focus();
                                            if (frmU.ShowDialog() == DialogResult.OK)
                                            {
                                                lPrintQty = Extension.ToInt32(Extension.Tostring(frmU.TextInput.Text));
                                                if (lPrintQty > 0)
                                                    PrintQty = lPrintQty;
                                                else
                                                {
                                                    Printtype = "PCS";
                                                    PrintQty = Extension.ToInt32(Dt.Rows[RcRow]["PCS"]);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            Printtype = "PCS";
                                            PrintQty = Extension.ToInt32(Dt.Rows[RcRow]["PCS"]);
                                        }
                                    }
                                    else if (Extension.Tostring(frmMsg.Tag).Trim() == "Cancel")
                                    {
                                        // Setting RowCnt to 0 makes the outer loop condition false
                                        // after the break. The method then returns DT with its
                                        // columns but no rows.
                                        frmMsg.Visible = false;
                                        RowCnt = 0;
                                        break;
                                    }
                                }
                                else if (dlg == DialogResult.Cancel)
                                {
                                    // Cancelling the first question ends the loops the same way,
                                    // with no label rows.
                                    RowCnt = 0;
                                    break;
                                }
                            }
                            else
                            {
                                // Rows after the first follow the stored Printtype. When Printtype
                                // is still empty, PrintQty stays 0 and the row adds no labels.
                                if (Printtype == "Qty")
                                {
                                    if (frmS.Result.Count <= 1)
                                    {
                                        frmUserInputBox frmU = new frmUserInputBox(false);
                                        frmU.TextBrcdVal.Text = Extension.Tostring(Dt.Rows[RcRow]["Qty"]);
                                        frmU.TextInput.Text = Extension.Tostring(Dt.Rows[RcRow]["Qty"]);
                                        frmU.TextInput.Focus();
                                        if (frmU.ShowDialog() == DialogResult.OK)
                                        {
                                            lPrintQty = Extension.ToInt32(Extension.Tostring(frmU.TextInput.Text));
                                            if (lPrintQty > 0)
                                                PrintQty = lPrintQty;
                                            else
                                                PrintQty = Extension.ToInt32(Dt.Rows[RcRow]["Qty"]);
                                        }
                                    }
                                    else
                                        PrintQty = Extension.ToInt32(Dt.Rows[RcRow]["Qty"]);
                                }
                                else if (Printtype == "PCS")
                                {
                                    if (frmS.Result.Count <= 1)
                                    {
                                        frmUserInputBox frmU = new frmUserInputBox(false);
                                        frmU.TextBrcdVal.Text = Extension.Tostring(Dt.Rows[RcRow]["Qty"]);
                                        frmU.TextInput.Text = Extension.Tostring(Dt.Rows[RcRow]["Qty"]);
                                        frmU.TextInput.Focus();
                                        if (frmU.ShowDialog() == DialogResult.OK)
                                        {
                                            lPrintQty = Extension.ToInt32(Extension.Tostring(frmU.TextInput.Text));
                                            if (lPrintQty > 0)
                                                PrintQty = lPrintQty;
                                            else
                                                PrintQty = Extension.ToInt32(Dt.Rows[RcRow]["PCS"]);
                                        }
                                    }
                                    else
                                        PrintQty = Extension.ToInt32(Dt.Rows[RcRow]["PCS"]);
                                }
                            }

                            // Each label becomes a full copy of the detail row, so a line with
                            // PrintQty 5 adds five rows to DT.
                            if (PrintQty > 0)
                            {
                                // The starting suffix is random in 100-998 and goes up once for
                                // every label, kept to three digits. A label's PurcDetId is the
                                // line id followed by this suffix.
                                int ChkLen = new Random().Next(100, 999);
                                // The random start is drawn once per detail line. Every label of
                                // that line then takes the next suffix in turn.
                                for (int i = 0; i < PrintQty; i++)
                                {
                                    DataRow DRow = DT.NewRow();
                                    foreach (DataColumn columnInqueryData in Dt.Columns)
                                    {
                                        // Copies every column value by name from the source row.
                                        // Only PurcDetId is overwritten afterwards.
                                        DRow[columnInqueryData.ColumnName] = Dt.Rows[RcRow][columnInqueryData.ColumnName];
                                        if (columnInqueryData.ColumnName == "PurcDetId")
                                        {
                                            // The suffix moves on by one for each label and wraps
                                            // after 999 to stay three digits. For example, with
                                            // id 57, start 400 and PrintQty 3, the labels get
                                            // 57401, 57402 and 57403.
                                            for (int j = 1; j <= PrintQty; j++)
                                            {
                                                // The inner j loop raises the suffix only once, when
                                                // j is 1, and then writes the same value PrintQty
                                                // times. Each label therefore moves the suffix
                                                // forward by exactly one.
                                                if (j == 1)
                                                    ChkLen += 1;
                                                // The modulo and the "000" format keep the suffix
                                                // three digits long. For example, a start of 998
                                                // with 3 labels gives 999, 000 and 001.
                                                if (PrintQty > 1)
                                                {
                                                    string Num = Extension.Tostring(Dt.Rows[RcRow]["PurcDetId"]) + (ChkLen % 1000).ToString("000");
                                                    DRow[columnInqueryData.ColumnName] = Extension.ToInt32(Num);
                                                }
                                                else
                                                {
                                                    // A single label gets the fixed suffix 000. For
                                                    // example, line id 57 becomes 57000.
                                                    string Num = Extension.Tostring(Dt.Rows[RcRow]["PurcDetId"]) + "000";
                                                    DRow[columnInqueryData.ColumnName] = Extension.ToInt32(Num);
                                                }
                                            }
                                        }

                                    }
                                    DT.Rows.Add(DRow);
                                }


                            }
                        }

                        // Moves to the next detail row even when it added no labels, so every
                        // picked line is visited exactly once.
                        RcRow += 1;

                        ColCounter += 1;
                        bool LoopBrek = false;
                        // ColCounter counts lines up to the PRINTROWS value and then moves
                        // RowCounter on. RowCounter goes back to 0 when it reaches PRINTCOLS. With
                        // both settings 0, neither test is ever true.
                        if (ColCounter == nRows)
                        {
                            ColCounter = 0;
                            RowCounter += 1;
                            LoopBrek = true;
                        }

                        if (RowCounter == nCols)
                        {
                            fTotRows += nRows;
                            RowCounter = 0;
                            LoopBrek = true;
                        }
                    }
                }

                // When the detail query returned nothing, DT becomes a copy of that empty result,
                // keeping its columns.
                if (Dt.Rows.Count == 0)
                    DT = Dt.Copy();
            }
            return DT;
        }
        #endregion

        /// <summary>
        /// Prints purchase documents, not labels. It passes the form's serial character, tax type
        /// and book as defaults to the option dialog, and builds the table with GetPrintTable using
        /// every filter the dialog returns. The table is keyed by "PurcId".
        /// </summary>
        private void CallPrint(object sender)
        {
            foreach (string PrintFileName in BaseClass.GetPrintFileName(sender, Name, MenuName, 0, 0))
            {
                DataRow BookSettingRow = BaseClass.GetFormExcelRow(Name, MenuName, PrintFileName);
                string PrinterName = "";
                int PrintCopy = 1;
                if (BookSettingRow != null && Extension.ToInt32(BookSettingRow["DefCopy"]) > 0)
                {
                    PrintCopy = Extension.ToInt32(BookSettingRow["DefCopy"]);
                    PrinterName = Extension.Tostring(BookSettingRow["DefPrinter"]).Trim();
                }
                // As in the barcode flow, an empty print file name stops all remaining files.
                if (PrintFileName == "")
                    return;
                string taxType = Extension.Tostring(cboTaxType.Text).Trim();
                frmPrintOption frm = new frmPrintOption(sender, Extension.ToInt32(txtSerialNo.Text), Extension.ToInt32(txtSerialNo.Text), txtSerialChr.Text.Trim(), taxType, PrintCopy, Extension.ToInt32(cboBookId.SelectedValue));
                frm.ShowDialog();
                
                if (Extension.Tostring(frm.Tag).Trim() == "" || Extension.Tostring(frm.Tag).Trim() == "Cancel")
                    return;
                bool ShowPreview = false;
                if (Extension.Tostring(frm.Tag).Trim() == "Preview")
                    ShowPreview = true;

                int ntotCopy = frm.nCopy;
                DataTable PrintTable = GetPrintTable(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.cTaxType, frm.nAccId, frm.BillNoStr, frm.nBookId, frm.nAgentId, frm.nAcGrpId, frm.FDate,
                                     frm.TDate, PrintFileName);
                // Mail and eWayBill open their own status dialogs with the file name instead of
                // printing. The e-way bill dialog gets the invoice range and book from the print
                // option dialog.
                if (Extension.Tostring(frm.Tag).Trim() == "Mail")
                {
                    frmeMailStatus mailfrm = new frmeMailStatus(PrintTable, PrintFileName, "PurcId");
                    mailfrm.ShowDialog();
                }
                else if (Extension.Tostring(frm.Tag).Trim() == "eWayBill")
                {
                    frmeWayBillStatus eWaybill = new frmeWayBillStatus(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.nBookId, PrintFileName, "SaleId", Code, "");
                    eWaybill.ShowDialog();
                }
                else if (PrintTable.Rows.Count > 0)
                {
                    // Builds the bill number text for the output from the current record's Entry
                    // value and the serial number and character shown on the form.
                    string BillNoStr = "";
                    BillNoStr = BaseClass.PDF_BillNoChr(Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).Entry), Extension.Tostring(txtSerialNo.Text).Trim(), Extension.Tostring(txtSerialChr.Text).Trim());

                    bool ToPDF = false;
                    bool ToPDFWA = false;
                    string MobNo = "";

                    // "PDF" is matched exactly, while "PDFWA" is matched in upper case. Only PDFWA
                    // needs a mobile number, which is taken from the supplier row selected in
                    // cboAccId.
                    if (Extension.Tostring(frm.Tag).Trim() == "PDF")
                        ToPDF = true;
                    else if (Extension.Tostring(frm.Tag).Trim().ToUpper() == "PDFWA")
                    {
                        ToPDFWA = true;
                        DataRowView row = (DataRowView)cboAccId.SelectedItem;
                        if (row != null)
                            MobNo = row["MobNo"].ToString().Trim();
                        else
                        {
                            // With no supplier selected, the message is shown and the method
                            // returns, so later print files are not processed either.
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }

                        // A number of exactly ten characters gets "91" in front. For example, a
                        // ten-digit MobNo becomes twelve characters, and numbers of any other
                        // length are passed on unchanged.
                        if (Extension.ToInt32(MobNo.Length) == 10)
                            MobNo = "91" + MobNo;
                    }

                    PrintExcelFile.OpenExcelPrint(PrintTable, PrintFileName, "PurcId", ShowPreview, ntotCopy, false, "", PrinterName, true, ToPDF, ToPDFWA, false, false, MobNo, BillNoStr);
                }
                else
                {
                    // Shown for each print file whose table came back without rows.
                    MessageBox.Show("Record Not Found", "Alert Message!");
                }
            }
        }

        /// <summary>
        /// Keeps the status in step with the payment mode while the user changes it. The combo text
        /// and the bound PurcMst object are both updated, so the status shown and the status stored
        /// agree.
        /// </summary>
        private void cboCashCredit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns while either Save or Cancel is checked on the navigator, so these changes
            // are not made during saving or cancelling.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // Acts only when the user is working in the combo. Selection changes made while focus
            // is on another control leave the status alone.
            if (cboCashCredit.Focused == true)
            {
                // CASH always forces status C. Moving away from CASH resets C to P only in Add
                // mode, so an edited record keeps C.
                if (Extension.Tostring(cboCashCredit.Text).Trim().ToUpper() == "CASH" && Extension.Tostring(cboStatus.Text).Trim().ToUpper() != "C")
                {
                    cboStatus.Text = "C";
                    ((Transaction.Models.PurcMst.PurcMst)this.bindingSource.Current).Status = "C";
                }
                else if (nAddEditMode == (int)AddEditMode.Add && Extension.Tostring(cboCashCredit.Text).Trim().ToUpper() != "CASH" && Extension.Tostring(cboStatus.Text).Trim().ToUpper() == "C")
                {
                    cboStatus.Text = "P";
                    ((Transaction.Models.PurcMst.PurcMst)this.bindingSource.Current).Status = "P";
                }
            }
        }

        /// <summary>
        /// Checks the chosen supplier before focus can leave the combo. Setting e.Cancel keeps
        /// focus on the combo until the user changes the choice or accepts the warning.
        /// </summary>
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (cboAccId.Focused == true)
            {
                DataRowView row = (DataRowView)cboAccId.SelectedItem;

                // A supplier whose BlackList value is "Y" (compared trimmed and in upper case)
                // needs a Yes to continue. Answering No cancels validation.
                if (row != null && Extension.Tostring(row["BlackList"]).Trim().ToUpper() == "Y")
                {
                    if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Bluefield Software", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                // The limit check applies only when CrLimit is above 0 and CurBal is above it. For
                // example, CrLimit 50000 with CurBal 60000 blocks a non-admin user outright but
                // only asks an admin user. A CrLimit of 0 turns the check off.
                if (row != null && !GlobalVars.IsAdminUser && Extension.ToDouble(row["CrLimit"]) > 0 && Extension.ToDouble(row["CrLimit"]) < Extension.ToDouble(row["CurBal"]))
                {
                    MessageBox.Show("Transaction Limit for " + Extension.Tostring(row["AccName"]).Trim() + " is " + Extension.ToDouble(row["CrLimit"]).ToString("0.00") + "\nPlease Contact your Administrator.", "Alert Message!");
                    e.Cancel = true;
                    return;
                }
                else if (row != null && GlobalVars.IsAdminUser && Extension.ToDouble(row["CrLimit"]) > 0 && Extension.ToDouble(row["CrLimit"]) < Extension.ToDouble(row["CurBal"]))
                {
                    if (MessageBox.Show(this, "Transaction Limit for " + Extension.Tostring(row["AccName"]).Trim() + " is " + Extension.ToDouble(row["CrLimit"]).ToString("0.00") + "\nDo you want to continue ?", "Bluefield Software", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                // The blank-text check runs after the row checks. With no selected row, those
                // checks are skipped, and this test alone decides whether an empty supplier is
                // refused.
                if (Extension.Tostring(cboAccId.Text) == "")
                {
                    MessageBox.Show(this, "Supplier should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                }
            }
        }
    }
}
