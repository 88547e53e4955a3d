/*
 * Adds one child permission per EntityBatch action constant under a given parent, naming each
 * child from a prefix and labelling it from the batching localization resource.
 */
using System;
using Ixtetor.Galralin.Batching.Localization;
using Ixtetor.Galralin.Batching.Permissions;
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.Authorization.Permissions;

public static class GalralinBatchingPermissionDefinitionExtensions
{
    public static void AddEntityBatchPermissionChilds(
            this PermissionDefinition parent,
            string prefix,
            Action<PermissionDefinition> configurer = null
        )
    {
        foreach (var permission in GalralinBatchingPermissions.GetEntityBatch())
        {
            // E.g. prefix "Sales.Orders" and action Create give the child "Sales.Orders.Create"
            // with display key "Permission:EntityBatch:Create".
            var perm = parent.AddChild(
                prefix + "." + permission,
                L("Permission:EntityBatch:" + permission)
            );

            // Optional hook, run on each new child permission.
            configurer?.Invoke(perm);
        }
    }

    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<GalralinBatchingResource>(name);
    }
}
