namespace Stride.Core.Storage
{
    /// <summary>
    /// A 128-bit identifier in four parts; two ids are equal when all four parts are.
    /// </summary>
    public readonly record struct ObjectId(uint Hash1, uint Hash2, uint Hash3, uint Hash4);
}
