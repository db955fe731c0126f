using System;

namespace Stride.Core.Assets.Editor.Components.Properties;

/// <summary>
/// An enum representing a profile target.
/// </summary>
[Flags]
public enum TargetProfile
{
    /// <summary>
    /// Zero flag: the setting applies to no profile; HasFlag(None) is always true.
    /// </summary>
    None = 0,

    /// <summary>
    /// The shared profile.
    /// </summary>
    Shared = 0x1,

    /// <summary>
    /// A platform profile (e.g. Android).
    /// </summary>
    Platform = 0x2,

    /// <summary>
    /// Combines both bits (0x3) to mean every profile.
    /// </summary>
    All = Shared | Platform,
}
