namespace DrameTo.BinaryTools.Buffers;

/// <summary>
/// Defines the contract for writing primitive values to a byte span.
/// </summary>
public interface IBufferWriter
{
    /// <summary>
    /// Writes a 16-bit signed integer to the specified span.
    /// </summary>
    /// <param name="buffer">The span in which to write the bytes.</param>
    /// <param name="value">The 16-bit signed integer to write.</param>
    void Write(Span<byte> buffer, short value);

    /// <summary>
    /// Writes a 16-bit unsigned integer to the specified span.
    /// </summary>
    /// <param name="buffer">The span in which to write the bytes.</param>
    /// <param name="value">The 16-bit unsigned integer to write.</param>
    void Write(Span<byte> buffer, ushort value);

    /// <summary>
    /// Writes a 24-bit signed integer to the specified span.
    /// </summary>
    /// <param name="buffer">The span in which to write the bytes.</param>
    /// <param name="value">The 24-bit signed integer to write.</param>
    void Write(Span<byte> buffer, Int24 value);

    /// <summary>
    /// Writes a 24-bit unsigned integer to the specified span.
    /// </summary>
    /// <param name="buffer">The span in which to write the bytes.</param>
    /// <param name="value">The 24-bit unsigned integer to write.</param>
    void Write(Span<byte> buffer, UInt24 value);

    /// <summary>
    /// Writes a 32-bit signed integer to the specified span.
    /// </summary>
    /// <param name="buffer">The span in which to write the bytes.</param>
    /// <param name="value">The 32-bit signed integer to write.</param>
    void Write(Span<byte> buffer, int value);

    /// <summary>
    /// Writes a 32-bit unsigned integer to the specified span.
    /// </summary>
    /// <param name="buffer">The span in which to write the bytes.</param>
    /// <param name="value">The 32-bit unsigned integer to write.</param>
    void Write(Span<byte> buffer, uint value);

    /// <summary>
    /// Writes a 64-bit signed integer to the specified span.
    /// </summary>
    /// <param name="buffer">The span in which to write the bytes.</param>
    /// <param name="value">The 64-bit signed integer to write.</param>
    void Write(Span<byte> buffer, long value);

    /// <summary>
    /// Writes a 64-bit unsigned integer to the specified span.
    /// </summary>
    /// <param name="buffer">The span in which to write the bytes.</param>
    /// <param name="value">The 64-bit unsigned integer to write.</param>
    void Write(Span<byte> buffer, ulong value);

    /// <summary>
    /// Writes a single-precision floating-point number to the specified span.
    /// </summary>
    /// <param name="buffer">The span in which to write the bytes.</param>
    /// <param name="value">The single-precision floating-point number to write.</param>
    void Write(Span<byte> buffer, float value);

    /// <summary>
    /// Writes a double-precision floating-point number to the specified span.
    /// </summary>
    /// <param name="buffer">The span in which to write the bytes.</param>
    /// <param name="value">The double-precision floating-point number to write.</param>
    void Write(Span<byte> buffer, double value);
}
