// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
using Ixtetor.Galralin.ObjectExtending;

namespace Ixtetor.Galralin.Application.Dtos;

/// <summary>
/// An entity DTO that also carries extra properties.
/// </summary>
public class ExtensibleAuditedEntityDto<TKey> : ExtensibleObject
{
    public TKey Id { get; set; }
}
