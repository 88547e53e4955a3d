/*
 * Lookup paging request with a text filter; the constructor raises MaxResultCount to the base
 * type's MaxMaxResultCount, so lookups default to the largest allowed page.
 */
using Ixtetor.Galralin.Application.Dtos;

namespace Ixtetor.Galralin.Batching.Shared;

public class LookupRequestDto : PagedResultRequestDto
{
    public string Filter { get; set; }

    public LookupRequestDto()
    {
        MaxResultCount = MaxMaxResultCount;
    }
}
