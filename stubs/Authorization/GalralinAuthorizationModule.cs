// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
using Ixtetor.Galralin.Modularity;

namespace Ixtetor.Galralin.Authorization;

/// <summary>
/// The framework's authorization module.
/// </summary>
public class GalralinAuthorizationModule : GalralinModule
{
}
