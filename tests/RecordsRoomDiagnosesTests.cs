/*
 * Drives the records-room diagnoses form end to end against the live database for inpatients 7001
 * and 7002, checking both grid cells and stored rows. The constructor snapshots every row those
 * two inpatients have in five tables and sets one system parameter through Param, which remembers
 * each parameter's first value. Dispose then disposes every form Open created, writes the
 * remembered parameters back and rewrites the snapshot through RestoreRows. Dialogs wraps any step
 * that can raise a modal window: a timer finds, records and answers each new one while the step
 * blocks. Type, KeyUp and Pick imitate typing into a cell and choosing from the selector list that
 * typing opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Control.DictionarySelector;
using Medical.Entity.Common;
using Xunit;

namespace Medical.Resident.Diagnoses.Tests
{
    /// <summary>
    /// 病案室诊断修改 / 医生原始诊断 (CtrBASDiagnoses_Modify, FormReload) on inpatient 7001 (records-room
    /// data) and 7002 (none yet). Each test restores the parameters and the rows of both inpatients.
    /// </summary>
    [Collection("db")]
    public class RecordsRoomDiagnosesTests : IDisposable
    {
        /// <summary>
        /// Each entry is "table:key column". The constructor's select and RestoreRows' delete both
        /// split it on the colon and filter the key on 7001 and 7002, so the snapshot covers
        /// exactly the rows they later delete and re-insert.
        /// </summary>
        private static readonly string[] Tables = { "BQ_BASZDB:ZYID00", "BA_BASSSB:LSH000", "BA_BASZYB:LSH000", "BA_BASBLB:LSH000", "BA_BRZYXX:LSH000" };
        /// <summary>
        /// Parameter name to the value it had before this test first changed it. A second Param
        /// call for the same name does not overwrite it, so Dispose always writes back the value
        /// from before the test.
        /// </summary>
        private readonly Dictionary<string, string> saved = new Dictionary<string, string>();
        /// <summary>
        /// Snapshot per Tables entry, taken in the constructor before any form is opened;
        /// RestoreRows replays it both in Dispose and between the cases of a looping test.
        /// </summary>
        private readonly Dictionary<string, DataTable> rows = new Dictionary<string, DataTable>();
        /// <summary>
        /// Every form created by Open is added here so Dispose can dispose it, even if the test
        /// fails before closing it.
        /// </summary>
        private readonly List<Form> forms = new List<Form>();

        /// <summary>
        /// xUnit builds a new instance for every test, so the snapshot and the parameter change are
        /// made again before each test.
        /// </summary>
        public RecordsRoomDiagnosesTests()
        {
            foreach (string t in Tables)
            {
                rows[t] = Query("select * from " + t.Split(':')[0] + " where " + t.Split(':')[1] + " in (7001, 7002)");
            }
            Param("ZS_ZYBASEXZ", "Y");
        }

        public void Dispose()
        {
            // Forms are disposed before parameters and rows are put back. A form that a test has
            // already closed or disposed may be disposed again, since Dispose on a component
            // tolerates repeated calls.
            forms.ForEach(f => f.Dispose());
            foreach (KeyValuePair<string, string> p in saved)
            {
                // Exec binds its first value as :v and its second as :n, so the saved value goes
                // to VALUE0 and the name to NAME00. A null saved value is written as DBNull.
                Exec("update XT_XTCS00 set VALUE0 = :v where NAME00 = :n", p.Value, p.Key);
            }
            RestoreRows();
        }

        /// <summary>Puts back the rows of inpatients 7001 and 7002 as they were when the test began.</summary>
        private void RestoreRows()
        {
            foreach (KeyValuePair<string, DataTable> t in rows)
            {
                // tk[0] is the table name and tk[1] its inpatient key column.
                string[] tk = t.Key.Split(':');
                // Clearing first removes rows a test inserted, such as copied diagnoses or
                // imported operations, before the snapshot rows go back.
                Exec("delete from " + tk[0] + " where " + tk[1] + " in (7001, 7002)");
                // The column list is taken from the snapshot table itself, so the insert names
                // exactly the columns that "select *" returned.
                string[] cols = t.Value.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
                foreach (DataRow r in t.Value.Rows)
                {
                    // One bind parameter per column, named after the column, carries the snapshot
                    // value unchanged, DBNull included. An empty snapshot table leaves the
                    // inpatient with no rows in that table.
                    OracleDataAccess.ExecuteNoneQuery("insert into " + tk[0] + " (" + string.Join(",", cols) + ") values (" + string.Join(",", cols.Select(c => ":" + c)) + ")",
                        cols.Select(c => new OracleParameter(":" + c, r[c])).ToArray());
                }
            }
        }

        private void Param(string name, string value)
        {
            // Only the first change of a name records its old value. For example,
            // Param("ZS_XBASY", "Y") called twice still restores whatever stood there before the
            // first call.
            if (!saved.ContainsKey(name))
            {
                // The current value is read before the update below overwrites it.
                saved[name] = SystemUtil.GetSystemParameter(name);
            }
            Exec("update XT_XTCS00 set VALUE0 = :v where NAME00 = :n", value, name);
        }

        private static DataTable Query(string sql)
        {
            // Only the first table of the returned DataSet is used; every query here is a single
            // select.
            return OracleDataAccess.ExecuteDataSet(sql).Tables[0];
        }

        private static string[] Column(string sql)
        {
            // First column of every row as text. DBNull becomes "" through Convert.ToString, and
            // no rows gives an empty array, which is what Assert.Empty checks.
            return Query(sql).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray();
        }

        private static void Exec(string sql, params string[] values)
        {
            // Index 0 is bound as :v and every later index as :n, so callers pass the value first
            // and the name second. A null value becomes DBNull, which is how Param(name, null)
            // empties a parameter.
            OracleDataAccess.ExecuteNoneQuery(sql, values.Select((v, i) => new OracleParameter(":" + (i == 0 ? "v" : "n"), (object)v ?? DBNull.Value)).ToArray());
        }

        /// <summary>病案室诊断修改 (ICD names read-only) or 医生原始诊断, as ResidentDiagnoses opens it (ZS_ZYBASEXZ = Y).</summary>
        private Form Open(int zyid, bool icdNameReadOnly, string flag = "1")
        {
            // The inpatient record comes from InpatientHandler. flag is passed through ("2" is
            // used for the archived case), and icdNameReadOnly selects between the records-room
            // window and the doctor's own diagnoses window, as the titles asserted in the first
            // test show.
            Form form = new FrmDiagnoses_Modify(new InpatientHandler().GetInpatientBasicInfo(zyid), flag, "", "", icdNameReadOnly);
            // Recorded before Show, so Dispose still cleans it up if Show or the pump throws.
            forms.Add(form);
            // Shown modelessly so the test keeps control and can read and edit the form directly.
            form.Show();
            Ui.Pump();
            return form;
        }

        private static DataGridViewX Grid(Form form, string name)
        {
            // Controls are located by their Name, however deeply they are nested in the form.
            return Ui.Find<DataGridViewX>(form, name);
        }

        private static string[] Cells(DataGridView grid, string column)
        {
            // The placeholder new row is skipped, and empty cells come back as "" so arrays
            // compare cleanly.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>Clicks a toolbar item with the grid focused; returns the text of every dialog it opened.</summary>
        private static List<string> Click(Form form, string item, DataGridView focus = null, Func<Form, bool> answer = null)
        {
            // The toolbar's copy, delete and main-diagnosis commands act on the grid that has
            // focus, so that grid is focused first; with no grid given the focus is left alone.
            if (focus != null)
            {
                // Activating the form first lets the grid actually receive focus, since the test's
                // window may not be the active one.
                form.Activate();
                focus.Focus();
                Ui.Pump();
            }
            // Items are looked up by name on bar1 and cast to ButtonItem so PerformClick can raise
            // the same Click event a mouse click would.
            ButtonItem button = (ButtonItem)Ui.Find<Bar>(form, "bar1").Items[item];
            // The click runs inside Dialogs because save, delete and sync handlers show message
            // boxes or pickers modally and would otherwise block.
            return Dialogs(() => button.PerformClick(), answer);
        }

        /// <summary>
        /// Runs action; every modal window it opens is recorded (a message box by its message) and
        /// answered by answer or, when that leaves it, by its Yes or OK button; closed if still open.
        /// </summary>
        private static List<string> Dialogs(Action action, Func<Form, bool> answer = null)
        {
            // Texts of the recorded dialogs, in the order they were answered.
            List<string> seen = new List<string>();
            // Forms already open, including the form under test, are excluded so that only windows
            // raised by the action are handled. Each handled dialog is added too, so it is never
            // answered twice.
            List<Form> done = new List<Form>(Application.OpenForms.Cast<Form>());
            // The modal form found on the previous tick; a dialog is handled only when two
            // consecutive ticks find the same one.
            Form waiting = null;
            // A Windows Forms timer ticks on the UI thread, and the modal loop of a dialog keeps
            // dispatching its ticks, so the handler runs while action is blocked inside
            // ShowDialog.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The first modal form not yet handled. Only modal forms count, so a selector list
                // or other modeless window is never answered here.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !done.Contains(f));
                // It is answered on the tick after the one that finds it, once its Shown has run.
                if (dialog == null || dialog != waiting)
                {
                    // Example: tick one finds dialog D while waiting is null, so waiting becomes D
                    // and nothing else happens. Tick two finds D again and handles it. When no
                    // dialog is open, waiting returns to null.
                    waiting = dialog;
                    return;
                }
                done.Add(dialog);
                // Message boxes keep their message in a private msgbox_text field, read by
                // reflection. Other dialogs are recorded as their title followed by every
                // non-empty control text, joined by bars.
                FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                seen.Add(message != null ? Convert.ToString(message.GetValue(dialog)) : dialog.Text + "|" + string.Join("|", Texts(dialog)));
                // A custom answer that returns true has dealt with the dialog itself; otherwise
                // the default button press below runs.
                if (answer == null || !answer(dialog))
                {
                    // A message box's first button is its OK or Yes.
                    Button yes = All(dialog).OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.DialogResult == DialogResult.OK || b.DialogResult == DialogResult.None);
                    if (yes != null)
                    {
                        yes.PerformClick();
                    }
                }
                // A dialog that neither the answer nor the button closed is closed here, so the
                // action can return and later ticks move on.
                if (dialog.Visible)
                {
                    dialog.Close();
                }
            };
            timer.Start();
            try
            {
                // Pumping after the action lets handlers queued by the closed dialogs finish
                // before the recorded texts are returned.
                action();
                Ui.Pump();
            }
            finally
            {
                // The timer is stopped and disposed even when the action throws, so it cannot
                // answer dialogs raised by a later step.
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        private static IEnumerable<System.Windows.Forms.Control> All(System.Windows.Forms.Control c)
        {
            // Pre-order walk: each child control, then all of its descendants, at any depth.
            return c.Controls.Cast<System.Windows.Forms.Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        private static IEnumerable<string> Texts(System.Windows.Forms.Control c)
        {
            // Empty texts are dropped, so recorded dialog texts list only labels and buttons that
            // show words.
            return All(c).Select(x => x.Text).Where(t => !string.IsNullOrEmpty(t));
        }

        /// <summary>Starts editing the cell and raises KeyUp of its editor as typing key would.</summary>
        private static void Type(DataGridView grid, int row, string column, string text, Keys key)
        {
            // Focus and CurrentCell come before BeginEdit, because a grid only creates an editing
            // control for its current cell.
            grid.Focus();
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // BeginEdit(true) selects all of the editor's text, so the assignment below replaces
            // whatever the cell held.
            grid.BeginEdit(true);
            // Pumping here lets the grid finish creating and showing its editing control before
            // its Text is set.
            Ui.Pump();
            grid.EditingControl.Text = text;
            // The form opens its selector lists from the editor's KeyUp; for example, text "f"
            // with Keys.F in an ICD cell opens the ICD picker as a typed F would.
            KeyUp(grid.EditingControl, key);
        }

        private static void KeyUp(System.Windows.Forms.Control control, Keys key)
        {
            // OnKeyUp is protected on Control, so it is invoked by reflection; this raises KeyUp
            // with the given key without any real keyboard input.
            typeof(System.Windows.Forms.Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new KeyEventArgs(key) });
            Ui.Pump();
        }

        /// <summary>Chooses the row of the open selector list whose column holds value.</summary>
        private static void Pick(SelectBox box, string column, string value)
        {
            // The list must already be open, so a keystroke that failed to open its selector fails
            // here rather than at a later value check.
            Assert.True(box.IsListShown);
            // The index is found by comparing the string form of column in each row of the
            // selector's data, then that row is chosen as a user's click would choose it.
            box.SelectRow(box.ListData.Rows.Cast<DataRow>().ToList().FindIndex(r => Convert.ToString(r[column]) == value));
            Ui.Pump();
        }

        [Fact]
        public void OpensTheRecordsRoomCopyAndTheDoctorsOriginal()
        {
            // icdNameReadOnly true opens the records-room copy: its four western diagnoses, two
            // operations and pathology text, with the morphology column shown.
            Form form = Open(7001, true);
            Assert.Equal("病案室诊断修改", form.Text);
            Assert.Equal(new[] { "K29.700", "R50.900", "C16.900", "I10.x00" }, Cells(Grid(form, "dgvDiagnoses1"), "clmZDM000_"));
            Assert.Contains("胃窦腺癌", Cells(Grid(form, "dgvDiagnoses1"), "clmZDMC00_"));
            Assert.Equal(new[] { "远端胃大部切除术", "胃镜检查" }, Cells(Grid(form, "dgvSs"), "clmSSMC00_"));
            Assert.Equal("胃窦腺癌", Ui.Find<TextBoxX>(form, "txtBlzd").Text);
            Assert.True(Grid(form, "dgvDiagnoses1").Columns["clmFZBM00_XY"].Visible);

            // The same inpatient opened with icdNameReadOnly false shows the doctor's own
            // diagnoses, operation and pathology instead, including the morphology code.
            form = Open(7001, false);
            Assert.Equal("医生原始诊断", form.Text);
            Assert.Equal(new[] { "胃炎", "胃癌" }, Cells(Grid(form, "dgvDiagnoses1"), "clmZDMC00_"));
            Assert.Equal(new[] { "胃大部切除" }, Cells(Grid(form, "dgvSs"), "clmSSMC00_"));
            Assert.Equal("胃癌（病理）", Ui.Find<TextBoxX>(form, "txtBlzd").Text);
            Assert.Equal("M8140/3", Ui.Find<TextBoxX>(form, "txtZLBM").Text);

            // A hospital without TCM (ZS_YLLX00 = 1) gets no TCM grid in either overload.
            Param("ZS_YLLX00", "1");
            Assert.True(Ui.Find<SplitContainer>(Open(7001, true), "splitContainer3").Panel1Collapsed);
            // Adding ZS_XBASY = Y still leaves the TCM panel collapsed.
            Param("ZS_XBASY", "Y");
            Assert.True(Ui.Find<SplitContainer>(Open(7001, true), "splitContainer3").Panel1Collapsed);
        }

        [Fact]
        public void ArchivedFlagLocksEverything()
        {
            // Flag "2" is the archived state: only 取消 stays enabled, all three grids are
            // read-only, the review column is hidden and panelEx1 is disabled.
            Form form = Open(7001, true, "2");
            Bar bar = Ui.Find<Bar>(form, "bar1");
            Assert.All(new[] { "btn_Save", "btnCopy", "btnDel", "btnMainDiagnoses", "btnReload" }, b => Assert.False(bar.Items[b].Enabled));
            Assert.True(bar.Items["btnCancel"].Enabled);
            Assert.All(new[] { "dgvZyzd", "dgvDiagnoses1", "dgvSs" }, g => Assert.True(Grid(form, g).ReadOnly));
            Assert.False(Grid(form, "dgvDiagnoses1").Columns["XYSHPJ00"].Visible);
            Assert.False(Ui.Find<PanelEx>(form, "panelEx1").Enabled);
        }

        [Fact]
        public void OpeningAnInpatientWithNoneImportsTheTheatreOperation()
        {
            // Inpatient 7002 has no records-room rows, so opening it imports the theatre operation
            // into BA_BASSSB, with its code, category, surgeons and dates, and marks
            // BA_BRZYXX.SSSFTB with "1".
            Form form = Open(7002, true);
            Assert.Equal(new[] { "阑尾切除术" }, Cells(Grid(form, "dgvSs"), "clmSSMC00_"));
            Assert.Equal(new[] { "47.0901|1|赵六|孙八|20240308|20240308|7" },
                Column("select SSM000||'|'||SSLB00||'|'||IYSMC0||'|'||IIYSMC||'|'||SSRQ00||'|'||CZRQ00||'|'||CZY000 from BA_BASSSB where LSH000 = 7002"));
            Assert.Equal(new[] { "1" }, Column("select SSSFTB from BA_BRZYXX where LSH000 = 7002"));
            Assert.Empty(Cells(Grid(form, "dgvDiagnoses1"), "clmZDM000_"));

            // Once SSSFTB is "1", reopening after the imported operation is deleted leaves
            // BA_BASSSB empty for 7002, so the import does not repeat.
            Exec("delete from BA_BASSSB where LSH000 = 7002");
            Open(7002, true);
            Assert.Empty(Column("select SSXH00 from BA_BASSSB where LSH000 = 7002"));
        }

        /// <summary>Answers the shared ICD picker (PubInfo.frmDiagnoses_Category): searches pinyin, takes the first row.</summary>
        private static Func<Form, bool> Icd(string pinyin)
        {
            return f =>
            {
                // Any other modal window is left to the default button press in Dialogs.
                if (!(f is FrmDiagnoses_Browse))
                {
                    return false;
                }
                // The pinyin search text is set first, and the selection is then placed on the
                // first row of the resulting list.
                Ui.Find<TextBoxX>(f, "textBoxX1").Text = pinyin;
                DataGridViewX list = Ui.Find<DataGridViewX>(f, "dataGridViewX1");
                list.CurrentCell = list.Rows[0].Cells[1];
                Ui.Pump();
                // Under Mono the modal picker's buttons report Visible false, so PerformClick would not click.
                typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Find<ButtonX>(f, "btnOk"), new object[] { EventArgs.Empty });
                return true;
            };
        }

        [Fact]
        public void WesternRowTakesTheIcdCodeSiteSideAndMorphology()
        {
            Form form = Open(7001, true);
            DataGridViewX grid = Grid(form, "dgvDiagnoses1");
            // Typing into the ICD code cell opens the picker modally, so it runs inside Dialogs
            // with Icd answering. Row 2 takes the picked code, but its name and its existing
            // morphology code stay, because the ICD name is read-only here.
            Dialogs(() => Type(grid, 2, "clmZDM000_", "f", Keys.F), Icd("FEXZL"));
            Assert.Equal("C34.900", grid.Rows[2].Cells["clmZDM000_"].Value);
            Assert.Equal("胃窦腺癌", grid.Rows[2].Cells["clmZDMC00_"].Value);
            Assert.Equal("M8140/3", grid.Rows[2].Cells["clmFZBM00_XY"].Value);
            Type(grid, 2, "clmFZBM00_XY", "", Keys.Space);
            // The morphology selector replaces the code with M8070/3, and the save then writes
            // both values to diagnosis 70013.
            Pick(Ui.Find<SelectBox>(form, "selFZMC00_XY"), "ICD100", "M8070/3");
            Assert.Contains("保存成功！", Click(form, "btn_Save"));
            Assert.Equal(new[] { "C34.900|M8070/3" }, Column("select ZDM000||'|'||FZBM00 from BQ_BASZDB where ID0000 = 70013"));

            Type(grid, 2, "clmXYFW0000", "", Keys.Space);
            Pick(Ui.Find<SelectBox>(form, "selZDFWMC_xy"), "MC0000", "左侧");
            Type(grid, 2, "clmXYBW0000", "", Keys.Space);
            Pick(Ui.Find<SelectBox>(form, "selZDBWMC_xy"), "MC0000", "腹部");
            Assert.Equal(new object[] { "左侧", "腹部" }, new[] { grid.Rows[2].Cells["clmXYFW0000"].Value, grid.Rows[2].Cells["clmXYBW0000"].Value });

            // With ZS_XBASY = Y and the doctor's window, the picked ICD name does replace the
            // row's name, and choosing a morphology fills both its code and its name.
            Param("ZS_XBASY", "Y");
            form = Open(7001, false);
            grid = Grid(form, "dgvDiagnoses1");
            Dialogs(() => Type(grid, 1, "clmZDM000_", "f", Keys.F), Icd("FEXZL"));
            Assert.Equal(new object[] { "C34.900", "肺恶性肿瘤" }, new[] { grid.Rows[1].Cells["clmZDM000_"].Value, grid.Rows[1].Cells["clmZDMC00_"].Value });
            Type(grid, 1, "clmFZBM00_XY", "", Keys.Space);
            Pick(Ui.Find<SelectBox>(form, "selFZMC00_XY"), "ICD100", "M8070/3");
            Assert.Equal(new object[] { "M8070/3", "鳞状细胞癌" }, new[] { grid.Rows[1].Cells["clmFZBM00_XY"].Value, grid.Rows[1].Cells["clmFZMC00_XY"].Value });
        }

        [Fact]
        public void TcmRowsTakeDiseaseAndSyndrome()
        {
            Form form = Open(7001, true);
            DataGridViewX grid = Grid(form, "dgvZyzd");
            // The disease and syndrome rows are found by their category ("a" and "b") rather than
            // by fixed indexes.
            int disease = Array.IndexOf(Cells(grid, "clmZYZDLB_"), "a"), syndrome = Array.IndexOf(Cells(grid, "clmZYZDLB_"), "b");
            // The two categories open different selectors, disease or syndrome, from the same code
            // column.
            Type(grid, disease, "clmZDMZY0_", "k", Keys.K);
            Pick(Ui.Find<SelectBox>(form, "selectorZyzd"), "JBBH00", "BNF020");
            Type(grid, syndrome, "clmZDMZY0_", "f", Keys.F);
            Pick(Ui.Find<SelectBox>(form, "selectorZyzh"), "ZHBH00", "ZBF020");
            Assert.Equal(new object[] { "BNF020", "咳嗽", "ZBF020", "风热证" }, new[] { grid.Rows[disease].Cells["clmZDMZY0_"].Value, grid.Rows[disease].Cells["clmZDMCZY_"].Value,
                grid.Rows[syndrome].Cells["clmZDMZY0_"].Value, grid.Rows[syndrome].Cells["clmZDMCZY_"].Value });
            Type(grid, disease, "clmZYFWMC00", "", Keys.Space);
            Pick(Ui.Find<SelectBox>(form, "selZDFWMC_zy"), "MC0000", "右侧");
            Assert.Equal("右侧", grid.Rows[disease].Cells["clmZYFWMC00"].Value);
        }

        [Fact]
        public void OperationRowTakesCodeSurgeonSiteAndOneMainOperation()
        {
            Form form = Open(7001, true);
            DataGridViewX grid = Grid(form, "dgvSs");
            // Row 1's operation code, surgeon and side each come from their own selector list, and
            // the expected values show the surgeon's code cell being filled alongside the name.
            Type(grid, 1, "clmSSM000_", "l", Keys.L);
            Pick(Ui.Find<SelectBox>(form, "opsSelector1"), "CM3000", "47.0901");
            Type(grid, 1, "clmSSYSMC_", "z", Keys.Z);
            Pick(Ui.Find<SelectBox>(form, "doctorSelector"), "ZWXM00", "赵六");
            Type(grid, 1, "clmFWMC00_", "", Keys.Space);
            Pick(Ui.Find<SelectBox>(form, "selSSFWMC"), "MC0000", "右侧");
            Assert.Equal(new object[] { "47.0901", "阑尾切除术", "9", "赵六", "右侧" }, new[] { "clmSSM000_", "clmSSMC00_", "clmSSYS00_", "clmSSYSMC_", "clmFWMC00_" }.Select(c => grid.Rows[1].Cells[c].Value));
            // The anaesthetist comes from the same doctor list, which then closes.
            Type(grid, 1, "clmMZYSMC_", "z", Keys.Z);
            Pick(Ui.Find<SelectBox>(form, "doctorSelector"), "ZWXM00", "赵六");
            // EndEdit commits the last pick, so the anaesthetist's code and name can be read from
            // the cells.
            grid.EndEdit();
            Assert.Equal(new object[] { "9", "赵六" }, new[] { "clmMZYS00_", "clmMZYSMC_" }.Select(c => grid.Rows[1].Cells[c].Value));
            Assert.False(Ui.Find<SelectBox>(form, "doctorSelector").Visible);

            // 主要手术或操作 is single-select: ticking row 1 clears row 0.
            grid.CurrentCell = grid.Rows[1].Cells["clmZYSSCZ"];
            // OnCellContentClick is protected, so it is invoked by reflection to act like a click
            // on row 1's check box.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["clmZYSSCZ"].Index, 1) });
            grid.EndEdit();
            Assert.Equal(new[] { "0", "1" }, Cells(grid, "clmZYSSCZ"));

            // With ZS_SSSRFFS = Y the code comes from FrmOperation_Category, with its grade.
            Param("ZS_SSSRFFS", "Y");
            // The operation picker is answered without a type check, so it applies to the first
            // modal window the keystroke raises. Returning true stops Dialogs from pressing a
            // default button after btnOk.
            Dialogs(() => Type(grid, 0, "clmSSM000_", "f", Keys.F), f =>
            {
                Ui.Find<TextBox>(f, "txtSearch").Text = "FQJXDNQCS";
                Ui.Pump();
                Ui.Find<Button>(f, "btnOk").PerformClick();
                return true;
            });
            // The grade cell cmlssdj00 is filled from the picker along with the code and name.
            Assert.Equal(new object[] { "51.2301", "腹腔镜下胆囊切除术", "3" }, new[] { "clmSSM000_", "clmSSMC00_", "cmlssdj00" }.Select(c => grid.Rows[0].Cells[c].Value));
        }

        [Fact]
        public void PathologyInjuryCauseAndMorphologyFieldsTakeTheirPicks()
        {
            Form form = Open(7001, true);
            TextBoxX blbm = Ui.Find<TextBoxX>(form, "txtblbm"), bm = Ui.Find<TextBoxX>(form, "txtbm"), zlbm = Ui.Find<TextBoxX>(form, "txtZLBM");
            // Space on the pathology code, injury code and morphology name boxes opens their
            // selector lists.
            KeyUp(blbm, Keys.Space);
            Pick(Ui.Find<SelectBox>(form, "selBLZD"), "ICD100", "M8070/3");
            KeyUp(bm, Keys.Space);
            Pick(Ui.Find<SelectBox>(form, "selSSZDWBYS"), "ICD900", "S06.000");
            // The morphology code box is emptied before the name box is used, so the pick fills
            // both from empty.
            zlbm.Text = "";
            KeyUp(Ui.Find<TextBoxX>(form, "txtZLMC"), Keys.Space);
            Pick(Ui.Find<SelectBox>(form, "selZLBM"), "ICD100", "M8890/0");
            Assert.Equal(new[] { "M8070/3", "S06.000", "脑震荡", "M8890/0", "平滑肌瘤" },
                new[] { blbm.Text, bm.Text, Ui.Find<TextBoxX>(form, "txtSszdwbys").Text, zlbm.Text, Ui.Find<TextBoxX>(form, "txtZLMC").Text });
            // Clearing the injury code also clears the injury cause text that the pick had filled.
            bm.Text = "";
            Assert.Equal("", Ui.Find<TextBoxX>(form, "txtSszdwbys").Text);
        }

        [Fact]
        public void SeveralPathologyDiagnosesAreEditedCopiedAndDeleted()
        {
            // ZS_ZYBASYQZ = Y replaces the single pathology text box with the pathology grid
            // dgvBlzd and disables txtblbm.
            Param("ZS_ZYBASYQZ", "Y");
            Form form = Open(7001, true);
            DataGridViewX grid = Grid(form, "dgvBlzd");
            Assert.Equal(new[] { "胃窦腺癌" }, Cells(grid, "BLZD00"));
            Assert.False(Ui.Find<TextBoxX>(form, "txtblbm").Enabled);

            // Copy with the pathology grid focused shows no dialog. It adds a duplicate row that
            // is not marked as main (SFZZD0 "0").
            List<string> shown = Click(form, "btnCopy", grid);
            Assert.Empty(shown);
            Assert.Equal(new[] { "胃窦腺癌", "胃窦腺癌" }, Cells(grid, "BLZD00"));
            Assert.Equal(new[] { "1", "0" }, Cells(grid, "SFZZD0"));

            Type(grid, 1, "ZLBM00", "l", Keys.L);
            Pick(Ui.Find<SelectBox>(form, "selZLBM2"), "ICD100", "M8070/3");
            Type(grid, 1, "BLZDBM", "w", Keys.W);
            Pick(Ui.Find<SelectBox>(form, "selBLZD2"), "ICD900", "C16.900");
            grid.Rows[1].Cells["BLZD00"].Value = "胃窦鳞癌";
            Assert.Contains("保存成功！", Click(form, "btn_Save"));
            // Saving keeps the first row as main and writes the edited copy as a second active row
            // (ZT0000 "0").
            Assert.Equal(new[] { "胃窦腺癌|M8140/3|1", "胃窦鳞癌|M8070/3|0" }, Column("select BLZD00||'|'||ZLBM00||'|'||SFZZD0 from BA_BASBLB where LSH000 = 7001 and CZRLX0 = '1' and ZT0000 = '0' order by SFZZD0 desc"));

            grid = Grid(Open(7001, true), "dgvBlzd");
            // OnCellMouseClick is protected; a left click at column 0 of row 1 asks for
            // confirmation, which Dialogs answers with Yes.
            shown = Dialogs(() => typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(0, 1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) }));
            Assert.Equal(new[] { "确定删除当前病理诊断记录？" }, shown);
            Assert.Equal(new[] { "胃窦腺癌" }, Cells(grid, "BLZD00"));
            // The deleted pathology row stays in the table with ZT0000 set to "1" rather than
            // being removed.
            Assert.Equal(new[] { "1" }, Column("select ZT0000 from BA_BASBLB where LSH000 = 7001 and BLZD00 = '胃窦鳞癌'"));
        }

        [Fact]
        public void SaveWritesEveryPartAndTheScreenShowsItAgain()
        {
            Form form = Open(7001, true);
            DataGridViewX dx = Grid(form, "dgvDiagnoses1"), ss = Grid(form, "dgvSs");
            dx.CurrentCell = dx.Rows[3].Cells["clmZDM000_"];
            // The principal and the operation cells are changed directly, then the pathology text,
            // and a single save must write all three tables.
            dx.Rows[3].Cells["clmZDMC00_"].Value = "原发性高血压";
            dx.Rows[3].Cells["XYSHPJ00"].Value = "2";
            ss.CurrentCell = ss.Rows[1].Cells["clmBCSM00_"];
            ss.Rows[1].Cells["clmBCSM00_"].Value = "术前活检";
            Ui.Find<TextBoxX>(form, "txtBlzd").Text = "胃窦中分化腺癌";
            Assert.Equal(new[] { "保存成功！" }, Click(form, "btn_Save"));

            // Diagnosis 70014 takes the new name and the review value "2" and keeps its code.
            Assert.Equal(new[] { "原发性高血压|2|I10.x00" }, Column("select ZDMC00||'|'||SHPJ00||'|'||ZDM000 from BQ_BASZDB where ID0000 = 70014"));
            Assert.Equal(new[] { "术前活检|一级" }, Column("select BCSM00||'|'||SSZL00 from BA_BASSSB where LSH000 = 7001 and SSXH00 = 2"));
            Assert.Equal(new[] { "胃窦中分化腺癌" }, Column("select BLZD00 from BA_BASZYB where LSH000 = 7001"));

            form = Open(7001, true);
            Assert.Contains("原发性高血压", Cells(Grid(form, "dgvDiagnoses1"), "clmZDMC00_"));
            Assert.Equal(new[] { "", "术前活检" }, Cells(Grid(form, "dgvSs"), "clmBCSM00_"));
            // After reopening, the grade column shows "3" and "1" for the two operations.
            Assert.Equal(new[] { "3", "1" }, Cells(Grid(form, "dgvSs"), "cmlssdj00"));
            Assert.Equal("胃窦中分化腺癌", Ui.Find<TextBoxX>(form, "txtBlzd").Text);
        }

        [Fact]
        public void SaveChecksRefuseAndSaveNothing()
        {
            // Each breaks one rule of btn_Save_Click or CheckDgvDiagnosesData; the pathology text and the
            // queued delete of the first outpatient diagnosis show whether they were saved.
            Dictionary<string, Action<Form>> cases = new Dictionary<string, Action<Form>>
            {
                { "只能勾选一个主要手术或操作。", f => Grid(f, "dgvSs").Rows[1].Cells["clmZYSSCZ"].Value = "1" },
                { "请勾选一个主要手术或操作。", f => Grid(f, "dgvSs").Rows[0].Cells["clmZYSSCZ"].Value = "0" },
                { "西医只能有一个出院主要诊断。", f => Grid(f, "dgvDiagnoses1").Rows[2].Cells["clmZDLB00_"].Value = "3" },
                { "中医只能有一个出院主要疾病", f => Grid(f, "dgvZyzd").Rows[3].Cells["clmZYZDLB_"].Value = "a" },
                { "当“病理诊断”的编码出现C00-C97、D00-D48开头的编码时，后方跟的新增的“肿瘤形态”必须填写！", f => Ui.Find<TextBoxX>(f, "txtZLBM").Text = "" },
                { "请输入损伤中毒原因！", f => Grid(f, "dgvDiagnoses1").Rows[1].Cells["clmZDM000_"].Value = "S72.000" },
                { "请填写肿瘤形态学码！", f => Grid(f, "dgvDiagnoses1").Rows[1].Cells["clmFZBM00_XY"].Value = "" },
                { "当所有出院西医诊断中出现O80-O84编码，且未出现O00-O08的流产编码时，其他出院西医诊断编码中必须有分娩结局编码Z37！", f => Grid(f, "dgvDiagnoses1").Rows[2].Cells["clmZDM000_"].Value = "O80.000" },
            };
            // Each case opens a fresh form, changes the pathology text, queues the delete of
            // outpatient diagnosis 70011 (confirmation answered), then breaks one rule. Save must
            // show only that rule's message.
            foreach (KeyValuePair<string, Action<Form>> c in cases)
            {
                Form form = Open(7001, true);
                Ui.Find<TextBoxX>(form, "txtBlzd").Text = "改过的病理";
                Grid(form, "dgvDiagnoses1").CurrentCell = Grid(form, "dgvDiagnoses1").Rows[0].Cells["clmZDM000_"];
                Assert.Equal(new[] { "确定删除当前选择的诊断？" }, Click(form, "btnDel", Grid(form, "dgvDiagnoses1")));
                c.Value(form);
                Assert.Equal(new[] { c.Key }, Click(form, "btn_Save"));
                // Neither the pathology change nor the queued delete may reach the database when a
                // check refuses.
                Assert.Equal(new[] { "胃窦腺癌" }, Column("select BLZD00 from BA_BASZYB where LSH000 = 7001"));
                Assert.Single(Column("select ID0000 from BQ_BASZDB where ID0000 = 70011"));
                form.Dispose();
                // The form is disposed and both inpatients' rows are replaced from the snapshot,
                // so each case starts from the same data.
                RestoreRows();
            }

            // With the injury cause filled in the S/T principal diagnosis saves; a morphology code on a
            // row that is no tumour is wiped.
            Form ok = Open(7001, true);
            // With the injury cause filled, an S-coded principal diagnosis saves. The morphology
            // code set on row 3 is dropped, so both stored FZBM00 values are empty.
            DataGridViewX dx = Grid(ok, "dgvDiagnoses1");
            dx.CurrentCell = dx.Rows[2].Cells["clmZDM000_"];
            dx.Rows[2].Cells["clmZDM000_"].Value = "S72.000";
            dx.CurrentCell = dx.Rows[3].Cells["clmZDM000_"];
            dx.Rows[3].Cells["clmFZBM00_XY"].Value = "M8140/3";
            Ui.Find<TextBoxX>(ok, "txtSszdwbys").Text = "跌倒";
            Assert.Equal(new[] { "保存成功！" }, Click(ok, "btn_Save"));
            Assert.Equal(new[] { "S72.000|", "I10.x00|" }, Column("select ZDM000||'|'||FZBM00 from BQ_BASZDB where ID0000 in (70013, 70014) order by ID0000"));
            Assert.Equal(new[] { "跌倒" }, Column("select SSZDWY from BA_BASZYB where LSH000 = 7001"));
        }

        [Fact]
        public void CopyDeleteAndMainOutpatientDiagnosisTakeEffectOnSave()
        {
            Form form = Open(7001, true);
            DataGridViewX dx = Grid(form, "dgvDiagnoses1"), ss = Grid(form, "dgvSs");

            // 复制: a principal diagnosis is copied as another discharge diagnosis, saved as a new row;
            // an operation is copied in the database at once.
            dx.CurrentCell = dx.Rows[2].Cells["clmZDM000_"];
            // Copying the principal (category 3) adds an "other" diagnosis (category 4), which
            // exists only in the grid until save.
            Assert.Empty(Click(form, "btnCopy", dx));
            Assert.Equal(new[] { "1", "1", "3", "4", "4" }, Cells(dx, "clmZDLB00_"));
            ss.CurrentCell = ss.Rows[0].Cells["clmSSMC00_"];
            // Copying an operation inserts it at once as number 3 in BA_BASSSB, with no save.
            Assert.Empty(Click(form, "btnCopy", ss));
            Assert.Equal(new[] { "1|远端胃大部切除术", "2|胃镜检查", "3|远端胃大部切除术" }, Column("select SSXH00||'|'||SSMC00 from BA_BASSSB where LSH000 = 7001 order by SSXH00"));

            // 删除 of an operation waits for 保存.
            ss.CurrentCell = ss.Rows[2].Cells["clmSSMC00_"];
            Assert.Equal(new[] { "确定删除当前选择的手术？" }, Click(form, "btnDel", ss));
            Assert.Equal(new[] { "远端胃大部切除术", "远端胃大部切除术" }, Cells(ss, "clmSSMC00_"));
            // The grid has lost the row, but the table still holds all three operations until
            // save.
            Assert.Equal(3, Column("select SSXH00 from BA_BASSSB where LSH000 = 7001").Length);

            // 设为门诊主要诊断 on the second outpatient diagnosis; 保存 keeps it.
            dx.CurrentCell = dx.Rows[1].Cells["clmZDM000_"];
            Assert.Equal(new[] { "设置成功，请点击保存" }, Click(form, "btnMainDiagnoses", dx));
            // Row 1 duplicates row 0's operation; it is unticked so the save is not refused for
            // two main operations.
            Grid(form, "dgvSs").Rows[1].Cells["clmZYSSCZ"].Value = "0";
            Assert.Equal(new[] { "保存成功！" }, Click(form, "btn_Save"));
            // After the save, the two outpatient diagnoses 70011 and 70012 hold PLXH00 "1" and
            // "0".
            Assert.Equal(new[] { "70011|1", "70012|0" }, Column("select ID0000||'|'||PLXH00 from BQ_BASZDB where ZDLB00 = '1' and ZYID00 = 7001 order by ID0000"));
            // The copied principal is saved as a new category-4 row, found by an ID below the
            // 7001x fixture IDs.
            Assert.Equal(new[] { "C16.900|4" }, Column("select ZDM000||'|'||ZDLB00 from BQ_BASZDB where ZYID00 = 7001 and ZDM000 = 'C16.900' and ID0000 < 70000"));
            // The save removes 胃镜检查 (number 2) and leaves numbers 1 and 3 without renumbering
            // them.
            Assert.Equal(new[] { "1|远端胃大部切除术", "3|远端胃大部切除术" }, Column("select SSXH00||'|'||SSMC00 from BA_BASSSB where LSH000 = 7001 order by SSXH00"));
        }

        /// <summary>Answers FormReload (R1): unticks the items named, then presses button.</summary>
        private static Func<Form, bool> Reload(string button, params string[] untick)
        {
            return f =>
            {
                // Any other modal window is left to the default button press in Dialogs.
                if (!(f is FormReload))
                {
                    return false;
                }
                // Items of the list whose text is named are unticked, and all others keep their
                // state, before button is pressed.
                Ui.Find<ListView>(f, "list").Items.Cast<ListViewItem>().Where(i => untick.Contains(i.Text)).ToList().ForEach(i => i.Checked = false);
                Ui.Find<ButtonX>(f, button).PerformClick();
                return true;
            };
        }

        [Fact]
        public void SyncTakesTheChosenPartsFromTheDoctorsFrontPage()
        {
            Param("ZS_ZYBASYQZ", "Y");
            Form form = Open(7001, true);
            // With 手术 unticked, sync copies the ward's pathology data but leaves the operations;
            // the last dialog recorded is the success message.
            Assert.Equal("同步成功！", Click(form, "btnReload", null, Reload("btnSave", "手术")).Last());
            // The records room's pathology fields and pathology diagnoses are replaced by copies of the ward's.
            Assert.Equal(new[] { "胃窦低分化腺癌" }, Column("select BLZD00 from BA_BASZYB where LSH000 = 7001"));
            Assert.Equal(new[] { "胃窦低分化腺癌|1" }, Column("select BLZD00||'|'||SFZZD0 from BA_BASBLB where LSH000 = 7001 and CZRLX0 = '1' and ZT0000 = '0'"));
            Assert.Equal(new[] { "胃窦低分化腺癌" }, Cells(Grid(form, "dgvBlzd"), "BLZD00"));
            Assert.Equal(new[] { "远端胃大部切除术", "胃镜检查" }, Cells(Grid(form, "dgvSs"), "clmSSMC00_"));

            // 取消 syncs nothing; both items replace the operations with the front page's.
            Assert.Single(Click(form, "btnReload", null, Reload("btnCancle")));
            Assert.Equal(new[] { "远端胃大部切除术", "胃镜检查" }, Cells(Grid(form, "dgvSs"), "clmSSMC00_"));
            Assert.Contains("同步成功！", Click(form, "btnReload", null, Reload("btnSave")));
            Assert.Equal(new[] { "腹腔镜远端胃大部切除术", "腹腔镜下胆囊切除术" }, Cells(Grid(form, "dgvSs"), "clmSSMC00_"));
            // A full sync replaces the operations with the front page's, including main flag,
            // grade and review values.
            Assert.Equal(new[] { "1|1|三级|0", "2|0|三级|0" }, Column("select SSXH00||'|'||SSLB00||'|'||SSZL00||'|'||SHPJ00 from BA_BASSSB where LSH000 = 7001 order by SSXH00"));
        }

        [Fact]
        public void PathologySyncCopiesTheFrontPageFieldsOrInsertsThem()
        {
            // Exec binds its first value as :v and its second as :n, so this sets the front page's
            // injury cause and code.
            Exec("update BA_BRZYXX set SSZDWY = :v, SSZDBM = :n where LSH000 = 7001", "跌倒", "W19.x00");
            Form form = Open(7001, true);
            string[] expected = { "C16.900|胃窦低分化腺癌|跌倒|W19.x00|M8140/3" };
            const string fields = "select BLZDBM||'|'||BLZD00||'|'||SSZDWY||'|'||SSZDBM||'|'||ZLBM00 from BA_BASZYB where LSH000 = 7001";
            Assert.Contains("同步成功！", Click(form, "btnReload", null, Reload("btnSave", "手术")));
            Assert.Equal(expected, Column(fields));
            Assert.Equal("胃窦低分化腺癌", Ui.Find<TextBoxX>(form, "txtBlzd").Text);
            // With the records-room row deleted, syncing again inserts it with the same five
            // values instead of updating it.
            Exec("delete from BA_BASZYB where LSH000 = 7001");
            Assert.Contains("同步成功！", Click(form, "btnReload", null, Reload("btnSave", "手术")));
            Assert.Equal(expected, Column(fields));
        }

        [Fact]
        public void SavingTwiceKeepsTheRowsAndExitAnswersOk()
        {
            // IDs before the test, to show that saving twice adds exactly one row and removes
            // none.
            string[] before = Column("select ID0000 from BQ_BASZDB where ZYID00 = 7001 order by ID0000");
            DialogResult result = DialogResult.None;
            List<string> saves = new List<string>();
            // ResidentDiagnoses opens the form modally and returns its DialogResult; the second
            // argument works on that modal window.
            Ui.Answer(() => result = new ResidentDiagnoses().ShowFrmDiagnoses_Modify(new InpatientHandler().GetInpatientBasicInfo(7001), "1", "", "", true), dialog =>
            {
                DataGridViewX dx = Grid(dialog, "dgvDiagnoses1");
                dx.CurrentCell = dx.Rows[3].Cells["clmZDM000_"];
                // Row 3 (I10.x00, category 4) is copied, so both saves carry the new row, and the
                // second must not insert it again.
                Click(dialog, "btnCopy", dx);
                saves.AddRange(Click(dialog, "btn_Save"));
                saves.AddRange(Click(dialog, "btn_Save"));
                Click(dialog, "btnCancel");
            });
            Assert.Equal(new[] { "保存成功！", "保存成功！" }, saves);
            Assert.Equal(DialogResult.OK, result);
            string[] after = Column("select ID0000 from BQ_BASZDB where ZYID00 = 7001 order by ID0000");
            Assert.Equal(before.Length + 1, after.Length);
            Assert.Empty(before.Except(after));
            // Both I10.x00 rows, the original and the copy, are stored with category 4.
            Assert.Equal(new[] { "4", "4" }, Column("select ZDLB00 from BQ_BASZDB where ZYID00 = 7001 and ZDM000 = 'I10.x00'"));
        }

        [Fact]
        public void ChoosingAnotherPrincipalDiagnosisSavesTheOldOneAsOther()
        {
            string[] shown = null;
            Ui.Answer(() => new ResidentDiagnoses().ShowFrmDiagnoses_Modify(new InpatientHandler().GetInpatientBasicInfo(7001), "1", "", "", true), dialog =>
            {
                // 70014 is made 出院主要诊断 in the category combo; 70013 is never entered.
                DataGridViewX dx = Grid(dialog, "dgvDiagnoses1");
                dx.Focus();
                dx.CurrentCell = dx.Rows[3].Cells["clmZDLB00_"];
                dx.BeginEdit(true);
                Ui.Pump();
                ((ComboBox)dx.EditingControl).SelectedValue = "3";
                dx.EndEdit();
                Assert.Equal(new[] { "保存成功！" }, Click(dialog, "btn_Save"));
                shown = Cells(Grid(dialog, "dgvDiagnoses1"), "clmZDLB00_");
                Click(dialog, "btnCancel");
            });
            // The save writes 70013, the former principal, as category 4 and 70014 as category 3.
            Assert.Equal(new[] { "70013|4", "70014|3" }, Column("select ID0000||'|'||ZDLB00 from BQ_BASZDB where ZYID00 = 7001 and ZDLB00 in ('3', '4') order by ID0000"));
            // The grid is sorted before comparing because the reloaded row order is not asserted.
            Assert.Equal(new[] { "1", "1", "3", "4" }, shown.OrderBy(s => s));
        }

        [Fact]
        public void SavingRenumbersTheOperationsWhenAsked()
        {
            // ZS_BASSSFLX = Y makes the save renumber operations so that the main one gets number
            // 1.
            Param("ZS_BASSSFLX", "Y");
            Form form = Open(7001, true);
            DataGridViewX ss = Grid(form, "dgvSs");
            ss.Rows[0].Cells["clmZYSSCZ"].Value = "0";
            ss.Rows[1].Cells["clmZYSSCZ"].Value = "1";
            Assert.Equal(new[] { "保存成功！" }, Click(form, "btn_Save"));
            // Moving the main tick to the second operation swaps the numbers: 胃镜检查 becomes 1 and
            // the other 2.
            Assert.Equal(new[] { "1|胃镜检查|1", "2|远端胃大部切除术|0" }, Column("select SSXH00||'|'||SSMC00||'|'||SSLB00 from BA_BASSSB where LSH000 = 7001 order by SSXH00"));
            Assert.Equal(new[] { "胃镜检查", "远端胃大部切除术" }, Cells(Grid(Open(7001, true), "dgvSs"), "clmSSMC00_"));
        }

        [Fact]
        public void PathologyGridNeedsMorphologyNumberAndOneMainDiagnosis()
        {
            Param("ZS_ZYBASYQZ", "Y");
            Dictionary<string, Action<DataGridView>> cases = new Dictionary<string, Action<DataGridView>>
            {
                { "肿瘤形态学码不允许为空！", g => g.Rows[0].Cells["ZLBM00"].Value = "" },
                { "病理号不允许为空！", g => g.Rows[1].Cells["BLH000"].Value = "" },
                { "只能勾选一个主要病理诊断。", g => g.Rows[1].Cells["SFZZD0"].Value = "1" },
                { "请勾选一个主要病理诊断。", g => g.Rows[0].Cells["SFZZD0"].Value = "0" },
            };
            // Each case copies the single pathology row so there are two, breaks one rule on the
            // grid and expects only that rule's message.
            foreach (KeyValuePair<string, Action<DataGridView>> c in cases)
            {
                Form form = Open(7001, true);
                DataGridViewX grid = Grid(form, "dgvBlzd");
                Click(form, "btnCopy", grid);
                c.Value(grid);
                Assert.Equal(new[] { c.Key }, Click(form, "btn_Save"));
                // The stored rows keep their copied values, so none of the edits that were refused
                // reaches the table.
                Assert.Equal(new[] { "M8140/3|BL24-0311|1", "M8140/3|BL24-0311|0" }, Column("select ZLBM00||'|'||BLH000||'|'||SFZZD0 from BA_BASBLB where LSH000 = 7001 and CZRLX0 = '1' order by SFZZD0 desc"));
                form.Dispose();
                RestoreRows();
            }
        }

        [Fact]
        public void ExitClosesTheWindowOnceVersion90OutcomesAreChosen()
        {
            // With system version "9.0", leaving requires a treatment outcome on each diagnosis:
            // exit shows the message, marks the cells with an error text and keeps the form open.
            Param("XT_HISXTDBB", "9.0");
            Form form = Open(7001, true);
            Assert.Equal(new[] { "请选择治疗效果" }, Click(form, "btnCancel"));
            Assert.Contains("请选择治疗效果", Grid(form, "dgvDiagnoses1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["clmZLXG00_"].ErrorText));
            Assert.True(form.Visible);
            // Param with null empties the parameter through DBNull, and the next 取消 closes and
            // disposes the form with no dialog.
            Param("XT_HISXTDBB", null);
            Assert.Empty(Click(form, "btnCancel"));
            Assert.True(form.IsDisposed);
        }
    }
}
