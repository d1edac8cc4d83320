/*
 * Hosts a diagnosis-editing user control in a dialog, filling the form, and turns the control's OK
 * and cancel events into the dialog's result. Each constructor picks the control type and
 * constructor overload from system parameters. ZS_XBASY being exactly "Y" selects the overload
 * with two extra flags, true and false. The second constructor also lets ZS_ZYBASEXZ switch to the
 * records-room control and sets the ICD-name read-only flag.
 */
using System;
using System.Windows.Forms;
using Medical.Entity.Common;
using Medical.Common.Util;
using Medical.Resident.Diagnoses;

namespace Medical.Resident.Diagnoses
{
    public partial class FrmDiagnoses_Modify : Form
    {
        /// <summary>
        /// 医生站诊断修改
        /// </summary>
        public FrmDiagnoses_Modify(InpatientEntity tempInpatient, string diagnoseTypeXy, string diagnoseTypeZy)
        {
            InitializeComponent();
            CtrlDiagnoses_Modify ctrlDiagnoses = null;

            // The check is case-sensitive: only "Y" takes the six-argument overload, while null,
            // "y" or any other value uses the four-argument one.
            if (SystemUtil.GetSystemParameter("ZS_XBASY") != null && SystemUtil.GetSystemParameter("ZS_XBASY") == "Y")
            {
                ctrlDiagnoses = new CtrlDiagnoses_Modify(tempInpatient, "1", diagnoseTypeXy, diagnoseTypeZy, true, false);
            }
            else
            {
                ctrlDiagnoses = new CtrlDiagnoses_Modify(tempInpatient, "1", diagnoseTypeXy, diagnoseTypeZy);
            }
            
            // Both handlers only set DialogResult, which closes the form when it is shown modally.
            ctrlDiagnoses.ShowMrOk += new Common.Handler.CommonEventHandler(ShowMrOk);
            ctrlDiagnoses.ShowMrCancel += new Common.Handler.CommonEventHandler(ShowMrCancel);
            ctrlDiagnoses.Dock = DockStyle.Fill;
            // With the title-bar buttons removed, the control's OK and cancel events are the way
            // out of the window.
            ControlBox = false;

            this.Controls.Add(ctrlDiagnoses);
        }

        /// <summary>
        /// 病案室诊断修改/医生原始诊断
        /// </summary>
        /// <param name="ICDNameReadOnly">ICD名称是否只读</param>
        public FrmDiagnoses_Modify(InpatientEntity tempInpatient, string flag, string diagnoseTypeXy, string diagnoseTypeZy, bool ICDNameReadOnly)
        {
            InitializeComponent();
            // A missing parameter defaults to "N", and upper-casing means "y" also selects the
            // records-room control.
            if (SystemUtil.GetSystemParameter("ZS_ZYBASEXZ", "N").ToUpper() == "Y")
            {
                // The title follows the flag: read-only ICD names mean the records-room edit,
                // editable names mean the doctor's original diagnosis.
                this.Text = ICDNameReadOnly == true ? "病案室诊断修改" : "医生原始诊断";
                CtrBASDiagnoses_Modify ctrlDiagnoses_Modify = null;
                if (SystemUtil.GetSystemParameter("ZS_XBASY") != null && SystemUtil.GetSystemParameter("ZS_XBASY") == "Y")
                {
                    ctrlDiagnoses_Modify = new CtrBASDiagnoses_Modify(tempInpatient, flag, diagnoseTypeXy, diagnoseTypeZy, true, false);
                }
                else
                {
                    ctrlDiagnoses_Modify = new CtrBASDiagnoses_Modify(tempInpatient, flag, diagnoseTypeXy, diagnoseTypeZy);
                }
                // The read-only flag is assigned first, then SetDiagnosesState is called.
                ctrlDiagnoses_Modify.ICDNameReadOnly = ICDNameReadOnly;
                ctrlDiagnoses_Modify.SetDiagnosesState();
                ctrlDiagnoses_Modify.ShowMrOk += new Common.Handler.CommonEventHandler(ShowMrOk);
                ctrlDiagnoses_Modify.ShowMrCancel += new Common.Handler.CommonEventHandler(ShowMrCancel);
                ctrlDiagnoses_Modify.Dock = DockStyle.Fill;
                // ControlBox is left unchanged in this branch.
                this.Controls.Add(ctrlDiagnoses_Modify);
            }
            else
            {
                // This branch ignores the flag argument and always passes "1", as the first
                // constructor does.
                CtrlDiagnoses_Modify ctrlDiagnoses_Modify = null;
                if (SystemUtil.GetSystemParameter("ZS_XBASY") != null && SystemUtil.GetSystemParameter("ZS_XBASY") == "Y")
                {
                    ctrlDiagnoses_Modify = new CtrlDiagnoses_Modify(tempInpatient, "1", diagnoseTypeXy, diagnoseTypeZy, true, false);
                }
                else
                {
                    ctrlDiagnoses_Modify = new CtrlDiagnoses_Modify(tempInpatient, "1", diagnoseTypeXy, diagnoseTypeZy);
                }
                ctrlDiagnoses_Modify.ICDNameReadOnly = ICDNameReadOnly;
                ctrlDiagnoses_Modify.SetDiagnosesState();
                ctrlDiagnoses_Modify.ShowMrOk += new Common.Handler.CommonEventHandler(ShowMrOk);
                ctrlDiagnoses_Modify.ShowMrCancel += new Common.Handler.CommonEventHandler(ShowMrCancel);
                ctrlDiagnoses_Modify.Dock = DockStyle.Fill;
                ControlBox = false;

                this.Controls.Add(ctrlDiagnoses_Modify);
            }



        }

        /// <summary>
        /// Raised by the hosted control's ShowMrOk event.
        /// </summary>
        private void ShowMrOk()
        {
            this.DialogResult = DialogResult.OK;
        }
        private void ShowMrCancel()
        {
            this.DialogResult = DialogResult.Cancel;
        }

    }
}
