/*
 * Supplies this project's menu rows and empty setup hooks through the project interface; only
 * FillMenuArray returns data, and only for one menu name.
 */
using System;
using System.Collections.Generic;

namespace Transaction
{
    public partial class ProjectClass : Liabrary.IProject
    {
        public List<string[]> FillMenuArray(string MenuName)
        {
            List<string[]> menuItems = new List<string[]>();

                // The comparison is case-sensitive, so "mastermenuitem" returns an empty list, and
                // a null MenuName throws.
                if (MenuName.Equals("MasterMenuItem"))
            {
                // Each row holds six strings, with a form name such as "FrmClientMst" last.
                menuItems.Add(new string[] { "Sale Reports", "Summary Reports", "Item Summary", "Add new client", "Client Master", "FrmClientMst" });
                menuItems.Add(new string[] { "Sale Reports", "Summary Reports", "Party Summary", "Add new client", "Client Master", "FrmClientMst1" });
                menuItems.Add(new string[] { "Sale Reports", "Summary Reports", "Design Summary", "Add new client", "Client Master", "FrmClientMst2" });
                // Empty strings fill the two unused menu levels.
                menuItems.Add(new string[] { "State Master", "", "", "Add new client", "Client Master", "frmAccMst" });
            }
            return menuItems;
        }

        public void InsertRecords()
        {
        }

        public List<string> AddLessModules()
        {
            return new List<string>();
        }

        public List<string> AccTypes()
        {
            return new List<string>();
        }
    }
}
