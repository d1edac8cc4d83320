// Stand-in for the clinical-pathway module (临床路径) that the workstation reaches through
// ModuleLib.ClinicalPathwayCreator. The pathway dictionary and its screens are not part of this
// project: no pathway applies to any patient here, and the enrolment and reason dialogs are plain.
using System.Data;
using System.Windows.Forms;
using Medical.Entity.Common;

namespace ModuleLib
{
    /// <summary>
    /// 临床路径模块入口（替身）
    /// </summary>
    public class ClinicalPathwayCreator
    {
        private static readonly ClinicalPathwayCreator instance = new ClinicalPathwayCreator();

        public static ClinicalPathwayCreator Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// 病人诊断在本科室匹配的路径（LJMC00 路径名称，ICD000，icdmc0 诊断名称）；这里没有路径字典，总是空表
        /// </summary>
        public DataTable Invoke_PathHandler_Getpath(int inHospitalId, string deptId)
        {
            DataTable table = new DataTable("Path");
            table.Columns.Add("LJMC00");
            table.Columns.Add("ICD000");
            table.Columns.Add("icdmc0");
            return table;
        }

        /// <summary>
        /// 是否转入路径：确定 = 转入
        /// </summary>
        public DialogResult ShowDialog_FrmPathEnter(InpatientEntity patient)
        {
            string reason;
            return ShowDialog_FrmPathEnter(patient, false, out reason);
        }

        /// <summary>
        /// 是否转入路径；askReason 时在对话框中填写未转入的原因
        /// </summary>
        public DialogResult ShowDialog_FrmPathEnter(InpatientEntity patient, bool askReason, out string reason)
        {
            using (Medical.Resident.StandInDialog dialog = new Medical.Resident.StandInDialog("临床路径入径",
                "临床路径入径（临床路径模块的替身）\r\n病人：" + patient.Name + "  诊断：" + patient.InDiagNoses + "\r\n确定＝转入路径，取消＝不转入" + (askReason ? "（下面填写原因）" : ""), true, askReason))
            {
                DialogResult result = dialog.ShowDialog();
                reason = askReason ? dialog.Input.Text : "";
                return result;
            }
        }

        /// <summary>
        /// 填写未转入路径的原因
        /// </summary>
        public DialogResult ShowDialog_FrmCJYY(string prompt, out string reason)
        {
            using (Medical.Resident.StandInDialog dialog = new Medical.Resident.StandInDialog("未转入路径原因", prompt + "（临床路径模块的替身）", true, true))
            {
                DialogResult result = dialog.ShowDialog();
                reason = dialog.Input.Text;
                return result;
            }
        }

        /// <summary>
        /// 路径监测的存储过程 SP_ZS_LJ_CJZLQKSR（路径模块的库里才有）；替身不做记录
        /// </summary>
        public void Invoke_PathHandler_SP_ZS_LJ_CJZLQKSR(int inHospitalId, int userId, string reason)
        {
        }
    }
}
