/*
 * Checks the BYML Int32 node's type byte and settable value, and RemappedDictionary's own key
 * order over a base dictionary. The tests cover edits by key and by position, swap and move, index
 * bounds, copies and CopyTo size checks, each on a fresh a, b, c map.
 */
using DrameTo.NintendoTools.FileFormats.Byml;
using DrameTo.NintendoTools.Utils;
using Xunit;

namespace DrameTo.NintendoTools.Tests;

public class NintendoToolsTests
{
    private static RemappedDictionary<string, int> Abc() => new() { ["a"] = 1, ["b"] = 2, ["c"] = 3 };

    [Fact]
    public void Int32NodeHoldsASettableValue()
    {
        IBymlValueNode<int> node = new BymlInt32Value(5);
        node.Value = -7;

        Assert.Equal(BymlNodeType.Int32, node.Type);
        Assert.Equal(0xD1, (byte)node.Type);
        Assert.Equal(-7, node.Value);
        Assert.Equal(0, new BymlInt32Value().Value);
    }

    [Fact]
    public void KeepsItsOwnOrderThroughEveryChange()
    {
        var dict = Abc();
        // Keys and Values are read once here, yet the final asserts show they reflect every later
        // change.
        var keys = dict.Keys;
        var values = dict.Values;

        dict["d"] = 4;
        // Setting an existing key keeps its place, while the new key d went last.
        dict["a"] = 10;
        dict.Insert(1, "e", 5);
        dict.Insert(dict.Count, "f", 6);
        Assert.Throws<ArgumentException>(() => dict.Insert(0, "b", 0));
        Assert.True(dict.Remove("c"));
        Assert.False(dict.Remove("x"));
        // The order before this is a, e, b, d, f, so index 0 drops a.
        dict.RemoveAt(0);

        Assert.Equal(["e", "b", "d", "f"], keys);
        Assert.Equal([5, 2, 4, 6], values);
        Assert.Equal(["e", "b", "d", "f"], dict.Select(pair => pair.Key));
        Assert.Equal(2, dict.GetAt(1));
        Assert.Equal(2, dict.IndexOf("d"));
        Assert.Equal(-1, dict.IndexOf("a"));

        // As a collection of pairs, a pair matches only with its own value.
        ICollection<KeyValuePair<string, int>> pairs = dict;
        Assert.False(pairs.Contains(new("b", 9)));
        Assert.False(pairs.Remove(new("b", 9)));
        Assert.True(pairs.Remove(new("b", 2)));
        Assert.Equal(["e", "d", "f"], keys);
    }

    [Fact]
    public void SwapAndMoveChangeOnlyTheOrder()
    {
        var dict = Abc();

        // Move takes the item out at the first index and reinserts it at the second, so a, b, c
        // becomes b, c, a.
        dict.Move(0, 2);
        Assert.Equal(["b", "c", "a"], dict.Keys);
        dict.Move(2, 0);
        dict.Swap(0, 2);
        Assert.Equal(["c", "b", "a"], dict.Keys);
        // The base keys and values keep insertion order; only the view was reordered.
        Assert.Equal(["a", "b", "c"], dict.BaseKeys);
        Assert.Equal([1, 2, 3], dict.BaseValues);
        Assert.Equal(3, dict.BaseDictionary["c"]);
    }

    [Fact]
    public void IndexChecksRejectCountAndNegatives()
    {
        var dict = Abc();

        Assert.Throws<ArgumentOutOfRangeException>(() => dict.RemoveAt(3));
        Assert.Throws<ArgumentOutOfRangeException>(() => dict.GetAt(-1));
        Assert.Throws<ArgumentOutOfRangeException>(() => dict.Swap(0, 3));
        Assert.Throws<ArgumentOutOfRangeException>(() => dict.Move(3, 0));
        // Insert allows index Count, which is 3 here, but not 4.
        Assert.Throws<ArgumentOutOfRangeException>(() => dict.Insert(4, "x", 0));
        Assert.Equal(["a", "b", "c"], dict.Keys);
    }

    [Fact]
    public void CopiesKeepTheOrderAndCheckTheirSize()
    {
        var dict = Abc();
        dict.Move(2, 0);

        var copy = new RemappedDictionary<string, int>(dict);
        dict.Add("d", 4);
        // The copy keeps the reordered c, a, b and misses the later add to the source.
        Assert.Equal(["c", "a", "b"], copy.Keys);

        var remapped = new RemappedDictionary<string, int>(new Dictionary<string, int> { ["x"] = 1, ["y"] = 2 }, ["y", "x"]);
        Assert.Equal([2, 1], remapped.Values);
        // Giving two ordered keys for a one-entry base map throws.
        Assert.Throws<ArgumentOutOfRangeException>(() => new RemappedDictionary<string, int>(new Dictionary<string, int> { ["x"] = 1 }, ["x", "y"]));

        var pairs = new KeyValuePair<string, int>[4];
        ((ICollection<KeyValuePair<string, int>>)copy).CopyTo(pairs, 1);
        Assert.Equal(["c", "a", "b"], pairs.Skip(1).Select(pair => pair.Key));
        // Three pairs starting at index 2 need five slots, but the array has four.
        Assert.Throws<ArgumentOutOfRangeException>(() => ((ICollection<KeyValuePair<string, int>>)copy).CopyTo(pairs, 2));
        var values = new int[3];
        copy.Values.CopyTo(values, 0);
        Assert.Equal([3, 1, 2], values);
        // Starting from index 1, three values overflow a three-slot array.
        Assert.Throws<ArgumentOutOfRangeException>(() => copy.Values.CopyTo(values, 1));
    }
}
