/*
 * Parse result: row counts and a download token.
 */
using System;
using Ixtetor.Galralin.Application.Dtos;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class ParseEntityBatchRowsFromFileOutput : EntityDto<Guid>
{
    public int AllCount { get; set; }

    public int SucceededCount { get; set; }

    public int FailedCount { get; set; }

    public string DownloadToken { get; set; }

    /// <summary>
    /// True when every row succeeded, e.g. 10 of 10; an empty file (0 of 0) also counts as all
    /// succeeded.
    /// </summary>
    public bool IsAllSucceeded => AllCount == SucceededCount;
}
