namespace Ixtetor.Galralin.Batching.EntityBatches;

/// <summary>
/// Marks a batch row.
/// </summary>
public interface IEntityBatchRowDto
{
}
