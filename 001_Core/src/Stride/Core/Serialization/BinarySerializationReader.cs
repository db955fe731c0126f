/*
 * Fills each variable it is handed with the next bytes of the input stream, through a
 * BinaryReader, so it pairs with BinarySerializationWriter call for call.
 */
using System.IO;

namespace Stride.Core.Serialization
{
    /// <summary>
    /// Reads primitives from a stream in little-endian order.
    /// </summary>
    public class BinarySerializationReader : SerializationStream
    {
        private readonly BinaryReader reader;

        public BinarySerializationReader(Stream inputStream)
        {
            reader = new BinaryReader(inputStream);
        }

        public override void Serialize(ref byte value)
        {
            // Reads 1 byte. The ushort, int, uint, float and double overloads below take 2, 4, 4,
            // 4 and 8 bytes, and each throws EndOfStreamException when the stream runs short.
            value = reader.ReadByte();
        }

        public override void Serialize(ref ushort value)
        {
            value = reader.ReadUInt16();
        }

        public override void Serialize(ref int value)
        {
            value = reader.ReadInt32();
        }

        public override void Serialize(ref uint value)
        {
            value = reader.ReadUInt32();
        }

        public override void Serialize(ref float value)
        {
            value = reader.ReadSingle();
        }

        public override void Serialize(ref double value)
        {
            value = reader.ReadDouble();
        }
    }
}
