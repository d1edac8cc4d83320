/*
 * Tests the diagnosis lookup in two ways. The browse form FrmDiagnoses_Browse is driven through
 * the Ui helpers, and DiagnosesCategoryHandler is called directly. As these tests call
 * GetJbzdList, its arguments are the search text, the column to match (0 code, 1 name, 2 pinyin
 * initials, 3 wubi initials), the match mode (0 prefix, 1 both sides, 2 fuzzy), the row limit as a
 * string, a chapter or code range, and a last string that is empty here. The "db" collection keeps
 * these tests from running in parallel with the other database test classes in that collection.
 */
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Medical.Common;
using Medical.Common.Data;
using Xunit;

namespace Medical.Resident.Diagnoses.Tests
{
    [Collection("db")]
    public class DiagnosesLookupTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own handler.
        /// </summary>
        private readonly DiagnosesCategoryHandler handler = new DiagnosesCategoryHandler();

        /// <summary>
        /// Returns the ICD900 column as strings in row order, so that code lists can be compared or
        /// filtered.
        /// </summary>
        private static string[] Codes(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(r => r["ICD900"].ToString()).ToArray();
        }

        [Fact]
        public void LookupByPinyinPicksTheChosenDiagnosis()
        {
            using (FrmDiagnoses_Browse form = new FrmDiagnoses_Browse())
            {
                form.Show();
                Ui.Pump();
                TreeNode root = Ui.Find<TreeView>(form, "trvCategory").Nodes[0];
                // The root is collapsed and expanded again before its chapter nodes are read, the
                // same order the maintenance tests' Open helper uses.
                root.Collapse();
                root.Expand();
                Assert.Equal("第一章 某些传染病和寄生虫病", root.Nodes[0].Text);
                root.Nodes[0].Expand();
                // A chapter's child nodes carry their code range in Tag, for example "A00-A09".
                Assert.Equal("A00-A09", root.Nodes[0].Nodes[0].Tag);

                // Only the text is set and no key is sent, so the grid is expected to refresh on
                // the text change alone; the third cell holds the pinyin initials.
                Ui.Find<TextBoxX>(form, "textBoxX1").Text = "gxy";
                DataGridViewX grid = Ui.Find<DataGridViewX>(form, "dataGridViewX1");
                Assert.NotEmpty(grid.Rows);
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.StartsWith("GXY", r.Cells[2].Value.ToString().ToUpper()));

                Ui.Find<TextBoxX>(form, "textBoxX1").Text = "fjh";
                // Under "fjh", the first row whose code starts with A15 is chosen as the row to
                // accept.
                DataGridViewRow tb = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString().StartsWith("A15"));
                grid.CurrentCell = tb.Cells[1];
                Ui.Pump();
                // Making a row current is expected to paint its text red.
                Assert.Equal(Color.Red, tb.DefaultCellStyle.ForeColor);

                // Return in the search box accepts the current row: flage00 becomes "1", the
                // entity carries its code and the form hides.
                Ui.Key(Ui.Find<TextBoxX>(form, "textBoxX1"), Keys.Return);
                Assert.Equal("1", form.flage00);
                Assert.StartsWith("A15", form.vW_ZS_JBZDZD_DZBLEntity.ICD900);
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void EmptyResultAsksForAChoice()
        {
            using (FrmDiagnoses_Browse form = new FrmDiagnoses_Browse())
            {
                form.Show();
                Ui.Pump();
                Ui.Find<TextBoxX>(form, "textBoxX1").Text = "QQQQQ";
                // "QQQQQ" matches nothing, so Return brings up a prompt to choose, and flage00
                // stays "0".
                string shown = Ui.Answer(() => Ui.Key(Ui.Find<TextBoxX>(form, "textBoxX1"), Keys.Return));
                Assert.Contains("请选择", shown);
                Assert.Equal("0", form.flage00);
            }
        }

