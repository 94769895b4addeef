/*
 * Shows, pages and saves item master records, and builds a MySQL connection string for the web
 * database when the form is created. On load, FillViewTable fills TblItemMst and picks its last
 * item, then FilterItemMst binds that item. Three fields are shared by these methods: nSearchId
 * says which item to load next, nRecordNo holds its place in the list, and TblItemMst maps one to
 * the other. Insert, save and view each set nSearchId (saving also refills the list) and then load
 * or position the record, so the table must be filled before any RecordNo lookup.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Liabrary
{
    // What frmItemMstGeneral's code reads but its pieces never declare: the record, its service, the view list, the web
    // connection, and the load, view, insert and save steps of an EF-Core master (as frmItemMstCold does them).
    public partial class frmItemMstGeneral
    {
        /// <summary>
        /// The ItemId FilterItemMst loads next; zero or a negative value gives a blank record.
        /// </summary>
        protected int nSearchId { get; set; }
        private DataRow[] DataDR;
        /// <summary>
        /// Filled once by the constructor and stays empty until then.
        /// </summary>
        private string connString = "";
        /// <summary>
        /// Follows the current item's ItemOtherDet collection once FilterItemMst chains it to
        /// bindingSource.
        /// </summary>
        private BindingSource bindingSourceOthDet = new BindingSource();
        /// <summary>
        /// The record bound to the screen; FilterItemMst replaces it and the save step writes it
        /// through ItemmstService.
        /// </summary>
        protected Models.ItemMst.ItemMst Itemmst = new Models.ItemMst.ItemMst();
        protected Models.Services.ItemMstService ItemmstService = new Models.Services.ItemMstService();
        /// <summary>
        /// One row per listed item, with RecordNo running 1..n in ItemName order; paging and the
        /// selection list both read it.
        /// </summary>
        protected DataTable TblItemMst = new DataTable();

        public frmItemMstGeneral()
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            // The web database is shop_web on FileManagement.WebServer, port 3306, with SSL
            // required. With pooling off, every open makes a new connection, and zero dates are
            // converted instead of raising errors.
            MySqlConnectionStringBuilder Builder = new MySqlConnectionStringBuilder();
            Builder.Server = FileManagement.WebServer;
            Builder.Port = 3306;
            Builder.UserID = FileManagement.GetXMLValue("SHOPUSER");
            Builder.Password = FileManagement.GetXMLValue("SHOPPASSWORD");
            Builder.Database = "shop_web";
            Builder.SslMode = MySqlSslMode.Required;
            Builder.Pooling = false;
            Builder.ConvertZeroDateTime = true;
            connString = Builder.ToString();
        }

        private async void frmItemMst_OnLoadNav(System.EventArgs e)
        {
            // FillViewTable must come first, because it sets nSearchId and fills the table in
            // which FilterItemMst looks up RecordNo.
            FillViewTable();
            await FilterItemMst();
        }

        // The items of the company-year, in name order, numbered for First/Previous/Next/Last; the last one is shown.
        private void FillViewTable()
        {
            // Names, codes and rates come from the common database, but the IN filter keeps only
            // ItemIds that also exist in the current database. An item not yet copied into this
            // firm is therefore not listed. RecordNo uses the same name order as ORDER BY, so
            // RecordNo 1 is the first name.
            string cSql = "Select isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemId,0) ItemId,isnull(ItemMst.Mrp,0) Mrp, isnull(ItemMst.SaleRate,0) SaleRate,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, ROW_NUMBER() OVER (ORDER BY ItemMst.ItemName) RecordNo " +
                          "From " + GlobalVars.gComDatabase + ".dbo.ItemMst " +
                          " left join " + GlobalVars.gComDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                          "where isnull(ItemMst.ItemId,0) In ( select isnull(ItemId,0) from " + GlobalVars.gCurDatabase + ".dbo.ItemMst) " +
                          "Order By isnull(ItemMst.ItemName,'')";
            TblItemMst = new DataTable();
            BaseClass.FillTable(TblItemMst, cSql);
            // Example: with 3 rows, nSearchId becomes the ItemId of row index 2, the last by name;
            // with no rows it is 0 and a blank record is shown.
            nSearchId = TblItemMst.Rows.Count > 0 ? TblItemMst.Rows[TblItemMst.Rows.Count - 1]["ItemId"].ToInt32() : 0;
        }

        // Loads item nSearchId (a new, empty one when it is below 1) into the binding source.
        protected async Task FilterItemMst()
        {
            // Reset first, so that when nSearchId is not positive, or Details gives nothing, the
            // null check below binds a fresh empty ItemMst.
            Itemmst = null;
            if (nSearchId > 0)
            {
                Itemmst = await ItemmstService.Details(nSearchId);
                // The filter is used only to find this item's RecordNo and is then cleared. If the
                // item is not in the table, nRecordNo keeps its old value.
                TblItemMst.DefaultView.RowFilter = "ItemId = " + nSearchId.ToString();
                if (TblItemMst.DefaultView.Count > 0)
                {
                    nRecordNo = TblItemMst.DefaultView[0]["RecordNo"].ToInt32();
                }
                TblItemMst.DefaultView.RowFilter = null;
            }
            if (Itemmst == null)
            {
                Itemmst = new Models.ItemMst.ItemMst();
            }
            bindingSource.Position = -1;
            bindingSource.DataSource = Itemmst;
            bindingNavigator.BindingSource = bindingSource;
            // Re-chained after every load so the other-details grid follows the newly bound
            // Itemmst.
            bindingSourceOthDet.DataSource = bindingSource;
            bindingSourceOthDet.DataMember = "ItemOtherDet";
            cboItemName.Text = Itemmst.ItemName.Tostring().Trim();
        }

        private async void frmItemMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // Any value below 1 makes FilterItemMst bind a new empty record for entry.
            nSearchId = -1;
            await FilterItemMst();
            cboItemName.Focus();
        }

        // A new item is created, an edited one updated; the list is read again with the saved item shown.
        private void frmItemMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // In any mode other than Add or Edit, neither CrtBy nor MdfBy is touched.
            if (nAddEditMode == (int)AddEditMode.Add)
            {
                Itemmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (nAddEditMode == (int)AddEditMode.Edit)
            {
                Itemmst.MdfBy = GlobalVars.gnUserID;
            }
            // A nonzero ItemId means the record is already stored, so it is edited; an ItemId of
            // 0, as on a record from the insert step, is created.
            if (Itemmst.ItemId != 0)
            {
                ItemmstService.Edit(Itemmst);
            }
            else
            {
                ItemmstService.Create(Itemmst);
            }
            // The list is read again before SetRecordNo, so the saved item's name and place in the
            // order are current when its ItemId is looked up.
            FillViewTable();
            SetRecordNo(TblItemMst, "ItemId", Itemmst.ItemId);
        }

        // Paging (MASTER-0..3 from First/Previous/Next/Last) steps through RecordNo; View itself lists the items to pick from.
        private async void frmItemMst_View_Click(object sender, CancelEventArgs e)
        {
            // The btnView Tag carries the paging command; a blank Tag means a plain View click.
            string Search = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim().ToUpper();
            // A null sender comes from a call made without a button, and it is treated like
            // paging.
            if (sender == null || Search != "")
            {
                if (Search == "MASTER-0")
                    nRecordNo = 1;
                else if (Search == "MASTER-1" || Search == "MASTER-3")
                    nRecordNo = Search == "MASTER-1" ? System.Math.Max(nRecordNo - 1, 1) : TblItemMst.Rows.Count;
                else if (Search == "MASTER-2")
                    nRecordNo = System.Math.Min(nRecordNo + 1, TblItemMst.Rows.Count);
                // When no row matches, as with an empty table, nSearchId is left unchanged.
                DataRow[] aRows = TblItemMst.Select("RecordNo = " + nRecordNo.ToString());
                if (aRows.Length > 0)
                    nSearchId = aRows[0]["ItemId"].ToInt32();
            }
            else
            {
                // If the list is closed without a pick, nSearchId is unchanged and the current
                // item is loaded again.
                frmSelectionList oSelectionList = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, (char)0, new Point(), null, TblItemMst, null, "");
                oSelectionList.ShowDialog();
                if (oSelectionList.Result != null && oSelectionList.Result.Count > 0)
                {
                    nSearchId = oSelectionList.Result[0]["ItemId"].ToInt32();
                }
            }
            await FilterItemMst();
        }
    }
}
