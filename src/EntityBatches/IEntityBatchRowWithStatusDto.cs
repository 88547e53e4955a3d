/*
 * Row contract adding nullable Status and StatusReason, the two fields that WithStatusReason
 * writes.
 */
#nullable enable
namespace Ixtetor.Galralin.Batching.EntityBatches
{
  public interface IEntityBatchRowWithStatusDto : IEntityBatchRowDto
  {
    string? Status { get; set; }

    string? StatusReason { get; set; }
  }
}
