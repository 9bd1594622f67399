/*
 * Untyped entry point for handling one action message from a client connection.
 */
namespace Dorbeza.Service.ActionHandlers;

internal interface IActionHandler
{
    void ProcessMessage(object message, DorbezaClientConnection dorbezaClientConnection);
}
