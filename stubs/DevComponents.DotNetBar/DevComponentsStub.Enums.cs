// Stand-in for the third-party DevComponents DotNetBar control library (not available here): the enums
// that src/ names, with only the members it uses. They feed inert styling properties; where the designer
// code casts a number to one of them, the value given matches the member its twin designer code names.
using System;

namespace DevComponents.DotNetBar
{
    public enum eBackgroundImagePosition { Stretch, Tile }
    public enum eBarImageSize { Default }
    public enum eBarType { Toolbar, ToolBar }
    [Flags] public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eBorderType { None = 0, SingleLine = 1 }
    public enum eButtonColor { OrangeWithBackground = 0, BlueWithBackground = 1, Orange = 2, MagentaWithBackground = 3 }
    public enum eButtonImageListSelection { NotSet }
    public enum eButtonStyle { Default, ImageAndText }
    public enum eButtonTextAlignment { Center }
    public enum eCheckBoxPosition { Left }
    public enum eCheckBoxStyle { CheckBox }
    public enum eColorSchemePart { BarBackground = 0, BarBackground2 = 1, BarDockedBorder = 2, ItemText = 3, ItemDisabledBackColor = 4, PanelBackground = 5, PanelBackground2 = 6, PanelBorder = 7, PanelText = 8, CustomTextBoxBackground = 9, None = 58 }
    public enum eCornerType { Inherit = 0, Square = 1 }
    public enum eDockSide { Top, Document }
    public enum eDotNetBarStyle { StyleManagerControlled = 0, Office2007 = 4 }
    public enum eGrabHandleStyle { None = 0, Caption = 1, Office2003 = 10 }
    public enum eGradientType { Linear = 0 }
    public enum eHotTrackingStyle { Default }
    public enum eImagePosition { Left = 0, Top = 1 }
    public enum eItemAlignment { Near }
    public enum eLayoutType { Toolbar }
    public enum eMenuDropShadow { SystemDefault }
    public enum eMenuVisibility { VisibleAlways }
    public enum eOrientation { Horizontal }
    public enum ePersonalizedMenus { Disabled }
    public enum ePopupAnimation { SystemDefault, None, ManagerControlled }
    public enum ePopupSide { Default }
    public enum ePopupType { Menu }
    public enum eRenderMode { Global = 0, Instance = 1, System = 2, Office2007 = 3 }
    public enum eShortcut { None, AltDown, F1, CtrlA, CtrlC, CtrlV, CtrlX, CtrlZ, CtrlY, Del, Ins }
    public enum eStyleBackgroundImage { Stretch = 0, Default = 1 }
    public enum eStyleBorderType { None = 0, Solid = 1 }
    public enum eStyleTextAlignment { Near = 0, Center = 1 }
    public enum eStyleTextTrimming { EllipsisCharacter = 3 }
    public enum eTabStripAlignment { Right = 2, Bottom = 3 }
    public enum eWatermarkBehavior { HideOnFocus }
}

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Short, Custom }
    public enum eHorizontalAlignment { Left }
    [Flags] public enum eInputFieldNavigation { None = 0, Tab = 1, Arrows = 2, Enter = 4, All = 7 }
    public enum eTextAlignment { Left, Near }
}
