/*
 * Edit request for a batch: required Name (2–128 characters) and Description (2–256), an optional
 * schedule and a required concurrency stamp.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Ixtetor.Galralin.Domain.Entities;
using Ixtetor.Galralin.ObjectExtending;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class EntityBatchUpdateDto : ExtensibleObject, IHasConcurrencyStamp
{
    [Required]
    [StringLength(128, MinimumLength = 2)]
    public string Name { get; set; }

    [Required]
    [StringLength(256, MinimumLength = 2)]
    public string Description { get; set; }

    public virtual DateTime? ScheduleTime { get; set; }

    /// <summary>
    /// Required, so an update sent without the stamp fails validation.
    /// </summary>
    [Required]
    public string ConcurrencyStamp { get; set; }
}
