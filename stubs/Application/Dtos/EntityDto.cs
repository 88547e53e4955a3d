// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
namespace Ixtetor.Galralin.Application.Dtos;

/// <summary>
/// A DTO that carries the key of its entity.
/// </summary>
public class EntityDto<TKey>
{
    public TKey Id { get; set; }
}
