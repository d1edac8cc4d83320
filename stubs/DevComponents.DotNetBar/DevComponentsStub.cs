// Stand-in for the third-party DevComponents DotNetBar control library (DevComponents.DotNetBar2.dll), which
// is not available here. Each control subclasses the nearest System.Windows.Forms control and declares only
// the members that src/ calls and its base lacks; styling members are inert auto-properties. Behaviour that
// src/ relies on (see inventory/dotnetbar.md §4) comes from the WinForms base, plus the few overrides below:
// toolbar items keep their own Enabled/Visible flags and can be clicked from code (PerformClick),
// CheckBoxItem toggles before Click, ComboBoxEx draws its owner-drawn items, ComboItem shows its Text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Base of the toolbar items: a ToolStripButton, so a BaseItem[] goes into Bar.Items.AddRange.</summary>
    public class BaseItem : ToolStripButton
    {
        bool enabled = true;
        public eItemAlignment ItemAlignment { get; set; }
        /// <summary>The item's own flag, as in DotNetBar (ToolStripItem's getter also ANDs the toolbar's state).</summary>
        public override bool Enabled { get { return enabled; } set { enabled = value; base.Enabled = value; } }
        /// <summary>The item's own flag (ToolStripItem's getter is false while the toolbar is not shown).</summary>
        public new bool Visible { get { return Available; } set { base.Visible = value; } }
        /// <summary>Raises Click as a mouse click would: only when the item is enabled and visible.</summary>
        public new void PerformClick() { if (Enabled && Available) base.PerformClick(); }
    }

    public class ButtonItem : BaseItem
    {
        public eButtonStyle ButtonStyle { get; set; } public eButtonColor ColorTable { get; set; } public eHotTrackingStyle HotTrackingStyle { get; set; }
        public eButtonImageListSelection ImageListSizeSelection { get; set; } public eImagePosition ImagePosition { get; set; }
        public eMenuVisibility MenuVisibility { get; set; } public ePersonalizedMenus PersonalizedMenus { get; set; }
        public ePopupAnimation PopupAnimation { get; set; } public ePopupSide PopupSide { get; set; } public ePopupType PopupType { get; set; }
    }

    /// <summary>Checked is already toggled when Click is raised (the handler reads it).</summary>
    public class CheckBoxItem : BaseItem
    {
        public CheckBoxItem() { CheckOnClick = true; }
        public eCheckBoxPosition CheckBoxPosition { get; set; } public eCheckBoxStyle CheckBoxStyle { get; set; }
    }

    public class LabelItem : BaseItem
    {
        public eBorderSide BorderSide { get; set; } public eBorderType BorderType { get; set; } public eImagePosition ImagePosition { get; set; }
        public StringAlignment TextAlignment { get; set; } public StringAlignment TextLineAlignment { get; set; } public eOrientation TextOrientation { get; set; }
    }

    public class ControlContainerItem : BaseItem { public bool AllowItemResize { get; set; } public eMenuVisibility MenuVisibility { get; set; } }

    /// <summary>The toolbar: shows its items, routes their clicks, can host a child control (Controls.Add).</summary>
    public class Bar : ToolStrip, ISupportInitialize
    {
        public bool AntiAlias { get; set; } public eBackgroundImagePosition BackgroundImagePosition { get; set; } public eBarType BarType { get; set; }
        public eOrientation DockOrientation { get; set; } public eDockSide DockSide { get; set; } public eTabStripAlignment DockTabAlignment { get; set; }
        public eBorderType DockedBorderStyle { get; set; } public eGrabHandleStyle GrabHandleStyle { get; set; } public eBarImageSize ImageSize { get; set; }
        public eLayoutType LayoutType { get; set; } public ePopupAnimation PopupAnimation { get; set; }
        public new eRenderMode RenderMode { get; set; } public eDotNetBarStyle Style { get; set; }
        void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { }
    }

    public class DocumentDockContainer { }

    public class DockSite : Panel
    {
        public eBackgroundImagePosition BackgroundImagePosition { get; set; } public DocumentDockContainer DocumentDockContainer { get; set; }
    }

    /// <summary>Inert: docking and shortcut dispatch are not relied on.</summary>
    public class DotNetBarManager : Component
    {
        public DotNetBarManager(IContainer container) { if (container != null) container.Add(this); }
        public List<eShortcut> AutoDispatchShortcuts { get; } = new List<eShortcut>();
        public DockSite BottomDockSite { get; set; } public DockSite LeftDockSite { get; set; } public DockSite RightDockSite { get; set; } public DockSite TopDockSite { get; set; }
        public DockSite ToolbarBottomDockSite { get; set; } public DockSite ToolbarLeftDockSite { get; set; } public DockSite ToolbarRightDockSite { get; set; } public DockSite ToolbarTopDockSite { get; set; }
        public bool EnableFullSizeDock { get; set; } public eMenuDropShadow MenuDropShadow { get; set; } public Form ParentForm { get; set; }
        public ePopupAnimation PopupAnimation { get; set; } public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>Only declared by src/ (never created).</summary>
    public class SuperGridControl : Control { }

    /// <summary>Base of LabelX (the designer casts LabelX to it); a Label, so the text is painted.</summary>
    public class BaseItemControl : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eRenderMode RenderMode { get; set; } public eDotNetBarStyle Style { get; set; }
    }

    public class LabelX : BaseItemControl
    {
        public eBorderSide BorderSide { get; set; } public eBorderType BorderType { get; set; } public eImagePosition ImagePosition { get; set; }
        public StringAlignment TextAlignment { get; set; } public StringAlignment TextLineAlignment { get; set; } public eOrientation TextOrientation { get; set; }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; } public eHotTrackingStyle HotTrackingStyle { get; set; } public eImagePosition ImagePosition { get; set; }
        public ePopupSide PopupSide { get; set; } public eRenderMode RenderMode { get; set; } public eDotNetBarStyle Style { get; set; }
        public eButtonTextAlignment TextAlignment { get; set; }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; } public eDotNetBarStyle ColorSchemeStyle { get; set; } public DialogResult DialogResult { get; set; }
        public ItemStyle Style { get; } = new ItemStyle(); public ItemStyle StyleMouseDown { get; } = new ItemStyle(); public ItemStyle StyleMouseOver { get; } = new ItemStyle();
    }
}

