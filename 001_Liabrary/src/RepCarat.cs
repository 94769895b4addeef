/*
 * Builds a report screen that lists CaratMst rows with their account and vehicle names, filtered
 * by the chosen accounts, vehicles and date range. On load it restores the combo settings and
 * fills the account and vehicle multi-select combos from their master tables. It also presets both
 * dates to the financial-year bounds. Clicking Show rebuilds the filter from the current
 * selections and fills a DataTable with the query. It then adds title rows and a BalAmt sum, and
 * binds the table to the inherited grid, applying the XML layout before and after binding.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    public class RepCarat : RepOptions
    {
        /// <summary>
        /// Hold the text that GetIds returns for each combo, placed as is inside an SQL In (...)
        /// list; an empty string means that column is not filtered.
        /// </summary>
        string AccIds = "";
        string VehicleIds = "";
        /// <summary>
        /// Parsed from the date text boxes at load and again on every Show, then used for both the
        /// date filter and the period title.
        /// </summary>
        DateTime FDate;
        DateTime TDate;
        private IContainer components;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel1;
        private ZalverioCheckBox chkOpening;
        private ZalverioMultiCombo cboAccId;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMultiCombo cboVehicleId;
        private ZalverioLabel zalverioLabel3;

        public RepCarat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent; FillComboFromXml runs before the combos get their
        /// data sources. chkOpening is hidden and its value is not read anywhere in this class.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
            chkOpening.Checked = true;
        }

        private void RepOptionsLoad()
        {
            DataTable Acctbl = new DataTable();
            // Each address part is wrapped in isnull, so a missing area or city becomes an empty
            // piece instead of turning the whole concatenated Address null.
            string Qry = "select 0 as ColChk," +
                    "isnull(AccMst.AccName,'') AccName," +
                    "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,"+
            "isnull(AccMst.AccId,0) AccId " + 
         "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
         " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Acctbl, Qry);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = Acctbl;
            // Index -1 leaves no account preselected, so Show adds no account filter until the
            // user picks one.
            cboAccId.SelectedIndex = -1;

            DataTable Vehicletbl = new DataTable();
            // Vehicles come from gComDatabase, while accounts above come from gCurDatabase.
            Qry = "select 0 as ColChk," +
                     "isnull(VehicleMst.VehicleNumber,'') VehicleNo," +
                      "isnull(VehicleMst.VehicleId,0) VehicleId " +
                 "from " + GlobalVars.gComDatabase + ".dbo.VehicleMst " +
                 " order by isnull(VehicleMst.VehicleNumber,'')";
            BaseClass.FillTable(Vehicletbl, Qry);
            cboVehicleId.DisplayMember = "VehicleNo";
            cboVehicleId.ValueMember = "VehicleId";
            cboVehicleId.DataSource = Vehicletbl;
            cboVehicleId.SelectedIndex = -1;

            // Dates are written as short date text and parsed back, so FDate and TDate match
            // exactly what the boxes display.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            FDate = Extension.ToDateTime(txtFDate.Text);
            TDate = Extension.ToDateTime(txtTDate.Text);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = Extension.ToDateTime(txtFDate.Text);
            TDate = Extension.ToDateTime(txtTDate.Text);
            // The constant true condition lets every later condition start with " And", whichever
            // of them apply.
            string filter = " Where 1 = 1";
            #region Selections
            AccIds = GetIds(cboAccId);
            if (AccIds != "")
            {
                filter += " And AccMst.AccId In (" + AccIds + ")";
            }
            VehicleIds = GetIds(cboVehicleId);
            if (VehicleIds != "")
            {
                filter += " And VehicleMst.VehicleId In (" + VehicleIds + ")";
            }
            // The range goes in only when both years are after 1911, otherwise no date condition
            // is added; convert(date, ...) drops the time, so rows on TDate itself fall inside the
            // between.
            if (FDate.Year > 1911 && TDate.Year > 1911)
                filter += " And convert(date,CaratMst.SerialDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
            // Shows the alert and returns before any query runs or the grid changes.
            if (!Extension.IsDateTime(FDate) || !Extension.IsDateTime(TDate))
            { MessageBox.Show("Select Date", "Alert Message!"); return; }
            #endregion

            string Qry = "";
            Qry = " select isnull(CaratMst.SerialNo,0) SerialNo, " +
                        " CaratMst.SerialDt SerialDt, " +
                        " isnull(AccMst.AccName,'') AccName,isnull(VehicleMst.VehicleNumber,'') VehicleNo, isnull(CaratMst.Opening,0) Opening," +
                        " isnull(CaratMst.Send,'') Send,isnull(CaratMst.Recive,'') Recive, " +
                        " isnull(CaratMst.BalAmt,0) BalAmt, " +
                        " isnull(CaratMst.Remarks,'') Remarks " +
                "from " + GlobalVars.gComDatabase + ".dbo.CaratMst " +
                " left join "+ GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = CaratMst.AccId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = CaratMst.VehicleId" +
                filter +
                " order by isnull(CaratMst.SerialNo,0) " +
                "";
            DataTable Tbl = new DataTable();
            BaseClass.FillTable(Tbl, Qry);
            GetCustomFields(Tbl);
            #region GridLayout
            this.SumRowGroupColorName = "LightBlue";
            // Each entry gives the field name, the aggregate and the number format for the sum
            // row.
            this.SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });

            string CompName = GlobalVars.gcCompName.ToUpper();
            string CompAdd = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
            string Address = "Purchase Order For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each array gives the text followed by its font name, size, colour, an empty slot and
            // the style.
            this.TitleRows.Add(new string[] { CompName, "verdana", "20", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { CompAdd, "Arial New", "15", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { Address, "Arial New", "10", "Black", "", "" });

            // Order matters: group-by reset, layout with true, binding, layout with false, then
            // the grand total row built on the bound data.
            ResetGroupBy(ref Tbl, null);
            SetGridLayoutFromXMLString(true);
            this.gridControl1.SetDataBinding(Tbl.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
            #endregion
        }

        private void gridControl1_GroupAdded(object sender, Xceed.Grid.GroupAddedEventArgs e)
        {
        }

        private void gridControl1_AddingDataRow(object sender, Xceed.Grid.AddingDataRowEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.chkOpening = new Liabrary.ZalverioCheckBox(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.cboVehicleId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 2;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 5;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 3;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 4;
            // 
            // cboStyle
            // 
            this.cboStyle.Margin = new System.Windows.Forms.Padding(4);
            this.cboStyle.Size = new System.Drawing.Size(172, 26);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 6;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 7;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboVehicleId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 107;
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(12, 13);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel1.TabIndex = 35;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.CurrentDateTime = true;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(102, 8);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(120, 27);
            this.txtFDate.TabIndex = 0;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(301, 9);
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(117, 27);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(230, 14);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(62, 17);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To Date";
            // 
            // chkOpening
            // 
            this.chkOpening.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(454, 10);
            this.chkOpening.Margin = new System.Windows.Forms.Padding(4);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(119, 22);
            this.chkOpening.TabIndex = 86;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            this.chkOpening.Visible = false;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(102, 42);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(316, 26);
            this.cboAccId.TabIndex = 148;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(33, 46);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(65, 17);
            this.zalverioLabel7.TabIndex = 149;
            this.zalverioLabel7.Text = "Account";
            // 
            // cboVehicleId
            // 
            this.cboVehicleId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVehicleId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVehicleId.BackColor = System.Drawing.Color.White;
            this.cboVehicleId.ColsToDisp = 0;
            this.cboVehicleId.Database = Liabrary.enumDatabase.Current;
            this.cboVehicleId.EntityName = "";
            this.cboVehicleId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVehicleId.FormattingEnabled = true;
            this.cboVehicleId.Location = new System.Drawing.Point(102, 75);
            this.cboVehicleId.Margin = new System.Windows.Forms.Padding(4);
            this.cboVehicleId.Name = "cboVehicleId";
            this.cboVehicleId.Size = new System.Drawing.Size(316, 26);
            this.cboVehicleId.TabIndex = 150;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(39, 78);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(55, 17);
            this.zalverioLabel3.TabIndex = 151;
            this.zalverioLabel3.Text = "Vehicle";
            // 
            // RepCarat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RepCarat";
            this.Text = "Carat Register";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
