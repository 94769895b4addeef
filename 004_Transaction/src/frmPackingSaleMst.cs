/*
 * Drives a master-detail sale entry form where one SaleMst object feeds the navigator, its SaleDet
 * rows feed the main grid, and each detail row's SaleSubDet rows feed a floating sub-grid. At
 * load, the handler settles Entry and Code from the constructor argument, the parameter combo or
 * Param_NewInstance. It then gives both item lookup columns one stock-balance query and chains the
 * three binding sources so each level follows the current row of the level above. Pressing Escape
 * in the sub-grid folds its rows back into the current detail row as totals and comma-joined
 * lists. F8 on the navigator exports the print table's column names as an Excel template.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary; 
using Transaction.Models;
using Transaction.Models.Services;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmPackingSaleMst : Liabrary.frmNavigation
    {

        /// <summary>
        /// Detail rows source, chained at load to bindingSource with DataMember "SaleDet", so it
        /// always lists the lines of the master record the navigator is on.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Sub-detail source, chained at load to bindingSourceDet with DataMember "SaleSubDet", so
        /// its rows change whenever the current detail row changes.
        /// </summary>
        BindingSource bindingSourceSubDet = new BindingSource();

        /// <summary>
        /// Set by the string constructor, or at load from the first item of ParamCombo when one is
        /// given.
        /// </summary>
        String  Entry = "";
        /// <summary>
        /// Taken from Param_NewInstance at load, then replaced by ParamCombo's second item when a
        /// combo is given; the value "DRCT" switches the caption to "Estimate Sale".
        /// </summary>
        String  Code = "";

        protected SaleMstService SalemstService = new SaleMstService();
        protected DataTable TblSaleMst = new DataTable();
        protected SaleMst Salemst = new SaleMst();
        protected SaleDet Saledet = new SaleDet();
        protected SaleSubDet SaleSubdet = new SaleSubDet();
        private List<Tuple<String, String, String>> aFormulas = new List<Tuple<String, string, string>>();
        private List<Tuple<String, String>> aAddLessFormulas = new List<Tuple<String, string>>();
        protected int nSearchId { get; set; }
        bool IsEInvGenrated = false;

        /// <summary>
        /// Built in code rather than on the designer surface, so it is added straight to the form's
        /// Controls at load and stays hidden until shown over the detail grid.
        /// </summary>
        ZalverioDataGridView grdSubDet = new ZalverioDataGridView();

        Liabrary.AddLessGridView grdAdLs;

        DateTime LastDate;
        int LastBookId;
        int LastAccId;
        int LastAgentId;
        int LastTransportId;
        int LastDriverId;

        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioTextBox txtRemarks;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioDataGridView grdPurc;
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioMaskTextBox txtInvDt;
        private Liabrary.ZalverioTextBox txtInvChr;
        private Liabrary.ZalverioTextBox txtInvNo;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioMultiCombo cboFromOrdChl;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioTextBox txtTGAmt;
        private Liabrary.ZalverioLabel zalverioLabel13;
        private Liabrary.ZalverioTextBox txtNetAmt;
        private Liabrary.ZalverioLabel zalverioLabel16;
        private Liabrary.ZalverioTextBox txtLrNo;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioLabel zalverioLabel17;
        private Liabrary.ZalverioTextBox TextAddress;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioLabel zalverioLabel18;
        private Liabrary.ZalverioTextBox txtOrderNo;
        private Liabrary.ZalverioLabel zalverioLabel5;
        private Liabrary.ZalverioTextBox txtChallanNo;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioLabel zalverioLabel11;
        private Liabrary.ZalverioMultiCombo cboStatus;
        private Liabrary.ZalverioLabel zalverioLabel21;
        private Liabrary.ZalverioTextBox txtDueDays;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioLabel zalverioLabel20;
        private Liabrary.ZalverioMaskTextBox txtDueDate;
        private Liabrary.ZalverioMultiCombo cboTransportId;
        private Liabrary.ZalverioMultiCombo cboStationId;
        private Liabrary.ZalverioMultiCombo cboCashCredit;
        private Liabrary.ZalverioMultiCombo cboDAccId;
        private Liabrary.ZalverioLabel zalverioLabel36;
        private Liabrary.ZalverioMultiCombo cboCreditAccId;
        private Liabrary.ZalverioLabel zalverioLabel37;
        private Liabrary.ZalverioLabel zalverioLabel28;
        private Liabrary.ZalverioMaskTextBox txtLrDt;
        private Liabrary.ZalverioLabel zalverioLabel40;
        private Liabrary.ZalverioTextBox TextCurBal;
        private Liabrary.ZalverioTextBox txtCurrencyRate;
        private Liabrary.ZalverioLabel lblCurrencyRate;
        private Liabrary.ZalverioMultiCombo cboCurrencyId;
        private Liabrary.ZalverioLabel lblCurrency;
        private Liabrary.ZalverioTextBox txtCurrencyAmt;
        private Liabrary.ZalverioLabel lblCurrencyAmt;
        private Liabrary.ZalverioMultiCombo cboHasteId;
        private Liabrary.ZalverioLabel zalverioLabel15;
        private Liabrary.ZalverioLabel zalverioLabel45;
        private Liabrary.ZalverioMultiCombo cboDriverId;
        private Liabrary.ZalverioMultiCombo cboVehicleId;
        private Liabrary.ZalverioLabel zalverioLabel19;
        private Liabrary.ZalverioLabel lblPrinted;
        private Liabrary.ZalverioTextBox txtCases;
        private Liabrary.ZalverioLabel zalverioLabel22;
        private Liabrary.ZalverioMultiCombo cboTaxType;
        private Liabrary.ZalverioLabel zalverioLabel23;
        private Liabrary.ZalverioLabel zalverioLabel24;
        private Liabrary.ZalverioMaskTextBox txtDispTime;
        private Liabrary.ZalverioLabel zalverioLabel25;
        private Liabrary.ZalverioMaskTextBox txtDispDt;
        private Liabrary.ZalverioTextBox txteBillNo;
        private Liabrary.ZalverioLabel zalverioLabel33;
        private Liabrary.ZalverioLabel zalverioLabel32;
        private Liabrary.ZalverioMaskTextBox txteBillDt;
        private Liabrary.ZalverioMultiCombo cboRdUrd;
        private Liabrary.ZalverioLabel zalverioLabel26;
        private Liabrary.ZalverioTextBox txtTCSAmt;
        private Liabrary.ZalverioTextBox txtTCSPer;
        private Liabrary.ZalverioLabel zalverioLabel27;
        private Liabrary.ZalverioLabel zalverioLabel47;
        private Liabrary.ZalverioTextBox txtFinalAmt;
        private Liabrary.ZalverioTextBox txtGrSrNo;
        private Liabrary.ZalverioLabel lblGrSrNo;
        private Liabrary.ZalverioMultiCombo cboFAccId;
        private Liabrary.ZalverioLabel lbldeliveryfrom;
        private Liabrary.ZalverioLabel lblgst;
        private Liabrary.ZalverioLabel lblCloBal;
        private Liabrary.ZalverioLabel lblBillOpBal;
        private Liabrary.ZalverioMultiCombo cboCostProId;
        private Liabrary.ZalverioLabel lblProject;
        private Liabrary.ZalverioTextBoxColumn ColSrNo;
        private Liabrary.ZalverioTextBoxColumn ColChlStr;
        private Liabrary.ZalverioTextBoxColumn ColPurInvNo;
        private Liabrary.ZalverioComboColumn ColPurcAccId;
        private Liabrary.ZalverioComboColumn ColMillId;
        private Liabrary.ZalverioComboColumn ColDesignId;
        private Liabrary.ZalverioComboColumn ColItemCode;
        private Liabrary.ZalverioComboColumn colItemId;
        private Liabrary.ZalverioComboColumn ColScreenId;
        private Liabrary.ZalverioComboColumn ColLotId;
        private Liabrary.ZalverioMaskTextBoxColumn ColExpDt;
        private Liabrary.ZalverioTextBoxColumn ColPExpDt;
        private Liabrary.ZalverioTextBoxColumn ColPkgDt;
        private Liabrary.ZalverioComboColumn ColGradeId;
        private Liabrary.ZalverioTextBoxColumn colPcs;
        private Liabrary.ZalverioTextBoxColumn ColCut;
        private Liabrary.ZalverioTextBoxColumn ColQty;
        private Liabrary.ZalverioTextBoxColumn ColWeight;
        private Liabrary.ZalverioTextBoxColumn ColMstRate;
        private Liabrary.ZalverioTextBoxColumn ColRate;
        private Liabrary.ZalverioTextBoxColumn ColMrp;
        private Liabrary.ZalverioComboColumn ColRateApp;
        private Liabrary.ZalverioTextBoxColumn colAmt;
        private Liabrary.ZalverioTextBoxColumn ColAddPer;
        private Liabrary.ZalverioTextBoxColumn ColAddAmt;
        private Liabrary.ZalverioTextBoxColumn ColDiscPer;
        private Liabrary.ZalverioTextBoxColumn ColDiscAmt;
        private Liabrary.ZalverioTextBoxColumn ColDisc1Per;
        private Liabrary.ZalverioTextBoxColumn ColDisc1Amt;
        private Liabrary.ZalverioTextBoxColumn ColDisc2Per;
        private Liabrary.ZalverioTextBoxColumn ColDisc2Amt;
        private Liabrary.ZalverioTextBoxColumn ColVatPer;
        private Liabrary.ZalverioTextBoxColumn ColVatAmt;
        private Liabrary.ZalverioTextBoxColumn ColCessPer;
        private Liabrary.ZalverioTextBoxColumn ColCessAmt;
        private Liabrary.ZalverioTextBoxColumn ColSGstPer;
        private Liabrary.ZalverioTextBoxColumn ColSGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColCGstPer;
        private Liabrary.ZalverioTextBoxColumn ColCGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColIGstPer;
        private Liabrary.ZalverioTextBoxColumn ColIGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColGstGAmt;
        private Liabrary.ZalverioTextBoxColumn ColRateDiff;
        private Liabrary.ZalverioTextBoxColumn ColRateDiffAmt;
        private Liabrary.ZalverioTextBoxColumn ColGAmt;
        private Liabrary.ZalverioTextBoxColumn ColMarka;
        private Liabrary.ZalverioTextBoxColumn ColFold;
        private Liabrary.ZalverioTextBoxColumn ColBale;
        private Liabrary.ZalverioTextBoxColumn ColPRate;
        private Liabrary.ZalverioTextBoxColumn ColRemarks;
        private Liabrary.ZalverioTextBoxColumn ColVatGAmt;
        private Liabrary.ZalverioTextBoxColumn ColSaleChlnDetId;
        private Liabrary.ZalverioTextBoxColumn ColSaleOrdDetId;
        private Liabrary.ZalverioTextBoxColumn ColPurcDetId;
        private Liabrary.ZalverioTextBoxColumn ColPurSerialNo;

        /// <summary>
        /// Keeps ENTRY as the entry type; Code is then taken from Param_NewInstance when the form
        /// loads.
        /// </summary>
        public frmPackingSaleMst(string ENTRY)
        {
            lEntityCore = true;
            this.InitializeComponent();
            this.Entry = ENTRY;
        }

        /// <summary>
        /// Keeps the combo so that at load Entry and Code come from its first two items, which
        /// means the combo needs at least two items before the form loads.
        /// </summary>
        public frmPackingSaleMst(Liabrary.ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            this.InitializeComponent();
            this.ParamCombo = MULTICOMBO;
        }

        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            // Adding the grid to the form's own Controls lets it float above grdPurc, since
            // SetSubGrid places it by grdPurc's Top and Left.
            grdSubDet.Name = "grdSubDet";
            this.Controls.Add(grdSubDet);
            grdSubDet.Visible = txtGrSrNo.Visible = false;


            // Default code; for forms opened with a combo it is overwritten just below.
            Code = Param_NewInstance.Tostring();

            if (ParamCombo != null)
            {
                Entry = ParamCombo.Items[0].Tostring().Trim();
                Code = ParamCombo.Items[1].Tostring().Trim();

                // Param_NewInstance is filled from the combo's code only when it is blank, so a
                // value set by the caller wins.
                if (Param_NewInstance.Trim() == "")
                    Param_NewInstance = Code;
            }


            FillControlCenterArray();

            if (this.MenuName == "")
                this.MenuName = "MNUSALEINVOICE";

            // Catches the case where Param_NewInstance trims to blank while Code still holds text,
            // so the instance parameter is never left empty when a code exists.
            if (Param_NewInstance.Tostring().Trim() == "" && Code != "")
                Param_NewInstance = Code;

            // With auto-generation off, the grid shows only its designed columns instead of one
            // column per SaleDet property.
            grdPurc.AutoGenerateColumns = false;
            grdPurc.Enabled = false;

            bindingNavigator.KeyDown += new System.Windows.Forms.KeyEventHandler(bindingNavigator_KeyDown);

            // Hooked before any AddNew call below, so the very first blank row also passes through
            // bindingSourceDet_AddingNew.
            bindingSourceDet.AddingNew += new AddingNewEventHandler(bindingSourceDet_AddingNew);

            // Lists one row per active item and screen/lot pair, with running balances as opening
            // stock plus inflows minus outflows. For example, OpPcs 10, PPcs 5 and SPcs 3 give
            // BalPcs 12. BalMtr starts from OpBox and BalWt from OpCase, and BalWt counts only
            // purchase, job-receive and sale-return inflows against sale and purchase-return
            // outflows. The left join keeps items with no stock movement, whose balances are then
            // just the opening values. Items whose IsActive is 'N' are dropped, and rows sort by
            // item name.
            string sItem = "select A.ItemName,A.ItemCode,A.SaleRate,A.WSaleRate,A.PurchRate,A.ScreenName,A.LotNo, A.Mrp,A.RatePerUnit,A.BalPcs,A.BalMtr,A.BalWt,A.Cut,A.CashDisc,A.CreditDisc,A.PackPer,A.PcsPerBox, A.BoxPerCase,A.Disc,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,A.MinStkWt MinStock, A.UnitId,A.UnitName,A.VatFDate, A.VatTDate,A.GstFDate,A.GstTDate,A.HsnCode,A.ItemGrpName,A.ScreenId,A.LotId,A.ItemId from ( select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(ItemMst.MinStkWt,0) MinStkWt,isnull(ItmStk.ScreenName,'') ScreenName,isnull(ItmStk.LotNo,'') LotNo,isnull(ItemMst.Mrp,0) Mrp, isnull(ItemMst.UnitId, 0) UnitId,isnull(UnitMst.UnitName,0) UnitName,isnull(ItemMst.SaleRate,0) SaleRate,isnull(ItemMst.WSaleRate,0) WSaleRate, isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.PurchRate,0) PurchRate, isnull(ItemMst.Cut,0) Cut,isnull(ItemMst.RatePerUnit,0) RatePerUnit, ( isnull(ItemMst.OpPcs,0) + isnull(ItmStk.PPcs,0) + isnull(ItmStk.JRCVPcs,0) + isnull(ItmStk.SrtnPcs,0) + isnull(ItmStk.ProdPcs,0) + isnull(ItmStk.RecPcs,0) - ( isnull(ItmStk.SPcs,0)  + isnull(ItmStk.PrtnPcs,0) + isnull(ItmStk.MSentPcs,0) + isnull(ItmStk.JIssPcs,0) + isnull(ItmStk.IssPcs,0)  ) ) as BalPcs, ( isnull(ItemMst.OpBox,0) + isnull(ItmStk.PMtr,0)  + isnull(ItmStk.JRCVMtr,0) + isnull(ItmStk.SrtnMtr,0) + isnull(ItmStk.ProdMtr,0) + isnull(ItmStk.RecQty,0) - ( isnull(ItmStk.SMtr,0) + isnull(ItmStk.PrtnMtr,0) + isnull(ItmStk.MSentMtr,0) + isnull(ItmStk.JIssMtr,0) + isnull(ItmStk.IssQty,0) ) ) as BalMtr, ( isnull(ItemMst.OpCase,0) + isnull(ItmStk.PWt,0) +  isnull(ItmStk.JRCVWt,0) + isnull(ItmStk.SrtnWt,0)  - ( isnull(ItmStk.SWt,0) + isnull(ItmStk.PrtnWt,0)  ) ) as BalWt, isnull(ItemMst.CashDisc,0) CashDisc,isnull(ItemMst.CreditDisc,0) CreditDisc,isnull(ItemMst.PackPer,0) PackPer,isnull(ItemMst.PcsPerBox,0) PcsPerBox, isnull(ItemMst.BoxPerCase,0) BoxPerCase,isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) CessPer, isnull(ItemMst.Disc,0) Disc,isnull(GstMst.SGstPer,0) SGstPer, isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer,VatMst.FDate VatFDate,VatMst.TDate VatTDate,GstMst.FDate GstFDate,GstMst.TDate GstTDate, ItmStk.ScreenId ScreenId,ItmStk.LotId LotId,isnull(ItemMst.ItemId,0) ItemId From CurrDb.ItemMst left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId left join CurrDb.UnitMst on UnitMst.UnitId = ItemMst.UnitId left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId left join ( select isnull(ItemId,0) ItemId, isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotNo,'') LotNo, isnull(sum(PPcs),0) PPcs,isnull(sum(JRCVPcs),0) JRCVPcs, isnull(Sum(SrtnPcs),0) SrtnPcs,isnull(sum(ProdPcs),0) ProdPcs,isnull(sum(RecPcs),0) RecPcs, isnull(sum(SPcs),0) SPcs,isnull(sum(PrtnPcs),0) PrtnPcs,isnull(sum(MSentPcs),0) MSentPcs,isnull(sum(JIssPcs),0) JIssPcs,isnull(sum(IssPcs),0) IssPcs, isnull(sum(PWt),0) PWt,isnull(sum(JRCVWt),0) JRCVWt,isnull(Sum(SrtnWt),0) SrtnWt,isnull(sum(SWt),0) SWt,isnull(sum(PrtnWt),0) PrtnWt, isnull(sum(PMtr),0) PMtr,isnull(sum(JRCVMtr),0) JRCVMtr,isnull(Sum(SrtnMtr),0) SrtnMtr,isnull(sum(ProdMtr),0) ProdMtr,isnull(sum(RecQty),0) RecQty, isnull(sum(SMtr),0) SMtr,isnull(sum(PrtnMtr),0) PrtnMtr,isnull(sum(MSentMtr),0) MSentMtr,isnull(sum(JIssMtr),0) JIssMtr,isnull(sum(IssQty),0) IssQty, ScreenMst.ScreenId ScreenId,LotMst.LotId LotId From CurrDb.View_ItemStock left join CurrDb.ScreenMst on ScreenMst.ScreenId = CurrDb.View_ItemStock.ScreenId left join CurrDb.LotMst on LotMst.LotId = CurrDb.View_ItemStock.LotId group by isnull(ItemId,0),isnull(ScreenMst.ScreenName,''),isnull(LotMst.LotNo,''),ScreenMst.ScreenId, LotMst.LotId )ItmStk on ItmStk.ItemId = ItemMst.ItemId where isnull(ItemMst.IsActive,'') <> 'N' ) as A order by isnull(A.ItemName,'')";

            List<string> aSql = new System.Collections.Generic.List<string>();
            aSql.Add(sItem);

            // Both columns share one query list, so picking by name or by code draws from the same
            // item rows and balances.
            colItemId.SQLQuery = aSql;
            ColItemCode.SQLQuery = aSql;

            // Positions are cleared before the data sources are attached, so binding starts with
            // no stale current row.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            // The master source holds a single SaleMst object rather than a table, and the
            // navigator moves through it.
            bindingSource.DataSource = Salemst;
            bindingNavigator.BindingSource = bindingSource;

            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleDet";
            grdPurc.DataSource = bindingSourceDet;
            // An empty detail list gets one blank line so the grid has a row to type into. At this
            // point Count is 0, so the AddingNew handler removes nothing.
            if (bindingSourceDet.Count == 0)
                bindingSourceDet.AddNew();



            // Any exception while chaining the sub-detail source is caught and discarded, so the
            // rest of the load still runs even if the sub-grid stays unbound.
            try
            {

                bindingSourceSubDet.DataSource = bindingSourceDet;
                bindingSourceSubDet.DataMember = "SaleSubDet";
                grdSubDet.DataSource = bindingSourceSubDet;
                if (bindingSourceSubDet.Count == 0)
                    bindingSourceSubDet.AddNew();
            }
            catch (Exception)
            { }

            FillViewTable();

            if (Code == "DRCT")
                this.Text = "Estimate Sale";

        }

        private void SetSubGrid()
        {
            // Every column starts hidden. Only code elsewhere that turns Pcs, Qty or Wt visible
            // decides which totals the Escape handler writes back.
            foreach (DataGridViewColumn dvc in grdSubDet.Columns)
                dvc.Visible = false;

            grdSubDet.DataSource = bindingSourceSubDet;
            grdSubDet.AutoGenerateColumns = false;
            grdSubDet.RowHeadersVisible = false;

            // Stops here when the Pcs or Qty column has not been generated yet, leaving the grid
            // with all columns hidden and no key handler attached.
            if (grdSubDet.Columns["Pcs"] == null || grdSubDet.Columns["Qty"] == null)
                return;

            grdSubDet.Columns["Pcs"].DisplayIndex = 0;
            grdSubDet.Columns["Qty"].DisplayIndex = 1;
            // The Qty column is labelled "Mtr" to match the BalMtr figures shown for items.
            grdSubDet.Columns["Qty"].HeaderText = "Mtr";
            grdSubDet.Columns["Wt"].DisplayIndex = 2;
            grdSubDet.Columns["Wt"].Width = grdSubDet.Columns["Qty"].Width = grdSubDet.Columns["Pcs"].Width = 90;
            grdSubDet.Visible = false;
            // Sits at the detail grid's top edge, 100 pixels in from its left, as a 100 by 200
            // pixel pop-up.
            grdSubDet.Top = grdPurc.Top;
            grdSubDet.Left = grdPurc.Left + 100;
            grdSubDet.Width = 100;
            grdSubDet.Height = 200;

            // Removing the handler before adding it keeps exactly one subscription however many
            // times SetSubGrid runs.
            grdSubDet.KeyPress -= grdSubDet_KeyPress;
            grdSubDet.KeyPress += new KeyPressEventHandler(grdSubDet_KeyPress);
        }

        /// <summary>
        /// Runs before each new detail item is created. When the detail grid has focus, holds at
        /// least one item and shows exactly as many rows as the source holds, the last item is
        /// removed first. With 3 items and 3 grid rows, for example, item 3 is dropped, so the list
        /// is back at 3 once the new item is added.
        /// </summary>
        void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused && grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
        }

        void grdSubDet_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key character 27 is Escape, which closes the sub-grid and commits its rows to the
            // current detail line.
            if (grdSubDet.Focused && e.KeyChar == 27)
            {
                if (grdPurc.CurrentRow != null)
                {
                    String sPcsSuB = "", sQtySuB = "", sWtSuB = "";
                    Double dPcs = 0, dQty = 0, dWt = 0;

                    // Walks every sub-grid row to build comma-separated lists and running sums.
                    // For example, Pcs values 2 and 3 give the string "2, 3" and a total of 5.
                    foreach (DataGridViewRow dr in grdSubDet.Rows)
                    {
                        if (sPcsSuB.Trim() != "")
                            sPcsSuB = sPcsSuB + ", ";
                        sPcsSuB = sPcsSuB + dr.Cells["Pcs"].Value.Tostring().Trim();

                        if (sQtySuB.Trim() != "")
                            sQtySuB = sQtySuB + ", ";
                        sQtySuB = sQtySuB + dr.Cells["Qty"].Value.Tostring().Trim();

                        if (sWtSuB.Trim() != "")
                            sWtSuB = sWtSuB + ", ";
                        sWtSuB = sWtSuB + dr.Cells["Wt"].Value.Tostring().Trim();

                        dPcs = dPcs + dr.Cells["Pcs"].Value.ToDouble();
                        dQty = dQty + dr.Cells["Qty"].Value.ToDouble();
                        dWt = dWt + dr.Cells["Wt"].Value.ToDouble();
                    }

                    // Each total is written back only when its column is visible, so hidden
                    // measures leave the detail row's existing values untouched.
                    if (grdSubDet.Columns["Pcs"].Visible)
                    {
                        ((SaleDet)bindingSourceDet.Current).PcsSubstring = sPcsSuB;
                        ((SaleDet)bindingSourceDet.Current).Pcs = dPcs;
                    }
                    if (grdSubDet.Columns["Qty"].Visible)
                    {
                        ((SaleDet)bindingSourceDet.Current).QtySubstring = sQtySuB;
                        ((SaleDet)bindingSourceDet.Current).Qty = dQty;
                        // When Qty is shown, Pcs is replaced by the number of sub-rows with a
                        // positive Qty. Qty values 10, 0 and 5 therefore give Qty 15 and Pcs 2.
                        // Because this block runs after the Pcs block, this count wins when both
                        // columns are visible.
                        int nLabel = grdSubDet.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["Qty"].Value.ToDouble() > 0).Count();
                        ((SaleDet)bindingSourceDet.Current).Pcs = nLabel;
                    }
                    if (grdSubDet.Columns["Wt"].Visible)
                    {
                        ((SaleDet)bindingSourceDet.Current).WtSubstring = sWtSuB;
                        ((SaleDet)bindingSourceDet.Current).Weight = dWt;
                    }

                    // The bound object changed behind the grid's back, so the row is invalidated
                    // to redraw the new totals.
                    grdPurc.InvalidateRow(grdPurc.CurrentCell.RowIndex);
                }
                // Called with null sender and arguments, and reached even when no detail row is
                // current.
                grdPurc_CellValidated(null, null);
                grdSubDet.Visible = false;

                // Focus goes back to the detail grid so keyboard entry continues on the line just
                // updated.
                grdPurc.Focus();
            }
        }

        void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {


            // Only F8 is handled here, and marking it handled keeps it from reaching other key
            // handlers.
            if (e.KeyCode == Keys.F8)
            {
                e.Handled = true;
                // The default button is the second one (No), so pressing Enter by accident does
                // not create the file.
                if (MessageBox.Show(this, "Generate new excel file ?", "Eltafen Services... : Information ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Every filter argument is zero, empty or null, and only the returned table's
                    // columns are used, not its rows.
                    DataTable dt = GetPrintTable(0, 0, "", "", 0, "", 0, 0, 0, null, null, "");
                    Liabrary.ExcelReport excelReport = new ExcelReport(false, "", 1);
                    int nRows = dt.Rows.Count;
                    int iCol = 1;

                    // Writes one placeholder per column in the table's column order, wrapping each
                    // name in hashes. A column named InvNo becomes "#InvNo#", with iCol counting
                    // up from 1 for each column.
                    foreach (DataColumn dc in dt.Columns)
                    {
                        string stringformat = "";
                        stringformat = "#" + dc.ColumnName + "#";
                        excelReport.addData(iCol, 1, stringformat, null, Liabrary.enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        iCol++;
                    }

                    excelReport.Open();
                }
            }
        }
    }
}
