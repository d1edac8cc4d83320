namespace Medical.Resident.Diagnoses
{
    partial class frmFiled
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

        private void InitializeComponent()
        {
            this.btnConfirm = new DevComponents.DotNetBar.ButtonX();
            this.btncancel = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.unselectFileds = new System.Windows.Forms.ListView();
            this.selectedFileds = new System.Windows.Forms.ListView();
            this.selectBtn = new DevComponents.DotNetBar.ButtonX();
            this.selectallBtn = new DevComponents.DotNetBar.ButtonX();
            this.unselectBtn = new DevComponents.DotNetBar.ButtonX();
            this.unselectallBtn = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConfirm
            // 
            this.btnConfirm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfirm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConfirm.Location = new System.Drawing.Point(167, 283);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConfirm.TabIndex = 2;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btncancel
            // 
            this.btncancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btncancel.Location = new System.Drawing.Point(260, 283);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(75, 23);
            this.btncancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btncancel.TabIndex = 3;
            this.btncancel.Text = "取消";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(21, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 22);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "待选字段:";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(221, 12);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 22);
            this.labelX2.TabIndex = 5;
            this.labelX2.Text = "选中字段:";
            // 
            // unselectFileds
            // 
            this.unselectFileds.Location = new System.Drawing.Point(21, 48);
            this.unselectFileds.Name = "unselectFileds";
            this.unselectFileds.Size = new System.Drawing.Size(132, 214);
            this.unselectFileds.TabIndex = 6;
            this.unselectFileds.UseCompatibleStateImageBehavior = false;
            this.unselectFileds.DoubleClick += new System.EventHandler(this.unselectFileds_DoubleClick);
            // 
            // selectedFileds
            // 
            this.selectedFileds.Location = new System.Drawing.Point(221, 48);
            this.selectedFileds.Name = "selectedFileds";
            this.selectedFileds.Size = new System.Drawing.Size(132, 214);
            this.selectedFileds.TabIndex = 7;
            this.selectedFileds.UseCompatibleStateImageBehavior = false;
            this.selectedFileds.DoubleClick += new System.EventHandler(this.selectedFileds_DoubleClick);
            // 
            // selectBtn
            // 
            this.selectBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.selectBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.selectBtn.Location = new System.Drawing.Point(159, 85);
            this.selectBtn.Name = "selectBtn";
            this.selectBtn.Size = new System.Drawing.Size(48, 23);
            this.selectBtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.selectBtn.TabIndex = 8;
            this.selectBtn.Text = " >(&1)";
            this.selectBtn.Click += new System.EventHandler(this.selectBtn_Click);
            // 
            // selectallBtn
            // 
            this.selectallBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.selectallBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.selectallBtn.Location = new System.Drawing.Point(159, 124);
            this.selectallBtn.Name = "selectallBtn";
            this.selectallBtn.Size = new System.Drawing.Size(48, 23);
            this.selectallBtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.selectallBtn.TabIndex = 9;
            this.selectallBtn.Text = ">>(&2)";
            this.selectallBtn.Click += new System.EventHandler(this.selectallBtn_Click);
            // 
            // unselectBtn
            // 
            this.unselectBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.unselectBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.unselectBtn.Location = new System.Drawing.Point(159, 162);
            this.unselectBtn.Name = "unselectBtn";
            this.unselectBtn.Size = new System.Drawing.Size(48, 23);
            this.unselectBtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.unselectBtn.TabIndex = 10;
            this.unselectBtn.Text = " <(&3)";
            this.unselectBtn.Click += new System.EventHandler(this.unselectBtn_Click);
            // 
            // unselectallBtn
            // 
            this.unselectallBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.unselectallBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.unselectallBtn.Location = new System.Drawing.Point(159, 191);
            this.unselectallBtn.Name = "unselectallBtn";
            this.unselectallBtn.Size = new System.Drawing.Size(48, 23);
            this.unselectallBtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.unselectallBtn.TabIndex = 11;
            this.unselectallBtn.Text = "<<(&4)";
            this.unselectallBtn.Click += new System.EventHandler(this.unselectallBtn_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.btnConfirm);
            this.panelEx1.Controls.Add(this.btncancel);
            this.panelEx1.Controls.Add(this.selectBtn);
            this.panelEx1.Controls.Add(this.unselectallBtn);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.selectallBtn);
            this.panelEx1.Controls.Add(this.unselectBtn);
            this.panelEx1.Controls.Add(this.unselectFileds);
            this.panelEx1.Controls.Add(this.selectedFileds);
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(386, 323);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 12;
            // 
            // frmFiled
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 318);
            this.Controls.Add(this.panelEx1);
            this.Name = "frmFiled";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置选项";
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.ButtonX btnConfirm;
        private DevComponents.DotNetBar.ButtonX btncancel;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.ListView unselectFileds;
        private System.Windows.Forms.ListView selectedFileds;
        private DevComponents.DotNetBar.ButtonX selectBtn;
        private DevComponents.DotNetBar.ButtonX selectallBtn;
        private DevComponents.DotNetBar.ButtonX unselectBtn;
        private DevComponents.DotNetBar.ButtonX unselectallBtn;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.DataGridView dgv;
    }
}
