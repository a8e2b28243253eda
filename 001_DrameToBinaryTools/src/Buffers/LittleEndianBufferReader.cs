using System.Buffers.Binary;

#pragma warning disable CA1822
namespace DrameTo.BinaryTools.Buffers;

/// <summary>
/// An <see cref="IBufferReader"/> implementation that reads values using little-endian byte order.
/// </summary>
public sealed class LittleEndianBufferReader : IBufferReader
{
    /// <summary>
    /// Reads a 16-bit signed integer from the specified span in little-endian order.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 16-bit signed integer read from the buffer.</returns>
    public short ReadInt16(ReadOnlySpan<byte> buffer)
    {
        // Only the first two bytes are read, with the first byte as the least significant. A span
        // shorter than two bytes throws ArgumentOutOfRangeException.
        return BinaryPrimitives.ReadInt16LittleEndian(buffer);
    }

    /// <summary>
    /// Reads a 16-bit unsigned integer from the specified span in little-endian order.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 16-bit unsigned integer read from the buffer.</returns>
    public ushort ReadUInt16(ReadOnlySpan<byte> buffer)
    {
        // Bytes 0x34, 0x12 give 0x1234 (4660), which is the reverse of the big-endian reader.
        return BinaryPrimitives.ReadUInt16LittleEndian(buffer);
    }

    /// <summary>
    /// Reads a 24-bit signed integer from the specified span in little-endian order.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 24-bit signed integer read from the buffer.</returns>
    public Int24 ReadInt24(ReadOnlySpan<byte> buffer)
    {
        // Int24 handles the low-byte-first decoding, since BinaryPrimitives offers no 24-bit read.
        return Int24.ReadLittleEndian(buffer);
    }

    /// <summary>
    /// Reads a 24-bit unsigned integer from the specified span in little-endian order.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 24-bit unsigned integer read from the buffer.</returns>
    public UInt24 ReadUInt24(ReadOnlySpan<byte> buffer)
    {
        // The conversion is delegated to UInt24, so this reader adds no length check of its own.
        return UInt24.ReadLittleEndian(buffer);
    }

    /// <summary>
    /// Reads a 32-bit signed integer from the specified span in little-endian order.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 32-bit signed integer read from the buffer.</returns>
    public int ReadInt32(ReadOnlySpan<byte> buffer)
    {
        // Bytes 0xFE, 0xFF, 0xFF, 0xFF give -2, because the sign bit sits in the last of the four
        // bytes.
        return BinaryPrimitives.ReadInt32LittleEndian(buffer);
    }

    /// <summary>
    /// Reads a 32-bit unsigned integer from the specified span in little-endian order.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 32-bit unsigned integer read from the buffer.</returns>
    public uint ReadUInt32(ReadOnlySpan<byte> buffer)
    {
        // Only four bytes are consumed. The caller must advance its own offset, since the reader
        // keeps no position.
        return BinaryPrimitives.ReadUInt32LittleEndian(buffer);
    }

    /// <summary>
    /// Reads a 64-bit signed integer from the specified span in little-endian order.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 64-bit signed integer read from the buffer.</returns>
    public long ReadInt64(ReadOnlySpan<byte> buffer)
    {
        // The span needs at least eight bytes; with fewer, the call throws and nothing is
        // returned.
        return BinaryPrimitives.ReadInt64LittleEndian(buffer);
    }

    /// <summary>
    /// Reads a 64-bit unsigned integer from the specified span in little-endian order.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 64-bit unsigned integer read from the buffer.</returns>
    public ulong ReadUInt64(ReadOnlySpan<byte> buffer)
    {
        // Seven zero bytes followed by 0x01 give 2^56, because the last byte is the most
        // significant.
        return BinaryPrimitives.ReadUInt64LittleEndian(buffer);
    }

    /// <summary>
    /// Reads a single-precision floating-point number from the specified span in little-endian order.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The single-precision floating-point number read from the buffer.</returns>
    public float ReadSingle(ReadOnlySpan<byte> buffer)
    {
        // The bytes are taken as IEEE 754 bits, least significant first, so 0x00, 0x00, 0x80, 0x3F
        // gives 1.0f.
        return BinaryPrimitives.ReadSingleLittleEndian(buffer);
    }

    /// <summary>
    /// Reads a double-precision floating-point number from the specified span in little-endian order.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The double-precision floating-point number read from the buffer.</returns>
    public double ReadDouble(ReadOnlySpan<byte> buffer)
    {
        // Six zero bytes followed by 0xF0, 0x3F give 1.0. NaN and infinity patterns come back as
        // they are stored.
        return BinaryPrimitives.ReadDoubleLittleEndian(buffer);
    }
}
