/*
 * Holds the stored data of one operation result as it is kept for the entity store: the
 * product-pages configuration data, the entity ids the result refers to, and a version number.
 * WithVersion gives a new instance with the same data and id set under a different version.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ElementsPageResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public ElementsPageResultInfo(global::Dorbeza.BraveTo.State.ProductPagesConfigurationData product_Pages_Configuration, global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds, ulong version)
        {
            Product_pages_configuration = product_Pages_Configuration;
            // A null id collection is rejected here, so EntityIds never returns null; the
            // configuration data is stored as given.
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.BraveTo.State.ProductPagesConfigurationData Product_pages_configuration { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) => new global::Dorbeza.BraveTo.State.ElementsPageResultInfo(Product_pages_configuration, _entityIds, version);
    }

}
