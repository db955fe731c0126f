// Stand-ins for the serializer factories of libraries this code base does not hold. They are
// empty, and named only for their module, which the importer's factory lists among the modules it
// builds on.
namespace Stride.Core.DataSerializers
{
    public static class Stride_EngineSerializerFactory { }
    public static class Stride_AssetsSerializerFactory { }
    public static class Stride_ShadersSerializerFactory { }
    public static class Stride_FoundationSerializerFactory { }
    public static class Stride_GraphicsSerializerFactory { }
    public static class Stride_RenderingSerializerFactory { }
    public static class Stride_Core_SerializationSerializerFactory { }
}
