/*
 * Tests BinaryWriter by turning MemoryStream contents into hex. It covers byte order per write,
 * arrays and ranges, the three string forms, argument checks that throw before any byte is
 * written, and moves that grow the stream only with AutoExpand. It also covers alignment, position
 * scopes and disposal. Each expected hex string is a byte-by-byte trace of the calls above it.
 */
using System.Text;
using Xunit;

namespace DrameTo.BinaryTools.Tests;

public class BinaryWriterTests
{
    private static string Hex(MemoryStream stream) => Convert.ToHexString(stream.ToArray());

    /// <summary>
    /// Makes a writer with the chosen byte order, runs the calls and returns the stream as hex. The
    /// hex is taken before the using declaration disposes the writer at the end of the method.
    /// </summary>
    private static string Written(Action<BinaryWriter> write, bool bigEndian = false)
    {
        var stream = new MemoryStream();
        using var writer = new BinaryWriter(stream, leaveOpen: true) { BigEndian = bigEndian };
        write(writer);
        return Hex(stream);
    }

    /// <summary>
    /// Twelve values, one of each width and 48 bytes in all, so the expected string is two 48-byte
    /// halves.
    /// </summary>
    private static void WriteOneOfEach(BinaryWriter writer)
    {
        writer.Write((byte)0xAB);
        writer.Write((sbyte)-2);
        writer.Write((short)0x0102);
        writer.Write((ushort)0xFEDC);
        writer.Write((Int24)(-2));
        writer.Write((UInt24)0x123456u);
        writer.Write(0x01020304);
        writer.Write(0xFFFFFFFEu);
        writer.Write(0x0102030405060708L);
        writer.Write(0xF000000000000001UL);
        writer.Write(1f);
        writer.Write(1d);
    }

    [Fact]
    public void WritesEachTypeInTheByteOrderSetAtTheTimeOfTheWrite()
    {
        // BigEndian is switched between the two calls, so the same values come out once
        // little-endian and once big-endian. For example, (short)0x0102 gives 0201 then 0102, and
        // 1f gives 0000803F then 3F800000.
        var hex = Written(writer =>
        {
            WriteOneOfEach(writer);
            writer.BigEndian = true;
            WriteOneOfEach(writer);
        });

        Assert.Equal(
            "ABFE" + "0201" + "DCFE" + "FEFFFF" + "563412" + "04030201" + "FEFFFFFF" + "0807060504030201" + "01000000000000F0" + "0000803F" + "000000000000F03F" +
            "ABFE" + "0102" + "FEDC" + "FFFFFE" + "123456" + "01020304" + "FFFFFFFE" + "0102030405060708" + "F000000000000001" + "3F800000" + "3FF0000000000000",
            hex);
    }

    [Fact]
    public void WritesArraysSpansAndRangesElementByElement()
    {
        Assert.Equal("00010002", Written(w => w.Write(new short[] { 1, 2 }), bigEndian: true));
        // Offset 1 and count 2 pick the elements 2 and 3, each written as four little-endian
        // bytes.
        Assert.Equal("0200000003000000", Written(w => w.Write(new[] { 1, 2, 3, 4 }, 1, 2)));
        Assert.Equal("000001000002", Written(w => w.Write(new[] { (UInt24)1u, (UInt24)2u }.AsSpan()), bigEndian: true));
        Assert.Equal("FF80", Written(w => w.Write(new sbyte[] { -1, -128 })));
        Assert.Equal("0203", Written(w => w.Write(new byte[] { 1, 2, 3 }, 1, 2)));
        // An empty array with offset 0 and count 0 is accepted and writes nothing.
        Assert.Equal("", Written(w => w.Write(Array.Empty<int>(), 0, 0)));
    }

