using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// A lookup combo like ZalverioCombo whose drop-down shows the list in columns: ColsToDisp of them (0: all), the display
    /// member first; the value member is not shown. lOpenList false stops it offering the master screen for new text.
    /// </summary>
    public class ZalverioMultiCombo : ComboBox
    {
        List<string> lstSQLQuery = new List<string>();
        List<DataColumn> lstColumns = new List<DataColumn>();
        List<int> lstWidths = new List<int>();

        public ZalverioMultiCombo()
        {
        }

        public ZalverioMultiCombo(IContainer container)
        {
            container.Add(this);
        }

        [DefaultValue(enumDatabase.Current)]
        public enumDatabase Database { get; set; } = enumDatabase.Current;

        [DefaultValue("")]
        public string EntityName { get; set; } = "";

        /// <summary>The lines of the query that gives the list; CurrDb. stands for the database. Empty: every row of EntityName.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<string> SQLQuery
        {
            get { return lstSQLQuery; }
            set
            {
                lstSQLQuery = value ?? new List<string>();
                if (IsHandleCreated && !DesignMode)
                    FillData();
            }
        }

        /// <summary>The master screen ("Liabrary.frmAccount") that adds an entry the list lacks.</summary>
        [DefaultValue("")]
        public string FormName_WithDll { get; set; } = "";

        /// <summary>How many columns the drop-down shows (ColumnsToDisplay.All = 0: every column).</summary>
        [DefaultValue(ColumnsToDisplay.All)]
        public int ColsToDisp { get; set; }

        [DefaultValue(false)]
        public bool Mendatory { get; set; }

        /// <summary>Whether text not in the list opens FormName_WithDll.</summary>
        [DefaultValue(true)]
        public bool lOpenList { get; set; } = true;

        /// <summary>Reads the list again from the database.</summary>
        public void FillData()
        {
            ZalverioList.FillCombo(this, ZalverioList.GetTable(Database, EntityName, DisplayMember, SQLQuery));
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode && DataSource == null)
                FillData();
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            lstColumns.Clear();
            lstWidths.Clear();
            base.OnDataSourceChanged(e);
        }

        /// <summary>The columns the drop-down shows and their widths, worked out once per list.</summary>
        void SetColumns()
        {
            DataTable dt = DataSource as DataTable ?? (DataSource as DataView)?.Table;
            if (dt == null || lstColumns.Count > 0)
                return;
            DataColumn display = dt.Columns.Contains(DisplayMember) ? dt.Columns[DisplayMember] : null;
            if (display != null)
                lstColumns.Add(display);
            foreach (DataColumn column in dt.Columns)
            {
                if (ColsToDisp > 0 && lstColumns.Count >= ColsToDisp)
                    break;
                if (column != display && column.ColumnName != ValueMember)
                    lstColumns.Add(column);
            }
            foreach (DataColumn column in lstColumns)
            {
                int nWidth = 20;
                foreach (DataRow dr in dt.Rows.Cast<DataRow>().Take(200))
                {
                    nWidth = Math.Max(nWidth, TextRenderer.MeasureText(dr[column].Tostring(), Font).Width + 6);
                }
                lstWidths.Add(Math.Min(nWidth, 300));
            }
            DropDownWidth = Math.Max(Width, lstWidths.Sum() + SystemInformation.VerticalScrollBarWidth);
        }

        protected override void OnDropDown(EventArgs e)
        {
            SetColumns();
            base.OnDropDown(e);
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            e.ItemHeight = Font.Height + 2;
            base.OnMeasureItem(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                DataRowView drv = Items[e.Index] as DataRowView;
                Color foreColor = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
                if (drv == null || (e.State & DrawItemState.ComboBoxEdit) != 0)
                {
                    TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, foreColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
                }
                else
                {
                    SetColumns();
                    int nLeft = e.Bounds.Left;
                    for (int i = 0; i < lstColumns.Count; i++)
                    {
                        Rectangle rect = new Rectangle(nLeft, e.Bounds.Top, lstWidths[i], e.Bounds.Height);
                        TextRenderer.DrawText(e.Graphics, drv[lstColumns[i].ColumnName].Tostring(), Font, rect, foreColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
                        nLeft += lstWidths[i];
                    }
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            ZalverioList.SelectTypedEntry(this);
            ZalverioList.Validating(this, e, base.OnValidating);
            // Once the binding has written the pick, the record's other bound boxes show what the screen set on the record
            // (.NET's binding source refreshes them on the write, Mono's does not: Production's Recipe Qty stayed blank).
            if (!e.Cancel && DataBindings.Count > 0)
            {
                foreach (Binding binding in DataBindings[0].BindingManagerBase.Bindings)
                {
                    if (binding.Control != this)
                        binding.ReadValue();
                }
            }
            if (!e.Cancel && lOpenList && Enabled && DataSource != null && FormName_WithDll.Tostring().Trim() != "" && Text.Trim() != "" && FindStringExact(Text) < 0)
            {
                string cText = Text;
                ZalverioList.OpenMaster(this, FormName_WithDll, this, cText, () =>
                {
                    int nIndex = FindStringExact(cText);
                    if (nIndex >= 0)
                        SelectedIndex = nIndex;
                });
            }
        }
    }
}
