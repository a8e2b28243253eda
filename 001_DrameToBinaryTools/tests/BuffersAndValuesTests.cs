/*
 * Tests the span readers and writers for both byte orders, the 24-bit value types, the alignment
 * offset and ThrowHelper's bounds. The buffer test writes one value of each type at fixed offsets
 * into a 64-byte array. It then compares the first 18 bytes as hex and reads every value back with
 * the paired reader.
 */
using DrameTo.BinaryTools.Buffers;
using Xunit;

namespace DrameTo.BinaryTools.Tests;

public class BuffersAndValuesTests
{
    /// <summary>
    /// Each row pairs a writer and a reader of one byte order with the hex of the first six values:
    /// 2+2+3+3+4+4 = 18 bytes. So -2 shows as FFFE big-endian and FEFF little-endian.
    /// </summary>
    public static TheoryData<IBufferWriter, IBufferReader, string> Orders => new()
    {
        { new BigEndianBufferWriter(), new BigEndianBufferReader(), "FFFE" + "1234" + "FFFFFE" + "123456" + "FFFFFFFE" + "12345678" },
        { new LittleEndianBufferWriter(), new LittleEndianBufferReader(), "FEFF" + "3412" + "FEFFFF" + "563412" + "FEFFFFFF" + "78563412" },
    };

    [Theory]
    [MemberData(nameof(Orders))]
    public void BuffersWriteAndReadEveryTypeInTheirOrder(IBufferWriter writer, IBufferReader reader, string expected)
    {
        // Offsets step by each value's size: 0, 2, 4, 7, 10, 14, 18, 26, 34 and 38, ending at byte
        // 46.
        var buffer = new byte[64];
        writer.Write(buffer, (short)-2);
        writer.Write(buffer.AsSpan(2), (ushort)0x1234);
        writer.Write(buffer.AsSpan(4), (Int24)(-2));
        writer.Write(buffer.AsSpan(7), (UInt24)0x123456u);
        writer.Write(buffer.AsSpan(10), -2);
        writer.Write(buffer.AsSpan(14), 0x12345678u);
        writer.Write(buffer.AsSpan(18), -3L);
        writer.Write(buffer.AsSpan(26), ulong.MaxValue - 1);
        writer.Write(buffer.AsSpan(34), 1.5f);
        writer.Write(buffer.AsSpan(38), -2.25);

        Assert.Equal(expected, Convert.ToHexString(buffer, 0, 18));
        Assert.Equal(-2, reader.ReadInt16(buffer));
        Assert.Equal(0x1234, reader.ReadUInt16(buffer.AsSpan(2)));
        Assert.Equal(-2, (int)reader.ReadInt24(buffer.AsSpan(4)));
        Assert.Equal(0x123456u, (uint)reader.ReadUInt24(buffer.AsSpan(7)));
        Assert.Equal(-2, reader.ReadInt32(buffer.AsSpan(10)));
        Assert.Equal(0x12345678u, reader.ReadUInt32(buffer.AsSpan(14)));
        Assert.Equal(-3L, reader.ReadInt64(buffer.AsSpan(18)));
        Assert.Equal(ulong.MaxValue - 1, reader.ReadUInt64(buffer.AsSpan(26)));
        Assert.Equal(1.5f, reader.ReadSingle(buffer.AsSpan(34)));
        Assert.Equal(-2.25, reader.ReadDouble(buffer.AsSpan(38)));
        // From offset 62 only two bytes remain, too few for a 24-bit value.
        Assert.Throws<ArgumentOutOfRangeException>(() => reader.ReadInt24(buffer.AsSpan(62)));
        Assert.Throws<ArgumentOutOfRangeException>(() => writer.Write(buffer.AsSpan(62), (UInt24)1u));
        // Byte 62 is still zero, so the failed write stored nothing.
        Assert.Equal(0, buffer[62]);
    }

