/*
 * Empty row DTO that satisfies IEntityBatchRowDto on top of ExtensibleObject.
 */
using Ixtetor.Galralin.ObjectExtending;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class EntityBatchRowDto : ExtensibleObject, IEntityBatchRowDto
{
}
