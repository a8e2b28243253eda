namespace DrameTo.BinaryTools.Buffers;

/// <summary>
/// Defines the contract for reading primitive values from a byte span.
/// </summary>
public interface IBufferReader
{
    /// <summary>
    /// Reads a 16-bit signed integer from the specified span.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 16-bit signed integer read from the buffer.</returns>
    short ReadInt16(ReadOnlySpan<byte> buffer);

    /// <summary>
    /// Reads a 16-bit unsigned integer from the specified span.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 16-bit unsigned integer read from the buffer.</returns>
    ushort ReadUInt16(ReadOnlySpan<byte> buffer);

    /// <summary>
    /// Reads a 24-bit signed integer from the specified span.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 24-bit signed integer read from the buffer.</returns>
    Int24 ReadInt24(ReadOnlySpan<byte> buffer);

    /// <summary>
    /// Reads a 24-bit unsigned integer from the specified span.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 24-bit unsigned integer read from the buffer.</returns>
    UInt24 ReadUInt24(ReadOnlySpan<byte> buffer);

    /// <summary>
    /// Reads a 32-bit signed integer from the specified span.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 32-bit signed integer read from the buffer.</returns>
    int ReadInt32(ReadOnlySpan<byte> buffer);

    /// <summary>
    /// Reads a 32-bit unsigned integer from the specified span.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 32-bit unsigned integer read from the buffer.</returns>
    uint ReadUInt32(ReadOnlySpan<byte> buffer);

    /// <summary>
    /// Reads a 64-bit signed integer from the specified span.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 64-bit signed integer read from the buffer.</returns>
    long ReadInt64(ReadOnlySpan<byte> buffer);

    /// <summary>
    /// Reads a 64-bit unsigned integer from the specified span.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The 64-bit unsigned integer read from the buffer.</returns>
    ulong ReadUInt64(ReadOnlySpan<byte> buffer);

    /// <summary>
    /// Reads a single-precision floating-point number from the specified span.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The single-precision floating-point number read from the buffer.</returns>
    float ReadSingle(ReadOnlySpan<byte> buffer);

    /// <summary>
    /// Reads a double-precision floating-point number from the specified span.
    /// </summary>
    /// <param name="buffer">The read-only span containing the bytes to read.</param>
    /// <returns>The double-precision floating-point number read from the buffer.</returns>
    double ReadDouble(ReadOnlySpan<byte> buffer);
}
