/*
 * Reads and writes Stride math value types field by field through a SerializationStream, one
 * DataSerializer subclass per type. Each class resolves the serializers for its members from the
 * SerializerSelector in Initialize, keeps them in fields, and reuses them on every Serialize call,
 * so Initialize must run first. Serialize handles both directions: the ArchiveMode passed in
 * decides whether each member serializer reads into or writes from the referenced field. The order
 * of the calls fixes the stream layout, so reading works only when it repeats the writing order
 * exactly. The two SphericalHarmonics serializers chain: the non-generic one hands its object to
 * the serializer the selector returns for SphericalHarmonics<Color3>.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Stride.Core;
using Stride.Core.Mathematics;
using Stride.Core.Reflection;
using Stride.Core.Serialization;
using ArchiveMode=Stride.Core.Serialization.ArchiveMode;
// Auto-generated serializers
namespace Stride.Core.DataSerializers
{
    /// <summary>
    /// Stores a Matrix as its sixteen float elements, taken column by column: the four rows of
    /// column 1 first, then column 2, and so on.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet  = System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_MatrixSerializer : DataSerializer<Stride.Core.Mathematics.Matrix>
    {
        /// <summary>
        /// Float serializer shared by all sixteen elements; it stays null until Initialize runs,
        /// and any Serialize call before then fails on it.
        /// </summary>
        private Stride.Core.Serialization.DataSerializer<System.Single> System_SingleSerializer;

        public StrideCoreMathematics_MatrixSerializer()
        {
        }

        /// <summary>
        /// Resolves the float serializer once, so each Serialize call makes no selector lookup.
        /// </summary>
        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_SingleSerializer = MemberSerializer<System.Single>.Create(serializerSelector, true);
        }

        /// <summary>
        /// Each element is passed by ref, so on write the serializer reads the field, and on read
        /// it stores into the caller's Matrix through the ref parameter without a temporary copy.
        /// Stream position follows the column-first order: element Mrc sits at index (c-1)*4 +
        /// (r-1). For M23 that is (3-1)*4 + (2-1) = 9, the tenth value.
        /// </summary>
        public override void Serialize(ref Stride.Core.Mathematics.Matrix obj, ArchiveMode mode, SerializationStream stream)
        {
            // Both branches make the same sixteen calls with the same mode; a change to the order
            // in one branch must be made in the other, or data written by one cannot be read by
            // the other.
            if (mode == ArchiveMode.Serialize)
            {
                this.System_SingleSerializer.Serialize(ref obj.M11, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M21, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M31, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M41, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M12, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M22, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M32, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M42, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M13, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M23, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M33, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M43, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M14, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M24, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M34, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M44, mode, stream);
            }
            else
            {
                // Read path: each value from the stream lands in the field named in the matching
                // call, so swapping two lines here would silently transpose elements rather than
                // raise an error.
                this.System_SingleSerializer.Serialize(ref obj.M11, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M21, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M31, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M41, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M12, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M22, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M32, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M42, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M13, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M23, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M33, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M43, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M14, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M24, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M34, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.M44, mode, stream);
            }
        }
    }

    /// <summary>
    /// Stores a Plane as its Normal vector followed by the float D.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet  = System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_PlaneSerializer : DataSerializer<Stride.Core.Mathematics.Plane>
    {
        /// <summary>
        /// Normal goes through whatever Vector3 serializer the selector returns, so the bytes for
        /// Normal follow that serializer's layout, not this class's.
        /// </summary>
        private Stride.Core.Serialization.DataSerializer<Stride.Core.Mathematics.Vector3> Stride_Core_Mathematics_Vector3Serializer;
        private Stride.Core.Serialization.DataSerializer<System.Single> System_SingleSerializer;

        public StrideCoreMathematics_PlaneSerializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.Stride_Core_Mathematics_Vector3Serializer = MemberSerializer<Stride.Core.Mathematics.Vector3>.Create(serializerSelector, true);
            this.System_SingleSerializer = MemberSerializer<System.Single>.Create(serializerSelector, true);
        }

        /// <summary>
        /// Normal is handled before D in both directions; reading D first would take the first
        /// value of the normal as the distance.
        /// </summary>
        public override void Serialize(ref Stride.Core.Mathematics.Plane obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                this.Stride_Core_Mathematics_Vector3Serializer.Serialize(ref obj.Normal, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.D, mode, stream);
            }
            else
            {
                this.Stride_Core_Mathematics_Vector3Serializer.Serialize(ref obj.Normal, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.D, mode, stream);
            }
        }
    }

    /// <summary>
    /// Stores a Point as two integers, X then Y.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet  = System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_PointSerializer : DataSerializer<Stride.Core.Mathematics.Point>
    {
        private Stride.Core.Serialization.DataSerializer<System.Int32> System_Int32Serializer;

        public StrideCoreMathematics_PointSerializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_Int32Serializer = MemberSerializer<System.Int32>.Create(serializerSelector, true);
        }

        /// <summary>
        /// A single Int32 serializer handles both coordinates; on read, X gets the first integer in
        /// the stream and Y the second.
        /// </summary>
        public override void Serialize(ref Stride.Core.Mathematics.Point obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                this.System_Int32Serializer.Serialize(ref obj.X, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Y, mode, stream);
            }
            else
            {
                this.System_Int32Serializer.Serialize(ref obj.X, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Y, mode, stream);
            }
        }
    }

    /// <summary>
    /// Stores a Quaternion as four floats in X, Y, Z, W order, with W last.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet  = System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_QuaternionSerializer : DataSerializer<Stride.Core.Mathematics.Quaternion>
    {
        private Stride.Core.Serialization.DataSerializer<System.Single> System_SingleSerializer;

        public StrideCoreMathematics_QuaternionSerializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_SingleSerializer = MemberSerializer<System.Single>.Create(serializerSelector, true);
        }

        /// <summary>
        /// The fields are read or written in place through the ref parameter, so on read a
        /// quaternion (1, 2, 3, 4) written earlier comes back with W = 4 only if the stream holds
        /// the four values in that order.
        /// </summary>
        public override void Serialize(ref Stride.Core.Mathematics.Quaternion obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                this.System_SingleSerializer.Serialize(ref obj.X, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Y, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Z, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.W, mode, stream);
            }
            else
            {
                this.System_SingleSerializer.Serialize(ref obj.X, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Y, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Z, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.W, mode, stream);
            }
        }
    }

    /// <summary>
    /// Stores a Ray as two Vector3 values, Position before Direction.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet  = System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_RaySerializer : DataSerializer<Stride.Core.Mathematics.Ray>
    {
        private Stride.Core.Serialization.DataSerializer<Stride.Core.Mathematics.Vector3> Stride_Core_Mathematics_Vector3Serializer;

        public StrideCoreMathematics_RaySerializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.Stride_Core_Mathematics_Vector3Serializer = MemberSerializer<Stride.Core.Mathematics.Vector3>.Create(serializerSelector, true);
        }

        /// <summary>
        /// Both vectors use the same Vector3 serializer field; their order is the only thing
        /// telling Position and Direction apart in the stream.
        /// </summary>
        public override void Serialize(ref Stride.Core.Mathematics.Ray obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                this.Stride_Core_Mathematics_Vector3Serializer.Serialize(ref obj.Position, mode, stream);
                this.Stride_Core_Mathematics_Vector3Serializer.Serialize(ref obj.Direction, mode, stream);
            }
            else
            {
                this.Stride_Core_Mathematics_Vector3Serializer.Serialize(ref obj.Position, mode, stream);
                this.Stride_Core_Mathematics_Vector3Serializer.Serialize(ref obj.Direction, mode, stream);
            }
        }
    }

    /// <summary>
    /// Stores an integer Rectangle as X, Y, Width, Height.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet  = System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_RectangleSerializer : DataSerializer<Stride.Core.Mathematics.Rectangle>
    {
        private Stride.Core.Serialization.DataSerializer<System.Int32> System_Int32Serializer;

        public StrideCoreMathematics_RectangleSerializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_Int32Serializer = MemberSerializer<System.Int32>.Create(serializerSelector, true);
        }

        /// <summary>
        /// Width and Height are stored directly, not as a right or bottom edge; a rectangle at (10,
        /// 20) sized 30 by 40 is stored as 10, 20, 30, 40.
        /// </summary>
        public override void Serialize(ref Stride.Core.Mathematics.Rectangle obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                this.System_Int32Serializer.Serialize(ref obj.X, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Y, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Width, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Height, mode, stream);
            }
            else
            {
                this.System_Int32Serializer.Serialize(ref obj.X, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Y, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Width, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Height, mode, stream);
            }
        }
    }

    /// <summary>
    /// Float version of the Rectangle serializer, with the same X, Y, Width, Height order.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet  = System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_RectangleFSerializer : DataSerializer<Stride.Core.Mathematics.RectangleF>
    {
        private Stride.Core.Serialization.DataSerializer<System.Single> System_SingleSerializer;

        public StrideCoreMathematics_RectangleFSerializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_SingleSerializer = MemberSerializer<System.Single>.Create(serializerSelector, true);
        }

        /// <summary>
        /// Uses one float serializer for all four fields; both branches follow the same order so a
        /// written rectangle reads back into the same fields.
        /// </summary>
        public override void Serialize(ref Stride.Core.Mathematics.RectangleF obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                this.System_SingleSerializer.Serialize(ref obj.X, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Y, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Width, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Height, mode, stream);
            }
            else
            {
                this.System_SingleSerializer.Serialize(ref obj.X, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Y, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Width, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Height, mode, stream);
            }
        }
    }

    /// <summary>
    /// Stores an integer Size2 as Width followed by Height.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet  = System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_Size2Serializer : DataSerializer<Stride.Core.Mathematics.Size2>
    {
        private Stride.Core.Serialization.DataSerializer<System.Int32> System_Int32Serializer;

        public StrideCoreMathematics_Size2Serializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_Int32Serializer = MemberSerializer<System.Int32>.Create(serializerSelector, true);
        }

        /// <summary>
        /// Width is the first integer in the stream and Height the second; for a 1920 by 1080 size
        /// the stream holds 1920 then 1080.
        /// </summary>
        public override void Serialize(ref Stride.Core.Mathematics.Size2 obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                this.System_Int32Serializer.Serialize(ref obj.Width, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Height, mode, stream);
            }
            else
            {
                this.System_Int32Serializer.Serialize(ref obj.Width, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Height, mode, stream);
            }
        }
    }

    /// <summary>
    /// Float version of the Size2 serializer, with the same Width then Height order.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet  = System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_Size2FSerializer : DataSerializer<Stride.Core.Mathematics.Size2F>
    {
        private Stride.Core.Serialization.DataSerializer<System.Single> System_SingleSerializer;

        public StrideCoreMathematics_Size2FSerializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_SingleSerializer = MemberSerializer<System.Single>.Create(serializerSelector, true);
        }

        public override void Serialize(ref Stride.Core.Mathematics.Size2F obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                this.System_SingleSerializer.Serialize(ref obj.Width, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Height, mode, stream);
            }
            else
            {
                this.System_SingleSerializer.Serialize(ref obj.Width, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Height, mode, stream);
            }
        }
    }

    /// <summary>
    /// Stores an integer Size3 as Width, Height, Depth.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet  = System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_Size3Serializer : DataSerializer<Stride.Core.Mathematics.Size3>
    {
        private Stride.Core.Serialization.DataSerializer<System.Int32> System_Int32Serializer;

        public StrideCoreMathematics_Size3Serializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_Int32Serializer = MemberSerializer<System.Int32>.Create(serializerSelector, true);
        }

        /// <summary>
        /// Depth comes last, after the two values that Size2 would also hold.
        /// </summary>
        public override void Serialize(ref Stride.Core.Mathematics.Size3 obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                this.System_Int32Serializer.Serialize(ref obj.Width, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Height, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Depth, mode, stream);
            }
            else
            {
                this.System_Int32Serializer.Serialize(ref obj.Width, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Height, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Depth, mode, stream);
            }
        }
    }

    /// <summary>
    /// Generic over the coefficient type, so one class serves SphericalHarmonics of any element
    /// type; unlike the other serializers here it is public.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet  = System.Runtime.InteropServices.CharSet.Auto)]
    public sealed class StrideCoreMathematics_SphericalHarmonicsSerializer<TDataType> : DataSerializer<Stride.Core.Mathematics.SphericalHarmonics<TDataType>>
    {
        /// <summary>
        /// Serializes the Order value.
        /// </summary>
        private Stride.Core.Serialization.DataSerializer<System.Int32> System_Int32Serializer;
        /// <summary>
        /// Serializes the whole coefficient array as one member, so the array's own serializer
        /// decides how its length and elements are stored.
        /// </summary>
        private Stride.Core.Serialization.DataSerializer<TDataType[]> TDataType__Serializer;

        public StrideCoreMathematics_SphericalHarmonicsSerializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_Int32Serializer = MemberSerializer<System.Int32>.Create(serializerSelector, true);
            this.TDataType__Serializer = MemberSerializer<TDataType[]>.Create(serializerSelector, true);
        }

        /// <summary>
        /// Order and Coefficients are reached through properties, which cannot be passed by ref, so
        /// each value goes through a local that is copied out before a write and copied back after
        /// a read.
        /// </summary>
        public override void Serialize(ref Stride.Core.Mathematics.SphericalHarmonics<TDataType> obj, ArchiveMode mode, SerializationStream stream)
        {
            // Locals declared outside the branches serve both directions.
            System.Int32 order;
            TDataType[] coefficients;
            if (mode == ArchiveMode.Serialize)
            {
                // Write path: the current Order is copied into the local and written before the
                // coefficients, so the stream holds Order then the array.
                order = obj.Order;
                this.System_Int32Serializer.Serialize(ref order, mode, stream);
                // The local holds the same array reference the object exposes; it is passed by ref
                // only because the member serializer's signature requires it.
                coefficients = obj.Coefficients;
                this.TDataType__Serializer.Serialize(ref coefficients, mode, stream);
            }
            else
            {
                // Read path: the local starts at zero and is overwritten by the value from the
                // stream before it is assigned back.
                order = default(System.Int32);
                this.System_Int32Serializer.Serialize(ref order, mode, stream);
                // Order is assigned before the coefficient array is read, matching the write
                // order.
                obj.Order = order;
                // The array local starts null, so whatever the array serializer stores into it
                // becomes the object's Coefficients.
                coefficients = default(TDataType[]);
                this.TDataType__Serializer.Serialize(ref coefficients, mode, stream);
                // After this assignment both properties reflect the stream; until then obj still
                // holds its earlier Coefficients.
                obj.Coefficients = coefficients;
            }
        }
    }

    /// <summary>
    /// Serializes the non-generic SphericalHarmonics by delegating to the serializer for
    /// SphericalHarmonics&lt;Color3&gt;, so both types share one stream layout.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet  = System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_SphericalHarmonicsSerializer : DataSerializer<Stride.Core.Mathematics.SphericalHarmonics>
    {
        /// <summary>
        /// Serializer for the Color3 form; it does the actual reading and writing of Order and
        /// Coefficients.
        /// </summary>
        private Stride.Core.Serialization.DataSerializer<Stride.Core.Mathematics.SphericalHarmonics<Stride.Core.Mathematics.Color3>> parentSerializer;

        public StrideCoreMathematics_SphericalHarmonicsSerializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            // Fetched straight from the selector rather than through MemberSerializer, so this
            // class relies on whatever serializer the selector has registered for
            // SphericalHarmonics<Color3>.
            this.parentSerializer = serializerSelector.GetSerializer<Stride.Core.Mathematics.SphericalHarmonics<Stride.Core.Mathematics.Color3>>();
        }

        /// <summary>
        /// The object is its own SphericalHarmonics&lt;Color3&gt;, so the parent serializer writes or
        /// fills it in place.
        /// </summary>
        public override void Serialize(ref Stride.Core.Mathematics.SphericalHarmonics obj, ArchiveMode mode, SerializationStream stream)
        {
            // The assignment is a plain reference conversion, so parent and obj refer to the same
            // object; obj itself is never reassigned here, so after a read it still refers to the
            // instance the caller passed in.
            Stride.Core.Mathematics.SphericalHarmonics<Stride.Core.Mathematics.Color3> parent = obj;
            this.parentSerializer.Serialize(ref parent, mode, stream);
        }
    }

    /// <summary>
    /// Stores a UInt4 as four unsigned integers in X, Y, Z, W order.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet  = System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_UInt4Serializer : DataSerializer<Stride.Core.Mathematics.UInt4>
    {
        private Stride.Core.Serialization.DataSerializer<System.UInt32> System_UInt32Serializer;

        public StrideCoreMathematics_UInt4Serializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_UInt32Serializer = MemberSerializer<System.UInt32>.Create(serializerSelector, true);
        }

        /// <summary>
        /// One UInt32 serializer handles all four components; on read, the four values in the
        /// stream fill X, Y, Z and W in that order.
        /// </summary>
        public override void Serialize(ref Stride.Core.Mathematics.UInt4 obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                this.System_UInt32Serializer.Serialize(ref obj.X, mode, stream);
                this.System_UInt32Serializer.Serialize(ref obj.Y, mode, stream);
                this.System_UInt32Serializer.Serialize(ref obj.Z, mode, stream);
                this.System_UInt32Serializer.Serialize(ref obj.W, mode, stream);
            }
            else
            {
                this.System_UInt32Serializer.Serialize(ref obj.X, mode, stream);
                this.System_UInt32Serializer.Serialize(ref obj.Y, mode, stream);
                this.System_UInt32Serializer.Serialize(ref obj.Z, mode, stream);
                this.System_UInt32Serializer.Serialize(ref obj.W, mode, stream);
            }
        }
    }

    /// <summary>
    /// Stores a Vector2 as two floats, X then Y.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet  = System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_Vector2Serializer : DataSerializer<Stride.Core.Mathematics.Vector2>
    {
        private Stride.Core.Serialization.DataSerializer<System.Single> System_SingleSerializer;

        public StrideCoreMathematics_Vector2Serializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_SingleSerializer = MemberSerializer<System.Single>.Create(serializerSelector, true);
        }

        /// <summary>
        /// Fields go by ref into the float serializer, so a read updates the caller's vector
        /// directly; a vector (0.5, 2) is stored as 0.5 then 2.
        /// </summary>
        public override void Serialize(ref Stride.Core.Mathematics.Vector2 obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                this.System_SingleSerializer.Serialize(ref obj.X, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Y, mode, stream);
            }
            else
            {
                this.System_SingleSerializer.Serialize(ref obj.X, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Y, mode, stream);
            }
        }
    }

    /// <summary>
    /// Stores a Vector4 as four floats in X, Y, Z, W order.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet  = System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_Vector4Serializer : DataSerializer<Stride.Core.Mathematics.Vector4>
    {
        private Stride.Core.Serialization.DataSerializer<System.Single> System_SingleSerializer;

        public StrideCoreMathematics_Vector4Serializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_SingleSerializer = MemberSerializer<System.Single>.Create(serializerSelector, true);
        }

        /// <summary>
        /// The write and read branches list the fields in the same order; changing one without the
        /// other would shift every component by the same amount on read.
        /// </summary>
        public override void Serialize(ref Stride.Core.Mathematics.Vector4 obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                this.System_SingleSerializer.Serialize(ref obj.X, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Y, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Z, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.W, mode, stream);
            }
            else
            {
                this.System_SingleSerializer.Serialize(ref obj.X, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Y, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Z, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.W, mode, stream);
            }
        }
    }
}
