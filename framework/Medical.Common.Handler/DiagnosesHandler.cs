using System.Data.OracleClient;
using Medical.Common.Data;
using Medical.Entity.Common;

namespace Medical.Common.Handler
{
    /// <summary>
    /// 病人诊断业务处理（BQ_BRZDXX）
    /// </summary>
    public class DiagnosesHandler
    {
        /// <summary>
        /// 新增一条诊断，ID0000 取自 SQ_BQ_BRZDXX_ID0000
        /// </summary>
        public void AddDiagnosesInfo(DiagnosesEntity diagnoses)
        {
            OracleDataAccess.ExecuteNoneQuery(
                "insert into BQ_BRZDXX (ID0000, BRID00, ZYID00, ZDLB00, ZDM000, ZDMC00, ZDRQ00, ZDSJ00, SFYZ00, ZLXG00, LRR000, ZDFS00, ZDJB00, RYBQ00, PLXH00, FWMC00, BWMC00, CJRQ00, CJSJ00) " +
                "values (SQ_BQ_BRZDXX_ID0000.nextval, :brid00, :zyid00, :zdlb00, :zdm000, :zdmc00, :zdrq00, :zdsj00, :sfyz00, :zlxg00, :lrr000, :zdfs00, :zdjb00, :rybq00, :plxh00, :fwmc00, :bwmc00, to_char(sysdate, 'yyyymmdd'), to_char(sysdate, 'hh24:mi:ss'))",
                new OracleParameter(":brid00", diagnoses.PatientId),
                new OracleParameter(":zyid00", diagnoses.InHospitalId),
                new OracleParameter(":zdlb00", Code(diagnoses.DiagnosesSort)),
                new OracleParameter(":zdm000", Code(diagnoses.ICD9)),
                new OracleParameter(":zdmc00", diagnoses.ICD9 == null ? null : diagnoses.ICD9.Name),
                new OracleParameter(":zdrq00", diagnoses.DiagnoseDate),
                new OracleParameter(":zdsj00", diagnoses.DiagnoseTime),
                new OracleParameter(":sfyz00", Code(diagnoses.DoubtDiagnoses)),
                new OracleParameter(":zlxg00", Code(diagnoses.CureEffect)),
                new OracleParameter(":lrr000", diagnoses.LoggerId),
                new OracleParameter(":zdfs00", diagnoses.Zdfs00),
                new OracleParameter(":zdjb00", diagnoses.ZDJB00),
                new OracleParameter(":rybq00", diagnoses.RYBQ00),
                new OracleParameter(":plxh00", diagnoses.PLXH00),
                new OracleParameter(":fwmc00", diagnoses.FWMC00),
                new OracleParameter(":bwmc00", diagnoses.BWMC00));
        }

        private static string Code(DictionaryDataEntity entity)
        {
            return entity == null ? null : entity.Code;
        }
    }
}
