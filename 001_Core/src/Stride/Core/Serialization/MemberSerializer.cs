namespace Stride.Core.Serialization
{
    /// <summary>
    /// Serializes a member through the selector's serializer of its type; for a nullable
    /// reference type a flag byte before the value lets null round-trip as null.
    /// </summary>
    public sealed class MemberSerializer<T> : DataSerializer<T>
    {
        private readonly DataSerializer<T> dataSerializer;

        private MemberSerializer(DataSerializer<T> dataSerializer)
        {
            this.dataSerializer = dataSerializer;
        }

        public static DataSerializer<T> Create(SerializerSelector serializerSelector, bool nullable)
        {
            var dataSerializer = serializerSelector.GetSerializer<T>();
            return nullable && !typeof(T).IsValueType ? new MemberSerializer<T>(dataSerializer) : dataSerializer;
        }

        public override void Serialize(ref T obj, ArchiveMode mode, SerializationStream stream)
        {
            byte isNotNull = obj != null ? (byte)1 : (byte)0;
            stream.Serialize(ref isNotNull);
            if (isNotNull == 0)
            {
                obj = default(T);
            }
            else
            {
                dataSerializer.Serialize(ref obj, mode, stream);
            }
        }
    }
}
