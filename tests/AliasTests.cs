/*
 * Tests that drive the diagnosis-alias screens against the seeded BM_ZDZD00 table. Each screen
 * test opens a form, calls Ui.Pump, finds its grid by name and edits cells the way a user would.
 * It presses toolbar buttons through Click and checks the message text that Ui.Answer returns. It
 * then reads the table back to see what was written. Aliases a test creates are deleted in
 * finally, so later runs start from the seeded rows. The xUnit "db" collection keeps these tests
 * from running in parallel with the other database tests.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Medical.Common.Data;
using Medical.Common.Util;
using Medical.Control.DictionarySelector;
using Xunit;

namespace Medical.Resident.Diagnoses.Tests
{
    /// <summary>
    /// The diagnosis alias screens (FrmDiagnosealia, FrmSetDiagnosealia) on the seeded
    /// BM_ZDZD00 rows, and the initials their alias names get.
    /// </summary>
    [Collection("db")]
    public class AliasTests
    {
        /// <summary>
        /// Returns every BM_ZDZD00 row with that exact ZDMC00, so the tests can check a save with
        /// Single() or a delete with Empty.
        /// </summary>
        private static DataTable Aliases(string name)
        {
            return OracleDataAccess.ExecuteDataSet("select * from bm_zdzd00 where zdmc00 = :n", new OracleParameter("n", name)).Tables[0];
        }

        /// <summary>
        /// Removes all rows of that name; it is called from finally so that a failed assertion does
        /// not leave a test alias for the next run.
        /// </summary>
        private static void DropAliases(string name)
        {
            OracleDataAccess.ExecuteNoneQuery("delete from bm_zdzd00 where zdmc00 = :n", new OracleParameter("n", name));
        }

        /// <summary>
        /// BaseItem.PerformClick raises Click only when the item is both Enabled and Available, so
        /// a disabled or hidden button here does nothing and the expected message never appears.
        /// </summary>
        private static void Click(Form form, string item)
        {
            ((ButtonItem)Ui.Find<Bar>(form, "bar1").Items[item]).PerformClick();
        }

        /// <summary>
        /// Returns null when no row has the name, which the delete test relies on. It throws if two
        /// rows share the name.
        /// </summary>
        private static DataGridViewRow Named(DataGridView grid, string name)
        {
            return grid.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => Convert.ToString(r.Cells["DiaName"].Value) == name);
        }

        /// <summary>Types name into the name cell of row, then leaves the cell as Tab would.</summary>
        private static void TypeName(DataGridView grid, DataGridViewRow row, string name)
        {
            grid.CurrentCell = row.Cells["DiaName"];
            grid.BeginEdit(true);
            grid.EditingControl.Text = name;
            // Moving the current cell away ends the edit; callers then assert that PY and WB were
            // filled from the typed name.
            grid.CurrentCell = row.Cells["PY"];
            Ui.Pump();
        }

        [Fact]
        public void AddedAliasWithPickedIcdIsSavedThenDeleted()
        {
            try
            {
                using (FrmDiagnosealia form = new FrmDiagnosealia())
                {
                    form.Show();
                    Ui.Pump();
                    DataGridViewX grid = Ui.Find<DataGridViewX>(form, "dgvDiaAlia");
                    int rows = grid.Rows.Count;
                    // Down on the grid adds one row at the end, and that row starts as 有效.
                    Ui.Key(grid, Keys.Down);
                    Assert.Equal(rows + 1, grid.Rows.Count);
                    DataGridViewRow row = grid.Rows[grid.Rows.Count - 1];
                    Assert.Equal("有效", row.Cells["State"].Value);

                    TypeName(grid, row, "高血压");
                    // Worked example: 高血压 gives the pinyin initials GXY and the wubi initials YTD.
                    Assert.Equal("GXY", row.Cells["PY"].Value);
                    Assert.Equal("YTD", row.Cells["WB"].Value);

                    grid.CurrentCell = row.Cells["ICD10"];
                    grid.BeginEdit(true);
                    // Space in the ICD10 editor opens the selector list selectorXyJb.
                    Ui.Key(grid.EditingControl, Keys.Space);
                    SelectBox selector = Ui.Find<SelectBox>(form, "selectorXyJb");
                    Assert.True(selector.IsListShown);
                    selector.Text = "gxy";
                    selector.txtSelectBox_DoubleClick(null, null);
                    // FindIndex gives the position of I10.x00 in the selector's ListData. The pick
                    // writes the code into idc10bm and the diagnosis name into ICD10.
                    selector.SelectRow(selector.ListData.Rows.Cast<DataRow>().ToList().FindIndex(r => r["ICD900"].ToString() == "I10.x00"));
                    Assert.Equal("I10.x00", row.Cells["idc10bm"].Value);
                    Assert.Equal("高血压", row.Cells["ICD10"].Value);

                    Assert.Contains("保存成功！", Ui.Answer(() => Click(form, "btnSave")));
                    DataRow saved = Aliases("高血压").Rows.Cast<DataRow>().Single();
                    // CJR000 is converted to int so that it compares equal to the int UserId; the
                    // department is compared as a string.
                    Assert.Equal(new object[] { "GXY", "YTD", "I10.x00", "1", "1", SystemUtil.LoginUser.UserId, SystemUtil.CurrentDeptRight.DeptId },
                        new object[] { saved["PYSM00"], saved["WBSM00"], saved["ICD100"], saved["YXFW00"], saved["YXBZ00"],
                            Convert.ToInt32(saved["CJR000"]), saved["CJKS00"].ToString() });
                    // After a save the row is flagged Edit rather than new.
                    Assert.Equal("Edit", Named(grid, "高血压").Cells["Flag"].Value);

                    grid.CurrentCell = Named(grid, "高血压").Cells["DiaName"];
                    Assert.Contains("删除成功！", Ui.Answer(() => Click(form, "btnDete")));
                    Assert.Empty(Aliases("高血压").Rows);
                    Assert.Null(Named(grid, "高血压"));
                }
            }
            finally
            {
                DropAliases("高血压");
            }
        }

        [Fact]
        public void PersonalScreenListsOwnAliasesAndNewOnesStartInvalid()
        {
            const string name = "冠状动脉粥样硬化性心脏病";
            try
            {
                using (FrmSetDiagnosealia form = new FrmSetDiagnosealia())
                {
                    form.Show();
                    Ui.Pump();
                    DataGridViewX grid = Ui.Find<DataGridViewX>(form, "dgvDiaAlia");
                    // Rows with a DBNull name are left out, which excludes the blank row at the
                    // end.
                    DataGridViewRow[] named = grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["DiaName"].Value != DBNull.Value).ToArray();
                    DataTable own = OracleDataAccess.ExecuteDataSet("select zdmc00 from bm_zdzd00 where cjr000 = :u and sfbz00 = 'N'",
                        new OracleParameter("u", SystemUtil.LoginUser.UserId)).Tables[0];
                    // Both lists are sorted first, so the grid's row order does not matter. Only
                    // this user's rows with SFBZ00 'N' are expected.
                    Assert.Equal(own.Rows.Cast<DataRow>().Select(r => r[0].ToString()).OrderBy(s => s), named.Select(r => r.Cells["DiaName"].Value.ToString()).OrderBy(s => s));

                    DataGridViewRow row = grid.Rows[grid.Rows.Count - 1];
                    Assert.True(grid.Columns["State"].ReadOnly);
                    Assert.Equal(new object[] { "无效", "科室" }, new[] { row.Cells["State"].Value, row.Cells["Range"].Value });
                    // Pinyin and wubi initials are cut to their first 11 letters (12 characters here).
                    TypeName(grid, row, name);
                    Assert.Equal("GZDMZYYHXXZ", row.Cells["PY"].Value);
                    Assert.Equal("PUFEXSDWNNE", row.Cells["WB"].Value);

                    Assert.Contains("保存成功！", Ui.Answer(() => Click(form, "btnSave")));
                    DataRow saved = Aliases(name).Rows.Cast<DataRow>().Single();
                    // YXBZ00 "0" matches the 无效 state that new rows start with on this screen.
                    Assert.Equal(new object[] { "0", "1", "GZDMZYYHXXZ" }, new[] { saved["YXBZ00"], saved["YXFW00"], saved["PYSM00"] });
                }
            }
            finally
            {
                DropAliases(name);
            }
        }

        [Fact]
        public void AliasListKeepsRowsWithoutStaffOrDepartment()
        {
            using (FrmDiagnosealia form = new FrmDiagnosealia())
            {
                form.Show();
                Ui.Pump();
                DataGridViewX grid = Ui.Find<DataGridViewX>(form, "dgvDiaAlia");
                int all = Convert.ToInt32(OracleDataAccess.ExecuteDataSet("select count(*) from bm_zdzd00 where sfbz00 = 'N'").Tables[0].Rows[0][0]);
                // The grid has one row more than the count: the blank row at the end.
                Assert.Equal(all + 1, grid.Rows.Count);
                // 陈旧性肺结核 is seeded with no creator or department and must still be listed, with
                // DBNull in both cells.
                DataGridViewRow orphan = Named(grid, "陈旧性肺结核");
                Assert.Equal(new object[] { DBNull.Value, DBNull.Value, "肺结核" },
                    new[] { orphan.Cells["Creater"].Value, orphan.Cells["CreateDept"].Value, orphan.Cells["ICD10"].Value });
                DataGridViewRow other = Named(grid, "阑尾炎");
                Assert.Equal(new object[] { "王五", "外科", "急性阑尾炎" },
                    new[] { other.Cells["Creater"].Value, other.Cells["CreateDept"].Value, other.Cells["ICD10"].Value });
            }
        }

        [Theory]
        [InlineData("高血压", "GXY", "YTD")]
        [InlineData("糖尿病", "TNB", "ONU")]
        [InlineData("肺结核", "FJH", "EXS")]
        [InlineData("2型糖尿病（待查）", "2XTNBDC", "2GONUTS")]
        public void PinyinAndWubiInitials(string name, string pinyin, string wubi)
        {
            // The digit 2 is kept and the full-width brackets are dropped, so 2型糖尿病（待查） gives
            // 2XTNBDC. Wubi comes from the database function sf_yj_getwbsm.
            Assert.Equal(pinyin, OtherTool.GetPYString(name));
            Assert.Equal(wubi, OracleDataAccess.ExecuteDataSet("select sf_yj_getwbsm(:s) wbsm from dual", new OracleParameter("s", name)).Tables[0].Rows[0][0]);
        }
    }
}
