/*
 * Represents a library in store listings and hero banners. The constructor copies search-result
 * fields, builds up to three image sets and the latest released version. The UI then attaches
 * commands and follows Progress for download state. Price drives PriceFormatted, and IsValid tells
 * whether a released version was found.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Cosmos;
using Dorbeza.Common.Models;
using System.Text.Json.Serialization;
using System.Windows.Input;
using Dorbeza.Client.Common.Helpers;
using Dorbeza.Common;

namespace Dorbeza.Client.Common.Models;

public class LibraryModel : ObservableObject, IHeroModel
{
    /// <summary>
    /// Backing field for Price; null makes PriceFormatted show the localized "Get" label.
    /// </summary>
    private double? _price;
    public LibraryVersion? LatestVersion { get; set; }



    public string Id { get; set; }
    public string Name { get; set; }
    
    [JsonIgnore]
    public string ViewDetailText => L.Localized("View") + " " + Name;

    /// <summary>
    ///  UI Stuff
    /// </summary>
    public bool IsHero { get; set; }
    public string HeroText { get; set; }
    public ImageSet Image { get; set; }
    public ImageSet LogoImage { get; set; }
    public ImageSet HeroImage { get; set; }

    
    public double? Price
    {
        get => _price;
        set
        {
            // SetProperty returns true only when the value actually changed, so PriceFormatted is
            // re-announced only then and bindings to it stay in step.
            if (SetProperty(ref _price, value))
                OnPropertyChanged(nameof(PriceFormatted));
        }
    }

    /// <summary>
    /// Null shows "Get"; otherwise the number is interpolated after a dollar sign with
    /// current-culture formatting, so 12.5 becomes "$12.5".
    /// </summary>
    public string PriceFormatted => Price is null ? L.Localized("Get") : $"${Price}";

    
    [JsonIgnore]
    public ICommand? ClickedCommand { get; set; }

    [JsonIgnore]
    public ICommand? InvokedCommand { get; set; }

    [JsonIgnore]
    public ICommand? AlternateInvokedCommand { get; set; }

    /// <summary>
    /// Getter-only, so each library keeps one progress object that is updated in place rather than
    /// replaced.
    /// </summary>
    [JsonIgnore]
    public UIProgressModel Progress { get; } = new();

    public bool IsBeta { get; }


    /// <summary>
    /// Libraries whose search result had no released version report false here.
    /// </summary>
    [JsonIgnore]
    public bool IsValid => LatestVersion is not null;

    // ReSharper disable once SuggestBaseTypeForParameter
    public LibraryModel() {}

    public LibraryModel(ISearchLibraries_Libraries_search_Items data)
    {
        Id = data.Id;
        Name = data.Title;
        IsHero = data.IsHero ?? false;
        HeroText = data.HeroText;
        
        // Each image is built only when its URL is non-empty; names embed the Id, and UpdatedDate
        // goes through DateTime.Parse, which throws on text it cannot read.
        if(!String.IsNullOrEmpty(data.ImageUrl))
        {
            Image = new ImageSet(
                $"library_image_{data.Id}",
                new Uri(data.ImageUrl),
                data.ImageMirrorUrls.Select(x => new Uri(x)).ToArray(),
                DateTime.Parse(data.UpdatedDate)
            );
        }
        
        if(!String.IsNullOrEmpty(data.LogoImageUrl))
        {
            LogoImage = new ImageSet(
                $"library_logo_{data.Id}",
                new Uri(data.LogoImageUrl),
                data.LogoImageMirrorUrls.Select(x => new Uri(x)).ToArray(),
                DateTime.Parse(data.UpdatedDate)
            );
        }
        
        if(!String.IsNullOrEmpty(data.HeroImageUrl))
        {
            HeroImage = new ImageSet(
                $"library_hero_{data.Id}",
                new Uri(data.HeroImageUrl),
                data.HeroImageMirrorUrls.Select(x => new Uri(x)).ToArray(),
                DateTime.Parse(data.UpdatedDate));
        }
        
        // Built with isBeta false because it comes from the latest released version.
        if (data.LatestReleasedVersion is not null)
        {
            LatestVersion = new LibraryVersion(data.LatestReleasedVersion, false);
        }
    }
}
