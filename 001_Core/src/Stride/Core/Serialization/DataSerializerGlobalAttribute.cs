using System;

namespace Stride.Core.Serialization
{
    /// <summary>
    /// Declares on a factory which serializer handles a data type in a profile. It mirrors the
    /// factory's tables; nothing reads it at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class DataSerializerGlobalAttribute : Attribute
    {
        public DataSerializerGlobalAttribute(Type serializerType, Type dataType, DataSerializerGenericMode mode, bool inherited, bool complexSerializer)
        {
        }

        public string Profile { get; set; }
    }
}
