/*
 * Pairs a rejected row of any row type with the validation results that explain why.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class InvalidEntityBatchRowDto<TRow>
{
    public virtual TRow Row { get; set; }

    public virtual List<ValidationResult> Errors { get; set; }
}
