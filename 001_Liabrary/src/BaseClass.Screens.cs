using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Liabrary
{
    /// <summary>Opening screens, binding their controls, saved layouts, grid footers and formulas, print files and small helpers.</summary>
    public partial class BaseClass
    {
        #region Opening screens

        /// <summary>The assemblies that hold the screens, in the order they are searched.</summary>
        static readonly string[] ScreenAssemblies = { "Liabrary", "Reports", "Transaction" };

        /// <summary>The screen type named "Namespace.Type" (case ignored), loading its assembly by name when it is not loaded yet; null when no assembly holds it.</summary>
        static Type FindScreenType(string cTypeName)
        {
            foreach (string cAssembly in ScreenAssemblies)
            {
                Assembly oAssembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(p => p.GetName().Name == cAssembly);
                if (oAssembly == null)
                {
                    try
                    {
                        oAssembly = Assembly.Load(cAssembly);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
                Type oType = oAssembly.GetType(cTypeName.Tostring().Trim(), false, true);
                if (oType != null && typeof(Form).IsAssignableFrom(oType))
                    return oType;
            }
            return null;
        }

        /// <summary>Creates the screen with the public constructor that takes aArgs (missing trailing arguments take their defaults).</summary>
        static Form CreateScreen(Type oType, object[] aArgs)
        {
            aArgs = aArgs ?? new object[0];
            foreach (ConstructorInfo oCtor in oType.GetConstructors().OrderBy(p => p.GetParameters().Length))
            {
                ParameterInfo[] aParams = oCtor.GetParameters();
                if (aParams.Length < aArgs.Length)
                    continue;
                bool lMatch = true;
                object[] aValues = new object[aParams.Length];
                for (int i = 0; i < aParams.Length && lMatch; i++)
                {
                    if (i < aArgs.Length)
                    {
                        lMatch = aArgs[i] == null ? !aParams[i].ParameterType.IsValueType : aParams[i].ParameterType.IsInstanceOfType(aArgs[i]);
                        aValues[i] = aArgs[i];
                    }
                    else
                    {
                        lMatch = aParams[i].IsOptional;
                        aValues[i] = aParams[i].DefaultValue;
                    }
                }
                if (lMatch)
                    return (Form)oCtor.Invoke(aValues);
            }
            // No constructor takes these arguments: the screen is not available in this build.
            return null;
        }

        /// <summary>The user's rights (letters A, E, D, V, P) on a menu item, from the common database's UserDtl and MenuMst for the current company.</summary>
        public static string GetUserRights(string cMenuKey)
        {
            string cRights = "";
            using (DataTable dt = new DataTable())
            {
                string sql = "select isnull(UserDtl.Rights,'') Rights from " + GlobalVars.gComDatabase + ".dbo.UserDtl" +
                    " inner join " + GlobalVars.gComDatabase + ".dbo.MenuMst on MenuMst.MenuId = UserDtl.MenuId" +
                    " where isnull(MenuMst.ChildName,'') = @p0 And isnull(UserDtl.UserId,0) = @p1 And isnull(UserDtl.CompId,0) = @p2";
                FillTableParam(dt, sql, cMenuKey.Tostring().Trim(), GlobalVars.gnUserID, GlobalVars.gnCompId);
                foreach (DataRow dr in dt.Rows)
                {
                    cRights = cRights + dr["Rights"].Tostring().Trim().ToUpper();
                }
            }
            return cRights;
        }

        /// <summary>
        /// Opens the screen "Namespace.Type" as an MDI child of frmParent. cMode goes to the screen's Param_NewInstance,
        /// aArgs to its constructor (frmSaleMst(string ENTRY) gets { "SALE" }), cMenuKey to its MenuName; the user's rights
        /// on that menu item go into GlobalVars.gUserRights while the screen is active.
        /// </summary>
        public static Form OpenChildForm(Form frmParent, string cTypeName, string cMode, object[] aArgs, string cMenuKey)
        {
            Type oType = FindScreenType(cTypeName);
            if (oType == null)
            {
                MessageBox.Show("This option (" + cTypeName.Tostring().Trim() + ") is not available in this version.", "Not Available", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }

            // A screen opened without a menu key (a master from a lookup) keeps the rights of the screen it came from.
            string cRights = GlobalVars.IsAdminUser ? "AEDVP" : (cMenuKey.Tostring().Trim() == "" ? GlobalVars.gUserRights : GetUserRights(cMenuKey));
            GlobalVars.gUserRights = cRights;

            Form frm = CreateScreen(oType, aArgs);
            if (frm == null)
            {
                MessageBox.Show("This option (" + cTypeName.Tostring().Trim() + ") is not available in this version.", "Not Available", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            if (frm is BaseForm)
            {
                ((BaseForm)frm).Param_NewInstance = cMode.Tostring();
                ((BaseForm)frm).MenuName = cMenuKey.Tostring();
            }
            // The rights are global, so they follow the active screen.
            frm.Activated += (sender, e) => GlobalVars.gUserRights = cRights;
            if (frmParent != null && frmParent.IsMdiContainer)
                frm.MdiParent = frmParent;
            else if (frmParent != null && frmParent.MdiParent != null)
                frm.MdiParent = frmParent.MdiParent;
            frm.Show();
            frm.BringToFront();
            return frm;
        }

        /// <summary>Opens "Namespace.Type" for a drill-down, passing oParam (a combo whose items carry the keys) to its constructor.</summary>
        public static Form OpenForm(string cTypeName, object oParam)
        {
            Type oType = FindScreenType(cTypeName);
            if (oType == null)
            {
                MessageBox.Show("This option (" + cTypeName.Tostring().Trim() + ") is not available in this version.", "Not Available", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            Form frm = CreateScreen(oType, new object[] { oParam });
            if (frm == null)
            {
                MessageBox.Show("This option (" + cTypeName.Tostring().Trim() + ") is not available in this version.", "Not Available", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            Form frmMdi = Application.OpenForms.Cast<Form>().FirstOrDefault(p => p.IsMdiContainer);
            if (frmMdi != null)
                frm.MdiParent = frmMdi;
            frm.Show();
            frm.BringToFront();
            return frm;
        }

        #endregion

        #region Controls

        /// <summary>Every control under a collection, at any depth.</summary>
        public static class GetAllControls
        {
            /// <summary>The controls whose type, or a base type, is named cTypeName ("" gives all).</summary>
            public static List<Control> GetControls(Control.ControlCollection controls, string cTypeName = "")
            {
                List<Control> lstControls = new List<Control>();
                foreach (Control control in controls)
                {
                    if (cTypeName == "" || IsOfTypeName(control, cTypeName))
                        lstControls.Add(control);
                    // A grid's editing controls and a tool strip's hosted boxes are not the form's controls.
                    if (!(control is DataGridView) && !(control is ToolStrip))
                        lstControls.AddRange(GetControls(control.Controls, cTypeName));
                }
                return lstControls;
            }

            static bool IsOfTypeName(Control control, string cTypeName)
            {
                for (Type oType = control.GetType(); oType != null; oType = oType.BaseType)
                {
                    if (oType.Name == cTypeName)
                        return true;
                }
                return false;
            }
        }

        /// <summary>Every menu item of a menu strip, at any depth.</summary>
        public static class GetAllMenuStripItems
        {
            /// <summary>The items in menu order; lLeafOnly leaves out items that open a submenu.</summary>
            public static List<ToolStripMenuItem> GetItems(ToolStrip menuStrip, bool lLeafOnly)
            {
                List<ToolStripMenuItem> lstItems = new List<ToolStripMenuItem>();
                foreach (ToolStripItem item in menuStrip.Items)
                {
                    AddItems(item, lLeafOnly, lstItems);
                }
                return lstItems;
            }

            static void AddItems(ToolStripItem item, bool lLeafOnly, List<ToolStripMenuItem> lstItems)
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem == null)
                    return;
                if (!lLeafOnly || menuItem.DropDownItems.Count == 0)
                    lstItems.Add(menuItem);
                foreach (ToolStripItem subItem in menuItem.DropDownItems)
                {
                    AddItems(subItem, lLeafOnly, lstItems);
                }
            }
        }

        /// <summary>The field a control shows: its name without the three-letter lower-case prefix (txtInvNo → InvNo); none for
        /// other names (TextAmt, the screens' own display boxes).</summary>
        static string FieldOfControl(Control control)
        {
            string cName = control.Name.Tostring();
            return cName.Length > 3 && cName.Take(3).All(char.IsLower) ? cName.Substring(3) : "";
        }

        /// <summary>
        /// Binds every text box, combo and check box under controls to the property of the binding source's items that its
        /// name gives (txtInvNo → InvNo); lClearOld first drops the bindings they have. Controls whose field the items lack stay unbound.
        /// </summary>
        public void BindControls(Control.ControlCollection controls, BindingSource bindingSource, List<Control> incrementControls, bool lClearOld)
        {
            PropertyDescriptorCollection properties = bindingSource.GetItemProperties(null);
            foreach (Control control in GetAllControls.GetControls(controls))
            {
                if (!(control is TextBoxBase || control is ComboBox || control is CheckBox || control is DateTimePicker))
                    continue;
                if (lClearOld)
                    control.DataBindings.Clear();
                if (control.DataBindings.Count > 0)
                    continue;
                string cField = FieldOfControl(control);
                PropertyDescriptor property = cField == "" ? null : properties.Find(cField, true);
                if (property == null)
                    continue;

                Binding binding;
                if (control is CheckBox)
                {
                    binding = new Binding("Checked", bindingSource, property.Name, true, DataSourceUpdateMode.OnPropertyChanged);
                    if (property.PropertyType == typeof(string))
                    {
                        // Text flags hold "Y" or "N".
                        binding.Format += (sender, e) => e.Value = e.Value.Tostring().Trim().ToUpper() == "Y";
                        binding.Parse += (sender, e) => e.Value = e.Value.ToBool() ? "Y" : "N";
                    }
                    else
                    {
                        binding.Format += (sender, e) => e.Value = e.Value.ToBool();
                    }
                }
                else if (control is DateTimePicker)
                {
                    binding = new Binding("Value", bindingSource, property.Name, true, DataSourceUpdateMode.OnValidation, DateTime.Today);
                }
                else if (control is ComboBox && ((ComboBox)control).ValueMember.Tostring() != "" && property.PropertyType != typeof(string))
                {
                    // An id combo (cboAccId → AccId) holds the id; a name combo (cboAreaName → AreaName) holds its text.
                    binding = new Binding("SelectedValue", bindingSource, property.Name, true, DataSourceUpdateMode.OnValidation);
                    // Nothing chosen is null (Mono's binding can't push a null into an int? by itself).
                    binding.DataSourceNullValue = null;
                    binding.Parse += (sender, e) => e.Value = ParseValue(e.Value, property.PropertyType);
                }
                else
                {
                    binding = new Binding("Text", bindingSource, property.Name, true, DataSourceUpdateMode.OnValidation);
                    Type oType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    // A time box (txtCheckInTime → CheckInTime) shows the time only and keeps the date part its screen set.
                    bool lTime = control is ZalverioMaskTextBox && ((ZalverioMaskTextBox)control).DataType == enumDataType.Time;
                    if (oType == typeof(DateTime))
                    {
                        binding.Format += (sender, e) =>
                        {
                            DateTime dValue = e.Value.ToDateTime();
                            e.Value = dValue == DateTime.MinValue ? "" : dValue.ToString(lTime ? "hh:mm tt" : "dd/MM/yyyy", CultureInfo.InvariantCulture);
                        };
                    }
                    binding.Parse += (sender, e) => e.Value = ParseValue(e.Value, property.PropertyType);
                    if (lTime && oType == typeof(DateTime))
                    {
                        binding.Parse += (sender, e) =>
                        {
                            DateTime dOld = property.GetValue(bindingSource.Current).ToDateTime();
                            if (e.Value is DateTime && dOld != DateTime.MinValue)
                                e.Value = dOld.Date + ((DateTime)e.Value).TimeOfDay;
                        };
                    }
                }
                control.DataBindings.Add(binding);
                // A control on a tab page not shown yet has no handle, and Mono's binding reads and writes only once it has one.
                if (!control.IsHandleCreated)
                {
                    IntPtr hWnd = control.Handle;
                }
            }
        }

        /// <summary>Text typed in a control as a value of the bound property's type (blank: null, or zero for a number that can't be null).</summary>
        static object ParseValue(object value, Type oPropertyType)
        {
            Type oType = Nullable.GetUnderlyingType(oPropertyType) ?? oPropertyType;
            bool lNullable = !oPropertyType.IsValueType || Nullable.GetUnderlyingType(oPropertyType) != null;
            string cValue = value.Tostring().Trim();
            if (oType == typeof(string))
                return value.Tostring();
            if (cValue == "" && lNullable)
                return null;
            if (oType == typeof(DateTime))
            {
                DateTime dValue = cValue.ToDateTime();
                if (dValue == DateTime.MinValue)
                    return lNullable ? (object)null : DateTime.MinValue;
                return dValue;
            }
            if (oType == typeof(bool))
                return cValue.ToBool();
            if (oType == typeof(int))
                return cValue.ToInt32();
            if (oType == typeof(long))
                return (long)cValue.ToDouble();
            if (oType == typeof(short))
                return (short)cValue.ToInt32();
            if (oType == typeof(decimal))
                return cValue.ToDecimal();
            if (oType == typeof(float))
                return (float)cValue.ToDouble();
            if (oType == typeof(double))
                return cValue.ToDouble();
            return value;
        }

        /// <summary>Drops the data bindings of every control under controls.</summary>
        public static void UnBindControls(Control.ControlCollection controls)
        {
            foreach (Control control in GetAllControls.GetControls(controls))
            {
                control.DataBindings.Clear();
            }
        }

        /// <summary>Lets the user change the entry controls (add and edit) or locks them (browse): text boxes turn read-only, combos, check boxes and date pickers are disabled; the entry grids a View left read-only open again.</summary>
        public static void DisableControls(Control.ControlCollection controls, bool lEnable)
        {
            foreach (Control control in GetAllControls.GetControls(controls))
            {
                if (control is TextBoxBase)
                    ((TextBoxBase)control).ReadOnly = !lEnable;
                else if (control is ZalverioDataGridView && lEnable)
                    ((DataGridView)control).ReadOnly = false;
                else if (control is ComboBox || control is CheckBox || control is RadioButton || control is DateTimePicker)
                    control.Enabled = lEnable;
            }
        }

        /// <summary>Fills every lookup combo under controls again, so that masters added meanwhile show.</summary>
        public void RefreshAllCombo(Control.ControlCollection controls)
        {
            UnitOfWork oWork = new UnitOfWork();
            foreach (Control control in GetAllControls.GetControls(controls, "ZalverioMultiCombo"))
            {
                oWork.FillCombo(null, null, null, (ZalverioMultiCombo)control, null);
            }
            foreach (Control control in GetAllControls.GetControls(controls, "ZalverioCombo"))
            {
                oWork.FillCombo((ZalverioCombo)control, null, null, null, null);
            }
        }

        #endregion

        #region Saved layouts

        /// <summary>The saved XML (UserRepXml in the common database) of a form or report and style, for the current company.</summary>
        public static string GetRepXml(string cRepName, string cRepStyle)
        {
            using (DataTable dt = new DataTable())
            {
                string sql = "select isnull(UserRepXml.XmlText,'') XmlText from " + GlobalVars.gComDatabase + ".dbo.UserRepXml" +
                    " where isnull(UserRepXml.RepName,'') = @p0 And isnull(UserRepXml.RepStyle,'') = @p1 And isnull(UserRepXml.CompId,0) = @p2";
                FillTableParam(dt, sql, cRepName.Tostring(), cRepStyle.Tostring(), GlobalVars.gnCompId);
                return dt.Rows.Count > 0 ? dt.Rows[0]["XmlText"].Tostring().Trim() : "";
            }
        }

        /// <summary>Writes the saved XML of a form or report and style for the current company (replacing what was saved).</summary>
        public static void SaveRepXml(string cRepName, string cRepStyle, string cXmlText)
        {
            string sql = "if exists (select 1 from " + GlobalVars.gComDatabase + ".dbo.UserRepXml where isnull(RepName,'') = @p0 And isnull(RepStyle,'') = @p1 And isnull(CompId,0) = @p2)" +
                " update " + GlobalVars.gComDatabase + ".dbo.UserRepXml set XmlText = @p4, UserId = @p3 where isnull(RepName,'') = @p0 And isnull(RepStyle,'') = @p1 And isnull(CompId,0) = @p2" +
                " else insert into " + GlobalVars.gComDatabase + ".dbo.UserRepXml (UserId, RepName, RepStyle, XmlText, CompId) values (@p3, @p0, @p1, @p4, @p2)";
            ExecuteSQLParam(sql, cRepName.Tostring(), cRepStyle.Tostring(),
                GlobalVars.gnCompId, GlobalVars.gnUserID, cXmlText.Tostring());
        }

        /// <summary>The "column" elements saved under the element named cStyle: one attribute dictionary each, keyed case-insensitively.</summary>
        static List<Dictionary<string, string>> ReadXmlColumns(string cXmlText, string cStyle)
        {
            List<Dictionary<string, string>> lstColumns = new List<Dictionary<string, string>>();
            if (cXmlText.Tostring().Trim() == "")
                return lstColumns;
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            try
            {
                xmlDoc.LoadXml(cXmlText);
            }
            catch (Exception)
            {
                // A layout that does not parse is not applied.
                return lstColumns;
            }
            XmlNodeList lstNodes = xmlDoc.GetElementsByTagName(cStyle);
            if (lstNodes.Count == 0)
                return lstColumns;
            foreach (XmlNode node in lstNodes[0].ChildNodes)
            {
                if (node.NodeType != XmlNodeType.Element || node.Name != "column")
                    continue;
                Dictionary<string, string> dAttributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (XmlAttribute attribute in node.Attributes)
                {
                    dAttributes[attribute.Name] = attribute.Value;
                }
                lstColumns.Add(dAttributes);
            }
            return lstColumns;
        }

        static string Attribute(Dictionary<string, string> dAttributes, string cName)
        {
            string cValue;
            return dAttributes.TryGetValue(cName, out cValue) ? cValue : null;
        }

        /// <summary>
        /// Applies the control settings saved for a form (frmPropertyGrid): each "column" element under the form's name names a
        /// control and carries Text, Visible, Enabled, TabStop, TabIndex, Left, Top, Width and Height as they were saved.
        /// </summary>
        public static void SetFormFromXML(string cFormName, Form frm)
        {
            List<Dictionary<string, string>> lstColumns = ReadXmlColumns(GetRepXml(cFormName, cFormName), cFormName);
            if (lstColumns.Count == 0)
                return;
            List<Control> lstControls = GetAllControls.GetControls(frm.Controls);
            foreach (Dictionary<string, string> dAttributes in lstColumns)
            {
                string cName = Attribute(dAttributes, "name").Tostring();
                Control control = lstControls.FirstOrDefault(p => p.Name == cName);
                if (control == null)
                    continue;
                string cValue;
                if ((cValue = Attribute(dAttributes, "Text")) != null && control is Label)
                    control.Text = cValue;
                if ((cValue = Attribute(dAttributes, "Visible")) != null)
                    control.Visible = cValue.ToBool();
                if ((cValue = Attribute(dAttributes, "Enabled")) != null)
                    control.Enabled = cValue.ToBool();
                if ((cValue = Attribute(dAttributes, "TabStop")) != null)
                    control.TabStop = cValue.ToBool();
                if ((cValue = Attribute(dAttributes, "TabIndex")) != null)
                    control.TabIndex = cValue.ToInt32();
                if ((cValue = Attribute(dAttributes, "Left")) != null)
                    control.Left = cValue.ToInt32();
                if ((cValue = Attribute(dAttributes, "Top")) != null)
                    control.Top = cValue.ToInt32();
                if ((cValue = Attribute(dAttributes, "Width")) != null && cValue.ToInt32() > 0)
                    control.Width = cValue.ToInt32();
                if ((cValue = Attribute(dAttributes, "Height")) != null && cValue.ToInt32() > 0)
                    control.Height = cValue.ToInt32();
            }
        }

        /// <summary>
        /// Applies the layout saved for a grid (frmGridConfigure): per column its caption, width, visibility, order, format, footer
        /// total and formula; the formula goes into the column's Tag, where the screens read it ("#ColQty#*#ColRate#").
        /// </summary>
        public static void SetGridFromXML(string cFormName, string cGridName, DataGridView grd)
        {
            List<Dictionary<string, string>> lstColumns = ReadXmlColumns(GetRepXml(cFormName, cGridName), cGridName);
            foreach (Dictionary<string, string> dAttributes in lstColumns)
            {
                string cName = Attribute(dAttributes, "name").Tostring();
                if (!grd.Columns.Contains(cName))
                    continue;
                DataGridViewColumn column = grd.Columns[cName];
                string cValue;
                if ((cValue = Attribute(dAttributes, "Caption")) != null && cValue.Trim() != "")
                    column.HeaderText = cValue;
                if ((cValue = Attribute(dAttributes, "Width")) != null && cValue.ToInt32() > 0)
                    column.Width = cValue.ToInt32();
                if ((cValue = Attribute(dAttributes, "Visible")) != null)
                    column.Visible = cValue.ToBool();
                if ((cValue = Attribute(dAttributes, "Format")) != null)
                    column.DefaultCellStyle.Format = cValue;
                if ((cValue = Attribute(dAttributes, "Formula")) != null)
                    column.Tag = cValue.Trim() == "" ? null : cValue.Trim();
                if ((cValue = Attribute(dAttributes, "Footer")) != null)
                {
                    FooterKinds.Remove(column);
                    FooterKinds.Add(column, cValue.Trim());
                }
            }
            // Display order last, lowest first, so that each column lands where it was saved.
            foreach (Dictionary<string, string> dAttributes in lstColumns.Where(p => Attribute(p, "DispIndex") != null).OrderBy(p => Attribute(p, "DispIndex").ToInt32()))
            {
                string cName = Attribute(dAttributes, "name").Tostring();
                int nIndex = Attribute(dAttributes, "DispIndex").ToInt32();
                if (grd.Columns.Contains(cName) && nIndex >= 0 && nIndex < grd.Columns.Count)
                    grd.Columns[cName].DisplayIndex = nIndex;
            }
        }

        /// <summary>
        /// Applies the add/less setup saved for a form (frmAddLessGridConfigure) to its add/less grid: the row whose ColAmount Tag
        /// is the saved field name gets its caption, percent, sign, formula, account, round-off and visibility.
        /// </summary>
        public static void SetAddLessGridFromXML(string cFormName, string cGridName, DataGridView grd, object oDefault = null)
        {
            List<Dictionary<string, string>> lstColumns = ReadXmlColumns(GetRepXml(cFormName, cGridName), cGridName);
            foreach (Dictionary<string, string> dAttributes in lstColumns)
            {
                string cName = Attribute(dAttributes, "name").Tostring().Trim();
                DataGridViewRow row = grd.Rows.Cast<DataGridViewRow>().FirstOrDefault(p => !p.IsNewRow && p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == cName.ToUpper());
                if (row == null)
                    continue;
                row.Cells["ColCaption"].Value = Attribute(dAttributes, "Caption").Tostring();
                row.Cells["ColPerc"].Value = Attribute(dAttributes, "Perc").ToDouble();
                row.Cells["ColSign"].Value = Attribute(dAttributes, "Sign").Tostring();
                row.Cells["ColFormula"].Value = Attribute(dAttributes, "Formula").Tostring();
                row.Cells["ColAccId"].Value = Attribute(dAttributes, "AccId").ToInt32();
                row.Cells["ColRndOff"].Value = Attribute(dAttributes, "RndOff").ToInt32();
                if (Attribute(dAttributes, "Visible") != null)
                    row.Visible = Attribute(dAttributes, "Visible").ToBool();
            }
        }

        /// <summary>
        /// Import setup from another firm: copies the chosen company's saved settings (UserRepXml) and print files (FormExcel)
        /// to the current company, replacing the current company's own.
        /// </summary>
        public static void ImportSettings()
        {
            using (DataTable dtComp = new DataTable())
            {
                string sql = "select isnull(CompId,0) CompId, isnull(CompName,'') + '  ' + convert(varchar(4),year(FromDate)) + '-' + convert(varchar(4),year(ToDate)) CompName" +
                    " from " + GlobalVars.gComDatabase + ".dbo.CompMst where isnull(CompId,0) <> @p0 order by CompName";
                FillTableParam(dtComp, sql, GlobalVars.gnCompId);
                if (dtComp.Rows.Count == 0)
                {
                    MessageBox.Show("There is no other firm to import from.", "Import Setup");
                    return;
                }
                using (Form frm = new Form())
                using (ComboBox cboComp = new ComboBox())
                using (Button btnOk = new Button())
                using (Button btnCancel = new Button())
                {
                    frm.Text = "Import Setup From Other Firm";
                    frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.MinimizeBox = frm.MaximizeBox = false;
                    frm.ClientSize = new Size(420, 90);
                    cboComp.DropDownStyle = ComboBoxStyle.DropDownList;
                    cboComp.SetBounds(12, 12, 396, 24);
                    cboComp.DisplayMember = "CompName";
                    cboComp.ValueMember = "CompId";
                    cboComp.DataSource = dtComp;
                    btnOk.Text = "&Import";
                    btnOk.DialogResult = DialogResult.OK;
                    btnOk.SetBounds(252, 52, 75, 27);
                    btnCancel.Text = "&Cancel";
                    btnCancel.DialogResult = DialogResult.Cancel;
                    btnCancel.SetBounds(333, 52, 75, 27);
                    frm.Controls.AddRange(new Control[] { cboComp, btnOk, btnCancel });
                    frm.AcceptButton = btnOk;
                    frm.CancelButton = btnCancel;
                    if (frm.ShowDialog() != DialogResult.OK || cboComp.SelectedValue.ToInt32() == 0)
                        return;
                    int nFromCompId = cboComp.SelectedValue.ToInt32();
                    string cCom = GlobalVars.gComDatabase + ".dbo.";
                    ExecuteSQLParam("delete from " + cCom + "UserRepXml where isnull(CompId,0) = @p0" +
                        " insert into " + cCom + "UserRepXml (UserId, CompId, RepName, RepStyle, XmlText, QueryText) select UserId, @p0, RepName, RepStyle, XmlText, QueryText from " + cCom + "UserRepXml where isnull(CompId,0) = @p1" +
                        " delete from " + cCom + "FormExcel where isnull(CompId,0) = @p0" +
                        " insert into " + cCom + "FormExcel (cFormName, Entry, MenuName, cFileName, CompId, DefPrint, PrintRows, PrintCols, BookId, DefCopy, DefFile, DefPrinter)" +
                        " select cFormName, Entry, MenuName, cFileName, @p0, DefPrint, PrintRows, PrintCols, BookId, DefCopy, DefFile, DefPrinter from " + cCom + "FormExcel where isnull(CompId,0) = @p1",
                        GlobalVars.gnCompId, nFromCompId);
                    MessageBox.Show("Setup imported from " + cboComp.Text.Trim() + ".", "Import Setup");
                }
            }
        }

        #endregion

        #region Grid footers, formulas and the add/less grid

        /// <summary>The footer total (Sum, Count, Avg or "") the saved layout gives a grid column; CreateFooter puts it in the footer column's Tag.</summary>
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<DataGridViewColumn, string> FooterKinds = new System.Runtime.CompilerServices.ConditionalWeakTable<DataGridViewColumn, string>();

        /// <summary>
        /// Adds the footer grid of a grid to its form, just below it: one row, a column "txtT" + name for each column (same
        /// width and visibility), Tag "Sum" on the columns that sum (SumThisColumn, or the saved layout's Footer: Sum, Count, Avg). It is named "grdFooter_" + the grid's name.
        /// </summary>
        public static DataGridView CreateFooter(Form frm1, DataGridView grdViewFooter)
        {
            string cFooterName = "grdFooter_" + grdViewFooter.Name;
            // The screens find the footer among the form's own controls.
            Control.ControlCollection parentControls = frm1.Controls;
            if (parentControls[cFooterName] != null)
            {
                Control oldFooter = parentControls[cFooterName];
                parentControls.Remove(oldFooter);
                oldFooter.Dispose();
            }

            DataGridView grdFooter = new DataGridView();
            grdFooter.Name = cFooterName;
            grdFooter.AllowUserToAddRows = grdFooter.AllowUserToDeleteRows = grdFooter.AllowUserToResizeRows = grdFooter.AllowUserToOrderColumns = false;
            grdFooter.ReadOnly = true;
            grdFooter.ColumnHeadersVisible = false;
            grdFooter.RowHeadersVisible = grdViewFooter.RowHeadersVisible;
            grdFooter.RowHeadersWidth = grdViewFooter.RowHeadersWidth;
            grdFooter.ScrollBars = ScrollBars.None;
            grdFooter.TabStop = false;
            grdFooter.BackgroundColor = grdViewFooter.BackgroundColor;
            grdFooter.DefaultCellStyle.Font = grdViewFooter.DefaultCellStyle.Font ?? grdViewFooter.Font;
            grdFooter.DefaultCellStyle.BackColor = Color.Khaki;
            grdFooter.DefaultCellStyle.SelectionBackColor = Color.Khaki;
            grdFooter.DefaultCellStyle.SelectionForeColor = grdFooter.DefaultCellStyle.ForeColor;
            foreach (DataGridViewColumn column in grdViewFooter.Columns)
            {
                DataGridViewTextBoxColumn footerColumn = new DataGridViewTextBoxColumn();
                footerColumn.Name = "txtT" + column.Name;
                footerColumn.Width = column.Width;
                footerColumn.Visible = column.Visible;
                footerColumn.DisplayIndex = grdFooter.Columns.Count;
                footerColumn.DefaultCellStyle.Format = column.DefaultCellStyle.Format;
                footerColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                string cFooterKind;
                if (FooterKinds.TryGetValue(column, out cFooterKind))
                    footerColumn.Tag = cFooterKind == "" ? null : cFooterKind;
                else
                    footerColumn.Tag = column is ZalverioTextBoxColumn && ((ZalverioTextBoxColumn)column).SumThisColumn ? "Sum" : null;
                grdFooter.Columns.Add(footerColumn);
            }
            foreach (DataGridViewColumn column in grdViewFooter.Columns)
            {
                grdFooter.Columns["txtT" + column.Name].DisplayIndex = column.DisplayIndex;
            }
            // The footer row carries the font itself (Mono's InheritedStyle of a row leaves it null, which SetFooterGrid reads).
            grdFooter.RowTemplate.DefaultCellStyle.Font = grdFooter.DefaultCellStyle.Font;
            if (grdFooter.Columns.Count > 0)
                grdFooter.Rows.Add();
            grdFooter.RowTemplate.Height = grdViewFooter.RowTemplate.Height;
            grdFooter.Height = grdViewFooter.RowTemplate.Height + 3;
            Action placeFooter = () =>
            {
                Point location = grdViewFooter.Location;
                for (Control parent = grdViewFooter.Parent; parent != null && parent != frm1; parent = parent.Parent)
                {
                    location.Offset(parent.Left, parent.Top);
                }
                grdFooter.SetBounds(location.X, location.Y + grdViewFooter.Height, grdViewFooter.Width, grdFooter.Height);
            };
            placeFooter();
            // The footer is placed by the grid's moves and resizes, not by anchoring.
            grdFooter.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            parentControls.Add(grdFooter);
            grdFooter.BringToFront();
            grdFooter.ClearSelection();

            // The footer follows the grid's columns and scrolling.
            grdViewFooter.ColumnWidthChanged += (sender, e) =>
            {
                if (grdFooter.Columns.Contains("txtT" + e.Column.Name))
                    grdFooter.Columns["txtT" + e.Column.Name].Width = e.Column.Width;
            };
            grdViewFooter.ColumnDisplayIndexChanged += (sender, e) =>
            {
                if (grdFooter.Columns.Contains("txtT" + e.Column.Name) && e.Column.DisplayIndex < grdFooter.Columns.Count)
                    grdFooter.Columns["txtT" + e.Column.Name].DisplayIndex = e.Column.DisplayIndex;
            };
            grdViewFooter.ColumnStateChanged += (sender, e) =>
            {
                if (grdFooter.Columns.Contains("txtT" + e.Column.Name))
                    grdFooter.Columns["txtT" + e.Column.Name].Visible = e.Column.Visible;
            };
            grdViewFooter.Scroll += (sender, e) =>
            {
                if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                    grdFooter.HorizontalScrollingOffset = grdViewFooter.HorizontalScrollingOffset;
            };
            grdViewFooter.LocationChanged += (sender, e) => placeFooter();
            grdViewFooter.SizeChanged += (sender, e) => placeFooter();
            grdViewFooter.VisibleChanged += (sender, e) => grdFooter.Visible = grdViewFooter.Visible;
            return grdFooter;
        }

        /// <summary>Puts the totals of the named columns of a grid into its footer grid (cells "txtT" + name).</summary>
        public static void UpdateFooterTotalNew(DataGridView grd, params string[] aColumnNames)
        {
            Form frm = grd.FindForm();
            if (frm == null)
                return;
            DataGridView grdFooter = frm.Controls["grdFooter_" + grd.Name] as DataGridView;
            if (grdFooter == null || grdFooter.Rows.Count == 0)
                return;
            foreach (string cColumnName in aColumnNames)
            {
                if (cColumnName == null || !grd.Columns.Contains(cColumnName) || !grdFooter.Columns.Contains("txtT" + cColumnName))
                    continue;
                double nTotal = 0;
                foreach (DataGridViewRow row in grd.Rows)
                {
                    if (!row.IsNewRow)
                        nTotal += row.Cells[cColumnName].Value.ToDouble();
                }
                grdFooter.Rows[0].Cells["txtT" + cColumnName].Value = Math.Round(nTotal, 4);
            }
        }

        /// <summary>
        /// The value of an arithmetic formula whose fields are already replaced by numbers ("12.5*40/100"); IIF and comparisons
        /// work as in a DataColumn expression. A formula that can't be worked out gives 0, or throws when lThrow is set.
        /// </summary>
        public static object Evaluate(string cFormula, bool lThrow = false)
        {
            try
            {
                string cExpression = cFormula.Tostring().Trim();
                if (cExpression == "")
                    return 0d;
                using (DataTable dt = new DataTable())
                {
                    // Numbers are read as decimals, so that 10/4 gives 2.5 and not 2.
                    cExpression = System.Text.RegularExpressions.Regex.Replace(cExpression, @"(?<![\w.])(\d+)(?![\w.])", "$1.0");
                    object oValue = dt.Compute(cExpression, "");
                    if (oValue == null || oValue == DBNull.Value)
                        return 0d;
                    if (oValue is bool)
                        return oValue;
                    double nValue = oValue.ToDouble();
                    return double.IsNaN(nValue) || double.IsInfinity(nValue) ? 0d : nValue;
                }
            }
            catch (Exception)
            {
                if (lThrow)
                    throw;
                return 0d;
            }
        }

        /// <summary>
        /// Adds the add/less grid (additions and deductions on a bill, fields AdLsFld1 to AdLsFld9) to a form at the given place:
        /// an AddLessGridView named "grdAddLessGrid" with one row per field, ColAmount's Tag holding the field name ("AdLsFld1Amt").
        /// </summary>
        public static AddLessGridView CreateAddLessGrid(Form frm1, int nTop, int nLeft, int nHeight)
        {
            if (frm1.Controls["grdAddLessGrid"] != null)
                return (AddLessGridView)frm1.Controls["grdAddLessGrid"];
            AddLessGridView grdAdLs = new AddLessGridView();
            grdAdLs.Name = "grdAddLessGrid";
            grdAdLs.AllowUserToAddRows = grdAdLs.AllowUserToDeleteRows = grdAdLs.AllowUserToOrderColumns = false;
            grdAdLs.RowHeadersVisible = false;
            grdAdLs.ColumnHeadersVisible = false;
            grdAdLs.BackgroundColor = SystemColors.Window;
            string[,] aColumns = { { "ColCaption", "Caption", "110" }, { "ColSign", "Sign", "30" }, { "ColPerc", "%", "55" }, { "ColAmount", "Amount", "90" },
                { "ColFormula", "Formula", "0" }, { "ColAccId", "AccId", "0" }, { "ColRndOff", "RndOff", "0" } };
            for (int i = 0; i < aColumns.GetLength(0); i++)
            {
                if (grdAdLs.Columns.Contains(aColumns[i, 0]))
                    continue;
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = aColumns[i, 0];
                column.HeaderText = aColumns[i, 1];
                column.Width = Math.Max(aColumns[i, 2].ToInt32(), 5);
                column.Visible = aColumns[i, 2].ToInt32() > 0;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                grdAdLs.Columns.Add(column);
            }
            grdAdLs.Columns["ColCaption"].ReadOnly = grdAdLs.Columns["ColSign"].ReadOnly = true;
            grdAdLs.Columns["ColPerc"].DefaultCellStyle.Format = "N2";
            grdAdLs.Columns["ColAmount"].DefaultCellStyle.Format = "N2";
            grdAdLs.Columns["ColPerc"].DefaultCellStyle.Alignment = grdAdLs.Columns["ColAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            if (grdAdLs.Rows.Count == 0)
            {
                for (int i = 1; i <= 9; i++)
                {
                    int nRow = grdAdLs.Rows.Add();
                    DataGridViewRow row = grdAdLs.Rows[nRow];
                    row.Cells["ColAmount"].Tag = "AdLsFld" + i.ToString() + "Amt";
                    row.Cells["ColCaption"].Value = "";
                    row.Cells["ColSign"].Value = "+";
                    row.Cells["ColPerc"].Value = 0d;
                    row.Cells["ColAmount"].Value = 0d;
                    row.Cells["ColFormula"].Value = "";
                    row.Cells["ColAccId"].Value = 0;
                    row.Cells["ColRndOff"].Value = 0;
                }
            }
            grdAdLs.SetBounds(nLeft, nTop, grdAdLs.Columns.Cast<DataGridViewColumn>().Where(p => p.Visible).Sum(p => p.Width) + 3, nHeight);
            frm1.Controls.Add(grdAdLs);
            grdAdLs.BringToFront();
            return grdAdLs;
        }

        /// <summary>
        /// The add/less fields in use in a bill table: for each AdLsFld slot that has a caption in the rows cWhere picks
        /// (" where ..." or ""), its amount column, caption and sign, { "AdLsFld1Amt", "FREIGHT", "+" }.
        /// </summary>
        public static List<string[]> GetAdLsFlds(string cTableName, string cWhere)
        {
            return GetCaptionedFields(cTableName, cWhere, "AdLsFld{0}Caption", "AdLsFld{0}Amt", "", "AdLsFld{0}Sign");
        }

        /// <summary>The add/less fields in use in bank entries (BankDet Fld1 to Fld5): { "Fld1Amount", "DISC" }.</summary>
        public static List<string[]> GetAdLsFldsBank(string cWhere)
        {
            return GetCaptionedFields("BankDet", cWhere, "Fld{0}Caption", "Fld{0}Amount", " left join " + GlobalVars.gCurDatabase + ".dbo.BankMst on BankMst.BankId = BankDet.BankId");
        }

        static List<string[]> GetCaptionedFields(string cTableName, string cWhere, string cCaptionField, string cAmountField, string cJoin = "", string cSignField = "")
        {
            List<string[]> lstFields = new List<string[]>();
            string cTable = GlobalVars.gCurDatabase + ".dbo." + cTableName;
            List<string> lstColumns = new List<string>();
            using (DataTable dt = new DataTable())
            {
                FillTable(dt, "select top 0 * from " + cTable);
                foreach (DataColumn column in dt.Columns)
                {
                    lstColumns.Add(column.ColumnName.ToUpper());
                }
            }
            for (int i = 1; lstColumns.Contains(string.Format(cCaptionField, i).ToUpper()); i++)
            {
                string cCaption = string.Format(cCaptionField, i);
                // The slot's sign (+ or -) comes third, blank where the table keeps none.
                string cSign = lstColumns.Contains(string.Format(cSignField, i).ToUpper()) ? "max(isnull(" + cTableName + "." + string.Format(cSignField, i) + ",''))" : "''";
                using (DataTable dt = new DataTable())
                {
                    FillTable(dt, "select top 1 isnull(" + cTableName + "." + cCaption + ",'') Caption, " + cSign + " Sign from " + cTable + cJoin + " " + cWhere.Tostring() +
                        (cWhere.Tostring().Trim() == "" ? " where " : " And ") + "isnull(" + cTableName + "." + cCaption + ",'') <> '' group by " + cTableName + "." + cCaption + " order by count(*) desc");
                    if (dt.Rows.Count > 0)
                        lstFields.Add(new string[] { string.Format(cAmountField, i), dt.Rows[0]["Caption"].Tostring().Trim(), dt.Rows[0]["Sign"].Tostring().Trim() });
                }
            }
            return lstFields;
        }

        #endregion

        #region Printing and files

        /// <summary>
        /// The print files (FormExcel) set for a screen and menu item: those marked default when there are any, otherwise all;
        /// nBookId and nDefPrint, when above zero, narrow them to that book or print.
        /// </summary>
        public static string[] GetPrintFileName(object sender, string cFormName, string cMenuName, int nBookId = 0, int nDefPrint = 0)
        {
            using (DataTable dt = new DataTable())
            {
                string sql = "select isnull(cFileName,'') cFileName, isnull(DefFile,'') DefFile from " + GlobalVars.gComDatabase + ".dbo.FormExcel" +
                    " where isnull(cFormName,'') = @p0 And isnull(MenuName,'') = @p1 And isnull(CompId,0) in (0, @p2)" +
                    (nBookId > 0 ? " And isnull(BookId,0) = @p3" : "") + (nDefPrint > 0 ? " And isnull(DefPrint,0) = @p4" : "") +
                    " order by FormExcelId";
                FillTableParam(dt, sql, cFormName.Tostring(), cMenuName.Tostring(),
                    GlobalVars.gnCompId, nBookId, nDefPrint);
                List<DataRow> lstRows = dt.Rows.Cast<DataRow>().Where(p => p["cFileName"].Tostring().Trim() != "").ToList();
                if (lstRows.Count == 0)
                {
                    MessageBox.Show("No print file is set for this screen (right-click Print to set one).", "Print");
                    return new string[0];
                }
                if (lstRows.Any(p => p["DefFile"].Tostring().Trim().ToUpper() == "Y"))
                    lstRows = lstRows.Where(p => p["DefFile"].Tostring().Trim().ToUpper() == "Y").ToList();
                return lstRows.Select(p => p["cFileName"].Tostring().Trim()).ToArray();
            }
        }

        /// <summary>The FormExcel row (copies, printer, book, rows and columns) of a screen's print file; null when it is not set.</summary>
        public static DataRow GetFormExcelRow(string cFormName, string cMenuName, string cFileName)
        {
            DataTable dt = new DataTable();
            string sql = "select * from " + GlobalVars.gComDatabase + ".dbo.FormExcel" +
                " where isnull(cFormName,'') = @p0 And isnull(MenuName,'') = @p1 And isnull(cFileName,'') = @p2 And isnull(CompId,0) in (0, @p3) order by FormExcelId";
            FillTableParam(dt, sql, cFormName.Tostring(), cMenuName.Tostring(),
                cFileName.Tostring(), GlobalVars.gnCompId);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>The name a bill's PDF is saved under: entry, number and series ("SALE_15A"), without characters a file name can't hold.</summary>
        public static string PDF_BillNoChr(string cEntry, string cBillNo, string cBillChr = "")
        {
            string cName = cEntry.Tostring().Trim() + "_" + cBillNo.Tostring().Trim() + cBillChr.Tostring().Trim();
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                cName = cName.Replace(c, '_');
            }
            return cName.Replace(' ', '_');
        }

        /// <summary>Reads a comma-separated file into a table of text columns; lHeader takes the column names from its first line.</summary>
        public static DataTable GetDataTableFromCsv(string cPath, bool lHeader)
        {
            DataTable dt = new DataTable(Path.GetFileNameWithoutExtension(cPath));
            bool lFirst = true;
            foreach (string cLine in File.ReadAllLines(cPath))
            {
                if (cLine.Trim() == "")
                    continue;
                List<string> lstValues = SplitCsvLine(cLine);
                if (lFirst)
                {
                    lFirst = false;
                    for (int i = 0; i < lstValues.Count; i++)
                    {
                        string cName = lHeader && lstValues[i].Trim() != "" ? lstValues[i].Trim() : "Column" + (i + 1).ToString();
                        while (dt.Columns.Contains(cName))
                            cName = cName + "_";
                        dt.Columns.Add(cName, typeof(string));
                    }
                    if (lHeader)
                        continue;
                }
                while (dt.Columns.Count < lstValues.Count)
                    dt.Columns.Add("Column" + (dt.Columns.Count + 1).ToString(), typeof(string));
                DataRow dr = dt.NewRow();
                for (int i = 0; i < lstValues.Count; i++)
                {
                    dr[i] = lstValues[i];
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>The values of one CSV line; quoted values may hold commas and doubled quotes.</summary>
        static List<string> SplitCsvLine(string cLine)
        {
            List<string> lstValues = new List<string>();
            StringBuilder sbValue = new StringBuilder();
            bool lQuoted = false;
            for (int i = 0; i < cLine.Length; i++)
            {
                char c = cLine[i];
                if (lQuoted)
                {
                    if (c == '"' && i + 1 < cLine.Length && cLine[i + 1] == '"')
                    {
                        sbValue.Append('"');
                        i++;
                    }
                    else if (c == '"')
                        lQuoted = false;
                    else
                        sbValue.Append(c);
                }
                else if (c == '"')
                    lQuoted = true;
                else if (c == ',')
                {
                    lstValues.Add(sbValue.ToString());
                    sbValue.Clear();
                }
                else
                    sbValue.Append(c);
            }
            lstValues.Add(sbValue.ToString());
            return lstValues;
        }

        /// <summary>The string format that draws text with the given alignment, centred vertically.</summary>
        public static StringFormat SetFormat(enumAlign align)
        {
            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Center;
            format.Alignment = align == enumAlign.Center ? StringAlignment.Center : (align == enumAlign.Right ? StringAlignment.Far : StringAlignment.Near);
            format.Trimming = StringTrimming.EllipsisCharacter;
            return format;
        }

        static readonly string[] aOnes = { "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve",
            "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        static readonly string[] aTens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        /// <summary>Words for 0 to 99.</summary>
        static string TwoDigitWords(long nValue)
        {
            if (nValue < 20)
                return aOnes[nValue];
            return (aTens[nValue / 10] + " " + aOnes[nValue % 10]).Trim();
        }

        /// <summary>Words for a whole number in the Indian way: crore, lakh, thousand, hundred.</summary>
        static string NumberWords(long nValue)
        {
            if (nValue == 0)
                return "Zero";
            StringBuilder sbWords = new StringBuilder();
            if (nValue >= 10000000)
            {
                sbWords.Append(NumberWords(nValue / 10000000) + " Crore ");
                nValue %= 10000000;
            }
            if (nValue >= 100000)
            {
                sbWords.Append(TwoDigitWords(nValue / 100000) + " Lakh ");
                nValue %= 100000;
            }
            if (nValue >= 1000)
            {
                sbWords.Append(TwoDigitWords(nValue / 1000) + " Thousand ");
                nValue %= 1000;
            }
            if (nValue >= 100)
            {
                sbWords.Append(aOnes[nValue / 100] + " Hundred ");
                nValue %= 100;
            }
            if (nValue > 0)
                sbWords.Append(TwoDigitWords(nValue));
            return sbWords.ToString().Trim();
        }

        /// <summary>An amount in words, Indian style, ending in " Only": 125050.5 → "One Lakh Twenty Five Thousand Fifty and Fifty Paise Only".</summary>
        public static string Inword(double nAmount)
        {
            string cSign = nAmount < 0 ? "Minus " : "";
            nAmount = Math.Round(Math.Abs(nAmount), 2);
            long nRupees = (long)Math.Floor(nAmount);
            long nPaise = (long)Math.Round((nAmount - nRupees) * 100);
            if (nPaise == 100)
            {
                nRupees++;
                nPaise = 0;
            }
            string cWords = cSign + NumberWords(nRupees);
            if (nPaise > 0)
                cWords = cWords + " and " + TwoDigitWords(nPaise) + " Paise";
            return cWords + " Only";
        }

        /// <summary>The span between two dates, earlier first whichever is given first.</summary>
        public struct DateTimeSpan
        {
            TimeSpan span;

            public int Days
            {
                get { return span.Days; }
            }

            public static DateTimeSpan CompareDates(DateTime date1, DateTime date2)
            {
                DateTimeSpan result = new DateTimeSpan();
                result.span = date2 >= date1 ? date2 - date1 : date1 - date2;
                return result;
            }

            public static implicit operator TimeSpan(DateTimeSpan value)
            {
                return value.span;
            }
        }

        public static int ToInt32(object value)
        {
            return value.ToInt32();
        }

        public static string Tostring(object value)
        {
            return value.Tostring();
        }

        public static double ToDouble(object value)
        {
            return value.ToDouble();
        }

        public static DateTime ToDateTime(object value)
        {
            return value.ToDateTime();
        }

        public static bool IsNumeric(object value)
        {
            return value.IsNumeric();
        }

        #endregion
    }
}
