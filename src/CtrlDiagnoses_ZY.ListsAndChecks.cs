/*
 * Loads the lookup lists and the two diagnosis grids of one inpatient stay, checks the grid rows
 * before saving, and writes the Western rows back. The Western grid shows ZDFS00 '1' rows and the
 * Chinese-medicine grid shows ZDFS00 '0' rows. PrebindDataGridView fills the combo columns first,
 * so the rows bound later by the Show methods can have their codes shown as text. Each Show method
 * clears and refills a named table in its own dataset through an adapter passed by ref.
 * SaveDiagnosesInfo reuses the Western dataset and adapter with a matching query, but only after
 * CheckDgvDiagnosesData passes. The check methods mark failing cells with ErrorText, renumber the
 * sort column and warn through message boxes.
 */
#define __Trace
#undef __Trace

#region
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro.ColorTables;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Resident.ResidentControl;
using Medical.Common;
using Medical.Common.Handler;
using DevComponents.DotNetBar;
#endregion

namespace Medical.Resident.Diagnoses
{
    public partial class CtrlDiagnoses_ZY : ResidentControl.ResidentControl
    {
        /// <summary>
        /// 预加载控件数据
        /// </summary>
        private void PrebindDataGridView()
        {
            // Fills every lookup source the grid combo columns need, then sets IsYzdt. Each query
            // below adds its own named table to the shared dataSet, and dataSet and adapter are
            // passed by ref to every call.
            List<NameValueEntity> zdlb = CommonHandler.GetBasicDataByNameValue(
                "XT_ZD0000",
                "",
                "VALUE0",
                "DM0000",
                "ZDBM00 LIKE 'RYBQ00%'");

            // One list serves both the RYBQ00 grid column and the cmbRYBQ00 combo box. Both use
            // the display name as the value, so the stored RYBQ00 is the text itself and not a
            // DM0000 code.
            RYBQ00.DataSource = zdlb;
            RYBQ00.DisplayMember = "Name";
            RYBQ00.ValueMember = "Name";

            cmbRYBQ00.DataSource = zdlb;
            cmbRYBQ00.DisplayMember = "Name";
            cmbRYBQ00.ValueMember = "Name";

            string strSQL;

            //诊断类别
            strSQL = @"select DM0000,MC0000 from XT_ZDLB00 where DM0000 not in ('0','5','7') order by DM0000";
            // Diagnosis categories, minus three excluded codes. The column stores DM0000 and shows
            // MC0000, so ZDLB00 in the grid rows holds these codes.
            OracleDataAccess.ExecuteUpdatableDataSet(strSQL, "DiagnoseType", ref dataSet, ref adapter);
            clmZDLB00_.DataSource = dataSet.Tables["DiagnoseType"];
            clmZDLB00_.DisplayMember = "MC0000";
            clmZDLB00_.ValueMember = "DM0000";

            // The Chinese-medicine category list comes from the general code table under ZYZDLB,
            // sorted by its own PLXH00. It is loaded only when zdType is "0".
            if (zdType == "0")
            {
                //中医诊断类别
                strSQL = @"select DM0000,VALUE0 from XT_ZD0000 where ZDBM00='ZYZDLB' order by PLXH00,DM0000";
                OracleDataAccess.ExecuteUpdatableDataSet(strSQL, "DiagnoseTypeZy", ref dataSet, ref adapter);
                clmZYZDLB_.DataSource = dataSet.Tables["DiagnoseTypeZy"];
                clmZYZDLB_.DisplayMember = "VALUE0";
                clmZYZDLB_.ValueMember = "DM0000";
            }

            //诊疗效果
            strSQL = @"select DM0000,MC0000 from XT_ZLXG00 order by DM0000";
            OracleDataAccess.ExecuteUpdatableDataSet(strSQL, "XT_ZLXG00", ref dataSet, ref adapter);
            clmZLXG00_.DataSource = dataSet.Tables["XT_ZLXG00"];
            clmZLXG00_.DisplayMember = "MC0000";
            clmZLXG00_.ValueMember = "DM0000";

            if (zdType == "0")
            {
                // The Chinese-medicine effect column reuses the Western lookup table instead of
                // querying again.
                clmZLXGZY_.DataSource = dataSet.Tables["XT_ZLXG00"];
                clmZLXGZY_.DisplayMember = "MC0000";
                clmZLXGZY_.ValueMember = "DM0000";
            }

            //是否疑诊
            strSQL = @"select DM0000,MC0000 from XT_SFYZ00 order by DM0000";
            OracleDataAccess.ExecuteUpdatableDataSet(strSQL, "XT_SFYZ00", ref dataSet, ref adapter);
            clmSFYZ00_.DataSource = dataSet.Tables["XT_SFYZ00"];
            clmSFYZ00_.DisplayMember = "MC0000";
            clmSFYZ00_.ValueMember = "DM0000";

            if (zdType == "0")
            {
                // The Chinese-medicine suspected-diagnosis column likewise shares the Western
                // XT_SFYZ00 table.
                clmSFYZZY_.DataSource = dataSet.Tables["XT_SFYZ00"];
                clmSFYZZY_.DisplayMember = "MC0000";
                clmSFYZZY_.ValueMember = "DM0000";
            }

            // IsYzdt becomes true when at least one order row for this stay has order text
            // containing 死亡 and a YZZT00 other than '4'. The stay id is spliced directly into the
            // SQL text.
            string sql = @"select *
                              from VW_ZS_YZLL00_ZYDZBL a
                             where 1 = 1
                               and YZZT00<>'4'
                               and YZXX00 LIKE '%死亡%'
                               and ZYID00 =" + inpatientPri.InHospitalId;
            DataTable dt = OracleDataAccess.ExecuteDataSet(sql).Tables[0];
            // A null table and an empty result both give false.
            if (dt != null && dt.Rows.Count > 0)
                IsYzdt = true;
            else
                IsYzdt = false;
        }