namespace DevComponents.DotNetBar.Controls
{
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings(); public InputButtonSettings ButtonCustom2 { get; } = new InputButtonSettings();
        public eRenderMode RenderMode { get; set; } public eWatermarkBehavior WatermarkBehavior { get; set; }
    }

    /// <summary>A ComboBox of ComboItems; src/ sets DrawMode.OwnerDrawFixed, so the items are drawn here.</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; } public eWatermarkBehavior WatermarkBehavior { get; set; }
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0) TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// A DataGridView. Mono differences from the .NET grid that src/ relies on are evened out here: a binding context
    /// that arrives while the designer code still runs (columns not yet named) binds only a grid that has a DataSource;
    /// grid["column", row] finds the column whatever the case of its name; a combo column bound to a list
    /// (DataSource, ValueMember, DisplayMember) shows the display text, opens on the cell's item and stores the value
    /// member of the item chosen (Mono shows and stores the text). A grid bound to a DataTable shows the table again
    /// when the table is assigned again after a reload (Mono loses rows added after a Clear, and enters rows that do not
    /// match the table's while it reloads: no RowEnter then); a value written to its new row is dropped (Mono throws).
    /// When the user enters its new row (mouse or keyboard) a row
    /// is added to the table first, as .NET's AddNew does, so that RowEnter can fill it in, and it goes again if the user
    /// leaves it without an edit (Mono's own AddNew adds rows that never show their values).
    /// </summary>
    public class DataGridViewX : DataGridView
    {
        bool storingValue;
        bool addingRow;
        bool userMove;
        DataRow addedRow;
        bool addedRowEdited;
        readonly System.Runtime.CompilerServices.ConditionalWeakTable<DataGridViewCell, object[]> raised = new System.Runtime.CompilerServices.ConditionalWeakTable<DataGridViewCell, object[]>();

        public bool HighlightSelectedColumnHeaders { get; set; }

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                if (value != null && value == base.DataSource)
                {
                    base.DataSource = null;
                }
                base.DataSource = value;
            }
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
            DataTable table = base.DataSource as DataTable;
            if (table != null && !addingRow)
            {
                int added = addedRow == null ? -1 : IndexOfRow(table, addedRow);
                if (added >= 0 && !addedRowEdited && rowIndex != added)
                {
                    // Left without an edit: the row goes again, as .NET cancels the AddNew of an untouched new row.
                    DataRow drop = addedRow;
                    Rebind(table, delegate { table.Rows.Remove(drop); }, added);
                    addedRow = null;
                    if (rowIndex > added) rowIndex--;
                }
                if (rowIndex >= 0 && rowIndex == NewRowIndex && rowIndex == Rows.Count - 1 && table.DefaultView.Count == rowIndex
                    && userMove)
                {
                    // The user enters the new row: a blank row of the table takes its place (the same index), so that
                    // RowEnter can fill it in.
                    DataRow row = table.NewRow();
                    Rebind(table, delegate { table.Rows.Add(row); }, rowIndex);
                    addedRow = row;
                    addedRowEdited = false;
                }
            }
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            DataTable table = base.DataSource as DataTable;
            if (addedRow != null && table != null && e.RowIndex == IndexOfRow(table, addedRow))
            {
                addedRowEdited = true;
            }
            base.OnCellBeginEdit(e);
        }

        protected override void OnRowEnter(DataGridViewCellEventArgs e)
        {
            // While a reload of the table is under way Mono moves onto rows that do not match the table's yet.
            DataTable table = base.DataSource as DataTable;
            if (table != null && Rows.Count - (NewRowIndex >= 0 ? 1 : 0) != table.DefaultView.Count)
            {
                return;
            }
            base.OnRowEnter(e);
        }

        /// <summary>Text and combo cells that take a value written to the new row of a bound grid (see NewRowCell).</summary>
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
            base.OnColumnAdded(e);
        }

        /// <summary>
        /// Mono writes a value of the new row of a bound grid to a data item that does not exist yet, and throws; .NET holds
        /// it in the pending new row and drops it unless the user edits the row. Mono shows the new row empty whatever it
        /// holds, so the value is dropped here.
        /// </summary>
        private static bool NewRowCell(DataGridViewCell cell, int rowIndex)
        {
            DataGridView grid = cell.DataGridView;
            return grid != null && grid.DataSource != null && rowIndex >= 0 && rowIndex == grid.NewRowIndex;
        }

        private class NewRowTextBoxCell : DataGridViewTextBoxCell
        {
            protected override bool SetValue(int rowIndex, object value) { return NewRowCell(this, rowIndex) || base.SetValue(rowIndex, value); }
        }

        private class NewRowComboBoxCell : DataGridViewComboBoxCell
        {
            protected override bool SetValue(int rowIndex, object value) { return NewRowCell(this, rowIndex) || base.SetValue(rowIndex, value); }
        }

        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            if (!(base.DataSource is DataTable))
            {
                base.OnUserAddedRow(e);
            }
        }

        /// <summary>Changes the bound table and binds it again; the cells' tags of the rows before index stay.</summary>
        private void Rebind(DataTable table, MethodInvoker change, int index)
        {
            object[][] tags = new object[Math.Min(index, Rows.Count)][];
            for (int r = 0; r < tags.Length; r++)
            {
                tags[r] = new object[ColumnCount];
                for (int c = 0; c < ColumnCount; c++) tags[r][c] = base[c, r].Tag;
            }
            addingRow = true;
            try
            {
                base.DataSource = null;
                change();
                base.DataSource = table;
                for (int r = 0; r < tags.Length && r < Rows.Count; r++)
                {
                    for (int c = 0; c < ColumnCount; c++) base[c, r].Tag = tags[r][c];
                }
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

    public class ListViewEx : ListView { public ElementStyle Border { get; } = new ElementStyle(); public eRenderMode RenderMode { get; set; } }

    /// <summary>A text column bound by DataPropertyName: the cells keep the bound DateTime values.</summary>
    public class DataGridViewDateTimeInputColumn : DataGridViewTextBoxColumn
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonClear { get; } = new InputButtonSettings(); public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonCustom2 { get; } = new InputButtonSettings(); public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public string CustomFormat { get; set; } public eDateTimePickerFormat Format { get; set; } public eHorizontalAlignment InputHorizontalAlignment { get; set; }
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();
    }
}

