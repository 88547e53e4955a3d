namespace Ixtetor.Galralin.Batching.GlobalFeatures;

/// <summary>
/// The global feature that the EntityBatches permission requires.
/// </summary>
public class EntityBatchFeature
{
}