    [Fact]
    public void TwentyFourBitValuesKeepTheirNumberAndSign()
    {
        Assert.Equal(-2, (int)(Int24)(-2));
        // 8388607 is 0x7FFFFF, the largest positive 24-bit value.
        Assert.Equal(8388607, (int)(Int24)8388607);
        // Only the low 24 bits are kept, and bit 23 is the sign.
        Assert.Equal(-8388608, (int)(Int24)0x800000);
        // The top byte 0xAB is dropped.
        Assert.Equal(0x123456u, (uint)(UInt24)0xAB123456u);
        Assert.Equal(-2, (int)Int24.ReadBigEndian([0xFF, 0xFF, 0xFE]));
        // Little-endian puts 0x7F last as the high byte, giving 0x7FFFFF rather than a negative
        // number.
        Assert.Equal(0x7FFFFF, (int)Int24.ReadLittleEndian([0xFF, 0xFF, 0x7F]));
        // The same three bytes read as 0xFEFFFF big-endian and as 0xFFFFFE little-endian.
        Assert.Equal(0xFEFFFFu, (uint)UInt24.ReadBigEndian([0xFE, 0xFF, 0xFF]));
        Assert.Equal(0xFFFFFEu, (uint)UInt24.ReadLittleEndian([0xFE, 0xFF, 0xFF]));

        var buffer = new byte[3];
        // -8388608 is 0x800000, so little-endian gives 00 00 80.
        Int24.WriteLittleEndian(buffer, (Int24)(-8388608));
        Assert.Equal("000080", Convert.ToHexString(buffer));
        UInt24.WriteBigEndian(buffer, (UInt24)0xFF0001u);
        Assert.Equal("FF0001", Convert.ToHexString(buffer));
        Assert.Throws<ArgumentOutOfRangeException>(() => UInt24.ReadLittleEndian([1, 2]));
        Assert.Throws<ArgumentOutOfRangeException>(() => Int24.WriteBigEndian(new byte[2], default));
    }

    [Fact]
    public void AlignmentOffsetIsTheDistanceToTheNextMultiple()
    {
        Assert.Equal(3, AlignmentHelper.GetOffset(13, 8));
        Assert.Equal(0, AlignmentHelper.GetOffset(16, 8));
        // A value above 32 bits still gives 3, since 0x1_0000_0005 is 5 past a multiple of 8.
        Assert.Equal(3, AlignmentHelper.GetOffset(0x1_0000_0005L, 8));
        Assert.Equal(0, AlignmentHelper.GetOffset(0x1_0000_0000L, 16));
    }

    [Fact]
    public void ThrowHelperChecksBoundsAsItsNamesSay()
    {
        // ThrowIfNotBetweenOrEqualTo accepts max itself, while ThrowIfOutOfRange rejects 3 against
        // a max of 3.
        ThrowHelper.ThrowIfNotBetweenOrEqualTo(3, 0, 3);
        Assert.Throws<ArgumentOutOfRangeException>(() => ThrowHelper.ThrowIfNotBetweenOrEqualTo(4, 0, 3));
        Assert.Throws<ArgumentOutOfRangeException>(() => ThrowHelper.ThrowIfNotBetweenOrEqualTo(-1, 0, 3));
        ThrowHelper.ThrowIfOutOfRange(2, 0, 3);
        Assert.Throws<ArgumentOutOfRangeException>(() => ThrowHelper.ThrowIfOutOfRange(3, 0, 3));
        Assert.Throws<ArgumentOutOfRangeException>(() => ThrowHelper.ThrowIfOutOfRange(-1, 0, 3));
        ThrowHelper.ThrowIfLessThan(1, 1);
        Assert.Throws<ArgumentOutOfRangeException>(() => ThrowHelper.ThrowIfLessThan(0, 1));
        Assert.Throws<ArgumentOutOfRangeException>(() => ThrowHelper.ThrowIfNotEqual(1, 2));
        // Offset 2 equals the array length and count 0 fits, so this passes. Offset 1 with count 2
        // asks for one element too many.
        ThrowHelper.ThrowIfInvalidBuffer(new int[2], 2, 0);
        Assert.Throws<ArgumentOutOfRangeException>(() => ThrowHelper.ThrowIfInvalidBuffer(new int[2], 1, 2));
        // ThrowIfFalse passes the name it is given on as ParamName.
        var error = Assert.Throws<ArgumentException>(() => ThrowHelper.ThrowIfFalse(false, "flag", "message"));
        Assert.Equal("flag", error.ParamName);
        Assert.Equal("value", Assert.Throws<ArgumentNullException>(() => ThrowHelper.ThrowIfNull(null, "value")).ParamName);
    }
}
