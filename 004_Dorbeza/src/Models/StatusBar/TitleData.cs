/*
 * Holds one status bar title whose display flags come from its position in a sequence.
 */
namespace Dorbeza.Models.StatusBar;

public class TitleData
{
    public TitleData(string title, bool isFirst, bool isLast)
    {
        Title = title;
        // A lone title, with isFirst and isLast both true, is bold and shows no divider.
        DisplayDivider = !isLast;
        IsBold = isFirst;
    }

    public string Title { get; }

    public bool DisplayDivider { get; }

    public bool IsBold { get; }
}
