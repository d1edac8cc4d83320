namespace Medical.Common
{
    /// <summary>
    /// MessageBoxX 的图标
    /// </summary>
    public enum MessageBoxIconX
    {
        None,
        Information,
        Warning,
        Error
    }
}
