/*
 * Registers six primitive serializers of this assembly under the "Default" profile, then files the
 * assembly under the engine category. The module-initializer method builds an AssemblySerializers
 * object, fills its Default table and hands it to DataSerializerFactory. SerializerSelector later
 * reads that table, either by data type or by ObjectId. Module initializers run before other code
 * in the module, so the table is in place before this module's selector is first used.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using Stride.Core.Reflection;
using Stride.Core.Serialization;
namespace Stride.Core.DataSerializers
{
    #pragma warning disable 1591
    /// <summary>
    /// These attributes restate the six entries of the Default table below, type for type, so a
    /// change to one needs the same change to the other.
    /// </summary>
    [DataSerializerGlobalAttribute(typeof(Stride.Core.Serialization.Serializers.SingleSerializer), typeof(float), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(Stride.Core.Serialization.Serializers.DoubleSerializer), typeof(double), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(Stride.Core.Serialization.Serializers.ByteSerializer), typeof(byte), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(Stride.Core.Serialization.Serializers.UInt16Serializer), typeof(ushort), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(Stride.Core.Serialization.Serializers.Int32Serializer), typeof(int), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(Stride.Core.Serialization.Serializers.UInt32Serializer), typeof(uint), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    public static class Stride_CoreSerializerFactory
    {
        // Registers the primitive serializers that the other libraries' serializers build on.
        // Each ObjectId is the MD5 of the type's full name, read as four little-endian uints.
        [ModuleInitializer]
        internal static void Initialize()
        {
            // Modules and DataContractAliases stay empty, so registering this object runs no other
            // module constructors and adds no aliases.
            var assemblySerializers = new AssemblySerializers(typeof(Stride_CoreSerializerFactory).GetTypeInfo().Assembly);
            // The factory records each entry twice: once from data type to serializer type and
            // once from id to data type. This lets a selector resolve a serializer from either
            // key.
            assemblySerializers.Profiles["Default"] = new AssemblySerializersPerProfile
            {
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (1573831107u, 991011059u, 3896575151u, 381418231u), typeof(float), typeof(Stride.Core.Serialization.Serializers.SingleSerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (3999405778u, 2371497166u, 2503060822u, 898595969u), typeof(double), typeof(Stride.Core.Serialization.Serializers.DoubleSerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (2514441167u, 1352717725u, 899388807u, 1508771865u), typeof(byte), typeof(Stride.Core.Serialization.Serializers.ByteSerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (2496868018u, 2509594243u, 1816201003u, 1358148129u), typeof(ushort), typeof(Stride.Core.Serialization.Serializers.UInt16Serializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (2211237512u, 2494026638u, 274285315u, 1756004912u), typeof(int), typeof(Stride.Core.Serialization.Serializers.Int32Serializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (1567775170u, 3744992405u, 2894090961u, 3957046766u), typeof(uint), typeof(Stride.Core.Serialization.Serializers.UInt32Serializer))
            };
            // These entries replace any earlier ones for the same data type or id in the Default
            // profile.
            Stride.Core.Serialization.DataSerializerFactory.RegisterSerializationAssembly(assemblySerializers);
            // Filing the assembly under engine is what lets AssemblyRegistry.FindAll("engine")
            // list it; registering it again adds nothing.
            AssemblyRegistry.Register(typeof(Stride_CoreSerializerFactory).GetTypeInfo().Assembly, AssemblyCommonCategories.Engine);
        }
    }
    #pragma warning restore 1591
}
