// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
using System.Collections.Generic;

namespace Ixtetor.Galralin.ObjectExtending;

/// <summary>
/// An object whose extra properties travel by name beside its own.
/// </summary>
public class ExtensibleObject
{
    public Dictionary<string, object> ExtraProperties { get; } = new Dictionary<string, object>();
}
