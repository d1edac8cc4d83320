// Stand-in for the third-party DevComponents DotNetBar control library (DevComponents.DotNetBar2.dll), which
// is not available here. Each control subclasses the nearest System.Windows.Forms control and declares only
// the members that src/ calls and its base lacks; styling members are inert auto-properties. Behaviour that
// src/ relies on (see inventory/dotnetbar.md §4) comes from the WinForms base, plus the few overrides below:
// toolbar items keep their own Enabled/Visible flags and can be clicked from code (PerformClick),
// CheckBoxItem toggles before Click, ComboBoxEx draws its owner-drawn items, ComboItem shows its Text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
    /// The grid as DotNetBar's DataGridViewX behaves on .NET. Mono's DataGridView differs in three ways that the
    /// module's grids meet, mended here:
    /// - CellValueChanged is raised again when an equal value (another string instance) is set, so a handler that
    ///   rewrites cells of its row (initials computed from the name) would call itself for ever: each cell's value
    ///   is compared with the one last raised for it (unbound grids; a bound grid passes every event on);
    /// - a combo-box column bound to a list (DataSource, ValueMember, DisplayMember) shows and stores the display
    ///   text and lists its items by ToString(): the value is shown as its display text, the editor lists the
    ///   display texts with the cell's item chosen, and a chosen text is stored as its value;
    /// - a check-box column with TrueValue/FalseValue (such as "1"/"0") shows every such value unchecked and a click
    ///   stores a bool: the box is drawn from TrueValue and a click stores TrueValue or FalseValue;
    /// - ReadOnly = true keeps the rows' and columns' own ReadOnly flags, and a row can be made read-only while the
    ///   grid is: on .NET the first clears them and the second is ignored (so rows locked while loading a read-only
    ///   grid are editable once the grid's ReadOnly is turned off);
    /// - the form's BindingContext is made when first asked for, by the first combo-box editor, and a new
    ///   BindingContext makes the grid drop its current cell, so the edit never starts: it is asked for as soon as
    ///   the grid is shown.
    /// </summary>
    public class DataGridViewX : DataGridView
    {
        readonly System.Runtime.CompilerServices.ConditionalWeakTable<DataGridViewCell, object[]> raised = new System.Runtime.CompilerServices.ConditionalWeakTable<DataGridViewCell, object[]>();
        public bool HighlightSelectedColumnHeaders { get; set; }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            object value;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Lookup(Columns[e.ColumnIndex] as DataGridViewComboBoxColumn, this[e.ColumnIndex, e.RowIndex].Value, false, out value))
            {
                this[e.ColumnIndex, e.RowIndex].Value = value;
                return;
            }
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
            base.OnCellValueChanged(e);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (BindingContext == null)
            {
                return;
            }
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

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewComboBoxColumn column = CurrentCell == null ? null : Columns[CurrentCell.ColumnIndex] as DataGridViewComboBoxColumn;
            ComboBox editor = e.Control as ComboBox;
            object text;
            if (editor != null && column != null && column.DataSource != null)
            {
                editor.DisplayMember = column.DisplayMember;
                editor.ValueMember = column.ValueMember;
                if (Lookup(column, CurrentCell.Value, true, out text))
                {
                    editor.SelectedIndex = editor.FindStringExact(Convert.ToString(text));
                }
            }
            base.OnEditingControlShowing(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            object text;
            if (!e.FormattingApplied && e.ColumnIndex >= 0 && Lookup(Columns[e.ColumnIndex] as DataGridViewComboBoxColumn, e.Value, true, out text))
            {
                e.Value = text;
                e.FormattingApplied = true;
            }
        }

        /// <summary>A combo-box column's display text of a value (toText) or value of a display text.</summary>
        static bool Lookup(DataGridViewComboBoxColumn column, object key, bool toText, out object found)
        {
            found = null;
            System.Collections.IList list = column == null ? null : column.DataSource as System.Collections.IList;
            if (list == null || key == null || string.IsNullOrEmpty(column.ValueMember) || string.IsNullOrEmpty(column.DisplayMember))
            {
                return false;
            }
            foreach (object item in list)
            {
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                object value = properties[column.ValueMember].GetValue(item), text = properties[column.DisplayMember].GetValue(item);
                if (Equals(Convert.ToString(toText ? value : text), Convert.ToString(key)))
                {
                    found = toText ? text : value;
                    return true;
                }
            }
            return false;
        }

        static DataGridViewCheckBoxColumn Valued(DataGridViewColumn column)
        {
            DataGridViewCheckBoxColumn check = column as DataGridViewCheckBoxColumn;
            return check != null && check.TrueValue != null ? check : null;
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            // The click below stores the value itself, so Mono's bool editing value is never committed.
            e.Cancel = e.ColumnIndex >= 0 && Valued(Columns[e.ColumnIndex]) != null;
            if (!e.Cancel)
            {
                base.OnCellBeginEdit(e);
            }
        }

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            DataGridViewCheckBoxColumn check = e.ColumnIndex >= 0 && e.RowIndex >= 0 ? Valued(Columns[e.ColumnIndex]) : null;
            if (check != null && !this[e.ColumnIndex, e.RowIndex].ReadOnly)
            {
                this[e.ColumnIndex, e.RowIndex].Value = Equals(Convert.ToString(this[e.ColumnIndex, e.RowIndex].Value), Convert.ToString(check.TrueValue)) ? check.FalseValue : check.TrueValue;
            }
            base.OnCellContentClick(e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            DataGridViewCheckBoxColumn check = !e.Handled && e.ColumnIndex >= 0 && e.RowIndex >= 0 ? Valued(Columns[e.ColumnIndex]) : null;
            if (check == null)
            {
                return;
            }
            e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            Rectangle box = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13);
            bool on = Equals(Convert.ToString(e.Value), Convert.ToString(check.TrueValue));
            ControlPaint.DrawCheckBox(e.Graphics, box, on ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
            e.Handled = true;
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
