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
        
        public LibraryPreview(ISearchLibraries_Products_search_Items_Previews_ProductPreviewAudio audio)
        {
            Name = audio.Title;
            Type = "audio";
            Url = audio.AssetFileUrl;
        }
        
        public LibraryPreview(ISearchLibraries_Products_search_Items_Previews_ProductPreviewVideo video)
        {
            Name = video.Title;
            Type = "video";
            Url = video.AssetFileUrl;
        }

        /// <summary>
        /// Maps a preview by its concrete kind; any other kind returns null, and callers must
        /// filter those out.
        /// </summary>
        public static LibraryPreview From(ISearchLibraries_Products_search_Items_Previews x)
        {
            return x switch
            {
                ISearchLibraries_Products_search_Items_Previews_ProductPreviewAudio audio => new LibraryPreview(audio),
                ISearchLibraries_Products_search_Items_Previews_ProductPreviewVideo video => new LibraryPreview(video),
                _ => null
            };
        }
    }
}
