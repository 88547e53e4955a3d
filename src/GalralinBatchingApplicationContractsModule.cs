/*
 * Module class for the batching application contracts. After services are configured, it passes
 * the batching EntityBatch object-extension settings to the API types that carry batch data,
 * through ModuleExtensionConfigurationHelper.
 */
using Ixtetor.Galralin.Application;
using Ixtetor.Galralin.Authorization;
using Ixtetor.Galralin.Batching.EntityBatches;
using Ixtetor.Galralin.Modularity;
using Ixtetor.Galralin.ObjectExtending.Modularity;
using Ixtetor.Galralin.Threading;

namespace Ixtetor.Galralin.Batching;

[DependsOn(
    typeof(GalralinBatchingAbstractionsModule),
    typeof(GalralinBatchingDomainSharedModule),
    typeof(GalralinDddApplicationContractsModule),
    typeof(GalralinAuthorizationModule)
    )]
public class GalralinBatchingApplicationContractsModule : GalralinModule
{
    /// <summary>
    /// Static, so every module instance shares one runner and, through it, one run of the
    /// configuration below.
    /// </summary>
    private static readonly OneTimeRunner OneTimeRunner = new OneTimeRunner();

    public override void PostConfigureServices(ServiceConfigurationContext context)
    {
        OneTimeRunner.Run(() =>
        {
            // The first list holds the batch output DTO, the second the create input, and the
            // third the update DTO and the download-token input.
            ModuleExtensionConfigurationHelper
                .ApplyEntityConfigurationToApi(
                    "Batching",
                    "EntityBatch",
                    new[] { typeof(EntityBatchDto) },
                    new[] { typeof(EntityBatchCreateInput) },
                    new[] { typeof(GenerateDownloadTokenInput), typeof(EntityBatchUpdateDto) }
                );
        });
    }
}
