using System;
using System.Data;
using System.Data.OracleClient;
using Medical.Common.Data;
using Medical.Entity.Common;

namespace Medical.Common.Handler
{
    /// <summary>
    /// 住院病人业务处理
    /// </summary>
    public class InpatientHandler
    {
        /// <summary>
        /// 住院病人基本信息（ZY_BRXXB0），没有该住院时返回 null
        /// </summary>
        public InpatientEntity GetInpatientBasicInfo(int inHospitalId)
        {
            DataTable table = OracleDataAccess.ExecuteDataSet(
                "select ZYID00, BRID00, ZYH000, XM0000, RYRQ00, RYSJ00, DQKS00, DQBQ00 from ZY_BRXXB0 where ZYID00 = :zyid00",
                new OracleParameter(":zyid00", inHospitalId)).Tables[0];
            if (table.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = table.Rows[0];
            return new InpatientEntity
            {
                InHospitalId = Convert.ToInt32(row["ZYID00"]),
                Id = Convert.ToInt32(row["BRID00"]),
                InHospitalNumber = Convert.ToString(row["ZYH000"]),
                Name = Convert.ToString(row["XM0000"]),
                InDate = Convert.ToString(row["RYRQ00"]),
                InTime = Convert.ToString(row["RYSJ00"]),
                CurrentDeptId = Convert.ToString(row["DQKS00"]),
                CurrentSickAreaId = Convert.ToString(row["DQBQ00"])
            };
        }
    }
}
