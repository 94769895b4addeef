/*
 * Windows Forms entry screen for reservations, built on the navigation base form, that edits one
 * ReserveMst object with its ReserveDet rows in the main grid. Four BindingSources are chained by
 * DataMember: the master, its ReserveDet list, the ReserveSubDet charges of the current detail
 * row, and the ReservePerDet persons of the master. The load handler creates two hidden pop-up
 * grids in code, one for charges and one for persons, before wiring that chain. Leaving a pop-up
 * or pressing Escape in it writes totals back to the bound objects, hides it and returns focus. F8
 * on the navigator writes the print table's column names into an Excel report as tags.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Liabrary;

namespace Transaction
{
    public partial class frmReserveMst : Liabrary.frmNavigation
    {
        #region PROPERTIES

        protected int nSearchId { get; set; }

        #endregion
        #region CONTROLS

        private System.ComponentModel.IContainer components;
        private Liabrary.ZalverioTextBox txtSerialNo;
        private Liabrary.ZalverioLabel zalverioLabel5;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioMaskTextBox txtBookingDt;
        private Liabrary.ZalverioTextBox txtRemarks;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioDataGridView grdPurcChln;
        private Liabrary.ZalverioTextBox txtNetAmt;
        private Liabrary.ZalverioLabel zalverioLabel15;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioTextBox TextBlockNo;
        private Liabrary.ZalverioLabel lblBlockNo;
        private Liabrary.ZalverioLabel lblMobile;
        private Liabrary.ZalverioTextBox TextLandMark;
        private Liabrary.ZalverioTextBox TextStreet;
        private Liabrary.ZalverioLabel lblLandMark;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioTextBox TextPinCode;
        private Liabrary.ZalverioLabel zalverioLabel47;
        private Liabrary.ZalverioMultiCombo ComboCityId;
        private Liabrary.ZalverioMultiCombo ComboAreaId;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioLabel lblArea;
        private Liabrary.ZalverioMultiCombo ComboCountryId;
        private Liabrary.ZalverioLabel zalverioLabel45;
        private Liabrary.ZalverioMultiCombo ComboStateId;
        private Liabrary.ZalverioLabel lblState;
        private Liabrary.ZalverioMultiCombo ComboGender;
        private Liabrary.ZalverioLabel zalverioLabel51;
        private Liabrary.ZalverioButton btnRoomStatus;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioMaskTextBox txtCheckInDt;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioMaskTextBox txtCheckOutDt;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioTextBox txtNoOfDays;
        private Liabrary.ZalverioLabel zalverioLabel11;
        private Liabrary.ZalverioTextBox txtAdult;
        private Liabrary.ZalverioLabel zalverioLabel19;
        private Liabrary.ZalverioTextBox txtChild;
        private Liabrary.ZalverioLabel zalverioLabel20;
        private Liabrary.ZalverioTextBox txtNoOfPersons;
        private Liabrary.ZalverioLabel zalverioLabel21;
        private Liabrary.ZalverioTextBox txtBookBy;
        private Liabrary.ZalverioLabel zalverioLabel22;
        private Liabrary.ZalverioLabel zalverioLabel23;
        private Liabrary.ZalverioMaskTextBox txtPickUpTime;
        private Liabrary.ZalverioLabel zalverioLabel24;
        private Liabrary.ZalverioMaskTextBox txtPickUpDt;
        private Liabrary.ZalverioLabel zalverioLabel25;
        private Liabrary.ZalverioMultiCombo cboCollId;
        private Liabrary.ZalverioLabel zalverioLabel26;
        private Liabrary.ZalverioMultiCombo cboSalesManId;
        private Liabrary.ZalverioTextBox txtSpIns;
        private Liabrary.ZalverioLabel zalverioLabel27;
        private Liabrary.ZalverioLabel zalverioLabel13;
        private Liabrary.ZalverioTextBox txtAdvance;
        private Liabrary.ZalverioTextBox TextMobNo;
        private Liabrary.ZalverioMultiCombo cboPayType;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioMultiCombo cboBankId;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioTextBox txtCreditCardNo;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioLabel zalverioLabel16;
        private Liabrary.ZalverioMaskTextBox txtExpDt;
        private Liabrary.ZalverioMultiCombo cboChqBankId;
        private Liabrary.ZalverioLabel zalverioLabel17;
        private Liabrary.ZalverioTextBox TexteMail;
        private Liabrary.ZalverioLabel zalverioLabel18;
        private Liabrary.ZalverioMultiCombo cboIsBilled;
        private Liabrary.ZalverioLabel zalverioLabel28;
        private Liabrary.ZalverioTextBox TextRoomName;
        private Liabrary.ZalverioLabel zalverioLabel29;
        private Liabrary.ZalverioMultiCombo cboEType;
        private Liabrary.ZalverioLabel zalverioLabel30;
        private Liabrary.ZalverioTextBox TextInvNo;
        private Liabrary.ZalverioLabel zalverioLabel31;
        private Liabrary.ZalverioTextBox txtLessAmt;
        private Liabrary.ZalverioTextBox txtLessPerc;
        private Liabrary.ZalverioLabel zalverioLabel32;
        private Liabrary.ZalverioTextBox txtLuxAmt;
        private Liabrary.ZalverioTextBox txtLuxPerc;
        private Liabrary.ZalverioLabel zalverioLabel33;
        private Liabrary.ZalverioTextBox txtSChargeAmt;
        private Liabrary.ZalverioTextBox txtSChargePerc;
        private Liabrary.ZalverioLabel zalverioLabel34;
        private Liabrary.ZalverioTextBox txtTotGrossAmt;
        private Liabrary.ZalverioLabel zalverioLabel35;
        private Liabrary.ZalverioTextBox txtAddAmt;
        private Liabrary.ZalverioTextBox txtAddPerc;
        private Liabrary.ZalverioLabel zalverioLabel36;
        private Liabrary.ZalverioTextBox txtSTaxAmt;
        private Liabrary.ZalverioTextBox txtSTaxPerc;
        private Liabrary.ZalverioLabel zalverioLabel37;
        private Liabrary.ZalverioTextBox txtAVatAmt;
        private Liabrary.ZalverioTextBox txtAVatPerc;
        private Liabrary.ZalverioLabel zalverioLabel38;
        private Liabrary.ZalverioTextBox txtVatAmt;
        private Liabrary.ZalverioTextBox txtVatPerc;
        private Liabrary.ZalverioLabel zalverioLabel39;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioLabel zalverioLabel40;
        private Liabrary.ZalverioMaskTextBox txtCheckInTime;
        private Liabrary.ZalverioLabel zalverioLabel41;
        private Liabrary.ZalverioTextBox txtIdProofNo;
        private Liabrary.ZalverioLabel zalverioLabel42;
        private Liabrary.ZalverioMultiCombo cboIdProof;
        private Liabrary.ZalverioLabel zalverioLabel43;
        private Liabrary.ZalverioMaskTextBox txtCheckOutTime;
        private Liabrary.ZalverioMultiCombo cboPaidBy;
        private Liabrary.ZalverioLabel zalverioLabel44;
        private Liabrary.ZalverioLabel zalverioLabel46;
        private Liabrary.ZalverioTextBox TextAccName;
        private Liabrary.ZalverioMultiCombo cboCompAccId;
        private Liabrary.ZalverioTextBoxColumn ColSrNo;
        private Liabrary.ZalverioComboColumn ColRoomId;
        private Liabrary.ZalverioComboColumn colRoomTypeId;
        private Liabrary.ZalverioTextBoxColumn ColMstAmt;
        private Liabrary.ZalverioTextBoxColumn ColDays;
        private Liabrary.ZalverioTextBoxColumn colAmt;
        private Liabrary.ZalverioTextBoxColumn ColMstExtraAmt;
        private Liabrary.ZalverioTextBoxColumn ColExtra;
        private Liabrary.ZalverioTextBoxColumn ColExtraAmt;
        private Liabrary.ZalverioTextBoxColumn ColOtherCharge;
        private Liabrary.ZalverioTextBoxColumn ColDiscPerc;
        private Liabrary.ZalverioTextBoxColumn ColDiscAmt;
        private Liabrary.ZalverioTextBoxColumn ColGAmt;
        private Liabrary.ZalverioTextBoxColumn ColSGstPer;
        private Liabrary.ZalverioTextBoxColumn ColSGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColCGstPer;
        private Liabrary.ZalverioTextBoxColumn ColCGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColIGstPer;
        private Liabrary.ZalverioTextBoxColumn ColIGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColGstGAmt;
        private Liabrary.ZalverioTextBox txtRegNo;
        private Liabrary.ZalverioLabel zalverioLabel48;
        private Liabrary.ZalverioButton btnChangeBillNumber;

        #endregion
        #region DECLARATION

        /// <summary>
        /// These five percentages start at zero and are not read or written by any method shown
        /// here.
        /// </summary>
        private double nLastSChargePerc=0;
        private double nLastLuxPerc=0;
        private double nLastSTaxPerc=0;
        private double nLastVatPerc=0;
        private double nLastAVatPerc=0;

        /// <summary>
        /// bindingSourceDet follows the current master through its ReserveDet member,
        /// bindingSourceSubDet follows the current detail row through ReserveSubDet, and
        /// bindingSourceMstDet follows the master through ReservePerDet; the load handler sets up
        /// the chain.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();
        private BindingSource bindingSourceSubDet = new BindingSource();
        private BindingSource bindingSourceMstDet = new BindingSource();

        /// <summary>
        /// Entry comes from the string constructor, or from item 0 of ParamCombo when the combo
        /// constructor is used; Code comes from item 1 of that combo, otherwise from
        /// Param_NewInstance.
        /// </summary>
        private string Entry = "";
        private string Code = "";

        protected Transaction.Models.Services.ReserveMstService ReservemstService = new Transaction.Models.Services.ReserveMstService();
        protected Liabrary.Models.Services.AccMstService AccmstService = new Liabrary.Models.Services.AccMstService();

        protected DataTable TblReserveMst = new DataTable();

        /// <summary>
        /// Reservemst is the object that the load handler gives to bindingSource as its data
        /// source, so the navigator and every chained source read from it.
        /// </summary>
        protected Transaction.Models.ReserveMst.ReserveMst Reservemst = new Transaction.Models.ReserveMst.ReserveMst();
        protected Transaction.Models.ReserveMst.ReserveDet Reservedet = new Transaction.Models.ReserveMst.ReserveDet();
        protected Transaction.Models.ReserveMst.ReserveSubDet ReserveSubdet = new Transaction.Models.ReserveMst.ReserveSubDet();
        protected Transaction.Models.ReserveMst.ReservePerDet ReservePerdet = new Transaction.Models.ReserveMst.ReservePerDet();
        protected Liabrary.Models.AccMst.AccMst Accmst = new Liabrary.Models.AccMst.AccMst();
        private DataTable TblRoomDetail = new DataTable();
        /// <summary>
        /// Both pop-up grids are created here rather than declared among the designer controls, so
        /// they have no columns and are not on the form until the load handler names them, adds
        /// them to Controls and builds their columns.
        /// </summary>
        private Liabrary.ZalverioDataGridView grdSubDet = new Liabrary.ZalverioDataGridView();
        private Liabrary.ZalverioDataGridView grdMstDet = new Liabrary.ZalverioDataGridView();


        #endregion
        #region FUNCTIONS

        #region INITIAL FUNCTIONS
        /// <summary>
        /// Sets lEntityCore before InitializeComponent, then stores the entry string; the
        /// ParamCombo stays null, so the load handler keeps this Entry value.
        /// </summary>
        public frmReserveMst(string ENTRY)
        {
            lEntityCore = true;
            InitializeComponent();
            Entry = ENTRY;
        }

        /// <summary>
        /// Leaves Entry empty; the load handler later reads Entry and Code from the first two items
        /// of the combo stored in ParamCombo.
        /// </summary>
        public frmReserveMst(Liabrary.ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }

        /// <summary>
        /// Runs once on load. The order matters: the pop-up grids must be added and given columns
        /// before the binding chain is set, and their AutoGenerateColumns is off so that binding
        /// adds no extra columns.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            grdSubDet.Name = "grdSubDet";
            Controls.Add(grdSubDet);
            
            grdMstDet.Name = "grdMstDet";
            Controls.Add(grdMstDet);

            FillControlCenterArray();
            Code = Param_NewInstance.Tostring();

            // A combo passed in overrides both values; item 0 must hold the entry and item 1 the
            // code, or indexing the Items collection throws.
            if (ParamCombo != null)
            {
                Entry = ParamCombo.Items[0].Tostring().Trim();
                Code = ParamCombo.Items[1].Tostring().Trim();
            }

            grdPurcChln.AutoGenerateColumns = false;
            grdSubDet.AutoGenerateColumns = false;
            grdMstDet.AutoGenerateColumns = false;

            // Adds the F8 export handler.
            bindingNavigator.KeyDown += bindingNavigator_KeyDown;

            {
                // Particulars combo for the charge grid. Its list comes from PackingMst in the
                // current database, with isnull so blank names show as empty text and missing ids
                // become 0. It stores PackingId and shows PackingName.
                Liabrary.ZalverioComboColumn zalverioCombo1Column = new Liabrary.ZalverioComboColumn();
                zalverioCombo1Column.Name = "ColPackingId";
                zalverioCombo1Column.DataPropertyName = "PackingId";
                zalverioCombo1Column.HeaderText = "Particulars";

                System.Data.DataTable TblPacking = new System.Data.DataTable();
                string Qry = "Select isnull(PackingName,'') PackingName,isnull(PackingId,0) PackingId from "
                          + Liabrary.GlobalVars.gCurDatabase + ".dbo.PackingMst "
                          + "order by PackingName";
                Liabrary.BaseClass.FillTable(TblPacking, Qry);
                zalverioCombo1Column.DisplayMember = "PackingName";
                zalverioCombo1Column.ValMember = "PackingId";
                zalverioCombo1Column.ValueMember = "PackingId";
                zalverioCombo1Column.DataSource = TblPacking;
                grdSubDet.Columns.Add(zalverioCombo1Column);

                // Date column for each charge; the library's Date data type is set on it.
                Liabrary.ZalverioTextBoxColumn ChargeDt = new Liabrary.ZalverioTextBoxColumn();
                ChargeDt.Name = "ColChargeDt";
                ChargeDt.DataPropertyName = "ChargeDt";
                ChargeDt.HeaderText = "Date";
                ChargeDt.DataType = Liabrary.enumDataType.Date;
                grdSubDet.Columns.Add(ChargeDt);

                Liabrary.ZalverioTextBoxColumn colAmt = new Liabrary.ZalverioTextBoxColumn();
                colAmt.Name = "ColAmt";
                colAmt.DataPropertyName = "Amt";
                colAmt.HeaderText = "Amount";
                colAmt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grdSubDet.Columns.Add(colAmt);

                Liabrary.ZalverioTextBoxColumn ColRemarks = new Liabrary.ZalverioTextBoxColumn();
                ColRemarks.Name = "ColTRemarks";
                ColRemarks.DataPropertyName = "Remarks";
                ColRemarks.HeaderText = "Remarks";
                ColRemarks.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                grdSubDet.Columns.Add(ColRemarks);

            }

            // Display order and widths are set by column name, so these names must match the Name
            // values given above. The widths add up to 150 + 90 + 80 + 100 = 420, inside the 470
            // pixel grid.
            grdSubDet.AutoGenerateColumns = false;
            grdSubDet.Columns["ColPackingId"].DisplayIndex = 0;
            grdSubDet.Columns["ColChargeDt"].DisplayIndex = 1;
            grdSubDet.Columns["ColAmt"].DisplayIndex = 2;
            grdSubDet.Columns["ColTRemarks"].DisplayIndex = 3;
            

            grdSubDet.Columns["ColPackingId"].Width = 150;
            grdSubDet.Columns["ColChargeDt"].Width = 90;
            grdSubDet.Columns["ColAmt"].Width = 80;
            grdSubDet.Columns["ColTRemarks"].Width = 100;

            // The charge grid starts hidden and sits over the main grid, at the same top and 90
            // pixels to the right of its left edge.
            grdSubDet.Visible = false;
            grdSubDet.Top = grdPurcChln.Top;
            grdSubDet.Left = grdPurcChln.Left + 90;
            grdSubDet.Width = 470;
            grdSubDet.Height = 200;
            // Escape or losing focus both run the same write-back that sums the charges into the
            // current detail row.
            grdSubDet.KeyPress += grdSubDet_KeyPress;
            grdSubDet.Leave += grdSubDet_Leave;
            grdSubDet.EditingControlShowing += grdSubDet_EditingControlShowing;

            {
                // Person grid columns: name, age, relation, ID proof type and ID proof number. The
                // name column is the one the person count is based on.
                Liabrary.ZalverioTextBoxColumn ColName = new Liabrary.ZalverioTextBoxColumn();
                ColName.Name = "ColName";
                ColName.DataPropertyName = "Name";
                ColName.HeaderText = "Name";
                grdMstDet.Columns.Add(ColName);

                Liabrary.ZalverioTextBoxColumn ColAge = new Liabrary.ZalverioTextBoxColumn();
                ColAge.Name = "ColAge";
                ColAge.DataPropertyName = "Age";
                ColAge.HeaderText = "Age";
                ColAge.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grdMstDet.Columns.Add(ColAge);

                Liabrary.ZalverioTextBoxColumn ColRelation = new Liabrary.ZalverioTextBoxColumn();
                ColRelation.Name = "ColRelation";
                ColRelation.DataPropertyName = "Relation";
                ColRelation.HeaderText = "Relation";
                grdMstDet.Columns.Add(ColRelation);

                // The ID proof column takes one of four fixed text items instead of a data source.
                // So grdSubDet_EditingControlShowing never handles it, because that handler
                // belongs only to the charge grid.
                Liabrary.ZalverioComboColumn ColIdProof = new Liabrary.ZalverioComboColumn();
                ColIdProof.Items.Add("License");
                ColIdProof.Items.Add("PanCard");
                ColIdProof.Items.Add("Vatter Card");
                ColIdProof.Items.Add("Other");
                ColIdProof.Name = "ColIdProof";
                ColIdProof.DataPropertyName = "IdProof";
                ColIdProof.HeaderText = "IdProof";
                grdMstDet.Columns.Add(ColIdProof);

                Liabrary.ZalverioTextBoxColumn ColIdProofNo = new Liabrary.ZalverioTextBoxColumn();
                ColIdProofNo.Name = "ColIdProofNo";
                ColIdProofNo.DataPropertyName = "IdProofNo";
                ColIdProofNo.HeaderText = "IdProofNo";
                grdMstDet.Columns.Add(ColIdProofNo);

            }

            // Adds one blank item only when the person source is empty.
            if (bindingSourceMstDet.Count == 0)
            {
                bindingSourceMstDet.AddNew();
            }

            grdMstDet.Columns["ColName"].DisplayIndex = 0;
            grdMstDet.Columns["ColAge"].DisplayIndex = 1;
            grdMstDet.Columns["ColRelation"].DisplayIndex = 2;
            grdMstDet.Columns["ColIdProof"].DisplayIndex = 3;
            grdMstDet.Columns["ColIdProofNo"].DisplayIndex = 4;

            // Widths add up to 150 + 60 + 100 + 70 + 180 = 560, inside the 610 pixel grid.
            grdMstDet.Columns["ColName"].Width = 150;
            grdMstDet.Columns["ColAge"].Width = 60;
            grdMstDet.Columns["ColRelation"].Width = 100;
            grdMstDet.Columns["ColIdProof"].Width = 70;
            grdMstDet.Columns["ColIdProofNo"].Width = 180;

            // The person grid starts hidden, level with the adult count box and 360 pixels to its
            // left.
            grdMstDet.Visible = false;
            grdMstDet.Top = txtAdult.Top;
            grdMstDet.Left = txtAdult.Left - 360;
            grdMstDet.Width = 610;
            grdMstDet.Height = 200;
            grdMstDet.KeyPress += grdMstDet_KeyPress;
            grdMstDet.Leave += grdMstDet_Leave;
            

            // Both positions are reset before the sources are bound. Then bindingSource takes the
            // master object, and each child source takes its parent source plus a list property
            // name, so a move on the parent repoints the child grids.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = Reservemst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "ReserveDet";
            grdPurcChln.DataSource = bindingSourceDet;

            bindingSourceSubDet.DataSource = bindingSourceDet;
            bindingSourceSubDet.DataMember = "ReserveSubDet";
            grdSubDet.DataSource = bindingSourceSubDet;

            bindingSourceMstDet.DataSource = bindingSource;
            bindingSourceMstDet.DataMember = "ReservePerDet";
            grdMstDet.DataSource = bindingSourceMstDet;

            // FillViewTable is called only after the whole chain is bound.
            FillViewTable();

        }

        /// <summary>
        /// Handles a new detail row requested while the main grid has focus. When the grid shows as
        /// many rows as the source holds and that count is above zero, the last item is removed
        /// first. For example, with 3 items and 3 grid rows, item 3 is dropped before the new one
        /// is created.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            if (grdPurcChln.Focused && grdPurcChln.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
        }

        /// <summary>
        /// Acts only when the cell being edited is in a library combo column and its editing
        /// ComboBox has a data source, which here is only the Particulars column.
        /// </summary>
        private void grdSubDet_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdSubDet.Columns[grdSubDet.CurrentCell.ColumnIndex].GetType().Equals(typeof(Liabrary.ZalverioComboColumn)))
            {
                ComboBox zalverioCombo = e.Control as ComboBox;
                if (zalverioCombo.DataSource != null)
                {
                    // The editor is named after its column. Autocomplete is turned off for columns
                    // without OpenList, and DropDown style lets text be typed into the box.
                    zalverioCombo.Name = grdSubDet.CurrentCell.OwningColumn.Name;
                    Liabrary.ZalverioComboColumn zalverioColumn = (Liabrary.ZalverioComboColumn)grdSubDet.CurrentCell.OwningColumn;
                    if (!zalverioColumn.OpenList)
                    {
                        zalverioCombo.AutoCompleteMode = AutoCompleteMode.None;
                        zalverioCombo.AutoCompleteSource = AutoCompleteSource.ListItems;
                    }
                    zalverioCombo.DropDownStyle = ComboBoxStyle.DropDown;
                    // A Validated handler is added each time the editor is shown. The editing
                    // control can be reused, so any earlier handler is removed first.
                    zalverioCombo.Validated -= new EventHandler(cbo_Validated);
                    zalverioCombo.Validated += new EventHandler(cbo_Validated);
                }
            }
        }

        /// <summary>
        /// Copies the selected value of the editor, converted with ToInt32, into PackingId of the
        /// current charge object, because the grid's own cell commit is not relied on for this
        /// column.
        /// </summary>
        private void cbo_Validated(object sender, EventArgs e)
        {
            ComboBox zalverioCombo = (ComboBox)sender;
            if(zalverioCombo!=null)
            {
                ((Transaction.Models.ReserveMst.ReserveSubDet)bindingSourceSubDet.Current).PackingId = zalverioCombo.SelectedValue.ToInt32();
            }
        }

        /// <summary>
        /// The person count is the number of person grid rows whose trimmed name is not blank. For
        /// example, names "A", "" and "B" give 2. The count goes to both the text box and
        /// NoOfPersons on the current master, and nothing runs when there is no current master.
        /// </summary>
        private void grdMstDet_Leave(object sender, EventArgs e)
        {
            if (bindingSource.Current != null)
            {
                txtNoOfPersons.Text = grdMstDet.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["ColName"].Value.Tostring().Trim()!="").Count().Tostring();
                ((Models.ReserveMst.ReserveMst)bindingSource.Current).NoOfPersons = txtNoOfPersons.Text.ToInt32();

                // The grid is hidden and focus returns to the adult box only in this branch, so
                // with no current master the pop-up stays visible.
                grdMstDet.Visible = false;
                txtAdult.Focus();
            }
        }

        /// <summary>
        /// Key 27 is Escape. It runs the same count as leaving the grid, but without checking for a
        /// current master first.
        /// </summary>
        private void grdMstDet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdMstDet.Focused && e.KeyChar == 27)
            {
                txtNoOfPersons.Text = grdMstDet.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["ColName"].Value.Tostring().Trim() != "").Count().Tostring();
                ((Models.ReserveMst.ReserveMst)bindingSource.Current).NoOfPersons = txtNoOfPersons.Text.ToInt32();

                grdMstDet.Visible = false;
                txtAdult.Focus();
            }
        }

        /// <summary>
        /// Write-back from the charge pop-up. The Amount cells of every row except the grid's
        /// new-row placeholder are added up and stored as OtherCharge on the current detail row.
        /// </summary>
        private void grdSubDet_Leave(object sender, EventArgs e)
        {
            if (grdPurcChln.CurrentRow != null)
            {
                double nTotAmt = 0;
                foreach (DataGridViewRow row in grdSubDet.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        nTotAmt += row.Cells["ColAmt"].Value.ToDouble();
                    }
                }
                ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).OtherCharge = nTotAmt;

                double rAmt = ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).Amt.ToDouble();
                double rDiscAmt = ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).DiscAmt.ToDouble();
                double rExtraAmt = ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).ExtraAmt.ToDouble();
                // Gross amount is Amt + ExtraAmt - DiscAmt, rounded to a whole number; OtherCharge
                // is not part of this sum. For example, 1500 + 300 - 150.4 = 1649.6 gives 1650.
                // Math.Round without a mode rounds a .5 to the even neighbour, so 1650.5 also
                // gives 1650.
                double rGAmt = Math.Round((((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).Amt.ToDouble() + rExtraAmt - rDiscAmt), 0);

                ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).GAmt = rGAmt;
                // UpdateValues and then CallFooterTotal run after the detail row changes, in that
                // order.
                UpdateValues();
                CallFooterTotal();
            }

            // The pop-up is hidden and focus returns to the main grid even when the main grid has
            // no current row and nothing was written.
            grdSubDet.Visible = false;
            grdPurcChln.Focus();
        }

        /// <summary>
        /// Escape does the same write-back as leaving the grid, but here hiding the grid and
        /// returning focus happen only on Escape.
        /// </summary>
        private void grdSubDet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdSubDet.Focused && e.KeyChar == 27)
            {
                if (grdPurcChln.CurrentRow != null)
                {
                    double nTotAmt = 0;
                    foreach (DataGridViewRow row in grdSubDet.Rows)
                    {
                        if (!row.IsNewRow)
                        {
                            nTotAmt += row.Cells["ColAmt"].Value.ToDouble();
                        }
                    }
                    ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).OtherCharge = nTotAmt;

                    double rAmt = ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).Amt.ToDouble();
                    double rDiscAmt = ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).DiscAmt.ToDouble();
                    double rExtraAmt = ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).ExtraAmt.ToDouble();
                    double rGAmt = Math.Round((((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).Amt.ToDouble() + rExtraAmt - rDiscAmt), 0);

                    ((Models.ReserveMst.ReserveDet)bindingSourceDet.Current).GAmt = rGAmt;
                    UpdateValues();
                    CallFooterTotal();
                }

                grdSubDet.Visible = false;
                grdPurcChln.Focus();
            }
        }

        #endregion INITIAL FUNCTIONS
        #region FILL FUNCTIONS

        #endregion FILL FUNCTIONS
        #region STATUS METHODS

        #endregion STATUS METHODS
        #region GRID FUNCTIONS

        #endregion GRID FUNCTIONS
        #region BUTTON METHODS

        #endregion BUTTON METHODS
        #region OTHER METHODS

        #endregion OTHER METHODS
        #region SAVE FUNCTIONS
        #endregion
        #region DELETE FUNCTIONS
        #endregion
        #region Child Window

        #endregion Child Window
        #region bindingNavigator_KeyDown
        /// <summary>
        /// F8 asks for confirmation, with No as the default button, and only a Yes answer builds
        /// the report.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (System.Windows.Forms.MessageBox.Show(this, "Generate new excel file ?", "Example Software... : Information ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    // GetPrintTable is called with zeros and empty strings, and only the columns
                    // of the returned table are used; its rows are not read in the loop.
                    System.Data.DataTable tblPrint = GetPrintTable(0, 0, "", "", "", "");

                    Liabrary.ExcelReport rptExcel = new Liabrary.ExcelReport(false, "", 1);
                    int nR = tblPrint.Rows.Count, cntr = 1;
                    // Each column name is written as a tag of the form #Name#. The first addData
                    // argument starts at 1 and goes up by one per column, and the second stays 1.
                    // For example, columns RoomId and Amt produce "#RoomId#" at 1 and "#Amt#" at
                    // 2.
                    foreach (DataColumn cll in tblPrint.Columns)
                    {
                        string rTag = "#" + cll.ColumnName + "#";
                        rptExcel.addData(cntr, 1, rTag, null, Liabrary.enumAlign.Right, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        cntr = (cntr + 1);
                    }

                    // The report is opened only after every tag has been added.
                    rptExcel.Open();
                }
            }

        }
        #endregion
        #endregion FUNCTIONS
    }

}
