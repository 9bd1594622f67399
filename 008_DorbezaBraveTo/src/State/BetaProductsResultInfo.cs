using System.Collections.Generic;
using System;
using System.Net.Http;
using Microsoft.Extensions.DependencyInjection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using StrawberryShake;


namespace Dorbeza.BraveTo.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class BetaProductsResultInfo
    : global::StrawberryShake.IOperationResultDataInfo
    {

        private readonly global::System.Collections.Generic.IReadOnlyCollection<EntityId> _entityIds;
        private readonly ulong _version;

        public BetaProductsResultInfo(
            global::Dorbeza.BraveTo.State.ProductsSearchResultData customer_BetaProducts_Search,
            global::System.Collections.Generic.IReadOnlyCollection<EntityId> entityIds,
            ulong version)
        {
            Customer_betaProducts_search = customer_BetaProducts_Search;
            _entityIds = entityIds ?? throw new System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.BraveTo.State.ProductsSearchResultData Customer_betaProducts_search { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<EntityId> EntityIds => _entityIds;
        public ulong Version => _version;
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new BetaProductsResultInfo(Customer_betaProducts_search, _entityIds, version);
        }
    }
}
