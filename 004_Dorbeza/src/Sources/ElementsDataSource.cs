/*
 * Builds a paged element query from the user's current Filter selections, sends it to the remote
 * API, and returns one page as ElementStub objects with the server's total count. Selected
 * categories, search term, pack, tempo, key, favorites, install state and price are copied into an
 * ElementSearchFilterInput. Favorites and installed items narrow the query to an explicit ID list.
 * When that list is empty the call ends early with an empty page. Each response's category counts
 * are written back into Filter, so every page load also refreshes the lists the user picks from.
 */
using Dorbeza.BraveTo;
using Dorbeza.Models;
using Dorbeza.Models.Elements;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Services;
using StrawberryShake;

namespace Dorbeza.Sources;

public class ElementsDataSource
{
    /// <summary>
    /// Shared mutable state: callers set it before paging, and GetPagedItemsAsync both reads it and
    /// rewrites its genre, instrument and tag collections.
    /// </summary>
    public ElementFilter Filter { get; } = new();
    
    private readonly IBraveToApi _cosmos;
    private readonly ElementsService _elementsService;
    private readonly SettingsService _settingsService;
    private readonly ZalraVexStateManager _zalraVexStateManager;

    public ElementsDataSource(IBraveToApi cosmos, ElementsService elementsService, SettingsService settingsService, ZalraVexStateManager zalraVexStateManager)
    {
        _cosmos = cosmos;
        _elementsService = elementsService;
        _settingsService = settingsService;
        _zalraVexStateManager = zalraVexStateManager;
    }

