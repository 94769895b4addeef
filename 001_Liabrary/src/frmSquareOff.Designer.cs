using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    partial class frmSquareOff
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSquareOff));
            this.btnShow = new Liabrary.ZalverioButton(this.components);
            this.grid = new Liabrary.ZalverioDataGridView(this.components);
            this.ColMark = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColAccName = new Liabrary.ZalverioTextBoxColumn();
            this.ColSchedule = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAmount = new Liabrary.ZalverioTextBoxColumn();
            this.ColAccId = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.btnClose = new Liabrary.ZalverioButton(this.components);
            this.btnProceed = new Liabrary.ZalverioButton(this.components);
            this.txtDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.txtHigherAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtLowerAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(416, 91);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(101, 29);
            this.btnShow.TabIndex = 4;
            this.btnShow.Text = "&Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeColumns = false;
            this.grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColMark,
            this.ColAccName,
            this.ColSchedule,
            this.ColAmount,
            this.ColAccId});
            this.grid.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grid.Fields_TO_Display")));
            this.grid.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grid.Fields_TO_SubDisplay")));
            this.grid.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grid.Fields_TO_Update")));
            this.grid.FooterTotal = false;
            this.grid.Location = new System.Drawing.Point(10, 132);
            this.grid.Method_For_List = "";
            this.grid.Method_For_SubList = "";
            this.grid.Name = "grid";
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionList_Width = 0;
            this.grid.Size = new System.Drawing.Size(608, 242);
            this.grid.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grid.SubParameters")));
            this.grid.TabIndex = 5;
            this.grid.TabOnEnterKey = true;
            // 
            // ColMark
            // 
            this.ColMark.DataPropertyName = "Mark";
            this.ColMark.HeaderText = "";
            this.ColMark.Name = "ColMark";
            this.ColMark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColMark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColMark.Width = 50;
            // 
            // ColAccName
            // 
            this.ColAccName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColAccName.DataPropertyName = "AccName";
            this.ColAccName.DataType = Liabrary.enumDataType.Normal;
            this.ColAccName.HeaderText = "Account";
            this.ColAccName.Name = "ColAccName";
            this.ColAccName.ReadOnly = true;
            this.ColAccName.SumThisColumn = false;
            this.ColAccName.TabStop = true;
            // 
            // ColSchedule
            // 
            this.ColSchedule.DataPropertyName = "Schedule";
            this.ColSchedule.HeaderText = "Schedule";
            this.ColSchedule.Name = "ColSchedule";
            this.ColSchedule.ReadOnly = true;
            this.ColSchedule.Width = 200;
            // 
            // ColAmount
            // 
            this.ColAmount.AllowNegative = true;
            this.ColAmount.DataPropertyName = "Amount";
            this.ColAmount.DataType = Liabrary.enumDataType.Normal;
            this.ColAmount.HeaderText = "Amount";
            this.ColAmount.Name = "ColAmount";
            this.ColAmount.ReadOnly = true;
            this.ColAmount.SumThisColumn = false;
            this.ColAmount.TabStop = true;
            // 
            // ColAccId
            // 
            this.ColAccId.DataPropertyName = "AccId";
            this.ColAccId.DataType = Liabrary.enumDataType.Normal;
            this.ColAccId.HeaderText = "AccId";
            this.ColAccId.Name = "ColAccId";
            this.ColAccId.ReadOnly = true;
            this.ColAccId.SumThisColumn = false;
            this.ColAccId.TabStop = true;
            this.ColAccId.Visible = false;
            this.ColAccId.Width = 70;
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(194, 4);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(155, 16);
            this.zalverioLabel14.TabIndex = 35;
            this.zalverioLabel14.Text = "Square Off Accounts";
            this.zalverioLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(418, 385);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(101, 29);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnProceed
            // 
            this.btnProceed.Location = new System.Drawing.Point(311, 385);
            this.btnProceed.Name = "btnProceed";
            this.btnProceed.Size = new System.Drawing.Size(101, 29);
            this.btnProceed.TabIndex = 6;
            this.btnProceed.Text = "&Proceed";
            this.btnProceed.UseVisualStyleBackColor = true;
            this.btnProceed.Click += new System.EventHandler(this.btnProceed_Click);
            // 
            // txtDate
            // 
            this.txtDate.DataType = Liabrary.enumDataType.Date;
            this.txtDate.DisplayFormat = "dd/MM/yyyy";
            this.txtDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDate.Location = new System.Drawing.Point(120, 30);
            this.txtDate.Mask = "00/00/0000";
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(91, 23);
            this.txtDate.TabIndex = 0;
            this.txtDate.Validated += new System.EventHandler(this.txtDate_Validated);
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(67, 33);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(47, 13);
            this.zalverioLabel6.TabIndex = 16;
            this.zalverioLabel6.Text = "Date  :";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(221, 95);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(21, 13);
            this.zalverioLabel5.TabIndex = 15;
            this.zalverioLabel5.Text = "To";
            // 
            // txtHigherAmt
            // 
            this.txtHigherAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHigherAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHigherAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtHigherAmt.DisplayFormat = "N2";
            this.txtHigherAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHigherAmt.Location = new System.Drawing.Point(252, 92);
            this.txtHigherAmt.MaxLength = 8;
            this.txtHigherAmt.Name = "txtHigherAmt";
            this.txtHigherAmt.Size = new System.Drawing.Size(91, 23);
            this.txtHigherAmt.TabIndex = 3;
            this.txtHigherAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHigherAmt.ToolTip = "";
            this.txtHigherAmt.Validated += new System.EventHandler(this.txtHigherAmt_Validated);
            // 
            // txtLowerAmt
            // 
            this.txtLowerAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLowerAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLowerAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtLowerAmt.DisplayFormat = "N2";
            this.txtLowerAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLowerAmt.Location = new System.Drawing.Point(120, 92);
            this.txtLowerAmt.MaxLength = 8;
            this.txtLowerAmt.Name = "txtLowerAmt";
            this.txtLowerAmt.Size = new System.Drawing.Size(91, 23);
            this.txtLowerAmt.TabIndex = 2;
            this.txtLowerAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowerAmt.ToolTip = "";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(14, 90);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(100, 30);
            this.zalverioLabel4.TabIndex = 12;
            this.zalverioLabel4.Text = "Balance Amount Between :";
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.ColsToDisp = 1;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.DisplayMember = "BookName";
            this.cboBookId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBookId.EntityName = "AccMst";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboBookId.Location = new System.Drawing.Point(121, 60);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(252, 24);
            this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where AM.AccType = \'PURCHASE BOOK\'");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 1;
            this.cboBookId.Tag = "";
            this.cboBookId.ValueMember = "BookId";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(49, 64);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(65, 13);
            this.zalverioLabel2.TabIndex = 9;
            this.zalverioLabel2.Text = "Account  :";
            // 
            // frmSquareOff
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(627, 425);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnProceed);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtHigherAmt);
            this.Controls.Add(this.txtLowerAmt);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.zalverioLabel2);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmSquareOff";
            this.Text = "Square Off Account";
            this.Load += new System.EventHandler(this.frmFastCash_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox txtHigherAmt;
        private ZalverioLabel zalverioLabel5;
        private ZalverioButton btnProceed;
        private ZalverioButton btnClose;
        private ZalverioLabel zalverioLabel14;
        private ZalverioLabel zalverioLabel4;
        private ZalverioTextBox txtLowerAmt;
        private ZalverioMaskTextBox txtDate;
        private ZalverioLabel zalverioLabel6;
        private ZalverioDataGridView grid;
        private ZalverioButton btnShow;
        private DataGridViewCheckBoxColumn ColMark;
        private ZalverioTextBoxColumn ColAccName;
        private DataGridViewTextBoxColumn ColSchedule;
        private ZalverioTextBoxColumn ColAmount;
        private ZalverioTextBoxColumn ColAccId;
    }
}
