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
                case "FrmDiagnoses_TY":
                    // 诊断录入 (all stages), as the workstation opens it
                    Console.WriteLine(new ResidentDiagnoses().ShowFrmDiagnoses_TY(inpatient, "0", "0"));
                    return null;
                case "FrmDiagnoses_TY_Review":
                    // the ICDNameReadOnly overload: the coder's review of the discharge diagnoses
                    Console.WriteLine(new ResidentDiagnoses().ShowFrmDiagnoses_TY(inpatient, "0", "0", true));
                    return null;
                case "CtrlDiagnoses_ZY":
                {
                    // the panel embedded in a workstation page, with the page's lock, patient switch and close
                    ResidentDiagnoses module = new ResidentDiagnoses();
                    Control panel = module.GetCtrlDiagnoses_ZYForm(inpatient, "0", "0", "0");
                    Form form = Host(panel, "诊断");
                    module.CtrlDiagnoses_ZYRemoveClose(panel, delegate { form.Close(); });
                    ToolStrip strip = new ToolStrip();
                    ToolStripTextBox other = new ToolStripTextBox { Name = "txtZyid", ToolTipText = "住院ID" };
                    // Mono lays the box out at its text box's preferred width, which an empty box does not have.
                    other.TextBox.MinimumSize = new System.Drawing.Size(80, 0);
                    strip.Items.Add(new ToolStripButton("锁定", null, delegate { module.CtrlDiagnoses_ZYSetControlEnable(panel, false); }) { Name = "btnLock" });
                    strip.Items.Add(new ToolStripButton("解锁", null, delegate { module.CtrlDiagnoses_ZYSetControlEnable(panel, true); }) { Name = "btnUnlock" });
                    strip.Items.Add(other);
                    strip.Items.Add(new ToolStripButton("换病人", null, delegate
                    {
                        int zyid;
                        if (!int.TryParse(other.Text, out zyid)) return;
                        InpatientEntity next = new InpatientHandler().GetInpatientBasicInfo(zyid);
                        module.CtrlDiagnoses_ZYResetInpatient(panel, next.InHospitalId, next.Id);
                    }) { Name = "btnReset" });
                    form.Controls.Add(strip);
                    return form;
                }
                case "CtrlDiagnoses_ZY_Outcome":
                    // six-argument panel: treatment-outcome columns hidden and not required
                    return Host(new ResidentDiagnoses().GetCtrlDiagnoses_ZYForm(inpatient, "0", "0", "0", false, false), "诊断");
                case "CtrlDiagnoses_ZY_All":
                    // two-argument panel: no preset stage, 全部 selected
                    return Host(new ResidentDiagnoses().GetCtrlDiagnoses_ZYForm(inpatient, "0"), "诊断");
                case "CtrlDiagnoses_ZY_Nurse":
                    // the nurses' read-only view
                    return Host(new ResidentDiagnoses().GetCtrlDiagnoses_ZYForm(inpatient, "0", "护士"), "诊断");
                case "FrmDiagnoses_Modify":
                    // 诊断修改 as ShowFrmDiagnoses_Modify opens it: the front page (CtrlDiagnoses_Modify), or with
                    // ZS_ZYBASEXZ = Y the records room's screen (CtrBASDiagnoses_Modify); optional arguments: the
                    // flag ("2" = archived by the records room) and ICDNameReadOnly (false: 医生原始诊断)
                    Console.WriteLine(new ResidentDiagnoses().ShowFrmDiagnoses_Modify(inpatient, Argument(2, "1"), "0", "0", Argument(3, "true") == "true"));
                    return null;
                case "FrmDiagnoses_Modify2":
                    // the same window, modeless (ShowFrmDiagnoses_Modify2)
                    new ResidentDiagnoses().ShowFrmDiagnoses_Modify2(inpatient, Argument(2, "1"), "0", "0", Argument(3, "true") == "true");
                    return Application.OpenForms[Application.OpenForms.Count - 1];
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
                case "DiagnosisAliasMaintain":
                    // 西医诊断维护: takes no inpatient.
                    return new DiagnosisAliasMaintain();
                default:
                    Console.Error.WriteLine("Usage: HostExample.exe SCREEN [ADMISSION-ID]");
                    return null;
            }
        }

        /// <summary>
        /// The command line's argument at index (0 is the screen), or its default.
        /// </summary>
        private static string Argument(int index, string defaultValue)
        {
            string[] args = Environment.GetCommandLineArgs();
            return args.Length > index + 1 ? args[index + 1] : defaultValue;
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
