/*
 * Read model of one batch: name and description, the entity it targets with a display name, status
 * and schedule, creator, reviewer and approver with their ids and times, the concurrency stamp and
 * a list of row types.
 */
using System;
using System.Collections.Generic;
using Ixtetor.Galralin.Application.Dtos;
using Ixtetor.Galralin.Domain.Entities;

namespace Ixtetor.Galralin.Batching.EntityBatches;
public class EntityBatchDto : ExtensibleAuditedEntityDto<Guid>, IHasConcurrencyStamp
{
    public virtual string Name { get; set; }

    public virtual string Description { get; set; }

    public virtual string EntityName { get; set; }

    public virtual string EntityDisplayName { get; set; }

    public virtual EntityBatchStatus Status { get; set; }

    public virtual DateTime? ScheduleTime { get; set; }

    public virtual string Creator { get; set; }

    public virtual DateTime? ReviewedTime { get; set; }

    public virtual Guid? ReviewerId { get; set; }

    public virtual string Reviewer { get; set; }

    public virtual DateTime? ApprovedTime { get; set; }

    public virtual Guid? ApproverId { get; set; }

    public virtual string Approver { get; set; }

    public string ConcurrencyStamp { get; set; }

    /// <summary>
    /// Starts as an empty list, so a newly built DTO holds no null here.
    /// </summary>
    public List<string> RowTypes { get; set; } = new List<string>();
}
