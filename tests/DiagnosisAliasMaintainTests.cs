/*
 * Drives the DiagnosisAliasMaintain screen and checks its work against the XT_ICD900 table through
 * OracleDataAccess. The screen has a chapter tree, the dgvList grid and the bar1 toolbar, and
 * opens FrmFilter and frmFiled as dialogs. Open selects a chapter, Click presses a toolbar item
 * and pumps messages, Row and Names read the grid by disease name, and Ui.AnswerEach runs an
 * action, handles the dialogs it raises and hands back their texts. DiagnosisAliasMaintainHandler,
 * the SelectBox picker and the Chinese initials helpers are also called directly. Tests that
 * change rows or system parameters put the seeded values back in finally blocks, because the other
 * tests in the "db" collection count on them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Com.Obvivio.Common.Exceptions;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Medical.Common.Data;
using Medical.Control.DictionarySelector;
using Xunit;

namespace Medical.Resident.Diagnoses.Tests
{
    /// <summary>西医诊断维护 (DiagnosisAliasMaintain) with FrmFilter and frmFiled.</summary>
    [Collection("db")]
    public class DiagnosisAliasMaintainTests
    {
        private static DataTable Db(string sql, params OracleParameter[] parameters)
        {
            // Returns the first table of the result set.
            return OracleDataAccess.ExecuteDataSet(sql, parameters).Tables[0];
        }

        private static void Exec(string sql, params OracleParameter[] parameters)
        {
            OracleDataAccess.ExecuteNoneQuery(sql, parameters);
        }

        /// <summary>Opens the screen and selects the chapter whose range is given ("A00-Z99" is the root).</summary>
        private static DiagnosisAliasMaintain Open(string range)
        {
            // Showing the form and pumping lets its load handlers fill the tree before a node is
            // selected.
            DiagnosisAliasMaintain form = new DiagnosisAliasMaintain();
            form.Show();
            Ui.Pump();
            TreeView tree = Ui.Find<TreeView>(form, "trvCategory");
            TreeNode root = tree.Nodes[0];
            root.Collapse();
            root.Expand();
            // "A00-Z99" selects the root itself; any other range must match the Tag of exactly one
            // chapter, or Single throws.
            tree.SelectedNode = range == "A00-Z99" ? root : root.Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == range);
            Ui.Pump();
            return form;
        }

        private static DataGridViewX Grid(Form form)
        {
            return Ui.Find<DataGridViewX>(form, "dgvList");
        }

        private static void Click(Form form, string item)
        {
            ((ButtonItem)Ui.Find<Bar>(form, "bar1").Items[item]).PerformClick();
            Ui.Pump();
        }

        private static DataGridViewRow Row(DataGridView grid, string name)
        {
            // Single throws if no row, or more than one row, has this name, so the names a test
            // uses must be unique in the chapter shown.
            return grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["JBMC00"].Value) == name);
        }

        private static string[] Names(DataGridView grid)
        {
            // The grid's new-row placeholder is skipped, so only real rows are listed.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells["JBMC00"].Value)).ToArray();
        }


        private static IEnumerable<string> AllText(System.Windows.Forms.Control c)
        {
            // Collects the non-empty Text of every nested child control, depth first.
            return c.Controls.Cast<System.Windows.Forms.Control>().SelectMany(x => new[] { x.Text }.Concat(AllText(x))).Where(t => !string.IsNullOrEmpty(t));
        }

        /// <summary>
        /// A dialog handler that answers Yes by setting the dialog's result.
        /// </summary>
        private static readonly Action<Form> Yes = dialog => dialog.DialogResult = DialogResult.Yes;

        [Fact]
        public void BrowsesAChapterWithOrWithoutStoppedDiagnoses()
        {
            using (DiagnosisAliasMaintain form = Open("R00-R99"))
            {
                TreeNode root = Ui.Find<TreeView>(form, "trvCategory").Nodes[0];
                // The root holds 22 chapters.
                Assert.Equal(22, root.Nodes.Count);
                Assert.Equal("第一章 某些传染病和寄生虫病", root.Nodes[0].Text);
                root.Nodes[0].Expand();
                Assert.Equal(new[] { "A00-A09", "A15-A19", "B00-B09", "B15-B19", "B25-B34" }, root.Nodes[0].Nodes.Cast<TreeNode>().Select(n => (string)n.Tag));

                // The stopped (SYBZ00 '2') user-defined entry sorts first: PXH000 NULL counts as 0.
                Assert.Equal(new[] { "不明原因发热", "发热" }, Names(Grid(form)));
                // XTBZ00 "0" is shown as 用户自定义, the user-defined mark.
                Assert.Equal("用户自定义", Row(Grid(form), "不明原因发热").Cells["XTBZ00"].FormattedValue);
                // Unchecking cbSfxsty hides the stopped entry and leaves only 发热.
                Ui.Find<CheckBox>(form, "cbSfxsty").Checked = false;
                Ui.Pump();
                Assert.Equal(new[] { "发热" }, Names(Grid(form)));
            }
            using (DiagnosisAliasMaintain form = Open("A00-B99"))
            {
                string[] codes = Grid(form).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells["ICD900"].Value).ToArray();
                // This chapter lists 10 rows, all within A00 to B99 by ordinal comparison; SFCRB0
                // is shown with its class name and value.
                Assert.Equal(10, codes.Length);
                Assert.All(codes, c => Assert.True(string.CompareOrdinal(c, "A00") >= 0 && string.CompareOrdinal(c, "B99") <= 0, c));
                Assert.Equal("二类传染病(2)", Row(Grid(form), "肺结核").Cells["SFCRB0"].FormattedValue);
            }
        }

        [Fact]
        public void AddedDiagnosisIsSavedWithItsInitials()
        {
            // The largest key before the test; the saved row must get a larger one from the
            // sequence.
            decimal before = Convert.ToDecimal(Db("select max(BH0000) from XT_ICD900").Rows[0][0]);
            try
            {
                using (DiagnosisAliasMaintain form = Open("R00-R99"))
                {
                    DataGridViewX grid = Grid(form);
                    grid.CurrentCell = Row(grid, "发热").Cells["ICD900"];
                    Click(form, "btnAdd");
                    DataGridViewRow added = grid.CurrentRow;
                    // With 发热 current, Add puts the new row at index 2, after the chapter's two
                    // rows, and marks it user-defined.
                    Assert.Equal(2, added.Index);
                    Assert.Equal("用户自定义", added.Cells["XTBZ00"].FormattedValue);
                    added.Cells["ICD900"].Value = "R50.901";

                    // No name yet: the save is refused and the grid stays in Add mode.
                    List<string> shown = Ui.AnswerEach(() => Click(form, "btnSave"));
                    Assert.Contains("标准疾病名称不能为空", shown.Single());
                    Assert.Empty(Db("select * from XT_ICD900 where ICD900 = 'R50.901'").Rows);

                    added.Cells["JBMC00"].Value = "持续性发热";
                    // Entering the name fills the pinyin initials at once, before any save.
                    Assert.Equal("CXXFR", added.Cells["PYSM00"].Value);
                    Click(form, "btnSave");
                    Assert.Contains("持续性发热", Names(grid));
                    // A successful save puts the grid back in read-only mode.
                    Assert.True(grid.ReadOnly);
                }
                DataRow row = Db("select * from XT_ICD900 where ICD900 = 'R50.901'").Rows.Cast<DataRow>().Single();
                Assert.Equal("持续性发热", row["JBMC00"]);
                Assert.Equal("CXXFR", row["PYSM00"]);
                // WBSM00 agrees with the database function sf_yj_getwbsm; a new row gets XTBZ00
                // "0", SFCRB0 "0" and SYBZ00 "1".
                Assert.Equal(Db("select sf_yj_getwbsm('持续性发热') from dual").Rows[0][0], row["WBSM00"]);
                Assert.Equal("RXNNR", row["WBSM00"]);
                Assert.Equal(new object[] { "0", "0", "1" }, new[] { row["XTBZ00"], row["SFCRB0"], row["SYBZ00"] });
                Assert.True(Convert.ToDecimal(row["BH0000"]) > before);
            }
            finally
            {
                // Removes the added row even when the test fails.
                Exec("delete from XT_ICD900 where ICD900 = 'R50.901'");
            }
        }

        [Fact]
        public void ModifySavesTheUserDefinedRows()
        {
            try
            {
                using (DiagnosisAliasMaintain form = Open("A00-B99"))
                {
                    DataGridViewX grid = Grid(form);
                    grid.CurrentCell = Row(grid, "肠伤寒").Cells["JBMC00"];
                    Click(form, "btnUpdate");
                    DataGridViewRow row = Row(grid, "肠伤寒");
                    // 肠伤寒 is user-defined, so after Update its name cell can be edited.
                    Assert.False(row.Cells["JBMC00"].ReadOnly);
                    row.Cells["JBMC00"].Value = "肠道伤寒";
                    row.Cells["SFCRB0"].Value = "3";
                    Click(form, "btnSave");
                    Assert.Equal("三类传染病(3)", Row(grid, "肠道伤寒").Cells["SFCRB0"].FormattedValue);
                }
                DataRow saved = Db("select * from XT_ICD900 where JBMC00 = '肠道伤寒'").Rows.Cast<DataRow>().Single();
                // The save recomputes both sets of initials from the new name and keeps the mapped
                // standard code and name.
                Assert.Equal(new object[] { "CDSH", "EUWP", "3", "A01.000", "伤寒" }, new[] { saved["PYSM00"], saved["WBSM00"], saved["SFCRB0"], saved["DYBZBM"], saved["DYJBMC"] });
            }
            finally
            {
                // Puts back the seeded name, initials and infectious flag.
                Exec("update XT_ICD900 set JBMC00 = '肠伤寒', PYSM00 = 'CSH', WBSM00 = 'EWP', SFCRB0 = '2' where JBMC00 = '肠道伤寒'");
            }
        }

        [Fact]
        public void StandardRowsStayLockedExceptTheInfectiousFlagWhenTheParameterAllowsIt()
        {
            using (DiagnosisAliasMaintain form = Open("A00-B99"))
            {
                Click(form, "btnUpdate");
                // In Update mode the standard row 伤寒 stays locked while the user-defined 伤寒杆菌感染
                // opens, and the XTBZ00 column stays locked for every row.
                Assert.True(Row(Grid(form), "伤寒").ReadOnly);
                Assert.False(Row(Grid(form), "伤寒杆菌感染").ReadOnly);
                Assert.True(Grid(form).Columns["XTBZ00"].ReadOnly);
            }
            // The YS_XYZDWHCRBSFXG parameter is set before the screen opens, and the finally block
            // sets it back to 'N'.
            Exec("update XT_XTCS00 set VALUE0 = 'Y' where NAME00 = 'YS_XYZDWHCRBSFXG'");
            try
            {
                using (DiagnosisAliasMaintain form = Open("A00-B99"))
                {
                    DataGridViewX grid = Grid(form);
                    Click(form, "btnUpdate");
                    DataGridViewRow row = Row(grid, "伤寒");
                    // With the parameter on, SFCRB0 is the one visible, editable cell of the
                    // standard row.
                    Assert.Equal(new[] { "SFCRB0" }, row.Cells.Cast<DataGridViewCell>().Where(c => c.Visible && !c.ReadOnly).Select(c => c.OwningColumn.Name));
                    // Clicking the flag marks the row (SFXGBZ), so that the save writes it.
                    typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["SFCRB0"].Index, row.Index) });
                    // The value is set after the click has marked the row.
                    row.Cells["SFCRB0"].Value = "1";
                    Click(form, "btnSave");
                }
                // The flag written to the standard row is reset to '2' in the finally block.
                Assert.Equal("1", Db("select SFCRB0 from XT_ICD900 where JBMC00 = '伤寒'").Rows[0][0]);
            }
            finally
            {
                Exec("update XT_XTCS00 set VALUE0 = 'N' where NAME00 = 'YS_XYZDWHCRBSFXG'");
                Exec("update XT_ICD900 set SFCRB0 = '2' where JBMC00 = '伤寒'");
            }
        }

        [Fact]
        public void DeletesUserDefinedRowsAndRefusesStandardOnes()
        {
            // Seeds a user-defined row (XTBZ00 '0') under G40, using the table's key sequence.
            Exec("insert into XT_ICD900 (BH0000, ICD900, JBMC00, SFCRB0, SYBZ00, SFYX00, XTBZ00) values (SQ_XT_ICD900_BH0000.nextval, 'G40.901', '癫痫小发作', '0', '1', '1', '0')");
            try
            {
                using (DiagnosisAliasMaintain form = Open("G00-G99"))
                {
                    DataGridViewX grid = Grid(form);
                    // Delete acts on the selected rows, so the selection is cleared first, leaving
                    // just the row to delete.
                    grid.ClearSelection();
                    Row(grid, "癫痫小发作").Selected = true;
                    // The confirmation names the row in brackets; answering Yes removes it from
                    // the grid and from the table.
                    Assert.Contains("是否删除【癫痫小发作】的诊断", Ui.AnswerEach(() => Click(form, "btnDelete"), Yes).Single());
                    Assert.Equal(new[] { "癫痫" }, Names(grid));

                    grid.ClearSelection();
                    Row(grid, "癫痫").Selected = true;
                    List<string> shown = Ui.AnswerEach(() => Click(form, "btnDelete"), Yes);
                    // For a standard row, the confirmation is followed by a second message that
                    // refuses the delete, and the row stays in the table.
                    Assert.Equal(2, shown.Count);
                    Assert.Contains("标准编码不允许删除操作", shown[1]);
                }
                Assert.Empty(Db("select * from XT_ICD900 where ICD900 = 'G40.901'").Rows);
                Assert.Single(Db("select * from XT_ICD900 where JBMC00 = '癫痫'").Rows);
            }
            finally
            {
                Exec("delete from XT_ICD900 where ICD900 = 'G40.901'");
            }
        }

        [Fact]
        public void FilterKeepsTheRowsWhoseCurrentColumnHasTheKeyword()
        {
            using (DiagnosisAliasMaintain form = Open("A00-B99"))
            {
                DataGridViewX grid = Grid(form);
                grid.CurrentCell = Row(grid, "水痘").Cells["JBMC00"];
                // The filter dialog opens holding the current cell's value, here 水痘 from the
                // JBMC00 column.
                Ui.AnswerEach(() => Click(form, "btnFilter"), dialog =>
                {
                    Assert.Equal("水痘", Ui.Find<TextBoxX>(dialog, "txtValue").Text);
                    Ui.Find<TextBoxX>(dialog, "txtValue").Text = "伤寒";
                    Ui.Find<ButtonX>(dialog, "btOK").PerformClick();
                });
                // The keyword is matched anywhere in the current column, so 伤寒 keeps three rows,
                // and the new-row placeholder stays last.
                Assert.Equal(new[] { "肠伤寒", "伤寒", "伤寒杆菌感染" }, Names(grid));
                Assert.True(grid.Rows[grid.Rows.Count - 1].IsNewRow);
            }
        }

        [Fact]
        public void OptionsMoveColumnsBetweenHiddenAndShown()
        {
            using (DiagnosisAliasMaintain form = Open("A00-B99"))
            {
                DataGridViewX grid = Grid(form);
                // At first all 8 fields are shown and none are hidden; moving 辅助码 to the hidden
                // list and confirming hides FZM000.
                Ui.AnswerEach(() => Click(form, "btnField"), dialog =>
                {
                    ListView shown = Ui.Find<ListView>(dialog, "selectedFileds");
                    Assert.Empty(Ui.Find<ListView>(dialog, "unselectFileds").Items);
                    Assert.Equal(8, shown.Items.Count);
                    shown.Items.Cast<ListViewItem>().Single(i => i.Text == "辅助码").Selected = true;
                    Ui.Find<ButtonX>(dialog, "unselectBtn").PerformClick();
                    Ui.Find<ButtonX>(dialog, "btnConfirm").PerformClick();
                });
                Assert.False(grid.Columns["FZM000"].Visible);

                // Hidden through the dialog, the column is offered again; the designer's hidden ones are not.
                Ui.AnswerEach(() => Click(form, "btnField"), dialog =>
                {
                    ListView hidden = Ui.Find<ListView>(dialog, "unselectFileds");
                    // Only 辅助码 is offered back; moving it to the shown list makes FZM000 visible
                    // again.
                    Assert.Equal(new[] { "辅助码" }, hidden.Items.Cast<ListViewItem>().Select(i => i.Text));
                    hidden.Items[0].Selected = true;
                    Ui.Find<ButtonX>(dialog, "selectBtn").PerformClick();
                    Ui.Find<ButtonX>(dialog, "btnConfirm").PerformClick();
                });
                Assert.True(grid.Columns["FZM000"].Visible);
            }
        }

        [Fact]
        public void StandardCodePickerFillsTheMappedCodeOfTheRow()
        {
            using (DiagnosisAliasMaintain form = Open("A00-B99"))
            {
                DataGridViewX grid = Grid(form);
                grid.CurrentCell = grid.Rows[0].Cells["ICD900"];
                // Add gives a fresh row whose mapping cells can be edited.
                Click(form, "btnAdd");
                // 对应标准编码 is hidden by the designer; shown here to reach its editor.
                grid.Columns["DYBZBM"].Visible = true;
                grid.CurrentCell = grid.CurrentRow.Cells["DYBZBM"];
                // BeginEdit(true) must succeed so that the cell's TextBox editor exists.
                Assert.True(grid.BeginEdit(true));
                TextBox editor = (TextBox)grid.EditingControl;
                editor.Text = "fjh";
                // OnKeyUp is invoked through reflection to act as the release of H after typing
                // "fjh"; that key-up opens the picker.
                typeof(System.Windows.Forms.Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { new KeyEventArgs(Keys.H) });
                SelectBox picker = Ui.Find<SelectBox>(form, "selectBox1");
                Assert.True(picker.IsListShown);
                // Picks the list row whose code is A15.000; the grid row gets its code and name,
                // and the picker hides.
                picker.SelectRow(picker.ListData.Rows.Cast<DataRow>().ToList().FindIndex(r => (string)r["ICD900"] == "A15.000"));
                Assert.Equal("A15.000", grid.CurrentRow.Cells["DYBZBM"].Value);
                Assert.Equal("肺结核", grid.CurrentRow.Cells["DYJBMC"].Value);
                Assert.False(picker.Visible);
                // The added row is left by pressing btnCancle rather than btnSave.
                Click(form, "btnCancle");
            }
        }

        [Fact]
        public void PickerMatchesTheTextOnItsSelectFields()
        {
            // The form is never shown: the picker's setting can be queried without it.
            using (DiagnosisAliasMaintain form = new DiagnosisAliasMaintain())
            {
                SelectBox picker = Ui.Find<SelectBox>(form, "selectBox1");
                Assert.Equal(new[] { "ICD900", "JBMC00", "PYSM00", "WBSM00" }, picker.Setting.GetSelectFields());
                // Names are sorted so that the comparisons do not depend on the query's row order.
                Func<string, string[]> names = text => picker.Setting.Query(text).Rows.Cast<DataRow>().Select(r => (string)r["JBMC00"]).OrderBy(n => n).ToArray();
                Assert.Equal(new[] { "高血压" }, names("I10"));
                Assert.Equal(new[] { "肺恶性肿瘤", "肺结核", "肺炎", "慢性阻塞性肺疾病" }.OrderBy(n => n), names("肺"));
                // The search text is matched on each select field, here the pinyin initials.
                Assert.Equal(new[] { "高血压" }, names("gxy"));
                // Matched anywhere in the field: 冠状动脉粥样硬化性心脏病's wubi initials PUFEXSDWNNEU hold EXS too.
                Assert.Equal(new[] { "冠状动脉粥样硬化性心脏病", "肺结核" }.OrderBy(n => n), names("exs"));
                Assert.Empty(names("QQQQ"));
            }
        }

        [Fact]
        public void HandlerInsertsUpdatesAndReadsEveryPropertyByReflection()
        {
            DiagnosisAliasMaintainHandler handler = new DiagnosisAliasMaintainHandler();
            XT_ICD900 entry = new XT_ICD900 { ICD900 = "Z37.001", JBMC00 = "单胎活产男", PYSM00 = "DTHCN", DYBZBM = "Z37.000" };
            // AddIcd9 writes the key it assigns back into entry.BH0000, which read then uses.
            handler.AddIcd9(entry);
            try
            {
                Func<XT_ICD900> read = () => handler.GetModelList<XT_ICD900>("where BH0000 = :bh", new OracleParameter(":bh", entry.BH0000)).Single();
                XT_ICD900 stored = read();
                // Properties left unset get "0", "0", "1", "1", "0", and WBSM00 stays null,
                // because the handler computes no wubi.
                Assert.Equal(new[] { "Z37.001", "单胎活产男", "DTHCN", "Z37.000", "0", "0", "1", "1", "0", null },
                    new[] { stored.ICD900, stored.JBMC00, stored.PYSM00, stored.DYBZBM, stored.XTBZ00, stored.SFCRB0, stored.SYBZ00, stored.SFYX00, stored.SFMXB0, stored.WBSM00 });

                // Update writes the properties that are set and leaves the null ones as stored.
                handler.UpdateIcd9(new XT_ICD900 { BH0000 = entry.BH0000, JBMC00 = "单胎活产(男)", PYSM00 = null, SYBZ00 = "2" });
                stored = read();
                Assert.Equal(new[] { "单胎活产(男)", "DTHCN", "2", "Z37.001" }, new[] { stored.JBMC00, stored.PYSM00, stored.SYBZ00, stored.ICD900 });

                // GetIcd9List takes a where clause without the keyword and returns null, not an
                // empty list, when nothing matches.
                Assert.Equal(stored.BH0000, handler.GetIcd9List("ICD900 = 'Z37.001'").Single().BH0000);
                Assert.Null(handler.GetIcd9List("ICD900 = 'none'"));
                handler.DeleteIcd9(entry);
                Assert.Null(handler.GetIcd9List("ICD900 = 'Z37.001'"));
            }
            finally
            {
                // Removes the row if an assertion stopped the test before DeleteIcd9.
                Exec("delete from XT_ICD900 where ICD900 = 'Z37.001'");
            }
        }

        [Fact]
        public void InitialsOfNames()
        {
            // Pinyin initials keep digits as they are and give an empty string for an empty name.
            Assert.Equal(new[] { "GXY", "DX", "1XTNB", "JXYXBDXGY", "" }, new[] { "高血压", "癫痫", "1型糖尿病", "急性乙型病毒性肝炎", "" }.Select(Chinese.GetPYSM));
            foreach (string name in new[] { "高血压", "癫痫", "1型糖尿病", "冠状动脉粥样硬化性心脏病" })
            {
                // For each name, GetWBSM must agree with the database function sf_yj_getwbsm.
                Assert.Equal(Db("select sf_yj_getwbsm(:n) from dual", new OracleParameter(":n", name)).Rows[0][0], Chinese.GetWBSM(name));
            }
            Assert.Equal("YTD", Chinese.GetWBSM("高血压"));
            Assert.Equal("UU", Chinese.GetWBSM("癫痫"));
        }
    }
}
