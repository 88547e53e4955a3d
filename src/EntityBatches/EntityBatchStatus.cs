namespace Ixtetor.Galralin.Batching.EntityBatches;

/// <summary>
/// The state of a batch, one for each step of its workflow.
/// </summary>
public enum EntityBatchStatus
{
    Draft,
    Submitted,
    Accepted,
    Approved,
    Started,
    Cancelled,
    Rejected
}
