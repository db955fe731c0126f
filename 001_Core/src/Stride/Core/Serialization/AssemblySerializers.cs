using System;
using System.Collections.Generic;
using System.Reflection;

namespace Stride.Core.Serialization
{
    /// <summary>
    /// What one assembly's factory registers: its aliases, the modules it builds on and its
    /// serializer table per profile.
    /// </summary>
    public class AssemblySerializers
    {
        public AssemblySerializers(Assembly assembly)
        {
            Assembly = assembly;
        }

        public Assembly Assembly { get; }

        public List<DataContractAlias> DataContractAliases { get; } = new List<DataContractAlias>();

        public List<Module> Modules { get; } = new List<Module>();

        public Dictionary<string, AssemblySerializersPerProfile> Profiles { get; } = new Dictionary<string, AssemblySerializersPerProfile>();

        /// <summary>
        /// A short name that data may use in place of a type's full name.
        /// </summary>
        public readonly record struct DataContractAlias(string Name, Type Type, bool IsAlias);
    }
}
