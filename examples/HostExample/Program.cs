using System;
using System.Windows.Forms;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Resident.Diagnoses;

namespace HostExample
{
    /// <summary>
    /// Does the workstation's part: signs in, loads the inpatient of the admission id given on the
    /// command line and opens the named screen of the diagnoses module.
    /// Usage: HostExample.exe SCREEN [ADMISSION-ID]
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            try
            {
                SystemUtil.StartSystem("Z");
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                string screen = args.Length > 0 ? args[0] : "";
                InpatientEntity inpatient = args.Length > 1 ? new InpatientHandler().GetInpatientBasicInfo(int.Parse(args[1])) : null;
                Form form = Open(screen, inpatient);
                if (form != null)
                {
                    Application.Run(form);
                }
                SystemUtil.EndSystem();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院医生工作站", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The screen named on the command line; a screen the module shows itself returns null.
        /// </summary>
        private static Form Open(string screen, InpatientEntity inpatient)
        {
            switch (screen)
            {
                case "FrmDiagnoses_sc":
                    // 病人诊断信息维护, opened for one diagnosis type (2 = 出院诊断) with 全部诊断 to show all
                    using (FrmDiagnoses_sc form = new FrmDiagnoses_sc(inpatient.InHospitalId, "2"))
                    {
                        form.ShowDialog();
                    }
                    return null;
                case "FrmDiagnoses_sc_All":
                    using (FrmDiagnoses_sc form = new FrmDiagnoses_sc(inpatient.InHospitalId))
                    {
                        form.ShowDialog();
                    }
                    return null;
                case "CtrlDiagnoses":
                    return Host(new CtrlDiagnoses(inpatient.InHospitalId), "诊断");
                case "CtrlDiagnoses_ZY_Browse":
                    return Host(new CtrlDiagnoses_ZY_Browse(inpatient, "0", "0"), "诊断浏览");
                case "FrmDiagnosealia":
                    return new FrmDiagnosealia();
                case "FrmSetDiagnosealia":
                    return new FrmSetDiagnosealia();
                default:
                    Console.Error.WriteLine("Usage: HostExample.exe SCREEN [ADMISSION-ID]");
                    return null;
            }
        }

        /// <summary>
        /// A window holding a panel of the module, as the workstation's pages do.
        /// </summary>
        private static Form Host(Control panel, string title)
        {
            Form form = new Form { Text = title, Width = 1000, Height = 700 };
            panel.Dock = DockStyle.Fill;
            form.Controls.Add(panel);
            return form;
        }
    }
}
