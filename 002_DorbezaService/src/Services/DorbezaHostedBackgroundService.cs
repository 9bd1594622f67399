/*
 * Adapts DorbezaBackgroundService to the generic host's IHostedService lifecycle by forwarding
 * start and stop to it.
 */
using Microsoft.Extensions.Hosting;

namespace Dorbeza.Service.Services
{
    internal class DorbezaHostedBackgroundService : IHostedService
    {
        private readonly DorbezaBackgroundService _dorbezaBackgroundService;

        public DorbezaHostedBackgroundService(DorbezaBackgroundService dorbezaBackgroundService)
        {
            _dorbezaBackgroundService = dorbezaBackgroundService;
        }

        /// <summary>
        /// The host's cancellation token is not passed on, and the host awaits the wrapped
        /// service's own start task directly.
        /// </summary>
        public Task StartAsync(CancellationToken cancellationToken)
        {
            return _dorbezaBackgroundService.StartAsync();
        }

        public Task StopAsync(CancellationToken cancellationToken)
        {
            return _dorbezaBackgroundService.StopAsync();
        }
    }
}
