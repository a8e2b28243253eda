/*
 * Wraps a signed 32-bit integer as a BYML value node that reports the Int32 type.
 */
namespace DrameTo.NintendoTools.FileFormats.Byml;

public class BymlInt32Value : IBymlValueNode<int>
{
    /// <summary>
    /// Leaves Value at zero until it is set.
    /// </summary>
    public BymlInt32Value()
    {
        
    }

    public BymlInt32Value(int value)
    {
        Value = value;
    }

    public BymlNodeType Type => BymlNodeType.Int32;

    public int Value { get; set; }
}
