/*
 * Registers this assembly's serialization setup with the data serializer system. The class-level
 * attributes declare pairs of data type and serializer type under the "Default" profile.
 * Initialize builds an AssemblySerializers object that repeats the closed pairings from those
 * attributes in code, adds six enum aliases and the modules of three other factory types, and
 * hands the finished object to DataSerializerFactory. It then records the same assembly in
 * AssemblyRegistry under the "engine" category. The only state is the local AssemblySerializers
 * object, filled step by step before it is registered; nothing here is kept in fields.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Stride.Core;
using Stride.Core.DataSerializers;
using Stride.Core.Reflection;
using Stride.Core.Serialization;
using Stride.Core.Serialization.Serializers;
using Stride.Core.Storage;

namespace Stride.Core.DataSerializers
{
    /// <summary>
    /// A factory to gather types with [DataSerializerGlobal] attribute and register them to <see cref="DataSerializerFactory"/>.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    [DataSerializerGlobal(typeof(ListSerializer<Stride.Rendering.ParameterKeyInfo>), typeof(System.Collections.Generic.List<Stride.Rendering.ParameterKeyInfo>), Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideRendering_ParameterKeyInfoSerializer), typeof(Stride.Rendering.ParameterKeyInfo), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(PropertyKeySerializer<Stride.Rendering.ParameterKey>), typeof(Stride.Rendering.ParameterKey), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.CompilationMode>), typeof(Stride.CompilationMode), Profile = "Default")]
    [DataSerializerGlobal(typeof(Stride.FourCC.Serializer), typeof(Stride.FourCC), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Media.MediaType>), typeof(Stride.Media.MediaType), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Media.PlayState>), typeof(Stride.Media.PlayState), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Graphics.ColorSpace>), typeof(Stride.Graphics.ColorSpace), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Graphics.ColorSpaceType>), typeof(Stride.Graphics.ColorSpaceType), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Graphics.CompareFunction>), typeof(Stride.Graphics.CompareFunction), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Graphics.DDS.PixelFormatFlags>), typeof(Stride.Graphics.DDS.PixelFormatFlags), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Graphics.DDS.HeaderFlags>), typeof(Stride.Graphics.DDS.HeaderFlags), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Graphics.DDS.SurfaceFlags>), typeof(Stride.Graphics.DDS.SurfaceFlags), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Graphics.DDS.CubemapFlags>), typeof(Stride.Graphics.DDS.CubemapFlags), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Graphics.DDS.ResourceDimension>), typeof(Stride.Graphics.DDS.ResourceDimension), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Graphics.DDS.ResourceOptionFlags>), typeof(Stride.Graphics.DDS.ResourceOptionFlags), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Graphics.DDSFlags>), typeof(Stride.Graphics.DDSFlags), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Graphics.DDSHelper.ConversionFlags>), typeof(Stride.Graphics.DDSHelper.ConversionFlags), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Graphics.DDSHelper.ScanlineFlags>), typeof(Stride.Graphics.DDSHelper.ScanlineFlags), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Graphics.DisplayOrientation>), typeof(Stride.Graphics.DisplayOrientation), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Graphics.GraphicsPlatform>), typeof(Stride.Graphics.GraphicsPlatform), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Graphics.GraphicsProfile>), typeof(Stride.Graphics.GraphicsProfile), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Graphics.Image.PitchFlags>), typeof(Stride.Graphics.Image.PitchFlags), Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideGraphics_ImageDescriptionSerializer), typeof(Stride.Graphics.ImageDescription), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Graphics.TextureDimension>), typeof(Stride.Graphics.TextureDimension), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Graphics.PixelFormat>), typeof(Stride.Graphics.PixelFormat), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Graphics.ImageFileType>), typeof(Stride.Graphics.ImageFileType), Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideGraphics_SamplerStateDescriptionSerializer), typeof(Stride.Graphics.SamplerStateDescription), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Graphics.TextureFilter>), typeof(Stride.Graphics.TextureFilter), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Graphics.TextureAddressMode>), typeof(Stride.Graphics.TextureAddressMode), Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideGraphicsFont_GlyphSerializer), typeof(Stride.Graphics.Font.Glyph), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideGraphicsFont_KerningSerializer), typeof(Stride.Graphics.Font.Kerning), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Rendering.ParameterKeyType>), typeof(Stride.Rendering.ParameterKeyType), Profile = "Default")]
    [DataSerializerGlobal(typeof(Stride.Rendering.ParameterCollection.Serializer), typeof(Stride.Rendering.ParameterCollection), Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<Stride.Data.ConfigPlatforms>), typeof(Stride.Data.ConfigPlatforms), Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideData_ConfigurationSerializer), typeof(Stride.Data.Configuration), DataSerializerGenericMode.None, true, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideData_ConfigurationOverrideSerializer), typeof(Stride.Data.ConfigurationOverride), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideData_PlatformConfigurationsSerializer), typeof(Stride.Data.PlatformConfigurations), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(ListSerializer<Stride.Data.ConfigurationOverride>), typeof(System.Collections.Generic.List<Stride.Data.ConfigurationOverride>), Profile = "Default")]
    [DataSerializerGlobal(typeof(PropertyKeySerializer<>), typeof(Stride.Rendering.ParameterKey), DataSerializerGenericMode.Type, Profile = "Default")]
    [DataSerializerGlobal(typeof(Stride.Rendering.ValueParameterKeySerializer<>), typeof(Stride.Rendering.ValueParameterKey<>), DataSerializerGenericMode.GenericArguments, Profile = "Default")]
    [DataSerializerGlobal(typeof(Stride.Rendering.ObjectParameterKeySerializer<>), typeof(Stride.Rendering.ObjectParameterKey<>), DataSerializerGenericMode.GenericArguments, Profile = "Default")]
    [DataSerializerGlobal(typeof(Stride.Rendering.PermutationParameterKeySerializer<>), typeof(Stride.Rendering.PermutationParameterKey<>), DataSerializerGenericMode.GenericArguments, Profile = "Default")]
    public static class StrideSerializerFactory
    {
        // Takes no input and returns nothing; its whole effect comes from the two registration
        // calls at the end. The steps run in a fixed order: build the AssemblySerializers object,
        // fill its aliases, modules and Default profile, register it, and then register the
        // assembly by category. Every value used is fixed in code, so each call builds the same
        // setup. The attribute list on the class and the table below name the same closed
        // pairings, so a pairing added to one and not the other leaves them out of step.
        internal static void Initialize()
        {
            // The assembly is taken from this class's own type, so the object describes whichever
            // assembly declares StrideSerializerFactory. The category registration at the end
            // reads that same assembly again in the same way, so both registrations refer to one
            // assembly.
            var serializers = new AssemblySerializers(typeof(StrideSerializerFactory).GetTypeInfo().Assembly);
            // Each alias maps a short name to one enum type, here the bare type name without its
            // namespace, for example "ColorSpace" to Stride.Graphics.ColorSpace. All six aliased
            // types are enums that also get an EnumSerializer entry in the Default profile below,
            // and all six aliases pass false as the third argument.
            serializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("ColorSpace", typeof(Stride.Graphics.ColorSpace), false));
            serializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("DisplayOrientation", typeof(Stride.Graphics.DisplayOrientation), false));
            serializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("GraphicsPlatform", typeof(Stride.Graphics.GraphicsPlatform), false));
            serializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("GraphicsProfile", typeof(Stride.Graphics.GraphicsProfile), false));
            serializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("TextureAddressMode", typeof(Stride.Graphics.TextureAddressMode), false));
            // Only these six of the enum types in the profile receive an alias; the others, such
            // as PixelFormat, CompareFunction or the DDS flag enums, appear only as serializer
            // entries.
            serializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("TextureFilter", typeof(Stride.Graphics.TextureFilter), false));
            // Build-time dependencies
            serializers.Modules.Add(typeof(Stride_CoreSerializerFactory).GetTypeInfo().Module);

            // Each call stores the Module that declares the named factory type rather than the
            // type itself, so the list grows by one module per call; together with the line above
            // there are three.
            serializers.Modules.Add(typeof(Stride_Core_MathematicsSerializerFactory).GetTypeInfo().Module);
            // These modules are stored on the object before registration, so they are part of what
            // DataSerializerFactory receives along with the aliases and the profile table.
            serializers.Modules.Add(typeof(Stride_Core_SerializationSerializerFactory).GetTypeInfo().Module);

            // The Default profile is assigned through the indexer with the same key used by every
            // attribute on the class. The collection initializer calls Add once per entry, 39
            // entries in all. Each entry holds a fixed ObjectId built from four 32-bit parts, the
            // data type, and the serializer type for it. Enums get EnumSerializer<T>, the two List
            // types get ListSerializer<T>, ParameterKey gets PropertyKeySerializer<ParameterKey>,
            // FourCC and ParameterCollection use their nested Serializer types, and the remaining
            // types use their own named serializers. The four open-generic attribute pairings on
            // the class have no entry here; this table lists only closed types.
            serializers.Profiles["Default"] = new AssemblySerializersPerProfile
            {
                new AssemblySerializerEntry(new ObjectId(2446080743u, 1957909925u, 2870430258u, 2029957770u), typeof(System.Collections.Generic.List<Stride.Rendering.ParameterKeyInfo>), typeof(ListSerializer<Stride.Rendering.ParameterKeyInfo>)),
                new AssemblySerializerEntry(new ObjectId(644358245u, 3126930052u, 3935511771u, 3591618675u), typeof(Stride.Rendering.ParameterKeyInfo), typeof(StrideRendering_ParameterKeyInfoSerializer)),
                new AssemblySerializerEntry(new ObjectId(3713403714u, 2478279950u, 4178325422u, 2792005015u), typeof(Stride.Rendering.ParameterKey), typeof(PropertyKeySerializer<Stride.Rendering.ParameterKey>)),
                new AssemblySerializerEntry(new ObjectId(3082491762u, 510004738u, 1830114004u, 3066791105u), typeof(Stride.CompilationMode), typeof(EnumSerializer<Stride.CompilationMode>)),
                new AssemblySerializerEntry(new ObjectId(797037378u, 3710314292u, 1367083186u, 2360755400u), typeof(Stride.FourCC), typeof(Stride.FourCC.Serializer)),
                new AssemblySerializerEntry(new ObjectId(676621360u, 220935404u, 2524881066u, 3216507511u), typeof(Stride.Media.MediaType), typeof(EnumSerializer<Stride.Media.MediaType>)),
                new AssemblySerializerEntry(new ObjectId(396637423u, 2718882114u, 2271679758u, 484515038u), typeof(Stride.Media.PlayState), typeof(EnumSerializer<Stride.Media.PlayState>)),
                new AssemblySerializerEntry(new ObjectId(3037434214u, 1406885562u, 3425667731u, 3117932274u), typeof(Stride.Graphics.ColorSpace), typeof(EnumSerializer<Stride.Graphics.ColorSpace>)),
                new AssemblySerializerEntry(new ObjectId(3006167060u, 738177539u, 853192653u, 3508408256u), typeof(Stride.Graphics.ColorSpaceType), typeof(EnumSerializer<Stride.Graphics.ColorSpaceType>)),
                new AssemblySerializerEntry(new ObjectId(2776013230u, 2279665286u, 3099451874u, 1391099626u), typeof(Stride.Graphics.CompareFunction), typeof(EnumSerializer<Stride.Graphics.CompareFunction>)),
                new AssemblySerializerEntry(new ObjectId(784578598u, 4278661230u, 1046751706u, 4000904377u), typeof(Stride.Graphics.DDS.PixelFormatFlags), typeof(EnumSerializer<Stride.Graphics.DDS.PixelFormatFlags>)),
                new AssemblySerializerEntry(new ObjectId(1659173652u, 1727245570u, 547728348u, 565471671u), typeof(Stride.Graphics.DDS.HeaderFlags), typeof(EnumSerializer<Stride.Graphics.DDS.HeaderFlags>)),
                new AssemblySerializerEntry(new ObjectId(2718829644u, 1537646515u, 259465672u, 3996920006u), typeof(Stride.Graphics.DDS.SurfaceFlags), typeof(EnumSerializer<Stride.Graphics.DDS.SurfaceFlags>)),
                new AssemblySerializerEntry(new ObjectId(3250694894u, 3798423196u, 2321726409u, 3868601461u), typeof(Stride.Graphics.DDS.CubemapFlags), typeof(EnumSerializer<Stride.Graphics.DDS.CubemapFlags>)),
                new AssemblySerializerEntry(new ObjectId(395708964u, 3458821760u, 2420741068u, 2259079118u), typeof(Stride.Graphics.DDS.ResourceDimension), typeof(EnumSerializer<Stride.Graphics.DDS.ResourceDimension>)),
                new AssemblySerializerEntry(new ObjectId(262273040u, 2460844423u, 1003423178u, 1318331545u), typeof(Stride.Graphics.DDS.ResourceOptionFlags), typeof(EnumSerializer<Stride.Graphics.DDS.ResourceOptionFlags>)),
                new AssemblySerializerEntry(new ObjectId(3057223165u, 3941830506u, 1131310971u, 2414865810u), typeof(Stride.Graphics.DDSFlags), typeof(EnumSerializer<Stride.Graphics.DDSFlags>)),
                new AssemblySerializerEntry(new ObjectId(4255138242u, 1047895012u, 3213404946u, 3894831491u), typeof(Stride.Graphics.DDSHelper.ConversionFlags), typeof(EnumSerializer<Stride.Graphics.DDSHelper.ConversionFlags>)),
                new AssemblySerializerEntry(new ObjectId(1186406925u, 706418427u, 99294099u, 2863176705u), typeof(Stride.Graphics.DDSHelper.ScanlineFlags), typeof(EnumSerializer<Stride.Graphics.DDSHelper.ScanlineFlags>)),
                new AssemblySerializerEntry(new ObjectId(1640926504u, 1543756565u, 1623947997u, 2943321757u), typeof(Stride.Graphics.DisplayOrientation), typeof(EnumSerializer<Stride.Graphics.DisplayOrientation>)),
                new AssemblySerializerEntry(new ObjectId(4054858439u, 76072466u, 346373678u, 2475811257u), typeof(Stride.Graphics.GraphicsPlatform), typeof(EnumSerializer<Stride.Graphics.GraphicsPlatform>)),
                new AssemblySerializerEntry(new ObjectId(1822379544u, 2608949921u, 2239558781u, 3191148546u), typeof(Stride.Graphics.GraphicsProfile), typeof(EnumSerializer<Stride.Graphics.GraphicsProfile>)),
                new AssemblySerializerEntry(new ObjectId(1865075096u, 1674456532u, 2738240220u, 1449462035u), typeof(Stride.Graphics.Image.PitchFlags), typeof(EnumSerializer<Stride.Graphics.Image.PitchFlags>)),
                new AssemblySerializerEntry(new ObjectId(2773104330u, 1472940872u, 469999751u, 3359349072u), typeof(Stride.Graphics.ImageDescription), typeof(StrideGraphics_ImageDescriptionSerializer)),
                new AssemblySerializerEntry(new ObjectId(2851979421u, 3393812314u, 484804358u, 4026151482u), typeof(Stride.Graphics.TextureDimension), typeof(EnumSerializer<Stride.Graphics.TextureDimension>)),
                new AssemblySerializerEntry(new ObjectId(3434411813u, 2497267600u, 3891280396u, 2271072614u), typeof(Stride.Graphics.PixelFormat), typeof(EnumSerializer<Stride.Graphics.PixelFormat>)),
                new AssemblySerializerEntry(new ObjectId(3148074636u, 3300197744u, 2273569660u, 1107783310u), typeof(Stride.Graphics.ImageFileType), typeof(EnumSerializer<Stride.Graphics.ImageFileType>)),
                new AssemblySerializerEntry(new ObjectId(1555390645u, 3192167318u, 4161180250u, 297936239u), typeof(Stride.Graphics.SamplerStateDescription), typeof(StrideGraphics_SamplerStateDescriptionSerializer)),
                new AssemblySerializerEntry(new ObjectId(1266619813u, 1926747299u, 1591769689u, 1231686890u), typeof(Stride.Graphics.TextureFilter), typeof(EnumSerializer<Stride.Graphics.TextureFilter>)),
                new AssemblySerializerEntry(new ObjectId(2663728678u, 4205167313u, 3171799924u, 2845247217u), typeof(Stride.Graphics.TextureAddressMode), typeof(EnumSerializer<Stride.Graphics.TextureAddressMode>)),
                new AssemblySerializerEntry(new ObjectId(1929562208u, 2237381976u, 972500126u, 312701207u), typeof(Stride.Graphics.Font.Glyph), typeof(StrideGraphicsFont_GlyphSerializer)),
                new AssemblySerializerEntry(new ObjectId(2129404031u, 3945943345u, 67812126u, 1761223836u), typeof(Stride.Graphics.Font.Kerning), typeof(StrideGraphicsFont_KerningSerializer)),
                new AssemblySerializerEntry(new ObjectId(3366038325u, 2341437525u, 3537590213u, 2089416036u), typeof(Stride.Rendering.ParameterKeyType), typeof(EnumSerializer<Stride.Rendering.ParameterKeyType>)),
                new AssemblySerializerEntry(new ObjectId(2489415782u, 1199270900u, 1154770681u, 2373762964u), typeof(Stride.Rendering.ParameterCollection), typeof(Stride.Rendering.ParameterCollection.Serializer)),
                new AssemblySerializerEntry(new ObjectId(855560626u, 3925887569u, 4016615667u, 2093548941u), typeof(Stride.Data.ConfigPlatforms), typeof(EnumSerializer<Stride.Data.ConfigPlatforms>)),
                new AssemblySerializerEntry(new ObjectId(553836665u, 607901625u, 2890520148u, 520026090u), typeof(Stride.Data.Configuration), typeof(StrideData_ConfigurationSerializer)),
                new AssemblySerializerEntry(new ObjectId(1222593878u, 3273764102u, 2896869189u, 4276632228u), typeof(Stride.Data.ConfigurationOverride), typeof(StrideData_ConfigurationOverrideSerializer)),
                new AssemblySerializerEntry(new ObjectId(2288588026u, 290194246u, 2499715382u, 889500071u), typeof(Stride.Data.PlatformConfigurations), typeof(StrideData_PlatformConfigurationsSerializer)),
                new AssemblySerializerEntry(new ObjectId(3915952914u, 916466420u, 2820797647u, 3247157670u), typeof(System.Collections.Generic.List<Stride.Data.ConfigurationOverride>), typeof(ListSerializer<Stride.Data.ConfigurationOverride>))
            };

            // The object is passed only after its aliases, modules and Default profile have all
            // been filled in, so DataSerializerFactory receives it in finished form. Anything
            // added to the object must come before this line to be part of what is handed over at
            // the moment of registration.
            DataSerializerFactory.RegisterSerializationAssembly(serializers);
            // Reads the same assembly as the first statement of the method, taken again from this
            // class's type rather than from the serializers object.
            var assembly = typeof(StrideSerializerFactory).GetTypeInfo().Assembly;
            // Lists the assembly under a single category, "engine"; the parameter takes an array,
            // and here it holds exactly one name. This runs after the serializer registration, so
            // by the time the assembly is listed under this category its serializers have already
            // been handed to DataSerializerFactory.
            AssemblyRegistry.Register(assembly, new[] { "engine" });
        }
    }
}
