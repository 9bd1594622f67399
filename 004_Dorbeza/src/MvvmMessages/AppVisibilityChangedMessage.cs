/*
 * Immutable record holding one flag, IsVisible, for the app's visibility state.
 */
namespace Dorbeza.MvvmMessages;

public record AppVisibilityChangedMessage(bool IsVisible);
