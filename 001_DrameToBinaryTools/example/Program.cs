using DrameTo.BinaryTools;
using DrameTo.BinaryTools.Buffers;
using BinaryWriter = DrameTo.BinaryTools.BinaryWriter;

// A small file header: magic, a big-endian version, a size patched in at the end, then a
// little-endian body with a 24-bit value and a Pascal string, aligned to 8 bytes.
var stream = new MemoryStream();
using (var writer = new BinaryWriter(stream, leaveOpen: true))
{
    writer.Write("DEMO");
    writer.BigEndian = true;
    writer.Write((ushort)0x0102);
    var sizeField = writer.Position;
    writer.Write(0u);

    writer.BigEndian = false;
    writer.Write((Int24)(-2));
    writer.WritePascalString("héllo");
    writer.Align(8, 0xFF);

    using (writer.CreateScopeAt(sizeField))
    {
        writer.BigEndian = true;
        writer.Write((uint)writer.Length);
    }

    Console.WriteLine($"Writer is back at {writer.Position} of {writer.Length} bytes");
}

var bytes = stream.ToArray();
Console.WriteLine(Convert.ToHexString(bytes));

IBufferReader bigEndian = new BigEndianBufferReader();
IBufferReader littleEndian = new LittleEndianBufferReader();
Console.WriteLine($"Size read back (big-endian): {bigEndian.ReadUInt32(bytes.AsSpan(6))}");
Console.WriteLine($"Int24 read back (little-endian): {(int)littleEndian.ReadInt24(bytes.AsSpan(10))}");
