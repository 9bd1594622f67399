/*
 * Immutable record holding one flag, IsVisible, for the status bar's visibility.
 */
namespace Dorbeza.MvvmMessages;

public record StatusBarVisibilityChangedMessage(bool IsVisible);
