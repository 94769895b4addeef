/*
 * Runs a Windows Forms master/detail entry screen for mill-sent records on top of a navigation
 * base form. On load it settles Entry and Code, either from the instance parameter or from the
 * first two items of a passed combo. It then binds the master record to bindingSource and its
 * MillSentDet collection, through a chained binding source, to the grid. FilterMillSentMst swaps
 * in the record named by nSearchId, or a blank one with a single detail line, and refuses records
 * from another branch. New records are prefilled with the book and assort values of the header
 * with the highest MillSentId, which is read once at form load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction;
using Transaction.Models.Services;
using Transaction.Models.MillSentMst;
using Microsoft.EntityFrameworkCore.Query.SqlExpressions;
using System.Data.SqlTypes;

namespace Transaction
{
    public partial class frmMillSentMst : frmNavigation
    {
        private double nBalPcs = 0;
        private double nBalMtr = 0;
        private double nBalWt = 0;

        /// <summary>
        /// Defaults for new records, used only when no MillSentMst row exists; otherwise they are
        /// overwritten in frmPurcChlnMst_Load from the header with the highest MillSentId, whatever
        /// its Entry or Code.
        /// </summary>
        int LastAssort = 0;
        string LastAssortType = "Equal";
        string LastAssortCombine = "N";
        int nLastBookId = 0;

        private System.ComponentModel.IContainer components = null;
        private ZalverioLabel aarkLabel2;
        private ZalverioLabel aarkLabel5;
        private ZalverioLabel aarkLabel6;
        private ZalverioLabel aarkLabel3;
        private ZalverioLabel aarkLabel4;
        private ZalverioLabel aarkLabel9;
        private ZalverioLabel aarkLabel10;
        private ZalverioLabel aarkLabel17;
        private ZalverioLabel aarkLabel12;
        private ZalverioLabel aarkLabel18;
        private ZalverioLabel aarkLabel19;
        private ZalverioLabel aarkLabel21;
        private ZalverioLabel aarkLabel23;
        private ZalverioLabel aarkLabel24;
        private ZalverioLabel aarkLabel25;
        private ZalverioLabel aarkLabel27;
        private ZalverioLabel aarkLabel1;
        private ZalverioLabel aarkLabel7;
        private ZalverioLabel aarkLabel28;
        private ZalverioLabel aarkLabel29;
        private ZalverioLabel aarkLabel8;
        private ZalverioLabel aarkLabel11;
        private ZalverioLabel aarkLabel33;
        private ZalverioLabel aarkLabel32;
        private ZalverioLabel aarkLabel13;
        private ZalverioLabel aarkLabel14;
        private ZalverioLabel aarkLabel15;
        private ZalverioLabel aarkLabel26;
        private ZalverioLabel aarkLabel16;
        private ZalverioLabel aarkLabel20;
        /// <summary>
        /// Id of the header FilterMillSentMst loads: 0 means take the last row of TblMillSentMst, a
        /// positive value is fetched through the service, and -1 forces a blank record.
        /// </summary>
        protected int nSearchId { get; set; } = 0;

        /// <summary>
        /// Chained to bindingSource with DataMember "MillSentDet", so the grid always shows the
        /// detail lines of whatever object is currently the master data source.
        /// </summary>
        readonly BindingSource bindingSourceDet = new System.Windows.Forms.BindingSource();

        string Entry = "";
        string Code = "";
        protected MillSentMstService MillSentmstService = new MillSentMstService();
        /// <summary>
        /// Filled by FillViewTable, sorted by SerialDt then SerialNo; its last row supplies the
        /// default nSearchId.
        /// </summary>
        protected DataTable TblMillSentMst = new DataTable();
        protected Models.MillSentMst.MillSentMst MillSentmst = new Models.MillSentMst.MillSentMst();
        protected Models.MillSentMst.MillSentDet MillSentdet = new Models.MillSentMst.MillSentDet();

        public frmMillSentMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// With a combo, OnLoadNav takes Entry from item 0 and Code from item 1, and Load opens the
        /// view at once and selects Edit instead of Add.
        /// </summary>
        public frmMillSentMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }

        /// <summary>
        /// Entry defaults to "MSNT" and Code to the instance parameter; Code "MSOP" retitles the
        /// form as opening. A passed combo overrides both, and a blank Param_NewInstance is then
        /// set to that Code.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            Entry = "MSNT";
            Code = Param_NewInstance.Tostring();
            if (Code == "MSOP")
                Text = "OPENING MILL SENT";

            if (ParamCombo != null)
            {
                Entry = ((ComboBox)ParamCombo).Items[0].Tostring().Trim();
                Code = ((ComboBox)ParamCombo).Items[1].Tostring().Trim();
                if (Param_NewInstance.Trim() == "")
                {
                    Param_NewInstance = Code;
                }
            }

            FillControlCenterArray();

            ((DataGridView)grdPurc).AutoGenerateColumns = false;

            bindingNavigator.KeyDown += new KeyEventHandler(this.bindingNavigator_KeyDown);
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            // bindingSource wraps the single MillSentmst object, and the navigator is attached to
            // it.
            this.bindingSource.DataSource = MillSentmst;
            this.bindingNavigator.BindingSource = this.bindingSource;

            this.bindingSourceDet.DataSource = this.bindingSource;
            this.bindingSourceDet.DataMember = "MillSentDet";

            ((DataGridView)grdPurc).DataSource = this.bindingSourceDet;

            // Must run after Entry and Code are settled, because its WHERE clause filters on them;
            // it also seeds nSearchId with the last listed header.
            FillViewTable();
            ((DataGridViewBand)ColMillSentDetId).Visible = false;
            ((DataGridViewBand)ColTakaDetId).Visible = false;

        }

        /// <summary>
        /// When the focused grid shows exactly as many rows as the detail source holds and there is
        /// at least one, the last detail item is removed before the new one is added; with 3 rows
        /// and 3 items, item 3 is dropped.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (((Control)grdPurc).Focused && ((DataGridView)grdPurc).Rows.Count == this.bindingSourceDet.Count && bindingSourceDet.Count > 0)
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }

        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {

            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "SerialNo";
            }

            using (DataTable dt = new DataTable())
            {
                // Takes the header with the highest MillSentId across all entries; isnull turns
                // missing values into 0 or '', and an empty table leaves the field defaults
                // untouched.
                var str = "Select top 1 isnull(BookId,0) BookId,isnull(Assort,0) Assort,isnull(AssortType,'') AssortType,isnull(AssortCombine,'') AssortCombine From " + GlobalVars.gCurDatabase + ".dbo.MillSentMst order by isnull(MillSentMst.MillSentId,0) desc";
                BaseClass.FillTable(dt, str);
                if (dt.Rows.Count > 0)
                {
                    LastAssort = dt.Rows[0]["Assort"].ToInt32();
                    // Stored trimmed and upper-cased, so a saved "Equal" comes back as "EQUAL";
                    // only blank values are replaced by defaults on insert.
                    LastAssortCombine = dt.Rows[0]["AssortCombine"].Tostring().Trim().ToUpper();
                    LastAssortType = dt.Rows[0]["AssortType"].Tostring().Trim().ToUpper();
                    nLastBookId = dt.Rows[0]["BookId"].ToInt32();
                }
            }

            // Restores the saved grid layout and form settings, keyed by this form's Name.
            BaseClass.SetGridFromXML(this.Name, ((Control)grdPurc).Name, (DataGridView)grdPurc);
            BaseClass.SetFormFromXML(this.Name, (Form)this);

            this.bindingNavigator.Focus();
            this.bindingNavigator.Items["btnAdd"].Select();
            if (ParamCombo != null)
            {
                frmPurcMst_View_Click(null, null);
                this.bindingNavigator.Focus();
                this.bindingNavigator.Items["btnEdit"].Select();
            }
        }

        /// <summary>
        /// Builds the list query, joining AccMst and ItemMst for display names, with Entry and Code
        /// passed through BaseClass.v2c as character values.
        /// </summary>
        private void FillViewTable()
        {
            var str = " Select isnull(MillSentMst.SerialNo,0) SerialNo,isnull(MillSentMst.SerialChr,'') SerialChr, convert(varchar(10), MillSentMst.SerialDt,3) SerialDt, isnull(MillSentMst.LotNo,0) LotNo,  isnull(MillSentMst.ChlNo,'') ChlNo,isnull(MillSentMst.RefNo,'') RefNo, isnull(MillSentMst.LotChr,'') LotChr, isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName, isnull(MillSentMst.SPcs,0) SPcs,  isnull(MillSentMst.SMtr,0) SMtr, isnull(MillSentMst.SWt,0) SWt, isnull(MillSentMst.MillSentId,0) MillSentId "
               + " From " + GlobalVars.gCurDatabase + ".dbo.MillSentMst "
               + " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccID = MillSentMst.AccID "
               + " Left Join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = MillSentMst.ItemId "
               + " where isnull(MillSentMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(MillSentMst.Code,'') = " + BaseClass.v2c(Code, "C")
               + " Order By MillSentMst.SerialDt, isnull(MillSentMst.SerialNo,0) ";
            BaseClass.FillTable(this.TblMillSentMst, str);
            // rcnt is the index of the last row, or -1 when the query returned nothing, in which
            // case nSearchId keeps its value.
            int rcnt = this.TblMillSentMst.Rows.Count - 1;
            if (rcnt > -1)
                this.nSearchId = this.TblMillSentMst.Rows[rcnt]["MillSentId"].ToInt32();
        }

        /// <summary>
        /// Resolves nSearchId to a record: 0 falls back to the last view row, a positive id is
        /// loaded with Details, and a negative id or a null result gives a new header holding one
        /// empty MillSentDet.
        /// </summary>
        protected async Task FilterMillSentMst()
        {
            if (nSearchId == 0)
            {
                int rcnt = this.TblMillSentMst.Rows.Count - 1;
                if (rcnt > -1)
                    nSearchId = TblMillSentMst.Rows[rcnt]["MillSentId"].ToInt32();
            }

            // Kept so the current record can be restored if the branch check rejects the loaded
            // one.
            Models.MillSentMst.MillSentMst oPrevMillSentmst = MillSentmst;
            if (nSearchId > 0)
            {
                MillSentmst = await MillSentmstService.Details(nSearchId);

            }

            // Also covers an empty view table, where nSearchId stays 0 and a blank record is
            // created.
            if (MillSentmst == null || nSearchId < 1)
            {
                MillSentmst = new Models.MillSentMst.MillSentMst();
                MillSentdet = new Models.MillSentMst.MillSentDet();
                MillSentmst.MillSentDet.Add(MillSentdet);
            }

            // Rejects only when both the global branch and the record's branch are positive and
            // differ; with a global branch of 2 and a record branch of 3, the alert shows, the
            // previous record returns and the bindings are left untouched.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && MillSentmst != null && MillSentmst.BranchId.ToInt32() > 0 && MillSentmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                MillSentmst = oPrevMillSentmst;
                return;
            }

            // Positions are reset before rebinding, and the detail source is re-chained so the
            // grid follows the new master object.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = MillSentmst;
            bindingNavigator.BindingSource = bindingSource;
            this.bindingSourceDet.DataSource = this.bindingSource;
            this.bindingSourceDet.DataMember = "MillSentDet";

            ((DataGridView)grdPurc).DataSource = bindingSourceDet;
        }

        /// <summary>
        /// Runs after an insert; it does nothing while Save or Cancel is checked, and otherwise
        /// sets nSearchId to -1 so FilterMillSentMst binds a fresh blank record before defaults are
        /// applied.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            nSearchId = -1;
            await FilterMillSentMst();

            ((Control)this.txtRefAccName).Enabled = false;
            ((DataGridView)grdPurc).AllowUserToAddRows = true;
            ((DataGridView)grdPurc).ReadOnly = false;

            this.txtSPcs.Enabled = this.txtSMtr.Enabled = this.txtSWt.Enabled = true;
            this.txtSPcs.TabStop = this.txtSMtr.TabStop = this.txtSWt.TabStop = true;

            // Both combos take their first item, and that text is then written straight onto the
            // bound record.
            this.cboRefFrom.SelectedIndex = 0;
            this.cboStatus.SelectedIndex = 0;

            ((Models.MillSentMst.MillSentMst)this.bindingSource.Current).RefFrom = this.cboRefFrom.Text.Trim();
            ((Models.MillSentMst.MillSentMst)this.bindingSource.Current).Status = this.cboStatus.Text.Trim();

            ((Models.MillSentMst.MillSentMst)this.bindingSource.Current).Assort = LastAssort;
            // The book is carried over only when the last header had a positive BookId.
            if (nLastBookId > 0)
            {
                ((Models.MillSentMst.MillSentMst)(this.bindingSource.Current)).BookId = nLastBookId;
                this.cboBookId.SelectedValue = nLastBookId;
            }

            // A blank combine flag becomes "N", and the field keeps this value for later inserts.
            if (LastAssortCombine == "")
                LastAssortCombine = "N";

            ((Models.MillSentMst.MillSentMst)this.bindingSource.Current).AssortCombine = LastAssortCombine;

            if (LastAssortType == "")
                LastAssortType = "Equal";

            // A zero assort always clears the type; with LastAssort 4 and a blank type, the result
            // is "Equal".
            if (LastAssort == 0)
                LastAssortType = "";

            ((Models.MillSentMst.MillSentMst)this.bindingSource.Current).AssortType = LastAssortType;


            ((Control)this.TextAddress).Enabled = false;
             
            // The item combo stays enabled only for Code "MSOP" with RefFrom "DIRECT"; for "MSNT"
            // it is always disabled.
            if (Code != "MSOP" || ((Control)cboRefFrom).Text.ToUpper().Trim() != "DIRECT")
            {
                ((Control)cboItemId).Enabled = false;
            }

            cboItemId.SelectedIndex = -1;
            CallFooterTotal();

            // Focus goes to the book combo when it is visible, otherwise to the serial number.
            if (((Control)this.cboBookId).Visible)
                ((Control)this.cboBookId).Focus();
            else
                ((Control)this.txtSerialNo).Focus();
        }

        /// <summary>
        /// Runs after Edit: it applies the same control locks as insert, but sets no defaults and
        /// leaves AllowUserToAddRows unchanged.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            ((Control)this.txtRefAccName).Enabled = false;
            ((DataGridView)grdPurc).ReadOnly = false;

            ((Control)this.TextAddress).Enabled = false;
            if (Code != "MSOP" || ((Control)cboRefFrom).Text.ToUpper().Trim() != "DIRECT")
            {
                ((Control)cboItemId).Enabled = false;
            }

            ((Control)this.txtSerialNo).Focus();
        }

        private void cboFromOrder_Validating(object sender, CancelEventArgs e)
        {

        }
    }
}
