using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Medical.Resident.ResidentControl;
using DevComponents.DotNetBar;

namespace Medical.Resident.Diagnoses
{
    /// <summary>
    /// 住院诊断控件
    /// </summary>
    public partial class CtrlDiagnoses_ZY : ResidentControl.ResidentControl
    {
        /// <summary>
        /// Builds two diagnosis grids with dictionary pickers; dgvDiagnoses is created hidden and
        /// both grids share handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlDiagnoses_ZY));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity5 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity6 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity7 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity8 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity9 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity10 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity11 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.dgvDiagnoses = new System.Windows.Forms.DataGridView();
            this.clmZYID00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDXH00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDLX00 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmZDLB00 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmZYZDLX = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmZDBM00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFZBM00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDRQ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDSJ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZLXGDM = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmSFYZDM = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmYS0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZWXM00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCZRQ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCZSJ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCZY000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.dgvZyzd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.selZDFWMC_zy = new Medical.Control.DictionarySelector.SelectBox();
            this.selectorZyzd = new Medical.Control.DictionarySelector.SelectBox();
            this.selectorZyzh = new Medical.Control.DictionarySelector.SelectBox();
            this.selZDBWMC_zy = new Medical.Control.DictionarySelector.SelectBox();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.txtZyzdPl = new System.Windows.Forms.TextBox();
            this.btnConformZyzd = new DevComponents.DotNetBar.ButtonX();
            this.cmbZyPlLr = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.label4 = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.dgvDiagnoses1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.selZDFWMC_xy = new Medical.Control.DictionarySelector.SelectBox();
            this.selFZMC00_XY = new Medical.Control.DictionarySelector.SelectBox();
            this.selZDBWMC_xy = new Medical.Control.DictionarySelector.SelectBox();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.txtXyzd = new System.Windows.Forms.TextBox();
            this.btnConformXyzd = new DevComponents.DotNetBar.ButtonX();
            this.cmbXyPlLr = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem22 = new DevComponents.Editors.ComboItem();
            this.label3 = new System.Windows.Forms.Label();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnDel = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrior = new DevComponents.DotNetBar.ButtonItem();
            this.btnNext = new DevComponents.DotNetBar.ButtonItem();
            this.btnleft = new DevComponents.DotNetBar.ButtonItem();
            this.btnright = new DevComponents.DotNetBar.ButtonItem();
            this.btnInsert = new DevComponents.DotNetBar.ButtonItem();
            this.btnCopy = new DevComponents.DotNetBar.ButtonItem();
            this.btn_Save = new DevComponents.DotNetBar.ButtonItem();
            this.btnCancel = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.cmbZyPlLr1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.comboItem21 = new DevComponents.Editors.ComboItem();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.clmBRID00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmID0000_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZYID00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDLB00_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmXYFW0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmXYBW0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDM000_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDMC00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbXyZDBZ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFZBM00_XY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFZMC00_XY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDRQ00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZLXG00_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmSFYZ00_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.RYBQ00 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmZDSJ00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLRR000_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDFS00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPLXH00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZDJB00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRDJID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmcjrq00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmxgrq00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBRIDZY_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIDZY00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZYIDZY_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZYZDLB_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmZYFWMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZYBWMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDMZY0_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDMCZY_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbZyZDBZ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDRQZY_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZLXGZY_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmSFYZZY_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cmbRYBQ00 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmZDSJZY_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLRRZY0_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDFSZY_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZYPLXH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CJRQ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XGRQ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiagnoses)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZyzd)).BeginInit();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiagnoses1)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "node");
            this.imageList1.Images.SetKeyName(1, "woman1");
            this.imageList1.Images.SetKeyName(2, "man1");
            this.imageList1.Images.SetKeyName(3, "xml");
            this.imageList1.Images.SetKeyName(4, "folder");
            this.imageList1.Images.SetKeyName(5, "selected");
            // 
            // dgvDiagnoses
            // 
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDiagnoses.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.dgvDiagnoses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDiagnoses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmZYID00,
            this.clmZDXH00,
            this.clmZDLX00,
            this.clmZDLB00,
            this.clmZYZDLX,
            this.clmZDBM00,
            this.clmZDMC00,
            this.clmFZBM00,
            this.clmZDRQ00,
            this.clmZDSJ00,
            this.clmZLXGDM,
            this.clmSFYZDM,
            this.clmYS0000,
            this.clmZWXM00,
            this.clmCZRQ00,
            this.clmCZSJ00,
            this.clmCZY000});
            this.dgvDiagnoses.Location = new System.Drawing.Point(29, 92);
            this.dgvDiagnoses.Margin = new System.Windows.Forms.Padding(2);
            this.dgvDiagnoses.Name = "dgvDiagnoses";
            this.dgvDiagnoses.RowTemplate.Height = 23;
            this.dgvDiagnoses.Size = new System.Drawing.Size(664, 394);
            this.dgvDiagnoses.TabIndex = 0;
            this.dgvDiagnoses.Visible = false;
            this.dgvDiagnoses.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDiagnoses_RowEnter);
            this.dgvDiagnoses.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDiagnoses_EditingControlShowing);
            this.dgvDiagnoses.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvDiagnoses_DataError);
            // 
            // clmZYID00
            // 
            this.clmZYID00.DataPropertyName = "ZYID00";
            this.clmZYID00.HeaderText = "住院ID";
            this.clmZYID00.Name = "clmZYID00";
            this.clmZYID00.Visible = false;
            // 
            // clmZDXH00
            // 
            this.clmZDXH00.DataPropertyName = "ZDXH00";
            this.clmZDXH00.HeaderText = "诊断序号";
            this.clmZDXH00.Name = "clmZDXH00";
            this.clmZDXH00.Visible = false;
            // 
            // clmZDLX00
            // 
            this.clmZDLX00.DataPropertyName = "ZDLX00";
            this.clmZDLX00.HeaderText = "诊断类型";
            this.clmZDLX00.Name = "clmZDLX00";
            // 
            // clmZDLB00
            // 
            this.clmZDLB00.DataPropertyName = "ZDLB00";
            this.clmZDLB00.HeaderText = "诊断类别";
            this.clmZDLB00.Name = "clmZDLB00";
            // 
            // clmZYZDLX
            // 
            this.clmZYZDLX.DataPropertyName = "ZYZDLX";
            this.clmZYZDLX.HeaderText = "中医诊断类型";
            this.clmZYZDLX.Name = "clmZYZDLX";
            // 
            // clmZDBM00
            // 
            this.clmZDBM00.DataPropertyName = "ZDBM00";
            this.clmZDBM00.HeaderText = "诊断编码";
            this.clmZDBM00.MaxInputLength = 10;
            this.clmZDBM00.Name = "clmZDBM00";
            this.clmZDBM00.ReadOnly = true;
            // 
            // clmZDMC00
            // 
            this.clmZDMC00.DataPropertyName = "ZDMC00";
            this.clmZDMC00.HeaderText = "诊断名称";
            this.clmZDMC00.MaxInputLength = 25;
            this.clmZDMC00.Name = "clmZDMC00";
            // 
            // clmFZBM00
            // 
            this.clmFZBM00.DataPropertyName = "FZBM00";
            this.clmFZBM00.HeaderText = "辅助码";
            this.clmFZBM00.Name = "clmFZBM00";
            this.clmFZBM00.Visible = false;
            // 
            // clmZDRQ00
            // 
            this.clmZDRQ00.DataPropertyName = "ZDRQ00";
            this.clmZDRQ00.HeaderText = "诊断日期";
            this.clmZDRQ00.MaxInputLength = 8;
            this.clmZDRQ00.Name = "clmZDRQ00";
            // 
            // clmZDSJ00
            // 
            this.clmZDSJ00.DataPropertyName = "ZDSJ00";
            this.clmZDSJ00.HeaderText = "诊断时间";
            this.clmZDSJ00.MaxInputLength = 8;
            this.clmZDSJ00.Name = "clmZDSJ00";
            // 
            // clmZLXGDM
            // 
            this.clmZLXGDM.DataPropertyName = "ZLXGDM";
            this.clmZLXGDM.HeaderText = "治疗效果";
            this.clmZLXGDM.Name = "clmZLXGDM";
            // 
            // clmSFYZDM
            // 
            this.clmSFYZDM.DataPropertyName = "SFYZDM";
            this.clmSFYZDM.HeaderText = "是否疑诊";
            this.clmSFYZDM.Name = "clmSFYZDM";
            // 
            // clmYS0000
            // 
            this.clmYS0000.DataPropertyName = "YS0000";
            this.clmYS0000.HeaderText = "诊断医师编号";
            this.clmYS0000.Name = "clmYS0000";
            this.clmYS0000.Visible = false;
            // 
            // clmZWXM00
            // 
            this.clmZWXM00.DataPropertyName = "ZWXM00";
            this.clmZWXM00.HeaderText = "诊断医师名称";
            this.clmZWXM00.Name = "clmZWXM00";
            this.clmZWXM00.Width = 110;
            // 
            // clmCZRQ00
            // 
            this.clmCZRQ00.DataPropertyName = "CZRQ00";
            this.clmCZRQ00.HeaderText = "操作日期";
            this.clmCZRQ00.Name = "clmCZRQ00";
            this.clmCZRQ00.Visible = false;
            // 
            // clmCZSJ00
            // 
            this.clmCZSJ00.DataPropertyName = "CZSJ00";
            this.clmCZSJ00.HeaderText = "操作时间";
            this.clmCZSJ00.Name = "clmCZSJ00";
            this.clmCZSJ00.Visible = false;
            // 
            // clmCZY000
            // 
            this.clmCZY000.DataPropertyName = "CZY000";
            this.clmCZY000.HeaderText = "操作员编号";
            this.clmCZY000.Name = "clmCZY000";
            this.clmCZY000.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelEx1);
            this.panel1.Controls.Add(this.bar1);
            this.panel1.Controls.Add(this.dgvDiagnoses);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(956, 463);
            this.panel1.TabIndex = 1;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.splitContainer1);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 42);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(2);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(956, 421);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 13;
            this.panelEx1.Text = "panelEx1";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(956, 421);
            this.splitContainer1.SplitterDistance = 137;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 12;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.label2);
            this.splitContainer3.Panel1Collapsed = true;
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.splitContainer6);
            this.splitContainer3.Size = new System.Drawing.Size(956, 137);
            this.splitContainer3.SplitterDistance = 25;
            this.splitContainer3.TabIndex = 17;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 8);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "西医诊断";
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer6.Location = new System.Drawing.Point(0, 0);
            this.splitContainer6.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer6.Name = "splitContainer6";
            // 
            // splitContainer6.Panel1
            // 
            this.splitContainer6.Panel1.Controls.Add(this.dgvZyzd);
            this.splitContainer6.Panel1.Controls.Add(this.selZDFWMC_zy);
            this.splitContainer6.Panel1.Controls.Add(this.selectorZyzd);
            this.splitContainer6.Panel1.Controls.Add(this.selectorZyzh);
            this.splitContainer6.Panel1.Controls.Add(this.selZDBWMC_zy);
            // 
            // splitContainer6.Panel2
            // 
            this.splitContainer6.Panel2.Controls.Add(this.splitContainer7);
            this.splitContainer6.Size = new System.Drawing.Size(956, 137);
            this.splitContainer6.SplitterDistance = 618;
            this.splitContainer6.TabIndex = 14;
            // 
            // dgvZyzd
            // 
            this.dgvZyzd.AllowUserToResizeColumns = false;
            this.dgvZyzd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvZyzd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmBRIDZY_,
            this.clmIDZY00_,
            this.clmZYIDZY_,
            this.clmZYZDLB_,
            this.clmZYFWMC00,
            this.clmZYBWMC00,
            this.clmZDMZY0_,
            this.clmZDMCZY_,
            this.cmbZyZDBZ00,
            this.clmZDRQZY_,
            this.clmZLXGZY_,
            this.clmSFYZZY_,
            this.cmbRYBQ00,
            this.clmZDSJZY_,
            this.clmLRRZY0_,
            this.clmZDFSZY_,
            this.clmZYPLXH,
            this.CJRQ00,
            this.XGRQ00});
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvZyzd.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvZyzd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZyzd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvZyzd.HighlightSelectedColumnHeaders = false;
            this.dgvZyzd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvZyzd.Location = new System.Drawing.Point(0, 0);
            this.dgvZyzd.Margin = new System.Windows.Forms.Padding(2);
            this.dgvZyzd.Name = "dgvZyzd";
            this.dgvZyzd.RowHeadersWidth = 20;
            this.dgvZyzd.RowTemplate.Height = 23;
            this.dgvZyzd.Size = new System.Drawing.Size(618, 137);
            this.dgvZyzd.TabIndex = 11;
            this.dgvZyzd.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvZyzd_CellMouseClick);
            this.dgvZyzd.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvZyzd_CellBeginEdit);
            this.dgvZyzd.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZyzd_RowEnter);
            this.dgvZyzd.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZyzd_CellEndEdit);
            this.dgvZyzd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZyzd_CellClick);
            this.dgvZyzd.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvZyzd_EditingControlShowing);
            this.dgvZyzd.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvZyzd_DataError);
            // 
            // selZDFWMC_zy
            // 
            this.selZDFWMC_zy.IsEnterShow = true;
            this.selZDFWMC_zy.Location = new System.Drawing.Point(504, 37);
            this.selZDFWMC_zy.Margin = new System.Windows.Forms.Padding(4);
            this.selZDFWMC_zy.Name = "selZDFWMC_zy";
            this.selZDFWMC_zy.ReturnObject = null;
            selectSettingEntity5.BlnTree = false;
            selectSettingEntity5.BlobField = "";
            selectSettingEntity5.ColorField = "";
            selectSettingEntity5.CTableName = null;
            selectSettingEntity5.Dcxm = false;
            selectSettingEntity5.Displayname = "";
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList"))));
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList1"))));
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList2"))));
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList3"))));
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList4"))));
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList5"))));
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
            selectSettingEntity5.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList"))));
            selectSettingEntity5.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList1"))));
            selectSettingEntity5.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList2"))));
            selectSettingEntity5.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList3"))));
            selectSettingEntity5.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Left;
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
            selectSettingEntity5.WhereClause = "ZDMC00=\'诊断方位\'";
            this.selZDFWMC_zy.Setting = selectSettingEntity5;
            this.selZDFWMC_zy.Size = new System.Drawing.Size(100, 22);
            this.selZDFWMC_zy.TabIndex = 15;
            this.selZDFWMC_zy.OnValueChanged += new System.EventHandler(this.selZDFWMC_zy_OnValueChanged);
            // 
            // selectorZyzd
            // 
            this.selectorZyzd.IsEnterShow = true;
            this.selectorZyzd.Location = new System.Drawing.Point(226, 96);
            this.selectorZyzd.Margin = new System.Windows.Forms.Padding(4);
            this.selectorZyzd.Name = "selectorZyzd";
            this.selectorZyzd.ReturnObject = null;
            selectSettingEntity6.BlnTree = false;
            selectSettingEntity6.BlobField = "";
            selectSettingEntity6.ColorField = "";
            selectSettingEntity6.CTableName = null;
            selectSettingEntity6.Dcxm = false;
            selectSettingEntity6.Displayname = "";
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList1"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList2"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList3"))));
            selectSettingEntity6.GlobalDataSet = null;
            selectSettingEntity6.Id = 0;
            selectSettingEntity6.IdField = "";
            selectSettingEntity6.KeepConn = false;
            selectSettingEntity6.Name = null;
            selectSettingEntity6.NameField = "JBMC00";
            selectSettingEntity6.OrderClause = "";
            selectSettingEntity6.PageCount = null;
            selectSettingEntity6.PageFlag = false;
            selectSettingEntity6.Remark = null;
            selectSettingEntity6.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList"))));
            selectSettingEntity6.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList1"))));
            selectSettingEntity6.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList2"))));
            selectSettingEntity6.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList3"))));
            selectSettingEntity6.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Left;
            selectSettingEntity6.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity6.SmallForm = false;
            selectSettingEntity6.SortNumber = 0;
            selectSettingEntity6.TableName = "vw_bm_zyjbzd_zydzbl";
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
            selectSettingEntity6.WhereClause = "";
            this.selectorZyzd.Setting = selectSettingEntity6;
            this.selectorZyzd.Size = new System.Drawing.Size(100, 22);
            this.selectorZyzd.TabIndex = 14;
            this.selectorZyzd.OnValueChanged += new System.EventHandler(this.selectZyzd_OnValueChanged);
            // 
            // selectorZyzh
            // 
            this.selectorZyzh.IsEnterShow = true;
            this.selectorZyzh.Location = new System.Drawing.Point(397, 67);
            this.selectorZyzh.Margin = new System.Windows.Forms.Padding(4);
            this.selectorZyzh.Name = "selectorZyzh";
            this.selectorZyzh.ReturnObject = null;
            selectSettingEntity7.BlnTree = false;
            selectSettingEntity7.BlobField = "";
            selectSettingEntity7.ColorField = "";
            selectSettingEntity7.CTableName = null;
            selectSettingEntity7.Dcxm = false;
            selectSettingEntity7.Displayname = "";
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList"))));
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList1"))));
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList2"))));
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList3"))));
            selectSettingEntity7.GlobalDataSet = null;
            selectSettingEntity7.Id = 0;
            selectSettingEntity7.IdField = "";
            selectSettingEntity7.KeepConn = false;
            selectSettingEntity7.Name = null;
            selectSettingEntity7.NameField = "ZHMC00";
            selectSettingEntity7.OrderClause = "";
            selectSettingEntity7.PageCount = null;
            selectSettingEntity7.PageFlag = false;
            selectSettingEntity7.Remark = null;
            selectSettingEntity7.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList"))));
            selectSettingEntity7.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList1"))));
            selectSettingEntity7.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList2"))));
            selectSettingEntity7.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList3"))));
            selectSettingEntity7.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Left;
            selectSettingEntity7.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity7.SmallForm = false;
            selectSettingEntity7.SortNumber = 0;
            selectSettingEntity7.TableName = "vw_bm_zyzhzd_zydzbl";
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
            selectSettingEntity7.WhereClause = "";
            this.selectorZyzh.Setting = selectSettingEntity7;
            this.selectorZyzh.Size = new System.Drawing.Size(100, 22);
            this.selectorZyzh.TabIndex = 15;
            this.selectorZyzh.OnValueChanged += new System.EventHandler(this.selectorZyzh_OnValueChanged);
            // 
            // selZDBWMC_zy
            // 
            this.selZDBWMC_zy.IsEnterShow = true;
            this.selZDBWMC_zy.Location = new System.Drawing.Point(503, 67);
            this.selZDBWMC_zy.Margin = new System.Windows.Forms.Padding(4);
            this.selZDBWMC_zy.Name = "selZDBWMC_zy";
            this.selZDBWMC_zy.ReturnObject = null;
            selectSettingEntity8.BlnTree = false;
            selectSettingEntity8.BlobField = "";
            selectSettingEntity8.ColorField = "";
            selectSettingEntity8.CTableName = null;
            selectSettingEntity8.Dcxm = false;
            selectSettingEntity8.Displayname = "";
            selectSettingEntity8.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList"))));
            selectSettingEntity8.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList1"))));
            selectSettingEntity8.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList2"))));
            selectSettingEntity8.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList3"))));
            selectSettingEntity8.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList4"))));
            selectSettingEntity8.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList5"))));
            selectSettingEntity8.GlobalDataSet = null;
            selectSettingEntity8.Id = 0;
            selectSettingEntity8.IdField = "";
            selectSettingEntity8.KeepConn = false;
            selectSettingEntity8.Name = null;
            selectSettingEntity8.NameField = "MC0000";
            selectSettingEntity8.OrderClause = "XSXH00";
            selectSettingEntity8.PageCount = null;
            selectSettingEntity8.PageFlag = false;
            selectSettingEntity8.Remark = null;
            selectSettingEntity8.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList"))));
            selectSettingEntity8.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList1"))));
            selectSettingEntity8.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList2"))));
            selectSettingEntity8.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList3"))));
            selectSettingEntity8.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Left;
            selectSettingEntity8.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity8.SmallForm = false;
            selectSettingEntity8.SortNumber = 0;
            selectSettingEntity8.TableName = "BM_TYZD00";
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
            selectSettingEntity8.WhereClause = "ZDMC00=\'诊断部位\'";
            this.selZDBWMC_zy.Setting = selectSettingEntity8;
            this.selZDBWMC_zy.Size = new System.Drawing.Size(100, 22);
            this.selZDBWMC_zy.TabIndex = 15;
            this.selZDBWMC_zy.OnValueChanged += new System.EventHandler(this.selZDBWMC_zy_OnValueChanged);
            // 
            // splitContainer7
            // 
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer7.Location = new System.Drawing.Point(0, 0);
            this.splitContainer7.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer7.Panel1
            // 
            this.splitContainer7.Panel1.Controls.Add(this.txtZyzdPl);
            // 
            // splitContainer7.Panel2
            // 
            this.splitContainer7.Panel2.Controls.Add(this.btnConformZyzd);
            this.splitContainer7.Panel2.Controls.Add(this.cmbZyPlLr);
            this.splitContainer7.Panel2.Controls.Add(this.label4);
            this.splitContainer7.Size = new System.Drawing.Size(334, 137);
            this.splitContainer7.SplitterDistance = 111;
            this.splitContainer7.SplitterWidth = 1;
            this.splitContainer7.TabIndex = 0;
            // 
            // txtZyzdPl
            // 
            this.txtZyzdPl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZyzdPl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtZyzdPl.Location = new System.Drawing.Point(0, 0);
            this.txtZyzdPl.Margin = new System.Windows.Forms.Padding(2);
            this.txtZyzdPl.Multiline = true;
            this.txtZyzdPl.Name = "txtZyzdPl";
            this.txtZyzdPl.Size = new System.Drawing.Size(334, 111);
            this.txtZyzdPl.TabIndex = 1;
            this.txtZyzdPl.WordWrap = false;
            // 
            // btnConformZyzd
            // 
            this.btnConformZyzd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConformZyzd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnConformZyzd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConformZyzd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnConformZyzd.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnConformZyzd.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnConformZyzd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnConformZyzd.Location = new System.Drawing.Point(233, 2);
            this.btnConformZyzd.Margin = new System.Windows.Forms.Padding(2);
            this.btnConformZyzd.Name = "btnConformZyzd";
            this.btnConformZyzd.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnConformZyzd.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btnConformZyzd.Size = new System.Drawing.Size(40, 22);
            this.btnConformZyzd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConformZyzd.TabIndex = 30;
            this.btnConformZyzd.Text = "增加";
            this.btnConformZyzd.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnConformZyzd.Click += new System.EventHandler(this.btnConformZyzd_Click);
            // 
            // cmbZyPlLr
            // 
            this.cmbZyPlLr.DisplayMember = "Text";
            this.cmbZyPlLr.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbZyPlLr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZyPlLr.FormattingEnabled = true;
            this.cmbZyPlLr.ItemHeight = 15;
            this.cmbZyPlLr.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8,
            this.comboItem9});
            this.cmbZyPlLr.Location = new System.Drawing.Point(125, 2);
            this.cmbZyPlLr.Margin = new System.Windows.Forms.Padding(2);
            this.cmbZyPlLr.Name = "cmbZyPlLr";
            this.cmbZyPlLr.Size = new System.Drawing.Size(102, 21);
            this.cmbZyPlLr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbZyPlLr.TabIndex = 2;
            this.cmbZyPlLr.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            this.cmbZyPlLr.SelectedIndexChanged += new System.EventHandler(this.cmbZyPlLr_SelectedIndexChanged);
            // 
            // comboItem5
            // 
            this.comboItem5.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem5.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem5.Text = "全部";
            this.comboItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem5.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem6
            // 
            this.comboItem6.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem6.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem6.Text = "出院诊断";
            this.comboItem6.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem6.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem7
            // 
            this.comboItem7.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem7.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem7.Text = "入院诊断";
            this.comboItem7.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem7.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem8
            // 
            this.comboItem8.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem8.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem8.Text = "初步诊断";
            this.comboItem8.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem8.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem9
            // 
            this.comboItem9.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem9.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem9.Text = "门诊诊断";
            this.comboItem9.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem9.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(4, 5);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "批量录入中医诊断";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.label1);
            this.splitContainer2.Panel1Collapsed = true;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer2.Size = new System.Drawing.Size(956, 283);
            this.splitContainer2.SplitterDistance = 25;
            this.splitContainer2.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 8);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "西医诊断";
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.dgvDiagnoses1);
            this.splitContainer4.Panel1.Controls.Add(this.selZDFWMC_xy);
            this.splitContainer4.Panel1.Controls.Add(this.selFZMC00_XY);
            this.splitContainer4.Panel1.Controls.Add(this.selZDBWMC_xy);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.splitContainer5);
            this.splitContainer4.Size = new System.Drawing.Size(956, 283);
            this.splitContainer4.SplitterDistance = 619;
            this.splitContainer4.TabIndex = 12;
            // 
            // dgvDiagnoses1
            // 
            this.dgvDiagnoses1.AllowUserToResizeColumns = false;
            this.dgvDiagnoses1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDiagnoses1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmBRID00_,
            this.clmID0000_,
            this.clmZYID00_,
            this.clmZDLB00_,
            this.clmXYFW0000,
            this.clmXYBW0000,
            this.clmZDM000_,
            this.clmZDMC00_,
            this.cmbXyZDBZ00,
            this.clmFZBM00_XY,
            this.clmFZMC00_XY,
            this.clmZDRQ00_,
            this.clmZLXG00_,
            this.clmSFYZ00_,
            this.RYBQ00,
            this.clmZDSJ00_,
            this.clmLRR000_,
            this.clmZDFS00_,
            this.clmPLXH00,
            this.ZDJB00,
            this.CRDJID,
            this.clmcjrq00,
            this.clmxgrq00});
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDiagnoses1.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvDiagnoses1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDiagnoses1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvDiagnoses1.HighlightSelectedColumnHeaders = false;
            this.dgvDiagnoses1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvDiagnoses1.Location = new System.Drawing.Point(0, 0);
            this.dgvDiagnoses1.Margin = new System.Windows.Forms.Padding(2);
            this.dgvDiagnoses1.Name = "dgvDiagnoses1";
            this.dgvDiagnoses1.RowHeadersWidth = 20;
            this.dgvDiagnoses1.RowTemplate.Height = 23;
            this.dgvDiagnoses1.Size = new System.Drawing.Size(619, 283);
            this.dgvDiagnoses1.TabIndex = 11;
            this.dgvDiagnoses1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDiagnoses1_CellMouseClick);
            this.dgvDiagnoses1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvDiagnoses1_CellBeginEdit);
            this.dgvDiagnoses1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDiagnoses_RowEnter);
            this.dgvDiagnoses1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDiagnoses1_CellEndEdit);
            this.dgvDiagnoses1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvDiagnoses1_CellPainting);
            this.dgvDiagnoses1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDiagnoses_EditingControlShowing);
            this.dgvDiagnoses1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvDiagnoses_DataError);
            this.dgvDiagnoses1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDiagnoses1_CellEnter);
            // 
            // selZDFWMC_xy
            // 
            this.selZDFWMC_xy.IsEnterShow = true;
            this.selZDFWMC_xy.Location = new System.Drawing.Point(504, 46);
            this.selZDFWMC_xy.Margin = new System.Windows.Forms.Padding(4);
            this.selZDFWMC_xy.Name = "selZDFWMC_xy";
            this.selZDFWMC_xy.ReturnObject = null;
            selectSettingEntity9.BlnTree = false;
            selectSettingEntity9.BlobField = "";
            selectSettingEntity9.ColorField = "";
            selectSettingEntity9.CTableName = null;
            selectSettingEntity9.Dcxm = false;
            selectSettingEntity9.Displayname = "";
            selectSettingEntity9.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList"))));
            selectSettingEntity9.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList1"))));
            selectSettingEntity9.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList2"))));
            selectSettingEntity9.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList3"))));
            selectSettingEntity9.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList4"))));
            selectSettingEntity9.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList5"))));
            selectSettingEntity9.GlobalDataSet = null;
            selectSettingEntity9.Id = 0;
            selectSettingEntity9.IdField = "";
            selectSettingEntity9.KeepConn = false;
            selectSettingEntity9.Name = null;
            selectSettingEntity9.NameField = "MC0000";
            selectSettingEntity9.OrderClause = "XSXH00";
            selectSettingEntity9.PageCount = null;
            selectSettingEntity9.PageFlag = false;
            selectSettingEntity9.Remark = null;
            selectSettingEntity9.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity5.SelectFieldList"))));
            selectSettingEntity9.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity5.SelectFieldList1"))));
            selectSettingEntity9.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity5.SelectFieldList2"))));
            selectSettingEntity9.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity5.SelectFieldList3"))));
            selectSettingEntity9.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Left;
            selectSettingEntity9.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity9.SmallForm = false;
            selectSettingEntity9.SortNumber = 0;
            selectSettingEntity9.TableName = "BM_TYZD00";
            selectSettingEntity9.Top = null;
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
            selectSettingEntity9.WhereClause = "ZDMC00=\'诊断方位\'";
            this.selZDFWMC_xy.Setting = selectSettingEntity9;
            this.selZDFWMC_xy.Size = new System.Drawing.Size(100, 22);
            this.selZDFWMC_xy.TabIndex = 15;
            this.selZDFWMC_xy.OnValueChanged += new System.EventHandler(this.selZDFWMC_xy_OnValueChanged);
            // 
            // selFZMC00_XY
            // 
            this.selFZMC00_XY.IsEnterShow = true;
            this.selFZMC00_XY.Location = new System.Drawing.Point(503, 110);
            this.selFZMC00_XY.Margin = new System.Windows.Forms.Padding(4);
            this.selFZMC00_XY.Name = "selFZMC00_XY";
            this.selFZMC00_XY.ReturnObject = null;
            selectSettingEntity10.BlnTree = false;
            selectSettingEntity10.BlobField = "";
            selectSettingEntity10.ColorField = "";
            selectSettingEntity10.CTableName = null;
            selectSettingEntity10.Dcxm = false;
            selectSettingEntity10.Displayname = "";
            selectSettingEntity10.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList"))));
            selectSettingEntity10.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList1"))));
            selectSettingEntity10.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList2"))));
            selectSettingEntity10.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList3"))));
            selectSettingEntity10.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList4"))));
            selectSettingEntity10.GlobalDataSet = null;
            selectSettingEntity10.Id = 0;
            selectSettingEntity10.IdField = "";
            selectSettingEntity10.KeepConn = false;
            selectSettingEntity10.Name = null;
            selectSettingEntity10.NameField = "JBMC00";
            selectSettingEntity10.OrderClause = "PYSM00";
            selectSettingEntity10.PageCount = null;
            selectSettingEntity10.PageFlag = false;
            selectSettingEntity10.Remark = null;
            selectSettingEntity10.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity6.SelectFieldList"))));
            selectSettingEntity10.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity6.SelectFieldList1"))));
            selectSettingEntity10.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity6.SelectFieldList2"))));
            selectSettingEntity10.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity6.SelectFieldList3"))));
            selectSettingEntity10.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Left;
            selectSettingEntity10.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity10.SmallForm = false;
            selectSettingEntity10.SortNumber = 0;
            selectSettingEntity10.TableName = "VW_ZS_BASYFZM_ZYDZBL";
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
            selectSettingEntity10.WhereClause = "ICD100 LIKE \'M%\'";
            this.selFZMC00_XY.Setting = selectSettingEntity10;
            this.selFZMC00_XY.Size = new System.Drawing.Size(100, 22);
            this.selFZMC00_XY.TabIndex = 15;
            this.selFZMC00_XY.OnValueChanged += new System.EventHandler(this.selFZMC00_XY_OnValueChanged);
            // 
            // selZDBWMC_xy
            // 
            this.selZDBWMC_xy.IsEnterShow = true;
            this.selZDBWMC_xy.Location = new System.Drawing.Point(503, 74);
            this.selZDBWMC_xy.Margin = new System.Windows.Forms.Padding(4);
            this.selZDBWMC_xy.Name = "selZDBWMC_xy";
            this.selZDBWMC_xy.ReturnObject = null;
            selectSettingEntity11.BlnTree = false;
            selectSettingEntity11.BlobField = "";
            selectSettingEntity11.ColorField = "";
            selectSettingEntity11.CTableName = null;
            selectSettingEntity11.Dcxm = false;
            selectSettingEntity11.Displayname = "";
            selectSettingEntity11.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList"))));
            selectSettingEntity11.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList1"))));
            selectSettingEntity11.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList2"))));
            selectSettingEntity11.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList3"))));
            selectSettingEntity11.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList4"))));
            selectSettingEntity11.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList5"))));
            selectSettingEntity11.GlobalDataSet = null;
            selectSettingEntity11.Id = 0;
            selectSettingEntity11.IdField = "";
            selectSettingEntity11.KeepConn = false;
            selectSettingEntity11.Name = null;
            selectSettingEntity11.NameField = "MC0000";
            selectSettingEntity11.OrderClause = "XSXH00";
            selectSettingEntity11.PageCount = null;
            selectSettingEntity11.PageFlag = false;
            selectSettingEntity11.Remark = null;
            selectSettingEntity11.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity7.SelectFieldList"))));
            selectSettingEntity11.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity7.SelectFieldList1"))));
            selectSettingEntity11.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity7.SelectFieldList2"))));
            selectSettingEntity11.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity7.SelectFieldList3"))));
            selectSettingEntity11.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Left;
            selectSettingEntity11.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity11.SmallForm = false;
            selectSettingEntity11.SortNumber = 0;
            selectSettingEntity11.TableName = "BM_TYZD00";
            selectSettingEntity11.Top = null;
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
            selectSettingEntity11.WhereClause = "ZDMC00=\'诊断部位\'";
            this.selZDBWMC_xy.Setting = selectSettingEntity11;
            this.selZDBWMC_xy.Size = new System.Drawing.Size(100, 22);
            this.selZDBWMC_xy.TabIndex = 15;
            this.selZDBWMC_xy.OnValueChanged += new System.EventHandler(this.selZDBWMC_xy_OnValueChanged);
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.txtXyzd);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.btnConformXyzd);
            this.splitContainer5.Panel2.Controls.Add(this.cmbXyPlLr);
            this.splitContainer5.Panel2.Controls.Add(this.label3);
            this.splitContainer5.Size = new System.Drawing.Size(333, 283);
            this.splitContainer5.SplitterDistance = 257;
            this.splitContainer5.SplitterWidth = 1;
            this.splitContainer5.TabIndex = 0;
            // 
            // txtXyzd
            // 
            this.txtXyzd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtXyzd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtXyzd.Location = new System.Drawing.Point(0, 0);
            this.txtXyzd.Margin = new System.Windows.Forms.Padding(2);
            this.txtXyzd.Multiline = true;
            this.txtXyzd.Name = "txtXyzd";
            this.txtXyzd.Size = new System.Drawing.Size(333, 257);
            this.txtXyzd.TabIndex = 1;
            this.txtXyzd.WordWrap = false;
            this.txtXyzd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtXyzd_KeyUp);
            this.txtXyzd.Enter += new System.EventHandler(this.txtXyzd_Enter);
            // 
            // btnConformXyzd
            // 
            this.btnConformXyzd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConformXyzd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnConformXyzd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConformXyzd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnConformXyzd.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnConformXyzd.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnConformXyzd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnConformXyzd.Location = new System.Drawing.Point(233, 2);
            this.btnConformXyzd.Margin = new System.Windows.Forms.Padding(2);
            this.btnConformXyzd.Name = "btnConformXyzd";
            this.btnConformXyzd.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnConformXyzd.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btnConformXyzd.Size = new System.Drawing.Size(40, 22);
            this.btnConformXyzd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConformXyzd.TabIndex = 30;
            this.btnConformXyzd.Text = "增加";
            this.btnConformXyzd.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnConformXyzd.Click += new System.EventHandler(this.btnConformXyzd_Click);
            // 
            // cmbXyPlLr
            // 
            this.cmbXyPlLr.DisplayMember = "Text";
            this.cmbXyPlLr.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbXyPlLr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXyPlLr.FormattingEnabled = true;
            this.cmbXyPlLr.ItemHeight = 15;
            this.cmbXyPlLr.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem10,
            this.comboItem11,
            this.comboItem22});
            this.cmbXyPlLr.Location = new System.Drawing.Point(125, 2);
            this.cmbXyPlLr.Margin = new System.Windows.Forms.Padding(2);
            this.cmbXyPlLr.Name = "cmbXyPlLr";
            this.cmbXyPlLr.Size = new System.Drawing.Size(102, 21);
            this.cmbXyPlLr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbXyPlLr.TabIndex = 2;
            this.cmbXyPlLr.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            this.cmbXyPlLr.SelectedIndexChanged += new System.EventHandler(this.cmbXyPlLr_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem1.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem1.Text = "全部";
            this.comboItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem2
            // 
            this.comboItem2.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem2.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem2.Text = "出院诊断";
            this.comboItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem2.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem3
            // 
            this.comboItem3.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem3.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem3.Text = "入院诊断";
            this.comboItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem3.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem4
            // 
            this.comboItem4.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem4.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem4.Text = "初步诊断";
            this.comboItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem4.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem10
            // 
            this.comboItem10.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem10.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem10.Text = "门诊诊断";
            this.comboItem10.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem10.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem11
            // 
            this.comboItem11.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem11.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem11.Text = "院内感染";
            this.comboItem11.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem11.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem22
            // 
            this.comboItem22.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem22.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem22.Text = "西医出院，并发";
            this.comboItem22.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem22.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(4, 5);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "批量录入西医诊断";
            // 
            // bar1
            // 
            this.bar1.AccessibleDescription = "DotNetBar Bar (bar1)";
            this.bar1.AccessibleName = "DotNetBar Bar";
            this.bar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar1.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.Toolbar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.None;
            this.bar1.DockOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
            this.bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSave,
            this.btnDel,
            this.btnPrior,
            this.btnNext,
            this.btnleft,
            this.btnright,
            this.btnInsert,
            this.btnCopy,
            this.btn_Save,
            this.btnCancel});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Margin = new System.Windows.Forms.Padding(2);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.bar1.Size = new System.Drawing.Size(956, 42);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 12;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnSave.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnSave.Image = global::Medical.Resident.Diagnoses.Properties.Resources.save;
            this.btnSave.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSave.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnSave.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnSave.Name = "btnSave";
            this.btnSave.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnSave.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnSave.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSave.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnDel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnDel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnDel.Image = global::Medical.Resident.Diagnoses.Properties.Resources.delete;
            this.btnDel.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnDel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDel.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnDel.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnDel.Name = "btnDel";
            this.btnDel.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnDel.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnDel.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnDel.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnDel.Text = "删除";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnPrior
            // 
            this.btnPrior.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnPrior.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrior.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnPrior.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnPrior.Image = global::Medical.Resident.Diagnoses.Properties.Resources.升序;
            this.btnPrior.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnPrior.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrior.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnPrior.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnPrior.Name = "btnPrior";
            this.btnPrior.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnPrior.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnPrior.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnPrior.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnPrior.Text = "向上";
            this.btnPrior.Click += new System.EventHandler(this.btnPrior_Click);
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnNext.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnNext.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnNext.Image = global::Medical.Resident.Diagnoses.Properties.Resources.降序;
            this.btnNext.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnNext.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNext.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnNext.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnNext.Name = "btnNext";
            this.btnNext.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnNext.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnNext.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnNext.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnNext.Text = "向下";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnleft
            // 
            this.btnleft.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnleft.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.btnleft.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnleft.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnleft.Image = global::Medical.Resident.Diagnoses.Properties.Resources.left_16;
            this.btnleft.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnleft.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnleft.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnleft.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnleft.Name = "btnleft";
            this.btnleft.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnleft.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnleft.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnleft.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnleft.Text = "左移";
            this.btnleft.Click += new System.EventHandler(this.btnleft_Click);
            // 
            // btnright
            // 
            this.btnright.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnright.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.btnright.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnright.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnright.Image = global::Medical.Resident.Diagnoses.Properties.Resources.right_16;
            this.btnright.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnright.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnright.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnright.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnright.Name = "btnright";
            this.btnright.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnright.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnright.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnright.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnright.Text = "右移";
            this.btnright.Click += new System.EventHandler(this.btnright_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnInsert.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsert.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnInsert.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnInsert.Image = global::Medical.Resident.Diagnoses.Properties.Resources.edit;
            this.btnInsert.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnInsert.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnInsert.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnInsert.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnInsert.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnInsert.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnInsert.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnInsert.Text = "插入";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnCopy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCopy.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnCopy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnCopy.Image = global::Medical.Resident.Diagnoses.Properties.Resources.edit;
            this.btnCopy.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnCopy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCopy.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnCopy.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnCopy.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnCopy.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCopy.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnCopy.Text = "复制";
            this.btnCopy.Visible = false;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btn_Save.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btn_Save.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_Save.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_Save.Image = global::Medical.Resident.Diagnoses.Properties.Resources.save;
            this.btn_Save.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btn_Save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_Save.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btn_Save.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btn_Save.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btn_Save.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_Save.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btn_Save.Text = "保存";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnCancel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnCancel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnCancel.Image = global::Medical.Resident.Diagnoses.Properties.Resources.取消;
            this.btnCancel.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnCancel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCancel.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnCancel.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnCancel.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnCancel.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCancel.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.cmbZyPlLr1);
            this.panelEx2.Controls.Add(this.comboBoxEx1);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.buttonX1);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 463);
            this.panelEx2.Margin = new System.Windows.Forms.Padding(2);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(956, 31);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx2.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx2.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx2.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx2.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx2.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx2.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.TabIndex = 2;
            // 
            // cmbZyPlLr1
            // 
            this.cmbZyPlLr1.DisplayMember = "Text";
            this.cmbZyPlLr1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbZyPlLr1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZyPlLr1.FormattingEnabled = true;
            this.cmbZyPlLr1.ItemHeight = 15;
            this.cmbZyPlLr1.Items.AddRange(new object[] {
            this.comboItem12,
            this.comboItem13,
            this.comboItem14,
            this.comboItem15,
            this.comboItem16});
            this.cmbZyPlLr1.Location = new System.Drawing.Point(236, 5);
            this.cmbZyPlLr1.Margin = new System.Windows.Forms.Padding(2);
            this.cmbZyPlLr1.Name = "cmbZyPlLr1";
            this.cmbZyPlLr1.Size = new System.Drawing.Size(102, 21);
            this.cmbZyPlLr1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbZyPlLr1.TabIndex = 5;
            this.cmbZyPlLr1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // comboItem12
            // 
            this.comboItem12.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem12.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem12.Text = "全部";
            this.comboItem12.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem12.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem13
            // 
            this.comboItem13.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem13.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem13.Text = "出院诊断";
            this.comboItem13.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem13.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem14
            // 
            this.comboItem14.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem14.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem14.Text = "入院诊断";
            this.comboItem14.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem14.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem15
            // 
            this.comboItem15.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem15.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem15.Text = "初步诊断";
            this.comboItem15.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem15.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem16
            // 
            this.comboItem16.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem16.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem16.Text = "门诊诊断";
            this.comboItem16.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem16.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 15;
            this.comboBoxEx1.Items.AddRange(new object[] {
            this.comboItem17,
            this.comboItem18,
            this.comboItem19,
            this.comboItem20,
            this.comboItem21});
            this.comboBoxEx1.Location = new System.Drawing.Point(98, 5);
            this.comboBoxEx1.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(102, 21);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.TabIndex = 5;
            this.comboBoxEx1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // comboItem17
            // 
            this.comboItem17.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem17.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem17.Text = "全部";
            this.comboItem17.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem17.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem18
            // 
            this.comboItem18.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem18.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem18.Text = "出院诊断";
            this.comboItem18.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem18.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem19
            // 
            this.comboItem19.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem19.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem19.Text = "入院诊断";
            this.comboItem19.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem19.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem20
            // 
            this.comboItem20.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem20.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem20.Text = "初步诊断";
            this.comboItem20.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem20.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem21
            // 
            this.comboItem21.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem21.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem21.Text = "门诊诊断";
            this.comboItem21.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem21.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX3.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX3.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX3.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX3.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX3.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.labelX3.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX3.Location = new System.Drawing.Point(73, 5);
            this.labelX3.Margin = new System.Windows.Forms.Padding(2);
            this.labelX3.Name = "labelX3";
            this.labelX3.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX3.Size = new System.Drawing.Size(19, 23);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "从";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX3.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonX1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonX1.Location = new System.Drawing.Point(347, 5);
            this.buttonX1.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.buttonX1.Size = new System.Drawing.Size(74, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "复制";
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX2.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX2.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX2.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX2.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.labelX2.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX2.Location = new System.Drawing.Point(209, 6);
            this.labelX2.Margin = new System.Windows.Forms.Padding(2);
            this.labelX2.Name = "labelX2";
            this.labelX2.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX2.Size = new System.Drawing.Size(19, 23);
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "到";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX2.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX1.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX1.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX1.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.labelX1.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX1.Location = new System.Drawing.Point(12, 5);
            this.labelX1.Margin = new System.Windows.Forms.Padding(2);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX1.Size = new System.Drawing.Size(62, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "诊断复制:";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // clmBRID00_
            // 
            this.clmBRID00_.DataPropertyName = "BRID00";
            this.clmBRID00_.HeaderText = "病人ID";
            this.clmBRID00_.Name = "clmBRID00_";
            this.clmBRID00_.Visible = false;
            // 
            // clmID0000_
            // 
            this.clmID0000_.DataPropertyName = "ID0000";
            this.clmID0000_.HeaderText = "ID号";
            this.clmID0000_.Name = "clmID0000_";
            this.clmID0000_.Visible = false;
            this.clmID0000_.Width = 60;
            // 
            // clmZYID00_
            // 
            this.clmZYID00_.DataPropertyName = "ZYID00";
            this.clmZYID00_.HeaderText = "住院流水号";
            this.clmZYID00_.Name = "clmZYID00_";
            this.clmZYID00_.Visible = false;
            // 
            // clmZDLB00_
            // 
            this.clmZDLB00_.DataPropertyName = "ZDLB00";
            this.clmZDLB00_.HeaderText = "西医诊断类别";
            this.clmZDLB00_.MinimumWidth = 2;
            this.clmZDLB00_.Name = "clmZDLB00_";
            // 
            // clmXYFW0000
            // 
            this.clmXYFW0000.DataPropertyName = "fwmc00";
            this.clmXYFW0000.HeaderText = "方位";
            this.clmXYFW0000.Name = "clmXYFW0000";
            this.clmXYFW0000.Width = 60;
            // 
            // clmXYBW0000
            // 
            this.clmXYBW0000.DataPropertyName = "bwmc00";
            this.clmXYBW0000.HeaderText = "部位";
            this.clmXYBW0000.Name = "clmXYBW0000";
            this.clmXYBW0000.Width = 80;
            // 
            // clmZDM000_
            // 
            this.clmZDM000_.DataPropertyName = "ZDM000";
            this.clmZDM000_.HeaderText = "诊断码";
            this.clmZDM000_.MinimumWidth = 2;
            this.clmZDM000_.Name = "clmZDM000_";
            this.clmZDM000_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmZDM000_.Width = 60;
            // 
            // clmZDMC00_
            // 
            this.clmZDMC00_.DataPropertyName = "ZDMC00";
            this.clmZDMC00_.HeaderText = "西医诊断名称";
            this.clmZDMC00_.Name = "clmZDMC00_";
            this.clmZDMC00_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmZDMC00_.Width = 200;
            // 
            // cmbXyZDBZ00
            // 
            this.cmbXyZDBZ00.DataPropertyName = "ZDBZ00";
            this.cmbXyZDBZ00.HeaderText = "诊断备注";
            this.cmbXyZDBZ00.Name = "cmbXyZDBZ00";
            this.cmbXyZDBZ00.Width = 150;
            // 
            // clmFZBM00_XY
            // 
            this.clmFZBM00_XY.DataPropertyName = "FZBM00";
            this.clmFZBM00_XY.HeaderText = "肿瘤形态学码";
            this.clmFZBM00_XY.Name = "clmFZBM00_XY";
            this.clmFZBM00_XY.Visible = false;
            // 
            // clmFZMC00_XY
            // 
            this.clmFZMC00_XY.DataPropertyName = "FZMC00";
            this.clmFZMC00_XY.HeaderText = "肿瘤形态学名称";
            this.clmFZMC00_XY.Name = "clmFZMC00_XY";
            this.clmFZMC00_XY.Visible = false;
            this.clmFZMC00_XY.Width = 120;
            // 
            // clmZDRQ00_
            // 
            this.clmZDRQ00_.DataPropertyName = "ZDRQ00";
            this.clmZDRQ00_.HeaderText = "诊断日期";
            this.clmZDRQ00_.Name = "clmZDRQ00_";
            this.clmZDRQ00_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmZDRQ00_.Width = 60;
            // 
            // clmZLXG00_
            // 
            this.clmZLXG00_.DataPropertyName = "ZLXG00";
            this.clmZLXG00_.HeaderText = "治疗效果";
            this.clmZLXG00_.MaxDropDownItems = 10;
            this.clmZLXG00_.Name = "clmZLXG00_";
            this.clmZLXG00_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmZLXG00_.Width = 60;
            // 
            // clmSFYZ00_
            // 
            this.clmSFYZ00_.DataPropertyName = "SFYZ00";
            this.clmSFYZ00_.HeaderText = " 疑诊";
            this.clmSFYZ00_.Name = "clmSFYZ00_";
            this.clmSFYZ00_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmSFYZ00_.Width = 50;
            // 
            // RYBQ00
            // 
            this.RYBQ00.DataPropertyName = "RYBQ00";
            this.RYBQ00.HeaderText = "入院病情";
            this.RYBQ00.Name = "RYBQ00";
            // 
            // clmZDSJ00_
            // 
            this.clmZDSJ00_.DataPropertyName = "ZDSJ00";
            this.clmZDSJ00_.HeaderText = "诊断时间";
            this.clmZDSJ00_.Name = "clmZDSJ00_";
            this.clmZDSJ00_.Visible = false;
            // 
            // clmLRR000_
            // 
            this.clmLRR000_.DataPropertyName = "LRR000";
            this.clmLRR000_.HeaderText = "录入员";
            this.clmLRR000_.Name = "clmLRR000_";
            this.clmLRR000_.Visible = false;
            // 
            // clmZDFS00_
            // 
            this.clmZDFS00_.DataPropertyName = "ZDFS00";
            this.clmZDFS00_.HeaderText = "中西医";
            this.clmZDFS00_.Name = "clmZDFS00_";
            this.clmZDFS00_.Visible = false;
            // 
            // clmPLXH00
            // 
            this.clmPLXH00.DataPropertyName = "PLXH00";
            this.clmPLXH00.HeaderText = "PLXH00";
            this.clmPLXH00.Name = "clmPLXH00";
            this.clmPLXH00.Visible = false;
            // 
            // ZDJB00
            // 
            this.ZDJB00.DataPropertyName = "ZDJB00";
            this.ZDJB00.HeaderText = "ZDJB00";
            this.ZDJB00.Name = "ZDJB00";
            this.ZDJB00.Visible = false;
            // 
            // CRDJID
            // 
            this.CRDJID.DataPropertyName = "CRDJID";
            this.CRDJID.HeaderText = "CRDJID";
            this.CRDJID.Name = "CRDJID";
            this.CRDJID.ReadOnly = true;
            this.CRDJID.Visible = false;
            // 
            // clmcjrq00
            // 
            this.clmcjrq00.DataPropertyName = "cjrq00";
            this.clmcjrq00.HeaderText = "创建时间";
            this.clmcjrq00.Name = "clmcjrq00";
            this.clmcjrq00.ReadOnly = true;
            this.clmcjrq00.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmcjrq00.Width = 120;
            // 
            // clmxgrq00
            // 
            this.clmxgrq00.DataPropertyName = "xgrq00";
            this.clmxgrq00.HeaderText = "修改时间";
            this.clmxgrq00.Name = "clmxgrq00";
            this.clmxgrq00.ReadOnly = true;
            this.clmxgrq00.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmxgrq00.Width = 120;
            // 
            // clmBRIDZY_
            // 
            this.clmBRIDZY_.DataPropertyName = "BRID00";
            this.clmBRIDZY_.HeaderText = "病人ID";
            this.clmBRIDZY_.Name = "clmBRIDZY_";
            this.clmBRIDZY_.Visible = false;
            // 
            // clmIDZY00_
            // 
            this.clmIDZY00_.DataPropertyName = "ID0000";
            this.clmIDZY00_.HeaderText = "ID号";
            this.clmIDZY00_.Name = "clmIDZY00_";
            this.clmIDZY00_.Visible = false;
            // 
            // clmZYIDZY_
            // 
            this.clmZYIDZY_.DataPropertyName = "ZYID00";
            this.clmZYIDZY_.HeaderText = "住院流水号";
            this.clmZYIDZY_.Name = "clmZYIDZY_";
            this.clmZYIDZY_.Visible = false;
            // 
            // clmZYZDLB_
            // 
            this.clmZYZDLB_.DataPropertyName = "ZDLB00";
            this.clmZYZDLB_.HeaderText = "中医诊断类别";
            this.clmZYZDLB_.Name = "clmZYZDLB_";
            // 
            // clmZYFWMC00
            // 
            this.clmZYFWMC00.DataPropertyName = "fwmc00";
            this.clmZYFWMC00.HeaderText = "方位";
            this.clmZYFWMC00.Name = "clmZYFWMC00";
            this.clmZYFWMC00.Width = 60;
            // 
            // clmZYBWMC00
            // 
            this.clmZYBWMC00.DataPropertyName = "bwmc00";
            this.clmZYBWMC00.HeaderText = "部位";
            this.clmZYBWMC00.Name = "clmZYBWMC00";
            this.clmZYBWMC00.Width = 80;
            // 
            // clmZDMZY0_
            // 
            this.clmZDMZY0_.DataPropertyName = "ZDM000";
            this.clmZDMZY0_.HeaderText = "诊断码";
            this.clmZDMZY0_.Name = "clmZDMZY0_";
            this.clmZDMZY0_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmZDMZY0_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmZDMZY0_.Width = 60;
            // 
            // clmZDMCZY_
            // 
            this.clmZDMCZY_.DataPropertyName = "ZDMC00";
            this.clmZDMCZY_.HeaderText = "中医诊断名称";
            this.clmZDMCZY_.Name = "clmZDMCZY_";
            this.clmZDMCZY_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmZDMCZY_.Width = 200;
            // 
            // cmbZyZDBZ00
            // 
            this.cmbZyZDBZ00.DataPropertyName = "ZDBZ00";
            this.cmbZyZDBZ00.HeaderText = "诊断备注";
            this.cmbZyZDBZ00.Name = "cmbZyZDBZ00";
            this.cmbZyZDBZ00.Width = 150;
            // 
            // clmZDRQZY_
            // 
            this.clmZDRQZY_.DataPropertyName = "ZDRQ00";
            this.clmZDRQZY_.HeaderText = "诊断日期";
            this.clmZDRQZY_.Name = "clmZDRQZY_";
            this.clmZDRQZY_.Width = 60;
            // 
            // clmZLXGZY_
            // 
            this.clmZLXGZY_.DataPropertyName = "ZLXG00";
            this.clmZLXGZY_.HeaderText = "治疗效果";
            this.clmZLXGZY_.MaxDropDownItems = 10;
            this.clmZLXGZY_.Name = "clmZLXGZY_";
            this.clmZLXGZY_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmZLXGZY_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmZLXGZY_.Width = 60;
            // 
            // clmSFYZZY_
            // 
            this.clmSFYZZY_.DataPropertyName = "SFYZ00";
            this.clmSFYZZY_.HeaderText = " 疑诊";
            this.clmSFYZZY_.Name = "clmSFYZZY_";
            this.clmSFYZZY_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmSFYZZY_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmSFYZZY_.Width = 50;
            // 
            // cmbRYBQ00
            // 
            this.cmbRYBQ00.DataPropertyName = "RYBQ00";
            this.cmbRYBQ00.HeaderText = "入院病情";
            this.cmbRYBQ00.Name = "cmbRYBQ00";
            this.cmbRYBQ00.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cmbRYBQ00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // clmZDSJZY_
            // 
            this.clmZDSJZY_.DataPropertyName = "ZDSJ00";
            this.clmZDSJZY_.HeaderText = "诊断时间";
            this.clmZDSJZY_.Name = "clmZDSJZY_";
            this.clmZDSJZY_.Visible = false;
            // 
            // clmLRRZY0_
            // 
            this.clmLRRZY0_.DataPropertyName = "LRR000";
            this.clmLRRZY0_.HeaderText = "录入员";
            this.clmLRRZY0_.Name = "clmLRRZY0_";
            this.clmLRRZY0_.Visible = false;
            // 
            // clmZDFSZY_
            // 
            this.clmZDFSZY_.DataPropertyName = "ZDFS00";
            this.clmZDFSZY_.HeaderText = "中西医";
            this.clmZDFSZY_.Name = "clmZDFSZY_";
            this.clmZDFSZY_.Visible = false;
            // 
            // clmZYPLXH
            // 
            this.clmZYPLXH.DataPropertyName = "PLXH00";
            this.clmZYPLXH.HeaderText = "PLXH00";
            this.clmZYPLXH.Name = "clmZYPLXH";
            this.clmZYPLXH.Visible = false;
            // 
            // CJRQ00
            // 
            this.CJRQ00.DataPropertyName = "CJRQ00";
            this.CJRQ00.HeaderText = "创建时间";
            this.CJRQ00.Name = "CJRQ00";
            this.CJRQ00.ReadOnly = true;
            this.CJRQ00.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CJRQ00.Width = 120;
            // 
            // XGRQ00
            // 
            this.XGRQ00.DataPropertyName = "XGRQ00";
            this.XGRQ00.HeaderText = "修改时间";
            this.XGRQ00.Name = "XGRQ00";
            this.XGRQ00.ReadOnly = true;
            this.XGRQ00.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.XGRQ00.Width = 120;
            // 
            // CtrlDiagnoses_ZY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelEx2);
            this.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "CtrlDiagnoses_ZY";
            this.Size = new System.Drawing.Size(956, 494);
            this.Load += new System.EventHandler(this.CtrlDiagnoses_ZY_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiagnoses)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            this.splitContainer6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZyzd)).EndInit();
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel1.PerformLayout();
            this.splitContainer7.Panel2.ResumeLayout(false);
            this.splitContainer7.Panel2.PerformLayout();
            this.splitContainer7.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiagnoses1)).EndInit();
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel1.PerformLayout();
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.Panel2.PerformLayout();
            this.splitContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
