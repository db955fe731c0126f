/*
 * Writes an enum as its int value and, when reading, rebuilds the enum from the int the stream
 * filled in, using one call for both modes.
 */
using System;

namespace Stride.Core.Serialization.Serializers
{
    /// <summary>
    /// Serializes an enum value as an int.
    /// </summary>
    public sealed class EnumSerializer<T> : DataSerializer<T> where T : struct, Enum
    {
        public override void Serialize(ref T obj, ArchiveMode mode, SerializationStream stream)
        {
            int value = Convert.ToInt32(obj);
            stream.Serialize(ref value);
            // When writing this reassigns the unchanged value; when reading it converts the int
            // just read into T.
            obj = (T)Enum.ToObject(typeof(T), value);
        }
    }
}
