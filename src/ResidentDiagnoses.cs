/*
 * Implements IResidentDiagnoses by creating the diagnosis forms and the CtrlDiagnoses_ZY control.
 * It passes the patient entity, the two diagnosis type strings and the flags straight to their
 * constructors. The Show methods display a form, and the Get methods return a new, unshown
 * instance for the caller to host. The CtrlDiagnoses_ZY helpers forward calls to a control that is
 * received as a plain Control.
 */
using System.Windows.Forms;
using Medical.Entity.Common;
using ModuleLib;
using Medical.Resident.ResidentControl;

namespace Medical.Resident.Diagnoses
{
    public class ResidentDiagnoses : IResidentDiagnoses
    {
        #region IResidentDiagnoses 成员

        public DialogResult ShowFrmDiagnoses_TY(InpatientEntity tempInpatient, string diagnoseTypeXy, string diagnoseTypeZy)
        {
            FrmDiagnoses_TY frmDiag_TY = new FrmDiagnoses_TY(tempInpatient, diagnoseTypeXy, diagnoseTypeZy);
            // ShowDialog blocks until the form closes and returns the DialogResult the form set.
            return frmDiag_TY.ShowDialog();
        }
        public DialogResult ShowFrmDiagnoses_TY(InpatientEntity tempInpatient, string diagnoseTypeXy, string diagnoseTypeZy,bool ICDNameReadOnly)
        {
            FrmDiagnoses_TY frmDiag_TY = new FrmDiagnoses_TY(tempInpatient, diagnoseTypeXy, diagnoseTypeZy,ICDNameReadOnly);
            return frmDiag_TY.ShowDialog();
        }

        public DialogResult ShowFrmDiagnoses_Modify(InpatientEntity tempInpatient,string flag, string diagnoseTypeXy, string diagnoseTypeZy,bool ICDNameReadOnly)
        {
            FrmDiagnoses_Modify frmDiag_TY = new FrmDiagnoses_Modify(tempInpatient,flag, diagnoseTypeXy, diagnoseTypeZy,ICDNameReadOnly);
            return frmDiag_TY.ShowDialog();
        }

        public void ShowFrmDiagnoses_Modify2(InpatientEntity tempInpatient, string flag, string diagnoseTypeXy, string diagnoseTypeZy, bool ICDNameReadOnly)
        {
            FrmDiagnoses_Modify frmDiag_TY = new FrmDiagnoses_Modify(tempInpatient, flag, diagnoseTypeXy, diagnoseTypeZy, ICDNameReadOnly);
            // Unlike ShowFrmDiagnoses_Modify, the form is shown modelessly. This method returns at
            // once and gives the caller neither a result nor a reference to the form.
            frmDiag_TY.Show();
        }
        public Form GetFrmDiagnoses_TYForm(InpatientEntity tempInpatient, string diagnoseTypeXy, string diagnoseTypeZy)
        {
            // A new form is created on each call and is not shown; the caller decides how and when
            // to display it.
            return new FrmDiagnoses_TY(tempInpatient, diagnoseTypeXy, diagnoseTypeZy);
        }
        public Form GetFrmDiagnoses_TYForm(InpatientEntity tempInpatient, string diagnoseTypeXy, string diagnoseTypeZy, bool ICDNameReadOnly)
        {
            return new FrmDiagnoses_TY(tempInpatient, diagnoseTypeXy, diagnoseTypeZy, ICDNameReadOnly);
        }
        public ResidentControl.ResidentControl GetCtrlDiagnoses_ZYForm(InpatientEntity tempInpatient, string flag00, string diagnoseTypeXy, string diagnoseTypeZy)
        {
            return new CtrlDiagnoses_ZY(tempInpatient, flag00, diagnoseTypeXy, diagnoseTypeZy);
        }
        public ResidentControl.ResidentControl GetCtrlDiagnoses_ZYForm(InpatientEntity tempInpatient, string flag00, string diagnoseTypeXy, string diagnoseTypeZy,bool Visible,bool IsCheckZlXG)
        {
            return new CtrlDiagnoses_ZY(tempInpatient, flag00, diagnoseTypeXy, diagnoseTypeZy, Visible, IsCheckZlXG);
        }

        public ResidentControl.ResidentControl GetCtrlDiagnoses_ZYForm(InpatientEntity tempInpatient, string flag00)
        {
            return new CtrlDiagnoses_ZY(tempInpatient, flag00);
        }

        public ResidentControl.ResidentControl GetCtrlDiagnoses_ZYForm(InpatientEntity tempInpatient, string flag00, string Nurse)
        {
            return new CtrlDiagnoses_ZY(tempInpatient, flag00, Nurse);
        }

        public void CtrlDiagnoses_ZYSetControlEnable(System.Windows.Forms.Control control, bool b)
        {
            // A control of any other type is ignored without error, here and in the two helpers
            // below.
            if (control as CtrlDiagnoses_ZY != null)
            {
                (control as CtrlDiagnoses_ZY).SetControlEnable(b);
            }
        }

        public void CtrlDiagnoses_ZYRemoveClose(System.Windows.Forms.Control control, System.EventHandler<System.Windows.Forms.MouseEventArgs> handler)
        {
            // Each call adds another subscription of the handler to RemoveClose, so repeated calls
            // invoke it more than once.
            if (control as CtrlDiagnoses_ZY != null)
            {
                (control as CtrlDiagnoses_ZY).RemoveClose += handler;
            }
        }

        public void CtrlDiagnoses_ZYResetInpatient(System.Windows.Forms.Control control, int inHospitalId, int id)
        {
            // Forwards both ids to ResetInpatient unchanged.
            if (control as CtrlDiagnoses_ZY != null)
            {
                (control as CtrlDiagnoses_ZY).ResetInpatient(inHospitalId,id);
            }
        }
        #endregion
    }
}
