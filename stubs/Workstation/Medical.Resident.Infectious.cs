// Stand-in for the infectious-disease module (传染病管理) of the workstation: its report-card
// screen FrmInfectionChange (传染病报告卡) is not part of this project. This form only says what
// it stands for; it registers no card, so CR_CRBDJ0 stays as it is.
using System.Windows.Forms;
using Medical.Entity.Common;

namespace Medical.Resident.Infectious
{
    /// <summary>
    /// 传染病报告卡（替身）
    /// </summary>
    public class FrmInfectionChange : StandInDialog
    {
        /// <summary>报告的病人</summary>
        public InpatientEntity inpatientEntity;

        /// <param name="inHospitalId">住院ID</param>
        /// <param name="mode">"0" 新增报告卡</param>
        /// <param name="diseaseName">传染病名称</param>
        /// <param name="readOnly">只读查看</param>
        public FrmInfectionChange(string inHospitalId, string mode, string diseaseName, bool readOnly)
            : base("传染病报告卡", "传染病报告卡（传染病管理模块的替身，不登记报告卡）\r\n住院ID：" + inHospitalId + "\r\n疾病名称：" + diseaseName, false, false)
        {
        }
    }
}
