/*
 * Forwards a force-item-state action to ServiceCore.ForceItemState with its type, id, name,
 * version and target state. No result is checked and nothing is sent back.
 */
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.Common.Messages.Actions;
using Dorbeza.Common.Interop;

namespace Dorbeza.Service.ActionHandlers;

internal class ForceItemStateActionHandler : BaseActionHandler<ForceItemStateAction>
{
    protected override void HandleMessage(ForceItemStateAction message, DorbezaClientConnection dorbezaClientConnection)
    {
        var serviceCore = dorbezaClientConnection.ServiceProvider.GetRequiredService<ServiceCore>();
        serviceCore.ForceItemState(message.Type, message.Id, message.Name, message.Version, message.State);
    }
}
