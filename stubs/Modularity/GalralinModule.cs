// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
namespace Ixtetor.Galralin.Modularity;

/// <summary>
/// A module that the host configures at start.
/// </summary>
public class GalralinModule
{
    public virtual void PostConfigureServices(ServiceConfigurationContext context)
    {
    }
}
