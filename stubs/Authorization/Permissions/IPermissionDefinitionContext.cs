// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.Authorization.Permissions;

/// <summary>
/// Where providers add their permission groups.
/// </summary>
public interface IPermissionDefinitionContext
{
    PermissionGroupDefinition AddGroup(string name, ILocalizableString displayName = null);
}
