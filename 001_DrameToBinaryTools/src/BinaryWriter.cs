/*
 * Writes numbers, 24-bit integers, raw bytes and strings to a wrapped Stream, using the byte order
 * chosen by BigEndian. Array and span overloads either pass bytes straight to BaseStream.Write or
 * loop over the scalar Write methods, so every multi-byte value is ordered in one place. Each
 * WriteAt overload calls JumpTo and then the matching Write, so it leaves the position just after
 * the data it wrote. With AutoExpand set, the Position setter, Skip and JumpTo handle a target
 * past the end by seeking to the end and calling Pad for the gap; Align does this even without
 * AutoExpand. Strings are written raw, NUL-terminated or with a ushort length prefix, using
 * Encoding unless a call passes its own.
 */
using System;
using System.Buffers;
using System.Buffers.Binary;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using DrameTo.BinaryTools.Streams;

namespace DrameTo.BinaryTools;

public sealed partial class BinaryWriter : IDisposable
{
    /// <summary>
    /// Set once in the constructor. Dispose reads it to decide whether the stream is only flushed
    /// (true) or disposed with the writer (false).
    /// </summary>
    private readonly bool _leaveOpen;
    /// <summary>
    /// Set by the first Dispose call so later calls return at once. None of the Write methods check
    /// it; after Dispose they still call BaseStream directly.
    /// </summary>
    private bool _disposed;
    
    /// <summary>
    /// Used by every string overload that takes no Encoding argument, and read at the moment of
    /// each call. A null assignment is not rejected here, but the next such write throws through
    /// ThrowIfNull(encoding) in the overload it forwards to.
    /// </summary>
    public Encoding Encoding { get; set; } = Encoding.UTF8;
    
    
    /// <summary>
    /// Rejects a null or non-writable stream before storing it. No seek happens here, so writing
    /// begins at whatever position the stream already has.
    /// </summary>
    public BinaryWriter(Stream stream, bool leaveOpen = false)
    {
        ThrowHelper.ThrowIfNull(stream);
        ThrowHelper.ThrowIfFalse(stream.CanWrite, nameof(stream.CanWrite), "Stream is not writable.");
        
        _leaveOpen = leaveOpen;
        BaseStream = stream;
    }
    
    /// <summary>
    /// The chained constructor runs first, so the stream checks fail before the source writer is
    /// read. BigEndian, Encoding and AutoExpand are copied once, so reassigning them later on
    /// either writer does not affect the other.
    /// </summary>
    public BinaryWriter(BinaryWriter writer, Stream stream, bool leaveOpen = false) : this(stream, leaveOpen)
    {
        BigEndian = writer.BigEndian;
        Encoding = writer.Encoding;
        AutoExpand = writer.AutoExpand;
    }
    
    
    /// <summary>
    /// False, the default, means little-endian. Every scalar write reads this flag, so changing it
    /// partway through changes only the values written after that point.
    /// </summary>
    public bool BigEndian { get; set; }
    
    
    /// <summary>
    /// Reads come straight from the stream. The setter is the only place here where setting a
    /// position can grow the stream.
    /// </summary>
    public long Position
    {
        get => BaseStream.Position;
        set
        {
            // Example: Length 100 and value 120 with AutoExpand set. The stream moves to 100 and
            // Pad(20) covers the gap. Without AutoExpand, or when value is at most Length, the
            // value goes straight to the stream, which then decides how to handle a position past
            // its end.
            if (AutoExpand && value > BaseStream.Length)
            {
                var difference = value - BaseStream.Length;
                
                BaseStream.Position = BaseStream.Length;
                Pad(difference);
            }
            else
            {
                BaseStream.Position = value;
            }
        }
    }
    
    public long Length => BaseStream.Length;
    
    public Stream BaseStream { get; }
    
    /// <summary>
    /// Decides whether the Position setter, Skip and JumpTo fill a gap past the end. Because every
    /// WriteAt goes through JumpTo, it affects those overloads too. Align ignores it.
    /// </summary>
    public bool AutoExpand { get; set; }
    
    
    /// <summary>
    /// Writes the bytes as given, with no length or marker. A null array throws, and an empty array
    /// returns without touching the stream.
    /// </summary>
    public void Write(byte[] buffer)
    {
        ThrowHelper.ThrowIfNull(buffer);
        
        if (buffer.Length == 0)
            return;
        
        BaseStream.Write(buffer);
    }
    
    public void Write(byte[] buffer, int offset, int count)
    {
        // The range check covers buffer, offset and count together; a negative count is then
        // rejected on its own line.
        ThrowHelper.ThrowIfInvalidBuffer(buffer, offset, count);
        ThrowHelper.ThrowIfLessThan(count, 0);
        
        // An empty buffer or a zero count returns before any stream call, so nothing is written
        // and the position does not move.
        if (buffer.Length == 0 || count == 0)
            return;
        
        BaseStream.Write(buffer.AsSpan(offset, count));
    }
    
