/*
 * Declares an empty public class with a parameterless constructor that does nothing.
 */
namespace Stride.Rendering.Data;

public class ParameterCollectionSerializer
{
    public ParameterCollectionSerializer()
    {
    }
}
