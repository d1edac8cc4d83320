namespace Medical.Resident.Diagnoses
{
    /// <summary>
    /// 模块共用对象：各处诊断编码的选择共用同一个诊断选择窗口（国际病例标准分类码）
    /// </summary>
    public static class PubInfo
    {
        public static FrmDiagnoses_Browse frmDiagnoses_Category = new FrmDiagnoses_Browse();
    }
}
