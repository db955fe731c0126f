/*
 * Checks that running the importer factory's module constructor files its assembly under the
 * engine category.
 */
using System.Runtime.CompilerServices;
using Stride.Core.DataSerializers;
using Stride.Core.Reflection;
using Xunit;

namespace Tests
{
    public class ImporterRegistrationTests
    {
        [Fact]
        public void ModuleConstructorFilesTheImporterAssemblyUnderEngine()
        {
            var module = typeof(Stride_Importer_CommonSerializerFactory).Module;

            // Running a module constructor again does nothing, so the test passes whether or not
            // it already ran.
            RuntimeHelpers.RunModuleConstructor(module.ModuleHandle);

            Assert.Contains(module.Assembly, AssemblyRegistry.FindAll(AssemblyCommonCategories.Engine));
        }
    }
}
