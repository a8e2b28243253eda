namespace DrameTo.NintendoTools.FileFormats.Byml;

/// <summary>
/// The node type byte that a BYML file stores before each node.
/// </summary>
public enum BymlNodeType : byte
{
    Int32 = 0xD1,
}