        /// <summary>
        /// 显示就诊诊断信息
        /// </summary>
        private void ShowDiagnosesInfo()
        {
            // With no stay id (0) nothing is queried and the grid keeps whatever it showed before.
            if (inpatientPri.InHospitalId == 0)
            {
                return;
            }

            // An empty filter string means nothing is shown. Null or "0" means all categories,
            // because only a non-empty value other than "0" is appended as a filter below.
            if (diagnoseTypeXy == "")
            {
                return;
            }

            // PLXHXS is the category's sort position. When system parameter ZS_SFGBCYZYZDSX is
            // 'Y', position '1' is shown as '2', so categories at positions 1 and 2 sort together
            // and fall back to a.PLXH00 and then ID0000.
            string strSql = @"SELECT a.ID0000,a.BRID00,a.ZYID00,a.ZDLB00,a.FWMC00,a.BWMC00,a.FZBM00,a.FZMC00,trim(a.ZDM000) ZDM000,a.ZDMC00,a.ZDRQ00,a.ZDSJ00,a.SFYZ00,a.ZLXG00,a.LRR000,a.ZDFS00,a.PLXH00, a.RYBQ00 ,a.ZDJB00,a.ZDBZ00,a.CRDJID,a.M16800,            
                                  to_char(to_date(a.cjrq00,'yyyy-mm-dd'),'yyyy-mm-dd')||' '||a.cjsj00 cjrq00,--创建时间
                                  to_char(to_date(a.xgrq00,'yyyy-mm-dd'),'yyyy-mm-dd')||' '||a.xgsj00 xgrq00,--修改时间
                                  decode((select Trim(VALUE0) from XT_XTCS00 where NAME00='ZS_SFGBCYZYZDSX'),'Y',decode(b.PLXH00,'1','2',b.PLXH00),b.PLXH00)  PLXHXS
                             from BQ_BRZDXX a, XT_ZDLB00 b where a.ZDLB00=b.DM0000 and a.ZYID00=:ZYID00 and a.ZDFS00='1'";

            if (diagnoseTypeXy != null && diagnoseTypeXy != "0")
            {
                // The filter is spliced in as an IN list, so a value of "3,4" yields "and a.ZDLB00
                // in (3,4)".
                strSql += " and a.ZDLB00 in (" + diagnoseTypeXy + ")";
            }

            if (SystemUtil.GetSystemParameter("ZS_SFRYSJPX", "N") == "Y")
            {
                // With ZS_SFRYSJPX set to 'Y', rows sort by category name in the five listed
                // ranks. A name outside those five gets null from decode and, in Oracle's default
                // ascending order, sorts after them.
                strSql += @"order by decode(mc0000,'门诊诊断',1,'入院诊断',2,'初步诊断',3,'出院主要诊断',4,'出院其他诊断',5) ";
            }
            else
            {
                // PLXHXS comes out of decode as text, so it is compared as a string.
                strSql += " order by PLXHXS,a.PLXH00,a.ID0000";
            }


            if (dataSetXyzd.Tables["Diagnoses"] != null)
            {
                // Emptying the old rows keeps the refill from adding to rows left in the same
                // table by an earlier load.
                dataSetXyzd.Tables["Diagnoses"].Rows.Clear();
            }

            DbParameter[] parameters =
            {
                new OracleParameter("ZYID00", inpatientPri.InHospitalId)
            };

            // Only the grid's predefined columns are shown; no column is generated for each query
            // field.
            this.dgvDiagnoses1.AutoGenerateColumns = false;
            OracleDataAccess.ExecuteUpdatableDataSet(strSql, parameters, "Diagnoses", ref dataSetXyzd, ref adapter);

            this.dgvDiagnoses1.DataSource = dataSetXyzd.Tables["Diagnoses"];

            #region 质控

            // In audit mode only the first eight category "4" rows, in query order, are kept. For
            // example, with eleven such rows the ninth to eleventh are marked deleted.
            if (blnAudit)
            {
                int index = 0;
                foreach (DataRow dr in dataSetXyzd.Tables["Diagnoses"].Rows)
                {
                    if (dr["ZDLB00"].ToString() == "4")
                    {
                        index += 1;
                        if (index > 8)
                        {
                            // Delete on a loaded row only marks it, so the foreach over Rows
                            // continues undisturbed.
                            dr.Delete();
                        }
                    }
                }
                // AcceptChanges removes the marked rows as if already saved. They leave the grid,
                // and a later adapter update sends no delete for them.
                dataSetXyzd.Tables["Diagnoses"].AcceptChanges();
                this.dgvDiagnoses1.DataSource = dataSetXyzd.Tables["Diagnoses"];
            }
            #endregion
        }

