namespace Ixtetor.Galralin.Batching.Localization;

/// <summary>
/// The localization resource of the batching module's texts.
/// </summary>
public class GalralinBatchingResource
{
}
