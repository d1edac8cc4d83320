namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// 字典选择的匹配方式。各版本的设计器用过不同的名字，同义的几组是：
    /// Begin/Start/Front/Left/EqualLeft = 向后匹配（输入内容开头，like 'x%'）；
    /// Like/LIKE/Fuzzy = 前后匹配（包含输入内容，like '%x%'）；
    /// Controller = 由用户参数 IPTDRT 决定（空或 Y 向后匹配，N 前后匹配，其它完全模糊）。
    /// 0 (Begin) 是默认值，default(SelectMatch) 即向后匹配。
    /// </summary>
    public enum SelectMatch
    {
        Begin = 0,
        Start,
        Front,
        Left,
        EqualLeft,
        Like,
        LIKE,
        Fuzzy,
        Controller
    }

    /// <summary>
    /// SelectBox 写入 ReturnObject 的特殊键（字符串常量，可与 "RETURNNAME" 混用）
    /// </summary>
    public static class SelectBoxValueTypeEnum
    {
        /// <summary>名称字段（Setting.NameField）的值</summary>
        public const string RETURNNAME = "RETURNNAME";
        /// <summary>编码字段（Setting.IdField）的值</summary>
        public const string RETURNID = "RETURNID";
    }
}
