/*
 * Registers this assembly's serializers when its module loads, so no caller has to invoke
 * anything. The DataSerializerGlobal attributes on the class and the list built inside Initialize
 * describe the same 16 pairs of data type and serializer. They cover build engine commands, result
 * entries, log messages and enums, plus key-value, list and dictionary containers of those types.
 * Initialize builds an AssemblySerializers for this assembly, adds three other factory modules,
 * fills the Default profile, and hands the set to DataSerializerFactory. As a last step it records
 * the assembly in AssemblyRegistry under "engine".
 */
using System.Reflection;
using Stride.Core.Reflection;
using Stride.Core.Serialization;
using Stride.Core.Serialization.Serializers;
using Stride.Core.Storage;
using SerializationStream = Stride.Core.Serialization.SerializationStream;
using Utilities = Stride.Core.Utilities;
using Stride.Core.DataSerializers;

namespace Stride.Core.DataSerializers
{
    // The attribute list and the Default profile list in Initialize name the same 16 type and
    // serializer pairs in the same order, and every attribute uses Profile = "Default" to match
    // the profile key set at runtime, so adding or removing a pair in one list without the other
    // leaves them disagreeing. The first boolean is true only for Command, IndexFileCommand and
    // SingleFileImportCommand. The second is true exactly for the six serializers named
    // StrideCoreBuildEngine_*, such as the one for FileVersionKey, and false for the generic
    // library serializers and ServiceWireSyncInfoSerializer.
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    [DataSerializerGlobal(typeof(Stride.Core.Serialization.Serializers.KeyValuePairSerializer<Stride.Core.BuildEngine.FileVersionKey, Stride.Core.Storage.ObjectId>), typeof(System.Collections.Generic.KeyValuePair<Stride.Core.BuildEngine.FileVersionKey, Stride.Core.Storage.ObjectId>), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideCoreBuildEngine_FileVersionKeySerializer), typeof(Stride.Core.BuildEngine.FileVersionKey), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(Stride.Core.BuildEngine.ServiceWireSyncInfoSerializer), typeof(ServiceWire.ServiceSyncInfo), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobal(typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Core.BuildEngine.Builder.Mode>), typeof(Stride.Core.BuildEngine.Builder.Mode), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobal(typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Core.BuildEngine.BuildResultCode>), typeof(Stride.Core.BuildEngine.BuildResultCode), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideCoreBuildEngine_CommandSerializer), typeof(Stride.Core.BuildEngine.Command), DataSerializerGenericMode.None, true, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideCoreBuildEngine_CommandResultEntrySerializer), typeof(Stride.Core.BuildEngine.CommandResultEntry), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(Stride.Core.Serialization.Serializers.DictionarySerializer<Stride.Core.Serialization.Contents.ObjectUrl, Stride.Core.Storage.ObjectId>), typeof(System.Collections.Generic.Dictionary<Stride.Core.Serialization.Contents.ObjectUrl, Stride.Core.Storage.ObjectId>), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobal(typeof(Stride.Core.Serialization.Serializers.ListSerializer<Stride.Core.Diagnostics.SerializableLogMessage>), typeof(System.Collections.Generic.List<Stride.Core.Diagnostics.SerializableLogMessage>), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobal(typeof(Stride.Core.Serialization.Serializers.ListSerializer<System.Collections.Generic.KeyValuePair<Stride.Core.Serialization.Contents.ObjectUrl, string>>), typeof(System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<Stride.Core.Serialization.Contents.ObjectUrl, string>>), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobal(typeof(Stride.Core.Serialization.Serializers.KeyValuePairSerializer<Stride.Core.Serialization.Contents.ObjectUrl, string>), typeof(System.Collections.Generic.KeyValuePair<Stride.Core.Serialization.Contents.ObjectUrl, string>), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobal(typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Core.BuildEngine.MicrothreadNotification.NotificationType>), typeof(Stride.Core.BuildEngine.MicrothreadNotification.NotificationType), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideCoreBuildEngine_IndexFileCommandSerializer), typeof(Stride.Core.BuildEngine.IndexFileCommand), DataSerializerGenericMode.None, true, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Core.BuildEngine.ResultStatus>), typeof(Stride.Core.BuildEngine.ResultStatus), DataSerializerGenericMode.None, false, false, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideCoreBuildEngine_SerializableTimestampLogMessageSerializer), typeof(Stride.Core.BuildEngine.SerializableTimestampLogMessage), DataSerializerGenericMode.None, false, true, Profile = "Default")]
    [DataSerializerGlobal(typeof(StrideCoreBuildEngine_SingleFileImportCommandSerializer), typeof(Stride.Core.BuildEngine.SingleFileImportCommand), DataSerializerGenericMode.None, true, true, Profile = "Default")]
    public static class Stride_Core_BuildEngine_CommonSerializerFactory
    {
        // ModuleInitializer makes the runtime run this method when the module loads, before other
        // code in the module runs, so registration happens as a side effect of loading rather than
        // through an explicit call. The attribute requires the method to be static, parameterless,
        // return void and be reachable inside the module, which is why it is internal.
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Initialize()
        {
            // The set is keyed to the assembly that contains this factory, taken from the type's
            // own metadata, so it stays correct if the class is moved to another assembly.
            var serializers = new AssemblySerializers(typeof(Stride_Core_BuildEngine_CommonSerializerFactory).GetTypeInfo().Assembly);

            // The modules of three other serializer factories are appended to the Modules list of
            // the set. This happens before RegisterSerializationAssembly below, so the set already
            // lists them when it is handed over.
            serializers.Modules.Add(typeof(Stride_CoreSerializerFactory).GetTypeInfo().Module);
            // Second of the three appended modules, the one that holds
            // Stride_Core_SerializationSerializerFactory.
            serializers.Modules.Add(typeof(Stride_Core_SerializationSerializerFactory).GetTypeInfo().Module);
            // Third appended module, the one that holds Stride_Core_DesignSerializerFactory. The
            // next statement assigns the Default profile through the indexer, which replaces any
            // entry already stored under that key. Each entry pairs an ObjectId built from four
            // unsigned 32-bit values with a data type and its serializer type.
            serializers.Modules.Add(typeof(Stride_Core_DesignSerializerFactory).GetTypeInfo().Module);

            // Register serializers
            serializers.Profiles["Default"] = new AssemblySerializersPerProfile
            {
                new AssemblySerializerEntry(new ObjectId(3502083809u, 1256806471u, 448887405u, 617482798u), typeof (System.Collections.Generic.KeyValuePair<Stride.Core.BuildEngine.FileVersionKey, Stride.Core.Storage.ObjectId>), typeof (Stride.Core.Serialization.Serializers.KeyValuePairSerializer<Stride.Core.BuildEngine.FileVersionKey, Stride.Core.Storage.ObjectId>)),
                new AssemblySerializerEntry(new ObjectId(54574452u, 208022771u, 418034770u, 838327640u), typeof (Stride.Core.BuildEngine.FileVersionKey), typeof (StrideCoreBuildEngine_FileVersionKeySerializer)),
                new AssemblySerializerEntry(new ObjectId(3401200700u, 4281487937u, 2715606204u, 2185425832u), typeof (ServiceWire.ServiceSyncInfo), typeof (Stride.Core.BuildEngine.ServiceWireSyncInfoSerializer)),
                new AssemblySerializerEntry(new ObjectId(2724108277u, 680106662u, 1564594522u, 952792176u), typeof (Stride.Core.BuildEngine.Builder.Mode), typeof (Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Core.BuildEngine.Builder.Mode>)),
                new AssemblySerializerEntry(new ObjectId(1637643160u, 3957429357u, 3441712477u, 2082014717u), typeof (Stride.Core.BuildEngine.BuildResultCode), typeof (Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Core.BuildEngine.BuildResultCode>)),
                new AssemblySerializerEntry(new ObjectId(547127285u, 93843623u, 2860164704u, 3007209259u), typeof (Stride.Core.BuildEngine.Command), typeof (StrideCoreBuildEngine_CommandSerializer)),
                new AssemblySerializerEntry(new ObjectId(314045567u, 2730887831u, 3325552416u, 2507982591u), typeof (Stride.Core.BuildEngine.CommandResultEntry), typeof (StrideCoreBuildEngine_CommandResultEntrySerializer)),
                new AssemblySerializerEntry(new ObjectId(1185779441u, 2644447697u, 1596343054u, 4050316328u), typeof (System.Collections.Generic.Dictionary<Stride.Core.Serialization.Contents.ObjectUrl, Stride.Core.Storage.ObjectId>), typeof (Stride.Core.Serialization.Serializers.DictionarySerializer<Stride.Core.Serialization.Contents.ObjectUrl, Stride.Core.Storage.ObjectId>)),
                new AssemblySerializerEntry(new ObjectId(3608803186u, 1825224650u, 3269600381u, 1823603666u), typeof (System.Collections.Generic.List<Stride.Core.Diagnostics.SerializableLogMessage>), typeof (Stride.Core.Serialization.Serializers.ListSerializer<Stride.Core.Diagnostics.SerializableLogMessage>)),
                new AssemblySerializerEntry(new ObjectId(1586744285u, 2744792946u, 4278968851u, 3499976023u), typeof (System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<Stride.Core.Serialization.Contents.ObjectUrl, string>>), typeof (Stride.Core.Serialization.Serializers.ListSerializer<System.Collections.Generic.KeyValuePair<Stride.Core.Serialization.Contents.ObjectUrl, string>>)),
                new AssemblySerializerEntry(new ObjectId(765040066u, 1727192510u, 4035428817u, 1207615985u), typeof (System.Collections.Generic.KeyValuePair<Stride.Core.Serialization.Contents.ObjectUrl, string>), typeof (Stride.Core.Serialization.Serializers.KeyValuePairSerializer<Stride.Core.Serialization.Contents.ObjectUrl, string>)),
                new AssemblySerializerEntry(new ObjectId(856092987u, 566748876u, 1583423951u, 2654648420u), typeof (Stride.Core.BuildEngine.MicrothreadNotification.NotificationType), typeof (Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Core.BuildEngine.MicrothreadNotification.NotificationType>)),
                new AssemblySerializerEntry(new ObjectId(1205963288u, 266211086u, 1031693845u, 2745819062u), typeof (Stride.Core.BuildEngine.IndexFileCommand), typeof (StrideCoreBuildEngine_IndexFileCommandSerializer)),
                new AssemblySerializerEntry(new ObjectId(152633292u, 1921919101u, 338055292u, 617391164u), typeof (Stride.Core.BuildEngine.ResultStatus), typeof (Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Core.BuildEngine.ResultStatus>)),
                new AssemblySerializerEntry(new ObjectId(589349783u, 2455966445u, 2648582984u, 2318539832u), typeof (Stride.Core.BuildEngine.SerializableTimestampLogMessage), typeof (StrideCoreBuildEngine_SerializableTimestampLogMessageSerializer)),
                new AssemblySerializerEntry(new ObjectId(1114379857u, 3941854741u, 2574241226u, 2867777361u), typeof (Stride.Core.BuildEngine.SingleFileImportCommand), typeof (StrideCoreBuildEngine_SingleFileImportCommandSerializer)),
            };
            // Hands the fully built set, with its modules and Default profile, to
            // DataSerializerFactory. This call comes after the setup steps so the factory receives
            // the set in its final state.
            DataSerializerFactory.RegisterSerializationAssembly(serializers);
            // Records the same assembly in AssemblyRegistry under the category string "engine",
            // separately from the serializer registration above.
            AssemblyRegistry.Register(typeof(Stride_Core_BuildEngine_CommonSerializerFactory).GetTypeInfo().Assembly, "engine");
        }
    }
}
