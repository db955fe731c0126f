namespace Stride.Core.Serialization
{
    /// <summary>
    /// The base of every serializer that a <see cref="SerializerSelector"/> creates.
    /// </summary>
    public abstract class DataSerializer
    {
        /// <summary>
        /// Runs once after the selector has created and cached this serializer, so that it can
        /// look up the serializers of its members.
        /// </summary>
        public virtual void Initialize(SerializerSelector serializerSelector)
        {
        }
    }
}
