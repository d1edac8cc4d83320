/*
 * Loads the diagnosis rows of one hospital stay from BQ_BRZDXX into the editable grid
 * dgvDiagnoses1, lets the user add, edit and delete them, checks them and writes them back. Every
 * query fills the same DataSet through the same DataAdapter. PrebindDataGridView first loads the
 * three lookup tables that the combo columns use, and only then is the Diagnoses table bound to
 * the grid. The constructor chosen decides whether all rows are loaded at once or a category
 * filter is applied on Load, with a checkbox to switch between the two. Typing in the code or name
 * cell opens a category dialog whose choice is copied back into the row. After a successful save,
 * infectious diagnoses that have no registration yet lead to an offer to open the registration
 * form.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OracleClient;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Medical.Common.Util;
using Medical.Common.Data;
using Medical.Control;
using Medical.Control.DictionarySelector;
using Medical.Common.Handler;
using Medical.Entity.Common;

namespace Medical.Resident.Diagnoses
{
    public partial class FrmDiagnoses_sc : Form
    {
        #region 成员变量
        private NameValueEntity[] diagSorts = null;//诊断分类数组
        private NameValueEntity[] cDiagSorts = null;//中医病名分类数组
        /// <summary>
        /// Holds the lookup tables DiagnoseType, XT_ZLXG00 and XT_SFYZ00 together with the editable
        /// Diagnoses table, so the combo columns and the rows they decode live in one set.
        /// </summary>
        private DataSet dataSet = new DataSet();
        /// <summary>
        /// The one adapter passed by ref to every fill. SaveDiagnosesInfo resets its select text to
        /// the unfiltered stay query right before Update, so the last fill does not decide what
        /// gets written.
        /// </summary>
        private System.Data.Common.DataAdapter adapter = new OracleDataAdapter();
        /// <summary>
        /// Base query that ends in "ZYID00=". Callers append the stay id, and some also append a
        /// category filter: stay 1234 with filter "3,4" gives "...where ZYID00=1234 and zdlb00
        /// in(3,4)".
        /// </summary>
        private string sql = "";
        /// <summary>
        /// Zero means there is no stay, and ShowDiagnoses, ShowDiagnosesInfo and cbSelAll_Click
        /// then return without querying.
        /// </summary>
        private int inHospitalId = 0;
        /// <summary>
        /// Comma-separated category codes used inside the SQL IN list. An empty string means no
        /// filter.
        /// </summary>
        private string diagnoseType = "";
        /// <summary>
        /// Set from outside before rows are entered. dgvDiagnoses_RowEnter uses it as the default
        /// diagnosis date and falls back to SystemUtil.BeginDate while it is null.
        /// </summary>
        public string nowDate;
        public string nowTime;

        /// <summary>
        /// 保存返回诊断ZDM信息
        /// </summary>
        private Hashtable returnZDM = new Hashtable();
        /// <summary>
        /// 保存返回诊断信息
        /// </summary>
        private Hashtable returnDiagnoses = new Hashtable();
        /// <summary>
        /// 保存返回中医诊断信息
        /// </summary>
        private Hashtable returnCDiagnoses = new Hashtable();
        /// <summary>
        /// 保存返回中医证候信息
        /// </summary>
        private Hashtable returnCharacter = new Hashtable();
        /// <summary>
        /// 保存返回医生信息
        /// </summary>
        private Hashtable returnDoctor = new Hashtable();
        //诊断编辑控件
        private DataGridViewTextBoxEditingControl txtDiagnoses = null;
        //中医诊断编辑控件
        private DataGridViewTextBoxEditingControl txtCDiagnoses = null;
        //中医证候编辑控件
        private DataGridViewTextBoxEditingControl txtCharacter = null;
        //医生编辑控件
        private DataGridViewTextBoxEditingControl txtDoctor = null;
        #endregion

        /// <summary>
        /// Unfiltered mode: the checkbox stays hidden and every row of the stay is loaded here. The
        /// Load handler then calls ShowDiagnoses, which reloads the same unfiltered rows and
        /// positions the cursor on the last row.
        /// </summary>
        public FrmDiagnoses_sc(int inHospitalId)
        {
            // Must come first, because every later line touches controls that it creates.
            InitializeComponent();
            try
            {
                this.inHospitalId = inHospitalId;
                sql = @"SELECT ID0000,BRID00,ZYID00,ZDLB00,ZDM000,ZDMC00,ZDRQ00,ZDSJ00,SFYZ00,ZLXG00,LRR000 FROM BQ_BRZDXX where ZYID00=";
                cbSelAll.Visible = false;
                //设置返回值对象
                selectorDiagnoses.ReturnObject = returnDiagnoses;
                // Each selector writes the fields of the chosen record into its own Hashtable. The
                // matching OnValueChanged handler reads them back by column name.
                selectorCDiagnoses.ReturnObject = returnCDiagnoses;
                selectorCharacter.ReturnObject = returnCharacter;
                selectorDoctor.ReturnObject = returnDoctor;
                selectorZDM.ReturnObject = returnZDM;
                // The lookup tables must exist before the diagnosis rows are bound, so that the
                // combo cells can translate stored codes into names.
                PrebindDataGridView();
                ShowDiagnosesInfo();
            }
            catch (Exception ex)
            {
                // A failure during setup is shown and logged, but the form is still created,
                // possibly with an empty grid.
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        /// <summary>
        /// Filtered mode: the caller's type code is mapped to a category list, and rows are loaded
        /// only later by the Load handler through ShowDiagnoses.
        /// </summary>
        public FrmDiagnoses_sc(int inHospitalId, string diagnoseType)
        {
            InitializeComponent();
            try
            {
                this.inHospitalId = inHospitalId;
                // Mapping: "0" gives "" (all rows), "1" gives "2", "2" gives "3,4", "3" gives "8"
                // and "4" gives "1". Any other code also leaves the field empty, so it behaves
                // like "0".
                if (diagnoseType == "0")
                {
                    this.diagnoseType = "";
                }
                else if (diagnoseType == "1")
                {
                    this.diagnoseType = "2";
                }
                else if (diagnoseType == "2")
                {
                    this.diagnoseType = "3,4";
                }
                else if (diagnoseType == "3")
                {
                    this.diagnoseType = "8";
                }
                else if (diagnoseType == "4")
                {
                    this.diagnoseType = "1";
                }

                sql = @"SELECT ID0000,BRID00,ZYID00,ZDLB00,ZDM000,ZDMC00,ZDRQ00,ZDSJ00,SFYZ00,ZLXG00,LRR000 FROM BQ_BRZDXX where ZYID00=";
                // Shown only in this mode, so the user can switch between the filtered rows and
                // all rows of the stay.
                cbSelAll.Visible = true;
                //设置返回值对象
                selectorDiagnoses.ReturnObject = returnDiagnoses;
                selectorCDiagnoses.ReturnObject = returnCDiagnoses;
                selectorCharacter.ReturnObject = returnCharacter;
                selectorDoctor.ReturnObject = returnDoctor;
                selectorZDM.ReturnObject = returnZDM;
                PrebindDataGridView();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 病案首页
        /// </summary>
        /// <returns></returns>
        private void ShowDiagnoses()
        {
            // Loads the rows for the Load event and prepares a new row for input.
            if (inHospitalId == 0)
            {
                return;
            }
            //查询diagnoses表
            if (dataSet.Tables["Diagnoses"] != null)
            {
                // Empties the previous rows so the table afterwards holds only this query's
                // result.
                dataSet.Tables["Diagnoses"].Rows.Clear();
            }

            if (diagnoseType != "")
            {
                // With stay 1234 and type "8", the text sent is the base query plus "1234 and
                // zdlb00 in(8)".
                OracleDataAccess.ExecuteUpdatableDataSet(sql + inHospitalId + " and zdlb00 in(" + diagnoseType + ")", "Diagnoses", ref dataSet, ref adapter);
            }
            else
            {
                OracleDataAccess.ExecuteUpdatableDataSet(sql + inHospitalId, "Diagnoses", ref dataSet, ref adapter);
            }

            this.dgvDiagnoses1.DataSource = dataSet.Tables["Diagnoses"];
            // Moves to the code column of the last row. When the grid allows adding rows, that is
            // the new-row entry, and entering it fires dgvDiagnoses_RowEnter, which fills in the
            // default values.
            this.dgvDiagnoses1.CurrentCell = this.dgvDiagnoses1["clmZDM000_", this.dgvDiagnoses1.Rows.Count - 1];
            // A combo cell holds a single code, so the list "3,4" presets category "3". Otherwise
            // the filter value itself is used, for example "2" or "8", or "" when there is no
            // filter.
            if (diagnoseType == "3,4")
            {
                this.dgvDiagnoses1["clmZDLB00_", this.dgvDiagnoses1.Rows.Count - 1].Value = "3";
            }
            else
            {
                this.dgvDiagnoses1["clmZDLB00_", this.dgvDiagnoses1.Rows.Count - 1].Value = diagnoseType;            
            }
           
            // Opens the code cell for editing with its text selected, so the user's first keys
            // reach tb_KeyUp through dgvDiagnoses_EditingControlShowing.
            this.dgvDiagnoses1.BeginEdit(true);           
        }

        /// <summary>
        /// Fills three lookup tables, each ordered by DM0000. Each combo column stores the DM0000
        /// code in the row and shows the MC0000 name.
        /// </summary>
        private void PrebindDataGridView()
        {
            string sqlText = "select DM0000,MC0000 from XT_ZDLB00 order by DM0000";
            OracleDataAccess.ExecuteUpdatableDataSet(sqlText, "DiagnoseType", ref dataSet, ref adapter);
            // Category column: the stored ZDLB00 code is shown by its name from XT_ZDLB00.
            this.clmZDLB00_.DataSource = dataSet.Tables["DiagnoseType"];
            this.clmZDLB00_.DisplayMember = "MC0000";
            this.clmZDLB00_.ValueMember = "DM0000";

            //治疗效果
            sqlText = "select DM0000,MC0000 from XT_ZLXG00 order by DM0000";
            OracleDataAccess.ExecuteUpdatableDataSet(sqlText, "XT_ZLXG00", ref dataSet, ref adapter);
            // Treatment-result column, bound to the XT_ZLXG00 table loaded just above.
            this.clmZLXG00_.DataSource = dataSet.Tables["XT_ZLXG00"];
            this.clmZLXG00_.DisplayMember = "MC0000";
            this.clmZLXG00_.ValueMember = "DM0000";

            sqlText = "select DM0000,MC0000 from XT_SFYZ00 order by DM0000";
            OracleDataAccess.ExecuteUpdatableDataSet(sqlText, "XT_SFYZ00", ref dataSet, ref adapter);
            // Suspected-diagnosis column, bound to XT_SFYZ00 in the same way.
            this.clmSFYZ00_.DataSource = dataSet.Tables["XT_SFYZ00"];
            this.clmSFYZ00_.DisplayMember = "MC0000";
            this.clmSFYZ00_.ValueMember = "DM0000";
        }

        /// <summary>
        /// 查询病人诊断
        /// </summary>
        private void ShowDiagnosesInfo()
        {
            // Unfiltered reload used by the one-argument constructor. It does not move the cursor
            // or preset a category.
            if (inHospitalId == 0)
            {
                return;
            }
            //查询diagnoses表
            if (dataSet.Tables["Diagnoses"] != null)
            {
                dataSet.Tables["Diagnoses"].Rows.Clear();
            }
            // Appends only the stay id, so every category of the stay is returned.
            OracleDataAccess.ExecuteUpdatableDataSet(sql + inHospitalId, "Diagnoses", ref dataSet, ref adapter);
            this.dgvDiagnoses1.DataSource = dataSet.Tables["Diagnoses"];
        }

        /// <summary>
        /// 检查提交的数据是否完整
        /// </summary>
        /// <returns></returns>
        private bool CheckDgvDiagnosesData()
        {
            // Starts true. Each failed check sets it false but the loop keeps going, so every
            // incomplete cell gets its own error text in one pass.
            bool ret = true;

            //结束编辑
            this.dgvDiagnoses1.EndEdit();

            // Leaving the edited row for the last row's category cell pushes that row's pending
            // values into the bound table before they are read below.
            this.dgvDiagnoses1.CurrentCell = this.dgvDiagnoses1["clmZDLB00_", this.dgvDiagnoses1.Rows.Count - 1];
         
            // Counts rows of category "3". More than one such row stops the save.
            int outHospitalcount = 0;
            foreach (DataGridViewRow dr in dgvDiagnoses1.Rows)
            {
                // The empty new-row entry is not data and is not checked.
                if (dr.IsNewRow)
                {
                    continue;
                }

                // A missing or blank code puts the error mark on the name cell, which is where the
                // user picks the diagnosis.
                if (dr.Cells["clmZDM000_"].Value == DBNull.Value || Convert.ToString(dr.Cells["clmZDM000_"].Value).Trim() == "")
                {
                    dr.Cells["clmZDMC00_"].ErrorText = "请输入内容";
                    ret = false;
                }
                if (dr.Cells["clmZLXG00_"].Value == DBNull.Value || Convert.ToString(dr.Cells["clmZLXG00_"].Value).Trim() == "")
                {
                    dr.Cells["clmZLXG00_"].ErrorText = "请选择治疗效果";
                    ret = false;
                }
                if (dr.Cells["clmSFYZ00_"].Value == DBNull.Value || Convert.ToString(dr.Cells["clmSFYZ00_"].Value).Trim() == "")
                {
                    dr.Cells["clmSFYZ00_"].ErrorText = "请选择是否疑诊";
                    ret = false;
                }
                // The date text is trimmed, and a null cell gives "", which then fails the parse
                // below.
                string date = Convert.ToString(dr.Cells["clmZDRQ00_"].Value).Trim();
                DateTime time;
                bool dateParsed = DateTime.TryParseExact(date, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out time);
                // The check relies on the result of the exact parse. Any text that is not eight
                // digits forming a real date, such as a thirteenth month, is marked as an error.
                if (!dateParsed)
                {
                    dr.Cells["clmZDRQ00_"].ErrorText = "日期格式错误";
                    ret = false;
                }

                // Compares the trimmed text of the stored code, so a numeric 3 and the string "3"
                // both count.
                if (Convert.ToString(dr.Cells["clmZDLB00_"].Value).Trim() == "3")
                {
                    outHospitalcount++;
                }
            }

            // Checked before the incomplete-data message, so rows with categories 1, 3 and 3 show
            // only this warning even when other cells are also marked.
            if (outHospitalcount > 1)
            {
                MessageBox.Show("出院主要诊断只能有一个！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // A single summary message; the cells marked in the loop show the details.
            if (!ret)
            {
                MessageBox.Show("数据不完整！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return ret;
        }

        /// <summary>
        /// 保存病人的诊断信息
        /// </summary>
        /// <returns></returns>
        private bool SaveDiagnosesInfo()
        {
            //验证未通过
            if (!CheckDgvDiagnosesData())
            {
                // Nothing is written when the check fails, and the cells keep their error marks
                // for the user.
                return false;
            }
            // This applies only when the table holds exactly one row, newly added, and that row is category "1".
            // The row is then copied into a category "2" row and a category "3" row, each with its
            // own sequence ID, so one admission diagnosis also fills those two categories. With
            // two or more rows, nothing is copied.
            if (dataSet.Tables["Diagnoses"].Rows.Count == 1 && dataSet.Tables["Diagnoses"].Rows[0].RowState == DataRowState.Added)
            {
                if (dataSet.Tables["Diagnoses"].Rows[0]["ZDLB00"].ToString() == "1")
                {
                    DataRow dr = dataSet.Tables["Diagnoses"].NewRow();
                    dr["ZDLB00"] = "2";
                    // Each copied row takes its own number from the sequence, just as
                    // dgvDiagnoses_RowEnter does for rows the user enters.
                    dr["ID0000"] = CommonHandler.NextSequenceNumber("SQ_BQ_BRZDXX_ID0000");
                    dr["BRID00"] = dataSet.Tables["Diagnoses"].Rows[0]["BRID00"].ToString();
                    dr["ZYID00"] = dataSet.Tables["Diagnoses"].Rows[0]["ZYID00"].ToString();
                    dr["ZDM000"] = dataSet.Tables["Diagnoses"].Rows[0]["ZDM000"].ToString();
                    dr["ZDMC00"] = dataSet.Tables["Diagnoses"].Rows[0]["ZDMC00"].ToString();
                    dr["ZDRQ00"] = dataSet.Tables["Diagnoses"].Rows[0]["ZDRQ00"].ToString();
                    dr["ZDSJ00"] = dataSet.Tables["Diagnoses"].Rows[0]["ZDSJ00"].ToString();
                    dr["SFYZ00"] = dataSet.Tables["Diagnoses"].Rows[0]["SFYZ00"].ToString();
                    dr["ZLXG00"] = dataSet.Tables["Diagnoses"].Rows[0]["ZLXG00"].ToString();
                    dr["LRR000"] = dataSet.Tables["Diagnoses"].Rows[0]["LRR000"].ToString();
                    // Added while the original row is still in the Added state, so the Update
                    // below inserts all three rows together.
                    dataSet.Tables["Diagnoses"].Rows.Add(dr);
                    dr = dataSet.Tables["Diagnoses"].NewRow();
                    dr["ZDLB00"] = "3";
                    dr["ID0000"] = CommonHandler.NextSequenceNumber("SQ_BQ_BRZDXX_ID0000");
                    dr["BRID00"] = dataSet.Tables["Diagnoses"].Rows[0]["BRID00"].ToString();
                    dr["ZYID00"] = dataSet.Tables["Diagnoses"].Rows[0]["ZYID00"].ToString();
                    dr["ZDM000"] = dataSet.Tables["Diagnoses"].Rows[0]["ZDM000"].ToString();
                    dr["ZDMC00"] = dataSet.Tables["Diagnoses"].Rows[0]["ZDMC00"].ToString();
                    dr["ZDRQ00"] = dataSet.Tables["Diagnoses"].Rows[0]["ZDRQ00"].ToString();
                    dr["ZDSJ00"] = dataSet.Tables["Diagnoses"].Rows[0]["ZDSJ00"].ToString();
                    dr["SFYZ00"] = dataSet.Tables["Diagnoses"].Rows[0]["SFYZ00"].ToString();
                    dr["ZLXG00"] = dataSet.Tables["Diagnoses"].Rows[0]["ZLXG00"].ToString();
                    dr["LRR000"] = dataSet.Tables["Diagnoses"].Rows[0]["LRR000"].ToString();
                    dataSet.Tables["Diagnoses"].Rows.Add(dr);
                }
            }

            ((System.Data.Common.DbDataAdapter)adapter).SelectCommand.CommandText = sql + inHospitalId;
            ((System.Data.Common.DbDataAdapter)adapter).Update(dataSet, "Diagnoses");

            // Just above, the select text is set to the unfiltered stay query and the adapter
            // writes the Diagnoses table. A database error there is thrown up to btnSave_Click,
            // which shows it instead of the success message.
            return true;
        }

        /// <summary>
        /// Both grids route here, but the cell is always read from dgvDiagnoses1.
        /// </summary>
        private void dgvDiagnoses_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // No current cell means there is no column to decide by, so nothing is attached.
                DataGridViewCell cell = this.dgvDiagnoses1.CurrentCell;
                if (cell == null)
                {
                    return;
                }
                if (e.Control is TextBox)
                {
                    TextBox tb = e.Control as TextBox;
                    //诊断码、诊断名称
                    if (cell.ColumnIndex == this.dgvDiagnoses1.Columns["clmZDM000_"].Index || cell.ColumnIndex == this.dgvDiagnoses1.Columns["clmZDMC00_"].Index)
                    {
                        // The grid reuses one text editor for many cells. Removing the handler
                        // before adding it keeps it attached only once, so one key press opens one
                        // dialog.
                        tb.KeyUp -= new KeyEventHandler(tb_KeyUp);
                        tb.KeyUp += new KeyEventHandler(tb_KeyUp);
                    }
                    else
                    {
                        // Detached for every other column, so typing in a date or other text cell
                        // does not open the diagnosis dialog.
                        tb.KeyUp -= new KeyEventHandler(tb_KeyUp);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private void tb_KeyUp(object sender, KeyEventArgs e)
        {
            // Backspace and Enter are ignored, so deleting text or confirming a cell does not
            // reopen the dialog.
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Return)
            {
                return;
            }
            DataGridViewCell cell = this.dgvDiagnoses1.CurrentCell;
            if (cell == null)
            {
                return;
            }
            // Needs the row's category before any search is allowed. The edit is ended so that the
            // key press goes no further.
            if (this.dgvDiagnoses1["clmZDLB00_", cell.RowIndex].Value == DBNull.Value || this.dgvDiagnoses1["clmZDLB00_", cell.RowIndex].Value == (object)"") 
            {
                MessageBox.Show("请先选择诊断类别！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.dgvDiagnoses1.EndEdit();
                return;
            }
            // Modal dialog shared through PubInfo. Its flage00 set to "1" marks a confirmed
            // choice, whose entity supplies the code and the name.
            PubInfo.frmDiagnoses_Category.ShowDialog();
            if (PubInfo.frmDiagnoses_Category.flage00 == "1")
            {
                // Ends the edit before writing, so the typed text does not overwrite the values
                // set on the next two lines.
                this.dgvDiagnoses1.EndEdit();
                this.dgvDiagnoses1.CurrentRow.Cells["clmZDM000_"].Value = PubInfo.frmDiagnoses_Category.vW_ZS_JBZDZD_DZBLEntity.ICD900;
                this.dgvDiagnoses1.CurrentRow.Cells["clmZDMC00_"].Value = PubInfo.frmDiagnoses_Category.vW_ZS_JBZDZD_DZBLEntity.JBMC00;
            }
        }

        /// <summary>
        /// 诊断编辑时按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDiagnoses_KeyUp(object sender, KeyEventArgs e)
        {
            // Computes a screen position next to the edited cell and opens the code or name
            // selector there, using the typed text as the search.
            try
            {
                DataGridViewCell cell = this.dgvDiagnoses1.CurrentCell;
                if (cell != null && (cell.ColumnIndex == this.dgvDiagnoses1.Columns["clmZDMC00_"].Index || cell.ColumnIndex == this.dgvDiagnoses1.Columns["clmZDM000_"].Index))
                {
                    // Worked position for the name column (index 5) in row 2: the loop covers
                    // indices 0 to 3, where only the category column is visible, so x grows by
                    // 110. Row height 23 times 2 adds 46 to y. The fixed offsets then add 460 and
                    // 16.
                    int x = txtDiagnoses.Location.X;
                    int y = txtDiagnoses.Location.Y;
                    for (int i = 0; i < (this.dgvDiagnoses1.CurrentCell.ColumnIndex - 1); i++)
                    {
                        if (this.dgvDiagnoses1.Columns[i].Visible)
                        {
                            x += this.dgvDiagnoses1.Columns[i].Width;
                        }
                    }
                    // Assumes every row has the height of the first one.
                    if (this.dgvDiagnoses1.Rows.Count > 0)
                    {
                        y += this.dgvDiagnoses1.Rows[0].Height * this.dgvDiagnoses1.CurrentCell.RowIndex;
                    }

                    x = x + 460;
                    y = y + 16;

                    //诊断编辑框
                    if (cell.ColumnIndex == this.dgvDiagnoses1.Columns["clmZDMC00_"].Index)
                    {
                        //在指定位置显示选择器
                        this.selectorDiagnoses.Location = new Point(x, y);

                        //把编辑框中的文本，赋值给选择器，作为默认值
                        this.selectorDiagnoses.Text = this.txtDiagnoses.Text;
                        //触发选择器的双击事件
                        this.selectorDiagnoses.txtSelectBox_DoubleClick(null, null);
                    }
                    else if (cell.ColumnIndex == this.dgvDiagnoses1.Columns["clmZDM000_"].Index)
                    {
                        //在指定位置显示选择器
                        this.selectorZDM.Location = new Point(x, y);

                        //把编辑框中的文本，赋值给选择器，作为默认值
                        this.selectorZDM.Text = this.txtDiagnoses.Text;
                        //触发选择器的双击事件
                        this.selectorZDM.txtSelectBox_DoubleClick(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 中医诊断编辑时按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCDiagnoses_KeyUp(object sender, KeyEventArgs e)
        {
            // Same positioning as txtDiagnoses_KeyUp, but it applies only to the name column and
            // opens the traditional-medicine disease selector.
            try
            {
                DataGridViewCell cell = this.dgvDiagnoses1.CurrentCell;

                if (cell != null && cell.ColumnIndex == this.dgvDiagnoses1.Columns["clmZDMC00_"].Index)
                {
                    int x = txtCDiagnoses.Location.X;
                    int y = txtCDiagnoses.Location.Y;
                    for (int i = 0; i < (this.dgvDiagnoses1.CurrentCell.ColumnIndex - 1); i++)
                    {
                        if (this.dgvDiagnoses1.Columns[i].Visible)
                        {
                            x += this.dgvDiagnoses1.Columns[i].Width;
                        }
                    }
                    if (this.dgvDiagnoses1.Rows.Count > 0)
                    {
                        y += this.dgvDiagnoses1.Rows[0].Height * this.dgvDiagnoses1.CurrentCell.RowIndex;
                    }

                    x = x + 460;
                    y = y + 16;

                    //中医诊断编辑框
                    if (cell.ColumnIndex == this.dgvDiagnoses1.Columns["clmZDMC00_"].Index)
                    {
                        //在指定位置显示选择器
                        this.selectorCDiagnoses.Location = new Point(x, y);

                        //把编辑框中的文本，赋值给选择器，作为默认值
                        this.selectorCDiagnoses.Text = this.txtCDiagnoses.Text;
                        //触发选择器的双击事件
                        this.selectorCDiagnoses.txtSelectBox_DoubleClick(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 中医证候编辑时按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCharacter_KeyUp(object sender, KeyEventArgs e)
        {
            // Same positioning again, for the name column, opening the syndrome selector built on
            // BM_ZYZH00.
            try
            {
                DataGridViewCell cell = this.dgvDiagnoses1.CurrentCell;

                if (cell != null && cell.ColumnIndex == this.dgvDiagnoses1.Columns["clmZDMC00_"].Index)
                {
                    int x = txtCharacter.Location.X;
                    int y = txtCharacter.Location.Y;
                    for (int i = 0; i < (this.dgvDiagnoses1.CurrentCell.ColumnIndex - 1); i++)
                    {
                        if (this.dgvDiagnoses1.Columns[i].Visible)
                        {
                            x += this.dgvDiagnoses1.Columns[i].Width;
                        }
                    }
                    if (this.dgvDiagnoses1.Rows.Count > 0)
                    {
                        y += this.dgvDiagnoses1.Rows[0].Height * this.dgvDiagnoses1.CurrentCell.RowIndex;
                    }

                    x = x + 460;
                    y = y + 16;

                    //中医证候编辑框
                    if (cell.ColumnIndex == this.dgvDiagnoses1.Columns["clmZDMC00_"].Index)
                    {
                        //在指定位置显示选择器
                        this.selectorCharacter.Location = new Point(x, y);

                        //把编辑框中的文本，赋值给选择器，作为默认值
                        this.selectorCharacter.Text = this.txtCharacter.Text;
                        //触发选择器的双击事件
                        this.selectorCharacter.txtSelectBox_DoubleClick(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 医生编辑时按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDoctor_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Handling this event stops the grid's default error dialog, for example when a stored
        /// code has no entry in a combo column's lookup table. Cancel keeps the failed value from
        /// being committed.
        /// </summary>
        private void dgvDiagnoses_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void selectorDiagnoses_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // RETURNNAME is null when the selection was cleared. Both cells are then set to
                // DBNull, which CheckDgvDiagnosesData later reports as missing.
                object value = returnDiagnoses["RETURNNAME"];
                if (value != null)
                {
                    this.txtDiagnoses.Text = Convert.ToString(returnDiagnoses["JBMC00"]);
                    // The ICD code is written to ZDM000 and the disease name to ZDMC00, taken from
                    // the XT_ICD900 fields that the selector returned.
                    this.dgvDiagnoses1.CurrentRow.Cells["clmZDM000_"].Value =  Convert.ToString(returnDiagnoses["ICD900"]);
                    this.dgvDiagnoses1.CurrentRow.Cells["clmZDMC00_"].Value = Convert.ToString(returnDiagnoses["JBMC00"]);
                }
                else
                {
                    this.dgvDiagnoses1.CurrentRow.Cells["clmZDM000_"].Value = DBNull.Value;
                    this.dgvDiagnoses1.CurrentRow.Cells["clmZDMC00_"].Value = DBNull.Value;
                }
                // Commits the values written above, so the editor does not put the typed text
                // back.
                this.dgvDiagnoses1.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private void selectorCDiagnoses_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                object value = returnCDiagnoses["RETURNNAME"];
                if (value != null)
                {
                    this.txtCDiagnoses.Text = Convert.ToString(returnCDiagnoses["JBMC00"]);
                    // For traditional-medicine diseases, the disease number JBBH00 is stored as
                    // the diagnosis code.
                    this.dgvDiagnoses1.CurrentRow.Cells["clmZDM000_"].Value = Convert.ToString(returnCDiagnoses["JBBH00"]);
                    this.dgvDiagnoses1.CurrentRow.Cells["clmZDMC00_"].Value = Convert.ToString(returnCDiagnoses["JBMC00"]);
                }
                else
                {
                    this.dgvDiagnoses1.CurrentRow.Cells["clmZDM000_"].Value = DBNull.Value;
                    this.dgvDiagnoses1.CurrentRow.Cells["clmZDMC00_"].Value = DBNull.Value;
                }
                this.dgvDiagnoses1.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private void selectorCharacter_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                object value = returnCharacter["RETURNNAME"];
                if (value != null)
                {
                    this.txtCharacter.Text = Convert.ToString(returnCharacter["ZHMC00"]);
                    // For syndromes, the ZHBH00 number and the ZHMC00 name fill the code and name
                    // cells.
                    this.dgvDiagnoses1.CurrentRow.Cells["clmZDM000_"].Value = Convert.ToString(returnCharacter["ZHBH00"]);
                    this.dgvDiagnoses1.CurrentRow.Cells["clmZDMC00_"].Value = Convert.ToString(returnCharacter["ZHMC00"]);
                }
                else
                {
                    this.dgvDiagnoses1.CurrentRow.Cells["clmZDM000_"].Value = DBNull.Value;
                    this.dgvDiagnoses1.CurrentRow.Cells["clmZDMC00_"].Value = DBNull.Value;
                }
                this.dgvDiagnoses1.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private void selectorDoctor_OnValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 初始化时给新的诊断记录的主键赋值等操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDiagnoses_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Runs each time a row is entered, including the new-row entry. Only null or zero
            // fields are filled, so loaded rows keep their own values.
            try
            {
                if (this.dgvDiagnoses1["clmID0000_", e.RowIndex].Value == null || Convert.ToInt32(this.dgvDiagnoses1["clmID0000_", e.RowIndex].Value) == 0)
                {
                    // A row still without an id draws a fresh sequence number the first time it is
                    // entered.
                    this.dgvDiagnoses1["clmID0000_", e.RowIndex].Value = CommonHandler.NextSequenceNumber("SQ_BQ_BRZDXX_ID0000");
                }
                if (this.dgvDiagnoses1["clmBRID00_", e.RowIndex].Value == null || Convert.ToInt32(this.dgvDiagnoses1["clmBRID00_", e.RowIndex].Value) == 0)
                {
                    InpatientHandler handler = new InpatientHandler();
                    // The patient id is looked up from the stay through InpatientHandler.
                    this.dgvDiagnoses1["clmBRID00_", e.RowIndex].Value = handler.GetInpatientBasicInfo(inHospitalId).Id;
                }
                if (this.dgvDiagnoses1["clmZYID00_", e.RowIndex].Value == null || Convert.ToInt32(this.dgvDiagnoses1["clmZYID00_", e.RowIndex].Value) == 0)
                {
                    this.dgvDiagnoses1["clmZYID00_", e.RowIndex].Value = inHospitalId;
                }          
                // The date default comes from nowDate when the caller set it, otherwise from
                // SystemUtil.BeginDate.
                if (this.dgvDiagnoses1["clmZDRQ00_", e.RowIndex].Value == null)
                {
                    if (nowDate == null)
                    {
                        this.dgvDiagnoses1["clmZDRQ00_", e.RowIndex].Value = SystemUtil.BeginDate;
                    }
                    else
                    {
                        this.dgvDiagnoses1["clmZDRQ00_", e.RowIndex].Value = nowDate;
                    }
                }
                if (this.dgvDiagnoses1["clmZDSJ00_", e.RowIndex].Value == null)
                {
                    // The choice tests nowDate, so nowTime is used exactly when nowDate is set,
                    // and SystemUtil.BeginTime otherwise.
                    if (nowDate == null)
                    {
                        this.dgvDiagnoses1["clmZDSJ00_", e.RowIndex].Value = SystemUtil.BeginTime;
                    }
                    else
                    {
                        this.dgvDiagnoses1["clmZDSJ00_", e.RowIndex].Value = nowTime;
                    }
                }
                if (this.dgvDiagnoses1["clmLRR000_", e.RowIndex].Value == null)
                {
                    // The entering user is recorded as the row's author.
                    this.dgvDiagnoses1["clmLRR000_", e.RowIndex].Value = SystemUtil.LoginUser.UserId;
                }
                if (this.dgvDiagnoses1["clmSFYZ00_", e.RowIndex].Value == null)
                {
                    // Defaults of 0 for suspected and 1 for treatment result. These are codes from
                    // the XT_SFYZ00 and XT_ZLXG00 lookups.
                    this.dgvDiagnoses1["clmSFYZ00_", e.RowIndex].Value = 0;                    
                }
                if (this.dgvDiagnoses1["clmZLXG00_", e.RowIndex].Value == null)
                {
                    this.dgvDiagnoses1["clmZLXG00_", e.RowIndex].Value = 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Validates and writes the rows. A false result means a warning was already shown
                // and nothing was written.
                bool ret = SaveDiagnosesInfo();
                if (ret)
                {
                    MessageBox.Show("保存成功！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Information);
             
                    #region 如果病人有出院诊断主要诊断为传染病时，提示判断传染病报告卡是否需要登记
                    // Finds this stay's diagnoses whose ICD code is flagged SFCRB0='1' in
                    // XT_ICD900 and that have no matching record in CR_CRBDJ0, matched either by
                    // disease name or by registration id.
                    string sql = @"select A.Zyh000,A.ZYID00,A.Xm0000 FROM  ZY_BRXXB0 A,BQ_BRZDXX X, XT_ICD900 Y WHERE   A.Zyid00=X.Zyid00 and X.ZDM000=Y.ICD900 AND Y.SFCRB0='1' and  A.ZYID00=" +inHospitalId.ToString();
                    sql += " AND NOT EXISTS(SELECT 1 FROM CR_CRBDJ0 WHERE ZYID00=X.ZYID00 AND (JBMC00=X.ZDMC00 OR DJID00=X.CRDJID))";
                    DataTable table = OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                    // Any hit triggers the prompt. Only the first row supplies the stay number and
                    // the patient name for the registration form.
                    if (table.Rows.Count > 0)
                    {                        
                        if (MessageBox.Show("病人有传染病未登记，是否现在登记传染病报告卡！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            InpatientEntity inpatient = new InpatientEntity();
                            inpatient.InHospitalId = inHospitalId;
                            inpatient.InHospitalNumber= table.Rows[0]["Zyh000"].ToString();
                            inpatient.Name = table.Rows[0]["Xm0000"].ToString();    
                            // This form is hidden while the modal registration form is open.
                            this.Hide();
                            Medical.Resident.Infectious.FrmInfectionQuery frm = new Medical.Resident.Infectious.FrmInfectionQuery(inpatient);
                            frm.ShowDialog();
                        }
                    }
                    #endregion
                    // Set whether or not the user registered. When the form was opened with
                    // ShowDialog, this closes it with OK.
                    this.DialogResult = DialogResult.OK; 
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes a modal form with Cancel. Unsaved edits in the DataSet are not written.
            this.DialogResult = DialogResult.Cancel;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Works on whole selected rows, which the full-row selection mode of dgvDiagnoses1
            // provides.
            if (this.dgvDiagnoses1.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("确定要删除选中信息吗？删除后将不可恢复！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Commits any open edit before rows are removed.
                    this.Validate();
                    foreach (DataGridViewRow item in dgvDiagnoses1.SelectedRows)
                    {
                        // Removing bound rows deletes them from the Diagnoses table. The database
                        // changes only when btnSave_Click saves next.
                        this.dgvDiagnoses1.Rows.Remove(item);
                    }
                    // Control.Update only repaints the grid; nothing is written to the database
                    // here.
                    this.dgvDiagnoses1.Update();
                }
            }
            else
            {
                MessageBox.Show("请选择要删除的项目", "提示：",  MessageBoxButtons.OK,MessageBoxIcon.Information);
            }
        }

        private void selectorZDM_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same handling as selectorDiagnoses_OnValueChanged, except that the editor shows
                // the ICD code instead of the name.
                object value = returnZDM["RETURNNAME"];
                if (value != null)
                {
                    this.txtDiagnoses.Text = Convert.ToString(returnZDM["ICD900"]);
                    this.dgvDiagnoses1.CurrentRow.Cells["clmZDM000_"].Value = Convert.ToString(returnZDM["ICD900"]);
                    this.dgvDiagnoses1.CurrentRow.Cells["clmZDMC00_"].Value = Convert.ToString(returnZDM["JBMC00"]);
                }
                else
                {
                    this.dgvDiagnoses1.CurrentRow.Cells["clmZDM000_"].Value = DBNull.Value;
                    this.dgvDiagnoses1.CurrentRow.Cells["clmZDMC00_"].Value = DBNull.Value;
                }
                this.dgvDiagnoses1.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private void dgvDiagnoses1_KeyDown(object sender, KeyEventArgs e)
        {
            
            // Enter is turned into Tab, so the user moves to the next cell instead of the next
            // row.
            if (e.KeyData == Keys.Return)
            {   
                e.SuppressKeyPress = true; //取消回车换行
                SendKeys.Send("{TAB}");//按行
            }
        }

        private void dockSite7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads the table: all rows when the box is checked or no filter exists, otherwise only
        /// the filtered categories. Unlike ShowDiagnoses, it does not reposition the cursor or
        /// preset a category.
        /// </summary>
        private void cbSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (inHospitalId == 0)
                {
                    return;
                }
                //查询diagnoses表
                if (dataSet.Tables["Diagnoses"] != null)
                {
                    // Empties the old rows before the refill, as ShowDiagnoses does.
                    dataSet.Tables["Diagnoses"].Rows.Clear();
                }
                if (cbSelAll.Checked || diagnoseType == "")
                {
                    OracleDataAccess.ExecuteUpdatableDataSet(sql + inHospitalId, "Diagnoses", ref dataSet, ref adapter);
                }
                else
                {
                    OracleDataAccess.ExecuteUpdatableDataSet(sql + inHospitalId + " and zdlb00 in(" + diagnoseType + ")", "Diagnoses", ref dataSet, ref adapter);
                }
                this.dgvDiagnoses1.DataSource = dataSet.Tables["Diagnoses"];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// Runs for both constructors, so the one-argument form loads its rows a second time here,
        /// and in both modes the cursor ends on the last row.
        /// </summary>
        private void FrmDiagnoses_sc_Load(object sender, EventArgs e)
        {
            ShowDiagnoses();
        }
    }
}
