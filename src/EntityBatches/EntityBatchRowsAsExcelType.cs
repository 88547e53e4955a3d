/*
 * Which rows to export: All is 1, Failed 2 and Invalid 3, matching the Range(1, 3) on the export
 * input.
 */
namespace Ixtetor.Galralin.Batching.EntityBatches;

public enum EntityBatchRowsAsExcelType
{
    All = 1,
    Failed,
    Invalid
}
