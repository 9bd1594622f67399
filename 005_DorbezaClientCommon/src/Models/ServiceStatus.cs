/*
 * Lists the states a background service can report, ending with connected.
 */
namespace Dorbeza.Client.Common.Models;

public enum ServiceStatus
{
    NotRunning_SelfRecovering,
    NotRunning_Manual,
    Starting,
    Connecting,
    Connected,
}
