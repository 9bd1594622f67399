/*
 * Builds a bindable effect entry from a search result, with an optional image set and the latest
 * released version. Price is backed by a field so that a change also raises a notification for
 * PriceFormatted, which shows either a dollar amount or the localized "Get" text. IsValid depends
 * only on whether a released version was present.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;
using Dorbeza.Cosmos;
using System;
using System.Linq;
using System.Text.Json.Serialization;
using System.Timers;
using System.Windows.Input;
using Dorbeza.Common;

namespace Dorbeza.Client.Common.Models
{
    public class EffectModel : ObservableObject
    {
        private double? _price;
        public string Id { get; set; }
        public string Name { get; set; }
        public ImageSet Image { get; set; }
        public EffectVersion LatestVersion { get; set; }
        [JsonIgnore]
        public UIProgressModel Progress { get; } = new UIProgressModel();
        [JsonIgnore]
        public ICommand ClickedCommand { get; set; }
        [JsonIgnore]
        public ICommand InvokedCommand { get; set; }
        [JsonIgnore]
        public ICommand AlternateInvokedCommand { get; set; }
        /// <summary>
        /// Has no setter and is not assigned in this class, so it stays false.
        /// </summary>
        public bool IsBeta { get; }
        [JsonIgnore]
        public bool IsValid => LatestVersion is not null;

        public double? Price
        {
            get => _price;
            set
            {
                // SetProperty returns true only when the value actually changed, so the
                // PriceFormatted notification fires only then.
                if (SetProperty(ref _price, value))
                    OnPropertyChanged(nameof(PriceFormatted));
            }
        }
        /// <summary>
        /// The amount is printed as-is with no fixed decimals: 4.5 gives "$4.5", while null gives
        /// the localized "Get".
        /// </summary>
        public string PriceFormatted => Price is not null ? $"${Price.Value}" : L.Localized("Get");

        public EffectModel() { }

        public EffectModel(ISearchEffects_Effects_search_Items data)
        {
            Id = data.Id;
            Name = data.Title;
            if (!string.IsNullOrEmpty(data.ImageUrl))
            {
                Image = new ImageSet("effect_image_" + data.Id,
                    new Uri(data.ImageUrl),
                    data.ImageMirrorUrls.Select(x => new Uri(x)).ToArray(), DateTime.Parse(data.UpdatedDate));
            }
            // New effects start without a price, so they show "Get".
            Price = null;
            if (data.LatestReleasedVersion != null)
            {
                // Versions built here are never marked beta.
                LatestVersion = new EffectVersion(data.LatestReleasedVersion, false);
            }
        }
    }
}
