namespace Ixtetor.Galralin.Batching.EntityBatches;

/// <summary>
/// Marks a batch row returned with its processing outcome.
/// </summary>
public interface IEntityBatchRowOutputDto
{
}
