/*
 * Turns the stored data of an order-status operation into its typed result. Create resolves a
 * snapshot, falling back to the entity store's current one, and checks that it was given an
 * OrderStatus_1ResultInfo. It then passes the order data to the mapper. The mapper accepts only
 * the GraphQL type name Order and copies the required status into a concrete object. The
 * non-generic Create forwards to the typed one, so both entry points behave the same.
 */
using System;
using StrawberryShake;
using StrawberryShake.Serialization;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class OrderStatus_1ResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.OrderStatus_1Result>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public OrderStatus_1ResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } =
            typeof(global::Dorbeza.BraveTo.IOrderStatusResult);

        public global::Dorbeza.BraveTo.OrderStatus_1Result Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Filling in the snapshot here means the mapper below never receives a null snapshot.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is Dorbeza.BraveTo.State.OrderStatus_1ResultInfo resultInfo)
            {
                return new Dorbeza.BraveTo.OrderStatus_1Result(
                    MapIOrderStatus_Store_getOrder(
                        resultInfo.Store_getOrder,
                        snapshot));
            }

            // Reached for any other info class and for a null dataInfo, since the type test fails
            // on null.
            throw new global::System.ArgumentException("OrderStatus_1ResultInfo expected.");
        }

        private global::Dorbeza.BraveTo.IOrderStatus_Store_getOrder? MapIOrderStatus_Store_getOrder(
            global::Dorbeza.BraveTo.State.OrderData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // The order field is nullable, so missing order data yields a result holding null
            // instead of an error.
            if (data is null)
            {
                return null;
            }

            Dorbeza.BraveTo.IOrderStatus_Store_getOrder ret = null!;

            // The comparison is ordinal and case-sensitive, so any name but exactly Order falls
            // through to NotSupportedException.
            if (data?.__typename.Equals("Order", global::System.StringComparison.Ordinal) ?? false)
            {
                // A missing status throws ArgumentNullException because the output object needs a
                // value.
                if (!data.Status.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                ret = new Dorbeza.BraveTo.OrderStatus_Store_getOrder_Order(data.Status.Value);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return ret;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }
}
