namespace DrameTo.BinaryTools;

/// <summary>
/// A 24-bit unsigned integer, stored in three bytes. Converting a uint keeps its low 24 bits.
/// </summary>
public readonly struct UInt24
{
    private const int Size = 3;
    
    private readonly uint _value;
    
    private UInt24(uint value)
    {
        _value = value & 0xFFFFFF;
    }
    
    public static explicit operator UInt24(uint value) => new(value);
    
    public static implicit operator uint(UInt24 value) => value._value;
    
    /// <summary>
    /// Reads the first three bytes, most significant first: 12 34 56 gives 0x123456. A span
    /// shorter than three bytes throws ArgumentOutOfRangeException, as BinaryPrimitives does.
    /// </summary>
    public static UInt24 ReadBigEndian(ReadOnlySpan<byte> buffer)
    {
        ThrowHelper.ThrowIfLessThan(buffer.Length, Size);
        return new UInt24((uint)(buffer[0] << 16 | buffer[1] << 8 | buffer[2]));
    }
    
    public static UInt24 ReadLittleEndian(ReadOnlySpan<byte> buffer)
    {
        ThrowHelper.ThrowIfLessThan(buffer.Length, Size);
        return new UInt24((uint)(buffer[2] << 16 | buffer[1] << 8 | buffer[0]));
    }
    
    /// <summary>
    /// Writes exactly three bytes; a shorter span throws before any byte is written.
    /// </summary>
    public static void WriteBigEndian(Span<byte> buffer, UInt24 value)
    {
        ThrowHelper.ThrowIfLessThan(buffer.Length, Size);
        buffer[0] = (byte)(value._value >> 16);
        buffer[1] = (byte)(value._value >> 8);
        buffer[2] = (byte)value._value;
    }
    
    public static void WriteLittleEndian(Span<byte> buffer, UInt24 value)
    {
        ThrowHelper.ThrowIfLessThan(buffer.Length, Size);
        buffer[0] = (byte)value._value;
        buffer[1] = (byte)(value._value >> 8);
        buffer[2] = (byte)(value._value >> 16);
    }
}
