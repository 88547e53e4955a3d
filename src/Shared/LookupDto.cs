/*
 * Id and display-text pair for lookup lists.
 */
namespace Ixtetor.Galralin.Batching.Shared;

public class LookupDto<TKey>
{
    public TKey Id { get; set; }

    public string DisplayName { get; set; }
}
