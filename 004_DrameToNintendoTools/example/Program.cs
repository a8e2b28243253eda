/*
 * Fills an ordered map of BYML integer nodes, edits and reorders it, then prints each entry.
 */
using DrameTo.NintendoTools.FileFormats.Byml;
using DrameTo.NintendoTools.Utils;

var nodes = new RemappedDictionary<string, BymlInt32Value>
{
    ["Width"] = new BymlInt32Value(640),
    ["Height"] = new BymlInt32Value(480),
    ["Depth"] = new BymlInt32Value(32),
};

IBymlValueNode<int> depth = nodes["Depth"];
depth.Value = 24;

nodes.Insert(0, "Version", new BymlInt32Value(3));
// IndexOf gives 3 here, so Depth moves to second: Version, Depth, Width, Height.
nodes.Move(nodes.IndexOf("Depth"), 1);

foreach (var (name, node) in nodes)
    Console.WriteLine($"{name}: {node.Type} (0x{(byte)node.Type:X2}) = {node.Value}");
