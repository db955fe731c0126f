/*
 * Declares an empty sealed attribute whose only meaning is its presence.
 */
using System;

namespace Microsoft.CodeAnalysis;

internal sealed class EmbeddedAttribute : Attribute
{
}
