/*
 * Two plain data holders with no logic. DictionaryDataEntity pairs a code with a name.
 * DiagnosesEntity holds one diagnosis row of a patient's stay and uses that pair for its coded
 * columns. The remaining columns are kept as plain strings and integers.
 */
namespace Medical.Entity.Common
{
    /// <summary>
    /// 字典项：编码和名称
    /// </summary>
    public class DictionaryDataEntity
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// 病人诊断（BQ_BRZDXX 的一行）
    /// </summary>
    public class DiagnosesEntity
    {
        public int PatientId { get; set; }
        public int InHospitalId { get; set; }
        /// <summary>诊断类别 ZDLB00</summary>
        public DictionaryDataEntity DiagnosesSort { get; set; }
        /// <summary>诊断码 ZDM000 / 诊断名称 ZDMC00</summary>
        public DictionaryDataEntity ICD9 { get; set; }
        /// <summary>是否疑诊 SFYZ00</summary>
        public DictionaryDataEntity DoubtDiagnoses { get; set; }
        /// <summary>治疗效果 ZLXG00</summary>
        public DictionaryDataEntity CureEffect { get; set; }
        /// <summary>
        /// Date and time are kept as separate strings, and nothing here checks their format.
        /// </summary>
        public string DiagnoseDate { get; set; }
        public string DiagnoseTime { get; set; }
        public int LoggerId { get; set; }
        public string Zdfs00 { get; set; }
        public string ZDJB00 { get; set; }
        public string RYBQ00 { get; set; }
        public int PLXH00 { get; set; }
        public string FWMC00 { get; set; }
        public string BWMC00 { get; set; }
    }
}
