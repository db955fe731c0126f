/*
 * Six serializers, one per primitive type, each pass the value straight to the SerializationStream
 * overload of that type. The mode argument goes unused because the stream itself decides whether
 * to write or read. These are the serializers Stride_CoreSerializerFactory lists in its Default
 * table.
 */
namespace Stride.Core.Serialization.Serializers
{
    /// <summary>Serializes a float.</summary>
    public sealed class SingleSerializer : DataSerializer<float>
    {
        /// <summary>
        /// Four bytes on a binary stream; the double version below takes eight.
        /// </summary>
        public override void Serialize(ref float obj, ArchiveMode mode, SerializationStream stream) => stream.Serialize(ref obj);
    }

    /// <summary>Serializes a double.</summary>
    public sealed class DoubleSerializer : DataSerializer<double>
    {
        public override void Serialize(ref double obj, ArchiveMode mode, SerializationStream stream) => stream.Serialize(ref obj);
    }

    /// <summary>Serializes a byte.</summary>
    public sealed class ByteSerializer : DataSerializer<byte>
    {
        public override void Serialize(ref byte obj, ArchiveMode mode, SerializationStream stream) => stream.Serialize(ref obj);
    }

    /// <summary>Serializes a ushort.</summary>
    public sealed class UInt16Serializer : DataSerializer<ushort>
    {
        public override void Serialize(ref ushort obj, ArchiveMode mode, SerializationStream stream) => stream.Serialize(ref obj);
    }

    /// <summary>Serializes an int.</summary>
    public sealed class Int32Serializer : DataSerializer<int>
    {
        /// <summary>
        /// Int32 and UInt32 differ only in how the same four bytes are read back: signed or
        /// unsigned.
        /// </summary>
        public override void Serialize(ref int obj, ArchiveMode mode, SerializationStream stream) => stream.Serialize(ref obj);
    }

    /// <summary>Serializes a uint.</summary>
    public sealed class UInt32Serializer : DataSerializer<uint>
    {
        public override void Serialize(ref uint obj, ArchiveMode mode, SerializationStream stream) => stream.Serialize(ref obj);
    }
}