        /// <summary>
        /// 显示就诊诊断信息中医
        /// </summary>
        private void ShowDiagnosesInfoZyzd()
        {
            // Same guards as the Western loader: no stay id, or an empty filter string, loads
            // nothing.
            if (inpatientPri.InHospitalId == 0)
            {
                return;
            }

            if (diagnoseTypeZy == "")
            {
                return;
            }

            // Selects the ZDFS00 '0' rows whose category is a ZYZDLB code. They are ordered by
            // that code's PLXH00 and then by the row's own PLXH00 and ID0000.
            string strSql = @"SELECT a.ID0000,a.BRID00,a.ZYID00,a.ZDLB00,a.BWMC00,a.FWMC00,trim(a.ZDM000) ZDM000,a.ZDMC00,a.ZDRQ00,a.ZDSJ00,a.SFYZ00,a.ZLXG00,a.LRR000,a.ZDFS00,a.PLXH00,a.RYBQ00,a.ZDBZ00,
                                  to_char(to_date(a.cjrq00,'yyyy-mm-dd'),'yyyy-mm-dd')||' '||a.cjsj00 cjrq00,--创建时间
                                  to_char(to_date(a.xgrq00,'yyyy-mm-dd'),'yyyy-mm-dd')||' '||a.xgsj00 xgrq00--修改时间
                             from BQ_BRZDXX a, XT_ZD0000 b where a.ZDLB00=b.DM0000 and a.ZYID00=:ZYID00 and b.ZDBM00='ZYZDLB' and a.ZDFS00='0' ";

            if (diagnoseTypeZy != null && diagnoseTypeZy != "0")
            {
                strSql += " and a.ZDLB00 in (" + diagnoseTypeZy + ")";
            }

            strSql += " order by b.PLXH00,a.PLXH00, a.ID0000";

            if (dataSetZyzd.Tables["DiagnosesZyzd"] != null)
            {
                dataSetZyzd.Tables["DiagnosesZyzd"].Rows.Clear();
            }

            DbParameter[] parameters =
            {
                new OracleParameter("ZYID00", inpatientPri.InHospitalId)
            };

            // Uses its own dataset and adapterZyzd, so the Western table and adapter are left as
            // they were.
            OracleDataAccess.ExecuteUpdatableDataSet(strSql, parameters, "DiagnosesZyzd", ref dataSetZyzd, ref adapterZyzd);

            this.dgvZyzd.DataSource = dataSetZyzd.Tables["DiagnosesZyzd"];
        }