    [Fact]
    public void BadArrayArgumentsThrowBeforeAnythingIsWritten()
    {
        var stream = new MemoryStream();
        // No call here succeeds, so a zero stream length at the end shows that every bad call
        // threw before writing.
        var writer = new BinaryWriter(stream);
        var values = new ushort[] { 1, 2, 3 };

        Assert.Throws<ArgumentNullException>(() => writer.Write((ushort[])null!));
        Assert.Throws<ArgumentNullException>(() => writer.Write((double[])null!, 0, 0));
        Assert.Throws<ArgumentOutOfRangeException>(() => writer.Write(values, -1, 1));
        // Offset 4 lies past the end of the three-element array.
        Assert.Throws<ArgumentOutOfRangeException>(() => writer.Write(values, 4, 0));
        // From offset 1 only two elements remain, fewer than the count of 3.
        Assert.Throws<ArgumentOutOfRangeException>(() => writer.Write(values, 1, 3));
        Assert.Throws<ArgumentOutOfRangeException>(() => writer.Write(values, 1, -1));
        Assert.Throws<ArgumentNullException>(() => writer.Write("a", null!));
        Assert.Equal(0, stream.Length);
    }

    [Fact]
    public void WritesPlainTerminatedAndPascalStrings()
    {
        Assert.Equal("616263", Written(w => w.Write("abc")));
        Assert.Equal("61626300", Written(w => w.WriteTerminatedString("abc")));
        // The terminator is one encoded NUL: two bytes in UTF-16.
        Assert.Equal("61000000", Written(w => w.WriteTerminatedString("a", Encoding.Unicode)));
        // The prefix counts bytes, not characters, in the current byte order.
        Assert.Equal("000668C3A96C6C6F", Written(w => w.WritePascalString("héllo"), bigEndian: true));
        // Each string in the array gets its own little-endian prefix, so the empty string still
        // writes 0000.
        Assert.Equal("0100610100620000", Written(w => w.WritePascalString(["a", "b", ""])));
        // The prefix counts up to 65,535 bytes; a longer string throws before anything is written.
        Assert.StartsWith("FFFF6161", Written(w => w.WritePascalString(new string('a', ushort.MaxValue))));
        Assert.Equal("", Written(w => Assert.Throws<ArgumentOutOfRangeException>(() => w.WritePascalString(new string('a', 70000)))));
        // With UTF-16 set on the writer, the plain array write puts 6100 and 6200 with nothing
        // between them, and the terminated range adds a two-byte NUL after 6100.
        Assert.Equal("6100620061000000", Written(w =>
        {
            w.Encoding = Encoding.Unicode;
            w.Write(["a", "b"]);
            w.WriteTerminatedString(["a"], 0, 1);
        }));
    }

    [Fact]
    public void WriteAtJumpsThenWrites()
    {
        var stream = new MemoryStream();
        stream.Write(new byte[6]);
        // The stream already holds six zero bytes and stands at position 6 when the writer is
        // made.
        using var writer = new BinaryWriter(stream) { BigEndian = true };

        writer.WriteAt(1, (ushort)0x0102);
        Assert.Equal(3, writer.Position);
        writer.WritePascalStringAt(3, "a");
        // The terminator 00 lands on byte 1, over the 01 of the ushort written before.
        writer.WriteTerminatedStringAt(0, "b");
        writer.AutoExpand = true;
        // Position 8 is two bytes past the end, so AutoExpand fills bytes 6 and 7 with zeros
        // before the three bytes 000001.
        writer.WriteAt(8, new[] { (Int24)1 });

        Assert.Equal("6200020001610000000001", Hex(stream));
    }

