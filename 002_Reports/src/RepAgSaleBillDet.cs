/*
 * A report form that lets the user pick seller books, buyers, agents, items, transports, a date
 * range and an invoice status, then loads the matching sale invoices of codes AGSL and OPAS into a
 * grid, one row per detail line. The Load handler fills the five pick lists from the master tables
 * and sets the date boxes to the financial year bounds. The Show handler reads the boxes back into
 * FDate and TDate, turns each list's selection into an In (...) condition, and runs one query
 * joining SaleMst to its detail, item, account, group, transport, city and adjustment rows. It
 * then binds the result and registers the sum columns and title rows that the base report uses for
 * totals and headings.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using Liabrary;
namespace Reports
{
    /// <summary>
    /// Inherits the grid, the buttons, SumRowFieldNames, TitleRows and the layout helpers from
    /// RepOptions, since this class declares none of them and is not partial.
    /// </summary>
    public class RepAgSaleBillDet : RepOptions
    {
        /// <summary>
        /// Holds the parsed start of the range. It is reparsed from txtFDate on each Show, so an
        /// edited box takes effect, and it feeds the where clause and the third heading.
        /// </summary>
        DateTime FDate;
        /// <summary>
        /// Holds the parsed end of the range. Besides the between clause, it is the reference date
        /// for the Days column, which counts days from each invoice date up to this date.
        /// </summary>
        DateTime TDate;
        private System.ComponentModel.IContainer components;
        ZalverioRadioButton rboPending;
        ZalverioRadioButton rboClose;
        ZalverioRadioButton rboAll;
        ZalverioMultiCombo cboAgentId;
        ZalverioLabel zalverioLabel3;
        ZalverioMultiCombo cboAccId;
        ZalverioMultiCombo cboBookId;
        ZalverioLabel zalverioLabel7;
        ZalverioLabel zalverioLabel6;
        ZalverioLabel zalverioLabel1;
        ZalverioMaskTextBox txtFDate;
        ZalverioMaskTextBox txtTDate;
        ZalverioLabel zalverioLabel2;
        ZalverioMultiCombo cboTransportId;
        ZalverioLabel zalverioLabel4;
        /// <summary>
        /// Hold the selections as returned by GetIds. An empty string means nothing is selected,
        /// and that list then adds no condition.
        /// </summary>
        string BookIds = ""; string AccIds = ""; string AgentIds = ""; string TransportIds = ""; string ItemIds = "";
        ZalverioMultiCombo cboItemId;
        ZalverioLabel zalverioLabel8;
        public RepAgSaleBillDet()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Calls FillComboFromXml(false) from the base first, and only after that fills the lists
        /// and dates in RepOptionsLoad.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }
        /// <summary>
        /// Each list query returns a ColChk column of 0 first, then a display column and an id
        /// column, which are bound as DisplayMember and ValueMember. SelectedIndex -1 leaves every
        /// list with no selection, so a first Show with no choices adds no id filters.
        /// </summary>
        private void RepOptionsLoad()
        {
            // Starts on All, which is the one status choice that adds no Status condition.
            rboAll.Checked = true;
            DataTable dt_BookId = new DataTable();
            // The seller book list takes only accounts whose AccType is PURCHASE; a null AccType
            // is compared as '' and so is left out.
            string sSql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " + " where isnull(AccMst.AccType,'') = 'PURCHASE' " + " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt_BookId, sSql);
            cboBookId.DisplayMember = "BookName"; cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dt_BookId; cboBookId.SelectedIndex = -1;
            DataTable dt_AccId = new DataTable();
            // Buyers are accounts of type SALES. The address joins block, landmark, street and
            // area with spaces, and each part is wrapped in isnull, so one missing part yields a
            // blank instead of a null address. The left join keeps accounts that have no area.
            sSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId"
            + " where isnull(AccMst.AccType,'') = 'SALES' " + " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt_AccId, sSql);
            cboAccId.DisplayMember = "AccName"; cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dt_AccId; cboAccId.SelectedIndex = -1;
            DataTable dt_AgentId = new DataTable();
            sSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
            + " where isnull(AccType,'') = 'Agent' " + " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt_AgentId, sSql);
            cboAgentId.DisplayMember = "AgentName"; cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dt_AgentId; cboAgentId.SelectedIndex = -1;
            DataTable dt_TransportId = new DataTable();
            sSql = "select 0 as ColChk,isnull(TransportMst.TransportName,'') TransportName,isnull(TransportMst.TransportId,0) TransportId from " + GlobalVars.gCurDatabase + ".dbo.TransportMst " + " order by isnull(TransportMst.TransportName,'')";
            BaseClass.FillTable(dt_TransportId, sSql);
            cboTransportId.DisplayMember = "TransportName"; cboTransportId.ValueMember = "TransportId";
            cboTransportId.DataSource = dt_TransportId; cboTransportId.SelectedIndex = -1;
            DataTable dt_ItemId = new DataTable();
            sSql = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst "
                + " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dt_ItemId, sSql);
            cboItemId.DisplayMember = "ItemName"; cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dt_ItemId; cboItemId.SelectedIndex = -1;
            // Writes the financial year bounds into the boxes and parses them straight back, so
            // FDate and TDate match the displayed text even before Show is pressed.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }
        /// <summary>
        /// Builds Cnd one clause at a time, and the order of the clauses does not matter because
        /// all of them are joined with And.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            AccIds = GetIds(cboAccId);
            // Every run is limited to the two invoice codes. For example, if GetIds returns 5,9
            // for the buyer list, the next line appends " And SaleMst.AccId In (5,9)".
            string Cnd = " where isnull(SaleMst.Code,'') In('AGSL','OPAS')";
            if (AccIds != "") { Cnd = Cnd + " And SaleMst.AccId In (" + AccIds + ")"; }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "") { Cnd = Cnd + " And SaleMst.AgentId In (" + AgentIds + ")"; }
            ItemIds = GetIds(cboItemId);
            // This test is on ItemMst, a detail-level table, so it drops non-matching detail
            // lines, and an invoice with no matching line drops out entirely. row_number is
            // computed after the where clause, so the first surviving line still carries the
            // invoice totals, and those totals are for the whole invoice, not just the matched
            // items.
            if (ItemIds != "") { Cnd = Cnd + " And ItemMst.ItemId in (" + ItemIds + ")"; }
            BookIds = GetIds(cboBookId);
            if (BookIds != "") { Cnd = Cnd + " And SaleMst.BookId In (" + BookIds + ")"; }
            TransportIds = GetIds(cboTransportId);
            if (TransportIds != "") { Cnd = Cnd + " And SaleMst.TransportId In (" + TransportIds + ")"; }
            // The date filter is applied only when both parsed years are above 1911. If either
            // year is 1911 or earlier, no date condition is added at all. InvDt is compared as a
            // date, so its time part is ignored, and between includes both ends.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                Cnd = Cnd + " And convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }
            // Close keeps only status C. Pending keeps every other status, including null, which
            // isnull turns into ''.
            if (rboClose.Checked) { Cnd = Cnd + " And isnull(SaleMst.Status,'') = 'C'"; }
            if (rboPending.Checked) { Cnd = Cnd + " And isnull(SaleMst.Status,'') <> 'C'"; }
            // SaleDet is left joined, so the SaleMst columns (Amount, NetAmt, BalAmt and the
            // rate-wise tax columns) would repeat on every detail line of the same invoice. They
            // are kept on the invoice's first line only and are 0 on the rest, so their sums add
            // each invoice once.
            string First = " case when row_number() over (partition by SaleMst.SaleId order by SaleDet.SaleDetId) = 1 then ";
            // Days is datediff in days from InvDt to the To date. MonthName numbers months from
            // April: a month above 3 takes month-3, and any other takes month+9, padded to two
            // digits. For example, May gives "02-May" and February gives "11-February", so sorting
            // this text follows an April-to-March year. AdjBillMst must match on record id, Entry
            // and Code together, and the rows are ordered by SaleMst.SerialNo.
            string strSql = ""
                  + "Select isnull(SaleMst.SerialNo,0) SerialNo, isnull(SaleMst.InvNo,0) InvNo, isnull(SaleMst.InvChr,'') InvChr, "
                + " SaleMst.InvDt InvDate,isnull(SaleMst.OrderNo,'') CommInvNo, "
                + " isnull(AccMst.AccName,'') BuyerName, isnull(BookMst.AccName,'') SallerName, isnull(AgentMst.AccName,'') AgentName, "
                + " isnull(SallerAcGrpMst.AcGrpName,'') SallerAcGrpMst,isnull(BuyerAcGrpMst.AcGrpName,'') BuyerAcGrpName, isnull(ItemMst.Itemname,'') ItemName, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, "
                + " isnull(SaleDet.ChlStr,'') SerialNo,isnull(SaleDet.PurInvNo,'') BillNo, isnull(SellerMst.AccName,'') Buyer,isnull(SaleDet.BillDt,'') BillDDate, isnull(SaleDet.Marka,'') Marka,isnull(SaleDet.MstAmt,0) CommOn, isnull(SaleDet.Rate,0) Rate,isnull(SaleDet.RateApp,'') RateApp, "
                + " isnull(SaleDet.Amt,0) Amt,isnull(SaleDet.Addper,0) Addper, isnull(SaleDet.AddAmt,0) AddAmt,isnull(SaleDet.DiscPer,0) DiscPer, isnull(SaleDet.DiscAmt,0) DiscAmt, "
                + " isnull(SaleDet.Disc1Per,0) Disc1Per, isnull(SaleDet.Disc1Amt,0) Disc1Amt,isnull(SaleDet.Disc2Per,0) Disc2Per, isnull(SaleDet.Disc2Amt,0) Disc2Amt, "
                + " isnull(SaleDet.SGstPer,0) SGstPer, isnull(SaleDet.SGstAmt,0) SGstAmt,isnull(SaleDet.CGstPer,0) CGstPer, isnull(SaleDet.CGstAmt,0) CGstAmt,"
                + " isnull(SaleDet.IGstPer,0) IGstPer, isnull(SaleDet.IGstAmt,0) IGstAmt,isnull(SaleDet.GstGAmt,0) GstGAmt, "
                + " isnull(SaleDet.GAmt,0) GAmt,isnull(SaleDet.Remarks,'') GridRemarks, isnull(SaleDet.Pcs,0) Pcs, isnull(SaleDet.Qty,0) Mtr,  isnull(SaleDet.Weight,0) Weight, "
                + First + "isnull(SaleMst.TAmt,0) else 0 end Amount, " + First + "isnull(SaleMst.TGAmt,0) else 0 end TGAmt,  " + First + "isnull(SaleMst.LessAmt,0) else 0 end TLessAmt, " + First + "isnull(SaleMst.AddAmt,0) else 0 end TAddAmt, "
                + First + "isnull(SaleMst.SGst0Amt,0) else 0 end SGst0Amt," + First + "isnull(SaleMst.SGst5Amt,0) else 0 end SGst5Amt," + First + "isnull(SaleMst.SGst12Amt,0) else 0 end SGst12Amt, "
                + First + "isnull(SaleMst.SGst18Amt,0) else 0 end SGst18Amt," + First + "isnull(SaleMst.SGst28Amt,0) else 0 end SGst28Amt, "
                + First + "isnull(SaleMst.CGst0Amt,0) else 0 end CGst0Amt," + First + "isnull(SaleMst.CGst5Amt,0) else 0 end CGst5Amt," + First + "isnull(SaleMst.CGst12Amt,0) else 0 end CGst12Amt, "
                + First + "isnull(SaleMst.CGst18Amt,0) else 0 end CGst18Amt," + First + "isnull(SaleMst.CGst28Amt,0) else 0 end CGst28Amt, "
                + First + "isnull(SaleMst.IGst0Amt,0) else 0 end IGst0Amt," + First + "isnull(SaleMst.IGst5Amt,0) else 0 end IGst5Amt," + First + "isnull(SaleMst.IGst12Amt,0) else 0 end IGst12Amt, "
                + First + "isnull(SaleMst.IGst18Amt,0) else 0 end IGst18Amt," + First + "isnull(SaleMst.IGst28Amt,0) else 0 end IGst28Amt, "
                + First + "isnull(SaleMst.NetAmt,0) else 0 end NetAmt, " + First + "isnull(SaleMst.RecAmt,0) else 0 end RecAmt, " + First + "isnull(SaleMst.DiffAmt,0) else 0 end AddLessAmt, " + First + "isnull(SaleMst.BalAmt,0) else 0 end BalAmt, "
                + First + "isnull(SaleMst.ReturnAmt,0) else 0 end ReturnAmt, "
                + " isnull(SaleMst.Lrno,'') LrNo, isnull(SaleMst.CashCredit,'') CashCredit,"
                + " isnull(TransportMst.TransportName,'') Transport, isnull(CityMst.CityName,'') Station,"
                + " isnull(SaleMst.Status,'') Status, isnull(SaleMst.Remarks,'') Remark, "
                + " isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, "
                + " datediff(d,SaleMst.InvDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days, "
                + " convert(nvarchar,case when Month(SaleMst.InvDt) > 3 then RIGHT(CONCAT('0',(Month(SaleMst.InvDt) - 3)),2) else RIGHT(CONCAT('0',(Month(SaleMst.InvDt) + 9)),2) end ) + '-' + DateName(month,SaleMst.InvDt) as MonthName "
                + " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleMst.SaleId "
                + "                                                        And AdjBillMst.Entry = SaleMst.Entry And AdjBillMst.Code = SaleMst.Code"
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst SallerAcGrpMst on SallerAcGrpMst.AcGrpId = BookMst.AcGrpId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst BuyerAcGrpMst on BuyerAcGrpMst.AcGrpId = AccMst.AcGrpId " + " "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst SellerMst on SellerMst.AccId = SaleDet.AccId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleMst.TransportId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = SaleMst.StationId"
                + Cnd + " order by isnull(SaleMst.SerialNo,0)";
            // Loads the whole result into memory before it is passed to GetCustomFields and then
            // bound.
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, strSql);
            GetCustomFields(dt);
            // Each entry gives the column name, the aggregate "Sum" and the format "0.00". The
            // invoice-level columns such as Amount, NetAmt and the rate-wise tax amounts sum
            // correctly only because the query zeroes them on every line after the first.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Disc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Disc2Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Mtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TLessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TAddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amount", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddLessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst28Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst28Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst28Amt", "Sum", "0.00" });
            // Each title row gives the text, the font, the size, the colour, an empty field and
            // the style. The third heading uses the same FDate and TDate values that built the
            // filter.
            string Heading1 = GlobalVars.gcCompName.ToUpper();
            string Heading2 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string Heading3 = "Sale Invoice For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { Heading1, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Heading2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Heading3, "Arial New", "10", "Black", "", "" });
            // After the group-by reset, the layout call runs with true before binding and with
            // false after it. The grand-total row is set last, once the data view is bound.
            ResetGroupBy(ref dt, null);
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }
        /// <summary>
        /// The components container owns the filter controls created with this.components in
        /// InitializeComponent, so disposing it releases them before the base form is disposed.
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
        /// Lays out the filter controls in splitContainer1.Panel1 and sets the tab order, with the
        /// date boxes first and Show at 7. It wires btnShow_Click to the Show button and
        /// frmGridLedger_Load to the form's Load event. Both date boxes use the mask "00/00/0000",
        /// and the text parsed from them becomes FDate and TDate.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.cboTransportId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 7;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 10;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 8;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 9;
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 11;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 13;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.cboTransportId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.SplitterDistance = 100;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            // 
            // columnManagerRow1
            // 
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(221)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.columnManagerRow1.GradientMap = gradientMap1;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.columnManagerRow1.OverrideUIStyle = true;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11F);
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            this.visualGridElementStyle1.OverrideUIStyle = false;
            // 
            // gridControl1
            // 
            this.gridControl1.ClipCurrentCellSelection = true;
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop4.Offset = 1D;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 441);
            this.gridControl1.TabIndex = 16;
            // 
            // rboPending
            // 
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(982, 75);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 59;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(922, 75);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 58;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(876, 75);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 57;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.NONE; this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(386, 38);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(216, 24);
            this.cboAccId.TabIndex = 5;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.NONE; this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(84, 38);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(216, 24);
            this.cboBookId.TabIndex = 2;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(342, 43);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(41, 13);
            this.zalverioLabel7.TabIndex = 67;
            this.zalverioLabel7.Text = "Buyer";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(42, 43);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel6.TabIndex = 66;
            this.zalverioLabel6.Text = "Seller";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(15, 12);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 65;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.DateTime;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(84, 7);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(95, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.DateTime;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(205, 7);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(95, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(181, 13);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(24, 13);
            this.zalverioLabel2.TabIndex = 64;
            this.zalverioLabel2.Text = "To ";
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.NONE; this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(386, 8);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(216, 24);
            this.cboAgentId.TabIndex = 4;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(342, 13);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 69;
            this.zalverioLabel3.Text = "Agent";
            // 
            // cboTransportId
            // 
            this.cboTransportId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTransportId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTransportId.BackColor = System.Drawing.Color.White;
            this.cboTransportId.ColsToDisp = 0;
            this.cboTransportId.Database = Liabrary.enumDatabase.NONE; this.cboTransportId.EntityName = "";
            this.cboTransportId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTransportId.FormattingEnabled = true;
            this.cboTransportId.Location = new System.Drawing.Point(386, 69);
            this.cboTransportId.Name = "cboTransportId";
            this.cboTransportId.Size = new System.Drawing.Size(216, 24);
            this.cboTransportId.TabIndex = 6;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(323, 74);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(61, 13);
            this.zalverioLabel4.TabIndex = 73;
            this.zalverioLabel4.Text = "Transport";
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = Liabrary.enumDatabase.NONE; this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(84, 69);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(216, 24);
            this.cboItemId.TabIndex = 3;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(42, 74);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel8.TabIndex = 75;
            this.zalverioLabel8.Text = "Item";
            // 
            // RepAgSaleBillDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepAgSaleBillDet";
            this.Text = "Sale Invoice Detail";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
