/*
 * Drives the diagnosis maintenance form FrmDiagnoses_sc and the panels CtrlDiagnoses and
 * CtrlDiagnoses_ZY_Browse against a live Oracle database, clicking toolbar items and typing into
 * grid cells as a user would. Each test clears and seeds the rows of its own admission with the
 * SQL helpers, opens the screen, and checks both the grid and the tables. The ward table BQ_BRZDXX
 * belongs to the form, and the older table BA_BRZD01 belongs to CtrlDiagnoses. Ui.AnswerEach wraps
 * every action that raises dialogs, and its returned texts are asserted in order. The xUnit "db"
 * collection keeps these tests from running in parallel with others that share the database.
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
using Xunit;

namespace Medical.Resident.Diagnoses.Tests
{
    /// <summary>
    /// 病人诊断信息维护 FrmDiagnoses_sc, the old-style panel CtrlDiagnoses and the browse panel
    /// CtrlDiagnoses_ZY_Browse, opened as the host example opens them. Seeded inpatient 800 is only read;
    /// 801-806 are admissions whose rows each test writes first.
    /// </summary>
    [Collection("db")]
    public class MaintenanceScreensTests
    {
        // ---------------------------------------------------------------- helpers

        private static void Sql(string sql, params object[] values)
        {
            // Binds each value by position as p0, p1 and so on, so the SQL text must name its
            // placeholders :p0, :p1 in the same order as the arguments.
            OracleDataAccess.ExecuteNoneQuery(sql, values.Select((v, i) => new OracleParameter("p" + i, v)).ToArray());
        }

        /// <summary>BQ_BRZDXX rows of zyid as "ZDLB00:ZDM000:ZDMC00", sorted.</summary>
        private static string[] Ward(int zyid)
        {
            // Joining by string concatenation turns a null column into an empty piece, so a row
            // with no code reads "3::肺炎". Sorting makes the assertions independent of the order
            // the rows come back in.
            return OracleDataAccess.ExecuteDataSet("select ZDLB00, ZDM000, ZDMC00 from BQ_BRZDXX where ZYID00 = :p0", new OracleParameter("p0", zyid))
                .Tables[0].Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]).OrderBy(s => s).ToArray();
        }

        /// <summary>A ward diagnosis of zyid: category, code, name, outcome '1'.</summary>
        private static void AddWard(int zyid, string zdlb00, string zdm000, string zdmc00, string zdrq00 = "20241216", string zlxg00 = "1")
        {
            // The patient id is derived as zyid minus 720, so 801 gives 81, the value the save
            // test expects back. The id comes from the sequence, and the time, SFYZ00 '0', entry
            // user 7 and ZDFS00 '1' are fixed. Passing null for the code or outcome seeds
            // incomplete rows for the validation tests.
            Sql("insert into BQ_BRZDXX (ID0000, BRID00, ZYID00, ZDLB00, ZDM000, ZDMC00, ZDRQ00, ZDSJ00, SFYZ00, ZLXG00, LRR000, ZDFS00) " +
                "values (SQ_BQ_BRZDXX_ID0000.nextval, :p0, :p1, :p2, :p3, :p4, :p5, '09:00:00', '0', :p6, 7, '1')", zyid - 720, zyid, zdlb00, zdm000, zdmc00, zdrq00, zlxg00);
        }

        /// <summary>
        /// Seeds one BA_BRZD01 row with category fixed to '3' and doctor 7. The tests read ZDLX00
        /// '1' as a Western row and '0' as a TCM one, and pass null for zyzdlx or zdbm00 to make
        /// incomplete rows.
        /// </summary>
        private static void AddOld(int zyid, int zdxh00, string zdlx00, string zyzdlx, string zdbm00, string zdmc00)
        {
            Sql("insert into BA_BRZD01 (ZYID00, ZDXH00, ZDLX00, ZDLB00, ZYZDLX, ZDBM00, ZDMC00, ZDRQ00, ZDSJ00, ZLXGDM, SFYZDM, YS0000, ZWXM00) " +
                "values (:p0, :p1, :p2, '3', :p3, :p4, :p5, '20241216', '09:00:00', '1', '0', 7, '张三')", zyid, zdxh00, zdlx00, zyzdlx, zdbm00, zdmc00);
        }

        /// <summary>BA_BRZD01 rows of zyid as "ZDXH00:ZDLX00:ZDLB00:ZYZDLX:ZDBM00:ZDMC00:YS0000".</summary>
        private static string[] Old(int zyid)
        {
            // Null columns come back as DBNull, which string.Join writes as nothing, so a row with
            // no TCM type reads "1:0:3::BNF020:咳嗽:7". Ordering by ZDXH00 keeps the sequence
            // numbers in grid order.
            return OracleDataAccess.ExecuteDataSet("select ZDXH00, ZDLX00, ZDLB00, ZYZDLX, ZDBM00, ZDMC00, YS0000 from BA_BRZD01 where ZYID00 = :p0 order by ZDXH00",
                new OracleParameter("p0", zyid)).Tables[0].Rows.Cast<DataRow>().Select(r => string.Join(":", r.ItemArray)).ToArray();
        }

        /// <summary>
        /// A null type uses the one-argument constructor, which in the tests hides the cbSelAll
        /// toggle and lists every category. The grid is read only after Show and a Pump have run.
        /// </summary>
        private static FrmDiagnoses_sc Open(int zyid, string diagnoseType)
        {
            FrmDiagnoses_sc form = diagnoseType == null ? new FrmDiagnoses_sc(zyid) : new FrmDiagnoses_sc(zyid, diagnoseType);
            form.Show();
            Ui.Pump();
            return form;
        }

        private static BaseItem Tool(System.Windows.Forms.Control form, string name)
        {
            // Toolbar buttons live on the DotNetBar Bar named bar1 and are found by item name. The
            // cast to BaseItem gives access to PerformClick and Visible.
            return (BaseItem)Ui.Find<Bar>(form, "bar1").Items[name];
        }

        /// <summary>The grid's rows that have a code, as "category:code", sorted.</summary>
        private static string[] Shown(DataGridView grid, string category, string code)
        {
            // Skips the new row and any row whose code is blank; Convert.ToString turns a null or
            // DBNull cell into "", so empty placeholder rows are not counted.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && Convert.ToString(r.Cells[code].Value).Trim() != "")
                .Select(r => r.Cells[category].Value + ":" + r.Cells[code].Value).OrderBy(s => s).ToArray();
        }

        /// <summary>
        /// Answer action that closes a dialog with Yes. It is used for the delete confirmation and
        /// for the unregistered infectious disease prompt.
        /// </summary>
        private static readonly Action<Form> Yes = f => f.DialogResult = DialogResult.Yes;

        /// <summary>Types text into the cell being edited; the key opens the ICD picker, which picks code (null: closed).</summary>
        private static List<string> TypeAndPick(DataGridView grid, string text, string code)
        {
            // The text goes into the live editing control, so BeginEdit must already have run on
            // the target cell, either by Edit or by the form opening in edit mode.
            grid.EditingControl.Text = text;
            // Pressing a key in the editor is what brings up the picker or the category warning.
            // The returned list holds the texts of the dialogs seen, and the tests read its first
            // entry.
            return Ui.AnswerEach(() => Ui.Key(grid.EditingControl, Keys.A), f =>
            {
                // Only the ICD picker is driven. Any other dialog, such as the "请先选择诊断类别" warning,
                // gets no action from this handler.
                if (f is FrmDiagnoses_Browse && code != null)
                {
                    TextBoxX search = Ui.Find<TextBoxX>(f, "textBoxX1");
                    // Repeats the typed text in the picker's search box, so for example "FY"
                    // filters the list before J18.900 is chosen.
                    search.Text = text;
                    DataGridViewX list = Ui.Find<DataGridViewX>(f, "dataGridViewX1");
                    // The code is matched against the first column and the second cell is made
                    // current. First throws if the filtered list lacks the code, which fails the
                    // test.
                    list.CurrentCell = list.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == code).Cells[1];
                    // Return in the search box confirms the current row, which fills the code and
                    // the name into the grid (J18.900 gives 肺炎).
                    Ui.Key(search, Keys.Return);
                }
            });
        }

        private static void Edit(DataGridView grid, string column, int row)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // Passing true selects the whole cell content, so text typed afterwards replaces what
            // was there.
            grid.BeginEdit(true);
        }

        // ---------------------------------------------------------------- FrmDiagnoses_sc

        [Fact]
        public void ShowsTheTypeAndAllDiagnoses()
        {
            // Inpatient 800 is seeded with five ward rows. Opened with type "2", the form at first
            // shows only categories 3 and 4.
            using (FrmDiagnoses_sc form = Open(800, "2"))
            {
                DataGridViewX grid = Ui.Find<DataGridViewX>(form, "dgvDiagnoses1");
                Assert.Equal(new[] { "3:J18.900", "4:I10.x00" }, Shown(grid, "clmZDLB00_", "clmZDM000_"));
                Assert.True(Tool(form, "cbSelAll").Visible);
                // The first click lists all five rows, including the TCM categories a and b, and
                // the second click goes back to the two.
                Tool(form, "cbSelAll").PerformClick();
                Assert.Equal(new[] { "2:J18.900", "3:J18.900", "4:I10.x00", "a:BNF020", "b:ZBF020" }, Shown(grid, "clmZDLB00_", "clmZDM000_"));
                Tool(form, "cbSelAll").PerformClick();
                Assert.Equal(2, Shown(grid, "clmZDLB00_", "clmZDM000_").Length);
            }
            // Without a type the toggle is hidden and all five rows show from the start.
            using (FrmDiagnoses_sc form = Open(800, null))
            {
                Assert.False(Tool(form, "cbSelAll").Visible);
                Assert.Equal(5, Shown(Ui.Find<DataGridViewX>(form, "dgvDiagnoses1"), "clmZDLB00_", "clmZDM000_").Length);
            }
        }

        [Fact]
        public void RowsFromThePickerAndByHandAreSavedAndShowAgain()
        {
            // Clearing first lets the test run again against the same admission.
            Sql("delete from BQ_BRZDXX where ZYID00 = 801");
            using (FrmDiagnoses_sc form = Open(801, "2"))
            {
                DataGridViewX grid = Ui.Find<DataGridViewX>(form, "dgvDiagnoses1");
                // The form opens editing the code of a new row whose category is preset to 出院主要诊断.
                Assert.Equal("clmZDM000_", grid.CurrentCell.OwningColumn.Name);
                Assert.Equal("3", grid.CurrentRow.Cells["clmZDLB00_"].Value);
                // The first dialog seen is the ICD picker, whose caption starts with this text.
                Assert.StartsWith("国际病例标准分类码", TypeAndPick(grid, "FY", "J18.900")[0]);
                Assert.Equal("肺炎", grid.CurrentRow.Cells["clmZDMC00_"].Value);

                // A row typed by hand: a category first, else the picker does not open.
                Edit(grid, "clmZDM000_", grid.NewRowIndex);
                // A new row with no category refuses the key with a warning, and the picker does
                // not open.
                Assert.Contains("请先选择诊断类别", TypeAndPick(grid, "Z", null)[0]);
                // The row index is kept so the category, code and name all go to the same row.
                int row = grid.CurrentRow.Index;
                grid.Rows[row].Cells["clmZDLB00_"].Value = "4";
                Edit(grid, "clmZDM000_", row);
                TypeAndPick(grid, "Z99.900", null);
                Edit(grid, "clmZDMC00_", row);
                TypeAndPick(grid, "自拟诊断", null);
                grid.EndEdit();

                // Exactly one message follows a valid save, and the form then closes with OK.
                List<string> seen = Ui.AnswerEach(() => Tool(form, "btnSave").PerformClick());
                Assert.Equal(1, seen.Count);
                Assert.Contains("保存成功", seen[0]);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(new[] { "3:J18.900:肺炎", "4:Z99.900:自拟诊断" }, Ward(801));
            DataRow saved = OracleDataAccess.ExecuteDataSet("select BRID00, SFYZ00, ZLXG00, LRR000, ZDRQ00 from BQ_BRZDXX where ZYID00 = 801 and ZDLB00 = '3'").Tables[0].Rows[0];
            // BRID00 is 81 from 801 minus 720, and numeric columns come back as decimals, hence
            // 81m and 7m. The diagnosis date is SystemUtil.BeginDate.
            Assert.Equal(new object[] { 81m, "0", "1", 7m, Medical.Common.Util.SystemUtil.BeginDate }, saved.ItemArray);
            // Reopening the form shows that the saved rows load again.
            using (FrmDiagnoses_sc form = Open(801, "2"))
            {
                Assert.Equal(new[] { "3:J18.900", "4:Z99.900" }, Shown(Ui.Find<DataGridViewX>(form, "dgvDiagnoses1"), "clmZDLB00_", "clmZDM000_"));
            }
        }

        [Fact]
        public void DeleteTakesTheSelectedRowsOutOnSave()
        {
            Sql("delete from BQ_BRZDXX where ZYID00 = 802");
            AddWard(802, "3", "J18.900", "肺炎");
            AddWard(802, "4", "I10.x00", "高血压");
            AddWard(802, "4", "E11.900", "2型糖尿病");
            using (FrmDiagnoses_sc form = Open(802, "2"))
            {
                DataGridViewX grid = Ui.Find<DataGridViewX>(form, "dgvDiagnoses1");
                // With nothing selected, the delete button only warns.
                grid.ClearSelection();
                Assert.Contains("请选择要删除的项目", Ui.AnswerEach(() => Tool(form, "toolStripButton1").PerformClick())[0]);
                // Selects both category 4 rows, so one click deletes two of the three.
                grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["clmZDLB00_"].Value) == "4").ToList().ForEach(r => r.Selected = true);
                Assert.Contains("确定要删除选中信息吗", Ui.AnswerEach(() => Tool(form, "toolStripButton1").PerformClick(), Yes)[0]);
                Assert.Equal(new[] { "3:J18.900" }, Shown(grid, "clmZDLB00_", "clmZDM000_"));
                // The database still holds three rows: deletion only changes the grid until Save.
                Assert.Equal(3, Ward(802).Length);
                Assert.Contains("保存成功", Ui.AnswerEach(() => Tool(form, "btnSave").PerformClick())[0]);
            }
            Assert.Equal(new[] { "3:J18.900:肺炎" }, Ward(802));
            // The last row deleted too, the save takes it out.
            using (FrmDiagnoses_sc form = Open(802, "2"))
            {
                DataGridViewX grid = Ui.Find<DataGridViewX>(form, "dgvDiagnoses1");
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                Ui.AnswerEach(() => Tool(form, "toolStripButton1").PerformClick(), Yes);
                Assert.Contains("保存成功", Ui.AnswerEach(() => Tool(form, "btnSave").PerformClick())[0]);
            }
            Assert.Empty(Ward(802));
        }

        [Fact]
        public void TogglingAllDiagnosesEndsTheEditOfTheNewRow()
        {
            Sql("delete from BQ_BRZDXX where ZYID00 = 802");
            AddWard(802, "3", "J18.900", "肺炎");
            using (FrmDiagnoses_sc form = Open(802, "2"))
            {
                DataGridViewX grid = Ui.Find<DataGridViewX>(form, "dgvDiagnoses1");
                // Two clicks return to the default view; the test then checks that the new row's
                // edit was ended by the toggle.
                Tool(form, "cbSelAll").PerformClick();
                Tool(form, "cbSelAll").PerformClick();
                // The user clicks the new row's code cell (a click where an editor is shown goes to it) and types.
                System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns["clmZDM000_"].Index, grid.NewRowIndex, false);
                // If an editor control already sits at the centre of the code cell, a user's click
                // there lands in it. Otherwise the test starts the edit on that cell itself.
                if (grid.GetChildAtPoint(new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2), GetChildAtPointSkip.Invisible) == null)
                {
                    grid.CurrentCell = grid["clmZDM000_", grid.NewRowIndex];
                    grid.BeginEdit(true);
                }
                // The code lands in the new row, which asks for its category first; the principal diagnosis is left.
                Assert.Contains("请先选择诊断类别", TypeAndPick(grid, "GXY", "I10.x00")[0]);
                // Rows that are entirely empty read "::" and are dropped, leaving the principal
                // diagnosis and the new row holding only "GXY".
                Assert.Equal(new[] { "3:J18.900:肺炎", ":GXY:" }, grid.Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["clmZDLB00_"].Value + ":" + r.Cells["clmZDM000_"].Value + ":" + r.Cells["clmZDMC00_"].Value).Where(s => s != "::").ToArray());
            }
        }

        [Fact]
        public void AnOutpatientDiagnosisIsCopiedAndAnInfectiousOneOffersTheReportQuery()
        {
            Sql("delete from BQ_BRZDXX where ZYID00 = 803");
            Sql("delete from CR_CRBDJ0 where ZYID00 = 803");
            using (FrmDiagnoses_sc form = Open(803, "4"))
            {
                DataGridViewX grid = Ui.Find<DataGridViewX>(form, "dgvDiagnoses1");
                // Type "4" presets the new row to category 1.
                Assert.Equal("1", grid.CurrentRow.Cells["clmZDLB00_"].Value);
                TypeAndPick(grid, "HL", "A00.900");
                // The save message is answered by default, the infectious prompt with Yes, and the
                // third dialog is the report card query for admission 803.
                List<string> seen = Ui.AnswerEach(() => Tool(form, "btnSave").PerformClick(), null, Yes);
                Assert.Equal(3, seen.Count);
                Assert.Contains("保存成功", seen[0]);
                Assert.Contains("病人有传染病未登记", seen[1]);
                Assert.StartsWith("传染病报告卡查询", seen[2]);
                Assert.Contains("ZY0803", seen[2]);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // The only row was an outpatient one, so it is copied as the admission and discharge diagnosis.
            Assert.Equal(new[] { "1:A00.900:霍乱", "2:A00.900:霍乱", "3:A00.900:霍乱" }, Ward(803));
            // Saved again, the row is not copied a second time.
            using (FrmDiagnoses_sc form = Open(803, "4"))
            {
                // A second save finds the copies present and adds none, so the three rows stay.
                Assert.Contains("保存成功", Ui.AnswerEach(() => Tool(form, "btnSave").PerformClick(), null, Yes)[0]);
            }
            Assert.Equal(new[] { "1:A00.900:霍乱", "2:A00.900:霍乱", "3:A00.900:霍乱" }, Ward(803));
        }

        [Fact]
        public void ExitClosesWithCancelAndSavesNothing()
        {
            using (FrmDiagnoses_sc form = Open(800, "2"))
            {
                TypeAndPick(Ui.Find<DataGridViewX>(form, "dgvDiagnoses1"), "GXY", "I10.x00");
                // Exit discards the picked row: the dialog result is Cancel and inpatient 800
                // keeps its five rows.
                Tool(form, "btnExit").PerformClick();
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
            }
            Assert.Equal(5, Ward(800).Length);
        }

        [Fact]
        public void FrmDiagnosesScCheckRefusesTwoPrincipalDischargeDiagnosesAndIncompleteRows()
        {
            Sql("delete from BQ_BRZDXX where ZYID00 = 804");
            AddWard(804, "3", "J18.900", "肺炎");
            AddWard(804, "3", "I10.x00", "高血压");
            using (FrmDiagnoses_sc form = Open(804, "2"))
            {
                // Two category 3 rows block the save with one message, and the form stays open
                // without OK.
                List<string> seen = Ui.AnswerEach(() => Tool(form, "btnSave").PerformClick());
                Assert.Equal(1, seen.Count);
                Assert.Contains("出院主要诊断只能有一个", seen[0]);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }

            Sql("delete from BQ_BRZDXX where ZYID00 = 804");
            AddWard(804, "3", null, "肺炎");
            // "20241301" has month 13, and the outcome is null, so this row fails on both its date
            // and its outcome.
            AddWard(804, "4", "I10.x00", "高血压", "20241301", null);
            using (FrmDiagnoses_sc form = Open(804, "2"))
            {
                DataGridViewX grid = Ui.Find<DataGridViewX>(form, "dgvDiagnoses1");
                // Errors go on the cells themselves: the row with no code is flagged on its name,
                // while its valid date carries no error.
                Assert.Contains("数据不完整", Ui.AnswerEach(() => Tool(form, "btnSave").PerformClick())[0]);
                DataGridViewRow noCode = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["clmZDLB00_"].Value) == "3");
                DataGridViewRow badDate = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["clmZDLB00_"].Value) == "4");
                Assert.Equal("请输入内容", noCode.Cells["clmZDMC00_"].ErrorText);
                Assert.Equal("请选择治疗效果", badDate.Cells["clmZLXG00_"].ErrorText);
                Assert.Equal("日期格式错误", badDate.Cells["clmZDRQ00_"].ErrorText);
                Assert.Equal("", noCode.Cells["clmZDRQ00_"].ErrorText);
            }
            // The failed check leaves both seeded rows as they were.
            Assert.Equal(new[] { "3::肺炎", "4:I10.x00:高血压" }, Ward(804));
        }

        // ---------------------------------------------------------------- CtrlDiagnoses

        [Fact]
        public void PanelEditsAndAddsRowsOfTheOldTable()
        {
            Sql("delete from BA_BRZD01 where ZYID00 = 805");
            // One Western row, number 1, of category 3 and TCM type 0.
            AddOld(805, 1, "1", "0", "J18.900", "肺炎");
            CtrlDiagnoses panel = new CtrlDiagnoses(805);
            using (Form form = Ui.Host(panel))
            {
                DataGridViewX grid = Ui.Find<DataGridViewX>(panel, "dgvDiagnoses");
                Assert.Equal(new[] { "3:J18.900" }, Shown(grid, "clmZDLB00", "clmZDBM00"));
                Edit(grid, "clmZDMC00", 0);
                // Editing the name cell of the existing row also opens the picker, and choosing
                // I10.x00 replaces both its code and its name.
                Assert.StartsWith("国际病例标准分类码", TypeAndPick(grid, "GXY", "I10.x00")[0]);

                // A new row: Western, the next number and the signed-in doctor by default; a category, then the name.
                grid.CurrentCell = grid["clmZDLB00", grid.NewRowIndex];
                // The category is set before the name, since the picker asks for a category first.
                grid.CurrentCell.Value = "4";
                Edit(grid, "clmZDMC00", grid.CurrentRow.Index);
                TypeAndPick(grid, "FY", "J18.900");
                Assert.Contains("保存成功", Ui.AnswerEach(() => Ui.Find<ToolStrip>(panel, "toolStrip1").Items["btnSave"].PerformClick())[0]);
            }
            // The edited row keeps number 1, and the new row gets number 2, Western type 1, TCM
            // type 0 and doctor 7 as the signed-in defaults.
            Assert.Equal(new[] { "1:1:3:0:I10.x00:高血压:7", "2:1:4:0:J18.900:肺炎:7" }, Old(805));
            using (Form form = Ui.Host(new CtrlDiagnoses(805)))
            {
                Assert.Equal(new[] { "3:I10.x00", "4:J18.900" }, Shown(Ui.Find<DataGridViewX>(form, "dgvDiagnoses"), "clmZDLB00", "clmZDBM00"));
            }
        }

        [Fact]
        public void SaveOffersTheReportQueryForAnInfectiousWardDiagnosis()
        {
            Sql("delete from BA_BRZD01 where ZYID00 = 806");
            Sql("delete from BQ_BRZDXX where ZYID00 = 806");
            Sql("delete from CR_CRBDJ0 where ZYID00 = 806");
            // The ward table already holds cholera, and the panel adds the same code to the old
            // table. The save then raises the infectious prompt with admission 806 in the report
            // query.
            AddWard(806, "3", "A00.900", "霍乱");
            CtrlDiagnoses panel = new CtrlDiagnoses(806);
            using (Form form = Ui.Host(panel))
            {
                DataGridViewX grid = Ui.Find<DataGridViewX>(panel, "dgvDiagnoses");
                grid.CurrentCell = grid["clmZDLB00", grid.NewRowIndex];
                grid.CurrentCell.Value = "3";
                Edit(grid, "clmZDMC00", grid.CurrentRow.Index);
                TypeAndPick(grid, "HL", "A00.900");
                List<string> seen = Ui.AnswerEach(() => Ui.Find<ToolStrip>(panel, "toolStrip1").Items["btnSave"].PerformClick(), null, Yes);
                Assert.Equal(3, seen.Count);
                Assert.Contains("病人有传染病未登记", seen[1]);
                Assert.Contains("ZY0806", seen[2]);
            }
            // Only the row entered in the panel reaches BA_BRZD01.
            Assert.Equal(new[] { "1:1:3:0:A00.900:霍乱:7" }, Old(806));
        }

        [Fact]
        public void ExitLockAndAnotherInpatient()
        {
            CtrlDiagnoses panel = new CtrlDiagnoses(800);
            using (Form form = Ui.Host(panel))
            {
                ToolStrip tools = Ui.Find<ToolStrip>(panel, "toolStrip1");
                DataGridViewX grid = Ui.Find<DataGridViewX>(panel, "dgvDiagnoses");
                Assert.Equal(2, Shown(grid, "clmZDLB00", "clmZDBM00").Length);
                // Disabling hides the toolbar and makes the grid read-only. Enabling again clears
                // ReadOnly, but the toolbar stays hidden.
                panel.SetControlEnable(false);
                Assert.False(tools.Visible);
                Assert.True(grid.ReadOnly);
                panel.SetControlEnable(true);
                Assert.False(tools.Visible);
                Assert.False(grid.ReadOnly);

                // ResetInpatient reloads the grid for another admission on the same panel, and
                // Pump lets the reload finish before the grid is read.
                panel.ResetInpatient(801);
                Ui.Pump();
                Assert.Empty(Shown(grid, "clmZDLB00", "clmZDBM00"));
                panel.ResetInpatient(800);
                Ui.Pump();
                Assert.Equal(new[] { "3:BNF020", "3:J18.900" }, Shown(grid, "clmZDLB00", "clmZDBM00"));
                // After ResetInpatient a new row takes the business date.
                grid.CurrentCell = grid["clmZDLB00", grid.NewRowIndex];
                Assert.Equal(Medical.Common.Util.SystemUtil.BeginDate, grid.CurrentRow.Cells["clmZDRQ00"].Value);
                // After two rows the new row's sequence number is 3.
                Assert.Equal(3, grid.CurrentRow.Cells["clmZDXH00"].Value);
            }
            panel = new CtrlDiagnoses(800);
            using (Form form = Ui.Host(panel))
            {
                // Exit hides the host form without saving, so 800 still has two old rows.
                Ui.Find<ToolStrip>(panel, "toolStrip1").Items["btnExit"].PerformClick();
                Ui.Pump();
                Assert.False(form.Visible);
            }
            Assert.Equal(2, Old(800).Length);
        }

        [Fact]
        public void CtrlDiagnosesCheckWantsTcmTypeAndCodesAndFillsTheRest()
        {
            Sql("delete from BA_BRZD01 where ZYID00 = 804");
            // A TCM row (ZDLX00 '0') with no TCM type and a Western row with no code.
            AddOld(804, 1, "0", null, "BNF020", "咳嗽");
            AddOld(804, 2, "1", "0", null, "自拟诊断");
            CtrlDiagnoses panel = new CtrlDiagnoses(804);
            using (Form form = Ui.Host(panel))
            {
                DataGridViewX grid = Ui.Find<DataGridViewX>(panel, "dgvDiagnoses");
                // A name changed before the failing save does not reach the table, which still
                // reads 咳嗽.
                grid.Rows[0].Cells["clmZDMC00"].Value = "咳嗽病";
                Assert.Contains("数据不完整", Ui.AnswerEach(() => Ui.Find<ToolStrip>(panel, "toolStrip1").Items["btnSave"].PerformClick())[0]);
                Assert.Equal("请选择中医诊断类型", grid.Rows[0].Cells["clmZYZDLX"].ErrorText);
                Assert.Equal("请输入内容", grid.Rows[1].Cells["clmZDMC00"].ErrorText);
            }
            Assert.Equal(new[] { "1:0:3::BNF020:咳嗽:7", "2:1:3:0::自拟诊断:7" }, Old(804));

            // A TCM 其它 row needs no code (it is saved as a blank); a Western row's TCM type is always 0.
            Sql("delete from BA_BRZD01 where ZYID00 = 804");
            // A TCM row of type 3 with no code, a Western row carrying TCM type 2, and a TCM row
            // of type 1 with no code, which must fail.
            AddOld(804, 1, "0", "3", null, "其它证候");
            AddOld(804, 2, "1", "2", "J18.900", "肺炎");
            AddOld(804, 3, "0", "1", null, "未编码主病");
            panel = new CtrlDiagnoses(804);
            using (Form form = Ui.Host(panel))
            {
                Assert.Contains("数据不完整", Ui.AnswerEach(() => Ui.Find<ToolStrip>(panel, "toolStrip1").Items["btnSave"].PerformClick())[0]);
                DataGridViewX grid = Ui.Find<DataGridViewX>(panel, "dgvDiagnoses");
                Assert.Equal("请输入内容", grid.Rows[2].Cells["clmZDMC00"].ErrorText);
                // With the uncoded type 1 row removed, the check passes.
                grid.Rows.RemoveAt(2);
                Assert.Contains("保存成功", Ui.AnswerEach(() => Ui.Find<ToolStrip>(panel, "toolStrip1").Items["btnSave"].PerformClick())[0]);
            }
            // The type 3 row is stored with a single blank as its code, and the Western row's TCM
            // type is stored as 0.
            Assert.Equal(new[] { "1:0:3:3: :其它证候:7", "2:1:3:0:J18.900:肺炎:7" }, Old(804));
        }

        // ---------------------------------------------------------------- CtrlDiagnoses_ZY_Browse

        [Fact]
        public void BrowseShowsWesternAndTcmDiagnosesReadOnly()
        {
            // With "0" and "0", the Western grid shows categories 2 to 4 and the TCM grid shows a
            // and b. The TCM half is not collapsed and is read-only.
            CtrlDiagnoses_ZY_Browse panel = new CtrlDiagnoses_ZY_Browse(new InpatientHandler().GetInpatientBasicInfo(800), "0", "0");
            using (Form form = Ui.Host(panel))
            {
                DataGridView western = Ui.Find<DataGridView>(panel, "dgvDiagnoses1");
                DataGridView tcm = Ui.Find<DataGridView>(panel, "dgvZyzd");
                Assert.Equal(new[] { "2:J18.900", "3:J18.900", "4:I10.x00" }, western.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["clmZDLB00_"].Value + ":" + r.Cells["clmZDM000_"].Value).ToArray());
                Assert.Equal(new[] { "a:咳嗽", "b:风热证" }, tcm.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["clmZYZDLB_"].Value + ":" + r.Cells["clmZDMCZY_"].Value).ToArray());
                Assert.False(Ui.Find<SplitContainer>(panel, "splitContainer1").Panel1Collapsed);
                Assert.True(tcm.ReadOnly);
            }
            // These arguments narrow the lists: "3,'4'" leaves two Western rows and "b" leaves one
            // TCM row.
            panel = new CtrlDiagnoses_ZY_Browse(new InpatientHandler().GetInpatientBasicInfo(800), "3,'4'", "b");
            using (Form form = Ui.Host(panel))
            {
                Assert.Equal(2, Ui.Find<DataGridView>(panel, "dgvDiagnoses1").Rows.Count);
                Assert.Equal(1, Ui.Find<DataGridView>(panel, "dgvZyzd").Rows.Count);
            }
            // An unset ZS_YLLX00 shows the TCM diagnoses, as in the entry panels.
            OracleDataAccess.ExecuteNoneQuery("update XT_XTCS00 set VALUE0 = null where NAME00 = 'ZS_YLLX00'");
            try
            {
                panel = new CtrlDiagnoses_ZY_Browse(new InpatientHandler().GetInpatientBasicInfo(800), "0", "0");
                using (Form form = Ui.Host(panel))
                {
                    Assert.False(Ui.Find<SplitContainer>(panel, "splitContainer1").Panel1Collapsed);
                    Assert.Equal(2, Ui.Find<DataGridView>(panel, "dgvZyzd").Rows.Count);
                }
            }
            finally
            {
                OracleDataAccess.ExecuteNoneQuery("update XT_XTCS00 set VALUE0 = '0' where NAME00 = 'ZS_YLLX00'");
            }
        }
    }
}
