/*
 * Imports sale-return vouchers from a CSV file the user picks, after a Yes/No confirmation. Rows
 * are read through a view sorted by SerialNo, and each run of rows sharing one serial number
 * becomes one voucher: the first row supplies the header and every row of the run becomes a detail
 * line. Party, book, agent and master names are turned into ids through BaseClass.AddNewAccount
 * and GetAccId. A voucher whose Entry, Code and SerialNo already exist is skipped. New vouchers
 * are saved through SaleRtnmstService.Create, and the saved header id then keys the journal
 * postings (net amount, round-off, taxes) and one adjustment-bill record. The form members
 * SaleRtnmst and SaleRtndet are reassigned for each voucher and line, and lInclusiveVat,
 * lVatAcEffect and chkNetAmtRndOff change how amounts are derived and posted.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using MySql.Data.MySqlClient;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.SaleRtnMst;

namespace Transaction
{
    public partial class frmImportTransaction : BaseForm
    {
        /// <summary>
        /// Runs the whole import inside the click handler with no exception handling. A required
        /// column missing from the file, or a failing database call, propagates out of this method
        /// partway through the pass.
        /// </summary>
        private void btnSaleReturn_Click(object sender, EventArgs e)
        {
            // This text is only shown to the user. The columns actually required are the ones read
            // below, and every one except Status and those read through ReadCol must exist in the
            // file or the row indexer throws.
            string importing_cols = "Code BookName AccName DAccName AgentName AreaName NewGstNo Pcs Cut Qty Weight TaxType CashCredit\n" +
                "SerialNo SerialDt DocNo DocDt\n" +
                "eDate eBillDt TransportName LrNo LrDt Remarks\n" +
                "ItemName ItemSubGroupName ScreenName LotNo \n" +
                "PackPer Rate RateApp Amt  DiscPer DiscAmt Disc1Per Disc1Amt VatPer VatAmt CessPer CessAmt\n" +
                "Mrp AddPer AddAmt \n" +
                "SGstPer SGstAmt CGstPer CGstAmt IGstPer IGstAmt GAmt GstGAmt VatGAmt GridRemarks\n" +
                "TAmt TDiscAmt TAddAmt TGAmt NetAmt Status";
            // The default button is the second one (No), so pressing Enter on the prompt cancels
            // the import.
            if (MessageBox.Show(this, "Are you sure to Import Sale Return? \n" + importing_cols, "Bluefield Systems : Import Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // entry is the same for every voucher and is used in the duplicate lookup, the
                // journal calls and the bill record. prefix starts as the default Code and is
                // replaced by any non-blank Code cell.
                string entry = "SRTN";
                string prefix = "FSRN";
                string file_name = "";

                // The dialog opens in the Download folder under the application's startup
                // directory.
                OpenFileDialog dlg = new OpenFileDialog
                {
                    InitialDirectory = Path.Combine(Application.StartupPath, "Download"),
                };
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    file_name = dlg.FileName;
                }
                // If the dialog is cancelled, file_name stays empty, File.Exists returns false,
                // and the handler ends with no message at all.
                if (File.Exists(file_name))
                {
                    // Every read below goes through dt.DefaultView rather than dt.Rows, so index i
                    // follows the SerialNo sort order and not the file order.
                    DataTable dt = BaseClass.GetDataTableFromCsv(file_name, true);
                    // Sorting places all rows with equal SerialNo next to each other. The inner
                    // for loop depends on this to collect one voucher's lines in a single run.
                    dt.DefaultView.Sort = "SerialNo";
                    int i = 0;
                    int count = dt.DefaultView.Count;
                    // i moves forward on three paths: a blank-account row steps one row, a new
                    // voucher consumes its whole serial run in the inner loop, and an already
                    // imported serial steps one row. Each path advances at least one row, so the
                    // loop ends.
                    while (i < count)
                    {
                        // prefix is not reset per row. For example, Code cells "A", "", "" give
                        // all three rows the code "A", and a later "B" switches every following
                        // blank-Code row to "B".
                        string _code = (dt.DefaultView[i]["Code"]).Tostring().Trim().ToUpper();
                        if (_code != "")
                        {
                            prefix = _code;
                        }
                        string bookName = (dt.DefaultView[i]["BookName"]).Tostring().Trim().ToUpper();
                        string accName = (dt.DefaultView[i]["AccName"]).Tostring().Trim().ToUpper();
                        // Only this single row is skipped. If a later row with the same serial has
                        // an account name, that row starts the voucher and supplies its header
                        // fields.
                        if (accName == "")
                        {
                            i++;
                            continue;
                        }
                        string agentName = (dt.DefaultView[i]["AgentName"]).Tostring().Trim().ToUpper();
                        string taxType = (dt.DefaultView[i]["TaxType"]).Tostring().Trim().ToUpper();
                        string newGstNo = (dt.DefaultView[i]["NewGstNo"]).Tostring().Trim().ToUpper();
                        string status = "P";
                        // Status is optional, as are the unlisted columns read through ReadCol. It
                        // defaults to "P" when the column is missing or blank.
                        if (dt.Columns["Status"] != null)
                        {
                            status = (dt.DefaultView[i]["Status"]).Tostring().Trim().ToUpper();
                        }
                        if (status == "")
                        {
                            status = "P";
                        }

                        // These header values come from the first row of the serial run. The inner
                        // loop then reads this same row again as the voucher's first detail line.
                        int serialNo = (dt.DefaultView[i]["SerialNo"]).ToInt32();
                        DateTime serialDt = (dt.DefaultView[i]["SerialDt"]).ToDateTime();
                        string docNo = (dt.DefaultView[i]["DocNo"]).Tostring().Trim().ToUpper();
                        DateTime docDt = (dt.DefaultView[i]["DocDt"]).ToDateTime();

                        string transportName = (dt.DefaultView[i]["TransportName"]).Tostring().Trim().ToUpper();
                        string lrNo = (dt.DefaultView[i]["LrNo"]).Tostring().Trim().ToUpper();
                        DateTime lrDt = (dt.DefaultView[i]["LrDt"]).ToDateTime();
                        string eBillNo = (ReadCol(dt.DefaultView[i], "eBillNo")).Tostring().Trim().ToUpper();
                        DateTime eBillDt = (dt.DefaultView[i]["eBillDt"]).ToDateTime();
                        string remarks = (dt.DefaultView[i]["Remarks"]).Tostring().Trim().ToUpper();

                        // AddNewAccount returns an id. Throughout this method an id of zero or
                        // less is treated as absent and is not written to the voucher.
                        int lAccId = BaseClass.AddNewAccount(accName, "SALES", "SUNDRY DEBTORS");
                        if (lAccId > 0 && newGstNo.Trim() != "")
                        {
                            // The GST number is written to AccMst in both the company database and
                            // the current database. Nothing is written when the id is not positive
                            // or the GST cell is blank.
                            BaseClass.ExecuteSQL("Update " + GlobalVars.gComDatabase + ".dbo.AccMst Set NewGstNo = " + BaseClass.v2c(newGstNo, "C") + " Where isnull(AccId,0) = " + lAccId.ToString());
                            BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.AccMst Set NewGstNo = " + BaseClass.v2c(newGstNo, "C") + " Where isnull(AccId,0) = " + lAccId.ToString());
                        }

                        // The book account is grouped under SALE RTN BOOK and the agent under
                        // AGENT. The transport id comes from TransportMst by name through
                        // GetAccId.
                        int lBookId = BaseClass.AddNewAccount(bookName, "SALE RTN BOOK", "P & L INCOME");
                        int lAgentId = BaseClass.AddNewAccount(agentName, "AGENT", "SUNDRY DEBTORS");
                        int lTransportId = GetAccId(transportName, "TransportName", "TransportMst", "TransportId");

                        // The header totals are taken from the first row of the run. A zero here
                        // means the value is derived later from the summed lines.
                        double TAmt = (dt.DefaultView[i]["TAmt"]).ToDouble();
                        double TDiscAmt = (dt.DefaultView[i]["TDiscAmt"]).ToDouble();
                        double TAddAmt = (dt.DefaultView[i]["TAddAmt"]).ToDouble();
                        double TGAmt = (dt.DefaultView[i]["TGAmt"]).ToDouble();
                        double NetAmt = (dt.DefaultView[i]["NetAmt"]).ToDouble();
                        using (DataTable dtbl = new DataTable())
                        {
                            // The lookup matches on Entry, Code and SerialNo together. Because of
                            // the SerialNo > 0 condition, a serial of zero or less never finds a
                            // match, so such rows always create a new voucher.
                            string sql = "Select isnull(SaleRtnId,0) SaleRtnId From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst Where isnull(Entry,'') = " + BaseClass.v2c(entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(prefix, "C") + " And isnull(SerialNo,0) = " + serialNo.ToString() + " And isnull(SerialNo,0) > 0";
                            BaseClass.FillTable(dtbl, sql);
                            // The voucher is built only when no matching header exists. Otherwise
                            // the else branch below steps past just this one row.
                            if (dtbl.Rows.Count == 0)
                            {
                                // The header is held in the form member SaleRtnmst, which is
                                // replaced for every new voucher. Detail lines are attached
                                // through its SaleRtnDet collection before the header is saved.
                                SaleRtnmst = new SaleRtnMst
                                {
                                    Entry = entry,
                                    Code = prefix,
                                    SerialNo = serialNo,
                                };
                                // A date whose year is 1911 or earlier is treated as absent, and
                                // the property keeps its default. The same rule applies to DocDt
                                // and LrDt below.
                                if (serialDt.Year > 1911)
                                {
                                    SaleRtnmst.SerialDt = (serialDt).ToDateTime();
                                }
                                SaleRtnmst.DocNo = docNo;
                                if (docDt.Year > 1911)
                                {
                                    SaleRtnmst.DocDt = (docDt).ToDateTime();
                                }
                                SaleRtnmst.AccId = lAccId;
                                SaleRtnmst.BookId = lBookId;
                                // The optional agent and transport ids are assigned only when
                                // positive, so a blank or unresolved name leaves the header
                                // property at its default.
                                if (lAgentId > 0)
                                {
                                    SaleRtnmst.AgentId = lAgentId;
                                }
                                SaleRtnmst.TaxType = taxType;
                                if (lTransportId > 0)
                                {
                                    SaleRtnmst.TransportId = lTransportId;
                                }
                                SaleRtnmst.LrNo = lrNo;
                                if (lrDt.Year > 1911)
                                {
                                    SaleRtnmst.LrDt = (lrDt).ToDateTime();
                                }
                                SaleRtnmst.Remarks = remarks;

                                // These running sums cover every line of this voucher. They feed
                                // the header-total fallbacks, the header tax totals, the tax
                                // journal postings and the bill quantities.
                                double itemDisc1 = 0;
                                double itemAmt = 0;
                                double itemDiscAmt = 0;
                                double itemVatAmt = 0;
                                double itemCessAmt = 0;
                                double itemGAmt = 0;
                                double itemTPcs = 0;
                                double itemTQty = 0;
                                double itemTWgt = 0;
                                double itemAddAmt = 0;
                                double itemCGstAmt = 0;
                                double itemSGstAmt = 0;
                                double itemIGstAmt = 0;
                                int lItemId = 0;
                                // These are per-slab sums for the 0, 5, 12, 18 and 28 percent
                                // rates. g holds the taxable value, and s, c and i hold the SGST,
                                // CGST and IGST amounts. Each line is added to at most one slab.
                                double g0 = 0, g5 = 0, g12 = 0, g18 = 0, g28 = 0;
                                double s0 = 0, s5 = 0, s12 = 0, s18 = 0, s28 = 0;
                                double c0 = 0, c5 = 0, c12 = 0, c18 = 0, c28 = 0;
                                double i0 = 0, i5 = 0, i12 = 0, i18 = 0, i28 = 0;
                                
                                // The loop consumes consecutive rows whose SerialNo equals this
                                // voucher's. When it exits, i already points at the next serial's
                                // first row or at count, so the outer loop does not increment i
                                // again.
                                for (; i < count && serialNo == (dt.DefaultView[i]["SerialNo"]).ToInt32(); i++)
                                {
                                    string _pickListItem = (dt.DefaultView[i]["ItemName"]).Tostring().Trim().ToUpper();
                                    string _pickListItemSubGroup = (dt.DefaultView[i]["ItemSubGroupName"]).Tostring().Trim().ToUpper();
                                    string _pickListScreen = (dt.DefaultView[i]["ScreenName"]).Tostring().Trim().ToUpper();
                                    string _pickListLot = (dt.DefaultView[i]["LotNo"]).Tostring().Trim().ToUpper();
                                    // Screen, lot, item sub-group and item are looked up by name
                                    // for each line. Ids of zero or less leave the matching detail
                                    // property unset.
                                    int lScreenId = GetAccId(_pickListScreen, "ScreenName", "ScreenMst", "ScreenId");
                                    int lLotId = GetAccId(_pickListLot, "LotNo", "LotMst", "LotId");
                                    int lItemSubGroupId = GetAccId(_pickListItemSubGroup, "ItemSubGrpName", "ItemSubGrpMst", "ItemSubGrpId");
                                    // lItemId is declared outside this loop, so after the loop it
                                    // holds the last line's item id. That value is what
                                    // AddToAdjBillMst receives.
                                    lItemId = GetAccId(_pickListItem, "ItemName", "ItemMst", "ItemId");

                                    string expDt = (ReadCol(dt.DefaultView[i], "ExpDt")).Tostring().Trim();
                                    double pcs = (dt.DefaultView[i]["Pcs"]).ToDouble();
                                    itemTPcs += pcs;
                                    double qty = (dt.DefaultView[i]["Qty"]).ToDouble();
                                    itemTQty += qty;
                                    double wgt = (dt.DefaultView[i]["Weight"]).ToDouble();
                                    itemTWgt += wgt;
                                    double mstRate = (ReadCol(dt.DefaultView[i], "MstRate")).ToDouble();
                                    double packPer = (dt.DefaultView[i]["PackPer"]).ToDouble();
                                    double rate = (dt.DefaultView[i]["Rate"]).ToDouble();
                                    string rateApp = (dt.DefaultView[i]["RateApp"]).Tostring().Trim().ToUpper();
                                    // Any RateApp text containing PCS becomes "Pcs", and
                                    // everything else, including blank, becomes "Qty". For
                                    // example, "RATE/PCS" gives "Pcs" and "KG" gives "Qty".
                                    rateApp = (rateApp.Contains("PCS")) ? "Pcs" : "Qty";
                                    double gridAmt = (dt.DefaultView[i]["Amt"]).ToDouble();
                                    itemAmt += gridAmt;
                                    double discPer = (dt.DefaultView[i]["DiscPer"]).ToDouble();
                                    double discAmt = (dt.DefaultView[i]["DiscAmt"]).ToDouble();
                                    itemDiscAmt += discAmt;
                                    double disc1Per = (dt.DefaultView[i]["Disc1Per"]).ToDouble();
                                    double disc1Amt = (dt.DefaultView[i]["Disc1Amt"]).ToDouble();
                                    itemDisc1 += disc1Amt;
                                    double vatPer = (dt.DefaultView[i]["VatPer"]).ToDouble();
                                    double vatAmt = (dt.DefaultView[i]["VatAmt"]).ToDouble();
                                    itemVatAmt += vatAmt;
                                    double cessPer = (dt.DefaultView[i]["CessPer"]).ToDouble();
                                    double cessAmt = (dt.DefaultView[i]["CessAmt"]).ToDouble();
                                    itemCessAmt += cessAmt;
                                    double sGstPer = (dt.DefaultView[i]["SGstPer"]).ToDouble();
                                    double sGstAmt = (dt.DefaultView[i]["SGstAmt"]).ToDouble();
                                    itemSGstAmt += sGstAmt;
                                    double cGstPer = (dt.DefaultView[i]["CGstPer"]).ToDouble();
                                    double cGstAmt = (dt.DefaultView[i]["CGstAmt"]).ToDouble();
                                    itemCGstAmt += cGstAmt;
                                    double gstPer = (dt.DefaultView[i]["IGstPer"]).ToDouble();
                                    double iGstAmt = (dt.DefaultView[i]["IGstAmt"]).ToDouble();
                                    itemIGstAmt += iGstAmt;
                                    double ratePerUnit = (ReadCol(dt.DefaultView[i], "RatePerUnit")).ToDouble();
                                    double mrp = (dt.DefaultView[i]["Mrp"]).ToDouble();
                                    double addPer = (dt.DefaultView[i]["AddPer"]).ToDouble();
                                    double addAmt = (dt.DefaultView[i]["AddAmt"]).ToDouble();
                                    itemAddAmt += addAmt;
                                    double glAmt = (dt.DefaultView[i]["GAmt"]).ToDouble();
                                    // A blank or zero GAmt falls back to the line Amt, and this
                                    // value is also what itemGAmt sums.
                                    if (glAmt == 0)
                                    {
                                        glAmt = gridAmt;
                                    }
                                    // iAmt is the line value after additions and both discounts,
                                    // rounded to 2 places. For example, Amt 1000, AddAmt 0,
                                    // DiscAmt 50 and Disc1Amt 0 give 950.
                                    double iAmt = System.Math.Round(gridAmt + addAmt - discAmt - disc1Amt, 2);
                                    // In inclusive mode the tax is taken out using the SGST, CGST
                                    // and IGST percentages together. For example, 950 at 9+9+0
                                    // percent gives 950 / 1.18 = 805.08. Lines with zero or
                                    // negative iAmt are left unchanged.
                                    if (lInclusiveVat && iAmt > 0)
                                    {
                                        double adj = (100 + (sGstPer + cGstPer + gstPer)) / 100;
                                        iAmt = System.Math.Round(iAmt / adj, 2);
                                    }
                                    double qamt = 0;
                                    if (lInclusiveVat)
                                    {
                                        qamt = System.Math.Round(iAmt, 2);
                                    }
                                    else
                                    {
                                        qamt = System.Math.Round((dt.DefaultView[i]["Amt"]).ToDouble() + sGstAmt + cGstAmt + iGstAmt + addAmt - discAmt - disc1Amt, 2);
                                    }
                                    // The slab is chosen from the SGST or IGST percentage only;
                                    // CGST is not consulted, and the first matching branch wins.
                                    // For example, SGST 9 or IGST 18 lands in the 18 slab. A rate
                                    // outside these pairs, such as SGST 1.5, adds to no slab, so
                                    // the slab sums can fall short of the line totals.
                                    if (sGstPer == 0 && gstPer == 0)
                                    {
                                        // In both modes the value added to the slab equals iAmt
                                        // rounded to 2 places, because qamt is that same rounding
                                        // whenever lInclusiveVat is set.
                                        g0 += (lInclusiveVat) ? qamt : System.Math.Round(iAmt, 2);
                                        s0 += sGstAmt;
                                        c0 += cGstAmt;
                                        i0 += iGstAmt;
                                    }
                                    else if (sGstPer == 2.5 || gstPer == 5)
                                    {
                                        g5 += (lInclusiveVat) ? qamt : System.Math.Round(iAmt, 2);
                                        s5 += sGstAmt;
                                        c5 += cGstAmt;
                                        i5 += iGstAmt;
                                    }
                                    else if (sGstPer == 6 || gstPer == 12)
                                    {
                                        g12 += (lInclusiveVat) ? qamt : System.Math.Round(iAmt, 2);
                                        s12 += sGstAmt;
                                        c12 += cGstAmt;
                                        i12 += iGstAmt;
                                    }
                                    else if (sGstPer == 9 || gstPer == 18)
                                    {
                                        g18 += (lInclusiveVat) ? qamt : System.Math.Round(iAmt, 2);
                                        s18 += sGstAmt;
                                        c18 += cGstAmt;
                                        i18 += iGstAmt;
                                    }
                                    else if (sGstPer == 14 || gstPer == 28)
                                    {
                                        g28 += (lInclusiveVat) ? qamt : System.Math.Round(iAmt, 2);
                                        s28 += sGstAmt;
                                        c28 += cGstAmt;
                                        i28 += iGstAmt;
                                    }
                                    // itemGAmt collects the GAmt value after its fallback. It
                                    // later becomes TGAmt when the header cell is zero, and
                                    // through that it can also become NetAmt.
                                    itemGAmt += glAmt;
                                    double gstGAmt = (dt.DefaultView[i]["GstGAmt"]).ToDouble();
                                    // A zero GstGAmt falls back to glAmt, which may itself already
                                    // have fallen back to Amt. A line with only Amt filled
                                    // therefore carries Amt in all three fields.
                                    if (gstGAmt == 0)
                                    {
                                        gstGAmt = glAmt;
                                    }
                                    double vatGAmt = (dt.DefaultView[i]["VatGAmt"]).ToDouble();
                                    string gridRemarks = (dt.DefaultView[i]["GridRemarks"]).Tostring().Trim();

                                    // A new detail object is created for each row and held in the
                                    // form member SaleRtndet. It is added to the header's
                                    // collection at the end of the iteration.
                                    SaleRtndet = new SaleRtnDet();
                                    if (lScreenId > 0)
                                    {
                                        SaleRtndet.ScreenId = lScreenId;
                                    }
                                    if (lLotId > 0)
                                    {
                                        SaleRtndet.LotId = lLotId;
                                    }
                                    if (lItemId > 0)
                                    {
                                        SaleRtndet.ItemId = lItemId;
                                    }
                                    SaleRtndet.Pcs = pcs;
                                    SaleRtndet.Qty = qty;
                                    SaleRtndet.Weight = wgt;
                                    SaleRtndet.Rate = rate;
                                    SaleRtndet.RateApp = rateApp;
                                    SaleRtndet.Amt = gridAmt;
                                    SaleRtndet.DiscPer = discPer;
                                    SaleRtndet.DiscAmt = discAmt;
                                    SaleRtndet.Disc1Per = disc1Per;
                                    SaleRtndet.Disc1Amt = disc1Amt;
                                    SaleRtndet.AddPer = addPer;
                                    SaleRtndet.AddAmt = addAmt;
                                    SaleRtndet.VatPer = vatPer;
                                    SaleRtndet.VatAmt = vatAmt;
                                    SaleRtndet.CessPer = cessPer;
                                    SaleRtndet.CessAmt = cessAmt;
                                    SaleRtndet.SGstPer = sGstPer;
                                    SaleRtndet.SGstAmt = sGstAmt;
                                    SaleRtndet.CGstPer = cGstPer;
                                    SaleRtndet.CGstAmt = cGstAmt;
                                    SaleRtndet.IGstPer = gstPer;
                                    SaleRtndet.IGstAmt = iGstAmt;
                                    SaleRtndet.IGstPer = gstPer;
                                    SaleRtndet.GAmt = glAmt;
                                    SaleRtndet.GstGAmt = gstGAmt;
                                    SaleRtndet.GstGAmt = gstGAmt;
                                    SaleRtndet.Remarks = gridRemarks;

                                    SaleRtnmst.SaleRtnDet.Add(SaleRtndet);
                                }

                                // Each zero header total is replaced by the matching line sum. For
                                // example, a TAmt cell of 0 with line Amts of 500 and 300 gives
                                // TAmt 800.
                                if (TAmt == 0)
                                {
                                    TAmt = itemAmt;
                                }
                                if (TAddAmt == 0)
                                {
                                    TAddAmt = itemAddAmt;
                                }
                                if (TDiscAmt == 0)
                                {
                                    TDiscAmt = itemDiscAmt;
                                }
                                if (TGAmt == 0)
                                {
                                    TGAmt = itemGAmt;
                                }
                                // This fallback runs after TGAmt's own fallback. A file whose
                                // header totals are all zero therefore gets NetAmt equal to the
                                // sum of the line GAmt values.
                                if (NetAmt == 0)
                                {
                                    NetAmt = TGAmt;
                                }

                                // The header totals are rounded to whole units, while the VAT,
                                // cess and slab sums keep their fractions. For example, a TAmt of
                                // 799.5 is stored as a whole number.
                                SaleRtnmst.TAmt = System.Math.Round(TAmt,0); // TAmt
                                SaleRtnmst.AddAmt = System.Math.Round(TAddAmt, 0); // TAddAmt
                                SaleRtnmst.TDiscAmt = System.Math.Round(TDiscAmt, 0); // TDiscAmt
                                SaleRtnmst.TDisc1Amt = System.Math.Round(itemDisc1, 0);
                                SaleRtnmst.TGAmt = System.Math.Round(TGAmt, 0);
                                SaleRtnmst.TVatAmt = itemVatAmt;
                                SaleRtnmst.TCessAmt = itemCessAmt;
                                SaleRtnmst.TSGstAmt = System.Math.Round(itemSGstAmt, 0);
                                SaleRtnmst.TCGstAmt = System.Math.Round(itemCGstAmt, 0);
                                SaleRtnmst.TIGstAmt = System.Math.Round(itemIGstAmt, 0);
                                SaleRtnmst.gAmt0 = g0;
                                SaleRtnmst.gAmt5 = g5;
                                SaleRtnmst.gAmt12 = g12;
                                SaleRtnmst.gAmt18 = g18;
                                SaleRtnmst.gAmt28 = g28;
                                SaleRtnmst.SGst0Amt = s0;
                                SaleRtnmst.SGst5Amt = s5;
                                SaleRtnmst.SGst12Amt = s12;
                                SaleRtnmst.SGst18Amt = s18;
                                SaleRtnmst.SGst28Amt = s28;
                                SaleRtnmst.CGst0Amt = c0;
                                SaleRtnmst.CGst5Amt = c5;
                                SaleRtnmst.CGst12Amt = c12;
                                SaleRtnmst.CGst18Amt = c18;
                                SaleRtnmst.CGst28Amt = c28;
                                SaleRtnmst.IGst0Amt = i0;
                                SaleRtnmst.IGst5Amt = i5;
                                SaleRtnmst.IGst12Amt = i12;
                                SaleRtnmst.IGst18Amt = i18;
                                SaleRtnmst.IGst28Amt = i28;
                                SaleRtnmst.NetAmt = System.Math.Round(NetAmt, 0);
                                // The round-off is computed from the unrounded NetAmt and TGAmt,
                                // to 2 places. For example, NetAmt 1000 and TGAmt 999.6 give 0.4.
                                if (chkNetAmtRndOff.Checked) { SaleRtnmst.RndOffAmt = System.Math.Round(NetAmt - TGAmt, 2); }

                                // Create must run first, because hId is read from the saved header
                                // and keys every journal and bill posting below.
                                SaleRtnmstService.Create(SaleRtnmst);
                                int hId = (SaleRtnmst.SaleRtnId).ToInt32();
                                // This call runs with the same hId and entry before any
                                // AddToJournal call for this voucher.
                                BaseClass.DeleFromJournal(hId, entry);

                                // The bill text is the serial prefixed with "B.No:", so serial 45
                                // gives "B.No:45". It is used in the main journal posting and the
                                // bill record, and the bare number is also passed to the bill
                                // record.
                                string strBillNo = (serialNo).Tostring().Trim();
                                string strBillNoWithMonth = "B.No:" + strBillNo;
                                // The main posting passes the book id first and the party id
                                // second, with the unrounded NetAmt. The header itself stores
                                // NetAmt rounded to whole units.
                                BaseClass.AddToJournal(hId, 0, entry, prefix, serialNo, "", serialDt, lBookId, lAccId, (NetAmt).ToDouble(), remarks.Trim(), "", "Transaction.frmSaleRtnMst", strBillNoWithMonth, "");
                                if (chkNetAmtRndOff.Checked)
                                {
                                    // The round-off account is fetched or added under EXPENSE. No
                                    // round-off posting is made if its id is not positive.
                                    int lNewAcId = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE");
                                    if (lNewAcId > 0)
                                    {
                                        // This is the same difference as the header's RndOffAmt,
                                        // and it is assigned to the header again here, after
                                        // Create has already run.
                                        double lNewAmt = NetAmt - TGAmt;
                                        if (chkNetAmtRndOff.Checked)
                                        {
                                            lNewAmt = System.Math.Round(lNewAmt, 2);
                                            SaleRtnmst.RndOffAmt = lNewAmt;
                                        }
                                        // The sign decides which of the two accounts comes first
                                        // in the posting, and the amount passed is always
                                        // non-negative. A difference of exactly 0 posts nothing.
                                        if (lNewAmt > 0)
                                        {
                                            // For example, NetAmt 1000 and TGAmt 999.6 give 0.4,
                                            // which passes the round-off account first and the
                                            // book second.
                                            BaseClass.AddToJournal(hId, 0, entry, prefix, serialNo, "", serialDt, lNewAcId, lBookId, (lNewAmt).ToDouble(), "", "", "Transaction.frmSaleRtnMst", "", "");
                                        }
                                        else if (lNewAmt < 0)
                                        {
                                            lNewAmt = System.Math.Abs(lNewAmt);
                                            // For example, NetAmt 1000 and TGAmt 1000.3 give -0.3.
                                            // The order is then reversed and 0.3 is posted.
                                            BaseClass.AddToJournal(hId, 0, entry, prefix, serialNo, "", serialDt, lBookId, lNewAcId, (lNewAmt).ToDouble(), "", "", "Transaction.frmSaleRtnMst", "", "");
                                        }
                                    }
                                }

                                // Tax postings happen only when lVatAcEffect is set and the summed
                                // amount is positive. Each tax goes to its own named EXPENSE
                                // account, passed ahead of the book id.
                                if ((itemVatAmt).ToDouble() > 0 && lVatAcEffect)
                                {
                                    int lNewVatId = BaseClass.AddNewAccount("VAT A/C", "EXPENSE", "P & L EXPENSE");
                                    if (lNewVatId > 0)
                                    {
                                        BaseClass.AddToJournal(hId, 0, entry, prefix, serialNo, "", serialDt, lNewVatId, lBookId, (itemVatAmt).ToDouble(), "", "", "Transaction.frmSaleRtnMst", "", "");
                                    }
                                }
                                if ((itemCessAmt).ToDouble() > 0 && lVatAcEffect)
                                {
                                    int lNewVatId = BaseClass.AddNewAccount("ADDITIONAL VAT A/C", "EXPENSE", "P & L EXPENSE");
                                    if (lNewVatId > 0)
                                    {
                                        BaseClass.AddToJournal(hId, 0, entry, prefix, serialNo, "", serialDt, lNewVatId, lBookId, (itemCessAmt).ToDouble(), "", "", "Transaction.frmSaleRtnMst", "", "");
                                    }
                                }
                                // The GST postings use the unrounded line sums, while the header's
                                // TSGstAmt, TCGstAmt and TIGstAmt hold the same sums rounded to
                                // whole units.
                                if ((itemSGstAmt).ToDouble() > 0 && lVatAcEffect)
                                {
                                    int lNewVatId = BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE");
                                    if (lNewVatId > 0)
                                    {
                                        BaseClass.AddToJournal(hId, 0, entry, prefix, serialNo, "", serialDt, lNewVatId, lBookId, (itemSGstAmt).ToDouble(), "", "", "Transaction.frmSaleRtnMst", "", "");
                                    }
                                }
                                if ((itemCGstAmt).ToDouble() > 0 && lVatAcEffect)
                                {
                                    int lNewVatId = BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE");
                                    if (lNewVatId > 0)
                                    {
                                        BaseClass.AddToJournal(hId, 0, entry, prefix, serialNo, "", serialDt, lNewVatId, lBookId, (itemCGstAmt).ToDouble(), "", "", "Transaction.frmSaleRtnMst", "", "");
                                    }
                                }
                                if ((itemIGstAmt).ToDouble() > 0 && lVatAcEffect)
                                {
                                    int lNewVatId = BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE");
                                    if (lNewVatId > 0)
                                    {
                                        BaseClass.AddToJournal(hId, 0, entry, prefix, serialNo, "", serialDt, lNewVatId, lBookId, (itemIGstAmt).ToDouble(), "", "", "Transaction.frmSaleRtnMst", "", "");
                                    }
                                }

                                // The bill record gets the voucher's total pieces, quantity and
                                // weight. QtyInWgt copies the quantity and meters are always 0.
                                double lPcs = itemTPcs;
                                double lQty = itemTQty;
                                double lQtyInWgt = lQty;
                                double lWgt = itemTWgt;
                                double lMtrs = 0;
                                // One adjustment-bill record is written per voucher with the same
                                // hId, entry, prefix and serial as the journal. It carries the
                                // unrounded NetAmt and the last line's item id.
                                BaseClass.AddToAdjBillMst(hId, entry, prefix, "PMNT", serialNo, "", serialDt, lBookId, lAccId,
                                    (NetAmt).ToDouble(), strBillNoWithMonth, "P", taxType, strBillNo, "Transaction.frmSaleRtnMst", "", lItemId,
                                    lPcs, lQty, lQtyInWgt, lWgt, lMtrs, 0, 0, 0, 0, 0, 0);
                            }
                            else
                            {
                                // For an already imported serial, each remaining row of that
                                // serial repeats the lookup and is skipped one at a time.
                                i++;
                            }
                        }
                    }
                    // This message appears whenever a file was processed, however many vouchers
                    // were created or skipped.
                    MessageBox.Show("Sale Return Transaction Transferred successfully", "Bluefield System");
                }
            }

        }

    }
}
