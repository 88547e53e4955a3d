/*
 * Paged, sorted batch listing with optional text, name, entity-name and status filters; Status is
 * nullable so it can be left out.
 */
using Ixtetor.Galralin.Application.Dtos;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class GetEntityBatchesInput : PagedAndSortedResultRequestDto
{
    public string FilterText { get; set; }

    public string Name { get; set; }

    public string EntityName { get; set; }

    public EntityBatchStatus? Status { get; set; }
}
