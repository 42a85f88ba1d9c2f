using System;

namespace Core.Model.Common
{
    /// <summary>
    /// 状态类型
    /// </summary>
    [Serializable]
    public enum StatusType
    {
        /// <summary>
        /// 已失效
        /// </summary>
        Disabled = 0,
        /// <summary>
        ///已生效
        /// </summary>
        Available = 1,
        /// <summary>
        ///已删除
        /// </summary>
        Deleted = 2,
        /// <summary>
        ///已失效待更新
        /// </summary>
        DisabledUpdate = 3
    }

    /// <summary>
    /// 案件管理状态
    /// </summary>
    [Serializable]
    public enum CheckStatusType
    {
        /// <summary>
        /// 没有审校状态
        /// </summary>
        NoCheckStatus = 0,

        /// <summary>
        /// 审核中
        /// </summary>
        WaitVerify = 2,

        /// <summary>
        /// 已完结
        /// </summary>
        Verify = 1
    }
}
