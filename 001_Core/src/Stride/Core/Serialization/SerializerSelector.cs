using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Stride.Core.Storage;

namespace Stride.Core.Serialization
{
    /// <summary>
    /// Gives the serializers registered for one profile, creating and initialising each once.
    /// </summary>
    public class SerializerSelector
    {
        public static readonly SerializerSelector Default = new SerializerSelector("Default");

        private readonly Dictionary<Type, DataSerializer> serializers = new Dictionary<Type, DataSerializer>();

        public SerializerSelector(string profile)
        {
            Profile = profile;
        }

        public string Profile { get; }

        public DataSerializer<T> GetSerializer<T>()
        {
            return (DataSerializer<T>)GetSerializer(typeof(T));
        }

        public DataSerializer GetSerializer(ObjectId typeId)
        {
            var dataType = DataSerializerFactory.GetDataType(Profile, typeId);
            return dataType != null ? GetSerializer(dataType) : null;
        }

        /// <summary>
        /// Returns the serializer registered for <paramref name="type"/>, or null when there is none.
        /// A type not known yet first gets its module constructor run, which is where a library's
        /// factory registers its serializers.
        /// </summary>
        public DataSerializer GetSerializer(Type type)
        {
            lock (serializers)
            {
                if (serializers.TryGetValue(type, out var serializer))
                {
                    return serializer;
                }

                var serializerType = DataSerializerFactory.GetSerializerType(Profile, type);
                if (serializerType == null)
                {
                    RuntimeHelpers.RunModuleConstructor(type.Module.ModuleHandle);
                    serializerType = DataSerializerFactory.GetSerializerType(Profile, type);
                    if (serializerType == null)
                    {
                        return null;
                    }
                }

                // Cached before Initialize, so serializers that ask for each other get this instance.
                serializer = (DataSerializer)Activator.CreateInstance(serializerType);
                serializers.Add(type, serializer);
                serializer.Initialize(this);
                return serializer;
            }
        }
    }
}
