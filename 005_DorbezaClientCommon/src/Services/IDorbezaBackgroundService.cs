/*
 * Contract for a background service: a settable status with a readable description and a change
 * event, generic message sending, and stopping, with sending and stopping each returning a Result.
 */
using Dorbeza.Client.Common.Models;
using Dorbeza.Common;

namespace Dorbeza.Client.Common.Services;

public interface IDorbezaBackgroundService
{
    public ServiceStatus Status { get; set; }
    public string StatusDescription { get; }

    public event EventHandler<ServiceStatus> StatusChanged;

    /// <summary>
    /// Accepts only reference types as messages, and cancellation is optional.
    /// </summary>
    public Task<Result> SendMessageAsync<T>(
        T message,
        CancellationToken cancellationToken = default
    )
        where T : class;

    public Task<Result> StopAsync(CancellationToken cancellationToken);
}
