using System;
using System.Collections.Generic;
using StrawberryShake;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductUpdatesResultInfo
        : IOperationResultDataInfo
    {
        private readonly IReadOnlyCollection<EntityId> _entityIds;
        private readonly ulong _version;

        public ProductUpdatesResultInfo(
            global::Dorbeza.BraveTo.State.ProductsResponseData products,
            IReadOnlyCollection<EntityId> entityIds,
            ulong version)
        {
            Products = products;
            _entityIds = entityIds ??
                throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public
            global::Dorbeza.BraveTo.State.ProductsResponseData
            Products
        { get; }

        public IReadOnlyCollection<EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        public IOperationResultDataInfo WithVersion(ulong version)
            => new ProductUpdatesResultInfo(
                Products,
                _entityIds,
                version);
    }
}
