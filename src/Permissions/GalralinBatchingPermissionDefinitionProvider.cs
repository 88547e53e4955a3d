/*
 * Registers the batching permission group with one permission, EntityBatches, which is open on
 * both host and tenant sides and gated on the EntityBatchFeature global feature. Two private
 * get-or-add helpers return an existing permission by name or create it, so calling them again
 * with the same name adds no duplicate.
 */
using System.Linq;
using Ixtetor.Galralin.Authorization.Permissions;
using Ixtetor.Galralin.Batching.GlobalFeatures;
using Ixtetor.Galralin.Batching.Localization;
using Ixtetor.Galralin.Localization;
using Ixtetor.Galralin.MultiTenancy;

namespace Ixtetor.Galralin.Batching.Permissions;

public class GalralinBatchingPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        // The group and permission names come from GalralinBatchingPermissions: "GalralinBatching"
        // and "GalralinBatching.EntityBatches".
        context.AddGroup(GalralinBatchingPermissions.GroupName, L("Permission:Batching"))
            .AddPermission(
                GalralinBatchingPermissions.EntityBatches,
                L("Permission:EntityBatches"),
                MultiTenancySides.Both
            )
            .RequireGlobalFeatures(typeof(EntityBatchFeature));
    }

    private PermissionDefinition GetOrAddPermissionParent(PermissionGroupDefinition groupPerm, string permName, ILocalizableString displayName)
    {
        // Looks the name up through the group and creates the permission only when the lookup
        // finds nothing.
        var perm = groupPerm.GetPermissionOrNull(permName);

        if (perm == null)
        {
            perm = groupPerm.AddPermission(permName, displayName);
        }

        return perm;
    }

    private PermissionDefinition GetOrAddPermission(PermissionDefinition parent, string permName, ILocalizableString displayName)
    {
        // Searches direct children only, not deeper descendants.
        var perm = parent.Children.FirstOrDefault(x => x.Name == permName);

        if (perm == null)
        {
            perm = parent.AddChild(permName, displayName);
        }

        return perm;
    }

    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<GalralinBatchingResource>(name);
    }
}
