/*
 * Imports purchase returns from a CSV file the user picks. Rows are grouped by SerialNo, and each
 * group becomes one return: a master record with a detail line per row. For each group the code
 * creates or looks up the accounts and masters it names, builds the master and details, and sums
 * amounts and GST slabs across the details. Before saving it falls back to those sums wherever the
 * file's header totals are zero. After saving it posts journal entries for the net amount,
 * round-off and tax, and then adds a bill-adjustment record. Groups whose Entry, Code and SerialNo
 * already exist are skipped, so running the same file again adds nothing for them.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.IO;
using System.Data;
using Liabrary;
using Transaction.Models.Services;
using Transaction.Models;
using Transaction.Models.SaleMst;



namespace Transaction
{
    public partial class frmImportTransaction : BaseForm
    {
        private void btnPurcReturn_Click(object sender, EventArgs e)
        {
            // This list is only shown in the confirmation prompt. The code reads columns by name,
            // so a listed column that is missing from the CSV fails when it is read, except
            // Status.
            string strRequiredFieldsForImport = "Code BookName AccName DAccName AgentName AreaName NewGstNo Pcs Cut Qty Weight TaxType CashCredit\nSerialNo SerialDt DocNo DocDt\neDate eBillDt TransportName LrNo LrDt Remarks\nItemName ItemSubGroupName ScreenName LotNo \nPackPer Rate RateApp Amt  DiscPer DiscAmt Disc1Per Disc1Amt VatPer VatAmt CessPer CessAmt\nMrp AddPer AddAmt \nSGstPer SGstAmt CGstPer CGstAmt IGstPer IGstAmt GAmt GstGAmt VatGAmt GridRemarks\nTAmt TDiscAmt TAddAmt TGAmt NetAmt Status";

            if (MessageBox.Show(this, "Are you sure to Import Purchase Return? \n" + strRequiredFieldsForImport, "Brightline Systems : Import Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The entry type stays fixed for every imported return. The duplicate check, the
                // journal rows and the bill adjustment all key on it.
                string vTabEntry = "PRTN";
                // This is only the starting code. A non-empty Code column replaces it, and the
                // replacement carries over to later groups until another non-empty Code appears.
                string vTabCode = "FRTN";

                string bFilePath = "";
                OpenFileDialog bOpenFileDialog = new OpenFileDialog();
                bOpenFileDialog.InitialDirectory = Path.Combine(Application.StartupPath, @"Download");
                // If the dialog is cancelled the path stays empty, and the File.Exists check below
                // ends the import with no message.
                if (bOpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    bFilePath = bOpenFileDialog.FileName;
                }

                if (!File.Exists(bFilePath)) { return; }

                //csv file copy to table

                DataTable bSrcTable = BaseClass.GetDataTableFromCsv(bFilePath, true);
                // Grouping depends on this sort. The loops below walk DefaultView, not the raw
                // rows, so rows with the same SerialNo must sit next to each other. Rows for one
                // serial may therefore appear anywhere in the file.
                bSrcTable.DefaultView.Sort = "SerialNo";
                int i = 0;
                // The count is taken once. The table is not changed during the import, so the view
                // length stays fixed.
                int iCount = bSrcTable.DefaultView.Count;
                while (i < iCount)
                {
                    // Header fields come from the first row of each group. Values on later rows of
                    // the same serial are read only for the detail columns.
                    string vMstCode = bSrcTable.DefaultView[i]["Code"].Tostring().Trim().ToUpper();
                    if (vMstCode != "") { vTabCode = vMstCode; }

                    string vSalesAcName = bSrcTable.DefaultView[i]["BookName"].Tostring().Trim().ToUpper();
                    string vAccName = bSrcTable.DefaultView[i]["AccName"].Tostring().Trim().ToUpper();
                    // A row with no party account is skipped on its own. The next row with the
                    // same SerialNo then becomes the group's first row and is checked again. Rows
                    // inside the inner loop are not checked this way.
                    if (vAccName == "") { i++; continue; }

                    string vAgentName = bSrcTable.DefaultView[i]["AgentName"].Tostring().Trim().ToUpper();
                    string vTaxType = bSrcTable.DefaultView[i]["TaxType"].Tostring().Trim().ToUpper();
                    string vGstNo = bSrcTable.DefaultView[i]["NewGstNo"].Tostring().Trim().ToUpper();

                    string vStatus = "P";
                    // The Status column is optional, as are the unlisted columns read through
                    // ReadCol. A missing or empty Status becomes "P".
                    if (bSrcTable.Columns["Status"] != null)
                    {
                        vStatus = bSrcTable.DefaultView[i]["Status"].Tostring().Trim().ToUpper();
                    }
                    if (vStatus == "") { vStatus = "P"; }

                    // This is the grouping key. Both the duplicate check and the inner loop
                    // compare against it.
                    int vSerialNo = bSrcTable.DefaultView[i]["SerialNo"].ToInt32();
                    DateTime vSerialDt = bSrcTable.DefaultView[i]["SerialDt"].ToDateTime();

                    string vDocNo = bSrcTable.DefaultView[i]["DocNo"].Tostring().Trim().ToUpper();
                    DateTime vDocDt = bSrcTable.DefaultView[i]["DocDt"].ToDateTime();

                    string vTransportName = bSrcTable.DefaultView[i]["TransportName"].Tostring().Trim().ToUpper();
                    string vLrNo = bSrcTable.DefaultView[i]["LrNo"].Tostring().Trim().ToUpper();
                    DateTime vLrDt = bSrcTable.DefaultView[i]["LrDt"].ToDateTime();
                    // ReadCol is used for columns that may be absent from the CSV. Direct indexing
                    // is used for the required ones.
                    string veBillNo = ReadCol(bSrcTable.DefaultView[i], "eBillNo").Tostring().Trim().ToUpper();
                    DateTime veBillDt = bSrcTable.DefaultView[i]["eBillDt"].ToDateTime();

                    string vRemarks = bSrcTable.DefaultView[i]["Remarks"].Tostring().Trim().ToUpper();

                    // The party account is created under the given group if it does not exist yet,
                    // and the GST number is then written to it. An empty GST number leaves the
                    // stored one unchanged.
                    int vAccId = BaseClass.AddNewAccount(vAccName, "PURCHASE", "SUNDRY CREDITORS FOR GOODS", "");
                    if (vAccId > 0 && vGstNo.Trim() != "")
                    {
                        // The same account row is updated in both the company database and the
                        // current database, so the two copies keep the same GST number.
                        BaseClass.ExecuteSQL("Update " + GlobalVars.gComDatabase + ".dbo.AccMst Set NewGstNo = " + BaseClass.v2c(vGstNo, "C") + " Where isnull(AccId,0) = " + vAccId);
                        BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.AccMst Set NewGstNo = " + BaseClass.v2c(vGstNo, "C") + " Where isnull(AccId,0) = " + vAccId);
                    }

                    // The book account is the counter account for every journal row posted below.
                    int vSalesAcId = BaseClass.AddNewAccount(vSalesAcName, "PUR RET BOOK", "P & L EXPENSE", "");
                    int vAgentId = BaseClass.AddNewAccount(vAgentName, "AGENT", "SUNDRY CREDITORS FOR GOODS", "");
                    // Transport, screen, lot, item sub-group and item are resolved by name against
                    // their own master tables. Only ids above zero are stored.
                    int vTransportId = GetAccId(vTransportName, "TransportName", "TransportMst", "TransportId");

                    // These header totals are zero when the file leaves them blank. The fallbacks
                    // after the inner loop replace zeros with sums of the detail rows.
                    double vTotAmt = bSrcTable.DefaultView[i]["TAmt"].ToDouble();
                    double vTotDiscAmt = bSrcTable.DefaultView[i]["TDiscAmt"].ToDouble();
                    double vTotAddAmt = bSrcTable.DefaultView[i]["TAddAmt"].ToDouble();
                    double vTotGAmt = bSrcTable.DefaultView[i]["TGAmt"].ToDouble();
                    double vRndOffAmt = bSrcTable.DefaultView[i]["NetAmt"].ToDouble();



                    DataTable TblMst = new DataTable();
                    // The SerialNo > 0 condition means a group with serial 0 never matches an
                    // existing record and is always imported. Any other existing serial with the
                    // same Entry and Code is treated as already imported.
                    string strSQL = "Select isnull(PurcRtnId,0) PurcRtnId From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst Where isnull(Entry,'') = " + BaseClass.v2c(vTabEntry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(vTabCode, "C") + " And isnull(SerialNo,0) = " + vSerialNo + " And isnull(SerialNo,0) > 0";
                    BaseClass.FillTable(TblMst, strSQL);
                    // Only one row is skipped here. The next row of the same serial becomes the
                    // group's first row, hits the same query and is skipped too, so the whole
                    // group is passed over row by row.
                    if (TblMst.Rows.Count > 0) { i++; continue; }

                    // A fresh master object is created per group. It is held in a form-level field
                    // that the service call below saves.
                    PurcRtnmst = new Transaction.Models.PurcRtnMst.PurcRtnMst();
                    PurcRtnmst.Entry = vTabEntry;
                    PurcRtnmst.Code = vTabCode;
                    PurcRtnmst.SerialNo = vSerialNo;
                    // Dates with a year of 1911 or earlier are stored as null. This covers blank
                    // cells that convert to the minimum DateTime.
                    PurcRtnmst.SerialDt = vSerialDt.Year > 1911 ? vSerialDt.ToDateTime() : (DateTime?)null;
                    PurcRtnmst.DocNo = vDocNo;
                    PurcRtnmst.DocDt = vDocDt.Year > 1911 ? vDocDt.ToDateTime() : (DateTime?)null;
                    PurcRtnmst.AccId = vAccId;
                    PurcRtnmst.BookId = vSalesAcId.ToInt32();
                    PurcRtnmst.AgentId = vAgentId > 0 ? vAgentId : (int?)null;
                    PurcRtnmst.TaxType = vTaxType;

                    PurcRtnmst.TransportId = vTransportId > 0 ? vTransportId : (int?)null;
                    PurcRtnmst.LrNo = vLrNo;
                    PurcRtnmst.LrDt = vLrDt.Year > 1911 ? vLrDt.ToDateTime() : (DateTime?)null;

                    PurcRtnmst.Remarks = vRemarks;



                    // These accumulators start at zero for each group, so totals never leak from
                    // one return into the next.
                    double vDisc1Amt = 0;
                    double vVatAmt = 0;
                    double vCessAmt = 0;
                    double vSgstAmt = 0;
                    double vCgstAmt = 0;
                    double vIgstAmt = 0;
                    double vTotPcs = 0;
                    double vTotQty = 0;
                    double vTotWt = 0;
                    double vTotChgAmt = 0;
                    double vTotDiscPer = 0;
                    double vTotAddPer = 0;
                    double vTotDetGAmt = 0;
                    int vItemId = 0;


                    double vgstAmt0 = 0;
                    double vgstAmt5 = 0;
                    double vgstAmt12 = 0;
                    double vgstAmt18 = 0;
                    double vgstAmt28 = 0;
                    double vSgst0Amt = 0;
                    double vSgst5Amt = 0;
                    double vSgst12Amt = 0;
                    double vSgst18Amt = 0;
                    double vSgst28Amt = 0;
                    double vCGst0Amt = 0;
                    double vCGst5Amt = 0;
                    double vCGst12Amt = 0;
                    double vCGst18Amt = 0;
                    double vCGst28Amt = 0;
                    double vIGst0Amt = 0;
                    double vIGst5Amt = 0;
                    double vIGst12Amt = 0;
                    double vIGst18Amt = 0;
                    double vIGst28Amt = 0;


                    // This loop consumes every row of the current serial, including rows with an
                    // empty AccName. It leaves i on the first row of the next serial, or at
                    // iCount, which is why the outer loop has no increment of its own.
                    while (i < iCount && vSerialNo == bSrcTable.DefaultView[i]["SerialNo"].ToInt32())
                    {
                        string vItemName = bSrcTable.DefaultView[i]["ItemName"].Tostring().Trim().ToUpper();
                        string vPartyItemSubGroupName = bSrcTable.DefaultView[i]["ItemSubGroupName"].Tostring().Trim().ToUpper();
                        string vScreenName = bSrcTable.DefaultView[i]["ScreenName"].Tostring().Trim().ToUpper();
                        string vLotNo = bSrcTable.DefaultView[i]["LotNo"].Tostring().Trim().ToUpper();

                        int vScreenId = GetAccId(vScreenName, "ScreenName", "ScreenMst", "ScreenId");
                        int vLotId = GetAccId(vLotNo, "LotNo", "LotMst", "LotId");
                        int vItemSubGroupId = GetAccId(vPartyItemSubGroupName, "ItemSubGrpName", "ItemSubGrpMst", "ItemSubGrpId");
                        // vItemId is overwritten on every row. After the loop it holds the last
                        // detail row's item, and that id is passed to the bill adjustment.
                        vItemId = GetAccId(vItemName, "ItemName", "ItemMst", "ItemId");


                        string vExpDt = ReadCol(bSrcTable.DefaultView[i], "ExpDt").Tostring().Trim();
                        double vPcs = bSrcTable.DefaultView[i]["Pcs"].ToDouble();
                        vTotPcs = vTotPcs + vPcs;
                        double vQty = bSrcTable.DefaultView[i]["Qty"].ToDouble();
                        vTotQty = vTotQty + vQty;
                        double vWeight = bSrcTable.DefaultView[i]["Weight"].ToDouble();
                        vTotWt = vTotWt + vWeight;

                        double vMstRate = ReadCol(bSrcTable.DefaultView[i], "MstRate").ToDouble();
                        double vWtPer = bSrcTable.DefaultView[i]["PackPer"].ToDouble();


                        double vRate = bSrcTable.DefaultView[i]["Rate"].ToDouble();
                        string vRateApp = bSrcTable.DefaultView[i]["RateApp"].Tostring().Trim().ToUpper();
                        // Any rate basis containing PCS becomes P, and everything else, including
                        // blank, becomes M.
                        vRateApp = vRateApp.Contains("PCS") ? "P" : "M";
                        double vAmt = bSrcTable.DefaultView[i]["Amt"].ToDouble();
                        vTotChgAmt = vTotChgAmt + vAmt;

                        double vDiscPer = bSrcTable.DefaultView[i]["DiscPer"].ToDouble();
                        double vDiscAmt = bSrcTable.DefaultView[i]["DiscAmt"].ToDouble();
                        // Despite its name, this total sums discount amounts, not percentages. It
                        // feeds the TDiscAmt fallback.
                        vTotDiscPer = vTotDiscPer + vDiscAmt;

                        double vDisc1Per = bSrcTable.DefaultView[i]["Disc1Per"].ToDouble();
                        double vDisc1AmtNew = bSrcTable.DefaultView[i]["Disc1Amt"].ToDouble();
                        vDisc1Amt = vDisc1Amt + vDisc1AmtNew;

                        double vVatPer = bSrcTable.DefaultView[i]["VatPer"].ToDouble();
                        double vVat1Amt = bSrcTable.DefaultView[i]["VatAmt"].ToDouble();
                        vVatAmt = vVatAmt + vVat1Amt;

                        double vCessPer = bSrcTable.DefaultView[i]["CessPer"].ToDouble();
                        double vCess1Amt = bSrcTable.DefaultView[i]["CessAmt"].ToDouble();
                        vCessAmt = vCessAmt + vCess1Amt;

                        double vSGstPer = bSrcTable.DefaultView[i]["SGstPer"].ToDouble();
                        double vSGstAmt = bSrcTable.DefaultView[i]["SGstAmt"].ToDouble();
                        vSgstAmt = vSgstAmt + vSGstAmt;

                        double vCGstPer = bSrcTable.DefaultView[i]["CGstPer"].ToDouble();
                        double vCGstAmt = bSrcTable.DefaultView[i]["CGstAmt"].ToDouble();
                        vCgstAmt = vCgstAmt + vCGstAmt;

                        double vIGstPer = bSrcTable.DefaultView[i]["IGstPer"].ToDouble();
                        double vIGstAmt = bSrcTable.DefaultView[i]["IGstAmt"].ToDouble();
                        vIgstAmt = vIgstAmt + vIGstAmt;

                        double vRatePerUnit = ReadCol(bSrcTable.DefaultView[i], "RatePerUnit").ToDouble();
                        double vMrp = bSrcTable.DefaultView[i]["Mrp"].ToDouble();
                        double vAddPer = bSrcTable.DefaultView[i]["AddPer"].ToDouble();
                        double vAdd1Amt = bSrcTable.DefaultView[i]["AddAmt"].ToDouble();
                        vTotAddPer = vTotAddPer + vAdd1Amt;

                        double vGAmt = bSrcTable.DefaultView[i]["GAmt"].ToDouble();
                        // A zero gross amount falls back to the plain line amount. That value also
                        // feeds vTotDetGAmt and the GstGAmt fallback.
                        if (vGAmt == 0)
                        {
                            vGAmt = vAmt;
                        }
                        // The taxable value is line amount plus addition minus both discounts,
                        // rounded to 2 places. For example, 1000 + 50 - 100 - 0 gives 950.
                        double vTaxable = Math.Round((vAmt + vAdd1Amt - vDiscAmt - vDisc1AmtNew), 2);
                        if (lInclusiveVat && vTaxable > 0)
                        {
                            // For inclusive pricing the divisor is (100 + total rate) / 100,
                            // not rounded. For example, SGST 2.5 + CGST 2.5 gives 1.05, so
                            // 1050 becomes a taxable value of 1000. Zero or negative taxable
                            // values are not divided.
                            double vTaxPer = ((100 + (vSGstPer + vCGstPer + vIGstPer)) / 100);
                            vTaxable = Math.Round((vTaxable / vTaxPer), 2);
                        }

                        double vDetGAmt = 0;
                        // Under inclusive pricing the detail gross equals the taxable value just
                        // computed. Otherwise it adds the row's SGST, CGST and IGST amounts, so
                        // 950 with 47.50 in taxes gives 997.50.
                        if (lInclusiveVat)
                        {
                            vDetGAmt = Math.Round(vTaxable, 2);
                        }
                        else
                        {
                            vDetGAmt = Math.Round((bSrcTable.DefaultView[i]["Amt"].ToDouble() + vSGstAmt + vCGstAmt + vIGstAmt + vAdd1Amt - vDiscAmt - vDisc1AmtNew), 2);
                        }

                        // The slab is chosen by the first test that matches, using exact equality
                        // on SGstPer or IGstPer. A row at a rate not listed here, such as SGST 3,
                        // lands in no slab but still counts in every other total. In both pricing
                        // modes the slab amount is the rounded taxable value.
                        if (vSGstPer == 0 && vIGstPer == 0)
                        {
                            vgstAmt0 += lInclusiveVat ? vDetGAmt : Math.Round(vTaxable, 2);
                            vSgst0Amt += vSGstAmt;
                            vCGst0Amt += vCGstAmt;
                            vIGst0Amt += vIGstAmt;
                        }
                        else if (vSGstPer == 2.50 || vIGstPer == 5)//2.5%,5%
                        {
                            vgstAmt5 += lInclusiveVat ? vDetGAmt : Math.Round(vTaxable, 2);
                            vSgst5Amt += vSGstAmt;
                            vCGst5Amt += vCGstAmt;
                            vIGst5Amt += vIGstAmt;
                        }
                        else if (vSGstPer == 6 || vIGstPer == 12)//6%,12%
                        {
                            vgstAmt12 += lInclusiveVat ? vDetGAmt : Math.Round(vTaxable, 2);
                            vSgst12Amt += vSGstAmt;
                            vCGst12Amt += vCGstAmt;
                            vIGst12Amt += vIGstAmt;
                        }
                        else if (vSGstPer == 9 || vIGstPer == 18)//9%,18%
                        {
                            vgstAmt18 += lInclusiveVat ? vDetGAmt : Math.Round(vTaxable, 2);
                            vSgst18Amt += vSGstAmt;
                            vCGst18Amt += vCGstAmt;
                            vIGst18Amt += vIGstAmt;
                        }
                        else if (vSGstPer == 14 || vIGstPer == 28)//14%,28%
                        {
                            vgstAmt28 += lInclusiveVat ? vDetGAmt : Math.Round(vTaxable, 2);
                            vSgst28Amt += vSGstAmt;
                            vCGst28Amt += vCGstAmt;
                            vIGst28Amt += vIGstAmt;
                        }
                        // The gross-total fallback sums each row's GAmt, or its Amt where GAmt was
                        // zero. It does not use vDetGAmt.
                        vTotDetGAmt += vGAmt;
                        double vGstGAmt = bSrcTable.DefaultView[i]["GstGAmt"].ToDouble();
                        if (vGstGAmt == 0)
                        {
                            vGstGAmt = vGAmt;
                        }
                        double vVatGAmt = bSrcTable.DefaultView[i]["VatGAmt"].ToDouble();
                        string vGridRemarks = bSrcTable.DefaultView[i]["GridRemarks"].Tostring().Trim();

                        // Each row gets its own detail object, held in the form-level field and
                        // added to the current master's detail list.
                        PurcRtndet = new Transaction.Models.PurcRtnMst.PurcRtnDet();

                        // Screen, lot and item are set only when found, so unmatched names leave
                        // those properties at their defaults instead of storing zero.
                        if (vScreenId > 0) { PurcRtndet.ScreenId = vScreenId; }
                        if (vLotId > 0) { PurcRtndet.LotId = vLotId; }
                        if (vItemId > 0) { PurcRtndet.ItemId = vItemId; }
                        PurcRtndet.Pcs = vPcs;
                        PurcRtndet.Qty = vQty;
                        PurcRtndet.Weight = vWeight;

                        PurcRtndet.Rate = vRate;
                        PurcRtndet.RateApp = vRateApp;
                        PurcRtndet.Amt = vAmt;
                        PurcRtndet.DiscPer = vDiscPer;
                        PurcRtndet.DiscAmt = vDiscAmt;
                        PurcRtndet.Disc1Per = vDisc1Per;
                        PurcRtndet.Disc1Amt = vDisc1AmtNew;
                        PurcRtndet.AddPer = vAddPer;
                        PurcRtndet.AddAmt = vAdd1Amt;


                        PurcRtndet.VatPer = vVatPer;
                        PurcRtndet.VatAmt = vVat1Amt;
                        PurcRtndet.CessPer = vCessPer;
                        PurcRtndet.CessAmt = vCess1Amt;
                        PurcRtndet.SGstPer = vSGstPer;
                        PurcRtndet.SGstAmt = vSGstAmt;
                        PurcRtndet.CGstPer = vCGstPer;
                        PurcRtndet.CGstAmt = vCGstAmt;
                        PurcRtndet.IGstPer = vIGstPer;
                        PurcRtndet.IGstAmt = vIGstAmt;
                        PurcRtndet.IGstPer = vIGstPer;

                        PurcRtndet.GAmt = vGAmt;
                        PurcRtndet.GstGAmt = vGstGAmt;
                        PurcRtndet.GstGAmt = vGstGAmt;
                        PurcRtndet.Remarks = vGridRemarks;

                        PurcRtnmst.PurcRtnDet.Add(PurcRtndet);

                        // Advancing here is what ends the inner loop once the serial changes or
                        // the view runs out.
                        i++;
                    }               //while loop end
                    // Header totals from the file take priority. Only a zero value falls back to
                    // the detail sums, and a zero NetAmt falls back to the gross total after that
                    // total's own fallback.
                    if (vTotAmt == 0) { vTotAmt = vTotChgAmt; }
                    if (vTotAddAmt == 0) { vTotAddAmt = vTotAddPer; }
                    if (vTotDiscAmt == 0) { vTotDiscAmt = vTotDiscPer; }
                    if (vTotGAmt == 0) { vTotGAmt = vTotDetGAmt; }
                    if (vRndOffAmt == 0) { vRndOffAmt = vTotGAmt; }

                    // Master totals are rounded to whole units, for example 997.4 becomes 997.
                    // VAT, cess and the per-slab amounts are stored unrounded.
                    PurcRtnmst.TAmt = (Math.Round(vTotAmt, 0));
                    PurcRtnmst.AddAmt = (Math.Round(vTotAddAmt, 0));
                    PurcRtnmst.TDiscAmt = (Math.Round(vTotDiscAmt, 0));
                    PurcRtnmst.TDisc1Amt = (Math.Round(vDisc1Amt, 0));
                    PurcRtnmst.TGAmt = (Math.Round(vTotGAmt, 0));
                    PurcRtnmst.TVatAmt = vVatAmt;
                    PurcRtnmst.TCessAmt = vCessAmt;
                    PurcRtnmst.TSGstAmt = (Math.Round(vSgstAmt, 0));
                    PurcRtnmst.TCGstAmt = (Math.Round(vCgstAmt, 0));
                    PurcRtnmst.TIGstAmt = (Math.Round(vIgstAmt, 0));

                    PurcRtnmst.gAmt0 = vgstAmt0;
                    PurcRtnmst.gAmt5 = vgstAmt5;
                    PurcRtnmst.gAmt12 = vgstAmt12;
                    PurcRtnmst.gAmt18 = vgstAmt18;
                    PurcRtnmst.gAmt28 = vgstAmt28;
                    PurcRtnmst.SGst0Amt = vSgst0Amt;
                    PurcRtnmst.SGst5Amt = vSgst5Amt;
                    PurcRtnmst.SGst12Amt = vSgst12Amt;
                    PurcRtnmst.SGst18Amt = vSgst18Amt;
                    PurcRtnmst.SGst28Amt = vSgst28Amt;
                    PurcRtnmst.CGst0Amt = vCGst0Amt;
                    PurcRtnmst.CGst5Amt = vCGst5Amt;
                    PurcRtnmst.CGst12Amt = vCGst12Amt;
                    PurcRtnmst.CGst18Amt = vCGst18Amt;
                    PurcRtnmst.CGst28Amt = vCGst28Amt;
                    PurcRtnmst.IGst0Amt = vIGst0Amt;
                    PurcRtnmst.IGst5Amt = vIGst5Amt;
                    PurcRtnmst.IGst12Amt = vIGst12Amt;
                    PurcRtnmst.IGst18Amt = vIGst18Amt;
                    PurcRtnmst.IGst28Amt = vIGst28Amt;
                    // NetAmt is stored rounded, but the round-off below uses the unrounded file
                    // value.
                    PurcRtnmst.NetAmt = (Math.Round(vRndOffAmt, 0));
                    // The round-off is computed from unrounded values and kept to 2 places before
                    // the record is saved.
                    if (chkNetAmtRndOff.Checked) { PurcRtnmst.RndOffAmt = Math.Round(vRndOffAmt - vTotGAmt, 2); }
                    // Saving is expected to fill PurcRtnId, which then becomes the reference id
                    // for every journal and bill-adjustment row of this return.
                    PurcRtnmstService.Create(PurcRtnmst);
                    int vRefId = Convert.ToInt32(PurcRtnmst.PurcRtnId);
                    // Existing journal rows for this reference and entry are removed before
                    // posting, so the entries below are the only ones for this return.
                    BaseClass.DeleFromJournal(vRefId, vTabEntry);

                    string vBillNo = Convert.ToString(vSerialNo).Trim();
                    string vNarration = "B.No:" + vBillNo;

                    // The main entry moves the net amount between the party account and the book,
                    // in that argument order. The narration carries the serial as the bill number.
                    BaseClass.AddToJournal(vRefId, 0, vTabEntry, vTabCode, Convert.ToInt32(vSerialNo), "", Convert.ToDateTime(vSerialDt), vAccId, Convert.ToInt32(vSalesAcId), Convert.ToDouble(vRndOffAmt), vRemarks.Trim(), "", "Transaction.frmPurcRtnMst", vNarration, "", new DateTime());

                    if (chkNetAmtRndOff.Checked)
                    {
                        // The round-off account is created on first use. If it cannot be resolved
                        // to an id above zero, no round-off entry is posted.
                        int vAcc = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");
                        if (vAcc > 0)
                        {
                            // Round-off is NetAmt minus the gross total, both unrounded. For
                            // example, 1000 - 997.50 = 2.50. A positive value posts from the book
                            // to the round-off account. A negative value posts the other
                            // way with its absolute value, and a zero difference posts nothing.
                            double vRndOff = vRndOffAmt - vTotGAmt;
                            if (chkNetAmtRndOff.Checked)
                            {
                                vRndOff = Math.Round(vRndOff, 2);
                                PurcRtnmst.RndOffAmt = vRndOff;
                            }
                            // The direction depends on the sign. The amount passed is always
                            // positive, because the negative case is turned into its absolute
                            // value first.
                            if (vRndOff > 0)
                            {

                                BaseClass.AddToJournal(vRefId, 0, vTabEntry, vTabCode, Convert.ToInt32(vSerialNo), "", Convert.ToDateTime(vSerialDt), Convert.ToInt32(vSalesAcId), vAcc, Convert.ToDouble(vRndOff), "", "", "Transaction.frmPurcRtnMst", "", "", new DateTime());


                            }
                            else if (vRndOff < 0)
                            {
                                vRndOff = Math.Abs(vRndOff);

                                BaseClass.AddToJournal(vRefId, 0, vTabEntry, vTabCode, Convert.ToInt32(vSerialNo), "", Convert.ToDateTime(vSerialDt), vAcc, Convert.ToInt32(vSalesAcId), Convert.ToDouble(vRndOff), "", "", "Transaction.frmPurcRtnMst", "", "", new DateTime());


                            }

                        }
                    }

                    // A tax posting happens only when the option flag is set and that tax's total
                    // is above zero. Each one moves the summed tax from the book to its own tax
                    // account, which is created if it does not exist.
                    if (vVatAmt.ToDouble() > 0 && lVatAcEffect == true)
                    {
                        int vAcc = BaseClass.AddNewAccount("VAT A/C", "EXPENSE", "P & L EXPENSE", "");
                        if (vAcc > 0)
                        {

                            BaseClass.AddToJournal(vRefId, 0, vTabEntry, vTabCode, vSerialNo, "", Convert.ToDateTime(vSerialDt), Convert.ToInt32(vSalesAcId), vAcc, (vVatAmt.ToDouble()), "", "", "Transaction.frmPurcRtnMst", "", "", new DateTime());

                        }
                    }

                    // Cess is posted to its own account name, separate from VAT, under the same
                    // two conditions.
                    if (vCessAmt.ToDouble() > 0 && lVatAcEffect == true)
                    {
                        int vAcc = BaseClass.AddNewAccount("ADDITIONAL VAT A/C", "EXPENSE", "P & L EXPENSE", "");
                        if (vAcc > 0)
                        {

                            BaseClass.AddToJournal(vRefId, 0, vTabEntry, vTabCode, vSerialNo, "", Convert.ToDateTime(vSerialDt), Convert.ToInt32(vSalesAcId), vAcc, (vCessAmt.ToDouble()), "", "", "Transaction.frmPurcRtnMst", "", "", new DateTime());

                        }

                    }

                    // The three GST heads are posted separately, each from the summed amounts of
                    // all detail rows rather than from the slab totals.
                    if (vSgstAmt.ToDouble() > 0 && lVatAcEffect == true)
                    {
                        int vAcc = BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                        if (vAcc > 0)
                        {

                            BaseClass.AddToJournal(vRefId, 0, vTabEntry, vTabCode, vSerialNo, "", Convert.ToDateTime(vSerialDt), Convert.ToInt32(vSalesAcId), vAcc, (vSgstAmt.ToDouble()), "", "", "Transaction.frmPurcRtnMst", "", "", new DateTime());

                        }
                    }

                    if (vCgstAmt.ToDouble() > 0 && lVatAcEffect == true)
                    {
                        int vAcc = BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                        if (vAcc > 0)
                        {

                            BaseClass.AddToJournal(vRefId, 0, vTabEntry, vTabCode, vSerialNo, "", Convert.ToDateTime(vSerialDt), Convert.ToInt32(vSalesAcId), vAcc, (vCgstAmt.ToDouble()), "", "", "Transaction.frmPurcRtnMst", "", "", new DateTime());

                        }

                    }

                    if (vIgstAmt.ToDouble() > 0 && lVatAcEffect == true)
                    {
                        int vAcc = BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                        if (vAcc > 0)
                        {

                            BaseClass.AddToJournal(vRefId, 0, vTabEntry, vTabCode, vSerialNo, "", Convert.ToDateTime(vSerialDt), Convert.ToInt32(vSalesAcId), vAcc, (vIgstAmt.ToDouble()), "", "", "Transaction.frmPurcRtnMst", "", "", new DateTime());

                        }
                    }

                    // The bill adjustment gets total pieces as received, total quantity as both
                    // issued and balance, and total weight. The other amount is always zero here.
                    double vRcd = vTotPcs;
                    double vIssd = vTotQty;
                    double vBalQty = vIssd;
                    double vWt = vTotWt;
                    double vOtherAmt = 0;


                    // The bill is recorded against the book and the party for the net amount,
                    // tagged with status P and the tax type. The serial is used as the bill
                    // number.
                    BaseClass.AddToAdjBillMst(vRefId, vTabEntry, vTabCode, "RCPT", vSerialNo, "", Convert.ToDateTime(vSerialDt), Convert.ToInt32(vSalesAcId), vAccId, Convert.ToDouble(vRndOffAmt), vNarration, "P", vTaxType, vBillNo, "Transaction.frmPurcRtnMst", "", vItemId, vRcd, vIssd, vBalQty, vWt, vOtherAmt, 0, 0, 0, 0, 0, 0);

                }

               // This message appears once the import loop ends, whether or not any group was
               // actually imported or some were skipped as duplicates.
               MessageBox.Show("Purchase Return Transaction Transferred successfully", "Brightline Systems");



            }


        }

    }
}
