/*
 * When reading, the length read back sizes a new array, which replaces whatever array the caller
 * passed in.
 */
namespace Stride.Core.Serialization.Serializers
{
    /// <summary>
    /// Serializes an array as its length, then each item through the item type's serializer.
    /// </summary>
    public sealed class ArraySerializer<T> : DataSerializer<T[]>
    {
        private DataSerializer<T> itemSerializer;

        public override void Initialize(SerializerSelector serializerSelector)
        {
            // Nullable is true, so each item of a reference type carries a null-flag byte, while
            // value-type items use the plain serializer.
            itemSerializer = MemberSerializer<T>.Create(serializerSelector, true);
        }

        public override void Serialize(ref T[] obj, ArchiveMode mode, SerializationStream stream)
        {
            // When reading, the placeholder 0 is overwritten by the stored length; for two items
            // that is 2.
            int length = mode == ArchiveMode.Serialize ? obj.Length : 0;
            stream.Serialize(ref length);
            if (mode == ArchiveMode.Deserialize)
            {
                obj = new T[length];
            }
            for (int i = 0; i < length; i++)
            {
                itemSerializer.Serialize(ref obj[i], mode, stream);
            }
        }
    }
}
