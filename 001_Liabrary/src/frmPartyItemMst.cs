/*
 * A Windows Forms master-detail editor for rate records. Each record ties an account and an item
 * to a from date, a to date and a sale rate, and holds a grid of agent and commission rows. On
 * navigation load it removes detail rows that have no agent, fills a view table for the current
 * Entry and Code, and binds the latest record; FilterPartyItemMst loads whichever record nSearchId
 * names through the service and chains the detail grid to that record's PartyItemDet list. The
 * base navigation form raises insert, edit, save, delete, view and print events, and the handlers
 * here check duplicates, assign serial numbers, write through the service and refresh the view.
 * Printing builds a flat table per master and detail row and passes it to an Excel print or mail
 * form.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Built on frmNavigation, which supplies bindingSource, bindingNavigator with its btnSave,
    /// btnCancel, btnEdit and btnView items, nAddEditMode and the navigation events wired at the
    /// end of InitializeComponent. Most handlers here return early while btnSave or btnCancel is
    /// checked, so their lookups and messages do not run during that navigator action.
    /// </summary>
    public class frmPartyItemMst : frmNavigation
    {
        private System.ComponentModel.IContainer components;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioTextBox txtRemarks;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioDataGridView grdPurc;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioMaskTextBox txtSerialDt;
        private Liabrary.ZalverioTextBox txtSerialNo;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioTextBox TextAddress;
        private Liabrary.ZalverioMultiCombo cboItemId;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioMaskTextBox txtSDate;
        private Liabrary.ZalverioLabel zalverioLabel5;
        private Liabrary.ZalverioMaskTextBox txtEDate;
        private Liabrary.ZalverioTextBox txtSRate;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioComboColumn ColAgentId;
        private Liabrary.ZalverioTextBoxColumn colCommPerc;
        private Liabrary.ZalverioButton btnTransfer;
        private Liabrary.ZalverioTextBox txtCut;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioTextBox txtDiscPer;
        private Liabrary.ZalverioLabel zalverioLabel10;
        /// <summary>
        /// Id of the PartyItemMst record that FilterPartyItemMst loads next. A value of 0 means
        /// take the last row of TblPartyItemMst, and a value below 1 after that step, such as the
        /// -1 set on insert, means bind a blank new record.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Chained to bindingSource with DataMember "PartyItemDet" in FilterPartyItemMst, so the
        /// grid always shows the detail list of whichever master object is current.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();

        /// <summary>
        /// Entry is set to "PRAT" on load and Code comes from the launch parameters. Together they
        /// scope the view, the duplicate checks, serial numbering and printing, and both are
        /// stamped on the record before it is saved.
        /// </summary>
        string Entry = "";
        string Code = "";

        protected Liabrary.Models.Services.PartyItemMstService PartyItemmstService = new Liabrary.Models.Services.PartyItemMstService();
        /// <summary>
        /// View table filled by FillViewTable, ordered by serial date and then serial number. Its
        /// last row gives the default record, and it is the list shown by the selection dialog in
        /// the view handler.
        /// </summary>
        protected System.Data.DataTable TblPartyItemMst = new System.Data.DataTable();
        /// <summary>
        /// The master object bound to bindingSource, so edits made through the form land on it and
        /// SaveAfter sends this same instance to the service.
        /// </summary>
        protected Liabrary.Models.PartyItemMst.PartyItemMst PartyItemmst = new Liabrary.Models.PartyItemMst.PartyItemMst();
        protected Liabrary.Models.PartyItemMst.PartyItemDet PartyItemdet = new Liabrary.Models.PartyItemMst.PartyItemDet();

        #region Constructor
        public frmPartyItemMst()
        {
            this.lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// When a combo is passed in, it becomes ParamCombo. Its Items[1] supplies Code on load and
        /// its Items[2] supplies the record id, and the Load handler opens that record directly
        /// through the view handler.
        /// </summary>
        public frmPartyItemMst(ZalverioMultiCombo MULTICOMBO)
        {
            this.lEntityCore = true;
            InitializeComponent();
            this.ParamCombo = MULTICOMBO;
        }
        #endregion

        #region Navigation Events

        /// <summary>
        /// Load sequence for the navigation form. The Entry and Code must be set before
        /// FillViewTable runs, because its query filters on them, and FillViewTable must run before
        /// FilterPartyItemMst so that nSearchId already points at the latest record.
        /// </summary>
        private async void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();

            Entry = "PRAT";
            // Code defaults to the Param_NewInstance text. A passed-in combo overrides it with its
            // trimmed second item.
            this.Code = Param_NewInstance.Tostring();
            if (ParamCombo != null)
            {
                Code = ParamCombo.Items[1].Tostring().Trim();
            }

            // Clears detail rows whose AgentId is null or zero from the whole PartyItemDet table,
            // not only the rows for this Entry and Code. This happens before any record is bound.
            string cSql = "Delete from " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet where isnull(AgentId,0) = 0";
            BaseClass.ExecuteSQL(cSql);

            // With AutoGenerateColumns off, the grid shows only the two designer columns, which
            // are bound by DataPropertyName to AgentId and CommPerc of each detail object.
            grdPurc.AutoGenerateColumns = false;

            FillViewTable();
            await this.FilterPartyItemMst();
        }

        /// <summary>
        /// On F8, after a Yes answer, writes the print table's column names into column 1 of an
        /// Excel sheet, one per row and wrapped in '#'. For example, the first column PartyItemId
        /// lands in row 1 as "#PartyItemId#". GetPrintTable(0, 0, "") only matches records whose
        /// serial number is 0, so it serves here for its column list.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Contoso Office", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    System.Data.DataTable TblPrint = GetPrintTable(0, 0, "");

                    ExcelReport objRptExcel = new ExcelReport();

                    int nRowCnt = TblPrint.Rows.Count;
                    int nRowNo = 1;
                    foreach (DataColumn TblColumn in TblPrint.Columns)
                    {
                        string cCaption = "#" + TblColumn.ColumnName + "#";

                        objRptExcel.addData(nRowNo, 1, cCaption, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false);
                        nRowNo++;
                    }

                    objRptExcel.Open();
                }
            }
        }

        /// <summary>
        /// Clears the account combo when the serial number is 0. With a passed-in combo, calls the
        /// view handler with a null sender, which takes its ParamCombo branch and loads the record
        /// whose id is in Items[2]. Focus then moves to the navigator's Edit button.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            if (Extension.ToInt32(txtSerialNo.Text) == 0)
            {
                cboAccId.SelectedIndex = -1;
            }

            if (ParamCombo != null)
            {
                frmPurcMst_View_Click(null, null);

                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }

            BaseClass.SetFormFromXML(this.Name, this);
        }

        /// <summary>
        /// Reloads the view of all records for the current Entry and Code. Dates come back as text
        /// in SQL Server style 3 (dd/mm/yy). Because rows are ordered by serial date and then
        /// serial number, the last row is the latest record, and nSearchId is set to its
        /// PartyItemId, or to 0 when the table is empty. Callers that need a specific record
        /// afterwards must set nSearchId again, as SaveAfter does.
        /// </summary>
        private void FillViewTable()
        {
            string cSql = "Select isnull(PartyItemMst.SerialNo,0) SerialNo,convert(varchar(10),PartyItemMst.SerialDt,3) SerialDt, "
                        + "isnull(AccMst.AccName,'') AccName,isnull(ItemMst.ItemName,'') ItemName,convert(varchar(10),PartyItemMst.SDate,3) SDate, "
                        + "convert(varchar(10),PartyItemMst.EDate,3) EDate,isnull(PartyItemMst.SRate,0) SRate,isnull(PartyItemMst.PartyItemId,0) PartyItemId "
                        + "From " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PartyItemMst.AccId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PartyItemMst.ItemId where isnull(PartyItemMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(PartyItemMst.Code,'') = " + BaseClass.v2c(Code, "C")
                        + " Order By PartyItemMst.SerialDt, isnull(PartyItemMst.SerialNo,0) ";

            BaseClass.FillTable(TblPartyItemMst, cSql);

            int nMaxRecord = TblPartyItemMst.Rows.Count - 1;
            if (nMaxRecord > -1)
            {
                nSearchId = Extension.ToInt32(TblPartyItemMst.Rows[nMaxRecord]["PartyItemId"]);
            }
            else
            {
                nSearchId = 0;
            }
        }
        /// <summary>
        /// Resolves nSearchId to a record and rebinds the form. For example, with nSearchId 0 and
        /// three view rows, it takes the id in row 2 and loads it through Details. With nSearchId
        /// -1 it skips both lookups and binds a blank master.
        /// </summary>
        protected async System.Threading.Tasks.Task FilterPartyItemMst()
        {
            if (nSearchId == 0)
            {
                int nNextMax = TblPartyItemMst.Rows.Count - 1;
                if (nNextMax > -1)
                {
                    nSearchId = Extension.ToInt32(TblPartyItemMst.Rows[nNextMax]["PartyItemId"]);
                }
            }

            if (nSearchId > 0)
            {
                PartyItemmst = await PartyItemmstService.Details(nSearchId);
            }

            // A blank master is built either when Details returns null or when no positive id is
            // available. It gets one empty detail row so the grid has a row to type into.
            if (PartyItemmst == null || nSearchId < 1)
            {
                PartyItemmst = new Liabrary.Models.PartyItemMst.PartyItemMst();
                PartyItemdet = new Liabrary.Models.PartyItemMst.PartyItemDet();
                PartyItemmst.PartyItemDet.Add(PartyItemdet);
            }

            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = PartyItemmst;
            bindingNavigator.BindingSource = bindingSource;
            // Pointing the detail source at bindingSource with a DataMember makes it follow the
            // PartyItemDet property of bindingSource.Current, so moving or replacing the master
            // also swaps the grid contents.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PartyItemDet";
            grdPurc.DataSource = bindingSourceDet;
        }

        /// <summary>
        /// After the base form starts an insert, sets nSearchId to -1 so FilterPartyItemMst binds a
        /// fresh master with one blank detail row. The address box stays disabled because it is
        /// filled only from the account combo.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            nSearchId = -1;
            await this.FilterPartyItemMst();

            this.TextAddress.Enabled = false;

            txtSerialNo.Focus();
        }

        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            this.TextAddress.Enabled = false;
        }

        /// <summary>
        /// Runs before the base form saves. Setting e.Cancel stops the save. All values are read
        /// from bindingSource.Current, which is the PartyItemmst bound in FilterPartyItemMst.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // For a new entry, an existing row of the same Entry and Code with the same account,
            // item, from date and to date blocks the save. An edit skips this check, so changing
            // an existing entry to match another one is not caught here.
            if (nAddEditMode == (int)AddEditMode.Add)
            {
                using (System.Data.DataTable TblGet = new System.Data.DataTable())
                {
                    string cSql = "select isnull(PartyItemMst.SerialNo,0) SerialNo From "
                                  + GlobalVars.gCurDatabase + ".dbo.PartyItemMst where isnull(AccId,0) = " + ((Liabrary.Models.PartyItemMst.PartyItemMst)bindingSource.Current).AccId.ToInt32().ToString()
                                  + " And isnull(ItemId,0) = " + ((Liabrary.Models.PartyItemMst.PartyItemMst)bindingSource.Current).ItemId.ToInt32().ToString() + " And convert(date,SDate,106) = " + BaseClass.v2c(((Liabrary.Models.PartyItemMst.PartyItemMst)bindingSource.Current).SDate.Tostring(), "D")
                                  + " And convert(date,EDate,106) = " + BaseClass.v2c(((Liabrary.Models.PartyItemMst.PartyItemMst)bindingSource.Current).EDate.Tostring(), "D")
                                  + " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                    BaseClass.FillTable(TblGet, cSql);
                    if (TblGet.Rows.Count > 0)
                    {
                        MessageBox.Show("This Account Item Rate alreay Exists in SerialNo : " + TblGet.Rows[0]["SerialNo"].Tostring() + "\nSaving not possible", "Alert Message!");
                        e.Cancel = true;
                        cboAccId.Focus();
                        return;
                    }
                }

            }

            // A new record left with serial number 0 gets the value GetMaxNumber returns for
            // SerialNo within the same Entry and Code. A serial number typed by the user is kept.
            if (nAddEditMode == (int)AddEditMode.Add && Extension.ToInt32(txtSerialNo.Text) == 0)
            {
                string cCondition = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                int nNextNo = BaseClass.GetMaxNumber("PartyItemMst", "SerialNo", cCondition);

                ((Liabrary.Models.PartyItemMst.PartyItemMst)bindingSource.Current).SerialNo = nNextNo;
            }
            ((Liabrary.Models.PartyItemMst.PartyItemMst)bindingSource.Current).Entry = Entry;
            ((Liabrary.Models.PartyItemMst.PartyItemMst)bindingSource.Current).Code = Code;

            // Commits pending edits from the bound controls, together with the fields set above,
            // into the current object so that SaveAfter sends complete values.
            bindingSource.EndEdit();

        }

        private void CallFooterTotal()
        {

        }
        private void UpdateValues()
        {
        }

        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            UpdateValues();
            CallFooterTotal();
        }

        /// <summary>
        /// Stamps the current user as creator on add or as modifier on edit. A nonzero PartyItemId
        /// means the record already exists and goes to Edit, and anything else goes to Create.
        /// After Create, the id is read back from the same object, so it depends on the service
        /// filling in PartyItemId.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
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

            // FillViewTable resets nSearchId to the last view row, so the next line points it back
            // at the record just saved.
            FillViewTable();
            nSearchId = PartyItemmst.PartyItemId.ToInt32();
        }

        /// <summary>
        /// On Yes, when the row is bound to a detail object, cancels the grid's own removal and
        /// instead deletes the detail through the service and removes it from bindingSourceDet. The
        /// Refresh call then redraws the grid. A Yes on a row with no bound item lets the grid
        /// delete it normally, and a No always cancels.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (e.Row.DataBoundItem != null)
                {
                    e.Cancel = true;
                    Liabrary.Models.PartyItemMst.PartyItemDet DelDet = (Liabrary.Models.PartyItemMst.PartyItemDet)e.Row.DataBoundItem;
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
        /// The text of btnView's Tag is appended as an extra SQL condition. When the sender is null
        /// (the call from Load) or that tag is set, the id comes from ParamCombo.Items[2] or from
        /// the first matching PartyItemId for the current Code. Otherwise the selection list over
        /// TblPartyItemMst is shown and the chosen row's PartyItemId is used. If nothing is chosen,
        /// nSearchId keeps its value, so the current record is reloaded.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
        {
            string cControl = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || cControl != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = Extension.ToInt32(ParamCombo.Items[2]);
                }
                else
                {
                    using (System.Data.DataTable TblGet = new System.Data.DataTable())
                    {
                        string cFilter = "";

                        string cSql = "Select isnull(PartyItemMst.PartyItemId,0) PartyItemId "
                                    + "From " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst "
                                    + "Where 1 = 1  And isnull(PartyItemMst.Code,'') = " + BaseClass.v2c(Code, "C") + cFilter + cControl + " Order By isnull(PartyItemMst.ChlNo,0)";

                        BaseClass.FillTable(TblGet, cSql);
                        if (TblGet.Rows.Count > 0)
                        {
                            nSearchId = Extension.ToInt32(TblGet.Rows[0]["PartyItemId"]);
                        }
                    }
                }
            }
            else
            {
                string cFormCalled = "";

                string cLinkIdColName = "";

                DataTable tblToBind = TblPartyItemMst;
                frmSelectionList frmSelectionList = new frmSelectionList(cFormCalled, this.Name, cLinkIdColName, ((ToolStripButton)sender).Name, TABLE: tblToBind);
                frmSelectionList.ShowDialog();

                if (frmSelectionList.Result != null && frmSelectionList.Result.Count > 0)
                {
                    nSearchId = Extension.ToInt32(frmSelectionList.Result[0]["PartyItemId"]);
                }
                frmSelectionList.Dispose();
            }

            await this.FilterPartyItemMst();

            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        private void frmSaleMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Builds one row per master and detail pair for records with serial numbers between
        /// nFSerialNo and nTSerialNo inclusive, within the current Entry and Code. The left join to
        /// PartyItemDet still gives one row with an empty agent and a commission of 0 when a record
        /// has no detail. Company and user values from GlobalVars are embedded as quoted literals
        /// through SqlText, and CIN is read from CompMst in the company database.
        /// </summary>
        private DataTable GetPrintTable(int nFSerialNo, int nTSerialNo, string cInvChr, string cTaxType = "")
        {
            DataTable TblPrint = new DataTable();
            string cFieldList;
            cFieldList = "Select isnull(PartyItemMst.PartyItemId,0) PartyItemId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gCurrUserName) + "' UserName,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,"
                                   + "'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'"
                                   + "" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,"
                                   + "'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'"
                                   + "" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, "
                                   + "convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt,"
                                   + "'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo, "
                                   + "convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt,"
                                   + "'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, "
                                   + "convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt, "
                                   + "( select isnull(CIN,'') From " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN, "
                                   + "isnull(PartyItemMst.SerialNo,0) SerialNo,convert(varchar(10),PartyItemMst.SerialDt,3) SerialDt, isnull(PartyItemMst.Remarks,'') Remarks, "
                                   + "isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2,  "
                                   + "isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, "
                                   + "isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, "
                                   + "isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate,"
                                   + "isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo,"
                                   + "isnull(PartyItemMst.SRate,0) SRate,convert(varchar(10),PartyItemMst.SDate,3) SDate,convert(varchar(10),PartyItemMst.EDate,3) EDate, "
                                   + "isnull(AgentMst.AccName,'') AgentName,isnull(PartyItemDet.CommPerc,0) CommPerc "
                                   + "From " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst "
                                   + "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId "
                                   + "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PartyItemMst.ItemId "
                                   + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PartyItemMst.AccId "
                                   + " LEFT join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst "
                                   + " on AgentMst.AccId = PartyItemDet.AgentId "
                                   + "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId "
                                   + "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId "
                                   + "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId "
                                   + "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId "
                                   + "where isnull(PartyItemMst.SerialNo,0) between " + nFSerialNo + " And " + nTSerialNo + " And isnull(PartyItemMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(PartyItemMst.Code,'') = " + BaseClass.v2c(Code, "C");

            BaseClass.FillTable(TblPrint, cFieldList);
            return TblPrint;
        }

        /// <summary>
        /// Turns a value into SQL string-literal text by doubling single quotes, for example O'Neil
        /// becomes O''Neil. A null object becomes an empty string through Convert.ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Loops over the print templates returned for this form and menu. A template row with
        /// DefCopy above 0 supplies the default copies and printer. An empty file name, or a print
        /// dialog closed with an empty or "Cancel" tag, returns from the whole method, so the
        /// remaining templates are skipped. The dialog opens with the current serial number as both
        /// bounds. Its "Preview" tag turns on preview, and "Mail" routes the table to the mail
        /// status form instead of printing.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> ExcelFile = BaseClass.GetPrintFileName(sender, this.Name, MenuName).ToList();
            {
                foreach (string file_name in ExcelFile)
                {
                    DataRow Excelrow = BaseClass.GetFormExcelRow(this.Name, MenuName, file_name);

                    string printer_Name = "";
                    int copies = 1;
                    if (Excelrow != null)
                    {
                        if (Extension.ToInt32(Excelrow["DefCopy"]) > 0)
                        {
                            copies = Extension.ToInt32(Excelrow["DefCopy"]);
                            printer_Name = Excelrow["DefPrinter"].ToString().Trim();
                        }
                    }

                    if (file_name == "")
                    {
                        return;
                    }

                    int nSerialNo = Extension.ToInt32(((Liabrary.Models.PartyItemMst.PartyItemMst)bindingSource.Current).SerialNo);

                    frmPrintOption objPrintOption = new frmPrintOption(sender, nSerialNo, nSerialNo, "", "", copies);
                    objPrintOption.ShowDialog();
                    if (objPrintOption.Tag.Tostring().Trim() == "" || objPrintOption.Tag.Tostring().Trim() == "Cancel")
                    {
                        objPrintOption.Dispose();
                        return;
                    }

                    bool bPreview = false;
                    if (objPrintOption.Tag.Tostring().Trim() == "Preview")
                    {
                        bPreview = true;
                    }

                    int nCopies = objPrintOption.nCopy;
                    int nTInvNo = objPrintOption.nFInvNo;

                    using (DataTable TblPrint = GetPrintTable(objPrintOption.nFInvNo, objPrintOption.nTInvNo, objPrintOption.cInvChr, objPrintOption.cTaxType))
                    {
                        if (Extension.Tostring(objPrintOption.Tag).Trim() == "Mail")
                        {
                            frmeMailStatus objeMailStatus = new frmeMailStatus(TblPrint, file_name, "PartyItemId");
                            objeMailStatus.ShowDialog();
                        }
                        else
                        {
                            PrintExcelFile.OpenExcelPrint(TblPrint, file_name, "PartyItemId", bPreview, nCopies, false, "", printer_Name, true);
                        }
                    }
                    objPrintOption.Dispose();
                }
            }
        }

        /// <summary>
        /// Rejects a positive serial number that already belongs to a different record in the same
        /// Entry and Code. For example, if the current record has id 7 and serial 5 belongs to id
        /// 9, validation is cancelled, while serial 5 on id 7 itself passes. A zero or blank serial
        /// is not checked and is later numbered in SaveBefore.
        /// </summary>
        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            int nSerialNo = Extension.ToInt32(((TextBox)sender).Text);
            if (nSerialNo > 0)
            {
                using (System.Data.DataTable TblGet = new System.Data.DataTable())
                {
                    string cSql = "Select isnull(PartyItemMst.PartyItemId,0) PartyItemId from " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst where isnull(SerialNo,0) = " + txtSerialNo.Text.ToInt32().ToString()
                                  + " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                    BaseClass.FillTable(TblGet, cSql);
                    if (TblGet.Rows.Count > 0)
                    {
                        if (Extension.ToInt32(TblGet.Rows[0]["PartyItemId"]) != ((Liabrary.Models.PartyItemMst.PartyItemMst)bindingSource.Current).PartyItemId.ToInt32())
                        {
                            MessageBox.Show("This number already exists", "Contoso Office alert");
                            e.Cancel = true;
                        }
                    }
                }
            }
        }
        private void frmSaleMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Wired to the account combo. Fills the read-only address box from the selected
        /// DataRowView by joining CityName, BlockNo, Street and LandMark with no separators. These
        /// columns come from the combo's SQLQuery. The box stays empty when nothing is selected.
        /// </summary>
        private void cboCashId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            TextAddress.Text = "";

            var cbo = (DataRowView)cboAccId.SelectedItem;
            if (cbo == null)
            {
                return;
            }
            TextAddress.Text = (cbo["CityName"].Tostring()) + (cbo["BlockNo"].Tostring()) + (cbo["Street"].Tostring()) + (cbo["LandMark"].Tostring());
        }

        /// <summary>
        /// Warns only when the account combo has focus and empty text, then returns focus to it. It
        /// does not set e.Cancel.
        /// </summary>
        private void cboCashId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (cboAccId.Focused && cboAccId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Account cannot be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                cboAccId.Focus();
            }
        }

        /// <summary>
        /// Reads NextYrDbName for the current company from the company database and stops with a
        /// message when it is blank. The trimmed, upper-cased name is then checked again before
        /// every PartyItemMst row in the current database is read in id order.
        /// </summary>
        private void btnTransfer_Click(object sender, EventArgs e)
        {
            string cNextDbName = "";
            using (System.Data.DataTable TblGet = new System.Data.DataTable())
            {
                string cSql = "Select isnull(NextYrDbName,'') NextYrDbName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + GlobalVars.gnCompId.ToString();
                BaseClass.FillTable(TblGet, cSql);

                if (TblGet.Rows[0]["NextYrDbName"].Tostring().Trim() == "")
                {
                    MessageBox.Show("Next year Not created  for this company\n Data transfer not possible", "Alert Message!");
                    return;
                }

                cNextDbName = TblGet.Rows[0]["NextYrDbName"].Tostring().Trim().ToUpper();

            }

            if (cNextDbName.Trim() == "")
            {
                MessageBox.Show("Next year dbname not found in current year company table", "Alert Message!");
                return;
            }

            using (System.Data.DataTable TblGet = new System.Data.DataTable())
            {
                string cSql = "Select * from " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst order by PartyItemId";
                BaseClass.FillTable(TblGet, cSql);

                foreach (System.Data.DataRow dRow in TblGet.Rows)
                {
                    int SerialNo = Extension.ToInt32(dRow["SerialNo"]);
                    string SerialChr = dRow["SerialChr"].ToString();
                    DateTime SerialDt = Extension.ToDateTime(dRow["SerialDt"]);
                    int ItemId = Extension.ToInt32(dRow["ItemId"]);
                    int AccId = Extension.ToInt32(dRow["AccId"]);
                    DateTime SDate = Extension.ToDateTime(dRow["SDate"]);
                    DateTime EDate = Extension.ToDateTime(dRow["EDate"]);
                    double sRate = Extension.ToDouble(dRow["sRate"]);
                    string Remarks = dRow["Remarks"].ToString();
                }
            }
        }

        /// <summary>
        /// Deletes the bound master by its PartyItemId on a background task, then reloads the view
        /// table, which moves nSearchId to the last remaining row.
        /// </summary>
        private async void FrmPartyItemMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            await System.Threading.Tasks.Task.Run(() =>
            {
                PartyItemmstService.Delete(Extension.ToInt32(PartyItemmst.PartyItemId));
            });

            FillViewTable();
        }

        /// <summary>
        /// Runs after validation, so an out-of-range serial date is reported and focus is returned
        /// to the box, but validation is not cancelled. Both GlobalVars.FyStartDate and FyEndDate
        /// are allowed values, and anything before the start or after the end triggers the message.
        /// </summary>
        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (Extension.ToDateTime(txtSerialDt.Text) < GlobalVars.FyStartDate || Extension.ToDateTime(txtSerialDt.Text) > GlobalVars.FyEndDate)
            {
                MessageBox.Show(this, "Serial Date must be within financical date range \nBetween : " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                txtSerialDt.Focus();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides placing the controls, it binds the grid columns to AgentId and
        /// CommPerc, gives the account and item combos their lookup queries over AccMst and
        /// ItemMst, and connects the base form's insert, edit, save, delete, print, view and load
        /// events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPartyItemMst));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
            this.ColAgentId = new Liabrary.ZalverioComboColumn();
            this.colCommPerc = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtSerialDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtSerialNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.TextAddress = new Liabrary.ZalverioTextBox(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.txtSDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.txtEDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtSRate = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.btnTransfer = new Liabrary.ZalverioButton(this.components);
            this.txtCut = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.txtDiscPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel1.Location = new System.Drawing.Point(30, 5);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(65, 13);
            this.zalverioLabel1.TabIndex = 5;
            this.zalverioLabel1.Text = "Account  :";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel2.Location = new System.Drawing.Point(15, 67);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(80, 13);
            this.zalverioLabel2.TabIndex = 7;
            this.zalverioLabel2.Text = "Item Name :";
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtRemarks.Location = new System.Drawing.Point(93, 396);
            this.txtRemarks.MaxLength = 250;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(424, 23);
            this.txtRemarks.TabIndex = 12;
            this.txtRemarks.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel3.Location = new System.Drawing.Point(22, 399);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel3.TabIndex = 11;
            this.zalverioLabel3.Text = "Remarks :";
            // 
            // grdPurc
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdPurc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPurc.BackgroundColor = System.Drawing.Color.White;
            this.grdPurc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPurc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPurc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAgentId,
            this.colCommPerc});
            this.grdPurc.ColumnToSkip = -1;
            this.grdPurc.EnableHeadersVisualStyles = false;
            this.grdPurc.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Display")));
            this.grdPurc.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_SubDisplay")));
            this.grdPurc.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Update")));
            this.grdPurc.FooterTotal = false;
            this.grdPurc.GridColor = System.Drawing.Color.Blue;
            this.grdPurc.Location = new System.Drawing.Point(18, 124);
            this.grdPurc.Method_For_List = "";
            this.grdPurc.Method_For_SubList = "";
            this.grdPurc.Name = "grdPurc";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
            this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
            this.grdPurc.SelectionList_Width = 0;
            this.grdPurc.Size = new System.Drawing.Size(750, 264);
            this.grdPurc.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurc.SubParameters")));
            this.grdPurc.TabIndex = 11;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
            // 
            // ColAgentId
            // 
            this.ColAgentId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColAgentId.Database = Liabrary.enumDatabase.Current;
            this.ColAgentId.DataPropertyName = "AgentId";
            this.ColAgentId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColAgentId.DispMember = "AccName";
            this.ColAgentId.EntityName = "AccMst";
            this.ColAgentId.Filter = "";
            this.ColAgentId.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ColAgentId.FormName_WithDll = "Liabrary.frmAgentMst";
            this.ColAgentId.HeaderText = "Agent";
            this.ColAgentId.Name = "ColAgentId";
            this.ColAgentId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColAgentId.SQLQuery")));
            this.ColAgentId.TabStop = true;
            this.ColAgentId.ValMember = "AgentId";
            // 
            // colCommPerc
            // 
            this.colCommPerc.DataPropertyName = "CommPerc";
            this.colCommPerc.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            this.colCommPerc.DefaultCellStyle = dataGridViewCellStyle5;
            this.colCommPerc.HeaderText = "Commission";
            this.colCommPerc.MaxInputLength = 8;
            this.colCommPerc.Name = "colCommPerc";
            this.colCommPerc.SumThisColumn = true;
            this.colCommPerc.TabStop = true;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel7.Location = new System.Drawing.Point(632, 9);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(43, 13);
            this.zalverioLabel7.TabIndex = 7;
            this.zalverioLabel7.Text = "&Date :";
            // 
            // txtSerialDt
            // 
            this.txtSerialDt.BackColor = System.Drawing.Color.White;
            this.txtSerialDt.CurrentDateTime = true;
            this.txtSerialDt.DataType = Liabrary.enumDataType.Date;
            this.txtSerialDt.DisplayFormat = "dd/MM/yyyy";
            this.txtSerialDt.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtSerialDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSerialDt.Location = new System.Drawing.Point(680, 4);
            this.txtSerialDt.Mask = "00/00/0000";
            this.txtSerialDt.Mendatory = true;
            this.txtSerialDt.Name = "txtSerialDt";
            this.txtSerialDt.Size = new System.Drawing.Size(88, 23);
            this.txtSerialDt.TabIndex = 2;
            this.txtSerialDt.Validated += new System.EventHandler(this.txtSerialDt_Validated);
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.BackColor = System.Drawing.Color.White;
            this.txtSerialNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtSerialNo.DisplayFormat = "N0";
            this.txtSerialNo.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtSerialNo.Location = new System.Drawing.Point(521, 4);
            this.txtSerialNo.MaxLength = 20;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(88, 23);
            this.txtSerialNo.TabIndex = 1;
            this.txtSerialNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerialNo.ToolTip = "";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel8.Location = new System.Drawing.Point(445, 8);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(72, 13);
            this.zalverioLabel8.TabIndex = 5;
            this.zalverioLabel8.Text = "Serial No. :";
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 1;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccId.Location = new System.Drawing.Point(97, 2);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(339, 24);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,AM.AccId ,isnull(AM.BlockNo,\'\') BlockNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.Street,\'\') Street,isnull(AM.LandMark,\'\') LandMark,isnull(CityMst.CityName,\'" +
        "\') CityName,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo" +
        ",");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') Bl" +
        "ackList");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst on CityMst.CityId = AM.CityId");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 5;
            this.cboAccId.Tag = "CUSTOMER";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.SelectedIndexChanged += new System.EventHandler(this.cboCashId_SelectedIndexChanged);
            this.cboAccId.Validating += new System.ComponentModel.CancelEventHandler(this.cboCashId_Validating);
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel12.Location = new System.Drawing.Point(33, 26);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(62, 13);
            this.zalverioLabel12.TabIndex = 39;
            this.zalverioLabel12.Text = "Address :";
            // 
            // TextAddress
            // 
            this.TextAddress.BackColor = System.Drawing.Color.White;
            this.TextAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAddress.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAddress.DataType = Liabrary.enumDataType.Normal;
            this.TextAddress.DisplayFormat = "";
            this.TextAddress.Enabled = false;
            this.TextAddress.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.TextAddress.Location = new System.Drawing.Point(97, 26);
            this.TextAddress.MaxLength = 10;
            this.TextAddress.Multiline = true;
            this.TextAddress.Name = "TextAddress";
            this.TextAddress.Size = new System.Drawing.Size(339, 34);
            this.TextAddress.TabIndex = 6;
            this.TextAddress.TabStop = false;
            this.TextAddress.ToolTip = "";
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 1;
            this.cboItemId.Database = Liabrary.enumDatabase.Current;
            this.cboItemId.DisplayMember = "ItemName";
            this.cboItemId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboItemId.EntityName = "ItemMst";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.FormName_WithDll = "Liabrary.frmItemMstGeneral";
            this.cboItemId.Location = new System.Drawing.Point(97, 62);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(339, 24);
            this.cboItemId.SQLQuery.Add("select  ItemMst.ItemName,ItemMst.ItemId");
            this.cboItemId.SQLQuery.Add("from CurrDb.ItemMst");
            this.cboItemId.SQLQuery.Add("order by ItemMst.ItemName");
            this.cboItemId.TabIndex = 7;
            this.cboItemId.Tag = "CASH";
            this.cboItemId.ValueMember = "ItemId";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel4.Location = new System.Drawing.Point(441, 36);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(76, 13);
            this.zalverioLabel4.TabIndex = 62;
            this.zalverioLabel4.Text = "&From Date :";
            // 
            // txtSDate
            // 
            this.txtSDate.BackColor = System.Drawing.Color.White;
            this.txtSDate.CurrentDateTime = true;
            this.txtSDate.DataType = Liabrary.enumDataType.Date;
            this.txtSDate.DisplayFormat = "dd/MM/yyyy";
            this.txtSDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtSDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSDate.Location = new System.Drawing.Point(521, 31);
            this.txtSDate.Mask = "00/00/0000";
            this.txtSDate.Mendatory = true;
            this.txtSDate.Name = "txtSDate";
            this.txtSDate.Size = new System.Drawing.Size(88, 23);
            this.txtSDate.TabIndex = 3;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel5.Location = new System.Drawing.Point(614, 36);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(60, 13);
            this.zalverioLabel5.TabIndex = 64;
            this.zalverioLabel5.Text = "&To Date :";
            // 
            // txtEDate
            // 
            this.txtEDate.BackColor = System.Drawing.Color.White;
            this.txtEDate.CurrentDateTime = true;
            this.txtEDate.DataType = Liabrary.enumDataType.Date;
            this.txtEDate.DisplayFormat = "dd/MM/yyyy";
            this.txtEDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtEDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEDate.Location = new System.Drawing.Point(680, 31);
            this.txtEDate.Mask = "00/00/0000";
            this.txtEDate.Mendatory = true;
            this.txtEDate.Name = "txtEDate";
            this.txtEDate.Size = new System.Drawing.Size(88, 23);
            this.txtEDate.TabIndex = 4;
            // 
            // txtSRate
            // 
            this.txtSRate.BackColor = System.Drawing.Color.White;
            this.txtSRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSRate.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtSRate.DisplayFormat = "N4";
            this.txtSRate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtSRate.Location = new System.Drawing.Point(521, 62);
            this.txtSRate.MaxLength = 20;
            this.txtSRate.Name = "txtSRate";
            this.txtSRate.Size = new System.Drawing.Size(88, 23);
            this.txtSRate.TabIndex = 8;
            this.txtSRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSRate.ToolTip = "";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel6.Location = new System.Drawing.Point(446, 67);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(71, 13);
            this.zalverioLabel6.TabIndex = 66;
            this.zalverioLabel6.Text = "Sale Rate :";
            // 
            // btnTransfer
            // 
            this.btnTransfer.Location = new System.Drawing.Point(622, 397);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(146, 23);
            this.btnTransfer.TabIndex = 67;
            this.btnTransfer.TabStop = false;
            this.btnTransfer.Text = "Next Year Transfer";
            this.btnTransfer.UseVisualStyleBackColor = true;
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // txtCut
            // 
            this.txtCut.BackColor = System.Drawing.Color.White;
            this.txtCut.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCut.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCut.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtCut.DisplayFormat = "N4";
            this.txtCut.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtCut.Location = new System.Drawing.Point(680, 62);
            this.txtCut.MaxLength = 20;
            this.txtCut.Name = "txtCut";
            this.txtCut.Size = new System.Drawing.Size(88, 23);
            this.txtCut.TabIndex = 9;
            this.txtCut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCut.ToolTip = "";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel9.Location = new System.Drawing.Point(639, 67);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel9.TabIndex = 69;
            this.zalverioLabel9.Text = "Cut :";
            // 
            // txtDiscPer
            // 
            this.txtDiscPer.BackColor = System.Drawing.Color.White;
            this.txtDiscPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDiscPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDiscPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDiscPer.DisplayFormat = "N4";
            this.txtDiscPer.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtDiscPer.Location = new System.Drawing.Point(521, 92);
            this.txtDiscPer.MaxLength = 20;
            this.txtDiscPer.Name = "txtDiscPer";
            this.txtDiscPer.Size = new System.Drawing.Size(88, 23);
            this.txtDiscPer.TabIndex = 10;
            this.txtDiscPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscPer.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel10.Location = new System.Drawing.Point(461, 97);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel10.TabIndex = 71;
            this.zalverioLabel10.Text = "Disc % :";
            // 
            // frmPartyItemMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 454);
            this.Controls.Add(this.txtDiscPer);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.txtCut);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.txtSRate);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtEDate);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.txtSDate);
            this.Controls.Add(this.cboItemId);
            this.Controls.Add(this.TextAddress);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtSerialDt);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.grdPurc);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.zalverioLabel1);
            this.EntityName = "PartyItemMst";
            this.msgInsertNotify = false;
            this.Name = "frmPartyItemMst";
            this.Text = "Party Item Rate Master";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_EditAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmPartyItemMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmPurcOrdMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.grdPurc, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtSerialNo, 0);
            this.Controls.SetChildIndex(this.txtSerialDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.cboAccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.TextAddress, 0);
            this.Controls.SetChildIndex(this.cboItemId, 0);
            this.Controls.SetChildIndex(this.txtSDate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.txtEDate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.txtSRate, 0);
            this.Controls.SetChildIndex(this.btnTransfer, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.txtCut, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.txtDiscPer, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
