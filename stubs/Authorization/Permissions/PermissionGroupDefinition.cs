// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
using System.Collections.Generic;
using System.Linq;
using Ixtetor.Galralin.Localization;
using Ixtetor.Galralin.MultiTenancy;

namespace Ixtetor.Galralin.Authorization.Permissions;

/// <summary>
/// A named group of permissions.
/// </summary>
public class PermissionGroupDefinition
{
    public PermissionGroupDefinition(string name, ILocalizableString displayName)
    {
        Name = name;
        DisplayName = displayName;
    }

    public string Name { get; }

    public ILocalizableString DisplayName { get; }

    public List<PermissionDefinition> Permissions { get; } = new List<PermissionDefinition>();

    public PermissionDefinition AddPermission(
        string name,
        ILocalizableString displayName = null,
        MultiTenancySides multiTenancySide = MultiTenancySides.Both)
    {
        var permission = new PermissionDefinition(name, displayName, multiTenancySide);
        Permissions.Add(permission);
        return permission;
    }

    public PermissionDefinition GetPermissionOrNull(string name)
    {
        return Permissions.FirstOrDefault(p => p.Name == name);
    }
}
