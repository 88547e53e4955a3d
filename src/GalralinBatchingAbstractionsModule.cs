using Ixtetor.Galralin.Modularity;

namespace Ixtetor.Galralin.Batching;

/// <summary>
/// The batching abstractions module, which the contracts module depends on.
/// </summary>
public class GalralinBatchingAbstractionsModule : GalralinModule
{
}
