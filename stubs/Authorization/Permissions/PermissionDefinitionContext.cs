// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
using System.Collections.Generic;
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.Authorization.Permissions;

/// <summary>
/// Keeps the permission groups it made.
/// </summary>
public class PermissionDefinitionContext : IPermissionDefinitionContext
{
    public List<PermissionGroupDefinition> Groups { get; } = new List<PermissionGroupDefinition>();

    public PermissionGroupDefinition AddGroup(string name, ILocalizableString displayName = null)
    {
        var group = new PermissionGroupDefinition(name, displayName);
        Groups.Add(group);
        return group;
    }
}
