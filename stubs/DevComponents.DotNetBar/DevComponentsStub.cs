// Stand-in for the third-party DevComponents DotNetBar control library (DevComponents.DotNetBar2.dll), which
// is not available here. Each control subclasses the nearest System.Windows.Forms control and declares only
// the members that src/ calls and its base lacks; styling members are inert auto-properties. Behaviour that
// src/ relies on comes from the WinForms base, plus the few overrides below:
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
