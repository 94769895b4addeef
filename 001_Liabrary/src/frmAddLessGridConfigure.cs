/*
 * Edits the per-row settings of an add/less grid that the caller passes in: caption, percentage,
 * sign, formula, account, visibility, display order and rounding. On load it copies each row of
 * the caller's grid into grdConfigure, fills the account combo from AccMst, then overlays any
 * layout XML saved in UserRepXml under the same report name, grid name and company id. Save writes
 * every row back as column elements inside an element named after the grid and updates or inserts
 * the UserRepXml row; Reset deletes that row. A hidden picker grid lists field names that F2
 * inserts into a Formula cell as #name# tokens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Liabrary
{
    public partial class frmAddLessGridConfigure : BaseForm
    {
        /// <summary>
        /// FormName and GridName are the RepName and RepStyle keys of every UserRepXml lookup;
        /// GridName is also the XML element that wraps the saved columns.
        /// </summary>
        private string FormName = "";
        private string GridName = "";
        /// <summary>
        /// The caller's grid; load reads its ColAmount (Tag), ColCaption, ColPerc, ColSign,
        /// ColFormula, ColAccId and ColRndOff cells, so those columns must exist there.
        /// </summary>
        private DataGridView grid = new DataGridView();
        /// <summary>
        /// Floating field picker. It stays hidden until F2 is pressed in a Formula editor, and its
        /// Tag then holds that editor's TextBox so a chosen name can be inserted at the caret.
        /// </summary>
        DataGridView grd = new DataGridView();
        public frmAddLessGridConfigure(string FORMNAME , string GRIDNAME , DataGridView GRID  ) 
        {
            InitializeComponent();
            FormName = FORMNAME;
            GridName = GRIDNAME;
            grid = GRID;
        }

        /// <summary>
        /// Order matters here: the rows are first copied from the caller's grid so that the XML
        /// overlay that follows can match saved columns to rows by field name. Saved entries that
        /// match no row are ignored.
        /// </summary>
        private void frmGridConfigure_Load(object sender, EventArgs e)
        {
            grd.LostFocus += grd_LostFocus;
            grd.KeyDown += grd_KeyDown;

            // The picker offers 14 fixed names: five total or net fields followed by the nine
            // ColAdLsFld amount columns.
            System.Collections.Generic.List<string> SelectionFields = new System.Collections.Generic.List<string>();
            SelectionFields.Add("txtTAmt");
            SelectionFields.Add("txtTDiscAmt");
            SelectionFields.Add("txtTDisc1Amt");
            SelectionFields.Add("txtTGAmt");
            SelectionFields.Add("txtNetAmt");
            SelectionFields.Add("ColAdLsFld1Amt");
            SelectionFields.Add("ColAdLsFld2Amt");
            SelectionFields.Add("ColAdLsFld3Amt");
            SelectionFields.Add("ColAdLsFld4Amt");
            SelectionFields.Add("ColAdLsFld5Amt");
            SelectionFields.Add("ColAdLsFld6Amt");
            SelectionFields.Add("ColAdLsFld7Amt");
            SelectionFields.Add("ColAdLsFld8Amt");
            SelectionFields.Add("ColAdLsFld9Amt");

            grd.Columns.Add("FieldName", "FieldName");
            // i always equals the index of the row just added, so each name lands in its own row
            // in list order.
            int i=0;
            foreach (string Fld in SelectionFields) 
            {
                grd.Rows.Add();
                grd.Rows[i].Cells["FieldName"].Value = Fld;
                i = i + 1;
            }
 
            // With no headers and no editing the picker behaves as a plain list. It is added to
            // the form's Controls so that it can float over grdConfigure.
            grd.AllowUserToAddRows =  grd.AllowUserToDeleteRows= grd.AllowUserToResizeRows =  grd.AllowUserToOrderColumns = grd.AllowUserToResizeColumns =false; 
            grd.ReadOnly = true;
            grd.ColumnHeadersVisible = false;
            grd.RowHeadersVisible    = false;
            grd.BackgroundColor = Color.Linen;
            grd.Width  = 125;
            grd.Height = 250;
            grd.Visible    = false;
            
            Controls.Add(grd);
            System.Data.DataTable DtAccMst = new System.Data.DataTable();

            // Only accounts whose type is Common, Income, Expense, CASH or BANK are offered.
            // Accounts come from the current database, while layouts are kept in the common
            // database.
            string SqlAccMst = "Select isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId " +
                               "From " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') in( 'Common','Income','Expense','CASH','BANK')";
            BaseClass.FillTable(DtAccMst, SqlAccMst);
            ColAccId.DisplayMember = "AccName";
            ColAccId.ValueMember = "AccId";
            ColAccId.DataSource = DtAccMst;

            string sXmlText = "";
            string sStyleName = GridName;
            string sRepName = FormName;

            // The lookup filters on report name, style name and company only; the UserMst join
            // does not narrow it. When several rows match, the first one is used.
            using (System.Data.DataTable dtXml = new System.Data.DataTable())
            {
                string sSql = "select isnull(UserRepXml.XmlText,'') XmlText " +
                              "from " + GlobalVars.gComDatabase + ".dbo.UserRepXml " +
                              "left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = UserRepXml.UserId " +
                              "where isnull(UserRepXml.RepName,'') = " + BaseClass.v2c(sRepName, "C") + " And isnull(UserRepXml.RepStyle,'') = " + BaseClass.v2c(sStyleName, "C") + " And isnull(UserRepXml.CompId,0) = " + GlobalVars.gnCompId.ToString();
                BaseClass.FillTable(dtXml, sSql);
                if (dtXml.Rows.Count > 0)
                {
                    sXmlText = dtXml.Rows[0]["XmlText"].Tostring().Trim();
                }
            }

            grdConfigure.AutoGenerateColumns = false;

            // Defaults before any saved layout applies: Visible is true and DispIndex is the row
            // position (0, 1, 2...). The field name is taken from the ColAmount cell's Tag, not
            // from its value.
            int l = 0; 
            foreach (DataGridViewRow r in grid.Rows)
            {
                grdConfigure.Rows.Add();
                grdConfigure.Rows[l].Cells[this.ColFieldName.Name].Value = r.Cells["ColAmount"].Tag.Tostring().Trim();
                grdConfigure.Rows[l].Cells[this.ColCaption.Name].Value = r.Cells["ColCaption"].Value.Tostring().Trim();
                grdConfigure.Rows[l].Cells[this.ColPerc.Name].Value = r.Cells["ColPerc"].Value.Tostring().Trim();
                grdConfigure.Rows[l].Cells[this.ColSign.Name].Value = r.Cells["ColSign"].Value.Tostring().Trim();
                grdConfigure.Rows[l].Cells[this.ColFormula.Name].Value = r.Cells["ColFormula"].Value.Tostring().Trim();
                grdConfigure.Rows[l].Cells[this.ColAccId.Name].Value = r.Cells["ColAccId"].Value.ToInt32();
                grdConfigure.Rows[l].Cells[this.ColRndOff.Name].Value = r.Cells["ColRndOff"].Value.ToInt32();
                grdConfigure.Rows[l].Cells[this.ColVisible.Name].Value = true;
                grdConfigure.Rows[l].Cells[this.ColDispIndex.Name].Value = l;
                l = l + 1;
            }
            // The field name is locked and frozen because it is the key that matches rows to saved
            // XML and is written as the name attribute.
            this.grdConfigure.Columns[this.ColFieldName.Name].ReadOnly = true;
            this.grdConfigure.Columns[this.ColFieldName.Name].DefaultCellStyle.BackColor = Color.Linen;
            this.grdConfigure.Columns[this.ColFieldName.Name].Frozen = true;

            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            // If the stored text does not parse, Load returns early. The rows keep the caller's
            // values and the final Refresh is skipped.
            if (sXmlText != "")
            {
                try
                {
                    xmldoc.LoadXml(sXmlText);
                }
                catch (Exception)
                {
                    return;
                }
                // Saved text looks like <grid><GridName><column .../>...</GridName></grid>. If no
                // GridName element exists, the inner XML is empty and no columns are read.
                XmlNodeList lstXml = xmldoc.GetElementsByTagName(sStyleName);
                string sInnerXml = "";
                if (lstXml.Count > 0)
                {
                    sInnerXml = lstXml[0].InnerXml;
                }
                // Passing XmlNodeType.Element lets the reader parse the inner XML as a fragment,
                // so sibling column elements without a single root are accepted.
                XmlTextReader reader = new XmlTextReader(sInnerXml, XmlNodeType.Element, null);
                reader.XmlResolver = null;
                try
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "column")
                        {

                            var ColumnName = reader.GetAttribute("name");

                            // Matching ignores case: a saved name "TXTTAMT" matches the row
                            // "txtTAmt". Only the first matching row is updated.
                            var Row = grdConfigure.Rows.Cast<DataGridViewRow>().Where(
                                p => p.Cells[this.ColFieldName.Name].Value.Tostring().ToUpper() == ColumnName.ToUpper()).FirstOrDefault();

                            if (Row != null)
                            {
                                var sCaption = Row.Cells[this.ColFieldName.Name].Value.Tostring();

                                // Saved attributes replace the caller's values. Visible and
                                // DispIndex were saved as integers (Visible as 1 or 0), so both
                                // are converted with ToInt32.
                                Row.Cells[this.ColCaption.Name].Value = reader.GetAttribute("Caption");
                                Row.Cells[this.ColPerc.Name].Value = reader.GetAttribute("Perc");
                                Row.Cells[this.ColSign.Name].Value = reader.GetAttribute("Sign");
                                Row.Cells[this.ColFormula.Name].Value = reader.GetAttribute("Formula");
                                Row.Cells[this.ColAccId.Name].Value = reader.GetAttribute("AccId");
                                Row.Cells[this.ColRndOff.Name].Value = reader.GetAttribute("RndOff");
                                Row.Cells[this.ColVisible.Name].Value = reader.GetAttribute("Visible").ToInt32();
                                Row.Cells[this.ColDispIndex.Name].Value = reader.GetAttribute("DispIndex").ToInt32();
                            }
                        }
                    }
                }
                finally
                {
                    reader.Close();
                }
            }

            grdConfigure.Refresh();
        }


 
        /// <summary>
        /// Enter in the picker hides it. If it was opened from a Formula editor, the selected name
        /// is inserted at the caret as #name#. For example, text "#txtTAmt#*" with the caret at the
        /// end and txtNetAmt chosen becomes "#txtTAmt#*#txtNetAmt#".
        /// </summary>
        private void grd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                  ((DataGridView)sender).Visible = false;
                if (grd.Tag != null)
                {
                    var txtBox = (TextBox)grd.Tag;

                    txtBox.Text = txtBox.Text.Insert(txtBox.SelectionStart, "#" + grd.CurrentRow.Cells[0].Value.Tostring() + "#");
                    // The new text is written straight into the Formula cell. Focus then returns
                    // to that cell on the same row, and F2 is sent so the cell enters editing
                    // again with the updated text.
                    grdConfigure.CurrentRow.Cells[ColFormula.Name].Value = txtBox.Text;

                    grdConfigure.CurrentCell.Selected = false;
                    grdConfigure.Focus();
                    grdConfigure.CurrentCell = grdConfigure[ColFormula.Name, grdConfigure.CurrentRow.Index];

                    SendKeys.Send("{F2}");
                }
            }
        }


        private void grd_LostFocus(object sender, EventArgs e)
        {
        }

        private void grdConfigure_KeyDown(object sender, KeyEventArgs e)
        {
        }
 

        private void btnSave_Click(object sender, EventArgs e)
        {
            // xml_string is still empty at both checks below, so the outer grid element is always
            // written around the GridName element.
            string xml_string = "";

            if (MessageBox.Show(this, "Are you sure to save Report layout ?", "Overwrite Alert", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                System.Text.StringBuilder sXmlText = new System.Text.StringBuilder();

                if (xml_string.Trim() == "")
                {
                    sXmlText.Append("<grid>");
                }
                sXmlText.Append("<" + GridName + ">");

                foreach (DataGridViewRow r in grdConfigure.Rows)
                {
                    // SecurityElement.Escape turns quotes, <, > and & into entities, so a caption
                    // such as Cust's Disc cannot end its single-quoted attribute early.
                    string sFieldName = SecurityElement.Escape(r.Cells[this.ColFieldName.Name].Value.Tostring());
                    string sCaption = SecurityElement.Escape(r.Cells[this.ColCaption.Name].Value.Tostring().Trim());
                    string sPerc= SecurityElement.Escape(r.Cells[this.ColPerc.Name].Value.Tostring().Trim());
                    string sSign = SecurityElement.Escape(r.Cells[ColSign.Name].Value.Tostring().Trim());
                    string sFormula = SecurityElement.Escape(r.Cells[ColFormula.Name].Value.Tostring().Trim());
                    string sAccId = SecurityElement.Escape(r.Cells[this.ColAccId.Name].Value.Tostring().Trim());
                    // Visible is stored as 1 or 0, and Load reads it back with ToInt32.
                    int nVisible = r.Cells[this.ColVisible.Name].Value.ToBool() == true ? 1 : 0;
                    int nDispIndex = r.Cells[this.ColDispIndex.Name].Value.ToInt32();
                    int nRndOff = r.Cells[this.ColRndOff.Name].Value.ToInt32();


                    sXmlText.AppendFormat("<column name='{0}' Caption = '{1}' Perc='{2}' Sign = '{3}' Formula='{4}' AccId = '{5}'  Visible = '{6}' DispIndex = '{7}' RndOff = '{8}'/>",
                                                                          sFieldName, sCaption, sPerc, sSign, sFormula, sAccId, nVisible, nDispIndex, nRndOff);

                }

                sXmlText.Append("</" + GridName + ">");

                if (xml_string.Trim() == "")
                {
                    sXmlText.Append("</grid>");
                }

                xml_string = sXmlText.ToString();

                string sStyleName = GridName;
                string sRepName = FormName;
                using (System.Data.DataTable dtXml = new System.Data.DataTable())
                {
                    // An upsert keyed on report, style and company: a matching row is overwritten
                    // by its UserRepXmlId, otherwise a new row is inserted with the current user
                    // id.
                    string sSql = "select isnull(UserRepXml.UserRepXmlId,0) UserRepXmlId,isnull(UserRepXml.UserId,0) UserId,isnull(UserMst.UserName,'') UserName " +
                                  "from " + GlobalVars.gComDatabase + ".dbo.UserRepXml " +
                                  "left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = UserRepXml.UserId " +
                                  "where isnull(UserRepXml.RepName,'') = " + BaseClass.v2c(sRepName, "C") + " And isnull(UserRepXml.RepStyle,'') = " + BaseClass.v2c(sStyleName, "C") + " And isnull(UserRepXml.CompId,0) = " + GlobalVars.gnCompId.ToString();
                    BaseClass.FillTable(dtXml, sSql);
                    if (dtXml.Rows.Count > 0)
                    {
                        int nUserRepXmlId = dtXml.Rows[0]["UserRepXmlId"].ToInt32();
                        string sUpdQuery = "Update " + GlobalVars.gComDatabase + ".dbo.UserRepXml set XmlText = " + BaseClass.v2c(xml_string, "C") + " Where isnull(UserRepXmlId,0) = " + nUserRepXmlId.ToString();
                        BaseClass.ExecuteSQL(sUpdQuery);

                    }
                    else
                    {
                        string sQry = "Insert into " + GlobalVars.gComDatabase + ".dbo.UserRepXml " +
                                      "( UserId,RepName,RepStyle,XmlText,CompId)" +
                                      "Values " +
                                      "( " + GlobalVars.gnUserID.ToString() + "," + BaseClass.v2c(sRepName, "C") + "," + BaseClass.v2c(sStyleName, "C") + "," + BaseClass.v2c(xml_string, "C") + "," + GlobalVars.gnCompId.ToString() + ")";
                        BaseClass.ExecuteSQL(sQry);
                    }
                }


                MessageBox.Show("Saved successfully", "Save");

            }
        }

		/// <summary>
		/// Reset deletes the stored layout for this report, style and company. The rows on screen
		/// are not reloaded, and the success message appears only when a stored row existed.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
            if (MessageBox.Show(this, "Delete this Style ?", "Alert box", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                int nUserId = GlobalVars.gnUserID;
                string sStyleName = GridName;
                string sRepName = FormName;
                using (System.Data.DataTable dtXml = new System.Data.DataTable())
                {
                    string sSql = "select isnull(UserRepXmlId,0) UserRepXmlId " +
                                "from " + GlobalVars.gComDatabase + ".dbo.UserRepXml " + 
                                "where isnull(RepName,'') = " + BaseClass.v2c(sRepName, "C") + " And isnull(RepStyle,'') = " + BaseClass.v2c(sStyleName, "C") + " And isnull(CompId,0) = " + GlobalVars.gnCompId.ToString();
                    BaseClass.FillTable(dtXml, sSql);
                    if (dtXml.Rows.Count > 0)
                    {
                        int nUserRepXmlId = dtXml.Rows[0]["UserRepXmlId"].ToInt32();
                        string sDelQry = "delete from " + GlobalVars.gComDatabase + ".dbo.UserRepXml Where isnull(UserRepXmlId,0) = " + nUserRepXmlId.ToString();
                        BaseClass.ExecuteSQL(sDelQry);

                        MessageBox.Show("Deleted Successfully", "Deletion alert");

                    }
                }

            }
		}

		private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grdConfigure_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // When the account combo is being edited and its displayed text has been cleared, the
            // cell value becomes an empty string, so Save writes an empty AccId.
            if (grdConfigure.IsCurrentCellInEditMode && grdConfigure.Columns[e.ColumnIndex].Name == ColAccId.Name)
            {
                if (grdConfigure.CurrentCell.EditedFormattedValue.Tostring().Trim() == "")
                {
                    grdConfigure.CurrentCell.Value = "";
                }
            }
        }


        /// <summary>
        /// The Formula column's editing control gets the F2 hook. DataGridView reuses its editing
        /// control, so the key handler is detached each time an editor is shown and attached again
        /// only for Formula.
        /// </summary>
        private void grdConfigure_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyDown -= txtBox_KeyDown;
            if (grdConfigure.Columns[grdConfigure.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioTextBoxColumn)) && grdConfigure.CurrentCell.OwningColumn.Name == ColFormula.Name)
            {
                DataGridViewTextBoxEditingControl txtBox = e.Control as DataGridViewTextBoxEditingControl;
                // The editor is named after its column, giving txtColFormula for the only column
                // that reaches this line.
                txtBox.Name = "txt" + grdConfigure.CurrentCell.OwningColumn.Name;
                txtBox.KeyDown += txtBox_KeyDown;
            }
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            // The sender is the Formula cell's editing control, which the EditingControlShowing
            // hook attaches this handler to.
            TextBox txtBox = (TextBox)sender;

            if (e.KeyCode == Keys.F2)
            {
                // The picker is positioned at the Formula cell, in form coordinates, because the
                // picker is a child of the form, not the screen.
                grd.Location = this.PointToClient(this.grdConfigure.PointToScreen(grdConfigure.GetCellDisplayRectangle(ColFormula.Index, grdConfigure.CurrentRow.Index, false).Location));
                grd.Visible = true;
                grd.BringToFront();
                // Tag records which editor opened the picker, and Focus moves keyboard input to
                // the picker so the arrow keys and Enter act on its list.
                grd.Tag = txtBox;
                grd.Focus();
            }


        }
    }
}
