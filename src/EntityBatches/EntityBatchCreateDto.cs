/*
 * Create request that also carries an uploaded file; Name (2–128 characters) and Description
 * (2–256) are required, while ScheduleTime and File may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Ixtetor.Galralin.Content;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class EntityBatchCreateDto
{
    [Required]
    [StringLength(128, MinimumLength = 2)]
    public string Name { get; set; }

    [Required]
    [StringLength(256, MinimumLength = 2)]
    public string Description { get; set; }

    public virtual DateTime? ScheduleTime { get; set; }

    public virtual IRemoteStreamContent File { get; set; }
}
