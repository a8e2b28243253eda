/*
 * Shows the enum helpers on a flags enum marked for generated extensions: it lists the values and
 * the single-bit flags, then inspects Read | Execute.
 */
using System.ComponentModel.DataAnnotations;
using DrameTo.Extensions.Enums;

Console.WriteLine($"Values: {string.Join(", ", EnumExtensions.GetValues<Access>())}");
Console.WriteLine($"Flag values: {string.Join(", ", EnumExtensions.GetFlagValues<Access>())}");

// These calls pick the members generated for Access at compile time.
var access = Access.Read | Access.Execute;
// Read | Execute is 5, which no member has, so GetName gives null and the line prints (none).
Console.WriteLine($"{access}: ToValue {access.ToValue()}, GetFlags [{string.Join(", ", access.GetFlags())}], " +
                  $"GetName {access.GetName() ?? "(none)"}, GetDisplayName {access.GetDisplayName()}");
Console.WriteLine($"{Access.ReadWrite}: GetDisplayName {Access.ReadWrite.GetDisplayName()}");

[Flags, GeneratedEnumExtensions]
public enum Access
{
    None = 0,
    [Display(Name = "Can read")] Read = 1,
    Write = 2,
    [Display(Name = "Read and write")] ReadWrite = Read | Write,
    Execute = 4,
}
