namespace DrameTo.BinaryTools.Streams;

public static class StreamExtensions
{
    /// <summary>
    /// The scope returns the stream to its current position when disposed.
    /// </summary>
    public static StreamScope CreateScope(this Stream stream)
    {
        return new StreamScope(stream);
    }
    
    /// <summary>
    /// Remembers the current position, then goes to position; disposing the scope comes back.
    /// </summary>
    public static StreamScope CreateScopeAt(this Stream stream, long position)
    {
        var scope = new StreamScope(stream);
        stream.Position = position;
        return scope;
    }
}
