namespace Stride.Core.Serialization
{
    /// <summary>
    /// Tells a serializer whether it writes a value to the stream or reads it back.
    /// </summary>
    public enum ArchiveMode
    {
        Serialize,
        Deserialize,
    }
}
