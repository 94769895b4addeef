// Stands in for Xceed Grid for WinForms (commercial, not available): groups.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xceed.Grid.Reporting;

namespace Xceed.Grid
{
    /// <summary>A grouping of data rows by one field. Added to GridControl.GroupTemplates it is a
    /// template; the grid makes one group per value, each with a header row.</summary>
    public class Group
    {
        public Group()
        {
        }

        public Group(string groupBy)
        {
            GroupBy = groupBy;
        }

        /// <summary>The field the rows are grouped by.</summary>
        public string GroupBy { get; set; }

        /// <summary>The title shown before the value in the header row (the field name when empty).</summary>
        public string GroupByRowTitle { get; set; }

        public RowList HeaderRows { get; } = new RowList(null);

        public GroupReportStyle ReportStyle { get; } = new GroupReportStyle();

        /// <summary>The group's value as text.</summary>
        public string AccessibleName { get; set; }

        internal object Key { get; set; }

        internal int Level { get; set; }

        internal List<object> Items { get; } = new List<object>();
    }

    /// <summary>The grid's group templates, outermost first.</summary>
    public class GroupList : Collection<Group>
    {
        private readonly GridControl oGrid;

        internal GroupList(GridControl grid)
        {
            oGrid = grid;
        }

        protected override void InsertItem(int index, Group item)
        {
            base.InsertItem(index, item);
            oGrid.GroupsChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            oGrid.GroupsChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            oGrid.GroupsChanged();
        }
    }
}
