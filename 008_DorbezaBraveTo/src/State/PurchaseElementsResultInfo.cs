/*
 * Holds the raw checkout data of one response, the entity ids it involves and a version number,
 * for PurchaseElementsResultFactory to read. Nothing changes after construction; WithVersion
 * builds a replacement with a new version.
 */
using System;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PurchaseElementsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public PurchaseElementsResultInfo(global::Dorbeza.BraveTo.State.CheckoutResultData store_CheckoutElements, global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds, ulong version)
        {
            Store_checkoutElements = store_CheckoutElements;
            // A null entityIds throws ArgumentNullException; the checkout data is kept as passed.
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.BraveTo.State.CheckoutResultData Store_checkoutElements { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Calling it with 6 gives an instance whose Version is 6 and whose data and EntityIds are
        /// the same references as here.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.BraveTo.State.PurchaseElementsResultInfo(
                Store_checkoutElements,
                _entityIds,
                version);
        }
    }
}
