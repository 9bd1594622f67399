using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml.Media.Animation;
using Dorbeza.Client.Common;
using Dorbeza.Client.Common.Models.Elements;
using Dorbeza.Client.Common.Services;
using Dorbeza.Cosmos;
using StrawberryShake;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ElementCategory = Dorbeza.Client.Common.Models.Elements.ElementCategory;
using Polly.Timeout;
using Polly.CircuitBreaker;
using Dorbeza.Views.Elements;

namespace Dorbeza.ViewModels.Elements;

/// <summary>
/// View model for the element categories list.
/// </summary>
public class ElementCategoriesListViewModel : ObservableObject
{
    private readonly List<ElementCategory> _allDetailItems = new List<ElementCategory>();

    private readonly CosmosApi _cosmosApi;
    private readonly INavigationService _navigationService;
    private ElementCategoryArea _detailsArea;
    private CancellationTokenSource? _cts;
    private bool _isLoading;
    private string? _errorMessage;
    private string? _filterText;

    /// <summary>
    /// Gets or sets a value indicating whether is the element source loading data.
    /// </summary>
    public bool IsLoading
    {
        get => _isLoading;
        set => SetProperty(ref _isLoading, value);
    }

    /// <summary>
    /// Gets or sets an error message to show to the user.
    /// </summary>
    public string? ErrorMessage
    {
        get => _errorMessage;
        set
        {
            SetProperty(ref _errorMessage, value);
            // ShowErrorMessage is derived from ErrorMessage and has no backing field, so its
            // change is raised here too.
            OnPropertyChanged(nameof(ShowErrorMessage));
        }
    }

    /// <summary>
    /// Gets a value indicating whether whether or not the error message should be shown.
    /// </summary>
    public bool ShowErrorMessage => !string.IsNullOrEmpty(ErrorMessage);

    /// <summary>
    /// Gets or sets text to filter items by.
    /// </summary>
    public string? FilterText
    {
        get => _filterText;
        set => SetProperty(ref _filterText, value);
    }

    /// <summary>
    /// Gets title for this list.
    /// </summary>
    public string Title =>
        _detailsArea switch
        {
            ElementCategoryArea.Instruments => L.Localized("Instruments"),
            ElementCategoryArea.Collections => L.Localized("Collections"),
            ElementCategoryArea.Genres => L.Localized("Genres"),
            _ => "Title.Title"
        };

    /// <summary>
    /// Gets a collection of presented detail items.
    /// </summary>
    public ObservableCollection<ElementCategory> FilteredDetailItems { get; } = new ObservableCollection<ElementCategory>();

    /// <summary>
    /// Gets a command to be executed when the view is first loaded.
    /// </summary>
    public AsyncRelayCommand<ElementCategoryArea> LoadedCommand { get; }

    /// <summary>
    /// Gets a command that refreshes list items.
    /// </summary>
    public AsyncRelayCommand RefreshCommand { get; }

    /// <summary>
    /// Gets a command to be executed when a category is clicked.
    /// </summary>
    public RelayCommand<ElementCategory> CategoryClickedCommand { get; }

    /// <summary>
    /// Gets go back command.
    /// </summary>
    public RelayCommand GoBackCommand { get; }

    /// <summary>
    /// Gets cancel (search) command.
    /// </summary>
    public RelayCommand CancelCommand { get; }

    /// <summary>
    /// Initializes a new instance of the ElementCategoriesListViewModel class.
    /// </summary>
    /// <param name="cosmosApi">GraphQL API to query data from.</param>
    /// <param name="navigationService">Navigation service to use for app navigation.</param>
    public ElementCategoriesListViewModel(CosmosApi cosmosApi, INavigationService navigationService)
    {
        _cosmosApi = cosmosApi;
        _navigationService = navigationService;

        LoadedCommand = new AsyncRelayCommand<ElementCategoryArea>(LoadAsync);
        RefreshCommand = new AsyncRelayCommand(RefreshAsync);
        CategoryClickedCommand = new RelayCommand<ElementCategory>(CategoryClicked);
        GoBackCommand = new RelayCommand(GoBack);
        CancelCommand = new RelayCommand(() => _cts?.Cancel());
    }

    private async Task LoadAsync(ElementCategoryArea area)
    {
        _detailsArea = area;
        // Title is computed from _detailsArea, so the change has to be raised by hand.
        OnPropertyChanged(nameof(Title));
        // Resets the filter when a new area is loaded, so the full list is shown at first.
        FilterText = string.Empty;

        await RefreshAsync();
    }

