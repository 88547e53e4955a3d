using Ixtetor.Galralin.Modularity;

namespace Ixtetor.Galralin.Batching;

/// <summary>
/// The batching domain shared module, which the contracts module depends on.
/// </summary>
public class GalralinBatchingDomainSharedModule : GalralinModule
{
}
