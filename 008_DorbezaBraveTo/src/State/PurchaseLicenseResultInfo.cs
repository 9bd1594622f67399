/*
 * Holds the raw order-result data of one order-license response, the entity ids it involves and a
 * version, for PurchaseLicenseResultFactory to read. Its fields are read-only; WithVersion makes a
 * new instance carrying a different version.
 */
using System;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PurchaseLicenseResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public PurchaseLicenseResultInfo(global::Dorbeza.BraveTo.State.OrderResultData store_OrderLicense, global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds, ulong version)
        {
            Store_orderLicense = store_OrderLicense;
            // A null entityIds collection throws ArgumentNullException; the order data is kept as
            // passed.
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.BraveTo.State.OrderResultData Store_orderLicense { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// For version 3, the new info has Version 3 and the same Store_orderLicense and EntityIds
        /// references.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.BraveTo.State.PurchaseLicenseResultInfo(
                Store_orderLicense,
                _entityIds,
                version);
        }
    }
}
