/*
 * Immutable record with one flag, KeyPressed, for the Alt key's pressed state.
 */
namespace Dorbeza.MvvmMessages;

public record AltKeyPressStateChangedMessage(bool KeyPressed);
