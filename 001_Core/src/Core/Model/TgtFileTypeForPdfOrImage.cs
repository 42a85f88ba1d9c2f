namespace Core.Model
{
    /// <summary>
    /// PDF或图片转换后输出的格式枚举
    /// </summary>
    public enum TgtFileTypeForPdfOrImage
    {
        /// <summary>
        /// 自动匹配 -- 独属于图片类型
        /// </summary>
        Auto = 0,

        /// <summary>
        /// Word文档
        /// </summary>
        Docx = 1,

        /// <summary>
        /// PowerPoint文档
        /// </summary>
        Pptx = 2,

        /// <summary>
        /// Excel文档
        /// </summary>
        Xlsx = 3,

        /// <summary>
        /// 图片类型，受制于Word、PPT、Excel等文档的结尾内容格式， 该图片类型对应的图片格式可以与被转换的原始图片格式有所不同。
        /// </summary>
        Image = 4
    }
}
