namespace Dorbeza.Common.Models;

/// <summary>
/// The state the engine reports for each known item when it starts.
/// </summary>
public enum DorbezaDownloaderInitialState
{
    InProgress,
    Installed,
    Paused,
    NotInstalled,
    UpdateAvailable
}
