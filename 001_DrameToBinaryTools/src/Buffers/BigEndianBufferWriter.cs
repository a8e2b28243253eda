using System.Buffers.Binary;

#pragma warning disable CA1822
namespace DrameTo.BinaryTools.Buffers;

/// <summary>
/// An <see cref="IBufferWriter"/> implementation that writes values using big-endian (network) byte order.
/// </summary>
public sealed class BigEndianBufferWriter : IBufferWriter
{
    /// <summary>
    /// Writes a 16-bit signed integer to the specified span in big-endian order.
    /// </summary>
    /// <param name="buffer">The span in which to write the bytes.</param>
    /// <param name="value">The 16-bit signed integer to write.</param>
    public void Write(Span<byte> buffer, short value)
    {
        // Writes exactly two bytes at the start of the span and leaves the rest untouched. A span
        // shorter than two bytes throws before anything is written.
        BinaryPrimitives.WriteInt16BigEndian(buffer, value);
    }

    /// <summary>
    /// Writes a 16-bit unsigned integer to the specified span in big-endian order.
    /// </summary>
    /// <param name="buffer">The span in which to write the bytes.</param>
    /// <param name="value">The 16-bit unsigned integer to write.</param>
    public void Write(Span<byte> buffer, ushort value)
    {
        // 4660 (0x1234) is written as 0x12, 0x34, with the most significant byte first.
        BinaryPrimitives.WriteUInt16BigEndian(buffer, value);
    }

    /// <summary>
    /// Writes a 24-bit signed integer to the specified span in big-endian order.
    /// </summary>
    /// <param name="buffer">The span in which to write the bytes.</param>
    /// <param name="value">The 24-bit signed integer to write.</param>
    public void Write(Span<byte> buffer, Int24 value)
    {
        // Writing is delegated to Int24 because BinaryPrimitives has no 24-bit method. The span
        // length rules come from that type.
        Int24.WriteBigEndian(buffer, value);
    }

    /// <summary>
    /// Writes a 24-bit unsigned integer to the specified span in big-endian order.
    /// </summary>
    /// <param name="buffer">The span in which to write the bytes.</param>
    /// <param name="value">The 24-bit unsigned integer to write.</param>
    public void Write(Span<byte> buffer, UInt24 value)
    {
        // The caller has to size the span for the three-byte UInt24 encoding that this call
        // produces.
        UInt24.WriteBigEndian(buffer, value);
    }

    /// <summary>
    /// Writes a 32-bit signed integer to the specified span in big-endian order.
    /// </summary>
    /// <param name="buffer">The span in which to write the bytes.</param>
    /// <param name="value">The 32-bit signed integer to write.</param>
    public void Write(Span<byte> buffer, int value)
    {
        // A negative value is written in two's complement, so -2 becomes 0xFF, 0xFF, 0xFF, 0xFE.
        BinaryPrimitives.WriteInt32BigEndian(buffer, value);
    }

    /// <summary>
    /// Writes a 32-bit unsigned integer to the specified span in big-endian order.
    /// </summary>
    /// <param name="buffer">The span in which to write the bytes.</param>
    /// <param name="value">The 32-bit unsigned integer to write.</param>
    public void Write(Span<byte> buffer, uint value)
    {
        // Four bytes are written with the most significant first, which matches what
        // BigEndianBufferReader.ReadUInt32 expects.
        BinaryPrimitives.WriteUInt32BigEndian(buffer, value);
    }

    /// <summary>
    /// Writes a 64-bit signed integer to the specified span in big-endian order.
    /// </summary>
    /// <param name="buffer">The span in which to write the bytes.</param>
    /// <param name="value">The 64-bit signed integer to write.</param>
    public void Write(Span<byte> buffer, long value)
    {
        // The span needs at least eight bytes; with fewer, the call throws and no byte is changed.
        BinaryPrimitives.WriteInt64BigEndian(buffer, value);
    }

    /// <summary>
    /// Writes a 64-bit unsigned integer to the specified span in big-endian order.
    /// </summary>
    /// <param name="buffer">The span in which to write the bytes.</param>
    /// <param name="value">The 64-bit unsigned integer to write.</param>
    public void Write(Span<byte> buffer, ulong value)
    {
        // 2^56 is written as 0x01 followed by seven zero bytes.
        BinaryPrimitives.WriteUInt64BigEndian(buffer, value);
    }

    /// <summary>
    /// Writes a single-precision floating-point number to the specified span in big-endian order.
    /// </summary>
    /// <param name="buffer">The span in which to write the bytes.</param>
    /// <param name="value">The single-precision floating-point number to write.</param>
    public void Write(Span<byte> buffer, float value)
    {
        // The raw IEEE 754 bits are written most significant first, so 1.0f becomes 0x3F, 0x80,
        // 0x00, 0x00.
        BinaryPrimitives.WriteSingleBigEndian(buffer, value);
    }

    /// <summary>
    /// Writes a double-precision floating-point number to the specified span in big-endian order.
    /// </summary>
    /// <param name="buffer">The span in which to write the bytes.</param>
    /// <param name="value">The double-precision floating-point number to write.</param>
    public void Write(Span<byte> buffer, double value)
    {
        // All eight IEEE 754 bytes are written unchanged, so a NaN value is stored as its own bit
        // pattern.
        BinaryPrimitives.WriteDoubleBigEndian(buffer, value);
    }
}
