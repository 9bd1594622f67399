/*
 * Message carrying whether the app is now visible.
 */
namespace Dorbeza.Client.Linux.MvvmMessages;

public record AppVisibilityChangedMessage(bool IsVisible);
