/*
 * Imports sale invoices from a CSV file into the sales tables, then posts the journal entries for
 * each one and, for pending invoices, a bill-adjustment record. After the user confirms and picks
 * a file, the button handler sorts the rows and walks them with one index shared by an outer loop
 * and an inner loop. The outer loop reads the invoice header from the first row of a group and
 * resolves or creates its party, book, agent and master ids. The inner loop turns that row, and
 * each following row of the same invoice, into item lines while it sums the totals and the
 * per-rate GST slabs. Each new invoice is saved through the sale service, and the id it gets back
 * is used for the party, round-off, tax and adjustment postings. ReadCol lets columns that are
 * optional or that have another header name be read without throwing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Liabrary;
using Transaction;

namespace Transaction
{
    public partial class frmImportTransaction: Liabrary.BaseForm
    {
        /// <summary>
        /// Runs the whole import in one synchronous pass on the UI thread: confirm, pick the file,
        /// load and sort it, then loop until every row of the sorted view has been used. Header
        /// values come from the first row of each invoice group, and item values come from every
        /// row of the group, that first row included.
        /// </summary>
        private void btnSaleImport_Click(System.Object sender, System.EventArgs e)
        {
            // Qry is only the list of column headers shown in the confirmation text, and nothing
            // executes it. The Per spellings of the charge percentages, and Design and Grade, are
            // accepted because ReadCol tries them as second choices.
            var Qry = " Code BookName AccName DAccName Address MobileNo AgentName AreaName NewGstNo Pcs Cut Qty Weight TaxType CashCredit\n InvNo InvChr InvDt ChlNo ChlDt BillNoStr VehicleNo DriverName \n DueDays DueDate TransportName LrNo LrDt LocalOgs RdUrd Remarks \n HasteName eBillNo eBillDt Cases StateName City StationName \n AdLsFld1Caption AdLsFld1Sign AdLsFld1Per AdLsFld1AcId AdLsFld1Amt \n AdLsFld2Caption AdLsFld2Sign AdLsFld2Per AdLsFld2AcId AdLsFld2Amt \n AdLsFld3Caption AdLsFld3Sign AdLsFld3Per AdLsFld3AcId AdLsFld3Amt \n AdLsFld4Caption AdLsFld4Sign AdLsFld4Per AdLsFld4AcId AdLsFld4Amt \n AdLsFld5Caption AdLsFld5Sign AdLsFld5Per AdLsFld5AcId AdLsFld5Amt \n AdLsFld6Caption AdLsFld6Sign AdLsFld6Per AdLsFld6AcId AdLsFld6Amt \n AdLsFld7Caption AdLsFld7Sign AdLsFld7Per AdLsFld7AcId AdLsFld7Amt \n AdLsFld8Caption AdLsFld8Sign AdLsFld8Per AdLsFld8AcId AdLsFld8Amt \n AdLsFld9Caption AdLsFld9Sign AdLsFld9Per AdLsFld9AcId AdLsFld9Amt \n ItemName ItemSubGroupName HsnCode ScreenName LotNo MillName \n PurSrNo Design Grade PackPer Rate RateApp Amt  DiscPer DiscAmt Disc1Per Disc1Amt Disc2Per Disc2Amt VatPer VatAmt CessPer CessAmt \n Mrp AddPer AddAmt \n SGstPer SGstAmt CGstPer CGstAmt IGstPer IGstAmt GAmt GstGAmt VatGAmt GridRemarks \n TAmt TDiscAmt TAddAmt TGAmt NetAmt Status";
            // The default button is Button2, which is No, so pressing Enter cancels. Only an
            // explicit Yes starts the import.
            if (MessageBox.Show(this, "Are you sure to Import Sale? \n" + Qry, "Northwind Systems : Import Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                    // entry is the same for every invoice of this import. It is used in the
                    // duplicate query, in SaleMst.Entry, in every journal call and in the
                    // adjustment bill.
                    var entry = "SALE";
                    // EntryCode starts at this default and any non-blank Code cell overwrites it.
                    // It is declared outside the row loop, so a blank Code keeps the code set by
                    // the last earlier row that had one, or this default when none did.
                    var EntryCode = "FSAL";
                    var FileName = "";
                    // The dialog opens in the Download folder under the application start-up path.
                    // No filter is set, so a file of any type can be chosen.
                    var dlgOpn = new OpenFileDialog() {InitialDirectory = System.IO.Path.Combine(Application.StartupPath, "Download")};
                    if (dlgOpn.ShowDialog() == DialogResult.OK)
                    {
                        // On cancel, FileName stays empty and File.Exists returns false for it, so
                        // the import block is skipped and only the closing message appears.
                        FileName = dlgOpn.FileName;
                    }
                    if (System.IO.File.Exists(FileName))
                    {
                        // Every cell below is read through DefaultView. After the sort, iCnt
                        // therefore addresses rows in InvNo and InvChr order, not in file order,
                        // and the CSV header row must use the column names looked up below.
                        var dtImportCSVData = Liabrary.BaseClass.GetDataTableFromCsv(FileName, true);
                        // The inner loop treats consecutive rows with equal InvNo and InvChr as
                        // one invoice, so the rows of an invoice must be adjacent. The rows are
                        // sorted by InvNo and then by InvChr, so each group is contiguous, and the
                        // group ends at any change of InvChr.
                        dtImportCSVData.DefaultView.Sort = "InvNo, InvChr";
                        // iCnt is the one cursor shared by both loops. The outer loop moves it
                        // forward only when it skips a row, and the inner loop moves it past each
                        // item row it uses, so every row is visited once per pass of the loop that
                        // owns it.
                        Int32 iCnt = 0;
                        // The count is taken once, after sorting. Nothing in the loop adds rows to
                        // the view or removes them, so the bound stays valid.
                        var iCntMaxRow = dtImportCSVData.DefaultView.Count;
                        // Each pass starts either at the first row of an invoice group or at the
                        // row after one that an earlier pass skipped.
                        while (iCnt < iCntMaxRow)
                        {
                            // The code is trimmed and upper-cased, so ' fsal ' and 'FSAL' give the
                            // same code in the duplicate query and in the saved header.
                            var Cd = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["Code"]).Trim().ToUpper();
                            if (Cd != "")
                            {
                                EntryCode = Cd;
                            }
                            // Names are trimmed and upper-cased before they reach AddNewAccount
                            // and GetAccId, so those helpers receive the same text however the CSV
                            // cell was cased.
                            var lBookName = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["BookName"])).Trim().ToUpper();
                            var lAccName = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["AccName"])).Trim().ToUpper();
                            // A blank party name means the row cannot start an invoice, so that
                            // row alone is skipped. Only a group's first row is tested: the inner
                            // loop takes later rows as items without looking at AccName. Example:
                            // if the first of three rows for invoice 10 has a blank AccName, that
                            // row is dropped and the invoice is built from the other two rows.
                            if (lAccName == "")
                            {
                                iCnt = iCnt + 1;
                                continue;
                            }
                            var lDAccname = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["DAccName"])).Trim().ToUpper();
                            var lAccAddress = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["Address"])).Trim().ToUpper();
                            var lAccMobileNo = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["MobileNo"])).Trim().ToUpper();
                            var lAgentName = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["AgentName"])).Trim().ToUpper();
                            var TaxType = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["TaxType"])).Trim().ToUpper();
                            var lAreaName = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["AreaName"])).Trim().ToUpper();
                            var lStationName = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["StationName"])).Trim().ToUpper();
                            var CityName = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["City"])).Trim().ToUpper();
                            var StateName = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["StateName"])).Trim().ToUpper();
                            var HasteName = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["HasteName"])).Trim().ToUpper();
                            var lAccNewGstNo = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["NewGstNo"])).Trim().ToUpper();
                            var lBillNoStr = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["BillNoStr"])).Trim().ToUpper();
                            // P is the default status. It is also the only status for which an
                            // adjustment bill is posted further down.
                            var lStatus = "P";
                            // Status and the columns read through ReadCol may be absent. Every
                            // other column read below must exist in the file, otherwise the DataRowView
                            // indexer throws and the import stops partway, after earlier invoices
                            // are already saved.
                            if (dtImportCSVData.Columns["Status"] != null)
                            {
                                lStatus = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["Status"]).Trim().ToUpper();
                            }
                            // A blank Status cell is treated the same as a missing Status column.
                            if (lStatus == "")
                            {
                                lStatus = "P";
                            }
                            var lMode = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["CashCredit"])).Trim().ToUpper();
                            // InvNo and InvChr together identify the invoice. With entry and code
                            // they form the duplicate key, and the inner loop ends its group when
                            // either of them changes.
                            var lInvNo = Liabrary.Extension.ToInt32(dtImportCSVData.DefaultView[iCnt]["InvNo"]);
                            var lInvChr = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["InvChr"])).Trim();
                            // lInvDt is used as read in the journal and adjustment-bill calls,
                            // even when the year check below keeps it off the header.
                            var lInvDt = Liabrary.Extension.ToDateTime(dtImportCSVData.DefaultView[iCnt]["InvDt"]);
                            var lChlNo = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["ChlNo"])).Trim().ToUpper();
                            var lChlDt = Liabrary.Extension.ToDateTime(dtImportCSVData.DefaultView[iCnt]["ChlDt"]);
                            var VehicleNo = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["VehicleNo"])).Trim().ToUpper();
                            var DriverName = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["DriverName"])).Trim().ToUpper();
                            var DueDays = Liabrary.Extension.ToInt32(dtImportCSVData.DefaultView[iCnt]["DueDays"]);
                            var DueDate = Liabrary.Extension.ToDateTime(dtImportCSVData.DefaultView[iCnt]["DueDate"]);
                            var TransportName = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["TransportName"])).Trim().ToUpper();
                            var LrNo = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["LrNo"])).Trim().ToUpper();
                            var LrDt = Liabrary.Extension.ToDateTime(dtImportCSVData.DefaultView[iCnt]["LrDt"]);
                            var LocalOgs = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["LocalOgs"])).Trim().ToUpper();
                            var FormNo = (Liabrary.Extension.Tostring(ReadCol(dtImportCSVData.DefaultView[iCnt], "FormNo"))).Trim().ToUpper();
                            var RdUrd = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["RdUrd"])).Trim().ToUpper();
                            var EDate = Liabrary.Extension.ToDateTime(ReadCol(dtImportCSVData.DefaultView[iCnt], "EDate"));
                            var SDate = Liabrary.Extension.ToDateTime(ReadCol(dtImportCSVData.DefaultView[iCnt], "SDate"));
                            var Remarks = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["Remarks"])).Trim().ToUpper();
                            // Area, station, city, state and haste names are turned into ids by
                            // GetAccId, which receives the name column, the table and the id
                            // column of each master. Station and city are both looked up in
                            // CityMst, so they share one list.
                            var lAreaId = GetAccId(lAreaName, "AreaName", "AreaMst", "AreaId");
                            var lStationId = GetAccId(lStationName, "CityName", "CityMst", "CityId");
                            var lCityId = GetAccId(CityName, "CityName", "CityMst", "CityId");
                            var lStateId = GetAccId(StateName, "StateName", "StateMst", "StateId");
                            var lHasteId = GetAccId(HasteName, "HasteName", "HasteMst", "HasteId");
                            // The party id comes from AddNewAccount under SALES and SUNDRY
                            // DEBTORS. It becomes the header AccId and, unless the mode is CASH,
                            // the first account of the party journal line and of the adjustment
                            // bill.
                            var lAccId = BaseClass.AddNewAccount(lAccName, "SALES", "SUNDRY DEBTORS", "");
                            if (lAccId > 0)
                            {
                                // The stored party details are rewritten only when a GST number is
                                // given or the area, city or state resolves to a positive id. When
                                // the update runs, every listed field is set from this row, so a
                                // blank address or mobile number here replaces the stored value.
                                if (lAccNewGstNo.Trim() != "" || lAreaId > 0 || lCityId > 0 || lStateId > 0)
                                {
                                    // The same update runs against the company database here and
                                    // against the current database on the next line, so both
                                    // copies of AccMst get the same values. BlockNo receives the
                                    // Address cell, Street receives the City name, and NewGstDate
                                    // receives a fixed literal.
                                    BaseClass.ExecuteSQL("Update " + GlobalVars.gComDatabase + ".dbo.AccMst " + " Set AreaId = " + BaseClass.v2c(Liabrary.Extension.Tostring(lAreaId), "N") + " " + " ,NewGstNo = " + BaseClass.v2c(lAccNewGstNo, "C") + " " + " ,NewGstDate = " + BaseClass.v2c(Liabrary.Extension.Tostring("01/07/2017"), "D") + " " + " ,BlockNo = " + BaseClass.v2c(lAccAddress, "C") + " " + " ,Street = " + BaseClass.v2c(CityName, "C") + " " + " ,MobNo = " + BaseClass.v2c(lAccMobileNo, "C") + " " + " ,CityId = " + BaseClass.v2c(Liabrary.Extension.Tostring(lCityId), "N") + " " + " ,StateId = " + BaseClass.v2c(Liabrary.Extension.Tostring(lStateId), "N") + " " + " Where isnull(AccId,0) = " + lAccId);
                                    BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.AccMst " + " Set AreaId = " + BaseClass.v2c(Liabrary.Extension.Tostring(lAreaId), "N") + " " + " ,NewGstNo = " + BaseClass.v2c(lAccNewGstNo, "C") + " " + " ,NewGstDate = " + BaseClass.v2c(Liabrary.Extension.Tostring("01/07/2017"), "D") + " " + " ,BlockNo = " + BaseClass.v2c(lAccAddress, "C") + " " + " ,Street = " + BaseClass.v2c(CityName, "C") + " " + " ,MobNo = " + BaseClass.v2c(lAccMobileNo, "C") + " " + " ,CityId = " + BaseClass.v2c(Liabrary.Extension.Tostring(lCityId), "N") + " " + " ,StateId = " + BaseClass.v2c(Liabrary.Extension.Tostring(lStateId), "N") + " " + " Where isnull(AccId,0) = " + lAccId);
                                }
                            }
                            //Add Delivery PartyAccount
                            int lDAccId = 0;
                            // The delivery party is optional. When its cell is blank, or
                            // AddNewAccount returns 0 for it, the billing party id is used in its
                            // place.
                            if (lDAccname.Trim() != "")
                            {
                                lDAccId = BaseClass.AddNewAccount(lDAccname, "SALES", "SUNDRY DEBTORS", "");
                            }
                            if (lDAccId == 0)
                            {
                                lDAccId = lAccId;
                            }
                            //Account Master----------------------
                            //-Account Book
                            var lBookId = BaseClass.AddNewAccount(lBookName, "SALES BOOK", "P & L INCOME", "");
                            //-Agent
                            var lAgentId = BaseClass.AddNewAccount(lAgentName, "AGENT", "SUNDRY DEBTORS", "");
                            //Get TransportId
                            var lTransportId = GetAccId(TransportName, "TransportName", "TransportMst", "TransportId");
                            //Get VehicleId
                            var lVehicleId = GetAccId(VehicleNo, "VehicleNumber", "VehicleMst", "VehicleId");
                            //Get DriverId
                            var lDriverId = GetAccId(DriverName, "DriverName", "DriverMst", "DriverId");
                            // These totals come from the first row of the group only. A zero is
                            // replaced after the item loop by the sum over the item rows, so a
                            // file can leave them at 0 and let the import compute them.
                            var lTAmt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["TAmt"]);
                            var lTDiscAmt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["TDiscAmt"]);
                            var lTAddAmt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["TAddAmt"]);
                            var lTGAmt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["TGAmt"]);
                            var lNetAmt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["NetAmt"]);
                            // lFinalAmt is still 0 when the totals step runs, so there it always
                            // becomes NetAmt rounded to a whole number.
                            var lFinalAmt = 0.00;
                            var e_BillNo = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["eBillNo"]).Trim();
                            var e_BillDt = Liabrary.Extension.ToDateTime(dtImportCSVData.DefaultView[iCnt]["eBillDt"]);
                            var lCases = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["Cases"]).Trim();
                            var AdLsFld1Caption = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["AdLsFld1Caption"]).Trim();
                            var AdLsFld1Sign = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["AdLsFld1Sign"]).Trim();
                            // Each of the nine additional charge slots reads its percentage
                            // through ReadCol. The Perc header is tried first and the Per header
                            // second, so either spelling in the file works. The caption, sign,
                            // account id and amount of a slot are read by exact name.
                            var AdLsFld1Perc = Liabrary.Extension.ToDouble(ReadCol(dtImportCSVData.DefaultView[iCnt], "AdLsFld1Perc", "AdLsFld1Per"));
                            var AdLsFld1AcId = Liabrary.Extension.ToInt32(dtImportCSVData.DefaultView[iCnt]["AdLsFld1AcId"]);
                            var AdLsFld1Amt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["AdLsFld1Amt"]);
                            var AdLsFld2Caption = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["AdLsFld2Caption"]).Trim();
                            var AdLsFld2Sign = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["AdLsFld2Sign"]).Trim();
                            var AdLsFld2Perc = Liabrary.Extension.ToDouble(ReadCol(dtImportCSVData.DefaultView[iCnt], "AdLsFld2Perc", "AdLsFld2Per"));
                            var AdLsFld2AcId = Liabrary.Extension.ToInt32(dtImportCSVData.DefaultView[iCnt]["AdLsFld2AcId"]);
                            var AdLsFld2Amt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["AdLsFld2Amt"]);
                            var AdLsFld3Caption = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["AdLsFld3Caption"]).Trim();
                            var AdLsFld3Sign = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["AdLsFld3Sign"]).Trim();
                            var AdLsFld3Perc = Liabrary.Extension.ToDouble(ReadCol(dtImportCSVData.DefaultView[iCnt], "AdLsFld3Perc", "AdLsFld3Per"));
                            var AdLsFld3AcId = Liabrary.Extension.ToInt32(dtImportCSVData.DefaultView[iCnt]["AdLsFld3AcId"]);
                            var AdLsFld3Amt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["AdLsFld3Amt"]);
                            var AdLsFld4Caption = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["AdLsFld4Caption"]).Trim();
                            var AdLsFld4Sign = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["AdLsFld4Sign"]).Trim();
                            var AdLsFld4Perc = Liabrary.Extension.ToDouble(ReadCol(dtImportCSVData.DefaultView[iCnt], "AdLsFld4Perc", "AdLsFld4Per"));
                            var AdLsFld4AcId = Liabrary.Extension.ToInt32(dtImportCSVData.DefaultView[iCnt]["AdLsFld4AcId"]);
                            var AdLsFld4Amt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["AdLsFld4Amt"]);
                            var AdLsFld5Caption = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["AdLsFld5Caption"]).Trim();
                            var AdLsFld5Sign = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["AdLsFld5Sign"]).Trim();
                            var AdLsFld5Perc = Liabrary.Extension.ToDouble(ReadCol(dtImportCSVData.DefaultView[iCnt], "AdLsFld5Perc", "AdLsFld5Per"));
                            var AdLsFld5AcId = Liabrary.Extension.ToInt32(dtImportCSVData.DefaultView[iCnt]["AdLsFld5AcId"]);
                            var AdLsFld5Amt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["AdLsFld5Amt"]);
                            var AdLsFld6Caption = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["AdLsFld6Caption"]).Trim();
                            var AdLsFld6Sign = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["AdLsFld6Sign"]).Trim();
                            var AdLsFld6Perc = Liabrary.Extension.ToDouble(ReadCol(dtImportCSVData.DefaultView[iCnt], "AdLsFld6Perc", "AdLsFld6Per"));
                            var AdLsFld6AcId = Liabrary.Extension.ToInt32(dtImportCSVData.DefaultView[iCnt]["AdLsFld6AcId"]);
                            var AdLsFld6Amt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["AdLsFld6Amt"]);
                            var AdLsFld7Caption = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["AdLsFld7Caption"]).Trim();
                            var AdLsFld7Sign = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["AdLsFld7Sign"]).Trim();
                            var AdLsFld7Perc = Liabrary.Extension.ToDouble(ReadCol(dtImportCSVData.DefaultView[iCnt], "AdLsFld7Perc", "AdLsFld7Per"));
                            var AdLsFld7AcId = Liabrary.Extension.ToInt32(dtImportCSVData.DefaultView[iCnt]["AdLsFld7AcId"]);
                            var AdLsFld7Amt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["AdLsFld7Amt"]);
                            var AdLsFld8Caption = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["AdLsFld8Caption"]).Trim();
                            var AdLsFld8Sign = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["AdLsFld8Sign"]).Trim();
                            var AdLsFld8Perc = Liabrary.Extension.ToDouble(ReadCol(dtImportCSVData.DefaultView[iCnt], "AdLsFld8Perc", "AdLsFld8Per"));
                            var AdLsFld8AcId = Liabrary.Extension.ToInt32(dtImportCSVData.DefaultView[iCnt]["AdLsFld8AcId"]);
                            var AdLsFld8Amt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["AdLsFld8Amt"]);
                            var AdLsFld9Caption = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["AdLsFld9Caption"]).Trim();
                            var AdLsFld9Sign = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["AdLsFld9Sign"]).Trim();
                            var AdLsFld9Perc = Liabrary.Extension.ToDouble(ReadCol(dtImportCSVData.DefaultView[iCnt], "AdLsFld9Perc", "AdLsFld9Per"));
                            var AdLsFld9AcId = Liabrary.Extension.ToInt32(dtImportCSVData.DefaultView[iCnt]["AdLsFld9AcId"]);
                            var AdLsFld9Amt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["AdLsFld9Amt"]);
                            // dtCheck holds only the result of the duplicate query. It is created
                            // and disposed on every pass of the outer loop.
                            using (var dtCheck = new DataTable())
                            {
                                string strSQL;
                                // A sale counts as already imported when the current database has
                                // a SaleMst row with the same entry, code, InvNo and InvChr. The
                                // extra InvNo > 0 condition means an invoice number of 0 can match
                                // no row, so such invoices are saved again by every import.
                                strSQL = "Select isnull(SaleId,0) SaleId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " + "Where isnull(Entry,'') = " + BaseClass.v2c(entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(EntryCode, "C") + " " + "And isnull(InvNo,0) = " + lInvNo + " And isnull(InvChr,'') = " + BaseClass.v2c(lInvChr, "C") + " " + "And isnull(InvNo,0) > 0";
                                BaseClass.FillTable(dtCheck, strSQL);
                                // A header and its items are built only for a new invoice. The
                                // else branch for an existing one moves the cursor forward by just
                                // one row.
                                if (dtCheck.Rows.Count == 0)
                                {
                                    // Salemst is not a local variable, so each invoice assigns it
                                    // a new object before filling it. The model passed to Create
                                    // therefore holds only this invoice's header and items.
                                    Salemst = new Transaction.Models.SaleMst.SaleMst();
                                    Salemst.Entry = entry;
                                    Salemst.Code = EntryCode;
                                    Salemst.InvNo = lInvNo;
                                    Salemst.InvChr = lInvChr;
                                    DateTime checkDate = lInvDt;
                                    // Dates whose year is 1911 or earlier are not assigned, so the
                                    // model keeps its own value. The same year test guards
                                    // DueDate, eBillDt and LrDt.
                                    if (checkDate.Year > 1911)
                                    {
                                        Salemst.InvDt = Liabrary.Extension.ToDateTime(lInvDt);
                                    }
                                    // At this point AccId is always the billing party. The CASH
                                    // substitution further down happens after Create, so it does
                                    // not change the saved header.
                                    Salemst.AccId = lAccId;
                                    // Because of the fallback above, lDAccId can be 0 here only
                                    // when lAccId is also 0.
                                    if (lDAccId > 0)
                                    {
                                        Salemst.DAccId = lDAccId;
                                    }
                                    Salemst.BookId = lBookId;
                                    // Optional ids are assigned only when they are positive. A
                                    // name that resolves to nothing leaves the property at its
                                    // default instead of storing 0 or a negative id.
                                    if (lAgentId > 0)
                                    {
                                        Salemst.AgentId = lAgentId;
                                    }
                                    if (lAreaId > 0)
                                    {
                                        Salemst.AreaId = lAreaId;
                                    }
                                    if (lHasteId > 0)
                                    {
                                        Salemst.HasteId = lHasteId;
                                    }
                                    // TaxType and Mode are stored as upper-cased text. Mode is
                                    // compared with CASH when the journal is posted.
                                    Salemst.TaxType = TaxType;
                                    Salemst.Mode = lMode;
                                    if (lVehicleId > 0)
                                    {
                                        Salemst.VehicleId = lVehicleId;
                                    }
                                    if (lDriverId > 0)
                                    {
                                        Salemst.DriverId = lDriverId;
                                    }
                                    Salemst.DueDays = DueDays;
                                    checkDate = DueDate;
                                    if (checkDate.Year > 1911)
                                    {
                                        Salemst.DueDate = DueDate;
                                    }
                                    if (lTransportId > 0)
                                    {
                                        Salemst.TransportId = lTransportId;
                                    }
                                    if (lStationId > 0)
                                    {
                                        Salemst.StationId = lStationId;
                                    }
                                    checkDate = e_BillDt;
                                    if (checkDate.Year > 1911)
                                    {
                                        Salemst.eBillDt = e_BillDt;
                                    }
                                    // eBillNo and Cases are trimmed but not upper-cased, unlike
                                    // most header text.
                                    Salemst.eBillNo = e_BillNo;
                                    Salemst.Cases = lCases;
                                    // The nine charge slots are copied unchanged from the CSV.
                                    // Nothing in this method adds their amounts into the computed
                                    // totals, so a NetAmt left at 0 comes from the item GAmt sum
                                    // alone.
                                    Salemst.AdLsFld1Caption = AdLsFld1Caption;
                                    Salemst.AdLsFld1Sign = AdLsFld1Sign;
                                    Salemst.AdLsFld1Perc = AdLsFld1Perc;
                                    Salemst.AdLsFld1AcId = AdLsFld1AcId;
                                    Salemst.AdLsFld1Amt = AdLsFld1Amt;
                                    Salemst.AdLsFld2Caption = AdLsFld2Caption;
                                    Salemst.AdLsFld2Sign = AdLsFld2Sign;
                                    Salemst.AdLsFld2Perc = AdLsFld2Perc;
                                    Salemst.AdLsFld2AcId = AdLsFld2AcId;
                                    Salemst.AdLsFld2Amt = AdLsFld2Amt;
                                    Salemst.AdLsFld3Caption = AdLsFld3Caption;
                                    Salemst.AdLsFld3Sign = AdLsFld3Sign;
                                    Salemst.AdLsFld3Perc = AdLsFld3Perc;
                                    Salemst.AdLsFld3AcId = AdLsFld3AcId;
                                    Salemst.AdLsFld3Amt = AdLsFld3Amt;
                                    Salemst.AdLsFld4Caption = AdLsFld4Caption;
                                    Salemst.AdLsFld4Sign = AdLsFld4Sign;
                                    Salemst.AdLsFld4Perc = AdLsFld4Perc;
                                    Salemst.AdLsFld4AcId = AdLsFld4AcId;
                                    Salemst.AdLsFld4Amt = AdLsFld4Amt;
                                    Salemst.AdLsFld5Caption = AdLsFld5Caption;
                                    Salemst.AdLsFld5Sign = AdLsFld5Sign;
                                    Salemst.AdLsFld5Perc = AdLsFld5Perc;
                                    Salemst.AdLsFld5AcId = AdLsFld5AcId;
                                    Salemst.AdLsFld5Amt = AdLsFld5Amt;
                                    Salemst.AdLsFld6Caption = AdLsFld6Caption;
                                    Salemst.AdLsFld6Sign = AdLsFld6Sign;
                                    Salemst.AdLsFld6Perc = AdLsFld6Perc;
                                    Salemst.AdLsFld6AcId = AdLsFld6AcId;
                                    Salemst.AdLsFld6Amt = AdLsFld6Amt;
                                    Salemst.AdLsFld7Caption = AdLsFld7Caption;
                                    Salemst.AdLsFld7Sign = AdLsFld7Sign;
                                    Salemst.AdLsFld7Perc = AdLsFld7Perc;
                                    Salemst.AdLsFld7AcId = AdLsFld7AcId;
                                    Salemst.AdLsFld7Amt = AdLsFld7Amt;
                                    Salemst.AdLsFld8Caption = AdLsFld8Caption;
                                    Salemst.AdLsFld8Sign = AdLsFld8Sign;
                                    Salemst.AdLsFld8Perc = AdLsFld8Perc;
                                    Salemst.AdLsFld8AcId = AdLsFld8AcId;
                                    Salemst.AdLsFld8Amt = AdLsFld8Amt;
                                    Salemst.AdLsFld9Caption = AdLsFld9Caption;
                                    Salemst.AdLsFld9Sign = AdLsFld9Sign;
                                    Salemst.AdLsFld9Perc = AdLsFld9Perc;
                                    Salemst.AdLsFld9AcId = AdLsFld9AcId;
                                    Salemst.AdLsFld9Amt = AdLsFld9Amt;
                                    // LrNo is stored as text. Its date goes through the same year
                                    // test as the other header dates.
                                    Salemst.LrNo = LrNo;
                                    checkDate = LrDt;
                                    if (checkDate.Year > 1911)
                                    {
                                        Salemst.LrDt = Liabrary.Extension.ToDateTime(LrDt);
                                    }
                                    Salemst.LocalOgs = LocalOgs;
                                    Salemst.Status = lStatus;
                                    Salemst.Remarks = Remarks;
                                    //Save Items-----------
                                    var rTDisc1Amt = 0.0;
                                    //Disc2
                                    var rTDisc2Amt = 0.0;
                                    //VAT
                                    var rTVatAmt = 0.0;
                                    //CESS
                                    var rTCessAmt = 0.0;
                                    // The r-prefixed variables are running sums for one invoice.
                                    // They are set back to zero here for each new invoice, before
                                    // the item loop starts.
                                    var rTPcs = 0.0;
                                    var rTQty = 0.0;
                                    var rTWeight = 0.0;
                                    // lItemId is declared outside the item loop. When the loop
                                    // ends it holds the id from the last item row, and that id is
                                    // what the adjustment bill receives.
                                    int lItemId = 0;
                                    var rTItemAmt = 0.0;
                                    // rgAmt0 to rgAmt28 collect the taxable value of each GST
                                    // slab. The rSGst, rCGst and rIGst groups below collect the
                                    // tax amounts of the same slabs.
                                    var rgAmt0 = 0.0;
                                    var rgAmt5 = 0.0;
                                    var rgAmt12 = 0.0;
                                    var rgAmt18 = 0.0;
                                    var rgAmt28 = 0.0;
                                    var rTDiscAmt = 0.0;
                                    var rTAddAmt = 0.0;
                                    var rTGAmt = 0.0;
                                    var rTSGstAmt = 0.0;
                                    var rTCGstAmt = 0.0;
                                    var rTIGstAmt = 0.0;
                                    var rSGst0Amt = 0.0;
                                    var rSGst5Amt = 0.0;
                                    var rSGst12Amt = 0.0;
                                    var rSGst18Amt = 0.0;
                                    var rSGst28Amt = 0.0;
                                    var rCGst0Amt = 0.0;
                                    var rCGst5Amt = 0.0;
                                    var rCGst12Amt = 0.0;
                                    var rCGst18Amt = 0.0;
                                    var rCGst28Amt = 0.0;
                                    var rIGst0Amt = 0.0;
                                    var rIGst5Amt = 0.0;
                                    var rIGst12Amt = 0.0;
                                    var rIGst18Amt = 0.0;
                                    var rIGst28Amt = 0.0;
                                    // Each pass handles the row at iCnt as one item line. The loop
                                    // leaves through one of the three breaks at the end of its
                                    // body.
                                    while (true)
                                    {
                                        // The item name is read from the ItemName column into
                                        // ScreenName, while lScreenName comes from the ScreenName
                                        // column. The first one resolves ItemId and the second one
                                        // resolves ScreenId.
                                        var ScreenName = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["ItemName"]).Trim().ToUpper();
                                        var HsnCode = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["HsnCode"])).Trim().ToUpper();
                                        var ItemSubGrpName = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["ItemSubGroupName"])).Trim().ToUpper();
                                        var lScreenName = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["ScreenName"])).Trim().ToUpper();
                                        var LotNo = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["LotNo"])).Trim().ToUpper();
                                        // Design and grade accept either the DesignName and
                                        // GradeName headers or the shorter Design and Grade
                                        // headers, through ReadCol.
                                        var DesignName = (Liabrary.Extension.Tostring(ReadCol(dtImportCSVData.DefaultView[iCnt], "DesignName", "Design"))).Trim().ToUpper();
                                        var lMillName = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["MillName"])).Trim().ToUpper();
                                        // The PurSrNo cell is stored in the detail's ChlStr field.
                                        var lChlStr = (Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["PurSrNo"])).Trim().ToUpper();
                                        var lGradeName = (Liabrary.Extension.Tostring(ReadCol(dtImportCSVData.DefaultView[iCnt], "GradeName", "Grade"))).Trim().ToUpper();
                                        var lScreenId = GetAccId(lScreenName, "ScreenName", "ScreenMst", "ScreenId");
                                        var lLotId = GetAccId(LotNo, "LotNo", "LotMst", "LotId");
                                        var lItemSubGrpId = GetAccId(ItemSubGrpName, "ItemSubGrpName", "ItemSubGrpMst", "ItemSubGrpId");
                                        lItemId = GetAccId(ScreenName, "ItemName", "ItemMst", "ItemId");
                                        // A non-blank HSN code overwrites the item's HsnCode in
                                        // both databases. The last imported row that names the
                                        // item therefore decides the stored code.
                                        if (lItemId > 0 && HsnCode.Trim() != "")
                                        {
                                            BaseClass.ExecuteSQL("Update " + GlobalVars.gComDatabase + ".dbo.ItemMst " + " Set HsnCode = " + BaseClass.v2c(HsnCode, "C") + " " + " Where isnull(ItemId,0) = " + lItemId);
                                            BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.ItemMst " + " Set HsnCode = " + BaseClass.v2c(HsnCode, "C") + " " + " Where isnull(ItemId,0) = " + lItemId);
                                        }
                                        var lDesignId = GetAccId(DesignName, "DesignName", "DesignMst", "DesignId");
                                        // Mill names are looked up by AccName in AccMst, so a mill
                                        // must exist among the accounts to get an id.
                                        var lMillId = GetAccId(lMillName, "AccName", "AccMst", "AccId");
                                        var lGradeId = GetAccId(lGradeName, "GradeName", "GradeMst", "GradeId");
                                        Liabrary.Extension.Tostring(ReadCol(dtImportCSVData.DefaultView[iCnt], "ExpDt")).Trim();
                                        // Pcs, Qty and Weight are summed over the invoice, and
                                        // those sums become the balances of the adjustment bill.
                                        var lPcs = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["Pcs"]);
                                        rTPcs = rTPcs + lPcs;
                                        var lQty = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["Qty"]);
                                        rTQty = rTQty + lQty;
                                        var lWeight = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["Weight"]);
                                        rTWeight = rTWeight + lWeight;
                                        Liabrary.Extension.ToDouble(ReadCol(dtImportCSVData.DefaultView[iCnt], "MstRate"));
                                        Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["PackPer"]);
                                        var lRate = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["Rate"]);
                                        var lRateApp = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["RateApp"]).Trim().ToUpper();
                                        // RateApp becomes Pcs when the cell contains PCS anywhere
                                        // and Qty otherwise. Example: 'RATE/PCS' gives Pcs, while
                                        // 'MTR' or a blank cell gives Qty.
                                        lRateApp = lRateApp.Contains("PCS") ? "Pcs" : "Qty";
                                        var lItemAmt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["Amt"]);
                                        rTItemAmt = rTItemAmt + lItemAmt;
                                        // Each discount, tax and additional amount is stored on
                                        // its line and added to an invoice total. The Disc2, VAT
                                        // and Cess totals go to the header and the journal, but
                                        // they are not part of the taxable value computed below.
                                        var lDiscPer = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["DiscPer"]);
                                        var lDiscAmt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["DiscAmt"]);
                                        rTDiscAmt = rTDiscAmt + lDiscAmt;
                                        var lDisc1Per = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["Disc1Per"]);
                                        var lDisc1Amt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["Disc1Amt"]);
                                        rTDisc1Amt = rTDisc1Amt + lDisc1Amt;
                                        var lDisc2Per = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["Disc2Per"]);
                                        var lDisc2Amt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["Disc2Amt"]);
                                        rTDisc2Amt = rTDisc2Amt + lDisc2Amt;
                                        var lVatPer = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["VatPer"]);
                                        var lVatAmt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["VatAmt"]);
                                        rTVatAmt = rTVatAmt + lVatAmt;
                                        var lCessPer = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["CessPer"]);
                                        var lCessAmt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["CessAmt"]);
                                        rTCessAmt = rTCessAmt + lCessAmt;
                                        var lSGstPer = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["SGstPer"]);
                                        var lSGStAmt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["SGstAmt"]);
                                        rTSGstAmt = rTSGstAmt + lSGStAmt;
                                        var lCGstPer = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["CGstPer"]);
                                        var lCGStAmt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["CGstAmt"]);
                                        rTCGstAmt = rTCGstAmt + lCGStAmt;
                                        var lIGstPer = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["IGstPer"]);
                                        var lIGStAmt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["IGstAmt"]);
                                        rTIGstAmt = rTIGstAmt + lIGStAmt;
                                        Liabrary.Extension.ToDouble(ReadCol(dtImportCSVData.DefaultView[iCnt], "RatePerUnit"));
                                        Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["Mrp"]);
                                        var lAddPer = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["AddPer"]);
                                        var lAddAmt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["AddAmt"]);
                                        rTAddAmt = rTAddAmt + lAddAmt;
                                        // When the GAmt cell is 0, GAmt falls back to the plain
                                        // item amount.
                                        var lGAmt = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["GAmt"]);
                                        if (lGAmt == 0)
                                        {
                                            lGAmt = lItemAmt;
                                        }
                                        // The taxable value is the amount plus the addition minus
                                        // DiscAmt and Disc1Amt, rounded to two places; Disc2Amt is
                                        // not subtracted. Example: Amt 1000, AddAmt 20, DiscAmt 50
                                        // and Disc1Amt 0 give 970.
                                        var lTVAmt = Math.Round(lItemAmt + lAddAmt - lDiscAmt - lDisc1Amt, 2);
                                        // In inclusive mode the tax is backed out of the taxable
                                        // value. The divisor is 1 plus the summed percentages over
                                        // 100, not rounded. Example: SGST 9 and CGST 9
                                        // give 1.18, and 1180 / 1.18 = 1000. The check for a value
                                        // above zero keeps zero and negative lines unchanged.
                                        if (lInclusiveVat == true && lTVAmt > 0)
                                        {
                                            var lDMaxPer = (100 + (lSGstPer + lCGstPer + lIGstPer)) / 100;
                                            lTVAmt = Math.Round(lTVAmt / lDMaxPer, 2);
                                        }
                                        var lGstGAmt = 0.0;
                                        if (lInclusiveVat == true)
                                        {
                                            // In inclusive mode this is the backed-out taxable
                                            // value.
                                            lGstGAmt = Math.Round(lTVAmt, 2);
                                        }
                                        else
                                        {
                                            // In the other mode the three GST amounts are added on
                                            // top of the same taxable base. This sum feeds no
                                            // slab, because the exclusive branch below adds lTVAmt
                                            // instead.
                                            lGstGAmt = Math.Round(Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["Amt"]) + lSGStAmt + lCGStAmt + lIGStAmt + lAddAmt - lDiscAmt - lDisc1Amt, 2);
                                        }
                                        // Whichever mode is on, the slab receives the taxable
                                        // value, because lGstGAmt equals lTVAmt in inclusive mode.
                                        // The slabs are tested in order and the first match wins.
                                        // SGST 0 with IGST 0 lands in the zero slab even when CGST
                                        // is not 0. SGST 9 with CGST 9, or IGST 18, lands in the
                                        // 18 slab. A rate that matches none of the listed values,
                                        // such as SGST 1.5, is left out of every slab but still
                                        // counts in the overall GST totals.
                                        if (lSGstPer == 0 & lIGstPer == 0)
                                        {
                                            rgAmt0 = rgAmt0 + ((lInclusiveVat == true) ? lGstGAmt : Math.Round(lTVAmt, 2));
                                            rSGst0Amt = rSGst0Amt + lSGStAmt;
                                            rCGst0Amt = rCGst0Amt + lCGStAmt;
                                            rIGst0Amt = rIGst0Amt + lIGStAmt;
                                        }
                                        else if (lSGstPer == 2.5 | lIGstPer == 5)
                                        {
                                            rgAmt5 = rgAmt5 + ((lInclusiveVat == true) ? lGstGAmt : Math.Round(lTVAmt, 2));
                                            rSGst5Amt = rSGst5Amt + lSGStAmt;
                                            rCGst5Amt = rCGst5Amt + lCGStAmt;
                                            rIGst5Amt = rIGst5Amt + lIGStAmt;
                                        }
                                        else if (lSGstPer == 6 | lIGstPer == 12)
                                        {
                                            rgAmt12 = rgAmt12 + ((lInclusiveVat == true) ? lGstGAmt : Math.Round(lTVAmt, 2));
                                            rSGst12Amt = rSGst12Amt + lSGStAmt;
                                            rCGst12Amt = rCGst12Amt + lCGStAmt;
                                            rIGst12Amt = rIGst12Amt + lIGStAmt;
                                        }
                                        else if (lSGstPer == 9 | lIGstPer == 18)
                                        {
                                            rgAmt18 = rgAmt18 + ((lInclusiveVat == true) ? lGstGAmt : Math.Round(lTVAmt, 2));
                                            rSGst18Amt = rSGst18Amt + lSGStAmt;
                                            rCGst18Amt = rCGst18Amt + lCGStAmt;
                                            rIGst18Amt = rIGst18Amt + lIGStAmt;
                                        }
                                        else if (lSGstPer == 14 | lIGstPer == 28)
                                        {
                                            rgAmt28 = rgAmt28 + ((lInclusiveVat == true) ? lGstGAmt : Math.Round(lTVAmt, 2));
                                            rSGst28Amt = rSGst28Amt + lSGStAmt;
                                            rCGst28Amt = rCGst28Amt + lCGStAmt;
                                            rIGst28Amt = rIGst28Amt + lIGStAmt;
                                        }
                                        // rTGAmt sums the line GAmt values. It becomes TGAmt, and
                                        // also NetAmt, when the file gives neither.
                                        rTGAmt = rTGAmt + lGAmt;
                                        // GstGAmt falls back to GAmt when its cell is 0, and the
                                        // detail stores this value.
                                        var lGstGAmts = Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["GstGAmt"]);
                                        if (lGstGAmts == 0)
                                        {
                                            lGstGAmts = lGAmt;
                                        }
                                        Liabrary.Extension.ToDouble(dtImportCSVData.DefaultView[iCnt]["VatGAmt"]);
                                        var lGridRemarks = Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["GridRemarks"]).Trim();
                                        // Saledet is not a local variable either. Each row gets a
                                        // new object, which is appended to the SaleDet collection
                                        // of the current header.
                                        Saledet = new Transaction.Models.SaleMst.SaleDet();
                                        if (lScreenId > 0)
                                        {
                                            Saledet.ScreenId = lScreenId;
                                        }
                                        if (lLotId > 0)
                                        {
                                            Saledet.LotId = lLotId;
                                        }
                                        if (lItemId > 0)
                                        {
                                            Saledet.ItemId = lItemId;
                                        }
                                        if (lDesignId > 0)
                                        {
                                            Saledet.DesignId = lDesignId;
                                        }
                                        if (lMillId > 0)
                                        {
                                            Saledet.MillId = lMillId;
                                        }
                                        if (lGradeId > 0)
                                        {
                                            Saledet.GradeId = lGradeId;
                                        }
                                        Saledet.ChlStr = lChlStr;
                                        Saledet.Pcs = lPcs;
                                        Saledet.Qty = lQty;
                                        Saledet.Weight = lWeight;
                                        Saledet.Rate = lRate;
                                        // RateApp and RateAppOnField both receive the normalised
                                        // Pcs or Qty value.
                                        Saledet.RateApp = lRateApp;
                                        Saledet.RateAppOnField = lRateApp;
                                        Saledet.Amt = lItemAmt;
                                        Saledet.DiscPer = lDiscPer;
                                        Saledet.DiscAmt = lDiscAmt;
                                        Saledet.Disc1Per = lDisc1Per;
                                        Saledet.Disc1Amt = lDisc1Amt;
                                        Saledet.Disc2Per = lDisc2Per;
                                        Saledet.Disc2Amt = lDisc2Amt;
                                        Saledet.AddPer = lAddPer;
                                        Saledet.AddAmt = lAddAmt;
                                        Saledet.VatPer = lVatPer;
                                        Saledet.VatAmt = lVatAmt;
                                        Saledet.CessPer = lCessPer;
                                        Saledet.CessAmt = lCessAmt;
                                        Saledet.SGstPer = lSGstPer;
                                        Saledet.SGstAmt = lSGStAmt;
                                        Saledet.CGstPer = lCGstPer;
                                        Saledet.CGstAmt = lCGStAmt;
                                        Saledet.IGstPer = lIGstPer;
                                        Saledet.IGstAmt = lIGStAmt;
                                        Saledet.IGstPer = lIGstPer;
                                        Saledet.GAmt = lGAmt;
                                        Saledet.GstGAmt = lGstGAmts;
                                        Saledet.GstGAmt = lGstGAmts;
                                        Saledet.Remarks = (Convert.ToString(lGridRemarks)).Trim();
                                        Salemst.SaleDet.Add(Saledet);
                                        // The cursor moves on before the end checks. On any break,
                                        // iCnt already points at the first row of the next invoice
                                        // or past the last row, and the outer loop continues from
                                        // there.
                                        iCnt = iCnt + 1;
                                        if (iCnt >= iCntMaxRow)
                                        {
                                            break;
                                        }
                                        // InvNo is compared after conversion to an integer.
                                        if (Convert.ToInt32(lInvNo) != Liabrary.Extension.ToInt32(dtImportCSVData.DefaultView[iCnt]["InvNo"]))
                                        {
                                            break;
                                        }
                                        // InvChr is compared after trimming and upper-casing on
                                        // both sides, so a suffix of 'a' on the next row continues
                                        // an invoice whose suffix is 'A'.
                                        if (lInvChr.ToString().Trim().ToUpper() != Liabrary.Extension.Tostring(dtImportCSVData.DefaultView[iCnt]["InvChr"]).Trim().ToUpper())
                                        {
                                            break;
                                        }
                                    }
                                    
                                    // Each header total uses the file value when it is non-zero
                                    // and the item sum otherwise. Example: TAmt left at 0 with
                                    // item amounts 500 and 700 gives 1200.
                                    if (lTAmt == 0)
                                    {
                                        lTAmt = rTItemAmt;
                                    }
                                    if (lTAddAmt == 0)
                                    {
                                        lTAddAmt = rTAddAmt;
                                    }
                                    if (lTDiscAmt == 0)
                                    {
                                        lTDiscAmt = rTDiscAmt;
                                    }
                                    if (lTGAmt == 0)
                                    {
                                        lTGAmt = rTGAmt;
                                    }
                                    // NetAmt falls back to TGAmt, which may itself already be the
                                    // sum of the item GAmt values.
                                    if (lNetAmt == 0)
                                    {
                                        lNetAmt = lTGAmt;
                                    }
                                    if (lFinalAmt == 0)
                                    {
                                        // Math.Round with no mode rounds a half to the even
                                        // neighbour: NetAmt 1234.56 gives 1235, 1234.5 gives 1234
                                        // and 1235.5 gives 1236.
                                        lFinalAmt = Math.Round(lNetAmt, 0);
                                    }
                                    // The header totals and the three GST totals are rounded to
                                    // whole units. VAT, Cess, the slab amounts and the slab taxes
                                    // keep their decimals.
                                    Salemst.TAmt = Math.Round(lTAmt, 0);
                                    Salemst.AddAmt = Math.Round(lTAddAmt, 0);
                                    Salemst.TDiscAmt = Math.Round(lTDiscAmt, 0);
                                    Salemst.TDisc1Amt = Math.Round(rTDisc1Amt, 0);
                                    Salemst.TGAmt = Math.Round(lTGAmt, 0);
                                    Salemst.TVatAmt = rTVatAmt;
                                    Salemst.TCessAmt = rTCessAmt;
                                    Salemst.TSGstAmt = Math.Round(rTSGstAmt, 0);
                                    Salemst.TCGstAmt = Math.Round(rTCGstAmt, 0);
                                    Salemst.TIGstAmt = Math.Round(rTIGstAmt, 0);
                                    Salemst.gAmt0 = rgAmt0;
                                    Salemst.gAmt5 = rgAmt5;
                                    Salemst.gAmt12 = rgAmt12;
                                    Salemst.gAmt18 = rgAmt18;
                                    Salemst.gAmt28 = rgAmt28;
                                    Salemst.SGst0Amt = rSGst0Amt;
                                    Salemst.SGst5Amt = rSGst5Amt;
                                    Salemst.SGst12Amt = rSGst12Amt;
                                    Salemst.SGst18Amt = rSGst18Amt;
                                    Salemst.SGst28Amt = rSGst28Amt;
                                    Salemst.CGst0Amt = rCGst0Amt;
                                    Salemst.CGst5Amt = rCGst5Amt;
                                    Salemst.CGst12Amt = rCGst12Amt;
                                    Salemst.CGst18Amt = rCGst18Amt;
                                    Salemst.CGst28Amt = rCGst28Amt;
                                    Salemst.IGst0Amt = rIGst0Amt;
                                    Salemst.IGst5Amt = rIGst5Amt;
                                    Salemst.IGst12Amt = rIGst12Amt;
                                    Salemst.IGst18Amt = rIGst18Amt;
                                    Salemst.IGst28Amt = rIGst28Amt;
                                    Salemst.NetAmt = Math.Round(lNetAmt, 0);
                                    Salemst.FinalAmt = lFinalAmt;
                                    // RndOffAmt is set only when the round-off checkbox is ticked.
                                    // With it cleared, the header still has the rounded FinalAmt
                                    // but records no difference.
                                    if (chkNetAmtRndOff.Checked == true)
                                    {
                                        Salemst.RndOffAmt = Math.Round(lFinalAmt - lNetAmt, 2);
                                    }
                                    // SaleId is read back from the model after Create, because
                                    // nothing in this method assigns it. Every later journal and
                                    // adjustment call uses that id.
                                    SalemstService.Create(Salemst);
                                    int SaleId = Liabrary.Extension.ToInt32(Salemst.SaleId);
                                    // DeleFromJournal receives the new id and entry before any
                                    // AddToJournal call is made for this sale.
                                    BaseClass.DeleFromJournal(SaleId, entry);
                                    // The bill number is the suffix, a dash, then the number.
                                    // Example: InvChr 'A' with InvNo 45 gives 'A-45', and a blank
                                    // suffix gives '45'.
                                    var BillNo = lInvChr + (lInvChr != "" ? "-" : "") + (Liabrary.Extension.Tostring(Liabrary.Extension.ToInt32(lInvNo))).Trim();
                                    var Naration = "B.No:" + BillNo;
                                    // For cash sales the party is replaced by the CASH A/C account
                                    // and the party name is added to the narration, for example
                                    // 'B.No:A-45-PARTY'. The change affects only the postings
                                    // below, not the saved header.
                                    if (lMode == "CASH")
                                    {
                                        lAccId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
                                        Naration = Naration + "-" + Liabrary.Extension.Tostring(lAccName).Trim();
                                    }
                                    // The party account, or the cash account, comes before the
                                    // book account, with NetAmt rounded to whole units. The book
                                    // id came from AddNewAccount under SALES BOOK and P & L
                                    // INCOME. Only this journal call passes the narration.
                                    BaseClass.AddToJournal(SaleId, 0, entry, EntryCode, lInvNo, Liabrary.Extension.Tostring(lInvChr).Trim(), lInvDt, lAccId, lBookId, Liabrary.Extension.ToDouble(Math.Round(lNetAmt, 0)), Remarks.Trim(), "", "Transaction.frmSaleMst", Naration);
                                    //Round Off A/C
                                    if (chkNetAmtRndOff.Checked == true)
                                    {
                                        // The round-off account is created under EXPENSE and P & L
                                        // EXPENSE, the same group used for the tax accounts below.
                                        var lRoundOffAcId = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");
                                        if (lRoundOffAcId > 0)
                                        {
                                            // The difference is FinalAmt - NetAmt. Example: 1235 -
                                            // 1234.56 = 0.44, posted with the book first. For
                                            // 1234.40 the difference is -0.40, and its absolute
                                            // value 0.40 is posted with the two accounts swapped.
                                            // A difference of exactly 0 posts nothing.
                                            var lRndOffAmt = (lFinalAmt - lNetAmt);
                                            if (chkNetAmtRndOff.Checked == true)
                                            {
                                                lRndOffAmt = Math.Round(lRndOffAmt, 2);
                                                Salemst.RndOffAmt = lRndOffAmt;
                                            }
                                            if (lRndOffAmt > 0)
                                            {
                                                BaseClass.AddToJournal(SaleId, 0, entry, EntryCode, lInvNo, lInvChr.ToString().Trim(), lInvDt, lBookId, lRoundOffAcId, lRndOffAmt, "", "", "Transaction.frmSaleMst");
                                            }
                                            else if (lRndOffAmt < 0)
                                            {
                                                lRndOffAmt = Math.Abs(lRndOffAmt);
                                                BaseClass.AddToJournal(SaleId, 0, entry, EntryCode, lInvNo, lInvChr.ToString().Trim(), lInvDt, lRoundOffAcId, lBookId, lRndOffAmt, "", "", "Transaction.frmSaleMst");
                                            }
                                        }
                                    }
                                    //VAT A/C
                                    if (Liabrary.Extension.ToDouble(rTVatAmt) > 0 & lVatAcEffect == true)
                                    {
                                        // Each tax posting runs only when its total is above zero
                                        // and lVatAcEffect is true. The book account comes first
                                        // and the tax account second, and the amount is the
                                        // running sum as accumulated.
                                        var VatAcId = BaseClass.AddNewAccount("VAT A/C", "EXPENSE", "P & L EXPENSE", "");
                                        if (VatAcId > 0)
                                        {
                                            BaseClass.AddToJournal(SaleId, 0, entry, EntryCode, lInvNo, lInvChr.ToString().Trim(), lInvDt, lBookId, VatAcId, Liabrary.Extension.ToDouble(rTVatAmt), "", "", "Transaction.frmSaleMst");
                                        }
                                    }
                                    if (Liabrary.Extension.ToDouble(rTCessAmt) > 0 & lVatAcEffect == true)
                                    {
                                        // The Cess total is posted to the ADDITIONAL VAT A/C
                                        // account.
                                        var VatAcId = BaseClass.AddNewAccount("ADDITIONAL VAT A/C", "EXPENSE", "P & L EXPENSE", "");
                                        if (VatAcId > 0)
                                        {
                                            BaseClass.AddToJournal(SaleId, 0, entry, EntryCode, lInvNo, lInvChr.ToString().Trim(), lInvDt, lBookId, VatAcId, Liabrary.Extension.ToDouble(rTCessAmt), "", "", "Transaction.frmSaleMst");
                                        }
                                    }
                                    if (Liabrary.Extension.ToDouble(rTSGstAmt) > 0 & lVatAcEffect == true)
                                    {
                                        var VatAcId = BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                                        if (VatAcId > 0)
                                        {
                                            // The GST postings use the unrounded running sums,
                                            // while the header holds the same sums rounded to
                                            // whole units.
                                            BaseClass.AddToJournal(SaleId, 0, entry, EntryCode, lInvNo, lInvChr.ToString().Trim(), lInvDt, lBookId, VatAcId, Liabrary.Extension.ToDouble(rTSGstAmt), "", "", "Transaction.frmSaleMst");
                                        }
                                    }
                                    if (Liabrary.Extension.ToDouble(rTCGstAmt) > 0 & lVatAcEffect == true)
                                    {
                                        var VatAcId = BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                                        if (VatAcId > 0)
                                        {
                                            BaseClass.AddToJournal(SaleId, 0, entry, EntryCode, lInvNo, lInvChr.ToString().Trim(), lInvDt, lBookId, VatAcId, Liabrary.Extension.ToDouble(rTCGstAmt), "", "", "Transaction.frmSaleMst");
                                        }
                                    }
                                    if (Liabrary.Extension.ToDouble(rTIGstAmt) > 0 &  lVatAcEffect == true)
                                    {
                                        var VatAcId = BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                                        if (VatAcId > 0)
                                        {
                                            BaseClass.AddToJournal(SaleId, 0, entry, EntryCode, lInvNo, lInvChr.ToString().Trim(), lInvDt, lBookId, VatAcId, Liabrary.Extension.ToDouble(rTIGstAmt), "", "", "Transaction.frmSaleMst");
                                        }
                                    }
                                    //Update AdjBill(Start)
                                    var lPcsBal = rTPcs;
                                    // The Qty1 balance is the same summed Qty.
                                    var lQtyBal = rTQty;
                                    var lQty1Bal = lQtyBal;
                                    var lWeightBal = rTWeight;
                                    // The amount balance is passed as 0.
                                    var lAmtBal = 0.0;
                                    // An adjustment bill is added only for a positive final amount
                                    // with status P. Example: a group whose NetAmt is -500 gives
                                    // FinalAmt -500, so no adjustment bill is added.
                                    if (lFinalAmt > 0 & lStatus == "P")
                                    {
                                        // These locals only name the arguments. _AdjBookId is
                                        // fixed to RCPT, _Accid is the party or, for a cash sale,
                                        // the cash account, and _Amount is NetAmt rounded to whole
                                        // units.
                                        var _JournalId = SaleId;
                                        var _EntryBookId = entry;
                                        var _EntryCode = EntryCode;
                                        var _AdjBookId = "RCPT";
                                        var _AdjBookNo = lInvNo;
                                        var _AdjBookCh = lInvChr.ToString().Trim();
                                        var _EntryBookNoDate = lInvDt;
                                        int _Accid = lAccId;
                                        var _BookId = lBookId;
                                        double _Amount = Math.Round(lNetAmt, 0);
                                        var _Narration = Naration;
                                        var _TransactionType = "P";
                                        var _TaxType = TaxType;
                                        int _ItemId = lItemId;
                                        var _DataBaseName = "Transaction.frmSaleMst";
                                        // BillNo is the same string used in the narration, and
                                        // _ItemId is the id from the last item row.
                                        BaseClass.AddToAdjBillMst(_JournalId, _EntryBookId, _EntryCode, _AdjBookId, _AdjBookNo, _AdjBookCh, _EntryBookNoDate, _Accid, _BookId, _Amount, _Narration, _TransactionType, _TaxType, BillNo, _DataBaseName, "", _ItemId, lPcsBal, lQtyBal, lQty1Bal, lWeightBal, lAmtBal, 0, 0, 0, 0, 0, 0);
                                    }
                                    //End AdjBill
                                }
                                else
                                {
                                    // Only the current row is skipped for an existing invoice. Its
                                    // other rows come back to the outer loop one at a time, and
                                    // each one repeats the account work and the duplicate query
                                    // before it is skipped as well.
                                    iCnt = iCnt + 1;
                                }
                            }
                        }
                    }
                    // The message appears whenever the import was confirmed, including when no
                    // file was picked or every invoice was skipped.
                    MessageBox.Show("Sale Transaction Transferred successfully", "Northwind Systems");
            }
        }

        /// <summary>
        /// Returns the value of the first listed column present in the row, or DBNull when none is.
        /// </summary>
        private static object ReadCol(DataRowView row, params string[] names)
        {
            // Names are tried in the order given. Example: with ReadCol(row, "AdLsFld1Perc",
            // "AdLsFld1Per"), a file that has both columns uses AdLsFld1Perc, and a file that has
            // only AdLsFld1Per uses that one.
            foreach (var name in names)
            {
                if (row.Row.Table.Columns.Contains(name))
                {
                    return row[name];
                }
            }
            // DBNull.Value is the same value the DataRowView indexer returns for a null cell of an
            // existing column, so callers can handle both cases in one way.
            return DBNull.Value;
        }
    }
}
