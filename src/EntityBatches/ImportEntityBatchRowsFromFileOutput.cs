/*
 * Import result: the batch id and concurrency stamp, a job id, a token string for the invalid
 * rows, and counts of all, succeeded and failed rows.
 */
using System;
using Ixtetor.Galralin.Application.Dtos;
using Ixtetor.Galralin.Domain.Entities;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class ImportEntityBatchRowsFromFileOutput : EntityDto<Guid>, IHasConcurrencyStamp
{
    public string JobId { get; set; }

    public string ConcurrencyStamp { get; set; }

    public string InvalidRowsToken { get; set; }

    public int AllCount { get; set; }

    public int SucceededCount { get; set; }

    public int FailedCount { get; set; }
}
