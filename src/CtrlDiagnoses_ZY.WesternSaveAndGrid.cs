/*
 * Saves two sets of inpatient diagnoses to BQ_BRZDXX, western ones from the dgvDiagnoses1 grid and
 * Chinese-medicine ones through dataSetZyzd, and handles editing in the western grid.
 * SaveDiagnosesInfoXYZD turns each tagged grid row into an insert or update statement and runs
 * them all in one transaction. It then reloads dataSetXyzd and, when blnAudit is set, runs a
 * PL/SQL block built from the reloaded rows. SaveDiagnosesInfoZy reloads the Chinese-medicine
 * table through a parameterised query. isDieDiagnoses reads both data sets and the database so
 * that outcome code 4 is applied to all diagnoses or to none. The grid handlers attach key and
 * selection handlers per column, so typing in the code cell opens the shared diagnosis picker and
 * choosing a category fills in the outcome.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid.Style;
using Medical;
using Common = Medical.Common;
using Data = Medical.Common.Data;
using Entity = Medical.Entity;
using Resident = Medical.Resident;
using Medical.Resident.Diagnoses;
using Medical.Common.Util;

namespace Medical.Resident.Diagnoses
{
    public partial class CtrlDiagnoses_ZY
    {
        #region 保存
        /// <summary>
        /// 保存诊断信息到西医诊断表
        /// </summary>
        private bool SaveDiagnosesInfoXYZD()
        {
            // A failure anywhere below is caught by the outer handler, which shows the message,
            // logs it and returns false.
            try
            {
                // With nothing chosen in the western list selector, the method reports success
                // without touching the database, so manual entry with no western diagnosis can
                // still be saved.
                if(cmbXyPlLr.SelectedIndex < 0)
                {
                    return true;//增加手工录入下无西医诊断等情况
                }

                if (dgvDiagnoses1.Rows.Count <= 0)
                {
                   return false;
                }
                // Grid validation runs before any SQL is built, so invalid rows stop the save with
                // nothing written.
                if (!CheckDgvDiagnosesData())
                {
                   return false;
                }
                // ListSql collects every statement for one transaction, and list and listV are
                // kept parallel: entry k of list names the column whose value is entry k of listV.
                var ListSql = new ArrayList();//SQL操作语句
                var list = new ArrayList();//字段列表
                var listV = new ArrayList();//字段值列表
                int i;
                // index is the number of rows to process. If the last row has a null ID cell it is
                // treated as the grid's blank entry row and left out; for example, 5 rows with a
                // null last ID give index 4, so rows 0 to 3 are processed.
                int index = dgvDiagnoses1.Rows.Count;
                if (index < 1) return false;
                if (dgvDiagnoses1.Rows[index - 1].Cells["clmID0000_"].Value == null) index--;
                for (i = 0; i < index; i++)
                {
                    // A null Tag marks a row that is neither "New" nor "Extend", so the row
                    // produces no statement.
                    if (dgvDiagnoses1["clmID0000_", i].Tag == null)
                    {
                        continue;  //用户重复操作在破坏数据
                    }
                    // Rows whose diagnosis name is empty or null are skipped, so blank diagnoses
                    // are not saved.
                    if ((dgvDiagnoses1["clmZDM000_", i].Value == "" || dgvDiagnoses1["clmZDM000_", i].Value == DBNull.Value || dgvDiagnoses1["clmZDM000_", i].Value == null) 
                        && dgvDiagnoses1["clmZDMC00_", i].Value == "" || dgvDiagnoses1["clmZDMC00_", i].Value == DBNull.Value || dgvDiagnoses1["clmZDMC00_", i].Value == null)//诊断名称为空，或诊断编码和名称都为空，不处理，避免保存空诊断
                    {
                        continue;
                    }
                    // id0000 must stay the first entry. The insert loops below start at index 1
                    // and so leave it out, while the update uses listV[0] as its key.
                    list.Add("id0000"); listV.Add(dgvDiagnoses1["clmID0000_", i].Value);
                    list.Add("brid00"); listV.Add(dgvDiagnoses1["clmBRID00_", i].Value);
                    list.Add("zyid00"); listV.Add(dgvDiagnoses1["clmZYID00_", i].Value);
                    list.Add("zdrq00"); listV.Add(dgvDiagnoses1["clmZDRQ00_", i].Value);
                    // zdsj00 is stored as its string form; the other values are converted to text
                    // when the SQL is built.
                    list.Add("zdsj00"); listV.Add(dgvDiagnoses1["clmZDSJ00_", i].Value.ToString());
                    list.Add("LRR000"); listV.Add(dgvDiagnoses1["clmLRR000_", i].Value);
                    list.Add("sfyz00"); listV.Add(dgvDiagnoses1["clmSFYZ00_", i].Value);
                    list.Add("zlxg00"); listV.Add(dgvDiagnoses1["clmZLXG00_", i].Value);
                    list.Add("zdfs00"); listV.Add(dgvDiagnoses1["clmZDFS00_", i].Value);
                    list.Add("rybq00"); listV.Add(dgvDiagnoses1["RYBQ00", i].Value);
                    list.Add("zdlb00"); listV.Add(dgvDiagnoses1["clmZDLB00_", i].Value);
                    list.Add("fwmc00"); listV.Add(dgvDiagnoses1["clmXYFW0000", i].Value);
                    list.Add("bwmc00"); listV.Add(dgvDiagnoses1["clmXYBW0000", i].Value);
                    list.Add("zdm000"); listV.Add(dgvDiagnoses1["clmZDM000_", i].Value);
                    list.Add("zdbz00"); listV.Add(dgvDiagnoses1["cmbXyZDBZ00", i].Value);
                    list.Add("FZBM00"); listV.Add(dgvDiagnoses1["clmFZBM00_XY", i].Value);
                    list.Add("FZMC00"); listV.Add(dgvDiagnoses1["clmFZMC00_XY", i].Value);
                    list.Add("zdmc00");
                    // Calling ToString here needs a non-null name cell; the skip test above is
                    // what rules out a null name.
                    string sZdmc00 = dgvDiagnoses1["clmZDMC00_", i].Value.ToString();
                    listV.Add(sZdmc00);
                    list.Add("plxh00"); listV.Add(dgvDiagnoses1["clmPLXH00", i].Value);
                    list.Add("zdjb00"); listV.Add(dgvDiagnoses1["ZDJB00", i].Value);
                    // New rows get creation date and time stamps appended after the shared
                    // columns, in yyyyMMdd and HH:mm:ss form.
                    if (dgvDiagnoses1["clmID0000_", i].Tag == ("New"))
                    {
                        list.Add("CJRQ00"); listV.Add(DateTime.Now.ToString("yyyyMMdd"));
                        list.Add("CJSJ00"); listV.Add(DateTime.Now.ToString("HH:mm:ss"));
                    }
                    // For an existing row, the database is checked for a record that has this ID
                    // and the same code. If none is found, the saved code differs from the grid,
                    // so modification stamps XGRQ00 and XGSJ00 are appended.
                    if (dgvDiagnoses1["clmID0000_", i].Tag.ToString() == ("Extend"))
                    {
                        string sqlStr = string.Empty;
                        // An empty code is matched with "is null" rather than an equality test,
                        // because an empty string compared with = finds no Oracle rows.
                        if (string.IsNullOrEmpty(dgvDiagnoses1["clmZDM000_", i].Value.ToString()))
                        {
                            sqlStr = "select * from bq_brzdxx where zdm000 is null and  id0000=" + dgvDiagnoses1["clmID0000_", i].Value;
                        }
                        else
                        {
                            sqlStr = "select * from bq_brzdxx where zdm000='" + Convert.ToString(dgvDiagnoses1["clmZDM000_", i].Value).Replace("'", "''") + "' and  id0000=" + dgvDiagnoses1["clmID0000_", i].Value;
                        }
                        DataTable dataTable = Data.OracleDataAccess.ExecuteDataSet(sqlStr).Tables[0];
                        if (dataTable.Rows.Count == 0)
                        {
                            list.Add("XGRQ00"); listV.Add(DateTime.Now.ToString("yyyyMMdd"));
                            list.Add("XGSJ00"); listV.Add(DateTime.Now.ToString("HH:mm:ss"));
                        }
                    }

                    string sql;
                    // The insert names columns list[1] through the last entry and values listV[1]
                    // through the last entry. The last pair is added outside the loop so that no
                    // trailing comma is left, and every value is quoted after EscapeSqlText
                    // doubles its single quotes.
                    if (dgvDiagnoses1["clmID0000_", i].Tag == "New")
                    {
                        sql = @"insert into bq_brzdxx(";
                        for (int m = 1; m < list.Count - 1; m++)
                        {
                            sql = sql + list[m] + ",";
                        }
                        sql = sql + list[list.Count - 1] + ")" + "values( ";
                        for (int f = 1; f < listV.Count - 1; f++)
                        {
                            if (list[f].Equals(sZdmc00))
                            {
                                sql = sql + "'" + EscapeSqlText(listV[f]) + "' escape '',";
                            }
                            else
                            {
                                sql = sql + "'" + EscapeSqlText(listV[f]) + "',";
                            }
                            
                        }
                        sql = sql + "'" + EscapeSqlText(listV[listV.Count - 1]) + "')";//listV的最后一个元素
                        ListSql.Add(sql);
                    }
                    try
                    {
                        if (dgvDiagnoses1["clmID0000_", i].Tag.ToString() == ("Extend"))
                        {
                            // The update sets every column except id0000 to its quoted, escaped
                            // value, and matches the row on listV[0], the grid's ID.
                            sql = "update bq_brzdxx set ";
                            for (int m = 1; m < list.Count - 1; m++)
                            {
                                sql = sql + list[m] + "='" + EscapeSqlText(listV[m]) + "',";
                            }
                            sql = sql + list[list.Count - 1] + "='" + EscapeSqlText(listV[listV.Count - 1]) + "'";
                            sql = sql + "where id0000='" + EscapeSqlText(listV[0]) + "'";
                            ListSql.Add(sql);
                        }
                    }
                    catch (Exception e)
                    {
                        // Errors while building the update are only shown; the loop then goes on
                        // to the next row.
                        MessageBox.Show(e.ToString());
                    }
                    // Both lists are emptied so that each row's columns and values start again
                    // from index 0.
                    list.Clear();
                    listV.Clear();
                }
                try
                {
                    // When no row produced a statement, the method returns true and skips the
                    // reload and the audit block.
                    if (ListSql.Count == 0)
                    {
                        return true;
                    }
                    // All statements succeed or fail together. On failure the user is asked to
                    // save again and Rollback is called before returning false.
                    if (Data.OracleDataAccess.ExecuteTransaction(ListSql))
                    {
                    }
                    else
                    {
                        MessageBox.Show("保存失败，请重新保存");
                        Data.OracleDataAccess.Rollback();
                        return false;
                    }

                }
                catch (Exception e)
                {
                    Data.OracleDataAccess.Rollback();
                    MessageBox.Show(e.ToString(), "SaveDiagnosesInfoXYZD");
                    return false;
                }

                // Reloads western diagnoses (ZDFS00 = '1') for the current admission into
                // dataSetXyzd's "Diagnoses" table, joined to XT_ZDLB00 so that rows sort by
                // category order, then row order, then ID.
                string StrSql = @"SELECT a.ID0000,a.BRID00,a.ZYID00,a.ZDLB00,a.FZBM00,a.FZMC00,a.ZDM000,a.ZDMC00,a.ZDRQ00,a.ZDSJ00,a.SFYZ00,a.ZLXG00,a.LRR000,a.ZDFS00,a.PLXH00,a.RYBQ00,a.ZDJB00,a.ZDBZ00 ,a.m16800,a.fwmc00,a.bwmc00 from BQ_BRZDXX a, XT_ZDLB00 b where a.ZDLB00=b.DM0000 and a.ZYID00=" + inpatientPri.InHospitalId + " and a.ZDFS00='1'";
                // diagnoseTypeXy is placed inside the IN clause as it stands, so it must already
                // be a comma-separated list of category codes; null or "0" means no category
                // filter.
                if (diagnoseTypeXy != null && diagnoseTypeXy != "0")
                {
                    StrSql = StrSql + " and a.ZDLB00 in (" + diagnoseTypeXy + ")";
                }
                StrSql += " order by b.PLXH00,a.PLXH00,a.ID0000";
                Data.OracleDataAccess.ExecuteDataSet(StrSql, dataSetXyzd, "Diagnoses");
                //若需自动存储至病案，加入以下代码。
                if (blnAudit)
                {
                    StringBuilder strSql = new StringBuilder("DECLARE");
                    strSql.Append(" ");
                    strSql.Append("BEGIN");
                    strSql.Append(" ");
                    // Each row with an ID gets an update that writes its FZBM00 and FZMC00 back,
                    // with single quotes doubled.
                    foreach (DataRow dr in dataSetXyzd.Tables["Diagnoses"].Rows)
                    {
                        if (Convert.ToString(dr["ID0000"]) == "")
                        {
                            continue;
                        }
                        strSql.Append(" update BQ_BRZDXX set FZBM00='" + Convert.ToString(dr["FZBM00"]).Replace("'", "''") + "',FZMC00='" + Convert.ToString(dr["FZMC00"]).Replace("'", "''") + "' where ID0000=" + dr["ID0000"] + ";");
                        char[] chrXyvw = { 'X', 'Y', 'V', 'W' };
                        // IndexOfAny returning 0 means the first character of FZBM00 is X, Y, V or
                        // W. Only for category "3" rows that pass this test is the code copied to
                        // SSZDBM on the BA_BRZYXX record whose lsh000 is this admission; if
                        // several rows match, the last one's code is kept.
                        if (dr["ZDLB00"].ToString() == "3" && dr["FZBM00"].ToString().IndexOfAny(chrXyvw) == 0)
                        {
                            
                            strSql.Append(" update BA_BRZYXX set SSZDBM='" + dr["FZBM00"].ToString().Replace("'", "''") + "' where lsh000=" + inpatientPri.InHospitalId + ";");

                        }
                    }
                    // The block commits its own work; on any error it rolls back and raises the
                    // Oracle error again, which reaches the outer catch as an exception.
                    strSql.Append("COMMIT;");
                    strSql.Append(" ");
                    strSql.Append("EXCEPTION WHEN OTHERS THEN");
                    strSql.Append(" ");
                    strSql.Append("ROLLBACK;");
                    strSql.Append(" ");
                    strSql.Append("RAISE_APPLICATION_ERROR(sqlcode, sqlerrm);");
                    strSql.Append(" ");
                    strSql.Append("END;");
                    Data.OracleDataAccess.ExecuteNoneQuery(strSql.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 将值转换为SQL字符串字面量内容（单引号加倍）
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            // Doubling each single quote lets a value sit inside a quoted SQL literal; for
            // example, O'Neil becomes O''Neil. A null value becomes an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 保存诊断信息到中医诊断表
        /// </summary>
        private bool SaveDiagnosesInfoZy()
        {
            // As with the western save, having no Chinese-medicine list selection counts as
            // success.
            if (cmbZyPlLr.SelectedIndex < 0)
            {
                return true;
            }

            if (!CheckDgvDiagnosesDataZy())
            {
                return false;
            }
            // Selects Chinese-medicine rows (ZDFS00 = '0') for the admission, keeping only
            // categories defined under ZDBM00 'ZYZDLB' in XT_ZD0000, with the admission ID passed
            // as the bind variable :ZYID00.
            string StrSql = @" 
                             SELECT a.ID0000,a.BRID00,a.ZYID00,a.ZDLB00,a.FWMC00,a.BWMC00,a.ZDM000,a.ZDMC00,a.ZDRQ00, 
                             a.ZDSJ00,a.SFYZ00,a.ZLXG00,a.LRR000,a.ZDFS00,a.PLXH00,A.RYBQ00,a.ZDBZ00 
                             from BQ_BRZDXX a, XT_ZD0000 b where a.ZDLB00=b.DM0000 and a.ZYID00=:ZYID00 and b.ZDBM00='ZYZDLB' and a.ZDFS00='0' ";

            // The category filter is inserted as text in the same way as diagnoseTypeXy; null or
            // "0" leaves it off.
            if (diagnoseTypeZy != null && diagnoseTypeZy != "0")
            {
                StrSql = StrSql + " and a.ZDLB00 in (" + diagnoseTypeZy + ")";
            }
            StrSql += " order by b.PLXH00,a.PLXH00,a.ID0000";
            DbParameter[] parameters = new DbParameter[1];
            // The parameter name has no colon, matching the :ZYID00 placeholder in the query.
            parameters[0] = new System.Data.OracleClient.OracleParameter("ZYID00", inpatientPri.InHospitalId);
            // The query, parameter, target table name, data set and adapter all go to
            // UpdateByQuerySql, which receives dataSetZyzd and adapter by reference.
            Data.OracleDataAccess.UpdateByQuerySql(StrSql, parameters, "DiagnosesZyzd", ref dataSetZyzd, ref adapter);
            return true;
        }
        #endregion


        /// <summary>
        /// Returns false when the user refuses to set every outcome to code 4, or when western grid
        /// validation fails; otherwise returns true. The isdie field is reset and then holds the
        /// count of code-4 rows in the checked categories.
        /// </summary>
        private bool isDieDiagnoses()
        {
            isdie = 0;
            // isNotdie counts code-4 rows outside those categories, which lead only to a warning.
            int isNotdie = 0;
            bool flag = true;
            string str = "";
            DataTable dataTableZyzd = dataSetZyzd.Tables["DiagnosesZyzd"];
            if (dataTableZyzd != null && dataTableZyzd.Rows.Count > 0)
            {
                // In the Chinese-medicine table, categories a, b, e and f count toward isdie and
                // all others toward isNotdie. DataTable.Select skips deleted rows by default.
                DataRow[] dataRows = dataTableZyzd.Select("zdlb00 in('a', 'b', 'e', 'f') and zlxg00='4'");
                DataRow[] dataRows1 = dataTableZyzd.Select("zdlb00 not in('a', 'b', 'e', 'f') and zlxg00='4'");
                isdie += dataRows.Length;
                isNotdie += dataRows1.Length;
                // Builds a quoted, comma-separated list of the categories held in memory; for
                // example, rows in categories a and 3 give "'a','3',", and the trailing comma is
                // trimmed later.
                foreach (DataRow dr in dataTableZyzd.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted) continue;
                    str = str + "\'" + dr["zdlb00"].ToString() + "\',";
                }
            }
              
            // Validation of the western grid sits between the two counts, so a failure returns
            // false before any prompt is shown.
            if (!CheckDgvDiagnosesData())
            {
                return false;
            }
            DataTable dataTableXyzd = dataSetXyzd.Tables["Diagnoses"];
            if (dataTableXyzd != null && dataTableXyzd.Rows.Count > 0)
            {
                // In the western table, categories 3 and 4 count toward isdie.
                DataRow[] dataRows = dataTableXyzd.Select("zdlb00 in('3', '4') and zlxg00='4'");
                DataRow[] dataRows1 = dataTableXyzd.Select("zdlb00 not in('3', '4') and zlxg00='4'");
                isdie += dataRows.Length;
                isNotdie += dataRows1.Length;
                foreach (DataRow dr in dataTableXyzd.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted) continue;
                    str = str + "\'" + dr["zdlb00"].ToString() + "\',";
                }
            }
           
            if (str.Length > 0)
                str = str.Substring(0, str.Length - 1);
            // When any in-memory diagnosis in those categories has outcome 4, the user must accept
            // setting every row of both grids to 4 or the check fails.
            if (isdie > 0)
            {
                DialogResult result = MessageBox.Show("出院诊断中有一个治疗效果是“死亡”，其他诊断的治疗效果必须改为“死亡”？", "电子病历系统", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    // Only the grid cells are changed here; the data sets are updated only if the
                    // grids are bound to them.
                    foreach (DataGridViewRow rowzyzd in dgvZyzd.Rows)
                    {
                        rowzyzd.Cells["clmZLXGZY_"].Value = 4;
                    }
                    foreach (DataGridViewRow rowxyzd in dgvDiagnoses1.Rows)
                    {
                        rowxyzd.Cells["clmZLXG00_"].Value = 4;
                    }
                    flag = true;
                    return true;
                }
                else
                {
                    flag = false;
                    return false;
                }
            }
            else
            {
                // With no such row in memory, the database is searched for saved code-4 rows in
                // the same categories for this admission, leaving out any category already loaded,
                // because the in-memory rows take its place.
                string sql = "select * from BQ_BRZDXX t where t.zyid00='" + inpatientPri.InHospitalId + "' and zdlb00  in('a', 'b', 'e', 'f','3', '4') and zlxg00='4' ";
                if (str.Length > 0)
                    sql = sql + " and zdlb00 not  in(" + str + ")";

                DataTable dataTableTemp = Data.OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                if (dataTableTemp != null && dataTableTemp.Rows.Count > 0)
                {
                    DialogResult result = MessageBox.Show("出院诊断中有一个治疗效果是“死亡”，其他诊断的治疗效果必须改为“死亡”？", "电子病历系统", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)
                    {
                        foreach (DataGridViewRow rowzyzd in dgvZyzd.Rows)
                        {
                            rowzyzd.Cells["clmZLXGZY_"].Value = 4;
                        }
                        foreach (DataGridViewRow rowxyzd in dgvDiagnoses1.Rows)
                        {
                            rowxyzd.Cells["clmZLXG00_"].Value = 4;
                        }
                        flag = true;
                        return true;
                    }
                    else
                    {
                        flag = false;
                        return false;
                    }
                }
                else
                {
                    // The remaining cases only warn and still return true: code-4 rows in other
                    // in-memory categories, or saved code-4 rows in categories that are neither
                    // the checked ones nor loaded.
                    if (isNotdie > 0)
                    {
                        MessageBox.Show("有存在治疗效果为“死亡”的其他诊断！请确认。");
                    }
                    else
                    {
                        // With an empty category list the NOT IN clause would end in a comma, so
                        // this query runs only when at least one category was collected.
                        if (str.Length > 0)
                        {
                            sql = "select * from BQ_BRZDXX t where t.zyid00='" + inpatientPri.InHospitalId + "' and zdlb00 not in('a', 'b', 'e', 'f','3', '4'," + str + ") and zlxg00='4'";
                            DataTable dataTableTemp1 = Data.OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                            if (dataTableTemp1 != null && dataTableTemp1.Rows.Count > 0)
                            {
                                MessageBox.Show("有存在治疗效果为“死亡”的其他诊断！请确认。");
                            }
                        }
                    }
                    return flag;
                }
            }
        }
        #region DataGridView
        /// <summary>
        /// 西医诊断编辑控件预处理
        /// </summary>
        private void dgvDiagnoses_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                //加载预出院病历中西医诊转换选择
                DataGridViewCell dgvCell = dgvDiagnoses1.CurrentCell;
                // Editing controls are reused between cells, so each handler is removed before it
                // is attached again; without this a handler could fire more than once per event.
                if (dgvCell == null)
                {
                    return;
                } 
                if (e.Control is DataGridViewComboBoxEditingControl)
                {
                    ((DataGridViewComboBoxEditingControl)e.Control).SelectedIndexChanged -= new EventHandler(ComboBoxXY_SelectedIndexChanged);
                }
                // The category selector gets the outcome-linking handler only in its own column
                // and only when IsYzdt is set; in any other column the handler stays removed.
                if (dgvCell.ColumnIndex == dgvDiagnoses1.Columns["clmZDLB00_"].Index && IsYzdt)
                {
                    ((DataGridViewComboBoxEditingControl)e.Control).SelectedIndexChanged += new EventHandler(ComboBoxXY_SelectedIndexChanged);
                }
                TextBox tb;
                if (e.Control is TextBox)
                {
                    tb = e.Control as TextBox;
                    // tb_KeyUp, which opens the diagnosis picker, is attached only while the code
                    // column is being edited.
                    if (dgvCell.ColumnIndex == dgvDiagnoses1.Columns["clmZDM000_"].Index)
                    {
                        tb.KeyUp -= new KeyEventHandler(tb_KeyUp);
                        tb.KeyUp += new KeyEventHandler(tb_KeyUp);
                    }
                    else
                    {
                        tb.KeyUp -= new KeyEventHandler(tb_KeyUp);
                    }
                    tb.KeyUp -= new KeyEventHandler(txtXyzd_KeyUp);
                    // 细化 解剖部位，解剖方位
                    if (dgvCell.ColumnIndex == dgvDiagnoses1.Columns["clmXYFW0000"].Index)
                    {
                        txtXyzdEdit = (DataGridViewTextBoxEditingControl)e.Control;
                        txtXyzdEdit.KeyUp += new KeyEventHandler(txtXyzd_KeyUp);
                    }
                    else if (dgvCell.ColumnIndex == dgvDiagnoses1.Columns["clmXYBW0000"].Index)
                    {
                        txtXyzdEdit = (DataGridViewTextBoxEditingControl)e.Control;
                        txtXyzdEdit.KeyUp += new KeyEventHandler(txtXyzd_KeyUp);
                    }
                    else if (dgvCell.ColumnIndex == dgvDiagnoses1.Columns["clmFZMC00_XY"].Index || dgvCell.ColumnIndex == dgvDiagnoses1.Columns["clmFZBM00_XY"].Index)
                    {
                        txtXyzdEdit = (DataGridViewTextBoxEditingControl)e.Control;
                        txtXyzdEdit.KeyUp += new KeyEventHandler(txtXyzd_KeyUp);
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        #endregion
        #region dgvDiagnoses
        /// <summary>
        /// 诊断类别为出院诊断时联动设置治疗效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBoxXY_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox ct = (ComboBox)sender;
            // A category whose text contains "出院" (discharge) sets the current row's outcome to 4;
            // any other category sets it to 2.
            if (ct.Text.Contains("出院"))
            {
                dgvDiagnoses1["clmZLXG00_", dgvDiagnoses1.CurrentCell.RowIndex].Value = 4;
            }
            else
            {
                dgvDiagnoses1["clmZLXG00_", dgvDiagnoses1.CurrentCell.RowIndex].Value = 2;
            }
        }
        /// <summary>
        /// 当文本框输入值被改变时发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_KeyUp(object sender, KeyEventArgs e)
        {
            DataGridViewCell dgvCell = dgvDiagnoses1.CurrentCell;
            if (dgvCell == null) return;
            // A category must be chosen first. If it is missing, editing ends, the code is cleared
            // and no picker is shown.
            if (dgvCell.ColumnIndex != dgvDiagnoses1.Columns["clmZDLB00_"].Index)
            {
                if (dgvDiagnoses1["clmZDLB00_", dgvCell.RowIndex].Value == DBNull.Value || Convert.ToString(dgvDiagnoses1["clmZDLB00_", dgvCell.RowIndex].Value) == "")
                {
                    MessageBox.Show("请先选择诊断类别！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgvDiagnoses1.EndEdit();
                    if (dgvDiagnoses1.CurrentRow != null)
                    {
                        dgvDiagnoses1.CurrentRow.Cells["clmZDM000_"].Value = "";
                    }
                    return;
                }
            }
            // The picker form is shared through PubInfo. It is seeded with the typed text and
            // shown modally, and flage00 == "1" means the user confirmed a choice.
            PubInfo.frmDiagnoses_Category.TextValue = ((TextBox)sender).Text;
            PubInfo.frmDiagnoses_Category.ShowDialog();
            if (PubInfo.frmDiagnoses_Category.flage00 == "1")
            {
                dgvDiagnoses1.EndEdit();
                // The chosen entry's ICD900 becomes the code, with surrounding spaces trimmed.
                dgvDiagnoses1.CurrentRow.Cells["clmZDM000_"].Value = PubInfo.frmDiagnoses_Category.vW_ZS_JBZDZD_DZBLEntity.ICD900.Trim();
                //添加非职业病时避免录入完毕直接跳转
                if (ICDNameReadOnly)
                {
                    dgvDiagnoses1.Focus();
                    if (dgvDiagnoses1.CurrentRow.Index < dgvDiagnoses1.Rows.Count - 1)
                    {
                        dgvDiagnoses1.CurrentCell = dgvDiagnoses1.Rows[dgvDiagnoses1.CurrentRow.Index + 1].Cells["clmZDM000_"];
                    }
                }
                else
                {
                    dgvDiagnoses1.CurrentCell = dgvDiagnoses1.Rows[dgvDiagnoses1.CurrentRow.Index].Cells["clmZDM000_"];
                    dgvDiagnoses1.CurrentRow.Cells["clmZDMC00_"].Value = PubInfo.frmDiagnoses_Category.vW_ZS_JBZDZD_DZBLEntity.JBMC00.Trim();
                    dgvDiagnoses1.CurrentCell = dgvDiagnoses1.CurrentRow.Cells["clmZDMC00_"];
                }
                // FZBM00 and FZMC00 are cleared unless the row is category 3 or 4 and
                // isExistsICD10 accepts its code, so only those rows keep them.
                if ((dgvDiagnoses1.CurrentRow.Cells["clmZDLB00_"].Value.ToString() != "4" && dgvDiagnoses1.CurrentRow.Cells["clmZDLB00_"].Value.ToString() != "3") || !(isExistsICD10(dgvDiagnoses1.CurrentRow.Cells["clmZDM000_"].Value.ToString())))//只有西医出院诊断才有法定传染病与法定职业病
                {
                    dgvDiagnoses1.CurrentRow.Cells["clmFZBM00_XY"].Value = "";
                    dgvDiagnoses1.CurrentRow.Cells["clmFZMC00_XY"].Value = "";
                }
            }
            else
            {
                // When the picker is closed without a choice, editing ends and the typed code is
                // cleared.
                dgvDiagnoses1.EndEdit();
                if (dgvDiagnoses1.CurrentRow != null)
                {
                    dgvDiagnoses1.CurrentRow.Cells["clmZDM000_"].Value = "";
                }
            }
        }
        #endregion
    }
}
