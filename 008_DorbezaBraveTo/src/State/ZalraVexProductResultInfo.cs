/*
 * Carries the raw product data of one Product_getHidden response, the entity ids it involves and a
 * version, for ZalraVexProductResultFactory to map. State is fixed at construction; WithVersion
 * creates a copy with another version.
 */
using System;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ZalraVexProductResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public ZalraVexProductResultInfo(global::Dorbeza.BraveTo.State.IProductData product_GetHidden, global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds, ulong version)
        {
            Product_getHidden = product_GetHidden;
            // Only entityIds is null-checked; the product data is stored as given.
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.BraveTo.State.IProductData Product_getHidden { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Given version 10, the copy has Version 10 and the same Product_getHidden and EntityIds
        /// references.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.BraveTo.State.ZalraVexProductResultInfo(
                Product_getHidden,
                _entityIds,
                version);
        }
    }
}
