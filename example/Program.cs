/*
 * Registers two extra properties on the Batching EntityBatch entity, runs the contracts module's
 * post-configuration so they are handed on to its DTO types, and prints which names each of four
 * DTO types received. It then asks the permission provider to fill a fresh context, finds the
 * EntityBatches permission in the batching group, and adds per-entity action children for each
 * command-line argument. Finally it prints every group and walks each permission tree depth-first.
 * The properties must be added before PostConfigureServices, because the module's test shows that
 * a property added after the first call never reaches the DTOs.
 */
using System;
using System.Linq;
using Ixtetor.Galralin.Authorization.Permissions;
using Ixtetor.Galralin.Batching.EntityBatches;
using Ixtetor.Galralin.Batching.Permissions;
using Ixtetor.Galralin.Localization;
using Ixtetor.Galralin.Modularity;
using Ixtetor.Galralin.ObjectExtending;

namespace Ixtetor.Galralin.Batching.Example;

/// <summary>
/// Plays the host's part for the contracts module: configures it, then prints the extra properties
/// of its DTOs and its permission tree with per-entity permissions for each entity name given.
/// </summary>
public static class Program
{
    public static void Main(string[] entityNames)
    {
        ExtraPropertyStore.AddEntityProperty("Batching", "EntityBatch", "Priority", ExtraPropertyApiSides.Get);
        // The two flags combine to 6, which matches the Create side (6 & 2 = 2) and the Update
        // side (6 & 4 = 4) but not Get (6 & 1 = 0).
        ExtraPropertyStore.AddEntityProperty(
            "Batching", "EntityBatch", "Owner", ExtraPropertyApiSides.Create | ExtraPropertyApiSides.Update);
        // Must run after the AddEntityProperty calls above, since later ones are not applied.
        new GalralinBatchingApplicationContractsModule().PostConfigureServices(new ServiceConfigurationContext());

        Console.WriteLine("Extra properties:");
        foreach (var type in new[] { typeof(EntityBatchDto), typeof(EntityBatchCreateInput), typeof(GenerateDownloadTokenInput), typeof(EntityBatchUpdateDto) })
        {
            // A type that was given nothing prints its name followed by an empty list.
            Console.WriteLine($"  {type.Name}: {string.Join(", ", ExtraPropertyStore.GetProperties(type))}");
        }

        var context = new PermissionDefinitionContext();
        new GalralinBatchingPermissionDefinitionProvider().Define(context);
        // Single throws unless exactly one group has the batching group name.
        var entityBatches = context.Groups
            .Single(g => g.Name == GalralinBatchingPermissions.GroupName)
            .GetPermissionOrNull(GalralinBatchingPermissions.EntityBatches);
        // With no arguments, only the tree that Define built is printed.
        foreach (var entityName in entityNames)
        {
            // Per the permission test, this adds one child per action, named entity name, a dot,
            // then the action.
            entityBatches.AddEntityBatchPermissionChilds(entityName);
        }

        Console.WriteLine("Permissions:");
        foreach (var group in context.Groups)
        {
            Console.WriteLine($"  group {group.Name} [{KeyOf(group.DisplayName)}]");
            foreach (var permission in group.Permissions)
            {
                Print(permission, "    ");
            }
        }
    }

    /// <summary>
    /// Indents each level two more spaces than its parent.
    /// </summary>
    private static void Print(PermissionDefinition permission, string indent)
    {
        var features = string.Join(", ", permission.RequiredGlobalFeatures.Select(f => f.Name));
        // The requires part is appended only when at least one feature is listed; the flags value
        // prints as a name, such as Both.
        Console.WriteLine(
            $"{indent}{permission.Name} [{KeyOf(permission.DisplayName)}] sides: {permission.MultiTenancySide}"
            + (features.Length > 0 ? $", requires: {features}" : ""));
        foreach (var child in permission.Children)
        {
            Print(child, indent + "  ");
        }
    }

    private static string KeyOf(ILocalizableString displayName)
    {
        // Gives null instead of throwing when the display name is null or another
        // ILocalizableString, and that null prints as empty text.
        return (displayName as LocalizableString)?.Name;
    }
}
