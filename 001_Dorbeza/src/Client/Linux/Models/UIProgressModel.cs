/*
 * Holds an item's download state and percentage for binding; SetProperty raises a change
 * notification only when a value actually changes.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Client.Linux.Interop;

namespace Dorbeza.Client.Linux.Models
{
    public class UIProgressModel : ObservableObject
    {
        private DorbezaDownloaderDownloadState _state;

        public DorbezaDownloaderDownloadState State
        {
            get => _state;
            set => SetProperty(ref _state, value);
        }
        private double _downloadProgress;

        public double DownloadProgress
        {
            get => _downloadProgress;
            set => SetProperty(ref _downloadProgress, value);
        }

        public void SetState(ItemState state)
        {
            if (state == null)
            {
                State = DorbezaDownloaderDownloadState.Uninstalled;
                DownloadProgress = 0.0;
                return;
            }

            // Progress is scaled by 100, so 0.42 shows as 42; a null state instead means
            // uninstalled at 0.
            State = state.State;
            DownloadProgress = state.Progress * 100.0;
        }

        public void Reset(DorbezaDownloaderDownloadState to)
        {
            // Only an item that is downloading or installing is moved to the given state; other
            // states are left as they are.
            if (State is DorbezaDownloaderDownloadState.Downloading or DorbezaDownloaderDownloadState.Installing)
            {
                State = to;
                DownloadProgress = 0.0;
            }
        }
    }
}
