/*
 * Declares an empty marker attribute with no members or constructor arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace Stride.Core
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    public class AssemblyProcessedAttribute : Attribute { }
}
