/*
 * Builds a bundle entry from a search result and derives one combined progress for the whole
 * bundle from the downloader state of each item. The constructor parses UpdatedDate, passes it as
 * the update hint of both image sets, and keeps only items of a known type. UpdateBundleState
 * reads each item's state from a ZalraVexStateManager and writes only to Progress, so it needs
 * Items to be set first and can be called again whenever item states change.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;
using Dorbeza.Cosmos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using System.Windows.Input;
using Dorbeza.Common;

namespace Dorbeza.Client.Common.Models
{
    public class BundleModel : ObservableObject, IHeroModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        [JsonIgnore]
        public string ViewDetailText => L.Localized("View") + " " + Name;
        public string Description { get; set; }
        public ImageSet Image { get; set; }
        public bool IsHero { get; set; }
        public string HeroText { get; set; }
        public ImageSet HeroImage { get; set; }
        public DateTime UpdatedDate { get; set; }
        public List<BundleItemModel> Items { get; set; }
        [JsonIgnore]
        public ICommand ClickedCommand { get; set; }
        [JsonIgnore]
        public ICommand InvokedCommand { get; set; }
        [JsonIgnore]
        public ICommand AlternateInvokedCommand { get; set; }
        [JsonIgnore]
        public bool IsBeta => false;
        [JsonIgnore]
        public UIProgressModel Progress { get; } = new UIProgressModel();
        [JsonIgnore]
        public string PriceFormatted => L.Localized("Get");

        public BundleModel() { }

        public BundleModel(ISearchBundles_Bundles_search_Items data)
        {
            Id = data.Id;
            Name = data.Title;
            Description = data.Description;
            HeroText = data.HeroText;
            // Comparing with true turns a null flag into false.
            IsHero = data.IsHero == true;

            if (!string.IsNullOrEmpty(data.ImageUrl))
            {
                // The parsed UpdatedDate fills the ImageSet's UpdateHint member.
                Image = new ImageSet("bundle_image_" + data.Id,
                    new Uri(data.ImageUrl),
                    data.ImageMirrorUrls.Select(x => new Uri(x)).ToArray(), DateTime.Parse(data.UpdatedDate));
            }

            if (!string.IsNullOrEmpty(data.HeroImageUrl))
            {
                HeroImage = new ImageSet("bundle_hero_image_" + data.Id,
                    new Uri(data.HeroImageUrl),
                    data.HeroImageMirrorUrls.Select(x => new Uri(x)).ToArray(), DateTime.Parse(data.UpdatedDate));
            }

            UpdatedDate = DateTime.Parse(data.UpdatedDate);
            // Parse returns null for unknown item types; those are dropped here, so Items can be
            // shorter than the source list.
            Items = data.Items.Select(x => BundleItemModel.Parse(x)).Where(bundle => bundle != null).ToList();
        }

        /// <summary>
        /// Checks rules in a fixed order and stops at the first match: not all items active gives
        /// Idle; all Downloaded gives Downloaded; the rest all Installed gives Installed; any
        /// Paused; any FailedToStart; any Downloading at zero progress; otherwise the average
        /// progress of the items still downloading.
        /// </summary>
        public void UpdateBundleState(ZalraVexStateManager stateManager)
        {
            var states = new List<ItemState>();
            foreach (var item in Items)
            {
                var state = stateManager.GetItemState(item.Type, item.Id);
                // A missing state, Idle or Cancelled means that item has not been started.
                if (state != null && state.State != DorbezaDownloaderDownloadState.Idle && state.State != DorbezaDownloaderDownloadState.Cancelled)
                {
                    states.Add(state);
                }
            }
            // Example: three items with one Idle give two states, 2 ≠ 3, so the bundle shows Idle.
            if (states.Count != Items.Count)
            {
                // Not all items are ready.
                Progress.DownloadProgress = 0;
                Progress.State = DorbezaDownloaderDownloadState.Idle;
                return;
            }

            // With no items both counts are zero and All is true on an empty list, so an empty
            // bundle shows Downloaded.
            if (states.All(x => x.State == DorbezaDownloaderDownloadState.Downloaded))
            {
                // If all bundled items are downloaded, show downloaded.
                Progress.DownloadProgress = 0;
                Progress.State = DorbezaDownloaderDownloadState.Downloaded;
                return;
            }

            // Downloaded items are set aside, so a mix of Downloaded and Installed items counts as
            // Installed below; for example, two Downloaded and one Installed leave only the
            // Installed state.
            var downloadingStates = states.Where(x => x.State != DorbezaDownloaderDownloadState.Downloaded).ToList();

            if (downloadingStates.All(x => x.State == DorbezaDownloaderDownloadState.Installed))
            {
                // If all bundled items are installed, show installed.
                Progress.DownloadProgress = 0;
                Progress.State = DorbezaDownloaderDownloadState.Installed;
                return;
            }

            if (downloadingStates.Any(x => x.State == DorbezaDownloaderDownloadState.Paused))
            {
                // If any item is Paused, show paused.
                Progress.DownloadProgress = 0;
                Progress.State = DorbezaDownloaderDownloadState.Paused;
                return;
            }

            if (downloadingStates.Any(x => x.State == DorbezaDownloaderDownloadState.FailedToStart))
            {
                // If any item is failed to start, show failed to start.
                Progress.DownloadProgress = 0;
                Progress.State = DorbezaDownloaderDownloadState.FailedToStart;
                return;
            }

            // An item downloading at zero progress is treated as still preparing, so the whole
            // bundle shows Downloading at zero instead of an average.
            if (downloadingStates.Any(x => x.State == DorbezaDownloaderDownloadState.Downloading && x.Progress == 0))
            {
                // If any item is just preparing, show preparing.
                Progress.DownloadProgress = 0;
                Progress.State = DorbezaDownloaderDownloadState.Downloading;
                return;
            }

            var downloadingItems = downloadingStates.Where(x => x.State == DorbezaDownloaderDownloadState.Downloading && x.Progress > 0).ToList();

            // Example: items at 40 and 80 average to 60; Downloaded items are not counted in the
            // average.
            var progress = downloadingItems.Sum(x => x.Progress) / downloadingItems.Count;

            Progress.DownloadProgress = progress;
            Progress.State = DorbezaDownloaderDownloadState.Downloading;
        }

    }
}
