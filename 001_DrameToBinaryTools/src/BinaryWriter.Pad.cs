namespace DrameTo.BinaryTools;

public sealed partial class BinaryWriter
{
    /// <summary>
    /// Writes count copies of value at the current position, so Position moves count bytes on.
    /// The Position setter, Skip, JumpTo and Align grow the stream through it.
    /// </summary>
    public void Pad(long count, byte value)
    {
        for (var i = 0L; i < count; i++)
            BaseStream.WriteByte(value);
    }
}
