/*
 * One MemoryStream is shared throughout. Three writes append to it, the position is reset, and
 * three reads consume it in the same order, each through the Serialize helper that picks a
 * serializer by type. The importer factory's module initializer is then forced to run so the
 * engine category can be listed.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Stride.Core.DataSerializers;
using Stride.Core.Mathematics;
using Stride.Core.Presentation;
using Stride.Core.Reflection;
using Stride.Core.Serialization;

namespace SerializationExample
{
    /// <summary>
    /// Serializes a few math values with the default selector and reads them back, lists the
    /// assemblies filed under "engine" and prints one translation.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            // Because the matrix is written column by column, the translation 10, 20, 30 lands at
            // floats 3, 7 and 11 of the 16.
            var matrix = new Matrix { M11 = 1, M22 = 2, M33 = 3, M44 = 1, M41 = 10, M42 = 20, M43 = 30 };
            // Written B, G, R, A, this appears as 102030FF in the hex dump.
            var color = new ColorBGRA { B = 0x10, G = 0x20, R = 0x30, A = 0xFF };
            var harmonics = new SphericalHarmonics { Order = 1, Coefficients = new[] { new Color3 { R = 0.5f, G = 0.25f, B = 1 } } };

            var stream = new MemoryStream();
            var writer = new BinarySerializationWriter(stream);
            Serialize(ref matrix, ArchiveMode.Serialize, writer);
            Serialize(ref color, ArchiveMode.Serialize, writer);
            Serialize(ref harmonics, ArchiveMode.Serialize, writer);
            Console.WriteLine($"Bytes: {Convert.ToHexString(stream.ToArray())}");

            stream.Position = 0;
            var reader = new BinarySerializationReader(stream);
            var readMatrix = default(Matrix);
            var readColor = default(ColorBGRA);
            // A fresh instance is passed as the read target, as the tests do for this class.
            var readHarmonics = new SphericalHarmonics();
            // Reads must follow the write order, since each read takes bytes where the previous
            // one stopped.
            Serialize(ref readMatrix, ArchiveMode.Deserialize, reader);
            Serialize(ref readColor, ArchiveMode.Deserialize, reader);
            Serialize(ref readHarmonics, ArchiveMode.Deserialize, reader);
            Console.WriteLine($"Matrix: diagonal {readMatrix.M11} {readMatrix.M22} {readMatrix.M33} {readMatrix.M44}, translation {readMatrix.M41} {readMatrix.M42} {readMatrix.M43}");
            Console.WriteLine($"ColorBGRA: B={readColor.B} G={readColor.G} R={readColor.R} A={readColor.A}");
            var coefficient = readHarmonics.Coefficients[0];
            Console.WriteLine($"SphericalHarmonics: order {readHarmonics.Order}, {readHarmonics.Coefficients.Length} coefficient ({coefficient.R} {coefficient.G} {coefficient.B})");

            // Runs the importer factory's module initializer, at most once, so its assembly is
            // filed before the list is read.
            RuntimeHelpers.RunModuleConstructor(typeof(Stride_Importer_CommonSerializerFactory).Module.ModuleHandle);
            Console.WriteLine($"Filed under \"{AssemblyCommonCategories.Engine}\":");
            // FindAll returns a copy drawn from a set, so the order of the listing is not defined.
            foreach (var assembly in AssemblyRegistry.FindAll(AssemblyCommonCategories.Engine))
            {
                Console.WriteLine($"  {assembly.GetName().Name}");
            }

            Console.WriteLine($"ru ToolTip|Red: {new __UESCAPED__Stride_u002eCore_u002ePresentation_ru().GetString("ToolTip\u0004Red")}");
        }

        private static void Serialize<T>(ref T value, ArchiveMode mode, SerializationStream stream)
        {
            // For an unregistered type GetSerializer returns null, and this call then throws
            // NullReferenceException.
            SerializerSelector.Default.GetSerializer<T>().Serialize(ref value, mode, stream);
        }
    }
}