        /// <summary>
        /// 检查数据完整性
        /// </summary>
        /// <returns></returns>
        private bool CheckDgvDiagnosesData()
        {
            bool result = true;
            // EndEdit commits the cell being typed in, so the loop reads its new value. Moving
            // CurrentCell to the last row's category cell also leaves any edited row, and it
            // assumes the grid has at least one row.
            this.dgvDiagnoses1.EndEdit();
            int rowCount = this.dgvDiagnoses1.Rows.Count;
            this.dgvDiagnoses1.CurrentCell = this.dgvDiagnoses1["clmZDLB00_", rowCount - 1];
            // Counts category "3" rows. The final warning links this count to the discharge main
            // diagnosis, of which only one is allowed.
            int chuyuan = 0;
            //行号
            int rowIndex = 0;
            Hashtable hsTable = new Hashtable();
            List<string> strError = new List<string>();

            foreach (DataGridViewRow dr in this.dgvDiagnoses1.Rows)
            {
                if (dr.IsNewRow)
                {
                    continue;
                }
                if (Convert.ToString(dr.Cells["clmZDLB00_"].Value).Trim() == "3")
                {
                    chuyuan++;
                    // For category "3" rows, a code is required when zyzdStr is "y" in any case
                    // and ICD names are editable.
                    if (!string.IsNullOrEmpty(zyzdStr) && zyzdStr.ToLower() == "y" && !ICDNameReadOnly)
                    {
                        if (dr.Cells["clmZDM000_"].Value == DBNull.Value || Convert.ToString(dr.Cells["clmZDM000_"].Value).Trim() == "")
                        {
                            dr.Cells["clmZDM000_"].ErrorText = "请输入诊断码";
                            result = false;
                        }
                    }
                }

                // && binds tighter than ||. A code is therefore required when zdbmStr is "y" or
                // the name column is read-only, in either case only while ICDNameReadOnly is
                // false.
                if (!string.IsNullOrEmpty(zdbmStr) && zdbmStr.ToLower() == "y" && !ICDNameReadOnly ||
                    dgvDiagnoses1.Columns["clmZDMC00_"].ReadOnly && !ICDNameReadOnly)
                {
                    if (dr.Cells["clmZDM000_"].Value == DBNull.Value || Convert.ToString(dr.Cells["clmZDM000_"].Value).Trim() == "")
                    {
                        dr.Cells["clmZDM000_"].ErrorText = "请输入诊断码";
                        result = false;
                    }
                }

                if (Convert.ToString(dr.Cells["clmZDMC00_"].Value).Trim() == "")
                {
                    dr.Cells["clmZDMC00_"].ErrorText = "请输入内容";
                    result = false;
                }
                else
                {
                    // Newline characters are stripped from the name so it is written back as a
                    // single line.
                    if (Convert.ToString(dr.Cells["clmZDMC00_"].Value).IndexOf("\n") > 0)
                        dr.Cells["clmZDMC00_"].Value = Convert.ToString(dr.Cells["clmZDMC00_"].Value).Replace("\n", "");
                }
                // With IsCheckZlXG, every row needs a treatment effect; without it, only category
                // "3" rows do. Either way, the check applies only while IsVisible is true.
                if (IsCheckZlXG)
                {
                    if ((dr.Cells["clmZLXG00_"].Value == DBNull.Value || Convert.ToString(dr.Cells["clmZLXG00_"].Value).Trim() == "") && IsVisible)
                    {
                        dr.Cells["clmZLXG00_"].ErrorText = "请选择治疗效果";
                        result = false;
                    }
                }
                else
                {
                    if ((dr.Cells["clmZLXG00_"].Value == DBNull.Value || Convert.ToString(dr.Cells["clmZLXG00_"].Value).Trim() == "") &&
                        IsVisible && dr.Cells["clmZDLB00_"].Value != null && dr.Cells["clmZDLB00_"].Value.ToString() == "3")
                    {
                        dr.Cells["clmZLXG00_"].ErrorText = "请选择治疗效果";
                        result = false;
                    }
                }


                if (dr.Cells["clmSFYZ00_"].Value == DBNull.Value || Convert.ToString(dr.Cells["clmSFYZ00_"].Value).Trim() == "")
                {
                    dr.Cells["clmSFYZ00_"].ErrorText = "请选择是否疑诊";
                    result = false;
                }

                // Convert.ToString gives "" for a null or DBNull cell, and "" fails the parse as
                // well.
                string date = Convert.ToString(dr.Cells["clmZDRQ00_"].Value).Trim();
                DateTime dt;
                // A date that does not parse as yyyyMMdd is flagged.
                if (!DateTime.TryParseExact(date, "yyyyMMdd", null, DateTimeStyles.None, out dt))
                {
                    dr.Cells["clmZDRQ00_"].ErrorText = "日期格式错误";
                    result = false;
                }

                // A morphology code is required on category "3" or "4" rows when its column is
                // visible, the cell is empty and isExistsICD10 accepts the row's diagnosis code.
                if ((Convert.ToString(dr.Cells["clmZDLB00_"].Value).Trim() == "3"
                    || Convert.ToString(dr.Cells["clmZDLB00_"].Value).Trim() == "4")
                    && dgvDiagnoses1.Columns["clmFZBM00_XY"].Visible
                    && string.IsNullOrEmpty(dr.Cells["clmFZBM00_XY"].Value.ToString())
                    && isExistsICD10(dr.Cells["clmZDM000_"].Value.ToString())
                    )
                {
                    dr.Cells["clmFZBM00_XY"].ErrorText = "请输入肿瘤形态学码";
                    result = false;
                }
                else if (!string.IsNullOrEmpty(dr.Cells["clmFZBM00_XY"].Value.ToString())
                    && (!isExistsICD10(dr.Cells["clmZDM000_"].Value.ToString())
                            || (Convert.ToString(dr.Cells["clmZDLB00_"].Value).Trim() != "3"
                            && Convert.ToString(dr.Cells["clmZDLB00_"].Value).Trim() != "4")
                        )
                   )
                {
                    // A morphology code that no longer fits is cleared together with its name. It
                    // no longer fits when isExistsICD10 rejects the diagnosis code or the category
                    // is not "3" or "4".
                    dr.Cells["clmFZBM00_XY"].Value = "";
                    dr.Cells["clmFZMC00_XY"].Value = "";
                }

                // Rows are renumbered 1, 2, 3 in grid order, so the saved PLXH00 follows the
                // visible order. The new-row placeholder takes no number.
                rowIndex++;
                dr.Cells["clmPLXH00"].Value = rowIndex;
                this.dgvDiagnoses1["clmPLXH00", dr.Index].Value = rowIndex;

                // The duplicate key is built from the category's display text and the trimmed
                // name, and the message itself is the hash key. Two rows "高血压" under the same
                // category give one message; a third such row adds the same message again.
                string key1 = Convert.ToString(dr.Cells["clmZDLB00_"].FormattedValue).Trim();
                string key2 = Convert.ToString(dr.Cells["clmZDMC00_"].Value).Trim();

                string tempStr = "【" + key1 + "】中的【" + key2 + "】存在重复\n";

                if (!hsTable.Contains(tempStr))//没有，加入哈希表
                {
                    hsTable.Add(tempStr, null);
                }
                else
                {
                    strError.Add(tempStr);
                }
            }

            // More than one category "3" row gets its own warning, which replaces the generic
            // incomplete-data warning.
            if (chuyuan > 1)
            {
                MessageBox.Show("出院主要诊断只能有一个！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                result = false;
            }
            else if (!result)
            {
                MessageBox.Show("数据不完整！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Duplicates are only reported; they do not make the result false.
            if (strError.Count > 0)
            {
                string tipStr = "";
                foreach (string s in strError)
                {
                    tipStr += s;
                }
                MessageBox.Show(tipStr, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // O80-O84编码验证

            bool flag = false;
            // flag becomes true as soon as any category "3" or "4" row has a code containing
            // "Z37".
            foreach (DataGridViewRow dr in this.dgvDiagnoses1.Rows)
            {
                if (dr.IsNewRow)
                {
                    continue;
                }

                if ((Convert.ToString(dr.Cells["clmZDLB00_"].Value).Trim() == "3"
                   || Convert.ToString(dr.Cells["clmZDLB00_"].Value).Trim() == "4"))
                {
                    if (dr.Cells["clmZDM000_"].Value.ToString().Contains("Z37"))
                    {
                        flag = true;
                        break;
                    }
                }
            }

            // This rule runs even when earlier checks failed, so its warning can follow the
            // others.
            if (isExistXyBm("O", 80, 84) && !isExistXyBm("O", 0, 8) && !flag)
            {
                MessageBox.Show("当所有出院西医诊断中出现O80-O84编码，且未出现O00-O08的流产编码时，其他出院西医诊断编码中必须有分娩结局编码Z37！", "诊断修改", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 验证 现有自己的诊断中包含某些编码
        /// </summary>
        /// <param name="startIndex"></param>
        /// <param name="endIndex"></param>
        /// <returns></returns>
        private bool isExistXyBm(string startchar, int startIndex, int endIndex)
        {
            // Scans category "3" and "4" rows for a code containing startchar followed by a
            // two-digit number from startIndex to endIndex inclusive. With ("O", 0, 8) it looks
            // for "O00" to "O08". Contains matches anywhere in the code, so "O80.0" falls in the
            // 80 to 84 range.
            var flag = false;
            foreach (DataGridViewRow dr in this.dgvDiagnoses1.Rows)
            {
                if (dr.IsNewRow)
                {
                    continue;
                }

                if ((Convert.ToString(dr.Cells["clmZDLB00_"].Value).Trim() == "3"
                   || Convert.ToString(dr.Cells["clmZDLB00_"].Value).Trim() == "4"))
                {
                    for (int i = startIndex; i <= endIndex; i++)
                    {
                        if (dr.Cells["clmZDM000_"].Value.ToString().Contains(startchar + i.ToString("00")))
                        {
                            flag = true;
                            // break leaves only the inner loop; the outer loop keeps scanning,
                            // which cannot change flag once it is true.
                            break;
                        }
                    }
                }
            }

            return flag;
        }
        /// <summary>
        /// Chinese-medicine row check. It applies the same kinds of per-cell rules to its own
        /// columns and also removes rows whose code and name are both empty.
        /// </summary>
        private bool CheckDgvDiagnosesDataZy()
        {
            bool result = true;
            this.dgvZyzd.EndEdit();
            // Moves the current cell to the last row before any empty rows are removed.
            this.dgvZyzd.CurrentCell = this.dgvZyzd["clmZYZDLB_", this.dgvZyzd.Rows.Count - 1];
            int chuyuanbin = 0;
            int chuyuanzh = 0;
            //行号
            int rowIndex = 0;
            Hashtable hsTable = new Hashtable();
            List<string> strError = new List<string>();

            // Empty rows are collected here and removed after the loop, because removing from Rows
            // during the foreach would break the enumeration.
            List<DataGridViewRow> emptyRows = new List<DataGridViewRow>();
            foreach (DataGridViewRow dr in this.dgvZyzd.Rows)
            {
                if (dr.IsNewRow)
                {
                    continue;
                }
                if ((dr.Cells["clmZDMZY0_"].Value == DBNull.Value || Convert.ToString(dr.Cells["clmZDMZY0_"].Value).Trim() == "")
                    && (dr.Cells["clmZDMCZY_"].Value == DBNull.Value || Convert.ToString(dr.Cells["clmZDMCZY_"].Value).Trim() == "")
                    )
                {
                    emptyRows.Add(dr);
                    continue;
                }

                // Categories "a" and "b" are counted; the warnings below allow one main disease
                // row and one main syndrome row. For them, a code is required when zyzdStr is "y",
                // and ICDNameReadOnly plays no part here.
                if (Convert.ToString(dr.Cells["clmZYZDLB_"].Value).Trim() == "a")
                {
                    chuyuanbin++;
                    if (!string.IsNullOrEmpty(zyzdStr) && zyzdStr.ToLower() == "y")
                    {
                        if (dr.Cells["clmZDMZY0_"].Value == DBNull.Value || Convert.ToString(dr.Cells["clmZDMZY0_"].Value).Trim() == "")
                        {
                            dr.Cells["clmZDMZY0_"].ErrorText = "请输入诊断码";
                            result = false;
                        }
                    }
                }
                if (Convert.ToString(dr.Cells["clmZYZDLB_"].Value).Trim() == "b")
                {
                    chuyuanzh++;
                    if (!string.IsNullOrEmpty(zyzdStr) && zyzdStr.ToLower() == "y")
                    {
                        if (dr.Cells["clmZDMZY0_"].Value == DBNull.Value || Convert.ToString(dr.Cells["clmZDMZY0_"].Value).Trim() == "")
                        {
                            dr.Cells["clmZDMZY0_"].ErrorText = "请输入诊断码";
                            result = false;
                        }
                    }

                }

                if (Convert.ToString(dr.Cells["clmZDMCZY_"].Value).Trim() == "")
                {
                    dr.Cells["clmZDMCZY_"].ErrorText = "请输入内容";
                    result = false;
                }

                if (!string.IsNullOrEmpty(zdbmStr) && zdbmStr.ToLower() == "y")
                {
                    if (dr.Cells["clmZDMZY0_"].Value == DBNull.Value || Convert.ToString(dr.Cells["clmZDMZY0_"].Value).Trim() == "")
                    {
                        dr.Cells["clmZDMZY0_"].ErrorText = "请输入诊断码";
                        result = false;
                    }
                }

                // Unlike the Western check, the effect is required for any category, but only when
                // both IsVisible and IsCheckZlXG hold.
                if ((dr.Cells["clmZLXGZY_"].Value == DBNull.Value || Convert.ToString(dr.Cells["clmZLXGZY_"].Value).Trim() == "")
                    && IsVisible && IsCheckZlXG)
                {
                    dr.Cells["clmZLXGZY_"].ErrorText = "请选择治疗效果";
                    result = false;
                }

                if (dr.Cells["clmSFYZZY_"].Value == DBNull.Value || Convert.ToString(dr.Cells["clmSFYZZY_"].Value).Trim() == "")
                {
                    dr.Cells["clmSFYZZY_"].ErrorText = "请选择是否疑诊";
                    result = false;
                }

                string date = Convert.ToString(dr.Cells["clmZDRQZY_"].Value).Trim();
                DateTime dt;
                // The same date test as in the Western check.
                if (!DateTime.TryParseExact(date, "yyyyMMdd", null, DateTimeStyles.None, out dt))
                {
                    dr.Cells["clmZDRQZY_"].ErrorText = "日期格式错误";
                    result = false;
                }

                // Only kept rows are numbered, so removed empty rows leave no gap in the sequence.
                rowIndex++;
                dr.Cells["clmZYPLXH"].Value = rowIndex;

                string key1 = Convert.ToString(dr.Cells["clmZYZDLB_"].FormattedValue).Trim();
                string key2 = Convert.ToString(dr.Cells["clmZDMCZY_"].Value).Trim();

                string tempStr = "【" + key1 + "】中的【" + key2 + "】存在重复\n";

                if (!hsTable.Contains(tempStr))//没有，加入哈希表
                {
                    hsTable.Add(tempStr, null);
                }
                else
                {
                    strError.Add(tempStr);
                }
            }

            // Empty rows are removed even when the check fails.
            foreach (DataGridViewRow emptyRow in emptyRows)
            {
                this.dgvZyzd.Rows.Remove(emptyRow);
            }

            if (chuyuanbin > 1)
            {
                MessageBox.Show("中医出院主要疾病诊断只能有一个！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                result = false;
            }

            if (chuyuanzh > 1)
            {
                MessageBox.Show("中医出院主要症候诊断只能有一个！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                result = false;
            }

            // Here the generic warning also follows the count warnings, so the user can see up to
            // three boxes in a row.
            if (!result)
            {
                MessageBox.Show("数据不完整！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if (strError.Count > 0)
            {
                string tipStr = "";
                foreach (string s in strError)
                {
                    tipStr += s;
                }
                MessageBox.Show(tipStr, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return result;
        }


        /// <summary>
        /// 保存诊断信息
        /// </summary>
        private bool SaveDiagnosesInfo()
        {
            try
            {
                // With no selection in cmbXyPlLr, nothing is checked or saved and success is
                // reported.
                if (this.cmbXyPlLr.SelectedIndex < 0)
                {
                    return true;
                }

                if (!CheckDgvDiagnosesData())
                {
                    return false;
                }

                // Uses the same stay, ZDFS00 and category filter as ShowDiagnosesInfo and lists
                // the columns to write. The Diagnoses table and adapter filled there are passed
                // back here.
                string strSql = @"SELECT a.ID0000,a.BRID00,a.ZYID00,a.ZDLB00,a.FZBM00,a.FZMC00,a.ZDM000,a.ZDMC00,a.ZDRQ00,a.ZDSJ00,a.SFYZ00,a.ZLXG00,a.LRR000,a.ZDFS00,a.PLXH00,a.RYBQ00,a.ZDJB00,a.ZDBZ00 ,a.m16800,a.fwmc00,a.bwmc00 from BQ_BRZDXX a, XT_ZDLB00 b where a.ZDLB00=b.DM0000 and a.ZYID00=:ZYID00 and a.ZDFS00='1'";

                if (diagnoseTypeXy != null && diagnoseTypeXy != "0")
                {
                    strSql += " and a.ZDLB00 in (" + diagnoseTypeXy + ")";
                }

                strSql += " order by b.PLXH00,a.PLXH00,a.ID0000";

                DbParameter[] parameters =
                {
                    new OracleParameter("ZYID00", inpatientPri.InHospitalId)
                };

                OracleDataAccess.UpdateByQuerySql(strSql, parameters, "Diagnoses", ref dataSetXyzd, ref adapter);
                if (blnAudit)
                {
                    // In audit mode, each row's morphology code and name are also written in one
                    // anonymous PL/SQL block. The block commits at the end; on any error it rolls
                    // back and re-raises with the Oracle code and message.
                    StringBuilder sbSql = new StringBuilder("DECLARE");
                    sbSql.Append(" ");
                    sbSql.Append("BEGIN");
                    sbSql.Append(" ");
                    foreach (DataRow dr in dataSetXyzd.Tables["Diagnoses"].Rows)
                    {
                        // Single quotes are doubled so the values fit inside the SQL string
                        // literals.
                        string fzbm = Convert.ToString(dr["FZBM00"]).Replace("'", "''");
                        string fzmc = Convert.ToString(dr["FZMC00"]).Replace("'", "''");
                        sbSql.Append(" update BQ_BRZDXX set FZBM00='" + fzbm + "',FZMC00='" + fzmc + "' where ID0000=" + dr["ID0000"] + ";");
                        char[] charElements = { 'X', 'Y', 'V', 'W' };
                        // IndexOfAny returning 0 means the code starts with X, Y, V or W. For
                        // example, "W19" on a category "3" row is also copied to BA_BRZYXX.SSZDBM
                        // for this stay, while "M8000" gives -1 and is not.
                        if (dr["ZDLB00"].ToString() == "3" && dr["FZBM00"].ToString().IndexOfAny(charElements) == 0)
                        {
                            sbSql.Append(" update BA_BRZYXX set SSZDBM='" + fzbm + "' where lsh000=" + inpatientPri.InHospitalId + ";");
                        }

                    }
                    sbSql.Append("COMMIT;");
                    sbSql.Append(" ");
                    sbSql.Append("EXCEPTION WHEN OTHERS THEN");
                    sbSql.Append(" ");
                    sbSql.Append("ROLLBACK;");
                    sbSql.Append(" ");
                    sbSql.Append("RAISE_APPLICATION_ERROR(sqlcode, sqlerrm);");
                    sbSql.Append(" ");
                    sbSql.Append("END;");

                    OracleDataAccess.ExecuteNoneQuery(sbSql.ToString());
                }

            }
            catch (Exception error)
            {
                // The error is shown and logged, and the method reports failure.
                MessageBox.Show(error.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(error, "");
                return false;
            }
            return true;
        }
    }
}
