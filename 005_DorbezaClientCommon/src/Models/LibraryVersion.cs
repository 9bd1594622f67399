/*
 * Holds one release of a library. The constructor copies service data, parses dates and version
 * text, and converts demos, instruments and genre into their own models. Several read-only helpers
 * derive display values such as the partner link, the split size text and the demo flags; these
 * are left out of JSON.
 */
using Dorbeza.Cosmos;
using Dorbeza.Common.Models;
using System.Collections.ObjectModel;
using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Client.Common.Helpers;

namespace Dorbeza.Client.Common.Models;

public class LibraryVersion : ObservableObject
{
    public string Id { get; set; }
    public string LibraryId { get; set; }
    public LibraryVersionStatus Status { get; set; }
    public string Overview { get; set; }
    public DorbezaVersion Version { get; set; }
    public DateTime ReleaseDate { get; set; }
    public DateTime UpdatedDate { get; set; }
    public string Partner { get; set; }
    public string PartnerWebsite { get; set; }

    [JsonIgnore]
    public Uri PartnerWebsiteUri => PartnerWebsite.StartsWith("http") ? new Uri(PartnerWebsite) : new Uri("https://" + PartnerWebsite);
    
    public ObservableCollection<LibraryDemo> Demos { get; set;} 
    public LibraryDemo? FeaturedDemo { get; set; }
    public ObservableCollection<string> Features { get; set; }
    public ObservableCollection<LibraryInstrument> Instruments { get; set; }
    public string? DorbezaDownloadUrl { get; set; }
    public LibraryGenre? Genre { get; set; }
    public double DownloadSize { get; set; }
    public double FileSize { get; set; }

    [JsonIgnore]
    public string DownloadSizeFormatted => UnitHelpers.GetFriendlyByteString(DownloadSize, digits: 2).value.ToString();

    [JsonIgnore]
    public string DownloadSizeUnit => UnitHelpers.GetFriendlyByteString(DownloadSize, digits: 2).measure.ToString();

    [JsonIgnore]
    public bool HasDemos => Demos.Any();

    [JsonIgnore]
    public bool HasFeaturedDemo => FeaturedDemo != null;


    public bool IsBeta { get; set; }

    // ReSharper disable once SuggestBaseTypeForParameter
    public LibraryVersion() {}


    /// <summary>
    /// isBeta comes from the caller, not the data; ReleaseDate and UpdatedDate go through
    /// DateTime.Parse, so unreadable date text throws here.
    /// </summary>
    public LibraryVersion(ILibraryVersion data, bool isBeta)
    {
        Id = data.Id;
        LibraryId = data.LibraryId;
        Status = data.Status;
        Overview = data.Overview;
        Version = new DorbezaVersion(data.Version);
        ReleaseDate = DateTime.Parse(data.ReleaseDate);
        UpdatedDate = DateTime.Parse(data.UpdatedDate);
        Partner = data.Partner;
        PartnerWebsite = data.PartnerWebsite;
        Demos = new ObservableCollection<LibraryDemo>(data.Demos.Select(x => new LibraryDemo(x)));
        // The first demo flagged Featured wins; with none, FeaturedDemo stays null and
        // HasFeaturedDemo is false.
        FeaturedDemo = Demos.FirstOrDefault(x => x.Featured);
        Features = new ObservableCollection<string>(data.Features);
        Instruments = new ObservableCollection<LibraryInstrument>(data.Instruments.Select(x =>
            new LibraryInstrument(x)));
        DorbezaDownloadUrl = data.PackageMusedownloadUrl;
        // Genre is always constructed here, so it is non-null after this constructor.
        Genre = new LibraryGenre(data.Genre);
        // Missing sizes become 0, which the size helpers then format.
        DownloadSize = data.DownloadSize ?? 0;
        FileSize = data.PackageFileSize ?? 0;

        IsBeta = isBeta;
    }
}
