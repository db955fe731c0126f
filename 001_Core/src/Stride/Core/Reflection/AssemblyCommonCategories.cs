namespace Stride.Core.Reflection
{
    /// <summary>
    /// The categories under which assemblies are filed in the <see cref="AssemblyRegistry"/>.
    /// </summary>
    public static class AssemblyCommonCategories
    {
        public const string Engine = "engine";
    }
}
