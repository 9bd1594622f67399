/*
 * Pauses a download through ServiceCore. When that returns false, an error alert naming the item
 * ID and type is sent through DorbezaBackgroundService.
 */
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.Common.Messages;
using Dorbeza.Common.Messages.Actions;
using Dorbeza.Common.Interop;
using Dorbeza.Service.Services;

namespace Dorbeza.Service.ActionHandlers;

internal class PauseDownloadActionHandler : BaseActionHandler<PauseDownloadAction>
{
    protected override void HandleMessage(PauseDownloadAction message, DorbezaClientConnection dorbezaClientConnection)
    {
        var serviceCore = dorbezaClientConnection.ServiceProvider.GetRequiredService<ServiceCore>();
        var dorbezaBackgroundService = dorbezaClientConnection.ServiceProvider.GetRequiredService<DorbezaBackgroundService>();

        var success = serviceCore.PauseDownload(message.ItemType, message.ItemId);
        if (!success)
        {
            // Unlike the delete handler, this alert goes out for every item type, including
            // DorbezaManager.
            dorbezaBackgroundService.SendMessage(new AlertMessage("Error", $"Unable to pause download, please try again later\n\nID: {message.ItemId}\nType: {message.ItemType}"));
        }
    }
}
