/*
 * Drives a Windows Forms entry screen for sale return vouchers, built on a navigation base form
 * and bound to Entity Framework Core models. On load it rewrites old entry codes in the database
 * and works out the entry type and code from the constructor or a caller's combo. It then chains
 * binding sources: the master record feeds the detail grid and the adjustment grid, and a third
 * source follows the sub-details of the current detail row. Both item columns of the detail grid
 * share one SQL query that returns stock balances and tax rates. A hidden sub-grid collects Pcs,
 * Mtr and Wt splits and, on Escape, writes their joined text and totals back to the current detail
 * row. F8 on the navigator builds an Excel sheet whose header row holds the print table's column
 * names.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Data = System.Data;
using Transaction.Models.SaleRtnMst;
using Transaction.Models.Services;
using Microsoft.EntityFrameworkCore;
using static Liabrary.BaseClass;
using static Liabrary.GlobalVars;

namespace Transaction
{
    public partial class frmSaleRtnMst : Liabrary.frmNavigation
    {
        private bool lItemList;
        private System.ComponentModel.IContainer components;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccId;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioDataGridView grdPurc;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtSerialDt;
        private ZalverioMultiCombo cboBookId;
        private ZalverioTextBox txtTGAmt;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel16;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox TextAddress;
        private ZalverioTextBox txtSerialNo;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMultiCombo cboFromOrdChl;
        private GroupingSource groupingSource1;
        private ZalverioDataGridView grdAdjBill;
        private ZalverioButton btnAdjust;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioLabel zalverioLabel40;
        private ZalverioTextBox TextCurBal;
        private ZalverioTextBox txtCurrencyRate;
        private ZalverioLabel lblCurrencyRate;
        private ZalverioMultiCombo cboCurrencyId;
        private ZalverioLabel lblCurrency;
        private ZalverioTextBox txtCurrencyAmt;
        private ZalverioLabel lblCurrencyAmt;
        private ZalverioTextBox TextDiffAmt;
        private ZalverioLabel zalverioLabel8;
        private ZalverioTextBoxColumn ColInvNo;
        private ZalverioTextBoxColumn ColNetAmt;
        private ZalverioTextBoxColumn ColRecAmt;
        private ZalverioTextBoxColumn ColAdjAmt;
        private ZalverioTextBoxColumn ColBalAmt;
        private ZalverioTextBoxColumn ColStatus;
        private ZalverioMultiCombo cboReason;
        private ZalverioLabel zalverioLabel15;
        private ZalverioTextBox txtDocNo;
        private ZalverioLabel zalverioLabel18;
        private ZalverioTextBox txteBillNo;
        private ZalverioLabel zalverioLabel33;
        private ZalverioLabel zalverioLabel32;
        private ZalverioMaskTextBox txteBillDt;
        private ZalverioMultiCombo cboEntryFor;
        private ZalverioLabel lblAgainst;
        private ZalverioLabel zalverioLabel11;
        private ZalverioMaskTextBox txtDocDt;
        private ZalverioTextBox txtPaybleAmt;
        private ZalverioLabel zalverioLabel37;
        private ZalverioLabel zalverioLabel25;
        private ZalverioTextBox txtTdsOnNetAmt;
        private ZalverioLabel zalverioLabel26;
        private ZalverioTextBox txtTDSAmt;
        private ZalverioTextBox txtTDSPer;
        private ZalverioLabel zalverioLabel35;
        private ZalverioTextBox txtSaleSerial;
        private ZalverioLabel zalverioLabel12;
        private ZalverioTextBox txtSerialChr;
        private ZalverioTextBox txtTCSAmt;
        private ZalverioTextBox txtTCSPer;
        private ZalverioLabel zalverioLabel48;
        private ZalverioLabel zalverioLabel47;
        private ZalverioTextBox txtFinalAmt;
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioComboColumn ColItemCode;
        private ZalverioComboColumn colItemId;
        private ZalverioComboColumn ColMillId;
        private ZalverioComboColumn ColPAccId;
        private ZalverioComboColumn ColDesignId;
        private ZalverioTextBoxColumn ColPInvNo;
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
        private ZalverioTextBoxColumn ColMstRate;
        private ZalverioTextBoxColumn ColRate;
        private ZalverioTextBoxColumn ColMrp;
        private ZalverioComboColumn ColRateApp;
        private ZalverioTextBoxColumn colAmt;
        private ZalverioTextBoxColumn ColDiscPer;
        private ZalverioTextBoxColumn ColDiscAmt;
        private ZalverioTextBoxColumn ColDisc1Per;
        private ZalverioTextBoxColumn ColDisc1Amt;
        private ZalverioTextBoxColumn ColDisc2Per;
        private ZalverioTextBoxColumn ColDisc2Amt;
        private ZalverioTextBoxColumn ColAddPer;
        private ZalverioTextBoxColumn ColAddAmt;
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
        private ZalverioTextBoxColumn ColBale;
        private ZalverioTextBoxColumn ColFold;
        private ZalverioTextBoxColumn ColMarka;
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioTextBoxColumn ColVatGAmt;
        private ZalverioTextBoxColumn ColSaleChlnDetId;
        private ZalverioTextBoxColumn ColSaleOrdDetId;

        protected int nSearchId { get; set; }

        /// <summary>
        /// Detail rows of the current master record, bound to grdPurc through the SaleRtnDet member
        /// of bindingSource.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Despite its name, this source holds the SaleRtnAdjDet adjustment rows shown in
        /// grdAdjBill, not the SaleRtnSubDet rows.
        /// </summary>
        BindingSource bindingSourceSubDet = new BindingSource();
        /// <summary>
        /// Chained to bindingSourceDet over SaleRtnSubDet, so its list follows whichever detail row
        /// is current.
        /// </summary>
        BindingSource bindingSourceProdDet = new BindingSource();

        /// <summary>
        /// Entry code for the voucher. The constructor or ParamCombo may set it, and the load
        /// handler replaces an empty value with SRTN.
        /// </summary>
        private string Entry = "";
        /// <summary>
        /// Starts as Param_NewInstance, may be overridden by the second ParamCombo item, and is
        /// copied back into Param_NewInstance when that is blank.
        /// </summary>
        private string Code = "";
        private string TdsName = "";

        protected SaleRtnMstService SaleRtnmstService = new SaleRtnMstService();

        protected DataTable TblSaleRtnMst = new DataTable();

        protected SaleRtnMst SaleRtnmst = new SaleRtnMst();

        protected SaleRtnDet SaleRtndet = new SaleRtnDet();

        protected SaleRtnAdjDet SaleRtnAdjdet = new SaleRtnAdjDet();

        protected SaleRtnSubDet SalesubDet = new SaleRtnSubDet();

        List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        List<Tuple<string, string>> aAddLessFormulas = new List<Tuple<string, string>>();

        List<Tuple<string, string, string>> aDelIds = new List<Tuple<string, string, string>>();

        private bool IsEInvGenrated = false;

        private int LastBookId = 0;
        private int LastAccId = 0;
        AddLessGridView grdAdLs;
        /// <summary>
        /// Created in code rather than in the designer. The load handler names it, adds it to the
        /// form's controls and hides it, and SetSubGrid places it over grdPurc.
        /// </summary>
        private ZalverioDataGridView grdSubDet = new ZalverioDataGridView();

        /// <summary>
        /// Keeps the caller's entry code. An empty code becomes SRTN when the form loads.
        /// </summary>
        public frmSaleRtnMst(string ENTRY)
        {
            lEntityCore = true;
            InitializeComponent();
            Entry = ENTRY;
        }

        /// <summary>
        /// Used when the form is opened from a combo. The combo is kept as ParamCombo, and its
        /// first two items supply Entry and Code at load time.
        /// </summary>
        public frmSaleRtnMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            this.ParamCombo = MULTICOMBO;
        }

        /// <summary>
        /// The order of steps matters. It normalises stored data, resolves Entry and Code,
        /// configures the grids and keys, assigns the item query, and chains master, detail and
        /// sub-detail sources before FillViewTable runs.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            // Runs on every load. It changes each SaleRtnMst row whose Entry is CRNT to SRTN in
            // the current database; isnull turns NULL into an empty string, so NULL entries stay
            // as they are.
            ExecuteSQL("Update " + gCurDatabase + ".dbo.SaleRtnMst Set Entry = 'SRTN' where isnull(Entry,'') = 'CRNT'");

            // The sub-grid must be in Controls before it can be shown later. It stays hidden until
            // it is needed.
            grdSubDet.Name = "grdSubDet";
            this.Controls.Add(grdSubDet);
            grdSubDet.Visible = false;

            // Param_NewInstance gives the default Code; the ParamCombo branch below can replace
            // it.
            Code = Param_NewInstance.Tostring();

            // ParamCombo must hold at least two items, or the indexing throws. For example, items
            // "SRTN " and " 12" give Entry "SRTN" and Code "12", and a blank Param_NewInstance
            // becomes "12".
            if (ParamCombo != null)
            {
                Entry = ParamCombo.Items[0].Tostring().Trim();
                Code = ParamCombo.Items[1].Tostring().Trim();

                if (Param_NewInstance.Trim() == "")
                    Param_NewInstance = Code;
            }

            if (Entry == "")
                Entry = "SRTN";

            // Repeats the blank check for the path without ParamCombo, so Param_NewInstance and
            // Code stay aligned.
            if (Param_NewInstance.Tostring().Trim() == "")
                Param_NewInstance = Code;

            this.FillControlCenterArray();
            
            // The grid columns come from the designer, so auto-generation is turned off to keep
            // the bound models from adding their own. Both grids start disabled.
            grdPurc.AutoGenerateColumns = false;
            grdAdjBill.AutoGenerateColumns = false;
            grdPurc.Enabled = grdAdjBill.Enabled = false;

            // Routes navigator key presses to the F8 Excel export handler.
            bindingNavigator.KeyDown += new KeyEventHandler(bindingNavigator_KeyDown);

            // Lists every item with its stock balance and tax rates. Each balance is opening plus
            // purchases plus sale returns minus sales and purchase returns. For example, OpPcs 10,
            // PPcs 5, SrtnPcs 2, SPcs 8 and PrtnPcs 1 give BalPcs 8. OpBox feeds BalMtr and OpCase
            // feeds BalWt. Stock is grouped by item, screen and lot, so an item appears once per
            // screen and lot pair, or once with zero movements when it has no stock rows. Missing
            // tax masters give rates of 0.
            string aItem = "select A.ItemName,A.ItemCode,A.SaleRate,A.WSaleRate,A.PurchRate,A.ScreenName,A.LotNo, A.Mrp,A.RatePerUnit,A.BalPcs,A.BalMtr,A.BalWt,A.Cut," +
                            "A.CashDisc,A.CreditDisc,A.PackPer,A.PcsPerBox, A.BoxPerCase,A.Disc,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,A.MinStkWt MinStock," +
                            "A.VatFDate, A.VatTDate,A.GstFDate,A.GstTDate,A.HsnCode," +
                            "A.ItemGrpName,A.ScreenId,A.LotId,A.ItemId from " +

                            "( select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, " +
                            "isnull(ItemMst.MinStkWt,0) MinStkWt,isnull(ItmStk.ScreenName,'') ScreenName,isnull(ItmStk.LotNo,'') LotNo,isnull(ItemMst.Mrp,0) Mrp, " +
                            "isnull(ItemMst.SaleRate,0) SaleRate,isnull(ItemMst.WSaleRate,0) WSaleRate, isnull(ItemMst.HsnCode,'') HsnCode," +
                            "isnull(ItemMst.PurchRate,0) PurchRate, isnull(ItemMst.Cut,0) Cut,isnull(ItemMst.RatePerUnit,0) RatePerUnit," +
                            "( isnull(ItemMst.OpPcs,0) + isnull(ItmStk.PPcs,0)  + isnull(ItmStk.SrtnPcs,0)  - ( isnull(ItmStk.SPcs,0)  + isnull(ItmStk.PrtnPcs,0)  ) ) " +
                            "as BalPcs, ( isnull(ItemMst.OpBox,0) + isnull(ItmStk.PMtr,0)  + isnull(ItmStk.SrtnMtr,0)  - ( isnull(ItmStk.SMtr,0) + isnull(ItmStk.PrtnMtr,0)  ) ) as BalMtr, " +
                            "( isnull(ItemMst.OpCase,0) + isnull(ItmStk.PWt,0) + isnull(ItmStk.SrtnWt,0)  - ( isnull(ItmStk.SWt,0) + isnull(ItmStk.PrtnWt,0)  ) ) as BalWt, " +
                            "isnull(ItemMst.CashDisc,0) CashDisc,isnull(ItemMst.CreditDisc,0) CreditDisc,isnull(ItemMst.PackPer,0) PackPer,isnull(ItemMst.PcsPerBox,0) PcsPerBox, " +
                            "isnull(ItemMst.BoxPerCase,0) BoxPerCase,isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) CessPer, isnull(ItemMst.Disc,0) Disc," +
                            "isnull(GstMst.SGstPer,0) SGstPer, isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer,VatMst.FDate VatFDate,VatMst.TDate VatTDate," +
                            "GstMst.FDate GstFDate,GstMst.TDate GstTDate, isnull(ItmStk.ScreenId,0) ScreenId,isnull(ItmStk.LotId,0) LotId,isnull(ItemMst.ItemId,0) ItemId " +
                            "From CurrDb.ItemMst left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId " +
                            "left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId " +
                            "left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                            "left join " +
                                "( select isnull(ItemId,0) ItemId, isnull(ScreenMst.ScreenName,'') ScreenName," +
                                "isnull(LotNo,'') LotNo,isnull(sum(PPcs),0) PPcs,isnull(Sum(SrtnPcs),0) SrtnPcs, " +
                                "isnull(sum(SPcs),0) SPcs,isnull(sum(PrtnPcs),0) PrtnPcs, isnull(sum(PWt),0) PWt,isnull(Sum(SrtnWt),0) SrtnWt,isnull(sum(SWt),0) SWt," +
                                "isnull(sum(PrtnWt),0) PrtnWt,isnull(sum(PMtr),0) PMtr,isnull(Sum(SrtnMtr),0) SrtnMtr, isnull(sum(SMtr),0) SMtr," +
                                "isnull(sum(PrtnMtr),0) PrtnMtr,isnull(ScreenMst.ScreenId,0) ScreenId,isnull(LotMst.LotId,0) LotId " +
                                "From CurrDb.View_ItemStock left join CurrDb.ScreenMst on ScreenMst.ScreenId = CurrDb.View_ItemStock.ScreenId " +
                                "left join CurrDb.LotMst on LotMst.LotId = CurrDb.View_ItemStock.LotId " +
                                "group by isnull(ItemId,0),isnull(ScreenMst.ScreenName,'')," +
                                "isnull(LotMst.LotNo,''),isnull(ScreenMst.ScreenId,0),isnull(LotMst.LotId,0) " +
                            ")ItmStk on ItmStk.ItemId = ItemMst.ItemId) as A order by isnull(A.ItemName,'')";

            // Both item columns share this one list instance, so picking an item by name or by
            // code uses the same query.
            List<string> aSQLQuery = new List<string>();
            aSQLQuery.Add(aItem);
            colItemId.SQLQuery = aSQLQuery;
            ColItemCode.SQLQuery = aSQLQuery;

            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.Position = -1;


            // bindingSource wraps the single SaleRtnmst object. The child sources bind to it by
            // property name, so SaleRtnMst must expose SaleRtnDet and SaleRtnAdjDet.
            bindingSource.DataSource = SaleRtnmst;
            bindingNavigator.BindingSource = bindingSource;

            // The detail source is chained through bindingSource rather than the model, so its
            // list follows the current master.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleRtnDet";

            grdPurc.DataSource = bindingSourceDet;


            bindingSourceSubDet.DataSource = bindingSource;
            bindingSourceSubDet.DataMember = "SaleRtnAdjDet";

            grdAdjBill.DataSource = bindingSourceSubDet;

            // Binding to SaleRtnSubDet may throw. Any exception is ignored and loading goes on,
            // which leaves bindingSourceProdDet without that member.
            try
            {
                bindingSourceProdDet.DataSource = bindingSourceDet;
                bindingSourceProdDet.DataMember = "SaleRtnSubDet";

            }
            catch (System.Exception) { }


            FillViewTable();
            
        }

        /// <summary>
        /// Acts only when grdAdjBill has focus and its row count equals the number of bound items.
        /// It then removes the last bound item before the new one is created; with no items,
        /// nothing is removed.
        /// </summary>
        private void bindingSourceSubDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdAdjBill.Focused && grdAdjBill.Rows.Count == bindingSourceSubDet.Count)
            {
                if (bindingSourceSubDet.Count > 0)
                    bindingSourceSubDet.RemoveAt(bindingSourceSubDet.Count - 1);
            }
        }

        /// <summary>
        /// Same rule as the adjustment grid, applied to grdPurc and the detail rows.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused && grdPurc.Rows.Count == bindingSourceDet.Count)
            {
                if (bindingSourceDet.Count > 0)
                    bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }

        /// <summary>
        /// Prepares the sub-grid. It hides every column and then sets only the order, caption and
        /// width of Pcs, Qty (shown as "Mtr") and Wt, not their visibility, which decides what the
        /// Escape handler writes back.
        /// </summary>
        private void SetSubGrid()
        {
            foreach (DataGridViewColumn aC in grdSubDet.Columns)
            {
                aC.Visible = false;
            }

            grdSubDet.AutoGenerateColumns = false;
            grdSubDet.RowHeadersVisible = false;

            grdSubDet.Columns["Pcs"].DisplayIndex = 0;
            grdSubDet.Columns["Qty"].DisplayIndex = 1;
            grdSubDet.Columns["Qty"].HeaderText = "Mtr";
            grdSubDet.Columns["Wt"].DisplayIndex = 2;

            grdSubDet.Columns["Pcs"].Width = grdSubDet.Columns["Qty"].Width = grdSubDet.Columns["Wt"].Width = 90;

            grdSubDet.Visible = false;
            // Lays the sub-grid over the detail grid, 100 pixels in from its left edge, at 100 by
            // 200 pixels.
            grdSubDet.Top = grdPurc.Top;
            grdSubDet.Left = grdPurc.Left + 100;
            grdSubDet.Width = 100;
            grdSubDet.Height = 200;

            grdSubDet.KeyPress += new KeyPressEventHandler(grdSubDet_KeyPress);
        }

        /// <summary>
        /// Escape (character 27) closes the sub-grid. Each column's cells are joined into text and
        /// summed. For example, Pcs cells 2, 3 and 5 give PcsSubstring "2, 3, 5" and Pcs 10.
        /// </summary>
        private void grdSubDet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdSubDet.Focused && e.KeyChar == 27)
            {
                if(grdPurc.CurrentRow != null)
                {
                    string Pcs = "", Qty = "", Wt = "";
                    double nPcs = 0, nQty = 0, nWt = 0;

                    foreach (DataGridViewRow aR in grdSubDet.Rows)
                    {
                        // A separator is added only once the text is non-blank, so blank leading
                        // cells add no leading comma.
                        if(Pcs.Trim() != "")
                            Pcs += ", ";
                        Pcs += aR.Cells["Pcs"].Value.Tostring().Trim();

                        if (Qty.Trim() != "")
                            Qty += ", ";
                        Qty += aR.Cells["Qty"].Value.Tostring().Trim();

                        if (Wt.Trim() != "")
                            Wt += ", ";
                        Wt += aR.Cells["Wt"].Value.Tostring().Trim();

                        nPcs += aR.Cells["Pcs"].Value.ToDouble();
                        nQty += aR.Cells["Qty"].Value.ToDouble();
                        nWt += aR.Cells["Wt"].Value.ToDouble();
                    }

                    // Only visible columns are written back, so units that are hidden keep the
                    // detail row's existing text and totals.
                    if (grdSubDet.Columns["Pcs"].Visible)
                    {
                        ((SaleRtnDet)bindingSourceDet.Current).PcsSubstring = Pcs;
                        ((SaleRtnDet)bindingSourceDet.Current).Pcs = nPcs;
                    }

                    if (grdSubDet.Columns["Qty"].Visible)
                    {
                        ((SaleRtnDet)bindingSourceDet.Current).QtySubstring = Qty;
                        ((SaleRtnDet)bindingSourceDet.Current).Qty = nQty;
                    }

                    if (grdSubDet.Columns["Wt"].Visible)
                    {
                        ((SaleRtnDet)bindingSourceDet.Current).WtSubstring = Wt;
                        ((SaleRtnDet)bindingSourceDet.Current).Weight = nWt;
                    }
                }

                // The sub-grid is hidden and focus goes back to grdPurc even when no detail row is
                // current.
                grdSubDet.Visible = false;
                grdPurc.Focus();
            }
        }

        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            // F8 asks for confirmation, with No as the default button, before building the sheet.
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Alert Message!",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // GetPrintTable(0, 0, "") is used only for its columns here. Each column name
                    // is written as #Name# across row 1, starting at column 1.
                    DataTable aTable = GetPrintTable(0, 0, "");

                    ExcelReport aRpt1 = new ExcelReport(false, "", 1);

                    int aCol = 1;

                    foreach (DataColumn bItem in aTable.Columns)
                    {
                        string aRowColHead = "#" + bItem.ColumnName + "#";
                        aRpt1.addData(aCol, 1, aRowColHead, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        aCol++;
                    }
                    aRpt1.Open();
                }
                // Returns once F8 has been handled. Other keys reach no code in this handler.
                return;
            }
        }
    }
}
