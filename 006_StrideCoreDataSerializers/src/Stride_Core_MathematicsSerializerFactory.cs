/*
 * Registers serializers for the math value types (vectors, colors, matrices, bounds, rectangles,
 * sizes, spherical harmonics and a few enums) with the serialization system as soon as the
 * assembly is loaded. The class attributes pair each serialized type with the serializer that
 * handles it. Initialize runs as a module initializer and builds one AssemblySerializers object
 * for this assembly, filling in name aliases, a referenced module and a Default profile. The
 * Default profile repeats most of the attribute pairs, each with an ObjectId. Only after all three
 * are filled is the object handed to DataSerializerFactory, and the assembly is then recorded in
 * AssemblyRegistry under the Engine category.
 */
using System;
using System.Reflection;
using Stride.Core;
using Stride.Core.Reflection;
using Stride.Core.Serialization;
namespace Stride.Core.DataSerializers
{
    #pragma warning disable 1591
    // Each attribute ties a serializer type to the type it handles, followed by a generic mode,
    // two flags and the Default profile. The three enum types use the library's EnumSerializer<T>,
    // and Color3[] uses ArraySerializer<Color3>. These four carry false as the second flag, while
    // every type with its own StrideCoreMathematics_ serializer carries true. Every attribute uses
    // DataSerializerGenericMode.None except the last one, which pairs the open generic serializer
    // with the open SphericalHarmonics<> and uses GenericArguments. Vector3 follows BoundingBox
    // here instead of sitting with Vector2 and Vector4, and the profile list below keeps the same
    // order.
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_AngleSingleSerializer), typeof(Stride.Core.Mathematics.AngleSingle), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Core.Mathematics.AngleType>), typeof(Stride.Core.Mathematics.AngleType), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_BoundingBoxSerializer), typeof(Stride.Core.Mathematics.BoundingBox), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_Vector3Serializer), typeof(Stride.Core.Mathematics.Vector3), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_BoundingBoxExtSerializer), typeof(Stride.Core.Mathematics.BoundingBoxExt), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_BoundingSphereSerializer), typeof(Stride.Core.Mathematics.BoundingSphere), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_ColorSerializer), typeof(Stride.Core.Mathematics.Color), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_Color3Serializer), typeof(Stride.Core.Mathematics.Color3), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_Color4Serializer), typeof(Stride.Core.Mathematics.Color4), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_ColorBGRASerializer), typeof(Stride.Core.Mathematics.ColorBGRA), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_ColorHSVSerializer), typeof(Stride.Core.Mathematics.ColorHSV), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Core.Mathematics.ContainmentType>), typeof(Stride.Core.Mathematics.ContainmentType), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_Double2Serializer), typeof(Stride.Core.Mathematics.Double2), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_Double3Serializer), typeof(Stride.Core.Mathematics.Double3), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_Double4Serializer), typeof(Stride.Core.Mathematics.Double4), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_HalfSerializer), typeof(Stride.Core.Mathematics.Half), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_Half2Serializer), typeof(Stride.Core.Mathematics.Half2), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_Half3Serializer), typeof(Stride.Core.Mathematics.Half3), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_Half4Serializer), typeof(Stride.Core.Mathematics.Half4), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_Int2Serializer), typeof(Stride.Core.Mathematics.Int2), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_Int3Serializer), typeof(Stride.Core.Mathematics.Int3), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_Int4Serializer), typeof(Stride.Core.Mathematics.Int4), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_MatrixSerializer), typeof(Stride.Core.Mathematics.Matrix), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_PlaneSerializer), typeof(Stride.Core.Mathematics.Plane), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Core.Mathematics.PlaneIntersectionType>), typeof(Stride.Core.Mathematics.PlaneIntersectionType), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_PointSerializer), typeof(Stride.Core.Mathematics.Point), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_QuaternionSerializer), typeof(Stride.Core.Mathematics.Quaternion), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_RaySerializer), typeof(Stride.Core.Mathematics.Ray), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_RectangleSerializer), typeof(Stride.Core.Mathematics.Rectangle), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_RectangleFSerializer), typeof(Stride.Core.Mathematics.RectangleF), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_Size2Serializer), typeof(Stride.Core.Mathematics.Size2), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_Size2FSerializer), typeof(Stride.Core.Mathematics.Size2F), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_Size3Serializer), typeof(Stride.Core.Mathematics.Size3), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_SphericalHarmonicsSerializer), typeof(Stride.Core.Mathematics.SphericalHarmonics), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_SphericalHarmonicsSerializer<Stride.Core.Mathematics.Color3>), typeof(Stride.Core.Mathematics.SphericalHarmonics<Stride.Core.Mathematics.Color3>), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(Stride.Core.Serialization.Serializers.ArraySerializer<Stride.Core.Mathematics.Color3>), typeof(Stride.Core.Mathematics.Color3[]), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_UInt4Serializer), typeof(Stride.Core.Mathematics.UInt4), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_Vector2Serializer), typeof(Stride.Core.Mathematics.Vector2), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_Vector4Serializer), typeof(Stride.Core.Mathematics.Vector4), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobalAttribute(typeof(StrideCoreMathematics_SphericalHarmonicsSerializer<>), typeof(Stride.Core.Mathematics.SphericalHarmonics<>), DataSerializerGenericMode.GenericArguments, false, true, Profile = "Default")]
    public static class Stride_Core_MathematicsSerializerFactory
    {
        // The runtime calls this method once when the module is loaded, before other code in the
        // module touches its types or static fields. That is why Initialize is static,
        // parameterless, returns void and is not private: a module initializer must have that
        // shape. The attribute is what makes the registrations below exist before any serializer
        // lookup that relies on this assembly.
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Initialize()
        {
            // The single AssemblySerializers instance that describes this assembly. The assembly
            // is found through this class's own type, so it is always the assembly holding these
            // attributes and serializer classes. Every following step fills this instance before
            // it is registered.
            var assemblySerializers = new AssemblySerializers(typeof(Stride_Core_MathematicsSerializerFactory).GetTypeInfo().Assembly);
            // Each alias pairs a name string with a type, and every alias here passes false as the
            // third argument. The Color names use each type's own name spelled exactly. Types such
            // as AngleSingle, BoundingBox, Half, Plane, Point, Ray and UInt4 get no alias anywhere
            // in this list.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("Color", typeof(Stride.Core.Mathematics.Color), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("Color3", typeof(Stride.Core.Mathematics.Color3), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("Color4", typeof(Stride.Core.Mathematics.Color4), false));
            // ColorBGRA and ColorHSV follow the same pattern, with the alias string equal to the
            // type name.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("ColorBGRA", typeof(Stride.Core.Mathematics.ColorBGRA), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("ColorHSV", typeof(Stride.Core.Mathematics.ColorHSV), false));
            // The Double types go by the lower-case names double2, double3 and double4, so these
            // names differ from the type names in case only. The string is passed exactly as
            // written, and renaming a type leaves its alias untouched.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("double2", typeof(Stride.Core.Mathematics.Double2), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("double3", typeof(Stride.Core.Mathematics.Double3), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("double4", typeof(Stride.Core.Mathematics.Double4), false));
            // The integer vector types keep their own names, Int2 through Int4. UInt4 has no alias
            // even though it has a serializer and a profile entry.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("Int2", typeof(Stride.Core.Mathematics.Int2), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("Int3", typeof(Stride.Core.Mathematics.Int3), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("Int4", typeof(Stride.Core.Mathematics.Int4), false));
            // Matrix gets the name float4x4, which shares nothing with the type name. It matches
            // the float2 to float4 names given to the Vector types at the end of this list.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("float4x4", typeof(Stride.Core.Mathematics.Matrix), false));
            // Quaternion's alias is its name in lower case.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("quaternion", typeof(Stride.Core.Mathematics.Quaternion), false));
            // Rectangle and RectangleF keep their exact type names.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("Rectangle", typeof(Stride.Core.Mathematics.Rectangle), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("RectangleF", typeof(Stride.Core.Mathematics.RectangleF), false));
            // The aliases for Size2 and Size3 begin with an exclamation mark, unlike Size2F
            // between them. That character is part of the string passed to the alias.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("!Size2", typeof(Stride.Core.Mathematics.Size2), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("Size2F", typeof(Stride.Core.Mathematics.Size2F), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("!Size3", typeof(Stride.Core.Mathematics.Size3), false));
            // The open generic SphericalHarmonics<> gets the separate name
            // SphericalHarmonicsGeneric, so it and the non-generic SphericalHarmonics on the next
            // line do not share an alias name.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("SphericalHarmonicsGeneric", typeof(Stride.Core.Mathematics.SphericalHarmonics<>), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("SphericalHarmonics", typeof(Stride.Core.Mathematics.SphericalHarmonics), false));
            // Vector2, Vector3 and Vector4 go by float2, float3 and float4. These are the last
            // aliases added before the module and profile are set.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("float2", typeof(Stride.Core.Mathematics.Vector2), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("float3", typeof(Stride.Core.Mathematics.Vector3), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("float4", typeof(Stride.Core.Mathematics.Vector4), false));
            // Adds the module that holds Stride_CoreSerializerFactory to this instance's Modules
            // list. That type belongs to a different class from this one, so its module is reached
            // through typeof on that type and not through this class.
            assemblySerializers.Modules.Add(typeof(Stride_CoreSerializerFactory).GetTypeInfo().Module);
            // The indexer sets the Default profile to a fresh collection built by its initializer,
            // replacing any value already stored under that key. The key string matches the
            // Profile = "Default" used by every attribute above. Each entry pairs an ObjectId with
            // the serialized type and its serializer, in the same order as the attributes. The
            // open generic SphericalHarmonics<> has an attribute but no entry here; only its
            // closed form for Color3 and the Color3[] array are listed. A type added to the
            // attributes needs a matching entry here to appear in this profile.
            assemblySerializers.Profiles["Default"] = new AssemblySerializersPerProfile
            {
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (2656817902u, 2232817652u, 1895839507u, 2797318253u), typeof(Stride.Core.Mathematics.AngleSingle), typeof(StrideCoreMathematics_AngleSingleSerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (764098943u, 3987399491u, 2679924544u, 2376137342u), typeof(Stride.Core.Mathematics.AngleType), typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Core.Mathematics.AngleType>)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (32828070u, 2108969798u, 1230982295u, 3178954296u), typeof(Stride.Core.Mathematics.BoundingBox), typeof(StrideCoreMathematics_BoundingBoxSerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (908920912u, 1817850663u, 1310551617u, 1173881172u), typeof(Stride.Core.Mathematics.Vector3), typeof(StrideCoreMathematics_Vector3Serializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (1457449954u, 514524884u, 960650587u, 2777035152u), typeof(Stride.Core.Mathematics.BoundingBoxExt), typeof(StrideCoreMathematics_BoundingBoxExtSerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (340284035u, 4105467840u, 415213669u, 676128953u), typeof(Stride.Core.Mathematics.BoundingSphere), typeof(StrideCoreMathematics_BoundingSphereSerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (2734651486u, 3025543550u, 2579244675u, 1948758042u), typeof(Stride.Core.Mathematics.Color), typeof(StrideCoreMathematics_ColorSerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (428515850u, 2027618518u, 3375664645u, 4011875385u), typeof(Stride.Core.Mathematics.Color3), typeof(StrideCoreMathematics_Color3Serializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (2233463767u, 1535815016u, 1497420025u, 3208602034u), typeof(Stride.Core.Mathematics.Color4), typeof(StrideCoreMathematics_Color4Serializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (2040760048u, 3179013284u, 1096709467u, 2227890298u), typeof(Stride.Core.Mathematics.ColorBGRA), typeof(StrideCoreMathematics_ColorBGRASerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (62866426u, 2170753961u, 2337984732u, 3117143868u), typeof(Stride.Core.Mathematics.ColorHSV), typeof(StrideCoreMathematics_ColorHSVSerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (1063389970u, 3527823216u, 1467325269u, 3739076452u), typeof(Stride.Core.Mathematics.ContainmentType), typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Core.Mathematics.ContainmentType>)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (514956357u, 983475198u, 4014072897u, 2661025960u), typeof(Stride.Core.Mathematics.Double2), typeof(StrideCoreMathematics_Double2Serializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (3900881931u, 650467742u, 3644240178u, 3605210627u), typeof(Stride.Core.Mathematics.Double3), typeof(StrideCoreMathematics_Double3Serializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (614854252u, 183277019u, 4161602540u, 2882952046u), typeof(Stride.Core.Mathematics.Double4), typeof(StrideCoreMathematics_Double4Serializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (2830197201u, 3768123898u, 335775516u, 4173273080u), typeof(Stride.Core.Mathematics.Half), typeof(StrideCoreMathematics_HalfSerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (1157195474u, 1528642876u, 3830752606u, 2420350390u), typeof(Stride.Core.Mathematics.Half2), typeof(StrideCoreMathematics_Half2Serializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (3023226562u, 3225154124u, 1362754787u, 2219197476u), typeof(Stride.Core.Mathematics.Half3), typeof(StrideCoreMathematics_Half3Serializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (1913781120u, 3895684486u, 1979312972u, 2385848000u), typeof(Stride.Core.Mathematics.Half4), typeof(StrideCoreMathematics_Half4Serializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (6771453u, 1032423440u, 4133093872u, 2541279323u), typeof(Stride.Core.Mathematics.Int2), typeof(StrideCoreMathematics_Int2Serializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (623439266u, 1617534201u, 2159234417u, 2514462619u), typeof(Stride.Core.Mathematics.Int3), typeof(StrideCoreMathematics_Int3Serializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (3219227786u, 3601140814u, 2295250024u, 1396177319u), typeof(Stride.Core.Mathematics.Int4), typeof(StrideCoreMathematics_Int4Serializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (3531120468u, 1064630724u, 1974726111u, 2574442846u), typeof(Stride.Core.Mathematics.Matrix), typeof(StrideCoreMathematics_MatrixSerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (2783807654u, 3427578997u, 4075422844u, 147544563u), typeof(Stride.Core.Mathematics.Plane), typeof(StrideCoreMathematics_PlaneSerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (3498813422u, 2961955711u, 23720113u, 3779266786u), typeof(Stride.Core.Mathematics.PlaneIntersectionType), typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Core.Mathematics.PlaneIntersectionType>)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (84771688u, 2973474346u, 356002624u, 2492015715u), typeof(Stride.Core.Mathematics.Point), typeof(StrideCoreMathematics_PointSerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (3976822619u, 2621986551u, 3314611680u, 2489102200u), typeof(Stride.Core.Mathematics.Quaternion), typeof(StrideCoreMathematics_QuaternionSerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (3026616943u, 3469467764u, 1618294087u, 2159509122u), typeof(Stride.Core.Mathematics.Ray), typeof(StrideCoreMathematics_RaySerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (2635997861u, 1043327016u, 2691572880u, 1975231096u), typeof(Stride.Core.Mathematics.Rectangle), typeof(StrideCoreMathematics_RectangleSerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (3769093477u, 1868701923u, 2112518130u, 1906758996u), typeof(Stride.Core.Mathematics.RectangleF), typeof(StrideCoreMathematics_RectangleFSerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (168194338u, 2742793519u, 718461845u, 3199403445u), typeof(Stride.Core.Mathematics.Size2), typeof(StrideCoreMathematics_Size2Serializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (2749923275u, 1409477557u, 787736069u, 3828080871u), typeof(Stride.Core.Mathematics.Size2F), typeof(StrideCoreMathematics_Size2FSerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (1484901001u, 2201648645u, 4047626363u, 3019065780u), typeof(Stride.Core.Mathematics.Size3), typeof(StrideCoreMathematics_Size3Serializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (1566814173u, 493069239u, 4014919739u, 3523003596u), typeof(Stride.Core.Mathematics.SphericalHarmonics), typeof(StrideCoreMathematics_SphericalHarmonicsSerializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (1079993937u, 3229393311u, 2007270769u, 3357397180u), typeof(Stride.Core.Mathematics.SphericalHarmonics<Stride.Core.Mathematics.Color3>), typeof(StrideCoreMathematics_SphericalHarmonicsSerializer<Stride.Core.Mathematics.Color3>)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (3709583009u, 441004981u, 3240171458u, 1133660749u), typeof(Stride.Core.Mathematics.Color3[]), typeof(Stride.Core.Serialization.Serializers.ArraySerializer<Stride.Core.Mathematics.Color3>)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (821270093u, 1172953599u, 1667821335u, 2712944662u), typeof(Stride.Core.Mathematics.UInt4), typeof(StrideCoreMathematics_UInt4Serializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (1584896792u, 2372772641u, 4992213u, 3835860076u), typeof(Stride.Core.Mathematics.Vector2), typeof(StrideCoreMathematics_Vector2Serializer)),
                new AssemblySerializerEntry(new Stride.Core.Storage.ObjectId (493490129u, 1296239130u, 3244381957u, 1241141854u), typeof(Stride.Core.Mathematics.Vector4), typeof(StrideCoreMathematics_Vector4Serializer))
            };
            // Hands the filled instance to DataSerializerFactory in a single call. The aliases,
            // the extra module and the Default profile are all set above first, so the call
            // receives every part at once.
            Stride.Core.Serialization.DataSerializerFactory.RegisterSerializationAssembly(assemblySerializers);
            // Records this same assembly, found through this class's type as on the first line of
            // the method, under the Engine category. This runs after the serializer registration,
            // so the assembly's serializers have already been handed to DataSerializerFactory when
            // this call is made.
            AssemblyRegistry.Register(typeof(Stride_Core_MathematicsSerializerFactory).GetTypeInfo().Assembly, AssemblyCommonCategories.Engine);
        }
    }
    #pragma warning restore 1591
}
