/*
 * Message record carrying whether the Alt key is currently pressed.
 */
namespace Dorbeza.Client.Common.MvvmMessages
{
    public record AltKeyPressStateChangedMessage(bool KeyPressed);
}
