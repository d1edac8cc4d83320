namespace Medical.Resident.Diagnoses
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Medical.Control.DictionarySelector;
    using Medical.Resident.Diagnoses.Properties;
    using System.Windows.Forms;

    partial class DiagnosisAliasMaintain
    {
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnAdd;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private DevComponents.DotNetBar.ButtonItem btnUpdate;
        private DevComponents.DotNetBar.ButtonItem btnFilter;
        private DevComponents.DotNetBar.ButtonItem btnReflash;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnCancle;
        private DevComponents.DotNetBar.ButtonItem btnField;

        private DevComponents.DotNetBar.ButtonItem btnPrintf;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.TreeView trvCategory;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvList;
        private Medical.Control.DictionarySelector.SelectBox selectBox1;
        private DevComponents.DotNetBar.ButtonItem btnLocate;
        private DevComponents.DotNetBar.ButtonItem btnInsert;
        private System.Windows.Forms.CheckBox cbSfxsty;
        private DataGridViewTextBoxColumn ICD900;
        private DataGridViewTextBoxColumn FZM000;
        private DataGridViewTextBoxColumn JBMC00;
        private DataGridViewComboBoxColumn SFCRB0;
        private DataGridViewTextBoxColumn PYSM00;
        private DataGridViewTextBoxColumn WBSM00;
        private DataGridViewComboBoxColumn XTBZ00;
        private DataGridViewCheckBoxColumn SFYX00;
        private DataGridViewTextBoxColumn DYBZBM;
        private DataGridViewTextBoxColumn DYJBMC;
        private DataGridViewTextBoxColumn YHZDMC;
        private DataGridViewTextBoxColumn SFXZ;
        private DataGridViewTextBoxColumn BH0000;
        private DataGridViewTextBoxColumn YHPYSM;
        private DataGridViewTextBoxColumn YHWBSM;
        private DataGridViewTextBoxColumn SFXGBZ;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity1 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosisAliasMaintain));
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.cbSfxsty = new System.Windows.Forms.CheckBox();
            this.btnAdd = new DevComponents.DotNetBar.ButtonItem();
            this.btnInsert = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnUpdate = new DevComponents.DotNetBar.ButtonItem();
            this.btnFilter = new DevComponents.DotNetBar.ButtonItem();
            this.btnLocate = new DevComponents.DotNetBar.ButtonItem();
            this.btnReflash = new DevComponents.DotNetBar.ButtonItem();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnCancle = new DevComponents.DotNetBar.ButtonItem();
            this.btnField = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrintf = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.trvCategory = new System.Windows.Forms.TreeView();
            this.dgvList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.selectBox1 = new Medical.Control.DictionarySelector.SelectBox();
            this.ICD900 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FZM000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JBMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SFCRB0 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PYSM00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WBSM00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XTBZ00 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SFYX00 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DYBZBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DYJBMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YHZDMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SFXZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BH0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YHPYSM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YHWBSM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SFXGBZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.Toolbar;
            this.bar1.Controls.Add(this.cbSfxsty);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.None;
            this.bar1.DockOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Right;
            this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.None;
            this.bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAdd,
            this.btnInsert,
            this.btnDelete,
            this.btnUpdate,
            this.btnFilter,
            this.btnLocate,
            this.btnReflash,
            this.btnSave,
            this.btnCancle,
            this.btnField,
            this.btnPrintf,
            this.btnExit});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.bar1.Size = new System.Drawing.Size(1280, 26);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // cbSfxsty
            // 
            this.cbSfxsty.AutoSize = true;
            this.cbSfxsty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(236)))), ((int)(((byte)(255)))));
            this.cbSfxsty.Checked = true;
            this.cbSfxsty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSfxsty.Location = new System.Drawing.Point(651, 2);
            this.cbSfxsty.Name = "cbSfxsty";
            this.cbSfxsty.Size = new System.Drawing.Size(123, 21);
            this.cbSfxsty.TabIndex = 0;
            this.cbSfxsty.Text = "是否显示停用诊断";
            this.cbSfxsty.UseVisualStyleBackColor = false;
            this.cbSfxsty.CheckedChanged += new System.EventHandler(this.cbSfxsty_CheckedChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdd.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnAdd.Image = global::Medical.Resident.Diagnoses.Properties.Resources.add;
            this.btnAdd.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnAdd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnAdd.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnAdd.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnAdd.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnAdd.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnAdd.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnAdd.Text = "增加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnInsert.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsert.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnInsert.Enabled = false;
            this.btnInsert.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnInsert.Image = global::Medical.Resident.Diagnoses.Properties.Resources.right_16;
            this.btnInsert.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnInsert.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnInsert.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnInsert.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnInsert.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnInsert.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnInsert.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnInsert.Text = "插入";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelete.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnDelete.Image = global::Medical.Resident.Diagnoses.Properties.Resources.delete;
            this.btnDelete.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnDelete.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnDelete.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnDelete.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnDelete.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnDelete.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnUpdate.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpdate.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnUpdate.Image = global::Medical.Resident.Diagnoses.Properties.Resources.修改;
            this.btnUpdate.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnUpdate.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnUpdate.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnUpdate.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnUpdate.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnUpdate.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnUpdate.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnFilter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFilter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFilter.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnFilter.Image = global::Medical.Resident.Diagnoses.Properties.Resources.过滤;
            this.btnFilter.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnFilter.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnFilter.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnFilter.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnFilter.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnFilter.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnFilter.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnFilter.Text = "过滤";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnLocate
            // 
            this.btnLocate.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnLocate.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLocate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLocate.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnLocate.Image = global::Medical.Resident.Diagnoses.Properties.Resources.search;
            this.btnLocate.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnLocate.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnLocate.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnLocate.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnLocate.Name = "btnLocate";
            this.btnLocate.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnLocate.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnLocate.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnLocate.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnLocate.Text = "查找";
            this.btnLocate.Visible = false;
            this.btnLocate.Click += new System.EventHandler(this.btnLocate_Click);
            // 
            // btnReflash
            // 
            this.btnReflash.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnReflash.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnReflash.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnReflash.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnReflash.Image = global::Medical.Resident.Diagnoses.Properties.Resources.刷新;
            this.btnReflash.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnReflash.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnReflash.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnReflash.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnReflash.Name = "btnReflash";
            this.btnReflash.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnReflash.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnReflash.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnReflash.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnReflash.Text = "刷新";
            this.btnReflash.Click += new System.EventHandler(this.btnReflash_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Enabled = false;
            this.btnSave.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnSave.Image = global::Medical.Resident.Diagnoses.Properties.Resources.save;
            this.btnSave.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSave.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnSave.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnSave.Name = "btnSave";
            this.btnSave.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnSave.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnSave.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSave.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnCancle.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCancle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancle.Enabled = false;
            this.btnCancle.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnCancle.Image = global::Medical.Resident.Diagnoses.Properties.Resources.取消;
            this.btnCancle.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnCancle.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnCancle.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnCancle.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnCancle.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnCancle.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCancle.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnCancle.Text = "取消";
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnField
            // 
            this.btnField.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnField.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnField.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnField.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnField.Image = global::Medical.Resident.Diagnoses.Properties.Resources.提交;
            this.btnField.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnField.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnField.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnField.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnField.Name = "btnField";
            this.btnField.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnField.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnField.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnField.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnField.Text = "选项";
            this.btnField.Click += new System.EventHandler(this.btnField_Click);
            // 
            // btnPrintf
            // 
            this.btnPrintf.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnPrintf.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrintf.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrintf.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnPrintf.Image = global::Medical.Resident.Diagnoses.Properties.Resources.打印;
            this.btnPrintf.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnPrintf.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPrintf.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnPrintf.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnPrintf.Name = "btnPrintf";
            this.btnPrintf.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnPrintf.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnPrintf.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnPrintf.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnPrintf.Text = "打印";
            this.btnPrintf.Click += new System.EventHandler(this.btnPrintf_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnExit.Image = global::Medical.Resident.Diagnoses.Properties.Resources.exit;
            this.btnExit.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnExit.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnExit.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnExit.Name = "btnExit";
            this.btnExit.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnExit.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnExit.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnExit.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.trvCategory);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Location = new System.Drawing.Point(0, 26);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(257, 381);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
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
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 1;
            // 
            // trvCategory
            // 
            this.trvCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvCategory.Location = new System.Drawing.Point(0, 0);
            this.trvCategory.Name = "trvCategory";
            this.trvCategory.Size = new System.Drawing.Size(257, 381);
            this.trvCategory.TabIndex = 0;
            this.trvCategory.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvCategory_AfterSelect);
            this.trvCategory.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.trvCategory_AfterExpand);
            // 
            // dgvList
            // 
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ICD900,
            this.FZM000,
            this.JBMC00,
            this.SFCRB0,
            this.PYSM00,
            this.WBSM00,
            this.XTBZ00,
            this.SFYX00,
            this.DYBZBM,
            this.DYJBMC,
            this.YHZDMC,
            this.SFXZ,
            this.BH0000,
            this.YHPYSM,
            this.YHWBSM,
            this.SFXGBZ});
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvList.Location = new System.Drawing.Point(257, 26);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.Size = new System.Drawing.Size(1023, 381);
            this.dgvList.TabIndex = 2;
            this.dgvList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellValueChanged);
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvList_EditingControlShowing);
            // 
            // selectBox1
            // 
            this.selectBox1.IsEnterShow = true;
            this.selectBox1.Location = new System.Drawing.Point(958, 73);
            this.selectBox1.Name = "selectBox1";
            this.selectBox1.ReturnObject = null;
            selectSettingEntity1.BlnTree = false;
            selectSettingEntity1.BlobField = "";
            selectSettingEntity1.ColorField = "";
            selectSettingEntity1.CTableName = "";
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
            selectSettingEntity1.NameField = "JBMC00";
            selectSettingEntity1.OrderClause = "";
            selectSettingEntity1.PageCount = "";
            selectSettingEntity1.PageFlag = false;
            selectSettingEntity1.Remark = null;
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList1"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList2"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList3"))));
            selectSettingEntity1.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.LIKE;
            selectSettingEntity1.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity1.SmallForm = false;
            selectSettingEntity1.SortNumber = 0;
            selectSettingEntity1.TableName = "XT_icd900";
            selectSettingEntity1.Top = "";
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
            this.selectBox1.Setting = selectSettingEntity1;
            this.selectBox1.Size = new System.Drawing.Size(100, 21);
            this.selectBox1.TabIndex = 3;
            this.selectBox1.Visible = false;
            this.selectBox1.OnValueChanged += new System.EventHandler(this.selectBox1_OnValueChanged);
            // 
            // ICD900
            // 
            this.ICD900.DataPropertyName = "ICD900";
            this.ICD900.HeaderText = "ICD10码";
            this.ICD900.Name = "ICD900";
            // 
            // FZM000
            // 
            this.FZM000.DataPropertyName = "FZM000";
            this.FZM000.HeaderText = "辅助码";
            this.FZM000.Name = "FZM000";
            // 
            // JBMC00
            // 
            this.JBMC00.DataPropertyName = "JBMC00";
            this.JBMC00.HeaderText = "标准疾病名称";
            this.JBMC00.Name = "JBMC00";
            this.JBMC00.Width = 180;
            // 
            // SFCRB0
            // 
            this.SFCRB0.DataPropertyName = "SFCRB0";
            this.SFCRB0.HeaderText = "是否传染病";
            this.SFCRB0.Name = "SFCRB0";
            this.SFCRB0.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // PYSM00
            // 
            this.PYSM00.DataPropertyName = "PYSM00";
            this.PYSM00.HeaderText = "拼音首码";
            this.PYSM00.Name = "PYSM00";
            this.PYSM00.Width = 80;
            // 
            // WBSM00
            // 
            this.WBSM00.DataPropertyName = "WBSM00";
            this.WBSM00.HeaderText = "五笔首码";
            this.WBSM00.Name = "WBSM00";
            this.WBSM00.Width = 80;
            // 
            // XTBZ00
            // 
            this.XTBZ00.DataPropertyName = "XTBZ00";
            this.XTBZ00.HeaderText = "系统标志";
            this.XTBZ00.Name = "XTBZ00";
            this.XTBZ00.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.XTBZ00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // SFYX00
            // 
            this.SFYX00.DataPropertyName = "SFYX00";
            this.SFYX00.FalseValue = "0";
            this.SFYX00.HeaderText = "是否停用";
            this.SFYX00.Name = "SFYX00";
            this.SFYX00.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SFYX00.TrueValue = "1";
            // 
            // DYBZBM
            // 
            this.DYBZBM.DataPropertyName = "DYBZBM";
            this.DYBZBM.HeaderText = "对应标准编码";
            this.DYBZBM.Name = "DYBZBM";
            this.DYBZBM.Visible = false;
            this.DYBZBM.Width = 120;
            // 
            // DYJBMC
            // 
            this.DYJBMC.DataPropertyName = "DYJBMC";
            this.DYJBMC.HeaderText = "对应疾病名称";
            this.DYJBMC.Name = "DYJBMC";
            this.DYJBMC.Visible = false;
            this.DYJBMC.Width = 120;
            // 
            // YHZDMC
            // 
            this.YHZDMC.DataPropertyName = "YHZDMC";
            this.YHZDMC.HeaderText = "用户自定义名称";
            this.YHZDMC.Name = "YHZDMC";
            this.YHZDMC.Visible = false;
            this.YHZDMC.Width = 120;
            // 
            // SFXZ
            // 
            this.SFXZ.HeaderText = "是否新增标记";
            this.SFXZ.Name = "SFXZ";
            this.SFXZ.Visible = false;
            // 
            // BH0000
            // 
            this.BH0000.HeaderText = "ICD9编号";
            this.BH0000.Name = "BH0000";
            this.BH0000.Visible = false;
            // 
            // YHPYSM
            // 
            this.YHPYSM.HeaderText = "自定义名称拼音首码";
            this.YHPYSM.Name = "YHPYSM";
            this.YHPYSM.Visible = false;
            // 
            // YHWBSM
            // 
            this.YHWBSM.HeaderText = "自定义名称五笔首码";
            this.YHWBSM.Name = "YHWBSM";
            this.YHWBSM.Visible = false;
            // 
            // SFXGBZ
            // 
            this.SFXGBZ.HeaderText = "是否修改标志";
            this.SFXGBZ.Name = "SFXGBZ";
            this.SFXGBZ.Visible = false;
            // 
            // DiagnosisAliasMaintain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 407);
            this.Controls.Add(this.selectBox1);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.Name = "DiagnosisAliasMaintain";
            this.Text = "西医诊断维护";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.bar1.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
