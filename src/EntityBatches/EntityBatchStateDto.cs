/*
 * Lightweight poll result: a batch's status plus a RefreshTimerEnabled flag.
 */
using System;
using Ixtetor.Galralin.Application.Dtos;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class EntityBatchStateDto : EntityDto<Guid>
{
    public virtual EntityBatchStatus Status { get; set; }

    public bool RefreshTimerEnabled { get; set; }
}
