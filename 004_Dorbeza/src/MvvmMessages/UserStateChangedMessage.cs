/*
 * Message carrying why the user state changed, with optional extra text.
 */
namespace Dorbeza.MvvmMessages;

/// <summary>
/// ExtraInfo is null unless a detail is passed.
/// </summary>
public record UserStateChangedMessage(UserStateChangedReason Reason, string? ExtraInfo = null);
