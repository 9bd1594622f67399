/*
 * Adapts the untyped IActionHandler entry point to typed handlers by casting each incoming message
 * to T.
 */
namespace Dorbeza.Service.ActionHandlers;

internal abstract class BaseActionHandler<T> : IActionHandler
    where T : class
{
    protected abstract void HandleMessage(T message, DorbezaClientConnection dorbezaClientConnection);

    public void ProcessMessage(object message, DorbezaClientConnection dorbezaClientConnection)
    {
        // A message of any other type throws InvalidCastException here, and a null passes through
        // to HandleMessage.
        HandleMessage((T)message, dorbezaClientConnection);
    }
}
