#pragma warning disable 1591

namespace Medical.Resident.Diagnoses
{
    using System;
    
    
    public partial class CtrBASDiagnoses_Modify
    {
        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrBASDiagnoses_Modify));
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity14 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity15 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity16 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity17 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity18 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            // 
            // selSSFWMC
            // 
            selectSettingEntity14.BlnTree = false;
            selectSettingEntity14.BlobField = "";
            selectSettingEntity14.ColorField = "";
            selectSettingEntity14.CTableName = null;
            selectSettingEntity14.Dcxm = false;
            selectSettingEntity14.Displayname = "";
            selectSettingEntity14.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity14.FieldList"))));
            selectSettingEntity14.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity14.FieldList1"))));
            selectSettingEntity14.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity14.FieldList2"))));
            selectSettingEntity14.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity14.FieldList3"))));
            selectSettingEntity14.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity14.FieldList4"))));
            selectSettingEntity14.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity14.FieldList5"))));
            selectSettingEntity14.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity14.FieldList6"))));
            selectSettingEntity14.GlobalDataSet = null;
            selectSettingEntity14.Id = 0;
            selectSettingEntity14.IdField = "";
            selectSettingEntity14.KeepConn = false;
            selectSettingEntity14.Name = null;
            selectSettingEntity14.NameField = "MC0000";
            selectSettingEntity14.OrderClause = "XSXH00";
            selectSettingEntity14.PageCount = null;
            selectSettingEntity14.PageFlag = false;
            selectSettingEntity14.Remark = null;
            selectSettingEntity14.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity14.SelectFieldList"))));
            selectSettingEntity14.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity14.SelectFieldList1"))));
            selectSettingEntity14.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity14.SelectFieldList2"))));
            selectSettingEntity14.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity14.SelectFieldList3"))));
            selectSettingEntity14.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Controller;
            selectSettingEntity14.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity14.SmallForm = false;
            selectSettingEntity14.SortNumber = 0;
            selectSettingEntity14.TableName = "BM_TYZD00";
            selectSettingEntity14.Top = null;
            selectSettingEntity14.TreeCTableName = null;
            selectSettingEntity14.TreeLevelChildField = null;
            selectSettingEntity14.TreeLevelField = null;
            selectSettingEntity14.TreeLevelNumber = 0;
            selectSettingEntity14.TreeLevelParentField = null;
            selectSettingEntity14.TreeLevelType = null;
            selectSettingEntity14.TreeMatchField = null;
            selectSettingEntity14.TreeMatchFieldType = null;
            selectSettingEntity14.TreeMatchType = null;
            selectSettingEntity14.TreeNameField = null;
            selectSettingEntity14.TreeOrderClause = null;
            selectSettingEntity14.TreeTableName = null;
            selectSettingEntity14.TreeValueField = null;
            selectSettingEntity14.TreeWhereClause = null;
            selectSettingEntity14.WhereClause = "ZDMC00=\'诊断方位\' AND BZ0000 IN(\'1\',\'2\')";
            this.selSSFWMC.Setting = selectSettingEntity14;
            this.selSSFWMC.Size = new System.Drawing.Size(82, 23);
            this.selSSFWMC.TabIndex = 472;
            this.selSSFWMC.Visible = false;
            this.selSSFWMC.OnValueChanged += new System.EventHandler(this.opsSelector1_OnValueChanged);
            // 
            // selSSBWMC
            // 
            this.selSSBWMC.IsEnterShow = true;
            this.selSSBWMC.Location = new System.Drawing.Point(439, 57);
            this.selSSBWMC.Name = "selSSBWMC";
            this.selSSBWMC.ReturnObject = null;
            selectSettingEntity15.BlnTree = false;
            selectSettingEntity15.BlobField = "";
            selectSettingEntity15.ColorField = "";
            selectSettingEntity15.CTableName = null;
            selectSettingEntity15.Dcxm = false;
            selectSettingEntity15.Displayname = "";
            selectSettingEntity15.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity15.FieldList"))));
            selectSettingEntity15.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity15.FieldList1"))));
            selectSettingEntity15.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity15.FieldList2"))));
            selectSettingEntity15.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity15.FieldList3"))));
            selectSettingEntity15.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity15.FieldList4"))));
            selectSettingEntity15.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity15.FieldList5"))));
            selectSettingEntity15.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity15.FieldList6"))));
            selectSettingEntity15.GlobalDataSet = null;
            selectSettingEntity15.Id = 0;
            selectSettingEntity15.IdField = "";
            selectSettingEntity15.KeepConn = false;
            selectSettingEntity15.Name = null;
            selectSettingEntity15.NameField = "MC0000";
            selectSettingEntity15.OrderClause = "XSXH00";
            selectSettingEntity15.PageCount = null;
            selectSettingEntity15.PageFlag = false;
            selectSettingEntity15.Remark = null;
            selectSettingEntity15.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity15.SelectFieldList"))));
            selectSettingEntity15.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity15.SelectFieldList1"))));
            selectSettingEntity15.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity15.SelectFieldList2"))));
            selectSettingEntity15.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity15.SelectFieldList3"))));
            selectSettingEntity15.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Controller;
            selectSettingEntity15.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity15.SmallForm = false;
            selectSettingEntity15.SortNumber = 0;
            selectSettingEntity15.TableName = "BM_TYZD00";
            selectSettingEntity15.Top = null;
            selectSettingEntity15.TreeCTableName = null;
            selectSettingEntity15.TreeLevelChildField = null;
            selectSettingEntity15.TreeLevelField = null;
            selectSettingEntity15.TreeLevelNumber = 0;
            selectSettingEntity15.TreeLevelParentField = null;
            selectSettingEntity15.TreeLevelType = null;
            selectSettingEntity15.TreeMatchField = null;
            selectSettingEntity15.TreeMatchFieldType = null;
            selectSettingEntity15.TreeMatchType = null;
            selectSettingEntity15.TreeNameField = null;
            selectSettingEntity15.TreeOrderClause = null;
            selectSettingEntity15.TreeTableName = null;
            selectSettingEntity15.TreeValueField = null;
            selectSettingEntity15.TreeWhereClause = null;
            selectSettingEntity15.WhereClause = "ZDMC00=\'诊断部位\' AND BZ0000 IN(\'1\',\'2\')";
            this.selSSBWMC.Setting = selectSettingEntity15;
            this.selSSBWMC.Size = new System.Drawing.Size(82, 23);
            this.selSSBWMC.TabIndex = 477;
            this.selSSBWMC.Visible = false;
            this.selSSBWMC.OnValueChanged += new System.EventHandler(this.opsSelector1_OnValueChanged);
            // 
            // selSZ
            // 
            this.selSZ.IsEnterShow = true;
            this.selSZ.Location = new System.Drawing.Point(159, 57);
            this.selSZ.Name = "selSZ";
            this.selSZ.ReturnObject = null;
            selectSettingEntity16.BlnTree = false;
            selectSettingEntity16.BlobField = "";
            selectSettingEntity16.ColorField = "";
            selectSettingEntity16.CTableName = null;
            selectSettingEntity16.Dcxm = false;
            selectSettingEntity16.Displayname = "";
            selectSettingEntity16.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity16.FieldList"))));
            selectSettingEntity16.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity16.FieldList1"))));
            selectSettingEntity16.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity16.FieldList2"))));
            selectSettingEntity16.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity16.FieldList3"))));
            selectSettingEntity16.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity16.FieldList4"))));
            selectSettingEntity16.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity16.FieldList5"))));
            selectSettingEntity16.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity16.FieldList6"))));
            selectSettingEntity16.GlobalDataSet = null;
            selectSettingEntity16.Id = 0;
            selectSettingEntity16.IdField = "YGBH00";
            selectSettingEntity16.KeepConn = false;
            selectSettingEntity16.Name = null;
            selectSettingEntity16.NameField = "ZWXM00";
            selectSettingEntity16.OrderClause = "";
            selectSettingEntity16.PageCount = null;
            selectSettingEntity16.PageFlag = false;
            selectSettingEntity16.Remark = null;
            selectSettingEntity16.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity16.SelectFieldList"))));
            selectSettingEntity16.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity16.SelectFieldList1"))));
            selectSettingEntity16.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity16.SelectFieldList2"))));
            selectSettingEntity16.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity16.SelectFieldList3"))));
            selectSettingEntity16.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Controller;
            selectSettingEntity16.SelectorSize = new System.Drawing.Size(560, 298);
            selectSettingEntity16.SmallForm = false;
            selectSettingEntity16.SortNumber = 0;
            selectSettingEntity16.TableName = "BM_YGBM00";
            selectSettingEntity16.Top = null;
            selectSettingEntity16.TreeCTableName = null;
            selectSettingEntity16.TreeLevelChildField = null;
            selectSettingEntity16.TreeLevelField = null;
            selectSettingEntity16.TreeLevelNumber = 0;
            selectSettingEntity16.TreeLevelParentField = null;
            selectSettingEntity16.TreeLevelType = null;
            selectSettingEntity16.TreeMatchField = null;
            selectSettingEntity16.TreeMatchFieldType = null;
            selectSettingEntity16.TreeMatchType = null;
            selectSettingEntity16.TreeNameField = null;
            selectSettingEntity16.TreeOrderClause = null;
            selectSettingEntity16.TreeTableName = null;
            selectSettingEntity16.TreeValueField = null;
            selectSettingEntity16.TreeWhereClause = null;
            selectSettingEntity16.WhereClause = "(YGXZ00=\'2\' OR (YGXZ00 like \'%1%\' and ygxz00 not like \'%5%\')) AND CZBZ00<>\'2\'";
            this.selSZ.Setting = selectSettingEntity16;
            this.selSZ.Size = new System.Drawing.Size(159, 27);
            this.selSZ.TabIndex = 469;
            this.selSZ.Visible = false;
            // 
            // doctorSelector
            // 
            this.doctorSelector.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.doctorSelector.IsEnterShow = true;
            this.doctorSelector.Location = new System.Drawing.Point(281, 90);
            this.doctorSelector.Name = "doctorSelector";
            this.doctorSelector.ReturnObject = null;
            selectSettingEntity17.BlnTree = false;
            selectSettingEntity17.BlobField = "";
            selectSettingEntity17.ColorField = "";
            selectSettingEntity17.CTableName = null;
            selectSettingEntity17.Dcxm = false;
            selectSettingEntity17.Displayname = "";
            selectSettingEntity17.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity17.FieldList"))));
            selectSettingEntity17.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity17.FieldList1"))));
            selectSettingEntity17.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity17.FieldList2"))));
            selectSettingEntity17.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity17.FieldList3"))));
            selectSettingEntity17.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity17.FieldList4"))));
            selectSettingEntity17.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity17.FieldList5"))));
            selectSettingEntity17.GlobalDataSet = null;
            selectSettingEntity17.Id = 0;
            selectSettingEntity17.IdField = "YGBH00";
            selectSettingEntity17.KeepConn = false;
            selectSettingEntity17.Name = null;
            selectSettingEntity17.NameField = "ZWXM00";
            selectSettingEntity17.OrderClause = "";
            selectSettingEntity17.PageCount = null;
            selectSettingEntity17.PageFlag = false;
            selectSettingEntity17.Remark = null;
            selectSettingEntity17.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity17.SelectFieldList"))));
            selectSettingEntity17.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity17.SelectFieldList1"))));
            selectSettingEntity17.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity17.SelectFieldList2"))));
            selectSettingEntity17.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity17.SelectFieldList3"))));
            selectSettingEntity17.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Controller;
            selectSettingEntity17.SelectorSize = new System.Drawing.Size(420, 325);
            selectSettingEntity17.SmallForm = false;
            selectSettingEntity17.SortNumber = 0;
            selectSettingEntity17.TableName = "VW_ZS_YSXX00";
            selectSettingEntity17.Top = null;
            selectSettingEntity17.TreeCTableName = null;
            selectSettingEntity17.TreeLevelChildField = null;
            selectSettingEntity17.TreeLevelField = null;
            selectSettingEntity17.TreeLevelNumber = 0;
            selectSettingEntity17.TreeLevelParentField = null;
            selectSettingEntity17.TreeLevelType = null;
            selectSettingEntity17.TreeMatchField = null;
            selectSettingEntity17.TreeMatchFieldType = null;
            selectSettingEntity17.TreeMatchType = null;
            selectSettingEntity17.TreeNameField = null;
            selectSettingEntity17.TreeOrderClause = null;
            selectSettingEntity17.TreeTableName = null;
            selectSettingEntity17.TreeValueField = null;
            selectSettingEntity17.TreeWhereClause = null;
            selectSettingEntity17.WhereClause = "";
            this.doctorSelector.Setting = selectSettingEntity17;
            this.doctorSelector.Size = new System.Drawing.Size(218, 27);
            this.doctorSelector.TabIndex = 474;
            this.doctorSelector.Visible = false;
            this.doctorSelector.OnValueChanged += new System.EventHandler(this.opsSelector1_OnValueChanged);
            // 
            // mulselZkys
            // 
            this.mulselZkys.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.mulselZkys.KeyList = ((System.Collections.Generic.List<object>)(resources.GetObject("mulselZkys.KeyList")));
            this.mulselZkys.Location = new System.Drawing.Point(505, 90);
            this.mulselZkys.Name = "mulselZkys";
            this.mulselZkys.ReturnObject = null;
            selectSettingEntity18.BlnTree = false;
            selectSettingEntity18.BlobField = "";
            selectSettingEntity18.ColorField = "";
            selectSettingEntity18.CTableName = null;
            selectSettingEntity18.Dcxm = false;
            selectSettingEntity18.Displayname = "";
            selectSettingEntity18.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity18.FieldList"))));
            selectSettingEntity18.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity18.FieldList1"))));
            selectSettingEntity18.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity18.FieldList2"))));
            selectSettingEntity18.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity18.FieldList3"))));
            selectSettingEntity18.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity18.FieldList4"))));
            selectSettingEntity18.GlobalDataSet = null;
            selectSettingEntity18.Id = 0;
            selectSettingEntity18.IdField = "YGBH00";
            selectSettingEntity18.KeepConn = false;
            selectSettingEntity18.Name = null;
            selectSettingEntity18.NameField = "ZWXM00";
            selectSettingEntity18.OrderClause = "";
            selectSettingEntity18.PageCount = null;
            selectSettingEntity18.PageFlag = false;
            selectSettingEntity18.Remark = null;
            selectSettingEntity18.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity18.SelectFieldList"))));
            selectSettingEntity18.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity18.SelectFieldList1"))));
            selectSettingEntity18.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity18.SelectFieldList2"))));
            selectSettingEntity18.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity18.SelectFieldList3"))));
            selectSettingEntity18.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Controller;
            selectSettingEntity18.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity18.SmallForm = false;
            selectSettingEntity18.SortNumber = 0;
            selectSettingEntity18.TableName = "VW_ZS_YSXX00";
            selectSettingEntity18.Top = null;
            selectSettingEntity18.TreeCTableName = null;
            selectSettingEntity18.TreeLevelChildField = null;
            selectSettingEntity18.TreeLevelField = null;
            selectSettingEntity18.TreeLevelNumber = 0;
            selectSettingEntity18.TreeLevelParentField = null;
            selectSettingEntity18.TreeLevelType = null;
            selectSettingEntity18.TreeMatchField = null;
            selectSettingEntity18.TreeMatchFieldType = null;
            selectSettingEntity18.TreeMatchType = null;
            selectSettingEntity18.TreeNameField = null;
            selectSettingEntity18.TreeOrderClause = null;
            selectSettingEntity18.TreeTableName = null;
            selectSettingEntity18.TreeValueField = null;
            selectSettingEntity18.TreeWhereClause = null;
            selectSettingEntity18.WhereClause = "";
            this.mulselZkys.Setting = selectSettingEntity18;
            this.mulselZkys.Size = new System.Drawing.Size(255, 29);
            this.mulselZkys.TabIndex = 475;
            this.mulselZkys.ValueList = ((System.Collections.Generic.List<object>)(resources.GetObject("mulselZkys.ValueList")));
            this.mulselZkys.Visible = false;
            // 
            // txtRyrq
            // 
            // 
            // 
            // 
            this.txtRyrq.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtRyrq.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtRyrq.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtRyrq.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtRyrq.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtRyrq.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtRyrq.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtRyrq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRyrq.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtRyrq.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtRyrq.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtRyrq.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtRyrq.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtRyrq.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtRyrq.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtRyrq.ButtonClear.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtRyrq.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtRyrq.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtRyrq.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtRyrq.ButtonDropDown.Visible = true;
            this.txtRyrq.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtRyrq.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.txtRyrq.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.All;
            this.txtRyrq.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtRyrq.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.txtRyrq.Location = new System.Drawing.Point(376, 59);
            // 
            // 
            // 
            this.txtRyrq.MonthCalendar.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.txtRyrq.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.txtRyrq.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtRyrq.MonthCalendar.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtRyrq.MonthCalendar.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtRyrq.MonthCalendar.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtRyrq.MonthCalendar.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtRyrq.MonthCalendar.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtRyrq.MonthCalendar.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtRyrq.MonthCalendar.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.BackgroundStyle.Class = "";
            this.txtRyrq.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRyrq.MonthCalendar.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtRyrq.MonthCalendar.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtRyrq.MonthCalendar.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtRyrq.MonthCalendar.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtRyrq.MonthCalendar.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtRyrq.MonthCalendar.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtRyrq.MonthCalendar.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtRyrq.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.CommandsBackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtRyrq.MonthCalendar.DaySize = new System.Drawing.Size(30, 15);
            this.txtRyrq.MonthCalendar.DisplayMonth = new System.DateTime(2010, 12, 1, 0, 0, 0, 0);
            this.txtRyrq.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.txtRyrq.MonthCalendar.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.txtRyrq.MonthCalendar.MarkedDates = new DateTime[0];
            this.txtRyrq.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtRyrq.MonthCalendar.NavigationBackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtRyrq.MonthCalendar.TodayButtonVisible = true;
            this.txtRyrq.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtRyrq.MonthCalendar.WeekOfYearRule = System.Globalization.CalendarWeekRule.FirstDay;
            this.txtRyrq.Name = "txtRyrq";
            this.txtRyrq.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.txtRyrq.ShowUpDown = true;
            this.txtRyrq.Size = new System.Drawing.Size(236, 21);
            this.txtRyrq.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtRyrq.TabIndex = 479;
            this.txtRyrq.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Left;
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
            // clmZYID00_
            // 
            this.clmZYID00_.DataPropertyName = "LSH000";
            this.clmZYID00_.HeaderText = "住院ID";
            this.clmZYID00_.Name = "clmZYID00_";
            this.clmZYID00_.Visible = false;
            // 
            // clmSSDH00
            // 
            this.clmSSDH00.DataPropertyName = "SSDH00";
            this.clmSSDH00.HeaderText = "手术单号";
            this.clmSSDH00.Name = "clmSSDH00";
            this.clmSSDH00.Visible = false;
            // 
            // clmZYSSCZ
            // 
            this.clmZYSSCZ.DataPropertyName = "SSLB00";
            this.clmZYSSCZ.FalseValue = "0";
            this.clmZYSSCZ.HeaderText = "主要手术或操作";
            this.clmZYSSCZ.Name = "clmZYSSCZ";
            this.clmZYSSCZ.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmZYSSCZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmZYSSCZ.TrueValue = "1";
            this.clmZYSSCZ.Visible = false;
            this.clmZYSSCZ.Width = 120;
            // 
            // clmSSXH00_
            // 
            this.clmSSXH00_.DataPropertyName = "SSXH00";
            this.clmSSXH00_.HeaderText = "手术序号";
            this.clmSSXH00_.Name = "clmSSXH00_";
            this.clmSSXH00_.Visible = false;
            // 
            // clmid
            // 
            this.clmid.HeaderText = "手术序号";
            this.clmid.Name = "clmid";
            this.clmid.Width = 80;
            // 
            // clmFWMC00_
            // 
            this.clmFWMC00_.DataPropertyName = "FWMC00";
            this.clmFWMC00_.HeaderText = "方位";
            this.clmFWMC00_.Name = "clmFWMC00_";
            this.clmFWMC00_.Width = 60;
            // 
            // clmBWMC00_
            // 
            this.clmBWMC00_.DataPropertyName = "BWMC00";
            this.clmBWMC00_.HeaderText = "部位";
            this.clmBWMC00_.Name = "clmBWMC00_";
            // 
            // clmSSM000_
            // 
            this.clmSSM000_.DataPropertyName = "SSM000";
            this.clmSSM000_.HeaderText = "手术编码";
            this.clmSSM000_.Name = "clmSSM000_";
            // 
            // clmSSMC00_
            // 
            this.clmSSMC00_.DataPropertyName = "SSMC00";
            this.clmSSMC00_.HeaderText = "手术名称";
            this.clmSSMC00_.Name = "clmSSMC00_";
            this.clmSSMC00_.ReadOnly = true;
            // 
            // clmBCSM00_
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
            // 
            // 
            // 
            this.clmSSRQ00_.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.clmSSRQ00_.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.clmSSRQ00_.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.clmSSRQ00_.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.BackgroundStyle.Class = "DateTimeInputBackground";
            this.clmSSRQ00_.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.clmSSRQ00_.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.clmSSRQ00_.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.clmSSRQ00_.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.clmSSRQ00_.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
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
            // 
            // 
            // 
            this.clmSSRQ00_.MonthCalendar.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.clmSSRQ00_.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.Class = "";
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.CommandsBackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.clmSSRQ00_.MonthCalendar.DisplayMonth = new System.DateTime(2012, 3, 1, 0, 0, 0, 0);
            this.clmSSRQ00_.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.clmSSRQ00_.MonthCalendar.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.clmSSRQ00_.MonthCalendar.MarkedDates = new DateTime[0];
            this.clmSSRQ00_.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSRQ00_.MonthCalendar.NavigationBackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.clmSSRQ00_.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.clmSSRQ00_.MonthCalendar.WeekOfYearRule = System.Globalization.CalendarWeekRule.FirstDay;
            this.clmSSRQ00_.Name = "clmSSRQ00_";
            this.clmSSRQ00_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmSSRQ00_.Width = 120;
            // 
            // clmSSSJ00_
            // 
            // 
            // 
            // 
            this.clmSSSJ00_.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.clmSSSJ00_.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSSJ00_.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.clmSSSJ00_.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSSJ00_.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.clmSSSJ00_.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSSJ00_.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSSJ00_.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSSJ00_.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSSJ00_.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSSJ00_.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSSJ00_.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSSJ00_.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSSJ00_.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSSJ00_.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSSJ00_.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.clmSSSJ00_.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.clmSSSJ00_.BackgroundStyle.Class = "DateTimeInputBackground";
        }
    }
}

#pragma warning restore 1591
