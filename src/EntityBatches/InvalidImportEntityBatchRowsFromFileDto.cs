/*
 * Pairs a row that failed import with a status-reason string.
 */
namespace Ixtetor.Galralin.Batching.EntityBatches;

public class InvalidImportEntityBatchRowsFromFileDto<TRow>
{
    public virtual string StatusReason { get; set; }

    public virtual TRow Row { get; set; }
}
