namespace Medical.Resident.Diagnoses
{
    partial class CtrlDiagnoses_ZY_Browse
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvZyzd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.clmIDZY00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBRIDZY_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZYIDZY_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZYZDLB_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmZDMZY0_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDMCZY_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDRQZY_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbRYBQ00 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmZDSJZY_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSFYZZY_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmZLXGZY_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmLRRZY0_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDFSZY_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZYPLXH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDiagnoses1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.clmID0000_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBRID00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZYID00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDLB00_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmZDM000_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDMC00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDRQ00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDSJ00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RYBQ00 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmSFYZ00_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmZLXG00_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmLRR000_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZDFS00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPLXH00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZDJB00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZyzd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiagnoses1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvZyzd);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvDiagnoses1);
            this.splitContainer1.Size = new System.Drawing.Size(786, 258);
            this.splitContainer1.SplitterDistance = 383;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // dgvZyzd
            // 
            this.dgvZyzd.AllowUserToAddRows = false;
            this.dgvZyzd.AllowUserToDeleteRows = false;
            this.dgvZyzd.AllowUserToResizeColumns = false;
            this.dgvZyzd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvZyzd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmIDZY00_,
            this.clmBRIDZY_,
            this.clmZYIDZY_,
            this.clmZYZDLB_,
            this.clmZDMZY0_,
            this.clmZDMCZY_,
            this.clmZDRQZY_,
            this.cmbRYBQ00,
            this.clmZDSJZY_,
            this.clmSFYZZY_,
            this.clmZLXGZY_,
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
            this.dgvZyzd.Location = new System.Drawing.Point(0, 0);
            this.dgvZyzd.Name = "dgvZyzd";
            this.dgvZyzd.ReadOnly = true;
            this.dgvZyzd.RowHeadersWidth = 20;
            this.dgvZyzd.RowTemplate.Height = 23;
            this.dgvZyzd.Size = new System.Drawing.Size(383, 258);
            this.dgvZyzd.TabIndex = 12;
            // 
            // clmIDZY00_
            // 
            this.clmIDZY00_.DataPropertyName = "ID0000";
            this.clmIDZY00_.HeaderText = "ID号";
            this.clmIDZY00_.Name = "clmIDZY00_";
            this.clmIDZY00_.ReadOnly = true;
            this.clmIDZY00_.Visible = false;
            // 
            // clmBRIDZY_
            // 
            this.clmBRIDZY_.DataPropertyName = "BRID00";
            this.clmBRIDZY_.HeaderText = "病人ID";
            this.clmBRIDZY_.Name = "clmBRIDZY_";
            this.clmBRIDZY_.ReadOnly = true;
            this.clmBRIDZY_.Visible = false;
            // 
            // clmZYIDZY_
            // 
            this.clmZYIDZY_.DataPropertyName = "ZYID00";
            this.clmZYIDZY_.HeaderText = "住院流水号";
            this.clmZYIDZY_.Name = "clmZYIDZY_";
            this.clmZYIDZY_.ReadOnly = true;
            this.clmZYIDZY_.Visible = false;
            // 
            // clmZYZDLB_
            // 
            this.clmZYZDLB_.DataPropertyName = "ZDLB00";
            this.clmZYZDLB_.HeaderText = "中医诊断类别";
            this.clmZYZDLB_.Name = "clmZYZDLB_";
            this.clmZYZDLB_.ReadOnly = true;
            // 
            // clmZDMZY0_
            // 
            this.clmZDMZY0_.DataPropertyName = "ZDM000";
            this.clmZDMZY0_.HeaderText = "诊断码";
            this.clmZDMZY0_.Name = "clmZDMZY0_";
            this.clmZDMZY0_.ReadOnly = true;
            this.clmZDMZY0_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmZDMZY0_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmZDMZY0_.Visible = false;
            this.clmZDMZY0_.Width = 60;
            // 
            // clmZDMCZY_
            // 
            this.clmZDMCZY_.DataPropertyName = "ZDMC00";
            this.clmZDMCZY_.HeaderText = "中医诊断名称";
            this.clmZDMCZY_.Name = "clmZDMCZY_";
            this.clmZDMCZY_.ReadOnly = true;
            this.clmZDMCZY_.Width = 200;
            // 
            // clmZDRQZY_
            // 
            this.clmZDRQZY_.DataPropertyName = "ZDRQ00";
            this.clmZDRQZY_.HeaderText = "诊断日期";
            this.clmZDRQZY_.Name = "clmZDRQZY_";
            this.clmZDRQZY_.ReadOnly = true;
            this.clmZDRQZY_.Width = 60;
            // 
            // cmbRYBQ00
            // 
            this.cmbRYBQ00.DataPropertyName = "RYBQ00";
            this.cmbRYBQ00.HeaderText = "入院病情";
            this.cmbRYBQ00.Name = "cmbRYBQ00";
            this.cmbRYBQ00.ReadOnly = true;
            this.cmbRYBQ00.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cmbRYBQ00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cmbRYBQ00.Visible = false;
            // 
            // clmZDSJZY_
            // 
            this.clmZDSJZY_.DataPropertyName = "ZDSJ00";
            this.clmZDSJZY_.HeaderText = "诊断时间";
            this.clmZDSJZY_.Name = "clmZDSJZY_";
            this.clmZDSJZY_.ReadOnly = true;
            this.clmZDSJZY_.Visible = false;
            // 
            // clmSFYZZY_
            // 
            this.clmSFYZZY_.DataPropertyName = "SFYZ00";
            this.clmSFYZZY_.HeaderText = " 疑诊";
            this.clmSFYZZY_.Name = "clmSFYZZY_";
            this.clmSFYZZY_.ReadOnly = true;
            this.clmSFYZZY_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmSFYZZY_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmSFYZZY_.Visible = false;
            this.clmSFYZZY_.Width = 50;
            // 
            // clmZLXGZY_
            // 
            this.clmZLXGZY_.DataPropertyName = "ZLXG00";
            this.clmZLXGZY_.HeaderText = "治疗效果";
            this.clmZLXGZY_.Name = "clmZLXGZY_";
            this.clmZLXGZY_.ReadOnly = true;
            this.clmZLXGZY_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmZLXGZY_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmZLXGZY_.Visible = false;
            this.clmZLXGZY_.Width = 60;
            // 
            // clmLRRZY0_
            // 
            this.clmLRRZY0_.DataPropertyName = "LRR000";
            this.clmLRRZY0_.HeaderText = "录入员";
            this.clmLRRZY0_.Name = "clmLRRZY0_";
            this.clmLRRZY0_.ReadOnly = true;
            this.clmLRRZY0_.Visible = false;
            // 
            // clmZDFSZY_
            // 
            this.clmZDFSZY_.DataPropertyName = "ZDFS00";
            this.clmZDFSZY_.HeaderText = "中西医";
            this.clmZDFSZY_.Name = "clmZDFSZY_";
            this.clmZDFSZY_.ReadOnly = true;
            this.clmZDFSZY_.Visible = false;
            // 
            // clmZYPLXH
            // 
            this.clmZYPLXH.DataPropertyName = "PLXH00";
            this.clmZYPLXH.HeaderText = "PLXH00";
            this.clmZYPLXH.Name = "clmZYPLXH";
            this.clmZYPLXH.ReadOnly = true;
            this.clmZYPLXH.Visible = false;
            // 
            // dgvDiagnoses1
            // 
            this.dgvDiagnoses1.AllowUserToAddRows = false;
            this.dgvDiagnoses1.AllowUserToDeleteRows = false;
            this.dgvDiagnoses1.AllowUserToResizeColumns = false;
            this.dgvDiagnoses1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDiagnoses1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmID0000_,
            this.clmBRID00_,
            this.clmZYID00_,
            this.clmZDLB00_,
            this.clmZDM000_,
            this.clmZDMC00_,
            this.clmZDRQ00_,
            this.clmZDSJ00_,
            this.RYBQ00,
            this.clmSFYZ00_,
            this.clmZLXG00_,
            this.clmLRR000_,
            this.clmZDFS00_,
            this.clmPLXH00,
            this.ZDJB00});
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
            this.dgvDiagnoses1.Location = new System.Drawing.Point(0, 0);
            this.dgvDiagnoses1.Name = "dgvDiagnoses1";
            this.dgvDiagnoses1.ReadOnly = true;
            this.dgvDiagnoses1.RowHeadersWidth = 20;
            this.dgvDiagnoses1.RowTemplate.Height = 23;
            this.dgvDiagnoses1.Size = new System.Drawing.Size(402, 258);
            this.dgvDiagnoses1.TabIndex = 12;
            // 
            // clmID0000_
            // 
            this.clmID0000_.DataPropertyName = "ID0000";
            this.clmID0000_.HeaderText = "ID号";
            this.clmID0000_.Name = "clmID0000_";
            this.clmID0000_.ReadOnly = true;
            this.clmID0000_.Visible = false;
            this.clmID0000_.Width = 60;
            // 
            // clmBRID00_
            // 
            this.clmBRID00_.DataPropertyName = "BRID00";
            this.clmBRID00_.HeaderText = "病人ID";
            this.clmBRID00_.Name = "clmBRID00_";
            this.clmBRID00_.ReadOnly = true;
            this.clmBRID00_.Visible = false;
            // 
            // clmZYID00_
            // 
            this.clmZYID00_.DataPropertyName = "ZYID00";
            this.clmZYID00_.HeaderText = "住院流水号";
            this.clmZYID00_.Name = "clmZYID00_";
            this.clmZYID00_.ReadOnly = true;
            this.clmZYID00_.Visible = false;
            // 
            // clmZDLB00_
            // 
            this.clmZDLB00_.DataPropertyName = "ZDLB00";
            this.clmZDLB00_.HeaderText = "西医诊断类别";
            this.clmZDLB00_.MinimumWidth = 2;
            this.clmZDLB00_.Name = "clmZDLB00_";
            this.clmZDLB00_.ReadOnly = true;
            // 
            // clmZDM000_
            // 
            this.clmZDM000_.DataPropertyName = "ZDM000";
            this.clmZDM000_.HeaderText = "诊断码";
            this.clmZDM000_.MinimumWidth = 2;
            this.clmZDM000_.Name = "clmZDM000_";
            this.clmZDM000_.ReadOnly = true;
            this.clmZDM000_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmZDM000_.Visible = false;
            this.clmZDM000_.Width = 60;
            // 
            // clmZDMC00_
            // 
            this.clmZDMC00_.DataPropertyName = "ZDMC00";
            this.clmZDMC00_.HeaderText = "西医诊断名称";
            this.clmZDMC00_.Name = "clmZDMC00_";
            this.clmZDMC00_.ReadOnly = true;
            this.clmZDMC00_.Width = 200;
            // 
            // clmZDRQ00_
            // 
            this.clmZDRQ00_.DataPropertyName = "ZDRQ00";
            this.clmZDRQ00_.HeaderText = "诊断日期";
            this.clmZDRQ00_.Name = "clmZDRQ00_";
            this.clmZDRQ00_.ReadOnly = true;
            this.clmZDRQ00_.Width = 60;
            // 
            // clmZDSJ00_
            // 
            this.clmZDSJ00_.DataPropertyName = "ZDSJ00";
            this.clmZDSJ00_.HeaderText = "诊断时间";
            this.clmZDSJ00_.Name = "clmZDSJ00_";
            this.clmZDSJ00_.ReadOnly = true;
            this.clmZDSJ00_.Visible = false;
            // 
            // RYBQ00
            // 
            this.RYBQ00.DataPropertyName = "RYBQ00";
            this.RYBQ00.HeaderText = "入院病情";
            this.RYBQ00.Name = "RYBQ00";
            this.RYBQ00.ReadOnly = true;
            this.RYBQ00.Visible = false;
            // 
            // clmSFYZ00_
            // 
            this.clmSFYZ00_.DataPropertyName = "SFYZ00";
            this.clmSFYZ00_.HeaderText = " 疑诊";
            this.clmSFYZ00_.Name = "clmSFYZ00_";
            this.clmSFYZ00_.ReadOnly = true;
            this.clmSFYZ00_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmSFYZ00_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmSFYZ00_.Visible = false;
            this.clmSFYZ00_.Width = 50;
            // 
            // clmZLXG00_
            // 
            this.clmZLXG00_.DataPropertyName = "ZLXG00";
            this.clmZLXG00_.HeaderText = "治疗效果";
            this.clmZLXG00_.Name = "clmZLXG00_";
            this.clmZLXG00_.ReadOnly = true;
            this.clmZLXG00_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmZLXG00_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmZLXG00_.Visible = false;
            this.clmZLXG00_.Width = 60;
            // 
            // clmLRR000_
            // 
            this.clmLRR000_.DataPropertyName = "LRR000";
            this.clmLRR000_.HeaderText = "录入员";
            this.clmLRR000_.Name = "clmLRR000_";
            this.clmLRR000_.ReadOnly = true;
            this.clmLRR000_.Visible = false;
            // 
            // clmZDFS00_
            // 
            this.clmZDFS00_.DataPropertyName = "ZDFS00";
            this.clmZDFS00_.HeaderText = "中西医";
            this.clmZDFS00_.Name = "clmZDFS00_";
            this.clmZDFS00_.ReadOnly = true;
            this.clmZDFS00_.Visible = false;
            // 
            // clmPLXH00
            // 
            this.clmPLXH00.DataPropertyName = "PLXH00";
            this.clmPLXH00.HeaderText = "PLXH00";
            this.clmPLXH00.Name = "clmPLXH00";
            this.clmPLXH00.ReadOnly = true;
            this.clmPLXH00.Visible = false;
            // 
            // ZDJB00
            // 
            this.ZDJB00.DataPropertyName = "ZDJB00";
            this.ZDJB00.HeaderText = "ZDJB00";
            this.ZDJB00.Name = "ZDJB00";
            this.ZDJB00.ReadOnly = true;
            this.ZDJB00.Visible = false;
            // 
            // CtrlDiagnoses_ZY_Browse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "CtrlDiagnoses_ZY_Browse";
            this.Size = new System.Drawing.Size(786, 258);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZyzd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiagnoses1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvZyzd;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmIDZY00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBRIDZY_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZYIDZY_;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmZYZDLB_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDMZY0_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDMCZY_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDRQZY_;
        private System.Windows.Forms.DataGridViewComboBoxColumn cmbRYBQ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDSJZY_;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmSFYZZY_;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmZLXGZY_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLRRZY0_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDFSZY_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZYPLXH;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvDiagnoses1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmID0000_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBRID00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZYID00_;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmZDLB00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDM000_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDMC00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDRQ00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDSJ00_;
        private System.Windows.Forms.DataGridViewComboBoxColumn RYBQ00;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmSFYZ00_;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmZLXG00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLRR000_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDFS00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPLXH00;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZDJB00;
    }
}
