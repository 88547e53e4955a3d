// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
namespace Ixtetor.Galralin.Modularity;

/// <summary>
/// What the host hands each module while it configures services.
/// </summary>
public class ServiceConfigurationContext
{
}
