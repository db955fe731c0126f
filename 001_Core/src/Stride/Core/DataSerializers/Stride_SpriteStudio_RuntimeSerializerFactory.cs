/*
 * Registers this assembly's serializers with the core serialization system when the module loads.
 * The class-level attributes declare which serializer handles each SpriteStudio runtime type, and
 * under which profile. Initialize builds one AssemblySerializers object in a fixed order: contract
 * aliases, then dependent modules, then a table per profile. It then hands that object to
 * DataSerializerFactory and registers the assembly with AssemblyRegistry. The attribute list and
 * the entry tables must stay in step, because they describe the same type-to-serializer pairs.
 */
using System.Reflection;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Stride.SpriteStudio.Runtime;
using Stride.Engine;
using Stride.Core.Reflection;
using Stride.Core.Serialization;
using Stride.Core.Storage;

namespace Stride.Core.DataSerializers
{
    // Most declarations use the "Default" profile. The final one gives SpriteStudioSheet a
    // ReferenceSerializer under "Content", so that type has a different serializer in each
    // profile. The two boolean arguments are passed through unchanged; only the
    // SpriteStudioRenderFeature entry sets the first one to true.
    [DataSerializerGlobal(typeof(Stride.Core.Serialization.Serializers.ListSerializer<Stride.SpriteStudio.Runtime.SpriteStudioNodeState>), typeof(System.Collections.Generic.List<Stride.SpriteStudio.Runtime.SpriteStudioNodeState>), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideSpriteStudioRuntime_SpriteStudioNodeStateSerializer), typeof(Stride.SpriteStudio.Runtime.SpriteStudioNodeState), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.SpriteStudio.Runtime.SpriteStudioBlending>), typeof(Stride.SpriteStudio.Runtime.SpriteStudioBlending), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideSpriteStudioRuntime_SpriteStudioNodeSerializer), typeof(Stride.SpriteStudio.Runtime.SpriteStudioNode), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideSpriteStudioRuntime_SpriteStudioNodeLinkComponentSerializer), typeof(Stride.SpriteStudio.Runtime.SpriteStudioNodeLinkComponent), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideEngine_SpriteStudioComponentSerializer), typeof(Stride.Engine.SpriteStudioComponent), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideSpriteStudioRuntime_SpriteStudioSheetSerializer), typeof(Stride.SpriteStudio.Runtime.SpriteStudioSheet), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(Stride.Core.Serialization.Serializers.ListSerializer<Stride.SpriteStudio.Runtime.SpriteStudioNode>), typeof(System.Collections.Generic.List<Stride.SpriteStudio.Runtime.SpriteStudioNode>), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideSpriteStudioRuntime_SpriteStudioRenderFeatureSerializer), typeof(Stride.SpriteStudio.Runtime.SpriteStudioRenderFeature), DataSerializerGenericMode.None, true, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(Stride.Core.Serialization.Contents.ReferenceSerializer<Stride.SpriteStudio.Runtime.SpriteStudioSheet>), typeof(Stride.SpriteStudio.Runtime.SpriteStudioSheet), DataSerializerGenericMode.None, false, false, Profile = "Content")]
    public static class Stride_SpriteStudio_RuntimeSerializerFactory
    {
        // The runtime calls this once when the module loads, before code in the module can touch
        // its types. So registration needs no explicit call from game code.
        [ModuleInitializer]
        internal static void Initialize()
        {
            // Every later step fills this single object, which describes the assembly that holds
            // this factory class.
            var assemblySerializers = new AssemblySerializers(typeof(Stride_SpriteStudio_RuntimeSerializerFactory).GetTypeInfo().Assembly);
            // These aliases link a contract name to a component type, so data written under that
            // name resolves to that type. Only the two component types get an alias here.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("SpriteStudioNodeLinkComponent", typeof(SpriteStudioNodeLinkComponent), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("SpriteStudioComponent", typeof(SpriteStudioComponent), false));
            assemblySerializers.Modules.Add(typeof(Stride_RenderingSerializerFactory).Module);
            assemblySerializers.Modules.Add(typeof(Stride_Core_MathematicsSerializerFactory).Module);
            assemblySerializers.Modules.Add(typeof(Stride_EngineSerializerFactory).Module);
            assemblySerializers.Modules.Add(typeof(Stride_CoreSerializerFactory).Module);
            assemblySerializers.Modules.Add(typeof(Stride_GraphicsSerializerFactory).Module);
            assemblySerializers.Modules.Add(typeof(Stride_Shaders_EffectsSerializerFactory).Module);
            assemblySerializers.Modules.Add(typeof(Stride_Core_SerializationSerializerFactory).Module);
            assemblySerializers.Modules.Add(typeof(Stride_FoundationSerializerFactory).Module);
            // Each entry pairs an ObjectId with a data type and its serializer type. The nine
            // entries match the nine "Default" attributes above, in the same order.
            assemblySerializers.Profiles["Default"] = new AssemblySerializersPerProfile
            {
                new AssemblySerializerEntry(new ObjectId(4213789117u, 3262920497u, 3707316908u, 3615835019u), typeof(System.Collections.Generic.List<Stride.SpriteStudio.Runtime.SpriteStudioNodeState>), typeof(Stride.Core.Serialization.Serializers.ListSerializer<Stride.SpriteStudio.Runtime.SpriteStudioNodeState>)),
                new AssemblySerializerEntry(new ObjectId(2534615781u, 823869884u, 2915286815u, 3816928581u), typeof(Stride.SpriteStudio.Runtime.SpriteStudioNodeState), typeof(StrideSpriteStudioRuntime_SpriteStudioNodeStateSerializer)),
                new AssemblySerializerEntry(new ObjectId(1506024672u, 1144352781u, 1896571786u, 925253414u), typeof(Stride.SpriteStudio.Runtime.SpriteStudioBlending), typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.SpriteStudio.Runtime.SpriteStudioBlending>)),
                new AssemblySerializerEntry(new ObjectId(838614936u, 1910444523u, 401495304u, 3924077098u), typeof(Stride.SpriteStudio.Runtime.SpriteStudioNode), typeof(StrideSpriteStudioRuntime_SpriteStudioNodeSerializer)),
                new AssemblySerializerEntry(new ObjectId(969908094u, 1329750047u, 3275450531u, 4178875661u), typeof(Stride.SpriteStudio.Runtime.SpriteStudioNodeLinkComponent), typeof(StrideSpriteStudioRuntime_SpriteStudioNodeLinkComponentSerializer)),
                new AssemblySerializerEntry(new ObjectId(1324658725u, 3361307587u, 4125030237u, 3071697612u), typeof(Stride.Engine.SpriteStudioComponent), typeof(StrideEngine_SpriteStudioComponentSerializer)),
                new AssemblySerializerEntry(new ObjectId(436920336u, 35446469u, 80301067u, 2998812289u), typeof(Stride.SpriteStudio.Runtime.SpriteStudioSheet), typeof(StrideSpriteStudioRuntime_SpriteStudioSheetSerializer)),
                new AssemblySerializerEntry(new ObjectId(729996210u, 2710259338u, 151572177u, 891780429u), typeof(System.Collections.Generic.List<Stride.SpriteStudio.Runtime.SpriteStudioNode>), typeof(Stride.Core.Serialization.Serializers.ListSerializer<Stride.SpriteStudio.Runtime.SpriteStudioNode>)),
                new AssemblySerializerEntry(new ObjectId(369877691u, 4095859961u, 539902142u, 3577606253u), typeof(Stride.SpriteStudio.Runtime.SpriteStudioRenderFeature), typeof(StrideSpriteStudioRuntime_SpriteStudioRenderFeatureSerializer))
            };
            // The "Hash" profile is registered, but it holds no entries for this assembly.
            assemblySerializers.Profiles["Hash"] = new AssemblySerializersPerProfile
            {
            };
            // This entry reuses the same ObjectId as the SpriteStudioSheet entry in "Default". The
            // type therefore keeps one identifier and only the serializer changes by profile, here
            // to a ReferenceSerializer.
            assemblySerializers.Profiles["Content"] = new AssemblySerializersPerProfile
            {
                new AssemblySerializerEntry(new ObjectId(436920336u, 35446469u, 80301067u, 2998812289u), typeof(Stride.SpriteStudio.Runtime.SpriteStudioSheet), typeof(Stride.Core.Serialization.Contents.ReferenceSerializer<Stride.SpriteStudio.Runtime.SpriteStudioSheet>))
            };
            // The "Clone" profile is likewise registered with no entries.
            assemblySerializers.Profiles["Clone"] = new AssemblySerializersPerProfile
            {
            };
            
            // This is called only after the aliases, modules and all four profiles are filled in,
            // so the object handed over is complete.
            DataSerializerFactory.RegisterSerializationAssembly(assemblySerializers);
            // Registers the assembly under the single category string "engine".
            AssemblyRegistry.Register(typeof(Stride_SpriteStudio_RuntimeSerializerFactory).GetTypeInfo().Assembly, new[] { "engine" });
        }
    }
}
