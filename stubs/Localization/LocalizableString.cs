// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
using System;

namespace Ixtetor.Galralin.Localization;

/// <summary>
/// A key in a localization resource.
/// </summary>
public class LocalizableString : ILocalizableString
{
    private LocalizableString(Type resourceType, string name)
    {
        ResourceType = resourceType;
        Name = name;
    }

    public Type ResourceType { get; }

    public string Name { get; }

    public static LocalizableString Create<TResource>(string name)
    {
        return new LocalizableString(typeof(TResource), name);
    }
}
