/*
 * Builds the cash and bank voucher entry screen, with receipt and payment variants picked by a
 * four-letter mode code. The navigation load handler sets the mode from Param_NewInstance or from
 * the second item of a passed combo. It then hides the cheque fields that do not apply, fills the
 * grid's entry-type choices and sets the title. The Load handler hides optional controls, styles
 * the grid headers, builds the add/less column headings and remembers the last voucher's AdjBill
 * flag and book for that mode. cMode, set first, decides the branches taken in both load handlers,
 * SetAddLessColumns and FillBook, while F8 on the navigator writes the print table's column names
 * into a new spreadsheet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Liabrary
{
    public partial class frmBankEntry : frmNavigation
    {
        #region "CONTROLS"
        private System.ComponentModel.IContainer components;
        private ZalverioTextBox txtVoucher;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccId;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel zalverioLabel4;
        private ZalverioMaskTextBox txtDate;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox txtSlipNo;
        private ZalverioTextBox txtVoucherChr;
        private ZalverioLabel lblChqno;
        private ZalverioTextBox txtChqNo;
        private ZalverioLabel lblChqDt;
        private ZalverioMaskTextBox txtChqDate;
        private ZalverioMaskTextBox txtClrDate;
        private ZalverioLabel lblClrDate;
        private ZalverioLabel zalverioLabel8;
        private ZalverioTextBox txtAmount;
        private ZalverioLabel zalverioLabel9;
        private ZalverioTextBox txtUnAdjAmt;
        private ZalverioDataGridView grdBankDet;
        private ZalverioLabel zalverioLabel10;
        private ZalverioTextBox txtAdjAmt;
        private GroupBox grpFooter;
        private Label lblString;
        private ZalverioTextBox TextRecAmt;
        private Label label1;
        private ZalverioTextBox TextPrevRecAmt;
        private ZalverioTextBox TextRetAmt;
        private Label label5;
        private ZalverioTextBox TextJvAmt;
        private Label label4;
        private ZalverioTextBox TextCrNoteAmt;
        private Label label3;
        private ZalverioTextBox TextDrNoteAmt;
        private Label label2;
        private ZalverioTextBox TextNextSlip;
        private ZalverioLabel zalverioLabel11;
        private ZalverioTextBox txtAdjBill;
        private ZalverioLabel zalverioLabel12;
        private ZalverioLabel zalverioLabel6;
        private ZalverioTextBox txtRemarks;
        private ZalverioTextBox TextDueDays;
        private Label label6;
        private ZalverioLabel lblChqBank;
        private ZalverioLabel lblChqName;
        private ZalverioTextBox txtChqName;
        private ZalverioTextBox TextAddress;
        private ZalverioTextBox TextCurBal;
        private ZalverioLabel zalverioLabel13;
        /// <summary>
        /// Book selector that FillBook fills with cash or bank accounts, showing BookName and
        /// storing BookId.
        /// </summary>
        private ZalverioMultiCombo cboBookId;
        private ZalverioMultiCombo cboChqBankId;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox TextBookCurBal;
        private ZalverioLabel lblDay;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioLabel lblArea;
        /// <summary>
        /// Combo column bound to tblEntryTypes in the navigation load handler, with Entry as both
        /// its value and its display text.
        /// </summary>
        private ZalverioComboColumn ColEntry;
        private ZalverioTextBoxColumn ColBillNo;
        private ZalverioTextBoxColumn ColAccName;
        private ZalverioTextBoxColumn ColBillDate;
        private ZalverioTextBoxColumn ColBillAmt;
        private ZalverioTextBoxColumn ColNetOsAmt;
        private ZalverioTextBoxColumn ColDiffAmt;
        private ZalverioTextBoxColumn ColAdjAmt;
        /// <summary>
        /// Percent and amount pairs for the five add/less fields; SetAddLessColumns decides which
        /// pairs show and stores each pair's definition array in its Tag.
        /// </summary>
        private ZalverioTextBoxColumn ColFld1Perc;
        private ZalverioTextBoxColumn ColFld1Amount;
        private ZalverioTextBoxColumn ColFld2Perc;
        private ZalverioTextBoxColumn ColFld2Amount;
        private ZalverioTextBoxColumn ColFld3Perc;
        private ZalverioTextBoxColumn ColFld3Amount;
        private ZalverioTextBoxColumn ColFld4Perc;
        private ZalverioTextBoxColumn ColFld4Amount;
        private ZalverioTextBoxColumn ColFld5Perc;
        private ZalverioTextBoxColumn ColFld5Amount;
        private ZalverioTextBoxColumn ColStatus;
        private DataGridViewTextBoxColumn ColAdjBillId;
        private ZalverioTextBoxColumn ColAccId;
        private ZalverioTextBoxColumn ColAcEfctTotAdd;
        private ZalverioTextBoxColumn ColTGAmt;
        private ZalverioLabel lblAmountUSD;
        private ZalverioTextBox txtAmountUSD;
        private ZalverioLabel lblExRate;
        private ZalverioTextBox txtExRate;
        private ZalverioTextBox TextRndOff;
        private ZalverioLabel lblRndof;
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;
        #endregion

        #region "PRIVATE AND PROTECTED VARIABLES"
        /// <summary>
        /// Starts false and is set true in frmBankEntry_Load once the add/less columns have been
        /// laid out.
        /// </summary>
        private bool lLoadCompete = false;
        /// <summary>
        /// BookId of the latest BankMst row for the current mode, read at the end of
        /// frmBankEntry_Load; it stays 0 when the mode has no vouchers yet.
        /// </summary>
        private int nLastBookId = 0;

        protected int nSearchId { get; set; }
        /// <summary>
        /// Trimmed AdjBill value of the latest BankMst row for the current mode; it keeps the
        /// default "N" when no row exists for the mode.
        /// </summary>
        string LastAdjBill = "N";
        DateTime LastDate = DateTime.Now;

        /// <summary>
        /// Header captions for grdBankDet, one tuple per caption: row number, first and last grid
        /// column it spans, caption text, font style, font size, font name, then alignment with
        /// back and fore colours. SetAddLessColumns appends to it and derives the header height
        /// from its rows.
        /// </summary>
        List<Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>> RepHeaders
            = new List<Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>>();
        /// <summary>
        /// SetAddLessColumns reads its Current item as a BankDet when called in edit mode.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        BindingSource bindingSourceAdLsDet = new BindingSource();
        /// <summary>
        /// Hidden text box created here and added to the form's Controls in frmBankEntry_Load; the
        /// shown code only names and hides it.
        /// </summary>
        ZalverioTextBox TextAdjBills = new ZalverioTextBox();
        List<string> aFldBill = new List<string>();
        /// <summary>
        /// Single-column table (Entry) that feeds the ColEntry combo; it is filled by a constant
        /// query chosen by mode.
        /// </summary>
        DataTable tblEntryTypes = new DataTable();
        /// <summary>
        /// Voucher mode code (CVR, CVP, BVR or BVP), which the navigation load handler maps to cash
        /// or bank receipt or payment titles. It stays empty until that handler runs.
        /// </summary>
        private string cMode = "";
        /// <summary>
        /// Set by FillBook to CASH or BANK and used to build the book combo's tag.
        /// </summary>
        private string cEntry = "";
        /// <summary>
        /// Back colour shared by the grid column headers and the add/less header captions.
        /// </summary>
        Color Clr = Color.LightSteelBlue;

        protected Models.Services.BankMstService BankmstService = new Models.Services.BankMstService();
        protected DataTable TblBankMst = new DataTable();
        protected Models.BankMst.BankMst Bankmst = new Models.BankMst.BankMst();
        protected Models.BankMst.BankDet Bankdet = new Models.BankMst.BankDet();
        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Sets lEntityCore before InitializeComponent, so the flag is already in place while the
        /// designer code builds the controls.
        /// </summary>
        public frmBankEntry()
        {
            lEntityCore = true;
            InitializeComponent();
        }
        /// <summary>
        /// Keeps the passed combo in ParamCombo. Its second item later overrides the mode, and its
        /// presence makes frmBankEntry_Load open the view and select the Edit button.
        /// </summary>
        public frmBankEntry(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }
        #endregion
        /// <summary>
        /// Runs on navigation load. It fixes cMode, adjusts the cheque and clearing-date controls
        /// for that mode, binds the entry types to the grid combo column and sets the window title,
        /// then awaits FilterBankMst. Being async void, its caller cannot wait for it to finish.
        /// </summary>
        private async void frmBankEntry_OnLoadNav(EventArgs e)
        {
            grdBankDet.AutoGenerateColumns = false;

            // The mode defaults to the navigation parameter; a passed combo overrides it below.
            cMode = Param_NewInstance.Tostring();
            string cQuery = "";

            if (ParamCombo != null)
            {
                // The combo's second item holds the mode. Param_NewInstance is filled from it only
                // when blank, so an explicit parameter is kept.
                cMode = ParamCombo.Items[1].Tostring().Trim();

                if (Param_NewInstance.Tostring().Trim() == "")
                {
                    Param_NewInstance = cMode;
                }
            }
            FillControlCenterArray();

            // Cash modes hide every cheque field and the clearing date and relabel the name field.
            // Bank payment hides only the cheque bank, and bank receipt only relabels.
            if (cMode == "CVP" || cMode == "CVR")
            {
                this.lblChqDt.Visible = this.lblChqno.Visible = this.lblChqBank.Visible = cboChqBankId.Visible = txtChqNo.Visible = txtChqDate.Visible = false;
                this.lblChqName.Text = "Reff.";
                lblClrDate.Visible = txtClrDate.Visible = false;
            }
            else if (cMode == "BVP")
            {
                // Bank payment keeps the name field shown but hides the cheque bank and takes it
                // out of the tab order.
                this.lblChqBank.Visible = cboChqBankId.Visible = false;
                cboChqBankId.TabStop = false;
                lblChqName.Visible = txtChqName.Visible = true;

                // The chained assignment sets TabStop to false and then Enabled to that same
                // false, so the clearing date can neither be edited nor reached with Tab.
                txtClrDate.Enabled = txtClrDate.TabStop = false;
            }
            else if (cMode == "BVR")
            {
                this.lblChqName.Text = "Reff.";
            }

            // Receipt modes offer SALE and PRTN; payment modes below offer PURC, SRTN and MRCV. A
            // constant UNION query delivers them as DataTable rows with an Entry column.
            if (cMode == "CVR" || cMode == "BVR")
            {
                cQuery = @" Select 'SALE' as Entry Union All Select 'PRTN' as Entry";
            }

            if (cMode == "CVP" || cMode == "BVP")
            {
                cQuery = @" Select 'PURC' as Entry Union All Select 'SRTN' as Entry Union All Select 'MRCV' as Entry";
            }

            // The table is filled before it is bound, so the combo column picks up its rows at
            // binding time.
            BaseClass.FillTable(tblEntryTypes, cQuery);

            ColEntry.DataSource = tblEntryTypes;
            ColEntry.ValueMember = "Entry";
            ColEntry.DisplayMember = "Entry";

            // The title follows the mode; a mode outside the four known codes leaves the caption
            // empty.
            string cTitle = "";
            if (cMode == "CVR")
            {
                cTitle = "Cash Voucher Receipt";
            }
            else if (cMode == "CVP")
            {
                cTitle = "Cash Voucher Payment";
            }
            else if (cMode == "BVR")
            {
                cTitle = "Bank Voucher Receipt";
            }
            else if (cMode == "BVP")
            {
                cTitle = "Bank Voucher Payment";
            }

            this.Text = cTitle;

            // Both calls run after cMode and the entry types are set. FilterBankMst is awaited, so
            // the hidden columns, hidden footer and key hook below apply only once it completes.
            FillViewTable();
            await FilterBankMst();
            ColAccId.Visible = ColTGAmt.Visible = false;
            grpFooter.Visible = false;
            // Hooks bindingNavigator_KeyDown for the F8 spreadsheet shortcut.
            bindingNavigator.KeyDown += bindingNavigator_KeyDown;
        }
        /// <summary>
        /// Form Load handler. It defaults the navigation field, adds the hidden TextAdjBills box,
        /// builds the add/less headers, styles the grid and applies saved grid and form layouts. It
        /// also opens the view when a combo was passed and reads the last voucher for this mode.
        /// </summary>
        private void frmBankEntry_Load(object sender, EventArgs e)
        {
            // Navigation keys on Voucher unless a field has already been chosen.
            if (NavigationField.Trim() == "")
            {
                NavigationField = "Voucher";
            }

            // Copies the mode into the navigation parameter only when that parameter is blank and
            // a mode is already known.
            if (Param_NewInstance.Tostring().Trim() == "" && cMode != "")
            {
                Param_NewInstance = cMode;
            }

            lblDay.Visible = false;

            this.TextAdjBills.Name = "TextAdjBills";
            this.TextAdjBills.Visible = false;
            this.Controls.Add(this.TextAdjBills);

            // Called with false, so the add/less definitions come from AddlessMst for this module
            // rather than from a detail row.
            SetAddLessColumns(false);

            lLoadCompete = true;

            // Visual styles are turned off so that the custom header back colour set below is
            // drawn. Resizing lets the header height set by SetAddLessColumns be changed by the
            // user.
            grdBankDet.EnableHeadersVisualStyles = false;
            grdBankDet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;

            // Round-off, exchange-rate, USD amount and project controls are hidden in every mode.
            this.TextRndOff.Visible = this.txtExRate.Visible = this.txtAmountUSD.Visible = false;
            this.lblRndof.Visible = this.lblExRate.Visible = this.lblAmountUSD.Visible = false;
            cboCostProId.Visible = false;
            lblProject.Visible = false;

            // The name field stays visible only for bank payment, matching the navigation load
            // handler that shows it in BVP mode.
            if (cMode == "CVP" || cMode == "CVR" || cMode == "BVR")
            {
                this.txtChqName.Visible = false;
                this.lblChqName.Visible = false;
            }

            var cStyle = new DataGridViewCellStyle();
            cStyle.Font = new Font(grdBankDet.Font, FontStyle.Bold);
            cStyle.BackColor = Clr;

            grdBankDet.ColumnHeadersDefaultCellStyle = cStyle;

            // Bill link id, account name and area selection are hidden in every mode.
            ColAdjBillId.Visible = false;
            ColAccName.Visible = false;
            this.lblArea.Visible = this.cboAreaId.Visible = false;

            // The saved grid layout is applied after the visibility and header style above, and
            // the footer is created on the grid only after that layout.
            BaseClass.SetGridFromXML(this.Name, this.grdBankDet.Name, grdBankDet);
            BaseClass.CreateFooter(this, grdBankDet);

            // With a passed combo, the form opens straight into the view and moves focus to the
            // navigator's Edit button before the saved form layout is applied.
            if (ParamCombo != null)
            {
                this.frmBankEntry_View_Click(null, null);
                this.bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
            BaseClass.SetFormFromXML(this.Name, this);

            // Takes the latest voucher of this mode by highest bankId; a null AdjBill or BookId
            // comes back as empty text or 0.
            string cQuery = "Select top 1 isnull(AdjBill,'') AdjBill,isnull(BookId,0) BookId from " + GlobalVars.gCurDatabase +
                            ".dbo.BankMst where isnull(Mode,'') = " + cMode.v2c() + " order by bankId desc ";
            using (DataTable gridSelTable = new DataTable())
            {
                BaseClass.FillTable(gridSelTable, cQuery);

                // With no vouchers in this mode, the defaults "N" and 0 remain.
                if (gridSelTable.Rows.Count > 0)
                {
                    LastAdjBill = gridSelTable.Rows[0]["AdjBill"].ToString().Trim();
                    nLastBookId = gridSelTable.Rows[0]["BookId"].ToInt32();
                }
            }
            ColAcEfctTotAdd.Visible = false;
        }
        /// <summary>
        /// Shows the enabled add/less columns and builds their header captions. With lEdit false it
        /// reads the module's AddlessMst row; with lEdit true it reads the definitions stored on
        /// the current BankDet row. Each percent and amount pair gets a Tag array, RepHeaders gets
        /// one caption over column 6 and one over each pair from column 8 upward, and the header
        /// height grows to fit.
        /// </summary>
        private void SetAddLessColumns(bool lEdit)
        {
            string cBackColFld1 = "";
            string cBackColFld2 = "";
            string cBackColFld3 = "";
            string cBackColFld4 = "";
            string cBackColFld5 = "";

            // Every add/less column is hidden first, so only the fields switched on below end up
            // visible.
            MakeAdLsColsVisible(false);

            // Payment modes read the Payment definitions and receipt modes the Receipt ones.
            string cModule = "";
            if (cMode == "CVP" || cMode == "BVP")
            {
                cModule = "Payment";
            }
            else if (cMode == "CVR" || cMode == "BVR")
            {
                cModule = "Receipt";
            }

            if (!lEdit)
            {
                // ISNULL turns missing values into empty text or 0, so the conversions below see
                // those instead of DBNull.
                string cQuery = @" select  isnull(Fld1Caption,'') Fld1Caption,isnull(Fld1Perc,0) Fld1Perc,isnull(Fld1AdLsSign,'') Fld1AdLsSign," +
                                      " isnull(Fld1AccId,0) Fld1AccId,isnull(Fld1Visible,'') Fld1Visible,isnull(Fld1Formula,'') Fld1Formula," +
                                      " isnull(Fld2Caption,'') Fld2Caption,isnull(Fld2Perc,0) Fld2Perc,isnull(Fld2AdLsSign,'') Fld2AdLsSign," +
                                      " isnull(Fld2AccId,0) Fld2AccId,isnull(Fld2Visible,'') Fld2Visible,isnull(Fld2Formula,'') Fld2Formula," +
                                      " isnull(Fld3Caption,'') Fld3Caption,isnull(Fld3Perc,0) Fld3Perc,isnull(Fld3AdLsSign,'') Fld3AdLsSign," +
                                      " isnull(Fld3AccId,0) Fld3AccId,isnull(Fld3Visible,'') Fld3Visible,isnull(Fld3Formula,'') Fld3Formula," +
                                      " isnull(Fld4Caption,'') Fld4Caption,isnull(Fld4Perc,0) Fld4Perc,isnull(Fld4AdLsSign,'') Fld4AdLsSign," +
                                      " isnull(Fld4AccId,0) Fld4AccId,isnull(Fld4Visible,'') Fld4Visible,isnull(Fld4Formula,'') Fld4Formula," +
                                      " isnull(Fld5Caption,'') Fld5Caption,isnull(Fld5Perc,0) Fld5Perc,isnull(Fld5AdLsSign,'') Fld5AdLsSign," +
                                      " isnull(Fld5AccId,0) Fld5AccId,isnull(Fld5Visible,'') Fld5Visible,isnull(Fld5Formula,'') Fld5Formula " +
                                      " from " + GlobalVars.gCurDatabase + ".dbo.AddlessMst where module = " + cModule.v2c();
                using (DataTable gridSelTable = new DataTable())
                {
                    BaseClass.FillTable(gridSelTable, cQuery);
                    // Only the first row is read. If the module has no row, every add/less column
                    // stays hidden and their Tags keep whatever they held before.
                    if (gridSelTable.Rows.Count > 0)
                    {
                        // A field shows only when its Visible flag converts to true. Its header
                        // then reads the upper-cased caption with the sign in brackets; for
                        // example, caption disc with sign + gives DISC(+).
                        if (gridSelTable.Rows[0]["Fld1Visible"].ToBool())
                        {
                            cBackColFld1 = gridSelTable.Rows[0]["Fld1Caption"].Tostring().Trim().ToUpper() + "(" + gridSelTable.Rows[0]["Fld1AdlsSign"].Tostring().Trim() + ")";
                            ColFld1Perc.Visible = ColFld1Amount.Visible = true;
                        }
                        if (gridSelTable.Rows[0]["Fld2Visible"].ToBool())
                        {
                            cBackColFld2 = gridSelTable.Rows[0]["Fld2Caption"].Tostring().Trim().ToUpper() + "(" + gridSelTable.Rows[0]["Fld2AdlsSign"].Tostring().Trim() + ")";
                            ColFld2Perc.Visible = ColFld2Amount.Visible = true;
                        }
                        if (gridSelTable.Rows[0]["Fld3Visible"].ToBool())
                        {
                            cBackColFld3 = gridSelTable.Rows[0]["Fld3Caption"].Tostring().Trim().ToUpper() + "(" + gridSelTable.Rows[0]["Fld3AdlsSign"].Tostring().Trim() + ")";
                            ColFld3Perc.Visible = ColFld3Amount.Visible = true;
                        }
                        if (gridSelTable.Rows[0]["Fld4Visible"].ToBool())
                        {
                            cBackColFld4 = gridSelTable.Rows[0]["Fld4Caption"].Tostring().Trim().ToUpper() + "(" + gridSelTable.Rows[0]["Fld4AdlsSign"].Tostring().Trim() + ")";
                            ColFld4Perc.Visible = ColFld4Amount.Visible = true;
                        }
                        if (gridSelTable.Rows[0]["Fld5Visible"].ToBool())
                        {
                            cBackColFld5 = gridSelTable.Rows[0]["Fld5Caption"].Tostring().Trim().ToUpper() + "(" + gridSelTable.Rows[0]["Fld5AdlsSign"].Tostring().Trim() + ")";
                            ColFld5Perc.Visible = ColFld5Amount.Visible = true;
                        }

                        // The Tag array is filled for all five fields, visible or not, in the
                        // order caption, percent, sign, account id, formula, each trimmed and
                        // upper-cased. Both columns of a pair share the same array instance.
                        string[] cFldAdLs = new string[5] { gridSelTable.Rows[0]["Fld1Caption"].Tostring().Trim().ToUpper(),
                                                    gridSelTable.Rows[0]["Fld1Perc"].Tostring().Trim().ToUpper(),
                                                    gridSelTable.Rows[0]["Fld1AdLsSign"].Tostring().Trim().ToUpper(),
                                                    gridSelTable.Rows[0]["Fld1AccId"].Tostring().Trim().ToUpper(),
                                                    gridSelTable.Rows[0]["Fld1Formula"].Tostring().Trim().ToUpper()};
                        ColFld1Perc.Tag = cFldAdLs;
                        ColFld1Amount.Tag = cFldAdLs;

                        cFldAdLs = new string[5] { gridSelTable.Rows[0]["Fld2Caption"].Tostring().Trim().ToUpper(),
                                                    gridSelTable.Rows[0]["Fld2Perc"].Tostring().Trim().ToUpper(),
                                                    gridSelTable.Rows[0]["Fld2AdLsSign"].Tostring().Trim().ToUpper(),
                                                    gridSelTable.Rows[0]["Fld2AccId"].Tostring().Trim().ToUpper(),
                                                    gridSelTable.Rows[0]["Fld2Formula"].Tostring().Trim().ToUpper()};
                        ColFld2Perc.Tag = cFldAdLs;
                        ColFld2Amount.Tag = cFldAdLs;

                        cFldAdLs = new string[5] { gridSelTable.Rows[0]["Fld3Caption"].Tostring().Trim().ToUpper(),
                                                    gridSelTable.Rows[0]["Fld3Perc"].Tostring().Trim().ToUpper(),
                                                    gridSelTable.Rows[0]["Fld3AdLsSign"].Tostring().Trim().ToUpper(),
                                                    gridSelTable.Rows[0]["Fld3AccId"].Tostring().Trim().ToUpper(),
                                                    gridSelTable.Rows[0]["Fld3Formula"].Tostring().Trim().ToUpper()};
                        ColFld3Perc.Tag = cFldAdLs;
                        ColFld3Amount.Tag = cFldAdLs;

                        cFldAdLs = new string[5] { gridSelTable.Rows[0]["Fld4Caption"].Tostring().Trim().ToUpper(),
                                                    gridSelTable.Rows[0]["Fld4Perc"].Tostring().Trim().ToUpper(),
                                                    gridSelTable.Rows[0]["Fld4AdLsSign"].Tostring().Trim().ToUpper(),
                                                    gridSelTable.Rows[0]["Fld4AccId"].Tostring().Trim().ToUpper(),
                                                    gridSelTable.Rows[0]["Fld4Formula"].Tostring().Trim().ToUpper()};
                        ColFld4Perc.Tag = cFldAdLs;
                        ColFld4Amount.Tag = cFldAdLs;

                        cFldAdLs = new string[5] { gridSelTable.Rows[0]["Fld5Caption"].Tostring().Trim().ToUpper(),
                                                    gridSelTable.Rows[0]["Fld5Perc"].Tostring().Trim().ToUpper(),
                                                    gridSelTable.Rows[0]["Fld5AdLsSign"].Tostring().Trim().ToUpper(),
                                                    gridSelTable.Rows[0]["Fld5AccId"].Tostring().Trim().ToUpper(),
                                                    gridSelTable.Rows[0]["Fld5Formula"].Tostring().Trim().ToUpper()};
                        ColFld5Perc.Tag = cFldAdLs;
                        ColFld5Amount.Tag = cFldAdLs;
                    }
                }
            }
            else
            {
                // Edit mode depends on a current detail row. Without one, nothing is made visible
                // and the headers below are added with empty captions.
                if (bindingSourceDet.Current != null)
                {
                    // Here a non-empty caption, not a flag, decides visibility, and the header
                    // text gets the sign in brackets as in the AddlessMst branch.
                    cBackColFld1 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld1Caption.Tostring().Trim().ToUpper();
                    var cFld1 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld1Perc.Tostring().Trim();
                    var cFldSign1 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld1AdLsSign.Tostring().Trim();
                    var cFldAcId1 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld1AccId.Tostring().Trim();
                    var cFldFormula1 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld1Formula.Tostring().Trim();
                    if (cBackColFld1 != "")
                    {
                        ColFld1Perc.Visible = ColFld1Amount.Visible = true;
                        cBackColFld1 = cBackColFld1 + "(" + cFldSign1 + ")";
                    }

                    cBackColFld2 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld2Caption.Tostring().Trim().ToUpper();
                    var cFld2 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld2Perc.Tostring().Trim();
                    var cFldSign2 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld2AdLsSign.Tostring().Trim();
                    var cFldAcId2 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld2AccId.Tostring().Trim();
                    var cFldFormula2 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld2Formula.Tostring().Trim();
                    if (cBackColFld2 != "")
                    {
                        ColFld2Perc.Visible = ColFld2Amount.Visible = true;
                        cBackColFld2 = cBackColFld2 + "(" + cFldSign2 + ")";
                    }

                    cBackColFld3 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld3Caption.Tostring().Trim().ToUpper();
                    var cFld3 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld3Perc.Tostring().Trim();
                    var cFldSign3 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld3AdLsSign.Tostring().Trim();
                    var cFldAcId3 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld3AccId.Tostring().Trim();
                    var cFldFormula3 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld3Formula.Tostring().Trim();
                    if (cBackColFld3 != "")
                    {
                        ColFld3Perc.Visible = ColFld3Amount.Visible = true;
                        cBackColFld3 = cBackColFld3 + "(" + cFldSign3 + ")";
                    }

                    cBackColFld4 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld4Caption.Tostring().Trim().ToUpper();
                    var cFld4 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld4Perc.Tostring().Trim();
                    var cFldSign4 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld4AdLsSign.Tostring().Trim();
                    var cFldAcId4 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld4AccId.Tostring().Trim();
                    var cFldFormula4 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld4Formula.Tostring().Trim();
                    if (cBackColFld4 != "")
                    {
                        ColFld4Perc.Visible = ColFld4Amount.Visible = true;
                        cBackColFld4 = cBackColFld4 + "(" + cFldSign4 + ")";
                    }

                    cBackColFld5 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld5Caption.Tostring().Trim().ToUpper();
                    var cFld5 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld5Perc.Tostring().Trim();
                    var cFldSign5 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld5AdLsSign.Tostring().Trim();
                    var cFldAcId5 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld5AccId.Tostring().Trim();
                    var cFldFormula5 = ((Models.BankMst.BankDet)bindingSourceDet.Current).Fld5Formula.Tostring().Trim();
                    if (cBackColFld5 != "")
                    {
                        ColFld5Perc.Visible = ColFld5Amount.Visible = true;
                        cBackColFld5 = cBackColFld5 + "(" + cFldSign5 + ")";
                    }

                    // In this branch the first element is the header text built above, including
                    // the bracketed sign when a caption exists. The other values are trimmed but
                    // not upper-cased.
                    string[] cFldAdLs = new string[5] { cBackColFld1, cFld1, cFldSign1, cFldAcId1, cFldFormula1 };
                    ColFld1Perc.Tag = cFldAdLs;
                    ColFld1Amount.Tag = cFldAdLs;

                    cFldAdLs = new string[5] { cBackColFld2, cFld2, cFldSign2, cFldAcId2, cFldFormula2 };
                    ColFld2Perc.Tag = cFldAdLs;
                    ColFld2Amount.Tag = cFldAdLs;

                    cFldAdLs = new string[5] { cBackColFld3, cFld3, cFldSign3, cFldAcId3, cFldFormula3 };
                    ColFld3Perc.Tag = cFldAdLs;
                    ColFld3Amount.Tag = cFldAdLs;

                    cFldAdLs = new string[5] { cBackColFld4, cFld4, cFldSign4, cFldAcId4, cFldFormula4 };
                    ColFld4Perc.Tag = cFldAdLs;
                    ColFld4Amount.Tag = cFldAdLs;

                    cFldAdLs = new string[5] { cBackColFld5, cFld5, cFldSign5, cFldAcId5, cFldFormula5 };
                    ColFld5Perc.Tag = cFldAdLs;
                    ColFld5Amount.Tag = cFldAdLs;
                }
            }

            // Header captions go on row 1. AFTR ADLS sits over column 6, then each add/less
            // caption spans its percent and amount columns: 8–9, 10–11, 12–13, 14–15 and 16–17.
            var cFontNm = "Arial Narrow";
            int nFontSz = 9;
            int nRow = 0;
            int nCol = 6;

            // ++nRow moves nRow from 0 to 1, and every later entry reuses that 1.
            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>
                (++nRow, nCol, nCol, "AFTR ADLS", enumFontStyle.Bold, nFontSz, cFontNm, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, this.ForeColor)));

            nCol = 8;

            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>
                (nRow, nCol, nCol + 1, cBackColFld1, enumFontStyle.Bold, nFontSz, cFontNm, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, this.ForeColor)));
            nCol = nCol + 2;

            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>
                (nRow, nCol, nCol + 1, cBackColFld2, enumFontStyle.Bold, nFontSz, cFontNm, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, this.ForeColor)));
            nCol = nCol + 2;

            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>
                (nRow, nCol, nCol + 1, cBackColFld3, enumFontStyle.Bold, nFontSz, cFontNm, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, this.ForeColor)));
            nCol = nCol + 2;

            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>
                (nRow, nCol, nCol + 1, cBackColFld4, enumFontStyle.Bold, nFontSz, cFontNm, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, this.ForeColor)));
            nCol = nCol + 2;

            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>
                (nRow, nCol, nCol + 1, cBackColFld5, enumFontStyle.Bold, nFontSz, cFontNm, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, this.ForeColor)));

            // nCol1 holds the previous header's row number, starting at 0 so that the first header
            // always counts.
            int nCol1 = 0;
            TextBox TextBox1 = new TextBox();
            TextBox1.Multiline = true;
            // 34 is the base header height. With every header on row 1, it ends as 34 plus one
            // font height of the first header's font.
            int nHeaderHeight = 34;

            foreach (var Header in RepHeaders)
            {
                var nRow1 = Header.Item2;
                var nCol2 = Header.Item3;
                var cCaption1 = Header.Item4;
                var dgvStyle = new DataGridViewCellStyle();
                nFontSz = Header.Item6;
                cFontNm = Header.Item7;

                // Bold captions are measured bold, Italics italic.
                if (Header.Item5 == enumFontStyle.Bold)
                {
                    dgvStyle.Font = new Font(cFontNm, nFontSz, FontStyle.Bold);
                }
                else if (Header.Item5 == enumFontStyle.Italics)
                {
                    dgvStyle.Font = new Font(cFontNm, nFontSz, FontStyle.Italic);
                }

                // Only a header on a higher row than the previous one adds height, so headers
                // sharing a row count once. TextBox1 just carries the caption and font, and its
                // Font.Height supplies the line height.
                if (Header.Item1 > nCol1)
                {
                    TextBox1.Text = cCaption1;
                    TextBox1.Font = dgvStyle.Font;
                    nHeaderHeight = nHeaderHeight + TextBox1.Font.Height;
                }
                nCol1 = Header.Item1;
            }

            // The measuring TextBox is disposed once the height has been applied.
            grdBankDet.ColumnHeadersHeight = nHeaderHeight;
            TextBox1.Dispose();
        }
        /// <summary>
        /// Shows or hides all ten add/less columns together, looking each one up in the grid by its
        /// column name.
        /// </summary>
        void MakeAdLsColsVisible(bool lVisible)
        {
            grdBankDet.Columns[ColFld1Perc.Name].Visible = grdBankDet.Columns[ColFld1Amount.Name].Visible = lVisible;
            grdBankDet.Columns[ColFld2Perc.Name].Visible = grdBankDet.Columns[ColFld2Amount.Name].Visible = lVisible;
            grdBankDet.Columns[ColFld3Perc.Name].Visible = grdBankDet.Columns[ColFld3Amount.Name].Visible = lVisible;
            grdBankDet.Columns[ColFld4Perc.Name].Visible = grdBankDet.Columns[ColFld4Amount.Name].Visible = lVisible;
            grdBankDet.Columns[ColFld5Perc.Name].Visible = grdBankDet.Columns[ColFld5Amount.Name].Visible = lVisible;
        }
        /// <summary>
        /// Loads the book combo with CASH accounts in cash modes or BANK accounts in bank modes,
        /// ordered by name. BookName is shown, BookId is the value, and the combo is tagged CASH
        /// BOOK or BANK BOOK.
        /// </summary>
        private void FillBook()
        {
            DataTable dtTable = new DataTable();
            string cQuery = "";

            if (cMode == "CVP" || cMode == "CVR")
            {
                cQuery = @"select  isnull(AM.AccName,'') BookName,isnull(AM.AccCode,'') Code, isnull(AM.Branch,'') Branch,isnull(AM.IFSC,'') IFSC,isnull(AM.AcNo,'') AcNo, " +
                            " isnull(AM.CurBal,0) CurBal, isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit, isnull(AM.CurCrDr,'') CurCrDr," +
                            " isnull(AM.BookChr,'') BookChr, isnull(AM.AccId,0) BookId " +
                            " from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM where AM.AccType In( 'CASH') order by AM.AccName";
                cEntry = "CASH";
            }
            if (cMode == "BVP" || cMode == "BVR")
            {
                cQuery = @"select  AM.AccName BookName,isnull(AM.AccCode,'') Code, isnull(AM.Branch,'') Branch,isnull(AM.IFSC,'') IFSC,isnull(AM.AcNo,'') AcNo, " +
                            " isnull(AM.CurBal,0) CurBal, isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit, isnull(AM.CurCrDr,'') CurCrDr," +
                            " isnull(AM.BookChr,'') BookChr, AM.AccId BookId " +
                            " from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM where AM.AccType In( 'BANK') order by AM.AccName";
                cEntry = "BANK";
            }

            BaseClass.FillTable(dtTable, cQuery);

            this.cboBookId.DisplayMember = "BookName";
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.DataSource = dtTable;
            this.cboBookId.Tag = cEntry + " BOOK";
        }
        /// <summary>
        /// On F8 and a Yes answer (No is the default button), builds the print table and writes
        /// each of its column names into a new ExcelReport, advancing the column counter from 1,
        /// then opens the report.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The arguments are zeros and empty strings; only the table's columns are used
                    // below, not its rows.
                    DataTable tblPrint = GetPrintTable(0, 0, "", "", "", 0, "");

                    ExcelReport excelXls = new ExcelReport(false, "", 1);
                    int nRows = tblPrint.Rows.Count;
                    int nCol = 1;

                    foreach (DataColumn VariableX in tblPrint.Columns)
                    {
                        // Each column name is wrapped in # marks; a column named BillNo is written
                        // as #BillNo#.
                        string cField = "#" + VariableX.ColumnName + "#";

                        excelXls.addData(nCol, 1, cField, null,
                            enumAlign.Left,
                            "White", "Black", false, false, 10, "Arial New",
                            false, false, "", false);

                        nCol++;
                    }

                    excelXls.Open();
                }
            }
        }
    }
}
