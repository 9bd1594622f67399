using System;
using System.Collections.Generic;
using StrawberryShake;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ResolveProductResultInfo
        : IOperationResultDataInfo
    {
        private readonly IReadOnlyCollection<EntityId> _entityIds;
        private readonly ulong _version;

        public ResolveProductResultInfo(
            global::Dorbeza.BraveTo.State.IProductData product,
            IReadOnlyCollection<EntityId> entityIds,
            ulong version)
        {
            Product = product;
            _entityIds = entityIds ??
                throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public
            global::Dorbeza.BraveTo.State.IProductData
            Product
        { get; }

        public IReadOnlyCollection<EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        public IOperationResultDataInfo WithVersion(ulong version)
            => new ResolveProductResultInfo(
                Product,
                _entityIds,
                version);
    }
}
