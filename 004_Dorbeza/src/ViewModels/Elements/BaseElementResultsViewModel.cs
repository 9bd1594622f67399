/*
 * Backs a results page of elements by turning a category and typed search text into an
 * ElementFilterInput and handing it to the data source. Source reads pages of 20 items from that
 * same data source. LoadedCommand resets the filter for the page. The keyword and search handlers
 * then edit that filter in place and reload Source. Load failures become ErrorMessage, and the
 * data source's keyword event keeps Keywords in step.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.WinUI;
using Microsoft.UI.Xaml.Media.Animation;
using Dorbeza.Client.Common;
using Dorbeza.Client.Common.Models.Elements;
using Dorbeza.Client.Common.Services;
using Dorbeza.Cosmos;
using Dorbeza.Services;
using Dorbeza.Sources.Elements;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Polly.CircuitBreaker;
using Polly.Timeout;

namespace Dorbeza.ViewModels.Elements
{
    public abstract class BaseElementResultsViewModel<T> : ObservableObject where T : BaseElementsDataSource
    {
        private readonly INavigationService _navigationService;
        /// <summary>
        /// The one instance feeds Source, receives every filter and raises keyword changes, so all
        /// three refer to the same query.
        /// </summary>
        private readonly T _elementsDataSource;
        private readonly ElementsPlayerService _elementsPlayerService;

        private string _filterText;
        private ElementCategory _category;
        /// <summary>
        /// Null until LoadAsync or a handler creates it; the handlers edit this object rather than
        /// replace it, so keywords and search text are kept together.
        /// </summary>
        private ElementFilterInput _filter;
        private string _title;
        private string _errorMessage;

        public IncrementalLoadingCollection<T, ElementModel> Source { get; }

        public ObservableCollection<ElementKeywordModel> Keywords { get; }

        public string FilterText
        {
            get => _filterText;
            set => SetProperty(ref _filterText, value);
        }

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { SetProperty(ref _errorMessage, value); }
        }

        public AsyncRelayCommand<ElementCategory> LoadedCommand { get; }
        public RelayCommand GoBackCommand { get; }
        
        public BaseElementResultsViewModel(
            INavigationService navigationService, 
            T elementsDataSource,
            ElementsPlayerService elementsPlayerService)
        {
            _navigationService = navigationService;
            _elementsDataSource = elementsDataSource;
            _elementsPlayerService = elementsPlayerService;

            LoadedCommand = new AsyncRelayCommand<ElementCategory>(LoadAsync);
            GoBackCommand = new RelayCommand(GoBack);
            // The first callback clears any old error when a page starts loading, no end callback
            // is given, and the last maps a failed load to ErrorMessage.
            Source = new IncrementalLoadingCollection<T, ElementModel>(
                elementsDataSource,
                20,
                () =>
                {
                    ErrorMessage = null;
                },
                null,
                (ex) =>
                {
                    // Only one level is unwrapped, so an aggregate nested inside another ends in
                    // the raw message branch.
                    if (ex is AggregateException aggregateEx && aggregateEx.InnerException != null)
                    {
                        ex = aggregateEx.InnerException;
                    }

                    // Network, timeout and open-circuit failures all show one localized text
                    // instead of their own messages.
                    if (ex is HttpRequestException || ex is TimeoutException || ex is TimeoutRejectedException || ex is BrokenCircuitException)
                    {
                        ErrorMessage = L.Localized("httpConnectionError");
                    }
                    else if (ex is TaskCanceledException)
                    {
                        // A cancelled load is not shown as an error.
                        ErrorMessage = null;
                    }
                    else
                    {
                        ErrorMessage = ex.Message;
                    }
                });

            Keywords = new ObservableCollection<ElementKeywordModel>();
            // Clearing and re-adding keeps the same Keywords instance, so bindings see the new set
            // through change events.
            _elementsDataSource.AssociatedKeywordsChanged += (_, _) =>
            {
                Keywords.Clear();
                foreach (var keyword in _elementsDataSource.AssociatedKeywords)
                {
                    Keywords.Add(keyword);
                }
            };
        }

        /// <summary>
        /// A null category means a plain search. The new filter drops earlier keywords, and the
        /// category's Id goes into the field for its Area; for example, a Genres category with Id g
        /// gives Genres = [g]. Source is not refreshed here.
        /// </summary>
        private Task LoadAsync(ElementCategory category)
        {
            if (category == null)
            {
                Title = L.Localized("Search");
            }
            else
            {
                Title = category.Name;
                _category = category;
            }

            ErrorMessage = null;

            _filter = new ElementFilterInput();

            // Any other Area adds no category constraint.
            if (_category != null)
            {
                switch (_category.Area)
                {
                    case ElementCategoryArea.Instruments:
                        _filter.Instrument = _category.Id;
                        break;

                    case ElementCategoryArea.Collections:
                        _filter.Album = _category.Id;
                        break;

                    case ElementCategoryArea.Genres:
                        _filter.Genres = new[] { _category.Id };
                        break;
                }
            }

            // Blank or whitespace text becomes null, so no empty search term is sent.
            _filter.Search = string.IsNullOrWhiteSpace(FilterText) ? null : FilterText;
            _elementsDataSource.FilterInput = _filter;
            _elementsDataSource.LastFilterChange = BaseElementsDataSource.FilterChangeType.Other;

            return Task.CompletedTask;
        }

        /// <summary>
        /// Replaces only the keyword list, keeping search text and category fields, marks the
        /// change as Keywords and reloads Source; an empty selection gives an empty list.
        /// </summary>
        public async Task KeywordSelectorSelectionChangedAsync(IReadOnlyList<ElementKeywordModel> selectedKeywords)
        {
            if (_filter == null)
            {
                _filter = new ElementFilterInput();
            }

            _filter.Keywords = selectedKeywords.Select(x => x.Id).ToList();

            _elementsDataSource.FilterInput = _filter;
            _elementsDataSource.LastFilterChange = BaseElementsDataSource.FilterChangeType.Keywords;

            await Source.RefreshAsync();
        }

        /// <summary>
        /// Copies FilterText into the filter, keeps the selected keywords and reloads Source.
        /// </summary>
        public async Task SearchBoxTextChangedAsync()
        {
            if (_filter == null)
            {
                _filter = new ElementFilterInput();
            }

            _filter.Search = string.IsNullOrWhiteSpace(FilterText) ? null : FilterText;

            _elementsDataSource.FilterInput = _filter;
            _elementsDataSource.LastFilterChange = BaseElementsDataSource.FilterChangeType.Other;

            await Source.RefreshAsync();
        }

        private void GoBack()
        {
            // Playback stops before the page navigates back with a slide from the right.
            _elementsPlayerService.Stop();
            _navigationService.GoBack(new SlideNavigationTransitionInfo() { Effect = SlideNavigationTransitionEffect.FromRight });
        }
    }
}
