namespace DrameTo.BinaryTools;

/// <summary>
/// A 24-bit signed integer, stored in three bytes. Converting an int keeps its low 24 bits, and
/// the top one of those is the sign.
/// </summary>
public readonly struct Int24
{
    private const int Size = 3;
    
    private readonly int _value;
    
    private Int24(int value)
    {
        // Shifting the low 24 bits up and arithmetically back down sign-extends bit 23.
        _value = value << 8 >> 8;
    }
    
    public static explicit operator Int24(int value) => new(value);
    
    public static implicit operator int(Int24 value) => value._value;
    
    /// <summary>
    /// Reads the first three bytes, most significant first: FF FF FE gives -2. A span shorter
    /// than three bytes throws ArgumentOutOfRangeException, as BinaryPrimitives does.
    /// </summary>
    public static Int24 ReadBigEndian(ReadOnlySpan<byte> buffer)
    {
        ThrowHelper.ThrowIfLessThan(buffer.Length, Size);
        return new Int24(buffer[0] << 16 | buffer[1] << 8 | buffer[2]);
    }
    
    public static Int24 ReadLittleEndian(ReadOnlySpan<byte> buffer)
    {
        ThrowHelper.ThrowIfLessThan(buffer.Length, Size);
        return new Int24(buffer[2] << 16 | buffer[1] << 8 | buffer[0]);
    }
    
    /// <summary>
    /// Writes exactly three bytes; a shorter span throws before any byte is written.
    /// </summary>
    public static void WriteBigEndian(Span<byte> buffer, Int24 value)
    {
        ThrowHelper.ThrowIfLessThan(buffer.Length, Size);
        buffer[0] = (byte)(value._value >> 16);
        buffer[1] = (byte)(value._value >> 8);
        buffer[2] = (byte)value._value;
    }
    
    public static void WriteLittleEndian(Span<byte> buffer, Int24 value)
    {
        ThrowHelper.ThrowIfLessThan(buffer.Length, Size);
        buffer[0] = (byte)value._value;
        buffer[1] = (byte)(value._value >> 8);
        buffer[2] = (byte)(value._value >> 16);
    }
}
