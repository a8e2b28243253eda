namespace DrameTo.BinaryTools.Streams;

/// <summary>
/// Remembers a stream's position when made and puts the stream back there when disposed, so a
/// header field can be patched inside a using block and writing carries on where it was.
/// </summary>
public sealed class StreamScope : IDisposable
{
    private readonly Stream _stream;
    private readonly long _position;
    
    internal StreamScope(Stream stream)
    {
        _stream = stream;
        _position = stream.Position;
    }
    
    public void Dispose()
    {
        _stream.Position = _position;
    }
}
