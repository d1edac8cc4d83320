/*
 * Handles the buttons and grid events of a diagnosis editor with two grids: dgvDiagnoses1 and
 * dgvZyzd, the grid the code's comments call 中医. Picking a category in cmbXyPlLr or cmbZyPlLr
 * stores a filter string in diagnoseTypeXy or diagnoseTypeZy. It then reloads the matching grid
 * and refills its category dropdown column through the shared dataSet and adapter. Batch entry
 * turns each text line into a DiagnosesEntity and saves it through DiagnosesHandler before
 * reloading dgvZyzd. The move, insert, indent and outdent buttons change grid cells in place,
 * while Save calls SaveDiagnoses and may then open a pathway entry prompt. These handlers share
 * inpatientPri, isdie and zdType.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Medical.Common.Util;
using Medical.Common.Data;
using Medical.Entity.Common;
using Medical.Resident.ResidentControl;
using Medical.Common.Handler;
using Medical.Common;
using Medical.Resident.ChronicDisease;

namespace Medical.Resident.Diagnoses
{
    public partial class CtrlDiagnoses_ZY : Medical.Resident.ResidentControl.ResidentControl
    {
        
        #region 一些事件

        /// <summary>
        /// 批量按钮点击
        /// 诊断批量录入按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConformZyzd_Click(object sender, EventArgs e)
        {
            // Reads each nonblank line of txtZyzdPl as one diagnosis and maps the cmbZyPlLr index
            // to a primary code (zlb) and a secondary code (jb). It then adds one record per line
            // through DiagnosesHandler. Because each line is added by its own call, an exception
            // partway leaves the earlier lines added and the text box uncleared.
            try
            {
                //批量输入验证                
                if (cmbZyPlLr.SelectedIndex <= 0)
                {
                    MessageBox.Show("请选择诊断类别", "批量输入", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbZyPlLr.Focus();
                    return;
                }
                // Example: index 2 gives zlb "c" and jb "g". These are the same pairs that
                // cmbZyPlLr_SelectedIndexChanged filters on and that dgvZyzd_CellMouseClick fills
                // in. An index above 4 would leave both codes at "0".
                string zlb = "0"; //诊断分类
                string jb = "0"; //级别
                if (cmbZyPlLr.SelectedIndex == 1)
                {
                    zlb = "e";
                    jb = "f";
                }
                else if (cmbZyPlLr.SelectedIndex == 2)
                {
                    zlb = "c";
                    jb = "g";
                }

                else if (cmbZyPlLr.SelectedIndex == 3)
                {
                    zlb = "h";
                    jb = "i";
                }
                else if (cmbZyPlLr.SelectedIndex == 4)
                {
                    zlb = "d";
                    jb = "j";
                }
                // Lines splits the text on line breaks. An empty box gives an empty array, which
                // ends the method here without a message.
                string[] zdPl = txtZyzdPl.Lines; //获取诊断数组

                //判断是否为空，为空返回
                if (zdPl == null || zdPl.Length == 0)
                {
                    return;
                }
                // zy_brzdxx_zyxx 诊断类别：a.主要诊断(西医)  b.其他诊断(西医)  e.主要诊断(中医) f.其他诊断(中医)                                    
                bool haspri = false;
                bool haszy = false;
                if (zlb == "e")
                {
                    //中医诊断是否已经有 "主要诊断(中医)"和 "其他诊断(中医)"
                    foreach (DataGridViewRow row in dgvZyzd.Rows)
                    {
                        // The placeholder row for adding has no data, so it is skipped.
                        if (row.IsNewRow)
                        {
                            continue;
                        }
                        string diagtype = Convert.ToString(row.Cells["clmZYZDLB_"].Value).Trim();
                        if (diagtype == "a")
                        {
                            haspri = true;
                            if (haszy)
                            {
                                break;
                            }
                        }
                        else if (diagtype == "b")
                        {
                            haszy = true;
                            if (haspri)
                            {
                                break;
                            }
                        }
                    }

                }
                // prinum and othernum count the primary and secondary lines seen so far, so only
                // the first of each kind can take "a" or "b". indexNum starts at the grid's row
                // count, and each saved line gets the next PLXH00 order number.
                DiagnosesHandler diagHandler = new DiagnosesHandler();
                int prinum = 0;
                int othernum = 0;
                int indexNum = dgvZyzd.Rows.Count;
                foreach (string zdName in zdPl)//遍历数组
                {
                    // Blank or whitespace-only lines are skipped before any counter or order
                    // number moves.
                    if (zdName == null || zdName.Trim() == "")
                    {
                        //空行不做处理
                        continue;
                    }
                    // The nested dictionary entities are created first because the following lines
                    // write into their Code and Name.
                    DiagnosesEntity diagnoses = new DiagnosesEntity();
                    diagnoses.DiagnosesSort = new DictionaryDataEntity();
                    diagnoses.ICD9 = new DictionaryDataEntity();
                    diagnoses.DoubtDiagnoses = new DictionaryDataEntity();
                    diagnoses.CureEffect = new DictionaryDataEntity();
                    diagnoses.PatientId = inpatientPri.Id;
                    diagnoses.InHospitalId = inpatientPri.InHospitalId;
                    bool isOther = false;


                    if (zdName.StartsWith(" ") || zdName.StartsWith("\u3000"))  //包含其他诊断级别
                    {
                        isOther = true;
                        othernum++;
                    }
                    else
                    {
                        prinum++;
                    }
                    if (isOther)//其他诊断
                    {
                        // Example: for category 1 with no "b" row in the grid, the lines "  X" and
                        // "  Y" give X code "b" and Y code "f". For every other category a
                        // secondary line always gets jb.
                        if (zlb == "e" && !haszy && othernum == 1 )//中医
                        {
                            diagnoses.DiagnosesSort.Code = "b";
                        }
                        else
                        {
                            diagnoses.DiagnosesSort.Code = jb;
                        }
                    }
                    else//主要诊断
                    {
                        // Example: for category 1 with no "a" row in the grid, the lines "A" and
                        // "B" give A code "a" and B code "e".
                        if (zlb == "e" && !haspri && prinum == 1)//中医
                        {
                            diagnoses.DiagnosesSort.Code = "a";
                        }
                        else
                        {
                            diagnoses.DiagnosesSort.Code = zlb;
                        }                      

                    }

                    // No ICD code is looked up here. Only the name comes from the text.
                    diagnoses.ICD9.Code = "";
                    //国际化环境下，1-11数字后出现的不是.而是顿号
                    int a = zdName.Trim().IndexOf("、", 0);
                    if (a < 0)
                    {
                        a = zdName.Trim().IndexOf(".", 0);
                    }
                    string zdMC = "";
                    if (a == 1 || a == 2)
                    {
                        zdMC = zdName.Trim().Substring(a + 1, zdName.Trim().Length - a - 1);//去掉Icd后面的数字
                    }
                    else
                    {
                        zdMC = zdName.Trim();
                    }

                    diagnoses.ICD9.Name = zdMC; //诊断名称
                    // The date and time come from the patient's admission in inpatientPri, not
                    // from the current clock.
                    diagnoses.DiagnoseDate = inpatientPri.InDate; //诊断日期
                    diagnoses.DiagnoseTime = inpatientPri.InTime; ;
                    diagnoses.DoubtDiagnoses.Code = "0"; //确定诊断

                    // Only when XT_HISXTDBB equals "9.0" and the category is index 1 is the
                    // cure-effect code left empty. Every other case gets "2".
                    if (SystemUtil.GetSystemParameter("XT_HISXTDBB") != null && SystemUtil.GetSystemParameter("XT_HISXTDBB") == "9.0")
                    {
                        //9.0版本特殊处理
                        if (!(cmbZyPlLr.SelectedIndex == 1))
                        {
                            diagnoses.CureEffect.Code = "2";//待治
                        }
                        else
                        {
                            diagnoses.CureEffect.Code = "";//中医诊断此项为空 接口要求
                        }
                    }
                    else
                    {
                        diagnoses.CureEffect.Code = "2";//待治
                    }
                   
                    // Every batch record gets the same fixed values: mode "0", level ZDJB00 "0",
                    // RYBQ00 "有", and empty FWMC00 and BWMC00.
                    diagnoses.LoggerId = SystemUtil.LoginUser.UserId; //记录者
                    diagnoses.Zdfs00 = "0";//诊断类型 ：0 诊断 1 病理 2 出院
                    //主诊断              
                    diagnoses.ZDJB00 = "0";
                    diagnoses.RYBQ00 = "有";
                    // Example: a grid with 3 rows and two nonblank lines gives PLXH00 values 3 and
                    // 4.
                    diagnoses.PLXH00 = indexNum;
                    diagnoses.FWMC00 = "";
                    diagnoses.BWMC00 = "";
                    indexNum++;
                    diagHandler.AddDiagnosesInfo(diagnoses);

                }
                // The grid is reloaded once after all adds, and the text is cleared only when
                // every line was saved.
                ShowDiagnosesInfoZyzd();
                MessageBox.Show("批量增加成功");
                txtZyzdPl.Clear();
            }
            catch (Exception ex)
            {
                // The error is both shown and logged. Records added before the failure are not
                // rolled back here.
                MessageBox.Show(ex.Message, "诊断批量增加", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }


        }

        /// <summary>
        /// 西医诊断批量录入选择病历类别改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbXyPlLr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Turns the index into diagnoseTypeXy, which is either "0" (no filter) or a quoted,
            // comma-separated list ready to drop into an SQL IN clause. Example: index 6 gives
            // "'3','4','9'". Index -1 clears the field and skips both reloads, and an index above
            // 6 keeps the previous value.
            if (cmbXyPlLr.SelectedIndex == -1)
            {
                diagnoseTypeXy = "";
            }
            else
            {
                if (cmbXyPlLr.SelectedIndex == 0)
                {
                    diagnoseTypeXy = "0";
                }
                else if (cmbXyPlLr.SelectedIndex == 1)
                {
                    diagnoseTypeXy = "'3','4'";
                }
                else if (cmbXyPlLr.SelectedIndex == 2)
                {
                    diagnoseTypeXy = "'2'";
                }
                else if (cmbXyPlLr.SelectedIndex == 3)
                {
                    diagnoseTypeXy = "'8'";
                }
                else if (cmbXyPlLr.SelectedIndex == 4)
                {
                    diagnoseTypeXy = "'1'";
                }
                else if (cmbXyPlLr.SelectedIndex == 5)
                {
                    diagnoseTypeXy = "'6'";
                }
                else if (cmbXyPlLr.SelectedIndex == 6)
                {
                    diagnoseTypeXy = "'3','4','9'";
                }
                // The field is set before these calls, so the grid reload and the dropdown query
                // both run with the new category.
                ShowDiagnosesInfo();
                setclmZDLB00_();
            }
        }

        /// <summary>
        /// 诊断类别下拉框下拉数据读取方法
        /// </summary>
        private void setclmZDLB00_()
        {
            // An empty filter (no selection yet) leaves the dropdown column as it is.
            if (string.IsNullOrEmpty(diagnoseTypeXy))
            {
                return;
            }
            string sql = string.Empty;
            // "0" lists every category code except '0', '5' and '7'. Otherwise the quoted list is
            // spliced into IN, so "'3','4'" becomes IN ('3','4').
            if (diagnoseTypeXy == "0")
            {
                sql = "select DM0000,MC0000 from XT_ZDLB00 where DM0000 not IN ('0','5','7') order by DM0000";
            }
            else
            {
                sql = "select DM0000,MC0000 from XT_ZDLB00 where DM0000 IN ({0}) order by DM0000";
                sql = string.Format(sql, diagnoseTypeXy);
            }

            // The shared dataSet table DiagnoseType is emptied before the reload, because the same
            // table name is refilled on every category change.
            if (dataSet.Tables["DiagnoseType"] != null && dataSet.Tables["DiagnoseType"].Rows.Count > 0)
            {
                dataSet.Tables["DiagnoseType"].Clear();
            }
            OracleDataAccess.ExecuteUpdatableDataSet(sql, "DiagnoseType", ref dataSet, ref adapter);
            // The combo column shows MC0000 and stores DM0000 in the cell.
            clmZDLB00_.DataSource = dataSet.Tables["DiagnoseType"];
            clmZDLB00_.DisplayMember = "MC0000";
            clmZDLB00_.ValueMember = "DM0000";
        }

        /// <summary>
        /// 中医批量诊断病历类别选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbZyPlLr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same mapping as the Western combo, but with letter codes. Index 1 gives
            // "'a','b','e','f'", so the 中医 category shows both its own pair e/f and the a/b codes
            // that batch entry may assign.
            if (cmbZyPlLr.SelectedIndex == -1)
            {
                diagnoseTypeZy = "";
            }
            else
            {
                if (cmbZyPlLr.SelectedIndex == 0)
                {
                    diagnoseTypeZy = "0";
                }
                else if (cmbZyPlLr.SelectedIndex == 1)
                {
                    diagnoseTypeZy = "'a','b','e','f'";
                }
                else if (cmbZyPlLr.SelectedIndex == 2)
                {
                    diagnoseTypeZy = "'c','g'";
                }
                else if (cmbZyPlLr.SelectedIndex == 3)
                {
                    diagnoseTypeZy = "'h','i'";
                }
                else if (cmbZyPlLr.SelectedIndex == 4)
                {
                    diagnoseTypeZy = "'d','j'";
                }
                ShowDiagnosesInfoZyzd();
                setclmZYZDLB_();
            }
        }
        /// <summary>
        /// 诊断类别下拉框下拉数据读取方法
        /// </summary>
        private void setclmZYZDLB_()
        {
            // Reads the ZYZDLB entries of dictionary table XT_ZD0000, in PLXH00 order and then by
            // code. "0" lists them all, while any other value limits them to the quoted list. It
            // uses its own table name DiagnoseTypeZy inside the shared dataSet.
            if (string.IsNullOrEmpty(diagnoseTypeZy))
            {
                return;
            }
            string sql = string.Empty;
            if (diagnoseTypeZy == "0")
            {
                sql = "select DM0000,VALUE0 from XT_ZD0000 where ZDBM00='ZYZDLB' order by PLXH00,DM0000";
            }
            else
            {
                sql = "select DM0000,VALUE0 from XT_ZD0000 where ZDBM00='ZYZDLB' and DM0000 in ({0}) order by PLXH00,DM0000";
                sql = string.Format(sql, diagnoseTypeZy);
            }
            if (dataSet.Tables["DiagnoseTypeZy"] != null && dataSet.Tables["DiagnoseTypeZy"].Rows.Count > 0)
            {
                dataSet.Tables["DiagnoseTypeZy"].Clear();
            }
            OracleDataAccess.ExecuteUpdatableDataSet(sql, "DiagnoseTypeZy", ref dataSet, ref adapter);
            clmZYZDLB_.DataSource = dataSet.Tables["DiagnoseTypeZy"];
            clmZYZDLB_.DisplayMember = "VALUE0";
            clmZYZDLB_.ValueMember = "DM0000";
        }



        /// <summary>
        /// 上移按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrior_Click(object sender, EventArgs e)
        {
            // Moves a row up in whichever grid has focus. If neither grid is focused, nothing
            // happens.
            try
            {
                if (dgvDiagnoses1.Focused)
                {
                    DataGridRowUpDown(dgvDiagnoses1, "0");
                }
                else if (dgvZyzd.Focused)
                {
                    DataGridRowUpDown(dgvZyzd, "0");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断移动", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        /// <summary>
        /// 表格行上下移动
        /// </summary>
        /// <param name="dataGridView">DataGridView</param>
        /// <param name="upDown">0上移 1下移</param>
        private void DataGridRowUpDown(DataGridViewX dataGridView, string upDown)
        {
            // Picks the row from the single selected row, or else from the current cell. More than
            // one selected row, or no current cell, does nothing. The row's cell values and Tags
            // are then swapped with its neighbour. Example: moving row 3 up swaps rows 3 and 2 and
            // selects row 2.
            try
            {
                #region 判断是否选中一行


                int selectedRowsCount = dataGridView.SelectedRows.Count;
                if (selectedRowsCount > 1)
                {
                    return;
                }
                int curRow = 0;
                if (selectedRowsCount == 1)
                {
                    curRow = dataGridView.SelectedRows[0].Index;
                }
                else
                {
                    if (dataGridView.CurrentCell == null)
                    {
                        return;
                    }
                    curRow = dataGridView.CurrentCell.RowIndex;
                }

                //非选中行
                if (upDown == "0" && curRow == 0)
                {
                    MessageBox.Show("已经是第一行了!");
                    return;
                }
                // RowCount includes the placeholder row when adding is allowed. In that case a
                // move down into the placeholder is stopped by the IsNewRow check below instead.
                if (upDown == "1" && curRow == dataGridView.RowCount - 1)
                {
                    MessageBox.Show("已经是最后一行了!");
                    return;
                }
                #endregion
                //保存当前行数据到 List
                List<object> lstCrr = new List<object>();
                // The current row's values are copied first because the swap loop overwrites that
                // row before it writes the neighbour. Tags are saved cell by cell inside the loop.
                for (int iCol = 0; iCol < dataGridView.Columns.Count; iCol++)
                {
                    lstCrr.Add(dataGridView.Rows[curRow].Cells[iCol].Value);
                }

                //下一行数据 覆盖 当前行
                int indexNext = 0;
                if (upDown == "0")
                {
                    indexNext = curRow - 1;
                }
                else if (upDown == "1")
                {
                    indexNext = curRow + 1;
                }

                //是否选中的是新行
                if (dataGridView.Rows[curRow].IsNewRow || dataGridView.Rows[indexNext].IsNewRow)
                {
                    return;
                }

                // The loop starts at column 1, so column 0 stays with its row position while all
                // other columns move.
                for (int i = 1; i < dataGridView.Columns.Count; i++)
                {
                    //存当前行单元格tag
                    object cellTage = dataGridView.Rows[curRow].Cells[i].Tag;

                    //赋值操作
                    dataGridView.Rows[curRow].Cells[i].Value = dataGridView.Rows[indexNext].Cells[i].Value;
                    dataGridView.Rows[curRow].Cells[i].Tag = dataGridView.Rows[indexNext].Cells[i].Tag;
                    dataGridView.Rows[indexNext].Cells[i].Value = lstCrr[i];
                    dataGridView.Rows[indexNext].Cells[i].Tag = cellTage;
                }

                //当前行选中
                dataGridView.Rows[indexNext].Selected = true;
                dataGridView.Rows[curRow].Selected = false;

            }
            catch (Exception ex)
            {
                // The exception goes back to the calling button handler, which shows it in a
                // message box.
                throw ex;
            }

        }

        /// <summary>
        /// 下移按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Mirror of btnPrior_Click with direction "1". Moving down out of the last row shows a
            // message instead.
            try
            {
                if (dgvDiagnoses1.Focused)
                {
                    DataGridRowUpDown(dgvDiagnoses1, "1");
                }
                else if (dgvZyzd.Focused)
                {
                    DataGridRowUpDown(dgvZyzd, "1");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断移动", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }



        /// <summary>
        /// 中医诊断列表中的中医诊断查询选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectorZyzh_OnValueChanged(object sender, EventArgs e)
        {
            // returnZyzh holds the lookup result. A non-null RETURNNAME means an entry was picked,
            // so its code ZHBH00 goes into txtZyzd and the current row's code cell. The name
            // ZHMC00 is written only when ICDNameReadOnly is false. When nothing was picked, both
            // cells are set to DBNull.
            try
            {
                object retAdapterName = returnZyzh["RETURNNAME"];
                if (retAdapterName != null)
                {
                    txtZyzd.Text = Convert.ToString(returnZyzh["ZHBH00"]).Trim();
                    dgvZyzd.CurrentRow.Cells["clmZDMZY0_"].Value = Convert.ToString(returnZyzh["ZHBH00"]).Trim();
                    if (!ICDNameReadOnly)
                    {
                        dgvZyzd.CurrentRow.Cells["clmZDMCZY_"].Value = Convert.ToString(returnZyzh["ZHMC00"]).Trim();
                    }
                }
                else
                {
                    dgvZyzd.CurrentRow.Cells["clmZDMZY0_"].Value = DBNull.Value;
                    dgvZyzd.CurrentRow.Cells["clmZDMCZY_"].Value = DBNull.Value;
                }
                // Committing the edit here makes the values written by code count as a finished
                // cell change.
                dgvZyzd.EndEdit();//结束编辑状态，单元格的改变将会提交
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        /// <summary>
        /// 状态栏或快捷菜单中的插入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Inserts a blank DataRow into the bound DataTable at the current row's index, so the
            // new row appears above the current one. The grid's DataSource must be a DataTable for
            // the cast to work.
            int currRowIndex = 0;
            DataTable dtDiag = null;
            DataGridView dgv = null;

            if (dgvZyzd.Focused)
            {
                dgv = dgvZyzd;
            }
            else if (dgvDiagnoses1.Focused)
            {
                dgv = dgvDiagnoses1;
            }


            if (dgv != null)
            {
                currRowIndex = dgv.CurrentRow.Index;
                dtDiag = (DataTable)dgv.DataSource;
                DataRow dr = dtDiag.NewRow();
                dtDiag.Rows.InsertAt(dr, currRowIndex);
                // Adding rows is switched off after the insert. The CellMouseClick handlers switch
                // it back on when a category cell is clicked.
                dgv.AllowUserToAddRows = false;
                dgv.DataSource = dtDiag;
            }
        }

        /// <summary>
        /// 中医诊断病历类别点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvZyzd_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking the category cell of the last row fills it with the secondary code that
            // pairs with the previous row's code: a→b, c→g, e→f, h→i, d→j. Other codes, an empty
            // previous cell, or row 0 (which has no previous row) leave it unchanged.
            if (e.ColumnIndex == dgvZyzd.Columns["clmZYZDLB_"].Index)
            {
                if (!(e.RowIndex == 0))
                {
                    if (e.RowIndex == dgvZyzd.Rows.Count - 1)
                    {
                        if (dgvZyzd["clmZYZDLB_", e.RowIndex - 1].Value != null && dgvZyzd["clmZYZDLB_", e.RowIndex - 1].Value.ToString() != "")
                        {
                            string zdlb = Convert.ToString(dgvZyzd["clmZYZDLB_", e.RowIndex - 1].Value);
                            switch (zdlb)
                            {
                                case "a":
                                    dgvZyzd["clmZYZDLB_", e.RowIndex].Value = "b";
                                    break;
                                case "c":
                                    dgvZyzd["clmZYZDLB_", e.RowIndex].Value = "g";
                                    break;                               
                                case "e":
                                    dgvZyzd["clmZYZDLB_", e.RowIndex].Value = "f";
                                    break;
                                case "h":
                                    dgvZyzd["clmZYZDLB_", e.RowIndex].Value = "i";
                                    break;
                                case "d":
                                    dgvZyzd["clmZYZDLB_", e.RowIndex].Value = "j";
                                    break;
                            }

                        }
                    }

                }
                // Editing starts at once so the dropdown opens on the first click. Adding rows is
                // turned back on after btnInsert_Click switched it off.
                dgvZyzd.BeginEdit(true);
                dgvZyzd.AllowUserToAddRows = true;

            }

        }

        /// <summary>
        /// 诊断病历类别点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDiagnoses1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Same editing behaviour for the other grid's category column, without the code
            // pre-fill.
            if (e.ColumnIndex == dgvDiagnoses1.Columns["clmZDLB00_"].Index)
            {
                dgvDiagnoses1.BeginEdit(true);
                dgvDiagnoses1.AllowUserToAddRows = true;

            }

        }

        /// <summary>
        /// 诊断左移事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnleft_Click(object sender, EventArgs e)
        {
            // Outdents the current row's diagnosis one level. ZDJB00 "3" becomes "2" with a
            // 5-space prefix, and any other level, including a missing one, becomes "1" with no
            // prefix. Example: "          肺炎" at level 3 becomes "     肺炎" at level 2.
            DataGridViewRow curRow = dgvDiagnoses1.CurrentRow;
            if (curRow == null) return;
            if (curRow.Cells["clmZDMC00_"].Value == null || curRow.Cells["clmZDMC00_"].Value == DBNull.Value) return;
            string grade = "1";
            if (curRow.Cells["ZDJB00"].Value != null && curRow.Cells["ZDJB00"].Value != DBNull.Value)
            {
                grade = curRow.Cells["ZDJB00"].Value.ToString();
            }
            string zdmc = curRow.Cells["clmZDMC00_"].Value.ToString();
            if (grade == "3")
            {
                curRow.Cells["clmZDMC00_"].Value = "     " + zdmc.Trim();
                curRow.Cells["ZDJB00"].Value = "2";
                return;
            }

            // The name is trimmed before any prefix is added, so repeated moves never pile up
            // spaces.
            curRow.Cells["clmZDMC00_"].Value = zdmc.Trim();
            curRow.Cells["ZDJB00"].Value = "1";
        }

        /// <summary>
        /// 诊断右移事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnright_Click(object sender, EventArgs e)
        {
            // Indents one level, up to level 3. Level 1 (or missing) goes to 2 with 5 leading
            // spaces, and level 2 goes to 3 with 10. Level 3 is left as it is. After this, ZDJB00
            // holds an int, while btnleft_Click stores strings.
            DataGridViewRow curRow = dgvDiagnoses1.CurrentRow;
            if (curRow == null) return;
            if (curRow.Cells["clmZDMC00_"].Value == null || curRow.Cells["clmZDMC00_"].Value == DBNull.Value) return;
            string grade = "1";
            if (curRow.Cells["ZDJB00"].Value != null && curRow.Cells["ZDJB00"].Value != DBNull.Value)
            {
                grade = curRow.Cells["ZDJB00"].Value.ToString();
            }
            if (curRow.Cells["ZDJB00"].Value == null || curRow.Cells["ZDJB00"].Value == DBNull.Value || curRow.Cells["ZDJB00"].Value.ToString() != "3")
            {
                string gradeTxt = grade == "2" ? "          " : "     ";
                curRow.Cells["clmZDMC00_"].Value = gradeTxt + curRow.Cells["clmZDMC00_"].Value.ToString().Trim();
                curRow.Cells["ZDJB00"].Value = int.Parse(grade) + 1;
            }
        }


        #endregion
        /// <summary> 
        /// 初始化
        /// </summary>
        private void CtrlDiagnoses_ZY_Load(object sender, EventArgs e)
        {
            //增加手写输入法 --针对码表中为空的情况                        
            OtherTool.SetIme(this);

            #region 是否有封闭,默认Y
            //加载时将封闭隐藏
            //封闭情况h：主要诊断 ； x: 诊断名称 ;z:中医诊断名称.
            zdbmStr = SystemUtil.GetSystemParameter("ZS_ZDMSFBXRL", "N");
            zyzdStr = SystemUtil.GetSystemParameter("ZS_CYZYZDMSFLL");
            // zdbmStr comes from ZS_ZDMSFBXRL, with "N" as the default, and "y" collapses both
            // splitter panels. Otherwise an "x" or "z" flag collapses them and locks the matching
            // name column. If a "|" appears after position 0, the text after it is compared with
            // inpatientPri.InDate, and the lock applies only when InDate compares equal or later.
            // Example: "xz" locks both columns for every patient, and a leading "|" counts as
            // having no cutoff.
            if (!String.IsNullOrEmpty(zdbmStr) && zdbmStr.ToLower() == "y")
            {
                splitContainer4.Panel2Collapsed = true;
                splitContainer6.Panel2Collapsed = true;
            }
            else
            {
                if (zdbmStr.ToLower().IndexOf("x") >= 0)
                {
                    if (zdbmStr.IndexOf("|") > 0)
                    {
                        string time = zdbmStr.Split('|')[1];
                        if (inpatientPri.InDate.CompareTo(time) >= 0)
                        {
                            splitContainer4.Panel2Collapsed = true;
                            splitContainer6.Panel2Collapsed = true;
                            dgvDiagnoses1.Columns["clmZDMC00_"].ReadOnly = true;

                        }
                    }
                    else
                    {
                        splitContainer4.Panel2Collapsed = true;
                        splitContainer6.Panel2Collapsed = true;
                        dgvDiagnoses1.Columns["clmZDMC00_"].ReadOnly = true;
                    }
                }
                if (zdbmStr.ToLower().IndexOf("z") >= 0)
                {
                    if (zdbmStr.IndexOf("|") > 0)
                    {
                        string time = zdbmStr.Split('|')[1];
                        if (inpatientPri.InDate.CompareTo(time) >= 0)
                        {
                            splitContainer4.Panel2Collapsed = true;
                            splitContainer6.Panel2Collapsed = true;
                            dgvZyzd.Columns["clmZDMCZY_"].ReadOnly = true;
                        }
                    }
                    else
                    {
                        splitContainer4.Panel2Collapsed = true;
                        splitContainer6.Panel2Collapsed = true;
                        dgvZyzd.Columns["clmZDMCZY_"].ReadOnly = true;
                    }
                }
            }
            #endregion

            //默认诊断类别为不限
            comboBoxEx1.SelectedIndex = 0;

            //默认中医批量诊断病历类别下拉选项
            cmbZyPlLr1.SelectedIndex = 0;
        }

        /// <summary>
        /// Remembers both grids' current row indexes and saves through SaveDiagnoses("0"), stopping
        /// if that returns false. It then runs the follow-up updates and the pathway prompt,
        /// reloads the grids, and puts the current cell back at the remembered row.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                //保存功能局部刷新
                int curDiagnosesIndex = 0;
                int curDiagnosesIndexZy = 0;
                if (dgvDiagnoses1.CurrentCell != null)
                {
                    curDiagnosesIndex = dgvDiagnoses1.CurrentCell.RowIndex;
                }
                // The 中医 index is tracked only when zdType is "0", which is the same condition
                // under which that grid is reloaded below.
                if (zdType == "0" && dgvZyzd.CurrentCell != null)
                {
                    curDiagnosesIndexZy = dgvZyzd.CurrentCell.RowIndex;
                }

                if (!SaveDiagnoses("0")) return;
                if (SystemUtil.GetSystemParameter("XT_HISXTDBB") != "9.0")
                {
                    // Unless the version parameter is "9.0", a positive isdie sets ZLXG00 to '4'
                    // on every BQ_BRZDXX row of this admission. isdie is reset afterwards in
                    // either case.
                    if (isdie > 0)
                    {
                        string strSqlSC = " update  BQ_BRZDXX t set t.zlxg00='4' where t.zyid00='" + inpatientPri.InHospitalId + "' ";
                        OracleDataAccess.ExecuteNoneQuery(strSqlSC);
                    }
                }
                isdie = 0;
                IsUpdate = true;
                #region 有出院诊断则询问需不需要路径外入径原因
                // The pathway block runs only when this admission's zy_brxxb0 row has an empty
                // cydjrq and ZS_SFZLRZDSPDLCLJ is "Y" (trimmed and case-insensitive).
                string sqlStr = "select cydjrq,brzt00" +"  from zy_brxxb0 where zyid00 =" + inpatientPri.InHospitalId;
                DataTable dtZyxx = OracleDataAccess.ExecuteDataSet(sqlStr).Tables[0];
                if (dtZyxx.Rows.Count > 0)
                {
                    if (dtZyxx.Rows[0]["cydjrq"].ToString() == "")  //病人没有办出院手续算出院
                    {
                        //如果医院参数设置要求出院诊断在路径入口位置显示，则首先读取出院诊断
                        if (SystemUtil.GetSystemParameter("ZS_SFZLRZDSPDLCLJ") != null
                            && SystemUtil.GetSystemParameter("ZS_SFZLRZDSPDLCLJ").Trim().ToUpper() == "Y")
                        {
                            
                            DataTable dt = ModuleLib.ClinicalPathwayCreator.Instance.Invoke_PathHandler_Getpath(inpatientPri.InHospitalId,SystemUtil.CurrentDeptRight.DeptId);
                              if (dt.Rows.Count > 0)
                              {
                                  string sqlwzr = string.Format("select  COUNT(1) from VW_ZY_LJZRZC_ZYDZBL WHERE ZYID00 = '{0}' AND LJMC00= '{1}'", inpatientPri.InHospitalId, EscapeSqlText(dt.Rows[0]["LJMC00"].ToString()));
                                  string sqlwzr2 = string.Format("select  COUNT(1) from LJ_WZRXX0 WHERE ZYID00 = '{0}' AND LJMC00= '{1}'", inpatientPri.InHospitalId, EscapeSqlText(dt.Rows[0]["LJMC00"].ToString()));
                                  // The prompt appears only when neither VW_ZY_LJZRZC_ZYDZBL nor
                                  // LJ_WZRXX0 has a row for this admission and pathway name. Once
                                  // a reason is stored, later saves skip it.
                                  if (int.Parse(OracleDataAccess.ExecuteDataSet(sqlwzr).Tables[0].Rows[0][0].ToString().Trim()) <= 0
                                      && int.Parse(OracleDataAccess.ExecuteDataSet(sqlwzr2).Tables[0].Rows[0][0].ToString().Trim()) <= 0)
                                  {
                      
                                      InpatientEntity info = inpatientPri;
                                      info.InDiagNoses = dt.Rows[0]["icdmc0"].ToString().Trim();
                                      // Any result other than OK asks for a reason through
                                      // ShowYYForm, stores it in LJ_WZRXX0 and passes it to the
                                      // pathway procedure call.
                                      if (DialogResult.OK != ModuleLib.ClinicalPathwayCreator.Instance.ShowDialog_FrmPathEnter(info))//路径外入径登记
                                      {
                                          string strYY = ShowYYForm();
                                          // The key comes from the sequence before the insert and
                                          // fills placeholder {9}, the first column in the value
                                          // list.
                                          string strID = OracleDataAccess.ExecuteDataSet(@"select SD_ZS_LJ_WZRXX0_WZRID0.NEXTVAL  from DUAL").Tables[0].Rows[0][0].ToString().Trim();
                                          string strSQL = @"insert into LJ_WZRXX0(WZRID0,ZYID00,BRID00,WJRYY0,ZDM000,ZDMC00,CZY000,DQBQ00,DQKS00,LJMC00)
                                                values('{9}','{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}')";
                                          // Text taken from the user or from the pathway row
                                          // passes through EscapeSqlText. Ids and department
                                          // values are inserted as they are.
                                          strSQL = string.Format(strSQL,
                                          info.InHospitalId, info.Id, EscapeSqlText(strYY),
                                          EscapeSqlText(dt.Rows[0]["ICD000"].ToString().Trim()),
                                          EscapeSqlText(info.InDiagNoses),
                                          SystemUtil.LoginUser.UserId, info.CurrentSickAreaId
                                          , info.CurrentDeptId,
                                          EscapeSqlText(dt.Rows[0]["LJMC00"].ToString().Trim()), strID);
                                          OracleDataAccess.ExecuteNoneQuery(strSQL);
                                          ModuleLib.ClinicalPathwayCreator.Instance.Invoke_PathHandler_SP_ZS_LJ_CJZLQKSR(inpatientPri.InHospitalId, SystemUtil.LoginUser.UserId, strYY);
                                      }
                                  }
                              }
                        }
                    }
                }
                #endregion
                ShowDiagnosesInfo();
                // The saved index is applied to the reloaded grid, so the cursor stays on the same
                // row position after a refresh.
                dgvDiagnoses1.CurrentCell = dgvDiagnoses1["clmZDMC00_", curDiagnosesIndex];
                if (zdType == "0")
                {
                    ShowDiagnosesInfoZyzd();
                    if (dgvZyzd.Rows.Count > 0)
                    {
                        // The current cell is restored only when the reloaded 中医 grid has rows.
                        dgvZyzd.CurrentCell = dgvZyzd["clmZDMCZY_", curDiagnosesIndexZy];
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
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Doubles single quotes so text can sit inside a '...' SQL literal, while null is
            // returned as null. Example: "a'b" becomes "a''b".
            return value == null ? null : value.Replace("'", "''");
        }

        private void dgvDiagnoses1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // While a cell is being edited, the indent, outdent, delete and move buttons are
            // disabled, so none of them can act on a row mid-edit. CellEndEdit turns them back on.
            btnright.Enabled = false;
            btnleft.Enabled = false;
            btnDel.Enabled = false;
            btnNext.Enabled = false;
            btnPrior.Enabled = false;
        }

        private void dgvDiagnoses1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            btnright.Enabled = true;
            btnleft.Enabled = true;
            btnNext.Enabled = true;
            btnPrior.Enabled = true;
            btnDel.Enabled = true;
        }

        /// <summary>
        /// 编辑状态保存功能时会有不一样的功能诊断
        /// 添加开始结束方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvZyzd_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Delete and move are disabled for this grid's edits. btnleft and btnright are not
            // touched, since they act only on dgvDiagnoses1.
            btnDel.Enabled = false;
            btnNext.Enabled = false;
            btnPrior.Enabled = false;
            // When the name column is the one being edited, the code cell is blanked, so a retyped
            // name does not keep a code from an earlier lookup.
            if (dgvZyzd.CurrentRow.Cells["clmZDMCZY_"].ColumnIndex == dgvZyzd.CurrentCell.ColumnIndex)
            {
                dgvZyzd.CurrentRow.Cells["clmZDMZY0_"].Value = "";
            }
        }

        private void dgvZyzd_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Turns back on only the three buttons that dgvZyzd_CellBeginEdit disabled.
            btnNext.Enabled = true;
            btnPrior.Enabled = true;
            btnDel.Enabled = true;
        }
    }
}
