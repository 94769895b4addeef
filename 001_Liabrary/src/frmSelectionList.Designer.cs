namespace Liabrary
{
    partial class frmSelectionList
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdSelection = new System.Windows.Forms.DataGridView();
            this.ColChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chkHeaderVisible = new ZalverioCheckBox(this.components);
            this.lblSelected = new ZalverioLabel(this.components);
            this.chkMultiSelect = new ZalverioCheckBox(this.components);
            this.chkEmbedded = new ZalverioCheckBox(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.btnSave = new ZalverioButton(this.components);
            this.lblEsc = new ZalverioLabel(this.components);
            this.btnExport = new ZalverioButton(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdSelection)).BeginInit();
            this.SuspendLayout();
            // 
            // grdSelection
            // 
            this.grdSelection.AllowUserToAddRows = false;
            this.grdSelection.AllowUserToDeleteRows = false;
            this.grdSelection.AllowUserToOrderColumns = true;
            this.grdSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdSelection.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.grdSelection.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSelection.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSelection.ColumnHeadersHeight = 30;
            this.grdSelection.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColChk});
            this.grdSelection.EnableHeadersVisualStyles = false;
            this.grdSelection.GridColor = System.Drawing.Color.Blue;
            this.grdSelection.Location = new System.Drawing.Point(0, 0);
            this.grdSelection.Name = "grdSelection";
            this.grdSelection.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.grdSelection.RowHeadersVisible = false;
            this.grdSelection.Size = new System.Drawing.Size(766, 222);
            this.grdSelection.TabIndex = 10;
            this.grdSelection.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSelection_CellContentClick);
            this.grdSelection.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSelection_CellFormatting);
            this.grdSelection.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSelection_CellValueChanged);
            this.grdSelection.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdSelection_ColumnHeaderMouseClick);
            this.grdSelection.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdSelection_DataError);
            this.grdSelection.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdSelection_RowsAdded);
            this.grdSelection.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdSelection_KeyDown);
            this.grdSelection.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdSelection_KeyPress);
            this.grdSelection.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.GrdSelection_MouseDoubleClick);
            // 
            // ColChk
            // 
            this.ColChk.DataPropertyName = "ColChk";
            this.ColChk.FalseValue = "0";
            this.ColChk.HeaderText = "";
            this.ColChk.Name = "ColChk";
            this.ColChk.TrueValue = "1";
            this.ColChk.Width = 5;
            // 
            // chkHeaderVisible
            // 
            this.chkHeaderVisible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHeaderVisible.AutoSize = true;
            this.chkHeaderVisible.Location = new System.Drawing.Point(697, 264);
            this.chkHeaderVisible.Name = "chkHeaderVisible";
            this.chkHeaderVisible.Size = new System.Drawing.Size(67, 17);
            this.chkHeaderVisible.TabIndex = 8;
            this.chkHeaderVisible.TabStop = false;
            this.chkHeaderVisible.Text = "Header";
            this.chkHeaderVisible.UseVisualStyleBackColor = true;
            this.chkHeaderVisible.CheckedChanged += new System.EventHandler(this.chkHeaderVisible_CheckedChanged);
            // 
            // lblSelected
            // 
            this.lblSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSelected.AutoSize = true;
            this.lblSelected.BackColor = System.Drawing.Color.Transparent;
            this.lblSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelected.ForeColor = System.Drawing.Color.OliveDrab;
            this.lblSelected.Location = new System.Drawing.Point(2, 264);
            this.lblSelected.Name = "lblSelected";
            this.lblSelected.Size = new System.Drawing.Size(69, 13);
            this.lblSelected.TabIndex = 7;
            this.lblSelected.Text = "Selected  :";
            this.lblSelected.Click += new System.EventHandler(this.lblSelected_Click);
            // 
            // chkMultiSelect
            // 
            this.chkMultiSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMultiSelect.AutoSize = true;
            this.chkMultiSelect.Location = new System.Drawing.Point(641, 265);
            this.chkMultiSelect.Name = "chkMultiSelect";
            this.chkMultiSelect.Size = new System.Drawing.Size(52, 17);
            this.chkMultiSelect.TabIndex = 6;
            this.chkMultiSelect.TabStop = false;
            this.chkMultiSelect.Text = "Multi";
            this.chkMultiSelect.UseVisualStyleBackColor = true;
            this.chkMultiSelect.CheckedChanged += new System.EventHandler(this.chkMultiSelect_CheckedChanged);
            // 
            // chkEmbedded
            // 
            this.chkEmbedded.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEmbedded.AutoSize = true;
            this.chkEmbedded.Location = new System.Drawing.Point(550, 265);
            this.chkEmbedded.Name = "chkEmbedded";
            this.chkEmbedded.Size = new System.Drawing.Size(86, 17);
            this.chkEmbedded.TabIndex = 5;
            this.chkEmbedded.TabStop = false;
            this.chkEmbedded.Text = "Embedded";
            this.chkEmbedded.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.ForeColor = System.Drawing.Color.OliveDrab;
            this.zalverioLabel1.Location = new System.Drawing.Point(225, 245);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(175, 18);
            this.zalverioLabel1.TabIndex = 11;
            this.zalverioLabel1.Text = "Ctrl + F3 To Advance Setting";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Location = new System.Drawing.Point(491, 261);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(56, 21);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblEsc
            // 
            this.lblEsc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEsc.BackColor = System.Drawing.Color.Transparent;
            this.lblEsc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEsc.ForeColor = System.Drawing.Color.OliveDrab;
            this.lblEsc.Location = new System.Drawing.Point(540, 242);
            this.lblEsc.Name = "lblEsc";
            this.lblEsc.Size = new System.Drawing.Size(218, 17);
            this.lblEsc.TabIndex = 13;
            this.lblEsc.Text = "For New Record Press F2 on Combobox";
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExport.Location = new System.Drawing.Point(430, 261);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(56, 20);
            this.btnExport.TabIndex = 14;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.ForeColor = System.Drawing.Color.OliveDrab;
            this.zalverioLabel2.Location = new System.Drawing.Point(414, 243);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(116, 18);
            this.zalverioLabel2.TabIndex = 15;
            this.zalverioLabel2.Text = "F4 To Tik/UnTik All";
            // 
            // frmSelectionList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(766, 284);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.lblEsc);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.grdSelection);
            this.Controls.Add(this.chkHeaderVisible);
            this.Controls.Add(this.lblSelected);
            this.Controls.Add(this.chkMultiSelect);
            this.Controls.Add(this.chkEmbedded);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmSelectionList";
            this.Text = "Selection Box";
            this.Load += new System.EventHandler(this.frmSelectionList_Load);
            this.Shown += new System.EventHandler(this.frmSelectionList_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSelectionList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdSelection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZalverioCheckBox chkEmbedded;
        private ZalverioCheckBox chkMultiSelect;
        private ZalverioLabel lblSelected;
        private ZalverioCheckBox chkHeaderVisible;
        private System.Windows.Forms.DataGridView grdSelection;
        private ZalverioLabel zalverioLabel1;
        private ZalverioButton btnSave;
        private ZalverioLabel lblEsc;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColChk;
        private ZalverioButton btnExport;
        private ZalverioLabel zalverioLabel2;
    }
}
