using DevComponents.DotNetBar;
using System;
using System.Data.OracleClient;

namespace Medical.Resident.Diagnoses
{
    public partial class CtrlDiagnoses_Modify : Medical.Resident.ResidentControl.ResidentControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.txtCyrq.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // txtCyrq.MonthCalendar.NavigationBackgroundStyle
            // 
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Default;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtCyrq.MonthCalendar.TodayButtonVisible = true;
            this.txtCyrq.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtCyrq.MonthCalendar.WeekOfYearRule = System.Globalization.CalendarWeekRule.FirstDay;
            this.txtCyrq.Name = "txtCyrq";
            this.txtCyrq.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.txtCyrq.ShowUpDown = true;
            this.txtCyrq.Size = new System.Drawing.Size(236, 21);
            this.txtCyrq.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtCyrq.TabIndex = 478;
            this.txtCyrq.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Near;

            // 
            // Column1
            // 
            this.Column1.HeaderText = "操作";
            this.Column1.Name = "Column1";
            this.Column1.Text = "删除";
            this.Column1.UseColumnTextForButtonValue = true;
            this.Column1.Visible = false;
            this.Column1.Width = 50;
            // 
            // 住院ID
            // 
            this.clmZYID00_.DataPropertyName = "LSH000";
            this.clmZYID00_.HeaderText = "住院ID";
            this.clmZYID00_.Name = "clmZYID00_";
            this.clmZYID00_.Visible = false;
            // 
            // 手术序号
            // 
            this.clmSSXH00_.DataPropertyName = "SSXH00";
            this.clmSSXH00_.HeaderText = "手术序号";
            this.clmSSXH00_.Name = "clmSSXH00_";
            this.clmSSXH00_.Visible = false;
            // 
            // 手术单号
            // 
            this.clmSSDH00.DataPropertyName = "SSDH00";
            this.clmSSDH00.HeaderText = "手术单号";
            this.clmSSDH00.Name = "clmSSDH00";
            this.clmSSDH00.Visible = false;
            // 
            // 方位
            // 
            this.clmFWMC00_.DataPropertyName = "FWMC00";
            this.clmFWMC00_.HeaderText = "方位";
            this.clmFWMC00_.Name = "clmFWMC00_";
            this.clmFWMC00_.Width = 60;
            // 
            // 部位
            // 
            this.clmBWMC00_.DataPropertyName = "BWMC00";
            this.clmBWMC00_.HeaderText = "部位";
            this.clmBWMC00_.Name = "clmBWMC00_";
            // 
            // 手术编码
            // 
            this.clmSSM000_.DataPropertyName = "SSM000";
            this.clmSSM000_.HeaderText = "手术编码";
            this.clmSSM000_.Name = "clmSSM000_";
            // 
            // 手术名称
            // 
            this.clmSSMC00_.DataPropertyName = "SSMC00";
            this.clmSSMC00_.HeaderText = "手术名称";
            this.clmSSMC00_.Name = "clmSSMC00_";
            // 
            // 标准手术名称
            // 
            this.clmBZSSMC.DataPropertyName = "BZSSMC";
            this.clmBZSSMC.HeaderText = "标准手术名称";
            this.clmBZSSMC.Name = "clmBZSSMC";
            this.clmBZSSMC.ReadOnly = true;


            // 
            // 补充说明
            // 
            this.clmBCSM00_.DataPropertyName = "BCSM00";
            this.clmBCSM00_.HeaderText = "补充说明";
            this.clmBCSM00_.Name = "clmBCSM00_";

            // 
            // cmlssdj00
            // 
            this.cmlssdj00.DataPropertyName = "SSDJ00";
            this.cmlssdj00.HeaderText = "手术等级";
            this.cmlssdj00.Name = "cmlssdj00";
            this.cmlssdj00.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cmlssdj00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;

