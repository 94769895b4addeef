/*
 * Runs a sale entry screen on top of the shared navigation form, with three levels of data. The
 * SaleMst header is bound through bindingSource, its SaleDet lines are shown in grdPurc, and each
 * line's SaleSubDet rows are edited in a small popup grid, grdSubDet. frmPurcOrdMst_OnLoadNav
 * reads Entry and Code from the constructor or a passed combo. It then chains the three binding
 * sources so each child list follows its parent's current item, and gives the item columns a
 * lookup query with stock balances. Escape in the popup folds its rows back into the current
 * detail line, and F8 on the navigator writes the print table's column names into a new Excel
 * sheet.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Data;
using System.ComponentModel;
using Microsoft.EntityFrameworkCore;

using Transaction.Models;
using Liabrary;
using Transaction.Models.SaleMst;
using Transaction.Models.Services;
#endregion

namespace Transaction
{
	public partial class frmSaleMst : Liabrary.frmNavigation
	{
		#region Controls Initializing

		/// <summary>
		/// Auto-property with no logic of its own in this class.
		/// </summary>
		protected int nSearchId
		{
			get;
			set;
		}
		/// <summary>
		/// Detail lines; at load its DataSource is bindingSource with DataMember "SaleDet", so it
		/// always lists the SaleDet rows of the current header.
		/// </summary>
		BindingSource bindingSourceDet = new BindingSource();
		/// <summary>
		/// Sub-detail rows; chained to bindingSourceDet via "SaleSubDet", so it follows whichever
		/// detail line is current.
		/// </summary>
		BindingSource bindingSourceSubDet = new BindingSource();
		/// <summary>
		/// Set by the string constructor, or at load from the first item of ParamCombo.
		/// </summary>
		String Entry = "";
		/// <summary>
		/// Taken from Param_NewInstance or the second combo item at load; the value "DRCT" retitles
		/// the form.
		/// </summary>
		String Code = "";
		bool IsEInvGenrated = false;
		protected SaleMstService SalemstService = new SaleMstService();
		protected DataTable TblSaleMst = new DataTable();
		/// <summary>
		/// Root object bound to bindingSource at load; the detail and sub-detail sources reach
		/// their lists through it.
		/// </summary>
		protected SaleMst Salemst = new SaleMst();
		protected SaleDet Saledet = new SaleDet();
		protected SaleSubDet SaleSubdet = new SaleSubDet();
		List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
		List<Tuple<string, string>> aAddLessFormulas = new List<Tuple<string, string>>();
		/// <summary>
		/// Built in code rather than placed on the form; the load handler adds it to Controls
		/// hidden, and it is later shown as a popup over grdPurc.
		/// </summary>
		Liabrary.ZalverioDataGridView grdSubDet = new Liabrary.ZalverioDataGridView();

		Liabrary.AddLessGridView grdAdLs;

		DateTime LastDate;
		int LastBookId;
		int LastAccId;
		int LastAgentId;
		int LastTransportId;
		int LastDriverId;

		private System.ComponentModel.IContainer components;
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

		#endregion Controls Initializing

		/// <summary>
		/// Stores the entry string; Code stays empty until load fills it from Param_NewInstance.
		/// </summary>
		public frmSaleMst(String ENTRY)
		{
            lEntityCore = true;
            InitializeComponent();
			Entry = ENTRY;
		}

		/// <summary>
		/// The combo is only stored here; its Items[0] and Items[1] become Entry and Code when the
		/// form loads.
		/// </summary>
		public frmSaleMst(Liabrary.ZalverioMultiCombo MULTICOMBO)
		{
            lEntityCore = true;
            InitializeComponent();
			ParamCombo = MULTICOMBO;
		}

		private void frmPurcOrdMst_OnLoadNav(EventArgs e)
		{

			// The popup grid must be named and added to Controls before any binding or display,
			// since it is not part of the designed layout.
			grdSubDet.Name = "grdSubDet";
            this.Controls.Add(grdSubDet);

			grdSubDet.Visible = txtGrSrNo.Visible = false;

            Code = Param_NewInstance.Tostring();
            
			// A passed combo overrides Entry and Code, and Param_NewInstance is filled from Code
			// only when it is blank.
			if (ParamCombo != null)
			{
				Entry = ParamCombo.Items[0].Tostring().Trim();
				Code = ParamCombo.Items[1].Tostring().Trim();
				if (Param_NewInstance.Trim() == "")
				{
					Param_NewInstance = Code;
				}

			}

			FillControlCenterArray();
			if (MenuName == "")
			{
				MenuName = "MNUSALEINVOICE";
			}

			// Checked again after FillControlCenterArray and the MenuName default, so
			// Param_NewInstance ends up non-blank whenever Code is non-blank.
			if (Param_NewInstance.Tostring().Trim() == "" && Code != "")
			{
				Param_NewInstance = Code;
			}

			grdPurc.AutoGenerateColumns = false;
			grdPurc.Enabled = false;
			
			// Both handlers are attached here, so F8 handling and the replace-last-row rule work
			// only after this load step.
			bindingNavigator.KeyDown += bindingNavigator_KeyDown;
		
			bindingSourceDet.AddingNew += bindingSourceDet_AddingNew;			

			// Lookup rows for the item columns, one per item and screen/lot pair, active items
			// only, ordered by name. BalPcs adds the ItemMst opening column to five ItmStk columns
			// and subtracts five others. BalMtr is built the same way. BalWt uses the opening
			// column plus three ItmStk columns minus two. Every value is wrapped in isnull, so a
			// missing stock row yields 0 rather than null.
			String quer = "select A.ItemName,A.ItemCode,A.SaleRate,A.WSaleRate,A.PurchRate,A.ScreenName,A.LotNo, A.Mrp,A.RatePerUnit,A.BalPcs,A.BalMtr,A.BalWt,A.Cut,A.CashDisc,A.CreditDisc,A.PackPer,A.PcsPerBox, A.BoxPerCase,A.Disc,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,A.MinStkWt MinStock, A.UnitId,A.UnitName,A.VatFDate, A.VatTDate,A.GstFDate,A.GstTDate,A.HsnCode,A.ItemGrpName,A.ScreenId,A.LotId,A.ItemId "
				+"from ( "
				+"select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, "
				+"isnull(ItemMst.MinStkWt,0) MinStkWt,isnull(ItmStk.ScreenName,'') ScreenName,isnull(ItmStk.LotNo,'') LotNo,isnull(ItemMst.Mrp,0) Mrp, "
				+"isnull(ItemMst.UnitId, 0) UnitId,isnull(UnitMst.UnitName,0) UnitName,isnull(ItemMst.SaleRate,0) SaleRate,isnull(ItemMst.WSaleRate,0) WSaleRate, "
				+"isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.PurchRate,0) PurchRate, isnull(ItemMst.Cut,0) Cut,isnull(ItemMst.RatePerUnit,0) RatePerUnit, "
				+"( isnull(ItemMst.OpPcs,0) + isnull(ItmStk.PPcs,0) + isnull(ItmStk.JRCVPcs,0) + isnull(ItmStk.SrtnPcs,0) + isnull(ItmStk.ProdPcs,0) + isnull(ItmStk.RecPcs,0) "
				+"- ( isnull(ItmStk.SPcs,0)  + isnull(ItmStk.PrtnPcs,0) + isnull(ItmStk.MSentPcs,0) + isnull(ItmStk.JIssPcs,0) + isnull(ItmStk.IssPcs,0)  ) ) as BalPcs, "
				+"( isnull(ItemMst.OpBox,0) + isnull(ItmStk.PMtr,0)  + isnull(ItmStk.JRCVMtr,0) + isnull(ItmStk.SrtnMtr,0) + isnull(ItmStk.ProdMtr,0) + isnull(ItmStk.RecQty,0) "
				+"- ( isnull(ItmStk.SMtr,0) + isnull(ItmStk.PrtnMtr,0) + isnull(ItmStk.MSentMtr,0) + isnull(ItmStk.JIssMtr,0) + isnull(ItmStk.IssQty,0) ) ) as BalMtr, "
				+"( isnull(ItemMst.OpCase,0) + isnull(ItmStk.PWt,0) +  isnull(ItmStk.JRCVWt,0) + isnull(ItmStk.SrtnWt,0)  - ( isnull(ItmStk.SWt,0) + isnull(ItmStk.PrtnWt,0)  ) ) as BalWt, "
				+"isnull(ItemMst.CashDisc,0) CashDisc,isnull(ItemMst.CreditDisc,0) CreditDisc,isnull(ItemMst.PackPer,0) PackPer,isnull(ItemMst.PcsPerBox,0) PcsPerBox, "
				+"isnull(ItemMst.BoxPerCase,0) BoxPerCase,isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) CessPer, isnull(ItemMst.Disc,0) Disc,isnull(GstMst.SGstPer,0) SGstPer, "
				+"isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer,VatMst.FDate VatFDate,VatMst.TDate VatTDate,GstMst.FDate GstFDate,GstMst.TDate GstTDate, "
				+"ItmStk.ScreenId ScreenId,ItmStk.LotId LotId,isnull(ItemMst.ItemId,0) ItemId "
				+"From CurrDb.ItemMst left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId left join CurrDb.GstMst"
                + " on GstMst.GstId = ItemMst.GstId "
				+"left join CurrDb.UnitMst on UnitMst.UnitId = ItemMst.UnitId "
				+"left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId "
				+"left join ( "
				+"select isnull(ItemId,0) ItemId, isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotNo,'') LotNo, "
				+"isnull(sum(PPcs),0) PPcs,isnull(sum(JRCVPcs),0) JRCVPcs, isnull(Sum(SrtnPcs),0) SrtnPcs,isnull(sum(ProdPcs),0) ProdPcs,isnull(sum(RecPcs),0) RecPcs, "
				+"isnull(sum(SPcs),0) SPcs,isnull(sum(PrtnPcs),0) PrtnPcs,isnull(sum(MSentPcs),0) MSentPcs,isnull(sum(JIssPcs),0) JIssPcs,isnull(sum(IssPcs),0) IssPcs, "
				+"isnull(sum(PWt),0) PWt,isnull(sum(JRCVWt),0) JRCVWt,isnull(Sum(SrtnWt),0) SrtnWt,isnull(sum(SWt),0) SWt,isnull(sum(PrtnWt),0) PrtnWt, "
				+"isnull(sum(PMtr),0) PMtr,isnull(sum(JRCVMtr),0) JRCVMtr,isnull(Sum(SrtnMtr),0) SrtnMtr,isnull(sum(ProdMtr),0) ProdMtr,isnull(sum(RecQty),0) RecQty, "
				+"isnull(sum(SMtr),0) SMtr,isnull(sum(PrtnMtr),0) PrtnMtr,isnull(sum(MSentMtr),0) MSentMtr,isnull(sum(JIssMtr),0) JIssMtr,isnull(sum(IssQty),0) IssQty, "
				+"ScreenMst.ScreenId ScreenId,LotMst.LotId LotId "
				+"From CurrDb.View_ItemStock left join CurrDb.ScreenMst on ScreenMst.ScreenId = CurrDb.View_ItemStock.ScreenId "
				+"left join CurrDb.LotMst on LotMst.LotId = CurrDb.View_ItemStock.LotId group by isnull(ItemId,0),isnull(ScreenMst.ScreenName,''),isnull(LotMst.LotNo,''),ScreenMst.ScreenId, LotMst.LotId "
				+")ItmStk on ItmStk.ItemId = ItemMst.ItemId "
				+"where isnull(ItemMst.IsActive,'') <> 'N' ) as A order by isnull(A.ItemName,'')";

			List<String> query = new List<string>();
			query.Add(quer);

			// The same list instance feeds both the item-name and item-code columns, so both offer
			// identical rows.
			this.colItemId.SQLQuery = query;
			this.ColItemCode.SQLQuery = query;


			bindingSource.Position = -1;
			bindingSourceDet.Position = -1;

			// The chain must be built top down. Header first, then bindingSourceDet on
			// bindingSource with DataMember "SaleDet"; the sub grid source is chained the same way
			// below.
			bindingSource.DataSource = Salemst;
			bindingNavigator.BindingSource = bindingSource;

			bindingSourceDet.DataSource = bindingSource;
			bindingSourceDet.DataMember = "SaleDet";

			grdPurc.DataSource = bindingSourceDet;

			// Ensures the grid opens with one editable line. grdPurc is disabled and unfocused at
			// this point, so bindingSourceDet_AddingNew does not remove anything.
			if (bindingSourceDet.Count == 0)
			{
				bindingSourceDet.AddNew();
			}

			#region Sub Grid
			
			// Any exception while chaining the sub-detail source is swallowed, so the rest of the
			// load, FillViewTable and the title change, still runs.
			try
			{
				bindingSourceSubDet.DataSource = bindingSourceDet;
				bindingSourceSubDet.DataMember = "SaleSubDet";
				grdSubDet.DataSource = bindingSourceSubDet;
				if (bindingSourceSubDet.Count == 0)
				{
					bindingSourceSubDet.AddNew();
				}
			}
			catch (Exception) { }
			#endregion

			FillViewTable();

			// "DRCT" is the only Code value that changes the window title.
			if (Code == "DRCT")
			{
				this.Text = "Estimate Sale";
			}
		}



		private void SetSubGrid()
		{
            // Leaves every column hidden. grdSubDet_KeyPress writes back only the Pcs, Qty and Wt
            // columns whose Visible is true, so showing a column later decides which totals flow
            // into the detail line.
            foreach (DataGridViewColumn dc in grdSubDet.Columns)
			{
				dc.Visible = false;
			}
			grdSubDet.DataSource = bindingSourceSubDet;
			grdSubDet.AutoGenerateColumns = false;
			grdSubDet.RowHeadersVisible = false;			

			// Returns without layout when the bound list lacks Pcs or Qty; the grid then keeps its
			// current position and handlers.
			if (grdSubDet.Columns["Pcs"] == null || grdSubDet.Columns["Qty"] == null)
			{
				return;
			}
			
			grdSubDet.Columns["Pcs"].DisplayIndex = 0;
			grdSubDet.Columns["Qty"].DisplayIndex = 1;
			grdSubDet.Columns["Qty"].HeaderText = "Mtr";
			grdSubDet.Columns["Wt"].DisplayIndex = 2;

			grdSubDet.Columns["Pcs"].Width = grdSubDet.Columns["Qty"].Width = 90;
			
			grdSubDet.Visible = false;

			// Placed as a 100 by 200 popup aligned with the top of grdPurc and 100 pixels in from
			// its left edge.
			grdSubDet.Top = grdPurc.Top;
			grdSubDet.Left = grdPurc.Left + 100;
			grdSubDet.Width = 100;
			grdSubDet.Height = 200;

			// Detaching before attaching keeps exactly one handler, however often this method
			// runs.
			grdSubDet.KeyPress -= grdSubDet_KeyPress;
			grdSubDet.KeyPress += grdSubDet_KeyPress;
		}

		/// <summary>
		/// When the focused grid shows exactly as many rows as the source holds, the last item is
		/// removed before the new one is added. For example, with 3 items and 3 grid rows, item
		/// index 2 is dropped, so the count stays 3 with the new item last.
		/// </summary>
		private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
		{
			if (grdPurc.Focused && grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
			{
				bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
			}

		}



		private void grdSubDet_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Escape arrives as char 27, which equals Keys.Escape, so the cast comparison works.
			if (grdSubDet.Focused && (Keys)e.KeyChar == Keys.Escape)
			{
				if (grdPurc.CurrentRow != null)
				{
					string astPcs = "";
					string astMtr = "";
					string strWt = "";
					double pcs = 0, mtr = 0, wt = 0;

					// Builds comma-joined text and running totals for each column. For example,
					// Pcs values 2 and 3 give "2, 3" and 5. A separator is added only after
					// non-blank text, so a blank first value leaves no leading comma.
					foreach (DataGridViewRow dr in grdSubDet.Rows)
					{
						if (astPcs.Trim() != "")
						{
							astPcs += ", ";
						}
						astPcs += dr.Cells["Pcs"].Value.Tostring().Trim();


						if (astMtr.Trim() != "")
						{
							astMtr += ", ";
						}
						astMtr += dr.Cells["Qty"].Value.Tostring().Trim();

						if (strWt.Trim() != "")
						{
							strWt += ", ";
						}
						strWt += dr.Cells["Wt"].Value.Tostring().Trim();

						pcs += dr.Cells["Pcs"].Value.ToDouble();
						mtr += dr.Cells["Qty"].Value.ToDouble();
						wt += dr.Cells["Wt"].Value.ToDouble();
					}

					// Only visible columns are copied to the current SaleDet, so hidden columns
					// leave its existing values untouched.
					if (grdSubDet.Columns["Pcs"].Visible)
					{
						((SaleDet)bindingSourceDet.Current).PcsSubstring = astPcs;
						((SaleDet)bindingSourceDet.Current).Pcs = pcs;
					}
					// This block runs after the Pcs block, so when Qty is visible, Pcs becomes the
					// count of rows with Qty above 0. For example, Qty 10, 0 and 12.5 give Qty
					// 22.5 and Pcs 2, replacing any summed Pcs.
					if (grdSubDet.Columns["Qty"].Visible)
					{
						((SaleDet)bindingSourceDet.Current).QtySubstring = astMtr;
						((SaleDet)bindingSourceDet.Current).Qty = mtr;

						((SaleDet)bindingSourceDet.Current).Pcs = grdSubDet.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["Qty"].Value.ToDouble() > 0).Count().Tostring().ToDouble();
					}
					if (grdSubDet.Columns["Wt"].Visible)
					{
						((SaleDet)bindingSourceDet.Current).WtSubstring = strWt;
						((SaleDet)bindingSourceDet.Current).Weight = wt;
					}

					// The SaleDet properties were set directly, so the row is repainted to show
					// them.
					grdPurc.InvalidateRow(grdPurc.CurrentCell.RowIndex);

				}
				// Runs the main grid's cell-validated handler with null arguments even when there
				// is no current row, then hides the popup and returns focus to grdPurc.
				grdPurc_CellValidated(null, null);
				grdSubDet.Visible = false;
				grdPurc.Focus();
			}
		}


		void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
		{
			// Handled is set before the dialog, so F8 is consumed even when the user answers No;
			// the default button is No.
			if (e.KeyCode == Keys.F8)
			{
				e.Handled = true;
				if (MessageBox.Show(this, "Generate new excel file ?", "Eltafen Services... : Information ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
				{
					// All-zero, empty and null arguments are passed, and only the returned column
					// names are used.
					DataTable dt = GetPrintTable(0, 0, "", "", 0, "", 0, 0, 0, null, null, "");
					Liabrary.ExcelReport rpt = new Liabrary.ExcelReport(false, "", 1);

					// Writes one name per row in column 1, starting at row 1. For example, columns
					// InvNo and InvDt become "#InvNo#" in row 1 and "#InvDt#" in row 2.
					int nRow = 1;
					foreach (DataColumn dc in dt.Columns)
					{
						string strText = "";
						strText = "#" + dc.ColumnName + "#";
						rpt.addData(nRow, 1, strText, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
						nRow++;
					}

					rpt.Open();
				}
			}
		}


	}
}
