using System.Windows.Input;

namespace Dorbeza.Models;

/// <summary>
/// Immutable clickable entry; CommandParameter is null unless a parameter is passed.
/// </summary>
public readonly struct ActionButtonContextMenuItem(string label, string glyph, ICommand command, object? commandParameter = null) : IActionButtonContextMenuItem
{ 
    public string Label { get; } = label;
    public string Glyph { get; } = glyph;
    public ICommand Command { get; } = command;
    public object? CommandParameter { get; } = commandParameter;
}

/// <summary>
/// Text-only entry with no command or glyph.
/// </summary>
public readonly struct ActionButtonContextMenuLabel(string label):
    IActionButtonContextMenuItem
{
    public string Label { get; } = label;
}

/// <summary>
/// An entry of the action button's context menu: an item, a label or a separator.
/// </summary>
public interface IActionButtonContextMenuItem
{
}

/// <summary>
/// Separator line between entries.
/// </summary>
public readonly struct ActionButtonContextMenuItemSeparator : IActionButtonContextMenuItem
{
}
