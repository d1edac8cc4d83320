using System.Drawing;
using System.Windows.Forms;

namespace Medical.Common.MessageShow
{
    /// <summary>
    /// 提示框：一行消息和一个“确定”按钮，用于保存、删除后的结果提示（如“保存成功！”）。
    /// autoClose 为 true 时提示框两秒后自行关闭；为 false 时等用户点“确定”（或回车、Esc）。
    /// </summary>
    public static class CustomerMessageBox
    {
        public static void Show(string message, bool autoClose)
        {
            using (Form form = new Form())
            using (Timer timer = new Timer { Interval = 2000 })
            {
                form.Text = "提示";
                form.StartPosition = FormStartPosition.CenterScreen;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.ClientSize = new Size(280, 100);
                Label label = new Label
                {
                    Name = "lblMessage", Text = message, Location = new Point(12, 12), Size = new Size(256, 44),
                    TextAlign = ContentAlignment.MiddleCenter
                };
                Button ok = new Button { Name = "btnOk", Text = "确定", DialogResult = DialogResult.OK, Location = new Point(102, 66) };
                form.Controls.AddRange(new System.Windows.Forms.Control[] { label, ok });
                form.AcceptButton = form.CancelButton = ok;
                if (autoClose)
                {
                    timer.Tick += delegate { timer.Stop(); form.Close(); };
                    form.Shown += delegate { timer.Start(); };
                }
                form.ShowDialog();
            }
        }
    }
}
