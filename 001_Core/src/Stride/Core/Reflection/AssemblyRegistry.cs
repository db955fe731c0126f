/*
 * Keeps one process-wide map from category name to a set of assemblies. Register adds to it and
 * FindAll copies out of it, both under the same lock.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Stride.Core.Reflection
{
    /// <summary>
    /// Files assemblies under categories, so that code can find every assembly of a category.
    /// </summary>
    public static class AssemblyRegistry
    {
        private static readonly Dictionary<string, HashSet<Assembly>> AssembliesByCategory = new Dictionary<string, HashSet<Assembly>>();

        /// <summary>
        /// Because each category holds a set, registering an assembly again is harmless, and an
        /// empty categories array changes nothing.
        /// </summary>
        public static void Register(Assembly assembly, params string[] categories)
        {
            lock (AssembliesByCategory)
            {
                foreach (var category in categories)
                {
                    if (!AssembliesByCategory.TryGetValue(category, out var assemblies))
                    {
                        assemblies = new HashSet<Assembly>();
                        AssembliesByCategory.Add(category, assemblies);
                    }
                    assemblies.Add(assembly);
                }
            }
        }

        public static List<Assembly> FindAll(string category)
        {
            lock (AssembliesByCategory)
            {
                // Returns a copy, so callers can change the list freely; an unknown category gives
                // an empty list, not null.
                return AssembliesByCategory.TryGetValue(category, out var assemblies) ? new List<Assembly>(assemblies) : new List<Assembly>();
            }
        }
    }
}
