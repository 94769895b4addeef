/*
 * Shows a grey stock report: purchases with the quantities sent out against each one and the
 * balance left, priced by rate. On load, the filter combos are bound to account, book, item, group
 * and agent lists, and the dates default to the financial year. Each Show click reads the dates
 * and the selected ids again and adds them to the where clause. It runs one grouped query,
 * computes Amount per row and applies the All/Close/Pending choice as a row filter. It then sets
 * up the total and title rows and binds the grid. The id and date fields are shared between the
 * load and the click handler.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
	public partial class RepGreyStk : Liabrary.RepOptions
	{
		/// <summary>
		/// Each id field holds whatever GetIds returns for its combo. An empty string means that
		/// filter adds no condition.
		/// </summary>
		string BookIds = "";
		string AccIds = "";
		string ItemIds = "";
		string AcGrpIds = "";
		string AgentIds = "";
		/// <summary>
		/// Set first in RepOptionsLoad, then set again from the text boxes on every Show click, and
		/// used in the report heading.
		/// </summary>
		DateTime FDate, TDate;
		public RepGreyStk()
		{
			InitializeComponent();
		}
		/// <summary>
		/// SplitDistance is saved from the designed splitter height (119) before the panel is
		/// collapsed to nCollapseUpTo. Reversing the two lines would save the collapsed height
		/// instead.
		/// </summary>
		private void frmGridLedger_Load(object sender, EventArgs e)
		{
			FillComboFromXml(false);
			RepOptionsLoad();
			SplitDistance = splitContainer1.SplitterDistance;
			splitContainer1.SplitterDistance = nCollapseUpTo;
		}
		private void RepOptionsLoad()
		{
			// With All checked, the Show handler adds no RowFilter, so every row is shown.
			rboAll.Checked = true;
			DataTable dt = new DataTable();
			string sSql = "select 0 as ColChk," +
			" isnull(AccMst.AccName,'') BookName," +
			" isnull(AccMst.AccId,0) BookId" +
			" from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
			" where isnull(AccMst.AccType,'') In( 'PURCHASE BOOK','PROCESS')" +
			" order by isnull(AccMst.AccName,'')";
			BaseClass.FillTable(dt, sSql);
			cboBookId.DisplayMember = "BookName";
			cboBookId.ValueMember = "BookId";
			cboBookId.DataSource = dt;
			// An index of -1 leaves the combo with no selection after binding, so nothing is
			// pre-selected.
			cboBookId.SelectedIndex = -1;
			dt = new DataTable();
			sSql = "select 0 as ColChk," +
			" isnull(AccMst.AccName,'') AccName," +
			" isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') as Address," +
			" isnull(AccMst.AccId,0) AccId" +
			" from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
			" left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
			" where isnull(AccMst.AccType,'') In ('PURCHASE','WEAVER','MILL')" +
			" order by isnull(AccMst.AccName,'')";
			BaseClass.FillTable(dt, sSql);
			cboAccId.DisplayMember = "AccName";
			cboAccId.ValueMember = "AccId";
			cboAccId.DataSource = dt;
			cboAccId.SelectedIndex = -1;
			dt = new DataTable();
			sSql = "select 0 as ColChk," +
			" isnull(ItemMst.ItemName,'') ItemName," +
			" isnull(ItemMst.ItemId,0) ItemId" +
			" from " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst " +
			" order by isnull(ItemMst.ItemName,'')";
			BaseClass.FillTable(dt, sSql);
			cboItemId.DisplayMember = "ItemName";
			cboItemId.ValueMember = "ItemId";
			cboItemId.DataSource = dt;
			cboItemId.SelectedIndex = -1;
			// The group list goes into its own table, dt1, so it does not share a variable with
			// the other combo sources.
			DataTable dt1 = new DataTable();
			sSql = "Select 0 as ColChk," +
			" isnull(AcGrpMst.AcGrpName,'') AcGrpName," +
			" isnull(AcGrpMst.AcGrpId,0) AcGrpId" +
			" From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst" +
			" order by isnull(AcGrpMst.AcGrpName,'')";
			BaseClass.FillTable(dt1, sSql);
			cboAcGrpId.DisplayMember = "AcGrpName";
			cboAcGrpId.ValueMember = "AcGrpId";
			cboAcGrpId.DataSource = dt1;
            cboAcGrpId.SelectedIndex = -1;
			dt = new DataTable();
			sSql = "select 0 as ColChk," +
			" isnull(AccMst.AccName,'') AgentName," +
			" isnull(AccMst.AccId,0) AgentId" +
			" from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
			" where isnull(AccType,'') = 'Agent'" +
			" order by isnull(AccMst.AccName,'')";
			BaseClass.FillTable(dt, sSql);
			cboAgentId.DisplayMember = "AgentName";
			cboAgentId.ValueMember = "AgentId";
			cboAgentId.DataSource = dt;
			cboAgentId.SelectedIndex = -1;
			// The dates are written to the boxes first and then parsed back. FDate and TDate
			// therefore hold exactly what the boxes show.
			txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
			FDate = txtFDate.Text.ToDateTime();
			txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
			TDate = txtTDate.Text.ToDateTime();
		}
		private void btnShow_Click(object sender, EventArgs e)
		{
			// The dates are read again here, so edits made after loading take effect.
			FDate = txtFDate.Text.ToDateTime();
			TDate = txtTDate.Text.ToDateTime();
			AccIds = GetIds(cboAccId);
			// Starting with "where 1 = 1" means every optional condition can simply be appended
			// with " And", whatever combination of filters is chosen.
			string whAcc = " where 1 = 1", whMill = " where 1 = 1";
			if (AccIds != "") { whAcc += " And AccMst.AccId In (" + AccIds + ")";
				whMill += " And AccMst.AccId In (" + AccIds + ")";
			}
			ItemIds = GetIds(cboItemId);
			if (ItemIds != "") { whAcc += " And PurcMst.ItemId In (" + ItemIds + ")";
                whMill += " And MillSentMst.ItemId In (" + ItemIds + ")";
			}
			AcGrpIds = GetIds(cboAcGrpId);
			if (AcGrpIds != "") { whAcc += " And AccMst.AcGrpId In (" + AcGrpIds + ")";
                whMill += " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")"; }
			AgentIds = GetIds(cboAgentId);
            if (AgentIds != "") { whAcc += " And PurcMst.AgentId In (" + AgentIds + ")";
                whMill += " And MillSentMst.AgentId In (" + AgentIds + ")"; }
			BookIds = GetIds(cboBookId);
            if (BookIds != "") { whAcc += " And PurcMst.BookId In (" + BookIds + ")"; }
            // If either parsed year is 1911 or earlier, no date condition is added at all.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With opening checked, rows whose Code is OPEN or JBOP pass regardless of their
                // invoice date. Other rows must still fall inside the range.
                if (chkOpening.Checked == true)
                {
                    whAcc += " And ( isnull(PurcMst.Code,'') In ('OPEN','JBOP') or  convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    whMill += " And ( isnull(MillSentMst.Code,'') In ('MSOP') or  convert(date,MillSentMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                }
                else
                {
                    whAcc += " And convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    whMill += " And convert(date,MillSentMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                }
            }
			// The subquery sums MillSentMst per PurcId, SerialNo and SerialDt, so one purchase can
			// join several rows. The outer group by adds those rows back together per purchase.
			// For example, TMtr 500 with two sends of 200 and 150 gives IssRcvMtr 350 and BalMtr
			// 150. Amount starts at 0.00 and Ord is the constant 'A'.
			string sSql = " Select "+
				"isnull(PurcMst.Entry,'') Entry, "+
				"isnull(PurcMst.SerialNo,0) SerialNo, "+
				"isnull(PurcMst.SerialChr,'') SerialChr, "+
				"PurcMst.SerialDt, "+
				"isnull(PurcMst.InvNo,'') InvNo, " +
				"isnull(AccMst.AccName,'') AccName, "+
				"isnull(ItemMst.ItemName,'') ItemName, "+
				"isnull(PurcMst.TPcs,0) Pcs, "+
				"isnull(PurcMst.TMtr,0) Mtr, "+
				"isnull(PurcMst.Twt,0) Wt, "+
				"isnull(sum(MillSentMst.SPcs),0) IssRcvPcs, "+
				"isnull(sum(MillSentMst.SMtr),0) IssRcvMtr, "+
				"isnull(sum(MillSentMst.SWt),0) IssRcvWt, "+
				"isnull(PurcMst.TPcs,0) - isnull(sum(MillSentMst.SPcs),0) BalPcs, "+
				"isnull(PurcMst.TMtr,0) - isnull(sum(MillSentMst.SMtr),0) BalMtr, "+
				"isnull(PurcMst.TWt,0) - isnull(sum(MillSentMst.SWt),0) BalWt, "+
				"isnull(PurcMst.Rate,0) Rate ,"+
				"isnull(PurcMst.RateApp,'') RateApp, " +
				"0.00 as Amount,'A' as Ord "+
				"From " + GlobalVars.gCurDatabase + ".dbo.PurcMst "+
				"left join " + GlobalVars.gCurDatabase + ".dbo.AccMst "+
				"on AccMst.AccId   = PurcMst.AccId "+
				"left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcMst.ItemId "+
				"left join "+
				"( select isnull(MillSentMst.PurcId,0) PurcId,"+
				"isnull(Sum(MillSentMst.SPcs),0) SPcs, " +
				"isnull(Sum(MillSentMst.SMtr),0) SMtr,"+
				"isnull(Sum(MillSentMst.SWt),0) SWt "+
				"from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst " +
				"group by isnull(MillSentMst.PurcId,0),isnull(MillSentMst.SerialNo,0),MillSentMst.SerialDt " +
				") " +
				" as MillSentMst on MillSentMst.PurcId = PurcMst.PurcId" + whAcc +
				" group by isnull(PurcMst.Entry,''), "+
				"isnull(PurcMst.SerialNo,0), "+
				"isnull(PurcMst.SerialChr,''), "+
				"PurcMSt.SerialDt, "+
				"isnull(PurcMst.InvNo,''), " +
				"isnull(AccMst.AccName,''), "+
				"isnull(ItemMst.ItemName,''), "+
				"isnull(PurcMst.TPcs,0) , "+
				"isnull(PurcMst.TMtr,0) , "+
				"isnull(PurcMst.Twt,0), " +
				"isnull(PurcMst.Rate,0)," +
				"isnull(PurcMst.RateApp,'') ";
			DataTable dt = new DataTable();
			BaseClass.FillTable(dt, sSql);
			// Amount is Rate times the balance named by RateApp: P uses pieces, W uses weight, and
			// anything else, including blank, uses meters. For example, Rate 12.5 with RateApp
			// blank and BalMtr 150 gives 1875.00, rounded to 2 places.
			foreach(DataRow dr in dt.Rows)
			{
				if(dr["RateApp"].Tostring().Trim().ToUpper() == "P")
				{
					dr["Amount"] = Math.Round(dr["Rate"].ToDouble() * dr["BalPcs"].ToDouble(),2);
				}
				else if(dr["RateApp"].Tostring().Trim().ToUpper() == "W")
				{
					dr["Amount"] = Math.Round(dr["Rate"].ToDouble() * dr["BalWt"].ToDouble(), 2);
				}
				else
				{
					dr["Amount"] = Math.Round(dr["Rate"].ToDouble() * dr["BalMtr"].ToDouble(), 2);
				}
			}
			GetCustomFields(dt);
			// Close keeps only rows where all three balances are exactly zero. Pending keeps rows
			// where any balance is positive. A row with negative balances and none positive
			// appears only under All.
			if (rboClose.Checked == true)
			{
				dt.DefaultView.RowFilter = "BalPcs = 0 And BalMtr = 0 And BalWt = 0";
			}
			else if (rboPending.Checked == true)
			{
				dt.DefaultView.RowFilter = "BalPcs > 0 or BalMtr > 0 or BalWt > 0";
			}
			// Ord is the same for every row, so in practice rows come out in SerialDt order.
			dt.DefaultView.Sort = "Ord,SerialDt";
			SumRowGroupColorName = "LightBlue";
			// Each entry is a field name, an aggregate and a number format for the summary rows.
			SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
			SumRowFieldNames.Add(new string[] { "Mtr", "Sum", "0.00" });
			SumRowFieldNames.Add(new string[] { "Wt", "Sum", "0.00" });
			SumRowFieldNames.Add(new string[] { "IssRcvPcs", "Sum", "0.00" });
			SumRowFieldNames.Add(new string[] { "IssRcvMtr", "Sum", "0.00" });
			SumRowFieldNames.Add(new string[] { "IssRcvWt", "Sum", "0.00" });
			SumRowFieldNames.Add(new string[] { "BalPcs", "Sum", "0.00" });
			SumRowFieldNames.Add(new string[] { "BalMtr", "Sum", "0.00" });
			SumRowFieldNames.Add(new string[] { "BalWt", "Sum", "0.00" });
			SumRowFieldNames.Add(new string[] { "Amount", "Sum", "0.00" });
			string CompName = GlobalVars.gcCompName.ToUpper(), CompAdress = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
			string FormHeading = "Grey Stock For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
			// Each title entry gives the text, font name, size, colour, an empty slot and a style,
			// shown as company name, address and period heading.
			TitleRows.Add(new string[] { CompName, "verdana", "20", "Black", "", "Bold" });
			TitleRows.Add(new string[] { CompAdress, "Arial New", "15", "Black", "", "Bold" });
			TitleRows.Add(new string[] { FormHeading, "Arial New", "10", "Black", "", "" });
			ResetGroupBy(ref dt, null);
			SetGridLayoutFromXMLString(true);
			// The DefaultView is bound rather than the table itself, which is why the RowFilter
			// and Sort above take effect in the grid. The layout call runs once before binding and
			// once after it.
			gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
			SetGridLayoutFromXMLString(false);
			SetGrandTotalRow();
        }
	}
}