            // 
            // clmSSRQ00_
            // 
            this.clmSSRQ00_.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.clmSSRQ00_.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.clmSSRQ00_.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Default;
            this.clmSSRQ00_.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.BackgroundStyle.Class = "DateTimeInputBackground";
            this.clmSSRQ00_.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.clmSSRQ00_.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.clmSSRQ00_.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.clmSSRQ00_.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.clmSSRQ00_.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.clmSSRQ00_.ButtonClear.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.clmSSRQ00_.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.clmSSRQ00_.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.clmSSRQ00_.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.clmSSRQ00_.ButtonDropDown.Visible = true;
            this.clmSSRQ00_.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.clmSSRQ00_.CustomFormat = "yyyy-MM-dd";
            this.clmSSRQ00_.DataPropertyName = "SSRQ00";
            this.clmSSRQ00_.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.clmSSRQ00_.HeaderText = "手术日期";
            this.clmSSRQ00_.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.clmSSRQ00_.MonthCalendar.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.clmSSRQ00_.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Default;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.Class = "";
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Default;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.clmSSRQ00_.MonthCalendar.DisplayMonth = new System.DateTime(2012, 3, 1, 0, 0, 0, 0);
            this.clmSSRQ00_.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.clmSSRQ00_.MonthCalendar.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.clmSSRQ00_.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.clmSSRQ00_.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Default;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.clmSSRQ00_.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.clmSSRQ00_.MonthCalendar.WeekOfYearRule = System.Globalization.CalendarWeekRule.FirstDay;
            this.clmSSRQ00_.Name = "clmSSRQ00_";
            this.clmSSRQ00_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmSSRQ00_.Width = 120;
            // 
            // clmSSSJ00_
            // 
            this.clmSSSJ00_.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.clmSSSJ00_.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.clmSSSJ00_.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Default;
            this.clmSSSJ00_.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSSJ00_.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSSJ00_.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSSJ00_.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSSJ00_.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.BackgroundStyle.Class = "DateTimeInputBackground";
            this.clmSSSJ00_.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.clmSSSJ00_.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSSJ00_.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSSJ00_.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSSJ00_.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSSJ00_.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.clmSSSJ00_.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.clmSSSJ00_.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.clmSSSJ00_.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.clmSSSJ00_.ButtonClear.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.clmSSSJ00_.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.clmSSSJ00_.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.clmSSSJ00_.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.clmSSSJ00_.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.clmSSSJ00_.CustomFormat = "HH:mm:ss";
            this.clmSSSJ00_.DataPropertyName = "SSSJ00";
            this.clmSSSJ00_.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.clmSSSJ00_.HeaderText = "手术时间";
            this.clmSSSJ00_.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.clmSSSJ00_.MonthCalendar.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.clmSSSJ00_.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Default;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.Class = "";
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Default;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.CommandsBackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.clmSSSJ00_.MonthCalendar.DisplayMonth = new System.DateTime(2012, 3, 1, 0, 0, 0, 0);
            this.clmSSSJ00_.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.clmSSSJ00_.MonthCalendar.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.clmSSSJ00_.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.clmSSSJ00_.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Default;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.clmSSSJ00_.MonthCalendar.NavigationBackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.clmSSSJ00_.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.clmSSSJ00_.MonthCalendar.WeekOfYearRule = System.Globalization.CalendarWeekRule.FirstDay;
            this.clmSSSJ00_.Name = "clmSSSJ00_";
            this.clmSSSJ00_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clmSSYSMC_
            // 
            this.clmSSYSMC_.DataPropertyName = "SSYSMC";
            this.clmSSYSMC_.HeaderText = "术者";
            this.clmSSYSMC_.Name = "clmSSYSMC_";
            // 
            // clmSSYS00_
            // 
            this.clmSSYS00_.DataPropertyName = "SSYS00";
            this.clmSSYS00_.HeaderText = "术者ID";
            this.clmSSYS00_.Name = "clmSSYS00_";
            this.clmSSYS00_.ReadOnly = true;
            this.clmSSYS00_.Visible = false;
            // 
            // clmIYSMC0_
            // 
            this.clmIYSMC0_.DataPropertyName = "IYSMC0";
            this.clmIYSMC0_.HeaderText = "Ⅰ助";
            this.clmIYSMC0_.Name = "clmIYSMC0_";
            // 
            // clmIYS000_
            // 
            this.clmIYS000_.DataPropertyName = "IYS000";
            this.clmIYS000_.HeaderText = "I助医师ID";
            this.clmIYS000_.Name = "clmIYS000_";
            this.clmIYS000_.ReadOnly = true;
            this.clmIYS000_.Visible = false;
            // 
            // clmIIYSMC_
            // 
            this.clmIIYSMC_.DataPropertyName = "IIYSMC";
            this.clmIIYSMC_.HeaderText = "Ⅱ助";
            this.clmIIYSMC_.Name = "clmIIYSMC_";
            // 
            // clmIIYS00_
            // 
            this.clmIIYS00_.DataPropertyName = "IIYS00";
            this.clmIIYS00_.HeaderText = "II助医师ID";
            this.clmIIYS00_.Name = "clmIIYS00_";
            this.clmIIYS00_.ReadOnly = true;
            this.clmIIYS00_.Visible = false;
            // 
            // clmMZFS00_
            // 
            this.clmMZFS00_.DataPropertyName = "MZFS00";
            this.clmMZFS00_.HeaderText = "麻醉方式";
            this.clmMZFS00_.Name = "clmMZFS00_";
            this.clmMZFS00_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmMZFS00_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // clmQKDJMC
            // 
            this.clmQKDJMC.DataPropertyName = "QKDJMC";
            this.clmQKDJMC.HeaderText = "切口等级";
            this.clmQKDJMC.Name = "clmQKDJMC";
            this.clmQKDJMC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmQKDJMC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmQKDJMC.Visible = false;
            // 
            // clmYHDJMC
            // 
            this.clmYHDJMC.DataPropertyName = "YHDJMC";
            this.clmYHDJMC.HeaderText = "愈合等级";
            this.clmYHDJMC.Name = "clmYHDJMC";
            this.clmYHDJMC.Visible = false;
            // 
            // clmQKYHDJ_
            // 
            this.clmQKYHDJ_.DataPropertyName = "QKYHDJ";
            this.clmQKYHDJ_.HeaderText = "切口愈合等级";
            this.clmQKYHDJ_.Name = "clmQKYHDJ_";
            // 
            // clmMZYSMC_
            // 
            this.clmMZYSMC_.DataPropertyName = "MZYSMC";
            this.clmMZYSMC_.HeaderText = "麻醉医师";
            this.clmMZYSMC_.Name = "clmMZYSMC_";
            // 
            // clmMZYS00_
            // 
            this.clmMZYS00_.DataPropertyName = "MZYS00";
            this.clmMZYS00_.HeaderText = "麻醉医师ID";
            this.clmMZYS00_.Name = "clmMZYS00_";
            this.clmMZYS00_.Visible = false;

