/*
 * One status change in a batch's history: which batch, the old and new status, why, by whom, at
 * what batch version and when.
 */
using System;
using Ixtetor.Galralin.Application.Dtos;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class EntityBatchChangeRecordDto : EntityDto<Guid>
{
    public Guid EntityBatchId { get; set; }

    public EntityBatchStatus OldStatus { get; set; }

    public EntityBatchStatus NewStatus { get; set; }

    public string Reason { get; set; }

    /// <summary>
    /// Nullable, so a change record can carry no user id.
    /// </summary>
    public Guid? UserId { get; set; }

    public string UserName { get; set; }

    public int EntityBatchVersion { get; set; }

    public DateTime CreationTime { get; set; }
}
