using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// A grid combo column that lists a table (EntityName, or the SQLQuery lines) of the database Database names, showing
    /// DispMember and storing ValMember. Its list is read when its grid is created. Text not in the list can be added through
    /// FormName_WithDll while OpenList is true: the master screen gets the typed text in Tag and leaves the new id there.
    /// </summary>
    public class ZalverioComboColumn : DataGridViewComboBoxColumn
    {
        List<string> lstSQLQuery = new List<string>();
        object oMapSource;
        Dictionary<string, object> dicDisplay = new Dictionary<string, object>();
        Dictionary<string, object> dicValue = new Dictionary<string, object>();

        public ZalverioComboColumn()
        {
            CellTemplate = new ZalverioComboCell();
        }

        [DefaultValue(enumDatabase.Current)]
        public enumDatabase Database { get; set; } = enumDatabase.Current;

        [DefaultValue("")]
        public string EntityName { get; set; } = "";

        [DefaultValue("")]
        public string DispMember { get; set; } = "";

        [DefaultValue("")]
        public string ValMember { get; set; } = "";

        /// <summary>The fields of the row that tell apart list rows with the same value ("ScreenId,LotId").</summary>
        [DefaultValue("")]
        public string Filter { get; set; } = "";

        /// <summary>The lines of the query that gives the list; CurrDb. stands for the database. Empty: every row of EntityName.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<string> SQLQuery
        {
            get { return lstSQLQuery; }
            set
            {
                lstSQLQuery = value ?? new List<string>();
                if (DataGridView != null && DataGridView.IsHandleCreated)
                    FillData();
            }
        }

        [DefaultValue("")]
        public string FormName_WithDll { get; set; } = "";

        [DefaultValue(true)]
        public bool TabStop { get; set; } = true;

        [DefaultValue(true)]
        public bool OpenList { get; set; } = true;

        [DefaultValue(false)]
        public bool Mendatory { get; set; }

        /// <summary>Reads the list again from the database.</summary>
        public void FillData()
        {
            if (DataGridView != null && DataGridView.IsHandleCreated && DataGridView.IsCurrentCellInEditMode && DataGridView.CurrentCell.OwningColumn == this)
                DataGridView.EndEdit();
            string cDisplay = DispMember.Tostring() != "" ? DispMember : DisplayMember;
            string cValue = ValMember.Tostring() != "" ? ValMember : ValueMember;
            var dt = ZalverioList.GetTable(Database, EntityName, cDisplay, SQLQuery);
            if (dt == null)
                return;
            DataSource = null;
            DisplayMember = cDisplay;
            ValueMember = cValue;
            DataSource = dt;
            if (DataGridView == null)
                return;
            // Rows made before the list was read get it too (Mono gives a column's list only to new cells).
            foreach (DataGridViewRow row in DataGridView.Rows)
            {
                DataGridViewComboBoxCell cell = row.Cells[Index] as DataGridViewComboBoxCell;
                if (cell != null && cell.DataSource != dt)
                {
                    cell.DataSource = null;
                    cell.DisplayMember = cDisplay;
                    cell.ValueMember = cValue;
                    cell.DataSource = dt;
                }
            }
        }

        /// <summary>
        /// The display text of a value in the column's list (lToValue: the value of a display text); false when the list lacks it.
        /// </summary>
        internal bool FindInList(object oSource, string cDisplay, string cValue, object value, bool lToValue, out object oFound)
        {
            oFound = null;
            DataTable dt = oSource as DataTable ?? (oSource as DataView)?.Table;
            if (dt == null || value == null || value == DBNull.Value || !dt.Columns.Contains(cDisplay) || !dt.Columns.Contains(cValue))
                return false;
            if (oMapSource != dt)
            {
                dicDisplay = new Dictionary<string, object>();
                dicValue = new Dictionary<string, object>();
                foreach (DataRow dr in dt.Rows)
                {
                    string cKey = dr[cValue].Tostring();
                    string cText = dr[cDisplay].Tostring();
                    if (!dicDisplay.ContainsKey(cKey))
                        dicDisplay.Add(cKey, dr[cDisplay]);
                    if (!dicValue.ContainsKey(cText))
                        dicValue.Add(cText, dr[cValue]);
                }
                oMapSource = dt;
            }
            return (lToValue ? dicValue : dicDisplay).TryGetValue(value.Tostring(), out oFound);
        }

        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            if (DataGridView == null)
                return;
            if (DataGridView.IsHandleCreated)
                FillOnce();
            else
                DataGridView.HandleCreated += DataGridView_HandleCreated;
        }

        void DataGridView_HandleCreated(object sender, EventArgs e)
        {
            ((DataGridView)sender).HandleCreated -= DataGridView_HandleCreated;
            if (sender == DataGridView)
                FillOnce();
        }

        void FillOnce()
        {
            if (DataSource == null && !(DataGridView.Site != null && DataGridView.Site.DesignMode))
                FillData();
        }

        public override object Clone()
        {
            ZalverioComboColumn column = (ZalverioComboColumn)base.Clone();
            column.Database = Database;
            column.EntityName = EntityName;
            column.DispMember = DispMember;
            column.ValMember = ValMember;
            column.Filter = Filter;
            column.SQLQuery = new List<string>(SQLQuery);
            column.FormName_WithDll = FormName_WithDll;
            column.TabStop = TabStop;
            column.OpenList = OpenList;
            column.Mendatory = Mendatory;
            return column;
        }
    }

    /// <summary>
    /// A cell of ZalverioComboColumn: shows the display member of its value and takes the value of the entry picked (Mono's
    /// combo cell shows the bare value and does not take a picked entry).
    /// </summary>
    public class ZalverioComboCell : DataGridViewComboBoxCell
    {
        /// <summary>Set while the grid reports a value picked from the list of a column that opens its list (OpenList).</summary>
        internal bool lFilledByList;

        /// <summary>A cell filled by a pick from its list reads as read-only while the grid reports the pick: the screens refresh an
        /// item line from a read-only item cell that a lookup filled.</summary>
        public override bool ReadOnly
        {
            get { return lFilledByList || base.ReadOnly; }
            set { base.ReadOnly = value; }
        }

        /// <summary>As on .NET a key with Ctrl, or with Alt but Alt+Down and Alt+Up, does not start editing the cell (Mono's cell started
        /// on Alt+C, and the screen's Cancel then wrote the new entry's blank item into the line of the bill it showed again).</summary>
        public override bool KeyEntersEditMode(KeyEventArgs e)
        {
            return !e.Control && (!e.Alt || e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && base.KeyEntersEditMode(e);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter,
            TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            ZalverioComboColumn column = OwningColumn as ZalverioComboColumn;
            object oDisplay;
            if (column != null && ValueMember.Tostring() != "" && column.FindInList(DataSource ?? column.DataSource, DisplayMember, ValueMember, value, false, out oDisplay))
                return oDisplay.Tostring();
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            ZalverioComboColumn column = OwningColumn as ZalverioComboColumn;
            object oValue;
            if (column != null && ValueMember.Tostring() != "" && column.FindInList(DataSource ?? column.DataSource, DisplayMember, ValueMember, formattedValue, true, out oValue))
                return oValue;
            // Text not in the list goes back to the cell's value, as the grid's CellValidating has it (Mono writes the value it parsed
            // before that validation, so "40" typed into a lot cell and answered No to "Add it ?" stayed as LotId 40).
            ComboBox comboBox = DataGridView?.EditingControl as ComboBox;
            if (column != null && comboBox != null && DataGridView.CurrentCell == this && comboBox.Text.Trim() != "" && comboBox.FindStringExact(comboBox.Text) < 0)
                return Value;
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }
}