            // 
            // Flag
            // 
            this.Flag.DataPropertyName = "Flag";
            this.Flag.HeaderText = "Flag";
            this.Flag.Name = "Flag";
            this.Flag.Visible = false;

            // 
            // clmSSDJMC_
            // 
            this.clmSSDJMC_.DataPropertyName = "SSDJMC";
            this.clmSSDJMC_.HeaderText = "SSDJMC";
            this.clmSSDJMC_.Name = "clmSSDJMC_";
            this.clmSSDJMC_.Visible = false;
            // 
            // clmCZRQ00_
            // 
            this.clmCZRQ00_.DataPropertyName = "CZRQ00";
            this.clmCZRQ00_.HeaderText = "CZRQ00";
            this.clmCZRQ00_.Name = "clmCZRQ00_";
            this.clmCZRQ00_.Visible = false;

            // 
            // clmCZSJ00_
            // 
            this.clmCZSJ00_.DataPropertyName = "CZSJ00";
            this.clmCZSJ00_.HeaderText = "CZSJ00";
            this.clmCZSJ00_.Name = "clmCZSJ00_";
            this.clmCZSJ00_.Visible = false;
            // 
            // clmSSLB00_
            // 
            this.clmSSLB00_.DataPropertyName = "SSLB00";
            this.clmSSLB00_.HeaderText = "SSLB00";
            this.clmSSLB00_.Name = "clmSSLB00_";
            this.clmSSLB00_.Visible = false;
            // 
            // clmCZY000_
            // 
            this.clmCZY000_.DataPropertyName = "CZY000";
            this.clmCZY000_.HeaderText = "CZY000";
            this.clmCZY000_.Name = "clmCZY000_";
            this.clmCZY000_.Visible = false;
            // 
            // id0000
            // 
            this.id0000.DataPropertyName = "id0000";
            this.id0000.HeaderText = "id0000";
            this.id0000.Name = "id0000";
            this.id0000.Visible = false;


            // 
            // CtrlDiagnoses_Modify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.bar1);
            this.Name = "CtrlDiagnoses_Modify";
            this.Size = new System.Drawing.Size(945, 658);
            this.Load += new System.EventHandler(this.CtrDiagnoses_Modify_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZyzd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiagnoses1)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRyrq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCyrq)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
