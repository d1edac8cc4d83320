using System;

namespace Medical.Resident.Diagnoses

{
    /// <summary>
    /// Marked [Serializable] so binary or SOAP formatters can copy an entry whole; every field here
    /// is a string or decimal, so nothing blocks that. A freshly built entry is in use, valid and
    /// hospital-defined, with the reporting, infectious and detail flags off.
    /// </summary>
    [Serializable]
    public class XT_ICD900
{
        /// <summary>
        /// ICD代码
        /// </summary>
        private string _icd900;
        /// <summary>
        /// 构成码
        /// </summary>
        private string _fzm000;
        /// <summary>
        /// 疾病名称
        /// </summary>
        private string _jbmc00;
        /// <summary>
        /// ICD疾病英文名称
        /// </summary>
        private string _m16800;
        /// <summary>
        /// 疾病名称拼音首字母
        /// </summary>
        private string _pysm00;
        /// <summary>
        /// 疾病名称五笔首字母
        /// </summary>
        private string _wbsm00;
        /// <summary>
        /// 易漏报选择 1-易漏报诊断
        /// </summary>
        private string _yqbgbz = "0";
        /// <summary>
        /// 1-传染病
        /// </summary>
        private string _sfcrb0 = "0";
        /// <summary>
        /// 使用标志 0-保留 1-使用 2-停用
        /// </summary>
        private string _sybz00 = "1";
        /// <summary>
        /// 排序号
        /// </summary>
        private string _pxh000;
        /// <summary>
        /// 1-明细ICD 
        /// </summary>
        private string _sfmxb0 = "0";
        /// <summary>
        /// 是否有效0无效
        /// </summary>
        private string _sfyx00 = "1";
        /// <summary>
        /// 系统标志 0医院自定义 1-系统常用
        /// </summary>
        private string _xtbz00 = "0";
        /// <summary>
        /// ICD代码
        /// </summary>
        public string ICD900
        {
            get { return _icd900; }
            set { _icd900 = value; }
        }
        /// <summary>
        /// 构成码
        /// </summary>
        public string FZM000
        {
            get { return _fzm000; }
            set { _fzm000 = value; }
        }
        /// <summary>
        /// 疾病名称
        /// </summary>
        public string JBMC00
        {
            get { return _jbmc00; }
            set { _jbmc00 = value; }
        }
        /// <summary>
        /// ICD疾病英文名称
        /// </summary>
        public string M16800
        {
            get { return _m16800; }
            set { _m16800 = value; }
        }
        /// <summary>
        /// 疾病名称拼音首字母
        /// </summary>
        public string PYSM00
        {
            get { return _pysm00; }
            set { _pysm00 = value; }
        }
        /// <summary>
        /// 疾病名称五笔首字母
        /// </summary>
        public string WBSM00
        {
            get { return _wbsm00; }
            set { _wbsm00 = value; }
        }
        /// <summary>
        /// 易漏报选择 1-易漏报诊断
        /// </summary>
        public string YQBGBZ
        {
            get { return _yqbgbz; }
            // Stored as text, so any value is accepted; only "1" is documented as meaning easily
            // under-reported, and the default is "0".
            set { _yqbgbz = value; }
        }
        /// <summary>
        /// 1-传染病
        /// </summary>
        public string SFCRB0
        {
            get { return _sfcrb0; }
            // Flags are strings, not bool: compare against "1" rather than testing for non-empty,
            // since the default "0" is itself non-empty.
            set { _sfcrb0 = value; }
        }
        /// <summary>
        /// 使用标志 0-保留 1-使用 2-停用
        /// </summary>
        public string SYBZ00
        {
            get { return _sybz00; }
            // Three documented states, unlike the two-state flags: "0" reserved, "1" in use, "2"
            // stopped. Defaults to "1", so an entry is active unless set otherwise.
            set { _sybz00 = value; }
        }
        /// <summary>
        /// 排序号
        /// </summary>
        public string PXH000
        {
            get { return _pxh000; }
            // Kept as text, so ordering by this value sorts character by character: "10" comes
            // before "9" unless the values are padded to equal length.
            set { _pxh000 = value; }
        }
        /// <summary>
        /// 1-明细ICD 
        /// </summary>
        public string SFMXB0
        {
            get { return _sfmxb0; }
            set { _sfmxb0 = value; }
        }
        /// <summary>
        /// 是否有效0无效
        /// </summary>
        public string SFYX00
        {
            get { return _sfyx00; }
            // Independent of SYBZ00; an entry can be marked in use there and still be "0"
            // (invalid) here, so check both where both matter.
            set { _sfyx00 = value; }
        }
        /// <summary>
        /// 系统标志 0医院自定义 1-系统常用
        /// </summary>
        public string XTBZ00
        {
            get { return _xtbz00; }
            // Defaults to "0", hospital-defined; "1" marks a common system entry.
            set { _xtbz00 = value; }
        }
        /// <summary>
        /// 地域编码
        /// </summary>
        private string _dybzbm;
        /// <summary>
        /// 地域疾病名称
        /// </summary>
        private string _dyjbmc;
        /// <summary>
        /// 院内诊断名称
        /// </summary>
        private string _yhzdmc;
        /// <summary>
        /// 本院ICD流水号
        /// </summary>
        private decimal _bh0000;
        /// <summary>
        /// 院内拼音码
        /// </summary>
        private string _yhpysm;
        /// <summary>
        /// 院内五笔码
        /// </summary>
        private string _yhwbsm;
        /// <summary>
        /// 明细ICD代码
        /// </summary>
        private string _mxbicd;
        /// <summary>
        /// 国家代码
        /// </summary>
        private string _gticd9;
        /// <summary>
        /// 地域编码
        /// </summary>
        public string DYBZBM
        {
            get { return _dybzbm; }
            set { _dybzbm = value; }
        }
        /// <summary>
        /// 地域疾病名称
        /// </summary>
        public string DYJBMC
        {
            get { return _dyjbmc; }
            set { _dyjbmc = value; }
        }
        /// <summary>
        /// 院内诊断名称
        /// </summary>
        public string YHZDMC
        {
            get { return _yhzdmc; }
            set { _yhzdmc = value; }
        }
        /// <summary>
        /// 本院ICD流水号
        /// </summary>
        public decimal BH0000
        {
            get { return _bh0000; }
            // The only numeric member. An unset entry reads 0 rather than null, so 0 cannot be
            // told apart from "no number assigned".
            set { _bh0000 = value; }
        }
        /// <summary>
        /// 院内拼音码
        /// </summary>
        public string YHPYSM
        {
            get { return _yhpysm; }
            set { _yhpysm = value; }
        }
        /// <summary>
        /// 院内五笔码
        /// </summary>
        public string YHWBSM
        {
            get { return _yhwbsm; }
            set { _yhwbsm = value; }
        }
        /// <summary>
        /// 明细ICD代码
        /// </summary>
        public string MXBICD
        {
            get { return _mxbicd; }
            set { _mxbicd = value; }
        }
        /// <summary>
        /// 国家代码
        /// </summary>
        public string GTICD9
        {
            get { return _gticd9; }
            // Both this code and the ICD900 code start out null; neither is filled from the other.
            set { _gticd9 = value; }
        }
    }
}