    [Fact]
    public void PositionSkipAndJumpToGrowTheStreamOnlyWithAutoExpand()
    {
        var stream = new MemoryStream();
        using var writer = new BinaryWriter(stream);

        // Without AutoExpand, moving past the end leaves the stream empty and only the position
        // changes: 4, then 6, then 8.
        writer.Position = 4;
        writer.Skip(2);
        writer.JumpTo(8);
        Assert.Equal(0, stream.Length);
        Assert.Equal(8, writer.Position);

        writer.AutoExpand = true;
        // Now the move to 2 writes two zero bytes. Skip writes one AA, JumpTo writes BB at bytes 3
        // and 4, and Pad adds CC at byte 5.
        writer.Position = 2;
        writer.Skip(1, 0xAA);
        writer.JumpTo(5, 0xBB);
        writer.Pad(1, 0xCC);
        // Skip(-3) goes back from 6 to 3, and the 0x11 write replaces the BB there, leaving the
        // position at 4.
        writer.Skip(-3);
        writer.Write((byte)0x11);
        Assert.Equal("0000AA11BBCC", Hex(stream));
        Assert.Equal(4, writer.Position);

        // Moving inside the stream writes nothing.
        writer.Position = 1;
        writer.JumpTo(0, 0xFF);
        Assert.Equal(6, stream.Length);
    }

    [Fact]
    public void AlignPadsOnlyThePartPastTheEnd()
    {
        var stream = new MemoryStream();
        stream.Write(Enumerable.Repeat((byte)0x11, 14).ToArray());
        // Fourteen 0x11 bytes with the position at 13, so aligning to 8 aims at 16.
        using var writer = new BinaryWriter(stream) { Position = 13 };

        // Byte 13 already exists, so only bytes 14 and 15 become CC. The hex from character 24 on
        // covers bytes 12 to 15.
        writer.Align(8, 0xCC);
        Assert.Equal(16, writer.Position);
        Assert.Equal("1111CCCC", Hex(stream)[24..]);

        // At 16 the position is already aligned, so nothing is written and the length stays 16.
        writer.Align(8);
        Assert.Equal(16, stream.Length);
        writer.Position = 2;
        // Inside the stream, aligning from 2 to 4 only moves the position.
        writer.Align(4);
        Assert.Equal(4, writer.Position);
    }

    [Fact]
    public void ScopesGiveBackTheEarlierPosition()
    {
        var stream = new MemoryStream();
        using var writer = new BinaryWriter(stream) { BigEndian = true };

        writer.Write(0u);
        writer.Write("body");
        // The scope jumps to 0, writes the length 8 big-endian over the placeholder, and disposing
        // it returns to 8.
        using (writer.CreateScopeAt(0))
            writer.Write((uint)writer.Length);
        Assert.Equal(8, writer.Position);
        // CreateScope remembers 8, and WriteAt moves to 4 and puts 42 over the 62 there. Disposal
        // brings the writer back, so 0xFF lands at 8.
        using (writer.CreateScope())
            writer.WriteAt(4, (byte)0x42);
        writer.Write((byte)0xFF);

        Assert.Equal("00000008426F6479FF", Hex(stream));
    }

    [Fact]
    public void ConstructionAndDisposal()
    {
        Assert.Throws<ArgumentNullException>(() => new BinaryWriter(null!));
        // A stream that cannot be written to is refused with ArgumentException.
        Assert.Throws<ArgumentException>(() => new BinaryWriter(new MemoryStream([], writable: false)));

        var original = new BinaryWriter(new MemoryStream()) { BigEndian = true, Encoding = Encoding.Unicode, AutoExpand = true };
        var kept = new MemoryStream();
        // Made from another writer, the new writer takes on its byte order, encoding and
        // AutoExpand but writes to a different stream.
        var copy = new BinaryWriter(original, kept, leaveOpen: true);
        Assert.True(copy.BigEndian);
        Assert.Same(Encoding.Unicode, copy.Encoding);
        Assert.True(copy.AutoExpand);

        // A second Dispose does not throw, and leaveOpen keeps the kept stream writable.
        copy.Dispose();
        copy.Dispose();
        Assert.True(kept.CanWrite);
        // The original writer was made without leaveOpen, so disposing it leaves its stream
        // unwritable.
        original.Dispose();
        Assert.False(original.BaseStream.CanWrite);
    }
}
