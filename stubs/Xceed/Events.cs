// Stands in for Xceed Grid for WinForms (commercial, not available): event arguments and handlers.
using System;

namespace Xceed.Grid
{
    /// <summary>Raised for each data row as the grid creates it from its data source.</summary>
    public class AddingDataRowEventArgs : EventArgs
    {
        public AddingDataRowEventArgs(DataRow dataRow)
        {
            DataRow = dataRow;
        }

        public DataRow DataRow { get; }
    }

    public delegate void AddingDataRowEventHandler(object sender, AddingDataRowEventArgs e);

    /// <summary>Raised for each group as the grid creates it.</summary>
    public class GroupAddedEventArgs : EventArgs
    {
        public GroupAddedEventArgs(Group group)
        {
            Group = group;
        }

        public Group Group { get; }
    }

    public delegate void GroupAddedEventHandler(object sender, GroupAddedEventArgs e);
}
