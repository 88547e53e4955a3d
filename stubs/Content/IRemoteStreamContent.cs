// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
namespace Ixtetor.Galralin.Content;

/// <summary>
/// A file sent to or returned by a remote service.
/// </summary>
public interface IRemoteStreamContent
{
}