    /// <summary>
    /// A span cannot be null, so there is no null check. An empty or default span writes nothing.
    /// </summary>
    public void Write(ReadOnlySpan<byte> buffer)
    {
        if (buffer.Length == 0)
            return;
        
        BaseStream.Write(buffer);
    }
    
    public void Write(sbyte[] buffer)
    {
        ThrowHelper.ThrowIfNull(buffer);
        
        if (buffer.Length == 0)
            return;
        
        // MemoryMarshal.Cast views the same memory as bytes without copying it. The
        // two's-complement bits stay as they are, so -1 goes out as 0xFF and -128 as 0x80.
        var byteBuffer = MemoryMarshal.Cast<sbyte, byte>(buffer);
        
        BaseStream.Write(byteBuffer);
    }
    
    public void Write(sbyte[] buffer, int offset, int count)
    {
        ThrowHelper.ThrowIfInvalidBuffer(buffer, offset, count);
        ThrowHelper.ThrowIfLessThan(count, 0);
        
        if (buffer.Length == 0 || count == 0)
            return;
        
        // The slice is taken before the cast, so only the requested range goes out. For example,
        // offset 2 and count 3 on a 10-element array writes elements 2, 3 and 4.
        var byteBuffer = MemoryMarshal.Cast<sbyte, byte>(buffer.AsSpan(offset, count));
        
        BaseStream.Write(byteBuffer);
    }
    
    public void Write(ReadOnlySpan<sbyte> buffer)
    {
        if (buffer.Length == 0)
            return;
        
        var byteBuffer = MemoryMarshal.Cast<sbyte, byte>(buffer);
        
        BaseStream.Write(byteBuffer);
    }
    
