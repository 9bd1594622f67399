/*
 * Resumes a download through ServiceCore. When that returns false, an error alert naming the item
 * ID and type is sent through DorbezaBackgroundService.
 */
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.Common.Messages;
using Dorbeza.Common.Messages.Actions;
using Dorbeza.Common.Interop;
using Dorbeza.Service.Services;

namespace Dorbeza.Service.ActionHandlers;

internal class ResumeDownloadActionHandler : BaseActionHandler<ResumeDownloadAction>
{
    protected override void HandleMessage(ResumeDownloadAction message, DorbezaClientConnection dorbezaClientConnection)
    {
        var serviceCore = dorbezaClientConnection.ServiceProvider.GetRequiredService<ServiceCore>();
        var dorbezaBackgroundService = dorbezaClientConnection.ServiceProvider.GetRequiredService<DorbezaBackgroundService>();

        var success = serviceCore.ResumeDownload(message.ItemType, message.ItemId);
        if (!success)
        {
            // As in the pause handler, no item type is exempt from this alert.
            dorbezaBackgroundService.SendMessage(new AlertMessage("Error", $"Unable to resume download, please try again later\n\nID: {message.ItemId}\nType: {message.ItemType}"));
        }
    }
}
