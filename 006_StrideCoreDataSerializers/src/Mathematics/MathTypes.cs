// The math value types, with just the fields that their serializers read and write.
namespace Stride.Core.Mathematics
{
    public struct Vector2 { public float X, Y; }
    public struct Vector3 { public float X, Y, Z; }
    public struct Vector4 { public float X, Y, Z, W; }
    public struct Quaternion { public float X, Y, Z, W; }
    public struct Double2 { public double X, Y; }
    public struct Double3 { public double X, Y, Z; }
    public struct Double4 { public double X, Y, Z, W; }
    public struct Int2 { public int X, Y; }
    public struct Int3 { public int X, Y, Z; }
    public struct Int4 { public int X, Y, Z, W; }
    public struct UInt4 { public uint X, Y, Z, W; }
    public struct Color { public byte R, G, B, A; }
    /// <summary>
    /// Serialized in field order B, G, R, A, one byte each, as the tests check.
    /// </summary>
    public struct ColorBGRA { public byte B, G, R, A; }
    public struct Color3 { public float R, G, B; }
    public struct Color4 { public float R, G, B, A; }
    public struct ColorHSV { public float H, S, V, A; }
    public struct Point { public int X, Y; }
    /// <summary>
    /// The fields are signed, so a negative Height round-trips.
    /// </summary>
    public struct Rectangle { public int X, Y, Width, Height; }
    public struct RectangleF { public float X, Y, Width, Height; }
    public struct Size2 { public int Width, Height; }
    public struct Size2F { public float Width, Height; }
    public struct Size3 { public int Width, Height, Depth; }
    /// <summary>
    /// Serialized column by column (M11, M21, M31, M41, then M12 and so on), not in the order
    /// declared here: 16 floats, 64 bytes.
    /// </summary>
    public struct Matrix { public float M11, M12, M13, M14, M21, M22, M23, M24, M31, M32, M33, M34, M41, M42, M43, M44; }
    public struct Plane { public Vector3 Normal; public float D; }
    public struct Ray { public Vector3 Position, Direction; }
    public struct BoundingBox { public Vector3 Minimum, Maximum; }
    public struct BoundingBoxExt { public Vector3 Center, Extent; }
    public struct BoundingSphere { public Vector3 Center; public float Radius; }
    /// <summary>
    /// The 16-bit raw value is written as-is in two bytes, so any bit pattern reads back unchanged.
    /// </summary>
    public struct Half { public ushort RawValue { get; set; } }
    public struct Half2 { public Half X, Y; }
    public struct Half3 { public Half X, Y, Z; }
    public struct Half4 { public Half X, Y, Z, W; }
    public struct AngleSingle { public float Radians; }
    /// <summary>
    /// Read and written as Order, then Coefficients. A null Coefficients array reads back as null
    /// and replaces any array the target held.
    /// </summary>
    public class SphericalHarmonics<T> { public int Order { get; set; } public T[] Coefficients { get; set; } }
    /// <summary>
    /// Round-trips through its parent's serializer, so it carries the same Order and Coefficients.
    /// </summary>
    public class SphericalHarmonics : SphericalHarmonics<Color3> { }
    /// <summary>
    /// These enums have no members, yet any cast value such as (AngleType)2 round-trips.
    /// </summary>
    public enum AngleType { }
    public enum ContainmentType { }
    public enum PlaneIntersectionType { }
}
