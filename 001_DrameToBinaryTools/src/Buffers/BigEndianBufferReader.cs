using System.Buffers.Binary;

#pragma warning disable CA1822
namespace DrameTo.BinaryTools.Buffers;

/// <summary>
/// An <see cref="IBufferReader"/> implementation that reads values using big-endian (network) byte order.
/// </summary>
public sealed class BigEndianBufferReader : IBufferReader
{
    /// <summary>
    /// Reads a 16-bit signed integer from the specified span in big-endian order.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 16-bit signed integer read from the buffer.</returns>
    public short ReadInt16(ReadOnlySpan<byte> buffer)
    {
        // Only the first two bytes are read and any later bytes are ignored. A span shorter than
        // two bytes throws ArgumentOutOfRangeException rather than returning a partial value.
        return BinaryPrimitives.ReadInt16BigEndian(buffer);
    }

    /// <summary>
    /// Reads a 16-bit unsigned integer from the specified span in big-endian order.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 16-bit unsigned integer read from the buffer.</returns>
    public ushort ReadUInt16(ReadOnlySpan<byte> buffer)
    {
        // Bytes 0x12, 0x34 give 0x1234 (4660), because the first byte is the most significant.
        return BinaryPrimitives.ReadUInt16BigEndian(buffer);
    }

    /// <summary>
    /// Reads a 24-bit signed integer from the specified span in big-endian order.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 24-bit signed integer read from the buffer.</returns>
    public Int24 ReadInt24(ReadOnlySpan<byte> buffer)
    {
        // The 24-bit types have no BinaryPrimitives counterpart, so the byte order and length
        // checks belong to Int24 itself.
        return Int24.ReadBigEndian(buffer);
    }

    /// <summary>
    /// Reads a 24-bit unsigned integer from the specified span in big-endian order.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 24-bit unsigned integer read from the buffer.</returns>
    public UInt24 ReadUInt24(ReadOnlySpan<byte> buffer)
    {
        // The conversion is delegated to UInt24, so this reader adds no length check of its own.
        return UInt24.ReadBigEndian(buffer);
    }

    /// <summary>
    /// Reads a 32-bit signed integer from the specified span in big-endian order.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 32-bit signed integer read from the buffer.</returns>
    public int ReadInt32(ReadOnlySpan<byte> buffer)
    {
        // Bytes 0xFF, 0xFF, 0xFF, 0xFE give -2, because the sign bit sits in the first byte.
        return BinaryPrimitives.ReadInt32BigEndian(buffer);
    }

    /// <summary>
    /// Reads a 32-bit unsigned integer from the specified span in big-endian order.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 32-bit unsigned integer read from the buffer.</returns>
    public uint ReadUInt32(ReadOnlySpan<byte> buffer)
    {
        // Only the first four bytes are consumed. The caller must advance its own offset, since
        // this reader keeps no position between calls.
        return BinaryPrimitives.ReadUInt32BigEndian(buffer);
    }

    /// <summary>
    /// Reads a 64-bit signed integer from the specified span in big-endian order.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 64-bit signed integer read from the buffer.</returns>
    public long ReadInt64(ReadOnlySpan<byte> buffer)
    {
        // The span needs at least eight bytes; with fewer, the call throws and nothing is
        // returned.
        return BinaryPrimitives.ReadInt64BigEndian(buffer);
    }

    /// <summary>
    /// Reads a 64-bit unsigned integer from the specified span in big-endian order.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 64-bit unsigned integer read from the buffer.</returns>
    public ulong ReadUInt64(ReadOnlySpan<byte> buffer)
    {
        // The value is built from the first eight bytes with the first byte as the most
        // significant, so 0x01 followed by seven zero bytes gives 2^56.
        return BinaryPrimitives.ReadUInt64BigEndian(buffer);
    }

    /// <summary>
    /// Reads a single-precision floating-point number from the specified span in big-endian order.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The single-precision floating-point number read from the buffer.</returns>
    public float ReadSingle(ReadOnlySpan<byte> buffer)
    {
        // The four bytes are taken as IEEE 754 bits, most significant first, so 0x3F, 0x80, 0x00,
        // 0x00 gives 1.0f. NaN and infinity patterns come back as they are stored, without any
        // check.
        return BinaryPrimitives.ReadSingleBigEndian(buffer);
    }

    /// <summary>
    /// Reads a double-precision floating-point number from the specified span in big-endian order.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The double-precision floating-point number read from the buffer.</returns>
    public double ReadDouble(ReadOnlySpan<byte> buffer)
    {
        // The eight bytes are taken as IEEE 754 bits, most significant first, so 0x3F, 0xF0
        // followed by six zero bytes gives 1.0.
        return BinaryPrimitives.ReadDoubleBigEndian(buffer);
    }
}
