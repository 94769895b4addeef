/*
 * Loads one book's range of sale invoices, or of purchase-return documents, with their company,
 * party, consignee, item, tax and transport details, and lets the user check them and pass them on
 * for e-way bills. The constructor only stores the range and document codes. The Load handler
 * calls GetSaleData once and keeps the rows in TblData, which every button handler then reads.
 * Generate checks mandatory fields before handing the rows to TaxPro.GetAuthToken, Print hands
 * over the same rows with the other flag set, and Generate Excel opens frmeWayBillStatusMulti for
 * the same range.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// The form shows no grid of its own; its only data is TblData, filled once on Load and never
    /// refreshed, so records changed elsewhere after opening are seen only when the form is opened
    /// again.
    /// </summary>
    public class frmeWayBillStatus : BaseForm
    {
        /// <summary>
        /// First document number of the range. With nTInvNo it goes into a SQL BETWEEN, which
        /// includes both ends, so 10 and 12 select numbers 10, 11 and 12, while a first number
        /// above the last selects nothing.
        /// </summary>
        private int nFInvNo = 0;
        /// <summary>
        /// Last document number of the range, included in the selection.
        /// </summary>
        private int nTInvNo = 0;
        /// <summary>
        /// Book filter applied to BookId in both queries; a null BookId in the table is compared as
        /// 0.
        /// </summary>
        private int nBookId = 0;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.Button btnGenerateExcel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnGenrate;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Invoice character suffix. It filters SaleMst.InvChr in the sales query only, so
        /// purchase-return documents in the range match whatever their SerialChr is.
        /// </summary>
        private string cInvChr = "";
        /// <summary>
        /// FileName and IdFieldName are not read by this form's queries; they are only passed on to
        /// frmeWayBillStatusMulti.
        /// </summary>
        private string FileName = "";
        private string IdFieldName = "";
        /// <summary>
        /// Document code matched against the Code column of the master table; together with Entry
        /// it decides which query GetSaleData runs.
        /// </summary>
        private string Code = "";
        /// <summary>
        /// Only "PRTN" here, together with a return-type Code, selects the purchase-return query;
        /// the default empty value gives the sales query.
        /// </summary>
        private string Entry = "";

        /// <summary>
        /// Starts as an empty table, so the row-count checks in Load and in the button handlers
        /// work even when GetSaleData is never called.
        /// </summary>
        System.Data.DataTable TblData = new System.Data.DataTable();

        /// <summary>
        /// Stores the arguments only; no data is read until the Load event fires, after
        /// InitializeComponent has built the controls.
        /// </summary>
        public frmeWayBillStatus(int nFINVNO, int nTINVNO, string cINVCHR, int nBOOKID, string FILENAME, string IDFLD, string CODE, string ENTRY = "")
        {
            InitializeComponent();
            nFInvNo = nFINVNO;
            nTInvNo = nTINVNO;
            nBookId = nBOOKID;
            cInvChr = cINVCHR;
            FileName = FILENAME;
            IdFieldName = IDFLD;
            Code = CODE;
            Entry = ENTRY;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit between quotes in the SQL text as one
        /// literal, e.g. A'B becomes A''B. A null value becomes an empty string through
        /// Convert.ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Runs once when the form loads. It reads the documents only when an e-way bill user id is
        /// configured, then uses the first row's stored bill number to decide which of Generate and
        /// Print stays available.
        /// </summary>
        private void frmGridConfigure_Load(object sender, EventArgs e)
        {
            if (GlobalVars.gcCompEWBUserId.Tostring() != "" && GlobalVars.gcCompEWBUserId.Tostring() != "")
            {
                // This is the only place GetSaleData is called; the handlers below all work on
                // this one result.
                TblData = GetSaleData();
            }
            else
            {
                // After Close the method still carries on, but TblData is still the empty table,
                // so the button block below changes nothing.
                MessageBox.Show("EWayBill services is not active. Please contact to DorvaVik.", "Alert Message!");
                this.Close();
            }

            if (TblData.Rows.Count > 0)
            {
                // A stored eBillNo longer than five characters counts as an existing bill:
                // Generate is turned off and Print stays. A blank or shorter value, e.g. "" with
                // length 0, turns Print off instead. Only the first row returned is checked, so a
                // range mixing billed and unbilled documents follows that row.
                if (TblData.Rows[0]["eBillNo"].Tostring().Trim().Length > 5)
                {
                    btnGenrate.Enabled = false;
                }
                else
                {
                    btnPrint.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Builds one SQL query and runs it, returning an empty table when nothing matches. Both
        /// branches give the same column names for the fields the handlers read (GstNo, CityName,
        /// StateName, PinCode, ModeOfTrans, CommodityName, HsnCode, UQC, eBillNo, NewCompGstNo,
        /// CompState, CompCity, CompPinCode), so the handlers work the same whichever branch ran.
        /// </summary>
        private System.Data.DataTable GetSaleData()
        {
            // The running application's product name, trimmed and upper-cased, picks the quantity
            // expression below; e.g. "Looms " becomes "LOOMS".
            string cDepartment = System.Windows.Forms.Application.ProductName.Tostring().Trim().ToUpper();
            // Stays empty when the product name matches none of the cases, and then the query
            // selects no Qty column.
            string cSQLFields = "";

            DataTable Tbl = new DataTable();
            string cSqlString = "";

            // Purchase-return query: only when Code is one of the six listed return codes and
            // Entry is "PRTN". Any other combination, including a return code with an empty Entry,
            // falls through to the sales query.
            if ((Code == "GRTN" || Code == "PRTN" || Code == "YRTN" || Code == "BRTN" || Code == "DRNT" || Code == "FRTN") && Entry == "PRTN")
            {
                    switch (cDepartment)
                    {
                        // Each case sums, per grouped row, the detail column named by that line's
                        // RateAppOnField.
                        case "GENERAL":
                            // A detail line with 'Box' and Box 4 adds 4. A field value with no
                            // matching branch yields NULL, which SUM skips, and an all-NULL group
                            // becomes 0 through isnull. The total is rounded to two decimals.
                            cSQLFields = " Round(isnull(sum(case when isnull(PurcRtnDet.RateAppOnField,'') = 'Pcs' then PurcRtnDet.Pcs else  case when isnull(PurcRtnDet.RateAppOnField,'') = 'PCase' then PurcRtnDet.PCase else  case when isnull(PurcRtnDet.RateAppOnField,'') = 'Box' then PurcRtnDet.Box end end end),0),2) as Qty,";
                            break;
                        // STRONG and COLDSTORAGE build the same choice among Pcs, Qty and Weight.
                        case "STRONG":
                            cSQLFields = " Round(isnull(sum( case when isnull(PurcRtnDet.RateAppOnField,'') = 'Pcs' then PurcRtnDet.Pcs else  case when isnull(PurcRtnDet.RateAppOnField,'') = 'Qty' then PurcRtnDet.Qty else  case when isnull(PurcRtnDet.RateAppOnField,'') = 'Weight' then PurcRtnDet.Weight end end end),0),2) as Qty,";
                            break;
                        case "COLDSTORAGE":
                            cSQLFields = " Round(isnull(sum( case when isnull(PurcRtnDet.RateAppOnField,'') = 'Pcs' then PurcRtnDet.Pcs else  case when isnull(PurcRtnDet.RateAppOnField,'') = 'Qty' then PurcRtnDet.Qty else  case when isnull(PurcRtnDet.RateAppOnField,'') = 'Weight' then PurcRtnDet.Weight end end end),0),2) as Qty,";
                            break;
                        // LOOMS reads Meter, Cheese and Cut as well as Pcs and Wt.
                        case "LOOMS":
                            cSQLFields = " Round(isnull(sum(case when isnull(PurcRtnDet.RateAppOnField,'') = 'Pcs' then PurcRtnDet.Pcs else  case when isnull(PurcRtnDet.RateAppOnField,'') = 'Meter' then PurcRtnDet.Meter else  case when isnull(PurcRtnDet.RateAppOnField,'') = 'Cheese' then PurcRtnDet.Cheese else  case when isnull(PurcRtnDet.RateAppOnField,'') = 'Cut' then PurcRtnDet.Cut else  case when isnull(PurcRtnDet.RateAppOnField,'') = 'Wt' then PurcRtnDet.Wt end end end end end),0),2) as Qty,";
                            break;
                    }

                    // Company values are embedded as quoted literals, so every row repeats them.
                    // Joining details multiplies each return by its lines, and the GROUP BY folds
                    // them into one row per document, item and tax/cess-rate combination. TGstGAmt
                    // and TCessAmt come from SumPurcRtnMst, which sums the details per document
                    // before joining, so they hold the whole document's totals on every row. DocNo
                    // puts the character first: SerialChr 'A' with SerialNo 15 gives A-15. GstRt
                    // adds the three rates, e.g. 9 + 9 + 0 = 18.
                    cSqlString = " Select 'Inward' as SupplyType,"
                                +"isnull(PurcRtnMst.TaxType,'') DocType, "
                                +"case when isnull(PurcRtnMst.SerialChr,'') <> '' then isnull(PurcRtnMst.SerialChr, '') + '-' else '' end + convert(varchar(10), PurcRtnMst.SerialNo) DocNo, "
                                +"PurcRtnMst.SerialDt DocDate, "
                                +"'"+SqlText(GlobalVars.gcCompName)+"' as CompanyName," 
                                +"'"+SqlText(GlobalVars.gcCompAdd1)+"' as CompAdd1,"
                                +"'"+SqlText(GlobalVars.gcCompAdd2)+"' as CompAdd2,"
                                +"'"+SqlText(GlobalVars.gcCompAdd3)+"' as CompAdd3,"
                                +"'"+SqlText(GlobalVars.gcCompCity)+"' as CompCity,"
                                +"'"+SqlText(GlobalVars.gcCompState)+"' as CompState,"
                                +"'"+SqlText(GlobalVars.gcCompToState)+"' as CompToState,"
                                +"'"+SqlText(GlobalVars.gcCompRemarks)+"' as CompRemarks,"
                                +"'"+SqlText(GlobalVars.gcCompCaption)+"' as CompCaption,"
                                +"'"+SqlText(GlobalVars.gcCompMobNo)+"' as CompMobNo,"
                                +"'"+SqlText(GlobalVars.gcCompCountry)+"' as CompCountry,"
                                +"'"+SqlText(GlobalVars.gcCompBankName)+"' as CompBankName,"
                                +"'"+SqlText(GlobalVars.gcCompBankBranch)+"' as CompBankBranch,"
                                +"'"+SqlText(GlobalVars.gcCompBankAcNo)+"' as CompBankAcNo,"
                                + "'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,"
                                +"'"+SqlText(GlobalVars.gcCompPhoneNo)+"' as CompPhone,"
                                +"'"+SqlText(GlobalVars.gcCompCstNo)+"' as CompCstNo,"
                                +"convert(varchar(10),'"+ GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() +"',3) as CompCstDt,"
                                +"'"+SqlText(GlobalVars.gcCompEmail)+"' as CompeMail, "
                                +"'"+SqlText(GlobalVars.gcCompGstNo)+"' as CompGstNo, "
                                +"convert(varchar(10),'"+ GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() +"',3) as CompGstDt, "
                                +"'"+SqlText(GlobalVars.gcCompNewGstNo.Tostring())+"' as NewCompGstNo, "
                                +"convert(varchar(10),'"+ GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() +"',3) as NewCompGstDt, "
                                +"'"+SqlText(GlobalVars.gcCompExFileNo)+"' as CompExFileNo,"
                                +"'"+SqlText(GlobalVars.gcCompExIECNo)+"' as CompExIECNo,"
                                +"'"+SqlText(GlobalVars.gcCompExRCMCNo)+"' as CompExRCMCNo,"
                                + "'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN,"
                                + "( select isnull(PinCode,'') PinCode from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompPinCode, "
                                +"isnull(AccMst.AccName,'') AccName,"
                                +"isnull(AccMst.NewGstNo,'') GstNo,"
                                +"isnull(AccMst.BlockNo,'') Add1,"
                                +"isnull(AccMst.Street,'') Add2,"
                                +"isnull(CityMst.CityName,'') CityName,"
                                +"isnull(AccMst.PinCode,'') PinCode,"
                                +"isnull(DCityMst.CityName,'') DCityName,"
                                +"isnull(DAccMst.PinCode,'') DPinCode,isnull(AccMst.PinCode,'') PinCode,"
                                +"isnull(DAccMst.BlockNo,'') DAdd1,"
                                +"isnull(DAccMst.Street,'') DAdd2,"
                                +"isnull(DStateMst.StateName,'') DStateName,"
                                +"isnull(FAccMst.AccId, '') FAccId," 
                                +"isnull(FAccMst.AccName, '') FAccName,"
                                +"isnull(FAccMst.NewGstNo,'') FNewGstNo,"
                                +"isnull(FAccMst.BlockNo, '') FAdd1, " 
                                +"isnull(FAccMst.Street, '') + ' ' + isnull( FAreaMst.AreaName,'')  as FAdd2, "
                                +"isnull(FCityMst.CityName,'') FCityName,"
                                +"isnull(FAccMst.PinCode,'') FPinCode,"
                                +"isnull(FStateMst.StateName,'') FStateName, isnull(StateMst.StateName,'')  StateName,"
                                +"isnull(AccMst.MobNo,'') MobNo,"
                                +"isnull(AccMst.eMail,'') eMail,"
                                +"isnull(ItemMst.ItemName,'') ItemName,"
                                +"isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName,"
                                +"isnull(CommodityMst.CommodityName,'') CommodityName,"
                                +"isnull(ItemMst.HsnCode,'') HsnCode,"
                                +"isnull(ItemMst.ExciseCode,'') ColdHsnCode,"
                                +"isnull(ItemMst.IsService,'') IsService,"
                                +"case when len(ltrim(ItemMst.UQC)) > 3 then left(isnull(ItemMst.UQC,''),3) else isnull(ItemMst.UQC,'') end UQC,"
                                +"isnull(UnitMst.UnitName,'') UnitName,"
                                + cSQLFields
                                +"isnull(PurcRtnMst.AccId,0) AccId,"
                                +"isnull(PurcRtnMst.DAccId,0) DAccId,"
                                +"'' as GrSrNo,"
                                +"isnull(sum(PurcRtnDet.GstGAmt),0) GstGAmt, "
                                +"isnull(PurcRtnDet.SGstPer,0) SGstPer,"
                                +"isnull(PurcRtnDet.CGstPer,0) CGstPer,"
                                +"isnull(PurcRtnDet.IGstPer,0) IGstPer,"
                                +"Round(isnull(PurcRtnDet.SGstPer, 0) + isnull(PurcRtnDet.CGstPer, 0) + isnull(PurcRtnDet.IGstPer, 0), 2) GstRt, "
                                +"isnull(sum(PurcRtnDet.SGstAmt),0) SGstAmt,"
                                +"isnull(sum(PurcRtnDet.CGstAmt),0) CGstAmt,"
                                +"isnull(sum(PurcRtnDet.IGstAmt),0) IGstAmt,"
                                +"isnull(PurcRtnDet.VatPer,0) + isnull(PurcRtnDet.CessPer,0) CessPer," 
                                +"Round(isnull(Sum(PurcRtnDet.Amt),0) + isnull(Sum(PurcRtnDet.AddAmt),0), 2) Amt, "
                                +"Round(isnull(Sum(PurcRtnDet.DiscAmt), 0) + isnull(Sum(PurcRtnDet.Disc1Amt), 0) + isnull(sum(PurcRtnDet.Disc2Amt), 0), 2) TGDiscAmt ,"
                                +"Round(isnull(Sum(PurcRtnDet.VatAmt), 0) + isnull(sum(PurcRtnDet.CessAmt), 0), 2) CessAmt,"
                                +"isnull(TransportMst.ModeOfTrans,'') ModeOfTrans,"
                                +"isnull(CityMst.Distance,0) Distance,"
                                +"isnull(TransportMst.TransportName,'') TransportName,"
                                +"isnull(TransportMst.GstNo,'') GstNoTransport,"
                                +"Round(isnull(PurcRtnMst.TSGstAmt,0),2) TSGstAmt," 
                                +"Round(isnull(PurcRtnMst.TCGstAmt,0),2) TCGstAmt," 
                                +"Round(isnull(PurcRtnMst.TIGstAmt,0),2) TIGstAmt," 
                                +"isnull(PurcRtnMst.TAmt,0) TAmt,"
                                +"Round(isnull(PurcRtnMst.TGAmt,0),2) TGAmt, "
                                + "Round(isnull(SumPurcRtnMst.GstGAmt,0), 2) TGstGAmt, "
                                + "Round(isnull(SumPurcRtnMst.CessAmt,0),2) TCessAmt,"
                                +"isnull(PurcRtnMst.NetAmt,0) NetAmt,"
                                +"isnull(PurcRtnMst.FinalAmt,0) FinalAmt,"
                                +"isnull(PurcRtnMst.LrNo,'') LrNo,"
                                +"PurcRtnMst.LrDt LrDt,"
                                +"isnull(VehicleMst.VehicleNumber,'') VehicleNo,"
                                +"isnull(VehicleMst.VehicleType,'') VehicleType,"
                                +"isnull(PurcRtnMst.entry,'') entry,isnull(PurcRtnMst.code,'') code,isnull(PurcRtnMst.eBillNo,'') eBillNo,"
                                +"isnull(PurcRtnMst.PurcRtnId,0) PurcRtnId "
                                +"From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet on PurcRtnDet.PurcRtnId = PurcRtnMst.PurcRtnId "
                                + "left join ( select isnull(PurcRtnDet.PurcRtnId,0) PurcRtnId,isnull(sum(PurcRtnDet.GstGAmt),0) GstGAmt, " 
	                            + "Round(isnull(Sum(PurcRtnDet.VatAmt), 0) + isnull(sum(PurcRtnDet.CessAmt), 0), 2) CessAmt " 
	                            + "from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet " 

			                    + "group by isnull(PurcRtnDet.PurcRtnId,0)) SumPurcRtnMst on SumPurcRtnMst.PurcRtnId = PurcRtnMst.PurcRtnId "
                                + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst " 
                                +"on AccMst.AccId = PurcRtnMst.AccId "
                                + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst " 
                                +"on DAccMst.AccId = PurcRtnMst.DAccId "
                                +"left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcRtnMst.AgentId "
                                +"left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcRtnDet.ItemId "
                                +"left join " + GlobalVars.gCurDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId "
                                +"left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId "
                                +"left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId "
                                +"left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId "
                                +"left join " + GlobalVars.gComDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId "
                                +"left join " + GlobalVars.gComDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId "
                                +"left join " + GlobalVars.gComDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId "
                                +"left join " + GlobalVars.gComDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId "
                                +"left join " + GlobalVars.gCurDatabase + ".dbo.AccMst FAccMst " 
                                +"on FAccMst.AccId = PurcRtnMst.FAccId "
                                +"left join " + GlobalVars.gComDatabase + ".dbo.AreaMst FAreaMst on FAreaMst.AreaId = FAccMst.AreaId "
                                +"left join " + GlobalVars.gComDatabase + ".dbo.CityMst FCityMst on FCityMst.CityId = FAccMst.CityId "
                                +"left join " + GlobalVars.gComDatabase + ".dbo.StateMst FStateMst on FStateMst.StateId = FAccMst.StateId " 
                                +"left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId "
                                +"left join " + GlobalVars.gComDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcRtnMst.TransportId "
                                +"left join " + GlobalVars.gComDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = PurcRtnMst.VehicleId "
                                + "Where isnull(SerialNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + " And isnull(PurcRtnMst.BookId,0) = " + nBookId.ToString()
                                + " And isnull(PurcRtnMst.Code,'') = " + BaseClass.v2c(Code, "C")
                                +" group by "
                                +"isnull(PurcRtnMst.TaxType,''),"
                                +"isnull(PurcRtnMst.SerialNo, 0), "
                                +"isnull(PurcRtnMst.SerialChr, ''), "
                                +"PurcRtnMst.SerialDt, "
                                +"case when isnull(PurcRtnMst.SerialChr,'') <> '' then isnull(PurcRtnMst.SerialChr, '') + '-' else '' end + convert(varchar(10), PurcRtnMst.SerialNo),"
                                +"isnull(PurcRtnDet.VatPer,0),"
                                +"isnull(PurcRtnDet.CessPer,0),"
                                +"isnull(AccMst.AccName,''),"
                                +"isnull(AccMst.NewGstNo,''),"
                                +"isnull(AccMst.BlockNo,''),"
                                +"isnull(AccMst.Street,''),"
                                +"isnull(CityMst.CityName,''),"
                                +"isnull(DCityMst.CityName, ''),"
                                +"isnull(DAccMst.PinCode, ''),"
                                +"isnull(DStateMst.StateName, ''),"
                                +"isnull(DAccMst.BlockNo, ''),"
                                +"isnull(DAccMst.Street, ''), "

                                +"isnull(FAccMst.AccId, ''),"
                                +"isnull(FAccMst.AccName, ''),"
                                +"isnull(FAccMst.NewGstNo,''),"
                                +"isnull(FAccMst.BlockNo, ''),"
                                +"isnull(FAccMst.Street, ''), " 
                                +"isnull( FAreaMst.AreaName,''),"
                                +"isnull(FCityMst.CityName,''),"
                                +"isnull(FStateMst.StateName,''),"
                                +"isnull(FAccMst.PinCode,''),"
                                +"isnull(AccMst.PinCode,''),"
                                +"isnull(StateMst.StateName,''),"
                                +"isnull(ItemMst.ItemName,''),"
                                +"isnull(ItemSubGrpMst.ItemSubGrpName,''),"
                                +"isnull(AccMst.MobNo,''),"
                                +"isnull(AccMst.eMail,''),"
                                +"isnull(CommodityMst.CommodityName,''),"
                                +"isnull(ItemMst.HsnCode,''),"
                                +"isnull(ItemMst.ExciseCode,''),"
                                +"isnull(ItemMst.IsService,''),"
                                +"case when len(ltrim(ItemMst.UQC)) > 3 then left(isnull(ItemMst.UQC,''),3) else isnull(ItemMst.UQC,'') end,"
                                +"isnull(UnitMst.UnitName,''), "
                                +"isnull(PurcRtnDet.SGstPer,0),"
                                +"isnull(PurcRtnDet.CGstPer,0),"
                                +"isnull(PurcRtnDet.IGstPer,0), "
                                +"isnull(PurcRtnMst.AccId,0),"
                                +"isnull(PurcRtnMst.DAccId,0),"
                                +"isnull(TransportMst.ModeOfTrans,''),"
                                +"isnull(CityMst.Distance,0),"
                                +"isnull(TransportMst.TransportName,''),"
                                +"isnull(TransportMst.GstNo,''),"
                                +"isnull(PurcRtnMst.LrNo,''),"
                                +"PurcRtnMst.LrDt, "
                                +"isnull(VehicleMst.VehicleNumber,''),"
                                +"isnull(VehicleMst.VehicleType,''), "
                                +"isnull(PurcRtnMst.entry,''),isnull(PurcRtnMst.code,''),"
                                +"isnull(PurcRtnMst.TAmt,0),"
                                +"isnull(PurcRtnMst.TGAmt,0), "
                                +"isnull(PurcRtnMst.TSGstAmt, 0),"
                                +"isnull(PurcRtnMst.TCGstAmt, 0),"
                                +"isnull(PurcRtnMst.TIGstAmt, 0), "
                                +"isnull(SumPurcRtnMst.GstGAmt,0),"
                                +"isnull(SumPurcRtnMst.CessAmt,0), "
                                +"isnull(PurcRtnMst.NetAmt,0),"
                                +"isnull(PurcRtnMst.FinalAmt,0), "
                                +"isnull(PurcRtnMst.eBillNo,''), "
                                +"isnull(PurcRtnMst.PurcRtnId,0)";

                    // FillTable is given the empty Tbl created above and the query text; the rows
                    // are then read from Tbl.
                    BaseClass.FillTable(Tbl, cSqlString);

                    // The party GST number is checked on the first row only. When it is empty, a
                    // message is shown and the form is closed, but Tbl is still returned to Load.
                    if (Tbl.Rows.Count > 0)
                    {
                        if (Tbl.Rows[0]["GstNo"].Tostring().Trim() == "") 
                        {
                            MessageBox.Show("Without Party GSTNo eInvoice is not generated. Please fill Party GST Number.", "Alert Message!");
                            this.Close();
                        }
                    }
            }
            else
            {

                // The sales branch uses the same quantity choice without rounding. GENERAL also
                // reads NetPcs, and LOOMS reads FreshPcs and FreshMeter in place of Cheese and
                // Cut.
                switch (cDepartment)
                {
                    case "GENERAL":
                        cSQLFields = " isnull(sum(case when isnull(SaleDet.RateAppOnField,'') = 'Pcs' then SaleDet.Pcs else  case when isnull(SaleDet.RateAppOnField,'') = 'NetPcs' then SaleDet.NetPcs else  case when isnull(SaleDet.RateAppOnField,'') = 'PCase' then SaleDet.PCase else  case when isnull(SaleDet.RateAppOnField,'') = 'Box' then SaleDet.Box end end end end),0) as Qty,";
                        break;
                    case "STRONG":
                        cSQLFields = " isnull(sum( case when isnull(SaleDet.RateAppOnField,'') = 'Pcs' then SaleDet.Pcs else  case when isnull(SaleDet.RateAppOnField,'') = 'Qty' then SaleDet.Qty else  case when isnull(SaleDet.RateAppOnField,'') = 'Weight' then SaleDet.Weight end end end),0) as Qty,";
                        break;
                    case "COLDSTORAGE":
                        cSQLFields = " isnull(sum( case when isnull(SaleDet.RateAppOnField,'') = 'Pcs' then SaleDet.Pcs else  case when isnull(SaleDet.RateAppOnField,'') = 'Qty' then SaleDet.Qty else  case when isnull(SaleDet.RateAppOnField,'') = 'Weight' then SaleDet.Weight end end end),0) as Qty,";
                        break;
                    case "LOOMS":
                        cSQLFields = " isnull(sum(case when isnull(SaleDet.RateAppOnField,'') = 'Pcs' then SaleDet.Pcs else  case when isnull(SaleDet.RateAppOnField,'') = 'Meter' then SaleDet.Meter else  case when isnull(SaleDet.RateAppOnField,'') = 'FreshPcs' then SaleDet.FreshPcs else  case when isnull(SaleDet.RateAppOnField,'') = 'FreshMeter' then SaleDet.FreshMeter else  case when isnull(SaleDet.RateAppOnField,'') = 'Wt' then SaleDet.Wt end end end end end),0) as Qty,";
                        break;
                }

                // This has the same shape as the return query over SaleMst and SaleDet, adding
                // SubType from RdUrd and GrSrNo, and leaving out GstRt, Amt, TGDiscAmt,
                // ColdHsnCode and IsService. DocNo puts the character after the number: InvNo 15
                // with InvChr 'A' gives 15-A, and a blank InvChr gives 15. A UQC longer than three
                // characters after trimming leading spaces is cut to its first three, e.g. BOXES
                // to BOX. The filter also needs InvChr to equal cInvChr, so one load covers a
                // single suffix.
                cSqlString = " Select 'Outward' as SupplyType,"
                            +"isnull(SaleMst.RdUrd,'') SubType,"
                            +"isnull(SaleMst.TaxType,'') DocType, "

                            +"ltrim(convert(nvarChar(20),SaleMst.InvNo)) + case when ltrim(isnull(SaleMst.InvChr,'')) <> '' then '-' + ltrim(isnull(SaleMst.InvChr,'')) else '' end DocNo, "

                            +"SaleMst.InvDt DocDate," 
                            +"'"+SqlText(GlobalVars.gcCompName)+"' as CompanyName," 
                            +"'"+SqlText(GlobalVars.gcCompAdd1)+"' as CompAdd1,"
                            +"'"+SqlText(GlobalVars.gcCompAdd2)+"' as CompAdd2,"
                            +"'"+SqlText(GlobalVars.gcCompAdd3)+"' as CompAdd3,"
                            +"'"+SqlText(GlobalVars.gcCompCity)+"' as CompCity,"
                            +"'"+SqlText(GlobalVars.gcCompState)+"' as CompState,"
                            +"'"+SqlText(GlobalVars.gcCompToState)+"' as CompToState,"
                            +"'"+SqlText(GlobalVars.gcCompRemarks)+"' as CompRemarks,"
                            +"'"+SqlText(GlobalVars.gcCompCaption)+"' as CompCaption,"
                            +"'"+SqlText(GlobalVars.gcCompMobNo)+"' as CompMobNo,"
                            +"'"+SqlText(GlobalVars.gcCompCountry)+"' as CompCountry,"
                            +"'"+SqlText(GlobalVars.gcCompBankName)+"' as CompBankName,"
                            +"'"+SqlText(GlobalVars.gcCompBankBranch)+"' as CompBankBranch,"
                            +"'"+SqlText(GlobalVars.gcCompBankAcNo)+"' as CompBankAcNo,"
                            + "'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,"
                            +"'"+SqlText(GlobalVars.gcCompPhoneNo)+"' as CompPhone,"
                            +"'"+SqlText(GlobalVars.gcCompCstNo)+"' as CompCstNo,"
                            +"convert(varchar(10),'"+ GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() +"',3) as CompCstDt,"
                            +"'"+SqlText(GlobalVars.gcCompEmail)+"' as CompeMail, "
                            +"'"+SqlText(GlobalVars.gcCompGstNo)+"' as CompGstNo, "
                            +"convert(varchar(10),'"+ GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() +"',3) as CompGstDt, "
                            +"'"+SqlText(GlobalVars.gcCompNewGstNo.Tostring())+"' as NewCompGstNo, "
                            +"convert(varchar(10),'"+ GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() +"',3) as NewCompGstDt, "
                            +"'"+SqlText(GlobalVars.gcCompExFileNo)+"' as CompExFileNo,"
                            +"'"+SqlText(GlobalVars.gcCompExIECNo)+"' as CompExIECNo,"
                            +"'"+SqlText(GlobalVars.gcCompExRCMCNo)+"' as CompExRCMCNo,"
                            +"'"+SqlText(GlobalVars.gcCompPAN)+"' as CompPAN,"
                            + "( select isnull(PinCode,'') PinCode from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompPinCode, "
                            +"isnull(AccMst.AccName,'') AccName,"
                            +"isnull(AccMst.NewGstNo,'') GstNo,"
                            +"isnull(AccMst.BlockNo,'') Add1,"
                            +"isnull(AccMst.Street,'') Add2,"
                            +"isnull(DCityMst.CityName,'') DCityName,"
                            +"isnull(CityMst.CityName,'') CityName,"
                            +"isnull(DAccMst.PinCode,'') DPinCode,isnull(AccMst.PinCode,'') PinCode,"
                            +"isnull(StateMst.StateName,'')  StateName," 
                            +"isnull(DStateMst.StateName,'') DStateName,"
                            +"isnull(DAccMst.BlockNo,'') DAdd1,"
                            +"isnull(DAccMst.Street,'') DAdd2,"
                            +"isnull(FAccMst.AccId, '') FAccId," 
                            +"isnull(FAccMst.AccName, '') FAccName,"
                            +"isnull(FAccMst.NewGstNo,'') FNewGstNo,"
                            +"isnull(FAccMst.BlockNo, '') FAdd1, " 
                            +"isnull(FAccMst.Street, '') + ' ' + isnull( FAreaMst.AreaName,'')  as FAdd2, "
                            +"isnull(FCityMst.CityName,'') FCityName,"
                            +"isnull(FStateMst.StateName,'') FStateName,"
                            +"isnull(FAccMst.PinCode,'') FPinCode,"
                            +"isnull(ItemMst.ItemName,'') ItemName,"
                            +"isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName,"
                            +"isnull(CommodityMst.CommodityName,'') CommodityName,"
                            +"isnull(ItemMst.HsnCode,'') HsnCode,"
                            +"case when len(ltrim(ItemMst.UQC)) > 3 then left(isnull(ItemMst.UQC,''),3) else isnull(ItemMst.UQC,'') end UQC,"
                            +"isnull(UnitMst.UnitName,'') UnitName,"
                            + cSQLFields
                            + "isnull(sum(SaleDet.GstGAmt),0) GstGAmt, "
                            +"isnull(SaleDet.SGstPer,0) SGstPer,"
                            +"isnull(SaleDet.CGstPer,0) CGstPer,"
                            +"isnull(SaleDet.IGstPer,0) IGstPer,"
                            +"isnull(sum(SaleDet.SGstAmt),0) SGstAmt,"
                            +"isnull(sum(SaleDet.CGstAmt),0) CGstAmt,"
                            +"isnull(sum(SaleDet.IGstAmt),0) IGstAmt,"
                            +"isnull(SaleDet.VatPer,0) + isnull(SaleDet.CessPer,0) CessPer," 
                            +"Round(isnull(Sum(SaleDet.VatAmt), 0) + isnull(sum(SaleDet.CessAmt), 0), 2) CessAmt,"
                            +"isnull(TransportMst.ModeOfTrans,'') ModeOfTrans,"
                            +"isnull(CityMst.Distance,0) Distance,"
                            +"isnull(TransportMst.TransportName,'') TransportName,"
                            +"isnull(TransportMst.GstNo,'') GstNoTransport,"
                            +"isnull(SaleMst.TSGstAmt,0) TSGstAmt,"
                            +"isnull(SaleMst.TCGstAmt,0) TCGstAmt,"
                            +"isnull(SaleMst.TIGstAmt,0) TIGstAmt,"
                            +"isnull(SaleMst.TAmt,0) TAmt,"
                            +"isnull(SaleMst.TGAmt,0) TGAmt, "
                            + "isnull(SumSaleMst.GstGAmt,0) TGstGAmt,"
                            + "isnull(SumSaleMst.CessAmt,0) TCessAmt,"
                            +"isnull(SaleMst.NetAmt,0) NetAmt,"
                            +"isnull(SaleMst.FinalAmt,0) FinalAmt,"
                            +"isnull(SaleMst.LrNo,'') LrNo,"
                            +"SaleMst.LrDt LrDt, "
                            +"isnull(VehicleMst.VehicleNumber,'') VehicleNo, isnull(VehicleMst.VehicleType,'') VehicleType, "
                            +"isnull(SaleMst.eBillNo,'') eBillNo, isnull(SaleMst.entry,'') entry,isnull(SaleMst.code,'') code,"
                            +"isnull(SaleMst.AccId,0) AccId,"
                            +"isnull(SaleMst.DAccId,0) DAccId,"
                            +"isnull(SaleMst.GrSrNo,'') GrSrNo, isnull(SaleMst.SaleId,0) SaleId "
                            +"From " + GlobalVars.gCurDatabase + ".dbo.SaleMst left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId "
                            + "left join ( select isnull(SaleDet.SaleId,0) SaleId,isnull(sum(SaleDet.GstGAmt),0) GstGAmt, " 
	                        + "Round(isnull(Sum(SaleDet.VatAmt), 0) + isnull(sum(SaleDet.CessAmt), 0), 2) CessAmt " 
	                        + "from " + GlobalVars.gCurDatabase + ".dbo.SaleDet " 

			                + "group by isnull(SaleDet.SaleId,0)) SumSaleMst on SumSaleMst.SaleId = SaleMst.SaleId "
                            + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = SaleMst.AccId "
                            + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId "
                            +"left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId "
                            +"left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleDet.ItemId "
                            +"left join " + GlobalVars.gCurDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId "
                            +"left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId "
                            +"left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId "
                            +"left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId "
                            +"left join " + GlobalVars.gComDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId "
                            +"left join " + GlobalVars.gComDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId "
                            +"left join " + GlobalVars.gComDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId "
                            +"left join " + GlobalVars.gComDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId "
                            +"left join " + GlobalVars.gCurDatabase + ".dbo.AccMst FAccMst on FAccMst.AccId = SaleMst.FAccId "
                            +"left join " + GlobalVars.gComDatabase + ".dbo.AreaMst FAreaMst on FAreaMst.AreaId = FAccMst.AreaId "
                            +"left join " + GlobalVars.gComDatabase + ".dbo.CityMst FCityMst on FCityMst.CityId = FAccMst.CityId "
                            +"left join " + GlobalVars.gComDatabase + ".dbo.StateMst FStateMst on FStateMst.StateId = FAccMst.StateId " 
                            +"left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId "
                            +"left join " + GlobalVars.gComDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleMst.TransportId "
                            +"left join " + GlobalVars.gComDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleMst.VehicleId "
                            + "Where isnull(InvNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + " And isnull(SaleMst.InvChr,'') = " + BaseClass.v2c(cInvChr, "C") 
                            + " And isnull(SaleMst.BookId,0) = " + nBookId.ToString() + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C")
                            +" group by "
                            +"isnull(SaleMst.RdUrd,''),"
                            +"isnull(SaleMst.TaxType,''), "
                            +"ltrim(convert(nvarChar(20), SaleMst.InvNo)) + case when ltrim(isnull(SaleMst.InvChr,'')) <> '' then '-' + ltrim(isnull(SaleMst.InvChr, '')) else '' end, SaleMst.InvDt,"
                            +"isnull(SaleDet.VatPer,0),"
                            +"isnull(SaleDet.CessPer,0),"
                            +"isnull(AccMst.AccName,''),"
                            +"isnull(AccMst.NewGstNo,''),"
                            +"isnull(AccMst.BlockNo,''),"
                            +"isnull(AccMst.Street,''), "
                            +"isnull(DCityMst.CityName,''),"
                            +"isnull(CityMst.CityName,''), "
                            +"isnull(DAccMst.BlockNo,''), "
                            +"isnull(DAccMst.Street,''), "
                            +"isnull(DAccMst.PinCode,''),isnull(AccMst.PinCode,''),isnull(StateMst.StateName,''), isnull(DStateMst.StateName,''), "
                            +"isnull(ItemMst.ItemName,''), "
                            +"isnull(ItemSubGrpMst.ItemSubGrpName,''), "
                            +"isnull(FAccMst.AccId, ''),"
                            +"isnull(FAccMst.AccName, ''),"
                            +"isnull(FAccMst.NewGstNo,''),"
                            +"isnull(FAccMst.BlockNo, ''),"
                            +"isnull(FAccMst.Street, ''), " 
                            +"isnull( FAreaMst.AreaName,''),"
                            +"isnull(FCityMst.CityName,''),"
                            +"isnull(FStateMst.StateName,''),"
                            +"isnull(FAccMst.PinCode,''), "
                            +"isnull(CommodityMst.CommodityName,''),"
                            +"isnull(ItemMst.HsnCode,''),"
                            +"case when len(ltrim(ItemMst.UQC)) > 3 then left(isnull(ItemMst.UQC,''),3) else isnull(ItemMst.UQC,'') end,"
                            +"isnull(UnitMst.UnitName,''), "
                            +"isnull(SaleDet.SGstPer,0),"
                            +"isnull(SaleDet.CGstPer,0),"
                            +"isnull(SaleDet.IGstPer,0), "
                            +"isnull(TransportMst.ModeOfTrans,''),"
                            +"isnull(CityMst.Distance,0),"
                            +"isnull(TransportMst.TransportName,''),"
                            +"isnull(TransportMst.GstNo,''),"
                            +"isnull(SaleMst.LrNo,''),"
                            +"SaleMst.LrDt,"
                            +"isnull(VehicleMst.VehicleNumber,''), isnull(VehicleMst.VehicleType,''),"
                            +"isnull(SaleMst.TAmt,0),isnull(SaleMst.TGAmt,0), "
                            +"isnull(SaleMst.TSGstAmt, 0),isnull(SaleMst.TCGstAmt, 0),isnull(SaleMst.TIGstAmt, 0), "
                            +"isnull(SumSaleMst.GstGAmt,0),isnull(SumSaleMst.CessAmt,0), "
                            +"isnull(SaleMst.NetAmt,0),isnull(SaleMst.FinalAmt,0),isnull(SaleMst.eBillNo,''), isnull(SaleMst.entry,''),"
                            +"isnull(SaleMst.code,''),isnull(SaleMst.AccId,0),isnull(SaleMst.DAccId,0),"
                            +"isnull(SaleMst.GrSrNo,''),isnull(SaleMst.SaleId,0)";

                // Unlike the return branch, no party GST check happens here; Generate reports an
                // empty GstNo later.
                BaseClass.FillTable(Tbl, cSqlString);
            }

            // Load stores the returned table in TblData for every handler to use.
            return Tbl;
        }
        /// <summary>
        /// Opens the multi-bill form modally for the same range, book, suffix, file, id field and
        /// code; Entry is not passed on.
        /// </summary>
        private void btnGenerateExcel_Click(object sender, EventArgs e)
        {
            frmeWayBillStatusMulti ShowData = new frmeWayBillStatusMulti(nFInvNo, nTInvNo, cInvChr, nBookId, FileName, IdFieldName, Code);
            ShowData.ShowDialog();
        }

        /// <summary>
        /// Checks mandatory fields in a fixed order: company, then party, then transport, then
        /// every item. It stops at the first group with a gap and shows one message listing that
        /// group's empty fields. On a gap the handler returns before TaxPro.GetAuthToken is called;
        /// otherwise the rows are passed with the first flag true and Generate is disabled.
        /// </summary>
        private void btnGenrate_Click(object sender, EventArgs e)
        {
            if (TblData.Rows.Count > 0)
            {
                // Company checks read the first row only, since the embedded company values are
                // the same on every row.
                string cCompGstNo = TblData.Rows[0]["NewCompGstNo"].Tostring().Trim();
                string cCompState = TblData.Rows[0]["CompState"].Tostring();
                string cCompCity = TblData.Rows[0]["CompCity"].Tostring();
                // The pin code comes from the CompMst subquery. ToInt32 makes it a number, and
                // zero or below counts as missing.
                int nCompPinCode = TblData.Rows[0]["CompPinCode"].ToInt32();

                string cResult = "";

                // Each variable below is replaced by its field label when empty and by "" when
                // filled, so the message lists only the gaps. For example, an empty CompState and
                // a pin code of 0 give "CompState, CompPinCode, ". cResult carries the pin-code
                // part.
                if (cCompGstNo == "" || cCompState == "" || cCompCity == "" || nCompPinCode <= 0)
                {
                    if (cCompGstNo == "")
                    { cCompGstNo = "NewCompGstNo, "; }
                    else
                    { cCompGstNo = ""; }

                    if (cCompState == "")
                    { cCompState = "CompState, "; }
                    else
                    { cCompState = ""; }

                    if (cCompCity == "")
                    { cCompCity = "CompCity, "; }
                    else
                    { cCompCity = ""; }

                    if (nCompPinCode <= 0)
                    { cResult = "CompPinCode, "; }
                    else
                    { cResult = ""; }

                    // Returning here keeps TaxPro from being called and leaves Generate enabled,
                    // so the user can fix the master and press it again.
                    MessageBox.Show(":: EWayBill not generated. Please check Mandatory field on :: \n\n Company Master : \n\n" + cCompGstNo + cCompState + cCompCity + cResult + "\n\nNOTE : Please Set Distance is 0 in CityMst  and StateName is Mendetory.", "Alert Message!");
                    return;
                }

                // Party fields are also read from the first row only. For a range this is the
                // first document returned, so other documents' parties are not checked here.
                string cGstNo = TblData.Rows[0]["GstNo"].Tostring().Trim();
                string cCityName = TblData.Rows[0]["CityName"].Tostring().Trim();
                string cStateName = TblData.Rows[0]["StateName"].Tostring().Trim();
                string cPinCode = TblData.Rows[0]["PinCode"].Tostring().Trim();
                string cModeOfTrans = TblData.Rows[0]["ModeOfTrans"].Tostring();

                // Uses the same label building as the company check; an empty GstNo gets the
                // longer hint about entering URP.
                if (cGstNo == "" || cCityName == "" || cStateName == "" || cPinCode == "")
                {
                    if (cGstNo == "")
                    { cGstNo = "GstNo : If your Party in URP, Please enter URP in GST Field either GstNo, "; }
                    else
                    { cGstNo = ""; }

                    if (cStateName == "")
                    { cStateName = "StateName, "; }
                    else
                    { cStateName = ""; }

                    if (cCityName == "")
                    { cCityName = "CityName, "; }
                    else
                    { cCityName = ""; }

                    if (cPinCode == "")
                    { cPinCode = "PinCode, "; }
                    else
                    { cPinCode = ""; }

                    MessageBox.Show(":: EWayBill not generated. Please check Mandatory field on :: \n\n Account Master : \n\n" + cGstNo + cStateName + cCityName + cPinCode + "\n\nNOTE : Please Set Distance is 0 in CityMst and StateName is Mendetory.", "Alert Message!");
                    return;
                }

                // Mode of transport comes from TransportMst on the first row; an empty value stops
                // the handler with a TransportMst message.
                if (cModeOfTrans == "")
                {
                    if (cModeOfTrans == "")
                    { cModeOfTrans = "Please select Mode - ROAD in TransportMst, "; }
                    else
                    { cModeOfTrans = "-"; }

                    MessageBox.Show(":: EWayBill not generated. Please check Mandatory field on :: \n\n TransportMst : " + cModeOfTrans + "\n\nNOTE : Please Set Distance is 0 in CityMst and StateName is Mendetory.", "Alert Message!");
                    return;
                }

                // Unlike the checks above, this loop visits every row, since each row is a
                // separate item group. The first row missing CommodityName, HsnCode or UQC stops
                // the handler, and the gaps in later rows are not reported.
                foreach (DataRowView DR in TblData.DefaultView)
                {
                    // Plain ToString is enough here, because the query already turns these NULL
                    // columns into empty strings through isnull.
                    string cCommodityName = DR["CommodityName"].ToString();
                    string cHsnCode = DR["HsnCode"].ToString();
                    string cUQC = DR["UQC"].ToString();

                    if (cCommodityName == "" || cHsnCode == "" || cUQC == "")
                    {
                        // A row with CommodityName filled but HsnCode and UQC empty lists
                        // "HsnCode,UQC".
                        if (cCommodityName == "")
                        { cCommodityName = "CommodityName,"; }
                        else
                        { cCommodityName = ""; }

                        if (cHsnCode == "")
                        { cHsnCode = "HsnCode,"; }
                        else
                        { cHsnCode = ""; }

                        if (cUQC == "")
                        { cUQC = "UQC"; }
                        else
                        { cUQC = ""; }

                        MessageBox.Show(":: EWayBill not generated :: \n\nPlease check in Product Master : \n\n" + cCommodityName + cHsnCode + cUQC + " for all Items in your current Bill. \n\n\n\nNOTE: CommodityName, HSNCode and UQC is Mandatory to all items.", "Alert Message!");
                        return;
                    }
                }

            }
            // TblData.DefaultView passes the rows as loaded, with the first flag true. The button
            // is turned off right after, so a second press is not possible while this form stays
            // open.
            TaxPro.GetAuthToken(TblData.DefaultView, true, false);
            btnGenrate.Enabled = false;
        }

        /// <summary>
        /// Passes the same view with the second flag true instead, then disables Print, so it can
        /// be pressed once per opening. Load has already disabled it when the first row has no bill
        /// number longer than five characters.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            TaxPro.GetAuthToken(TblData.DefaultView, false, true);
            btnPrint.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the form without any further call or check.
            this.Close();
        }

        /// <summary>
        /// components is never assigned in this class and stays null, so only the base form's
        /// disposal runs here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the Excel button and explanatory label sit above a group box holding
        /// Generate, Print and Close. The Load event is wired to frmGridConfigure_Load at the end,
        /// so the query runs only after these controls exist.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnGenerateExcel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnGenrate = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "FieldName";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 50;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 300;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "Caption";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 50;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Width";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 60;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.HeaderText = "Formula";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // btnGenerateExcel
            // 
            this.btnGenerateExcel.BackColor = System.Drawing.Color.Linen;
            this.btnGenerateExcel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGenerateExcel.Location = new System.Drawing.Point(95, 59);
            this.btnGenerateExcel.Name = "btnGenerateExcel";
            this.btnGenerateExcel.Size = new System.Drawing.Size(337, 32);
            this.btnGenerateExcel.TabIndex = 4;
            this.btnGenerateExcel.Text = "&Generate Excel";
            this.btnGenerateExcel.UseVisualStyleBackColor = false;
            this.btnGenerateExcel.Click += new System.EventHandler(this.btnGenerateExcel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.btnPrint);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnGenrate);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox1.Location = new System.Drawing.Point(2, 108);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(527, 68);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Below Part is connected to EWay Bill Web site(Chargeble)";
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Linen;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.Location = new System.Drawing.Point(197, 30);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(125, 32);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Linen;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Location = new System.Drawing.Point(402, 30);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(125, 32);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnGenrate
            // 
            this.btnGenrate.BackColor = System.Drawing.Color.Linen;
            this.btnGenrate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGenrate.Location = new System.Drawing.Point(0, 30);
            this.btnGenrate.Name = "btnGenrate";
            this.btnGenrate.Size = new System.Drawing.Size(125, 32);
            this.btnGenrate.TabIndex = 4;
            this.btnGenrate.Text = "&Generate";
            this.btnGenrate.UseVisualStyleBackColor = false;
            this.btnGenrate.Click += new System.EventHandler(this.btnGenrate_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label1.Location = new System.Drawing.Point(92, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(340, 52);
            this.label1.TabIndex = 6;
            this.label1.Text = "Generate Excel for multiple Bills And Validate it. \r\nYou can directly upload this Excel file to generate eWayBill\r\n\r\nNOTE : No any charge for this process";
            // 
            // frmeWayBillStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 179);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnGenerateExcel);
            this.Name = "frmeWayBillStatus";
            this.Text = "eWay Bill";
            this.Load += new System.EventHandler(this.frmGridConfigure_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
