namespace Medical.Resident.Diagnoses
{
    partial class FrmSetDiagnosealia
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity1 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetDiagnosealia));
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnDete = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.dgvDiaAlia = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.selectorXyJb = new Medical.Control.DictionarySelector.SelectBox();
            this.DiaName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cjksid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cjr000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Flag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZDID00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Range = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ICD10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idc10bm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Creater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateDept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiaAlia)).BeginInit();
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
            this.bar1.DockTabAlignment = (DevComponents.DotNetBar.eTabStripAlignment)3;
            this.bar1.GrabHandleStyle = (DevComponents.DotNetBar.eGrabHandleStyle)10;
            this.bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSave,
            this.btnDete,
            this.btnExit});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bar1.RenderMode = (DevComponents.DotNetBar.eRenderMode)1;
            this.bar1.Size = new System.Drawing.Size(888, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSave.ColorTable = (DevComponents.DotNetBar.eButtonColor)2;
            this.btnSave.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnSave.Image = global::Medical.Resident.Diagnoses.Properties.Resources.save;
            this.btnSave.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSave.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnSave.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnSave.Name = "btnSave";
            this.btnSave.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnSave.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnSave.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSave.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDete
            // 
            this.btnDete.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnDete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDete.ColorTable = (DevComponents.DotNetBar.eButtonColor)2;
            this.btnDete.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnDete.Image = global::Medical.Resident.Diagnoses.Properties.Resources.delete;
            this.btnDete.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnDete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnDete.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnDete.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnDete.Name = "btnDete";
            this.btnDete.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnDete.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnDete.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnDete.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnDete.Text = "删除";
            this.btnDete.Click += new System.EventHandler(this.btnDete_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExit.ColorTable = (DevComponents.DotNetBar.eButtonColor)2;
            this.btnExit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnExit.Image = global::Medical.Resident.Diagnoses.Properties.Resources.exit;
            this.btnExit.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnExit.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnExit.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnExit.Name = "btnExit";
            this.btnExit.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnExit.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnExit.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnExit.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dgvDiaAlia
            // 
            this.dgvDiaAlia.AllowUserToAddRows = false;
            this.dgvDiaAlia.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDiaAlia.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DiaName,
            this.cjksid,
            this.cjr000,
            this.Flag,
            this.ZDID00,
            this.PY,
            this.WB,
            this.Range,
            this.ICD10,
            this.idc10bm,
            this.State,
            this.Creater,
            this.CreateDept,
            this.Note});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDiaAlia.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDiaAlia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDiaAlia.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvDiaAlia.Location = new System.Drawing.Point(0, 25);
            this.dgvDiaAlia.Name = "dgvDiaAlia";
            this.dgvDiaAlia.RowTemplate.Height = 23;
            this.dgvDiaAlia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDiaAlia.Size = new System.Drawing.Size(888, 446);
            this.dgvDiaAlia.TabIndex = 12;
            this.dgvDiaAlia.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDiaAlia_CellLeave);
            this.dgvDiaAlia.Leave += new System.EventHandler(this.dgvDiaAlia_Leave);
            this.dgvDiaAlia.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDiaAlia_EditingControlShowing);
            this.dgvDiaAlia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDiaAlia_KeyDown);
            this.dgvDiaAlia.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDiaAlia_CellEnter);
            // 
            // selectorXyJb
            // 
            this.selectorXyJb.Location = new System.Drawing.Point(394, 225);
            this.selectorXyJb.Name = "selectorXyJb";
            this.selectorXyJb.ReturnObject = null;
            selectSettingEntity1.BlnTree = false;
            selectSettingEntity1.BlobField = "";
            selectSettingEntity1.ColorField = "";
            selectSettingEntity1.CTableName = null;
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
            selectSettingEntity1.Remark = null;
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList1"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList2"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList3"))));
            selectSettingEntity1.SelectMatch = default(Medical.Control.DictionarySelector.SelectMatch);
            selectSettingEntity1.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity1.SortNumber = 0;
            selectSettingEntity1.TableName = "XT_ICD900";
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
            this.selectorXyJb.Setting = selectSettingEntity1;
            this.selectorXyJb.Size = new System.Drawing.Size(100, 21);
            this.selectorXyJb.TabIndex = 18;
            this.selectorXyJb.Visible = false;
            this.selectorXyJb.OnValueChanged += new System.EventHandler(this.selectorXyJb_OnValueChanged);
            // 
            // DiaName
            // 
            this.DiaName.DataPropertyName = "zdmc00";
            this.DiaName.HeaderText = "诊断名称";
            this.DiaName.Name = "DiaName";
            // 
            // cjksid
            // 
            this.cjksid.DataPropertyName = "cjks00";
            this.cjksid.HeaderText = "cjksid";
            this.cjksid.Name = "cjksid";
            this.cjksid.ReadOnly = true;
            this.cjksid.Visible = false;
            // 
            // cjr000
            // 
            this.cjr000.DataPropertyName = "cjr000";
            this.cjr000.HeaderText = "cjr000";
            this.cjr000.Name = "cjr000";
            this.cjr000.ReadOnly = true;
            this.cjr000.Visible = false;
            // 
            // Flag
            // 
            this.Flag.DataPropertyName = "Flag";
            this.Flag.HeaderText = "Flag";
            this.Flag.Name = "Flag";
            this.Flag.ReadOnly = true;
            this.Flag.Visible = false;
            // 
            // ZDID00
            // 
            this.ZDID00.DataPropertyName = "ZDID00";
            this.ZDID00.HeaderText = "ZDID00";
            this.ZDID00.Name = "ZDID00";
            this.ZDID00.ReadOnly = true;
            this.ZDID00.Visible = false;
            // 
            // PY
            // 
            this.PY.DataPropertyName = "pysm00";
            this.PY.HeaderText = "拼音码";
            this.PY.Name = "PY";
            this.PY.ReadOnly = true;
            // 
            // WB
            // 
            this.WB.DataPropertyName = "wbsm00";
            this.WB.HeaderText = "五笔码";
            this.WB.Name = "WB";
            this.WB.ReadOnly = true;
            // 
            // Range
            // 
            this.Range.DataPropertyName = "yxfw00";
            this.Range.HeaderText = "有效范围";
            this.Range.Items.AddRange(new object[] {
            "个人",
            "科室",
            "全院"});
            this.Range.Name = "Range";
            this.Range.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Range.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ICD10
            // 
            this.ICD10.DataPropertyName = "jbmc00";
            this.ICD10.HeaderText = "ICD10码疾病名称";
            this.ICD10.Name = "ICD10";
            this.ICD10.Width = 200;
            // 
            // idc10bm
            // 
            this.idc10bm.DataPropertyName = "icd100";
            this.idc10bm.HeaderText = "ICD10码";
            this.idc10bm.Name = "idc10bm";
            this.idc10bm.ReadOnly = true;
            // 
            // State
            // 
            this.State.DataPropertyName = "yxbz00";
            this.State.HeaderText = "状态";
            this.State.Items.AddRange(new object[] {
            "有效",
            "无效"});
            this.State.Name = "State";
            this.State.ReadOnly = true;
            this.State.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.State.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Creater
            // 
            this.Creater.DataPropertyName = "zwxm00";
            this.Creater.HeaderText = "创建人";
            this.Creater.Name = "Creater";
            this.Creater.ReadOnly = true;
            // 
            // CreateDept
            // 
            this.CreateDept.DataPropertyName = "bmmc00";
            this.CreateDept.HeaderText = "创建科室";
            this.CreateDept.Name = "CreateDept";
            this.CreateDept.ReadOnly = true;
            // 
            // Note
            // 
            this.Note.DataPropertyName = "bz0000";
            this.Note.HeaderText = "备注";
            this.Note.Name = "Note";
            // 
            // FrmSetDiagnosealia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 471);
            this.Controls.Add(this.selectorXyJb);
            this.Controls.Add(this.dgvDiaAlia);
            this.Controls.Add(this.bar1);
            this.Name = "FrmSetDiagnosealia";
            this.Text = "西医疾病诊断别名设置";
            this.Load += new System.EventHandler(this.FrmDiagnosealia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiaAlia)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnDete;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvDiaAlia;
        private Medical.Control.DictionarySelector.SelectBox selectorXyJb;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiaName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cjksid;
        private System.Windows.Forms.DataGridViewTextBoxColumn cjr000;
        private System.Windows.Forms.DataGridViewTextBoxColumn Flag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZDID00;
        private System.Windows.Forms.DataGridViewTextBoxColumn PY;
        private System.Windows.Forms.DataGridViewTextBoxColumn WB;
        private System.Windows.Forms.DataGridViewComboBoxColumn Range;
        private System.Windows.Forms.DataGridViewTextBoxColumn ICD10;
        private System.Windows.Forms.DataGridViewTextBoxColumn idc10bm;
        private System.Windows.Forms.DataGridViewComboBoxColumn State;
        private System.Windows.Forms.DataGridViewTextBoxColumn Creater;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateDept;
        private System.Windows.Forms.DataGridViewTextBoxColumn Note;
    }
}
