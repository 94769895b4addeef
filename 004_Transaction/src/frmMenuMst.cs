/*
 * Maintains hotel menu records: a header holding the serial number, menu type, GST, discount and
 * tax percentages and remarks, plus a grid of items with their rates. The header entity is bound
 * to bindingSource, and bindingSourceDet is chained to it through the HotelMenuDet member, so the
 * grid always shows the details of the current header. On navigation load the form lists the menus
 * for Entry "MENU" and the current Code, loads the one with the highest serial number through
 * HotelMenuMstService, and then reacts to the navigation base class's insert, edit, save, delete,
 * view and print events. After the service saves, the save handler copies header and detail rows
 * from the common database into every database listed in CompMst and removes rows there that no
 * longer exist in the common database. When the form is opened from a combo, multi-combo or grid
 * combo column, it starts a new record with the serial number taken from that control, and after
 * saving it refills the control and closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.Services;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using Transaction.Models.HotelMenuMst;

namespace Transaction
{
    public partial class frmMenuMst : frmNavigation
    {
        #region Variable & Properties

        /// <summary>
        /// Set only by the constructor that takes a combo. When it is non-null, load starts an
        /// insert using its text as the serial number, and save refills it and closes the form.
        /// </summary>
        private ZalverioCombo combo;
        /// <summary>
        /// Set only by the grid-column constructor. Its Tag supplies the serial number on load and
        /// receives the saved HotelMenuId after save.
        /// </summary>
        private ZalverioComboColumn gridcombo;

        /// <summary>
        /// Set only by the multi-combo constructor and used the same way as combo, through the
        /// multi-combo slot of FillCombo.
        /// </summary>
        private ZalverioMultiCombo MultiCombo;
        /// <summary>
        /// HotelMenuId that FilterHotelMenuMst loads next. A value of 0 means take the last row of
        /// TblHotelMenuMst; a negative value, which the insert handler sets to -1, produces a blank
        /// new record.
        /// </summary>
        private int nSearchId = 0;
        /// <summary>
        /// One entry per grid column whose Tag text is non-empty: the column name, its
        /// DataPropertyName and the trimmed Tag. The list is filled once in the Load handler.
        /// </summary>
        List<Tuple<string, string, string>> aFormulas =
                       new List<Tuple<string, string, string>>();

        /// <summary>
        /// Chained to bindingSource with DataMember HotelMenuDet in FilterHotelMenuMst, so its list
        /// is the detail collection of whichever header is current.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();

        /// <summary>
        /// Entry and Code scope every list, max-number, search and print query, and are written
        /// onto the header before save. They are set in OnLoadNav and must be set before the first
        /// FillViewTable call.
        /// </summary>
        private string Entry = "";
        private string Code = "";

        protected HotelMenuMstService HotelMenumstService = new HotelMenuMstService();
        /// <summary>
        /// Menu list ordered by SerialNo. It is the data shown by the View selection list, and its
        /// last row gives the default record to open.
        /// </summary>
        protected DataTable TblHotelMenuMst = new DataTable();
        /// <summary>
        /// The header currently bound to bindingSource. FilterHotelMenuMst replaces it, and the
        /// save and delete handlers act on it.
        /// </summary>
        protected Models.HotelMenuMst.HotelMenuMst HotelMenumst = new Models.HotelMenuMst.HotelMenuMst();
        /// <summary>
        /// Blank detail placed into a freshly created header so the grid has one empty row to edit.
        /// </summary>
        protected HotelMenuDet HotelMenudet = new HotelMenuDet();
        #endregion
        public frmMenuMst()
        {
            lEntityCore = true;
            InitializeComponent();

        }
        public frmMenuMst(ZalverioCombo COMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            combo = COMBO;
        }

        public frmMenuMst(ZalverioMultiCombo MULTICOMBO)
        {
            InitializeComponent();
            MultiCombo = MULTICOMBO;
        }

        public frmMenuMst(ZalverioComboColumn COMBO)
        {
            InitializeComponent();
            gridcombo = COMBO;
        }

        /// <summary>
        /// The order matters. FillViewTable filters on Entry and Code, so they are assigned first.
        /// It also sets nSearchId to the last listed menu, which FilterHotelMenuMst then loads and
        /// binds.
        /// </summary>
        async private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            Entry = "MENU";
            Code = Param_NewInstance.Tostring();

            grdPurc.AutoGenerateColumns = false;

            bindingNavigator.KeyDown += new KeyEventHandler(bindingNavigator_KeyDown); //Register 

            FillViewTable();
            await FilterHotelMenuMst();

            // RaiseInsert_Click runs the insert handler, which rebinds a blank header. The serial
            // number is then written onto that new current record, so combo text "12" gives
            // SerialNo 12.
            if (combo != null)
            {
                base.RaiseInsert_Click(); // " InsertAfter_Click() " event is called from base class //
                ((Models.HotelMenuMst.HotelMenuMst)bindingSource.Current).SerialNo = combo.Text.ToInt32(); // Filtered at left list from Combo text//
                txtSerialNo.Text = combo.Text;
                txtSerialNo.Focus();
            }
            if (MultiCombo != null)
            {

                base.RaiseInsert_Click(); // "InsertAfter_Click()" event is called from base class //
                ((Models.HotelMenuMst.HotelMenuMst)bindingSource.Current).SerialNo = MultiCombo.Text.ToInt32(); // Filtered at left list from Combo text//
                txtSerialNo.Text = MultiCombo.Text;
                txtSerialNo.Focus();

            }
            // A grid combo passes the serial number through its Tag rather than its text. Focus is
            // not moved in this case.
            if (gridcombo != null)
            {

                base.RaiseInsert_Click(); // "InsertAfter_Click()" event is called from base class //
                ((Models.HotelMenuMst.HotelMenuMst)bindingSource.Current).SerialNo = gridcombo.Tag.ToInt32();// Filtered at left list from Combo text//

            }

        }

        /// <summary>
        /// F8 on the navigator builds a blank Excel template: row 1 gets one cell per column of the
        /// print table, and nothing else is written.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F8)
            {
                //for Excel Format Data File Generation ------------------------------------Start------>
                if (MessageBox.Show(this, "Generate new excel file ?", "Contoso Services... : Information ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The serial range 0 to 0 is passed only to obtain the column layout; the loop
                    // below reads the columns and ignores the rows.
                    DataTable DT = GetPrintTable(0, 0, "");
                    ExcelReport XLR = new ExcelReport(false, "");

                    int RowLen = DT.Rows.Count;
                    int colno = 1;
                    foreach (DataColumn columns in DT.Columns)
                    {
                        // Column names are wrapped in '#' markers, so column SerialNo becomes the
                        // header cell "#SerialNo#" at position colno in row 1.
                        string data = "#" + columns.ColumnName + "#";
                        XLR.addData(colno, 1, data, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        colno++;
                    }
                    XLR.Open();
                }
                return;

                //<------------------------------------------------------------------------------------End --------
            }
        }

        /// <summary>
        /// Before the layout is applied, duplicate detail rows are removed. The query sorts details
        /// by menu, item and detail id. Within each (menu, item) group the first row, which has the
        /// lowest HotelMenuDetId, is kept, and the rest are deleted from both the common and the
        /// current database. For example, rows (5,7,10), (5,7,11) and (5,8,12) cause only detail 11
        /// to be deleted.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            using (DataTable tbl = new DataTable())
            {
                string str = $@"Select isnull(HotelMenuDet.HotelMenuId,0) HotelMenuId, isnull(HotelMenuDet.HotelMenuDetId,0) HotelMenuDetId, isnull(HotelMenuDet.ItemId,0) ItemId from {GlobalVars.gComDatabase}.dbo.HotelMenuDet order by isnull(HotelMenuDet.HotelMenuId,0), isnull(HotelMenuDet.ItemId,0),isnull(HotelMenuDet.HotelMenuDetId,0)";
                BaseClass.FillTable(tbl, str);
                List<int> aDelRec = new List<int>();
                int count = tbl.Rows.Count;
                // The outer loop has no increment of its own; the inner loop moves i past the
                // whole group, so each row is visited exactly once.
                for (int i = 0; i < count;)
                {
                    int nHotelMenuId = tbl.Rows[i][nameof(HotelMenuDet.HotelMenuId)].ToInt32();
                    int nItemId = tbl.Rows[i][nameof(HotelMenuDet.ItemId)].ToInt32();
                    bool lfrst = true;
                    // The test i < count comes first, so the last group ends without indexing past
                    // the table.
                    for (; i < count && (nHotelMenuId == tbl.Rows[i][nameof(HotelMenuDet.HotelMenuId)].ToInt32() && nItemId == tbl.Rows[i][nameof(HotelMenuDet.ItemId)].ToInt32()); i++)
                    {
                        // The first row of each group is kept; every later row in the same group
                        // is queued for deletion.
                        if (!lfrst)
                        { aDelRec.Add(tbl.Rows[i]["HotelMenuDetId"].ToInt32()); }
                        else
                        { lfrst = false; }
                    }
                }
                foreach (int recDel in aDelRec)
                {
                    BaseClass.ExecuteSQL($"Delete from {GlobalVars.gComDatabase}.dbo.HotelMenuDet Where isnull(HotelMenuDetId,0) = {recDel}");
                    BaseClass.ExecuteSQL($"Delete from {GlobalVars.gCurDatabase}.dbo.HotelMenuDet Where isnull(HotelMenuDetId,0) = {recDel}");
                }
            }
            // Grid and form layout are restored from the XML settings saved under this form's name
            // before the footer is built on the grid.
            BaseClass.SetGridFromXML(Name, grdPurc.Name, grdPurc);
            BaseClass.SetFormFromXML(Name, this);
            BaseClass.CreateFooter(this, grdPurc);
            // Only columns whose Tag text is non-empty are recorded in aFormulas.
            foreach (DataGridViewColumn col in grdPurc.Columns)
            {
                string str_Field_Defination = col.Tag.Tostring().Trim();
                if (str_Field_Defination != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(col.Name, col.DataPropertyName, str_Field_Defination));
                }
            }

            // Leaves the cursor on the Add button of the navigator.
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();
        }

        /// <summary>
        /// Refills TblHotelMenuMst for the current Entry and Code. When rows exist, nSearchId is
        /// set to the HotelMenuId of the last row, which has the highest SerialNo; when the list is
        /// empty, nSearchId keeps its old value.
        /// </summary>
        private void FillViewTable()
        {
            string str = $@"Select isnull(HotelMenuMst.SerialNo,0) SerialNo, 
                            isnull(HotelMenuMst.MenuType,'') MenuType,isnull(HotelMenuMst.CstPer,0) CstPer,isnull(HotelMenuMst.AddPer,0) AddPer, 
                            isnull(HotelMenuMst.HotelMenuId,0) HotelMenuId 
                            From {GlobalVars.gCurDatabase}.dbo.HotelMenuMst 
                            where isnull(HotelMenuMst.Entry,'') = {Entry.v2c()} 
                            and isnull(HotelMenuMst.Code,'') = {Code.v2c()} Order By isnull(HotelMenuMst.SerialNo,0)";

            BaseClass.FillTable(TblHotelMenuMst, str);
            int cnt = TblHotelMenuMst.Rows.Count - 1;
            if (cnt > -1)
                nSearchId = TblHotelMenuMst.Rows[cnt]["HotelMenuId"].ToInt32();
        }

        /// <summary>
        /// Resolves nSearchId to a record and binds it. Zero falls back to the last listed menu, a
        /// positive id is fetched from the service, and anything else gives a new header holding
        /// one blank detail.
        /// </summary>
        protected async Task FilterHotelMenuMst()
        {
            if (nSearchId == 0)
            {
                int cnt = TblHotelMenuMst.Rows.Count - 1;
                if (cnt > -1)
                    nSearchId = TblHotelMenuMst.Rows[cnt]["HotelMenuId"].ToInt32();
            }
            if (nSearchId > 0)
                HotelMenumst = await HotelMenumstService.Details(nSearchId);
            // The nSearchId < 1 test is required: for an insert no fetch happens, so without it
            // the previous record would remain bound.
            if (HotelMenumst == null || nSearchId < 1)
            {
                HotelMenumst = new Models.HotelMenuMst.HotelMenuMst();
                HotelMenudet = new HotelMenuDet();
                HotelMenumst.HotelMenuDet.Add(HotelMenudet);
            }

            // Both positions are reset before the data sources are swapped to the new header.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = HotelMenumst;
            bindingNavigator.BindingSource = bindingSource;
            // Binding the detail source to bindingSource rather than to the list itself keeps the
            // grid following the current header.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = nameof(HotelMenuMst.HotelMenuDet);
            grdPurc.DataSource = bindingSourceDet;

        }

        /// <summary>
        /// Does nothing while the Save or Cancel toolbar button is in its checked state. Otherwise
        /// nSearchId = -1 makes FilterHotelMenuMst bind a blank header. The three GST boxes are
        /// disabled because cboGstId fills them.
        /// </summary>
        async private void frmPurcChlnMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;

            nSearchId = -1;
            await FilterHotelMenuMst();
            TextCGSTPer.Enabled = TextIGSTPer.Enabled = TextSGSTPer.Enabled = false;
            txtSerialNo.Focus();
        }

        /// <summary>
        /// The GST percentage boxes are locked while editing as well, for the same reason as on
        /// insert.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            TextCGSTPer.Enabled = TextIGSTPer.Enabled = TextSGSTPer.Enabled = false;
            txtSerialNo.Focus();
        }

        /// <summary>
        /// A serial number of 0 is replaced by the value BaseClass.GetMaxNumber returns for
        /// HotelMenuMst.SerialNo among rows with the same Entry and Code. Entry and Code are then
        /// stamped on the header so that later list and print queries find it.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                string mWhere = $@" Where isnull(Entry,'') = {Entry.v2c()} and isnull(Code,'') = {Code.v2c()}";
                int MaxNumber = BaseClass.GetMaxNumber("HotelMenuMst", "SerialNo", mWhere);
                ((Models.HotelMenuMst.HotelMenuMst)bindingSource.Current).SerialNo = MaxNumber;
            }
            ((Models.HotelMenuMst.HotelMenuMst)bindingSource.Current).Entry = Entry;
            ((Models.HotelMenuMst.HotelMenuMst)bindingSource.Current).Code = Code;
         }

        /// <summary>
        /// The grid's own row removal is cancelled. The detail is deleted through the service and
        /// then removed from bindingSourceDet, so the model list and the grid stay in step. If
        /// there is no current detail, the event is left untouched.
        /// </summary>
        private void grdPurcChln_UserDeletingRow(object sender,  DataGridViewRowCancelEventArgs e)
        {
            if (bindingSourceDet.Current != null)
            {
                e.Cancel = true;
                HotelMenumstService.DeleteHotelMenuDet((HotelMenuDet)e.Row.DataBoundItem);
                bindingSourceDet.Remove(e.Row.DataBoundItem);
                bindingSourceDet.CurrencyManager.Refresh();
            }
        }

        /// <summary>
        /// While a cell is being edited, a row whose SrNo is still 0 is numbered from its position,
        /// so the row at index 2 gets SrNo 3. This is skipped while Save or Cancel is checked.
        /// </summary>
        private void grdPurcChln_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            if (grdPurc.IsCurrentCellInEditMode && grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
            {
                grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
            }

        }

        private void frmPurcChlnMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Chooses which menu to open in one of three ways. A toolbar click with an empty button
        /// Tag shows a selection list over TblHotelMenuMst. A caller's ParamCombo supplies the id
        /// as its third item. Otherwise the Tag text is appended as extra SQL criteria. If nothing
        /// is found or picked, nSearchId is unchanged and the same record reloads.
        /// </summary>
        private async void frmPurcChlnMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string tag = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            //------------Check Parameter---------
            if (sender != null && tag == "")
            {
                string cText = "";
                string cFormName = this.Name;
                string cParams = "";
                string cSource = ((ToolStripButton)sender).Name;
                char cCriteria = '\0';
                var frm = new frmSelectionList(cText, cFormName, cParams, cSource, null, cCriteria, new Point(0, 0), null, TblHotelMenuMst, null, "", null, true);
                frm.ShowDialog();
                // Only the first selected row is used; closing the list without a choice keeps the
                // current nSearchId.
                if (frm.Result != null && frm.Result.Count > 0)
                {
                    nSearchId = frm.Result[0]["HotelMenuId"].ToInt32();
                }
                frm.Dispose();
            }
            else
            {
                if (ParamCombo != null)  //Called from Navigation Form of c#
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    // A criteria string ending in ")" gets the Code condition inserted inside its
                    // closing bracket. For example, " And (SerialNo = 5)" becomes " And (SerialNo
                    // = 5 And isnull(HotelMenuMst.Code,'') = <Code>)".
                    if (tag != "" && tag.Substring(tag.Trim().Length - 1) == ")")      //Data Filter Criteria from Parameter
                    {
                        tag = tag.Remove(tag.Trim().Length - 1); //remove last bracket
                        tag = tag + $" And isnull(HotelMenuMst.Code,'') = {Code.v2c()})";
                    }

                    using (DataTable tblSearch = new DataTable())
                    {
                        string branchstr = "";
                        // The branch filter is added only when a branch id above 0 is set.
                        if (GlobalVars.gnBranchId > 0)
                        { branchstr = $@" And isnull(HotelMenuMst.BranchId,0) = {GlobalVars.gnBranchId.ToInt32()}"; }

                        string str = $@"Select isnull(HotelMenuMst.HotelMenuId,0) HotelMenuId From {GlobalVars.gCurDatabase}.dbo.HotelMenuMst Where 1 = 1  And isnull(HotelMenuMst.Code,'') = {Code.v2c()}{branchstr}{tag} Order By isnull(HotelMenuMst.SerialNo,0)";

                        BaseClass.FillTable(tblSearch, str);
                        // The first match by SerialNo wins; when there is no match, nSearchId is
                        // left as it was.
                        if (tblSearch.Rows.Count > 0)
                            nSearchId = tblSearch.Rows[0]["HotelMenuId"].ToInt32();
                    }
                }
            }
            await FilterHotelMenuMst();

            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        /// <summary>
        /// Pressing Enter in remarks writes the trimmed text straight onto the current header and
        /// moves the cursor to the Save button.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ((Models.HotelMenuMst.HotelMenuMst)bindingSource.Current).Remarks = txtRemarks.Text.Tostring().Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }
        #region Printing' functions

        /// <summary>
        /// Produces one row per menu detail, left-joined to the item, so a menu with no details
        /// still gives one row with empty item fields. Company details are embedded as string
        /// literals with single quotes doubled. The serial range is inclusive, for example 3 to 5
        /// covers serials 3, 4 and 5, and the rows are limited to this form's Entry and Code.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            DataTable dtbl = new DataTable();
            string strSQL = $@"Select isnull(HotelMenuMst.HotelMenuId,0) HotelMenuId, '{GlobalVars.gcCompName.Tostring().Replace("'", "''")}' as CompanyName,
                                    '{GlobalVars.gcCompAdd1.Tostring().Replace("'", "''")}' as CompAdd1,  '{GlobalVars.gCurrUserName.Tostring().Replace("'", "''")}' UserName,
                                    '{GlobalVars.gcCompAdd2.Tostring().Replace("'", "''")}' as CompAdd2,'{GlobalVars.gcCompAdd3.Tostring().Replace("'", "''")}' as CompAdd3,'{GlobalVars.gcCompCity.Tostring().Replace("'", "''")}' as CompCity,
                                    '{GlobalVars.gcCompState.Tostring().Replace("'", "''")}' as CompState,'{GlobalVars.gcCompRemarks.Tostring().Replace("'", "''")}' as CompRemarks,'{GlobalVars.gcCompCaption.Tostring().Replace("'", "''")}' as CompCaption,
                                    '{GlobalVars.gcCompPAN.Tostring().Replace("'", "''")}' as CompPAN,'{GlobalVars.gcCompPhoneNo.Tostring().Replace("'", "''")}' as CompPhone,
                                    '{GlobalVars.gcCompCstNo.Tostring().Replace("'", "''")}' as CompCstNo, convert(varchar(10),'{GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString()}',3) as CompCstDt,
                                    '{GlobalVars.gcCompGstNo.Tostring().Replace("'", "''")}' as CompGstNo, convert(varchar(10),'{GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString()}',3) as CompGstDt,                                        
                                    (select CompLogo from  {GlobalVars.gComDatabase}.dbo.CompMst where compMst.CompId = {GlobalVars.gnCompId}) as CompLogo,
                                    isnull(HotelMenuMst.SerialNo,0) SerialNo,isnull(HotelMenuMst.MenuType,'') MenuType,
                                    isnull(ItemMst.ItemName,'') ItemName, 
                                    isnull(HotelMenuMst.AddPer,0) AddPer,isnull(HotelMenuMst.CstPer,0) CstPer,isnull(HotelMenuMst.Remarks,'') Remarks,                                    
                                    isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,
                                    isnull(HotelMenuDet.Rate,0) Rate,isnull(HotelMenuDet.Remarks,'') GridRemarks From {GlobalVars.gCurDatabase}.dbo.HotelMenuMst
                                    left join {GlobalVars.gCurDatabase}.dbo.HotelMenuDet on HotelMenuDet.HotelMenuId = HotelMenuMst.HotelMenuId 
                                    left join {GlobalVars.gCurDatabase}.dbo.ItemMst on ItemMst.ItemId = HotelMenuDet.ItemId
                                where isnull(HotelMenuMst.SerialNo,0) between {nFInvNo} And {nTInvNo} 
                                  And isnull(HotelMenuMst.Entry,'') = {Entry.v2c()} 
                                  And isnull(HotelMenuMst.Code,'') = {Code.v2c()}  order by isnull(HotelMenuMst.SerialNo,0)";
            BaseClass.FillTable(dtbl, strSQL);
            return dtbl;
        }

        /// <summary>
        /// Runs once for each print file configured for this form and menu. A positive DefCopy on
        /// the file's row sets the default number of copies and the printer. The option dialog's
        /// Tag decides the action: empty or "Cancel" stops, "Mail" sends the data through
        /// frmeMailStatus and moves on to the next file, "Preview" previews, and any other value
        /// prints.
        /// </summary>
        private void CallPrint(object sender)
        {
            string[] fileName = BaseClass.GetPrintFileName(sender, Name, MenuName, 0, 0);

            foreach (string printfile in fileName)
            {
                DataRow row = BaseClass.GetFormExcelRow(Name, MenuName, printfile);
                string printerName = "";
                int printcopy = 1;
                if (row != null && row["DefCopy"].ToInt32() > 0)
                {
                    printcopy = row["DefCopy"].ToInt32();
                    printerName = row["DefPrinter"].Tostring().Trim();
                }


                // An empty file name ends the whole loop, so no later file is processed.
                if (printfile == "") return;

                // Both ends of the serial range default to the serial number shown on the form.
                var frm = new frmPrintOption(sender, txtSerialNo.Text.ToInt32(), txtSerialNo.Text.ToInt32(), "", "", printcopy);
                frm.ShowDialog();
                if (frm.Tag.Tostring().Trim() == "" || frm.Tag.Tostring().Trim() == "Cancel") { frm.Dispose(); return; }

                bool previewdoc = false;
                if (frm.Tag.Tostring().Trim() == "Preview")
                    previewdoc = true;

                int copy = frm.nCopy;

                DataTable dt_print = GetPrintTable(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.cTaxType);

                if (frm.Tag.Tostring().Trim() == "Mail")
                {
                    var frmMail = new frmeMailStatus(dt_print, printfile, "HotelMenuId");
                    frmMail.ShowDialog();
                    frm.Dispose();
                    continue;
                }

                PrintExcelFile.OpenExcelPrint(dt_print, printfile, "HotelMenuId", previewdoc, copy,
                    false, "", printerName, true, false, false, false, false,"","");    //Use method of one code for printing
                frm.Dispose();
            }
        }

        #endregion

        /// <summary>
        /// Physical saving after save button click done.
        /// </summary>
        private void frmSaleOrdMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // Sets the creator on add and the modifier on edit. A non-zero HotelMenuId means the
            // entity already exists, so Edit is called; otherwise Create is called.
            if (HotelMenumst != null && nAddEditMode == (int)AddEditMode.Add)
                HotelMenumst.CrtBy = GlobalVars.gnUserID.ToInt32();
            else if (HotelMenumst != null && nAddEditMode == (int)AddEditMode.Edit)
                HotelMenumst.MdfBy = GlobalVars.gnUserID.ToInt32();

            if (HotelMenumst.HotelMenuId != 0)
            {
                HotelMenumstService.Edit(HotelMenumst);
            }
            else
            {
                HotelMenumstService.Create(HotelMenumst);
                // The id is read back from the entity after Create so that the next load selects
                // the new record.
                nSearchId = HotelMenumst.HotelMenuId.ToInt32();  // For Refresing Combo List
            }

            //Database Update
            using (DataTable tbl = new DataTable())
            {
                // Each database named in CompMst gets the same sync: the common database's headers
                // and details are copied across, and anything missing there is removed.
                string strGetDatabases = $@"Select isnull(DbName,'') DbName from {GlobalVars.gComDatabase}.dbo.CompMst";
                BaseClass.FillTable(tbl, strGetDatabases);
                foreach (DataRow row in tbl.Rows)
                {
                    string OthersDb = row["DbName"].Tostring().Trim();

                    // Only headers whose HotelMenuId is absent in the target are inserted.
                    // IDENTITY_INSERT is turned on around the statement so the ids stay equal
                    // across databases.
                    string str = $@"Insert into {OthersDb}.dbo.HotelMenuMst(HotelMenuId,Entry,Code,MenuType, SerialNo,SerialDt,GstId,CstPer,AddPer,LessPer,Remarks,CrtBy,CrtDate,MdfBy,MdfDate) 
                                    select isnull(HotelMenuId,0) HotelMenuId,isnull(Entry,'') Entry,isnull(Code,'') Code,isnull(MenuType,'') MenuType, SerialNo,SerialDt,GstId,CstPer,AddPer,LessPer,Remarks, CrtBy,CrtDate,MdfBy,MdfDate 
                                from {GlobalVars.gComDatabase}.dbo.HotelMenuMst Where isnull(HotelMenuId,0) not in ( select isnull(HotelMenuId,0) from {OthersDb}.dbo.HotelMenuMst)";
                    BaseClass.ExecuteSQL($"SET IDENTITY_INSERT {OthersDb}.dbo.HotelMenuMst ON;" + str + $"SET IDENTITY_INSERT {OthersDb}.dbo.HotelMenuMst OFF;");

                    // Details are copied the same way, keyed on HotelMenuDetId and carried with
                    // their original ids.
                    str = $@"Insert into {OthersDb}.dbo.HotelMenuDet(HotelMenuDetId,HotelMenuId,SrNo,ItemId,ItemGrpId,Rate,Remarks,CrtBy,CrtDate,MdfBy,MdfDate) 
                            select isnull(HotelMenuDetId,0) HotelMenuDetId,isnull(HotelMenuId,0) HotelMenuId,isnull(SrNo,0),ItemId,ItemGrpId, isnull(Rate,0) Rate,Remarks,CrtBy,CrtDate,MdfBy,MdfDate from {GlobalVars.gComDatabase}.dbo.HotelMenuDet Where isnull(HotelMenuDetId,0) not in ( select isnull(HotelMenuDetId,0) from {OthersDb}.dbo.HotelMenuDet)";
                    BaseClass.ExecuteSQL($"SET IDENTITY_INSERT {OthersDb}.dbo.HotelMenuDet ON;" + str + $"SET IDENTITY_INSERT {OthersDb}.dbo.HotelMenuDet OFF;");

                    // Details are removed before headers, so no detail in the target is left
                    // pointing to a header that is about to be deleted.
                    BaseClass.ExecuteSQL($@"Delete from {OthersDb}.dbo.HotelMenuDet Where isnull(HotelMenuDetId,0) not in ( select isnull(HotelMenuDetId,0) from {GlobalVars.gComDatabase}.dbo.HotelMenuDet)");
                    BaseClass.ExecuteSQL($@"Delete from {OthersDb}.dbo.HotelMenuMst Where isnull(HotelMenuId,0) not in ( select isnull(HotelMenuId,0) from {GlobalVars.gComDatabase}.dbo.HotelMenuMst)");

                }
            }

            // The print prompt appears only when lPrintAlert is set.
            if (lPrintAlert)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Contoso Solution", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }

            // A caller's combo is refilled so it includes the saved menu, and then the form
            // closes.
            if (combo != null)
            { new UnitOfWork().FillCombo(combo, null, null, null, null); this.Close(); }

            if (MultiCombo != null)
            { new UnitOfWork().FillCombo(null, null, null, MultiCombo, null); this.Close(); }

            if (gridcombo != null)
            { new UnitOfWork().FillCombo(null, gridcombo, null, null, null);
                // The grid combo's Tag receives the saved HotelMenuId so the caller can select it.
                gridcombo.Tag = ((Models.HotelMenuMst.HotelMenuMst)bindingSource.Current).HotelMenuId.ToInt32();
                this.Close();
            }
            
            // The list is rebuilt, and nSearchId is set to its last row, whichever case above ran.
            FillViewTable();
        }
        private void frmSaleOrdMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        private void frmSaleOrdMst_EditBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Cancels the delete when any TableMst row refers to this menu; the first table number
        /// found is shown in the message.
        /// </summary>
        private void frmSaleOrdMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable tblSearch = new DataTable())
                {
                    string str = $@"Select isnull(TableMst.TableNo,0) TableNo From {GlobalVars.gCurDatabase}.dbo.TableMst where isnull(TableMst.HotelMenuId,0) = {((Models.HotelMenuMst.HotelMenuMst)bindingSource.Current).HotelMenuId.ToInt32()}";
                    BaseClass.FillTable(tblSearch, str);
                    if (tblSearch.Rows.Count > 0)
                    {
                        MessageBox.Show("This Menu used in Table No.: " + tblSearch.Rows[0]["TableNo"].ToInt32(), "Deletion not possible");
                        e.Cancel = true;
                    }
                }
            }
        }

        #region Custom Function

        /// <summary>
        /// The clearing step runs only when the button itself has focus, the serial number is above
        /// 0 and the menu type is filled. It deletes every detail through the service and removes
        /// it from the list. After that, one row is appended for each item whose product type is
        /// FINISH; without the clearing step, those rows are added after the existing ones.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (btnRefresh.Focused && txtSerialNo.Text.ToInt32() > 0 && txtMenuType.Text.Tostring().Trim() != "")
            {
                // Rows are walked from last to first so that removing one does not shift rows
                // still to be visited. Setting CurrentCell moves bindingSourceDet.Current to that
                // row before it is deleted.
                for (int i = grdPurc.Rows.Count; i >= 1; i--)    //[ ---- Deleted, Raise Event ----]
                {
                    if (!grdPurc.Rows[i - 1].IsNewRow)
                    {
                        grdPurc.CurrentCell = grdPurc[0, i - 1];
                        HotelMenumstService.DeleteHotelMenuDet((HotelMenuDet)bindingSourceDet.Current);
                        bindingSourceDet.RemoveCurrent();
                    }
                }
                bindingSourceDet.CurrencyManager.Refresh();
            }

            int nHotelMenuId = ((Models.HotelMenuMst.HotelMenuMst)bindingSource.Current).HotelMenuId.ToInt32();

            using (DataTable tbl = new DataTable())
            {
                // Every FINISH item is listed, left-joined to this menu's stored detail. The rate
                // is the stored rate when it is above 0 and the item's SaleRate otherwise, so a
                // stored 0 with a SaleRate of 120 gives 120. Rows are ordered by group name, item
                // code and item name.
                string str = $@"Select isnull(HotelMenuDet.HotelMenuId,0) HotelMenuId,isnull(HotelMenuDet.SrNo,0) SrNo,isnull(ItemMst.ItemGrpId,0) ItemGrpId, isnull(ItemMst.ItemId,0) ItemId, case when isnull(HotelMenuDet.Rate,0) > 0 then isnull(HotelMenuDet.Rate,0) else isnull(ItemMst.SaleRate,0) end Rate, isnull(ProdTypeMst.ProdTypeName,'') ProdTypeName,isnull(HotelMenuDet.Remarks,'') Remarks  from {GlobalVars.gCurDatabase}.dbo.ItemMst
                            left join {GlobalVars.gCurDatabase}.dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId
                            left join {GlobalVars.gCurDatabase}.dbo.ProdTypeMst on ProdTypeMst.ProdTypeId = ItemMst.ProdTypeId
                            left join {GlobalVars.gCurDatabase}.dbo.HotelMenuDet on HotelMenuDet.ItemId = ItemMst.ItemId
                            And HotelMenuDet.HotelMenuId = {nHotelMenuId} 
                                where isnull(ProdTypeMst.ProdTypeName, '') = 'FINISH' " +
               "order by isnull(ItemGrpMst.ItemGrpName,''), isnull(ItemMst.ItemCode,''),isnull(ItemMst.ItemName,'')";

                BaseClass.FillTable(tbl, str);
                int cnt = 1;
                foreach (DataRow r in tbl.Rows)
                {
                    // AddNew appends a detail and makes it current. SrNo runs 1, 2, 3 in query
                    // order, and the id fields are assigned only when their value is positive.
                    bindingSourceDet.AddNew();
                    ((Models.HotelMenuMst.HotelMenuDet)bindingSourceDet.Current).SrNo = cnt;

                    if (r["HotelMenuId"].ToInt32() > 0)
                    { ((Models.HotelMenuMst.HotelMenuDet)bindingSourceDet.Current).HotelMenuId = r["HotelMenuId"].ToInt32(); }
                    if (r["ItemId"].ToInt32() > 0)
                    { ((Models.HotelMenuMst.HotelMenuDet)bindingSourceDet.Current).ItemId = r["ItemId"].ToInt32(); }
                    if (r["ItemGrpId"].ToInt32() > 0)
                    { ((Models.HotelMenuMst.HotelMenuDet)bindingSourceDet.Current).ItemGrpId = r["ItemGrpId"].ToInt32(); }
                    ((Models.HotelMenuMst.HotelMenuDet)bindingSourceDet.Current).Rate = r["Rate"].ToDouble();
                    ((Models.HotelMenuMst.HotelMenuDet)bindingSourceDet.Current).Remarks = r["Remarks"].Tostring().Trim();
 
                    cnt = cnt + 1;
                }
            }
        }
    
        /// <summary>
        /// Clears the three GST boxes, then fills them from the selected GstMst row's SGstPer,
        /// CGstPer and IGstPer columns with two decimals, so 9 becomes "9.00". The boxes stay empty
        /// when nothing is selected or the text is blank.
        /// </summary>
        private void cboGstId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;

            TextCGSTPer.Text = TextIGSTPer.Text = TextSGSTPer.Text = "";
            DataRowView dgr = (DataRowView)((ComboBox)sender).SelectedItem;
            if (dgr != null && ((ComboBox)sender).Text.Trim() != "")
            {
                TextSGSTPer.Text = dgr["SGstPer"].ToDouble().ToString("0.00");
                TextCGSTPer.Text = dgr["CGstPer"].ToDouble().ToString("0.00");
                TextIGSTPer.Text = dgr["IGstPer"].ToDouble().ToString("0.00");
            }
        }


        /// <summary>
        /// Same refresh as the Validated handler, so the boxes update as soon as the selection
        /// changes. It is skipped while Save or Cancel is checked.
        /// </summary>
        private void cboGstId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;

            TextCGSTPer.Text = TextIGSTPer.Text = TextSGSTPer.Text = "";
            DataRowView dgr = (DataRowView)((ComboBox)sender).SelectedItem;
            if (dgr != null && ((ComboBox)sender).Text.Trim() != "")
            {
                TextSGSTPer.Text = dgr["SGstPer"].ToDouble().ToString("0.00");
                TextCGSTPer.Text = dgr["CGstPer"].ToDouble().ToString("0.00");
                TextIGSTPer.Text = dgr["IGstPer"].ToDouble().ToString("0.00");
            }

        }

        #endregion

        /// <summary>
        /// Runs the service delete for the current header on a worker thread, then rebuilds the
        /// list, which also points nSearchId at the last remaining menu.
        /// </summary>
        async private void FrmMenuMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            await Task.Run(() => { HotelMenumstService.Delete(HotelMenumst.HotelMenuId.ToInt32()); });
            FillViewTable();
        }
    }
}
