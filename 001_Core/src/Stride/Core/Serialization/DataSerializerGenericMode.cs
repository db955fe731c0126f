namespace Stride.Core.Serialization
{
    /// <summary>
    /// How a declared serializer applies to a generic data type.
    /// </summary>
    public enum DataSerializerGenericMode
    {
        /// <summary>
        /// The serializer applies to the data type as declared.
        /// </summary>
        None,

        /// <summary>
        /// The open generic serializer is closed over the data type's generic arguments.
        /// </summary>
        GenericArguments,
    }
}
