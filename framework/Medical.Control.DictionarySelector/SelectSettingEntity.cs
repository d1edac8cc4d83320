/*
 * Holds the settings of a dictionary lookup and turns typed text into an Oracle query against the
 * configured table. Query calls BuildQuery, which takes the columns to match from GetSelectFields
 * and the LIKE pattern shape from GetMatchKind, then runs the SQL with its parameters. The only
 * shared state is the properties, and TableName must be set before BuildQuery or Query.
 * GetDisplayFields works apart from the query and only filters the display column list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;
using System.Drawing;
using System.Globalization;
using Medical.Common.Data;
using Medical.Common.Util;

namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// 字典选择（SelectBox / MultiSelectBox）的配置：查哪张表、按哪些列匹配、列表显示哪些列、返回哪些值。
    /// 由设计器生成的代码逐项赋值；FieldList / SelectFieldList 的元素来自 .resx（见 FieldEntity、SelectFieldEntity）。
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SelectSettingEntity
    {
        /// <summary>
        /// The lists start empty, so GetSelectFields falls back to IdField and NameField, and
        /// GetDisplayFields returns an empty list. The lists have private setters, so callers fill
        /// them rather than replace them.
        /// </summary>
        public SelectSettingEntity()
        {
            FieldList = new List<FieldEntity>();
            SelectFieldList = new List<SelectFieldEntity>();
            SelectorSize = new Size(400, 260);
        }

        /// <summary>查询的表或视图</summary>
        public string TableName { get; set; }
        /// <summary>编码字段，选中后其值写入 ReturnObject["RETURNID"]</summary>
        public string IdField { get; set; }
        /// <summary>名称字段，选中后其值写入 ReturnObject["RETURNNAME"] 并显示在文本框中</summary>
        public string NameField { get; set; }
        /// <summary>附加条件（不含 WHERE），运行时也可修改</summary>
        public string WhereClause { get; set; }
        /// <summary>排序（不含 ORDER BY）</summary>
        public string OrderClause { get; set; }
        /// <summary>匹配方式</summary>
        public SelectMatch SelectMatch { get; set; }
        /// <summary>列表显示的列；为空时显示全部列</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<FieldEntity> FieldList { get; private set; }
        /// <summary>输入内容匹配的列；为空时用 IdField、NameField</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<SelectFieldEntity> SelectFieldList { get; private set; }
        /// <summary>弹出列表的大小</summary>
        public Size SelectorSize { get; set; }
        /// <summary>最多显示的行数（"100"），空为不限</summary>
        public string Top { get; set; }

        // 以下为设计器保存的其它配置，本实现不使用
        public bool KeepConn { get; set; }
        public int Id { get; set; }
        public int SortNumber { get; set; }
        public string Name { get; set; }
        public string Remark { get; set; }
        public string BlobField { get; set; }
        public string ColorField { get; set; }
        public string Displayname { get; set; }
        public string CTableName { get; set; }
        public string PageCount { get; set; }
        public bool PageFlag { get; set; }
        public bool SmallForm { get; set; }
        public bool Dcxm { get; set; }
        public bool BlnTree { get; set; }
        public DataSet GlobalDataSet { get; set; }
        public string TreeCTableName { get; set; }
        public string TreeLevelChildField { get; set; }
        public string TreeLevelField { get; set; }
        public int TreeLevelNumber { get; set; }
        public string TreeLevelParentField { get; set; }
        public string TreeLevelType { get; set; }
        public string TreeMatchField { get; set; }
        public string TreeMatchFieldType { get; set; }
        public string TreeMatchType { get; set; }
        public string TreeNameField { get; set; }
        public string TreeOrderClause { get; set; }
        public string TreeTableName { get; set; }
        public string TreeValueField { get; set; }
        public string TreeWhereClause { get; set; }

        /// <summary>
        /// 输入内容匹配的列：SelectFieldList，为空时 IdField、NameField
        /// </summary>
        public List<string> GetSelectFields()
        {
            List<string> fields = new List<string>();
            // Null entries and blank names are dropped by AddField.
            foreach (SelectFieldEntity f in SelectFieldList)
            {
                AddField(fields, f == null ? null : f.FieldName);
            }
            // The fallback applies only when the list gave no usable name. For example,
            // SelectFieldList ["PYSM00", " pysm00 ", null] yields ["PYSM00"], and IdField and
            // NameField are then ignored.
            if (fields.Count == 0)
            {
                AddField(fields, IdField);
                AddField(fields, NameField);
            }
            return fields;
        }

        private static void AddField(List<string> fields, string name)
        {
            // The duplicate test compares the trimmed name case-insensitively, so the first
            // spelling wins. The stored name is trimmed because it is pasted into the SQL as is.
            if (!string.IsNullOrWhiteSpace(name) && !fields.Exists(x => string.Equals(x, name.Trim(), StringComparison.OrdinalIgnoreCase)))
            {
                fields.Add(name.Trim());
            }
        }

        /// <summary>
        /// 列表显示的列（去掉空项），为空表示显示全部
        /// </summary>
        public List<FieldEntity> GetDisplayFields()
        {
            // FindAll returns a new list, so callers can't change FieldList through it. An empty
            // result means every column is shown.
            return FieldList.FindAll(f => f != null && !string.IsNullOrWhiteSpace(f.FieldName));
        }

        /// <summary>
        /// 匹配方式归为三种：0 向后匹配（x%），1 前后匹配（%x%），2 完全模糊（%x%y%z%）。
        /// Controller 读用户参数 IPTDRT：空或 Y 为 0，N 为 1，其它为 2。
        /// </summary>
        public static int GetMatchKind(SelectMatch match)
        {
            // Like, LIKE and Fuzzy give 1. Controller reads the user parameter. Any other value
            // gives 0.
            switch (match)
            {
                case SelectMatch.Like:
                case SelectMatch.LIKE:
                case SelectMatch.Fuzzy:
                    return 1;
                case SelectMatch.Controller:
                    string iptdrt = null;
                    // If the read throws, it is logged and iptdrt stays null, so the failure falls
                    // through to kind 0.
                    try
                    {
                        iptdrt = SystemUtil.GetSystemUserParameter("IPTDRT");
                    }
                    catch (Exception ex)
                    {
                        SystemUtil.LogError(ex, "SelectSettingEntity.GetMatchKind");
                    }
                    if (string.IsNullOrEmpty(iptdrt) || iptdrt == "Y")
                    {
                        return 0;
                    }
                    // The comparisons are case-sensitive, so "y" or "n" give 2, not 0 or 1.
                    return iptdrt == "N" ? 1 : 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// 生成查询语句：select * from TableName where (WhereClause) and (upper(查询列1) like :sel0 or ...) order by OrderClause，
        /// Top 有值时外包一层：select * from (...) t where rownum &lt;= Top。输入内容（去掉首尾空格、转大写、按匹配方式加 %）只作为参数传入；
        /// 表名、字段名、条件、排序来自设计器配置，直接拼接。输入为空时不加匹配条件。
        /// </summary>
        /// <param name="text">输入内容</param>
        /// <param name="parameters">参数（OracleParameter，名为 :sel0、:sel1 ...）</param>
        public string BuildQuery(string text, out DbParameter[] parameters)
        {
            // The check comes before any SQL is built, so a missing table fails here rather than
            // in the database.
            if (string.IsNullOrWhiteSpace(TableName))
            {
                throw new InvalidOperationException("字典选择未设置查询的表（TableName）。");
            }
            List<DbParameter> ps = new List<DbParameter>();
            List<string> conditions = new List<string>();
            if (!string.IsNullOrWhiteSpace(WhereClause))
            {
                // The parentheses stop an OR inside WhereClause from binding with the match
                // condition added next.
                conditions.Add("(" + WhereClause.Trim() + ")");
            }
            // The text is upper-cased because every match column is wrapped in upper(), which
            // makes the match case-insensitive.
            text = (text ?? "").Trim().ToUpperInvariant();
            List<string> fields = GetSelectFields();
            // With no text, or no columns, no match condition is added, and the whole table
            // (filtered only by WhereClause) is returned.
            if (text.Length > 0 && fields.Count > 0)
            {
                int kind = GetMatchKind(SelectMatch);
                // For input "ab": kind 0 gives "AB%", kind 1 gives "%AB%", and kind 2 gives
                // "%A%B%". Kind 2 matches the characters in order with anything between them.
                string pattern = kind == 0 ? text + "%" : kind == 1 ? "%" + text + "%" : "%" + string.Join("%", text.ToCharArray()) + "%";
                List<string> ors = new List<string>();
                for (int i = 0; i < fields.Count; i++)
                {
                    // Each column gets its own parameter, :sel0, :sel1 and so on, all with the
                    // same pattern. The invariant culture keeps the index digits plain.
                    string name = ":sel" + i.ToString(CultureInfo.InvariantCulture);
                    ors.Add("upper(" + fields[i] + ") like " + name);
                    // The match columns are ORed, so a row matching any one of them is returned.
                    ps.Add(new OracleParameter(name, pattern));
                }
                conditions.Add("(" + string.Join(" or ", ors.ToArray()) + ")");
            }
            string sql = "select * from " + TableName.Trim();
            if (conditions.Count > 0)
            {
                sql += " where " + string.Join(" and ", conditions.ToArray());
            }
            string order = string.IsNullOrWhiteSpace(OrderClause) ? null : OrderClause.Trim();
            if (order != null)
            {
                sql += " order by " + order;
            }
            int top;
            // Top values of "0", "-5", "abc" or null fail this test, and the result is not
            // limited.
            if (int.TryParse((Top ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out top) && top > 0)
            {
                // rownum is applied in an outer query after the inner ORDER BY, so Top keeps the
                // first rows of the sorted result rather than arbitrary rows.
                sql = "select * from (" + sql + ") t where rownum <= " + top.ToString(CultureInfo.InvariantCulture);
            }
            // parameters is never null; it is empty when no match condition was added.
            parameters = ps.ToArray();
            return sql;
        }

        /// <summary>
        /// 按输入内容查询字典
        /// </summary>
        public DataTable Query(string text)
        {
            DbParameter[] parameters;
            string sql = BuildQuery(text, out parameters);
            // Only the first table of the returned DataSet is used.
            return OracleDataAccess.ExecuteDataSet(sql, parameters).Tables[0];
        }
    }
}
