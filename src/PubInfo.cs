namespace Medical.Resident.Diagnoses
{
    /// <summary>
    /// 模块共用的实例
    /// </summary>
    public static class PubInfo
    {
        /// <summary>
        /// 国际病例标准分类码选择窗（诊断编码的选择器都用这一个实例）
        /// </summary>
        public static FrmDiagnoses_Browse frmDiagnoses_Category = new FrmDiagnoses_Browse();
    }
}
