/*
 * Bundles an entity with an old name and a new name.
 */
namespace Stride.Engine.Design;

/// <summary>
/// Constructor arguments fill readonly fields, which cannot be reassigned afterwards.
/// </summary>
public struct EntityNameEventArgs(Entity entity, string oldName, string newName)
{
    public readonly Entity entity    = entity;
    public readonly string oldName   = oldName;
    public readonly string newName   = newName;
}
