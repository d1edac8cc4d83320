// Stand-in for DevComponents' DataGridViewX (a DataGridView): beside its one styling property it evens out the
// differences of Mono's grid from the .NET grid that src/ relies on.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// A DataGridView. Mono differences from the .NET grid that src/ relies on are evened out here: a binding context
    /// that arrives while the designer code still runs (columns not yet named) binds only a grid that has a DataSource;
    /// grid["column", row] finds the column whatever the case of its name; a combo column bound to a list
    /// (DataSource, ValueMember, DisplayMember) shows the display text, opens on the cell's item and stores the value
    /// member of the item chosen (Mono shows and stores the text). A grid bound to a DataTable shows the table again
    /// when the table is assigned again after a reload (Mono loses rows added after a Clear, and enters rows that do not
    /// match the table's while it reloads: no RowEnter then). RowEnter and RowLeave come only when the current row
    /// changes (Mono raises them on every move of the current cell), and leaving a current cell whose row went with a
    /// cleared table does not throw. When the user enters its new row (mouse or keyboard) a row
    /// is added to the table first, as .NET's AddNew does, so that RowEnter can fill it in (its empty cells read null
    /// there, as .NET's new row does), and it goes again if the user leaves it without an edit (Mono's own AddNew adds
    /// rows that never show their values). Code that moves onto the new row leaves it the new row, as .NET does (Mono
    /// moves back to the last row): values written to it then (RowEnter defaults, presets) are held and shown, editing
    /// it adds a row with them to the table, and that row goes again if it is left without a changed value. A check-box
    /// column with a TrueValue and a FalseValue shows them ticked or not and stores them (Mono shows them unticked and
    /// stores a bool). Rows.Remove deletes the removed row's item of a bound table, as on .NET, also for a row taken from
    /// the grid before an earlier removal bound the table again. A row inserted into the bound table moves the cells'
    /// tags of the rows below it down with their rows, and assigning the bound table again keeps each row's tags with its
    /// table row (.NET's rows keep to their items; Mono leaves the tags by position). A reset of the bound list ends an
    /// edit whose editor Mono leaves shown. IsCurrentCellDirty and CurrentCellDirtyStateChanged follow the editing
    /// control's value, as on .NET (Mono has neither). ReadOnly = true clears
    /// the rows' and columns' own ReadOnly flags and a row made read-only while the grid is stays editable once the
    /// grid's ReadOnly is turned off, as on .NET (Mono keeps them, so rows locked while a read-only grid loads stay
    /// locked in edit mode).
    /// </summary>
    public class DataGridViewX : DataGridView
    {
        bool storingValue;
        bool addingRow;
        bool userMove;
        DataRow addedRow;
        bool addedRowEdited;
        object[] addedValues;
        int enteredRow = -1;
        object[] held;
        bool sameRow;
        int enteredFor = -1;
        bool dirty;
        bool beginning;
        CurrencyManager watched;
        readonly System.Runtime.CompilerServices.ConditionalWeakTable<DataGridViewCell, object[]> raised = new System.Runtime.CompilerServices.ConditionalWeakTable<DataGridViewCell, object[]>();

        public bool HighlightSelectedColumnHeaders { get; set; }

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                System.Collections.Generic.Dictionary<DataRow, object[]> tags = null;
                if (value != null && value == base.DataSource)
                {
                    tags = TagsByRow(value as DataTable);
                    base.DataSource = null;
                }
                base.DataSource = value;
                PutTags(value as DataTable, tags);
            }
        }

        /// <summary>The cells' tags of each row of a bound table, by its table row.</summary>
        private System.Collections.Generic.Dictionary<DataRow, object[]> TagsByRow(DataTable table)
        {
            var tags = new System.Collections.Generic.Dictionary<DataRow, object[]>();
            for (int r = 0; table != null && r < Rows.Count && r < table.DefaultView.Count; r++)
            {
                object[] row = new object[ColumnCount];
                for (int c = 0; c < ColumnCount; c++) row[c] = base[c, r].Tag;
                tags[table.DefaultView[r].Row] = row;
            }
            return tags;
        }

        private void PutTags(DataTable table, System.Collections.Generic.Dictionary<DataRow, object[]> tags)
        {
            object[] row;
            for (int r = 0; table != null && tags != null && r < Rows.Count && r < table.DefaultView.Count; r++)
            {
                if (!tags.TryGetValue(table.DefaultView[r].Row, out row)) continue;
                for (int c = 0; c < ColumnCount && c < row.Length; c++) base[c, r].Tag = row[c];
            }
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            if (watched != null) watched.ListChanged -= OnBoundListChanged;
            watched = base.DataSource != null && BindingContext != null ? BindingContext[base.DataSource, DataMember] as CurrencyManager : null;
            if (watched != null) watched.ListChanged += OnBoundListChanged;
            base.OnDataBindingComplete(e);
        }

        /// <summary>
        /// Runs after Mono's own handler. A row inserted into the list is added by Mono at the end, the rows showing the
        /// list by position while the cells' tags stay where they were: they move down here, as .NET's rows do. A reset
        /// leaves Mono's editing control shown with no cell in edit mode: .NET ends the edit, so it is hidden.
        /// </summary>
        private void OnBoundListChanged(object sender, ListChangedEventArgs e)
        {
            DataTable table = base.DataSource as DataTable;
            if (sender != watched || table == null || addingRow) return;
            if (e.ListChangedType == ListChangedType.Reset && EditingControl != null && EditingControl.Visible && !IsCurrentCellInEditMode)
            {
                EditingControl.Visible = false;
                Dirty(false);
            }
            if (e.ListChangedType != ListChangedType.ItemAdded) return;
            for (int r = Math.Min(Rows.Count, table.DefaultView.Count) - 1; r >= 0 && r >= e.NewIndex; r--)
            {
                for (int c = 0; c < ColumnCount; c++) base[c, r].Tag = r > e.NewIndex ? base[c, r - 1].Tag : null;
            }
        }

        /// <summary>.NET's IsCurrentCellDirty: set when the editing control's value changes, cleared when the edit ends.</summary>
        public new bool IsCurrentCellDirty
        {
            get { return dirty; }
        }

        private void Dirty(bool value)
        {
            if (dirty == value) return;
            dirty = value;
            OnCurrentCellDirtyStateChanged(EventArgs.Empty);
        }

        private void EditorTextChanged(object sender, EventArgs e)
        {
            if (!beginning && sender == EditingControl && IsCurrentCellInEditMode) Dirty(true);
        }

        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            Dirty(false);
            base.OnCellEndEdit(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            userMove = true;
            try { base.OnMouseDown(e); } finally { userMove = false; }
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            userMove = true;
            try { return base.ProcessDataGridViewKey(e); } finally { userMove = false; }
        }

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            bool same = rowIndex >= 0 && rowIndex == CurrentCellAddress.Y;
            DataTable table = base.DataSource as DataTable;
            if (table != null && !addingRow)
            {
                int added = addedRow == null ? -1 : IndexOfRow(table, addedRow);
                // (A row added from held values is dropped here only when the move goes up: Mono goes on selecting the
                // row index it was given; moves from code further down drop it in CurrentCell.)
                if (added >= 0 && rowIndex >= 0 && rowIndex != added && (addedValues == null || rowIndex < added) && !Disposing && Untouched())
                {
                    Drop(table, added);
                    same = false;
                    if (rowIndex > added) rowIndex--;
                    if (rowIndex >= Rows.Count) return false;
                }
                if (rowIndex >= 0 && rowIndex == NewRowIndex && rowIndex == Rows.Count - 1 && table.DefaultView.Count == rowIndex
                    && userMove)
                {
                    // The user enters the new row: a blank row of the table takes its place (the same index), so that
                    // RowEnter can fill it in.
                    DataRow row = table.NewRow();
                    Rebind(table, delegate { table.Rows.Add(row); });
                    addedRow = row;
                    addedRowEdited = false;
                    addedValues = null;
                    same = false;
                    enteredRow = rowIndex;
                    try
                    {
                        return Move(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick, same);
                    }
                    finally
                    {
                        enteredRow = -1;
                    }
                }
                if (HeldRow(rowIndex) && BindingContext != null)
                {
                    // Mono moves the list position onto the new row, which the list does not have; the position stays on
                    // the last row and Mono's position handler would move the current cell back there.
                    CurrencyManager manager = (CurrencyManager)BindingContext[base.DataSource, DataMember];
                    EventHandler handler = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), this,
                        typeof(DataGridView).GetMethod("OnListPositionChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
                    manager.PositionChanged -= handler;
                    try
                    {
                        return Move(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick, same);
                    }
                    finally
                    {
                        manager.PositionChanged += handler;
                    }
                }
            }
            return Move(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick, same);
        }

        /// <summary>
        /// Mono raises RowLeave and RowEnter on every move of the current cell; .NET only when the row changes (a move
        /// within the row whose RowEnter was raised raises neither).
        /// </summary>
        private bool Move(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick, bool same)
        {
            bool was = sameRow;
            sameRow = same;
            try
            {
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }
            finally
            {
                sameRow = was;
            }
        }

        /// <summary>Editing the new row that code moved onto adds a row with the values it holds; the edit goes on there.</summary>
        public override bool BeginEdit(bool selectAll)
        {
            DataTable table = base.DataSource as DataTable;
            DataGridViewCell cell = base.CurrentCell;
            if (table != null && cell != null && HeldRow(cell.RowIndex))
            {
                DataRow row = table.NewRow();
                for (int c = 0; held != null && c < held.Length && c < ColumnCount; c++)
                {
                    string name = Columns[c].DataPropertyName;
                    if (held[c] != null && !string.IsNullOrEmpty(name) && table.Columns.Contains(name)) row[name] = held[c];
                }
                int rowIndex = cell.RowIndex;
                int columnIndex = cell.ColumnIndex;
                Rebind(table, delegate { table.Rows.Add(row); });
                addedRow = row;
                addedRowEdited = false;
                addedValues = row.ItemArray;
                addingRow = true;
                try { base.CurrentCell = base[columnIndex, rowIndex]; } finally { addingRow = false; }
            }
            Dirty(false);
            beginning = true;
            try { return base.BeginEdit(selectAll); } finally { beginning = false; }
        }

        /// <summary>A current cell set further down than a row added from held values that is left untouched drops it first.</summary>
        public new DataGridViewCell CurrentCell
        {
            get { return base.CurrentCell; }
            set
            {
                DataTable table = base.DataSource as DataTable;
                int added = addedRow == null || table == null || addingRow ? -1 : IndexOfRow(table, addedRow);
                if (value != null && added >= 0 && addedValues != null && value.RowIndex > added && Untouched())
                {
                    int columnIndex = value.ColumnIndex;
                    int rowIndex = value.RowIndex - 1;
                    Drop(table, added);
                    value = base[columnIndex, rowIndex];
                }
                base.CurrentCell = value;
            }
        }

        /// <summary>Left without an edit, the added row goes again, as .NET cancels the AddNew of an untouched new row.</summary>
        private bool Untouched()
        {
            return !addedRowEdited && Unchanged(addedRow, addedValues);
        }

        private void Drop(DataTable table, int added)
        {
            DataRow drop = addedRow;
            if (IsCurrentCellInEditMode) EndEdit();
            Rebind(table, delegate { table.Rows.Remove(drop); });
            addedRow = null;
        }

        /// <summary>Whether a row added from the held values still has them (null: a row added for the user).</summary>
        private static bool Unchanged(DataRow row, object[] values)
        {
            for (int c = 0; values != null && c < values.Length; c++)
            {
                if (Convert.ToString(row[c]) != Convert.ToString(values[c])) return false;
            }
            return true;
        }

        /// <summary>The new row of a table-bound grid, which holds the values written to it.</summary>
        private bool HeldRow(int rowIndex)
        {
            return base.DataSource is DataTable && AllowUserToAddRows && rowIndex >= 0 && rowIndex == NewRowIndex && !addingRow;
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            DataTable table = base.DataSource as DataTable;
            if (addedRow != null && addedValues == null && table != null && e.RowIndex == IndexOfRow(table, addedRow))
            {
                addedRowEdited = true;
            }
            base.OnCellBeginEdit(e);
        }

        protected override void OnRowEnter(DataGridViewCellEventArgs e)
        {
            // While a reload of the table is under way Mono moves onto rows that do not match the table's yet.
            DataTable table = base.DataSource as DataTable;
            if (sameRow && enteredFor == e.RowIndex || table != null && (addingRow || Rows.Count - (NewRowIndex >= 0 ? 1 : 0) != table.DefaultView.Count))
            {
                return;
            }
            if (HeldRow(e.RowIndex) && !sameRow)
            {
                held = null;
            }
            enteredFor = e.RowIndex;
            base.OnRowEnter(e);
        }

        /// <summary>Text and combo cells that take a value written to the new row of a bound grid (see Held).</summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            DataGridViewColumn column = e.Column;
            if (column.CellTemplate != null && column.CellTemplate.GetType() == typeof(DataGridViewTextBoxCell))
            {
                column.CellTemplate = new NewRowTextBoxCell();
            }
            else if (column.CellTemplate != null && column.CellTemplate.GetType() == typeof(DataGridViewComboBoxCell))
            {
                DataGridViewComboBoxCell old = (DataGridViewComboBoxCell)column.CellTemplate;
                NewRowComboBoxCell cell = new NewRowComboBoxCell { DataSource = old.DataSource, DisplayMember = old.DisplayMember, ValueMember = old.ValueMember };
                cell.Items.AddRange(old.Items);
                column.CellTemplate = cell;
            }
            else if (column.CellTemplate != null && column.CellTemplate.GetType() == typeof(DataGridViewCheckBoxCell))
            {
                DataGridViewCheckBoxCell old = (DataGridViewCheckBoxCell)column.CellTemplate;
                column.CellTemplate = new ValueCheckBoxCell { TrueValue = old.TrueValue, FalseValue = old.FalseValue, ThreeState = old.ThreeState };
            }
            base.OnColumnAdded(e);
        }

        /// <summary>
        /// A check box whose TrueValue/FalseValue are not bools: Mono draws and toggles it by its value as a bool only, so
        /// such a value shows unticked and a click always ticks. Here it is drawn and toggled by TrueValue.
        /// </summary>
        private class ValueCheckBoxCell : DataGridViewCheckBoxCell
        {
            private bool Ticked(object value)
            {
                object editing = IsInEditMode ? EditingCellFormattedValue : null;
                return editing is bool ? (bool)editing : value is bool ? (bool)value : TrueValue != null && Convert.ToString(value) == Convert.ToString(TrueValue);
            }

            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState,
                object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
                if ((paintParts & DataGridViewPaintParts.ContentForeground) != 0)
                {
                    CheckBoxRenderer.DrawCheckBox(graphics, new Point(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2),
                        Ticked(value) ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                }
            }

            protected override void OnContentClick(DataGridViewCellEventArgs e)
            {
                bool ticked = Ticked(Value);
                base.OnContentClick(e);
                if (!ReadOnly && IsInEditMode)
                {
                    EditingCellFormattedValue = !ticked;
                }
            }
        }

        /// <summary>
        /// Mono writes a value of the new row of a bound grid to a data item that does not exist yet, and throws; .NET holds
        /// it in the pending new row. The grid holds it here and the cell shows it. While RowEnter runs for the row just
        /// added for the user, its empty cells read null, as the cells of .NET's new row do.
        /// </summary>
        private static bool Held(DataGridViewCell cell, int rowIndex, bool set, ref object value)
        {
            DataGridViewX grid = cell.DataGridView as DataGridViewX;
            if (grid == null || !grid.HeldRow(rowIndex) || cell.ColumnIndex < 0)
            {
                return false;
            }
            if (grid.held == null || grid.held.Length != grid.ColumnCount) grid.held = new object[grid.ColumnCount];
            if (set) grid.held[cell.ColumnIndex] = value; else value = grid.held[cell.ColumnIndex];
            return true;
        }

        private static object Entered(DataGridViewCell cell, int rowIndex, object value)
        {
            DataGridViewX grid = cell.DataGridView as DataGridViewX;
            return grid != null && rowIndex >= 0 && rowIndex == grid.enteredRow && value == DBNull.Value ? null : value;
        }

        private class NewRowTextBoxCell : DataGridViewTextBoxCell
        {
            protected override bool SetValue(int rowIndex, object value) { return Held(this, rowIndex, true, ref value) || base.SetValue(rowIndex, value); }
            protected override object GetValue(int rowIndex) { object value = null; return Held(this, rowIndex, false, ref value) ? value : Entered(this, rowIndex, base.GetValue(rowIndex)); }
        }

        private class NewRowComboBoxCell : DataGridViewComboBoxCell
        {
            protected override bool SetValue(int rowIndex, object value) { return Held(this, rowIndex, true, ref value) || base.SetValue(rowIndex, value); }
            protected override object GetValue(int rowIndex) { object value = null; return Held(this, rowIndex, false, ref value) ? value : Entered(this, rowIndex, base.GetValue(rowIndex)); }
        }

        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new BoundRowCollection(this);
        }

        /// <summary>
        /// Rows.Remove on a grid bound to a table: .NET deletes the row's item too; Mono drops only the grid row and then
        /// shows the table's rows by position, so the wrong row seems gone. Here the item is deleted and the table bound
        /// again, the other rows keeping their cells' tags. A row taken from the grid before that (the selected rows
        /// removed one by one) still deletes its own item, as on .NET.
        /// </summary>
        private class BoundRowCollection : DataGridViewRowCollection
        {
            readonly System.Runtime.CompilerServices.ConditionalWeakTable<DataGridViewRow, DataRow> itemOf = new System.Runtime.CompilerServices.ConditionalWeakTable<DataGridViewRow, DataRow>();

            public BoundRowCollection(DataGridView grid) : base(grid) { }

            public override void Remove(DataGridViewRow dataGridViewRow)
            {
                DataGridViewX grid = (DataGridViewX)DataGridView;
                DataTable table = grid.DataSource as DataTable;
                DataRow gone = null;
                int index = table != null && dataGridViewRow.DataGridView == null && itemOf.TryGetValue(dataGridViewRow, out gone) ? IndexOfRow(table, gone) : dataGridViewRow.Index;
                if (table == null || gone == null && dataGridViewRow.IsNewRow || index < 0 || index >= table.DefaultView.Count)
                {
                    base.Remove(dataGridViewRow);
                    return;
                }
                gone = table.DefaultView[index].Row;
                for (int r = 0; r < grid.Rows.Count && r < table.DefaultView.Count; r++)
                {
                    itemOf.Remove(grid.Rows[r]);
                    itemOf.Add(grid.Rows[r], table.DefaultView[r].Row);
                }
                grid.Rebind(table, delegate { gone.Delete(); });
            }
        }

        // After the bound table is cleared Mono keeps a current cell that is gone (its row, or column -1), and leaving it throws.
        protected override void OnCellLeave(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < Rows.Count && e.ColumnIndex >= 0) base.OnCellLeave(e);
        }

        protected override void OnRowLeave(DataGridViewCellEventArgs e)
        {
            if (sameRow && enteredFor == e.RowIndex || e.RowIndex >= Rows.Count) return;
            enteredFor = -1;
            base.OnRowLeave(e);
        }

        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            if (!(base.DataSource is DataTable))
            {
                base.OnUserAddedRow(e);
            }
        }

        /// <summary>Changes the bound table and binds it again; each row keeps its cells' tags.</summary>
        private void Rebind(DataTable table, MethodInvoker change)
        {
            var tags = TagsByRow(table);
            addingRow = true;
            try
            {
                base.DataSource = null;
                change();
                held = null;
                enteredFor = -1;
                base.DataSource = table;
                PutTags(table, tags);
            }
            finally
            {
                addingRow = false;
            }
        }

        private static int IndexOfRow(DataTable table, DataRow row)
        {
            DataView view = table.DefaultView;
            for (int i = 0; i < view.Count; i++)
            {
                if (view[i].Row == row) return i;
            }
            return -1;
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            object text;
            if (!e.FormattingApplied && e.ColumnIndex >= 0 && ListItem(Columns[e.ColumnIndex], e.Value, true, out text))
            {
                e.Value = text;
                e.FormattingApplied = true;
            }
            DataGridViewCheckBoxColumn check = e.ColumnIndex >= 0 ? Columns[e.ColumnIndex] as DataGridViewCheckBoxColumn : null;
            if (!e.FormattingApplied && check != null && check.TrueValue != null && check.FalseValue != null && e.Value != null && !(e.Value is bool))
            {
                e.Value = Convert.ToString(e.Value) == Convert.ToString(check.TrueValue);
                e.FormattingApplied = true;
            }
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            // Raised only when a cell's value really changes, as on .NET: Mono raises it again when an equal value (another
            // string instance) is set, so a handler that rewrites cells of its row would call itself for ever.
            if (DataSource == null && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                DataGridViewCell cell = Rows[e.RowIndex].Cells[e.ColumnIndex];
                object[] last;
                if (raised.TryGetValue(cell, out last) && Equals(last[0], cell.Value))
                {
                    return;
                }
                raised.Remove(cell);
                raised.Add(cell, new[] { cell.Value });
            }
            object value;
            DataGridViewCheckBoxColumn check = e.ColumnIndex >= 0 ? Columns[e.ColumnIndex] as DataGridViewCheckBoxColumn : null;
            bool ticked;
            if (!storingValue && check != null && e.RowIndex >= 0 && check.TrueValue != null && check.FalseValue != null
                && bool.TryParse(Convert.ToString(base[e.ColumnIndex, e.RowIndex].Value), out ticked))
            {
                storingValue = true;
                try { base[e.ColumnIndex, e.RowIndex].Value = ticked ? check.TrueValue : check.FalseValue; } finally { storingValue = false; }
                return;
            }
            if (!storingValue && e.ColumnIndex >= 0 && e.RowIndex >= 0 && ListItem(Columns[e.ColumnIndex], base[e.ColumnIndex, e.RowIndex].Value, false, out value))
            {
                storingValue = true;
                try { base[e.ColumnIndex, e.RowIndex].Value = value; } finally { storingValue = false; }
                return;
            }
            base.OnCellValueChanged(e);
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.TextChanged -= EditorTextChanged;
            e.Control.TextChanged += EditorTextChanged;
            ComboBox combo = e.Control as ComboBox;
            object value = CurrentCell == null ? null : CurrentCell.Value;
            object text;
            if (combo != null && combo.DataSource != null && CurrentCell != null && ListItem(Columns[CurrentCell.ColumnIndex], value, true, out text))
            {
                combo.SelectedValue = value;
            }
            else if (combo != null && combo.DataSource != null)
            {
                combo.SelectedIndex = -1;
            }
            base.OnEditingControlShowing(e);
        }

        /// <summary>
        /// In a combo column bound to a list: toText finds the display text of the item whose value member is key;
        /// otherwise finds the value member of the item whose display text is key (false when key is already a value).
        /// </summary>
        private static bool ListItem(DataGridViewColumn column, object key, bool toText, out object result)
        {
            result = null;
            DataGridViewComboBoxColumn combo = column as DataGridViewComboBoxColumn;
            if (combo == null || combo.DataSource == null || key == null || key == DBNull.Value
                || string.IsNullOrEmpty(combo.ValueMember) || string.IsNullOrEmpty(combo.DisplayMember) || combo.ValueMember == combo.DisplayMember)
            {
                return false;
            }
            System.Collections.IList list = combo.DataSource is IListSource ? ((IListSource)combo.DataSource).GetList() : combo.DataSource as System.Collections.IList;
            string k = Convert.ToString(key);
            object found = null;
            foreach (object item in list)
            {
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                object value = properties[combo.ValueMember].GetValue(item);
                object text = properties[combo.DisplayMember].GetValue(item);
                if (Convert.ToString(value) == k)
                {
                    if (toText) { result = text; return true; }
                    return false;
                }
                if (!toText && found == null && Convert.ToString(text) == k)
                {
                    found = value;
                }
            }
            result = found;
            return found != null;
        }

        protected override void OnReadOnlyChanged(EventArgs e)
        {
            if (ReadOnly)
            {
                foreach (DataGridViewColumn column in Columns) column.ReadOnly = false;
                foreach (DataGridViewRow row in Rows) row.ReadOnly = false;
            }
            base.OnReadOnlyChanged(e);
        }

        protected override void OnRowStateChanged(int rowIndex, DataGridViewRowStateChangedEventArgs e)
        {
            if (ReadOnly && (e.Row.State & DataGridViewElementStates.ReadOnly) != 0)
            {
                e.Row.ReadOnly = false;
            }
            base.OnRowStateChanged(rowIndex, e);
        }

        protected override void OnBindingContextChanged(EventArgs e) { if (DataSource != null) base.OnBindingContextChanged(e); }

        public new DataGridViewCell this[string columnName, int rowIndex]
        {
            get { return base[ColumnIndex(columnName), rowIndex]; }
            set { base[ColumnIndex(columnName), rowIndex] = value; }
        }

        public new DataGridViewCell this[int columnIndex, int rowIndex]
        {
            get { return base[columnIndex, rowIndex]; }
            set { base[columnIndex, rowIndex] = value; }
        }

        private int ColumnIndex(string columnName)
        {
            foreach (DataGridViewColumn column in Columns)
            {
                if (string.Equals(column.Name, columnName, StringComparison.OrdinalIgnoreCase)) return column.Index;
            }
            throw new ArgumentException("Column named " + columnName + " cannot be found.", "columnName");
        }
    }
}
