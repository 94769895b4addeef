/*
 * Lets the user edit one control of an open screen in a PropertyGrid bound straight to that
 * control, so each change shows on the screen at once. Save then records the control's current
 * state as one column element under the screen's element in the stored XML. Close only closes the
 * window; edits already made in the grid stay on the live control.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Liabrary
{
    /// <summary>
    /// Shows a screen control's properties for changing while the screen is in add or edit; Save keeps its text, visibility,
    /// tab order, place and size for the screen (UserRepXml), where BaseClass.SetFormFromXML applies them when it opens.
    /// </summary>
    public class frmPropertyGrid : Form
    {
        /// <summary>
        /// The control being edited; the grid writes into it directly. Save does nothing when it is
        /// null or its name is empty.
        /// </summary>
        Control oControl;
        Form frmScreen;
        /// <summary>
        /// Used both as the key for GetRepXml and SaveRepXml and as the XML element name of the
        /// screen's node.
        /// </summary>
        string cFormName = "";
        PropertyGrid propertyGrid = new PropertyGrid();
        Button btnSave = new Button();
        Button btnClose = new Button();

        public frmPropertyGrid(Control CONTROL, Form FORM, string FORMNAME)
        {
            oControl = CONTROL;
            frmScreen = FORM;
            cFormName = FORMNAME.Tostring();
            Text = "Properties : " + (oControl != null ? oControl.Name : "");
            ClientSize = new Size(340, 480);
            StartPosition = FormStartPosition.CenterParent;
            propertyGrid.SetBounds(4, 4, 332, 434);
            propertyGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            propertyGrid.SelectedObject = oControl;
            btnSave.Text = "&Save";
            btnSave.SetBounds(180, 446, 75, 27);
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Click += btnSave_Click;
            btnClose.Text = "&Close";
            btnClose.SetBounds(261, 446, 75, 27);
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.Click += (sender, e) => Close();
            Controls.AddRange(new Control[] { propertyGrid, btnSave, btnClose });
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            if (oControl == null || oControl.Name.Tostring() == "")
                return;
            // The control's element replaces the one saved before; the other controls' elements stay.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            // Stored text that does not parse is replaced by an empty <form/> root, so a damaged
            // or missing record does not block the save; in that case the controls saved before
            // are no longer in the document that gets written back.
            string cXmlText = BaseClass.GetRepXml(cFormName, cFormName);
            try
            {
                xmlDoc.LoadXml(cXmlText);
            }
            catch (Exception)
            {
                xmlDoc.LoadXml("<form/>");
            }
            // Takes the first element named like the screen anywhere in the document, and creates
            // it under the root when there is none.
            XmlNode formNode = xmlDoc.GetElementsByTagName(cFormName).Cast<XmlNode>().FirstOrDefault();
            if (formNode == null)
                formNode = xmlDoc.DocumentElement.AppendChild(xmlDoc.CreateElement(cFormName));
            // ToList copies the children first, because removing nodes from the live ChildNodes
            // list while walking it would skip entries. Every earlier element for this control is
            // removed, duplicates included; non-element children such as text have null Attributes
            // and are kept.
            foreach (XmlNode node in formNode.ChildNodes.Cast<XmlNode>().ToList())
            {
                if (node.Attributes != null && node.Attributes["name"] != null && node.Attributes["name"].Value == oControl.Name)
                    formNode.RemoveChild(node);
            }
            XmlElement column = xmlDoc.CreateElement("column");
            column.SetAttribute("name", oControl.Name);
            column.SetAttribute("Text", oControl.Text);
            // Flags are written as "1" or "0"; for example, a hidden but enabled control gives
            // Visible="0" and Enabled="1".
            column.SetAttribute("Visible", oControl.Visible ? "1" : "0");
            column.SetAttribute("Enabled", oControl.Enabled ? "1" : "0");
            column.SetAttribute("TabStop", oControl.TabStop ? "1" : "0");
            column.SetAttribute("TabIndex", oControl.TabIndex.ToString());
            column.SetAttribute("Left", oControl.Left.ToString());
            column.SetAttribute("Top", oControl.Top.ToString());
            column.SetAttribute("Width", oControl.Width.ToString());
            column.SetAttribute("Height", oControl.Height.ToString());
            formNode.AppendChild(column);
            BaseClass.SaveRepXml(cFormName, cFormName, xmlDoc.OuterXml);
            MessageBox.Show(this, "Saved successfully", "Save");
        }
    }
}
