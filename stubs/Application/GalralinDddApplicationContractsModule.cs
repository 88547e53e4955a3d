// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
using Ixtetor.Galralin.Modularity;

namespace Ixtetor.Galralin.Application;

/// <summary>
/// The framework's application contracts module.
/// </summary>
public class GalralinDddApplicationContractsModule : GalralinModule
{
}
