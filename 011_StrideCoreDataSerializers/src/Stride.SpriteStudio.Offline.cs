/*
 * Registers how the SpriteStudio offline types are serialized when this module loads. A module
 * initializer builds one AssemblySerializers record for this assembly, adds contract-name aliases
 * and the modules of other serializer factories, and fills the "Default" profile with entries.
 * Each entry pairs an ObjectId, a data type and its serializer. Four other profiles are added
 * empty, and the record is then handed to DataSerializerFactory and the assembly to
 * AssemblyRegistry. The class attributes declare the same five type-to-serializer pairs as the
 * "Default" entries, and an empty marker attribute type follows.
 */
using System;
using System.Reflection;
using Stride.Core;
using Stride.Core.Serialization;
using Stride.Core.Reflection;
namespace Stride.Core.DataSerializers
{
    // Two of the five pairs are closed generic collections: the dictionary and list serializers
    // together cover values of type Dictionary<string, List<Dictionary<string, string>>>. The
    // outer dictionary uses the list serializer, and the list uses the string dictionary inside
    // it. Any change here should be mirrored in the "Default" entries inside Initialize.
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [DataSerializerGlobalAttribute(typeof(StrideSpriteStudioOffline_NodeAnimationDataSerializer), typeof(global::Stride.SpriteStudio.Offline.NodeAnimationData), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(Stride.Core.Serialization.Serializers.DictionarySerializer<string, global::System.Collections.Generic.List<global::System.Collections.Generic.Dictionary<string, string>>>), typeof(global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<global::System.Collections.Generic.Dictionary<string, string>>>), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(Stride.Core.Serialization.Serializers.ListSerializer<global::System.Collections.Generic.Dictionary<string, string>>), typeof(global::System.Collections.Generic.List<global::System.Collections.Generic.Dictionary<string, string>>), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideSpriteStudioOffline_SpriteStudioAnimationAssetSerializer), typeof(global::Stride.SpriteStudio.Offline.SpriteStudioAnimationAsset), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideSpriteStudioOffline_SpriteStudioModelAssetSerializer), typeof(global::Stride.SpriteStudio.Offline.SpriteStudioModelAsset), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    public static class Stride_SpriteStudio_OfflineSerializerFactory
    {
        // The runtime calls a module initializer once, before other code in this module runs. So
        // the serializers are registered before any type here is serialized, with no explicit call
        // needed.
        [global::System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Initialize()
        {
            // The record is tied to this assembly, found through the factory class's own type
            // rather than by name.
            var assemblySerializers = new AssemblySerializers(typeof(global::Stride.Core.DataSerializers.Stride_SpriteStudio_OfflineSerializerFactory).GetTypeInfo().Assembly);
            // An alias lets data that names the contract "SpriteStudioAnimationAsset" resolve to
            // this type.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("SpriteStudioAnimationAsset", typeof(global::Stride.SpriteStudio.Offline.SpriteStudioAnimationAsset), false));
            // The alias name differs from the type name: data naming "SpriteStudioSheetAsset" is
            // read as a SpriteStudioModelAsset.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("SpriteStudioSheetAsset", typeof(global::Stride.SpriteStudio.Offline.SpriteStudioModelAsset), false));
            // Each line adds the module that holds another assembly's serializer factory, found
            // through that factory's type. The record thereby lists the modules it is linked to.
            assemblySerializers.Modules.Add(typeof(global::Stride.Core.DataSerializers.Stride_CoreSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride.Core.DataSerializers.Stride_EngineSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride.Core.DataSerializers.Stride_Core_AssetsSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride.Core.DataSerializers.Stride_FoundationSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride.Core.DataSerializers.Stride_Core_BuildEngine_CommonSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride.Core.DataSerializers.Stride_SpriteStudio_RuntimeSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride.Core.DataSerializers.Stride_Core_SerializationSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride.Core.DataSerializers.Stride_Core_MathematicsSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride.Core.DataSerializers.Stride_Core_DesignSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride.Core.DataSerializers.Stride_AssetsSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride.Core.DataSerializers.Stride_GraphicsSerializerFactory).GetTypeInfo().Module);
            // Each entry maps an ObjectId to a data type and the serializer used for it. Together
            // the five entries cover every type declared in the attributes above.
            assemblySerializers.Profiles["Default"] = new AssemblySerializersPerProfile()
            {
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId(50988545, 1153625246, 3008130753, 1954754638), typeof(global::Stride.SpriteStudio.Offline.NodeAnimationData), typeof(DataSerializers.StrideSpriteStudioOffline_NodeAnimationDataSerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId(2725579516, 552380656, 711748794, 2982392332), typeof(global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<global::System.Collections.Generic.Dictionary<string, string>>>), typeof(Stride.Core.Serialization.Serializers.DictionarySerializer<string, global::System.Collections.Generic.List<global::System.Collections.Generic.Dictionary<string, string>>>)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId(1021923258, 2702495551, 2915018317, 3402074308), typeof(global::System.Collections.Generic.List<global::System.Collections.Generic.Dictionary<string, string>>), typeof(Stride.Core.Serialization.Serializers.ListSerializer<global::System.Collections.Generic.Dictionary<string, string>>)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId(4146063964, 469704964, 2843945278, 573742923), typeof(global::Stride.SpriteStudio.Offline.SpriteStudioAnimationAsset), typeof(DataSerializers.StrideSpriteStudioOffline_SpriteStudioAnimationAssetSerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId(1190484300, 255084098, 2185783026, 1082333985), typeof(global::Stride.SpriteStudio.Offline.SpriteStudioModelAsset), typeof(DataSerializers.StrideSpriteStudioOffline_SpriteStudioModelAssetSerializer))
            };

            // These four profiles are registered with no entries, so this assembly adds no
            // serializers under them.
            assemblySerializers.Profiles["Hash"] = new AssemblySerializersPerProfile();
            assemblySerializers.Profiles["Content"] = new AssemblySerializersPerProfile();
            assemblySerializers.Profiles["Clone"] = new AssemblySerializersPerProfile();
            assemblySerializers.Profiles["AssetClone"] = new AssemblySerializersPerProfile();
            // Registration comes after aliases, modules and profiles are filled in, so the factory
            // receives the complete record.
            DataSerializerFactory.RegisterSerializationAssembly(assemblySerializers);
            // The assembly is also recorded under the "engine" category, after its serializers are
            // registered.
            AssemblyRegistry.Register(typeof(global::Stride.Core.DataSerializers.Stride_SpriteStudio_OfflineSerializerFactory).GetTypeInfo().Assembly, new[] { "engine" });
        }

    }
}
// Automatically generated to flag if the assembly has been processed by Code generation
namespace Stride.Core 
{
    /// <summary>
    /// The attribute has no members or constructor arguments, so only its presence carries meaning.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]

    public class AssemblyProcessedAttribute : global::System.Attribute
    {}

}
