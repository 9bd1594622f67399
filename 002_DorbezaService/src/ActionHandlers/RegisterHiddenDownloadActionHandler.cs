/*
 * Passes a hidden-download registration, with its type, id, name, version and P2P info file, to
 * ServiceCore. Unlike StartDownloadActionHandler, it sends no Waiting status first.
 */
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.Common.Messages.Actions;
using Dorbeza.Common.Interop;

namespace Dorbeza.Service.ActionHandlers;

internal class RegisterHiddenDownloadActionHandler : BaseActionHandler<RegisterHiddenDownloadAction>
{
    protected override void HandleMessage(RegisterHiddenDownloadAction message, DorbezaClientConnection dorbezaClientConnection)
    {
        var serviceCore = dorbezaClientConnection.ServiceProvider.GetRequiredService<ServiceCore>();
        serviceCore.RegisterHiddenDownload(message.ItemType, message.ItemId, message.ItemName, message.Version, message.P2PInfoFile);
    }
}