    private async Task RefreshAsync()
    {
        // A new source is made on every refresh; earlier ones are not cancelled here, and
        // CancelCommand only reaches the latest one.
        _cts = new CancellationTokenSource();

        try
        {
            // Both lists are emptied before the request so stale items from another area never
            // show while loading or after an error.
            FilteredDetailItems.Clear();
            _allDetailItems.Clear();

            IsLoading = true;
            ErrorMessage = null;

            switch (_detailsArea)
            {
                case ElementCategoryArea.Instruments:
                    IOperationResult<IElementsInstrumentsResult> delementsInstrumentsResult = await _cosmosApi.ElementsInstruments.ExecuteAsync(_cts.Token);
                    // Turns GraphQL errors in the result into an exception, so Data is only read
                    // when the query succeeded.
                    delementsInstrumentsResult.EnsureNoErrors();
                    _allDetailItems.AddRange(delementsInstrumentsResult.Data.Elements_instruments.Select(x => new ElementCategory(x.Id, x.Title, _detailsArea, false)));
                    break;
                case ElementCategoryArea.Genres:
                    IOperationResult<IElementsGenresResult> genresResult = await _cosmosApi.ElementsGenres.ExecuteAsync(_cts.Token);
                    genresResult.EnsureNoErrors();
                    _allDetailItems.AddRange(genresResult.Data.Elements_genres.Select(x => new ElementCategory(x.Id, x.Title, _detailsArea, false)));
                    break;                
                case ElementCategoryArea.Collections:
                    IOperationResult<IElementsAlbumsResult> albumsResult = await _cosmosApi.ElementsAlbums.ExecuteAsync(_cts.Token);
                    albumsResult.EnsureNoErrors();
                    _allDetailItems.AddRange(albumsResult.Data.Elements_albums.Select(x => new ElementCategory(x.Id, x.Title, _detailsArea, false)));
                    break;

            }
        }
        catch (Exception e)
        {
            // Unwrap a single level so an AggregateException is classified by the exception it
            // carries.
            if (e is AggregateException ae && ae.InnerException != null)
            {
                e = ae.InnerException;
            }

            // Connectivity and resilience-policy failures (Polly timeout, open circuit) all show
            // one localized connection message instead of raw exception text.
            if (e is HttpRequestException || e is TimeoutException || e is TimeoutRejectedException || e is BrokenCircuitException)
            {
                ErrorMessage = L.Localized("httpConnectionError");
            }
            else if (e is TaskCanceledException)
            {
                ErrorMessage = null;
            }
            else
            {
                ErrorMessage = e.Message;
            }
        }
        finally
        {
            IsLoading = false;
            // Runs even after a failure or cancellation, so the visible list always reflects
            // whatever is in _allDetailItems, which is empty if loading failed.
            UpdateFilteredDetails();
        }
    }

    /// <summary>
    /// Updates list of <see cref="FilteredDetailItems"/> based on <see cref="FilterText"/>.
    /// Call this method when the detail items are changed, or when the filter is changed.
    /// </summary>
    public void UpdateFilteredDetails()
    {
        FilteredDetailItems.Clear();

        if (string.IsNullOrWhiteSpace(FilterText))
        {
            foreach (ElementCategory category in _allDetailItems)
            {
                // Flags are reset on every pass because the same category objects are reused
                // between filters, and an item that was last before could keep its border.
                category.ShowBottomBorder = false;
                FilteredDetailItems.Add(category);
            }
        }
        else
        {
            // Matching is a case-insensitive substring test on Name, e.g. "gui" matches "Electric
            // Guitar".
            foreach (ElementCategory category in _allDetailItems.Where(x => x.Name.Contains(FilterText, StringComparison.OrdinalIgnoreCase)))
            {
                category.ShowBottomBorder = false;
                FilteredDetailItems.Add(category);
            }
        }

        // Only the last visible item gets a bottom border; an empty result sets none.
        if (FilteredDetailItems.Count > 0)
        {
            FilteredDetailItems.Last().ShowBottomBorder = true;
        }
    }

    private void CategoryClicked(ElementCategory? category)
    {
        // The command parameter can be null; such a click does nothing.
        if (category is null)
        {
            return;
        }

        // Stops any load that is still running before leaving the page, so it ends as a
        // cancellation rather than updating a list that is no longer shown.
        _cts?.Cancel();
        _navigationService.NavigateTo<ElementResultsView>(category, new SlideNavigationTransitionInfo { Effect = SlideNavigationTransitionEffect.FromRight });
    }

    private void GoBack()
    {
        _cts?.Cancel();
        _navigationService.GoBack(new SlideNavigationTransitionInfo { Effect = SlideNavigationTransitionEffect.FromRight });
    }
}
