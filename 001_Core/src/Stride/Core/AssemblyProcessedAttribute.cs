/*
 * Declares an empty marker attribute that carries no data.
 */
using System;

namespace Stride.Core
{
    public class AssemblyProcessedAttribute : Attribute
    {
        public AssemblyProcessedAttribute()
        {
        }
    }
}
