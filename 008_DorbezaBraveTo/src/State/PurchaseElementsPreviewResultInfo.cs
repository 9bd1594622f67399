/*
 * Stores the raw checkout-preview data of one response, the entity ids it involves and a version,
 * for PurchaseElementsPreviewResultFactory to map. Its state is fixed at construction; WithVersion
 * produces a copy with another version.
 */
using System;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PurchaseElementsPreviewResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public PurchaseElementsPreviewResultInfo(global::Dorbeza.BraveTo.State.CheckoutPreviewData store_CheckoutElementsPreview, global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds, ulong version)
        {
            Store_checkoutElementsPreview = store_CheckoutElementsPreview;
            // Only entityIds is checked; a null collection throws ArgumentNullException.
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.BraveTo.State.CheckoutPreviewData Store_checkoutElementsPreview { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// A copy made with version 4 reports Version 4 while sharing the preview data and id
        /// collection with this instance.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.BraveTo.State.PurchaseElementsPreviewResultInfo(
                Store_checkoutElementsPreview,
                _entityIds,
                version);
        }
    }
}
