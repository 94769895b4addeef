/*
 * Imports purchase invoices from a user-chosen CSV file into PurcMst headers with PurcDet lines,
 * then posts their journal, round-off, tax and adjustment-bill rows. After a Yes/No prompt listing
 * the expected columns, the handler loads the file into a DataTable, hides rows with a blank
 * BookName and sorts the view by InvNo, then AccName. One index i is shared by two loops. The
 * outer loop reads header values from the first row of each run. The inner loop consumes that row
 * and every following row with the same InvNo and AccName as detail lines, summing quantities,
 * amounts and GST slab totals. Each invoice not already on file is saved through
 * PurcmstService.Create, and all postings use the PurcId read back from the model afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using System.IO;
using Transaction.Models;
using Transaction.Models.PurcMst;
using Transaction.Models.SaleMst;




namespace Transaction
{
    public partial class frmImportTransaction : BaseForm
    {


        /// <summary>
        /// Runs the whole import on the UI thread. State carries across invoices in three places:
        /// the index i, the serial counter SNo and the voucher code. Per invoice, the form members
        /// Purcmst and Purcdet are replaced. An invoice already on file is passed over one row at a
        /// time, and every other run is consumed in full by the inner loop.
        /// </summary>
        private void btnPurchase_Click(object sender, EventArgs e)
        {
            // This text is only displayed in the prompt and is not checked against the file. The
            // code below also reads MillName and the AdLsFld1 to AdLsFld9 caption, sign, percent
            // and amount columns. Every column read by name must exist in the CSV, because the
            // DataRowView string indexer throws on an unknown column.
            const string fields = "Code BookName AccName AgentName TaxType CashCredit\n" +
                                  "InvNo InvDt ChlNo ChlDt VehicleNo DriverName\n" +
                                  "DueDays DueDate TransportName LrNo LrDt LocalOgs FormNo RdUrd Remarks\n" +
                                  "SDate EDate\n" +
                                  "ItemName ItemSubGroupName ScreenName LotNo GradeName DesignName ExpDt Pcs Cut Qty Weight Bale Fold MstRate\n" +
                                  "PackPer Rate RateApp Amt " +
                                  " DiscPer DiscAmt Disc1Per Disc1Amt Disc2Per Disc2Amt VatPer VatAmt CessPer CessAmt\n" +
                                  "Mrp AddPer AddAmt RatePerUnit\n" +
                                  "SGstPer SGstAmt CGstPer CGstAmt IGstPer IGstAmt GAmt GstGAmt VatGAmt GridRemarks\n" +
                                  "TAmt TDiscAmt TAddAmt TGAmt NetAmt";

            // The default button is Button2 (No), so pressing Enter at the prompt cancels the
            // import.
            if (MessageBox.Show(this, "Are you sure to Import Purc? \n" + fields, "Bluefield Systems : Import Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The entry type stays fixed for the whole import and is part of both the
                // duplicate check and every posting.
                string entry = "PURC";
                // Initial voucher code. A non-blank Code cell replaces it, and the new value is
                // kept for later invoices whose Code cell is blank.
                string code = "FPRC";
                string FName = "";
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                // The dialog opens in the Download folder under the application's startup path.
                openFileDialog1.InitialDirectory = Path.Combine(Application.StartupPath, "Download");
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    FName = openFileDialog1.FileName;
                }
                // Cancelling the dialog leaves FName empty, File.Exists returns false, and the
                // handler ends with no import and no message.
                if (File.Exists(FName))
                {
                    // The second argument is true, read here as the first CSV line holding the
                    // column names that the lookups below use.
                    var dt = BaseClass.GetDataTableFromCsv(FName, true);
                    // Rows with an empty BookName are hidden from the view, so they are neither
                    // headers nor detail lines. Cnt is taken after the filter and sort are
                    // applied, and every index below is into this view, not the table.
                    dt.DefaultView.RowFilter = "BookName <> ''";
                    // Sorting puts each invoice's rows next to each other, which the inner loop
                    // needs because it stops at the first row whose InvNo or AccName differs.
                    dt.DefaultView.Sort = "InvNo, AccName";
                    // i is advanced by the inner loop for each detail row, and by the outer loop
                    // only when no rows were consumed.
                    int i = 0;
                    int SNo = 0;
                    int Cnt = dt.DefaultView.Count;
                    while (i < Cnt)
                    {
                        // Header values come only from the first row of a run. The same columns on
                        // the rest of that invoice's rows are not read.
                        string BookName = dt.DefaultView[i]["BookName"].Tostring().Trim().ToUpper();
                        // A blank Code cell keeps the previous code. For example, rows coded X,
                        // blank and Y post as X, X and Y, and a first row with a blank Code uses
                        // FPRC.
                        if (dt.DefaultView[i]["Code"].Tostring().Trim() != "")
                        {
                            code = dt.DefaultView[i]["Code"].Tostring().Trim();
                        }

                        string AccName = dt.DefaultView[i]["AccName"].Tostring().Trim().ToUpper();
                        string AgentName = dt.DefaultView[i]["AgentName"].Tostring().Trim().ToUpper();
                        string TaxType = dt.DefaultView[i]["TaxType"].Tostring().Trim().ToUpper();
                        string CashCredit = dt.DefaultView[i]["CashCredit"].Tostring().Trim().ToUpper();
                        // SNo grows once per outer pass, including passes that are skipped. For
                        // example, a new 3-row invoice gets 1. An existing 2-row invoice then
                        // takes passes 2 and 3. The next new invoice gets 4.
                        SNo++;
                        string InvNo = dt.DefaultView[i]["InvNo"].Tostring().Trim();
                        // TrnDt and InvDt are read from the same InvDt cell, so the postings dated
                        // TrnDt and those dated InvDt carry the same date.
                        DateTime TrnDt = dt.DefaultView[i]["InvDt"].ToDateTime();
                        DateTime InvDt = dt.DefaultView[i]["InvDt"].ToDateTime();
                        string ChlNo = dt.DefaultView[i]["ChlNo"].Tostring().Trim().ToUpper();
                        DateTime ChlDt = dt.DefaultView[i]["ChlDt"].ToDateTime();
                        string VehicleNo = dt.DefaultView[i]["VehicleNo"].Tostring().Trim().ToUpper();
                        string DriverName = dt.DefaultView[i]["DriverName"].Tostring().Trim().ToUpper();

                        // DueDays is stored as read, zero included. DueDate is kept only when its
                        // year passes the guard below.
                        int DueDays = dt.DefaultView[i]["DueDays"].ToInt32();
                        DateTime DueDate = dt.DefaultView[i]["DueDate"].ToDateTime();

                        string TransportName = dt.DefaultView[i]["TransportName"].Tostring().Trim().ToUpper();
                        string LrNo = dt.DefaultView[i]["LrNo"].Tostring().Trim().ToUpper();
                        DateTime LrDt = dt.DefaultView[i]["LrDt"].ToDateTime();

                        string LocalOgs = dt.DefaultView[i]["LocalOgs"].Tostring().Trim().ToUpper();
                        string FormNo = dt.DefaultView[i]["FormNo"].Tostring().Trim().ToUpper();

                        string RdUrd = dt.DefaultView[i]["RdUrd"].Tostring().Trim().ToUpper();
                        DateTime EDate = dt.DefaultView[i]["EDate"].ToDateTime();
                        DateTime SDate = dt.DefaultView[i]["SDate"].ToDateTime();
                        string Remarks = dt.DefaultView[i]["Remarks"].Tostring().Trim().ToUpper();

                        // This AccId is part of the duplicate lookup and the stored header. For a
                        // CASH invoice it is replaced by the cash account before the postings.
                        int AccId = BaseClass.AddNewAccount(AccName, "PURCHASE", "SUNDRY DEBTORS");
                        int BookId = BaseClass.AddNewAccount(BookName, "PURCHASE BOOK", "P & L INCOME");

                        // The agent lookup runs even for a blank AgentName, but the id reaches the
                        // header only when it is positive.
                        int AgentId = BaseClass.AddNewAccount(AgentName, "AGENT", "SUNDRY DEBTORS");

                        // Unlike the detail lookups further down, these three calls run even when
                        // the name is blank. Each id reaches the header only if it is above zero.
                        int TransportId = GetAccId(TransportName, "TransportName", "TransportMst", "TransportId", "", "", 0, 0, 0);
                        int VehicleId = GetAccId(VehicleNo, "VehicleNumber", "VehicleMst", "VehicleId", "", "", 0, 0, 0);
                        int DriverId = GetAccId(DriverName, "DriverName", "DriverMst", "DriverId", "", "", 0, 0, 0);

                        double TAmt = dt.DefaultView[i]["TAmt"].ToDouble();
                        double TDiscAmt = dt.DefaultView[i]["TDiscAmt"].ToDouble();
                        double TAddAmt = dt.DefaultView[i]["TAddAmt"].ToDouble();
                        double TGAmt = dt.DefaultView[i]["TGAmt"].ToDouble();
                        double NetAmt = dt.DefaultView[i]["NetAmt"].ToDouble();


                        // Nine caption, sign, percent and amount groups are copied onto the header
                        // unchanged. They take no part in the totals computed here.
                        string AdLsFld1Caption = dt.DefaultView[i]["AdLsFld1Caption"].Tostring().Trim();
                        string AdLsFld1Sign = dt.DefaultView[i]["AdLsFld1Sign"].Tostring().Trim();
                        double AdLsFld1Perc = dt.DefaultView[i]["AdLsFld1Perc"].ToDouble();
                        double AdLsFld1Amt = dt.DefaultView[i]["AdLsFld1Amt"].ToDouble();


                        string AdLsFld2Caption = dt.DefaultView[i]["AdLsFld2Caption"].Tostring().Trim();
                        string AdLsFld2Sign = dt.DefaultView[i]["AdLsFld2Sign"].Tostring().Trim();
                        double AdLsFld2Perc = dt.DefaultView[i]["AdLsFld2Perc"].ToDouble();
                        double AdLsFld2Amt = dt.DefaultView[i]["AdLsFld2Amt"].ToDouble();


                        string AdLsFld3Caption = dt.DefaultView[i]["AdLsFld3Caption"].Tostring().Trim();
                        string AdLsFld3Sign = dt.DefaultView[i]["AdLsFld3Sign"].Tostring().Trim();
                        double AdLsFld3Perc = dt.DefaultView[i]["AdLsFld3Perc"].ToDouble();
                        double AdLsFld3Amt = dt.DefaultView[i]["AdLsFld3Amt"].ToDouble();


                        string AdLsFld4Caption = dt.DefaultView[i]["AdLsFld4Caption"].Tostring().Trim();
                        string AdLsFld4Sign = dt.DefaultView[i]["AdLsFld4Sign"].Tostring().Trim();
                        double AdLsFld4Perc = dt.DefaultView[i]["AdLsFld4Perc"].ToDouble();
                        double AdLsFld4Amt = dt.DefaultView[i]["AdLsFld4Amt"].ToDouble();

                        string AdLsFld5Caption = dt.DefaultView[i]["AdLsFld5Caption"].Tostring().Trim();
                        string AdLsFld5Sign = dt.DefaultView[i]["AdLsFld5Sign"].Tostring().Trim();
                        double AdLsFld5Perc = dt.DefaultView[i]["AdLsFld5Perc"].ToDouble();
                        double AdLsFld5Amt = dt.DefaultView[i]["AdLsFld5Amt"].ToDouble();

                        string AdLsFld6Caption = dt.DefaultView[i]["AdLsFld6Caption"].Tostring().Trim();
                        string AdLsFld6Sign = dt.DefaultView[i]["AdLsFld6Sign"].Tostring().Trim();
                        double AdLsFld6Perc = dt.DefaultView[i]["AdLsFld6Perc"].ToDouble();
                        double AdLsFld6Amt = dt.DefaultView[i]["AdLsFld6Amt"].ToDouble();

                        string AdLsFld7Caption = dt.DefaultView[i]["AdLsFld7Caption"].Tostring().Trim();
                        string AdLsFld7Sign = dt.DefaultView[i]["AdLsFld7Sign"].Tostring().Trim();
                        double AdLsFld7Perc = dt.DefaultView[i]["AdLsFld7Perc"].ToDouble();
                        double AdLsFld7Amt = dt.DefaultView[i]["AdLsFld7Amt"].ToDouble();
                        string AdLsFld8Caption = dt.DefaultView[i]["AdLsFld8Caption"].Tostring().Trim();
                        string AdLsFld8Sign = dt.DefaultView[i]["AdLsFld8Sign"].Tostring().Trim();
                        double AdLsFld8Perc = dt.DefaultView[i]["AdLsFld8Perc"].ToDouble();
                        double AdLsFld8Amt = dt.DefaultView[i]["AdLsFld8Amt"].ToDouble();

                        string AdLsFld9Caption = dt.DefaultView[i]["AdLsFld9Caption"].Tostring().Trim();
                        string AdLsFld9Sign = dt.DefaultView[i]["AdLsFld9Sign"].Tostring().Trim();
                        double AdLsFld9Perc = dt.DefaultView[i]["AdLsFld9Perc"].ToDouble();
                        double AdLsFld9Amt = dt.DefaultView[i]["AdLsFld9Amt"].ToDouble();

                        // A fresh DataTable is filled and disposed on each outer pass. It only
                        // holds the duplicate-check result.
                        using (var DbTable = new DataTable())
                        {
                            // Matches an existing purchase by entry, code, InvNo and party. The
                            // trailing conditions make a blank InvNo or a zero AccId never match,
                            // so such rows always create a new invoice.
                            var qry = "Select isnull(PurcId,0) PurcId From " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where isnull(Entry,'') = " + BaseClass.v2c(entry) + " And isnull(Code,'') = " + BaseClass.v2c(code) + " And isnull(InvNo,'') = " + BaseClass.v2c(InvNo) + " And isnull(AccId,0) = " + AccId + " And isnull(InvNo,'') <> '' And isnull(AccId,0) > 0";
                            BaseClass.FillTable(DbTable, qry);
                            // When a match exists, the block is skipped and the i++ at the end
                            // advances one row only. Each remaining row of that invoice then
                            // repeats the lookup and is passed over the same way.
                            if (DbTable.Rows.Count == 0)
                            {

                                // Purcmst is a form member, not a local. It is replaced for each
                                // new invoice and is filled completely before Create.
                                Purcmst = new PurcMst();
                                Purcmst.Entry = entry;
                                Purcmst.Code = code;
                                Purcmst.SerialNo = SNo;

                                // Dates in year 1911 or earlier are not assigned, so SerialDt,
                                // InvDt, DueDate and LrDt keep the model's own default in that
                                // case.
                                if (InvDt.Year > 1911)
                                {
                                    Purcmst.SerialDt = TrnDt;
                                }
                                Purcmst.InvNo = InvNo;
                                if (InvDt.Year > 1911)
                                {
                                    Purcmst.InvDt = InvDt;
                                }
                                Purcmst.AccId = AccId;
                                Purcmst.BookId = BookId;
                                // The optional links (agent, vehicle, driver, transport) are set
                                // only for positive ids. Otherwise the model's default value
                                // stays.
                                if (AgentId > 0)
                                {
                                    Purcmst.AgentId = AgentId;
                                }
                                Purcmst.TaxType = TaxType;
                                Purcmst.Mode = CashCredit;

                                if (VehicleId > 0)
                                {
                                    Purcmst.VehicleId = VehicleId;
                                }
                                if (DriverId > 0)
                                {
                                    Purcmst.DriverId = DriverId;
                                }


                                Purcmst.DueDays = DueDays;
                                if (DueDate.Year > 1911)
                                {
                                    Purcmst.DueDate = DueDate;
                                }
                                if (TransportId > 0)
                                {
                                    Purcmst.TransportId = TransportId;
                                }
                                Purcmst.LrNo = LrNo;
                                if (LrDt.Year > 1911)
                                {
                                    Purcmst.LrDt = LrDt;
                                }

                                Purcmst.LocalOgs = LocalOgs;
                                Purcmst.FormNo = FormNo;



                                Purcmst.AdLsFld1Caption = AdLsFld1Caption;
                                Purcmst.AdLsFld1Sign = AdLsFld1Sign;
                                Purcmst.AdLsFld1Perc = AdLsFld1Perc;
                                Purcmst.AdLsFld1Amt = AdLsFld1Amt;

                                Purcmst.AdLsFld2Caption = AdLsFld2Caption;
                                Purcmst.AdLsFld2Sign = AdLsFld2Sign;
                                Purcmst.AdLsFld2Perc = AdLsFld2Perc;
                                Purcmst.AdLsFld2Amt = AdLsFld2Amt;

                                Purcmst.AdLsFld3Caption = AdLsFld3Caption;
                                Purcmst.AdLsFld3Sign = AdLsFld3Sign;
                                Purcmst.AdLsFld3Perc = AdLsFld3Perc;
                                Purcmst.AdLsFld3Amt = AdLsFld3Amt;

                                Purcmst.AdLsFld4Caption = AdLsFld4Caption;
                                Purcmst.AdLsFld4Sign = AdLsFld4Sign;
                                Purcmst.AdLsFld4Perc = AdLsFld4Perc;
                                Purcmst.AdLsFld4Amt = AdLsFld4Amt;

                                Purcmst.AdLsFld5Caption = AdLsFld5Caption;
                                Purcmst.AdLsFld5Sign = AdLsFld5Sign;
                                Purcmst.AdLsFld5Perc = AdLsFld5Perc;
                                Purcmst.AdLsFld5Amt = AdLsFld5Amt;

                                Purcmst.AdLsFld6Caption = AdLsFld6Caption;
                                Purcmst.AdLsFld6Sign = AdLsFld6Sign;
                                Purcmst.AdLsFld6Perc = AdLsFld6Perc;
                                Purcmst.AdLsFld6Amt = AdLsFld6Amt;

                                Purcmst.AdLsFld7Caption = AdLsFld7Caption;
                                Purcmst.AdLsFld7Sign = AdLsFld7Sign;
                                Purcmst.AdLsFld7Perc = AdLsFld7Perc;
                                Purcmst.AdLsFld7Amt = AdLsFld7Amt;

                                Purcmst.AdLsFld8Caption = AdLsFld8Caption;
                                Purcmst.AdLsFld8Sign = AdLsFld8Sign;
                                Purcmst.AdLsFld8Perc = AdLsFld8Perc;
                                Purcmst.AdLsFld8Amt = AdLsFld8Amt;

                                Purcmst.AdLsFld9Caption = AdLsFld9Caption;
                                Purcmst.AdLsFld9Sign = AdLsFld9Sign;
                                Purcmst.AdLsFld9Perc = AdLsFld9Perc;
                                Purcmst.AdLsFld9Amt = AdLsFld9Amt;

                                Purcmst.Remarks = Remarks;

                                // Per-invoice accumulators. They are reset here, so one invoice's
                                // totals never leak into the next.
                                double PAmt = 0, PDiscAmt = 0, PDisc1Amt = 0, PDisc2Amt = 0, PAddAmt = 0, PVatAmt = 0, PCessAmt = 0, PSGstAmt = 0, PCGstAmt = 0, PIGstAmt = 0, PGAmt = 0;
                                double PQty = 0, PPcs = 0, PWeight = 0, PBale = 0, PFold = 0;
                                // Slab buckets for 0, 5, 12, 18 and 28 percent GST. They collect
                                // taxable amounts and SGST, CGST and IGST for each rate group.
                                double PAmt0 = 0, PAmt5 = 0, PAmt12 = 0, PAmt18 = 0, PAmt28 = 0;
                                double PSGstAmt0 = 0, PSGstAmt5 = 0, PSGstAmt12 = 0, PSGstAmt18 = 0, PSGstAmt28 = 0;
                                double PCGstAmt0 = 0, PCGstAmt5 = 0, PCGstAmt12 = 0, PCGstAmt18 = 0, PCGstAmt28 = 0;
                                double PIGstAmt0 = 0, PIGstAmt5 = 0, PIGstAmt12 = 0, PIGstAmt18 = 0, PIGstAmt28 = 0;
                                // ItemId is declared outside the line loop. After the loop it
                                // still holds the last line's item, which the adjustment bill
                                // uses, or 0 when no line was read.
                                int ItemId = 0;
                                // Takes the consecutive rows that share this InvNo (trimmed,
                                // case-insensitive) and this AccName, and stops at the first row
                                // that differs. The sort is by InvNo and then AccName, so rows from
                                // two parties with the same invoice number sit in separate runs. This
                                // check stops where the party changes. A blank
                                // AccName adds no lines.
                                while (i < Cnt && InvNo.Trim().ToUpper() == dt.DefaultView[i]["InvNo"].Tostring().Trim().ToUpper() && AccName != "" && AccName.Trim().ToUpper() == dt.DefaultView[i]["AccName"].Tostring().Trim().ToUpper())
                                {
                                    string ItemName = dt.DefaultView[i]["ItemName"].Tostring().Trim().ToUpper();
                                    string ItemSubGroupName = dt.DefaultView[i]["ItemSubGroupName"].Tostring().Trim().ToUpper();
                                    string ScreenName = dt.DefaultView[i]["ScreenName"].Tostring().Trim().ToUpper();
                                    string LotNo = dt.DefaultView[i]["LotNo"].Tostring().Trim().ToUpper();
                                    string GradeName = dt.DefaultView[i]["GradeName"].Tostring().Trim().ToUpper();
                                    string DesignName = dt.DefaultView[i]["DesignName"].Tostring().Trim().ToUpper();
                                    string MillName = dt.DefaultView[i]["MillName"].Tostring().Trim().ToUpper();

                                    int ScreenId = 0;
                                    // Screen, lot, grade, design and mill are looked up only for
                                    // non-blank names. A blank name leaves its id at 0, so the
                                    // detail field is not set.
                                    if (ScreenName != "")
                                    {
                                        ScreenId = GetAccId(ScreenName, "ScreenName", "ScreenMst", "ScreenId", "", "", 0, 0, 0);

                                    }

                                    int LotId = 0;
                                    if (LotNo != "")
                                    {
                                        LotId = GetAccId(LotNo, "LotNo", "LotMst", "LotId", "", "", 0, 0, 0);
                                    }

                                    int GradeId = 0;
                                    if (GradeName != "")
                                    {
                                        GradeId = GetAccId(GradeName, "GradeName", "GradeMst", "GradeId", "", "", 0, 0, 0);
                                    }

                                    int DesignId = 0;
                                    if (DesignName != "")
                                    {
                                        DesignId = GetAccId(DesignName, "DesignName", "DesignMst", "DesignId", "", "", 0, 0, 0);
                                    }

                                    int MillId = 0;
                                    if (MillName != "")
                                    {
                                        // The mill is resolved against the account master by
                                        // account name, not against a separate mill table.
                                        MillId = GetAccId(MillName, "AccName", "AccMst", "AccId", "", "", 0, 0, 0);
                                    }

                                    if (ItemSubGroupName != "")
                                    {
                                        int ItemSubGrpId = GetAccId(ItemSubGroupName, "ItemSubGrpName", "ItemSubGrpMst", "ItemSubGrpId", "", "", 0, 0, 0);
                                    }

                                    // The item lookup runs even when ItemName is blank. The id
                                    // reaches the line only if it is positive.
                                    ItemId = GetAccId(ItemName, "ItemName", "ItemMst", "ItemId", "", "", 0, 0, 0);
                                    string PExpDt = dt.DefaultView[i]["ExpDt"].Tostring().Trim();

                                    // Each quantity is stored on the line and also added to an
                                    // invoice total. Those totals feed the adjustment bill row
                                    // after the loop.
                                    double PPcs1 = dt.DefaultView[i]["Pcs"].ToDouble();
                                    PPcs += PPcs1;
                                    double PQty1 = dt.DefaultView[i]["Qty"].ToDouble();
                                    PQty += PQty1;
                                    double PWeight1 = dt.DefaultView[i]["Weight"].ToDouble();
                                    PWeight += PWeight1;
                                    double PBale1 = dt.DefaultView[i]["Bale"].ToDouble();
                                    PBale += PBale1;
                                    double PFold1 = dt.DefaultView[i]["Fold"].ToDouble();
                                    PFold += PFold1;
                                    double PMstRate = dt.DefaultView[i]["MstRate"].ToDouble();
                                    double PPackPer = dt.DefaultView[i]["PackPer"].ToDouble();
                                    double PRate = dt.DefaultView[i]["Rate"].ToDouble();
                                    string PRateApp = dt.DefaultView[i]["RateApp"].Tostring().Trim().ToUpper();
                                    // Any RateApp text containing PCS becomes P, and everything
                                    // else, blank included, becomes M. For example, PER PCS gives
                                    // P, and MTR gives M.
                                    PRateApp = PRateApp.Contains("PCS") ? "P" : "M";
                                    double PAmt1 = dt.DefaultView[i]["Amt"].ToDouble();
                                    // PAmt sums the raw Amt cells before additions and discounts.
                                    // It becomes the header TAmt only when the CSV TAmt is zero,
                                    // while the line's own Amt is stored net.
                                    PAmt += PAmt1;
                                    double PDiscPer = dt.DefaultView[i]["DiscPer"].ToDouble();
                                    double PDiscAmt1 = dt.DefaultView[i]["DiscAmt"].ToDouble();
                                    PDiscAmt += PDiscAmt1;
                                    double PDisc1Per = dt.DefaultView[i]["Disc1Per"].ToDouble();
                                    double PDisc1Amt1 = dt.DefaultView[i]["Disc1Amt"].ToDouble();
                                    PDisc1Amt += PDisc1Amt1;
                                    double PDisc2Per = dt.DefaultView[i]["Disc2Per"].ToDouble();
                                    double PDisc2Amt1 = dt.DefaultView[i]["Disc2Amt"].ToDouble();
                                    PDisc2Amt += PDisc2Amt1;
                                    double PVatPer = dt.DefaultView[i]["VatPer"].ToDouble();
                                    double PVatAmt1 = dt.DefaultView[i]["VatAmt"].ToDouble();
                                    PVatAmt += PVatAmt1;
                                    double PCessPer = dt.DefaultView[i]["CessPer"].ToDouble();
                                    double PCessAmt1 = dt.DefaultView[i]["CessAmt"].ToDouble();
                                    PCessAmt += PCessAmt1;
                                    double PSGstPer = dt.DefaultView[i]["SGstPer"].ToDouble();
                                    double PSGstAmt1 = dt.DefaultView[i]["SGstAmt"].ToDouble();
                                    PSGstAmt += PSGstAmt1;
                                    double PCGstPer = dt.DefaultView[i]["CGstPer"].ToDouble();
                                    double PCGstAmt1 = dt.DefaultView[i]["CGstAmt"].ToDouble();
                                    PCGstAmt += PCGstAmt1;
                                    double PIGstPer = dt.DefaultView[i]["IGstPer"].ToDouble();
                                    double PIGstAmt1 = dt.DefaultView[i]["IGstAmt"].ToDouble();
                                    PIGstAmt += PIGstAmt1;
                                    double PRatePerUnit = dt.DefaultView[i]["RatePerUnit"].ToDouble();
                                    double PMrp = dt.DefaultView[i]["Mrp"].ToDouble();
                                    double PAddPer = dt.DefaultView[i]["AddPer"].ToDouble();
                                    double PAddAmt1 = dt.DefaultView[i]["AddAmt"].ToDouble();
                                    PAddAmt += PAddAmt1;
                                    double PGAmt1 = dt.DefaultView[i]["GAmt"].ToDouble();
                                    if (PGAmt1 == 0)
                                    {
                                        PGAmt1 = PAmt1;
                                    }
                                    // Net line amount, rounded to 2 places. For example, Amt 1000,
                                    // AddAmt 20, DiscAmt 50, Disc1Amt 10 and Disc2Amt 0 give 960.
                                    PAmt1 = Math.Round((PAmt1 + PAddAmt1 - PDiscAmt1 - PDisc1Amt1 - PDisc2Amt1), 2);

                                    if (lInclusiveVat && PAmt1 > 0)
                                    {
                                        // When rates include tax, the tax is taken out using the
                                        // factor (100 + SGST% + CGST% + IGST%) / 100, unrounded. For
                                        // example, 2.5 + 2.5 gives 1.05, and 930 / 1.05 = 885.71.
                                        // Zero and negative amounts are not divided.
                                        double pRueganRatio = ((100 + (PSGstPer + PCGstPer + PIGstPer)) / 100);
                                        PAmt1 = Math.Round((PAmt1 / pRueganRatio), 2);
                                    }

                                    // PGAmt1 is rebuilt here from the row's figures, so the GAmt
                                    // value read above does not reach the line.
                                    PGAmt1 = 0;
                                    // With inclusive rates the line's gross is the tax-free amount
                                    // just computed. Otherwise the taxes are added on top.
                                    if (lInclusiveVat)
                                    {
                                        PGAmt1 = Math.Round(PAmt1, 2);
                                    }
                                    else
                                    {
                                        // Exclusive rates start again from the raw Amt cell. For
                                        // example, Amt 1000, SGST 25, CGST 25, IGST 0, AddAmt 0
                                        // and discounts 50 give 1000.
                                        PGAmt1 = Math.Round(dt.DefaultView[i]["Amt"].ToDouble() + PSGstAmt1 + PCGstAmt1 + PIGstAmt1 + PAddAmt1 - PDiscAmt1 - PDisc1Amt1 - PDisc2Amt1, 2);
                                    }
                                    // PGAmt becomes the header TGAmt only when the CSV TGAmt is
                                    // zero.
                                    PGAmt += PGAmt1;

                                    double PGstGAmt1 = dt.DefaultView[i]["GstGAmt"].ToDouble();
                                    // A zero GstGAmt cell falls back to the line gross just
                                    // computed.
                                    if (PGstGAmt1 == 0)
                                    {
                                        PGstGAmt1 = PGAmt1;
                                    }

                                    // Rates are tested in this order, and the first match decides.
                                    // SGST 0 with IGST 0 counts as 0 percent whatever CGST is.
                                    // SGST 9 or IGST 18 counts as 18. A rate outside these pairs,
                                    // such as SGST 3, fills no bucket, but it is still counted in
                                    // the invoice totals.
                                    if ((PSGstPer == 0 && PIGstPer == 0))
                                    {
                                        // Both branches add the same value. In the inclusive case
                                        // PGAmt1 equals the already rounded PAmt1, and in the
                                        // other case PAmt1 is already rounded to 2 places.
                                        PAmt0 += lInclusiveVat ? PGAmt1 : Math.Round(PAmt1, 2);
                                        PSGstAmt0 += PSGstAmt1;
                                        PCGstAmt0 += PCGstAmt1;
                                        PIGstAmt0 += PIGstAmt1;
                                    }
                                    else if ((PSGstPer == 2.5 || PIGstPer == 5))
                                    {
                                        PAmt5 += lInclusiveVat ? PGAmt1 : Math.Round(PAmt1, 2);
                                        PSGstAmt5 += PSGstAmt1;
                                        PCGstAmt5 += PCGstAmt1;
                                        PIGstAmt5 += PIGstAmt1;
                                    }
                                    else if ((PSGstPer == 6 || PIGstPer == 12))
                                    {
                                        PAmt12 += lInclusiveVat ? PGAmt1 : Math.Round(PAmt1, 2);
                                        PSGstAmt12 += PSGstAmt1;
                                        PCGstAmt12 += PCGstAmt1;
                                        PIGstAmt12 += PIGstAmt1;
                                    }
                                    else if ((PSGstPer == 9 || PIGstPer == 18))
                                    {
                                        PAmt18 += lInclusiveVat ? PGAmt1 : Math.Round(PAmt1, 2);
                                        PSGstAmt18 += PSGstAmt1;
                                        PCGstAmt18 += PCGstAmt1;
                                        PIGstAmt18 += PIGstAmt1;
                                    }
                                    else if ((PSGstPer == 14 || PIGstPer == 28))
                                    {
                                        PAmt28 += lInclusiveVat ? PGAmt1 : Math.Round(PAmt1, 2);
                                        PSGstAmt28 += PSGstAmt1;
                                        PCGstAmt28 += PCGstAmt1;
                                        PIGstAmt28 += PIGstAmt1;
                                    }
                                    double PVatGAmt1 = dt.DefaultView[i]["VatGAmt"].ToDouble();
                                    string PGridRemarks = dt.DefaultView[i]["GridRemarks"].Tostring().Trim();



                                    // Purcdet is also a form member. A new object is created for
                                    // each CSV row, so every row becomes exactly one line.
                                    Purcdet = new PurcDet();

                                    // The id fields are set only when positive, so a blank or
                                    // unresolved name leaves the model's default.
                                    if (ScreenId > 0)
                                    {
                                        Purcdet.ScreenId = ScreenId;
                                    }
                                    if (LotId > 0)
                                    {
                                        Purcdet.LotId = LotId;
                                    }
                                    if (GradeId > 0)
                                    {
                                        Purcdet.GradeId = GradeId;
                                    }
                                    if (ItemId > 0)
                                    {
                                        Purcdet.ItemId = ItemId;
                                    }
                                    if (MillId > 0)
                                    {
                                        Purcdet.MillId = MillId;
                                    }
                                    if (DesignId > 0)
                                    {
                                        Purcdet.DesignID = DesignId;
                                    }

                                    Purcdet.Pcs = PPcs1;
                                    Purcdet.Qty = PQty1;
                                    Purcdet.Weight = PWeight1;
                                    Purcdet.Bale = PBale1;
                                    Purcdet.Fold = PFold1;
                                    Purcdet.Rate = PRate;
                                    Purcdet.RateApp = PRateApp;
                                    // The line stores the net amount after additions and
                                    // discounts, and after tax removal when rates include tax. It
                                    // does not store the raw Amt cell.
                                    Purcdet.Amt = PAmt1;
                                    Purcdet.DiscPer = PDiscPer;
                                    Purcdet.DiscAmt = PDiscAmt1;
                                    Purcdet.Disc1Per = PDisc1Per;
                                    Purcdet.Disc1Amt = PDisc1Amt1;
                                    Purcdet.Disc2Per = PDisc2Per;
                                    Purcdet.Disc2Amt = PDisc2Amt1;
                                    Purcdet.AddPer = PAddPer;
                                    Purcdet.AddAmt = PAddAmt1;
                                    Purcdet.VatPer = PVatPer;
                                    Purcdet.VatAmt = PVatAmt1;
                                    Purcdet.CessPer = PCessPer;
                                    Purcdet.CessAmt = PCessAmt1;
                                    Purcdet.SGstPer = PSGstPer;
                                    Purcdet.SGstAmt = PSGstAmt1;
                                    Purcdet.CGstPer = PCGstPer;
                                    Purcdet.CGstAmt = PCGstAmt1;
                                    Purcdet.IGstPer = PIGstPer;
                                    Purcdet.IGstAmt = PIGstAmt1;
                                    Purcdet.IGstPer = PIGstPer;
                                    Purcdet.GAmt = PGAmt1;
                                    Purcdet.GstGAmt = PGstGAmt1;
                                    Purcdet.Remarks = PGridRemarks.Tostring().Trim();

                                    // The line joins the header's collection before the header is
                                    // saved, so Create receives the invoice together with all its
                                    // lines.
                                    Purcmst.PurcDet.Add(Purcdet);

                                    // The inner loop advances i for each consumed row, and ends at
                                    // the first row of the next invoice or at Cnt.
                                    i++;
                                }
                                // CSV header totals win when non-zero. For example, a blank TAmt
                                // with line Amt cells of 600 and 400 gives 1000.
                                if (TAmt == 0)
                                {
                                    TAmt = PAmt;

                                }
                                if (TAddAmt == 0)
                                {
                                    TAddAmt = PAddAmt;
                                }
                                if (TDiscAmt == 0)
                                {
                                    TDiscAmt = PDiscAmt;
                                }
                                if (TGAmt == 0)
                                {
                                    TGAmt = PGAmt;
                                }
                                // NetAmt falls back to TGAmt after TGAmt has had its own fallback.
                                // With both blank and a line gross of 1049.60, NetAmt becomes
                                // 1049.60.
                                if (NetAmt == 0)
                                {
                                    NetAmt = TGAmt;
                                }
                                // Header totals and GST totals are stored rounded to whole units.
                                // VAT, cess and the slab buckets are stored unrounded.
                                Purcmst.TAmt = Math.Round(TAmt, 0);
                                Purcmst.AddAmt = Math.Round(TAddAmt, 0);
                                Purcmst.TDiscAmt = Math.Round(TDiscAmt, 0);
                                // TDisc1Amt always comes from the line sums, because no header
                                // column is read for it.
                                Purcmst.TDisc1Amt = Math.Round(PDisc1Amt, 0);
                                Purcmst.TGAmt = Math.Round(TGAmt, 0);
                                Purcmst.TVatAmt = PVatAmt;
                                Purcmst.TCessAmt = PCessAmt;
                                Purcmst.TSGstAmt = Math.Round(PSGstAmt, 0);
                                Purcmst.TCGstAmt = Math.Round(PCGstAmt, 0);
                                Purcmst.TIGstAmt = Math.Round(PIGstAmt, 0);
                                Purcmst.gAmt0 = PAmt0;
                                Purcmst.gAmt5 = PAmt5;
                                Purcmst.gAmt12 = PAmt12;
                                Purcmst.gAmt18 = PAmt18;
                                Purcmst.gAmt28 = PAmt28;
                                Purcmst.SGst0Amt = PSGstAmt0;
                                Purcmst.SGst5Amt = PSGstAmt5;
                                Purcmst.SGst12Amt = PSGstAmt12;
                                Purcmst.SGst18Amt = PSGstAmt18;
                                Purcmst.SGst28Amt = PSGstAmt28;
                                Purcmst.CGst0Amt = PCGstAmt0;
                                Purcmst.CGst5Amt = PCGstAmt5;
                                Purcmst.CGst12Amt = PCGstAmt12;
                                Purcmst.CGst18Amt = PCGstAmt18;
                                Purcmst.CGst28Amt = PCGstAmt28;
                                Purcmst.IGst0Amt = PIGstAmt0;
                                Purcmst.IGst5Amt = PIGstAmt5;
                                Purcmst.IGst12Amt = PIGstAmt12;
                                Purcmst.IGst18Amt = PIGstAmt18;
                                Purcmst.IGst28Amt = PIGstAmt28;
                                // In the fallback example, 1049.60 is stored as 1050. The
                                // round-off stays 0, because it is computed from the unrounded
                                // NetAmt and TGAmt.
                                Purcmst.NetAmt = Math.Round(NetAmt, 0);
                                // With the checkbox on, the round-off is set on the model before
                                // Create, as the difference of the unrounded NetAmt and TGAmt.
                                if (chkNetAmtRndOff.Checked) { Purcmst.RndOffAmt = Math.Round(NetAmt - TGAmt, 2); }

                                // Saves the header and its lines. Every step below depends on this
                                // call completing first.
                                PurcmstService.Create(Purcmst);

                                // The PurcId read back from the model keys every journal row and
                                // the adjustment bill row below.
                                int PurcId = Purcmst.PurcId.ToInt32();

                                // Called with this PurcId and entry before any AddToJournal row
                                // for the invoice is added.
                                BaseClass.DeleFromJournal(PurcId, entry);
                                var BillNo = InvNo;
                                var narration = "B.No:" + BillNo;

                                // The test is an exact match on the upper-cased CashCredit cell.
                                // For CASH, AccId is replaced by the cash account for both the
                                // journal and the adjustment bill, and the narration gains the
                                // party name, for example B.No:123-ABC TRADERS.
                                if (CashCredit == "CASH")
                                {
                                    AccId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND");
                                    narration = narration + "-" + AccName.Tostring().Trim();

                                }


                                // Main posting, with the book account ahead of the party or cash
                                // account, for the NetAmt rounded to whole units.
                                BaseClass.AddToJournal(PurcId, 0, entry, code, SNo.ToInt32(), "", TrnDt, BookId.ToInt32(), AccId, Math.Round(NetAmt, 0).ToDouble(), Remarks.Trim(), BillNo, "Transaction.frmPurcMst", narration, "");
                                if (chkNetAmtRndOff.Checked)
                                {
                                    // The round-off account is looked up through AddNewAccount for
                                    // every invoice that needs a round-off posting.
                                    int RndOffAcId = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE");

                                    if (RndOffAcId > 0)
                                    {
                                        // Round-off = NetAmt − TGAmt, both taken before the header
                                        // rounding. For example, 1050 − 1049.60 = 0.40, which is
                                        // posted round-off account then book. A result of −0.40
                                        // swaps the two accounts and posts 0.40. A difference of
                                        // exactly zero posts nothing.
                                        double RndOffAmt = NetAmt - TGAmt;
                                        if (chkNetAmtRndOff.Checked)
                                        {
                                            RndOffAmt = Math.Round(RndOffAmt, 2);
                                            Purcmst.RndOffAmt = RndOffAmt;
                                        }
                                        if (RndOffAmt > 0)
                                        {
                                            BaseClass.AddToJournal(PurcId, 0, entry, code, SNo.ToInt32(), "", TrnDt, RndOffAcId,
                                                BookId.ToInt32(), RndOffAmt, "", "", "Transaction.frmPurcMst", "", "");
                                        }
                                        else if (RndOffAmt < 0)
                                        {
                                            RndOffAmt = Math.Abs(RndOffAmt);
                                            BaseClass.AddToJournal(PurcId, 0, entry, code, SNo.ToInt32(), "", TrnDt,
                                                BookId.ToInt32(), RndOffAcId,
                                                RndOffAmt, "", "", "Transaction.frmPurcMst", "", "");

                                        }
                                    }
                                }
                                // Each tax posting runs only when its invoice sum is positive and
                                // lVatAcEffect is set. It posts the unrounded line sum, tax
                                // account ahead of book. For example, SGST lines of 12.30 and
                                // 12.30 post 24.60, while the header stores 25.
                                if (PVatAmt.ToDouble() > 0 && lVatAcEffect)
                                {
                                    int VatAcId = BaseClass.AddNewAccount("VAT A/C", "EXPENSE", "P & L EXPENSE");
                                    if (VatAcId > 0)
                                    {
                                        BaseClass.AddToJournal(PurcId, 0, entry, code, SNo.ToInt32(), "", InvDt, VatAcId,
                                            BookId.ToInt32(), PVatAmt.ToDouble(), "", BillNo,
                                            "Transaction.frmPurcMst", narration, "");
                                    }
                                }
                                if (PCessAmt.ToDouble() > 0 && lVatAcEffect)
                                {
                                    int AddnVatAcId = BaseClass.AddNewAccount("ADDITIONAL VAT A/C", "EXPENSE", "P & L EXPENSE");
                                    if (AddnVatAcId > 0)
                                    {
                                        BaseClass.AddToJournal(PurcId, 0, entry, code, SNo.ToInt32(), "", InvDt, AddnVatAcId,
                                            BookId.ToInt32(), PCessAmt.ToDouble(), "", BillNo,
                                            "Transaction.frmPurcMst", narration, "");
                                    }
                                }
                                if (PSGstAmt.ToDouble() > 0 && lVatAcEffect)
                                {
                                    int SGstAcId = BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE");
                                    if (SGstAcId > 0)
                                    {
                                        BaseClass.AddToJournal(PurcId, 0, entry, code, SNo.ToInt32(), "", InvDt, SGstAcId,
                                            BookId.ToInt32(), PSGstAmt.ToDouble(), "", BillNo,
                                            "Transaction.frmPurcMst", narration, "");
                                    }
                                }
                                if (PCGstAmt.ToDouble() > 0 && lVatAcEffect)
                                {
                                    int CGstAcId = BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE");
                                    if (CGstAcId > 0)
                                    {
                                        BaseClass.AddToJournal(PurcId, 0, entry, code, SNo.ToInt32(), "", InvDt, CGstAcId,
                                            BookId.ToInt32(), PCGstAmt.ToDouble(), "", BillNo,
                                            "Transaction.frmPurcMst", narration, "");
                                    }
                                }
                                if (PIGstAmt.ToDouble() > 0 && lVatAcEffect)
                                {
                                    int IGstAcId = BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE");
                                    if (IGstAcId > 0)
                                    {
                                        BaseClass.AddToJournal(PurcId, 0, entry, code, SNo.ToInt32(), "", InvDt, IGstAcId,
                                            BookId.ToInt32(), PIGstAmt.ToDouble(), "", BillNo,
                                            "Transaction.frmPurcMst", narration, "");
                                    }
                                }

                                // The invoice's summed quantity travels in the argument named
                                // AdjAmt, together with the pieces, fold and weight totals. The
                                // rate is passed as 0.
                                double AdjAmt = PQty;
                                double AdjPcs = PPcs;
                                double AdjFold = PFold;
                                double AdjWt = PWeight;
                                double AdjRate = 0;

                                // Records the invoice in the adjustment bills against AccId, which
                                // is the cash account for CASH invoices. It passes the rounded
                                // NetAmt and the last line's ItemId.
                                BaseClass.AddToAdjBillMst(PurcId, entry, code, "PMNT", SNo.ToInt32(), "", InvDt, BookId.ToInt32(), AccId, Math.Round(NetAmt, 0).ToDouble(), Remarks, "P", TaxType, BillNo,
                                    "Transaction.frmPurcMst", "", ItemId, AdjPcs, AdjAmt, AdjFold, AdjWt, AdjRate);
                                // Skips the i++ below, because the inner loop has already moved i
                                // past every row of this invoice. A blank AccName reads no rows,
                                // so the i++ below still runs for it.
                                if (AccName != "") continue;
                            }
                            // Reached only for an already-imported invoice or a blank AccName. In
                            // both cases no rows were consumed, so this steps past the current
                            // row.
                            i++;
                        }

                    }

                    // Shown once after the loop, however many invoices were created or skipped,
                    // even when none was created.
                    MessageBox.Show("Purchase Transaction Transferred successfully", "Bluefield Systems");
                }



            }
        }
    }


}
