namespace Medical.Resident.Diagnoses.Properties
{
    /// <summary>
    /// 强类型资源类：Properties/Resources.resx 中的工具栏图片
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Medical.Resident.Diagnoses.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap add
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("add", resourceCulture); }
        }

        internal static System.Drawing.Bitmap delete
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("delete", resourceCulture); }
        }

        internal static System.Drawing.Bitmap edit
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("edit", resourceCulture); }
        }

        internal static System.Drawing.Bitmap exit
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("exit", resourceCulture); }
        }

        internal static System.Drawing.Bitmap left_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("left_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap right_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("right_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap save
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("save", resourceCulture); }
        }

        internal static System.Drawing.Bitmap search
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("search", resourceCulture); }
        }

        internal static System.Drawing.Bitmap success
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("success", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 修改
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("修改", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 刷新
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("刷新", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 升序
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("升序", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 取消
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("取消", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 打印
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("打印", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 提交
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("提交", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 过滤
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("过滤", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 降序
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("降序", resourceCulture); }
        }
    }
}
