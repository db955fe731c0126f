/*
 * Writes each variable it is handed to the output stream through a BinaryWriter and leaves the
 * variable unchanged, so BinarySerializationReader can read the same calls back.
 */
using System.IO;

namespace Stride.Core.Serialization
{
    /// <summary>
    /// Writes primitives to a stream in little-endian order.
    /// </summary>
    public class BinarySerializationWriter : SerializationStream
    {
        private readonly BinaryWriter writer;

        public BinarySerializationWriter(Stream outputStream)
        {
            writer = new BinaryWriter(outputStream);
        }

        public override void Serialize(ref byte value)
        {
            // Writes one byte; the overloads below write 2, 4, 4, 4 and 8 bytes, the same widths
            // the reader takes.
            writer.Write(value);
        }

        public override void Serialize(ref ushort value)
        {
            writer.Write(value);
        }

        public override void Serialize(ref int value)
        {
            writer.Write(value);
        }

        public override void Serialize(ref uint value)
        {
            writer.Write(value);
        }

        public override void Serialize(ref float value)
        {
            writer.Write(value);
        }

        public override void Serialize(ref double value)
        {
            writer.Write(value);
        }
    }
}
