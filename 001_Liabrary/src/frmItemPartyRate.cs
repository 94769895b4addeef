/*
 * Runs the item-wise party rate master on top of the frmNavigation toolbar form: it lists
 * PartyItemMst records scoped by the Entry and Code pair, loads one record through
 * PartyItemMstService and binds it to the header controls and to a grid of its PartyItemDet rows.
 * On navigation load Entry and Code are fixed, FillViewTable fills TblPartyItemMst and picks an id
 * into nSearchId, and FilterPartyItemMst fetches that record and rebinds both binding sources. The
 * insert and view handlers only change nSearchId and call FilterPartyItemMst again, while save and
 * delete persist through the service and then refresh the list. Save first assigns a serial
 * number, stamps Entry and Code and turns zero ids into nulls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using Liabrary.Models.PartyItemMst;
using Liabrary.Models.Services;

namespace Liabrary
{
	public partial class frmItemPartyRate
    {
        /// <summary>
        /// Chained to bindingSource in FilterPartyItemMst with DataMember "PartyItemDet", so the
        /// grid always shows the detail list of the current master record.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();

        /// <summary>
        /// Entry and Code narrow every list, lookup, print and serial-number query and are written
        /// onto each saved record; they stay empty until OnLoadNav sets them.
        /// </summary>
        private string Entry = "";
        private string Code = "";

        /// <summary>
        /// Selects the record FilterPartyItemMst loads: 0 means take the last row of
        /// TblPartyItemMst, a positive value is fetched from the service, and a negative value
        /// (insert sets -1) produces a blank record.
        /// </summary>
        protected int nSearchId { get ; set; }

        protected PartyItemMstService PartyItemmstService = new PartyItemMstService();
        /// <summary>
        /// List rows filled by FillViewTable; it is both the fallback source for nSearchId and the
        /// data shown by the selection dialog in the view handler.
        /// </summary>
        protected DataTable TblPartyItemMst = new DataTable();
        protected PartyItemMst PartyItemmst = new PartyItemMst();
        protected PartyItemDet PartyItemdet = new PartyItemDet();

        public frmItemPartyRate()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// ParamCombo is read later by index: item 1 becomes Code in OnLoadNav and item 2 becomes
        /// the record id in the view handler.
        /// </summary>
        public frmItemPartyRate(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }

        /// <summary>
        /// Order matters: Entry and Code must be set before FillViewTable queries with them, and
        /// FillViewTable must run before FilterPartyItemMst because the latter falls back to the
        /// rows it loads.
        /// </summary>
        private async void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();

            Entry = "IWPR";
			Code = Param_NewInstance.Tostring();
            if (ParamCombo != null)
            {
                // When a combo was passed in, its second item replaces the Param_NewInstance value
                // as Code.
                Code = ParamCombo.Items[1].Tostring().Trim();
            }

            // Keeps the grid to the three designer columns bound through DataPropertyName instead
            // of adding a column for every PartyItemDet property.
            grdPurc.AutoGenerateColumns = false;
            FillViewTable();
            await FilterPartyItemMst();

            bindingNavigator.KeyDown += new KeyEventHandler(bindingNavigator_KeyDown);
        }

        /// <summary>
        /// On F8 with a Yes answer, GetPrintTable(0, 0, "") is used for its columns, since the
        /// range 0 to 0 only matches records whose SerialNo is null or 0. Each column name is
        /// wrapped as #Name# and passed to addData with a row counter starting at 1 and a fixed 1,
        /// so columns PartyItemId and CompanyName give "#PartyItemId#" with 1 and "#CompanyName#"
        /// with 2; the report is then opened.
        /// </summary>
        void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Contoso", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    DataTable retTable = GetPrintTable(0, 0, "");


                    ExcelReport Rpt = new ExcelReport(false, "", 1);
                    int nTotRows = retTable.Rows.Count, iRow = 1;

                    foreach (DataColumn column in retTable.Columns)
                    {
                        string FieldName = "#" + column.ColumnName + "#";
                        Rpt.addData(iRow, 1, FieldName);
                        iRow++;
                    }

                    Rpt.Open();

                }
                // F8 ends here whether or not the user confirmed; any other key passes through the
                // handler without effect.
                return;
            }

        }

        /// <summary>
        /// When opened with a combo, the view handler is called with a null sender, which takes its
        /// branch that reads the record id from ParamCombo instead of showing the selection dialog.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            if(ParamCombo != null)
            {
                frmPurcMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();

            }

            // The chained assignment sets all six visibility and tab-stop properties to false,
            // hiding the date range fields and taking them out of the tab order.
            lblSDate.Visible = lblEDate.Visible = txtSDate.Visible = txtEDate.Visible = txtSDate.TabStop = txtEDate.TabStop = false;

			var TblForCombo = new DataTable();
			// Fills the header item combo with every item in the current database ordered by name;
			// isnull turns a null name into '' and a null id into 0.
			string Str = "Select isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId From " + GlobalVars.gCurDatabase + ".dbo.ItemMst order by isnull(ItemMst.ItemName,'')";
			BaseClass.FillTable(TblForCombo, Str);
			ComboItemId.DataSource = TblForCombo;
			ComboItemId.DisplayMember = "ItemName";
			ComboItemId.ValueMember = "ItemId";

			// Called last, after the combo has its data source.
			BaseClass.SetFormFromXML(this.Name, this);
        }

        /// <summary>
        /// Builds the list of records for the current Entry and Code, joining account and item
        /// names and formatting dates with SQL Server convert style 3. Every call overwrites
        /// nSearchId with the PartyItemId of the last row in SerialDt, SerialNo order, or 0 when no
        /// rows match; with three rows RCount is 2 and row index 2 supplies the id.
        /// </summary>
        private void FillViewTable()
        {
            string SQLCmd = "Select isnull(PartyItemMst.SerialNo,0) SerialNo,convert(varchar(10),PartyItemMst.SerialDt,3) SerialDt, isnull(AccMst.AccName,'') AccName," +
                            "isnull(ItemMst.ItemName,'') ItemName,convert(varchar(10),PartyItemMst.SDate,3) SDate, convert(varchar(10),PartyItemMst.EDate,3) EDate," +
                            "isnull(PartyItemMst.SRate,0) SRate,isnull(PartyItemMst.PartyItemId,0) PartyItemId From " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PartyItemMst.AccId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PartyItemMst.ItemId " +
                            " Where isnull(PartyItemMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(PartyItemMst.Code,'') = " + BaseClass.v2c(Code, "C") + " Order By PartyItemMst.SerialDt, isnull(PartyItemMst.SerialNo,0) ";
            BaseClass.FillTable(TblPartyItemMst, SQLCmd);
            int RCount = TblPartyItemMst.Rows.Count - 1;
            if (RCount > -1)
            {
                nSearchId = TblPartyItemMst.Rows[RCount]["PartyItemId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }

        }

        /// <summary>
        /// Resolves nSearchId into a bound record in three steps: 0 falls back to the last list
        /// row, a positive id is awaited from the service, and when the service returns null or the
        /// id is below 1 a new master with one empty detail is created. Insert, for example, sets
        /// -1, which skips the fetch and yields the blank record.
        /// </summary>
        protected async Task FilterPartyItemMst()
        {
            if (nSearchId == 0)
            {
                int RCount = TblPartyItemMst.Rows.Count - 1;
                if (RCount > -1)
                {
                    nSearchId = TblPartyItemMst.Rows[RCount]["PartyItemId"].ToInt32();
                }
            }

            if (nSearchId > 0)
            {
				PartyItemmst = await PartyItemmstService.Details(nSearchId);
            }

			if (PartyItemmst == null || nSearchId < 1)
            {
				PartyItemmst = new PartyItemMst();
                PartyItemdet = new PartyItemDet();
				PartyItemmst.PartyItemDet.Add(PartyItemdet);
			}

            // The master source is rebound to the loaded entity and shared with the navigator; the
            // detail source is bound through the master source rather than to the entity's list
            // directly, so it follows the master's current item.
            bindingSource.Position = -1;
			bindingSource.DataSource = PartyItemmst;
            bindingNavigator.BindingSource = bindingSource;
			bindingSourceDet.DataSource = bindingSource;
			bindingSourceDet.DataMember = "PartyItemDet";
			grdPurc.DataSource = bindingSourceDet;


        }

        /// <summary>
        /// While the Save or Cancel toolbar button is in its checked state this handler does
        /// nothing; the same guard opens the other navigation and validation handlers below.
        /// Otherwise -1 forces FilterPartyItemMst to bind a blank record before focus moves to the
        /// item combo.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)) return;

            nSearchId = -1;
            await FilterPartyItemMst();
            ComboItemId.Focus();
        }


        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)) return;
        }

        /// <summary>
        /// Prepares the bound record before it is persisted: in Add mode with a serial of 0, the
        /// value BaseClass.GetMaxNumber returns for SerialNo over rows with the same Entry and Code
        /// is written to the bound master, not to the text box.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (nAddEditMode == (int)AddEditMode.Add && ((TextBox)txtSerialNo).Text.ToInt32() == 0)
            {
                string Cond = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");

                int nSerialNo = BaseClass.GetMaxNumber("PartyItemMst", "SerialNo", Cond);
				((PartyItemMst)bindingSource.Current).SerialNo = nSerialNo;

			}

			// The grid's placeholder new row is skipped because it has no PartyItemDet behind it.
			foreach (DataGridViewRow grdPurcRow in grdPurc.Rows)
            {
                if (!grdPurcRow.IsNewRow)
                {
                    {
                        // Moving CurrentCell to this row is what makes bindingSourceDet.Current
                        // the row's PartyItemDet; the checks below read Current, not the row, so
                        // without this line only one detail would be cleaned.
                        grdPurc.CurrentCell = grdPurc[ColAccId.Name, grdPurcRow.Index];

                        // A zero id, for example AccId 0, is replaced by null so the detail is
                        // stored without a reference instead of pointing to id 0.
                        if (((PartyItemDet)bindingSourceDet.Current).AccId.ToInt32() == 0)
                        {
							((PartyItemDet)bindingSourceDet.Current).AccId = null;
                        }

                        if (((PartyItemDet)bindingSourceDet.Current).AgentId.ToInt32() == 0)
                        {
							((PartyItemDet)bindingSourceDet.Current).AgentId = null;
						}

                        if (((PartyItemDet)bindingSourceDet.Current).ItemId.ToInt32() == 0)
                        {
							((PartyItemDet)bindingSourceDet.Current).ItemId = null;
						}

					}
				}
            }
			((PartyItemMst)bindingSource.Current).Entry = Entry;
			((PartyItemMst)bindingSource.Current).Code = Code;
			// The master's AccId, AgentId and ItemId get the same zero-to-null treatment after
			// Entry and Code are stamped.
			if (((PartyItemMst)bindingSource.Current).AccId.ToInt32() == 0)
			{
				((PartyItemMst)bindingSource.Current).AccId = null;
			}

			if (((PartyItemMst)bindingSource.Current).AgentId.ToInt32() == 0)
			{
				((PartyItemMst)bindingSource.Current).AgentId = null;
			}

			if (((PartyItemMst)bindingSource.Current).ItemId.ToInt32() == 0)
			{
				((PartyItemMst)bindingSource.Current).ItemId = null;
			}

			// Commits any pending edit on the current master so the values set above are part of
			// what is saved.
			bindingSource.EndEdit();

        }
        private void CallFooterTotal()
        {
        }

        private void UpdateValues()
        {
            if ((nAddEditMode == (int)AddEditMode.View))
            {
                return;
            }
        }

        /// <summary>
        /// When the account column is visible and the current cell is read-only, leaving a cell in
        /// the account column copies the header combo's selected item id into that row's item
        /// column.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)) return;

            if (ColAccId.Visible && grdPurc.CurrentCell.ReadOnly)
            {
                if (grdPurc.Columns[e.ColumnIndex].Name == ColAccId.Name)
                {
                    grdPurc.CurrentRow.Cells[ColItemId.Name].Value = ComboItemId.SelectedValue.ToInt32();
                }
            }
            UpdateValues();
            CallFooterTotal();
        }
        /// <summary>
        /// Stamps CrtBy on Add or MdfBy on Edit with the current user id. A non-zero PartyItemId is
        /// treated as an existing record and sent to Edit, anything else goes to Create, after
        /// which the entity's id is read back into nSearchId.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (PartyItemmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                PartyItemmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (PartyItemmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                PartyItemmst.MdfBy = GlobalVars.gnUserID;
            }

            if (PartyItemmst.PartyItemId != 0)
            {
                PartyItemmstService.Edit(PartyItemmst);
            }
            else
            {
                PartyItemmstService.Create(PartyItemmst);
                nSearchId = PartyItemmst.PartyItemId.ToInt32();
            }

            if (lPrintAlert)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }

            // Refreshes the list, which also resets nSearchId to the last listed record's id.
            FillViewTable();
        }

        /// <summary>
        /// On Yes with a bound detail, the grid's own removal is cancelled and the detail is
        /// deleted through the service, removed from bindingSourceDet and the currency manager
        /// refreshed. On No the deletion is cancelled; on Yes with no bound item, Cancel stays
        /// false and the grid removes the row itself.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                if ((e.Row.DataBoundItem != null))
                {
                    e.Cancel = true;
                    PartyItemDet DelDet = (PartyItemDet)e.Row.DataBoundItem;
                    PartyItemmstService.DeletePartyItemDet(DelDet);
                    bindingSourceDet.Remove(DelDet);
                    bindingSourceDet.CurrencyManager.Refresh();
                }



            }
            else
            {
                e.Cancel = true;
            }

        }
        private void frmPurcMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
        }

		/// <summary>
		/// Picks the record to show. A null sender (from Load) or a non-empty btnView Tag takes the
		/// direct route: the ParamCombo id if a combo was passed, otherwise the lowest matching
		/// PartyItemId. Any other sender opens the selection dialog over TblPartyItemMst and takes
		/// the first chosen row's id. If nothing is found or chosen, nSearchId keeps its prior
		/// value.
		/// </summary>
		private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
		{
			string TagFilter = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || TagFilter != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();

                }
                else
                {
                    using (DataTable dtView = new DataTable())
                    {
						string Str = "";

                        if (GlobalVars.gnBranchId > 0)
                        {
                            Str = Str + " And isnull(PartyItemMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32();
                        }

                        // The Tag text is appended directly after the other conditions, so it must
                        // be SQL that continues the WHERE clause, such as text starting with And;
                        // the branch filter is added only when a branch id above 0 is set.
                        string SQL = "Select isnull(PartyItemMst.PartyItemId,0) PartyItemId From " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst " +
										"Where 1 = 1 " +
										" And isnull(PartyItemMst.Entry,'') = " + BaseClass.v2c(Entry, "C") +
										" And isnull(PartyItemMst.Code,'') = " + BaseClass.v2c(Code, "C") + Str + TagFilter + " Order By isnull(PartyItemMst.PartyItemId,0)";

                        BaseClass.FillTable(dtView, SQL);

                        if ((dtView.Rows.Count > 0))
                        {
                            nSearchId = dtView.Rows[0]["PartyItemId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
   				frmSelectionList FrmSel = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', default(Point), null, TblPartyItemMst, null, "", null, true);
				FrmSel.ShowDialog();

                if ((FrmSel.Result != null))
                {
                    if (FrmSel.Result.Count > 0)
                    {
                        nSearchId = FrmSel.Result[0]["PartyItemId"].ToInt32();
                    }
                }
            }

            await FilterPartyItemMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            grdPurc.Enabled = true;
            // After loading, the grid stays enabled for scrolling but is read-only until the
            // navigation base changes the mode.
            grdPurc.ReadOnly = true;

        }

        /// <summary>
        /// The sender is forwarded so CallPrint can pass it to GetPrintFileName and frmPrintOption.
        /// </summary>
        private void frmSaleMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal: O'Neil becomes
        /// O''Neil. A null value gives an empty string through Convert.ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per master and detail pair for serial numbers between nFSerialNo and
        /// nTSerialNo inclusive within Entry and Code. Company details from GlobalVars are repeated
        /// on every row as literal columns, and the CIN comes from CompMst in the common database.
        /// Because details are left-joined, a master with two details in range 5 to 7 gives two
        /// rows, and one with none gives a single row with CommPerc 0.
        /// </summary>
        private DataTable GetPrintTable(int nFSerialNo, int nTSerialNo, string cInvChr, string cTaxType = "")
        {

            DataTable RetValue = new DataTable();

            string SQLCmd = "Select isnull(PartyItemMst.PartyItemId,0) PartyItemId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1," +
                            "'" + SqlText(GlobalVars.gCurrUserName) + "' UserName,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3," +
                            "'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState," +
                            "'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry," +
                            "'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo," +
                            "'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo," +
                            "convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo," +
                            "convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo," +
                            "convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt,"+
                            "( select isnull(CIN,'') From " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() +") as CompCIN," +
                            "isnull(PartyItemMst.SerialNo,0) SerialNo,convert(varchar(10),PartyItemMst.SerialDt,3) SerialDt, isnull(PartyItemMst.Remarks,'') Remarks," +
                            "isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(StateMst.StateName,'') StateName," +
                            "isnull(CountryMst.CountryName,'') CountryName, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,isnull(AccMst.TinNo,'') TinNo," +
                            "isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate," +
                            "isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, " +
                            "isnull(PartyItemMst.SRate,0) SRate,convert(varchar(10),PartyItemMst.SDate,3) SDate,convert(varchar(10),PartyItemMst.EDate,3) EDate, "+
							"isnull(AgentMst.AccName,'') AgentName,isnull(PartyItemDet.CommPerc,0) CommPerc " +
							"From " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on " +
							"PartyItemDet.PartyItemId = PartyItemMst.PartyItemId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PartyItemMst.ItemId " +
							"left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PartyItemMst.AccId " +
							"left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst  on AgentMst.AccId = PartyItemDet.AgentId " +
							"left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
							"Where isnull(PartyItemMst.SerialNo,0) between " + nFSerialNo.ToString() + " And " + nTSerialNo.ToString() +
							" And isnull(PartyItemMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(PartyItemMst.Code,'') = " + BaseClass.v2c(Code, "C");

            BaseClass.FillTable(RetValue, SQLCmd);

            return RetValue;
        }

        /// <summary>
        /// Repeats the print flow for each report file name returned by BaseClass.GetPrintFileName.
        /// A row from GetFormExcelRow with DefCopy above 0 supplies the default copies and printer.
        /// The option dialog starts with both range ends at the current SerialNo, and its Tag
        /// chooses preview, mail or print.
        /// </summary>
        private void CallPrint(object sender)
        {


            List<string> lstRpt = BaseClass.GetPrintFileName(sender, this.Name, MenuName).ToList();
            foreach (string CRXFile in lstRpt)
            {

                DataRow AutoExcelPrint = BaseClass.GetFormExcelRow(this.Name, MenuName, CRXFile);

                string cPName = "";
                int nCopy = 1;

                if ((AutoExcelPrint != null))
                {
                    if (AutoExcelPrint["DefCopy"].ToInt32() > 0)
                    {
                        nCopy = AutoExcelPrint["DefCopy"].ToInt32();
                        cPName = AutoExcelPrint["DefPrinter"].Tostring().Trim();
                    }
                }

                // Returning instead of continuing means an empty file name, and below an empty or
                // Cancel dialog result, also skips every later report file in the list.
                if (CRXFile == "")
                {
                    return;
                }

				int nInvoiceNo;
                nInvoiceNo = ((PartyItemMst)bindingSource.Current).SerialNo.ToInt32();
                frmPrintOption frmopt = new frmPrintOption( sender, nInvoiceNo, nInvoiceNo,"","",nCopy);
                frmopt.ShowDialog();

                if (frmopt.Tag.Tostring().Trim() == "" || frmopt.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }

                bool lPreview = false;
                if (frmopt.Tag.Tostring().Trim() == "Preview")
                {
                    lPreview = true;
                }

                int nCopies = frmopt.nCopy;
                int nFSerialNo = frmopt.nFInvNo;
                DataTable PrintTable = GetPrintTable(frmopt.nFInvNo,frmopt.nTInvNo, frmopt.cInvChr, frmopt.cTaxType);

                if (frmopt.Tag.Tostring().Trim() == "Mail")
                {
                    // Mail hands the table to the mail status dialog; every other non-cancel
                    // choice prints through OpenExcelPrint, and both pass PartyItemId as the key
                    // column.
                    frmeMailStatus frmMail = new frmeMailStatus(PrintTable, CRXFile, "PartyItemId");
                    frmMail.ShowDialog();
                }
                else
                {
                    PrintExcelFile.OpenExcelPrint(PrintTable, CRXFile, "PartyItemId", lPreview, nCopies,false,"", cPName);
                 }
            }
        }

        /// <summary>
        /// For a positive serial number, looks for a record with that SerialNo in the same Entry
        /// and Code. A match that is a different record shows a warning and cancels validation,
        /// keeping focus in the box; a match on the bound record itself is accepted, so editing a
        /// record with its own number passes.
        /// </summary>
        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)) return;

            if (((TextBox)sender).Text.ToInt32() > 0)
            {
                using (DataTable tbl = new DataTable())
                {
					string SQLCmd = "Select isnull(PartyItemMst.PartyItemId,0) PartyItemId from " + GlobalVars.gCurDatabase +
							".dbo.PartyItemMst where isnull(SerialNo,0) = " + txtSerialNo.Text.ToInt32().ToString() +
							" And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");

					BaseClass.FillTable(tbl, SQLCmd);

                    if ((tbl.Rows.Count > 0) && (tbl.Rows[0]["PartyItemId"].ToInt32() != ((PartyItemMst)bindingSource.Current).PartyItemId.ToInt32()))
                    {
                        MessageBox.Show("This number already exists", "Contoso alert");
                        e.Cancel = true;
                    }
                }
            }

        }

        private void frmSaleMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
        }

        private void cboCashId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)) return;
        }

        private void cboCashId_Validating(object sender, CancelEventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)) return;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes the current master by id on a thread-pool task, then refreshes the list on the
        /// UI thread after the await.
        /// </summary>
        private async void frmItemPartyRate_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)) return;

            await Task.Run(() => { PartyItemmstService.Delete(PartyItemmst.PartyItemId.ToInt32()); });

            FillViewTable();
        }

        /// <summary>
        /// Checks that the serial date lies inside the financial year, with both bounds inclusive.
        /// As a Validated handler it cannot cancel, so it shows the message and moves focus back to
        /// the field instead.
        /// </summary>
        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)) return;

            if (txtSerialDt.Text.ToDateTime() < GlobalVars.FyStartDate || txtSerialDt.Text.ToDateTime() > GlobalVars.FyEndDate)
            {
                MessageBox.Show(this, "Serial Date must be within financical date range " + "\nBetween : " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                txtSerialDt.Focus();
            }
        }

    }
}