        [Fact]
        public void TheViewTheCallerNamesIsSearched()
        {
            // A view of the I chapter only, over the one the records room names.
            OracleDataAccess.ExecuteNoneQuery("create or replace view VW_TEST_ICD100 as select * from VW_ZS_ICD100_DZBL where ICD900 like 'I%'");
            // The finally block drops the scratch view even when an assertion fails.
            try
            {
                // strTableName is set before Show, so the first search already reads the narrowed
                // view.
                using (FrmDiagnoses_Browse form = new FrmDiagnoses_Browse { strTableName = "VW_TEST_ICD100" })
                {
                    form.Show();
                    Ui.Pump();
                    Ui.Find<TextBoxX>(form, "textBoxX1").Text = "g";
                    DataGridViewX grid = Ui.Find<DataGridViewX>(form, "dataGridViewX1");
                    Assert.NotEmpty(grid.Rows);
                    Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.StartsWith("I", r.Cells[0].Value.ToString()));
                }
            }
            finally
            {
                OracleDataAccess.ExecuteNoneQuery("drop view VW_TEST_ICD100");
            }
        }

        [Fact]
        public void SearchFieldsPickTheirColumn()
        {
            // Matching on the code column returns only I10 rows; on the same column, "gxy" returns
            // nothing.
            Assert.Equal(new[] { "I10" }, Codes(handler.GetJbzdList("I10", 0, 0, "100", "", "")).Select(c => c.Substring(0, 3)).Distinct());
            Assert.All(handler.GetJbzdList("高血压", 1, 0, "100", "", "").Rows.Cast<DataRow>(), r => Assert.StartsWith("高血压", r["JBMC00"].ToString()));
            Assert.All(handler.GetJbzdList("gxy", 2, 0, "100", "", "").Rows.Cast<DataRow>(), r => Assert.StartsWith("GXY", r["PYSM00"].ToString().ToUpper()));
            // Column 3 matches wubi initials; "ytd" is the wubi of 高血压, as InitialsOfNames in the
            // maintenance tests checks.
            DataTable wubi = handler.GetJbzdList("ytd", 3, 0, "100", "", "");
            Assert.All(wubi.Rows.Cast<DataRow>(), r => Assert.StartsWith("YTD", r["WBSM00"].ToString().ToUpper()));
            Assert.Empty(handler.GetJbzdList("gxy", 0, 0, "100", "", "").Rows);
        }

        [Fact]
        public void MatchModesWidenInOrder()
        {
            // "xy" is inside 高血压's GXY only, so only both-sides and fuzzy matching find it;
            // "gy" skips a letter, so only fuzzy matching does.
            Assert.DoesNotContain("I10.x00", Codes(handler.GetJbzdList("xy", 2, 0, "100", "", "")));
            Assert.Contains("I10.x00", Codes(handler.GetJbzdList("xy", 2, 1, "100", "", "")));
            Assert.DoesNotContain("I10.x00", Codes(handler.GetJbzdList("gy", 2, 1, "100", "", "")));
            Assert.Contains("I10.x00", Codes(handler.GetJbzdList("gy", 2, 2, "100", "", "")));
        }

        [Fact]
        public void RowLimitAndChapterNarrowTheList()
        {
            // With empty text, a limit of "3" returns exactly three rows; the range "A00-B99"
            // keeps only codes that start with A or B; a single code such as "I10" acts as a
            // prefix.
            Assert.Equal(3, handler.GetJbzdList("", 2, 0, "3", "", "").Rows.Count);
            string[] infectious = Codes(handler.GetJbzdList("", 2, 0, "100", "A00-B99", ""));
            Assert.NotEmpty(infectious);
            Assert.All(infectious, c => Assert.True(c[0] == 'A' || c[0] == 'B', c));
            Assert.All(Codes(handler.GetJbzdList("", 2, 0, "100", "I10", "")), c => Assert.StartsWith("I10", c));
        }

        [Fact]
        public void ChapterTreeLoadsLevelByLevel()
        {
            // An empty parent gives the chapters, with 3-character BH0000 keys. A chapter's
            // children have 7-character keys that start with the parent's key, so in this data the
            // second level adds four characters.
            DataTable top = handler.GetCatoryList("");
            Assert.NotEmpty(top.Rows);
            Assert.All(top.Rows.Cast<DataRow>(), r => Assert.Equal(3, r["BH0000"].ToString().Length));
            string first = top.Rows[0]["BH0000"].ToString();
            DataTable children = handler.GetCatoryList(first);
            Assert.NotEmpty(children.Rows);
            Assert.All(children.Rows.Cast<DataRow>(), r => Assert.StartsWith(first, r["BH0000"].ToString()));
            Assert.All(children.Rows.Cast<DataRow>(), r => Assert.Equal(7, r["BH0000"].ToString().Length));
        }
    }
}
