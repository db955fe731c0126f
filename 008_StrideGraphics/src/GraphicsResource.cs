namespace Stride.Graphics;

/// <summary>
/// A GPU resource that a descriptor slot refers to; there is no device here, so it holds nothing.
/// </summary>
public class GraphicsResource
{
}
