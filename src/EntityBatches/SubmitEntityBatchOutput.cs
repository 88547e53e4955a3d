/*
 * Submit result: the batch id and its concurrency stamp.
 */
using System;
using Ixtetor.Galralin.Application.Dtos;
using Ixtetor.Galralin.Domain.Entities;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class SubmitEntityBatchOutput : EntityDto<Guid>, IHasConcurrencyStamp
{
    public string ConcurrencyStamp { get; set; }
}
