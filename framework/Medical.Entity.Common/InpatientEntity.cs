namespace Medical.Entity.Common
{
    /// <summary>
    /// 住院病人（ZY_BRXXB0）
    /// </summary>
    public class InpatientEntity
    {
        /// <summary>住院ID ZYID00</summary>
        public int InHospitalId { get; set; }
        /// <summary>病人ID BRID00</summary>
        public int Id { get; set; }
        /// <summary>住院号 ZYH000</summary>
        public string InHospitalNumber { get; set; }
        /// <summary>姓名 XM0000</summary>
        public string Name { get; set; }
        /// <summary>入院日期 yyyyMMdd</summary>
        public string InDate { get; set; }
        /// <summary>入院时间 HH:mm:ss</summary>
        public string InTime { get; set; }
        /// <summary>入院诊断</summary>
        public string InDiagNoses { get; set; }
        /// <summary>当前科室</summary>
        public string CurrentDeptId { get; set; }
        /// <summary>当前病区</summary>
        public string CurrentSickAreaId { get; set; }
    }
}
