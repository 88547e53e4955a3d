// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
namespace Ixtetor.Galralin.Application.Dtos;

/// <summary>
/// Asks for one sorted page of results.
/// </summary>
public class PagedAndSortedResultRequestDto : PagedResultRequestDto
{
}
