/*
 * Registers this assembly's serialization setup with the runtime when the module loads, before any
 * other code in it runs. The initializer builds an AssemblySerializers record for the containing
 * assembly and lists the modules of the other assemblies whose serializer factories it depends on.
 * It then adds empty per-profile tables under five profile names. Finally it hands the record to
 * DataSerializerFactory and files the assembly in AssemblyRegistry under the Engine category.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using Stride.Core.Reflection;
using Stride.Core.Serialization;
using Stride.Core.Serialization.Serializers;
namespace Stride.Core.DataSerializers
{
    /// <summary>Provides a <see cref="AssemblySerializers"/> initializer for the game assembly.</summary>
    public static class Stride_Importer_CommonSerializerFactory
    {
        /// <summary>Initializes the assembly serializers for the current assembly.</summary>
        [ModuleInitializer]
        internal static void Initialize()
        {
            var assemblyInitializer = new AssemblySerializers(typeof(Stride_Importer_CommonSerializerFactory).GetTypeInfo().Assembly);
            // Each factory type is used only to reach the module of the assembly that holds it.
            assemblyInitializer.Modules.Add(typeof(Stride_EngineSerializerFactory).GetTypeInfo().Module);
            assemblyInitializer.Modules.Add(typeof(Stride_AssetsSerializerFactory).GetTypeInfo().Module);
            assemblyInitializer.Modules.Add(typeof(Stride_ShadersSerializerFactory).GetTypeInfo().Module);
            assemblyInitializer.Modules.Add(typeof(Stride_Core_MathematicsSerializerFactory).GetTypeInfo().Module);
            assemblyInitializer.Modules.Add(typeof(Stride_FoundationSerializerFactory).GetTypeInfo().Module);
            assemblyInitializer.Modules.Add(typeof(Stride_GraphicsSerializerFactory).GetTypeInfo().Module);
            assemblyInitializer.Modules.Add(typeof(Stride_RenderingSerializerFactory).GetTypeInfo().Module);
            assemblyInitializer.Modules.Add(typeof(Stride_CoreSerializerFactory).GetTypeInfo().Module);
            assemblyInitializer.Modules.Add(typeof(Stride_Core_SerializationSerializerFactory).GetTypeInfo().Module);
            #pragma warning disable CS0618
            assemblyInitializer.Profiles["Default"] = new AssemblySerializersPerProfile();
            assemblyInitializer.Profiles["Hash"] = new AssemblySerializersPerProfile();
            assemblyInitializer.Profiles["Content"] = new AssemblySerializersPerProfile();
            assemblyInitializer.Profiles["Clone"] = new AssemblySerializersPerProfile();
            assemblyInitializer.Profiles["AssetClone"] = new AssemblySerializersPerProfile();
            #pragma warning restore CS0618
            // Registration comes only after the modules and profiles are filled in, so the record
            // is complete when it is handed over.
            DataSerializerFactory.RegisterSerializationAssembly(assemblyInitializer);
            AssemblyRegistry.Register(typeof(Stride_Importer_CommonSerializerFactory).GetTypeInfo().Assembly, AssemblyCommonCategories.Engine);
        }
    }
}
