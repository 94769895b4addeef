/*
 * Maintains sales channel records, each linking an agent and category to an upline agent and
 * category over a date range. Every query and saved record is scoped by two keys: Entry, fixed at
 * "SACH", and Code, taken from the new-instance parameter or from a combo passed to the
 * constructor. On navigation load the form fills TblSalesChannelMst through FillViewTable, which
 * points nSearchId at the last row. FilterSalesChannelMst then loads that record through the
 * service and binds it to bindingSource. Navigator events wired in the designer drive the rest:
 * insert shows a blank record; save numbers the record, writes the upline agent into AccMst, then
 * creates or edits through the service; view finds a record by query or selection list; delete
 * goes through the service. After a save or delete the list is refilled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary.Models.Services;
using Liabrary.Models.SalesChannelMst;
using System.ComponentModel;

namespace Liabrary
{
    public partial class frmSalesChannelMst : frmNavigation
    {
        private BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// First scope key; it stays empty until OnLoadNav sets it, so queries built before that
        /// match only rows with a blank Entry.
        /// </summary>
        private string Entry = "";
        /// <summary>
        /// Second scope key, set in OnLoadNav; list, lookup, numbering and print queries all filter
        /// on both Entry and Code.
        /// </summary>
        private string Code = "";

        /// <summary>
        /// Id of the record to show next. FilterSalesChannelMst treats 0 as "take the last row of
        /// TblSalesChannelMst", a negative value as "show a blank record", and a positive value as
        /// an id to load through the service.
        /// </summary>
        protected int nSearchId { get; set; }

        protected SalesChannelMstService SalesChannelmstServices = new Models.Services.SalesChannelMstService();

        /// <summary>
        /// Rows offered in the selection list, ordered by SerialDt then SerialNo; FillViewTable
        /// refills it after load, save and delete.
        /// </summary>
        protected DataTable TblSalesChannelMst = new DataTable();

        /// <summary>
        /// Record currently bound to bindingSource; FilterSalesChannelMst replaces it, and the save
        /// and delete handlers read it.
        /// </summary>
        protected SalesChannelMst SalesChannelmst = new SalesChannelMst();

        /// <summary>
        /// Constructor for standalone use; ParamCombo stays unset, so Code comes from
        /// Param_NewInstance.
        /// </summary>
        public frmSalesChannelMst()
        {
            this.lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// Constructor used when the form is opened from a combo. The combo's item 1 becomes Code
        /// in OnLoadNav, and item 2 is the record id that Load and View jump to.
        /// </summary>
        public frmSalesChannelMst(ZalverioMultiCombo MULTICOMBO)
        {
            this.lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }

        private async void frmPurcOrdMst_OnLoadNav(System.EventArgs e)
        {
            FillControlCenterArray();

            Entry = "SACH";

            // Default scope for a standalone form; the next step overrides it when a combo was
            // passed in.
            Code = Param_NewInstance.Tostring();

            if (ParamCombo != null)
            {
                // Requires the passed combo to have at least two items.
                Code = ParamCombo.Items[1].Tostring().Trim();
            }

            // Must run after Entry and Code are set, because its WHERE clause uses them; it also
            // seeds nSearchId, so the following filter shows the latest record.
            FillViewTable();

            await FilterSalesChannelMst();
        }

        /// <summary>
        /// On F8 and after confirmation, writes one header row to a new Excel sheet with every
        /// print-table column name wrapped in '#' markers. For example, columns SalesChannelId and
        /// CompanyName become "#SalesChannelId#" in column 1 and "#CompanyName#" in column 2. The
        /// range 0 to 0 passed to GetPrintTable only shapes the columns; the row contents are not
        /// written.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Brightway", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable TblPrintData = GetPrintTable(0, 0, "", "");
                    ExcelReport obj = new ExcelReport(false, "", 1);
                    int RowNo1 = TblPrintData.Rows.Count;
                    int ColNo1 = 1;
                    foreach (DataColumn Colm in TblPrintData.Columns)
                    {
                        string ColVal = "#" + Colm.ColumnName + "#";

                        // Writes to row 1 at column ColNo1, moving one column to the right per
                        // data column.
                        obj.addData(ColNo1, 1, ColVal, null, enumAlign.Left, "White", "Black",
                                    false, false, 10, "Arial New", false,false, "", false);
                        ColNo1 = ColNo1 + 1;
                    }
                    obj.Open();
                }
            }
        }

        /// <summary>
        /// For a new record (serial 0), clears both agent combos so no account appears preselected.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                cboAgentId.SelectedIndex = -1;
                cboUplnAgentId.SelectedIndex = -1;

            }

            if (ParamCombo != null)
            {
                // A null sender makes View_Click take its direct-lookup branch, which reads the id
                // from ParamCombo instead of opening the selection list.
                frmPurcMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }

            BaseClass.SetFormFromXML(this.Name, this);
        }

        /// <summary>
        /// Fills the list with the scoped records. AccMst and CategoryMst are each joined twice
        /// under aliases, once for the agent side and once for the upline side. The joins are left
        /// joins, so a record with a missing reference still appears, with '' as the name. SQL
        /// Server convert style 3 renders the dates as dd/mm/yy.
        /// </summary>
        private void FillViewTable()
        {
            string cSql = "Select isnull(SalesChannelMst.SerialNo,0) SerialNo,convert(varchar(10),SalesChannelMst.SerialDt,3) SerialDt, "
                             + "isnull(AgentMst.AccName,'') AgentName,isnull(CategoryMst.CategoryName,'') CategoryName, isnull(UplnAgentMst.AccName,'') UplnAgentName,isnull(UplnCategMst.CategoryName,'') UplnCategName, "
                             + "convert(varchar(10),SalesChannelMst.SDate,3) SDate, convert(varchar(10),SalesChannelMst.EDate,3) EDate, "
                             + "isnull(SalesChannelMst.SalesChannelId, 0) SalesChannelId "
                             + "From " + GlobalVars.gCurDatabase + ".dbo.SalesChannelMst "
                             + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst as AgentMst on AgentMst.AccId = SalesChannelMst.AgentId "
                             + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst as UplnAgentMst on UplnAgentMst.AccId = SalesChannelMst.UplnAgentId "
                             + " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = SalesChannelMst.CategoryId "
                             + " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst as UplnCategMst on UplnCategMst.CategoryId = SalesChannelMst.UplnCategId "
                             + "where isnull(SalesChannelMst.Entry,'') = " + Entry.v2c("C") + " And isnull(SalesChannelMst.Code,'') = " + Code.v2c("C") + " "
                             + "Order By SalesChannelMst.SerialDt, isnull(SalesChannelMst.SerialNo,0) ";

            BaseClass.FillTable(TblSalesChannelMst, cSql);

            // With the ascending ORDER BY, the last row is the latest record. For example, 3 rows
            // give nCount 2, so Rows[2] supplies the id; no rows give -1, and nSearchId becomes 0.
            int nCount = TblSalesChannelMst.Rows.Count;
            nCount = nCount - 1;

            if (nCount > -1)
            {
                nSearchId = TblSalesChannelMst.Rows[nCount]["SalesChannelId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }
        }

        /// <summary>
        /// Resolves nSearchId into a bound entity. A value of 0 falls back to the last list row; a
        /// positive id is loaded through the service. A negative id, or a lookup that returns null,
        /// yields a fresh SalesChannelMst. The entity is then bound to bindingSource and the
        /// navigator.
        /// </summary>
        protected async Task FilterSalesChannelMst()
        {
            if (nSearchId == 0)
            {
                int nCount = TblSalesChannelMst.Rows.Count;
                nCount = nCount - 1;

                if (nCount > -1)
                {
                    nSearchId = TblSalesChannelMst.Rows[nCount]["SalesChannelId"].ToInt32();
                }
            }

            if (nSearchId > 0)
            {
                SalesChannelmst = (await SalesChannelmstServices.Details(nSearchId));
            }

            // Covers both a missing record and the insert case (-1) by binding a blank entity,
            // which SaveAfter later routes to Create while its SalesChannelId is 0.
            if (SalesChannelmst == null || nSearchId < 1)
            {
                SalesChannelmst = new SalesChannelMst();
            }

            this.bindingSource.Position = -1;
            this.bindingSource.DataSource = SalesChannelmst;

            this.bindingNavigator.BindingSource = this.bindingSource;
        }

        /// <summary>
        /// This early return, repeated in most handlers, skips the work while the Save or Cancel
        /// toolbar button is in its checked state.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // Uses -1 rather than 0, because 0 would make FilterSalesChannelMst fall back to the
            // last row instead of a blank record.
            nSearchId = -1;

            await FilterSalesChannelMst();

            // Focusing the serial box raises txtSerialNo_Enter, which proposes the next serial
            // number for the blank record.
            txtSerialNo.Focus();
        }

        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
        }

        /// <summary>
        /// In add mode with no serial typed, assigns the number from GetMaxNumber within the same
        /// Entry/Code scope. It then stamps the scope keys on the bound record and writes the
        /// upline agent straight into AccMst. For example, agent 12 with upline 7 runs "Update
        /// ...AccMst set UplnAgentId = 7 where isnull(AccId,0) = 12".
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (nAddEditMode == (int)AddEditMode.Add && txtSerialNo.Text.ToInt32() == 0)
            {
                string QuerryStr = " Where isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C");

                int cMax = BaseClass.GetMaxNumber("SalesChannelMst", "SerialNo", QuerryStr);

                (bindingSource.Current as SalesChannelMst).SerialNo = cMax;
            }

            (bindingSource.Current as SalesChannelMst).Entry = Entry;
            (bindingSource.Current as SalesChannelMst).Code = Code;

            using (DataTable tbltemp = new DataTable())
            {
                string uplnCatTxt = "Update " + GlobalVars.gCurDatabase + ".dbo.AccMst set UplnAgentId = " + cboUplnAgentId.SelectedValue.ToInt32() + " where isnull(AccId,0) = " + cboAgentId.SelectedValue.ToInt32() + "";

                BaseClass.ExecuteSQL(uplnCatTxt);
            }

            // Commits pending control edits into the bound SalesChannelMst; SaveAfter passes that
            // same object to the service, so this step must come first.
            bindingSource.EndEdit();
        }

        private void CallFooterTotal()
        {
            

        }

        private void UpdateValues()
        {
            if (nAddEditMode == (int)AddEditMode.Add)
            {

            }
            else
            {

            }

        }

        /// <summary>
        /// Stamps CrtBy in add mode or MdfBy in edit mode with the current user id. It then routes
        /// by id: a nonzero SalesChannelId goes to Edit, and 0 goes to Create. The bound object is
        /// SalesChannelmst itself, so it carries the values that EndEdit committed.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (SalesChannelmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                SalesChannelmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (SalesChannelmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                SalesChannelmst.MdfBy = GlobalVars.gnUserID;
            }


            if (SalesChannelmst.SalesChannelId != 0)
            {
                SalesChannelmstServices.Edit(SalesChannelmst);
            }
            else
            {
                SalesChannelmstServices.Create(SalesChannelmst);
                // Reads the id from the entity after Create, so a print triggered just below
                // targets the new record.
                nSearchId = SalesChannelmst.SalesChannelId.ToInt32();
            }

            if (lPrintAlert)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                   MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }

            // Besides refreshing the list, this overwrites nSearchId with the id of the last row
            // in SerialDt/SerialNo order.
            FillViewTable();
        }

        private void frmPurcMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            



        }

        /// <summary>
        /// Finds the record to show. With a null sender or a non-empty filter in btnView's Tag, it
        /// takes the id from ParamCombo item 2, or else the lowest-SerialNo match of a query
        /// extended by that filter. Otherwise it opens a selection list over TblSalesChannelMst.
        /// When nothing is found or chosen, nSearchId keeps its previous value before the record is
        /// reloaded.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
        {
            string QuerryStr = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();

            if (sender == null || QuerryStr != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    using (var tblFind = new DataTable())
                    {
                        string cWhere = "";

                        // QuerryStr is appended verbatim after the scope conditions, so a
                        // non-empty filter must start with its own "And ..." for the statement to
                        // parse.
                        string cSql = "Select isnull(SalesChannelMst.SalesChannelId,0) SalesChannelId From " + GlobalVars.gCurDatabase + ".dbo.SalesChannelMst Where 1 = 1 "
                                        + " And isnull(SalesChannelMst.Entry,'') = " + Entry.v2c("C") + " And isnull(SalesChannelMst.Code,'') = " + Code.v2c("C") + "" + cWhere + QuerryStr + " Order By isnull(SalesChannelMst.SerialNo,0)";

                        BaseClass.FillTable(tblFind, cSql);

                        if (tblFind.Rows.Count > 0)
                        {
                            nSearchId = tblFind.Rows[0]["SalesChannelId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                string panel1EleList = "";
                string FormName = Name;
                string panel2EleList = "";
                string ButtonEnableName = ((ToolStripButton)sender).Name;
                int nDefSelect = 0;
                DataTable dt = TblSalesChannelMst;
                // The sender is cast to ToolStripButton here, so this branch expects a toolbar
                // button click; the list shows the rows already in TblSalesChannelMst.
                frmSelectionList selForm = new frmSelectionList(panel1EleList, FormName, panel2EleList, ButtonEnableName, null, (char)nDefSelect, new System.Drawing.Point(), null, dt, null, "", null, true);

                selForm.ShowDialog();

                // A cancelled or empty selection leaves nSearchId unchanged, so the current record
                // is simply reloaded.
                if (selForm.Result != null && selForm.Result.Count > 0)
                {
                    nSearchId = selForm.Result[0]["SalesChannelId"].ToInt32();
                }
            }

            await FilterSalesChannelMst();

            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        private void frmSaleMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Doubles single quotes so a text value can sit inside a '...' SQL literal; for example,
        /// A'B becomes A''B.
        /// </summary>
        private static string SqlText(object cValue)
        {
            return Convert.ToString(cValue).Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per scoped record whose SerialNo lies in the inclusive range nFSerialNo
        /// to nTSerialNo; for example, 5 and 8 select serials 5, 6, 7 and 8. Each row also carries
        /// the company header values as constant columns and the CIN looked up in the common
        /// database's CompMst by company id.
        /// </summary>
        private DataTable GetPrintTable(int nFSerialNo, int nTSerialNo, string cInvChr, string cTaxType = "")
        {
            DataTable tblPrint = new DataTable();

            string cSql = "Select isnull(SalesChannelMst.SalesChannelId,0) SalesChannelId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gCurrUserName) + "' UserName,"
                           + "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,"
                           + "'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,"
                           + "'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,"
                           + "'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo,"
                           + "convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,"
                           + "convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo,"
                           + "convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt,"
                           + "( select isnull(CIN,'') From " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.Tostring() + ") as CompCIN,"

                           + "isnull(SalesChannelMst.SerialNo,0) SerialNo, convert(varchar(10),SalesChannelMst.SerialDt,3) SerialDt,isnull(AgentMst.AccName,'') AgentName,"
                           + "isnull(UplnAgentMst.AccName,'') UplnAgentName, isnull(CategoryMst.CategoryName,'') CategoryName,"
                           + "isnull(UplnCategMst.CategoryName,'') UplnCategName, isnull(SalesChannelMst.Remarks,'') Remarks, "
                           + "convert(varchar(10),SalesChannelMst.SDate,3) SDate,convert(varchar(10),SalesChannelMst.EDate,3) EDate, "
                           + "isnull(AgentMst.AccName,'') AgentName "
                           + "From " + GlobalVars.gCurDatabase + ".dbo.SalesChannelMst "
                           + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst as AgentMst on AgentMst.AccId = SalesChannelMst.AgentId "
                           + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst as UplnAgentMst on UplnAgentMst.AccId = SalesChannelMst.UplnAgentId "
                           + "left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = SalesChannelMst.CategoryId "
                           + "left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst as UplnCategMst on UplnCategMst.CategoryId = SalesChannelMst.UplnCategId where isnull(SalesChannelMst.SerialNo,0) "
                           + "between " + nFSerialNo + " And " + nTSerialNo + " And "
                           + "isnull(SalesChannelMst.Entry,'') = " + Entry.v2c("C") + " And isnull(SalesChannelMst.Code,'') = " + Code.v2c("C");
            BaseClass.FillTable(tblPrint, cSql);

            return tblPrint;
        }

        /// <summary>
        /// For each print template configured for this form and menu, reads the default copies and
        /// printer and shows the print options dialog. It then builds the print table for the
        /// chosen serial range and either mails it or prints it through Excel.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> files;

            files = BaseClass.GetPrintFileName(sender, this.Name, MenuName, 0, 0).ToList();

            foreach (string fileName in files)
            {
                DataRow returnRow;

                returnRow = BaseClass.GetFormExcelRow(this.Name, MenuName, fileName);

                string cPrinterName = "";
                int nDefCopy = 1;

                // Defaults from the template row apply only when DefCopy is positive; otherwise
                // the job uses 1 copy and an empty printer name.
                if (returnRow != null && returnRow["DefCopy"].ToInt32() > 0)
                {
                    nDefCopy = returnRow["DefCopy"].ToInt32();
                    cPrinterName = returnRow["DefPrinter"].Tostring().Trim();
                }

                if (fileName == "")
                {
                    // Uses return rather than continue, so an empty file name also skips any
                    // remaining templates.
                    return;
                }

                // The options dialog opens with the range set to the current record alone; for
                // example, serial 14 gives 14 to 14.
                int nCnt = (bindingSource.Current as SalesChannelMst).SerialNo.ToInt32();

                frmPrintOption PrintFrm = new frmPrintOption(sender, nCnt, nCnt, "", "", nDefCopy, 0);

                PrintFrm.ShowDialog();

                // An empty or "Cancel" result ends the whole print, including any templates not
                // yet processed.
                if (PrintFrm.Tag.Tostring().Trim() == "" || PrintFrm.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }

                bool lPreview = false;

                if (PrintFrm.Tag.Tostring().Trim() == "Preview")
                {
                    lPreview = true;
                }

                int nPrintCopy = PrintFrm.nCopy;
                int nFInvNo = PrintFrm.nFInvNo;

                DataTable printTable = GetPrintTable(PrintFrm.nFInvNo, PrintFrm.nTInvNo, PrintFrm.cInvChr, PrintFrm.cTaxType);

                if (PrintFrm.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus eFrm = new frmeMailStatus(printTable, fileName, "SalesChannelId");
                    eFrm.ShowDialog();
                }
                else
                {
                    PrintExcelFile.OpenExcelPrint(printTable, fileName, "SalesChannelId", lPreview, nPrintCopy, false, "", cPrinterName, true, false, false,false,false, "","");
                }
            }
        }

        /// <summary>
        /// Rejects a positive serial number already used by another record in the same Entry/Code
        /// scope by cancelling validation.
        /// </summary>
        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (((TextBox)sender).Text.ToInt32() > 0)
            {
                using (DataTable tblFind = new DataTable())
                {
                    
                    string cSql = "Select isnull(SalesChannelMst.SalesChannelId,0) SalesChannelId from " + GlobalVars.gCurDatabase + ".dbo.SalesChannelMst where isnull(SerialNo,0) = " +
                                    txtSerialNo.Text.ToInt32() + " And isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C");
                    BaseClass.FillTable(tblFind, cSql);

                    if (tblFind.Rows.Count > 0)
                    {
                        // Comparing ids instead of only checking existence lets a record being
                        // edited keep its own number.
                        if (tblFind.Rows[0]["SalesChannelId"].ToInt32() != (bindingSource.Current as SalesChannelMst).SalesChannelId.ToInt32())
                        {
                            MessageBox.Show("This number already exists", "Brightway alert");
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        private void frmSaleMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
        }

        private void cboCashId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            var row = (DataRowView)cboAgentId.SelectedItem;
        }

        /// <summary>
        /// Warns when the focused agent combo is blank and moves focus back to it; e.Cancel stays
        /// false.
        /// </summary>
        private void cboCashId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (cboAgentId.Focused && cboAgentId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Account cannot be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                  MessageBoxDefaultButton.Button1);

                cboAgentId.Focus();
                return;
            }
        }

        /// <summary>
        /// Deletes the bound record's id on a worker thread, then refills the list after the await,
        /// which resumes on the UI thread. The refill also moves nSearchId to the last remaining
        /// row, but the bound record is not reloaded here.
        /// </summary>
        private async void frmSalesChannelMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            await Task.Run(() => { SalesChannelmstServices.Delete(SalesChannelmst.SalesChannelId.ToInt32()); });

            FillViewTable();

        }

        /// <summary>
        /// For a zero serial, proposes the number returned by GetMaxNumber within the Entry/Code
        /// scope. It writes that number to both the bound entity and the text box, so the display
        /// and the saved value agree.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (txtSerialNo.Text.ToInt32() == 0)
            {
                string QuerryStr = " Where isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C");
               
                int cMax = BaseClass.GetMaxNumber("SalesChannelMst", "SerialNo", QuerryStr);

                (bindingSource.Current as SalesChannelMst).SerialNo = cMax;
                txtSerialNo.Text = cMax.Tostring();
            }
        }

        /// <summary>
        /// Checks that the serial date falls inside FyStartDate to FyEndDate, both bounds
        /// inclusive. Validated runs after validation, so it cannot cancel; it only shows the range
        /// and moves focus back to the field.
        /// </summary>
        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (txtSerialDt.Text.ToDateTime() < GlobalVars.FyStartDate || txtSerialDt.Text.ToDateTime() > GlobalVars.FyEndDate)
            {
                MessageBox.Show(this, "Serial Date must be within financical date range \nBetween : " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1);

                txtSerialDt.Focus();
                return;
            }
        }
    }
}
