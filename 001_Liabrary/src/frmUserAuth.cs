/*
 * Edits which menu commands a user may use in a company and stores each command's rights in
 * UserDtl as a letter string: A add, E edit, D delete, V visible, P print. Load makes sure a
 * 'StrongAdmin' user row exists and fills the user, year and company combos. Show walks the parent
 * form's main menu up to five levels deep into tblAllMenuItems and looks up each item's MenuId in
 * MenuMst. For users other than StrongAdmin it drops commands that StrongAdmin's rights hide, then
 * binds the table to the grid and ticks boxes from the stored rights. Save deletes and reinserts
 * the rights rows, for one user or a whole user group, and two copy buttons duplicate a user's
 * rows to another user or to other companies; Save reads the grid, so Show must run first.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xceed.Grid;

#endregion

namespace Liabrary
{
    /// <summary>
    /// A report-options form subclass; gridControl1, cboStyle, btnShow and the grid layout helpers
    /// called below are not declared in this non-partial class, so they come from RepOptions.
    /// </summary>
    public class frmUserAuth : RepOptions
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private ZalverioCheckBox chkUserGrp;
        private ZalverioButton btnCopyTo;
        private System.Windows.Forms.Label label4;
        private ZalverioButton btnSave;
        private System.Windows.Forms.Label lblUserGrp;
        private ZalverioMultiCombo cboUserCopyTo;
        private ZalverioCombo cboYear;
        private ZalverioMultiCombo cboUser;
        private ZalverioButton btnCopyCompanies;
        private ZalverioCombo cboCompany;
        private System.Windows.Forms.Label lblCompany;
        /// <summary>
        /// Holds one row per menu node, with no rows until Show. The grid binds to its DefaultView,
        /// so ticking a box in the grid writes into this table. Its columns are added once, in
        /// Load.
        /// </summary>
        DataTable tblAllMenuItems = new DataTable();
        public frmUserAuth()
        {
            InitializeComponent();

        }


        /// <summary>
        /// Handles the form's Load event; InitializeComponent wires it under this name.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            using (DataTable tbl = new DataTable())
            {
                // Later queries find the master rights list by the user name 'StrongAdmin', so a
                // UserMst row with that name must exist.
                string Qry = "Select isnull(UserId,0) UserId from " + GlobalVars.gComDatabase + ".dbo.UserMst Where isnull(UserName,'') = 'StrongAdmin'";
                BaseClass.FillTable(tbl, Qry);

                if(tbl.Rows.Count == 0)
                {
                    // Created as an admin with an empty password only when the lookup returned no
                    // row, so reopening the form adds no duplicate.
                    string Qry1 = "Insert into " + GlobalVars.gComDatabase + ".dbo.userMst(UserName,IsAdmin,UserPWd)Values('StrongAdmin',1,'')";
                    BaseClass.ExecuteSQL(Qry1);
                }

            }
            FillComboFromXml(true);
            // When no saved grid style exists, a default layout is built that groups rows by the
            // top-level menu name and stores it under the style name "UserRights".
            if (cboStyle.Items.Count == 0)
            {
                string Fld = "Parent";
                Group grp1 = new Group(Fld);
                grp1.GroupBy = Fld;
                grp1.GroupByRowTitle = "Parent";
                gridControl1.GroupTemplates.Add(grp1);

                cboStyle.Text = "UserRights";
            }
            // Locked so the layout cannot be switched to one that lacks the grouping or the
            // checkbox columns this form expects.
            cboStyle.Enabled = false;

            RepOptionsLoad();

            // The five rights columns default to false, so rows created in Show start unticked and
            // the loaders below only ever need to set true.
            tblAllMenuItems.Columns.Add("MenuId", typeof(int));
            tblAllMenuItems.Columns.Add("Parent", typeof(string));
            tblAllMenuItems.Columns.Add("Child", typeof(string));
            tblAllMenuItems.Columns.Add("SubChild", typeof(string));
            tblAllMenuItems.Columns.Add("DetChild", typeof(string));
            tblAllMenuItems.Columns.Add("SubDetChild", typeof(string));
            tblAllMenuItems.Columns.Add("Add", typeof(bool));
            tblAllMenuItems.Columns["Add"].DefaultValue = false;
            tblAllMenuItems.Columns.Add("Edit", typeof(bool));
            tblAllMenuItems.Columns["Edit"].DefaultValue = false;
            tblAllMenuItems.Columns.Add("Delete", typeof(bool));
            tblAllMenuItems.Columns["Delete"].DefaultValue = false;
            tblAllMenuItems.Columns.Add("Visible", typeof(bool));
            tblAllMenuItems.Columns["Visible"].DefaultValue = false;
            tblAllMenuItems.Columns.Add("Print", typeof(bool));
            tblAllMenuItems.Columns["Print"].DefaultValue = false;

            DataTable tblUser = new DataTable();
            DataTable tblYear = new DataTable();
            DataTable tblCompany = new DataTable();
            DataTable tblUserCopyTo = new DataTable();

            // StrongAdmin is left out of the normal user list and can only be chosen through the
            // F6 unlock in cboUser_KeyDown.
            string UserQry = "Select *,UserGrpMst.UserGrpName From " + GlobalVars.gComDatabase + ".dbo.UserMst left join " + GlobalVars.gComDatabase + ".dbo.UserGrpMst on UserGrpMst.UserGrpId = UserMst.UserGrpId where isnull(UserName,'') <> 'StrongAdmin' order by UserName";
            BaseClass.FillTable(tblUser, UserQry);
            // The same query fills two separate tables. If both combos were bound to one DataTable
            // they would share a binding position, and picking a user in one combo would move the
            // other.
            BaseClass.FillTable(tblUserCopyTo, UserQry);

            // Builds one entry per distinct FromDate, labelled with the start and end years and
            // valued by the start year. For example, start year 2023 and end year 2024 give the
            // label "2023-2024" and the value 2023.
            string YearQry = "Select convert( varchar(4),year(CompMst.FromDate)) + '-' + convert(varchar(4),year(CompMst.ToDate)) FinYear,CompMst.FromDate,year(CompMst.FromDate) Year From " + GlobalVars.gComDatabase + ".dbo.CompMst group by convert( varchar(4),year(CompMst.FromDate)) + '-' + convert(varchar(4),year(CompMst.ToDate)),CompMst.FromDate order by convert( varchar(4),year(CompMst.FromDate)) + '-' + convert(varchar(4),year(CompMst.ToDate))";
            BaseClass.FillTable(tblYear, YearQry);

            // The company list carries CompGroup and a year label, which
            // cboCompany_SelectedValueChanged shows in lblCompany.
            string CompQry = "Select isnull(CompName,'') CompName,isnull(CompMst.CompGroup,'') CompGroup,convert( varchar(4),year(CompMst.FromDate)) + '-' + convert(varchar(4),year(CompMst.ToDate)) Year,isnull(CompId,0) CompId From " + GlobalVars.gComDatabase + ".dbo.CompMst order by isnull(CompName,'')";
            BaseClass.FillTable(tblCompany, CompQry);

            cboUser.DisplayMember = "UserName";
            cboUser.ValueMember = "UserId";
            cboUser.DataSource = tblUser;
            if (cboUser.Items.Count > 0)
            {
                cboUser.SelectedIndex = 0;
            }

            cboUserCopyTo.DisplayMember = "UserName";
            cboUserCopyTo.ValueMember = "UserId";
            cboUserCopyTo.DataSource = tblUserCopyTo;

            cboYear.DataSource = tblYear;
            cboYear.DisplayMember = "FinYear";
            cboYear.ValueMember = "Year";
            cboYear.DataSource = tblYear;
            if (cboYear.Items.Count > 0)
            {
                cboYear.SelectedIndex = 0;
            }

            cboCompany.ValueMember = "CompId";
            cboCompany.DisplayMember = "CompName";
            cboCompany.DataSource = tblCompany;

            if (cboCompany.Items.Count > 0)
            {
                cboCompany.SelectedIndex = 0;
            }

            // Clears the designer's placeholder text until a user is picked.
            lblUserGrp.Text = "";
        }

        private void RepOptionsLoad()
        {
        }

        /// <summary>
        /// Rebuilds the whole rights grid for the selected user and company; each click starts from
        /// an empty tblAllMenuItems.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            gridControl1.ReadOnly = false;

            int UserId = cboUser.SelectedValue.ToInt32();
            int Year = cboYear.SelectedValue.ToInt32();
            int CompId = cboCompany.SelectedValue.ToInt32();
            string CompName = cboCompany.Text.Trim();


            // A non-positive id covers an empty list or a value that cannot be converted.
            if (UserId < 1)
            {
                MessageBox.Show("Select valid user");
                cboUser.Focus();
                return;
            }
            if (CompId < 1 ||  Year < 1)
            {
                MessageBox.Show("Invalid Year or company selected", "Alert Message!");
                cboCompany.Focus();
                return;
            }


            // Assumes this form is hosted inside a parent form whose MainMenuStrip is the menu
            // being secured.
            Form FormMenu = this.ParentForm;
            MenuStrip MainMenu = FormMenu.MainMenuStrip;
            DataTable tbl = new DataTable();

            List<System.Windows.Forms.ToolStripMenuItem> menus = BaseClass.GetAllMenuStripItems.GetItems(MainMenu, false);

            List<System.Windows.Forms.ToolStripMenuItem> items = new List<System.Windows.Forms.ToolStripMenuItem>();

            // Keeps only the items whose owning strip is named "MENUSTRIP" (the comparison ignores
            // case). These are the top-level menus, and the loops below reach their descendants
            // through DropDownItems.
            foreach (ToolStripMenuItem men in menus)
            {
                if (men.GetCurrentParent() != null)
                {
                    if (men.GetCurrentParent().Name.Tostring().Trim().ToUpper() == "MENUSTRIP")
                    {
                        items.Add(men);
                    }
                }
            }

            tblAllMenuItems.Rows.Clear();

            // Each top-level menu first gets a header row with only Parent set. Its MenuId stays
            // DBNull, which reads as 0, so it is never ticked from storage or saved.
            foreach (ToolStripMenuItem men in items)
            {
                System.Data.DataRow dr3 = tblAllMenuItems.NewRow();
                dr3["Parent"] = men.Name;
                tblAllMenuItems.Rows.Add(dr3);
                foreach (ToolStripItem item in men.DropDownItems)
                {
                    // Only ToolStripMenuItem entries become rows; separators and other strip items
                    // are skipped at every level.
                    if (item is ToolStripMenuItem)
                    {
                        // The MenuMst key is the pair (immediate parent's Name, item's Name),
                        // while the grid shows each item's Text. Renaming a menu item's Name
                        // therefore detaches it from its stored rights.
                        int MenuId = GetMenuId(men.Name, item.Name);

                        dr3 = tblAllMenuItems.NewRow();
                        dr3["Parent"] = men.Name;
                        dr3["Child"] = item.Text;
                        dr3["MenuId"] = MenuId;
                        tblAllMenuItems.Rows.Add(dr3);

                        foreach (ToolStripItem item2 in ((ToolStripMenuItem)item).DropDownItems)
                        {
                            if (item2 is ToolStripMenuItem)
                            {
                                MenuId = GetMenuId(item.Name, item2.Name);

                                dr3 = tblAllMenuItems.NewRow();
                                // Parent always holds the top-level menu's Name at every depth, so
                                // grouping by Parent keeps a whole branch together.
                                dr3["Parent"] = men.Name;
                                dr3["Child"] = item.Text;
                                dr3["SubChild"] = item2.Text;
                                dr3["MenuId"] = MenuId;
                                tblAllMenuItems.Rows.Add(dr3);

                                foreach (ToolStripItem item3 in ((ToolStripMenuItem)item2).DropDownItems)
                                {
                                    if (item3 is ToolStripMenuItem)
                                    {
                                        MenuId = GetMenuId(item2.Name, item3.Name);

                                        dr3 = tblAllMenuItems.NewRow();
                                        dr3["Parent"] = men.Name;
                                        dr3["Child"] = item.Text;
                                        dr3["SubChild"] = item2.Text;
                                        dr3["DetChild"] = item3.Text;
                                        dr3["MenuId"] = MenuId;
                                        tblAllMenuItems.Rows.Add(dr3);

                                        foreach (ToolStripItem item4 in ((ToolStripMenuItem)item3).DropDownItems)
                                        {
                                            if (item4 is ToolStripMenuItem)
                                            {
                                                MenuId = GetMenuId(item3.Name, item4.Name);

                                                dr3 = tblAllMenuItems.NewRow();
                                                dr3["Parent"] = men.Name;
                                                dr3["Child"] = item.Text;
                                                dr3["SubChild"] = item2.Text;
                                                dr3["DetChild"] = item3.Text;
                                                dr3["SubDetChild"] = item4.Text;
                                                dr3["MenuId"] = MenuId;
                                                tblAllMenuItems.Rows.Add(dr3);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Commands that the StrongAdmin rights mark as not visible are removed, so they cannot
            // be granted to ordinary users. This query is not filtered by company.
            if (cboUser.Text.Trim() != "StrongAdmin")
            {
                using (DataTable tbl1 = new DataTable())
                {
                    string Sql = "Select isnull(UserMst.UserId,0) UserId, isnull(UserDtl.MenuId,0) MenuId,isnull(UserDtl.Rights,'') Rights from " + GlobalVars.gComDatabase + ".dbo.UserDtl left join " + GlobalVars.gComDatabase + ".dbo.UserMst on userMst.UserId = UserDtl.UserId where isnull(UserName,'') = 'StrongAdmin'";
                    BaseClass.FillTable(tbl1, Sql);

                    foreach (System.Data.DataRow dr in tbl1.Rows)
                    {
                        if (!dr["Rights"].Tostring().Trim().ToUpper().Contains("V"))
                        {
                            // If StrongAdmin's row for MenuId 12 holds "AED", it has no V, so the
                            // first grid row with MenuId 12 is deleted from tblAllMenuItems
                            // through the filtered view.
                            tblAllMenuItems.DefaultView.RowFilter = "MenuId = " + dr["MenuId"].ToInt32().ToString();
                            if (tblAllMenuItems.DefaultView.Count > 0)
                            {
                                tblAllMenuItems.DefaultView.Delete(0);
                            }
                        }
                    }
                }
            }


            // The filter must be cleared before binding, or the grid would show only the rows
            // matching the last MenuId filter.
            tblAllMenuItems.DefaultView.RowFilter = null;
            gridControl1.Tag = "NoGroupTotal";

            SetGridLayoutFromXMLString(true);

            gridControl1.SetDataBinding(tblAllMenuItems.DefaultView, string.Empty);

            // A style value of 0 is the default layout built in Load. There, Parent already
            // appears as the group header and MenuId is internal, so both columns are hidden.
            if (cboStyle.SelectedValue.ToInt32() == 0)
            {
                gridControl1.Columns["MenuId"].Visible = false;
                gridControl1.Columns["Parent"].Visible = false;
            }

            SetGridLayoutFromXMLString(false);

            // StrongAdmin's rights are loaded across all companies, while other users' rights are
            // loaded for the selected company only.
            if (cboUser.Text.Trim() == "StrongAdmin")
            {
                SetFieldValuesForStrongAdmin();
            }
            else
            {
                SetFieldValues();
            }

            // Only the five checkbox columns stay editable.
            gridControl1.Columns["MenuId"].ReadOnly = true;

            gridControl1.Columns["Parent"].ReadOnly = true;
            gridControl1.Columns["Child"].ReadOnly = true;
            gridControl1.Columns["SubChild"].ReadOnly = true;
            gridControl1.Columns["DetChild"].ReadOnly = true;
            gridControl1.Columns["SubDetChild"].ReadOnly = true;
            gridControl1.Title = "User Rights";

            // Removing before adding keeps repeated Show clicks from stacking handlers, which
            // would run UpdateChkBoxes several times for one key press.
            gridControl1.KeyDown -= new KeyEventHandler(gridControl1_KeyDown);
            gridControl1.KeyDown += new KeyEventHandler(gridControl1_KeyDown);

            //mouse click
            foreach(Xceed.Grid.Cell cell in gridControl1.DataRowTemplate.Cells)
                {
                cell.MouseDown -= new MouseEventHandler(cell_MouseDown);
                cell.MouseDown += new MouseEventHandler(cell_MouseDown); 
            }
        }

        /// <summary>
        /// The space key toggles the focused checkbox and fans the change out through
        /// UpdateChkBoxes.
        /// </summary>
        void gridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                UpdateChkBoxes();
            }
        }

        /// <summary>
        /// Only the left button triggers the cascade; right clicks leave the rights unchanged.
        /// </summary>
        void cell_MouseDown(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Left == e.Button)
            {               
                UpdateChkBoxes();
            }
        }

        /// <summary>
        /// Ticks the grid from StrongAdmin's stored rights across all companies. If StrongAdmin has
        /// no stored rows at all, every command row gets all five rights.
        /// </summary>
        private void SetFieldValuesForStrongAdmin()
        {
            int UserId = cboUser.SelectedValue.ToInt32();

            DataTable tbl = new DataTable();

            string Sql = "Select * from " + GlobalVars.gComDatabase + ".dbo.UserDtl where UserId = " + UserId.ToString() + " order by MenuId";
            BaseClass.FillTable(tbl, Sql);

            if (tbl.Rows.Count == 0)
            {
                foreach (Xceed.Grid.DataRow r in gridControl1.DataRows)
                {
                    int MenuId = r.Cells["MenuId"].Value.ToInt32();

                    // Rows with MenuId 0 are the top-level header rows or items missing from
                    // MenuMst, and they are left unticked.
                    if (MenuId != 0)
                    {
                        r.Cells["Add"].Value = true;
                        r.Cells["Edit"].Value = true;
                        r.Cells["Delete"].Value = true;
                        r.Cells["Visible"].Value = true;
                        r.Cells["Print"].Value = true;
                    }
                }
            }
            else
            {
                foreach (Xceed.Grid.DataRow r in gridControl1.DataRows)
                {
                    int MenuId = r.Cells["MenuId"].Value.ToInt32();
                    if (MenuId != 0)
                    {
                        // When several stored rows share a MenuId, only the first in MenuId order
                        // is read.
                        tbl.DefaultView.RowFilter = "MenuId = " + MenuId.ToString();
                        if (tbl.DefaultView.Count > 0)
                        {
                            // Each letter is tested on its own and the match is case-sensitive, so
                            // "AVP" ticks Add, Visible and Print and leaves Edit and Delete at
                            // their default of false.
                            string Rights = tbl.DefaultView[0]["rights"].Tostring().Trim();

                            if (Rights.Contains('A'))
                            {
                                r.Cells["Add"].Value = true;
                            }
                            if (Rights.Contains('E'))
                            {
                                r.Cells["Edit"].Value = true;
                            }
                            if (Rights.Contains('D'))
                            {
                                r.Cells["Delete"].Value = true;
                            }
                            if (Rights.Contains('V'))
                            {
                                r.Cells["Visible"].Value = true;
                            }
                            if (Rights.Contains('P'))
                            {
                                r.Cells["Print"].Value = true;
                            }
                        }
                        // The filter is reset on every row so the view is not left narrowed to the
                        // last MenuId.
                        tbl.DefaultView.RowFilter = null;
                    }
                }
            }
        }

        /// <summary>
        /// Works the same as the StrongAdmin loader but filters by the selected company, and it has
        /// no grant-all default: a user with no rows sees every box unticked.
        /// </summary>
        private void SetFieldValues()
        {
            int UserId = cboUser.SelectedValue.ToInt32();
            int CompId = cboCompany.SelectedValue.ToInt32();

            DataTable tbl = new DataTable();

            string Sql = "Select * from " + GlobalVars.gComDatabase + ".dbo.UserDtl where UserId = " + UserId.ToString()  + " And CompId = " + CompId + " order by MenuId";
            BaseClass.FillTable(tbl, Sql);

            foreach (Xceed.Grid.DataRow r in gridControl1.DataRows)
            {
                int MenuId = r.Cells["MenuId"].Value.ToInt32();
                if (MenuId != 0)
                {
                    tbl.DefaultView.RowFilter = "MenuId = " + MenuId.ToString();
                    if (tbl.DefaultView.Count > 0)
                    {
                        string Rights = tbl.DefaultView[0]["rights"].Tostring().Trim();

                        if (Rights.Contains('A'))
                        {
                            r.Cells["Add"].Value = true;
                        }
                        if (Rights.Contains('E'))
                        {
                            r.Cells["Edit"].Value = true;
                        }
                        if (Rights.Contains('D'))
                        {
                            r.Cells["Delete"].Value = true;
                        }
                        if (Rights.Contains('V'))
                        {
                            r.Cells["Visible"].Value = true;
                        }
                        if (Rights.Contains('P'))
                        {
                            r.Cells["Print"].Value = true;
                        }
                    }
                    tbl.DefaultView.RowFilter = null;
                }
            }
        }


        /// <summary>
        /// Returns the MenuMst id for a parent/child name pair, or 0 when no row matches. A 0
        /// leaves the grid row visible but never ticked from storage and never saved.
        /// </summary>
        private int GetMenuId(string Parent, string Child)
        {
            int MenuId = 0;
            using (DataTable tbl1 = new DataTable())
            {
                string Sql = "Select isnull(MenuId,0) MenuId from " + GlobalVars.gComDatabase + ".dbo.MenuMst where isnull(ParentName,'') = " + BaseClass.v2c(Parent, "C") + " And isnull(ChildName,'') = " + BaseClass.v2c(Child, "C");
                BaseClass.FillTable(tbl1, Sql);

                if (tbl1.Rows.Count > 0)
                {
                    MenuId = tbl1.Rows[0]["MenuId"].ToInt32();
                }
            }
            return MenuId;
        }


        /// <summary>
        /// Writes the grid back to UserDtl by deleting the existing rows and inserting one row for
        /// each command that has rights.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int UserId = cboUser.SelectedValue.ToInt32();
            int Year = cboYear.SelectedValue.ToInt32();
            int CompId = cboCompany.SelectedValue.ToInt32();
            string CompName = cboCompany.Text.Trim();

            if (UserId < 1)
            {
                MessageBox.Show("Select valid user");
                cboUser.Focus();
                return;
            }
            if (CompId < 1)
            {
                MessageBox.Show("Invalid Year or company selected", "Alert Message!");
                cboCompany.Focus();
                return;
            }

            try
            {
                // In group mode the rights for this company are cleared for every user who shares
                // the selected user's UserGrpId, because the inserts below write the same rights
                // for each of them.
                if (chkUserGrp.Checked && cboUser.Text.Trim() != "StrongAdmin")
                {
                    //Delete First
                    using (DataTable tbl1 = new DataTable())
                    {
                        string Sql = "Select isnull(UserGrpId,0) UserGrpId from " + GlobalVars.gComDatabase + ".dbo.UserMst where isnull(UserId,0) = " + UserId.ToString();
                        BaseClass.FillTable(tbl1, Sql);
                        if (tbl1.Rows.Count > 0)
                        {
                            int UserGrpId = tbl1.Rows[0]["UserGrpId"].ToInt32();

                            string Qry = "Delete from " + GlobalVars.gComDatabase + ".dbo.UserDtl where UserId In ( select isnull(UserId,0) from " + GlobalVars.gComDatabase + ".dbo.UserMst where isnull(UserGrpId,0) = " + UserGrpId.ToString() + ") And CompId = " + CompId.ToString();
                            BaseClass.ExecuteSQL(Qry);
                        }
                    }
                }
                else
                {
                    // For StrongAdmin no company filter is added, so all of its rows in every
                    // company are deleted and then rewritten for the selected company only.
                    string Qry = "Delete from " + GlobalVars.gComDatabase + ".dbo.UserDtl where UserId = " + UserId.ToString();
                    if (cboUser.Text.Trim() != "StrongAdmin")
                    {
                        Qry = Qry + " And isnull(CompId,0) = " + CompId.ToString();
                    }

                    BaseClass.ExecuteSQL(Qry);
                }

                // The letters are always built in the order A, E, D, V, P. For example, Add and
                // Print ticked give "AP", and nothing ticked gives an empty string.
                foreach (Xceed.Grid.DataRow r in gridControl1.DataRows)
                {
                    string Rights = "";

                    if (r.Cells["Add"].Value.ToBool())
                    {
                        Rights += "A";
                    }
                    if (r.Cells["Edit"].Value.ToBool())
                    {
                        Rights += "E";
                    }
                    if (r.Cells["Delete"].Value.ToBool())
                    {
                        Rights += "D";
                    }
                    if (r.Cells["Visible"].Value.ToBool())
                    {
                        Rights += "V";
                    }
                    if (r.Cells["Print"].Value.ToBool())
                    {
                        Rights += "P";
                    }

                    // Ordinary users get no row for a command with no rights. StrongAdmin keeps
                    // rows even with empty rights, so its stored table is no longer empty and the
                    // grant-all default in SetFieldValuesForStrongAdmin stops applying.
                    if (Rights.Trim() != "" || cboUser.Text.Trim() == "StrongAdmin")
                    {
                        int MenuId = r.Cells["MenuId"].Value.ToInt32();
                        if (MenuId > 0)
                        {

                            // The group members are looked up again for each grid row, and one row
                            // is inserted per member, the selected user included.
                            if (chkUserGrp.Checked)
                            {
                                using (DataTable tbl1 = new DataTable())
                                {
                                    string Sql = "Select isnull(UserId,0) UserId from " + GlobalVars.gComDatabase + ".dbo.UserMst where isnull(UserGrpId,0) In ( select isnull(UserGrpId,0) from " + GlobalVars.gComDatabase + ".dbo.UserMst  where isnull(UserId,0) = " + UserId.ToString() + ")";
                                    BaseClass.FillTable(tbl1, Sql);

                                    foreach (System.Data.DataRow dr in tbl1.Rows)
                                    {
                                        int UsrId = dr["UserId"].ToInt32();
                                        string Qry = "Insert into " + GlobalVars.gComDatabase + ".dbo.UserDtl(MenuId,UserId,CompId,rights)Values(" + MenuId.ToString() + "," + UsrId.ToString() + "," + CompId.ToString() + ",'" + Rights + "')";
                                        BaseClass.ExecuteSQL(Qry);
                                    }
                                }
                            }
                            else
                            {

                                string Qry = "Insert into " + GlobalVars.gComDatabase + ".dbo.UserDtl(MenuId,UserId,CompId,rights)Values(" + MenuId.ToString() + "," + UserId.ToString() + "," + CompId.ToString() + ",'" + Rights + "')";
                                BaseClass.ExecuteSQL(Qry);
                            }
                        }
                    }
                }

                MessageBox.Show("Saved Successfully", "Zalverio Save Alert");
            }
            catch (Exception ex)
            {
                // The delete and inserts run as separate statements. If one fails, the statements
                // already run stay in place and only the error text is shown.
                MessageBox.Show(ex.Message, "Please inform software person about this message");

            }

        }

        /// <summary>
        /// Gives each group header row a linen background and a bold font.
        /// </summary>
        private void gridControl1_GroupAdded(object sender, GroupAddedEventArgs e)
        {
            if (e.Group.HeaderRows.Count > 0)
            {
                e.Group.HeaderRows[0].BackColor = System.Drawing.Color.Linen;
                e.Group.HeaderRows[0].Font = new System.Drawing.Font("Times New Roman", 12, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// Replaces the target user's rights in the selected company with an exact copy of the
        /// source user's rights there.
        /// </summary>
        private void btnCopyTo_Click(object sender, EventArgs e)
        {
            if (cboUserCopyTo.SelectedValue.ToInt32() == cboUser.SelectedValue.ToInt32())
            {
                MessageBox.Show("Both user cannot be same", "Copy not possible");
                return;
            }

            // Invalid selections, including a year value below 2000, end the method silently with
            // no message.
            if (cboUserCopyTo.SelectedValue.ToInt32() < 1 || cboUser.SelectedValue.ToInt32() < 1
                || cboYear.SelectedValue.ToInt32() < 2000 || cboCompany.SelectedValue.ToInt32() < 1)
            {
                return;
            }

            try
            {
                int UserId = cboUserCopyTo.SelectedValue.ToInt32();
                int UserIdSource = cboUser.SelectedValue.ToInt32();
                int CompId = cboCompany.SelectedValue.ToInt32();

                // The target's rows are deleted first, so a source with no rows in this company
                // leaves the target with no rights there.
                string Qry = "Delete from " + GlobalVars.gComDatabase + ".dbo.UserDtl where UserId = " + UserId.ToString() + " And CompId = " + CompId.ToString();
                BaseClass.ExecuteSQL(Qry);

                string Qry1 = "select * from " + GlobalVars.gComDatabase + ".dbo.UserDtl where userId = " + UserIdSource.ToString() + " And CompId = " + CompId.ToString();

                using (DataTable tbl1 = new DataTable())
                {

                    BaseClass.FillTable(tbl1, Qry1);

                    if (tbl1.Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow r in tbl1.Rows)
                        {
                            int MenuId = r["MenuId"].ToInt32();
                            string Rights = r["Rights"].Tostring();

                            // Single quotes in the copied rights are doubled so the value stays
                            // inside its SQL string literal.
                            string Qry2 = "Insert into " + GlobalVars.gComDatabase + ".dbo.UserDtl(MenuId,UserId,CompId,rights)Values(" + MenuId.ToString() + "," + UserId.ToString() + "," + CompId.ToString() + ",'" + Rights.Replace("'", "''") + "')";
                            BaseClass.ExecuteSQL(Qry2);
                        }
                    }
                }

                MessageBox.Show("Saved Successfully", "Zalverio Save Alert");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Please inform software person about this message");

            }

        }

        /// <summary>
        /// Spreads a checkbox change on a header or second-level row to the rows beneath it; leaf
        /// rows are left to the grid itself.
        /// </summary>
        private void UpdateChkBoxes()
        {
            if (gridControl1.CurrentColumn.FieldName == "Add"
                || gridControl1.CurrentColumn.FieldName == "Edit"
                || gridControl1.CurrentColumn.FieldName == "Delete"
                || gridControl1.CurrentColumn.FieldName == "Visible"
                || gridControl1.CurrentColumn.FieldName == "Print")
            {
                Xceed.Grid.DataRow dr1 = gridControl1.CurrentRow as Xceed.Grid.DataRow;
                if (dr1 == null)
                {
                    return;
                }
                // The new value is the opposite of the focused cell's current value, so one event
                // flips the whole branch the same way.
                bool BoolVal = !dr1.Cells[gridControl1.CurrentColumn.Index].Value.ToBool();
                bool RowChanged = false;

                if (dr1 != null)
                {

                    // An empty Child marks a top-level header row, and every row in the same grid
                    // group gets the new value in the focused column.
                    if (dr1.Cells["Child"].Value.Tostring().Trim() == "")
                    {
                        string strgrp = dr1.ParentGroup.AccessibleName;
                        foreach (Xceed.Grid.DataRow dr in gridControl1.DataRows)
                        {
                            if (dr.ParentGroup.AccessibleName == strgrp)
                            {
                                dr.Cells[gridControl1.CurrentColumn.Index].Value = BoolVal;
                                RowChanged = true;
                            }
                        }
                    }
                    // A row with Child set but SubChild empty is a second-level item, and every
                    // row with the same Child text gets the new value. The match is by text, so a
                    // Child text that repeats under another top-level menu is changed too.
                    if (dr1.Cells["Child"].Value.Tostring().Trim() != "" && dr1.Cells["SubChild"].Value.Tostring().Trim() == "")
                    {
                        string strgrp1 = dr1.Cells["Child"].Value.Tostring().Trim();
                        foreach (Xceed.Grid.DataRow dr in gridControl1.DataRows)
                        {
                            if (dr.Cells["Child"].Value.Tostring().Trim() == strgrp1)
                            {
                                dr.Cells[gridControl1.CurrentColumn.Index].Value = BoolVal;
                                RowChanged = true;
                            }
                        }
                    }

                }

                // The focused cell is set again at the end, so it holds BoolVal after the loops.
                if (RowChanged)
                {
                    dr1.Cells[gridControl1.CurrentColumn.Index].Value = BoolVal;
                }

            }
        }

        /// <summary>
        /// F6 opens a masked input box. When the typed text matches the fixed string, the user list
        /// is replaced by the StrongAdmin row alone, and the user combo, group option and
        /// copy-to-companies button are disabled so StrongAdmin's rights can only be edited on
        /// their own.
        /// </summary>
        private void cboUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
            {
                frmInputBox frm = new frmInputBox(false,false);
                frm.TextInput.CharacterCasing = CharacterCasing.Normal;
                frm.TextInput.PasswordChar = '*';
                frm.ShowDialog();
                if(frm.TextInput.Text.Trim() == "<admin-unlock-password>")
                {
                    DataTable tbl = new DataTable();
                    string UserQry = "Select *,UserGrpMst.UserGrpName From " + GlobalVars.gComDatabase + ".dbo.UserMst left join " + GlobalVars.gComDatabase + ".dbo.UserGrpMst on UserGrpMst.UserGrpId = UserMst.UserGrpId where isnull(UserName,'') = 'StrongAdmin' order by UserName";
                    BaseClass.FillTable(tbl, UserQry);
                    cboUser.DataSource = tbl;
                    cboUser.DisplayMember = "UserName";
                    cboUser.ValueMember = "UserId";
                    cboUser.Enabled = false;
                    chkUserGrp.Checked = false;
                    chkUserGrp.Enabled = false;
                    btnCopyCompanies.Enabled = false;
                }
                // The input dialog is disposed whether or not the text matched.
                frm.Dispose();
            }
        }

        private void cboUser_SelectedValueChanged(object sender, EventArgs e)
        {
            lblUserGrp.Text = "";
            // The label is filled only while the combo has focus, so changes made in code during
            // Load do not set it.
            if (cboUser.Focused)
            {
                DataRowView Drv = cboUser.SelectedItem as DataRowView;
                if (Drv != null)
                {
                    lblUserGrp.Text = "User Grp: " + Drv["UserGrpName"].Tostring().Trim();
                }
            }
        }

        /// <summary>
        /// Along with the group label, this re-enables the group option and the copy-companies
        /// button for any user other than StrongAdmin, undoing what the F6 path disabled.
        /// </summary>
        private void cboUser_Validated(object sender, EventArgs e)
        {
            lblUserGrp.Text = "";
            if (cboUser.Focused)
            {
                DataRowView Drv = cboUser.SelectedItem as DataRowView;
                if (Drv != null)
                {
                    lblUserGrp.Text = "User Grp: " + Drv["UserGrpName"].Tostring().Trim();
                }
            }
            if(cboUser.Text.Trim() != "StrongAdmin")
            {
                chkUserGrp.Enabled = btnCopyCompanies.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the company's group and year label under the combo, for example a group name
        /// followed by "2023-2024".
        /// </summary>
        private void cboCompany_SelectedValueChanged(object sender, EventArgs e)
        {
            lblCompany.Text = "";
            DataRowView Drv = cboCompany.SelectedItem as DataRowView;
            if (Drv != null)
            {
                lblCompany.Text = Drv["CompGroup"].Tostring().Trim() + " " + Drv["Year"].Tostring();
            }
        }

        private void cboCompany_Validated(object sender, EventArgs e)
        {
            lblCompany.Text = "";
            DataRowView Drv = cboCompany.SelectedItem as DataRowView;
            if (Drv != null)
            {
                lblCompany.Text = Drv["CompGroup"].Tostring().Trim() + " " + Drv["Year"].Tostring();
            }
        }

        /// <summary>
        /// Copies the selected user's rights in the current company to each company picked from a
        /// selection list; StrongAdmin and invalid selections return with no message.
        /// </summary>
        private void btnCopyCompanies_Click(object sender, EventArgs e)
        {
            if (cboUser.SelectedValue.ToInt32() < 1
                || cboYear.SelectedValue.ToInt32() < 2000 || cboCompany.SelectedValue.ToInt32() < 1)
            {
                return;
            }
            if (cboUser.Text.Trim() == "StrongAdmin")
            {
                return;
            }

            try
            {
                DataTable tblMain = new DataTable();

                int CompId = cboCompany.SelectedValue.ToInt32();
                // The current company is left out of the list, so its own rows are never deleted
                // and then copied from themselves.
                string sql = "Select 0 as ColChk, isnull(CompName,'') CompName,isnull(CompMst.CompGroup,'') CompGroup,convert( varchar(4),year(CompMst.FromDate)) + '-' + convert(varchar(4),year(CompMst.ToDate)) Year,isnull(CompId,0) CompId From " + GlobalVars.gComDatabase + ".dbo.CompMst  where isnull(CompId,0) <> " + CompId.ToString()  + " order by isnull(CompName,'')";

                frmSelectionList fSelection = new frmSelectionList(sql, this.Name, "", btnCopyCompanies.Name, null, '\0', default(System.Drawing.Point), null, null, null, "", null, true);

                fSelection.ShowDialog();

                if (fSelection.Result.Count > 0)
                {

                    foreach (DataRowView drv in fSelection.Result)
                    {
                        int UserId = cboUser.SelectedValue.ToInt32();
                        int CompanyId = drv["CompId"].ToInt32();

                        // Each target company's rows for this user are cleared before the copy, so
                        // that company ends up with exactly the source company's rights.
                        string Qry = "Delete from " + GlobalVars.gComDatabase + ".dbo.UserDtl where UserId = " + UserId.ToString() + " And CompId = " + CompanyId.ToString();
                        BaseClass.ExecuteSQL(Qry);

                        // The source is always the current company (CompId), while inserts go to
                        // the picked company (CompanyId).
                        string Qry1 = "select * from " + GlobalVars.gComDatabase + ".dbo.UserDtl where userId = " + UserId.ToString() + " And CompId = " + CompId.ToString();

                        using (DataTable tbl1 = new DataTable())
                        {

                            BaseClass.FillTable(tbl1, Qry1);

                            if (tbl1.Rows.Count > 0)
                            {
                                foreach (System.Data.DataRow r in tbl1.Rows)
                                {
                                    int MenuId = r["MenuId"].ToInt32();
                                    string Rights = r["Rights"].Tostring();

                                    string Qry2 = "Insert into " + GlobalVars.gComDatabase + ".dbo.UserDtl(MenuId,UserId,CompId,rights)Values(" + MenuId.ToString() + "," + UserId.ToString() + "," + CompanyId.ToString() + ",'" + Rights.Replace("'", "''") + "')";
                                    BaseClass.ExecuteSQL(Qry2);
                                }
                            }
                        }
                    }

                    // The message appears only when at least one company was picked.
                    MessageBox.Show("Saved Successfully", "Zalverio Save Alert");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Please inform software person about this message");

            }

        }

        /// <summary>
        /// Reloads the company combo with the companies whose FromDate matches the chosen financial
        /// year, then selects the first one.
        /// </summary>
        private void cboYear_Validated(object sender, EventArgs e)
        {
            if (cboYear.Focused)
            {
                DataRowView Drv = cboYear.SelectedItem as DataRowView;
                if (Drv != null)
                {
                    DataTable tbl = new DataTable();

                    string CompQry = "Select isnull(CompName,'') CompName,isnull(CompMst.CompGroup,'') CompGroup,convert( varchar(4),year(CompMst.FromDate)) + '-' + convert(varchar(4),year(CompMst.ToDate)) Year,isnull(CompId,0) CompId From " + GlobalVars.gComDatabase + ".dbo.CompMst where convert(date,FromDate,106) = " + BaseClass.v2c(Drv["FromDate"].Tostring(), "D") + " order by isnull(CompName,'')";
                    BaseClass.FillTable(tbl, CompQry);

                    cboCompany.ValueMember = "CompId";
                    cboCompany.DisplayMember = "CompName";
                    cboCompany.DataSource = tbl;

                    if (cboCompany.Items.Count > 0)
                    {
                        cboCompany.SelectedIndex = 0;
                    }

                }
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Releases the designer's component container before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. Besides placing the controls, it wires the Load, button, combo and
        /// grid GroupAdded handlers used above, including btnShow's Click, whose button is declared
        /// in RepOptions.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap6 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop11 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop12 = new Xceed.Grid.GradientStop();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkUserGrp = new Liabrary.ZalverioCheckBox(this.components);
            this.btnCopyTo = new Liabrary.ZalverioButton(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.btnSave = new Liabrary.ZalverioButton(this.components);
            this.lblUserGrp = new System.Windows.Forms.Label();
            this.cboYear = new Liabrary.ZalverioCombo(this.components);
            this.cboUserCopyTo = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboUser = new Liabrary.ZalverioMultiCombo(this.components);
            this.btnCopyCompanies = new Liabrary.ZalverioButton(this.components);
            this.cboCompany = new Liabrary.ZalverioCombo(this.components);
            this.lblCompany = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.CellEditorDisplayConditions = Xceed.Grid.CellEditorDisplayConditions.FocusedCell;
            this.gridControl1.ClipPartialLine = false;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientMap6.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop11.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop11.Offset = 0;
            gradientStop12.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop12.Offset = 1;
            gradientMap6.GradientStops.Add(gradientStop11);
            gradientMap6.GradientStops.Add(gradientStop12);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap6;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionMode = System.Windows.Forms.SelectionMode.One;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.SingleClickEdit = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 441);
            this.gridControl1.GroupAdded += new Xceed.Grid.GroupAddedEventHandler(this.gridControl1_GroupAdded);
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lblCompany);
            this.splitContainer1.Panel1.Controls.Add(this.cboCompany);
            this.splitContainer1.Panel1.Controls.Add(this.btnCopyCompanies);
            this.splitContainer1.Panel1.Controls.Add(this.cboUser);
            this.splitContainer1.Panel1.Controls.Add(this.cboUserCopyTo);
            this.splitContainer1.Panel1.Controls.Add(this.cboYear);
            this.splitContainer1.Panel1.Controls.Add(this.lblUserGrp);
            this.splitContainer1.Panel1.Controls.Add(this.btnSave);
            this.splitContainer1.Panel1.Controls.Add(this.btnCopyTo);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.chkUserGrp);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.SplitterDistance = 100;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            // 
            // groupByRow1
            // 
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 4;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 9;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 7;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 8;
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 43);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 10;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 15);
            this.label3.TabIndex = 50;
            this.label3.Text = "Company";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(37, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 15);
            this.label2.TabIndex = 49;
            this.label2.Text = "Year";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 15);
            this.label1.TabIndex = 48;
            this.label1.Text = "User";
            // 
            // chkUserGrp
            // 
            this.chkUserGrp.AutoSize = true;
            this.chkUserGrp.Location = new System.Drawing.Point(497, 10);
            this.chkUserGrp.Name = "chkUserGrp";
            this.chkUserGrp.Size = new System.Drawing.Size(134, 19);
            this.chkUserGrp.TabIndex = 55;
            this.chkUserGrp.Text = "Apply to User Group";
            this.chkUserGrp.UseVisualStyleBackColor = true;
            // 
            // btnCopyTo
            // 
            this.btnCopyTo.BackColor = System.Drawing.Color.Linen;
            this.btnCopyTo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCopyTo.Location = new System.Drawing.Point(550, 39);
            this.btnCopyTo.Name = "btnCopyTo";
            this.btnCopyTo.Size = new System.Drawing.Size(64, 25);
            this.btnCopyTo.TabIndex = 4;
            this.btnCopyTo.Text = "Copy ";
            this.btnCopyTo.UseVisualStyleBackColor = false;
            this.btnCopyTo.Click += new System.EventHandler(this.btnCopyTo_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(366, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 15);
            this.label4.TabIndex = 56;
            this.label4.Text = "Copy To";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Linen;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Location = new System.Drawing.Point(684, 69);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(152, 28);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblUserGrp
            // 
            this.lblUserGrp.AutoSize = true;
            this.lblUserGrp.Location = new System.Drawing.Point(203, 11);
            this.lblUserGrp.Name = "lblUserGrp";
            this.lblUserGrp.Size = new System.Drawing.Size(70, 15);
            this.lblUserGrp.TabIndex = 57;
            this.lblUserGrp.Text = "User Group";
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.Database = Liabrary.enumDatabase.Current;
            this.cboYear.EntityName = "";
            this.cboYear.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboYear.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(73, 30);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(124, 24);
            this.cboYear.TabIndex = 1;
            this.cboYear.Validated += new System.EventHandler(this.cboYear_Validated);
            // 
            // cboUserCopyTo
            // 
            this.cboUserCopyTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboUserCopyTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUserCopyTo.ColsToDisp = 0;
            this.cboUserCopyTo.Database = Liabrary.enumDatabase.Current;
            this.cboUserCopyTo.EntityName = "";
            this.cboUserCopyTo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUserCopyTo.FormattingEnabled = true;
            this.cboUserCopyTo.Location = new System.Drawing.Point(420, 39);
            this.cboUserCopyTo.Name = "cboUserCopyTo";
            this.cboUserCopyTo.Size = new System.Drawing.Size(126, 24);
            this.cboUserCopyTo.TabIndex = 3;
            // 
            // cboUser
            // 
            this.cboUser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboUser.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUser.ColsToDisp = 0;
            this.cboUser.Database = Liabrary.enumDatabase.Current;
            this.cboUser.EntityName = "";
            this.cboUser.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUser.FormattingEnabled = true;
            this.cboUser.Location = new System.Drawing.Point(72, 5);
            this.cboUser.Name = "cboUser";
            this.cboUser.Size = new System.Drawing.Size(125, 24);
            this.cboUser.TabIndex = 0;
            this.cboUser.SelectedValueChanged += new System.EventHandler(this.cboUser_SelectedValueChanged);
            this.cboUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboUser_KeyDown);
            this.cboUser.Validated += new System.EventHandler(this.cboUser_Validated);
            // 
            // btnCopyCompanies
            // 
            this.btnCopyCompanies.BackColor = System.Drawing.Color.Linen;
            this.btnCopyCompanies.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCopyCompanies.Location = new System.Drawing.Point(420, 67);
            this.btnCopyCompanies.Name = "btnCopyCompanies";
            this.btnCopyCompanies.Size = new System.Drawing.Size(258, 28);
            this.btnCopyCompanies.TabIndex = 58;
            this.btnCopyCompanies.Text = "&Set This User Rights to Other Companies";
            this.btnCopyCompanies.UseVisualStyleBackColor = false;
            this.btnCopyCompanies.Click += new System.EventHandler(this.btnCopyCompanies_Click);
            // 
            // cboCompany
            // 
            this.cboCompany.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCompany.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCompany.Database = Liabrary.enumDatabase.Current;
            this.cboCompany.EntityName = "";
            this.cboCompany.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboCompany.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.Location = new System.Drawing.Point(72, 55);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(289, 24);
            this.cboCompany.TabIndex = 2;
            this.cboCompany.SelectedValueChanged += new System.EventHandler(this.cboCompany_SelectedValueChanged);
            this.cboCompany.Validated += new System.EventHandler(this.cboCompany_Validated);
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(76, 80);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(59, 15);
            this.lblCompany.TabIndex = 60;
            this.lblCompany.Text = "Company";
            // 
            // frmUserAuth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "frmUserAuth";
            this.Text = "User Rights";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
    }

}
