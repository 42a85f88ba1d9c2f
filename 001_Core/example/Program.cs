// Turns numbers a caller stored back into Core's enum members and shows them as callers do.
using System;
using System.ComponentModel;
using System.Reflection;
using Core.Model;
using Core.Model.Bll.Report;

// Returns the member's DescriptionAttribute text, or an empty string when the value has no single
// named field (an undefined number or a flag combination) or the field has no attribute.
static string Describe(Enum member) =>
    member.GetType().GetField(member.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? "";

Enum[] stored = { (DateMode)3, (TranslateEngineType)131, (UserType)6, (UserOperationLogType)400208 };
foreach (Enum member in stored)
{
    Console.WriteLine($"{member.GetType().Name}.{member} = {Convert.ToInt32(member)} {Describe(member)}");
}

var login = UserEncryptionType.Password | UserEncryptionType.Dongle;
// Describe would find no field named after a combination, so each set flag is described on its own
// in the loop below.
Console.WriteLine($"UserEncryptionType {login} = {(int)login}, has Dongle: {login.HasFlag(UserEncryptionType.Dongle)}");
foreach (UserEncryptionType flag in Enum.GetValues<UserEncryptionType>())
{
    if (login.HasFlag(flag))
    {
        Console.WriteLine($"  {flag} {Describe(flag)}");
    }
}
