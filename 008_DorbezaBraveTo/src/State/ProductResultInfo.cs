/*
 * Carries the product data of one product response, the entity ids it involves and a version as an
 * immutable info object. WithVersion is the only way to get a different version, and it builds a
 * new instance.
 */
using System;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public ProductResultInfo(global::Dorbeza.BraveTo.State.IProductData product, global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds, ulong version)
        {
            Product = product;
            // A null entityIds collection throws ArgumentNullException, while product is stored as
            // given.
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.BraveTo.State.IProductData Product { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// The copy reuses the same Product and EntityIds references, so only Version differs: an
        /// instance at version 2 called with 5 gives one at version 5.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.BraveTo.State.ProductResultInfo(
                Product,
                _entityIds,
                version);
        }
    }
}
