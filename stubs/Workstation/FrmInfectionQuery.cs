// Stand-in: the infectious-disease report query (传染病报告卡查询) of the workstation's infectious-disease
// module (Medical.Resident.Infectious), which is not part of this project. The diagnosis screens open it
// modally for the patient after a save finds an infectious diagnosis without a report card; this window
// only shows that patient and closes.
using System.Drawing;
using System.Windows.Forms;
using Medical.Entity.Common;

namespace Medical.Resident.Infectious
{
    /// <summary>
    /// 传染病报告卡查询（替身）
    /// </summary>
    public class FrmInfectionQuery : Form
    {
        public FrmInfectionQuery(InpatientEntity patient)
        {
            Text = "传染病报告卡查询";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 120);
            Label label = new Label
            {
                Name = "lblPatient",
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = "住院号 " + patient.InHospitalNumber + "　" + patient.Name + "\r\n（传染病报告卡模块的替身）"
            };
            Button close = new Button { Name = "btnClose", Text = "关闭", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(label);
            Controls.Add(close);
            CancelButton = close;
        }
    }
}
