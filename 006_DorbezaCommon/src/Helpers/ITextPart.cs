namespace Dorbeza.Common.Helpers;

/// <summary>
/// A piece of formatted text: a StringHelpers.TextPart or a StringHelpers.LinkPart.
/// </summary>
public interface ITextPart
{
}
