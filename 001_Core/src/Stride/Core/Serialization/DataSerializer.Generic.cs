namespace Stride.Core.Serialization
{
    /// <summary>
    /// Writes or reads values of type <typeparamref name="T"/>, by the same call in both modes.
    /// </summary>
    public abstract class DataSerializer<T> : DataSerializer
    {
        public abstract void Serialize(ref T obj, ArchiveMode mode, SerializationStream stream);
    }
}
