using System;
using System.Collections.Generic;
using System.ComponentModel;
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
}
