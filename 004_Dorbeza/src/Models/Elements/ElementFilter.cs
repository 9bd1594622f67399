/*
 * Holds the settings of an element browse filter: selectable genre, instrument and tag categories,
 * a BPM mode with a constant or range value, a musical key root and mode with pitch shift,
 * free/paid and installed flags, plus a search term, pack id and favorites flag. The toolkit
 * generates the observable properties, and their attributes re-notify the dependent Has… and
 * …Title properties. Category selections are re-notified only through the Refresh methods and
 * RaiseChange. The Refresh methods rebuild the category lists while keeping earlier selections.
 * GetFilterState turns the active settings into a compact string, and HasFilters compares that
 * string with the one produced when nothing is set.
 */
using System.Collections.ObjectModel;
using System.Text;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.BraveTo;

namespace Dorbeza.Models.Elements;

public partial class ElementFilter : ObservableObject
{
    #region Collections

    public ObservableCollection<ElementFilterCategory> Genres { get; } = new();
    public string GenresTitle
    {
        get
        {
            // With two selected genres this yields the localized "Genres" followed by " (2)"; with
            // none, the bare localized word.
            return L.Localized("Genres") + (HasSelectedGenres ? $" ({Genres.Count(x => x.IsSelected)})" : string.Empty);
        }
    }
    public bool HasSelectedGenres
    {
        get
        {
            return Genres.Any(x => x.IsSelected);
        }
    }

    public ObservableCollection<ElementFilterCategory> Instruments { get; } = new();
    public string InstrumentsTitle
    {
        get
        {
            return L.Localized("Instruments") + (HasSelectedInstruments ? $" ({Instruments.Count(x => x.IsSelected)})" : string.Empty);
        }
    }
    public bool HasSelectedInstruments
    {
        get
        {
            return Instruments.Any(x => x.IsSelected);
        }
    }

    /// <summary>
    /// Tags has no title, and HasTags reports whether any entries exist, not whether any are
    /// selected.
    /// </summary>
    public ObservableCollection<ElementFilterCategory> Tags { get; } = new();
    public bool HasTags
    {
        get
        {
            return Tags.Any();
        }
    }
    #endregion Collections


    #region BPM

    /// <summary>
    /// In Any mode no BPM segment is written to the filter state. Constant mode uses Bpm, and Range
    /// mode uses BpmFrom and BpmTo.
    /// </summary>
    public const int BpmModeAny = 0;
    public const int BpmModeConstant = 1;
    public const int BpmModeRange = 2;

    /// <summary>
    /// Only a mode change re-notifies HasBpmFilter and BpmTitle, because the numeric values do not
    /// affect either of them.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasBpmFilter))]
    [NotifyPropertyChangedFor(nameof(BpmTitle))]
    private int _bpmMode;

    [ObservableProperty]
    private int _bpm = 60;

    [ObservableProperty]
    private int _bpmFrom = 60;

    [ObservableProperty]
    private int _bpmTo = 150;

    [ObservableProperty]
    private bool _bpmTimeStretch;

    public bool HasBpmFilter
    {
        get
        {
            return BpmMode != BpmModeAny;
        }
    }

    public string BpmTitle
    {
        get
        {
            return L.Localized("BPM") + (HasBpmFilter ? " *" : string.Empty);
        }
    }

    #endregion BPM


    #region Key

