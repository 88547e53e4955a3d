/*
 * Uploaded file fetch request whose Token is required.
 */
using System.ComponentModel.DataAnnotations;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class GetUploadedExcelFileInput
{
    [Required]
    public string Token { get; set; }
}
