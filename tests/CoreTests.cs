/*
 * Checks Core's enums against the values callers store and show. Each listed member must convert
 * to its stored number, come back from that number and from its name. Selected members and a flag
 * combination must also describe and print as expected.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Core.Model;
using Core.Model.Bll.Report;
using Core.Model.Common;
using Xunit;

public class CoreTests
{
    /// <summary>
    /// Unlike the example's version, this has no null checks, so a value with no named field or no
    /// description fails with NullReferenceException.
    /// </summary>
    static string Describe(Enum member) =>
        member.GetType().GetField(member.ToString()).GetCustomAttribute<DescriptionAttribute>().Description;

    [Fact]
    public void StoredNumbersTurnBackIntoTheSameMembers()
    {
        var stored = new (Enum member, int number)[]
        {
            (DateMode.Hour, 3), (DateMode.Year, 2), (TranslateMode.Ocr, 2),
            (OrderingDirection.Asc, 0), (OrderingDirection.Desc, 1),
            (CheckStatusType.Verify, 1), (CheckStatusType.WaitVerify, 2),
            (TranslateEngineType.Undefined, -1), (TranslateEngineType.End, 990),
        };
        foreach (var (member, number) in stored)
        {
            Type type = member.GetType();
            Assert.Equal(number, Convert.ToInt32(member));
            Assert.Equal(member, Enum.ToObject(type, number));
            Assert.Equal(member, Enum.Parse(type, member.ToString()));
        }
    }

    [Fact]
    public void DescriptionsAndFlagsAreWhatCallersShow()
    {
        Assert.Equal("加密狗", Describe(UserEncryptionType.Dongle));
        Assert.Equal("管理员用户", Describe((UserType)6));
        Assert.Equal("分配字数", Describe((UserOperationLogType)400208));

        var login = (UserEncryptionType)(1 | 8);
        Assert.Equal(UserEncryptionType.Password | UserEncryptionType.WebForceLogin, login);
        // Comma-separated names are how .NET prints a [Flags] value made of several members.
        Assert.Equal("Password, WebForceLogin", login.ToString());
        Assert.False(login.HasFlag(UserEncryptionType.MachineCode));
    }
}
