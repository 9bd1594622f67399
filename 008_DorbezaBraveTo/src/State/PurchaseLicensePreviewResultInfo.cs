/*
 * Keeps the raw order-preview data of one response, the entity ids it involves and a version, for
 * PurchaseLicensePreviewResultFactory to map. The instance is fixed once built; WithVersion
 * returns a copy that differs only in version.
 */
using System;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PurchaseLicensePreviewResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public PurchaseLicensePreviewResultInfo(global::Dorbeza.BraveTo.State.OrderPreviewData store_OrderLicensePreview, global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds, ulong version)
        {
            Store_orderLicensePreview = store_OrderLicensePreview;
            // entityIds is mandatory, and a null throws ArgumentNullException; the preview data is
            // stored as given.
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.BraveTo.State.OrderPreviewData Store_orderLicensePreview { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// With version 8, the copy reports Version 8 and shares Store_orderLicensePreview and
        /// EntityIds with this one.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.BraveTo.State.PurchaseLicensePreviewResultInfo(
                Store_orderLicensePreview,
                _entityIds,
                version);
        }
    }
}
