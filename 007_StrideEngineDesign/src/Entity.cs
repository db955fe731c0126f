namespace Stride.Engine;

/// <summary>
/// A scene entity, named by the events that report its renaming.
/// </summary>
public class Entity
{
}
