/*
 * Holds one library listing for display. It is filled either from a search-result item or by
 * System.Text.Json when the cached list is read back. Properties marked JsonIgnore are derived or
 * runtime-only, so the cache keeps just the source fields, and Version is stored as a string
 * through its converter.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Dorbeza.Client.Linux.Helpers;
using Dorbeza.Client.Linux.Interop;
using Dorbeza.Cosmos;
using StrawberryShake;
using Uri = System.Uri;

namespace Dorbeza.Client.Linux.Models
{
    public class LibraryModel : ObservableObject
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string Description { get; set; }
        public string Partner { get; set; }
        public string PartnerWebsite { get; set; }
        public ImageSet IconImage { get; set; }
        public DateTime ReleaseDate { get; set; }
        public double DownloadSize { get; set; }
        [System.Text.Json.Serialization.JsonConverter(typeof(DorbezaVersion.JsonConverter))]
        public DorbezaVersion Version { get; set; }
        public ObservableCollection<string> Features { get; set; }
        public ObservableCollection<LibraryPreview> Previews { get; set; }
        
        /// <summary>
        /// Both flags assume the collections are set; the search-data constructor always fills
        /// them, though they may be empty.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public bool HasFeatures => Features.Any();
        [System.Text.Json.Serialization.JsonIgnore]
        public bool HasPreviews => Previews.Any();
        [System.Text.Json.Serialization.JsonIgnore]
        public Uri PartnerWebsiteUri
        {
            get
            {
                if (string.IsNullOrEmpty(PartnerWebsite)) return null;
                
                return PartnerWebsite.StartsWith("http")
                    ? new Uri(PartnerWebsite)
                    : new Uri("https://" + PartnerWebsite);
            }
        }
        [System.Text.Json.Serialization.JsonIgnore]
        public string DownloadSizeFormatted
        {
            get
            {
                var (value, unit) = UnitHelpers.GetFriendlyByteString(DownloadSize);
                return value + " " + unit;
            }
        }
        [System.Text.Json.Serialization.JsonIgnore]
        public string ViewDetailText => L.Localized("View") + " " + Title;
        
        /// <summary>
        /// A new one is created with each instance and never cached, so a model read from the cache
        /// starts with fresh progress.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public UIProgressModel Progress { get; } = new UIProgressModel();
        [System.Text.Json.Serialization.JsonIgnore]
        public ICommand ClickedCommand { get; set; }
        [System.Text.Json.Serialization.JsonIgnore]
        public ICommand InvokedCommand { get; set; }

        // Used by System.Text.Json when the cached list is read back.
        public LibraryModel() { }

        public LibraryModel(ISearchLibraries_Libraries_search_Items data)
        {
            // release can be null; the optional text fields then stay null, the size is 0, and the
            // date falls back to the item's update date.
            var release = data.LatestReleasedVersion;
            Id = data.Id;
            Title = data.Title;
            Subtitle = data.HeroText;
            Description = release?.Overview;
            Partner = release?.Partner;
            PartnerWebsite = release?.PartnerWebsite;
            if (!string.IsNullOrEmpty(data.ImageUrl))
                IconImage = new ImageSet(new Uri(data.ImageUrl));
            // The invariant culture is used, so parsing does not depend on the user's locale.
            ReleaseDate = DateTime.Parse(release?.ReleaseDate ?? data.UpdatedDate, CultureInfo.InvariantCulture);
            DownloadSize = release?.DownloadSize ?? 0;
            Version = new DorbezaVersion(release?.Version);
            Features = new ObservableCollection<string>(release?.Features ?? []);
            // From returns null for kinds other than audio and video, so the Where drops those
            // demos.
            Previews = new ObservableCollection<LibraryPreview>((release?.Demos ?? []).Select(x =>
            {
                return LibraryPreview.From(x);
            }).Where(x => x != null));
        }
    }
}
