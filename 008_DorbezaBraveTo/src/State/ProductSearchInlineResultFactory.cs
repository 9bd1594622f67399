using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearchInlineResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<ProductSearchInlineResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public ProductSearchInlineResultFactory(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(IProductSearchInlineResult);

        public ProductSearchInlineResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is ProductSearchInlineResultInfo typedDataInfo)
            {
                return new ProductSearchInlineResult
                (
                    MapNonNullableIProductSearchInline_Products_search(typedDataInfo.Products_search, snapshot)
                );
            }

            throw new global::System.ArgumentException("ProductSearchInlineResultInfo expected." );
        }

        private IProductSearchInline_Products_search MapNonNullableIProductSearchInline_Products_search(
            ProductsSearchResultData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IProductSearchInline_Products_search typedValue = null;

            if (data.__typename.Equals("ProductsSearchResult", global::System.StringComparison.Ordinal))
            {
                typedValue = new ProductSearchInline_Products_search_ProductsSearchResult
                (
                    data.Items == null ? throw new global::System.ArgumentNullException() : MapNonNullableIProductSearchInline_Products_search_ItemsNonNullableArray(data.Items, snapshot)
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return typedValue;
        }

        private IReadOnlyList<IProductSearchInline_Products_search_Items> MapNonNullableIProductSearchInline_Products_search_ItemsNonNullableArray(
                IReadOnlyList<IProductData> list,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var newList = new global::System.Collections.Generic.List<IProductSearchInline_Products_search_Items>();
            foreach (IProductData item in list)
            {
                newList.Add(MapNonNullableIProductSearchInline_Products_search_Items(item, snapshot));
            }

            return newList;
        }

        private IProductSearchInline_Products_search_Items MapNonNullableIProductSearchInline_Products_search_Items(
            IProductData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IProductSearchInline_Products_search_Items typedValue;
            if (data is ProductApplicationData ProductApplicationDataValue)
            {
                typedValue = new ProductSearchInline_Products_search_Items_ProductApplication
                (
                    ProductApplicationDataValue.Id ?? throw new global::System.ArgumentNullException(),
                    ProductApplicationDataValue.ProductType ?? throw new global::System.ArgumentNullException(),
                    ProductApplicationDataValue.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductApplicationDataValue.Title ?? throw new global::System.ArgumentNullException()
                );
            }
            else if (data is ProductElementPackData ProductElementPackDataValue)
            {
                typedValue = new ProductSearchInline_Products_search_Items_ProductElementPack
                (
                    ProductElementPackDataValue.Id ?? throw new global::System.ArgumentNullException(),
                    ProductElementPackDataValue.ProductType ?? throw new global::System.ArgumentNullException(),
                    ProductElementPackDataValue.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductElementPackDataValue.Title ?? throw new global::System.ArgumentNullException()
                );
            }
            else if (data is ProductLibraryData ProductLibraryDataValue)
            {
                typedValue = new ProductSearchInline_Products_search_Items_ProductLibrary
                (
                    ProductLibraryDataValue.Id ?? throw new global::System.ArgumentNullException(),
                    ProductLibraryDataValue.ProductType ?? throw new global::System.ArgumentNullException(),
                    ProductLibraryDataValue.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductLibraryDataValue.Title ?? throw new global::System.ArgumentNullException()
                );
            }
            else if (data is ProductPluginData ProductPluginDataValue)
            {
                typedValue = new ProductSearchInline_Products_search_Items_ProductPlugin
                (
                    ProductPluginDataValue.Id ?? throw new global::System.ArgumentNullException(),
                    ProductPluginDataValue.ProductType ?? throw new global::System.ArgumentNullException(),
                    ProductPluginDataValue.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductPluginDataValue.Title ?? throw new global::System.ArgumentNullException()
                );
            }
            else if (data is ProductProjectData ProductProjectDataValue)
            {
                typedValue = new ProductSearchInline_Products_search_Items_ProductProject
                (
                    ProductProjectDataValue.Id ?? throw new global::System.ArgumentNullException(),
                    ProductProjectDataValue.ProductType ?? throw new global::System.ArgumentNullException(),
                    ProductProjectDataValue.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductProjectDataValue.Title ?? throw new global::System.ArgumentNullException()
                );
            }
            else if (data is ProductTutorialData ProductTutorialDataValue)
            {
                typedValue = new ProductSearchInline_Products_search_Items_ProductTutorial
                (
                    ProductTutorialDataValue.Id ?? throw new global::System.ArgumentNullException(),
                    ProductTutorialDataValue.ProductType ?? throw new global::System.ArgumentNullException(),
                    ProductTutorialDataValue.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductTutorialDataValue.Title ?? throw new global::System.ArgumentNullException()
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return typedValue;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }
}
