using Liabrary;

namespace Transaction
{
    partial class frmRoomTypeMst
    {
        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblType = new Liabrary.ZalverioLabel(this.components);
            this.cboRoomTypeName = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.TextRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel43 = new Liabrary.ZalverioLabel(this.components);
            this.txtCheckOutTime = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtCheckInTime = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);

            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblType.Location = new System.Drawing.Point(35, 16);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(84, 13);
            this.lblType.TabIndex = 4;
            this.lblType.Text = "Room. Type :";
            // 
            // cboRoomTypeName
            // 
            this.cboRoomTypeName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRoomTypeName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRoomTypeName.BackColor = System.Drawing.Color.White;
            this.cboRoomTypeName.ColsToDisp = 1;
            this.cboRoomTypeName.Database = Liabrary.enumDatabase.Current;
            this.cboRoomTypeName.DisplayMember = "RoomTypeName";
            this.cboRoomTypeName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboRoomTypeName.EntityName = "RoomTypeMst";
            this.cboRoomTypeName.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboRoomTypeName.FormattingEnabled = true;
            this.cboRoomTypeName.Location = new System.Drawing.Point(119, 11);
            this.cboRoomTypeName.Name = "cboRoomTypeName";
            this.cboRoomTypeName.Size = new System.Drawing.Size(313, 24);
            this.cboRoomTypeName.TabIndex = 1;
            this.cboRoomTypeName.ValueMember = "RoomTypeName";
            this.cboRoomTypeName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboScreenName_KeyDown);
            this.cboRoomTypeName.Validating += new System.ComponentModel.CancelEventHandler(this.cboScreenName_Validating);
            this.cboRoomTypeName.Validated += new System.EventHandler(this.cboRoomTypeName_Validated);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel2.Location = new System.Drawing.Point(29, 81);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel2.TabIndex = 53;
            this.zalverioLabel2.Text = "Remarks :";
            // 
            // TextRemarks
            // 
            this.TextRemarks.BackColor = System.Drawing.Color.White;
            this.TextRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRemarks.DataType = Liabrary.enumDataType.Normal;
            this.TextRemarks.DisplayFormat = "";
            this.TextRemarks.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.TextRemarks.Location = new System.Drawing.Point(100, 76);
            this.TextRemarks.Name = "TextRemarks";
            this.TextRemarks.Size = new System.Drawing.Size(100, 23);
            this.TextRemarks.TabIndex = 4;
            this.TextRemarks.ToolTip = "";
            // 
            // zalverioLabel43
            // 
            this.zalverioLabel43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel43.AutoSize = true;
            this.zalverioLabel43.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel43.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel43.Location = new System.Drawing.Point(216, 46);
            this.zalverioLabel43.Name = "zalverioLabel43";
            this.zalverioLabel43.Size = new System.Drawing.Size(124, 16);
            this.zalverioLabel43.TabIndex = 264;
            this.zalverioLabel43.Text = "&Check Out Time :";
            // 
            // txtCheckOutTime
            // 
            this.txtCheckOutTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCheckOutTime.BackColor = System.Drawing.Color.White;
            this.txtCheckOutTime.DataType = Liabrary.enumDataType.Time;
            this.txtCheckOutTime.DisplayFormat = "hh:mm tt";
            this.txtCheckOutTime.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtCheckOutTime.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtCheckOutTime.Location = new System.Drawing.Point(342, 43);
            this.txtCheckOutTime.Mask = "00:00 AM";
            this.txtCheckOutTime.Name = "txtCheckOutTime";
            this.txtCheckOutTime.Size = new System.Drawing.Size(90, 23);
            this.txtCheckOutTime.TabIndex = 3;
            this.txtCheckOutTime.Validated += new System.EventHandler(this.txtCheckOutTime_Validated);
            // 
            // txtCheckInTime
            // 
            this.txtCheckInTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCheckInTime.BackColor = System.Drawing.Color.White;
            this.txtCheckInTime.DataType = Liabrary.enumDataType.Time;
            this.txtCheckInTime.DisplayFormat = "hh:mm tt";
            this.txtCheckInTime.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtCheckInTime.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtCheckInTime.Location = new System.Drawing.Point(119, 43);
            this.txtCheckInTime.Mask = "00:00 AM";
            this.txtCheckInTime.Name = "txtCheckInTime";
            this.txtCheckInTime.Size = new System.Drawing.Size(91, 23);
            this.txtCheckInTime.TabIndex = 2;
            this.txtCheckInTime.Validated += new System.EventHandler(this.txtCheckInTime_Validated);
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel10.Location = new System.Drawing.Point(6, 45);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(113, 16);
            this.zalverioLabel10.TabIndex = 263;
            this.zalverioLabel10.Text = "&Check In Time :";
            // 
            // frmRoomTypeMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 149);
            this.Controls.Add(this.zalverioLabel43);
            this.Controls.Add(this.txtCheckOutTime);
            this.Controls.Add(this.txtCheckInTime);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.TextRemarks);
            this.Controls.Add(this.cboRoomTypeName);
            this.Controls.Add(this.lblType);
            this.EntityName = "RoomTypeMst";
            this.msgInsertAfterSave = false;
            this.Name = "frmRoomTypeMst";
            this.Text = "Room Type Master";

            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmScreen_InsertAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmRoomTypeMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmRoomTypeMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmDenierMst_SaveAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmScreen_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmDenierMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmScreen_Load);
            this.Controls.SetChildIndex(this.lblType, 0);
            this.Controls.SetChildIndex(this.cboRoomTypeName, 0);
            this.Controls.SetChildIndex(this.TextRemarks, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.txtCheckInTime, 0);
            this.Controls.SetChildIndex(this.txtCheckOutTime, 0);
            this.Controls.SetChildIndex(this.zalverioLabel43, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZalverioLabel lblType;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel43;
        private ZalverioLabel zalverioLabel10;
        private ZalverioMaskTextBox txtCheckOutTime;
        private ZalverioMaskTextBox txtCheckInTime;
        private ZalverioMultiCombo cboRoomTypeName;
        private System.ComponentModel.IContainer components;
        private ZalverioTextBox TextRemarks;
        #endregion
    }
}
