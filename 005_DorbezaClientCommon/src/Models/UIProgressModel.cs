/*
 * Holds a download state and a percentage for binding. They are set from a downloader item state,
 * or reset when a download stops.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Common.Models;

namespace Dorbeza.Client.Common.Models;

public class UIProgressModel : ObservableObject
{
    private DorbezaDownloaderDownloadState _state;
    private double _downloadProgress;

    public DorbezaDownloaderDownloadState State
    {
        get => _state;
        set => SetProperty(ref _state, value);
    }

    public double DownloadProgress
    {
        get => _downloadProgress;
        set => SetProperty(ref _downloadProgress, value);
    }

    /// <summary>
    /// Null gives NotStarted at 0; otherwise Progress is multiplied by 100, so 0.42 becomes 42.
    /// </summary>
    public void SetState(ItemState? state)
    {
        if (state is null)
        {
            State = DorbezaDownloaderDownloadState.NotStarted;
            DownloadProgress = 0;
        }
        else
        {
            State = state.State;
            DownloadProgress = state.Progress * 100;
        }
    }

    public void Reset(DorbezaDownloaderDownloadState to)
    {
        // Do nothing if the hero state is currently not an in progress state
        if (State is not (DorbezaDownloaderDownloadState.InProgress or DorbezaDownloaderDownloadState.Paused))
            return;

        // Progress is cleared together with the state change.
        State = to;
        DownloadProgress = 0;
    }
}
