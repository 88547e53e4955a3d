/*
 * Result of creating a batch: its Guid id and the concurrency stamp that later update inputs
 * require.
 */
using System;
using Ixtetor.Galralin.Application.Dtos;
using Ixtetor.Galralin.Domain.Entities;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class CreateEntityBatchOutput : EntityDto<Guid>, IHasConcurrencyStamp
{
    public string ConcurrencyStamp { get; set; }
}
