/*
 * Manages reservation records on top of a navigation base form by binding one ReserveMst object
 * through a chain of binding sources. Detail rows (ReserveDet) show in grdPurcChln, each detail's
 * extra charges (ReserveSubDet) show in the pop-up grid grdSubDet, and the reservation's person
 * rows (ReservePerDet) show in the pop-up grid grdMstDet. The load-navigation handler wires that
 * chain, builds both pop-up grids in code and runs FillViewTable, which queries summary rows
 * filtered by Entry, Code and branch and remembers the last ReserveId. FilterReserveMst then loads
 * one reservation by that id through the service and rebinds the chain. Closing the charge grid
 * sums its amounts into the current detail and recomputes that detail's gross amount before the
 * footer totals refresh.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmBanquetMst : Liabrary.frmNavigation
    {
        private System.ComponentModel.IContainer components;
        private ZalverioTextBox txtSerialNo;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMaskTextBox txtBookingDt;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioDataGridView grdPurcChln;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel15;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox TextBlockNo;
        private ZalverioLabel lblBlockNo;
        private ZalverioLabel lblMobile;
        private ZalverioTextBox TextLandMark;
        private ZalverioTextBox TextStreet;
        private ZalverioLabel lblLandMark;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox TextPinCode;
        private ZalverioLabel zalverioLabel47;
        private ZalverioMultiCombo ComboCityId;
        private ZalverioMultiCombo ComboAreaId;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel lblArea;
        private ZalverioMultiCombo ComboCountryId;
        private ZalverioLabel zalverioLabel45;
        private ZalverioMultiCombo ComboStateId;
        private ZalverioLabel lblState;
        private ZalverioMultiCombo ComboGender;
        private ZalverioLabel zalverioLabel51;
        private ZalverioButton btnRoomStatus;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMaskTextBox txtCheckInDt;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMaskTextBox txtCheckOutDt;
        private ZalverioLabel zalverioLabel10;
        private ZalverioTextBox txtNoOfPersons;
        private ZalverioLabel zalverioLabel21;
        private ZalverioTextBox txtBookBy;
        private ZalverioLabel zalverioLabel22;
        private ZalverioTextBox txtSpIns;
        private ZalverioLabel zalverioLabel27;
        private ZalverioLabel zalverioLabel13;
        private ZalverioTextBox txtAdvance;
        private ZalverioTextBox TextAccName;
        private ZalverioTextBox TextMobNo;
        private ZalverioMultiCombo cboPayType;
        private ZalverioLabel zalverioLabel4;
        private ZalverioMultiCombo cboBankId;
        private ZalverioLabel zalverioLabel12;
        private ZalverioTextBox txtCreditCardNo;
        private ZalverioLabel zalverioLabel14;
        private ZalverioLabel zalverioLabel16;
        private ZalverioMaskTextBox txtExpDt;
        private ZalverioMultiCombo cboChqBankId;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox TexteMail;
        private ZalverioLabel zalverioLabel18;
        private ZalverioMultiCombo cboIsBilled;
        private ZalverioLabel zalverioLabel28;
        private ZalverioTextBox TextRoomName;
        private ZalverioLabel zalverioLabel29;
        private ZalverioMultiCombo cboEType;
        private ZalverioLabel zalverioLabel30;
        private ZalverioTextBox TextInvNo;
        private ZalverioLabel zalverioLabel31;
        private ZalverioTextBox txtLessAmt;
        private ZalverioTextBox txtLessPerc;
        private ZalverioLabel zalverioLabel32;
        private ZalverioTextBox txtLuxAmt;
        private ZalverioTextBox txtLuxPerc;
        private ZalverioLabel zalverioLabel33;
        private ZalverioTextBox txtSChargeAmt;
        private ZalverioTextBox txtSChargePerc;
        private ZalverioLabel zalverioLabel34;
        private ZalverioTextBox txtTotGrossAmt;
        private ZalverioLabel zalverioLabel35;
        private ZalverioTextBox txtAddAmt;
        private ZalverioTextBox txtAddPerc;
        private ZalverioLabel zalverioLabel36;
        private ZalverioTextBox txtSGstAmt;
        private ZalverioTextBox txtSGstPer;
        private ZalverioLabel zalverioLabel37;
        private ZalverioTextBox txtIGstAmt;
        private ZalverioTextBox txtIGstPer;
        private ZalverioLabel zalverioLabel38;
        private ZalverioTextBox txtCGstAmt;
        private ZalverioTextBox txtCGstPer;
        private ZalverioLabel zalverioLabel39;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel40;
        private ZalverioMaskTextBox txtCheckInTime;
        private ZalverioLabel zalverioLabel41;
        private ZalverioTextBox txtIdProofNo;
        private ZalverioLabel zalverioLabel42;
        private ZalverioMultiCombo cboIdProof;
        private ZalverioTextBox txtAmtPerPerson;
        private ZalverioLabel zalverioLabel11;
        private ZalverioTextBox txtMenuAmt;
        private ZalverioLabel zalverioLabel19;
        /// <summary>
        /// Columns of grdPurcChln; the pop-up grids get their columns built in code in
        /// frmPurcOrdMst_OnLoadNav instead.
        /// </summary>
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioComboColumn ColItemId;
        private ZalverioComboColumn ColRoomId;
        private ZalverioComboColumn colRoomTypeId;
        private ZalverioTextBoxColumn ColMstAmt;
        private ZalverioTextBoxColumn ColOtherCharge;
        private ZalverioTextBoxColumn ColTaxPerc;
        private ZalverioTextBoxColumn ColTaxAmt;
        private ZalverioTextBoxColumn ColGAmt;
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioLabel zalverioLabel43;
        private ZalverioMaskTextBox txtCheckOutTime;

        #region Constructors

        /// <summary>
        /// bindingSourceDet follows member ReserveDet of the base bindingSource, and
        /// bindingSourceSubDet follows ReserveSubDet of the current detail, so moving the row in
        /// grdPurcChln changes which charges grdSubDet shows. bindingSourceMstDet hangs directly
        /// off bindingSource through ReservePerDet.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        BindingSource bindingSourceSubDet = new BindingSource();
        BindingSource bindingSourceMstDet = new BindingSource();
        /// <summary>
        /// Entry comes from the string constructor and Code is set in frmPurcOrdMst_OnLoadNav; both
        /// go into the where clause of FillViewTable, so only records with matching Entry and Code
        /// are listed.
        /// </summary>
        private string Entry = "";
        private string Code = "";

        /// <summary>
        /// ReserveId to load next; FillViewTable and FilterReserveMst both fall back to the
        /// ReserveId of the last row of TblReserveMst.
        /// </summary>
        protected int nSearchId { get; set; }
        protected Transaction.Models.Services.ReserveMstService ReservemstService = new Transaction.Models.Services.ReserveMstService();
        /// <summary>
        /// Summary rows filled by FillViewTable, ordered by SerialNo then BookingDt, so its last
        /// row holds the highest serial number.
        /// </summary>
        protected System.Data.DataTable TblReserveMst = new DataTable();

        /// <summary>
        /// The reservation currently bound to bindingSource; FilterReserveMst replaces it, or
        /// restores the previous one when the branch check fails.
        /// </summary>
        protected Transaction.Models.ReserveMst.ReserveMst Reservemst = new Transaction.Models.ReserveMst.ReserveMst();
        protected Transaction.Models.ReserveMst.ReserveDet Reservedet = new Transaction.Models.ReserveMst.ReserveDet();
        protected Liabrary.Models.AccMst.AccMst Accmst = new Liabrary.Models.AccMst.AccMst();

        protected Liabrary.Models.Services.AccMstService AccmstService = new Liabrary.Models.Services.AccMstService();

        private System.Data.DataTable TblRoomDetail = new System.Data.DataTable();
        /// <summary>
        /// Created here rather than in InitializeComponent, so these grids are named, added to
        /// Controls and given columns in frmPurcOrdMst_OnLoadNav.
        /// </summary>
        ZalverioDataGridView grdSubDet = new ZalverioDataGridView();
        ZalverioDataGridView grdMstDet = new ZalverioDataGridView();

        /// <summary>
        /// Entry is only stored here; it first takes effect when FillViewTable builds its query
        /// during the load-navigation handler.
        /// </summary>
        public frmBanquetMst(string ENTRY)
        {
            lEntityCore = true;
            InitializeComponent();
            Entry = ENTRY;
        }

        /// <summary>
        /// With ParamCombo set, Code is read from the combo's second item, and the Load handler
        /// opens the view and selects Edit instead of Add.
        /// </summary>
        public frmBanquetMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Runs the one-time setup: adds the pop-up grids, picks Code, binds the source chain,
        /// loads the summary table and builds the columns and handlers of grdSubDet and grdMstDet.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            grdSubDet.Name = "grdSubDet";
            Controls.Add(grdSubDet);
            grdMstDet.Name = "grdMstDet";
            Controls.Add(grdMstDet);
            FillControlCenterArray();
            // Default Code; it is replaced below when the form was opened from a combo.
            Code = Param_NewInstance.Tostring();
            if (ParamCombo != null)
            {
                // Items[1] needs the combo to hold at least two items, or indexing throws.
                Code = ParamCombo.Items[1].Tostring().Trim();
            }
            grdPurcChln.AutoGenerateColumns = false;
            grdSubDet.AutoGenerateColumns = false;
            grdMstDet.AutoGenerateColumns = false;
            this.bindingNavigator.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bindingNavigator_KeyDown);
            // Positions are reset before DataSource changes; FilterReserveMst repeats the same
            // sequence when it rebinds.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = Reservemst;
            bindingNavigator.BindingSource = bindingSource;
            // Order matters: each child source names a DataMember of its parent's current item, so
            // the parent must be bound first.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "ReserveDet";
            grdPurcChln.DataSource = bindingSourceDet;
            bindingSourceSubDet.DataSource = bindingSourceDet;
            bindingSourceSubDet.DataMember = "ReserveSubDet";
            grdSubDet.DataSource = bindingSourceSubDet;
            grdSubDet.AutoGenerateColumns = false;
            // Fills TblReserveMst and sets nSearchId before any record is loaded.
            FillViewTable();
            ZalverioComboColumn ColPackingId = new ZalverioComboColumn();
            ColPackingId.Name = "ColPackingId";
            ColPackingId.DataPropertyName = "PackingId";
            ColPackingId.HeaderText = "Particulars";
            System.Data.DataTable PackingMstTable = new System.Data.DataTable();
            // The list comes from PackingMst in the current database; nulls become an empty name
            // or id 0, so the combo never gets null values.
            String PackingMstQry = "Select isnull(PackingName,'') PackingName,isnull(PackingId,0) PackingId from " + GlobalVars.gCurDatabase + ".dbo.PackingMst order by PackingName";
            BaseClass.FillTable(PackingMstTable, PackingMstQry);
            ColPackingId.DataSource = PackingMstTable;
            ColPackingId.DisplayMember = "PackingName";
            ColPackingId.ValMember = "PackingId";
            // Both ValMember and ValueMember are set to PackingId; the cell value stored is the id
            // while PackingName is displayed.
            ColPackingId.ValueMember = "PackingId";
            grdSubDet.Columns.Add(ColPackingId);
            ZalverioTextBoxColumn ColChargeDt = new ZalverioTextBoxColumn();
            ColChargeDt.Name = "ColChargeDt";
            ColChargeDt.DataPropertyName = "ChargeDt";
            ColChargeDt.HeaderText = "Date";
            ColChargeDt.DataType = enumDataType.Date;
            grdSubDet.Columns.Add(ColChargeDt);
            ZalverioTextBoxColumn ColAmt = new ZalverioTextBoxColumn();
            ColAmt.Name = "ColAmt";
            ColAmt.DataPropertyName = "Amt";
            ColAmt.HeaderText = "Amount";
            ColAmt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdSubDet.Columns.Add(ColAmt);
            grdSubDet.AutoGenerateColumns = false;
            grdSubDet.RowHeadersVisible = false;

            // Display order and widths are set after all three columns are added, since the name
            // lookup fails for a column not yet in the grid.
            grdSubDet.Columns["ColPackingId"].DisplayIndex = 0;
            grdSubDet.Columns["ColChargeDt"].DisplayIndex = 1;
            grdSubDet.Columns["ColAmt"].DisplayIndex = 2;
            grdSubDet.Columns["ColPackingId"].Width = 150;
            grdSubDet.Columns["ColChargeDt"].Width = 80;
            grdSubDet.Columns["ColAmt"].Width = 80;
            // Starts hidden and overlays grdPurcChln, shifted 100 pixels right; the two handlers
            // below are what close it and write its totals back.
            grdSubDet.Visible = false;
            grdSubDet.Top = grdPurcChln.Top;
            grdSubDet.Left = grdPurcChln.Left + 100;
            grdSubDet.Width = 360;
            grdSubDet.Height = 200;
            grdSubDet.KeyPress += new KeyPressEventHandler(grdSubDet_KeyPress);
            grdSubDet.Leave += new EventHandler(grdSubDet_Leave);

            ZalverioTextBoxColumn ColName = new ZalverioTextBoxColumn();
            ColName.Name = "ColName";
            ColName.DataPropertyName = "Name";
            ColName.HeaderText = "Name";
            grdMstDet.Columns.Add(ColName);

            ZalverioTextBoxColumn ColAge = new ZalverioTextBoxColumn();
            ColAge.Name = "ColAge";
            ColAge.DataPropertyName = "Age";
            ColAge.HeaderText = "Age";
            ColAge.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdMstDet.Columns.Add(ColAge);

            ZalverioTextBoxColumn ColRelation = new ZalverioTextBoxColumn();
            ColRelation.Name = "ColRelation";
            ColRelation.DataPropertyName = "Relation";
            ColRelation.HeaderText = "Relation";
            grdMstDet.Columns.Add(ColRelation);

            bindingSourceMstDet.DataSource = bindingSource;
            bindingSourceMstDet.DataMember = "ReservePerDet";
            grdMstDet.DataSource = bindingSourceMstDet;
            // An empty person list gets one blank row so the grid has a row to edit when first
            // shown.
            if (bindingSourceMstDet.Count == 0)
            {
                bindingSourceMstDet.AddNew();
            }
            grdMstDet.Columns["ColName"].DisplayIndex = 0;
            grdMstDet.Columns["ColAge"].DisplayIndex = 1;
            grdMstDet.Columns["ColRelation"].DisplayIndex = 2;
            grdMstDet.Columns["ColName"].Width = 150;
            grdMstDet.Columns["ColAge"].Width = 60;
            grdMstDet.Columns["ColRelation"].Width = 100;
            // Hidden like grdSubDet, but no Top or Left is set here.
            grdMstDet.Visible = false;
            grdMstDet.Width = 360;
            grdMstDet.Height = 200;
            grdMstDet.KeyPress += new KeyPressEventHandler(grdMstDet_KeyPress);
        }

        /// <summary>
        /// Escape (character 27) only hides this grid; unlike grdSubDet, nothing is totalled back
        /// into the reservation.
        /// </summary>
        private void grdMstDet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdMstDet.Focused && e.KeyChar == 27)
            {
                grdMstDet.Visible = false;
            }
        }

        /// <summary>
        /// Writes the pop-up charges back when focus leaves grdSubDet. Example: detail Amt 5000,
        /// charge rows 300 and 200, ExtraAmt 100, DiscAmt 250 gives OtherCharge 500 and GAmt
        /// round(5000 + 500 + 100 - 250) = 5350.
        /// </summary>
        private void grdSubDet_Leave(object sender, EventArgs e)
        {
            // Without a current detail row there is nothing to write to, but the grid is still
            // hidden below.
            if (grdPurcChln.CurrentRow != null)
            {
                Double DblTotal = 0;
                foreach (DataGridViewRow dRow in grdSubDet.Rows)
                {
                    if (!dRow.IsNewRow)
                    {
                        DblTotal += dRow.Cells["ColAmt"].Value.ToDouble();
                    }
                }
                ((Transaction.Models.ReserveMst.ReserveDet)bindingSourceDet.Current).OtherCharge = DblTotal;

                Double LnAmt = ((Transaction.Models.ReserveMst.ReserveDet)bindingSourceDet.Current).Amt.ToDouble();
                Double LnDiscAmt = ((Transaction.Models.ReserveMst.ReserveDet)bindingSourceDet.Current).DiscAmt.ToDouble();
                Double LnExpAmt = ((Transaction.Models.ReserveMst.ReserveDet)bindingSourceDet.Current).ExtraAmt.ToDouble();

                // Math.Round with 0 digits rounds a .5 midpoint to the even whole number, so
                // 5350.5 becomes 5350 and 5351.5 becomes 5352.
                Double LbGAmt = Math.Round((((Transaction.Models.ReserveMst.ReserveDet)bindingSourceDet.Current).Amt.ToDouble()
                    + DblTotal
                    + LnExpAmt)
                    - LnDiscAmt, 0);
                ((Transaction.Models.ReserveMst.ReserveDet)bindingSourceDet.Current).GAmt = LbGAmt;
                // GAmt and OtherCharge are set before these calls so they work from the new
                // values.
                UpdateValues();
                CallFooterTotal();
            }
            // Hiding and refocusing grdPurcChln returns the user to the detail grid.
            grdSubDet.Visible = false;
            grdPurcChln.Focus();
        }

        /// <summary>
        /// Escape in the focused charge grid runs the same write-back as the Leave handler. Hiding
        /// a focused grid moves focus and can raise Leave as well, but each run recomputes from the
        /// rows, so a second run writes the same values.
        /// </summary>
        private void grdSubDet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdSubDet.Focused == true && e.KeyChar == 27)
            {
                if (grdPurcChln.CurrentRow != null)
                {
                    Double DblTotal = 0;
                    foreach (DataGridViewRow dRow in grdSubDet.Rows)
                    {
                        if (!dRow.IsNewRow)
                        {
                            DblTotal += dRow.Cells["ColAmt"].Value.ToDouble();
                        }
                    }
                    ((Transaction.Models.ReserveMst.ReserveDet)bindingSourceDet.Current).OtherCharge = DblTotal;

                    Double LnAmt = ((Transaction.Models.ReserveMst.ReserveDet)bindingSourceDet.Current).Amt.ToDouble();
                    Double LnDiscAmt = ((Transaction.Models.ReserveMst.ReserveDet)bindingSourceDet.Current).DiscAmt.ToDouble();
                    Double LnExpAmt = ((Transaction.Models.ReserveMst.ReserveDet)bindingSourceDet.Current).ExtraAmt.ToDouble();

                    Double LbGAmt = Math.Round((((Transaction.Models.ReserveMst.ReserveDet)bindingSourceDet.Current).Amt.ToDouble()
                        + DblTotal
                        + LnExpAmt)
                        - LnDiscAmt, 0);
                    ((Transaction.Models.ReserveMst.ReserveDet)bindingSourceDet.Current).GAmt = LbGAmt;
                    UpdateValues();
                    CallFooterTotal();
                }
                grdSubDet.Visible = false;
                grdPurcChln.Focus();
            }
        }

        /// <summary>
        /// F8 on the navigator, once confirmed, builds an Excel report from GetPrintTable(0, 0, "",
        /// "").
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Demo Suite... : Information ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    System.Data.DataTable dtReport = GetPrintTable(0, 0, "", "");
                    Liabrary.ExcelReport objExcelReport = new Liabrary.ExcelReport(false, "", 1);
                    Int32 nCount = dtReport.Rows.Count;
                    Int32 i = 1;
                    foreach (DataColumn dcCol in dtReport.Columns)
                    {
                        // Each column name is wrapped in # marks and written as one cell, with i
                        // counting up from 1 across the columns; the data rows themselves are not
                        // written here.
                        String LsExcelCol = "#" + dcCol.ColumnName + "#";
                        objExcelReport.addData(i, 1, LsExcelCol, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        i++;
                    }
                    objExcelReport.Open();
                }
            }
        }

        /// <summary>
        /// Sets defaults and layout once the form is shown; NavigationField falls back to SerialNo
        /// when empty.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "SerialNo";
            }
            // Grid and form layout are applied by form name before CreateFooter adds the footer to
            // grdPurcChln.
            BaseClass.SetGridFromXML(Name, grdPurcChln.Name, grdPurcChln);
            BaseClass.SetFormFromXML(Name, this);
            BaseClass.CreateFooter(this, grdPurcChln);
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();
            if (ParamCombo != null)
            {
                // Opened from a combo, the form goes straight to the view and selects Edit.
                frmPurcChlnMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
            // TextRoomName is editable only while the Print button is visible.
            TextRoomName.Enabled = bindingNavigator.Items["btnPrint"].Visible;
        }

        /// <summary>
        /// Builds and runs the summary query, then points nSearchId at the last row returned.
        /// </summary>
        private void FillViewTable()
        {
            String LsFilter = "";
            // A branch id of 0 or less adds no filter, so every branch's records are listed.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                LsFilter = " And ReserveMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            }
            // Date style 3 gives dd/mm/yy text; nulls become 0 or empty. The left join to SaleMst
            // yields one row per matching sale, or one row with InvNo 0 when there is none.
            String LbQry = "Select " +
                            "isnull(ReserveMst.EType,'') EType, " +
                            "isnull(ReserveMst.SerialNo,0) SerialNo," +
                            "convert(varchar(10),ReserveMst.BookingDt,3) BookingDt, " +
                            "isnull(SaleMst.InvNo,0) InvNo, " +
                            "isnull(AccMst.AccName,'') AccName,isnull(AccMst.MobNo,'') MobNo, " +
                            "convert(varchar(10),ReserveMst.CheckInDt,3) CheckInDt, " +
                            "convert(varchar(10),ReserveMst.CheckOutDt,3) CheckOutDt, " +
                            "isnull(ReserveMst.NetAmt,0) NetAmt, " +
                            "isnull(ReserveMst.ReserveId,0) ReserveId " +
                            "From " + GlobalVars.gCurDatabase + ".dbo.ReserveMst " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = ReserveMst.AccId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.ReserveId = ReserveMst.ReserveId " +
                            "where isnull(ReserveMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " and " +
                            "isnull(ReserveMst.Code,'') = " + BaseClass.v2c(Code, "C") + LsFilter + " " +
                            "Order By isnull(ReserveMst.SerialNo,0),ReserveMst.BookingDt";
            // An empty result leaves nSearchId unchanged, since the last-row lookup below runs
            // only when at least one row exists.
            BaseClass.FillTable(TblReserveMst, LbQry);
            int nEndRow = TblReserveMst.Rows.Count - 1;
            if (nEndRow > -1)
            {
                nSearchId = TblReserveMst.Rows[nEndRow]["ReserveId"].ToInt32();
            }
        }

        /// <summary>
        /// Loads the reservation with id nSearchId and rebinds the source chain to it; when
        /// nSearchId is 0, the last summary row's id is used first.
        /// </summary>
        protected async Task FilterReserveMst()
        {
            if (nSearchId == 0)
            {
                int nEndRow = TblReserveMst.Rows.Count - 1;
                if (nEndRow > -1)
                {
                    nSearchId = TblReserveMst.Rows[nEndRow]["ReserveId"].ToInt32();
                }
            }
            // Kept so a reservation rejected by the branch check below can be put back.
            Transaction.Models.ReserveMst.ReserveMst oPrevReservemst = Reservemst;
            if (nSearchId > 0)
                Reservemst = await ReservemstService.Details(nSearchId);

            // A null result or an id below 1 gives a blank reservation with one empty detail row,
            // so grdPurcChln always has a row to edit.
            if (Reservemst == null || nSearchId < 1)
            {
                Reservemst = new Transaction.Models.ReserveMst.ReserveMst();
                Reservedet = new Transaction.Models.ReserveMst.ReserveDet();
                Reservemst.ReserveDet.Add(Reservedet);
            }
            // Rejection needs a positive login branch and a positive record branch that differ; a
            // 0 on either side lets the record load.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && Reservemst != null && Reservemst.BranchId.ToInt32() > 0 && Reservemst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                Reservemst = oPrevReservemst;
                return;
            }
            // Same rebinding order as in frmPurcOrdMst_OnLoadNav. bindingSourceMstDet is not
            // reassigned because it is already chained to bindingSource, whose DataSource changes
            // here.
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
            grdSubDet.AutoGenerateColumns = false;
        }

        #endregion Methods
    }
}
