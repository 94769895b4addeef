/*
 * Runs a sale order entry screen on top of a navigation base form. On load it takes an entry/code
 * pair from the constructor argument, a passed multi-combo or the instance parameter. It then
 * chains three binding sources: master SaleMst object, its SaleDet list in the main grid, and each
 * detail's SaleSubDet list in a hidden popup grid, so each level follows the current row of the
 * one above. The popup collects Pcs, Mtr and Wt values one by one, and Escape folds them into text
 * lists and totals on the current detail row. F8 on the navigator writes the print table's column
 * names into a new spreadsheet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmSaleRetailerOrdMst : Liabrary.frmNavigation
    {
        Liabrary.AddLessGridView grdAdLs;
        bool IsEInvGenrated;
        protected int nSearchId { get; set; }
        /// <summary>
        /// Detail source. On load it is bound to bindingSource with member "SaleDet", so it lists
        /// the detail rows of whichever master record is current.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Sub-detail source, chained to bindingSourceDet with member "SaleSubDet", so the popup
        /// grid always shows the entries of the current detail row.
        /// </summary>
        BindingSource bindingSourceSubDet = new BindingSource();
        /// <summary>
        /// Entry and Code come from the constructor or from the first two items of ParamCombo; Code
        /// "DRSL" changes the window caption.
        /// </summary>
        string Entry = "";
        string Code = "";
        string connString = "";
        protected Models.Services.SaleMstService SalemstService = new Models.Services.SaleMstService();
        protected DataTable TblSaleMst = new DataTable();
        protected Models.SaleMst.SaleMst Salemst = new Models.SaleMst.SaleMst();
        protected Models.SaleMst.SaleDet Saledet = new Models.SaleMst.SaleDet();
        protected Models.SaleMst.SaleSubDet SaleSubdet = new Models.SaleMst.SaleSubDet();
        List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        List<Tuple<string, string>> aAddLessFormulas = new List<Tuple<string, string>>();
        /// <summary>
        /// Created in code, not by the designer; it is added to Controls on load and stays hidden
        /// until shown over the detail grid.
        /// </summary>
        Liabrary.ZalverioDataGridView grdSubDet = new Liabrary.ZalverioDataGridView();
        DateTime LastDate;
        int LastBookId;
        int LastAccId;
        int LastnDistributorId;
        int LastAgentId;
        int LastTransportId;
        int LastDriverId;
        DateTime LastInvDt;

        private System.ComponentModel.IContainer components = null;
        private Liabrary.ZalverioLabel aarkLabel1;
        private Liabrary.ZalverioLabel aarkLabel2;
        private Liabrary.ZalverioLabel aarkLabel3;
        private Liabrary.ZalverioLabel aarkLabel4;
        private Liabrary.ZalverioLabel aarkLabel7;
        private Liabrary.ZalverioLabel aarkLabel8;
        private Liabrary.ZalverioLabel aarkLabel9;
        private Liabrary.ZalverioLabel aarkLabel13;
        private Liabrary.ZalverioLabel aarkLabel16;
        private Liabrary.ZalverioLabel aarkLabel10;
        private Liabrary.ZalverioLabel aarkLabel17;
        private Liabrary.ZalverioLabel aarkLabel12;
        private Liabrary.ZalverioLabel aarkLabel18;
        private Liabrary.ZalverioLabel aarkLabel11;
        private Liabrary.ZalverioLabel aarkLabel21;
        private Liabrary.ZalverioLabel aarkLabel14;
        private Liabrary.ZalverioLabel aarkLabel20;
        private Liabrary.ZalverioLabel aarkLabel36;
        private Liabrary.ZalverioLabel aarkLabel37;
        private Liabrary.ZalverioLabel aarkLabel28;
        private Liabrary.ZalverioLabel aarkLabel40;
        private Liabrary.ZalverioLabel aarkLabel15;
        private Liabrary.ZalverioLabel aarkLabel45;
        private Liabrary.ZalverioLabel aarkLabel19;
        private Liabrary.ZalverioLabel aarkLabel22;
        private Liabrary.ZalverioLabel aarkLabel23;
        private Liabrary.ZalverioLabel aarkLabel24;
        private Liabrary.ZalverioLabel aarkLabel25;
        private Liabrary.ZalverioLabel aarkLabel33;
        private Liabrary.ZalverioLabel aarkLabel32;
        private Liabrary.ZalverioLabel aarkLabel26;
        private Liabrary.ZalverioLabel aarkLabel27;
        private Liabrary.ZalverioLabel aarkLabel47;

        /// <summary>
        /// Takes the entry text directly; Code is filled from Param_NewInstance later, when the
        /// form loads.
        /// </summary>
        public frmSaleRetailerOrdMst(string ENTRY)
        {
            this.lEntityCore = true;
            InitializeComponent();
            this.Entry = ENTRY;
        }

        /// <summary>
        /// Keeps the multi-combo so that on load its item 0 becomes Entry and item 1 becomes Code.
        /// </summary>
        public frmSaleRetailerOrdMst(Liabrary.ZalverioMultiCombo MULTICOMBO)
        {
            this.lEntityCore = true;
            InitializeComponent();
            this.ParamCombo = MULTICOMBO;
        }

        /// <summary>
        /// Order matters here: Code must be settled before FillControlCenterArray and the caption
        /// check, and the binding chain must be built master first, then detail, then sub-detail.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            grdSubDet.Name = "grdSubDet";
            this.Controls.Add(grdSubDet);
            grdSubDet.Visible = txtGrSrNo.Visible = false;
            // Default code from the instance parameter, replaced when a multi-combo was passed.
            // Example: combo items "SALE" and "DRSL" with a blank parameter give Entry "SALE",
            // Code "DRSL", Param_NewInstance "DRSL" and the "Retailer Sale Order" caption.
            Code = Param_NewInstance.Tostring();
            if (ParamCombo != null)
            {
                Entry = ParamCombo.Items[0].Tostring().Trim();
                Code = ParamCombo.Items[1].Tostring().Trim();
                if (Param_NewInstance.Trim() == "")
                    Param_NewInstance = Code;
            }
            FillControlCenterArray();
            // Falls back to a fixed menu name when the caller set none.
            if (MenuName == "")
                MenuName = "MNUSALEINVOICE";
            // Only acts when Code has a value but the trimmed instance parameter is blank, copying
            // Code back into the parameter.
            if (Param_NewInstance.Tostring().Trim() == "" && Code != "")
                Param_NewInstance = Code;
            // Turning off auto-generation keeps only the designer's columns; the grid starts
            // disabled.
            grdPurc.AutoGenerateColumns = false;
            grdPurc.Enabled = false;
            this.bindingNavigator.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bindingNavigator_KeyDown);
            // Hooked before any AddNew call below, so the handler also sees the first blank row
            // being added.
            bindingSourceDet.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.bindingSourceDet_AddingNew);


            // Returns one row per item, screen and lot. Each balance is the opening figure plus
            // inward movements minus outward ones: pieces from OpPcs, metres from OpBox, weight
            // from OpCase. Items with no stock movements still appear through the left join with
            // zero movements. Items whose IsActive is 'N' are left out, and rows are sorted by
            // item name.
            string strSQLQuery4 = @"select A.ItemName,A.ItemCode,A.SaleRate,A.WSaleRate,A.PurchRate,A.ScreenName,A.LotNo, A.Mrp,A.RatePerUnit,A.BalPcs,A.BalMtr,A.BalWt,A.Cut,A.CashDisc,A.CreditDisc,A.PackPer,A.PcsPerBox, A.BoxPerCase,A.Disc,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,A.MinStkWt MinStock, A.UnitId,A.UnitName,A.VatFDate, A.VatTDate,A.GstFDate,A.GstTDate,A.HsnCode,A.ItemGrpName,A.ScreenId,A.LotId,A.ItemId from ( select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(ItemMst.MinStkWt,0) MinStkWt,isnull(ItmStk.ScreenName,'') ScreenName,isnull(ItmStk.LotNo,'') LotNo,isnull(ItemMst.Mrp,0) Mrp, isnull(ItemMst.UnitId, 0) UnitId,isnull(UnitMst.UnitName,0) UnitName,isnull(ItemMst.SaleRate,0) SaleRate,isnull(ItemMst.WSaleRate,0) WSaleRate, isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.PurchRate,0) PurchRate, isnull(ItemMst.Cut,0) Cut,isnull(ItemMst.RatePerUnit,0) RatePerUnit, ( isnull(ItemMst.OpPcs,0) + isnull(ItmStk.PPcs,0) + isnull(ItmStk.JRCVPcs,0) + isnull(ItmStk.SrtnPcs,0) + isnull(ItmStk.ProdPcs,0) + isnull(ItmStk.RecPcs,0) - ( isnull(ItmStk.SPcs,0)  + isnull(ItmStk.PrtnPcs,0) + isnull(ItmStk.MSentPcs,0) + isnull(ItmStk.JIssPcs,0) + isnull(ItmStk.IssPcs,0)  ) ) as BalPcs, ( isnull(ItemMst.OpBox,0) + isnull(ItmStk.PMtr,0)  + isnull(ItmStk.JRCVMtr,0) + isnull(ItmStk.SrtnMtr,0) + isnull(ItmStk.ProdMtr,0) + isnull(ItmStk.RecQty,0) - ( isnull(ItmStk.SMtr,0) + isnull(ItmStk.PrtnMtr,0) + isnull(ItmStk.MSentMtr,0) + isnull(ItmStk.JIssMtr,0) + isnull(ItmStk.IssQty,0) ) ) as BalMtr, ( isnull(ItemMst.OpCase,0) + isnull(ItmStk.PWt,0) +  isnull(ItmStk.JRCVWt,0) + isnull(ItmStk.SrtnWt,0)  - ( isnull(ItmStk.SWt,0) + isnull(ItmStk.PrtnWt,0)  ) ) as BalWt, isnull(ItemMst.CashDisc,0) CashDisc,isnull(ItemMst.CreditDisc,0) CreditDisc,isnull(ItemMst.PackPer,0) PackPer,isnull(ItemMst.PcsPerBox,0) PcsPerBox, isnull(ItemMst.BoxPerCase,0) BoxPerCase,isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) CessPer, isnull(ItemMst.Disc,0) Disc,isnull(GstMst.SGstPer,0) SGstPer, isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer,VatMst.FDate VatFDate,VatMst.TDate VatTDate,GstMst.FDate GstFDate,GstMst.TDate GstTDate, ItmStk.ScreenId ScreenId,ItmStk.LotId LotId,isnull(ItemMst.ItemId,0) ItemId From CurrDb.ItemMst left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId left join CurrDb.UnitMst on UnitMst.UnitId = ItemMst.UnitId left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId left join ( select isnull(ItemId,0) ItemId, isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotNo,'') LotNo, isnull(sum(PPcs),0) PPcs,isnull(sum(JRCVPcs),0) JRCVPcs, isnull(Sum(SrtnPcs),0) SrtnPcs,isnull(sum(ProdPcs),0) ProdPcs,isnull(sum(RecPcs),0) RecPcs, isnull(sum(SPcs),0) SPcs,isnull(sum(PrtnPcs),0) PrtnPcs,isnull(sum(MSentPcs),0) MSentPcs,isnull(sum(JIssPcs),0) JIssPcs,isnull(sum(IssPcs),0) IssPcs, isnull(sum(PWt),0) PWt,isnull(sum(JRCVWt),0) JRCVWt,isnull(Sum(SrtnWt),0) SrtnWt,isnull(sum(SWt),0) SWt,isnull(sum(PrtnWt),0) PrtnWt, isnull(sum(PMtr),0) PMtr,isnull(sum(JRCVMtr),0) JRCVMtr,isnull(Sum(SrtnMtr),0) SrtnMtr,isnull(sum(ProdMtr),0) ProdMtr,isnull(sum(RecQty),0) RecQty, isnull(sum(SMtr),0) SMtr,isnull(sum(PrtnMtr),0) PrtnMtr,isnull(sum(MSentMtr),0) MSentMtr,isnull(sum(JIssMtr),0) JIssMtr,isnull(sum(IssQty),0) IssQty, ScreenMst.ScreenId ScreenId,LotMst.LotId LotId From CurrDb.View_ItemStock left join CurrDb.ScreenMst on ScreenMst.ScreenId = CurrDb.View_ItemStock.ScreenId left join CurrDb.LotMst on LotMst.LotId = CurrDb.View_ItemStock.LotId group by isnull(ItemId,0),isnull(ScreenMst.ScreenName,''),isnull(LotMst.LotNo,''),ScreenMst.ScreenId, LotMst.LotId )ItmStk on ItmStk.ItemId = ItemMst.ItemId where isnull(ItemMst.IsActive,'') <> 'N' ) as A order by isnull(A.ItemName,'')";

            List<string> SQLItemQuery = new List<string>();
            SQLItemQuery.Add(strSQLQuery4);
            // Both item columns share the same query list, so picking by id or by code searches
            // the same rows.
            this.colItemId.SQLQuery = SQLItemQuery;
            this.ColItemCode.SQLQuery = SQLItemQuery;
            // Both positions are reset before the data sources are assigned.
            bindingSource.Position = -1;

            bindingSourceDet.Position = -1;
            bindingSource.DataSource = Salemst;

            this.bindingNavigator.BindingSource = this.bindingSource;

            // Pointing the detail source at the master binding source, not at the object, is what
            // makes the detail list switch when the navigator moves.
            this.bindingSourceDet.DataSource = this.bindingSource;
            this.bindingSourceDet.DataMember = "SaleDet";
            grdPurc.DataSource = this.bindingSourceDet;
            // Makes sure the grid has at least one editable detail line when the record has none.
            if (this.bindingSourceDet.Count == 0)
                this.bindingSourceDet.AddNew();
            // Any exception while binding the sub-detail level is discarded and loading continues,
            // with the popup grid left as it was.
            try
            {
                this.bindingSourceSubDet.DataSource = this.bindingSourceDet;
                this.bindingSourceSubDet.DataMember = "SaleSubDet";
                this.grdSubDet.DataSource = this.bindingSourceSubDet;
                if (this.bindingSourceSubDet.Count == 0)
                    this.bindingSourceSubDet.AddNew();
            }
            catch (System.Exception)
            {
            }
            FillViewTable();

            // Only the "DRSL" code changes the caption; other codes keep the designer text.
            if (Code == "DRSL")
                this.Text = "Retailer Sale Order";
        }

        /// <summary>
        /// Every generated column is hidden first, then only Pcs, Qty (shown as "Mtr") and Wt are
        /// made visible and ordered. The popup sits at the top of the detail grid, offset 100
        /// pixels to the right, 100 wide and 200 tall.
        /// </summary>
        private void SetSubGrid()
        {
            // Every generated column is hidden first. Only Pcs, Mtr and Wt are shown and placed in
            // order afterwards.
            foreach (System.Windows.Forms.DataGridViewColumn c in grdSubDet.Columns)
                c.Visible = false;
            grdSubDet.DataSource = bindingSourceSubDet;
            grdSubDet.AutoGenerateColumns = false;
            grdSubDet.RowHeadersVisible = false;
            // Returns with all columns hidden if Pcs or Qty has not been generated yet; Wt is not
            // checked here.
            if (grdSubDet.Columns["Pcs"] == null || grdSubDet.Columns["Qty"] == null)
                return;
            grdSubDet.Columns["Pcs"].Visible = grdSubDet.Columns["Qty"].Visible = grdSubDet.Columns["Wt"].Visible = true;
            grdSubDet.Columns["Pcs"].DisplayIndex = 0;
            grdSubDet.Columns["Qty"].DisplayIndex = 1;
            grdSubDet.Columns["Qty"].HeaderText = "Mtr";
            grdSubDet.Columns["Wt"].DisplayIndex = 2;
            grdSubDet.Columns["Wt"].Width = grdSubDet.Columns["Qty"].Width = grdSubDet.Columns["Pcs"].Width = 90;
            grdSubDet.Visible = false;
            grdSubDet.Top = grdPurc.Top;
            grdSubDet.Left = grdPurc.Left + 100;
            grdSubDet.Width = 100;
            grdSubDet.Height = 200;
            // Removing before adding keeps exactly one KeyPress handler even when this method runs
            // more than once.
            grdSubDet.KeyPress -= grdSubDet_KeyPress;
            grdSubDet.KeyPress += grdSubDet_KeyPress;

        }

        /// <summary>
        /// When the detail grid has focus, has a row for every list item and the list is not empty,
        /// the last item is removed just before the new one is added. Example: three items shown in
        /// three rows leave three items after the add, the old last one replaced by the new one.
        /// </summary>
        void bindingSourceDet_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            if (grdPurc.Focused && grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
        }

        /// <summary>
        /// Acts only on Escape (character 27) pressed while the popup grid itself has focus.
        /// </summary>
        void grdSubDet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!grdSubDet.Focused || e.KeyChar != 27)
                return;
            #region Add Reference
            if (grdPurc.CurrentRow != null)
            {
                string strPcsSubString = "";
                string strQtySubString = "";
                string strWtSubString = "";
                double dPcs = 0;
                double dQty = 0;
                double dWt = 0;
                // Each popup row adds its three values to comma-separated lists and running sums.
                // Example: Qty cells 10, 12.5 and 0 give "10, 12.5, 0" and a total of 22.5.
                foreach (System.Windows.Forms.DataGridViewRow r in grdSubDet.Rows)
                {
                    // The separator is added only once the list has content, so the text never
                    // starts with a comma.
                    if (strPcsSubString.Trim() != "")
                        strPcsSubString += ", ";
                    strPcsSubString += r.Cells["Pcs"].Value.Tostring().Trim();
                    if (strQtySubString.Trim() != "")
                        strQtySubString += ", ";
                    strQtySubString += r.Cells["Qty"].Value.Tostring().Trim();
                    if (strWtSubString.Trim() != "")
                        strWtSubString += ", ";
                    strWtSubString += r.Cells["Wt"].Value.Tostring().Trim();
                    dPcs += r.Cells["Pcs"].Value.ToDouble();
                    dQty += r.Cells["Qty"].Value.ToDouble();
                    dWt += r.Cells["Wt"].Value.ToDouble();
                }
                // Only columns shown in the popup are written back to the current detail row, so
                // hidden measures keep their values.
                if (grdSubDet.Columns["Pcs"].Visible)
                {
                    ((Models.SaleMst.SaleDet)(bindingSourceDet.Current)).PcsSubstring = strPcsSubString;
                    ((Models.SaleMst.SaleDet)(bindingSourceDet.Current)).Pcs = dPcs;
                }
                if (grdSubDet.Columns["Qty"].Visible)
                {
                    ((Models.SaleMst.SaleDet)(bindingSourceDet.Current)).QtySubstring = strQtySubString;
                    ((Models.SaleMst.SaleDet)(bindingSourceDet.Current)).Qty = dQty;
                    // With the metre column shown, Pcs becomes the count of popup rows whose Qty
                    // is above zero. This overwrites the piece sum set just above: in the example
                    // it is 2, not the sum of the Pcs cells.
                    var Pcs = grdSubDet.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(p => p.Cells["Qty"].Value.ToDouble() > 0).Count();
                    ((Models.SaleMst.SaleDet)(bindingSourceDet.Current)).Pcs = Pcs;
                }
                if (grdSubDet.Columns["Wt"].Visible)
                {
                    ((Models.SaleMst.SaleDet)(bindingSourceDet.Current)).WtSubstring = strWtSubString;
                    ((Models.SaleMst.SaleDet)(bindingSourceDet.Current)).Weight = dWt;
                }
                // Repaints the edited detail row so the new totals appear without moving the
                // selection.
                grdPurc.InvalidateRow(grdPurc.CurrentCell.RowIndex);
            }
            // The detail grid's validated handler is called directly with null sender and
            // arguments after the write-back; it also runs when no detail row is current.
            grdPurc_CellValidated(null, null);
            #endregion
            // The popup is hidden and focus goes back to the detail grid, so the next keystrokes
            // edit the detail lines.
            grdSubDet.Visible = false;
            grdPurc.Focus();
        }

        private void bindingNavigator_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F8 is marked handled so the navigator does no further processing of the key; the
            // confirmation defaults to No.
            if (e.KeyCode == Keys.F8)
            {
                e.Handled = true;
                if (MessageBox.Show(this, "Generate new excel file ?", "Eltafen Services... : Information ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The print table is fetched with zero, empty and null arguments; only its
                    // column layout is used below.
                    DataTable dtPrint = GetPrintTable(0, 0, "", "", 0, "", 0, 0, 0, null, null, "");
                    Liabrary.ExcelReport xlGnew = new Liabrary.ExcelReport(false, "", 1);
                    int nMax = dtPrint.Rows.Count;
                    int nk = 1;
                    // Each column name is wrapped in '#' and written one per cell, counted from 1
                    // in column order. Example: columns BillNo and Amt produce "#BillNo#" at
                    // position 1 and "#Amt#" at position 2.
                    foreach (System.Data.DataColumn c in dtPrint.Columns)
                    {
                        string strName = "#" + c.ColumnName + "#";

                        xlGnew.addData(nk, 1, strName, null, 0, "White", "Black", false, false, 10, "Arial New", false, false, "", false);

                        nk++;
                    }
                    // The workbook is opened only after every header cell has been written.
                    xlGnew.Open();
                }
            }
        }
    }
}
