namespace Stride.Core.Serialization
{
    /// <summary>
    /// What serializers are handed: each primitive goes through one call that a writer reads from
    /// the variable and a reader fills the variable with.
    /// </summary>
    public abstract class SerializationStream
    {
        public abstract void Serialize(ref byte value);

        public abstract void Serialize(ref ushort value);

        public abstract void Serialize(ref int value);

        public abstract void Serialize(ref uint value);

        public abstract void Serialize(ref float value);

        public abstract void Serialize(ref double value);
    }
}
