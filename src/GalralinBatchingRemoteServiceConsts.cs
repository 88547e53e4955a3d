/*
 * Remote service name and kebab-case module name for the batching module.
 */
namespace Ixtetor.Galralin.Batching;

public static class GalralinBatchingRemoteServiceConsts
{
    public const string RemoteServiceName = "GalralinBatching";
    public const string ModuleName = "galralin-batching";
}
