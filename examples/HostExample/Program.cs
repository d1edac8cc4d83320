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
                case "CtrBASDiagnoses_Modify":
                case "CtrBASDiagnoses_Modify_Doctor":
                {
                    // The panel as FrmDiagnoses_Modify holds it when ZS_ZYBASEXZ = Y: 病案室诊断修改
                    // (ICD names read-only) or 医生原始诊断; an optional third argument is the
                    // flag ("2" = archived by the records room), "1" otherwise.
                    bool icdNameReadOnly = screen == "CtrBASDiagnoses_Modify";
                    string[] all = Environment.GetCommandLineArgs();
                    string flag = all.Length > 3 ? all[3] : "1";
                    Form form = new Form { Text = icdNameReadOnly ? "病案室诊断修改" : "医生原始诊断", ClientSize = new System.Drawing.Size(954, 662), StartPosition = FormStartPosition.CenterScreen, AutoScroll = true };
                    CtrBASDiagnoses_Modify panel = SystemUtil.GetSystemParameter("ZS_XBASY") == "Y"
                        ? new CtrBASDiagnoses_Modify(inpatient, flag, "", "", true, false)
                        : new CtrBASDiagnoses_Modify(inpatient, flag, "", "");
                    panel.ICDNameReadOnly = icdNameReadOnly;
                    panel.SetDiagnosesState();
                    panel.ShowMrOk += delegate { form.DialogResult = DialogResult.OK; };
                    panel.ShowMrCancel += delegate { form.DialogResult = DialogResult.Cancel; };
                    panel.Dock = DockStyle.Fill;
                    form.Controls.Add(panel);
                    return form;
                }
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
