/*
 * Tests the enum helpers on Permissions, which has a duplicate value, on Level, which has an sbyte
 * base with negative members, and on the unmarked Plain, which uses the generic helpers. Theories
 * compare every generated member with the reflection-based result for both defined and undefined
 * values. Expression trees show which class the compiler binds a call to.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Xunit;

namespace DrameTo.Extensions.Enums.Tests;

[Flags, GeneratedEnumExtensions]
public enum Permissions
{
    None = 0,
    [Display(Name = "Can read")] Read = 1,
    Write = 2,
    [Display(Name = "Read and write")] ReadWrite = 3,
    Execute = 4,
    /// <summary>
    /// View shares the value 1 with Read, so a lookup by value has two names to choose from.
    /// </summary>
    [Display(Name = "Viewing")] View = 1,
}

[GeneratedEnumExtensions]
public enum Level : sbyte
{
    /// <summary>
    /// -128 is the byte 0x80, a single bit, so it counts as a flag.
    /// </summary>
    Lowest = -128,
    Minus = -1,
    Zero = 0,
    One = 1,
    [Display(Name = "Highest")] Max = 127,
}

public enum Plain
{
    A = 1,
    B = 2,
    [Display(Name = "Bee and A")] AB = 3,
    C = 8,
}

internal static class Holder
{
    /// <summary>
    /// A public enum nested in an internal class, marked for generation.
    /// </summary>
    [GeneratedEnumExtensions]
    public enum Nested { First, Second }
}

public class EnumExtensionsTests
{
    [Fact]
    public void StaticHelpersListValuesNamesAndSingleBitFlags()
    {
        Assert.Equal([Plain.A, Plain.B, Plain.AB, Plain.C], EnumExtensions.GetValues<Plain>());
        Assert.Equal(["A", "B", "AB", "C"], EnumExtensions.GetNames<Plain>());
        // The zero member and the composite member 3 are no flags.
        Assert.Equal([Permissions.Read, Permissions.Write, Permissions.Execute], EnumExtensions.GetFlagValues<Permissions>());
        // Flags come in unsigned order: One is 1 and Lowest is 0x80.
        Assert.Equal([Level.One, Level.Lowest], EnumExtensions.GetFlagValues<Level>());
    }

    [Fact]
    public void ValueMembersWorkOnAnyEnum()
    {
        var value = Plain.AB;

        Assert.Equal(3UL, value.ToValue());
        Assert.True(value.IsDefined());
        Assert.False(((Plain)4).IsDefined());
        Assert.Equal("AB", value.GetName());
        Assert.Null(((Plain)4).GetName());
        Assert.Equal("Bee and A", value.GetDisplayName());
        Assert.Equal("C", Plain.C.GetDisplayName());
        // An undefined value with no matching member shows as its number.
        Assert.Equal("4", ((Plain)4).GetDisplayName());
        // 4 has no single-bit member behind it, so 15 gives only A, B and C.
        Assert.Equal([Plain.A, Plain.B, Plain.C], ((Plain)15).GetFlags());
    }

    [Fact]
    public void CallsOnAMarkedEnumPickTheGeneratedMembers()
    {
        Expression<Func<Permissions, string?>> call = p => p.GetName();

        // The expression tree records the bound method, and its declaring type shows the compiler
        // chose the generated class over the generic one.
        Assert.Equal(typeof(PermissionsExtensions), ((MethodCallExpression)call.Body).Method.DeclaringType);
        Assert.Equal("Read", Permissions.Read.GetName());
        // GetName gives Read for the value 1, while GetDisplayName gives View's display name.
        Assert.Equal("Viewing", Permissions.Read.GetDisplayName());

        // A public enum nested in an internal class gets internal extensions, and the build holds.
        Expression<Func<Holder.Nested, string?>> nested = n => n.GetName();
        Assert.Equal(typeof(NestedExtensions), ((MethodCallExpression)nested.Body).Method.DeclaringType);
    }

    /// <summary>
    /// Distinct drops View's repeated 1 so each value is one case. 5, 7 and 13 add combinations,
    /// and 8 is a bit with no member.
    /// </summary>
    public static TheoryData<Permissions> PermissionValues => new(Enum.GetValues<Permissions>().Distinct().Concat([(Permissions)5, (Permissions)7, (Permissions)8, (Permissions)13]));

    [Theory]
    [MemberData(nameof(PermissionValues))]
    public void GeneratedFlagsMembersMatchReflection(Permissions value)
    {
        Assert.Equal(EnumExtensions.ToValue(value), value.ToValue());
        Assert.Equal(EnumExtensions.IsDefined(value), value.IsDefined());
        Assert.Equal(EnumExtensions.GetFlags(value), value.GetFlags());
        Assert.Equal(EnumExtensions.GetName(value), value.GetName());
        Assert.Equal(EnumExtensions.GetDisplayName(value), value.GetDisplayName());
    }

    /// <summary>
    /// -127, 5 and -2 are not members, so they test the fallbacks for signed values.
    /// </summary>
    public static TheoryData<Level> LevelValues => new(Enum.GetValues<Level>().Concat([(Level)(-127), (Level)5, (Level)(-2)]));

    [Theory]
    [MemberData(nameof(LevelValues))]
    public void GeneratedSignedMembersMatchReflection(Level value)
    {
        Assert.Equal(EnumExtensions.ToValue(value), value.ToValue());
        Assert.Equal(EnumExtensions.IsDefined(value), value.IsDefined());
        Assert.Equal(EnumExtensions.GetFlags(value), value.GetFlags());
        Assert.Equal(EnumExtensions.GetName(value), value.GetName());
        Assert.Equal(EnumExtensions.GetDisplayName(value), value.GetDisplayName());
    }

    [Fact]
    public void GeneratedMembersZeroExtendAndFallBack()
    {
        // -1 is the byte 0xFF, zero-extended to 255 rather than sign-extended.
        Assert.Equal(255UL, Level.Minus.ToValue());
        // -127 is 0x81, the bits 0x01 and 0x80, so the flags are One and Lowest.
        Assert.Equal([Level.One, Level.Lowest], ((Level)(-127)).GetFlags());
        Assert.Equal("Highest", Level.Max.GetDisplayName());
        Assert.Equal("Zero", Level.Zero.GetDisplayName());
        // 5 is Read | Execute: each flag's display name is joined by a comma and space, and the
        // bit 1 shows as View.
        Assert.Equal("View, Execute", ((Permissions)5).GetDisplayName());
    }
}
