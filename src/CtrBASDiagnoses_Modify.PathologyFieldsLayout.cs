/*
 * Sets up hidden grid columns, dictionary selectors and the pathology input panel.
 */
using DevComponents.DotNetBar.Validator;
using DevComponents.DotNetBar;


namespace Medical.Resident.Diagnoses
{
    public partial class CtrBASDiagnoses_Modify : ResidentControl.ResidentControl
    {
        /// <summary>
        /// selZLBM starts hidden at exactly txtZLBM's position.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrBASDiagnoses_Modify));
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity5 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity6 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity7 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity8 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            this.XYSHPJ00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmZDSJ00_.DataPropertyName = "ZDSJ00";
            this.clmZDSJ00_.HeaderText = "诊断时间";
            this.clmZDSJ00_.Name = "clmZDSJ00_";
            this.clmZDSJ00_.Visible = false;
            this.clmLRR000_.DataPropertyName = "LRR000";
            this.clmLRR000_.HeaderText = "录入员";
            this.clmLRR000_.Name = "clmLRR000_";
            this.clmLRR000_.Visible = false;
            this.clmZDFS00_.DataPropertyName = "ZDFS00";
            this.clmZDFS00_.HeaderText = "中西医";
            this.clmZDFS00_.Name = "clmZDFS00_";
            this.clmZDFS00_.Visible = false;
            this.clmPLXH00.DataPropertyName = "PLXH00";
            this.clmPLXH00.HeaderText = "PLXH00";
            this.clmPLXH00.Name = "clmPLXH00";
            this.clmPLXH00.Visible = false;
            this.ZDJB00.DataPropertyName = "ZDJB00";
            this.ZDJB00.HeaderText = "ZDJB00";
            this.ZDJB00.Name = "ZDJB00";
            this.ZDJB00.Visible = false;
            this.CRDJID.DataPropertyName = "CRDJID";
            this.CRDJID.HeaderText = "CRDJID";
            this.CRDJID.Name = "CRDJID";
            this.CRDJID.ReadOnly = true;
            this.CRDJID.Visible = false;
            // 
            // selZDBWMC_xy
            // 
            this.selZDBWMC_xy.IsEnterShow = true;
            this.selZDBWMC_xy.Location = new System.Drawing.Point(394, 83);
            this.selZDBWMC_xy.Margin = new System.Windows.Forms.Padding(4);
            this.selZDBWMC_xy.Name = "selZDBWMC_xy";
            this.selZDBWMC_xy.ReturnObject = null;
            selectSettingEntity5.BlnTree = false;
            selectSettingEntity5.BlobField = "";
            selectSettingEntity5.ColorField = "";
            selectSettingEntity5.CTableName = null;
            selectSettingEntity5.Dcxm = false;
            selectSettingEntity5.Displayname = "";
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList"))));
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList1"))));
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList2"))));
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList3"))));
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList4"))));
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList5"))));
            selectSettingEntity5.GlobalDataSet = null;
            selectSettingEntity5.Id = 0;
            selectSettingEntity5.IdField = "";
            selectSettingEntity5.KeepConn = false;
            selectSettingEntity5.Name = null;
            selectSettingEntity5.NameField = "MC0000";
            selectSettingEntity5.OrderClause = "XSXH00";
            selectSettingEntity5.PageCount = null;
            selectSettingEntity5.PageFlag = false;
            selectSettingEntity5.Remark = null;
            selectSettingEntity5.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity5.SelectFieldList"))));
            selectSettingEntity5.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity5.SelectFieldList1"))));
            selectSettingEntity5.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity5.SelectFieldList2"))));
            selectSettingEntity5.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity5.SelectFieldList3"))));
            selectSettingEntity5.SelectMatch = default(Medical.Control.DictionarySelector.SelectMatch);
            selectSettingEntity5.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity5.SmallForm = false;
            selectSettingEntity5.SortNumber = 0;
            selectSettingEntity5.TableName = "BM_TYZD00";
            selectSettingEntity5.Top = null;
            selectSettingEntity5.TreeCTableName = null;
            selectSettingEntity5.TreeLevelChildField = null;
            selectSettingEntity5.TreeLevelField = null;
            selectSettingEntity5.TreeLevelNumber = 0;
            selectSettingEntity5.TreeLevelParentField = null;
            selectSettingEntity5.TreeLevelType = null;
            selectSettingEntity5.TreeMatchField = null;
            selectSettingEntity5.TreeMatchFieldType = null;
            selectSettingEntity5.TreeMatchType = null;
            selectSettingEntity5.TreeNameField = null;
            selectSettingEntity5.TreeOrderClause = null;
            selectSettingEntity5.TreeTableName = null;
            selectSettingEntity5.TreeValueField = null;
            selectSettingEntity5.TreeWhereClause = null;
            selectSettingEntity5.WhereClause = "ZDMC00='诊断部位'";
            this.selZDBWMC_xy.Setting = selectSettingEntity5;
            this.selZDBWMC_xy.Size = new System.Drawing.Size(100, 22);
            this.selZDBWMC_xy.TabIndex = 16;
            this.selZDBWMC_xy.OnValueChanged += new System.EventHandler(this.selZDBWMC_xy_OnValueChanged);
            // 
            // selFZMC00_XY
            // 
            this.selFZMC00_XY.IsEnterShow = true;
            this.selFZMC00_XY.Location = new System.Drawing.Point(394, 119);
            this.selFZMC00_XY.Margin = new System.Windows.Forms.Padding(4);
            this.selFZMC00_XY.Name = "selFZMC00_XY";
            this.selFZMC00_XY.ReturnObject = null;
            selectSettingEntity6.BlnTree = false;
            selectSettingEntity6.BlobField = "";
            selectSettingEntity6.ColorField = "";
            selectSettingEntity6.CTableName = null;
            selectSettingEntity6.Dcxm = false;
            selectSettingEntity6.Displayname = "";
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList1"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList2"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList3"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList4"))));
            selectSettingEntity6.GlobalDataSet = null;
            selectSettingEntity6.Id = 0;
            selectSettingEntity6.IdField = "";
            selectSettingEntity6.KeepConn = false;
            selectSettingEntity6.Name = null;
            selectSettingEntity6.NameField = "JBMC00";
            selectSettingEntity6.OrderClause = "PYSM00";
            selectSettingEntity6.PageCount = null;
            selectSettingEntity6.PageFlag = false;
            selectSettingEntity6.Remark = null;
            selectSettingEntity6.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity6.SelectFieldList"))));
            selectSettingEntity6.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity6.SelectFieldList1"))));
            selectSettingEntity6.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity6.SelectFieldList2"))));
            selectSettingEntity6.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity6.SelectFieldList3"))));
            selectSettingEntity6.SelectMatch = default(Medical.Control.DictionarySelector.SelectMatch);
            selectSettingEntity6.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity6.SmallForm = false;
            selectSettingEntity6.SortNumber = 0;
            selectSettingEntity6.TableName = "VW_ZS_BASYFZM_ZYDZBL";
            selectSettingEntity6.Top = null;
            selectSettingEntity6.TreeCTableName = null;
            selectSettingEntity6.TreeLevelChildField = null;
            selectSettingEntity6.TreeLevelField = null;
            selectSettingEntity6.TreeLevelNumber = 0;
            selectSettingEntity6.TreeLevelParentField = null;
            selectSettingEntity6.TreeLevelType = null;
            selectSettingEntity6.TreeMatchField = null;
            selectSettingEntity6.TreeMatchFieldType = null;
            selectSettingEntity6.TreeMatchType = null;
            selectSettingEntity6.TreeNameField = null;
            selectSettingEntity6.TreeOrderClause = null;
            selectSettingEntity6.TreeTableName = null;
            selectSettingEntity6.TreeValueField = null;
            selectSettingEntity6.TreeWhereClause = null;
            selectSettingEntity6.WhereClause = "ICD100 LIKE 'M%'";
            this.selFZMC00_XY.Setting = selectSettingEntity6;
            this.selFZMC00_XY.Size = new System.Drawing.Size(100, 22);
            this.selFZMC00_XY.TabIndex = 17;
            this.selFZMC00_XY.OnValueChanged += new System.EventHandler(this.selFZMC00_XY_OnValueChanged);
            // 
            // selZDFWMC_xy
            // 
            this.selZDFWMC_xy.IsEnterShow = true;
            this.selZDFWMC_xy.Location = new System.Drawing.Point(395, 55);
            this.selZDFWMC_xy.Margin = new System.Windows.Forms.Padding(4);
            this.selZDFWMC_xy.Name = "selZDFWMC_xy";
            this.selZDFWMC_xy.ReturnObject = null;
            selectSettingEntity7.BlnTree = false;
            selectSettingEntity7.BlobField = "";
            selectSettingEntity7.ColorField = "";
            selectSettingEntity7.CTableName = null;
            selectSettingEntity7.Dcxm = false;
            selectSettingEntity7.Displayname = "";
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList"))));
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList1"))));
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList2"))));
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList3"))));
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList4"))));
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList5"))));
            selectSettingEntity7.GlobalDataSet = null;
            selectSettingEntity7.Id = 0;
            selectSettingEntity7.IdField = "";
            selectSettingEntity7.KeepConn = false;
            selectSettingEntity7.Name = null;
            selectSettingEntity7.NameField = "MC0000";
            selectSettingEntity7.OrderClause = "XSXH00";
            selectSettingEntity7.PageCount = null;
            selectSettingEntity7.PageFlag = false;
            selectSettingEntity7.Remark = null;
            selectSettingEntity7.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity7.SelectFieldList"))));
            selectSettingEntity7.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity7.SelectFieldList1"))));
            selectSettingEntity7.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity7.SelectFieldList2"))));
            selectSettingEntity7.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity7.SelectFieldList3"))));
            selectSettingEntity7.SelectMatch = default(Medical.Control.DictionarySelector.SelectMatch);
            selectSettingEntity7.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity7.SmallForm = false;
            selectSettingEntity7.SortNumber = 0;
            selectSettingEntity7.TableName = "BM_TYZD00";
            selectSettingEntity7.Top = null;
            selectSettingEntity7.TreeCTableName = null;
            selectSettingEntity7.TreeLevelChildField = null;
            selectSettingEntity7.TreeLevelField = null;
            selectSettingEntity7.TreeLevelNumber = 0;
            selectSettingEntity7.TreeLevelParentField = null;
            selectSettingEntity7.TreeLevelType = null;
            selectSettingEntity7.TreeMatchField = null;
            selectSettingEntity7.TreeMatchFieldType = null;
            selectSettingEntity7.TreeMatchType = null;
            selectSettingEntity7.TreeNameField = null;
            selectSettingEntity7.TreeOrderClause = null;
            selectSettingEntity7.TreeTableName = null;
            selectSettingEntity7.TreeValueField = null;
            selectSettingEntity7.TreeWhereClause = null;
            selectSettingEntity7.WhereClause = "ZDMC00='诊断方位'";
            this.selZDFWMC_xy.Setting = selectSettingEntity7;
            this.selZDFWMC_xy.Size = new System.Drawing.Size(100, 22);
            this.selZDFWMC_xy.TabIndex = 18;
            this.selZDFWMC_xy.OnValueChanged += new System.EventHandler(this.selZDFWMC_xy_OnValueChanged);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.panelEx1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer2.Size = new System.Drawing.Size(945, 300);
            this.splitContainer2.SplitterDistance = 55;
            this.splitContainer2.SplitterWidth = 2;
            this.splitContainer2.TabIndex = 0;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.txtZLBM);
            this.panelEx1.Controls.Add(this.selZLBM);
            this.panelEx1.Controls.Add(this.txtZLMC);
            this.panelEx1.Controls.Add(this.labelX47);
            this.panelEx1.Controls.Add(this.txtSszdwbys);
            this.panelEx1.Controls.Add(this.txtblbm);
            this.panelEx1.Controls.Add(this.txtbm);
            this.panelEx1.Controls.Add(this.labelX161);
            this.panelEx1.Controls.Add(this.labelX208);
            this.panelEx1.Controls.Add(this.txtBlzd);
            this.panelEx1.Controls.Add(this.labelX49);
            this.panelEx1.Controls.Add(this.labelX50);
            this.panelEx1.Controls.Add(this.selBLZD);
            this.panelEx1.Controls.Add(this.selSSZDWBYS);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(945, 55);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 0;
            // 
            // txtZLBM
            // 
            // 
            // 
            // 
            this.txtZLBM.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLBM.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtZLBM.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLBM.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtZLBM.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZLBM.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLBM.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLBM.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLBM.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLBM.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLBM.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZLBM.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLBM.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZLBM.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLBM.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZLBM.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLBM.Border.Class = "TextBoxBorder";
            this.txtZLBM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtZLBM.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZLBM.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZLBM.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZLBM.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZLBM.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtZLBM.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLBM.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtZLBM.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLBM.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtZLBM.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtZLBM.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtZLBM.Location = new System.Drawing.Point(584, 2);
            this.txtZLBM.Name = "txtZLBM";
            this.txtZLBM.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.txtZLBM.Size = new System.Drawing.Size(89, 21);
            this.txtZLBM.TabIndex = 701;
            this.txtZLBM.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            this.txtZLBM.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtZLBM_KeyUp);
            this.txtZLBM.TextChanged += new System.EventHandler(this.txtZLBM_TextChanged);
            // 
            // selZLBM
            // 
            this.selZLBM.IsEnterShow = true;
            this.selZLBM.Location = new System.Drawing.Point(584, 2);
            this.selZLBM.Margin = new System.Windows.Forms.Padding(4);
            this.selZLBM.Name = "selZLBM";
            this.selZLBM.ReturnObject = null;
            selectSettingEntity8.BlnTree = false;
            selectSettingEntity8.BlobField = "";
            selectSettingEntity8.ColorField = "";
            selectSettingEntity8.CTableName = null;
            selectSettingEntity8.Dcxm = false;
            selectSettingEntity8.Displayname = "";
            selectSettingEntity8.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity8.FieldList"))));
            selectSettingEntity8.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity8.FieldList1"))));
            selectSettingEntity8.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity8.FieldList2"))));
            selectSettingEntity8.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity8.FieldList3"))));
            selectSettingEntity8.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity8.FieldList4"))));
            selectSettingEntity8.GlobalDataSet = null;
            selectSettingEntity8.Id = 0;
            selectSettingEntity8.IdField = "";
            selectSettingEntity8.KeepConn = false;
            selectSettingEntity8.Name = null;
            selectSettingEntity8.NameField = "JBMC00";
            selectSettingEntity8.OrderClause = "PYSM00";
            selectSettingEntity8.PageCount = null;
            selectSettingEntity8.PageFlag = false;
            selectSettingEntity8.Remark = null;
            selectSettingEntity8.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity8.SelectFieldList"))));
            selectSettingEntity8.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity8.SelectFieldList1"))));
            selectSettingEntity8.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity8.SelectFieldList2"))));
            selectSettingEntity8.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity8.SelectFieldList3"))));
            selectSettingEntity8.SelectMatch = default(Medical.Control.DictionarySelector.SelectMatch);
            selectSettingEntity8.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity8.SmallForm = false;
            selectSettingEntity8.SortNumber = 0;
            selectSettingEntity8.TableName = "VW_ZS_BASYFZM_ZYDZBL";
            selectSettingEntity8.Top = null;
            selectSettingEntity8.TreeCTableName = null;
            selectSettingEntity8.TreeLevelChildField = null;
            selectSettingEntity8.TreeLevelField = null;
            selectSettingEntity8.TreeLevelNumber = 0;
            selectSettingEntity8.TreeLevelParentField = null;
            selectSettingEntity8.TreeLevelType = null;
            selectSettingEntity8.TreeMatchField = null;
            selectSettingEntity8.TreeMatchFieldType = null;
            selectSettingEntity8.TreeMatchType = null;
            selectSettingEntity8.TreeNameField = null;
            selectSettingEntity8.TreeOrderClause = null;
            selectSettingEntity8.TreeTableName = null;
            selectSettingEntity8.TreeValueField = null;
            selectSettingEntity8.TreeWhereClause = null;
            selectSettingEntity8.WhereClause = "ICD100 LIKE 'M%'";
            this.selZLBM.Setting = selectSettingEntity8;
            this.selZLBM.Size = new System.Drawing.Size(89, 22);
            this.selZLBM.TabIndex = 698;
            this.selZLBM.Visible = false;
            this.selZLBM.OnValueChanged += new System.EventHandler(this.selZLBM_OnValueChanged);
            // 
            // txtZLMC
            // 
            // 
            // 
            // 
            this.txtZLMC.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLMC.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtZLMC.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLMC.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtZLMC.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZLMC.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLMC.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLMC.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLMC.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLMC.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLMC.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZLMC.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLMC.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZLMC.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLMC.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZLMC.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLMC.Border.Class = "TextBoxBorder";
            this.txtZLMC.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtZLMC.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZLMC.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZLMC.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZLMC.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZLMC.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtZLMC.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLMC.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtZLMC.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZLMC.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtZLMC.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtZLMC.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtZLMC.Location = new System.Drawing.Point(676, 2);
            this.txtZLMC.MaxLength = 35;
            this.txtZLMC.Name = "txtZLMC";
            this.txtZLMC.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.txtZLMC.Size = new System.Drawing.Size(162, 21);
            this.txtZLMC.TabIndex = 697;
            this.txtZLMC.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            this.txtZLMC.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtZLMC_KeyUp);
            // 
            // labelX47
            // 
            // 
            // 
            // 
            this.labelX47.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX47.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX47.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX47.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX47.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX47.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX47.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX47.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX47.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX47.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX47.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX47.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX47.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX47.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX47.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX47.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX47.BackgroundStyle.Class = "";
            this.labelX47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX47.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX47.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX47.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX47.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX47.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX47.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX47.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX47.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX47.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX47.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX47.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX47.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX47.Location = new System.Drawing.Point(529, 4);
            this.labelX47.Name = "labelX47";
            this.labelX47.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelX47.Size = new System.Drawing.Size(60, 23);
            this.labelX47.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX47.TabIndex = 696;
            this.labelX47.Text = "肿瘤形态";
            this.labelX47.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX47.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX47.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // txtSszdwbys
            // 
            // 
            // 
            // 
            this.txtSszdwbys.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSszdwbys.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtSszdwbys.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSszdwbys.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtSszdwbys.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtSszdwbys.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSszdwbys.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSszdwbys.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSszdwbys.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSszdwbys.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSszdwbys.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtSszdwbys.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSszdwbys.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtSszdwbys.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSszdwbys.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtSszdwbys.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSszdwbys.Border.Class = "TextBoxBorder";
            this.txtSszdwbys.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSszdwbys.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtSszdwbys.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtSszdwbys.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtSszdwbys.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtSszdwbys.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtSszdwbys.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSszdwbys.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtSszdwbys.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSszdwbys.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtSszdwbys.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtSszdwbys.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtSszdwbys.Location = new System.Drawing.Point(142, 30);
            this.txtSszdwbys.Name = "txtSszdwbys";
            this.txtSszdwbys.ReadOnly = true;
            this.txtSszdwbys.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.txtSszdwbys.Size = new System.Drawing.Size(331, 21);
            this.txtSszdwbys.TabIndex = 563;
            this.txtSszdwbys.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // txtblbm
            // 
            this.txtblbm.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtblbm.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtblbm.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtblbm.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtblbm.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtblbm.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtblbm.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtblbm.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtblbm.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtblbm.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtblbm.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtblbm.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtblbm.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtblbm.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtblbm.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtblbm.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtblbm.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtblbm.Border.Class = "TextBoxBorder";
            this.txtblbm.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtblbm.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtblbm.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtblbm.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtblbm.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtblbm.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtblbm.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtblbm.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtblbm.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtblbm.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtblbm.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtblbm.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtblbm.Location = new System.Drawing.Point(426, 4);
            this.txtblbm.Name = "txtblbm";
            this.txtblbm.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.txtblbm.Size = new System.Drawing.Size(97, 21);
            this.txtblbm.TabIndex = 559;
            this.txtblbm.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            this.txtblbm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtblbm_KeyUp);
            // 
            // txtbm
            // 
            this.txtbm.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtbm.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtbm.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtbm.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtbm.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtbm.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtbm.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtbm.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtbm.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtbm.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtbm.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtbm.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtbm.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtbm.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtbm.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtbm.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtbm.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtbm.Border.Class = "TextBoxBorder";
            this.txtbm.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtbm.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtbm.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtbm.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtbm.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtbm.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtbm.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtbm.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtbm.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtbm.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtbm.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtbm.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtbm.Location = new System.Drawing.Point(540, 30);
            this.txtbm.Name = "txtbm";
            this.txtbm.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.txtbm.Size = new System.Drawing.Size(98, 21);
            this.txtbm.TabIndex = 561;
            this.txtbm.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            this.txtbm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtbm_KeyUp);
            this.txtbm.TextChanged += new System.EventHandler(this.txtbm_TextChanged);
            // 
            // labelX161
            // 
            this.labelX161.AutoSize = true;
            // 
            // 
            // 
            this.labelX161.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX161.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX161.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX161.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX161.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX161.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX161.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX161.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX161.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX161.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX161.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX161.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX161.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX161.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX161.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX161.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX161.BackgroundStyle.Class = "";
            this.labelX161.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX161.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX161.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX161.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX161.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX161.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX161.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX161.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX161.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX161.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX161.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX161.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX161.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX161.Location = new System.Drawing.Point(494, 31);
            this.labelX161.Name = "labelX161";
            this.labelX161.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelX161.Size = new System.Drawing.Size(44, 18);
            this.labelX161.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX161.TabIndex = 562;
            this.labelX161.Text = "编码：";
            this.labelX161.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX161.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX161.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX208
            // 
            // 
            // 
            // 
            this.labelX208.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX208.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX208.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX208.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX208.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX208.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX208.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX208.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX208.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX208.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX208.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX208.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX208.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX208.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX208.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX208.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX208.BackgroundStyle.Class = "";
            this.labelX208.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX208.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX208.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX208.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX208.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX208.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX208.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX208.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX208.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX208.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX208.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX208.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX208.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX208.Location = new System.Drawing.Point(385, 2);
            this.labelX208.Name = "labelX208";
            this.labelX208.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelX208.Size = new System.Drawing.Size(45, 23);
            this.labelX208.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX208.TabIndex = 560;
            this.labelX208.Text = "编码：";
            this.labelX208.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX208.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX208.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // txtBlzd
            // 
            // 
            // 
            // 
            this.txtBlzd.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBlzd.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtBlzd.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBlzd.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtBlzd.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtBlzd.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBlzd.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBlzd.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBlzd.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBlzd.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBlzd.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtBlzd.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBlzd.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtBlzd.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBlzd.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtBlzd.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBlzd.Border.Class = "TextBoxBorder";
            this.txtBlzd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBlzd.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtBlzd.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtBlzd.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtBlzd.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtBlzd.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtBlzd.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBlzd.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtBlzd.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBlzd.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtBlzd.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtBlzd.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtBlzd.Location = new System.Drawing.Point(98, 3);
            this.txtBlzd.MaxLength = 100;
            this.txtBlzd.Name = "txtBlzd";
            this.txtBlzd.ReadOnly = true;
            this.txtBlzd.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.txtBlzd.Size = new System.Drawing.Size(271, 21);
            this.txtBlzd.TabIndex = 554;
            this.txtBlzd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // labelX49
            // 
            // 
            // 
            // 
            this.labelX49.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX49.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX49.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX49.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX49.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX49.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX49.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        }
    }
}
