/*
 * Chaining extension for any batch row: it stamps a status and reason when the row also exposes
 * those fields, and otherwise returns it untouched.
 */
namespace Ixtetor.Galralin.Batching.EntityBatches;

public static class EntityBatchRowExtensions
{
    /// <summary>
    /// Status defaults to "Failed", e.g. row.WithStatusReason("bad date") sets Status "Failed" and
    /// StatusReason "bad date" and returns the same row.
    /// </summary>
    public static T WithStatusReason<T>(this T row, string value, string status = "Failed")
        where T : IEntityBatchRowDto
    {
        if (row is IEntityBatchRowWithStatusDto rowWithStatus)
        {
            rowWithStatus.Status = status;
            rowWithStatus.StatusReason = value;
        }

        return row;
    }
}
