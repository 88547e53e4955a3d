/*
 * Registers one extra property on each API side of the EntityBatch entity, runs
 * PostConfigureServices, adds a further Get property, and runs it again. Each DTO type must then
 * hold exactly the property of its side, which shows both how the module maps types to sides and
 * that the second call adds nothing. ExtraPropertyStore is static and shared by the whole test
 * process, so these exact-array checks hold only while no other test registers Batching
 * EntityBatch properties first.
 */
using Ixtetor.Galralin.Batching.EntityBatches;
using Ixtetor.Galralin.Modularity;
using Ixtetor.Galralin.ObjectExtending;
using Xunit;

namespace Ixtetor.Galralin.Batching;

public class GalralinBatchingApplicationContractsModuleTests
{
    /// <summary>
    /// The module's runner is static, so this is the only test that calls PostConfigureServices.
    /// </summary>
    [Fact]
    public void PostConfigureServices_gives_each_api_side_its_extra_properties_once()
    {
        ExtraPropertyStore.AddEntityProperty("Batching", "EntityBatch", "Priority", ExtraPropertyApiSides.Get);
        ExtraPropertyStore.AddEntityProperty("Batching", "EntityBatch", "Owner", ExtraPropertyApiSides.Create);
        ExtraPropertyStore.AddEntityProperty("Batching", "EntityBatch", "Region", ExtraPropertyApiSides.Update);
        var module = new GalralinBatchingApplicationContractsModule();

        module.PostConfigureServices(new ServiceConfigurationContext());
        // Added between the two calls; because the module's work runs only once, Late must never
        // reach EntityBatchDto.
        ExtraPropertyStore.AddEntityProperty("Batching", "EntityBatch", "Late", ExtraPropertyApiSides.Get);
        module.PostConfigureServices(new ServiceConfigurationContext());

        Assert.Equal(new[] { "Priority" }, ExtraPropertyStore.GetProperties(typeof(EntityBatchDto)));
        Assert.Equal(new[] { "Owner" }, ExtraPropertyStore.GetProperties(typeof(EntityBatchCreateInput)));
        // Both of these types are on the Update side, so each receives Region.
        Assert.Equal(new[] { "Region" }, ExtraPropertyStore.GetProperties(typeof(GenerateDownloadTokenInput)));
        Assert.Equal(new[] { "Region" }, ExtraPropertyStore.GetProperties(typeof(EntityBatchUpdateDto)));
        // A type on no side receives nothing at all.
        Assert.Empty(ExtraPropertyStore.GetProperties(typeof(GetImportEntityBatchRowsSampleFileInput)));
    }
}
