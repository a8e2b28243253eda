using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace DrameTo.BinaryTools;

/// <summary>
/// Argument checks shared by the writers and collections. Each throws the exception type that .NET
/// itself uses for the same case, and hands on to .NET's own check where one exists.
/// </summary>
public static class ThrowHelper
{
    public static void ThrowIfNull([NotNull] object? value, [CallerArgumentExpression(nameof(value))] string? paramName = null)
    {
        ArgumentNullException.ThrowIfNull(value, paramName);
    }
    
    public static void ThrowIfFalse([DoesNotReturnIf(false)] bool condition, string? paramName, string? message)
    {
        if (!condition)
            throw new ArgumentException(message, paramName);
    }
    
    /// <summary>
    /// Throws when array is null, offset lies outside it, or fewer than count elements follow
    /// offset. A negative count is left to the caller's own ThrowIfLessThan(count, 0).
    /// </summary>
    public static void ThrowIfInvalidBuffer<T>([NotNull] T[]? array, int offset, int count, [CallerArgumentExpression(nameof(array))] string? paramName = null)
    {
        ArgumentNullException.ThrowIfNull(array, paramName);
        ArgumentOutOfRangeException.ThrowIfNegative(offset);
        ArgumentOutOfRangeException.ThrowIfGreaterThan(offset, array.Length);
        ArgumentOutOfRangeException.ThrowIfGreaterThan(count, array.Length - offset);
    }
    
    public static void ThrowIfLessThan<T>(T value, T other, [CallerArgumentExpression(nameof(value))] string? paramName = null)
        where T : IComparable<T>
    {
        ArgumentOutOfRangeException.ThrowIfLessThan(value, other, paramName);
    }
    
    public static void ThrowIfNotEqual<T>(T value, T other, [CallerArgumentExpression(nameof(value))] string? paramName = null)
        where T : IEquatable<T>?
    {
        ArgumentOutOfRangeException.ThrowIfNotEqual(value, other, paramName);
    }
    
    /// <summary>
    /// Throws unless min &lt;= value &lt;= max; both bounds are allowed.
    /// </summary>
    public static void ThrowIfNotBetweenOrEqualTo<T>(T value, T min, T max, [CallerArgumentExpression(nameof(value))] string? paramName = null)
        where T : IComparable<T>
    {
        ArgumentOutOfRangeException.ThrowIfLessThan(value, min, paramName);
        ArgumentOutOfRangeException.ThrowIfGreaterThan(value, max, paramName);
    }
    
    /// <summary>
    /// Throws unless min &lt;= value &lt; max; max itself is out of range, as an index equal to
    /// Count is.
    /// </summary>
    public static void ThrowIfOutOfRange<T>(T value, T min, T max, [CallerArgumentExpression(nameof(value))] string? paramName = null)
        where T : IComparable<T>
    {
        ArgumentOutOfRangeException.ThrowIfLessThan(value, min, paramName);
        ArgumentOutOfRangeException.ThrowIfGreaterThanOrEqual(value, max, paramName);
    }
}
