/*
 * Diagnosis and surgery editing for one inpatient: event handlers tie three grids (dgvZyzd,
 * dgvDiagnoses1, dgvSs) and several popup dictionary selectors together, filling cells from the
 * selector's ReturnObject and positioning each popup over the cell or text box that opened it.
 * Surgery copies and surgery deletions run against the database at once and then reload the grid
 * with FillOPSInfo. Diagnosis deletions and main-diagnosis changes are only added to
 * m_ListOperSql, so they take effect when that list is executed elsewhere. Dirty-state handlers
 * raise isModefyZd, and CheckDgvDiagnosesData validates morphology codes with isExistsICD10 before
 * data is kept.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Medical.Common.Util;
using Medical.Common.Data;
using Medical.Control.DictionarySelector;
using Medical.Entity.Common;
using Medical.Resident.ResidentControl;
using Medical.Common.Handler;
using DevComponents.DotNetBar.Controls;

namespace Medical.Resident.Diagnoses
{
    public partial class CtrlDiagnoses_Modify : ResidentControl.ResidentControl
    {
        /// <summary>
        /// 将指定病人的手术复制给病案首页的反面
        /// </summary>
        public void CopyOperation()
        {
            try
            {
                // The same patient's row is duplicated by INSERT ... SELECT; the new SSXH00 is
                // max(SSXH00)+1 for that LSH000, and nvl turns an empty set into 0, so the first
                // copy gets 1; if the patient already has sequences up to 3, the copy gets 4. Both
                // {0} placeholders receive inHospitalId.
                string sqlstr = "insert into BA_BRSSXX(LSH000,SSXH00,SSLB00,SSM000,SSMC00,SSRQ00,SSSJ00,SSZL00,SSYS00,SSYSMC,IYS000, IYSMC0,IIYS00,IIYSMC, MZFS00,QKYHDJ,MZYS00,MZYSMC,CZRQ00,CZSJ00,CZY000,FWMC00,BWMC00,BCSM00)"
                 + "   select LSH000,(SELECT nvl(max(a.ssxh00),0)+1 FROM BA_BRSSXX a WHERE a.LSH000 ={0} ), SSLB00,SSM000,SSMC00,SSRQ00,SSSJ00,SSZL00,SSYS00,SSYSMC,IYS000, IYSMC0,IIYS00,IIYSMC," 
                 + " MZFS00,QKYHDJ,MZYS00,MZYSMC,CZRQ00,CZSJ00,CZY000,FWMC00,BWMC00,BCSM00 from "
                 + "   BA_BRSSXX a WHERE a.LSH000 ={0} and a.id0000={1}";
                   
                // The button needs the surgery grid to hold focus, so clicking elsewhere first
                // makes the copy refuse to run.
                if (!dgvSs.Focused)
                {
                    MessageBox.Show("请选择要病案首页的反面复制的手术记录", "手术记录复制");
                    return;
                }
                if (dgvSs.Rows.Count <= 0)
                {
                    MessageBox.Show("当前没有手术记录不需要复制", "手术记录复制");
                    return;
                }
                int currow = dgvSs.CurrentRow.Index;
                // The placeholder row at the bottom of an editable grid has no id0000 and cannot
                // be copied.
                if (dgvSs.CurrentRow.IsNewRow)
                {
                    MessageBox.Show("当前没有手术记录不需要复制", "手术记录复制");
                    return;
                }

                if (MessageBox.Show("是否复制手术？", "电子病历系统", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    string id0000=dgvSs.CurrentRow.Cells["id0000"].Value.ToString();
                    // ToSqlId reduces the id to digits or NULL; with NULL the WHERE matches no row
                    // and nothing is inserted.
                    sqlstr = string.Format(sqlstr, inHospitalId, ToSqlId(id0000));
                    OracleDataAccess.ExecuteNoneQuery(sqlstr);
                    // The grid is reloaded so the copied row, with its new sequence number,
                    // appears.
                    FillOPSInfo();
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病案首页", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        private void dgvZyzd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewCell cell = dgvZyzd.CurrentCell;
                if (cell == null) { return; }
                // Every column except the category column is blocked until the row's category is
                // set, so the category is always chosen first.
                if (cell.ColumnIndex != dgvZyzd.Columns["clmZYZDLB_"].Index)
                {
                    if (dgvZyzd["clmZYZDLB_", cell.RowIndex].Value == null ||
                        dgvZyzd["clmZYZDLB_", cell.RowIndex].Value == DBNull.Value)
                    {
                        MessageBox.Show("请先选择诊断类别！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dgvDiagnoses1.EndEdit();
                        return;
                    }
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


     

        /// <summary>
        /// Each source row's values are copied by ItemArray and added as a new row, so dt must have
        /// a column layout that accepts those values in order.
        /// </summary>
        private void DataRowsChangeToDataTable(DataRow[] drs, DataTable dt)
        {
            foreach (DataRow dr in drs)
            {
                dt.Rows.Add(dr.ItemArray);
            }
        }
        private void txt_zymz_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any key released in the box hands its text to the pathology selector: Space opens it
        /// with an empty search, any other key searches with what was typed.
        /// </summary>
        private void txtblbm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                selBLZD.Text = "";
            }

            else
            {
                selBLZD.Text = txtblbm.Text;
            }

            // The box is emptied because the chosen code is written back only through
            // selBLZD_OnValueChanged.
            txtblbm.Text = "";
            // The selector is moved over the text box so its popup opens in place.
            selBLZD.Location = txtblbm.Location;
            selBLZD.txtSelectBox_DoubleClick(null, null);
        }
        private void selBLZD_OnValueChanged(object sender, EventArgs e)
        {
            // The selected ICD900 code replaces the typed text, and the free-text field is
            // disabled once a dictionary entry is chosen.
            txtblbm.Text = selBLZD.ReturnObject["ICD900"].ToString();
            txtBlzd.Enabled = false;
        }
        /// <summary>
        /// Space always opens the selector with an empty search; otherwise the selector opens on
        /// each key only when system parameter ZS_SFXZSSZDWBYS is "Y" (default "N"), and in the
        /// remaining case the text is merely copied into it.
        /// </summary>
        private void txtbm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                selSSZDWBYS.Text = "";
                selSSZDWBYS.txtSelectBox_DoubleClick(null, null);
            }
            else if(SystemUtil.GetSystemParameter("ZS_SFXZSSZDWBYS", "N") == "Y")
            {
               selSSZDWBYS.Text = txtbm.Text;
               selSSZDWBYS.txtSelectBox_DoubleClick(null, null); 
            }
            else
            {
                selSSZDWBYS.Text = txtbm.Text;
            }
        }
        private void selSSZDWBYS_OnValueChanged(object sender, EventArgs e)
        {
            // As with the pathology code, the dictionary ICD900 code overwrites the text box and
            // the free-text field is locked.
            txtbm.Text = selSSZDWBYS.ReturnObject["ICD900"].ToString();
            txtSszdwbys.Enabled = false;
        }
        private void opsSelector1_OnValueChanged(object sender, EventArgs e)
        {
            // tempCell is the surgery-grid cell the selector was opened from; only the code and
            // name columns are handled.
            string ColName = dgvSs.Columns[tempCell.ColumnIndex].Name;
            if (ColName == "clmSSM000_" || ColName == "clmSSMC00_")
            {
                if (ColName == "clmSSM000_")
                {
                    // An empty CM3000 or SSMC00 from the selector is shown in the edit control as
                    // "0".
                    txteditcontrol.Text = opsSelector1.ReturnObject["CM3000"].ToString() == "" ? "0" : opsSelector1.ReturnObject["CM3000"].ToString();
                }
                else
                {
                    txteditcontrol.Text = opsSelector1.ReturnObject["SSMC00"].ToString() == "" ? "0" : opsSelector1.ReturnObject["SSMC00"].ToString();
                }

                    // When the name cell is editable, the dictionary name goes into clmBZSSMC and
                    // a TAB moves the cursor on; when it is read-only the cursor jumps to the next
                    // row's code cell, unless the current row is the last.
                    if (!dgvSs.Rows[tempCell.RowIndex].Cells["clmSSMC00_"].ReadOnly)
                    {
                        dgvSs.Rows[tempCell.RowIndex].Cells["clmBZSSMC"].Value = opsSelector1.ReturnObject["SSMC00"].ToString();
                        SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        dgvSs.Focus();
                        if (dgvSs.CurrentRow.Index < dgvSs.Rows.Count - 1)
                        {
                            dgvSs.CurrentCell = dgvSs.Rows[dgvSs.CurrentRow.Index + 1].Cells["clmSSM000_"];
                        }
                    }
                    // The code cell is written in both cases, and the selector is hidden to end
                    // the pick.
                    dgvSs.Rows[tempCell.RowIndex].Cells["clmSSM000_"].Value = opsSelector1.ReturnObject["CM3000"].ToString();
                    opsSelector1.Visible = false;
                }
            dgvSs.Focus();
        }

        /// <summary>
        /// 病案编码员返回诊断名称
        /// </summary>
        private void selFZMC00_XY_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A null RETURNNAME clears both the morphology code and name cells to DBNull;
                // otherwise the ICD100 code is trimmed and stored beside the name.
                object v = returnXyFZMC["RETURNNAME"];
                if (v != null)
                {
                    dgvDiagnoses1.CurrentRow.Cells["clmFZBM00_XY"].Value = returnXyFZMC["ICD100"].ToString().Trim();
                    dgvDiagnoses1.CurrentRow.Cells["clmFZMC00_XY"].Value = v;
                }
                else
                {
                    dgvDiagnoses1.CurrentRow.Cells["clmFZBM00_XY"].Value = DBNull.Value;
                    dgvDiagnoses1.CurrentRow.Cells["clmFZMC00_XY"].Value = DBNull.Value;
                    
                }
                // EndEdit commits the values written into the current row.
                dgvDiagnoses1.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// Reads a value from firstpage_new.ini under the start-up folder, returning "" when the
        /// file does not exist.
        /// </summary>
        private string GetDefaultIni(string section, string defaultStr)
        {
            string IniPath;
            IniPath = IniPath = Application.StartupPath + "/firstpage_new.ini";
            if (!OtherTool.ExistFile(IniPath)) { return ""; }
            string tmpStr = OtherTool.ReadValueFromIniFile(section, defaultStr, IniPath);
            // Only the text before the first '/' is kept, tabs removed: "A01\t/x" gives "A01". A
            // '/' at index 0 fails the > 0 test, so such a value is returned whole.
            if (tmpStr.IndexOf('\x2f') > 0)//'/'
            {
                return tmpStr.Replace("\t", "").Split('\x2f')[0];//'/'
            }
            else
            {
                return tmpStr;
            }
        }


        /// <summary>
        /// Opens the morphology selector over the morphology code or name cell of the diagnosis
        /// grid, with its dictionary filtered by the row's diagnosis code.
        /// </summary>
        private void fjm_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                DataGridViewCell cell = dgvDiagnoses1.CurrentCell;
                if (cell == null) { return; }
                if (cell.ColumnIndex == dgvDiagnoses1.Columns["clmFZBM00_XY"].Index
                    || cell.ColumnIndex == dgvDiagnoses1.Columns["clmFZMC00_XY"].Index)
                {
                    System.Drawing.Rectangle rect;
                    rect = new Rectangle();
                    rect = dgvDiagnoses1.GetCellDisplayRectangle(dgvDiagnoses1.CurrentCell.ColumnIndex, dgvDiagnoses1.CurrentCell.RowIndex, false);
                    selFZMC00_XY.Location = new System.Drawing.Point(rect.Location.X, rect.Location.Y);

                    // A diagnosis code beginning with C or D restricts the list to FL0000=0, one
                    // beginning with S or T to FL0000=1; for example "C34.1" gives FL0000=0, "S06"
                    // gives FL0000=1, and any other or null code removes the filter.
                    if (dgvDiagnoses1.Rows[cell.RowIndex].Cells["clmZDM000_"].Value != null && (dgvDiagnoses1.Rows[cell.RowIndex].Cells["clmZDM000_"].Value.ToString().IndexOf("C") == 0 || dgvDiagnoses1.Rows[cell.RowIndex].Cells["clmZDM000_"].Value.ToString().IndexOf("D") == 0))
                    {
                        selFZMC00_XY.Setting.WhereClause = " FL0000=0 ";
                    }
                    else if (dgvDiagnoses1.Rows[cell.RowIndex].Cells["clmZDM000_"].Value != null && (dgvDiagnoses1.Rows[cell.RowIndex].Cells["clmZDM000_"].Value.ToString().IndexOf("S") == 0 ||
                     dgvDiagnoses1.Rows[cell.RowIndex].Cells["clmZDM000_"].Value.ToString().IndexOf("T") == 0))
                    {
                        selFZMC00_XY.Setting.WhereClause = " FL0000=1 ";
                    }
                    else
                    {
                        selFZMC00_XY.Setting.WhereClause = "";
                    }
                    dgvDiagnoses1.EndEdit();
                    // The cell and the search text are cleared before the popup opens, so the pick
                    // starts empty and a cancelled pick leaves the cell blank.
                    if (dgvDiagnoses1.CurrentCell != null) { dgvDiagnoses1.CurrentCell.Value = ""; }
                    selFZMC00_XY.Text = "";
                    selFZMC00_XY.txtSelectBox_DoubleClick(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }

        }

        /// <summary>
        /// The focused grid decides what is deleted: surgeries go straight to the database,
        /// diagnoses are removed from the grid and their DELETE is only queued.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                int currow = 0;
                DataTable dt = null;
                DataGridView dgv = null;
                string id0000,sqlstr;
                if (dgvSs.Focused)
                {
                    if (dgvSs.Rows.Count <= 0)
                    {
                        MessageBox.Show("当前没有手术记录", "诊断管理");
                        return;
                    }

                    if (MessageBox.Show("确定删除当前选择的手术？", "诊断管理", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                    dgvZyzd.ClearSelection();
                    dgvDiagnoses1.ClearSelection();
                    currow = dgvSs.CurrentRow.Index;
                    // A row without a surgery sequence number was never saved, so it is removed
                    // from the grid only.
                    if (dgvSs.Rows[currow].Cells["clmSSXH00_"].Value == null)
                    {
                        dgvSs.Rows.Remove(dgvSs.Rows[currow]);
                    }
                    else
                    {
                        id0000 = dgvSs.CurrentRow.Cells["id0000"].Value.ToString();
                        // The surgery row is deleted at once, and FillOPSInfo rebuilds the grid
                        // from the table.
                        sqlstr = "delete from BA_BRSSXX where LSH000=" + inpatientPri.InHospitalId + " and ID0000=" + ToSqlId(id0000);
                        OracleDataAccess.ExecuteNoneQuery(sqlstr);
                        FillOPSInfo();
                    }
                }
                else if (dgvZyzd.Focused)
                {
                    dgvSs.ClearSelection();
                    dgvDiagnoses1.ClearSelection();
                    dgv = dgvZyzd;

                    if (dgvZyzd.Rows.Count <= 0)
                    {
                        MessageBox.Show("当前没有诊断记录", "诊断管理");
                        return;
                    }

                    if (MessageBox.Show("确定删除当前选择的诊断？", "诊断管理", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                    currow = dgv.CurrentRow.Index;
                    dt = (DataTable)dgv.DataSource;
                    // A row with no stored id exists only in the grid; a saved one is removed from
                    // view and its DELETE is held in m_ListOperSql until the list is executed.
                    if (dgv.Rows[currow].Cells["clmIDZY00_"].Value == null)
                    {
                        dgv.Rows.Remove(dgv.Rows[currow]);
                    }
                    else
                    {
                        sqlstr = "delete from BQ_BRZDXX where ZYID00=" + inpatientPri.InHospitalId + " and ID0000=" + ToSqlId(dgv.Rows[currow].Cells["clmIDZY00_"].Value);
                        dgv.Rows.Remove(dgv.Rows[currow]);
                        m_ListOperSql.Add(sqlstr);
                    }
                    dgv.EndEdit();
                }
                else if (dgvDiagnoses1.Focused)
                {
                    if (dgvDiagnoses1.Rows.Count <= 0)
                    {
                        MessageBox.Show("当前没有诊断记录", "诊断管理");
                        return;
                    }
                    dgvSs.ClearSelection();
                    dgvZyzd.ClearSelection();
                    dgv = dgvDiagnoses1;
                    if (MessageBox.Show("确定删除当前选择的诊断？", "诊断管理", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                    currow = dgv.CurrentRow.Index;
                    dt = (DataTable)dgv.DataSource;

                    // The same pattern as the other diagnosis grid, keyed by clmID0000_ instead of
                    // clmIDZY00_.
                    if (dgv.Rows[currow].Cells["clmID0000_"].Value == null)
                    {
                        dgv.Rows.Remove(dgv.Rows[currow]);
                    }
                    else
                    {
                        sqlstr = "delete from BQ_BRZDXX where ZYID00=" + inpatientPri.InHospitalId + " and ID0000=" + ToSqlId(dgv.Rows[currow].Cells["clmID0000_"].Value);
                        dgv.Rows.Remove(dgv.Rows[currow]);
                        m_ListOperSql.Add(sqlstr);
                    }

                    dgv.EndEdit();
                }
                else
                {
                    MessageBox.Show("请选择要删除的诊断或手术记录", "诊断管理");
                    return;
                }
                // Runs after a deletion has already happened, so it reports only that the grid has
                // no current row left.
                if (dgv != null && dgv.CurrentRow == null)
                {
                    MessageBox.Show("请选择要删除的诊断或手术记录", "诊断管理");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }
        /// <summary>
        /// 设置病人的主诊断
        /// </summary>
        private void btnMainDiagnoses_Click(object sender, EventArgs e)
        {
            try
            {
                int rowIndex = 0;
                DataTable dt = null;
                DataGridView dgv = null;
                // Only the two diagnosis grids can hold the main diagnosis; the surgery grid is
                // not accepted.
                if (dgvZyzd.Focused)
                {
                    dgv = dgvZyzd;
                }
                else if (dgvDiagnoses1.Focused)
                {
                    dgv = dgvDiagnoses1;
                }
                else
                {
                    MessageBox.Show("请选择要设置的诊断", "诊断管理");
                    return;
                }
                if (dgv.Rows.Count <= 0)
                {
                    MessageBox.Show("请选择要设置的诊断", "诊断管理");
                    return;
                }
                rowIndex = dgv.CurrentRow.Index;
                dt = (DataTable)dgv.DataSource;
                if (dgvZyzd.Focused)
                {
                    // In this grid only category "d" rows can be made main.
                    if (Convert.ToString(dgv.Rows[rowIndex].Cells["clmZYZDLB_"].Value) != "d")
                    {
                        MessageBox.Show("请选择要设置的门诊疾病诊断", "诊断管理");
                        return;
                    }
                    // The row must be saved (have an id and not be tagged "New"), because the
                    // UPDATE statements locate it by ID0000.
                    if (dgv.Rows[rowIndex].Cells["clmIDZY00_"].Value != null && Convert.ToString(dgv.Rows[rowIndex].Cells["clmIDZY00_"].Tag) != "New")
                    {
                        // Order matters: the current main row (PLXH00=0) is demoted to 1 first,
                        // then the chosen row is set to 0; reversed, the first statement would
                        // demote the row just promoted.
                        sql = "update bq_brzdxx set PLXH00=1  where ZYID00='" + inHospitalId + "' and  PLXH00=0 and ZDFS00 = 0 AND ZDLB00 = 'd'";
                        m_ListOperSql.Add(sql);

                        sql = "update bq_brzdxx set PLXH00=0  where ZYID00='" + inHospitalId
                            + "' and ID0000=" + ToSqlId(dgv.Rows[rowIndex].Cells["clmIDZY00_"].Value)
                            + " and ZDFS00 = 0 AND ZDLB00 = 'd'";
                        m_ListOperSql.Add(sql);

                        // When the next row is a category "j" row, that row is promoted the same
                        // way within category "j", so the pair moves together.
                        if (rowIndex + 1 < dgv.Rows.Count && Convert.ToString(dgv.Rows[rowIndex + 1].Cells["clmZYZDLB_"].Value) == "j")
                        {
                            sql = "update bq_brzdxx set PLXH00=1  where ZYID00='" + inHospitalId + "' and  PLXH00=0 and ZDFS00 = 0 AND ZDLB00 = 'j'";
                            m_ListOperSql.Add(sql);

                            sql = "update bq_brzdxx set PLXH00=0  where ZYID00='" + inHospitalId
                                + "' and ID0000=" + ToSqlId(dgv.Rows[rowIndex + 1].Cells["clmIDZY00_"].Value)
                                + " and ZDFS00 = 0 AND ZDLB00 = 'j'";
                            m_ListOperSql.Add(sql);
                        }

                        // Nothing has reached the database yet; the statements wait in
                        // m_ListOperSql for the save.
                        MessageBox.Show("设置成功，请点击保存", "诊断管理");
                    }
                    else
                    {
                        MessageBox.Show("请先保存已复制的门诊疾病诊断", "诊断管理");
                        return;
                    }
                }
                else if (dgvDiagnoses1.Focused)
                {
                    // In this grid only category "1" rows with ZDFS00=1 take part, and the same
                    // demote-then-promote pair is queued.
                    if (Convert.ToString(dgvDiagnoses1.Rows[rowIndex].Cells["clmZDLB00_"].Value) != "1")
                    {
                        MessageBox.Show("请选择要设置的门诊诊断", "诊断管理");
                        return;
                    }
                    if (dgv.Rows[rowIndex].Cells["clmID0000_"].Value != null && Convert.ToString(dgv.Rows[rowIndex].Cells["clmID0000_"].Tag) != "New")
                    {
                        sql = "update bq_brzdxx set   PLXH00=1  where ZYID00='" + inHospitalId
                            + "' and  PLXH00=0   and ZDFS00=1 AND ZDLB00 = '1'";
                        m_ListOperSql.Add(sql);

                        sql = "update bq_brzdxx set   PLXH00=0  where ZYID00='" + inHospitalId
                            + "' and ID0000=" + ToSqlId(dgvDiagnoses1.Rows[rowIndex].Cells["clmID0000_"].Value)
                            + "  and ZDFS00=1 AND ZDLB00 = '1'";
                        m_ListOperSql.Add(sql);
                        MessageBox.Show("设置成功，请点击保存", "诊断管理");
                    }
                    else
                    {
                        MessageBox.Show("请先保存已复制的门诊诊断", "诊断管理");
                        return;
                    }
                }
                dgv.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// 将记录编号转换为只含数字的SQL文本
        /// </summary>
        private static string ToSqlId(object value)
        {
            long id;
            return long.TryParse(Convert.ToString(value).Trim(), out id) ? id.ToString() : "NULL";
        }

        private void dgvZyzd_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Like the Western grid, this grid only sets the flag; a successful save clears it.
            if (this.dgvZyzd.IsCurrentCellDirty)
                isModefyZd = true;
        }

        /// <summary>
        /// Shares isModefyZd with the other diagnosis grid, so an edit in either marks the
        /// diagnoses as changed.
        /// </summary>
        private void dgvDiagnoses1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.dgvDiagnoses1.IsCurrentCellDirty)
                isModefyZd = true;
        }

        /// <summary>
        /// 判断病案室诊断信息是否正确
        /// </summary>
        /// <returns></returns>
        private bool CheckDgvDiagnosesData()
        {
            foreach (DataGridViewRow row in this.dgvDiagnoses1.Rows)
            {
                if (row.IsNewRow) continue; //新增行不做判断

                // A category "3" or "4" row whose code falls in the C00-C97 or D00-D48 ranges needs a
                // morphology code, but only while that column is shown. The cell values are read
                // with Value.ToString(), so a null cell would throw here.
                if ((Convert.ToString(row.Cells["clmZDLB00_"].Value).Trim() == "3" || Convert.ToString(row.Cells["clmZDLB00_"].Value).Trim() == "4") && string.IsNullOrEmpty(row.Cells["clmFZBM00_XY"].Value.ToString()) && dgvDiagnoses1.Columns["clmFZBM00_XY"].Visible
                     && isExistsICD10(row.Cells["clmZDM000_"].Value.ToString()))
                {
                    row.Cells["clmFZBM00_XY"].ErrorText = "请输入肿瘤形态学码";
                    MessageBox.Show("请填写肿瘤形态学码！", "病案室诊断修改", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // A morphology code is cleared, with its name, when the diagnosis code is outside
                // the tumour ranges or the category is not "3" or "4"; unlike the first rule, this
                // runs whether or not the column is visible.
                if (!string.IsNullOrEmpty(row.Cells["clmFZBM00_XY"].Value.ToString()) && (!isExistsICD10(row.Cells["clmZDM000_"].Value.ToString()) || (Convert.ToString(row.Cells["clmZDLB00_"].Value).Trim() != "3" && Convert.ToString(row.Cells["clmZDLB00_"].Value).Trim() != "4")))
                {
                    row.Cells["clmFZBM00_XY"].Value = "";
                    row.Cells["clmFZMC00_XY"].Value = "";
                }

            }
            return true;
        }
        /// <summary>
        /// 检查icd编码，判断是否是要输入形态学编码
        /// </summary>
        /// <param name="strICD10"></param>
        /// <returns></returns>
        private bool isExistsICD10(string strICD10)
        {
            bool IsIcd = false;
            //解剖学检索
            if (strICD10.Contains("C"))
            {
                // i.ToString("00") pads to two digits, so the loop tests "C00", "C01" up to "C97".
                for (int i = 0; i <= 97; i++)
                {
                    if (strICD10.Contains("C" + i.ToString("00")))
                    {
                        IsIcd = true;
                        break;
                    }
                }
            }
            else
            { //血液系统
                // The same two-digit search over "D00" to "D48".
                for (int i = 0; i <= 48; i++)
                {
                    if (strICD10.Contains("D" + i.ToString("00")))
                    {
                        IsIcd = true;
                        break;
                    }
                }
            }
            return IsIcd;
        }
    }
}
