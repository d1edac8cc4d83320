/*
 * Shows a diagnosis-entry control inside a dialog form and turns the control's confirm or cancel
 * into the form's result. Each constructor builds a CtrlDiagnoses_ZY for the patient with the
 * fixed argument "1" and the two diagnosis types, choosing the control's constructor by the
 * ZS_XBASY system parameter. The control fills the whole client area and the title-bar control box
 * is hidden, so the dialog is closed through the control's ShowMrOk and ShowMrCancel events, which
 * set DialogResult. The second constructor also sets the control's ICD name read-only flag before
 * the control is shown.
 */
using System.Windows.Forms;
using Medical.Common.Util;
using Medical.Entity.Common;

namespace Medical.Resident.Diagnoses
{
    /// <summary> 
    /// 诊断录入 
    /// </summary> 
    public class FrmDiagnoses_TY : Form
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
            // The null check lets Dispose run when no designer container was created, as
            // InitializeComponent here does not assign one.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 

        /// <summary> 
        /// 设计器支持所需的方法 - 不要 
        /// 使用代码编辑器修改此方法的内容。 
        /// </summary> 
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmDiagnoses_TY 
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Name = "FrmDiagnoses_TY";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "诊断录入";
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary> 
        /// 诊断录入 
        /// </summary> 
        /// <param name="tempInpatient">病人信息</param> 
        /// <param name="diagnoseTypeXy">此次医疗类型-中医院（西医诊断）</param> 
        /// <param name="diagnoseTypeZy">此次医疗类型-中医院（中医诊断）</param> 
        public FrmDiagnoses_TY(InpatientEntity tempInpatient, string diagnoseTypeXy, string diagnoseTypeZy)
        {
            InitializeComponent();
            CtrlDiagnoses_ZY tempCtrl = null;
            // Only the exact value "Y" selects the six-argument constructor with true and false;
            // null or any other value uses the four-argument one.
            if ((SystemUtil.GetSystemParameter("ZS_XBASY") != null) && SystemUtil.GetSystemParameter("ZS_XBASY") == "Y")
            {
                tempCtrl = new CtrlDiagnoses_ZY(tempInpatient, "1", diagnoseTypeXy, diagnoseTypeZy, true, false);
            }
            else
            {
                tempCtrl = new CtrlDiagnoses_ZY(tempInpatient, "1", diagnoseTypeXy, diagnoseTypeZy);
            }
            tempCtrl.ShowMrOk += new Medical.Common.Handler.CommonEventHandler(ShowMrOk);
            tempCtrl.ShowMrCancel += new Medical.Common.Handler.CommonEventHandler(ShowMrCancel);
            tempCtrl.Dock = DockStyle.Fill;
            // With the control box hidden the user cannot close the form from the title bar, so
            // closing goes through the control's OK or cancel events.
            ControlBox = false;
            Controls.Add(tempCtrl);
        }

        /// <summary> 
        /// 诊断录入 
        /// </summary> 
        /// <param name="tempInpatient">病人信息</param> 
        /// <param name="diagnoseTypeXy">此次医疗类型-中医院（西医诊断）</param> 
        /// <param name="diagnoseTypeZy">此次医疗类型-中医院（中医诊断）</param> 
        /// <param name="ICDNameReadOnly">诊断名称是否只读</param> 
        public FrmDiagnoses_TY(InpatientEntity tempInpatient, string diagnoseTypeXy, string diagnoseTypeZy, bool ICDNameReadOnly)
        {
            InitializeComponent();
            CtrlDiagnoses_ZY tempCtrl = null;
            if ((SystemUtil.GetSystemParameter("ZS_XBASY") != null) && SystemUtil.GetSystemParameter("ZS_XBASY") == "Y")
            {
                tempCtrl = new CtrlDiagnoses_ZY(tempInpatient, "1", diagnoseTypeXy, diagnoseTypeZy, true, false);
            }
            else
            {
                tempCtrl = new CtrlDiagnoses_ZY(tempInpatient, "1", diagnoseTypeXy, diagnoseTypeZy);
            }
            // The flag is assigned before SetDiagnosesState so that call runs with the new
            // read-only value.
            tempCtrl.ICDNameReadOnly = ICDNameReadOnly;
            tempCtrl.SetDiagnosesState();
            tempCtrl.ShowMrOk += new Medical.Common.Handler.CommonEventHandler(ShowMrOk);
            tempCtrl.ShowMrCancel += new Medical.Common.Handler.CommonEventHandler(ShowMrCancel);
            tempCtrl.Dock = DockStyle.Fill;
            ControlBox = false;
            Controls.Add(tempCtrl);
        }
        private void ShowMrOk()
        {
            // Setting DialogResult on a form shown with ShowDialog closes it and hands OK back to
            // the caller.
            this.DialogResult = DialogResult.OK;
        }
        private void ShowMrCancel()
        {
            // Closes a modal form the same way, returning Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
