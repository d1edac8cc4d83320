using System;
using System.Collections.Generic;
using System.Data;
using Medical.Common.Data;
using Medical.Entity.Common;

namespace Medical.Common.Handler
{
    /// <summary>
    /// 无参数的通用事件
    /// </summary>
    public delegate void CommonEventHandler();

    /// <summary>
    /// 通用数据处理：序列号、名称/值字典
    /// </summary>
    public static class CommonHandler
    {
        /// <summary>
        /// 序列的下一个值
        /// </summary>
        public static int NextSequenceNumber(string sequenceName)
        {
            return Convert.ToInt32(OracleDataAccess.ExecuteDataSet("select " + sequenceName + ".nextval from dual").Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// 表中的名称/值列表（select nameField Name, valueField Value from table where whereClause order by orderClause）
        /// </summary>
        public static List<NameValueEntity> GetBasicDataByNameValue(string tableName, string orderClause, string nameField, string valueField, string whereClause)
        {
            string sql = "select " + nameField + " Name, " + valueField + " Value from " + tableName;
            if (!string.IsNullOrEmpty(whereClause))
            {
                sql += " where " + whereClause;
            }
            if (!string.IsNullOrEmpty(orderClause))
            {
                sql += " order by " + orderClause;
            }
            List<NameValueEntity> list = new List<NameValueEntity>();
            foreach (DataRow row in OracleDataAccess.ExecuteDataSet(sql).Tables[0].Rows)
            {
                list.Add(new NameValueEntity(Convert.ToString(row["Name"]), Convert.ToString(row["Value"])));
            }
            return list;
        }
    }
}
