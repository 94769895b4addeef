/*
 * Builds a party-by-item quantity summary for sales, purchases or their returns, laid out as a
 * pivot grid on a RepOptions report form. On load the form fills its filter lists from the current
 * database and defaults the dates to the financial year. The Show click turns every filter into
 * one SQL where-clause and runs a first query to collect the sanitized item names that have a
 * positive quantity. It then runs a second query that pivots the summed quantity into one column
 * per collected item. Finally it adds a Total column, sum rows and titles, and binds the table to
 * the grid. The Type combo decides which master and detail tables every query and clause uses, and
 * changing it reloads the Book list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Liabrary;

namespace Reports
{
	/// <summary>
	/// Report form built on RepOptions, whose grid, title rows, sum-row list and layout helpers it
	/// fills in from the Show click.
	/// </summary>
	public class RepSalePtyAgSumm : RepOptions
	{
		/// <summary>
		/// Holds the components created in InitializeComponent so that Dispose can release them
		/// together.
		/// </summary>
		IContainer components = null;

		/// <summary>
		/// Multi-select filter lists; GetIds turns each one's checked entries into a
		/// comma-separated id list for an IN clause, and a list with nothing picked adds no clause.
		/// </summary>
		private ZalverioMultiCombo cboItemGrpId;
		private ZalverioMultiCombo cboItemId;
		private ZalverioMultiCombo cboCategoryId;
		private ZalverioMultiCombo cboAreaId;
		private ZalverioMultiCombo cboCityId;
		private ZalverioMultiCombo cboAgentId;
		private ZalverioMultiCombo cboAccId;
		private ZalverioMultiCombo cboBookId;
		private ZalverioMultiCombo cboAcGrpId;
		/// <summary>
		/// Picks SALE, PURCHASE, SALE RTN or PURCHASE RTN; every branch in the Show click and the
		/// Book list query compare against its trimmed text.
		/// </summary>
		private ZalverioMultiCombo cboType;
		private ZalverioLabel zalverioLabel21;
		private ZalverioCheckBox chkOpening;
		private ZalverioLabel zalverioLabel15;
		private ZalverioLabel zalverioLabel16;
		private ZalverioLabel zalverioLabel14;
		private ZalverioCombo cboTaxType;
		private ZalverioLabel zalverioLabel13;
		private ZalverioLabel zalverioLabel12;
		private ZalverioCombo cboMode;
		/// <summary>
		/// Bill or serial number range, applied only when both ends parse to a number above zero.
		/// </summary>
		private ZalverioTextBox txtTBill;
		private ZalverioTextBox txtFBill;
		private ZalverioLabel zalverioLabel10;
		private ZalverioLabel zalverioLabel11;
		private ZalverioLabel zalverioLabel9;
		/// <summary>
		/// Status choice; Close and Pending add a Status test on the chosen master table, and All
		/// adds none.
		/// </summary>
		private ZalverioRadioButton rboPending;
		private ZalverioRadioButton rboClose;
		private ZalverioRadioButton rboAll;
		private ZalverioLabel zalverioLabel8;
		private ZalverioLabel zalverioLabel7;
		private ZalverioLabel zalverioLabel4;
		private ZalverioLabel zalverioLabel6;
		private ZalverioLabel zalverioLabel1;
		private ZalverioMaskTextBox txtFDate;
		private ZalverioLabel zalverioLabel3;
		private ZalverioMaskTextBox txtTDate;
		private ZalverioLabel zalverioLabel2;
		private ZalverioGroupBox zalverioGroupBox1;
		/// <summary>
		/// Picks which quantity column of the detail table is pivoted; the radio texts differ from
		/// the column names that btnShow_Click maps them to.
		/// </summary>
		private ZalverioRadioButton rboWt;
		private ZalverioRadioButton rboQty;
		private ZalverioRadioButton rboPcs;
		private ZalverioRadioButton rboCut;
		private ZalverioRadioButton rboFold;
		private ZalverioLabel zalverioLabel17;
        /// <summary>
        /// Width in pixels for each item column; when it is left empty, every item column gets 50.
        /// </summary>
        private ZalverioTextBox txtColWidth;

        /// <summary>
        /// Period bounds, parsed from the date boxes at load and again on each Show click, and
        /// reused in the subtitle.
        /// </summary>
        System.DateTime FDate, TDate;
		
		/// <summary>
		/// Id lists from the last Show click, each rebuilt by GetIds before it is used.
		/// </summary>
		string AccIds="", AcGrpIds="" , AgentIds="", ItemIds="", ItemGrpIds="", BookIds="", CategoryIds="", AreaIds="", CityIds="";
		
		public RepSalePtyAgSumm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Load handler; the base class fills its combos from XML before this form loads its own
		/// filter lists and defaults.
		/// </summary>
		private void frmGridLedger_Load(object sender, System.EventArgs e)
		{
			base.FillComboFromXml(false);

			RepOptionsLoad( );
		}

		/// <summary>
		/// Fills every filter list from the current database and sets the defaults: All status, the
		/// first Type (SALE), financial-year dates and the Qty column.
		/// </summary>
		private void RepOptionsLoad()
		{
			rboAll.Checked = true;
			// Index 0 is SALE, so on load the Book list below shows SALES BOOK accounts.
			cboType.SelectedIndex = 0;
			
			// Maps the Type text to the AccType that marks book accounts of that kind; an
			// unmatched text leaves it empty.
			string BookType = "";
			if (cboType.Text.Tostring().Trim() == "SALE")
			{BookType = "SALES BOOK";}
			else if (cboType.Text.Tostring().Trim() == "PURCHASE")
			{BookType = "PURCHASE BOOK";}
			else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
			{BookType = "PUR RET BOOK";}
			else if (cboType.Text.Tostring().Trim() == "SALE RTN")
			{BookType = "SALE RTN BOOK";}
			
			DataTable bookdt = new DataTable();
			// Books are AccMst rows whose AccType equals the mapped book type; each list query
			// starts every row with ColChk 0 and orders by name.
			string bookqry = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccMst.AccType,'') = " + BaseClass.v2c(BookType,"C") + " order by isnull(AccMst.AccName,'')";
			BaseClass.FillTable(bookdt,bookqry);
			cboBookId.DisplayMember = "BookName";
			cboBookId.ValueMember = "BookId";
			cboBookId.DataSource = bookdt;
			// Index -1 leaves the list with no current item after binding.
			cboBookId.SelectedIndex = -1;
			cboBookId.Focus();
			
			DataTable accdt = new DataTable();
			// Account list with a one-line address built from block, landmark, street, area and
			// city; the left joins keep accounts that have no area or city.
			string qry = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
			BaseClass.FillTable(accdt,qry);
			cboAccId.DisplayMember = "AccName";
			cboAccId.ValueMember = "AccId";
			cboAccId.DataSource = accdt;
			cboAccId.SelectedIndex = -1;
			
			DataTable acgrpdt = new DataTable();
			qry = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
			BaseClass.FillTable(acgrpdt,qry);
			cboAcGrpId.DisplayMember = "AcGrpName";
			cboAcGrpId.ValueMember = "AcGrpId";
			cboAcGrpId.DataSource = acgrpdt;
			cboAcGrpId.SelectedIndex = -1;
			
			DataTable agentdt = new DataTable();
			// Agents are the AccMst rows whose AccType is 'Agent'.
			qry = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
			BaseClass.FillTable(agentdt,qry);
			cboAgentId.DisplayMember = "AgentName";
			cboAgentId.ValueMember = "AgentId";
			cboAgentId.DataSource = agentdt;
			cboAgentId.SelectedIndex = -1;
			
			DataTable itemdt = new DataTable();
			qry = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
			BaseClass.FillTable(itemdt,qry);
			cboItemId.DisplayMember = "ItemName";
			cboItemId.ValueMember = "ItemId";
			cboItemId.DataSource = itemdt;
			cboItemId.SelectedIndex = -1;
			
			DataTable itemgrpdt = new DataTable();
			qry = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst  order by isnull(ItemGrpMst.ItemGrpName,'')";
			BaseClass.FillTable(itemgrpdt,qry);
			cboItemGrpId.DisplayMember = "ItemGrpName";
			cboItemGrpId.ValueMember = "ItemGrpId";
			cboItemGrpId.DataSource = itemgrpdt;
			cboItemGrpId.SelectedIndex = -1;
			
			DataTable categorydt = new DataTable();
			qry = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst  order by isnull(CategoryMst.CategoryName,'')";
			BaseClass.FillTable(categorydt,qry);
			cboCategoryId.DisplayMember = "CategoryName";
			cboCategoryId.ValueMember = "CategoryId";
			cboCategoryId.DataSource = categorydt;
			cboCategoryId.SelectedIndex = -1;
			
			DataTable areadt = new DataTable();
			qry = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst  order by isnull(AreaMst.AreaName,'')";
			BaseClass.FillTable(areadt,qry);
			cboAreaId.DisplayMember = "AreaName";
			cboAreaId.ValueMember = "AreaId";
			cboAreaId.DataSource = areadt;
			cboAreaId.SelectedIndex = -1;
			
			DataTable citydt = new DataTable();
			qry = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst  order by isnull(CityMst.CityName,'')";
			BaseClass.FillTable(citydt,qry);
			cboCityId.DisplayMember = "CityName";
			cboCityId.ValueMember = "CityId";
			cboCityId.DataSource = citydt;
			cboCityId.SelectedIndex = -1;
			
			// Defaults the period to the financial year and parses it back into FDate and TDate.
			txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
			FDate = txtFDate.Text.ToDateTime();
			txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
			TDate = txtTDate.Text.ToDateTime();
			
			rboQty.Checked = true;
		}

		/// <summary>
		/// Builds the filter from every control, finds the item columns, runs the pivot query and
		/// shows the result with totals and titles. It returns early and leaves the grid unchanged
		/// when no item qualifies or when the Type matches no branch.
		/// </summary>
		private void btnShow_Click(object sender, System.EventArgs e)
		{
			// The chosen name is placed in brackets as the detail-table column, e.g. rboWt gives
			// SaleDet.[Weight] for SALE.
			string QtyType = "";
			if (rboPcs.Checked)
			{QtyType = "Pcs";}
			else if (rboWt.Checked)
			{QtyType = "Weight";}
			else if (rboQty.Checked)
			{QtyType = "Qty";}
			else if (rboCut.Checked)
			{QtyType = "Cut";}
			else if (rboFold.Checked)
			{QtyType = "Fold";}
			
			FDate = txtFDate.Text.ToDateTime();
			TDate = txtTDate.Text.ToDateTime();
			
			AccIds = GetIds(cboAccId);
			// Starting with an always-true test lets every later clause simply begin with " And".
			string filter = " where 1 = 1";
			// Party, account group, agent, category and city filters test AccMst columns, so they
			// mean the same for all four types.
			if (AccIds != "")
			{filter = filter + " And AccMst.AccId In (" + AccIds + ")" ;}
			
			AcGrpIds = GetIds(cboAcGrpId);
			if (AcGrpIds != "")
			{filter = filter + " And AccMst.AcGrpId In (" + AcGrpIds + ")" ;}
			
			AgentIds = GetIds(cboAgentId);
			if (AgentIds != "")
			{filter = filter + " And AccMst.AgentId In (" + AgentIds + ")" ;}
			
			ItemIds = GetIds(cboItemId);
			if (ItemIds != "")
			{filter = filter + " And ItemMst.ItemId in (" + ItemIds + ")" ;}
			
			ItemGrpIds = GetIds(cboItemGrpId);
			if (ItemGrpIds != "")
			{filter = filter + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")" ;}
			
			BookIds = GetIds(cboBookId);
			// Book ids are matched against the BookId of the master table that belongs to the
			// current Type.
			if (BookIds != "")
			{
				if (cboType.Text.Tostring().Trim() == "SALE")
				{filter = filter + " And SaleMst.BookId In (" + BookIds + ")" ;}
				else if (cboType.Text.Tostring().Trim() == "PURCHASE")
				{filter = filter + " And PurcMst.BookId In (" + BookIds + ")" ;}
				else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
				{filter = filter + " And PurcRtnMst.BookId In (" + BookIds + ")" ;}
				else if (cboType.Text.Tostring().Trim() == "SALE RTN")
				{filter = filter + " And SaleRtnMst.BookId In (" + BookIds + ")" ;}
			}

			CategoryIds = GetIds(cboCategoryId);
			if (CategoryIds != "")
			{filter = filter + " And AccMst.CategoryId In (" + CategoryIds + ")" ;}
			
			AreaIds = GetIds(cboAreaId);
			// Area is taken from the transaction master, not from AccMst, unlike the city filter
			// below.
			if (AreaIds != "")
			{
				if (cboType.Text.Tostring().Trim() == "SALE")
				{filter = filter + " And SaleMst.AreaId In (" + AreaIds + ")" ;}
				else if (cboType.Text.Tostring().Trim() == "PURCHASE")
				{filter = filter + " And PurcMst.AreaId In (" + AreaIds + ")" ;}
				else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
				{filter = filter + " And PurcRtnMst.AreaId In (" + AreaIds + ")" ;}
				else if (cboType.Text.Tostring().Trim() == "SALE RTN")
				{filter = filter + " And SaleRtnMst.AreaId In (" + AreaIds + ")" ;}
			}

			CityIds = GetIds(cboCityId);
			if (CityIds != "")
			{filter = filter + " And AccMst.CityId In (" + CityIds + ")" ;}

			// The date clause is added only when both parsed years are above 1911. Sales and
			// purchases test InvDt, while returns test SerialDt.
			if (FDate.Year > 1911 && TDate.Year > 1911)
			{
				// With Opening also keeps rows whose master Code is 'OPEN', whatever their date,
				// by OR-ing that test with the date range.
				if (chkOpening.Checked)
				{
					if (cboType.Text.Tostring().Trim() == "SALE")
					{filter = filter + " And ( isnull(SaleMst.Code,'') = 'OPEN' or  convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(),"D") + " And " + BaseClass.v2c(TDate.Tostring(),"D") + ")";}
					else if (cboType.Text.Tostring().Trim() == "PURCHASE")
					{filter = filter + " And ( isnull(PurcMst.Code,'') = 'OPEN' or  convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(),"D") + " And " + BaseClass.v2c(TDate.Tostring(),"D") + ")";}
					else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
					{filter = filter + " And ( isnull(PurcRtnMst.Code,'') = 'OPEN' or  convert(date,PurcRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(),"D") + " And " + BaseClass.v2c(TDate.Tostring(),"D") + ")";}
					else if (cboType.Text.Tostring().Trim() == "SALE RTN")
					{filter = filter + " And ( isnull(SaleRtnMst.Code,'') = 'OPEN' or  convert(date,SaleRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(),"D") + " And " + BaseClass.v2c(TDate.Tostring(),"D") + ")";}
				}
				else
				{
					if (cboType.Text.Tostring().Trim() == "SALE")
					{filter = filter + " And convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(),"D") + " And " + BaseClass.v2c(TDate.Tostring(),"D");}
					else if (cboType.Text.Tostring().Trim() == "PURCHASE")
					{filter = filter + " And convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(),"D") + " And " + BaseClass.v2c(TDate.Tostring(),"D");}
					else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
					{filter = filter + " And convert(date,PurcRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(),"D") + " And " + BaseClass.v2c(TDate.Tostring(),"D");}
					else if (cboType.Text.Tostring().Trim() == "SALE RTN")
					{filter = filter + " And convert(date,SaleRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(),"D") + " And " + BaseClass.v2c(TDate.Tostring(),"D");}
				}
			}
			
			// Close and Pending test the Status of the chosen type's master table; SaleRtnMst has
			// no Status, so sale returns are not filtered by it.
			string StatusTbl = "";
			if (cboType.Text.Tostring().Trim() == "SALE")
			{StatusTbl = "SaleMst";}
			else if (cboType.Text.Tostring().Trim() == "PURCHASE")
			{StatusTbl = "PurcMst";}
			else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
			{StatusTbl = "PurcRtnMst";}
			if (rboClose.Checked && StatusTbl != "")
				{filter += " And isnull(" + StatusTbl + ".Status,'') = 'C'";}
			if (rboPending.Checked && StatusTbl != "")
				{filter += " And isnull(" + StatusTbl + ".Status,'') <> 'C'";}
			// Bill numbers use InvNo for sales and purchases and SerialNo for returns. For
			// example, 101 to 150 adds "SaleMst.InvNo between 101 And 150" for SALE.
			if (txtFBill.Text.ToInt32() > 0 && txtTBill.Text.ToInt32() > 0)
			{
				if (cboType.Text.Tostring().Trim() == "SALE")
				{filter = filter + " And SaleMst.InvNo between " + txtFBill.Text.ToInt32() + " And " + txtTBill.Text.ToInt32();}
				else if (cboType.Text.Tostring().Trim() == "PURCHASE")
				{filter = filter + " And PurcMst.InvNo between " + txtFBill.Text.ToInt32() + " And " + txtTBill.Text.ToInt32();}
				else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
				{filter = filter + " And PurcRtnMst.SerialNo between " + txtFBill.Text.ToInt32() + " And " + txtTBill.Text.ToInt32();}
				else if (cboType.Text.Tostring().Trim() == "SALE RTN")
				{filter = filter + " And SaleRtnMst.SerialNo between " + txtFBill.Text.ToInt32() + " And " + txtTBill.Text.ToInt32();}
			}
			// The tax type is tested only for SALE and PURCHASE; for returns a chosen tax type is
			// ignored.
			if (cboTaxType.Text.Trim() != "")
			{
				if (cboType.Text.Tostring().Trim() == "SALE")
				{filter = filter + " And isnull(SaleMst.TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Tostring().Trim(),"C") + "";}
				else if (cboType.Text.Tostring().Trim() == "PURCHASE")
				{filter = filter + " And isnull(PurcMst.TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Tostring().Trim(),"C") + "";}
			}
			// A blank Mode adds no clause; otherwise the master's Mode must equal the chosen text.
			if (cboMode.Text.Trim() != "")
			{
				if (cboType.Text.Tostring().Trim() == "SALE")
				{filter = filter + " And isnull(SaleMst.Mode,'') = " + BaseClass.v2c(cboMode.Text.Tostring().Trim(),"C") + "";}
				else if (cboType.Text.Tostring().Trim() == "PURCHASE")
				{filter = filter + " And isnull(PurcMst.Mode,'') = " + BaseClass.v2c(cboMode.Text.Tostring().Trim(),"C") + "";}
				else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
				{filter = filter + " And isnull(PurcRtnMst.Mode,'') = " + BaseClass.v2c(cboMode.Text.Tostring().Trim(),"C") + "";}
				else if (cboType.Text.Tostring().Trim() == "SALE RTN")
				{filter = filter + " And isnull(SaleRtnMst.Mode,'') = " + BaseClass.v2c(cboMode.Text.Tostring().Trim(),"C") + "";}
			}
			
			string SQLStr="";
			// Pivot column names in order of first appearance; the same list drives the IN list,
			// the row totals, the sum rows and the column widths.
			List<string> ItemCodeList = new List<string>();
			
			// The SALE branch pivots on ItemCode, while the other three types pivot on ItemName.
			if (cboType.Text.Tostring().Trim() == "SALE")
			{
				using (DataTable dtFilter = new DataTable())
				{
					// Lists each sanitized item code that has a positive quantity in the chosen
					// column under the same filter. The replace chain turns space, dot, hyphen,
					// parentheses and ampersand into underscores, e.g. "CT-10 (A)" becomes
					// "CT_10__A_".
					string strSql = "select replace( replace( replace( replace( replace( replace(ItemMst.ItemCode,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_') ItemCode From " + GlobalVars.gCurDatabase + ".dbo.SaleDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId "
							+ "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId" + filter + " And  isnull(ItemMst.ItemCode,'') <> '' And isnull(SaleDet.[" + QtyType + "],0) > 0 Group by replace( replace( replace( replace( replace( replace(ItemMst.ItemCode,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_')";
					BaseClass.FillTable(dtFilter, strSql);
					foreach (DataRow dr in dtFilter.Rows)
					{
						string sEntry = dr["ItemCode"].Tostring().Trim();
						// Skips an entry already in the list, so each pivot column is named once.
						if (!BaseClass.FindInList(ItemCodeList, sEntry))
						{
							ItemCodeList.Add(sEntry);
						}
					}
				}
				// No qualifying item means no pivot column, so nothing is queried and the grid
				// keeps its previous contents.
				if (ItemCodeList.Count  == 0)
				{return;}
				string ItemFilterStr = "";
				foreach (string strItem in ItemCodeList)
				{
					if (ItemFilterStr != "")
					{ItemFilterStr += ",";}
					// Each name is bracket-quoted with any ] doubled, e.g. a]b becomes [a]]b],
					// giving a list like [A_1],[B_2].
					ItemFilterStr += "[" + strItem.Replace("]", "]]") + "]";
				}
				if (ItemFilterStr != "")
				{
					// Pivots the rounded quantities into one column per listed item, summed per
					// party and agent. Source rows are not limited to positive quantities here;
					// only the item set comes from the first query.
					SQLStr =  "select *  from  ( select AccMst.[AccName] AccName,isnull(AgentMst.AccName,'') AgentName, replace( replace( replace( replace( replace( replace(ItemMst.ItemCode,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_') ItemCode, round( isnull(SaleDet.[" + QtyType + "],0),3) Qty From " + GlobalVars.gCurDatabase + ".dbo.SaleDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId "
						+ " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId "
						+ " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId" + filter + " And  isnull(ItemMst.ItemCode,'') <> ''"
						+ " ) src pivot ( sum(Qty) for ItemCode in (" + ItemFilterStr + ") ) piv";
				}
			}
			else if (cboType.Text.Tostring().Trim() == "PURCHASE")
			{
				using (DataTable dtFilter = new DataTable())
				{
					// Purchases mirror the sale branch on PurcDet and PurcMst, but collect and
					// pivot sanitized ItemName.
					string strSql = "select replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_') ItemName From " + GlobalVars.gCurDatabase + ".dbo.PurcDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId "
							+ "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId" + filter + " And  isnull(ItemMst.ItemName,'') <> '' And isnull(PurcDet.[" + QtyType + "],0) > 0 Group by replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_')";
					BaseClass.FillTable(dtFilter, strSql);
					foreach (DataRow dr in dtFilter.Rows)
					{
						string sEntry = dr["ItemName"].Tostring().Trim();
						if (!BaseClass.FindInList(ItemCodeList, sEntry))
						{
							ItemCodeList.Add(sEntry);
						}
					}
				}
				if (ItemCodeList.Count  == 0)
				{return;}
				string ItemFilterStr = "";
				foreach (string strItem in ItemCodeList)
				{
					if (ItemFilterStr != "")
					{ItemFilterStr += ",";}
					ItemFilterStr += "[" + strItem.Replace("]", "]]") + "]";
				}
				if (ItemFilterStr != "")
				{
					SQLStr =  "select *  from  ( select AccMst.[AccName] AccName,isnull(AgentMst.AccName,'') AgentName, replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_') ItemName, round( isnull(PurcDet.[" + QtyType + "],0),3) Qty From " + GlobalVars.gCurDatabase + ".dbo.PurcDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId "
						+ " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId "
						+ " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId" + filter + " And  isnull(ItemMst.ItemName,'') <> ''"
						+ " ) src pivot ( sum(Qty) for ItemName in (" + ItemFilterStr + ") ) piv";
				}
			}
			else if (cboType.Text.Tostring().Trim() == "SALE RTN")
			{
				using (DataTable dtFilter = new DataTable())
				{
					// Sale returns use SaleRtnDet and SaleRtnMst joined on SaleRtnId, pivoting
					// sanitized ItemName.
					string strSql = "select replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_') ItemName From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleRtnDet.ItemId "
							+ "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId" + filter + " And  isnull(ItemMst.ItemName,'') <> '' And isnull(SaleRtnDet.[" + QtyType + "],0) > 0 Group by replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_')";
					BaseClass.FillTable(dtFilter, strSql);
					foreach (DataRow dr in dtFilter.Rows)
					{
						string sEntry = dr["ItemName"].Tostring().Trim();
						if (!BaseClass.FindInList(ItemCodeList, sEntry))
						{
							ItemCodeList.Add(sEntry);
						}
					}
				}
				if (ItemCodeList.Count  == 0)
				{return;}
				string ItemFilterStr = "";
				foreach (string strItem in ItemCodeList)
				{
					if (ItemFilterStr != "")
					{ItemFilterStr += ",";}
					ItemFilterStr += "[" + strItem.Replace("]", "]]") + "]";
				}
				if (ItemFilterStr != "")
				{
					SQLStr =  "select *  from  ( select AccMst.[AccName] AccName,isnull(AgentMst.AccName,'') AgentName, replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_') ItemName, round( isnull(SaleRtnDet.[" + QtyType + "],0),3) Qty From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleRtnDet.ItemId "
						+ " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId "
						+ " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId" + filter + " And  isnull(ItemMst.ItemName,'') <> ''"
						+ " ) src pivot ( sum(Qty) for ItemName in (" + ItemFilterStr + ") ) piv";
				}
			}
			else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
			{
				using (DataTable dtFilter = new DataTable())
				{
					// Purchase returns use PurcRtnDet and PurcRtnMst joined on PurcRtnId, pivoting
					// sanitized ItemName.
					string strSql = "select replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_') ItemName From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = PurcRtnDet.PurcRtnId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcRtnDet.ItemId "
							+ "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId" + filter + " And  isnull(ItemMst.ItemName,'') <> '' And isnull(PurcRtnDet.[" + QtyType + "],0) > 0 Group by replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_')";
					BaseClass.FillTable(dtFilter, strSql);
					foreach (DataRow dr in dtFilter.Rows)
					{
						string sEntry = dr["ItemName"].Tostring().Trim();
						if (!BaseClass.FindInList(ItemCodeList, sEntry))
						{
							ItemCodeList.Add(sEntry);
						}
					}
				}
				if (ItemCodeList.Count  == 0)
				{return;}
				string ItemFilterStr = "";
				foreach (string strItem in ItemCodeList)
				{
					if (ItemFilterStr != "")
					{ItemFilterStr += ",";}
					ItemFilterStr += "[" + strItem.Replace("]", "]]") + "]";
				}
				if (ItemFilterStr != "")
				{
					SQLStr =  "select *  from  ( select AccMst.[AccName] AccName,isnull(AgentMst.AccName,'') AgentName, replace( replace( replace( replace( replace( replace(ItemMst.ItemName,' ','_'),'.','_'),'-','_'),'(','_'),')','_'),'&','_') ItemName, round( isnull(PurcRtnDet.[" + QtyType + "],0),3) Qty From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = PurcRtnDet.PurcRtnId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcRtnDet.ItemId "
						+ " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccId "
						+ " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId" + filter + " And  isnull(ItemMst.ItemName,'') <> ''"
						+ " ) src pivot ( sum(Qty) for ItemName in (" + ItemFilterStr + ") ) piv";
				}
			}
			// SQLStr stays empty when the Type text matched none of the four branches.
			if (SQLStr == "")
			{return;}
			
			DataTable dt = new DataTable();
			BaseClass.FillTable(dt, SQLStr);
			// Total is added after the fill because the pivot query does not produce it; it is
			// computed per row from the item columns.
			dt.Columns.Add("Total", typeof(double));
            foreach (DataRow dr in dt.Rows)
            {
                double vTotal = 0;
                foreach (string dimCol in ItemCodeList)
                {
                    vTotal += dr[dimCol].ToDouble();
                }
                dr["Total"] = vTotal;
            }
            GetCustomFields(dt);
            // Each item column and Total get a "Sum" entry with format 0.00 for the summary rows.
            SumRowGroupColorName = "LightBlue";
			foreach (string dimCol in ItemCodeList)
			{
			    SumRowFieldNames.Add(new string[]{dimCol, "Sum", "0.00"});
			}
			SumRowFieldNames.Add(new string[]{"Total", "Sum", "0.00"});
			
			string Title = GlobalVars.gcCompName.ToUpper();
			string SubTitle1 = GlobalVars.gcCompAdd1.Tostring();
			string SubTitle2 = "Party Item Summary (" + cboType.Text.Tostring().Trim() + ") For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
			
			// Each title row gives the text, font, size, colour, an empty field and the style; the
			// third row holds the period subtitle.
			TitleRows.Add(new string[] { Title, "verdana", "20", "Black", "","Bold" });
			TitleRows.Add(new string[] { SubTitle1, "Arial New", "15", "Black", "","Bold" });
			TitleRows.Add(new string[] { SubTitle2, "Arial New", "10", "DarkGreen", "","" });

            // The base class resets grouping with the item columns passed in, before the saved
            // layout is applied.
            base.ResetGroupBy(ref dt, ItemCodeList);
            // The saved XML layout is applied in two passes, with true before the data is bound
            // and false after.
            base.SetGridLayoutFromXMLString(true);
            // A title from the saved layout replaces the default subtitle, and the period is still
            // appended.
            if (RepTitleXML.Tostring().Trim() != "")
			{
				TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
			}

            // Binding through DefaultView shows the table with its added Total column.
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            base.SetGridLayoutFromXMLString(false);
            // Every item column is forced visible, since a saved layout may not know the item
            // columns of this run, and is given the chosen or default width.
            foreach (string dimCol in ItemCodeList)
            {
                gridControl1.Columns[dimCol].Visible = true;
                if (txtColWidth.Text != "")
                    gridControl1.Columns[dimCol].Width = txtColWidth.Text.ToInt32();
                else
                    gridControl1.Columns[dimCol].Width = 50;
            }
            // Giving Total the count of displayable columns as its index moves it after all other
            // columns.
            if (gridControl1.Columns["Total"] != null)
                gridControl1.Columns["Total"].VisibleIndex = gridControl1.Columns.DisplayableColumnCount;

            base.SetGrandTotalRow();
		}
		
		/// <summary>
		/// Reloads the Book list for the new Type in the same way as the load does, dropping any
		/// earlier book choice and moving the focus to Book.
		/// </summary>
		private void cboType_Validated(object sender, System.EventArgs e)
		{
			string BookType = "";
			if (cboType.Text.Tostring().Trim() == "SALE")
			{BookType = "SALES BOOK";}
			else if (cboType.Text.Tostring().Trim() == "PURCHASE")
			{BookType = "PURCHASE BOOK";}
			else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
			{BookType = "PUR RET BOOK";}
			else if (cboType.Text.Tostring().Trim() == "SALE RTN")
			{BookType = "SALE RTN BOOK";}
			
			DataTable bookdt = new DataTable();
			string bookqry = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccMst.AccType,'') = " + BaseClass.v2c(BookType,"C") + " order by isnull(AccMst.AccName,'')";
			BaseClass.FillTable(bookdt,bookqry);
			cboBookId.DisplayMember = "BookName";
			cboBookId.ValueMember = "BookId";
			cboBookId.DataSource = bookdt;
			cboBookId.SelectedIndex = -1;
			cboBookId.Focus();
		}
		
		/// <summary>
		/// Releases the designer components when disposing, then lets the base form dispose the
		/// rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates and lays out the filter controls, wires the Show click, the Type validation and
		/// the Load handler, and styles the inherited grid.
		/// </summary>
		private void InitializeComponent()
		{

            components = new System.ComponentModel.Container();
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCategoryId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.chkOpening = new Liabrary.ZalverioCheckBox(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.cboTaxType = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.cboMode = new Liabrary.ZalverioCombo(this.components);
            this.txtTBill = new Liabrary.ZalverioTextBox(this.components);
            this.txtFBill = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioGroupBox1 = new Liabrary.ZalverioGroupBox(this.components);
            this.rboCut = new Liabrary.ZalverioRadioButton(this.components);
            this.rboFold = new Liabrary.ZalverioRadioButton(this.components);
            this.rboWt = new Liabrary.ZalverioRadioButton(this.components);
            this.rboQty = new Liabrary.ZalverioRadioButton(this.components);
            this.rboPcs = new Liabrary.ZalverioRadioButton(this.components);
            this.txtColWidth = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.zalverioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 16;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 19;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 17;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 18;
            // 
            // cboStyle
            // 
            this.cboStyle.Size = new System.Drawing.Size(191, 26);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 20;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 21;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel17);
            this.splitContainer1.Panel1.Controls.Add(this.txtColWidth);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCategoryId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboType);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel21);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel16);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel14);
            this.splitContainer1.Panel1.Controls.Add(this.cboTaxType);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.cboMode);
            this.splitContainer1.Panel1.Controls.Add(this.txtTBill);
            this.splitContainer1.Panel1.Controls.Add(this.txtFBill);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 143;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            gradientMap1.GradientStops.Add(new Xceed.Grid.GradientStop(System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255))))), 0D));
            gradientMap1.GradientStops.Add(new Xceed.Grid.GradientStop(System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(221)))), ((int)(((byte)(255))))), 1D));
            this.columnManagerRow1.GradientMap = gradientMap1;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.columnManagerRow1.OverrideUIStyle = true;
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
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Vertical;
            gradientMap2.GradientStops.Add(new Xceed.Grid.GradientStop(System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255))))), 0D));
            gradientMap2.GradientStops.Add(new Xceed.Grid.GradientStop(System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255))))), 1D));
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1376, 506);
            this.gridControl1.TabIndex = 16;
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(682, 76);
            this.cboItemGrpId.Margin = new System.Windows.Forms.Padding(4);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(103, 26);
            this.cboItemGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboItemGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboItemGrpId.TabIndex = 12;
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = Liabrary.enumDatabase.Current;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(453, 106);
            this.cboItemId.Margin = new System.Windows.Forms.Padding(4);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(174, 26);
            this.cboItemId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboItemId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboItemId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboItemId.TabIndex = 11;
            // 
            // cboCategoryId
            // 
            this.cboCategoryId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCategoryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCategoryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCategoryId.BackColor = System.Drawing.Color.White;
            this.cboCategoryId.ColsToDisp = 0;
            this.cboCategoryId.Database = Liabrary.enumDatabase.Current;
            this.cboCategoryId.EntityName = "";
            this.cboCategoryId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategoryId.FormattingEnabled = true;
            this.cboCategoryId.Location = new System.Drawing.Point(743, 41);
            this.cboCategoryId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(129, 26);
            this.cboCategoryId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboCategoryId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboCategoryId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboCategoryId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboCategoryId.TabIndex = 10;
            // 
            // cboAreaId
            // 
            this.cboAreaId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = Liabrary.enumDatabase.Current;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(743, 8);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(129, 26);
            this.cboAreaId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAreaId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAreaId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAreaId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAreaId.TabIndex = 8;
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.White;
            this.cboCityId.ColsToDisp = 0;
            this.cboCityId.Database = Liabrary.enumDatabase.Current;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(453, 72);
            this.cboCityId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(174, 26);
            this.cboCityId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboCityId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboCityId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboCityId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboCityId.TabIndex = 9;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(454, 38);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(174, 26);
            this.cboAgentId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAgentId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAgentId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAgentId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAgentId.TabIndex = 7;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(80, 107);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(299, 26);
            this.cboAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAccId.TabIndex = 5;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(82, 72);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(297, 26);
            this.cboBookId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboBookId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboBookId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboBookId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboBookId.TabIndex = 4;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = System.Drawing.Color.White;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(454, 7);
            this.cboAcGrpId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(174, 26);
            this.cboAcGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAcGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAcGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAcGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAcGrpId.TabIndex = 6;
            // 
            // cboType
            // 
            this.cboType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboType.BackColor = System.Drawing.Color.White;
            this.cboType.ColsToDisp = 1;
            this.cboType.Database = Liabrary.enumDatabase.Current;
            this.cboType.DisplayMember = "Type";
            this.cboType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboType.EntityName = "";
            this.cboType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboType.FormattingEnabled = true;
            this.cboType.Items.AddRange(new object[] {
            "SALE",
            "PURCHASE",
            "SALE RTN",
            "PURCHASE RTN"});
            this.cboType.Location = new System.Drawing.Point(82, 38);
            this.cboType.Margin = new System.Windows.Forms.Padding(4);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(165, 28);
            this.cboType.TabIndex = 2;
            this.cboType.ValueMember = "Type";
            this.cboType.Validated += new System.EventHandler(this.cboType_Validated);
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(19, 43);
            this.zalverioLabel21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel21.TabIndex = 153;
            this.zalverioLabel21.Text = "Type :";
            // 
            // chkOpening
            // 
            this.chkOpening.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(923, 82);
            this.chkOpening.Margin = new System.Windows.Forms.Padding(4);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(119, 22);
            this.chkOpening.TabIndex = 152;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(414, 79);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(35, 17);
            this.zalverioLabel15.TabIndex = 151;
            this.zalverioLabel15.Text = "City";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(694, 16);
            this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel16.TabIndex = 150;
            this.zalverioLabel16.Text = "Area";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(661, 48);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(72, 17);
            this.zalverioLabel14.TabIndex = 149;
            this.zalverioLabel14.Text = "Category";
            // 
            // cboTaxType
            // 
            this.cboTaxType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTaxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTaxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTaxType.BackColor = System.Drawing.Color.White;
            this.cboTaxType.Database = Liabrary.enumDatabase.Current;
            this.cboTaxType.EntityName = "";
            this.cboTaxType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboTaxType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTaxType.FormattingEnabled = true;
            this.cboTaxType.Items.AddRange(new object[] {
            "",
            "Tax",
            "Retail"});
            this.cboTaxType.Location = new System.Drawing.Point(1042, 111);
            this.cboTaxType.Margin = new System.Windows.Forms.Padding(4);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new System.Drawing.Size(81, 26);
            this.cboTaxType.TabIndex = 13;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(1045, 91);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel13.TabIndex = 148;
            this.zalverioLabel13.Text = "Type";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(251, 44);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(45, 17);
            this.zalverioLabel12.TabIndex = 147;
            this.zalverioLabel12.Text = "Mode";
            // 
            // cboMode
            // 
            this.cboMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMode.BackColor = System.Drawing.Color.White;
            this.cboMode.Database = Liabrary.enumDatabase.Current;
            this.cboMode.EntityName = "";
            this.cboMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboMode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] {
            "",
            "Cash",
            "Credit"});
            this.cboMode.Location = new System.Drawing.Point(300, 40);
            this.cboMode.Margin = new System.Windows.Forms.Padding(4);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(79, 26);
            this.cboMode.TabIndex = 3;
            // 
            // txtTBill
            // 
            this.txtTBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTBill.BackColor = System.Drawing.Color.White;
            this.txtTBill.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTBill.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTBill.DataType = Liabrary.enumDataType.Integer;
            this.txtTBill.DisplayFormat = "N0";
            this.txtTBill.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTBill.Location = new System.Drawing.Point(1292, 109);
            this.txtTBill.Margin = new System.Windows.Forms.Padding(4);
            this.txtTBill.Name = "txtTBill";
            this.txtTBill.Size = new System.Drawing.Size(71, 27);
            this.txtTBill.TabIndex = 15;
            this.txtTBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTBill.ToolTip = "";
            // 
            // txtFBill
            // 
            this.txtFBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFBill.BackColor = System.Drawing.Color.White;
            this.txtFBill.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFBill.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFBill.DataType = Liabrary.enumDataType.Integer;
            this.txtFBill.DisplayFormat = "N0";
            this.txtFBill.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFBill.Location = new System.Drawing.Point(1169, 109);
            this.txtFBill.Margin = new System.Windows.Forms.Padding(4);
            this.txtFBill.Name = "txtFBill";
            this.txtFBill.Size = new System.Drawing.Size(80, 27);
            this.txtFBill.TabIndex = 14;
            this.txtFBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFBill.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(1249, 116);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(39, 17);
            this.zalverioLabel10.TabIndex = 146;
            this.zalverioLabel10.Text = "T.Bill";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(1128, 115);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(38, 17);
            this.zalverioLabel11.TabIndex = 145;
            this.zalverioLabel11.Text = "F.Bill";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(32, 78);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel9.TabIndex = 144;
            this.zalverioLabel9.Text = "Book";
            // 
            // rboPending
            // 
            this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(1259, 85);
            this.rboPending.Margin = new System.Windows.Forms.Padding(4);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(82, 22);
            this.rboPending.TabIndex = 136;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(1181, 85);
            this.rboClose.Margin = new System.Windows.Forms.Padding(4);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(68, 22);
            this.rboClose.TabIndex = 135;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(1126, 85);
            this.rboAll.Margin = new System.Windows.Forms.Padding(4);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(44, 22);
            this.rboAll.TabIndex = 134;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(630, 81);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel8.TabIndex = 143;
            this.zalverioLabel8.Text = "Group";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(409, 112);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel7.TabIndex = 142;
            this.zalverioLabel7.Text = "Item";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(382, 16);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(69, 17);
            this.zalverioLabel4.TabIndex = 141;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(14, 112);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(65, 17);
            this.zalverioLabel6.TabIndex = 140;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(192, 12);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(24, 17);
            this.zalverioLabel1.TabIndex = 139;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.DateTime;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(82, 7);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(107, 27);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(402, 47);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(50, 17);
            this.zalverioLabel3.TabIndex = 138;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.DateTime;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(220, 8);
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(109, 27);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(32, 11);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel2.TabIndex = 137;
            this.zalverioLabel2.Text = "From";
            // 
            // zalverioGroupBox1
            // 
            this.zalverioGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioGroupBox1.Controls.Add(this.rboCut);
            this.zalverioGroupBox1.Controls.Add(this.rboFold);
            this.zalverioGroupBox1.Controls.Add(this.rboWt);
            this.zalverioGroupBox1.Controls.Add(this.rboQty);
            this.zalverioGroupBox1.Controls.Add(this.rboPcs);
            this.zalverioGroupBox1.Location = new System.Drawing.Point(671, 105);
            this.zalverioGroupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.zalverioGroupBox1.Name = "zalverioGroupBox1";
            this.zalverioGroupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.zalverioGroupBox1.Size = new System.Drawing.Size(352, 33);
            this.zalverioGroupBox1.TabIndex = 154;
            this.zalverioGroupBox1.TabStop = false;
            // 
            // rboCut
            // 
            this.rboCut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboCut.AutoSize = true;
            this.rboCut.Location = new System.Drawing.Point(265, 12);
            this.rboCut.Margin = new System.Windows.Forms.Padding(4);
            this.rboCut.Name = "rboCut";
            this.rboCut.Size = new System.Drawing.Size(84, 22);
            this.rboCut.TabIndex = 141;
            this.rboCut.TabStop = true;
            this.rboCut.Text = "NGTQty";
            this.rboCut.UseVisualStyleBackColor = true;
            // 
            // rboFold
            // 
            this.rboFold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboFold.AutoSize = true;
            this.rboFold.Location = new System.Drawing.Point(192, 13);
            this.rboFold.Margin = new System.Windows.Forms.Padding(4);
            this.rboFold.Name = "rboFold";
            this.rboFold.Size = new System.Drawing.Size(75, 22);
            this.rboFold.TabIndex = 140;
            this.rboFold.TabStop = true;
            this.rboFold.Text = "RetQty";
            this.rboFold.UseVisualStyleBackColor = true;
            // 
            // rboWt
            // 
            this.rboWt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboWt.AutoSize = true;
            this.rboWt.Location = new System.Drawing.Point(132, 12);
            this.rboWt.Margin = new System.Windows.Forms.Padding(4);
            this.rboWt.Name = "rboWt";
            this.rboWt.Size = new System.Drawing.Size(63, 22);
            this.rboWt.TabIndex = 139;
            this.rboWt.TabStop = true;
            this.rboWt.Text = "DQty";
            this.rboWt.UseVisualStyleBackColor = true;
            // 
            // rboQty
            // 
            this.rboQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboQty.AutoSize = true;
            this.rboQty.Location = new System.Drawing.Point(67, 12);
            this.rboQty.Margin = new System.Windows.Forms.Padding(4);
            this.rboQty.Name = "rboQty";
            this.rboQty.Size = new System.Drawing.Size(63, 22);
            this.rboQty.TabIndex = 138;
            this.rboQty.TabStop = true;
            this.rboQty.Text = "NQty";
            this.rboQty.UseVisualStyleBackColor = true;
            // 
            // rboPcs
            // 
            this.rboPcs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPcs.AutoSize = true;
            this.rboPcs.Location = new System.Drawing.Point(2, 11);
            this.rboPcs.Margin = new System.Windows.Forms.Padding(4);
            this.rboPcs.Name = "rboPcs";
            this.rboPcs.Size = new System.Drawing.Size(62, 22);
            this.rboPcs.TabIndex = 137;
            this.rboPcs.TabStop = true;
            this.rboPcs.Text = "BQty";
            this.rboPcs.UseVisualStyleBackColor = true;
            // 
            // txtColWidth
            // 
            this.txtColWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtColWidth.BackColor = System.Drawing.Color.White;
            this.txtColWidth.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtColWidth.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtColWidth.DataType = Liabrary.enumDataType.Integer;
            this.txtColWidth.DisplayFormat = "N0";
            this.txtColWidth.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtColWidth.Location = new System.Drawing.Point(860, 80);
            this.txtColWidth.Margin = new System.Windows.Forms.Padding(4);
            this.txtColWidth.Name = "txtColWidth";
            this.txtColWidth.Size = new System.Drawing.Size(47, 27);
            this.txtColWidth.TabIndex = 155;
            this.txtColWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtColWidth.ToolTip = "";
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(785, 83);
            this.zalverioLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(72, 17);
            this.zalverioLabel17.TabIndex = 156;
            this.zalverioLabel17.Text = "ColWidth";
            // 
            // RepSalePtyAgSumm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RepSalePtyAgSumm";
            this.Text = "Party Agent Summary";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.zalverioGroupBox1.ResumeLayout(false);
            this.zalverioGroupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
