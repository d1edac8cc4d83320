/*
 * Exercises FrmDiagnoses_Modify on inpatient 106 against the Oracle test database. It covers what
 * opening copies and imports, the code pickers, save, copy, delete, setting the main outpatient
 * diagnosis, and the exit prompt. The constructor snapshots every Owned table's rows for the
 * admission on first use and writes them back before each job, so jobs can change and save data
 * freely. Rows, One and Exec put the admission number into SQL in place of :Z. Select, Type, Key
 * and Pick drive the grids and selectors, and Click answers the message box a toolbar button
 * raises and returns its text.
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
    /// 诊断修改 with the front-page panel CtrlDiagnoses_Modify on inpatient 106 of
    /// db/seed.sql, whose rows are put back before each test.
    /// </summary>
    [Collection("db")]
    public class FrontPageModifyTests
    {
        private const int Zyid = 106;
        /// <summary>
        /// Each entry is a table and its key column, completed with ' = :Z' into a filter for this
        /// admission. The first word serves as the table name for inserts.
        /// </summary>
        private static readonly string[] Owned = { "BQ_BRZDXX where ZYID00", "BA_BRSSXX where LSH000", "BA_BRZYXX where LSH000", "VW_SS_YW0000_DZBL where ZYGHID", "ZS_BLXX01 where ZYID00" };
        /// <summary>
        /// Filled once, from the rows as they stand when the first job of the class starts, and
        /// never refreshed afterwards.
        /// </summary>
        private static Dictionary<string, DataTable> seed;

        public FrontPageModifyTests()
        {
            // xUnit builds a new instance for each job, so this constructor runs before every job,
            // while the snapshot is taken only the first time.
            if (seed == null)
            {
                // For 'BQ_BRZDXX where ZYID00' the query becomes 'select * from BQ_BRZDXX where
                // ZYID00 = 106'.
                seed = Owned.ToDictionary(t => t, t => Rows("select * from " + t + " = :Z"));
            }
            foreach (string t in Owned)
            {
                // The admission's current rows are deleted first, so rows a job added do not
                // survive into the next one.
                Exec("delete from " + t + " = :Z");
                DataColumn[] cols = seed[t].Columns.Cast<DataColumn>().ToArray();
                // The column list comes from the snapshot table itself, so each insert names every
                // selected column with a matching :column parameter.
                string insert = "insert into " + t.Split(' ')[0] + " (" + string.Join(",", cols.Select(c => c.ColumnName)) + ") values (" + string.Join(",", cols.Select(c => ":" + c.ColumnName)) + ")";
                foreach (DataRow r in seed[t].Rows)
                {
                    // Each parameter takes the snapshot cell, including DBNull for empty cells.
                    OracleDataAccess.ExecuteNoneQuery(insert, cols.Select(c => new OracleParameter(":" + c.ColumnName, r[c])).ToArray());
                }
            }
        }

        private static Form New()
        {
            // Every job builds the form with the same arguments, so differences between jobs come
            // only from the data and the system parameters.
            return new FrmDiagnoses_Modify(new InpatientHandler().GetInpatientBasicInfo(Zyid), "1", "0", "0", true);
        }

        private static Form Open()
        {
            // Show, rather than ShowDialog, keeps the job in control. Pump runs the loading, which
            // does the copying and importing, before the caller reads anything.
            Form form = New();
            form.Show();
            Ui.Pump();
            return form;
        }

        private static DataTable Rows(string sql)
        {
            // ':Z' is replaced as plain text with 106, so every occurrence in the statement
            // becomes the literal admission number.
            return OracleDataAccess.ExecuteDataSet(sql.Replace(":Z", Zyid.ToString())).Tables[0];
        }

        private static string One(string sql)
        {
            // This returns the first column of the first row, with DBNull read as an empty string.
            // A query with no rows throws.
            return Convert.ToString(Rows(sql).Rows[0][0]);
        }

        private static void Exec(string sql)
        {
            OracleDataAccess.ExecuteNoneQuery(sql.Replace(":Z", Zyid.ToString()));
        }

        private static void WithParameter(string name, string value, Action action)
        {
            // The old value is read through SystemUtil and written back in finally, so a failing
            // assertion still restores it.
            string old = SystemUtil.GetSystemParameter(name);
            OracleDataAccess.ExecuteNoneQuery("update XT_XTCS00 set VALUE0 = :v where NAME00 = :n", new OracleParameter(":v", value), new OracleParameter(":n", name));
            try
            {
                action();
            }
            finally
            {
                OracleDataAccess.ExecuteNoneQuery("update XT_XTCS00 set VALUE0 = :v where NAME00 = :n", new OracleParameter(":v", old), new OracleParameter(":n", name));
            }
        }

        private static string[] Column(Form form, string grid, string column)
        {
            return Ui.Find<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>Clicks a toolbar button; returns the text of the message it showed, answered with answer.</summary>
        private static string Click(Form form, string button, DialogResult answer = DialogResult.OK)
        {
            string message = null;
            // The button is looked up by name in bar1's Items and clicked while Ui.Answer waits
            // for the window it raises.
            Ui.Answer(() => Ui.Find<Bar>(form, "bar1").Items[button].PerformClick(), box =>
            {
                // When the window has a private msgbox_text field, the caption and that text are
                // joined with '|'. Windows without the field give the caption followed by '|'
                // alone.
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                message = box.Text + "|" + (text == null ? "" : text.GetValue(box));
                // Setting DialogResult closes the box with the given answer.
                box.DialogResult = answer;
            });
            return message;
        }

        /// <summary>Makes a cell current in a focused grid, as a click on it does.</summary>
        private static DataGridView Select(Form form, string grid, string column, int row)
        {
            DataGridView g = Ui.Find<DataGridView>(form, grid);
            // Focusing first lets the grid treat the change of current cell as a user's click.
            g.Focus();
            g.CurrentCell = g[column, row];
            Ui.Pump();
            return g;
        }

        /// <summary>Starts editing a cell and types a letter in it.</summary>
        private static void Type(Form form, string grid, string column, int row, Keys key)
        {
            DataGridView g = Select(form, grid, column, row);
            g.BeginEdit(true);
            Ui.Pump();
            // Keys.C gives 'c': the lower-cased key name becomes the cell's text.
            g.EditingControl.Text = key.ToString().ToLower();
            // Only the key release is sent, after the text is already in place.
            Key(g.EditingControl, "OnKeyUp", key);
        }

        private static void Key(System.Windows.Forms.Control c, string on, Keys key)
        {
            // OnKeyDown and OnKeyUp are protected on Control, so on names the one to invoke
            // through reflection.
            typeof(System.Windows.Forms.Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>Picks the row whose column holds value in the open list of a dictionary selector.</summary>
        private static void Pick(Form form, string selector, string column, string value)
        {
            SelectBox box = Ui.Find<SelectBox>(form, selector);
            Assert.True(box.IsListShown, selector);
            // After the list is checked to be open, the value is put in the box and its
            // double-click handler is run. The matching row is then chosen, and FindIndex gives -1
            // when no row holds the value.
            box.Text = value;
            box.txtSelectBox_DoubleClick(null, null);
            box.SelectRow(box.ListData.Rows.Cast<DataRow>().ToList().FindIndex(r => Convert.ToString(r[column]) == value));
            Ui.Pump();
        }

        [Fact]
        public void OpeningCopiesPreliminaryDiagnosesAndImportsTheTheatreOperation()
        {
            using (Form form = Open())
            {
                // Western rows as loaded: the two category 1 rows copied at opening, then the
                // category 3 and 4 rows.
                Assert.Equal(new[] { "1", "1", "3", "4" }, Column(form, "dgvDiagnoses1", "clmZDLB00_"));
                Assert.Equal(new[] { "C16.900", "I10.x00", "C16.900", "I10.x00" }, Column(form, "dgvDiagnoses1", "clmZDM000_"));
                // TCM rows j and d, also copied on opening.
                Assert.Equal(new[] { "j", "d" }, Column(form, "dgvZyzd", "clmZYZDLB_"));
                Assert.Equal(new[] { "ZYX110", "BNP010" }, Column(form, "dgvZyzd", "clmZDMZY0_"));
                // The text fields and the discharge time are filled from the seeded admission.
                Assert.Equal("M8140/3", Ui.Find<TextBoxX>(form, "txtblbm").Text);
                Assert.Equal("跌倒", Ui.Find<TextBoxX>(form, "txtSszdwbys").Text);
                Assert.Equal("W19.x00", Ui.Find<TextBoxX>(form, "txtbm").Text);
                Assert.Equal(new DateTime(2024, 12, 20, 10, 30, 0), Ui.Find<DevComponents.Editors.DateTimeAdv.DateTimeInput>(form, "txtCyrq").Value);
                // The theatre operation is imported into dgvSs together with its first assistant.
                Assert.Equal(new[] { "43.7001" }, Column(form, "dgvSs", "clmSSM000_"));
                Assert.Equal(new[] { "赵六" }, Column(form, "dgvSs", "clmIYSMC0_"));
            }
            // Opening marks the import with SSSFTB '1'; another job shows that this mark stops a
            // second import.
            Assert.Equal("1", One("select SSSFTB from BA_BRZYXX where LSH000 = :Z"));
            // A hospital without TCM (ZS_YLLX00 = 1) gets no TCM grid in either overload.
            WithParameter("ZS_YLLX00", "1", () =>
            {
                using (Form form = Open())
                {
                    Assert.True(Ui.Find<SplitContainer>(form, "splitContainer3").Panel1Collapsed);
                }
                WithParameter("ZS_XBASY", "Y", () =>
                {
                    using (Form form = Open())
                    {
                        Assert.True(Ui.Find<SplitContainer>(form, "splitContainer3").Panel1Collapsed);
                    }
                });
            });
        }

        [Fact]
        public void PreliminaryDiagnosesAreCopiedOnceWithNewIds()
        {
            // The form is opened twice without any action, so copying that repeated would show up
            // as extra rows.
            using (Open())
            {
            }
            using (Open())
            {
            }
            DataTable copies = Rows("select ZDLB00, ZDM000, ZDMC00, ID0000 from BQ_BRZDXX where ZYID00 = :Z and ZDLB00 in ('1','d','j') order by ZDLB00, PLXH00");
            Assert.Equal(new[] { "1 C16.900 胃恶性肿瘤", "1 I10.x00 高血压", "d BNP010 胃脘痛", "j ZYX110 气滞血瘀证" }, copies.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
            // Every copied row must have an id below 10601, which the message calls new.
            Assert.All(copies.Rows.Cast<DataRow>(), r => Assert.True(Convert.ToInt64(r["ID0000"]) < 10601, "new id"));
            // Six rows at 10601 and above are left after both openings.
            Assert.Equal(6, Rows("select * from BQ_BRZDXX where ZYID00 = :Z and ID0000 >= 10601").Rows.Count);
        }

        [Fact]
        public void TheatreOperationsAreNotImportedWhenSwitchedOffOrTakenBefore()
        {
            // With ZS_SSYWTOBASS set to N, nothing is imported and SSSFTB stays '0'.
            WithParameter("ZS_SSYWTOBASS", "N", () =>
            {
                using (Form form = Open())
                {
                    Assert.Empty(Column(form, "dgvSs", "clmSSM000_"));
                }
            });
            Assert.Equal("0", One("select SSSFTB from BA_BRZYXX where LSH000 = :Z"));
            // With the parameter back to its seeded value, SSSFTB '1' alone stops the import.
            Exec("update BA_BRZYXX set SSSFTB = '1' where LSH000 = :Z");
            using (Form form = Open())
            {
                Assert.Empty(Column(form, "dgvSs", "clmSSM000_"));
            }
            Assert.Equal("0", One("select count(*) from BA_BRSSXX where LSH000 = :Z"));
        }

        [Fact]
        public void TheatreImportSplitsAssistantsAndTakesTheNurseRecord()
        {
            // Two assistants are given, separated by ';' in both the id column and the name
            // column.
            Exec("update VW_SS_YW0000_DZBL set SSZS00 = '9;11', SSZSXM = '赵六;孙八' where ZYGHID = :Z");
            // A nurse record for the admission, giving operation, anaesthesia and anaesthetist.
            Exec("insert into ZS_BLXX01 (ZYID00, HXSSSJ, HXSSMC, HXMZFF, HXMZYS) values (:Z, '2024-12-10 09:30', '胃癌根治术', '硬膜外麻醉', '孙八')");
            using (Open())
            {
            }
            DataRow op = Rows("select * from BA_BRSSXX where LSH000 = :Z").Rows.Cast<DataRow>().Single();
            // The first id and name go to IYS000 and IYSMC0, and the second to IIYS00 and IIYSMC.
            Assert.Equal("9 赵六 11 孙八", op["IYS000"] + " " + op["IYSMC0"] + " " + op["IIYS00"] + " " + op["IIYSMC"]);
            // The nurse record's fields are used for the operation, and its time is stored as a
            // yyyyMMdd day.
            Assert.Equal("胃癌根治术 硬膜外麻醉 孙八 20241210", op["SSMC00"] + " " + op["MZFS00"] + " " + op["MZYSMC"] + " " + op["SSRQ00"]);
        }

        [Fact]
        public void CodesComeFromThePickers()
        {
            WithParameter("ZS_XBASY", "Y", () =>
            {
                using (Form form = Open())
                {
                    // Typing C in row 2's code cell opens the ICD picker window. The search text
                    // is set, and Return on the first row takes that row.
                    Ui.Answer(() => Type(form, "dgvDiagnoses1", "clmZDM000_", 2, Keys.C), picker =>
                    {
                        Ui.Pump();
                        Ui.Find<TextBoxX>(picker, "textBoxX1").Text = "fexzl";
                        DataGridView list = Ui.Find<DataGridView>(picker, "dataGridViewX1");
                        list.CurrentCell = list.Rows[0].Cells[1];
                        Key(list, "OnKeyDown", Keys.Return);
                    });
                    Type(form, "dgvDiagnoses1", "clmFZBM00_XY", 2, Keys.M);
                    Pick(form, "selFZMC00_XY", "ICD100", "M8070/3");
                    Type(form, "dgvZyzd", "clmZDMZY0_", 1, Keys.K);
                    Pick(form, "selectorZyzd", "JBBH00", "BNF020");

                    // The pick fills the code and standard-name columns, while the name column
                    // keeps 胃恶性肿瘤. M8070/3 brings its morphology name.
                    Assert.Equal("C34.900 肺恶性肿瘤 胃恶性肿瘤 M8070/3 鳞状细胞癌", string.Join(" ", new[] { "clmZDM000_", "clmxybzzdmc", "clmZDMC00_", "clmFZBM00_XY", "clmFZMC00_XY" }.Select(c => Column(form, "dgvDiagnoses1", c)[2])));
                    // The TCM pick likewise fills the code and standard name and keeps the name
                    // column.
                    Assert.Equal("BNF020 咳嗽 胃脘痛", string.Join(" ", new[] { "clmZDMZY0_", "clmBZZDMC", "clmZDMCZY_" }.Select(c => Column(form, "dgvZyzd", c)[1])));
                }
            });
        }

        [Fact]
        public void OperationCodeComesFromTheOperationPicker()
        {
            using (Form form = Open())
            {
                Type(form, "dgvSs", "clmSSM000_", 0, Keys.L);
                // opsSelector1 is matched on CM3000, and the code and standard name land in row 0.
                Pick(form, "opsSelector1", "CM3000", "47.0901");
                Assert.Equal("47.0901", Column(form, "dgvSs", "clmSSM000_")[0]);
                Assert.Equal("阑尾切除术", Column(form, "dgvSs", "clmBZSSMC")[0]);
            }
        }

        [Fact]
        public void PathologyAndInjuryCodesComeFromTheirPickers()
        {
            using (Form form = Open())
            {
                TextBoxX blbm = Ui.Find<TextBoxX>(form, "txtblbm");
                // Entering the code text with D4 released opens selBLZD. After the pick, the box
                // holds C34.900 and txtBlzd is disabled.
                blbm.Text = "C34";
                Key(blbm, "OnKeyUp", Keys.D4);
                Pick(form, "selBLZD", "ICD900", "C34.900");
                Assert.Equal("C34.900", blbm.Text);
                Assert.False(Ui.Find<TextBoxX>(form, "txtBlzd").Enabled);

                // A space released in the injury code box opens selSSZDWBYS.
                Key(Ui.Find<TextBoxX>(form, "txtbm"), "OnKeyUp", Keys.Space);
                Pick(form, "selSSZDWBYS", "ICD900", "K29.700");
                Assert.Equal("K29.700", Ui.Find<TextBoxX>(form, "txtbm").Text);
            }
        }

        [Fact]
        public void SaveWritesDiagnosesOperationsAndCodesAndTheyShowAgain()
        {
            using (Form form = Open())
            {
                // Values are set straight into the current cells, without pickers.
                Select(form, "dgvDiagnoses1", "clmZDM000_", 3).CurrentCell.Value = "K29.700";
                Select(form, "dgvZyzd", "clmZDMZY0_", 1).CurrentCell.Value = "BNF020";
                Select(form, "dgvSs", "clmSSM000_", 0).CurrentCell.Value = "47.0901";
                Ui.Find<TextBoxX>(form, "txtblbm").Text = "C34.900";
                Ui.Find<TextBoxX>(form, "txtbm").Text = "V89.900";
                // Only 诊断管理 is looked for in the box's caption and text.
                Assert.Contains("诊断管理", Click(form, "btn_Save"));
            }
            // ID0000 10604 is the row shown at index 3.
            Assert.Equal("K29.700", One("select ZDM000 from BQ_BRZDXX where ID0000 = 10604"));
            Assert.Equal("BNF020", One("select ZDM000 from BQ_BRZDXX where ZYID00 = :Z and ZDLB00 = 'd' order by ID0000"));
            // SSZL00 is saved as 三级 for 47.0901, and reopening shows it as 3 in cmlssdj00.
            Assert.Equal("47.0901 三级", One("select SSM000 || ' ' || SSZL00 from BA_BRSSXX where LSH000 = :Z"));
            Assert.Equal("C34.900 V89.900", One("select BLZDBM || ' ' || SSZDBM from BA_BRZYXX where LSH000 = :Z"));
            using (Form form = Open())
            {
                Assert.Contains("K29.700", Column(form, "dgvDiagnoses1", "clmZDM000_"));
                Assert.Contains("BNF020", Column(form, "dgvZyzd", "clmZDMZY0_"));
                Assert.Equal(new[] { "47.0901" }, Column(form, "dgvSs", "clmSSM000_"));
                Assert.Equal(new[] { "3" }, Column(form, "dgvSs", "cmlssdj00"));
                Assert.Equal("C34.900", Ui.Find<TextBoxX>(form, "txtblbm").Text);
                Assert.Equal("V89.900", Ui.Find<TextBoxX>(form, "txtbm").Text);
            }
        }

        [Fact]
        public void TumourCodesOnDischargeRowsNeedAMorphologyCode()
        {
            using (Form form = Open())
            {
                DataGridView grid = Select(form, "dgvDiagnoses1", "clmZDM000_", 3);
                // A C code on row 3 with no morphology code makes the save refuse, and neither the
                // diagnosis nor BLZDBM changes in the table.
                grid.CurrentCell.Value = "C34.900";
                Ui.Find<TextBoxX>(form, "txtblbm").Text = "C34.900";
                Assert.Contains("请填写肿瘤形态学码", Click(form, "btn_Save"));
                Assert.Equal("I10.x00", One("select ZDM000 from BQ_BRZDXX where ID0000 = 10604"));
                Assert.Equal("M8140/3", One("select BLZDBM from BA_BRZYXX where LSH000 = :Z"));

                // Once row 3 has a morphology code the save passes. The code given on row 0 for
                // K29.700 is not stored.
                grid["clmFZBM00_XY", 3].Value = "M8070/3";
                Select(form, "dgvDiagnoses1", "clmZDM000_", 0).CurrentCell.Value = "K29.700";
                grid["clmFZBM00_XY", 0].Value = "M8140/3";
                Assert.Contains("诊断管理", Click(form, "btn_Save"));
            }
            Assert.Equal("C34.900 M8070/3", One("select ZDM000 || ' ' || FZBM00 from BQ_BRZDXX where ID0000 = 10604"));
            Assert.Equal("", One("select FZBM00 from BQ_BRZDXX where ZYID00 = :Z and ZDM000 = 'K29.700'"));
        }

        [Fact]
        public void CopyDuplicatesADiagnosisAsOtherDischargeAndAnOperationAtOnce()
        {
            using (Form form = Open())
            {
                Select(form, "dgvDiagnoses1", "clmZDM000_", 2);
                // Copying the category 3 row, answered Yes, adds a category 4 copy at index 3.
                Click(form, "btnCopy", DialogResult.Yes);
                Assert.Equal(new[] { "1", "1", "3", "4", "4" }, Column(form, "dgvDiagnoses1", "clmZDLB00_"));
                Assert.Equal("C16.900", Column(form, "dgvDiagnoses1", "clmZDM000_")[3]);
                Select(form, "dgvDiagnoses1", "clmZDM000_", 3);

                Select(form, "dgvSs", "clmSSM000_", 0);
                // Copying the operation writes it at once: before any save, the table holds SSXH00
                // 1 and 2.
                Click(form, "btnCopy", DialogResult.Yes);
                Assert.Equal(new[] { "43.7001", "43.7001" }, Column(form, "dgvSs", "clmSSM000_"));
                Assert.Equal("1,2", One("select min(SSXH00) || ',' || max(SSXH00) from BA_BRSSXX where LSH000 = :Z"));

                Click(form, "btn_Save");
            }
            // The copied diagnosis keeps the source's code and morphology code.
            Assert.Equal("C16.900 M8140/3", One("select ZDM000 || ' ' || FZBM00 from BQ_BRZDXX where ZYID00 = :Z and ZDLB00 = '4' and ID0000 < 10601 order by ID0000"));
        }

        [Fact]
        public void MorphologyPickAndACopyAreSavedOnceAndUntouchedRowsAreLeft()
        {
            // Each row is folded into one string of id, category, code and morphology, so any
            // change to a saved row shows up in the comparison.
            Func<string[]> all = () => Rows("select ID0000 || ZDLB00 || ZDM000 || FZBM00 from BQ_BRZDXX where ZYID00 = :Z order by ID0000").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
            string[] before;
            using (Form form = Open())
            {
                before = all();
                Type(form, "dgvDiagnoses1", "clmFZBM00_XY", 2, Keys.M);
                Pick(form, "selFZMC00_XY", "ICD100", "M8070/3");
                Select(form, "dgvDiagnoses1", "clmZDM000_", 2);
                Click(form, "btnCopy", DialogResult.Yes);
                Assert.Contains("保存成功", Click(form, "btn_Save"));
            }
            string[] saved = all();
            // Exactly one row more: the copy. The morphology pick changed the source row in place.
            Assert.Equal(before.Length + 1, saved.Length);
            using (Form form = Open())
            {
                // Two saves with no edits leave every row as it was.
                Assert.Contains("保存成功", Click(form, "btn_Save"));
                Assert.Contains("保存成功", Click(form, "btn_Save"));
            }
            Assert.Equal(saved, all());
            // Both the source and its copy carry the picked M8070/3.
            Assert.Equal("3:M8070/3 4:M8070/3", string.Join(" ", Rows("select ZDLB00, FZBM00 from BQ_BRZDXX where ZYID00 = :Z and ZDM000 = 'C16.900' and ZDLB00 in ('3', '4') order by ZDLB00").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1])));
        }

        [Fact]
        public void ACopyBelowAnEditedRowIsSavedBesideTheEdit()
        {
            using (Form form = Open())
            {
                // Row 3 is edited, and then row 2 is copied.
                Select(form, "dgvDiagnoses1", "clmZDM000_", 3).CurrentCell.Value = "K29.700";
                Select(form, "dgvDiagnoses1", "clmZDM000_", 2);
                Click(form, "btnCopy", DialogResult.Yes);
                Assert.Contains("保存成功", Click(form, "btn_Save"));
            }
            Assert.Equal("K29.700", One("select ZDM000 from BQ_BRZDXX where ID0000 = 10604"));
            // Two Western C16.900 rows remain, in categories 3 and 4: the source and its copy.
            Assert.Equal("2", One("select count(*) from BQ_BRZDXX where ZYID00 = :Z and ZDM000 = 'C16.900' and ZDFS00 = '1' and ZDLB00 in ('3', '4')"));
        }

        [Fact]
        public void ExitAsksToSaveACodeTypedIntoACell()
        {
            using (Form form = Open())
            {
                // The picked C34.900 counts as an edit, so 退出 asks before closing, and No is given
                // as the answer.
                Ui.Answer(() => Type(form, "dgvDiagnoses1", "clmZDM000_", 3, Keys.F), picker =>
                {
                    Ui.Pump();
                    Ui.Find<TextBoxX>(picker, "textBoxX1").Text = "fexzl";
                    DataGridView list = Ui.Find<DataGridView>(picker, "dataGridViewX1");
                    list.CurrentCell = list.Rows[0].Cells[1];
                    Key(list, "OnKeyDown", Keys.Return);
                });
                Assert.Equal("C34.900", Column(form, "dgvDiagnoses1", "clmZDM000_")[3]);
                Assert.Contains("是否保存已经修改的诊断内容再退出", Click(form, "btnCancel", DialogResult.No));
            }
        }

        [Fact]
        public void DeleteRemovesAnOperationAtOnceAndADiagnosisOnSave()
        {
            using (Form form = Open())
            {
                // Deleting an operation writes at once, as the count taken before any save shows.
                Select(form, "dgvSs", "clmSSM000_", 0);
                Click(form, "btnDel", DialogResult.Yes);
                Assert.Empty(Column(form, "dgvSs", "clmSSM000_"));
                Assert.Equal("0", One("select count(*) from BA_BRSSXX where LSH000 = :Z"));

                Select(form, "dgvDiagnoses1", "clmZDM000_", 3);
                // The diagnosis leaves the grid, but its row stays in the table until btn_Save.
                Click(form, "btnDel", DialogResult.Yes);
                Assert.Equal(new[] { "1", "1", "3" }, Column(form, "dgvDiagnoses1", "clmZDLB00_"));
                Assert.Equal("1", One("select count(*) from BQ_BRZDXX where ID0000 = 10604"));
                Click(form, "btn_Save");
            }
            Assert.Equal("0", One("select count(*) from BQ_BRZDXX where ID0000 = 10604"));
        }

        [Fact]
        public void SetMainOutpatientDiagnosisReordersOnSave()
        {
            using (Form form = Open())
            {
                // Row 1 is the second category 1 row, I10.x00.
                Select(form, "dgvDiagnoses1", "clmZDM000_", 1);
                Assert.Contains("设置成功", Click(form, "btnMainDiagnoses"));
                Click(form, "btn_Save");
            }
            // After the save, I10.x00 has PLXH00 0 and the former first row has 1.
            Assert.Equal("I10.x00:0 C16.900:1", string.Join(" ", Rows("select ZDM000, PLXH00 from BQ_BRZDXX where ZYID00 = :Z and ZDLB00 = '1' order by PLXH00").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1])));
            using (Form form = Open())
            {
                Assert.Equal("I10.x00", Column(form, "dgvDiagnoses1", "clmZDM000_")[0]);
            }
        }

        [Fact]
        public void OnlySavedOutpatientRowsCanBeMadeMain()
        {
            using (Form form = Open())
            {
                // Row 2 is category 3 and TCM row 0 is category j, so both are refused.
                Select(form, "dgvDiagnoses1", "clmZDM000_", 2);
                Assert.Contains("请选择要设置的门诊诊断", Click(form, "btnMainDiagnoses"));
                Select(form, "dgvZyzd", "clmZDMZY0_", 0);
                Assert.Contains("请选择要设置的门诊疾病诊断", Click(form, "btnMainDiagnoses"));
                Select(form, "dgvDiagnoses1", "clmZDM000_", 0);
                // A copy of an outpatient row cannot be made main until it is saved.
                Click(form, "btnCopy", DialogResult.Yes);
                Select(form, "dgvDiagnoses1", "clmZDM000_", 1);
                Assert.Contains("请先保存已复制的门诊诊断", Click(form, "btnMainDiagnoses"));
                Select(form, "dgvZyzd", "clmZDMZY0_", 1);
                // The saved TCM row of category d is accepted, and saving gives it PLXH00 0.
                Assert.Contains("设置成功", Click(form, "btnMainDiagnoses"));
                Click(form, "btn_Save");
            }
            Assert.Equal("0", One("select PLXH00 from BQ_BRZDXX where ZYID00 = :Z and ZDLB00 = 'd'"));
        }

        [Fact]
        public void ExitClosesWithCancelOrAfterASaveWithOk()
        {
            DialogResult result = DialogResult.None;
            Form form = New();
            // ShowDialog runs modally. The callback works on the open dialog, and result receives
            // the value it closes with.
            string prompt = Ui.Answer(() => result = form.ShowDialog(), dialog => Click(dialog, "btnCancel"));
            Assert.Equal(DialogResult.Cancel, result);

            form = New();
            Ui.Answer(() => result = form.ShowDialog(), dialog =>
            {
                // A save before 退出 makes the dialog close with OK.
                Click(dialog, "btn_Save");
                Click(dialog, "btnCancel");
            });
            Assert.Equal(DialogResult.OK, result);
        }

        [Fact]
        public void ExitAsksToSaveEditsAndATcmCommitKeepsThem()
        {
            DialogResult result = DialogResult.None;
            string asked = null;
            Form form = New();
            Ui.Answer(() => result = form.ShowDialog(), dialog =>
            {
                Select(dialog, "dgvDiagnoses1", "clmZDM000_", 2);
                Click(dialog, "btnCopy", DialogResult.Yes);
                Type(dialog, "dgvZyzd", "clmZDMZY0_", 1, Keys.K);
                Pick(dialog, "selectorZyzd", "JBBH00", "BNF020");
                // With unsaved edits, 退出 asks first, and answering Cancel keeps the dialog open.
                asked = Click(dialog, "btnCancel", DialogResult.Cancel);
                Assert.True(dialog.Visible);
                // Answering Yes then closes the dialog.
                Click(dialog, "btnCancel", DialogResult.Yes);
            });
            Assert.Contains("是否保存已经修改的诊断内容再退出", asked);
            // The result is Cancel, yet the table holds both the picked TCM code and the copied
            // Western row.
            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal("BNF020", One("select ZDM000 from BQ_BRZDXX where ZYID00 = :Z and ZDLB00 = 'd'"));
            Assert.Equal("C16.900", One("select ZDM000 from BQ_BRZDXX where ZYID00 = :Z and ZDLB00 = '4' and ID0000 < 10601 order by ID0000"));
        }
    }
}
