/*
 * At module load, tells AssemblyRegistry which types in this assembly carry scanned attributes.
 * Here ReferenceSerializerAttribute maps to SpriteStudioSheet alone, so lookups by that attribute
 * find that single type.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Stride.SpriteStudio.Runtime;
using Stride.Core.Reflection;
using Stride.Core.Serialization.Contents;

namespace Stride.Core.Serialization.AssemblyScan
{
    public static class Stride_SpriteStudio_RuntimeAssemblyScan
    {
        [ModuleInitializer]
        internal static void Initialize()
        {
            // Keyed by attribute type; the value lists the types marked with that attribute.
            AssemblyRegistry.RegisterScanTypes(typeof (Stride_SpriteStudio_RuntimeAssemblyScan).GetTypeInfo().Assembly, new AssemblyRegistry.ScanTypes(new Dictionary<Type, List<Type>> {
                {
                    typeof(ReferenceSerializerAttribute), new List<Type> {
                        typeof(SpriteStudioSheet)
                    }
                },
            }));
        }
    }
}
