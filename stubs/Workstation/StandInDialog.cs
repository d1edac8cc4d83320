// Stand-in helper: the plain dialog that the stand-ins of other workstation modules show. It says
// what the real screen would be and offers the buttons the caller reads.
using System.Drawing;
using System.Windows.Forms;

namespace Medical.Resident
{
    public class StandInDialog : Form
    {
        public readonly TextBox Input;

        /// <summary>
        /// A dialog with the given text; okCancel gives 确定/取消, else one 关闭 button; input adds a text box.
        /// </summary>
        public StandInDialog(string title, string text, bool okCancel, bool input)
        {
            Text = title;
            ClientSize = new Size(420, input ? 190 : 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            Controls.Add(new Label { Name = "lblStandIn", Text = text, Location = new Point(12, 12), Size = new Size(396, 80) });
            if (input)
            {
                Input = new TextBox { Name = "txtStandIn", Location = new Point(12, 100), Width = 396 };
                Controls.Add(Input);
            }
            int y = ClientSize.Height - 40;
            Button ok = new Button { Name = "btnOk", Text = okCancel ? "确定" : "关闭", DialogResult = okCancel ? DialogResult.OK : DialogResult.Cancel, Location = new Point(okCancel ? 220 : 320, y) };
            Controls.Add(ok);
            AcceptButton = ok;
            if (okCancel)
            {
                Button cancel = new Button { Name = "btnCancel", Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(320, y) };
                Controls.Add(cancel);
                CancelButton = cancel;
            }
            else
            {
                CancelButton = ok;
            }
        }
    }
}
