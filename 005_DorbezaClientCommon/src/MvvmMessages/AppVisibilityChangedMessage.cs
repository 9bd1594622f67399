/*
 * Message record that carries one flag saying whether the app is visible.
 */
namespace Dorbeza.Client.Common.MvvmMessages;

public record AppVisibilityChangedMessage(bool IsVisible);
