/*
 * Writes each math value through SerializerSelector.Default into a MemoryStream and reads it back
 * with the same selector. Each check covers both the value and whether the reader consumed every
 * byte. Further tests pin down byte layouts that round-tripping alone would not catch, such as
 * field order. Others check the lookups by ObjectId, alias and category.
 */
using System;
using System.IO;
using Stride.Core.Mathematics;
using Stride.Core.Reflection;
using Stride.Core.Serialization;
using Stride.Core.Storage;
using Half = Stride.Core.Mathematics.Half;
using Xunit;

namespace Tests
{
    public class MathSerializationTests
    {
        /// <summary>
        /// No factory registers this type, so even after its module constructor runs GetSerializer
        /// finds nothing and returns null.
        /// </summary>
        private struct Unregistered
        {
        }

        private static byte[] Write<T>(T value)
        {
            var stream = new MemoryStream();
            SerializerSelector.Default.GetSerializer<T>().Serialize(ref value, ArchiveMode.Serialize, new BinarySerializationWriter(stream));
            return stream.ToArray();
        }

        /// <summary>
        /// The target is what the serializer gets by ref; class types such as SphericalHarmonics
        /// get an instance here instead of null.
        /// </summary>
        private static T Read<T>(byte[] bytes, T target = default)
        {
            var stream = new MemoryStream(bytes);
            SerializerSelector.Default.GetSerializer<T>().Serialize(ref target, ArchiveMode.Deserialize, new BinarySerializationReader(stream));
            // Fails any serializer that reads fewer bytes than were written, even when the value
            // read back matches.
            Assert.Equal(bytes.Length, stream.Position);
            return target;
        }

        private static void AssertRoundTrip<T>(T value)
        {
            // Structs compare field by field and xUnit compares arrays item by item, so this
            // helper suits the structs, enums and the array. The class types are checked property
            // by property instead.
            Assert.Equal(value, Read<T>(Write(value)));
        }

        [Fact]
        public void EveryTypeOfTheDefaultTableRoundTrips()
        {
            var v1 = new Vector3 { X = 1, Y = 2, Z = 3 };
            var v2 = new Vector3 { X = 4, Y = 5, Z = 6 };
            Half H(ushort raw) => new Half { RawValue = raw };
            AssertRoundTrip(new AngleSingle { Radians = 1.5f });
            // The enums have no members; casting a number shows that any value of the underlying
            // type survives.
            AssertRoundTrip((AngleType)2);
            AssertRoundTrip(new BoundingBox { Minimum = v1, Maximum = v2 });
            AssertRoundTrip(v1);
            AssertRoundTrip(new BoundingBoxExt { Center = v1, Extent = v2 });
            AssertRoundTrip(new BoundingSphere { Center = v1, Radius = 7 });
            AssertRoundTrip(new Color { R = 1, G = 2, B = 3, A = 4 });
            AssertRoundTrip(new Color3 { R = 1, G = 2, B = 3 });
            AssertRoundTrip(new Color4 { R = 1, G = 2, B = 3, A = 4 });
            AssertRoundTrip(new ColorBGRA { B = 1, G = 2, R = 3, A = 4 });
            AssertRoundTrip(new ColorHSV { H = 1, S = 2, V = 3, A = 4 });
            AssertRoundTrip((ContainmentType)1);
            AssertRoundTrip(new Double2 { X = 1, Y = 2 });
            AssertRoundTrip(new Double3 { X = 1, Y = 2, Z = 3 });
            AssertRoundTrip(new Double4 { X = 1, Y = 2, Z = 3, W = 4 });
            AssertRoundTrip(H(0x3C00));
            AssertRoundTrip(new Half2 { X = H(1), Y = H(2) });
            AssertRoundTrip(new Half3 { X = H(1), Y = H(2), Z = H(3) });
            AssertRoundTrip(new Half4 { X = H(1), Y = H(2), Z = H(3), W = H(4) });
            AssertRoundTrip(new Int2 { X = 1, Y = -2 });
            AssertRoundTrip(new Int3 { X = 1, Y = -2, Z = 3 });
            AssertRoundTrip(new Int4 { X = 1, Y = -2, Z = 3, W = -4 });
            AssertRoundTrip(new Matrix { M11 = 1, M12 = 2, M13 = 3, M14 = 4, M21 = 5, M22 = 6, M23 = 7, M24 = 8, M31 = 9, M32 = 10, M33 = 11, M34 = 12, M41 = 13, M42 = 14, M43 = 15, M44 = 16 });
            AssertRoundTrip(new Plane { Normal = v1, D = 7 });
            AssertRoundTrip((PlaneIntersectionType)2);
            AssertRoundTrip(new Point { X = 1, Y = 2 });
            AssertRoundTrip(new Quaternion { X = 1, Y = 2, Z = 3, W = 4 });
            AssertRoundTrip(new Ray { Position = v1, Direction = v2 });
            // A negative Height checks that Rectangle's fields stay signed.
            AssertRoundTrip(new Rectangle { X = 1, Y = 2, Width = 3, Height = -4 });
            AssertRoundTrip(new RectangleF { X = 1, Y = 2, Width = 3, Height = 4 });
            AssertRoundTrip(new Size2 { Width = 1, Height = 2 });
            AssertRoundTrip(new Size2F { Width = 1, Height = 2 });
            AssertRoundTrip(new Size3 { Width = 1, Height = 2, Depth = 3 });
            AssertRoundTrip(new[] { new Color3 { R = 1, G = 2, B = 3 }, new Color3 { R = 4, G = 5, B = 6 } });
            // uint.MaxValue checks that UInt4 is read back unsigned.
            AssertRoundTrip(new UInt4 { X = 1, Y = 2, Z = 3, W = uint.MaxValue });
            AssertRoundTrip(new Vector2 { X = 1, Y = 2 });
            AssertRoundTrip(new Vector4 { X = 1, Y = 2, Z = 3, W = 4 });

            // A class compares by reference, so Order and Coefficients are checked one by one
            // instead.
            var harmonics = new SphericalHarmonics<Color3> { Order = 2, Coefficients = new[] { new Color3 { R = 1, G = 2, B = 3 } } };
            var read = Read(Write(harmonics), new SphericalHarmonics<Color3>());
            Assert.Equal(2, read.Order);
            Assert.Equal(harmonics.Coefficients, read.Coefficients);
        }

