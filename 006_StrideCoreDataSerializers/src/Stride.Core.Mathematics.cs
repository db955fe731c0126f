/*
 * Binary serializers for the math value types (angles, bounds, colours, and vectors of double,
 * half and int) turn each struct into a fixed sequence of member values and back again. Each class
 * asks the SerializerSelector in Initialize for the serializer of its member type and keeps it in
 * a field. Serialize then passes each struct field by ref to that serializer, in a fixed order,
 * with the caller's mode. The stream carries no names or tags, so the layout is just the member
 * order, and reads must follow writes exactly. Composite types such as BoundingBox, BoundingSphere
 * and Half2 nest by using the Vector3 or Half serializer instead of the primitive one.
 */
using Stride.Core.Serialization;

namespace Stride.Core.DataSerializers
{
    /// <summary>
    /// Stores an angle as a single float taken from its Radians member, so nothing else about the
    /// angle reaches the stream and a read rebuilds it only from that one value.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_AngleSingleSerializer : DataSerializer<global::Stride.Core.Mathematics.AngleSingle>
    {
        /// <summary>
        /// The float serializer is resolved in Initialize. Until then the field is null, so calling
        /// Serialize before Initialize throws a NullReferenceException on the first member call.
        /// </summary>
        private DataSerializer<float> System_SingleSerializer;

        public StrideCoreMathematics_AngleSingleSerializer()
        {
        }

        /// <summary>
        /// Resolves the float serializer once and caches it in the field, so every later Serialize
        /// call reuses the same instance instead of going back to the selector.
        /// </summary>
        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_SingleSerializer = MemberSerializer<float>.Create(serializerSelector, true);
        }

