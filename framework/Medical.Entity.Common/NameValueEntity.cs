/*
 * A name and value pair for list binding; the parameterless constructor leaves both null.
 */
namespace Medical.Entity.Common
{
    /// <summary>
    /// 名称/值，供下拉框绑定
    /// </summary>
    public class NameValueEntity
    {
        public NameValueEntity()
        {
        }

        public NameValueEntity(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }
}