    /// <summary>
    /// The leading null entry matches a KeySelectedRoot of null, which means no root restriction in
    /// HasKeyFilter and GetFilterState.
    /// </summary>
    public ObservableCollection<MusicalKeyRoot?> KeysList { get; } = new()
    {
        null,
        MusicalKeyRoot.C,
        MusicalKeyRoot.Cs,
        MusicalKeyRoot.D,
        MusicalKeyRoot.Ds,
        MusicalKeyRoot.E,
        MusicalKeyRoot.F,
        MusicalKeyRoot.Fs,
        MusicalKeyRoot.G,
        MusicalKeyRoot.Gs,
        MusicalKeyRoot.A,
        MusicalKeyRoot.As,
        MusicalKeyRoot.B
    };

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasKeyFilter))]
    [NotifyPropertyChangedFor(nameof(KeyTitle))]
    private MusicalKeyRoot? _keySelectedRoot;

    /// <summary>
    /// A null mode leaves both KeyIsMajor and KeyIsMinor false.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(KeyIsMajor))]
    [NotifyPropertyChangedFor(nameof(KeyIsMinor))]
    [NotifyPropertyChangedFor(nameof(HasKeyFilter))]
    [NotifyPropertyChangedFor(nameof(KeyTitle))]
    private MusicalKeyMode? _keySelectedMode;

    public bool KeyIsMajor
    {
        get
        {
            return KeySelectedMode == MusicalKeyMode.Major;
        }
    }
    public bool KeyIsMinor
    {
        get
        {
            return KeySelectedMode == MusicalKeyMode.Minor;
        }
    }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasKeyFilter))]
    [NotifyPropertyChangedFor(nameof(KeyTitle))]
    private bool _keyPitchShift;

    public bool HasKeyFilter
    {
        get
        {
            // Pitch shift alone, with no root or mode, still counts as an active key filter.
            return KeySelectedMode is not null || KeySelectedRoot is not null || KeyPitchShift;
        }
    }

    public string KeyTitle
    {
        get
        {
            return L.Localized("Key") + (HasKeyFilter ? " *" : string.Empty);
        }
    }

    #endregion


    #region Type (Free/Installed)

    /// <summary>
    /// FilterByFree is stored as one of these three values; any value other than None marks the
    /// type filter active and is written to the state as its number.
    /// </summary>
    public const int FilterByFree_None = 0;
    public const int FilterByFree_Free = 1;
    public const int FilterByFree_Paid = 2;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasTypeFilter))]
    [NotifyPropertyChangedFor(nameof(TypeTitle))]
    private int _filterByFree;
    public const int FilterByInstallState_None = 0;
    public const int FilterByInstallState_Installed = 1;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasTypeFilter))]
    [NotifyPropertyChangedFor(nameof(TypeTitle))]
    private int _filterByInstallState;

    public bool HasTypeFilter
    {
        get
        {
            return FilterByFree != FilterByFree_None || FilterByInstallState != FilterByInstallState_None;
        }
    }

    public string TypeTitle
    {
        get
        {
            return L.Localized("Type") + (HasTypeFilter ? " *" : string.Empty);
        }
    }

    #endregion

    /// <summary>
    /// These three properties feed no title, but a non-empty SearchTerm or PackId, or a true
    /// FetchFavorites, each adds a segment to GetFilterState.
    /// </summary>
    [ObservableProperty]
    private string? _searchTerm;
    [ObservableProperty]
    private string? _packId;
    [ObservableProperty]
    private bool _fetchFavorites;

    /// <summary>
    /// Takes a snapshot of the selected genres before clearing, so those selections can be carried
    /// over to the incoming items.
    /// </summary>
    public void RefreshGenres(IEnumerable<ElementFilterCategory> genres)
    {
        var selected = Genres.Where(x => x.IsSelected).ToList();
        Genres.Clear();
        // Sorts by Count descending, then Name; for example Pop(9), Jazz(5), Rock(5) come out in
        // that order. An incoming item is marked selected when the snapshot Contains it, and items
        // absent from the new set drop out together with their selection.
        foreach (var genre in genres.OrderByDescending(x => x.Count).ThenBy(x => x.Name))
        {
            if (selected.Contains(genre))
            {
                genre.IsSelected = true;
            }
            Genres.Add(genre);
        }
        // Clear and Add do not re-notify the computed properties, so the title and selection flag
        // are raised here after the rebuild.
        OnPropertyChanged(nameof(GenresTitle));
        OnPropertyChanged(nameof(HasSelectedGenres));
    }

    public void RefreshInstruments(IEnumerable<ElementFilterCategory> instruments)
    {
        // Same snapshot, sort and reselect steps as RefreshGenres, applied to instruments.
        var selected = Instruments.Where(x => x.IsSelected).ToList();
        Instruments.Clear();
        foreach (var instrument in instruments.OrderByDescending(x => x.Count).ThenBy(x => x.Name))
        {
            if (selected.Contains(instrument))
            {
                instrument.IsSelected = true;
            }
            Instruments.Add(instrument);
        }
        OnPropertyChanged(nameof(InstrumentsTitle));
        OnPropertyChanged(nameof(HasSelectedInstruments));
    }

    public void RefreshTags(IEnumerable<ElementFilterCategory> tags)
    {
        // Same steps as RefreshGenres, but afterwards only HasTags is notified, since tags have no
        // title.
        var selected = Tags.Where(x => x.IsSelected).ToList();
        Tags.Clear();
        foreach (var tag in tags.OrderByDescending(x => x.Count).ThenBy(x => x.Name))
        {
            if (selected.Contains(tag))
            {
                tag.IsSelected = true;
            }
            Tags.Add(tag);
        }
        OnPropertyChanged(nameof(HasTags));
    }

    public void SortCollections()
    {
    }

    private void SortCollection(ObservableCollection<ElementFilterCategory> collection)
    {
    }

    /// <summary>
    /// Restores the same values the BPM fields start with: mode Any, 60 to 150, and 60.
    /// </summary>
    public void ClearBpmFilter()
    {
        BpmMode = BpmModeAny;
        BpmFrom = 60;
        BpmTo = 150;
        Bpm = 60;
        BpmTimeStretch = false;
    }

    public void ClearKeyFilter()
    {
        KeySelectedMode = null;
        KeySelectedRoot = null;
        KeyPitchShift = false;
    }

    public void ClearTypeFilter()
    {
        FilterByFree = FilterByFree_None;
        FilterByInstallState = FilterByInstallState_None;
    }

    /// <summary>
    /// Deselecting items in the loops raises no title notifications here, so RaiseChange runs at
    /// the end. SearchTerm is left unchanged.
    /// </summary>
    public void ClearAllFilters()
    {
        foreach (var item in Genres)
        {
            item.IsSelected = false;
        }
        foreach (var item in Instruments)
        {
            item.IsSelected = false;
        }
        foreach (var item in Tags)
        {
            item.IsSelected = false;
        }

        PackId = null;
        FetchFavorites = false;

        ClearBpmFilter();
        ClearKeyFilter();
        ClearTypeFilter();

        RaiseChange();
    }

    /// <summary>
    /// The names are string literals and must match the property names exactly, or bound views miss
    /// the update.
    /// </summary>
    public void RaiseChange()
    {
        OnPropertyChanged("InstrumentsTitle");
        OnPropertyChanged("HasSelectedInstruments");
        OnPropertyChanged("GenresTitle");
        OnPropertyChanged("HasSelectedGenres");
        OnPropertyChanged("BpmTitle");
        OnPropertyChanged("HasBpmFilter");
        OnPropertyChanged("KeyTitle");
        OnPropertyChanged("HasKeyFilter");
        OnPropertyChanged("TypeTitle");
        OnPropertyChanged("HasTypeFilter");
    }

    /// <summary>
    /// The g:, i: and t: prefixes are always written, with each selected name followed by a comma.
    /// Every other segment is appended only when it is active, with no separator between segments;
    /// for example a selected Rock genre plus a range from 90 to 120 gives "g:Rock,i:t:bpm:90-120".
    /// </summary>
    public string GetFilterState()
    {
        var sb = new StringBuilder();
        sb.Append("g:");
        foreach (var item in Genres.Where(x => x.IsSelected))
        {
            sb.Append(item.Name).Append(',');
        }
        sb.Append("i:");
        foreach (var item in Instruments.Where(x => x.IsSelected))
        {
            sb.Append(item.Name).Append(',');
        }
        sb.Append("t:");
        foreach (var item in Tags.Where(x => x.IsSelected))
        {
            sb.Append(item.Name).Append(',');
        }

        // Time stretch is recorded only inside the Constant or Range branch, so it is ignored
        // while the mode is Any.
        if (BpmMode == BpmModeConstant)
        {
            sb.Append("bpm:").Append(Bpm);
            if (BpmTimeStretch)
            {
                sb.Append("bpmts:1");
            }
        }
        else if (BpmMode == BpmModeRange)
        {
            sb.Append("bpm:").Append(BpmFrom).Append('-').Append(BpmTo);
            if (BpmTimeStretch)
            {
                sb.Append("bpmts:1");
            }
        }
        if (KeySelectedRoot is not null)
        {
            sb.Append("ksr:").Append(KeySelectedRoot);
        }
        if (KeySelectedMode is not null)
        {
            sb.Append("ksm:").Append(KeySelectedMode);
        }
        if (KeyPitchShift)
        {
            sb.Append("kps:1");
        }
        if (FilterByFree != FilterByFree_None)
        {
            sb.Append("free:").Append(FilterByFree);
        }
        if (FilterByInstallState != FilterByInstallState_None)
        {
            sb.Append("install:").Append(FilterByInstallState);
        }
        if (!string.IsNullOrEmpty(SearchTerm))
        {
            sb.Append("search:").Append(SearchTerm);
        }
        if (!string.IsNullOrEmpty(PackId))
        {
            sb.Append("pid:").Append(PackId);
        }
        if (FetchFavorites)
        {
            sb.Append("fav:1");
        }

        return sb.ToString();
    }

    /// <summary>
    /// This is exactly what GetFilterState returns when no category is selected and no other
    /// segment is active.
    /// </summary>
    public static string FilterStateDefault => "g:i:t:";
    /// <summary>
    /// Any added segment makes the string differ from the default; for example "g:i:t:fav:1" makes
    /// this true.
    /// </summary>
    public bool HasFilters => GetFilterState() != FilterStateDefault;
}
