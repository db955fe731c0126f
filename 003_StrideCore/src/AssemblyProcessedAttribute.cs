/*
 * An empty attribute class with no members, usable only as a marker.
 */
using System;

namespace Stride.Core
{
    public class AssemblyProcessedAttribute : Attribute
    {
    }
}
