/*
 * Adds a required Reason of 5–1024 characters to the stamp-only request; CancelAsync and
 * RejectAsync take it.
 */
using System.ComponentModel.DataAnnotations;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class EntityBatchUpdateInputWithReason : EntityBatchUpdateInput
{
    [Required]
    [StringLength(1024, MinimumLength = 5)]
    public string Reason { get; set; }
}
