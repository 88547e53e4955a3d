/*
 * Per-batch row tallies, one int per row status from Unspecified through Failed, plus Total and
 * Processed; the batch id travels as the inherited Id.
 */
using System;
using Ixtetor.Galralin.Application.Dtos;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class EntityBatchRowStatsDto : EntityDto<Guid>
{
    public int Total { get; set; }

    public int Unspecified { get; set; }

    public int Approved { get; set; }

    public int Queued { get; set; }

    public int InProgress { get; set; }

    public int Cancelled { get; set; }

    public int Invalid { get; set; }

    public int Succeed { get; set; }

    public int Failed { get; set; }

    public int Processed { get; set; }
}
