namespace Medical.Resident.Diagnoses
{
    public partial class CtrBASDiagnoses_Modify : Medical.Resident.ResidentControl.ResidentControl
    {
        #region 组件设计器生成的代码

        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrBASDiagnoses_Modify));
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity9 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity10 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity11 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity12 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity13 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).BackgroundStyle.BorderColorLight2SchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).BackgroundStyle.BorderColorLightSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).BackgroundStyle.BorderColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).BackgroundStyle.BorderLeft = ((DevComponents.DotNetBar.eStyleBorderType)(0));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).BackgroundStyle.BorderLeftColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).BackgroundStyle.BorderRight = ((DevComponents.DotNetBar.eStyleBorderType)(0));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).BackgroundStyle.BorderRightColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).BackgroundStyle.BorderTop = ((DevComponents.DotNetBar.eStyleBorderType)(0));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).BackgroundStyle.BorderTopColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).BackgroundStyle.Class = "";
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).BackgroundStyle.CornerType = ((DevComponents.DotNetBar.eCornerType)(1));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).BackgroundStyle.CornerTypeBottomLeft = ((DevComponents.DotNetBar.eCornerType)(0));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).BackgroundStyle.CornerTypeBottomRight = ((DevComponents.DotNetBar.eCornerType)(0));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).BackgroundStyle.CornerTypeTopLeft = ((DevComponents.DotNetBar.eCornerType)(0));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).BackgroundStyle.CornerTypeTopRight = ((DevComponents.DotNetBar.eCornerType)(0));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).BackgroundStyle.TextAlignment = ((DevComponents.DotNetBar.eStyleTextAlignment)(0));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).BackgroundStyle.TextColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).BackgroundStyle.TextLineAlignment = ((DevComponents.DotNetBar.eStyleTextAlignment)(1));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).BackgroundStyle.TextShadowColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).BackgroundStyle.TextTrimming = ((DevComponents.DotNetBar.eStyleTextTrimming)(3));
            this.labelX49.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(15));
            this.labelX49.BorderType = ((DevComponents.DotNetBar.eBorderType)(0));
            this.labelX49.ImagePosition = ((DevComponents.DotNetBar.eImagePosition)(0));
            this.labelX49.Location = new System.Drawing.Point(9, 31);
            this.labelX49.Name = "labelX49";
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).RenderMode = ((DevComponents.DotNetBar.eRenderMode)(1));
            this.labelX49.Size = new System.Drawing.Size(153, 23);
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX49)).Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(4));
            this.labelX49.TabIndex = 557;
            this.labelX49.Text = "损伤、中毒的外部因素：";
            this.labelX49.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX49.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX49.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX50
            // 
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.BackColor2SchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.BackColorGradientType = ((DevComponents.DotNetBar.eGradientType)(0));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.BackColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.BackgroundImagePosition = ((DevComponents.DotNetBar.eStyleBackgroundImage)(0));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.BorderBottom = ((DevComponents.DotNetBar.eStyleBorderType)(0));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.BorderBottomColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.BorderColor2SchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.BorderColorLight2SchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.BorderColorLightSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.BorderColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.BorderLeft = ((DevComponents.DotNetBar.eStyleBorderType)(0));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.BorderLeftColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.BorderRight = ((DevComponents.DotNetBar.eStyleBorderType)(0));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.BorderRightColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.BorderTop = ((DevComponents.DotNetBar.eStyleBorderType)(0));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.BorderTopColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.Class = "";
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.CornerType = ((DevComponents.DotNetBar.eCornerType)(1));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.CornerTypeBottomLeft = ((DevComponents.DotNetBar.eCornerType)(0));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.CornerTypeBottomRight = ((DevComponents.DotNetBar.eCornerType)(0));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.CornerTypeTopLeft = ((DevComponents.DotNetBar.eCornerType)(0));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.CornerTypeTopRight = ((DevComponents.DotNetBar.eCornerType)(0));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.TextAlignment = ((DevComponents.DotNetBar.eStyleTextAlignment)(0));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.TextColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.TextLineAlignment = ((DevComponents.DotNetBar.eStyleTextAlignment)(1));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.TextShadowColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).BackgroundStyle.TextTrimming = ((DevComponents.DotNetBar.eStyleTextTrimming)(3));
            this.labelX50.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(15));
            this.labelX50.BorderType = ((DevComponents.DotNetBar.eBorderType)(0));
            this.labelX50.ImagePosition = ((DevComponents.DotNetBar.eImagePosition)(0));
            this.labelX50.Location = new System.Drawing.Point(12, 4);
            this.labelX50.Name = "labelX50";
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).RenderMode = ((DevComponents.DotNetBar.eRenderMode)(1));
            this.labelX50.Size = new System.Drawing.Size(95, 23);
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX50)).Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(4));
            this.labelX50.TabIndex = 556;
            this.labelX50.Text = "病 理 诊 断 ：";
            this.labelX50.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX50.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX50.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // selBLZD
            //
            this.selBLZD.IsEnterShow = true;
            this.selBLZD.Location = new System.Drawing.Point(424, 4);
            this.selBLZD.Name = "selBLZD";
            this.selBLZD.ReturnObject = null;
            selectSettingEntity9.BlnTree = false;
            selectSettingEntity9.BlobField = "";
            selectSettingEntity9.ColorField = "";
            selectSettingEntity9.CTableName = null;
            selectSettingEntity9.Dcxm = false;
            selectSettingEntity9.Displayname = "";
            selectSettingEntity9.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity9.FieldList"))));
            selectSettingEntity9.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity9.FieldList1"))));
            selectSettingEntity9.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity9.FieldList2"))));
            selectSettingEntity9.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity9.FieldList3"))));
            selectSettingEntity9.GlobalDataSet = null;
            selectSettingEntity9.Id = 0;
            selectSettingEntity9.IdField = "";
            selectSettingEntity9.KeepConn = true;
            selectSettingEntity9.Name = null;
            selectSettingEntity9.NameField = "JBMC00";
            selectSettingEntity9.OrderClause = "";
            selectSettingEntity9.PageCount = null;
            selectSettingEntity9.PageFlag = false;
            selectSettingEntity9.Remark = null;
            selectSettingEntity9.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity9.SelectFieldList"))));
            selectSettingEntity9.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity9.SelectFieldList1"))));
            selectSettingEntity9.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity9.SelectFieldList2"))));
            selectSettingEntity9.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity9.SelectFieldList3"))));
            selectSettingEntity9.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Like;
            selectSettingEntity9.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity9.SmallForm = false;
            selectSettingEntity9.SortNumber = 0;
            selectSettingEntity9.TableName = "XT_ICD100";
            selectSettingEntity9.Top = "100";
            selectSettingEntity9.TreeCTableName = null;
            selectSettingEntity9.TreeLevelChildField = null;
            selectSettingEntity9.TreeLevelField = null;
            selectSettingEntity9.TreeLevelNumber = 0;
            selectSettingEntity9.TreeLevelParentField = null;
            selectSettingEntity9.TreeLevelType = null;
            selectSettingEntity9.TreeMatchField = null;
            selectSettingEntity9.TreeMatchFieldType = null;
            selectSettingEntity9.TreeMatchType = null;
            selectSettingEntity9.TreeNameField = null;
            selectSettingEntity9.TreeOrderClause = null;
            selectSettingEntity9.TreeTableName = null;
            selectSettingEntity9.TreeValueField = null;
            selectSettingEntity9.TreeWhereClause = null;
            selectSettingEntity9.WhereClause = "";
            this.selBLZD.Setting = selectSettingEntity9;
            this.selBLZD.Size = new System.Drawing.Size(73, 23);
            this.selBLZD.TabIndex = 692;
            this.selBLZD.Visible = false;
            this.selBLZD.OnValueChanged += new System.EventHandler(this.selBLZD_OnValueChanged);
            // 
            // selSSZDWBYS
            //
            this.selSSZDWBYS.IsEnterShow = true;
            this.selSSZDWBYS.Location = new System.Drawing.Point(555, 30);
            this.selSSZDWBYS.Name = "selSSZDWBYS";
            this.selSSZDWBYS.ReturnObject = null;
            selectSettingEntity10.BlnTree = false;
            selectSettingEntity10.BlobField = "";
            selectSettingEntity10.ColorField = "";
            selectSettingEntity10.CTableName = null;
            selectSettingEntity10.Dcxm = false;
            selectSettingEntity10.Displayname = "";
            selectSettingEntity10.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity10.FieldList"))));
            selectSettingEntity10.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity10.FieldList1"))));
            selectSettingEntity10.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity10.FieldList2"))));
            selectSettingEntity10.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity10.FieldList3"))));
            selectSettingEntity10.GlobalDataSet = null;
            selectSettingEntity10.Id = 0;
            selectSettingEntity10.IdField = "";
            selectSettingEntity10.KeepConn = false;
            selectSettingEntity10.Name = null;
            selectSettingEntity10.NameField = "JBMC00";
            selectSettingEntity10.OrderClause = "";
            selectSettingEntity10.PageCount = null;
            selectSettingEntity10.PageFlag = false;
            selectSettingEntity10.Remark = null;
            selectSettingEntity10.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity10.SelectFieldList"))));
            selectSettingEntity10.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity10.SelectFieldList1"))));
            selectSettingEntity10.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity10.SelectFieldList2"))));
            selectSettingEntity10.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity10.SelectFieldList3"))));
            selectSettingEntity10.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Like;
            selectSettingEntity10.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity10.SmallForm = false;
            selectSettingEntity10.SortNumber = 0;
            selectSettingEntity10.TableName = "vw_zs_sszdyw_dzbl";
            selectSettingEntity10.Top = null;
            selectSettingEntity10.TreeCTableName = null;
            selectSettingEntity10.TreeLevelChildField = null;
            selectSettingEntity10.TreeLevelField = null;
            selectSettingEntity10.TreeLevelNumber = 0;
            selectSettingEntity10.TreeLevelParentField = null;
            selectSettingEntity10.TreeLevelType = null;
            selectSettingEntity10.TreeMatchField = null;
            selectSettingEntity10.TreeMatchFieldType = null;
            selectSettingEntity10.TreeMatchType = null;
            selectSettingEntity10.TreeNameField = null;
            selectSettingEntity10.TreeOrderClause = null;
            selectSettingEntity10.TreeTableName = null;
            selectSettingEntity10.TreeValueField = null;
            selectSettingEntity10.TreeWhereClause = null;
            selectSettingEntity10.WhereClause = "";
            this.selSSZDWBYS.Setting = selectSettingEntity10;
            this.selSSZDWBYS.Size = new System.Drawing.Size(47, 21);
            this.selSSZDWBYS.TabIndex = 693;
            this.selSSZDWBYS.OnValueChanged += new System.EventHandler(this.selSSZDWBYS_OnValueChanged);
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.selBLZD2);
            this.splitContainer4.Panel1.Controls.Add(this.selZLBM2);
            this.splitContainer4.Panel1.Controls.Add(this.dgvBlzd);
            this.splitContainer4.Panel1Collapsed = true;
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.dgvSs);
            this.splitContainer4.Panel2.Controls.Add(this.txtCyrq);
            this.splitContainer4.Panel2.Controls.Add(this.opsSelector1);
            this.splitContainer4.Panel2.Controls.Add(this.selSSFWMC);
            this.splitContainer4.Panel2.Controls.Add(this.selSSBWMC);
            this.splitContainer4.Panel2.Controls.Add(this.selSZ);
            this.splitContainer4.Panel2.Controls.Add(this.doctorSelector);
            this.splitContainer4.Panel2.Controls.Add(this.mulselZkys);
            this.splitContainer4.Panel2.Controls.Add(this.txtRyrq);
            this.splitContainer4.Size = new System.Drawing.Size(945, 243);
            this.splitContainer4.SplitterDistance = 110;
            this.splitContainer4.TabIndex = 1;
            // 
            // selBLZD2
            // 
            this.selBLZD2.IsEnterShow = true;
            this.selBLZD2.Location = new System.Drawing.Point(195, 40);
            this.selBLZD2.Name = "selBLZD2";
            this.selBLZD2.ReturnObject = null;
            selectSettingEntity11.BlnTree = false;
            selectSettingEntity11.BlobField = "";
            selectSettingEntity11.ColorField = "";
            selectSettingEntity11.CTableName = null;
            selectSettingEntity11.Dcxm = false;
            selectSettingEntity11.Displayname = "";
            selectSettingEntity11.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity11.FieldList"))));
            selectSettingEntity11.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity11.FieldList1"))));
            selectSettingEntity11.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity11.FieldList2"))));
            selectSettingEntity11.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity11.FieldList3"))));
            selectSettingEntity11.GlobalDataSet = null;
            selectSettingEntity11.Id = 0;
            selectSettingEntity11.IdField = "";
            selectSettingEntity11.KeepConn = true;
            selectSettingEntity11.Name = null;
            selectSettingEntity11.NameField = "JBMC00";
            selectSettingEntity11.OrderClause = "";
            selectSettingEntity11.PageCount = null;
            selectSettingEntity11.PageFlag = false;
            selectSettingEntity11.Remark = null;
            selectSettingEntity11.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity11.SelectFieldList"))));
            selectSettingEntity11.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity11.SelectFieldList1"))));
            selectSettingEntity11.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity11.SelectFieldList2"))));
            selectSettingEntity11.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity11.SelectFieldList3"))));
            selectSettingEntity11.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Like;
            selectSettingEntity11.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity11.SmallForm = false;
            selectSettingEntity11.SortNumber = 0;
            selectSettingEntity11.TableName = "VW_ZS_BLZDYW_DZBL";
            selectSettingEntity11.Top = "100";
            selectSettingEntity11.TreeCTableName = null;
            selectSettingEntity11.TreeLevelChildField = null;
            selectSettingEntity11.TreeLevelField = null;
            selectSettingEntity11.TreeLevelNumber = 0;
            selectSettingEntity11.TreeLevelParentField = null;
            selectSettingEntity11.TreeLevelType = null;
            selectSettingEntity11.TreeMatchField = null;
            selectSettingEntity11.TreeMatchFieldType = null;
            selectSettingEntity11.TreeMatchType = null;
            selectSettingEntity11.TreeNameField = null;
            selectSettingEntity11.TreeOrderClause = null;
            selectSettingEntity11.TreeTableName = null;
            selectSettingEntity11.TreeValueField = null;
            selectSettingEntity11.TreeWhereClause = null;
            selectSettingEntity11.WhereClause = "";
            this.selBLZD2.Setting = selectSettingEntity11;
            this.selBLZD2.Size = new System.Drawing.Size(85, 25);
            this.selBLZD2.TabIndex = 705;
            this.selBLZD2.Visible = false;
            this.selBLZD2.OnValueChanged += new System.EventHandler(this.selBLZD2_OnValueChanged);
            // 
            // selZLBM2
            // 
            this.selZLBM2.IsEnterShow = true;
            this.selZLBM2.Location = new System.Drawing.Point(423, 41);
            this.selZLBM2.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.selZLBM2.Name = "selZLBM2";
            this.selZLBM2.ReturnObject = null;
            selectSettingEntity12.BlnTree = false;
            selectSettingEntity12.BlobField = "";
            selectSettingEntity12.ColorField = "";
            selectSettingEntity12.CTableName = null;
            selectSettingEntity12.Dcxm = false;
            selectSettingEntity12.Displayname = "";
            selectSettingEntity12.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity12.FieldList"))));
            selectSettingEntity12.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity12.FieldList1"))));
            selectSettingEntity12.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity12.FieldList2"))));
            selectSettingEntity12.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity12.FieldList3"))));
            selectSettingEntity12.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity12.FieldList4"))));
            selectSettingEntity12.GlobalDataSet = null;
            selectSettingEntity12.Id = 0;
            selectSettingEntity12.IdField = "";
            selectSettingEntity12.KeepConn = true;
            selectSettingEntity12.Name = null;
            selectSettingEntity12.NameField = "JBMC00";
            selectSettingEntity12.OrderClause = "PYSM00";
            selectSettingEntity12.PageCount = null;
            selectSettingEntity12.PageFlag = false;
            selectSettingEntity12.Remark = null;
            selectSettingEntity12.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity12.SelectFieldList"))));
            selectSettingEntity12.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity12.SelectFieldList1"))));
            selectSettingEntity12.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity12.SelectFieldList2"))));
            selectSettingEntity12.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity12.SelectFieldList3"))));
            selectSettingEntity12.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Left;
            selectSettingEntity12.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity12.SmallForm = false;
            selectSettingEntity12.SortNumber = 0;
            selectSettingEntity12.TableName = "VW_ZS_BASYFZM_ZYDZBL";
            selectSettingEntity12.Top = "100";
            selectSettingEntity12.TreeCTableName = null;
            selectSettingEntity12.TreeLevelChildField = null;
            selectSettingEntity12.TreeLevelField = null;
            selectSettingEntity12.TreeLevelNumber = 0;
            selectSettingEntity12.TreeLevelParentField = null;
            selectSettingEntity12.TreeLevelType = null;
            selectSettingEntity12.TreeMatchField = null;
            selectSettingEntity12.TreeMatchFieldType = null;
            selectSettingEntity12.TreeMatchType = null;
            selectSettingEntity12.TreeNameField = null;
            selectSettingEntity12.TreeOrderClause = null;
            selectSettingEntity12.TreeTableName = null;
            selectSettingEntity12.TreeValueField = null;
            selectSettingEntity12.TreeWhereClause = null;
            selectSettingEntity12.WhereClause = "ICD100 LIKE 'M%'";
            this.selZLBM2.Setting = selectSettingEntity12;
            this.selZLBM2.Size = new System.Drawing.Size(94, 26);
            this.selZLBM2.TabIndex = 704;
            this.selZLBM2.Visible = false;
            this.selZLBM2.OnValueChanged += new System.EventHandler(this.selZLBM2_OnValueChanged);
            // 
            // dgvBlzd
            // 
            this.dgvBlzd.AllowUserToAddRows = false;
            this.dgvBlzd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBlzd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewButtonColumn1,
            this.ZYH000,
            this.clmLSH000,
            this.clmID0000,
            this.SFZZD0,
            this.BLZDBM,
            this.BLZD00,
            this.ZLBM00,
            this.ZLMC00,
            this.BLH000,
            this.CZRLX0});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBlzd.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBlzd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBlzd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvBlzd.HighlightSelectedColumnHeaders = false;
            this.dgvBlzd.Location = new System.Drawing.Point(0, 0);
            this.dgvBlzd.Name = "dgvBlzd";
            this.dgvBlzd.RowHeadersWidth = 30;
            this.dgvBlzd.RowTemplate.Height = 23;
            this.dgvBlzd.Size = new System.Drawing.Size(150, 110);
            this.dgvBlzd.TabIndex = 702;
            this.dgvBlzd.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvBlzd_CellMouseClick);
            this.dgvBlzd.Enter += new System.EventHandler(this.dgvBlzd_Enter);
            this.dgvBlzd.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvBlzd_EditingControlShowing);
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.HeaderText = "操作";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.Text = "删除";
            this.dataGridViewButtonColumn1.UseColumnTextForButtonValue = true;
            this.dataGridViewButtonColumn1.Width = 50;
            // 
            // ZYH000
            // 
            this.ZYH000.DataPropertyName = "ZYH000";
            this.ZYH000.HeaderText = "住院号";
            this.ZYH000.Name = "ZYH000";
            this.ZYH000.Visible = false;
            // 
            // clmLSH000
            // 
            this.clmLSH000.DataPropertyName = "LSH000";
            this.clmLSH000.HeaderText = "住院ID";
            this.clmLSH000.Name = "clmLSH000";
            this.clmLSH000.Visible = false;
            // 
            // clmID0000
            // 
            this.clmID0000.DataPropertyName = "ID0000";
            this.clmID0000.HeaderText = "id";
            this.clmID0000.Name = "clmID0000";
            this.clmID0000.Visible = false;
            // 
            // SFZZD0
            // 
            this.SFZZD0.DataPropertyName = "SFZZD0";
            this.SFZZD0.FalseValue = "0";
            this.SFZZD0.HeaderText = "主要病理诊断";
            this.SFZZD0.Name = "SFZZD0";
            this.SFZZD0.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SFZZD0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SFZZD0.TrueValue = "1";
            this.SFZZD0.Width = 110;
            // 
            // BLZDBM
            // 
            this.BLZDBM.DataPropertyName = "BLZDBM";
            this.BLZDBM.HeaderText = "病理码";
            this.BLZDBM.Name = "BLZDBM";
            // 
            // BLZD00
            // 
            this.BLZD00.DataPropertyName = "BLZD00";
            this.BLZD00.HeaderText = "病理诊断";
            this.BLZD00.Name = "BLZD00";
            this.BLZD00.ReadOnly = true;
            this.BLZD00.Width = 200;
            // 
            // ZLBM00
            // 
            this.ZLBM00.DataPropertyName = "ZLBM00";
            this.ZLBM00.HeaderText = "肿瘤形态码";
            this.ZLBM00.Name = "ZLBM00";
            // 
            // ZLMC00
            // 
            this.ZLMC00.DataPropertyName = "ZLMC00";
            this.ZLMC00.HeaderText = "肿瘤形态";
            this.ZLMC00.Name = "ZLMC00";
            this.ZLMC00.Width = 170;
            // 
            // BLH000
            // 
            this.BLH000.DataPropertyName = "BLH000";
            this.BLH000.HeaderText = "病理号";
            this.BLH000.Name = "BLH000";
            // 
            // CZRLX0
            // 
            this.CZRLX0.DataPropertyName = "CZRLX0";
            this.CZRLX0.HeaderText = "类型";
            this.CZRLX0.Name = "CZRLX0";
            this.CZRLX0.Visible = false;
            // 
            // dgvSs
            // 
            this.dgvSs.AllowUserToAddRows = false;
            this.dgvSs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.clmZYID00_,
            this.clmSSDH00,
            this.clmZYSSCZ,
            this.clmSSXH00_,
            this.clmid,
            this.clmFWMC00_,
            this.clmBWMC00_,
            this.clmSSM000_,
            this.clmSSMC00_,
            this.clmBCSM00_,
            this.cmlssdj00,
            this.clmSSRQ00_,
            this.clmSSSJ00_,
            this.clmSSYSMC_,
            this.clmSSYS00_,
            this.clmIYSMC0_,
            this.clmIYS000_,
            this.clmIIYSMC_,
            this.clmIIYS00_,
            this.clmMZFS00_,
            this.clmQKDJMC,
            this.clmYHDJMC,
            this.clmQKYHDJ_,
            this.SSSHPJ00,
            this.clmMZYSMC_,
            this.clmMZYS00_,
            this.Flag,
            this.clmSSDJMC_,
            this.clmCZRQ00_,
            this.clmCZSJ00_,
            this.clmSSLB00_,
            this.clmCZY000_});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSs.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSs.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvSs.HighlightSelectedColumnHeaders = false;
            this.dgvSs.Location = new System.Drawing.Point(0, 0);
            this.dgvSs.Name = "dgvSs";
            this.dgvSs.RowHeadersWidth = 30;
            this.dgvSs.RowTemplate.Height = 23;
            this.dgvSs.Size = new System.Drawing.Size(945, 243);
            this.dgvSs.TabIndex = 449;
            this.dgvSs.Enter += new System.EventHandler(this.dgvSs_Enter);
            this.dgvSs.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSs_CellFormatting);
            this.dgvSs.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvSs_EditingControlShowing);
            this.dgvSs.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvSs_DataError);
            this.dgvSs.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSs_CellContentClick);
            // 
            // txtCyrq
            // 
            this.txtCyrq.BackgroundStyle.BackColor2SchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.BackgroundStyle.BackColorGradientType = ((DevComponents.DotNetBar.eGradientType)(0));
            this.txtCyrq.BackgroundStyle.BackColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.BackgroundStyle.BackgroundImagePosition = ((DevComponents.DotNetBar.eStyleBackgroundImage)(0));
            this.txtCyrq.BackgroundStyle.BorderBottom = ((DevComponents.DotNetBar.eStyleBorderType)(0));
            this.txtCyrq.BackgroundStyle.BorderBottomColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.BackgroundStyle.BorderColor2SchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.BackgroundStyle.BorderColorLight2SchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.BackgroundStyle.BorderColorLightSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.BackgroundStyle.BorderColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.BackgroundStyle.BorderLeft = ((DevComponents.DotNetBar.eStyleBorderType)(0));
            this.txtCyrq.BackgroundStyle.BorderLeftColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.BackgroundStyle.BorderRight = ((DevComponents.DotNetBar.eStyleBorderType)(0));
            this.txtCyrq.BackgroundStyle.BorderRightColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.BackgroundStyle.BorderTop = ((DevComponents.DotNetBar.eStyleBorderType)(0));
            this.txtCyrq.BackgroundStyle.BorderTopColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCyrq.BackgroundStyle.CornerType = ((DevComponents.DotNetBar.eCornerType)(1));
            this.txtCyrq.BackgroundStyle.CornerTypeBottomLeft = ((DevComponents.DotNetBar.eCornerType)(0));
            this.txtCyrq.BackgroundStyle.CornerTypeBottomRight = ((DevComponents.DotNetBar.eCornerType)(0));
            this.txtCyrq.BackgroundStyle.CornerTypeTopLeft = ((DevComponents.DotNetBar.eCornerType)(0));
            this.txtCyrq.BackgroundStyle.CornerTypeTopRight = ((DevComponents.DotNetBar.eCornerType)(0));
            this.txtCyrq.BackgroundStyle.TextAlignment = ((DevComponents.DotNetBar.eStyleTextAlignment)(0));
            this.txtCyrq.BackgroundStyle.TextColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.BackgroundStyle.TextLineAlignment = ((DevComponents.DotNetBar.eStyleTextAlignment)(1));
            this.txtCyrq.BackgroundStyle.TextShadowColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.BackgroundStyle.TextTrimming = ((DevComponents.DotNetBar.eStyleTextTrimming)(3));
            this.txtCyrq.ButtonClear.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtCyrq.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtCyrq.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtCyrq.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtCyrq.ButtonDropDown.Visible = true;
            this.txtCyrq.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtCyrq.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.txtCyrq.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Tab | DevComponents.Editors.eInputFieldNavigation.Arrows | DevComponents.Editors.eInputFieldNavigation.Enter;
            this.txtCyrq.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtCyrq.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.txtCyrq.Location = new System.Drawing.Point(383, 86);
            this.txtCyrq.MonthCalendar.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.txtCyrq.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtCyrq.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtCyrq.MonthCalendar.BackgroundStyle.BackColor2SchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.MonthCalendar.BackgroundStyle.BackColorGradientType = ((DevComponents.DotNetBar.eGradientType)(0));
            this.txtCyrq.MonthCalendar.BackgroundStyle.BackColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.MonthCalendar.BackgroundStyle.BackgroundImagePosition = ((DevComponents.DotNetBar.eStyleBackgroundImage)(0));
            this.txtCyrq.MonthCalendar.BackgroundStyle.BorderBottom = ((DevComponents.DotNetBar.eStyleBorderType)(0));
            this.txtCyrq.MonthCalendar.BackgroundStyle.BorderBottomColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.MonthCalendar.BackgroundStyle.BorderColor2SchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.MonthCalendar.BackgroundStyle.BorderColorLight2SchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.MonthCalendar.BackgroundStyle.BorderColorLightSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.MonthCalendar.BackgroundStyle.BorderColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.MonthCalendar.BackgroundStyle.BorderLeft = ((DevComponents.DotNetBar.eStyleBorderType)(0));
            this.txtCyrq.MonthCalendar.BackgroundStyle.BorderLeftColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.MonthCalendar.BackgroundStyle.BorderRight = ((DevComponents.DotNetBar.eStyleBorderType)(0));
            this.txtCyrq.MonthCalendar.BackgroundStyle.BorderRightColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.MonthCalendar.BackgroundStyle.BorderTop = ((DevComponents.DotNetBar.eStyleBorderType)(0));
            this.txtCyrq.MonthCalendar.BackgroundStyle.BorderTopColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.MonthCalendar.BackgroundStyle.Class = "";
            this.txtCyrq.MonthCalendar.BackgroundStyle.CornerType = ((DevComponents.DotNetBar.eCornerType)(1));
            this.txtCyrq.MonthCalendar.BackgroundStyle.CornerTypeBottomLeft = ((DevComponents.DotNetBar.eCornerType)(0));
            this.txtCyrq.MonthCalendar.BackgroundStyle.CornerTypeBottomRight = ((DevComponents.DotNetBar.eCornerType)(0));
            this.txtCyrq.MonthCalendar.BackgroundStyle.CornerTypeTopLeft = ((DevComponents.DotNetBar.eCornerType)(0));
            this.txtCyrq.MonthCalendar.BackgroundStyle.CornerTypeTopRight = ((DevComponents.DotNetBar.eCornerType)(0));
            this.txtCyrq.MonthCalendar.BackgroundStyle.TextAlignment = ((DevComponents.DotNetBar.eStyleTextAlignment)(0));
            this.txtCyrq.MonthCalendar.BackgroundStyle.TextColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.MonthCalendar.BackgroundStyle.TextLineAlignment = ((DevComponents.DotNetBar.eStyleTextAlignment)(1));
            this.txtCyrq.MonthCalendar.BackgroundStyle.TextShadowColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(58));
            this.txtCyrq.MonthCalendar.BackgroundStyle.TextTrimming = ((DevComponents.DotNetBar.eStyleTextTrimming)(3));
            this.txtCyrq.MonthCalendar.ClearButtonVisible = true;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtCyrq.MonthCalendar.CommandsBackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtCyrq.MonthCalendar.DaySize = new System.Drawing.Size(26, 15);
            this.txtCyrq.MonthCalendar.DisplayMonth = new System.DateTime(2010, 12, 1, 0, 0, 0, 0);
            this.txtCyrq.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.txtCyrq.MonthCalendar.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.txtCyrq.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtCyrq.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtCyrq.MonthCalendar.NavigationBackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtCyrq.MonthCalendar.TodayButtonVisible = true;
            this.txtCyrq.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtCyrq.MonthCalendar.WeekOfYearRule = System.Globalization.CalendarWeekRule.FirstDay;
            this.txtCyrq.Name = "txtCyrq";
            this.txtCyrq.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.txtCyrq.ShowUpDown = true;
            this.txtCyrq.Size = new System.Drawing.Size(236, 21);
            this.txtCyrq.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtCyrq.TabIndex = 478;
            this.txtCyrq.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Left;
            // 
            // opsSelector1
            // 
            this.opsSelector1.IsEnterShow = true;
            this.opsSelector1.Location = new System.Drawing.Point(253, 15);
            this.opsSelector1.Name = "opsSelector1";
            this.opsSelector1.ReturnObject = null;
            selectSettingEntity13.BlnTree = false;
            selectSettingEntity13.BlobField = "";
            selectSettingEntity13.ColorField = "";
            selectSettingEntity13.CTableName = null;
            selectSettingEntity13.Dcxm = false;
            selectSettingEntity13.Displayname = "";
            selectSettingEntity13.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity13.FieldList"))));
            selectSettingEntity13.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity13.FieldList1"))));
            selectSettingEntity13.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity13.FieldList2"))));
            selectSettingEntity13.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity13.FieldList3"))));
            selectSettingEntity13.GlobalDataSet = null;
            selectSettingEntity13.Id = 0;
            selectSettingEntity13.IdField = "";
            selectSettingEntity13.KeepConn = false;
            selectSettingEntity13.Name = null;
            selectSettingEntity13.NameField = "SSMC00";
            selectSettingEntity13.OrderClause = " SSMC00 DESC ";
            selectSettingEntity13.PageCount = null;
            selectSettingEntity13.PageFlag = false;
            selectSettingEntity13.Remark = null;
            selectSettingEntity13.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity13.SelectFieldList"))));
            selectSettingEntity13.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity13.SelectFieldList1"))));
            selectSettingEntity13.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity13.SelectFieldList2"))));
            selectSettingEntity13.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity13.SelectFieldList3"))));
            selectSettingEntity13.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Left;
            selectSettingEntity13.SelectorSize = new System.Drawing.Size(420, 325);
            selectSettingEntity13.SmallForm = false;
            selectSettingEntity13.SortNumber = 0;
            selectSettingEntity13.TableName = "VW_ZS_CM3000_ZYDZBL";
            selectSettingEntity13.Top = null;
            selectSettingEntity13.TreeCTableName = null;
            selectSettingEntity13.TreeLevelChildField = null;
            selectSettingEntity13.TreeLevelField = null;
            selectSettingEntity13.TreeLevelNumber = 0;
            selectSettingEntity13.TreeLevelParentField = null;
            selectSettingEntity13.TreeLevelType = null;
            selectSettingEntity13.TreeMatchField = null;
            selectSettingEntity13.TreeMatchFieldType = null;
            selectSettingEntity13.TreeMatchType = null;
            selectSettingEntity13.TreeNameField = null;
            selectSettingEntity13.TreeOrderClause = null;
            selectSettingEntity13.TreeTableName = null;
            selectSettingEntity13.TreeValueField = null;
            selectSettingEntity13.TreeWhereClause = null;
            selectSettingEntity13.WhereClause = "";
            this.opsSelector1.Setting = selectSettingEntity13;
            this.opsSelector1.Size = new System.Drawing.Size(92, 27);
            this.opsSelector1.TabIndex = 480;
            this.opsSelector1.Visible = false;
            this.opsSelector1.OnValueChanged += new System.EventHandler(this.opsSelector1_OnValueChanged);
            // 
            // selSSFWMC
            // 
            this.selSSFWMC.IsEnterShow = true;
            this.selSSFWMC.Location = new System.Drawing.Point(805, 41);
            this.selSSFWMC.Name = "selSSFWMC";
            this.selSSFWMC.ReturnObject = null;
        }

        #endregion
    }
}
