/*
 * Checks that WithStatusReason fills in the status of output rows and returns the same instance,
 * and leaves other rows untouched.
 */
using Xunit;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class EntityBatchRowExtensionsTests
{
    [Fact]
    public void WithStatusReason_sets_status_on_output_rows_and_returns_other_rows_unchanged()
    {
        IEntityBatchRowDto row = new EntityBatchRowOutputDto();
        IEntityBatchRowOutputDto outputRow = new EntityBatchRowOutputDto();
        var plainRow = new EntityBatchRowDto();

        // With only a reason, the status defaults to Failed.
        var failed = Assert.IsType<EntityBatchRowOutputDto>(row.WithStatusReason("Bad date"));
        // A second argument becomes the status, while the first stays the reason.
        var rejected = Assert.IsType<EntityBatchRowOutputDto>(outputRow.WithStatusReason("Duplicate", "Invalid"));

        Assert.Same(row, failed);
        Assert.Equal(("Failed", "Bad date"), (failed.Status, failed.StatusReason));
        Assert.Same(outputRow, rejected);
        Assert.Equal(("Invalid", "Duplicate"), (rejected.Status, rejected.StatusReason));
        Assert.Same(plainRow, plainRow.WithStatusReason("Ignored"));
        // The plain row gains no extra property either.
        Assert.Empty(plainRow.ExtraProperties);
    }
}
