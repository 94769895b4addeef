/*
 * Edits slab records, each with a name picked from a fixed list, a date, an upper amount, a
 * calculation mode, a percentage or value, and an on-pay-salary flag. On load, FillViewTable fills
 * TblSlabMst with the list of slabs and makes the last row's SlabId the default. FilterSlabMst
 * then loads that record through SlabmstService and binds it to bindingSource. Navigation buttons
 * move nRecordNo and turn it back into a SlabId through the RecordNo column before reloading.
 * Saving checks the fields in SaveBefore and writes them in SaveAfter, then refreshes the table.
 * When the form is opened from a combo control, it starts a new record holding that control's
 * text, and after saving it refills the control and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace Liabrary
{
    /// <summary>
    /// Reads and writes inherited members such as bindingSource, bindingNavigator, nRecordNo and
    /// nAddEditMode, none of which are declared in this class.
    /// </summary>
    public class frmSlabMst : Liabrary.frmNavigation
    {
        #region VarDeclarations
        /// <summary>
        /// Each constructor that takes a control stores it in one of these three fields. Whichever
        /// field is non-null tells OnLoadNav, Load and SaveAfter which kind of control opened the
        /// form.
        /// </summary>
        private ZalverioCombo combo;
        private ZalverioComboColumn gridcombo;
        private ZalverioMultiCombo multiCombo;
        private System.ComponentModel.IContainer components;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMultiCombo cboSlabName;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox TextRemarks;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMaskTextBox txtSlabDate;
        private ZalverioTextBox txtUptoAmt;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel zalverioLabel3;
        private ZalverioTextBox txtCalcAsPerc;
        private ZalverioLabel zalverioLabel4;
        private ZalverioMultiCombo cboCalcOn;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMultiCombo cboOnPaySalary;
        private ZalverioLabel zalverioLabel9;
        #endregion VarDeclarations
        #region AccesDeclaration
        /// <summary>
        /// SlabId of the record to show. 0 means fall back to the last table row, and a negative
        /// value, such as the -1 set by InsertAfter, binds a blank entity.
        /// </summary>
        protected int nSearchId { get; set; }
        protected Models.Services.SlabMstService SlabmstService=new Models.Services.SlabMstService();
        /// <summary>
        /// Slab list with a RecordNo column, used to convert between RecordNo and SlabId and as the
        /// source for the selection dialog.
        /// </summary>
        protected DataTable TblSlabMst= new DataTable();
        /// <summary>
        /// The entity bound to bindingSource and passed to the service on save and delete.
        /// </summary>
        protected Models.SlabMst.SlabMst Slabmst = new Models.SlabMst.SlabMst();
        #endregion AccesDeclaration

        #region Constructor
        public frmSlabMst()
        {
            // Chained assignment sets both inherited flags to true.
            this.lEntityCore = this.lIsMaster = true;
            InitializeComponent();
        }

        public frmSlabMst(ZalverioCombo COMBO)
        {
            this.lEntityCore = this.lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }
        public frmSlabMst(ZalverioComboColumn COMBO)
        {
            this.lEntityCore = this.lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }
        public frmSlabMst(ZalverioMultiCombo MULTICOMBO)
        {
            this.lEntityCore = this.lIsMaster = true;
            InitializeComponent();
            multiCombo = MULTICOMBO;
        }
        #endregion Constructor

        #region FormEvents

        /// <summary>
        /// The order matters: FillViewTable sets nSearchId before FilterSlabMst reads it. After
        /// that, a form opened from a combo starts an insert and copies the caller's text into the
        /// new entity's SlabName. A grid combo supplies the name from its Tag instead.
        /// </summary>
        private async void frmDenierMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            FillViewTable();
            await FilterSlabMst();
            #region KeyEvents
            if (combo != null)
            {
                RaiseInsert_Click();
                ((Models.SlabMst.SlabMst)bindingSource.Current).SlabName = combo.Text;

                this.cboSlabName.Text = combo.Text;
                this.cboSlabName.Focus();
            }

            if (multiCombo != null)
            {
                RaiseInsert_Click();
                ((Models.SlabMst.SlabMst)bindingSource.Current).SlabName = multiCombo.Text;

                this.cboSlabName.Text = multiCombo.Text;
                this.cboSlabName.Focus();
            }

            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((Models.SlabMst.SlabMst)bindingSource.Current).SlabName = gridcombo.Tag.ToString();
            }
            #endregion KeyEvents
        }
        /// <summary>
        /// When opened from a control, shows its text trimmed and uppercased in the name box, then
        /// sends a Tab keystroke so focus moves past that box.
        /// </summary>
        private void frmDeptMst_Load(object sender, EventArgs e)
        {
            if (gridcombo != null || combo != null || multiCombo != null)
            {
                if (combo != null)
                {
                    this.cboSlabName.Text = combo.Text.Tostring().Trim().ToUpper();
                }
                else if (multiCombo != null)
                {
                    this.cboSlabName.Text = multiCombo.Text.Tostring().Trim().ToUpper();
                }
                else if (gridcombo != null)
                {
                    this.cboSlabName.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                }
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }

            BaseClass.SetFormFromXML(this.Name, this);
        }
        #endregion FormEvents

        #region GeneralFunction
        private void FillViewTable()
        {
            // Reads slabs from the gComDatabase table, keeping only SlabIds that also exist in the
            // gCurDatabase table, and replaces nulls with defaults. ROW_NUMBER gives RecordNo
            // values 1..n in SlabName order, and the navigation buttons depend on that numbering.
            string sqlCmd = "Select isnull(SlabMst.SlabName,'') SlabName,convert(date,SlabMst.SlabDate,103) Date, isnull(SlabMst.UptoAmt,0) Salary,isnull(SlabMst.CalcOn,'') CalculationOn,isnull(SlabMst.CalcAsPerc,0) Value, isnull(SlabMst.SlabId,0) SlabId, ROW_NUMBER() OVER (ORDER BY SlabMst.SlabName) RecordNo " +
                            "From " + GlobalVars.gComDatabase + ".dbo.SlabMst " +
                            " where isnull(SlabMst.SlabId,0) In ( select isnull(SlabId,0) from " + GlobalVars.gCurDatabase + ".dbo.SlabMst) Order By isnull(SlabMst.SlabName,'')";
            BaseClass.FillTable(TblSlabMst, sqlCmd);
            // rowCount is the last row index, or -1 when the table is empty. For example, 5 rows
            // give index 4, so the fifth row's SlabId becomes nSearchId.
            int rowCount = TblSlabMst.Rows.Count - 1;

            if (rowCount > -1)
            {
                nSearchId = TblSlabMst.Rows[rowCount]["SlabId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }
        }
        /// <summary>
        /// Resolves nSearchId to an entity. 0 falls back to the last row, a positive id is loaded
        /// from the service and its RecordNo is looked up, and anything else yields a new blank
        /// entity.
        /// </summary>
        protected async System.Threading.Tasks.Task FilterSlabMst()
        {
            if (nSearchId == 0)
            {
                int rowCount = TblSlabMst.Rows.Count - 1;

                if (rowCount > -1)
                {
                    nSearchId = TblSlabMst.Rows[rowCount]["SlabId"].ToInt32();
                    if (TblSlabMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = TblSlabMst.Rows[rowCount]["RecordNo"].ToInt32();
                    }
                }
            }
            if (nSearchId > 0)
            {
                Slabmst = await SlabmstService.Details(nSearchId);
                // Filters the view for a moment to find the loaded id's RecordNo.
                TblSlabMst.DefaultView.RowFilter = "SlabId = " + nSearchId;
                if (TblSlabMst.DefaultView.Count > 0)
                {
                    nRecordNo = TblSlabMst.DefaultView[0]["RecordNo"].ToInt32();
                }
                // Clears the filter so later lookups through DefaultView see every row again.
                TblSlabMst.DefaultView.RowFilter = null;

                this.cboSlabName.Text = (Slabmst?.SlabName).Tostring().Trim();
            }

            // Covers a negative id from InsertAfter as well as a null returned by Details. Either
            // way a fresh entity is bound, so the controls show empty fields.
            if (Slabmst == null | nSearchId < 1)
            {
                Slabmst = new Models.SlabMst.SlabMst();
            }
            bindingSource.Position = -1;
            // Binds the single entity as the data source and hands the binding source to the
            // navigator.
            bindingSource.DataSource = Slabmst;
            bindingNavigator.BindingSource = bindingSource;

        }
        #endregion GeneralFunction

        #region FormFrameWorkEvents
        /// <summary>
        /// A null sender or a tagged navigator button means step navigation. ParamCombo, when set,
        /// supplies the id from its item at index 2; otherwise the tag selects the target RecordNo.
        /// Any other case opens a selection list over TblSlabMst.
        /// </summary>
        private async void frmScreen_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string txtBtnSender = ((ToolStripButton)this.bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();

            if (sender == null | txtBtnSender != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {

                    // MASTER-0 goes to RecordNo 1, the first slab by name.
                    if (txtBtnSender.Trim().ToUpper() == "MASTER-0")
                    {
                        nRecordNo = 1;
                        TblSlabMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                        if (TblSlabMst.DefaultView.Count > 0)
                        {
                            nSearchId = TblSlabMst.DefaultView[0]["SlabId"].ToInt32();
                        }
                        TblSlabMst.DefaultView.RowFilter = null;
                    }
                    else if (txtBtnSender.Trim().ToUpper() == "MASTER-1")
                    {
                        // MASTER-1 steps back one. For example, nRecordNo 3 becomes 2 and the row
                        // with RecordNo 2 supplies the SlabId.
                        nRecordNo--;
                        if (nRecordNo < 0)
                        {
                            nRecordNo = 1;
                        }
                        TblSlabMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                        if (TblSlabMst.DefaultView.Count > 0)
                        {
                            nSearchId = TblSlabMst.DefaultView[0]["SlabId"].ToInt32();
                        }
                        TblSlabMst.DefaultView.RowFilter = null;
                    }
                    else if (txtBtnSender.Trim().ToUpper() == "MASTER-2")
                    {
                        // MASTER-2 steps forward, capped at the row count. With 5 rows, 5 stays 5.
                        nRecordNo++;
                        if (nRecordNo > TblSlabMst.Rows.Count)
                        {
                            nRecordNo = TblSlabMst.Rows.Count;
                        }
                        TblSlabMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                        if (TblSlabMst.DefaultView.Count > 0)
                        {
                            nSearchId = TblSlabMst.DefaultView[0]["SlabId"].ToInt32();
                        }
                        TblSlabMst.DefaultView.RowFilter = null;
                    }
                    else if (txtBtnSender.Trim().ToUpper() == "MASTER-3")
                    {
                        // MASTER-3 jumps to the last RecordNo, which equals the row count.
                        nRecordNo = TblSlabMst.Rows.Count;
                        if (nRecordNo > TblSlabMst.Rows.Count)
                        {
                            nRecordNo = TblSlabMst.Rows.Count;
                        }
                        TblSlabMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                        if (TblSlabMst.DefaultView.Count > 0)
                        {
                            nSearchId = TblSlabMst.DefaultView[0]["SlabId"].ToInt32();
                        }
                        TblSlabMst.DefaultView.RowFilter = null;
                    }
                    else
                    {
                        // Any other tag looks up the current RecordNo again.
                        TblSlabMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                        if (TblSlabMst.DefaultView.Count > 0)
                        {
                            nSearchId = TblSlabMst.DefaultView[0]["SlabId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                // Shows the slab table in a modal dialog. The first result row gives both the
                // SlabId and the RecordNo.
                var frmSelectionList = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, (char)0, new Point(), null, TblSlabMst, null, "", null, true);
                {
                    frmSelectionList.ShowDialog();
                    if (frmSelectionList.Result != null)
                    {
                        if (frmSelectionList.Result.Count > 0)
                        {
                            nSearchId = frmSelectionList.Result[0]["SlabId"].ToInt32();
                            if (TblSlabMst.Columns["RecordNo"] != null)
                            {
                                nRecordNo = frmSelectionList.Result[0]["RecordNo"].ToInt32();
                            }
                        }
                    }
                }
            }
            // Reloads the chosen record, then puts focus on the Edit button.
            await FilterSlabMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        /// <summary>
        /// Stamps the creator on add or the modifier on edit. It then edits when SlabId is non-zero
        /// and creates otherwise, copying SlabId into nSearchId after Create.
        /// </summary>
        private void frmDenierMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Slabmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Slabmst.CrtBy =GlobalVars.gnUserID;
            }
            else if (Slabmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Slabmst.MdfBy = GlobalVars.gnUserID;
            }
            if (Slabmst.SlabId != 0) 
            {
                SlabmstService.Edit(Slabmst);
            }
            else 
            {
                SlabmstService.Create(Slabmst);
                nSearchId = Slabmst.SlabId.ToInt32();
            }
            // Refilling lets a new slab appear with its RecordNo. FillViewTable also overwrites
            // nSearchId with the last row's id.
            FillViewTable();
            SetRecordNo(TblSlabMst, "SlabId", Slabmst.SlabId.ToInt32());


            // In each opener case, the caller's list is refilled before the form closes, so the
            // saved slab can be chosen there.
            if (combo != null)
            {
                var unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(combo);
                this.Close();
            }

            if (multiCombo != null)
            {
                var unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(null, null, null, multiCombo);
                multiCombo.Text = cboSlabName.Text.Tostring().Trim();
                this.Close();
            }
            if (gridcombo != null)
            {
                var unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(null, gridcombo);
                // The grid combo gets the saved SlabId in its Tag, the same property OnLoadNav
                // read the name from.
                gridcombo.Tag = ((Models.SlabMst.SlabMst)bindingSource.Current).SlabId.ToInt32();
                this.Close();
            }
        }
        /// <summary>
        /// Checks run in order and stop at the first failure: setting e.Cancel and returning blocks
        /// the save and leaves focus on the bad field.
        /// </summary>
        private void frmSlabMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cboSlabName.Text.Tostring().Trim() == "")
            {
                MessageBox.Show("Apply for value cannot be blank", "Alert Message!");
                cboSlabName.Focus();
                e.Cancel = true;
                return;
            }

            if (txtSlabDate.Text.IsDate() == false)
            {
                MessageBox.Show("Invalid date", "Alert Message!");
                txtSlabDate.Focus();
                e.Cancel = true;
                return;
            }

            if (txtUptoAmt.Text.ToDouble() == 0.00)
            {
                MessageBox.Show("Invalid Upto Amount", "Alert Message!");
                txtUptoAmt.Focus();
                e.Cancel = true;
                return;
            }

            // A zero value is accepted only when CalcOn reads exactly "Amount". For example,
            // "Perc" with 0 is rejected and "Amount" with 0 passes.
            if (txtCalcAsPerc.Text.ToDouble() == 0.00 && cboCalcOn.Text.Tostring().Trim()!= "Amount")
            {
                MessageBox.Show("Invalid Upto Calc Amt or Perc", "Alert Message!");
                txtCalcAsPerc.Focus();
                e.Cancel = true;
                return;
            }
            // Copies the flag into the entity by hand, trimmed and uppercased, before the save
            // goes ahead.
            if(bindingSource.Current!=null)
            {
                ((Models.SlabMst.SlabMst)bindingSource.Current).OnPaySalary = cboOnPaySalary.Text.Tostring().Trim().ToUpper();
            }
        }

        private void zalverioLabel5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Skips the reset while Save or Cancel is checked. Otherwise -1 makes FilterSlabMst bind a
        /// blank entity, and the flag defaults to "N".
        /// </summary>
        private async void frmSlabMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked | ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            nSearchId = -1;
            await FilterSlabMst();
            this.cboSlabName.Focus();
            cboOnPaySalary.Text = "N";
        }

        /// <summary>
        /// Outside view mode, writes the trimmed name into the bound entity. Blank text leaves the
        /// entity unchanged, and nothing happens while Save or Cancel is checked.
        /// </summary>
        private void cboSlabName_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked | ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode != (int)AddEditMode.View && cboSlabName.Text.Tostring().Trim() != "")
            {
                ((Models.SlabMst.SlabMst)bindingSource.Current).SlabName = cboSlabName.Text.Tostring().Trim();
            }
        }

        /// <summary>
        /// Deletes the current SlabId on a thread-pool task, then refills the table so navigation
        /// no longer finds the deleted row.
        /// </summary>
        private async void FrmSlabMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked | ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            await Task.Run(() => { SlabmstService.Delete(Slabmst.SlabId.ToInt32()); });
            FillViewTable();
        }
        #endregion FormFrameWorkEvents

        #region Designer
        /// <summary>
        /// Disposes the component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and attaches this form's handlers to the frmNavigation
        /// insert, delete, save, view and load events. Each SetChildIndex call with 0 moves a
        /// control to the front of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.cboSlabName = new ZalverioMultiCombo(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.TextRemarks = new ZalverioTextBox(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.txtSlabDate = new ZalverioMaskTextBox(this.components);
            this.txtUptoAmt = new ZalverioTextBox(this.components);
            this.zalverioLabel5 = new ZalverioLabel(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.txtCalcAsPerc = new ZalverioTextBox(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.cboCalcOn = new ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.cboOnPaySalary = new ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(46, 10);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(70, 13);
            this.zalverioLabel1.TabIndex = 4;
            this.zalverioLabel1.Text = "Apply For :";
            // 
            // cboSlabName
            // 
            this.cboSlabName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSlabName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSlabName.BackColor = System.Drawing.Color.White;
            this.cboSlabName.ColsToDisp = 1;
            this.cboSlabName.Database = enumDatabase.Current;
            this.cboSlabName.DisplayMember = "SlabName";
            this.cboSlabName.EntityName = "";
            this.cboSlabName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSlabName.FormattingEnabled = true;
            this.cboSlabName.Items.AddRange(new object[] {
            "PTAX",
            "HRA",
            "DA",
            "ALLOWANCE",
            "MEDICAL",
            "TRAVEL",
            "PF",
            "ESI",
            "BONUS",
            "BasicSalary"});
            this.cboSlabName.Location = new System.Drawing.Point(119, 7);
            this.cboSlabName.Name = "cboSlabName";
            this.cboSlabName.Size = new System.Drawing.Size(100, 24);
            this.cboSlabName.TabIndex = 1;
            this.cboSlabName.ValueMember = "SlabName";
            this.cboSlabName.Validated += new System.EventHandler(this.cboSlabName_Validated);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(100, 160);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel2.TabIndex = 51;
            this.zalverioLabel2.Text = "Remarks :";
            // 
            // TextRemarks
            // 
            this.TextRemarks.BackColor = System.Drawing.Color.White;
            this.TextRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRemarks.DataType = enumDataType.Normal;
            this.TextRemarks.DisplayFormat = "";
            this.TextRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextRemarks.Location = new System.Drawing.Point(173, 155);
            this.TextRemarks.Name = "TextRemarks";
            this.TextRemarks.Size = new System.Drawing.Size(299, 23);
            this.TextRemarks.TabIndex = 6;
            this.TextRemarks.ToolTip = "";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(322, 11);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(43, 13);
            this.zalverioLabel6.TabIndex = 52;
            this.zalverioLabel6.Text = "&Date :";
            // 
            // txtSlabDate
            // 
            this.txtSlabDate.BackColor = System.Drawing.Color.White;
            this.txtSlabDate.CurrentDateTime = true;
            this.txtSlabDate.DataType = enumDataType.Date;
            this.txtSlabDate.DisplayFormat = "dd/MM/yyyy";
            this.txtSlabDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSlabDate.FYValidating = true;
            this.txtSlabDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSlabDate.Location = new System.Drawing.Point(367, 7);
            this.txtSlabDate.Mask = "00/00/0000";
            this.txtSlabDate.Mendatory = true;
            this.txtSlabDate.Name = "txtSlabDate";
            this.txtSlabDate.Size = new System.Drawing.Size(100, 23);
            this.txtSlabDate.TabIndex = 2;
            // 
            // txtUptoAmt
            // 
            this.txtUptoAmt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtUptoAmt.BackColor = System.Drawing.Color.White;
            this.txtUptoAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUptoAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUptoAmt.DataType = enumDataType.NumericOnly;
            this.txtUptoAmt.DisplayFormat = "N2";
            this.txtUptoAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUptoAmt.Location = new System.Drawing.Point(119, 39);
            this.txtUptoAmt.MaxLength = 9;
            this.txtUptoAmt.Name = "txtUptoAmt";
            this.txtUptoAmt.Size = new System.Drawing.Size(100, 23);
            this.txtUptoAmt.TabIndex = 3;
            this.txtUptoAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUptoAmt.ToolTip = "";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(-1, 43);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(117, 13);
            this.zalverioLabel5.TabIndex = 54;
            this.zalverioLabel5.Text = "Upto Basic Salary :\r\n";
            this.zalverioLabel5.Click += new System.EventHandler(this.zalverioLabel5_Click);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(266, 43);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(99, 13);
            this.zalverioLabel3.TabIndex = 56;
            this.zalverioLabel3.Text = "Calculation On :";
            // 
            // txtCalcAsPerc
            // 
            this.txtCalcAsPerc.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCalcAsPerc.BackColor = System.Drawing.Color.White;
            this.txtCalcAsPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCalcAsPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCalcAsPerc.DataType = enumDataType.NumericOnly;
            this.txtCalcAsPerc.DisplayFormat = "N2";
            this.txtCalcAsPerc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCalcAsPerc.Location = new System.Drawing.Point(367, 72);
            this.txtCalcAsPerc.MaxLength = 9;
            this.txtCalcAsPerc.Name = "txtCalcAsPerc";
            this.txtCalcAsPerc.Size = new System.Drawing.Size(100, 23);
            this.txtCalcAsPerc.TabIndex = 5;
            this.txtCalcAsPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCalcAsPerc.ToolTip = "";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(271, 75);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(94, 13);
            this.zalverioLabel4.TabIndex = 58;
            this.zalverioLabel4.Text = "Perc Or Value :";
            // 
            // cboCalcOn
            // 
            this.cboCalcOn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCalcOn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCalcOn.BackColor = System.Drawing.Color.White;
            this.cboCalcOn.ColsToDisp = 1;
            this.cboCalcOn.Database = enumDatabase.Current;
            this.cboCalcOn.DisplayMember = "CalcOn";
            this.cboCalcOn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCalcOn.EntityName = "";
            this.cboCalcOn.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCalcOn.FormattingEnabled = true;
            this.cboCalcOn.Items.AddRange(new object[] {
            "Amount",
            "Perc"});
            this.cboCalcOn.Location = new System.Drawing.Point(367, 39);
            this.cboCalcOn.Name = "cboCalcOn";
            this.cboCalcOn.Size = new System.Drawing.Size(100, 24);
            this.cboCalcOn.TabIndex = 4;
            this.cboCalcOn.ValueMember = "CalcOn";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel7.Location = new System.Drawing.Point(2, 126);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(198, 26);
            this.zalverioLabel7.TabIndex = 59;
            this.zalverioLabel7.Text = "This Is also Used as PFOnAmt\r\nAnd ESIOnAmt\r\n";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel8.Location = new System.Drawing.Point(478, 71);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(170, 26);
            this.zalverioLabel8.TabIndex = 60;
            this.zalverioLabel8.Text = "This Is also Used as PF%\r\nAnd ESI%\r\n";
            // 
            // cboOnPaySalary
            // 
            this.cboOnPaySalary.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOnPaySalary.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOnPaySalary.BackColor = System.Drawing.Color.White;
            this.cboOnPaySalary.ColsToDisp = 1;
            this.cboOnPaySalary.Database = enumDatabase.Current;
            this.cboOnPaySalary.DisplayMember = "OnPaySalary";
            this.cboOnPaySalary.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboOnPaySalary.EntityName = "";
            this.cboOnPaySalary.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOnPaySalary.FormattingEnabled = true;
            this.cboOnPaySalary.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.cboOnPaySalary.Location = new System.Drawing.Point(119, 65);
            this.cboOnPaySalary.Name = "cboOnPaySalary";
            this.cboOnPaySalary.Size = new System.Drawing.Size(100, 24);
            this.cboOnPaySalary.TabIndex = 61;
            this.cboOnPaySalary.ValueMember = "OnPaySalary";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(26, 70);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(90, 13);
            this.zalverioLabel9.TabIndex = 62;
            this.zalverioLabel9.Text = "OnPaySalary :";
            // 
            // frmSlabMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 221);
            this.Controls.Add(this.cboOnPaySalary);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.cboCalcOn);
            this.Controls.Add(this.txtCalcAsPerc);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.txtUptoAmt);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtSlabDate);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.TextRemarks);
            this.Controls.Add(this.cboSlabName);
            this.Controls.Add(this.zalverioLabel1);
            this.EntityName = "SlabMst";
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MinimumSize = new System.Drawing.Size(689, 167);
            this.msgInsertAfterSave = false;
            this.Name = "frmSlabMst";
            this.Text = "Slab Master";
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSlabMst_InsertAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmSlabMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSlabMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmDenierMst_SaveAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmScreen_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmDenierMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmDeptMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.cboSlabName, 0);
            this.Controls.SetChildIndex(this.TextRemarks, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.txtSlabDate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.txtUptoAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.txtCalcAsPerc, 0);
            this.Controls.SetChildIndex(this.cboCalcOn, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.cboOnPaySalary, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Designer
    }
}
