namespace Stride.Core.BuildEngine
{
    /// <summary>
    /// A build step; its serializer reads and writes none of its state.
    /// </summary>
    public class Command
    {
    }
}
