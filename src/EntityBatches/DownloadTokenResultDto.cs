/*
 * Carries the token string that download-token service calls return.
 */
namespace Ixtetor.Galralin.Batching.EntityBatches;

public class DownloadTokenResultDto
{
    public string Token { get; set; }
}
