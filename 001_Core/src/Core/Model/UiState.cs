using System;

namespace Core.Model
{
    /// <summary>
    /// 文档转PDF的步骤
    /// </summary>
    [Serializable]
    public enum TS_PdfConvertStep
    {
        /// <summary>
        /// 创建本地文件目录、保存上传文件、数据入库等系列操作；
        /// </summary>
        ToLocal = 0,

        /// <summary>
        /// 文档转PDF核心操作
        /// </summary>
        PdfConvertStep = 1,

        /// <summary>
        /// 把结果文件上传到FTP
        /// </summary>
        ToFtp = 2
    }

    /// <summary>
    /// 翻译界面的步骤类型
    /// </summary>
    [Serializable]
    public enum TS_TranslateStep
    {
        /// <summary>
        /// 创建本地文件目录、保存上传文件、数据入库等系列操作；
        /// </summary>
        ToLocal = 0,

        /// <summary>
        /// 翻译的核心任务
        /// </summary>
        TranslateStep = 1,

        /// <summary>
        /// 上传到FTP
        /// </summary>
        ToFtp = 2
    }
}
