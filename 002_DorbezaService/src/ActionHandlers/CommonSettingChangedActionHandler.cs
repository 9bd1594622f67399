/*
 * When a common setting changes, this handler gets the CommonSettingsService from the connection's
 * service provider and reloads it. GetRequiredService throws if that service is not registered.
 */
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.Common.Messages.Actions;
using Dorbeza.Common.Services;

namespace Dorbeza.Service.ActionHandlers;

internal class CommonSettingChangedActionHandler : BaseActionHandler<CommonSettingChangedAction>
{
    protected override void HandleMessage(CommonSettingChangedAction message, DorbezaClientConnection dorbezaClientConnection)
    {
        var commonSettingsService = dorbezaClientConnection.ServiceProvider.GetRequiredService<CommonSettingsService>();
        commonSettingsService.Reload(true);
    }
}
