namespace Medical.Resident.Diagnoses
{
    partial class FormReload
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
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
            this.list = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnCancle = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // list
            // 
            this.list.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.list.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.list.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.list.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.list.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.list.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.list.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.list.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.list.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.list.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.list.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.list.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.list.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.list.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.list.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.list.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.list.Border.Class = "ListViewBorder";
            this.list.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.list.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.list.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.list.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.list.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.list.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.list.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.list.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.list.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.list.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.list.CheckBoxes = true;
            this.list.Location = new System.Drawing.Point(1, 2);
            this.list.Name = "list";
            this.list.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.list.Size = new System.Drawing.Size(234, 241);
            this.list.TabIndex = 0;
            this.list.UseCompatibleStateImageBehavior = false;
            this.list.View = System.Windows.Forms.View.List;
            this.list.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.list_ItemCheck);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSave.Location = new System.Drawing.Point(39, 249);
            this.btnSave.Name = "btnSave";
            this.btnSave.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSave.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btnSave.Size = new System.Drawing.Size(68, 23);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "确定";
            this.btnSave.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnCancle.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancle.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnCancle.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnCancle.Location = new System.Drawing.Point(131, 250);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCancle.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btnCancle.Size = new System.Drawing.Size(67, 23);
            this.btnCancle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancle.TabIndex = 0;
            this.btnCancle.Text = "取消";
            this.btnCancle.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // FormReload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(235, 280);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.list);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormReload";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "是否同步以下信息?";
            this.Load += new System.EventHandler(this.FormReload_Load);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 设计器所需的变量信息
        /// </summary>
        private DevComponents.DotNetBar.Controls.ListViewEx list;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnCancle;
      
    }
}
