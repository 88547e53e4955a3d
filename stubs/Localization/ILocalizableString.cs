// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
namespace Ixtetor.Galralin.Localization;

/// <summary>
/// A text that is looked up in a localization resource when shown.
/// </summary>
public interface ILocalizableString
{
}
