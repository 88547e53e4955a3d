/*
 * Checks the batching permission tree: Define must add one group holding one permission, with the
 * expected display keys, the multi-tenancy side and the required feature. The
 * AddEntityBatchPermissionChilds extension must add one child per action, in a fixed order,
 * whether or not a configurer is passed. The name helpers must list the action suffixes and all
 * names. KeyOf also checks that every display name uses the batching localization resource.
 */
using System.Collections.Generic;
using System.Linq;
using Ixtetor.Galralin.Authorization.Permissions;
using Ixtetor.Galralin.Batching.GlobalFeatures;
using Ixtetor.Galralin.Batching.Localization;
using Ixtetor.Galralin.Localization;
using Ixtetor.Galralin.MultiTenancy;
using Xunit;

namespace Ixtetor.Galralin.Batching.Permissions;

public class GalralinBatchingPermissionTests
{
    /// <summary>
    /// The order matters, because the assertions below compare sequences element by element.
    /// </summary>
    private static readonly string[] Actions = { "Create", "Cancel", "Accept", "Approve", "Start", "Reject" };

    [Fact]
    public void Define_adds_the_batching_group_with_the_entity_batches_permission()
    {
        var context = new PermissionDefinitionContext();

        new GalralinBatchingPermissionDefinitionProvider().Define(context);

        // Fails unless Define added exactly one group.
        var group = Assert.Single(context.Groups);
        Assert.Equal("GalralinBatching", group.Name);
        Assert.Equal("Permission:Batching", KeyOf(group.DisplayName));
        var permission = Assert.Single(group.Permissions);
        Assert.Equal("GalralinBatching.EntityBatches", permission.Name);
        Assert.Equal("Permission:EntityBatches", KeyOf(permission.DisplayName));
        Assert.Equal(MultiTenancySides.Both, permission.MultiTenancySide);
        // The permission must require exactly this one feature type.
        Assert.Equal(new[] { typeof(EntityBatchFeature) }, permission.RequiredGlobalFeatures);
    }

    [Fact]
    public void AddEntityBatchPermissionChilds_adds_one_child_per_action_with_or_without_a_configurer()
    {
        var group = new PermissionDefinitionContext().AddGroup("Group");
        var orders = group.AddPermission("Orders");
        var customers = group.AddPermission("Customers");
        var configured = new List<PermissionDefinition>();

        // The configurer is passed only for Orders, so Customers shows that the argument may be
        // left out.
        orders.AddEntityBatchPermissionChilds("Orders", configured.Add);
        customers.AddEntityBatchPermissionChilds("Customers");

        Assert.Equal(Actions.Select(a => "Orders." + a), orders.Children.Select(c => c.Name));
        Assert.Equal(Actions.Select(a => "Permission:EntityBatch:" + a), orders.Children.Select(c => KeyOf(c.DisplayName)));
        // The configurer must see every child once, in the order in which the children were added.
        Assert.Equal(orders.Children, configured);
        Assert.Equal(Actions.Select(a => "Customers." + a), customers.Children.Select(c => c.Name));
    }

    [Fact]
    public void Permission_names_give_the_action_suffixes_and_all_names()
    {
        // This gives only the six suffixes, without any entity prefix.
        Assert.Equal(Actions, GalralinBatchingPermissions.GetEntityBatch());
        // Expected order: the group name, then the EntityBatches permission, then the six action
        // suffixes.
        Assert.Equal(
            new[] { "GalralinBatching", "GalralinBatching.EntityBatches" }.Concat(Actions),
            GalralinBatchingPermissions.GetAll());
    }

    private static string KeyOf(ILocalizableString displayName)
    {
        // IsType requires exactly LocalizableString, so a subclass or another ILocalizableString
        // fails here.
        var text = Assert.IsType<LocalizableString>(displayName);
        Assert.Equal(typeof(GalralinBatchingResource), text.ResourceType);
        return text.Name;
    }
}
