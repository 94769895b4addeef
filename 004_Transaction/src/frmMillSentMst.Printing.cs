/*
 * Prints, numbers, checks, saves and deletes mill-sent entries for the form. CallPrint asks the
 * print-option dialog for a serial range and an action, and GetPrintTable turns the matching
 * master and detail rows into a table laid out as a grid of rows and columns for each entry. That
 * table then goes to the Excel printer, the mail status form or the PDF/WhatsApp path. The
 * save-after handler stores the master through MillSentmstService, adds TakaDet rows for new grid
 * lines and then links MillSentDet back to them. The delete handlers refuse entries that already
 * have receipts, and afterwards remove detail and TakaDet rows left without a master.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Transaction.Models;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmMillSentMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Turns the value into text with Extension.Tostring and doubles every single quote, so the
        /// text can sit inside a '...' SQL literal; for example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return Extension.Tostring(value).Replace("'", "''");
        }

        /// <summary>
        /// Returns one print row per grid row of each entry, with header fields plus up to nCols
        /// side-by-side groups of SrNo/Pcs/Mtr/Wt. Returns an empty table with no columns when the
        /// grid size cannot be found. cTaxType is accepted but not read here.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "", string PrintFileName = "")
        {
            // aControlCenter is read below only when both serial numbers are zero, so it is filled
            // first.
            FillControlCenterArray();

            DataTable PrintTable = new DataTable();

            int nRows = 0;
            int nCols = 0;

            // The grid size comes from the control-center PRINTROWS/PRINTCOLS pairs only when the
            // range is 0 to 0. Otherwise it comes from the FormExcel row for this form, menu and
            // print file. When more than one pair has the same key, the first one wins.
            if (nFInvNo == 0 && nTInvNo == 0 && aControlCenter.Count > 0)
            {
                List<string[]> BSList = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "PRINTROWS").ToList();
                if (BSList != null && BSList.Count > 0) { nRows = Extension.ToInt32(BSList[0][1]); }

                List<string[]> PLList = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "PRINTCOLS").ToList();
                if (PLList != null && PLList.Count > 0) { nCols = Extension.ToInt32(PLList[0][1]); }
            }

            else if (PrintFileName != "")
            {
                // FormExcel is keyed by form Name, MenuName and file name. If no row matches,
                // nRows and nCols stay 0 and the check below stops the method.
                using (DataTable Dt = new DataTable())
                {
                    string mSql = " Select isnull(PrintRows,0) PrintRows,isnull(PrintCols,0) PrintCols " +
                                  " From " + GlobalVars.gComDatabase + ".dbo.FormExcel" +
                                  " Where isnull(cFormName,'') = " + BaseClass.v2c(Name, "C") +
                                  " And isnull(MenuName,'') = " + BaseClass.v2c(MenuName, "C") +
                                  " And isnull(cFileName,'') = " + BaseClass.v2c(PrintFileName, "C");

                    BaseClass.FillTable(Dt, mSql);

                    if (Dt.Rows.Count > 0)
                    {
                        nRows = Extension.ToInt32(Dt.Rows[0]["PrintRows"]);
                        nCols = Extension.ToInt32(Dt.Rows[0]["PrintCols"]);
                    }
                }
            }

            // Both sizes must be non-zero. A zero column count would add new rows forever without
            // placing any side columns, and a zero row count would never move to the next column.
            if (nRows == 0 || nCols == 0)
            {
                MessageBox.Show("Set PrintRows or PrintCols in Control Center");
                return PrintTable;
            }

            // Adds zero placeholder columns for groups 1 to nCols-1, because group 0 uses the
            // plain SrNo, Pcs, Mtr and Wt columns. With nCols = 3 this adds SrNo1, Pcs1, Mtr1,
            // Wt1, SrNo2, Pcs2, Mtr2, Wt2. Each entry ends with a comma so that the next select
            // item can follow it.
            string mAddWhat = "";
            for (int nCntr = 1; nCntr < nCols; nCntr++)
            {
                string ColSrNo = "SrNo" + Extension.Tostring(nCntr);
                string ColPcs = "Pcs" + Extension.Tostring(nCntr);
                string ColMtr = "Mtr" + Extension.Tostring(nCntr);
                string ColWt = "Wt" + Extension.Tostring(nCntr);

                mAddWhat = mAddWhat + " 0 as " + ColSrNo + ",0 as " + ColPcs + ",0.00 as " + ColMtr + ",0.00 as " + ColWt + ",";
            }

            DataTable PrintTable1 = new DataTable();
            // Returns one row per detail line, with company globals, party, agent, transport, item
            // and purchase fields repeated on each row. The order by MillSentId, then SrNo, keeps
            // each entry's lines together, which the grouping loop below depends on.
            string mSql1 = " Select isnull(MillSentMst.MillSentId,0) MillSentId, " +
                           " '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName," +
                           " '" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1," +
                           " '" + SqlText(GlobalVars.gCurrUserName) + "' UserName," +
                           " '" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2," +
                           " '" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3," +
                           " '" + SqlText(GlobalVars.gcCompCity) + "' as CompCity," +
                           " '" + SqlText(GlobalVars.gcCompState) + "' as CompState," +
                           " '" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks," +
                           " '" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption," +
                           " '" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN," +
                           " '" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName," +
                           " '" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch," +
                           " '" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo," +
                           " '" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC," +
                           " '" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone," +
                           " '" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo," +
                           " convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt," +
                           " '" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo," +
                           " '" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo," +
                           " convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt," +
                           " convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt," +
                           " ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo," +
                           " isnull(BookMst.AccName,'') BookName," +
                           " isnull(MillSentMst.SerialNo,0) SerialNo,isnull(MillSentMst.SerialChr,'') SerialChr,convert(varchar(10),MillSentMst.SerialDt,3) SerialDt," +
                           " isnull(MillSentMst.ChlNo,'') ChlNo,isnull(MillSentMst.RefNo,'') RefNo,isnull(MillSentMst.RefAccName,'') RefAccName," +
                           " isnull(MillSentMst.LotNo,0) LotNo,isnull(MillSentMst.LotChr,'') LotChr," +
                           " isnull(MillSentMst.Marka,'') Marka, " +
                           " isnull(AccMst.BlockNo,'') Add1," +
                           " isnull(AccMst.Street,'') Add2," +
                           " isnull(AreaMst.AreaName,'') AreaName," +
                           " isnull(CityMst.CityName,'') CityName,isnull(CityMst.Distance,0) CityDistance,isnull(AccMst.AccName,'') AccName," +
                           " isnull(AccMst.eMail,'') eMail," +
                           " isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate," +
                           " isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName," +
                           " isnull(AgentMst.AccName,'') AgentName,isnull(GAccMst.AccName,'') WeaverName,"+
                           " isnull(MillSentMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName, " +
                           " isnull(MillSentMst.LrNo,'') LrNo," +
                           " isnull(ItemMst.ItemName,'') ItemName, " +
                           " isnull( MillSentDet.SrNo,0) SrNo,isnull( TakaDet.TakaNo,0) TakaNo,"+
                           " isnull(MillSentDet.SPcs,0) Pcs,isnull(MillSentDet.SMtr,0) Mtr,isnull(MillSentDet.SWt,0) Wt, " +
                           mAddWhat +
                           " isnull(PurcMst.SerialNo,0) PurcSrNo,isnull(PurcMst.Rate,0) GreyRate,convert(varchar(10),PurcMst.InvDt,3) GreyPurcDate," +
                           " isnull(MillSentMst.sPcs,0) TotPcs,isnull(MillSentMst.sMtr,0) TotMtr,isnull(MillSentMst.sWt,0) TotWt " +
                           " From " + GlobalVars.gCurDatabase + ".dbo.MillSentMst" +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.MillSentDet on MillSentDet.MillSentId = MillSentMst.MillSentId" +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = MillSentMst.PurcId" +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.TakaDet on TakaDet.TakaDetId = MillSentDet.TakaDetId" +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst GAccMst " +
                           " on GAccMst.AccId = PurcMst.AccId" +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst " +
                           " on AccMst.AccId = MillSentMst.AccId" +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst " +
                           " on BookMst.AccId = MillSentMst.BookId" +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = MillSentMst.AgentId" +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = MillSentMst.ItemId" +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                           " left join " + GlobalVars.gComDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId" +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst " +
                           " on TransportMst.TransportId = MillSentMst.TransportId" +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId" +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId" +
             
                           " left join ( select sumDet.MillSentId,isnull(sum(SumDet.SPcs),0) TotPcs,isnull(Sum(SumDet.SMtr),0) TotMtr,isnull(Sum(SumDet.SWt),0) TotWt " +
                           " From " + GlobalVars.gCurDatabase + ".dbo.MillSentDet SumDet " +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.MillSentMst on MillSentMst.MillSentId = SumDet.MillSentId" +
                           " where SumDet.MillSentId = MillSentMst.MillSentId group by SumDet.MillSentId)" +
                           " SumDet on SumDet.MillSentId = MillSentMst.MillSentId" +
              
                           " where isnull(MillSentMst.SerialNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() +
                           " And isnull(MillSentMst.SerialChr,'') = " + BaseClass.v2c(cInvChr, "C") +
                           " And isnull(MillSentMst.Entry,'') = " + BaseClass.v2c(Entry, "C") +
                           " And isnull(MillSentMst.Code,'') = " + BaseClass.v2c(Code, "C") +
                           " order by isnull(MillSentMst.MillSentId,0),isnull(MillSentDet.SrNo,0)";

            BaseClass.FillTable(PrintTable1, mSql1);

            // Clone copies only the schema, so PrintTable starts empty with the same columns,
            // including the placeholders.
            PrintTable = PrintTable1.Clone();

            int mInvId = 0;
            int mRowCount = PrintTable1.Rows.Count;
            int nCntr1 = 0;
            int BaseId = 0;

            // Each pass of the outer loop handles one MillSentId group. The inner loop fills that
            // group column by column, nRows lines per column, and starts a new block of rows after
            // nCols columns.
            while (nCntr1 < mRowCount)
            {
                mInvId = Extension.ToInt32(PrintTable1.Rows[nCntr1]["MillSentId"]);
                // BaseId works out to the current row count, which is the index of the first row
                // this entry will add. nPrintRow only matters once nCol is above 0, and by then it
                // has been reset to BaseId.
                int nPrintRow = PrintTable.Rows.Count == 0 ? 0 : PrintTable.Rows.Count - 1;
                BaseId = nPrintRow;
                if (PrintTable.Rows.Count > 0)
                {
                    BaseId = BaseId + 1;
                }
                int nRow = 0;
                int nCol = 0;

                // Stops at the end of the data or when the MillSentId changes, so each entry
                // starts on fresh rows.
                while (nCntr1 < mRowCount && mInvId == Extension.ToInt32(PrintTable1.Rows[nCntr1]["MillSentId"]))
                {
                    // The first column of a block creates new rows and copies every field,
                    // including the line's own SrNo/Pcs/Mtr/Wt into the group-0 columns.
                    if (nCol == 0)
                    {
                        DataRow PR = PrintTable.NewRow();

                        foreach (DataColumn property in PrintTable1.Columns)
                        {
                            PR[property.ColumnName] = PrintTable1.Rows[nCntr1][property.ColumnName];
                        }

                        PrintTable.Rows.Add(PR);
                    }
                    else
                    {
                        // Later columns do not add rows. They write into the row already created
                        // at the same position in the first column, moving down one row for each
                        // line.
                        DataRow PR = PrintTable.Rows[nPrintRow];

                        string ColSrNo = "SrNo" + Extension.Tostring(nCol);
                        string ColPcs = "Pcs" + Extension.Tostring(nCol);
                        string ColMtr = "Mtr" + Extension.Tostring(nCol);
                        string ColWt = "Wt" + Extension.Tostring(nCol);

                        PR[ColSrNo] = Extension.ToInt32(PrintTable1.Rows[nCntr1]["SrNo"]);
                        PR[ColPcs] = Extension.ToInt32(PrintTable1.Rows[nCntr1]["Pcs"]);
                        PR[ColMtr] = Extension.ToDouble(PrintTable1.Rows[nCntr1]["Mtr"]);
                        PR[ColWt] = Extension.ToDouble(PrintTable1.Rows[nCntr1]["Wt"]);

                        nPrintRow = nPrintRow + 1;
                    }

                    nCntr1 = nCntr1 + 1;
                    nRow = nRow + 1;

                    if (nRow == nRows)
                    {
                        nRow = 0;
                        nPrintRow = BaseId;
                        nCol = nCol + 1;
                    }

                    // Once every column is filled, BaseId moves past the block's nRows rows and
                    // nCol returns to 0, so the next line creates new rows.
                    if (nCol == nCols)
                    {
                        BaseId = BaseId + nRows;
                        nCol = 0;
                    }
                }
            }

            return PrintTable;
        }

        /// <summary>
        /// Runs the print dialog and output once for each print file found for this form and menu.
        /// A blank file name or a cancelled dialog leaves the method at once, which also skips any
        /// remaining files.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> PrintFileName = BaseClass.GetPrintFileName(sender, Name, MenuName).ToList();

            foreach (string PrintFile in PrintFileName)
            {
                DataRow dRow = BaseClass.GetFormExcelRow(Name, MenuName, PrintFile);
                string cPrinter = "";
                int copies = 1;

                // The default printer is taken only together with a positive DefCopy. Otherwise
                // one copy goes to the printer named by an empty string.
                if (dRow != null && Extension.ToInt32(dRow["DefCopy"]) > 0)
                {
                    copies = Extension.ToInt32(dRow["DefCopy"]);
                    cPrinter = Extension.Tostring(dRow["DefPrinter"]).Trim();
                }

                if (PrintFile == "")
                {
                    return;
                }

                // The dialog opens with the current serial number as both ends of the range. The
                // range, character, copies and tax type it returns are what the rest of the method
                // uses.
                frmPrintOption objprint = new frmPrintOption(sender, Extension.ToInt32(txtSerialNo.Text), Extension.ToInt32(txtSerialNo.Text), txtSerialChr.Text.Trim(), "", copies);
                objprint.ShowDialog();

                // The dialog reports the chosen action through Tag. The values checked below are
                // blank, Cancel, Preview, Mail, eWayBill, PDF and PDFWA, and any other value takes
                // the print path.
                if (Extension.Tostring(objprint.Tag).Trim() == "" || Extension.Tostring(objprint.Tag).Trim() == "Cancel")
                {
                    return;
                }

                Boolean lPreview = false;

                if (Extension.Tostring(objprint.Tag).Trim() == "Preview")
                {
                    lPreview = true;
                }

                int nCopy = objprint.nCopy;

                // The table is built before the action is chosen, because the mail path and the
                // print path both use it. The eWayBill path uses only the range values.
                DataTable dtPrint = GetPrintTable(objprint.nFInvNo, objprint.nTInvNo, objprint.cInvChr, objprint.cTaxType, PrintFile);

                if (Extension.Tostring(objprint.Tag).Trim() == "Mail")
                {
                    frmeMailStatus fM = new frmeMailStatus(dtPrint, PrintFile, "MillSentId");
                    fM.ShowDialog();
                }
                else if (Extension.Tostring(objprint.Tag).Trim() == "eWayBill")
                {
                    frmeWayBillStatus fM = new frmeWayBillStatus(objprint.nFInvNo, objprint.nTInvNo, objprint.cInvChr, objprint.nBookId, PrintFile, "SaleId", Code);
                    fM.ShowDialog();
                }
                else
                {
                    if (dtPrint.Rows.Count > 0)
                    {
                        string pdfName = "";
                        // The PDF name comes from the current record's Entry and the serial number
                        // and character on screen, not from the range chosen in the dialog.
                        pdfName = BaseClass.PDF_BillNoChr(Extension.Tostring(((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).Entry), Extension.Tostring(txtSerialNo.Text).Trim(), Extension.Tostring(txtSerialChr.Text).Trim());

                        Boolean lPDF = false;
                        Boolean lWhatsApp = false;
                        string cWhatsAppMobNo = "";
                        if (Extension.Tostring(objprint.Tag).Trim() == "PDF")
                        {
                            lPDF = true;
                        }
                        else if (Extension.Tostring(objprint.Tag).Trim().ToUpper() == "PDFWA")
                        {
                            // The WhatsApp number comes from the MobNo column of the selected
                            // account row. Without a selection the method stops with a message
                            // before anything is printed.
                            lWhatsApp = true;
                            DataRowView dr = (DataRowView)cboAccId.SelectedItem;

                            if (dr != null)
                                cWhatsAppMobNo = dr["MobNo"].ToString().Trim();
                            else
                            {
                                MessageBox.Show("Mobile Number not found. ");
                                return;
                            }

                            // A ten-digit number gets 91 put in front, which makes twelve digits.
                            // Numbers of any other length are passed on as they are.
                            if (Extension.ToInt32(cWhatsAppMobNo.Length) == 10)
                            {
                                cWhatsAppMobNo = "91" + cWhatsAppMobNo;
                            }
                        }
                        // Hands off the table, key column, preview flag, copies, printer,
                        // PDF/WhatsApp flags, mobile number and PDF name. The other literal
                        // arguments are fixed for this form.
                        PrintExcelFile.OpenExcelPrint(dtPrint, PrintFile, "MillSentId", lPreview, nCopy, false, "", cPrinter, true, lPDF, lWhatsApp, false, false, cWhatsAppMobNo, pdfName);
                    }
                    else
                    {
                        MessageBox.Show("Record Not Found", "Alert Message!");
                    }
                }

            }
        }

        private void frmMillSentMst_Print_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CallPrint(sender);
        }

        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            // Fills in the next serial number only when the box is empty or zero and a record is
            // bound. It writes the same value to the text box and to the bound model, so both stay
            // the same.
            if (Extension.ToInt32(txtSerialNo.Text) == 0 && bindingSource.Current != null)
            {
                string mAddWhat = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") +
                                  " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") +
                                  " And isnull(SerialChr,'') = " + BaseClass.v2c(Extension.Tostring(txtSerialChr.Text), "C");

                // With BookWise_InvNo set to Y and a book chosen, numbering runs separately for
                // each book. Otherwise it runs across Entry, Code and SerialChr only.
                if (BookWise_InvNo == "Y" && Extension.ToInt32((cboBookId).SelectedValue) > 0)
                {
                    mAddWhat = mAddWhat + " And isnull(BookId,0) = " + cboBookId.SelectedValue;
                }

                // The number comes from BaseClass.GetMaxNumber on MillSentMst.SerialNo, filtered
                // by the where clause built above.
                int nMaxNumber = BaseClass.GetMaxNumber("MillSentMst", "SerialNo", mAddWhat);
                txtSerialNo.Text = Extension.Tostring(nMaxNumber);
                ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).SerialNo = Extension.ToInt32(txtSerialNo.Text);
            }
        }

        private void txtTPcs_Validating(object sender, CancelEventArgs e)
        {
            // Clicking Save or Cancel leaves the field without this check, so the warning cannot
            // block those buttons.
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked) { return; }

            // A pieces value above nBalPcs needs confirmation. Equal values pass, and UpdateValues
            // runs before the prompt reads nBalPcs.
            if (Extension.ToDouble(txtSPcs.Text) > nBalPcs)
            {
                UpdateValues();

                if (MessageBox.Show(this, "Only " + Extension.Tostring(nBalPcs) + " Taka / Pcs in Balance \n" +
                    "  Still You Want to Proceed...? ", "Contoso Software : Warning",
                    MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    // Answering No cancels validation, so focus stays in the field until the value
                    // is changed.
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void txtTMtr_Validating(object sender, CancelEventArgs e)
        {
            // Same guard as the pieces check: a Save or Cancel click skips the meter check.
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked) { return; }

            // A meter value above nBalMtr asks for confirmation, and answering No keeps focus in
            // the field.
            if (Extension.ToDouble(txtSMtr.Text) > nBalMtr)
            {
                UpdateValues();

                if (MessageBox.Show(this, "Only " + Extension.Tostring(nBalMtr) + " Meter in Balance \n" +
                    "  Still You Want to Proceed...? ", "Contoso Software : Warning",
                    MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void txtTwt_Validating(object sender, CancelEventArgs e)
        {
            // Same guard again for the weight field.
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked) { return; }

            // A weight above nBalWt asks for confirmation, and answering No keeps focus in the
            // field.
            if (Extension.ToDouble(txtSWt.Text) > nBalWt)
            {
                UpdateValues();

                if (MessageBox.Show(this, "Only " + Extension.Tostring(nBalWt) + " Weight in Balance \n" +
                    "  Still You Want to Proceed...? ", "Contoso Software : Warning",
                    MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }
        private void cboStatus_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the status box moves the keyboard to the navigator and selects Save, so the
            // entry can be finished from the keyboard.
            if (e.KeyCode == Keys.Return)
            {
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        private void frmMillSentMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // Audit stamps depend on the form mode: Add sets the creator fields and Edit sets the
            // modifier fields, using the current user and the local time.
            if (MillSentmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                MillSentmst.CrtBy = GlobalVars.gnUserID;
                MillSentmst.CrtDate = DateTime.Now;
            }
            else if (MillSentmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                MillSentmst.MdfBy = GlobalVars.gnUserID;
                MillSentmst.MdfDate = DateTime.Now;
            }

            // A zero MillSentId means the record was never stored, so it is created. The id is
            // then copied into nSearchId for the view refresh.
            if (MillSentmst.MillSentId != 0)
            {

                MillSentmstService.Edit(MillSentmst);

            }
            else
            {
                MillSentmstService.Create(MillSentmst);
                nSearchId = Extension.ToInt32(MillSentmst.MillSentId);
            }

            int nPurcId = Extension.ToInt32(((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).PurcID);

            foreach (DataGridViewRow dr in grdPurc.Rows)
            {
                int nTakaDetID = Extension.ToInt32(dr.Cells[ColTakaDetId.Name].Value);
                int nSrNo = Extension.ToInt32(dr.Cells[ColSrNo.Name].Value);
                int nTakaNo = Extension.ToInt32(dr.Cells[ColTakaNo.Name].Value);
                string cTakaChr = Extension.Tostring(dr.Cells[ColTakaChr.Name].Value).Trim().ToUpper();
                double nMtr = Extension.ToDouble(dr.Cells[ColSMtr.Name].Value);
                double nWt = Extension.ToDouble(dr.Cells[ColSWt.Name].Value);
                int nMillSentDetId = Extension.ToInt32(dr.Cells[ColMillSentDetId.Name].Value);

                // Grid lines with no TakaDet link get a new TakaDet row under the purchase. Its
                // MillLinkDetId holds the line's MillSentDetId, which the next step uses to link
                // the two. Nothing is inserted when the record has no purchase.
                if (nTakaDetID == 0 && nPurcId > 0)
                {
                    BaseClass.ExecuteSQL(" Insert into " + Liabrary.GlobalVars.gCurDatabase + ".dbo.TakaDet " +
                                        " (  PurcId, SrNo, TakaChr, TakaNo, Mtr, Wt, MillLinkDetId ) " +
                                        " Values ( " + nPurcId + " , " + nSrNo + " , " + BaseClass.v2c(cTakaChr, "C") + " , " + nTakaNo + " , " + nMtr + " , " + nWt + " , " + nMillSentDetId + " ) ");
                }
            }

            using (DataTable MSTDT = new DataTable())
            {
                // Reads every TakaDet row of this purchase that carries a MillLinkDetId and writes
                // its TakaDetId into the matching MillSentDet row. Because this runs after the
                // inserts, rows added just now are linked too.
                string mFill1 = " Select isnull(TakaDet.MillLinkDetId,0) MillLinkDetId, " +
                                " isnull(TakaDet.TakaDetID,0) TakaDetId " +
                                " from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.TakaDet " +
                                " Where isnull(TakaDet.PurcId,0) = " + nPurcId.ToString() +
                                " and isnull(TakaDet.MillLinkDetId, 0) > 0 ";

                BaseClass.FillTable(MSTDT, mFill1);

                foreach (DataRow dr in MSTDT.Rows)
                {
                    int nMillSentDetId = Extension.ToInt32(dr["MillLinkDetId"]);
                    int nTakaDetId = Extension.ToInt32(dr["TakaDetId"]);

                    BaseClass.ExecuteSQL(" Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillSentDet Set TakaDetId = " + nTakaDetId + " " +
                                         " Where isnull(MillSentDetId, 0) = " + nMillSentDetId);
                }
            }

            int nAssort = Extension.ToInt32(((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).Assort);
            string cAssortType = Extension.Tostring(((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).AssortType).Trim();
            string cAssortCombine = Extension.Tostring(((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).AssortCombine).Trim();

            // Assortment runs only when the count is positive and both the type and the combine
            // setting are filled in.
            if (nAssort > 0 && cAssortType != "" && cAssortCombine != "")
            {
                DoAssort(nAssort, cAssortType, cAssortCombine);
            }

            // The print prompt appears only when lPrintAlert is set, and it runs the same
            // CallPrint used by the Print button. The list view is refreshed afterwards in either
            // case.
            if (lPrintAlert && MessageBox.Show(this, "Print this transaction ?", "Contoso Software",
                         MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                CallPrint(sender);
            }

            FillViewTable();
        }

        private void DoAssort(int nAssort, string AssortType, string AssortCombine)
        {
            if (AssortCombine == "N")
            {
                // The count of grid lines with meters above zero is divided by nAssort as whole
                // numbers before the cast and the rounding. For example, 7 lines with nAssort 2
                // give 3, not 4.
                double Qty = Math.Round((double)((grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSMtr.Name].Value) > 0).Count()) / nAssort), 0);
            }
        }

        private async void frmMillSentMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            // Skips the whole cleanup when Save or Cancel is checked.
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }

            // The master delete runs off the UI thread and is awaited, so the search below starts
            // only after the master row is gone.
            await Task.Run(() => 
            {
                MillSentmstService.Delete(Extension.ToInt32(MillSentmst.MillSentId));
            });

            FillViewTable();

            using (DataTable SDT = new DataTable())
            {
                // Finds every detail row whose MillSentId no longer has a master. This covers the
                // entry just deleted and any other entry left the same way.
                string mSql = "Select isnull(MillSentDet.MillSentDetId,0) MillSentDetId " +
                              " From " + GlobalVars.gCurDatabase + ".dbo.MillSentDet" +
                              " where isnull(MillSentDet.MillSentId,0) not in " +
                              "   (Select isnull(MillSentMst.MillSentId,0) from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst)";
                BaseClass.FillTable(SDT, mSql);
                foreach (DataRow dr1 in SDT.Rows)
                {
                    int nMillSentDetId = Extension.ToInt32(dr1["MillSentDetId"]);
                    // Each orphaned detail row is deleted together with the TakaDet rows linked to
                    // it through MillLinkDetId.
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.MillSentDet" +
                        " where isnull(MillSentDetId,0) = " + nMillSentDetId);

                    BaseClass.ExecuteSQL(" Delete From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.TakaDet " +
                                         " Where isnull(MillLinkDetId, 0) = " + nMillSentDetId);
                }
            }
        }

        /// <summary>
        /// Stops a delete when any mill receipt line points at this entry. The message shows the
        /// serial number of the first receipt found.
        /// </summary>
        private void frmMillSentMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            int nMillSentId = Extension.ToInt32(((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).MillSentId);

            using (DataTable pdt = new DataTable())
            {
                string mSql = " Select isnull(MillRcvdMst.SerialNo,0) SerialNo, isnull(MillRcvdMst.SerialChr, '') SerialChr " +
                              " From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst " +
                              " on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdID " +
                              " Where isnull(MillRcvdDet.MillSentId,0) = " + nMillSentId;
                BaseClass.FillTable(pdt, mSql);
                if (pdt.Rows.Count > 0)
                {
                    MessageBox.Show("This Mill Sent Already Received via Serial No : " + Extension.ToInt32(pdt.Rows[0]["SerialNo"]));
                    // Cancelling here stops the navigator's delete, so the delete-after cleanup
                    // does not run.
                    e.Cancel = true;
                }
            }
        }
    }
}
