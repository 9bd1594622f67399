/*
 * Record with no members, so any two instances compare equal and only its type carries meaning.
 */
namespace Dorbeza.MvvmMessages;

public record AppThemeChangedMessage;