    /// <summary>
    /// pageIndex is zero-based, because the offset is pageIndex * pageSize; page 2 with size 20
    /// requests limit 20 at offset 40.
    /// </summary>
    public async Task<(IEnumerable<ElementStub> Items, int TotalCount)> GetPagedItemsAsync(int pageIndex, int pageSize, CancellationToken cancellationToken = default)
    {
        // Only selected categories are sent, and a category with nothing selected sends an empty
        // list.
        var filter = new ElementSearchFilterInput()
        {
            Genres = Filter.Genres.Where(x => x.IsSelected).Select(x => x.Name).ToList(),
            Instruments = Filter.Instruments.Where(x => x.IsSelected).Select(x => x.Name).ToList(),
            Tags = Filter.Tags.Where(x => x.IsSelected).Select(x => x.Name).ToList()
        };
        
        if (!string.IsNullOrEmpty(Filter.SearchTerm))
        {
            filter.Search = Filter.SearchTerm;
        }

        if (!string.IsNullOrEmpty(Filter.PackId))
        {
            filter.PackId = Filter.PackId;
        }

        // BpmModeConstant sends one exact tempo and BpmModeRange a From–To range. Any other value
        // sends no tempo constraint.
        if (Filter.BpmMode == ElementFilter.BpmModeConstant)
        {
            filter.BpmExact = Filter.Bpm;
        }

        if (Filter.BpmMode == ElementFilter.BpmModeRange)
        {
            filter.BpmRange = new ElementBpmRange()
            {
                From = Filter.BpmFrom,
                To = Filter.BpmTo
            };
        }

        // Mode and root are sent independently. The key object is created only when at least one
        // of them is set, so an unset key sends no key constraint.
        if (Filter.KeySelectedMode.HasValue || Filter.KeySelectedRoot.HasValue)
        {
            filter.MusicalKey = new ElementMusicKeyFilterInput();

            if(Filter.KeySelectedMode.HasValue)
                filter.MusicalKey.Mode = Filter.KeySelectedMode.Value;
            
            if(Filter.KeySelectedRoot.HasValue)
                filter.MusicalKey.Root = Filter.KeySelectedRoot.Value;
        }
        
        
        if (Filter.FetchFavorites)
        {
            var favorites = await _elementsService.GetFavoritedElementsAsync(cancellationToken);

            // With no favorites, an empty page with count 0 is returned without querying. Leaving
            // Ids unset here would instead return elements unrestricted by ID.
            if (!favorites.Any())
                return (Array.Empty<ElementStub>(), 0);
            
            filter.Ids = favorites;
        }
        
        if (Filter.FilterByInstallState == ElementFilter.FilterByInstallState_Installed)
        {
            // Only installed items of type Element are kept.
            var ids = _zalraVexStateManager.GetInstalledItems().Where(x => x.Type == ProductType.Element).Select(x => x.Id).ToList();

            if (ids.Count == 0)
                return (Array.Empty<ElementStub>(), 0);

            // When favorites already set Ids, the two lists are intersected: favorites {a, b, c}
            // and installed {b, d} give {b}. An empty intersection returns an empty page.
            if (filter.Ids != null)
            {
                var intersected = filter.Ids.Intersect(ids).ToList();

                if (intersected.Count == 0)
                    return (Array.Empty<ElementStub>(), 0);
                
                filter.Ids = intersected;
            }
            else
            {
                filter.Ids = ids;
            }
        }

        // FilterByFree_Free requests free items only and FilterByFree_Paid paid items only. Any other
        // value leaves IsFree unset.
        if (Filter.FilterByFree == ElementFilter.FilterByFree_Free)
        {
            filter.IsFree = true;
        }
        else if (Filter.FilterByFree == ElementFilter.FilterByFree_Paid)
        {
            filter.IsFree = false;
        }

        // Read once, after every input is built. It chooses between the recent-elements query and
        // the search query, and both receive the same filter object.
        var filterHasFilters = Filter.HasFilters;
        
        IEnumerable<IElement> items;
        var totalElements = 0;
        
        if (!filterHasFilters)
        {
            // The query is started on a thread-pool thread through Task.Run. The cancellation
            // token goes to the query itself.
            var response = await Task.Run(() =>
                _cosmos.RecentElements.ExecuteAsync(filter,
                    new PagingInput()
                    {
                        Limit = pageSize,
                        Offset = pageIndex * pageSize
                    }, _settingsService.AppLanguage, L.SystemCountry, cancellationToken));

            // Result errors surface as an exception to the caller. Missing data alone, checked
            // next, yields an empty page with count 0.
            response.EnsureNoErrors();
            
            if (response.Data?.Elements_recent_search == null)
                return (Array.Empty<ElementStub>(), 0);

            items = response.Data.Elements_recent_search.Items;
            totalElements = response.Data.Elements_recent_search.TotalCount;
            
            // Categories with a null or empty name are dropped. Each remaining one is paired with
            // its element count before it replaces Filter's list, and the lists are then sorted.
            Filter.RefreshGenres(response.Data.Elements_recent_search.Genres
                .Where(x => !string.IsNullOrEmpty(x.Genre))
                    .Select(x => new ElementFilterCategory(x.Genre!, x.ElementsCount)));
            Filter.RefreshInstruments(response.Data.Elements_recent_search.Instruments
                .Where(x => !string.IsNullOrEmpty(x.Instrument))
                .Select(x => new ElementFilterCategory(x.Instrument!, x.ElementsCount)));
            Filter.RefreshTags(response.Data.Elements_recent_search.Tags
                .Where(x => !string.IsNullOrEmpty(x.Tag))
                .Select(x => new ElementFilterCategory(x.Tag!, x.ElementsCount)));
            
            Filter.SortCollections();
        }
        else
        {
            // Uses the same paging, language and country arguments as the recent query, plus an
            // extra second argument passed as null.
            var response = await Task.Run(() =>
                _cosmos.SearchElements.ExecuteAsync(filter,
                    null,
                    new PagingInput()
                    {
                        Limit = pageSize,
                        Offset = pageIndex * pageSize
                    }, _settingsService.AppLanguage, L.SystemCountry, cancellationToken));

            response.EnsureNoErrors();
            
            if (response.Data?.Elements_search == null)
                return (Array.Empty<ElementStub>(), 0);
            
            items = response.Data.Elements_search.Items;
            totalElements = response.Data.Elements_search.TotalCount;
            
            // Refreshes the category lists from the search response in the same way as the recent
            // branch.
            Filter.RefreshGenres(response.Data.Elements_search.Genres
                .Where(x => !string.IsNullOrEmpty(x.Genre))
                .Select(x => new ElementFilterCategory(x.Genre!, x.ElementsCount)));
            Filter.RefreshInstruments(response.Data.Elements_search.Instruments
                .Where(x => !string.IsNullOrEmpty(x.Instrument))
                .Select(x => new ElementFilterCategory(x.Instrument!, x.ElementsCount)));
            Filter.RefreshTags(response.Data.Elements_search.Tags
                .Where(x => !string.IsNullOrEmpty(x.Tag))
                .Select(x => new ElementFilterCategory(x.Tag!, x.ElementsCount)));
            
            Filter.SortCollections();
        }

        var output = new List<ElementStub>();

        // Stubs are created and initialized one at a time, each awaited before the next, using the
        // app's service provider. Output order matches response order.
        foreach (var item in items)
        {
            var element = new ElementStub(item);
            await element.SetInitialStateAsync(App.Current.Services);
            output.Add(element);
        }
        
        return (output, totalElements);
    }
}
