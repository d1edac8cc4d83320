namespace Medical.Resident.Diagnoses
{
    partial class CtrlDiagnoses
    {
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSetting1 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSetting2 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSetting3 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSetting4 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlDiagnoses));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.dgvDiagnoses = new DevComponents.DotNetBar.Controls.DataGridViewX();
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
            this.selectorDoctor = new Medical.Control.DictionarySelector.SelectBox();
            this.selectorCDiagnoses = new Medical.Control.DictionarySelector.SelectBox();
            this.selectorCharacter = new Medical.Control.DictionarySelector.SelectBox();
            this.selectorDiagnoses = new Medical.Control.DictionarySelector.SelectBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiagnoses)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.toolStripSeparator1,
            this.btnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(905, 40);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::Medical.Resident.Diagnoses.Properties.Resources.save;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(36, 37);
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 40);
            // 
            // btnExit
            // 
            this.btnExit.Image = global::Medical.Resident.Diagnoses.Properties.Resources.exit;
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(36, 37);
            this.btnExit.Text = "退出";
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDiagnoses.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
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
            this.dgvDiagnoses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDiagnoses.Location = new System.Drawing.Point(0, 40);
            this.dgvDiagnoses.Name = "dgvDiagnoses";
            this.dgvDiagnoses.RowTemplate.Height = 23;
            this.dgvDiagnoses.Size = new System.Drawing.Size(905, 389);
            this.dgvDiagnoses.TabIndex = 0;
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
            this.clmZDLX00.Visible = false;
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
            this.clmZYZDLX.Visible = false;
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
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(905, 389);
            this.panel1.TabIndex = 1;
            // 
            // selectorDoctor
            // 
            this.selectorDoctor.Location = new System.Drawing.Point(140, 243);
            this.selectorDoctor.Name = "selectorDoctor";
            this.selectorDoctor.ReturnObject = null;
            selectSetting1.BlobField = "";
            selectSetting1.ColorField = "";
            selectSetting1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList"))));
            selectSetting1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList1"))));
            selectSetting1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList2"))));
            selectSetting1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList3"))));
            selectSetting1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList4"))));
            selectSetting1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList5"))));
            selectSetting1.Id = 0;
            selectSetting1.IdField = "YGBH00";
            selectSetting1.Name = null;
            selectSetting1.NameField = "ZWXM00";
            selectSetting1.OrderClause = "";
            selectSetting1.Remark = null;
            selectSetting1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList"))));
            selectSetting1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList1"))));
            selectSetting1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList2"))));
            selectSetting1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList3"))));
            selectSetting1.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Start;
            selectSetting1.SelectorSize = new System.Drawing.Size(412, 298);
            selectSetting1.SortNumber = 0;
            selectSetting1.TableName = "VW_ZS_YSXX00";
            selectSetting1.WhereClause = "";
            this.selectorDoctor.Setting = selectSetting1;
            this.selectorDoctor.Size = new System.Drawing.Size(100, 21);
            this.selectorDoctor.TabIndex = 8;
            this.selectorDoctor.Visible = false;
            this.selectorDoctor.OnValueChanged += new System.EventHandler(this.selectorDoctor_OnValueChanged);
            // 
            // selectorCDiagnoses
            // 
            this.selectorCDiagnoses.Location = new System.Drawing.Point(424, 164);
            this.selectorCDiagnoses.Name = "selectorCDiagnoses";
            this.selectorCDiagnoses.ReturnObject = null;
            selectSetting2.BlobField = "";
            selectSetting2.ColorField = "";
            selectSetting2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList"))));
            selectSetting2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList1"))));
            selectSetting2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList2"))));
            selectSetting2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList3"))));
            selectSetting2.Id = 0;
            selectSetting2.IdField = "";
            selectSetting2.Name = null;
            selectSetting2.NameField = "JBMC00";
            selectSetting2.OrderClause = "";
            selectSetting2.Remark = null;
            selectSetting2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList"))));
            selectSetting2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList1"))));
            selectSetting2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList2"))));
            selectSetting2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList3"))));
            selectSetting2.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Start;
            selectSetting2.SelectorSize = new System.Drawing.Size(412, 298);
            selectSetting2.SortNumber = 0;
            selectSetting2.TableName = "BM_ZYJB00";
            selectSetting2.WhereClause = "";
            this.selectorCDiagnoses.Setting = selectSetting2;
            this.selectorCDiagnoses.Size = new System.Drawing.Size(100, 21);
            this.selectorCDiagnoses.TabIndex = 7;
            this.selectorCDiagnoses.Visible = false;
            this.selectorCDiagnoses.OnValueChanged += new System.EventHandler(this.selectorCDiagnoses_OnValueChanged);
            // 
            // selectorCharacter
            // 
            this.selectorCharacter.Location = new System.Drawing.Point(350, 244);
            this.selectorCharacter.Name = "selectorCharacter";
            this.selectorCharacter.ReturnObject = null;
            selectSetting3.BlobField = "";
            selectSetting3.ColorField = "";
            selectSetting3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList"))));
            selectSetting3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList1"))));
            selectSetting3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList2"))));
            selectSetting3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList3"))));
            selectSetting3.Id = 0;
            selectSetting3.IdField = "";
            selectSetting3.Name = null;
            selectSetting3.NameField = "ZHMC00";
            selectSetting3.OrderClause = "";
            selectSetting3.Remark = null;
            selectSetting3.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList"))));
            selectSetting3.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList1"))));
            selectSetting3.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList2"))));
            selectSetting3.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList3"))));
            selectSetting3.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Start;
            selectSetting3.SelectorSize = new System.Drawing.Size(412, 298);
            selectSetting3.SortNumber = 0;
            selectSetting3.TableName = "BM_ZYZH00";
            selectSetting3.WhereClause = "";
            this.selectorCharacter.Setting = selectSetting3;
            this.selectorCharacter.Size = new System.Drawing.Size(100, 21);
            this.selectorCharacter.TabIndex = 6;
            this.selectorCharacter.Visible = false;
            this.selectorCharacter.OnValueChanged += new System.EventHandler(this.selectorCharacter_OnValueChanged);
            // 
            // selectorDiagnoses
            // 
            this.selectorDiagnoses.Location = new System.Drawing.Point(191, 181);
            this.selectorDiagnoses.Name = "selectorDiagnoses";
            this.selectorDiagnoses.ReturnObject = null;
            selectSetting4.BlobField = "";
            selectSetting4.ColorField = "";
            selectSetting4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList"))));
            selectSetting4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList1"))));
            selectSetting4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList2"))));
            selectSetting4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList3"))));
            selectSetting4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList4"))));
            selectSetting4.Id = 0;
            selectSetting4.IdField = "";
            selectSetting4.Name = null;
            selectSetting4.NameField = "JBMC00";
            selectSetting4.OrderClause = "";
            selectSetting4.Remark = null;
            selectSetting4.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList"))));
            selectSetting4.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList1"))));
            selectSetting4.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList2"))));
            selectSetting4.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList3"))));
            selectSetting4.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Start;
            selectSetting4.SelectorSize = new System.Drawing.Size(420, 325);
            selectSetting4.SortNumber = 0;
            selectSetting4.TableName = "XT_ICD900";
            selectSetting4.WhereClause = "";
            this.selectorDiagnoses.Setting = selectSetting4;
            this.selectorDiagnoses.Size = new System.Drawing.Size(100, 21);
            this.selectorDiagnoses.TabIndex = 5;
            this.selectorDiagnoses.Visible = false;
            this.selectorDiagnoses.OnValueChanged += new System.EventHandler(this.selectorDiagnoses_OnValueChanged);
            // 
            // CtrlDiagnoses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.selectorDoctor);
            this.Controls.Add(this.selectorCDiagnoses);
            this.Controls.Add(this.selectorCharacter);
            this.Controls.Add(this.selectorDiagnoses);
            this.Controls.Add(this.dgvDiagnoses);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "CtrlDiagnoses";
            this.Size = new System.Drawing.Size(905, 429);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiagnoses)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExit;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvDiagnoses;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZYID00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDXH00;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmZDLX00;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmZDLB00;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmZYZDLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDBM00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDMC00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFZBM00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDRQ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDSJ00;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmZLXGDM;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmSFYZDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmYS0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZWXM00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCZRQ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCZSJ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCZY000;
        private Medical.Control.DictionarySelector.SelectBox selectorDoctor;
        private Medical.Control.DictionarySelector.SelectBox selectorCDiagnoses;
        private Medical.Control.DictionarySelector.SelectBox selectorCharacter;
        private Medical.Control.DictionarySelector.SelectBox selectorDiagnoses;
    }
}
