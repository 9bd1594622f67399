/*
 * Same as ElementsDataSource, except that it passes true as the third argument to the
 * BaseElementsDataSource constructor.
 */
using Dorbeza.Client.Common.Services;
using Dorbeza.Cosmos;
using Dorbeza.Sources.Elements;

namespace Dorbeza.Sources.Elements
{
    public class FavoriteElementsDataSource : BaseElementsDataSource
    {
        public FavoriteElementsDataSource(ICosmosApi cosmos, ElementsService elementsService)
            : base(cosmos, elementsService, true)
        {
        }
    }
}
