/*
 * A base UserControl for panels. ResetInpatient does nothing unless a derived panel overrides it,
 * and Close closes whatever form hosts the panel.
 */
using System.Windows.Forms;

namespace Medical.Resident.ResidentControl
{
    /// <summary>
    /// 住院医生工作站面板的基类
    /// </summary>
    public class ResidentControl : UserControl
    {
        /// <summary>
        /// 换病人：派生类重新加载该住院的数据
        /// </summary>
        public virtual void ResetInpatient(int inHospitalId)
        {
        }

        /// <summary>
        /// 关闭承载本面板的窗体
        /// </summary>
        public void Close()
        {
            // FindForm gives null for a panel not placed on a form, and Close then does nothing.
            Form form = FindForm();
            if (form != null)
            {
                form.Close();
            }
        }
    }
}
