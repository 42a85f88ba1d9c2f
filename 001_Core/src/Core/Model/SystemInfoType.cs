namespace Core.Model
{
    /// <summary>
    /// 向Cookies存储的指定数据的类型
    /// </summary>
    public enum SystemInfoType
    {
        /// <summary>
        /// 全局记忆组织机构
        /// </summary>
        GlobalMemoryOrganization = 1,

        /// <summary>
        /// 约定交稿的具体时间
        /// </summary>
        DateDueDay = 17,

        /// <summary>
        /// 上次登录用户剩余的字数
        /// </summary>
        RemainWords = 18,

        /// <summary>
        /// 用户管理界面默认加载与当前用户有关的用户范围
        /// </summary>
        UserScope = 19,
    }
}