        /// <summary>
        /// obj is passed by ref, so on a read the member serializer stores straight into
        /// obj.Radians and changes the caller's struct without any copy coming back.
        /// </summary>
        public override void Serialize(ref global::Stride.Core.Mathematics.AngleSingle obj, ArchiveMode mode, SerializationStream stream)
        {
            // Both branches make the same call, because the member serializer writes or reads
            // according to mode. Keeping one order in both branches is what lets a later read line
            // up with an earlier write.
            if (mode == ArchiveMode.Serialize)
            {
                this.System_SingleSerializer.Serialize(ref obj.Radians, mode, stream);
            }
            else
            {
                this.System_SingleSerializer.Serialize(ref obj.Radians, mode, stream);
            }
        }
    }
    /// <summary>
    /// Stores a box as its Minimum corner followed by its Maximum corner, each through the Vector3
    /// serializer. If the selector supplies the Vector3 serializer defined further down, a box
    /// becomes six floats: Minimum X, Y, Z and then Maximum X, Y, Z.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_BoundingBoxSerializer : DataSerializer<global::Stride.Core.Mathematics.BoundingBox>
    {
        /// <summary>
        /// One Vector3 serializer covers both corners because they share a type. It is filled in
        /// Initialize and must be set before Serialize runs.
        /// </summary>
        private DataSerializer<global::Stride.Core.Mathematics.Vector3> Stride_Core_Mathematics_Vector3Serializer;

        public StrideCoreMathematics_BoundingBoxSerializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            // Only the Vector3 serializer is needed here. The floats inside each corner are
            // handled by whatever serializer the selector returns for Vector3, not by this class.
            this.Stride_Core_Mathematics_Vector3Serializer = MemberSerializer<global::Stride.Core.Mathematics.Vector3>.Create(serializerSelector, true);
        }

        public override void Serialize(ref global::Stride.Core.Mathematics.BoundingBox obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                // Minimum is written before Maximum. If this order changed on only one side, a
                // read would load each corner into the other's place.
                this.Stride_Core_Mathematics_Vector3Serializer.Serialize(ref obj.Minimum, mode, stream);
                this.Stride_Core_Mathematics_Vector3Serializer.Serialize(ref obj.Maximum, mode, stream);
            }
            else
            {
                // Reading consumes the stream in the same order, so Minimum receives the first
                // Vector3 found and Maximum the second.
                this.Stride_Core_Mathematics_Vector3Serializer.Serialize(ref obj.Minimum, mode, stream);
                this.Stride_Core_Mathematics_Vector3Serializer.Serialize(ref obj.Maximum, mode, stream);
            }
        }
    }
    /// <summary>
    /// Writes a vector as three consecutive floats X, Y, Z. For example, (1, 2, 3) goes out as
    /// float 1, float 2, float 3, and reading those three values back into X, Y and Z restores the
    /// same vector.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_Vector3Serializer : DataSerializer<global::Stride.Core.Mathematics.Vector3>
    {
        /// <summary>
        /// Shared by all three components. It is looked up once in Initialize and reused for X, Y
        /// and Z in turn.
        /// </summary>
        private DataSerializer<float> System_SingleSerializer;

        public StrideCoreMathematics_Vector3Serializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_SingleSerializer = MemberSerializer<float>.Create(serializerSelector, true);
        }

        public override void Serialize(ref global::Stride.Core.Mathematics.Vector3 obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                // The order X, Y, Z is the stream layout. BoundingBox, BoundingBoxExt and
                // BoundingSphere depend on it wherever the selector hands them this serializer for
                // their Vector3 members.
                this.System_SingleSerializer.Serialize(ref obj.X, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Y, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Z, mode, stream);
            }
            else
            {
                // On read each component is filled in place through the ref. A stream that ends
                // early fails partway, leaving any components already read in obj.
                this.System_SingleSerializer.Serialize(ref obj.X, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Y, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Z, mode, stream);
            }
        }
    }
    /// <summary>
    /// Holds a box as Center then Extent instead of as two corners. The stream has the same shape
    /// as BoundingBox (two Vector3 values) but different meaning, so data written by one cannot be
    /// read with the other and get the same box.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_BoundingBoxExtSerializer : DataSerializer<global::Stride.Core.Mathematics.BoundingBoxExt>
    {
        /// <summary>
        /// The Vector3 serializer is used for both Center and Extent. It is set by Initialize
        /// before any Serialize call.
        /// </summary>
        private DataSerializer<global::Stride.Core.Mathematics.Vector3> Stride_Core_Mathematics_Vector3Serializer;

        public StrideCoreMathematics_BoundingBoxExtSerializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.Stride_Core_Mathematics_Vector3Serializer = MemberSerializer<global::Stride.Core.Mathematics.Vector3>.Create(serializerSelector, true);
        }

        public override void Serialize(ref global::Stride.Core.Mathematics.BoundingBoxExt obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                // Center goes first and Extent second. A read assigns the first Vector3 to Center,
                // so swapping these lines would break existing streams.
                this.Stride_Core_Mathematics_Vector3Serializer.Serialize(ref obj.Center, mode, stream);
                this.Stride_Core_Mathematics_Vector3Serializer.Serialize(ref obj.Extent, mode, stream);
            }
            else
            {
                this.Stride_Core_Mathematics_Vector3Serializer.Serialize(ref obj.Center, mode, stream);
                this.Stride_Core_Mathematics_Vector3Serializer.Serialize(ref obj.Extent, mode, stream);
            }
        }
    }
    /// <summary>
    /// Mixes two member types: Center goes through the Vector3 serializer and Radius through the
    /// float serializer. With the Vector3 serializer above, that is four floats in order: Center X,
    /// Y, Z, then Radius.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_BoundingSphereSerializer : DataSerializer<global::Stride.Core.Mathematics.BoundingSphere>
    {
        /// <summary>
        /// Serializer for the Center member.
        /// </summary>
        private DataSerializer<global::Stride.Core.Mathematics.Vector3> Stride_Core_Mathematics_Vector3Serializer;

        /// <summary>
        /// Serializer for the Radius member. It is kept separately because Radius is a plain float
        /// rather than a Vector3.
        /// </summary>
        private DataSerializer<float> System_SingleSerializer;

        public StrideCoreMathematics_BoundingSphereSerializer()
        {
        }

        /// <summary>
        /// Both lookups must happen here, because Serialize uses each field. If either is skipped,
        /// that member's call throws a NullReferenceException.
        /// </summary>
        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.Stride_Core_Mathematics_Vector3Serializer = MemberSerializer<global::Stride.Core.Mathematics.Vector3>.Create(serializerSelector, true);
            this.System_SingleSerializer = MemberSerializer<float>.Create(serializerSelector, true);
        }

        public override void Serialize(ref global::Stride.Core.Mathematics.BoundingSphere obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                // Center must come before Radius on both write and read, otherwise the radius
                // float would be taken as Center.X.
                this.Stride_Core_Mathematics_Vector3Serializer.Serialize(ref obj.Center, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Radius, mode, stream);
            }
            else
            {
                this.Stride_Core_Mathematics_Vector3Serializer.Serialize(ref obj.Center, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.Radius, mode, stream);
            }
        }
    }
    /// <summary>
    /// Writes a colour as four bytes in R, G, B, A order. For example, opaque red (R 255, G 0, B 0,
    /// A 255) becomes the bytes 255, 0, 0, 255.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_ColorSerializer : DataSerializer<global::Stride.Core.Mathematics.Color>
    {
        /// <summary>
        /// The byte serializer handles all four channels. Initialize sets it once for this class.
        /// </summary>
        private DataSerializer<byte> System_ByteSerializer;

        public StrideCoreMathematics_ColorSerializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_ByteSerializer = MemberSerializer<byte>.Create(serializerSelector, true);
        }

        public override void Serialize(ref global::Stride.Core.Mathematics.Color obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                // The channel order here fixes the byte order in the stream. Reordering these
                // calls changes how every stored colour is read back.
                this.System_ByteSerializer.Serialize(ref obj.R, mode, stream);
                this.System_ByteSerializer.Serialize(ref obj.G, mode, stream);
                this.System_ByteSerializer.Serialize(ref obj.B, mode, stream);
                this.System_ByteSerializer.Serialize(ref obj.A, mode, stream);
            }
            else
            {
                // Reads the four channels in the written order, so each byte lands in the channel
                // it came from.
                this.System_ByteSerializer.Serialize(ref obj.R, mode, stream);
                this.System_ByteSerializer.Serialize(ref obj.G, mode, stream);
                this.System_ByteSerializer.Serialize(ref obj.B, mode, stream);
                this.System_ByteSerializer.Serialize(ref obj.A, mode, stream);
            }
        }
    }
    /// <summary>
    /// Writes an RGB colour as three floats R, G, B with no alpha. A stream written with Color4 has
    /// a fourth float, so reading it with this serializer leaves that value unread and shifts
    /// everything after it.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_Color3Serializer : DataSerializer<global::Stride.Core.Mathematics.Color3>
    {
        /// <summary>
        /// Float serializer shared by the R, G and B channels.
        /// </summary>
        private DataSerializer<float> System_SingleSerializer;

        public StrideCoreMathematics_Color3Serializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_SingleSerializer = MemberSerializer<float>.Create(serializerSelector, true);
        }

        public override void Serialize(ref global::Stride.Core.Mathematics.Color3 obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                // R, G, B is the layout order, and the read branch must follow it exactly for the
                // channels to round-trip.
                this.System_SingleSerializer.Serialize(ref obj.R, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.G, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.B, mode, stream);
            }
            else
            {
                this.System_SingleSerializer.Serialize(ref obj.R, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.G, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.B, mode, stream);
            }
        }
    }
    /// <summary>
    /// Writes a colour as four floats in R, G, B, A order. For example, (0.5, 0.25, 1, 1) goes out
    /// as those four floats in turn, and a read fills R first.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_Color4Serializer : DataSerializer<global::Stride.Core.Mathematics.Color4>
    {
        /// <summary>
        /// Float serializer shared by all four channels.
        /// </summary>
        private DataSerializer<float> System_SingleSerializer;

        public StrideCoreMathematics_Color4Serializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_SingleSerializer = MemberSerializer<float>.Create(serializerSelector, true);
        }

        public override void Serialize(ref global::Stride.Core.Mathematics.Color4 obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                // Alpha is written last, so a stream from this serializer starts with the same
                // three floats that Color3 writes, followed by one extra float.
                this.System_SingleSerializer.Serialize(ref obj.R, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.G, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.B, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.A, mode, stream);
            }
            else
            {
                this.System_SingleSerializer.Serialize(ref obj.R, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.G, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.B, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.A, mode, stream);
            }
        }
    }
    /// <summary>
    /// Same four byte channels as Color, but written in B, G, R, A order. Opaque red goes out as 0,
    /// 0, 255, 255 here, against 255, 0, 0, 255 for Color, so the two layouts cannot be swapped
    /// when reading.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_ColorBGRASerializer : DataSerializer<global::Stride.Core.Mathematics.ColorBGRA>
    {
        /// <summary>
        /// Byte serializer shared by all four channels.
        /// </summary>
        private DataSerializer<byte> System_ByteSerializer;

        public StrideCoreMathematics_ColorBGRASerializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_ByteSerializer = MemberSerializer<byte>.Create(serializerSelector, true);
        }

        public override void Serialize(ref global::Stride.Core.Mathematics.ColorBGRA obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                // This order, not the field declaration order, decides the bytes in the stream.
                // The read branch repeats it so B is read first.
                this.System_ByteSerializer.Serialize(ref obj.B, mode, stream);
                this.System_ByteSerializer.Serialize(ref obj.G, mode, stream);
                this.System_ByteSerializer.Serialize(ref obj.R, mode, stream);
                this.System_ByteSerializer.Serialize(ref obj.A, mode, stream);
            }
            else
            {
                // Reading in B, G, R, A order puts the first byte into B. Reading in R, G, B order
                // here would swap the red and blue channels.
                this.System_ByteSerializer.Serialize(ref obj.B, mode, stream);
                this.System_ByteSerializer.Serialize(ref obj.G, mode, stream);
                this.System_ByteSerializer.Serialize(ref obj.R, mode, stream);
                this.System_ByteSerializer.Serialize(ref obj.A, mode, stream);
            }
        }
    }
    /// <summary>
    /// Writes an HSV colour as four floats H, S, V, A. The values are copied as they are, so the
    /// stream holds whatever range the struct held.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_ColorHSVSerializer : DataSerializer<global::Stride.Core.Mathematics.ColorHSV>
    {
        /// <summary>
        /// Float serializer shared by H, S, V and A.
        /// </summary>
        private DataSerializer<float> System_SingleSerializer;

        public StrideCoreMathematics_ColorHSVSerializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_SingleSerializer = MemberSerializer<float>.Create(serializerSelector, true);
        }

        public override void Serialize(ref global::Stride.Core.Mathematics.ColorHSV obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                // Hue is written first and alpha last. The read branch follows the same sequence.
                this.System_SingleSerializer.Serialize(ref obj.H, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.S, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.V, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.A, mode, stream);
            }
            else
            {
                this.System_SingleSerializer.Serialize(ref obj.H, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.S, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.V, mode, stream);
                this.System_SingleSerializer.Serialize(ref obj.A, mode, stream);
            }
        }
    }
    /// <summary>
    /// Writes two doubles X then Y. For example, (3.5, -1) becomes double 3.5 followed by double
    /// -1.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_Double2Serializer : DataSerializer<global::Stride.Core.Mathematics.Double2>
    {
        /// <summary>
        /// Double serializer used for both components. It is set in Initialize.
        /// </summary>
        private DataSerializer<double> System_DoubleSerializer;

        public StrideCoreMathematics_Double2Serializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_DoubleSerializer = MemberSerializer<double>.Create(serializerSelector, true);
        }

        public override void Serialize(ref global::Stride.Core.Mathematics.Double2 obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                // X is written before Y. Reading fills X from the first double and Y from the
                // second.
                this.System_DoubleSerializer.Serialize(ref obj.X, mode, stream);
                this.System_DoubleSerializer.Serialize(ref obj.Y, mode, stream);
            }
            else
            {
                this.System_DoubleSerializer.Serialize(ref obj.X, mode, stream);
                this.System_DoubleSerializer.Serialize(ref obj.Y, mode, stream);
            }
        }
    }
    /// <summary>
    /// Writes three doubles in X, Y, Z order, matching the float Vector3 layout but with
    /// double-width values, so the two streams are not interchangeable.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_Double3Serializer : DataSerializer<global::Stride.Core.Mathematics.Double3>
    {
        /// <summary>
        /// Double serializer shared by X, Y and Z.
        /// </summary>
        private DataSerializer<double> System_DoubleSerializer;

        public StrideCoreMathematics_Double3Serializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_DoubleSerializer = MemberSerializer<double>.Create(serializerSelector, true);
        }

        public override void Serialize(ref global::Stride.Core.Mathematics.Double3 obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                // Component order X, Y, Z is the stream format for both directions.
                this.System_DoubleSerializer.Serialize(ref obj.X, mode, stream);
                this.System_DoubleSerializer.Serialize(ref obj.Y, mode, stream);
                this.System_DoubleSerializer.Serialize(ref obj.Z, mode, stream);
            }
            else
            {
                this.System_DoubleSerializer.Serialize(ref obj.X, mode, stream);
                this.System_DoubleSerializer.Serialize(ref obj.Y, mode, stream);
                this.System_DoubleSerializer.Serialize(ref obj.Z, mode, stream);
            }
        }
    }
    /// <summary>
    /// Writes four doubles in X, Y, Z, W order. W comes last, so a Double4 stream begins with the
    /// three values that Double3 would write.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_Double4Serializer : DataSerializer<global::Stride.Core.Mathematics.Double4>
    {
        /// <summary>
        /// Double serializer shared by all four components.
        /// </summary>
        private DataSerializer<double> System_DoubleSerializer;

        public StrideCoreMathematics_Double4Serializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_DoubleSerializer = MemberSerializer<double>.Create(serializerSelector, true);
        }

        public override void Serialize(ref global::Stride.Core.Mathematics.Double4 obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                // This order must match the read branch below. A read with W in another position
                // would move values between components.
                this.System_DoubleSerializer.Serialize(ref obj.X, mode, stream);
                this.System_DoubleSerializer.Serialize(ref obj.Y, mode, stream);
                this.System_DoubleSerializer.Serialize(ref obj.Z, mode, stream);
                this.System_DoubleSerializer.Serialize(ref obj.W, mode, stream);
            }
            else
            {
                this.System_DoubleSerializer.Serialize(ref obj.X, mode, stream);
                this.System_DoubleSerializer.Serialize(ref obj.Y, mode, stream);
                this.System_DoubleSerializer.Serialize(ref obj.Z, mode, stream);
                this.System_DoubleSerializer.Serialize(ref obj.W, mode, stream);
            }
        }
    }
    /// <summary>
    /// Writes a half-precision value as its raw 16-bit pattern through the ushort serializer. The
    /// bits are stored and restored as they are, with no conversion through float on the way.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_HalfSerializer : DataSerializer<global::Stride.Core.Mathematics.Half>
    {
        /// <summary>
        /// The ushort serializer used for the raw bits. It is set by Initialize.
        /// </summary>
        private DataSerializer<ushort> System_UInt16Serializer;

        public StrideCoreMathematics_HalfSerializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_UInt16Serializer = MemberSerializer<ushort>.Create(serializerSelector, true);
        }

        public override void Serialize(ref global::Stride.Core.Mathematics.Half obj, ArchiveMode mode, SerializationStream stream)
        {
            // Unlike the other classes, the two branches differ here: a write copies the value out
            // of obj first, and a read stores the result back into obj afterwards.
            if (mode == ArchiveMode.Serialize)
            {
                // The raw bits are copied into a local so there is a ushort variable to pass by
                // ref to the member serializer.
                ushort writtenValue = obj.RawValue;
                this.System_UInt16Serializer.Serialize(ref writtenValue, mode, stream);
            }
            else
            {
                // readValue starts at zero and the read call fills it. Nothing reaches obj until
                // the next line.
                ushort readValue = default(ushort);
                this.System_UInt16Serializer.Serialize(ref readValue, mode, stream);
                // This assignment carries the read bits into the caller's struct, because the
                // serializer only wrote to the local.
                obj.RawValue = readValue;
            }
        }
    }
    /// <summary>
    /// Writes X then Y through the serializer the selector supplies for Half. With the Half
    /// serializer above, each component becomes one raw ushort, so a Half2 is two 16-bit patterns.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_Half2Serializer : DataSerializer<global::Stride.Core.Mathematics.Half2>
    {
        /// <summary>
        /// Uses the Half serializer instead of ushort directly, so how a single Half is stored is
        /// decided in one place.
        /// </summary>
        private DataSerializer<global::Stride.Core.Mathematics.Half> Stride_Core_Mathematics_HalfSerializer;

        public StrideCoreMathematics_Half2Serializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.Stride_Core_Mathematics_HalfSerializer = MemberSerializer<global::Stride.Core.Mathematics.Half>.Create(serializerSelector, true);
        }

        public override void Serialize(ref global::Stride.Core.Mathematics.Half2 obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                // X goes first. A read fills X from the first Half in the stream and Y from the
                // second.
                this.Stride_Core_Mathematics_HalfSerializer.Serialize(ref obj.X, mode, stream);
                this.Stride_Core_Mathematics_HalfSerializer.Serialize(ref obj.Y, mode, stream);
            }
            else
            {
                this.Stride_Core_Mathematics_HalfSerializer.Serialize(ref obj.X, mode, stream);
                this.Stride_Core_Mathematics_HalfSerializer.Serialize(ref obj.Y, mode, stream);
            }
        }
    }
    /// <summary>
    /// Writes X, Y, Z through the Half serializer. With the Half serializer above, that is three
    /// raw 16-bit values in order.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_Half3Serializer : DataSerializer<global::Stride.Core.Mathematics.Half3>
    {
        /// <summary>
        /// Half serializer shared by X, Y and Z.
        /// </summary>
        private DataSerializer<global::Stride.Core.Mathematics.Half> Stride_Core_Mathematics_HalfSerializer;

        public StrideCoreMathematics_Half3Serializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.Stride_Core_Mathematics_HalfSerializer = MemberSerializer<global::Stride.Core.Mathematics.Half>.Create(serializerSelector, true);
        }

        public override void Serialize(ref global::Stride.Core.Mathematics.Half3 obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                // Component order here is the stream order, and the read branch repeats it
                // exactly.
                this.Stride_Core_Mathematics_HalfSerializer.Serialize(ref obj.X, mode, stream);
                this.Stride_Core_Mathematics_HalfSerializer.Serialize(ref obj.Y, mode, stream);
                this.Stride_Core_Mathematics_HalfSerializer.Serialize(ref obj.Z, mode, stream);
            }
            else
            {
                this.Stride_Core_Mathematics_HalfSerializer.Serialize(ref obj.X, mode, stream);
                this.Stride_Core_Mathematics_HalfSerializer.Serialize(ref obj.Y, mode, stream);
                this.Stride_Core_Mathematics_HalfSerializer.Serialize(ref obj.Z, mode, stream);
            }
        }
    }
    /// <summary>
    /// Writes X, Y, Z, W through the Half serializer. With the Half serializer above, that is four
    /// raw 16-bit values, X first and W last.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_Half4Serializer : DataSerializer<global::Stride.Core.Mathematics.Half4>
    {
        /// <summary>
        /// Half serializer shared by all four components.
        /// </summary>
        private DataSerializer<global::Stride.Core.Mathematics.Half> Stride_Core_Mathematics_HalfSerializer;

        public StrideCoreMathematics_Half4Serializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.Stride_Core_Mathematics_HalfSerializer = MemberSerializer<global::Stride.Core.Mathematics.Half>.Create(serializerSelector, true);
        }

        public override void Serialize(ref global::Stride.Core.Mathematics.Half4 obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                // The order must match the read branch. Changing it on one side would scramble
                // components between X, Y, Z and W.
                this.Stride_Core_Mathematics_HalfSerializer.Serialize(ref obj.X, mode, stream);
                this.Stride_Core_Mathematics_HalfSerializer.Serialize(ref obj.Y, mode, stream);
                this.Stride_Core_Mathematics_HalfSerializer.Serialize(ref obj.Z, mode, stream);
                this.Stride_Core_Mathematics_HalfSerializer.Serialize(ref obj.W, mode, stream);
            }
            else
            {
                this.Stride_Core_Mathematics_HalfSerializer.Serialize(ref obj.X, mode, stream);
                this.Stride_Core_Mathematics_HalfSerializer.Serialize(ref obj.Y, mode, stream);
                this.Stride_Core_Mathematics_HalfSerializer.Serialize(ref obj.Z, mode, stream);
                this.Stride_Core_Mathematics_HalfSerializer.Serialize(ref obj.W, mode, stream);
            }
        }
    }
    /// <summary>
    /// Writes two ints X then Y through the int serializer. For example, (10, -4) goes out as int
    /// 10 followed by int -4.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_Int2Serializer : DataSerializer<global::Stride.Core.Mathematics.Int2>
    {
        /// <summary>
        /// Int serializer shared by both components. It is set in Initialize before use.
        /// </summary>
        private DataSerializer<int> System_Int32Serializer;

        public StrideCoreMathematics_Int2Serializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_Int32Serializer = MemberSerializer<int>.Create(serializerSelector, true);
        }

        public override void Serialize(ref global::Stride.Core.Mathematics.Int2 obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                // X before Y on write. A read takes the first int into X.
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
    /// Writes three ints in X, Y, Z order, each through the same int serializer.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_Int3Serializer : DataSerializer<global::Stride.Core.Mathematics.Int3>
    {
        /// <summary>
        /// Int serializer shared by X, Y and Z.
        /// </summary>
        private DataSerializer<int> System_Int32Serializer;

        public StrideCoreMathematics_Int3Serializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_Int32Serializer = MemberSerializer<int>.Create(serializerSelector, true);
        }

        public override void Serialize(ref global::Stride.Core.Mathematics.Int3 obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                // This order is the layout for both directions. A read of a stream written by Int2
                // would run out of data or shift following values.
                this.System_Int32Serializer.Serialize(ref obj.X, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Y, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Z, mode, stream);
            }
            else
            {
                this.System_Int32Serializer.Serialize(ref obj.X, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Y, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Z, mode, stream);
            }
        }
    }
    /// <summary>
    /// Writes four ints in X, Y, Z, W order. A value such as (1, 2, 3, 4) goes out as those ints in
    /// turn.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    internal sealed class StrideCoreMathematics_Int4Serializer : DataSerializer<global::Stride.Core.Mathematics.Int4>
    {
        /// <summary>
        /// Int serializer shared by all four components.
        /// </summary>
        private DataSerializer<int> System_Int32Serializer;

        public StrideCoreMathematics_Int4Serializer()
        {
        }

        public override void Initialize(SerializerSelector serializerSelector)
        {
            this.System_Int32Serializer = MemberSerializer<int>.Create(serializerSelector, true);
        }

        public override void Serialize(ref global::Stride.Core.Mathematics.Int4 obj, ArchiveMode mode, SerializationStream stream)
        {
            if (mode == ArchiveMode.Serialize)
            {
                // W is written last. The read branch fills the components in the same sequence, so
                // the stream carries no tags.
                this.System_Int32Serializer.Serialize(ref obj.X, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Y, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Z, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.W, mode, stream);
            }
            else
            {
                this.System_Int32Serializer.Serialize(ref obj.X, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Y, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.Z, mode, stream);
                this.System_Int32Serializer.Serialize(ref obj.W, mode, stream);
            }
        }
    }
}
