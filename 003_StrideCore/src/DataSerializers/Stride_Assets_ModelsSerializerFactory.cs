/*
 * Tells the Stride serialization system how this assembly's model and animation types are
 * serialized, then registers that description. The DataSerializerGlobal attributes on the class
 * pair each data type with its serializer. Initialize builds an AssemblySerializers object at run
 * time holding the same pairs for the Default profile, along with short alias names, the modules
 * of related factory classes and four empty profiles. Initialize returns nothing: its whole effect
 * goes through the calls to DataSerializerFactory and AssemblyRegistry. The attribute list and the
 * Default entries name the same 26 types in the same order, so changing one without the other
 * leaves the two descriptions in disagreement.
 */
using Stride.Core;
using Stride.Core.DataSerializers;
using Stride.Core.Reflection;
using Stride.Core.Serialization;
using Stride.Core.Serialization.Serializers;
using Stride.Core.Assets.Compiler;
using Stride.Rendering;
using Stride.Assets.Models;
using Stride.Core.BuildEngine;
using Stride.Core.Serialization.Contents;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Stride.Core.DataSerializers
{
    // Each attribute gives a serializer type, the data type it handles, a generic mode, two
    // booleans and a profile. Every attribute here uses DataSerializerGenericMode.None and Profile
    // "Default", so each generic type appears already closed, as in List<ModelMaterial> or
    // KeyValuePair<string,bool>. The two booleans follow a pattern: enum, list and key-value-pair
    // entries use false,false; asset and data classes use false,true; the three command types use
    // true,true. IModelModifier is listed with a null serializer type. A new type needs a matching
    // entry in Initialize's Default profile as well.
    [DataSerializerGlobal(typeof(EnumSerializer<global::Stride.Assets.Models.AdditiveAnimationBaseMode>), typeof(global::Stride.Assets.Models.AdditiveAnimationBaseMode), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideAssetsModels_AnimationAssetSerializer), typeof(global::Stride.Assets.Models.AnimationAsset), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideAssetsModels_AnimationAssetDurationSerializer), typeof(global::Stride.Assets.Models.AnimationAssetDuration), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideAssetsModels_AnimationAssetTypeSerializer), typeof(global::Stride.Assets.Models.AnimationAssetType), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(AnimationAssetCompiler_AdditiveAnimationCommandSerializer), typeof(global::Stride.Assets.Models.AnimationAssetCompiler.AdditiveAnimationCommand), DataSerializerGenericMode.None, true, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideCoreAssetsCompiler_AssetCommandSerializer<global::Stride.Assets.Models.AnimationAssetCompiler.AdditiveAnimationParameters>), typeof(global::Stride.Core.Assets.Compiler.AssetCommand<global::Stride.Assets.Models.AnimationAssetCompiler.AdditiveAnimationParameters>), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(AnimationAssetCompiler_AdditiveAnimationParametersSerializer), typeof(global::Stride.Assets.Models.AnimationAssetCompiler.AdditiveAnimationParameters), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideAssetsModels_AnimationAssetDurationUncheckedSerializer), typeof(global::Stride.Assets.Models.AnimationAssetDurationUnchecked), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideAssetsModels_StandardAnimationAssetTypeSerializer), typeof(global::Stride.Assets.Models.StandardAnimationAssetType), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideAssetsModels_DifferenceAnimationAssetTypeSerializer), typeof(global::Stride.Assets.Models.DifferenceAnimationAssetType), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<global::Stride.Assets.Models.AnimationAssetTypeEnum>), typeof(global::Stride.Assets.Models.AnimationAssetTypeEnum), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideAssetsModels_ImportModelCommandSerializer), typeof(global::Stride.Assets.Models.ImportModelCommand), DataSerializerGenericMode.None, true, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(EnumSerializer<global::Stride.Assets.Models.ImportModelCommand.ExportMode>), typeof(global::Stride.Assets.Models.ImportModelCommand.ExportMode), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobal(typeof(ListSerializer<global::Stride.Assets.Models.ModelMaterial>), typeof(global::System.Collections.Generic.List<global::Stride.Assets.Models.ModelMaterial>), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideAssetsModels_ModelMaterialSerializer), typeof(global::Stride.Assets.Models.ModelMaterial), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(ListSerializer<global::Stride.Assets.Models.IModelModifier>), typeof(global::System.Collections.Generic.List<global::Stride.Assets.Models.IModelModifier>), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobal(null, typeof(global::Stride.Assets.Models.IModelModifier), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobal(typeof(ListSerializer<global::System.Collections.Generic.KeyValuePair<global::System.String,global::System.Boolean>>), typeof(global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<global::System.String,global::System.Boolean>>), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobal(typeof(KeyValuePairSerializer<global::System.String,global::System.Boolean>), typeof(global::System.Collections.Generic.KeyValuePair<global::System.String,global::System.Boolean>), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideAssetsModels_ImportThreeDCommandSerializer), typeof(global::Stride.Assets.Models.ImportThreeDCommand), DataSerializerGenericMode.None, true, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideAssetsModels_ModelAssetSerializer), typeof(global::Stride.Assets.Models.ModelAsset), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideAssetsModels_NodeInformationSerializer), typeof(global::Stride.Assets.Models.NodeInformation), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideAssetsModels_PrefabModelAssetSerializer), typeof(global::Stride.Assets.Models.PrefabModelAsset), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideAssetsModels_ProceduralModelAssetSerializer), typeof(global::Stride.Assets.Models.ProceduralModelAsset), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideAssetsModels_SkeletonAssetSerializer), typeof(global::Stride.Assets.Models.SkeletonAsset), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(ListSerializer<global::Stride.Assets.Models.NodeInformation>), typeof(global::System.Collections.Generic.List<global::Stride.Assets.Models.NodeInformation>), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    public static class Stride_Assets_ModelsSerializerFactory
    {
        // Fills in one AssemblySerializers object in a fixed order: aliases, then modules, then
        // profiles. It then hands that object to DataSerializerFactory and registers the assembly.
        // It takes no input and keeps no state of its own.
        internal static void Initialize()
        {
            // The description is tied to the assembly that holds this factory class, found through
            // the class's own TypeInfo rather than by name.
            var assemblySerializers = new AssemblySerializers(typeof(Stride_Assets_ModelsSerializerFactory).GetTypeInfo().Assembly);
            // Eleven aliases map a short name to a type, and all of them pass false as the third
            // argument. Most aliases match the class name exactly. Three are shortened:
            // "Animation" maps to AnimationAsset, "Model" to ModelAsset and "Skeleton" to
            // SkeletonAsset. The alias set is smaller than the serializer set: ModelMaterial, the
            // command types, the enums and the list types get entries below but no alias.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("Animation", typeof(global::Stride.Assets.Models.AnimationAsset), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("AnimationAssetDuration", typeof(global::Stride.Assets.Models.AnimationAssetDuration), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("AnimationAssetDurationUnchecked", typeof(global::Stride.Assets.Models.AnimationAssetDurationUnchecked), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("AnimationAssetType", typeof(global::Stride.Assets.Models.AnimationAssetType), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("StandardAnimationAssetType", typeof(global::Stride.Assets.Models.StandardAnimationAssetType), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("DifferenceAnimationAssetType", typeof(global::Stride.Assets.Models.DifferenceAnimationAssetType), false));
            // The alias "Model" is shorter than the class name ModelAsset. Anything looked up by
            // the alias finds ModelAsset, not a type called Model.
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("Model", typeof(global::Stride.Assets.Models.ModelAsset), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("NodeInformation", typeof(global::Stride.Assets.Models.NodeInformation), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("PrefabModelAsset", typeof(global::Stride.Assets.Models.PrefabModelAsset), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("ProceduralModelAsset", typeof(global::Stride.Assets.Models.ProceduralModelAsset), false));
            assemblySerializers.DataContractAliases.Add(new AssemblySerializers.DataContractAlias("Skeleton", typeof(global::Stride.Assets.Models.SkeletonAsset), false));
            // Thirteen modules are added. Each is reached through a factory class in the global
            // namespace, and that type serves only as a handle for finding its module. Adding or
            // removing a dependency means adding or removing the matching line here.
            assemblySerializers.Modules.Add(typeof(global::Stride_CoreSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride_Core_AssetsSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride_EngineSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride_Core_DesignSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride_Core_MathematicsSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride_RenderingSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride_Core_BuildEngine_CommonSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride_Core_SerializationSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride_FoundationSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride_GraphicsSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride_Importer_3DSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride_Importer_CommonSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(global::Stride_AssetsSerializerFactory).GetTypeInfo().Module);
            // The Default profile holds 26 entries, one for each DataSerializerGlobal attribute
            // above and in the same order. Each entry holds an ObjectId built from four 32-bit
            // values, the data type and the serializer type. Treat the ObjectId values as opaque
            // and keep each one paired with its type. The IModelModifier entry passes null for the
            // serializer, matching its attribute. Closed generics such as List<NodeInformation>
            // get their own entry, separate from the element type's entry.
            assemblySerializers.Profiles["Default"] = new AssemblySerializersPerProfile()
            {
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(3240248734u,1133658561u,3404962960u,993724054u), typeof(global::Stride.Assets.Models.AdditiveAnimationBaseMode), typeof(EnumSerializer<global::Stride.Assets.Models.AdditiveAnimationBaseMode>)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(1620494709u,599229406u,3140645205u,4027091458u), typeof(global::Stride.Assets.Models.AnimationAsset), typeof(StrideAssetsModels_AnimationAssetSerializer)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(3948353964u,2703051431u,3817575181u,305636465u), typeof(global::Stride.Assets.Models.AnimationAssetDuration), typeof(StrideAssetsModels_AnimationAssetDurationSerializer)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(1177566874u,803159306u,4242153793u,705063907u), typeof(global::Stride.Assets.Models.AnimationAssetType), typeof(StrideAssetsModels_AnimationAssetTypeSerializer)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(2259531453u,3705895214u,730457793u,3368579945u), typeof(global::Stride.Assets.Models.AnimationAssetCompiler.AdditiveAnimationCommand), typeof(AnimationAssetCompiler_AdditiveAnimationCommandSerializer)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(196272951u,3031966392u,203895977u,2078250644u), typeof(global::Stride.Core.Assets.Compiler.AssetCommand<global::Stride.Assets.Models.AnimationAssetCompiler.AdditiveAnimationParameters>), typeof(StrideCoreAssetsCompiler_AssetCommandSerializer<global::Stride.Assets.Models.AnimationAssetCompiler.AdditiveAnimationParameters>)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(2858797635u,3800106816u,3264127701u,499080472u), typeof(global::Stride.Assets.Models.AnimationAssetCompiler.AdditiveAnimationParameters), typeof(AnimationAssetCompiler_AdditiveAnimationParametersSerializer)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(2022494162u,1822482045u,3577508957u,821457394u), typeof(global::Stride.Assets.Models.AnimationAssetDurationUnchecked), typeof(StrideAssetsModels_AnimationAssetDurationUncheckedSerializer)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(2144274432u,903978534u,1123369395u,1968534231u), typeof(global::Stride.Assets.Models.StandardAnimationAssetType), typeof(StrideAssetsModels_StandardAnimationAssetTypeSerializer)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(1146415664u,2400231212u,3278014395u,3255996349u), typeof(global::Stride.Assets.Models.DifferenceAnimationAssetType), typeof(StrideAssetsModels_DifferenceAnimationAssetTypeSerializer)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(3615572846u,2145161396u,1247510098u,785125031u), typeof(global::Stride.Assets.Models.AnimationAssetTypeEnum), typeof(EnumSerializer<global::Stride.Assets.Models.AnimationAssetTypeEnum>)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(393295908u,3665217206u,2796087237u,1180812451u), typeof(global::Stride.Assets.Models.ImportModelCommand), typeof(StrideAssetsModels_ImportModelCommandSerializer)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(761948510u,2422281350u,2287045936u,407134030u), typeof(global::Stride.Assets.Models.ImportModelCommand.ExportMode), typeof(EnumSerializer<global::Stride.Assets.Models.ImportModelCommand.ExportMode>)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(3222798341u,1801080851u,3419527734u,55188875u), typeof(global::System.Collections.Generic.List<global::Stride.Assets.Models.ModelMaterial>), typeof(ListSerializer<global::Stride.Assets.Models.ModelMaterial>)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(2121779760u,1867622726u,2761032832u,2941527412u), typeof(global::Stride.Assets.Models.ModelMaterial), typeof(StrideAssetsModels_ModelMaterialSerializer)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(881299434u,92501994u,771184059u,2704056953u), typeof(global::System.Collections.Generic.List<global::Stride.Assets.Models.IModelModifier>), typeof(ListSerializer<global::Stride.Assets.Models.IModelModifier>)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(3326930057u,3821229442u,4236867885u,470067574u), typeof(global::Stride.Assets.Models.IModelModifier), null),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(3230424611u,798026209u,1354366273u,2787767393u), typeof(global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<global::System.String,global::System.Boolean>>), typeof(ListSerializer<global::System.Collections.Generic.KeyValuePair<global::System.String,global::System.Boolean>>)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(1420210949u,3335107206u,2138873683u,3650441257u), typeof(global::System.Collections.Generic.KeyValuePair<global::System.String,global::System.Boolean>), typeof(KeyValuePairSerializer<global::System.String,global::System.Boolean>)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(2681683034u,275945416u,4165525706u,3875275282u), typeof(global::Stride.Assets.Models.ImportThreeDCommand), typeof(StrideAssetsModels_ImportThreeDCommandSerializer)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(3046125196u,1514347403u,2357544406u,2096261400u), typeof(global::Stride.Assets.Models.ModelAsset), typeof(StrideAssetsModels_ModelAssetSerializer)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(1991500494u,2546421733u,247422272u,336598398u), typeof(global::Stride.Assets.Models.NodeInformation), typeof(StrideAssetsModels_NodeInformationSerializer)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(3581434474u,4017566996u,3017498848u,2531613578u), typeof(global::Stride.Assets.Models.PrefabModelAsset), typeof(StrideAssetsModels_PrefabModelAssetSerializer)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(3135774405u,457473712u,3750198275u,2203934776u), typeof(global::Stride.Assets.Models.ProceduralModelAsset), typeof(StrideAssetsModels_ProceduralModelAssetSerializer)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(3263579936u,3747627145u,1248012058u,2444635597u), typeof(global::Stride.Assets.Models.SkeletonAsset), typeof(StrideAssetsModels_SkeletonAssetSerializer)),
                new AssemblySerializerEntry(new global::Stride.Core.Storage.ObjectId(2159375222u,3968396338u,13575739u,2036237647u), typeof(global::System.Collections.Generic.List<global::Stride.Assets.Models.NodeInformation>), typeof(ListSerializer<global::Stride.Assets.Models.NodeInformation>)),
            };
            // The AssetClone profile is set to an empty collection through the indexer. This
            // assembly adds no serializers to it, which matches the attributes, all of which use
            // Default.
            assemblySerializers.Profiles["AssetClone"] = new AssemblySerializersPerProfile()
            {
            };
            // The Hash profile is present but empty, like AssetClone.
            assemblySerializers.Profiles["Hash"] = new AssemblySerializersPerProfile()
            {
            };
            // The Content profile is present but empty, like AssetClone.
            assemblySerializers.Profiles["Content"] = new AssemblySerializersPerProfile()
            {
            };
            // The Clone profile is the last of the four empty profiles. Only Default carries
            // entries from this assembly.
            assemblySerializers.Profiles["Clone"] = new AssemblySerializersPerProfile()
            {
            };
            // Registration comes only after every alias, module and profile has been filled in, so
            // the object is complete when it is handed over. Anything added to assemblySerializers
            // after this line is not part of what was filled in before the call.
            DataSerializerFactory.RegisterSerializationAssembly(assemblySerializers);
            // Registers the same assembly that was used to build the serializer description,
            // tagged with a one-element category array holding "engine".
            AssemblyRegistry.Register(typeof(Stride_Assets_ModelsSerializerFactory).GetTypeInfo().Assembly, new[] { "engine" });
        }
    }
}
