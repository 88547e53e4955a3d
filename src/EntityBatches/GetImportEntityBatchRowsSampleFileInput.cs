/*
 * Sample-file request: an include-sample flag, a file type limited to 1 or 2, and a required
 * token.
 */
using System.ComponentModel.DataAnnotations;
using Ixtetor.Galralin.ObjectExtending;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class GetImportEntityBatchRowsSampleFileInput : ExtensibleObject
{
    public bool WithSample { get; set; }

    [Range(1, 2)]
    public GalralinBatchingFileType FileType { get; set; }

    [Required]
    public string Token { get; set; }
}
