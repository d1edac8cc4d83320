/*
 * Declares what the diagnosis module exposes to the resident workstation. Some calls show a
 * diagnosis dialog and return its DialogResult. Others return a Form or a ResidentControl panel
 * for the caller to host. The last group acts on a panel passed as a plain Control. Overloads
 * differ only by extra flags, such as whether the ICD name is read-only.
 */
using System;
using System.Windows.Forms;
using Medical.Entity.Common;

namespace ModuleLib
{
    /// <summary>
    /// 诊断模块对住院医生工作站公开的接口
    /// </summary>
    public interface IResidentDiagnoses
    {
        DialogResult ShowFrmDiagnoses_TY(InpatientEntity tempInpatient, string diagnoseTypeXy, string diagnoseTypeZy);
        DialogResult ShowFrmDiagnoses_TY(InpatientEntity tempInpatient, string diagnoseTypeXy, string diagnoseTypeZy, bool ICDNameReadOnly);
        DialogResult ShowFrmDiagnoses_Modify(InpatientEntity tempInpatient, string flag, string diagnoseTypeXy, string diagnoseTypeZy, bool ICDNameReadOnly);
        /// <summary>
        /// Unlike ShowFrmDiagnoses_Modify, this call returns nothing, so the caller gets no dialog
        /// result to act on.
        /// </summary>
        void ShowFrmDiagnoses_Modify2(InpatientEntity tempInpatient, string flag, string diagnoseTypeXy, string diagnoseTypeZy, bool ICDNameReadOnly);
        Form GetFrmDiagnoses_TYForm(InpatientEntity tempInpatient, string diagnoseTypeXy, string diagnoseTypeZy);
        Form GetFrmDiagnoses_TYForm(InpatientEntity tempInpatient, string diagnoseTypeXy, string diagnoseTypeZy, bool ICDNameReadOnly);
        /// <summary>
        /// The four overloads take different sets of extra arguments; each returns a panel that a
        /// caller can switch to another stay through ResetInpatient.
        /// </summary>
        Medical.Resident.ResidentControl.ResidentControl GetCtrlDiagnoses_ZYForm(InpatientEntity tempInpatient, string flag00, string diagnoseTypeXy, string diagnoseTypeZy);
        Medical.Resident.ResidentControl.ResidentControl GetCtrlDiagnoses_ZYForm(InpatientEntity tempInpatient, string flag00, string diagnoseTypeXy, string diagnoseTypeZy, bool Visible, bool IsCheckZlXG);
        Medical.Resident.ResidentControl.ResidentControl GetCtrlDiagnoses_ZYForm(InpatientEntity tempInpatient, string flag00);
        Medical.Resident.ResidentControl.ResidentControl GetCtrlDiagnoses_ZYForm(InpatientEntity tempInpatient, string flag00, string Nurse);
        /// <summary>
        /// These three methods take the panel as Control, so a caller that only holds a Control can
        /// still enable it, detach a close handler or switch the inpatient.
        /// </summary>
        void CtrlDiagnoses_ZYSetControlEnable(Control control, bool b);
        void CtrlDiagnoses_ZYRemoveClose(Control control, EventHandler<MouseEventArgs> handler);
        void CtrlDiagnoses_ZYResetInpatient(Control control, int inHospitalId, int id);
    }
}
