/*
 * Holds the raw order data of one order-status response, the entity ids it touched and a version
 * number, for OrderStatus_1ResultFactory to read. Instances do not change; WithVersion yields a
 * copy instead.
 */
using System;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class OrderStatus_1ResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public OrderStatus_1ResultInfo(global::Dorbeza.BraveTo.State.OrderData? store_GetOrder, global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds, ulong version)
        {
            Store_getOrder = store_GetOrder;
            // Only entityIds is null-checked; the order data may be null, which matches its
            // nullable type.
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.BraveTo.State.OrderData? Store_getOrder { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// With version 7, the copy has Version 7 and shares the same order data and id collection
        /// instances as this one.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.BraveTo.State.OrderStatus_1ResultInfo(
                Store_getOrder,
                _entityIds,
                version);
        }
    }
}
