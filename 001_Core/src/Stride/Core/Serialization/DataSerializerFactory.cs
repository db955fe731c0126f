using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Stride.Core.Storage;

namespace Stride.Core.Serialization
{
    /// <summary>
    /// Records the serializer tables that each library's factory registers, for the selectors to
    /// read by profile.
    /// </summary>
    public static class DataSerializerFactory
    {
        private static readonly object Lock = new object();
        private static readonly Dictionary<string, Type> DataContractAliases = new Dictionary<string, Type>();
        private static readonly Dictionary<string, Dictionary<Type, Type>> SerializerTypes = new Dictionary<string, Dictionary<Type, Type>>();
        private static readonly Dictionary<string, Dictionary<ObjectId, Type>> DataTypes = new Dictionary<string, Dictionary<ObjectId, Type>>();

        /// <summary>
        /// Runs the module constructors of the modules the assembly builds on, then records its
        /// aliases and tables; a later entry for the same type or id replaces the earlier one.
        /// </summary>
        public static void RegisterSerializationAssembly(AssemblySerializers assemblySerializers)
        {
            foreach (var module in assemblySerializers.Modules)
            {
                RuntimeHelpers.RunModuleConstructor(module.ModuleHandle);
            }

            lock (Lock)
            {
                foreach (var alias in assemblySerializers.DataContractAliases)
                {
                    DataContractAliases[alias.Name] = alias.Type;
                }

                foreach (var profile in assemblySerializers.Profiles)
                {
                    var serializerTypes = GetOrCreate(SerializerTypes, profile.Key);
                    var dataTypes = GetOrCreate(DataTypes, profile.Key);
                    foreach (var entry in profile.Value)
                    {
                        serializerTypes[entry.DataType] = entry.SerializerType;
                        dataTypes[entry.Id] = entry.DataType;
                    }
                }
            }
        }

        /// <summary>
        /// Gives the type registered under a data contract alias, or null.
        /// </summary>
        public static Type GetTypeFromAlias(string alias)
        {
            lock (Lock)
            {
                return DataContractAliases.TryGetValue(alias, out var type) ? type : null;
            }
        }

        internal static Type GetSerializerType(string profile, Type dataType)
        {
            lock (Lock)
            {
                return SerializerTypes.TryGetValue(profile, out var types) && types.TryGetValue(dataType, out var type) ? type : null;
            }
        }

        internal static Type GetDataType(string profile, ObjectId typeId)
        {
            lock (Lock)
            {
                return DataTypes.TryGetValue(profile, out var types) && types.TryGetValue(typeId, out var type) ? type : null;
            }
        }

        private static Dictionary<TKey, Type> GetOrCreate<TKey>(Dictionary<string, Dictionary<TKey, Type>> tables, string profile)
        {
            if (!tables.TryGetValue(profile, out var table))
            {
                table = new Dictionary<TKey, Type>();
                tables.Add(profile, table);
            }
            return table;
        }
    }
}
