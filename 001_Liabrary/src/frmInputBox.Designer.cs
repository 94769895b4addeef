namespace Liabrary
{
    partial class frmInputBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            this.lblStartMonth = new ZalverioLabel(this.components);
            this.cboStartMonth = new ZalverioMultiCombo(this.components);
            this.lblResult = new ZalverioLabel(this.components);
            this.txtResult = new ZalverioTextBox(this.components);
            this.lblEnterValue = new ZalverioLabel(this.components);
            this.TextInput = new ZalverioTextBox(this.components);
            this.btnCancel = new ZalverioButton(this.components);
            this.btnOk = new ZalverioButton(this.components);
            this.SuspendLayout();
            // 
            // lblStartMonth
            // 
            this.lblStartMonth.AutoSize = true;
            this.lblStartMonth.BackColor = System.Drawing.Color.Transparent;
            this.lblStartMonth.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblStartMonth.Location = new System.Drawing.Point(43, 87);
            this.lblStartMonth.Name = "lblStartMonth";
            this.lblStartMonth.Size = new System.Drawing.Size(91, 16);
            this.lblStartMonth.TabIndex = 75;
            this.lblStartMonth.Text = "Start_Month";
            // 
            // cboStartMonth
            // 
            this.cboStartMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStartMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStartMonth.BackColor = System.Drawing.Color.White;
            this.cboStartMonth.ColsToDisp = 0;
            this.cboStartMonth.Database = enumDatabase.Current;
            this.cboStartMonth.EntityName = "";
            this.cboStartMonth.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboStartMonth.FormattingEnabled = true;
            this.cboStartMonth.Items.AddRange(new object[] {
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December",
            "January",
            "February",
            "March"});
            this.cboStartMonth.Location = new System.Drawing.Point(136, 82);
            this.cboStartMonth.Name = "cboStartMonth";
            this.cboStartMonth.Size = new System.Drawing.Size(121, 26);
            this.cboStartMonth.TabIndex = 74;
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.BackColor = System.Drawing.Color.Transparent;
            this.lblResult.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblResult.Location = new System.Drawing.Point(89, 54);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(42, 13);
            this.lblResult.TabIndex = 5;
            this.lblResult.Text = "Result";
            // 
            // txtResult
            // 
            this.txtResult.BackColor = System.Drawing.Color.White;
            this.txtResult.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtResult.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtResult.DataType = enumDataType.Normal;
            this.txtResult.DisplayFormat = "";
            this.txtResult.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtResult.Location = new System.Drawing.Point(136, 49);
            this.txtResult.Name = "txtResult";
            this.txtResult.Size = new System.Drawing.Size(144, 25);
            this.txtResult.TabIndex = 4;
            this.txtResult.ToolTip = "";
            // 
            // lblEnterValue
            // 
            this.lblEnterValue.AutoSize = true;
            this.lblEnterValue.BackColor = System.Drawing.Color.Transparent;
            this.lblEnterValue.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblEnterValue.Location = new System.Drawing.Point(8, 5);
            this.lblEnterValue.Name = "lblEnterValue";
            this.lblEnterValue.Size = new System.Drawing.Size(72, 13);
            this.lblEnterValue.TabIndex = 3;
            this.lblEnterValue.Text = "Enter Value";
            // 
            // TextInput
            // 
            this.TextInput.BackColor = System.Drawing.Color.White;
            this.TextInput.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextInput.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextInput.DataType = enumDataType.Normal;
            this.TextInput.DisplayFormat = "";
            this.TextInput.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.TextInput.Location = new System.Drawing.Point(12, 22);
            this.TextInput.Name = "TextInput";
            this.TextInput.Size = new System.Drawing.Size(268, 25);
            this.TextInput.TabIndex = 0;
            this.TextInput.ToolTip = "";
            this.TextInput.TextChanged += new System.EventHandler(this.TextInput_TextChanged);
            this.TextInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextInput_KeyDown);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(218, 117);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(62, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(136, 117);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(62, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "&Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmInputBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 148);
            this.Controls.Add(this.lblStartMonth);
            this.Controls.Add(this.cboStartMonth);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.lblEnterValue);
            this.Controls.Add(this.TextInput);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInputBox";
            this.Text = "Enter Value ";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZalverioButton btnOk;
        private ZalverioButton btnCancel;
        private ZalverioLabel lblEnterValue;
        public ZalverioTextBox TextInput;
        public ZalverioTextBox txtResult;
        private ZalverioLabel lblResult;
        private ZalverioLabel lblStartMonth;
        public ZalverioMultiCombo cboStartMonth;
    }
}
