// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
using System;
using System.Linq;
using System.Reflection;

namespace Ixtetor.Galralin.Reflection;

public static class ReflectionHelper
{
    /// <summary>
    /// The values of the type's public constants, then those of its nested types, recursively.
    /// </summary>
    public static string[] GetPublicConstantsRecursively(Type type)
    {
        return type.GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(f => f.IsLiteral)
            .Select(f => f.GetRawConstantValue().ToString())
            .Concat(type.GetNestedTypes(BindingFlags.Public).SelectMany(GetPublicConstantsRecursively))
            .ToArray();
    }
}