namespace DevComponents.Editors
{
    /// <summary>A ComboBoxEx item: shown (and matched by ComboBox.Text) through its Text.</summary>
    public class ComboItem
    {
        public string Text { get; set; } public FontStyle FontStyle { get; set; } public HorizontalAlignment ImagePosition { get; set; }
        public StringAlignment TextAlignment { get; set; } public StringAlignment TextLineAlignment { get; set; }
        public override string ToString() { return Text ?? ""; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    using DevComponents.DotNetBar;
    using DevComponents.Editors;

    /// <summary>A DateTimePicker; Format maps Short/Custom onto the picker's own format.</summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        eDateTimePickerFormat format;
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonClear { get; } = new InputButtonSettings(); public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonCustom2 { get; } = new InputButtonSettings(); public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public eInputFieldNavigation FieldNavigation { get; set; } public eHorizontalAlignment InputHorizontalAlignment { get; set; }
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();
        public eRenderMode RenderMode { get; set; } public eDotNetBarStyle Style { get; set; } public eTextAlignment WatermarkAlignment { get; set; }
        public new eDateTimePickerFormat Format
        {
            get { return format; }
            set { format = value; base.Format = value == eDateTimePickerFormat.Custom ? DateTimePickerFormat.Custom : DateTimePickerFormat.Short; }
        }
        void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { }
    }
}
