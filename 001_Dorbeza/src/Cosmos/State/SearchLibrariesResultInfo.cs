using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class SearchLibrariesResultInfo : IOperationResultDataInfo
    {
        private readonly IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public SearchLibrariesResultInfo(
            global::Dorbeza.Cosmos.State.ProductsSearchResultData products_Search,
            IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Products_search = products_Search;
            _entityIds = entityIds ?? throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.Cosmos.State.ProductsSearchResultData Products_search { get; }

        public IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        public IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.Cosmos.State.SearchLibrariesResultInfo(Products_search, _entityIds, version);
        }
    }
}
