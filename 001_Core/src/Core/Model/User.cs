using System;
using System.ComponentModel;

namespace Core.Model
{
    /// <summary>
    /// 根据handle检测的用户加密的类型 (充值设备登录模式)
    /// </summary>
    [Flags]
    [Serializable]
    public enum UserEncryptionType
    {
        /// <summary>
        /// 密码
        /// </summary>
        [Description("密码")]
        Password = 1,
        /// <summary>
        /// 加密狗
        /// </summary>
        [Description("加密狗")]
        Dongle = 2,
        /// <summary>
        /// 机器码
        /// </summary>
        [Description("机器码")]
        MachineCode = 4,
        /// <summary>
        /// Web强制登录
        /// </summary>
        [Description("Web强制登录")]
        WebForceLogin = 8
    }


    /// <summary>
    /// 用户类型
    /// </summary>
    public enum UserType
    {
        /// <summary>
        /// 普通用户
        /// </summary>
        [Description("普通用户")]
        User = 0,
        /// <summary>
        /// 管理员用户
        /// </summary>
        [Description("管理员用户")]
        Manager = 6,
        /// <summary>
        /// 来宾用户
        /// </summary>
        [Description("来宾用户")]
        Guest = 9,
        /// <summary>
        /// 个人用户
        /// </summary>
        [Description("个人用户")]
        PersonalUser = 10
    }

    /// <summary>
    /// 讯捷翻译 / UserCenter 日志类型枚举
    /// </summary>
    public enum UserOperationLogType
    {
        /// <summary>
        /// 翻译登录
        /// </summary>
        [Description("登录")]
        Login = 100000,

        /// <summary>
        /// 退出
        /// </summary>
        [Description("退出")]
        LoginOut = 100100,

        /// <summary>
        /// 翻译
        /// </summary>
        [Description("翻译")]
        Translation = 200000,

        /// <summary>
        /// 即时聊
        /// </summary>
        [Description("即时聊")]
        InstantChat = 300000,

        /// <summary>
        /// 添加组织机构
        /// </summary>
        [Description("添加组织机构")]
        AddOrganization = 400100,

        /// <summary>
        /// 编辑组织机构
        /// </summary>
        [Description("编辑组织机构")]
        EditOrganization = 400101,

        /// <summary>
        /// 删除组织机构
        /// </summary>
        [Description("删除组织机构")]
        DeleteOrganization = 400102,

        /// <summary>
        /// 添加机器码
        /// </summary>
        [Description("添加机器码")]
        AddMachineCode = 400103, 

        /// <summary>
        /// 添加用户
        /// </summary>
        [Description("添加用户")]
        AddUser = 400200,
        /// <summary>
        /// 编辑用户
        /// </summary>
        [Description("编辑用户")]
        EditUser = 400201,
        /// <summary>
        /// 删除用户
        /// </summary>
        [Description("删除用户")]
        DeleteUser = 400202,
        /// <summary>
        /// 用户配置
        /// </summary>
        [Description("用户配置")]
        UserConfiguration = 400203,
        /// <summary>
        /// 重置密码
        /// </summary>
        [Description("重置密码")]
        ResetUserPassWord = 400204,
        /// <summary>
        /// 解除绑定
        /// </summary>
        [Description("解除绑定")]
        RemoveBound = 400205,
        /// <summary>
        /// 禁用
        /// </summary>
        [Description("禁用")]
        Forbidden = 400206,
        /// <summary>
        /// 解除禁用
        /// </summary>
        [Description("解除禁用")]
        RemoveForbidden = 400207,
        /// <summary>
        /// 分配字数
        /// </summary>
        [Description("分配字数")]
        WordDistribution = 400208,
        /// <summary>
        /// 快速创建用户
        /// </summary>
        [Description("快速创建用户")]
        FastCreateUser = 400209,

        /// <summary>
        /// 添加角色
        /// </summary>
        [Description("添加角色")]
        AddRole = 400300,
        /// <summary>
        /// 修该角色
        /// </summary>
        [Description("修该角色")]
        EditRole = 400301,
        /// <summary>
        /// 删除角色
        /// </summary>
        [Description("删除角色")]
        DeleteRole = 400302,
        /// <summary>
        /// 角色关联权限
        /// </summary>
        [Description("角色权限关联")]
        SaveRightsToRole = 400303,


        /// <summary>
        /// 加密狗添加
        /// </summary>
        [Description("加密狗添加")]
        AddDongle = 400400,
        /// <summary>
        /// 加密狗修改
        /// </summary>
        [Description("加密狗修改")]
        EditDongle = 400401,
        /// <summary>
        /// 加密狗删除
        /// </summary>
        [Description("加密狗删除")]
        DeleteDongle = 400402,
        /// <summary>
        /// 加密狗绑定用户
        /// </summary>
        [Description("加密狗绑定用户")]
        AssociatedDongleToUser = 400403,

        /// <summary>
        /// 充值中心
        /// </summary>
        [Description("充值中心")]
        VoucherCenter = 400500,

        /// <summary>
        /// 查看日志
        /// </summary>
        [Description("查看日志")]
        CheckLog = 400600,
        /// <summary>
        /// 安全设置
        /// </summary>
        [Description("修改安全配置")]
        EditSecurityConfig = 400700

    }

    /// <summary>
    /// 第三方的用户类型
    /// </summary>
    public enum ThirdPartyUserType
    {
        /// <summary>
        /// 讯飞翻译的快捷键(SCU -- string's first letter)
        /// </summary>
        SCU = 1,

        /// <summary>
        /// 微信
        /// </summary>
        WeiChat = 10000
    }

    /// <summary>
    /// 讯捷翻译，登录界面的用户登录方式
    /// </summary>
    public enum UserLoginType
    {
        /// <summary>
        /// 通用登录
        /// </summary>
        Normal = 0,

        /// <summary>
        /// 手机号登录
        /// </summary>
        Phone = 1,

        /// <summary>
        /// 钉钉
        /// </summary>
        DingTalk = 2,

        /// <summary>
        /// 微信
        /// </summary>
        WeiXin = 11,

        /// <summary>
        /// 海川二维码登录
        /// </summary>
        HaiChuan = 30
    }
}
