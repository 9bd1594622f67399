using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Dorbeza.Client.Common.Services;
using Dorbeza.Cosmos;

namespace Dorbeza.Client.Common.Models.Elements;

[JsonSerializable(typeof(ElementModel))]
public class ElementModel : ObservableObject
{
    /// <summary>
    /// The element's ID from Cosmos.
    /// </summary>
    public string Id { get; set; }
    
    /// <summary>
    /// The name of this element.
    /// </summary>
    public string Name { get; set; }
    
    /// <summary>
    /// The album that this element belongs to.
    /// </summary>
    public string Album { get; set; }
    
    /// <summary>
    /// The instrument that this element is performed on.
    /// </summary>
    public string Instrument { get; set; }

    /// <summary>
    /// A list of artists who worked on this element.
    /// </summary>
    public List<string> Artists { get; set; }
    
    /// <summary>
    /// A list of genres that this element belongs to. 
    /// </summary>
    public List<string> Genres { get; set; }
    
    /// <summary>
    /// The tempo of this element. This value is nullable as it is an optional member in Cosmos. 
    /// </summary>
    public double? Tempo { get; set; }
    
    /// <summary>
    /// The duration of this element.
    /// </summary>
    public double Duration { get; set; }

    /// <summary>
    /// The key of this element.
    /// </summary>
    public string Key { get; set; }

    /// <summary>
    /// A set of images for this element, if it has one.
    /// </summary>
    public ImageSet Image { get; set; }
    
    /// <summary>
    /// A direct URL to the .opus file that this element references.
    /// </summary>
    public string OpusFileUrl { get; set; }
    
    /// <summary>
    /// A list of mirror URLs to the .opus file that this element references.
    /// </summary>
    public IReadOnlyList<string> OpusFileMirrorUrls { get; set; }
    
    private bool _isPlaying;

    /// <summary>
    /// A boolean describing whether this element is playing or not.
    /// This is not serialized, and as such should be defaulted to false.
    /// </summary>
    [JsonIgnore]
    public bool IsPlaying
    {
        get => _isPlaying;
        set
        {
            // SetProperty returns false when the value is unchanged, so the combined property is
            // only re-raised on a real change.
            if (SetProperty(ref _isPlaying, value))
            {
                OnPropertyChanged(nameof(IsLoadingOrPlaying));
            }
        }
    }

    private bool _isLoading;

    /// <summary>
    /// A boolean describing whether this element is currently loading or not.
    /// This is not serialized, and as such should be defaulted to false.
    /// </summary>
    [JsonIgnore]
    public bool IsLoading
    {
        get => _isLoading;
        set
        {
            // Same rule as IsPlaying: re-raise the combined property only when the loading state
            // actually changes.
            if (SetProperty(ref _isLoading, value))
            {
                OnPropertyChanged(nameof(IsLoadingOrPlaying));
            }
        }
    }

    /// <summary>
    /// A boolean describing whether this element is loading or currently playing. This is a
    /// computed property, and can be accessed to determine if the playback icon should display on
    /// an element.
    /// </summary>
    [JsonIgnore]
    public bool IsLoadingOrPlaying => IsLoading || IsPlaying;

    private bool _isFavorited;

    /// <summary>
    /// A boolean describing whether this element is favorited in local storage or not. 
    /// </summary>
    [JsonIgnore]
    public bool IsFavorited
    {
        get => _isFavorited;
        set
        {
            // The favorite text and icon depend on this flag, so both are re-raised whenever it
            // flips.
            if (SetProperty(ref _isFavorited, value))
            {
                OnPropertyChanged(nameof(FavoriteText));
                OnPropertyChanged(nameof(FavoriteIcon));
            }
        }
    }

    /// <summary>
    /// A computed property describing the favorite text for this element.
    /// </summary>
    [JsonIgnore]
    public string FavoriteText => IsFavorited ? "Unfavorite" : "Favorite";
    
    /// <summary>
    /// A computed property describing the favorite icon glyph for this element.
    /// </summary>
    [JsonIgnore]
    public string FavoriteIcon => IsFavorited ? "\uEA92" : "\uEB51";

    /// <summary>
    /// This is a computed property to format the element's tempo for display.
    /// </summary>
    [JsonIgnore]
    public string TempoFormatted => Tempo == null ? "All Tempos".ToUpper() : $"{Tempo} BPM";

    /// <summary>
    /// This is a computed property to format the element's key for display.
    /// </summary>
    [JsonIgnore]
    public string KeyFormatted
    {
        get
        {
            // A one-character key reads as major; any longer key reads as minor with its first
            // character only, so "C" gives "C MAJOR" and "Am" gives "A MINOR". A null or empty key
            // falls through to the all-keys text.
            if (!string.IsNullOrEmpty(Key))
            {
                return Key.Length == 1 ? $"{Key} MAJOR" : $"{Key[0]} MINOR";
            }
            
            return "All Keys".ToUpper();
        }
    }

    /// <summary>
    /// This is a computed property to format the element's artist list for display.
    /// </summary>
    [JsonIgnore]
    public string ArtistsFormatted => Artists.Count > 0 ? string.Join(", ", Artists).TrimEnd(',', ' ') : "Unknown";

    /// <summary>
    /// A Relay Command property to handle toggling the favorite value for an element.
    /// </summary>
    [JsonIgnore]
    public RelayCommand<ElementModel> ToggleFavoriteCommand { get; set; }

    /// <summary>
    /// The command writes the outcome back onto the element it receives. A failed unfavorite leaves
    /// it favorited, and a failed favorite leaves it unfavorited.
    /// </summary>
    private static RelayCommand<ElementModel> CreateRelayCommand(ElementsService elementsService) =>
        new(async e =>
        {
            if (e.IsFavorited)
            {
                bool success = await elementsService.UnfavoriteElementAsync(e);
                e.IsFavorited = !success;
            }
            else
            {
                bool success = await elementsService.FavoriteElementAsync(e);
                e.IsFavorited = success;
            }
        });

    /// <summary>
    /// A static method to turn a Cosmos IElement type into the client's model type.
    /// </summary>
    /// <param name="data">An element data type from Cosmos.</param>
    /// <param name="elementsService">A service for handling favorites.</param>
    /// <returns>A model for the client to display with.</returns>
    public static async Task<ElementModel> FromDataAsync(IElement data, ElementsService elementsService)
    {
        // Favorite state is looked up from the service at creation. The image set is built only
        // when an image URL exists; otherwise it stays null.
        ElementModel element = new ElementModel()
        {
            Id = data.Id,
            Name = data.Title,
            Album = data.Album,
            Instrument = data.Instrument,
            Artists = data.Artists.ToList(),
            Genres = data.Genres.ToList(),
            Tempo = data.Bpm,
            Duration = data.Duration,
            Key = data.Key,
            Image = !string.IsNullOrEmpty(data.ImageFileUrl)
                ? new ImageSet($"element_image_{data.Id}", new System.Uri(data.ImageFileUrl),
                    data.ImageFileMirrorUrls.Select(x => new System.Uri(x)).ToArray())
                : default,            
            OpusFileUrl = data.OpusFileUrl,
            OpusFileMirrorUrls = data.OpusFileMirrorUrls,
            ToggleFavoriteCommand = CreateRelayCommand(elementsService),
            IsFavorited = await elementsService.IsFavoriteElementAsync(data.Id),
        };

        return element;
    }
}
