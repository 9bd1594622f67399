/*
 * Builds the typed product-reviews search result from a ProductReviewsResultInfo. Create resolves
 * the snapshot and then maps in three levels: the search object, checked for the GraphQL type name
 * ProductReviewsSearchResult; its Items list, copied element by element in order; and each item,
 * checked for the type name ProductReview. Every level rejects an unknown type name with
 * NotSupportedException and a missing required value with ArgumentNullException, so one bad review
 * fails the whole result rather than being skipped. The non-generic Create forwards to the typed
 * one.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductReviewsResultFactory
        : IOperationResultDataFactory<global::Dorbeza.BraveTo.ProductReviewsResult>
        , IOperationResultDataFactory
    {
        /// <summary>
        /// Read only to supply a snapshot when the caller passes none.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public ProductReviewsResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } =
            typeof(global::Dorbeza.BraveTo.IProductReviewsResult);

        public global::Dorbeza.BraveTo.ProductReviewsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is global::Dorbeza.BraveTo.State.ProductReviewsResultInfo resultInfo)
            {
                return new global::Dorbeza.BraveTo.ProductReviewsResult(
                    MapNonNullableIProductReviews_ProductReviews_search(
                        resultInfo.ProductReviews_search,
                        snapshot));
            }

            // Any other info class, or null, ends here with ArgumentException.
            throw new global::System.ArgumentException("ProductReviewsResultInfo expected.");
        }

        private global::Dorbeza.BraveTo.IProductReviews_ProductReviews_search MapNonNullableIProductReviews_ProductReviews_search(
            global::Dorbeza.BraveTo.State.ProductReviewsSearchResultData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductReviews_ProductReviews_search ret = null!;

            // The comparison is ordinal, so the name must match ProductReviewsSearchResult
            // exactly, including case.
            if (data.__typename.Equals("ProductReviewsSearchResult", global::System.StringComparison.Ordinal))
            {
                // Items is required: a null list throws before the list mapper runs, whereas an
                // empty list gives a search result with no items.
                ret = new global::Dorbeza.BraveTo.ProductReviews_ProductReviews_search_ProductReviewsSearchResult(MapNonNullableIProductReviews_ProductReviews_search_ItemsNonNullableArray(data.Items ?? throw new global::System.ArgumentNullException(), snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return ret;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductReviews_ProductReviews_search_Items> MapNonNullableIProductReviews_ProductReviews_search_ItemsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ProductReviewData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // The output keeps the input order and length: three review data entries give three
            // mapped items, and zero give an empty list, never null.
            var destList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IProductReviews_ProductReviews_search_Items>();
            for (var i = 0; i < list.Count; i++)
            {
                destList.Add(MapNonNullableIProductReviews_ProductReviews_search_Items(list[i], snapshot));
            }
            return destList;
        }

        private global::Dorbeza.BraveTo.IProductReviews_ProductReviews_search_Items MapNonNullableIProductReviews_ProductReviews_search_Items(
            global::Dorbeza.BraveTo.State.ProductReviewData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IProductReviews_ProductReviews_search_Items ret = null!;

            if (data.__typename.Equals("ProductReview", global::System.StringComparison.Ordinal))
            {
                // The pattern both tests Id for null and binds it to __Id for the constructor
                // below.
                if (data.Id is not { } __Id)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!data.Rating.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Id, Rating, CreatedDate, UpdatedDate and CustomerId must be present.
                // ReviewTitle, ReviewText and CustomerName are passed as they are, with no null
                // check here.
                ret = new global::Dorbeza.BraveTo.ProductReviews_ProductReviews_search_Items_ProductReview(__Id, data.ReviewTitle, data.ReviewText, data.Rating.Value, data.CreatedDate ?? throw new global::System.ArgumentNullException(), data.UpdatedDate ?? throw new global::System.ArgumentNullException(), data.CustomerId ?? throw new global::System.ArgumentNullException(), data.CustomerName);
            }
            else
            {
                // Because type names are compared ordinally, any name but exactly ProductReview
                // lands here.
                throw new global::System.NotSupportedException();
            }

            return ret;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }
}
