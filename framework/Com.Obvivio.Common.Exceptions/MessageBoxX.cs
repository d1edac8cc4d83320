/*
 * Shows a modal dialog with an icon, a short message and a scrollable read-only detail box. The
 * three-argument Show passes the Information icon to the four-argument one. The four-argument Show
 * builds a new fixed-size form on each call and disposes it once the user closes it.
 */
using System.Drawing;
using System.Windows.Forms;
using Medical.Common;

namespace Com.Obvivio.Common.Exceptions
{
    /// <summary>
    /// 带详细信息的消息框：上方是消息，下方的只读文本框是详细信息
    /// </summary>
    public static class MessageBoxX
    {
        public static void Show(string message, string detail, string caption)
        {
            Show(message, detail, caption, MessageBoxIconX.Information);
        }

        public static void Show(string message, string detail, string caption, MessageBoxIconX icon)
        {
            // The using disposes the form after ShowDialog returns, because a form shown modally
            // is not disposed when it closes.
            using (Form form = new Form())
            {
                form.Text = caption;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = form.MaximizeBox = false;
                form.ClientSize = new Size(460, 260);
                PictureBox picture = new PictureBox { Location = new Point(12, 12), Size = new Size(32, 32), Image = IconOf(icon) };
                Label label = new Label { Name = "lblMessage", Text = message, Location = new Point(56, 12), Size = new Size(392, 40) };
                TextBox text = new TextBox
                {
                    Name = "txtDetail", Text = detail, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both,
                    Location = new Point(12, 56), Size = new Size(436, 156)
                };
                Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(373, 222) };
                form.Controls.AddRange(new Control[] { picture, label, text, ok });
                // With AcceptButton set, Enter presses OK, and OK's DialogResult ends ShowDialog.
                form.AcceptButton = ok;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Any value other than these three gives no image, so the picture box stays empty.
        /// </summary>
        private static Image IconOf(MessageBoxIconX icon)
        {
            switch (icon)
            {
                case MessageBoxIconX.Error: return SystemIcons.Error.ToBitmap();
                case MessageBoxIconX.Warning: return SystemIcons.Warning.ToBitmap();
                case MessageBoxIconX.Information: return SystemIcons.Information.ToBitmap();
                default: return null;
            }
        }
    }
}
