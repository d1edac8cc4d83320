/*
 * Describes the display columns and search columns of a dictionary popup, and converts each to and
 * from a semicolon-separated string so designer resources can hold them as text. FieldEntity and
 * SelectFieldEntity each read a string with a static Parse and write one back with ToString.
 * FieldStringConverter<T> sends TypeConverter string conversions to those two methods through the
 * Parse override of each concrete converter. A full string survives Parse followed by ToString,
 * and any missing parts come back filled with their defaults.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// 弹出列表的一个显示列。
    /// 在 .resx 中以 TypeConverter 字符串保存，格式（分号分隔）：
    ///     字段名;标题;宽度;是否显示        例如  JBMC00;疾病名称;200;True
    /// 后三项可以省略：标题默认为字段名，宽度默认 80，是否显示默认 True（True/False，也认 1/0）；
    /// 宽度为 0 或不显示的列仍在查询结果和 ReturnObject 中，只是不在列表中显示。
    /// .resx 写法：&lt;data name="selectSettingEntity1.FieldList" type="Medical.Control.DictionarySelector.FieldEntity, Medical.Framework"&gt;&lt;value&gt;JBMC00;疾病名称;200;True&lt;/value&gt;&lt;/data&gt;
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(FieldEntityConverter))]
    public class FieldEntity
    {
        public FieldEntity()
        {
            // These defaults are the values Parse keeps when the width or visible part is missing
            // or cannot be read.
            Width = 80;
            Visible = true;
        }

        public FieldEntity(string fieldName, string caption, int width, bool visible)
        {
            FieldName = fieldName;
            Caption = caption;
            Width = width;
            Visible = visible;
        }

        /// <summary>字段名（列名）</summary>
        public string FieldName { get; set; }
        /// <summary>列标题</summary>
        public string Caption { get; set; }
        /// <summary>列宽</summary>
        public int Width { get; set; }
        /// <summary>是否显示</summary>
        public bool Visible { get; set; }

        /// <summary>
        /// 由 "字段名;标题;宽度;是否显示" 生成
        /// </summary>
        public static FieldEntity Parse(string s)
        {
            // Split always yields at least one element, so parts[0] exists; a null or empty string
            // gives an entity whose FieldName is empty.
            string[] parts = (s ?? "").Split(';');
            FieldEntity f = new FieldEntity();
            f.FieldName = parts[0].Trim();
            // A blank caption falls back to the field name: "A;;0" gives Caption "A", Width 0 and
            // Visible true.
            f.Caption = parts.Length > 1 && parts[1].Trim().Length > 0 ? parts[1].Trim() : f.FieldName;
            int width;
            // A width that cannot be read, such as "wide", is ignored and the default of 80 stays;
            // the invariant culture keeps parsing the same on every machine locale.
            if (parts.Length > 2 && int.TryParse(parts[2].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out width))
            {
                f.Width = width;
            }
            if (parts.Length > 3 && parts[3].Trim().Length > 0)
            {
                string v = parts[3].Trim();
                // Any other non-empty text, for example "yes" or "0", sets Visible to false; an
                // empty fourth part keeps the default true.
                f.Visible = v == "1" || string.Equals(v, "true", StringComparison.OrdinalIgnoreCase);
            }
            return f;
        }

        public override string ToString()
        {
            // A null Caption is written as an empty part, which Parse reads back as the field
            // name.
            return FieldName + ";" + Caption + ";" + Width.ToString(CultureInfo.InvariantCulture) + ";" + (Visible ? "True" : "False");
        }
    }

    /// <summary>
    /// 弹出列表的一个查询列（输入内容在这些列上匹配，如编码、名称、拼音码、五笔码）。
    /// 在 .resx 中以 TypeConverter 字符串保存，格式（分号分隔）：
    ///     字段名;标题        例如  PYSM00;拼音码
    /// 标题可以省略（默认为字段名）。
    /// .resx 写法：&lt;data name="selectSettingEntity1.SelectFieldList" type="Medical.Control.DictionarySelector.SelectFieldEntity, Medical.Framework"&gt;&lt;value&gt;PYSM00;拼音码&lt;/value&gt;&lt;/data&gt;
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(SelectFieldEntityConverter))]
    public class SelectFieldEntity
    {
        public SelectFieldEntity()
        {
        }

        public SelectFieldEntity(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        /// <summary>字段名（列名）</summary>
        public string FieldName { get; set; }
        /// <summary>标题</summary>
        public string Caption { get; set; }

        /// <summary>
        /// 由 "字段名;标题" 生成
        /// </summary>
        public static SelectFieldEntity Parse(string s)
        {
            string[] parts = (s ?? "").Split(';');
            SelectFieldEntity f = new SelectFieldEntity();
            f.FieldName = parts[0].Trim();
            // Same fallback as FieldEntity: "A" and "A;" both give Caption "A".
            f.Caption = parts.Length > 1 && parts[1].Trim().Length > 0 ? parts[1].Trim() : f.FieldName;
            return f;
        }

        public override string ToString()
        {
            return FieldName + ";" + Caption;
        }
    }

    /// <summary>
    /// 字段实体与字符串互转（.resx 用）：从字符串由 parse 读出，转为字符串用实体的 ToString
    /// </summary>
    public abstract class FieldStringConverter<T> : TypeConverter where T : class
    {
        protected abstract T Parse(string s);

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Strings are accepted in addition to whatever the base converter allows.
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string s = value as string;
            // Input that is not a string is left to the base TypeConverter.
            return s != null ? Parse(s) : base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Only instances of T are written with their own ToString; other values go to the base
            // conversion.
            if (destinationType == typeof(string) && value is T)
            {
                return value.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    /// <summary>
    /// FieldEntity 与字符串互转（.resx 用）
    /// </summary>
    public class FieldEntityConverter : FieldStringConverter<FieldEntity>
    {
        protected override FieldEntity Parse(string s)
        {
            return FieldEntity.Parse(s);
        }
    }

    /// <summary>
    /// SelectFieldEntity 与字符串互转（.resx 用）
    /// </summary>
    public class SelectFieldEntityConverter : FieldStringConverter<SelectFieldEntity>
    {
        protected override SelectFieldEntity Parse(string s)
        {
            return SelectFieldEntity.Parse(s);
        }
    }
}
