/*
 * File fetch request whose Token is required.
 */
using System.ComponentModel.DataAnnotations;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class GetEntityBatchRowsFileInput
{
    [Required]
    public string Token { get; set; }
}
