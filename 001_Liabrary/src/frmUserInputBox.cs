/*
 * Shows a fixed-size modal prompt whose OK and Cancel buttons set DialogResult directly, so Enter
 * and Escape close it as OK or Cancel with no handler code.
 */
using System;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Asks for one value beside a value shown for reference (the barcode print asks how many labels, showing the line's
    /// Qty). The caller fills TextBrcdVal and TextInput, and reads TextInput when ShowDialog returns OK.
    /// </summary>
    public class frmUserInputBox : Form
    {
        public TextBox TextBrcdVal;
        public TextBox TextInput;
        private Label lblBrcdVal;
        private Label lblInput;
        private Button btnOk;
        private Button btnCancel;

        /// <summary>lPassword hides the typed characters.</summary>
        public frmUserInputBox(bool lPassword)
        {
            InitializeComponent();
            TextInput.UseSystemPasswordChar = lPassword;
            // Focus starts in the input box, so its Enter handler selects any preset text and
            // typing replaces it.
            ActiveControl = TextInput;
        }

        private void TextInput_Enter(object sender, EventArgs e)
        {
            TextInput.SelectAll();
        }

        private void InitializeComponent()
        {
            this.lblBrcdVal = new System.Windows.Forms.Label();
            this.TextBrcdVal = new System.Windows.Forms.TextBox();
            this.lblInput = new System.Windows.Forms.Label();
            this.TextInput = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblBrcdVal
            // 
            this.lblBrcdVal.Location = new System.Drawing.Point(12, 15);
            this.lblBrcdVal.Name = "lblBrcdVal";
            this.lblBrcdVal.Size = new System.Drawing.Size(100, 20);
            this.lblBrcdVal.Text = "Value";
            // 
            // TextBrcdVal
            // 
            this.TextBrcdVal.Location = new System.Drawing.Point(118, 12);
            this.TextBrcdVal.Name = "TextBrcdVal";
            this.TextBrcdVal.ReadOnly = true;
            this.TextBrcdVal.Size = new System.Drawing.Size(150, 22);
            this.TextBrcdVal.TabStop = false;
            // 
            // lblInput
            // 
            this.lblInput.Location = new System.Drawing.Point(12, 45);
            this.lblInput.Name = "lblInput";
            this.lblInput.Size = new System.Drawing.Size(100, 20);
            this.lblInput.Text = "Enter Value";
            // 
            // TextInput
            // 
            this.TextInput.Location = new System.Drawing.Point(118, 42);
            this.TextInput.Name = "TextInput";
            this.TextInput.Size = new System.Drawing.Size(150, 22);
            this.TextInput.TabIndex = 0;
            this.TextInput.Enter += new System.EventHandler(this.TextInput_Enter);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(112, 76);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 26);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "&Ok";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(193, 76);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            // 
            // frmUserInputBox
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 114);
            this.Controls.Add(this.lblBrcdVal);
            this.Controls.Add(this.TextBrcdVal);
            this.Controls.Add(this.lblInput);
            this.Controls.Add(this.TextInput);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserInputBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Input";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
