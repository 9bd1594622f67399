/*
 * Describes one available update. The init-only properties are fixed when the model is created,
 * and IsUpdating is the only property that notifies the view when it changes.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Dorbeza.Client.Linux.Interop;

namespace Dorbeza.Client.Linux.Models
{
    public class UpdatableItemModel : ObservableObject
    {
        private bool _isUpdating;
        
        /// <summary>
        /// Can be set at any time, and each change is announced through SetProperty, unlike the
        /// init-only properties below.
        /// </summary>
        public bool IsUpdating
        {
            get => _isUpdating;
            set => SetProperty(ref _isUpdating, value);
        }
        
        public string Id { get; init; }
        public string Name { get; init; }
        public ImageSet Image { get; init; }
        public DorbezaDownloaderItemType ItemType { get; init; }
        public DorbezaVersion Version { get; init; }
        public string DownloadUrl { get; init; }
        public ICommand DownloadCommand { get; init; }
        
        /// <summary>
        /// Uses DorbezaVersion.ToString, so a zero Build is left out, e.g. "Name 1.2.3".
        /// </summary>
        public string Label => $"{Name} {Version}";
        public string Description => L.Localized("Update") + " " + Name;
    }
}
