/*
 * Reads and writes entity rows in an Oracle database by reflection, and copies a DataGridView. The
 * generic Insert, Update, GetModel and GetModelList take the table name from the entity type's
 * name and map each public property to a column of the same name, binding values as Oracle
 * parameters. The ICD9 methods apply these to XT_ICD900; AddIcd9 first draws its key from a
 * sequence through GetSequence, and DeleteIcd9 runs its own parameterised delete. Every ICD9
 * method rethrows whatever it catches, so database errors reach the caller. CloneDataGridView does
 * not touch the database and reports its own failures in a message box instead of throwing.
 */
using Medical.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Com.Obvivio.Common.Exceptions;
using Medical.Common.Data;

namespace Medical.Resident.Diagnoses
{
    //诊断别名维护
    internal class DiagnosisAliasMaintainHandler 
    {
        #region icd9
        /// <summary>
        /// 根据条件获取临床术式
        /// </summary>
        /// <param name="conditionstr"></param>
        /// <returns></returns>
        public IList<XT_ICD900> GetIcd9List(string conditionstr)
        {
            try
            {
                // The condition is passed with no parameters, so any values in it must be written
                // literally. A null or empty condition selects the whole table, and no matching
                // rows yields null rather than an empty list.
                return GetModelList<XT_ICD900>(conditionstr);
            }
            catch (ServiceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        /// <summary>
        /// 新增临床术式
        /// </summary>
        /// <param name="dto"></param>
        public void AddIcd9(XT_ICD900 dto)
        {
            try
            {
                // The key is assigned before Insert so that it is part of the column list. Each
                // call consumes one sequence value even if the insert then fails, and
                // Convert.ToInt32 throws if the sequence value is outside the int range.
                dto.BH0000 = Convert.ToInt32(GetSequence("SQ_XT_ICD900_BH0000"));
                Insert(dto);
            }
            catch (ServiceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除临床术式
        /// </summary>
        /// <param name="dto"></param>
        public void DeleteIcd9(XT_ICD900 dto)
        {
            try
            {
                string tempSql = "delete from XT_ICD900 where BH0000=:id0000";
                // Deletes by key alone and ignores the affected row count, so a key that matches
                // no row raises no error.
                Medical.Common.Data.OracleDataAccess.ExecuteNoneQuery(tempSql, new OracleParameter[] { new OracleParameter(":id0000", dto.BH0000) });
            }
            catch (ServiceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 修改临床术式
        /// </summary>
        /// <param name="dto"></param>
        public void UpdateIcd9(XT_ICD900 dto)
        {
            try
            {
                // Update writes every non-null property, so a property left null keeps its stored
                // value. The key parameter is appended after the set parameters.
                Update(dto, "BH0000=:BH0000", new OracleParameter(":BH0000", dto.BH0000));
            }
            catch (ServiceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 用EF思想
        /// <summary>
        /// 添加
        /// 不建议使用该方法
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Insert<T>(T model) where T : new()
        {
            // The table name is the last dot-separated part of model.ToString(), which for a type
            // that does not override ToString is its full name. For example,
            // Medical.Entity.XT_ICD900 gives XT_ICD900.
            string[] tempStrArr = model.ToString().Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            string tableName = tempStrArr[tempStrArr.Length - 1];
            List<OracleParameter> lstPara = new List<OracleParameter>();
            StringBuilder sbColumn = new StringBuilder();
            StringBuilder sbVal = new StringBuilder();
            // tempBool marks the first column written, so no leading comma is emitted in either
            // list.
            bool tempBool = true;
            // 循环添加列, 添加值
            foreach (PropertyInfo prop in model.GetType().GetProperties())
            {
                // 获取属性值
                object objColumn = prop.GetValue(model, null);
                // Null properties are left out of both lists, so the database fills those columns
                // with their default or NULL.
                if (objColumn != null)
                {
                    // 添加列
                    sbColumn.Append((tempBool ? "" : ", ") + "\"" + prop.Name.ToUpper() + "\"");
                    // 添加值
                    sbVal.Append((tempBool ? "" : ", ") + ":" + prop.Name);
                    // Column names are upper-cased and quoted, while parameter names keep the
                    // property's case. For example, property Mc becomes column "MC" bound to :Mc.
                    lstPara.Add(new OracleParameter(":" + prop.Name, objColumn));
                    // 判断是否为第一个
                    if (tempBool) tempBool = false;
                }
            }
            // Returns true when the statement reports at least one inserted row.
            return OracleDataAccess.ExecuteNoneQuery(@"insert into " + tableName + "(" + sbColumn.ToString() + ") values (" + sbVal + ")", lstPara.ToArray()) > 0;
        }
        /// <summary>
        /// 获取Model
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="whereCondition">这里不需加上sql语句的where</param>
        /// <param name="whereParas"></param>
        /// <returns></returns>
        public T GetModel<T>(string whereCondition, params OracleParameter[] whereParas) where T : new()
        {
            string[] tempStrArr = typeof(T).ToString().Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            string tableName = tempStrArr[tempStrArr.Length - 1];
            // A where keyword is prefixed unless the condition already starts with "where "
            // (checked after trimming, case-insensitive). For example, "BH0000=:id" produces
            // select * from XT_ICD900 where BH0000=:id and rownum = 1.
            string tempWhereStr = (!string.IsNullOrEmpty(whereCondition) && whereCondition.Trim().ToLower().IndexOf("where ") != 0) ? "where " : "";
            // rownum = 1 makes Oracle return at most one row. With no condition, it becomes the
            // whole where clause.
            string tempRownum = string.IsNullOrEmpty(whereCondition) ? " where rownum = 1" : " and rownum = 1";
            // The result must hold a column for every public property of T, because each property
            // is read by name below. A missing column makes the DataRow indexer throw, and a
            // DBNull value leaves the property at its initial value.
            DataTable dt = OracleDataAccess.ExecuteDataSet(@"select * from " + tableName + " " + tempWhereStr + whereCondition + tempRownum, whereParas).Tables[0];
            // 判断是否为空
            if (dt == null || dt.Rows.Count == 0) return default(T);
            // 创建对象
            foreach (DataRow dr in dt.Rows)
            {
                // 初始化对象
                T model = default(T) == null ? new T() : default(T);
                #region 通过反射给对象赋值
                // 获取对象属性信息
                PropertyInfo[] props = model.GetType().GetProperties();
                // 遍历对象属性信息
                foreach (PropertyInfo prop in props)
                {
                    // 获取属性类型
                    Type propType = prop.PropertyType;
                    // 如果属性为空
                    if (propType.IsGenericType && propType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        // A Nullable property is converted to its underlying type because
                        // Convert.ChangeType cannot target Nullable<T>. For example, an int?
                        // property receives a decimal column value converted to int.
                        propType = propType.GetGenericArguments()[0];
                    }
                    // 判断数据库中的值不为 null
                    if (dr[prop.Name] != DBNull.Value) prop.SetValue(model, Convert.ChangeType(dr[prop.Name], propType), null);
                }
                #endregion
                // 返回实体对象
                return model;
            }
            return default(T);
        }
        /// <summary>
        /// 更新
        /// 不建议使用该方法
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model"></param>
        /// <param name="whereCondition">这里不需加上sql语句的where</param>
        /// <param name="whereParas"></param>
        /// <returns></returns>
        public bool Update<T>(T model, string whereCondition, params OracleParameter[] whereParas) where T : new()
        {
            string[] tempStrArr = model.ToString().Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            string tableName = tempStrArr[tempStrArr.Length - 1];
            // A where keyword is prefixed unless the condition is null or already begins with
            // "where ".
            string tempWhereStr = (whereCondition != null && whereCondition.Trim().ToLower().IndexOf("where ") != 0) ? "where " : "";
            List<OracleParameter> lstPara = new List<OracleParameter>();
            StringBuilder sbVal = new StringBuilder();
            bool tempBool = true;
            // 循环添加列, 添加值
            foreach (PropertyInfo prop in model.GetType().GetProperties())
            {
                // 获取属性值
                object objColumn = prop.GetValue(model, null);
                if (objColumn != null)
                {
                    #region 如果日期的值为DateTime.MinValue时,更新系统为当前时间
                    // A DateTime equal to DateTime.MinValue is written as sysdate with no
                    // parameter, so an unset date takes the database server's current time.
                    if (objColumn.GetType() == typeof(DateTime))
                    {
                        DateTime dateColumn = (DateTime)objColumn;
                        if (objColumn.GetType() == typeof(DateTime) && dateColumn == DateTime.MinValue)
                        {
                            // 更新
                            sbVal.Append((tempBool ? "" : ", ") + "\"" + prop.Name + "\" = sysdate");
                            if (tempBool) tempBool = false;
                            continue;
                        }
                    }
                    #endregion
                    // 更新
                    sbVal.Append((tempBool ? "" : ", ") + "\"" + prop.Name + "\" = :" + prop.Name);
                    // Here the quoted column name keeps the property's exact case, and Oracle
                    // compares quoted names case-sensitively.
                    lstPara.Add(new OracleParameter(":" + prop.Name, objColumn));
                    // 判断是否为第一个
                    if (tempBool) tempBool = false;
                }
            }
            // Where parameters are placed after all set parameters in the array passed to the
            // command.
            if (whereParas != null)
            {
                foreach (OracleParameter op in whereParas)
                {
                    lstPara.Add(op);
                }
            }
            // Null properties are never written, so this method cannot set a column to NULL.
            // Returns true when at least one row was updated.
            return OracleDataAccess.ExecuteNoneQuery(@"update " + tableName + " set " + sbVal + " " + tempWhereStr + whereCondition, lstPara.ToArray()) > 0;
        }
        /// <summary>
        /// 获取视图
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="whereCondition">这里不需加上sql语句的where</param>
        /// <param name="whereParas"></param>
        /// <returns></returns>
        public IList<T> GetModelList<T>(string whereCondition, params OracleParameter[] whereParas) where T : new()
        {
            string[] tempStrArr = typeof(T).ToString().Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            string tableName = tempStrArr[tempStrArr.Length - 1];
            // Builds the same where clause as GetModel but without the rownum limit, so every
            // matching row is read.
            string tempWhereStr = (!string.IsNullOrEmpty(whereCondition) && whereCondition.Trim().ToLower().IndexOf("where ") != 0) ? "where " : "";
            DataTable dt = OracleDataAccess.ExecuteDataSet(@"select * from " + tableName + " " + tempWhereStr + whereCondition, whereParas).Tables[0];
            // 判断是否为空
            if (dt == null || dt.Rows.Count == 0) return null;
            // 创建对象
            List<T> lstModel = new List<T>();
            // Each row produces a new T, and the column-per-property rule from GetModel applies
            // here as well.
            foreach (DataRow dr in dt.Rows)
            {
                // 初始化对象
                T model = default(T) == null ? new T() : default(T);
                #region 通过反射给对象赋值
                // 获取对象属性信息
                PropertyInfo[] props = model.GetType().GetProperties();
                // 遍历对象属性信息
                foreach (PropertyInfo prop in props)
                {
                    // 获取属性类型
                    Type propType = prop.PropertyType;
                    // 如果属性为空
                    if (propType.IsGenericType && propType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        propType = propType.GetGenericArguments()[0];
                    }
                    // 判断数据库中的值不为 null
                    if (dr[prop.Name] != DBNull.Value) prop.SetValue(model, Convert.ChangeType(dr[prop.Name], propType), null);
                }
                #endregion
                // 添加到列表中
                lstModel.Add(model);
            }
            // 返回列表对象
            return lstModel;
        }
        #endregion

        #region 通用

        public string GetSequence(string ASequenceName)
        {
            // Each call advances the sequence, so the value is reserved even if it is never used.
            // The trimmed name is concatenated into the statement, and the first cell of the
            // single Dual row is returned as text.
            string strSql = " Select " + ASequenceName.Trim() + ".NextVal Val from Dual";
            DataTable dt = OracleDataAccess.ExecuteDataSet(strSql.ToString()).Tables[0];
            return dt.Rows[0][0].ToString();
        }

        /// <summary>
        /// 克隆Dgv
        /// </summary>
        /// <param name="dgv"></param>
        public System.Windows.Forms.DataGridView CloneDataGridView(System.Windows.Forms.DataGridView dgv)
        {
            try
            {
                // The new grid is not added to any form or container; the caller must place it.
                System.Windows.Forms.DataGridView cloneDgv = new System.Windows.Forms.DataGridView();
                // 复制三个基本的外观属性
                cloneDgv.ColumnHeadersDefaultCellStyle = dgv.ColumnHeadersDefaultCellStyle.Clone();
                System.Windows.Forms.DataGridViewCellStyle defaultStyle = dgv.RowsDefaultCellStyle.Clone();
                // The row style starts from the source's RowsDefaultCellStyle and takes its back
                // color, fore color and font from the source's DefaultCellStyle.
                defaultStyle.BackColor = dgv.DefaultCellStyle.BackColor;
                defaultStyle.ForeColor = dgv.DefaultCellStyle.ForeColor;
                defaultStyle.Font = dgv.DefaultCellStyle.Font;
                cloneDgv.RowsDefaultCellStyle = defaultStyle;
                cloneDgv.AlternatingRowsDefaultCellStyle = dgv.AlternatingRowsDefaultCellStyle.Clone();
                // 复制属性到新的DataGridView
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    // 克隆列并添加到Dgv
                    System.Windows.Forms.DataGridViewColumn col = dgv.Columns[i].Clone() as System.Windows.Forms.DataGridViewColumn;
                    // DisplayIndex is copied so that the clone keeps the source's on-screen column
                    // order.
                    col.DisplayIndex = dgv.Columns[i].DisplayIndex;
                    // 因为Clone方法产生的列集合单元格模版为空，所以单无法实例化列，添加空引用异常
                    if (col.CellType == null)
                    {
                        col.CellTemplate = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cloneDgv.Columns.Add(col);
                    }
                    else
                    {
                        cloneDgv.Columns.Add(col);
                    }
                }
                // 如果父Dgv绑定DataSource，子Dgv也绑定DataSource，否则单独复制代价高
                if (dgv.DataSource != null)
                {
                    // The clone is bound to the same data source object, so both grids show the
                    // same underlying data rather than a copy.
                    cloneDgv.DataSource = dgv.DataSource;
                }
                else
                {
                    // 克隆行
                    foreach (System.Windows.Forms.DataGridViewRow curRow in dgv.Rows)
                    {
                        // 克隆行数据
                        System.Windows.Forms.DataGridViewRow row = curRow.Clone() as System.Windows.Forms.DataGridViewRow;
                        // 克隆单元格外观
                        row.DefaultCellStyle = curRow.DefaultCellStyle.Clone();
                        // 复制行中的单元格数据
                        for (int i = 0; i < curRow.Cells.Count; i++)
                        {
                            // Values are copied into the cloned row's cells by index; the clone
                            // has the same cell count as the source row.
                            row.Cells[i].Value = curRow.Cells[i].Value;
                        }
                        // 改变隔行之间的颜色
                        if (curRow.Index % 2 == 0) row.DefaultCellStyle.BackColor = cloneDgv.RowsDefaultCellStyle.BackColor;
                        // 添加到Rows集合
                        cloneDgv.Rows.Add(row);
                    }
                }
                return cloneDgv;
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and the method falls through to return null, so
                // callers must check the result.
                MessageBox.Show(ex.Message);
            }
            return null;
        }
        #endregion
    }
}
