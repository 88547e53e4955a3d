// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
namespace Ixtetor.Galralin.Application.Dtos;

/// <summary>
/// One page of items returned by an application service.
/// </summary>
public class PagedResultDto<T>
{
}
