// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
namespace Ixtetor.Galralin.Application.Dtos;

/// <summary>
/// Asks for one page of results.
/// </summary>
public class PagedResultRequestDto
{
    /// <summary>
    /// The largest page a request may ask for.
    /// </summary>
    public static int MaxMaxResultCount { get; set; } = 1000;

    public int MaxResultCount { get; set; } = 10;
}
