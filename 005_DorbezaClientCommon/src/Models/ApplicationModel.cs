/*
 * Builds a bindable application entry from an IApplications_Applications query result, copying
 * identity, visibility and hero flags, optional image sets, Windows package data and the latest
 * version. An image set is built only when its URL is non-empty, and its mirror URL strings are
 * converted to Uri instances. Commands, progress and the computed display texts carry JsonIgnore,
 * so serializing the model keeps only the copied data.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Cosmos;
using System;
using System.Linq;
using System.Text.Json.Serialization;
using System.Timers;
using System.Windows.Input;
using Dorbeza.Common.Models;
using Dorbeza.Common;

namespace Dorbeza.Client.Common.Models
{
    public class ApplicationModel : ObservableObject, IHeroModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        [JsonIgnore]
        public string ViewDetailText => L.Localized("View") + " " + Name;
        public bool IsHidden { get; set; }
        public bool IsHero { get; set; }
        public string Description { get; set; }
        public ImageSet Image { get; set; }
        public ImageSet HeroImage { get; set; }
        public string ApplicationId { get; set; }
        public bool IsMicrosoftStoreApplication { get; set; }
        [JsonIgnore]
        public UIProgressModel Progress { get; } = new UIProgressModel();
        public ApplicationVersion LatestVersion { get; set; }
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
        public string HeroText { get; set; }
        [JsonIgnore]
        public string PriceFormatted => L.Localized("Get");


        public ApplicationModel() { }

        public ApplicationModel(IApplications_Applications data)
        {
            Id = data.Id;
            Name = data.Name;
            // Null flags from the query become false.
            IsHidden = data.IsHidden ?? false;
            IsHero = data.IsHero ?? false;
            Description = data.Description;
            if (!string.IsNullOrEmpty(data.ImageUrl))
            {
                // Prefixing the identifier with the application Id keeps each application's image
                // distinct from its hero image and from other applications' images.
                Image = new ImageSet("application_image_" + data.Id,
                    new Uri(data.ImageUrl),
                    data.ImageMirrorUrls.Select(x => new Uri(x)).ToArray());
            }
            if (!string.IsNullOrEmpty(data.HeroImageUrl))
            {
                HeroImage = new ImageSet("application_hero_" + data.Id,
                    new Uri(data.HeroImageUrl),
                    data.HeroImageMirrorUrls.Select(x => new Uri(x)).ToArray());
            }
            HeroText = data.HeroText;
            // Null when the source has no Windows app data.
            ApplicationId = data.WindowsApp?.MSIXPackageID;
            IsMicrosoftStoreApplication = data.WindowsApp?.IsMicrosoftStoreApp ?? false;
            var versionData = data.WindowsApp?.LatestVersion;
            // LatestVersion stays null when no version is present; versions built here are never
            // marked beta.
            if (versionData != null)
                LatestVersion = new ApplicationVersion(versionData, false);
        }
    }
}
