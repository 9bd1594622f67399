/*
 * Starts a download by first announcing it as Waiting, with a status built from the action's
 * fields, and then handing the request to ServiceCore.StartDownload.
 */
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.Common.Models;
using Dorbeza.Common.Messages;
using Dorbeza.Common.Messages.Actions;
using Dorbeza.Common.Interop;
using Dorbeza.Service.Services;

namespace Dorbeza.Service.ActionHandlers;

internal class StartDownloadActionHandler : BaseActionHandler<StartDownloadAction>
{
    protected override void HandleMessage(StartDownloadAction message, DorbezaClientConnection dorbezaClientConnection)
    {
        var serviceCore = dorbezaClientConnection.ServiceProvider.GetRequiredService<ServiceCore>();
        var dorbezaBackgroundService = dorbezaClientConnection.ServiceProvider.GetRequiredService<DorbezaBackgroundService>();
        // This status goes out before StartDownload is called, and the start is not checked
        // afterwards. Nothing here sends a failure alert or reverts the Waiting state.
        dorbezaBackgroundService.SendMessage(new DownloadStatusMessage()
        {
            Id = message.ItemId,
            Name = message.ItemName,
            Version = message.Version,
            ItemType = message.ItemType,
            State = DorbezaDownloaderDownloadState.Waiting
        });
        serviceCore.StartDownload(message.ItemType, message.ItemId, message.ItemName, message.Version, message.P2PInfoFile);
    }
}
