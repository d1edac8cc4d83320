// Stand-in for the third-party DevComponents DotNetBar control library (not available here): the style and
// settings objects that src/'s designer code reaches through get-only properties (BackgroundStyle, Border,
// Style, ButtonDropDown, MonthCalendar …). Called members only; all of them are inert.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ElementStyle
    {
        public Color BackColor { get; set; } public Color TextColor { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; } public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; } public eGradientType BackColorGradientType { get; set; }
        public eStyleBackgroundImage BackgroundImagePosition { get; set; }
        public eStyleBorderType BorderTop { get; set; } public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; } public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; } public eColorSchemePart BorderColor2SchemePart { get; set; }
        public eColorSchemePart BorderColorLightSchemePart { get; set; } public eColorSchemePart BorderColorLight2SchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; } public eColorSchemePart BorderBottomColorSchemePart { get; set; }
        public eColorSchemePart BorderLeftColorSchemePart { get; set; } public eColorSchemePart BorderRightColorSchemePart { get; set; }
        public string Class { get; set; }
        public eCornerType CornerType { get; set; } public eCornerType CornerTypeTopLeft { get; set; } public eCornerType CornerTypeTopRight { get; set; }
        public eCornerType CornerTypeBottomLeft { get; set; } public eCornerType CornerTypeBottomRight { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; } public eStyleTextAlignment TextLineAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; } public eColorSchemePart TextShadowColorSchemePart { get; set; }
        public eStyleTextTrimming TextTrimming { get; set; }
    }

    public class ColorEx { public eColorSchemePart ColorSchemePart { get; set; } }

    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; } public StringAlignment LineAlignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx(); public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx(); public ColorEx ForeColor { get; } = new ColorEx();
        public eBackgroundImagePosition BackgroundImagePosition { get; set; } public eBorderType Border { get; set; }
        public System.Drawing.Drawing2D.DashStyle BorderDashStyle { get; set; } public eBorderSide BorderSide { get; set; }
        public eCornerType CornerType { get; set; } public int GradientAngle { get; set; } public StringTrimming TextTrimming { get; set; }
    }
}

namespace DevComponents.Editors
{
    public class InputButtonSettings { public DevComponents.DotNetBar.eShortcut Shortcut { get; set; } public bool Visible { get; set; } }
}

namespace DevComponents.Editors.DateTimeAdv
{
    using DevComponents.DotNetBar;

    /// <summary>The drop-down calendar's settings; only styled by the designer code, never shown.</summary>
    public class MonthCalendarItem
    {
        public AccessibleRole AccessibleRole { get; set; }
        public DateTime[] AnnuallyMarkedDates { get; set; } public DateTime[] MarkedDates { get; set; } public DateTime[] MonthlyMarkedDates { get; set; } public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle(); public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle(); public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public bool ClearButtonVisible { get; set; } public bool TodayButtonVisible { get; set; } public Size DaySize { get; set; } public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; } public eItemAlignment ItemAlignment { get; set; } public CalendarWeekRule WeekOfYearRule { get; set; }
    }
}

// Namespaces that src/ only imports: a namespace exists in C# only if it holds a type.
namespace DevComponents.DotNetBar.Validator { public class SuperValidator { } }
namespace DevComponents.DotNetBar.SuperGrid { public class GridPanel { } }
namespace DevComponents.DotNetBar.SuperGrid.Style { public class CellVisualStyle { } }
namespace DevComponents.DotNetBar.Metro.ColorTables { public class MetroColorTable { } }
