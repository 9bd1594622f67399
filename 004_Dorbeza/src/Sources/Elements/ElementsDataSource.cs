/*
 * An element data source that passes false as the third base-constructor argument and otherwise
 * matches FavoriteElementsDataSource.
 */
using Dorbeza.Client.Common.Services;
using Dorbeza.Cosmos;
using Dorbeza.Sources.Elements;

namespace Dorbeza.Sources.Elements
{
    public class ElementsDataSource : BaseElementsDataSource
    {
        public ElementsDataSource(ICosmosApi cosmos, ElementsService elementsService)
            : base(cosmos, elementsService, false)
        {
        }
    }
}
