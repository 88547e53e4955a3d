// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixtetor.Galralin.ObjectExtending;

/// <summary>
/// The one store of extra properties: those a host adds to a module's entity, and those each type
/// has been given.
/// </summary>
public static class ExtraPropertyStore
{
    private static readonly object SyncRoot = new object();

    private static readonly List<(string Module, string Entity, string Property, ExtraPropertyApiSides Sides)> EntityProperties =
        new List<(string Module, string Entity, string Property, ExtraPropertyApiSides Sides)>();

    private static readonly Dictionary<Type, List<string>> TypeProperties = new Dictionary<Type, List<string>>();

    public static void AddEntityProperty(string moduleName, string entityName, string propertyName, ExtraPropertyApiSides sides)
    {
        lock (SyncRoot)
        {
            EntityProperties.Add((moduleName, entityName, propertyName, sides));
        }
    }

    /// <summary>
    /// The names of the entity's extra properties that are shown on the given side.
    /// </summary>
    public static string[] GetEntityProperties(string moduleName, string entityName, ExtraPropertyApiSides side)
    {
        lock (SyncRoot)
        {
            return EntityProperties
                .Where(p => p.Module == moduleName && p.Entity == entityName && (p.Sides & side) != 0)
                .Select(p => p.Property)
                .ToArray();
        }
    }

    public static void AddTypeProperty(Type type, string propertyName)
    {
        lock (SyncRoot)
        {
            if (!TypeProperties.TryGetValue(type, out var properties))
            {
                TypeProperties[type] = properties = new List<string>();
            }

            if (!properties.Contains(propertyName))
            {
                properties.Add(propertyName);
            }
        }
    }

    /// <summary>
    /// The names of the extra properties the type has been given.
    /// </summary>
    public static string[] GetProperties(Type type)
    {
        lock (SyncRoot)
        {
            return TypeProperties.TryGetValue(type, out var properties) ? properties.ToArray() : Array.Empty<string>();
        }
    }
}
