/*
 * Drives the resident diagnosis entry windows through the shared ResidentDiagnoses module against
 * an Oracle test database, and checks both what the grids show and what lands in BQ_BRZDXX. Each
 * job first empties its admission with Clear or fills it with Seed, then opens a dialog or hosts a
 * panel and acts on it with the grid, key and picker helpers. Afterwards it reads the table back
 * through Rows or Lines. Message boxes and picker windows are answered through Ui.AnswerEach or
 * Ui.Answer, and the assertions inspect the texts they return. System parameters change only
 * inside WithParameter, which puts the earlier value back even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Entity.Common;
using Xunit;

namespace Medical.Resident.Diagnoses.Tests
{
    /// <summary>
    /// Diagnosis entry: FrmDiagnoses_TY and the CtrlDiagnoses_ZY panel, opened through
    /// ResidentDiagnoses as the workstation opens them, on the seeded inpatients 500/501 and the empty admissions 510-515.
    /// </summary>
    [Collection("db")]
    public class DiagnosisEntryTests
    {
        // ---------------------------------------------------------------- helpers

        private static InpatientEntity Inpatient(int zyid)
        {
            // Each call loads the patient afresh through InpatientHandler. Seed takes BRID00 from
            // its Id, and the module calls take the whole entity.
            return new InpatientHandler().GetInpatientBasicInfo(zyid);
        }

        /// <summary>
        /// ZDMC00 is trimmed in SQL, so names saved with leading spaces for a level compare equal
        /// to plain names. The ordering by ZDLB00, then PLXH00, then ID0000 fixes the row order
        /// that Lines and the assertions rely on. zdfs00 selects one grid's rows: Seed writes '1'
        /// for categories starting with a digit and '0' for the rest.
        /// </summary>
        private static DataTable Rows(int zyid, string zdfs00)
        {
            return OracleDataAccess.ExecuteDataSet("select ID0000, ZDLB00, ZDM000, trim(ZDMC00) ZDMC00, PLXH00, ZDJB00, ZLXG00 from BQ_BRZDXX where ZYID00 = :z and ZDFS00 = :f order by ZDLB00, PLXH00, ID0000",
                new OracleParameter("z", zyid), new OracleParameter("f", zdfs00)).Tables[0];
        }

        /// <summary>The rows as "category:code:name" in category, order, id order.</summary>
        private static string[] Lines(int zyid, string zdfs00)
        {
            // Because Rows returns trimmed names, a row saved as '     肺炎' appears here as
            // '4:J18.900:肺炎'. A null code adds an empty string, giving '3::肺炎'.
            return Rows(zyid, zdfs00).Rows.Cast<DataRow>().Select(r => r["ZDLB00"] + ":" + r["ZDM000"] + ":" + r["ZDMC00"]).ToArray();
        }

        private static void Clear(int zyid)
        {
            // Both deletes run so the admission starts with no diagnoses and no report card row.
            // The infectious-diagnosis job inserts into CR_CRBDJ0 and relies on this to undo that
            // insert.
            OracleDataAccess.ExecuteNoneQuery("delete from BQ_BRZDXX where ZYID00 = :z", new OracleParameter("z", zyid));
            OracleDataAccess.ExecuteNoneQuery("delete from CR_CRBDJ0 where ZYID00 = :z", new OracleParameter("z", zyid));
        }

        /// <summary>Inserts diagnoses "category:code:name" (Western when the category is a digit).</summary>
        private static void Seed(int zyid, params string[] rows)
        {
            // The patient is loaded once and supplies the BRID00 of every inserted row.
            InpatientEntity p = Inpatient(zyid);
            // PLXH00 counts from 1 in argument order, so seeded rows list in the order given
            // within a category.
            int order = 0;
            foreach (string row in rows)
            {
                // '4::旧诊断' splits into '4', '' and '旧诊断'. A row with fewer than three fields
                // throws at f[2].
                string[] f = row.Split(':');
                // Date, time, outcome '2', entry person 7 and level '1' are the same for every
                // seeded row. An empty code field goes in as null rather than an empty string.
                // ZDFS00 is '1' only when the category's first character is a digit, so
                // 'h:BNF020:咳嗽' becomes a '0' row.
                OracleDataAccess.ExecuteNoneQuery("insert into BQ_BRZDXX (BRID00, ZYID00, ZDLB00, ZDM000, ZDMC00, ZDRQ00, ZDSJ00, SFYZ00, ZLXG00, LRR000, ZDFS00, PLXH00, RYBQ00, ZDJB00) " +
                    "values (:b, :z, :l, :m, :n, '20241212', '10:00:00', '0', '2', 7, :f, :p, '有', '1')",
                    new OracleParameter("b", p.Id), new OracleParameter("z", zyid), new OracleParameter("l", f[0]), new OracleParameter("m", f[1] == "" ? null : f[1]),
                    new OracleParameter("n", f[2]), new OracleParameter("f", char.IsDigit(f[0][0]) ? "1" : "0"), new OracleParameter("p", ++order));
            }
        }

        /// <summary>Runs action with a system parameter set, then puts the seeded value back.</summary>
        private static void WithParameter(string name, string value, Action action)
        {
            // Rows[0] throws when the name has no XT_XTCS00 row, before anything is changed. The
            // raw cell value is kept, so a DBNull there is passed back unchanged.
            object old = OracleDataAccess.ExecuteDataSet("select VALUE0 from XT_XTCS00 where NAME00 = :n", new OracleParameter("n", name)).Tables[0].Rows[0][0];
            OracleDataAccess.ExecuteNoneQuery("update XT_XTCS00 set VALUE0 = :v where NAME00 = :n", new OracleParameter("v", value), new OracleParameter("n", name));
            try
            {
                action();
            }
            finally
            {
                // This runs in finally, so a failed assertion inside action still restores the
                // value for the jobs that follow.
                OracleDataAccess.ExecuteNoneQuery("update XT_XTCS00 set VALUE0 = :v where NAME00 = :n", new OracleParameter("v", old), new OracleParameter("n", name));
            }
        }

        /// <summary>
        /// A single module instance, held statically, serves every job in the class.
        /// </summary>
        private static readonly ResidentDiagnoses Module = new ResidentDiagnoses();

        /// <summary>
        /// Grids are found by control name anywhere under c, so the same helpers work on a hosted
        /// panel and on a dialog.
        /// </summary>
        private static DataGridViewX Western(System.Windows.Forms.Control c) { return Ui.Find<DataGridViewX>(c, "dgvDiagnoses1"); }

        private static DataGridViewX Tcm(System.Windows.Forms.Control c) { return Ui.Find<DataGridViewX>(c, "dgvZyzd"); }

        private static ButtonItem Tool(System.Windows.Forms.Control c, string name)
        {
            // The toolbar item is looked up by name in bar1's Items and cast to ButtonItem.
            return (ButtonItem)Ui.Find<Bar>(c, "bar1").Items[name];
        }

        /// <summary>Rows of a grid as "category:code:name" (the category as its code).</summary>
        private static string[] Shown(DataGridView grid)
        {
            // The two grids name their columns differently, so the grid's own name picks the
            // column set. Any grid other than dgvDiagnoses1 is read with the TCM column names.
            bool western = grid.Name == "dgvDiagnoses1";
            // The new-row line is skipped. Codes and names go through Convert.ToString, so null
            // cells become empty, and names are trimmed, so an indented name reads plain.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[western ? "clmZDLB00_" : "clmZYZDLB_"].Value + ":" +
                Convert.ToString(r.Cells[western ? "clmZDM000_" : "clmZDMZY0_"].Value) + ":" + Convert.ToString(r.Cells[western ? "clmZDMC00_" : "clmZDMCZY_"].Value).Trim()).ToArray();
        }

        /// <summary>Clicks a cell with the mouse.</summary>
        private static void Click(DataGridView grid, string column, int row)
        {
            // The click aims at the centre of the cell's visible rectangle; for a cell at X 100
            // with width 80, that is x 140.
            System.Drawing.Rectangle r = grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            foreach (string m in new[] { "OnMouseDown", "OnMouseUp" })
            {
                // OnMouseDown and OnMouseUp are protected, so they are invoked through reflection.
                // The grid then does its own hit testing and cell-click handling, as it would for
                // a real click.
                typeof(DataGridView).GetMethod(m, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { e });
            }
            // Queued messages are run so that handlers started by the click finish before the
            // caller reads CurrentRow.
            Ui.Pump();
        }

        /// <summary>Clicks into the grid's new row as the user does and types the cells (column name, value pairs).</summary>
        private static DataGridViewRow Type(DataGridView grid, params string[] cells)
        {
            // The click lands in the new row under the first named column, which makes that row
            // current.
            Click(grid, cells[0], grid.NewRowIndex);
            DataGridViewRow row = grid.CurrentRow;
            // cells holds column and value pairs, so an odd length throws at cells[i + 1].
            for (int i = 0; i < cells.Length; i += 2)
            {
                grid.CurrentCell = row.Cells[cells[i]];
                grid.BeginEdit(true);
                // The text goes through the editing control, and EndEdit commits it. The grid's
                // parsing and end-edit handlers therefore see it as typed input, including the
                // category name to code lookup.
                grid.EditingControl.Text = cells[i + 1];
                grid.EndEdit();
            }
            return row;
        }


        /// <summary>An answer that closes the window with result, as its button does.</summary>
        private static Action<Form> Press(DialogResult result)
        {
            // This is passed as one of the per-window answers to Ui.AnswerEach.
            return f => f.DialogResult = result;
        }

        // ---------------------------------------------------------------- jobs

        [Fact]
        public void EntryDialogSavesATypedDiagnosisAndClosesWithOk()
        {
            // Admission 510 is emptied first, so the Western table holds only what this job saves.
            Clear(510);
            DialogResult result = DialogResult.None;
            List<string> saved = null;
            // ShowFrmDiagnoses_TY shows the dialog modally. The callback acts on it while it is
            // open, and result receives the value it closes with.
            Ui.AnswerEach(() => result = Module.ShowFrmDiagnoses_TY(Inpatient(510), "2", "7"), f =>
            {
                DataGridViewRow row = Type(Western(f), "clmZDM000_", "J18.900", "clmZDMC00_", "肺炎");
                // The new row's category was not typed; the dialog fills in '3' by itself.
                Assert.Equal("3", row.Cells["clmZDLB00_"].Value);
                // The save's message boxes are collected. The first one must report success, and
                // the dialog must then have closed with OK.
                saved = Ui.AnswerEach(() => Tool(f, "btnSave").PerformClick());
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Contains("保存成功", saved[0]);
            Assert.Equal(new[] { "3:J18.900:肺炎" }, Lines(510, "1"));
        }

        [Fact]
        public void CancelReturnsCancelUnlessSavedBefore()
        {
            Clear(511);
            DialogResult result = DialogResult.None;
            // The first opening closes with Cancel because nothing was saved.
            Ui.AnswerEach(() => result = Module.ShowFrmDiagnoses_TY(Inpatient(511), "2", "7"), f => Tool(f, "btnCancel").PerformClick());
            Assert.Equal(DialogResult.Cancel, result);
            Ui.AnswerEach(() => result = Module.ShowFrmDiagnoses_TY(Inpatient(511), "2", "7"), f =>
            {
                Type(Western(f), "clmZDMC00_", "肺炎");
                // btn_Save keeps the dialog open, as the Visible check shows. Only the later
                // cancel closes it, and it then reports OK because a save happened during this
                // opening.
                Ui.AnswerEach(() => Tool(f, "btn_Save").PerformClick());
                Assert.True(f.Visible);
                Tool(f, "btnCancel").PerformClick();
            });
            Assert.Equal(DialogResult.OK, result);
            // The name-only row was saved with no code, under category 3.
            Assert.Equal(new[] { "3::肺炎" }, Lines(511, "1"));
        }

        [Fact]
        public void PanelOverloadsLockSwitchPatientAndShowToNurses()
        {
            // The three-string overload gives the editable panel: the save button is captioned 保存,
            // and there is no cancel button.
            ResidentControl.ResidentControl panel = Module.GetCtrlDiagnoses_ZYForm(Inpatient(500), "0", "0", "0");
            using (Form form = Ui.Host(panel))
            {
                Assert.Equal("保存", Tool(form, "btnSave").Text);
                Assert.False(Tool(form, "btnCancel").Visible);
                // Passing false hides the toolbar and makes both grids read-only. Passing true
                // makes the Western grid editable again.
                Module.CtrlDiagnoses_ZYSetControlEnable(panel, false);
                Assert.False(Ui.Find<Bar>(form, "bar1").Visible);
                Assert.True(Western(form).ReadOnly && Tcm(form).ReadOnly);
                Module.CtrlDiagnoses_ZYSetControlEnable(panel, true);
                Assert.False(Western(form).ReadOnly);
                InpatientEntity other = Inpatient(501);
                // The hosted panel switches to inpatient 501 in place; both grids then list only
                // 501's rows.
                Module.CtrlDiagnoses_ZYResetInpatient(panel, other.InHospitalId, other.Id);
                Assert.Equal(new[] { "8:E11.900:2型糖尿病" }, Shown(Western(form)));
                Assert.Equal(new[] { "h:BNV060:消渴" }, Shown(Tcm(form)));
            }
            // The two trailing false arguments hide the outcome column in both grids.
            using (Form form = Ui.Host(Module.GetCtrlDiagnoses_ZYForm(Inpatient(500), "0", "0", "0", false, false)))
            {
                Assert.False(Western(form).Columns["clmZLXG00_"].Visible || Tcm(form).Columns["clmZLXGZY_"].Visible);
            }
            // The two-argument overload starts at stage index 0 and lists all six of 500's Western
            // rows, the same as the full panel.
            using (Form form = Ui.Host(Module.GetCtrlDiagnoses_ZYForm(Inpatient(500), "0")))
            {
                Assert.Equal(0, Ui.Find<ComboBoxEx>(form, "cmbXyPlLr").SelectedIndex);
                Assert.Equal(6, Shown(Western(form)).Length);
            }
            // The 护士 overload hides the toolbar and panelEx2 and locks both grids, but still lists
            // the rows.
            using (Form form = Ui.Host(Module.GetCtrlDiagnoses_ZYForm(Inpatient(500), "0", "护士")))
            {
                Assert.False(Ui.Find<Bar>(form, "bar1").Visible || Ui.Find<PanelEx>(form, "panelEx2").Visible);
                Assert.True(Western(form).ReadOnly && Tcm(form).ReadOnly);
                Assert.Equal(6, Shown(Western(form)).Length);
            }
            // With ZS_YLLX00 unset, these two overloads show and fill the TCM grid like the others.
            WithParameter("ZS_YLLX00", null, () =>
            {
                // Both overloads are built while the parameter is unset, and each is then hosted
                // and checked in turn.
                foreach (ResidentControl.ResidentControl each in new[] { Module.GetCtrlDiagnoses_ZYForm(Inpatient(501), "0"), Module.GetCtrlDiagnoses_ZYForm(Inpatient(501), "0", "护士") })
                {
                    using (Form form = Ui.Host(each))
                    {
                        Assert.False(Ui.Find<SplitContainer>(form, "splitContainer1").Panel1Collapsed);
                        Assert.Equal(new[] { "h:BNV060:消渴" }, Shown(Tcm(form)));
                    }
                }
            });
        }

        /// <summary>Types text into a cell's editor and releases the last key, as the pickers expect.</summary>
        private static void Key(DataGridView grid, DataGridViewRow row, string column, string text, Keys key)
        {
            // The text is set in one step, and only key reaches the editor as a key event, so the
            // picker sees the whole search text at once.
            grid.CurrentCell = row.Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            Ui.Key(grid.EditingControl, key);
            // Pumping lets the list or window that the key opened appear before the caller looks
            // for it.
            Ui.Pump();
        }

        private static void Pick(System.Windows.Forms.Control parent, string selector, string column, string value)
        {
            // The selector is found by name under parent, so Pick works on a panel host as well as
            // on a dialog.
            Medical.Control.DictionarySelector.SelectBox box = Ui.Find<Medical.Control.DictionarySelector.SelectBox>(parent, selector);
            // The list must already be open from the preceding Key call; otherwise the assertion
            // fails.
            Assert.True(box.IsListShown);
            // FindIndex gives the position of the first row whose column equals value, or -1 when
            // no row matches. SelectRow takes that position within ListData.
            box.SelectRow(box.ListData.Rows.Cast<DataRow>().ToList().FindIndex(r => Convert.ToString(r[column]) == value));
            Ui.Pump();
        }

        [Fact]
        public void WesternRowTakesIcdSideAndSiteFromThePickers()
        {
            // Admission 512 is shared with the TCM job, so each job clears it first.
            Clear(512);
            using (Form form = Ui.Host(Module.GetCtrlDiagnoses_ZYForm(Inpatient(512), "0", "2", "7")))
            {
                DataGridViewX grid = Western(form);
                // The click on the new row makes it current before keys are sent to its code cell.
                Click(grid, "clmZDM000_", grid.NewRowIndex);
                DataGridViewRow row = grid.CurrentRow;
                // Typing fy with Y released opens the ICD picker as a separate window. The answer
                // makes the J18.900 row's second cell current and presses Return in the search
                // box, which brings that row's code and name into the grid.
                string picker = Ui.Answer(() => Key(grid, row, "clmZDM000_", "fy", Keys.Y), f =>
                {
                    DataGridViewX found = Ui.Find<DataGridViewX>(f, "dataGridViewX1");
                    found.CurrentCell = found.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "J18.900").Cells[1];
                    Ui.Key(Ui.Find<TextBoxX>(f, "textBoxX1"), Keys.Return);
                });
                // The text Ui.Answer returns is matched by its start only.
                Assert.StartsWith("国际病例标准分类码", picker);
                Assert.Equal("J18.900", row.Cells["clmZDM000_"].Value);
                Assert.Equal("肺炎", row.Cells["clmZDMC00_"].Value);
                // A space with empty text opens the side list, and Pick then chooses 左侧 by MC0000.
                // The site cell works the same way with 上肢.
                Key(grid, row, "clmXYFW0000", "", Keys.Space);
                Pick(form, "selZDFWMC_xy", "MC0000", "左侧");
                Key(grid, row, "clmXYBW0000", "", Keys.Space);
                Pick(form, "selZDBWMC_xy", "MC0000", "上肢");
                Assert.Contains("保存成功", Ui.AnswerEach(() => Tool(form, "btnSave").PerformClick())[0]);
            }
            // Single fails unless exactly one row was saved for 512, so the picker steps must not
            // leave extra rows behind.
            DataRow saved = OracleDataAccess.ExecuteDataSet("select * from BQ_BRZDXX where ZYID00 = 512").Tables[0].Rows.Cast<DataRow>().Single();
            // FWMC00 and BWMC00 receive the picked side and site names.
            Assert.Equal(new object[] { "3", "J18.900", "肺炎", "左侧", "上肢" }, new[] { saved["ZDLB00"], saved["ZDM000"], saved["ZDMC00"], saved["FWMC00"], saved["BWMC00"] });
        }

        [Fact]
        public void TcmDiseaseAndSyndromeRowsTakeTheirDictionaries()
        {
            Clear(512);
            using (Form form = Ui.Host(Module.GetCtrlDiagnoses_ZYForm(Inpatient(512), "0", "2", "7")))
            {
                DataGridViewX grid = Tcm(form);
                // Typing the category's display name stores its code: 出院主病 becomes 'a', and 出院主证
                // below becomes 'b'.
                DataGridViewRow disease = Type(grid, "clmZYZDLB_", "出院主病");
                Assert.Equal("a", disease.Cells["clmZYZDLB_"].Value);
                // ks with S opens the disease selector. The syndrome row uses frz with Z and the
                // selectorZyzh list, so each category reaches its own dictionary.
                Key(grid, disease, "clmZDMZY0_", "ks", Keys.S);
                Pick(form, "selectorZyzd", "JBBH00", "BNF020");
                DataGridViewRow syndrome = Type(grid, "clmZYZDLB_", "出院主证");
                Key(grid, syndrome, "clmZDMZY0_", "frz", Keys.Z);
                Pick(form, "selectorZyzh", "ZHBH00", "ZBF020");
                Assert.Equal(new[] { "a:BNF020:咳嗽", "b:ZBF020:风热证" }, Shown(grid));
                Assert.Contains("保存成功", Ui.AnswerEach(() => Tool(form, "btnSave").PerformClick())[0]);
            }
            // Lines(512, "0") reads the TCM rows, which come back in the same order the grid
            // shows.
            Assert.Equal(new[] { "a:BNF020:咳嗽", "b:ZBF020:风热证" }, Lines(512, "0"));
        }

        [Fact]
        public void BatchLinesBecomeDiagnosesOfTheStage()
        {
            Clear(513);
            using (Form form = Ui.Host(Module.GetCtrlDiagnoses_ZYForm(Inpatient(513), "0", "2", "7")))
            {
                TextBox batch = Ui.Find<TextBox>(form, "txtXyzd");
                // '1、肺炎' becomes the category 3 row, and every later line becomes category 4. The
                // blank line yields nothing, and 'A.B型' is kept whole while the '1、', '2.' and
                // '3.' prefixes are dropped. The indented '高血压肾病' is saved at level 2.
                batch.Text = "1、肺炎\r\n\r\nA.B型\r\n2.高血压\r\n  高血压肾病\r\n3.冠心病";
                // The success text is read from the first message, and the box is emptied after a
                // successful add.
                Assert.Contains("批量增加成功", Ui.AnswerEach(() => Ui.Find<ButtonX>(form, "btnConformXyzd").PerformClick())[0]);
                Assert.Equal("", batch.Text);
                // After a side cell was edited, 增加 still reads the batch box.
                DataGridViewX grid = Western(form);
                // Starting and ending an edit in row 0's side cell leaves the current cell there
                // when 增加 is pressed.
                grid.CurrentCell = grid.Rows[0].Cells["clmXYFW0000"];
                grid.BeginEdit(true);
                grid.EndEdit();
                batch.Text = "颈椎病";
                Ui.AnswerEach(() => Ui.Find<ButtonX>(form, "btnConformXyzd").PerformClick());
                // Row 0's side cell is still empty, so the batch text did not go into it. The 颈椎病
                // row appears in the table as a sixth Western diagnosis.
                Assert.Equal("", Convert.ToString(grid.Rows[0].Cells["clmXYFW0000"].Value));

                // The first numbered line becomes 'a', and the indented line after it becomes 'b'.
                // Later plain lines become 'e', and the line indented with a full-width space
                // becomes 'f'. The prefixes 1、 and 12、 are dropped.
                Ui.Find<TextBox>(form, "txtZyzdPl").Text = "1、咳嗽\r\n  风热证\r\n12、眩晕\r\n\u3000肝阳上亢证\r\n消渴";
                Ui.AnswerEach(() => Ui.Find<ButtonX>(form, "btnConformZyzd").PerformClick());
                // The grid lists the rows grouped by category, so 消渴 sits beside 眩晕, ahead of the
                // 'f' row.
                Assert.Equal(new[] { "a::咳嗽", "b::风热证", "e::眩晕", "e::消渴", "f::肝阳上亢证" }, Shown(Tcm(form)));
            }
            // The rows are sorted numerically by PLXH00, which gives the order the lines were
            // added across both batches.
            DataRow[] rows = Rows(513, "1").Rows.Cast<DataRow>().OrderBy(r => Convert.ToInt32(r["PLXH00"])).ToArray();
            Assert.Equal(new[] { "3::肺炎", "4::A.B型", "4::高血压", "4::高血压肾病", "4::冠心病", "4::颈椎病" }, rows.Select(r => r["ZDLB00"] + ":" + r["ZDM000"] + ":" + r["ZDMC00"]).ToArray());
            // A numbered line after an indented one is a diagnosis of its own again.
            Assert.Equal(new[] { "1", "1", "1", "2", "1", "1" }, rows.Select(r => r["ZDJB00"].ToString()).ToArray());
        }

        /// <summary>A panel on admission 514 (all stages) with the Western and TCM rows typed in, saved with 保存.</summary>
        private static string SaveTyped(string[] western, string[] tcm)
        {
            // Each call starts from an empty admission 514, so it sees only the rows it types.
            Clear(514);
            using (Form form = Ui.Host(Module.GetCtrlDiagnoses_ZYForm(Inpatient(514), "0", "0", "0")))
            {
                foreach (string w in western)
                {
                    string[] f = w.Split(':');
                    // Categories are typed by display name. A fourth field, when present, is put
                    // straight into the date cell after the row is typed.
                    DataGridViewRow row = Type(Western(form), "clmZDLB00_", f[0], "clmZDM000_", f[1], "clmZDMC00_", f[2]);
                    if (f.Length > 3) row.Cells["clmZDRQ00_"].Value = f[3];
                }
                foreach (string t in tcm)
                {
                    string[] f = t.Split(':');
                    Type(Tcm(form), "clmZYZDLB_", f[0], "clmZDMZY0_", f[1], "clmZDMCZY_", f[2]);
                }
                // Every message the save raises is joined with '/', so one Contains check can find
                // either a rule message or the success text.
                return string.Join("/", Ui.AnswerEach(() => Tool(form, "btnSave").PerformClick()));
            }
        }

        [Fact]
        public void SaveRefusesBrokenRulesAndSavesNothing()
        {
            // Each refused save is followed by a check that no Western row reached the table.
            Assert.Contains("出院主要诊断只能有一个", SaveTyped(new[] { "出院主要诊断:J18.900:肺炎", "出院主要诊断:I10.x00:高血压" }, new string[0]));
            Assert.Empty(Lines(514, "1"));
            // An O80 delivery as principal diagnosis, with no Z37 outcome code among the rows, is
            // refused. Later in this job the same delivery passes once Z37.000 rows are added.
            Assert.Contains("分娩结局编码Z37", SaveTyped(new[] { "出院主要诊断:O80.000:单胎顺产" }, new string[0]));
            Assert.Empty(Lines(514, "1"));
            Assert.Contains("中医出院主要疾病诊断只能有一个", SaveTyped(new[] { "出院主要诊断:J18.900:肺炎" }, new[] { "出院主病:BNF020:咳嗽", "出院主病:BNG070:眩晕" }));
            Assert.Empty(Lines(514, "1"));
            // With ZS_ZDMSFBXRL set to Y, a row without a code counts as incomplete.
            WithParameter("ZS_ZDMSFBXRL", "Y", () => Assert.Contains("数据不完整", SaveTyped(new[] { "出院主要诊断::肺炎" }, new string[0])));
            Assert.Empty(Lines(514, "1"));
            // A date that is not a yyyyMMdd day is refused, whatever the machine's date format.
            Assert.Contains("数据不完整", SaveTyped(new[] { "出院主要诊断:J18.900:肺炎:20241332" }, new string[0]));
            Assert.Empty(Lines(514, "1"));
            // A repeated diagnosis is pointed out, not refused; with Z37 the delivery passes.
            string saved = SaveTyped(new[] { "出院主要诊断:O80.000:单胎顺产", "出院其他诊断:Z37.000:单胎活产", "出院其他诊断:Z37.000:单胎活产" }, new string[0]);
            Assert.Contains("【出院其他诊断】中的【单胎活产】存在重复", saved);
            Assert.Contains("保存成功", saved);
            // Both repeated Z37.000 rows are kept, after the delivery row.
            Assert.Equal(new[] { "3:O80.000:单胎顺产", "4:Z37.000:单胎活产", "4:Z37.000:单胎活产" }, Lines(514, "1"));
        }

        [Fact]
        public void DialogWithoutTcmStageSavesWesternAndOutcomeRuleFollowsXbasy()
        {
            Clear(514);
            // GetFrmDiagnoses_TYForm returns the dialog without showing it. Show and Pump run its
            // loading before rows are typed, and leaving the using block disposes it.
            using (Form form = Module.GetFrmDiagnoses_TYForm(Inpatient(514), "2", ""))
            {
                form.Show();
                Ui.Pump();
                Type(Western(form), "clmZDMC00_", "肺炎");
                // No TCM stage chosen: the Western rows are saved all the same.
                Assert.Contains("保存成功", Ui.AnswerEach(() => Tool(form, "btn_Save").PerformClick())[0]);
            }
            Assert.Equal(new[] { "3::肺炎" }, Lines(514, "1"));
            Clear(514);
            WithParameter("ZS_XBASY", "Y", () =>
            {
                using (Form form = Module.GetFrmDiagnoses_TYForm(Inpatient(514), "2", "7"))
                {
                    form.Show();
                    Ui.Pump();
                    // Outcome optional but for the principal discharge diagnosis.
                    Type(Western(form), "clmZDMC00_", "肺炎", "clmZDLB00_", "出院其他诊断").Cells["clmZLXG00_"].Value = DBNull.Value;
                    // The other-diagnosis row saves even though its outcome was cleared to DBNull.
                    Assert.Contains("保存成功", Ui.AnswerEach(() => Tool(form, "btn_Save").PerformClick())[0]);
                    Type(Western(form), "clmZDMC00_", "高血压", "clmZDLB00_", "出院主要诊断").Cells["clmZLXG00_"].Value = DBNull.Value;
                    // The principal row, cleared the same way, is refused, so only the earlier 肺炎
                    // row ends up saved.
                    Assert.Contains("数据不完整", Ui.AnswerEach(() => Tool(form, "btn_Save").PerformClick())[0]);
                }
            });
            // 肺炎 comes back as category 4 because 出院其他诊断 was typed into its category after the
            // name.
            Assert.Equal(new[] { "4::肺炎" }, Lines(514, "1"));
        }

        [Fact]
        public void SavingAnInfectiousDiagnosisAsksForTheReportCard()
        {
            // Clear also removes any report card row for 515, so the prompt appears on the first
            // save.
            Clear(515);
            // The seeded A15.000 row is already in the table, so the save needs nothing typed.
            Seed(515, "3:A15.000:肺结核");
            using (Form form = Ui.Host(Module.GetCtrlDiagnoses_ZYForm(Inpatient(515), "0", "2", "7")))
            {
                // Answers go to the windows in order. The first is left to Ui.AnswerEach's
                // default, the second asks whether to register the card now and gets Yes, and the
                // third is the card window that opens.
                List<string> seen = Ui.AnswerEach(() => Tool(form, "btnSave").PerformClick(), null, Press(DialogResult.Yes), null);
                Assert.Contains("是否现在登记传染病报告卡", seen[1]);
                Assert.StartsWith("传染病报告卡", seen[2]);
                WithParameter("ZS_SFQZDJCRB", "Y", () =>
                {
                    // With ZS_SFQZDJCRB set to Y, the second message demands registration instead
                    // of asking.
                    seen = Ui.AnswerEach(() => Tool(form, "btnSave").PerformClick());
                    Assert.Contains("请登记传染病报告卡", seen[1]);
                    Assert.StartsWith("传染病报告卡", seen[2]);
                });
                // A report card row for this admission with the same disease name stops the
                // prompt, leaving only the save message.
                OracleDataAccess.ExecuteNoneQuery("insert into CR_CRBDJ0 (DJID00, ZYID00, JBMC00) values (515, 515, '肺结核')");
                Assert.Equal(1, Ui.AnswerEach(() => Tool(form, "btnSave").PerformClick()).Count);
            }
            // The admission is cleared again so the card row does not stay behind for other jobs.
            Clear(515);
        }

        [Fact]
        public void RowsMoveIndentInsertAndDelete()
        {
            Clear(513);
            // Rows are seeded in PLXH00 order: 高血压, 肺炎, 2型糖尿病.
            Seed(513, "4:I10.x00:高血压", "4:J18.900:肺炎", "4:E11.900:2型糖尿病");
            using (Form form = Ui.Host(Module.GetCtrlDiagnoses_ZYForm(Inpatient(513), "0", "2", "7")))
            {
                DataGridViewX grid = Western(form);
                // The grid is focused before each toolbar action, as a user's click would leave
                // it.
                grid.Focus();
                grid.CurrentCell = grid.Rows[1].Cells["clmZDMC00_"];
                // btnPrior moves 肺炎 above 高血压, so it is row 0 for the indent steps.
                Tool(form, "btnPrior").PerformClick();
                grid.CurrentCell = grid.Rows[0].Cells["clmZDMC00_"];
                // Each right step puts five more spaces before the name, so two steps give ten.
                // btnleft then takes five away, leaving level 2.
                Tool(form, "btnright").PerformClick();
                Tool(form, "btnright").PerformClick();
                Assert.Equal("          肺炎", grid.Rows[0].Cells["clmZDMC00_"].Value);
                Tool(form, "btnleft").PerformClick();
                Assert.Contains("保存成功", Ui.AnswerEach(() => Tool(form, "btnSave").PerformClick())[0]);
                // The level is saved as the name's indent.
                Assert.Equal(new[] { "     肺炎", "高血压", "2型糖尿病" }, OracleDataAccess.ExecuteDataSet("select ZDMC00 from BQ_BRZDXX where ZYID00 = 513 order by PLXH00")
                    .Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());

                grid.Focus();
                grid.CurrentCell = grid.Rows[2].Cells["clmZDMC00_"];
                // Deletion asks for confirmation first. The final table check shows it took effect
                // without another save.
                Assert.Contains("确定要删除选中西医诊断吗", Ui.AnswerEach(() => Tool(form, "btnDel").PerformClick(), Press(DialogResult.Yes))[0]);
                Assert.Equal(new[] { "4:J18.900:肺炎", "4:I10.x00:高血压" }, Shown(grid));
                grid.Focus();
                grid.CurrentCell = grid.Rows[1].Cells["clmZDMC00_"];
                // btnInsert puts an empty row before the current row and turns off the grid's
                // new-row line.
                Tool(form, "btnInsert").PerformClick();
                Assert.Equal(new[] { "4:J18.900:肺炎", "::", "4:I10.x00:高血压" }, Shown(grid));
                Assert.False(grid.AllowUserToAddRows);
            }
            // The inserted blank row was never saved. Names come back trimmed, so the indented 肺炎
            // still matches.
            Assert.Equal(new[] { "4:J18.900:肺炎", "4:I10.x00:高血压" }, Lines(513, "1"));
            // The level is saved too: reopened, 右移 takes the row saved at level 2 to level 3.
            using (Form form = Ui.Host(Module.GetCtrlDiagnoses_ZYForm(Inpatient(513), "0", "2", "7")))
            {
                DataGridViewX grid = Western(form);
                grid.Focus();
                grid.CurrentCell = grid.Rows[0].Cells["clmZDMC00_"];
                Tool(form, "btnright").PerformClick();
                Assert.Equal("          肺炎", grid.Rows[0].Cells["clmZDMC00_"].Value);
            }
        }

        [Fact]
        public void StageCopyReplacesTheTargetStage()
        {
            Clear(514);
            // Two Western and two TCM rows are seeded in one stage's categories, plus a category 4
            // row that the copy must overwrite.
            Seed(514, "8:J18.900:肺炎", "8:I10.x00:高血压", "h:BNF020:咳嗽", "i:ZBF020:风热证", "4::旧诊断");
            using (Form form = Ui.Host(Module.GetCtrlDiagnoses_ZYForm(Inpatient(514), "0", "0", "0")))
            {
                ComboBoxEx from = Ui.Find<ComboBoxEx>(form, "comboBoxEx1"), to = Ui.Find<ComboBoxEx>(form, "cmbZyPlLr1");
                // Choosing the same index in both boxes is refused before anything is copied.
                from.SelectedIndex = 3;
                to.SelectedIndex = 3;
                Assert.Contains("请选择不同的诊断", Ui.AnswerEach(() => Ui.Find<ButtonX>(form, "buttonX1").PerformClick())[0]);
                // Target index 1 receives discharge categories. The first Western copy becomes 3
                // and the rest become 4, TCM h and i become a and b, and 旧诊断 is gone.
                to.SelectedIndex = 1;
                List<string> seen = Ui.AnswerEach(() => Ui.Find<ButtonX>(form, "buttonX1").PerformClick(), Press(DialogResult.Yes));
                Assert.Contains("是否覆盖原来的诊断", seen[0]);
                Assert.Contains("复制成功", seen[1]);
                Assert.Contains("a:BNF020:咳嗽", Shown(Tcm(form)));
                // The source rows stay, so the copy adds new rows rather than moving them.
                Assert.Equal(new[] { "3:J18.900:肺炎", "4:I10.x00:高血压", "8:J18.900:肺炎", "8:I10.x00:高血压" }, Lines(514, "1"));
                Assert.Equal(new[] { "a:BNF020:咳嗽", "b:ZBF020:风热证", "h:BNF020:咳嗽", "i:ZBF020:风热证" }, Lines(514, "0"));
                // Into a stage other than 出院 every row takes the stage's secondary category, none is promoted.
                from.SelectedIndex = 1;
                to.SelectedIndex = 4;
                Ui.AnswerEach(() => Ui.Find<ButtonX>(form, "buttonX1").PerformClick(), Press(DialogResult.Yes));
            }
            // Only category 1 rows are compared, because the other stages still hold their earlier
            // rows.
            Assert.Equal(new[] { "1:J18.900:肺炎", "1:I10.x00:高血压" }, Lines(514, "1").Where(l => l.StartsWith("1")).ToArray());
            // The TCM rows of the target stage are picked out by their first letter in the same
            // way.
            Assert.Equal(new[] { "d:BNF020:咳嗽", "j:ZBF020:风热证" }, Lines(514, "0").Where(l => l[0] == 'd' || l[0] == 'j').ToArray());
        }

        [Fact]
        public void ReviewModeCodesMorphologyAndCopiesWithoutAddingNames()
        {
            Clear(514);
            // The seed is one category 1 row, one stage 8 row and one category 3 row, followed by
            // nine code-less rows named 其他1 to 其他9.
            Seed(514, new[] { "1:I10.x00:高血压", "8:J18.900:肺炎", "3:C34.900:肺恶性肿瘤" }.Concat(Enumerable.Range(1, 9).Select(i => "4::其他" + i)).ToArray());
            // The four-argument panel (ZS_XBASY off, as seeded).
            using (Form form = Module.GetFrmDiagnoses_TYForm(Inpatient(514), "0", "0", true))
            {
                // Showing and pumping runs the dialog's loading before the grid is read.
                form.Show();
                Ui.Pump();
                DataGridViewX grid = Western(form);
                // The grid opens with the category 1 row, then the category 3 row, then the first
                // 其他 row, and holds ten rows in all.
                Assert.Equal(new[] { "1:I10.x00:高血压", "3:C34.900:肺恶性肿瘤", "4::其他1" }, Shown(grid).Take(3).ToArray());
                Assert.Equal(10, Shown(grid).Length);
                // In this mode the name column is read-only, copy is offered and insert is not.
                Assert.True(grid.Columns["clmZDMC00_"].ReadOnly && Tool(form, "btnCopy").Visible && !Tool(form, "btnInsert").Visible);
                Assert.False(grid.AllowUserToAddRows);

                DataGridViewRow main = grid.Rows[1];
                // xa with A released opens the morphology list for the C34.900 row. Picking
                // M8140/3 by ICD100 fills in the morphology name 腺癌.
                Key(grid, main, "clmFZBM00_XY", "xa", Keys.A);
                Pick(form, "selFZMC00_XY", "ICD100", "M8140/3");
                Assert.Equal("腺癌", main.Cells["clmFZMC00_XY"].Value);
                grid.Focus();
                grid.CurrentCell = main.Cells["clmZDMC00_"];
                // Copying the current C34.900 row inserts a category 4 duplicate directly below
                // it, at row 2.
                Tool(form, "btnCopy").PerformClick();
                grid.CurrentCell = grid.Rows[2].Cells["clmZDMC00_"];
                Assert.Equal("4:C34.900:肺恶性肿瘤", Shown(grid)[2]);
                Assert.Contains("保存成功", Ui.AnswerEach(() => Tool(form, "btn_Save").PerformClick())[0]);
            }
            // Both the original and the copy carry the picked morphology code in FZBM00.
            DataTable rows = OracleDataAccess.ExecuteDataSet("select ZDLB00, FZBM00 from BQ_BRZDXX where ZYID00 = 514 and ZDM000 = 'C34.900' order by ZDLB00").Tables[0];
            Assert.Equal(new[] { "3:M8140/3", "4:M8140/3" }, rows.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).ToArray());
            // The nine 其他 rows are still nine after the copy and the save.
            Assert.Equal(9, Lines(514, "1").Count(l => l.StartsWith("4::其他")));
        }

        [Fact]
        public void DeathOrderMakesDeathTheTcmDischargeOutcome()
        {
            Clear(515);
            // A discharge TCM row 'a' and a stage row 'h' are seeded for the same disease, and
            // both outcomes are then cleared.
            Seed(515, "a:BNF020:咳嗽", "h:BNF020:咳嗽");
            OracleDataAccess.ExecuteNoneQuery("update BQ_BRZDXX set ZLXG00 = null where ZYID00 = 515");
            using (Form form = Ui.Host(Module.GetCtrlDiagnoses_ZYForm(Inpatient(515), "0", "0", "0")))
            {
                // A TCM discharge row without an outcome gets 死亡 when an order mentions death.
                DataGridViewX grid = Tcm(form);
                // Making the row current is enough to fill the outcome, which is read here as its
                // formatted text.
                grid.CurrentCell = grid.Rows[0].Cells["clmZDMCZY_"];
                Assert.Equal("死亡", grid.Rows[0].Cells["clmZLXGZY_"].FormattedValue);
                grid.CurrentCell = grid.Rows[1].Cells["clmZDMCZY_"];
                // The 'h' row gets 好转 rather than 死亡.
                Assert.Equal("好转", grid.Rows[1].Cells["clmZLXGZY_"].FormattedValue);
            }
            // The admission is cleared so the rows with no outcome do not reach other jobs.
            Clear(515);
        }

        [Fact]
        public void StagesShowTheirDiagnoses()
        {
            // The full panel on inpatient 500 starts by listing every Western row.
            using (Form form = Ui.Host(Module.GetCtrlDiagnoses_ZYForm(Inpatient(500), "0", "0", "0")))
            {
                DataGridViewX western = Western(form), tcm = Tcm(form);
                Assert.Equal(6, Shown(western).Length);
                // FormattedValue gives the category's display text, here 门诊诊断 for the first row.
                Assert.Equal("门诊诊断", western.Rows[0].Cells["clmZDLB00_"].FormattedValue);
                // Each cmbXyPlLr index limits the Western grid to one stage's categories: index 1
                // shows 3 and 4, and index 2 shows 2.
                Ui.Find<ComboBoxEx>(form, "cmbXyPlLr").SelectedIndex = 1;
                Assert.Equal(new[] { "3:J18.900:肺炎", "4:I10.x00:高血压" }, Shown(western));
                Ui.Find<ComboBoxEx>(form, "cmbXyPlLr").SelectedIndex = 2;
                Assert.Equal(new[] { "2:J18.900:肺炎", "2:I10.x00:高血压" }, Shown(western));
                // cmbZyPlLr does the same for the TCM grid: index 3 shows h and i, and index 1
                // shows a and b.
                Ui.Find<ComboBoxEx>(form, "cmbZyPlLr").SelectedIndex = 3;
                Assert.Equal(new[] { "h:BNF020:咳嗽", "i:ZBF020:风热证" }, Shown(tcm));
                Ui.Find<ComboBoxEx>(form, "cmbZyPlLr").SelectedIndex = 1;
                Assert.Equal(new[] { "a:BNF020:咳嗽", "b:ZBF020:风热证" }, Shown(tcm));
            }
        }
    }
}
