/*
 * Import request: an uploaded file plus its type, where Range(1, 2) rejects the unset enum value 0
 * and any value above 2.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Ixtetor.Galralin.Content;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class EntityBatchCreateInputWithStream
{
    public virtual IRemoteStreamContent File { get; set; }

    [Range(1, 2)]
    public virtual GalralinBatchingFileType FileType { get; set; }
}
