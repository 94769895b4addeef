/*
 * Edits one account's rate rows for one date and stores them in the AgentCommMst table. On load,
 * fillCombo fills the account picker and the two place lookups used by the grid. Leaving the
 * account picker with a valid date reloads the grid from AgentCommMst and copies remarks and GC
 * charge from the first row. Editing a grid cell turns Save on. Save then updates, inserts or
 * deletes one table row per grid line. View picks a saved account and date and replays the same
 * load path by calling cboAccId_Validated directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Liabrary
{
    public class frmRateListMst : BaseForm
    {
        private IContainer components;
        private ZalverioLabel lblItemgrpName;
        /// <summary>
        /// Bound to the DataTable built in cboAccId_Validated; btnSave_Click casts its DataSource
        /// back to DataTable, so it must stay table-bound.
        /// </summary>
        private ZalverioDataGridView grdItem;
        private ZalverioButton btnSave;
        private ZalverioButton btnClose;
        private ZalverioMultiCombo cboAccId;
        private ZalverioLabel zalverioLabel40;
        private ZalverioTextBox TextCurBal;
        private ZalverioTextBox TextAddress;
        private ZalverioLabel zalverioLabel12;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox txtGCCharge;
        private ZalverioLabel zalverioLabel6;
        /// <summary>
        /// The date both filters the load query and is written as sDate on inserts; Save and load
        /// both return early when it is not a valid date.
        /// </summary>
        private ZalverioMaskTextBox txtsDate;
        private ZalverioComboColumn ColOHasteId;
        private ZalverioComboColumn ColHasteId;
        private ZalverioComboColumn ColCommPer;
        private ZalverioTextBoxColumn ColCommRate;
        private ZalverioTextBoxColumn ColHireRate;
        private ZalverioComboColumn ColOperator;
        private ZalverioTextBoxColumn ColWt;
        private ZalverioTextBoxColumn ColRemarks;
        /// <summary>
        /// Hidden, read-only key column; it is loaded with each row but Save never reads it and
        /// matches rows by account and destination instead.
        /// </summary>
        private ZalverioTextBoxColumn ColAgentCommId;
        private ZalverioButton btnView;

        public frmRateListMst()
        {
            InitializeComponent();
        }
        /// <summary>
        /// AutoGenerateColumns is turned off so only the designer columns appear, each bound
        /// through its DataPropertyName to an alias in the load query. Save starts disabled until a
        /// cell edit enables it.
        /// </summary>
        private void frmSchemeApply_Load(object sender, EventArgs e)
        {
            grdItem.AutoGenerateColumns = false;
            grdItem.EnableHeadersVisualStyles = false;
            fillCombo();
            TextAddress.Enabled = TextCurBal.Enabled = false;
            cboAccId.Focus();
            btnSave.Enabled = false;
            BaseClass.SetFormFromXML(this.Name, this);
        }
        /// <summary>
        /// Runs once at load, before any account is chosen, so the combo columns can resolve stored
        /// ids to names when rows arrive.
        /// </summary>
        private void fillCombo()
        {
            DataTable DtbFillCombo = new DataTable();
            string strSQL;
            strSQL = "Select isnull(AM.AccName,'') AccName,AM.BlockNo,AM.Street,AM.LandMark,CM.CityName, AM.AccId,isnull(AM.CurBal,0) CurBal from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM " +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CM on AM.CityId = CM.CityId where isnull(AM.AccType,'') in ( 'SALES','PURCHASE') order by isnull(AM.AccName,'')";
            BaseClass.FillTable(DtbFillCombo, strSQL);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = DtbFillCombo;
            // Clearing the selection means nothing is loaded until the user picks an account and
            // leaves the picker.
            cboAccId.SelectedIndex = -1;

            DataTable DtbHaste = new DataTable();
            strSQL = "Select isnull(HasteMst.HasteName,'') HasteName,HasteMst.HasteId from " + GlobalVars.gCurDatabase + ".dbo.HasteMst order by isnull(HasteMst.HasteName,'')";
            BaseClass.FillTable(DtbHaste, strSQL);
            ColHasteId.DataSource = DtbHaste;
            ColHasteId.DisplayMember = "HasteName";
            ColHasteId.ValueMember = "HasteId";

            // The same place list is loaded a second time with HasteId aliased as OHasteId, so
            // this column's ValueMember matches its own table; each column gets a separate
            // DataTable.
            DataTable DtbOHaste = new DataTable();
            strSQL = "Select isnull(HasteMst.HasteName,'') HasteName,HasteMst.HasteId OHasteId from " + GlobalVars.gCurDatabase + ".dbo.HasteMst order by isnull(HasteMst.HasteName,'')";
            BaseClass.FillTable(DtbOHaste, strSQL);
            ColOHasteId.DataSource = DtbOHaste;
            ColOHasteId.DisplayMember = "HasteName";
            ColOHasteId.ValueMember = "OHasteId";
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Two guards apply in order: the date must parse, then the account needs both text and an
        /// id above zero, otherwise nothing happens. The confirmation defaults to No, and answering
        /// No aborts before any write.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtsDate.Text.IsDate()==false)
            {
                MessageBox.Show("Invalid date", "Alert Message!");
                return;
            }
            if (cboAccId.Text.Trim() != "" && cboAccId.SelectedValue.ToInt32() > 0)
            {
                if (MessageBox.Show(this, "Are sure to Save this Details ?", "Alert Message!", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    MessageBox.Show("Save Cancelled", "Alert Message!");
                    return;
                }
                int iAccId = 0, iOHasteId = 0, iHasteId = 0;
                double dGCCharge = 0;
                string sRemarks = "";
                DateTime dDate;
                iAccId = cboAccId.SelectedValue.ToInt32();
                dGCCharge = txtGCCharge.Text.ToDouble();
                sRemarks = txtRemarks.Text.Trim();
                dDate = txtsDate.Text.ToDateTime();
                // The source is null until an account has been loaded, in which case Save returns
                // without a message.
                DataTable dtb = (DataTable)grdItem.DataSource;
                if (dtb == null)
                    return;
                // Lines without a destination (HasteId 0 or empty) are ignored. A line with a
                // positive CommRate or HireRate is upserted, and a line with both rates zero
                // deletes the stored row for this account and destination. For example, account 12
                // with destination 5 and both rates 0 removes that row.
                foreach (DataRow dr in dtb.Rows)
                {
                    if (dr["HasteId"].ToInt32() > 0)
                    {
                        iHasteId = dr["HasteId"].ToInt32();
                        iOHasteId = dr["oHasteId"].ToInt32();
                        if (dr["HasteId"].ToInt32() > 0)
                        {
                            if (dr["CommRate"].ToDouble() > 0 || dr["HireRate"].ToDouble() > 0)
                            {
                                using (DataTable Dt = new DataTable())
                                {
                                    // The first lookup only asks whether the account has any row
                                    // on this date. If it has none, the line is inserted directly;
                                    // otherwise the account-plus-destination lookup below decides
                                    // between update and insert.
                                    string StrGetCos = "Select isnull(AgentCommId,0) AgentCommId from " + GlobalVars.gComDatabase + ".dbo.AgentCommMst Where isnull(AccId,0) = " + iAccId.ToString() + " And convert(date,sDate,106) = " + BaseClass.v2c(dDate.ToString(), "D");
                                    BaseClass.FillTable(Dt, StrGetCos);
                                    if (Dt.Rows.Count > 0)
                                    {
                                        using (DataTable dtb2 = new DataTable())
                                        {
                                            string strSQl2 = "Select isnull(AgentCommId,0) AgentCommId From " + GlobalVars.gComDatabase + ".dbo.AgentCommMst Where isnull(AccId,0) = " + iAccId.ToString() + " And isnull(HasteId,0) = " + iHasteId.ToString();
                                            BaseClass.FillTable(dtb2, strSQl2);
                                            if (dtb2.Rows.Count > 0)
                                            {
                                                // An update rewrites the origin, rates, charge type,
                                                // operator, weight and GC charge. It leaves Remarks
                                                // and sDate as stored and matches on account and
                                                // destination without the date.
                                                string strUpdateCos = "Update " + GlobalVars.gComDatabase + ".dbo.AgentCommMst Set OHasteId = " + dr["OHasteId"].ToInt32().ToString() + ", HireRate = " + dr["HireRate"].ToDouble().ToString() + ", CommRate = " + dr["CommRate"].ToDouble().ToString() + ", CommPer  = " + dr["CommPer"].ToDouble().ToString() + ", OPerator = " + BaseClass.v2c(dr["Operator"].ToString().Trim(), "C") + ", Wt = " + dr["Wt"].ToDouble().ToString() + ", GCCharge = " + dGCCharge.ToString() + " Where isnull(AccId,0) = " + iAccId.ToString() + " And isnull(HasteId,0) = " + iHasteId.ToString() + "";
                                                BaseClass.ExecuteSQL(strUpdateCos);
                                            }
                                            else
                                            {
                                                // Remarks come from the form-level text box, not the
                                                // grid's Remarks column, and GC charge comes from
                                                // txtGCCharge, so every inserted line gets the same
                                                // two values.
                                                string strInCos = "Insert into " + GlobalVars.gComDatabase + ".dbo.AgentCommMst(AccId,HasteId,OHasteId,HireRate,CommPer,CommRate,Operator,Wt,GCCharge,Remarks,sDate)"
                                                + "Values(" + BaseClass.v2c(iAccId.ToString(), "N") + "," + BaseClass.v2c(iHasteId.ToString(), "N") + "," + BaseClass.v2c(iOHasteId.ToString(), "N") + "," + dr["HireRate"].ToDouble().ToString() + "," + dr["CommPer"].ToDouble().ToString() + "," + dr["CommRate"].ToDouble().ToString() + "," + dr["Operator"].ToDouble().ToString() + "," + dr["Wt"].ToDouble().ToString() + "," + dGCCharge.ToString() + "," + BaseClass.v2c(sRemarks, "C") + "," + BaseClass.v2c(dDate.ToString(), "D") + ")";
                                                BaseClass.ExecuteSQL(strInCos);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        string strInCos = "Insert into " + GlobalVars.gComDatabase + ".dbo.AgentCommMst(AccId,HasteId,OHasteId,HireRate,CommPer,CommRate,Operator,Wt,GCCharge,Remarks,sDate)"
                                        + "Values(" + BaseClass.v2c(iAccId.ToString(), "N") + "," + BaseClass.v2c(iHasteId.ToString(), "N") + "," + BaseClass.v2c(iOHasteId.ToString(), "N") + "," + dr["HireRate"].ToDouble().ToString() + "," + dr["CommPer"].ToDouble().ToString() + "," + dr["CommRate"].ToDouble().ToString() + "," + dr["Operator"].ToDouble().ToString() + "," + dr["Wt"].ToDouble().ToString() + "," + dGCCharge.ToString() + "," + BaseClass.v2c(sRemarks, "C") + "," + BaseClass.v2c(dDate.ToString(), "D") + ")";
                                        BaseClass.ExecuteSQL(strInCos);
                                    }
                                }
                            }
                            else
                            {
                                string strDeleteCos = "Delete from " + GlobalVars.gComDatabase + ".dbo.AgentCommMst Where isnull(AccId,0) = " + iAccId.ToString() + " And isnull(HasteId,0) = " + iHasteId.ToString() + "";
                                BaseClass.ExecuteSQL(strDeleteCos);
                            }
                        }
                    }
                }
                // The grid is not reloaded after saving; Save stays disabled until the next cell
                // edit.
                MessageBox.Show("Saved Successfully", "Save Alert");
                btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// The Focused guard makes this run only while the picker still holds focus; btnView_Click
        /// focuses the picker before calling it so the guard passes. An invalid date returns early
        /// and leaves the grid untouched.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            if (cboAccId.Focused)
            {
                if (txtsDate.Text.IsDate() == false)
                { return; }
                // Unbinding first means a failed or empty query shows an empty grid rather than
                // the previous account's rows.
                grdItem.DataSource = null;
                DataTable dt = new DataTable();
                string strSQL;
                strSQL = "Select isnull(AgentCommMst.OHasteId,0) OHasteId, isnull(AgentCommMst.HasteId,0) HasteId,isnull(AgentCommMst.CommPer,'') CommPer, isnull(AgentCommMst.CommRate,0) CommRate,isnull(AgentCommMst.HireRate,0) HireRate, isnull(AgentCommMst.Operator,'') Operator, isnull(AgentCommMst.Wt,0) Wt,isnull(AgentCommMst.GCCharge,0) GCCharge, "
                    + " isnull(AgentCommMst.Remarks,'') Remarks, isnull(AgentCommMst.AgentCommId,0) AgentCommId from " + GlobalVars.gComDatabase + ".dbo.AgentCommMst where isnull(AgentCommMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32().ToString() + " And convert(date,AgentCommMst.sDate,106) = " + BaseClass.v2c(txtsDate.Text.ToString(), "D");
                BaseClass.FillTable(dt, strSQL);
                grdItem.DataSource = dt;
                grdItem.Focus();
                if (grdItem.Rows.Count > 0)
                {
                    grdItem.CurrentCell = grdItem[ColHasteId.Name, 0];
                }
                ColAgentCommId.Visible = false;
                // Only the first row feeds the header fields; for example, a GCCharge of 12.5
                // shows as "12.50". If no rows come back, both boxes keep their previous text.
                if (dt.Rows.Count > 0)
                {
                    txtRemarks.Text = dt.Rows[0]["Remarks"].ToString().Trim();
                    txtGCCharge.Text = dt.Rows[0]["GCCharge"].ToDouble().ToString("0.00");
                }
            }
        }
        /// <summary>
        /// Save is enabled only when the validated cell was being edited, so moving between cells
        /// without typing leaves it off.
        /// </summary>
        private void grdItem_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdItem.IsCurrentCellInEditMode)
            {
                btnSave.Enabled = true;
            }
        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Lists each distinct account and date pair found in AgentCommMst, newest first. Only the
        /// first returned row is used, and closing the list without a choice changes nothing.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            string strSQL;
            strSQL = "Select isnull(AccMst.AccName,'') Name,AgentCommMst.sDate Date,isnull(AgentCommMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AgentCommMst"
                     + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = AgentCommMst.AccId"
                     + " Group by isnull(AccMst.AccName,''),AgentCommMst.sDate,isnull(AgentCommMst.AccId,0) order by AgentCommMst.sDate Desc";
            using (frmSelectionList frm = new frmSelectionList(strSQL, this.Name,"Rate", btnView.Name, null))
            {
                frm.ShowDialog();
                if (frm.Result != null)
                {
                    if (frm.Result.Count > 0)
                    {
                        // The date is set before the account because the load call that follows
                        // returns early on an invalid date.
                        txtsDate.Text = frm.Result[0]["Date"].ToDateTime().ToShortDateString();
                        cboAccId.SelectedValue = frm.Result[0]["AccId"].ToInt32();
                        cboAccId.Focus();
                        cboAccId_Validated(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the controls that were created with
        /// this.components.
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
        /// Builds the layout and binds each grid column to a query alias. The charge-type column
        /// offers WT, PCS, FIX and AMT; the operator column offers &gt; and &lt;. The date box is
        /// mandatory, with a 00/00/0000 mask.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRateListMst));
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.lblItemgrpName = new ZalverioLabel(this.components);
            this.grdItem = new ZalverioDataGridView(this.components);
            this.ColOHasteId = new ZalverioComboColumn();
            this.ColHasteId = new ZalverioComboColumn();
            this.ColCommPer = new ZalverioComboColumn();
            this.ColCommRate = new ZalverioTextBoxColumn();
            this.ColHireRate = new ZalverioTextBoxColumn();
            this.ColOperator = new ZalverioComboColumn();
            this.ColWt = new ZalverioTextBoxColumn();
            this.ColRemarks = new ZalverioTextBoxColumn();
            this.ColAgentCommId = new ZalverioTextBoxColumn();
            this.btnSave = new ZalverioButton(this.components);
            this.btnClose = new ZalverioButton(this.components);
            this.cboAccId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel40 = new ZalverioLabel(this.components);
            this.TextCurBal = new ZalverioTextBox(this.components);
            this.TextAddress = new ZalverioTextBox(this.components);
            this.zalverioLabel12 = new ZalverioLabel(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtRemarks = new ZalverioTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.txtGCCharge = new ZalverioTextBox(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.txtsDate = new ZalverioMaskTextBox(this.components);
            this.btnView = new ZalverioButton(this.components);
            ((ISupportInitialize)(this.grdItem)).BeginInit();
            this.SuspendLayout();
            // 
            // lblItemgrpName
            // 
            this.lblItemgrpName.AutoSize = true;
            this.lblItemgrpName.BackColor = Color.Transparent;
            this.lblItemgrpName.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblItemgrpName.Location = new Point(13, 40);
            this.lblItemgrpName.Name = "lblItemgrpName";
            this.lblItemgrpName.Size = new Size(65, 13);
            this.lblItemgrpName.TabIndex = 4;
            this.lblItemgrpName.Text = "Account  :";
            // 
            // grdItem
            // 
            this.grdItem.AllowUserToDeleteRows = false;
            this.grdItem.AllowUserToResizeColumns = false;
            this.grdItem.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.Gainsboro;
            this.grdItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdItem.BackgroundColor = Color.White;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grdItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdItem.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItem.Columns.AddRange(new DataGridViewColumn[] {
            this.ColOHasteId,
            this.ColHasteId,
            this.ColCommPer,
            this.ColCommRate,
            this.ColHireRate,
            this.ColOperator,
            this.ColWt,
            this.ColRemarks,
            this.ColAgentCommId});
            this.grdItem.ColumnToSkip = -1;
            this.grdItem.EnableHeadersVisualStyles = false;
            this.grdItem.Fields_TO_Display = ((List<string>)(resources.GetObject("grdItem.Fields_TO_Display")));
            this.grdItem.Fields_TO_SubDisplay = ((List<string>)(resources.GetObject("grdItem.Fields_TO_SubDisplay")));
            this.grdItem.Fields_TO_Update = ((List<string>)(resources.GetObject("grdItem.Fields_TO_Update")));
            this.grdItem.FooterTotal = false;
            this.grdItem.GridColor = Color.Blue;
            this.grdItem.Location = new Point(4, 107);
            this.grdItem.Method_For_List = "";
            this.grdItem.Method_For_SubList = "";
            this.grdItem.Name = "grdItem";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.grdItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Font = new Font("Consolas", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grdItem.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdItem.RowTemplate.DefaultCellStyle.Font = new Font("Consolas", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grdItem.SelectionList_Width = 0;
            this.grdItem.Size = new Size(753, 209);
            this.grdItem.SubParameters = ((List<object>)(resources.GetObject("grdItem.SubParameters")));
            this.grdItem.TabIndex = 3;
            this.grdItem.TabOnEnterKey = true;
            this.grdItem.TabStop = false;
            this.grdItem.CellValidated += new DataGridViewCellEventHandler(this.grdItem_CellValidated);
            // 
            // ColOHasteId
            // 
            this.ColOHasteId.Database = enumDatabase.Current;
            this.ColOHasteId.DataPropertyName = "OHasteId";
            this.ColOHasteId.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColOHasteId.DispMember = "HasteName";
            this.ColOHasteId.EntityName = "HasteMst";
            this.ColOHasteId.Filter = "";
            this.ColOHasteId.FormName_WithDll = "Liabrary.frmHasteMst";
            this.ColOHasteId.HeaderText = "Origin";
            this.ColOHasteId.Name = "ColOHasteId";
            this.ColOHasteId.SQLQuery = ((List<string>)(resources.GetObject("ColOHasteId.SQLQuery")));
            this.ColOHasteId.TabStop = true;
            this.ColOHasteId.ValMember = "oHasteId";
            // 
            // ColHasteId
            // 
            this.ColHasteId.Database = enumDatabase.Current;
            this.ColHasteId.DataPropertyName = "HasteId";
            this.ColHasteId.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColHasteId.DispMember = "HasteName";
            this.ColHasteId.EntityName = "HasteMst";
            this.ColHasteId.Filter = "";
            this.ColHasteId.FormName_WithDll = "Liabrary.frmHasteMst";
            this.ColHasteId.HeaderText = "Destination";
            this.ColHasteId.Name = "ColHasteId";
            this.ColHasteId.SQLQuery = ((List<string>)(resources.GetObject("ColHasteId.SQLQuery")));
            this.ColHasteId.TabStop = true;
            this.ColHasteId.ValMember = "HasteId";
            this.ColHasteId.Width = 150;
            // 
            // ColCommPer
            // 
            this.ColCommPer.Database = enumDatabase.Current;
            this.ColCommPer.DataPropertyName = "CommPer";
            this.ColCommPer.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ColCommPer.DispMember = "";
            this.ColCommPer.EntityName = "";
            this.ColCommPer.Filter = "";
            this.ColCommPer.FormName_WithDll = "";
            this.ColCommPer.HeaderText = "ChargeType";
            this.ColCommPer.Items.AddRange(new object[] {
            "WT",
            "PCS",
            "FIX",
            "AMT"});
            this.ColCommPer.Name = "ColCommPer";
            this.ColCommPer.SQLQuery = ((List<string>)(resources.GetObject("ColCommPer.SQLQuery")));
            this.ColCommPer.TabStop = true;
            this.ColCommPer.ValMember = "";
            // 
            // ColCommRate
            // 
            this.ColCommRate.DataPropertyName = "CommRate";
            this.ColCommRate.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.ColCommRate.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColCommRate.HeaderText = "Rate";
            this.ColCommRate.MaxInputLength = 9;
            this.ColCommRate.Name = "ColCommRate";
            this.ColCommRate.SumThisColumn = false;
            this.ColCommRate.TabStop = true;
            this.ColCommRate.Width = 80;
            // 
            // ColHireRate
            // 
            this.ColHireRate.DataPropertyName = "HireRate";
            this.ColHireRate.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.ColHireRate.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColHireRate.HeaderText = "HireRate";
            this.ColHireRate.MaxInputLength = 9;
            this.ColHireRate.Name = "ColHireRate";
            this.ColHireRate.SumThisColumn = false;
            this.ColHireRate.TabStop = true;
            this.ColHireRate.Width = 70;
            // 
            // ColOperator
            // 
            this.ColOperator.Database = enumDatabase.Current;
            this.ColOperator.DataPropertyName = "Operator";
            this.ColOperator.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColOperator.DispMember = "Operator";
            this.ColOperator.EntityName = "";
            this.ColOperator.Filter = "";
            this.ColOperator.FormName_WithDll = "";
            this.ColOperator.HeaderText = "Operator";
            this.ColOperator.Items.AddRange(new object[] {
            ">",
            "<"});
            this.ColOperator.Name = "ColOperator";
            this.ColOperator.Resizable = DataGridViewTriState.True;
            this.ColOperator.SortMode = DataGridViewColumnSortMode.Automatic;
            this.ColOperator.SQLQuery = ((List<string>)(resources.GetObject("ColOperator.SQLQuery")));
            this.ColOperator.TabStop = true;
            this.ColOperator.ValMember = "Operator";
            // 
            // ColWt
            // 
            this.ColWt.DataPropertyName = "Wt";
            this.ColWt.DataType = enumDataType.Normal;
            this.ColWt.HeaderText = "Weight";
            this.ColWt.Name = "ColWt";
            this.ColWt.SumThisColumn = false;
            this.ColWt.TabStop = true;
            this.ColWt.Width = 80;
            // 
            // ColRemarks
            // 
            this.ColRemarks.DataPropertyName = "Remarks";
            this.ColRemarks.DataType = enumDataType.Normal;
            this.ColRemarks.HeaderText = "Remarks";
            this.ColRemarks.MaxInputLength = 50;
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.SumThisColumn = false;
            this.ColRemarks.TabStop = true;
            this.ColRemarks.Width = 200;
            // 
            // ColAgentCommId
            // 
            this.ColAgentCommId.DataPropertyName = "AgentCommId";
            this.ColAgentCommId.DataType = enumDataType.NumericOnly;
            this.ColAgentCommId.HeaderText = "AgentCommId";
            this.ColAgentCommId.Name = "ColAgentCommId";
            this.ColAgentCommId.ReadOnly = true;
            this.ColAgentCommId.SumThisColumn = false;
            this.ColAgentCommId.TabStop = true;
            this.ColAgentCommId.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.FromArgb(255, 224, 192);
            this.btnSave.FlatStyle = FlatStyle.Popup;
            this.btnSave.Location = new Point(593, 360);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 30);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.FromArgb(255, 224, 192);
            this.btnClose.FlatStyle = FlatStyle.Popup;
            this.btnClose.Location = new Point(681, 360);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 30);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = Color.White;
            this.cboAccId.ColsToDisp = 1;
            this.cboAccId.Database = enumDatabase.Current;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = DrawMode.OwnerDrawVariable;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccId.Location = new Point(84, 38);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new Size(252, 24);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,AM.AgentId,");
            this.cboAccId.SQLQuery.Add("AM.AccId,isnull(AM.CategoryId,0) CategoryId,isnull(AM.GstNo,'') GstNo,isnull(AM.DueDays,0) DueDays,");
            this.cboAccId.SQLQuery.Add("isnull(AM.TransportId,0) TransportId,isnull(AM.AcGrpId,0) AcGrpId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("where AM.AccType  IN( 'SALES','PURCHASE')");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 2;
            this.cboAccId.Tag = "CUSTOMER";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.Validated += new EventHandler(this.cboAccId_Validated);
            // 
            // zalverioLabel40
            // 
            this.zalverioLabel40.AutoSize = true;
            this.zalverioLabel40.BackColor = Color.Transparent;
            this.zalverioLabel40.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel40.Location = new Point(342, 71);
            this.zalverioLabel40.Name = "zalverioLabel40";
            this.zalverioLabel40.Size = new Size(52, 13);
            this.zalverioLabel40.TabIndex = 92;
            this.zalverioLabel40.Text = "Cur.Bal.";
            // 
            // TextCurBal
            // 
            this.TextCurBal.BackColor = Color.White;
            this.TextCurBal.Charactercasing = CharacterCasing.Upper;
            this.TextCurBal.CharacterCasing = CharacterCasing.Upper;
            this.TextCurBal.DataType = enumDataType.Normal;
            this.TextCurBal.DisplayFormat = "";
            this.TextCurBal.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TextCurBal.Location = new Point(402, 65);
            this.TextCurBal.MaxLength = 6;
            this.TextCurBal.Name = "TextCurBal";
            this.TextCurBal.Size = new Size(96, 21);
            this.TextCurBal.TabIndex = 91;
            this.TextCurBal.ToolTip = "";
            // 
            // TextAddress
            // 
            this.TextAddress.BackColor = Color.White;
            this.TextAddress.Charactercasing = CharacterCasing.Upper;
            this.TextAddress.CharacterCasing = CharacterCasing.Upper;
            this.TextAddress.DataType = enumDataType.Normal;
            this.TextAddress.DisplayFormat = "";
            this.TextAddress.Enabled = false;
            this.TextAddress.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextAddress.Location = new Point(84, 66);
            this.TextAddress.MaxLength = 10;
            this.TextAddress.Multiline = true;
            this.TextAddress.Name = "TextAddress";
            this.TextAddress.Size = new Size(252, 34);
            this.TextAddress.TabIndex = 90;
            this.TextAddress.TabStop = false;
            this.TextAddress.ToolTip = "";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = Color.Transparent;
            this.zalverioLabel12.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new Point(16, 66);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new Size(62, 13);
            this.zalverioLabel12.TabIndex = 89;
            this.zalverioLabel12.Text = "Address :";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = Color.Transparent;
            this.zalverioLabel1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new Point(16, 371);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new Size(67, 13);
            this.zalverioLabel1.TabIndex = 94;
            this.zalverioLabel1.Text = "Remarks :";
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = Color.White;
            this.txtRemarks.Charactercasing = CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = CharacterCasing.Upper;
            this.txtRemarks.DataType = enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new Point(89, 365);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new Size(247, 23);
            this.txtRemarks.TabIndex = 5;
            this.txtRemarks.ToolTip = "";
            this.txtRemarks.KeyDown += new KeyEventHandler(this.txtRemarks_KeyDown);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = Color.Transparent;
            this.zalverioLabel2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new Point(7, 345);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new Size(76, 13);
            this.zalverioLabel2.TabIndex = 96;
            this.zalverioLabel2.Text = "GCCharge :";
            // 
            // txtGCCharge
            // 
            this.txtGCCharge.BackColor = Color.White;
            this.txtGCCharge.Charactercasing = CharacterCasing.Upper;
            this.txtGCCharge.CharacterCasing = CharacterCasing.Upper;
            this.txtGCCharge.DataType = enumDataType.NumericOnly;
            this.txtGCCharge.DisplayFormat = "N2";
            this.txtGCCharge.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtGCCharge.Location = new Point(89, 340);
            this.txtGCCharge.Name = "txtGCCharge";
            this.txtGCCharge.Size = new Size(114, 23);
            this.txtGCCharge.TabIndex = 4;
            this.txtGCCharge.TextAlign = HorizontalAlignment.Right;
            this.txtGCCharge.ToolTip = "";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = Color.Transparent;
            this.zalverioLabel6.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new Point(35, 15);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new Size(43, 13);
            this.zalverioLabel6.TabIndex = 98;
            this.zalverioLabel6.Text = "&Date :";
            // 
            // txtsDate
            // 
            this.txtsDate.BackColor = Color.White;
            this.txtsDate.CurrentDateTime = true;
            this.txtsDate.DataType = enumDataType.Date;
            this.txtsDate.DisplayFormat = "dd/MM/yyyy";
            this.txtsDate.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtsDate.FYValidating = true;
            this.txtsDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtsDate.Location = new Point(84, 11);
            this.txtsDate.Mask = "00/00/0000";
            this.txtsDate.Mendatory = true;
            this.txtsDate.Name = "txtsDate";
            this.txtsDate.Size = new Size(100, 23);
            this.txtsDate.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.BackColor = Color.FromArgb(255, 224, 192);
            this.btnView.FlatStyle = FlatStyle.Popup;
            this.btnView.Location = new Point(512, 360);
            this.btnView.Name = "btnView";
            this.btnView.Size = new Size(75, 30);
            this.btnView.TabIndex = 99;
            this.btnView.Text = "&View";
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new EventHandler(this.btnView_Click);
            // 
            // frmRateListMst
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(762, 392);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtsDate);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.txtGCCharge);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel40);
            this.Controls.Add(this.TextCurBal);
            this.Controls.Add(this.TextAddress);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grdItem);
            this.Controls.Add(this.lblItemgrpName);
            this.Margin = new Padding(5, 3, 5, 3);
            this.Name = "frmRateListMst";
            this.Text = "Rate List Master";
            this.Load += new EventHandler(this.frmSchemeApply_Load);
            ((ISupportInitialize)(this.grdItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
