/*
 * Hands the whole UpdateServiceCacheAction to the MemoryCacheManager from the connection's service
 * provider, which applies it through UpdateCache. Nothing is sent back to the client.
 */
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.Common.Messages.Actions;
using Dorbeza.Service.Services;

namespace Dorbeza.Service.ActionHandlers;

internal class UpdateServiceCacheActionHandler : BaseActionHandler<UpdateServiceCacheAction>
{
    protected override void HandleMessage(UpdateServiceCacheAction message, DorbezaClientConnection dorbezaClientConnection)
    {
        var memoryCacheManager = dorbezaClientConnection.ServiceProvider.GetRequiredService<MemoryCacheManager>();
        memoryCacheManager.UpdateCache(message);
    }
}
