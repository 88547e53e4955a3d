// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
namespace Ixtetor.Galralin.Application.Services;

/// <summary>
/// Marks an application service contract.
/// </summary>
public interface IApplicationService
{
}
