/*
 * Deletes a download through ServiceCore, which reports success as a bool. On failure, an error
 * alert with the item ID and type is sent through DorbezaBackgroundService. Both services come
 * from the connection's service provider.
 */
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.Common.Models;
using Dorbeza.Common.Messages;
using Dorbeza.Common.Messages.Actions;
using Dorbeza.Common.Interop;
using Dorbeza.Service.Services;

namespace Dorbeza.Service.ActionHandlers;

internal class DeleteDownloadActionHandler : BaseActionHandler<DeleteDownloadAction>
{
    protected override void HandleMessage(DeleteDownloadAction message, DorbezaClientConnection dorbezaClientConnection)
    {
        var serviceCore = dorbezaClientConnection.ServiceProvider.GetRequiredService<ServiceCore>();
        var dorbezaBackgroundService = dorbezaClientConnection.ServiceProvider.GetRequiredService<DorbezaBackgroundService>();

        var success = serviceCore.DeleteDownload(message.ItemType, message.ItemId);
        // No alert is sent for DorbezaManager items when removal fails, so that failure is silent to
        // the user.
        if (!success && message.ItemType != DorbezaDownloaderItemType.DorbezaManager)
        {
            // The message embeds the ID and the type after two newlines so the user can tell which
            // item could not be removed.
            dorbezaBackgroundService.SendMessage(new AlertMessage("Error", $"Unable to remove download, please try again later\n\nID: {message.ItemId}\nType: {message.ItemType}"));
        }
    }
}
