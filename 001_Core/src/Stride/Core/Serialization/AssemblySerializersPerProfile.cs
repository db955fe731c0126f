using System.Collections.ObjectModel;

namespace Stride.Core.Serialization
{
    /// <summary>
    /// The serializer entries of one assembly in one profile.
    /// </summary>
    public class AssemblySerializersPerProfile : Collection<AssemblySerializerEntry>
    {
    }
}
