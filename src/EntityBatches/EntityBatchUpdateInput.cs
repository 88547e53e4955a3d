/*
 * Minimal state-change request holding only the required concurrency stamp.
 */
using System.ComponentModel.DataAnnotations;
using Ixtetor.Galralin.Domain.Entities;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class EntityBatchUpdateInput : IHasConcurrencyStamp
{
    [Required]
    public string ConcurrencyStamp { get; set; }
}
