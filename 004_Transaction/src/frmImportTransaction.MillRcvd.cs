/*
 * Imports mill-received records from a CSV file into the current database, turning each run of
 * rows that share a SerialNo into one master record with its detail lines. For each serial it
 * first checks for an existing master under the MRCV entry and code and skips rows already stored.
 * Otherwise it builds the master and its details in the form's MillRcvdmst and MillRcvddet fields,
 * sums the line amounts onto the master, and saves it through MillRcvdmstService. It then posts
 * journal entries for the gross amount, TDS and each GST part, plus an adjustment bill entry for
 * the payable amount. Two further helpers read from and write to a MySQL connection built from
 * connString.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Transaction
{
    public partial class frmImportTransaction : Liabrary.BaseForm
    {
        /// <summary>
        /// Runs only after the user confirms and picks a file. If the dialog is cancelled, loadFile
        /// stays empty, File.Exists fails, and the handler ends without any message.
        /// </summary>
        private void btnMillRcvd_Click(object sender, EventArgs e)
        {
            // Entry and code are both "MRCV". They are used in the duplicate check and in every
            // journal and adjustment call, so changing one changes which existing records count as
            // already imported.
            string cEntry = "MRCV";
            string cCode = "MRCV";


            // Button2 makes No the default, so pressing Enter cancels the import.
            if (System.Windows.Forms.MessageBox.Show(this, "Are you sure to Import Mill Received?", "Contoso Systems : Import Alert", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                string loadFile = "";
                OpenFileDialog openDlg = new OpenFileDialog();
                // The file dialog opens in a Download folder under the application's startup
                // directory.
                openDlg.InitialDirectory = System.IO.Path.Combine(Application.StartupPath, "Download");
                if (openDlg.ShowDialog() == DialogResult.OK)
                {
                    loadFile = openDlg.FileName;
                }

                if (System.IO.File.Exists(loadFile) == true)
                {

                    DataTable dtData = Liabrary.BaseClass.GetDataTableFromCsv(loadFile, true);
                    // Sorting the view by SerialNo puts the rows of each serial next to each
                    // other. The inner detail loop depends on this, because it stops at the first
                    // row whose SerialNo differs.
                    dtData.DefaultView.Sort = "SerialNo";

                    // rCnt is the shared cursor into the sorted view. Both the duplicate skip and
                    // the inner detail loop advance it, and the outer loop only decides when to
                    // stop.
                    int rCnt = 0;
                    int rCount = dtData.DefaultView.Count;
                    while (rCnt < rCount)
                    {

                        #region "Common Data"

                        int nSerialNo = Liabrary.Extension.ToInt32((object)dtData.DefaultView[rCnt]["SerialNo"]);
                        DateTime SerialDt = Liabrary.Extension.ToDateTime((object)dtData.DefaultView[rCnt]["SerialDt"]);
                        string cSerialChr = Liabrary.Extension.Tostring((object)(dtData.DefaultView[rCnt]["SerialChr"])).Trim().ToUpper();
                        string cGPNo = Liabrary.Extension.Tostring((object)(dtData.DefaultView[rCnt]["GpNo"])).Trim();

                        string cBookName = Liabrary.Extension.Tostring((object)(dtData.DefaultView[rCnt]["BookName"])).Trim().ToUpper();
                        string cMillName = Liabrary.Extension.Tostring((object)(dtData.DefaultView[rCnt]["MillName"])).Trim().ToUpper();
                        string cAgentName = Liabrary.Extension.Tostring((object)(dtData.DefaultView[rCnt]["AgentName"])).Trim().ToUpper();
                        string cTransportName = Liabrary.Extension.Tostring((object)(dtData.DefaultView[rCnt]["TransportName"])).Trim().ToUpper();
                        string cRemarks = Liabrary.Extension.Tostring((object)(dtData.DefaultView[rCnt]["Remarks"])).Trim().ToUpper();
                        // Every imported master is stored with status "P".
                        string cStatus = "P";

                        double nTdsPer = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["TdsPer"]);
                        double nTdsAmt = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["TdsAmt"]);

                        //Account Map GET
                        int nMillId = GetAccId(cMillName, "AccName", "AccMst", "AccId", "Mill");
                        // GetAccId results are treated as found only when greater than zero. Book,
                        // agent and transport ids are checked that way before they are assigned,
                        // but the mill id is assigned without a check.
                        int nBookId = GetAccId(cBookName, "AccName", "AccMst", "AccId", "Process");
                        int nAgentId = GetAccId(cAgentName, "AccName", "AccMst", "AccId", "Agent");
                        // The transport lookup reads TransportMst and passes an empty fifth
                        // argument, unlike the account lookups, which pass a type name.
                        int nTransportId = GetAccId(cTransportName, "TransportName", "TransportMst", "TransportId", "");

                        using (DataTable dtSchema = new DataTable())
                        {
                            // Looks for an existing master with the same serial, entry and code.
                            // isnull makes a NULL column compare as 0 or an empty string, and any
                            // returned row means the serial was already imported.
                            string cSQL = "Select isnull(MillRcvdId,0) MillRcvdId" +
                                            " From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdMst" +
                                            " Where isnull(SerialNo,0) = " + nSerialNo.ToString() + " And isnull(entry,'') = " + Liabrary.BaseClass.v2c(cEntry, "C") + " And isnull(Code,'') = " + Liabrary.BaseClass.v2c(cCode, "C") + "";
                            Liabrary.BaseClass.FillTable(dtSchema, cSQL);
                            if (dtSchema.Rows.Count > 0)
                            {
                                // Only one row is skipped here, not the whole group. The remaining
                                // rows of the same serial reach this check again on later passes.
                                // For example, if serial 12 fills view rows 3 to 5 and already
                                // exists, passes with rCnt 3, 4 and 5 each skip a single row.
                                rCnt++;
                                continue;
                            }
                        }
                        #endregion "Common Data"

                        #region "SAVE MASTER"

                        // A fresh master is created for each serial, replacing the one kept in the
                        // field from the previous group.
                        MillRcvdmst = new Models.MillRcvdMst.MillRcvdMst();
                        MillRcvdmst.Entry = cEntry;
                        MillRcvdmst.Code = cCode;
                        MillRcvdmst.SerialNo = nSerialNo;
                        // A date whose year is 1911 or earlier is not copied, so SerialDt keeps
                        // whatever default the model has.
                        if (Liabrary.Extension.ToDateTime((object)SerialDt).Year > 1911)
                        {
                            MillRcvdmst.SerialDt = Liabrary.Extension.ToDateTime((object)SerialDt);
                        }
                        MillRcvdmst.AccID = nMillId;
                        if (nBookId > 0)
                        {
                            MillRcvdmst.BookID = nBookId;
                        }
                        if (nAgentId > 0)
                        {
                            MillRcvdmst.AgentId = nAgentId;
                        }
                        if (nTransportId > 0)
                        {
                            MillRcvdmst.TransportId = nTransportId;
                        }
                        #endregion  "SAVE MASTER"
                        #region "SAVE DETAIL"

                        // The running totals and SrNo restart for each serial, so every master
                        // sums only its own lines.
                        int nSrNo = 0;
                        double TAmt = 0;
                        double TGAmt = 0;
                        double TAddAmt = 0;
                        double TDiscAmt = 0;
                        double TSGSTAmt = 0;
                        double TCGSTAmt = 0;
                        double TIGSTAmt = 0;

                        // Consumes rows while they stay in range and keep the same SerialNo. It
                        // leaves rCnt on the first row of the next serial, which is where the
                        // outer loop resumes.
                        while (rCnt < rCount && nSerialNo == Liabrary.Extension.ToInt32((object)dtData.DefaultView[rCnt]["SerialNo"]))
                        {

                            string cItemName = Liabrary.Extension.Tostring((object)(dtData.DefaultView[rCnt]["ItemName"])).Trim().ToUpper();
                            string cFinItemName = Liabrary.Extension.Tostring((object)(dtData.DefaultView[rCnt]["FinItemName"])).Trim().ToUpper();
                            string cProcessName = Liabrary.Extension.Tostring((object)(dtData.DefaultView[rCnt]["ProcessName"])).Trim().ToUpper();
                            string cDesignName = Liabrary.Extension.Tostring((object)(dtData.DefaultView[rCnt]["DesignName"])).Trim().ToUpper();

                            // Detail lookups use the four-argument GetAccId. A result that is not
                            // positive leaves the matching detail id unset.
                            int nItemId = GetAccId(cItemName, "ItemName", "ItemMst", "ItemId");
                            int nFItemId = GetAccId(cFinItemName, "ItemName", "ItemMst", "ItemId");
                            int nProcessId = GetAccId(cProcessName, "ProcessName", "ProcessMst", "ProcessId");
                            int nDesignId = GetAccId(cDesignName, "DesignName", "DesignMst", "DesignId");

                            // Line numbers run 1, 2, 3 and so on within each serial, in the sorted
                            // view order.
                            nSrNo = nSrNo + 1;

                            int nLotNo = Liabrary.Extension.ToInt32((object)dtData.DefaultView[rCnt]["LotNo"]);
                            string cLotChr = Liabrary.Extension.Tostring((object)(dtData.DefaultView[rCnt]["LotChr"])).Trim().ToUpper();
                            int nP_Pcs = Liabrary.Extension.ToInt32((object)dtData.DefaultView[rCnt]["Pcs"]);
                            double nP_Mtr = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["Mtr"]);
                            double nP_Wt = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["Wt"]);
                            int nF_Pcs = Liabrary.Extension.ToInt32((object)dtData.DefaultView[rCnt]["FPcs"]);
                            double nF_Mtr = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["FMtr"]);
                            double nF_Wt = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["FWt"]);
                            double nF_ShPer = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["FShPer"]);
                            double nF_ShMtr = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["FShMtr"]);
                            double nF_ShWtPer = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["FShWtPer"]);
                            double nF_ShWt = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["FShWt"]);

                            double nRate = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["Rate"]);
                            string cRatePer = Liabrary.Extension.Tostring((object)(dtData.DefaultView[rCnt]["RatePerApp"])).Trim().ToUpper();
                            // Only "PCS" maps to "P". Any other text, including a blank cell,
                            // becomes "M".
                            cRatePer = cRatePer == "PCS" ? "P" : "M";
                            double nAmt = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["Amt"]);
                            double nDiscPer = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["DiscPer"]);
                            double nDiscAmt = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["DiscAmt"]);
                            double nDisc1Per = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["Disc1Per"]);
                            double nDisc1Amt = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["Disc1Amt"]);
                            double nAddPer = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["AddPer"]);
                            double nAddAmt = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["AddAmt"]);

                            double nSGstPer = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["SGstPer"]);
                            double nSGstAmt = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["SGstAmt"]);
                            double nCGstPer = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["CGstPer"]);
                            double nCGstAmt = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["CGstAmt"]);
                            double nIGstPer = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["IGstPer"]);
                            double nIGstAmt = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["IGstAmt"]);

                            double nGstGAmt = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["GstGAmt"]);
                            double nGAmt = Liabrary.Extension.ToDouble((object)dtData.DefaultView[rCnt]["GAmt"]);

                            // A zero GAmt falls back to Amt. For example, Amt 500 with GAmt 0
                            // stores GAmt 500, and that 500 is what goes into TGAmt and later into
                            // the net amount.
                            if (nGAmt == 0)
                            {
                                nGAmt = nAmt;
                            }
                            ////IF GRAND AMT ZERO THEN GRAND AMT = AMT
                            if (nGstGAmt == 0)
                            {
                                // GstGAmt gets the same fallback, so a blank GstGAmt also becomes
                                // Amt.
                                nGstGAmt = nAmt;
                            }



                            // A new detail object is needed for every row, because each one is
                            // added to the master's list. Reusing one object would make every list
                            // entry the same line.
                            MillRcvddet = new Models.MillRcvdMst.MillRcvdDet();
                            MillRcvddet.SrNo = nSrNo;
                            MillRcvddet.LotChr = cLotChr;
                            MillRcvddet.LotNo = nLotNo;
                            // Each id is assigned only when its lookup found a positive value, so
                            // unknown names leave the model's default id.
                            if (nItemId > 0)
                            {
                                MillRcvddet.ItemId = nItemId;
                            }
                            if (nFItemId > 0)
                            {
                                MillRcvddet.FItemId = nFItemId;
                            }
                            if (nProcessId > 0)
                            {
                                MillRcvddet.ProcessId = nProcessId;
                            }
                            if (nDesignId > 0)
                            {
                                MillRcvddet.DesignID = nDesignId;
                            }
                            MillRcvddet.Pcs = nP_Pcs;
                            MillRcvddet.Mtr = nP_Mtr;
                            MillRcvddet.Wt = nP_Wt;
                            MillRcvddet.FPcs = nF_Pcs;
                            MillRcvddet.FMtr = nF_Mtr;
                            MillRcvddet.FWt = nF_Wt;
                            MillRcvddet.Rate = nRate;
                            MillRcvddet.RateApp = cRatePer;

                            MillRcvddet.Amt = nAmt;
                            MillRcvddet.DiscPer = nDiscPer;
                            MillRcvddet.DiscAmt = nDiscAmt;
                            MillRcvddet.Disc1Per = nDisc1Per;
                            MillRcvddet.Disc1Amt = nDisc1Amt;
                            MillRcvddet.AddPer = nAddPer;
                            MillRcvddet.AddAmt = nAddAmt;
                            MillRcvddet.SGstPer = nSGstPer;
                            MillRcvddet.SGstAmt = nSGstAmt;
                            MillRcvddet.CGstPer = nCGstPer;
                            MillRcvddet.CGstAmt = nCGstAmt;
                            MillRcvddet.IGstPer = nIGstPer;
                            MillRcvddet.IGstAmt = nIGstAmt;
                            MillRcvddet.GstGAmt = nGstGAmt;
                            MillRcvddet.GAmt = nGAmt;

                            TAmt += nAmt;
                            TGAmt += nGAmt;
                            TAddAmt += nAddAmt;
                            // Each line's two discounts are added and rounded to 2 places before
                            // going into the total. For example, 10.004 + 5.003 = 15.007 adds
                            // 15.01.
                            TDiscAmt += Math.Round(nDiscAmt + nDisc1Amt, 2);
                            TSGSTAmt += nSGstAmt;
                            TCGSTAmt += nCGstAmt;
                            TIGSTAmt += nIGstAmt;

                            MillRcvdmst.MillRcvdDet.Add(MillRcvddet);

                            rCnt++;
                        }
                        //IMP MST CALC
                        MillRcvdmst.TGAmt = TGAmt;
                        MillRcvdmst.AddAmt = TAddAmt;
                        MillRcvdmst.TDiscAmt = TDiscAmt;
                        MillRcvdmst.Status = cStatus;
                        double nT = TGAmt;
                        MillRcvdmst.NetAmt = nT;

                        MillRcvdmst.TDSPer = nTdsPer;
                        MillRcvdmst.TDSAmt = nTdsAmt;
                        // The payable amount is the net amount minus the TDS from the first row of
                        // the group, rounded to 2 places. For example, 10000 - 100 gives 9900.
                        MillRcvdmst.PaybleAmt = Math.Round(nT - nTdsAmt, 2);
                        // The payable amount is read back from the master so that the adjustment
                        // entry uses the rounded value.
                        double nPaybleAmt = Liabrary.Extension.ToDouble((object)MillRcvdmst.PaybleAmt);

                        MillRcvdmst.Remarks = cRemarks;

                        #endregion "SAVE DETAIL"

                        #region "SAVE DATA"

                        // Create runs before any journal posting. The MillRcvdId read from the
                        // master afterwards ties every journal and adjustment row to this record.
                        MillRcvdmstService.Create(MillRcvdmst);

                        int nMillRcvdId = Liabrary.Extension.ToInt32((object)MillRcvdmst.MillRcvdId);

                        //ADD JOURNAL MILL A/C
                        if (Liabrary.Extension.ToDouble((object)nT) > 0)
                        {
                            // Posts the net amount with the book id and the mill id in the two
                            // account positions, but only when it is positive. The narration is
                            // "Sr No" with the serial and GP number, and the serial character is
                            // passed as an empty string.
                            Liabrary.BaseClass.AddToJournal(Liabrary.Extension.ToInt32((object)nMillRcvdId), 0, cEntry, cCode, Liabrary.Extension.ToInt32((object)nSerialNo), "", Liabrary.Extension.ToDateTime((object)SerialDt), Liabrary.Extension.ToInt32((object)nBookId), Liabrary.Extension.ToInt32((object)nMillId), Liabrary.Extension.ToDouble((object)nT), "Sr No " + Liabrary.Extension.Tostring((object)nSerialNo) + ", " + Liabrary.Extension.Tostring((object)cGPNo), "", "Transaction.frmMillRcvdMst");
                        }

                        //ADD JOURNAL TDS
                        if (Liabrary.Extension.ToDouble((object)nTdsAmt) > 0)
                        {
                            //ADD ACCOUNT
                            string cTdsTypeName = "";
                            // Reads the TDS type name linked to the mill account. The left join
                            // keeps the account row even when it has no TDS type, and that case
                            // yields an empty name.
                            using (DataTable dtMst = new DataTable())
                            {
                                string cSQL = "Select isnull(TdsTypeMst.TdsTypeName,'') TdsTypeName " +
                                                " From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst" +
                                                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.TdsTypeMst on TdsTypeMst.TdsTypeId = AccMst.TdsTypeId" +
                                                " where isnull(AccMst.AccId,0) = " + nMillId.ToString() + "";
                                Liabrary.BaseClass.FillTable(dtMst, cSQL);
                                if (dtMst.Rows.Count > 0)
                                {
                                    cTdsTypeName = Liabrary.Extension.Tostring((object)dtMst.Rows[0]["TdsTypeName"]).Trim();
                                }
                            }

                            // An empty type name gives "TDS A/C". A type name T gives "TDS
                            // A/C(T)", so each TDS type posts to its own account.
                            string cNewAccName = "TDS A/C";
                            if (cTdsTypeName != "")
                            {
                                cNewAccName += "(" + cTdsTypeName + ")";
                            }

                            // The id returned by AddNewAccount is used as the TDS account. In the
                            // TDS journal, the mill id fills the position the book id takes in the
                            // net-amount journal.
                            int nExpId = Liabrary.BaseClass.AddNewAccount(cNewAccName, "EXPENSE", "P & L EXPENSE", "");
                            //OTHER TDS
                            Liabrary.BaseClass.AddToJournal(Liabrary.Extension.ToInt32((object)nMillRcvdId), 0, cEntry, cCode, Liabrary.Extension.ToInt32((object)nSerialNo), "", Liabrary.Extension.ToDateTime((object)SerialDt), Liabrary.Extension.ToInt32((object)nMillId), nExpId, Liabrary.Extension.ToDouble((object)nTdsAmt), "Sr No " + Liabrary.Extension.Tostring((object)nSerialNo) + ", " + Liabrary.Extension.Tostring((object)cGPNo), "", "Transaction.frmMillRcvdMst");
                        }


                        // Each GST part is posted only when its group total is positive and an
                        // account id greater than zero comes back. These entries pass the serial
                        // character, while the net and TDS entries pass an empty string.
                        if (Liabrary.Extension.ToDouble((object)TSGSTAmt) > 0)
                        {
                            int nSGSTAccId = Liabrary.BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                            if (nSGSTAccId > 0)
                            {
                                // Here the GST account fills the first account position and the
                                // book id the second, the reverse of the order used for the
                                // net-amount journal.
                                Liabrary.BaseClass.AddToJournal(Liabrary.Extension.ToInt32((object)nMillRcvdId), 0, cEntry, cCode, Liabrary.Extension.ToInt32((object)nSerialNo), Liabrary.Extension.Tostring((object)cSerialChr).Trim(), Liabrary.Extension.ToDateTime((object)SerialDt), nSGSTAccId, Liabrary.Extension.ToInt32((object)nBookId), Liabrary.Extension.ToDouble((object)TSGSTAmt), "Sr No " + Liabrary.Extension.Tostring((object)nSerialNo) + ", " + Liabrary.Extension.Tostring((object)cGPNo), "", "Transaction.frmMillRcvdMst");
                            }
                        }

                        if (Liabrary.Extension.ToDouble((object)TCGSTAmt) > 0)
                        {
                            // Central GST follows the same rule as the state part, with its own
                            // account and total.
                            int nCGSTAccId = Liabrary.BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                            if (nCGSTAccId > 0)
                            {
                                Liabrary.BaseClass.AddToJournal(Liabrary.Extension.ToInt32((object)nMillRcvdId), 0, cEntry, cCode, Liabrary.Extension.ToInt32((object)nSerialNo), Liabrary.Extension.Tostring((object)cSerialChr).Trim(), Liabrary.Extension.ToDateTime((object)SerialDt), nCGSTAccId, Liabrary.Extension.ToInt32((object)nBookId), Liabrary.Extension.ToDouble((object)TCGSTAmt), "Sr No " + Liabrary.Extension.Tostring((object)nSerialNo) + ", " + Liabrary.Extension.Tostring((object)cGPNo), "", "Transaction.frmMillRcvdMst");
                            }
                        }

                        if (Liabrary.Extension.ToDouble((object)TIGSTAmt) > 0)
                        {
                            // Integrated GST follows the same rule, with its own account and
                            // total.
                            int nIGSTAccId = Liabrary.BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                            if (nIGSTAccId > 0)
                            {
                                Liabrary.BaseClass.AddToJournal(Liabrary.Extension.ToInt32((object)nMillRcvdId), 0, cEntry, cCode, Liabrary.Extension.ToInt32((object)nSerialNo), Liabrary.Extension.Tostring((object)cSerialChr).Trim(), Liabrary.Extension.ToDateTime((object)SerialDt), nIGSTAccId, Liabrary.Extension.ToInt32((object)nBookId), Liabrary.Extension.ToDouble((object)TIGSTAmt), "Sr No " + Liabrary.Extension.Tostring((object)nSerialNo) + ", " + Liabrary.Extension.Tostring((object)cGPNo), "", "Transaction.frmMillRcvdMst");
                            }
                        }

                        //MAIN LEDGER ADJUSTMENT
                        if (Liabrary.Extension.ToDouble((object)nPaybleAmt) > 0)
                        {
                            // An adjustment bill of type "PMNT" with status "P" is recorded for
                            // the payable amount against the book and the mill. The trimmed GP
                            // number is passed as a separate argument, and nothing is recorded
                            // when the payable amount is zero or negative.
                            Liabrary.BaseClass.AddToAdjBillMst(nMillRcvdId, cEntry, cCode, "PMNT",
                                                       Liabrary.Extension.ToInt32((object)nSerialNo), "", Liabrary.Extension.ToDateTime((object)SerialDt),
                                                       Liabrary.Extension.ToInt32((object)nBookId), Liabrary.Extension.ToInt32((object)nMillId), Liabrary.Extension.ToDouble((object)nPaybleAmt), "Sr No " + Liabrary.Extension.Tostring((object)nSerialNo) + ", " + Liabrary.Extension.Tostring((object)cGPNo),
                                                       "P", "", Liabrary.Extension.Tostring((object)cGPNo).Trim(), "Transaction.frmMillRcvdMst");
                        }
                        #endregion "SAVE DATA"
                    }
                    // The message is shown once after all rows are processed, including when every
                    // serial was skipped as already imported.
                    MessageBox.Show("Mill Received Transferred successfully", "Contoso Systems");
                }
            }


        }


        /// <summary>
        /// Fills the given table from a MySQL query. The adapter opens and closes the connection
        /// itself, and a CommandTimeout of 0 lets the query run without a time limit.
        /// </summary>
        private void FillTablePHPSwift(DataTable Table, string cSQL)
        {
            // Clearing first stops rows from an earlier fill of the same table from mixing with
            // the new result.
            Table.Clear();


            using (MySql.Data.MySqlClient.MySqlConnection SqlConnection = new MySql.Data.MySqlClient.MySqlConnection(connString))
            {
                using (MySql.Data.MySqlClient.MySqlDataAdapter SqlAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cSQL, SqlConnection))
                {
                    try
                    {
                        SqlAdapter.SelectCommand.CommandTimeout = 0;
                        SqlAdapter.Fill(Table);
                    }
                    catch (SqlException)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Runs one MySQL command and returns whether it completed. Blank or whitespace-only SQL
        /// returns true without opening a connection.
        /// </summary>
        private bool ExecutePHPSwift(string cSQL)
        {
            bool IsTrue = true;

            if (cSQL.Trim() != "")
            {
                using (MySql.Data.MySqlClient.MySqlConnection SqlConnection = new MySql.Data.MySqlClient.MySqlConnection(connString))
                {
                    using (MySql.Data.MySqlClient.MySqlCommand SqlCommand = new MySql.Data.MySqlClient.MySqlCommand(cSQL, SqlConnection))
                    {
                        try
                        {
                            // Unlike the adapter fill, a command needs the connection opened
                            // explicitly before ExecuteNonQuery.
                            SqlConnection.Open();
                            SqlCommand.CommandTimeout = 0;
                            SqlCommand.ExecuteNonQuery();
                            SqlCommand.Dispose();
                            SqlConnection.Close();
                        }
                        catch (SqlException SEx)
                        {
                            // A caught error shows the message together with the SQL text and
                            // makes the method return false.
                            System.Windows.Forms.MessageBox.Show(SEx.Message + "\n" + cSQL);
                            IsTrue = false;
                        }
                    }
                }
            }

            return IsTrue;
        }


    }
}
