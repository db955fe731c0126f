using System.Runtime.CompilerServices;

namespace Stride.Graphics;

/// <summary>
/// Holds the resources of descriptor sets submitted to the command list, 
/// to put a reference on them until fence has passed.
/// </summary>
internal sealed class ResourceTracking
{
    /// <summary>
    /// Parallel to IsUAV; both have srvCount entries indexed by descriptor slot.
    /// </summary>
    internal readonly GraphicsResource[] Resources;
    internal readonly bool[] IsUAV;
    private readonly int handleIncrementSize;
    
    internal ResourceTracking(int srvCount, int handleIncrementSize)
    {
        Resources = new GraphicsResource[srvCount];
        IsUAV = new bool[srvCount];
        this.handleIncrementSize = handleIncrementSize;
    }

    internal void Set(int bindingOffset, GraphicsResource resource, bool isUav)
    {
        // bindingOffset is a byte offset into the descriptor heap; dividing by the handle
        // increment gives the slot, e.g. offset 96 with increment 32 is slot 3.
        var index = bindingOffset / handleIncrementSize;

        Resources[index] = resource;
        IsUAV[index] = isUav;
    }
}
