namespace Dorbeza.Common.Models;

/// <summary>
/// The state of an item as the download engine reports it (int32 on the wire). None removes the
/// item. The clients name some engine states differently: Success is Installed, Queued is
/// Waiting and NotInstalled is None.
/// </summary>
public enum DorbezaDownloaderDownloadState
{
    None,
    Waiting,
    Downloading,
    Installing,
    Installed,
    Paused,
    Uninstalled,
    Uninstalling,
    Checking,
    UpdateAvailable,
    Updating,
    Failed,
    FailedToStart,
    Error,
    AlreadyExists,
    Cancelled,
    DownloadComplete,
    Downloaded,
    Idle,
    InProgress,
    NotStarted,
    PendingRetry,
    Processing,
    Success = Installed,
    Queued = Waiting,
    NotInstalled = None
}
