/*
 * Holds the stored data of one product query result for the entity store: the products response
 * data, the entity ids it refers to, and a version number. The result factory reads Products from
 * it. WithVersion builds a new instance that keeps the same data and id set but carries a
 * different version.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductQueryResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public ProductQueryResultInfo(global::Dorbeza.BraveTo.State.ProductsResponseData products, global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds, ulong version)
        {
            Products = products;
            // A null id collection is rejected, so EntityIds never returns null; Products is
            // stored as given.
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.BraveTo.State.ProductsResponseData Products { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) => new global::Dorbeza.BraveTo.State.ProductQueryResultInfo(Products, _entityIds, version);
    }

}
