using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Medical.Common.Util;
using Xunit;

namespace Medical.Resident.Diagnoses.Tests
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// Signs in once, as Program.Main does, against the database stand-in loaded by tests/run.
    /// </summary>
    public class SignedIn
    {
        public SignedIn()
        {
            if (SystemUtil.LoginUser == null)
            {
                SystemUtil.StartSystem("Z");
            }
        }
    }

    [CollectionDefinition("db")]
    public class DbCollection : ICollectionFixture<SignedIn>
    {
    }

    /// <summary>
    /// Answers the next modal window (a message box or a picker) that opens while an action runs:
    /// a timer finds it, hands it to the answer and closes it if the answer left it open.
    /// </summary>
    public static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Presses a key on a control: its KeyDown, then its KeyUp handlers run.</summary>
        public static void Key(Control control, Keys key)
        {
            Invoke(control, "OnKeyDown", new KeyEventArgs(key));
            Invoke(control, "OnKeyUp", new KeyEventArgs(key));
        }

        private static void Invoke(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
            }
        }

        /// <summary>The panel in a window of the host, as the workstation's pages hold it.</summary>
        public static Form Host(Control panel)
        {
            Form form = new Form { Width = 1000, Height = 700 };
            panel.Dock = DockStyle.Fill;
            form.Controls.Add(panel);
            form.Show();
            Pump();
            return form;
        }

        /// <summary>Runs action; returns the text of the first modal window it opened (null if none).</summary>
        public static string Answer(Action action, Action<Form> answer = null)
        {
            return AnswerEach(action, answer).FirstOrDefault();
        }

        /// <summary>
        /// Runs action and answers the modal windows it opens, one answer each, in order (an answer may
        /// click a button of the window; a window still open afterwards is closed); returns their texts.
        /// </summary>
        public static List<string> AnswerEach(Action action, params Action<Form>[] answers)
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            List<Form> seen = new List<Form>();
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !before.Contains(f) && !seen.Contains(f));
                if (dialog == null)
                {
                    return;
                }
                seen.Add(dialog);
                texts.Add(dialog.Text + "|" + MessageOf(dialog) + "|" + string.Join("|", AllText(dialog)));
                if (seen.Count <= answers.Length && answers[seen.Count - 1] != null)
                {
                    answers[seen.Count - 1](dialog);
                }
                if (dialog.Visible)
                {
                    dialog.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>The text of a MessageBox, which Mono's message box paints instead of holding in a control.</summary>
        private static string MessageOf(Form dialog)
        {
            System.Reflection.FieldInfo field = dialog.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            return field == null ? "" : Convert.ToString(field.GetValue(dialog));
        }

        private static string[] AllText(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x.Text }.Concat(AllText(x))).Where(t => !string.IsNullOrEmpty(t)).ToArray();
        }
    }
}
