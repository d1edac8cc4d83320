using System;
using System.Configuration;
using System.Data;
using System.Data.OracleClient;
using System.IO;
using Medical.Common.Data;

namespace Medical.Common.Util
{
    /// <summary>
    /// 登录用户
    /// </summary>
    public class UserEntity
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
    }

    /// <summary>
    /// 当前科室
    /// </summary>
    public class DeptRightEntity
    {
        public string DeptId { get; set; }
        public string DeptName { get; set; }
    }

    /// <summary>
    /// 系统会话：登录、系统参数、用户参数、错误日志。
    /// StartSystem is the sign-in stand-in: it signs in the staff member that App.config names
    /// (LoginUser, a BM_YGBM00.YGBH00) for the department it names (LoginDept, a BM_BMBM00.BMBH00).
    /// </summary>
    public static class SystemUtil
    {
        public static UserEntity LoginUser { get; private set; }
        public static DeptRightEntity CurrentDeptRight { get; private set; }
        public static string SystemCode { get; private set; }

        public static void StartSystem(string systemCode)
        {
            string userId = ConfigurationManager.AppSettings["LoginUser"];
            string deptId = ConfigurationManager.AppSettings["LoginDept"];
            DataTable user = OracleDataAccess.ExecuteDataSet("select YGBH00, ZWXM00 from BM_YGBM00 where YGBH00 = :ygbh00",
                new OracleParameter(":ygbh00", userId)).Tables[0];
            if (user.Rows.Count == 0)
            {
                throw new ApplicationException("登录用户不存在：" + userId);
            }
            DataTable dept = OracleDataAccess.ExecuteDataSet("select BMBH00, BMMC00 from BM_BMBM00 where BMBH00 = :bmbh00",
                new OracleParameter(":bmbh00", deptId)).Tables[0];
            if (dept.Rows.Count == 0)
            {
                throw new ApplicationException("登录科室不存在：" + deptId);
            }
            SystemCode = systemCode;
            LoginUser = new UserEntity { UserId = Convert.ToInt32(user.Rows[0]["YGBH00"]), UserName = Convert.ToString(user.Rows[0]["ZWXM00"]) };
            CurrentDeptRight = new DeptRightEntity { DeptId = Convert.ToString(dept.Rows[0]["BMBH00"]), DeptName = Convert.ToString(dept.Rows[0]["BMMC00"]) };
        }

        public static void EndSystem()
        {
            LoginUser = null;
            CurrentDeptRight = null;
        }

        /// <summary>
        /// 系统参数（XT_XTCS00），未设置时返回 null
        /// </summary>
        public static string GetSystemParameter(string name)
        {
            return ReadValue("select VALUE0 from XT_XTCS00 where NAME00 = :name00", new OracleParameter(":name00", name));
        }

        public static string GetSystemParameter(string name, string defaultValue)
        {
            return GetSystemParameter(name) ?? defaultValue;
        }

        /// <summary>
        /// 登录用户的个人参数（XT_YHCS00），未设置时返回 null
        /// </summary>
        public static string GetSystemUserParameter(string name)
        {
            if (LoginUser == null)
            {
                return null;
            }
            return ReadValue("select VALUE0 from XT_YHCS00 where YGBH00 = :ygbh00 and NAME00 = :name00",
                new OracleParameter(":ygbh00", LoginUser.UserId), new OracleParameter(":name00", name));
        }

        /// <summary>
        /// 服务器业务日期 yyyyMMdd
        /// </summary>
        public static string BeginDate
        {
            get { return ReadValue("select to_char(sysdate, 'yyyymmdd') from dual"); }
        }

        /// <summary>
        /// 服务器业务时间 HH:mm:ss
        /// </summary>
        public static string BeginTime
        {
            get { return ReadValue("select to_char(sysdate, 'hh24:mi:ss') from dual"); }
        }

        public static void LogError(Exception ex)
        {
            LogError(ex, "");
        }

        /// <summary>
        /// 错误写入程序目录下的 Error.log，不提示用户
        /// </summary>
        public static void LogError(Exception ex, string context)
        {
            try
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Error.log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + context + Environment.NewLine + ex + Environment.NewLine);
            }
            catch (IOException)
            {
            }
        }

        private static string ReadValue(string sql, params OracleParameter[] parameters)
        {
            DataTable table = OracleDataAccess.ExecuteDataSet(sql, parameters).Tables[0];
            if (table.Rows.Count == 0 || table.Rows[0][0] == DBNull.Value)
            {
                return null;
            }
            return Convert.ToString(table.Rows[0][0]);
        }
    }
}
