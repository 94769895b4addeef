using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Liabrary
{
	partial class frmItemPartyRate : frmNavigation
	{
	
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
	
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemPartyRate));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
            this.ColAccId = new Liabrary.ZalverioComboColumn();
            this.ColItemId = new Liabrary.ZalverioComboColumn();
            this.colCommPerc = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtSerialDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtSerialNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.lblSDate = new Liabrary.ZalverioLabel(this.components);
            this.txtSDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.lblEDate = new Liabrary.ZalverioLabel(this.components);
            this.txtEDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.ComboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
            this.SuspendLayout();
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtRemarks.Location = new System.Drawing.Point(114, 559);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.MaxLength = 250;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(544, 27);
            this.txtRemarks.TabIndex = 7;
            this.txtRemarks.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel3.Location = new System.Drawing.Point(22, 563);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(80, 17);
            this.zalverioLabel3.TabIndex = 11;
            this.zalverioLabel3.Text = "Remarks :";
            // 
            // grdPurc
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdPurc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPurc.BackgroundColor = System.Drawing.Color.White;
            this.grdPurc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPurc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPurc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAccId,
            this.ColItemId,
            this.colCommPerc});
            this.grdPurc.ColumnToSkip = -1;
            this.grdPurc.EnableHeadersVisualStyles = false;
            this.grdPurc.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Display")));
            this.grdPurc.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_SubDisplay")));
            this.grdPurc.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Update")));
            this.grdPurc.FooterTotal = false;
            this.grdPurc.GridColor = System.Drawing.Color.Blue;
            this.grdPurc.Location = new System.Drawing.Point(23, 92);
            this.grdPurc.Margin = new System.Windows.Forms.Padding(4);
            this.grdPurc.Method_For_List = "";
            this.grdPurc.Method_For_SubList = "";
            this.grdPurc.Name = "grdPurc";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPurc.RowHeadersWidth = 51;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
            this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
            this.grdPurc.SelectionList_Width = 0;
            this.grdPurc.Size = new System.Drawing.Size(964, 444);
            this.grdPurc.SubParameters = ((System.Collections.Generic.List<Object>)(resources.GetObject("grdPurc.SubParameters")));
            this.grdPurc.TabIndex = 6;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
            // 
            // ColAccId
            // 
            this.ColAccId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColAccId.Database = Liabrary.enumDatabase.Current;
            this.ColAccId.DataPropertyName = "AccId";
            this.ColAccId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColAccId.DispMember = "AccName";
            this.ColAccId.EntityName = "AccMst";
            this.ColAccId.Filter = "";
            this.ColAccId.FormName_WithDll = "Liabrary.frmAccMst";
            this.ColAccId.HeaderText = "Account";
            this.ColAccId.MinimumWidth = 6;
            this.ColAccId.Name = "ColAccId";
            this.ColAccId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColAccId.SQLQuery")));
            this.ColAccId.TabStop = true;
            this.ColAccId.ValMember = "AccId";
            // 
            // ColItemId
            // 
            this.ColItemId.Database = Liabrary.enumDatabase.Current;
            this.ColItemId.DataPropertyName = "ItemId";
            this.ColItemId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColItemId.DispMember = "ItemName";
            this.ColItemId.EntityName = "ItemMst";
            this.ColItemId.Filter = "";
            this.ColItemId.FormName_WithDll = "Liabrary.frmItemMstGeneral";
            this.ColItemId.HeaderText = "Item";
            this.ColItemId.MinimumWidth = 6;
            this.ColItemId.Name = "ColItemId";
            this.ColItemId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColItemId.SQLQuery")));
            this.ColItemId.TabStop = true;
            this.ColItemId.ValMember = "ItemId";
            this.ColItemId.Width = 200;
            // 
            // colCommPerc
            // 
            this.colCommPerc.DataPropertyName = "CommPerc";
            this.colCommPerc.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = "0";
            this.colCommPerc.DefaultCellStyle = dataGridViewCellStyle12;
            this.colCommPerc.HeaderText = "Rate";
            this.colCommPerc.MaxInputLength = 8;
            this.colCommPerc.MinimumWidth = 6;
            this.colCommPerc.Name = "colCommPerc";
            this.colCommPerc.SumThisColumn = true;
            this.colCommPerc.TabStop = true;
            this.colCommPerc.Width = 125;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel7.Location = new System.Drawing.Point(813, 12);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel7.TabIndex = 7;
            this.zalverioLabel7.Text = "&Date :";
            // 
            // txtSerialDt
            // 
            this.txtSerialDt.BackColor = System.Drawing.Color.White;
            this.txtSerialDt.CurrentDateTime = true;
            this.txtSerialDt.DataType = Liabrary.enumDataType.Date;
            this.txtSerialDt.DisplayFormat = "dd/MM/yyyy";
            this.txtSerialDt.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtSerialDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSerialDt.Location = new System.Drawing.Point(874, 5);
            this.txtSerialDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialDt.Mask = "00/00/0000";
            this.txtSerialDt.Mendatory = true;
            this.txtSerialDt.Name = "txtSerialDt";
            this.txtSerialDt.Size = new System.Drawing.Size(112, 27);
            this.txtSerialDt.TabIndex = 3;
            this.txtSerialDt.Validated += new System.EventHandler(this.txtSerialDt_Validated);
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.BackColor = System.Drawing.Color.White;
            this.txtSerialNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtSerialNo.DisplayFormat = "N0";
            this.txtSerialNo.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtSerialNo.Location = new System.Drawing.Point(670, 5);
            this.txtSerialNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialNo.MaxLength = 20;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(112, 27);
            this.txtSerialNo.TabIndex = 2;
            this.txtSerialNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerialNo.ToolTip = "";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel8.Location = new System.Drawing.Point(572, 10);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(86, 17);
            this.zalverioLabel8.TabIndex = 5;
            this.zalverioLabel8.Text = "Serial No. :";
            // 
            // lblSDate
            // 
            this.lblSDate.AutoSize = true;
            this.lblSDate.BackColor = System.Drawing.Color.Transparent;
            this.lblSDate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblSDate.Location = new System.Drawing.Point(567, 47);
            this.lblSDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSDate.Name = "lblSDate";
            this.lblSDate.Size = new System.Drawing.Size(93, 17);
            this.lblSDate.TabIndex = 62;
            this.lblSDate.Text = "&From Date :";
            // 
            // txtSDate
            // 
            this.txtSDate.BackColor = System.Drawing.Color.White;
            this.txtSDate.CurrentDateTime = true;
            this.txtSDate.DataType = Liabrary.enumDataType.Date;
            this.txtSDate.DisplayFormat = "dd/MM/yyyy";
            this.txtSDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtSDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSDate.Location = new System.Drawing.Point(670, 41);
            this.txtSDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtSDate.Mask = "00/00/0000";
            this.txtSDate.Mendatory = true;
            this.txtSDate.Name = "txtSDate";
            this.txtSDate.Size = new System.Drawing.Size(112, 27);
            this.txtSDate.TabIndex = 4;
            // 
            // lblEDate
            // 
            this.lblEDate.AutoSize = true;
            this.lblEDate.BackColor = System.Drawing.Color.Transparent;
            this.lblEDate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblEDate.Location = new System.Drawing.Point(789, 47);
            this.lblEDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEDate.Name = "lblEDate";
            this.lblEDate.Size = new System.Drawing.Size(73, 17);
            this.lblEDate.TabIndex = 64;
            this.lblEDate.Text = "&To Date :";
            // 
            // txtEDate
            // 
            this.txtEDate.BackColor = System.Drawing.Color.White;
            this.txtEDate.CurrentDateTime = true;
            this.txtEDate.DataType = Liabrary.enumDataType.Date;
            this.txtEDate.DisplayFormat = "dd/MM/yyyy";
            this.txtEDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtEDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEDate.Location = new System.Drawing.Point(874, 41);
            this.txtEDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtEDate.Mask = "00/00/0000";
            this.txtEDate.Mendatory = true;
            this.txtEDate.Name = "txtEDate";
            this.txtEDate.Size = new System.Drawing.Size(112, 27);
            this.txtEDate.TabIndex = 5;
            // 
            // ComboItemId
            // 
            this.ComboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ComboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ComboItemId.BackColor = System.Drawing.Color.White;
            this.ComboItemId.ColsToDisp = 1;
            this.ComboItemId.Database = Liabrary.enumDatabase.Current;
            this.ComboItemId.DisplayMember = "ItemName";
            this.ComboItemId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ComboItemId.EntityName = " ";
            this.ComboItemId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.ComboItemId.FormattingEnabled = true;
            this.ComboItemId.FormName_WithDll = " ";
            this.ComboItemId.Location = new System.Drawing.Point(86, 8);
            this.ComboItemId.Margin = new System.Windows.Forms.Padding(4);
            this.ComboItemId.Name = "ComboItemId";
            this.ComboItemId.Size = new System.Drawing.Size(435, 28);
            this.ComboItemId.SQLQuery.Add(" ");
            this.ComboItemId.TabIndex = 1;
            this.ComboItemId.TabStop = false;
            this.ComboItemId.Tag = "";
            this.ComboItemId.ValueMember = "ItemId";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel2.Location = new System.Drawing.Point(22, 15);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(56, 17);
            this.zalverioLabel2.TabIndex = 68;
            this.zalverioLabel2.Text = "Item  :";
            // 
            // frmItemPartyRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 623);
            this.Controls.Add(this.ComboItemId);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.lblEDate);
            this.Controls.Add(this.txtEDate);
            this.Controls.Add(this.lblSDate);
            this.Controls.Add(this.txtSDate);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtSerialDt);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.grdPurc);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.EntityName = "PartyItemMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 207);
            this.msgInsertNotify = false;
            this.Name = "frmItemPartyRate";
            this.Text = "Item wise Party Rate Master";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_EditAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemPartyRate_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmPurcOrdMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.grdPurc, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtSerialNo, 0);
            this.Controls.SetChildIndex(this.txtSerialDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.txtSDate, 0);
            this.Controls.SetChildIndex(this.lblSDate, 0);
            this.Controls.SetChildIndex(this.txtEDate, 0);
            this.Controls.SetChildIndex(this.lblEDate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.ComboItemId, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        private Liabrary.ZalverioTextBox txtRemarks;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioDataGridView grdPurc;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioMaskTextBox txtSerialDt;
        private Liabrary.ZalverioTextBox txtSerialNo;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioLabel lblSDate;
        private Liabrary.ZalverioMaskTextBox txtSDate;
        private Liabrary.ZalverioLabel lblEDate;
        private Liabrary.ZalverioMaskTextBox txtEDate;
        private Liabrary.ZalverioMultiCombo ComboItemId;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioComboColumn ColAccId;
        private Liabrary.ZalverioComboColumn ColItemId;
        private Liabrary.ZalverioTextBoxColumn colCommPerc;
	}
}
