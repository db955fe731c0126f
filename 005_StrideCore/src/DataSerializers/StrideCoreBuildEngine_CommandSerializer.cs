/*
 * Declares the serializer that the factory registers for Command in its Default profile. It
 * derives from DataSerializer<Command> and overrides both Initialize and Serialize, whose bodies
 * here are empty.
 */
using System.Runtime.InteropServices;
using Stride.Core.Serialization;
using Stride.Core.Serialization.Serializers;
using ServiceWire;
using Stride.Core.BuildEngine;
using Stride.Core.Storage;

namespace Stride.Core.DataSerializers
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal sealed class StrideCoreBuildEngine_CommandSerializer : DataSerializer<Stride.Core.BuildEngine.Command>
    {
        public override void Initialize(SerializerSelector serializerSelector)
        {
        }

        public override void Serialize(ref Command obj, ArchiveMode mode, SerializationStream stream)
        {
        }
    }
}
