/*
 * Turns Cosmos element searches into pages of ElementModel for an incremental-loading list. In
 * favorites mode, each page first fetches the favorited ids and narrows FilterInput to them; an
 * empty favorites list gives an empty page without a search. Each result also fills
 * AssociatedKeywords and raises AssociatedKeywordsChanged, except when LastFilterChange is
 * Keywords. Callers set FilterInput and LastFilterChange before a reload, and this class reads
 * them on every page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Common.Collections;
using Dorbeza.Client.Common.Models.Elements;
using Dorbeza.Client.Common.Services;
using Dorbeza.Cosmos;

namespace Dorbeza.Sources.Elements
{
    public abstract class BaseElementsDataSource : IIncrementalSource<ElementModel>
    {
        private readonly ICosmosApi _cosmos;
        private readonly ElementsService _elementsService;
        private readonly bool _useFavoritesSource;

        /// <summary>
        /// Sent to the search as-is. It may be null, except in favorites mode, where
        /// GetPagedItemsAsync creates it if needed and overwrites its Ids on every page.
        /// </summary>
        public ElementFilterInput FilterInput { get; set; }

        public event EventHandler AssociatedKeywordsChanged;

        public List<ElementKeywordModel> AssociatedKeywords { get; } = new();

        /// <summary>
        /// Never reset here, so it keeps its value across pages until a caller changes it.
        /// </summary>
        public FilterChangeType LastFilterChange { get; set; }
        
        public BaseElementsDataSource(ICosmosApi cosmos, ElementsService elementsService, bool useFavoritesSource)
        {
            _cosmos = cosmos;
            _elementsService = elementsService;
            _useFavoritesSource = useFavoritesSource;
        }

        public enum FilterChangeType
        {
            Other,
            Keywords,
        }

        public async Task<IEnumerable<ElementModel>> GetPagedItemsAsync(int pageIndex, int pageSize, CancellationToken cancellationToken = default)
        {
            if (_useFavoritesSource)
            {
                var favoriteIds = await Task.Run(() => _elementsService.GetFavoritedElementsAsync(default));

                if (!favoriteIds.Any())
                {
                    return new List<ElementModel>();
                }

                FilterInput ??= new ElementFilterInput();

                // Replaces any Ids already on the filter, so favorites mode always searches only
                // the current favorites.
                FilterInput.Ids = favoriteIds;
            }

            // The offset is pageIndex * pageSize; for example, page 2 with 20 items per page asks
            // for items 40 to 59.
            var result = await Task.Run(() => _cosmos.ElementsSearch.ExecuteAsync(FilterInput, null, new PagingInput()
            {
                Limit = pageSize,
                Offset = pageIndex * pageSize
            }, cancellationToken));

            result.EnsureNoErrors();

            if (result.Data == null)
            {
                return new List<ElementModel>();
            }

            // When the last change was a keyword selection, the existing keyword list and its
            // event are left alone, and only the elements are refreshed.
            if (LastFilterChange != FilterChangeType.Keywords)
            {
                AssociatedKeywords.Clear();

                AssociatedKeywords.AddRange(result.Data.Elements_search.Keywords.Select(x => new ElementKeywordModel(x)));

                AssociatedKeywordsChanged?.Invoke(this, EventArgs.Empty);
            }

            var output = new List<ElementModel>();

            // Elements are converted one at a time, each awaited in turn, so the output keeps the
            // order the search returned.
            foreach (var element in result.Data.Elements_search.Elements)
            {
                output.Add(await ElementModel.FromDataAsync(element, _elementsService));
            }

            return output;
        }
    }
}
