using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// The entry grid of the screens. With TabOnEnterKey, Enter moves to the next column that takes the tab (a Zalverio column's
    /// TabStop, not ColumnToSkip), then to the next row. Its Zalverio columns check what is typed in their cells by DataType,
    /// and combo columns offer the master screen for text not in their list. The selection-list settings (Fields_TO_*,
    /// Method_For_*, SubParameters, SelectionList_Width) and FooterTotal are kept for the screens that read them.
    /// </summary>
    public class ZalverioDataGridView : DataGridView
    {
        List<string> lstFieldsToDisplay = new List<string>();
        List<string> lstFieldsToSubDisplay = new List<string>();
        List<string> lstFieldsToUpdate = new List<string>();
        List<object> lstSubParameters = new List<object>();

        /// <summary>The rate column the rate-applicable cell takes its caption from when it is left blank ("" for none).</summary>
        public string m_DefRateAppName = "";

        public ZalverioDataGridView()
        {
            RowTemplate = new TemplateRow();
        }

        public ZalverioDataGridView(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>A line made from the template gets its own copy of the template's style, as on .NET (Mono's lines share the
        /// template's style once it has one, which reading RowTemplate.Height gives it: a colour a screen gave one line coloured every
        /// line, such as a voucher's settled bill in LightPink).</summary>
        class TemplateRow : DataGridViewRow
        {
            public override object Clone()
            {
                DataGridViewRow row = (DataGridViewRow)base.Clone();
                if (HasDefaultCellStyle)
                    row.DefaultCellStyle = new DataGridViewCellStyle(DefaultCellStyle);
                return row;
            }
        }

        public List<string> Fields_TO_Display
        {
            get { return lstFieldsToDisplay; }
            set { lstFieldsToDisplay = value ?? new List<string>(); }
        }

        public List<string> Fields_TO_SubDisplay
        {
            get { return lstFieldsToSubDisplay; }
            set { lstFieldsToSubDisplay = value ?? new List<string>(); }
        }

        public List<string> Fields_TO_Update
        {
            get { return lstFieldsToUpdate; }
            set { lstFieldsToUpdate = value ?? new List<string>(); }
        }

        public List<object> SubParameters
        {
            get { return lstSubParameters; }
            set { lstSubParameters = value ?? new List<object>(); }
        }

        [DefaultValue("")]
        public string Method_For_List { get; set; } = "";

        [DefaultValue("")]
        public string Method_For_SubList { get; set; } = "";

        [DefaultValue(0)]
        public int SelectionList_Width { get; set; }

        [DefaultValue(true)]
        public bool TabOnEnterKey { get; set; } = true;

        /// <summary>The index of a column Enter passes over (-1: none).</summary>
        [DefaultValue(-1)]
        public int ColumnToSkip { get; set; } = -1;

        [DefaultValue(false)]
        public bool FooterTotal { get; set; }

        /// <summary>Whether Enter stops at a column.</summary>
        bool TakesTab(DataGridViewColumn column)
        {
            if (!column.Visible || column.Index == ColumnToSkip)
                return false;
            if (column is ZalverioTextBoxColumn)
                return ((ZalverioTextBoxColumn)column).TabStop;
            if (column is ZalverioComboColumn)
                return ((ZalverioComboColumn)column).TabStop;
            if (column is ZalverioMaskTextBoxColumn)
                return ((ZalverioMaskTextBoxColumn)column).TabStop;
            return true;
        }

        /// <summary>Moves to the next cell that takes the tab, on this row or the next; false at the end of the grid.</summary>
        bool MoveToNextCell()
        {
            if (CurrentCell == null)
                return false;
            List<DataGridViewColumn> lstColumns = Columns.Cast<DataGridViewColumn>().Where(TakesTab).OrderBy(p => p.DisplayIndex).ToList();
            if (lstColumns.Count == 0)
                return false;
            int nRow = CurrentCell.RowIndex;
            DataGridViewColumn next = lstColumns.FirstOrDefault(p => p.DisplayIndex > CurrentCell.OwningColumn.DisplayIndex);
            if (next == null)
            {
                next = lstColumns[0];
                nRow++;
            }
            if (nRow >= Rows.Count)
                return false;
            CurrentCell = this[next.Index, nRow];
            return true;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (TabOnEnterKey && keyData == Keys.Enter && CurrentCell != null)
            {
                if (IsCurrentCellInEditMode && !EndEdit())
                    return true;
                if (MoveToNextCell())
                    return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>Tab and Shift+Tab: the next or previous visible cell, on into the next or previous row, as on .NET (Mono's grid
        /// clears the current cell when only hidden columns follow).</summary>
        bool MoveTab(bool lBack)
        {
            List<DataGridViewColumn> lstColumns = Columns.Cast<DataGridViewColumn>().Where(p => p.Visible).OrderBy(p => p.DisplayIndex).ToList();
            int nCol = lstColumns.IndexOf(CurrentCell.OwningColumn) + (lBack ? -1 : 1);
            int nRow = CurrentCell.RowIndex;
            if (nCol < 0 || nCol >= lstColumns.Count)
            {
                nCol = lBack ? lstColumns.Count - 1 : 0;
                nRow += lBack ? -1 : 1;
            }
            if (nRow < 0 || nRow >= Rows.Count)
                return false;
            CurrentCell = this[lstColumns[nCol].Index, nRow];
            return true;
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // As on .NET a key a screen's KeyDown has handled is not processed by the grid (Mono's OnKeyDown processes it all the same:
            // Down on a voucher's bill line with no amount started a new line).
            if (e.Handled)
                return true;
            if (TabOnEnterKey && e.KeyData == Keys.Enter && CurrentCell != null && MoveToNextCell())
                return true;
            if ((e.KeyData == Keys.Tab || e.KeyData == (Keys.Tab | Keys.Shift)) && !StandardTab && CurrentCell != null)
                return MoveTab(e.Shift);
            if (e.KeyCode == Keys.Delete && AllowUserToDeleteRows && SelectedRows.Count > 0)
                return DeleteSelectedRows();
            return base.ProcessDataGridViewKey(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // As on .NET a click on a row header makes that line the current one (Mono's grid only selects it), so the screens'
            // UserDeletingRow finds the line Delete takes away as their list's current item.
            HitTestInfo hit = HitTest(e.X, e.Y);
            DataGridViewColumn column = Columns.Cast<DataGridViewColumn>().Where(p => p.Visible).OrderBy(p => p.DisplayIndex).FirstOrDefault();
            if (e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0 && column != null &&
                !SetCurrentCellAddressCore(column.Index, hit.RowIndex, false, true, true))
                return;
            base.OnMouseDown(e);
        }

        /// <summary>Delete on selected lines: as on .NET each raises UserDeletingRow, which may cancel, and UserDeletedRow once it is
        /// taken away (Mono's grid only takes them out of the list, so the screens never re-totalled).</summary>
        bool DeleteSelectedRows()
        {
            CurrencyManager cm = ListManager;
            foreach (DataGridViewRow row in SelectedRows.Cast<DataGridViewRow>().Reverse().ToList())
            {
                if (row.IsNewRow || row.Index < 0)
                    continue;
                DataGridViewRowCancelEventArgs args = new DataGridViewRowCancelEventArgs(row);
                OnUserDeletingRow(args);
                if (args.Cancel || row.Index < 0)
                    continue;
                if (cm != null)
                    cm.RemoveAt(row.Index);
                else
                    Rows.RemoveAt(row.Index);
                OnUserDeletedRow(new DataGridViewRowEventArgs(row));
            }
            return true;
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox textBox = e.Control as TextBox;
            if (textBox != null)
            {
                textBox.KeyPress -= EditingTextBox_KeyPress;
                textBox.KeyPress += EditingTextBox_KeyPress;
                ZalverioTextBoxColumn column = CurrentCell.OwningColumn as ZalverioTextBoxColumn;
                textBox.CharacterCasing = column != null && column.UpperCase ? CharacterCasing.Upper : CharacterCasing.Normal;
            }
            ComboBox comboBox = e.Control as ComboBox;
            if (comboBox != null && CurrentCell.OwningColumn is ZalverioComboColumn)
            {
                // Typing finds the entry; text that is not in the list can be added through the master screen.
                comboBox.DropDownStyle = ComboBoxStyle.DropDown;
                comboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
                comboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                comboTextBox = typeof(ComboBox).GetField("textbox_ctrl", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(comboBox) as TextBox;
            }
            base.OnEditingControlShowing(e);
        }

        /// <summary>The text box of the combo editor; Mono leaves its suggestion list on screen when the editor goes while focused.</summary>
        TextBox comboTextBox;

        /// <summary>Takes the combo editor's suggestion list off the screen, as .NET does when its cell is left or its screen closes.</summary>
        void HideSuggestions()
        {
            if (comboTextBox != null)
                typeof(TextBox).GetMethod("HideAutoCompleteList", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(comboTextBox, null);
        }

        protected override void OnHandleDestroyed(System.EventArgs e)
        {
            HideSuggestions();
            base.OnHandleDestroyed(e);
        }

        /// <summary>The list item of the line whose cell is being edited.</summary>
        object editedItem;

        public override bool BeginEdit(bool selectAll)
        {
            if (!base.BeginEdit(selectAll))
                return false;
            editedItem = CurrentCell.OwningRow.DataBoundItem;
            // A combo cell opens on its own value, a blank one blank, selected when asked so that a typed character replaces it
            // (Mono's combo editor shows its list's current entry, and typing went in front of it).
            ComboBox comboBox = EditingControl as ComboBox;
            if (comboBox != null)
            {
                string cText = CurrentCell.FormattedValue.Tostring();
                int nIndex = cText == "" ? -1 : comboBox.FindStringExact(cText);
                // Mono's list, asked for no entry, moves its position (left at the entry last picked) to 0 and takes that back as the
                // entry; set again, none is kept.
                comboBox.SelectedIndex = nIndex;
                comboBox.SelectedIndex = nIndex;
                comboBox.Text = cText;
                if (selectAll)
                    comboBox.SelectAll();
            }
            return true;
        }

        protected override void OnEnter(System.EventArgs e)
        {
            base.OnEnter(e);
            // As on .NET a grid with lines that takes the focus without a current cell makes its first cell current (Mono's grid leaves
            // none: typed keys, Tab, arrows and F2 did nothing until a click).
            DataGridViewColumn column = Columns.Cast<DataGridViewColumn>().Where(p => p.Visible).OrderBy(p => p.DisplayIndex).FirstOrDefault();
            if (CurrentCell == null && Rows.Count > 0 && column != null)
                CurrentCell = this[column.Index, 0];
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            // Mono's text cell fixes its value type to object; on .NET it is the column's (a bound column: the field's type).
            if (e.Column.ValueType != null && e.Column.CellTemplate != null && e.Column.CellTemplate.ValueType == typeof(object))
                e.Column.CellTemplate.ValueType = null;
            base.OnColumnAdded(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // As on .NET (EditOnKeystroke), a character typed on a cell that takes edits starts editing with that character; Mono's grid
            // starts only on F2. The character goes through the editing control's own KeyPress.
            if (e.Handled || char.IsControl(e.KeyChar) || CurrentCell == null || IsCurrentCellInEditMode ||
                (EditMode != DataGridViewEditMode.EditOnKeystroke && EditMode != DataGridViewEditMode.EditOnKeystrokeOrF2) || !BeginEdit(true))
                return;
            e.Handled = true;
            // The character replaces the cell's text (Mono's combo editor opens on its list's first entry).
            ComboBox comboBox = EditingControl as ComboBox;
            if (comboBox != null)
            {
                comboBox.SelectedIndex = -1;
                comboBox.Text = "";
            }
            KeyPressEventArgs args = new KeyPressEventArgs(e.KeyChar);
            typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(EditingControl, new object[] { args });
            if (args.Handled || (comboBox != null && comboBox.Text != ""))
                return;
            EditingControl.Text = e.KeyChar.ToString();
            if (EditingControl is TextBoxBase)
                ((TextBoxBase)EditingControl).SelectionStart = 1;
            else if (EditingControl is ComboBox)
                ((ComboBox)EditingControl).SelectionStart = 1;
            NotifyCurrentCellDirty(true);
        }

        void EditingTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZalverioTextBoxColumn column = CurrentCell == null ? null : CurrentCell.OwningColumn as ZalverioTextBoxColumn;
            if (column != null)
                ZalverioList.NumberKeyPress((TextBox)sender, column.DataType, column.AllowNegative, e);
        }

        /// <summary>Set while CellValidated runs: Mono raises it before the cell leaves edit mode, so a screen's EndEdit there would
        /// validate the cell again without end (.NET ignores an EndEdit inside its own).</summary>
        bool lInCellValidated;

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            if (lInCellValidated)
                return;
            if (IsCurrentCellInEditMode)
            {
                DataGridViewColumn column = Columns[e.ColumnIndex];
                enumDataType dataType = column is ZalverioMaskTextBoxColumn ? enumDataType.Date : column is ZalverioTextBoxColumn ? ((ZalverioTextBoxColumn)column).DataType : enumDataType.Normal;
                if (!ZalverioList.ValidDate(this, e.FormattedValue.Tostring(), dataType, false))
                {
                    e.Cancel = true;
                    return;
                }
                ComboBox comboBox = EditingControl as ComboBox;
                ZalverioComboColumn comboColumn = column as ZalverioComboColumn;
                if (comboColumn != null && comboBox != null && comboBox.Text.Trim() != "" && comboBox.FindStringExact(comboBox.Text) < 0)
                {
                    // Text not in the list goes back to the cell's value, or through the master screen becomes a new entry.
                    string cText = comboBox.Text;
                    CancelEdit();
                    if (comboColumn.OpenList && comboColumn.FormName_WithDll.Tostring().Trim() != "")
                    {
                        int nRow = e.RowIndex;
                        comboColumn.Tag = cText;
                        ZalverioList.OpenMaster(this, comboColumn.FormName_WithDll, comboColumn, cText, () =>
                        {
                            if (comboColumn.Tag is int && (int)comboColumn.Tag > 0 && nRow < Rows.Count)
                                this[comboColumn.Index, nRow].Value = comboColumn.Tag;
                        });
                    }
                }
            }
            base.OnCellValidating(e);
        }

        protected override void OnCellValidated(DataGridViewCellEventArgs e)
        {
            if (lInCellValidated)
                return;
            // Mono raises CellValidated before it writes the edited value (.NET writes it first); the screens read the new value here.
            ZalverioComboCell comboCell = null;
            if (IsCurrentCellInEditMode && CurrentCell != null && CurrentCell.ColumnIndex == e.ColumnIndex && CurrentCell.RowIndex == e.RowIndex)
            {
                CurrentCell.Value = CurrentCell.ParseFormattedValue(CurrentCell.EditedFormattedValue, CurrentCell.InheritedStyle, null, null);
                ZalverioComboColumn column = CurrentCell.OwningColumn as ZalverioComboColumn;
                if (column != null && column.OpenList)
                    comboCell = CurrentCell as ZalverioComboCell;
            }
            if (comboCell != null)
                comboCell.lFilledByList = true;
            lInCellValidated = true;
            try
            {
                base.OnCellValidated(e);
            }
            finally
            {
                lInCellValidated = false;
                if (comboCell != null)
                    comboCell.lFilledByList = false;
            }
        }

        /// <summary>The list item added when the current cell entered the new-row line, while nothing of it is edited.</summary>
        object addedItem;
        object[] addedValues;
        bool lAddingItem;

        CurrencyManager ListManager
        {
            get { return DataSource != null && BindingContext != null ? BindingContext[DataSource, DataMember] as CurrencyManager : null; }
        }

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            // When a screen swaps the data source under the grid, Mono's grid moves its list to a position the list no longer has
            // ("list position") and the screen's binding stops half way; the current cell then stays where it was.
            try
            {
                // When its list puts other lines under the grid, Mono's grid ends an open edit into the line now under the current cell
                // (a screen's Cancel, showing a saved bill again, wrote the new entry's typed Qty into its first line); as on .NET the edit goes.
                if (IsCurrentCellInEditMode && CurrentCell.OwningRow.DataBoundItem != editedItem)
                    CancelEdit();
                CurrencyManager cm = ListManager;
                if (cm != null && !lAddingItem && rowIndex >= 0)
                {
                    // Mono moves the current cell off a line the list takes away onto the line below before the line goes; onto
                    // the new-row line that would add an item, so it goes to the line above (none when no line is left).
                    if (rowIndex == NewRowIndex && cm.Count < Rows.Count - 1 && CurrentCell != null)
                    {
                        rowIndex = CurrentCell.RowIndex - 1;
                        columnIndex = rowIndex < 0 ? -1 : columnIndex;
                    }
                    else if (rowIndex == NewRowIndex && cm.Count < Rows.Count)
                    {
                        // As on .NET, entering the new-row line adds the list's new item and the cell moves onto its row (Mono's grid
                        // removes the line under the current cell and throws). Below a line added and not yet edited there is no other.
                        if (!EndEdit() || Unedited())
                            return false;
                        lAddingItem = true;
                        try
                        {
                            cm.AddNew();
                        }
                        finally
                        {
                            lAddingItem = false;
                        }
                        addedItem = cm.Current;
                        addedValues = ItemValues(cm, addedItem);
                        rowIndex = cm.Position;
                    }
                    else if (addedItem != null && rowIndex != cm.List.IndexOf(addedItem))
                    {
                        if (!base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick))
                            return false;
                        RemoveUneditedItem();
                        return true;
                    }
                }
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }
            catch (System.IndexOutOfRangeException)
            {
                return false;
            }
        }

        static object[] ItemValues(CurrencyManager cm, object item)
        {
            return cm.GetItemProperties().Cast<PropertyDescriptor>().Select(p => p.GetValue(item)).ToArray();
        }

        /// <summary>Whether the added item is still in the list with none of its values changed.</summary>
        bool Unedited()
        {
            CurrencyManager cm = ListManager;
            return addedItem != null && cm != null && cm.List.IndexOf(addedItem) >= 0 && ItemValues(cm, addedItem).SequenceEqual(addedValues);
        }

        /// <summary>Takes the added item out of the list again when none of its values was changed (.NET cancels such a line).</summary>
        void RemoveUneditedItem()
        {
            bool lUnedited = Unedited();
            CurrencyManager cm = ListManager;
            object item = addedItem;
            addedItem = null;
            if (!lUnedited)
                return;
            int nIndex = cm.List.IndexOf(item);
            if (CurrentCell != null && CurrentCell.RowIndex == nIndex)
            {
                CancelEdit();
                base.SetCurrentCellAddressCore(nIndex > 0 ? CurrentCell.ColumnIndex : -1, nIndex - 1, true, false, false);
            }
            cm.List.RemoveAt(nIndex);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            // As on .NET, leaving the grid (or a screen's ValidateChildren on Save) commits the current line; a line added on
            // entering the new-row line and left blank is not kept.
            if (addedItem != null && EndEdit())
                RemoveUneditedItem();
            CurrencyManager cm = ListManager;
            if (cm != null && cm.Position >= 0 && cm.Position < cm.Count)
                cm.EndCurrentEdit();
            base.OnValidating(e);
        }

        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new RowCollection(this);
        }

        /// <summary>Rows enumerated by position, as on .NET: a loop that makes each row current goes on when the new-row line, made
        /// current, adds the list's item (Mono's enumerator stops with "collection was modified").</summary>
        class RowCollection : DataGridViewRowCollection, System.Collections.IEnumerable
        {
            public RowCollection(DataGridView grid) : base(grid)
            {
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                for (int i = 0; i < List.Count; i++)
                    yield return List[i];
            }
        }

        CurrencyManager listManager;

        BindingSource bindingSource;
        bool lListAddNew;

        protected override void OnDataSourceChanged(System.EventArgs e)
        {
            addedItem = null;
            if (bindingSource != null)
                bindingSource.AddingNew -= BindingSource_AddingNew;
            bindingSource = DataSource as BindingSource;
            if (bindingSource != null)
                bindingSource.AddingNew += BindingSource_AddingNew;
            base.OnDataSourceChanged(e);
        }

        void BindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // A line the screen adds itself takes the place of a blank one the grid added on entering its new-row line.
            if (!lAddingItem && addedItem != null)
                RemoveUneditedItem();
            lListAddNew = !lAddingItem;
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            // After the grid's own handler: a line the list gets is in the grid when ListManager_ListChanged runs.
            if (listManager != null)
                listManager.ListChanged -= ListManager_ListChanged;
            listManager = ListManager;
            if (listManager != null)
                listManager.ListChanged += ListManager_ListChanged;
            base.OnDataBindingComplete(e);
        }

        void ListManager_ListChanged(object sender, ListChangedEventArgs e)
        {
            // As on .NET the item a screen adds with its BindingSource's AddNew becomes the current item (Mono's keeps the position,
            // so a screen filled the line before it), and the current cell follows the list's position onto a line the list gets
            // (Mono's grid moves it before the line is in the grid, and leaves no current cell).
            CurrencyManager cm = (CurrencyManager)sender;
            bool lAddNew = lListAddNew;
            lListAddNew = false;
            bool lItemAdded = e.ListChangedType == ListChangedType.ItemAdded && sender == ListManager;
            if (lAddNew && lItemAdded && e.NewIndex < cm.Count)
                cm.Position = e.NewIndex;
            // Mono's DataView reports its new item added again when it commits it (EndEdit), and Mono's grid adds a second line for
            // it at the end; that line goes.
            if (lItemAdded && NewRowIndex > cm.Count)
                Rows.RemoveAt(cm.Count);
            // Mono binds the columns to the list's fields only when the grid is bound: a detail list without fields then (its master
            // had no row yet) leaves them unbound, and what is typed never reaches the list; they are bound once it has them.
            PropertyDescriptorCollection properties = cm.GetItemProperties();
            if (Columns.Cast<DataGridViewColumn>().Any(p => !p.IsDataBound && p.DataPropertyName != "" && properties.Find(p.DataPropertyName, true) != null))
                OnBindingContextChanged(System.EventArgs.Empty);
            if (!lItemAdded || lAddingItem || cm.Position < 0 || cm.Position >= Rows.Count ||
                cm.Position == NewRowIndex || (CurrentCell != null && CurrentCell.RowIndex == cm.Position))
                return;
            DataGridViewColumn column = CurrentCell != null ? CurrentCell.OwningColumn : Columns.Cast<DataGridViewColumn>().Where(p => p.Visible).OrderBy(p => p.DisplayIndex).FirstOrDefault();
            if (column != null)
                CurrentCell = this[column.Index, cm.Position];
        }

        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            // Mono's grid takes a move of the list's position onto its new-row line (bindingSource.AddNew() in a screen) for a
            // row the user added, and adds a second item (ArgumentOutOfRange "y"); a line the list already holds is not added again.
            if (DataSource != null && BindingContext != null && BindingContext[DataSource, DataMember].Count >= Rows.Count)
                return;
            base.OnUserAddedRow(e);
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            // As on .NET the grid keeps the focus when it ends an edit: Mono's form moves it from the editing control taken away on to
            // its first control, which the grid then takes back from (validating that control again). An edit ended because the focus
            // goes to another control (the grid's Leave) leaves it to that control (a click on Remarks left the focus in the grid).
            Control ctlActive = (GetContainerControl() as ContainerControl)?.ActiveControl;
            if (e.Control.Focused && (ctlActive == null || ctlActive == e.Control || Contains(ctlActive)))
                Focus();
            if (e.Control is ComboBox)
                HideSuggestions();
            base.OnControlRemoved(e);
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // A value its combo list lacks is shown blank rather than raising a dialog.
            base.OnDataError(false, e);
        }
    }
}
