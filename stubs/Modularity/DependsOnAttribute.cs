// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
using System;

namespace Ixtetor.Galralin.Modularity;

/// <summary>
/// Names the modules a module depends on.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class DependsOnAttribute : Attribute
{
    public DependsOnAttribute(params Type[] dependedTypes)
    {
        DependedTypes = dependedTypes;
    }

    public Type[] DependedTypes { get; }
}
