/*
 * Download-token request: whether to include a sample and which file type, limited by Range(1, 2)
 * to the values 1 and 2.
 */
using System.ComponentModel.DataAnnotations;
using Ixtetor.Galralin.ObjectExtending;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class GenerateDownloadTokenInput : ExtensibleObject
{
    public bool WithSample { get; set; }

    [Range(1, 2)]
    public GalralinBatchingFileType FileType { get; set; }
}
