/*
 * Maintains grey purchase records (PurcMst rows with a TakaDet detail list) for one Entry/Code
 * pair, filtered by branch when one is set. FillViewTable reads the matching rows into TblPurcMst
 * in date and serial order and points nSearchId at the last one. FilterPurcMst then loads that
 * record through PurcmstService, or a blank record with one TakaDet row, into Purcmst and rebinds
 * it. bindingSource holds Purcmst, and bindingSourceDet is chained to it so grdPurc shows the
 * current record's TakaDet list. Entry and Code must be set, as the OnLoadNav handler does, before
 * the view query and the last-book query in the Load handler use them. The insert handler, the
 * add/less grid handlers and ListFromChallan write defaults, formulas and weaver-order values into
 * the record that bindingSource currently holds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Media;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction;
using Transaction.Models.Services;

namespace Transaction
{
	public partial class frmGreyPurcMst : frmNavigation
	{

		private ZalverioLabel zalverioLabel1;

		private ZalverioLabel zalverioLabel2;

		private ZalverioMultiCombo cboAccId;

		private ZalverioTextBox txtSerialChr;

		private ZalverioTextBox txtSerialNo;

		private ZalverioLabel zalverioLabel5;

		private ZalverioLabel zalverioLabel6;

		private ZalverioMaskTextBox txtSerialDt;

		private ZalverioTextBox txtRemarks;

		private ZalverioLabel zalverioLabel3;

		private ZalverioDataGridView grdPurc;

		private ZalverioMultiCombo cboAgentId;

		private ZalverioLabel zalverioLabel4;

		private ZalverioLabel zalverioLabel7;

		private ZalverioMaskTextBox txtInvDt;

		private ZalverioTextBox txtInvNo;

		private ZalverioLabel zalverioLabel8;

		private ZalverioLabel zalverioLabel9;

		private ZalverioMultiCombo cboFromOrdChl;

		private ZalverioMultiCombo cboBookId;

		private ZalverioTextBox txtTGAmt;

		private ZalverioLabel zalverioLabel13;

		private ZalverioTextBox txtLessPer;

		private ZalverioLabel zalverioLabel14;

		private ZalverioTextBox txtLessAmt;

		private ZalverioTextBox txtAddAmt;

		private ZalverioTextBox txtAddPer;

		private ZalverioLabel zalverioLabel15;

		private ZalverioTextBox txtNetAmt;

		private ZalverioLabel zalverioLabel16;

		private ZalverioCombo cboLocalOgs;

		private ZalverioTextBox txtLrNo;

		private ZalverioLabel zalverioLabel10;

		private ZalverioLabel zalverioLabel11;

		private ZalverioLabel zalverioLabel17;

		private ZalverioLabel zalverioLabel12;

		private ZalverioTextBox TextAddress;

		private ZalverioTextBox textOrdNo;

		private ZalverioLabel zalverioLabel18;

		private ZalverioMultiCombo cboItemId;

		private ZalverioLabel zalverioLabel19;

		private ZalverioTextBox txtFormNo;

		private ZalverioLabel zalverioLabel20;

		private ZalverioCombo cboStatus;

		private ZalverioLabel zalverioLabel21;

		private ZalverioTextBox txtVatavAmt;

		private ZalverioTextBox txtVatavPer;

		private ZalverioLabel zalverioLabel22;

		private ZalverioTextBox txtTPcs;

		private ZalverioLabel zalverioLabel23;

		private ZalverioTextBox txtTMtr;

		private ZalverioLabel zalverioLabel24;

		private ZalverioTextBox txtTwt;

		private ZalverioLabel zalverioLabel25;

		private ZalverioCombo cboRateApp;

		private ZalverioLabel zalverioLabel26;

		private ZalverioTextBox txtRate;

		private ZalverioLabel zalverioLabel27;

		private ZalverioTextBoxColumn ColMtr;

		private ZalverioTextBoxColumn ColWt;

		private ZalverioTextBoxColumn ColTakaNo;

		private ZalverioTextBoxColumn ColTakaChr;

		private ZalverioTextBoxColumn ColSrNo;

		private ZalverioTextBoxColumn ColTakaDetId;

		private ZalverioLabel zalverioLabel28;

		private ZalverioMaskTextBox txtLrDt;

		private ZalverioLabel zalverioLabel40;

		private ZalverioTextBox TextCurBal;

		private ZalverioMultiCombo cboTransportId;

		private ZalverioMultiCombo ComboTakaDet;

		private ZalverioLabel zalverioLabel29;

		private ZalverioButton btnDetail;

		private ZalverioTextBox txteBillNo;

		private ZalverioLabel zalverioLabel33;

		private ZalverioLabel zalverioLabel32;

		private ZalverioMaskTextBox txteBillDt;

		private ZalverioCombo cboIsBilled;

		private ZalverioLabel zalverioLabel30;

		private ZalverioMultiCombo cboCreditAccId;

		private ZalverioLabel zalverioLabel31;

		private ZalverioTextBox txtTCSAmt;

		private ZalverioTextBox txtTCSPer;

		private ZalverioLabel zalverioLabel48;

		private ZalverioTextBox txtFinalAmt;

		private ZalverioLabel zalverioLabel34;

		private ZalverioTextBox txtTDSAmt;

		private ZalverioTextBox txtTDSPer;

		private ZalverioLabel zalverioLabel35;

		private AddLessGridView grdAdLs;

		/// <summary>
		/// Balance pieces, metres and weight of the weaver order picked in ListFromChallan: the
		/// order quantity less the totals of purchases already linked to it.
		/// </summary>
		private double nBalPcs;

		private double nBalMtr;

		private double nBalWt;

		private BindingSource bindingSourceDet = new BindingSource();

		/// <summary>
		/// Entry and Code select which PurcMst rows this form lists and which book is remembered;
		/// both are compared against isnull(...,'') in SQL.
		/// </summary>
		private string Entry = "";

		private string Code = "";

		/// <summary>
		/// Pairs of (amount cell tag, formula text) taken from add/less grid rows whose formula is
		/// not empty; AdLsGridSetup rebuilds the list.
		/// </summary>
		private List<Tuple<string, string>> aAddLessFormulas = new List<Tuple<string, string>>();

		/// <summary>
		/// BookId of the newest PurcMst row (highest PurcId) for this Entry and Code; a new record
		/// preselects it when it is above 0.
		/// </summary>
		private int LastBookId;

		/// <summary>
		/// PurcId that FilterPurcMst loads: 0 means the last row of TblPurcMst, and a negative
		/// value means a blank new record.
		/// </summary>
		protected int nSearchId { get; set; }

		protected PurcMstService PurcmstService = new PurcMstService();

		protected DataTable TblPurcMst = new DataTable();

		protected Transaction.Models.PurcMst.PurcMst Purcmst = new Transaction.Models.PurcMst.PurcMst();

		protected Transaction.Models.PurcMst.TakaDet Takadet = new Transaction.Models.PurcMst.TakaDet();
		
		public frmGreyPurcMst()
		{
			lEntityCore = true;
			InitializeComponent();
		}

		public frmGreyPurcMst(ZalverioMultiCombo MULTICOMBO)
		{
			// ParamCombo's first two items later supply Entry and Code in the OnLoadNav handler.
			lEntityCore = true;
			InitializeComponent();
			ParamCombo = MULTICOMBO;
		}

		private void frmPurcOrdMst_OnLoadNav(EventArgs e)
		{
			Entry = "PURC";
			// Without ParamCombo, Entry stays "PURC" and Code is taken from Param_NewInstance.
			Code = Param_NewInstance.Tostring();
			if (ParamCombo != null)
			{
				// Items 0 and 1 of the passed combo are read as Entry and Code, so it needs at
				// least two items.
				Entry = ((ComboBox)ParamCombo).Items[0].Tostring().Trim();
				Code = ((ComboBox)ParamCombo).Items[1].Tostring().Trim();
				if (Param_NewInstance.Trim() == "")
				{
					Param_NewInstance = Code;
				}
			}
			FillControlCenterArray();
			// Opening entries ("GOPN") turn off the current-date default and the financial-year
			// check on the date boxes (the LR date takes the invoice date), so dates from before
			// the year can be entered.
			if (Code == "GOPN")
			{
				Text = "OPENING GREY PURCHASE";
				// The chained assignment sets both FYValidating and CurrentDateTime to false.
				txtInvDt.CurrentDateTime = (txtInvDt.FYValidating = false);
				txtSerialDt.CurrentDateTime = (txtSerialDt.FYValidating = false);
				txtLrDt.FYValidating = false;
			}
			((DataGridView)grdPurc).AutoGenerateColumns = false;
			// The detail source takes the master source as its DataSource with DataMember
			// "TakaDet", so the grid follows the TakaDet list of whichever PurcMst is current;
			// FilterPurcMst repeats this same chain after loading a record.
			bindingSource.Position = -1;
			bindingSource.DataSource = Purcmst;
			bindingNavigator.BindingSource = bindingSource;
			bindingSourceDet.DataSource = bindingSource;
			bindingSourceDet.DataMember = "TakaDet";
			((DataGridView)grdPurc).DataSource = bindingSourceDet;
			FillViewTable();
			((DataGridViewBand)ColTakaDetId).Visible = false;
		}

		private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
		{
			// When the grid has focus and its row count equals a non-empty detail count, the last
			// detail item is removed before the new one is added; for example, 3 items shown as 3
			// grid rows leaves 2 items plus the new one.
			if (((Control)grdPurc).Focused && ((DataGridView)grdPurc).Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
			{
				bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
			}
		}

		private void frmPurcChlnMst_Load(object sender, EventArgs e)
		{
			if (NavigationField.Tostring().Trim() == "")
			{
				// Navigation defaults to the SerialNo field when none is configured.
				NavigationField = "SerialNo";
			}
			if (Param_NewInstance.Tostring().Trim() == "" && Code != "")
			{
				Param_NewInstance = Code;
			}
			// An invoice number that converts to 0 clears the book, agent and account selections,
			// so no stale choice shows.
			if (((Control)txtInvNo).Text.ToInt32() == 0)
			{
				((ComboBox)cboBookId).SelectedIndex = (((ComboBox)cboAgentId).SelectedIndex = (((ComboBox)cboAccId).SelectedIndex = -1));
			}
			BaseClass.SetGridFromXML(Name, ((Control)grdPurc).Name, (DataGridView)(object)grdPurc);
			// The add/less grid is placed 5 pixels right of the VATAV amount box, level with the
			// weight box.
			int left = ((Control)txtVatavAmt).Left + ((Control)txtVatavAmt).Width + 5;
			int top = ((Control)txtTwt).Top;
			BaseClass.CreateAddLessGrid(this, top, left, 113);
			// The grid is found by the control name "grdAddLessGrid", which the CreateAddLessGrid
			// call just above adds to Controls.
			grdAdLs = (AddLessGridView)Controls["grdAddLessGrid"];
			AdLsGridSetup();
			((Control)grdAdLs).KeyDown += GrdAdLs_KeyDown;
			((DataGridView)grdAdLs).CellValidated += GrdAdLs_CellValidated;
			((Control)grdPurc).Enabled = true;
			((DataGridView)grdPurc).ReadOnly = true;
			((Control)grdAdLs).Enabled = true;
			((DataGridView)grdAdLs).ReadOnly = true;
			// The add/less grid stays disabled until the insert or edit handler enables it.
			Controls["grdAddLessGrid"].Enabled = false;
			BaseClass.SetFormFromXML(Name, this);
			((Control)grdAdLs).TabStop = true;
			((Control)grdAdLs).TabIndex = ((Control)cboStatus).TabIndex + 1;
			((Control)bindingNavigator).Focus();
			bindingNavigator.Items["btnAdd"].Select();
			// When opened with a parameter combo, the form goes straight into view and selects the
			// Edit button.
			if (ParamCombo != null)
			{
				frmPurcMst_View_Click(null, null);
				((Control)bindingNavigator).Focus();
				bindingNavigator.Items["btnEdit"].Select();
			}
			using (DataTable dataTable = new DataTable())
			{
				// Finds the BookId of the newest purchase for this Entry and Code, ordered by
				// PurcId descending.
				string query = "Select Top 1 isnull(PurcMst.BookId,0) BookId From " + GlobalVars.gCurDatabase + ".dbo.PurcMst where isnull(PurcMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") + " Order By PurcId Desc";
				BaseClass.FillTable(dataTable, query);
				if (dataTable.Rows.Count > 0)
				{
					LastBookId = dataTable.Rows[0]["BookId"].ToInt32();
				}
			}
			using (DataTable dataTable2 = new DataTable())
			{
				// Backfills FinalAmt from NetAmt. The update's where clause tests only FinalAmt
				// and is not limited to this Entry/Code, so every row with a zero or null FinalAmt
				// is set, including rows whose NetAmt is 0.
				string query2 = " Select * from " + GlobalVars.gCurDatabase + ".dbo.PurcMst where isnull(NetAmt,0) > 0 And isnull(FinalAmt,0) = 0 ";
				BaseClass.FillTable(dataTable2, query2);
				if (dataTable2.Rows.Count > 0)
				{
					string query3 = "Update " + GlobalVars.gCurDatabase + ".dbo.PurcMst set FinalAmt = isnull(NetAmt,0)  where isnull(FinalAmt,0) = 0 ";
					BaseClass.FillTable(dataTable2, query3);
				}
			}
			((ComboBox)ComboTakaDet).Items.Clear();
			((ComboBox)ComboTakaDet).Items.Add("N");
			((ComboBox)ComboTakaDet).Items.Add("Y");
		}

		private void FillViewTable()
		{
			string text = "";
			// The branch filter applies only when a branch id above 0 is set; otherwise all
			// branches are listed.
			if (GlobalVars.gnBranchId.ToInt32() > 0)
			{
				text = " And PurcMst.BranchId = " + GlobalVars.gnBranchId.ToString();
			}
			// The account and agent names both come from AccMst under two aliases, and the dates
			// are formatted with SQL style 3 (dd/mm/yy).
			string query = "Select isnull(PurcMst.SerialNo,0) SerialNo,isnull(PurcMst.SerialChr,'') SerialChr, convert(varchar(10),PurcMst.SerialDt,3) SerialDt, isnull(PurcMst.InvNo,0) InvNo,convert(varchar(10),PurcMst.InvDt,3) InvDt, isnull(AccMst.AccName,'') AccName,isnull(AgentMst.AccName,'') AgentName, isnull(TransportMst.TransportName,'') TransportName,isnull(ItemMst.ItemName,'') ItemName, isnull(PurcMst.TPcs,0) Pcs,isnull(PurcMst.TMtr,0) Meter,isnull(PurcMst.TWt,0) Wt, isnull(PurcMst.PurcId,0) PurcId From " + GlobalVars.gCurDatabase + ".dbo.PurcMst " + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId" + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst" + " on AgentMst.AccId = PurcMst.AgentId" + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcMst.ItemId" + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst" + " on TransportMst.TransportId = PurcMst.TransportId" + " where isnull(PurcMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") + text + " Order By PurcMst.SerialDt, isnull(PurcMst.SerialNo,0) ";
			BaseClass.FillTable(TblPurcMst, query);
			// The rows are ordered by date, so the last row is the latest; with 3 rows, num is 2
			// and row 2's PurcId becomes nSearchId.
			int num = TblPurcMst.Rows.Count - 1;
			if (num > -1)
			{
				nSearchId = TblPurcMst.Rows[num]["PurcId"].ToInt32();
			}
		}

		protected async Task FilterPurcMst()
		{
			// A zero id falls back to the latest listed record; -1 from the insert handler skips
			// this and leads to a blank record.
			if (nSearchId == 0)
			{
				int num = TblPurcMst.Rows.Count - 1;
				if (num > -1)
				{
					nSearchId = TblPurcMst.Rows[num]["PurcId"].ToInt32();
				}
			}
			// The previous record is kept so it can be restored if the loaded one belongs to
			// another branch.
			Transaction.Models.PurcMst.PurcMst oPrevPurcmst = Purcmst;
			if (nSearchId > 0)
			{
				Purcmst = await PurcmstService.Details(nSearchId);
			}
			if (Purcmst == null || nSearchId < 1)
			{
				// A null result or an id below 1 gives a new record holding one empty TakaDet, so
				// the detail grid has a row to edit.
				Purcmst = new Transaction.Models.PurcMst.PurcMst();
				Takadet = new Transaction.Models.PurcMst.TakaDet();
				Purcmst.TakaDet.Add(Takadet);
			}
			// A record from another branch is reported and Purcmst is set back to the previous
			// record. The binding sources keep that record, so the navigator does not move onto it.
			// The check is skipped when no branch is set or the record has no branch.
			if (GlobalVars.gnBranchId.ToInt32() > 0 && Purcmst != null && Purcmst.BranchId.ToInt32() > 0 && Purcmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
			{
				MessageBox.Show("Branch differ", "Alert Message!");
				Purcmst = oPrevPurcmst;
			}
			else
			{
				bindingSource.Position = -1;
				bindingSource.DataSource = Purcmst;
				bindingNavigator.BindingSource = bindingSource;
				bindingSourceDet.DataSource = bindingSource;
				bindingSourceDet.DataMember = "TakaDet";
				((DataGridView)grdPurc).DataSource = bindingSourceDet;
			}
		}

		private void GrdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			// Runs only while neither Save nor Cancel is checked and the cell was being edited. It
			// recalculates that add/less row by column name and row index, then the form totals.
			if (!((ToolStripButton)(object)bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton)(object)bindingNavigator.Items["btnCancel"]).Checked && ((DataGridView)grdAdLs).IsCurrentCellInEditMode)
			{
				UpdateAddLessGridValues(((DataGridView)grdAdLs).Columns[e.ColumnIndex].Name, e.RowIndex);
				UpdateValues();
			}
		}

		private void GrdAdLs_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape clears the add/less selection and sends focus to the TCS percent box, leaving
			// the grid.
			if (!((ToolStripButton)(object)bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton)(object)bindingNavigator.Items["btnCancel"]).Checked && e.KeyCode == Keys.Escape && bindingNavigator.Items.Count > 0)
			{
				if (Controls["grdAddLessGrid"] != null)
				{
					((DataGridView)(AddLessGridView)Controls["grdAddLessGrid"]).ClearSelection();
				}
				((Control)txtTCSPer).Focus();
			}
		}

		private void AdLsGridSetup()
		{
			// Reloads the grid layout from XML first, so the formula cells read below reflect the
			// saved setup.
			BaseClass.SetAddLessGridFromXML(Name, ((Control)grdAdLs).Name, grdAdLs, null);
			aAddLessFormulas.Clear();
			foreach (DataGridViewRow row in (IEnumerable)((DataGridView)grdAdLs).Rows)
			{
				string text = row.Cells["ColAmount"].Tag.Tostring().Trim();
				string text2 = row.Cells["ColFormula"].Value.Tostring().Trim();
				if (text2 != "")
				{
					aAddLessFormulas.Add(new Tuple<string, string>(text, text2));
					// A formula that is only its own column token, such as "#ColAmt1#" for tag
					// "Amt1", marks the percent cell "NOCHANGE".
					string text3 = "#Col" + text + "#";
					if (text2 == text3)
					{
						row.Cells["ColPerc"].Tag = "NOCHANGE";
					}
				}
			}
		}

		private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
		{
			if (!((ToolStripButton)(object)bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton)(object)bindingNavigator.Items["btnCancel"]).Checked)
			{
				// -1 makes FilterPurcMst bind a fresh record instead of loading an existing one.
				nSearchId = -1;
				await FilterPurcMst();
				((DataGridView)grdPurc).ReadOnly = false;
				((Control)TextCurBal).Enabled = (((Control)textOrdNo).Enabled = (((Control)txtTGAmt).Enabled = (((Control)txtNetAmt).Enabled = (((Control)TextAddress).Enabled = (((Control)txtFinalAmt).Enabled = false)))));
				// The first book is selected and written into the record, and LastBookId overrides
				// it below when it is known.
				if (((ComboBox)cboBookId).Items.Count > 0)
				{
					((ComboBox)cboBookId).SelectedIndex = 0;
					((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId = ((ComboBox)cboBookId).SelectedValue.ToInt32();
				}
				((ComboBox)cboFromOrdChl).SelectedIndex = 0;
				((ComboBox)cboLocalOgs).SelectedIndex = 0;
				((ComboBox)cboRateApp).SelectedIndex = 0;
				((ComboBox)cboStatus).SelectedIndex = 0;
				((ComboBox)cboIsBilled).SelectedIndex = 0;
				((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).FromOrdChl = ((Control)cboFromOrdChl).Text.Trim();
				((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).LocalOgs = ((Control)cboLocalOgs).Text.Trim();
				((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).RateApp = ((Control)cboRateApp).Text.Trim();
				((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).Status = ((Control)cboStatus).Text.Trim();
				((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).IsBilled = "N";
				// The remembered book is applied to both the combo and the bound record, so they
				// agree.
				if (LastBookId > 0)
				{
					((ComboBox)cboBookId).SelectedValue = LastBookId;
					((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId = LastBookId;
				}
				((Control)txtTwt).Enabled = (((Control)txtTMtr).Enabled = (((Control)txtTPcs).Enabled = true));
				((Control)txtTwt).TabStop = (((Control)txtTMtr).TabStop = (((Control)txtTPcs).TabStop = true));
				// The add/less grid is enabled and refilled, then AdLsGridSetup rebuilds the
				// formula list from the refilled rows.
				Controls["grdAddLessGrid"].Enabled = true;
				AdLsTableToGrid();
				AdLsGridSetup();
				// Focus starts on the book combo only when there is more than one book to choose
				// from.
				if (((ComboBox)cboBookId).Items.Count > 1)
				{
					((Control)cboBookId).Focus();
				}
				else
				{
					((Control)txtSerialNo).Focus();
				}
			}
		}

		private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
		{
			if (!((ToolStripButton)(object)bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton)(object)bindingNavigator.Items["btnCancel"]).Checked)
			{
				((DataGridView)grdPurc).ReadOnly = false;
				((Control)TextCurBal).Enabled = (((Control)textOrdNo).Enabled = (((Control)txtTGAmt).Enabled = (((Control)txtNetAmt).Enabled = (((Control)TextAddress).Enabled = (((Control)txtFinalAmt).Enabled = false)))));
				// Edit enables the same controls as insert but keeps the loaded record and its
				// add/less values.
				Controls["grdAddLessGrid"].Enabled = true;
				((Control)txtSerialNo).Focus();
			}
		}

		private void cboFromOrder_Validating(object sender, CancelEventArgs e)
		{
			if (!((ToolStripButton)(object)bindingNavigator.Items["btnSave"]).Checked && !((ToolStripButton)(object)bindingNavigator.Items["btnCancel"]).Checked)
			{
				// The item combo is disabled when the source text is "ORDER" in any case, and
				// enabled for any other text.
				if (((Control)cboFromOrdChl).Text.Trim().ToUpper() == "ORDER")
				{
					((Control)cboItemId).Enabled = false;
				}
				else
				{
					((Control)cboItemId).Enabled = true;
				}
			}
		}

		private bool ListFromChallan()
		{
			// result is never changed, so the method always returns true.
			bool result = true;
			// Lists weaver orders dated on or before the serial date and not in status 'C'. The
			// balance is the order quantity less the summed linked purchases; for example, 100
			// pieces with purchases of 30 and 20 gives BalPcs 50, and an order with no purchases
			// keeps its full quantity through isnull.
			frmSelectionList frmSelectionList = new frmSelectionList(" Select " + " isnull(WvrOrdMst.SerialNo,0) SerialNo, isnull(WvrOrdMst.SerialChr,'') SerialChr, convert(varchar(10),WvrOrdMst.SerialDt,3) SerialDt, " + " isnull(AcGrpMst.AcGrpName,'') AcGrpName, " + " isnull(ItemMst.ItemName,'') ItemName, " + " isnull(WvrOrdMst.Pcs,0) Pcs," + " isnull(WvrOrdMst.Mtr,0) Mtr," + " isnull(WvrOrdMst.Wt,0) Wt, " + " isnull(WvrOrdMst.WvrOrdId,0) WvrOrdId," + " ( isnull(WvrOrdMst.Pcs,0)" + " - isnull(Sum(PurcMst.TPcs),0)) BalPcs," + " ( isnull(WvrOrdMst.Mtr,0)" + " - isnull(Sum(PurcMst.TMtr),0)) BalMtr," + " ( isnull(WvrOrdMst.Wt,0)" + " - isnull(Sum(PurcMst.TWt),0)) BalWt," + " isnull(AcGrpMst.AcGrpId,0) AcGrpID," + " isnull(ItemMst.ItemId,0) ItemId," + " isnull(WvrOrdMst.Rate,0) Rate, " + " isnull(WvrOrdMst.AgentID,0) AgentID " + " From " + GlobalVars.gCurDatabase + ".dbo.WvrOrdMst " + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst " + "  on PurcMst.WvrOrdId = WvrOrdMst.WvrOrdId" + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst " + "  on ItemMst.ItemId   = WvrOrdMst.ItemId" + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst " + " on AcGrpMst.AcGrpId = WvrOrdMst.AcGrpId" + " where convert(date,WvrOrdMst.SerialDt,106) " + "<= " + BaseClass.v2c(((Control)txtSerialDt).Text.Tostring(), "D") + " and isNull(WvrOrdMst.Status,'') <> 'C' " + " group by isnull(WvrOrdMst.SerialNo,0), isnull(WvrOrdMst.SerialChr,''), " + " convert(varchar(10),WvrOrdMst.SerialDt,3), " + " isnull(AcGrpMst.AcGrpName,''), isnull(ItemMst.ItemName,''), " + " isnull(WvrOrdMst.Pcs,0), isnull(WvrOrdMst.Mtr,0), " + " isnull(WvrOrdMst.Wt,0)," + " isnull(WvrOrdMst.WvrOrdId,0), isnull(AcGrpMst.AcGrpId,0), isnull(ItemMst.ItemId,0), " + " isnull(WvrOrdMst.Rate,0), " + " isnull(WvrOrdMst.AgentID,0) ", Name, Code, ((Control)cboFromOrdChl).Name);
			frmSelectionList.ShowDialog();
			// Only the first selected row is used.
			if (frmSelectionList.Result != null && frmSelectionList.Result.Count > 0)
			{
				((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).WvrOrdId = frmSelectionList.Result[0]["WvrOrdId"].ToInt32();
				// Item and agent are copied only when the order has a value above 0, while the
				// rate is always copied, even when it is 0.
				if (frmSelectionList.Result[0]["ItemId"].ToInt32() > 0)
				{
					((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).ItemId = frmSelectionList.Result[0]["ItemId"].ToInt32();
				}
				if (frmSelectionList.Result[0]["AgentId"].ToInt32() > 0)
				{
					((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AgentId = frmSelectionList.Result[0]["AgentId"].ToInt32();
				}
				((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).Rate = frmSelectionList.Result[0]["Rate"].ToDouble();
				if (frmSelectionList.Result[0]["ItemId"].ToInt32() > 0)
				{
					((ComboBox)cboItemId).SelectedValue = frmSelectionList.Result[0]["ItemId"].ToInt32();
				}
				if (frmSelectionList.Result[0]["AgentId"].ToInt32() > 0)
				{
					((ComboBox)cboAgentId).SelectedValue = frmSelectionList.Result[0]["AgentId"].ToInt32();
				}
				((Control)textOrdNo).Text = frmSelectionList.Result[0]["SerialNo"].Tostring();
				((Control)txtRate).Text = frmSelectionList.Result[0]["Rate"].ToDouble().ToString("0.00");
				// Totals take the order balances only when the detail grid has at most one row, so
				// detailed taka entries are not overwritten.
				if (((DataGridView)grdPurc).Rows.Count <= 1)
				{
					((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TPcs = frmSelectionList.Result[0]["BalPcs"].ToDouble();
					((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TMtr = frmSelectionList.Result[0]["BalMtr"].ToDouble();
					((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).Twt = frmSelectionList.Result[0]["BalWt"].ToDouble();
					nBalPcs = frmSelectionList.Result[0]["BalPcs"].ToDouble();
					nBalMtr = frmSelectionList.Result[0]["BalMtr"].ToDouble();
					nBalWt = frmSelectionList.Result[0]["BalWt"].ToDouble();
				}
				// Recalculates the amounts after the rate and totals change.
				UpdateValues();
			}
			return result;
		}
	}
}
