using Avalonia.Threading;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Cosmos;

namespace Dorbeza.Client.Linux.Models
{
    /// <summary>
    /// One playable preview; Type is either "audio" or "video" and selects the icon.
    /// </summary>
    public class LibraryPreview : ObservableObject
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string Url { get; set; }
        [System.Text.Json.Serialization.JsonIgnore]
        public string TypeIcon => Type switch
        {
            "video" => "fa-solid fa-video",
            "audio" => "fa-solid fa-play",
            _ => ""
        };
        
        // Used by System.Text.Json when the cached list is read back.
        public LibraryPreview() { }

        public LibraryPreview(ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos demo, string type)
        {
            Name = demo.Title;
            Type = type;
            Url = demo.Url;
        }

        /// <summary>
        /// Maps a demo by its kind; any other kind returns null, and callers must filter those
        /// out.
        /// </summary>
        public static LibraryPreview From(ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos x)
        {
            return x.Type?.ToLowerInvariant() switch
            {
                "audio" => new LibraryPreview(x, "audio"),
                "video" => new LibraryPreview(x, "video"),
                _ => null
            };
        }
    }
}
