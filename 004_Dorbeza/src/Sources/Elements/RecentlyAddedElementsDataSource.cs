/*
 * Loads one page at a time of recently added elements from Cosmos for an incremental-loading list.
 * There is no filter or keyword handling. Each page is converted to ElementModel through the
 * ElementsService, keeping the order the server sent.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Common.Collections;
using Dorbeza.Client.Common.Models.Elements;
using Dorbeza.Client.Common.Services;
using Dorbeza.Cosmos;

namespace Dorbeza.Sources.Elements
{
    public class RecentlyAddedElementsDataSource : IIncrementalSource<ElementModel>
    {
        private readonly ICosmosApi _cosmos;
        private readonly ElementsService _elementsService;

        public RecentlyAddedElementsDataSource(ICosmosApi cosmos, ElementsService elementsService)
        {
            _cosmos = cosmos;
            _elementsService = elementsService;
        }

        public async Task<IEnumerable<ElementModel>> GetPagedItemsAsync(int pageIndex, int pageSize, CancellationToken cancellationToken = default)
        {
            // The page is fetched with the same paging rule as the element search: offset =
            // pageIndex * pageSize, so page 0 with 30 items per page covers items 0 to 29.
            var result = await Task.Run(() => _cosmos.RecentElements.ExecuteAsync(new PagingInput()
            {
                Limit = pageSize,
                Offset = pageIndex * pageSize
            }, cancellationToken));

            // Errors are checked before Data is read. After that, a null Data gives an empty page
            // instead of an exception.
            result.EnsureNoErrors();

            if (result.Data == null)
            {
                return new List<ElementModel>();
            }

            var output = new List<ElementModel>();

            foreach (var element in result.Data.Elements_recent)
            {
                output.Add(await ElementModel.FromDataAsync(element, _elementsService));
            }

            return output;
        }
    }
}
