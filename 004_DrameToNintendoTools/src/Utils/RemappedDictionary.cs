using System.Collections;
using System.Diagnostics.CodeAnalysis;
using static DrameTo.BinaryTools.ThrowHelper;

namespace DrameTo.NintendoTools.Utils;

/// <summary>
/// Keeps the invariant that _remap holds each key of _dict exactly once; _dict gives lookup by key,
/// _remap gives the position of each entry.
/// </summary>
public class RemappedDictionary<TKey, TValue>
    : IDictionary<TKey, TValue> where TKey : notnull
{
    private readonly Dictionary<TKey, TValue> _dict;
    private readonly List<TKey> _remap;

    public RemappedDictionary()
    {
        _dict = new Dictionary<TKey, TValue>();
        _remap = [];
    }

    public RemappedDictionary(int capacity)
    {
        _dict = new Dictionary<TKey, TValue>(capacity);
        _remap = new List<TKey>(capacity);
    }

    public RemappedDictionary(RemappedDictionary<TKey, TValue> dictionary)
    {
        _dict = new Dictionary<TKey, TValue>(dictionary._dict);
        _remap = new List<TKey>(dictionary._remap);
    }

    public RemappedDictionary(IDictionary<TKey, TValue> dictionary, ICollection<TKey> remap)
    {
        // Only the counts are compared; the keys in remap are assumed to be the same set as the
        // dictionary's keys.
        ThrowIfNotEqual(remap.Count, dictionary.Count);
        _dict = new Dictionary<TKey, TValue>(dictionary);
        _remap = new List<TKey>(remap);
    }


    public int Count => _dict.Count;
    private ICollection<TKey>? _keys;

    /// <summary>
    /// Keys is a live read-only view of the order list, so it reflects later inserts, moves and
    /// removals without being rebuilt.
    /// </summary>
    public ICollection<TKey> Keys => _keys ??= _remap.AsReadOnly();
    private ICollection<TValue>? _values;

    /// <summary>
    /// Values enumerates in the remapped order, not the storage order of the underlying dictionary,
    /// and is read-only.
    /// </summary>
    public ICollection<TValue> Values => _values ??= new ValueCollection(_dict, _remap);

    public TValue this[TKey key]
    {
        get => _dict[key];
        set
        {
            // The indexer setter appends a new key to the end of the order; overwriting an
            // existing key keeps its position.
            if (!_dict.ContainsKey(key)) _remap.Add(key);
            _dict[key] = value;
        }
    }
    bool ICollection<KeyValuePair<TKey, TValue>>.IsReadOnly => false;


    /// <summary>
    /// Adds <paramref name="key"/> with <paramref name="value"/> to the end of the collection.
    /// </summary>
    public void Add(TKey key, TValue value)
    {
        _dict.Add(key, value);
        _remap.Add(key);
    }

    void ICollection<KeyValuePair<TKey, TValue>>.Add(KeyValuePair<TKey, TValue> item)
        => Add(item.Key, item.Value);

    /// <summary>
    /// Removes the value with the specified <paramref name="key"/> from the collection.
    /// </summary>
    public bool Remove(TKey key)
    {
        // The order list is only touched when the key existed, so a missing key leaves both stores
        // unchanged.
        if (!_dict.Remove(key)) return false;
        _ = _remap.Remove(key);
        return true;
    }

    /// <summary>
    /// Removes the entry only when both its key and its value match the pair.
    /// </summary>
    bool ICollection<KeyValuePair<TKey, TValue>>.Remove(KeyValuePair<TKey, TValue> item)
        => ((ICollection<KeyValuePair<TKey, TValue>>)_dict).Remove(item) && _remap.Remove(item.Key);

    public void Clear()
    {
        _dict.Clear();
        _remap.Clear();
    }

    /// <summary>
    /// Matches on both the key and the value of the pair.
    /// </summary>
    bool ICollection<KeyValuePair<TKey, TValue>>.Contains(KeyValuePair<TKey, TValue> item)
        => ((ICollection<KeyValuePair<TKey, TValue>>)_dict).Contains(item);

    public bool ContainsKey(TKey key) => _dict.ContainsKey(key);

    public bool TryGetValue(TKey key, [MaybeNullWhen(false)] out TValue value)
        => _dict.TryGetValue(key, out value);

    void ICollection<KeyValuePair<TKey, TValue>>.CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
    {
        // Checks room for all entries before writing, so a short array throws without being partly
        // filled.
        ThrowIfLessThan(array.Length, arrayIndex + _dict.Count);
        foreach (var key in _remap)
            array[arrayIndex++] = new KeyValuePair<TKey, TValue>(key, _dict[key]);
    }

    /// <summary>
    /// Base members expose the storage order of the underlying dictionary, which can differ from
    /// the remapped order.
    /// </summary>
    public IReadOnlyCollection<TKey> BaseKeys => _dict.Keys;
    public IReadOnlyCollection<TValue> BaseValues => _dict.Values;
    public IReadOnlyDictionary<TKey, TValue> BaseDictionary => _dict;


    /// <summary>
    /// Inserts the specified <paramref name="key"/> and <paramref name="value"/> at the specified <paramref name="index"/>.
    /// </summary>
    public void Insert(int index, TKey key, TValue value)
    {
        // Index may equal Count, which appends; the dictionary add runs first so a duplicate key
        // throws before the order changes.
        ThrowIfNotBetweenOrEqualTo(index, 0, _remap.Count);
        _dict.Add(key, value);
        _remap.Insert(index, key);
    }

    /// <summary>
    /// Removes the value at the specified <paramref name="index"/> from the collection.
    /// </summary>
    public void RemoveAt(int index)
    {
        ThrowIfOutOfRange(index, 0, _remap.Count);
        var key = _remap[index];
        _ = _dict.Remove(key);
        _remap.RemoveAt(index);
    }

    /// <summary>
    /// Gets the value at the specified <paramref name="index"/>.
    /// </summary>
    public TValue GetAt(int index)
    {
        ThrowIfOutOfRange(index, 0, _remap.Count);
        return _dict[_remap[index]];
    }

    /// <summary>
    /// Gets the index of the first occurrence of <paramref name="key"/> in the collection or -1 if not found.
    /// </summary>
    public int IndexOf(TKey key) => _remap.IndexOf(key);

    /// <summary>
    /// Swaps the values at the specified indexes.
    /// </summary>
    public void Swap(int index1, int index2)
    {
        ThrowIfOutOfRange(index1, 0, _remap.Count);
        ThrowIfOutOfRange(index2, 0, _remap.Count);
        (_remap[index1], _remap[index2]) = (_remap[index2], _remap[index1]);
    }

    /// <summary>
    /// Moves the value at the specified source index to the destination index.
    /// </summary>
    public void Move(int index, int newIndex)
    {
        // Equal indexes return before the range check, so even an invalid index is accepted when
        // both match.
        if (index == newIndex) return;
        ThrowIfOutOfRange(index, 0, _remap.Count);
        ThrowIfOutOfRange(newIndex, 0, _remap.Count);
        var key = _remap[index];
        // After removal, newIndex refers to the shortened list, so moving 0 to 2 in [a,b,c] gives
        // [b,c,a].
        _remap.RemoveAt(index);
        _remap.Insert(newIndex, key);
    }

    public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
    {
        foreach (var key in _remap) yield return new KeyValuePair<TKey, TValue>(key, _dict[key]);
    }

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    private class ValueCollection(Dictionary<TKey, TValue> dict, List<TKey> remap) : ICollection<TValue>
    {
        private readonly Dictionary<TKey, TValue> _dict = dict;
        private readonly List<TKey> _remap = remap;

        public int Count => _dict.Count;

        public bool IsReadOnly => true;

        public void Add(TValue item) => throw new NotSupportedException();

        public bool Remove(TValue item) => throw new NotSupportedException();

        public void Clear() => throw new NotSupportedException();

        public bool Contains(TValue item) => _dict.ContainsValue(item);

        public void CopyTo(TValue[] array, int arrayIndex)
        {
            ThrowIfLessThan(array.Length, arrayIndex + _dict.Count);
            foreach (var key in _remap)
                array[arrayIndex++] = _dict[key];
        }

        public IEnumerator<TValue> GetEnumerator()
        {
            foreach (var key in _remap)
                yield return _dict[key];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
