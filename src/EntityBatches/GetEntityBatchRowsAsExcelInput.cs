/*
 * Export request; Range(1, 3) admits All, Failed and Invalid and rejects the unset value 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class GetEntityBatchRowsAsExcelInput
{
    [Range(1, 3)]
    public EntityBatchRowsAsExcelType RowsType { get; set; }
}
