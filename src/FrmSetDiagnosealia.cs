/*
 * Lets the logged-in user maintain their own diagnosis alias records in table bm_zdzd00. BindData
 * loads the records into the grid and appends a blank row marked "New". Leaving the name cell
 * fills the pinyin and WB code cells. Pressing Space while editing the ICD10 cell opens
 * selectorXyJb, which passes its choice back through the shared returnICD10 table. SaveData turns
 * each named row into an insert or an update according to its Flag, runs them through
 * ExecuteTransaction and reloads. Delete, Enter, Down and Up also change the grid, and most of
 * these paths end in BindData, which rebuilds the rows from the database.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Common.MessageShow;
using Medical.Common.Util;

namespace Medical.Resident.Diagnoses
{
    /// <summary>
    /// 西医疾病诊断别名设置
    /// </summary>
    public partial class FrmSetDiagnosealia : Form
    {
        #region =======定义内部变量=======
        /// <summary>
        /// 判断数据是否有更改
        /// </summary>
        private bool IsEdit = false;
        /// <summary>
        /// Handed to selectorXyJb as its ReturnObject in tb_KeyUp; selectorXyJb_OnValueChanged then
        /// reads its "ICD900" and "JBMC00" entries into the current row.
        /// </summary>
        System.Collections.Hashtable returnICD10 = new System.Collections.Hashtable();
        bool IsNew = false;
        #endregion

        #region ======初始化窗体实例=======

        public FrmSetDiagnosealia()
        {
            InitializeComponent();   
        }
        #endregion

        #region =========窗体事件=========
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmDiagnosealia_Load(object sender, EventArgs e)
        {
            // With auto-generation off, only the designer's columns appear, each bound through its
            // DataPropertyName to a column of the query in BindData.
            dgvDiaAlia.AutoGenerateColumns = false;

            //绑定数据
            BindData();
            // Makes DiaName, Range, ICD10 and Note editable; every other column keeps the ReadOnly
            // setting the designer gave it.
            SetReadOnly(false);

            // When the load succeeds, BindData appends a blank "New" row at the end, so this puts
            // the cursor in that row's name cell, ready for typing.
            if (dgvDiaAlia.Rows.Count > 0)
                dgvDiaAlia.CurrentCell = dgvDiaAlia.Rows[dgvDiaAlia.Rows.Count - 1].Cells["DiaName"];

        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnrefresh_Click(object sender, EventArgs e)
        {
            // Replaces the grid's DataSource, so unsaved edits are dropped and a fresh blank row
            // is appended.
            BindData();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //退出编辑状态
            dgvDiaAlia.CurrentCell = dgvDiaAlia.CurrentRow.Cells["PY"];
            // Moving the current cell to read-only PY first raises CellLeave on a DiaName cell
            // being edited, which recomputes PY and WB before the rows are read.
            dgvDiaAlia.EndEdit();

            SaveData();
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        /// <summary>
        /// 填充行数据
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is caught at form level, before the grid's own handling would move the
            // selection down a row.
            if (keyData == Keys.Return)
            {
                // A new row is added only from the Note cell of the last row; Note is the last
                // column, so the TAB sent next wraps to the new row's first visible cell.
                if (dgvDiaAlia.CurrentRow != null
                    && dgvDiaAlia.CurrentRow.Index == dgvDiaAlia.Rows.Count - 1
                    && dgvDiaAlia.Columns[dgvDiaAlia.CurrentCell.ColumnIndex].Name == "Note")
                {
                    AddRow();
                }
                SendKeys.Send("{TAB}");
                // Returning true marks Enter as handled, so only the simulated TAB moves the
                // cursor.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 单元格按键时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDiaAlia_KeyDown(object sender, KeyEventArgs e)
        {
            // Down on the last row appends a blank row so the arrow always has somewhere to go; Up
            // asks RemoveRow to drop the current row, which it does only if the name is empty.
            if (e.KeyCode == Keys.Down)
            {
                if (dgvDiaAlia.CurrentRow.Index == dgvDiaAlia.Rows.Count - 1)
                {
                    AddRow();
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                RemoveRow();
            }
        }

        /// <summary>
        /// 单元格编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDiaAlia_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox)
            {
                TextBox txt = e.Control as TextBox;
                // The grid reuses its TextBox editor across cells, so the handler is detached
                // first; otherwise it would stack up or fire in other columns.
                txt.KeyUp -= tb_KeyUp;

                // Space-to-pick is wired only while an editable ICD10 cell is being edited.
                if (e.Control is TextBox
                  && dgvDiaAlia.Columns[dgvDiaAlia.CurrentCell.ColumnIndex].Name == "ICD10"
                  && !dgvDiaAlia.CurrentCell.ReadOnly)
                {
                    txt.KeyUp += tb_KeyUp;
                }
            }
        }

        /// <summary>
        /// 单元格焦点移除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDiaAlia_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // During CellLeave, CurrentCell is still the cell being left, so this tests the column
            // the user just finished.
            if (dgvDiaAlia.Columns[dgvDiaAlia.CurrentCell.ColumnIndex].Name == "DiaName")
            {
                // Commits the typed text so Value holds the new name instead of the old one.
                dgvDiaAlia.EndEdit();
                if (dgvDiaAlia.CurrentCell.Value == null) return;
                string diaName = dgvDiaAlia.CurrentCell.Value.ToString();
                string pyString = OtherTool.GetPYString(diaName);
                string wbstring = GetWbSm(diaName);
                // Both codes are cut to their first 11 characters; a 15-character pinyin string
                // keeps characters 0 to 10.
                if (pyString.Length > 11) pyString = pyString.Substring(0, 11);
                if (wbstring.Length > 11) wbstring = wbstring.Substring(0, 11);

                dgvDiaAlia.CurrentRow.Cells["PY"].Value = pyString;
                dgvDiaAlia.CurrentRow.Cells["WB"].Value = wbstring;
            }
        }
        private void dgvDiaAlia_Leave(object sender, EventArgs e)
        {
        } 
        #endregion

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }


        #region =========定义方法===========

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // decode turns the stored codes into the same labels the Range and State combo columns
            // list. The (+) outer joins keep aliases whose creator, ICD code or department has no
            // match. The constant 'Edit' routes loaded rows to the update branch of SaveData.
            string sql = " select z.zdid00,z.zdmc00,z.cjr000,z.pysm00,z.wbsm00,cjks00,decode(z.yxfw00,'0','个人','1','科室','2','全院') yxfw00,";
            sql += " decode(z.yxbz00,'1','有效','0','无效') yxbz00,z.icd100,z.bz0000,y.zwxm00,i.jbmc00,b.bmmc00,'Edit' Flag";
            sql += " from bm_zdzd00 z,bm_ygbm00 y,xt_icd900 i,bm_bmbm00 b where z.cjr000=y.ygbh00(+) and z.icd100=i.icd900(+) ";
            sql += " and z.cjks00=b.bmbh00(+) and sfbz00='N' and z.cjr000="+SystemUtil.LoginUser.UserId.ToString()+" order by pysm00";

            DataTable dt = null;
            try
            {
                DataSet ds = OracleDataAccess.ExecuteDataSet(sql);
                if (ds != null) dt = ds.Tables[0];
            }
            catch (Exception e)
            {
                // On a query error the message is shown and logged, and the grid is left as it
                // was.
                MessageBox.Show(e.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(e, "");
                return;
            }

            // After binding, AddRow appends the blank "New" row that Load and Enter/Down
            // navigation rely on.
            dgvDiaAlia.DataSource = dt;
            AddRow();
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            bool isRight = false;
            try
            {
                Dictionary<string, object> hash = new Dictionary<string, object>();
                List<Dictionary<string, object>> ddd = new List<Dictionary<string, object>>();
                ArrayList sqlarr = new ArrayList();
                List<System.Data.Common.DbParameter[]> parms = new List<System.Data.Common.DbParameter[]>();
                string sql = string.Empty;

                // Rows with a null or DBNull name are skipped, which keeps the trailing blank row
                // out of the save.
                foreach (DataGridViewRow row in dgvDiaAlia.Rows)
                {
                    if (row.Cells["DiaName"].Value == null
                        || row.Cells["DiaName"].Value == DBNull.Value) continue;

                    hash = new Dictionary<string, object>();
                    hash.Add("PZDMC00", row.Cells["DiaName"].Value.ToString());
                    hash.Add("PCJR000", int.Parse(row.Cells["cjr000"].Value.ToString()));
                    hash.Add("PPYSM00", row.Cells["PY"].Value.ToString());
                    hash.Add("PWBSM00", row.Cells["WB"].Value.ToString());
                    hash.Add("PCJKS00", int.Parse(row.Cells["cjksid"].Value.ToString()));
                    // Reverses the decode in BindData: "个人" gives "0", "科室" gives "1" and any
                    // other label gives "2", so "全院" becomes "2".
                    hash.Add("PYXFW00", row.Cells["Range"].Value.ToString() == "个人" ? "0" : row.Cells["Range"].Value.ToString() == "科室" ? "1" : "2");
                    // "有效" is stored as "1"; any other state is stored as "0".
                    hash.Add("PYXBZ00", row.Cells["State"].Value.ToString() == "有效" ? "1" : "0");
                    hash.Add("PICD100", row.Cells["idc10bm"].Value.ToString());
                    hash.Add("PBZ0000", row.Cells["Note"].Value.ToString());

                    // "New" is set only by AddRow; those rows are inserted with an id taken from
                    // the sequence, while rows loaded with "Edit" are updated by ZDID00.
                    if (row.Cells["Flag"].Value.ToString() == "New")
                    {
                        sql = " insert into bm_zdzd00 (ZDID00, ZDMC00, CJR000, PYSM00, WBSM00, CJKS00, YXFW00, YXBZ00, ICD100,  BZ0000)";
                        sql += " values(SQ_BM_ZDZD00_ZDID00.nextval, :PZDMC00, :PCJR000, :PPYSM00, :PWBSM00, :PCJKS00, :PYXFW00, :PYXBZ00, :PICD100, :PBZ0000)";
                    }
                    else
                    {
                        if (row.Cells["zdid00"].Value != null
                            && row.Cells["zdid00"].Value != DBNull.Value)
                        {
                            hash.Add("PZDID00", int.Parse(row.Cells["zdid00"].Value.ToString()));
                        }
                        else
                        {
                            // Without a loaded id the update's key falls back to 0.
                            hash.Add("PZDID00", 0);
                        }
                        sql = " update bm_zdzd00 set ZDMC00 = :PZDMC00, CJR000 = :PCJR000, PYSM00 = :PPYSM00,WBSM00 = :PWBSM00,";
                        sql += "  CJKS00 = :PCJKS00,YXFW00 = :PYXFW00,YXBZ00 = :PYXBZ00,ICD100 = :PICD100, BZ0000 = :PBZ0000 where ZDID00 = :PZDID00 ";
                    }

                    // sqlarr and ddd are parallel lists: statement i runs with parameter
                    // dictionary i, whose keys match the :P names in that SQL.
                    sqlarr.Add(sql);
                    ddd.Add(hash);
                }

                // The return value of ExecuteTransaction decides which message is shown and
                // whether the grid is reloaded.
                isRight = OracleDataAccess.ExecuteTransaction(sqlarr, ddd);

                if (isRight)
                {
                    CustomerMessageBox.Show("保存成功！", false);
                    // The reload picks up ids assigned by the sequence, turns saved "New" rows
                    // into "Edit" rows and appends a fresh blank row; on failure the grid keeps
                    // the user's edits so they can try again.
                    BindData();
                }
                else CustomerMessageBox.Show("保存失败！", false);
            }
            catch (Exception ee)
            {
                CustomerMessageBox.Show("保存失败！", false);
            }

            return isRight;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        private void DeleteData()
        {
            string rowIndex = string.Empty;
            try
            {
                // The record to delete is found by the current row's ZDID00, parsed as a long.
                rowIndex = dgvDiaAlia.CurrentRow.Cells["ZDID00"].Value.ToString();
                string sql = "Delete BM_Zdzd00 Where zdid00=" + long.Parse(rowIndex).ToString();
                OracleDataAccess.ExecuteNoneQuery(sql);
                CustomerMessageBox.Show("删除成功！", false);
            }
            catch (Exception e)
            {

            }
            finally
            {
                // The grid is reloaded whether or not the delete succeeded, which also drops any
                // unsaved edits.
                BindData();
            }
        }
        /// <summary>
        /// 表格里减行
        /// </summary>
        private void RemoveRow()
        {
            // Only a row whose name is null or DBNull may be removed, so Up never discards typed
            // data.
            if (dgvDiaAlia.CurrentRow.Cells["DiaName"].Value != null
                && dgvDiaAlia.CurrentRow.Cells["DiaName"].Value != DBNull.Value) return;
            int row = dgvDiaAlia.CurrentRow.Index;
            dgvDiaAlia.Rows.RemoveAt(row);

            // The cursor moves to the name cell of the row above; after removing row 0 no cell is
            // set.
            if (row - 1 >= 0)
                dgvDiaAlia.CurrentCell = dgvDiaAlia.Rows[row - 1].Cells["DiaName"];
        }
        /// <summary>
        /// 表格里加行
        /// </summary>
        private void AddRow()
        {
            //创建行
            DataTable dt = (DataTable)dgvDiaAlia.DataSource;
            DataRow row = dt.NewRow();
            // New rows default to the current user and department, range "科室" and state "无效".
            // These labels match the combo items and are turned back into codes in SaveData.
            row["zwxm00"] = SystemUtil.LoginUser.UserName;
            row["cjks00"] = SystemUtil.CurrentDeptRight.DeptId;
            row["bmmc00"] = SystemUtil.CurrentDeptRight.DeptName;
            row["cjr000"] = SystemUtil.LoginUser.UserId;
            row["Flag"] = "New";
            row["yxfw00"] = "科室";
            row["yxbz00"] = "无效";
            dt.Rows.Add(row);

            //加行
            dgvDiaAlia.DataSource = dt;
        }
        /// <summary>
        /// 单元格里按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                int intWidth = 0;
                int intHeight = 0;
                // Adds the widths of visible columns left of the cell, stopping one column short.
                // For ICD10 (index 8) that is i = 0 to 6: DiaName, PY and WB at the default width
                // of 100, totalling 300, then +120 gives x = 420.
                for (int i = 0; i < dgvDiaAlia.CurrentCell.ColumnIndex - 1; i++)
                {
                    if (dgvDiaAlia.Columns[i].Visible)
                    {
                        intWidth = intWidth + dgvDiaAlia.Columns[i].Width;
                    }
                }
                if (dgvDiaAlia.Rows.Count > 0)
                {
                    // Vertical offset is row 0's height times the row index: with 23-pixel rows,
                    // row 2 gives 46, and +21 gives y = 67.
                    intHeight = intHeight + dgvDiaAlia.Rows[0].Height * (dgvDiaAlia.CurrentCell.RowIndex);
                }

                intWidth = intWidth + 120;
                intHeight = intHeight + 21;

                // Gives the selector the shared result table, places it near the cell, clears its
                // text and opens its list by calling its double-click handler directly.
                selectorXyJb.ReturnObject = returnICD10;
                selectorXyJb.Location = new Point(intWidth, intHeight);
                selectorXyJb.Text = "";
                selectorXyJb.txtSelectBox_DoubleClick(null, null);
            }
        }
        /// <summary>
        /// 设置可编辑字段
        /// </summary>
        /// <param name="isreadonly"></param>
        private void SetReadOnly(bool isreadonly)
        {
            // Only these four columns are switched by SetReadOnly.
            string[] editstring = new string[] {
                "DiaName"
                , "Range"
                , "ICD10"
                , "Note"};

            foreach (DataGridViewColumn column in dgvDiaAlia.Columns)
            {
                foreach (string str in editstring)
                {
                    if (column.Name == str)
                    {
                        column.ReadOnly = isreadonly;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 获取输入的五笔码
        /// </summary>
        /// <param name="input">输入名称</param>
        /// <returns></returns>
        private string GetWbSm(string input)
        {
            string wbSm = string.Empty;
            try
            {
                // The WB code comes from the database function sf_yj_getwbsm; single quotes are
                // doubled so a name containing an apostrophe stays one SQL literal.
                string sql = " select sf_yj_getwbsm('"+input.Replace("'", "''")+"') wbsm from dual";
                DataSet ds = OracleDataAccess.ExecuteDataSet(sql);
                // Takes the "wbsm" value of the first row; on an empty result or any error the
                // method returns an empty string.
                if (ds != null && ds.Tables[0].Rows.Count > 0)  wbSm = ds.Tables[0].Rows[0]["wbsm"].ToString();
            }
            catch(Exception e)
            {

            }

            return wbSm;
        }
        #endregion

        private void dgvDiaAlia_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void selectorXyJb_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Commits the open ICD10 editor first so its text does not overwrite the values
                // written next.
                dgvDiaAlia.EndEdit();
                // The chosen ICD code goes into idc10bm and the disease name into ICD10, both
                // trimmed; these are the values SaveData reads.
                dgvDiaAlia.CurrentRow.Cells["idc10bm"].Value = Convert.ToString(returnICD10["ICD900"]).Trim();
                dgvDiaAlia.CurrentRow.Cells["ICD10"].Value = Convert.ToString(returnICD10["JBMC00"]).Trim();
            }
            catch (Exception he)
            {
                MessageBox.Show(he.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(he, "");
            }
        }
    }
}
