/*
 * Same status-stamping extension, constrained to output rows: it sets Status (default "Failed")
 * and StatusReason only when the row exposes them, then returns the same row for chaining.
 */
namespace Ixtetor.Galralin.Batching.EntityBatches
{
  public static class EntityBatchRowOutputExtensions
  {
    public static T WithStatusReason<T>(
      this T row,
      string value,
      string status = "Failed")
      where T : IEntityBatchRowOutputDto
    {
      if (row is IEntityBatchRowWithStatusDto rowWithStatusDto)
      {
        rowWithStatusDto.Status = status;
        rowWithStatusDto.StatusReason = value;
      }
      return row;
    }
  }
}
