/*
 * Gathers bill data for a range of bill numbers and, once the required master fields are filled,
 * hands it to TaxPro to generate e-invoices. When the form loads, it checks that a company
 * e-invoice user id is set. It then runs GetSaleData, which picks a sale-return, purchase-return
 * or sale-invoice query from Code and Entry and stores the rows in TblData. That method may show a
 * label and disable Generate for a bill that already has an acknowledgement number and IRN, or
 * close the form when the party has no GST number. The Generate click validates TblData and passes
 * its default view to TaxPro.GeteInvoiceAuthToken.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using Newtonsoft.Json.Linq;

namespace Liabrary
{
    /// <summary>
    /// Dialog that keeps the bill range, book, series character and document code given to its
    /// constructor. TblData carries the query result from the Load handler to the Generate handler,
    /// and lblmsg and btnGenrate carry the already-generated state between them.
    /// </summary>
    public class frmeInvoiceBillStatus : BaseForm
    {

        // ********* Parameter *********

        public frmeInvoiceBillStatus(int nFINVNO, int nTINVNO, string cINVCHR, int nBOOKID, string FILENAME, string IDFLD, string CODE, string ENTRY="")
        {
            // InitializeComponent runs first so the controls exist before anything else touches
            // them. The arguments are only stored here; no query runs until the Load event fires.
            InitializeComponent();
            // nFINVNO and nTINVNO bound the inclusive BETWEEN range used by every main query,
            // while the already-generated lookups look only at nFINVNO.
            this.nFInvNo = nFINVNO;
            this.nTInvNo = nTINVNO;
            this.nBookId = nBOOKID;
            // In the sale-invoice query cInvChr must equal InvChr exactly, so an empty value
            // selects only bills with no series character. The return queries ignore it, apart
            // from the sale-return already-generated lookup.
            this.cInvChr = cINVCHR;
            this.FileName = FILENAME;
            this.IdFieldName = IDFLD;
            // Code filters the Code column of each master table and, together with Entry, decides
            // which query GetSaleData runs.
            this.Code = CODE;
            // Entry defaults to empty, which sends GetSaleData straight to the sale-invoice query
            // whatever Code holds.
            this.Entry = ENTRY;
        }

        /// <summary>
        /// Inclusive bounds of the bill or serial numbers to load; a range of one bill has equal
        /// bounds.
        /// </summary>
        private int nFInvNo;
        private int nTInvNo;
        /// <summary>
        /// Matched against BookId in all three main queries and in the sale-invoice lookup, but not
        /// in the sale-return lookup.
        /// </summary>
        private int nBookId;
        private string cInvChr = "";
        private string FileName = "";
        private string IdFieldName = "";
        private string Code = "";
        /// <summary>
        /// Entry is compared only with "SRTN" and "PRTN"; any other value falls through to the
        /// sale-invoice path.
        /// </summary>
        private string Entry = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnGenrate;
        private System.Windows.Forms.Label lblmsg;

        /// <summary>
        /// Starts as an empty table, so the Generate handler's row-count test does not meet a null
        /// table when GetSaleData never ran. The Load handler replaces it with the GetSaleData
        /// result.
        /// </summary>
        DataTable TblData = new DataTable();

        /// <summary>
        /// Turns a value into text for a single-quoted SQL literal by doubling each apostrophe. For
        /// example, Shop's becomes Shop''s. A null value becomes an empty string through
        /// Convert.ToString. It is used for the company values embedded as literals in all three
        /// queries.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Runs GetSaleData only when the company e-invoice user id is non-empty. Otherwise it
        /// warns and closes the form before any query runs, so TblData stays the initial empty
        /// table.
        /// </summary>
        private void frmGridConfigure_Load(object sender, EventArgs e)
        {
            if (Extension.Tostring(GlobalVars.gcCompEWBUserId) != "" && Extension.Tostring(GlobalVars.gcCompEWBUserId) != "")
            {
                // GetSaleData may itself show messages, disable Generate or close the form, but
                // its table is stored here in every case.
                TblData = GetSaleData();
            }
            else
            {
                MessageBox.Show("EInvoice services is not active. Please contact to DorvaVik.", "Alert Message!");
                // Close is followed by return so that nothing after it in the handler runs once
                // the form is closing.
                this.Close();
                return;
            }
        }

        /// <summary>
        /// Returns the detail rows for every bill in the range, joined with party, item, transport
        /// and company data. The sale-return and purchase-return branches each return from inside
        /// their own block, so reaching the sale-invoice section means neither Code/Entry pair
        /// matched. Besides the table, it has side effects on the form: an already-generated bill
        /// shows lblmsg and disables Generate, and a blank party GST number closes the form.
        /// </summary>
        DataTable GetSaleData()
        {
            // The product name decides which detail columns feed Qty: for example, LOOMS reads
            // Meter and Wt, while GENERAL reads PCase and Box. A name outside the four switch
            // cases leaves cQty empty, so the query selects no Qty column at all.
            string cProd = Extension.Tostring(System.Windows.Forms.Application.ProductName).Trim().ToUpper();
            string cQty = "";
            // cGroup holds extra GROUP BY terms. It is set only for LOOMS in the sale-invoice
            // query, to match the extra MillRcvdId column that case selects.
            string cGroup = "";
            DataTable Tbl = new DataTable();

            // GRTN, YRTN and BRTN appear in both return lists, so for those codes Entry alone
            // chooses between sale returns and purchase returns.
            if (Code == "GRTN" || Code == "SRTN" || Code == "YRTN" || Code == "BRTN" || Code == "CRNT" || Code == "FSRN")
            {
                // With a matching Code but any Entry other than SRTN, control leaves this block
                // and goes on to the purchase-return test.
                if (Entry == "SRTN")
                {
                    // The using block disposes this lookup table as soon as the already-generated
                    // check is done.
                    using (DataTable TblIrn = new DataTable())
                    {
                        string cChallanChr = "";
                        // The series-character condition is added only when one was given; with
                        // none, a return with any SerialChr matches the lookup.
                        if (cInvChr != "")
                        {
                            cChallanChr = "And isnull(SerialChr,'') = " + BaseClass.v2c(cInvChr);
                        }

                        // This lookup filters on SerialNo equal to the first number of the range
                        // and the optional SerialChr, not on BookId or Code. Later numbers in the
                        // range are never checked.
                        string lc_irnquery = "Select eInvoiceAckNo,eInvoiceIrn From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst Where isnull(SerialNo,0) = " + this.nFInvNo + "" + cChallanChr + "";
                        BaseClass.FillTable(TblIrn, lc_irnquery);

                        if (TblIrn.Rows.Count > 0)
                        {
                            // A bill counts as generated only when both the acknowledgement number
                            // and the IRN are non-empty; if either is blank, Generate stays
                            // enabled. Only the first returned row is examined.
                            if (TblIrn.Rows[0]["eInvoiceAckNo"].ToString() != "" && TblIrn.Rows[0]["eInvoiceIrn"].ToString() != "")
                            {
                                lblmsg.Visible = true;
                                // The message names the first bill number followed by the series
                                // character, which is blank when none was given.
                                lblmsg.Text = "EInvocie already Generated for this Bill : " + this.nFInvNo.ToString() + " " + cInvChr;
                                // Disabling Generate is the only effect of this check: the data
                                // query below still runs and TblData is still filled.
                                btnGenrate.Enabled = false;
                            }
                        }
                    }


                    // Each case builds one summed Qty expression. Every detail row adds the column
                    // named by its RateAppOnField; a row whose value matches none of the listed
                    // names adds NULL, which SUM skips. isnull then turns an all-NULL group into 0
                    // before rounding to two places. For example, a row with Pcs 10 marked 'Pcs'
                    // and a row with Box 2 marked 'Box' in one group give Qty 12.
                    switch (cProd)
                    {
                        case "GENERAL":
                            cQty = " Round(isnull(sum(case when isnull(SaleRtnDet.RateAppOnField,'') = 'Pcs' then SaleRtnDet.Pcs else  case when isnull(SaleRtnDet.RateAppOnField,'') = 'PCase' then SaleRtnDet.PCase else  case when isnull(SaleRtnDet.RateAppOnField,'') = 'Box' then SaleRtnDet.Box end end end),0),2) as Qty,";
                            break;
                        case "STRONG":
                            // STRONG and COLDSTORAGE share the same Pcs, Qty and Weight
                            // expression.
                            cQty = " Round(isnull(sum( case when isnull(SaleRtnDet.RateAppOnField,'') = 'Pcs' then SaleRtnDet.Pcs else  case when isnull(SaleRtnDet.RateAppOnField,'') = 'Qty' then SaleRtnDet.Qty else  case when isnull(SaleRtnDet.RateAppOnField,'') = 'Weight' then SaleRtnDet.Weight end end end),0),2) as Qty,";
                            break;
                        case "COLDSTORAGE":
                            cQty = " Round(isnull(sum( case when isnull(SaleRtnDet.RateAppOnField,'') = 'Pcs' then SaleRtnDet.Pcs else  case when isnull(SaleRtnDet.RateAppOnField,'') = 'Qty' then SaleRtnDet.Qty else  case when isnull(SaleRtnDet.RateAppOnField,'') = 'Weight' then SaleRtnDet.Weight end end end),0),2) as Qty,";
                            break;
                        case "LOOMS":
                            // LOOMS returns choose among five units: Pcs, Meter, Cheese, Cut and
                            // Wt.
                            cQty = " Round(isnull(sum(case when isnull(SaleRtnDet.RateAppOnField,'') = 'Pcs' then SaleRtnDet.Pcs else  case when isnull(SaleRtnDet.RateAppOnField,'') = 'Meter' then SaleRtnDet.Meter else  case when isnull(SaleRtnDet.RateAppOnField,'') = 'Cheese' then SaleRtnDet.Cheese else  case when isnull(SaleRtnDet.RateAppOnField,'') = 'Cut' then SaleRtnDet.Cut else  case when isnull(SaleRtnDet.RateAppOnField,'') = 'Wt' then SaleRtnDet.Wt end end end end end),0),2) as Qty,";
                            break;
                    }

                    // Credit-note query: every row carries SupplyType 'Inward' and DocType 'CRN'.
                    // DocNo puts the series character before the number, so SerialChr 'A' with
                    // SerialNo 15 gives 'A-15', and a blank SerialChr gives '15'. Company fields
                    // are string literals built from GlobalVars through SqlText. Company dates use
                    // the client's short date format and are cut to ten characters by convert.
                    // CompPinCode comes from a subquery on CompMst filtered by gnCompId.
                    string lc_query1 = " Select 'Inward' as SupplyType,'CRN' DocType, case when isnull(SaleRtnMst.SerialChr,'') <> '' then isnull(SaleRtnMst.SerialChr, '') + '-' else '' end + convert(varchar(10), SaleRtnMst.SerialNo) DocNo, SaleRtnMst.SerialDt DocDate, " +
                                        "'" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompToState) + "' as CompToState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption," +
                                        "'" + SqlText(GlobalVars.gcCompMobNo) + "' as CompMobNo,'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt,'" + SqlText(GlobalVars.gcCompEmail) + "' as CompeMail," +
                                        "'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt,'" + SqlText(Extension.Tostring(GlobalVars.gcCompNewGstNo)) + "' as NewCompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt,'" + SqlText(GlobalVars.gcCompExFileNo) + "' as CompExFileNo,'" + SqlText(GlobalVars.gcCompExIECNo) + "' as CompExIECNo,'" + SqlText(GlobalVars.gcCompExRCMCNo) + "' as CompExRCMCNo,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN, " +
                                        "( select isnull(PinCode,'') PinCode from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompPinCode,  isnull(AccMst.AccName,'') AccName,isnull(AccMst.NewGstNo,'') GstNo,isnull(AccMst.Range,'') Range, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2,isnull(CityMst.CityName,'') CityName, isnull(AccMst.PinCode,'') PinCode," +
                                        "isnull(StateMst.StateName,'')  StateName,isnull(AccMst.MobNo,'') MobNo,isnull(AccMst.eMail,'') eMail,isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName,isnull(CommodityMst.CommodityName,'') CommodityName,isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.ExciseCode,'') ColdHsnCode,isnull(ItemMst.IsService,'') IsService, case when len(ltrim(ItemMst.UQC)) > 3 then left(isnull(ItemMst.UQC,''),3) else isnull(ItemMst.UQC,'') end UQC,isnull(UnitMst.UnitName,'') UnitName," + cQty + " " +
                                        "isnull(SaleRtnDet.SrNo,0) SrNo,isnull(sum(SaleRtnDet.GstGAmt),0) GstGAmt,  isnull(SaleRtnDet.SGstPer,0) SGstPer,isnull(SaleRtnDet.CGstPer,0) CGstPer,isnull(SaleRtnDet.IGstPer,0) IGstPer, Round(isnull(Sum(SaleRtnDet.SGstPer), 0) + isnull(Sum(SaleRtnDet.CGstPer), 0) + isnull(sum(SaleRtnDet.IGstPer), 0), 2) GstRt, " +
                                        "Round(isnull(SaleRtnDet.SGstAmt,0), 2) SGstAmt, Round(isnull(SaleRtnDet.CGstAmt,0), 2) CGstAmt, Round(isnull(SaleRtnDet.IGstAmt,0), 2) IGstAmt, isnull(SaleRtnDet.VatPer,0) + isnull(SaleRtnDet.CessPer,0) CessPer, Round(isnull(SaleRtnDet.Rate,0),2) Rate, Round(isnull(SaleRtnDet.Amt,0) + isnull(Sum(SaleRtnDet.AddAmt),0), 2) Amt, " +
                                        "Round(isnull(Sum(SaleRtnDet.DiscAmt), 0) + isnull(Sum(SaleRtnDet.Disc1Amt), 0) + isnull(sum(SaleRtnDet.Disc2Amt), 0), 2) TGDiscAmt, " +
                                        "isnull(SaleRtnDet.DiscAmt,0) DiscAmt, Round(isnull(SaleRtnDet.gAmt,0),2) GAmt, Round(isnull(Sum(SaleRtnDet.VatAmt), 0) + isnull(sum(SaleRtnDet.CessAmt), 0), 2) CessAmt," +
                                        "isnull(TransportMst.ModeOfTrans,'') ModeOfTrans, isnull(CityMst.Distance,0) Distance,isnull(TransportMst.TransportName,'') TransportName,isnull(TransportMst.GstNo,'') GstNoTransport,  Round(isnull(SaleRtnMst.TSGstAmt,0),2) TSGstAmt,Round(isnull(SaleRtnMst.TCGstAmt,0),2) TCGstAmt,Round(isnull(SaleRtnMst.TIGstAmt,0),2) TIGstAmt, " +
                                        "isnull(SaleRtnMst.TAmt,0) TAmt,Round(isnull(SaleRtnMst.TGAmt,0),2) TGAmt, Round(isnull(SumSaleRtnMst.GstGAmt,0), 2) TGstGAmt, Round(isnull(SumSaleRtnMst.CessAmt,0),2) TCessAmt, '' as GrSrNo, isnull(SaleRtnMst.NetAmt,0) NetAmt,isnull(SaleRtnMst.FinalAmt,0) FinalAmt,isnull(SaleRtnMst.LrNo,'') LrNo,SaleRtnMst.LrDt LrDt, isnull(SaleRtnMst.SaleRtnId,0) SaleRtnId " +
                                        "From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst " +
                                        "left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet on SaleRtnDet.SaleRtnId = SaleRtnMst.SaleRtnId " +
                                        "left join ( select isnull(SaleRtnDet.SaleRtnId,0) SaleRtnId,isnull(sum(SaleRtnDet.GstGAmt),0) GstGAmt, " +
                                                  "Round(isnull(Sum(SaleRtnDet.VatAmt), 0) + isnull(sum(SaleRtnDet.CessAmt), 0), 2) CessAmt" +
                                                 " from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet " +
                                                 " group by isnull(SaleRtnDet.SaleRtnId,0)) SumSaleRtnMst on SumSaleRtnMst.SaleRtnId = SaleRtnMst.SaleRtnId " +
                                        "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleRtnMst.AccId " +
                                        "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleRtnMst.AgentId " +
                                        "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleRtnDet.ItemId " +
                                        "left join " + GlobalVars.gCurDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId " +
                                        "left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId " +
                                        "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                                        "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                                        "left join " + GlobalVars.gComDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                                        "left join " + GlobalVars.gComDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                                        "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                                        "left join " + GlobalVars.gComDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleRtnMst.TransportId " +
                                        "Where isnull(SerialNo,0) between " + this.nFInvNo + " And " + this.nTInvNo + " And isnull(SaleRtnMst.BookId,0) = " + this.nBookId + " And isnull(SaleRtnMst.Code,'') = " + BaseClass.v2c(this.Code) + " " +
                                        "group by " +
                                        "isnull(SaleRtnMst.TaxType,''), isnull(SaleRtnMst.SerialNo, 0), isnull(SaleRtnMst.SerialChr, ''), " +
                                        "SaleRtnMst.SerialDt, " +
                                        "case when isnull(SaleRtnMst.SerialChr,'') <> '' then isnull(SaleRtnMst.SerialChr, '') + '-' else '' end + convert(varchar(10), SaleRtnMst.SerialNo), " +
                                        "isnull(SaleRtnDet.VatPer,0),isnull(SaleRtnDet.CessPer,0), " +
                                        "isnull(SaleRtnDet.SGstAmt,0),isnull(SaleRtnDet.CGstAmt,0),isnull(SaleRtnDet.IGstAmt,0), " +
                                        "isnull(AccMst.AccName,''),isnull(AccMst.NewGstNo,''),isnull(AccMst.Range,''), " +
                                        "isnull(AccMst.BlockNo,''), isnull(AccMst.Street,''),isnull(CityMst.CityName,''), " +
                                        "isnull(AccMst.PinCode,''),isnull(StateMst.StateName,''), " +
                                        "isnull(ItemSubGrpMst.ItemSubGrpName,''), isnull(AccMst.MobNo,''),isnull(AccMst.eMail,''), " +
                                        "isnull(CommodityMst.CommodityName,''),isnull(ItemMst.HsnCode,''), " +
                                        "isnull(ItemMst.ExciseCode,''),isnull(ItemMst.IsService,'') , case when len(ltrim(ItemMst.UQC)) > 3 then left(isnull(ItemMst.UQC,''),3) else isnull(ItemMst.UQC,'') end,isnull(UnitMst.UnitName,''), " +
                                        "isnull(SaleRtnDet.SGstPer,0),isnull(SaleRtnDet.CGstPer,0),isnull(SaleRtnDet.IGstPer,0), " +
                                        "isnull(SaleRtnDet.SrNo,0),isnull(SaleRtnDet.Rate,0),isnull(SaleRtnDet.Amt,0),isnull(SaleRtnDet.DiscAmt,0), " +
                                        "isnull(SaleRtnDet.gAmt,0), " +
                                        "isnull(TransportMst.ModeOfTrans,''), isnull(CityMst.Distance,0),isnull(TransportMst.TransportName,''),isnull(TransportMst.GstNo,''), " +
                                        "isnull(SaleRtnMst.LrNo,''),SaleRtnMst.LrDt, isnull(SaleRtnMst.TAmt,0),isnull(SaleRtnMst.TGAmt,0), " +
                                        "isnull(SaleRtnMst.TSGstAmt, 0),isnull(SaleRtnMst.TCGstAmt, 0),isnull(SaleRtnMst.TIGstAmt, 0), " +
                                        "isnull(SumSaleRtnMst.GstGAmt,0),isnull(SumSaleRtnMst.CessAmt,0), " +
                                        "isnull(SaleRtnMst.NetAmt,0),isnull(SaleRtnMst.FinalAmt,0), " +
                                        "isnull(SaleRtnMst.SaleRtnId,0)";
                    // The GROUP BY includes per-line values such as SrNo, Rate, Amt, gAmt and the
                    // GST amounts, so each detail line normally forms its own row. The SUM columns
                    // add up only detail rows that share all of those values. The SumSaleRtnMst
                    // derived table sums GstGAmt and VatAmt plus CessAmt per return, so TGstGAmt
                    // and TCessAmt repeat that return's totals on each of its rows. Filtering uses
                    // only the SerialNo range, BookId and Code.
                    BaseClass.FillTable(Tbl, lc_query1);

                    // Only the first row's party GST number is checked, even when the range spans
                    // several bills with different parties.
                    if (Tbl.Rows.Count > 0)
                    {
                        // A blank or whitespace-only GST number stops generation: the form closes,
                        // but the filled table is still returned and stored in TblData.
                        if (Extension.Tostring(Tbl.Rows[0]["GstNo"]).Trim() == "")
                        {
                            System.Windows.Forms.MessageBox.Show("Without Party GSTNo eInvoice is not generated. Please fill Party GST Number.", "Alert Message!");
                            this.Close();
                            return Tbl;
                        }
                    }
                    // An empty result is returned unchanged; the Generate handler then skips all
                    // its checks because TblData has no rows.
                    return Tbl;
                }
            }

            // Reached for any Code when the sale-return branch did not return. DRNT and FRTN
            // appear only in this list, while CRNT and FSRN appear only in the sale-return list.
            if (Code == "GRTN" || Code == "PRTN" || Code == "YRTN" || Code == "BRTN" || Code == "DRNT" || Code == "FRTN")
            {
                // Unlike the sale-return branch, purchase returns get no already-generated lookup,
                // so Generate is never disabled on this path.
                if (Entry == "PRTN")
                {
                    // Same quantity rules as the sale-return switch, read from PurcRtnDet instead.
                    switch (cProd)
                    {
                        case "GENERAL":
                            cQty = " Round(isnull(sum(case when isnull(PurcRtnDet.RateAppOnField,'') = 'Pcs' then PurcRtnDet.Pcs else  case when isnull(PurcRtnDet.RateAppOnField,'') = 'PCase' then PurcRtnDet.PCase else  case when isnull(PurcRtnDet.RateAppOnField,'') = 'Box' then PurcRtnDet.Box end end end),0),2) as Qty,";
                            break;
                        case "STRONG":
                            cQty = " Round(isnull(sum( case when isnull(PurcRtnDet.RateAppOnField,'') = 'Pcs' then PurcRtnDet.Pcs else  case when isnull(PurcRtnDet.RateAppOnField,'') = 'Qty' then PurcRtnDet.Qty else  case when isnull(PurcRtnDet.RateAppOnField,'') = 'Weight' then PurcRtnDet.Weight end end end),0),2) as Qty,";
                            break;
                        case "COLDSTORAGE":
                            cQty = " Round(isnull(sum( case when isnull(PurcRtnDet.RateAppOnField,'') = 'Pcs' then PurcRtnDet.Pcs else  case when isnull(PurcRtnDet.RateAppOnField,'') = 'Qty' then PurcRtnDet.Qty else  case when isnull(PurcRtnDet.RateAppOnField,'') = 'Weight' then PurcRtnDet.Weight end end end),0),2) as Qty,";
                            break;
                        case "LOOMS":
                            cQty = " Round(isnull(sum(case when isnull(PurcRtnDet.RateAppOnField,'') = 'Pcs' then PurcRtnDet.Pcs else  case when isnull(PurcRtnDet.RateAppOnField,'') = 'Meter' then PurcRtnDet.Meter else  case when isnull(PurcRtnDet.RateAppOnField,'') = 'Cheese' then PurcRtnDet.Cheese else  case when isnull(PurcRtnDet.RateAppOnField,'') = 'Cut' then PurcRtnDet.Cut else  case when isnull(PurcRtnDet.RateAppOnField,'') = 'Wt' then PurcRtnDet.Wt end end end end end),0),2) as Qty,";
                            break;
                    }

                    // Debit-note query with SupplyType 'Inward' and DocType 'DBN'. SrNo is neither
                    // selected nor grouped, and Amt, gAmt and the GST amounts are summed. As a
                    // result, detail lines sharing the grouped item fields, rate, tax percentages
                    // and DiscAmt merge into one row. For example, two such lines with amounts 100
                    // and 200 give one row with Amt 300, plus any AddAmt. GstRt adds the three
                    // percentages directly, so SGst 9, CGst 9 and IGst 0 give 18.
                    string lc_query1 = " Select 'Inward' as SupplyType,'DBN' DocType, case when isnull(PurcRtnMst.SerialChr,'') <> '' then isnull(PurcRtnMst.SerialChr, '') + '-' else '' end + convert(varchar(10), PurcRtnMst.SerialNo) DocNo, PurcRtnMst.SerialDt DocDate, " +
                                        "'" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompToState) + "' as CompToState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption," +
                                        "'" + SqlText(GlobalVars.gcCompMobNo) + "' as CompMobNo,'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt,'" + SqlText(GlobalVars.gcCompEmail) + "' as CompeMail," +
                                        "'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt,'" + SqlText(Extension.Tostring(GlobalVars.gcCompNewGstNo)) + "' as NewCompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt,'" + SqlText(GlobalVars.gcCompExFileNo) + "' as CompExFileNo,'" + SqlText(GlobalVars.gcCompExIECNo) + "' as CompExIECNo,'" + SqlText(GlobalVars.gcCompExRCMCNo) + "' as CompExRCMCNo,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN, " +
                                        "( select isnull(PinCode,'') PinCode from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompPinCode,  isnull(AccMst.AccName,'') AccName,isnull(AccMst.NewGstNo,'') GstNo,isnull(AccMst.Range,'') Range, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2,isnull(CityMst.CityName,'') CityName, isnull(AccMst.PinCode,'') PinCode," +
                                        "isnull(StateMst.StateName,'')  StateName,isnull(AccMst.MobNo,'') MobNo,isnull(AccMst.eMail,'') eMail,isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName,isnull(CommodityMst.CommodityName,'') CommodityName,isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.ExciseCode,'') ColdHsnCode,  isnull(ItemMst.IsService,'') IsService, case when len(ltrim(ItemMst.UQC)) > 3 then left(isnull(ItemMst.UQC,''),3) else isnull(ItemMst.UQC,'') end UQC,isnull(UnitMst.UnitName,'') UnitName," + cQty + " " +
                                        "isnull(sum(PurcRtnDet.GstGAmt),0) GstGAmt,  isnull(PurcRtnDet.SGstPer,0) SGstPer,isnull(PurcRtnDet.CGstPer,0) CGstPer,isnull(PurcRtnDet.IGstPer,0) IGstPer, Round(isnull(PurcRtnDet.SGstPer,0) + isnull(PurcRtnDet.CGstPer,0) + isnull(PurcRtnDet.IGstPer,0), 2) GstRt, " +
                                        "isnull(sum(PurcRtnDet.SGstAmt),0) SGstAmt,isnull(sum(PurcRtnDet.CGstAmt),0) CGstAmt,isnull(sum(PurcRtnDet.IGstAmt),0) IGstAmt, isnull(PurcRtnDet.VatPer,0) + isnull(PurcRtnDet.CessPer,0) CessPer, Round(isnull(PurcRtnDet.Rate,0),2) Rate, Round(isnull(Sum(PurcRtnDet.Amt), 0) + isnull(Sum(PurcRtnDet.AddAmt), 0), 2) Amt, " +
                                        "Round(isnull(Sum(PurcRtnDet.DiscAmt), 0) + isnull(Sum(PurcRtnDet.Disc1Amt), 0) + isnull(sum(PurcRtnDet.Disc2Amt), 0), 2) TGDiscAmt, " +
                                        "isnull(PurcRtnDet.DiscAmt,0) DiscAmt, Round(isnull(Sum(PurcRtnDet.gAmt),0),2) GAmt, Round(isnull(Sum(PurcRtnDet.VatAmt), 0) + isnull(sum(PurcRtnDet.CessAmt), 0), 2) CessAmt," +
                                        "isnull(TransportMst.ModeOfTrans,'') ModeOfTrans, isnull(CityMst.Distance,0) Distance,isnull(TransportMst.TransportName,'') TransportName,isnull(TransportMst.GstNo,'') GstNoTransport,  Round(isnull(PurcRtnMst.TSGstAmt,0),2) TSGstAmt,Round(isnull(PurcRtnMst.TCGstAmt,0),2) TCGstAmt,Round(isnull(PurcRtnMst.TIGstAmt,0),2) TIGstAmt, " +
                                        "isnull(PurcRtnMst.TAmt,0) TAmt,Round(isnull(PurcRtnMst.TGAmt,0),2) TGAmt, Round(isnull(SumPurcRtnMst.GstGAmt,0), 2) TGstGAmt, Round(isnull(SumPurcRtnMst.CessAmt,0),2) TCessAmt, isnull(PurcRtnMst.NetAmt,0) NetAmt,isnull(PurcRtnMst.FinalAmt,0) FinalAmt,isnull(PurcRtnMst.LrNo,'') LrNo,PurcRtnMst.LrDt LrDt, '' as GrSrNo, isnull(PurcRtnMst.PurcRtnId,0) PurcRtnId " +
                                        "From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst " +
                                        "left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet on PurcRtnDet.PurcRtnId = PurcRtnMst.PurcRtnId " +
                                        "left join ( select isnull(PurcRtnDet.PurcRtnId,0) PurcRtnId,isnull(sum(PurcRtnDet.GstGAmt),0) GstGAmt, " +
                                                  "Round(isnull(Sum(PurcRtnDet.VatAmt), 0) + isnull(sum(PurcRtnDet.CessAmt), 0), 2) CessAmt" +
                                                 " from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet " +
                                                 " group by isnull(PurcRtnDet.PurcRtnId,0)) SumPurcRtnMst on SumPurcRtnMst.PurcRtnId = PurcRtnMst.PurcRtnId " +
                                        "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = PurcRtnMst.AccId " +
                                        "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcRtnMst.AgentId " +
                                        "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcRtnDet.ItemId " +
                                        "left join " + GlobalVars.gCurDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId " +
                                        "left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId " +
                                        "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                                        "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                                        "left join " + GlobalVars.gComDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                                        "left join " + GlobalVars.gComDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                                        "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                                        "left join " + GlobalVars.gComDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcRtnMst.TransportId " +
                                        "Where isnull(SerialNo,0) between " + this.nFInvNo + " And " + this.nTInvNo + " And isnull(PurcRtnMst.BookId,0) = " + this.nBookId + " And isnull(PurcRtnMst.Code,'') = " + BaseClass.v2c(this.Code) + " " +
                                        "group by " +
                                        "isnull(PurcRtnMst.TaxType,''), isnull(PurcRtnMst.SerialNo, 0), isnull(PurcRtnMst.SerialChr, ''), " +
                                        "PurcRtnMst.SerialDt, " +
                                        "case when isnull(PurcRtnMst.SerialChr,'') <> '' then isnull(PurcRtnMst.SerialChr, '') + '-' else '' end + convert(varchar(10), PurcRtnMst.SerialNo), " +
                                        "isnull(PurcRtnDet.VatPer,0),isnull(PurcRtnDet.CessPer,0), " +
                                        "isnull(AccMst.AccName,''),isnull(AccMst.NewGstNo,''),isnull(AccMst.Range,''), " +
                                        "isnull(AccMst.BlockNo,''), isnull(AccMst.Street,''),isnull(CityMst.CityName,''), " +
                                        "isnull(AccMst.PinCode,''),isnull(StateMst.StateName,''), " +
                                        "isnull(ItemSubGrpMst.ItemSubGrpName,''), isnull(AccMst.MobNo,''),isnull(AccMst.eMail,''), " +
                                        "isnull(CommodityMst.CommodityName,''),isnull(ItemMst.HsnCode,''),isnull(ItemMst.ExciseCode,''), isnull(ItemMst.IsService,''), case when len(ltrim(ItemMst.UQC)) > 3 then left(isnull(ItemMst.UQC,''),3) else isnull(ItemMst.UQC,'') end,isnull(UnitMst.UnitName,''), " +
                                        "isnull(PurcRtnDet.SGstPer,0),isnull(PurcRtnDet.CGstPer,0),isnull(PurcRtnDet.IGstPer,0), " +
                                        "isnull(PurcRtnDet.Rate,0),isnull(PurcRtnDet.DiscAmt,0), " +
                                        "isnull(TransportMst.ModeOfTrans,''), isnull(CityMst.Distance,0),isnull(TransportMst.TransportName,''),isnull(TransportMst.GstNo,''), " +
                                        "isnull(PurcRtnMst.LrNo,''),PurcRtnMst.LrDt, isnull(PurcRtnMst.TAmt,0),isnull(PurcRtnMst.TGAmt,0), " +
                                        "isnull(PurcRtnMst.TSGstAmt, 0),isnull(PurcRtnMst.TCGstAmt, 0),isnull(PurcRtnMst.TIGstAmt, 0), " +
                                        "isnull(SumPurcRtnMst.GstGAmt,0),isnull(SumPurcRtnMst.CessAmt,0), " +
                                        "isnull(PurcRtnMst.NetAmt,0),isnull(PurcRtnMst.FinalAmt,0), " +
                                        "isnull(PurcRtnMst.PurcRtnId,0)";
                    // Filters on the SerialNo range, BookId and Code only; cInvChr plays no part
                    // in this branch. SumPurcRtnMst supplies per-return totals of GstGAmt and
                    // VatAmt plus CessAmt as TGstGAmt and TCessAmt.
                    BaseClass.FillTable(Tbl, lc_query1);

                    if (Tbl.Rows.Count > 0)
                    {
                        // Same rule as the sale-return branch: a blank GST number on the first row
                        // closes the form, but the table is still returned.
                        if (Extension.Tostring(Tbl.Rows[0]["GstNo"]).Trim() == "")
                        {
                            System.Windows.Forms.MessageBox.Show("Without Party GSTNo eInvoice is not generated. Please fill Party GST Number.", "Alert Message!");
                            this.Close();
                            return Tbl;
                        }
                    }
                    // Returning here keeps control out of the sale-invoice section below.
                    return Tbl;
                }
            }

            // Sale-invoice path, taken whenever neither return branch returned. This lookup checks
            // only the first invoice number, together with BookId, Code and the optional InvChr.
            using (DataTable TblIrn = new DataTable())
            {
                string cChallanChr = "";
                // Without a series character this lookup ignores InvChr, whereas the main query
                // below requires InvChr to equal cInvChr exactly, blank included.
                if (cInvChr != "")
                {
                    cChallanChr = "And isnull(InvChr,'') = " + BaseClass.v2c(cInvChr);
                }
               
                string lc_query1 = "Select eInvoiceAckNo,eInvoiceIrn From " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(InvNo,0) = " + this.nFInvNo + "" + cChallanChr + " And isnull(BookId,0) = " + this.nBookId + " And isnull(Code,'') = " + BaseClass.v2c(this.Code) + "";
                BaseClass.FillTable(TblIrn, lc_query1);

                if (TblIrn.Rows.Count > 0)
                {
                    // As in the sale-return branch, both the acknowledgement number and the IRN
                    // must be present on the first matching row to block generation.
                    if (TblIrn.Rows[0]["eInvoiceAckNo"].ToString() != "" && TblIrn.Rows[0]["eInvoiceIrn"].ToString() != "")
                    {
                        lblmsg.Visible = true;
                        lblmsg.Text = "EInvocie already Generated for this Bill : " + this.nFInvNo.ToString() + " " + cInvChr;
                        btnGenrate.Enabled = false;
                    }
                }
            }



            // Same summing rule as the return switches, read from SaleDet.
            switch (cProd)
            {
                case "GENERAL":
                    cQty = " Round(isnull(sum(case when isnull(SaleDet.RateAppOnField,'') = 'Pcs' then SaleDet.Pcs else  case when isnull(SaleDet.RateAppOnField,'') = 'PCase' then SaleDet.PCase else  case when isnull(SaleDet.RateAppOnField,'') = 'Box' then SaleDet.Box end end end),0),2) as Qty,";
                    break;
                case "STRONG":
                    cQty = " Round(isnull(sum( case when isnull(SaleDet.RateAppOnField,'') = 'Pcs' then SaleDet.Pcs else  case when isnull(SaleDet.RateAppOnField,'') = 'Qty' then SaleDet.Qty else  case when isnull(SaleDet.RateAppOnField,'') = 'Weight' then SaleDet.Weight end end end),0),2) as Qty,";
                    break;
                case "COLDSTORAGE":
                    cQty = " Round(isnull(sum( case when isnull(SaleDet.RateAppOnField,'') = 'Pcs' then SaleDet.Pcs else  case when isnull(SaleDet.RateAppOnField,'') = 'Qty' then SaleDet.Qty else  case when isnull(SaleDet.RateAppOnField,'') = 'Weight' then SaleDet.Weight end end end),0),2) as Qty,";
                    break;
                case "LOOMS":
                    // For sale invoices, LOOMS uses Pcs, Meter, FreshPcs, FreshMeter and Wt, and
                    // it also selects MillRcvdId as a plain column.
                    cQty = " Round(isnull(sum(case when isnull(SaleDet.RateAppOnField,'') = 'Pcs' then SaleDet.Pcs else  case when isnull(SaleDet.RateAppOnField,'') = 'Meter' then SaleDet.Meter else  case when isnull(SaleDet.RateAppOnField,'') = 'FreshPcs' then SaleDet.FreshPcs else  case when isnull(SaleDet.RateAppOnField,'') = 'FreshMeter' then SaleDet.FreshMeter else  case when isnull(SaleDet.RateAppOnField,'') = 'Wt' then SaleDet.Wt end end end end end),0),2) as Qty, isnull(SaleMst.MillRcvdId,0) MillRcvdId,";
                    // Because MillRcvdId is selected without an aggregate, it must also appear in
                    // the GROUP BY; this term supplies it, with a trailing comma, for the LOOMS
                    // case only.
                    cGroup = " isnull(SaleMst.MillRcvdId,0),";
                    break;
            }

            // Invoice query with SupplyType 'Outward' and SubType taken from RdUrd. It selects two
            // columns aliased DocType: the literal 'INV' and TaxType. DocNo puts the number first,
            // so InvNo 15 with InvChr 'A' gives '15-A', and a blank InvChr gives '15'. TGDiscAmt
            // here also adds RateDiffAmt to the three discount sums. DStateName is the state of
            // the account referenced by SaleMst.DAccId, and VehicleNo and VehicleType come from
            // VehicleMst.
            string lc_query = " Select 'Outward' as SupplyType,isnull(SaleMst.RdUrd,'') SubType, 'INV' DocType, isnull(SaleMst.TaxType,'') DocType, ltrim(convert(nvarChar(20),SaleMst.InvNo)) + case when  ltrim(isnull(SaleMst.InvChr,'')) <> '' then '-' + ltrim(isnull(SaleMst.InvChr,'')) else '' end DocNo, SaleMst.InvDt DocDate," +
                              "'" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompToState) + "' as CompToState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption," +
                              "'" + SqlText(GlobalVars.gcCompMobNo) + "' as CompMobNo,'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt,'" + SqlText(GlobalVars.gcCompEmail) + "' as CompeMail," +
                              "'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt,'" + SqlText(Extension.Tostring(GlobalVars.gcCompNewGstNo)) + "' as NewCompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt,'" + SqlText(GlobalVars.gcCompExFileNo) + "' as CompExFileNo,'" + SqlText(GlobalVars.gcCompExIECNo) + "' as CompExIECNo,'" + SqlText(GlobalVars.gcCompExRCMCNo) + "' as CompExRCMCNo,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN, " +
                              "( select isnull(PinCode,'') PinCode from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompPinCode,  isnull(AccMst.AccName,'') AccName,isnull(AccMst.NewGstNo,'') GstNo,isnull(AccMst.Range,'') Range, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2,isnull(CityMst.CityName,'') CityName, isnull(AccMst.PinCode,'') PinCode," +
                              "isnull(StateMst.StateName,'')  StateName,isnull(DStateMst.StateName,'')  DStateName,isnull(AccMst.MobNo,'') MobNo,isnull(AccMst.eMail,'') eMail,isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName,isnull(CommodityMst.CommodityName,'') CommodityName,isnull(ItemMst.HsnCode,'') HsnCode, isnull(ItemMst.ExciseCode,'') ColdHsnCode, isnull(ItemMst.IsService,'') IsService, case when len(ltrim(ItemMst.UQC)) > 3 then left(isnull(ItemMst.UQC,''),3) else isnull(ItemMst.UQC,'') end UQC,isnull(UnitMst.UnitName,'') UnitName," + cQty + " " +
                              "isnull(SaleDet.SrNo,0) SrNo,isnull(sum(SaleDet.GstGAmt),0) GstGAmt,  isnull(SaleDet.SGstPer,0) SGstPer,isnull(SaleDet.CGstPer,0) CGstPer,isnull(SaleDet.IGstPer,0) IGstPer, Round(isnull(Sum(SaleDet.SGstPer), 0) + isnull(Sum(SaleDet.CGstPer), 0) + isnull(sum(SaleDet.IGstPer), 0), 2) GstRt, " +
                              "Round(isnull(SaleDet.SGstAmt,0), 2) SGstAmt, Round(isnull(SaleDet.CGstAmt,0), 2) CGstAmt, Round(isnull(SaleDet.IGstAmt,0), 2) IGstAmt, isnull(SaleDet.VatPer,0) + isnull(SaleDet.CessPer,0) CessPer, Round(isnull(SaleDet.Rate,0),2) Rate, Round(isnull(SaleDet.Amt,0) + isnull(Sum(SaleDet.AddAmt),0), 2) Amt, " +
                              "isnull(Sum(SaleDet.DiscAmt), 0) + isnull(Sum(SaleDet.Disc1Amt), 0) + isnull(sum(SaleDet.Disc2Amt), 0) + Round(isnull(sum(SaleDet.RateDiffAmt), 0)  ,2) TGDiscAmt, " +
                              "isnull(SaleDet.DiscAmt,0) DiscAmt, Round(isnull(SaleDet.gAmt,0),2) GAmt, Round(isnull(Sum(SaleDet.VatAmt), 0) + isnull(sum(SaleDet.CessAmt), 0), 2) CessAmt," +
                              "isnull(TransportMst.ModeOfTrans,'') ModeOfTrans, isnull(CityMst.Distance,0) Distance,isnull(TransportMst.TransportName,'') TransportName,isnull(TransportMst.GstNo,'') GstNoTransport,  Round(isnull(SaleMst.TSGstAmt,0),2) TSGstAmt,Round(isnull(SaleMst.TCGstAmt,0),2) TCGstAmt,Round(isnull(SaleMst.TIGstAmt,0),2) TIGstAmt, " +
                              "isnull(SaleMst.TAmt,0) TAmt,Round(isnull(SaleMst.TGAmt,0),2) TGAmt, Round(isnull(SumSaleMst.GstGAmt,0), 2) TGstGAmt, Round(isnull(SumSaleMst.CessAmt,0),2) TCessAmt, isnull(SaleMst.NetAmt,0) NetAmt,isnull(SaleMst.FinalAmt,0) FinalAmt,isnull(SaleMst.LrNo,'') LrNo,SaleMst.LrDt LrDt, isnull(VehicleMst.VehicleNumber,'') VehicleNo, isnull(VehicleMst.VehicleType,'') VehicleType, isnull(SaleMst.GrSrNo, '') GrSrNo, isnull(SaleMst.SaleId,0) SaleId " +
                              "From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                              "left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId " +
                              "left join (" +
                              " select isnull(SaleDet.SaleId,0) SaleId,isnull(sum(SaleDet.GstGAmt),0) GstGAmt, " +
                                "Round(isnull(Sum(SaleDet.VatAmt), 0) + isnull(sum(SaleDet.CessAmt), 0), 2) CessAmt" +
                               " from " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                               " group by isnull(SaleDet.SaleId,0) " +
                               ") SumSaleMst on SumSaleMst.SaleId = SaleMst.SaleId " +
                              "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleMst.AccId " +
                              "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst  on DAccMst.AccId = SaleMst.DAccId " +
                              "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId " +
                              "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleDet.ItemId " +
                              "left join " + GlobalVars.gCurDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId " +
                              "left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId " +
                              "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                              "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                              "left join " + GlobalVars.gComDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                              "left join " + GlobalVars.gComDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                              "left join " + GlobalVars.gComDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId " +
                              "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                              "left join " + GlobalVars.gComDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleMst.TransportId " +
                              "left join " + GlobalVars.gComDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleMst.VehicleId " +
                              "Where isnull(InvNo,0) between " + this.nFInvNo + " And " + this.nTInvNo + " And isnull(SaleMst.InvChr,'') = " + BaseClass.v2c(cInvChr) + "  And isnull(SaleMst.BookId,0) = " + this.nBookId + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(this.Code) + " " +
                              "group by isnull(SaleMst.RdUrd,''),isnull(SaleMst.TaxType,''), " +
                              "ltrim(convert(nvarChar(20), SaleMst.InvNo)) + case when ltrim(isnull(SaleMst.InvChr,'')) <> '' then '-' + ltrim(isnull(SaleMst.InvChr, '')) else '' end, " +
                              " SaleMst.InvDt,isnull(SaleDet.VatPer,0),isnull(SaleDet.CessPer,0), " +
                              "isnull(SaleDet.SGstAmt,0),isnull(SaleDet.CGstAmt,0),isnull(SaleDet.IGstAmt,0), " +
                              "isnull(AccMst.AccName,''),isnull(AccMst.NewGstNo,''),isnull(AccMst.Range,''), " +
                              "isnull(AccMst.BlockNo,''), isnull(AccMst.Street,''),isnull(CityMst.CityName,''), " +
                              "isnull(AccMst.PinCode,''),isnull(StateMst.StateName,''), isnull(DStateMst.StateName,''), " +
                              "isnull(ItemSubGrpMst.ItemSubGrpName,''), isnull(AccMst.MobNo,''),isnull(AccMst.eMail,''), " +
                              "isnull(CommodityMst.CommodityName,''),isnull(ItemMst.HsnCode,''),isnull(ItemMst.ExciseCode,''),isnull(ItemMst.IsService,''), case when len(ltrim(ItemMst.UQC)) > 3 then left(isnull(ItemMst.UQC,''),3) else isnull(ItemMst.UQC,'') end,isnull(UnitMst.UnitName,''), " +
                              "isnull(SaleDet.SGstPer,0),isnull(SaleDet.CGstPer,0),isnull(SaleDet.IGstPer,0), " +
                              "isnull(SaleDet.SrNo,0),isnull(SaleDet.Rate,0),isnull(SaleDet.Amt,0),isnull(SaleDet.DiscAmt,0), " +
                              "isnull(SaleDet.gAmt,0), " +
                              "isnull(TransportMst.ModeOfTrans,''), isnull(CityMst.Distance,0),isnull(TransportMst.TransportName,''),isnull(TransportMst.GstNo,''), " +
                              "isnull(SaleMst.LrNo,''),SaleMst.LrDt,isnull(VehicleMst.VehicleNumber,''), " +
                              "isnull(SaleMst.GrSrNo, ''), isnull(VehicleMst.VehicleType,''),isnull(SaleMst.TAmt,0),isnull(SaleMst.TGAmt,0), " +
                              "isnull(SaleMst.TSGstAmt, 0),isnull(SaleMst.TCGstAmt, 0),isnull(SaleMst.TIGstAmt, 0), " +
                              "isnull(SumSaleMst.GstGAmt,0),isnull(SumSaleMst.CessAmt,0)," + cGroup + " " +
                              "isnull(SaleMst.NetAmt,0),isnull(SaleMst.FinalAmt,0), " +
                              "isnull(SaleMst.SaleId,0)";
            // As in the credit-note query, the per-line GROUP BY columns keep one row per detail
            // line. GstRt sums the three percentages over the rows of a group, so one line with
            // SGst 9 and CGst 9 gives 18. In all three queries, UQC is cut to its first three
            // characters when longer than three after leading spaces are removed; for example,
            // 'NOS-NUMBERS' becomes 'NOS'. Amt adds summed AddAmt to the line Amt, and CessPer and
            // CessAmt fold in the Vat figures.
            BaseClass.FillTable(Tbl, lc_query);

            if (Tbl.Rows.Count > 0)
            {
                // A blank party GST number on the first row closes the form here too; the rows are
                // still returned to the Load handler.
                if (Extension.Tostring(Tbl.Rows[0]["GstNo"]).Trim() == "")
                {
                    System.Windows.Forms.MessageBox.Show("Without Party GSTNo eInvoice is not generated. Please fill Party GST Number.", "Alert Message!");
                    this.Close();
                    return Tbl;
                }
            }
            // Also returns an empty table when no invoice in the range matches the series
            // character, book and code.
            return Tbl;
        }

     

        /// <summary>
        /// Validates TblData in three stages: company fields from the first row, party fields from
        /// the first row, then commodity, HSN and UQC on every row. Each failing stage shows a
        /// message listing what is missing and returns. When all stages pass, or when TblData has
        /// no rows and the checks are skipped, it passes TblData.DefaultView to
        /// TaxPro.GeteInvoiceAuthToken and closes the form.
        /// </summary>
        private void btnGenrate_Click(object sender, EventArgs e)
        {
            if (this.TblData.Rows.Count > 0)
            {

                // Company values come from the literals GetSaleData embedded, so they reflect
                // GlobalVars as they were when the form loaded. NewCompGstNo, not CompGstNo, is
                // the GST number required here.
                string cGstNo = Extension.Tostring(TblData.Rows[0]["NewCompGstNo"]).Trim();
                string cAdd1 = Extension.Tostring(TblData.Rows[0]["CompAdd1"]);
                string cAdd2 = Extension.Tostring(TblData.Rows[0]["CompAdd2"]);
                string cCity = Extension.Tostring(TblData.Rows[0]["CompCity"]);
                // The pin code comes from the CompMst subquery and is converted to an integer for
                // the greater-than-zero test.
                Int32 nPinCode = Extension.ToInt32(TblData.Rows[0]["CompPinCode"]);
                string cState = Extension.Tostring(TblData.Rows[0]["CompState"]);
                string cMobNo = Extension.Tostring(TblData.Rows[0]["CompMobNo"]);
                string cEmail = Extension.Tostring(TblData.Rows[0]["CompeMail"]);
                // cPincode exists because nPinCode is an int and cannot hold the field name needed
                // in the message.
                string cPincode = "";

                // The pin code must be greater than zero. All the other company
                // fields only need to be non-empty; they are not trimmed, so whitespace counts as
                // filled.
                if (cGstNo == "" || cAdd1 == "" || cAdd2 == "" || cCity == "" || nPinCode <= 0 || cState == "" || cMobNo == "" || cEmail == "")
                {
                    // Each variable is reused: a missing field becomes its name followed by a
                    // comma and a space, and a present one becomes empty, so the concatenation
                    // lists only the gaps. For example, a missing GST number and city give
                    // "NewCompGstNo, CompCity, ".
                    if (cGstNo == "")
                        cGstNo = "NewCompGstNo, ";
                    else { cGstNo = ""; }

                    if (cAdd1 == "")
                        cAdd1 = "CompAdd1, ";
                    else cAdd1 = "";

                    if (cAdd2 == "")
                        cAdd2 = "CompAdd2, ";
                    else cAdd2 = "";

                    if (cCity == "")
                        cCity = "CompCity, ";
                    else { cCity = ""; }

                    if (nPinCode <= 0)
                    {
                        cPincode = "CompPinCode, ";
                    }
                    else
                    {
                        cPincode = "";
                    }

                    if (cState == "")
                        cState = "CompState, ";
                    else { cState = ""; }

                    if (cMobNo == "")
                        cMobNo = "CompMobNo, ";
                    else { cMobNo = ""; }

                    if (cEmail == "")
                        cEmail = "CompeMail, ";
                    else { cEmail = ""; }

                    MessageBox.Show(":: EInvoice not generated. Please check Mandatory field on :: \n\n Company Master : \n\n" + cGstNo + cAdd1 + cAdd2 + cCity + cPincode + cState + cMobNo + cEmail + "", "Alert Message!");
                    // Returning leaves the form open and TblData unchanged, and no TaxPro call is
                    // made.
                    return;
                }


                //Account Master
                string cAccGstNo = Extension.Tostring(TblData.Rows[0]["GstNo"]).Trim();
                // Party fields are trimmed, so whitespace-only values count as missing, unlike
                // most company fields. The names in the message, BlockNo and Street, are the
                // master columns behind the Add1 and Add2 aliases.
                string cAccAdd1 = Extension.Tostring(TblData.Rows[0]["Add1"]).Trim();
                string cAccAdd2 = Extension.Tostring(TblData.Rows[0]["Add2"]).Trim();
                string cAccCity = Extension.Tostring(TblData.Rows[0]["CityName"]).Trim();
                string cState2 = Extension.Tostring(TblData.Rows[0]["StateName"]).Trim();
                string cAccPincode = Extension.Tostring(TblData.Rows[0]["PinCode"]).Trim();

                // Only the first row is checked, so parties of later bills in the range are not
                // validated here.
                if (cAccGstNo == "" || cAccAdd1 == "" || cAccAdd2 == "" || cAccCity == "" || cState2 == "" || cAccPincode == "")
                {
                    // Same scheme as the company check: each missing field becomes its column name
                    // plus ", ", and each present field becomes empty.
                    if (cAccGstNo == "")
                        cAccGstNo = "GstNo, ";
                    else cAccGstNo = "";

                    if (cAccAdd1 == "")
                        cAccAdd1 = "BlockNo, ";
                    else cAccAdd1 = "";

                    if (cAccAdd2 == "")
                        cAccAdd2 = "Street, ";
                    else cAccAdd2 = "";

                    if (cAccCity == "")
                        cAccCity = "CityName, ";
                    else cAccCity = "";

                    if (cState2 == "")
                        cState2 = "StateName, ";
                    else cState2 = "";

                    if (cAccPincode == "")
                        cAccPincode = "PinCode, ";
                    else cAccPincode = "";

                    MessageBox.Show(":: EInvoice not generated. Please check Mandatory field on :: \n\n Account Master : \n\n" + cAccGstNo + cAccAdd1 + cAccAdd2 + cAccCity + cState2 + cAccPincode + "", "Alert Message!");
                    // As with the company check, returning skips the TaxPro call and keeps the
                    // form open.
                    return;
                }

                // HsnCodes is overwritten on every row and only carries the chosen HSN column into
                // HsnCode.
                string HsnCodes = "";
                // Every row of the default view is checked in order. The first row with a gap
                // stops the whole generation, and the message names only that row's missing
                // fields.
                foreach (DataRowView View in TblData.DefaultView)
                {
                    // COLDSTORAGE items take their HSN from the ExciseCode column, exposed as
                    // ColdHsnCode; all other products use HsnCode.
                    string cProd = Extension.Tostring(System.Windows.Forms.Application.ProductName).Trim().ToUpper();

                    if (cProd == "COLDSTORAGE")
                    {
                        HsnCodes = Extension.Tostring(View["ColdHsnCode"]);
                    }
                    else
                    {
                        HsnCodes = Extension.Tostring(View["HsnCode"]);
                    }



                    // These values are not trimmed, so whitespace passes the test. The queries map
                    // NULLs to empty strings, so ToString does not meet DBNull here.
                    string CommodityName = View["CommodityName"].ToString();
                    string HsnCode = HsnCodes;
                    string UQC = View["UQC"].ToString();

                    if (CommodityName == "" || HsnCode == "" || UQC == "")
                    {
                        // Missing names are joined with bare commas, so all three missing give
                        // "CommodityName,HsnCode,UQC".
                        if (CommodityName == "")
                            CommodityName = "CommodityName,";
                        else { CommodityName = ""; }

                        if (HsnCode == "")
                            HsnCode = "HsnCode,";
                        else { HsnCode = ""; }

                        if (UQC == "")
                            UQC = "UQC";
                        else { UQC = ""; }

                        MessageBox.Show(":: EInvoice not generated :: \n\nPlease check in Product Master : \n\n" + CommodityName + HsnCode + UQC + " for all Items in your current Bill. \n\n\n\nNOTE: CommodityName, HSNCode and UQC is Mandatory to all items.", "Alert Message!");
                        return;
                    }
                }
            }

            // Also reached when TblData has no rows, since every check sits inside the row-count
            // test. The default view is passed together with true.
            TaxPro.GeteInvoiceAuthToken(this.TblData.DefaultView, true);

            // The form closes after the call returns, so a second Generate needs the form to be
            // opened again.
            this.Close();
        }

        /// <summary>
        /// Closes the form without calling TaxPro or reading TblData.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Standard designer dispose: it releases the components container when disposing is true,
        /// then lets the base form release its own resources.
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
        /// Designer layout: a group box holds Generate and Close, with a red bold label below it.
        /// The label starts hidden and becomes visible only when an already-generated lookup finds
        /// an acknowledgement number and IRN. The Load event is wired to the handler that runs
        /// GetSaleData.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnGenrate = new System.Windows.Forms.Button();
            this.lblmsg = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnGenrate);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox1.Location = new System.Drawing.Point(6, 23);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(435, 89);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "EInvoice Bill Web site(Chargeble)";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Linen;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Location = new System.Drawing.Point(226, 26);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(161, 42);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnGenrate
            // 
            this.btnGenrate.BackColor = System.Drawing.Color.Linen;
            this.btnGenrate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGenrate.Location = new System.Drawing.Point(44, 26);
            this.btnGenrate.Margin = new System.Windows.Forms.Padding(4);
            this.btnGenrate.Name = "btnGenrate";
            this.btnGenrate.Size = new System.Drawing.Size(161, 42);
            this.btnGenrate.TabIndex = 4;
            this.btnGenrate.Text = "&Generate";
            this.btnGenrate.UseVisualStyleBackColor = false;
            this.btnGenrate.Click += new System.EventHandler(this.btnGenrate_Click);
            // 
            // lblmsg
            // 
            this.lblmsg.AutoSize = true;
            this.lblmsg.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmsg.ForeColor = System.Drawing.Color.Red;
            this.lblmsg.Location = new System.Drawing.Point(12, 126);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(40, 17);
            this.lblmsg.TabIndex = 6;
            this.lblmsg.Text = "msg";
            this.lblmsg.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "FieldName";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 50;
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 300;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "Caption";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 50;
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Width";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 60;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.HeaderText = "Formula";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // frmeInvoiceBillStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 160);
            this.Controls.Add(this.lblmsg);
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "frmeInvoiceBillStatus";
            this.Text = "EInvoice Bill";
            this.Load += new System.EventHandler(this.frmGridConfigure_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
