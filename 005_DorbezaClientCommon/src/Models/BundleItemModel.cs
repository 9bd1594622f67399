/*
 * Turns a bundle search item into a lightweight reference that holds only its id and downloader
 * item type. Name, URL, version and size stay unset and IsValid is false, so other code must fill
 * them in. Parse returns null for item types it does not recognise, so callers can filter those
 * out.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;
using Dorbeza.Cosmos;

namespace Dorbeza.Client.Common.Models
{
    public class BundleItemModel : ObservableObject
    {
        public string Id { get; set; }
        public DorbezaDownloaderItemType Type { get; set; }
        public string Name { get; set; }
        public string DorbezaDownloadUrl { get; set; }
        public DorbezaVersion Version { get; set; }
        public double FileSize { get; set; }
        public bool IsValid { get; set; }
            

        public BundleItemModel() { }

        public static BundleItemModel Parse(ISearchBundles_Bundles_search_Items_Items data)
        {
            // Application and Effect map to their downloader types; anything else becomes a null
            // nullable value.
            var type = data.ItemType switch
            {
                BundleItemType.Application => DorbezaDownloaderItemType.Application,
                BundleItemType.Effect => DorbezaDownloaderItemType.Effect,
                _ => null as DorbezaDownloaderItemType?,
            };
            if (!type.HasValue)
            {
                // Unknown item type.
                return null;
            }
            
            return new BundleItemModel()
            {
                Id = data.ItemId,
                Type = type.Value,
                IsValid = false,
            };
        }
    }
}
