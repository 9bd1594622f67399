/*
 * Keeps the raw search result of one product-reviews response, the entity ids it involves and a
 * version, for ProductReviewsResultFactory to map. The object never changes after construction;
 * WithVersion returns a new one.
 */
using System;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductReviewsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public ProductReviewsResultInfo(global::Dorbeza.BraveTo.State.ProductReviewsSearchResultData productReviews_Search, global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds, ulong version)
        {
            ProductReviews_search = productReviews_Search;
            // entityIds must not be null; the search data is stored as given.
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.BraveTo.State.ProductReviewsSearchResultData ProductReviews_search { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// For version 9, the result has Version 9 and the same ProductReviews_search and EntityIds
        /// references.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.BraveTo.State.ProductReviewsResultInfo(
                ProductReviews_search,
                _entityIds,
                version);
        }
    }
}
