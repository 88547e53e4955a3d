/*
 * Parse request naming only the file type; Range(1, 2) rejects the unset value 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class EntityBatchParseFileInput
{
    [Range(1, 2)]
    public virtual GalralinBatchingFileType FileType { get; set; }
}
