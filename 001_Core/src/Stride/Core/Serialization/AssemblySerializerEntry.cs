using System;
using Stride.Core.Storage;

namespace Stride.Core.Serialization
{
    /// <summary>
    /// Pairs a data type, known by its id, with the serializer that handles it.
    /// </summary>
    public readonly record struct AssemblySerializerEntry(ObjectId Id, Type DataType, Type SerializerType);
}
