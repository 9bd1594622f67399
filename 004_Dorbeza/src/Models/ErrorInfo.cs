/*
 * Carries the glyph, title and message for an error. The constructor sets a default glyph and
 * title, which initializers can replace, as the shared UnsupportedRegion instance does.
 */
namespace Dorbeza.Models;

public class ErrorInfo
{
    public static ErrorInfo UnsupportedRegion { get; } = new ErrorInfo(L.Localized("unsupportedRegion.message")) { Glyph = "\uE774", Title = L.Localized("unsupportedRegion") };

    public ErrorInfo(string message)
    {
        Glyph = "\uE783";
        Title = L.Localized("Something went wrong.");
        Message = message;
    }

    public string Glyph { get; init; }

    public string Title { get; init; }

    public string Message { get; }

    /// <summary>
    /// Only ever set through an initializer; otherwise false.
    /// </summary>
    public bool IsCanceled { get; init; }
}
