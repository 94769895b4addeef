/*
 * Builds a sale inquiry detail report that compares each enquiry line with what has been ordered
 * against it. On load, the filter combos are filled with lookup lists from the current database,
 * and the date range is set from the financial-year start to today. When Show is clicked, the ids
 * picked in each combo and the two dates are read and turned into a WHERE clause, and the radio
 * buttons can add a HAVING clause on the balance. One grouped query then runs, and its rows are
 * bound to the grid with sum rows and title rows. The combos must be filled by the load path
 * before Show can pick up any ids.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
	public partial class RepSaleInquiryDet : RepOptions 
	{
		/// <summary>
		/// Each of these holds the id list last read from its combo by btnShow_Click, and is
		/// overwritten on every click; an empty string means that filter was left out of the query.
		/// </summary>
		private string BookIds = "";
		private string AccIds = "";
		private string AcGrpIds = "";
		private string AgentIds = "";
		private string CityIds = "";
		private string AreaIds = "";
		private string CategoryIds = "";
		private string ItemIds = "";
		private string CostProIds="";
		/// <summary>
		/// Both dates are first set in RepOptionsLoad and read again from the text boxes on each
		/// Show, so the report title always uses the dates that were actually queried.
		/// </summary>
		DateTime FDate;
		DateTime TDate;

		public RepSaleInquiryDet()
		{
			InitializeComponent();
		}

		/// <summary>
		/// FillComboFromXml runs before RepOptionsLoad, so anything RepOptionsLoad sets (the All
		/// radio button, combo sources, dates) is applied after it.
		/// </summary>
		private void frmGridLedger_Load(object sender, EventArgs e)
		{
			FillComboFromXml(false);
			RepOptionsLoad();
		}

		/// <summary>
		/// Fills every filter combo the same way: query a lookup table, bind name and id columns,
		/// then clear the selection. It finishes by setting the default date range.
		/// </summary>
		private void RepOptionsLoad()
		{
				// All is the default, so a first Show adds no HAVING clause and lists every group
				// whatever its balance.
				rboAll.Checked = true;

				DataTable dtBook = new DataTable();
				// Only accounts whose AccType is the sales book type are offered as books, sorted
				// by name. Each lookup row carries a ColChk column that starts at 0, and a null id
				// comes back as 0.
				string sqlSelectBook = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccMst.AccType,'') = 'SALES BOOK' order by isnull(AccMst.AccName,'')";
				BaseClass.FillTable(dtBook,sqlSelectBook);
				this.cboBookId.DisplayMember = "BookName";
				this.cboBookId.ValueMember = "BookId";
				this.cboBookId.DataSource = dtBook;
				// SelectedIndex -1 leaves nothing picked after binding, so the combo starts empty
				// instead of on the first row.
				cboBookId.SelectedIndex = -1;
				
				DataTable dtAccount = new DataTable();
				// Left joins keep accounts that have no area or city; the missing parts become
				// empty strings, so Address is still a space-joined string rather than null.
				sqlSelectBook = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
				BaseClass.FillTable(dtAccount,sqlSelectBook);
				this.cboAccId.DisplayMember = "AccName";
				this.cboAccId.ValueMember = "AccId";
				this.cboAccId.DataSource = dtAccount;
				cboAccId.SelectedIndex = -1;

				DataTable dtAcGrp = new DataTable();
				sqlSelectBook = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
				BaseClass.FillTable(dtAcGrp,sqlSelectBook);
				this.cboAcGrpId.DisplayMember = "AcGrpName";
				this.cboAcGrpId.ValueMember = "AcGrpId";
				this.cboAcGrpId.DataSource = dtAcGrp;
				cboAcGrpId.SelectedIndex = -1;

				DataTable dtAgent = new DataTable();
				// Agents are accounts of type Agent; their AccId feeds the SaleInqMst.AgentId
				// filter in btnShow_Click.
				sqlSelectBook = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
				BaseClass.FillTable(dtAgent,sqlSelectBook);
				this.cboAgentId.DisplayMember = "AgentName";
				this.cboAgentId.ValueMember = "AgentId";
				this.cboAgentId.DataSource = dtAgent;
				cboAgentId.SelectedIndex = -1;

				DataTable dtCity = new DataTable();
				sqlSelectBook = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst  order by isnull(CityMst.CityName,'')";
				BaseClass.FillTable(dtCity,sqlSelectBook);
				this.cboCityId.DisplayMember = "CityName";
				this.cboCityId.ValueMember = "CityId";
				this.cboCityId.DataSource = dtCity;
				cboCityId.SelectedIndex = -1;

				DataTable dtArea = new DataTable();
				sqlSelectBook = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst  order by isnull(AreaMst.AreaName,'')";
				BaseClass.FillTable(dtArea,sqlSelectBook);
				this.cboAreaId.DisplayMember = "AreaName";
				this.cboAreaId.ValueMember = "AreaId";
				this.cboAreaId.DataSource = dtArea;
				cboAreaId.SelectedIndex = -1;

				DataTable dtCategory = new DataTable();
				sqlSelectBook = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CategoryMst  order by isnull(CategoryMst.CategoryName,'')";
				BaseClass.FillTable(dtCategory,sqlSelectBook);
				this.cboCategoryId.DisplayMember = "CategoryName";
				this.cboCategoryId.ValueMember = "CategoryId";
				this.cboCategoryId.DataSource = dtCategory;
				cboCategoryId.SelectedIndex = -1;

				DataTable dtItem = new DataTable();
				sqlSelectBook = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
				BaseClass.FillTable(dtItem,sqlSelectBook);
				this.cboItemId.DisplayMember = "ItemName";
				this.cboItemId.ValueMember = "ItemId";
				this.cboItemId.DataSource = dtItem;
				cboItemId.SelectedIndex = -1;

				DataTable dtCostPro = new DataTable();
				// The project list feeds cboCostProId, whose designer settings already name the
				// same display and value columns that are bound here.
				string sqlSelectProject = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,isnull(CostProMst.CostProId,0) CostProId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CostProMst  order by isnull(CostProMst.CostProName,'')";
				BaseClass.FillTable(dtCostPro,sqlSelectProject);
				this.cboCostProId.DisplayMember = "CostProName";
				this.cboCostProId.ValueMember = "CostProId";
				this.cboCostProId.DataSource = dtCostPro;
				cboCostProId.SelectedIndex = -1;

				// Each date is written to its masked box and then parsed back, so FDate and TDate
				// match the text the user sees.
				txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
				FDate = txtFDate.Text.ToDateTime();
				txtTDate.Text = DateTime.Now.ToShortDateString();
				TDate = txtTDate.Text.ToDateTime();
		}

		/// <summary>
		/// Rebuilds the whole query from the current control values on every click, runs it and
		/// rebinds the grid.
		/// </summary>
		private void btnShow_Click(object sender, EventArgs e)
		{
			FDate = txtFDate.Text.ToDateTime();
			TDate = txtTDate.Text.ToDateTime();
			// GetIds' result goes straight inside an SQL IN list; an empty result skips that
			// filter.
			AccIds = GetIds(cboAccId);
			// Starting with "1 = 1" lets every filter below be appended with " And" no matter
			// which ones are present.
			string xWhereClause = " where 1 = 1";
			if(AccIds != "")
			{
				xWhereClause = xWhereClause +  " And AccMst.AccId In (" + AccIds + ")";
			}
			AcGrpIds = GetIds(cboAcGrpId);
			if(AcGrpIds != "")
			{
				xWhereClause = xWhereClause +  " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
			}

			AgentIds = GetIds(cboAgentId);
			if(AgentIds != "")
			{
				// Agent and book filter the enquiry header, while account, city, area and category
				// filter the customer account joined through SaleInqMst.AccId.
				xWhereClause = xWhereClause +  " And SaleInqMst.AgentId In (" + AgentIds + ")";
			}
			BookIds = GetIds(cboBookId);
			if(BookIds != "")
			{
				xWhereClause = xWhereClause +  " And SaleInqMst.BookId In (" + BookIds + ")";
			}

			CityIds = GetIds(cboCityId);
			if(CityIds != "")
			{
				xWhereClause = xWhereClause +  " And AccMst.CityId In (" + CityIds + ")";
			}

			AreaIds = GetIds(cboAreaId);
			if(AreaIds != "")
			{
				xWhereClause = xWhereClause +  " And AccMst.AreaId In (" + AreaIds + ")";
			}

			CategoryIds = GetIds(cboCategoryId);
			if(CategoryIds != "")
			{
				xWhereClause = xWhereClause +  " And AccMst.CategoryId In (" + CategoryIds + ")";
			}

			ItemIds = GetIds(cboItemId);
			if(ItemIds != "")
			{
				// The item filter works on detail lines, so an enquiry with several items shows
				// only the lines for the chosen items.
				xWhereClause = xWhereClause +  " And ItemMst.ItemId in (" + ItemIds + ")";
			}
			
			CostProIds = GetIds(cboCostProId);
			if(CostProIds != "")
			{
				// The project filter matches the enquiry header's CostProId, which is the same
				// column shown as ProjectName.
				xWhereClause = xWhereClause + " And SaleInqMst.CostProId In (" + CostProIds + ")";
			}
			
			// The date filter is added only when both dates have a year after 1911; if either is
			// 1911 or earlier, no date limit is applied.
			if(FDate.Year > 1911 && TDate.Year >1911)
			{
				if(chkOpening.Checked == true)
				{
					// With the checkbox on, rows whose Code is one of the two listed codes are
					// kept whatever their date, and other rows must fall within the range.
					xWhereClause = xWhereClause + " And ( isnull(SaleInqMst.Code,'') In ('GOPN','SORD') or  convert(date,SaleInqMst.OrdDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") +  " And " + BaseClass.v2c(TDate.Tostring(), "D") +")";
				}
				else
				{
					// Casting OrdDt to date drops the time of day, so orders made at any hour on
					// the To date still match the inclusive BETWEEN.
					xWhereClause = xWhereClause + " And convert(date,SaleInqMst.OrdDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") +  " And " + BaseClass.v2c(TDate.Tostring(), "D");
				}
			}

			// Left empty when All is checked, so the query then has no balance test at all.
			string xHavingClause = "";
			if(rboClose.Checked == true)
			{
				// "Close" keeps only groups where enquired Pcs, Qty and Weight each equal the totals
				// ordered against the enquiry lines exactly, e.g. enquired 10, ordered 10 gives
				// 10 - 10 = 0. All three balances must be zero.
				xHavingClause = " having ( isnull(sum(SaleInqDet.Pcs),0) - isnull(sum(SOrdDet.OrdPcs),0) = 0  and isnull(sum(SaleInqDet.Qty),0) - isnull(sum(SOrdDet.OrdQty),0) = 0 and isnull(sum(SaleInqDet.Weight), 0) - isnull(sum(SOrdDet.OrdWeight), 0) = 0)";
			}
			if(rboPending.Checked == true)
			{
				// "Pending" keeps a group when any one of Pcs, Qty or Weight still has a positive
				// balance. A group that is over-ordered on every measure (negative balances) is
				// shown neither as pending nor as closed, only under "All".
				xHavingClause = " having ( isnull(sum(SaleInqDet.Pcs),0) - isnull(sum(SOrdDet.OrdPcs),0) > 0  or isnull(sum(SaleInqDet.Qty),0) - isnull(sum(SOrdDet.OrdQty),0) > 0 or isnull(sum(SaleInqDet.Weight), 0) - isnull(sum(SOrdDet.OrdWeight), 0) > 0)";
			}
			// The SOrdDet subquery totals SaleOrdDet Pcs, Qty and Weight per SaleInqDetId and is
			// left-joined, so lines with no orders get null and count as 0 in the HAVING tests.
			// Lines sharing every group-by value merge into one row: quantities are summed and
			// Rate is averaged. DispDiffDays counts days from order date to dispatch date, for
			// example ordered on the 1st and dispatching on the 11th gives 10. DelvDiffDays counts
			// days from the To date to the dispatch date, so it is negative when dispatch falls
			// before it.
			string sqlSelect="Select isnull(BookMst.AccName,'') BookName,isnull(SaleInqMst.OrdNo,0) OrdNo, SaleInqMst.OrdDt OrdDate, isnull(AccMst.AccName,'') AccName,isnull(CostProMst.CostProName,'') ProjectName, isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.CstNo,'') CstNo, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(CityMst.CityName,'') City,isnull(StateMst.StateName,'') StateName, isnull(AreaMst.AreaName,'') AreaName,isnull(CategoryMst.CategoryName,'') CategoryName, isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName, isnull(HasteMst.HasteName,'') HasteName, isnull(ItemMst.HSNCode,'') HSNCode,isnull(ItemMst.Mrp,0) Mrp,isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemMst.PcsPerBox,'') PcsPerBox,isnull(ItemMst.BoxPerCase,'') BoxPerCase, isnull(UnitMst.UnitName,'') UnitName, isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotMst.LotNo,'') LotNo,isnull(GradeMst.GradeName,'') GradeName, convert(varchar(10),SaleInqDet.DispDate,3) DispDate, Round(datediff(d, SaleInqMst.OrdDt, SaleInqDet.DispDate), 0) DispDiffDays, Round(datediff(d, " + BaseClass.v2c(txtTDate.Text.Tostring(), "D") + ", SaleInqDet.DispDate), 0) DelvDiffDays, isnull(sum(SaleInqDet.Cut),0) Cut,isnull(sum(SaleInqDet.Pcs),0) Pcs,isnull(sum(SaleInqDet.Qty),0) Qty, isnull(sum(SaleInqDet.Weight),0) Weight, isnull(Avg(SaleInqDet.Rate),0) Rate,isnull(SaleInqDet.RateApp,'') RateApp, isnull(sum(SaleInqDet.Amount),0) Amount, isnull(AttachDocMst.Doc1,'') Doc1,isnull(AttachDocMst.Doc2,'') Doc2,isnull(AttachDocMst.Doc3,'') Doc3, isnull(AttachDocMst.Doc4,'') Doc4,isnull(AttachDocMst.Doc5,'') Doc5, isnull(SaleInqMst.Remarks,'') Remark,isnull(SaleInqDet.Remarks,'') GridRemarks,isnull(SaleInqMst.Lrno,'') LrNo, isnull(SaleInqMst.LocalOgs,'') LocalOgs,isnull(TransportMst.TransportName,'') TransportName From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleInqDet left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleInqMst on SaleInqMst.SaleInqId = SaleInqDet.SaleInqId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleInqDet.ItemId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AttachDocMst on AttachDocMst.RecordId = SaleInqMst.SaleInqId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = SaleInqDet.ScreenId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = SaleInqDet.LotId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.GradeMst GradeMst on GradeMst.GradeId = SaleInqDet.GradeId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleInqMst.AccId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = SaleInqMst.CostProId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleInqMst.HasteId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleInqMst.BookId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleInqMst.AgentId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleInqMst.TransportId left join ( select isnull(SaleOrdDet.SaleInqDetId,0) SaleInqDetId,isnull(Sum(SaleOrdDet.Pcs),0) OrdPcs, isnull(Sum(SaleOrdDet.Qty),0) OrdQty, isnull(Sum(SaleOrdDet.Weight),0) OrdWeight from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleOrdDet group by isnull(SaleOrdDet.SaleInqDetId,0) ) SOrdDet on SOrdDet.SaleInqDetId = SaleInqDet.SaleInqDetId" + xWhereClause + " group by isnull(SaleInqMst.OrdNo,0), SaleInqMst.OrdDt, isnull(SaleInqDet.RateApp,''),isnull(HasteMst.HasteName,''), isnull(BookMst.AccName,''),isnull(AccMst.AccName,''), isnull(CostProMst.CostProName,''),isnull(AccMst.GstNo,''),isnull(AccMst.CstNo,''), isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(ItemMst.ItemName,''),isnull(SaleInqMst.Remarks,''), isnull(SaleInqDet.Remarks,''),isnull(CityMst.CityName,''),isnull(StateMst.StateName,''), isnull(AreaMst.AreaName,'') ,isnull(CategoryMst.CategoryName,''), isnull(ItemMst.HSNCode,''),isnull(ItemMst.PcsPerBox,''),isnull(ItemMst.BoxPerCase,''), isnull(ItemMst.Mrp,0),isnull(ItemMst.ItemCode,''),isnull(UnitMst.UnitName,''), isnull(ScreenMst.ScreenName,''),isnull(LotMst.LotNo,''),isnull(GradeMst.GradeName,''), convert(varchar(10),SaleInqDet.DispDate,3), Round(datediff(d, SaleInqMst.OrdDt, SaleInqDet.DispDate), 0), Round(datediff(d, " + BaseClass.v2c(txtTDate.Text.Tostring(), "D") + ", SaleInqDet.DispDate), 0), isnull(AttachDocMst.Doc1,''),isnull(AttachDocMst.Doc2,''),isnull(AttachDocMst.Doc3,''), isnull(AttachDocMst.Doc4,''),isnull(AttachDocMst.Doc5,''), isnull(SaleInqMst.Lrno,''),isnull(SaleInqMst.LocalOgs,''),isnull(TransportMst.TransportName,'')" + xHavingClause + " order by isnull(SaleInqMst.OrdNo,0)" ;

			DataTable dt = new DataTable();
			// Rows arrive ordered by OrdNo, as set by the ORDER BY at the end of the query.
			BaseClass.FillTable(dt,sqlSelect);

			// GetCustomFields gets the filled table before any totals, titles or grouping are set.
			GetCustomFields(dt);

			// Each sum entry gives a column name, the aggregate "Sum" and the format "0.00".
			this.SumRowGroupColorName = "LightBlue";
			SumRowFieldNames.Add(new string[] {"Pcs", "Sum", "0.00"});
			SumRowFieldNames.Add(new string[] {"Qty", "Sum", "0.00"});
			SumRowFieldNames.Add(new string[] {"Weight", "Sum", "0.00"});
			SumRowFieldNames.Add(new string[] {"Amount", "Sum", "0.00"});
			SumRowFieldNames.Add(new string[] {"ChlnPcs", "Sum", "0.00"});
			SumRowFieldNames.Add(new string[] {"ChlnQty", "Sum", "0.00"});
			SumRowFieldNames.Add(new string[] {"ChlnWeight", "Sum", "0.00"});
			SumRowFieldNames.Add(new string[] {"BillPcs", "Sum", "0.00"});
			SumRowFieldNames.Add(new string[] {"BillQty", "Sum", "0.00"});
			SumRowFieldNames.Add(new string[] {"BillWeight", "Sum", "0.00"});
			SumRowFieldNames.Add(new string[] {"BalPcs", "Sum", "0.00"});
			SumRowFieldNames.Add(new string[] {"BalQty", "Sum", "0.00"});
			SumRowFieldNames.Add(new string[] {"BalWeight", "Sum", "0.00"});
			SumRowFieldNames.Add(new string[] {"ProdQty", "Sum", "0.00"});
			SumRowFieldNames.Add(new string[] {"ProdBalQty", "Sum", "0.00"});

			// The company name is uppercased, and the address joins the trimmed first line and the
			// second line with a single space.
			string xCompName = GlobalVars.gcCompName.ToUpper();
			string xCompAdd = GlobalVars.gcCompAdd1.Tostring().Trim()  + " " + GlobalVars.gcCompAdd2;
			string xTitle = "Sale Order Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
			// Each title row lists the text, font name, size, colour, an empty entry, and a style
			// of Bold or empty, from largest to smallest.
			TitleRows.Add(new string[] {xCompName, "verdana","20","Black","","Bold"});
			TitleRows.Add(new string[] {xCompAdd, "Arial New","15","Black","","Bold"});
			TitleRows.Add(new string[] {xTitle, "Arial New","10","Black","",""});

			// Grouping is reset on the table, and the layout call runs with true, before the view
			// is bound; it runs again with false after binding, and the grand total row is set
			// last of all.
			ResetGroupBy(ref dt, null);
			SetGridLayoutFromXMLString(true);
			this.gridControl1.SetDataBinding(dt.DefaultView,string.Empty);
			SetGridLayoutFromXMLString(false);
			SetGrandTotalRow();
		}

		private void btnSaveSettings_Click(object sender, EventArgs e)
		{

		}
	}
}
