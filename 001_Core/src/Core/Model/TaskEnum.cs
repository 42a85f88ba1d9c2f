using System;

namespace Core.Model
{
    /// <summary>
    /// 讯捷翻译状态
    /// </summary>
    [Serializable]
    public enum TranslateStep
    {
        /// <summary>
        /// 转换前
        /// </summary>
        ConvertBeforeStep = 0,
        /// <summary>
        /// 拆分为句子
        /// </summary>
        Split = 1,
        /// <summary>
        /// 翻译
        /// </summary>
        Translate = 2,
        /// <summary>
        /// 装配
        /// </summary>
        Assemble = 3,
        /// <summary>
        /// 转换后
        /// </summary>
        ConvertAfter = 4,
        /// <summary>
        /// 创建数据库标签数据
        /// </summary>
        CreateTagData = 5,
        /// <summary>
        /// 保存文件库
        /// </summary>
        SaveFileLib = 6
    }

    /// <summary>
    /// 新版翻译界面的界面状态量
    /// </summary>
    [Serializable]
    public enum TranslateUiStep
    {
        /// <summary>
        /// 刚加载页面的等待状态
        /// </summary>
        Wait = 0,

        /// <summary>
        /// 拆分状态
        /// </summary>
        Split = 1,

        /// <summary>
        /// "执行搜索"与"执行翻译"的执行状态
        /// </summary>
        Execute = 2
    }
}