        [Fact]
        public void ColorBgraIsWrittenBlueGreenRedAlpha()
        {
            // The bytes follow the declaration order: B, then G, R, A.
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, Write(new ColorBGRA { B = 1, G = 2, R = 3, A = 4 }));
        }

        [Fact]
        public void MatrixIsWrittenColumnByColumn()
        {
            // The values follow column order, so float i of the output should be i + 1; for
            // example, M12 = 5 sits at byte 16.
            var matrix = new Matrix { M11 = 1, M21 = 2, M31 = 3, M41 = 4, M12 = 5, M22 = 6, M32 = 7, M42 = 8, M13 = 9, M23 = 10, M33 = 11, M43 = 12, M14 = 13, M24 = 14, M34 = 15, M44 = 16 };
            var bytes = Write(matrix);

            // 16 floats of 4 bytes each.
            Assert.Equal(64, bytes.Length);
            for (int i = 0; i < 16; i++)
            {
                Assert.Equal(i + 1, BitConverter.ToSingle(bytes, i * 4));
            }
        }

        [Fact]
        public void HalfKeepsItsRawBits()
        {
            // Whatever the raw bits, they are written as two bytes and read back unchanged.
            foreach (ushort raw in new ushort[] { 0x7E01, 0x8000 })
            {
                var bytes = Write(new Half { RawValue = raw });
                Assert.Equal(BitConverter.GetBytes(raw), bytes);
                Assert.Equal(raw, Read<Half>(bytes).RawValue);
            }
        }

        [Fact]
        public void SphericalHarmonicsRoundTripsThroughItsParentSerializer()
        {
            var coefficients = new[] { new Color3 { R = 1, G = 2, B = 3 }, new Color3 { R = 4, G = 5, B = 6 } };
            var read = Read(Write(new SphericalHarmonics { Order = 3, Coefficients = coefficients }), new SphericalHarmonics());
            // Writing null Coefficients and reading into a target that already holds an array
            // shows that the read sets the property to null rather than leaving the old array.
            var readNull = Read(Write(new SphericalHarmonics { Order = 1 }), new SphericalHarmonics { Coefficients = coefficients });

            Assert.Equal(3, read.Order);
            Assert.Equal(coefficients, read.Coefficients);
            Assert.Equal(1, readNull.Order);
            Assert.Null(readNull.Coefficients);
        }

        [Fact]
        public void RegistrationResolvesIdsAliasesAndCategories()
        {
            var selector = SerializerSelector.Default;
            var matrixSerializer = selector.GetSerializer<Matrix>();

            // The id resolves to Matrix through the factory's id table, and the selector's cache
            // then returns the very instance fetched above.
            Assert.Same(matrixSerializer, selector.GetSerializer(new ObjectId(3531120468u, 1064630724u, 1974726111u, 2574442846u)));
            // The aliases come from whichever factory registered them; this test only checks that
            // they resolve.
            Assert.Equal(typeof(Vector3), DataSerializerFactory.GetTypeFromAlias("float3"));
            Assert.Equal(typeof(Size2), DataSerializerFactory.GetTypeFromAlias("!Size2"));
            // Both the core assembly and the math types' assembly must be filed under engine.
            Assert.Contains(typeof(SerializerSelector).Assembly, AssemblyRegistry.FindAll("engine"));
            Assert.Contains(typeof(Matrix).Assembly, AssemblyRegistry.FindAll("engine"));
            // An unregistered type gives null rather than an exception.
            Assert.Null(selector.GetSerializer<Unregistered>());
        }
    }
}
