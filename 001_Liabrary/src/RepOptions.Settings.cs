/*
 * Builds the Settings dialog in code, and writes its choices back into the report's grid and title
 * only when Ok is pressed. The column list starts in the grid's VisibleIndex order, with each box
 * ticked for a visible column. Up and Down reorder the list through MoveItem, and btnOk_Click
 * turns each list position into VisibleIndex and each tick into Visible. Grouping is replaced by
 * at most one group template. The title text goes to RepTitleXML and, when a third title row
 * exists, into that row.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>The report settings dialog (RepOptions' Settings button): which columns show and in what order,
    /// the grouping and the title; Save Style then keeps them under the style name.</summary>
    internal class frmRepSettings : Form
    {
        private readonly RepOptions oRep;
        private readonly CheckedListBox lstColumns = new CheckedListBox();
        private readonly ComboBox cboGroupBy = new ComboBox();
        private readonly TextBox txtTitle = new TextBox();

        public frmRepSettings(RepOptions rep)
        {
            oRep = rep;
            Text = "Report Settings";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(360, 420);

            Label lblColumns = new Label { Text = "Columns :", Location = new Point(10, 10), AutoSize = true };
            lstColumns.Location = new Point(10, 30);
            lstColumns.Size = new Size(250, 280);
            lstColumns.CheckOnClick = true;
            // The list is filled in the grid's VisibleIndex order, so an untouched list gives
            // every column back its own position when Ok assigns VisibleIndex from the list index.
            foreach (Xceed.Grid.Column col in rep.gridControl1.Columns.OrderBy(c => c.VisibleIndex))
            {
                lstColumns.Items.Add(col.FieldName, col.Visible);
            }
            Button btnUp = new Button { Text = "Up", Location = new Point(270, 30), Size = new Size(75, 23) };
            Button btnDown = new Button { Text = "Down", Location = new Point(270, 58), Size = new Size(75, 23) };
            btnUp.Click += (s, e) => MoveItem(-1);
            btnDown.Click += (s, e) => MoveItem(1);

            Label lblGroup = new Label { Text = "Group By :", Location = new Point(10, 322), AutoSize = true };
            cboGroupBy.DropDownStyle = ComboBoxStyle.DropDownList;
            cboGroupBy.Location = new Point(90, 318);
            cboGroupBy.Size = new Size(170, 21);
            // The blank first entry stands for no grouping.
            cboGroupBy.Items.Add("");
            foreach (Xceed.Grid.Column col in rep.gridControl1.Columns)
            {
                cboGroupBy.Items.Add(col.FieldName);
            }
            // Only the first group template is shown; with none, the blank entry is selected.
            cboGroupBy.SelectedItem = rep.gridControl1.GroupTemplates.Count > 0 ? rep.gridControl1.GroupTemplates[0].GroupBy : "";

            Label lblTitle = new Label { Text = "Title :", Location = new Point(10, 352), AutoSize = true };
            txtTitle.Location = new Point(90, 348);
            txtTitle.Size = new Size(255, 21);
            txtTitle.Text = rep.RepTitleXML;

            // The Ok button's DialogResult closes the dialog after btnOk_Click runs. Cancel closes
            // it without changes, because nothing touches the grid before Ok.
            Button btnOk = new Button { Text = "&Ok", Location = new Point(190, 385), Size = new Size(75, 23), DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Text = "&Cancel", Location = new Point(270, 385), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            btnOk.Click += btnOk_Click;
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lblColumns, lstColumns, btnUp, btnDown, lblGroup, cboGroupBy, lblTitle, txtTitle, btnOk, btnCancel });
        }

        /// <summary>
        /// Moves the selected item one place up (-1) or down (+1). With no selection, or at either
        /// end, it does nothing: Up on index 0 gives -1 and returns.
        /// </summary>
        private void MoveItem(int nStep)
        {
            int nIndex = lstColumns.SelectedIndex;
            int nNew = nIndex + nStep;
            if (nIndex < 0 || nNew < 0 || nNew >= lstColumns.Items.Count)
            {
                return;
            }
            object item = lstColumns.Items[nIndex];
            // RemoveAt and Insert lose the item's tick, so the tick is read before the move and
            // set again afterwards.
            bool lChecked = lstColumns.GetItemChecked(nIndex);
            lstColumns.Items.RemoveAt(nIndex);
            lstColumns.Items.Insert(nNew, item);
            lstColumns.SetItemChecked(nNew, lChecked);
            // Reselecting the moved item lets repeated clicks keep moving the same column.
            lstColumns.SelectedIndex = nNew;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lstColumns.Items.Count; i++)
            {
                // Columns are found by field name, and a name the grid no longer holds is skipped.
                Xceed.Grid.Column col = oRep.gridControl1.Columns[lstColumns.Items[i].Tostring()];
                if (col != null)
                {
                    col.Visible = lstColumns.GetItemChecked(i);
                    col.VisibleIndex = i;
                }
            }
            // This clears every group template, including any that a saved layout or the report
            // added.
            oRep.gridControl1.GroupTemplates.Clear();
            if (cboGroupBy.Text.Trim() != "")
            {
                oRep.gridControl1.GroupTemplates.Add(new Xceed.Grid.Group(cboGroupBy.Text.Trim()));
            }
            oRep.RepTitleXML = txtTitle.Text.Trim();
            // An empty title leaves the title rows as they were. Otherwise the third title row
            // (index 2) takes the new text.
            if (oRep.RepTitleXML != "" && oRep.TitleRows.Count > 2)
            {
                oRep.TitleRows[2][0] = oRep.RepTitleXML;
            }
        }
    }
}
