// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
using System;

namespace Ixtetor.Galralin.ObjectExtending;

/// <summary>
/// The API sides on which an entity's extra property is shown.
/// </summary>
[Flags]
public enum ExtraPropertyApiSides
{
    Get = 1,
    Create = 2,
    Update = 4
}
