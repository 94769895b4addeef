/*
 * Windows Forms master-detail screen for sale invoices. It binds one SaleMst record, its SaleDet
 * lines and their SaleSubDet rows through chained BindingSources to the header controls, the line
 * grid and a hidden sub-detail grid. On navigation load it settles the Entry and Code filter
 * values, runs housekeeping SQL and fills TblSaleMst with the matching invoices; FilterSaleMst
 * then loads the record whose SaleId is in nSearchId and rebinds everything. The Load handler sets
 * up grid layout, formulas, the add/less grid, book choices and the defaults taken from the most
 * recent sale. Entry and Code must be set before FillViewTable runs, because both are part of its
 * filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Transaction.Models.SaleMst;
using Transaction.Models.Services;
using Liabrary;

namespace Transaction
{
    public partial class frmSaleBrcdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Add/less grid made by BaseClass.CreateAddLessGrid in the Load handler and then fetched
        /// by its control name "grdAddLessGrid"; it is null until then.
        /// </summary>
        private AddLessGridView grdAdLs;
        /// <summary>
        /// Set to the current time when the form loads.
        /// </summary>
        private DateTime LastDate;
        /// <summary>
        /// LastBookId, LastAgentId and the Last* strings below hold BookId, AgentId, Mode, TaxType
        /// and InvChr from the highest SaleId in SaleMst, read once in the Load handler.
        /// </summary>
        private int LastBookId;
        private int LastAgentId;
        private System.ComponentModel.IContainer components;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtRemarks;
        private ZalverioDataGridView grdPurc;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtInvDt;
        private ZalverioTextBox txtInvNo;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMultiCombo cboMode;
        private ZalverioMultiCombo cboBookId;
        private ZalverioTextBox txtTGAmt;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel16;
        private ZalverioLabel zalverioLabel19;
        private ZalverioLabel zalverioLabel21;
        private ZalverioMultiCombo cboStatus;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtInvChr;
        private ZalverioTextBox TextPurcSubDetId;
        private ZalverioLabel zalverioLabel44;
        private ZalverioLabel zalverioLabel29;
        private ZalverioMaskTextBox txtInvTime;
        private ZalverioMultiCombo cboTaxType;
        private ZalverioLabel zalverioLabel34;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox TextAmt;
        private ZalverioLabel zalverioLabel26;
        private ZalverioTextBox TextDiscPer;
        private ZalverioLabel zalverioLabel27;
        private ZalverioTextBox TextDiscAmt;
        private ZalverioLabel zalverioLabel35;
        private ZalverioTextBox TextGstAmt;
        private ZalverioLabel zalverioLabel4;
        private ZalverioTextBox TextGstPer;
        private ZalverioLabel zalverioLabel15;
        private ZalverioTextBox TextGAmt;
        private ZalverioLabel zalverioLabel25;
        private ZalverioMultiCombo ComboItemId;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioTextBox txtRefName;
        private ZalverioTextBox txtMobNo;
        private ZalverioLabel zalverioLabel10;
        private ZalverioTextBox TextBalCredit;
        private ZalverioMultiCombo cboAccId;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox TextPcs;
        private ZalverioLabel zalverioLabel11;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioTextBoxColumn ColPurcSubDetId;
        private ZalverioComboColumn ColItemCode;
        private ZalverioComboColumn ColItemId;
        private ZalverioComboColumn ColScreenId;
        private ZalverioTextBoxColumn ColPcs;
        private ZalverioTextBoxColumn ColCut;
        private ZalverioTextBoxColumn colQty;
        private ZalverioTextBoxColumn ColWeight;
        private ZalverioTextBoxColumn ColMstRate;
        private ZalverioTextBoxColumn ColRate;
        private ZalverioComboColumn ColRateApp;
        private ZalverioTextBoxColumn colAmt;
        private ZalverioTextBoxColumn ColDiscPer;
        private ZalverioTextBoxColumn ColDiscAmt;
        private ZalverioTextBoxColumn ColDisc1Per;
        private ZalverioTextBoxColumn ColDisc1Amt;
        private ZalverioTextBoxColumn ColDisc2Per;
        private ZalverioTextBoxColumn ColDisc2Amt;
        private ZalverioTextBoxColumn ColVatPer;
        private ZalverioTextBoxColumn ColVatAmt;
        private ZalverioTextBoxColumn ColCessPer;
        private ZalverioTextBoxColumn ColCessAmt;
        private ZalverioTextBoxColumn ColSGstPer;
        private ZalverioTextBoxColumn ColSGstAmt;
        private ZalverioTextBoxColumn ColCGstPer;
        private ZalverioTextBoxColumn ColCGstAmt;
        private ZalverioTextBoxColumn ColIGstPer;
        private ZalverioTextBoxColumn ColIGstAmt;
        private ZalverioTextBoxColumn ColGstGAmt;
        private ZalverioTextBoxColumn ColPRate;
        private ZalverioTextBoxColumn ColMstAmt;
        private ZalverioTextBoxColumn ColGAmt;
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioTextBoxColumn ColVatGAmt;
        private ZalverioTextBoxColumn ColRatePerUnit;
        private ZalverioTextBoxColumn ColMrp;
        private ZalverioTextBoxColumn ColAddPer;
        private ZalverioTextBoxColumn ColAddAmt;
        /// <summary>
        /// Detail source: its DataSource is the master bindingSource and its DataMember is
        /// "SaleDet", so it follows whichever SaleMst is current.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Sub-detail source chained to bindingSourceDet through the "SaleSubDet" member, so it
        /// tracks the current SaleDet line.
        /// </summary>
        BindingSource bindingSourceSubDet = new BindingSource();
        /// <summary>
        /// Entry and Code are written into untagged SaleMst rows and used as the WHERE filter in
        /// FillViewTable; they default to "SALE" and Param_NewInstance unless ParamCombo supplies
        /// them.
        /// </summary>
        private String Entry = "";
        private String Code = "";
        /// <summary>
        /// Hidden text box, given a name and added to Controls in the Load handler.
        /// </summary>
        private Liabrary.ZalverioTextBox TextDrivMobNo = new Liabrary.ZalverioTextBox();

        /// <summary>
        /// SaleId that FilterSaleMst loads; zero means "fall back to the last row of TblSaleMst".
        /// </summary>
        protected int nSearchId { get; set; }
        protected Transaction.Models.Services.SaleMstService SalemstService = new SaleMstService();
        /// <summary>
        /// Invoice list filled by FillViewTable, ordered by invoice date and then invoice number,
        /// so its last row is the latest invoice.
        /// </summary>
        protected DataTable TblSaleMst = new DataTable();
        /// <summary>
        /// Declared with new, so these hide inherited members of the same name; code in this class
        /// uses these fields, not the base ones.
        /// </summary>
        protected new SaleMst Salemst = new SaleMst();
        protected new SaleDet Saledet = new SaleDet();
        protected SaleSubDet SalesubDet = new SaleSubDet();
        /// <summary>
        /// One entry per grid column whose Tag is not blank: column name, bound property name and
        /// the Tag text as the formula.
        /// </summary>
        private List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        List<Tuple<string, string>> aAddLessFormulas = new List<Tuple<string, string>>();

        /// <summary>
        /// Second grid that is never shown; it is named and added to Controls in OnLoadNav.
        /// </summary>
        private ZalverioDataGridView grdSubDet = new ZalverioDataGridView();
        private string LastMode = "";
        private string LastTaxType = "";
        private string LastBookChr = "";

        /// <summary>
        /// lEntityCore is set before InitializeComponent, so the flag is already in place when
        /// designer code and base-class setup run.
        /// </summary>
        public frmSaleBrcdMst()
        {
            this.lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// Opened from a combo: ParamCombo's first two items become Entry and Code, and the Load
        /// handler opens the view and selects Edit.
        /// </summary>
        public frmSaleBrcdMst(ZalverioMultiCombo MULTICOMBO)
        {
            this.lEntityCore = true;
            InitializeComponent();
            this.ParamCombo = MULTICOMBO;
        }

        /// <summary>
        /// Navigation-load handler: prepares filters, cleans data, sets up the item query and the
        /// binding chain, then fills the invoice list.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            grdSubDet.Name = "grdSubDet";
            this.Controls.Add(grdSubDet);
            grdSubDet.Visible = false;

            FillControlCenterArray();
            
            // Example: with ParamCombo items " SALE " and " DRCT ", Entry becomes "SALE" and Code
            // becomes "DRCT" after trimming, and the form title becomes "Estimate Sale".
            Entry = "SALE";
            Code = this.Param_NewInstance.Tostring();
            if (ParamCombo != null)
            {
                Entry = ParamCombo.Items[0].Tostring().Trim();
                Code = ParamCombo.Items[1].Tostring().Trim();
            }

            // Removes detail lines where Rate, Pcs, Qty, Weight and Amt are all zero or null, so
            // empty lines are not shown or counted.
            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleDet " + " Where isnull(Rate,0) = 0 And isnull(Pcs,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amt,0) = 0");
            // Gives SaleMst rows with no Entry and no Code the current pair, so the filter in
            // FillViewTable picks them up.
            BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst " + "Set Entry = " + BaseClass.v2c(Entry, "C") + ", " + "Code = " + BaseClass.v2c(Code, "C") + " " + "where isnull(Entry,'') = '' and isnull(Code,'') = ''");

            grdPurc.AutoGenerateColumns = false;
            bindingNavigator.KeyDown += bindingNavigator_KeyDown;

            // Item lookup with stock balance per item, screen and lot: opening + purchases + sale
            // returns − (sales + purchase returns). Example for pieces: OpPcs 10, PPcs 5, SrtnPcs
            // 1, SPcs 4, PrtnPcs 2 gives 10 + 5 + 1 − (4 + 2) = 10. BalMtr and BalWt use the same
            // shape, starting from OpBox and OpCase.
            string cQry = "select A.ItemName,A.ItemCode,A.SaleRate,A.WSaleRate,A.PurchRate,A.ScreenName,A.LotNo, A.Mrp,A.RatePerUnit,A.BalPcs,A.BalMtr,A.BalWt,A.Cut,A.CashDisc,A.CreditDisc,A.PackPer,A.PcsPerBox, A.BoxPerCase,A.Disc,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,A.MinStkWt MinStock,A.VatFDate, A.VatTDate,A.GstFDate,A.GstTDate,A.HsnCode,A.ItemGrpName,A.ScreenId,A.LotId,A.ItemId " +
                "from ( select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, " +
	            "isnull(ItemMst.MinStkWt,0) MinStkWt,isnull(ItmStk.ScreenName,'') ScreenName,isnull(ItmStk.LotNo,'') LotNo,isnull(ItemMst.Mrp,0) Mrp, " +
	            "isnull(ItemMst.SaleRate,0) SaleRate,isnull(ItemMst.WSaleRate,0) WSaleRate, isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.PurchRate,0) PurchRate, " +
	            "isnull(ItemMst.Cut,0) Cut,isnull(ItemMst.RatePerUnit,0) RatePerUnit,( isnull(ItemMst.OpPcs,0) + isnull(ItmStk.PPcs,0)  + isnull(ItmStk.SrtnPcs,0)  " +
	            "- ( isnull(ItmStk.SPcs,0)  + isnull(ItmStk.PrtnPcs,0)  ) ) as BalPcs, ( isnull(ItemMst.OpBox,0) + isnull(ItmStk.PMtr,0)  + isnull(ItmStk.SrtnMtr,0)  " +
	            "- ( isnull(ItmStk.SMtr,0) + isnull(ItmStk.PrtnMtr,0)  ) ) as BalMtr, ( isnull(ItemMst.OpCase,0) + isnull(ItmStk.PWt,0) + isnull(ItmStk.SrtnWt,0)  " +
	            "- ( isnull(ItmStk.SWt,0) + isnull(ItmStk.PrtnWt,0)  ) ) as BalWt, isnull(ItemMst.CashDisc,0) CashDisc,isnull(ItemMst.CreditDisc,0) CreditDisc, " +
	            "isnull(ItemMst.PackPer,0) PackPer,isnull(ItemMst.PcsPerBox,0) PcsPerBox, isnull(ItemMst.BoxPerCase,0) BoxPerCase,isnull(VatMst.VatPer,0) VatPer, " +
	            "isnull(VatMst.CessPer,0) CessPer, isnull(ItemMst.Disc,0) Disc,isnull(GstMst.SGstPer,0) SGstPer, isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer, " +
	            "VatMst.FDate VatFDate,VatMst.TDate VatTDate,GstMst.FDate GstFDate,GstMst.TDate GstTDate, isnull(ItmStk.ScreenId,0) ScreenId,isnull(ItmStk.LotId,0) LotId," +
	            "isnull(ItemMst.ItemId,0) ItemId From CurrDb.ItemMst " +
	            "left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId " +
	            "left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId " +
	            "left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
	            "left join ( select isnull(ItemId,0) ItemId, isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotNo,'') LotNo,isnull(sum(PPcs),0) PPcs,isnull(Sum(SrtnPcs),0) SrtnPcs,  " +
	            "isnull(sum(SPcs),0) SPcs,isnull(sum(PrtnPcs),0) PrtnPcs, " +
	            "isnull(sum(PWt),0) PWt,isnull(Sum(SrtnWt),0) SrtnWt,isnull(sum(SWt),0) SWt,isnull(sum(PrtnWt),0) PrtnWt,isnull(sum(PMtr),0) PMtr,isnull(Sum(SrtnMtr),0) SrtnMtr, " +
	            "isnull(sum(SMtr),0) SMtr,isnull(sum(PrtnMtr),0) PrtnMtr,isnull(ScreenMst.ScreenId,0) ScreenId,isnull(LotMst.LotId,0) LotId " +
	            "From CurrDb.View_ItemStock " +
	            "left join CurrDb.ScreenMst on ScreenMst.ScreenId = CurrDb.View_ItemStock.ScreenId " +
	            "left join CurrDb.LotMst on LotMst.LotId = CurrDb.View_ItemStock.LotId " +
	            "group by isnull(ItemId,0),isnull(ScreenMst.ScreenName,''),isnull(LotMst.LotNo,''),isnull(ScreenMst.ScreenId,0),isnull(LotMst.LotId,0) " +
	            ")ItmStk on ItmStk.ItemId = ItemMst.ItemId) as A order by isnull(A.ItemName,'')";

            List<string> str = new List<string>();
            str.Add(cQry);
            // The grid column and the single-item combo share one query list, so both offer the
            // same item rows.
            ColItemId.SQLQuery = ComboItemId.SQLQuery = str;
            switch (this.Code)
            {
                case "DRCT":
                    this.Text = "Estimate Sale";
                    break;
            }

            // Positions are reset before the sources are replaced, so no stale current row is
            // carried into the new binding.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = Salemst;
            bindingNavigator.BindingSource = bindingSource;
            // Master → SaleDet → SaleSubDet chain; each child lists the collection of its parent's
            // current item.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleDet";
            grdPurc.DataSource = bindingSourceDet;

            // An exception from binding the SaleSubDet member is caught and ignored, so the form
            // still loads with only master and detail bound.
            try
            {
                bindingSourceSubDet.DataSource = bindingSourceDet;
                bindingSourceSubDet.DataMember = "SaleSubDet";
            }

            catch (Exception) { }

            // Runs last because it filters on Entry and Code, which are fixed above; it also sets
            // nSearchId to the latest invoice.
            FillViewTable();
        }

        /// <summary>
        /// Form Load handler: grid layout, formulas, add/less grid, book list, bindings for the
        /// line-total boxes and the last-sale defaults.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            // When no navigation field is set, records are navigated by invoice number.
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "InvNo";
            }

            // Clears SaleDetId on purchase sub-detail rows whose SaleDet row no longer exists; the
            // isnull on both sides also makes a null link match the null-to-zero mapping.
            BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.PurcSubDet " +
               "Set SaleDetId = null where  isnull(SaleDetId,0) not in ( select isnull(SaleDetId,0) " +
               "From " + GlobalVars.gCurDatabase + ".dbo.SaleDet )");

            // Only fills Param_NewInstance when it is blank, so a value passed by the caller is
            // kept.
            if (this.Param_NewInstance.Tostring().Trim() == "" && Code != "")
            {
                this.Param_NewInstance = Code;
            }

            LastDate = System.DateTime.Now;
            ColScreenId.Visible = ColMstRate.Visible = false;
            TextDrivMobNo.Name = "TextDrivMobNo";
            TextDrivMobNo.Visible = false;
            this.Controls.Add(TextDrivMobNo);

            DateTime date1 = "January 01 2015".ToDateTime();
            DateTime date2 = "January 01 2016".ToDateTime();

            BaseClass.DateTimeSpan.CompareDates(date1, date2);

            // These columns are hidden every time the form loads; changing visibility here
            // overrides the designer setting.
            ColVatGAmt.Visible = ColGstGAmt.Visible = ColRatePerUnit.Visible = false;
            ColScreenId.Visible = ColMrp.Visible = false;
            ColDisc1Amt.Visible = ColDisc1Per.Visible = ColDisc2Amt.Visible = ColDisc2Per.Visible = false;
            ColAddAmt.Visible = ColAddPer.Visible = false;
            ColVatAmt.Visible = ColVatPer.Visible = ColCessAmt.Visible = ColCessPer.Visible = false;

            // Clears the book selection when no invoice number is shown (blank or zero text gives
            // 0).
            if (txtInvNo.Text.ToInt32() == 0)
            {
                this.cboBookId.SelectedIndex = -1;
            }

            // Column layout is loaded from saved XML before the footer is built, so the footer
            // matches the final columns.
            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
            BaseClass.CreateFooter(this, grdPurc);

            // Any column whose Tag holds text is recorded in aFormulas; columns with a blank Tag
            // are skipped.
            foreach (DataGridViewColumn column in grdPurc.Columns)
            {
                string aFormula = column.Tag.Tostring().Trim();
                if (aFormula != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(column.Name, column.DataPropertyName, aFormula));
                }
            }

            // The add/less grid is placed 5 pixels right of txtTGAmt at the same top; for example,
            // Left 400 and Width 120 give Left 525.
            int Left = txtTGAmt.Left + txtTGAmt.Width + 5;
            int Top = txtTGAmt.Top;
            BaseClass.CreateAddLessGrid(this, Top, Left, 113);
            // Fetched by name from Controls after creation; AdLsGridSetup and the event hookups
            // need this reference.
            grdAdLs = (Liabrary.AddLessGridView)this.Controls["grdAddLessGrid"];
            AdLsGridSetup();
            grdAdLs.KeyDown += grdAdLs_KeyDown;
            grdAdLs.CellEnter += GrdAdLs_CellEnter;
            grdAdLs.CellValidated += grdAdLs_CellValidated;
            // Disabled right after its events are attached, so it starts out not accepting input.
            this.Controls["grdAddLessGrid"].Enabled = false;

            BaseClass.SetFormFromXML(this.Name, this);

            // Fills the rate-application column choices and links them to the quantity, amount and
            // discount columns passed in.
            BaseClass.FillRateApp(ColRateApp, ColPcs, colQty, ColWeight, colAmt, ColAddAmt, ColDisc1Amt, ColDisc2Amt, ColDiscAmt);
            BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "SaleDet", "SaleDetId");

            // Reads the most recent sale (highest SaleId) to get default book, agent, mode, tax
            // type and invoice suffix.
            using (DataTable TblParam = new DataTable())
            {
                String aQry = "";
                // Example: for branch 3, aQry becomes " where SaleMst.BranchId = 3" and is placed
                // between the table name and ORDER BY in the next statement.
                if (GlobalVars.gnBranchId.ToInt32() > 0)
                {
                    aQry = " where SaleMst.BranchId = " + GlobalVars.gnBranchId.ToString();
                }

                aQry = "Select top 1 isnull(BookId,0) BookId,isnull(SaleMst.AgentId,0) AgentId, " +
                    "isnull(SaleMst.Mode,'') Mode,isnull(SaleMst.TaxType,'') TaxType, " +
                    "isnull(SaleMst.InvChr,'') InvChr " +
                    "from " + GlobalVars.gCurDatabase + ".dbo.SaleMst" + aQry + " order by isnull(SaleId,0) Desc";

                BaseClass.FillTable(TblParam, aQry);
                // With no previous sale, the Last* values keep their defaults: 0 for the ids and
                // empty strings for the text.
                if (TblParam.Rows.Count > 0)
                {
                    LastBookId = TblParam.Rows[0]["BookId"].ToInt32();
                    LastAgentId = TblParam.Rows[0]["AgentId"].ToInt32();
                    LastTaxType = TblParam.Rows[0]["TaxType"].Tostring().Trim();
                    LastMode = TblParam.Rows[0]["Mode"].Tostring().Trim();
                    LastBookChr = TblParam.Rows[0]["InvChr"].Tostring().Trim();
                }
            }

            // The book combo is loaded here only when a branch is selected; it then lists the
            // SALES BOOK accounts of that branch.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                String bQry = "";
                if (GlobalVars.gnBranchId.ToInt32() > 0)
                {
                    bQry = " And AM.BranchId = " + GlobalVars.gnBranchId.ToString();
                }
                DataTable BillBook = new DataTable();
                // Lists SALES BOOK accounts with balance, limits, book suffix and tax type, sorted
                // by name; BookName is shown and BookId is the value.
                String strQry = " Select  AM.AccName as BookName,AM.AccId as BookId, isnull(AM.CurBal,0) CurBal, " +
                    "isnull(Am.CurCrDr,'') CurCrDr, isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,isnull(AM.RdUrd,'') RdUrd, " +
                    "isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.TaxType,'') TaxType " +
                    "from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM where AM.AccType = 'SALES BOOK'"
                    + bQry + " order by AM.AccName";
                BaseClass.FillTable(BillBook, strQry);
                cboBookId.DataSource = BillBook;
                cboBookId.DisplayMember = "BookName";
                cboBookId.ValueMember = "BookId";

                // The same query is kept as the combo's SQLQuery list beside the filled DataTable.
                List<string> strBook = new List<string>();
                strBook.Add(strQry);
                cboBookId.SQLQuery = strBook;
            }

            // These controls bind to the current SaleDet line, so they change when the grid row
            // changes; true turns on formatting.
            ComboItemId.DataBindings.Add(new Binding("SelectedValue", bindingSourceDet, "ItemId", true));
            TextAmt.DataBindings.Add(new Binding("Text", bindingSourceDet, "Amt", true));
            TextDiscPer.DataBindings.Add(new Binding("Text", bindingSourceDet, "DiscPer", true));
            TextDiscAmt.DataBindings.Add(new Binding("Text", bindingSourceDet, "DiscAmt", true));
            TextGAmt.DataBindings.Add(new Binding("Text", bindingSourceDet, "gAmt", true));

            // Puts the add/less grid right after cboStatus in tab order.
            grdAdLs.TabStop = true;
            grdAdLs.TabIndex = cboStatus.TabIndex + 1;

            // Focus starts on Add; when opened with ParamCombo the current record is viewed at
            // once and focus moves to Edit.
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

            if (ParamCombo != null)
            {
                frmPurcMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
        }

        /// <summary>
        /// Fills TblSaleMst with invoices matching Entry, Code and, when set, the branch, with the
        /// display text (invoice number followed by its suffix) and names from the joined tables.
        /// </summary>
        private void FillViewTable()
        {
            String bQry = "";
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                bQry = " And SaleMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            }
            // InvNoChr joins the number and its suffix: InvNo 45 with InvChr "A" gives "45A".
            // InvDt uses date style 3, dd/mm/yy.
            String aQry = "Select isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') Invchr, " +
                "ltrim(convert(nvarChar(20),SaleMst.InvNo)) + isnull(SaleMst.InvChr,'') InvNoChr,isnull(SaleMst.TaxType,'') TaxType, " +
                "convert(varchar(10),SaleMst.InvDt,3) " +
                "InvDt,isnull(AccMst.AccName,'') AccName, isnull(AgentMst.AccName,'') AgentName," +
                "isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AccMst.MobNo,'') MobNo, isnull(SaleMst.LrNo,'') LrNo, " +
                "round(isnull(SaleMst.NetAmt,0),2) NetAmt, isnull(SaleMst.Status,'') Status, isnull(TransportMst.TransportName,'') TransportName," +
                "isnull(SaleMst.Remarks,'') Remarks, isnull(HasteMst.HasteName,'') HasteName,isnull(HasteMst.MobNo,'') HasteMobNo, " +
                "isnull(SaleMst.SaleId,0) SaleId " +
                "From " + GlobalVars.gCurDatabase + ".dbo.SaleMst  " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId " +
                "where isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And " +
                "isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + bQry +
                " Order By SaleMst.InvDt, isnull(SaleMst.InvNo,0) ";
            BaseClass.FillTable(TblSaleMst, aQry);

            // When the table is empty lastindex is -1 and nSearchId keeps its value.
            int lastindex = TblSaleMst.Rows.Count - 1;
            if (lastindex > -1)
            {
                nSearchId = TblSaleMst.Rows[lastindex]["SaleId"].ToInt32();
            }
        }

        /// <summary>
        /// Loads the SaleMst for nSearchId through the service and rebinds the master, detail and
        /// sub-detail sources to it.
        /// </summary>
        protected async Task FilterSaleMst()
        {
            // A zero id falls back to the last, latest row; if the table is empty it stays zero
            // and a blank record is made below.
            if (nSearchId == 0)
            {
                var LastIndex = TblSaleMst.Rows.Count - 1;
                if (LastIndex > -1)
                {
                    nSearchId = TblSaleMst.Rows[LastIndex]["SaleId"].ToInt32();
                }
            }

            // Keeps the record now shown so it can be restored if the loaded one belongs to
            // another branch.
            SaleMst oPrevSalemst = Salemst;
            if (nSearchId > 0)
            {
                Salemst = await SalemstService.Details(nSearchId);
            }

            // A missing record or a non-positive id gives a new SaleMst with one empty SaleDet, so
            // the grid always has a line to edit.
            if ((Salemst == null) || (nSearchId < 1))
            {
                Salemst = new SaleMst();
                Saledet = new SaleDet();
                Salemst.SaleDet.Add(Saledet);
            }

            // Blocks records from another branch only when both branch ids are positive and
            // differ; the previous record is restored and the method returns before any rebinding.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && Salemst != null && Salemst.BranchId.ToInt32() > 0 && Salemst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ","Alert Message!");
                Salemst = oPrevSalemst;
                return;
            }

            // Same rebinding order as in OnLoadNav: clear the positions, set the master, then
            // chain the detail and sub-detail to it.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = Salemst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleDet";
            grdPurc.DataSource = bindingSourceDet;
            try
            {
                bindingSourceSubDet.DataSource = bindingSourceDet;
                bindingSourceSubDet.DataMember = "SaleSubDet";
            }

            catch (Exception) { }
        }

        /// <summary>
        /// Runs before bindingSourceDet adds an item; e.NewObject is left unset, so the source
        /// creates the new line itself.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            // When the grid has focus, its row count equals the source count and the source is not
            // empty, the last line is removed before the new one is added.
            if (grdPurc.Focused && grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }
    }
}
