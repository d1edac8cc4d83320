using Medical.Control.DictionarySelector;

namespace Medical.Resident.Diagnoses
{
    partial class CtrlDiagnoses_Modify
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity1 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlDiagnoses_Modify));
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity2 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity3 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity4 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btn_Save = new DevComponents.DotNetBar.ButtonItem();
            this.btnCopy = new DevComponents.DotNetBar.ButtonItem();
            this.btnDel = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainDiagnoses = new DevComponents.DotNetBar.ButtonItem();
            this.btnCancel = new DevComponents.DotNetBar.ButtonItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.dgvZyzd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.clmIDZY00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBRIDZY_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZYIDZY_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZYZDLB_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmZYFWMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZYBWMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDMZY0_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDMCZY_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBZZDMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbZyZDBZ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDRQZY_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZLXGZY_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmSFYZZY_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cmbRYBQ00 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmZDSJZY_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLRRZY0_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDFSZY_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZYPLXH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectorZyzh = new Medical.Control.DictionarySelector.SelectBox();
            this.selectorZyzd = new Medical.Control.DictionarySelector.SelectBox();
            this.txtGzdwjdz = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.selZDBWMC_zy = new Medical.Control.DictionarySelector.SelectBox();
            this.selZDFWMC_zy = new Medical.Control.DictionarySelector.SelectBox();
            this.dgvDiagnoses1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.clmID0000_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBRID00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZYIDXY_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDLB00_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmXYFW0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmXYBW0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDM000_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDMC00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmxybzzdmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.selZDBWMC_xy = new Medical.Control.DictionarySelector.SelectBox();
            this.selFZMC00_XY = new Medical.Control.DictionarySelector.SelectBox();
            this.selZDFWMC_xy = new Medical.Control.DictionarySelector.SelectBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtSszdwbys = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtblbm = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtbm = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX161 = new DevComponents.DotNetBar.LabelX();
            this.labelX208 = new DevComponents.DotNetBar.LabelX();
            this.txtBlzd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.labelX50 = new DevComponents.DotNetBar.LabelX();
            this.selBLZD = new Medical.Control.DictionarySelector.SelectBox();
            this.selSSZDWBYS = new Medical.Control.DictionarySelector.SelectBox();
            this.dgvSs = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.opsSelector1 = new Medical.Control.DictionarySelector.SelectBox();
            this.selSSBWMC = new Medical.Control.DictionarySelector.SelectBox();
            this.mulselZkys = new Medical.Control.DictionarySelector.MultiSelectBox();
            this.doctorSelector = new Medical.Control.DictionarySelector.SelectBox();
            this.selSSFWMC = new Medical.Control.DictionarySelector.SelectBox();
            this.selSZ = new Medical.Control.DictionarySelector.SelectBox();
            this.txtRyrq = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtCyrq = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.Column1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clmZYID00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSSXH00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSSDH00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFWMC00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBWMC00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSSM000_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSSMC00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBZSSMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBCSM00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmlssdj00 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmSSRQ00_ = new DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            this.clmSSSJ00_ = new DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            this.clmSSYSMC_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSSYS00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIYSMC0_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIYS000_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIIYSMC_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIIYS00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMZFS00_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmQKDJMC = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmYHDJMC = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmQKYHDJ_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmMZYSMC_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMZYS00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Flag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSSDJMC_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCZRQ00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCZSJ00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSSLB00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCZY000_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZyzd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiagnoses1)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRyrq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCyrq)).BeginInit();
            this.SuspendLayout();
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
            this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Office2003;
            this.bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_Save,
            this.btnCopy,
            this.btnDel,
            this.btnMainDiagnoses,
            this.btnCancel});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Margin = new System.Windows.Forms.Padding(2);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.bar1.Size = new System.Drawing.Size(945, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 13;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btn_Save
            // 
            this.btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btn_Save.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btn_Save.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_Save.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_Save.Image = global::Medical.Resident.Diagnoses.Properties.Resources.save;
            this.btn_Save.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btn_Save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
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
            // btnCopy
            // 
            this.btnCopy.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnCopy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCopy.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnCopy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnCopy.Image = global::Medical.Resident.Diagnoses.Properties.Resources.edit;
            this.btnCopy.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnCopy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnCopy.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnCopy.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnCopy.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnCopy.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCopy.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnCopy.Text = "复制";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnDel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnDel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnDel.Image = global::Medical.Resident.Diagnoses.Properties.Resources.delete;
            this.btnDel.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnDel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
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
            // btnMainDiagnoses
            // 
            this.btnMainDiagnoses.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnMainDiagnoses.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMainDiagnoses.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnMainDiagnoses.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnMainDiagnoses.Image = global::Medical.Resident.Diagnoses.Properties.Resources.edit;
            this.btnMainDiagnoses.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnMainDiagnoses.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnMainDiagnoses.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnMainDiagnoses.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnMainDiagnoses.Name = "btnMainDiagnoses";
            this.btnMainDiagnoses.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnMainDiagnoses.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnMainDiagnoses.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnMainDiagnoses.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnMainDiagnoses.Text = "设为门诊主要诊断";
            this.btnMainDiagnoses.Click += new System.EventHandler(this.btnMainDiagnoses_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnCancel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnCancel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnCancel.Image = global::Medical.Resident.Diagnoses.Properties.Resources.取消;
            this.btnCancel.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnCancel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnCancel.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnCancel.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnCancel.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnCancel.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCancel.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnCancel.Text = "退出";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 27);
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
            this.splitContainer1.Size = new System.Drawing.Size(945, 631);
            this.splitContainer1.SplitterDistance = 450;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 17;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.dgvZyzd);
            this.splitContainer3.Panel1.Controls.Add(this.selectorZyzh);
            this.splitContainer3.Panel1.Controls.Add(this.selectorZyzd);
            this.splitContainer3.Panel1.Controls.Add(this.txtGzdwjdz);
            this.splitContainer3.Panel1.Controls.Add(this.selZDBWMC_zy);
            this.splitContainer3.Panel1.Controls.Add(this.selZDFWMC_zy);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.dgvDiagnoses1);
            this.splitContainer3.Panel2.Controls.Add(this.selZDBWMC_xy);
            this.splitContainer3.Panel2.Controls.Add(this.selFZMC00_XY);
            this.splitContainer3.Panel2.Controls.Add(this.selZDFWMC_xy);
            this.splitContainer3.Size = new System.Drawing.Size(945, 450);
            this.splitContainer3.SplitterDistance = 183;
            this.splitContainer3.TabIndex = 0;
            // 
            // dgvZyzd
            // 
            this.dgvZyzd.AllowUserToAddRows = false;
            this.dgvZyzd.AllowUserToResizeColumns = false;
            this.dgvZyzd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvZyzd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmIDZY00_,
            this.clmBRIDZY_,
            this.clmZYIDZY_,
            this.clmZYZDLB_,
            this.clmZYFWMC00,
            this.clmZYBWMC00,
            this.clmZDMZY0_,
            this.clmZDMCZY_,
            this.clmBZZDMC,
            this.cmbZyZDBZ00,
            this.clmZDRQZY_,
            this.clmZLXGZY_,
            this.clmSFYZZY_,
            this.cmbRYBQ00,
            this.clmZDSJZY_,
            this.clmLRRZY0_,
            this.clmZDFSZY_,
            this.clmZYPLXH});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvZyzd.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvZyzd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZyzd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvZyzd.HighlightSelectedColumnHeaders = false;
            this.dgvZyzd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvZyzd.Location = new System.Drawing.Point(0, 0);
            this.dgvZyzd.Margin = new System.Windows.Forms.Padding(2);
            this.dgvZyzd.Name = "dgvZyzd";
            this.dgvZyzd.RowHeadersWidth = 20;
            this.dgvZyzd.RowTemplate.Height = 23;
            this.dgvZyzd.Size = new System.Drawing.Size(945, 183);
            this.dgvZyzd.TabIndex = 12;
            this.dgvZyzd.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvZyzd_CellMouseClick);
            this.dgvZyzd.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZyzd_RowEnter);
            this.dgvZyzd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZyzd_CellClick);
            this.dgvZyzd.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvZyzd_EditingControlShowing);
            this.dgvZyzd.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvZyzd_CurrentCellDirtyStateChanged);
            this.dgvZyzd.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvZyzd_DataError);
            // 
            // clmIDZY00_
            // 
            this.clmIDZY00_.DataPropertyName = "ID0000";
            this.clmIDZY00_.HeaderText = "ID号";
            this.clmIDZY00_.Name = "clmIDZY00_";
            this.clmIDZY00_.Visible = false;
            // 
            // clmBRIDZY_
            // 
            this.clmBRIDZY_.DataPropertyName = "BRID00";
            this.clmBRIDZY_.HeaderText = "病人ID";
            this.clmBRIDZY_.Name = "clmBRIDZY_";
            this.clmBRIDZY_.Visible = false;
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
            // clmBZZDMC
            // 
            this.clmBZZDMC.DataPropertyName = "BZZDMC";
            this.clmBZZDMC.HeaderText = "标准诊断名称";
            this.clmBZZDMC.Name = "clmBZZDMC";
            this.clmBZZDMC.ReadOnly = true;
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
            // selectorZyzh
            // 
            this.selectorZyzh.IsEnterShow = true;
            this.selectorZyzh.Location = new System.Drawing.Point(400, 53);
            this.selectorZyzh.Margin = new System.Windows.Forms.Padding(4);
            this.selectorZyzh.Name = "selectorZyzh";
            this.selectorZyzh.ReturnObject = null;
            selectSettingEntity1.BlnTree = false;
            selectSettingEntity1.BlobField = "";
            selectSettingEntity1.ColorField = "";
            selectSettingEntity1.CTableName = null;
            selectSettingEntity1.Dcxm = false;
            selectSettingEntity1.Displayname = "";
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList1"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList2"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList3"))));
            selectSettingEntity1.GlobalDataSet = null;
            selectSettingEntity1.Id = 0;
            selectSettingEntity1.IdField = "";
            selectSettingEntity1.KeepConn = false;
            selectSettingEntity1.Name = null;
            selectSettingEntity1.NameField = "ZHMC00";
            selectSettingEntity1.OrderClause = "";
            selectSettingEntity1.PageCount = null;
            selectSettingEntity1.PageFlag = false;
            selectSettingEntity1.Remark = null;
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList1"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList2"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList3"))));
            selectSettingEntity1.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Front;
            selectSettingEntity1.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity1.SmallForm = false;
            selectSettingEntity1.SortNumber = 0;
            selectSettingEntity1.TableName = "vw_bm_zyzhzd_zydzbl";
            selectSettingEntity1.Top = null;
            selectSettingEntity1.TreeCTableName = null;
            selectSettingEntity1.TreeLevelChildField = null;
            selectSettingEntity1.TreeLevelField = null;
            selectSettingEntity1.TreeLevelNumber = 0;
            selectSettingEntity1.TreeLevelParentField = null;
            selectSettingEntity1.TreeLevelType = null;
            selectSettingEntity1.TreeMatchField = null;
            selectSettingEntity1.TreeMatchFieldType = null;
            selectSettingEntity1.TreeMatchType = null;
            selectSettingEntity1.TreeNameField = null;
            selectSettingEntity1.TreeOrderClause = null;
            selectSettingEntity1.TreeTableName = null;
            selectSettingEntity1.TreeValueField = null;
            selectSettingEntity1.TreeWhereClause = null;
            selectSettingEntity1.WhereClause = "";
            this.selectorZyzh.Setting = selectSettingEntity1;
            this.selectorZyzh.Size = new System.Drawing.Size(100, 22);
            this.selectorZyzh.TabIndex = 695;
            this.selectorZyzh.OnValueChanged += new System.EventHandler(this.selectorZyzh_OnValueChanged);
            // 
            // selectorZyzd
            // 
            this.selectorZyzd.IsEnterShow = true;
            this.selectorZyzd.Location = new System.Drawing.Point(262, 43);
            this.selectorZyzd.Margin = new System.Windows.Forms.Padding(4);
            this.selectorZyzd.Name = "selectorZyzd";
            this.selectorZyzd.ReturnObject = null;
            selectSettingEntity2.BlnTree = false;
            selectSettingEntity2.BlobField = "";
            selectSettingEntity2.ColorField = "";
            selectSettingEntity2.CTableName = null;
            selectSettingEntity2.Dcxm = false;
            selectSettingEntity2.Displayname = "";
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList1"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList2"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList3"))));
            selectSettingEntity2.GlobalDataSet = null;
            selectSettingEntity2.Id = 0;
            selectSettingEntity2.IdField = "";
            selectSettingEntity2.KeepConn = false;
            selectSettingEntity2.Name = null;
            selectSettingEntity2.NameField = "JBBH00";
            selectSettingEntity2.OrderClause = "";
            selectSettingEntity2.PageCount = null;
            selectSettingEntity2.PageFlag = false;
            selectSettingEntity2.Remark = null;
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList"))));
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList1"))));
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList2"))));
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList3"))));
            selectSettingEntity2.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Front;
            selectSettingEntity2.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity2.SmallForm = false;
            selectSettingEntity2.SortNumber = 0;
            selectSettingEntity2.TableName = "vw_bm_zyjbzd_zydzbl";
            selectSettingEntity2.Top = null;
            selectSettingEntity2.TreeCTableName = null;
            selectSettingEntity2.TreeLevelChildField = null;
            selectSettingEntity2.TreeLevelField = null;
            selectSettingEntity2.TreeLevelNumber = 0;
            selectSettingEntity2.TreeLevelParentField = null;
            selectSettingEntity2.TreeLevelType = null;
            selectSettingEntity2.TreeMatchField = null;
            selectSettingEntity2.TreeMatchFieldType = null;
            selectSettingEntity2.TreeMatchType = null;
            selectSettingEntity2.TreeNameField = null;
            selectSettingEntity2.TreeOrderClause = null;
            selectSettingEntity2.TreeTableName = null;
            selectSettingEntity2.TreeValueField = null;
            selectSettingEntity2.TreeWhereClause = null;
            selectSettingEntity2.WhereClause = "";
            this.selectorZyzd.Setting = selectSettingEntity2;
            this.selectorZyzd.Size = new System.Drawing.Size(100, 22);
            this.selectorZyzd.TabIndex = 16;
            this.selectorZyzd.OnValueChanged += new System.EventHandler(this.selectorZyzd_OnValueChanged);
            // 
            // txtGzdwjdz
            // 
            // 
            // 
            // 
            this.txtGzdwjdz.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.CustomTextBoxBackground;
            this.txtGzdwjdz.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtGzdwjdz.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.CustomTextBoxBackground;
            this.txtGzdwjdz.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtGzdwjdz.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtGzdwjdz.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.CustomTextBoxBackground;
            this.txtGzdwjdz.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.CustomTextBoxBackground;
            this.txtGzdwjdz.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.CustomTextBoxBackground;
            this.txtGzdwjdz.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.CustomTextBoxBackground;
            this.txtGzdwjdz.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.CustomTextBoxBackground;
            this.txtGzdwjdz.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtGzdwjdz.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.CustomTextBoxBackground;
            this.txtGzdwjdz.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtGzdwjdz.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.CustomTextBoxBackground;
            this.txtGzdwjdz.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtGzdwjdz.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.CustomTextBoxBackground;
            this.txtGzdwjdz.Border.Class = "TextBoxBorder";
            this.txtGzdwjdz.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGzdwjdz.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtGzdwjdz.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtGzdwjdz.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtGzdwjdz.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtGzdwjdz.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtGzdwjdz.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.CustomTextBoxBackground;
            this.txtGzdwjdz.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtGzdwjdz.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.CustomTextBoxBackground;
            this.txtGzdwjdz.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtGzdwjdz.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtGzdwjdz.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtGzdwjdz.Location = new System.Drawing.Point(308, 102);
            this.txtGzdwjdz.Name = "txtGzdwjdz";
            this.txtGzdwjdz.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.txtGzdwjdz.Size = new System.Drawing.Size(362, 21);
            this.txtGzdwjdz.TabIndex = 694;
            this.txtGzdwjdz.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // selZDBWMC_zy
            // 
            this.selZDBWMC_zy.IsEnterShow = true;
            this.selZDBWMC_zy.Location = new System.Drawing.Point(531, 73);
            this.selZDBWMC_zy.Margin = new System.Windows.Forms.Padding(4);
            this.selZDBWMC_zy.Name = "selZDBWMC_zy";
            this.selZDBWMC_zy.ReturnObject = null;
            selectSettingEntity3.BlnTree = false;
            selectSettingEntity3.BlobField = "";
            selectSettingEntity3.ColorField = "";
            selectSettingEntity3.CTableName = null;
            selectSettingEntity3.Dcxm = false;
            selectSettingEntity3.Displayname = "";
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList"))));
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList1"))));
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList2"))));
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList3"))));
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList4"))));
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList5"))));
            selectSettingEntity3.GlobalDataSet = null;
            selectSettingEntity3.Id = 0;
            selectSettingEntity3.IdField = "";
            selectSettingEntity3.KeepConn = false;
            selectSettingEntity3.Name = null;
            selectSettingEntity3.NameField = "MC0000";
            selectSettingEntity3.OrderClause = "XSXH00";
            selectSettingEntity3.PageCount = null;
            selectSettingEntity3.PageFlag = false;
            selectSettingEntity3.Remark = null;
            selectSettingEntity3.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList"))));
            selectSettingEntity3.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList1"))));
            selectSettingEntity3.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList2"))));
            selectSettingEntity3.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList3"))));
            selectSettingEntity3.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Front;
            selectSettingEntity3.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity3.SmallForm = false;
            selectSettingEntity3.SortNumber = 0;
            selectSettingEntity3.TableName = "BM_TYZD00";
            selectSettingEntity3.Top = null;
            selectSettingEntity3.TreeCTableName = null;
            selectSettingEntity3.TreeLevelChildField = null;
            selectSettingEntity3.TreeLevelField = null;
            selectSettingEntity3.TreeLevelNumber = 0;
            selectSettingEntity3.TreeLevelParentField = null;
            selectSettingEntity3.TreeLevelType = null;
            selectSettingEntity3.TreeMatchField = null;
            selectSettingEntity3.TreeMatchFieldType = null;
            selectSettingEntity3.TreeMatchType = null;
            selectSettingEntity3.TreeNameField = null;
            selectSettingEntity3.TreeOrderClause = null;
            selectSettingEntity3.TreeTableName = null;
            selectSettingEntity3.TreeValueField = null;
            selectSettingEntity3.TreeWhereClause = null;
            selectSettingEntity3.WhereClause = "ZDMC00=\'诊断部位\'";
            this.selZDBWMC_zy.Setting = selectSettingEntity3;
            this.selZDBWMC_zy.Size = new System.Drawing.Size(100, 22);
            this.selZDBWMC_zy.TabIndex = 17;
            // 
            // selZDFWMC_zy
            // 
            this.selZDFWMC_zy.IsEnterShow = true;
            this.selZDFWMC_zy.Location = new System.Drawing.Point(531, 43);
            this.selZDFWMC_zy.Margin = new System.Windows.Forms.Padding(4);
            this.selZDFWMC_zy.Name = "selZDFWMC_zy";
            this.selZDFWMC_zy.ReturnObject = null;
            selectSettingEntity4.BlnTree = false;
            selectSettingEntity4.BlobField = "";
            selectSettingEntity4.ColorField = "";
            selectSettingEntity4.CTableName = null;
            selectSettingEntity4.Dcxm = false;
            selectSettingEntity4.Displayname = "";
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList"))));
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList1"))));
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList2"))));
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList3"))));
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList4"))));
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList5"))));
            selectSettingEntity4.GlobalDataSet = null;
            selectSettingEntity4.Id = 0;
            selectSettingEntity4.IdField = "";
            selectSettingEntity4.KeepConn = false;
            selectSettingEntity4.Name = null;
            selectSettingEntity4.NameField = "MC0000";
            selectSettingEntity4.OrderClause = "XSXH00";
            selectSettingEntity4.PageCount = null;
            selectSettingEntity4.PageFlag = false;
            selectSettingEntity4.Remark = null;
            selectSettingEntity4.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList"))));
            selectSettingEntity4.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList1"))));
            selectSettingEntity4.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList2"))));
            selectSettingEntity4.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList3"))));
            selectSettingEntity4.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Front;
            selectSettingEntity4.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity4.SmallForm = false;
            selectSettingEntity4.SortNumber = 0;
            selectSettingEntity4.TableName = "BM_TYZD00";
            selectSettingEntity4.Top = null;
            selectSettingEntity4.TreeCTableName = null;
            selectSettingEntity4.TreeLevelChildField = null;
            selectSettingEntity4.TreeLevelField = null;
            selectSettingEntity4.TreeLevelNumber = 0;
            selectSettingEntity4.TreeLevelParentField = null;
            selectSettingEntity4.TreeLevelType = null;
            selectSettingEntity4.TreeMatchField = null;
            selectSettingEntity4.TreeMatchFieldType = null;
            selectSettingEntity4.TreeMatchType = null;
            selectSettingEntity4.TreeNameField = null;
            selectSettingEntity4.TreeOrderClause = null;
            selectSettingEntity4.TreeTableName = null;
            selectSettingEntity4.TreeValueField = null;
            selectSettingEntity4.TreeWhereClause = null;
            selectSettingEntity4.WhereClause = "ZDMC00=\'诊断方位\'";
            this.selZDFWMC_zy.Setting = selectSettingEntity4;
            this.selZDFWMC_zy.Size = new System.Drawing.Size(100, 22);
            this.selZDFWMC_zy.TabIndex = 19;
            // 
            // dgvDiagnoses1
            // 
            this.dgvDiagnoses1.AllowUserToAddRows = false;
            this.dgvDiagnoses1.AllowUserToResizeColumns = false;
            this.dgvDiagnoses1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDiagnoses1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmID0000_,
            this.clmBRID00_,
            this.clmZYIDXY_,
            this.clmZDLB00_,
            this.clmXYFW0000,
            this.clmXYBW0000,
            this.clmZDM000_,
            this.clmZDMC00_,
            this.clmxybzzdmc,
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
            this.CRDJID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDiagnoses1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDiagnoses1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDiagnoses1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvDiagnoses1.HighlightSelectedColumnHeaders = false;
            this.dgvDiagnoses1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvDiagnoses1.Location = new System.Drawing.Point(0, 0);
            this.dgvDiagnoses1.Margin = new System.Windows.Forms.Padding(2);
            this.dgvDiagnoses1.Name = "dgvDiagnoses1";
            this.dgvDiagnoses1.RowHeadersWidth = 20;
            this.dgvDiagnoses1.RowTemplate.Height = 23;
            this.dgvDiagnoses1.Size = new System.Drawing.Size(945, 263);
            this.dgvDiagnoses1.TabIndex = 12;
            this.dgvDiagnoses1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDiagnoses1_CellMouseClick);
            this.dgvDiagnoses1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDiagnoses1_RowEnter);
            this.dgvDiagnoses1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDiagnoses_EditingControlShowing);
            this.dgvDiagnoses1.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvDiagnoses1_CurrentCellDirtyStateChanged);
            this.dgvDiagnoses1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvDiagnoses_DataError);
            // 
            // clmID0000_
            // 
            this.clmID0000_.DataPropertyName = "ID0000";
            this.clmID0000_.HeaderText = "ID号";
            this.clmID0000_.Name = "clmID0000_";
            this.clmID0000_.Visible = false;
            this.clmID0000_.Width = 60;
            // 
            // clmBRID00_
            // 
            this.clmBRID00_.DataPropertyName = "BRID00";
            this.clmBRID00_.HeaderText = "病人ID";
            this.clmBRID00_.Name = "clmBRID00_";
            this.clmBRID00_.Visible = false;
            // 
            // clmZYIDXY_
            // 
            this.clmZYIDXY_.DataPropertyName = "ZYID00";
            this.clmZYIDXY_.HeaderText = "住院流水号";
            this.clmZYIDXY_.Name = "clmZYIDXY_";
            this.clmZYIDXY_.Visible = false;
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
            // clmxybzzdmc
            // 
            this.clmxybzzdmc.DataPropertyName = "bzzdmc";
            this.clmxybzzdmc.HeaderText = "标准诊断名称";
            this.clmxybzzdmc.Name = "clmxybzzdmc";
            this.clmxybzzdmc.ReadOnly = true;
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
            this.clmFZBM00_XY.Width = 90;
            // 
            // clmFZMC00_XY
            // 
            this.clmFZMC00_XY.DataPropertyName = "FZMC00";
            this.clmFZMC00_XY.HeaderText = "肿瘤形态学名称";
            this.clmFZMC00_XY.Name = "clmFZMC00_XY";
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
            // selZDBWMC_xy
            // 
            this.selZDBWMC_xy.IsEnterShow = true;
            this.selZDBWMC_xy.Location = new System.Drawing.Point(394, 83);
            this.selZDBWMC_xy.Margin = new System.Windows.Forms.Padding(4);
            this.selZDBWMC_xy.Name = "selZDBWMC_xy";
            this.selZDBWMC_xy.ReturnObject = null;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
