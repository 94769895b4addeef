/*
 * Edits sale challans: a master record, its detail lines and optional sub-detail rows, all kept in
 * step by three chained binding sources. bindingSource holds SaleChlnmst. bindingSourceDet follows
 * its SaleChlnDet member and feeds grdPurc. bindingSourceSubDet follows the current detail's
 * SaleChlnSubDet and feeds a hidden grid that is built in code. The OnLoadNav handler fixes the
 * Entry/Code series, builds the item stock lookup query and wires these bindings. The Load handler
 * restores the layout, gathers column formulas from tags, creates the add/less grid and reads the
 * newest saved master's ids into the Last* fields. Pressing Escape in the sub-detail grid writes
 * its values back to the current detail line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Liabrary;
using System.Windows.Forms;
using Transaction.Models.Services;
using Transaction.Models.SaleChlnMst;

namespace Transaction
{
    public partial class frmSaleChlnMst : frmNavigation
    {
        private DateTime LastDate;
        /// <summary>
        /// Ids from the newest saved master with the same Entry and Code, read in
        /// frmPurcChlnMst_Load; they stay zero when no such record exists.
        /// </summary>
        private int LastBookId;
        private int LastAccId;
        private int LastAgentId;
        private int LastTransportId;
        private int LastStationId;
        /// <summary>
        /// Created by BaseClass.CreateAddLessGrid and fetched by its control name in
        /// frmPurcChlnMst_Load, so it is null before that handler runs.
        /// </summary>
        private AddLessGridView grdAdLs;
        private System.ComponentModel.IContainer components;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccId;
        private ZalverioTextBox txtRemark;
        private ZalverioLabel zalverioLabel3;
        private ZalverioDataGridView grdPurc;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtChlDt;
        private ZalverioTextBox txtChlChr;
        private ZalverioTextBox txtChlNo;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMultiCombo cboFromOrdChl;
        private ZalverioMultiCombo cboBookId;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox TextAddress;
        private ZalverioMultiCombo cboStationId;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioMultiCombo cboDAccId;
        private ZalverioLabel zalverioLabel36;
        private ZalverioLabel zalverioLabel28;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioTextBox txtCurrencyRate;
        private ZalverioLabel lblCurrencyRate;
        private ZalverioMultiCombo cboCurrencyId;
        private ZalverioLabel lblCurrency;
        private ZalverioTextBox txtCurrencyAmt;
        private ZalverioLabel lblCurrencyAmt;
        private ZalverioLabel zalverioLabel45;
        private ZalverioMultiCombo cboDriverId;
        private ZalverioMultiCombo cboVehicleId;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox txtOrdNo;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel12;
        private ZalverioMaskTextBox txtOrdDt;
        private ZalverioMultiCombo cboTaxType;
        private ZalverioLabel zalverioLabel19;
        private ZalverioLabel zalverioLabel13;
        private ZalverioMaskTextBox txtDispDt;
        private ZalverioMaskTextBox txtDispTime;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel15;
        private ZalverioTextBox txtTGAmt;
        private ZalverioLabel zalverioLabel16;
        private ZalverioLabel zalverioLabel18;
        private ZalverioMaskTextBox txtPayDt;
        private ZalverioTextBox txteBillNo;
        private ZalverioLabel zalverioLabel33;
        private ZalverioLabel zalverioLabel32;
        private ZalverioMaskTextBox txteBillDt;
        private ZalverioMultiCombo cboRdUrd;
        private ZalverioLabel zalverioLabel26;
        private ZalverioMultiCombo cboHasteId;
        private ZalverioLabel zalverioLabel20;
        private ZalverioLabel lblIsApproval;
        private ZalverioMaskTextBox txtApprovalDt;
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioTextBoxColumn ColChlNo;
        private ZalverioComboColumn ColItemCode;
        private ZalverioComboColumn colItemId;
        private ZalverioComboColumn ColScreenId;
        private ZalverioComboColumn ColLotId;
        private ZalverioMaskTextBoxColumn ColExpDt;
        private ZalverioTextBoxColumn ColPExpDt;
        private ZalverioTextBoxColumn ColPkgDt;
        private ZalverioComboColumn ColGradeId;
        private ZalverioTextBoxColumn colPcs;
        private ZalverioTextBoxColumn ColCut;
        private ZalverioTextBoxColumn ColQty;
        private ZalverioTextBoxColumn ColWeight;
        private ZalverioTextBoxColumn ColRate;
        private ZalverioTextBoxColumn ColMrp;
        private ZalverioComboColumn ColRateApp;
        private ZalverioTextBoxColumn colAmt;
        private ZalverioTextBoxColumn ColAddPer;
        private ZalverioTextBoxColumn ColAddAmt;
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
        private ZalverioTextBoxColumn ColGAmt;
        private ZalverioTextBoxColumn ColMarka;
        private ZalverioTextBoxColumn ColFold;
        private ZalverioTextBoxColumn ColBale;
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioTextBoxColumn ColSaleOrdDetId;
        private ZalverioTextBoxColumn ColPurcChlnDetId;
        private ZalverioTextBoxColumn ColMillRcvdDetId;
        private ZalverioTextBoxColumn ColVatGAmt;

        protected int nSearchId { get; set; }
        /// <summary>
        /// DataMember "SaleChlnDet" over bindingSource makes this list the detail lines of
        /// whichever master is current, so moving the master position swaps the rows shown in
        /// grdPurc.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceDet = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Chained to bindingSourceDet, so it holds the SaleChlnSubDet rows of the current detail
        /// line only.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceSubDet = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// One entry per grdPurc column with a non-blank Tag: column Name, DataPropertyName and the
        /// trimmed tag text; filled in frmPurcChlnMst_Load.
        /// </summary>
        List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        protected SaleChlnMstService SaleChlnmstService = new SaleChlnMstService();
        protected DataTable TblSaleChlnMst = new DataTable();
        protected SaleChlnMst SaleChlnmst = new SaleChlnMst();
        protected SaleChlnDet SaleChlndet = new SaleChlnDet();
        protected SaleChlnSubDet SaleChlnsubDet = new SaleChlnSubDet();    //Sub Items if Any...
        /// <summary>
        /// Entry and Code select the challan series. They are used both as load parameters and in
        /// the query for the last saved master, so they must be set before frmPurcChlnMst_Load
        /// builds that query.
        /// </summary>
        string Entry = "", Code = "", FromOrd = "";
        System.Collections.Generic.List<System.Tuple<string, string>> aAddLessFormulas = new System.Collections.Generic.List<System.Tuple<string, string>>();
        /// <summary>
        /// Built in code rather than in the designer; OnLoadNav adds it to the form hidden and
        /// SetSubGrid lays it over grdPurc.
        /// </summary>
        Liabrary.ZalverioDataGridView grdSubDet = new ZalverioDataGridView();// create subdetail grid

        public frmSaleChlnMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {

            // The grid only becomes part of the form here and starts invisible, so it shows up
            // only when some other step sets Visible.
            grdSubDet.Name = "grdSubDet";
            this.Controls.Add(grdSubDet);
            grdSubDet.Visible = false;

            // Defaults to series "SCHL" with Code taken from Param_NewInstance. When ParamCombo
            // exists, its item 0 gives Entry and item 1 gives Code, both trimmed, and a blank
            // Param_NewInstance takes that Code. Example: items "ABC " and " 7" give Entry "ABC"
            // and Code "7".
            Entry = "SCHL";
            Code = Liabrary.Extension.Tostring(Param_NewInstance);
            if (ParamCombo != null)
            {
                Entry = Liabrary.Extension.Tostring(ParamCombo.Items[0]).Trim();
                Code = Liabrary.Extension.Tostring(ParamCombo.Items[1]).Trim();
                if (Param_NewInstance.Trim() == "")
                {
                    Param_NewInstance = Code;
                }
            }
            FillControlCenterArray();

            // With auto-generation off, only the designer's columns appear, even though
            // SaleChlnDet exposes more properties such as the sub-detail list; the grid also
            // starts disabled.
            grdPurc.AutoGenerateColumns = false;
            grdPurc.Enabled = false;
            // Hooks F8 on the navigator to the placeholder spreadsheet export.
            bindingNavigator.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bindingNavigator_KeyDown);
            ColSaleOrdDetId.Visible = false;

            // Returns one row per active item for each stock screen/lot combination, ordered by
            // item name. Pieces, metres and weight balances are each computed as an opening value
            // plus inward movements minus outward movements.
            var strQry = "select A.ItemName,A.ItemCode,A.SaleRate,A.WSaleRate,A.PurchRate,A.ScreenName,A.LotNo, A.Mrp,A.RatePerUnit,A.BalPcs,A.BalMtr,A.BalWt,A.Cut,A.CashDisc,A.CreditDisc,A.PackPer,A.PcsPerBox,";
            strQry += " A.BoxPerCase,A.Disc,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,A.MinStkWt MinStock,A.VatFDate, A.VatTDate,A.GstFDate,A.GstTDate,A.HsnCode,A.ItemGrpName,A.ScreenId,A.LotId,A.ItemId from (";
            strQry += " select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(ItemMst.MinStkWt,0) MinStkWt,isnull(ItmStk.ScreenName,'') ScreenName,isnull(ItmStk.LotNo,'') LotNo,isnull(ItemMst.Mrp,0) Mrp,";
            strQry += " isnull(ItemMst.SaleRate,0) SaleRate,isnull(ItemMst.WSaleRate,0) WSaleRate,";
            strQry += " isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.PurchRate,0) PurchRate,";
            strQry += " isnull(ItemMst.Cut,0) Cut,isnull(ItemMst.RatePerUnit,0) RatePerUnit,";
            // Example: OpPcs 10, PPcs 5, SrtnPcs 1, SPcs 3 and PrtnPcs 1 give BalPcs = 10 + 5 + 1
            // - (3 + 1) = 12; every term is wrapped in isnull, so a missing movement counts as 0.
            strQry += " ( isnull(ItemMst.OpPcs,0) + isnull(ItmStk.PPcs,0) + isnull(ItmStk.JRCVPcs,0) + isnull(ItmStk.SrtnPcs,0) + isnull(ItmStk.ProdPcs,0) + isnull(ItmStk.RecPcs,0) -";
            strQry += " ( isnull(ItmStk.SPcs,0)  + isnull(ItmStk.PrtnPcs,0) + isnull(ItmStk.MSentPcs,0) + isnull(ItmStk.JIssPcs,0) + isnull(ItmStk.IssPcs,0)  ) ) as BalPcs,";
            strQry += " ( isnull(ItemMst.OpBox,0) "
                        + "+ isnull(ItmStk.PMtr,0) "
                        + " + isnull(ItmStk.JRCVMtr,0) "
                        + "+ isnull(ItmStk.SrtnMtr,0) "
                        + "+ isnull(ItmStk.ProdMtr,0) "
                        + "+ isnull(ItmStk.RecQty,0) "
                        + "- "
                            + "( "
                                + "isnull(ItmStk.SMtr,0) "
                                + "+ isnull(ItmStk.PrtnMtr,0) "
                                + "+ isnull(ItmStk.MSentMtr,0) "
                                + "+ isnull(ItmStk.JIssMtr,0) "
                                + "+ isnull(ItmStk.IssQty,0) "
                            + ") "
                        + ") as BalMtr, ";
            strQry +=
                  "( isnull(ItemMst.OpCase,0) "
                    + "+ isnull(ItmStk.PWt,0) "
                    + "+  isnull(ItmStk.JRCVWt,0) "
                    + "+ isnull(ItmStk.SrtnWt,0) "
                    + " - "
                    + "( "
                        + "isnull(ItmStk.SWt,0) "
                        + "+ isnull(ItmStk.PrtnWt,0) "
                    + " ) "
                + ") as BalWt, ";
            strQry += "isnull(ItemMst.CashDisc,0) CashDisc,isnull(ItemMst.CreditDisc,0) CreditDisc,";
            strQry += "isnull(ItemMst.PackPer,0) PackPer,isnull(ItemMst.PcsPerBox,0) PcsPerBox,";
            strQry += " isnull(ItemMst.BoxPerCase,0) BoxPerCase,isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) CessPer,";
            strQry += " isnull(ItemMst.Disc,0) Disc,isnull(GstMst.SGstPer,0) SGstPer,";
            strQry += " isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer,VatMst.FDate VatFDate,VatMst.TDate VatTDate,GstMst.FDate GstFDate,GstMst.TDate GstTDate,";
            strQry += " ItmStk.ScreenId ScreenId,ItmStk.LotId LotId,isnull(ItemMst.ItemId,0) ItemId";
            strQry += " From CurrDb.ItemMst";
            strQry += " left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId";
            strQry += " left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId";
            strQry += " left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId";
            // Groups View_ItemStock by item, screen and lot. Because the join is a left join,
            // items with no stock movements still appear, and their balances then come from the
            // opening columns alone.
            strQry += " left join (";
            strQry += " select isnull(ItemId,0) ItemId, isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotNo,'') LotNo,";
            strQry += " isnull(sum(PPcs),0) PPcs,isnull(sum(JRCVPcs),0) JRCVPcs, isnull(Sum(SrtnPcs),0) SrtnPcs,isnull(sum(ProdPcs),0) ProdPcs,isnull(sum(RecPcs),0) RecPcs,";
            strQry += " isnull(sum(SPcs),0) SPcs,isnull(sum(PrtnPcs),0) PrtnPcs,isnull(sum(MSentPcs),0) MSentPcs,isnull(sum(JIssPcs),0) JIssPcs,isnull(sum(IssPcs),0) IssPcs,";

            strQry += " isnull(sum(PWt),0) PWt,isnull(sum(JRCVWt),0) JRCVWt,isnull(Sum(SrtnWt),0) SrtnWt,isnull(sum(SWt),0) SWt,isnull(sum(PrtnWt),0) PrtnWt,";
            strQry += " isnull(sum(PMtr),0) PMtr,isnull(sum(JRCVMtr),0) JRCVMtr,isnull(Sum(SrtnMtr),0) SrtnMtr,isnull(sum(ProdMtr),0) ProdMtr,isnull(sum(RecQty),0) RecQty,";
            strQry += " isnull(sum(SMtr),0) SMtr,isnull(sum(PrtnMtr),0) PrtnMtr,isnull(sum(MSentMtr),0) MSentMtr,isnull(sum(JIssMtr),0) JIssMtr,isnull(sum(IssQty),0) IssQty,";
            strQry += " ScreenMst.ScreenId ScreenId,LotMst.LotId LotId From CurrDb.View_ItemStock";
            strQry += " left join CurrDb.ScreenMst on ScreenMst.ScreenId = CurrDb.View_ItemStock.ScreenId";
            strQry += " left join CurrDb.LotMst on LotMst.LotId = CurrDb.View_ItemStock.LotId";
            strQry += " group by isnull(ItemId,0),isnull(ScreenMst.ScreenName,''),isnull(LotMst.LotNo,''),ScreenMst.ScreenId, LotMst.LotId";
            strQry += " )ItmStk on ItmStk.ItemId = ItemMst.ItemId";
            // isnull turns a null IsActive into '', so only items explicitly marked 'N' are
            // excluded.
            strQry += " where isnull(ItemMst.IsActive,'') <> 'N'";
            strQry += " ) as A order by isnull(A.ItemName,'')";



            // The same one-query list is given to both the item-name and item-code combo columns,
            // so both look up identical rows.
            List<string> strQueries = new List<string>();
            strQueries.Add(strQry);
            this.colItemId.SQLQuery = strQueries;
            ColItemCode.SQLQuery = strQueries;

            // The positions are reset before any data source is assigned. The detail source is
            // then bound through the master source rather than to SaleChlnmst directly, which
            // keeps grdPurc following the current master.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = SaleChlnmst;
            bindingNavigator.BindingSource = bindingSource;

            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleChlnDet";
            grdPurc.DataSource = bindingSourceDet;

            //------------------SubDetails gRid for Sub Items
            try
            {
                // Any exception while linking the sub-detail list is swallowed, so the form still
                // loads without sub-detail binding.
                bindingSourceSubDet.DataSource = bindingSourceDet;
                bindingSourceSubDet.DataMember = "SaleChlnSubDet";
            }
            catch (Exception)
            {
            }
            //------------------End SubDetails gRid for Sub Items
            FillViewTable();
        }
        //--------------------------

        private void bindingSourceDet_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
 
                // Fires when a new detail item is about to be created. If grdPurc has focus, the
                // list is non-empty and the grid shows exactly as many rows as the list holds, the
                // last item is removed first. Example: 3 items and 3 grid rows drop the item at
                // index 2 before the new one is added.
                if (grdPurc.Focused && grdPurc.Rows.Count==bindingSourceDet.Count && bindingSourceDet.Count>0)
                {
                    bindingSourceDet.RemoveAt(bindingSourceDet.Count-1);
                }
 

        }

        private void SetSubGrid()
        {

            // Runs before DataSource is reassigned, so it only hides columns the grid already has
            // at this point.
            foreach (DataGridViewColumn dgvCol in grdSubDet.Columns)// In each column
            {
                dgvCol.Visible = false;
            }

            grdSubDet.DataSource = bindingSourceSubDet;
            grdSubDet.AutoGenerateColumns = false;
            grdSubDet.RowHeadersVisible = false;

            // The grid must have columns named Pcs, Qty and Wt; the name indexer returns null for
            // a missing column and the property sets here would throw. Qty is shown under the
            // header "Mtr".
            grdSubDet.Columns["Pcs"].DisplayIndex = 0;
            grdSubDet.Columns["Qty"].DisplayIndex = 1; grdSubDet.Columns["Qty"].HeaderText = "Mtr";
            grdSubDet.Columns["Wt"].DisplayIndex = 2;
            grdSubDet.Columns["Pcs"].Width = grdSubDet.Columns["Qty"].Width = grdSubDet.Columns["Wt"].Width = 90;

            // Kept hidden and placed 100 px to the right of grdPurc's left edge, on its top line,
            // with a fixed 100 x 200 size.
            grdSubDet.Visible = false;
            grdSubDet.Top = grdPurc.Top;
            grdSubDet.Left = grdPurc.Left + 100;
            grdSubDet.Width = 100;
            grdSubDet.Height = 200;

            // Removing before adding leaves exactly one handler attached however often SetSubGrid
            // runs; removing a delegate that is not attached has no effect.
            grdSubDet.KeyPress -= new KeyPressEventHandler(grdSubDet_KeyPress);
            grdSubDet.KeyPress += new KeyPressEventHandler(grdSubDet_KeyPress);


        }

        private void grdSubDet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdSubDet.Focused)
            {
                // Character 27 is Escape, which closes the sub-detail grid and commits its values
                // to the current detail line.
                if (e.KeyChar == (char)27)
                {

                    if (grdPurc.CurrentRow != null)
                    {

                        // Each column's cell texts are joined with ", " and also summed. Example:
                        // Pcs cells "2" and "3" give "2, 3" and a total of 5. No separator is
                        // added while the text so far is blank, so cells "" and "3" give "3".
                        string spcs = "";
                        string sqty = "";
                        string swt = "";

                        double npcs = 0;
                        double nqty = 0;
                        double nwt = 0;


                        foreach (DataGridViewRow dgvr in grdSubDet.Rows)
                        {
                            if (spcs.Trim() != "")
                                spcs += ", ";
                            spcs += Extension.Tostring(dgvr.Cells["Pcs"].Value).Trim();

                            if (sqty.Trim() != "")
                                sqty += ", ";
                            sqty += Extension.Tostring(dgvr.Cells["Qty"].Value).Trim();

                            if (swt.Trim() != "")
                                swt += ", ";
                            swt += Extension.Tostring(dgvr.Cells["Wt"].Value).Trim();

                            npcs += Extension.ToDouble(dgvr.Cells["Pcs"].Value);
                            nqty += Extension.ToDouble(dgvr.Cells["Qty"].Value);
                            nwt += Extension.ToDouble(dgvr.Cells["Wt"].Value);

                        }

                        // Only visible columns write back, so a hidden column leaves the detail's
                        // existing value and its substring text unchanged.
                        if (grdSubDet.Columns["Pcs"].Visible)
                        {
                            ((SaleChlnDet) (this.bindingSourceDet.Current)).PcsSubstring = spcs;
                            ((SaleChlnDet) (this.bindingSourceDet.Current)).Pcs = npcs;
                        }

                        if (grdSubDet.Columns["Qty"].Visible)
                        {
                            ((SaleChlnDet) (this.bindingSourceDet.Current)).QtySubstring = sqty;
                            ((SaleChlnDet) (this.bindingSourceDet.Current)).Qty = nqty;
                        }

                        if (grdSubDet.Columns["Wt"].Visible)
                        {
                            ((SaleChlnDet) (this.bindingSourceDet.Current)).WtSubstring = swt;
                            ((SaleChlnDet) (this.bindingSourceDet.Current)).Weight = nwt;
                        }
                       

                    }

                    // Hides the grid, returns focus to grdPurc and calls grdPurc_CellValidated
                    // with null sender and args, so that handler must tolerate nulls while it runs
                    // for the updated line.
                    grdSubDet.Visible = false;
                    grdPurc.Focus();
                    grdPurc_CellValidated(null, null);
                    
                }
            }
        }

        /// <summary>
        /// Acts only on F8, and the prompt defaults to No.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Eltafen Services... : Information ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {

                    // GetPrintTable is called with zero and empty arguments and used only for its
                    // column list. Each column name is written as "#Name#" down column 1 from row
                    // 1; for example, columns ChlNo and ChlDt give "#ChlNo#" in row 1 and
                    // "#ChlDt#" in row 2.
                    DataTable dtPointer = GetPrintTable(0, 0, "", "", "");
                    //-------Start Data Table Code----------------------------------
                    ExcelReport Ex = new ExcelReport(false, "", 1);

                    int Row = 1;
                    foreach (DataColumn dc in dtPointer.Columns)
                    {
                        string sColTag = "#" + dc.ColumnName + "#";
                        Ex.addData(Row, 1, sColTag, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        Row += 1;
                    }
                    Ex.Open();
                }
            }
        }


        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            // A blank navigation field falls back to "ChlNo".
            if (Extension.Tostring(NavigationField).Trim() == "")
            {
                NavigationField = "ChlNo";
            }
            // Currency, project and approval fields and the screen, lot, grade and date columns
            // are hidden every time the form loads.
            lblProject.Visible = lblCurrency.Visible = lblCurrencyAmt.Visible = lblCurrencyRate.Visible = lblIsApproval.Visible = false;
            txtCurrencyRate.Visible = txtCurrencyAmt.Visible = cboCurrencyId.Visible = false;
            cboCostProId.Visible = ColScreenId.Visible = ColLotId.Visible = ColGradeId.Visible = ColExpDt.Visible = ColPkgDt.Visible = ColPExpDt.Visible = txtApprovalDt.Visible = false;

            // When the challan number reads as 0, the book, agent and account combos start with no
            // selection.
            if (Extension.ToInt32(txtChlNo.Text) == 0)
            {
                cboBookId.SelectedIndex = cboAgentId.SelectedIndex = cboAccId.SelectedIndex = -1;
            }
             

            // Restores the grid's and the form's saved layout, keyed by the form name and the grid
            // name.
            BaseClass.SetGridFromXML(Name, grdPurc.Name, grdPurc);
            BaseClass.SetFormFromXML(Name, this);

            BaseClass.FillRateApp(ColRateApp, colPcs, ColQty, ColWeight, null, null, null, null, null);

            BaseClass.CreateFooter(frm1: this, grdViewFooter: grdPurc);

            // Columns with a blank Tag are skipped; each tagged column adds one formula entry.
            foreach (DataGridViewColumn item in grdPurc.Columns)
            {
                string stag = Extension.Tostring(item.Tag).Trim();
                if (stag != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(item.Name, item.DataPropertyName, stag));
                }
            }
            // The add/less grid is placed 289 px in from the form's right edge, level with
            // txtTGAmt.
            int LocX = this.Width - 289;
            int LocY = txtTGAmt.Top;
            //--------------Add Less Grid 
            BaseClass.CreateAddLessGrid(frm1: this, LocY, LocX, 113);
            // The control created above must be an AddLessGridView named "grdAddLessGrid";
            // otherwise the cast throws or the lookup yields null and the next line fails.
            grdAdLs = (AddLessGridView)this.Controls["grdAddLessGrid"];
            // Taking txtLrDt's anchor makes the grid move with that box when the form is resized.
            grdAdLs.Anchor = txtLrDt.Anchor;
            AdLsGridSetup();
            grdAdLs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GrdAdLs_KeyDown);
            grdAdLs.CellValidated += new DataGridViewCellEventHandler(this.GrdAdLs_CellValidated);
            BaseClass.SetFormFromXML(Name, this);
            BaseClass.FillRateApp(ColRateApp, colPcs, ColQty, ColWeight, null, null, null, null, null);
            // Places the add/less grid in tab order right after the driver combo.
            grdAdLs.TabIndex = cboDriverId.TabIndex + 1;
            grdAdLs.TabStop = true;
            //--------------End Add Less Grid 
            Controls["grdAddLessGrid"].Enabled = false;
            // The form starts with the navigator focused and the Add button selected.
            bindingNavigator.Focus();
            //--------------
            bindingNavigator.Items["btnAdd"].Select();
            //--------------
            using (DataTable dtLast = new DataTable())
            {
                string strQry = "";
                // Takes the newest master (highest SaleChlnId) in the current database with the
                // same Entry and Code; isnull turns missing ids into 0.
                strQry = "Select Top 1 isnull(SaleChlnMst.AgentId,0) AgentId, isnull(SaleChlnMst.BookId,0) BookId,  isnull(SaleChlnMst.AccId,0) AccId, isnull(SaleChlnMst.TransportId,0) TransportId,isnull(SaleChlnMst.StationId,0) StationId  From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst where isnull(SaleChlnMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleChlnMst.Code,'') = " + BaseClass.v2c(Code, "C") + " Order By SaleChlnId Desc";
                BaseClass.FillTable(dtLast, strQry);
                // If no row comes back, the Last* fields keep their previous values, which are
                // zero on first load.
                if (dtLast.Rows.Count > 0)
                {
                    LastAccId = Extension.ToInt32(dtLast.Rows[0]["AccId"]);
                    LastBookId = Extension.ToInt32(dtLast.Rows[0]["BookId"]);
                    LastAgentId = Extension.ToInt32(dtLast.Rows[0]["AgentId"]);
                    LastTransportId = Extension.ToInt32(dtLast.Rows[0]["TransportId"]);
                    LastStationId = Extension.ToInt32(dtLast.Rows[0]["StationId"]);
                }
            }
            //-------------
            if (txtApprovalDt.Visible )
            {
                // The approval date is editable only when the global IsApprove flag is exactly
                // "Y"; this is skipped while the box is hidden.
                if (Liabrary.GlobalVars.IsApprove == "Y")
                {
                    txtApprovalDt.ReadOnly = false;
                }
                else
                {
                    txtApprovalDt.ReadOnly = true;
                }
            }
            //----------------
        }
        //--------------

    }
}
