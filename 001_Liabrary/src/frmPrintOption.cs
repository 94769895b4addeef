/*
 * A fixed dialog collects the settings for printing a run of documents. The constructor copies the
 * caller's values into the public fields and the edit boxes. Load fills the book list only when a
 * filter was given. Each of the ten buttons carries its action name in its own Tag and shares
 * btnOption_Click. That handler copies the name into the form's Tag and, for every button but
 * Cancel, reads the boxes back into the fields before the dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Asked before a document prints. It starts with the caller's number range, series, tax type, copies and book, lets the
    /// user change them and choose what to do; the choice comes back in Tag ("Print", "Preview", "PDF", "PDFSign", "PDFWA",
    /// "PDFSIGNWA", "Mail", "eWayBill", "eInvoice", "Cancel", or "" when the box was closed) and the values in the public
    /// fields, which the caller hands to its GetPrintTable and then to PrintExcelFile.OpenExcelPrint.
    /// </summary>
    public class frmPrintOption : Form
    {
        /// <summary>
        /// The first number of the range; a button other than Cancel overwrites it with txtFInvNo's
        /// text through ToInt32.
        /// </summary>
        public int nFInvNo;
        /// <summary>
        /// The last number of the range, read back from txtTInvNo in the same way.
        /// </summary>
        public int nTInvNo;
        public string cInvChr = "";
        public string cTaxType = "";
        /// <summary>
        /// The constructor keeps this at 1 or more; the box shows at most 99.
        /// </summary>
        public int nCopy = 1;
        /// <summary>The book (AccMst) chosen when the caller gave a book filter, otherwise the id it passed in.</summary>
        public int nBookId;
        public int nAccId;
        public int nAgentId;
        public int nAcGrpId;
        /// <summary>A list of bill numbers that replaces the range in the callers' GetPrintTable; "" for the range.</summary>
        public string BillNoStr = "";
        /// <summary>
        /// FDate and TDate are handed back exactly as they were passed in; no control edits them.
        /// </summary>
        public DateTime? FDate;
        public DateTime? TDate;

        /// <summary>The control that asked for the print.</summary>
        public object Sender;
        /// <summary>
        /// The where clause for the book list; when it is blank, Load hides the book label and
        /// list.
        /// </summary>
        string cBookFilter = "";

        private Label lblFInvNo;
        private TextBox txtFInvNo;
        private Label lblTInvNo;
        private TextBox txtTInvNo;
        private Label lblInvChr;
        private TextBox txtInvChr;
        private Label lblTaxType;
        private TextBox txtTaxType;
        private Label lblCopy;
        private NumericUpDown txtCopy;
        private Label lblBookId;
        private ComboBox cboBookId;
        private FlowLayoutPanel pnlButtons;
        private Button btnPrint;
        private Button btnPreview;
        private Button btnPDF;
        private Button btnPDFSign;
        private Button btnPDFWA;
        private Button btnPDFSignWA;
        private Button btnMail;
        private Button btnEWayBill;
        private Button btnEInvoice;
        private Button btnCancel;

        /// <summary>
        /// cBookFilter is the where clause ("Where 1 = 1 And isnull(AccMst.AccType,'') = 'SALES BOOK'") of the books offered;
        /// without it nBookId is passed through. The later arguments are handed back unchanged in the fields of the same name.
        /// </summary>
        public frmPrintOption(object sender, int nFINVNO, int nTINVNO, string cINVCHR, string cTAXTYPE = "", int nCopy = 1, int nBOOKID = 0,
            string cBOOKFILTER = "", int nACCID = 0, int nAGENTID = 0, string BILLNOSTR = "", string cTITLE = "", long nFROMID = 0, long nTOID = 0,
            int nACGRPID = 0, int nITEMID = 0, DateTime? FDATE = null, DateTime? TDATE = null)
        {
            InitializeComponent();
            Tag = "";
            Sender = sender;
            nFInvNo = nFINVNO;
            nTInvNo = nTINVNO;
            cInvChr = cINVCHR.Tostring();
            cTaxType = cTAXTYPE.Tostring();
            // A count below 1, such as 0 or -2, becomes 1. That keeps it within the box's minimum
            // when it is shown.
            this.nCopy = nCopy < 1 ? 1 : nCopy;
            nBookId = nBOOKID;
            cBookFilter = cBOOKFILTER.Tostring();
            nAccId = nACCID;
            nAgentId = nAGENTID;
            nAcGrpId = nACGRPID;
            BillNoStr = BILLNOSTR.Tostring();
            FDate = FDATE;
            TDate = TDATE;
            // The default caption "Print Option" is replaced only by a title that is not blank.
            if (cTITLE.Tostring().Trim() != "")
            {
                Text = cTITLE.Trim();
            }

            txtFInvNo.Text = nFInvNo.ToString();
            txtTInvNo.Text = nTInvNo.ToString();
            txtInvChr.Text = cInvChr;
            txtTaxType.Text = cTaxType;
            // A count above the box's maximum of 99 is shown as 99, since a NumericUpDown throws
            // on a Value outside its range. The field itself keeps the larger count unless a
            // button reads the box back.
            txtCopy.Value = Math.Min(this.nCopy, (int)txtCopy.Maximum);
            // WhatsApp needs the WhatsApp licence.
            btnPDFWA.Visible = btnPDFSignWA.Visible = GlobalVars.IsWhatsAppLicense.Tostring().Trim().ToUpper() == "Y";
        }

        private void frmPrintOption_Load(object sender, EventArgs e)
        {
            // The label and the list are shown only when a filter was given.
            lblBookId.Visible = cboBookId.Visible = cBookFilter.Trim() != "";
            if (cboBookId.Visible)
            {
                DataTable dt = new DataTable();
                // The filter is joined to the query as given, so it must bring its own "Where".
                // Books are listed by name.
                BaseClass.FillTable(dt, "Select isnull(AccMst.AccId,0) AccId, isnull(AccMst.AccName,'') AccName From " + GlobalVars.gCurDatabase + ".dbo.AccMst " + cBookFilter + " Order By isnull(AccMst.AccName,'')");
                cboBookId.DisplayMember = "AccName";
                cboBookId.ValueMember = "AccId";
                cboBookId.DataSource = dt;
                // The caller's id selects its book; an id that is not among the listed books
                // matches no item.
                cboBookId.SelectedValue = nBookId;
                // When no book was passed in (0) and none matched, the list is left with nothing
                // selected.
                if (cboBookId.SelectedIndex < 0 && nBookId == 0)
                {
                    cboBookId.SelectedIndex = -1;
                }
            }
            txtFInvNo.Focus();
        }

        private void btnOption_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // The button's Tag, set by NewButton, names the action reported to the caller.
            Tag = btn.Tag.Tostring();
            // Cancel leaves every field as the caller passed it.
            if (btn != btnCancel)
            {
                nFInvNo = txtFInvNo.Text.ToInt32();
                nTInvNo = txtTInvNo.Text.ToInt32();
                cInvChr = txtInvChr.Text.Trim();
                cTaxType = txtTaxType.Text.Trim();
                nCopy = (int)txtCopy.Value;
                if (cboBookId.Visible)
                {
                    // The list is read back only when it was shown; otherwise nBookId keeps the id
                    // the caller passed.
                    nBookId = cboBookId.SelectedValue.ToInt32();
                }
            }
            Close();
        }

        private void frmPrintOption_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape arrives here through KeyPreview and reports "Cancel", unlike closing from
                // the title bar, which leaves "".
                Tag = "Cancel";
                Close();
            }
            else if (e.KeyCode == Keys.Enter && !(ActiveControl is Button))
            {
                // Enter acts like Tab in the boxes and wraps from the last tab stop to the first.
                // On a button, Enter is left alone so that it presses the button. Marking the key
                // handled and suppressed keeps it from reaching the box.
                SelectNextControl(ActiveControl, true, true, true, true);
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// The tag names both the action and the control: NewButton("P&amp;DF", "PDF", 12) gives a
        /// button named btnPDF with Tag "PDF" and tab index 12.
        /// </summary>
        private static Button NewButton(string cText, string cTag, int nTabIndex)
        {
            Button btn = new Button();
            btn.Name = "btn" + cTag;
            btn.Size = new System.Drawing.Size(100, 28);
            btn.TabIndex = nTabIndex;
            btn.Tag = cTag;
            btn.Text = cText;
            return btn;
        }

        /// <summary>
        /// The loop over pnlButtons wires every button in the panel to btnOption_Click. A button
        /// added to that AddRange gets the handler with no line of its own, and its Tag is what the
        /// caller receives.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFInvNo = new System.Windows.Forms.Label();
            this.txtFInvNo = new System.Windows.Forms.TextBox();
            this.lblTInvNo = new System.Windows.Forms.Label();
            this.txtTInvNo = new System.Windows.Forms.TextBox();
            this.lblInvChr = new System.Windows.Forms.Label();
            this.txtInvChr = new System.Windows.Forms.TextBox();
            this.lblTaxType = new System.Windows.Forms.Label();
            this.txtTaxType = new System.Windows.Forms.TextBox();
            this.lblCopy = new System.Windows.Forms.Label();
            this.txtCopy = new System.Windows.Forms.NumericUpDown();
            this.lblBookId = new System.Windows.Forms.Label();
            this.cboBookId = new System.Windows.Forms.ComboBox();
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPrint = NewButton("&Print", "Print", 10);
            this.btnPreview = NewButton("Pre&view", "Preview", 11);
            this.btnPDF = NewButton("P&DF", "PDF", 12);
            this.btnPDFSign = NewButton("PDF &Sign", "PDFSign", 13);
            this.btnPDFWA = NewButton("PDF &WhatsApp", "PDFWA", 14);
            this.btnPDFSignWA = NewButton("PDF Sign WhatsApp", "PDFSIGNWA", 15);
            this.btnMail = NewButton("e-&Mail", "Mail", 16);
            this.btnEWayBill = NewButton("e-Way &Bill", "eWayBill", 17);
            this.btnEInvoice = NewButton("e-&Invoice", "eInvoice", 18);
            this.btnCancel = NewButton("&Cancel", "Cancel", 19);
            ((System.ComponentModel.ISupportInitialize)(this.txtCopy)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFInvNo, txtFInvNo
            // 
            this.lblFInvNo.Location = new System.Drawing.Point(12, 15);
            this.lblFInvNo.Name = "lblFInvNo";
            this.lblFInvNo.Size = new System.Drawing.Size(70, 20);
            this.lblFInvNo.Text = "From No.";
            this.txtFInvNo.Location = new System.Drawing.Point(88, 12);
            this.txtFInvNo.Name = "txtFInvNo";
            this.txtFInvNo.Size = new System.Drawing.Size(90, 22);
            this.txtFInvNo.TabIndex = 0;
            this.txtFInvNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTInvNo, txtTInvNo
            // 
            this.lblTInvNo.Location = new System.Drawing.Point(196, 15);
            this.lblTInvNo.Name = "lblTInvNo";
            this.lblTInvNo.Size = new System.Drawing.Size(60, 20);
            this.lblTInvNo.Text = "To No.";
            this.txtTInvNo.Location = new System.Drawing.Point(262, 12);
            this.txtTInvNo.Name = "txtTInvNo";
            this.txtTInvNo.Size = new System.Drawing.Size(90, 22);
            this.txtTInvNo.TabIndex = 1;
            this.txtTInvNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblInvChr, txtInvChr
            // 
            this.lblInvChr.Location = new System.Drawing.Point(12, 45);
            this.lblInvChr.Name = "lblInvChr";
            this.lblInvChr.Size = new System.Drawing.Size(70, 20);
            this.lblInvChr.Text = "Series";
            this.txtInvChr.Location = new System.Drawing.Point(88, 42);
            this.txtInvChr.Name = "txtInvChr";
            this.txtInvChr.Size = new System.Drawing.Size(90, 22);
            this.txtInvChr.TabIndex = 2;
            // 
            // lblTaxType, txtTaxType
            // 
            this.lblTaxType.Location = new System.Drawing.Point(196, 45);
            this.lblTaxType.Name = "lblTaxType";
            this.lblTaxType.Size = new System.Drawing.Size(60, 20);
            this.lblTaxType.Text = "Tax Type";
            this.txtTaxType.Location = new System.Drawing.Point(262, 42);
            this.txtTaxType.Name = "txtTaxType";
            this.txtTaxType.Size = new System.Drawing.Size(90, 22);
            this.txtTaxType.TabIndex = 3;
            // 
            // lblCopy, txtCopy
            // 
            this.lblCopy.Location = new System.Drawing.Point(12, 75);
            this.lblCopy.Name = "lblCopy";
            this.lblCopy.Size = new System.Drawing.Size(70, 20);
            this.lblCopy.Text = "Copies";
            this.txtCopy.Location = new System.Drawing.Point(88, 72);
            this.txtCopy.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.txtCopy.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtCopy.Name = "txtCopy";
            this.txtCopy.Size = new System.Drawing.Size(90, 22);
            this.txtCopy.TabIndex = 4;
            this.txtCopy.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblBookId, cboBookId
            // 
            this.lblBookId.Location = new System.Drawing.Point(12, 105);
            this.lblBookId.Name = "lblBookId";
            this.lblBookId.Size = new System.Drawing.Size(70, 20);
            this.lblBookId.Text = "Book";
            this.cboBookId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBookId.Location = new System.Drawing.Point(88, 102);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(264, 22);
            this.cboBookId.TabIndex = 5;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnPrint, this.btnPreview, this.btnPDF, this.btnPDFSign, this.btnPDFWA, this.btnPDFSignWA, this.btnMail, this.btnEWayBill, this.btnEInvoice, this.btnCancel });
            this.pnlButtons.Location = new System.Drawing.Point(370, 8);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlButtons.Size = new System.Drawing.Size(220, 176);
            this.pnlButtons.TabIndex = 6;
            foreach (Control btn in this.pnlButtons.Controls)
            {
                btn.Click += new System.EventHandler(this.btnOption_Click);
            }
            // 
            // frmPrintOption
            // 
            this.ClientSize = new System.Drawing.Size(596, 190);
            this.Controls.Add(this.lblFInvNo);
            this.Controls.Add(this.txtFInvNo);
            this.Controls.Add(this.lblTInvNo);
            this.Controls.Add(this.txtTInvNo);
            this.Controls.Add(this.lblInvChr);
            this.Controls.Add(this.txtInvChr);
            this.Controls.Add(this.lblTaxType);
            this.Controls.Add(this.txtTaxType);
            this.Controls.Add(this.lblCopy);
            this.Controls.Add(this.txtCopy);
            this.Controls.Add(this.lblBookId);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintOption";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Option";
            this.Load += new System.EventHandler(this.frmPrintOption_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrintOption_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtCopy)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
