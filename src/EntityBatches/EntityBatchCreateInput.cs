/*
 * Create request without a file, with the same Name and Description limits as the file-carrying
 * variant; ScheduleTime may stay null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Ixtetor.Galralin.ObjectExtending;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class EntityBatchCreateInput : ExtensibleObject
{
    [Required]
    [StringLength(128, MinimumLength = 2)]
    public string Name { get; set; }

    [Required]
    [StringLength(256, MinimumLength = 2)]
    public string Description { get; set; }

    public virtual DateTime? ScheduleTime { get; set; }
}
