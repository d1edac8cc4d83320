/*
 * Saves, reloads and edits one admission's diagnoses, which are shown in two grids: dgvDiagnoses1
 * and dgvZyzd. Each grid's save method turns every entered row into an insert or update string for
 * bq_brzdxx, choosing between them by the Tag on the row's ID cell. It then runs all of that
 * grid's strings as one transaction. SaveDiagnoses decides which grids are saved and combines
 * their results. SaveDiagnosesInfo reloads the admission's diagnoses into dataSetXyzd and, when
 * auditing, writes codes back. The grid event handlers attach key handlers to the cell editor so
 * that typing in a code cell opens the diagnosis dictionary dialog.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Common.Util;
using System.Data.OracleClient;
using Medical.Entity.Common;
using Medical.Resident.ResidentControl;



namespace Medical.Resident.Diagnoses
{
    public partial class CtrlDiagnoses_Modify : ResidentControl.ResidentControl
    {
        /// <summary>
        /// Turns any value into text that can sit between single quotes in SQL by doubling each
        /// quote, so O'Brien becomes O''Brien. A null or DBNull value becomes an empty string
        /// through Convert.ToString, which callers then write as ''.
        /// </summary>
        private static string ToSqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        #region 内科
        /// <summary>
        /// 保存诊断信息
        /// </summary>
        /// <returns></returns>
        private bool SaveDiagnosesInfoXYZD()
        {

            try
            {
                // An empty grid or a failed CheckDgvDiagnosesData both end the save with false
                // before any SQL is built.
                if (dgvDiagnoses1.Rows.Count <= 0)
                {
                    return false;
                }
                if (!CheckDgvDiagnosesData())
                {
                    return false;
                }
                // Commits the cell that is being edited, so that its typed text is what gets read
                // into the lists below.
                dgvDiagnoses1.EndEdit();
                // SqlAL gathers one statement per saved row. The two other lists are parallel name
                // and value lists, refilled for each row, and their positions matter further down.
                ArrayList SqlAL = new ArrayList();
                ArrayList columnNameAL = new ArrayList();
                ArrayList columnValueAL = new ArrayList();
                int lineIndex = dgvDiagnoses1.Rows.Count;
                if (lineIndex < 1) return false;

                // A trailing row whose ID cell is null is left out of the loop, so only rows up to
                // the one before it are saved.
                if (dgvDiagnoses1.Rows[lineIndex - 1].Cells["clmID0000_"].Value == null) lineIndex--;
                for (int i = 0; i < lineIndex; i++)
                {
                    // A loaded row that was never entered has an ID and no Tag: it is left as it is.
                    if (dgvDiagnoses1["clmID0000_", i].Tag == null && Convert.ToString(dgvDiagnoses1["clmID0000_", i].Value) != "") continue;
                    // A row is skipped only when both its code and its name are empty, null or
                    // DBNull. A row with either one filled in is saved.
                    if ((dgvDiagnoses1["clmZDM000_", i].Value == "" || dgvDiagnoses1["clmZDM000_", i].Value == DBNull.Value || dgvDiagnoses1["clmZDM000_", i].Value == null) && (dgvDiagnoses1["clmZDMC00_", i].Value == "" || dgvDiagnoses1["clmZDMC00_", i].Value == DBNull.Value || dgvDiagnoses1["clmZDMC00_", i].Value == null))
                    {
                        continue;
                    }
                    #region

                    // Entries are added in a fixed order: index 0 is id0000, indexes 1 and 2 are
                    // brid00 and zyid00, and the last index (18 here, out of 19 entries) is
                    // plxh00. The statement builders below depend on these positions.
                    columnNameAL.Add("id0000");
                    columnValueAL.Add(dgvDiagnoses1["clmID0000_", i].Value);

                    columnNameAL.Add("brid00");
                    columnValueAL.Add(dgvDiagnoses1["clmBRID00_", i].Value);

                    columnNameAL.Add("zyid00");
                    columnValueAL.Add(dgvDiagnoses1["clmZYIDXY_", i].Value);

                    columnNameAL.Add("zdrq00");
                    columnValueAL.Add(dgvDiagnoses1["clmZDRQ00_", i].Value);

                    columnNameAL.Add("zdsj00");
                    // A null time cell throws here, outside the inner try. The outer catch then
                    // shows the message, logs it and returns false, so no statement for any row is
                    // run.
                    columnValueAL.Add(dgvDiagnoses1["clmZDSJ00_", i].Value.ToString());

                    columnNameAL.Add("LRR000");
                    columnValueAL.Add(dgvDiagnoses1["clmLRR000_", i].Value);

                    columnNameAL.Add("sfyz00");
                    columnValueAL.Add(dgvDiagnoses1["clmSFYZ00_", i].Value);

                    columnNameAL.Add("zlxg00");
                    columnValueAL.Add(dgvDiagnoses1["clmZLXG00_", i].Value);

                    columnNameAL.Add("zdfs00");
                    columnValueAL.Add(dgvDiagnoses1["clmZDFS00_", i].Value);

                    columnNameAL.Add("rybq00");
                    columnValueAL.Add(dgvDiagnoses1["RYBQ00", i].Value);

                    columnNameAL.Add("zdlb00");
                    columnValueAL.Add(dgvDiagnoses1["clmZDLB00_", i].Value);

                    columnNameAL.Add("fwmc00");
                    columnValueAL.Add(dgvDiagnoses1["clmXYFW0000", i].Value);

                    columnNameAL.Add("bwmc00");
                    columnValueAL.Add(dgvDiagnoses1["clmXYBW0000", i].Value);

                    columnNameAL.Add("zdm000");
                    columnValueAL.Add(dgvDiagnoses1["clmZDM000_", i].Value);

                    columnNameAL.Add("zdbz00");
                    columnValueAL.Add(dgvDiagnoses1["cmbXyZDBZ00", i].Value);

                    columnNameAL.Add("zdmc00");
                    columnValueAL.Add(dgvDiagnoses1["clmZDMC00_", i].Value);
                    // The FZBM00 and FZMC00 pair is written only from this grid. The other grid's
                    // lists have no such entries.
                    columnNameAL.Add("FZBM00");
                    columnValueAL.Add(dgvDiagnoses1["clmFZBM00_XY", i].Value);
                    columnNameAL.Add("FZMC00");
                    columnValueAL.Add(dgvDiagnoses1["clmFZMC00_XY", i].Value);

                    //为方便排序，增加诊断顺序列
                    columnNameAL.Add("plxh00");
                    columnValueAL.Add(dgvDiagnoses1["clmPLXH00", i].Value);
                    #endregion

                    try
                    {
                        string sql;
                        // Rows with a null Tag that have an ID were skipped above, so a null Tag
                        // here means a row without an ID, which is inserted just like one tagged
                        // New.
                        if (dgvDiagnoses1["clmID0000_", i].Tag == null || dgvDiagnoses1["clmID0000_", i].Tag == "New")
                        {
                            sql = "insert into bq_brzdxx(";
                            // Column names run from index 1 to the second-to-last, each followed
                            // by a comma, and the last one closes the list. With 19 entries,
                            // columns 1–17 get commas and 18 closes, and id0000 is never supplied.
                            for (int z = 1; z < columnNameAL.Count - 1; z++)
                            {
                                sql += columnNameAL[z] + ",";
                            }
                            sql += columnNameAL[columnNameAL.Count - 1] + ")values( ";
                            for (int z = 1; z < columnValueAL.Count - 1; z++)
                            {
                                // Every value, including dates and numbers, is written as a quoted
                                // text literal, and values line up with the column list by sharing
                                // the same indexes.
                                sql += "'" + ToSqlLiteral(columnValueAL[z]) + "',";
                            }
                            sql += "'" + ToSqlLiteral(columnValueAL[columnValueAL.Count - 1]) + "')";
                            SqlAL.Add(sql);
                        }
                        else if (dgvDiagnoses1["clmID0000_", i].Tag.ToString() == "Extend")
                        {
                            sql = "update bq_brzdxx set ";

                            // The SET list starts at index 3, so id0000, brid00 and zyid00 stay
                            // unchanged. zdrq00 through FZMC00 get a trailing comma and plxh00
                            // ends the list.
                            for (int z = 3; z < columnNameAL.Count - 1; z++)
                            {
                                sql += columnNameAL[z] + "='" + ToSqlLiteral(columnValueAL[z]) + "',";

                            }
                            sql += columnNameAL[columnNameAL.Count - 1] + "='" + ToSqlLiteral(columnValueAL[columnValueAL.Count - 1]) + "'";
                            // The row is matched by its quoted ID and by the current admission,
                            // whose InHospitalId is appended without quotes.
                            sql += "where id0000='" + ToSqlLiteral(columnValueAL[0]) + "' and zyid00=" + inpatientPri.InHospitalId; ;
                            SqlAL.Add(sql);
                        }
                        else if (dgvDiagnoses1["clmID0000_", i].Tag.ToString() == "New")
                        {
                        }
                        else
                        {
                            // A Tag other than null, New or Extend shows its value, drops this
                            // row's lists and adds no statement for the row.
                            MessageBox.Show("dgvDiagnoses1[clmID0000_, i].Tag.ToString()" + dgvDiagnoses1["clmID0000_", i].Tag.ToString());
                            columnNameAL.Clear();
                            columnValueAL.Clear();
                            continue;
                        }

                    }
                    catch (Exception ex)
                    {
                        // If building a statement throws, the row adds nothing to SqlAL, the error
                        // is shown, and the loop still clears the lists and goes on.
                        MessageBox.Show(ex.ToString());
                    }
                    // Clearing is needed because the builders read indexes 0, 3 and Count-1.
                    // Without it, the next row's entries would follow this row's, and those
                    // indexes would point at old values.
                    columnNameAL.Clear();
                    columnValueAL.Clear();
                }
                try
                {
                    // When no row needed saving, the method reports success without touching the
                    // database.
                    if (SqlAL.Count == 0)
                    {
                        return true;
                    }
                    // All gathered statements run together. On success the empty branch falls
                    // through to the final return true.
                    if (OracleDataAccess.ExecuteTransaction(SqlAL))
                    {
                    }
                    else
                    {
                        MessageBox.Show("保存失败，请重新保存");
                        // A false result from the transaction is reported and followed by an
                        // explicit Rollback before returning false.
                        OracleDataAccess.Rollback();
                        return false;
                    }
                }
                catch (Exception ex2)
                {
                    // An exception while running the statements also rolls back, shows the full
                    // exception and returns false.
                    OracleDataAccess.Rollback();
                    MessageBox.Show(ex2.ToString(), "SaveDiagnosesInfoXYZD");
                    return false;
                }

            }
            catch (Exception ex3)
            {
                // Errors raised while the rows were read, such as a null time cell, are shown,
                // logged and end the save with false.
                MessageBox.Show(ex3.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex3,"");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 保存诊断信息
        /// </summary>
        /// <returns></returns>
        private bool SaveDiagnosesInfoZYZD()
        {
            try
            {
                // Unlike the other grid, an empty grid here counts as a successful save. No
                // CheckDgvDiagnosesData or EndEdit is done before the rows are read.
                if (dgvZyzd.Rows.Count <= 0)
                {
                    return true;
                }
                
                ArrayList SqlAL = new ArrayList();
                ArrayList columnNameAL = new ArrayList();
                ArrayList columnValueAL = new ArrayList();
                int lineIndex = dgvZyzd.Rows.Count;
                if (lineIndex < 1) return false;
                // As with the other grid, a trailing row whose ID cell is null is not saved.
                if (dgvZyzd.Rows[lineIndex - 1].Cells["clmIDZY00_"].Value == null) lineIndex--;
                for (int i = 0; i < lineIndex; i++)
                {
                    // A loaded row that was never entered has an ID and no Tag: it is left as it is.
                    if (dgvZyzd["clmIDZY00_", i].Tag == null && Convert.ToString(dgvZyzd["clmIDZY00_", i].Value) != "") continue;
                    if ((dgvZyzd["clmZDMZY0_", i].Value == "" || dgvZyzd["clmZDMZY0_", i].Value == DBNull.Value || dgvZyzd["clmZDMZY0_", i].Value == null) && (dgvZyzd["clmZDMCZY_", i].Value == "" || dgvZyzd["clmZDMCZY_", i].Value == DBNull.Value || dgvZyzd["clmZDMCZY_", i].Value == null))
                    {
                        continue;
                    }
                    #region

                    // This grid builds 17 entries in the same order as the other grid, minus the
                    // FZBM00 and FZMC00 pair, so plxh00 sits at index 16.
                    columnNameAL.Add("id0000");
                    columnValueAL.Add(dgvZyzd["clmIDZY00_", i].Value);

                    columnNameAL.Add("brid00");
                    columnValueAL.Add(dgvZyzd["clmBRIDZY_", i].Value);

                    columnNameAL.Add("zyid00");
                    columnValueAL.Add(dgvZyzd["clmZYIDZY_", i].Value);

                    columnNameAL.Add("zdrq00");
                    columnValueAL.Add(dgvZyzd["clmZDRQZY_", i].Value);

                    columnNameAL.Add("zdsj00");
                    columnValueAL.Add(dgvZyzd["clmZDSJZY_", i].Value.ToString());

                    columnNameAL.Add("LRR000");
                    columnValueAL.Add(dgvZyzd["clmLRRZY0_", i].Value);

                    columnNameAL.Add("sfyz00");
                    columnValueAL.Add(dgvZyzd["clmSFYZZY_", i].Value);

                    columnNameAL.Add("zlxg00");
                    columnValueAL.Add(dgvZyzd["clmZLXGZY_", i].Value);

                    columnNameAL.Add("zdfs00");
                    columnValueAL.Add(dgvZyzd["clmZDFSZY_", i].Value);

                    columnNameAL.Add("rybq00");
                    columnValueAL.Add(dgvZyzd["cmbRYBQ00", i].Value);

                    columnNameAL.Add("zdlb00");
                    columnValueAL.Add(dgvZyzd["clmZYZDLB_", i].Value);

                    columnNameAL.Add("fwmc00");
                    columnValueAL.Add(dgvZyzd["clmZYFWMC00", i].Value);

                    columnNameAL.Add("bwmc00");
                    columnValueAL.Add(dgvZyzd["clmZYBWMC00", i].Value);

                    columnNameAL.Add("zdm000");
                    columnValueAL.Add(dgvZyzd["clmZDMZY0_", i].Value);

                    columnNameAL.Add("zdbz00");
                    columnValueAL.Add(dgvZyzd["cmbZyZDBZ00", i].Value);

                    columnNameAL.Add("zdmc00");
                    columnValueAL.Add(dgvZyzd["clmZDMCZY_", i].Value);

                    //为方便排序，增加诊断顺序列
                    columnNameAL.Add("plxh00");
                    columnValueAL.Add(dgvZyzd["clmZYPLXH", i].Value);
                    #endregion

                    try
                    {
                        string sql;
                        // The Tag is compared through Convert.ToString, so a null Tag gives "" and
                        // only the null check on the left selects the insert for it.
                        if (dgvZyzd["clmIDZY00_", i].Tag == null || Convert.ToString(dgvZyzd["clmIDZY00_", i].Tag) == "New")
                        {
                            sql = "insert into bq_brzdxx(";
                            // With 17 entries, columns 1–15 get commas and column 16 closes the
                            // list, again leaving id0000 out.
                            for (int z = 1; z < columnNameAL.Count - 1; z++)
                            {
                                sql += columnNameAL[z] + ",";
                            }
                            sql += columnNameAL[columnNameAL.Count - 1] + ")values( ";
                            for (int z = 1; z < columnValueAL.Count - 1; z++)
                            {
                                sql += "'" + ToSqlLiteral(columnValueAL[z]) + "',";
                            }
                            sql += "'" + ToSqlLiteral(columnValueAL[columnValueAL.Count - 1]) + "')";
                            SqlAL.Add(sql);
                        }
                        else if (dgvZyzd["clmIDZY00_", i].Tag.ToString() == "Extend")
                        {
                            sql = "update bq_brzdxx set ";

                            // Sets zdrq00 through zdmc00 with commas and plxh00 last, leaving
                            // id0000, brid00 and zyid00 unchanged.
                            for (int z = 3; z < columnNameAL.Count - 1; z++)
                            {
                                sql += columnNameAL[z] + "='" + ToSqlLiteral(columnValueAL[z]) + "',";

                            }
                            sql += columnNameAL[columnNameAL.Count - 1] + "='" + ToSqlLiteral(columnValueAL[columnValueAL.Count - 1]) + "'";
                            sql += "where id0000='" + ToSqlLiteral(columnValueAL[0]) + "' and zyid00=" + inpatientPri.InHospitalId; ;
                            SqlAL.Add(sql);
                        }                       
                        else
                        {
                            // An unrecognised Tag is skipped without a message here, unlike in the
                            // other grid.
                            columnNameAL.Clear();
                            columnValueAL.Clear();
                            continue;
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                    columnNameAL.Clear();
                    columnValueAL.Clear();
                }
                try
                {
                    if (SqlAL.Count == 0)
                    {
                        return true;
                    }
                    if (OracleDataAccess.ExecuteTransaction(SqlAL))
                    {
                    }
                    else
                    {
                        MessageBox.Show("保存失败，请重新保存");
                        OracleDataAccess.Rollback();
                        return false;
                    }
                }
                catch (Exception ex2)
                {
                    OracleDataAccess.Rollback();
                    MessageBox.Show(ex2.ToString(), "SaveDiagnosesInfoZYZD");
                    return false;
                }

            }
            catch (Exception ex3)
            {
                // This handler does not return false, so after showing and logging the error the
                // method falls through to return true.
                MessageBox.Show(ex3.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex3, "");
            }
            return true;
        }
        #endregion
        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        private bool SaveDiagnoses(string sDelSave)
        {
            // result stays false if an exception escapes either save method.
            bool result = false;
            try
            {
                // The dgvZyzd grid is saved only when zdType is "0", and it is saved before
                // dgvDiagnoses1.
                if (zdType == "0")
                {
                    result = SaveDiagnosesInfoZYZD();
                }
               
                // dgvDiagnoses1 is always saved, because it is the left operand. When zdType is
                // "0", both saves must succeed: if dgvZyzd returned false and dgvDiagnoses1
                // returned true, the result is false. For any other zdType, only the dgvDiagnoses1
                // result counts.
                result = SaveDiagnosesInfoXYZD() && (zdType != "0" || result);
                
            }
            catch
            {
                // An exception is reported as a failed save, and whatever result held at that
                // moment is returned.
                MessageBox.Show("保存失败！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return result;
        }

        /// <summary>
        /// 读取病人住院诊断记录（诊断类别）
        /// </summary>
        private bool SaveDiagnosesInfo()
        {
            try
            {

                // Selects this admission's rows with ZDFS00 equal to '1' that have a matching
                // category in XT_ZDLB00, so rows whose ZDLB00 has no match there are not loaded.
                string sql = "SELECT a.ID0000,a.BRID00,a.ZYID00,a.ZDLB00,a.FZBM00,a.FZMC00,a.ZDM000,a.ZDMC00,a.ZDRQ00,a.ZDSJ00,a.SFYZ00,a.ZLXG00,a.LRR000,a.ZDFS00,a.PLXH00,a.RYBQ00,a.ZDJB00,a.ZDBZ00 ,a.m16800,a.fwmc00,a.bwmc00 from BQ_BRZDXX a, XT_ZDLB00 b where a.ZDLB00=b.DM0000 and a.ZYID00=:ZYID00 and a.ZDFS00='1'";

                // diagnoseTypeXy is placed inside the IN list as it stands, so it must already be
                // a comma-separated list of category codes. A null value or "0" applies no
                // category filter.
                if (diagnoseTypeXy != null && diagnoseTypeXy != "0")
                {
                    sql += " and a.ZDLB00 in (" + diagnoseTypeXy + ")";
                }

                // Rows come back ordered by the category's own PLXH00, then by the row's PLXH00,
                // with ID0000 breaking ties.
                sql += " order by b.PLXH00,a.PLXH00,a.ID0000";
                // The admission ID is bound to :ZYID00 rather than joined into the text.
                DbParameter[] parms ={                                     
                                    new OracleParameter("ZYID00",inpatientPri.InHospitalId)  
                             };
                // dataSetXyzd and adapter are passed by reference together with the table name
                // Diagnoses. The audit step below reads that table from dataSetXyzd.
                OracleDataAccess.UpdateByQuerySql(sql, parms, "Diagnoses", ref this.dataSetXyzd, ref this.adapter);
                // Only when auditing are the loaded rows written back, all in one anonymous PL/SQL
                // block built from each row.
                if (blnAudit)
                {
                    StringBuilder tempSql = new StringBuilder("DECLARE");
                    tempSql.Append(" ");
                    tempSql.Append("BEGIN");
                    tempSql.Append(" ");
                    foreach (DataRow dr in this.dataSetXyzd.Tables["Diagnoses"].Rows)
                    {
                        // Writes each loaded row's FZBM00 and FZMC00 back to the row with the same
                        // ID0000, and the ID is appended without quotes.
                        tempSql.Append(" update BQ_BRZDXX set FZBM00='" + ToSqlLiteral(dr["FZBM00"]) + "',FZMC00='" + ToSqlLiteral(dr["FZMC00"]) + "' where ID0000=" + dr["ID0000"] + ";");
                        char[] c = new char[] { 'X', 'Y', 'V', 'W' };

                        // IndexOfAny returning 0 means the code starts with X, Y, V or W. For a
                        // category-3 row, "W01.0" gives 0 and updates SSZDBM, while "S72.0" gives
                        // -1 and "AX1" gives 1, and neither does.
                        if (dr["ZDLB00"].ToString() == "3" && dr["FZBM00"].ToString().IndexOfAny(c) == 0)
                        {
                            tempSql.Append(" update BA_BRZYXX set SSZDBM='" + ToSqlLiteral(dr["FZBM00"].ToString()) + "' where lsh000=" + inpatientPri.InHospitalId + ";");
                        }
                    }
                    // All updates commit together at the end of the block, and any error inside it
                    // rolls them all back and is raised to the caller. With no loaded rows, the
                    // block holds only the COMMIT.
                    tempSql.Append("COMMIT;");
                    tempSql.Append(" ");
                    tempSql.Append("EXCEPTION WHEN OTHERS THEN");
                    tempSql.Append(" ");
                    tempSql.Append("ROLLBACK;");
                    tempSql.Append(" ");
                    tempSql.Append("RAISE_APPLICATION_ERROR(sqlcode, sqlerrm);");
                    tempSql.Append(" ");
                    tempSql.Append("END;");

                    OracleDataAccess.ExecuteNoneQuery(tempSql.ToString());
                }
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex1, "");
            }
            // The method reports true even when the query or the write-back failed, after showing
            // and logging the error.
            return true;
        }

        #region 内科诊断事件
        /// <summary>
        /// The grid reuses one editing TextBox across cells, so each handler is removed before it
        /// is added again. This keeps a handler from firing twice and stops a handler from one
        /// column following the editor into another.
        /// </summary>
        private void dgvDiagnoses_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                DataGridViewCell currentCell = dgvDiagnoses1.CurrentCell;
                if (currentCell == null)
                {
                    return;
                }
                if (e.Control is TextBox)
                {
                    TextBox txt = e.Control as TextBox;

                    // The code column opens the ICD dictionary through tb_KeyUp.
                    if (currentCell.ColumnIndex == dgvDiagnoses1.Columns["clmZDM000_"].Index)
                    {
                        txt.KeyUp -= new KeyEventHandler(fjm_KeyUp);
                        txt.KeyUp -= new KeyEventHandler(tb_KeyUp);
                        txt.KeyUp += new KeyEventHandler(tb_KeyUp);
                    }
                    else if (currentCell.ColumnIndex == dgvDiagnoses1.Columns["clmFZMC00_XY"].Index || currentCell.ColumnIndex == dgvDiagnoses1.Columns["clmFZBM00_XY"].Index)
                    {
                        txt = (DataGridViewTextBoxEditingControl)e.Control;
                        txt.KeyUp -= new KeyEventHandler(tb_KeyUp);
                        txt.KeyUp -= new KeyEventHandler(fjm_KeyUp);
                        txt.KeyUp += new KeyEventHandler(fjm_KeyUp);
                    }
                    else
                    {
                        // Any other text column gets neither handler, so typing there opens no
                        // dialog.
                        txt.KeyUp-= new KeyEventHandler(tb_KeyUp);
                        txt.KeyUp -= new KeyEventHandler(fjm_KeyUp);
                    }
                }

            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex2, "");
            }
        }
        /// <summary>
        /// 从字典中获取ICD码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs on every key release in the code cell's editor. The category check comes first,
            // then the dictionary dialog opens with the typed text.
            DataGridViewCell currentCell = dgvDiagnoses1.CurrentCell;
            if (currentCell == null) return;

            if (currentCell.ColumnIndex != dgvDiagnoses1.Columns["clmZDLB00_"].Index)
            {
                // Without a category on the row, the code is refused: the edit is ended and the
                // code cell is emptied.
                if (dgvDiagnoses1["clmZDLB00_", currentCell.RowIndex].Value == DBNull.Value || Convert.ToString(dgvDiagnoses1["clmZDLB00_", currentCell.RowIndex].Value) == "")
                {
                    MessageBox.Show("请先选择诊断类别！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgvDiagnoses1.EndEdit();
                    if (dgvDiagnoses1.CurrentRow != null) dgvDiagnoses1.CurrentRow.Cells["clmZDM000_"].Value = "";
                    return;
                }
            }

            PubInfo.frmDiagnoses_Category.TextValue = ((TextBox)sender).Text;
            // The dialog is modal, so the rest of the method runs after it closes, and its fields
            // then carry the choice.
            PubInfo.frmDiagnoses_Category.ShowDialog();
            // A flage00 value of "1" is taken as a confirmed choice, and any other value clears
            // the code below.
            if (PubInfo.frmDiagnoses_Category.flage00 == "1")
            {
                // Ending the edit first commits the typed text, so the value written next is the
                // one that stays in the cell.
                dgvDiagnoses1.EndEdit();
                dgvDiagnoses1.CurrentRow.Cells["clmZDM000_"].Value = PubInfo.frmDiagnoses_Category.vW_ZS_JBZDZD_DZBLEntity.ICD900.Trim();
                dgvDiagnoses1.CurrentRow.Cells["clmxybzzdmc"].Value = PubInfo.frmDiagnoses_Category.vW_ZS_JBZDZD_DZBLEntity.JBMC00.Trim();
                // When ICDNameReadOnly is set, the dictionary name fills only clmxybzzdmc. Focus
                // then moves to the next row's code cell, or stays put on the last row.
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
                    // Otherwise the dictionary name is also copied into the editable name column,
                    // and focus moves there so it can be changed.
                    dgvDiagnoses1.CurrentCell = dgvDiagnoses1.Rows[dgvDiagnoses1.CurrentRow.Index].Cells["clmZDM000_"];
                    dgvDiagnoses1.CurrentRow.Cells["clmZDMC00_"].Value = PubInfo.frmDiagnoses_Category.vW_ZS_JBZDZD_DZBLEntity.JBMC00.Trim();
                    dgvDiagnoses1.CurrentCell = dgvDiagnoses1.CurrentRow.Cells["clmZDMC00_"];
                }
            }
            else
            {
                // A cancelled or unconfirmed dialog leaves the code cell empty.
                dgvDiagnoses1.EndEdit();
                if (dgvDiagnoses1.CurrentRow != null) dgvDiagnoses1.CurrentRow.Cells["clmZDM000_"].Value = "";
            }
        }

        /// <summary>
        /// Handling this event keeps the grid from showing its default error dialog for values it
        /// cannot format or parse.
        /// </summary>
        private void dgvDiagnoses_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Raises removeClose with null sender and arguments, but only when something is
            // subscribed.
            removeClose?.Invoke(null, null);
        }
        private void dgvDiagnoses1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is swallowed and sent on as Tab, so it moves to the next cell instead of the
            // next row.
            if (e.KeyData == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
        }
        #endregion
        #region 外科诊断事件
        /// <summary>
        /// Handled for the same reason as the dgvDiagnoses1 grid: no default error dialog is shown.
        /// </summary>
        private void dgvZyzd_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }
        /// <summary>
        /// The current editor is kept in txtZyzd, so the handler can later be detached from the
        /// same control.
        /// </summary>
        private void dgvZyzd_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                DataGridViewCell currentCell = dgvZyzd.CurrentCell;
                if (currentCell == null)
                {
                    return;
                }
                // The code, FWMC and BWMC columns all share zytb_KeyUp. Removing it before adding
                // it again keeps it attached once on the reused editor.
                if (currentCell.ColumnIndex == dgvZyzd.Columns["clmZDMZY0_"].Index)
                {
                    txtZyzd = (DataGridViewTextBoxEditingControl)e.Control;
                    txtZyzd.KeyUp -= new KeyEventHandler(zytb_KeyUp);
                    txtZyzd.KeyUp += new KeyEventHandler(zytb_KeyUp);
                }
                else if (currentCell.ColumnIndex == dgvZyzd.Columns["clmZYFWMC00"].Index)
                {
                    txtZyzd = (DataGridViewTextBoxEditingControl)e.Control;
                    txtZyzd.KeyUp -= new KeyEventHandler(zytb_KeyUp);
                    txtZyzd.KeyUp += new KeyEventHandler(zytb_KeyUp);
                }
                else if (currentCell.ColumnIndex == dgvZyzd.Columns["clmZYBWMC00"].Index)
                {
                    txtZyzd = (DataGridViewTextBoxEditingControl)e.Control;
                    txtZyzd.KeyUp -= new KeyEventHandler(zytb_KeyUp);
                    txtZyzd.KeyUp += new KeyEventHandler(zytb_KeyUp);
                }
                else
                {
                    // For any other column, the handler is detached from the stored editor and the
                    // field is cleared, so typing there triggers no lookup.
                    if (txtZyzd != null)
                    {
                        txtZyzd.KeyUp -= new KeyEventHandler(zytb_KeyUp);
                    }
                    txtZyzd = null;
                }
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex2, "");
            }
        }
        #endregion
    }
}
