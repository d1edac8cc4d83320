/*
 * Calls SystemUtil.StartSystem("Z"), sets up visual styles and runs FrmDiagnoses_Browse as the
 * main form. SystemUtil.EndSystem runs after that form closes. Any exception is shown in a message
 * box, and EndSystem is then skipped.
 */
using System;
using System.Windows.Forms;
using Medical.Common.Util;

namespace Medical.Resident.Diagnoses
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                SystemUtil.StartSystem("Z");
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FrmDiagnoses_Browse());
                SystemUtil.EndSystem();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院医生工作站", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
