// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
using System;

namespace Ixtetor.Galralin.ObjectExtending.Modularity;

/// <summary>
/// Hands a module entity's extra properties on to the DTO types of the API.
/// </summary>
public static class ModuleExtensionConfigurationHelper
{
    /// <summary>
    /// Gives each extra property of the entity to every type of each side that shows it.
    /// </summary>
    public static void ApplyEntityConfigurationToApi(
        string moduleName,
        string objectName,
        Type[] getApiTypes,
        Type[] createApiTypes,
        Type[] updateApiTypes)
    {
        Apply(moduleName, objectName, ExtraPropertyApiSides.Get, getApiTypes);
        Apply(moduleName, objectName, ExtraPropertyApiSides.Create, createApiTypes);
        Apply(moduleName, objectName, ExtraPropertyApiSides.Update, updateApiTypes);
    }

    private static void Apply(string moduleName, string objectName, ExtraPropertyApiSides side, Type[] types)
    {
        foreach (var property in ExtraPropertyStore.GetEntityProperties(moduleName, objectName, side))
        {
            foreach (var type in types)
            {
                ExtraPropertyStore.AddTypeProperty(type, property);
            }
        }
    }
}
