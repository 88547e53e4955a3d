/*
 * Output row with a status, its reason, an error code and exception data; through
 * IEntityBatchRowWithStatusDto the WithStatusReason extensions set the first two, never the last
 * two.
 */
using Ixtetor.Galralin.ObjectExtending;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class EntityBatchRowOutputDto : ExtensibleObject, IEntityBatchRowWithStatusDto, IEntityBatchRowDto, IEntityBatchRowOutputDto
{
    public virtual string Status { get; set; }

    public virtual string StatusReason { get; set; }

    public virtual string ErrorCode { get; set; }

    public virtual string ExceptionData { get; set; }
}
