// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
using System;
using System.Collections.Generic;
using Ixtetor.Galralin.Localization;
using Ixtetor.Galralin.MultiTenancy;

namespace Ixtetor.Galralin.Authorization.Permissions;

/// <summary>
/// A permission with its child permissions.
/// </summary>
public class PermissionDefinition
{
    public PermissionDefinition(string name, ILocalizableString displayName, MultiTenancySides multiTenancySide)
    {
        Name = name;
        DisplayName = displayName;
        MultiTenancySide = multiTenancySide;
    }

    public string Name { get; }

    public ILocalizableString DisplayName { get; }

    /// <summary>
    /// Settable, so a configurer may adjust it after the permission is added.
    /// </summary>
    public MultiTenancySides MultiTenancySide { get; set; }

    public List<PermissionDefinition> Children { get; } = new List<PermissionDefinition>();

    public List<Type> RequiredGlobalFeatures { get; } = new List<Type>();

    public PermissionDefinition AddChild(string name, ILocalizableString displayName = null)
    {
        var child = new PermissionDefinition(name, displayName, MultiTenancySides.Both);
        Children.Add(child);
        return child;
    }

    /// <summary>
    /// Records the global features this permission requires.
    /// </summary>
    public PermissionDefinition RequireGlobalFeatures(params Type[] featureTypes)
    {
        RequiredGlobalFeatures.AddRange(featureTypes);
        return this;
    }
}
