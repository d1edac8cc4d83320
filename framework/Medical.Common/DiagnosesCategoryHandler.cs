using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;
using Medical.Common.Data;

namespace Medical.Common
{
    /// <summary>
    /// 诊断分类列表的业务处理：ICD 章节树和疾病诊断查询
    /// </summary>
    public class DiagnosesCategoryHandler
    {
        private static readonly string[] SearchFields = { "ICD900", "JBMC00", "PYSM00", "WBSM00" };

        /// <summary>
        /// 下级分类：根（空）为三位的顶层，下级的 BH0000 比上级长四位并以上级开头
        /// </summary>
        public DataTable GetCatoryList(string bh0000)
        {
            string sql = "select ID0000, BH0000, ICD000, trim(JBLBSM) JBLBSM from VW_BM_ICD100_DZBLTree where ";
            if (string.IsNullOrEmpty(bh0000))
            {
                return OracleDataAccess.ExecuteDataSet(sql + "length(BH0000) = 3 order by BH0000").Tables[0];
            }
            return OracleDataAccess.ExecuteDataSet(sql + "length(BH0000) = :len and BH0000 like :bh0000 order by BH0000",
                new OracleParameter(":len", bh0000.Length + 4), new OracleParameter(":bh0000", bh0000 + "%")).Tables[0];
        }

        /// <summary>
        /// 疾病诊断查询
        /// </summary>
        /// <param name="text">查询内容</param>
        /// <param name="field">0 编码，1 名称，2 拼音码，3 五笔码</param>
        /// <param name="match">0 向后匹配，1 前后匹配，2 完全模糊</param>
        /// <param name="rows">最多返回行数</param>
        /// <param name="icd000">分类的 ICD 范围（如 A00-B99）或前缀，空为全部</param>
        /// <param name="where">附加条件</param>
        /// <param name="tableName">查询的视图，空为 VW_ZS_JBZDZD_DZBL</param>
        public DataTable GetJbzdList(string text, int field, int match, string rows, string icd000, string where, string tableName = null)
        {
            List<DbParameter> parameters = new List<DbParameter>();
            string sql = "select ICD900, JBMC00, PYSM00, WBSM00, SFCRB0, CRBMC0 from "
                + (string.IsNullOrEmpty(tableName) ? "VW_ZS_JBZDZD_DZBL" : tableName) + " where 1 = 1";
            if (!string.IsNullOrEmpty(text) && field >= 0 && field < SearchFields.Length)
            {
                string pattern;
                if (match == 0)
                {
                    pattern = text + "%";
                }
                else if (match == 1)
                {
                    pattern = "%" + text + "%";
                }
                else
                {
                    pattern = "%" + string.Join("%", text.ToCharArray()) + "%";
                }
                sql += " and upper(" + SearchFields[field] + ") like upper(:text)";
                parameters.Add(new OracleParameter(":text", pattern));
            }
            if (!string.IsNullOrEmpty(icd000))
            {
                string[] range = icd000.Split('-');
                if (range.Length == 2)
                {
                    sql += " and substr(ICD900, 1, length(:low)) >= :low and substr(ICD900, 1, length(:high)) <= :high";
                    parameters.Add(new OracleParameter(":low", range[0].Trim()));
                    parameters.Add(new OracleParameter(":high", range[1].Trim()));
                }
                else
                {
                    sql += " and ICD900 like :icd000";
                    parameters.Add(new OracleParameter(":icd000", icd000.Trim() + "%"));
                }
            }
            if (!string.IsNullOrEmpty(where))
            {
                sql += " and " + where;
            }
            sql += " order by ICD900";
            int limit;
            if (int.TryParse(rows, out limit))
            {
                sql = "select * from (" + sql + ") where rownum <= :rows";
                parameters.Add(new OracleParameter(":rows", limit));
            }
            return OracleDataAccess.ExecuteDataSet(sql, parameters.ToArray()).Tables[0];
        }
    }
}