    /// <summary>
    /// Each element goes through the scalar Write(short), so BigEndian applies to every element and
    /// each one is a separate 2-byte stream write. The same loop pattern is used for every wider
    /// element type below.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(short[] buffer)
    {
        ThrowHelper.ThrowIfNull(buffer);
        
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
            Write(value);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(short[] buffer, int offset, int count)
    {
        ThrowHelper.ThrowIfInvalidBuffer(buffer, offset, count);
        ThrowHelper.ThrowIfLessThan(count, 0);
        
        if (buffer.Length == 0 || count == 0)
            return;
        
        // Indices run from offset to offset + count - 1. For example, offset 4 and count 3 writes
        // indices 4, 5 and 6, six bytes in all.
        for (var i = offset; i < offset + count; i++)
            Write(buffer[i]);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(ReadOnlySpan<short> buffer)
    {
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
            Write(value);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(ushort[] buffer)
    {
        ThrowHelper.ThrowIfNull(buffer);
        
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
            Write(value);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(ushort[] buffer, int offset, int count)
    {
        ThrowHelper.ThrowIfInvalidBuffer(buffer, offset, count);
        ThrowHelper.ThrowIfLessThan(count, 0);
        
        if (buffer.Length == 0 || count == 0)
            return;
        
        for (var i = offset; i < offset + count; i++)
            Write(buffer[i]);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(ReadOnlySpan<ushort> buffer)
    {
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
            Write(value);
    }

    /// <summary>
    /// Int24 elements take 3 bytes each with nothing between them, so 5 elements produce 15 bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(Int24[] buffer)
    {
        ThrowHelper.ThrowIfNull(buffer);
        
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
            Write(value);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(Int24[] buffer, int offset, int count)
    {
        ThrowHelper.ThrowIfInvalidBuffer(buffer, offset, count);
        ThrowHelper.ThrowIfLessThan(count, 0);
        
        if (buffer.Length == 0 || count == 0)
            return;
        
        for (var i = offset; i < offset + count; i++)
            Write(buffer[i]);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(ReadOnlySpan<Int24> buffer)
    {
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
            Write(value);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(UInt24[] buffer)
    {
        ThrowHelper.ThrowIfNull(buffer);
        
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
            Write(value);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(UInt24[] buffer, int offset, int count)
    {
        ThrowHelper.ThrowIfInvalidBuffer(buffer, offset, count);
        ThrowHelper.ThrowIfLessThan(count, 0);
        
        if (buffer.Length == 0 || count == 0)
            return;
        
        for (var i = offset; i < offset + count; i++)
            Write(buffer[i]);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(ReadOnlySpan<UInt24> buffer)
    {
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
            Write(value);
    }

    /// <summary>
    /// Each int element produces 4 bytes in the order set by BigEndian, so an array of 10 writes 40
    /// bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(int[] buffer)
    {
        ThrowHelper.ThrowIfNull(buffer);
        
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
            Write(value);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(int[] buffer, int offset, int count)
    {
        ThrowHelper.ThrowIfInvalidBuffer(buffer, offset, count);
        ThrowHelper.ThrowIfLessThan(count, 0);
        
        if (buffer.Length == 0 || count == 0)
            return;
        
        for (var i = offset; i < offset + count; i++)
            Write(buffer[i]);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(ReadOnlySpan<int> buffer)
    {
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
            Write(value);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(uint[] buffer)
    {
        ThrowHelper.ThrowIfNull(buffer);
        
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
            Write(value);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(uint[] buffer, int offset, int count)
    {
        ThrowHelper.ThrowIfInvalidBuffer(buffer, offset, count);
        ThrowHelper.ThrowIfLessThan(count, 0);
        
        if (buffer.Length == 0 || count == 0)
            return;
        
        for (var i = offset; i < offset + count; i++)
            Write(buffer[i]);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(ReadOnlySpan<uint> buffer)
    {
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
            Write(value);
    }

    /// <summary>
    /// Each long element produces 8 bytes, so the total is 8 times the element count.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(long[] buffer)
    {
        ThrowHelper.ThrowIfNull(buffer);
        
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
            Write(value);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(long[] buffer, int offset, int count)
    {
        ThrowHelper.ThrowIfInvalidBuffer(buffer, offset, count);
        ThrowHelper.ThrowIfLessThan(count, 0);
        
        if (buffer.Length == 0 || count == 0)
            return;
        
        for (var i = offset; i < offset + count; i++)
            Write(buffer[i]);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(ReadOnlySpan<long> buffer)
    {
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
            Write(value);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(ulong[] buffer)
    {
        ThrowHelper.ThrowIfNull(buffer);
        
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
            Write(value);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(ulong[] buffer, int offset, int count)
    {
        ThrowHelper.ThrowIfInvalidBuffer(buffer, offset, count);
        ThrowHelper.ThrowIfLessThan(count, 0);
        
        if (buffer.Length == 0 || count == 0)
            return;
        
        for (var i = offset; i < offset + count; i++)
            Write(buffer[i]);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(ReadOnlySpan<ulong> buffer)
    {
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
            Write(value);
    }

    /// <summary>
    /// Floats are written as their 4-byte IEEE 754 bit patterns, in the order set by BigEndian.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(float[] buffer)
    {
        ThrowHelper.ThrowIfNull(buffer);
        
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
            Write(value);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(float[] buffer, int offset, int count)
    {
        ThrowHelper.ThrowIfInvalidBuffer(buffer, offset, count);
        ThrowHelper.ThrowIfLessThan(count, 0);
        
        if (buffer.Length == 0 || count == 0)
            return;
        
        for (var i = offset; i < offset + count; i++)
            Write(buffer[i]);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(ReadOnlySpan<float> buffer)
    {
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
            Write(value);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(double[] buffer)
    {
        ThrowHelper.ThrowIfNull(buffer);
        
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
            Write(value);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(double[] buffer, int offset, int count)
    {
        ThrowHelper.ThrowIfInvalidBuffer(buffer, offset, count);
        ThrowHelper.ThrowIfLessThan(count, 0);
        
        if (buffer.Length == 0 || count == 0)
            return;
        
        for (var i = offset; i < offset + count; i++)
            Write(buffer[i]);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(ReadOnlySpan<double> buffer)
    {
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
            Write(value);
    }

    /// <summary>
    /// Uses the writer's current Encoding, read at this call.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(string[] buffer)
    {
        Write(buffer, Encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(string[] buffer, Encoding encoding)
    {
        ThrowHelper.ThrowIfNull(buffer);
        ThrowHelper.ThrowIfNull(encoding);
        
        if (buffer.Length == 0)
            return;
        
        // Strings are written one after another with nothing to mark where one ends. A null
        // element throws, reported under the name buffer, and any strings before it have already
        // been written to the stream.
        foreach (var value in buffer)
        {
            ThrowHelper.ThrowIfNull(value, nameof(buffer));
            WriteStringCore(value, encoding);
        }
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(string[] buffer, int offset, int count)
    {
        Write(buffer, offset, count, Encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(string[] buffer, int offset, int count, Encoding encoding)
    {
        ThrowHelper.ThrowIfInvalidBuffer(buffer, offset, count);
        ThrowHelper.ThrowIfLessThan(count, 0);
        // The encoding is checked after the range checks, so a bad range is reported before a null
        // encoding.
        ThrowHelper.ThrowIfNull(encoding);
        
        if (buffer.Length == 0 || count == 0)
            return;
        
        for (var i = offset; i < offset + count; i++)
        {
            var value = buffer[i];
            
            ThrowHelper.ThrowIfNull(value, nameof(buffer));
            WriteStringCore(value, encoding);
        }
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(ReadOnlySpan<string> buffer)
    {
        Write(buffer, Encoding);
    }
    
    /// <summary>
    /// Only the encoding needs a null check; null elements are caught one by one in the loop.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(ReadOnlySpan<string> buffer, Encoding encoding)
    {
        ThrowHelper.ThrowIfNull(encoding);
        
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
        {
            ThrowHelper.ThrowIfNull(value, nameof(buffer));
            WriteStringCore(value, encoding);
        }
    }
    
    /// <summary>
    /// Each string is followed by an encoded NUL character, so a reader can find the end of each
    /// string by scanning for it.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteTerminatedString(string[] buffer)
    {
        WriteTerminatedString(buffer, Encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteTerminatedString(string[] buffer, Encoding encoding)
    {
        ThrowHelper.ThrowIfNull(buffer);
        ThrowHelper.ThrowIfNull(encoding);
        
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
        {
            ThrowHelper.ThrowIfNull(value, nameof(buffer));
            // A null element throws after the earlier strings, each with its own terminator, have
            // already been written.
            WriteTerminatedStringCore(value, encoding);
        }
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteTerminatedString(string[] buffer, int offset, int count)
    {
        WriteTerminatedString(buffer, offset, count, Encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteTerminatedString(string[] buffer, int offset, int count, Encoding encoding)
    {
        ThrowHelper.ThrowIfInvalidBuffer(buffer, offset, count);
        ThrowHelper.ThrowIfLessThan(count, 0);
        ThrowHelper.ThrowIfNull(encoding);
        
        if (buffer.Length == 0 || count == 0)
            return;
        
        for (var i = offset; i < offset + count; i++)
        {
            var value = buffer[i];
            
            ThrowHelper.ThrowIfNull(value, nameof(buffer));
            WriteTerminatedStringCore(value, encoding);
        }
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteTerminatedString(ReadOnlySpan<string> buffer)
    {
        WriteTerminatedString(buffer, Encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteTerminatedString(ReadOnlySpan<string> buffer, Encoding encoding)
    {
        ThrowHelper.ThrowIfNull(encoding);
        
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
        {
            ThrowHelper.ThrowIfNull(value, nameof(buffer));
            WriteTerminatedStringCore(value, encoding);
        }
    }
    
    /// <summary>
    /// Each string gets its own ushort prefix holding its encoded byte count. A string whose
    /// encoded form is too long to fit the prefix throws after the earlier strings are already
    /// written.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WritePascalString(string[] buffer)
    {
        WritePascalString(buffer, Encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WritePascalString(string[] buffer, Encoding encoding)
    {
        ThrowHelper.ThrowIfNull(buffer);
        ThrowHelper.ThrowIfNull(encoding);
        
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
        {
            ThrowHelper.ThrowIfNull(value, nameof(buffer));
            WritePascalStringCore(value, encoding);
        }
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WritePascalString(string[] buffer, int offset, int count)
    {
        WritePascalString(buffer, offset, count, Encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WritePascalString(string[] buffer, int offset, int count, Encoding encoding)
    {
        ThrowHelper.ThrowIfInvalidBuffer(buffer, offset, count);
        ThrowHelper.ThrowIfLessThan(count, 0);
        ThrowHelper.ThrowIfNull(encoding);
        
        if (buffer.Length == 0 || count == 0)
            return;
        
        for (var i = offset; i < offset + count; i++)
        {
            var value = buffer[i];
            
            ThrowHelper.ThrowIfNull(value, nameof(buffer));
            WritePascalStringCore(value, encoding);
        }
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WritePascalString(ReadOnlySpan<string> buffer)
    {
        WritePascalString(buffer, Encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WritePascalString(ReadOnlySpan<string> buffer, Encoding encoding)
    {
        ThrowHelper.ThrowIfNull(encoding);
        
        if (buffer.Length == 0)
            return;
        
        foreach (var value in buffer)
        {
            ThrowHelper.ThrowIfNull(value, nameof(buffer));
            WritePascalStringCore(value, encoding);
        }
    }
    
    /// <summary>
    /// JumpTo runs first. With AutoExpand set, a target past the end is padded before the data goes
    /// out. The position is not restored afterwards; it ends just after the written data.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, byte[] buffer)
    {
        JumpTo(position);
        Write(buffer);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, byte[] buffer, int offset, int count)
    {
        JumpTo(position);
        Write(buffer, offset, count);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, ReadOnlySpan<byte> buffer)
    {
        JumpTo(position);
        Write(buffer);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, sbyte[] buffer)
    {
        JumpTo(position);
        Write(buffer);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, sbyte[] buffer, int offset, int count)
    {
        JumpTo(position);
        Write(buffer, offset, count);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, ReadOnlySpan<sbyte> buffer)
    {
        JumpTo(position);
        Write(buffer);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, short[] buffer)
    {
        JumpTo(position);
        Write(buffer);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, short[] buffer, int offset, int count)
    {
        JumpTo(position);
        Write(buffer, offset, count);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, ReadOnlySpan<short> buffer)
    {
        JumpTo(position);
        Write(buffer);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, ushort[] buffer)
    {
        JumpTo(position);
        Write(buffer);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, ushort[] buffer, int offset, int count)
    {
        JumpTo(position);
        Write(buffer, offset, count);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, ReadOnlySpan<ushort> buffer)
    {
        JumpTo(position);
        Write(buffer);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, Int24[] buffer)
    {
        JumpTo(position);
        Write(buffer);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, Int24[] buffer, int offset, int count)
    {
        JumpTo(position);
        Write(buffer, offset, count);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, ReadOnlySpan<Int24> buffer)
    {
        JumpTo(position);
        Write(buffer);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, UInt24[] buffer)
    {
        JumpTo(position);
        Write(buffer);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, UInt24[] buffer, int offset, int count)
    {
        JumpTo(position);
        Write(buffer, offset, count);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, ReadOnlySpan<UInt24> buffer)
    {
        JumpTo(position);
        Write(buffer);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, int[] buffer)
    {
        JumpTo(position);
        Write(buffer);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, int[] buffer, int offset, int count)
    {
        JumpTo(position);
        Write(buffer, offset, count);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, ReadOnlySpan<int> buffer)
    {
        JumpTo(position);
        Write(buffer);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, uint[] buffer)
    {
        JumpTo(position);
        Write(buffer);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, uint[] buffer, int offset, int count)
    {
        JumpTo(position);
        Write(buffer, offset, count);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, ReadOnlySpan<uint> buffer)
    {
        JumpTo(position);
        Write(buffer);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, long[] buffer)
    {
        JumpTo(position);
        Write(buffer);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, long[] buffer, int offset, int count)
    {
        JumpTo(position);
        Write(buffer, offset, count);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, ReadOnlySpan<long> buffer)
    {
        JumpTo(position);
        Write(buffer);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, ulong[] buffer)
    {
        JumpTo(position);
        Write(buffer);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, ulong[] buffer, int offset, int count)
    {
        JumpTo(position);
        Write(buffer, offset, count);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, ReadOnlySpan<ulong> buffer)
    {
        JumpTo(position);
        Write(buffer);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, float[] buffer)
    {
        JumpTo(position);
        Write(buffer);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, float[] buffer, int offset, int count)
    {
        JumpTo(position);
        Write(buffer, offset, count);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, ReadOnlySpan<float> buffer)
    {
        JumpTo(position);
        Write(buffer);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, double[] buffer)
    {
        JumpTo(position);
        Write(buffer);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, double[] buffer, int offset, int count)
    {
        JumpTo(position);
        Write(buffer, offset, count);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, ReadOnlySpan<double> buffer)
    {
        JumpTo(position);
        Write(buffer);
    }

    /// <summary>
    /// Passes the writer's current Encoding to the overload that takes one.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, string[] buffer)
    {
        WriteAt(position, buffer, Encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, string[] buffer, Encoding encoding)
    {
        JumpTo(position);
        Write(buffer, encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, string[] buffer, int offset, int count)
    {
        WriteAt(position, buffer, offset, count, Encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, string[] buffer, int offset, int count, Encoding encoding)
    {
        JumpTo(position);
        Write(buffer, offset, count, encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, ReadOnlySpan<string> buffer)
    {
        WriteAt(position, buffer, Encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, ReadOnlySpan<string> buffer, Encoding encoding)
    {
        JumpTo(position);
        Write(buffer, encoding);
    }
    
    /// <summary>
    /// Moves to the position first, then writes each string with its terminator, in the same way as
    /// WriteTerminatedString.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteTerminatedStringAt(long position, string[] buffer)
    {
        WriteTerminatedStringAt(position, buffer, Encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteTerminatedStringAt(long position, string[] buffer, Encoding encoding)
    {
        JumpTo(position);
        WriteTerminatedString(buffer, encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteTerminatedStringAt(long position, string[] buffer, int offset, int count)
    {
        WriteTerminatedStringAt(position, buffer, offset, count, Encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteTerminatedStringAt(long position, string[] buffer, int offset, int count, Encoding encoding)
    {
        JumpTo(position);
        WriteTerminatedString(buffer, offset, count, encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteTerminatedStringAt(long position, ReadOnlySpan<string> buffer)
    {
        WriteTerminatedStringAt(position, buffer, Encoding);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteTerminatedStringAt(long position, ReadOnlySpan<string> buffer, Encoding encoding)
    {
        JumpTo(position);
        WriteTerminatedString(buffer, encoding);    
    }
    
    /// <summary>
    /// Moves to the position first, then writes each string with its length prefix, in the same way
    /// as WritePascalString.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WritePascalStringAt(long position, string[] buffer)
    {
        WritePascalStringAt(position, buffer, Encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WritePascalStringAt(long position, string[] buffer, Encoding encoding)
    {
        JumpTo(position);
        WritePascalString(buffer, encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WritePascalStringAt(long position, string[] buffer, int offset, int count)
    {
        WritePascalStringAt(position, buffer, offset, count, Encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WritePascalStringAt(long position, string[] buffer, int offset, int count, Encoding encoding)
    {
        JumpTo(position);
        WritePascalString(buffer, offset, count, encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WritePascalStringAt(long position, ReadOnlySpan<string> buffer)
    {
        WritePascalStringAt(position, buffer, Encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WritePascalStringAt(long position, ReadOnlySpan<string> buffer, Encoding encoding)
    {
        JumpTo(position);
        WritePascalString(buffer, encoding);
    }
    
    /// <summary>
    /// Moves forward by count bytes. Any gap created past the end is filled with 0x00.
    /// </summary>
    public void Skip(long count)
    {
        Skip(count, 0x00);
    }
    
    public void Skip(long count, byte value)
    {
        // Example: position 90, length 100, count 20 gives a difference of 10. With AutoExpand
        // set, the stream moves to 100 and Pad writes 10 bytes of value.
        var difference = (BaseStream.Position + count) - BaseStream.Length;
        if (AutoExpand && difference > 0)
        {
            BaseStream.Position = BaseStream.Length;
            Pad(difference, value);
        }
        else
        {
            // Otherwise this is a relative seek, so a negative count moves backwards. A forward
            // move past the end without AutoExpand is left to the stream's own Seek.
            BaseStream.Seek(count, SeekOrigin.Current);
        }
    }
    
    /// <summary>
    /// Jumps to an absolute position. Any gap created past the end is filled with 0x00.
    /// </summary>
    public void JumpTo(long position)
    {
        JumpTo(position, 0x00);
    }
    
    public void JumpTo(long position, byte value)
    {
        // With AutoExpand set, a target past the end is reached by writing filler rather than
        // seeking. Example: Length 50 and position 64 moves to 50, then Pad writes 14 bytes of
        // value.
        if (AutoExpand && position > BaseStream.Length)
        {
            BaseStream.Position = BaseStream.Length;
            // Setting Position to Length does not change Length, so this subtraction still gives
            // the full gap.
            Pad(position - BaseStream.Length, value);
        }
        else
        {
            // Without AutoExpand, or for a target inside the stream, this is a plain absolute
            // seek.
            BaseStream.Seek(position, SeekOrigin.Begin);
        }
    }
    
    public void Pad(long count)
    {
        Pad(count, 0x00);
    }
    
    /// <summary>
    /// Aligns the position and fills any gap past the end with 0x00.
    /// </summary>
    public void Align(int alignment)
    {
        Align(alignment, 0x00);
    }
    
    public void Align(int alignment, byte value)
    {
        // The offset comes from AlignmentHelper.GetOffset for the current position and the given
        // alignment.
        var offset = AlignmentHelper.GetOffset(Position, alignment);
        var difference = (BaseStream.Position + offset) - BaseStream.Length;
        // No AutoExpand check here: if moving by offset would pass the end, the gap is always
        // padded with value. Otherwise the stream just seeks forward by offset.
        if (difference > 0)
        {
            BaseStream.Position = BaseStream.Length;
            Pad(difference, value);
        }
        else
        {
            BaseStream.Seek(offset, SeekOrigin.Current);
        }
    }
    
    /// <summary>
    /// Delegates to the BaseStream CreateScope extension from DrameTo.BinaryTools.Streams.
    /// </summary>
    public StreamScope CreateScope()
    {
        return BaseStream.CreateScope();
    }
    
    /// <summary>
    /// Delegates to the stream's CreateScopeAt with the given position; the writer's own settings
    /// are not involved.
    /// </summary>
    public StreamScope CreateScopeAt(long position)
    {
        return BaseStream.CreateScopeAt(position);
    }
    
    
    /// <summary>
    /// A single byte has no byte order, so BigEndian is not read.
    /// </summary>
    public void Write(byte value)
    {
        BaseStream.WriteByte(value);
    }
    
    public void Write(sbyte value)
    {
        // The cast keeps the bit pattern, so -2 is written as 0xFE.
        BaseStream.WriteByte((byte)value);
    }
    
    public void Write(short value)
    {
        // A fixed-size stack buffer avoids allocating for each value. BigEndian picks the order:
        // 0x1234 is written as 12 34 big-endian or 34 12 little-endian.
        Span<byte> buffer = stackalloc byte[2];
        
        if (BigEndian)
            BinaryPrimitives.WriteInt16BigEndian(buffer, value);
        else
            BinaryPrimitives.WriteInt16LittleEndian(buffer, value);
        
        BaseStream.Write(buffer);
    }
    
    public void Write(ushort value)
    {
        Span<byte> buffer = stackalloc byte[2];
        
        if (BigEndian)
            BinaryPrimitives.WriteUInt16BigEndian(buffer, value);
        else
            BinaryPrimitives.WriteUInt16LittleEndian(buffer, value);
        
        BaseStream.Write(buffer);
    }
    
    public void Write(Int24 value)
    {
        // Three bytes are written, matching the 24-bit width. Int24.WriteBigEndian and
        // Int24.WriteLittleEndian fill the buffer in the chosen order.
        Span<byte> buffer = stackalloc byte[3];
        
        if (BigEndian)
            Int24.WriteBigEndian(buffer, value);
        else
            Int24.WriteLittleEndian(buffer, value);
        
        BaseStream.Write(buffer);
    }
    
    public void Write(UInt24 value)
    {
        // Works the same way as the Int24 overload, but with UInt24's own helpers.
        Span<byte> buffer = stackalloc byte[3];
        
        if (BigEndian)
            UInt24.WriteBigEndian(buffer, value);
        else
            UInt24.WriteLittleEndian(buffer, value);
        
        BaseStream.Write(buffer);
    }
    
    public void Write(int value)
    {
        Span<byte> buffer = stackalloc byte[4];
        
        // Example: 0x01020304 is written as 01 02 03 04 when BigEndian is set, and as 04 03 02 01
        // otherwise.
        if (BigEndian)
            BinaryPrimitives.WriteInt32BigEndian(buffer, value);
        else
            BinaryPrimitives.WriteInt32LittleEndian(buffer, value);
        
        BaseStream.Write(buffer);
    }
    
    public void Write(uint value)
    {
        Span<byte> buffer = stackalloc byte[4];
        
        if (BigEndian)
            BinaryPrimitives.WriteUInt32BigEndian(buffer, value);
        else
            BinaryPrimitives.WriteUInt32LittleEndian(buffer, value);
        
        BaseStream.Write(buffer);
    }
    
    public void Write(long value)
    {
        Span<byte> buffer = stackalloc byte[8];
        
        if (BigEndian)
            BinaryPrimitives.WriteInt64BigEndian(buffer, value);
        else
            BinaryPrimitives.WriteInt64LittleEndian(buffer, value);
        
        BaseStream.Write(buffer);
    }
    
    public void Write(ulong value)
    {
        Span<byte> buffer = stackalloc byte[8];
        
        if (BigEndian)
            BinaryPrimitives.WriteUInt64BigEndian(buffer, value);
        else
            BinaryPrimitives.WriteUInt64LittleEndian(buffer, value);
        
        BaseStream.Write(buffer);
    }
    
    public void Write(float value)
    {
        Span<byte> buffer = stackalloc byte[4];
        
        // The float's 4-byte IEEE 754 pattern is written in the chosen order, so NaN payloads and
        // negative zero keep their exact bits.
        if (BigEndian)
            BinaryPrimitives.WriteSingleBigEndian(buffer, value);
        else
            BinaryPrimitives.WriteSingleLittleEndian(buffer, value);
        
        BaseStream.Write(buffer);
    }
    
    public void Write(double value)
    {
        Span<byte> buffer = stackalloc byte[8];
        
        // Same as the float overload, but with the 8-byte double pattern.
        if (BigEndian)
            BinaryPrimitives.WriteDoubleBigEndian(buffer, value);
        else
            BinaryPrimitives.WriteDoubleLittleEndian(buffer, value);
        
        BaseStream.Write(buffer);
    }

    /// <summary>
    /// Forwards to the overload that takes an Encoding, passing the writer's current Encoding.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(string value)
    {
        Write(value, Encoding);
    }
    
    /// <summary>
    /// Writes only the encoded bytes, with no length and no terminator, so a reader must learn the
    /// length some other way. An empty string writes nothing.
    /// </summary>
    public void Write(string value, Encoding encoding)
    {
        ThrowHelper.ThrowIfNull(value);
        ThrowHelper.ThrowIfNull(encoding);
        
        WriteStringCore(value, encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteTerminatedString(string value)
    {
        WriteTerminatedString(value, Encoding);
    }
    
    /// <summary>
    /// Validates both arguments before anything is written, so a null argument leaves the stream
    /// untouched.
    /// </summary>
    public void WriteTerminatedString(string value, Encoding encoding)
    {
        ThrowHelper.ThrowIfNull(value);
        ThrowHelper.ThrowIfNull(encoding);
        
        WriteTerminatedStringCore(value, encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WritePascalString(string value)
    {
        WritePascalString(value, Encoding);
    }
    
    /// <summary>
    /// Validates both arguments; the length limit is checked later, after encoding.
    /// </summary>
    public void WritePascalString(string value, Encoding encoding)
    {
        ThrowHelper.ThrowIfNull(value);
        ThrowHelper.ThrowIfNull(encoding);
        
        WritePascalStringCore(value, encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private void WriteStringCore(string value, Encoding encoding)
    {
        // GetBytes allocates a new array for each string before the stream write.
        BaseStream.Write(encoding.GetBytes(value));
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private void WriteTerminatedStringCore(string value, Encoding encoding)
    {
        // The NUL is appended before encoding, so the terminator uses the same encoding as the
        // text: "AB" in UTF-8 becomes 41 42 00, while UTF-16 gives a two-byte zero terminator.
        WriteStringCore(value + "\0", encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private void WritePascalStringCore(string value, Encoding encoding)
    {
        // The prefix counts encoded bytes, not characters. For example, "héllo" in UTF-8 is 6
        // bytes because é takes two.
        var buffer = encoding.GetBytes(value);
        
        // The prefix holds at most 65,535, so a longer string throws before any of it is written,
        // rather than get a prefix that wraps (4,464 for 70,000 bytes).
        ThrowHelper.ThrowIfNotBetweenOrEqualTo(buffer.Length, 0, ushort.MaxValue, nameof(value));
        // The prefix goes through Write(ushort), so it follows BigEndian: a length of 6 is written
        // as 00 06 big-endian or 06 00 little-endian.
        Write((ushort)buffer.Length);
        BaseStream.Write(buffer);
    }
    
    
    /// <summary>
    /// Calling this more than once is harmless, because the flag returns early after the first
    /// call.
    /// </summary>
    public void Dispose()
    {
        if (_disposed)
            return;
        
        _disposed = true;
        
        // With leaveOpen, the stream is flushed so buffered data reaches it while the caller keeps
        // using it; otherwise the writer disposes the stream it was given.
        if (_leaveOpen)
            BaseStream.Flush();
        else
            BaseStream.Dispose();
    }
    
    
    /// <summary>
    /// JumpTo runs first, so AutoExpand padding happens before the value is written, and the
    /// position ends just after the value.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, byte value)
    {
        JumpTo(position);
        Write(value);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, sbyte value)
    {
        JumpTo(position);
        Write(value);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, short value)
    {
        JumpTo(position);
        Write(value);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, ushort value)
    {
        JumpTo(position);
        Write(value);
    }
    
    /// <summary>
    /// Moves to the position first, then writes 3 bytes in the order set by BigEndian.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, Int24 value)
    {
        JumpTo(position);
        Write(value);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, UInt24 value)
    {
        JumpTo(position);
        Write(value);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, int value)
    {
        JumpTo(position);
        Write(value);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, uint value)
    {
        JumpTo(position);
        Write(value);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, long value)
    {
        JumpTo(position);
        Write(value);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, ulong value)
    {
        JumpTo(position);
        Write(value);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, float value)
    {
        JumpTo(position);
        Write(value);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, double value)
    {
        JumpTo(position);
        Write(value);
    }

    /// <summary>
    /// Passes the writer's current Encoding on.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, string value)
    {
        WriteAt(position, value, Encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteAt(long position, string value, Encoding encoding)
    {
        JumpTo(position);
        Write(value, encoding);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteTerminatedStringAt(long position, string value)
    {
        WriteTerminatedStringAt(position, value, Encoding);
    }

    /// <summary>
    /// Moves to the position first, then writes the text followed by an encoded NUL.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteTerminatedStringAt(long position, string value, Encoding encoding)
    {
        JumpTo(position);
        WriteTerminatedString(value, encoding);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WritePascalStringAt(long position, string value)
    {
        WritePascalStringAt(position, value, Encoding);
    }
    
    /// <summary>
    /// Moves to the position first, then writes the ushort byte-count prefix and the encoded text.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WritePascalStringAt(long position, string value, Encoding encoding)
    {
        JumpTo(position);
        WritePascalString(value, encoding);
    }
}
