/*
 * Contract for managing a service: it asks whether the service runs and tries to start or stop it,
 * and every call can be cancelled.
 */
using Dorbeza.Common;

namespace Dorbeza.Client.Common.Services;

public interface IServiceManager
{
    Task<bool> IsServiceRunningAsync(CancellationToken cancellationToken = default);

    Task<Result> TryStartServiceAsync(CancellationToken cancellationToken = default);

    Task<Result> TryStopServiceAsync(CancellationToken cancellationToken = default);
}
