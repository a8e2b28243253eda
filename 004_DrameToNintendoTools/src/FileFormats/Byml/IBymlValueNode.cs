namespace DrameTo.NintendoTools.FileFormats.Byml;

/// <summary>
/// A BYML node that holds a single value of type T.
/// </summary>
public interface IBymlValueNode<T>
{
    BymlNodeType Type { get; }
    
    T Value { get; set; }
}
