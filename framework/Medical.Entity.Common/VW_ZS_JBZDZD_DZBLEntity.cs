/*
 * A plain holder with one string property per column of the disease diagnosis dictionary view; it
 * has no logic.
 */
namespace Medical.Entity.Common
{
    /// <summary>
    /// 疾病诊断字典（VW_ZS_JBZDZD_DZBL）
    /// </summary>
    public class VW_ZS_JBZDZD_DZBLEntity
    {
        public string ICD900 { get; set; }
        public string JBMC00 { get; set; }
        public string PYSM00 { get; set; }
        public string WBSM00 { get; set; }
        public string SFCRB0 { get; set; }
        public string CRBMC0 { get; set; }
    }
}
