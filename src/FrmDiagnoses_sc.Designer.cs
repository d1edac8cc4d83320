namespace Medical.Resident.Diagnoses
{
    partial class FrmDiagnoses_sc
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDiagnoses_sc));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            global::Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity1 = new global::Medical.Control.DictionarySelector.SelectSettingEntity();
            global::Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity2 = new global::Medical.Control.DictionarySelector.SelectSettingEntity();
            global::Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity3 = new global::Medical.Control.DictionarySelector.SelectSettingEntity();
            global::Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity4 = new global::Medical.Control.DictionarySelector.SelectSettingEntity();
            global::Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity5 = new global::Medical.Control.DictionarySelector.SelectSettingEntity();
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
            this.dgvDiagnoses1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.clmID0000_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBRID00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZYID00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDLB00_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmZDM000_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDMC00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDRQ00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDSJ00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSFYZ00_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmZLXG00_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmLRR000_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectorDoctor = new global::Medical.Control.DictionarySelector.SelectBox();
            this.selectorCDiagnoses = new global::Medical.Control.DictionarySelector.SelectBox();
            this.selectorCharacter = new global::Medical.Control.DictionarySelector.SelectBox();
            this.selectorDiagnoses = new global::Medical.Control.DictionarySelector.SelectBox();
            this.selectorZDM = new global::Medical.Control.DictionarySelector.SelectBox();
            this.dotNetBarManager1 = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSite4 = new DevComponents.DotNetBar.DockSite();
            this.dockSite1 = new DevComponents.DotNetBar.DockSite();
            this.dockSite2 = new DevComponents.DotNetBar.DockSite();
            this.dockSite8 = new DevComponents.DotNetBar.DockSite();
            this.dockSite5 = new DevComponents.DotNetBar.DockSite();
            this.dockSite6 = new DevComponents.DotNetBar.DockSite();
            this.dockSite7 = new DevComponents.DotNetBar.DockSite();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.toolStripButton1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.cbSelAll = new DevComponents.DotNetBar.CheckBoxItem();
            this.dockSite3 = new DevComponents.DotNetBar.DockSite();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiagnoses)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiagnoses1)).BeginInit();
            this.dockSite7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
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
            this.dgvDiagnoses.Location = new System.Drawing.Point(32, 146);
            this.dgvDiagnoses.Name = "dgvDiagnoses";
            this.dgvDiagnoses.RowTemplate.Height = 23;
            this.dgvDiagnoses.Size = new System.Drawing.Size(664, 393);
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
            this.panel1.Controls.Add(this.dgvDiagnoses1);
            this.panel1.Controls.Add(this.dgvDiagnoses);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(733, 315);
            this.panel1.TabIndex = 1;
            // 
            // dgvDiagnoses1
            // 
            this.dgvDiagnoses1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDiagnoses1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmID0000_,
            this.clmBRID00_,
            this.clmZYID00_,
            this.clmZDLB00_,
            this.clmZDM000_,
            this.clmZDMC00_,
            this.clmZDRQ00_,
            this.clmZDSJ00_,
            this.clmSFYZ00_,
            this.clmZLXG00_,
            this.clmLRR000_});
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
            this.dgvDiagnoses1.Location = new System.Drawing.Point(0, 0);
            this.dgvDiagnoses1.Name = "dgvDiagnoses1";
            this.dgvDiagnoses1.RowTemplate.Height = 23;
            this.dgvDiagnoses1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDiagnoses1.Size = new System.Drawing.Size(733, 315);
            this.dgvDiagnoses1.TabIndex = 10;
            this.dgvDiagnoses1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDiagnoses_RowEnter);
            this.dgvDiagnoses1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDiagnoses_EditingControlShowing);
            this.dgvDiagnoses1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvDiagnoses_DataError);
            this.dgvDiagnoses1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDiagnoses1_KeyDown);
            // 
            // clmID0000_
            // 
            this.clmID0000_.DataPropertyName = "ID0000";
            this.clmID0000_.HeaderText = "ID号";
            this.clmID0000_.Name = "clmID0000_";
            this.clmID0000_.Visible = false;
            // 
            // clmBRID00_
            // 
            this.clmBRID00_.DataPropertyName = "BRID00";
            this.clmBRID00_.HeaderText = "病人ID";
            this.clmBRID00_.Name = "clmBRID00_";
            this.clmBRID00_.Visible = false;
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
            this.clmZDLB00_.HeaderText = "诊断类别";
            this.clmZDLB00_.Name = "clmZDLB00_";
            this.clmZDLB00_.Width = 110;
            // 
            // clmZDM000_
            // 
            this.clmZDM000_.DataPropertyName = "ZDM000";
            this.clmZDM000_.HeaderText = "ICD10码";
            this.clmZDM000_.Name = "clmZDM000_";
            this.clmZDM000_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmZDM000_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmZDM000_.Width = 110;
            // 
            // clmZDMC00_
            // 
            this.clmZDMC00_.DataPropertyName = "ZDMC00";
            this.clmZDMC00_.HeaderText = "诊断名称";
            this.clmZDMC00_.Name = "clmZDMC00_";
            this.clmZDMC00_.Width = 150;
            // 
            // clmZDRQ00_
            // 
            this.clmZDRQ00_.DataPropertyName = "ZDRQ00";
            this.clmZDRQ00_.HeaderText = "诊断日期";
            this.clmZDRQ00_.Name = "clmZDRQ00_";
            // 
            // clmZDSJ00_
            // 
            this.clmZDSJ00_.DataPropertyName = "ZDSJ00";
            this.clmZDSJ00_.HeaderText = "诊断时间";
            this.clmZDSJ00_.Name = "clmZDSJ00_";
            this.clmZDSJ00_.Visible = false;
            // 
            // clmSFYZ00_
            // 
            this.clmSFYZ00_.DataPropertyName = "SFYZ00";
            this.clmSFYZ00_.HeaderText = "是否疑诊";
            this.clmSFYZ00_.Name = "clmSFYZ00_";
            this.clmSFYZ00_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmSFYZ00_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmSFYZ00_.Width = 110;
            // 
            // clmZLXG00_
            // 
            this.clmZLXG00_.DataPropertyName = "ZLXG00";
            this.clmZLXG00_.HeaderText = "治疗效果";
            this.clmZLXG00_.Name = "clmZLXG00_";
            this.clmZLXG00_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmZLXG00_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmZLXG00_.Width = 110;
            // 
            // clmLRR000_
            // 
            this.clmLRR000_.DataPropertyName = "LRR000";
            this.clmLRR000_.HeaderText = "录入员";
            this.clmLRR000_.Name = "clmLRR000_";
            this.clmLRR000_.Visible = false;
            // 
            // selectorDoctor
            // 
            this.selectorDoctor.Location = new System.Drawing.Point(140, 243);
            this.selectorDoctor.Name = "selectorDoctor";
            this.selectorDoctor.ReturnObject = null;
            selectSettingEntity1.BlobField = "";
            selectSettingEntity1.ColorField = "";
            selectSettingEntity1.Displayname = null;
            selectSettingEntity1.Id = 0;
            selectSettingEntity1.IdField = "YGBH00";
            selectSettingEntity1.KeepConn = false;
            selectSettingEntity1.Name = null;
            selectSettingEntity1.NameField = "ZWXM00";
            selectSettingEntity1.OrderClause = "";
            selectSettingEntity1.Remark = null;
            selectSettingEntity1.SelectMatch = default(global::Medical.Control.DictionarySelector.SelectMatch);
            selectSettingEntity1.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity1.SortNumber = 0;
            selectSettingEntity1.TableName = "VW_ZS_YSXX00";
            selectSettingEntity1.Top = null;
            selectSettingEntity1.WhereClause = "";
            this.selectorDoctor.Setting = selectSettingEntity1;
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
            selectSettingEntity2.BlobField = "";
            selectSettingEntity2.ColorField = "";
            selectSettingEntity2.Displayname = null;
            selectSettingEntity2.Id = 0;
            selectSettingEntity2.IdField = "";
            selectSettingEntity2.KeepConn = false;
            selectSettingEntity2.Name = null;
            selectSettingEntity2.NameField = "JBMC00";
            selectSettingEntity2.OrderClause = "";
            selectSettingEntity2.Remark = null;
            selectSettingEntity2.SelectMatch = default(global::Medical.Control.DictionarySelector.SelectMatch);
            selectSettingEntity2.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity2.SortNumber = 0;
            selectSettingEntity2.TableName = "BM_ZYJB00";
            selectSettingEntity2.Top = null;
            selectSettingEntity2.WhereClause = "";
            this.selectorCDiagnoses.Setting = selectSettingEntity2;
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
            selectSettingEntity3.BlobField = "";
            selectSettingEntity3.ColorField = "";
            selectSettingEntity3.Displayname = null;
            selectSettingEntity3.Id = 0;
            selectSettingEntity3.IdField = "";
            selectSettingEntity3.KeepConn = false;
            selectSettingEntity3.Name = null;
            selectSettingEntity3.NameField = "ZHMC00";
            selectSettingEntity3.OrderClause = "";
            selectSettingEntity3.Remark = null;
            selectSettingEntity3.SelectMatch = default(global::Medical.Control.DictionarySelector.SelectMatch);
            selectSettingEntity3.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity3.SortNumber = 0;
            selectSettingEntity3.TableName = "BM_ZYZH00";
            selectSettingEntity3.Top = null;
            selectSettingEntity3.WhereClause = "";
            this.selectorCharacter.Setting = selectSettingEntity3;
            this.selectorCharacter.Size = new System.Drawing.Size(100, 21);
            this.selectorCharacter.TabIndex = 6;
            this.selectorCharacter.Visible = false;
            this.selectorCharacter.OnValueChanged += new System.EventHandler(this.selectorCharacter_OnValueChanged);
            // 
            // selectorDiagnoses
            // 
            this.selectorDiagnoses.Location = new System.Drawing.Point(246, 154);
            this.selectorDiagnoses.Name = "selectorDiagnoses";
            this.selectorDiagnoses.ReturnObject = null;
            selectSettingEntity4.BlobField = "";
            selectSettingEntity4.ColorField = "";
            selectSettingEntity4.Displayname = null;
            selectSettingEntity4.Id = 0;
            selectSettingEntity4.IdField = "";
            selectSettingEntity4.KeepConn = false;
            selectSettingEntity4.Name = null;
            selectSettingEntity4.NameField = "JBMC00";
            selectSettingEntity4.OrderClause = "";
            selectSettingEntity4.Remark = null;
            selectSettingEntity4.SelectMatch = default(global::Medical.Control.DictionarySelector.SelectMatch);
            selectSettingEntity4.SelectorSize = new System.Drawing.Size(520, 325);
            selectSettingEntity4.SortNumber = 0;
            selectSettingEntity4.TableName = "XT_ICD900";
            selectSettingEntity4.Top = null;
            selectSettingEntity4.WhereClause = "";
            this.selectorDiagnoses.Setting = selectSettingEntity4;
            this.selectorDiagnoses.Size = new System.Drawing.Size(100, 21);
            this.selectorDiagnoses.TabIndex = 5;
            this.selectorDiagnoses.Visible = false;
            this.selectorDiagnoses.OnValueChanged += new System.EventHandler(this.selectorDiagnoses_OnValueChanged);
            // 
            // selectorZDM
            // 
            this.selectorZDM.Location = new System.Drawing.Point(140, 154);
            this.selectorZDM.Name = "selectorZDM";
            this.selectorZDM.ReturnObject = null;
            selectSettingEntity5.BlobField = "";
            selectSettingEntity5.ColorField = "";
            selectSettingEntity5.Displayname = null;
            selectSettingEntity5.Id = 0;
            selectSettingEntity5.IdField = "";
            selectSettingEntity5.KeepConn = false;
            selectSettingEntity5.Name = null;
            selectSettingEntity5.NameField = "JBMC00";
            selectSettingEntity5.OrderClause = "";
            selectSettingEntity5.Remark = null;
            selectSettingEntity5.SelectMatch = default(global::Medical.Control.DictionarySelector.SelectMatch);
            selectSettingEntity5.SelectorSize = new System.Drawing.Size(520, 325);
            selectSettingEntity5.SortNumber = 0;
            selectSettingEntity5.TableName = "XT_ICD900";
            selectSettingEntity5.Top = null;
            selectSettingEntity5.WhereClause = "";
            this.selectorZDM.Setting = selectSettingEntity5;
            this.selectorZDM.Size = new System.Drawing.Size(100, 21);
            this.selectorZDM.TabIndex = 9;
            this.selectorZDM.Visible = false;
            this.selectorZDM.OnValueChanged += new System.EventHandler(this.selectorZDM_OnValueChanged);
            // 
            // dotNetBarManager1
            // 
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.dotNetBarManager1.BottomDockSite = this.dockSite4;
            this.dotNetBarManager1.EnableFullSizeDock = false;
            this.dotNetBarManager1.LeftDockSite = this.dockSite1;
            this.dotNetBarManager1.MenuDropShadow = DevComponents.DotNetBar.eMenuDropShadow.SystemDefault;
            this.dotNetBarManager1.ParentForm = this;
            this.dotNetBarManager1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.dotNetBarManager1.RightDockSite = this.dockSite2;
            this.dotNetBarManager1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dotNetBarManager1.ToolbarBottomDockSite = this.dockSite8;
            this.dotNetBarManager1.ToolbarLeftDockSite = this.dockSite5;
            this.dotNetBarManager1.ToolbarRightDockSite = this.dockSite6;
            this.dotNetBarManager1.ToolbarTopDockSite = this.dockSite7;
            this.dotNetBarManager1.TopDockSite = this.dockSite3;
            // 
            // dockSite4
            // 
            this.dockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite4.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite4.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite4.Location = new System.Drawing.Point(0, 341);
            this.dockSite4.Name = "dockSite4";
            this.dockSite4.Size = new System.Drawing.Size(733, 0);
            this.dockSite4.TabIndex = 13;
            this.dockSite4.TabStop = false;
            // 
            // dockSite1
            // 
            this.dockSite1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite1.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.dockSite1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite1.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite1.Location = new System.Drawing.Point(0, 26);
            this.dockSite1.Name = "dockSite1";
            this.dockSite1.Size = new System.Drawing.Size(0, 315);
            this.dockSite1.TabIndex = 10;
            this.dockSite1.TabStop = false;
            // 
            // dockSite2
            // 
            this.dockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite2.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.dockSite2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite2.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite2.Location = new System.Drawing.Point(733, 26);
            this.dockSite2.Name = "dockSite2";
            this.dockSite2.Size = new System.Drawing.Size(0, 315);
            this.dockSite2.TabIndex = 11;
            this.dockSite2.TabStop = false;
            // 
            // dockSite8
            // 
            this.dockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite8.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.dockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite8.Location = new System.Drawing.Point(0, 341);
            this.dockSite8.Name = "dockSite8";
            this.dockSite8.Size = new System.Drawing.Size(733, 0);
            this.dockSite8.TabIndex = 17;
            this.dockSite8.TabStop = false;
            // 
            // dockSite5
            // 
            this.dockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite5.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.dockSite5.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite5.Location = new System.Drawing.Point(0, 26);
            this.dockSite5.Name = "dockSite5";
            this.dockSite5.Size = new System.Drawing.Size(0, 315);
            this.dockSite5.TabIndex = 14;
            this.dockSite5.TabStop = false;
            // 
            // dockSite6
            // 
            this.dockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite6.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.dockSite6.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite6.Location = new System.Drawing.Point(733, 26);
            this.dockSite6.Name = "dockSite6";
            this.dockSite6.Size = new System.Drawing.Size(0, 315);
            this.dockSite6.TabIndex = 15;
            this.dockSite6.TabStop = false;
            // 
            // dockSite7
            // 
            this.dockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite7.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.dockSite7.Controls.Add(this.bar1);
            this.dockSite7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite7.Location = new System.Drawing.Point(0, 0);
            this.dockSite7.Name = "dockSite7";
            this.dockSite7.Size = new System.Drawing.Size(733, 26);
            this.dockSite7.TabIndex = 16;
            this.dockSite7.TabStop = false;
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
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Office2003;
            this.bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSave,
            this.toolStripButton1,
            this.btnExit,
            this.labelItem1,
            this.cbSelAll});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.ManagerControlled;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.bar1.Size = new System.Drawing.Size(733, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 0;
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
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSave.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnSave.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnSave.Name = "btnSave";
            this.btnSave.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnSave.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.ManagerControlled;
            this.btnSave.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSave.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.toolStripButton1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.toolStripButton1.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.toolStripButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.toolStripButton1.Image = global::Medical.Resident.Diagnoses.Properties.Resources.delete;
            this.toolStripButton1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.toolStripButton1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.toolStripButton1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.toolStripButton1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.toolStripButton1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.ManagerControlled;
            this.toolStripButton1.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.toolStripButton1.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.toolStripButton1.Text = "删除";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnExit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnExit.Image = global::Medical.Resident.Diagnoses.Properties.Resources.exit;
            this.btnExit.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnExit.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnExit.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnExit.Name = "btnExit";
            this.btnExit.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnExit.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.ManagerControlled;
            this.btnExit.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnExit.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.labelItem1.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem1.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelItem1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "                      ";
            this.labelItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelItem1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelItem1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // cbSelAll
            // 
            this.cbSelAll.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.cbSelAll.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Left;
            this.cbSelAll.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            this.cbSelAll.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cbSelAll.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.cbSelAll.Name = "cbSelAll";
            this.cbSelAll.Text = "全部诊断";
            this.cbSelAll.Click += new System.EventHandler(this.cbSelAll_Click);
            // 
            // dockSite3
            // 
            this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite3.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite3.Location = new System.Drawing.Point(0, 26);
            this.dockSite3.Name = "dockSite3";
            this.dockSite3.Size = new System.Drawing.Size(733, 0);
            this.dockSite3.TabIndex = 12;
            this.dockSite3.TabStop = false;
            // 
            // FrmDiagnoses_sc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 341);
            this.Controls.Add(this.dockSite2);
            this.Controls.Add(this.dockSite1);
            this.Controls.Add(this.selectorZDM);
            this.Controls.Add(this.selectorDoctor);
            this.Controls.Add(this.selectorCDiagnoses);
            this.Controls.Add(this.selectorCharacter);
            this.Controls.Add(this.selectorDiagnoses);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dockSite3);
            this.Controls.Add(this.dockSite4);
            this.Controls.Add(this.dockSite5);
            this.Controls.Add(this.dockSite6);
            this.Controls.Add(this.dockSite7);
            this.Controls.Add(this.dockSite8);
            this.MinimizeBox = false;
            this.Name = "FrmDiagnoses_sc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "病人诊断信息维护";
            this.Load += new System.EventHandler(this.FrmDiagnoses_sc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiagnoses)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiagnoses1)).EndInit();
            this.dockSite7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvDiagnoses;
        private System.Windows.Forms.ImageList imageList1;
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
        private System.Windows.Forms.Panel panel1;
        private global::Medical.Control.DictionarySelector.SelectBox selectorDoctor;
        private global::Medical.Control.DictionarySelector.SelectBox selectorCDiagnoses;
        private global::Medical.Control.DictionarySelector.SelectBox selectorCharacter;
        private global::Medical.Control.DictionarySelector.SelectBox selectorDiagnoses;
        private global::Medical.Control.DictionarySelector.SelectBox selectorZDM;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvDiagnoses1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmID0000_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBRID00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZYID00_;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmZDLB00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDM000_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDMC00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDRQ00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDSJ00_;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmSFYZ00_;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmZLXG00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLRR000_;
        private DevComponents.DotNetBar.DotNetBarManager dotNetBarManager1;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DockSite dockSite1;
        private DevComponents.DotNetBar.DockSite dockSite2;
        private DevComponents.DotNetBar.DockSite dockSite3;
        private DevComponents.DotNetBar.DockSite dockSite5;
        private DevComponents.DotNetBar.DockSite dockSite6;
        private DevComponents.DotNetBar.DockSite dockSite7;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem toolStripButton1;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.DockSite dockSite8;
        private DevComponents.DotNetBar.CheckBoxItem cbSelAll;
        private DevComponents.DotNetBar.LabelItem labelItem1;
    }
}
