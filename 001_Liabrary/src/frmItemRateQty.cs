/*
 * A fixed tool window shows a caller-supplied BindingSource as a three-column grid, Qty, SRate and
 * DiscPer, each right-aligned with two decimals. The constructor binds the grid, Close commits
 * pending edits before the window closes, and closing the window unbinds the grid again.
 */
using System;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// The item's rates by quantity: a grid on the item master's ItemOtherDet lines (Qty, SRate, DiscPer). Edits go straight
    /// into those lines and are saved with the item.
    /// </summary>
    public class frmItemRateQty : Form
    {
        private ZalverioDataGridView grdRateQty;
        private DataGridViewTextBoxColumn colQty;
        private DataGridViewTextBoxColumn colSRate;
        private DataGridViewTextBoxColumn colDiscPer;
        private Button btnClose;
        private BindingSource bindingSourceOthDet;

        public frmItemRateQty(BindingSource BINDINGSOURCE)
        {
            InitializeComponent();
            bindingSourceOthDet = BINDINGSOURCE;
            // Turned off before DataSource is set, so the bound rows' other properties don't
            // become extra columns; only the three designed columns appear.
            grdRateQty.AutoGenerateColumns = false;
            grdRateQty.DataSource = bindingSourceOthDet;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The grid's EndEdit pushes a value still being typed into its row first; the binding
            // source's EndEdit then commits that row, so the last cell edited is not lost.
            grdRateQty.EndEdit();
            if (bindingSourceOthDet != null)
            {
                bindingSourceOthDet.EndEdit();
            }
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The dialog is closed, not disposed: its grid lets go of the item's lines (Mono's grid, still bound to them, moved its
            // current cell onto a line they no longer had when Item Master's Close released them).
            grdRateQty.DataSource = null;
            base.OnFormClosed(e);
        }

        private void grdRateQty_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A value that is not a number is refused in the cell instead of raising an error box.
            e.ThrowException = false;
        }

        private void InitializeComponent()
        {
            this.grdRateQty = new Liabrary.ZalverioDataGridView();
            this.colQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiscPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdRateQty)).BeginInit();
            this.SuspendLayout();
            // 
            // grdRateQty
            // 
            this.grdRateQty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colQty, this.colSRate, this.colDiscPer });
            this.grdRateQty.Location = new System.Drawing.Point(8, 8);
            this.grdRateQty.Name = "grdRateQty";
            this.grdRateQty.Size = new System.Drawing.Size(344, 220);
            this.grdRateQty.TabIndex = 0;
            this.grdRateQty.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdRateQty_DataError);
            // 
            // colQty
            // 
            this.colQty.DataPropertyName = "Qty";
            this.colQty.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQty.DefaultCellStyle.Format = "N2";
            this.colQty.HeaderText = "Qty";
            this.colQty.Name = "colQty";
            // 
            // colSRate
            // 
            this.colSRate.DataPropertyName = "SRate";
            this.colSRate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSRate.DefaultCellStyle.Format = "N2";
            this.colSRate.HeaderText = "Rate";
            this.colSRate.Name = "colSRate";
            // 
            // colDiscPer
            // 
            this.colDiscPer.DataPropertyName = "DiscPer";
            this.colDiscPer.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colDiscPer.DefaultCellStyle.Format = "N2";
            this.colDiscPer.HeaderText = "Disc %";
            this.colDiscPer.Name = "colDiscPer";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(277, 234);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmItemRateQty
            // 
            this.ClientSize = new System.Drawing.Size(360, 268);
            this.Controls.Add(this.grdRateQty);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmItemRateQty";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Rate On Qty";
            ((System.ComponentModel.ISupportInitialize)(this.grdRateQty)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
