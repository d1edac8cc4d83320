// Stand-in for the chronic-disease module (慢性病上报) of the workstation: its report cards for
// hypertension (高血压), diabetes (糖尿病) and malignant tumour (恶性肿瘤) are not part of this
// project. The handler takes the chronic diseases of XT_ICD900 (SFMXB0 '1') and tells them apart by
// ICD-10 code (I10-I15, E10-E14, C00-C97); there are no report tables here, so no patient counts as
// reported, and the cards only say what they stand for.
using System;
using System.Collections;
using System.Data;
using Medical.Common.Data;

namespace Medical.Resident.ChronicDisease
{
    /// <summary>
    /// 慢性病病人信息（视图 VW_MXB_SFBRGXYXX 的一行）
    /// </summary>
    public class Vw_mxb_sfbrgxyxxDTO
    {
        /// <summary>病人ID</summary>
        public int Brid00 { get; set; }
    }

    /// <summary>
    /// 慢性病上报业务（替身）
    /// </summary>
    public class ChronicDiseaseHandler
    {
        /// <summary>
        /// 上报的慢性病诊断：大写的 ICD 编码 → 含 Mblx00（1 高血压，2 糖尿病，3 恶性肿瘤）的行
        /// </summary>
        public static Hashtable Mxb_Hashtable
        {
            get
            {
                DataTable table = OracleDataAccess.ExecuteDataSet("select distinct upper(trim(ICD900)) ICD900 from XT_ICD900 where SFMXB0 = '1' and ICD900 is not null").Tables[0];
                table.Columns.Add("Mblx00", typeof(long));
                Hashtable map = new Hashtable();
                foreach (DataRow row in table.Rows)
                {
                    string code = Convert.ToString(row["ICD900"]);
                    long type = InRange(code, 'I', 10, 15) ? 1 : InRange(code, 'E', 10, 14) ? 2 : InRange(code, 'C', 0, 97) ? 3 : 0;
                    if (type > 0)
                    {
                        row["Mblx00"] = type;
                        map[code] = row;
                    }
                }
                return map;
            }
        }

        private static bool InRange(string code, char letter, int low, int high)
        {
            int number;
            return code.Length >= 3 && code[0] == letter && int.TryParse(code.Substring(1, 2), out number) && number >= low && number <= high;
        }

        /// <summary>
        /// 病人是否已上报各慢性病；这里没有上报记录，都为未上报
        /// </summary>
        public void checkMXBIsReprot(int patientId, ref bool hasGxy, ref bool hasTnb, ref bool hasExzl, ref Vw_mxb_sfbrgxyxxDTO patient)
        {
            hasGxy = false;
            hasTnb = false;
            hasExzl = false;
            patient = new Vw_mxb_sfbrgxyxxDTO { Brid00 = patientId };
        }
    }

    /// <summary>
    /// 高血压报告卡（替身）
    /// </summary>
    public class ChronicDiseaseGXY : StandInDialog
    {
        public ChronicDiseaseGXY(Vw_mxb_sfbrgxyxxDTO patient, string icdCode, string diagnosisName)
            : base("高血压报告卡", Card("高血压报告卡", patient, icdCode, diagnosisName), false, false)
        {
        }

        internal static string Card(string name, Vw_mxb_sfbrgxyxxDTO patient, string icdCode, string diagnosisName)
        {
            return name + "（慢性病上报模块的替身，不上报）\r\n病人ID：" + (patient == null ? "" : patient.Brid00.ToString()) + "\r\n诊断：" + icdCode + " " + diagnosisName;
        }
    }

    /// <summary>
    /// 糖尿病报告卡（替身）
    /// </summary>
    public class ChronicDiseaseTNB : StandInDialog
    {
        public ChronicDiseaseTNB(Vw_mxb_sfbrgxyxxDTO patient, string icdCode, string diagnosisName)
            : base("糖尿病报告卡", ChronicDiseaseGXY.Card("糖尿病报告卡", patient, icdCode, diagnosisName), false, false)
        {
        }
    }

    /// <summary>
    /// 恶性肿瘤报告卡（替身）
    /// </summary>
    public class ChronicDiseaseEXZL : StandInDialog
    {
        public ChronicDiseaseEXZL(Vw_mxb_sfbrgxyxxDTO patient, string icdCode, string diagnosisName)
            : base("恶性肿瘤报告卡", ChronicDiseaseGXY.Card("恶性肿瘤报告卡", patient, icdCode, diagnosisName), false, false)
        {
        }
    }
}
